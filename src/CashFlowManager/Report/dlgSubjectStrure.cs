/*
 * Share report giving each subject's income or expense total and percent. The kind is chosen in a
 * box and the result is drawn as a pie.
 */
namespace CashFlowManager.Report
{
    /// <summary>
    /// 科目结构：各科目在收入（或支出）中的金额与占比
    /// </summary>
    public class dlgSubjectStrure : dlgReportBase
    {
        public dlgSubjectStrure()
            : base("科目结构", ShareBy("IFNULL(k.SName, '') AS 科目", "LEFT JOIN CF_SubjectType k ON k.ID = s.科目ID", "s.科目ID"), "科目", "金额", "占比")
        {
            UseKind();
            UseChart(true);
        }
    }
}
