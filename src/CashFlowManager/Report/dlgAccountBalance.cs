namespace CashFlowManager.Report
{
    using DevExpress.Utils;
    using DevExpress.XtraCharts;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using BrideDex;
    using BrideDex.Interface;
    using System.Windows.Forms;
    using WeifenLuo.WinFormsUI.Docking;

    public partial class dlgAccountBalance : DockContent, IRefresh, IPrint, IExport
    {
        // 各账户：期初余额（初始金额加日期前的收支），期间的收入（含还款）、支出（含借款、支现），期末余额
        const string sSelectSQL = "SELECT *, 期初余额+收入-支出 AS 期末余额 FROM (SELECT a.账户名称," +
            " a.初始金额+(SELECT TOTAL(收入-支出+还款-借款-支现) FROM 收支 WHERE 账户ID=a.ID AND date(日期)<date(@from)) AS 期初余额," +
            " (SELECT TOTAL(收入+还款) FROM 收支 WHERE 账户ID=a.ID AND date(日期) BETWEEN date(@from) AND date(@to)) AS 收入," +
            " (SELECT TOTAL(支出+借款+支现) FROM 收支 WHERE 账户ID=a.ID AND date(日期) BETWEEN date(@from) AND date(@to)) AS 支出" +
            " FROM 账户 a WHERE a.Visible=1 ORDER BY a.ID)";

        private System.ComponentModel.IContainer components;
        private PanelControl panelTop;
        private LabelControl labelFrom;
        private LabelControl labelTo;
        private LabelControl labelTopN;
        private DateEdit dateFrom;
        private DateEdit dateTo;
        private RadioGroup radioValueType;
        private CheckEdit checkLegend;
        private SpinEdit spinTopN;
        private SplitContainer splitContainer1;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn colAccount;
        private GridColumn colBegin;
        private GridColumn colIn;
        private GridColumn colOut;
        private GridColumn colEnd;
        private ChartControl chartControl1;
        private ContextMenuStrip menuChart;
        private ToolStripMenuItem miPrintChart;
        private ToolStripMenuItem miExportChart;

        public dlgAccountBalance()
        {
            InitializeComponent();
            dateFrom.DateTime = System.DateTime.Today.AddDays(1 - System.DateTime.Today.Day);
            dateTo.DateTime = System.DateTime.Today;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Series series1 = new Series();
            PieSeriesView pieSeriesView1 = new PieSeriesView();
            SimplePointOptions simplePointOptions1 = new SimplePointOptions();
            ChartTitle chartTitle1 = new ChartTitle();
            this.panelTop = new PanelControl();
            this.labelFrom = new LabelControl();
            this.labelTo = new LabelControl();
            this.labelTopN = new LabelControl();
            this.dateFrom = new DateEdit();
            this.dateTo = new DateEdit();
            this.radioValueType = new RadioGroup();
            this.checkLegend = new CheckEdit();
            this.spinTopN = new SpinEdit();
            this.splitContainer1 = new SplitContainer();
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            this.colAccount = new GridColumn();
            this.colBegin = new GridColumn();
            this.colIn = new GridColumn();
            this.colOut = new GridColumn();
            this.colEnd = new GridColumn();
            this.chartControl1 = new ChartControl();
            this.menuChart = new ContextMenuStrip(this.components);
            this.miPrintChart = new ToolStripMenuItem();
            this.miExportChart = new ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.labelFrom);
            this.panelTop.Controls.Add(this.dateFrom);
            this.panelTop.Controls.Add(this.labelTo);
            this.panelTop.Controls.Add(this.dateTo);
            this.panelTop.Controls.Add(this.radioValueType);
            this.panelTop.Controls.Add(this.checkLegend);
            this.panelTop.Controls.Add(this.labelTopN);
            this.panelTop.Controls.Add(this.spinTopN);
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(860, 36);
            this.labelFrom.Location = new System.Drawing.Point(8, 10);
            this.labelFrom.Name = "labelFrom";
            this.labelFrom.Text = "日期从";
            this.labelFrom.AutoSize = true;
            this.dateFrom.Location = new System.Drawing.Point(56, 6);
            this.dateFrom.Name = "dateFrom";
            this.dateFrom.Size = new System.Drawing.Size(110, 21);
            this.dateFrom.EditValueChanged += new System.EventHandler(this.RefreshTheData);
            this.labelTo.Location = new System.Drawing.Point(172, 10);
            this.labelTo.Name = "labelTo";
            this.labelTo.Text = "到";
            this.labelTo.AutoSize = true;
            this.dateTo.Location = new System.Drawing.Point(194, 6);
            this.dateTo.Name = "dateTo";
            this.dateTo.Size = new System.Drawing.Size(110, 21);
            this.dateTo.EditValueChanged += new System.EventHandler(this.RefreshTheData);
            this.radioValueType.Location = new System.Drawing.Point(316, 4);
            this.radioValueType.Name = "radioValueType";
            this.radioValueType.Size = new System.Drawing.Size(190, 26);
            this.radioValueType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "显示金额"),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "显示百分比")});
            this.radioValueType.SelectedIndex = 0;
            this.radioValueType.SelectedIndexChanged += new System.EventHandler(this.OptionChanged);
            this.checkLegend.Location = new System.Drawing.Point(514, 8);
            this.checkLegend.Name = "checkLegend";
            this.checkLegend.Properties.Caption = "显示图例";
            this.checkLegend.Size = new System.Drawing.Size(90, 19);
            this.checkLegend.Checked = true;
            this.checkLegend.CheckedChanged += new System.EventHandler(this.OptionChanged);
            this.labelTopN.Location = new System.Drawing.Point(612, 10);
            this.labelTopN.Name = "labelTopN";
            this.labelTopN.Text = "显示前几项";
            this.labelTopN.AutoSize = true;
            this.spinTopN.Location = new System.Drawing.Point(690, 6);
            this.spinTopN.Name = "spinTopN";
            this.spinTopN.Properties.IsFloatValue = false;
            this.spinTopN.Properties.MinValue = 1;
            this.spinTopN.Properties.MaxValue = 50;
            this.spinTopN.Size = new System.Drawing.Size(60, 21);
            this.spinTopN.Value = 8;
            this.spinTopN.EditValueChanged += new System.EventHandler(this.OptionChanged);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Vertical;
            this.splitContainer1.Panel1.Controls.Add(this.gridControl1);
            this.splitContainer1.Panel2.Controls.Add(this.chartControl1);
            this.splitContainer1.Size = new System.Drawing.Size(860, 500);
            this.splitContainer1.SplitterDistance = 470;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.gridView1.Columns.AddRange(new GridColumn[] { this.colAccount, this.colBegin, this.colIn, this.colOut, this.colEnd });
            this.gridView1.Name = "gridView1";
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            this.colAccount.Caption = "账户";
            this.colAccount.FieldName = "账户名称";
            this.colAccount.Name = "colAccount";
            this.colAccount.SummaryItem.DisplayFormat = "合计 {0} 个账户";
            this.colAccount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colAccount.Visible = true;
            this.colAccount.VisibleIndex = 0;
            this.colBegin.Caption = "期初余额";
            this.colBegin.FieldName = "期初余额";
            this.colBegin.Name = "colBegin";
            this.colBegin.Visible = true;
            this.colBegin.VisibleIndex = 1;
            this.colIn.Caption = "收入";
            this.colIn.FieldName = "收入";
            this.colIn.Name = "colIn";
            this.colIn.Visible = true;
            this.colIn.VisibleIndex = 2;
            this.colOut.Caption = "支出";
            this.colOut.FieldName = "支出";
            this.colOut.Name = "colOut";
            this.colOut.Visible = true;
            this.colOut.VisibleIndex = 3;
            this.colEnd.Caption = "期末余额";
            this.colEnd.FieldName = "期末余额";
            this.colEnd.Name = "colEnd";
            this.colEnd.Visible = true;
            this.colEnd.VisibleIndex = 4;
            BrideDex.Dev.DevFunc.InitGrid(this.gridView1, true, false, true, new GridColumn[] { this.colBegin, this.colIn, this.colOut, this.colEnd });
            // 
            // chartControl1
            // 
            this.chartControl1.ContextMenuStrip = this.menuChart;
            this.chartControl1.Dock = DockStyle.Fill;
            this.chartControl1.Name = "chartControl1";
            series1.Name = "期末余额";
            series1.ArgumentDataMember = "账户名称";
            series1.ValueDataMembersSerializable = "期末余额";
            simplePointOptions1.PointView = PointView.ArgumentAndValues;
            simplePointOptions1.PercentOptions.PercentageAccuracy = 2;
            simplePointOptions1.ValueNumericOptions.Format = NumericFormat.Number;
            series1.PointOptions = simplePointOptions1;
            series1.TopNOptions.Enabled = true;
            series1.TopNOptions.OthersArgument = "其他";
            pieSeriesView1.ExplodeMode = PieExplodeMode.None;
            pieSeriesView1.RuntimeExploding = false;
            series1.View = pieSeriesView1;
            this.chartControl1.SeriesSerializable = new Series[] { series1 };
            chartTitle1.Text = "账户余额";
            this.chartControl1.Titles.AddRange(new ChartTitle[] { chartTitle1 });
            // 
            // menuChart
            // 
            this.menuChart.Items.AddRange(new ToolStripItem[] { this.miPrintChart, this.miExportChart });
            this.menuChart.Name = "menuChart";
            this.miPrintChart.Name = "miPrintChart";
            this.miPrintChart.Text = "打印图表";
            this.miPrintChart.Click += new System.EventHandler(this.miPrintChart_Click);
            this.miExportChart.Name = "miExportChart";
            this.miExportChart.Text = "导出图表";
            this.miExportChart.Click += new System.EventHandler(this.miExportChart_Click);
            // 
            // dlgAccountBalance
            // 
            this.ClientSize = new System.Drawing.Size(860, 536);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panelTop);
            this.DockAreas = DockAreas.Document;
            this.Name = "dlgAccountBalance";
            this.TabText = "账户余额";
            this.Text = "账户余额";
            this.Load += new System.EventHandler(this.dlgAccountBalance_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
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

        // 读出保存的选项：前几项,金额或百分比,显示图例
        private void dlgAccountBalance_Load(object sender, System.EventArgs e)
        {
            string[] config = Data.SysCfg.LoadFormConfig(Name).Split(',');
            if (config.Length == 3)
            {
                spinTopN.Value = int.Parse(config[0]);
                radioValueType.SelectedIndex = int.Parse(config[1]);
                checkLegend.Checked = config[2] == "1";
            }
            ApplyOptions();
            RefreshTheData(sender, e);
        }

        private void ApplyOptions()
        {
            BrideDex.Dev.DevChart.ChangePercentType(chartControl1, radioValueType.SelectedIndex == 1);
            chartControl1.Series[0].ShowInLegend = checkLegend.Checked;
            chartControl1.Series[0].TopNOptions.Count = (int)spinTopN.Value;
        }

        private void OptionChanged(object sender, System.EventArgs e)
        {
            ApplyOptions();
            Data.SysCfg.SaveFormConfig(Name, string.Format("{0},{1},{2}", (int)spinTopN.Value, radioValueType.SelectedIndex, checkLegend.Checked ? 1 : 0));
        }

        public void RefreshTheData(object sender, System.EventArgs e)
        {
            System.Data.DataTable dt = Data.DataMgr.Instance.ExecuteForTable(sSelectSQL, "from", dateFrom.DateTime.Date, "to", dateTo.DateTime.Date);
            gridControl1.DataSource = dt;
            chartControl1.DataSource = dt;
        }

        // 双击账户：列出该账户在日期范围内的收支
        private void gridView1_DoubleClick(object sender, System.EventArgs e)
        {
            System.Data.DataRow row = gridView1.GetDataRow(gridView1.FocusedRowHandle);
            if (row == null)
                return;
            string account = (string)row["账户名称"];
            string title = string.Format("{0} {1}至{2}", account, BrideDex.Dev.DevDateEdit.FormatDateTime(dateFrom.DateTime, 0), BrideDex.Dev.DevDateEdit.FormatDateTime(dateTo.DateTime, 0));
            Data.ThisPublic.ShowDetailListAccountBalance(account, title, dateFrom.DateTime.Date, dateTo.DateTime.Date);
        }

        public void Print(bool bPreview)
        {
            Data.ThisPublic.Print(gridControl1, TabText);
        }

        public void Export()
        {
            Data.ThisPublic.Export(gridControl1, TabText);
        }

        private void miPrintChart_Click(object sender, System.EventArgs e)
        {
            BrideDex.Dev.DevChart.Print(chartControl1);
        }

        private void miExportChart_Click(object sender, System.EventArgs e)
        {
            BrideDex.Dev.DevChart.Export(chartControl1, TabText);
        }
    }
}
