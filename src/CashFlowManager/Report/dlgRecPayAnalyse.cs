/*
 * Lays out a dockable analysis window: a panel of filter editors docked along the top, and a grid
 * filling the rest with seven columns whose footer counts the first column and sums the other six.
 * InitializeLayout builds every component, brackets all property setup in BeginInit/SuspendLayout
 * and the matching EndInit/ResumeLayout, and attaches change events to handlers of this partial
 * class only after each editor has its start value. The Load event is hooked last. Dispose
 * releases the components container, which is how the context menu, not being a child control,
 * gets released. Names, captions, format strings, tooltip texts and the skin name are all fetched
 * through GetResourceString by integer key.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using BrideDex.Interface;
using WeifenLuo.WinFormsUI.Docking;

namespace CashFlowManager.Report
{
    public partial class dlgRecPayAnalyse : DockContent, IRefresh, IPrint, IExport
    {
        /// <summary>
        /// Every control field of the class stays null until this method assigns it, so any handler
        /// or method that touches those fields relies on this having run first. Event subscriptions
        /// come after each editor's initial EditValue is set, so filling in start values here
        /// raises no change events.
        /// </summary>
        private void InitializeLayout()
        {
            // The container collects components that are not child controls. GridContextMenu is
            // constructed with this container, which is what lets Dispose release it later.
            this.components = new System.ComponentModel.Container();
            // The three tooltip and item pairs are locals. Once they are assigned to the SuperTip
            // of LabelHelp and the two check boxes, those controls hold the only references to
            // them.
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            // Controls are only constructed in this block. Their properties are set later, inside
            // the BeginInit and SuspendLayout bracket, so each change does not trigger its own
            // layout pass or re-initialization.
            this.GridControlMain = new DevExpress.XtraGrid.GridControl();
            this.GridContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.GridViewMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ColumnCustomer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColumnIncome = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColumnReceivable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColumnReceived = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColumnPayable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColumnPaid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColumnExpense = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PanelTop = new DevExpress.XtraEditors.PanelControl();
            this.LabelHelp = new DevExpress.XtraEditors.LabelControl();
            this.AmountEdit2 = new DevExpress.XtraEditors.CalcEdit();
            this.AmountEdit1 = new DevExpress.XtraEditors.CalcEdit();
            this.LabelAmountTo = new DevExpress.XtraEditors.LabelControl();
            this.LabelAmount = new DevExpress.XtraEditors.LabelControl();
            this.CompareCombo2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.CompareCombo1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.PeriodCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.CheckShowPayables = new DevExpress.XtraEditors.CheckEdit();
            this.CheckShowReceivables = new DevExpress.XtraEditors.CheckEdit();
            this.gridLookUpEdit查询值 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.LookUpGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.LabelFilter = new DevExpress.XtraEditors.LabelControl();
            this.TypeCheckedCombo = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.LabelItem = new DevExpress.XtraEditors.LabelControl();
            this.LabelDate = new DevExpress.XtraEditors.LabelControl();
            this.StartDate = new DevExpress.XtraEditors.DateEdit();
            this.ItemCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.EndDate = new DevExpress.XtraEditors.DateEdit();
            this.LabelDateTo = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.GridControlMain)).BeginInit();
            // Each SuspendLayout and BeginInit opened here is closed by a ResumeLayout or EndInit
            // near the end of the method. A control added to this list needs both calls, or it can
            // stay in its batching state.
            this.GridContextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelTop)).BeginInit();
            this.PanelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AmountEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmountEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompareCombo2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompareCombo1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckShowPayables.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckShowReceivables.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit查询值.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypeCheckedCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndDate.Properties)).BeginInit();
            // The form's own layout is suspended last, so the docking of the panel and the grid is
            // worked out in one pass after all sizes are set.
            this.SuspendLayout();
            // 
            // GridControlMain
            // 
            this.GridControlMain.ContextMenuStrip = this.GridContextMenu;
            // Fill makes the grid take whatever space the Top-docked panel leaves. The Location
            // and Size below agree with that result: the panel is 57 high and 57 + 400 = 457,
            // which is the form's client height.
            this.GridControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridControlMain.Location = new System.Drawing.Point(0, 57);
            // The skin name only takes effect because UseDefaultLookAndFeel is turned off on the
            // next line. Each skinned control in this method repeats this same pair with key 3402.
            this.GridControlMain.LookAndFeel.SkinName = GetResourceString(3402);
            this.GridControlMain.LookAndFeel.UseDefaultLookAndFeel = false;
            // MainView chooses which view the grid draws. GridViewMain is also placed in
            // ViewCollection, and it points back to this grid through its own GridControl
            // property.
            this.GridControlMain.MainView = this.GridViewMain;
            this.GridControlMain.Margin = new System.Windows.Forms.Padding(0);
            this.GridControlMain.Name = GetResourceString(4682);
            this.GridControlMain.Size = new System.Drawing.Size(837, 400);
            this.GridControlMain.TabIndex = 1;
            this.GridControlMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridViewMain});
            // 
            // GridContextMenu
            // 
            this.GridContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem1,
            this.MenuItem2,
            this.MenuSeparator1,
            this.MenuItem3,
            this.MenuItem4,
            this.MenuSeparator2,
            this.MenuItem5,
            this.MenuItem6,
            this.MenuSeparator3,
            this.MenuCopy,
            this.MenuItem7,
            this.MenuItem8});
            // The menu holds nine items and three separators, arranged as three pairs, then
            // MenuCopy with two more items. It reaches the user only through
            // GridControlMain.ContextMenuStrip, because it is never added to Controls.
            this.GridContextMenu.Name = GetResourceString(4708);
            // The height fits the contents: nine 22-pixel items plus three 6-pixel separators
            // gives 198 + 18 = 216, leaving 4 pixels in the 220 total. Items are 154 wide, one
            // less than the strip.
            this.GridContextMenu.Size = new System.Drawing.Size(155, 220);
            // 
            // MenuItem1
            // 
            this.MenuItem1.Name = GetResourceString(60248);
            // Menu items get only a name, a size and a text here. MenuCopy is the only one that
            // also gets a shortcut key.
            this.MenuItem1.Size = new System.Drawing.Size(154, 22);
            this.MenuItem1.Text = GetResourceString(10272);
            // 
            // MenuItem2
            // 
            this.MenuItem2.Name = GetResourceString(60266);
            this.MenuItem2.Size = new System.Drawing.Size(154, 22);
            this.MenuItem2.Text = GetResourceString(10318);
            // 
            // MenuSeparator1
            // 
            this.MenuSeparator1.Name = GetResourceString(8424);
            this.MenuSeparator1.Size = new System.Drawing.Size(151, 6);
            // 
            // MenuItem3
            // 
            this.MenuItem3.Name = GetResourceString(60284);
            this.MenuItem3.Size = new System.Drawing.Size(154, 22);
            this.MenuItem3.Text = GetResourceString(60302);
            // 
            // MenuItem4
            // 
            this.MenuItem4.Name = GetResourceString(60322);
            this.MenuItem4.Size = new System.Drawing.Size(154, 22);
            this.MenuItem4.Text = GetResourceString(60340);
            // 
            // MenuSeparator2
            // 
            this.MenuSeparator2.Name = GetResourceString(4822);
            this.MenuSeparator2.Size = new System.Drawing.Size(151, 6);
            // 
            // MenuItem5
            // 
            this.MenuItem5.Name = GetResourceString(60360);
            this.MenuItem5.Size = new System.Drawing.Size(154, 22);
            this.MenuItem5.Text = GetResourceString(60378);
            // 
            // MenuItem6
            // 
            this.MenuItem6.Name = GetResourceString(60398);
            this.MenuItem6.Size = new System.Drawing.Size(154, 22);
            this.MenuItem6.Text = GetResourceString(60416);
            // 
            // MenuSeparator3
            // 
            this.MenuSeparator3.Name = GetResourceString(5128);
            this.MenuSeparator3.Size = new System.Drawing.Size(151, 6);
            // 
            // MenuCopy
            // 
            this.MenuCopy.Name = GetResourceString(5170);
            // Ctrl+C belongs to a menu item of a control's ContextMenuStrip. WinForms therefore
            // checks it when the grid processes command keys, so it can fire while the grid has
            // focus, even with the menu closed.
            this.MenuCopy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.MenuCopy.Size = new System.Drawing.Size(154, 22);
            this.MenuCopy.Text = GetResourceString(5184);
            // 
            // MenuItem7
            // 
            this.MenuItem7.Name = GetResourceString(5200);
            this.MenuItem7.Size = new System.Drawing.Size(154, 22);
            this.MenuItem7.Text = GetResourceString(5214);
            // 
            // MenuItem8
            // 
            this.MenuItem8.Name = GetResourceString(5230);
            this.MenuItem8.Size = new System.Drawing.Size(154, 22);
            this.MenuItem8.Text = GetResourceString(5244);
            // 
            // GridViewMain
            // 
            this.GridViewMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ColumnCustomer,
            this.ColumnIncome,
            this.ColumnReceivable,
            this.ColumnReceived,
            this.ColumnPayable,
            this.ColumnPaid,
            this.ColumnExpense});
            this.GridViewMain.GridControl = this.GridControlMain;
            this.GridViewMain.Name = GetResourceString(5260);
            // MultiSelect lets several rows be selected at once. Any code reading the selection
            // has to expect more than one row handle.
            this.GridViewMain.OptionsSelection.MultiSelect = true;
            // Turning off auto width keeps each column at its own width. Seven columns of 120 add
            // up to 840 pixels, more than the 837-pixel grid, so the view scrolls sideways instead
            // of shrinking them.
            this.GridViewMain.OptionsView.ColumnAutoWidth = false;
            // Even and odd row appearances are enabled together, which gives alternating row
            // shading as long as the skin defines both.
            this.GridViewMain.OptionsView.EnableAppearanceEvenRow = true;
            this.GridViewMain.OptionsView.EnableAppearanceOddRow = true;
            // The footer has to be shown for the Count and Sum summary items set on each column to
            // appear at all.
            this.GridViewMain.OptionsView.ShowFooter = true;
            this.GridViewMain.OptionsView.ShowGroupPanel = false;
            // 
            // ColumnCustomer
            // 
            this.ColumnCustomer.Caption = GetResourceString(4670);
            // Caption and FieldName read the same key, so the column binds to a data field whose
            // name is that key's string. Changing the key for one of them without the other breaks
            // the binding, and the column shows empty cells.
            this.ColumnCustomer.FieldName = GetResourceString(4670);
            this.ColumnCustomer.Name = GetResourceString(43052);
            this.ColumnCustomer.SummaryItem.DisplayFormat = GetResourceString(37800);
            // Count counts the rows. For example, three customers in the data give a footer of 3,
            // formatted with key 37800.
            this.ColumnCustomer.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.ColumnCustomer.Visible = true;
            this.ColumnCustomer.VisibleIndex = 0;
            this.ColumnCustomer.Width = 120;
            // 
            // ColumnIncome
            // 
            this.ColumnIncome.AppearanceCell.Options.UseTextOptions = true;
            this.ColumnIncome.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ColumnIncome.AppearanceHeader.Options.UseTextOptions = true;
            this.ColumnIncome.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ColumnIncome.Caption = GetResourceString(79810);
            // The numeric format key 6040 is applied only to numeric cell values. All six amount
            // columns share this key, so editing it changes all of them together.
            this.ColumnIncome.DisplayFormat.FormatString = GetResourceString(6040);
            this.ColumnIncome.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ColumnIncome.FieldName = GetResourceString(79810);
            this.ColumnIncome.Name = GetResourceString(37832);
            this.ColumnIncome.SummaryItem.DisplayFormat = GetResourceString(37858);
            // Sum totals the column over all rows. For example, incomes of 100, 250 and 50 give a
            // footer of 400, shown with format key 37858.
            this.ColumnIncome.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.ColumnIncome.Visible = true;
            this.ColumnIncome.VisibleIndex = 1;
            this.ColumnIncome.Width = 120;
            // 
            // ColumnReceivable
            // 
            this.ColumnReceivable.AppearanceCell.Options.UseTextOptions = true;
            this.ColumnReceivable.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ColumnReceivable.AppearanceHeader.Options.UseTextOptions = true;
            this.ColumnReceivable.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ColumnReceivable.Caption = GetResourceString(175386);
            this.ColumnReceivable.DisplayFormat.FormatString = GetResourceString(6040);
            this.ColumnReceivable.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ColumnReceivable.FieldName = GetResourceString(175386);
            this.ColumnReceivable.Name = GetResourceString(175422);
            this.ColumnReceivable.SummaryItem.DisplayFormat = GetResourceString(37858);
            this.ColumnReceivable.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.ColumnReceivable.Visible = true;
            this.ColumnReceivable.VisibleIndex = 2;
            this.ColumnReceivable.Width = 120;
            // 
            // ColumnReceived
            // 
            this.ColumnReceived.AppearanceCell.Options.UseTextOptions = true;
            this.ColumnReceived.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ColumnReceived.AppearanceHeader.Options.UseTextOptions = true;
            this.ColumnReceived.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ColumnReceived.Caption = GetResourceString(175410);
            this.ColumnReceived.DisplayFormat.FormatString = GetResourceString(6040);
            this.ColumnReceived.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ColumnReceived.FieldName = GetResourceString(175410);
            this.ColumnReceived.Name = GetResourceString(175454);
            this.ColumnReceived.SummaryItem.DisplayFormat = GetResourceString(37858);
            this.ColumnReceived.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.ColumnReceived.Visible = true;
            this.ColumnReceived.VisibleIndex = 3;
            this.ColumnReceived.Width = 120;
            // 
            // ColumnPayable
            // 
            this.ColumnPayable.AppearanceCell.Options.UseTextOptions = true;
            this.ColumnPayable.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ColumnPayable.AppearanceHeader.Options.UseTextOptions = true;
            this.ColumnPayable.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ColumnPayable.Caption = GetResourceString(175374);
            this.ColumnPayable.DisplayFormat.FormatString = GetResourceString(6040);
            this.ColumnPayable.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ColumnPayable.FieldName = GetResourceString(175374);
            this.ColumnPayable.Name = GetResourceString(234354);
            this.ColumnPayable.SummaryItem.DisplayFormat = GetResourceString(37858);
            this.ColumnPayable.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.ColumnPayable.Visible = true;
            this.ColumnPayable.VisibleIndex = 4;
            this.ColumnPayable.Width = 120;
            // 
            // ColumnPaid
            // 
            this.ColumnPaid.AppearanceCell.Options.UseTextOptions = true;
            this.ColumnPaid.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ColumnPaid.AppearanceHeader.Options.UseTextOptions = true;
            this.ColumnPaid.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ColumnPaid.Caption = GetResourceString(175398);
            this.ColumnPaid.DisplayFormat.FormatString = GetResourceString(6040);
            this.ColumnPaid.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ColumnPaid.FieldName = GetResourceString(175398);
            this.ColumnPaid.Name = GetResourceString(234386);
            this.ColumnPaid.SummaryItem.DisplayFormat = GetResourceString(37858);
            this.ColumnPaid.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.ColumnPaid.Visible = true;
            this.ColumnPaid.VisibleIndex = 5;
            this.ColumnPaid.Width = 120;
            // 
            // ColumnExpense
            // 
            this.ColumnExpense.AppearanceCell.Options.UseTextOptions = true;
            this.ColumnExpense.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ColumnExpense.AppearanceHeader.Options.UseTextOptions = true;
            this.ColumnExpense.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.ColumnExpense.Caption = GetResourceString(79818);
            this.ColumnExpense.DisplayFormat.FormatString = GetResourceString(6040);
            this.ColumnExpense.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ColumnExpense.FieldName = GetResourceString(79818);
            this.ColumnExpense.Name = GetResourceString(234418);
            this.ColumnExpense.SummaryItem.DisplayFormat = GetResourceString(37858);
            this.ColumnExpense.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.ColumnExpense.Visible = true;
            this.ColumnExpense.VisibleIndex = 6;
            this.ColumnExpense.Width = 120;
            // 
            // PanelTop
            // 
            this.PanelTop.Controls.Add(this.LabelHelp);
            this.PanelTop.Controls.Add(this.AmountEdit2);
            this.PanelTop.Controls.Add(this.AmountEdit1);
            this.PanelTop.Controls.Add(this.LabelAmountTo);
            this.PanelTop.Controls.Add(this.LabelAmount);
            this.PanelTop.Controls.Add(this.CompareCombo2);
            this.PanelTop.Controls.Add(this.CompareCombo1);
            this.PanelTop.Controls.Add(this.PeriodCombo);
            this.PanelTop.Controls.Add(this.CheckShowPayables);
            this.PanelTop.Controls.Add(this.CheckShowReceivables);
            this.PanelTop.Controls.Add(this.gridLookUpEdit查询值);
            this.PanelTop.Controls.Add(this.LabelFilter);
            this.PanelTop.Controls.Add(this.TypeCheckedCombo);
            this.PanelTop.Controls.Add(this.LabelItem);
            this.PanelTop.Controls.Add(this.LabelDate);
            this.PanelTop.Controls.Add(this.StartDate);
            this.PanelTop.Controls.Add(this.ItemCombo);
            this.PanelTop.Controls.Add(this.EndDate);
            this.PanelTop.Controls.Add(this.LabelDateTo);
            // Docked to the top with a height of 57, the panel leaves the rest of the client area
            // to the grid.
            this.PanelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.PanelTop.Location = new System.Drawing.Point(0, 0);
            this.PanelTop.LookAndFeel.SkinName = GetResourceString(3402);
            this.PanelTop.LookAndFeel.UseDefaultLookAndFeel = false;
            this.PanelTop.Name = GetResourceString(37938);
            this.PanelTop.Size = new System.Drawing.Size(837, 57);
            this.PanelTop.TabIndex = 0;
            // 
            // LabelHelp
            // 
            this.LabelHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LabelHelp.Appearance.Image = GetHelpLabelImage();
            this.LabelHelp.Appearance.Options.UseImage = true;
            // AutoSizeMode None keeps the fixed 49 by 22 size, so the image and text cannot grow
            // the label past the panel edge.
            this.LabelHelp.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.LabelHelp.Cursor = GetHelpLabelCursor();
            this.LabelHelp.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.LabelHelp.Location = new System.Drawing.Point(780, 3);
            this.LabelHelp.Name = GetResourceString(5428);
            this.LabelHelp.Size = new System.Drawing.Size(49, 22);
            // The tooltip image is assigned both as the item's Image and as its Appearance image,
            // with UseImage turned on, so it shows in either case.
            toolTipItem1.Appearance.Image = GetToolTipImage();
            toolTipItem1.Appearance.Options.UseImage = true;
            toolTipItem1.Image = GetToolTipImage();
            toolTipItem1.Text = GetResourceString(5450);
            superToolTip1.Items.Add(toolTipItem1);
            this.LabelHelp.SuperTip = superToolTip1;
            this.LabelHelp.TabIndex = 26;
            this.LabelHelp.Text = GetResourceString(5516);
            // 
            // AmountEdit2
            // 
            this.AmountEdit2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // The editor starts at decimal zero, built from an all-zero bits array. That value is
            // set before Amount_EditValueChanged is attached, so it raises no event. AmountEdit2
            // sits at x 281, to the right of CompareCombo2, on the second row.
            this.AmountEdit2.Location = new System.Drawing.Point(281, 30);
            this.AmountEdit2.Name = GetResourceString(234446);
            this.AmountEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AmountEdit2.Properties.LookAndFeel.SkinName = GetResourceString(3402);
            this.AmountEdit2.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.AmountEdit2.Size = new System.Drawing.Size(71, 21);
            this.AmountEdit2.TabIndex = 15;
            // The same handler serves both amount editors and both compare combos. Inside it, only
            // the sender argument tells which of the four raised the event.
            this.AmountEdit2.EditValueChanged += new System.EventHandler(this.Amount_EditValueChanged);
            // 
            // AmountEdit1
            // 
            this.AmountEdit1.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.AmountEdit1.Location = new System.Drawing.Point(103, 30);
            this.AmountEdit1.Name = GetResourceString(234470);
            this.AmountEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AmountEdit1.Properties.LookAndFeel.SkinName = GetResourceString(3402);
            this.AmountEdit1.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.AmountEdit1.Size = new System.Drawing.Size(71, 21);
            this.AmountEdit1.TabIndex = 12;
            this.AmountEdit1.EditValueChanged += new System.EventHandler(this.Amount_EditValueChanged);
            // 
            // LabelAmountTo
            // 
            this.LabelAmountTo.Location = new System.Drawing.Point(183, 33);
            this.LabelAmountTo.Name = GetResourceString(3554);
            this.LabelAmountTo.Size = new System.Drawing.Size(28, 14);
            this.LabelAmountTo.TabIndex = 13;
            this.LabelAmountTo.Text = GetResourceString(234494);
            // 
            // LabelAmount
            // 
            this.LabelAmount.Location = new System.Drawing.Point(5, 33);
            this.LabelAmount.Name = GetResourceString(3658);
            this.LabelAmount.Size = new System.Drawing.Size(28, 14);
            this.LabelAmount.TabIndex = 10;
            this.LabelAmount.Text = GetResourceString(234504);
            // 
            // CompareCombo2
            // 
            this.CompareCombo2.EditValue = "";
            this.CompareCombo2.Location = new System.Drawing.Point(217, 30);
            this.CompareCombo2.Name = GetResourceString(234514);
            this.CompareCombo2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            // The list is an empty entry followed by three texts. The initial EditValue "" matches
            // the first entry. CompareCombo1 gets the same four items from the same keys.
            this.CompareCombo2.Properties.Items.AddRange(new object[] {
            "",
            GetResourceString(234546),
            GetResourceString(234554),
            GetResourceString(234562)});
            this.CompareCombo2.Properties.LookAndFeel.SkinName = GetResourceString(3402);
            this.CompareCombo2.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.CompareCombo2.Properties.NullText = GetResourceString(4248);
            // DisableTextEditor limits the value to the list entries. NullText, key 4248, is what
            // shows when the value is null rather than "".
            this.CompareCombo2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CompareCombo2.Size = new System.Drawing.Size(60, 21);
            this.CompareCombo2.TabIndex = 14;
            // CompareCombo2 signals through EditValueChanged, while CompareCombo1 uses
            // SelectedIndexChanged. Since neither accepts typed text, both fire when a list entry
            // is picked, and both end in Amount_EditValueChanged.
            this.CompareCombo2.EditValueChanged += new System.EventHandler(this.Amount_EditValueChanged);
            // 
            // CompareCombo1
            // 
            this.CompareCombo1.EditValue = "";
            // The first comparison-and-amount pair sits at the left of the second row:
            // CompareCombo1 at x 39, AmountEdit1 at 103. LabelAmountTo at 183 separates it from
            // the second pair.
            this.CompareCombo1.Location = new System.Drawing.Point(39, 30);
            this.CompareCombo1.Name = GetResourceString(234570);
            this.CompareCombo1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CompareCombo1.Properties.Items.AddRange(new object[] {
            "",
            GetResourceString(234546),
            GetResourceString(234554),
            GetResourceString(234562)});
            this.CompareCombo1.Properties.LookAndFeel.SkinName = GetResourceString(3402);
            this.CompareCombo1.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.CompareCombo1.Properties.NullText = GetResourceString(4248);
            this.CompareCombo1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.CompareCombo1.Size = new System.Drawing.Size(60, 21);
            this.CompareCombo1.TabIndex = 11;
            this.CompareCombo1.SelectedIndexChanged += new System.EventHandler(this.Amount_EditValueChanged);
            // 
            // PeriodCombo
            // 
            this.PeriodCombo.EditValue = GetResourceString(5658);
            this.PeriodCombo.Location = new System.Drawing.Point(376, 5);
            this.PeriodCombo.Name = GetResourceString(5666);
            this.PeriodCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PeriodCombo.Properties.LookAndFeel.SkinName = GetResourceString(3402);
            this.PeriodCombo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.PeriodCombo.Properties.NullText = GetResourceString(4248);
            // The period can only be chosen, not typed. No items are added here, so the list
            // has to be filled elsewhere before a choice is possible.
            this.PeriodCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.PeriodCombo.Size = new System.Drawing.Size(58, 21);
            this.PeriodCombo.TabIndex = 5;
            // 
            // CheckShowPayables
            // 
            this.CheckShowPayables.EditValue = true;
            // The check box starts checked. That value is set before CheckedChanged is attached,
            // so layout does not run ApplyCheckOptions.
            this.CheckShowPayables.Location = new System.Drawing.Point(679, 32);
            this.CheckShowPayables.Name = GetResourceString(60474);
            this.CheckShowPayables.Properties.Caption = GetResourceString(60500);
            this.CheckShowPayables.Properties.LookAndFeel.SkinName = GetResourceString(3402);
            this.CheckShowPayables.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.CheckShowPayables.Size = new System.Drawing.Size(48, 19);
            // Each check box gets its own one-item super tooltip, built from the local pair
            // created at the start of the method.
            toolTipItem2.Text = GetResourceString(14862);
            superToolTip2.Items.Add(toolTipItem2);
            this.CheckShowPayables.SuperTip = superToolTip2;
            this.CheckShowPayables.TabIndex = 17;
            // The two check boxes are wired to different handlers: payables to ApplyCheckOptions,
            // receivables to UpdateCheckStates. Toggling one does not directly run the other's
            // handler.
            this.CheckShowPayables.CheckedChanged += new System.EventHandler(this.ApplyCheckOptions);
            // 
            // CheckShowReceivables
            // 
            this.CheckShowReceivables.EditValue = true;
            // Receivables sits at x 628, left of payables at 679. Tab indexes 16 then 17 follow
            // the same left-to-right order.
            this.CheckShowReceivables.Location = new System.Drawing.Point(628, 32);
            this.CheckShowReceivables.Name = GetResourceString(60508);
            this.CheckShowReceivables.Properties.Caption = GetResourceString(60534);
            this.CheckShowReceivables.Properties.LookAndFeel.SkinName = GetResourceString(3402);
            this.CheckShowReceivables.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.CheckShowReceivables.Size = new System.Drawing.Size(48, 19);
            toolTipItem3.Text = GetResourceString(14850);
            superToolTip3.Items.Add(toolTipItem3);
            this.CheckShowReceivables.SuperTip = superToolTip3;
            this.CheckShowReceivables.TabIndex = 16;
            this.CheckShowReceivables.CheckedChanged += new System.EventHandler(this.UpdateCheckStates);
            // 
            // gridLookUpEdit查询值
            // 
            this.gridLookUpEdit查询值.Location = new System.Drawing.Point(630, 5);
            this.gridLookUpEdit查询值.Name = GetResourceString(5896);
            this.gridLookUpEdit查询值.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLookUpEdit查询值.Properties.LookAndFeel.SkinName = GetResourceString(3402);
            this.gridLookUpEdit查询值.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // LookUpGridView serves only as this editor's popup view. It is not a child control
            // and is not in GridControlMain's ViewCollection.
            this.gridLookUpEdit查询值.Properties.View = this.LookUpGridView;
            this.gridLookUpEdit查询值.Size = new System.Drawing.Size(131, 21);
            this.gridLookUpEdit查询值.TabIndex = 9;
            // 
            // LookUpGridView
            // 
            this.LookUpGridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.LookUpGridView.Name = GetResourceString(4046);
            this.LookUpGridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.LookUpGridView.OptionsView.ShowGroupPanel = false;
            // 
            // LabelFilter
            // 
            this.LabelFilter.Location = new System.Drawing.Point(587, 8);
            this.LabelFilter.Name = GetResourceString(5280);
            this.LabelFilter.Size = new System.Drawing.Size(40, 14);
            this.LabelFilter.TabIndex = 8;
            this.LabelFilter.Text = GetResourceString(5310);
            // 
            // TypeCheckedCombo
            // 
            this.TypeCheckedCombo.EditValue = GetResourceString(37972);
            // The checked combo is first in tab order, at index 0, at the panel's top-left corner.
            // Its NullText, key 7202, appears whenever its value is null.
            this.TypeCheckedCombo.Location = new System.Drawing.Point(5, 5);
            this.TypeCheckedCombo.Name = GetResourceString(37988);
            this.TypeCheckedCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TypeCheckedCombo.Properties.LookAndFeel.SkinName = GetResourceString(3402);
            this.TypeCheckedCombo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.TypeCheckedCombo.Properties.NullText = GetResourceString(7202);
            this.TypeCheckedCombo.Size = new System.Drawing.Size(94, 21);
            this.TypeCheckedCombo.TabIndex = 0;
            // 
            // LabelItem
            // 
            this.LabelItem.Location = new System.Drawing.Point(442, 8);
            this.LabelItem.Name = GetResourceString(5322);
            this.LabelItem.Size = new System.Drawing.Size(40, 14);
            this.LabelItem.TabIndex = 6;
            this.LabelItem.Text = GetResourceString(5352);
            // 
            // LabelDate
            // 
            this.LabelDate.Location = new System.Drawing.Point(105, 8);
            this.LabelDate.Name = GetResourceString(3710);
            this.LabelDate.Size = new System.Drawing.Size(42, 14);
            this.LabelDate.TabIndex = 1;
            this.LabelDate.Text = GetResourceString(38038);
            // 
            // StartDate
            // 
            this.StartDate.EditValue = new System.DateTime(2009, 12, 5, 21, 13, 21, 234);
            // The date starts from a fixed DateTime literal, set before Date_EditValueChanged is
            // attached. With EnterMoveNextControl, pressing Enter moves focus to the next control
            // in tab order, toward EndDate.
            this.StartDate.EnterMoveNextControl = true;
            this.StartDate.Location = new System.Drawing.Point(151, 5);
            this.StartDate.Name = GetResourceString(5764);
            // AllowNullInput False makes the editor refuse an empty value, so StartDate and
            // EndDate do not become null through user input.
            this.StartDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.StartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.StartDate.Properties.LookAndFeel.SkinName = GetResourceString(3402);
            this.StartDate.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // VistaTimeProperties configures the time part used by the Vista-style calendar. It
            // gets a plain button, and it is included in BeginInit/EndInit separately from the
            // editor's main Properties.
            this.StartDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.StartDate.Size = new System.Drawing.Size(93, 21);
            this.StartDate.TabIndex = 2;
            // Both date editors share Date_EditValueChanged. A change to either one runs the same
            // code, and the sender tells them apart.
            this.StartDate.EditValueChanged += new System.EventHandler(this.Date_EditValueChanged);
            // 
            // ItemCombo
            // 
            this.ItemCombo.Location = new System.Drawing.Point(485, 5);
            this.ItemCombo.Name = GetResourceString(5364);
            this.ItemCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ItemCombo.Properties.LookAndFeel.SkinName = GetResourceString(3402);
            this.ItemCombo.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ItemCombo.Properties.NullText = GetResourceString(4248);
            // The item combo has no list items and no change handler in this method, and it
            // accepts typed text because no TextEditStyle is set.
            this.ItemCombo.Size = new System.Drawing.Size(95, 21);
            this.ItemCombo.TabIndex = 7;
            // 
            // EndDate
            // 
            this.EndDate.EditValue = new System.DateTime(2009, 12, 5, 21, 13, 37, 250);
            this.EndDate.EnterMoveNextControl = true;
            this.EndDate.Location = new System.Drawing.Point(283, 5);
            this.EndDate.Name = GetResourceString(5742);
            this.EndDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.EndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EndDate.Properties.LookAndFeel.SkinName = GetResourceString(3402);
            this.EndDate.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.EndDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.EndDate.Size = new System.Drawing.Size(88, 21);
            this.EndDate.TabIndex = 4;
            this.EndDate.EditValueChanged += new System.EventHandler(this.Date_EditValueChanged);
            // 
            // LabelDateTo
            // 
            this.LabelDateTo.Location = new System.Drawing.Point(250, 8);
            this.LabelDateTo.Name = GetResourceString(5698);
            this.LabelDateTo.Size = new System.Drawing.Size(27, 14);
            this.LabelDateTo.TabIndex = 3;
            this.LabelDateTo.Text = GetResourceString(5728);
            // 
            // dlgRecPayAnalyse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = GetFormBackColor();
            // The 837 by 457 client size matches the docked children: a 57-pixel panel and a
            // 400-pixel grid stacked, both 837 wide.
            this.ClientSize = new System.Drawing.Size(837, 457);
            // The Fill grid is added before the Top panel, so the panel claims its strip first and
            // the grid fills what remains. Reversing these two Add calls would leave the grid
            // sized to the whole client area, partly under the panel.
            this.Controls.Add(this.GridControlMain);
            this.Controls.Add(this.PanelTop);
            this.Name = GetResourceString(234602);
            // TabText is the caption the docking library shows on this content's tab. Text is the
            // window caption. Both read key 14890.
            this.TabText = GetResourceString(14890);
            this.Text = GetResourceString(14890);
            // Load is hooked after every control exists, so the load handler can use any field
            // assigned above.
            this.Load += new System.EventHandler(this.dlgRecPayAnalyse_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridControlMain)).EndInit();
            // ResumeLayout(false) ends the menu's suspension without forcing a layout, because the
            // strip is only laid out when it opens.
            this.GridContextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridViewMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelTop)).EndInit();
            // The panel resumes without an immediate layout. The PerformLayout on the next line
            // then arranges its nineteen children in one pass.
            this.PanelTop.ResumeLayout(false);
            this.PanelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AmountEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AmountEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompareCombo2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CompareCombo1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PeriodCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckShowPayables.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckShowReceivables.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit查询值.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LookUpGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypeCheckedCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndDate.Properties)).EndInit();
            // false leaves the form's pending layout to the next layout pass, such as when it is
            // first shown. The docking of the panel and the grid is applied then.
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Child controls in Controls are disposed by the base class. The components container is
        /// what releases GridContextMenu, which is not a child control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeLayout never ran, so the check avoids a
            // NullReferenceException in that case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose runs last so the container's components are released before the form
            // and its child controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Owner of the non-control components created with it, currently GridContextMenu. Dispose
        /// empties it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl GridControlMain;
        /// <summary>
        /// Not part of the form's Controls. It is shown only through
        /// GridControlMain.ContextMenuStrip.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip GridContextMenu;
        private System.Windows.Forms.ToolStripMenuItem MenuItem1;
        private System.Windows.Forms.ToolStripMenuItem MenuItem2;
        private System.Windows.Forms.ToolStripSeparator MenuSeparator1;
        private System.Windows.Forms.ToolStripMenuItem MenuItem3;
        private System.Windows.Forms.ToolStripMenuItem MenuItem4;
        private System.Windows.Forms.ToolStripSeparator MenuSeparator2;
        private System.Windows.Forms.ToolStripMenuItem MenuItem5;
        private System.Windows.Forms.ToolStripMenuItem MenuItem6;
        private System.Windows.Forms.ToolStripSeparator MenuSeparator3;
        private System.Windows.Forms.ToolStripMenuItem MenuCopy;
        private System.Windows.Forms.ToolStripMenuItem MenuItem7;
        private System.Windows.Forms.ToolStripMenuItem MenuItem8;
        /// <summary>
        /// The grid's only view. It holds the seven columns, the footer summaries and the selection
        /// options.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView GridViewMain;
        private DevExpress.XtraGrid.Columns.GridColumn ColumnCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn ColumnIncome;
        private DevExpress.XtraGrid.Columns.GridColumn ColumnReceivable;
        private DevExpress.XtraGrid.Columns.GridColumn ColumnReceived;
        private DevExpress.XtraGrid.Columns.GridColumn ColumnPayable;
        private DevExpress.XtraGrid.Columns.GridColumn ColumnPaid;
        private DevExpress.XtraGrid.Columns.GridColumn ColumnExpense;
        private DevExpress.XtraEditors.PanelControl PanelTop;
        private DevExpress.XtraEditors.LabelControl LabelHelp;
        /// <summary>
        /// The number suffixes run left to right: AmountEdit1 and CompareCombo1 form the left pair,
        /// AmountEdit2 and CompareCombo2 the right pair.
        /// </summary>
        private DevExpress.XtraEditors.CalcEdit AmountEdit2;
        private DevExpress.XtraEditors.CalcEdit AmountEdit1;
        private DevExpress.XtraEditors.LabelControl LabelAmountTo;
        private DevExpress.XtraEditors.LabelControl LabelAmount;
        private DevExpress.XtraEditors.ComboBoxEdit CompareCombo2;
        private DevExpress.XtraEditors.ComboBoxEdit CompareCombo1;
        private DevExpress.XtraEditors.ComboBoxEdit PeriodCombo;
        private DevExpress.XtraEditors.CheckEdit CheckShowPayables;
        private DevExpress.XtraEditors.CheckEdit CheckShowReceivables;
        /// <summary>
        /// A lookup editor whose dropdown is drawn by LookUpGridView.
        /// </summary>
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEdit查询值;
        /// <summary>
        /// Used only as the popup view of gridLookUpEdit查询值. It is never shown in the main grid.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView LookUpGridView;
        private DevExpress.XtraEditors.LabelControl LabelFilter;
        private DevExpress.XtraEditors.CheckedComboBoxEdit TypeCheckedCombo;
        private DevExpress.XtraEditors.LabelControl LabelItem;
        private DevExpress.XtraEditors.LabelControl LabelDate;
        /// <summary>
        /// Paired with EndDate. Both refuse null input and report changes through
        /// Date_EditValueChanged.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit StartDate;
        private DevExpress.XtraEditors.ComboBoxEdit ItemCombo;
        private DevExpress.XtraEditors.DateEdit EndDate;
        private DevExpress.XtraEditors.LabelControl LabelDateTo;
    }
}
