/*
 * Holds the single shared Settings instance, exposed as Default.
 */
using System.Configuration;

namespace CashFlowManager.Properties
{
    /// <summary>
    /// 程序的用户设置
    /// </summary>
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so that several threads can read and write settings.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }
    }
}
