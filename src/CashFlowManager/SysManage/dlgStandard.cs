/*
 * Fills the grid with OperType members as a small DataTable of ID and name, built once in the
 * constructor.
 */
using System;
using System.Data;
using CashFlowManager.Data;
using DevExpress.XtraEditors;

namespace CashFlowManager.SysManage
{
    /// <summary>
    /// 标准处理：本系统按标准处理的业务（单据类型），即收支表的类型ID
    /// </summary>
    public partial class dlgStandard : XtraForm
    {
        public dlgStandard()
        {
            InitializeComponent();
            DataTable dt = new DataTable();
            // These column names must match the grid columns' FieldName values, or the columns
            // show nothing.
            dt.Columns.Add("类型ID", typeof(int));
            dt.Columns.Add("业务", typeof(string));
            foreach (OperType type in Enum.GetValues(typeof(OperType)))
            {
                // The enum's underlying values are compared, so 删除 and every member after it are
                // left out.
                if (type < OperType.删除)
                    dt.Rows.Add((int)type, type.ToString());
            }
            typeGrid.DataSource = dt;
        }
    }
}
