/*
 * Adds a user-scoped string setting with a default of "1,0". It is read and written through the
 * settings base indexer under its own name.
 */
using System.Configuration;

namespace CashFlowManager.Properties
{
    internal sealed partial class Settings
    {
        /// <summary>
        /// 工作首页收支结构图显示收入或支出：“收入,支出”，各为 1 或 0
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("1,0")]
        public string dlgHomepageBalanceConfig
        {
            get { return (string)this["dlgHomepageBalanceConfig"]; }
            set { this["dlgHomepageBalanceConfig"] = value; }
        }
    }
}
