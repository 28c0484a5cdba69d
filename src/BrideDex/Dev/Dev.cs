/*
 * Provides null-tolerant value conversions and a pinyin-initial abbreviation. GetSpell encodes
 * each character in GB2312 and maps the two-byte code onto a letter range taken from m_spellCodes.
 */
using System;
using System.Text;

namespace BrideDex.Dev
{
    /// <summary>
    /// 取值、简拼等常用转换
    /// </summary>
    public static class Dev
    {
        /// <summary>
        /// GB2312 一级汉字中各拼音首字母的起始区位码，最后一个为结束位置
        /// </summary>
        private static readonly int[] m_spellCodes = { 45217, 45253, 45761, 46318, 46826, 47010, 47297, 47614, 48119, 49062, 49324,
            49896, 50371, 50614, 50622, 50906, 51387, 51446, 52218, 52698, 52980, 53689, 54481, 55290 };

        private const string m_spellLetters = "ABCDEFGHJKLMNOPQRSTWXYZ";

        /// <summary>
        /// 转为整数，null 和 DBNull 为 0
        /// </summary>
        public static int IntEx(object value)
        {
            if (value == null || value == DBNull.Value)
                return 0;
            return Convert.ToInt32(value);
        }

        /// <summary>
        /// 转为字符串，null 和 DBNull 为空串
        /// </summary>
        public static string Str(object value)
        {
            if (value == null || value == DBNull.Value)
                return "";
            return value.ToString();
        }

        /// <summary>
        /// 简拼：每个汉字取拼音首字母（大写），其他字符不变
        /// </summary>
        public static string GetSpell(string text)
        {
            Encoding gb2312 = Encoding.GetEncoding("GB2312");
            StringBuilder spell = new StringBuilder();
            foreach (char c in text)
            {
                byte[] bytes = gb2312.GetBytes(c.ToString());
                // Characters that do not encode to two bytes, such as ASCII, get code 0. That lies
                // below every boundary, so they are appended unchanged.
                int code = bytes.Length == 2 ? bytes[0] * 256 + bytes[1] : 0;
                // Walks down from the last boundary until code is at least m_spellCodes[i - 1];
                // the letter is then m_spellLetters[i - 1], and codes at or past the final
                // boundary stay as they are. For code 45300, i stops at 2 because 45300 ≥ 45253,
                // giving 'B'.
                int i = m_spellCodes.Length - 1;
                while (i > 0 && code < m_spellCodes[i - 1])
                    i--;
                spell.Append(i > 0 && code < m_spellCodes[m_spellCodes.Length - 1] ? m_spellLetters[i - 1] : c);
            }
            return spell.ToString();
        }

        /// <summary>
        /// 刷新缓存的名称表。程序中还没有缓存名称的表，所以无事可做
        /// </summary>
        public static void RefreshNameTable()
        {
        }
    }
}
