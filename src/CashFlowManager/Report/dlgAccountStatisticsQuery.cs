/*
 * Query dialog that collects a date range and an account, then gives callers a where clause and
 * its matching parameters. Load fills the combo with a blank first item followed by each account
 * name. m_accountIDs keeps the account IDs in the same order, one slot behind the combo indices.
 * OK closes the dialog only once the choice is valid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CashFlowManager.Data;
using DevExpress.XtraEditors;

namespace CashFlowManager.Report
{
    /// <summary>
    /// 账目统计的查询条件：日期范围和账户。IsHistoryQuery 时（所有发生的记录）账户可以不选，即全部账户
    /// </summary>
    public class dlgAccountStatisticsQuery : XtraForm
    {
        /// <summary>
        /// Combo index i maps to m_accountIDs[i - 1], because index 0 is the blank entry; for
        /// example, index 2 gives the second account's ID.
        /// </summary>
        private readonly List<long> m_accountIDs = new List<long>();

        public dlgAccountStatisticsQuery()
        {
            InitializeComponent();
            // The default range runs from the first of this month to today; opened on the 17th, it
            // covers days 1 to 17.
            dateFrom.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            dateTo.DateTime = DateTime.Today;
        }

        public bool IsHistoryQuery { get; set; }

        /// <summary>
        /// 收支表的查询条件，参数见 GetWhereArgs
        /// </summary>
        public string GetWhereClause()
        {
            // The account filter is added only for a real account, so the blank entry covers every
            // account; date() makes both ends whole, inclusive days.
            return "date(日期) BETWEEN date(@from) AND date(@to)" + (accountEdit.SelectedIndex > 0 ? " AND 账户ID=@account" : "");
        }

        public object[] GetWhereArgs()
        {
            // Name-value pairs for the clause's parameters; with the blank entry, account is 0,
            // which the clause then doesn't use.
            return new object[] { "from", dateFrom.DateTime, "to", dateTo.DateTime,
                "account", accountEdit.SelectedIndex > 0 ? m_accountIDs[accountEdit.SelectedIndex - 1] : 0 };
        }

        private void dlgAccountStatisticsQuery_Load(object sender, EventArgs e)
        {
            accountEdit.Properties.Items.Add("");
            foreach (DataRow dr in DataMgr.Instance.ExecuteForTable("SELECT ID, 账户名称 FROM 账户 ORDER BY ID").Rows)
            {
                m_accountIDs.Add(Convert.ToInt64(dr["ID"]));
                accountEdit.Properties.Items.Add(dr["账户名称"]);
            }
            // Starting on the blank entry means a real account must be picked explicitly.
            accountEdit.SelectedIndex = 0;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!IsHistoryQuery && accountEdit.SelectedIndex <= 0)
            {
                BrideDex.Dev.PublicFunc.MsgError("请选择账户");
                return;
            }
            // Setting DialogResult closes the modal form, while the early return above keeps it
            // open for another choice.
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.labelFrom = new DevExpress.XtraEditors.LabelControl();
            this.dateFrom = new DevExpress.XtraEditors.DateEdit();
            this.labelTo = new DevExpress.XtraEditors.LabelControl();
            this.dateTo = new DevExpress.XtraEditors.DateEdit();
            this.labelAccount = new DevExpress.XtraEditors.LabelControl();
            this.accountEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labelFrom
            // 
            this.labelFrom.Location = new System.Drawing.Point(12, 15);
            this.labelFrom.Name = "labelFrom";
            this.labelFrom.Text = "开始日期";
            // 
            // dateFrom
            // 
            this.dateFrom.Location = new System.Drawing.Point(80, 12);
            this.dateFrom.Name = "dateFrom";
            this.dateFrom.Size = new System.Drawing.Size(150, 21);
            this.dateFrom.TabIndex = 0;
            // 
            // labelTo
            // 
            this.labelTo.Location = new System.Drawing.Point(12, 45);
            this.labelTo.Name = "labelTo";
            this.labelTo.Text = "结束日期";
            // 
            // dateTo
            // 
            this.dateTo.Location = new System.Drawing.Point(80, 42);
            this.dateTo.Name = "dateTo";
            this.dateTo.Size = new System.Drawing.Size(150, 21);
            this.dateTo.TabIndex = 1;
            // 
            // labelAccount
            // 
            this.labelAccount.Location = new System.Drawing.Point(12, 75);
            this.labelAccount.Name = "labelAccount";
            this.labelAccount.Text = "账户";
            // 
            // accountEdit
            // 
            this.accountEdit.Location = new System.Drawing.Point(80, 72);
            this.accountEdit.Name = "accountEdit";
            this.accountEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.accountEdit.Size = new System.Drawing.Size(150, 21);
            this.accountEdit.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(74, 110);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(155, 110);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            // 
            // dlgAccountStatisticsQuery
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(244, 145);
            this.Controls.Add(this.labelFrom);
            this.Controls.Add(this.dateFrom);
            this.Controls.Add(this.labelTo);
            this.Controls.Add(this.dateTo);
            this.Controls.Add(this.labelAccount);
            this.Controls.Add(this.accountEdit);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgAccountStatisticsQuery";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "查询条件";
            this.Load += new System.EventHandler(this.dlgAccountStatisticsQuery_Load);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labelFrom;
        private DevExpress.XtraEditors.DateEdit dateFrom;
        private DevExpress.XtraEditors.LabelControl labelTo;
        private DevExpress.XtraEditors.DateEdit dateTo;
        private DevExpress.XtraEditors.LabelControl labelAccount;
        private DevExpress.XtraEditors.ComboBoxEdit accountEdit;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
