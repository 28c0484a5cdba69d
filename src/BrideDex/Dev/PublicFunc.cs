/*
 * Standard WinForms message boxes, not CShare's XtraMessageBox. MsgInformation and MsgSuccess show
 * the same box, MsgError uses the error title and icon, and MsgQuestion reduces Yes/No to a bool.
 */
using System.Windows.Forms;

namespace BrideDex.Dev
{
    /// <summary>
    /// 消息框
    /// </summary>
    public static partial class PublicFunc
    {
        public static void MsgInformation(string strMsg)
        {
            MessageBox.Show(strMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void MsgSuccess(string strMsg)
        {
            MessageBox.Show(strMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void MsgError(string strMsg)
        {
            MessageBox.Show(strMsg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// 询问，回答“是”时返回 true
        /// </summary>
        public static bool MsgQuestion(string strMsg)
        {
            return MessageBox.Show(strMsg, "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
    }
}
