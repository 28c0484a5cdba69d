/*
 * Per-customer income and expense totals, joining entries to customers and grouping by customer
 * ID.
 */
namespace CashFlowManager.Report
{
    /// <summary>
    /// 客户收支：各客户的收入、支出与净额
    /// </summary>
    public class dlgCustomerInOut : dlgReportBase
    {
        public dlgCustomerInOut()
            : base("客户收支", InOutBy("k.客户名称 AS 客户", "JOIN 客户 k ON k.ID = s.客户ID", "", "k.ID"), "客户", "收入", "支出", "净额")
        {
        }
    }
}
