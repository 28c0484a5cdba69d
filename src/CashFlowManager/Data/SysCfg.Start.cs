/*
 * Holds start-up state: the trial flag, the remaining trial days and a caption that carries the
 * assembly version. DoVerify guards changes by asking RegServer whether the copy is registered or
 * still in trial.
 */
using System.Windows.Forms;
using CashFlowManager.SysManage;

namespace CashFlowManager.Data
{
    /// <summary>
    /// 启动时用到的设置与试用状态。除 EnableTimerWeb 外这些成员不是公有字段，所以 Load 与 SaveConfig 不把它们写入 SysCfg.ini
    /// </summary>
    public static partial class SysCfg
    {
        public static bool EnableTimerWeb = true;        // 启动后打开广告页

        internal static bool m_bTrial = true;

        /// <summary>
        /// 试用剩余天数
        /// </summary>
        public static int m_nCanUseDays { get; set; }

        /// <summary>
        /// 带版本号的程序名称
        /// </summary>
        public static string AppCaptionVersionNo
        {
            get { return AppCaption + " " + BrideDex.Utility.App.AssemblyVersion; }
        }

        public static void SetTrial(bool bTrial)
        {
            m_bTrial = bTrial;
        }

        /// <summary>
        /// 修改、删除数据前的检查：未注册且试用期已满时提示并返回 false
        /// </summary>
        public static bool DoVerify()
        {
            RegServer reg = new RegServer();
            if (reg.IsRegistered() || reg.IsInTrial())
                return true;
            // When both checks fail, the remaining days are set to 0 before the message, so later
            // readers of m_nCanUseDays see the trial as used up.
            m_nCanUseDays = 0;
            MessageBox.Show("试用期已满,请注册后继续使用!");
            return false;
        }
    }
}
