namespace CashFlowManager
{
    /// <summary>
    /// 收支明细的查询
    /// </summary>
    public static class RXCashAll
    {
        /// <summary>
        /// 收支明细的查询语句，where 为附加的条件
        /// </summary>
        public static string GetMasterHtmlQuery(string where)
        {
            return "SELECT * FROM 收支 " + where;
        }
    }
}
