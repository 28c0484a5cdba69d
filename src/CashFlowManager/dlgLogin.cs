/*
 * Login dialog: lists every sUserName from dtEmployee in the combo box and, on OK, matches the
 * typed name and the MD5 of the trimmed password against the table. On a match it stores the
 * employee in the static dctEmployee, which the welcome window reads, and closes with
 * DialogResult.OK; otherwise it warns and keeps the dialog open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BrideDex;
using CashFlowManager.Basic;
using CashFlowManager.Data;
using DevExpress.XtraEditors;

namespace CashFlowManager
{
    /// <summary>
    /// 登录：用户名称与登录密码对照 dtEmployee（密码存的是 MD5 值）
    /// </summary>
    public partial class dlgLogin : XtraForm
    {
        /// <summary>
        /// 登录的用户
        /// </summary>
        public static DctEmployee dctEmployee;

        public dlgLogin()
        {
            InitializeComponent();
            foreach (DataRow rw in DataMgr.Ins.ExecuteForTable("SELECT sUserName FROM dtEmployee ORDER BY id").Rows)
                cbUserName.Properties.Items.Add(rw["sUserName"]);
            // Preselects the first user by id order; with an empty table the box stays blank.
            if (cbUserName.Properties.Items.Count > 0)
                cbUserName.SelectedIndex = 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            object id = DataMgr.Ins.ExecuteScale("SELECT id FROM dtEmployee WHERE sUserName=@u AND sPassword=@p",
                "u", cbUserName.Text.Trim(), "p", Security.GetPwdMD5(txtPassword.Text.Trim()));
            if (id == null)
            {
                XtraMessageBox.Show("用户名称或登录密码错误!", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPassword.Focus();
                txtPassword.SelectAll();
                return;
            }
            dctEmployee = new DctEmployee(Convert.ToInt32(id));
            DialogResult = DialogResult.OK;
        }
    }
}
