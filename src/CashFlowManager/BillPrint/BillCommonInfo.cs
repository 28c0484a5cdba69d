/*
 * Holds the values for one printable bill. Its string fields start empty so the print page can
 * skip them, while 收支金额, 日期 and 操作类型 keep their type defaults until the entry form fills them.
 */
using System;
using CashFlowManager.Data;

namespace CashFlowManager.BillPrint
{
    /// <summary>
    /// 打印一张单据所需的内容，由录入窗口按所填的值给出
    /// </summary>
    public class BillCommonInfo
    {
        public string 标题 = "";
        public string 单据编号 = "";
        public string 摘要 = "";
        public double 收支金额;
        public string 收支账户 = "";
        public string 相关账户 = "";
        public string 客户 = "";
        public string 凭证 = "";
        public string 收支方式 = "";
        public string 员工 = "";
        public string 经手人 = "";
        public DateTime 日期;
        public OperType 操作类型;
        public string 事由 = "";
    }
}
