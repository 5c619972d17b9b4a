// Stand-in for the third-party tree control (not the real library): a node model shown through a WinForms TreeView.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Commands;
using Telerik.WinControls.Enumerations;

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// Tree control. The nodes live in a model (RadTreeNode); the inner WinForms TreeView is rebuilt from the
    /// visible model nodes whenever the structure or the visibility of a node changes.
    /// </summary>
    public class RadTreeView : Control, ISupportInitialize
    {
        public delegate void TreeViewEventHandler(object sender, RadTreeViewEventArgs e);

        public delegate void TreeViewMouseEventHandler(object sender, RadTreeViewMouseEventArgs e);

        private readonly TreeView _view;
        private readonly RadTreeNodeCollection _nodes;
        private readonly Dictionary<RadTreeNode, TreeNode> _shown = new Dictionary<RadTreeNode, TreeNode>();
        private RadTreeNode _selectedNode;
        private int _updateCount;
        private bool _rebuildPending;
        private bool _syncing;

        public RadTreeView()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            _view = new TreeView();
            _view.Dock = DockStyle.Fill;
            _view.HideSelection = false;
            _view.BackColor = SystemColors.Window;
            _view.AfterCheck += ViewAfterCheck;
            _view.AfterSelect += ViewAfterSelect;
            _view.AfterExpand += ViewAfterExpandCollapse;
            _view.AfterCollapse += ViewAfterExpandCollapse;
            _view.NodeMouseClick += ViewNodeMouseClick;
            Controls.Add(_view);
            _nodes = new RadTreeNodeCollection(this, null);
        }

        /// <summary>Raised when the check state of a node changes (by the user or by code).</summary>
        public event TreeViewEventHandler NodeCheckedChanged;

        /// <summary>Raised when a mouse button is released over a node.</summary>
        public event TreeViewMouseEventHandler NodeMouseUp;

        public RadTreeNodeCollection Nodes
        {
            get { return _nodes; }
        }

        public RadTreeNode SelectedNode
        {
            get { return _selectedNode; }
            set
            {
                _selectedNode = value;
                TreeNode shown;
                if (value != null && _shown.TryGetValue(value, out shown))
                {
                    Sync(() => _view.SelectedNode = shown);
                }
                else if (value == null)
                {
                    Sync(() => _view.SelectedNode = null);
                }
            }
        }

        /// <summary>
        /// This stub only stores this value and shows no context menu either way, unlike Telerik's
        /// RadTreeView, which shows its default node context menu when this is on.
        /// </summary>
        public bool AllowDefaultContextMenu { get; set; }

        public bool CheckBoxes
        {
            get { return _view.CheckBoxes; }
            set
            {
                if (_view.CheckBoxes == value)
                {
                    return;
                }
                _view.CheckBoxes = value;
                OnStructureChanged();
            }
        }

        public ImageList ImageList
        {
            get { return _view.ImageList; }
            set { _view.ImageList = value; }
        }

        /// <summary>
        /// This stub only stores the style and never reads it, so the lines are always drawn as the
        /// WinForms TreeView draws them. Telerik's RadTreeView draws its tree lines in the chosen
        /// style.
        /// </summary>
        public TreeLineStyle LineStyle { get; set; }

        /// <summary>Same setting as ShowPlusMinus.</summary>
        public bool ShowExpandCollapse
        {
            get { return ShowPlusMinus; }
            set { ShowPlusMinus = value; }
        }

        public bool ShowPlusMinus
        {
            get { return _view.ShowPlusMinus; }
            set { _view.ShowPlusMinus = value; }
        }

        public bool ShowLines
        {
            get { return _view.ShowLines; }
            set
            {
                _view.ShowLines = value;
                _view.ShowRootLines = value;
            }
        }

        /// <summary>
        /// This stub only stores the name and applies no theme, unlike Telerik, where setting
        /// ThemeName styles the control with that theme.
        /// </summary>
        public string ThemeName { get; set; }

        /// <summary>When on, checking a node checks its subtree and a parent reflects its children.</summary>
        public bool TriStateMode { get; set; }

        /// <summary>Runs <paramref name="command"/> on the nodes below <paramref name="nodes"/> (all levels when
        /// <paramref name="level"/> is negative, else only the nodes of that Level) and returns the non-null results.</summary>
        public static List<object> ExecuteBatchCommand(RadTreeNodeCollection nodes, int level, ICommand command, params object[] settings)
        {
            List<object> results = new List<object>();
            if (nodes == null || command == null)
            {
                return results;
            }
            object[] arguments = settings ?? new object[0];
            Visit(nodes, level, command, arguments, results);
            return results;
        }

        public void BeginUpdate()
        {
            _updateCount++;
        }

        public void EndUpdate()
        {
            if (_updateCount > 0)
            {
                _updateCount--;
            }
            if (_updateCount == 0 && _rebuildPending)
            {
                Rebuild();
            }
        }

        void ISupportInitialize.BeginInit()
        {
            BeginUpdate();
        }

        void ISupportInitialize.EndInit()
        {
            EndUpdate();
        }

        public void ExpandAll()
        {
            foreach (RadTreeNode node in _nodes)
            {
                node.ExpandSubtree();
            }
            OnStructureChanged();
        }

        /// <summary>Shows the model again (visibility, texts, fonts, icons).</summary>
        public void InvalidateLayout()
        {
            OnStructureChanged();
        }

        internal void OnStructureChanged()
        {
            if (_updateCount > 0)
            {
                _rebuildPending = true;
                return;
            }
            Rebuild();
        }

        internal void OnNodeAppearanceChanged(RadTreeNode node)
        {
            TreeNode shown;
            if (_updateCount > 0 || !_shown.TryGetValue(node, out shown))
            {
                return;
            }
            Sync(() => Apply(node, shown));
        }

        internal void OnNodeCheckStateChanged(RadTreeNode node)
        {
            TreeNode shown;
            if (_shown.TryGetValue(node, out shown) && shown.Checked != node.Checked)
            {
                Sync(() => shown.Checked = node.Checked);
            }
            TreeViewEventHandler handler = NodeCheckedChanged;
            if (handler != null)
            {
                handler(this, new RadTreeViewEventArgs(node));
            }
        }

        internal void OnNodeRemoved(RadTreeNode node)
        {
            for (RadTreeNode n = _selectedNode; n != null; n = n.Parent)
            {
                if (n == node)
                {
                    _selectedNode = null;
                    break;
                }
            }
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            _view.BackColor = BackColor.A == 255 ? BackColor : SystemColors.Window;
        }

        private static void Visit(RadTreeNodeCollection nodes, int level, ICommand command, object[] arguments, List<object> results)
        {
            foreach (RadTreeNode node in nodes)
            {
                if (level < 0 || node.Level == level)
                {
                    object[] call = new object[arguments.Length + 1];
                    call[0] = node;
                    Array.Copy(arguments, 0, call, 1, arguments.Length);
                    object result = command.Execute(call);
                    if (result != null)
                    {
                        results.Add(result);
                    }
                }
                if (level < 0 || node.Level < level)
                {
                    Visit(node.Nodes, level, command, arguments, results);
                }
            }
        }

        private void Rebuild()
        {
            _rebuildPending = false;
            Sync(() =>
            {
                _view.BeginUpdate();
                try
                {
                    _view.Nodes.Clear();
                    _shown.Clear();
                    AddShownNodes(_view.Nodes, _nodes);
                    TreeNode selected;
                    if (_selectedNode != null && _shown.TryGetValue(_selectedNode, out selected))
                    {
                        _view.SelectedNode = selected;
                    }
                }
                finally
                {
                    _view.EndUpdate();
                }
            });
        }

        private void AddShownNodes(TreeNodeCollection target, RadTreeNodeCollection source)
        {
            foreach (RadTreeNode node in source)
            {
                if (!node.Visible)
                {
                    continue;
                }
                TreeNode shown = new TreeNode(node.Text);
                shown.Tag = node;
                _shown[node] = shown;
                target.Add(shown);
                AddShownNodes(shown.Nodes, node.Nodes);
                Apply(node, shown);
            }
        }

        private void Apply(RadTreeNode node, TreeNode shown)
        {
            if (shown.Text != node.Text)
            {
                shown.Text = node.Text;
            }
            shown.NodeFont = node.Font;
            shown.ImageIndex = node.ImageIndex;
            shown.SelectedImageIndex = node.SelectedImageIndex;
            if (shown.Checked != node.Checked)
            {
                shown.Checked = node.Checked;
            }
            if (node.Expanded && !shown.IsExpanded)
            {
                shown.Expand();
            }
            else if (!node.Expanded && shown.IsExpanded)
            {
                shown.Collapse(true);
            }
        }

        private void Sync(Action action)
        {
            bool wasSyncing = _syncing;
            _syncing = true;
            try
            {
                action();
            }
            finally
            {
                _syncing = wasSyncing;
            }
        }

        private void ViewAfterCheck(object sender, TreeViewEventArgs e)
        {
            if (_syncing)
            {
                return;
            }
            RadTreeNode node = e.Node.Tag as RadTreeNode;
            if (node != null)
            {
                node.Checked = e.Node.Checked;
            }
        }

        private void ViewAfterSelect(object sender, TreeViewEventArgs e)
        {
            if (_syncing)
            {
                return;
            }
            _selectedNode = e.Node == null ? null : e.Node.Tag as RadTreeNode;
        }

        private void ViewAfterExpandCollapse(object sender, TreeViewEventArgs e)
        {
            if (_syncing)
            {
                return;
            }
            RadTreeNode node = e.Node.Tag as RadTreeNode;
            if (node != null)
            {
                node.SetExpandedFromView(e.Node.IsExpanded);
            }
        }

        private void ViewNodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            RadTreeNode node = e.Node == null ? null : e.Node.Tag as RadTreeNode;
            if (node == null)
            {
                return;
            }
            SelectedNode = node;
            TreeViewMouseEventHandler handler = NodeMouseUp;
            if (handler != null)
            {
                handler(this, new RadTreeViewMouseEventArgs(node, e.Button, e.Clicks, e.X, e.Y));
            }
        }
    }
}
