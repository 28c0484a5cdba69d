using System.Linq;
using System.Windows.Forms;
using BrideDex.Interface;

using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;

using WeifenLuo.WinFormsUI.Docking;

using BrideDex.Dev;
using CashFlowManager.Data;
using CashFlowManager.SysManage;
using System.Drawing.Drawing2D;
using BrideDex;
using System.Management;
using CashFlowManager.SysManage.Upgrade;

namespace CashFlowManager {
	/// <summary>
	/// Main form - parent of all child forms
	/// </summary>
	public partial class Main : Form {
		#region The singleton implementation
		/// <summary>
		/// Reference to the main form
		/// </summary>
		public static Main Instance;
        #endregion

		/// <summary>
		/// 关闭时是否需要确认（启动完成后才打开）
		/// </summary>
		private bool m_bCloseNeedConfirm = false;

		/// <summary>
		/// 启动是否已完成
		/// </summary>
		public bool IsStartupComplete = false;

		/// <summary>
		/// 是否已打开以 key 标识的停靠窗口（报表以类型全名，录入窗口以标签文字，帮助、记事本和备忘录以窗口名为 key）；
		/// 已打开时将其激活
		/// </summary>
		public bool ExistsDockForm(string key)
		{
			foreach (IDockContent content in MainDockPanel.Contents)
			{
				if (content.GetType().ToString() == key || content.DockHandler.TabText == key || content.DockHandler.Form.Name == key)
				{
					content.DockHandler.Activate();
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// 在主窗口中停靠显示窗口
		/// </summary>
		public void ShowDockContent(DockContent content)
		{
			ShowDockContent(content, DockState.Document);
		}

		public void ShowDockContent(DockContent content, DockState dockState)
		{
			content.Show(MainDockPanel, dockState);
		}

		/// <summary>
		/// 刷新除 except 外所有打开的窗口
		/// </summary>
		public void 刷新(Form except)
		{
			foreach (IDockContent content in MainDockPanel.Contents.ToArray())
			{
				IRefresh refresh = content as IRefresh;
				if (refresh != null && content != except)
					refresh.RefreshTheData(null, System.EventArgs.Empty);
			}
		}

		/// <summary>
		/// 刷新所有打开的窗口
		/// </summary>
		public void 刷新()
		{
			刷新(null);
		}

		/// <summary>
		/// 前面的标签页。Mono 下 DockPanelSuite 不做激活时的焦点一步，ActiveDocument 停在最后得到键盘焦点的窗口上
		/// </summary>
		private IDockContent FrontDocument
		{
			get { return MainDockPanel.ActiveDocumentPane == null ? null : MainDockPanel.ActiveDocumentPane.ActiveContent; }
		}

		/// <summary>
		/// 刷新当前窗口
		/// </summary>
		public void 刷新_当前()
		{
			IRefresh refresh = FrontDocument as IRefresh;
			if (refresh != null)
				refresh.RefreshTheData(null, System.EventArgs.Empty);
		}

		/// <summary>
		/// 关闭当前窗口
		/// </summary>
		public void CloseChildActive()
		{
			if (FrontDocument != null)
				FrontDocument.DockHandler.Close();
		}

		/// <summary>
		/// 关闭所有打开的子窗口
		/// </summary>
		public void CloseAllChild()
		{
			foreach (IDockContent content in MainDockPanel.Documents.ToArray())
				content.DockHandler.Close();
		}

		/// <summary>
		/// 关闭当前窗口外的全部其他窗口
		/// </summary>
		public void CloseAllOtherChild()
		{
			foreach (IDockContent content in MainDockPanel.Documents.ToArray())
			{
				if (content != FrontDocument)
					content.DockHandler.Close();
			}
		}

		/// <summary>
		/// 往来明细统计：应收应付及其入账
		/// </summary>
		private void 往来明细统计()
		{
			明细统计(OperType.应收款项, OperType.应付款项, OperType.应收入账, OperType.应付入账);
		}

		/// <summary>
		/// 借款报账明细统计
		/// </summary>
		private void 借款报账明细统计()
		{
			明细统计(OperType.借款, OperType.报账还款);
		}

		/// <summary>
		/// 内资明细统计：账户间的转账
		/// </summary>
		private void 内资明细统计()
		{
			明细统计(OperType.转入, OperType.转出);
		}

		/// <summary>
		/// 在所有发生的记录中只列出这些类型的单据，代替已打开的记录窗口
		/// </summary>
		private void 明细统计(params OperType[] types)
		{
			foreach (Report.dlgDetailHistory history in MainDockPanel.Contents.OfType<Report.dlgDetailHistory>().ToArray())
				history.Close();
			ShowDockContent(new Report.dlgDetailHistory(types));
		}

		/// <summary>
		/// 设置屏幕操作锁定：锁定时窗口不能操作，重新登录后解锁，菜单按登录用户的权限；
		/// 登录退出时如关闭窗口一样结束程序，关闭被取消则再次登录
		/// </summary>
		public void Lock(bool bLock)
		{
			Enabled = !bLock;
			while (bLock && !IsDisposed)
			{
				if (new dlgLogin().ShowDialog() == DialogResult.OK)
				{
					Enabled = true;
					UserRight.Ins.SetMenuRight(MainMenu);
					return;
				}
				// 退出：如关闭窗口一样关闭；Mono 不关闭禁用的窗口
				Enabled = true;
				Close();
				if (!IsDisposed)
					Enabled = false;
			}
		}
    }
}
