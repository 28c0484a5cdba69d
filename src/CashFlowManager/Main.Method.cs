using System;
using System.Windows.Forms;
using System.Data.SQLite;

using BrideDex;
using BrideDex.Data;
using BrideDex.Dev;
using BrideDex.MessageBox;
using BrideDex.OutlookView;
using BrideDex.ProcessClass;
using BrideDex.Sheet;
using BrideDex.Tools;
using BrideDex.UI;
using BrideDex.WinForm;
using BrideDex.String;

using WeifenLuo.WinFormsUI.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace CashFlowManager
{    
	public partial class Main : System.Windows.Forms.Form
	{
		/// <summary>
		/// 注册
		/// </summary>
		private void ShowRegisterDialog()
		{
			// Unlike the docked windows, this dialog has no key check. A new instance goes to
			// Qw0Aeu9I1cGaxFJAG4F on every call.
			CashFlowManager.SysManage.dlgReg dlg = new CashFlowManager.SysManage.dlgReg();
			Qw0Aeu9I1cGaxFJAG4F(dlg);
		}

		/// <summary>
		/// 操作帮助系统
		/// </summary>
		private void OpenHelpBook()
		{
			// The help book is created and docked only when Th0hgZhFiV returns false for its key.
			// Each docked window below follows this pattern, so a new one needs its own distinct
			// key or its check will interfere with the others.
			if (!Th0hgZhFiV("HelpBookKey"))
			{
				CashFlowManager.Help.dlgBook form = new CashFlowManager.Help.dlgBook();
				ShowDockContent(form);
			}
		}

		/// <summary>
		/// 记事本
		/// </summary>
		private void OpenNotebook()
		{
			// Same guard pattern with its own key. The notebook form is built only after the
			// check, so no form is constructed when the check returns true.
			if (!Th0hgZhFiV("NotebookKey"))
			{
				CashFlowManager.Basic.dlgNotebook form = new CashFlowManager.Basic.dlgNotebook();
				ShowDockContent(form);
			}
		}

		/// <summary>
		/// 备忘录查询
		/// </summary>
		private void OpenMemorandumList()
		{
			if (!Th0hgZhFiV("MemorandumListKey"))
			{
				CashFlowManager.BasicInfo.dlgMemorandumList form = new CashFlowManager.BasicInfo.dlgMemorandumList();
				ShowDockContent(form);
			}
		}

		/// <summary>
		/// 系统设置
		/// </summary>
		private void ShowConfigDialog()
		{
			// No key check here either, so every call builds a fresh configuration dialog.
			CashFlowManager.SysManage.dlgConfig dlg = new CashFlowManager.SysManage.dlgConfig();
			Qw0Aeu9I1cGaxFJAG4F(dlg);
		}

		private void ProcessMainMenu()
		{
			qGKovneZYern5BKGqDd(L7wU8EZ3hi);
		}

		/// <summary>
		/// 标准处理
		/// </summary>
		private void ShowStandardDialog()
		{
			// Also unguarded. A new standard dialog is created on every call.
			CashFlowManager.SysManage.dlgStandard dlg = new CashFlowManager.SysManage.dlgStandard();
			Qw0Aeu9I1cGaxFJAG4F(dlg);
		}

		private void OpenProductList()
		{
			// The window key is not a literal here: the type from the token is passed to
			// pOB8Diedie9FuDJfB4X and the result is cast to string. The cast throws
			// InvalidCastException if the result is some other type; a null result passes through
			// unchanged.
			if (!Th0hgZhFiV((string)pOB8Diedie9FuDJfB4X(ResolveType(GetTypeHandleFromToken(33554462)))))
			{
				CashFlowManager.Help.dlgProductList form = new CashFlowManager.Help.dlgProductList();
				ShowDockContent(form);
			}
		}

		/// <summary>
		/// The navigation, toolbar, menu and button handlers only forward to shared methods, and
		/// several controls reach the same one. For example, the refresh-current action is wired to
		/// both the nav and toolbar handlers. Behaviour changes belong in the shared method so
		/// every entry point stays consistent.
		/// </summary>
		private void navRefreshMain_Click(object sender, System.EventArgs e)
		{
			RefreshMainWindow();
		}

		private void navHomepage_Click(object sender, System.EventArgs e)
		{
			OpenHomepage();
		}

		private void navCommand3_Click(object sender, System.EventArgs e)
		{
			eiThJyDQ1d();
		}

		private void navCommand4_Click(object sender, System.EventArgs e)
		{
			BA7hLa6AN2();
		}

		private void navBorrowEntry_Click(object sender, System.EventArgs e)
		{
			OpenBorrowEntry();
		}

		private void navBorrowPayEntry_Click(object sender, System.EventArgs e)
		{
			OpenBorrowPayEntry();
		}

		private void navCommand7_Click(object sender, System.EventArgs e)
		{
			VuZMtK53aK();
		}

		private void navCommand8_Click(object sender, System.EventArgs e)
		{
			n2UMhsdgmV();
		}

		private void navAccountBalanceReport_Click(object sender, System.EventArgs e)
		{
			OpenAccountBalanceReport();
		}

		private void navRecPayEntry_Click(object sender, System.EventArgs e)
		{
			OpenRecPayEntry();
		}

		private void navCommand11_Click(object sender, System.EventArgs e)
		{
			NedM1Ad1ct();
		}

		private void navCommand12_Click(object sender, System.EventArgs e)
		{
			Ko6MSxr46G();
		}

		private void navRefreshCurrent_Click(object sender, System.EventArgs e)
		{
			刷新_当前();
		}

		private void navNotebook_Click(object sender, System.EventArgs e)
		{
			OpenNotebook();
		}

		private void navMemorandumList_Click(object sender, System.EventArgs e)
		{
			OpenMemorandumList();
		}

		private void navCommand16_Click(object sender, System.EventArgs e)
		{
			XBDMaqY8Mb();
		}

		private void navCommand17_Click(object sender, System.EventArgs e)
		{
			XPDMCvMAlV();
		}

		private void navRegister_Click(object sender, System.EventArgs e)
		{
			ShowRegisterDialog();
		}

		private void navHelpBook_Click(object sender, System.EventArgs e)
		{
			OpenHelpBook();
		}

		private void navCommand20_Click(object sender, System.EventArgs e)
		{
			BdFMd8K5Vf();
		}

		private void navCommand21_Click(object sender, System.EventArgs e)
		{
			Tp7M8Y1RMa();
		}

		private void navAccountEntry_Click(object sender, System.EventArgs e)
		{
			OpenAccountEntry();
		}

		private void navCustomerEntry_Click(object sender, System.EventArgs e)
		{
			OpenCustomerEntry();
		}

		private void toolRefreshMain_Click(object sender, System.EventArgs e)
		{
			RefreshMainWindow();
		}

		private void toolCommand2_Click(object sender, System.EventArgs e)
		{
			skVMPiXm8M();
		}

		private void toolRefreshCurrent_Click(object sender, System.EventArgs e)
		{
			刷新_当前();
		}

		private void toolCommand4_Click(object sender, System.EventArgs e)
		{
			NedM1Ad1ct();
		}

		private void toolCommand5_Click(object sender, System.EventArgs e)
		{
			Ko6MSxr46G();
		}

		private void toolCommand6_Click(object sender, System.EventArgs e)
		{
			aLbMA4aPj1();
		}

		private void toolCommand7_Click(object sender, System.EventArgs e)
		{
			Vo4M7ddZO3();
		}

		private void toolCommand8_Click(object sender, System.EventArgs e)
		{
			BdFMd8K5Vf();
		}

		private void toolCommand9_Click(object sender, System.EventArgs e)
		{
			Tp7M8Y1RMa();
		}

		/// <summary>
		/// 关闭当前窗口
		/// </summary>
		public void menuCloseThis_Click(object sender, System.EventArgs e)
		{
			// 关闭当前窗口
			CloseChildActive();
		}

		/// <summary>
		/// 关闭所有当前打开的子窗口
		/// </summary>
		private void menuCloseAll_Click(object sender, System.EventArgs e)
		{
			CloseAllChild();
		}

		/// <summary>
		/// 关闭除本窗口外的全部其他窗口
		/// </summary>
		private void menuCloseOthers_Click(object sender, System.EventArgs e)
		{
			CloseAllOtherChild();
		}

		private void menuCommand3_Click(object sender, System.EventArgs e)
		{
			eiThJyDQ1d();
		}

		private void menuCommand4_Click(object sender, System.EventArgs e)
		{
			BA7hLa6AN2();
		}

		private void menuCommand5_Click(object sender, System.EventArgs e)
		{
			L8HhRO5jgO();
		}

		private void menuRecPayEntry_Click(object sender, System.EventArgs e)
		{
			OpenRecPayEntry();
		}

		private void menuCommand7_Click(object sender, System.EventArgs e)
		{
			qgBhu1TOOw();
		}

		private void menuCommand8_Click(object sender, System.EventArgs e)
		{
			OCthED4x5O();
		}

		private void menuCommand9_Click(object sender, System.EventArgs e)
		{
			sMdhzV8Fig();
		}

		private void menuCommand10_Click(object sender, System.EventArgs e)
		{
			AX3MwJlDUh();
		}

		private void menuCommand11_Click(object sender, System.EventArgs e)
		{
			VuZMtK53aK();
		}

		private void menuCommand12_Click(object sender, System.EventArgs e)
		{
			n2UMhsdgmV();
		}

		private void menuCustomerInOutReport_Click(object sender, System.EventArgs e)
		{
			OpenCustomerInOutReport();
		}

		private void menuTransHistoryReport_Click(object sender, System.EventArgs e)
		{
			OpenTransHistoryReport();
		}

		private void menuCommand15_Click(object sender, System.EventArgs e)
		{
			mY4MMMEFuL();
		}

		private void menuCollectMonthReport_Click(object sender, System.EventArgs e)
		{
			OpenCollectMonthReport();
		}

		private void menuCustomerGeneralAccountReport_Click(object sender, System.EventArgs e)
		{
			OpenCustomerGeneralAccountReport();
		}

		private void menuRecPayAnalyseReport_Click(object sender, System.EventArgs e)
		{
			OpenRecPayAnalyseReport();
		}

		private void menuCustomerStructAnalyseReport_Click(object sender, System.EventArgs e)
		{
			OpenCustomerStructAnalyseReport();
		}

		private void menuCustomerTrendAnalyseReport_Click(object sender, System.EventArgs e)
		{
			OpenCustomerTrendAnalyseReport();
		}

		private void menuSubjectStructureReport_Click(object sender, System.EventArgs e)
		{
			OpenSubjectStructureReport();
		}

		private void menuCommand22_Click(object sender, System.EventArgs e)
		{
			camMfeg7n0();
		}

		private void menuSubjectStatisticsReport_Click(object sender, System.EventArgs e)
		{
			OpenSubjectStatisticsReport();
		}

		private void menuEmployeeStatisticsReport_Click(object sender, System.EventArgs e)
		{
			OpenEmployeeStatisticsReport();
		}

		private void menuAccountBalanceReport_Click(object sender, System.EventArgs e)
		{
			OpenAccountBalanceReport();
		}

		private void menuAccountStatisticsReport_Click(object sender, System.EventArgs e)
		{
			OpenAccountStatisticsReport();
		}

		private void menuBorrowEntry_Click(object sender, System.EventArgs e)
		{
			OpenBorrowEntry();
		}

		private void menuBorrowPayEntry_Click(object sender, System.EventArgs e)
		{
			OpenBorrowPayEntry();
		}

		/// <summary>
		/// 借款报账明细统计
		/// </summary>
		private void menuBorrowReimburseStatistics_Click(object sender, System.EventArgs e)
		{
			借款报账明细统计();
		}

		private void menuCommand30_Click(object sender, System.EventArgs e)
		{
			p9MMWYWfis();
		}

		private void menuCommand31_Click(object sender, System.EventArgs e)
		{
			WMEModCG4V();
		}

		private void menuCommand32_Click(object sender, System.EventArgs e)
		{
			MGeMsUwOTy();
		}

		private void menuCommand33_Click(object sender, System.EventArgs e)
		{
			JbNMOS5De6();
		}

		private void menuCommand34_Click(object sender, System.EventArgs e)
		{
			lncMTB4Z9W();
		}

		/// <summary>
		/// 往来明细统计
		/// </summary>
		private void menuCurrentAccountStatistics_Click(object sender, System.EventArgs e)
		{
			// 往来明细统计
			往来明细统计();
		}

		private void btnRecPayAnalyseReport_Click(object sender, System.EventArgs e)
		{
			OpenRecPayAnalyseReport();
		}

		private void btnCommand2_Click(object sender, System.EventArgs e)
		{
			MGeMsUwOTy();
		}

		private void btnCommand3_Click(object sender, System.EventArgs e)
		{
			JbNMOS5De6();
		}

		private void btnAccountEntry_Click(object sender, System.EventArgs e)
		{
			OpenAccountEntry();
		}

		private void btnBasicDataEntry_Click(object sender, System.EventArgs e)
		{
			OpenBasicDataEntry();
		}

		private void btnSubjectTypeEntry_Click(object sender, System.EventArgs e)
		{
			OpenSubjectTypeEntry();
		}

		private void btnCustomerEntry_Click(object sender, System.EventArgs e)
		{
			OpenCustomerEntry();
		}

		private void btnEmployeeEntry_Click(object sender, System.EventArgs e)
		{
			OpenEmployeeEntry();
		}

		/// <summary>
		/// 系统设置
		/// </summary>
		private void btnConfig_Click(object sender, System.EventArgs e)
		{
			ShowConfigDialog();
		}

		private void btnCommand10_Click(object sender, System.EventArgs e)
		{
			RSHM3ocUHK();
		}

		private void btnCommand11_Click(object sender, System.EventArgs e)
		{
			EENMVNPbov();
		}

		private void btnCommand12_Click(object sender, System.EventArgs e)
		{
			gb6MiMqFBD();
		}

		private void btnCommand13_Click(object sender, System.EventArgs e)
		{
			kZhMG52Va6();
		}

		private void btnCommand14_Click(object sender, System.EventArgs e)
		{
			RNyMFSxi6l();
		}

		private void btnCommand15_Click(object sender, System.EventArgs e)
		{
			IQaMp1BG25();
		}

		/// <summary>
		/// The two check buttons differ only in the suffix passed to hZ3q4teKUYXnYcrUg0U. Any
		/// further variant should pass its own suffix rather than duplicate the method.
		/// </summary>
		private void btnCheck03_Click(object sender, System.EventArgs e)
		{
			hZ3q4teKUYXnYcrUg0U("-03");
		}

		private void btnCheck05_Click(object sender, System.EventArgs e)
		{
			hZ3q4teKUYXnYcrUg0U("-05");
		}

		private void btnNotebook_Click(object sender, System.EventArgs e)
		{
			OpenNotebook();
		}

		private void btnMemorandumList_Click(object sender, System.EventArgs e)
		{
			OpenMemorandumList();
		}

		private void btnNone_Click(object sender, System.EventArgs e)
		{
		}

		private void btnMainMenu_Click(object sender, System.EventArgs e)
		{
			ProcessMainMenu();
		}

		private void btnCommand22_Click(object sender, System.EventArgs e)
		{
			XBDMaqY8Mb();
		}

		private void btnCommand23_Click(object sender, System.EventArgs e)
		{
			XPDMCvMAlV();
		}

		private void btnCommand24_Click(object sender, System.EventArgs e)
		{
			oUcMYN7dTm();
		}

		private void btnRegister_Click(object sender, System.EventArgs e)
		{
			ShowRegisterDialog();
		}

		/// <summary>
		/// 操作帮助系统
		/// </summary>
		private void btnHelpBook_Click(object sender, System.EventArgs e)
		{
			OpenHelpBook();
		}

		/// <summary>
		/// 标准处理
		/// </summary>
		private void btnStandard_Click(object sender, System.EventArgs e)
		{
			ShowStandardDialog();
		}

		private void btnProductList_Click(object sender, System.EventArgs e)
		{
			OpenProductList();
		}

		private void btnLock_Click(object sender, System.EventArgs e)
		{
			// 设置屏幕操作锁定
			Lock(true);
		}

		private void btnCommand30_Click(object sender, System.EventArgs e)
		{
			BdFMd8K5Vf();
		}

		/// <summary>
		/// This is a mouse event handler, so whatever control it is attached to locks the screen on
		/// that mouse event, the same as the lock button.
		/// </summary>
		private void lock_Mouse(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// 设置屏幕操作锁定
			Lock(true);
		}

		/// <summary>
		/// The target must implement IDisposable. Anything else throws InvalidCastException, and
		/// null throws NullReferenceException.
		/// </summary>
		internal static void DisposeObject(object target)
		{
			((System.IDisposable)target).Dispose();
		}

		/// <summary>
		/// The target must be a Main instance. The flag is forwarded unchanged, so true releases
		/// managed resources as well.
		/// </summary>
		internal static void DisposeForm(object target, bool disposing)
		{
			((Main)target).Dispose(disposing);
		}

		internal static bool AlwaysTrue()
		{
			return true;
		}

		internal static bool AlwaysFalse()
		{
			return false;
		}

		/// <summary>
		/// Returns whatever handle the resolver maps the token to. Callers here pass it straight to
		/// ResolveType.
		/// </summary>
		internal static System.RuntimeTypeHandle GetTypeHandleFromToken(int token)
		{
			return TokenResolver.QYvydqgwpURNMr0qhi.vJCh0wTQfi7dj(token);
		}

		internal static System.Type ResolveType(System.RuntimeTypeHandle handle)
		{
			// Type.GetTypeFromHandle returns null for a default handle, and a null type then
			// reaches the key lookup in OpenProductList.
			return System.Type.GetTypeFromHandle(handle);
		}

		/// <summary>
		/// Each SuspendLayout must be matched by a ResumeLayout on the same control, or its layout
		/// stays suspended and child controls are not re-arranged. The helper below does the same
		/// thing.
		/// </summary>
		internal static void SuspendControlLayout(object control)
		{
			((System.Windows.Forms.Control)control).SuspendLayout();
		}

		internal static void SuspendControlLayoutAlt(object control)
		{
			((System.Windows.Forms.Control)control).SuspendLayout();
		}
	}
}
