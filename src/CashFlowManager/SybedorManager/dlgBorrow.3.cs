using System.Windows.Forms;
using CashFlowManager.BillPrint;
using CashFlowManager.TelvoNorr;
using CashFlowManager.Data;
using CashFlowManager.Report;
using CashFlowManager.Temp;
using CashFlowManager.TempInstance;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using BrideDex;
using BrideDex.Db;
using BrideDex.Dev;
using BrideDex.Dev.DevExtension;
using BrideDex.Dev.Temp;
using BrideDex.Dev.Upgrade;
using BrideDex.Utility;

namespace CashFlowManager.SybedorManager
{
    /// <summary>
    /// 借款单
    /// </summary>
    public partial class dlgBorrow : dlgBaseAddEdit, IInOutProxy
    {
    }
}
