/*
 * A dropdown editor whose popup holds a tree list bound to a DataTable. It shows the chosen row's
 * text and keeps that row's integer ID in m_nEditID. Typing filters the table's DefaultView with
 * the pattern that SetFields builds. Enter or a double-click on a cell stores the node's ID and
 * closes the popup. Rows come from the OnQueryData delegate, called with Args, when the delegate
 * is assigned, lazily when EditID is set, or again after the setup label's OnEditing callback
 * returns true.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms; 
using System.Data;
using System.ComponentModel; 
using System.Drawing;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace BrideDex.Dev.Temp
{
    /// <summary>
    /// 对TextEdit控件的在增加下拉树弹出层的扩展，通过设置属性，能够简单的实现绑定下拉树实现目标
    /// </summary>
    public class ControlGoodsType : PopupContainerEdit
    {
        #region 定义
        /// <summary>
        /// 定义指定条件获取源数据的委托
        /// </summary>
        /// <param name="sender">调动数据的对象自己</param>
        /// <param name="args">传入的参数</param>
        /// <returns>返回一个DataTable类型的对象</returns>
        public delegate DataTable DelegateQueryData(object sender, object args);

        /// <summary>
        /// 控件编辑之前的事件
        /// </summary>
        public delegate bool BeforeEdit(object sender, object args);
        /// <summary>
        /// 控件编辑之后的事件
        /// </summary>
        public delegate bool Editing(object sender, object args);
        #endregion

        #region 成员
        /// <summary>
        /// The dropdown host. InitialAppearance puts the tree and the top panel into it and assigns
        /// it to Properties.PopupControl.
        /// </summary>
        DevExpress.XtraEditors.PopupContainerControl popupContainerControl;

        /// <summary>
        /// 获取源数据的委托
        /// </summary>
        public DelegateQueryData m_OnQueryData;

        /// <summary>
        /// 编辑之前调用的委托
        /// </summary>
        public BeforeEdit OnBeforeEdit;

        /// <summary>
        /// 编辑时调用的委托
        /// </summary>
        public Editing OnEditing;

        #region 数据源的参数
        /// <summary>
        /// Column whose value becomes Text in the EditID setter, this_Leave and SelectFocusedNode.
        /// SetFields assigns it.
        /// </summary>
        string m_strDisplayField;
        /// <summary>
        /// RowFilter pattern built by SetFields. this_EditValueChanged replaces the placeholder
        /// named by resource 99716 with the typed text.
        /// </summary>
        string m_strFilter;
        /// <summary>
        /// Written by the EditID setter, SelectNode, the double-click handler and
        /// SelectFocusedNode. ChangeForeColor turns the text gray while it is 0.
        /// </summary>
        int m_nEditID;
        #endregion

        /// <summary>
        /// Docked at the top of the popup above the tree. It holds otherClose and the setup and
        /// clear labels.
        /// </summary>
        DevExpress.XtraEditors.PanelControl panelControlSetup;
        /// <summary>
        /// 可以让窗体在后面增加一个[进入]按钮的Label对象
        /// </summary>
        public DevExpress.XtraEditors.LabelControl labelControlSetup;

        /// <summary>
        /// Clicking it removes only the row filter. The stored ID and the text stay as they are.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControlClear;
        /// <summary>
        /// 文本编辑的对象
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit1;

        /// <summary>
        /// 层级树对象，使用它来显示下拉层级树
        /// </summary>
        public DevExpress.XtraTreeList.TreeList treeListData;
        /// <summary>
        /// The designer leaves its FieldName and Caption empty, so the tree shows nothing in this
        /// column until SetFields fills them.
        /// </summary>
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1; 
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit;
        private DevExpress.XtraEditors.LabelControl otherClose;

        /// <summary>
        /// 窗体内部资源对象，它自动管理窗体内部自定义的资源对象
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 释放所有正在使用的资源。 </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this class, so the check avoids a null call.
            // base.Dispose runs either way.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器 
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlGoodsType));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.repositoryItemPopupContainerEdit = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.popupContainerControl = new DevExpress.XtraEditors.PopupContainerControl();
            this.panelControlSetup = new DevExpress.XtraEditors.PanelControl();
            this.otherClose = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControlSetup = new DevExpress.XtraEditors.LabelControl();
            this.treeListData = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.labelControlClear = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSetup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListData)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemPopupContainerEdit
            // 
            this.repositoryItemPopupContainerEdit.Name = "repositoryItemPopupContainerEdit";
            // 
            // popupContainerControl
            // 
            this.popupContainerControl.Location = new System.Drawing.Point(0, 0);
            this.popupContainerControl.Name = "popupContainerControl";
            this.popupContainerControl.Size = new System.Drawing.Size(100, 200);
            this.popupContainerControl.TabIndex = 0;
            // 
            // panelControlSetup
            // 
            this.panelControlSetup.Location = new System.Drawing.Point(0, 0);
            this.panelControlSetup.Name = "panelControlSetup";
            this.panelControlSetup.Size = new System.Drawing.Size(200, 34);
            this.panelControlSetup.TabIndex = 0;
            // 
            // otherClose
            // 
            this.otherClose.Location = new System.Drawing.Point(0, 0);
            this.otherClose.Name = "otherClose";
            this.otherClose.Size = new System.Drawing.Size(36, 14);
            this.otherClose.TabIndex = 0;
            this.otherClose.Text = "#Others#";
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(0, 0);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(126, 21);
            this.textEdit1.TabIndex = 0;
            // 
            // labelControlSetup
            // 
            this.labelControlSetup.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControlSetup.Appearance.Image")));
            this.labelControlSetup.Appearance.Options.UseImage = true;
            this.labelControlSetup.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlSetup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControlSetup.Location = new System.Drawing.Point(0, 0);
            this.labelControlSetup.Name = "labelControlSetup";
            this.labelControlSetup.Size = new System.Drawing.Size(20, 20);
            toolTipItem1.Text = GetResourceString(99460);
            superToolTip1.Items.Add(toolTipItem1);
            this.labelControlSetup.SuperTip = superToolTip1;
            this.labelControlSetup.TabIndex = 0;
            // 
            // treeListData
            // 
            this.treeListData.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {this.treeListColumn1});
            this.treeListData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeListData.Location = new System.Drawing.Point(0, 34);
            this.treeListData.Name = "treeListData";
            this.treeListData.OptionsBehavior.Editable = false;
            this.treeListData.RootValue = -1;
            this.treeListData.Size = new System.Drawing.Size(209, 500);
            this.treeListData.TabIndex = 1;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "";
            this.treeListColumn1.FieldName = "";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            // 
            // labelControlClear
            // 
            this.labelControlClear.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("labelControl1.Appearance.Image")));
            this.labelControlClear.Appearance.Options.UseImage = true;
            this.labelControlClear.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControlClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelControlClear.Location = new System.Drawing.Point(0, 0);
            this.labelControlClear.Name = "labelControlClear";
            this.labelControlClear.Size = new System.Drawing.Size(20, 20);
            toolTipItem2.Text = GetResourceString(99666);
            superToolTip2.Items.Add(toolTipItem2);
            this.labelControlClear.SuperTip = superToolTip2;
            this.labelControlClear.TabIndex = 0;
            // 
            // ControlGoodsType
            // 
            this.Size = new System.Drawing.Size(100, 21);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlSetup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListData)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region 标准自定义控件初始化

        /// <summary>
        /// 取得数据源默认参数
        /// </summary>
        DataTable GetCommData()
        {
            DataTable dtReturn;

            // Reads the property, which returns the field. Null means no delegate, and callers
            // bind that null as the data source.
            if (OnQueryData != null)
            {
                // The delegate gets this control and the current Args. Args must therefore be set
                // before OnQueryData if the first load is to use them.
                dtReturn = OnQueryData(this, Args);//先查询数据库
            }
            else
            {
                return null;
            }

            return dtReturn;
        }

        /// <summary>
        /// 获取或设置查询数据的委托
        /// </summary>
        public DelegateQueryData OnQueryData
        {
            get
            {
                return m_OnQueryData;
            }
            set
            {
                m_OnQueryData = value;
                // Assigning the delegate loads data at once. Assigning null binds null and empties
                // the tree.
                treeListData.DataSource = GetCommData();//查询数据源
            }
        }

        /// <summary>
        /// 获取或设置编辑的ID
        /// </summary>
        public int EditID
        {
            get
            {
                return m_nEditID;
            }
            set
            {
                // In design mode the setter returns without storing the value.
                if (BrideDex.MelbeTor.Public.DesignMode)
                {
                    return;
                }

                // A source assigned through DataSource that is not a DataTable yields null here,
                // and the setter then returns below.
                DataTable dt = this.treeListData.DataSource as DataTable;

                //如果该树还没有初始化过，那么先查询数据源
                if (dt == null && m_OnQueryData != null)
                {
                    // Load lazily, for the case where only the m_OnQueryData field was set and the
                    // property setter never ran.
                    this.treeListData.DataSource = GetCommData();//查询数据源
                    dt = this.treeListData.DataSource as DataTable;
                }

                if (dt == null)
                {
                    return;
                }

                // The ID is stored only when a row matches. An unknown value other than 0 leaves
                // both EditID and Text unchanged. The ID column must hold boxed int values, or the
                // cast throws.
                foreach (DataRow item in dt.Rows)
                {
                    if ((int)item[GetResourceString(42146)] == value)
                    {
                        this.Text = item[m_strDisplayField] as string;
                        m_nEditID = value;
                        break;
                    }
                }

                // 0 means "nothing chosen", so the ID and text are cleared and so is the filter,
                // even though no row matched.
                if (value == 0)
                {
                    m_nEditID = 0;
                    this.Text = "";
                    ClearFilter();
                }

                // Example: setting 5 with a matching row shows its text in m_colorInit. Setting 5
                // with no match keeps the earlier ID, and the color follows that kept ID.
                ChangeForeColor(EditID == 0);
            }
        }

        /// <summary>
        /// While false, this_EditValueChanged returns at once. The selection handlers clear it
        /// around their own Text writes so a chosen name does not become a filter.
        /// </summary>
        bool m_bHandleEditValueChanged = true;
        /// <summary>
        /// 当前文本框的非空颜色
        /// </summary>
        protected Color m_colorInit = Color.Black;

        /// <summary>
        /// 设置属性是传入设置的额外的数据，通过OnQueryData相应函数产生作用
        /// </summary>
        public object Args { get; set; }

        /// <summary>
        /// When true, each handled text change opens the popup and gives focus back to the editor
        /// so typing can continue.
        /// </summary>
        bool canPopup = false;

        /// <summary>
        /// 获取或设置能否弹出树形控件
        /// </summary>
        public bool AllowPopup
        {
            get { return canPopup; }
            set { canPopup = value; }
        }

        public ControlGoodsType()
        {
            InitializeComponent();

            // Runs before InitialAppearance attaches this_EditValueChanged, so this first text
            // triggers no filtering.
            this.Text = GetResourceString(4248);

            // In design mode the popup is never assembled and no handlers are attached.
            if (!BrideDex.MelbeTor.Public.DesignMode)
            {
                this.EnterMoveNextControl = true;

                InitialAppearance();
            }
        }

        /// <summary>
        /// 为Combox初始化一些属性和默认值
        /// </summary>
        void InitialAppearance()
        {
            treeListData.OptionsSelection.InvertSelection = true;
            treeListData.Dock = DockStyle.Fill;
            treeListData.OptionsBehavior.AllowExpandOnDblClick = false;
            // Moves the tree into the popup container so the dropdown shows it under the top
            // panel.
            popupContainerControl.Controls.Add(treeListData);

            otherClose.Location = new Point(4, 8);
            textEdit1.Location = new Point(46, 5);
            // The clear and setup icons sit at the right edge of the 234-pixel-wide popup set
            // below.
            labelControlClear.Location = new Point(180, 5);
            labelControlSetup.Location = new Point(205, 5);

            panelControlSetup.Controls.Add(otherClose);
            panelControlSetup.Controls.Add(labelControlSetup);
            panelControlSetup.Controls.Add(labelControlClear);
            panelControlSetup.Dock = DockStyle.Top;
            popupContainerControl.Controls.Add(panelControlSetup);

            // On leaving, this_Leave brings the text back to the stored selection.
            this.Leave += new EventHandler(this_Leave);

            this.Properties.NullText = "请选择栏目";//当文本框没有数据的时候显示提示信息 

            // InitWidth can change this width later.
            popupContainerControl.Size = new Size(234, 200);

            //指定下拉框编辑器的容器
            this.Properties.PopupControl = popupContainerControl;

            this.Popup += new EventHandler(this_Popup);
            labelControlClear.Click += new EventHandler(labelControlClear_Click);
            labelControlSetup.Click += new EventHandler(labelControlSetup_Click);
            this.treeListData.KeyDown += new KeyEventHandler(treeListData_KeyDown);
            this.treeListData.MouseDoubleClick += new MouseEventHandler(treeListData_MouseDoubleClick);
            this.EditValueChanged += new EventHandler(this_EditValueChanged);
            this.KeyDown += new KeyEventHandler(this_KeyDown);

            // Standard style lets the user type in the box, which drives filtering.
            this.Properties.TextEditStyle = TextEditStyles.Standard;

            // EditID starts at 0, so the text starts gray.
            ChangeForeColor(EditID == 0);
        }

        #endregion

        #region 事件处理

        /// <summary>
        /// 离开控件时，根据当前ID恢复显示的文本
        /// </summary>
        void this_Leave(object sender, EventArgs e)
        {
            // Any typed filter text is thrown away. Example: the user types "ab" and leaves
            // without picking, so the text goes back to the name of the stored ID.
            int nID = EditID;
            DataTable dt = treeListData.DataSource as DataTable;
            string strText = "";

            // Before any data is bound there is no row to name, so the text becomes empty.
            if (dt != null)
            {
                foreach (DataRow item in dt.Rows)
                {
                    if ((int)item[GetResourceString(42146)] == nID)
                    {
                        strText = item[m_strDisplayField] as string;
                        break;
                    }
                }
            }

            // This write is not wrapped by m_bHandleEditValueChanged. this_EditValueChanged
            // therefore runs and refilters on the restored text.
            if (this.Text.Trim() != strText)
            {
                this.Text = strText;
            }

            ChangeForeColor(nID == 0);
        }

        /// <summary>
        /// 根据是否为空值设置文本的颜色
        /// </summary>
        /// <param name="bNullColor">为 true 时使用空值颜色</param>
        protected void ChangeForeColor(bool bNullColor)
        {
            // Gray marks "nothing chosen". Other states use m_colorInit, which subclasses can
            // change.
            this.ForeColor = bNullColor ? Color.Gray : m_colorInit;
        }

        /// <summary>
        /// 在树中选中指定ID的节点
        /// </summary>
        /// <param name="nID">节点的ID</param>
        protected void SelectNode(int nID)
        {
            // -1 equals the tree's RootValue set in InitializeComponent, so no lookup is made for
            // it.
            if (nID == -1)
            {
                return;
            }

            // The tree is expanded first so the node it finds is visible when it gets focus.
            treeListData.ExpandAll();

            TreeListNode node = treeListData.FindNodeByFieldValue(GetResourceString(42146), nID);
            if (node == null)
            {
                return;
            }

            treeListData.SetFocusedNode(node);
            // The text comes from the column named by resource 99696, not from m_strDisplayField.
            // Handling stays on, so this write also refilters.
            this.Text = node.GetValue(GetResourceString(99696)) as string;
            m_nEditID = nID;
        }

        /// <summary>
        /// 重新加载树的数据源
        /// </summary>
        protected void InitTreeListData()
        {
            if (!BrideDex.MelbeTor.Public.DesignMode)
            {
                // Replaces the whole data source with a new query result, then expands every
                // level.
                treeListData.DataSource = GetCommData();
                treeListData.ExpandAll();
            }
        }

        void this_KeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyCode;

            // Backspace only edits the text. It never triggers selection or the popup.
            if (key == Keys.Back)
            {
                return;
            }

            // Enter picks the tree's focused node even when the popup is closed.
            if (key == Keys.Return)
            {
                SelectFocusedNode();
                return;
            }

            // The first Up or Down opens the popup. A later one moves focus into the tree so the
            // arrows move between nodes.
            if (key == Keys.Up || key == Keys.Down)
            {
                if (IsPopupOpen)
                {
                    treeListData.Focus();
                }
                else
                {
                    ShowPopup();
                }
            }
        }

        /// <summary>
        /// 文本改变时按输入的关键字筛选树的数据
        /// </summary>
        void this_EditValueChanged(object sender, EventArgs e)
        {
            if (!m_bHandleEditValueChanged)
            {
                return;
            }

            DataTable dt = treeListData.DataSource as DataTable;
            string strFilter = "";

            // Empty text gives an empty filter, which shows every row. Quotes are doubled for the
            // DataView string literal: typed O'Neil becomes O''Neil in each clause.
            if (this.Text.Trim() != "")
            {
                strFilter = m_strFilter.Replace(GetResourceString(99716), this.Text.Trim().Replace("'", "''"));
            }

            // Before any data is bound there is nothing to filter.
            if (dt != null)
            {
                // Before any data is bound there is no table, so only the tree is expanded.
                dt.DefaultView.RowFilter = strFilter;
            }
            treeListData.ExpandAll();

            if (canPopup)
            {
                ShowPopup();
                Focus();
            }

            ChangeForeColor(EditID == 0);
        }

        void treeListData_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only a hit on a cell counts. Double-clicks on expand buttons, headers or blank space
            // are ignored.
            TreeListHitInfo hitInfo = treeListData.CalcHitInfo(new Point(e.X, e.Y));
            if (hitInfo == null || hitInfo.HitInfoType != HitInfoType.Cell)
            {
                return;
            }

            TreeListNode node = hitInfo.Node;
            // The ID is stored before the text is written, so the ID is already set by the time
            // the popup closes.
            m_nEditID = (int)node.GetValue(GetResourceString(42146));
            // As in SelectFocusedNode, the chosen name does not refilter the list.
            m_bHandleEditValueChanged = false;
            this.Text = node.GetValue(GetResourceString(99696)) as string;
            ClosePopup();
            m_bHandleEditValueChanged = true;
        }

        /// <summary>
        /// 选中树中当前获得焦点的节点
        /// </summary>
        /// <returns>有焦点节点时返回 true</returns>
        bool SelectFocusedNode()
        {
            // There is no focused node when the tree is empty. Callers ignore the false result.
            TreeListNode node = treeListData.FocusedNode;
            if (node == null)
            {
                return false;
            }

            m_bHandleEditValueChanged = false;
            // The text is written while handling is off, then the ID is stored and the popup
            // closed before handling is turned back on.
            this.Text = node.GetValue(m_strDisplayField) as string;
            m_nEditID = (int)node.GetValue(GetResourceString(42146));
            ClosePopup();
            m_bHandleEditValueChanged = true;

            return true;
        }

        void labelControlClear_Click(object sender, EventArgs e)
        {
            ClearFilter();
        }

        /// <summary>
        /// 清除树数据的筛选条件
        /// </summary>
        void ClearFilter()
        {
            DataTable dt = treeListData.DataSource as DataTable;
            string strFilter = "";

            try
            {
                // If no DataTable is bound this throws. The catch logs the failure, and the tree
                // is still expanded afterwards.
                dt.DefaultView.RowFilter = strFilter;
            }
            catch (Exception ex)
            {
                BrideDex.Utility.DlLog.Log(ex, GetResourceString(99726), strFilter);
            }

            treeListData.ExpandAll();
        }

        void treeListData_KeyDown(object sender, KeyEventArgs e)
        {
            // Inside the tree, Enter picks the focused node and Backspace drops the filter without
            // changing the text.
            if (e.KeyCode == Keys.Return)
            {
                SelectFocusedNode();
            }
            else if (e.KeyCode == Keys.Back)
            {
                ClearFilter();
            }
        }

        void labelControlSetup_Click(object sender, EventArgs e)
        {
            // OnBeforeEdit can veto the edit. If it is null, the edit goes ahead.
            if (OnBeforeEdit != null && !OnBeforeEdit(this, Args))
            {
                return;
            }

            // The focused ID is read before OnEditing runs, because InitTreeListData rebinds the
            // tree and so loses the focused node.
            int nID = 0;
            if (treeListData.FocusedNode != null)
            {
                nID = (int)treeListData.FocusedNode.GetValue(GetResourceString(42146));
            }

            // Unlike OnBeforeEdit, a missing OnEditing stops here. The tree is reloaded only after
            // a callback returns true.
            if (OnEditing == null || !OnEditing(this, Args))
            {
                return;
            }

            InitTreeListData();

            // nID stays 0 when no node had focus, and then nothing is selected again.
            if (nID > 0)
            {
                SelectNode(nID);
            }
        }

        void this_Popup(object sender, EventArgs e)
        {
            // Each time the popup opens, the node of the stored ID gets focus again, then the
            // whole tree is expanded.
            SelectNode(m_nEditID);
            treeListData.ExpandAll();
        }

        #endregion

        #region 子节点ID

        /// <summary>
        /// 获取当前焦点节点及其所有子节点的ID
        /// </summary>
        public string GetChildIDs()
        {
            // With no focused node, a fixed resource string is returned in place of IDs.
            if (treeListData.FocusedNode == null)
            {
                return GetResourceString(99892);
            }

            return GetChildIDs(treeListData.FocusedNode);
        }

        /// <summary>
        /// 获取指定节点及其所有子节点的ID
        /// </summary>
        /// <param name="node">起始节点</param>
        protected string GetChildIDs(TreeListNode node)
        {
            // Builds the list by recursion, depth first. Example: node 3 with children 7 and 9,
            // where 9 has child 12, gives "3" followed by format 53454 applied to "7", then to 9's
            // own result.
            string strIDs = node.GetValue(GetResourceString(42146)).ToString();

            foreach (TreeListNode child in node.Nodes)
            {
                strIDs = strIDs + string.Format(GetResourceString(53454), GetChildIDs(child));
            }

            return strIDs;
        }

        #endregion

        #region 设置编辑推入的参数值

        /// <summary>
        /// 获取或设置查询数据对应的字段名称
        /// </summary>
        public void SetFields(string strNodeField, string strNodeCaption,
            string strDisplayField, params string[] strFilterFields)
        {
            string strField;

            this.treeListColumn1.FieldName = strNodeField;
            this.treeListColumn1.Caption = strNodeCaption;

            m_strDisplayField = strDisplayField;

            // The filter is built anew, so a second call does not append to the first one's.
            m_strFilter = "";
            // Each filter field is formatted with resource 99898 and the results are joined into
            // one pattern.
            for (int i = 0; i < strFilterFields.Length; i++)
            {
                strField = strFilterFields[i];
                m_strFilter += string.Format(GetResourceString(99898), strField);
            }

            // Cuts from the front as many characters as resource 99942 holds, trimming the start
            // of the first clause.
            m_strFilter = m_strFilter.Remove(0, GetResourceString(99942).Length);
        }

        #endregion

        /// <summary>
        /// 是否可选有下级的节点
        /// </summary>
        public bool AllowSelectParent { get; set; }

        /// <summary>
        /// 默认展开的层级
        /// </summary>
        public int DefaultLevel { get; set; }

        /// <summary>
        /// 树的根节点
        /// </summary>
        public TreeListNode ParentNode { get; set; }

        /// <summary>
        /// 树的数据源
        /// </summary>
        public object DataSource
        {
            // Setting this goes around OnQueryData. EditID, this_Leave and filtering act only when
            // the value is a DataTable.
            get { return treeListData.DataSource; }
            set { treeListData.DataSource = value; }
        }

        /// <summary>
        /// 初始化弹出框的宽度
        /// </summary>
        public void InitWidth(int nPopWidth)
        {
            // Overrides the width of 234 that InitialAppearance sets.
            popupContainerControl.Width = nPopWidth;
        }

        static string GetResourceString(int id)
        {
            // Every column name, filter pattern, default text and tooltip in this class comes
            // through this numeric lookup.
            return (string)global::ObjectBoxer.ResourceStrings.GetResource(id);
        }
    }
}
