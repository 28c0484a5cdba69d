using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using System.IO;
using WeifenLuo.WinFormsUI.Docking;
using BrideDex.Dev;
using BrideDex.Utility;
using CashFlowManager.Data;
using BrideDex.Interface;
using BrideDex.Data;
using BrideDex.Gui;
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

        void dlgDetailHistory_Load(object sender, EventArgs e)
        {
            GridHelper.HideGridColumns(MHMS2nt3SR);
            MHMS2nt3SR.Columns[GetResourceString(123142)].ColumnEdit.Click += new EventHandler(CertificateColumn_Click);
            MHMS2nt3SR.CustomDrawCell += new RowCellCustomDrawEventHandler(dlgDetailHistory_CustomDrawCell);
            MHMS2nt3SR.KeyDown += new KeyEventHandler(GridHistory_KeyDown);
            InitializeGridLayout();
            UIUtil.InitializeMenu(ThisPublic.MainForm, MHMS2nt3SR, gBpSDIfxoh, this.Text);

            UIHelper.InitializeDateType(R2LAwJmPpZ, tYhSzBrKc7, gvISu3F4Lw, new EventHandler(RefreshTheData));

            // RefreshTheData is wired as a date-change handler above, but it returns at once while
            // this flag is false. Setting the flag here means the first query runs only at the
            // explicit call below, after the grid and date controls are set up.
            MppAc6rkQ0 = true;

            RefreshTheData(null, EventArgs.Empty);
            InitializeHelp();
        }

        /// <summary>
        /// 显示凭证
        /// </summary>
        void CertificateColumn_Click(object sender, EventArgs e)
        {
            DataRow row = MHMS2nt3SR.GetFocusedDataRow();
            // With no focused row or no stored file name, nothing is opened.
            if (row == null) return;

            string filename = row[GetResourceString(97338)] as string;
            if (string.IsNullOrEmpty(filename)) return;
                            
            // The name is appended directly, so the configured voucher path must already end with
            // a directory separator.
            string certificateFile = SysCfg.m_strCertificatePath + filename;  //票退路劲
            if (!File.Exists(certificateFile))
            {
                // A missing voucher file shows a message and stops before any copy.
                MessageBox.Show(GetResourceString(144954));
                return;
            }

            string strDestPath = ThisPublic.GetTempPath() + filename;
            // The file is opened from a copy in the temp folder, and only if the copy reports
            // success.
            if (ThisPublic.CopyFileBroken(certificateFile, strDestPath))
            {
                // Process pending window messages before handing the file to the external opener.
                Application.DoEvents();
                ThisPublic.OpenFile(strDestPath);
            }
        }

        /// <summary>
        /// 帮助菜单
        /// </summary>
        private void InitializeHelp()
        {
            //历史明细
            HelpHelper.Instance.SetHelp(this, HelpType.历史明细统计);
            HelpHelper.Instance.SetHelp(OHQAnq0pyd, HelpType.历史明细统计);
            HelpHelper.Instance.SetHelp(b2bAf7ZMeZ, HelpType.历史明细统计);
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        public void RefreshTheData(object sender, EventArgs e)
        {
            // Stays false until the Load handler finishes setup, so events raised before then do
            // not query the database.
            if (!MppAc6rkQ0) return;

            string sSql = ThisPublic.DataAccessProvider.BuildGetSubSheetsSQL();
            // The date condition is added only when the date-type box is not set to this resource
            // text. The clause below is always appended.
            if (gvISu3F4Lw.Text != GetResourceString(4248))
            {
                sSql += string.Format(GetResourceString(4256), DevDateEdit.GetDateCondition(R2LAwJmPpZ, tYhSzBrKc7, DevDateEdit.FormatType.DateTime, GetResourceString(4282)));
            }
            sSql += string.Format(GetResourceString(4290), new object[0]);

            DataTable dt = ThisPublic.DBHelper.FillDataTable(sSql);
            // When the query gives no table, the grid keeps its previous data.
            if (dt == null) return;

            // This image column is filled here, not by the query, and is the column whose editor
            // opens the voucher.
            dt.Columns.Add(GetResourceString(123142), typeof(Image));
            foreach (DataRow row in dt.Rows)
            {
                // A row whose file name is an empty string gets no voucher icon.
                if ((row[GetResourceString(97338)] as string) == "") continue;
                row[GetResourceString(123142)] = Properties.Resources.Certificate;
            }
            // Accept the icon values just written so the rows do not start out marked as modified.
            dt.AcceptChanges();
            t8dSkwZSWa.DataSource = dt;

            ThisPublic.SetDtFieldNull(dt, new string[] { GetResourceString(8914), GetResourceString(8510), GetResourceString(8556) });
            ApplyFilter();
        }

        /// <summary>
        /// 过滤当前数据
        /// </summary>
        private void ApplyFilter()
        {
            DataTable dt = t8dSkwZSWa.DataSource as DataTable;
            if (dt == null) return;

            string sFilter = GetCheckFilter();
            string sExtra = GetExtraFilter();
            // Both parts present: join them with the combining format. Only the extra part: use it
            // alone. Only the check part: keep it as it is. Both empty: the empty string clears
            // the row filter.
            if (sFilter != "" && sExtra != "")
            {
                sFilter = string.Format(GetResourceString(4378), sFilter, sExtra);
            }
            else if (sExtra != "")
            {
                sFilter = sExtra;
            }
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
            WmESJmA2K7.Checked = cvUAQAywmW.Checked;
            bl7SRKsoOS.Checked = cvUAQAywmW.Checked;
            j4KSCBT5c5.Checked = cvUAQAywmW.Checked;
            SNGSadw2UW.Checked = cvUAQAywmW.Checked;
            SAQS3VEENM.Checked = cvUAQAywmW.Checked;
            jZNSbjHDB9.Checked = cvUAQAywmW.Checked;
            WdhSlawdDo.Checked = cvUAQAywmW.Checked;
            TfoS9S5HCE.Checked = cvUAQAywmW.Checked;
            MRiSYBl00b.Checked = cvUAQAywmW.Checked;
            dhVSPDklB5.Checked = cvUAQAywmW.Checked;
            qpmSLmS1nb.Checked = cvUAQAywmW.Checked;
            UvYSySnAOu.Checked = cvUAQAywmW.Checked;
        }

        private void btnResetColumnWidth_Click(object sender, EventArgs e)
        {
            ResetColumnWidth();
        }

        private void ResetColumnWidth()
        {
            GridHelper.ResetColumnWidth(this, MHMS2nt3SR);
        }

        /// <summary>画单元格</summary>
        void dlgDetailHistory_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            DataRow row = MHMS2nt3SR.GetDataRow(e.RowHandle);
            if (row == null) return;

            long iTagID = (long)row[GetResourceString(144986)];
            if (iTagID <= 0 || iTagID > 9) return;

            // Tag IDs 1 to 9 map to slots 0 to 8 of the tag colour table, so tag 3 takes slot 2.
            // Any other ID, including 0, returns at the check above and the cell keeps its default
            // colour.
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

        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            CashFlowActions.ShowOperDialog(OperType.应收款项, this);
        }

        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            CashFlowActions.ShowOperDialog(OperType.应付款项, this);
        }

        /// <summary>修改标签</summary>
        private void modifyTag_Click(object sender, EventArgs e)
        {
            DataRow row = MHMS2nt3SR.GetFocusedDataRow();
            CashFlowActions.ShowOperDialog(OperType.ModifyTag, this, row);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataRow row = MHMS2nt3SR.GetFocusedDataRow();
            CashFlowActions.ShowOperDialog(OperType.删除, this, row);
        }

        private void toolStripMenuItem11_Click(object sender, EventArgs e)
        {
            CashFlowActions.ShowOperDialog(OperType.借款, this);
        }

        private void toolStripMenuItem12_Click(object sender, EventArgs e)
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

        private void toolStripMenuItem14_Click(object sender, EventArgs e)
        {
            CashFlowActions.ShowOperDialog(OperType.转出, this);
        }

        private void resetTableColumnWidthToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ResetColumnWidth();
        }

        private void ExportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DockControlBase.ExportToExcel(this, MHMS2nt3SR);
        }

        private void ColumnChooserToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GridHelper.ShowColumnChooser(MHMS2nt3SR);
        }

        private void DefaultColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int[] intIndexs = MHMS2nt3SR.GetSelectedRows();
            // With no rows selected, the colour is left unchanged.
            if (intIndexs.Length == 0) return;
            SetMeun(TagColorType.tctColorDefault);
        }
    }
}
