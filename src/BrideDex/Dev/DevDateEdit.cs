namespace BrideDex.Dev
{
    /// <summary>
    /// 日期控件
    /// </summary>
    public static partial class DevDateEdit
    {
        /// <summary>
        /// 日期范围改变后立即刷新数据
        /// </summary>
        public static bool AutoRefreshDateComboEvent = true;
    }
}
