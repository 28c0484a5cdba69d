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
            ExecuteNonQuery("INSERT INTO 版本 (版本号) VALUES (@v)", "v", DB_VERSION);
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
        /// 删除一条收支记录，row 为列表中的一行
        /// </summary>
        public bool DeleteInOut(DataRow row)
        {
            return ExecuteNonQuery("DELETE FROM 收支 WHERE ID=@id", "id", row["ID"]) > 0;
        }
    }
}
