namespace CashFlowManager.Report
{
    using DevExpress.Utils;
    using DevExpress.XtraCharts;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using BrideDex;
    using BrideDex.Dev.Docking;
    using BrideDex.Interface;
    using System.Windows.Forms;
    using WeifenLuo.WinFormsUI.Docking;

    public partial class dlgAccountBalance : DockContent, IRefresh, IPrint, IExport
    {
    }
}
