/*
 * Supplies update-check values and handlers. UpdateUrl uses the configured SysCfg address and
 * falls back to a built-in one when that address is empty. MsgContent takes a version for {0} and
 * a release time for {1}. The two checkbox handlers switch off a SysCfg notice flag and save the
 * configuration.
 */
using System;
using System.Windows.Forms;
using CashFlowManager.Data;
namespace BrideDex.Update
{
    public class UpdateConst
    {
        public static string UpdateUrl { get { return SysCfg.m_strUpdateUrl.Length > 0 ? SysCfg.m_strUpdateUrl : "http://www.braderel.com/SysUpdate/FlowDesk/Version.htm"; } }

        public const string MsgContent =
"亲爱的星宇用户：\r\n    星宇财务记账软件 V{0} 于 {1} 发布,欢迎下载更新使用!\r\n\r\n    更多信息,请点击查看...\r\n";

        /// <summary>
        /// Clears the flag whatever the new checked state is.
        /// </summary>
        public static void checkEditUpdate_CheckedChanged(object sender, EventArgs e)
        {
            SysCfg.m_bUpdateInform = false;
            SysCfg.SaveConfig();
        }


        public static void checkEditIme_CheckedChanged(object sender, EventArgs e)
        {
            SysCfg.m_bImeInform = false;
            SysCfg.SaveConfig();
        }


        public static void OnUpdateHelpClick(object sender, EventArgs e)
        {
        }
    }
}
