/*
 * Opens a saved bill in the editor that matches its type and returns the printer chosen for bills.
 * EditByRow maps each OperType to a dialog, loads the bill by ID and shows it modally. Types
 * without a dialog return false without opening anything.
 */
using System.Windows.Forms;
using CashFlowManager.Temp;

namespace CashFlowManager.Data
{
    /// <summary>
    /// 公用操作：单据的修改和打印机
    /// </summary>
    public static partial class ThisPublic
    {
        /// <summary>
        /// 打开保存过的单据以便修改，保存后返回 true
        /// </summary>
        public static bool EditByRow(OperType operType, long id)
        {
            dlgBaseAddEdit dlg;
            switch (operType)
            {
                case OperType.收入: dlg = new TelvoNorr.dlgInOutIn(); break;
                case OperType.支出: dlg = new TelvoNorr.dlgInOutOut(); break;
                case OperType.转入:
                // Both halves of a transfer open the same transfer dialog.
                case OperType.转出: dlg = new TelvoNorr.dlgTrans(); break;
                case OperType.应收款项: dlg = new TelvoNorr.dlgRecPayRec(); break;
                case OperType.应付款项: dlg = new TelvoNorr.dlgRecPayPay(); break;
                case OperType.应收入账: dlg = new TelvoNorr.dlgInOutInRec(); break;
                case OperType.应付入账: dlg = new TelvoNorr.dlgInOutOutPay(); break;
                case OperType.借款: dlg = new SybedorManager.dlgBorrow(); break;
                case OperType.报账还款: dlg = new SybedorManager.dlgBorrowPay(); break;
                case OperType.其他收入: dlg = new SybedorManager.dlgIncomeExpenseIncome(); break;
                case OperType.其他支出: dlg = new SybedorManager.dlgIncomeExpenseExpense(); break;
                default: return false;
            }
            // LoadBill runs before ShowDialog, so the dialog opens already filled; the using block
            // disposes the dialog after it closes, whatever the result.
            using (dlg)
            {
                dlg.LoadBill(id);
                return dlg.ShowDialog() == DialogResult.OK;
            }
        }

        /// <summary>
        /// 单据打印机：系统设置中选定的打印机；没有选定时提示并返回 ""（不打印）
        /// </summary>
        public static string ShowPrinterMsg()
        {
            if (string.IsNullOrEmpty(SysCfg.m_strPrinterName))
            {
                BrideDex.Dev.PublicFunc.MsgInformation("请先在系统设置中选择单据打印机！");
                return "";
            }
            return SysCfg.m_strPrinterName;
        }
    }
}
