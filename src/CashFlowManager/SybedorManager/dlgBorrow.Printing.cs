/*
 * Builds the bill header used when printing a borrowing slip. It reads the dialog's controls,
 * trims their text and copies them into a new BillCommonInfo, with a fixed title and the 借款
 * operation type.
 */
using System;
using DevExpress.XtraGrid.Views.Grid;
using CashFlowManager.Data;
using CashFlowManager.TelvoNorr;
using CashFlowManager.BillPrint;
using BrideDex;
using BrideDex.Dev;
using DevExpress.XtraEditors;

namespace CashFlowManager.SybedorManager
{
    public partial class dlgBorrow : Temp.dlgBaseAddEdit, IInOutProxy
    {        
        /// <summary>
        /// Values are read from the controls at call time, so the printout shows what is on screen
        /// now.
        /// </summary>
        protected override BillCommonInfo GetPrintingInfo()
        {
            BillCommonInfo bci = new BillCommonInfo();

            bci.标题 = "借款单";
            bci.单据编号 = (string)TrimString(GetControlText(textEdit单据编号));
            bci.摘要 = (string)TrimString(GetControlText(textEdit备注));
            bci.收支金额 = GetCalcEditValue(calcEdit借款金额);
            bci.收支账户 = (string)TrimString(GetControlText(gridLookUpEdit交易账户));
            bci.凭证 = (string)TrimString(GetControlText(gridLookUpEdit凭证));
            bci.收支方式 = (string)TrimString(GetControlText(gridLookUpEdit支付方式));
            bci.员工 = (string)TrimString(GetControlText(gridLookUpEdit借款人员));
            bci.经手人 = (string)TrimString(GetControlText(gridLookUpEdit经手人员));
            // Unboxing needs a date in dateEdit日期, since a null edit value makes this cast throw.
            bci.日期 = (DateTime)GetEditValue(dateEdit日期);

            bci.操作类型 = OperType.借款;
            // 事由 takes the trimmed text of controlGoodsType.
            bci.事由 = (string)TrimString(GetControlText(controlGoodsType));

            return bci;
        }
    }
}
