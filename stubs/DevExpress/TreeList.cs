// Stand-in for DevExpress.XtraTreeList: a TreeList on TreeView. Bound to a DataTable (or DataView), it builds its
// nodes from the rows by KeyFieldName and ParentFieldName (a row whose parent is RootValue or missing is a root),
// follows the view's changes and filter, and keeps a node for each row. Unbound nodes come from AppendNode.
// Columns are found by FieldName; a node's text shows its visible columns. Values set on a node go into its row.
// Nodes can be dragged onto other nodes.
// Printing and export use the tree's own members (ShowPrintPreview, ExportToXls); XtraPrinting.IPrintable is the
// marker that the printing helpers take.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraPrinting
{
    /// <summary>
    /// A control that the printing helpers can print.
    /// </summary>
    public interface IPrintable
    {
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool ReadOnly { get; set; }
        public bool FixedWidth { get; set; }
    }

    public class TreeListColumn
    {
        private readonly AppearanceObjectEx appearanceCell = new AppearanceObjectEx();
        private readonly AppearanceObjectEx appearanceHeader = new AppearanceObjectEx();
        private readonly TreeListOptionsColumn optionsColumn = new TreeListOptionsColumn();
        private bool visible;
        internal TreeList TreeList;

        public string Name { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public int MinWidth { get; set; }
        public int Width { get; set; }
        public int VisibleIndex { get; set; }
        public AppearanceObjectEx AppearanceCell { get { return appearanceCell; } }
        public AppearanceObjectEx AppearanceHeader { get { return appearanceHeader; } }
        public TreeListOptionsColumn OptionsColumn { get { return optionsColumn; } }

        public bool Visible
        {
            get { return visible; }
            set
            {
                // Visible and VisibleIndex are independent in this stub. In the real control,
                // hiding a column sets VisibleIndex to -1, and giving VisibleIndex a non-negative
                // value shows the column.
                visible = value;
                if (TreeList != null)
                    TreeList.RefreshNodeTexts();
            }
        }
    }

    public class TreeListColumnCollection : IEnumerable<TreeListColumn>
    {
        private readonly List<TreeListColumn> items = new List<TreeListColumn>();
        private readonly TreeList treeList;

        internal TreeListColumnCollection(TreeList treeList)
        {
            this.treeList = treeList;
        }

        /// <summary>
        /// The column with this field name, or null.
        /// </summary>
        public TreeListColumn this[string fieldName]
        {
            get { return items.FirstOrDefault(c => c.FieldName == fieldName); }
        }

        public void AddRange(TreeListColumn[] columns)
        {
            foreach (TreeListColumn column in columns)
            {
                column.TreeList = treeList;
                items.Add(column);
            }
        }

        public IEnumerator<TreeListColumn> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode : TreeNode
    {
        private readonly TreeListNodes nodes;
        internal DataRowView Record;
        internal object[] UnboundValues;
        internal int UnboundId;

        internal TreeListNode(TreeList treeList)
        {
            nodes = new TreeListNodes(treeList, base.Nodes);
        }

        public new TreeListNodes Nodes { get { return nodes; } }
        public TreeListNode ParentNode { get { return Parent as TreeListNode; } }
        public bool HasChildren { get { return base.Nodes.Count > 0; } }
        public TreeList TreeList { get { return nodes.TreeList; } }

        public object this[object columnID]
        {
            get { return GetValue(columnID); }
            set { SetValue(columnID, value); }
        }

        /// <summary>
        /// The value of a column, given by field name or by column; null for a column the node lacks.
        /// </summary>
        public object GetValue(object columnID)
        {
            // A column index is not taken as an index here: an int gives no field name, so a bound
            // node returns null. The real method also accepts the column's absolute index.
            string field = FieldOf(columnID);
            if (Record != null)
                return field != null && Record.Row.Table.Columns.Contains(field) ? Record[field] : null;
            int index = UnboundIndex(columnID);
            return index >= 0 && UnboundValues != null && index < UnboundValues.Length ? UnboundValues[index] : null;
        }

        /// <summary>
        /// Writes the value into the node's row (or unbound values); a column the node lacks is passed over.
        /// </summary>
        public void SetValue(object columnID, object value)
        {
            string field = FieldOf(columnID);
            if (Record != null)
            {
                if (field == null || !Record.Row.Table.Columns.Contains(field))
                    return;
                Record[field] = value ?? DBNull.Value;
            }
            else
            {
                int index = UnboundIndex(columnID);
                if (index < 0 || UnboundValues == null || index >= UnboundValues.Length)
                    return;
                UnboundValues[index] = value;
            }
            TreeList.RefreshNodeTexts();
        }

        public string GetDisplayText(object columnID)
        {
            object value = GetValue(columnID);
            return value == null || value == DBNull.Value ? "" : Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        private static string FieldOf(object columnID)
        {
            TreeListColumn column = columnID as TreeListColumn;
            return column != null ? column.FieldName : columnID as string;
        }

        private int UnboundIndex(object columnID)
        {
            TreeListColumn column = columnID as TreeListColumn;
            List<TreeListColumn> columns = TreeList.Columns.ToList();
            return column != null ? columns.IndexOf(column) : columns.FindIndex(c => c.FieldName == columnID as string);
        }
    }

    public class TreeListNodes : IEnumerable
    {
        private readonly TreeList treeList;
        private readonly TreeNodeCollection items;

        internal TreeListNodes(TreeList treeList, TreeNodeCollection items)
        {
            this.treeList = treeList;
            this.items = items;
        }

        public TreeList TreeList { get { return treeList; } }
        public int Count { get { return items.Count; } }
        public TreeListNode FirstNode { get { return items.Count == 0 ? null : (TreeListNode)items[0]; } }
        public TreeListNode LastNode { get { return items.Count == 0 ? null : (TreeListNode)items[items.Count - 1]; } }

        /// <summary>
        /// Removes a node of this collection with its children; a bound node's rows are deleted. A node of another
        /// collection is left as it is.
        /// </summary>
        public void Remove(TreeListNode node)
        {
            if (node == null || !items.Contains(node))
                return;
            treeList.DeleteNode(node);
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }
}

namespace DevExpress.XtraTreeList
{
    public enum TreeListDragNodesMode { Standard, Advanced }

    public class TreeListOptionsBehavior
    {
        private readonly TreeList treeList;
        private bool dragNodes;

        internal TreeListOptionsBehavior(TreeList treeList)
        {
            this.treeList = treeList;
            Editable = true;
        }

        /// <summary>
        /// This option has no effect in this stub, which has no cell editors. The real option lets
        /// users edit cells in place.
        /// </summary>
        public bool Editable { get; set; }

        /// <summary>
        /// Lets the user drag nodes onto other nodes.
        /// </summary>
        public bool DragNodes
        {
            get { return dragNodes; }
            set
            {
                dragNodes = value;
                treeList.AllowDrop = value;
            }
        }

        public bool AllowExpandOnDblClick { get; set; }
    }

    public class TreeListOptionsSelection
    {
        public bool InvertSelection { get; set; }
    }

    public class TreeListOptionsView
    {
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
    }

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node)
        {
            Node = node;
        }

        public TreeListNode Node { get; private set; }
    }

    /// <summary>
    /// These arguments carry only the newly focused node. The real arguments also give the
    /// previously focused node as OldNode.
    /// </summary>
    public class FocusedNodeChangedEventArgs : NodeEventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode node) : base(node)
        {
        }
    }

    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class TreeListHitInfo
    {
        internal TreeListHitInfo(TreeListNode node)
        {
            Node = node;
        }

        public TreeListNode Node { get; private set; }

        /// <summary>
        /// Any hit on a node is reported as a cell and anything else as None. The real control also
        /// tells apart buttons, column headers, indicators and other elements.
        /// </summary>
        public HitInfoType HitInfoType { get { return Node == null ? HitInfoType.None : HitInfoType.Cell; } }
    }

    public class TreeList : TreeView, ISupportInitialize, IPrintable
    {
        private readonly TreeListColumnCollection columns;
        private readonly TreeListNodes nodes;
        private readonly TreeListOptionsBehavior optionsBehavior;
        private readonly TreeListOptionsSelection optionsSelection = new TreeListOptionsSelection();
        private readonly TreeListOptionsView optionsView = new TreeListOptionsView();
        private readonly Dictionary<DataRow, TreeListNode> rowNodes = new Dictionary<DataRow, TreeListNode>();
        private readonly List<TreeListNode> unboundNodes = new List<TreeListNode>();
        private object dataSource;
        private DataView view;
        private TreeListNode focusedNode;
        private bool building;

        public TreeList()
        {
            HideSelection = false;
            columns = new TreeListColumnCollection(this);
            nodes = new TreeListNodes(this, base.Nodes);
            optionsBehavior = new TreeListOptionsBehavior(this);
            KeyFieldName = "ID";
            ParentFieldName = "ParentID";
            RootValue = 0;
        }

        public TreeListColumnCollection Columns { get { return columns; } }
        public new TreeListNodes Nodes { get { return nodes; } }
        public TreeListOptionsBehavior OptionsBehavior { get { return optionsBehavior; } }
        public TreeListOptionsSelection OptionsSelection { get { return optionsSelection; } }
        public TreeListOptionsView OptionsView { get { return optionsView; } }
        public TreeListDragNodesMode DragNodesMode { get; set; }
        public string KeyFieldName { get; set; }
        public string ParentFieldName { get; set; }

        /// <summary>
        /// The parent value that marks a row as a root.
        /// </summary>
        public object RootValue { get; set; }

        /// <summary>
        /// The title printed above the tree.
        /// </summary>
        public string Caption { get; set; }

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// A DataTable or DataView; setting it replaces all nodes and focuses the first one.
        /// </summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                if (view != null)
                    view.ListChanged -= OnViewChanged;
                dataSource = value;
                DataTable table = value as DataTable;
                // Any source other than a DataTable or DataView leaves view null, so the tree gets
                // no nodes here. The real control also binds to lists and binding sources.
                view = table != null ? table.DefaultView : value as DataView;
                if (view != null)
                    view.ListChanged += OnViewChanged;
                unboundNodes.Clear();
                rowNodes.Clear();
                Build(null);
            }
        }

        public TreeListNode FocusedNode
        {
            get { return SelectedNode as TreeListNode; }
            set
            {
                SelectedNode = value;
                CheckFocusedNode();
            }
        }

        public object GetDataRecordByNode(TreeListNode node)
        {
            return node == null ? null : node.Record;
        }

        public TreeListHitInfo CalcHitInfo(Point pt)
        {
            return new TreeListHitInfo(GetNodeAt(pt) as TreeListNode);
        }

        /// <summary>
        /// Builds the nodes again from the data source.
        /// </summary>
        public void RefreshDataSource()
        {
            Build(null);
        }

        public void BeginUnboundLoad()
        {
            BeginUpdate();
        }

        public void EndUnboundLoad()
        {
            EndUpdate();
        }

        /// <summary>
        /// Adds an unbound node with one value per column under the node appended as parentNodeId (-1: a root).
        /// </summary>
        public TreeListNode AppendNode(object nodeData, int parentNodeId)
        {
            // This always makes an unbound node, and the next rebuild from a data source clears it
            // away. When the real tree is bound, its AppendNode adds a record to the data source.
            TreeListNode node = new TreeListNode(this) { UnboundValues = (object[])nodeData, UnboundId = unboundNodes.Count };
            TreeListNode parent = parentNodeId >= 0 && parentNodeId < unboundNodes.Count ? unboundNodes[parentNodeId] : null;
            unboundNodes.Add(node);
            if (parent == null)
                base.Nodes.Add(node);
            else
                ((TreeNode)parent).Nodes.Add(node);
            node.Text = NodeText(node);
            return node;
        }

        /// <summary>
        /// Removes the node and its children; bound, their rows are deleted. The focus moves to the parent.
        /// </summary>
        internal void DeleteNode(TreeListNode node)
        {
            TreeListNode parent = node.ParentNode;
            if (node.Record == null)
            {
                node.Remove();
                if (FocusedNode == null)
                    SelectedNode = parent;
                CheckFocusedNode();
                return;
            }
            building = true;
            try
            {
                DeleteRows(node);
            }
            finally
            {
                building = false;
            }
            Build(parent != null ? parent.Record.Row : null);
        }

        private static void DeleteRows(TreeListNode node)
        {
            foreach (TreeListNode child in node.Nodes.Cast<TreeListNode>().ToList())
                DeleteRows(child);
            node.Record.Row.Delete();
        }

        internal void RefreshNodeTexts()
        {
            foreach (TreeListNode node in AllNodes(nodes))
                node.Text = NodeText(node);
        }

        private static IEnumerable<TreeListNode> AllNodes(TreeListNodes list)
        {
            foreach (TreeListNode node in list)
            {
                yield return node;
                foreach (TreeListNode child in AllNodes(node.Nodes))
                    yield return child;
            }
        }

        private List<TreeListColumn> VisibleColumns()
        {
            return columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
        }

        private string NodeText(TreeListNode node)
        {
            // Cells are joined into the node's single text line, two spaces apart, and empty
            // values are skipped, so values can shift between columns. The real control draws each
            // column in its own cell at its Width.
            return string.Join("  ", VisibleColumns().Select(c => node.GetDisplayText(c)).Where(s => s.Length > 0).ToArray());
        }

        private void OnViewChanged(object sender, ListChangedEventArgs e)
        {
            if (!building)
                Build(null);
        }

        private static string KeyText(object value)
        {
            return value == null || value == DBNull.Value ? null : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Rebuilds the nodes from the view, keeping each row's node, the expanded nodes and the focused row. When
        /// the focused row is gone, the focus goes to the row given, else to the first node.
        /// </summary>
        private void Build(DataRow otherwise)
        {
            if (view == null)
                return;
            DataRow focusedRow = focusedNode != null && focusedNode.Record != null ? focusedNode.Record.Row : null;
            HashSet<DataRow> expanded = new HashSet<DataRow>(rowNodes.Where(p => p.Value.IsExpanded).Select(p => p.Key));
            building = true;
            BeginUpdate();
            try
            {
                SelectedNode = null;
                foreach (TreeListNode node in rowNodes.Values)
                    ((TreeNode)node).Nodes.Clear();
                base.Nodes.Clear();
                DataColumnCollection tableColumns = view.Table.Columns;
                bool hasKey = tableColumns.Contains(KeyFieldName);
                bool hasParent = tableColumns.Contains(ParentFieldName);
                Dictionary<DataRow, TreeListNode> built = new Dictionary<DataRow, TreeListNode>();
                Dictionary<string, TreeListNode> byKey = new Dictionary<string, TreeListNode>();
                foreach (DataRowView record in view)
                {
                    TreeListNode node;
                    if (!rowNodes.TryGetValue(record.Row, out node))
                        node = new TreeListNode(this);
                    node.Record = record;
                    built[record.Row] = node;
                    string key = hasKey ? KeyText(record[KeyFieldName]) : null;
                    if (key != null && !byKey.ContainsKey(key))
                        byKey[key] = node;
                }
                string root = KeyText(RootValue);
                foreach (TreeListNode node in built.Values)
                {
                    string parentKey = hasParent ? KeyText(node.Record[ParentFieldName]) : null;
                    TreeListNode parent;
                    if (parentKey == null || parentKey == root || !byKey.TryGetValue(parentKey, out parent) || parent == node || IsUnder(parent, node))
                        base.Nodes.Add(node);
                    else
                        ((TreeNode)parent).Nodes.Add(node);
                    node.Text = NodeText(node);
                }
                rowNodes.Clear();
                foreach (KeyValuePair<DataRow, TreeListNode> pair in built)
                {
                    rowNodes[pair.Key] = pair.Value;
                    if (expanded.Contains(pair.Key))
                        pair.Value.Expand();
                }
                TreeListNode focus;
                if ((focusedRow == null || !rowNodes.TryGetValue(focusedRow, out focus))
                    && (otherwise == null || !rowNodes.TryGetValue(otherwise, out focus)))
                    focus = nodes.FirstNode;
                SelectedNode = focus;
            }
            finally
            {
                EndUpdate();
                building = false;
            }
            CheckFocusedNode();
        }

        private static bool IsUnder(TreeListNode node, TreeListNode ancestor)
        {
            for (TreeNode n = node.Parent; n != null; n = n.Parent)
                if (n == ancestor)
                    return true;
            return false;
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            if (!building)
                CheckFocusedNode();
        }

        /// <summary>
        /// Raises FocusedNodeChanged when the selected node is no longer the one last reported.
        /// </summary>
        private void CheckFocusedNode()
        {
            TreeListNode node = SelectedNode as TreeListNode;
            if (node == focusedNode)
                return;
            focusedNode = node;
            if (FocusedNodeChanged != null)
                FocusedNodeChanged(this, new FocusedNodeChangedEventArgs(node));
        }

        protected override void OnItemDrag(ItemDragEventArgs e)
        {
            base.OnItemDrag(e);
            if (optionsBehavior.DragNodes && e.Item is TreeListNode)
                DoDragDrop(e.Item, DragDropEffects.Move);
        }

        protected override void OnDragOver(DragEventArgs e)
        {
            base.OnDragOver(e);
            TreeListNode dragged = e.Data.GetData(typeof(TreeListNode)) as TreeListNode;
            TreeListNode target = GetNodeAt(PointToClient(new Point(e.X, e.Y))) as TreeListNode;
            e.Effect = dragged != null && target != null && target != dragged && !IsUnder(target, dragged) ? DragDropEffects.Move : DragDropEffects.None;
        }

        /// <summary>
        /// Raises DragDrop, then, unless a handler set Effect to None, makes the dragged node a child of the target.
        /// </summary>
        protected override void OnDragDrop(DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
            base.OnDragDrop(e);
            TreeListNode dragged = e.Data.GetData(typeof(TreeListNode)) as TreeListNode;
            TreeListNode target = GetNodeAt(PointToClient(new Point(e.X, e.Y))) as TreeListNode;
            if (e.Effect == DragDropEffects.None || dragged == null || target == null || target == dragged || IsUnder(target, dragged))
                return;
            if (dragged.Record != null && target.Record != null && view.Table.Columns.Contains(ParentFieldName))
            {
                dragged.Record.Row[ParentFieldName] = target.Record.Row[KeyFieldName];
                dragged.Record.EndEdit();
            }
            else if (dragged.Record == null)
            {
                dragged.Remove();
                ((TreeNode)target).Nodes.Add(dragged);
            }
            target.Expand();
            FocusedNode = dragged;
        }

        private List<string[]> Lines(out List<TreeListColumn> shown)
        {
            shown = VisibleColumns();
            List<string[]> lines = new List<string[]>();
            foreach (TreeListNode node in AllNodes(nodes))
            {
                List<string> cells = new List<string>();
                foreach (TreeListColumn column in shown)
                    cells.Add(node.GetDisplayText(column));
                if (cells.Count > 0)
                    cells[0] = new string(' ', node.Level * 4) + cells[0];
                lines.Add(cells.ToArray());
            }
            return lines;
        }

        /// <summary>
        /// Shows the caption, the column captions and every node on A4 pages in a preview window of its own, as
        /// the real control's preview does; it needs no printer.
        /// </summary>
        public void ShowPrintPreview()
        {
            List<TreeListColumn> shown;
            List<string[]> lines = Lines(out shown);
            lines.Insert(0, shown.Select(c => c.Caption).ToArray());
            List<Bitmap> pages = new List<Bitmap>();
            int next = 0;
            do
            {
                Bitmap page = new Bitmap(827, 1169);
                using (Graphics g = Graphics.FromImage(page))
                {
                    g.Clear(Color.White);
                    next = DrawPage(g, new Rectangle(60, 60, 707, 1049), lines, shown.Count, next);
                }
                pages.Add(page);
            }
            while (next < lines.Count);
            using (Form preview = new Form { Text = Caption ?? "", Size = new Size(880, 700), StartPosition = FormStartPosition.CenterScreen })
            {
                FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true, FlowDirection = FlowDirection.TopDown, WrapContents = false, BackColor = Color.Gray };
                foreach (Bitmap page in pages)
                    panel.Controls.Add(new PictureBox { Image = page, Size = page.Size });
                preview.Controls.Add(panel);
                preview.ShowDialog(FindForm());
            }
            foreach (Bitmap page in pages)
                page.Dispose();
        }

        /// <summary>
        /// Draws the lines from next on, under the caption on the first page; returns the first line left over.
        /// </summary>
        private int DrawPage(Graphics g, Rectangle bounds, List<string[]> lines, int columnCount, int next)
        {
            float y = bounds.Top;
            if (next == 0 && !string.IsNullOrEmpty(Caption))
            {
                using (Font title = new Font(Font.FontFamily, Font.Size * 1.5f, FontStyle.Bold))
                {
                    g.DrawString(Caption, title, Brushes.Black, bounds.Left, y);
                    y += title.GetHeight(g) * 1.5f;
                }
            }
            float width = columnCount == 0 ? bounds.Width : (float)bounds.Width / columnCount;
            float height = Font.GetHeight(g) * 1.3f;
            while (next < lines.Count && y + height <= bounds.Bottom)
            {
                for (int i = 0; i < lines[next].Length; i++)
                    g.DrawString(lines[next][i], Font, Brushes.Black, new RectangleF(bounds.Left + i * width, y, width, height));
                y += height;
                next++;
            }
            return next;
        }

        /// <summary>
        /// Writes the column captions and every node, one line each, as tab-separated Unicode text that Excel opens.
        /// </summary>
        public void ExportToXls(string fileName)
        {
            List<TreeListColumn> shown;
            List<string[]> lines = Lines(out shown);
            StringBuilder text = new StringBuilder();
            // The output is tab-separated text with the tree shown only by leading spaces. The
            // real export writes an Excel workbook with cell formatting.
            text.AppendLine(string.Join("\t", shown.Select(c => c.Caption).ToArray()));
            foreach (string[] line in lines)
                text.AppendLine(string.Join("\t", line));
            File.WriteAllText(fileName, text.ToString(), Encoding.Unicode);
        }

        /// <summary>
        /// The first node, depth first, whose value in the field equals the value (compared as text); null when none.
        /// </summary>
        public TreeListNode FindNodeByFieldValue(string fieldName, object value)
        {
            return FindNode(nodes, fieldName, Convert.ToString(value, CultureInfo.InvariantCulture));
        }

        private static TreeListNode FindNode(TreeListNodes list, string fieldName, string value)
        {
            foreach (TreeListNode node in list)
            {
                if (Convert.ToString(node.GetValue(fieldName), CultureInfo.InvariantCulture) == value)
                    return node;
                TreeListNode found = FindNode(node.Nodes, fieldName, value);
                if (found != null)
                    return found;
            }
            return null;
        }

        public void SetFocusedNode(TreeListNode node)
        {
            FocusedNode = node;
        }
    }
}
