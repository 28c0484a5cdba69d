/*
 * Parses a '#'-separated list of custom field entries, each 'name,type' with an optional ',digits'
 * decimal count, into CustomFieldItem objects and writes them back in the same form. The
 * constructor keeps the raw string and fills m_list, and ToString rebuilds the text from m_list,
 * so changes made to the list show up in it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using WeifenLuo.WinFormsUI.Docking;
using System.Drawing.Design;

namespace BrideDex.Dev.DevForm
{
    /// <summary>
    /// 《自定义字段》的配置信息
    /// 主要包括：名称、类型、小数位(整数忽略)
    /// </summary>
    public class CustomFieldConfig
    {
        public const int MAX_COUNT = 10;

        public List<CustomFieldItem> m_list;
        private string m_sConfig;

        public CustomFieldConfig(string strConfig)
        {
            m_list = new List<CustomFieldItem>();
            m_sConfig = strConfig;

            string[] arr = strConfig.Split(new char[] { '#' });
            for (int i = 0; i < arr.Length; i++)
            {
                // An entry must have exactly one or two commas or it is skipped, as is the single
                // empty entry from an empty string; for example "a,t,2#b,u" yields (a,t,2) and
                // (b,u,0).
                Match m = Regex.Match(arr[i], @"^([^,]*),([^,]*)(,(\d+))?$");
                if (m.Success)
                {
                    GroupCollection gs = m.Groups;
                    CustomFieldItem item = new CustomFieldItem();
                    item.Name = gs["1"].Value;
                    item.Type = gs["2"].Value;
                    item.Decimals = gs["4"].Success ? int.Parse(gs["4"].Value) : 0;

                    m_list.Add(item);
                }
            }
        }

        public override string ToString()
        {
            string str = "";
            foreach (CustomFieldItem item in m_list)
            {
                // Decimals of zero or less are not written, so "a,t,0" comes back as "a,t".
                str += item.Name + "," + item.Type + (item.Decimals > 0 ? "," + item.Decimals : "") + "#";
            }
            // Drops the trailing separator; an empty list yields an empty string.
            if (str.EndsWith("#"))
            {
                str = str.Remove(str.Length - 1);
            }

            return str;
        }

        public static CustomFieldConfig Parse(string strConfig)
        {
            return new CustomFieldConfig(strConfig);
        }

        public static CustomFieldConfig m_sysConfig = new CustomFieldConfig("");
    }

    public class CustomFieldItem
    {
        public string Name;
        public string Type;
        public int Decimals;

        public CustomFieldItem()
        {
            Name = "";
            Type = "";
            Decimals = 0;
        }

        public CustomFieldItem(string name, string type, int decimals)
        {
            Name = name;
            Type = type;
            Decimals = decimals;
        }

        public bool IsDecimal { get { return Type == "小数"; } }
    }
}
