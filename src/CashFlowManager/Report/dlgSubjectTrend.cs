/*
 * Monthly income, expense and net for the one subject picked in the item box, grouped by
 * year-month and charted by month.
 */
namespace CashFlowManager.Report
{
    /// <summary>
    /// 科目发展趋势分析：所选科目各月的收入、支出与净额
    /// </summary>
    public class dlgSubjectTrend : dlgReportBase
    {
        public dlgSubjectTrend()
            : base("科目发展趋势分析", InOutBy("strftime('%Y-%m', s.日期) AS 月份", "", " AND s.科目ID = @id", "月份"), "月份", "收入", "支出", "净额")
        {
            UseItems("科目", "SELECT ID, SName FROM CF_SubjectType ORDER BY ID");
            UseChart(false);
        }
    }
}
