/*
 * Opens a new tab listing one account's income and expense rows between two dates, matching the
 * account by its name rather than its ID.
 */
using System;

namespace CashFlowManager.Data
{
    public static partial class ThisPublic
    {
        /// <summary>
        /// 在新的文档页中列出账户 strAccount（账户名称）在 dt1 至 dt2 间的收支
        /// </summary>
        public static void ShowDetailListAccountBalance(string strAccount, string strTitle, DateTime dt1, DateTime dt2)
        {
            // date() drops the time of day, so both ends are whole, inclusive days; LEFT JOIN with
            // IFNULL shows a missing subject or customer as empty text.
            CashFlowManager.Basic.Common.OpenNewContentAsTab(strTitle,
                "SELECT s.日期, s.单据编号, IFNULL(t.SName, '') AS 科目, IFNULL(c.客户名称, '') AS 客户, s.收入, s.支出, s.摘要 FROM 收支 s " +
                "JOIN 账户 a ON a.ID=s.账户ID LEFT JOIN CF_SubjectType t ON t.ID=s.科目ID LEFT JOIN 客户 c ON c.ID=s.客户ID " +
                "WHERE a.账户名称=@account AND date(s.日期) BETWEEN date(@from) AND date(@to) ORDER BY s.日期, s.ID",
                dt1, dt2, "account", strAccount);
        }
    }
}
