/*
 * Shows cashbook entries from January 1 of the current year up to now in a docked report grid. On
 * load it sets up both grids and fills row 3 of the table layout with refresh, export, print and
 * help buttons and two labels: "YTD" and today's date. DoRefresh reloads the grid through GetGrid,
 * which queries the year-to-date range and binds the result to gridControl1.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using BrideDex;
using BrideDex.Interface;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using BrideDex.Print;
using _Excel = BrideDex.Dev.Export.Excel;
using DevExpress.XtraEditors.Repository;
using CashFlowManager.Code;
using DevExpress.XtraCharts;
using BrideDex.Crypt;
using DevExpress.XtraTab;

namespace CashFlowManager.Report
{
    public partial class dlgDetailToday : WeifenLuo.WinFormsUI.Docking.DockContent, IRefresh, IPrint, IExport
    {
        #region 초기코드
        public dlgDetailToday()
        {
            InitializeComponent();
            BrideDex.Com.ColorTheme(this);
        }

        private void editorFrm_Load(object sender, EventArgs e)
        {

            // Both grids get the same shared setup, and the gridView1-only settings below are
            // applied after it.
            Com.InitialGrid(ref gridView1, true, false, false, true);
            Com.InitialGrid(ref gridView2, true, false, false, true);
            gridView1.OptionsView.ColumnAutoWidth = true;
            gridView1.OptionsView.ShowFooter = false;
            gridView1.OptionsView.ShowGroupPanel = true;

            // The buttons take columns 4 to 7 of row 3, and the labels take columns 2 and 3 of the
            // same row, so these indices must not overlap.
            tableLayoutPanel1.Controls.Add(Com.CreateRefreshButtonCtrl(this.LookAndFeel), 4, 3);
            tableLayoutPanel1.Controls.Add(Com.CreateExportButtonCtrl(this.LookAndFeel), 5, 3);
            tableLayoutPanel1.Controls.Add(Com.CreatePrintButtonCtrl(this.LookAndFeel), 6, 3);
            tableLayoutPanel1.Controls.Add(Com.CreateHelpButtonCtrl(this.LookAndFeel), 7, 3);

            LabelControl lb = new LabelControl();
            lb.Text = $"YTD";
            lb.Anchor = AnchorStyles.Left;
            lb.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            lb.Appearance.Image = Properties.Resources._6;
            lb.Appearance.Options.UseImage = true;
            lb.AutoSizeMode = LabelAutoSizeMode.None;
            lb.Cursor = Cursors.Hand;

            ToolTip tt = new ToolTip();
            tt.SetToolTip(lb, "상세이력을 표시합니다.");
            tableLayoutPanel1.Controls.Add(lb, 2, 3);

            lb = new LabelControl();
            // Month and day are not zero-padded, so a single-digit month or day shows as one
            // digit.
            lb.Text = $"– {DateTime.Now.Year}.{DateTime.Now.Month}.{DateTime.Now.Day}";
            lb.Anchor = AnchorStyles.Left;
            lb.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            lb.Appearance.Image = Properties.Resources._7;
            lb.Appearance.Options.UseImage = true;
            lb.AutoSizeMode = LabelAutoSizeMode.None;
            lb.Cursor = Cursors.Hand;

             // A separate ToolTip instance is created for the date label.
             tt = new ToolTip();
            tt.SetToolTip(lb, "상세이력을 표시합니다.");
            tableLayoutPanel1.Controls.Add(lb, 3, 3);
        }
        #endregion

        #region Refresh, Print, Export
        public void DoPrint()
        {
            Com.DoPrint(this.gridControl1);
        }

        public void DoExport()
        {
            // Export only runs when the first tab page is selected and does nothing on any other
            // tab, while DoPrint always prints gridControl1.
            if (this.tabulaMain.SelectedTabPageIndex == 0)
                Com.DoExport(gridControl1);
        }

        public void DoRefresh()
        {
            GetGrid("E");
        }

        public void GetGrid(string typeSearch)
        {
            DateTime dayToThen;
            DateTime dayToDay;
            // The range starts at midnight on January 1 of the current year and ends at the
            // current moment.
            dayToThen = new DateTime(DateTime.Now.Year, 1, 1);
            dayToDay = DateTime.Now;

            CashFlowManager.Class.CashbookInEx cash = new Class.CashbookInEx();
            // Both bounds are passed as strings from ToString(), so their format follows the
            // current culture.
            dt1 = cash.readvalueBetweenYear(Global.mainCashbookModel, "", dayToThen.ToString(), dayToDay.ToString(), false);

            // Assigning the new table replaces whatever the grid showed before.
            gridControl1.DataSource = dt1;
        }
        #endregion


    }
}
