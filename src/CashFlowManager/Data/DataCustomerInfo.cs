/*
 * Holds one customer record as public fields, and the constructor gives every string field an
 * empty value so a new record carries no null text.
 */
using System;

namespace CashFlowManager.Data
{
    public class DataCustomerInfo
    {
        public long ID;
        public string 客户名称;
        public string 简拼;
        public string 开户银行;
        public string 账号;
        public string 联系方式;
        public string 地址;
        public string 联系人;
        public DateTime 登记日期;
        public double 信用额度;
        public double 初始应收;
        public double 应收应付;
        public string 备注;
        public Int64 Visible;

        /// <summary>
        /// ID and the double fields keep their default of 0, while 登记日期 takes the local time at
        /// construction.
        /// </summary>
        public DataCustomerInfo()
        {
            客户名称 = "";
            简拼 = "";
            开户银行 = "";
            账号 = "";
            联系方式 = "";
            地址 = "";
            联系人 = "";
            登记日期 = DateTime.Now;
            备注 = "";
            // A new record starts with Visible set to 1.
            Visible = 1;
        }
    }
}
