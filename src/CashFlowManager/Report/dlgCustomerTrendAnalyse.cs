/*
 * Monthly totals limited by s.客户ID = @id. UseItems supplies the customer list, ordered by ID, from
 * which the customer is chosen.
 */
namespace CashFlowManager.Report
{
    /// <summary>
    /// 客户趋势分析：所选客户各月的收入、支出与净额
    /// </summary>
    public class dlgCustomerTrendAnalyse : dlgReportBase
    {
        public dlgCustomerTrendAnalyse()
            : base("客户趋势分析", InOutBy("strftime('%Y-%m', s.日期) AS 月份", "", " AND s.客户ID = @id", "月份"), "月份", "收入", "支出", "净额")
        {
            UseItems("客户", "SELECT ID, 客户名称 FROM 客户 ORDER BY ID");
            UseChart(false);
        }
    }
}
