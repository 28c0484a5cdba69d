using BrideDex.Dev;
using WeifenLuo.WinFormsUI.Docking;
using BrideDex.Interface;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BrideDex.Func;
using DevExpress.XtraGrid.Columns;

namespace CashFlowManager.TelvoNorr
{
    public partial class dlgRecPay : WeifenLuo.WinFormsUI.Docking.DockContent, BrideDex.Interface.IRefresh, BrideDex.Interface.IPrint, BrideDex.Interface.IExport
    {
    }
}
