using System.Windows.Forms;
using CashFlowManager.SysManage;

namespace CashFlowManager.Data
{
    /// <summary>
    /// 试用状态。这些成员不是公有字段，所以 Load 与 SaveConfig 不把它们写入 SysCfg.ini
    /// </summary>
    public static partial class SysCfg
    {
        internal static bool m_bTrial = true;

        /// <summary>
        /// 试用剩余天数
        /// </summary>
        public static int m_nCanUseDays { get; set; }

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
            m_nCanUseDays = 0;
            MessageBox.Show("试用期已满,请注册后继续使用!");
            return false;
        }
    }
}
