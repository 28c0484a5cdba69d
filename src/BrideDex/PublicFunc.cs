/*
 * Plays system sounds for error and success, and starts external programs.
 */
using System.Diagnostics;
using System.Media;

namespace BrideDex
{
    /// <summary>
    /// 公用函数
    /// </summary>
    public static class PublicFunc
    {
        public static void PlayErrorSound()
        {
            SystemSounds.Hand.Play();
        }

        public static void PlayOKSound()
        {
            SystemSounds.Asterisk.Play();
        }

        /// <summary>
        /// 运行程序，参数以空格分隔；bWait 时等它结束
        /// </summary>
        public static bool ExecFile(string strFile, bool bWait, string[] args)
        {
            // Arguments are joined with single spaces, so an argument containing spaces arrives
            // split unless the caller quotes it.
            Process process = Process.Start(strFile, string.Join(" ", args));
            if (bWait && process != null)
                process.WaitForExit();
            // false when Process.Start returned no process.
            return process != null;
        }
    }
}
