using System.Data;
using System.Windows.Forms;
using CashFlowManager.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace CashFlowManager.TempInstance
{
    /// <summary>
    /// 下拉框的通用设置
    /// </summary>
    public static class DevComboBoxEditInstance
    {
        public static object InitCommon(ComboBoxEdit edit, string nullText)
        {
            edit.Properties.NullText = nullText;
            edit.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            return edit;
        }
    }

    /// <summary>
    /// 查询值下拉列表：列出基础资料的名称，值为其 ID
    /// </summary>
    public static class DevGridLookUpEditListInstance
    {
        public static void Reset(GridLookUpEdit edit)
        {
            edit.Properties.DataSource = null;
            edit.EditValue = null;
        }

        public static object NothingQuery(GridLookUpEdit edit)
        {
            edit.Properties.DataSource = null;
            edit.DropDownStyle = ComboBoxStyle.DropDown;
            return null;
        }

        // bAllowInputNew 为真时可输入列表中没有的值；bUseVisible 为真时只列出未隐藏的项
        private static object Query(GridLookUpEdit edit, string table, string name, bool bUseVisible, bool bAllowInputNew)
        {
            DataTable dt = DataMgr.Instance.ExecuteForTable("SELECT ID, " + name + " FROM " + table + (bUseVisible ? " WHERE Visible=1" : "") + " ORDER BY ID");
            edit.DropDownStyle = bAllowInputNew ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            edit.Properties.DisplayMember = name;
            edit.Properties.ValueMember = "ID";
            edit.Properties.DataSource = dt;
            return dt;
        }

        public static object CustomerQuery(GridLookUpEdit edit, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            return Query(edit, "客户", "客户名称", bUseVisible, bAllowInputNew);
        }

        public static object AccountQuery(GridLookUpEdit edit, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            return Query(edit, "账户", "账户名称", bUseVisible, bAllowInputNew);
        }

        /// <summary>
        /// CF_SubjectType 中没有类别列，所以列出全部科目
        /// </summary>
        public static object SubjectQuery(GridLookUpEdit edit, SubjectType stType, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            return Query(edit, "CF_SubjectType", "SName", false, bAllowInputNew);
        }

        public static object PayTypeQuery(GridLookUpEdit edit, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            return Query(edit, "支付方式", "Name", bUseVisible, bAllowInputNew);
        }

        public static object EmployeeQuery(GridLookUpEdit edit, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            return Query(edit, "员工", "姓名", bUseVisible, bAllowInputNew);
        }

        public static object VoucherQuery(GridLookUpEdit edit, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            return Query(edit, "凭证", "Name", bUseVisible, bAllowInputNew);
        }
    }

    /// <summary>
    /// 查询值下拉列表的另一套叫法；日期、项目、文本和其他查询列没有列表，直接输入
    /// </summary>
    public static class DevGridLookUpEditListExtensions
    {
        public static void 清空查询列(this GridLookUpEdit edit)
        {
            DevGridLookUpEditListInstance.Reset(edit);
        }

        public static void 清空查询数据(this GridLookUpEdit edit)
        {
            DevGridLookUpEditListInstance.NothingQuery(edit);
        }

        public static void 设置账户查询列(this GridLookUpEdit edit, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            DevGridLookUpEditListInstance.AccountQuery(edit, bUseVisible, bAllowInputNew, bAllowSaveNew);
        }

        public static void 设置科目查询列(this GridLookUpEdit edit, SubjectType stType, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            DevGridLookUpEditListInstance.SubjectQuery(edit, stType, bUseVisible, bAllowInputNew, bAllowSaveNew);
        }

        public static void 设置日期查询列(this GridLookUpEdit edit, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            DevGridLookUpEditListInstance.NothingQuery(edit);
        }

        public static void 设置项目查询列(this GridLookUpEdit edit, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            DevGridLookUpEditListInstance.NothingQuery(edit);
        }

        public static void 设置文本查询列(this GridLookUpEdit edit, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            DevGridLookUpEditListInstance.NothingQuery(edit);
        }

        public static void 设置其他查询列(this GridLookUpEdit edit, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            DevGridLookUpEditListInstance.NothingQuery(edit);
        }
    }
}
