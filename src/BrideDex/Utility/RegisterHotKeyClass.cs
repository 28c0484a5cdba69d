using System;
using System.Windows.Forms;
using Win32;

namespace BrideDex.Utility
{
    /// <summary>
    /// 全局热键 Ctrl+Alt+M：按下时调用 Init 传入的方法
    /// </summary>
    public class RegisterHotKeyClass : IMessageFilter
    {
        public delegate void HotKeyPass();

        private const int WM_HOTKEY = 0x0312;
        private const int HOTKEY_ID = 1;
        private const uint MOD_ALT = 1, MOD_CONTROL = 2;
        private static readonly RegisterHotKeyClass m_instance = new RegisterHotKeyClass();
        private HotKeyPass m_pass;

        public static RegisterHotKeyClass Ins
        {
            get { return m_instance; }
        }

        public void Init(IntPtr hWnd, HotKeyPass pass)
        {
            m_pass = pass;
            if (User32.RegisterHotKey(hWnd, HOTKEY_ID, MOD_CONTROL | MOD_ALT, (uint)Keys.M))
                Application.AddMessageFilter(this);
        }

        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg != WM_HOTKEY || m.WParam.ToInt32() != HOTKEY_ID)
                return false;
            m_pass();
            return true;
        }
    }
}
