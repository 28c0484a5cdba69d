/*
 * Edits the Security.Power bit of an employee's permission mask: the caller sets fStatus before
 * showing the dialog and reads it back after OK.
 */
using System;
using BrideDex;
using DevExpress.XtraEditors;

namespace CashFlowManager.Basic
{
    /// <summary>
    /// 新增、修改员工（登录用户）
    /// </summary>
    public partial class dlgModifyEmployee : XtraForm
    {
        /// <summary>
        /// 员工的权限，按位记录，见 Security；对话框中勾选的是其中的最高权力
        /// </summary>
        public uint fStatus;

        public dlgModifyEmployee()
        {
            InitializeComponent();
        }

        private void dlgModifyEmployee_Load(object sender, EventArgs e)
        {
            // The box is checked when the Power bit is set, whatever the other bits hold.
            chkPower.Checked = (fStatus & Security.Power) != 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only the Power bit is set or cleared; every other bit of fStatus passes through
            // unchanged.
            fStatus = chkPower.Checked ? fStatus | Security.Power : fStatus & ~(uint)Security.Power;
        }
    }
}
