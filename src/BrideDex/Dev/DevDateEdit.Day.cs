/*
 * InitAutoSelectDay cuts any chosen time back to midnight. The editor overload of FormatDateTime
 * formats the editor's value through the DateTime overload.
 */
using System;
using DevExpress.XtraEditors;

namespace BrideDex.Dev
{
    public static partial class DevDateEdit
    {
        /// <summary>
        /// 日期框只取整日：选定的日期去掉时间部分
        /// </summary>
        public static void InitAutoSelectDay(DateEdit edit)
        {
            // Setting DateTime raises EditValueChanged again, but the time is then zero, so the
            // handler stops after one pass.
            edit.EditValueChanged += delegate
            {
                if (edit.DateTime.TimeOfDay != TimeSpan.Zero)
                    edit.DateTime = edit.DateTime.Date;
            };
        }

        public static string FormatDateTime(DateEdit edit, int mode)
        {
            return FormatDateTime(edit.DateTime, mode);
        }
    }
}
