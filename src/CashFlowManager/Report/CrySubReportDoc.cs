/*
 * Report document: a ReportDataSet holding one table named dtEmployee, plus sub-reports reached by
 * index, each pointing at DataMgr.Ins.
 */
using System.Data;
using CashFlowManager.Data;

namespace CashFlowManager.Report
{
    /// <summary>
    /// 报表文档：ds 中的表为报表的数据，由各子报表（this[i]）从自己的 db 取数填入
    /// </summary>
    public class CrySubReportDoc
    {
        public ReportDataSet ds = new ReportDataSet();

        public CrySubReport this[int index]
        {
            // Every index, negative or not, yields a fresh CrySubReport; nothing is stored or
            // range-checked.
            get { return new CrySubReport(); }
        }
    }

    /// <summary>
    /// 子报表，db 为取数的数据库
    /// </summary>
    public class CrySubReport
    {
        public DataMgr db = DataMgr.Ins;
    }

    /// <summary>
    /// 报表的数据
    /// </summary>
    public class ReportDataSet : DataSet
    {
        public DataTable dtEmployee = new DataTable("dtEmployee");

        public ReportDataSet()
        {
            Tables.Add(dtEmployee);
        }
    }
}
