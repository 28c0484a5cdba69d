/*
 * Appends a timestamped entry to Error.log in the program directory: the message and space-joined
 * args on one line, then the exception text.
 */
using System;
using System.IO;

namespace BrideDex.Utility
{
    /// <summary>
    /// 错误日志，写入程序目录下的 Error.log
    /// </summary>
    public static class DlLog
    {
        public static void Log(Exception ex, string strMsg, params string[] args)
        {
            // Only an IOException while writing is swallowed, so a locked log file does not
            // interrupt the caller.
            try
            {
                File.AppendAllText(Ini.IniAppPath() + "/Error.log", string.Format("{0:yyyy-MM-dd HH:mm:ss} {1} {2}\r\n{3}\r\n",
                    DateTime.Now, strMsg, string.Join(" ", args), ex));
            }
            catch (IOException)
            {
            }
        }
    }
}
