/*
 * Parses ini text into sections and keys held in memory, both case-insensitive, then answers
 * lookups with a default when a value is missing. LoadFromString must run first, and each call
 * replaces everything loaded before.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace BrideDex.Utility
{
    /// <summary>
    /// 内存中的 ini 文件：[节] 下的 键=值，以 ; 开头的行是注释
    /// </summary>
    public class MemIni
    {
        private readonly Dictionary<string, Dictionary<string, string>> m_sections =
            new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

        public void LoadFromString(string strText)
        {
            Dictionary<string, string> section = null;
            m_sections.Clear();
            using (StringReader reader = new StringReader(strText))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    line = line.Trim();
                    // A header opens a section, or reopens it, so repeated headers with the same
                    // name merge into one dictionary.
                    if (line.StartsWith("[") && line.EndsWith("]"))
                    {
                        string name = line.Substring(1, line.Length - 2).Trim();
                        if (!m_sections.TryGetValue(name, out section))
                        {
                            section = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                            m_sections[name] = section;
                        }
                        continue;
                    }
                    int pos = line.IndexOf('=');
                    // Skips lines before any header, comment lines, lines without '=', and lines
                    // that start with '='.
                    if (section == null || line.StartsWith(";") || pos <= 0)
                        continue;
                    string key = line.Substring(0, pos).Trim();
                    // The first value for a key wins and later duplicates are ignored. Only the
                    // first '=' splits the line, so "a = b=c" gives key a and value b=c.
                    if (!section.ContainsKey(key))
                        section[key] = line.Substring(pos + 1).Trim();
                }
            }
        }

        public string ReadValue(string strSection, string strKey, string strDefault)
        {
            Dictionary<string, string> section;
            string value;
            if (m_sections.TryGetValue(strSection, out section) && section.TryGetValue(strKey, out value))
                return value;
            return strDefault;
        }

        public int ReadValue(string strSection, string strKey, int nDefault)
        {
            int value;
            // A missing or non-numeric value falls back to the default: "12" gives 12, "abc" gives
            // nDefault.
            return int.TryParse(ReadValue(strSection, strKey, ""), out value) ? value : nDefault;
        }
    }
}
