/*
 * Thin wrappers for form code. Message boxes go through Dev.PublicFunc, and GetSqlOperation
 * returns DataMgr.Instance typed as the Sqlite base.
 */
using System.Windows.Forms;
using BrideDex.Db;
using CashFlowManager.Data;
using DevExpress.XtraEditors;

namespace BrideDex.Dev
{
    /// <summary>
    /// 输入检查、提示和数据库操作
    /// </summary>
    public static class DevMisc
    {
        /// <summary>
        /// 编辑框为空时显示提示并回到编辑框，返回 true
        /// </summary>
        public static bool CheckEditEmpty(TextEdit edit, string msg)
        {
            // Whitespace-only text counts as empty. The message box is shown first, and focus
            // returns to the editor after it closes.
            if (edit.Text.Trim().Length > 0)
                return false;
            ShowErrorMsg(msg);
            edit.Focus();
            return true;
        }

        public static void ShowErrorMsg(string msg)
        {
            PublicFunc.MsgError(msg);
        }

        /// <summary>
        /// 询问，回答“是”时返回 true
        /// </summary>
        public static bool ShowQuestionMsg(string msg)
        {
            return PublicFunc.MsgQuestion(msg);
        }

        /// <summary>
        /// 程序的数据库
        /// </summary>
        public static Sqlite GetSqlOperation()
        {
            return DataMgr.Instance;
        }
    }
}
