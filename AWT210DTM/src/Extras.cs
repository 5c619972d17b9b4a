/*
 * Implements an FDT ActiveX view, registered as a COM control, where the user picks an access
 * level and sends a password to the device. IDtmActiveXControl.Init obtains the start-always view
 * and an applet item manager, registers this view and starts the form by its type name.
 * IView.SetAppletItemManagRef then builds the item collection and the sequence manager, registers
 * the private items and hooks culture changes; it reads the always view that Init stores, so Init
 * has to run first. Host and device changes arrive through IView.NotifyChanged, which reacts to
 * connect state, the lock flag and release requests, and passes sequence items on to their
 * sequences. PrepareToRelease undoes the registrations through Cleanup.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Reflection;
using System.Globalization;
using System.Runtime.InteropServices;
using Jigfdt.Fdt100;
using DRAVEVIO.DTM500.Library;
using AWT210SAV;
#endregion //Using Directives
namespace AWT210DTM
{
    /// <summary>
    /// FDT ActiveX view for access login. The user picks an access level, and the entered password
    /// is written to Hart_ServiceCode and sent with the WriteServicePassword sequence.
    /// </summary>
    [ComVisible(true)]
    public sealed class Extras : UserControl, IDtmActiveXControl, IView, IResource, IContextHelp
    {
        /// <summary>
        /// Handles of the private FDT items used to request another ActiveX view. -1 until
        /// SetAppletItemManagRef registers them.
        /// </summary>
        private int _intFDTInvokeIdHdl = -1;
        private int _intFDTOperationHdl = -1;
        private int _intFDTActiveXViewNameHdl = -1;

        #region Field Declaration

        /// <summary>
        /// Source name for trace and log calls. STR_COMPONENT_NAME holds the same text and is used
        /// only by the registration failure messages in SetAppletItemManagRef.
        /// </summary>
        readonly string strComponentName = "Extras";
        /// <summary>
        /// Created in SetAppletItemManagRef and set back to null by Cleanup. The close, cancel,
        /// help and notification paths all dereference it, so they depend on that registration
        /// having happened.
        /// </summary>
        private DTGSVItems objSvItems;
        /// <summary>
        /// The dtm passed to Init, cast with "as", so it is null when the object does not implement
        /// IFDTManagerCallback. Cleanup clears it, and PerformAuditTrailVariableEvent checks it
        /// before each use.
        /// </summary>
        private IFDTManagerCallback objFDTManagerRef;
        private IAppletItemManager objAppletItemManager;
        /// <summary>
        /// Set in Init from the start-always view. It supplies resource strings, the country code,
        /// the user level and StartSequence, and it is the source of culture change events.
        /// </summary>
        private IAlwaysView objAlwaysView;
        /// <summary>
        /// Taken from the Dlg singleton in SetAppletItemManagRef. All message boxes, error messages
        /// and the password input dialog go through it.
        /// </summary>
        private IDlg objDlg;
        private readonly IDlgHelp objHelp;
        /// <summary>
        /// Updated only by "&amp;&amp;private&amp;&amp;Connect" notifications, together with the
        /// Enabled state of the whole control.
        /// </summary>
        private bool blnConnected;
        private string strInvokeID;
        /// <summary>
        /// Built from the always view's country code and rebuilt on each culture change event.
        /// NotifyChanged uses it to convert item values, so the number and boolean formats follow
        /// the user's culture.
        /// </summary>
        private CultureInfo objCurrentCulture;
        private bool blnDisposed;
        private bool blnRecursionProtection;
        /// <summary>
        /// Created over objSvItems in SetAppletItemManagRef. NotifyChanged asks it for the sequence
        /// whose identifier equals a changed item's name.
        /// </summary>
        private DTGSequenceManager objSequenceManager;
        private int[] intPwd = new int[10];
        private int intHandle = 1;
        private IView objIView;
        private string strSimlnRes;
        private bool blnSimulationOn;
        private bool blnDiagSimulationOn;
        /// <summary>
        /// Mirrors the "&amp;&amp;private_Fdt&amp;&amp;Locked" item. It is set from notifications
        /// and read by CheckAccess.
        /// </summary>
        private bool blnFdtLocked;
        private long lTemp1;
        private long lTemp2;
        private long lResult;
        private bool blnSequence;
        /// <summary>
        /// Holds the sequence found by the most recent NotifyChanged lookup. It is overwritten on
        /// every forwarded notification, including with null when no sequence matches.
        /// </summary>
        private DTGSequence objSquence;
        private bool blnWriteProtected;
        private GeneralCodes rc;
        /// <summary>
        /// Shared debugger helper singleton. All trace output from this class goes through it under
        /// the component name.
        /// </summary>
        readonly DTGDebuggerHelper objDTGDebuggerHelper = DTGDebuggerHelper.GetInstance;
        private DTGSequence objSeqReset;
        /// <summary>
        /// The progress bar, the timer and the form are fields, so every ShowProgress call reuses
        /// the same instances. The bar's value is carried from one run to the next unless
        /// timer_Tick resets it.
        /// </summary>
        readonly ProgressBar prbDevRst = new ProgressBar();
        readonly Timer tmrTimer = new Timer();
        readonly Form frmShowProgress = new Form();
        /// <summary>
        /// Disposed in Dispose together with the designer components, and only when those
        /// components exist.
        /// </summary>
        private readonly ToolTip _hoverToolTip = new ToolTip();
        private DTGSequence objSeqLoadFactSettings;
        private bool blnWriteActive;
        readonly string STR_COMPONENT_NAME = "Extras";
        private const short DIAG_UPDATEINTERVAL = 10;
        private int _intViewHandle;

        /// <summary>
        /// Invisible helper that is registered with the applet item manager in
        /// SetAppletItemManagRef. CommitDataChanges and DiscardDataChanges act on the pending edits
        /// it tracks, and ControlDataModifiedStatus reports their state to SaveChanges.
        /// </summary>
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private DTGHeaderBar dtgHeaderBar1;
        private DTGStatusBar dtgStatusBar1;
        private SplitContainer splitContainer1;
        private Panel panel1;
        private Panel panel3;
        private Panel panel2;
        private DTGButtonControl dtgButtonControl1;
        private DTGLabel dtglblWindowName;
        private Telerik.WinControls.UI.RadTreeView radTreeView1;
        /// <summary>
        /// Bound through ObjectNameCombo to "Hart_HartAccessLevel", the same item name that
        /// btnSetPassword_Click reads back with GetSvdObjectValue.
        /// </summary>
        private DTGLblCmbUnit cmdHartAceessCodes;
        private GroupBox grpService;
        /// <summary>
        /// Bound to "Hart_ServiceCode" and hidden in the designer. The password is written to that
        /// item directly as octets rather than through this text box.
        /// </summary>
        private DTGLabelTextUnit txtServiceCode;
        private Button btnSetPassword;
        private System.ComponentModel.IContainer components = null;

        #endregion //Field Declaration 

        /// <summary>
        /// Fixed context-help topic id for this view.
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get
            {
                return 1039;
            }
        }

        public Extras()
        {

            // Has to come first: the header bar and its menu items are created there, and the
            // subscriptions below would throw NullReferenceException if they were made before it.
            InitializeComponent();
            this.dtgHeaderBar1.IdentficationToolStripMenuItem.Click += new EventHandler(this.IdentficationToolStripMenuItem_Click);
            this.dtgHeaderBar1.NavigationToolStripMenuItem.Click += new EventHandler(this.NavigationToolStripMenuItem_Click);
            // Both menu items start checked, which matches CheckIdentificationButton and
            // CheckNavigationButton being true in the designer, so menu state and button state
            // agree from the start.
            this.dtgHeaderBar1.NavigationToolStripMenuItem.Checked = true;
            this.dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;
            this.dtgHeaderBar1.ToolBarToolStripMenuItem.Click += new EventHandler(this.ToolBarToolStripMenuItem_Click);
            this.dtgHeaderBar1.HelpDTMToolStripMenuItem.Click += new EventHandler(this.HelpDTMToolStripMenuItem_Click);
            this.dtgHeaderBar1.HelpButtonClick += new EventHandler(this.HelpDTMToolStripMenuItem_Click);
            // objHelp is readonly, so it can only be created here in the constructor.
            objHelp = new DlgHelp();
            // F1 and other help requests on the control are routed to onHelpRequested.
            this.HelpRequested += new HelpEventHandler(onHelpRequested);
            this.dtgHeaderBar1.EnableButtonOptions = false;
            this.dtgHeaderBar1.VisibleButtonOptions = false;
            dtgHeaderBar1.PrintButtonClick += new EventHandler(this.dtgHeaderBar1_PrintButtonClick);
            dtgHeaderBar1.PrintToolStripMenuItem.Click += new EventHandler(this.dtgHeaderBar1_PrintButtonClick);
            dtgHeaderBar1.CloseToolStripMenuItem.Click += new EventHandler(this.CloseToolStripMenuItem_Click);

            // These entries have no handlers in this class, so they are hidden. Only Close, Print,
            // About, Help, Navigation, Identification and Tool bar stay reachable.
            this.dtgHeaderBar1.NewToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.ImpFileToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.ExpFileToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.LoadFromDatabaseToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.UsCrtnStngAllToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.UsDftStngToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.UsToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.ViewSettingToolStripMenuItem.Visible = false;
            dtgHeaderBar1.AboutToolStripMenuItem.Click += new EventHandler(this.AboutToolStripMenuItem_Click);
            // The navigation pane starts hidden although the menu item is checked. MakeTree later
            // keeps it collapsed too.
            this.splitContainer1.Panel1Collapsed = true;


        }

        #region FDT ActiveX COM functions
        /// <summary>
        /// Registers the class as an ActiveX control under its CLSID. Missing rights are swallowed,
        /// so registration silently does nothing in that case.
        /// </summary>
        [ComVisible(false), ComRegisterFunction]
        static void RegisterFunction(Type type)
        {
            try
            {
                Microsoft.Win32.RegistryKey key;
                // OpenSubKey returns null if the CLSID key does not exist yet, and this path
                // expects COM registration to have created it.
                key = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);
                // The "Control" subkey marks the class as an ActiveX control for COM containers
                // that list controls.
                key.CreateSubKey("Control");
                key.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                key.CreateSubKey("MiscStatus").SetValue("", "131457");
                // Points the CLSID at the type library GUID of the assembly that contains the
                // type.
                key.CreateSubKey("TypeLib").SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                CultureInfo ci = CultureInfo.InvariantCulture;
                Version version = type.Assembly.GetName().Version;
                key.CreateSubKey("Version").SetValue(
                        "",
                        version.Major.ToString(ci) + "." + version.Minor.ToString(ci));
                key.Close();
            }
            catch (System.Security.SecurityException)
            {
            }
        }

        /// <summary>
        /// Removes the whole CLSID subtree. ArgumentException, which is raised when the key is
        /// already absent, is ignored, so unregistering twice is harmless.
        /// </summary>
        [ComUnregisterFunction, ComVisible(false)]
        static void Unregisterfunction(Type type)
        {
            try
            {
                // DeleteSubKeyTree also removes the Control, TypeLib, Version and category subkeys
                // that RegisterFunction created below the CLSID.
                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
            }
            catch (ArgumentException)
            {
            }
        }
        #endregion //FDT Interface Control Functions

        #region private functions

        /// <summary>
        /// Writes the invoke id, target view name and operation into the three private FDT items.
        /// The host reacts to these to open the About control. Each failure is reported but does
        /// not stop the next write.
        /// </summary>
        private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The local rc hides the field of the same name, so the field is not changed here. The
            // invoke id comes from the one Init stored.
            GeneralCodes rc = objAppletItemManager.fncPutStringValue(_intFDTInvokeIdHdl, strInvokeID);
            if (rc != GeneralCodes.OK)
            {
                objDlg.DTGErrorMsg(this.Name, SeverityLevel.FatalError, "Updating AppletItems in ActiveX - intFDTInvokeIdHdl FAILED");
            }

            // The target view is named by the fully qualified type name of the About control.
            rc = objAppletItemManager.fncPutStringValue(_intFDTActiveXViewNameHdl, "DRAVEVIO.DTM500.Library.DTGAbout");
            if (rc != GeneralCodes.OK)
            {
                objDlg.DTGErrorMsg(this.Name, SeverityLevel.FatalError, "Updating AppletItems in ActiveX - intFDTActiveXViewNameHdl FAILED");
            }

            // The operation item is written last, after the invoke id and the view name are
            // already in place.
            rc = objAppletItemManager.fncPutStringValue(_intFDTOperationHdl, "IFdtActiveX::OpenActiveXControlRequest");
            if (rc != GeneralCodes.OK)
                objDlg.DTGErrorMsg(this.Name, SeverityLevel.FatalError, "Updating AppletItems in ActiveX - intFDTOperationHdl FAILED");
        }

        /// <summary>
        /// Unsaved edits are discarded rather than committed when the view is closed from the menu.
        /// </summary>
        private void CloseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.dtgCtrlItemHandler1.DiscardDataChanges();
            // CloseActivex is given the invoke id stored by Init, which identifies this view's
            // window to the item collection.
            objSvItems.CloseActivex(this.strInvokeID);
        }

        private void dtgHeaderBar1_PrintButtonClick(object sender, EventArgs e)
        {
            GeneralCodes rc = GeneralCodes.Failed;
            // The print view is shown only if the applet item manager accepts its registration.
            IView objDtgPrintView = new DTMPrintView();
            rc = objAppletItemManager.fncRegisterView(objDtgPrintView);
            if (rc == GeneralCodes.OK)
                objDtgPrintView.Show();
        }
        /// <summary>
        /// Reads an applet item by name as a string in two steps, first GetItemHandle and then
        /// fncGetAsString. If either step does not return OK, it logs an error and returns null. A
        /// successful read can still return an empty string.
        /// </summary>
        string GetSvdObjectValue(string svdObjectName)
        {
            int AppletItemHandle;
            string Value = string.Empty;
            GeneralCodes retVal = objAppletItemManager.GetItemHandle(svdObjectName, out AppletItemHandle);
            if (retVal == GeneralCodes.OK)
            {
                if (objAppletItemManager.fncGetAsString(AppletItemHandle, ref Value, false) == GeneralCodes.OK)
                    return Value;
            }
            DebugTrace.LogError("alwaysView", Severity.FatalError, "GetSvdObjectValue for svdObjectName is null");
            return null;
        }
        private void RefreshStrings()
        {
        }

        /// <summary>
        /// Invalid data is only discarded if the user confirms. Otherwise it stays pending and
        /// nothing is written. Modified data is committed without asking.
        /// </summary>
        private void SaveChanges()
        {
            switch (dtgCtrlItemHandler1.ControlDataModifiedStatus())
            {
                case DataState.DATASTATUS_INVALIDDATAMODIFIED:
                    if (objDlg.DTGMessageBox("There are some invalid data in the DTM. Do you wish to discard your changes?",
                       MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                       MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, "Invalid Data") == DialogResult.Yes)
                    {
                        dtgCtrlItemHandler1.DiscardDataChanges();
                    }
                    break;
                case DataState.DATASTATUS_VALIDDATAMODIFIED:
                    dtgCtrlItemHandler1.CommitDataChanges();
                    break;
                case DataState.DATASTATUS_NORMAL:
                    break;
            }
        }

        /// <summary>
        /// Only recomputes the header layout from the current menu check states.
        /// </summary>
        private void ToolBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowHeaderBar();
        }

        /// <summary>
        /// Copies the menu item's check state onto the header bar button, so menu and button stay
        /// in step. dtgHeaderBar1_HeaderClick does the same in the other direction.
        /// </summary>
        private void IdentficationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.dtgHeaderBar1.IdentficationToolStripMenuItem.Checked)
            {
                dtgHeaderBar1.CheckIdentificationButton = true;
            }
            else
            {
                dtgHeaderBar1.CheckIdentificationButton = false;
            }
            ShowHeaderBar();
        }

        /// <summary>
        /// Method to show the headerbar at the ActiveX Control
        /// </summary>
        private void ShowHeaderBar()
        {
            // Maps the four tool bar and identification check-state combinations to a header
            // layout. Each branch sets only one flag and leaves the others as they were.
            if (this.dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked
                && this.dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
                this.dtgHeaderBar1.ShowMenuAndIdent = false;

            else if (this.dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked
                     && this.dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
                this.dtgHeaderBar1.ShowMenuAndTool = true;


            else if (this.dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Unchecked
                     && this.dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
                this.dtgHeaderBar1.ShowOnlyMenuBar = true;

            else if (this.dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Unchecked
                     && this.dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
                this.dtgHeaderBar1.ShowMenuAndIdent = true;
        }

        /// <summary>
        /// Reverse of IdentficationToolStripMenuItem_Click: the button state drives the menu check
        /// state, and then the layout is recomputed.
        /// </summary>
        private void dtgHeaderBar1_HeaderClick(object sender, EventArgs e)
        {
            if (dtgHeaderBar1.CheckIdentificationButton)
            {
                this.dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Checked;
            }
            else
            {
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Unchecked;
            }
            ShowHeaderBar();
        }

        private void dtgHeaderBar1_HelpButtonClick(object sender, EventArgs e)
        {
            ShowHelp();
        }

        /// <summary>
        /// Keeps the navigation button in step with the menu item and shows or hides the tree pane.
        /// dtgHeaderBar1_NavigationClick handles clicks on the button side.
        /// </summary>
        private void NavigationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dtgHeaderBar1.NavigationToolStripMenuItem.Checked)
            {
                dtgHeaderBar1.CheckNavigationButton = true;
                ShowNavigation(true);
            }
            else
            {
                dtgHeaderBar1.CheckNavigationButton = false;
                ShowNavigation(false);
            }
        }

        private void HelpDTMToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowHelp();
        }

        /// <summary>
        /// blnDisposed makes repeated calls a no-op. The finally block still runs on each call, but
        /// objSvItems is null after the first call, so the view is unregistered and disposed only
        /// once.
        /// </summary>
        private void Cleanup()
        {
            try
            {
                if (blnDisposed) return;
                // The item handler is unregistered while the applet item manager reference is
                // still set. The field is cleared only afterwards.
                if (dtgCtrlItemHandler1 != null) dtgCtrlItemHandler1.UnRegister();
                // Throws NullReferenceException if Init never set objAlwaysView. The catch logs
                // it, and the remaining fields after that point are not cleared.
                objAlwaysView.OnCultureChanged -= new EventHandler<CultureArgsEventArgs>(objAlwaysView_OnCultureChanged);
                objFDTManagerRef = null;
                objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                blnDisposed = true;
                objSequenceManager = null;
                objAppletItemManager = null;
                objDlg = null;
            }
            catch (NullReferenceException ex)
            {
                objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.FatalError, ex.Message + ex.StackTrace);
            }
            finally
            {
                // Runs even after a caught exception. The view is unregistered through the manager
                // held by objSvItems, not through objAppletItemManager, which may already be null
                // at this point.
                if (objSvItems != null)
                {
                    objSvItems.AppletItemManager.fncUnRegisterView(this);
                    objSvItems.Dispose();
                    objSvItems = null;
                }
            }
        }

        /// <summary>
        /// Panel1 of the split container holds the navigation tree, so collapsing it hides the tree
        /// and gives the content panel the full width.
        /// </summary>
        private void ShowNavigation(bool Show)
        {
            if (!Show)
            {
                this.splitContainer1.Panel1Collapsed = true;
            }
            else
            {
                this.splitContainer1.Panel1Collapsed = false;
            }
        }


        /// <summary>
        /// Closes the view after reporting, so a failure during reset leaves no half-initialised
        /// window open.
        /// </summary>
        private void CloseOnError(NullReferenceException ex, string messageID)
        {
            // Title and text come from resource ids, so the message follows the current language.
            // The close is done by the same handler the Close button uses.
            objDlg.DTGErrorMsg(objAlwaysView.LoadResString("DTM_EXTRAS_RESET"),
                SeverityLevel.Error, objAlwaysView.LoadResString(messageID));
            dtgButtonControl1_CancelButtonClick(new object(), new EventArgs());
            objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.FatalError, ex.Message + ex.StackTrace);
        }

        /// <summary>
        /// Overload used by SetAppletItemManagRef and Init. It reports with a fixed pair of
        /// resource ids.
        /// </summary>
        private void CloseOnError(NullReferenceException ex)
        {
            objDlg.DTGErrorMsg(objAlwaysView.LoadResString("DTM_SIMULATION"),
                    SeverityLevel.Error, objAlwaysView.LoadResString("DTM_FATAL_ERROR"));
            dtgButtonControl1_CancelButtonClick(new object(), new EventArgs());
            objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.FatalError, ex.Message + ex.StackTrace);
        }

        /// <summary>
        /// The file is checked under the installation root, but only the bare file name is passed
        /// to ShowHelp.
        /// </summary>
        private void ShowHelp()
        {
            string helpfilename = objSvItems.FetchHelpFileName();
            // Throws if FetchHelpFileName returns null, since only an empty name is handled.
            if (helpfilename.Length == 0)
            {
                DebugTrace.LogError(strComponentName, "No Help file specified");
                return;
            }
            // The installation root and the file name are joined without adding a separator before
            // File.Exists is checked.
            string strHelpFile = objDlg.GetInstallationRoot + helpfilename;
            if (!File.Exists(strHelpFile))
            {
                DebugTrace.LogError(strComponentName, "Help File " + helpfilename + " Doesn't Exist");
                return;
            }
            // The country code is converted to an int to pick the help language. The same country
            // code builds the culture in SetAppletItemManagRef.
            objHelp.ShowHelp(this, Convert.ToInt32(objAlwaysView.GetCountryCode), helpfilename);
        } 
        private void btnDeviceReset_Click(object sender, EventArgs e)
        {

        }
        private void btnLoadFactSett_Click(object sender, EventArgs e)
        {
            try
            {
            
                if (objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_EXTRAS_MSG"),
                                   MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                                   MessageBoxOptions.DefaultDesktopOnly, objAlwaysView.LoadResString("DTM_EXTRS_LOAD_FACT_SETT")) == DialogResult.OK)  
                {
                    
                }
            }
            catch (NullReferenceException ex)
            {
                objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.FatalError, ex.Message + ex.StackTrace);
            }
        }
     
        /// <summary>
        /// When the tree has children, the navigation pane is kept collapsed and its button
        /// disabled, and the first child is preselected.
        /// </summary>
        void MakeTree()
        {
            // The helper fills the tree for the "Access" page and may leave it empty, which the
            // check below handles.
            DTMHelper.MakeTree(ref radTreeView1, "Access");

            // Returns early on an empty tree, so Nodes[0] below is never indexed out of range.
            if (radTreeView1.Nodes.Count == 0) return;

            if (radTreeView1.Nodes[0].Nodes.Count > 0)
            {
                // The root node is made bold and its first child is selected, so the current page
                // is marked in the tree.
                radTreeView1.Nodes[0].Font = new System.Drawing.Font(this.Font, FontStyle.Bold);
                radTreeView1.Nodes[0].Nodes[0].Selected = true;
                dtgHeaderBar1.EnableNavigationButton = false;
                dtgHeaderBar1.CheckIdentificationButton = false;
                splitContainer1.Panel1Collapsed = true;
                radTreeView1.ExpandAll();
            }
            // The root caption is set from the resource whether or not the root has children.
            radTreeView1.Nodes[0].Text = objAlwaysView.LoadResString("DTM_EXTRAS");

        }
        #endregion //Private Functions

        #region IAlwaysView implentation
        /// <summary>
        /// Cleanup removes exactly one subscription, so this has to be called once per
        /// registration. A second call would make culture changes run the handler twice.
        /// </summary>
        void RegisterEvent()
        {
            objAlwaysView.OnCultureChanged += new EventHandler<CultureArgsEventArgs>(objAlwaysView_OnCultureChanged);

        }
        /// <summary>
        /// Only the culture used for value conversions is replaced here. RefreshStrings does not
        /// relabel controls.
        /// </summary>
        void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs e)
        {
            // The new culture takes effect for later Convert calls in NotifyChanged. Values that
            // were already converted are not touched.
            objCurrentCulture = new CultureInfo(e.CountryCode());
            RefreshStrings();
        }
        #endregion

        #region IView implentation  /* FDT */

        /// <summary>
        /// Does not unregister the view. That happens only in Cleanup via PrepareToRelease.
        /// </summary>
        ViewResult IView.Destroy()
        {

            if (objSvItems != null) objSvItems.Dispose();
            return ViewResult.OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        //Notify Funcion called for changing the values in the view
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Notifications with bit 16 of lStateInfo set are ignored completely, before any
                // item lookup.
                if ((lStateInfo & 16) > 0) return ViewResult.OK;
                DTGSVItem objDTGSVItem = objSvItems.GetItemByHandle(lAppletItemHandle);
                object objValue = objSvItems.GetItemCurrentValue(objDTGSVItem);
                long lValue = 0;
                // The item is fetched and its value read before this null check, so
                // GetItemCurrentValue must tolerate a null item.
                if (objDTGSVItem == null || objDTGSVItem.ItemName == null) return ViewResult.OK;
                // A Connected state enables the whole control and NotCommissioned disables it. Any
                // other state leaves Enabled and blnConnected unchanged.
                if (objDTGSVItem.ItemName == "&&private&&Connect")
                {
                    ConnectState connectState = ConnectState.Disconnected;
                    // The current value is read again by name, converted to short with the current
                    // culture's number format, and cast to ConnectState.
                    connectState = (ConnectState)Convert.ToInt16(objSvItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCulture.NumberFormat);
                    if (connectState == ConnectState.Connected)
                    {
                        this.Enabled = true;
                        blnConnected = true;
                    }
                    else if (connectState == ConnectState.Disconnected)
                    {
                        this.Enabled = false;
                        blnConnected = false;
                    }
                }
                // This switch runs after the connect check, so the connect item also reaches the
                // default branch. Because it is registered as a Parameter item, it is not
                // forwarded there.
                switch (objDTGSVItem.ItemName)
                {
                    case "&&private_Fdt&&Locked":
                        // The lock flag is converted with the current culture and then CheckAccess
                        // is run against the new value.
                        blnFdtLocked = Convert.ToBoolean(objValue, objCurrentCulture);
                        CheckAccess();
                        break;
                    case "&&private&&PreparetoRelease":
                    case "&&private&&PreparetoReleaseComm":
                        bool preparetoRealease = Convert.ToBoolean(objValue, objCurrentCulture);
                        // When the host asks to release, the view closes its own ActiveX window.
                        if (preparetoRealease)
                            objSvItems.CloseActivex(strInvokeID);
                        break;
                    default:
                        // Any other Parameter item is forwarded to the sequence whose identifier
                        // matches the item name, if one exists. This is how running sequences
                        // receive device responses.
                        switch (objDTGSVItem.ItemType)
                        {
                            // Only items whose ItemType is Sequence are forwarded. Parameter items
                            // and other types that reach this branch are ignored.
                            case DTGSVItemType.Sequence:
                                {
                                    #region Extras
                                    if (null != objSequenceManager)
                                    {
                                        // The lookup uses the item name as the sequence
                                        // identifier, and the value, state info and shadow flag
                                        // are passed on unchanged.
                                        objSquence = objSequenceManager.GetSequenceByIdentifier(objDTGSVItem.ItemName);
                                        if (null != objSquence)
                                            objSquence.RaiseEvent(objDTGSVItem.ItemName, objValue, lStateInfo, bShadowValue);
                                    }                                
                                    #endregion
                                    break;
                                }
                        }
                        break;
                }
                return ViewResult.OK;
            }
            catch (Exception ex)
            {
                objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.FatalError, ex.Message + ex.StackTrace);
                return ViewResult.OK;
            }
        }
        #region progress bar
        /// <summary>
        /// ShowDialog blocks until timer_Tick closes the form. At 5 per 1500 ms tick, the bar goes
        /// from 0 to 100 in 20 ticks, about 30 seconds, and one more tick closes it.
        /// </summary>
        private void ShowProgress()
        {
            frmShowProgress.Size = new System.Drawing.Size(250, 100);
            frmShowProgress.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            frmShowProgress.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Label lblProgress = new Label();
            // The label text and the window title both come from resources, so they follow the
            // current language.
            lblProgress.Text = objAlwaysView.LoadResString("DEV_RESTART");
            lblProgress.AutoSize = true;
            lblProgress.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 10, FontStyle.Bold);
            frmShowProgress.Controls.Add(lblProgress);
            lblProgress.Location = new System.Drawing.Point(8, 20);
            prbDevRst.Location = new System.Drawing.Point(8, 50);
            frmShowProgress.Controls.Add(prbDevRst);
            prbDevRst.Maximum = 100;
            prbDevRst.Minimum = 0;
            prbDevRst.Step = 5;
            prbDevRst.Value = 0;
            prbDevRst.Style = ProgressBarStyle.Blocks;
            prbDevRst.Size = new System.Drawing.Size(200, 20);
            frmShowProgress.BringToFront();
            frmShowProgress.ControlBox = false;
            frmShowProgress.Text = objAlwaysView.LoadResString("DTM_RESET");
            frmShowProgress.TopMost = true;
            frmShowProgress.StartPosition = FormStartPosition.CenterParent;
            // The timer has to start before ShowDialog, because ShowDialog does not return until
            // timer_Tick closes the form. Its ticks are handled by the modal dialog's message
            // loop.
            startTimer();
            frmShowProgress.ShowDialog();
        }
        /// <summary>
        /// The handler is removed before it is added, so repeated starts never attach timer_Tick
        /// twice.
        /// </summary>
        private void startTimer()
        {
            this.tmrTimer.Interval = 1500;
            this.tmrTimer.Tick -= new EventHandler(timer_Tick);
            this.tmrTimer.Tick += new EventHandler(timer_Tick);
            this.tmrTimer.Start();
        }
        /// <summary>
        /// The bar is reset to 0 before closing, so the next ShowProgress starts from empty.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            // A tick that finds the bar below 100 adds 5. For example, 95 becomes 100, and only
            // the next tick sees 100, resets the bar, stops the timer and closes the form.
            if (prbDevRst.Value < 100)
            {
                prbDevRst.Value += 5;
            }
            else
            {
                prbDevRst.Value = 0;
                tmrTimer.Stop();
                frmShowProgress.Close();
            }
        }

        #endregion
        //This function would be called by the host to register a view
        //We should do all the initialization related stuff here since
        //the one time initialization stuff should be done if the view is
        //actually being called from the host
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Replaces the manager fetched in Init with the one the host passes in, so all
                // later item access goes through this view registration.
                objAppletItemManager = clsAppletItemManager;
                // Requires objAlwaysView, which is set in IDtmActiveXControl.Init. If it is null,
                // the NullReferenceException path reports failure through CloseOnError.
                objCurrentCulture = new CultureInfo(objAlwaysView.GetCountryCode);
                // The item collection is tied to lViewHandle. The sequence manager and Cleanup's
                // unregistration both go through it.
                objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                objSequenceManager = new DTGSequenceManager(objSvItems);
                // The control item handler is registered before RegisterFDTItems, so bound
                // controls such as the access level combo are known when the item registration
                // runs.
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);
                objDlg = Dlg.GetInstance;
                // The view fails to register only when RegisterFDTItems fails. Failures of the
                // private item registrations below are traced, and the view still continues.
                if (!objSvItems.RegisterFDTItems()) return ViewResult.Error;
                // _intViewHandle is never assigned in this class, so 0 is passed, not lViewHandle.
                GeneralCodes fncRegisterViewAtAppletItem = objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_InvokeId", false, _intViewHandle, ref _intFDTInvokeIdHdl, (short)0, (short)0);
                if (fncRegisterViewAtAppletItem != GeneralCodes.OK)
                {
                    objDTGDebuggerHelper.DTGDebugMessage(STR_COMPONENT_NAME, Severity.FatalError, "Failed to register the private Applet Item FDT FDTINVOKEID");
                }

                fncRegisterViewAtAppletItem = objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&ActiveX_Viewname", false, _intViewHandle, ref _intFDTActiveXViewNameHdl, (short)0, (short)0);
                if (fncRegisterViewAtAppletItem != GeneralCodes.OK)
                {
                    objDTGDebuggerHelper.DTGDebugMessage(STR_COMPONENT_NAME, Severity.FatalError, "Failed to register the private Applet Item FDT ACTIVEXVIEWNAME");
                }

                fncRegisterViewAtAppletItem = objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_Operation", false, _intViewHandle, ref _intFDTOperationHdl, (short)0, (short)0);
                if (fncRegisterViewAtAppletItem != GeneralCodes.OK)
                {
                    objDTGDebuggerHelper.DTGDebugMessage(STR_COMPONENT_NAME, Severity.FatalError, "Failed to register the private Applet Item FDT FDTOPERATION");
                }

                // These four names are the ones NotifyChanged switches on. A change to a name here
                // has to be made in NotifyChanged as well, or its notifications are ignored.
                if (null == objSvItems.Register(DataTypeId.Boolean, "&&private&&PreparetoRelease",
                                     false, DTGSVItemType.Parameter))
                {
                    objDTGDebuggerHelper.DTGDebugMessage(STR_COMPONENT_NAME, Severity.FatalError, "Failed to Register outputMode");
                }
                if (null == objSvItems.Register(DataTypeId.Boolean, "&&private&&PreparetoReleaseComm",
                                     false, DTGSVItemType.Parameter))
                {
                    objDTGDebuggerHelper.DTGDebugMessage(STR_COMPONENT_NAME, Severity.FatalError, "Failed to Register PRIV_APPLETITEM_PREPARE_TO_RELEASE_COMM");
                }

                if (null == objSvItems.Register(DataTypeId.Boolean, "&&private_Fdt&&Locked",
                                      false, DTGSVItemType.Parameter))
                {
                    objDTGDebuggerHelper.DTGDebugMessage(STR_COMPONENT_NAME, Severity.FatalError, "Failed to Register PRIV_APPLETITEM_FDT_LOCKED");
                }
                // Registered as Integer, and NotifyChanged converts it to a 16-bit value before
                // casting to ConnectState.
                if (null == objSvItems.Register(DataTypeId.Integer, "&&private&&Connect",
                                      false, DTGSVItemType.Parameter))
                {
                    objDTGDebuggerHelper.DTGDebugMessage(STR_COMPONENT_NAME, Severity.FatalError, "Failed to Register PRIV_APPLETITEM_CONNECT");
                }

                // BeginInvoke followed immediately by EndInvoke runs the call on the UI thread and
                // blocks until it finishes, so the steps keep their order.
                if (this.InvokeRequired)
                {
                    // The lambda runs on the control's UI thread, because the culture event
                    // handler and control state have to be set up there.
                    MethodInvoker ob = new MethodInvoker(() => { RegisterEvent(); });
                    this.EndInvoke(this.BeginInvoke(ob));
                }
                else
                    RegisterEvent();

                if (this.InvokeRequired)
                {
                    MethodInvoker ob = new MethodInvoker(() => { RefreshStrings(); });
                    this.EndInvoke(this.BeginInvoke(ob));
                }
                else
                    RefreshStrings();
                //Checks Access right for this view
                if (this.InvokeRequired)
                {
                    // CheckAccess reads objAlwaysView and blnFdtLocked, and both are set by this
                    // point.
                    MethodInvoker ob = new MethodInvoker(() => { CheckAccess(); });
                    this.EndInvoke(this.BeginInvoke(ob));
                }
                else
                    CheckAccess();

                return ViewResult.OK;
            }
            catch (NullReferenceException ex)
            {
                CloseOnError(ex);
                return ViewResult.Error;
            }
        }

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        #endregion IView implentation  /* FDT */

        #region IResource implementation     /* FDT */

        /// <summary>
        /// Without the always view, the resource id itself is returned as the display text.
        /// </summary>
        string IResource.GetTextFromResource(string ResourceId)
        {
            if (objAlwaysView == null) //this condition needed for DTM Configurator
                return ResourceId;
            else
                return ((IResource)objAlwaysView).GetTextFromResource(ResourceId);
        }

        bool IResource.IsLaunchedfromMDI
        {
            set
            {
                // Only true has an effect. Setting false does not restore the menus or buttons
                // removed here.
                if (value)
                {
                    //Remove the identfication menu
                    this.dtgHeaderBar1.HeaderBarMenuStrip.Items.Clear();
                    dtgHeaderBar1.EnableIdentificationButton = false;
                    dtgStatusBar1.Visible = false;
                    this.dtgHeaderBar1.ShowOnlyToolBar = true;
                    dtgHeaderBar1.CheckNavigationButton = false;
                    this.dtgHeaderBar1.NavigationToolStripMenuItem.Checked = false;
                    this.dtgHeaderBar1.EnableFromDeviceButton = false;
                    this.dtgHeaderBar1.EnableToDeviceButton = false;
                    this.dtgHeaderBar1.EnableButtonDataBase = false;
                    this.dtgHeaderBar1.EnableButtonDevice = false;
                    dtgHeaderBar1.HeaderBarToolStripSeparator4.Visible = false;
                    dtgHeaderBar1.HeaderBarToolStripHelpButton.Visible = false;
                    dtgHeaderBar1.HeaderBarToolStripPrintButton.Visible = false;
                }
            }
        }

        /// <summary>
        /// Audit events are passed on only while the manager reference is set. After Cleanup they
        /// are dropped without notice.
        /// </summary>
        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
            if (objFDTManagerRef != null)
                objFDTManagerRef.ProcessAuditTrailVariableEvent(ParameterName, ChangedFrom, ChangedTo);
        }

        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {

        }

        /// <summary>
        /// Returns null instead of a fallback when no always view is present. GetImageFromResource
        /// does the same.
        /// </summary>
        System.Drawing.Icon IResource.GetIconFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
                return null;
            else
                return ((IResource)objAlwaysView).GetIconFromResource(ResourceId);
        }

        System.Drawing.Image IResource.GetImageFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
                return null;
            else
                return ((IResource)objAlwaysView).GetImageFromResource(ResourceId);
        }

        void IResource.IsLaunchedFromEasySetUp()
        {

        }

        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {

        }

        #endregion                           /* FDT */


        #region Implementation of IActiveX

        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            bool RegistrationSuccess;
            IDTMStartAlwaysCallback dtmStartAlwaysCB;
            try
            {
                GeneralCodes ret;
                // A null dtm returns false before anything else is touched, so no registration is
                // attempted.
                if (dtm == null) return false;
                // If dtm does not implement IFDTManagerCallback, the cast yields null and the next
                // call raises NullReferenceException, which sends control to the catch below.
                objFDTManagerRef = dtm as IFDTManagerCallback; //This is Manager/DD 
                RegistrationSuccess = false;

                // The flag stays true if an early return or exception leaves Init, because it is
                // only reset on the success path.
                blnRecursionProtection = true;
                //Create Services in the Start Always Applet
                dtmStartAlwaysCB = (IDTMStartAlwaysCallback)objFDTManagerRef.FetchStartAlwaysView();
                // The start-always callback object also acts as the always view. Resource, culture
                // and help calls all go through this cast reference.
                objAlwaysView = (IAlwaysView)dtmStartAlwaysCB;
                objIView = this;
                //Register the View in the Start Always Applet
                RegistrationSuccess = objFDTManagerRef.InvokeSVAppletRegisterView(ref objIView, invokeId, functionCall);
                // Without registration in the start-always applet, no applet item manager is
                // fetched and the form is not started.
                if (!RegistrationSuccess) { DebugTrace.LogError(strComponentName, "Retruning Since not Registered"); return false; }
                objAppletItemManager = objFDTManagerRef.FetchAppletItemmanager();
                // The form is started by the type name "AWT210DTM.Extras", which has to match this
                // class's namespace and name.
                ret = objAppletItemManager.fncStartFormbyRef(ref objIView, "AWT210DTM.Extras");

                if (ret != GeneralCodes.OK) return false;
                // The invoke id is stored only after the form has started. Close, Cancel, release
                // requests and the About request all send it back through CloseActivex or the
                // private items.
                strInvokeID = invokeId;
                //For the Help file and AWT210SAV.AlwaysView.dll reference of always view passing the referece.
                DTMHelper.ObjAlwaysView = objAlwaysView;
                DTMHelper.ObjSvItems = objSvItems;
                DTMHelper.ObjDlg = objDlg;
                //Control which is to be made visible
                if (this.InvokeRequired)
                {
                    MethodInvoker ob = new MethodInvoker(() => { MakeTree(); });
                    this.EndInvoke(this.BeginInvoke(ob));
                }
                else
                    MakeTree();
                blnRecursionProtection = false;
                // The size is set only when already on the UI thread. A cross-thread call keeps
                // the designer size.
                if (!this.InvokeRequired)
                    this.Size = new System.Drawing.Size(758, 644);
                return true;
            }
            catch (NullReferenceException ex)
            {
                CloseOnError(ex);
                return false;
            }
        }

        /// <summary>
        /// Always reports true, even when Cleanup only traced an error, so the host goes on
        /// releasing the control.
        /// </summary>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            Cleanup();
            return true;
        }

        #endregion

        #region ControlBox events
        /// <summary>
        /// Closes without committing or discarding pending edits.
        /// </summary>
        private void dtgButtonControl1_CancelButtonClick(object sender, EventArgs e)
        {
            objSvItems.CloseActivex(strInvokeID);
        }

      

        /// <summary>
        /// Button1 is hidden and disabled in the designer, so this runs only if it is shown. After
        /// SaveChanges the view closes in every case, including when the user chose to keep invalid
        /// data pending.
        /// </summary>
        private void dtgButtonControl1_OkButtonClick(object sender, EventArgs e)
        {
            SaveChanges();
            objSvItems.CloseActivex(strInvokeID);
        }

        /// <summary>
        /// Commits or discards according to SaveChanges and keeps the view open.
        /// </summary>
        private void dtgButtonControl1_ApplyButtonClick(object sender, EventArgs e)
        {
            SaveChanges();
        }

        /// <summary>
        /// Mirrors the header bar navigation button onto the menu item and shows or hides the tree,
        /// matching NavigationToolStripMenuItem_Click.
        /// </summary>
        private void dtgHeaderBar1_NavigationClick(object sender, EventArgs e)
        {
            if (dtgHeaderBar1.CheckNavigationButton)
            {
                this.dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Checked;
                ShowNavigation(true);
            }
            else
            {
                this.dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Unchecked;
                ShowNavigation(false);
            }
        }
        /// <summary>
        /// Unlike ShowHelp, this handler does not check for an empty name or a missing file before
        /// opening help.
        /// </summary>
        void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string helpfilename = objSvItems.FetchHelpFileName();
            objHelp.ShowHelp(this, Convert.ToInt32(objAlwaysView.GetCountryCode), helpfilename);
        }
        #endregion

        #region Local Helpers
        /// <summary>
        /// The access condition is evaluated, but no control state changes either way.
        /// </summary>
        private void CheckAccess()
        {
            if (blnFdtLocked
                || (objAlwaysView.UserLevel != SV4USER.Operator
                && objAlwaysView.UserLevel != SV4USER.Specialist))
            {
            }
        }

        #endregion//Local Helpers


        #region Extra functions

        private void btnSetPassword_Click(object sender, EventArgs e)
        {
            // Pending edits, including the selected access level, are committed before the
            // password dialog opens, so the access level and the password reach the device
            // together.
            dtgCtrlItemHandler1.CommitDataChanges();
            
            // Returns null when the item handle or its string value cannot be read.
            string curAccessLevel = GetSvdObjectValue("Hart_HartAccessLevel");
            // If the user cancels the dialog, the method ends after the commit above and nothing
            // is written to the device.
            InputBoxResult inputBoxResult = objDlg.DTGInputDlg(objAlwaysView.LoadResString("ENTER_PASSWORD"), objAlwaysView.LoadResString("PASSWORD_CODE"),"",true,"OK","Cancel");
            if (inputBoxResult.ReturnCode == DialogResult.OK)
            {
                // The password is limited to 20 characters because it is copied into a fixed
                // 20-element buffer; anything longer is rejected before any write to the device.
                int pwLength = inputBoxResult.Text.Length;
                int[] array = new int[20];
                // The check is on the character count. A 20-character password is accepted and
                // fills the buffer exactly, while 21 characters only show the error box.
                if (pwLength > 20)
                {
                    objDlg.DTGMessageBox("Writing password Failed!", MessageBoxButtons.OK, MessageBoxIcon.Error,
                                    MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, "Invalid Data size");
                    return;
                }
                // Copies the whole text, since the length passed is the full string length.
                char[] charArray = inputBoxResult.Text.ToCharArray(0, pwLength);
                // Each character is widened to its int code and the unused tail stays 0. For
                // example, "ab12" gives 97, 98, 49, 50 followed by sixteen zeros, so the item
                // always receives 20 values.
                charArray.CopyTo(array, 0);
                int itemIndx = -1;
                // If the handle lookup fails, itemIndx keeps -1 and its return code is not checked
                // here.
                objAppletItemManager.GetItemHandle("Hart_ServiceCode", out itemIndx);
                // The buffer is passed by ref and always holds 20 values, whatever the password
                // length.
                objAppletItemManager.fncPutOctetsValue(itemIndx, ref array);
                // The sequence is started only after the octets are put into Hart_ServiceCode, so
                // the device write sends the value just stored.
                objAlwaysView.StartSequence("WriteServicePassword", true);
                
            }

        }

        /// <summary>
        /// SetToolTip replaces the text on each hover, so repeated hovers keep a single tooltip on
        /// the button.
        /// </summary>
        private void btnSetPassword_MouseHover(object sender, EventArgs e)
        {
            _hoverToolTip.SetToolTip(btnSetPassword, "Set Password for Access level");

        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// The hover tooltip is disposed only when the designer container exists, which is always
        /// the case once InitializeComponent has run.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                _hoverToolTip.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Apart from the controls, it binds the access level combo and the hidden
        /// service code box to their item names. It also maps Button1, Button2 and Button3 to OK,
        /// Apply and Close, with only Close shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Extras));
            this.dtgCtrlItemHandler1 = new DTGCtrlItemHandler();
            this.dtgHeaderBar1 = new DTGHeaderBar();
            this.splitContainer1 = new SplitContainer();
            this.panel1 = new Panel();
            this.radTreeView1 = new Telerik.WinControls.UI.RadTreeView();
            this.dtgButtonControl1 = new DTGButtonControl();
            this.panel3 = new Panel();
            this.grpService = new GroupBox();
            this.btnSetPassword = new Button();
            this.cmdHartAceessCodes = new DTGLblCmbUnit();
            this.txtServiceCode = new DTGLabelTextUnit();
            this.panel2 = new Panel();
            this.dtglblWindowName = new DTGLabel();
            this.dtgStatusBar1 = new DTGStatusBar();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radTreeView1)).BeginInit();
            this.panel3.SuspendLayout();
            this.grpService.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.BackColor = Color.Azure;
            this.dtgCtrlItemHandler1.Location = new Point(49, 552);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new Size(60, 20);
            this.dtgCtrlItemHandler1.TabIndex = 0;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // dtgHeaderBar1
            // 
            this.dtgHeaderBar1.BackColor = Color.White;
            this.dtgHeaderBar1.CheckDataBase = false;
            this.dtgHeaderBar1.CheckDevice = false;
            this.dtgHeaderBar1.CheckFromDevice = false;
            this.dtgHeaderBar1.CheckIdentificationButton = true;
            this.dtgHeaderBar1.CheckNavigationButton = true;
            this.dtgHeaderBar1.CheckToDevice = false;
            this.dtgHeaderBar1.Dock = DockStyle.Top;
            this.dtgHeaderBar1.EnableButtonAdjustSetValue = false;
            this.dtgHeaderBar1.EnableButtonCalibration = false;
            this.dtgHeaderBar1.EnableButtonDataBase = false;
            this.dtgHeaderBar1.EnableButtonDevice = true;
            this.dtgHeaderBar1.EnableButtonDevReset = false;
            this.dtgHeaderBar1.EnableButtonDiagnosis = false;
            this.dtgHeaderBar1.EnableButtonLoadFromDatabase = true;
            this.dtgHeaderBar1.EnableButtonNew = true;
            this.dtgHeaderBar1.EnableButtonObserve = false;
            this.dtgHeaderBar1.EnableButtonOptions = false;
            this.dtgHeaderBar1.EnableButtonSaveToDatabase = true;
            this.dtgHeaderBar1.EnableButtonSimulation = false;
            this.dtgHeaderBar1.EnableButtonTrend = false;
            this.dtgHeaderBar1.EnableEditMenus = true;
            this.dtgHeaderBar1.EnableFromDeviceButton = false;
            this.dtgHeaderBar1.EnableIdentificationButton = true;
            this.dtgHeaderBar1.EnableNavigationButton = false;
            this.dtgHeaderBar1.EnableSepratorFirst = false;
            this.dtgHeaderBar1.EnableSepratorSecond = false;
            this.dtgHeaderBar1.EnableToDeviceButton = false;
            this.dtgHeaderBar1.Location = new Point(0, 0);
            this.dtgHeaderBar1.Margin = new Padding(0, 0, 0, 4);
            this.dtgHeaderBar1.Name = "dtgHeaderBar1";
            this.dtgHeaderBar1.ShowMenuAndIdent = false;
            this.dtgHeaderBar1.ShowMenuAndTool = false;
            this.dtgHeaderBar1.ShowOnlyMenuBar = false;
            this.dtgHeaderBar1.ShowOnlyToolBar = false;
            this.dtgHeaderBar1.Size = new Size(758, 117);
            this.dtgHeaderBar1.TabIndex = 0;
            this.dtgHeaderBar1.ToolTipFromDevice = "DTM_Tooltip_FromDevicePartial";
            this.dtgHeaderBar1.ToolTipHelpButton = "DTM_Tooltip_Help";
            this.dtgHeaderBar1.ToolTipHideIdentification = "DTM_Tooltip_Show_Hide_Identification";
            this.dtgHeaderBar1.ToolTipHideNavigation = "DTM_Tooltip_Show_Hide_Navigation";
            this.dtgHeaderBar1.ToolTipLoadFromDatabase = "DTM_Tooltip_LoadFromDatabase";
            this.dtgHeaderBar1.ToolTipNew = "DTM_Tooltip_New";
            this.dtgHeaderBar1.ToolTipPrintButton = "DTM_Tooltip_Print";
            this.dtgHeaderBar1.ToolTipSaveToDatabase = "DTM_Tooltip_SaveToDatabase";
            this.dtgHeaderBar1.ToolTipTextAdjustSetVal = "DTM_Tooltip_AdjustSet";
            this.dtgHeaderBar1.ToolTipTextCalibration = "DTM_Tooltip_Calibration";
            this.dtgHeaderBar1.ToolTipTextDataBase = "DTM_Tooltip_DataSource_Database";
            this.dtgHeaderBar1.ToolTipTextDesc = "DTM_Tooltip_Desc";
            this.dtgHeaderBar1.ToolTipTextDescValue = "DTM_Tooltip_DescVal";
            this.dtgHeaderBar1.ToolTipTextDevice = "DTM_Tooltip_Device";
            this.dtgHeaderBar1.ToolTipTextDeviceDataSet = "DTM_Tooltip_DataSource_Device";
            this.dtgHeaderBar1.ToolTipTextDeviceReset = "DTM_Tooltip_DevReset";
            this.dtgHeaderBar1.ToolTipTextDeviceValue = "DTM_Tooltip_DeviceVal";
            this.dtgHeaderBar1.ToolTipTextDiagnosis = "DTM_Tooltip_Diagnosis";
            this.dtgHeaderBar1.ToolTipTextObserve = "DTM_Tooltip_Observe";
            this.dtgHeaderBar1.ToolTipTextOptionButton = "DTM_Tooltip_OptionButton";
            this.dtgHeaderBar1.ToolTipTextSimulation = "DTM_Tooltip_Simulation";
            this.dtgHeaderBar1.ToolTipTextTag = "DTM_Tooltip_Tag";
            this.dtgHeaderBar1.ToolTipTextTagValue = "DTM_Tooltip_TagValue";
            this.dtgHeaderBar1.ToolTipTextTrend = "DTM_Tooltip_Trend";
            this.dtgHeaderBar1.ToolTipToDevice = "DTM_Tooltip_ToDevicePartial";
            this.dtgHeaderBar1.VisibleButtonAdjustSetValue = false;
            this.dtgHeaderBar1.VisibleButtonCalibration = false;
            this.dtgHeaderBar1.VisibleButtonDataBase = false;
            this.dtgHeaderBar1.VisibleButtonDevice = false;
            this.dtgHeaderBar1.VisibleButtonDevReset = false;
            this.dtgHeaderBar1.VisibleButtonDiagnosis = false;
            this.dtgHeaderBar1.VisibleButtonFromDevice = false;
            this.dtgHeaderBar1.VisibleButtonLoadFromDatabase = false;
            this.dtgHeaderBar1.VisibleButtonNew = false;
            this.dtgHeaderBar1.VisibleButtonObserve = false;
            this.dtgHeaderBar1.VisibleButtonOptions = false;
            this.dtgHeaderBar1.VisibleButtonSaveToDatabase = false;
            this.dtgHeaderBar1.VisibleButtonSimulation = false;
            this.dtgHeaderBar1.VisibleButtonToDevice = false;
            this.dtgHeaderBar1.VisibleButtonTrend = false;
            this.dtgHeaderBar1.VisibleSepratorFirst = false;
            this.dtgHeaderBar1.VisibleSepratorSecond = false;
            this.dtgHeaderBar1.HelpButtonClick += new EventHandler(this.dtgHeaderBar1_HelpButtonClick);
            this.dtgHeaderBar1.HideNavClick += new EventHandler(this.dtgHeaderBar1_NavigationClick);
            this.dtgHeaderBar1.HideIdentificationClick += new EventHandler(this.dtgHeaderBar1_HeaderClick);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 117);
            this.splitContainer1.Margin = new Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1.Margin = new Padding(0, 0, 0, 2);
            this.splitContainer1.Panel2.Controls.Add(this.dtgButtonControl1);
            this.splitContainer1.Panel2.Controls.Add(this.panel3);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Size = new Size(758, 483);
            this.splitContainer1.SplitterDistance = 161;
            this.splitContainer1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.radTreeView1);
            this.panel1.Location = new Point(0, 0);
            this.panel1.Margin = new Padding(0, 0, 0, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(161, 479);
            this.panel1.TabIndex = 0;
            // 
            // radTreeView1
            // 
            this.radTreeView1.AccessibleName = "RadTreeView";
            this.radTreeView1.AccessibleRole = AccessibleRole.List;
            this.radTreeView1.AllowDefaultContextMenu = false;
            this.radTreeView1.BackColor = Color.Transparent;
            this.radTreeView1.BackgroundImage = ((Image)(resources.GetObject("radTreeView1.BackgroundImage")));
            this.radTreeView1.Dock = DockStyle.Fill;
            this.radTreeView1.Font = new Font("Tahoma", 8.6F);
            this.radTreeView1.Location = new Point(0, 0);
            this.radTreeView1.Margin = new Padding(0);
            this.radTreeView1.Name = "radTreeView1";
            this.radTreeView1.Padding = new Padding(4);
            this.radTreeView1.ShowLines = true;
            this.radTreeView1.Size = new Size(159, 477);
            this.radTreeView1.TabIndex = 0;
            this.radTreeView1.Text = "radTreeView1";
            this.radTreeView1.ThemeName = "ApplicationDefault";
            // 
            // dtgButtonControl1
            // 
            this.dtgButtonControl1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dtgButtonControl1.BackColor = Color.FromArgb(240, 240, 240);
            this.dtgButtonControl1.BorderStyle = BorderStyle.FixedSingle;
            this.dtgButtonControl1.Button1Enabled = false;
            this.dtgButtonControl1.Button1Text = "DTGBUTTONCONTROL_OK";
            this.dtgButtonControl1.Button2Enabled = false;
            this.dtgButtonControl1.Button2Text = "DTGBUTTONCONTROL_APPLY";
            this.dtgButtonControl1.Button3Enabled = true;
            this.dtgButtonControl1.Button3Text = "DTGBUTTONCONTROL_CLOSE";
            this.dtgButtonControl1.Button4Enabled = false;
            this.dtgButtonControl1.Button4Text = "Apply";
            this.dtgButtonControl1.Location = new Point(0, 445);
            this.dtgButtonControl1.Margin = new Padding(4, 0, 0, 4);
            this.dtgButtonControl1.Name = "dtgButtonControl1";
            this.dtgButtonControl1.ShowButton1 = false;
            this.dtgButtonControl1.ShowButton2 = false;
            this.dtgButtonControl1.ShowButton3 = true;
            this.dtgButtonControl1.ShowButton4 = false;
            this.dtgButtonControl1.Size = new Size(593, 33);
            this.dtgButtonControl1.TabIndex = 3;
            this.dtgButtonControl1.Button2Click += new EventHandler(this.dtgButtonControl1_ApplyButtonClick);
            this.dtgButtonControl1.Button1Click += new EventHandler(this.dtgButtonControl1_OkButtonClick);
            this.dtgButtonControl1.Button3Click += new EventHandler(this.dtgButtonControl1_CancelButtonClick);
            // 
            // panel3
            // 
            this.panel3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel3.AutoScroll = true;
            this.panel3.BackColor = Color.FromArgb(240, 240, 240);
            this.panel3.BorderStyle = BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.grpService);
            this.panel3.Location = new Point(0, 29);
            this.panel3.Margin = new Padding(4, 0, 0, 4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(593, 412);
            this.panel3.TabIndex = 0;
            // 
            // grpService
            // 
            this.grpService.Controls.Add(this.btnSetPassword);
            this.grpService.Controls.Add(this.cmdHartAceessCodes);
            this.grpService.Controls.Add(this.txtServiceCode);
            this.grpService.Location = new Point(8, 18);
            this.grpService.Name = "grpService";
            this.grpService.Size = new Size(538, 109);
            this.grpService.TabIndex = 3;
            this.grpService.TabStop = false;
            this.grpService.Text = "Acess Login";
            // 
            // btnSetPassword
            // 
            this.btnSetPassword.Location = new Point(388, 21);
            this.btnSetPassword.Name = "btnSetPassword";
            this.btnSetPassword.Size = new Size(127, 23);
            this.btnSetPassword.TabIndex = 3;
            this.btnSetPassword.Text = "Login";
            this.btnSetPassword.UseVisualStyleBackColor = true;
            this.btnSetPassword.Click += new EventHandler(this.btnSetPassword_Click);
            this.btnSetPassword.MouseHover += new EventHandler(this.btnSetPassword_MouseHover);
            // 
            // cmdHartAceessCodes
            // 
            this.cmdHartAceessCodes.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.cmdHartAceessCodes.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.cmdHartAceessCodes.AutoCompleteMode = AutoCompleteMode.None;
            this.cmdHartAceessCodes.AutoCompleteSource = AutoCompleteSource.None;
            this.cmdHartAceessCodes.BackColorControl = SystemColors.Window;
            this.cmdHartAceessCodes.CaptionLabel = "Access Level";
            this.cmdHartAceessCodes.CaptionUnit = null;
            this.cmdHartAceessCodes.ComboWidth = 174;
            this.cmdHartAceessCodes.CycleTimeCombo = 0;
            this.cmdHartAceessCodes.DataSource = null;
            this.cmdHartAceessCodes.DrawMode = DrawMode.Normal;
            this.cmdHartAceessCodes.DropDownHeight = 106;
            this.cmdHartAceessCodes.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmdHartAceessCodes.DropDownWidth = 150;
            this.cmdHartAceessCodes.Editable = true;
            this.cmdHartAceessCodes.FlatStyle = FlatStyle.Standard;
            this.cmdHartAceessCodes.FormatInfo = null;
            this.cmdHartAceessCodes.FormattingEnabled = true;
            this.cmdHartAceessCodes.IntegralHeight = true;
            this.cmdHartAceessCodes.ItemHeight = 13;
            this.cmdHartAceessCodes.LabelTextId = "ACCESS_LEVEL";
            this.cmdHartAceessCodes.LeftCombo = 130;
            this.cmdHartAceessCodes.LeftLabel = 0;
            this.cmdHartAceessCodes.LeftUnit = 310;
            this.cmdHartAceessCodes.Location = new Point(8, 21);
            this.cmdHartAceessCodes.MaxDropDownItems = 8;
            this.cmdHartAceessCodes.MaxLength = 0;
            this.cmdHartAceessCodes.Name = "cmdHartAceessCodes";
            this.cmdHartAceessCodes.ObjectNameCombo = "Hart_HartAccessLevel";
            this.cmdHartAceessCodes.ObjectNameUnit = "";
            this.cmdHartAceessCodes.RegisterStatusCombo = false;
            this.cmdHartAceessCodes.RegisterStatusUnit = false;
            this.cmdHartAceessCodes.SelectedIndex = -1;
            this.cmdHartAceessCodes.SelectedItem = null;
            this.cmdHartAceessCodes.SelectedValue = null;
            this.cmdHartAceessCodes.SetIcon = ComboParameterIcon.None;
            this.cmdHartAceessCodes.ShowIcon = false;
            this.cmdHartAceessCodes.Size = new Size(325, 21);
            this.cmdHartAceessCodes.Sorted = false;
            this.cmdHartAceessCodes.SuppressResize = true;
            this.cmdHartAceessCodes.TabIndex = 1;
            this.cmdHartAceessCodes.ToolTipIcon = null;
            this.cmdHartAceessCodes.ToolTipText = "Select the Access level";
            this.cmdHartAceessCodes.UnitTextId = "";
            this.cmdHartAceessCodes.VisibleLabel = true;
            this.cmdHartAceessCodes.VisibleUnit = true;
            this.cmdHartAceessCodes.WidthLabel = 100;
            this.cmdHartAceessCodes.WidthUnit = 15;
            // 
            // txtServiceCode
            // 
            this.txtServiceCode.AcceptsReturn = false;
            this.txtServiceCode.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.txtServiceCode.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.txtServiceCode.AutoCompleteMode = AutoCompleteMode.None;
            this.txtServiceCode.AutoCompleteSource = AutoCompleteSource.None;
            this.txtServiceCode.AutoSize = true;
            this.txtServiceCode.BackColorControl = SystemColors.Window;
            this.txtServiceCode.BorderStyle = BorderStyle.Fixed3D;
            this.txtServiceCode.CaptionLabel = "Service Code";
            this.txtServiceCode.CaptionUnit = "";
            this.txtServiceCode.CharacterCasing = CharacterCasing.Normal;
            this.txtServiceCode.CycleTimeText = 0;
            this.txtServiceCode.CycleTimeUnit = 0;
            this.txtServiceCode.HideSelection = true;
            this.txtServiceCode.LabelTextId = "PASSWORD_CODE";
            this.txtServiceCode.LeftLabel = 0;
            this.txtServiceCode.LeftText = 130;
            this.txtServiceCode.LeftUnit = 328;
            this.txtServiceCode.Lines = new string[0];
            this.txtServiceCode.Location = new Point(6, 58);
            this.txtServiceCode.MaxLength = 32767;
            this.txtServiceCode.MaxLimt = "";
            this.txtServiceCode.MinLimt = "";
            this.txtServiceCode.Multiline = false;
            this.txtServiceCode.Name = "txtServiceCode";
            this.txtServiceCode.ObjectNameDispVal = "";
            this.txtServiceCode.ObjectNameText = "Hart_ServiceCode";
            this.txtServiceCode.ObjectNameUnit = "";
            this.txtServiceCode.PasswordChar = '\0';
            this.txtServiceCode.ReadOnly = false;
            this.txtServiceCode.RegisterStatusText = false;
            this.txtServiceCode.RegisterStatusUnit = false;
            this.txtServiceCode.ScrollBars = ScrollBars.None;
            this.txtServiceCode.SetIcon = ParameterIcon.None;
            this.txtServiceCode.SetPrecision = -1;
            this.txtServiceCode.ShowIcon = true;
            this.txtServiceCode.Size = new Size(322, 20);
            this.txtServiceCode.SuppressResize = true;
            this.txtServiceCode.TabIndex = 2;
            this.txtServiceCode.TextAlign = HorizontalAlignment.Left;
            this.txtServiceCode.TextWidth = 192;
            this.txtServiceCode.ToolTipIcon = null;
            this.txtServiceCode.ToolTipText = "";
            this.txtServiceCode.UnitTextId = "";
            this.txtServiceCode.UseSystemPasswordChar = false;
            this.txtServiceCode.Visible = false;
            this.txtServiceCode.VisibleLabel = true;
            this.txtServiceCode.VisibleUnit = false;
            this.txtServiceCode.WidthLabel = 100;
            this.txtServiceCode.WidthUnit = 35;
            this.txtServiceCode.WordWrap = true;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.FromArgb(240, 240, 240);
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.dtglblWindowName);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Margin = new Padding(4, 4, 0, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(593, 25);
            this.panel2.TabIndex = 0;
            // 
            // dtglblWindowName
            // 
            this.dtglblWindowName.AutoSize = true;
            this.dtglblWindowName.Caption = "Extras - Access";
            this.dtglblWindowName.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.dtglblWindowName.LabelTextID = "";
            this.dtglblWindowName.Location = new Point(13, 3);
            this.dtglblWindowName.Name = "dtglblWindowName";
            this.dtglblWindowName.ObjectNameLabel = "";
            this.dtglblWindowName.SetPrecision = 0;
            this.dtglblWindowName.Size = new Size(120, 17);
            this.dtglblWindowName.TabIndex = 0;
            this.dtglblWindowName.Text = "Extras - Access";
            this.dtglblWindowName.ToolTipTextID = "";
            // 
            // dtgStatusBar1
            // 
            this.dtgStatusBar1.BackgroundImage = ((Image)(resources.GetObject("dtgStatusBar1.BackgroundImage")));
            this.dtgStatusBar1.ChangeDirectOnDevice = false;
            this.dtgStatusBar1.CommunicationActive = false;
            this.dtgStatusBar1.CommunicationInProgress = false;
            this.dtgStatusBar1.ConnectionState = ConnectionState.Disconnected;
            this.dtgStatusBar1.CustomSequenceRegiser = false;
            this.dtgStatusBar1.DataSetSource = DataSource.Device;
            this.dtgStatusBar1.DeviceDiagnosisStatus = DeviceDiagnosisStatus.NIM_OK;
            this.dtgStatusBar1.DirectMode = false;
            this.dtgStatusBar1.Dock = DockStyle.Bottom;
            this.dtgStatusBar1.InstanceDataSet = InstanceDataSet.Valid;
            this.dtgStatusBar1.IsCommunicationSet = false;
            this.dtgStatusBar1.Location = new Point(0, 600);
            this.dtgStatusBar1.Margin = new Padding(0);
            this.dtgStatusBar1.Name = "dtgStatusBar1";
            this.dtgStatusBar1.ProgressBarMaximum = 100;
            this.dtgStatusBar1.ProgressBarMinimum = 0;
            this.dtgStatusBar1.ProgressBarValue = 0;
            this.dtgStatusBar1.SequenceObjects = new string[0];
            this.dtgStatusBar1.Size = new Size(758, 44);
            this.dtgStatusBar1.TabIndex = 0;
            this.dtgStatusBar1.UserRole = "";
            // 
            // Extras
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = Color.FromArgb(250, 250, 250);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.dtgStatusBar1);
            this.Controls.Add(this.dtgHeaderBar1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Name = "Extras";
            this.Size = new Size(758, 644);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radTreeView1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.grpService.ResumeLayout(false);
            this.grpService.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
