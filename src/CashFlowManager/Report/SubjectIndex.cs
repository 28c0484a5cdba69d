/*
 * Two shared text-to-index maps. They stay null here until other code assigns them.
 */
using System.Collections.Generic;

namespace CashFlowManager.Report
{
    /// <summary>
    /// 下拉框文字到序号的对照表，第一次使用时建立
    /// </summary>
    internal static class SubjectIndex
    {
        internal static Dictionary<string, int> PeriodIndex;
        internal static Dictionary<string, int> 科目类型名称交换表;
    }
}
