namespace CashFlowManager.Data
{
	/// <summary>
	/// 账户信息。
	/// </summary>
	public class DataAccountInfo
	{
		/// <summary>
		/// 账户编号。
		/// </summary>
		public long ID;

		/// <summary>
		/// 账户名称。
		/// </summary>
		public string 账户名称;

		/// <summary>
		/// 简拼。
		/// </summary>
		public string 简拼;

		/// <summary>
		/// 开户行。
		/// </summary>
		public string 开户银行;

		/// <summary>
		/// 账号。
		/// </summary>
		public string 账号;

		/// <summary>
		/// 账号初始金额。
		/// </summary>
		public double 初始金额;

		/// <summary>
		/// 账户余额。
		/// </summary>
		public double 账户余额;

		/// <summary>
		/// 备注。
		/// </summary>
		public string 备注;

		/// <summary>
		/// 是否可见（停用）。
		/// </summary>
		public int Visible;

		/// <summary>
		/// 构造函数。
		/// </summary>
		public DataAccountInfo()
		{

			// Text fields start as empty strings rather than null, so a new account can be shown
			// or saved before any text is entered.
			账户名称 = "";
			// A new account starts visible (1); 初始金额 and 账户余额 stay at 0.
			Visible = 1;
			账号 = "";
			备注 = "";
			简拼 = "";
			开户银行 = "";
		}
	}
}
