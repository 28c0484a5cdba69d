/*
 * One dialog serves income, expense and receivable/payable booking bills, and the subclasses
 * differ only in the m_operType their constructors set. Load fills the lookup lists, with the
 * subject list chosen by direction. OnLoad then pre-fills a new booking from DrRec. ShowBill loads
 * a saved row and, for a booking opened without DrRec, fetches that row through 相关单据ID.
 * GetBillInfo checks the inputs, caps a booking at Owed(), and builds the InOutInfo to save, so
 * callers should set DrRec before showing a new booking.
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
    /// 收入单：一笔钱收入账户。支出单、其他收支单和应收、应付入账单是同一个窗口：
    /// 入账单记下所入账的应收应付单据（DrRec），保存后该单据的尚欠金额减少
    /// </summary>
    public partial class dlgInOutIn : dlgBaseAddEdit, IInOutProxy
    {
        public dlgInOutIn()
        {
            InitializeComponent();
            // Subclass constructors run after this one and overwrite m_operType, so the subclass
            // type is already in effect when Load runs.
            m_operType = OperType.收入;
        }

        /// <summary>
        /// 入账的应收款项或应付款项（收支表的一行）
        /// </summary>
        public DataRow DrRec { get; set; }

        private bool IsIncome
        {
            // True for income-side types; it picks the income subject list and the 收入 column
            // instead of 支出.
            get { return m_operType == OperType.收入 || m_operType == OperType.其他收入 || m_operType == OperType.应收入账; }
        }

        private bool IsBooking
        {
            // True only for the two booking types, which tie the bill to DrRec and limit its
            // amount.
            get { return m_operType == OperType.应收入账 || m_operType == OperType.应付入账; }
        }

        private void dlgInOutIn_Load(object sender, EventArgs e)
        {
            DevGridLookUpEditListInstance.CustomerQuery(gridLookUpEdit客户, true, true, true);
            DevGridLookUpEditListInstance.SubjectQuery(gridLookUpEdit科目, IsIncome ? SubjectType.收入科目 : SubjectType.支出科目, true, true, true);
            DevGridLookUpEditListInstance.PayTypeQuery(gridLookUpEdit支付方式, true, true, true);
            DevGridLookUpEditListInstance.VoucherQuery(gridLookUpEdit凭证, true, true, true);
            DevGridLookUpEditListInstance.AccountQuery(gridLookUpEdit交易账户, true, true, true);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Without DrRec there is nothing to pre-fill, so plain income and expense bills stop
            // here.
            if (DrRec == null)
                return;
            gridLookUpEdit客户.EditValue = DrRec["客户ID"];
            gridLookUpEdit客户.Enabled = false;
            // Only a new bill defaults the subject and amount from DrRec; when editing, ShowBill
            // has already filled them from the saved row.
            if (m_rowEdit == null)
            {
                gridLookUpEdit科目.EditValue = DrRec["科目ID"];
                calcEdit金额.EditValue = Owed();
            }
        }

        /// <summary>
        /// 所入账单据还可入账的金额（修改时加上本单原来的金额）
        /// </summary>
        private decimal Owed()
        {
            decimal owed = Amount("收支", "尚欠金额", (long)DrRec["ID"]);
            // When editing, the bill's own saved amount is added back so it can be re-entered, for
            // example 300 still owed plus 200 on this bill allows up to 500.
            return m_rowEdit == null ? owed : owed + Convert.ToDecimal(m_rowEdit[IsIncome ? "收入" : "支出"]);
        }

        private void gridLookUpEdit交易账户_EditValueChanged(object sender, EventArgs e)
        {
            ShowAmounts();
        }

        protected override void ShowAmounts()
        {
            // Refreshes the read-only balance from the 账户 table for the chosen account whenever
            // the account lookup changes.
            calcEdit账户余额.Value = Amount("账户", "账户余额", ID(gridLookUpEdit交易账户));
        }

        protected override void SetSubject(object id)
        {
            gridLookUpEdit科目.EditValue = id;
        }

        protected override void ShowBill(DataRow row)
        {
            if (DrRec == null && IsBooking)
            {
                // If no 收支 row matches 相关单据ID, DrRec stays null and GetBillInfo later refuses to
                // save.
                DataTable dt = DataMgr.Instance.ExecuteForTable("SELECT * FROM 收支 WHERE ID=@id", "id", row["相关单据ID"]);
                DrRec = dt.Rows.Count > 0 ? dt.Rows[0] : null;
            }
            base.ShowBill(row);
            gridLookUpEdit客户.EditValue = row["客户ID"];
            gridLookUpEdit科目.EditValue = row["科目ID"];
            gridLookUpEdit支付方式.EditValue = row["支付方式ID"];
            gridLookUpEdit凭证.EditValue = row["凭证ID"];
            gridLookUpEdit交易账户.EditValue = row["账户ID"];
            // Reads the amount from 收入 or 支出 according to direction, the same column GetBillInfo
            // writes.
            calcEdit金额.EditValue = row[IsIncome ? "收入" : "支出"];
        }

        protected override BillInfoBase GetBillInfo()
        {
            // A booking with no DrRec is rejected before other checks, because later steps read
            // DrRec["ID"].
            if (IsBooking && DrRec == null)
            {
                PublicFunc.MsgInformation("没有要入账的应收应付款项！");
                return null;
            }
            if (IsEmpty(gridLookUpEdit交易账户, "请选择账户！") || IsZero(calcEdit金额, "金额必须大于零！"))
                return null;
            // With 300 owed, 350 is rejected and 300 is accepted.
            if (IsBooking && calcEdit金额.Value > Owed())
            {
                PublicFunc.MsgInformation("入账金额不能大于尚欠金额！");
                return null;
            }
            InOutInfo info = new InOutInfo();
            info.账户ID = ID(gridLookUpEdit交易账户);
            info.科目ID = ID(gridLookUpEdit科目);
            info.客户ID = ID(gridLookUpEdit客户);
            info.支付方式ID = ID(gridLookUpEdit支付方式);
            info.凭证ID = ID(gridLookUpEdit凭证);
            // Only one of 收入 and 支出 is set, chosen by direction.
            if (IsIncome)
                info.收入 = (double)calcEdit金额.Value;
            else
                info.支出 = (double)calcEdit金额.Value;
            // Only bookings record the related bill ID.
            if (IsBooking)
                info.相关单据ID = (long)DrRec["ID"];
            return info;
        }

        protected override BillCommonInfo GetPrintingInfo()
        {
            // Starts from the base printing info and adds the lookup display texts and the amount.
            BillCommonInfo bci = base.GetPrintingInfo();
            bci.客户 = gridLookUpEdit客户.Text;
            bci.事由 = gridLookUpEdit科目.Text;
            bci.收支账户 = gridLookUpEdit交易账户.Text;
            bci.收支金额 = (double)calcEdit金额.Value;
            bci.收支方式 = gridLookUpEdit支付方式.Text;
            bci.凭证 = gridLookUpEdit凭证.Text;
            return bci;
        }
    }

    /// <summary>
    /// 支出单
    /// </summary>
    public class dlgInOutOut : dlgInOutIn
    {
        public dlgInOutOut()
        {
            m_operType = OperType.支出;
        }
    }

    /// <summary>
    /// 应收入账：收回应收款项 DrRec 的钱
    /// </summary>
    public class dlgInOutInRec : dlgInOutIn
    {
        public dlgInOutInRec()
        {
            m_operType = OperType.应收入账;
        }
    }

    /// <summary>
    /// 应付入账：付出应付款项 DrRec 的钱
    /// </summary>
    public class dlgInOutOutPay : dlgInOutIn
    {
        public dlgInOutOutPay()
        {
            m_operType = OperType.应付入账;
        }
    }
}
