namespace CashFlowManager.Data.Model
{
    /// <summary>
    /// 单据信息的基类
    /// </summary>
    public class BillInfoBase
    {
    }
}
