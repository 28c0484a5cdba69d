/*
 * Eight subclasses of dlgConfig_Base, one per bill type. Each passes the current subject to the
 * base and sets only the window caption, so behaviour and layout are shared.
 */
namespace CashFlowManager.SysManage.BillConfig
{
    /// <summary>
    /// 进货单设置
    /// </summary>
    public class dlgConfig_In : dlgConfig_Base
    {
        /// <summary>
        /// The caption is set after the base constructor has built the controls and loaded the
        /// subject text.
        /// </summary>
        public dlgConfig_In(string strSubject) : base(strSubject) { this.Text = "进货单设置"; }
    }

    /// <summary>
    /// 出货单设置
    /// </summary>
    public class dlgConfig_Out : dlgConfig_Base
    {
        public dlgConfig_Out(string strSubject) : base(strSubject) { this.Text = "出货单设置"; }
    }

    /// <summary>
    /// 收款单设置
    /// </summary>
    public class dlgConfig_Rec : dlgConfig_Base
    {
        public dlgConfig_Rec(string strSubject) : base(strSubject) { this.Text = "收款单设置"; }
    }

    /// <summary>
    /// 付款单设置
    /// </summary>
    public class dlgConfig_Pay : dlgConfig_Base
    {
        public dlgConfig_Pay(string strSubject) : base(strSubject) { this.Text = "付款单设置"; }
    }

    /// <summary>
    /// 借款单设置
    /// </summary>
    public class dlgConfig_Borrow : dlgConfig_Base
    {
        public dlgConfig_Borrow(string strSubject) : base(strSubject) { this.Text = "借款单设置"; }
    }

    /// <summary>
    /// 报账还款单设置
    /// </summary>
    public class dlgConfig_BorrowPay : dlgConfig_Base
    {
        /// <summary>
        /// The only subclass whose caption names a combined bill, 报账还款.
        /// </summary>
        public dlgConfig_BorrowPay(string strSubject) : base(strSubject) { this.Text = "报账还款单设置"; }
    }

    /// <summary>
    /// 其他收入单设置
    /// </summary>
    public class dlgConfig_InnerIn : dlgConfig_Base
    {
        /// <summary>
        /// InnerIn is the 其他收入 bill, as its caption shows.
        /// </summary>
        public dlgConfig_InnerIn(string strSubject) : base(strSubject) { this.Text = "其他收入单设置"; }
    }

    /// <summary>
    /// 其他支出单设置
    /// </summary>
    public class dlgConfig_InnerOut : dlgConfig_Base
    {
        /// <summary>
        /// InnerOut is the 其他支出 bill, as its caption shows.
        /// </summary>
        public dlgConfig_InnerOut(string strSubject) : base(strSubject) { this.Text = "其他支出单设置"; }
    }
}
