/*
 * Static wrappers hand a message to BrideDex.Dev.PublicFunc, as an information prompt or as an
 * error prompt.
 */
namespace CashFlowManager.Tools
{
    /// <summary>
    /// 提示信息
    /// </summary>
    public static class GlobalMethod
    {
        public static void ShowMessageTips(string msg)
        {
            BrideDex.Dev.PublicFunc.MsgInformation(msg);
        }

        public static void ShowMessageError(string msg)
        {
            BrideDex.Dev.PublicFunc.MsgError(msg);
        }
    }
}
