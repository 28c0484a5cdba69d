/*
 * Wraps one lazily opened SQLite connection and an optional current transaction. Every command
 * built by CreateCommand goes through Connection, so the first query opens the database file; if
 * the file did not exist beforehand, OnCreate runs on the fresh database. ExecuteNonQuery,
 * ExecuteScale, Fill and ExecuteForTable differ only in how they read the command's result.
 * BeginTrans stores a transaction that later commands join until Commit or Rollback clears it.
 * CloseDb drops the connection so the next access reopens it.
 */
using System.Data;
using System.Data.SQLite;
using System.IO;

namespace BrideDex.Db
{
    /// <summary>
    /// SQLite 数据库访问的通用部分。连接在第一次使用时打开，文件不存在时新建并调用 OnCreate。
    /// SQL 中的参数以 名称,值,名称,值… 的形式传入。
    /// </summary>
    public class Sqlite
    {
        protected string m_strFile;
        private SQLiteConnection m_conn;
        private SQLiteTransaction m_trans;

        public Sqlite(string strFile)
        {
            m_strFile = strFile;
        }

        /// <summary>
        /// 新建数据库文件后调用
        /// </summary>
        protected virtual void OnCreate()
        {
        }

        public SQLiteConnection Connection
        {
            get
            {
                if (m_conn == null)
                {
                    // Checked before Open, because opening a SQLite connection creates a missing
                    // file, and after that this test could no longer tell that the database is
                    // new.
                    bool bNew = !File.Exists(m_strFile);
                    m_conn = new SQLiteConnection("Data Source=" + m_strFile);
                    m_conn.Open();
                    if (bNew)
                        OnCreate();
                }
                return m_conn;
            }
        }

        protected SQLiteCommand CreateCommand(string sql, object[] args)
        {
            SQLiteCommand cmd = new SQLiteCommand(sql, Connection, m_trans);
            // Arguments are read as name/value pairs: ("id", 5, "name", "x") adds @id=5 and
            // @name=x. A trailing name without a value is skipped, because i + 1 must stay inside
            // the array.
            for (int i = 0; i + 1 < args.Length; i += 2)
                cmd.Parameters.AddWithValue("@" + args[i], args[i + 1]);
            return cmd;
        }

        public int ExecuteNonQuery(string sql, params object[] args)
        {
            using (SQLiteCommand cmd = CreateCommand(sql, args))
                return cmd.ExecuteNonQuery();
        }

        public object ExecuteScale(string sql, params object[] args)
        {
            using (SQLiteCommand cmd = CreateCommand(sql, args))
                return cmd.ExecuteScalar();
        }

        /// <summary>
        /// 查询语句中 {0} 为 id，查不到结果时返回 true
        /// </summary>
        public bool NotExists(string sql, int id)
        {
            // The id is formatted into the SQL text at {0}. No row gives null and a NULL column
            // gives DBNull, and both count as not existing.
            object value = ExecuteScale(string.Format(sql, id));
            return value == null || value == System.DBNull.Value;
        }

        public void Fill(DataTable dt, string sql, params object[] args)
        {
            using (SQLiteCommand cmd = CreateCommand(sql, args))
            using (SQLiteDataReader reader = cmd.ExecuteReader())
                dt.Load(reader);
        }

        public DataTable ExecuteForTable(string sql, params object[] args)
        {
            DataTable dt = new DataTable();
            Fill(dt, sql, args);
            return dt;
        }

        public void BeginTrans()
        {
            // Only one transaction is held at a time. Commit and Rollback use it and then clear
            // it, so each must follow a BeginTrans.
            m_trans = Connection.BeginTransaction();
        }

        public void Commit()
        {
            m_trans.Commit();
            m_trans = null;
        }

        public void Rollback()
        {
            m_trans.Rollback();
            m_trans = null;
        }

        /// <summary>
        /// 关闭数据库，下次使用时重新打开
        /// </summary>
        public bool CloseDb()
        {
            if (m_conn != null)
            {
                m_conn.Dispose();
                m_conn = null;
            }
            return true;
        }

        /// <summary>
        /// 数据库文件
        /// </summary>
        public string DbFile
        {
            get { return m_strFile; }
        }

        /// <summary>
        /// 程序的数据库中，表的该列是否已有这个名称
        /// </summary>
        public static bool IsExistToAdd(string table, string column, string name)
        {
            return System.Convert.ToInt64(CashFlowManager.Data.DataMgr.Instance.ExecuteScale(
                "SELECT COUNT(*) FROM [" + table + "] WHERE [" + column + "]=@name", "name", name)) > 0;
        }
    }
}
