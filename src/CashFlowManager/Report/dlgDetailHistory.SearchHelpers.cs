/*
 * Static helpers that take untyped object arguments, cast each to one concrete WinForms,
 * DevExpress or string type, and then read one member or make one call on it. The casts are the
 * only checks: if an argument has another type, an InvalidCastException is thrown, and nothing is
 * caught. The Query helpers pass their GridLookUpEdit and flags unchanged to the shared
 * DevGridLookUpEditListInstance. PrintDocument and ExportGrid hand their title to ThisPublic.
 */
namespace CashFlowManager.Report {
    public partial class dlgDetailHistory : WeifenLuo.WinFormsUI.Docking.DockContent, BrideDex.Interface.IRefresh, BrideDex.Interface.IPrint, BrideDex.Interface.IExport {
        internal static bool IsAltKeyPressed(object e) {
            return ((System.Windows.Forms.KeyEventArgs)e).Alt;
        }

        internal static System.Windows.Forms.Keys GetKeyCode(object e) {
            return ((System.Windows.Forms.KeyEventArgs)e).KeyCode;
        }

        internal static object GetTabText(object e) {
            return ((WeifenLuo.WinFormsUI.Docking.DockContent)e).TabText;
        }

        /// <summary>
        /// Title must be a string or null, and the first argument must implement IPrintable.
        /// </summary>
        internal static void PrintDocument(object e, object title) {
            CashFlowManager.Data.ThisPublic.Print((DevExpress.XtraPrinting.IPrintable)e, (string)title);
        }

        internal static void ExportGrid(object e, object title) {
            CashFlowManager.Data.ThisPublic.Export((DevExpress.XtraGrid.GridControl)e, (string)title);
        }

        internal static object InitComboBox(object e, object text) {
            return CashFlowManager.TempInstance.DevComboBoxEditInstance.InitCommon((DevExpress.XtraEditors.ComboBoxEdit)e, (string)text);
        }

        internal static object GetNothingQuery(object e) {
            return CashFlowManager.TempInstance.DevGridLookUpEditListInstance.NothingQuery((DevExpress.XtraEditors.GridLookUpEdit)e);
        }

        /// <summary>
        /// Each call adds one more subscription, so two calls with the same handler run it twice
        /// per change.
        /// </summary>
        internal static void AddEditValueChanged(object e, object handler) {
            ((DevExpress.XtraEditors.BaseEdit)e).EditValueChanged += (System.EventHandler)handler;
        }

        internal static object GetComboItems(object e) {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemComboBox)e).Items;
        }

        /// <summary>
        /// Returns the index that the collection's Add reports for the new item.
        /// </summary>
        internal static int AddComboItem(object e, object item) {
            return ((DevExpress.XtraEditors.Controls.ComboBoxItemCollection)e).Add(item);
        }

        /// <summary>
        /// A null string passes the cast, but reading Length on it throws a NullReferenceException.
        /// </summary>
        internal static int GetTextLength(object e) {
            return ((string)e).Length;
        }

        /// <summary>
        /// Keeps the characters before startIndex, so "abc" with 1 gives "a". A startIndex greater
        /// than the length throws ArgumentOutOfRangeException.
        /// </summary>
        internal static object RemoveFrom(object e, int startIndex) {
            return ((string)e).Remove(startIndex);
        }

        /// <summary>
        /// Removes leading and trailing white space only, so "  a b " becomes "a b".
        /// </summary>
        internal static object TrimText(object e) {
            return ((string)e).Trim();
        }

        internal static object GetNullText(object e) {
            return ((DevExpress.XtraEditors.Repository.RepositoryItem)e).NullText;
        }

        /// <summary>
        /// Uses string value equality after both casts, so two nulls compare equal and null never
        /// equals "".
        /// </summary>
        internal static bool AreEqual(object e, object other) {
            return (string)e == (string)other;
        }

        internal static int GetSelectedIndex(object e) {
            return ((DevExpress.XtraEditors.ComboBoxEdit)e).SelectedIndex;
        }

        internal static object GetSelectedItem(object e) {
            return ((DevExpress.XtraEditors.ComboBoxEdit)e).SelectedItem;
        }

        /// <summary>
        /// Returns the text from startIndex onward, so "abc" with 1 gives "bc", and a startIndex
        /// equal to the length gives "". A larger startIndex throws ArgumentOutOfRangeException.
        /// </summary>
        internal static object SubstringFrom(object e, int startIndex) {
            return ((string)e).Substring(startIndex);
        }

        internal static object GetEditValue(object e) {
            return ((DevExpress.XtraEditors.BaseEdit)e).EditValue;
        }

        internal static void ResetLookUp(object e) {
            CashFlowManager.TempInstance.DevGridLookUpEditListInstance.Reset((DevExpress.XtraEditors.GridLookUpEdit)e);
        }

        /// <summary>
        /// The three flags reach CustomerQuery in the same order, and the same holds for each Query
        /// helper below.
        /// </summary>
        internal static object QueryCustomers(object e, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew) {
            return CashFlowManager.TempInstance.DevGridLookUpEditListInstance.CustomerQuery((DevExpress.XtraEditors.GridLookUpEdit)e, bUseVisible, bAllowInputNew, bAllowSaveNew);
        }

        internal static object QueryAccounts(object e, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew) {
            return CashFlowManager.TempInstance.DevGridLookUpEditListInstance.AccountQuery((DevExpress.XtraEditors.GridLookUpEdit)e, bUseVisible, bAllowInputNew, bAllowSaveNew);
        }

        /// <summary>
        /// Only this query also takes a SubjectType, which goes to SubjectQuery between the edit
        /// and the flags.
        /// </summary>
        internal static object QuerySubjects(object e, CashFlowManager.Data.SubjectType stType, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew) {
            return CashFlowManager.TempInstance.DevGridLookUpEditListInstance.SubjectQuery((DevExpress.XtraEditors.GridLookUpEdit)e, stType, bUseVisible, bAllowInputNew, bAllowSaveNew);
        }

        internal static object QueryPayTypes(object e, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew) {
            return CashFlowManager.TempInstance.DevGridLookUpEditListInstance.PayTypeQuery((DevExpress.XtraEditors.GridLookUpEdit)e, bUseVisible, bAllowInputNew, bAllowSaveNew);
        }

        internal static object QueryEmployees(object e, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew) {
            return CashFlowManager.TempInstance.DevGridLookUpEditListInstance.EmployeeQuery((DevExpress.XtraEditors.GridLookUpEdit)e, bUseVisible, bAllowInputNew, bAllowSaveNew);
        }

        internal static object QueryVouchers(object e, bool bUseVisible, bool bAllowInputNew, bool bAllowSaveNew) {
            return CashFlowManager.TempInstance.DevGridLookUpEditListInstance.VoucherQuery((DevExpress.XtraEditors.GridLookUpEdit)e, bUseVisible, bAllowInputNew, bAllowSaveNew);
        }

        /// <summary>
        /// The argument must be a dlgAccountStatisticsQuery, and the flag is set on it before the
        /// caller shows it.
        /// </summary>
        internal static void SetHistoryQuery(object e, bool value) {
            ((dlgAccountStatisticsQuery)e).IsHistoryQuery = value;
        }

        /// <summary>
        /// ShowDialog is modal and does not return until the form closes. The result is whatever
        /// DialogResult the form reports.
        /// </summary>
        internal static System.Windows.Forms.DialogResult ShowDialogResult(object e) {
            return ((System.Windows.Forms.Form)e).ShowDialog();
        }

        /// <summary>
        /// Returns Tag exactly as stored, so callers must cast it themselves and handle null.
        /// </summary>
        internal static object GetControlTag(object e) {
            return ((System.Windows.Forms.Control)e).Tag;
        }
    }
}
