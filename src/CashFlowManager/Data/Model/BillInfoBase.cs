using System;

namespace CashFlowManager.Data.Model
{
    /// <summary>
    /// 单据信息的基类
    /// </summary>
    public class BillInfoBase
    {
        // 每张单据都有的字段，与收支表的列同名
        public long ID;
        public DateTime 日期 = DateTime.Today;
        public string 单据编号 = "";
        public string 摘要 = "";
        /// <summary>
        /// OperType 的值
        /// </summary>
        public long 类型ID;
        public long 经手人ID;
    }
}
