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
            edit.EditValueChanged += delegate
            {
                if (edit.DateTime.TimeOfDay != TimeSpan.Zero)
                    edit.DateTime = edit.DateTime.Date;
            };
        }

        /// <summary>
        /// 供 SQL 使用的日期时间：mode 为 0 时取当日开始，否则取当日结束
        /// </summary>
        public static string FormatDateTime(DateTime date, int mode)
        {
            return date.Date.ToString(mode == 0 ? "yyyy-MM-dd 00:00:00" : "yyyy-MM-dd 23:59:59");
        }

        public static string FormatDateTime(DateEdit edit, int mode)
        {
            return FormatDateTime(edit.DateTime, mode);
        }
    }
}
