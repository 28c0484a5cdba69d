/*
 * Shows a dashboard page with two summary charts, each filling its own panel. The constructor
 * stores the parameter table it is given, and the load handler then builds both charts from that
 * table, so the table is already in place when the charts are built. DlButtonMore picks its action
 * by matching an info string passed in by its caller.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Data.SQLite;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Nodes;
using MyChart = DevExpress.XtraCharts.ChartControl;
using DevExpress.XtraCharts;
using BrideDex.Interface;
using BrideDex.Resource;
using BrideDex.Report;
using BrideDex.Data;
using BrideDex.Form;

namespace CashFlowManager.Report
{
    public partial class dlgHomepage : WeifenLuo.WinFormsUI.Docking.DockContent, IRefresh, IPrint, IExport
    {
        /// <summary>
        /// Cash flow and sales summary charts.
        /// </summary>
        public void DlReport_0207()
        {
            // configuration
            MyChart chCashFlow = bridedex.Common.Table.TransTable.DashboardSummaryChart(dlPara, 5);

            // Fill docking makes the chart cover the whole panel and resize along with it.
            chCashFlow.Dock = DockStyle.Fill;
            this.panel4.Controls.Add(chCashFlow);

            // Built from the same parameter table as the first chart; only the second argument
            // differs.
            MyChart chSales = bridedex.Common.Table.TransTable.DashboardSummaryChart(dlPara, 6);

            chSales.Dock = DockStyle.Fill;
            this.panel1.Controls.Add(chSales);
        }

        // ------------------------------------------------------------------------------------------

        #region === Designer ===

        // members
        DataTable dtMain;

        #endregion                    

        /// <summary>
        /// Constructor
        /// </summary>
        public dlgHomepage(DataTable _dlPara)
        {
            // Creates the designer panels that the load handler later fills with charts.
            InitializeComponent();

            // members
            dlPara = _dlPara;
        }

        // only once when the form load
        private void dlgSales0201_Load(object sender, EventArgs e)
        {
            // Charts are built here, once the designer panels exist and the constructor has stored
            // the parameter table.
            DlReport_0207();

        }

        #region --- Button Events ---

        // Save button
        public void DlButtonMore(object sender, String strInfo)
        {
            switch (strInfo)
            {
                case "Save-Button-Click":
                    break;
            }
        }

        // Search Link
        private void linkSearch_Click(object sender, EventArgs e)
        {

        }

        #endregion

    }
}
