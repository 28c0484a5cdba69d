/*
 * Shows DevExpress message boxes titled "CashFlowManager": YesOrNo hands back the clicked button,
 * and showMessage only informs.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BrideDex
{
    /// <summary>
    /// 公用的提示框
    /// </summary>
    public static class CShare
    {
        /// <summary>
        /// 询问是或否
        /// </summary>
        public static DialogResult YesOrNo(string msg)
        {
            // Callers compare the result with DialogResult.Yes themselves, unlike
            // Dev.PublicFunc.MsgQuestion, which returns a bool.
            return XtraMessageBox.Show(msg, "CashFlowManager", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        /// <summary>
        /// 显示一条消息
        /// </summary>
        public static void showMessage(string msg)
        {
            XtraMessageBox.Show(msg, "CashFlowManager", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
