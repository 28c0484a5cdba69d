/*
 * A docked report window that loads every recorded cash-flow entry for the chosen date range into
 * a DevExpress grid and narrows the rows by document type and by a second filter text. Loading
 * runs once, from the Load handler: it sets up the columns, cell drawing and the date controls,
 * then calls RefreshTheData, which rebuilds the table and applies the filter. Changing a type box
 * only re-filters the bound table, while changing the dates or saving tags queries the database
 * again. Menu and toolbar handlers forward to shared actions that add, edit, delete, copy, print
 * or export entries, or change their colour tags inside one transaction.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using System.IO;
using WeifenLuo.WinFormsUI.Docking;
using BrideDex.Dev;
using BrideDex.Utility;
using CashFlowManager.Data;
using BrideDex.Interface;
using UiActions;

namespace CashFlowManager.Report
{
    /// <summary>
    /// 所有发生的记录
    /// </summary>
    public partial class dlgDetailHistory : DockContent, IRefresh, IPrint, IExport
    {
        public dlgDetailHistory()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 只勾选 types 中的单据类型（往来、借款报账、内资明细统计）
        /// </summary>
        public dlgDetailHistory(params OperType[] types) : this()
        {
            // Box i is checked when (OperType)i is in types. This holds only while the order of
            // TypeBoxes matches the enum's numeric values. For example, passing the types with
            // values 4 and 5 checks the fifth and sixth boxes.
            CheckEdit[] boxes = TypeBoxes;
            for (int i = 0; i < boxes.Length; i++)
                boxes[i].Checked = Array.IndexOf(types, (OperType)i) >= 0;
        }

        /// <summary>
        /// 单据类型的勾选框，自左至右依次为 OperType 的 收入 至 其他支出
        /// </summary>
        private CheckEdit[] TypeBoxes
        {
            // A new array is built on each read. Its index order is the type ID that
            // GetCheckFilter writes into the filter, so reordering it changes which rows each box
            // selects.
            get { return new CheckEdit[] { chkIncome, chkExpend, chkTransferIn, chkTransferOut, chkReceivable, chkPayable, chkReceivableBooking, chkPayableBooking, chkBorrow, chkBorrowPay, chkOtherIncome, chkOtherExpend }; }
        }

        /// <summary>
        /// 勾选的单据类型的过滤条件；全部勾选或全不勾选时为空
        /// </summary>
        private string GetCheckFilter()
        {
            string str = "";
            int nChecked = 0;
            CheckEdit[] boxes = TypeBoxes;
            for (int i = 0; i < boxes.Length; i++)
            {
                if (boxes[i].Checked)
                {
                    // Builds a comma-separated list of box indexes, one per checked box. For
                    // example, checking boxes 0, 2 and 3 gives "0,2,3,".
                    str += i + ",";
                    nChecked++;
                }
            }
            // When no box is checked, the result is also an empty filter, so the grid shows every
            // type rather than no rows.
            if (nChecked == 0 || nChecked == boxes.Length)
                return "";
            // Remove drops the trailing comma, so "0,2,3," becomes 类型ID IN (0,2,3). This line is
            // reached only with at least one box checked, so str is never empty here.
            return string.Format("类型ID IN ({0})", str.Remove(str.Length - 1));
        }

        void dlgDetailHistory_Load(object sender, EventArgs e)
        {
            ThisPublic.InitDetailGridHistory(detailView);
            detailView.Columns[GetResourceString(123142)].ColumnEdit.Click += new EventHandler(CertificateColumn_Click);
            detailView.CustomDrawCell += new RowCellCustomDrawEventHandler(dlgDetailHistory_CustomDrawCell);
            DevColumnConfig.Instance.InitGridColumnConfig(detailView, gridContextMenu, this.Name);

            // RefreshTheData is passed as the date-change handler, and it may be raised while the
            // date controls are being set up. The m_bLoaded guard makes such early calls do
            // nothing.
            DevDateEdit.SetDateCombo(dateFrom, dateTo, dateRangeComboBox, new EventHandler(RefreshTheData));

            // The flag is set only after the grid and date controls are ready, and before the
            // first explicit refresh, which would otherwise return at once.
            m_bLoaded = true;

            RefreshTheData(null, EventArgs.Empty);
            InitializeHelp();
        }

        /// <summary>
        /// 显示凭证
        /// </summary>
        void CertificateColumn_Click(object sender, EventArgs e)
        {
            DataRow row = detailView.GetFocusedDataRow();
            if (row == null) return;

            // The icon column is added by RefreshTheData, but the file name comes from the query's
            // own column. A NULL value gives null through the as cast and exits here.
            string filename = row[GetResourceString(97338)] as string;
            if (string.IsNullOrEmpty(filename)) return;
                            
            // The file name is joined to the configured path by plain concatenation, so that path
            // must already end with a directory separator.
            string certificateFile = SysCfg.m_strCertificatePath + filename;  //票退路劲
            if (!File.Exists(certificateFile))
            {
                BrideDex.Dev.PublicFunc.MsgError(GetResourceString(144954));
                return;
            }

            // The voucher is copied to the temp folder and the copy is opened, not the stored
            // file. If the copy fails, nothing opens and no message is shown.
            string strDestPath = Path.GetTempPath() + filename;
            if (DlFile.Copy(certificateFile, strDestPath))
            {
                BrideDex.PublicFunc.PlayOKSound();
                BrideDex.PublicFunc.ExecFile(strDestPath, false, new string[0]);
            }
        }

        /// <summary>
        /// 帮助菜单
        /// </summary>
        private void InitializeHelp()
        {
            //历史明细
            HelpManager.Instance.Add(this, HelpType.历史明细统计);
            HelpManager.Instance.AddClick(lblHelp, HelpType.历史明细统计);
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        public void RefreshTheData(object sender, EventArgs e)
        {
            // Returns until the Load handler has finished, so events raised during setup do not
            // query the database.
            if (!m_bLoaded) return;

            string sSql = DataMgr.SQL_All;
            // The date-range clause is added only when the range combo does not show the entry
            // named by resource 4248. Otherwise the query covers all dates.
            if (dateRangeComboBox.Text != GetResourceString(4248))
            {
                sSql += string.Format(GetResourceString(4256), DevDateEdit.FormatBetweenDateTime(dateFrom, dateTo, DevDateEdit.FormatType.DateTime, GetResourceString(4282)));
            }
            sSql += string.Format(GetResourceString(4290), new object[0]);

            DataTable dt = DataMgr.Instance.ExecuteForTable(sSql);
            // When the query returns no table, the grid keeps its previous data and filter.
            if (dt == null) return;

            // An Image column is added to the query result so the grid can show a voucher icon per
            // row. It is filled only for rows that have a file name.
            dt.Columns.Add(GetResourceString(123142), typeof(Image));
            // A query without the file name column gives no voucher icons.
            if (dt.Columns.Contains(GetResourceString(97338)))
            {
                foreach (DataRow row in dt.Rows)
                {
                    // A row with no file name, empty or NULL, gets no voucher icon.
                    if (string.IsNullOrEmpty(row[GetResourceString(97338)] as string)) continue;
                    row[GetResourceString(123142)] = Properties.Resources.Certificate;
                }
            }
            // Accepting the changes makes the icon fill leave the rows unmodified, so they do not
            // look like pending edits.
            dt.AcceptChanges();
            detailGrid.DataSource = dt;

            ThisPublic.SetDtFieldNull(dt, new string[] { GetResourceString(8914), GetResourceString(8510), GetResourceString(8556) });
            // The filter is applied again because RowFilter belongs to the DefaultView of the old
            // table. A newly bound table starts unfiltered.
            ApplyFilter();
        }

        /// <summary>
        /// 过滤当前数据
        /// </summary>
        private void ApplyFilter()
        {
            DataTable dt = detailGrid.DataSource as DataTable;
            if (dt == null) return;

            // Two sources are merged. The type-box clause and the text from GetFilterText are
            // joined through the format in resource 4378 when both are present. If only one is
            // present it is used alone, and if both are empty the filter is cleared.
            string sFilter = GetCheckFilter();
            string sExtra = GetFilterText();
            if (sFilter != "" && sExtra != "")
            {
                sFilter = string.Format(GetResourceString(4378), sFilter, sExtra);
            }
            else if (sExtra != "")
            {
                sFilter = sExtra;
            }
            // Setting RowFilter filters the bound table's view in memory, with no new database
            // query.
            dt.DefaultView.RowFilter = sFilter;
        }

        /// <summary>
        /// 查询条件
        /// </summary>
        private void EnableDetailHistory(object sender, EventArgs e)
        {
            ApplyFilter();
        }

        /// <summary>
        /// 全选或全不选
        /// </summary>
        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            // The twelve boxes are set one by one. Each change can re-filter the grid through the
            // box handler, so the filter ends matching the last state.
            chkIncome.Checked = chkSelectAll.Checked;
            chkExpend.Checked = chkSelectAll.Checked;
            chkTransferIn.Checked = chkSelectAll.Checked;
            chkTransferOut.Checked = chkSelectAll.Checked;
            chkReceivable.Checked = chkSelectAll.Checked;
            chkPayable.Checked = chkSelectAll.Checked;
            chkReceivableBooking.Checked = chkSelectAll.Checked;
            chkPayableBooking.Checked = chkSelectAll.Checked;
            chkBorrow.Checked = chkSelectAll.Checked;
            chkBorrowPay.Checked = chkSelectAll.Checked;
            chkOtherIncome.Checked = chkSelectAll.Checked;
            chkOtherExpend.Checked = chkSelectAll.Checked;
        }

        private void btnResetColumnWidth_Click(object sender, EventArgs e)
        {
            ResetColumnWidth();
        }

        private void ResetColumnWidth()
        {
            detailView.BestFitColumns();
        }

        /// <summary>画单元格</summary>
        void dlgDetailHistory_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Group rows and other handles without a data row return null and keep the default
            // look.
            DataRow row = detailView.GetDataRow(e.RowHandle);
            // The statistics query's table may have no tag column, and a tag may be NULL.
            if (row == null || !row.Table.Columns.Contains(GetResourceString(144986)) || row[GetResourceString(144986)] == DBNull.Value) return;

            long iTagID = Convert.ToInt64(row[GetResourceString(144986)]);
            // Only tags 1 to 9 are coloured. Tag n uses m_clrTags[n - 1], so tag 3 takes
            // m_clrTags[2]. Zero, negative and larger values keep the default background.
            if (iTagID <= 0 || iTagID > 9) return;

            Color clr = SysCfg.m_clrTags[iTagID - 1];
            e.Appearance.BackColor = clr;
        }

        private void IncomeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CashFlowActions.ShowOperDialog(OperType.收入, this);
        }

        private void ExpendToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CashFlowActions.ShowOperDialog(OperType.支出, this);
        }

        private void ReceivableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CashFlowActions.ShowOperDialog(OperType.应收款项, this);
        }

        private void PayableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CashFlowActions.ShowOperDialog(OperType.应付款项, this);
        }

        /// <summary>修改标签：选中的记录换用焦点行之后的下一个标签，第 8 个之后回到默认</summary>
        private void modifyTag_Click(object sender, EventArgs e)
        {
            DataRow row = detailView.GetFocusedDataRow();
            if (row == null) return;
            // The next tag is taken from the focused row alone and applied to every selected row.
            // For example, a focused tag of 3 gives (3+1)%9 = 4, and a focused tag of 8 gives 9%9
            // = 0.
            SetSelectedRowsTag((TagColorType)((Convert.ToInt64(row["标签"]) + 1) % 9));
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            CashFlowActions.DeleteSelectedRows(this, detailView);
        }

        private void BorrowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CashFlowActions.ShowOperDialog(OperType.借款, this);
        }

        private void BorrowPayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CashFlowActions.ShowOperDialog(OperType.报账还款, this);
        }

        private void OtherIncomeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CashFlowActions.ShowOperDialog(OperType.其他收入, this);
        }

        private void OtherExpendToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CashFlowActions.ShowOperDialog(OperType.其他支出, this);
        }

        private void TransferOutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CashFlowActions.ShowOperDialog(OperType.转出, this);
        }

        private void resetTableColumnWidthToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ResetColumnWidth();
        }

        private void ExportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Export();
        }

        private void ColumnChooserToolStripMenuItem_Click(object sender, EventArgs e)
        {
            detailView.ColumnsCustomization();
        }

        private void DefaultColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int[] intIndexs = detailView.GetSelectedRows();
            // Unlike modifyTag, this handler checks that the selection is not empty before writing
            // tags.
            if (intIndexs.Length == 0) return;
            SetSelectedRowsTag(TagColorType.tctColorDefault);
        }

        /// <summary>
        /// 选中的记录都设为标签 tctType，全部成功才保存
        /// </summary>
        private void SetSelectedRowsTag(TagColorType tctType)
        {
            // Row handles are turned into DataRows before any write, so the whole list is fixed
            // before the saving starts. Handles without a data row become null and are skipped in
            // the loop.
            DataRow[] rows = Array.ConvertAll(detailView.GetSelectedRows(), detailView.GetDataRow);
            DataMgr.Instance.BeginTrans();
            foreach (DataRow row in rows)
            {
                // The record's type and ID choose what DataCRUD updates. The first failed save
                // rolls back every tag already written in this call, plays the error sound, and
                // returns without a refresh.
                if (row != null && !DataCRUD.SaveRecordTag((OperType)Convert.ToInt32(row["类型ID"]), Convert.ToInt64(row["ID"]), tctType))
                {
                    DataMgr.Instance.Rollback();
                    BrideDex.PublicFunc.PlayErrorSound();
                    return;
                }
            }
            // A refresh follows the commit because the tag change is reloaded from the database
            // rather than written into the grid's rows.
            DataMgr.Instance.Commit();
            RefreshTheData(null, EventArgs.Empty);
        }

        public void Print(bool bPreview)
        {
            ThisPublic.Print(detailGrid, TabText);
        }

        public void Export()
        {
            ThisPublic.Export(detailGrid, TabText);
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
            // Each handler below only forwards its event to the method named in its body.
            dlgDetailHistory_Load(sender, e);
        }

        private void OnTypeBoxCheckedChanged(object sender, EventArgs e)
        {
            EnableDetailHistory(sender, e);
        }

        private void OnSelectAllCheckedChanged(object sender, EventArgs e)
        {
            chkSelectAll_CheckedChanged(sender, e);
        }

        /// <summary>
        /// A double-click opens the focused row for editing through the shared action, with this
        /// window passed as the caller.
        /// </summary>
        private void OnDetailViewDoubleClick(object sender, EventArgs e)
        {
            CashFlowActions.EditFocusedRow(this, detailView);
        }

        private void OnIncomeClick(object sender, EventArgs e)
        {
            IncomeToolStripMenuItem_Click(sender, e);
        }

        private void OnExpendClick(object sender, EventArgs e)
        {
            ExpendToolStripMenuItem_Click(sender, e);
        }

        private void OnReceivableClick(object sender, EventArgs e)
        {
            ReceivableToolStripMenuItem_Click(sender, e);
        }

        private void OnPayableClick(object sender, EventArgs e)
        {
            PayableToolStripMenuItem_Click(sender, e);
        }

        private void OnModifyTagClick(object sender, EventArgs e)
        {
            modifyTag_Click(sender, e);
        }

        private void OnDeleteClick(object sender, EventArgs e)
        {
            btnDelete_Click(sender, e);
        }

        private void OnBorrowClick(object sender, EventArgs e)
        {
            BorrowToolStripMenuItem_Click(sender, e);
        }

        private void OnBorrowPayClick(object sender, EventArgs e)
        {
            BorrowPayToolStripMenuItem_Click(sender, e);
        }

        private void OnOtherIncomeClick(object sender, EventArgs e)
        {
            OtherIncomeToolStripMenuItem_Click(sender, e);
        }

        private void OnOtherExpendClick(object sender, EventArgs e)
        {
            OtherExpendToolStripMenuItem_Click(sender, e);
        }

        private void OnTransferOutClick(object sender, EventArgs e)
        {
            TransferOutToolStripMenuItem_Click(sender, e);
        }

        private void OnResetColumnWidthClick(object sender, EventArgs e)
        {
            resetTableColumnWidthToolStripMenuItem_Click(sender, e);
        }

        private void OnExportClick(object sender, EventArgs e)
        {
            ExportToolStripMenuItem_Click(sender, e);
        }

        private void OnCopyClick(object sender, EventArgs e)
        {
            // Copying acts on the grid view's current rows and selection, not on the DataTable.
            ThisPublic.Copy(detailView);
        }

        private void OnColumnChooserClick(object sender, EventArgs e)
        {
            ColumnChooserToolStripMenuItem_Click(sender, e);
        }

        private void OnDefaultColorClick(object sender, EventArgs e)
        {
            DefaultColorToolStripMenuItem_Click(sender, e);
        }
    }
}
