/*
 * Report of income, expense and net per handler over the chosen date range, grouped by 经手人ID.
 */
namespace CashFlowManager.Report
{
    /// <summary>
    /// 客户经理统计(审查)：各经手人的收入、支出与净额
    /// </summary>
    public class dlgEmployeeSta : dlgReportBase
    {
        public dlgEmployeeSta()
            : base("客户经理统计(审查)", InOutBy("IFNULL(e.姓名, '') AS 经手人", "LEFT JOIN 员工 e ON e.ID = s.经手人ID", "", "s.经手人ID"), "经手人", "收入", "支出", "净额")
        {
        }
    }
}
