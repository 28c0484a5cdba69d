/*
 * Opens the main window's docked report and data-entry panes, plus two modal loan dialogs. Each
 * docked opener passes a string key to ExistsDockForm. It builds a new pane and hands it to
 * ShowDockContent only when that call returns false, so calling an opener again while the key is
 * still reported does not create a second pane. Report panes and the welcome pane are keyed by
 * their type's full name, while entry panes are keyed by a fixed caption literal. The loan dialogs
 * run modally instead and repaint the main window through RefreshMainWindow after an OK result.
 */
using System.Windows.Forms;
using BrideDex;
using WeifenLuo.WinFormsUI.Docking;

namespace CashFlowManager
{
    public partial class Main : Form
    {
        /// <summary>
        /// Type.ToString() returns the namespace-qualified name, so the key is the report class's
        /// full name. Renaming the class or moving it to another namespace changes the key for this
        /// and every opener built the same way.
        /// </summary>
        private void OpenCollectMonthReport()
        {
            if (!ExistsDockForm(typeof(Report.dlgCollectMonth).ToString()))
            {
                ShowDockContent(new Report.dlgCollectMonth());
            }
        }

        private void OpenCustomerInOutReport()
        {
            if (!ExistsDockForm(typeof(Report.dlgCustomerInOut).ToString()))
            {
                ShowDockContent(new Report.dlgCustomerInOut());
            }
        }

        private void OpenCustomerGeneralAccountReport()
        {
            if (!ExistsDockForm(typeof(Report.dlgCustomerGeneralAccount).ToString()))
            {
                ShowDockContent(new Report.dlgCustomerGeneralAccount());
            }
        }

        private void OpenTransHistoryReport()
        {
            if (!ExistsDockForm(typeof(Report.dlgDetailHistory).ToString()))
            {
                ShowDockContent(new Report.dlgDetailHistory());
            }
        }

        private void OpenRecPayAnalyseReport()
        {
            if (!ExistsDockForm(typeof(Report.dlgRecPayAnalyse).ToString()))
            {
                ShowDockContent(new Report.dlgRecPayAnalyse());
            }
        }

        private void OpenCustomerStructAnalyseReport()
        {
            //客户(货主、单位)结构分析 
            if (!ExistsDockForm(typeof(Report.dlgCustomerStructAnalyse).ToString()))
            {
                ShowDockContent(new Report.dlgCustomerStructAnalyse());
            }
        }

        private void OpenCustomerTrendAnalyseReport()
        {
            if (!ExistsDockForm(typeof(Report.dlgCustomerTrendAnalyse).ToString()))
            {
                ShowDockContent(new Report.dlgCustomerTrendAnalyse());
            }
        }

        private void OpenSubjectStructureReport()
        {
            if (!ExistsDockForm(typeof(Report.dlgSubjectStrure).ToString()))
            {
                ShowDockContent(new Report.dlgSubjectStrure());
            }

        }

        private void OpenSubjectTrendReport()
        {
            //科目发展趋势分析 
            if (!ExistsDockForm(typeof(Report.dlgSubjectTrend).ToString()))
            {
                ShowDockContent(new Report.dlgSubjectTrend());
            }
        }

        private void OpenAccountBalanceReport()
        {
            //账户余额 
            if (!ExistsDockForm(typeof(Report.dlgAccountBalance).ToString()))
            {
                ShowDockContent(new Report.dlgAccountBalance());
            }
        }

        private void OpenAccountStatisticsReport()
        {
            //账目统计 
            if (!ExistsDockForm(typeof(Report.dlgAccountStatistics).ToString()))
            {
                ShowDockContent(new Report.dlgAccountStatistics());
            }
        }

        /// <summary>
        /// Refresh repaints the form and its children at once. Invalidate(true) then queues a
        /// further repaint that also covers every child control. It runs only after a window handle
        /// exists, so calling this before the form is shown skips that second step.
        /// </summary>
        private void RefreshMainWindow()
        {
            Refresh();
            if (IsHandleCreated)
            {
                Invalidate(true);
            }
        }

        private void OpenHomepage()
        {
            //工作首页 
            if (!ExistsDockForm(typeof(Report.dlgHomepage).ToString()))
            {
                ShowDockContent(new Report.dlgHomepage());
            }
        }

        private void OpenWelcomeScreen()
        {
            //欢迎窗口 
            if (!ExistsDockForm(typeof(dlgWelcome).ToString()))
            {
                ShowDockContent(new dlgWelcome());
            }
        }

        /// <summary>
        /// This key is a caption literal, not a type name. The duplicate check only works if it
        /// matches the key the open pane is registered under; if the two differ, every call opens
        /// another pane. The other entry openers below follow the same rule with their own
        /// literals.
        /// </summary>
        private void OpenRecPayEntry()
        {
            //收付款 
            if (!ExistsDockForm("收付款"))
            {
                ShowDockContent(new TelvoNorr.dlgRecPay());
            }
        }

        private void OpenBasicDataEntry()
        {
            //系统基础设置 
            if (!ExistsDockForm("系统基础设置"))
            {
                ShowDockContent(new Basic.dlgBasic());
            }
        }

        private void OpenSubjectTypeEntry()
        {
            //科目 
            if (!ExistsDockForm("科目"))
            {
                ShowDockContent(new Basic.dlgSubjectType());
            }
        }

        private void OpenAccountEntry()
        {
            //账户 
            if (!ExistsDockForm("账户"))
            {
                ShowDockContent(new Basic.dlgAccount());
            }
        }

        private void OpenCustomerEntry()
        {
            //客户(货主、单位) 
            if (!ExistsDockForm("客户"))
            {
                ShowDockContent(new Basic.dlgCustomer());
            }
        }

        private void OpenEmployeeEntry()
        {
            //业务人员 
            if (!ExistsDockForm("业务人员"))
            {
                ShowDockContent(new Basic.dlgEmployee());
            }
        }

        /// <summary>
        /// This opener and the next return to type-name keys like the report openers above, even
        /// though they sit among the caption-keyed entry openers.
        /// </summary>
        private void OpenSubjectStatisticsReport()
        {
            //科目统计(审查) 
            if (!ExistsDockForm(typeof(Report.dlgSubjectSta).ToString()))
            {
                ShowDockContent(new Report.dlgSubjectSta());
            }
        }

        private void OpenEmployeeStatisticsReport()
        {
            // 客户经理统计(审查)
            if (!ExistsDockForm(typeof(Report.dlgEmployeeSta).ToString()))
            {
                ShowDockContent(new Report.dlgEmployeeSta());
            }
        }

        /// <summary>
        /// The dialog is modal, so this call blocks until the user closes it, and nothing is added
        /// to the dock panel.
        /// </summary>
        private void OpenBorrowEntry()
        {
            //借款 
            using (SybedorManager.dlgBorrow dlg = new SybedorManager.dlgBorrow())
            {
                // The using block disposes the dialog once ShowDialog returns, whatever the
                // result. Only DialogResult.OK leads to a repaint, so a cancelled dialog leaves
                // the main window untouched.
                if (dlg.ShowDialog()
                    == DialogResult.OK)
                {
                    // The call goes through Instance rather than this, so it repaints whichever
                    // Main object Instance refers to.
                    Instance.RefreshMainWindow();
                }
            }
        }

        /// <summary>
        /// This follows the same pattern as OpenBorrowEntry with the repayment dialog: it is modal,
        /// disposed on return, and repaints only on OK.
        /// </summary>
        private void OpenBorrowPayEntry()
        {
            //还款 
            using (SybedorManager.dlgBorrowPay dlg = new SybedorManager.dlgBorrowPay())
            {
                if (dlg.ShowDialog()
                    == DialogResult.OK)
                {
                    Instance.RefreshMainWindow();
                }
            }
        }
    }
}
