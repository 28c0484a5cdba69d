using System.Reflection;

namespace BrideDex.Utility
{
    /// <summary>
    /// 程序信息
    /// </summary>
    public static class App
    {
        /// <summary>
        /// 程序版本号，如 1.0.0.0
        /// </summary>
        public static string AssemblyVersion
        {
            get { return typeof(App).Assembly.GetName().Version.ToString(); }
        }
    }
}
