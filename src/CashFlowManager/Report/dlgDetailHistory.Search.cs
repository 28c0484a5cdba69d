/*
 * Builds search filters and reloads the rows shown in the detail history window. GetFilterText
 * turns the text typed or picked in gridLookUpEdit查询值 into a filter expression, either across a
 * fixed set of fields or for the single field chosen in subjectComboBox. RefreshSubjectLookup
 * refills that same editor with the list that fits the chosen field, so the values offered match
 * what the filter will test. LoadStatisticsData collects conditions from a query dialog, runs them
 * through DataMgr and binds the resulting table to detailGrid. Field names and format strings all
 * come from GetResourceString.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using WeifenLuo.WinFormsUI.Docking;
using DevExpress.XtraEditors.Controls;
using CashFlowManager.Data;
using System.Drawing.Imaging;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using CashFlowManager.TempInstance;

namespace CashFlowManager.Report
{
    public partial class dlgDetailHistory : WeifenLuo.WinFormsUI.Docking.DockContent, BrideDex.Interface.IRefresh, BrideDex.Interface.IPrint, BrideDex.Interface.IExport 
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string GetFilterText() {
            // The editor's NullText placeholder is treated as no input, so an untouched editor
            // yields an empty filter rather than a search for the placeholder text.
            string value = gridLookUpEdit查询值.Text.Trim();
            string str = "";

            if (value == gridLookUpEdit查询值.Properties.NullText)
            {
                value = "";
            }

            if (string.IsNullOrEmpty(value))
            {
                return value;
            }
            // Single quotes are doubled so a value such as O'Neil stays inside an SQL string
            // literal.
            value = value.Replace("'", "''");

            // With no field selected, the value is matched against each of the nine fields and the
            // pieces are joined.
            if (subjectComboBox.SelectedIndex < 0)
            {
                string[] fields = new string[] { 
                    GetResourceString(4412),
                    GetResourceString(4424),
                    GetResourceString(4670),
                    GetResourceString(4432),
                    GetResourceString(4440),
                    GetResourceString(4452),
                    GetResourceString(4464),
                    GetResourceString(4474),
                    GetResourceString(4482)
                };

                foreach (string field in fields)
                {
                    str = str + string.Format(GetResourceString(4490), field, value);
                }

                // Drops the first three characters of the joined text, which belong to the first
                // formatted piece, so the expression does not begin with a joiner.
                str = str.Substring(3);
                return str;
            }

            BrideDex.Dev.KeyValuePairEx<string, string> tag = subjectComboBox.SelectedItem as BrideDex.Dev.KeyValuePairEx<string, string>;
            // With a field selected, only that item's Key is used as the field name.
            str = string.Format(GetResourceString(4632), tag.Key, value);
            return str;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void RefreshSubjectLookup(object sender, EventArgs e) {
            // Clearing the field selection also empties the value editor's list.
            if (subjectComboBox.EditValue == null)
            {
                DevGridLookUpEditListInstance.Reset(gridLookUpEdit查询值);
                DevGridLookUpEditListInstance.NothingQuery(gridLookUpEdit查询值);
                return;
            }

            // A value that matches no list item leaves the editor's current list as it is.
            if (subjectComboBox.SelectedIndex < 0)
            {
                return;
            }

            BrideDex.Dev.KeyValuePairEx<string, string> tag = subjectComboBox.SelectedItem as BrideDex.Dev.KeyValuePairEx<string, string>;
            string key = tag.Key;

            // Each branch resets the editor before loading a new list. Keys 4464 and 4432 share
            // the employee list, and any key not listed here, such as 4412 or 4424, keeps whatever
            // list was loaded before.
            if (key == GetResourceString(4670))
            {
                DevGridLookUpEditListInstance.Reset(gridLookUpEdit查询值);
                DevGridLookUpEditListInstance.CustomerQuery(gridLookUpEdit查询值, false, true, false);
            }
            else if (key == GetResourceString(4440))
            {
                DevGridLookUpEditListInstance.Reset(gridLookUpEdit查询值);
                DevGridLookUpEditListInstance.AccountQuery(gridLookUpEdit查询值, true, true, false);
            }
            else if (key == GetResourceString(4474))
            {
                DevGridLookUpEditListInstance.Reset(gridLookUpEdit查询值);
                DevGridLookUpEditListInstance.SubjectQuery(gridLookUpEdit查询值, SubjectType.全部科目, false, true, false);
            }
            else if (key == GetResourceString(4452))
            {
                DevGridLookUpEditListInstance.Reset(gridLookUpEdit查询值);
                DevGridLookUpEditListInstance.PayTypeQuery(gridLookUpEdit查询值, false, true, false);
            }
            else if (key == GetResourceString(4464) || key == GetResourceString(4432))
            {
                DevGridLookUpEditListInstance.Reset(gridLookUpEdit查询值);
                DevGridLookUpEditListInstance.EmployeeQuery(gridLookUpEdit查询值, false, true, false);
            }
            else if (key == GetResourceString(4482))
            {
                DevGridLookUpEditListInstance.Reset(gridLookUpEdit查询值);
                DevGridLookUpEditListInstance.VoucherQuery(gridLookUpEdit查询值, false, true, false);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void HandleRefresh(object sender, EventArgs e) {
            RefreshTheData(sender, e);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void LoadStatisticsData(object sender, EventArgs e) {
            dlgAccountStatisticsQuery dlg = new dlgAccountStatisticsQuery();
            DataTable dt = null;
            // Puts the dialog in history mode before it is shown.
            dlg.IsHistoryQuery = true;

            dlg.TopMost = true;
            if (dlg.ShowDialog() != DialogResult.OK)
            {
                dlg.Dispose();
                return;
            }

            // The where clause and its arguments are read from the dialog before Dispose is called
            // on the next line. A null table leaves the grid's current data in place.
            dt = DataMgr.Instance.ExecuteForTable(DataMgr.SQL_All + " WHERE " + dlg.GetWhereClause(), dlg.GetWhereArgs());
            dlg.Dispose();

            if (dt != null)
            {
                detailGrid.DataSource = dt;
                // SetDtFieldNull runs on the table after it is bound, with three resource-named
                // fields.
                ThisPublic.SetDtFieldNull(dt, new string[] { GetResourceString(8914), GetResourceString(8510), GetResourceString(8556) });
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static string GetResourceString(int id) {
            return (string)ObjectBoxer.ResourceStrings.Gg5ttdlfOgY(id);
        }
    }
}
