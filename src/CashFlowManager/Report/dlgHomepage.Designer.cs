using BrideDex.Interface;
using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace CashFlowManager.Report
{
    public partial class dlgHomepage : DockContent, IRefresh, IPrint, BrideDex.Interface.IExport
    {        
        private void SyncCheckBoxes(object sender, EventArgs e)
        {
            if (sender == checkSecond)
            {
                checkFirst.Checked = !checkSecond.Checked;
            }
            else if (sender == checkFirst)
            {
                checkSecond.Checked = !checkFirst.Checked;
            }
            SaveSubjectConfig();
        }
    }
}
