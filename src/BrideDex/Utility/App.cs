/*
 * Reports the program's version and whether it was started from a UNC path, and ends a process by
 * ID.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;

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
        /// <summary>
        /// 程序是从网络路径（共享文件夹）启动的
        /// </summary>
        public static bool IsFromNet()
        {
            // A path such as \\server\share\app.exe is UNC; a mapped drive letter is not.
            return new Uri(Application.ExecutablePath).IsUnc;
        }

        /// <summary>
        /// 结束编号为 nProcessId 的进程并等它退出；strName 不为空时只结束这个名称的进程
        /// </summary>
        public static void KillProcess(int nProcessId, string strName)
        {
            try
            {
                Process process = Process.GetProcessById(nProcessId);
                // An empty strName skips the name check. A null one never equals the actual name,
                // so nothing is killed.
                if (strName == "" || process.ProcessName == strName)
                {
                    process.Kill();
                    process.WaitForExit();
                }
            }
            catch (ArgumentException)
            {
                // 进程已不存在
            }
        }
    }
}
