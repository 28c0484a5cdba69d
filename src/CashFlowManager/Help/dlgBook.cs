/*
 * Help topic window: the grid has one row per HelpType value. Double-clicking the grid and
 * pressing the open button both run OpenTopic, which shows help for the focused row.
 */
using System;
using System.Data;
using BrideDex.Utility;
using WeifenLuo.WinFormsUI.Docking;

namespace CashFlowManager.Help
{
    /// <summary>
    /// 操作帮助系统：列出帮助主题，双击或按“打开”在帮助文件中打开所选主题
    /// </summary>
    public partial class dlgBook : DockContent
    {
        public dlgBook()
        {
            InitializeComponent();
            DataTable dt = new DataTable();
            // The column is typed HelpType, so OpenTopic can cast the cell straight back to the
            // enum value.
            dt.Columns.Add("主题", typeof(HelpType));
            foreach (HelpType htType in Enum.GetValues(typeof(HelpType)))
                dt.Rows.Add(htType);
            topicGrid.DataSource = dt;
        }

        private void OpenTopic(object sender, EventArgs e)
        {
            DataRow dr = topicGridView.GetFocusedDataRow();
            if (dr != null)
                HelpManager.Instance.ShowHelp(this, (HelpType)dr["主题"]);
        }
    }
}
