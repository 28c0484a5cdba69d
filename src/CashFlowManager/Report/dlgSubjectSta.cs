/*
 * Income, expense and net per subject over the date range. Subjects missing from CF_SubjectType
 * show an empty name.
 */
namespace CashFlowManager.Report
{
    /// <summary>
    /// 科目统计(审查)：各科目的收入、支出与净额
    /// </summary>
    public class dlgSubjectSta : dlgReportBase
    {
        public dlgSubjectSta()
            : base("科目统计(审查)", InOutBy("IFNULL(k.SName, '') AS 科目", "LEFT JOIN CF_SubjectType k ON k.ID = s.科目ID", "", "s.科目ID"), "科目", "收入", "支出", "净额")
        {
        }
    }
}
