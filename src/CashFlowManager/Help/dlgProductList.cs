/*
 * Document window with a one-row grid showing the program caption and the assembly version. The
 * untyped DataTable's column names match the grid columns' field names.
 */
using System.Data;
using BrideDex.Utility;
using CashFlowManager.Data;
using WeifenLuo.WinFormsUI.Docking;

namespace CashFlowManager.Help
{
    /// <summary>
    /// 产品列表：本程序的名称与版本
    /// </summary>
    public partial class dlgProductList : DockContent
    {
        public dlgProductList()
        {
            InitializeComponent();
            DataTable dt = new DataTable();
            dt.Columns.Add("产品");
            dt.Columns.Add("版本");
            dt.Rows.Add(SysCfg.AppCaption, App.AssemblyVersion);
            productGrid.DataSource = dt;
        }
    }
}
