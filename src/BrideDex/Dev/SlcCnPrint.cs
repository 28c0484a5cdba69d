namespace BrideDex.Dev
{
    /// <summary>
    /// 打印预览的中文界面。打印的替身（stubs/DevExpress）本身就是中文，没有要换的文字
    /// </summary>
    public class SlcCnPrint
    {
    }
}
