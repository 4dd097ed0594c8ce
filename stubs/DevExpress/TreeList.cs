// Stand-in for DevExpress: the tree list, a user control around a Windows Forms TreeView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum NodeCheckBoxStyle
    {
        Default,
        None,
        Check
    }

    public enum DefaultNodeCheckBoxStyle
    {
        Default,
        Check
    }

    public enum DragNodesMode
    {
        None,
        Single
    }

    public enum DrawFocusRectStyle
    {
        None
    }

    public enum HitInfoType
    {
        None,
        Cell,
        StateImage
    }

    public class TreeListHitInfo
    {
        public TreeListNode Node { get; set; }
        public HitInfoType HitInfoType { get; set; }
    }

    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);
    public delegate void NodeChangedEventHandler(object sender, NodeChangedEventArgs e);
    public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);
    public delegate void BeforeDragNodeEventHandler(object sender, BeforeDragNodeEventArgs e);
    public delegate void BeforeDropNodeEventHandler(object sender, BeforeDropNodeEventArgs e);

    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode node)
        {
            Node = node;
        }

        public TreeListNode Node { get; }
    }

    public class NodeChangedEventArgs : EventArgs
    {
    }

    public class RowCellClickEventArgs : MouseEventArgs
    {
        public RowCellClickEventArgs(MouseEventArgs e, TreeListNode node)
            : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            Node = node;
        }

        public TreeListNode Node { get; }
    }

    public class BeforeDragNodeEventArgs : EventArgs
    {
        public BeforeDragNodeEventArgs(TreeListNode node)
        {
            Node = node;
        }

        public TreeListNode Node { get; }
        public bool CanDrag { get; set; } = true;
    }

    public class BeforeDropNodeEventArgs : EventArgs
    {
        public BeforeDropNodeEventArgs(TreeListNode sourceNode, TreeListNode destinationNode)
        {
            SourceNode = sourceNode;
            DestinationNode = destinationNode;
        }

        public TreeListNode SourceNode { get; }
        public TreeListNode DestinationNode { get; }
        public bool Cancel { get; set; }
    }

    public class TreeListOptionsBehavior
    {
        public bool AllowRecursiveNodeChecking { get; set; }
        public bool Editable { get; set; } = true;
    }

    public class TreeListOptionsDragAndDrop
    {
        public DragNodesMode DragNodesMode { get; set; }
    }

    public class TreeListOptionsMenu
    {
        public bool ShowExpandCollapseItems { get; set; } = true;
    }

    public class TreeListOptionsView
    {
        public DefaultNodeCheckBoxStyle CheckBoxStyle { get; set; }
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public NodeCheckBoxStyle RootCheckBoxStyle { get; set; }
        public bool ShowColumns { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public DefaultBoolean ShowTreeLines { get; set; }
        public bool ShowVertLines { get; set; } = true;
    }

    public class TreeListAppearanceCollection
    {
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject BandPanel { get; } = new AppearanceObject();
    }

    /// <summary>
    /// Each node shows the value of the first column. A blank 16 pixel image list leaves an image
    /// area at the left of every node, which CalcHitInfo reports as the state image.
    /// </summary>
    public class TreeList : UserControl, ISupportInitialize
    {
        private readonly TreeView treeView = new TreeView();
        private TreeListNode focusedNode;
        private int nextId;

        public TreeList()
        {
            Nodes = new TreeListNodes(this, null, treeView.Nodes);
            treeView.Dock = DockStyle.Fill;
            treeView.HideSelection = false;
            treeView.AllowDrop = true;
            var images = new ImageList { ImageSize = new Size(16, 16) };
            // The blank image only reserves space. StateImageList is never read, so no state image
            // is drawn.
            images.Images.Add(new Bitmap(16, 16));
            treeView.ImageList = images;
            treeView.AfterSelect += (s, e) => FocusedNode = e.Node?.Tag as TreeListNode;
            treeView.NodeMouseClick += (s, e) => OnRowCellClick(new RowCellClickEventArgs(e, e.Node.Tag as TreeListNode));
            treeView.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            treeView.ItemDrag += (s, e) =>
            {
                var node = (e.Item as TreeNode)?.Tag as TreeListNode;
                if (node != null && DoDragNode(node))
                {
                    treeView.DoDragDrop(node, DragDropEffects.Move);
                }
            };
            treeView.DragOver += (s, e) => e.Effect = e.Data.GetDataPresent(typeof(TreeListNode)) ? DragDropEffects.Move : DragDropEffects.None;
            treeView.DragDrop += (s, e) =>
            {
                var source = e.Data.GetData(typeof(TreeListNode)) as TreeListNode;
                var target = treeView.GetNodeAt(treeView.PointToClient(new Point(e.X, e.Y)))?.Tag as TreeListNode;
                if (source != null)
                {
                    DoDropNode(source, target);
                }
            };
            Controls.Add(treeView);
        }

        public ItemCollection<TreeListColumn> Columns { get; } = new ItemCollection<TreeListColumn>();
        public TreeListNodes Nodes { get; }
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsDragAndDrop OptionsDragAndDrop { get; } = new TreeListOptionsDragAndDrop();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public object StateImageList { get; set; }
        public object MenuManager { get; set; }

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event NodeChangedEventHandler NodeChanged;
        public event RowCellClickEventHandler RowCellClick;
        public event BeforeDragNodeEventHandler BeforeDragNode;
        public event BeforeDropNodeEventHandler BeforeDropNode;

        public TreeListNode FocusedNode
        {
            get { return focusedNode; }
            set
            {
                if (value == focusedNode)
                {
                    return;
                }
                focusedNode = value;
                treeView.SelectedNode = value?.TreeNode;
                FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(value));
            }
        }

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            return (parentNode?.Nodes ?? Nodes).Add(nodeData);
        }

        public TreeListNode AppendNode(object nodeData, int parentNodeId, int imageIndex, int selectImageIndex, int stateImageIndex, object tag)
        {
            // imageIndex and selectImageIndex are ignored, unlike DevExpress, which shows them as
            // the node's images.
            return AppendNode(nodeData, parentNodeId, imageIndex, selectImageIndex, stateImageIndex, CheckState.Unchecked, NodeCheckBoxStyle.Default, tag);
        }

        public TreeListNode AppendNode(object nodeData, int parentNodeId, int imageIndex, int selectImageIndex, int stateImageIndex, CheckState checkState, NodeCheckBoxStyle checkBoxStyle, object tag)
        {
            TreeListNode parent = parentNodeId < 0 ? null : FindNode(n => n.Id == parentNodeId);
            TreeListNode node = AppendNode(nodeData, parent);
            node.StateImageIndex = stateImageIndex;
            // The check state is stored and raises NodeChanged, but the tree view has no check
            // boxes, so it is never shown. DevExpress draws a check box when the check box style
            // asks for one.
            node.CheckState = checkState;
            node.Tag = tag;
            return node;
        }

        /// <summary>Searches every level, depth first.</summary>
        public TreeListNode FindNode(Predicate<TreeListNode> match)
        {
            return AllNodes(Nodes).FirstOrDefault(n => match(n));
        }

        private static IEnumerable<TreeListNode> AllNodes(TreeListNodes nodes)
        {
            foreach (TreeListNode node in nodes.ToList())
            {
                yield return node;
                foreach (TreeListNode child in AllNodes(node.Nodes))
                {
                    yield return child;
                }
            }
        }

        public object GetFocusedRowCellValue(string fieldName)
        {
            int index = Columns.ToList().FindIndex(c => c.FieldName == fieldName);
            return index < 0 ? null : FocusedNode?.GetValue(index);
        }

        public bool IsRootNode(TreeListNode node)
        {
            return node != null && node.ParentNode == null;
        }

        public void ClearNodes()
        {
            Nodes.Clear();
        }

        public void BeginUpdate()
        {
            treeView.BeginUpdate();
        }

        public void EndUpdate()
        {
            treeView.EndUpdate();
        }

        public void BeginUnboundLoad()
        {
            treeView.BeginUpdate();
        }

        public void EndUnboundLoad()
        {
            treeView.EndUpdate();
        }

        public TreeListHitInfo CalcHitInfo(Point point)
        {
            var info = new TreeListHitInfo();
            TreeNode treeNode = treeView.GetNodeAt(point);
            info.Node = treeNode?.Tag as TreeListNode;
            if (treeNode != null)
            {
                Rectangle bounds = treeNode.Bounds;
                if (point.X >= bounds.Left - treeView.ImageList.ImageSize.Width - 3 && point.X < bounds.Left)
                {
                    info.HitInfoType = HitInfoType.StateImage;
                }
                else if (bounds.Contains(point))
                {
                    info.HitInfoType = HitInfoType.Cell;
                }
            }
            return info;
        }

        /// <summary>
        /// Starts dragging a node as a mouse drag does: raises BeforeDragNode and says whether the
        /// drag may go on.
        /// </summary>
        public bool DoDragNode(TreeListNode node)
        {
            var e = new BeforeDragNodeEventArgs(node);
            BeforeDragNode?.Invoke(this, e);
            return e.CanDrag;
        }

        /// <summary>
        /// Drops a node as a mouse drop does: raises BeforeDropNode and, unless cancelled, moves the
        /// source under the destination (a null destination makes it a root node).
        /// </summary>
        public bool DoDropNode(TreeListNode source, TreeListNode destination)
        {
            var e = new BeforeDropNodeEventArgs(source, destination);
            BeforeDropNode?.Invoke(this, e);
            if (e.Cancel || source == destination || (destination != null && destination.IsDescendantOf(source)))
            {
                return false;
            }
            source.Owner.Remove(source);
            (destination?.Nodes ?? Nodes).Insert(source);
            FocusedNode = source;
            return true;
        }

        internal int NewId()
        {
            return nextId++;
        }

        internal void OnNodeChanged()
        {
            NodeChanged?.Invoke(this, new NodeChangedEventArgs());
        }

        internal void OnNodeRemoved(TreeListNode node)
        {
            if (FocusedNode != null && (FocusedNode == node || FocusedNode.IsDescendantOf(node)))
            {
                FocusedNode = treeView.SelectedNode?.Tag as TreeListNode;
            }
            OnNodeChanged();
        }

        protected virtual void OnRowCellClick(RowCellClickEventArgs e)
        {
            RowCellClick?.Invoke(this, e);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
    }

    public class TreeListColumn
    {
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>The child nodes of a node, or the root nodes of a tree list.</summary>
    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        private readonly TreeList treeList;
        private readonly TreeListNode parent;
        private readonly TreeNodeCollection treeNodes;
        private readonly List<TreeListNode> nodes = new List<TreeListNode>();

        internal TreeListNodes(TreeList treeList, TreeListNode parent, TreeNodeCollection treeNodes)
        {
            this.treeList = treeList;
            this.parent = parent;
            this.treeNodes = treeNodes;
        }

        public int Count
        {
            get { return nodes.Count; }
        }

        public TreeListNode this[int index]
        {
            get { return nodes[index]; }
        }

        /// <summary>An object array gives the column values; any other object is the first value.</summary>
        public TreeListNode Add(object nodeData)
        {
            object[] values = nodeData as object[] ?? new[] { nodeData };
            var node = new TreeListNode(treeList, treeList.NewId(), values);
            Insert(node);
            return node;
        }

        /// <summary>As in DevExpress, removes the node from the tree at whatever level it is.</summary>
        public void Remove(TreeListNode node)
        {
            if (node?.Owner != null && node.Owner != this)
            {
                node.Owner.Remove(node);
            }
            else if (nodes.Remove(node))
            {
                treeNodes.Remove(node.TreeNode);
                treeList.OnNodeRemoved(node);
            }
        }

        public void Clear()
        {
            foreach (TreeListNode node in nodes.ToList())
            {
                Remove(node);
            }
        }

        internal void Insert(TreeListNode node)
        {
            node.Owner = this;
            node.ParentNode = parent;
            nodes.Add(node);
            treeNodes.Add(node.TreeNode);
            treeList.OnNodeChanged();
        }

        public IEnumerator<TreeListNode> GetEnumerator()
        {
            return nodes.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class TreeListNode
    {
        private readonly TreeList treeList;
        private readonly object[] values;
        private bool hasChildren;
        private CheckState checkState;
        private int stateImageIndex = -1;

        internal TreeListNode(TreeList treeList, int id, object[] values)
        {
            this.treeList = treeList;
            this.values = values;
            Id = id;
            // Only the first value becomes the node's text. DevExpress shows one cell per visible
            // column under column headers.
            TreeNode = new TreeNode(values.Length > 0 ? values[0]?.ToString() ?? "" : "") { Tag = this };
            Nodes = new TreeListNodes(treeList, this, TreeNode.Nodes);
        }

        internal TreeNode TreeNode { get; }
        internal TreeListNodes Owner { get; set; }

        public int Id { get; }
        public object Tag { get; set; }
        public TreeListNodes Nodes { get; }
        public TreeListNode ParentNode { get; internal set; }

        public TreeListNode RootNode
        {
            get { return ParentNode == null ? this : ParentNode.RootNode; }
        }

        /// <summary>True when the node has child nodes or was told it has.</summary>
        public bool HasChildren
        {
            get { return hasChildren || Nodes.Count > 0; }
            set { hasChildren = value; }
        }

        public int StateImageIndex
        {
            get { return stateImageIndex; }
            set
            {
                if (stateImageIndex != value)
                {
                    stateImageIndex = value;
                    treeList.OnNodeChanged();
                }
            }
        }

        public CheckState CheckState
        {
            get { return checkState; }
            set
            {
                if (checkState != value)
                {
                    checkState = value;
                    treeList.OnNodeChanged();
                }
            }
        }

        internal object GetValue(int columnIndex)
        {
            return columnIndex >= 0 && columnIndex < values.Length ? values[columnIndex] : null;
        }

        public string GetDisplayText(int columnIndex)
        {
            return GetValue(columnIndex)?.ToString() ?? "";
        }

        public void ExpandAll()
        {
            TreeNode.ExpandAll();
        }

        internal bool IsDescendantOf(TreeListNode node)
        {
            for (TreeListNode n = ParentNode; n != null; n = n.ParentNode)
            {
                if (n == node)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
