/*
 * Routes the main form's menu, toolbar, navigation, button and item click events to a small set of
 * actions, so several controls share one action. Dialog actions create a new dialog on each call
 * and show it modally over Main. Docked actions first ask ExistsDockForm about a key, and only
 * when it returns false do they build the form and pass it to ShowDockContent. The static helpers
 * at the end each cast an object and call one member, or turn a token into a type handle, a Type
 * and its name.
 */
using System;
using System.Windows.Forms;
using System.Data.SQLite;

using BrideDex;
using BrideDex.Dev;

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
			// Unlike the docked windows, this dialog has no key check. A new instance is shown
			// modally on every call.
			CashFlowManager.SysManage.dlgReg dlg = new CashFlowManager.SysManage.dlgReg();
			// ShowDialog blocks until the dialog closes and makes Main its owner, so Main cannot
			// be used meanwhile; the returned DialogResult is ignored.
			dlg.ShowDialog(this);
		}

		/// <summary>
		/// 操作帮助系统
		/// </summary>
		private void OpenHelpBook()
		{
			// The help book is created and docked only when ExistsDockForm returns false for its key.
			// Each docked window below follows this pattern, so a new one needs its own distinct
			// key or its check will interfere with the others.
			if (!ExistsDockForm("HelpBookKey"))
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
			// When ExistsDockForm reports the key, nothing happens: no second notebook is built
			// and the existing one is not activated here.
			if (!ExistsDockForm("NotebookKey"))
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
			if (!ExistsDockForm("MemorandumListKey"))
			{
				// The form is passed to ShowDockContent right after construction, with no setup
				// between, so any state it needs must come from its own constructor or load logic.
				CashFlowManager.BasicInfo.dlgMemorandumList form = new CashFlowManager.BasicInfo.dlgMemorandumList();
				ShowDockContent(form);
			}
		}

		/// <summary>
		/// 系统设置
		/// </summary>
		private void ShowConfigDialog()
		{
			// Three handlers reach this path: btnConfig_Click, HandleOptionItemClick and
			// HandleSettingsItemClick. All of them get the same fresh modal dialog.
			CashFlowManager.SysManage.dlgConfig dlg = new CashFlowManager.SysManage.dlgConfig();
			dlg.ShowDialog(this);
		}

		/// <summary>
		/// 标准处理
		/// </summary>
		private void ShowStandardDialog()
		{
			// In this file only btnStandard_Click reaches this dialog, but that handler is
			// internal, so other code in the assembly can also call it.
			CashFlowManager.SysManage.dlgStandard dlg = new CashFlowManager.SysManage.dlgStandard();
			dlg.ShowDialog(this);
		}

		/// <summary>
		/// The guard key is computed on every call through GetTypeHandleFromToken, ResolveType and
		/// TypeName, in that order.
		/// </summary>
		private void OpenProductList()
		{
			// The window key is not a literal here: it is the name of the type from the token, and
			// null when the token resolves to no type.
			if (!ExistsDockForm(TypeName(ResolveType(GetTypeHandleFromToken(33554462)))))
			{
				CashFlowManager.Help.dlgProductList form = new CashFlowManager.Help.dlgProductList();
				ShowDockContent(form);
			}
		}

		/// <summary>
		/// RefreshMainWindow is shared by navRefreshMain_Click and toolRefreshMain_Click, so a
		/// change to it affects both controls.
		/// </summary>
		private void navRefreshMain_Click(object sender, System.EventArgs e)
		{
			RefreshMainWindow();
		}

		/// <summary>
		/// Handlers marked internal, unlike the private ones, can be invoked from other classes in
		/// the assembly as well as from their own events.
		/// </summary>
		internal void navHomepage_Click(object sender, System.EventArgs e)
		{
			OpenHomepage();
		}

		private void navBorrowEntry_Click(object sender, System.EventArgs e)
		{
			OpenBorrowEntry();
		}

		private void navBorrowPayEntry_Click(object sender, System.EventArgs e)
		{
			OpenBorrowPayEntry();
		}

		private void navAccountBalanceReport_Click(object sender, System.EventArgs e)
		{
			OpenAccountBalanceReport();
		}

		internal void navRecPayEntry_Click(object sender, System.EventArgs e)
		{
			OpenRecPayEntry();
		}

		private void navRefreshCurrent_Click(object sender, System.EventArgs e)
		{
			// 刷新_当前 is reached from three handlers: navRefreshCurrent_Click,
			// toolRefreshCurrent_Click and HandleReloadFileItemClick.
			刷新_当前();
		}

		internal void navNotebook_Click(object sender, System.EventArgs e)
		{
			OpenNotebook();
		}

		internal void navMemorandumList_Click(object sender, System.EventArgs e)
		{
			OpenMemorandumList();
		}

		private void navRegister_Click(object sender, System.EventArgs e)
		{
			ShowRegisterDialog();
		}

		private void navHelpBook_Click(object sender, System.EventArgs e)
		{
			OpenHelpBook();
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

		private void toolRefreshCurrent_Click(object sender, System.EventArgs e)
		{
			刷新_当前();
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
		internal void menuCloseAll_Click(object sender, System.EventArgs e)
		{
			CloseAllChild();
		}

		/// <summary>
		/// 关闭除本窗口外的全部其他窗口
		/// </summary>
		internal void menuCloseOthers_Click(object sender, System.EventArgs e)
		{
			// The closing logic is in CloseAllOtherChild. This handler passes neither sender nor
			// e, so the menu item that raised the event plays no part in choosing which window
			// stays open.
			CloseAllOtherChild();
		}

		private void menuRecPayEntry_Click(object sender, System.EventArgs e)
		{
			OpenRecPayEntry();
		}

		private void menuCustomerInOutReport_Click(object sender, System.EventArgs e)
		{
			OpenCustomerInOutReport();
		}

		private void menuTransHistoryReport_Click(object sender, System.EventArgs e)
		{
			OpenTransHistoryReport();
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

		private void menuSubjectTrendReport_Click(object sender, System.EventArgs e)
		{
			OpenSubjectTrendReport();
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

		private void btnNotebook_Click(object sender, System.EventArgs e)
		{
			OpenNotebook();
		}

		private void btnMemorandumList_Click(object sender, System.EventArgs e)
		{
			OpenMemorandumList();
		}

		/// <summary>
		/// Empty body: any control wired to this handler does nothing when clicked.
		/// </summary>
		private void btnNone_Click(object sender, System.EventArgs e)
		{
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
		internal void btnStandard_Click(object sender, System.EventArgs e)
		{
			ShowStandardDialog();
		}

		internal void btnProductList_Click(object sender, System.EventArgs e)
		{
			OpenProductList();
		}

		internal void btnLock_Click(object sender, System.EventArgs e)
		{
			// 设置屏幕操作锁定
			Lock(true);
		}

		/// <summary>
		/// This handler takes MouseEventArgs, so it is attached to a mouse event rather than Click.
		/// It ignores the event data and locks the screen the same way btnLock_Click does.
		/// </summary>
		private void lock_Mouse(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// 设置屏幕操作锁定
			Lock(true);
		}

		private void HandleOptionItemClick(object sender, System.EventArgs e)
		{
			ShowConfigDialog();
		}

		private void HandleSettingsItemClick(object sender, System.EventArgs e)
		{
			ShowConfigDialog();
		}

		private void HandleOpenManualItemClick(object sender, System.EventArgs e)
		{
			OpenHelpBook();
		}

		/// <summary>
		/// The register dialog has three entry points: this status label, navRegister_Click and
		/// btnRegister_Click.
		/// </summary>
		private void HandleStatusRegisterLabelClick(object sender, System.EventArgs e)
		{
			ShowRegisterDialog();
		}

		private void HandleReloadFileItemClick(object sender, System.EventArgs e)
		{
			刷新_当前();
		}

		private void HandleAccountNameItemClick(object sender, System.EventArgs e)
		{
			OpenAccountEntry();
		}

		/// <summary>
		/// The cast throws InvalidCastException for a non-disposable target. A null target passes
		/// the cast and then throws NullReferenceException at Dispose.
		/// </summary>
		internal static void DisposeObject(object target)
		{
			((System.IDisposable)target).Dispose();
		}

		/// <summary>
		/// This can call Dispose(bool) on a Main passed as object because the method sits inside
		/// Main. A target that is not a Main throws InvalidCastException.
		/// </summary>
		internal static void DisposeForm(object target, bool disposing)
		{
			((Main)target).Dispose(disposing);
		}

		/// <summary>
		/// Returns a constant, so any condition built on it always takes the same branch.
		/// </summary>
		internal static bool AlwaysTrue()
		{
			return true;
		}

		internal static bool AlwaysFalse()
		{
			return false;
		}

		internal static System.RuntimeTypeHandle GetTypeHandleFromToken(int token)
		{
			// The token is passed through unchanged; in this file its only caller is
			// OpenProductList.
			return TokenResolver.QYvydqgwpURNMr0qhi.vJCh0wTQfi7dj(token);
		}

		internal static string TypeName(System.Type type)
		{
			// Type.ToString gives the namespace-qualified name; for example, a type Bar in
			// namespace Foo yields "Foo.Bar". That string becomes the key ExistsDockForm receives.
			return type == null ? null : type.ToString();
		}

		internal static System.Type ResolveType(System.RuntimeTypeHandle handle)
		{
			// Type.GetTypeFromHandle returns null for a default RuntimeTypeHandle, and that is the
			// null case TypeName guards against.
			return System.Type.GetTypeFromHandle(handle);
		}

		/// <summary>
		/// SuspendLayout defers layout until a matching ResumeLayout call, so each suspension must
		/// be balanced. A non-Control argument throws InvalidCastException.
		/// </summary>
		internal static void SuspendControlLayout(object control)
		{
			((System.Windows.Forms.Control)control).SuspendLayout();
		}

		/// <summary>
		/// Same cast and call as SuspendControlLayout, so the same balancing rule applies.
		/// </summary>
		internal static void SuspendControlLayoutAlt(object control)
		{
			((System.Windows.Forms.Control)control).SuspendLayout();
		}
	}
}
