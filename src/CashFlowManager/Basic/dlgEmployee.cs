/*
 * Provides a docked window that lists the rows of the dtEmployee table in a grid and lets the user
 * add, modify and delete employees through a modal dlgModifyEmployee, or print and export them
 * through a report viewer. On load it seeds two default users if the table has no user with
 * fStatus 1 or 256, then fills dtEmp, keys it on 序号 and binds it to the grid. The dlgModEmployee
 * field and dtEmp are shared state: SetData copies a row into the dialog, and GetData copies the
 * dialog back into a DctEmployee and the row. Passwords are written through Security.GetPwdMD5,
 * and the row with id 1 is refused for modify and delete.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BrideDex.DevHelper;
using DevExpress.XtraEditors.Controls;
using BrideDex.Interface;
using System.Data;
using BrideDex;
using System.Data.SQLite;
using CashFlowManager.Report;

namespace CashFlowManager.Basic
{
    /// <summary>
    /// 员工资料管理
    /// </summary>
    public partial class dlgEmployee : WeifenLuo.WinFormsUI.Docking.DockContent,IRefresh,IPrint,IExport
    {
        #region 常量
        /// <summary>
        /// The id column is not listed, so the insert never sets it; sCode can only be set here,
        /// because the update statement leaves it alone.
        /// </summary>
        const String sAddSQL =
            @" INSERT INTO `dtEmployee` (`sCode`,`sUserName`, `sPassword`, `sCategory`, `fStatus`,`mRemark`) 
               VALUES(@sCode,@sUserName,@sPassword, @sCategory, @fStatus,@mRemark);";

       /// <summary>
       /// Keyed by id and leaves sCode unchanged; the caller decides whether sPassword is hashed
       /// before it is bound.
       /// </summary>
       const String sUpdateSQL =
           @" UPDATE `dtEmployee` SET  
             `sUserName`=@sUserName, `sPassword`=@sPassword, `sCategory`=@sCategory, 
              `fStatus`=@fStatus, `mRemark`=@mRemark WHERE `id`=@id;";

       const String sGetIDSQL =
                        @"SELECT MAX(ID) FROM dtEmployee";

        const String sDeleteSQL =
                         @"DELETE FROM dtEmployee WHERE `id`=@id;";

        /// <summary>
        /// Only rows whose stored password equals the old default exactly are rewritten, so running
        /// it again after the first pass matches nothing new.
        /// </summary>
        const String sUpdateOldPwdSQL =
                        @"UPDATE `dtEmployee` SET `sPassword`=REPLACE(`sPassword`,'<OLD_DEFAULT_PASSWORD>','<DEFAULT_PASSWORD>') WHERE `sPassword`='<OLD_DEFAULT_PASSWORD>';";//把系统中不符合规格的密码进行更新

        //用户权限设置
        const String sUpdatePower = 
             @"UPDATE dtEmployee SET fStatus=(fStatus-(fStatus & @power))
              WHERE id<>@id AND (fStatus & @power)<>0";

        /// <summary>
        /// ORs the given bits into one user's fStatus. The sUpdatePower statement above clears
        /// those bits from every other user that holds any of them: with a power of 256, fStatus
        /// 257 becomes 257 - (257 &amp; 256) = 1.
        /// </summary>
        const String sGiveAllPower =
                   @"UPDATE dtEmployee SET fStatus=fStatus|@power WHERE id=@id";

        #endregion 
        #region 变量
        //设置修改的窗口指针
        dlgModifyEmployee dlgModEmployee;

        //数据库与员工列表
        Data.DataMgr db = Data.DataMgr.Ins;
        /// <summary>
        /// The grid's data source; Rows.Find on it only works after the load handler sets 序号 as the
        /// primary key.
        /// </summary>
        DataTable dtEmp = new DataTable();

        #endregion 

        #region 公有方法

        #region IRefresh 成员

        /// <summary>
        /// Clear removes rows but keeps columns and the primary key. The query returns both the
        /// aliased display columns and the raw sUserName…mRemark columns, because SetData and
        /// GetData index rows by the raw names.
        /// </summary>
        public void Refresh()
        {
            dtEmp.Clear();
            db.Fill(dtEmp, "SELECT id AS 序号" +
                                ", sUserName AS 用户名称" +
                                ", sPassword AS 登录密码" +
                                ", sCategory AS 员工类型" +
                                ", sUserName, sPassword, sCategory, fStatus, mRemark" +
                " FROM dtEmployee ORDER BY id");
        }

        /// <summary>
        /// Matches the EventHandler signature so that a refresh can be wired to an event.
        /// </summary>
        public void RefreshTheData(object sender, EventArgs e)
        {
            Refresh();
        }
        #endregion
         
        #region IPrint 成员

        /// <summary>
        /// Opens the viewer in the same DockPanel, loads every dtEmployee column into the report's
        /// dataset, and turns ShowSMessageBox off after the report is attached.
        /// </summary>
        public void Print()
        {
            dlgReportView RV = new dlgReportView();   
            RV.Show(this.DockPanel);

            CrySubReportDoc report = new CrySubReportDoc();
            
            report[0].db.Fill(report.ds.dtEmployee, "SELECT * FROM dtEmployee");

            RV.SetReport(report);

            RV.ShowSMessageBox = false;
        }

        #endregion

        #region IExport 成员

        /// <summary>
        /// Follows the same steps as Print, but ends with ExportData instead of suppressing the
        /// message box.
        /// </summary>
        public void Export()
        {
            dlgReportView RV = new dlgReportView();
            RV.Show(this.DockPanel);

            CrySubReportDoc report = new CrySubReportDoc();
           
            report[0].db.Fill(report.ds.dtEmployee, "SELECT * FROM dtEmployee");
         
            RV.SetReport(report);    
            RV.ExportData();
        }

        #endregion
         
        #endregion 

        #region 自定义函数

        /// <summary>
        /// 员工资料界面访问初始化
        /// </summary>
        public dlgEmployee()
        {
            InitializeComponent();

            // Restores this window's saved column layout for the grid.
            GridViewPreference.LoadGridViewLayout(this.gridView, this);//初始化对应界面的表格列
        }
  
        /// <summary>
        /// 添加员工资料记录
        /// </summary> 
        private void AddEmployeeData()  
        {
          
	    	// A new dialog is created for each add and stored in the field, because ViewMessage
	    	// and MakeDefaultUsers run afterwards and read the dialog through that field.
	    	dlgModEmployee = new dlgModifyEmployee();
		    dlgModEmployee.Text = "新增员工";

		    if (dlgModEmployee.ShowDialog() == DialogResult.OK)
		    {
                // Every text field is trimmed, and only the password passes through GetPwdMD5
                // before it is bound.
                db.ExecuteNonQuery(sAddSQL,
							 "sCode",dlgModEmployee.txtCode.Text.Trim(),
                             "sUserName", dlgModEmployee.txtUserName.Text.Trim(),
                             "sPassword",Security.GetPwdMD5(dlgModEmployee.txtPassword.Text.Trim()),
                             "sCategory", dlgModEmployee.cbCategory.Text.Trim(),
                             "fStatus", dlgModEmployee.fStatus,
                             "mRemark", dlgModEmployee.txtRemark.Text.Trim());
                // The refresh has to come before ViewMessage, so that the title is built from the
                // reloaded rows. MakeDefaultUsers then re-seeds the defaults if neither fStatus 1
                // nor 256 is present.
                Refresh();

                //修改主窗口的显示的文本
                ViewMessage(true);

                //根据输入要求重新创建用户权限
                MakeDefaultUsers();
		    }

            dlgModEmployee.Dispose();
        }

        /// <summary>
        /// 更新员工资料记录
        /// </summary> 
        private void ModifyEmployeeData ()
        {
            int index;

            // With an empty grid there is no focused row whose 序号 could be read.
            if (gridView.RowCount <= 0)
                return;

            // Converts the focused row's 序号 to an int; the user with id 1 cannot be edited.
            if ((index = Convert.ToInt32(gridView.GetFocusedRowCellValue("序号"))) == 1)
            {
                //系统管理员用户存在  
                XtraMessageBox.Show("系统管理员不允许删除和修改！", "CashFlowManager", MessageBoxButtons.OK,
                                   MessageBoxIcon.Information);
                return;
            }

            dlgModEmployee = new dlgModifyEmployee();  

            //员工数据
            DctEmployee  dctEmployee = new DctEmployee(index); 

            //记录
            DataRow rw = dtEmp.Rows.Find(index);

            //显示数据
            SetData(dctEmployee, rw);

            //未改动的密码已是 MD5 值
            String sOldPwd = dctEmployee.sPassword;

            // sOldPwd holds the stored value, which GetData copies back unchanged if the password
            // box is left as it is. In that case the value is written as-is; any other text is
            // hashed first, so the stored value is never hashed twice.
            if (dlgModEmployee.ShowDialog() == DialogResult.OK)
            {
                //得到数据
                GetData(dctEmployee, rw); 

                //更新记录
                db.ExecuteNonQuery(sUpdateSQL, "id", dctEmployee.id,
                             "sUserName", dctEmployee.sUserName,
                             "sPassword", dctEmployee.sPassword == sOldPwd ? sOldPwd : Security.GetPwdMD5(dctEmployee.sPassword),
                             "sCategory", dctEmployee.sCategory,
                             "fStatus", dctEmployee.fStatus,
                             "mRemark", dctEmployee.mRemark);

                //如果是设置权限
                if ((int)dctEmployee.fStatus == Security.Power)
                {
                    // Runs only when the saved fStatus equals Security.Power exactly. It strips
                    // the Power bits from every other user, then ORs AllPower into this one, so at
                    // most one user is left holding those bits.
                    GiveAllPower(dctEmployee.id);
                }
                // Reloads the grid and replaces the row that GetData edited in memory, including
                // the password text written into it.
                Refresh();

                //修改主窗口的显示的文本
                ViewMessage(false);
            }
          
            dlgModEmployee.Dispose();//释放资源
        }
        
        /// <summary>
        /// 升级员工资料数据
        /// </summary>
        private void UpdateEmployeeDataBase()
        {
            // Rewrites the old default password first, then reads the highest id into the local
            // index.
            int index;

            // 更新不符合规格的登录密码
            db.ExecuteNonQuery(sUpdateOldPwdSQL);

            index = Convert.ToInt32(db.ExecuteScale(sGetIDSQL));
        }

        /// <summary>
        /// 删除员工资料记录
        /// </summary>
        private void DeleteEmployeeData()
        {
            int index;

            // Returns when the grid has no rows, so no 序号 is read.
            if (gridView.RowCount <= 0)
                return;

            if ((index = Convert.ToInt32(gridView.GetFocusedRowCellValue("序号"))) == 1)
            {
                //系统管理员用户存在   
                XtraMessageBox.Show("系统管理员不允许删除和修改！", "CashFlowManager", MessageBoxButtons.OK,
                                   MessageBoxIcon.Information);
                return;
            }

            if (CShare.YesOrNo("删除所选中的数据记录，确定吗？") == DialogResult.Yes)
             {
                 // On a SQLiteException the message is shown and the method returns, so neither
                 // the grid nor the title is refreshed.
                 try
                 {
                     db.ExecuteNonQuery(sDeleteSQL, "id", index);//更新主项
                 }
                 catch (SQLiteException e)
                 {
                     CShare.showMessage(e.Message);
                     return;
                 }
                 Refresh();

                 //修改主窗口的显示的文本
                 ViewMessage(false);
             }

        }

        /// <summary>
        /// Copies the trimmed dialog values into dct and mirrors them into the DataRow. The
        /// password is copied as typed; the caller decides whether to hash it.
        /// </summary>
        private void GetData(DctEmployee dct, DataRow rw)
        {
            dct.sUserName = dlgModEmployee.txtUserName.Text.Trim();
            dct.sPassword = dlgModEmployee.txtPassword.Text.Trim();
            dct.sCategory = dlgModEmployee.cbCategory.Text.Trim();
            dct.fStatus = dlgModEmployee.fStatus;
            dct.mRemark = dlgModEmployee.txtRemark.Text.Trim();

            rw["sUserName"] = dct.sUserName;
            rw["sPassword"] = dct.sPassword;
            rw["sCategory"] = dct.sCategory;
            rw["fStatus"] = dct.fStatus;
            rw["mRemark"] = dct.mRemark;
        }

        /// <summary>
        /// Fills both the dialog and dct from the row in one pass; the title expression also
        /// assigns dct.sUserName. The (String) casts require non-null values in these columns.
        /// </summary>
        private void SetData(DctEmployee dct, DataRow rw)
        {
            dlgModEmployee.Text = "修改员工：["+ (dct.sUserName = (String)rw["sUserName"])+"]";

            //用户权力处理
            dlgModEmployee.fStatus = Convert.ToUInt32(rw["fStatus"]);
            dlgModEmployee.txtUserName.Text = dct.sUserName;
            dlgModEmployee.txtPassword.Text = dct.sPassword = (String)rw["sPassword"];
            dlgModEmployee.cbCategory.Text = dct.sCategory = (String)rw["sCategory"];
            dlgModEmployee.txtRemark.Text = dct.mRemark = (String)rw["mRemark"];

            // A Power user cannot change category, and an AdminPower user cannot change name.
            // These flags stay on this dialog instance only, because add and modify each create a
            // new one.
            if (dlgModEmployee.fStatus == Security.Power)
            {
                dlgModEmployee.cbCategory.Enabled = false;
            }

            //如果要求管理员身份
            if (dlgModEmployee.fStatus == Security.AdminPower)
            {
                dlgModEmployee.txtUserName.ReadOnly = true;
            }

        }

        /// <summary>
        /// 消息窗显示内容
        /// </summary>
        private void ViewMessage(bool b)
        {
            // Called on every focus change, so it may run before any dialog has been created.
            int index;
            DctEmployee dct;

            // With no rows, the title is set to a placeholder and no row is looked up.
            if (gridView.RowCount <= 0)
            {
                this.Text = "无记录显示...";
                return;
            }
              
            dct = new DctEmployee(index = Convert.ToInt32(gridView.GetFocusedRowCellValue("序号")));

            //记录
            DataRow rw = dtEmp.Rows.Find(index);

            // SetData writes into the dialog's controls, so a dialog must exist even though it is
            // never shown here.
            if (dlgModEmployee == null)
                dlgModEmployee = new dlgModifyEmployee();

            //显示数据
            SetData(dct, rw); 

            // The title shows the stored password value, which is the hashed form kept in the
            // table.
            this.Text = dct.sUserName + "："   +
                                 "\n员工类型：" + dct.sCategory +
                                 "\n登录密码[MD5]：" + dct.sPassword +
                                 "\n登录权限：" + dct.fDispStatus;
        }

        /// <summary>
        /// 生成两个用户，记录到数据库
        /// </summary>
        private void MakeDefaultUsers()
        { 
            //只查是否已有这两个用户，不动列表的表
            DataTable dtEmp = new DataTable();
            // The admin user is built first, so it is inserted before the superuser. fStatus is
            // passed as the strings "1" and "256", which match the WHERE clause below.
            DctEmployee A=new DctEmployee("010-123-555","系统管理员","<ADMIN_PASSWORD>", "系统管理员", "1", "");
            DctEmployee B=new DctEmployee("010-123-000","超级用户","<SUPERUSER_PASSWORD>", "普通员工", "256", "");

            // Fills a local table that shadows the dtEmp field. Both defaults are inserted only
            // when no row has fStatus exactly 1 or 256: if only the 256 user exists, the count is
            // 1 and nothing is added. A value such as 257 does not count.
            db.Fill(dtEmp, "SELECT id AS 序号" +
                              ", sUserName AS 用户名称" +
                              ", sPassword AS 登录密码" +
                              ", sCategory AS 员工类型" +
                " FROM dtEmployee" + 
                " WHERE fStatus=1 OR fStatus=256");

            //不存在用户
            if (dtEmp.Rows.Count == 0)
            {
                //创建管理员用户
                db.ExecuteNonQuery(sAddSQL, "sCode", A.sCode, "sUserName", A.sUserName,
                                            "sPassword",Security.GetPwdMD5( A.sPassword),
                                            "sCategory", A.sCategory, "fStatus", A.fStatus,
                                            "mRemark", A.mRemark);


                //创建权力超级用户
                db.ExecuteNonQuery(sAddSQL, "sCode", B.sCode, "sUserName", B.sUserName,
                                            "sPassword",Security.GetPwdMD5( B.sPassword), 
                                            "sCategory", B.sCategory, "fStatus", B.fStatus,
                                            "mRemark", B.mRemark);
            } 
        }

        /// <summary>
        /// 生成一个用户权力处理
        /// </summary>
        /// <param name="flag_id">该用户被赋予最高权力</param>
        private void GiveAllPower(object flag_id)
        {
            //更新其他的用户，收回其他用户的超级管理权力
            db.ExecuteNonQuery(sUpdatePower, 
                        "power", Security.Power, "id", flag_id);

            //给本用户赋予最高权力
            db.ExecuteNonQuery(sGiveAllPower,
                        "power", Security.AllPower, "id", flag_id);  
        }
        #endregion 

        #region 查询显示的信息
        //查询数据表是否已经更新
        DataInfo InfoUpDate;

        /// <summary>
        /// 查询显示份数
        /// </summary> 
        uint QueryInfoNum()
        {
            // Counts every row in dtEmployee.
            return
            Convert.ToUInt32(db.ExecuteScale("SELECT COUNT(*) AS num FROM dtEmployee"));
        }
          
        /// <summary>
        /// 显示快照信息
        /// </summary>
        /// <returns></returns>
        DelegateDispMsg DispMessage()
        {
            // Captures the focused row handle when the delegate is created. When the delegate
            // runs, it compares this handle with the current one: a moved focus produces a
            // "starting query" title, and unchanged focus reports changed data.
            int a = gridView.FocusedRowHandle;

            return delegate()
            {
                int b = gridView.FocusedRowHandle;

                // Needs a focused row, because ToString is called on the cell value.
                String s = gridView.GetFocusedRowCellValue("用户名称").ToString() +
                           "[" + gridView.GetFocusedRowCellValue("序号") + "]";

                if (a != b)
                {
                    this.Text = "员工资料:开始查询【" + s + "】相关联的记录...."; 
                }
                else
                {
                    this.Text = s + "相关联的数据发生变动";
                }
            };
        }
        #endregion

        #region 事件函数
        /// <summary>
        /// Keeps the window title in sync with the selected employee.
        /// </summary>
        private void gridView_FocusedRowChanged(object sender,DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ViewMessage(false);
        }

        private void dlgEmployee_Load(object sender, EventArgs e)
        {
            //没有用户时先生成管理员（序号 1）和超级用户
            MakeDefaultUsers();
            // Seeding runs before this first fill, so newly created default users already appear
            // in the grid.
            Refresh();
            // Must follow the first Refresh, because the 序号 column only exists after Fill has
            // created it; later Refresh calls keep the key.
            dtEmp.PrimaryKey = new DataColumn[] { dtEmp.Columns["序号"] };
            // Binding comes last, once the table already has rows and a key.
            gridControl.DataSource = dtEmp;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddEmployeeData();
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            ModifyEmployeeData();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteEmployeeData();
        }
        #endregion
    }
}
