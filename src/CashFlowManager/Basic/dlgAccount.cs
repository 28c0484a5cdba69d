/*
 * Shows the 账户 table in a document tab and edits one account below it. Focusing a row copies it
 * into the editors and stores it in nameEdit.Tag, and the 新增 button clears both. Saving builds a
 * DataAccountInfo carrying the tagged row's ID, or none when Tag is null. The grid reloads when
 * SaveAccount returns a positive number.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BrideDex.Interface;
using CashFlowManager.Data;
using DevExpress.XtraEditors;
using WeifenLuo.WinFormsUI.Docking;

namespace CashFlowManager.Basic
{
    /// <summary>
    /// 账户：列出、新增、修改账户，取消“可见”即停用
    /// </summary>
    public partial class dlgAccount : DockContent, IRefresh
    {
        public dlgAccount()
        {
            InitializeComponent();
        }

        private void dlgAccount_Load(object sender, EventArgs e)
        {
            RefreshTheData(sender, e);
        }

        public void RefreshTheData(object sender, EventArgs e)
        {
            accountGrid.DataSource = DataMgr.Ins.ExecuteForTable("SELECT * FROM 账户 ORDER BY ID");
            // Reloading can move focus, so the editors are refilled from whichever row is now
            // focused.
            ShowFocusedValue();
        }

        private void OnFocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ShowFocusedValue();
        }

        /// <summary>
        /// 在编辑区显示选中的账户；nameEdit.Tag 为选中的行，null 表示新增
        /// </summary>
        private void ShowFocusedValue()
        {
            DataRow dr = accountGridView.GetFocusedDataRow();
            nameEdit.Tag = dr;
            // With no focused row, as on an empty table, Tag becomes null and the editors keep
            // their old text, so the next save is treated as a new account.
            if (dr == null)
                return;
            nameEdit.Text = dr["账户名称"] as string;
            jpEdit.Text = dr["简拼"] as string;
            bankEdit.Text = dr["开户银行"] as string;
            accountNoEdit.Text = dr["账号"] as string;
            initEdit.Value = Convert.ToDecimal(dr["初始金额"]);
            balanceEdit.Value = Convert.ToDecimal(dr["账户余额"]);
            memoEdit.Text = dr["备注"] as string;
            // Visible is stored as an integer, and only the value 1 checks the box.
            visibleCheck.Checked = Convert.ToInt64(dr["Visible"]) == 1;
        }

        private void ClearInputs(object sender, EventArgs e)
        {
            // A null Tag is what marks the next save as a new account.
            nameEdit.Tag = null;
            nameEdit.Text = "";
            jpEdit.Text = "";
            bankEdit.Text = "";
            accountNoEdit.Text = "";
            initEdit.Value = 0;
            balanceEdit.Value = 0;
            memoEdit.Text = "";
            visibleCheck.Checked = true;
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            // Names made only of whitespace count as empty.
            if (nameEdit.Text.Trim() == "")
            {
                XtraMessageBox.Show("账户名称不能为空！", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                nameEdit.Focus();
                return;
            }

            // 修改时账户余额保留原值；新账户的余额从初始金额开始
            DataAccountInfo info = new DataAccountInfo();
            DataRow dr = nameEdit.Tag as DataRow;
            if (dr != null)
            {
                // The cast requires the ID column to hold a 64-bit integer.
                info.ID = (long)dr["ID"];
                info.账户余额 = Convert.ToDouble(dr["账户余额"]);
            }
            info.账户名称 = nameEdit.Text.Trim();
            info.简拼 = jpEdit.Text.Trim();
            info.开户银行 = bankEdit.Text.Trim();
            info.账号 = accountNoEdit.Text.Trim();
            info.初始金额 = (double)initEdit.Value;
            info.备注 = memoEdit.Text.Trim();
            info.Visible = visibleCheck.Checked ? 1 : 0;
            // For example, a new account with an initial amount of 500.00 also starts with a
            // balance of 500.00.
            if (dr == null)
                info.账户余额 = info.初始金额;

            if (DataCRUD.SaveAccount(info) > 0)
                RefreshTheData(sender, e);
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
