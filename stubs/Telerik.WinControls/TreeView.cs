// Stand-in for Telerik UI for WinForms built on System.Windows.Forms: tree view and tree nodes (nodes can be hidden and disabled).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    /// <summary>A node and what happened to it.</summary>
    public class RadTreeViewEventArgs : EventArgs
    {
        public RadTreeViewEventArgs(RadTreeNode pNode)
        {
            Node = pNode;
        }

        public RadTreeNode Node { get; }
    }

    /// <summary>A node that is about to be selected, expanded or collapsed; Cancel stops it.</summary>
    public class RadTreeViewCancelEventArgs : CancelEventArgs
    {
        public RadTreeViewCancelEventArgs(RadTreeNode pNode)
        {
            Node = pNode;
        }

        public RadTreeNode Node { get; }
    }

    public delegate void RadTreeViewEventHandler(object sender, RadTreeViewEventArgs e);

    public delegate void RadTreeViewCancelEventHandler(object sender, RadTreeViewCancelEventArgs e);

    /// <summary>
    /// A node of a RadTreeView. It is shown by a System.Windows.Forms TreeNode, which is taken out of
    /// the tree while the node is not Visible; a node that is not Enabled is grey and cannot be
    /// selected.
    /// </summary>
    public class RadTreeNode
    {
        private bool mVisible = true;
        private bool mEnabled = true;
        private Font mFont;

        public RadTreeNode()
            : this(string.Empty)
        {
        }

        public RadTreeNode(string pText)
        {
            TreeNode = new TreeNode(pText ?? string.Empty) { Tag = this };
            Nodes = new RadTreeNodeCollection(this, null);
        }

        /// <summary>The System.Windows.Forms node that shows this node.</summary>
        internal TreeNode TreeNode { get; }

        public RadTreeNodeCollection Nodes { get; }

        public RadTreeNode Parent { get; internal set; }

        public RadTreeView TreeView { get; internal set; }

        public string Text
        {
            get { return TreeNode.Text; }
            set { TreeNode.Text = value ?? string.Empty; }
        }

        public string Name
        {
            get { return TreeNode.Name; }
            set { TreeNode.Name = value; }
        }

        public object Tag { get; set; }

        public Font Font
        {
            get { return mFont ?? TreeView?.Font; }
            set
            {
                mFont = value;
                TreeNode.NodeFont = value;
                // The node's label is as wide as its text was: set again so a bolder font fits.
                TreeNode.Text = TreeNode.Text;
            }
        }

        public bool Enabled
        {
            get { return mEnabled; }
            set
            {
                mEnabled = value;
                TreeNode.ForeColor = value ? Color.Empty : SystemColors.GrayText;
            }
        }

        public bool Visible
        {
            get { return mVisible; }
            set
            {
                if (mVisible == value)
                {
                    return;
                }
                mVisible = value;
                OwnerCollection?.UpdateShown(this);
            }
        }

        public bool Expanded
        {
            get { return TreeNode.IsExpanded; }
            set
            {
                if (value)
                {
                    TreeNode.Expand();
                }
                else
                {
                    TreeNode.Collapse();
                }
            }
        }

        internal RadTreeNodeCollection OwnerCollection { get; set; }

        internal void SetTreeView(RadTreeView pTreeView)
        {
            TreeView = pTreeView;
            foreach (RadTreeNode child in Nodes)
            {
                child.SetTreeView(pTreeView);
            }
        }

        public override string ToString() => Text;
    }

    /// <summary>The child nodes of a tree or a node.</summary>
    public class RadTreeNodeCollection : IEnumerable<RadTreeNode>
    {
        private readonly List<RadTreeNode> mNodes = new List<RadTreeNode>();
        private readonly RadTreeNode mOwnerNode;
        private readonly RadTreeView mOwnerTree;

        internal RadTreeNodeCollection(RadTreeNode pOwnerNode, RadTreeView pOwnerTree)
        {
            mOwnerNode = pOwnerNode;
            mOwnerTree = pOwnerTree;
        }

        public int Count => mNodes.Count;

        public RadTreeNode this[int pIndex] => mNodes[pIndex];

        private TreeNodeCollection ShownNodes => mOwnerNode != null ? mOwnerNode.TreeNode.Nodes : mOwnerTree.BaseNodes;

        private RadTreeView TreeView => mOwnerNode != null ? mOwnerNode.TreeView : mOwnerTree;

        public RadTreeNode Add(string pText)
        {
            RadTreeNode node = new RadTreeNode(pText);
            Add(node);
            return node;
        }

        public void Add(RadTreeNode pNode)
        {
            Insert(mNodes.Count, pNode);
        }

        public void AddRange(params RadTreeNode[] pNodes)
        {
            foreach (RadTreeNode node in pNodes)
            {
                Add(node);
            }
        }

        public void Insert(int pIndex, RadTreeNode pNode)
        {
            pNode.OwnerCollection?.Remove(pNode);
            mNodes.Insert(pIndex, pNode);
            pNode.OwnerCollection = this;
            pNode.Parent = mOwnerNode;
            pNode.SetTreeView(TreeView);
            if (pNode.Visible)
            {
                ShownNodes.Insert(ShownIndex(pNode), pNode.TreeNode);
            }
        }

        public bool Remove(RadTreeNode pNode)
        {
            if (!mNodes.Remove(pNode))
            {
                return false;
            }
            if (pNode.TreeNode.Parent != null || pNode.TreeNode.TreeView != null)
            {
                pNode.TreeNode.Remove();
            }
            pNode.OwnerCollection = null;
            pNode.Parent = null;
            pNode.SetTreeView(null);
            return true;
        }

        public void Clear()
        {
            foreach (RadTreeNode node in mNodes.ToArray())
            {
                Remove(node);
            }
        }

        public int IndexOf(RadTreeNode pNode) => mNodes.IndexOf(pNode);

        /// <summary>Puts a node into, or takes it out of, the shown tree after its Visible changed.</summary>
        internal void UpdateShown(RadTreeNode pNode)
        {
            bool shown = ShownNodes.Contains(pNode.TreeNode);
            if (pNode.Visible && !shown)
            {
                ShownNodes.Insert(ShownIndex(pNode), pNode.TreeNode);
            }
            else if (!pNode.Visible && shown)
            {
                if (TreeView != null && TreeView.SelectedNode != null && IsSelfOrAncestor(pNode, TreeView.SelectedNode))
                {
                    TreeView.SelectedNode = null;
                }
                pNode.TreeNode.Remove();
            }
        }

        private static bool IsSelfOrAncestor(RadTreeNode pNode, RadTreeNode pOther)
        {
            for (RadTreeNode node = pOther; node != null; node = node.Parent)
            {
                if (node == pNode)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>Where a node stands among the shown nodes: after its visible elder siblings.</summary>
        private int ShownIndex(RadTreeNode pNode)
        {
            int index = 0;
            foreach (RadTreeNode node in mNodes)
            {
                if (node == pNode)
                {
                    break;
                }
                if (node.Visible)
                {
                    index++;
                }
            }
            return index;
        }

        public IEnumerator<RadTreeNode> GetEnumerator() => mNodes.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => mNodes.GetEnumerator();
    }

    /// <summary>
    /// A tree view (a TreeView) of RadTreeNodes. SelectedNodeChanging (which may cancel) and
    /// SelectedNodeChanged are raised for every change of SelectedNode, by the user or by code; a
    /// disabled node cannot be selected.
    /// </summary>
    public class RadTreeView : TreeView, ISupportInitialize
    {
        private bool mSettingSelection;

        public RadTreeView()
        {
            Nodes = new RadTreeNodeCollection(null, this);
            HideSelection = false;
        }

        public event RadTreeViewCancelEventHandler SelectedNodeChanging;

        public event RadTreeViewEventHandler SelectedNodeChanged;

        public event RadTreeViewCancelEventHandler NodeExpandedChanging;

        /// <summary>
        /// This hides the Nodes of the System.Windows.Forms TreeView that this stub derives from;
        /// Telerik's RadTreeView has no such base. Code that holds the tree as a TreeView still
        /// gets base.Nodes, which holds only the nodes now shown and never the hidden ones.
        /// </summary>
        public new RadTreeNodeCollection Nodes { get; }

        internal TreeNodeCollection BaseNodes => base.Nodes;

        /// <summary>
        /// This is stored only: nothing in this stub applies it, while Telerik's ThemeName restyles
        /// the tree view.
        /// </summary>
        public string ThemeName { get; set; } = string.Empty;

        public RootRadElement RootElement { get; } = new RootRadElement();

        public new RadTreeNode SelectedNode
        {
            get { return base.SelectedNode?.Tag as RadTreeNode; }
            set
            {
                RadTreeNode old = SelectedNode;
                if (old == value)
                {
                    return;
                }
                if (value != null)
                {
                    RadTreeViewCancelEventArgs args = new RadTreeViewCancelEventArgs(value);
                    if (!value.Enabled)
                    {
                        args.Cancel = true;
                    }
                    SelectedNodeChanging?.Invoke(this, args);
                    if (args.Cancel)
                    {
                        return;
                    }
                }
                mSettingSelection = true;
                try
                {
                    base.SelectedNode = value?.TreeNode;
                }
                finally
                {
                    mSettingSelection = false;
                }
                SelectedNodeChanged?.Invoke(this, new RadTreeViewEventArgs(value));
            }
        }

        protected override void OnBeforeSelect(TreeViewCancelEventArgs pE)
        {
            base.OnBeforeSelect(pE);
            if (mSettingSelection || pE.Cancel)
            {
                return;
            }
            RadTreeNode node = pE.Node?.Tag as RadTreeNode;
            RadTreeViewCancelEventArgs args = new RadTreeViewCancelEventArgs(node);
            if (node != null && !node.Enabled)
            {
                args.Cancel = true;
            }
            SelectedNodeChanging?.Invoke(this, args);
            pE.Cancel = args.Cancel;
        }

        protected override void OnAfterSelect(TreeViewEventArgs pE)
        {
            base.OnAfterSelect(pE);
            if (!mSettingSelection)
            {
                SelectedNodeChanged?.Invoke(this, new RadTreeViewEventArgs(pE.Node?.Tag as RadTreeNode));
            }
        }

        protected override void OnBeforeExpand(TreeViewCancelEventArgs pE)
        {
            base.OnBeforeExpand(pE);
            RaiseExpandedChanging(pE);
        }

        protected override void OnBeforeCollapse(TreeViewCancelEventArgs pE)
        {
            base.OnBeforeCollapse(pE);
            RaiseExpandedChanging(pE);
        }

        private void RaiseExpandedChanging(TreeViewCancelEventArgs pE)
        {
            if (pE.Cancel)
            {
                return;
            }
            RadTreeViewCancelEventArgs args = new RadTreeViewCancelEventArgs(pE.Node?.Tag as RadTreeNode);
            NodeExpandedChanging?.Invoke(this, args);
            pE.Cancel = args.Cancel;
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
