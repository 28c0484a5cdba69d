/*
 * Dock panel that shows the first table of a report document's data set in a grid. Toolbar buttons
 * print or export it under the window title, and ExportData lets callers export without the
 * button.
 */
using System;
using CashFlowManager.Data;
using WeifenLuo.WinFormsUI.Docking;

namespace CashFlowManager.Report
{
    /// <summary>
    /// 报表预览：以表格显示报表文档的数据，可打印、导出
    /// </summary>
    public partial class dlgReportView : DockContent
    {
        /// <summary>
        /// 调用者设置的提示框开关
        /// </summary>
        public bool ShowSMessageBox = true;

        public dlgReportView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示报表文档的数据
        /// </summary>
        public void SetReport(CrySubReportDoc report)
        {
            // Only Tables[0] is shown; any other tables in the set are not displayed.
            gridControl.DataSource = report.ds.Tables[0];
        }

        /// <summary>
        /// 导出报表
        /// </summary>
        public void ExportData()
        {
            ThisPublic.Export(gridControl, Text);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            ThisPublic.Print(gridControl, Text);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            ExportData();
        }
    }
}
