/*
 * Keeps the lookup editor, the receivable and payable column pairs and the data refresh in step
 * with the form's settings controls. A change in the item combo clears the lookup and refills it
 * with the list that matches the chosen item's key. A settings change reloads the data only when
 * immediate refresh is turned on in SysCfg. Two check boxes choose which column pairs are shown
 * and then renumber them. The remaining static helpers each cast an object argument to one
 * WinForms or DevExpress type and then read or set one member, add a handler, or return a fixed
 * image, cursor, colour or resource string.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using CashFlowManager.Data;
using WeifenLuo.WinFormsUI.Docking;
using DevExpress.XtraEditors;
using BrideDex.Interface;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

using System.Collections.Generic;
using System.Text;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraGrid;

namespace CashFlowManager.Report
{
    public partial class dlgRecPayAnalyse : WeifenLuo.WinFormsUI.Docking.DockContent ,
                                                        BrideDex.Interface.IRefresh,
                                                        BrideDex.Interface.IPrint,
                                                        BrideDex.Interface.IExport
    {
        private void OnItemChanged(object sender, EventArgs e)
        {
            // With nothing selected, the lookup is emptied and given the empty query, so no list
            // is left over from the previous item.
            if (GetSelectedItem(this.ItemCombo) == null)
            {
                ResetLookUp(this.gridLookUpEdit查询值);
                QueryNothing(this.gridLookUpEdit查询值);
                return;
            }
            // A negative index with a non-null item returns without touching the lookup, so the
            // list that is already loaded stays in place.
            if (GetSelectedIndex(this.ItemCombo) < 0)
            {
                return;
            }
            // Every combo item must be a KeyValuePairEx<string, string>. For any other type the
            // as-cast gives null, and reading Key on the next line throws.
            BrideDex.Dev.KeyValuePairEx<string, string> itemKeyValue = GetSelectedComboItem(this.ItemCombo) as BrideDex.Dev.KeyValuePairEx<string, string>;
            string key = itemKeyValue.Key;
            // Each case resets the lookup before it loads a new list. A key that matches no case
            // gets neither step, so the lookup keeps its old list and value. The flags differ only
            // for PROJECT, which passes true as its first flag where every other case passes
            // false.
            switch (key)
            {
                case "PERSON":
                    ResetLookUp(this.gridLookUpEdit查询值);
                    QueryCustomer(this.gridLookUpEdit查询值, false, true, false);
                    break;
                case "PROJECT":
                    ResetLookUp(this.gridLookUpEdit查询值);
                    QueryAccount(this.gridLookUpEdit查询值, true, true, false);
                    break;
                case "DATE":
                    ResetLookUp(this.gridLookUpEdit查询值);
                    // The subject type comes from the item's Value and not from its key. If Value
                    // equals resource string 37750, the lookup loads 支出科目. Any other value loads
                    // 收入科目.
                    QuerySubject(this.gridLookUpEdit查询值, AreEqual(itemKeyValue.Value, GetResourceString(37750)) ? SubjectType.支出科目 : SubjectType.收入科目, false, true, false);
                    break;
                case "YEAR":
                    ResetLookUp(this.gridLookUpEdit查询值);
                    QueryPayType(this.gridLookUpEdit查询值, false, true, false);
                    break;
                case "MONTH":
                    ResetLookUp(this.gridLookUpEdit查询值);
                    QueryEmployee(this.gridLookUpEdit查询值, false, true, false);
                    break;
                case "QUARTER":
                    ResetLookUp(this.gridLookUpEdit查询值);
                    QueryVoucher(this.gridLookUpEdit查询值, false, true, false);
                    break;
            }
        }

        private void OnSettingsChanged(object sender, EventArgs e)
        {
            // When immediate refresh is off, a changed setting has no effect until RefreshTheData
            // runs some other way. That handler gets a null sender here, so it must not depend on
            // which control raised the change.
            if (SysCfg.m_bImmediateRefresh)
            {
                this.RefreshTheData(null, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Keeps at least one of the two boxes ticked. Clearing the last one ticks the payable box
        /// again and skips arranging, so the columns are arranged only from a state with a box
        /// ticked.
        /// </summary>
        private void UpdateCheckStates(object sender, EventArgs e)
        {
            if (!IsChecked(this.CheckShowReceivables) && !IsChecked(this.CheckShowPayables))
            {
                SetChecked(this.CheckShowPayables, true);
                return;
            }
            this.ArrangeColumns();
        }

        /// <summary>
        /// Mirror of UpdateCheckStates, except that it ticks the receivable box again when both end up
        /// cleared.
        /// </summary>
        private void ApplyCheckOptions(object sender, EventArgs e)
        {
            if (!IsChecked(this.CheckShowReceivables) && !IsChecked(this.CheckShowPayables))
            {
                SetChecked(this.CheckShowReceivables, true);
                return;
            }
            this.ArrangeColumns();
        }

        /// <summary>
        /// Shows the receivable pair and the payable pair to match the boxes, then numbers the visible
        /// ones in a fixed order.
        /// </summary>
        private void ArrangeColumns()
        {
            // One box drives each pair, so a receivable column is never shown without its received
            // column, and the same holds for payable and paid.
            SetColumnVisible(this.ColumnReceivable, IsChecked(this.CheckShowReceivables));
            SetColumnVisible(this.ColumnReceived, IsChecked(this.CheckShowReceivables));
            SetColumnVisible(this.ColumnPayable, IsChecked(this.CheckShowPayables));
            SetColumnVisible(this.ColumnPaid, IsChecked(this.CheckShowPayables));
            // Numbering starts at 2, so positions 0 and 1 are left to columns this method does not
            // touch. With only receivables shown: receivable 2, received 3, expense 4. With both shown:
            // receivable 2 through paid 5, and expense 6.
            int num = 2;
            // The visibility is read back from the column itself and not from the box. Hidden
            // columns do not advance num, so the visible ones are numbered with no gaps. With only
            // payables shown, payable gets 2, paid gets 3 and expense gets 4.
            if (IsColumnVisible(this.ColumnReceivable))
            {
                SetVisibleIndex(this.ColumnReceivable, num++);
            }
            if (IsColumnVisible(this.ColumnReceived))
            {
                SetVisibleIndex(this.ColumnReceived, num++);
            }
            if (IsColumnVisible(this.ColumnPayable))
            {
                SetVisibleIndex(this.ColumnPayable, num++);
            }
            if (IsColumnVisible(this.ColumnPaid))
            {
                SetVisibleIndex(this.ColumnPaid, num++);
            }
            // The expense column is always visible and always last, whatever the boxes say.
            SetVisibleIndex(this.ColumnExpense, num++);
        }

        /// <summary>
        /// The cast throws InvalidCastException when the target does not implement IDisposable. A
        /// null target throws NullReferenceException when Dispose is called.
        /// </summary>
        internal static void DisposeObject(object target)
        {
            ((System.IDisposable)target).Dispose();
        }

        /// <summary>
        /// This reaches the form's protected Dispose(bool) overload, which outside code could not
        /// call on its own. The target must be a dlgRecPayAnalyse.
        /// </summary>
        internal static void DisposeForm(object target, bool disposing)
        {
            ((dlgRecPayAnalyse)target).Dispose(disposing);
        }

        /// <summary>
        /// The cast throws unless the target implements ISupportInitialize.
        /// </summary>
        internal static void BeginInitialize(object target)
        {
            ((System.ComponentModel.ISupportInitialize)target).BeginInit();
        }

        /// <summary>
        /// Stops layout on the control until a matching ResumeLayout is called. SuspendLayoutOnly
        /// below has the same body and the same effect.
        /// </summary>
        internal static void SuspendControlLayout(object target)
        {
            ((System.Windows.Forms.Control)target).SuspendLayout();
        }

        /// <summary>
        /// The Properties object comes back typed as object, so the caller must cast it again to
        /// the editor's repository item type before it can set anything. The same holds for the
        /// getters below.
        /// </summary>
        internal static object GetCalcEditProperties(object target)
        {
            return ((DevExpress.XtraEditors.CalcEdit)target).Properties;
        }

        internal static object GetComboBoxProperties(object target)
        {
            return ((DevExpress.XtraEditors.ComboBoxEdit)target).Properties;
        }

        internal static object GetCheckEditProperties(object target)
        {
            return ((DevExpress.XtraEditors.CheckEdit)target).Properties;
        }

        internal static object GetGridLookUpProperties(object target)
        {
            return ((DevExpress.XtraEditors.GridLookUpEdit)target).Properties;
        }

        internal static object GetCheckedComboProperties(object target)
        {
            return ((DevExpress.XtraEditors.CheckedComboBoxEdit)target).Properties;
        }

        internal static object GetDateEditProperties(object target)
        {
            return ((DevExpress.XtraEditors.DateEdit)target).Properties;
        }

        internal static object GetVistaTimeProperties(object target)
        {
            // The target is the repository item and not the editor, so the value returned by
            // GetDateEditProperties is the one to pass in here.
            return ((DevExpress.XtraEditors.Repository.RepositoryItemDateEdit)target).VistaTimeProperties;
        }

        internal static void SuspendLayoutOnly(object target)
        {
            ((System.Windows.Forms.Control)target).SuspendLayout();
        }

        /// <summary>
        /// A null value casts without error and clears the control's context menu. A value of any
        /// other type throws InvalidCastException.
        /// </summary>
        internal static void SetContextMenuStrip(object target, object value)
        {
            ((System.Windows.Forms.Control)target).ContextMenuStrip = (System.Windows.Forms.ContextMenuStrip)value;
        }

        internal static void SetDock(object target, System.Windows.Forms.DockStyle value)
        {
            ((System.Windows.Forms.Control)target).Dock = value;
        }

        internal static void SetLocation(object target, System.Drawing.Point value)
        {
            ((System.Windows.Forms.Control)target).Location = value;
        }

        internal static object GetGridLookAndFeel(object target)
        {
            // The UserLookAndFeel returned here is the object that SetSkinName and
            // SetUseDefaultLookAndFeel expect as their target.
            return ((DevExpress.XtraGrid.GridControl)target).LookAndFeel;
        }

        /// <summary>
        /// Looks up a localised string by numeric id.
        /// </summary>
        internal static string GetResourceString(int id)
        {
            // This lookup supplies the string that OnItemChanged compares with the item's Value to
            // pick a subject type.
            return ObjectBoxer.ResourceStrings.GetString(id);
        }

        /// <summary>
        /// A non-string value throws on the cast.
        /// </summary>
        internal static void SetSkinName(object target, object value)
        {
            ((DevExpress.LookAndFeel.UserLookAndFeel)target).SkinName = (string)value;
        }

        internal static void SetUseDefaultLookAndFeel(object target, bool value)
        {
            ((DevExpress.LookAndFeel.UserLookAndFeel)target).UseDefaultLookAndFeel = value;
        }

        /// <summary>
        /// The value must derive from BaseView. The grid then shows that view as its main view.
        /// </summary>
        internal static void SetMainView(object target, object value)
        {
            ((DevExpress.XtraGrid.GridControl)target).MainView = (DevExpress.XtraGrid.Views.Base.BaseView)value;
        }

        internal static void SetMargin(object target, System.Windows.Forms.Padding value)
        {
            ((System.Windows.Forms.Control)target).Margin = value;
        }

        internal static void SetControlName(object target, object value)
        {
            ((System.Windows.Forms.Control)target).Name = (string)value;
        }

        internal static void SetSize(object target, System.Drawing.Size value)
        {
            ((System.Windows.Forms.Control)target).Size = value;
        }

        internal static void SetTabIndex(object target, int value)
        {
            ((System.Windows.Forms.Control)target).TabIndex = value;
        }

        internal static object GetViewCollection(object target)
        {
            // The collection returned here is the target AddViews expects.
            return ((DevExpress.XtraGrid.GridControl)target).ViewCollection;
        }

        /// <summary>
        /// The value must be a real BaseView[] array. A list or a single view fails the cast.
        /// </summary>
        internal static void AddViews(object target, object value)
        {
            ((DevExpress.XtraGrid.Repository.ViewRepositoryCollection)target).AddRange((DevExpress.XtraGrid.Views.Base.BaseView[])value);
        }

        internal static object GetToolStripItems(object target)
        {
            // Returns the strip's item collection for AddToolStripItems, which likewise needs a
            // ToolStripItem[] array as its value.
            return ((System.Windows.Forms.ToolStrip)target).Items;
        }

        internal static void AddToolStripItems(object target, object value)
        {
            ((System.Windows.Forms.ToolStripItemCollection)target).AddRange((System.Windows.Forms.ToolStripItem[])value);
        }

        internal static void SetItemName(object target, object value)
        {
            ((System.Windows.Forms.ToolStripItem)target).Name = (string)value;
        }

        internal static void SetItemSize(object target, System.Drawing.Size value)
        {
            ((System.Windows.Forms.ToolStripItem)target).Size = value;
        }

        internal static void SetItemText(object target, object value)
        {
            ((System.Windows.Forms.ToolStripItem)target).Text = (string)value;
        }

        /// <summary>
        /// The handler is added and never replaced, so calling this twice for the same item runs
        /// the handler twice on each click. AddCellCustomDraw and AddDoubleClick work the same way.
        /// </summary>
        internal static void AddItemClick(object target, object value)
        {
            ((System.Windows.Forms.ToolStripItem)target).Click += (System.EventHandler)value;
        }

        /// <summary>
        /// The target must be a ToolStripMenuItem and not just any ToolStripItem, because only menu
        /// items carry shortcut keys.
        /// </summary>
        internal static void SetShortcutKeys(object target, System.Windows.Forms.Keys value)
        {
            ((System.Windows.Forms.ToolStripMenuItem)target).ShortcutKeys = value;
        }

        internal static object GetColumns(object target)
        {
            // Returns the view's column collection for AddColumns, which needs a GridColumn[]
            // array as its value.
            return ((DevExpress.XtraGrid.Views.Base.ColumnView)target).Columns;
        }

        internal static void AddColumns(object target, object value)
        {
            ((DevExpress.XtraGrid.Columns.GridColumnCollection)target).AddRange((DevExpress.XtraGrid.Columns.GridColumn[])value);
        }

        internal static void SetGridControl(object target, object value)
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView)target).GridControl = (DevExpress.XtraGrid.GridControl)value;
        }

        internal static void SetViewName(object target, object value)
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView)target).Name = (string)value;
        }

        internal static object GetOptionsSelection(object target)
        {
            // The selection options returned here are the target for SetMultiSelect.
            return ((DevExpress.XtraGrid.Views.Grid.GridView)target).OptionsSelection;
        }

        internal static void SetMultiSelect(object target, bool value)
        {
            ((DevExpress.XtraGrid.Views.Base.ColumnViewOptionsSelection)target).MultiSelect = value;
        }

        internal static object GetOptionsView(object target)
        {
            // The GridOptionsView returned here is the target for the row appearance, footer,
            // group panel and auto width setters below.
            return ((DevExpress.XtraGrid.Views.Grid.GridView)target).OptionsView;
        }

        internal static void SetColumnAutoWidth(object target, bool value)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsView)target).ColumnAutoWidth = value;
        }

        internal static void SetEvenRowAppearance(object target, bool value)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsView)target).EnableAppearanceEvenRow = value;
        }

        internal static void SetOddRowAppearance(object target, bool value)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsView)target).EnableAppearanceOddRow = value;
        }

        internal static void SetShowFooter(object target, bool value)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsView)target).ShowFooter = value;
        }

        internal static void SetShowGroupPanel(object target, bool value)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridOptionsView)target).ShowGroupPanel = value;
        }

        internal static void AddCellCustomDraw(object target, object value)
        {
            ((DevExpress.XtraGrid.Views.Grid.GridView)target).CustomDrawCell += (DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler)value;
        }

        internal static void AddDoubleClick(object target, object value)
        {
            ((DevExpress.XtraGrid.Views.Base.BaseView)target).DoubleClick += (System.EventHandler)value;
        }

        internal static void SetCaption(object target, object value)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn)target).Caption = (string)value;
        }

        internal static void SetFieldName(object target, object value)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn)target).FieldName = (string)value;
        }

        internal static void SetColumnName(object target, object value)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn)target).Name = (string)value;
        }

        internal static object GetSummaryItem(object target)
        {
            // The column's summary item returned here is the target for SetDisplayFormat and
            // SetSummaryType. The footer shows these summaries only when SetShowFooter has turned
            // it on.
            return ((DevExpress.XtraGrid.Columns.GridColumn)target).SummaryItem;
        }

        internal static void SetDisplayFormat(object target, object value)
        {
            ((DevExpress.XtraGrid.GridSummaryItem)target).DisplayFormat = (string)value;
        }

        internal static void SetSummaryType(object target, DevExpress.Data.SummaryItemType value)
        {
            ((DevExpress.XtraGrid.GridSummaryItem)target).SummaryType = value;
        }

        internal static void SetColumnVisible(object target, bool value)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn)target).Visible = value;
        }

        /// <summary>
        /// ArrangeColumns relies on this setter to place each visible column at a given position.
        /// </summary>
        internal static void SetVisibleIndex(object target, int value)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn)target).VisibleIndex = value;
        }

        internal static void SetColumnWidth(object target, int value)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn)target).Width = value;
        }

        internal static object GetAppearanceCell(object target)
        {
            // Cell appearance settings are applied by chaining calls: this returns an
            // AppearanceObjectEx. GetAppearanceOptions takes that object, and its Options go to
            // SetUseTextOptions. GetTextOptions takes the same object, and its TextOptions go to
            // SetHorzAlignment.
            return ((DevExpress.XtraGrid.Columns.GridColumn)target).AppearanceCell;
        }

        internal static object GetAppearanceOptions(object target)
        {
            return ((DevExpress.Utils.AppearanceObjectEx)target).Options;
        }

        internal static void SetUseTextOptions(object target, bool value)
        {
            ((DevExpress.Utils.AppearanceOptions)target).UseTextOptions = value;
        }

        internal static object GetTextOptions(object target)
        {
            return ((DevExpress.Utils.AppearanceObject)target).TextOptions;
        }

        /// <summary>
        /// In DevExpress, the alignment set here takes effect only once UseTextOptions has been set
        /// to true on the same appearance's options.
        /// </summary>
        internal static void SetHorzAlignment(object target, DevExpress.Utils.HorzAlignment value)
        {
            ((DevExpress.Utils.TextOptions)target).HAlignment = value;
        }

        internal static object GetAppearanceHeader(object target)
        {
            // The header appearance follows the same chain as the cell appearance, so header
            // alignment is set through the same helpers.
            return ((DevExpress.XtraGrid.Columns.GridColumn)target).AppearanceHeader;
        }

        internal static Image GetHelpLabelImage()
        {
            // Returns the help image from the project's resources. It is paired with the hand
            // cursor below.
            return CashFlowManager.Properties.Resources.help;
        }

        internal static Cursor GetHelpLabelCursor()
        {
            return Cursors.Hand;
        }

        internal static Image GetToolTipImage()
        {
            return CashFlowManager.Properties.Resources.info;
        }

        internal static Color GetFormBackColor()
        {
            // Returns a fixed Lavender colour and reads nothing from settings or skins.
            return Color.Lavender;
        }
    }
}
