/*
 * Maintains the 备忘录 table. The grid lists memos ordered by 执行情况 and then date, and the editor
 * below holds the date, related customer, content and a done flag. contentEdit.Tag holds the
 * DataRow being edited, or null for a new memo. Focusing a row fills the editor from that row, and
 * 新增 fills it from a fresh MemorandumInfo. Saving builds a MemorandumInfo whose ID comes from the
 * selected row, and that ID chooses INSERT or UPDATE. Save and delete both reload the table
 * afterwards.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BrideDex;
using BrideDex.Interface;
using CashFlowManager.Data;
using CashFlowManager.Data.Model;
using DevExpress.XtraEditors;
using WeifenLuo.WinFormsUI.Docking;

namespace CashFlowManager.BasicInfo
{
    /// <summary>
    /// 备忘录：列出、新增、修改、删除备忘，未执行的备忘在程序启动时提醒
    /// </summary>
    public partial class dlgMemorandumList : DockContent, IRefresh
    {
        public dlgMemorandumList()
        {
            InitializeComponent();
        }

        private void dlgMemorandumList_Load(object sender, EventArgs e)
        {
            RefreshTheData(sender, e);
        }

        public void RefreshTheData(object sender, EventArgs e)
        {
            // Memos saved here store 执行情况 as 0 or 1, so pending memos come before done ones, each
            // group in ascending date order.
            memoGrid.DataSource = DataMgr.Ins.ExecuteForTable("SELECT * FROM 备忘录 ORDER BY 执行情况, 日期");
            ShowFocusedValue();
        }

        private void OnFocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ShowFocusedValue();
        }

        /// <summary>
        /// 显示选中的备忘；contentEdit.Tag 为选中的行，null 表示新备忘
        /// </summary>
        private void ShowFocusedValue()
        {
            DataRow dr = memoGridView.GetFocusedDataRow();
            contentEdit.Tag = dr;
            if (dr == null)
                return;
            dateEdit.EditValue = dr["日期"];
            customerEdit.Text = dr["相关客户"] as string;
            contentEdit.Text = dr["内容"] as string;
            // Convert.ToInt64 accepts whichever integer type the provider returns for the column,
            // and any non-zero value counts as done.
            doneCheck.Checked = Convert.ToInt64(dr["执行情况"]) != 0;
        }

        private void ClearInputs(object sender, EventArgs e)
        {
            // The editor is reset to MemorandumInfo's field values, so the defaults for a new memo
            // are kept in that class rather than here.
            MemorandumInfo info = new MemorandumInfo();
            contentEdit.Tag = null;
            dateEdit.EditValue = info.日期;
            customerEdit.Text = info.相关客户;
            contentEdit.Text = info.内容;
            doneCheck.Checked = info.执行情况 != 0;
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            if (contentEdit.Text.Trim() == "")
            {
                XtraMessageBox.Show("内容不能为空！", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                contentEdit.Focus();
                return;
            }
            MemorandumInfo info = new MemorandumInfo();
            DataRow dr = contentEdit.Tag as DataRow;
            if (dr != null)
                info.ID = (long)dr["ID"];
            info.日期 = dateEdit.DateTime;
            // The customer name is trimmed, but the content is stored exactly as typed.
            info.相关客户 = customerEdit.Text.Trim();
            info.内容 = contentEdit.Text;
            info.执行情况 = doneCheck.Checked ? 1 : 0;
            // An ID of 0 takes the INSERT path, and any other ID updates the row with that ID.
            if (info.ID == 0)
                DataMgr.Ins.ExecuteNonQuery("INSERT INTO 备忘录 (日期, 相关客户, 内容, 执行情况) VALUES (@日期, @相关客户, @内容, @执行情况)",
                    "日期", info.日期, "相关客户", info.相关客户, "内容", info.内容, "执行情况", info.执行情况);
            else
                DataMgr.Ins.ExecuteNonQuery("UPDATE 备忘录 SET 日期=@日期, 相关客户=@相关客户, 内容=@内容, 执行情况=@执行情况 WHERE ID=@ID",
                    "日期", info.日期, "相关客户", info.相关客户, "内容", info.内容, "执行情况", info.执行情况, "ID", info.ID);
            RefreshTheData(sender, e);
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            DataRow dr = contentEdit.Tag as DataRow;
            // There is nothing to delete while a new, unsaved memo is being edited.
            if (dr == null)
                return;
            if (CShare.YesOrNo("删除所选中的数据记录，确定吗？") == DialogResult.Yes)
            {
                DataMgr.Ins.ExecuteNonQuery("DELETE FROM 备忘录 WHERE ID=@ID", "ID", dr["ID"]);
                RefreshTheData(sender, e);
            }
        }
    }
}
