using System.Data;
using CashFlowManager.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace CashFlowManager.TempInstance
{
    /// <summary>
    /// 给查找框装上基础资料的列表
    /// </summary>
    public static class DevGridLookUpEditListInstance
    {
        /// <summary>
        /// 账户列表，值为 ID、显示账户名称；bUseVisible 时只列出可见的账户，bAllowInputNew 时可输入新名称
        /// </summary>
        public static DataTable AccountQuery(GridLookUpEdit edit, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            DataTable dt = DataMgr.Instance.ExecuteForTable("SELECT ID, 账户名称 FROM 账户" + (bUseVisible ? " WHERE Visible=1" : "") + " ORDER BY ID");
            edit.Properties.ValueMember = "ID";
            edit.Properties.DisplayMember = "账户名称";
            edit.Properties.TextEditStyle = bAllowInputNew ? TextEditStyles.Standard : TextEditStyles.DisableTextEditor;
            edit.Properties.DataSource = dt;
            return dt;
        }
    }
}
