namespace BrideDex.Utility
{
    public static class FileHandler
    {
        /// <summary>
        /// 广告页地址中的 ad 参数
        /// </summary>
        public static string m_adInvest = "";
    }
}
