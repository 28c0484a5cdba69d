/*
 * Prints one bill. It asks for a printer through ThisPublic.ShowPrinterMsg and stops if the answer
 * is an empty string; otherwise it stores the answer as the shared current printer name. The
 * bill's 操作类型 then picks one of six printer objects, which receives the bill info through SetArgs
 * and then prints, with preview set by SysCfg. The small internal helpers take and return object
 * and cast to the concrete types, so an argument of the wrong type fails with InvalidCastException
 * at the cast.
 */
using BrideDex.Contract;
using CashFlowManager.Data;
using System.Windows.Forms;
using BrideDex;

namespace CashFlowManager.BillPrint
{
    public class BillPrintManage
    {
        public static void ShowPrint(BillCommonInfo info)
        {
            // An empty string here ends the call before any printer name is stored or printer
            // object is made. The comparison is by string value, so a null message does not match
            // and the call goes on.
            string printMsg = (string)GetPrinterMessage();
            if(StringEquals(printMsg, ""))
                return;
            SetPrinterName(printMsg);

            IBillPrint bp = null;
            // Most operation types come in pairs that share one printer: for example 转入 and 转出
            // both go to the transfer printer, while 报账还款 and 借款 each have their own.
            switch(info.操作类型)
            {
                case CashFlowManager.Data.OperType.收入:
                case CashFlowManager.Data.OperType.支出:
                case CashFlowManager.Data.OperType.应收入账:
                case CashFlowManager.Data.OperType.应付入账:
                    bp = (IBillPrint)CreateInOutPrint();
                    break;
                case CashFlowManager.Data.OperType.转入:
                case CashFlowManager.Data.OperType.转出:
                    bp = (IBillPrint)CreateTransferPrint();
                    break;
                case CashFlowManager.Data.OperType.应收款项:
                case CashFlowManager.Data.OperType.应付款项:
                    bp = (IBillPrint)CreateRecPayPrint();
                    break;
                case CashFlowManager.Data.OperType.其他收入:
                case CashFlowManager.Data.OperType.其他支出:
                    bp = (IBillPrint)CreateInnerInOutPrint();
                    break;
                case CashFlowManager.Data.OperType.报账还款:
                    bp = (IBillPrint)CreateBorrowPayPrint();
                    break;
                case CashFlowManager.Data.OperType.借款:
                    bp = (IBillPrint)CreateBorrowPrint();
                    break;
                default:
                    break;
            }

            // The bill info is handed over before Print is called, and the preview flag is read
            // from configuration only at print time.
            SetPrintArgs(bp, info);
            PrintBill(bp, IsPrintPreviewEnabled());
        }

        internal static object GetPrinterMessage()
        {
            return ThisPublic.ShowPrinterMsg();
        }

        internal static bool StringEquals(object left, object right)
        {
            return (string)left == (string)right;
        }

        internal static void SetPrinterName(object printerName)
        {
            BrideDex.Print.PublicFunc.CurrPrinterName = (string)printerName;
        }

        internal static object CreateInOutPrint()
        {
            return printInOut.Create();
        }

        internal static object CreateRecPayPrint()
        {
            return printRecPay.Create();
        }

        internal static object CreateTransferPrint()
        {
            return printTransfer.Create();
        }

        internal static object CreateBorrowPrint()
        {
            return printBorrow.Create();
        }

        internal static object CreateBorrowPayPrint()
        {
            return printBorrowPay.Create();
        }

        internal static object CreateInnerInOutPrint()
        {
            return printInnerInOut.Create();
        }

        internal static void SetPrintArgs(object billPrint, object info)
        {
            ((IBillPrint)billPrint).SetArgs((BillCommonInfo)info);
        }

        internal static bool IsPrintPreviewEnabled()
        {
            return SysCfg.Config_BillPrintPreview;
        }

        internal static void PrintBill(object billPrint, bool bPreview)
        {
            ((IBillPrint)billPrint).Print(bPreview);
        }
    }
}
