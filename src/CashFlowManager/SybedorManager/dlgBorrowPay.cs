/*
 * Edits the bill where an employee settles a loan with 报账 expenses and 还款 money, and is paid 支现
 * cash when the expenses exceed the debt. On load it fills the five lookups. Changing the employee
 * or the account refreshes the debt and balance boxes through ShowAmounts. ShowBill copies a
 * stored row into the controls. GetBillInfo checks the inputs and packs them into a BorrowInfo, or
 * returns null after showing a message. GetPrintingInfo turns the same controls into printable
 * fields.
 */
using System;
using System.Data;
using CashFlowManager.BillPrint;
using CashFlowManager.Data;
using CashFlowManager.Data.Model;
using CashFlowManager.TelvoNorr;
using CashFlowManager.Temp;
using CashFlowManager.TempInstance;
using BrideDex.Dev;

namespace CashFlowManager.SybedorManager
{
    /// <summary>
    /// 报账还款单：员工用报账的费用和还回的钱抵借款，报账超出所欠时支现给员工
    /// </summary>
    public partial class dlgBorrowPay : dlgBaseAddEdit, IInOutProxy
    {
        public dlgBorrowPay()
        {
            InitializeComponent();
            m_operType = OperType.报账还款;
        }

        private void dlgBorrowPay_Load(object sender, EventArgs e)
        {
            DevGridLookUpEditListInstance.EmployeeQuery(gridLookUpEdit报账人员, true, true, true);
            // The subject list offers only SubjectType.支出科目 subjects.
            DevGridLookUpEditListInstance.SubjectQuery(gridLookUpEdit科目, SubjectType.支出科目, true, true, true);
            DevGridLookUpEditListInstance.PayTypeQuery(gridLookUpEdit支付方式, true, true, true);
            DevGridLookUpEditListInstance.VoucherQuery(gridLookUpEdit凭证, true, true, true);
            DevGridLookUpEditListInstance.AccountQuery(gridLookUpEdit交易账户, true, true, true);
        }

        private void gridLookUpEdit报账人员_EditValueChanged(object sender, EventArgs e)
        {
            ShowAmounts();
        }

        private void gridLookUpEdit交易账户_EditValueChanged(object sender, EventArgs e)
        {
            ShowAmounts();
        }

        /// <summary>
        /// Reads the selected employee's 尚欠金额 and the selected account's 账户余额 through Amount; both
        /// change handlers call it, so either box stays current.
        /// </summary>
        protected override void ShowAmounts()
        {
            calcEdit尚欠金额.Value = Amount("员工", "尚欠金额", ID(gridLookUpEdit报账人员));
            calcEdit账户余额.Value = Amount("账户", "账户余额", ID(gridLookUpEdit交易账户));
        }

        protected override void SetSubject(object id)
        {
            gridLookUpEdit科目.EditValue = id;
        }

        /// <summary>
        /// The base fills the common fields first; setting the employee and account values then
        /// raises their EditValueChanged handlers when the value changes, which refreshes the shown
        /// amounts.
        /// </summary>
        protected override void ShowBill(DataRow row)
        {
            base.ShowBill(row);
            gridLookUpEdit报账人员.EditValue = row["员工ID"];
            gridLookUpEdit科目.EditValue = row["科目ID"];
            gridLookUpEdit支付方式.EditValue = row["支付方式ID"];
            gridLookUpEdit凭证.EditValue = row["凭证ID"];
            gridLookUpEdit交易账户.EditValue = row["账户ID"];
            calcEdit报账.EditValue = row["报账"];
            calcEdit还款.EditValue = row["还款"];
            calcEdit支现.EditValue = row["支现"];
        }

        protected override BillInfoBase GetBillInfo()
        {
            if (IsEmpty(gridLookUpEdit报账人员, "请选择报账人员！"))
                return null;
            // No amount may be negative and at least one must be positive: 0, 0, 0 is rejected,
            // and so is 报账 -5 even with 还款 100.
            if (calcEdit报账.Value < 0 || calcEdit还款.Value < 0 || calcEdit支现.Value < 0 || calcEdit报账.Value + calcEdit还款.Value + calcEdit支现.Value == 0)
            {
                PublicFunc.MsgInformation("请填写报账、还款或支现的金额！");
                return null;
            }
            // An account is required only when money moves. 报账 200 with 还款 0 and 支现 0 passes
            // without one.
            if (calcEdit还款.Value + calcEdit支现.Value > 0 && IsEmpty(gridLookUpEdit交易账户, "请选择账户！"))
                return null;
            BorrowInfo info = new BorrowInfo();
            info.员工ID = ID(gridLookUpEdit报账人员);
            info.科目ID = ID(gridLookUpEdit科目);
            info.支付方式ID = ID(gridLookUpEdit支付方式);
            info.凭证ID = ID(gridLookUpEdit凭证);
            info.账户ID = ID(gridLookUpEdit交易账户);
            info.报账 = (double)calcEdit报账.Value;
            info.还款 = (double)calcEdit还款.Value;
            info.支现 = (double)calcEdit支现.Value;
            return info;
        }

        protected override BillCommonInfo GetPrintingInfo()
        {
            BillCommonInfo bci = base.GetPrintingInfo();
            bci.员工 = gridLookUpEdit报账人员.Text;
            // The 事由 text carries the subject and all three amounts at two decimals.
            bci.事由 = string.Format("{0} 报账 {1:0.00}，还款 {2:0.00}，支现 {3:0.00}", gridLookUpEdit科目.Text, calcEdit报账.Value, calcEdit还款.Value, calcEdit支现.Value);
            bci.收支账户 = gridLookUpEdit交易账户.Text;
            // Net cash through the account: 还款 300 with 支现 0 gives 300, and 还款 0 with 支现 120 gives
            // -120; 报账 does not enter it.
            bci.收支金额 = (double)(calcEdit还款.Value - calcEdit支现.Value);
            bci.收支方式 = gridLookUpEdit支付方式.Text;
            bci.凭证 = gridLookUpEdit凭证.Text;
            return bci;
        }
    }
}
