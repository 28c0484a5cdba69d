/*
 * Shows today's income and expense records in a dockable grid, which can be refreshed, printed and
 * exported. RefreshTheData queries the records dated from today's midnight up to tomorrow's
 * midnight and adds the extra condition that GetCheckFilter builds from seven check boxes.
 * Selecting a category sets which lookup columns the query-value editor shows, using a
 * name-to-index table on SubjectIndex that is created on first use. GetTableName turns the chosen
 * query value and category into a condition string.
 */
namespace CashFlowManager.Report {
    using System;
    using System.Collections.Generic;
    using CashFlowManager.Data;
    using CashFlowManager.TempInstance;
    
    
    /// <summary>
    /// 当天账目流水
    /// </summary>
    public partial class dlgDetailToday : WeifenLuo.WinFormsUI.Docking.DockContent, BrideDex.Interface.IRefresh, BrideDex.Interface.IPrint, BrideDex.Interface.IExport {
        
        public dlgDetailToday() {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// 列出今天的收支记录
        /// </summary>
        public void RefreshTheData(object sender, EventArgs e) {
            // The range is half-open, so every time of day today matches and nothing from tomorrow
            // does: if today is the 5th, 5th 00:00 is included and 6th 00:00 is not. The filter
            // text is appended inside the WHERE clause, and the two parameters follow the query as
            // alternating names and values.
            this.gridControl流水.DataSource = DataMgr.Instance.ExecuteForTable(RXCashAll.GetMasterHtmlQuery("WHERE 日期 >= @from AND 日期 < @to" + this.GetCheckFilter()),
                "from", DateTime.Today, "to", DateTime.Today.AddDays(1));
        }
        
        public void Print(bool bPreview) {
            // Printing and exporting both hand the grid and the tab caption to ThisPublic, so the
            // output carries the same title as the tab.
            ThisPublic.Print(this.gridControl流水, this.TabText);
        }
        
        /// <summary>
        /// Exports the same grid and caption that Print uses.
        /// </summary>
        public void Export() {
            ThisPublic.Export(this.gridControl流水, this.TabText);
        }
        
        /// <summary>
        /// SQL查询的附加条件
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected string GetCheckFilter() {
            // Returns an empty string when no extra condition applies, so the caller's WHERE
            // clause stays as it is.
            string str = "";
            string str2 = "";
            // With all seven boxes checked, no rows are excluded, so no condition is added.
            if (((this.A3I7BD9G04.Checked == true) && (this.o4m74D8C1r.Checked == true) && (this.FOv7eTsfcR.Checked == true)
                        && (this.N3K75uBINE.Checked == true) && (this.zRY70GgU1e.Checked == true)
                        && (this.see7c16yCW.Checked == true) && (this.LBq7fSSQkT.Checked == true))) {
                return str;
            }
            // With no box checked, no condition is added either, so the grid shows every record
            // for today, the same as with all boxes checked.
            if (((this.A3I7BD9G04.Checked == false) && (this.o4m74D8C1r.Checked == false) && (this.FOv7eTsfcR.Checked == false)
                        && (this.N3K75uBINE.Checked == false) && (this.zRY70GgU1e.Checked == false)
                        && (this.see7c16yCW.Checked == false) && (this.LBq7fSSQkT.Checked == false))) {
                return str;
            }
            // Each checked box appends its own fragment to str2, in a fixed order.
            if ((this.A3I7BD9G04.Checked == true)) {
                str2 = string.Format("", 1, 5, 13);
            }
            if ((this.o4m74D8C1r.Checked == true)) {
                str2 = (str2 + string.Format("", 2, 6, 14));
            }
            if ((this.FOv7eTsfcR.Checked == true)) {
                str2 = (str2 + string.Format("", 3, 4));
            }
            if ((this.N3K75uBINE.Checked == true)) {
                str2 = (str2 + string.Format("", 7));
            }
            if ((this.zRY70GgU1e.Checked == true)) {
                str2 = (str2 + string.Format("", 8));
            }
            if ((this.see7c16yCW.Checked == true)) {
                str2 = (str2 + string.Format("", 11));
            }
            if ((this.LBq7fSSQkT.Checked == true)) {
                str2 = (str2 + string.Format("", 12));
            }
            // Drops the last character of the joined fragments before they are wrapped.
            str2 = str2.Remove(str2.Length - 1);
            // Wraps the joined fragments in double parentheses behind " and ", so they attach to
            // the date range in RefreshTheData.
            str = string.Format(" and (({0}))", str2);
            return str;
        }
        
        /// <summary>
        /// 根据其他条件, 生成查询值列表的条件
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string GetTableName() {
            string str, str2;
            // A null edit value and the editor's placeholder NullText are both treated as no
            // value, which returns an empty string.
            str2 = ((this.gridLookUpEdit查询值.EditValue == null) ? "" : this.gridLookUpEdit查询值.EditValue.ToString());
            if ((str2.Equals(this.gridLookUpEdit查询值.Properties.NullText) == true)) {
                str2 = "";
            }
            if (string.IsNullOrEmpty(str2)) {
                return str2;
            }
            // Doubles each double quote in the value so it can sit inside the quoted text of the
            // condition.
            string value = str2.Replace("\"", "\"\"");
            str = "";
            // When a category is selected, the condition uses only that item's Key as its source.
            if ((this.comboBoxEdit科目分类.SelectedIndex >= 0)) {
                BrideDex.Dev.KeyValuePairEx<string, string> tmpItem = (this.comboBoxEdit科目分类.SelectedItem as BrideDex.Dev.KeyValuePairEx<string, string>);
                str = ("From (" + tmpItem.Key + ") where 查询值=\\\"" + value);
                return str;
            }
            // With no category selected, one fragment is built for each entry in this list and the
            // fragments are joined.
            string[] allTable = new string[9];
            allTable[0] = "";
            allTable[1] = "";
            allTable[2] = "操作日期";
            allTable[3] = "备注";
            allTable[4] = "";
            allTable[5] = "项目";
            allTable[6] = "操作人";
            allTable[7] = "摘要";
            allTable[8] = "";
            foreach (string str3 in allTable) {
                str += ("From (" + str3 + ") where 查询值 REGEXP \\\"" + value);
            }
            // Strips the first three characters of the joined text.
            str = str.Substring(3);
            return str;
        }
        
        /// <summary>
        /// 定义查询字段
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void comboBoxEdit科目分类_SelectedIndexChanged(object sender, EventArgs e) {
            // Clearing the category also clears the lookup editor's columns and data, so no stale
            // choices stay.
            if ((this.comboBoxEdit科目分类.EditValue == null)) {
                this.gridLookUpEdit查询值.清空查询列();
                this.gridLookUpEdit查询值.清空查询数据();
                return;
            }
            if ((this.comboBoxEdit科目分类.SelectedIndex < 0)) {
                return;
            }
            BrideDex.Dev.KeyValuePairEx<string, string> tmpItem = (this.comboBoxEdit科目分类.SelectedItem as BrideDex.Dev.KeyValuePairEx<string, string>);
            string key = tmpItem.Key;
            if ((key == null)) {
                return;
            }
            // The table is static on SubjectIndex, so it is built once and then shared.
            if ((SubjectIndex.科目类型名称交换表 == null)) {
                Dictionary<string, int> dictionary = new Dictionary<string, int>(7);
                dictionary.Add("操作日期", 0);
                dictionary.Add("", 1);
                dictionary.Add("摘要", 2);
                dictionary.Add("项目", 3);
                dictionary.Add("操作人", 4);
                dictionary.Add("备注", 5);
                dictionary.Add("", 6);
                SubjectIndex.科目类型名称交换表 = dictionary;
            }
            int index;
            // Keys that are not in the table leave the editor unchanged.
            if ((SubjectIndex.科目类型名称交换表.TryGetValue(key, out index) == false)) {
                return;
            }
            switch (index) {
                case 0:
                    this.gridLookUpEdit查询值.清空查询列();
                    this.gridLookUpEdit查询值.设置日期查询列(false, true, false);
                    break;
                case 1:
                    this.gridLookUpEdit查询值.清空查询列();
                    this.gridLookUpEdit查询值.设置账户查询列(true, true, false);
                    break;
                case 2:
                    this.gridLookUpEdit查询值.清空查询列();
                    this.gridLookUpEdit查询值.设置科目查询列(CashFlowManager.Data.SubjectType.全部科目, false, true, false);
                    break;
                case 3:
                    this.gridLookUpEdit查询值.清空查询列();
                    this.gridLookUpEdit查询值.设置项目查询列(false, true, false);
                    break;
                // Both of these categories use the plain-text lookup columns.
                case 4:
                case 5:
                    this.gridLookUpEdit查询值.清空查询列();
                    this.gridLookUpEdit查询值.设置文本查询列(false, true, false);
                    break;
                case 6:
                    this.gridLookUpEdit查询值.清空查询列();
                    this.gridLookUpEdit查询值.设置其他查询列(false, true, false);
                    break;
            }
        }
        
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing) {
            // Frees the designer's components only on an explicit dispose, then lets the base
            // class release the form.
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
