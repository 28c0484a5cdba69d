/*
 * Plain data holder for one subject record; its fields start empty or zero.
 */
namespace CashFlowManager.Data
{
    /// <summary>
    /// 科目：名称、类别（SubjectType 的值）和简拼
    /// </summary>
    public class DataSubjectInfo
    {
        public string Name = "";
        public int Type;
        public string JP = "";
    }
}
