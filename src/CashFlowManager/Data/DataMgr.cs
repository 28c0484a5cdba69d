/*
 * Owns the program's SQLite database through one shared instance on CashFlow.db in the program
 * folder. OnCreate fills the database with tables, the version row and two login users, and
 * CheckVersion and UpgradeDb bring an older file up to DB_VERSION. Deleting a ledger row first
 * undoes that row's effect on balances through DataCRUD.MoveBalances and only then runs the
 * DELETE.
 */
using System;
using System.Data;
using System.IO;
using BrideDex.Db;
using BrideDex.Utility;
using CashFlowManager.SysManage.Upgrade;

namespace CashFlowManager.Data
{
    /// <summary>
    /// 程序的数据库：程序目录下的 CashFlow.db，第一次打开时按 Schema.sql 建立
    /// </summary>
    public partial class DataMgr : Sqlite
    {
        /// <summary>
        /// 本程序使用的数据库版本
        /// </summary>
        public const string DB_VERSION = "1.0.0.0";

        /// <summary>
        /// 所有收支记录，带账户、科目、客户的名称
        /// </summary>
        public const string SQL_All = "SELECT s.*, IFNULL(a.账户名称, '') AS 账户名称, IFNULL(t.SName, '') AS 科目, IFNULL(c.客户名称, '') AS 客户名称 " +
            "FROM 收支 s LEFT JOIN 账户 a ON a.ID=s.账户ID LEFT JOIN CF_SubjectType t ON t.ID=s.科目ID LEFT JOIN 客户 c ON c.ID=s.客户ID";

        /// <summary>
        /// Created once when the type is first used; Instance and Ins both return this same object,
        /// so every caller shares one database.
        /// </summary>
        private static readonly DataMgr m_instance = new DataMgr(Ini.IniAppPath() + "/CashFlow.db");

        /// <summary>
        /// 数据库中记录的版本，由 CheckVersion 读出
        /// </summary>
        public string m_strDbCheckedVersion = "";

        public DataMgr(string strFile) : base(strFile)
        {
        }

        public static DataMgr Instance
        {
            get { return m_instance; }
        }

        public static DataMgr Ins
        {
            get { return m_instance; }
        }

        protected override void OnCreate()
        {
            CreateTables();
            // The version row is written right after the tables, so CheckVersion on a new database
            // finds DB_VERSION and reports Current.
            ExecuteNonQuery("INSERT INTO 版本 (版本号) VALUES (@v)", "v", DB_VERSION);
            // 登录用户：员工资料画面同时建立的两个用户，系统管理员（密码 admin）与超级用户（密码 super）
            const string sAddSQL = "INSERT INTO dtEmployee (sCode, sUserName, sPassword, sCategory, fStatus, mRemark) VALUES (@c, @u, @p, @k, @s, '')";
            ExecuteNonQuery(sAddSQL, "c", "010-123-555", "u", "系统管理员", "p", BrideDex.Security.GetPwdMD5("admin"), "k", "系统管理员", "s", BrideDex.Security.AdminPower);
            ExecuteNonQuery(sAddSQL, "c", "010-123-000", "u", "超级用户", "p", BrideDex.Security.GetPwdMD5("super"), "k", "普通员工", "s", BrideDex.Security.Power);
        }

        /// <summary>
        /// 按 Schema.sql 建立缺少的表
        /// </summary>
        private void CreateTables()
        {
            ExecuteNonQuery(File.ReadAllText(Ini.IniAppPath() + "/Schema.sql"));
        }

        public VersionType CheckVersion()
        {
            // With no row in 版本 the query gives null, and the database counts as having no
            // version.
            object version = ExecuteScale("SELECT 版本号 FROM 版本");
            if (version == null)
                return VersionType.VersionNotExist;
            m_strDbCheckedVersion = version.ToString();
            return new Version(m_strDbCheckedVersion) < new Version(DB_VERSION) ? VersionType.NeedUpgrade : VersionType.Current;
        }

        /// <summary>
        /// 升级数据库：补上新版本的表，再写入新版本号
        /// </summary>
        public bool UpgradeDb()
        {
            // Table creation and the version update run in one transaction. A failure rolls both
            // back and the stored version stays old, so the next CheckVersion asks for the upgrade
            // again.
            BeginTrans();
            try
            {
                CreateTables();
                ExecuteNonQuery("UPDATE 版本 SET 版本号=@v", "v", DB_VERSION);
                Commit();
                return true;
            }
            catch (Exception ex)
            {
                Rollback();
                DlLog.Log(ex, "UpgradeDb");
                return false;
            }
        }

        /// <summary>
        /// 是否有未执行的备忘
        /// </summary>
        public bool HasMemorandum()
        {
            return Convert.ToInt64(ExecuteScale("SELECT COUNT(*) FROM 备忘录 WHERE 执行情况=0")) > 0;
        }

        /// <summary>
        /// 删除一条收支记录，row 为列表中的一行；先退回这张单据对余额的影响。转账的转出、转入两行一起删除：
        /// 批量删除选中了两行时，后一行已随前一行删除
        /// </summary>
        public bool DeleteInOut(DataRow row)
        {
            OperType type = (OperType)Convert.ToInt32(row["类型ID"]);
            // A linked transfer deletes both halves, the row named by 相关单据ID first and then this
            // row, and reports true whatever the two deletes returned. A transfer row with no link
            // falls through to a single delete.
            if ((type == OperType.转出 || type == OperType.转入) && row["相关单据ID"] != DBNull.Value)
            {
                DeleteRow(row["相关单据ID"]);
                DeleteRow(row["ID"]);
                return true;
            }
            return DeleteRow(row["ID"]);
        }

        private bool DeleteRow(object id)
        {
            // The -1 factor reverses the row's effect on balances; it runs before the DELETE,
            // while the row still exists under this ID.
            DataCRUD.MoveBalances(Convert.ToInt64(id), -1);
            return ExecuteNonQuery("DELETE FROM 收支 WHERE ID=@id", "id", id) > 0;
        }
    }
}
