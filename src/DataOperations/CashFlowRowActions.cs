/*
 * Handles the edit, delete and add actions of a cash flow grid, with static methods that return
 * false as soon as a check fails and true once the action is finished. Edit and delete read the
 * focused or selected rows of a DevExpress column view and run SysCfg.DoVerify. Deletes also ask
 * the user to confirm, then call DataMgr.Instance inside one transaction. ShowOperationDialog
 * picks a dialog by OperType. After success, the form is refreshed through IRefresh when it
 * implements it, the Main instance is refreshed, and focus returns near the old row.
 */
using System;
using System.Data;
using System.Windows.Forms;

using System.Security;
using DevExpress.XtraEditors;
using System.Runtime.CompilerServices;
namespace DataOperations
{
internal class CashFlowRowActions
{
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool EditSelectedRecord(object form, object view)
    {
        // int.MinValue is the handle a DevExpress view reports when no row is focused, so with
        // nothing focused the method does nothing and returns false.
        if (GetFocusedRowHandle(view) == int.MinValue)
        {
            return false;
        }
        if (!IsConfigVerified())
        {
            return false;
        }
        // The handle is kept so focus can be put back on the same row after the refreshes below,
        // which may reload the view's data.
        int focusedRowHandle = GetFocusedRowHandle(view);
        DataRow row = (DataRow)GetDataRowAt(view, GetFocusedRowHandle(view));
        if (row == null)
        {
            return false;
        }
        // These unboxing casts need both column values to be stored as Int64; a value of another
        // numeric type, or DBNull, throws InvalidCastException instead of returning false.
        long id = (long)GetRowFieldValue(row, AppResources.Current.tIVzVRCfQK(786));
        long operTypeValue = (long)GetRowFieldValue(row, AppResources.Current.tIVzVRCfQK(39836));
        // The long is narrowed to int before becoming an OperType, so the stored number must equal
        // the int value of an enum member to select a known type.
        CashFlowManager.Data.OperType operType = (CashFlowManager.Data.OperType)(int)operTypeValue;
        // When EditByRow returns false the method stops here, so neither the form nor Main is
        // refreshed and focus is not reset.
        if (!EditRecordByRow(operType, id))
        {
            return false;
        }
        BrideDex.Interface.IRefresh refresh = form as BrideDex.Interface.IRefresh;
        if (refresh != null)
        {
            RefreshData(refresh, null, EventArgs.Empty);
        }
        RefreshMainForm(CashFlowManager.Main.Instance, form);
        SetFocusedRowHandle(view, focusedRowHandle);
        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool DeleteSelectedRecord(object form, object view)
    {
        if (GetFocusedRowHandle(view) == int.MinValue)
        {
            return false;
        }
        if (!IsConfigVerified())
        {
            return false;
        }
        // Declining the prompt ends the method before any row is read or any transaction is
        // started.
        if (!ConfirmMessage(AppResources.Current.tIVzVRCfQK(252724)))
        {
            return false;
        }
        int focusedRowHandle = GetFocusedRowHandle(view);
        // This row comes from the DevFunc helper, which takes a GridView, so view must be a
        // GridView here rather than any ColumnView.
        DataRow row = (DataRow)GetCurrentDataRow(view);
        if (row == null)
        {
            return false;
        }
        // The same DataMgr singleton is used as the BrideDex.Db.Sqlite that owns the transaction. It
        // must be that type or derive from it, or these casts throw.
        BeginTransaction(GetDataManager());
        // A failed delete is rolled back before returning, so nothing from this attempt stays in
        // the database.
        if (!DeleteInOutRow(GetDataManager(), row))
        {
            RollbackTransaction(GetDataManager());
            return false;
        }
        CommitTransaction(GetDataManager());
        BrideDex.Interface.IRefresh refresh = form as BrideDex.Interface.IRefresh;
        if (refresh != null)
        {
            RefreshData(refresh, null, EventArgs.Empty);
        }
        RefreshMainForm(CashFlowManager.Main.Instance, form);
        // Focus moves one handle up from the deleted row, for example from 5 to 4, so the row
        // above the removed one is selected after the refresh.
        SetFocusedRowHandle(view, focusedRowHandle - 1);
        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool DeleteSelectedRecords(object form, object view)
    {
        // With no selected rows there is nothing to delete, and no confirmation is shown.
        if (GetSelectedRowCount(view) == 0)
        {
            return false;
        }
        if (!IsConfigVerified())
        {
            return false;
        }
        if (!ConfirmMessage(AppResources.Current.tIVzVRCfQK(252756)))
        {
            return false;
        }
        bool success = true;
        int[] selectedRows = (int[])GetSelectedRows(view);
        // The first selected handle is saved before any delete, since it is used afterwards to
        // place focus.
        int firstRowHandle = selectedRows[0];
        BeginTransaction(GetDataManager());
        foreach (int rowHandle in selectedRows)
        {
            DataRow row = (DataRow)GetDataRowAt(view, rowHandle);
            // Handles that yield no DataRow are skipped rather than counted as failures; the first
            // failed delete stops the loop.
            if (row != null && !DeleteInOutRow(GetDataManager(), row))
            {
                success = false;
                break;
            }
        }
        // A single failure rolls back every delete in the batch, so the selected rows are removed
        // all together or not at all.
        if (!success)
        {
            RollbackTransaction(GetDataManager());
            return false;
        }
        CommitTransaction(GetDataManager());
        // Only Main is refreshed here, through the overload without a form; the calling form's
        // IRefresh is not invoked on this path.
        RefreshMainForm(CashFlowManager.Main.Instance);
        // Focus goes one above the first selected handle: with selection 3, 7, 8 the view focuses
        // handle 2.
        SetFocusedRowHandle(view, firstRowHandle - 1);
        return true;
    }

    /// <summary>
    /// Opens the dialog that matches operType modally and, only when the user closes it with OK,
    /// refreshes the form and Main the same way the edit path does. The extra args are read only by
    /// the two entry types that take a source row.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static bool ShowOperationDialog(CashFlowManager.Data.OperType operType, object form, params object[] args)
    {
        CashFlowManager.Temp.dlgBaseAddEdit dialog = null;
        switch (operType)
        {
            case CashFlowManager.Data.OperType.收入:
                dialog = new CashFlowManager.TelvoNorr.dlgInOutIn();
                break;
            case CashFlowManager.Data.OperType.支出:
                dialog = new CashFlowManager.TelvoNorr.dlgInOutOut();
                break;
            case CashFlowManager.Data.OperType.转入:
            // Both transfer directions use the same dialog class.
            case CashFlowManager.Data.OperType.转出:
                dialog = new CashFlowManager.TelvoNorr.dlgTrans();
                break;
            case CashFlowManager.Data.OperType.应收入账:
                dialog = new CashFlowManager.TelvoNorr.dlgInOutInRec();
                // Only the first extra argument is used; if it is not a DataRow, the as cast
                // passes null to DrRec.
                if (args.Length > 0)
                {
                    SetInOutInRecRow(dialog, args[0] as DataRow);
                }
                break;
            case CashFlowManager.Data.OperType.应付入账:
                dialog = new CashFlowManager.TelvoNorr.dlgInOutOutPay();
                if (args.Length > 0)
                {
                    SetInOutOutPayRow(dialog, args[0] as DataRow);
                }
                break;
            case CashFlowManager.Data.OperType.应收款项:
                dialog = new CashFlowManager.TelvoNorr.dlgRecPayRec();
                break;
            case CashFlowManager.Data.OperType.应付款项:
                dialog = new CashFlowManager.TelvoNorr.dlgRecPayPay();
                break;
            case CashFlowManager.Data.OperType.借款:
                dialog = new CashFlowManager.SybedorManager.dlgBorrow();
                break;
            case CashFlowManager.Data.OperType.报账还款:
                dialog = new CashFlowManager.SybedorManager.dlgBorrowPay();
                break;
            case CashFlowManager.Data.OperType.其他收入:
                dialog = new CashFlowManager.SybedorManager.dlgIncomeExpenseIncome();
                break;
            case CashFlowManager.Data.OperType.其他支出:
                dialog = new CashFlowManager.SybedorManager.dlgIncomeExpenseExpense();
                break;
            case CashFlowManager.Data.OperType.费用分摊:
            case CashFlowManager.Data.OperType.费用计提:
            // These two types and any value not listed above return false without showing a
            // dialog.
            default:
                return false;
        }
        DialogResult result = ShowDialog2(dialog);
        // The result was read before Dispose, so disposing the dialog here does not change the OK
        // check below.
        dialog.Dispose();
        if (result != DialogResult.OK)
        {
            return false;
        }
        BrideDex.Interface.IRefresh refresh = form as BrideDex.Interface.IRefresh;
        if (refresh != null)
        {
            RefreshData(refresh, null, EventArgs.Empty);
        }
        RefreshMainForm(CashFlowManager.Main.Instance, form);
        return true;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static int GetFocusedRowHandle(object view)
    {
        // Each wrapper from here down casts its object arguments to a fixed type, so an argument
        // of another type throws InvalidCastException.
        return ((DevExpress.XtraGrid.Views.Base.ColumnView)view).FocusedRowHandle;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool IsConfigVerified()
    {
        // Both edit and delete paths return false without touching data when this check fails.
        return CashFlowManager.Data.SysCfg.DoVerify();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetDataRowAt(object view, int rowHandle)
    {
        return ((DevExpress.XtraGrid.Views.Base.ColumnView)view).GetDataRow(rowHandle);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetRowFieldValue(object row, object columnName)
    {
        return ((DataRow)row)[(string)columnName];
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool EditRecordByRow(CashFlowManager.Data.OperType opType, long nID)
    {
        return CashFlowManager.Data.ThisPublic.EditByRow(opType, nID);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void RefreshData(object target, object sender, object args)
    {
        ((BrideDex.Interface.IRefresh)target).RefreshTheData(sender, (EventArgs)args);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void RefreshMainForm(object mainForm, object form)
    {
        ((CashFlowManager.Main)mainForm).刷新((Form)form);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void RefreshMainForm(object mainForm)
    {
        ((CashFlowManager.Main)mainForm).刷新();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetFocusedRowHandle(object view, int rowHandle)
    {
        ((DevExpress.XtraGrid.Views.Base.ColumnView)view).FocusedRowHandle = rowHandle;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool ConfirmMessage(object message)
    {
        // A false result from the question box makes both delete methods return without deleting.
        return BrideDex.Dev.PublicFunc.MsgQuestion((string)message);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetCurrentDataRow(object view)
    {
        return BrideDex.Dev.DevFunc.GetCurrentDataRow((DevExpress.XtraGrid.Views.Grid.GridView)view);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetDataManager()
    {
        return CashFlowManager.Data.DataMgr.Instance;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void BeginTransaction(object database)
    {
        ((BrideDex.Db.Sqlite)database).BeginTrans();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static bool DeleteInOutRow(object dataManager, object row)
    {
        // The bool from DeleteInOut is what decides between commit and rollback in both delete
        // methods.
        return ((CashFlowManager.Data.DataMgr)dataManager).DeleteInOut((DataRow)row);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void CommitTransaction(object database)
    {
        ((BrideDex.Db.Sqlite)database).Commit();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void RollbackTransaction(object database)
    {
        ((BrideDex.Db.Sqlite)database).Rollback();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static int GetSelectedRowCount(object view)
    {
        return ((DevExpress.XtraGrid.Views.Base.ColumnView)view).SelectedRowsCount;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static object GetSelectedRows(object view)
    {
        return ((DevExpress.XtraGrid.Views.Base.ColumnView)view).GetSelectedRows();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetInOutInRecRow(object dialog, object row)
    {
        ((CashFlowManager.TelvoNorr.dlgInOutInRec)dialog).DrRec = (DataRow)row;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static void SetInOutOutPayRow(object dialog, object row)
    {
        ((CashFlowManager.TelvoNorr.dlgInOutOutPay)dialog).DrRec = (DataRow)row;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static DialogResult ShowDialog2(object form)
    {
        // ShowDialog blocks until the dialog closes and returns the DialogResult it was closed
        // with.
        return ((Form)form).ShowDialog();
    }
}
}
