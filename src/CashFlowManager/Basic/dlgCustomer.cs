using System;

using BrideDex;
using BrideDex.Interface;

using WeifenLuo.WinFormsUI.Docking;

using mtp = ObjectBoxer;

namespace CashFlowManager.Basic
{
    public partial class dlgCustomer : DockContent, IRefresh, IPrint, IExport
    {
        public void Filter()
        {
            System.Data.DataTable dt = customerGrid.DataSource as System.Data.DataTable;
            string filter = "";
            string text = "";
            if (searchEdit.EditValue != null)
                text = searchEdit.EditValue.ToString();
            if (text != "")
            {
                // Single quotes are doubled so a name containing an apostrophe stays inside the
                // RowFilter string literal. An empty search text leaves the filter empty, which
                // shows every row.
                filter = "PersonName Like '%" + text.Replace("'", "''") + "%'";
            }
            // Changing the filter can move or remove the focused row, so the edit fields are
            // refreshed afterwards.
            dt.DefaultView.RowFilter = filter;
            ShowFocusedValue();
            return;
        }

        private void OnFilterChanged(object sender, EventArgs e)
        {
            Filter();
        }

        private void OnSearchButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Setting EditValue to null raises the filter change, and that restores the full list.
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
            System.Data.DataRow dr = customerGridView.GetFocusedDataRow() as System.Data.DataRow;
            if (dr != null)
            {
                // The focused row is stored in balanceEdit.Tag. A null Tag marks that no customer
                // is selected.
                balanceEdit.Tag = dr;
                nameEdit.Text = dr["PersonCompany"] as string;
                addressEdit.Text = dr["PersonName"] as string;
                contactEdit.Text = dr["PersonCode"] as string;
                paycUl0DKv.Text = dr["PersonDocNumber"] as string;
                balanceEdit.Text = dr["PersonGroupName"] as string;
                // The unboxing casts need the exact column types: IsCityInside must hold a long,
                // and the ratio and limit columns must hold doubles. A DBNull or any other type
                // throws an InvalidCastException.
                activeCheck.Checked = (long)dr["IsCityInside"] == 1;
                codeEdit.Text = dr["RelationType"] as string;
                openingBalanceEdit.Value = Convert.ToDecimal((double)dr["InterestRaito"]);
                creditLimitEdit.Value = Convert.ToDecimal((double)dr["PayLimit"]);
                cityEdit.Text = dr["PersonAddress"] as string;
                registerDateEdit.EditValue = dr["FirstDate"];
                qDScrte4uv.Value = Convert.ToDecimal((double)dr["RebateRatio"]);
            }
            else
            {
                balanceEdit.Tag = null;
            }
        }

        private void ClearInputs(object sender, EventArgs e)
        {
            balanceEdit.Tag = null;
            cityEdit.Text = "";
            nameEdit.Text = "";
            contactEdit.Text = "";
            paycUl0DKv.Text = "";
            balanceEdit.Text = "";
            codeEdit.Text = "";
            qDScrte4uv.Value = 0;
            openingBalanceEdit.Value = 0;
            creditLimitEdit.Value = 0;
            cityEdit.Text = "";
            addressEdit.Text = "";

            // Cleared inputs default to today's date with the check box set.
            registerDateEdit.EditValue = DateTime.Now;
            activeCheck.Checked = true;
        }

        void inList_List(object sender, EventArgs e)
        {
            System.Data.DataRow dr = customerGridView.GetFocusedDataRow();
            // With no focused row there is no customer whose statement could open.
            if (dr == null)
                return;
            long id = (long)dr["CID"];
            string title = LookupString(37568) + dr["PersonGroupName"].ToString() + LookupString(37578);
            string query = RXCashAll.GetMasterHtmlQuery(string.Format(LookupString(46742), LookupString(42728), id));
            DateTime today = DateTime.Now;
            // Going back Day - 1 days lands on the first of the current month. On the 17th that is
            // 16 days back, so the range starts on the 1st. The time of day is kept, not reset to
            // midnight.
            DateTime fromDate = today.AddDays(-(DateTime.Now.Day - 1));
            DateTime toDate = DateTime.Now;
            Common.OpenNewContentAsTab(title, query, fromDate, toDate);
        }

        internal static string LookupString(int id)
        {
            return (string)mtp.ResourceStrings.Gg5ttdlfOgY(id);
        }
    }
}
