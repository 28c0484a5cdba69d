/*
 * Fills a new database with two accounts, two customers (one with an opening receivable of 100),
 * two subjects, two employees and eight bills of different types. It then opens each report
 * derived from dlgReportBase over January and February and checks one grid cell and the text of
 * its totals label. Open creates the report by type, docks it and sets its from and to editors,
 * which reload it; Cell finds a row by the text of its first column. In every figure checked, the
 * 转出 of 999 is left out, while the 应收入账 of 300 counts as income.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BrideDex.Utility;
using CashFlowManager.Data;
using CashFlowManager.Report;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DockTheme;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace CashFlowManager.Tests
{
    /// <summary>
    /// The nine summary reports on one set of bills over January and February 2024, each docked as the program shows it.
    /// </summary>
    public class ReportSummaryTests : IDisposable
    {
        private static readonly string dbFile = Ini.IniAppPath() + "/CashFlow.db";

        public ReportSummaryTests()
        {
            DataMgr.Ins.CloseDb();
            File.Delete(dbFile);
            DataMgr db = DataMgr.Ins;
            db.ExecuteNonQuery("INSERT INTO 账户 (账户名称) VALUES ('现金'), ('工行')");
            db.ExecuteNonQuery("INSERT INTO 客户 (客户名称, 初始应收) VALUES ('渤海商行', 100), ('远东贸易', 0)");
            db.ExecuteNonQuery("INSERT INTO CF_SubjectType (ID, SName, State) VALUES (1, '销售收入', 1), (2, '办公费', 1)");
            db.ExecuteNonQuery("INSERT INTO 员工 (姓名) VALUES ('张经理'), ('李经理')");
            // account, subject, customer, income, expense, date, type, handler, raised, booked, still owed
            object[][] bills =
            {
                new object[] { 1, 1, 1, 1000, 0, new DateTime(2024, 1, 10), OperType.收入, 1, 0, 0, 0 },
                new object[] { 2, 1, 2, 500, 0, new DateTime(2024, 1, 20), OperType.收入, 2, 0, 0, 0 },
                new object[] { 1, 2, 1, 0, 200, new DateTime(2024, 1, 25), OperType.支出, 1, 0, 0, 0 },
                new object[] { 2, 1, 1, 300, 0, new DateTime(2024, 2, 5), OperType.其他收入, 1, 0, 0, 0 },
                new object[] { 1, 2, 2, 0, 150, new DateTime(2024, 2, 15), OperType.支出, 2, 0, 0, 0 },
                new object[] { 1, 1, 1, 0, 999, new DateTime(2024, 2, 16), OperType.转出, 1, 0, 0, 0 },
                new object[] { 1, 1, 1, 0, 0, new DateTime(2024, 2, 1), OperType.应收款项, 1, 800, 300, 500 },
                new object[] { 1, 1, 1, 300, 0, new DateTime(2024, 2, 20), OperType.应收入账, 1, 0, 0, 0 },
            };
            // Each row is bound in the column order given by the comment above the array, with the
            // type stored as its integer value.
            foreach (object[] b in bills)
                db.ExecuteNonQuery("INSERT INTO 收支 (账户ID, 科目ID, 客户ID, 收入, 支出, 日期, 类型ID, 经手人ID, 应收应付, 入账金额, 尚欠金额)" +
                    " VALUES (@a, @k, @c, @i, @o, @d, @t, @h, @r, @b, @s)", "a", b[0], "k", b[1], "c", b[2], "i", b[3], "o", b[4],
                    "d", b[5], "t", (int)(OperType)b[6], "h", b[7], "r", b[8], "b", b[9], "s", b[10]);
        }

        public void Dispose()
        {
            DataMgr.Ins.CloseDb();
            File.Delete(dbFile);
        }

        private static dlgReportBase Open(Type report, DateTime from, DateTime to)
        {
            // CreateInstance needs a public parameterless constructor on each report type.
            dlgReportBase content = Ui.Dock((dlgReportBase)Activator.CreateInstance(report));
            SetRange(content, from, to);
            return content;
        }

        private static void SetRange(Control report, DateTime from, DateTime to)
        {
            Ui.Find<DateEdit>(report, "fromEdit").DateTime = from;
            Ui.Find<DateEdit>(report, "toEdit").DateTime = to;
        }

        private static GridView View(Control report)
        {
            return (GridView)Ui.Find<GridControl>(report, "gridControl").MainView;
        }

        /// <summary>The value of field in the row whose first column shows key.</summary>
        private static double Cell(Control report, string key, string field)
        {
            GridView view = View(report);
            // The key is compared as text, so month labels, names and numbers all match the same
            // way; Single throws unless exactly one row has it.
            int row = Enumerable.Range(0, view.RowCount).Single(i => Convert.ToString(view.GetRowCellValue(i, view.Columns[0].FieldName)) == key);
            return Convert.ToDouble(view.GetRowCellValue(row, field));
        }

        private static string Totals(Control report)
        {
            return Ui.Find<LabelControl>(report, "totalLabel").Text;
        }

        private static readonly DateTime jan1 = new DateTime(2024, 1, 1), feb29 = new DateTime(2024, 2, 29);

        /// <summary>
        /// Totals: income is 1000 + 500 + 300 + 300 = 2100 (the 应收入账 counted, the 转出 not), expense
        /// is 200 + 150 = 350, and net is 1750. January income is 1000 + 500 = 1500. Customer 1 has
        /// 1000 + 300 + 300 = 1600, of which 600 is in February. The 150 expense belongs to
        /// employee 2. All 2100 of income is subject 1, hence its share of 100, and its expense of
        /// 0.
        /// </summary>
        [Theory]
        [InlineData(typeof(dlgCollectMonth), "2024-01", "收入", 1500, "收入：2100.00　支出：350.00　净额：1750.00")]
        [InlineData(typeof(dlgCustomerInOut), "渤海商行", "收入", 1600, "收入：2100.00　支出：350.00")]
        [InlineData(typeof(dlgCustomerGeneralAccount), "渤海商行", "尚欠金额", 500, "初始应收：100.00　本期应收：800.00　本期入账：300.00")]
        [InlineData(typeof(dlgCustomerStructAnalyse), "远东贸易", "金额", 500, "金额：2100.00　占比：100.00")]
        [InlineData(typeof(dlgCustomerTrendAnalyse), "2024-02", "收入", 600, "收入：1600.00　支出：200.00")]
        [InlineData(typeof(dlgSubjectStrure), "销售收入", "占比", 100, "金额：2100.00")]
        [InlineData(typeof(dlgSubjectTrend), "2024-01", "收入", 1500, "收入：2100.00　支出：0.00")]
        [InlineData(typeof(dlgSubjectSta), "办公费", "支出", 350, "收入：2100.00　支出：350.00")]
        [InlineData(typeof(dlgEmployeeSta), "李经理", "支出", 150, "收入：2100.00　支出：350.00")]
        public void EachReportShowsTheFiguresOfTheIncomeAndExpenseBillsInTheRange(Type report, string key, string field, double value, string totals)
        {
            Ui.Run(() =>
            {
                dlgReportBase dlg = Open(report, jan1, feb29);
                // Compared to two decimal places.
                Assert.Equal(value, Cell(dlg, key, field), 2);
                // Contains rather than Equal, so the label may hold more text around the expected
                // totals.
                Assert.Contains(totals, Totals(dlg));
            });
        }

        [Fact]
        public void AChangeOfRangeKindOrItemReloadsAndAnEmptyRangeShowsNoRowsAndZeroTotals()
        {
            Ui.Run(() =>
            {
                dlgReportBase month = Open(typeof(dlgCollectMonth), jan1, feb29);
                // February alone leaves one month row, with 300 + 300 of income and 150 of
                // expense.
                SetRange(month, new DateTime(2024, 2, 1), feb29);
                Assert.Equal(1, View(month).RowCount);
                Assert.Contains("收入：600.00　支出：150.00", Totals(month));

                dlgReportBase share = Open(typeof(dlgCustomerStructAnalyse), jan1, feb29);
                // Kind index 1 switches the share report to expenses: customer 1 has 200 and
                // customer 2 has 150 of the 350, about 42.86 percent.
                Ui.Find<ComboBoxEdit>(share, "kindEdit").SelectedIndex = 1;
                Assert.Equal(200, Cell(share, "渤海商行", "金额"), 2);
                Assert.Equal(150 * 100 / 350.0, Cell(share, "远东贸易", "占比"), 2);
                // Grid and chart are bound to the same table object.
                Assert.Same(View(share).GridControl.DataSource, Ui.Find<ChartControl>(share, "chartControl").DataSource);

                dlgReportBase trend = Open(typeof(dlgCustomerTrendAnalyse), jan1, feb29);
                // Item index 1 switches the trend to customer 2, whose February expense is 150.
                Ui.Find<ComboBoxEdit>(trend, "itemEdit").SelectedIndex = 1;
                Assert.Equal(150, Cell(trend, "2024-02", "支出"), 2);
                Assert.Same(View(trend).GridControl.DataSource, Ui.Find<ChartControl>(trend, "chartControl").DataSource);

                // Every direct subclass of dlgReportBase in the assembly is opened over a year
                // with no bills; each must show no rows, and each full-width-space-separated part
                // of its totals after the first must end in ：0.00.
                foreach (Type report in typeof(dlgReportBase).Assembly.GetTypes().Where(t => t.BaseType == typeof(dlgReportBase)))
                {
                    dlgReportBase dlg = Open(report, new DateTime(2023, 1, 1), new DateTime(2023, 12, 31));
                    Assert.Equal(0, View(dlg).RowCount);
                    Assert.DoesNotContain(Totals(dlg).Split('　').Skip(1), t => !t.EndsWith("：0.00"));
                }
            });
        }

        /// <summary>Types the path into the next save dialog and saves.</summary>
        private static void SaveAs(string path)
        {
            // The timer polls every 50 ms until a visible DialogForm exists, then disposes itself
            // so the dialog is answered once.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form dlg = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm" && f.Visible);
                if (dlg == null)
                    return;
                timer.Dispose();
                List<Control> all = new List<Control>();
                // Breadth-first walk over all nested controls, since the name box and the button
                // need not be direct children of the form.
                for (Queue<Control> q = new Queue<Control>(new[] { dlg }); q.Count > 0;)
                    foreach (Control c in q.Dequeue().Controls) { all.Add(c); q.Enqueue(c); }
                all.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                all.OfType<Button>().First(b => b.Text.Contains("Save")).PerformClick();
            };
            timer.Start();
        }

        [Fact]
        public void PrintShowsThePreviewAndExportWritesTheShownRows()
        {
            string file = Path.Combine(Path.GetTempPath(), "客户收支" + Guid.NewGuid() + ".xls");
            Ui.Run(() =>
            {
                dlgReportBase dlg = Open(typeof(dlgCustomerInOut), jan1, feb29);
                dlg.Print(true);
                // Single also proves that only one preview form is open; the image in its
                // PictureBox is the rendered page.
                Form preview = Application.OpenForms.Cast<Form>().Single(f => f.Text == "打印预览");
                Assert.NotNull(preview.Controls.OfType<PictureBox>().Single().Image);

                SaveAs(file);
                dlg.Export();
            });
            // The file is read after Ui.Run returns, so the export has finished.
            string[] lines = File.ReadAllLines(file);
            File.Delete(file);
            // A header, then one tab-separated line per customer: 1600/200/1400 and 500/150/350,
            // with two decimals and no thousands separator.
            Assert.Equal(new[] { "客户\t收入\t支出\t净额", "渤海商行\t1600.00\t200.00\t1400.00", "远东贸易\t500.00\t150.00\t350.00" }, lines);
        }
    }
}
