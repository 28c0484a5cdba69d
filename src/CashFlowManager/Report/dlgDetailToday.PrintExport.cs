/*
 * Implements the refresh, print and Excel-export interfaces for this docking window. Only the
 * print entry has a body: it checks that the date and the query lookup are filled in, and if
 * either is missing it shows a failure message and stops.
 */
using Data_SQlite;
using DevExpress.XtraEditors.Controls;
using DllPub;
using BrideDex;
using BrideDex.Interface;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using dcn_Public;
using WeifenLuo.WinFormsUI.Docking;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using System.Data.SQLite;
using Data_Manage;
using DataBaseClass;
using DevExpress.XtraGrid;

namespace CashFlowManager.Report
{
    public partial class dlgDetailToday : DockContent, IRefresh, IPrint, IExport
    {
        #region 接口 IRefresh
        public void Refresh2()
        {
            
        }
        #endregion

        #region 接口 IPrint
        /// <summary>
        /// 打印对象接口
        /// </summary>
        public void PrintObject()
        {
            // Any one of these three conditions blocks printing. The checks short-circuit from
            // left to right, so the lookup's text is read only when the date is filled and the
            // lookup value is not null.
            if ((dateEdit日期.Text == "")
                || (gridLookUpEdit查询值.EditValue == null)
                || (gridLookUpEdit查询值.Text == "")
                )
            {
                dMsgBox.Desk.dFail("日期、查询值值不得为空值");
                return;
            }
        }
        #endregion
        #region 界面导出为EXCEL
        public void SaveAsXlsObject()
        {
        }


        #endregion
    }
}
