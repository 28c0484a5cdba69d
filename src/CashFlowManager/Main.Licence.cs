using CashFlowManager.Data;
using CashFlowManager.SysManage;

namespace CashFlowManager
{
    public partial class Main
    {
        /// <summary>
        /// CrackHandler 每小时重做的试用检查：未注册且试用期已满时提示并返回 false，主窗口随之关闭
        /// </summary>
        private bool DoCheckTrial()
        {
            return SysCfg.DoVerify();
        }

        /// <summary>
        /// CrackHandler 每小时重做的检查：计算机的日期被调回时返回 false
        /// </summary>
        private bool DoCheck()
        {
            return !RegServer.IsPirated();
        }
    }
}
