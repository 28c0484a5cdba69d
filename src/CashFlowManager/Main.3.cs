using System.Windows.Forms;

using DevExpress.XtraPrinting.Localization;
using DevExpress.XtraEditors;
using DevExpress.LookAndFeel;

using WeifenLuo.WinFormsUI.Docking;

using BrideDex.Dev;
using CashFlowManager.Data;
using CashFlowManager.SysManage;
using System.Drawing.Drawing2D;
using CashFlowManager.Business;
using CashFlowManager.Query;
using BrideDex;
using System.Management;
using CashFlowManager.Data.Bak;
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
    }
}
