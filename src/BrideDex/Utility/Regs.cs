/*
 * Writes iCurrDigits as the string "2" under the current user's International settings key.
 */
using Microsoft.Win32;

namespace BrideDex.Utility
{
    /// <summary>
    /// Windows 区域设置
    /// </summary>
    public static class Regs
    {
        /// <summary>
        /// 把当前用户的货币格式设为两位小数
        /// </summary>
        public static bool SetCurrencyTwoDigits()
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Control Panel\International", true))
            {
                // The key is opened for writing; if it is missing, the method returns false and
                // writes nothing.
                if (key == null)
                    return false;
                key.SetValue("iCurrDigits", "2");
                return true;
            }
        }
    }
}
