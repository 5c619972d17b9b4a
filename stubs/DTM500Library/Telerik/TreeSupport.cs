// Stand-in for the third-party tree control's support types: enums, event args, commands (not the real library).
using System;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace Telerik.WinControls
{
    /// <summary>Marks the namespace that the project imports; nothing of it is used.</summary>
    public static class NamespacePlaceholder
    {
    }
}

namespace Telerik.WinControls.Primitives
{
    /// <summary>Marks the namespace that the project imports; nothing of it is used.</summary>
    public static class NamespacePlaceholder
    {
    }
}

namespace Telerik.WinControls.Data
{
    /// <summary>Marks the namespace that the project imports; nothing of it is used.</summary>
    public static class NamespacePlaceholder
    {
    }
}

namespace Telerik.WinControls.Enumerations
{
    /// <summary>Check state of a tree node.</summary>
    public enum ToggleState
    {
        Unchecked,
        Checked,
        Indeterminate
    }
}

namespace Telerik.WinControls.Commands
{
    /// <summary>A command that RadTreeView.ExecuteBatchCommand runs on every node it visits.</summary>
    public interface ICommand
    {
        /// <summary>settings[0] is the node the command runs on, the rest are the caller's arguments.
        /// A non-null result is collected by ExecuteBatchCommand.</summary>
        object Execute(params object[] settings);
    }

    /// <summary>Finds the nodes whose Text equals the first argument.</summary>
    public class FindByTextCommand : ICommand
    {
        public object Execute(params object[] settings)
        {
            if (settings == null || settings.Length < 2)
            {
                return null;
            }
            RadTreeNode node = settings[0] as RadTreeNode;
            object wanted = settings[1];
            if (wanted is object[] nested && nested.Length > 0)
            {
                wanted = nested[0];
            }
            if (node == null || wanted == null)
            {
                return null;
            }
            return string.Equals(node.Text, wanted.ToString(), StringComparison.Ordinal) ? node : null;
        }
    }
}

namespace Telerik.WinControls.UI
{
    /// <summary>Line style of the tree lines.</summary>
    public enum TreeLineStyle
    {
        Solid,
        Dot
    }

    /// <summary>Arguments of the node events of RadTreeView.</summary>
    public class RadTreeViewEventArgs : EventArgs
    {
        public RadTreeViewEventArgs(RadTreeNode node)
        {
            Node = node;
        }

        public RadTreeNode Node { get; private set; }
    }

    /// <summary>Arguments of the node mouse events of RadTreeView.</summary>
    public class RadTreeViewMouseEventArgs : MouseEventArgs
    {
        public RadTreeViewMouseEventArgs(RadTreeNode node, MouseButtons button, int clicks, int x, int y)
            : base(button, clicks, x, y, 0)
        {
            Node = node;
        }

        public RadTreeNode Node { get; private set; }
    }
}
