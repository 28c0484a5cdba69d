/*
 * Picks one basic-data table in the combo, lists its rows in the grid and edits one row in the
 * fields below. Setting the combo index on load raises SelectedIndexChanged, which runs
 * RefreshTheData to reload the grid, clear the fields and show the focused row. nameEdit.Tag
 * carries that DataRow to saveButton_Click, which sends an ID only when a row was shown.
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
    /// 系统基础设置：选择一种基础资料（表），列出、新增、修改其中的项，取消“可见”即停用
    /// </summary>
    public partial class dlgBasic : DockContent, IRefresh
    {
        public dlgBasic()
        {
            InitializeComponent();
        }

        private void dlgBasic_Load(object sender, EventArgs e)
        {
            // Raises SelectedIndexChanged, which loads the first table through RefreshTheData.
            tableCombo.SelectedIndex = 0;
        }

        /// <summary>
        /// 选中的基础资料的表名
        /// </summary>
        private string TableName
        {
            get { return tableCombo.Text; }
        }

        public void RefreshTheData(object sender, EventArgs e)
        {
            basicGrid.DataSource = DataMgr.Ins.ExecuteForTable("SELECT * FROM [" + TableName + "] ORDER BY ID");
            // Clearing before showing means an empty table leaves blank inputs with Tag null,
            // while a non-empty one refills them from the focused row.
            ClearInputs(sender, e);
            ShowFocusedValue();
        }

        private void OnFocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ShowFocusedValue();
        }

        /// <summary>
        /// 在编辑区显示选中的项；nameEdit.Tag 为选中的行，null 表示新增
        /// </summary>
        private void ShowFocusedValue()
        {
            DataRow dr = basicGridView.GetFocusedDataRow();
            nameEdit.Tag = dr;
            // With no focused row the inputs keep whatever text they already hold.
            if (dr == null)
                return;
            nameEdit.Text = dr["Name"] as string;
            jpEdit.Text = dr["JP"] as string;
            memoEdit.Text = dr["Memo"] as string;
            // Only a stored 1 checks the box; any other number leaves it unchecked.
            visibleCheck.Checked = Convert.ToInt64(dr["Visible"]) == 1;
        }

        private void ClearInputs(object sender, EventArgs e)
        {
            nameEdit.Tag = null;
            nameEdit.Text = "";
            jpEdit.Text = "";
            memoEdit.Text = "";
            visibleCheck.Checked = true;
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            if (nameEdit.Text.Trim() == "")
            {
                XtraMessageBox.Show("名称不能为空！", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                nameEdit.Focus();
                return;
            }

            DataBasicInfo info = new DataBasicInfo();
            DataRow dr = nameEdit.Tag as DataRow;
            if (dr != null)
                info.ID = (long)dr["ID"];
            info.Table = TableName;
            info.Name = nameEdit.Text.Trim();
            info.JP = jpEdit.Text.Trim();
            info.Memo = memoEdit.Text.Trim();
            info.Visible = visibleCheck.Checked ? 1 : 0;

            // A result of zero or less skips the reload, so the user's edits stay in the inputs.
            if (DataCRUD.SaveBasic(info) > 0)
                RefreshTheData(sender, e);
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
