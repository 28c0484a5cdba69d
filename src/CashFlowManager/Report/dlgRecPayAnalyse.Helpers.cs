/*
 * Gives the dlgRecPayAnalyse dialog static, object-typed wrappers around DevExpress editor and
 * grid column members, WinForms controls, string operations, and the shared
 * DevComboBoxEditInstance and DevGridLookUpEditListInstance setup calls. Each helper casts its
 * object arguments to the concrete type and forwards one call or property access, returning any
 * result as object, int, bool or DateTime. None of them keeps state, and an argument of the wrong
 * type throws InvalidCastException at the cast.
 */
using System;
using CashFlowManager.TempInstance;
using CashFlowManager.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace CashFlowManager.Report
{
    public partial class dlgRecPayAnalyse : WeifenLuo.WinFormsUI.Docking.DockContent, BrideDex.Interface.IRefresh, BrideDex.Interface.IPrint, BrideDex.Interface.IExport
    {
        internal static object GetComboItems(object edit)
        {
            // Returns the editor's live Items collection, which AddCheckedItem can then add to.
            return ((RepositoryItemCheckedComboBoxEdit)edit).Items;
        }

        internal static int AddCheckedItem(object items, object value, object description, System.Windows.Forms.CheckState checkState, bool enabled)
        {
            // Returns the index that Add assigns to the new entry. The description is cast to
            // string, so it must be a string or null.
            return ((CheckedListBoxItemCollection)items).Add(value, (string)description, checkState, enabled);
        }

        internal static object SubstringFrom(object text, int startIndex)
        {
            // Follows String.Substring: for "abcdef" and 2 it returns "cdef", and a startIndex
            // past the end of the text throws ArgumentOutOfRangeException.
            return ((string)text).Substring(startIndex);
        }

        internal static int AddComboItem(object items, object item)
        {
            return ((ComboBoxItemCollection)items).Add(item);
        }

        internal static void SetSelectedIndex(object edit, int index)
        {
            ((ComboBoxEdit)edit).SelectedIndex = index;
        }

        internal static DateTime ParseDate(object text)
        {
            // DateTime.Parse reads the text using the current culture's formats and throws
            // FormatException when it cannot, so callers get no fallback date.
            return DateTime.Parse((string)text);
        }

        internal static object ReplaceText(object text, object oldValue, object newValue)
        {
            // Replaces every occurrence, not just the first: for example "a-b-c" with "-" and "/"
            // gives "a/b/c".
            return ((string)text).Replace((string)oldValue, (string)newValue);
        }

        internal static void SetControlEnabled(object control, bool enabled)
        {
            ((System.Windows.Forms.Control)control).Enabled = enabled;
        }

        internal static object InitComboEdit(object edit, object text)
        {
            return DevComboBoxEditInstance.InitCommon((ComboBoxEdit)edit, (string)text);
        }

        internal static object QueryNothing(object edit)
        {
            return DevGridLookUpEditListInstance.NothingQuery((GridLookUpEdit)edit);
        }

        internal static bool IsEmptyText(object text)
        {
            // Returns true for both null and an empty string; text made only of whitespace counts
            // as not empty.
            return string.IsNullOrEmpty((string)text);
        }

        internal static void ResetLookUp(object edit)
        {
            DevGridLookUpEditListInstance.Reset((GridLookUpEdit)edit);
        }

        internal static object QueryCustomer(object edit, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            // The three flags pass unchanged to CustomerQuery, and the other Query helpers below
            // follow the same pattern.
            return DevGridLookUpEditListInstance.CustomerQuery((GridLookUpEdit)edit, bUseVisible, bAllowInputNew, bAllowSaveNew);
        }

        internal static object QueryAccount(object edit, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            return DevGridLookUpEditListInstance.AccountQuery((GridLookUpEdit)edit, bUseVisible, bAllowInputNew, bAllowSaveNew);
        }

        internal static object QuerySubject(object edit, SubjectType stType, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            return DevGridLookUpEditListInstance.SubjectQuery((GridLookUpEdit)edit, stType, bUseVisible, bAllowInputNew, bAllowSaveNew);
        }

        internal static object QueryPayType(object edit, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            return DevGridLookUpEditListInstance.PayTypeQuery((GridLookUpEdit)edit, bUseVisible, bAllowInputNew, bAllowSaveNew);
        }

        internal static object QueryEmployee(object edit, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            return DevGridLookUpEditListInstance.EmployeeQuery((GridLookUpEdit)edit, bUseVisible, bAllowInputNew, bAllowSaveNew);
        }

        internal static object QueryVoucher(object edit, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew)
        {
            return DevGridLookUpEditListInstance.VoucherQuery((GridLookUpEdit)edit, bUseVisible, bAllowInputNew, bAllowSaveNew);
        }

        internal static bool IsChecked(object edit)
        {
            return ((CheckEdit)edit).Checked;
        }

        internal static void SetChecked(object edit, bool value)
        {
            ((CheckEdit)edit).Checked = value;
        }

        internal static bool IsColumnVisible(object column)
        {
            return ((GridColumn)column).Visible;
        }

        internal static object GetSelectedItem(object edit)
        {
            return ((ComboBoxEdit)edit).SelectedItem;
        }

        internal static int GetSelectedIndex(object edit)
        {
            return ((ComboBoxEdit)edit).SelectedIndex;
        }

        internal static object GetSelectedComboItem(object edit)
        {
            // Reads the same SelectedItem property as GetSelectedItem, so both return the
            // identical object.
            return ((ComboBoxEdit)edit).SelectedItem;
        }

        internal static bool AreEqual(object value, object other)
        {
            // Compares by string value after casting, so two null arguments are equal and a null
            // never equals a non-null string.
            return (string)value == (string)other;
        }
    }
}
