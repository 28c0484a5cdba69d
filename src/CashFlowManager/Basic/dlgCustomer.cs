/*
 * Shows the 客户 table in a docking grid, with a search box that filters rows by customer name and
 * an edit area that mirrors the focused row. Loading calls RefreshTheData, which runs the query
 * and then applies the current filter. Each focus change copies the row into the editors and keeps
 * the DataRow in balanceEdit.Tag. Save and delete read that Tag to choose between update and
 * insert, and to find the record to remove. A double-click opens a statement tab for the focused
 * customer, covering the start of the month up to now.
 */
using System;
using System.Windows.Forms;

using BrideDex;
using BrideDex.Interface;
using CashFlowManager.Data;
using DevExpress.XtraEditors;

using WeifenLuo.WinFormsUI.Docking;

using mtp = ObjectBoxer;

namespace CashFlowManager.Basic
{
    public partial class dlgCustomer : DockContent, IRefresh, IPrint, IExport
    {
        //客户列表：编辑区读取的列名为别名
        const string sSelectSQL = "SELECT *, ID AS CID, 客户名称 AS PersonCompany, 地址 AS PersonName, 联系人 AS PersonCode" +
            ", 备注 AS PersonDocNumber, printf('%.2f', 应收应付) AS PersonGroupName, Visible AS IsCityInside, 简拼 AS RelationType" +
            ", 初始应收 AS InterestRaito, 信用额度 AS PayLimit, 联系方式 AS PersonAddress, 登记日期 AS FirstDate, 初始应收 AS RebateRatio" +
            " FROM 客户 ORDER BY ID";

        public dlgCustomer()
        {
            InitializeComponent();
        }

        public void Filter()
        {
            // The DataSource is the table that RefreshTheData assigns, so Filter expects that call
            // to have run first.
            System.Data.DataTable dt = customerGrid.DataSource as System.Data.DataTable;
            string filter = "";
            string text = "";
            if (searchEdit.EditValue != null)
                text = searchEdit.EditValue.ToString();
            // Empty search text leaves the filter as "", which shows every row.
            if (text != "")
            {
                // Single quotes are doubled for the row filter expression, so A'B becomes 'A''B'.
                filter = "PersonCompany Like '%" + text.Replace("'", "''") + "%'";
            }
            dt.DefaultView.RowFilter = filter;
            // Filtering can move the focused row, so the edit area is synced again.
            ShowFocusedValue();
            return;
        }

        private void OnFilterChanged(object sender, EventArgs e)
        {
            Filter();
        }

        private void OnSearchButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the search text is reset; the row filter clears the next time Filter runs and
            // finds a null value.
            searchEdit.EditValue = null;
        }

        private void OnClearSearchClick(object sender, EventArgs e)
        {
            searchEdit.EditValue = null;
        }

        private void OnFocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ShowFocusedValue();
        }
        
        private void OnRowCellCustomDraw(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            Common.CustomDrawCells(e, new string[] { "PayLimit", "InterestRaito" });
        }

        public void ShowFocusedValue()
        {
            // GetFocusedDataRow returns null when no row is focused, for example when the filter
            // hides every row.
            System.Data.DataRow dr = customerGridView.GetFocusedDataRow();
            if (dr != null)
            {
                // The Tag holds the row being edited, which saveButton_Click and
                // deleteButton_Click use.
                balanceEdit.Tag = dr;
                nameEdit.Text = dr["PersonCompany"] as string;
                addressEdit.Text = dr["PersonName"] as string;
                contactEdit.Text = dr["PersonCode"] as string;
                remarksEdit.Text = dr["PersonDocNumber"] as string;
                // printf in the query already formats this as text with two decimals, so 12.5
                // shows as "12.50".
                balanceEdit.Text = dr["PersonGroupName"] as string;
                // Visible comes back from the data layer as a long; any value other than 1 leaves
                // the box unchecked.
                activeCheck.Checked = (long)dr["IsCityInside"] == 1;
                codeEdit.Text = dr["RelationType"] as string;
                // These cells are unboxed as double, so they must hold exactly that type.
                openingBalanceEdit.Value = Convert.ToDecimal((double)dr["InterestRaito"]);
                creditLimitEdit.Value = Convert.ToDecimal((double)dr["PayLimit"]);
                cityEdit.Text = dr["PersonAddress"] as string;
                registerDateEdit.EditValue = dr["FirstDate"];
                amountEdit.Value = Convert.ToDecimal((double)dr["RebateRatio"]);
            }
            else
            {
                balanceEdit.Tag = null;
            }
        }

        private void ClearInputs(object sender, EventArgs e)
        {
            // With a null Tag, the next save inserts a new customer instead of updating one.
            balanceEdit.Tag = null;
            cityEdit.Text = "";
            nameEdit.Text = "";
            contactEdit.Text = "";
            remarksEdit.Text = "";
            balanceEdit.Text = "";
            codeEdit.Text = "";
            amountEdit.Value = 0;
            openingBalanceEdit.Value = 0;
            creditLimitEdit.Value = 0;
            cityEdit.Text = "";
            addressEdit.Text = "";

            // A new entry defaults to today's date and active.
            registerDateEdit.EditValue = DateTime.Now;
            activeCheck.Checked = true;
        }

        void OpenCustomerStatement(object sender, EventArgs e)
        {
            System.Data.DataRow dr = customerGridView.GetFocusedDataRow();
            if (dr == null)
                return;
            long id = (long)dr["CID"];
            string title = LookupString(37568) + dr["PersonCompany"].ToString() + LookupString(37578);
            // One looked-up string is formatted with another and the customer id, then passed to
            // RXCashAll.GetMasterHtmlQuery.
            string query = RXCashAll.GetMasterHtmlQuery(string.Format(LookupString(46742), LookupString(42728), id));
            DateTime today = DateTime.Now;
            // Subtracting Day-1 days gives the first of the month at the current time; on the 15th
            // it goes back 14 days.
            DateTime fromDate = today.AddDays(-(DateTime.Now.Day - 1));
            DateTime toDate = DateTime.Now;
            Common.OpenNewContentAsTab(title, query, fromDate, toDate);
        }

        private void customerGridView_DoubleClick(object sender, EventArgs e)
        {
            OpenCustomerStatement(sender, e);
        }

        private void dlgCustomer_Load(object sender, EventArgs e)
        {
            RefreshTheData(sender, e);
        }

        public void RefreshTheData(object sender, EventArgs e)
        {
            // A fresh table replaces the old one, and Filter then reapplies the search text to it.
            customerGrid.DataSource = DataMgr.Ins.ExecuteForTable(sSelectSQL);
            Filter();
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            // Names made only of spaces are rejected as well.
            if (nameEdit.Text.Trim() == "")
            {
                XtraMessageBox.Show("名称不能为空！", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                nameEdit.Focus();
                return;
            }

            // 修改时，编辑区没有的字段保留原值；新客户的应收应付从初始应收开始
            DataCustomerInfo info = new DataCustomerInfo();
            // If a row is attached, its CID is kept, along with 开户银行, 账号 and 应收应付, which the edit
            // area does not show.
            System.Data.DataRow dr = balanceEdit.Tag as System.Data.DataRow;
            if (dr != null)
            {
                info.ID = (long)dr["CID"];
                info.开户银行 = dr["开户银行"] as string;
                info.账号 = dr["账号"] as string;
                info.应收应付 = (double)dr["应收应付"];
            }
            info.客户名称 = nameEdit.Text.Trim();
            info.简拼 = codeEdit.Text.Trim();
            info.联系人 = contactEdit.Text.Trim();
            info.备注 = remarksEdit.Text.Trim();
            info.地址 = addressEdit.Text.Trim();
            info.联系方式 = cityEdit.Text.Trim();
            info.登记日期 = registerDateEdit.DateTime;
            // 初始应收 is taken from amountEdit.
            info.初始应收 = (double)amountEdit.Value;
            info.信用额度 = (double)creditLimitEdit.Value;
            info.Visible = activeCheck.Checked ? 1 : 0;
            // For a new customer, the running balance starts at the initial amount.
            if (dr == null)
                info.应收应付 = info.初始应收;

            // The grid reloads only when SaveCustomer returns a positive result.
            if (DataCRUD.SaveCustomer(info) > 0)
                RefreshTheData(sender, e);
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            System.Data.DataRow dr = balanceEdit.Tag as System.Data.DataRow;
            if (dr == null)
                return;
            if (CShare.YesOrNo("删除所选中的数据记录，确定吗？") == DialogResult.Yes)
            {
                // The record is deleted by the CID alias of the row held in the Tag.
                DataMgr.Ins.ExecuteNonQuery("DELETE FROM 客户 WHERE ID=@id", "id", dr["CID"]);
                RefreshTheData(sender, e);
            }
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        public void Print(bool bPreview)
        {
            ThisPublic.Print(customerGrid, Text);
        }

        public void Export()
        {
            ThisPublic.Export(customerGrid, Text);
        }

        /// <summary>
        /// Returns the entry with this id from mtp.ResourceStrings.Gg5ttdlfOgY, cast to string;
        /// OpenCustomerStatement uses it to build the title and the query.
        /// </summary>
        internal static string LookupString(int id)
        {
            return (string)mtp.ResourceStrings.Gg5ttdlfOgY(id);
        }
    }
}
