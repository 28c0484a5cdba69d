/*
 * Holds one dtEmployee row, either loaded by id or built from entered strings for a new record,
 * and turns its permission bits into a display label.
 */
using System;
using System.Data;
using BrideDex;
using CashFlowManager.Data;

namespace CashFlowManager.Basic
{
    /// <summary>
    /// 一个员工（登录用户）的资料，对应 dtEmployee 的一行
    /// </summary>
    public class DctEmployee
    {
        public int id;
        public String sCode;
        public String sUserName;
        /// <summary>
        /// 登录密码（数据库中为 MD5 值）
        /// </summary>
        public String sPassword;
        public String sCategory;
        /// <summary>
        /// 权限，按位记录，见 Security
        /// </summary>
        public uint fStatus;
        public String mRemark;

        /// <summary>
        /// 从数据库读出编号为 id 的员工
        /// </summary>
        public DctEmployee(int id)
        {
            DataTable dt = DataMgr.Ins.ExecuteForTable("SELECT * FROM dtEmployee WHERE id=@id", "id", id);
            // id is set even when no row matches; the other fields then stay null and fStatus
            // stays 0.
            this.id = id;
            if (dt.Rows.Count == 0)
                return;
            DataRow rw = dt.Rows[0];
            sCode = rw["sCode"] as String;
            sUserName = rw["sUserName"] as String;
            sPassword = rw["sPassword"] as String;
            sCategory = rw["sCategory"] as String;
            fStatus = Convert.ToUInt32(rw["fStatus"]);
            mRemark = rw["mRemark"] as String;
        }

        /// <summary>
        /// 新员工，status 为权限的数值
        /// </summary>
        public DctEmployee(String code, String user, String pwd, String category, String status, String remark)
        {
            sCode = code;
            sUserName = user;
            sPassword = pwd;
            sCategory = category;
            // status must be an unsigned number. Null gives 0, non-numeric text throws
            // FormatException, and a negative or too large value throws OverflowException. id
            // stays 0 here.
            fStatus = Convert.ToUInt32(status);
            mRemark = remark;
        }

        /// <summary>
        /// 权限的显示文字
        /// </summary>
        public String fDispStatus
        {
            get
            {
                // The exact admin value is tested first, so it is labelled administrator even if
                // it shares bits with Power. Any other value with a Power bit is a super user.
                if (fStatus == Security.AdminPower)
                    return "系统管理员";
                if ((fStatus & Security.Power) != 0)
                    return "超级用户";
                return "普通员工";
            }
        }
    }
}
