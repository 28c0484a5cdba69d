/*
 * Tells whether code runs inside the forms designer, from LicenseManager's usage mode.
 */
using System.ComponentModel;

namespace BrideDex.MelbeTor
{
    public static class Public
    {
        /// <summary>
        /// 是否在窗体设计器中运行
        /// </summary>
        public static bool DesignMode
        {
            get { return LicenseManager.UsageMode == LicenseUsageMode.Designtime; }
        }
    }
}
