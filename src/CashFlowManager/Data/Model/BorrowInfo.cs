namespace CashFlowManager.Data.Model
{
    public class BorrowInfo:BillInfoBase
    {
        /// <summary>
        /// 账户ID
        /// </summary>
        public long 账户ID;
        /// <summary>
        /// 科目id
        /// </summary>
        public long 科目ID;
        /// <summary>
        /// 借款人
        /// </summary>
        public long 员工ID;
        /// <summary>
        /// These four amounts are plain doubles and the class itself never checks their signs or
        /// links them together.
        /// </summary>
        public double 借款;
        public double 报账;
        public double 还款;
        public double 支现;
        /// <summary>
        /// 支付方式，现金、银行代发等
        /// </summary>
        public long 支付方式ID;
        /// <summary>
        /// 凭证ID,如果为Id，则代表这张单据没出花名册
        /// </summary>
        public long 凭证ID;
        public BorrowInfo()
        {
        }
    }
}
