/*
 * Turns on KeyPreview so the form's key events fire before those of its focused control.
 */
using System.Windows.Forms;

namespace BrideDex.Utility
{
    public static class ShortCutHandler
    {
        /// <summary>
        /// 窗体先于其中的控件收到按键，菜单以外的快捷键由窗体处理
        /// </summary>
        public static void AddShortCut(Form form)
        {
            form.KeyPreview = true;
        }
    }
}
