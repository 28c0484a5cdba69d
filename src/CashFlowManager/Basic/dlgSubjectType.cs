/*
 * Shows subject records of one kind (income, expense or both) in a DevExpress tree inside a docked
 * dialog, fills the edit controls from the focused node, and lets the user drag nodes to a new
 * parent. Show sets the starting kind before ShowDialog. The load handler tags the three option
 * boxes, checks the one for that kind, loads the tree and reads the highest stored ID. A drop
 * rewrites the dragged node's parent and path values, and CopyNodeChildren then pushes them down
 * through its descendants. Refresh, print and export act on the kind the option boxes currently
 * select.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using DevExpress.XtraEditors;

namespace CashFlowManager.Basic
{
    public partial class dlgSubjectType : DockContent, BrideDex.Interface.IRefresh, BrideDex.Interface.IPrint, BrideDex.Interface.IExport
    {
        /// <summary>
        /// Set by Show before the dialog opens and read in OnFormLoad to pick the starting option.
        /// </summary>
        Data.SubjectType currentSubjectType;
        /// <summary>
        /// Highest ID returned by GetType_MaxID; rowCounter is derived from it.
        /// </summary>
        int baseValue;
        int rowCounter;

        /// <summary>
        /// Returns true only when the dialog closes with OK; the using block disposes the form once
        /// ShowDialog returns.
        /// </summary>
        public static bool Show(Data.SubjectType stType)
        {
            using (dlgSubjectType dlg = new dlgSubjectType())
            {
                dlg.currentSubjectType = stType;
                // An empty title is the condition OnFormLoad tests before hiding the column that
                // codeEdit reads.
                dlg.Text = "";
                return dlg.ShowDialog() == DialogResult.OK;
            }
        }

        public dlgSubjectType()
        {
            InitializeControls();
        }

        void OnFormLoad(object sender, EventArgs e)
        {
            bool bLoad;

            // Each tag holds the subject kind its option box stands for.
            incomeOptionCheckBox.Tag = Data.SubjectType.收入科目;
            expenseOptionCheckBox.Tag = Data.SubjectType.支出科目;
            incomeExpenseOptionCheckBox.Tag = Data.SubjectType.收支科目;

            ShowHelp();

            InitFilter();

            bLoad = false;
            // The income option is checked from the start, so only that kind loads the tree here.
            // Checking another option loads its kind through OnOptionCheckedChanged.
            switch (currentSubjectType)
            {
                case Data.SubjectType.收入科目:
                    incomeOptionCheckBox.Checked = true;
                    bLoad = true;
                    break;
                case Data.SubjectType.支出科目:
                    expenseOptionCheckBox.Checked = true;
                    break;
                default:
                    // Covers the combined kind and any other value.
                    incomeExpenseOptionCheckBox.Checked = true;
                    break;
            }

            if (bLoad)
            {
                LoadTree(currentSubjectType);
            }

            if (Text == "")
            {
                treeList.Columns[GetLocalizedString(107318)].Visible = false;
            }

            treeList.ExpandAll();

            LoadMaxCode();
        }

        void LoadMaxCode()
        {
            baseValue = GetType_MaxID();
            // Numbering starts just past the highest stored ID, so a max of 120 gives 121.
            rowCounter = baseValue + 1;
        }

        public void RefreshTheData(object sender, EventArgs e)
        {
            LoadTree(GetSelectedType());
        }

        Data.SubjectType GetSelectedType()
        {
            // Income is the fallback when neither of the other boxes is checked; expense wins if
            // both are checked.
            Data.SubjectType stParent = Data.SubjectType.收入科目;

            if (expenseOptionCheckBox.Checked)
            {
                stParent = Data.SubjectType.支出科目;
            }
            else if (incomeExpenseOptionCheckBox.Checked)
            {
                stParent = Data.SubjectType.收支科目;
            }

            return stParent;
        }

        void LoadSubjectsFor(string sAdd)
        {
            // The extra clause is formatted around sAdd only when sAdd is non-empty; an empty sAdd
            // fills that slot with an empty string.
            string sFilter = string.Format(GetLocalizedString(107960), sAdd == string.Empty ? string.Empty : string.Format(GetLocalizedString(108370), sAdd));
            DataTable dt = Data.DataMgr.Instance.ExecuteForTable(sFilter);
        }

        public void Print(bool bPreview)
        {
            Data.ThisPublic.Print(treeList, Text);
        }

        public void Export()
        {
            Data.ThisPublic.Export(treeList, Text);
        }

        void ShowHelp()
        {
            BrideDex.Utility.HelpManager.Instance.Add(this, BrideDex.Utility.HelpType.收支科目设置);
            BrideDex.Utility.HelpManager.Instance.AddClick(helpLabel, BrideDex.Utility.HelpType.收支科目设置);
        }

        void LoadTree(Data.SubjectType stParent)
        {
            // The kind's integer value fills the query's placeholder.
            string sFilter = string.Format(GetLocalizedString(108410), (int)stParent);
            DataTable dt = Data.DataMgr.Instance.ExecuteForTable(sFilter);

            // Assigning a new table rebuilds the nodes, so they are expanded again afterwards.
            treeList.DataSource = dt;

            treeList.ExpandAll();
        }

        protected bool CheckInput(bool bEdit)
        {          
            return true;
        }

        void OnTreeFocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            OnFocusedNodeChanged(sender, e);
        }

        void OnFocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // The node is null when focus is cleared, for example after an empty table loads.
            if (null == e.Node)
            {
                return;
            }
            nameEdit.Text = e.Node.GetDisplayText(GetLocalizedString(99512));
            codeEdit.Text = e.Node.GetDisplayText(GetLocalizedString(107318)); 
            Data.SubjectType stParent = Data.SubjectType.收入科目;
            // Root nodes take their kind from the option boxes; deeper nodes read it from a stored
            // column whose value is unboxed as long before narrowing to int.
            if (e.Node.Level != 0)
            {
                stParent = (Data.SubjectType)(int)(long)e.Node.GetValue(GetLocalizedString(109348));
            }
            else
            {
                stParent = GetSelectedType();
            }
            // The combo index is the enum's integer value, so the combo items must follow the
            // enum's order.
            subjectTypeComboBox.SelectedIndex = (int)stParent;
            // The include box is checked only when the column converts to exactly 1.
            includeCheckBox.Checked = Convert.ToInt32(e.Node.GetValue(GetLocalizedString(42128))) == 1;
        }

        void OnTreeDragDrop(object sender, DragEventArgs e)
        {
            OnNodeDragDrop(sender, e);
        }

        void OnNodeDragDrop(object sender, DragEventArgs e)
        {
            DevExpress.XtraTreeList.Nodes.TreeListNode nodeDrag = GetDraggedNode(e.Data);
            DevExpress.XtraTreeList.TreeListHitInfo hitInfo = treeList.CalcHitInfo(treeList.PointToClient(new System.Drawing.Point(e.X, e.Y)));
            if (null == hitInfo || null == hitInfo.Node)
            {
                return;
            }
            DevExpress.XtraTreeList.Nodes.TreeListNode nodeNew = hitInfo.Node;
            // Root nodes cannot be moved.
            if (0 == nodeDrag.Level)
            {
                e.Effect = DragDropEffects.None;
                return;
            }
            // A node dropped on a level-3 target would land at level 4.
            if (3 == nodeNew.Level)
            {
                e.Effect = DragDropEffects.None;
                return;
            }
            int nodeDragInternalLevel = GetMaxDepth(nodeDrag);
            // GetMaxDepth counts the node itself, so a node with one child has depth 2: dropping
            // it on a level-1 target gives 3 and is allowed, while a level-2 target gives 4 and is
            // refused.
            if (nodeDragInternalLevel + nodeNew.Level > 3)
            {
                e.Effect = DragDropEffects.None;
                return;
            }
            // The target's path value becomes the prefix of the moved node's path.
            string scode = nodeNew.GetValue(GetLocalizedString(99696)) as string;
            string sfullName = nodeDrag.GetValue(GetLocalizedString(99512)) as string;

            // Dropped on a root, the node keeps its bare name and its parent value is cleared;
            // otherwise the name is formatted after the target's path.
            if (0 != nodeNew.Level)
            {
                sfullName = string.Format(GetLocalizedString(109360), scode, sfullName);
            }
            else
            {
                scode = "";
            }

            nodeDrag.SetValue(GetLocalizedString(109380), scode);
            nodeDrag.SetValue(GetLocalizedString(99696), sfullName);
            // The moved node's children take its new path.
            CopyNodeChildren(nodeDrag);
            // Processes pending window messages so the tree repaints before the handler returns.
            Application.DoEvents();
        }

        /// <summary>
        /// Returns 1 for a leaf and adds 1 per level below it, so it measures the subtree height
        /// including the node itself.
        /// </summary>
        int GetMaxDepth(DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            int maxDepth = 0;
            if (node.HasChildren)
            {
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode child in node.Nodes)
                {
                    int depth = GetMaxDepth(child);
                    if (maxDepth < depth)
                    {
                        maxDepth = depth;
                    }
                }
            }
            return maxDepth + 1;
        }

        /// <summary>
        /// Each child gets the parent's path as its parent value, a new path built from that path
        /// and its own name, and the parent's kind and include flag. Recursing after the update
        /// means grandchildren read values that are already rewritten.
        /// </summary>
        void CopyNodeChildren(DevExpress.XtraTreeList.Nodes.TreeListNode nodeParent)
        {
            DevExpress.XtraTreeList.Nodes.TreeListNode node;
            string scode ;
            string sName ;
            foreach (var obj in nodeParent.Nodes)
            {
                node = obj as DevExpress.XtraTreeList.Nodes.TreeListNode;
                scode = nodeParent.GetValue(GetLocalizedString(99696)) as string;
                sName = node.GetValue(GetLocalizedString(99512)) as string;
                node.SetValue(GetLocalizedString(109380), scode);
                node.SetValue(GetLocalizedString(99696), string.Format(GetLocalizedString(109360), scode, sName));
                node.SetValue(GetLocalizedString(109348), nodeParent.GetValue(GetLocalizedString(109348)));
                node.SetValue(GetLocalizedString(42128), nodeParent.GetValue(GetLocalizedString(42128)));
                
                CopyNodeChildren(node);
            }
        }

        DevExpress.XtraTreeList.Nodes.TreeListNode GetDraggedNode(IDataObject data)
        {
            // Yields null when the drag data holds no tree node.
            return data.GetData(typeof(DevExpress.XtraTreeList.Nodes.TreeListNode)) as DevExpress.XtraTreeList.Nodes.TreeListNode;
        }
    }
}
