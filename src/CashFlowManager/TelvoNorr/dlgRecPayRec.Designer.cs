namespace CashFlowManager.TelvoNorr
{
    partial class dlgRecPayRec
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupControl信息 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl日期 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit日期 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl单据编号 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit单据编号 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl客户 = new DevExpress.XtraEditors.LabelControl();
            this.gridLookUpEdit客户 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.labelControl应收应付 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit应收应付 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl科目 = new DevExpress.XtraEditors.LabelControl();
            this.gridLookUpEdit科目 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.labelControl经手人 = new DevExpress.XtraEditors.LabelControl();
            this.gridLookUpEdit经手人员 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.labelControl金额 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit金额 = new DevExpress.XtraEditors.CalcEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.textEdit备注 = new DevExpress.XtraEditors.MemoEdit();
            this.buttonSave = new DevExpress.XtraEditors.SimpleButton();
            this.buttonPrint = new DevExpress.XtraEditors.SimpleButton();
            this.buttonExit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl信息)).BeginInit();
            this.groupControl信息.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControl信息
            // 
            this.groupControl信息.Controls.Add(this.labelControl日期);
            this.groupControl信息.Controls.Add(this.dateEdit日期);
            this.groupControl信息.Controls.Add(this.labelControl单据编号);
            this.groupControl信息.Controls.Add(this.textEdit单据编号);
            this.groupControl信息.Controls.Add(this.labelControl客户);
            this.groupControl信息.Controls.Add(this.gridLookUpEdit客户);
            this.groupControl信息.Controls.Add(this.labelControl应收应付);
            this.groupControl信息.Controls.Add(this.calcEdit应收应付);
            this.groupControl信息.Controls.Add(this.labelControl科目);
            this.groupControl信息.Controls.Add(this.gridLookUpEdit科目);
            this.groupControl信息.Controls.Add(this.labelControl经手人);
            this.groupControl信息.Controls.Add(this.gridLookUpEdit经手人员);
            this.groupControl信息.Controls.Add(this.labelControl金额);
            this.groupControl信息.Controls.Add(this.calcEdit金额);
            this.groupControl信息.Location = new System.Drawing.Point(12, 12);
            this.groupControl信息.Name = "groupControl信息";
            this.groupControl信息.Size = new System.Drawing.Size(471, 147);
            this.groupControl信息.TabIndex = 0;
            this.groupControl信息.Text = "单据信息";
            // 
            // labelControl日期
            // 
            this.labelControl日期.Location = new System.Drawing.Point(10, 35);
            this.labelControl日期.Name = "labelControl日期";
            this.labelControl日期.Size = new System.Drawing.Size(70, 14);
            this.labelControl日期.TabIndex = 0;
            this.labelControl日期.Text = "日期";
            // 
            // dateEdit日期
            // 
            this.dateEdit日期.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit日期.EnterMoveNextControl = true;
            this.dateEdit日期.Location = new System.Drawing.Point(86, 32);
            this.dateEdit日期.Name = "dateEdit日期";
            this.dateEdit日期.Size = new System.Drawing.Size(141, 21);
            this.dateEdit日期.TabIndex = 1;
            // 
            // labelControl单据编号
            // 
            this.labelControl单据编号.Location = new System.Drawing.Point(243, 35);
            this.labelControl单据编号.Name = "labelControl单据编号";
            this.labelControl单据编号.Size = new System.Drawing.Size(70, 14);
            this.labelControl单据编号.TabIndex = 2;
            this.labelControl单据编号.Text = "单据编号";
            // 
            // textEdit单据编号
            // 
            this.textEdit单据编号.EnterMoveNextControl = true;
            this.textEdit单据编号.Location = new System.Drawing.Point(319, 32);
            this.textEdit单据编号.Name = "textEdit单据编号";
            this.textEdit单据编号.Size = new System.Drawing.Size(141, 21);
            this.textEdit单据编号.TabIndex = 3;
            // 
            // labelControl客户
            // 
            this.labelControl客户.Location = new System.Drawing.Point(10, 62);
            this.labelControl客户.Name = "labelControl客户";
            this.labelControl客户.Size = new System.Drawing.Size(70, 14);
            this.labelControl客户.TabIndex = 4;
            this.labelControl客户.Text = "客户";
            // 
            // gridLookUpEdit客户
            // 
            this.gridLookUpEdit客户.EnterMoveNextControl = true;
            this.gridLookUpEdit客户.Location = new System.Drawing.Point(86, 59);
            this.gridLookUpEdit客户.Name = "gridLookUpEdit客户";
            this.gridLookUpEdit客户.Size = new System.Drawing.Size(141, 21);
            this.gridLookUpEdit客户.TabIndex = 5;
            this.gridLookUpEdit客户.EditValueChanged += new System.EventHandler(this.gridLookUpEdit客户_EditValueChanged);
            // 
            // labelControl应收应付
            // 
            this.labelControl应收应付.Location = new System.Drawing.Point(243, 62);
            this.labelControl应收应付.Name = "labelControl应收应付";
            this.labelControl应收应付.Size = new System.Drawing.Size(70, 14);
            this.labelControl应收应付.TabIndex = 6;
            this.labelControl应收应付.Text = "应收应付";
            // 
            // calcEdit应收应付
            // 
            this.calcEdit应收应付.Properties.Precision = 2;
            this.calcEdit应收应付.Properties.ReadOnly = true;
            this.calcEdit应收应付.TabStop = false;
            this.calcEdit应收应付.Location = new System.Drawing.Point(319, 59);
            this.calcEdit应收应付.Name = "calcEdit应收应付";
            this.calcEdit应收应付.Size = new System.Drawing.Size(141, 21);
            this.calcEdit应收应付.TabIndex = 7;
            // 
            // labelControl科目
            // 
            this.labelControl科目.Location = new System.Drawing.Point(10, 89);
            this.labelControl科目.Name = "labelControl科目";
            this.labelControl科目.Size = new System.Drawing.Size(70, 14);
            this.labelControl科目.TabIndex = 8;
            this.labelControl科目.Text = "科目";
            // 
            // gridLookUpEdit科目
            // 
            this.gridLookUpEdit科目.EnterMoveNextControl = true;
            this.gridLookUpEdit科目.Location = new System.Drawing.Point(86, 86);
            this.gridLookUpEdit科目.Name = "gridLookUpEdit科目";
            this.gridLookUpEdit科目.Size = new System.Drawing.Size(141, 21);
            this.gridLookUpEdit科目.TabIndex = 9;
            // 
            // labelControl经手人
            // 
            this.labelControl经手人.Location = new System.Drawing.Point(243, 89);
            this.labelControl经手人.Name = "labelControl经手人";
            this.labelControl经手人.Size = new System.Drawing.Size(70, 14);
            this.labelControl经手人.TabIndex = 10;
            this.labelControl经手人.Text = "经手人";
            // 
            // gridLookUpEdit经手人员
            // 
            this.gridLookUpEdit经手人员.EnterMoveNextControl = true;
            this.gridLookUpEdit经手人员.Location = new System.Drawing.Point(319, 86);
            this.gridLookUpEdit经手人员.Name = "gridLookUpEdit经手人员";
            this.gridLookUpEdit经手人员.Size = new System.Drawing.Size(141, 21);
            this.gridLookUpEdit经手人员.TabIndex = 11;
            // 
            // labelControl金额
            // 
            this.labelControl金额.Location = new System.Drawing.Point(10, 116);
            this.labelControl金额.Name = "labelControl金额";
            this.labelControl金额.Size = new System.Drawing.Size(70, 14);
            this.labelControl金额.TabIndex = 12;
            this.labelControl金额.Text = "金额";
            // 
            // calcEdit金额
            // 
            this.calcEdit金额.Properties.Precision = 2;
            this.calcEdit金额.EnterMoveNextControl = true;
            this.calcEdit金额.Location = new System.Drawing.Point(86, 113);
            this.calcEdit金额.Name = "calcEdit金额";
            this.calcEdit金额.Size = new System.Drawing.Size(141, 21);
            this.calcEdit金额.TabIndex = 13;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.textEdit备注);
            this.groupControl2.Location = new System.Drawing.Point(12, 165);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(471, 173);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "备注";
            // 
            // textEdit备注
            // 
            this.textEdit备注.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit备注.Location = new System.Drawing.Point(2, 23);
            this.textEdit备注.Name = "textEdit备注";
            this.textEdit备注.Size = new System.Drawing.Size(467, 148);
            this.textEdit备注.TabIndex = 0;
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(190, 344);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(71, 23);
            this.buttonSave.TabIndex = 2;
            this.buttonSave.Text = "保存";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonPrint
            // 
            this.buttonPrint.Location = new System.Drawing.Point(292, 344);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(78, 23);
            this.buttonPrint.TabIndex = 3;
            this.buttonPrint.Text = "打印";
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // buttonExit
            // 
            this.buttonExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonExit.Location = new System.Drawing.Point(401, 344);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(71, 23);
            this.buttonExit.TabIndex = 4;
            this.buttonExit.Text = "退出";
            // 
            // dlgRecPayRec
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonExit;
            this.ClientSize = new System.Drawing.Size(494, 374);
            this.Controls.Add(this.buttonPrint);
            this.Controls.Add(this.buttonExit);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl信息);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgRecPayRec";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.dlgRecPayRec_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl信息)).EndInit();
            this.groupControl信息.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControl信息;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl日期;
        private DevExpress.XtraEditors.LabelControl labelControl单据编号;
        private DevExpress.XtraEditors.LabelControl labelControl客户;
        protected DevExpress.XtraEditors.GridLookUpEdit gridLookUpEdit客户;
        private DevExpress.XtraEditors.LabelControl labelControl应收应付;
        protected DevExpress.XtraEditors.CalcEdit calcEdit应收应付;
        private DevExpress.XtraEditors.LabelControl labelControl科目;
        protected DevExpress.XtraEditors.GridLookUpEdit gridLookUpEdit科目;
        private DevExpress.XtraEditors.LabelControl labelControl经手人;
        private DevExpress.XtraEditors.LabelControl labelControl金额;
        protected DevExpress.XtraEditors.CalcEdit calcEdit金额;
    }
}
