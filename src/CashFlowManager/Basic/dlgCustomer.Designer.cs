namespace CashFlowManager.Basic
{
	public partial class dlgCustomer : WeifenLuo.WinFormsUI.Docking.DockContent, BrideDex.Interface.IRefresh, BrideDex.Interface.IPrint, BrideDex.Interface.IExport
	{

	#region デザイナーで生成されたコード
	/// <summary>
	/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
	/// コード エディタで変更しないでください。
	/// </summary>
	private void InitializeComponent()
	{
			DevExpress.Utils.SuperToolTip superToolTip = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipItem toolTipItem = new DevExpress.Utils.ToolTipItem();
			this.colBalance = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOpeningBalance = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colContact = new DevExpress.XtraGrid.Columns.GridColumn();
			this.customerGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colFlagSelection1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRegisterDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAddress = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCity = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCreditLimit = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRemarks = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colActive = new DevExpress.XtraGrid.Columns.GridColumn();
			this.customerGrid = new DevExpress.XtraGrid.GridControl();
			this.topPanel = new DevExpress.XtraEditors.PanelControl();
			this.statusLabel = new System.Windows.Forms.Label();
			this.searchEdit = new DevExpress.XtraEditors.ButtonEdit();
			this.searchLabel = new DevExpress.XtraEditors.LabelControl();
			this.editGroup = new DevExpress.XtraEditors.GroupControl();
			this.registerDateEdit = new DevExpress.XtraEditors.DateEdit();
			this.noteLabel = new System.Windows.Forms.Label();
			this.activeCheck = new DevExpress.XtraEditors.CheckEdit();
			this.openingBalanceEdit = new DevExpress.XtraEditors.CalcEdit();
			this.amountEdit = new DevExpress.XtraEditors.CalcEdit();
			this.creditLimitEdit = new DevExpress.XtraEditors.CalcEdit();
			this.buttonPanel = new DevExpress.XtraEditors.PanelControl();
			this.clearButton = new DevExpress.XtraEditors.SimpleButton();
			this.closeButton = new DevExpress.XtraEditors.SimpleButton();
			this.deleteButton = new DevExpress.XtraEditors.SimpleButton();
			this.saveButton = new DevExpress.XtraEditors.SimpleButton();
			this.codeEdit = new DevExpress.XtraEditors.TextEdit();
			this.nameEdit = new DevExpress.XtraEditors.TextEdit();
			this.cityEdit = new DevExpress.XtraEditors.TextEdit();
			this.addressEdit = new DevExpress.XtraEditors.TextEdit();
			this.remarksEdit = new DevExpress.XtraEditors.TextEdit();
			this.contactEdit = new DevExpress.XtraEditors.TextEdit();
			this.openingBalanceLabel = new DevExpress.XtraEditors.LabelControl();
			this.activeLabel = new DevExpress.XtraEditors.LabelControl();
			this.cityLabel = new DevExpress.XtraEditors.LabelControl();
			this.registerDateLabel = new DevExpress.XtraEditors.LabelControl();
			this.amountLabel = new DevExpress.XtraEditors.LabelControl();
			this.creditLimitLabel = new DevExpress.XtraEditors.LabelControl();
			this.addressLabel = new DevExpress.XtraEditors.LabelControl();
			this.codeLabel = new DevExpress.XtraEditors.LabelControl();
			this.remarksLabel = new DevExpress.XtraEditors.LabelControl();
			this.balanceEdit = new DevExpress.XtraEditors.TextEdit();
			this.contactLabel = new DevExpress.XtraEditors.LabelControl();
			this.nameLabel = new DevExpress.XtraEditors.LabelControl();
			this.balanceLabel = new DevExpress.XtraEditors.LabelControl();
			this.helpLabel = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.customerGridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.customerGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.topPanel)).BeginInit();
			this.topPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.searchEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.editGroup)).BeginInit();
			this.editGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.registerDateEdit.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.registerDateEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.activeCheck.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.openingBalanceEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.amountEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.creditLimitEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).BeginInit();
			this.buttonPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.codeEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nameEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cityEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.addressEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.remarksEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.contactEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.balanceEdit.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// colBalance
			// 
			this.colBalance.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.colBalance.AppearanceCell.Options.UseFont = true;
			this.colBalance.AppearanceCell.Options.UseTextOptions = true;
			this.colBalance.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colBalance.AppearanceHeader.Options.UseTextOptions = true;
			this.colBalance.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colBalance.Caption = "残高";
			this.colBalance.DisplayFormat.FormatString = "#,##0";
			this.colBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colBalance.FieldName = "应收应付";
			this.colBalance.Name = "colBalance";
			this.colBalance.SummaryItem.DisplayFormat = "{0:#,##0}";
			this.colBalance.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colBalance.Visible = true;
			this.colBalance.VisibleIndex = 4;
			this.colBalance.Width = 130;
			// 
			// colOpeningBalance
			// 
			this.colOpeningBalance.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.colOpeningBalance.AppearanceCell.Options.UseFont = true;
			this.colOpeningBalance.AppearanceCell.Options.UseTextOptions = true;
			this.colOpeningBalance.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colOpeningBalance.AppearanceHeader.Options.UseTextOptions = true;
			this.colOpeningBalance.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colOpeningBalance.Caption = "期首残高";
			this.colOpeningBalance.DisplayFormat.FormatString = "#,##0";
			this.colOpeningBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colOpeningBalance.FieldName = "InterestRaito";
			this.colOpeningBalance.Name = "colOpeningBalance";
			this.colOpeningBalance.SummaryItem.DisplayFormat = "{0:#,##0}";
			this.colOpeningBalance.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colOpeningBalance.Visible = true;
			this.colOpeningBalance.VisibleIndex = 5;
			this.colOpeningBalance.Width = 130;
			// 
			// colContact
			// 
			this.colContact.Caption = "担当者";
			this.colContact.FieldName = "PersonCode";
			this.colContact.Name = "colContact";
			this.colContact.Visible = true;
			this.colContact.VisibleIndex = 3;
			this.colContact.Width = 100;
			// 
			// customerGridView
			// 
			this.customerGridView.Appearance.EvenRow.BackColor = System.Drawing.Color.Lavender;
			this.customerGridView.Appearance.EvenRow.Options.UseBackColor = true;
			this.customerGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFlagSelection1,
            this.colCode,
            this.colName,
            this.colContact,
            this.colBalance,
            this.colOpeningBalance,
            this.colRegisterDate,
            this.colAddress,
            this.colCity,
            this.colCreditLimit,
            this.colRemarks,
            this.colActive});
			this.customerGridView.GridControl = this.customerGrid;
			this.customerGridView.Name = "customerGridView";
			this.customerGridView.OptionsView.ColumnAutoWidth = false;
			this.customerGridView.OptionsView.EnableAppearanceEvenRow = true;
			this.customerGridView.OptionsView.ShowFooter = true;
			this.customerGridView.OptionsView.ShowGroupPanel = false;
			this.customerGridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.OnFocusedRowChanged);
			this.customerGridView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.OnRowCellCustomDraw);
			this.customerGridView.DoubleClick += new System.EventHandler(this.customerGridView_DoubleClick);
			// 
			// colFlagSelection1
			// 
			this.colFlagSelection1.AppearanceCell.Options.UseTextOptions = true;
			this.colFlagSelection1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colFlagSelection1.AppearanceHeader.Options.UseTextOptions = true;
			this.colFlagSelection1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colFlagSelection1.Caption = "▽";
			this.colFlagSelection1.FieldName = "FlagSelection";
			this.colFlagSelection1.Name = "colFlagSelection1";
			this.colFlagSelection1.Visible = true;
			this.colFlagSelection1.VisibleIndex = 0;
			this.colFlagSelection1.Width = 30;
			// 
			// colCode
			// 
			this.colCode.Caption = "コード";
			this.colCode.FieldName = "RelationType";
			this.colCode.Name = "colCode";
			this.colCode.SummaryItem.DisplayFormat = "{0}件";
			this.colCode.SummaryItem.FieldName = "id";
			this.colCode.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
			this.colCode.Visible = true;
			this.colCode.VisibleIndex = 1;
			this.colCode.Width = 100;
			// 
			// colName
			// 
			this.colName.Caption = "名称";
			this.colName.FieldName = "PersonCompany";
			this.colName.Name = "colName";
			this.colName.Visible = true;
			this.colName.VisibleIndex = 2;
			this.colName.Width = 79;
			// 
			// colRegisterDate
			// 
			this.colRegisterDate.Caption = "登録日";
			this.colRegisterDate.FieldName = "FirstDate";
			this.colRegisterDate.Name = "colRegisterDate";
			this.colRegisterDate.Visible = true;
			this.colRegisterDate.VisibleIndex = 6;
			this.colRegisterDate.Width = 80;
			// 
			// colAddress
			// 
			this.colAddress.Caption = "住所";
			this.colAddress.FieldName = "PersonName";
			this.colAddress.Name = "colAddress";
			this.colAddress.Visible = true;
			this.colAddress.VisibleIndex = 7;
			this.colAddress.Width = 120;
			// 
			// colCity
			// 
			this.colCity.Caption = "市区町村";
			this.colCity.FieldName = "PersonAddress";
			this.colCity.Name = "colCity";
			this.colCity.Visible = true;
			this.colCity.VisibleIndex = 8;
			// 
			// colCreditLimit
			// 
			this.colCreditLimit.Caption = "与信限度額";
			this.colCreditLimit.DisplayFormat.FormatString = "#,##0";
			this.colCreditLimit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colCreditLimit.FieldName = "PayLimit";
			this.colCreditLimit.Name = "colCreditLimit";
			this.colCreditLimit.Visible = true;
			this.colCreditLimit.VisibleIndex = 9;
			// 
			// colRemarks
			// 
			this.colRemarks.Caption = "備考";
			this.colRemarks.FieldName = "PersonDocNumber";
			this.colRemarks.Name = "colRemarks";
			this.colRemarks.Visible = true;
			this.colRemarks.VisibleIndex = 10;
			this.colRemarks.Width = 100;
			// 
			// colActive
			// 
			this.colActive.Caption = "有効";
			this.colActive.FieldName = "IsCityInside";
			this.colActive.Name = "colActive";
			this.colActive.Visible = true;
			this.colActive.VisibleIndex = 11;
			this.colActive.Width = 120;
			// 
			// customerGrid
			// 
			this.customerGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.customerGrid.Location = new System.Drawing.Point(0, 27);
			this.customerGrid.MainView = this.customerGridView;
			this.customerGrid.Name = "customerGrid";
			this.customerGrid.Size = new System.Drawing.Size(656, 183);
			this.customerGrid.TabIndex = 0;
			this.customerGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.customerGridView});
			// 
			// topPanel
			// 
			this.topPanel.Controls.Add(this.helpLabel);
			this.topPanel.Controls.Add(this.statusLabel);
			this.topPanel.Controls.Add(this.searchEdit);
			this.topPanel.Controls.Add(this.searchLabel);
			this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.topPanel.Location = new System.Drawing.Point(0, 0);
			this.topPanel.LookAndFeel.SkinName = "Blue";
			this.topPanel.LookAndFeel.UseDefaultLookAndFeel = false;
			this.topPanel.Name = "topPanel";
			this.topPanel.Size = new System.Drawing.Size(656, 27);
			this.topPanel.TabIndex = 2;
			// 
			// statusLabel
			// 
			this.statusLabel.AutoSize = true;
			this.statusLabel.BackColor = System.Drawing.Color.Transparent;
			this.statusLabel.Location = new System.Drawing.Point(332, 9);
			this.statusLabel.Name = "statusLabel";
			this.statusLabel.Size = new System.Drawing.Size(239, 12);
			this.statusLabel.TabIndex = 6;
			this.statusLabel.Text = "";
			// 
			// searchEdit
			// 
			this.searchEdit.Location = new System.Drawing.Point(95, 4);
			this.searchEdit.Name = "searchEdit";
			this.searchEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.searchEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
			this.searchEdit.Properties.LookAndFeel.SkinName = "Blue";
			this.searchEdit.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.searchEdit.Properties.NullText = "検索";
			this.searchEdit.Size = new System.Drawing.Size(226, 21);
			this.searchEdit.TabIndex = 4;
			this.searchEdit.EditValueChanged += new System.EventHandler(this.OnFilterChanged);
			this.searchEdit.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnSearchButtonPressed);
			// 
			// searchLabel
			// 
			this.searchLabel.Location = new System.Drawing.Point(12, 7);
			this.searchLabel.Name = "searchLabel";
			this.searchLabel.Size = new System.Drawing.Size(79, 14);
			this.searchLabel.TabIndex = 0;
			this.searchLabel.Text = "検索";
			// 
			// editGroup
			// 
			this.editGroup.Controls.Add(this.registerDateEdit);
			this.editGroup.Controls.Add(this.noteLabel);
			this.editGroup.Controls.Add(this.activeCheck);
			this.editGroup.Controls.Add(this.openingBalanceEdit);
			this.editGroup.Controls.Add(this.amountEdit);
			this.editGroup.Controls.Add(this.creditLimitEdit);
			this.editGroup.Controls.Add(this.buttonPanel);
			this.editGroup.Controls.Add(this.codeEdit);
			this.editGroup.Controls.Add(this.nameEdit);
			this.editGroup.Controls.Add(this.cityEdit);
			this.editGroup.Controls.Add(this.addressEdit);
			this.editGroup.Controls.Add(this.remarksEdit);
			this.editGroup.Controls.Add(this.contactEdit);
			this.editGroup.Controls.Add(this.openingBalanceLabel);
			this.editGroup.Controls.Add(this.activeLabel);
			this.editGroup.Controls.Add(this.cityLabel);
			this.editGroup.Controls.Add(this.registerDateLabel);
			this.editGroup.Controls.Add(this.amountLabel);
			this.editGroup.Controls.Add(this.creditLimitLabel);
			this.editGroup.Controls.Add(this.addressLabel);
			this.editGroup.Controls.Add(this.codeLabel);
			this.editGroup.Controls.Add(this.remarksLabel);
			this.editGroup.Controls.Add(this.balanceEdit);
			this.editGroup.Controls.Add(this.contactLabel);
			this.editGroup.Controls.Add(this.nameLabel);
			this.editGroup.Controls.Add(this.balanceLabel);
			this.editGroup.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.editGroup.Location = new System.Drawing.Point(0, 210);
			this.editGroup.LookAndFeel.SkinName = "Blue";
			this.editGroup.LookAndFeel.UseDefaultLookAndFeel = false;
			this.editGroup.Name = "editGroup";
			this.editGroup.Size = new System.Drawing.Size(656, 285);
			this.editGroup.TabIndex = 0;
			this.editGroup.Text = "取引先";
			// 
			// registerDateEdit
			// 
			this.registerDateEdit.EditValue = null;
			this.registerDateEdit.EnterMoveNextControl = true;
			this.registerDateEdit.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.registerDateEdit.Location = new System.Drawing.Point(98, 136);
			this.registerDateEdit.Name = "registerDateEdit";
			this.registerDateEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.registerDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.registerDateEdit.Properties.LookAndFeel.SkinName = "Blue";
			this.registerDateEdit.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.registerDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.registerDateEdit.Size = new System.Drawing.Size(220, 21);
			this.registerDateEdit.TabIndex = 13;
			// 
			// noteLabel
			// 
			this.noteLabel.AutoSize = true;
			this.noteLabel.BackColor = System.Drawing.Color.Transparent;
			this.noteLabel.Location = new System.Drawing.Point(164, 222);
			this.noteLabel.Name = "noteLabel";
			this.noteLabel.Size = new System.Drawing.Size(293, 12);
			this.noteLabel.TabIndex = 24;
			this.noteLabel.Text = "※";
			// 
			// activeCheck
			// 
			this.activeCheck.EditValue = true;
			this.activeCheck.Location = new System.Drawing.Point(96, 218);
			this.activeCheck.Name = "activeCheck";
			this.activeCheck.Properties.Caption = "有効";
			this.activeCheck.Properties.LookAndFeel.SkinName = "Blue";
			this.activeCheck.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.activeCheck.Size = new System.Drawing.Size(62, 19);
			this.activeCheck.TabIndex = 23;
			// 
			// openingBalanceEdit
			// 
			this.openingBalanceEdit.EnterMoveNextControl = true;
			this.openingBalanceEdit.Location = new System.Drawing.Point(406, 163);
			this.openingBalanceEdit.Name = "openingBalanceEdit";
			this.openingBalanceEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.openingBalanceEdit.Properties.DisplayFormat.FormatString = "#,##0";
			this.openingBalanceEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.openingBalanceEdit.Properties.LookAndFeel.SkinName = "Blue";
			this.openingBalanceEdit.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.openingBalanceEdit.Properties.Precision = 2;
			this.openingBalanceEdit.Properties.ReadOnly = true;
			this.openingBalanceEdit.Size = new System.Drawing.Size(222, 21);
			this.openingBalanceEdit.TabIndex = 19;
			this.openingBalanceEdit.TabStop = false;
			// 
			// amountEdit
			// 
			this.amountEdit.EnterMoveNextControl = true;
			this.amountEdit.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.amountEdit.Location = new System.Drawing.Point(405, 136);
			this.amountEdit.Name = "amountEdit";
			this.amountEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.amountEdit.Properties.DisplayFormat.FormatString = "#,##0";
			this.amountEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.amountEdit.Properties.LookAndFeel.SkinName = "Blue";
			this.amountEdit.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.amountEdit.Properties.Precision = 2;
			this.amountEdit.Size = new System.Drawing.Size(222, 21);
			this.amountEdit.TabIndex = 15;
			// 
			// creditLimitEdit
			// 
			this.creditLimitEdit.EnterMoveNextControl = true;
			this.creditLimitEdit.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.creditLimitEdit.Location = new System.Drawing.Point(98, 163);
			this.creditLimitEdit.Name = "creditLimitEdit";
			this.creditLimitEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.creditLimitEdit.Properties.DisplayFormat.FormatString = "#,##0";
			this.creditLimitEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.creditLimitEdit.Properties.LookAndFeel.SkinName = "Blue";
			this.creditLimitEdit.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.creditLimitEdit.Properties.Precision = 2;
			this.creditLimitEdit.Size = new System.Drawing.Size(222, 21);
			this.creditLimitEdit.TabIndex = 17;
			// 
			// buttonPanel
			// 
			this.buttonPanel.Controls.Add(this.clearButton);
			this.buttonPanel.Controls.Add(this.closeButton);
			this.buttonPanel.Controls.Add(this.deleteButton);
			this.buttonPanel.Controls.Add(this.saveButton);
			this.buttonPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.buttonPanel.Location = new System.Drawing.Point(2, 245);
			this.buttonPanel.LookAndFeel.SkinName = "Blue";
			this.buttonPanel.LookAndFeel.UseDefaultLookAndFeel = false;
			this.buttonPanel.Name = "buttonPanel";
			this.buttonPanel.Size = new System.Drawing.Size(652, 38);
			this.buttonPanel.TabIndex = 25;
			// 
			// clearButton
			// 
			this.clearButton.Location = new System.Drawing.Point(19, 10);
			this.clearButton.LookAndFeel.SkinName = "Blue";
			this.clearButton.LookAndFeel.UseDefaultLookAndFeel = false;
			this.clearButton.Name = "clearButton";
			this.clearButton.Size = new System.Drawing.Size(75, 23);
			this.clearButton.TabIndex = 5;
			this.clearButton.Text = "新規";
			this.clearButton.Click += new System.EventHandler(this.ClearInputs);
			// 
			// closeButton
			// 
			this.closeButton.Location = new System.Drawing.Point(551, 10);
			this.closeButton.LookAndFeel.SkinName = "Blue";
			this.closeButton.LookAndFeel.UseDefaultLookAndFeel = false;
			this.closeButton.Name = "closeButton";
			this.closeButton.Size = new System.Drawing.Size(75, 23);
			this.closeButton.TabIndex = 2;
			this.closeButton.Text = "閉じる";
			this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
			// 
			// deleteButton
			// 
			this.deleteButton.Location = new System.Drawing.Point(460, 10);
			this.deleteButton.LookAndFeel.SkinName = "Blue";
			this.deleteButton.LookAndFeel.UseDefaultLookAndFeel = false;
			this.deleteButton.Name = "deleteButton";
			this.deleteButton.Size = new System.Drawing.Size(75, 23);
			this.deleteButton.TabIndex = 1;
			this.deleteButton.Text = "削除";
			this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
			// 
			// saveButton
			// 
			this.saveButton.Location = new System.Drawing.Point(369, 10);
			this.saveButton.LookAndFeel.SkinName = "Blue";
			this.saveButton.LookAndFeel.UseDefaultLookAndFeel = false;
			this.saveButton.Name = "saveButton";
			this.saveButton.Size = new System.Drawing.Size(75, 23);
			this.saveButton.TabIndex = 0;
			this.saveButton.Text = "登録";
			this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
			// 
			// codeEdit
			// 
			this.codeEdit.EnterMoveNextControl = true;
			this.codeEdit.Location = new System.Drawing.Point(406, 53);
			this.codeEdit.Name = "codeEdit";
			this.codeEdit.Properties.LookAndFeel.SkinName = "Blue";
			this.codeEdit.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.codeEdit.Size = new System.Drawing.Size(222, 21);
			this.codeEdit.TabIndex = 7;
			// 
			// nameEdit
			// 
			this.nameEdit.EnterMoveNextControl = true;
			this.nameEdit.Location = new System.Drawing.Point(406, 26);
			this.nameEdit.Name = "nameEdit";
			this.nameEdit.Properties.LookAndFeel.SkinName = "Blue";
			this.nameEdit.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.nameEdit.Size = new System.Drawing.Size(222, 21);
			this.nameEdit.TabIndex = 3;
			// 
			// cityEdit
			// 
			this.cityEdit.EnterMoveNextControl = true;
			this.cityEdit.Location = new System.Drawing.Point(98, 191);
			this.cityEdit.Name = "cityEdit";
			this.cityEdit.Properties.LookAndFeel.SkinName = "Blue";
			this.cityEdit.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.cityEdit.Size = new System.Drawing.Size(530, 21);
			this.cityEdit.TabIndex = 21;
			// 
			// addressEdit
			// 
			this.addressEdit.EnterMoveNextControl = true;
			this.addressEdit.Location = new System.Drawing.Point(98, 109);
			this.addressEdit.Name = "addressEdit";
			this.addressEdit.Properties.LookAndFeel.SkinName = "Blue";
			this.addressEdit.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.addressEdit.Size = new System.Drawing.Size(530, 21);
			this.addressEdit.TabIndex = 11;
			// 
			// remarksEdit
			// 
			this.remarksEdit.EnterMoveNextControl = true;
			this.remarksEdit.Location = new System.Drawing.Point(98, 81);
			this.remarksEdit.Name = "remarksEdit";
			this.remarksEdit.Properties.LookAndFeel.SkinName = "Blue";
			this.remarksEdit.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.remarksEdit.Size = new System.Drawing.Size(530, 21);
			this.remarksEdit.TabIndex = 9;
			// 
			// contactEdit
			// 
			this.contactEdit.EnterMoveNextControl = true;
			this.contactEdit.Location = new System.Drawing.Point(98, 53);
			this.contactEdit.Name = "contactEdit";
			this.contactEdit.Properties.LookAndFeel.SkinName = "Blue";
			this.contactEdit.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.contactEdit.Size = new System.Drawing.Size(222, 21);
			this.contactEdit.TabIndex = 5;
			// 
			// openingBalanceLabel
			// 
			this.openingBalanceLabel.Location = new System.Drawing.Point(324, 166);
			this.openingBalanceLabel.Name = "openingBalanceLabel";
			this.openingBalanceLabel.Size = new System.Drawing.Size(79, 14);
			this.openingBalanceLabel.TabIndex = 18;
			this.openingBalanceLabel.Text = "期首残高";
			// 
			// activeLabel
			// 
			this.activeLabel.Location = new System.Drawing.Point(42, 220);
			this.activeLabel.Name = "activeLabel";
			this.activeLabel.Size = new System.Drawing.Size(54, 14);
			this.activeLabel.TabIndex = 22;
			this.activeLabel.Text = "状態";
			// 
			// cityLabel
			// 
			this.cityLabel.Location = new System.Drawing.Point(43, 194);
			this.cityLabel.Name = "cityLabel";
			this.cityLabel.Size = new System.Drawing.Size(53, 14);
			this.cityLabel.TabIndex = 20;
			this.cityLabel.Text = "市区町村";
			// 
			// registerDateLabel
			// 
			this.registerDateLabel.Location = new System.Drawing.Point(17, 139);
			this.registerDateLabel.Name = "registerDateLabel";
			this.registerDateLabel.Size = new System.Drawing.Size(78, 14);
			this.registerDateLabel.TabIndex = 12;
			this.registerDateLabel.Text = "登録日";
			// 
			// amountLabel
			// 
			this.amountLabel.Location = new System.Drawing.Point(324, 139);
			this.amountLabel.Name = "amountLabel";
			this.amountLabel.Size = new System.Drawing.Size(77, 14);
			this.amountLabel.TabIndex = 14;
			this.amountLabel.Text = "金額";
			// 
			// creditLimitLabel
			// 
			this.creditLimitLabel.Location = new System.Drawing.Point(17, 166);
			this.creditLimitLabel.Name = "creditLimitLabel";
			this.creditLimitLabel.Size = new System.Drawing.Size(79, 14);
			this.creditLimitLabel.TabIndex = 16;
			this.creditLimitLabel.Text = "与信限度額";
			// 
			// addressLabel
			// 
			this.addressLabel.Location = new System.Drawing.Point(43, 112);
			this.addressLabel.Name = "addressLabel";
			this.addressLabel.Size = new System.Drawing.Size(53, 14);
			this.addressLabel.TabIndex = 10;
			this.addressLabel.Text = "住所";
			// 
			// codeLabel
			// 
			this.codeLabel.Location = new System.Drawing.Point(349, 56);
			this.codeLabel.Name = "codeLabel";
			this.codeLabel.Size = new System.Drawing.Size(54, 14);
			this.codeLabel.TabIndex = 6;
			this.codeLabel.Text = "コード";
			// 
			// remarksLabel
			// 
			this.remarksLabel.Location = new System.Drawing.Point(20, 84);
			this.remarksLabel.Name = "remarksLabel";
			this.remarksLabel.Size = new System.Drawing.Size(76, 14);
			this.remarksLabel.TabIndex = 8;
			this.remarksLabel.Text = "備考";
			// 
			// balanceEdit
			// 
			this.balanceEdit.EnterMoveNextControl = true;
			this.balanceEdit.Location = new System.Drawing.Point(98, 26);
			this.balanceEdit.Name = "balanceEdit";
			this.balanceEdit.Properties.LookAndFeel.SkinName = "Blue";
			this.balanceEdit.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.balanceEdit.Size = new System.Drawing.Size(222, 21);
			this.balanceEdit.TabIndex = 1;
			// 
			// contactLabel
			// 
			this.contactLabel.Location = new System.Drawing.Point(18, 56);
			this.contactLabel.Name = "contactLabel";
			this.contactLabel.Size = new System.Drawing.Size(78, 14);
			this.contactLabel.TabIndex = 4;
			this.contactLabel.Text = "担当者";
			// 
			// nameLabel
			// 
			this.nameLabel.Location = new System.Drawing.Point(339, 29);
			this.nameLabel.Name = "nameLabel";
			this.nameLabel.Size = new System.Drawing.Size(64, 14);
			this.nameLabel.TabIndex = 2;
			this.nameLabel.Text = "名称";
			// 
			// balanceLabel
			// 
			this.balanceLabel.Location = new System.Drawing.Point(19, 29);
			this.balanceLabel.Name = "balanceLabel";
			this.balanceLabel.Size = new System.Drawing.Size(77, 14);
			this.balanceLabel.TabIndex = 0;
			this.balanceLabel.Text = "残高";
			// 
			// helpLabel
			// 
			this.helpLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.helpLabel.Appearance.Image = global::CashFlowManager.Properties.Resources.help;
			this.helpLabel.Appearance.Options.UseImage = true;
			this.helpLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.helpLabel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.helpLabel.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
			this.helpLabel.Location = new System.Drawing.Point(603, 3);
			this.helpLabel.Name = "helpLabel";
			this.helpLabel.Size = new System.Drawing.Size(49, 22);
			toolTipItem.Appearance.Image = global::CashFlowManager.Properties.Resources.help_large;
			toolTipItem.Appearance.Options.UseImage = true;
			toolTipItem.Image = global::CashFlowManager.Properties.Resources.help_large;
			toolTipItem.Text = "取引先の登録・修正を行います。";
			superToolTip.Items.Add(toolTipItem);
			this.helpLabel.SuperTip = superToolTip;
			this.helpLabel.TabIndex = 24;
			this.helpLabel.Text = "ヘルプ";
			// 
			// dlgCustomer
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Lavender;
			this.ClientSize = new System.Drawing.Size(656, 495);
			this.Controls.Add(this.customerGrid);
			this.Controls.Add(this.editGroup);
			this.Controls.Add(this.topPanel);
			this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Document;
			this.KeyPreview = true;
			this.Name = "dlgCustomer";
			this.TabText = "客户";
			this.Text = "取引先";
			this.Load += new System.EventHandler(this.dlgCustomer_Load);
			((System.ComponentModel.ISupportInitialize)(this.customerGridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.customerGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.topPanel)).EndInit();
			this.topPanel.ResumeLayout(false);
			this.topPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.searchEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.editGroup)).EndInit();
			this.editGroup.ResumeLayout(false);
			this.editGroup.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.registerDateEdit.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.registerDateEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.activeCheck.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.openingBalanceEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.amountEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.creditLimitEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).EndInit();
			this.buttonPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.codeEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nameEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cityEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.addressEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.remarksEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.contactEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.balanceEdit.Properties)).EndInit();
			this.ResumeLayout(false);

	}
	#endregion
		private DevExpress.XtraGrid.GridControl customerGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView customerGridView;
		private DevExpress.XtraGrid.Columns.GridColumn colFlagSelection1;
		private DevExpress.XtraGrid.Columns.GridColumn colCode;
		private DevExpress.XtraGrid.Columns.GridColumn colName;
		private DevExpress.XtraGrid.Columns.GridColumn colContact;
		private DevExpress.XtraGrid.Columns.GridColumn colBalance;
		private DevExpress.XtraGrid.Columns.GridColumn colOpeningBalance;
		private DevExpress.XtraGrid.Columns.GridColumn colRegisterDate;
		private DevExpress.XtraGrid.Columns.GridColumn colAddress;
		private DevExpress.XtraGrid.Columns.GridColumn colCity;
		private DevExpress.XtraGrid.Columns.GridColumn colCreditLimit;
		private DevExpress.XtraGrid.Columns.GridColumn colRemarks;
		private DevExpress.XtraGrid.Columns.GridColumn colActive;
		private DevExpress.XtraEditors.PanelControl topPanel;
		private System.Windows.Forms.Label statusLabel;
		private DevExpress.XtraEditors.ButtonEdit searchEdit;
		private DevExpress.XtraEditors.LabelControl searchLabel;
		private DevExpress.XtraEditors.LabelControl helpLabel;
		private DevExpress.XtraEditors.GroupControl editGroup;
		private DevExpress.XtraEditors.DateEdit registerDateEdit;
		private System.Windows.Forms.Label noteLabel;
		private DevExpress.XtraEditors.CheckEdit activeCheck;
		private DevExpress.XtraEditors.CalcEdit openingBalanceEdit;
		private DevExpress.XtraEditors.CalcEdit amountEdit;
		private DevExpress.XtraEditors.CalcEdit creditLimitEdit;
		private DevExpress.XtraEditors.PanelControl buttonPanel;
		private DevExpress.XtraEditors.SimpleButton clearButton;
		private DevExpress.XtraEditors.SimpleButton closeButton;
		private DevExpress.XtraEditors.SimpleButton deleteButton;
		private DevExpress.XtraEditors.SimpleButton saveButton;
		private DevExpress.XtraEditors.TextEdit codeEdit;
		private DevExpress.XtraEditors.TextEdit nameEdit;
		private DevExpress.XtraEditors.TextEdit cityEdit;
		private DevExpress.XtraEditors.TextEdit addressEdit;
		private DevExpress.XtraEditors.TextEdit remarksEdit;
		private DevExpress.XtraEditors.TextEdit contactEdit;
		private DevExpress.XtraEditors.TextEdit balanceEdit;
		private DevExpress.XtraEditors.LabelControl openingBalanceLabel;
		private DevExpress.XtraEditors.LabelControl activeLabel;
		private DevExpress.XtraEditors.LabelControl cityLabel;
		private DevExpress.XtraEditors.LabelControl registerDateLabel;
		private DevExpress.XtraEditors.LabelControl amountLabel;
		private DevExpress.XtraEditors.LabelControl creditLimitLabel;
		private DevExpress.XtraEditors.LabelControl addressLabel;
		private DevExpress.XtraEditors.LabelControl codeLabel;
		private DevExpress.XtraEditors.LabelControl remarksLabel;
		private DevExpress.XtraEditors.LabelControl contactLabel;
		private DevExpress.XtraEditors.LabelControl nameLabel;
		private DevExpress.XtraEditors.LabelControl balanceLabel;
	}
}
