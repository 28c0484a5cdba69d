using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using BrideDex.Interface;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;

namespace CashFlowManager.Basic {
public partial class dlgSubjectType : DockContent,IRefresh,IPrint,IExport {
  [global::System.Runtime.CompilerServices .MethodImpl (global::System.Runtime.CompilerServices . MethodImplOptions.NoInlining )]
  private void InitializeControls() {
    DevExpress.Utils.SuperToolTip deleteTip = new DevExpress.Utils.SuperToolTip();
    DevExpress.Utils.ToolTipItem deleteTipItem = new DevExpress.Utils.ToolTipItem();
    DevExpress.Utils.SuperToolTip nameTip = new DevExpress.Utils.SuperToolTip();
    DevExpress.Utils.ToolTipItem nameTipItem = new DevExpress.Utils.ToolTipItem();
    DevExpress.Utils.SuperToolTip addTip = new DevExpress.Utils.SuperToolTip();
    DevExpress.Utils.ToolTipItem addTipItem = new DevExpress.Utils.ToolTipItem();
    DevExpress.Utils.SuperToolTip editTip = new DevExpress.Utils.SuperToolTip();
    DevExpress.Utils.ToolTipItem editTipItem = new DevExpress.Utils.ToolTipItem();
    DevExpress.Utils.SuperToolTip expenseOptionTip = new DevExpress.Utils.SuperToolTip();
    DevExpress.Utils.ToolTipItem expenseOptionTipItem = new DevExpress.Utils.ToolTipItem();
    DevExpress.Utils.SuperToolTip incomeExpenseOptionTip = new DevExpress.Utils.SuperToolTip();
    DevExpress.Utils.ToolTipItem incomeExpenseOptionTipItem = new DevExpress.Utils.ToolTipItem();
    DevExpress.Utils.SuperToolTip incomeOptionTip = new DevExpress.Utils.SuperToolTip();
    DevExpress.Utils.ToolTipItem incomeOptionTipItem = new DevExpress.Utils.ToolTipItem();
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgSubjectType));
    DevExpress.Utils.SuperToolTip helpTip = new DevExpress.Utils.SuperToolTip();
    DevExpress.Utils.ToolTipItem helpTipItem = new DevExpress.Utils.ToolTipItem();
    DevExpress.Utils.SuperToolTip cancelTip = new DevExpress.Utils.SuperToolTip();
    DevExpress.Utils.ToolTipItem cancelTipItem = new DevExpress.Utils.ToolTipItem();
    this.mainGroup = new DevExpress.XtraEditors.GroupControl();
    this.treeList = new DevExpress.XtraTreeList.TreeList();
    this.typeNameColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
    this.sequenceColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
    this.amountTypeColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
    this.directionColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
    this.editPanel = new DevExpress.XtraEditors.PanelControl();
    this.subjectTypeComboBox = new DevExpress.XtraEditors.ComboBoxEdit();
    this.includeCheckBox = new DevExpress.XtraEditors.CheckEdit();
    this.includeLabel = new DevExpress.XtraEditors.LabelControl();
    this.amountTypeLabel = new DevExpress.XtraEditors.LabelControl();
    this.deleteButton = new DevExpress.XtraEditors.SimpleButton();
    this.codeLabel = new DevExpress.XtraEditors.LabelControl();
    this.nameLabel = new DevExpress.XtraEditors.LabelControl();
    this.codeEdit = new DevExpress.XtraEditors.TextEdit();
    this.nameEdit = new DevExpress.XtraEditors.TextEdit();
    this.addButton = new DevExpress.XtraEditors.SimpleButton();
    this.editButton = new DevExpress.XtraEditors.SimpleButton();
    this.searchPanel = new DevExpress.XtraEditors.PanelControl();
    this.searchEdit = new DevExpress.XtraEditors.ButtonEdit();
    this.searchLabel = new DevExpress.XtraEditors.LabelControl();
    this.expenseOptionCheckBox = new DevExpress.XtraEditors.CheckEdit();
    this.incomeExpenseOptionCheckBox = new DevExpress.XtraEditors.CheckEdit();
    this.incomeOptionCheckBox = new DevExpress.XtraEditors.CheckEdit();
    this.helpLabel = new DevExpress.XtraEditors.LabelControl();
    this.cancelButton = new DevExpress.XtraEditors.SimpleButton();
    this.okButton = new DevExpress.XtraEditors.SimpleButton();
    ((System.ComponentModel.ISupportInitialize)(this.mainGroup)).BeginInit();
    this.mainGroup.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.treeList)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.editPanel)).BeginInit();
    this.editPanel.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.subjectTypeComboBox.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.includeCheckBox.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.codeEdit.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.nameEdit.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.searchPanel)).BeginInit();
    this.searchPanel.SuspendLayout();
    ((System.ComponentModel.ISupportInitialize)(this.searchEdit.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.expenseOptionCheckBox.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.incomeExpenseOptionCheckBox.Properties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.incomeOptionCheckBox.Properties)).BeginInit();
    this.SuspendLayout();
    // 
    // mainGroup
    // 
    this.mainGroup.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
    this.mainGroup.Controls.Add(this.treeList);
    this.mainGroup.Controls.Add(this.editPanel);
    this.mainGroup.Controls.Add(this.searchPanel);
    this.mainGroup.Controls.Add(this.helpLabel);
    this.mainGroup.Location = new System.Drawing.Point(10, 10);
    this.mainGroup.Name = "mainGroup";
    this.mainGroup.Size = new System.Drawing.Size(521, 428);
    this.mainGroup.TabIndex = 0;
    this.mainGroup.Text = "";
    // 
    // treeList
    // 
    this.treeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
      this.typeNameColumn,
      this.sequenceColumn,
      this.amountTypeColumn,
      this.directionColumn});
    this.treeList.Dock = System.Windows.Forms.DockStyle.Fill;
    this.treeList.DragNodesMode = DevExpress.XtraTreeList.TreeListDragNodesMode.Advanced;
    this.treeList.Location = new System.Drawing.Point(2, 59);
    this.treeList.Name = "treeList";
    this.treeList.BeginUnboundLoad();
    this.treeList.AppendNode(new object[] { "", null, null, null }, -1);
    this.treeList.AppendNode(new object[] { "", null, null, null }, 0);
    this.treeList.AppendNode(new object[] { "", null, null, null }, 0);
    this.treeList.AppendNode(new object[] { null, null, null, null }, -1);
    this.treeList.EndUnboundLoad();
    this.treeList.OptionsBehavior.DragNodes = true;
    this.treeList.OptionsBehavior.Editable = false;
    this.treeList.OptionsSelection.InvertSelection = true;
    this.treeList.OptionsView.EnableAppearanceEvenRow = true;
    this.treeList.OptionsView.EnableAppearanceOddRow = true;
    this.treeList.RootValue = -1;
    this.treeList.Size = new System.Drawing.Size(292, 367);
    this.treeList.TabIndex = 1;
    this.treeList.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.OnTreeFocusedNodeChanged);
    this.treeList.DragDrop += new System.Windows.Forms.DragEventHandler(this.OnTreeDragDrop);
    // 
    // typeNameColumn
    // 
    this.typeNameColumn.Caption = "科目类别(&K)";
    this.typeNameColumn.FieldName = "FTypeName";
    this.typeNameColumn.MinWidth = 38;
    this.typeNameColumn.Name = "typeNameColumn";
    this.typeNameColumn.Visible = true;
    this.typeNameColumn.VisibleIndex = 0;
    // 
    // sequenceColumn
    // 
    this.sequenceColumn.Caption = "序号";
    this.sequenceColumn.FieldName = "FTypeSn";
    this.sequenceColumn.Name = "sequenceColumn";
    this.sequenceColumn.Visible = true;
    this.sequenceColumn.VisibleIndex = 1;
    // 
    // amountTypeColumn
    // 
    this.amountTypeColumn.AppearanceCell.Options.UseTextOptions = true;
    this.amountTypeColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    this.amountTypeColumn.Caption = "科目类别(&K)";
    this.amountTypeColumn.FieldName = "FBillTypeName";
    this.amountTypeColumn.Name = "amountTypeColumn";
    this.amountTypeColumn.OptionsColumn.ReadOnly = true;
    this.amountTypeColumn.Visible = true;
    this.amountTypeColumn.VisibleIndex = 2;
    // 
    // directionColumn
    // 
    this.directionColumn.AppearanceCell.Options.UseTextOptions = true;
    this.directionColumn.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    this.directionColumn.AppearanceHeader.Options.UseTextOptions = true;
    this.directionColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    this.directionColumn.Caption = "收支";
    this.directionColumn.FieldName = "收支";
    this.directionColumn.Name = "directionColumn";
    this.directionColumn.OptionsColumn.ReadOnly = true;
    this.directionColumn.Visible = true;
    this.directionColumn.VisibleIndex = 3;
    this.directionColumn.Width = 45;
    // 
    // editPanel
    // 
    this.editPanel.Controls.Add(this.subjectTypeComboBox);
    this.editPanel.Controls.Add(this.includeCheckBox);
    this.editPanel.Controls.Add(this.includeLabel);
    this.editPanel.Controls.Add(this.amountTypeLabel);
    this.editPanel.Controls.Add(this.deleteButton);
    this.editPanel.Controls.Add(this.codeLabel);
    this.editPanel.Controls.Add(this.nameLabel);
    this.editPanel.Controls.Add(this.codeEdit);
    this.editPanel.Controls.Add(this.nameEdit);
    this.editPanel.Controls.Add(this.addButton);
    this.editPanel.Controls.Add(this.editButton);
    this.editPanel.Dock = DockStyle.Right;
    this.editPanel.Location = new System.Drawing.Point(294, 59);
    this.editPanel.Name = "editPanel";
    this.editPanel.Size = new System.Drawing.Size(225, 367);
    this.editPanel.TabIndex = 2;
    // 
    // subjectTypeComboBox
    // 
    this.subjectTypeComboBox.EditValue = "";
    this.subjectTypeComboBox.Location = new System.Drawing.Point(87, 72);
    this.subjectTypeComboBox.Name = "subjectTypeComboBox";
    this.subjectTypeComboBox.Properties.Appearance.Options.UseTextOptions = true;
    this.subjectTypeComboBox.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    this.subjectTypeComboBox.Properties.AppearanceDropDown.Options.UseTextOptions = true;
    this.subjectTypeComboBox.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
    this.subjectTypeComboBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    this.subjectTypeComboBox.Properties.Items.AddRange(new object[] {
      "",
      "",
      ""});
    this.subjectTypeComboBox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
    this.subjectTypeComboBox.Size = new System.Drawing.Size(128, 21);
    this.subjectTypeComboBox.TabIndex = 5;
    // 
    // includeCheckBox
    // 
    this.includeCheckBox.EditValue = true;
    this.includeCheckBox.Location = new System.Drawing.Point(88, 100);
    this.includeCheckBox.Name = "includeCheckBox";
    this.includeCheckBox.Properties.Caption = "";
    this.includeCheckBox.Properties.LookAndFeel.SkinName = "Dev2005Light";
    this.includeCheckBox.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
    this.includeCheckBox.Size = new System.Drawing.Size(62, 19);
    this.includeCheckBox.TabIndex = 7;
    // 
    // includeLabel
    // 
    this.includeLabel.Location = new System.Drawing.Point(28, 102);
    this.includeLabel.LookAndFeel.SkinName = "Dev2005Light";
    this.includeLabel.LookAndFeel.UseDefaultLookAndFeel = false;
    this.includeLabel.Name = "includeLabel";
    this.includeLabel.Size = new System.Drawing.Size(54, 14);
    this.includeLabel.TabIndex = 6;
    this.includeLabel.Text = "每页打印(&N)";
    // 
    // amountTypeLabel
    // 
    this.amountTypeLabel.Location = new System.Drawing.Point(28, 75);
    this.amountTypeLabel.LookAndFeel.SkinName = "Dev2005Light";
    this.amountTypeLabel.LookAndFeel.UseDefaultLookAndFeel = false;
    this.amountTypeLabel.Name = "amountTypeLabel";
    this.amountTypeLabel.Size = new System.Drawing.Size(54, 14);
    this.amountTypeLabel.TabIndex = 4;
    this.amountTypeLabel.Text = "金额类别(&J)";
    // 
    // deleteButton
    // 
    this.deleteButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
    this.deleteButton.Location = new System.Drawing.Point(151, 198);
    this.deleteButton.Name = "deleteButton";
    this.deleteButton.Size = new System.Drawing.Size(64, 20);
    deleteTipItem.Text = "";
    deleteTip.Items.Add(deleteTipItem);
    this.deleteButton.SuperTip = deleteTip;
    this.deleteButton.TabIndex = 10;
    this.deleteButton.Text = "";
    this.deleteButton.Click += new System.EventHandler(this.DeleteSubject);
    // 
    // codeLabel
    // 
    this.codeLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
    this.codeLabel.Location = new System.Drawing.Point(27, 46);
    this.codeLabel.Name = "codeLabel";
    this.codeLabel.Size = new System.Drawing.Size(55, 14);
    this.codeLabel.TabIndex = 2;
    this.codeLabel.Text = "";
    // 
    // nameLabel
    // 
    this.nameLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
    this.nameLabel.Location = new System.Drawing.Point(28, 19);
    this.nameLabel.Name = "nameLabel";
    this.nameLabel.Size = new System.Drawing.Size(54, 14);
    this.nameLabel.TabIndex = 0;
    this.nameLabel.Text = "";
    // 
    // codeEdit
    // 
    this.codeEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
    this.codeEdit.EnterMoveNextControl = true;
    this.codeEdit.Location = new System.Drawing.Point(87, 43);
    this.codeEdit.Name = "codeEdit";
    this.codeEdit.Properties.MaxLength = 500;
    this.codeEdit.Size = new System.Drawing.Size(128, 21);
    this.codeEdit.TabIndex = 3;
    // 
    // nameEdit
    // 
    this.nameEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
    this.nameEdit.EnterMoveNextControl = true;
    this.nameEdit.Location = new System.Drawing.Point(87, 16);
    this.nameEdit.Name = "nameEdit";
    this.nameEdit.Properties.MaxLength = 100;
    this.nameEdit.Size = new System.Drawing.Size(128, 21);
    nameTipItem.Text = "";
    nameTip.Items.Add(nameTipItem);
    this.nameEdit.SuperTip = nameTip;
    this.nameEdit.TabIndex = 1;
    // 
    // addButton
    // 
    this.addButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
    this.addButton.Location = new System.Drawing.Point(151, 135);
    this.addButton.Name = "addButton";
    this.addButton.Size = new System.Drawing.Size(64, 20);
    addTipItem.Text = "";
    addTip.Items.Add(addTipItem);
    this.addButton.SuperTip = addTip;
    this.addButton.TabIndex = 8;
    this.addButton.Text = "新增(&N)";
    this.addButton.Click += new System.EventHandler(this.AddSubject);
    // 
    // editButton
    // 
    this.editButton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
    this.editButton.Location = new System.Drawing.Point(151, 166);
    this.editButton.Name = "editButton";
    this.editButton.Size = new System.Drawing.Size(64, 20);
    editTipItem.Text = "";
    editTip.Items.Add(editTipItem);
    this.editButton.SuperTip = editTip;
    this.editButton.TabIndex = 9;
    this.editButton.Text = "修改(&E)";
    this.editButton.Click += new System.EventHandler(this.EditSubject);
    // 
    // searchPanel
    // 
    this.searchPanel.Controls.Add(this.searchEdit);
    this.searchPanel.Controls.Add(this.searchLabel);
    this.searchPanel.Controls.Add(this.expenseOptionCheckBox);
    this.searchPanel.Controls.Add(this.incomeExpenseOptionCheckBox);
    this.searchPanel.Controls.Add(this.incomeOptionCheckBox);
    this.searchPanel.Dock = DockStyle.Top;
    this.searchPanel.Location = new System.Drawing.Point(2, 23);
    this.searchPanel.Name = "searchPanel";
    this.searchPanel.Size = new System.Drawing.Size(517, 36);
    this.searchPanel.TabIndex = 0;
    // 
    // searchEdit
    // 
    this.searchEdit.Location = new System.Drawing.Point(91, 7);
    this.searchEdit.Name = "searchEdit";
    this.searchEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
    this.searchEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right)});
    this.searchEdit.Properties.LookAndFeel.SkinName = "Dev2005Light";
    this.searchEdit.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
    this.searchEdit.Properties.NullText = "";
    this.searchEdit.Size = new System.Drawing.Size(165, 21);
    this.searchEdit.TabIndex = 1;
    // 
    // searchLabel
    // 
    this.searchLabel.Location = new System.Drawing.Point(8, 10);
    this.searchLabel.Name = "searchLabel";
    this.searchLabel.Size = new System.Drawing.Size(79, 14);
    this.searchLabel.TabIndex = 0;
    this.searchLabel.Text = "科目类别名称(&B)";
    // 
    // expenseOptionCheckBox
    // 
    this.expenseOptionCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
    this.expenseOptionCheckBox.Location = new System.Drawing.Point(365, 8);
    this.expenseOptionCheckBox.Name = "expenseOptionCheckBox";
    this.expenseOptionCheckBox.Properties.Caption = "";
    this.expenseOptionCheckBox.Properties.RadioGroupIndex = 1;
    this.expenseOptionCheckBox.Size = new System.Drawing.Size(70, 19);
    expenseOptionTipItem.Text = "";
    expenseOptionTip.Items.Add(expenseOptionTipItem);
    this.expenseOptionCheckBox.SuperTip = expenseOptionTip;
    this.expenseOptionCheckBox.TabIndex = 3;
    this.expenseOptionCheckBox.TabStop = false;
    this.expenseOptionCheckBox.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
    // 
    // incomeExpenseOptionCheckBox
    // 
    this.incomeExpenseOptionCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
    this.incomeExpenseOptionCheckBox.Location = new System.Drawing.Point(441, 8);
    this.incomeExpenseOptionCheckBox.Name = "incomeExpenseOptionCheckBox";
    this.incomeExpenseOptionCheckBox.Properties.Caption = "序号排序(&R)";
    this.incomeExpenseOptionCheckBox.Properties.RadioGroupIndex = 1;
    this.incomeExpenseOptionCheckBox.Size = new System.Drawing.Size(70, 19);
    incomeExpenseOptionTipItem.Text = "";
    incomeExpenseOptionTip.Items.Add(incomeExpenseOptionTipItem);
    this.incomeExpenseOptionCheckBox.SuperTip = incomeExpenseOptionTip;
    this.incomeExpenseOptionCheckBox.TabIndex = 4;
    this.incomeExpenseOptionCheckBox.TabStop = false;
    this.incomeExpenseOptionCheckBox.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
    // 
    // incomeOptionCheckBox
    // 
    this.incomeOptionCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
    this.incomeOptionCheckBox.EditValue = true;
    this.incomeOptionCheckBox.Location = new System.Drawing.Point(289, 8);
    this.incomeOptionCheckBox.Name = "incomeOptionCheckBox";
    this.incomeOptionCheckBox.Properties.Caption = "名称";
    this.incomeOptionCheckBox.Properties.RadioGroupIndex = 1;
    this.incomeOptionCheckBox.Size = new System.Drawing.Size(70, 19);
    incomeOptionTipItem.Text = "";
    incomeOptionTip.Items.Add(incomeOptionTipItem);
    this.incomeOptionCheckBox.SuperTip = incomeOptionTip;
    this.incomeOptionCheckBox.TabIndex = 2;
    this.incomeOptionCheckBox.CheckedChanged += new System.EventHandler(this.OnOptionCheckedChanged);
    // 
    // helpLabel
    // 
    this.helpLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
    this.helpLabel.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("helpLabel.Appearance.Image")));
    this.helpLabel.Appearance.Options.UseImage = true;
    this.helpLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
    this.helpLabel.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
    this.helpLabel.Location = new System.Drawing.Point(467, 2);
    this.helpLabel.Name = "helpLabel";
    this.helpLabel.Size = new System.Drawing.Size(49, 19);
    helpTipItem.Text = "";
    helpTip.Items.Add(helpTipItem);
    this.helpLabel.SuperTip = helpTip;
    this.helpLabel.TabIndex = 6;
    this.helpLabel.Text = "";
    // 
    // cancelButton
    // 
    this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
    this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
    this.cancelButton.Location = new System.Drawing.Point(455, 446);
    this.cancelButton.Name = "cancelButton";
    this.cancelButton.Size = new System.Drawing.Size(64, 20);
    cancelTipItem.Text = "";
    cancelTip.Items.Add(cancelTipItem);
    this.cancelButton.SuperTip = cancelTip;
    this.cancelButton.TabIndex = 2;
    this.cancelButton.Text = "取消(&C)";
    // 
    // okButton
    // 
    this.okButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
    this.okButton.Location = new System.Drawing.Point(367, 446);
    this.okButton.Name = "okButton";
    this.okButton.Size = new System.Drawing.Size(64, 20);
    this.okButton.TabIndex = 1;
    this.okButton.Text = "确定";
    this.okButton.Click += new System.EventHandler(this.OnOkClick);
    // 
    // dlgSubjectType
    // 
    this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.CancelButton = this.cancelButton;
    this.ClientSize = new System.Drawing.Size(541, 474);
    this.Controls.Add(this.okButton);
    this.Controls.Add(this.cancelButton);
    this.Controls.Add(this.mainGroup);
    this.Name = "dlgSubjectType";
    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
    this.TabText = "科目";
    this.Text = "科目类型管理";
    this.Load += new System.EventHandler(this.OnFormLoad);
    ((System.ComponentModel.ISupportInitialize)(this.mainGroup)).EndInit();
    this.mainGroup.ResumeLayout(false);
    ((System.ComponentModel.ISupportInitialize)(this.treeList)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.editPanel)).EndInit();
    this.editPanel.ResumeLayout(false);
    this.editPanel.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.subjectTypeComboBox.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.includeCheckBox.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.codeEdit.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.nameEdit.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.searchPanel)).EndInit();
    this.searchPanel.ResumeLayout(false);
    this.searchPanel.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.searchEdit.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.expenseOptionCheckBox.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.incomeExpenseOptionCheckBox.Properties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.incomeOptionCheckBox.Properties)).EndInit();
    this.ResumeLayout(false);
  }

  private DevExpress.XtraEditors.GroupControl mainGroup;
  private DevExpress.XtraTreeList.TreeList treeList;
  private DevExpress.XtraTreeList.Columns.TreeListColumn typeNameColumn;
  private DevExpress.XtraTreeList.Columns.TreeListColumn sequenceColumn;
  private DevExpress.XtraTreeList.Columns.TreeListColumn amountTypeColumn;
  private DevExpress.XtraTreeList.Columns.TreeListColumn directionColumn;
  private DevExpress.XtraEditors.PanelControl editPanel;
  private DevExpress.XtraEditors.ComboBoxEdit subjectTypeComboBox;
  private DevExpress.XtraEditors.CheckEdit includeCheckBox;
  private DevExpress.XtraEditors.LabelControl includeLabel;
  private DevExpress.XtraEditors.LabelControl amountTypeLabel;
  private DevExpress.XtraEditors.SimpleButton deleteButton;
  private DevExpress.XtraEditors.LabelControl codeLabel;
  private DevExpress.XtraEditors.LabelControl nameLabel;
  private DevExpress.XtraEditors.TextEdit codeEdit;
  private DevExpress.XtraEditors.TextEdit nameEdit;
  private DevExpress.XtraEditors.SimpleButton addButton;
  private DevExpress.XtraEditors.SimpleButton editButton;
  private DevExpress.XtraEditors.PanelControl searchPanel;
  private DevExpress.XtraEditors.ButtonEdit searchEdit;
  private DevExpress.XtraEditors.LabelControl searchLabel;
  private DevExpress.XtraEditors.CheckEdit expenseOptionCheckBox;
  private DevExpress.XtraEditors.CheckEdit incomeExpenseOptionCheckBox;
  private DevExpress.XtraEditors.CheckEdit incomeOptionCheckBox;
  private DevExpress.XtraEditors.LabelControl helpLabel;
  private DevExpress.XtraEditors.SimpleButton cancelButton;
  private DevExpress.XtraEditors.SimpleButton okButton;
}
}
