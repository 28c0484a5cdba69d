/*
 * Plain record for one employee: contact details, two debt amounts and a display flag, with no
 * behavior beyond defaults.
 */
using System.Data.SQLite;
using CashFlowManager.Data;
using BrideDex.Db;

namespace CashFlowManager.Data
{
    public class DataEmployeeInfo
    {
        public long ID;
        public string 姓名, 部门, 简拼;
        public string 住址, 联系方式;
        public string Email, QQ_MSN;
        public string 备注;
        public double 初始欠款;
        public double 尚欠金额;
        public long Visible;		//是否显示，只针员工显示
        /// <summary>
        /// Sets every string field to empty and Visible to 1, so new records start shown; ID and
        /// both amounts stay at zero.
        /// </summary>
        public DataEmployeeInfo()
        {
            this.姓名 = "";
            this.部门 = "";
            this.简拼 = "";

            this.住址 = "";
            this.联系方式 = "";
            this.Email = "";
            this.QQ_MSN = "";
            this.备注 = "";
            Visible = 1L;
        }
    }
}
