using System;
using BrideDex.Dev;
using CashFlowManager.Data;
using WeifenLuo.WinFormsUI.Docking;
using BrideDex.Interface;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;

namespace CashFlowManager.TelvoNorr
{
    /// <summary>
    /// 收付款：应收款项和应付款项的列表，可只看未结清的（尚欠金额大于零）或已结清的；双击未结清的一项为它入账
    /// </summary>
    public partial class dlgRecPay : WeifenLuo.WinFormsUI.Docking.DockContent, BrideDex.Interface.IRefresh, BrideDex.Interface.IPrint, BrideDex.Interface.IExport
    {
        public dlgRecPay()
        {
            InitializeComponent();
        }

        private void dlgRecPay_Load(object sender, EventArgs e)
        {
            RefreshView();
        }

        public void RefreshTheData(object sender, EventArgs e)
        {
            RefreshView();
        }

        private void RefreshView()
        {
            // Both boxes checked adds no filter. Only "pending" keeps rows still owing (>0). Any
            // other combination, including neither box checked, keeps settled rows (<=0).
            string where = pendingCheck.Checked && settledCheck.Checked ? "" : pendingCheck.Checked ? " AND s.尚欠金额>0" : " AND s.尚欠金额<=0";
            // Parameters go in as name/value pairs. Ordering by ID after date keeps same-day bills
            // in a stable order.
            gridControl.DataSource = DataMgr.Instance.ExecuteForTable(
                "SELECT s.ID, s.类型ID, s.客户ID, s.科目ID, s.日期, s.单据编号, CASE s.类型ID WHEN @rec THEN '应收款项' ELSE '应付款项' END AS 类型, c.客户名称, " +
                "s.应收应付, s.入账金额, s.尚欠金额, s.摘要 FROM 收支 s LEFT JOIN 客户 c ON c.ID=s.客户ID " +
                "WHERE s.类型ID IN (@rec, @pay)" + where + " ORDER BY s.日期, s.ID",
                "rec", (long)OperType.应收款项, "pay", (long)OperType.应付款项);
        }

        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            System.Data.DataRow row = gridView.GetDataRow(gridView.FocusedRowHandle);
            // Only rows with something still owing open an entry dialog. Receivables map to 应收入账
            // and everything else to 应付入账.
            if (row != null && Convert.ToDouble(row["尚欠金额"]) > 0)
                UiActions.CashFlowActions.ShowOperDialog((long)row["类型ID"] == (long)OperType.应收款项 ? OperType.应收入账 : OperType.应付入账, this, row);
        }

        public void Print(bool bPreview)
        {
            ThisPublic.Print(gridControl, Text);
        }

        public void Export()
        {
            ThisPublic.Export(gridControl, Text);
        }
    }
}
