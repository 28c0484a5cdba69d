/*
 * The time in modes 1 and 2 is literal text, not the value's own time, so mode 2 always ends at
 * 23:59:59.
 */
using System;

namespace BrideDex.Dev
{
    public static partial class DevDateEdit
    {
        /// <summary>
        /// 日期的文字：nMode 为 1 时为当天开始，2 时为当天结束，其他为只有日期
        /// </summary>
        public static string FormatDateTime(DateTime dt, int nMode)
        {
            return dt.ToString(nMode == 1 ? "yyyy-MM-dd 00:00:00" : nMode == 2 ? "yyyy-MM-dd 23:59:59" : "yyyy-MM-dd");
        }
    }
}
