namespace CashFlowManager.TelvoNorr
{
    /// <summary>
    /// 收支单据的录入窗口
    /// </summary>
    public interface IInOutProxy
    {
    }
}
