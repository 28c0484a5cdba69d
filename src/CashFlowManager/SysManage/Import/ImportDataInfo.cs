/*
 * Holds one imported row as public fields: text fields, most paired with a long ID field, a date,
 * and double amounts; it has no logic beyond its constructor.
 */
using System;

namespace CashFlowManager.SysManage.Import
{
    public class ImportDataInfo
    {

        public string 单据编号;
        public string 摘要;

        public DateTime 日期;

        public string 类型;

        public long 类型ID;

        public string 客户名称;

        public long 客户ID;

        public string 账户名称;

        public long 账户ID;

        public string 科目;

        public long 科目ID;

        public double 应收应付;

        public double 收入;

        public double 支出;

        public string 支付方式;

        public long 支付方式ID;

        public string 经手人;

        public long 经手人ID;

        public string 凭证;

        public long 凭证ID;

        public long 员工ID;

        public string 员工;

        public double 借款;

        public double 报账;

        public double 还款;

        public double 支现;

        public string 转入账户;

        public long 转入账户ID;

        /// <summary>
        /// Sets every string field to empty so none is null on a new instance, and the date to the
        /// current local time; long IDs and double amounts stay zero.
        /// </summary>
        public ImportDataInfo()
        {

            单据编号 = "";
            摘要 = "";
            日期 = DateTime.Now;
            类型 = "";
            客户名称 = "";
            账户名称 = "";
            科目 = "";
            支付方式 = "";
            经手人 = "";
            凭证 = "";
            员工 = "";
            转入账户 = "";
        }


    }
}
