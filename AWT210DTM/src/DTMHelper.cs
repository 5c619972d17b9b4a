using System;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;
using DRAVEVIO.DTM500.Library;
using AWT210SAV;
using Telerik.WinControls.UI;

namespace AWT210DTM
{
    /// <summary>
    /// Shared code of the DTM views (Extras, Parameterize and the hosts Calibration, Diagnostics,
    /// Simulation): the objects the views hand over at Init, the start of a view's form, the
    /// navigation tree read from NavigationTree.xml in the BaseInformation folder, the header bar,
    /// data source, apply and close handling, and the item access of the diagnosis pages.
    /// </summary>
    internal static class DTMHelper
    {
        private const string NAVIGATION_TREE_FILE = "NavigationTree.xml";

        internal static IAlwaysView ObjAlwaysView { get; set; }

        internal static DTGSVItems ObjSvItems { get; set; }

        internal static IDlg ObjDlg { get; set; }

        internal static IAppletItemManager AppletItemManager { get; set; }

        internal static void LoadResourceStrings(ref string paraOverview, IAlwaysView alwaysView)
        {
            paraOverview = alwaysView.LoadResString("PARAMETERIZE");
        }

        /// <summary>
        /// Hides the header bar entries Parameterize does not offer.
        /// </summary>
        internal static void ParameterizeInitialize(DTGHeaderBar headerBar)
        {
            headerBar.EnableButtonOptions = false;
            headerBar.VisibleButtonOptions = false;
            headerBar.NewToolStripMenuItem.Visible = false;
            headerBar.ImpFileToolStripMenuItem.Visible = false;
            headerBar.ExpFileToolStripMenuItem.Visible = false;
            headerBar.UsCrtnStngAllToolStripMenuItem.Visible = false;
            headerBar.UsDftStngToolStripMenuItem.Visible = false;
            headerBar.UsToolStripMenuItem.Visible = false;
            headerBar.ViewSettingToolStripMenuItem.Visible = false;
        }

        /// <summary>
        /// Maps the tool bar and identification check states to a header layout.
        /// </summary>
        internal static void ShowHeaderBarParameterize(DTGHeaderBar headerBar)
        {
            bool toolBar = headerBar.ToolBarToolStripMenuItem.CheckState == CheckState.Checked;
            bool identification = headerBar.IdentficationToolStripMenuItem.CheckState == CheckState.Checked;
            if (toolBar && identification)
                headerBar.ShowMenuAndIdent = false;
            else if (toolBar)
                headerBar.ShowMenuAndTool = true;
            else if (!identification)
                headerBar.ShowOnlyMenuBar = true;
            else
                headerBar.ShowMenuAndIdent = true;
        }

        internal static void NavigationToolStripMenuItem(DTGHeaderBar headerBar, SplitContainer splitContainer)
        {
            headerBar.CheckNavigationButton = headerBar.NavigationToolStripMenuItem.Checked;
            splitContainer.Panel1Collapsed = !headerBar.NavigationToolStripMenuItem.Checked;
        }

        internal static void IdentficationToolStripMenuItem(DTGHeaderBar headerBar)
        {
            headerBar.CheckIdentificationButton = headerBar.IdentficationToolStripMenuItem.Checked;
            ShowHeaderBarParameterize(headerBar);
        }

        /// <summary>
        /// Asks the frame to open the About view through the private FDT items, registering them
        /// first if the view has not.
        /// </summary>
        internal static void AboutToolStripMenuItemParameterize(IAppletItemManager appletItemManager, IDlg dlg, ref int invokeIdHandle,
            ref string invokeId, string name, ref int viewNameHandle, ref int operationHandle)
        {
            PutFdtItem(appletItemManager, dlg, "&&private_FDT&&FDT_InvokeId", ref invokeIdHandle, invokeId, name);
            PutFdtItem(appletItemManager, dlg, "&&private_FDT&&ActiveX_Viewname", ref viewNameHandle, "DRAVEVIO.DTM500.Library.DTGAbout", name);
            PutFdtItem(appletItemManager, dlg, "&&private_FDT&&FDT_Operation", ref operationHandle, "IFdtActiveX::OpenActiveXControlRequest", name);
        }

        private static void PutFdtItem(IAppletItemManager appletItemManager, IDlg dlg, string itemName, ref int handle, string value, string name)
        {
            if (handle == -1)
                appletItemManager.fncRegisterViewAtAppletItem(itemName, false, 0, ref handle, 0, 0);
            if (appletItemManager.fncPutStringValue(handle, value) != GeneralCodes.OK)
                dlg.DTGErrorMsg(name, SeverityLevel.FatalError, "Updating AppletItems in ActiveX - " + itemName + " FAILED");
        }

        /// <summary>
        /// Switches the data source to the stored data set (1).
        /// </summary>
        internal static void OnDBClicked(DTGSVItems svItems, IDlg dlg, DTGHeaderBar headerBar, IAlwaysView alwaysView, ref double dataSet, string invokeId)
        {
            SetDataSource(svItems, dlg, headerBar, ref dataSet, 1d);
        }

        private static void SetDataSource(DTGSVItems svItems, IDlg dlg, DTGHeaderBar headerBar, ref double dataSet, double source)
        {
            if (dataSet == source)
                return;
            if (svItems.PutItemValue("&&private&&CurrentSource", source) != GeneralCodes.OK)
            {
                dlg.DTGErrorMsg(headerBar.Name, SeverityLevel.Error, "Failure in changing data-source");
                return;
            }
            dataSet = source;
            headerBar.CheckDevice = source == 2d;
            headerBar.CheckDataBase = source == 1d;
        }

        internal static void ParamPrintButtonClick(IAppletItemManager appletItemManager)
        {
            IView printView = new DTMPrintView();
            if (appletItemManager.fncRegisterView(printView) == GeneralCodes.OK)
                printView.Show();
        }

        internal static void ParameterizeCloseGUI(DTGSVItems svItems, string invokeId)
        {
            svItems.CloseActivex(invokeId);
        }

        /// <summary>
        /// Reports the exception and closes the view, so a failure leaves no half-initialised
        /// window open. The trace names the component, the message box is titled with the text
        /// of titleId (both Parameterize unless given).
        /// </summary>
        internal static void CloseOnError(DTGSVItems svItems, Exception exception, IDlg dlg, IAlwaysView alwaysView, string invokeId, string messageId = "DTM_FATAL_ERROR",
            string titleId = "PARAMETERIZE", string componentName = "Parameterize")
        {
            DTGDebuggerHelper.GetInstance.DTGTraceMessage(componentName, Severity.FatalError, exception.Message + exception.StackTrace);
            if (dlg != null && alwaysView != null)
                dlg.DTGErrorMsg(alwaysView.LoadResString(titleId), SeverityLevel.Error, alwaysView.LoadResString(messageId));
            if (svItems != null)
                svItems.CloseActivex(invokeId);
        }

        /// <summary>
        /// Registers the view of a function with the start-always applet and starts its form; the
        /// view's SetAppletItemManagRef runs meanwhile. False when either step fails (a refused
        /// registration is logged under the component).
        /// </summary>
        internal static bool StartForm(IView view, IFDTManagerCallback fdtManager, string invokeId, string functionCall, string formName, string componentName)
        {
            if (!fdtManager.InvokeSVAppletRegisterView(ref view, invokeId, functionCall))
            {
                DebugTrace.LogError(componentName, "Returning since not registered");
                return false;
            }
            return fdtManager.FetchAppletItemmanager().fncStartFormbyRef(ref view, formName) == GeneralCodes.OK;
        }

        /// <summary>
        /// Commits the edits of the view's controls. Invalid edits are not committed: the user is
        /// asked whether to discard them (SaveInValidDataModified) and false is returned.
        /// </summary>
        internal static bool CommitValidData(IDlg dlg, IAlwaysView alwaysView, DTGCtrlItemHandler itemHandler, DTGSVItems svItems,
            string invokeId, EnumCaller caller)
        {
            if (itemHandler.ControlDataModifiedStatus() == DataState.DATASTATUS_INVALIDDATAMODIFIED)
            {
                bool dontSave = false;
                SaveInValidDataModified(dlg, alwaysView, itemHandler, svItems, invokeId, caller, ref dontSave);
                return false;
            }
            itemHandler.CommitDataChanges();
            return true;
        }

        /// <summary>
        /// In an MDI frame the frame's own menu, identification and status bar replace the view's.
        /// </summary>
        internal static void IsLaunchedFromMdi(DTGHeaderBar headerBar, DTGStatusBar statusBar)
        {
            headerBar.HeaderBarMenuStrip.Items.Clear();
            headerBar.EnableIdentificationButton = false;
            statusBar.Visible = false;
            headerBar.ShowOnlyToolBar = true;
            headerBar.CheckNavigationButton = false;
            headerBar.NavigationToolStripMenuItem.Checked = false;
        }

        internal static void SetDatasourceButton(bool isDevice, out DTGHeaderBar headerBar, DTGHeaderBar currentHeaderBar)
        {
            headerBar = currentHeaderBar;
            headerBar.CheckDevice = isDevice;
            headerBar.CheckDataBase = !isDevice;
        }

        internal static void EnableDisableHeaderButton(bool connected, DTGHeaderBar headerBar)
        {
            headerBar.EnableFromDeviceButton = connected;
            headerBar.EnableToDeviceButton = connected;
            headerBar.EnableButtonDevice = connected;
        }

        /// <summary>
        /// Invalid edits are discarded if the user agrees; the view then closes unless Apply was
        /// pressed. Otherwise the edits stay pending and the view stays open.
        /// </summary>
        internal static void SaveInValidDataModified(IDlg dlg, IAlwaysView alwaysView, DTGCtrlItemHandler itemHandler, DTGSVItems svItems,
            string invokeId, EnumCaller caller, ref bool dontSave)
        {
            if (dlg.DTGMessageBox(alwaysView.LoadResString("DTM_MBOX_INVALID_DATA"), MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                    MessageBoxDefaultButton.Button1, default(MessageBoxOptions), alwaysView.LoadResString("DTM_INVALID_DATA"), "", 0) != DialogResult.Yes)
                return;
            itemHandler.DiscardDataChanges();
            if (caller == EnumCaller.Apply)
                return;
            dontSave = true;
            svItems.CloseActivex(invokeId);
        }

        /// <summary>
        /// Puts a value into an item of the DTM (an enumeration value as its number); the item store
        /// converts it to the item's type. The data type and the flag only describe the caller's item.
        /// </summary>
        internal static GeneralCodes PutObjectValue(string itemName, object value, DataTypeId dataType, bool shadow)
        {
            if (ObjSvItems == null)
                return GeneralCodes.Failed;
            if (value is Enum)
                value = Convert.ToInt32(value, CultureInfo.InvariantCulture);
            return ObjSvItems.PutItemValue(itemName, value);
        }

        /// <summary>
        /// The value of an item of the DTM; with shadow, the value last read from or written to the
        /// device. Null while no view has handed over its items.
        /// </summary>
        internal static object GetObjectValue(string itemName, DataTypeId dataType, bool shadow)
        {
            return ObjSvItems == null ? null : ObjSvItems.GetItemCurrentValue(itemName, shadow);
        }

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
