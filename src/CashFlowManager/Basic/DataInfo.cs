namespace CashFlowManager.Basic
{
    /// <summary>
    /// 数据表是否已经更新的查询信息
    /// </summary>
    public class DataInfo
    {
    }

    /// <summary>
    /// 显示快照信息
    /// </summary>
    public delegate void DelegateDispMsg();
}
