/*
 * Handles program exit. AlarmBackup asks the user and records a Yes answer in a static flag.
 * BackUpDb reads and clears that flag and copies the database file, and ExitSystem ends the UI
 * thread's message loop. AlarmBackup must run before BackUpDb, or no backup is made.
 */
using System;
using System.IO;
using System.Windows.Forms;
using BrideDex.Utility;
using DevExpress.XtraEditors;

namespace CashFlowManager.Data
{
    /// <summary>
    /// 退出系统：退出前提醒备份，把数据库文件备份到备份路径，结束程序
    /// </summary>
    public static class OtherOperations
    {
        // 退出时是否备份，由 AlarmBackup 的回答决定
        private static bool m_bBackup;

        /// <summary>
        /// 退出前询问是否备份数据库：是、否照常退出，取消则不退出
        /// </summary>
        public static DialogResult AlarmBackup()
        {
            DialogResult result = XtraMessageBox.Show("退出前是否备份数据库?", SysCfg.AppCaption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            m_bBackup = result == DialogResult.Yes;
            return result;
        }

        /// <summary>
        /// 备份路径：设置中的路径，未设置时为程序目录下的 Backup
        /// </summary>
        private static string BackupPath
        {
            // Example: a setting of "D:\Bak\" becomes "D:\Bak"; an empty setting gives the Backup
            // folder beside the program.
            get { return SysCfg.m_strBackupPath == "" ? Ini.IniAppPath() + "/Backup" : SysCfg.m_strBackupPath.TrimEnd('\\', '/'); }
        }

        /// <summary>
        /// 选择了备份时，把数据库文件复制到备份路径，文件名带上日期时间
        /// </summary>
        public static void BackUpDb(Form owner)
        {
            if (!m_bBackup)
                return;
            // The flag is cleared before copying, so a second call does nothing until AlarmBackup
            // is answered Yes again.
            m_bBackup = false;
            // The yyyyMMddHHmmss stamp gives each backup its own name per second; a file with the
            // same name is overwritten by the copy.
            string file = Path.Combine(BackupPath, string.Format("CashFlow{0:yyyyMMddHHmmss}.db", DateTime.Now));
            try
            {
                // The database is closed before its file is copied and is not reopened here.
                DataMgr.Ins.CloseDb();
                Directory.CreateDirectory(BackupPath);
                File.Copy(DataMgr.Ins.DbFile, file, true);
            }
            catch (Exception ex)
            {
                DlLog.Log(ex, "BackUpDb", file);
                MessageBox.Show(owner, "数据库备份失败:" + ex.Message, SysCfg.AppCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 结束主窗口所在线程的消息循环，程序随之结束
        /// </summary>
        public static void ExitSystem()
        {
            Application.ExitThread();
        }
    }
}
