/*
 * Shows every employee from a database context in a docked grid and lets the user add, edit or
 * mark a default employee. The context is created in Load and is passed to the input dialog, so
 * grid rows and dialog edits share it. Load must run first: until then the context is null.
 * Focusing a row stores that record, and editing uses it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BrideDex;
using BrideDex.Interface;
using BrideDex.Entity;
using WeifenLuo.WinFormsUI.Docking;
using System.Drawing.Printing;
using System.Data;
using DevExpress.XtraEditors;

namespace CashFlowManager.Basic
{
    public partial class dlgEmployee : DockContent, BrideDex.Interface.IRefresh,BrideDex.Interface.IPrint, 
        BrideDex.Interface.IExport
    {
        /// <summary>
        /// Created only in Load and shared with the input dialog, so edits there change the same
        /// objects the grid shows.
        /// </summary>
        CashFlowManager.Data.BaseClass.CashFlowEntities DB;
        /// <summary>
        /// Stays null until a row is focused, and then edit does nothing.
        /// </summary>
        IDBBaseRecord m_currentData;

        public dlgEmployee()
        {
            InitializeComponent();

            gridView1.OptionsView.ColumnAutoWidth = false;
            gridView1.OptionsView.ShowFooter = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(DgvMain_FocusedRowChanged);

            gridView1.DoubleClick += new EventHandler(DgvMain_DoubleClick);
        }

        private void DgvMain_DoubleClick(object sender, EventArgs e)
        {
            Button_Edit_Click(null, null);
        }

        private void DgvMain_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // The `as` cast yields null when no row is focused or the row is not an IDBBaseRecord.
            m_currentData = gridView1.GetFocusedRow() as IDBBaseRecord;
        }

        private void dlgEmployee_Load(object sender, EventArgs e)
        {
            gridView1.OptionsView.ColumnAutoWidth = false;
            gridView1.OptionsView.ShowFooter = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            DB = new Data.BaseClass.CashFlowEntities();
            // The always-true filter keeps every row, and ToList makes a fixed list, so added
            // employees appear only after rebinding.
            gridControl1.DataSource = DB.Base_Employee.Where(s => true).ToList();
            repositoryItemCalcEdit1.Precision = Cmm.RepositoryItemCalculatePrecision;
            // This second editor shows fifteen decimals, so 1.5 displays as 1.500000000000000.
            repositoryItemCalcEdit2.Precision = 15;
            repositoryItemCalcEdit2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            repositoryItemCalcEdit2.DisplayFormat.FormatString = "n15"; 
            
        }

        private void Button_Edit_Click(object sender, EventArgs e)
        {
            if (m_currentData != null)
            {
                dlgInputEmployee dlg = new dlgInputEmployee(DB, m_currentData);
                dlg.ShowDialog();
                // The dialog edits the object already in the bound list, so repainting is enough
                // and no reload is needed.
                gridView1.RefreshData();
            }
        }


        private void Button_Add_Click(object sender, EventArgs e)
        {            
            dlgInputEmployee dlg = new dlgInputEmployee(DB,null);
            dlg.ShowDialog();
            // The grid holds a list loaded at start, so it is loaded again to show the new employee.
            gridControl1.DataSource = DB.Base_Employee.ToList();
            gridView1.RefreshData();
        }

        private void btnSetAsDefault_Click(object sender, EventArgs e)
        {
            // The grid's own context, which the edit dialog is also given.
            var db = DB;
            var rows = gridView1.GetSelectedRows();
            // The old default is cleared first. If no selected row is an Employee, no default
            // remains. With several selected, only the first Employee found in the returned rows
            // is set, because of the break.
            DataNCalcular.ClearDefaultEmployee(db);
            foreach (var r in rows)
            {
                var emp = gridView1.GetRow(r) as Data.Basic.Employee;
                if (emp != null)
                {
                    DataNCalcular.SetDefaultEmployee(db, emp);

                    break;
                }
            }
            // Rebinds the grid so the new default is shown.
            gridControl1.DataSource = db.Base_Employee.ToList();
        }
    }
}
