// Stand-in for the third-party tree control's node and node collection (not the real library).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;

namespace Telerik.WinControls.UI
{
    /// <summary>A node of the tree model. RadTreeView shows the visible nodes of this model.</summary>
    public class RadTreeNode
    {
        private readonly RadTreeNodeCollection _nodes;
        private string _text;
        private Font _font;
        private int _imageIndex = -1;
        private int _selectedImageIndex = -1;
        private bool _visible = true;
        private bool _expanded;
        private bool _showCheckBox = true;
        private ToggleState _checkState = ToggleState.Unchecked;

        public RadTreeNode()
            : this(string.Empty)
        {
        }

        public RadTreeNode(string text)
        {
            _text = text ?? string.Empty;
            _nodes = new RadTreeNodeCollection(null, this);
        }

        public RadTreeNode(string text, int imageIndex, int selectedImageIndex)
            : this(text)
        {
            _imageIndex = imageIndex;
            _selectedImageIndex = selectedImageIndex;
        }

        internal RadTreeNodeCollection Owner { get; set; }

        public string Name { get; set; }

        public object Tag { get; set; }

        public RadTreeNodeCollection Nodes
        {
            get { return _nodes; }
        }

        public RadTreeNode Parent
        {
            get { return Owner == null ? null : Owner.OwnerNode; }
        }

        /// <summary>The tree that shows this node, or null while the node is not in a tree.</summary>
        public RadTreeView TreeView
        {
            get { return Owner == null ? null : Owner.Tree; }
        }

        /// <summary>Depth of the node: 0 for a root node.</summary>
        public int Level
        {
            get { return Parent == null ? 0 : Parent.Level + 1; }
        }

        public string Text
        {
            get { return _text; }
            set
            {
                _text = value ?? string.Empty;
                NotifyAppearance();
            }
        }

        public Font Font
        {
            get
            {
                if (_font != null)
                {
                    return _font;
                }
                RadTreeView tree = TreeView;
                return tree != null ? tree.Font : Control.DefaultFont;
            }
            set
            {
                _font = value;
                NotifyAppearance();
            }
        }

        public int ImageIndex
        {
            get { return _imageIndex; }
            set
            {
                _imageIndex = value;
                NotifyAppearance();
            }
        }

        public int SelectedImageIndex
        {
            get { return _selectedImageIndex; }
            set
            {
                _selectedImageIndex = value;
                NotifyAppearance();
            }
        }

        /// <summary>A hidden node (and its subtree) is left out of the shown tree.</summary>
        public bool Visible
        {
            get { return _visible; }
            set
            {
                if (_visible == value)
                {
                    return;
                }
                _visible = value;
                NotifyStructure();
            }
        }

        public bool Expanded
        {
            get { return _expanded; }
            set
            {
                if (_expanded == value)
                {
                    return;
                }
                _expanded = value;
                NotifyAppearance();
            }
        }

        /// <summary>Kept for the API; the WinForms tree shows a check box on every node when CheckBoxes is on.</summary>
        public bool ShowCheckBox
        {
            get { return _showCheckBox; }
            set { _showCheckBox = value; }
        }

        public bool Selected
        {
            get
            {
                RadTreeView tree = TreeView;
                return tree != null && tree.SelectedNode == this;
            }
            set
            {
                RadTreeView tree = TreeView;
                if (tree == null)
                {
                    return;
                }
                if (value)
                {
                    tree.SelectedNode = this;
                }
                else if (tree.SelectedNode == this)
                {
                    tree.SelectedNode = null;
                }
            }
        }

        public ToggleState CheckState
        {
            get { return _checkState; }
            set { ChangeCheckState(value, true); }
        }

        public bool Checked
        {
            get { return _checkState == ToggleState.Checked; }
            set { CheckState = value ? ToggleState.Checked : ToggleState.Unchecked; }
        }

        public void ExpandAll()
        {
            ExpandSubtree();
            NotifyStructure();
        }

        /// <summary>Returns the ancestor whose Level equals <paramref name="depth"/>, or null.</summary>
        public RadTreeNode GetParentByDepth(int depth)
        {
            RadTreeNode node = Parent;
            while (node != null && node.Level > depth)
            {
                node = node.Parent;
            }
            return node != null && node.Level == depth ? node : null;
        }

        public override string ToString()
        {
            return _text;
        }

        /// <summary>Marks this node and all below it expanded; the caller has the tree shown again once.</summary>
        internal void ExpandSubtree()
        {
            _expanded = true;
            foreach (RadTreeNode child in _nodes)
            {
                child.ExpandSubtree();
            }
        }

        internal void SetExpandedFromView(bool expanded)
        {
            _expanded = expanded;
        }

        private void ChangeCheckState(ToggleState value, bool propagate)
        {
            if (_checkState == value)
            {
                return;
            }
            _checkState = value;
            RadTreeView tree = TreeView;
            if (tree != null)
            {
                tree.OnNodeCheckStateChanged(this);
            }
            if (propagate && tree != null && tree.TriStateMode)
            {
                if (value != ToggleState.Indeterminate)
                {
                    foreach (RadTreeNode child in _nodes)
                    {
                        child.SetCheckStateDown(value);
                    }
                }
                if (Parent != null)
                {
                    Parent.UpdateCheckStateFromChildren();
                }
            }
        }

        private void SetCheckStateDown(ToggleState value)
        {
            ChangeCheckState(value, false);
            foreach (RadTreeNode child in _nodes)
            {
                child.SetCheckStateDown(value);
            }
        }

        private void UpdateCheckStateFromChildren()
        {
            if (_nodes.Count == 0)
            {
                return;
            }
            bool allChecked = true;
            bool allUnchecked = true;
            foreach (RadTreeNode child in _nodes)
            {
                allChecked &= child.CheckState == ToggleState.Checked;
                allUnchecked &= child.CheckState == ToggleState.Unchecked;
            }
            ChangeCheckState(allChecked ? ToggleState.Checked : allUnchecked ? ToggleState.Unchecked : ToggleState.Indeterminate, false);
            if (Parent != null)
            {
                Parent.UpdateCheckStateFromChildren();
            }
        }

        private void NotifyAppearance()
        {
            RadTreeView tree = TreeView;
            if (tree != null)
            {
                tree.OnNodeAppearanceChanged(this);
            }
        }

        private void NotifyStructure()
        {
            RadTreeView tree = TreeView;
            if (tree != null)
            {
                tree.OnStructureChanged();
            }
        }
    }

    /// <summary>The child nodes of a node, or the root nodes of a tree.</summary>
    public class RadTreeNodeCollection : IEnumerable<RadTreeNode>
    {
        private readonly List<RadTreeNode> _items = new List<RadTreeNode>();
        private readonly RadTreeView _tree;

        internal RadTreeNodeCollection(RadTreeView tree, RadTreeNode ownerNode)
        {
            _tree = tree;
            OwnerNode = ownerNode;
        }

        internal RadTreeNode OwnerNode { get; private set; }

        internal RadTreeView Tree
        {
            get { return _tree ?? (OwnerNode == null ? null : OwnerNode.TreeView); }
        }

        public int Count
        {
            get { return _items.Count; }
        }

        /// <summary>An index past the end gives null; the views test Nodes[0] == null on an empty tree.</summary>
        public RadTreeNode this[int index]
        {
            // An index below 0 or past the end gives null in this stub, unlike Telerik's node
            // collection, which throws ArgumentOutOfRangeException for such an index.
            get { return index >= 0 && index < _items.Count ? _items[index] : null; }
        }

        public void Add(RadTreeNode node)
        {
            if (node == null)
            {
                throw new ArgumentNullException("node");
            }
            if (node.Owner != null)
            {
                node.Owner.Remove(node);
            }
            node.Owner = this;
            _items.Add(node);
            Changed();
        }

        public RadTreeNode Add(string text)
        {
            RadTreeNode node = new RadTreeNode(text);
            Add(node);
            return node;
        }

        public void Remove(RadTreeNode node)
        {
            if (node != null && _items.Remove(node))
            {
                RadTreeView tree = Tree;
                node.Owner = null;
                if (tree != null)
                {
                    tree.OnNodeRemoved(node);
                }
                Changed();
            }
        }

        public void Clear()
        {
            if (_items.Count == 0)
            {
                return;
            }
            RadTreeView tree = Tree;
            foreach (RadTreeNode node in _items)
            {
                node.Owner = null;
                if (tree != null)
                {
                    tree.OnNodeRemoved(node);
                }
            }
            _items.Clear();
            Changed();
        }

        /// <summary>Enumerates a snapshot, so the collection may change while it is enumerated.</summary>
        public IEnumerator<RadTreeNode> GetEnumerator()
        {
            return ((IEnumerable<RadTreeNode>)_items.ToArray()).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        private void Changed()
        {
            RadTreeView tree = Tree;
            if (tree != null)
            {
                tree.OnStructureChanged();
            }
        }
    }
}
