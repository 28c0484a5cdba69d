/*
 * Four static UI actions that work on a DevExpress grid view passed in as an object: edit the
 * focused row, delete the focused row, delete all selected rows, and open an entry dialog for a
 * business type. The edit and delete actions return false when no row is focused or selected, or
 * when SysCfg.DoVerify fails; the deletes also ask the user to confirm first. Deletes run inside a
 * DataMgr transaction that is either committed or rolled back. After success, the owning form
 * reloads if it implements IRefresh, Main.Instance.刷新 runs, and grid focus is set again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using BrideDex.Dev;
using BrideDex.Interface;
using CashFlowManager;
using CashFlowManager.Data;
using CashFlowManager.Temp;

namespace UiActions
{
    internal class CashFlowActions
    {
        /// <summary>
        /// 修改当前选中的记录
        /// </summary>
        public static bool EditFocusedRow(object form, object view)
        {
            // The view is cast without a check, so any object that is not a ColumnView throws
            // InvalidCastException instead of making the method return false.
            ColumnView columnView = (ColumnView)view;
            // int.MinValue is DevExpress's invalid row handle, meaning no row is focused, and it
            // is tested before DoVerify so verification runs only when a row exists.
            if (columnView.FocusedRowHandle == int.MinValue)
            {
                return false;
            }
            if (!SysCfg.DoVerify())
            {
                return false;
            }

            // The handle is saved here so focus can be put back after the refresh below reloads
            // the grid.
            int focusedHandle = columnView.FocusedRowHandle;
            DataRow row = columnView.GetDataRow(columnView.FocusedRowHandle);
            if (row == null)
            {
                return false;
            }

            // Both cells are unboxed straight to long, so this throws if a cell holds DBNull or a
            // differently typed number such as int.
            long id = (long)row[ObjectBoxer.ResourceStrings.GetString(42146)];
            long typeValue = (long)row[ObjectBoxer.ResourceStrings.GetString(84872)];
            // The stored type is narrowed to int and then converted to OperType, which tells
            // ThisPublic.EditByRow what kind of record the id belongs to.
            OperType operType = (OperType)(int)typeValue;
            if (!ThisPublic.EditByRow(operType, id))
            {
                return false;
            }

            // The form reloads only if it implements IRefresh, but the cast to Form on the next
            // call still requires form to be a Form.
            IRefresh refresh = form as IRefresh;
            if (refresh != null)
            {
                refresh.RefreshTheData(null, EventArgs.Empty);
            }
            Main.Instance.刷新((Form)form);
            // The same numeric handle is restored, so if the reload reorders rows, focus lands on
            // whichever row now has that handle.
            columnView.FocusedRowHandle = focusedHandle;
            return true;
        }

        /// <summary>
        /// 删除当前选中的收支记录
        /// </summary>
        public static bool DeleteInOutRecord(object form, object view)
        {
            ColumnView columnView = (ColumnView)view;
            if (columnView.FocusedRowHandle == int.MinValue)
            {
                return false;
            }
            if (!SysCfg.DoVerify())
            {
                return false;
            }
            // Confirmation comes after verification, and declining leaves the data unchanged.
            if (!PublicFunc.MsgQuestion(ObjectBoxer.ResourceStrings.GetString(120690)))
            {
                return false;
            }

            int focusedHandle = columnView.FocusedRowHandle;
            // The row is read through DevFunc from the view cast to GridView, so this method needs
            // a GridView while EditFocusedRow accepts any ColumnView.
            DataRow row = DevFunc.GetCurrentDataRow((GridView)view);
            if (row == null)
            {
                return false;
            }

            DataMgr dataMgr = DataMgr.Instance;
            // A false return from DeleteInOut rolls the transaction back and the method returns
            // before any refresh.
            dataMgr.BeginTrans();
            if (!dataMgr.DeleteInOut(row))
            {
                dataMgr.Rollback();
                return false;
            }
            dataMgr.Commit();

            IRefresh refresh = form as IRefresh;
            if (refresh != null)
            {
                refresh.RefreshTheData(null, EventArgs.Empty);
            }
            Main.Instance.刷新((Form)form);
            // Focus moves up one row; for example, deleting handle 5 focuses handle 4, the row
            // that was just above it.
            columnView.FocusedRowHandle = focusedHandle - 1;
            return true;
        }

        /// <summary>
        /// 删除所有选中的记录
        /// </summary>
        public static bool DeleteSelectedRows(object form, object view)
        {
            ColumnView columnView = (ColumnView)view;
            // An empty selection returns false before verification or any prompt.
            if (columnView.SelectedRowsCount == 0)
            {
                return false;
            }
            if (!SysCfg.DoVerify())
            {
                return false;
            }
            if (!PublicFunc.MsgQuestion(ObjectBoxer.ResourceStrings.GetString(120722)))
            {
                return false;
            }

            bool success = true;
            int[] handles = columnView.GetSelectedRows();
            // The rows are read before any deletion, since deleting rows shifts later handles; the
            // first handle is kept to place focus near the removed block.
            int firstHandle = handles[0];
            DataRow[] rows = Array.ConvertAll(handles, columnView.GetDataRow);

            DataMgr dataMgr = DataMgr.Instance;
            dataMgr.BeginTrans();
            // All deletions share one transaction: if three rows are selected and the second
            // fails, the first is rolled back and the third is never tried. Null rows are skipped
            // without counting as a failure.
            foreach (DataRow row in rows)
            {
                if (row == null)
                {
                    continue;
                }
                if (!dataMgr.DeleteInOut(row))
                {
                    success = false;
                    break;
                }
            }

            if (success)
            {
                dataMgr.Commit();
            }
            else
            {
                dataMgr.Rollback();
            }

            if (!success)
            {
                return false;
            }

            // Only the parameterless 刷新 runs here; the form's IRefresh is not called on this path.
            Main.Instance.刷新();
            // Focus goes one handle above the first selected handle.
            columnView.FocusedRowHandle = firstHandle - 1;
            return true;
        }

        /// <summary>
        /// 按业务类型打开对应的录入窗体
        /// </summary>
        public static bool ShowOperDialog(OperType operType, object form, params object[] args)
        {
            // Each business type maps to one dialog, 转入 and 转出 share dlgTrans, and any unlisted
            // type returns false without showing anything.
            dlgBaseAddEdit dialog = null;
            switch (operType)
            {
                case OperType.应收款项:
                    dialog = new CashFlowManager.TelvoNorr.dlgRecPayRec();
                    break;
                case OperType.支出:
                    dialog = new CashFlowManager.TelvoNorr.dlgInOutOut();
                    break;
                case OperType.转入:
                case OperType.转出:
                    dialog = new CashFlowManager.TelvoNorr.dlgTrans();
                    break;
                case OperType.其他支出:
                    dialog = new CashFlowManager.SybedorManager.dlgIncomeExpenseExpense();
                    break;
                case OperType.应付入账:
                    dialog = new CashFlowManager.TelvoNorr.dlgInOutOutPay();
                    // For 应付入账 (and 应收入账 below), an optional first argument becomes DrRec; an
                    // argument that is not a DataRow yields null through the as cast.
                    if (args.Length > 0)
                    {
                        ((CashFlowManager.TelvoNorr.dlgInOutOutPay)dialog).DrRec = args[0] as DataRow;
                    }
                    break;
                case OperType.借款:
                    dialog = new CashFlowManager.SybedorManager.dlgBorrow();
                    break;
                case OperType.应付款项:
                    dialog = new CashFlowManager.TelvoNorr.dlgRecPayPay();
                    break;
                case OperType.应收入账:
                    dialog = new CashFlowManager.TelvoNorr.dlgInOutInRec();
                    if (args.Length > 0)
                    {
                        ((CashFlowManager.TelvoNorr.dlgInOutInRec)dialog).DrRec = args[0] as DataRow;
                    }
                    break;
                case OperType.其他收入:
                    dialog = new CashFlowManager.SybedorManager.dlgIncomeExpenseIncome();
                    break;
                case OperType.报账还款:
                    dialog = new CashFlowManager.SybedorManager.dlgBorrowPay();
                    break;
                case OperType.收入:
                    dialog = new CashFlowManager.TelvoNorr.dlgInOutIn();
                    break;
                default:
                    return false;
            }

            DialogResult result = dialog.ShowDialog();
            // The dialog is disposed as soon as the modal call returns, so it is freed on cancel
            // as well; the result was captured before disposal.
            dialog.Dispose();
            // Any result other than OK, including Cancel or closing the window, returns false and
            // skips the refresh.
            if (result != DialogResult.OK)
            {
                return false;
            }

            IRefresh refresh = form as IRefresh;
            if (refresh != null)
            {
                refresh.RefreshTheData(null, EventArgs.Empty);
            }
            Main.Instance.刷新((Form)form);
            return true;
        }
    }
}
