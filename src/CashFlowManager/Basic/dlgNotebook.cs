/*
 * Lists entries from the 记事本 table, newest first, and edits them through one memo box below the
 * grid. contentEdit.Tag holds the row being edited, or null for a new entry. Focusing a grid row
 * sets it, and 新增 clears it to null. Saving inserts an entry stamped with the current time when
 * Tag is null, and otherwise updates that row's content. Each save or delete reloads the whole
 * table and re-reads the focused row, so Tag then points into the freshly loaded table.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BrideDex;
using BrideDex.Interface;
using CashFlowManager.Data;
using DevExpress.XtraEditors;
using WeifenLuo.WinFormsUI.Docking;

namespace CashFlowManager.Basic
{
    /// <summary>
    /// 记事本：写下的记事按日期列出
    /// </summary>
    public partial class dlgNotebook : DockContent, IRefresh
    {
        public dlgNotebook()
        {
            InitializeComponent();
        }

        private void dlgNotebook_Load(object sender, EventArgs e)
        {
            RefreshTheData(sender, e);
        }

        public void RefreshTheData(object sender, EventArgs e)
        {
            // ID DESC breaks ties between entries with equal dates.
            noteGrid.DataSource = DataMgr.Ins.ExecuteForTable("SELECT * FROM 记事本 ORDER BY 日期 DESC, ID DESC");
            // Called directly so the editor and Tag follow the newly bound table rather than a row
            // of the replaced one.
            ShowFocusedValue();
        }

        private void OnFocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ShowFocusedValue();
        }

        /// <summary>
        /// 显示选中的记事；contentEdit.Tag 为选中的行，null 表示新记事
        /// </summary>
        private void ShowFocusedValue()
        {
            DataRow dr = noteGridView.GetFocusedDataRow();
            contentEdit.Tag = dr;
            // With no focused row, for example an empty table, Tag is null and the box keeps its
            // text, so a later save inserts a new entry.
            if (dr == null)
                return;
            // The as cast turns a DBNull content into null instead of throwing.
            contentEdit.Text = dr["内容"] as string;
        }

        private void ClearInputs(object sender, EventArgs e)
        {
            contentEdit.Tag = null;
            contentEdit.Text = "";
            contentEdit.Focus();
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only text is rejected, but accepted text is stored untrimmed.
            if (contentEdit.Text.Trim() == "")
            {
                XtraMessageBox.Show("内容不能为空！", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                contentEdit.Focus();
                return;
            }
            DataRow dr = contentEdit.Tag as DataRow;
            // An insert stamps DateTime.Now, while an update changes only the content and keeps
            // the original date.
            if (dr == null)
                DataMgr.Ins.ExecuteNonQuery("INSERT INTO 记事本 (日期, 内容) VALUES (@日期, @内容)", "日期", DateTime.Now, "内容", contentEdit.Text);
            else
                DataMgr.Ins.ExecuteNonQuery("UPDATE 记事本 SET 内容=@内容 WHERE ID=@ID", "内容", contentEdit.Text, "ID", dr["ID"]);
            // Reloading rebinds the grid and resets Tag from whichever row is focused afterwards.
            RefreshTheData(sender, e);
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            DataRow dr = contentEdit.Tag as DataRow;
            // There is nothing to delete while a new, unsaved entry is being edited.
            if (dr == null)
                return;
            if (CShare.YesOrNo("删除所选中的数据记录，确定吗？") == DialogResult.Yes)
            {
                DataMgr.Ins.ExecuteNonQuery("DELETE FROM 记事本 WHERE ID=@ID", "ID", dr["ID"]);
                RefreshTheData(sender, e);
            }
        }
    }
}
