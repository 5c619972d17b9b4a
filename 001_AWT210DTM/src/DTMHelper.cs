using System.Xml;
using DRAVEVIO.DTM500.Library;
using AWT210SAV;
using Telerik.WinControls.UI;

namespace AWT210DTM
{
    /// <summary>
    /// Shared code of the DTM views (Extras, Parameterize): the objects the views hand over at
    /// Init and the navigation tree read from NavigationTree.xml in the BaseInformation folder.
    /// </summary>
    internal static class DTMHelper
    {
        private const string NAVIGATION_TREE_FILE = "NavigationTree.xml";

        internal static IAlwaysView ObjAlwaysView { get; set; }

        internal static DTGSVItems ObjSvItems { get; set; }

        internal static IDlg ObjDlg { get; set; }

        /// <summary>
        /// Builds the tree of the view: each Node element becomes a node whose Tag and Name are its
        /// Id and whose Text is the resource string of its Text key; nested Node elements are its
        /// children.
        /// </summary>
        internal static void MakeTree(ref RadTreeView treeView, string viewName)
        {
            treeView.Nodes.Clear();
            XmlDocument document = new XmlDocument();
            document.XmlResolver = null;
            document.Load(Dlg.GetInstance.GetInstallationRoot + NAVIGATION_TREE_FILE);
            XmlNode tree = document.SelectSingleNode("/Trees/Tree[@View='" + viewName + "']");
            if (tree == null)
                return;
            foreach (XmlNode node in tree.SelectNodes("Node"))
                treeView.Nodes.Add(MakeNode(node));
        }

        private static RadTreeNode MakeNode(XmlNode xmlNode)
        {
            RadTreeNode treeNode = new RadTreeNode();
            treeNode.Name = xmlNode.Attributes["Id"].Value;
            treeNode.Tag = treeNode.Name;
            treeNode.Text = ObjAlwaysView.LoadResString(xmlNode.Attributes["Text"].Value);
            foreach (XmlNode child in xmlNode.SelectNodes("Node"))
                treeNode.Nodes.Add(MakeNode(child));
            return treeNode;
        }
    }
}
