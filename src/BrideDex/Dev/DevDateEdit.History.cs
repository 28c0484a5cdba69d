/*
 * Wires a date-range combo to start and end editors. Picking one of the first five items sets both
 * dates relative to today. Picking any item, or editing either date, calls onChange while
 * AutoRefreshDateComboEvent is true. FormatBetweenDateTime turns the two editors into a SQL
 * BETWEEN condition.
 */
using System;
using DevExpress.XtraEditors;

namespace BrideDex.Dev
{
    public static partial class DevDateEdit
    {
        public enum FormatType { Date, DateTime }

        // 日期范围下拉框的各项：今天、本月、上月、本季、本年、全部（文字为隐藏字串）
        private static readonly int[] DateComboItems = { 5658, 53796, 53804, 53812, 53820, 4248 };

        /// <summary>
        /// 日期范围下拉框：选中一项时设好起止日期（最后一项不改日期）；AutoRefreshDateComboEvent 时，
        /// 下拉框或日期改变后调用 onChange
        /// </summary>
        public static object SetDateCombo(DateEdit start, DateEdit end, ComboBoxEdit combo, EventHandler onChange)
        {
            foreach (int id in DateComboItems)
                combo.Properties.Items.Add(ObjectBoxer.ResourceStrings.Gg5ttdlfOgY(id));
            combo.SelectedIndexChanged += delegate
            {
                DateTime today = DateTime.Today;
                DateTime month = new DateTime(today.Year, today.Month, 1);
                // First month of the current quarter: month 8 gives (8 - 1) / 3 * 3 + 1 = 7.
                DateTime quarter = new DateTime(today.Year, (today.Month - 1) / 3 * 3 + 1, 1);
                // Each end date is the day before the next period starts, so
                // month.AddMonths(1).AddDays(-1) is the month's last day whatever its length.
                DateTime[][] ranges = { new[] { today, today }, new[] { month, month.AddMonths(1).AddDays(-1) },
                    new[] { month.AddMonths(-1), month.AddDays(-1) }, new[] { quarter, quarter.AddMonths(3).AddDays(-1) },
                    new[] { new DateTime(today.Year, 1, 1), new DateTime(today.Year, 12, 31) } };
                if (combo.SelectedIndex >= 0 && combo.SelectedIndex < ranges.Length)
                {
                    start.DateTime = ranges[combo.SelectedIndex][0];
                    end.DateTime = ranges[combo.SelectedIndex][1];
                }
            };
            EventHandler changed = delegate(object sender, EventArgs e)
            {
                if (AutoRefreshDateComboEvent)
                    onChange(sender, e);
            };
            // This handler is added after the range handler, so the dates are already set when it
            // runs for a pick. Setting them also fires the editors' handlers, so onChange can run
            // once for each date that changes and again for the pick.
            combo.SelectedIndexChanged += changed;
            start.EditValueChanged += changed;
            end.EditValueChanged += changed;
            return combo;
        }

        /// <summary>
        /// 字段 field 在起止日期之间的条件；DateTime 时从开始日的 0 点到结束日的 23:59:59
        /// </summary>
        public static string FormatBetweenDateTime(DateEdit start, DateEdit end, FormatType type, string field)
        {
            int nStart = type == FormatType.DateTime ? 1 : 0;
            // nStart is 1 for DateTime and 0 otherwise, so the end uses mode 2 or 0: DateTime
            // bounds whole days, while Date compares bare dates.
            return string.Format("{0} BETWEEN '{1}' AND '{2}'", field, FormatDateTime(start.DateTime, nStart), FormatDateTime(end.DateTime, nStart * 2));
        }
    }
}
