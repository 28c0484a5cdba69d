using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrideDex.Utility;
using CashFlowManager.Basic;
using CashFlowManager.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Xunit;

namespace CashFlowManager.Tests
{
    /// <summary>
    /// The subject-type screen on the program's database. Its load SQL and most of its column names are hidden
    /// strings, which the stand-in gives as "": the screen's own load then gives an empty table. Where a test needs
    /// nodes, it binds the table the load would give, with the columns the code names in plain text (ID, SName,
    /// State, FlagState, GroupType, Name) and the tree's parent field ParentID.
    /// </summary>
    public class SubjectTypeTests : IDisposable
    {
        private static readonly string DbFile = Ini.IniAppPath() + "/CashFlow.db";

        public SubjectTypeTests()
        {
            DataMgr.Instance.CloseDb();
            File.Delete(DbFile);
        }

        public void Dispose()
        {
            DataMgr.Instance.CloseDb();
            File.Delete(DbFile);
        }

        private static dlgSubjectType Open()
        {
            dlgSubjectType dlg = new dlgSubjectType();
            dlg.Show();
            return dlg;
        }

        /// <summary>
        /// Root 收入 (1) with 工资 (2, which holds 加班费 4) and 奖金 (3).
        /// </summary>
        private static DataTable Bind(dlgSubjectType dlg)
        {
            DataTable table = new DataTable();
            foreach (string column in new[] { "ID", "ParentID", "SName", "Name", "State", "FlagState", "GroupType" })
                table.Columns.Add(column, column == "ID" || column == "ParentID" || column == "State" ? typeof(long) : typeof(string));
            table.Rows.Add(1L, -1L, "收入", "收入", 1L, "○", "收入科目");
            table.Rows.Add(2L, 1L, "工资", "工资", 1L, "○", "收入科目");
            table.Rows.Add(3L, 1L, "奖金", "奖金", 0L, "", "收入科目");
            table.Rows.Add(4L, 2L, "加班费", "加班费", 1L, "○", "收入科目");
            table.AcceptChanges();
            Tree(dlg).DataSource = table;
            Tree(dlg).ExpandAll();
            return table;
        }

        private static TreeList Tree(dlgSubjectType dlg)
        {
            return Ui.Find<TreeList>(dlg, "treeList");
        }

        private static TreeListNode Node(dlgSubjectType dlg, long id)
        {
            return All(Tree(dlg).Nodes).Single(n => (long)n.GetValue("ID") == id);
        }

        private static IEnumerable<TreeListNode> All(TreeListNodes nodes)
        {
            foreach (TreeListNode node in nodes)
            {
                yield return node;
                foreach (TreeListNode child in All(node.Nodes))
                    yield return child;
            }
        }

        /// <summary>
        /// Focuses a node as a click would. For a node below the root the screen's handler unboxes the kind read
        /// from a hidden column, which the tree gives as null: that NullReferenceException is the only one let by.
        /// </summary>
        private static void Focus(dlgSubjectType dlg, TreeListNode node)
        {
            Exception error = Record.Exception(() => Tree(dlg).FocusedNode = node);
            Assert.True(error == null || (error is NullReferenceException && node.Level > 0), error == null ? "" : error.ToString());
            Assert.Same(node, Tree(dlg).FocusedNode);
        }

        private static void Click(dlgSubjectType dlg, string button)
        {
            Ui.Find<SimpleButton>(dlg, button).PerformClick();
        }

        /// <summary>
        /// Runs the action and answers every message box it opens; returns how many were answered.
        /// </summary>
        private static int AnswerBoxes(DialogResult answer, Action action)
        {
            HashSet<Form> answered = new HashSet<Form>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.Visible).ToList())
                    if (answered.Add(box))
                        box.DialogResult = answer;
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return answered.Count;
        }

        [Fact]
        public void TreeLoadsForTheCheckedKind()
        {
            Ui.Run(() =>
            {
                // An empty subject table: its max(ID) is NULL.
                dlgSubjectType dlg = Open();
                CheckEdit income = Ui.Find<CheckEdit>(dlg, "incomeOptionCheckBox");
                CheckEdit expense = Ui.Find<CheckEdit>(dlg, "expenseOptionCheckBox");
                CheckEdit both = Ui.Find<CheckEdit>(dlg, "incomeExpenseOptionCheckBox");
                ComboBoxEdit kind = Ui.Find<ComboBoxEdit>(dlg, "subjectTypeComboBox");
                Assert.True(income.Checked);
                DataTable incomeTable = Assert.IsType<DataTable>(Tree(dlg).DataSource);

                expense.Checked = true;
                Assert.False(income.Checked);
                Assert.Equal(1, kind.SelectedIndex);
                DataTable expenseTable = Assert.IsType<DataTable>(Tree(dlg).DataSource);
                Assert.NotSame(incomeTable, expenseTable);

                both.Checked = true;
                Assert.False(expense.Checked);
                Assert.Equal(2, kind.SelectedIndex);
                Assert.NotSame(expenseTable, Tree(dlg).DataSource);
            });
        }

        [Fact]
        public void AddChecksTheNameAndTheFocusedNode()
        {
            DataMgr.Instance.ExecuteNonQuery("INSERT INTO CF_SubjectType (ID, SName, State) VALUES (1, @a, 1), (2, @b, 1)", "a", "收入", "b", "工资");
            Ui.Run(() =>
            {
                dlgSubjectType dlg = Open();
                TextEdit name = Ui.Find<TextEdit>(dlg, "nameEdit");

                // Nothing in the tree: no node to add under.
                name.Text = "奖金";
                Assert.Equal(1, AnswerBoxes(DialogResult.OK, () => Click(dlg, "addButton")));

                DataTable table = Bind(dlg);
                Assert.Same(Node(dlg, 1), Tree(dlg).FocusedNode);

                // The harmless mistake: no name.
                name.Text = "  ";
                Assert.Equal(1, AnswerBoxes(DialogResult.OK, () => Click(dlg, "addButton")));
                Assert.Equal(4, table.Rows.Count);

                // A name its siblings already have.
                name.Text = "工资";
                Assert.Equal(0, AnswerBoxes(DialogResult.OK, () => Click(dlg, "addButton")));
                Assert.Equal(4, table.Rows.Count);

                // Below level 3 nothing can be added.
                DataRow deep = table.Rows.Add(5L, 4L, "夜班", "夜班", 1L, "○", "收入科目");
                Focus(dlg, Node(dlg, 5));
                Assert.Equal(3, Node(dlg, 5).Level);
                name.Text = "夜班补贴";
                Assert.Equal(1, AnswerBoxes(DialogResult.OK, () => Click(dlg, "addButton")));
                Assert.Equal(5, table.Rows.Count);

                // A new name under the root gets as far as the parent column, whose name is hidden.
                Focus(dlg, Node(dlg, 1));
                name.Text = "奖金2";
                Assert.Throws<ArgumentException>(() => Click(dlg, "addButton"));
                Assert.Equal(5, table.Rows.Count);
            });
        }

        [Fact]
        public void RenameWritesTheNodeRowButNotTheRootNorASiblingName()
        {
            Ui.Run(() =>
            {
                dlgSubjectType dlg = Open();
                DataTable table = Bind(dlg);
                TextEdit name = Ui.Find<TextEdit>(dlg, "nameEdit");
                CheckEdit include = Ui.Find<CheckEdit>(dlg, "includeCheckBox");

                // The root is refused.
                name.Text = "收入类";
                Assert.Equal(1, AnswerBoxes(DialogResult.OK, () => Click(dlg, "editButton")));
                Assert.Equal("收入", table.Rows[0]["SName"]);

                Focus(dlg, Node(dlg, 3));
                Assert.Equal(0, Ui.Find<ComboBoxEdit>(dlg, "subjectTypeComboBox").SelectedIndex);

                // A sibling's name is refused.
                name.Text = "工资";
                Assert.Equal(0, AnswerBoxes(DialogResult.OK, () => Click(dlg, "editButton")));
                Assert.Equal("奖金", table.Rows[2]["SName"]);
                Assert.Equal(DataRowState.Unchanged, table.Rows[2].RowState);

                name.Text = " 年终奖 ";
                include.Checked = true;
                Assert.Equal(0, AnswerBoxes(DialogResult.OK, () => Click(dlg, "editButton")));
                DataRow row = table.Rows[2];
                Assert.Equal(DataRowState.Modified, row.RowState);
                Assert.Equal("年终奖", row["SName"]);
                Assert.Equal(1L, row["State"]);
                Assert.Equal("○", row["FlagState"]);
                Assert.Equal("收入科目", row["GroupType"]);
                Assert.Same(Node(dlg, 3), Tree(dlg).FocusedNode);
                Assert.Equal(DataRowState.Unchanged, table.Rows[1].RowState);

                // A change of kind writes the name too, then stops at the kind column, whose name is hidden.
                Focus(dlg, Node(dlg, 4));
                name.Text = "夜班费";
                Ui.Find<ComboBoxEdit>(dlg, "subjectTypeComboBox").SelectedIndex = 1;
                Assert.Throws<ArgumentException>(() => Click(dlg, "editButton"));
                Assert.Equal("夜班费", table.Rows[3]["SName"]);
            });
        }

        [Fact]
        public void DeleteRemovesTheBranchOnlyAfterYes()
        {
            DataMgr.Instance.ExecuteNonQuery("INSERT INTO CF_SubjectType (ID, SName, State) VALUES (1, @a, 1), (2, @b, 1)", "a", "收入", "b", "工资");
            Ui.Run(() =>
            {
                dlgSubjectType dlg = Open();
                DataTable table = Bind(dlg);

                // The root is refused.
                Assert.Equal(1, AnswerBoxes(DialogResult.OK, () => Click(dlg, "deleteButton")));
                Assert.Equal(2, Node(dlg, 1).Nodes.Count);

                Focus(dlg, Node(dlg, 2));
                Assert.Equal(1, AnswerBoxes(DialogResult.No, () => Click(dlg, "deleteButton")));
                Assert.Equal(2, Node(dlg, 1).Nodes.Count);
                Assert.Equal(DataRowState.Unchanged, table.Rows[1].RowState);

                Assert.Equal(1, AnswerBoxes(DialogResult.Yes, () => Click(dlg, "deleteButton")));
                Assert.Equal(new long[] { 3 }, Node(dlg, 1).Nodes.Cast<TreeListNode>().Select(n => (long)n.GetValue("ID")));
                Assert.Equal(DataRowState.Deleted, table.Rows[1].RowState);
                Assert.Equal(DataRowState.Deleted, table.Rows[3].RowState);
                Assert.Equal(DataRowState.Unchanged, table.Rows[2].RowState);
                Assert.Same(Node(dlg, 1), Tree(dlg).FocusedNode);

                // Saving stops at the key column, whose name is hidden, before any statement runs.
                Assert.Throws<ArgumentException>(() => Click(dlg, "okButton"));
                Assert.Equal(2L, DataMgr.Instance.ExecuteScale("SELECT COUNT(*) FROM CF_SubjectType"));
                Assert.True(dlg.Visible);
            });
        }

        [Fact]
        public void FilterKeepsTheMatchingNamesAndItsButtonClearsIt()
        {
            Ui.Run(() =>
            {
                dlgSubjectType dlg = Open();
                DataTable table = Bind(dlg);
                ButtonEdit search = Ui.Find<ButtonEdit>(dlg, "searchEdit");

                search.Text = "工";
                Assert.Equal(new long[] { 2 }, All(Tree(dlg).Nodes).Select(n => (long)n.GetValue("ID")));

                // Quotes and wildcards are plain text.
                search.Text = "奖'*[%";
                Assert.Empty(All(Tree(dlg).Nodes));

                Control button = search.Controls.Cast<Control>().Single();
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(button, new object[] { EventArgs.Empty });
                Assert.Equal("", search.Text);
                Assert.Equal(4, All(Tree(dlg).Nodes).Count());
            });
        }
    }
}
