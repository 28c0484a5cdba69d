/*
 * Writes the edited subject-type tree back to the database and filters the tree by a search box.
 * Saving takes the pending changes of the tree's DataTable and appends one SQL statement per
 * deleted, modified and added row, in that order, into a single batch. The batch runs inside one
 * transaction, after which the max code and tree data are reloaded. Filtering turns the search
 * text into a RowFilter on the table's default view. Checking an option box refreshes the data and
 * selects the matching entry in the type combo box.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BrideDex;
using BrideDex.Interface;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using CashFlowManager.Data;
using CashFlowManager.Tools;
using BrideDex.Dev;
using WeifenLuo.WinFormsUI.Docking;

namespace CashFlowManager.Basic
{
    public partial class dlgSubjectType : DockContent, IRefresh, IPrint, IExport
    {
        private void OnOkClick(object sender, EventArgs e)
        {
            SaveSubjectTypes(sender, e);
        }

        /// <summary>
        /// New IDs above baseValue are shifted so that they continue after the database's current
        /// maximum ID rather than colliding with rows saved meanwhile.
        /// </summary>
        private void SaveSubjectTypes(object sender, EventArgs e)
        {
            System.Data.DataTable table = treeList.DataSource as System.Data.DataTable;
            System.Data.DataTable changes = table.GetChanges();
            // With nothing changed the dialog closes as cancelled and no database call is made.
            if (changes == null)
            {
                DialogResult = DialogResult.Cancel;
                return;
            }
            string sql = "";
            int maxId = GetType_MaxID();
            // Example: baseValue 100 and a stored maximum of 130 give offset 30, so a new row with
            // ID 102 is saved as 132.
            int offset = maxId - baseValue;

            //删除的资料
            System.Data.DataTable deleted = changes.GetChanges(DataRowState.Deleted);
            if (deleted != null)
            {
                foreach (DataRow row in deleted.Rows)
                {
                    // A deleted row's values can only be read through its Original version;
                    // reading the current version would throw.
                    int id = Convert.ToInt32(row[GetLocalizedString(42146), DataRowVersion.Original]);
                    sql += string.Format(GetLocalizedString(109992), id);
                }
            }

            //修改的资料
            System.Data.DataTable modified = changes.GetChanges(DataRowState.Modified);
            if (modified != null)
            {
                foreach (DataRow row in modified.Rows)
                {
                    int parentId = Convert.ToInt32(row[GetLocalizedString(109560)]);
                    // Only the parent is shifted here, since a modified row keeps its existing ID;
                    // a parent above baseValue is a row added in this session.
                    if (parentId > baseValue)
                        parentId += offset;
                    sql += string.Format(GetLocalizedString(110056), GetStatementValues(row, row[GetLocalizedString(42146)], parentId));
                }
            }

            //新增的资料
            System.Data.DataTable added = changes.GetChanges(DataRowState.Added);
            if (added != null)
            {
                foreach (DataRow row in added.Rows)
                {
                    int id = Convert.ToInt32(row[GetLocalizedString(42146)]);
                    if (id > baseValue)
                        id += offset;
                    int parentId = Convert.ToInt32(row[GetLocalizedString(109560)]);
                    if (parentId > baseValue)
                        parentId += offset;
                    sql += string.Format(GetLocalizedString(110332), GetStatementValues(row, id, parentId));
                }
            }

            // Reached when the changed rows produced no statement text.
            if (sql == "")
            {
                DialogResult = DialogResult.Cancel;
                return;
            }

            // The whole batch commits or rolls back as one unit, so a partial save is not kept.
            DataMgr.Instance.BeginTrans();
            int ret = DataMgr.Instance.ExecuteNonQuery(sql);
            // A batch that reports no affected rows is treated as a failure and rolled back.
            if (ret > 0)
            {
                DataMgr.Instance.Commit();
                GlobalMethod.ShowMessageTips(GetLocalizedString(110634));
                DialogResult = DialogResult.OK;
            }
            else
            {
                DataMgr.Instance.Rollback();
                GlobalMethod.ShowMessageError(GetLocalizedString(110648));
            }
            // Runs after both success and failure, so the max code and tree reflect the database
            // again.
            LoadMaxCode();
            RefreshTheData(null, EventArgs.Empty);
        }

        /// <summary>
        /// The order of this array must match the {0} to {8} placeholders of the statement formats:
        /// ID first, then parent ID, then the row's other columns.
        /// </summary>
        private object[] GetStatementValues(DataRow row, object id, int parentId)
        {
            return new object[] {
                ToSqlValue(id),
                parentId,
                ToSqlValue(row[GetLocalizedString(99512)]),
                ToSqlValue(row[GetLocalizedString(85916)]),
                ToSqlValue(row[GetLocalizedString(109380)]),
                ToSqlValue(row[GetLocalizedString(99696)]),
                ToSqlValue(row[GetLocalizedString(107318)]),
                ToSqlValue(row[GetLocalizedString(109348)]),
                ToSqlValue(row[GetLocalizedString(42128)])
            };
        }

        /// <summary>
        /// Non-string values pass through unchanged; strings get each single quote doubled, so
        /// O'Neil becomes O''Neil inside a quoted SQL literal.
        /// </summary>
        private static object ToSqlValue(object value)
        {
            string text = value as string;
            if (text == null)
                return value;
            return text.Replace("'", "''");
        }

        private void OnOptionCheckedChanged(object sender, EventArgs e)
        {
            ApplyCheckedSubjectType(sender, e);
        }

        private void ApplyCheckedSubjectType(object sender, EventArgs e)
        {
            CheckEdit checkEdit = sender as CheckEdit;
            // Unchecking only reloads the max code; the data and combo selection change only when
            // a box becomes checked.
            if (checkEdit.Checked)
            {
                RefreshTheData(null, EventArgs.Empty);
                SubjectType subjectType = (SubjectType)checkEdit.Tag;
                // The SubjectType stored in the box's Tag is used directly as the combo index, so
                // enum values must line up with the combo's item order.
                subjectTypeComboBox.SelectedIndex = (int)subjectType;
            }
            LoadMaxCode();
        }

        public void InitFilter()
        {
            searchEdit.Properties.Buttons[0].Kind = ButtonPredefines.Right;
            // Filtering runs on every text change, so typing filters live.
            searchEdit.TextChanged += new EventHandler(OnFilterChanged);
            searchEdit.DoubleClick += new EventHandler(OnFilterDoubleClick);
            searchEdit.ButtonClick += new ButtonPressedEventHandler(OnFilterButtonPressed);
            searchEdit.ToolTip = GetLocalizedString(110670);
            searchEdit.Properties.Buttons[0].ToolTip = GetLocalizedString(42422);
            // A null value shows the prompt text while the box is empty.
            searchEdit.Properties.AllowNullInput = DefaultBoolean.True;
            searchEdit.Properties.NullValuePrompt = "支持多关键字搜索，用空格隔开";
        }

        public void Filter()
        {
            System.Data.DataTable table = treeList.DataSource as System.Data.DataTable;
            String filterstr = "";
            String str = "";
            // Null and empty input both end up as an empty filter, which shows all rows.
            if (searchEdit.EditValue == null || searchEdit.EditValue.ToString() == "")
            {
                str = "";
            }
            else
            {
                str = searchEdit.EditValue.ToString();
            }

            if (str == "")
            {
                filterstr = "";
            }
            else
            {
                // Quotes are doubled and each of [ ] * % is wrapped in brackets so it matches
                // literally; for example a%b becomes Name LIKE '%a[%]b%'.
                filterstr = "Name LIKE '%" + System.Text.RegularExpressions.Regex.Replace(str.Replace("'", "''"), @"[\[\]*%]", "[$0]") + "%'";
            }
            table.DefaultView.RowFilter = filterstr;
            // Expanding all nodes keeps matches inside collapsed branches visible.
            treeList.ExpandAll();
        }

        private void OnFilterChanged(object sender, EventArgs e)
        {
            Filter();
        }

        private void OnFilterButtonPressed(object sender, ButtonPressedEventArgs e)
        {
            // Clearing the value raises TextChanged, which reruns Filter and removes the filter.
            searchEdit.EditValue = null;
        }

        private void OnFilterDoubleClick(object sender, EventArgs e)
        {
            searchEdit.EditValue = null;
        }

        public static int GetType_MaxID()
        {
            string sql = "SELECT max(ID) AS MAXID FROM CF_SubjectType";
            object objval = DataMgr.Instance.ExecuteScale(sql);
            // An empty table gives DBNull, which counts as 0.
            return Dev.IntEx(objval);
        }

        private static string GetLocalizedString(int id)
        {
            return (string)ObjectBoxer.ResourceStrings.GetResource(id);
        }
    }
}
