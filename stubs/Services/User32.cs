// Stand-in for user32's RegisterHotKey, which Mono lacks: it registers no global hot key and says so (false).
using System;

namespace Win32
{
    public static class User32
    {
        public static bool RegisterHotKey(IntPtr hWnd, int id, uint fsModifiers, uint vk)
        {
            return false;
        }
    }
}
