/*
 * Customer ledger report built from one grouped query. Only receivable and receivable-posting rows
 * within the date range are read, and CASE sums split them by type.
 */
namespace CashFlowManager.Report
{
    /// <summary>
    /// 客户总账：各客户的初始应收，本期的应收、入账，及这些应收尚欠的金额
    /// </summary>
    public class dlgCustomerGeneralAccount : dlgReportBase
    {
        /// <summary>
        /// The inner join and the type filter leave out customers with no such rows; 初始应收 comes
        /// from the customer row itself.
        /// </summary>
        public dlgCustomerGeneralAccount()
            : base("客户总账", "SELECT k.客户名称 AS 客户, k.初始应收 AS 初始应收" +
                ", SUM(CASE s.类型ID WHEN @应收款项 THEN s.应收应付 ELSE 0 END) AS 本期应收" +
                ", SUM(CASE s.类型ID WHEN @应收入账 THEN s.收入 ELSE 0 END) AS 本期入账" +
                ", SUM(CASE s.类型ID WHEN @应收款项 THEN s.尚欠金额 ELSE 0 END) AS 尚欠金额" +
                " FROM 收支 s JOIN 客户 k ON k.ID = s.客户ID" +
                " WHERE s.类型ID IN (@应收款项, @应收入账) AND date(s.日期) BETWEEN date(@from) AND date(@to) GROUP BY k.ID ORDER BY k.ID",
                "客户", "初始应收", "本期应收", "本期入账", "尚欠金额")
        {
        }
    }
}
