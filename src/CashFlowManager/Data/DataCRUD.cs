/*
 * Saves customers, accounts and generic basic-data records through one shared Save helper, which
 * picks INSERT or UPDATE by the record ID. Each public method supplies both SQL statements plus
 * alternating parameter name/value pairs. Save passes those pairs to DataMgr.Instance and appends
 * the ID pair only for updates.
 */
using System;

namespace CashFlowManager.Data
{
    /// <summary>
    /// 基础资料的保存：ID 为 0 时新增，否则修改该记录
    /// 返回记录的 ID，小于等于 0 表示保存失败
    /// </summary>
    public static partial class DataCRUD
    {
        private static long Save(long id, string insertSql, string updateSql, params object[] args)
        {
            DataMgr db = DataMgr.Instance;
            if (id > 0)
            {
                object[] withId = new object[args.Length + 2];
                args.CopyTo(withId, 0);
                withId[args.Length] = "ID";
                withId[args.Length + 1] = id;
                // An UPDATE that touches no row, for example when the ID no longer exists, yields
                // 0 rather than the ID.
                return db.ExecuteNonQuery(updateSql, withId) > 0 ? id : 0;
            }
            if (db.ExecuteNonQuery(insertSql, args) <= 0)
                return 0;
            // SQLite's last_insert_rowid() returns the rowid of the latest insert on the
            // connection, so this query has to follow the INSERT with no other insert in between.
            return Convert.ToInt64(db.ExecuteScale("SELECT last_insert_rowid()"));
        }

        public static long SaveCustomer(DataCustomerInfo info)
        {
            return Save(info.ID,
                "INSERT INTO 客户 (客户名称, 简拼, 开户银行, 账号, 联系方式, 地址, 联系人, 登记日期, 信用额度, 初始应收, 应收应付, 备注, Visible) " +
                "VALUES (@客户名称, @简拼, @开户银行, @账号, @联系方式, @地址, @联系人, @登记日期, @信用额度, @初始应收, @应收应付, @备注, @Visible)",
                "UPDATE 客户 SET 客户名称=@客户名称, 简拼=@简拼, 开户银行=@开户银行, 账号=@账号, 联系方式=@联系方式, 地址=@地址, 联系人=@联系人, " +
                "登记日期=@登记日期, 信用额度=@信用额度, 初始应收=@初始应收, 应收应付=@应收应付, 备注=@备注, Visible=@Visible WHERE ID=@ID",
                "客户名称", info.客户名称, "简拼", info.简拼, "开户银行", info.开户银行, "账号", info.账号, "联系方式", info.联系方式,
                "地址", info.地址, "联系人", info.联系人, "登记日期", info.登记日期, "信用额度", info.信用额度, "初始应收", info.初始应收,
                "应收应付", info.应收应付, "备注", info.备注, "Visible", info.Visible);
        }

        public static long SaveAccount(DataAccountInfo info)
        {
            return Save(info.ID,
                "INSERT INTO 账户 (账户名称, 简拼, 开户银行, 账号, 初始金额, 账户余额, 备注, Visible) " +
                "VALUES (@账户名称, @简拼, @开户银行, @账号, @初始金额, @账户余额, @备注, @Visible)",
                "UPDATE 账户 SET 账户名称=@账户名称, 简拼=@简拼, 开户银行=@开户银行, 账号=@账号, 初始金额=@初始金额, 账户余额=@账户余额, " +
                "备注=@备注, Visible=@Visible WHERE ID=@ID",
                "账户名称", info.账户名称, "简拼", info.简拼, "开户银行", info.开户银行, "账号", info.账号, "初始金额", info.初始金额,
                "账户余额", info.账户余额, "备注", info.备注, "Visible", info.Visible);
        }

        /// <summary>
        /// info.Table 为基础资料的表名
        /// </summary>
        public static long SaveBasic(DataBasicInfo info)
        {
            // The table name is written into the SQL text in brackets because SQLite parameters
            // can stand only for values. Every table passed here must have Name, JP, Memo and
            // Visible columns.
            return Save(info.ID,
                "INSERT INTO [" + info.Table + "] (Name, JP, Memo, Visible) VALUES (@Name, @JP, @Memo, @Visible)",
                "UPDATE [" + info.Table + "] SET Name=@Name, JP=@JP, Memo=@Memo, Visible=@Visible WHERE ID=@ID",
                "Name", info.Name, "JP", info.JP, "Memo", info.Memo, "Visible", info.Visible);
        }
    }
}
