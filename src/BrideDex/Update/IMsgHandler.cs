namespace BrideDex.Update
{
    /// <summary>
    /// 消息提示的详细内容，点击提示时显示
    /// </summary>
    public interface IMsgHandler
    {
        void Show();
    }
}
