/*
 * Binds DevExpress lookup editors to lists from DataMgr and decides what happens when the user
 * types a name that is not in the list. Each query method passes its table, display column and
 * saver to Query. Query sets ID as the value member and keeps at most one ProcessNewValue handler
 * per editor in a weak table. The extension class gives alternative names for these calls and
 * binds several query kinds to an empty list.
 */
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using BrideDex.Utility;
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
            // Disabling the text editor limits the box to choosing existing items. NullText is
            // shown while nothing is chosen.
            edit.Properties.NullText = nullText;
            edit.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            return edit;
        }
    }

    /// <summary>
    /// 查找框的列表。bAllowInputNew 时可输入列表中没有的名称（值为 -1），bAllowSaveNew 时再由
    /// DevGridLookUpEditListSaver 把它存为新记录并选中（存不成时记入 Error.log）
    /// </summary>
    public static class DevGridLookUpEditListInstance
    {
        private static readonly ConditionalWeakTable<GridLookUpEdit, ProcessNewValueEventHandler> m_newValueHandlers =
            new ConditionalWeakTable<GridLookUpEdit, ProcessNewValueEventHandler>();

        public static object CustomerQuery(GridLookUpEdit list, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            return Query(list, DataMgr.Instance.GetCustomer(bUseVisible), "客户名称", bAllowInputNew, bAllowSaveNew, DevGridLookUpEditListSaver.SaveNewCustomer, null);
        }

        public static object AccountQuery(GridLookUpEdit list, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            return Query(list, DataMgr.Instance.GetAccount(bUseVisible), "账户名称", bAllowInputNew, bAllowSaveNew, DevGridLookUpEditListSaver.SaveNewAccount, null);
        }

        public static object EmployeeQuery(GridLookUpEdit list, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            return Query(list, DataMgr.Instance.GetEmployee(bUseVisible), "姓名", bAllowInputNew, bAllowSaveNew, DevGridLookUpEditListSaver.SaveNewEmployee, null);
        }

        public static object SubjectQuery(GridLookUpEdit list, SubjectType stType, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            // The subject type is also passed to the saver, so a new subject is stored under the
            // same type as the list it was typed into.
            return Query(list, DataMgr.Instance.GetSubject(stType, bUseVisible), "SName", bAllowInputNew, bAllowSaveNew, DevGridLookUpEditListSaver.SaveNewSubject, stType);
        }

        public static object PayTypeQuery(GridLookUpEdit list, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            // PayType and Voucher share one saver and are told apart by the string passed as its
            // argument.
            return Query(list, DataMgr.Instance.GetPayType(bUseVisible), "Name", bAllowInputNew, bAllowSaveNew, DevGridLookUpEditListSaver.SaveNewBasic, "支付方式");
        }

        public static object VoucherQuery(GridLookUpEdit list, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            return Query(list, DataMgr.Instance.GetVoucher(bUseVisible), "Name", bAllowInputNew, bAllowSaveNew, DevGridLookUpEditListSaver.SaveNewBasic, "凭证");
        }

        /// <summary>
        /// 空列表
        /// </summary>
        public static object NothingQuery(GridLookUpEdit list)
        {
            // A null source empties the list. With new-name input off, any previous new-name
            // handler is only removed and none is added.
            return Query(list, null, "", false, false, null, null);
        }

        /// <summary>
        /// 清除所选的值，换列表之前调用
        /// </summary>
        public static void Reset(GridLookUpEdit list)
        {
            // Clears only the selected value; the data source stays bound.
            list.EditValue = null;
        }

        private static object Query(GridLookUpEdit list, DataTable dt, string displayMember, bool bAllowInputNew, bool bAllowSaveNew,
            Func<GridLookUpEdit, object, bool> saver, object argSave)
        {
            list.Properties.DisplayMember = displayMember;
            list.Properties.ValueMember = "ID";
            list.Properties.DataSource = dt;

            ProcessNewValueEventHandler handler;
            // Removing the handler from the last call first stops repeated calls on the same
            // editor from stacking handlers, each of which would call the saver. The weak table
            // does not keep a discarded editor alive.
            if (m_newValueHandlers.TryGetValue(list, out handler))
            {
                list.ProcessNewValue -= handler;
                m_newValueHandlers.Remove(list);
            }
            if (bAllowInputNew)
            {
                // The handler captures this call's editor, flags, saver and saver argument.
                handler = (sender, e) =>
                {
                    // A typed name gets the value -1, which ID treats as no selection. Marking the
                    // event handled tells the editor the new text is accepted. The saver's return
                    // value is ignored here.
                    list.EditValue = -1L;
                    e.Handled = true;
                    if (bAllowSaveNew)
                        saver(list, argSave);
                };
                list.ProcessNewValue += handler;
                m_newValueHandlers.Add(list, handler);
            }
            // Returns the table that was passed in, which is null for NothingQuery.
            return dt;
        }
    }

    /// <summary>
    /// 查询值下拉列表的另一套叫法；日期、项目、文本和其他查询列没有列表，直接输入
    /// </summary>
    public static class DevGridLookUpEditListExtensions
    {
        public static void 清空查询列(this GridLookUpEdit edit)
        {
            // Same as Reset: clears the value and keeps the list.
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
            // Date columns have no list, so the flags are ignored and the editor is bound to an
            // empty list. The three methods below do the same for their column kinds.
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
