using System.Windows.Forms;

namespace CashFlowManager.Tools
{
    /// <summary>
    /// 提示信息
    /// </summary>
    public static class GlobalMethod
    {
        public static void ShowMessageTips(string msg)
        {
            MessageBox.Show(msg, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void ShowMessageError(string msg)
        {
            MessageBox.Show(msg, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
