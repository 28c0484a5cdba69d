/*
 * Monthly summary: InOutBy groups income and expense by the year-month text of each entry's date.
 */
namespace CashFlowManager.Report
{
    /// <summary>
    /// 月度汇总：各月的收入、支出与净额
    /// </summary>
    public class dlgCollectMonth : dlgReportBase
    {
        public dlgCollectMonth()
            : base("月度汇总", InOutBy("strftime('%Y-%m', s.日期) AS 月份", "", "", "月份"), "月份", "收入", "支出", "净额")
        {
        }
    }
}
