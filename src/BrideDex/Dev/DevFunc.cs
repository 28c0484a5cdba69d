/*
 * Helpers for DevExpress editors and grids. TextEditMsgEmpty treats whitespace-only text as empty
 * and reports it through TextEditMsgError, which puts the message on the editor and selects its
 * text for retyping.
 */
using DevExpress.XtraEditors;

namespace BrideDex.Dev
{
    /// <summary>
    /// DevExpress 控件的公用操作
    /// </summary>
    public static partial class DevFunc
    {
        /// <summary>
        /// 文本框为空时在框旁显示提示并返回 true
        /// </summary>
        public static bool TextEditMsgEmpty(TextEdit edit, string strMsg)
        {
            if (edit.Text.Trim().Length > 0)
                return false;
            TextEditMsgError(edit, strMsg);
            return true;
        }

        /// <summary>
        /// 在文本框旁显示错误提示，并把焦点移到框中
        /// </summary>
        public static void TextEditMsgError(TextEdit edit, string strMsg)
        {
            edit.ErrorText = strMsg;
            edit.Focus();
            edit.SelectAll();
        }

        /// <summary>
        /// 表格当前行的数据，没有当前行时为 null
        /// </summary>
        public static System.Data.DataRow GetCurrentDataRow(DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            return view.GetDataRow(view.FocusedRowHandle);
        }
    }
}
