/*
 * Outcome of a database version check: current, needs upgrade, or no version recorded.
 */
namespace CashFlowManager.SysManage.Upgrade
{
    /// <summary>
    /// 数据库版本检查的结果
    /// </summary>
    public enum VersionType
    {
        Current,
        NeedUpgrade,
        VersionNotExist
    }
}
