/*
 * Shows the trial state from RegServer in a fixed dialog; the register button only warns and puts
 * focus back in the code box, and the form stays open.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace CashFlowManager.SysManage
{
    /// <summary>
    /// 注册：程序中没有注册码的规则，任何注册码都不被接受
    /// </summary>
    public partial class dlgReg : XtraForm
    {
        public dlgReg()
        {
            InitializeComponent();
            RegServer reg = new RegServer();
            // GetCanUseDays is asked only while IsInTrial is true.
            lblState.Text = reg.IsInTrial() ? string.Format("剩余试用天数:{0}", reg.GetCanUseDays()) : "试用期已满";
        }

        private void btnReg_Click(object sender, EventArgs e)
        {
            XtraMessageBox.Show("注册码无效!", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            txtCode.Focus();
        }
    }
}
