/*
 * Checks DataMgr directly against a throwaway database file: creation from the schema, version
 * detection and upgrade, and deleting bills inside a transaction. Each test gets its own path from
 * NewDb, so no two tests share a database.
 */
using System.Data;
using System.IO;
using CashFlowManager.Data;
using CashFlowManager.SysManage.Upgrade;
using Xunit;

namespace CashFlowManager.Tests
{
    public class DataMgrTests
    {
        private static DataMgr NewDb()
        {
            // GetTempFileName creates an empty file, and deleting it keeps the unique path with
            // nothing there, so DataMgr starts with no database.
            string file = Path.GetTempFileName();
            File.Delete(file);
            return new DataMgr(file);
        }

        [Fact]
        public void NewDatabaseIsCreatedFromTheSchemaAndIsCurrent()
        {
            DataMgr db = NewDb();
            Assert.Equal(VersionType.Current, db.CheckVersion());
            Assert.Equal(DataMgr.DB_VERSION, db.m_strDbCheckedVersion);
            Assert.False(db.HasMemorandum());
            db.ExecuteNonQuery("INSERT INTO 备忘录 (内容) VALUES (@c)", "c", "交房租");
            Assert.True(db.HasMemorandum());
        }

        [Fact]
        public void OlderDatabaseNeedsUpgradeAndUpgradeBringsItUp()
        {
            DataMgr db = NewDb();
            // Setting the version row back and dropping the memo table makes the file look like an
            // older database.
            db.ExecuteNonQuery("UPDATE 版本 SET 版本号='0.9.0.0'; DROP TABLE 备忘录;");
            Assert.Equal(VersionType.NeedUpgrade, db.CheckVersion());
            Assert.Equal("0.9.0.0", db.m_strDbCheckedVersion);
            Assert.True(db.UpgradeDb());
            Assert.Equal(VersionType.Current, db.CheckVersion());
            Assert.False(db.HasMemorandum());

            db.ExecuteNonQuery("DELETE FROM 版本");
            Assert.Equal(VersionType.VersionNotExist, db.CheckVersion());
        }

        [Fact]
        public void DeleteInOutInsideRolledBackTransactionChangesNothing()
        {
            DataMgr db = NewDb();
            db.ExecuteNonQuery("INSERT INTO 收支 (收入, 类型ID) VALUES (100, 0); INSERT INTO 收支 (支出, 类型ID) VALUES (30, 1);");
            DataTable rows = db.ExecuteForTable("SELECT * FROM 收支 ORDER BY ID");
            db.BeginTrans();
            Assert.True(db.DeleteInOut(rows.Rows[0]));
            // COUNT comes back as a long, hence 1L and 2L; the delete shows inside the open
            // transaction and is gone after Rollback.
            Assert.Equal(1L, db.ExecuteScale("SELECT COUNT(*) FROM 收支"));
            db.Rollback();
            Assert.Equal(2L, db.ExecuteScale("SELECT COUNT(*) FROM 收支"));

            db.BeginTrans();
            Assert.True(db.DeleteInOut(rows.Rows[1]));
            // Deleting a row that was already deleted returns false.
            Assert.False(db.DeleteInOut(rows.Rows[1]));
            db.Commit();
            // Only the 30 expense row was deleted and committed, so the income sum stays 100.
            Assert.Equal(100.0, db.ExecuteScale("SELECT SUM(收入) FROM 收支"));
        }
    }
}
