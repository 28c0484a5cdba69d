using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrideDex.Utility;
using CashFlowManager.Data;
using CashFlowManager.SybedorManager;
using CashFlowManager.TelvoNorr;
using DevExpress.XtraEditors;
using Xunit;

namespace CashFlowManager.Tests
{
    /// <summary>
    /// The bill dialogs, each opened modally as ShowOperDialog opens it and driven through its own controls, on a new
    /// DataMgr.Ins database holding two accounts, two customers and two employees.
    /// </summary>
    public class EntryDialogTests : IDisposable
    {
        private static readonly string dbFile = Ini.IniAppPath() + "/CashFlow.db";

        public EntryDialogTests()
        {
            DataMgr.Ins.CloseDb();
            File.Delete(dbFile);
            DataMgr.Ins.ExecuteNonQuery("INSERT INTO 账户 (账户名称, 初始金额, 账户余额) VALUES ('现金', 1000, 1000), ('工行卡', 5000, 5000)");
            DataMgr.Ins.ExecuteNonQuery("INSERT INTO 客户 (客户名称) VALUES ('渤海商行'), ('远东贸易')");
            DataMgr.Ins.ExecuteNonQuery("INSERT INTO 员工 (姓名) VALUES ('张三'), ('李四')");
            DataMgr.Ins.ExecuteNonQuery("INSERT INTO 支付方式 (Name) VALUES ('支票')");
        }

        public void Dispose()
        {
            SysCfg.Config_BillAddNotClear = false;
            SysCfg.Config_BillPrintPreview = false;
            SysCfg.m_strBillPerson = "";
            DataMgr.Ins.CloseDb();
            File.Delete(dbFile);
        }

        private static T Field<T>(object dlg, string name)
        {
            for (Type type = dlg.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (field != null)
                    return (T)field.GetValue(dlg);
            }
            throw new ArgumentException(name);
        }

        private static void Pick(Form dlg, string lookup, string name)
        {
            GridLookUpEdit edit = Field<GridLookUpEdit>(dlg, lookup);
            edit.SelectedIndex = edit.FindStringExact(name);
        }

        private static void Amount(Form dlg, string calc, decimal value)
        {
            Field<CalcEdit>(dlg, calc).Value = value;
        }

        private static void Save(Form dlg)
        {
            Field<SimpleButton>(dlg, "buttonSave").PerformClick();
        }

        /// <summary>Shows the dialog modally, runs the entry once it is open, then closes it; returns its result.</summary>
        private static DialogResult Show<T>(T dlg, Action<T> entry) where T : Form
        {
            Ui.OnDialog(entry);
            using (dlg)
                return dlg.ShowDialog();
        }

        /// <summary>Answers the next message box with OK and keeps its text.</summary>
        private static List<string> OnMessageBox()
        {
            List<string> texts = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.Visible);
                if (box == null)
                    return;
                timer.Dispose();
                texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                box.DialogResult = DialogResult.OK;
            };
            timer.Start();
            return texts;
        }

        private static DataTable Rows(string sql)
        {
            return DataMgr.Ins.ExecuteForTable(sql);
        }

        private static double Balance(string table, string column, long id)
        {
            return Convert.ToDouble(DataMgr.Ins.ExecuteScale("SELECT " + column + " FROM " + table + " WHERE ID=@id", "id", id));
        }

        // ---- 收入、支出、其他收入、其他支出 ----

        [Theory]
        [InlineData(OperType.收入, "收入", 1)]
        [InlineData(OperType.支出, "支出", -1)]
        [InlineData(OperType.其他收入, "收入", 1)]
        [InlineData(OperType.其他支出, "支出", -1)]
        public void InOutBillsAreSavedAndMoveTheAccountAndAZeroAmountIsRefused(OperType type, string column, int sign)
        {
            Ui.Run(() =>
            {
                dlgInOutIn dlg = type == OperType.收入 ? new dlgInOutIn() : type == OperType.支出 ? new dlgInOutOut()
                    : type == OperType.其他收入 ? (dlgInOutIn)new dlgIncomeExpenseIncome() : new dlgIncomeExpenseExpense();
                List<string> said = null;
                DialogResult result = Show(dlg, d =>
                {
                    Pick(d, "gridLookUpEdit交易账户", "现金");
                    Pick(d, "gridLookUpEdit客户", "渤海商行");
                    Amount(d, "calcEdit金额", 200);
                    Field<MemoEdit>(d, "textEdit备注").Text = "货款";
                    Save(d);
                    Assert.Equal(0m, Field<CalcEdit>(d, "calcEdit金额").Value);
                    Pick(d, "gridLookUpEdit交易账户", "工行卡");
                    Amount(d, "calcEdit金额", 50.5m);
                    Save(d);
                    Assert.Equal(5000 + sign * 50.5m, Field<CalcEdit>(d, "calcEdit账户余额").Value);
                    said = OnMessageBox();
                    Save(d);
                });

                Assert.Equal(DialogResult.OK, result);
                Assert.Equal(new[] { "金额必须大于零！" }, said);
                DataTable rows = Rows("SELECT * FROM 收支 ORDER BY ID");
                Assert.Equal(2, rows.Rows.Count);
                Assert.Equal((long)type, rows.Rows[0]["类型ID"]);
                Assert.Equal(200.0, rows.Rows[0][column]);
                Assert.Equal(1L, rows.Rows[0]["客户ID"]);
                Assert.Equal("货款", rows.Rows[0]["摘要"]);
                Assert.Equal(DateTime.Today.ToString("yyyyMMdd") + "001", rows.Rows[0]["单据编号"]);
                Assert.Equal(DateTime.Today.ToString("yyyyMMdd") + "002", rows.Rows[1]["单据编号"]);
                Assert.Equal(1000 + sign * 200.0, Balance("账户", "账户余额", 1));
                Assert.Equal(5000 + sign * 50.5, Balance("账户", "账户余额", 2));
                Assert.Equal(0.0, Balance("客户", "应收应付", 1));
            });
        }
    }
}
