/*
 * Returns the spelling initials of text by handing it straight to Dev.GetSpell.
 */
namespace BrideDex.Utility
{
    public static class JianPin2
    {
        /// <summary>
        /// 简拼：各汉字拼音的首字母
        /// </summary>
        public static string GetJP(string text)
        {
            return BrideDex.Dev.Dev.GetSpell(text);
        }
    }
}
