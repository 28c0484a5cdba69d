/*
 * Keeps this docked dialog's two filter check boxes from both being cleared. A change that leaves
 * at least one box ticked refreshes the view. A change that clears the last one ticks the other
 * box back on instead of refreshing. Disposal releases the component container, then the base
 * docking content.
 */
using System;
using System.Data.SQLite;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using CashFlowManager.TelvoNorr;
using BrideDex.Interface;
using BrideDex;
namespace CashFlowManager.TelvoNorr {
    public partial class dlgRecPay : WeifenLuo.WinFormsUI.Docking.DockContent, BrideDex.Interface.IRefresh, BrideDex.Interface.IPrint, BrideDex.Interface.IExport
    {
        private void OnPendingCheckChanged(object sender, EventArgs e)
        {
            if(this.pendingCheck.Checked || this.settledCheck.Checked)
            {
               this.RefreshView();
               return;
            }

            // Settled is restored only when both boxes are clear, so the filter never ends up
            // empty.
            this.settledCheck.Checked = true;

        }

        private void OnSettledCheckChanged(object sender, EventArgs e)
        {
            if(this.pendingCheck.Checked || this.settledCheck.Checked)
            {
               this.RefreshView();
               return;
            }

            // Same rule as above, but this handler re-ticks pendingCheck rather than
            // settledCheck.
            this.pendingCheck.Checked = true;
        }

       protected override void Dispose(bool disposing) {
           if (disposing)
            {
                // The container can be null, so the check guards against a null dereference.
                if (components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
