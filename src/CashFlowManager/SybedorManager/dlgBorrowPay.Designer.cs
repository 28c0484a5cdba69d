namespace CashFlowManager.SybedorManager
{
    partial class dlgBorrowPay
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupControl信息 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl日期 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit日期 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl单据编号 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit单据编号 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl报账人员 = new DevExpress.XtraEditors.LabelControl();
            this.gridLookUpEdit报账人员 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.labelControl尚欠金额 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit尚欠金额 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl科目 = new DevExpress.XtraEditors.LabelControl();
            this.gridLookUpEdit科目 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.labelControl支付方式 = new DevExpress.XtraEditors.LabelControl();
            this.gridLookUpEdit支付方式 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.labelControl经手人 = new DevExpress.XtraEditors.LabelControl();
            this.gridLookUpEdit经手人员 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.labelControl凭证 = new DevExpress.XtraEditors.LabelControl();
            this.gridLookUpEdit凭证 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.labelControl报账金额 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit报账 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl还款金额 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit还款 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl支现金额 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit支现 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl账户 = new DevExpress.XtraEditors.LabelControl();
            this.gridLookUpEdit交易账户 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.labelControl账户余额 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit账户余额 = new DevExpress.XtraEditors.CalcEdit();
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
            this.groupControl信息.Controls.Add(this.labelControl报账人员);
            this.groupControl信息.Controls.Add(this.gridLookUpEdit报账人员);
            this.groupControl信息.Controls.Add(this.labelControl尚欠金额);
            this.groupControl信息.Controls.Add(this.calcEdit尚欠金额);
            this.groupControl信息.Controls.Add(this.labelControl科目);
            this.groupControl信息.Controls.Add(this.gridLookUpEdit科目);
            this.groupControl信息.Controls.Add(this.labelControl支付方式);
            this.groupControl信息.Controls.Add(this.gridLookUpEdit支付方式);
            this.groupControl信息.Controls.Add(this.labelControl经手人);
            this.groupControl信息.Controls.Add(this.gridLookUpEdit经手人员);
            this.groupControl信息.Controls.Add(this.labelControl凭证);
            this.groupControl信息.Controls.Add(this.gridLookUpEdit凭证);
            this.groupControl信息.Controls.Add(this.labelControl报账金额);
            this.groupControl信息.Controls.Add(this.calcEdit报账);
            this.groupControl信息.Controls.Add(this.labelControl还款金额);
            this.groupControl信息.Controls.Add(this.calcEdit还款);
            this.groupControl信息.Controls.Add(this.labelControl支现金额);
            this.groupControl信息.Controls.Add(this.calcEdit支现);
            this.groupControl信息.Controls.Add(this.labelControl账户);
            this.groupControl信息.Controls.Add(this.gridLookUpEdit交易账户);
            this.groupControl信息.Controls.Add(this.labelControl账户余额);
            this.groupControl信息.Controls.Add(this.calcEdit账户余额);
            this.groupControl信息.Location = new System.Drawing.Point(12, 12);
            this.groupControl信息.Name = "groupControl信息";
            this.groupControl信息.Size = new System.Drawing.Size(471, 228);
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
            // labelControl报账人员
            // 
            this.labelControl报账人员.Location = new System.Drawing.Point(10, 62);
            this.labelControl报账人员.Name = "labelControl报账人员";
            this.labelControl报账人员.Size = new System.Drawing.Size(70, 14);
            this.labelControl报账人员.TabIndex = 4;
            this.labelControl报账人员.Text = "报账人员";
            // 
            // gridLookUpEdit报账人员
            // 
            this.gridLookUpEdit报账人员.EnterMoveNextControl = true;
            this.gridLookUpEdit报账人员.Location = new System.Drawing.Point(86, 59);
            this.gridLookUpEdit报账人员.Name = "gridLookUpEdit报账人员";
            this.gridLookUpEdit报账人员.Size = new System.Drawing.Size(141, 21);
            this.gridLookUpEdit报账人员.TabIndex = 5;
            this.gridLookUpEdit报账人员.EditValueChanged += new System.EventHandler(this.gridLookUpEdit报账人员_EditValueChanged);
            // 
            // labelControl尚欠金额
            // 
            this.labelControl尚欠金额.Location = new System.Drawing.Point(243, 62);
            this.labelControl尚欠金额.Name = "labelControl尚欠金额";
            this.labelControl尚欠金额.Size = new System.Drawing.Size(70, 14);
            this.labelControl尚欠金额.TabIndex = 6;
            this.labelControl尚欠金额.Text = "尚欠金额";
            // 
            // calcEdit尚欠金额
            // 
            this.calcEdit尚欠金额.Properties.Precision = 2;
            this.calcEdit尚欠金额.Properties.ReadOnly = true;
            this.calcEdit尚欠金额.TabStop = false;
            this.calcEdit尚欠金额.Location = new System.Drawing.Point(319, 59);
            this.calcEdit尚欠金额.Name = "calcEdit尚欠金额";
            this.calcEdit尚欠金额.Size = new System.Drawing.Size(141, 21);
            this.calcEdit尚欠金额.TabIndex = 7;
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
            // labelControl支付方式
            // 
            this.labelControl支付方式.Location = new System.Drawing.Point(243, 89);
            this.labelControl支付方式.Name = "labelControl支付方式";
            this.labelControl支付方式.Size = new System.Drawing.Size(70, 14);
            this.labelControl支付方式.TabIndex = 10;
            this.labelControl支付方式.Text = "支付方式";
            // 
            // gridLookUpEdit支付方式
            // 
            this.gridLookUpEdit支付方式.EnterMoveNextControl = true;
            this.gridLookUpEdit支付方式.Location = new System.Drawing.Point(319, 86);
            this.gridLookUpEdit支付方式.Name = "gridLookUpEdit支付方式";
            this.gridLookUpEdit支付方式.Size = new System.Drawing.Size(141, 21);
            this.gridLookUpEdit支付方式.TabIndex = 11;
            // 
            // labelControl经手人
            // 
            this.labelControl经手人.Location = new System.Drawing.Point(10, 116);
            this.labelControl经手人.Name = "labelControl经手人";
            this.labelControl经手人.Size = new System.Drawing.Size(70, 14);
            this.labelControl经手人.TabIndex = 12;
            this.labelControl经手人.Text = "经手人";
            // 
            // gridLookUpEdit经手人员
            // 
            this.gridLookUpEdit经手人员.EnterMoveNextControl = true;
            this.gridLookUpEdit经手人员.Location = new System.Drawing.Point(86, 113);
            this.gridLookUpEdit经手人员.Name = "gridLookUpEdit经手人员";
            this.gridLookUpEdit经手人员.Size = new System.Drawing.Size(141, 21);
            this.gridLookUpEdit经手人员.TabIndex = 13;
            // 
            // labelControl凭证
            // 
            this.labelControl凭证.Location = new System.Drawing.Point(243, 116);
            this.labelControl凭证.Name = "labelControl凭证";
            this.labelControl凭证.Size = new System.Drawing.Size(70, 14);
            this.labelControl凭证.TabIndex = 14;
            this.labelControl凭证.Text = "凭证";
            // 
            // gridLookUpEdit凭证
            // 
            this.gridLookUpEdit凭证.EnterMoveNextControl = true;
            this.gridLookUpEdit凭证.Location = new System.Drawing.Point(319, 113);
            this.gridLookUpEdit凭证.Name = "gridLookUpEdit凭证";
            this.gridLookUpEdit凭证.Size = new System.Drawing.Size(141, 21);
            this.gridLookUpEdit凭证.TabIndex = 15;
            // 
            // labelControl报账金额
            // 
            this.labelControl报账金额.Location = new System.Drawing.Point(10, 143);
            this.labelControl报账金额.Name = "labelControl报账金额";
            this.labelControl报账金额.Size = new System.Drawing.Size(70, 14);
            this.labelControl报账金额.TabIndex = 16;
            this.labelControl报账金额.Text = "报账金额";
            // 
            // calcEdit报账
            // 
            this.calcEdit报账.Properties.Precision = 2;
            this.calcEdit报账.EnterMoveNextControl = true;
            this.calcEdit报账.Location = new System.Drawing.Point(86, 140);
            this.calcEdit报账.Name = "calcEdit报账";
            this.calcEdit报账.Size = new System.Drawing.Size(141, 21);
            this.calcEdit报账.TabIndex = 17;
            // 
            // labelControl还款金额
            // 
            this.labelControl还款金额.Location = new System.Drawing.Point(243, 143);
            this.labelControl还款金额.Name = "labelControl还款金额";
            this.labelControl还款金额.Size = new System.Drawing.Size(70, 14);
            this.labelControl还款金额.TabIndex = 18;
            this.labelControl还款金额.Text = "还款金额";
            // 
            // calcEdit还款
            // 
            this.calcEdit还款.Properties.Precision = 2;
            this.calcEdit还款.EnterMoveNextControl = true;
            this.calcEdit还款.Location = new System.Drawing.Point(319, 140);
            this.calcEdit还款.Name = "calcEdit还款";
            this.calcEdit还款.Size = new System.Drawing.Size(141, 21);
            this.calcEdit还款.TabIndex = 19;
            // 
            // labelControl支现金额
            // 
            this.labelControl支现金额.Location = new System.Drawing.Point(10, 170);
            this.labelControl支现金额.Name = "labelControl支现金额";
            this.labelControl支现金额.Size = new System.Drawing.Size(70, 14);
            this.labelControl支现金额.TabIndex = 20;
            this.labelControl支现金额.Text = "支现金额";
            // 
            // calcEdit支现
            // 
            this.calcEdit支现.Properties.Precision = 2;
            this.calcEdit支现.EnterMoveNextControl = true;
            this.calcEdit支现.Location = new System.Drawing.Point(86, 167);
            this.calcEdit支现.Name = "calcEdit支现";
            this.calcEdit支现.Size = new System.Drawing.Size(141, 21);
            this.calcEdit支现.TabIndex = 21;
            // 
            // labelControl账户
            // 
            this.labelControl账户.Location = new System.Drawing.Point(10, 197);
            this.labelControl账户.Name = "labelControl账户";
            this.labelControl账户.Size = new System.Drawing.Size(70, 14);
            this.labelControl账户.TabIndex = 22;
            this.labelControl账户.Text = "账户";
            // 
            // gridLookUpEdit交易账户
            // 
            this.gridLookUpEdit交易账户.EnterMoveNextControl = true;
            this.gridLookUpEdit交易账户.Location = new System.Drawing.Point(86, 194);
            this.gridLookUpEdit交易账户.Name = "gridLookUpEdit交易账户";
            this.gridLookUpEdit交易账户.Size = new System.Drawing.Size(141, 21);
            this.gridLookUpEdit交易账户.TabIndex = 23;
            this.gridLookUpEdit交易账户.EditValueChanged += new System.EventHandler(this.gridLookUpEdit交易账户_EditValueChanged);
            // 
            // labelControl账户余额
            // 
            this.labelControl账户余额.Location = new System.Drawing.Point(243, 197);
            this.labelControl账户余额.Name = "labelControl账户余额";
            this.labelControl账户余额.Size = new System.Drawing.Size(70, 14);
            this.labelControl账户余额.TabIndex = 24;
            this.labelControl账户余额.Text = "账户余额";
            // 
            // calcEdit账户余额
            // 
            this.calcEdit账户余额.Properties.Precision = 2;
            this.calcEdit账户余额.Properties.ReadOnly = true;
            this.calcEdit账户余额.TabStop = false;
            this.calcEdit账户余额.Location = new System.Drawing.Point(319, 194);
            this.calcEdit账户余额.Name = "calcEdit账户余额";
            this.calcEdit账户余额.Size = new System.Drawing.Size(141, 21);
            this.calcEdit账户余额.TabIndex = 25;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.textEdit备注);
            this.groupControl2.Location = new System.Drawing.Point(12, 246);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(471, 92);
            this.groupControl2.TabIndex = 1;
            this.groupControl2.Text = "备注";
            // 
            // textEdit备注
            // 
            this.textEdit备注.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEdit备注.Location = new System.Drawing.Point(2, 23);
            this.textEdit备注.Name = "textEdit备注";
            this.textEdit备注.Size = new System.Drawing.Size(467, 67);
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
            // dlgBorrowPay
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
            this.Name = "dlgBorrowPay";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.dlgBorrowPay_Load);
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
        private DevExpress.XtraEditors.LabelControl labelControl报账人员;
        protected DevExpress.XtraEditors.GridLookUpEdit gridLookUpEdit报账人员;
        private DevExpress.XtraEditors.LabelControl labelControl尚欠金额;
        protected DevExpress.XtraEditors.CalcEdit calcEdit尚欠金额;
        private DevExpress.XtraEditors.LabelControl labelControl科目;
        protected DevExpress.XtraEditors.GridLookUpEdit gridLookUpEdit科目;
        private DevExpress.XtraEditors.LabelControl labelControl支付方式;
        protected DevExpress.XtraEditors.GridLookUpEdit gridLookUpEdit支付方式;
        private DevExpress.XtraEditors.LabelControl labelControl经手人;
        private DevExpress.XtraEditors.LabelControl labelControl凭证;
        protected DevExpress.XtraEditors.GridLookUpEdit gridLookUpEdit凭证;
        private DevExpress.XtraEditors.LabelControl labelControl报账金额;
        protected DevExpress.XtraEditors.CalcEdit calcEdit报账;
        private DevExpress.XtraEditors.LabelControl labelControl还款金额;
        protected DevExpress.XtraEditors.CalcEdit calcEdit还款;
        private DevExpress.XtraEditors.LabelControl labelControl支现金额;
        protected DevExpress.XtraEditors.CalcEdit calcEdit支现;
        private DevExpress.XtraEditors.LabelControl labelControl账户;
        protected DevExpress.XtraEditors.GridLookUpEdit gridLookUpEdit交易账户;
        private DevExpress.XtraEditors.LabelControl labelControl账户余额;
        protected DevExpress.XtraEditors.CalcEdit calcEdit账户余额;
    }
}
