using System.IO;

namespace BrideDex.Utility
{
    /// <summary>
    /// 每个安装目录只运行一份程序。命名 Mutex 在 Mono 中不跨进程，所以用目录中 App.lock 上的文件锁：
    /// 它在 Windows 与 Mono 上都跨进程，并随进程结束释放
    /// </summary>
    public static class AppSingle
    {
        private static FileStream m_lock;

        /// <summary>
        /// 本目录的程序已在运行时返回 true；否则本进程占住这个目录
        /// </summary>
        public static bool IsMutextExist(string strPath)
        {
            FileStream fs = new FileStream(Path.Combine(strPath, "App.lock"), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
            try
            {
                fs.Lock(0, 1);
            }
            catch (IOException)
            {
                fs.Dispose();
                return true;
            }
            m_lock = fs;
            return false;
        }
    }
}
