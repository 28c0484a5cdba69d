using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace BrideDex.Utility
{
    public static class MsgBox
    {
        /// <summary>
        /// 询问是或否，回答“是”时返回 true
        /// </summary>
        public static bool Confirm(string msg)
        {
            return XtraMessageBox.Show(msg, "CashFlowManager", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
    }
}
