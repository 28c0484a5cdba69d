/*
 * Turns text typed into a GridLookUpEdit into a selected record id. Each public method acts only
 * when EditValue is a negative long and the trimmed text is not empty. It then checks with
 * Sqlite.IsExistToAdd whether a record with that name already exists; if so, it selects that
 * record's id. Otherwise it builds a data object holding the name and its JianPin2.GetJP value,
 * saves it through DataCRUD, reloads the editor's DataSource from DataMgr and selects the new id.
 * Each method returns true only when it set EditValue to a record id.
 */
using System;
using System.Runtime.CompilerServices;
using BrideDex.Db;
using BrideDex.Utility;
using CashFlowManager.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace CashFlowManager.TempInstance
{
	/// <summary>
	/// Stateless: all members are static and no fields are shared between calls.
	/// </summary>
	public class DevGridLookUpEditListSaver
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool SaveNewCustomer(GridLookUpEdit list, object argSave)
		{
			long iCustomerID;
			string name;

			if (list.EditValue == null)
			{
				return false;
			}

			// This unboxing cast requires EditValue to be a boxed long; a boxed int or any other
			// type throws InvalidCastException.
			iCustomerID = (long)list.EditValue;

			// Zero or a positive id means an existing row is already selected, so there is nothing
			// to create; only negative values such as -1 go on.
			if (iCustomerID >= 0)
			{
				return false;
			}

			name = list.Text.Trim();

			// Text made only of whitespace trims to empty here and is rejected.
			if (name == "")
			{
				return false;
			}

			// The table and column names used for the duplicate check come from resource strings.
			string table = LookupString(46296);
			string column = LookupString(4670);

			//已存在则直接选中
			if (BrideDex.Db.Sqlite.IsExistToAdd(table, column, name))
			{
				// An existing match is selected as is, without reloading the DataSource.
				list.EditValue = DataMgr.Instance.GetRecordID(table, column, name);
				return true;
			}

			//直接添加
			DataCustomerInfo newCustomer = new DataCustomerInfo();

			newCustomer.客户名称 = name;

			//添加简拼
			newCustomer.简拼 = BrideDex.Utility.JianPin2.GetJP(name);

			//添加值
			long availableID;

			// The save returns the new id; zero or a negative result counts as failure.
			availableID = DataCRUD.SaveCustomer(newCustomer);

			//如果添加失败，则不进行后续操作
			if (availableID <= 0)
			{
				return false;
			}

			// The list is reloaded before EditValue is set, so the new id is present among the
			// editor's rows when it is selected.
			list.Properties.DataSource = DataMgr.Instance.GetCustomer(true);

			//设置添加后的值
			list.EditValue = availableID;

			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool SaveNewAccount(GridLookUpEdit list, object argSave)
		{
			long iAccountID;
			string name;

			if (list.EditValue == null)
			{
				return false;
			}

			iAccountID = (long)list.EditValue;

			if (iAccountID >= 0)
			{
				return false;
			}

			name = list.Text.Trim();

			if (name == "")
			{
				return false;
			}

			string table = LookupString(111680);
			string column = LookupString(4440);

			//已存在则直接选中
			if (BrideDex.Db.Sqlite.IsExistToAdd(table, column, name))
			{
				// Same sequence as SaveNewCustomer, using the account table, DataAccountInfo and
				// GetAccount.
				list.EditValue = DataMgr.Instance.GetRecordID(table, column, name);
				return true;
			}

			//直接添加
			DataAccountInfo newData = new DataAccountInfo();

			newData.账户名称 = name;

			//添加简拼
			newData.简拼 = BrideDex.Utility.JianPin2.GetJP(name);

			//添加值
			long newID = DataCRUD.SaveAccount(newData);

			//如果添加失败，则不进行后续操作
			if (newID <= 0)
			{
				return false;
			}

			list.Properties.DataSource = DataMgr.Instance.GetAccount(true);

			//设置添加后的值
			list.EditValue = newID;

			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool SaveNewEmployee(GridLookUpEdit list, object argSave)
		{
			long iEmployeeID;
			string name;

			if (list.EditValue == null)
			{
				return false;
			}

			iEmployeeID = (long)list.EditValue;

			if (iEmployeeID >= 0)
			{
				return false;
			}

			name = list.Text.Trim();

			if (name == "")
			{
				return false;
			}

			string table = LookupString(4432);
			string column = LookupString(42030);

			//已存在则直接选中
			if (BrideDex.Db.Sqlite.IsExistToAdd(table, column, name))
			{
				// Same sequence as SaveNewCustomer, using the employee table, DataEmployeeInfo and
				// GetEmployee.
				list.EditValue = DataMgr.Instance.GetRecordID(table, column, name);
				return true;
			}

			//直接添加
			DataEmployeeInfo newData = new DataEmployeeInfo();

			newData.姓名 = name;

			//添加简拼
			newData.简拼 = BrideDex.Utility.JianPin2.GetJP(name);

			//添加值
			long newID = DataCRUD.SaveEmployee(newData);

			//如果添加失败，则不进行后续操作
			if (newID <= 0)
			{
				return false;
			}

			list.Properties.DataSource = DataMgr.Instance.GetEmployee(true);

			//设置添加后的值
			list.EditValue = newID;

			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool SaveNewSubject(GridLookUpEdit list, object argSave)
		{
			long iSubjectID;
			string name;
			SubjectType stType;

			if (list.EditValue == null)
			{
				return false;
			}

			iSubjectID = (long)list.EditValue;

			if (iSubjectID >= 0)
			{
				return false;
			}

			name = list.Text.Trim();

			if (name == "")
			{
				return false;
			}

			// argSave must be a boxed SubjectType; a null argSave throws NullReferenceException
			// and any other boxed type throws InvalidCastException.
			stType = (SubjectType)argSave;

			string table = LookupString(4554);
			// The numeric value of the subject type is inserted into a resource format string, so
			// both the existence check and the id lookup depend on the type.
			string column = string.Format(LookupString(178936), (long)stType);

			//已存在则直接选中
			if (BrideDex.Db.Sqlite.IsExistToAdd(table, column, name))
			{
				list.EditValue = DataMgr.Instance.GetRecordID(table, column, name);
				return true;
			}

			//直接添加
			DataSubjectInfo newData = new DataSubjectInfo();

			newData.Name = name;
			newData.Type = (int)stType;

			//添加简拼
			newData.JP = BrideDex.Utility.JianPin2.GetJP(name);

			//添加值
			long newID = DataCRUD.SaveSubject(newData);

			//如果添加失败，则不进行后续操作
			if (newID <= 0)
			{
				return false;
			}

			// Only the subjects of the same type are reloaded into the list.
			list.Properties.DataSource = DataMgr.Instance.GetSubject(stType, true);

			//设置添加后的值
			list.EditValue = newID;

			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool SaveNewBasic(GridLookUpEdit list, object argSave)
		{
			string table;
			long id;
			string name;

			// The caller passes the table name; a non-string argSave gives a null table.
			table = argSave as string;

			if (list.EditValue == null)
			{
				return false;
			}

			id = (long)list.EditValue;

			if (id >= 0)
			{
				return false;
			}

			name = list.Text.Trim();

			if (name == "")
			{
				return false;
			}

			string column = LookupString(99512);

			//已存在则直接选中
			if (BrideDex.Db.Sqlite.IsExistToAdd(table, column, name))
			{
				list.EditValue = DataMgr.Instance.GetRecordID(table, column, name);
				return true;
			}

			//直接添加
			DataBasicInfo newData = new DataBasicInfo();

			newData.Table = table;
			newData.Name = name;

			//添加简拼
			newData.JP = BrideDex.Utility.JianPin2.GetJP(name);

			//添加值
			long newID = DataCRUD.SaveBasic(newData);

			//如果添加失败，则不进行后续操作
			if (newID <= 0)
			{
				return false;
			}

			// The DataSource is reloaded only when the table matches one of these two resource
			// names; for any other table the old source stays and only EditValue changes.
			if (table == LookupString(4452))
			{
				list.Properties.DataSource = DataMgr.Instance.GetPayType(true);
			}
			else if (table == LookupString(4482))
			{
				list.Properties.DataSource = DataMgr.Instance.GetVoucher(true);
			}

			//设置添加后的值
			list.EditValue = newID;

			return true;
		}

		private static string LookupString(int id)
		{
			// The resource object is cast to string, so a resource of any other type throws
			// InvalidCastException.
			return (string)ObjectBoxer.ResourceStrings.GetResource(id);
		}
	}
}
