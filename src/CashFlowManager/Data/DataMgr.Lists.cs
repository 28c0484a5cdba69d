/*
 * Builds the pick lists for lookup boxes. Each list method names a table and its columns and hands
 * them to GetList, which adds a Visible=1 filter on request and sorts by ID.
 */
using System.Data;

namespace CashFlowManager.Data
{
    /// <summary>
    /// 查找框的列表：ID 和名称等列；bUseVisible 时只列出可见的记录
    /// </summary>
    public partial class DataMgr
    {
        /// <summary>
        /// 名称所在记录的 ID（long），没有时为 null
        /// </summary>
        public object GetRecordID(string table, string column, string name)
        {
            // Table and column are written into the SQL text in brackets; only the name is bound
            // as a parameter.
            return ExecuteScale("SELECT ID FROM [" + table + "] WHERE [" + column + "]=@name", "name", name);
        }

        public DataTable GetCustomer(bool bUseVisible)
        {
            return GetList("客户", "ID, 客户名称, 简拼, 应收应付", bUseVisible);
        }

        public DataTable GetAccount(bool bUseVisible)
        {
            return GetList("账户", "ID, 账户名称, 简拼, 账户余额", bUseVisible);
        }

        public DataTable GetEmployee(bool bUseVisible)
        {
            return GetList("员工", "ID, 姓名, 简拼, 尚欠金额", bUseVisible);
        }

        /// <summary>
        /// 科目表中类别和可见与否没有明文的列，所以每个类别都列出全部科目
        /// </summary>
        public DataTable GetSubject(SubjectType stType, bool bUseVisible)
        {
            return ExecuteForTable("SELECT ID, SName FROM CF_SubjectType ORDER BY ID");
        }

        public DataTable GetPayType(bool bUseVisible)
        {
            return GetList("支付方式", "ID, Name, JP", bUseVisible);
        }

        public DataTable GetVoucher(bool bUseVisible)
        {
            return GetList("凭证", "ID, Name, JP", bUseVisible);
        }

        private DataTable GetList(string table, string columns, bool bUseVisible)
        {
            // Example: GetList("账户", "ID, 账户名称, 简拼, 账户余额", true) runs SELECT ID, 账户名称, 简拼, 账户余额
            // FROM [账户] WHERE Visible=1 ORDER BY ID. With false, the WHERE clause is left out.
            return ExecuteForTable("SELECT " + columns + " FROM [" + table + "]" + (bUseVisible ? " WHERE Visible=1" : "") + " ORDER BY ID");
        }
    }
}
