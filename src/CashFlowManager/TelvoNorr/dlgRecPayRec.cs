/*
 * Records a receivable bill for one customer and subject, and a payable bill through the
 * dlgRecPayPay subclass. The base dialog drives loading and saving. This class fills the customer
 * and subject lookups and shows the customer's current 应收应付 balance. It builds a RecPayInfo whose
 * outstanding amount is the bill amount minus what has already been settled against the bill.
 */
using System;
using System.Data;
using CashFlowManager.BillPrint;
using CashFlowManager.Data;
using CashFlowManager.Data.Model;
using CashFlowManager.Temp;
using CashFlowManager.TempInstance;
using BrideDex.Dev;

namespace CashFlowManager.TelvoNorr
{
    /// <summary>
    /// 应收款项：客户欠下的一笔钱，记入客户的应收应付，入账（dlgInOutInRec）时收回。应付款项同此
    /// </summary>
    public partial class dlgRecPayRec : dlgBaseAddEdit
    {
        public dlgRecPayRec()
        {
            InitializeComponent();
            // dlgRecPayPay overwrites this after this constructor has run; that works because the
            // type is read only when the form loads and when a bill is saved.
            m_operType = OperType.应收款项;
        }

        private void dlgRecPayRec_Load(object sender, EventArgs e)
        {
            DevGridLookUpEditListInstance.CustomerQuery(gridLookUpEdit客户, true, true, true);
            // Receivables pick from income subjects and payables from expense subjects, so the
            // list depends on the type set by the constructor.
            DevGridLookUpEditListInstance.SubjectQuery(gridLookUpEdit科目, m_operType == OperType.应收款项 ? SubjectType.收入科目 : SubjectType.支出科目, true, true, true);
        }

        private void gridLookUpEdit客户_EditValueChanged(object sender, EventArgs e)
        {
            ShowAmounts();
        }

        protected override void ShowAmounts()
        {
            calcEdit应收应付.Value = Amount("客户", "应收应付", ID(gridLookUpEdit客户));
        }

        protected override void SetSubject(object id)
        {
            gridLookUpEdit科目.EditValue = id;
        }

        protected override void ShowBill(DataRow row)
        {
            base.ShowBill(row);
            gridLookUpEdit客户.EditValue = row["客户ID"];
            gridLookUpEdit科目.EditValue = row["科目ID"];
            // In edit mode the amount box takes the stored bill amount from the row's 应收应付 column.
            calcEdit金额.EditValue = row["应收应付"];
        }

        protected override BillInfoBase GetBillInfo()
        {
            if (IsEmpty(gridLookUpEdit客户, "请选择客户！") || IsZero(calcEdit金额, "金额必须大于零！"))
                return null;
            RecPayInfo info = new RecPayInfo();
            info.客户ID = ID(gridLookUpEdit客户);
            info.科目ID = ID(gridLookUpEdit科目);
            info.应收应付 = (double)calcEdit金额.Value;
            // Example: an edited bill with 200 already settled and a new amount of 500 gives 尚欠金额
            // 300, while an amount of 150 is refused below. A new bill has nothing settled, so the
            // whole amount is owed.
            info.入账金额 = m_rowEdit == null ? 0 : Convert.ToDouble(m_rowEdit["入账金额"]);
            if (info.应收应付 < info.入账金额)
            {
                PublicFunc.MsgInformation("金额不能小于已入账的金额！");
                return null;
            }
            info.尚欠金额 = info.应收应付 - info.入账金额;
            return info;
        }

        protected override BillCommonInfo GetPrintingInfo()
        {
            BillCommonInfo bci = base.GetPrintingInfo();
            bci.客户 = gridLookUpEdit客户.Text;
            bci.事由 = gridLookUpEdit科目.Text;
            bci.收支金额 = (double)calcEdit金额.Value;
            return bci;
        }
    }

    /// <summary>
    /// 应付款项：欠客户的一笔钱
    /// </summary>
    public class dlgRecPayPay : dlgRecPayRec
    {
        public dlgRecPayPay()
        {
            m_operType = OperType.应付款项;
        }
    }
}
