/*
 * Starts the Windows Forms program: runs startup checks, stops early when App.IsFromNet is true,
 * can end a process named by id, refuses a second copy, then shows the main form only after a
 * successful login.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using CashFlowManager;
using CashFlowManager.Data;
using CashFlowManager.SysManage;
using BrideDex.Utility;
using System.Runtime.CompilerServices;
using ObjectBoxer;

namespace Launcher {
	static class AppLauncher {
		/// <summary>
		/// 应用程序的主入口点。
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[STAThread]
		static void Main(string[] args) {
			ModuleLoader.StartupChecks.kLjw4iIsCLsZtxc4lksN0j();
			if (App.IsFromNet()) {
				return;
			}

			int processId = 0;
			// A positive integer in the first argument names a process to end, and the two-second
			// wait gives it time to exit before the single-instance check runs.
			if (args.Length > 0) {
				int.TryParse(args[0], out processId);
				if (processId > 0) {
					App.KillProcess(processId, "");
					Thread.Sleep(2000);
				}
			}

			// The instance check is keyed by the startup path.
			if (AppSingle.IsMutextExist(Application.StartupPath)) {
				MessageBox.Show(string.Format(ResourceStrings.Gg5ttdlfOgY(118784), SysCfg.AppCaptionVersionNo), ResourceStrings.Gg5ttdlfOgY(118806), MessageBoxButtons.OK, MessageBoxIcon.Information);
				Application.Exit();
				return;
			}

			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			DataInitHelper.Bootstrap.REhh0wPzCyD5X();

			// Closing or cancelling the login ends the program without the main form.
			if (new dlgLogin().ShowDialog() != DialogResult.OK) {
				return;
			}

			Application.Run(new Main());
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static AppLauncher() {
			WarmUpModules();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void WarmUpModules() {
			ModuleLoader.StartupChecks.kLjw4iIsCLsZtxc4lksN0j();
		}
	}
}
