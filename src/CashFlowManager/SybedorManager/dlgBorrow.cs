/*
 * Dialog for entering or editing a borrowing bill. On load it fills the employee, payment-type,
 * voucher and account lookups and sets the subject picker to expenditure subjects. Changing the
 * account, the borrower or the amount recomputes the two read-only amounts through ShowAmounts.
 * ShowBill copies an existing row into the controls, and m_rowEdit holds that row. GetBillInfo
 * validates the input and turns it into a BorrowInfo.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CashFlowManager.BillPrint;
using CashFlowManager.TelvoNorr;
using CashFlowManager.Data;
using CashFlowManager.Data.Model;
using CashFlowManager.Report;
using CashFlowManager.Temp;
using CashFlowManager.TempInstance;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using BrideDex;
using BrideDex.Db;
using BrideDex.Dev;
using BrideDex.Dev.Temp;
using BrideDex.Utility;

namespace CashFlowManager.SybedorManager
{
    /// <summary>
    /// 借款单
    /// </summary>
    public partial class dlgBorrow : dlgBaseAddEdit, IInOutProxy
    {
        public dlgBorrow()
        {
            InitializeComponent();
            m_operType = OperType.借款;
        }

        private void dlgBorrow_Load(object sender, EventArgs e)
        {
            DevGridLookUpEditListInstance.EmployeeQuery(gridLookUpEdit借款人员, true, true, true);
            DevGridLookUpEditListInstance.PayTypeQuery(gridLookUpEdit支付方式, true, true, true);
            DevGridLookUpEditListInstance.VoucherQuery(gridLookUpEdit凭证, true, true, true);
            DevGridLookUpEditListInstance.AccountQuery(gridLookUpEdit交易账户, true, true, true);
            controlGoodsType.SetFields("SName", "科目", "SName", "SName");
            controlGoodsType.Args = SubjectType.支出科目;
            // The picker passes its Args back to this callback, so the subjects loaded follow the
            // SubjectType set on the line above.
            controlGoodsType.OnQueryData = (s, args) => DataMgr.Instance.GetSubject((SubjectType)args, true);
        }

        private void gridLookUpEdit交易账户_EditValueChanged(object sender, EventArgs e)
        {
            ShowAmounts();
        }

        private void gridLookUpEdit借款人员_EditValueChanged(object sender, EventArgs e)
        {
            ShowAmounts();
        }

        private void calcEdit借款金额_EditValueChanged(object sender, EventArgs e)
        {
            ShowAmounts();
        }

        /// <summary>
        /// 账户余额，和借款人借了这笔钱后的尚欠金额
        /// </summary>
        protected override void ShowAmounts()
        {
            calcEdit账户余额.Value = Amount("账户", "账户余额", ID(gridLookUpEdit交易账户));
            long id = ID(gridLookUpEdit借款人员);
            // The new debt is the borrower's current debt plus the amount typed in this dialog.
            decimal owed = Amount("员工", "尚欠金额", id) + calcEdit借款金额.Value;
            // When editing, the same employee's debt already holds this bill's stored loan, so it
            // is taken out to avoid counting it twice. Example: debt 500 with this bill at 200,
            // amount changed to 300, gives 500 + 300 - 200 = 600.
            if (m_rowEdit != null && Convert.ToInt64(m_rowEdit["员工ID"]) == id)
                owed -= Convert.ToDecimal(m_rowEdit["借款"]);
            calcEdit尚欠金额.Value = owed;
        }

        protected override void SetSubject(object id)
        {
            // A null id leaves the picker's current subject unchanged.
            if (id != null)
                controlGoodsType.EditID = Convert.ToInt32(id);
        }

        protected override void ShowBill(DataRow row)
        {
            base.ShowBill(row);
            gridLookUpEdit借款人员.EditValue = row["员工ID"];
            gridLookUpEdit支付方式.EditValue = row["支付方式ID"];
            gridLookUpEdit凭证.EditValue = row["凭证ID"];
            gridLookUpEdit交易账户.EditValue = row["账户ID"];
            controlGoodsType.EditID = Convert.ToInt32(row["科目ID"]);
            calcEdit借款金额.EditValue = row["借款"];
        }

        protected override BillInfoBase GetBillInfo()
        {
            // The || chain stops at the first failed check, so the later checks do not run, and
            // null means no bill is built.
            if (IsEmpty(gridLookUpEdit借款人员, "请选择借款人员！") || IsEmpty(gridLookUpEdit交易账户, "请选择账户！")
                || IsZero(calcEdit借款金额, "金额必须大于零！"))
                return null;
            BorrowInfo info = new BorrowInfo();
            info.账户ID = ID(gridLookUpEdit交易账户);
            info.科目ID = controlGoodsType.EditID;
            info.员工ID = ID(gridLookUpEdit借款人员);
            // The entered decimal is stored as a double on the bill.
            info.借款 = (double)calcEdit借款金额.Value;
            info.支付方式ID = ID(gridLookUpEdit支付方式);
            info.凭证ID = ID(gridLookUpEdit凭证);
            return info;
        }
    }
}
