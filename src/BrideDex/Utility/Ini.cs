/*
 * Returns the program directory without trailing slashes, e.g. C:\App\ becomes C:\App, so callers
 * can append "/Name".
 */
using System;

namespace BrideDex.Utility
{
    /// <summary>
    /// 配置文件路径
    /// </summary>
    public static class Ini
    {
        /// <summary>
        /// 程序所在目录，末尾不带分隔符
        /// </summary>
        public static string IniAppPath()
        {
            return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/');
        }
    }
}
