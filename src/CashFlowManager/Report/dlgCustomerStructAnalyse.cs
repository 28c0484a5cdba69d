/*
 * Builds a per-customer share report through ShareBy, then enables the kind choice and a chart.
 */
namespace CashFlowManager.Report
{
    /// <summary>
    /// 客户结构分析：各客户在收入（或支出）中的金额与占比
    /// </summary>
    public class dlgCustomerStructAnalyse : dlgReportBase
    {
        public dlgCustomerStructAnalyse()
            : base("客户结构分析", ShareBy("k.客户名称 AS 客户", "JOIN 客户 k ON k.ID = s.客户ID", "k.ID"), "客户", "金额", "占比")
        {
            UseKind();
            UseChart(true);
        }
    }
}
