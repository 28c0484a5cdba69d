/*
 * Copies a file over any existing destination, turning every exception into a logged entry and a
 * false return, so callers only need to check the bool.
 */
using System;
using System.IO;

namespace BrideDex.Utility
{
    /// <summary>
    /// 文件操作
    /// </summary>
    public static class DlFile
    {
        /// <summary>
        /// 复制文件，目标已有时覆盖；失败时记入日志并返回 false
        /// </summary>
        public static bool Copy(string strSource, string strDest)
        {
            try
            {
                File.Copy(strSource, strDest, true);
                return true;
            }
            catch (Exception ex)
            {
                DlLog.Log(ex, "DlFile.Copy");
                return false;
            }
        }
    }
}
