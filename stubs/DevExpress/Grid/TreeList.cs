// Stand-in for DevExpress.XtraTreeList (DevExpress WinForms suite): an unbound tree list shown as a
// WinForms TreeView. Each node keeps its values (one per column); its text is the values of the visible
// columns joined by ": ". NodeCellStyle lets the program set a node's font, which the node shows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn : Component
    {
        bool visible;

        public TreeListColumn()
        {
            Width = 75;
            OptionsColumn = new TreeListOptionsColumn();
            AppearanceCell = new AppearanceObject();
            AppearanceHeader = new AppearanceObject();
        }

        public TreeList TreeList { get; internal set; }
        public string Name { get; set; }
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public int Width { get; set; }
        public int MinWidth { get; set; }
        int visibleIndex;

        public int VisibleIndex
        {
            get { return visible ? visibleIndex : -1; }
            set
            {
                visibleIndex = value;
                Visible = value >= 0;
            }
        }
        public TreeListOptionsColumn OptionsColumn { get; private set; }
        public AppearanceObject AppearanceCell { get; private set; }
        public AppearanceObject AppearanceHeader { get; private set; }
        public int AbsoluteIndex { get { return TreeList == null ? -1 : TreeList.Columns.IndexOf(this); } }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (TreeList != null)
                    TreeList.RefreshTexts();
            }
        }
    }

    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; }
        public bool ReadOnly { get; set; }
    }

    public class TreeListColumnCollection : List<TreeListColumn>
    {
        readonly TreeList owner;

        public TreeListColumnCollection(TreeList owner)
        {
            this.owner = owner;
        }

        public TreeListColumn this[string fieldName]
        {
            get
            {
                foreach (TreeListColumn c in this)
                    if (c.FieldName == fieldName)
                        return c;
                foreach (TreeListColumn c in this)
                    if (c.Name == fieldName)
                        return c;
                return null;
            }
        }

        public new void Add(TreeListColumn column)
        {
            column.TreeList = owner;
            base.Add(column);
        }

        public void AddRange(TreeListColumn[] columns)
        {
            foreach (TreeListColumn c in columns)
                Add(c);
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        internal readonly TreeNode TreeNode;
        internal object[] Values;

        internal TreeListNode(TreeList treeList, object[] values)
        {
            TreeList = treeList;
            Values = values ?? new object[0];
            TreeNode = new TreeNode { Tag = this };
            Nodes = new TreeListNodes(treeList, this, TreeNode.Nodes);
        }

        public TreeList TreeList { get; private set; }
        public TreeListNodes Nodes { get; private set; }
        public object Tag { get; set; }
        public int Id { get; internal set; }
        public TreeListNode ParentNode { get { return TreeNode.Parent == null ? null : (TreeListNode)TreeNode.Parent.Tag; } }
        public bool HasChildren { get { return TreeNode.Nodes.Count > 0; } }
        public int Level { get { return TreeNode.Level; } }
        public bool Focused { get { return TreeList != null && TreeList.FocusedNode == this; } }

        public bool Expanded
        {
            get { return TreeNode.IsExpanded; }
            set
            {
                if (value)
                    TreeNode.Expand();
                else
                    TreeNode.Collapse();
            }
        }

        int IndexOf(object columnId)
        {
            if (columnId is TreeListColumn)
                return ((TreeListColumn)columnId).AbsoluteIndex;
            if (columnId is int)
                return (int)columnId;
            if (columnId is string && TreeList != null)
            {
                TreeListColumn c = TreeList.Columns[(string)columnId];
                return c == null ? -1 : c.AbsoluteIndex;
            }
            return -1;
        }

        // by column, column index or field name (then column name)
        public object GetValue(object columnId)
        {
            int i = IndexOf(columnId);
            return i >= 0 && i < Values.Length ? Values[i] : null;
        }

        public void SetValue(object columnId, object value)
        {
            int i = IndexOf(columnId);
            if (i < 0)
                return;
            if (i >= Values.Length)
                Array.Resize(ref Values, i + 1);
            Values[i] = value;
            TreeNode.Text = TreeList.NodeText(this);
        }

        public string GetDisplayText(object columnId)
        {
            object v = GetValue(columnId);
            return v == null || v is DBNull ? "" : Convert.ToString(v);
        }

        public void ExpandAll()
        {
            TreeNode.ExpandAll();
        }
    }

    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        readonly TreeList tree;
        readonly TreeListNode parent;
        readonly TreeNodeCollection nodes;

        internal TreeListNodes(TreeList tree, TreeListNode parent, TreeNodeCollection nodes)
        {
            this.tree = tree;
            this.parent = parent;
            this.nodes = nodes;
        }

        public TreeListNode this[int index] { get { return (TreeListNode)nodes[index].Tag; } }
        public int Count { get { return nodes.Count; } }
        public TreeListNode ParentNode { get { return parent; } }
        public TreeListNode FirstNode { get { return Count == 0 ? null : this[0]; } }
        public TreeListNode LastNode { get { return Count == 0 ? null : this[Count - 1]; } }

        public void Clear()
        {
            nodes.Clear();
        }

        public void Remove(TreeListNode node)
        {
            nodes.Remove(node.TreeNode);
        }

        public TreeListNode Add(object[] values)
        {
            return tree.AppendNode(values, parent);
        }

        public IEnumerator<TreeListNode> GetEnumerator()
        {
            List<TreeListNode> list = new List<TreeListNode>();
            foreach (TreeNode n in nodes)
                list.Add((TreeListNode)n.Tag);
            return list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes.Operations
{
    // An operation run on nodes by TreeList.NodesIterator.DoOperation.
    public abstract class TreeListOperation
    {
        public abstract void Execute(TreeListNode node);
    }

    public class TreeListNodesIterator
    {
        readonly TreeList tree;

        internal TreeListNodesIterator(TreeList tree)
        {
            this.tree = tree;
        }

        public void DoOperation(TreeListOperation operation)
        {
            foreach (TreeListNode n in tree.GetNodeList())
                operation.Execute(n);
        }
    }
}

namespace DevExpress.XtraTreeList.StyleFormatConditions
{
    /// <summary>
    /// This stub only holds these settings: nothing here evaluates the condition or applies its
    /// Appearance. The DevExpress TreeList applies format conditions to the matching cells or rows.
    /// </summary>
    public class StyleFormatCondition
    {
        public StyleFormatCondition()
        {
            Appearance = new AppearanceObject();
        }

        public AppearanceObject Appearance { get; private set; }
        public TreeListColumn Column { get; set; }
        public object Value1 { get; set; }
        public bool ApplyToRow { get; set; }
    }
}

namespace DevExpress.XtraTreeList
{
    public class GetCustomNodeCellStyleEventArgs : EventArgs
    {
        public GetCustomNodeCellStyleEventArgs(TreeListNode node, TreeListColumn column, AppearanceObject appearance)
        {
            Node = node;
            Column = column;
            Appearance = appearance;
        }

        public TreeListNode Node { get; private set; }
        public TreeListColumn Column { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }

    public delegate void GetCustomNodeCellStyleEventHandler(object sender, GetCustomNodeCellStyleEventArgs e);

    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node)
        {
            OldNode = oldNode;
            Node = node;
        }

        public TreeListNode OldNode { get; private set; }
        public TreeListNode Node { get; private set; }
    }

    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    /// <summary>
    /// None of these options change what this stub shows: it draws no column headers, node
    /// indicator or grid lines. The DevExpress TreeList shows column headers and the indicator by
    /// default.
    /// </summary>
    public class TreeListOptionsView
    {
        public TreeListOptionsView()
        {
            ShowColumns = true;
            ShowIndicator = true;
        }

        public bool ShowColumns { get; set; }
        public bool ShowIndicator { get; set; }
        public bool ShowHorzLines { get; set; }
        public bool ShowVertLines { get; set; }
        public bool ShowRoot { get; set; }
    }

    /// <summary>
    /// This stub has no cell editors, so these flags and the column's AllowEdit and ReadOnly are
    /// stored but never read. DevExpress uses them to allow or block in-place editing.
    /// </summary>
    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; }
        public bool AutoSelectAllInEditor { get; set; }
        public bool ReadOnly { get; set; }
    }

    public class TreeList : TreeView, ISupportInitialize
    {
        int loadLock;
        int nextId;
        TreeListNode lastFocused;

        public TreeList()
        {
            Columns = new TreeListColumnCollection(this);
            OptionsView = new TreeListOptionsView();
            OptionsBehavior = new TreeListOptionsBehavior();
            Appearance = new AppearanceObject();
            Nodes = new TreeListNodes(this, null, base.Nodes);
            HideSelection = false;
            FullRowSelect = true;
        }

        public TreeListColumnCollection Columns { get; private set; }
        public TreeListOptionsView OptionsView { get; private set; }
        public TreeListOptionsBehavior OptionsBehavior { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public new TreeListNodes Nodes { get; private set; }
        /// <summary>
        /// Stored only: the TreeView's own border does not change. In DevExpress this property sets
        /// the control's border.
        /// </summary>
        public new BorderStyles BorderStyle { get; set; }
        public DevExpress.Utils.Menu.IDXMenuManager MenuManager { get; set; }
        public DevExpress.XtraTreeList.Nodes.Operations.TreeListNodesIterator NodesIterator { get { return new DevExpress.XtraTreeList.Nodes.Operations.TreeListNodesIterator(this); } }

        public event GetCustomNodeCellStyleEventHandler NodeCellStyle;
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;

        /// <summary>
        /// Does nothing in this stub, and EndInit is empty as well, whereas the DevExpress TreeList
        /// suspends layout and data updates between BeginInit and EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        // appends a node under parent (the root for null) and returns it
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            object[] values = nodeData as object[] ?? new object[] { nodeData };
            TreeListNode node = new TreeListNode(this, (object[])values.Clone());
            node.Id = nextId++;
            node.TreeNode.Text = NodeText(node);
            if (parentNode == null)
                base.Nodes.Add(node.TreeNode);
            else
                parentNode.TreeNode.Nodes.Add(node.TreeNode);
            if (loadLock == 0)
                ApplyStyle(node);
            return node;
        }

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, object tag)
        {
            TreeListNode node = AppendNode(nodeData, parentNode);
            node.Tag = tag;
            return node;
        }

        public void ClearNodes()
        {
            base.Nodes.Clear();
            lastFocused = null;
        }

        public void DeleteNode(TreeListNode node)
        {
            node.TreeNode.Remove();
        }

        public int AllNodesCount { get { return GetNodeList().Count; } }

        public void BeginUnboundLoad()
        {
            loadLock++;
            BeginUpdate();
        }

        public void EndUnboundLoad()
        {
            if (loadLock > 0)
                loadLock--;
            EndUpdate();
            if (loadLock == 0)
                RefreshStyles();
        }

        public void CollapseAll()
        {
            base.CollapseAll();
        }

        public TreeListNode FocusedNode
        {
            get { return SelectedNode == null ? null : SelectedNode.Tag as TreeListNode; }
            set { SelectedNode = value == null ? null : value.TreeNode; }
        }

        // the focused node's values in column order
        public object GetFocusedRow()
        {
            TreeListNode n = FocusedNode;
            if (n == null)
                return null;
            ArrayList list = new ArrayList();
            for (int i = 0; i < Math.Max(Columns.Count, n.Values.Length); i++)
                list.Add(i < n.Values.Length ? n.Values[i] : null);
            return list;
        }

        public object GetRowCellValue(TreeListNode node, TreeListColumn column)
        {
            return node == null ? null : node.GetValue(column);
        }

        // every node, depth first
        public List<TreeListNode> GetNodeList()
        {
            List<TreeListNode> list = new List<TreeListNode>();
            Collect(Nodes, list);
            return list;
        }

        static void Collect(TreeListNodes nodes, List<TreeListNode> list)
        {
            foreach (TreeListNode n in nodes)
            {
                list.Add(n);
                Collect(n.Nodes, list);
            }
        }

        internal string NodeText(TreeListNode node)
        {
            List<string> parts = new List<string>();
            for (int i = 0; i < node.Values.Length; i++)
            {
                bool shown = i >= Columns.Count ? Columns.Count == 0 : Columns[i].Visible;
                if (shown && node.Values[i] != null && !(node.Values[i] is DBNull))
                    parts.Add(Convert.ToString(node.Values[i]));
            }
            if (parts.Count == 0 && node.Values.Length > 0 && node.Values[0] != null)
                parts.Add(Convert.ToString(node.Values[0]));
            return string.Join(": ", parts);
        }

        internal void RefreshTexts()
        {
            foreach (TreeListNode n in GetNodeList())
                n.TreeNode.Text = NodeText(n);
        }

        /// <summary>
        /// This stub raises NodeCellStyle once per node, passing the first column or null, and the
        /// handler sees a fresh appearance that holds only the control's font. It is raised only in
        /// three cases: when a node is appended outside an unbound load, when EndUnboundLoad ends
        /// the outermost load, or when the selection changes. The DevExpress TreeList raises it for
        /// every cell while painting. Only the font and fore color the handler sets reach the node
        /// here.
        /// </summary>
        void ApplyStyle(TreeListNode node)
        {
            AppearanceObject a = new AppearanceObject();
            a.Font = Font;
            NodeCellStyle?.Invoke(this, new GetCustomNodeCellStyleEventArgs(node, Columns.Count > 0 ? Columns[0] : null, a));
            Font f = a.Font.Equals(Font) ? null : a.Font;
            if (!Equals(node.TreeNode.NodeFont, f))
                node.TreeNode.NodeFont = f;
            if (a.Options.UseForeColor || !a.ForeColor.IsEmpty)
                node.TreeNode.ForeColor = a.ForeColor;
        }

        void RefreshStyles()
        {
            if (NodeCellStyle == null)
                return;
            foreach (TreeListNode n in GetNodeList())
                ApplyStyle(n);
        }

        // a click focuses the node under the mouse before Click and DoubleClick are raised
        protected override void OnMouseDown(MouseEventArgs e)
        {
            TreeNode n = GetNodeAt(e.Location);
            if (n != null && n != SelectedNode)
                SelectedNode = n;
            base.OnMouseDown(e);
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            TreeListNode old = lastFocused;
            lastFocused = FocusedNode;
            RefreshStyles();
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, lastFocused));
        }
    }
}
