using BrideDex.Interface;
using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace CashFlowManager.Report
{
    public partial class dlgHomepage : DockContent, IRefresh, IPrint, BrideDex.Interface.IExport
    {        
        private void SyncCheckBoxes(object sender, EventArgs e)
        {
            if (sender == checkExpense)
            {
                checkIncome.Checked = !checkExpense.Checked;
            }
            else if (sender == checkIncome)
            {
                checkExpense.Checked = !checkIncome.Checked;
            }
            SaveSubjectConfig();
        }

        private System.ComponentModel.IContainer components;
        private SplitContainer splitContainer1;
        private DevExpress.XtraCharts.ChartControl chartBalance;
        private DevExpress.XtraCharts.ChartControl chartSubject;
        private Panel panelSubject;
        private DevExpress.XtraEditors.CheckEdit checkIncome;
        private DevExpress.XtraEditors.CheckEdit checkExpense;

        private void InitializeComponent()
        {
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.ChartTitle chartTitle1 = new DevExpress.XtraCharts.ChartTitle();
            DevExpress.XtraCharts.ChartTitle chartTitle2 = new DevExpress.XtraCharts.ChartTitle();
            this.components = new System.ComponentModel.Container();
            this.splitContainer1 = new SplitContainer();
            this.chartBalance = new DevExpress.XtraCharts.ChartControl();
            this.chartSubject = new DevExpress.XtraCharts.ChartControl();
            this.panelSubject = new Panel();
            this.checkIncome = new DevExpress.XtraEditors.CheckEdit();
            this.checkExpense = new DevExpress.XtraEditors.CheckEdit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.chartBalance);
            this.splitContainer1.Panel2.Controls.Add(this.chartSubject);
            this.splitContainer1.Panel2.Controls.Add(this.panelSubject);
            this.splitContainer1.Size = new System.Drawing.Size(900, 560);
            this.splitContainer1.SplitterDistance = 440;
            // 
            // chartBalance
            // 
            this.chartBalance.Dock = DockStyle.Fill;
            this.chartBalance.Name = "chartBalance";
            series1.Name = "账户余额";
            series1.ArgumentDataMember = "账户名称";
            series1.ValueDataMembersSerializable = "余额";
            series1.PointOptions.PointView = DevExpress.XtraCharts.PointView.ArgumentAndValues;
            series1.View = new DevExpress.XtraCharts.PieSeriesView();
            this.chartBalance.SeriesSerializable = new DevExpress.XtraCharts.Series[] { series1 };
            chartTitle1.Text = "账户余额";
            this.chartBalance.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] { chartTitle1 });
            // 
            // chartSubject
            // 
            this.chartSubject.Dock = DockStyle.Fill;
            this.chartSubject.Name = "chartSubject";
            series2.Name = "收入";
            series2.ArgumentDataMember = "科目";
            series2.ValueDataMembersSerializable = "收入";
            series2.PointOptions = new DevExpress.XtraCharts.SimplePointOptions();
            series2.View = new DevExpress.XtraCharts.PieSeriesView();
            series3.Name = "支出";
            series3.ArgumentDataMember = "科目";
            series3.ValueDataMembersSerializable = "支出";
            series3.PointOptions = new DevExpress.XtraCharts.SimplePointOptions();
            series3.View = new DevExpress.XtraCharts.PieSeriesView();
            series3.Visible = false;
            this.chartSubject.SeriesSerializable = new DevExpress.XtraCharts.Series[] { series2, series3 };
            chartTitle2.Text = "本月收支结构";
            this.chartSubject.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] { chartTitle2 });
            // 
            // panelSubject
            // 
            this.panelSubject.Controls.Add(this.checkIncome);
            this.panelSubject.Controls.Add(this.checkExpense);
            this.panelSubject.Dock = DockStyle.Top;
            this.panelSubject.Name = "panelSubject";
            this.panelSubject.Size = new System.Drawing.Size(456, 30);
            this.checkIncome.Checked = true;
            this.checkIncome.Location = new System.Drawing.Point(8, 6);
            this.checkIncome.Name = "checkIncome";
            this.checkIncome.Properties.Caption = "收入";
            this.checkIncome.Size = new System.Drawing.Size(70, 19);
            this.checkIncome.CheckedChanged += new System.EventHandler(this.SyncCheckBoxes);
            this.checkExpense.Location = new System.Drawing.Point(90, 6);
            this.checkExpense.Name = "checkExpense";
            this.checkExpense.Properties.Caption = "支出";
            this.checkExpense.Size = new System.Drawing.Size(70, 19);
            this.checkExpense.CheckedChanged += new System.EventHandler(this.SyncCheckBoxes);
            // 
            // dlgHomepage
            // 
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.splitContainer1);
            this.DockAreas = DockAreas.Document;
            this.Name = "dlgHomepage";
            this.TabText = "工作首页";
            this.Text = "工作首页";
            this.Load += new System.EventHandler(this.dlgHomepage_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
