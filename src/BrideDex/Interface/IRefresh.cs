using System;

namespace BrideDex.Interface
{
    /// <summary>
    /// 可刷新数据的窗口
    /// </summary>
    public interface IRefresh
    {
        void RefreshTheData(object sender, EventArgs e);
    }

    /// <summary>
    /// 可打印的窗口
    /// </summary>
    public interface IPrint
    {
    }

    /// <summary>
    /// 可导出的窗口
    /// </summary>
    public interface IExport
    {
    }
}
