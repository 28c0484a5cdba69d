/*
 * Asks a yes/no question through PublicFunc.MsgQuestion and returns its answer unchanged.
 */
namespace BrideDex.Utility
{
    public static class MsgBox
    {
        /// <summary>
        /// 询问是或否，回答“是”时返回 true
        /// </summary>
        public static bool Confirm(string msg)
        {
            return BrideDex.Dev.PublicFunc.MsgQuestion(msg);
        }
    }
}
