/*
 * Category values are fixed at 0 to 3 so they match the dropdown positions.
 */
namespace CashFlowManager.Data
{
    /// <summary>
    /// 科目的收支类别；数值即科目类型窗口中类别下拉框的序号
    /// </summary>
    public enum SubjectType
    {
        收入科目 = 0,
        支出科目 = 1,
        收支科目 = 2,
        全部科目 = 3
    }
}
