/*
 * Hosts the parameterization view as a COM-registered WinForms user control inside an FDT frame.
 * Init takes the always-view and applet item manager from the DTM and registers this view. It then
 * builds the navigation tree, the child setup pages and the access rules on the UI thread. The
 * frame reports changes through IView.NotifyChanged, which maps the registered private applet
 * items (data source, connection, lock, board type, loop current mode, temperature unit) onto
 * fields and UI updates. Tree clicks swap the visible page in pnlControls, and OK, Apply and the
 * To/From Device buttons rebuild a board-specific Parameterize_Download or Parameterize_Upload
 * sequence from Sequences.xml before starting it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Resources;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Win32;
using DRAVEVIO.DTM500.Library;
using AWT210DTM;
using AWT210SAV;

using Telerik.WinControls;
using Telerik.WinControls.UI;
using Jigfdt.Fdt100;
namespace AWT210DTM
{
    public class Parameterize : UserControl, IDtmActiveXControl, IResource, IView,IContextHelp
    {

        /// <summary>
        /// Used as the control Name and as the log source, and compared with a tree parent's text
        /// in RadTreeView1MouseUp to tell direct children of the root apart from deeper nodes.
        /// </summary>
        private const string STR_COMPONENT_NAME = "Parameterize";
        /// <summary>
        /// These item names are registered in SetAppletItemManagRef and matched as case labels in
        /// NotifyChanged, so a name must be identical in both places or its notifications are
        /// silently ignored.
        /// </summary>
        private const string PRIV_APPLETITEM_CURRENTSOURCE = "&&private&&CurrentSource";
        private const string PRIV_APPLETITEM_CONNECT = "&&private&&Connect";
        private const string PRIV_APPLETITEM_PREPARE_TO_RELEASE = "&&private&&PreparetoRelease";
        private const string PRIV_APPLETITEM_PREPARE_TO_RELEASE_COMM = "&&private&&PreparetoReleaseComm";
        private const string APPLETITEM_FDT_LOCKED = "&&private_Fdt&&Locked";
        private const string SVAPPLETITEM_FRONTENDINTERFACE_FRONTENDBOARDTYPE = "FrontEndInterface_frontEndBoardType";
        private const string SVAPPLETITEM_OUTLOOPCURRENTMODE = "Current_Out_loopCurrentMode";
        private const string PRIVATE_MEASUREMENT_TEMP_UNIT = "MVMeasurement_deviceVariable1_UnitCode";
       
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        private bool _blnFdtLocked;     // flag to hold the current FDT_LOCKED status-(TRUE or FALSE)
        private uint _mvMeasurementTempUnits;     // holds the temperature unit code
        /// <summary>
        /// Created once in the constructor and used by both help paths (ShowHelp and
        /// HelpDTMToolStripMenuItemClick).
        /// </summary>
        private readonly IDlgHelp _objHelp;

        /// <summary>
        /// The three handles start at -1 and are passed by ref to
        /// DTMHelper.AboutToolStripMenuItemParameterize, which can fill them in and reuse them on
        /// later About clicks.
        /// </summary>
        private int _intFDTActiveXViewNameHdl = -1;
        private int _intFDTInvokeIdHdl = -1;
        private int _intFDTOperationHdl = -1;
        /// <summary>
        /// Filled by DTMHelper.LoadResourceStrings during Init.
        /// </summary>
        private string _paraOverview = string.Empty;

        /// <summary>
        /// Rebuilt from the always-view country code in SetAppletItemManagRef and on each culture
        /// change. Its NumberFormat is used for most conversions in NotifyChanged, so it must be
        /// set before those notifications arrive.
        /// </summary>
        internal CultureInfo ObjCurrentCultureInfo;

        #region Private Variables

        /// <summary>
        /// Mirrors whether the connect item reports ConnectState.Connected; read at startup to
        /// decide whether the Device Type node is shown.
        /// </summary>
        private bool _blnConnected;
        /// <summary>
        /// True when the data source value is 2; selects the ONLINE or OFFLINE suffix in the
        /// caption.
        /// </summary>
        private bool _blnDevice;
        /// <summary>
        /// Makes the main body of Cleanup run once; on later calls its finally block still runs but
        /// finds _svItems already null.
        /// </summary>
        private bool _blnDisposed;
        /// <summary>
        /// Set before each programmatic close so PrepareToRelease does not ask again whether to
        /// save changes the user has already committed or discarded.
        /// </summary>
        private bool _blnDontSave;
        /// <summary>
        /// Current data source value from the current-source item. The value 2 is treated as the
        /// device (caption, downloads after OK/Apply), and 1 selects the
        /// CompareDeviceAndInstanceDataset path.
        /// </summary>
        private double _dblDataSet;
        /// <summary>
        /// Raw board type number; InvokeRequiredCheckNeededMethods casts it to BoardTypes to pick
        /// the sensor node.
        /// </summary>
        private uint _frontEndInterfaceFrontEndBoardType;
        /// <summary>
        /// Tree node of the page last opened by ShowControl; it is unbolded when another page
        /// opens, and its visibility decides whether ShowSensorTypeNode switches pages.
        /// </summary>
        private RadTreeNode _lastSelectedNode;

        private IAlwaysView _objAlwaysView;
        private IAppletItemManager _objAppManager;
        private IDlg _objDlg;
        private IFDTManagerCallback _objFDTManagerRef;
        private IView _objIView;
        private string _strInvokeID;
        /// <summary>
        /// Created in SetAppletItemManagRef; most handlers dereference it, so they rely on that
        /// call having run first, and Cleanup disposes it and sets it to null.
        /// </summary>
        private DTGSVItems _svItems;
        /// <summary>
        /// Last connection state from the connect item; CheckAccess enables device transfer buttons
        /// only when this is Connected.
        /// </summary>
        private ConnectState _connectState;
        /// <summary>
        /// One flag per board type so RegisterSensorSetup registers each sensor page with the
        /// applet item manager at most once.
        /// </summary>
        private bool _sensorSetupRegPh;
        private bool _sensorSetupRegTc;
        private bool _sensorSetupRegTe;
        private bool _sensorSetupRegEc;

        /// <summary>
        /// Loop current mode from the device; SetTreeNode shows the analog output trim node only
        /// when it equals 1.
        /// </summary>
        private uint _currentOutloopCurrentMode;

        #endregion

        #region Public Function
        /// <summary>
        /// Builds the designer layout, then wires header-bar menu items, F1 help and tree clicks.
        /// The navigation pane starts collapsed and is only opened by MakeTree once the tree has
        /// child nodes.
        /// </summary>
        public Parameterize()
        {
            InitializeComponent();
            
            dtgCtrlItemHandler1.Parent = this; //Need to set Parent so that the control can be located
            dtgHeaderBar1.IdentficationToolStripMenuItem.Click +=
                IdentficationToolStripMenuItemClick;
            dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.NavigationToolStripMenuItem.Click += NavigationToolStripMenuItemClick;
            dtgHeaderBar1.NavigationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.ToolBarToolStripMenuItem.Click += ToolBarToolStripMenuItemClick;
            dtgHeaderBar1.HelpDTMToolStripMenuItem.Click += HelpDTMToolStripMenuItemClick;
            dtgHeaderBar1.HelpButtonClick += HelpDTMToolStripMenuItemClick;

            _objHelp = new DlgHelp();
            HelpRequested += HelpDTMToolStripMenuItemClick;
            // Kept collapsed until MakeTree finds at least one child node to navigate to.
            splitContainer1.Panel1Collapsed = true;

            dtgHeaderBar1.PrintButtonClick += dtgHeaderBar1_PrintButtonClick;
            dtgHeaderBar1.PrintToolStripMenuItem.Click += dtgHeaderBar1_PrintButtonClick;
            dtgHeaderBar1.CloseToolStripMenuItem.Click += CloseToolStripMenuItemClick;

            radTreeView1.NodeMouseUp += RadTreeView1MouseUp;
            // Runs after all handlers are attached, so the helper sees a fully wired header bar.
            DTMHelper.ParameterizeInitialize(dtgHeaderBar1);
            dtgHeaderBar1.AboutToolStripMenuItem.Click += AboutToolStripMenuItemClick;
        }

        /// <summary>
        /// Fixed context help id for this view; the getter returns the same value on every call.
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get { return 1053; }
        }
        /// <summary>
        /// The always-view may raise this on a non-UI thread, so the culture is rebuilt here and
        /// the caption refresh is marshalled with BeginInvoke when needed.
        /// </summary>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            ObjCurrentCultureInfo = new CultureInfo(_objAlwaysView.GetCountryCode);

            if (InvokeRequired)
                BeginInvoke((MethodInvoker)UpdateDisplay);
            else
                UpdateDisplay();
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// On DeviceData Source Click, this method is to change the context to Device
        /// </summary>
        private void OnDVCClicked(object sender, EventArgs e)
        {
            // Does nothing when the device is already the data source (2), and also stops if
            // loading from the device fails, so the source item is never switched without data
            // from the device.
            if (_dblDataSet == 2d)
                return;
            if (_svItems.LoadFromDevice("") != GeneralCodes.OK)
                return;
            // Writes the same private current-source item that NotifyChanged watches, setting it
            // to 2 (device).
            GeneralCodes objCodes = _svItems.PutItemValue("&&private&&CurrentSource", 2d);
            if (objCodes == GeneralCodes.OK)
            {
                _objDlg.DTGErrorMsg(Name, SeverityLevel.Information, "Sucess in changing data-source to Device");
                dtgHeaderBar1.CheckDevice = true;
                dtgHeaderBar1.CheckDataBase = false;
            }
            else
            {
                _objDlg.DTGErrorMsg(Name, SeverityLevel.Error, "Failure in changing data-source to Device");
            }
        }
        /// <summary>
        /// Method to handle the help button click on the toolbar
        /// </summary>

        private void dtgHeaderBar1_HelpButtonClick(object sender, EventArgs e)
        {
            ShowHelp();
        }

        /// <summary>
        /// Method to handle ToDevice button on the toolbar
        /// </summary>
        private void dtgHeaderBar1_ToDeviceButtonClick(object sender, EventArgs e)
        {

            // The record list is rebuilt for the current board type before the sequence starts, so
            // a board change since the last download is picked up.
            SetDownloadSequence();
            _objAlwaysView.StartSequence("Parameterize_Download", true);
        }

        /// <summary>
        /// Method to handle FromDeviceClick Click
        /// </summary>
        private void dtgHeaderBar1_FromDeviceClick(object sender, EventArgs e)
        {
            SetUploadSequence();
            _objAlwaysView.StartSequence("Parameterize_Upload", true);
        }

        /// <summary>
        /// Looks for Sequences.xml in the folder of the help file. Example: root "C:\App\" plus
        /// help name "Help\x.chm" gives "C:\App\Help\Sequences.xml"; with no backslash LastIndexOf
        /// gives -1, the prefix is empty and the bare name "Sequences.xml" is loaded relative to
        /// the working directory. It returns the first Sequence element whose Identifier equals
        /// seqName, or null when none matches or when loading or parsing throws. A Sequence element
        /// without an Identifier attribute throws as well, which ends the search with null.
        /// </summary>
        private XmlNode GetSequenceNode(string seqName)
        {
            string sHelpFileName = _objDlg.GetInstallationRoot + _svItems.FetchHelpFileName();

            string s = sHelpFileName.Substring(0, sHelpFileName.LastIndexOf('\\') + 1) + "Sequences.xml";

            if (!string.IsNullOrEmpty(s))

            {
                var xmlDocument = new XmlDocument();
                // With no resolver, DTDs and external entities referenced by the file are not
                // fetched while it loads.
                xmlDocument.XmlResolver = null;
                try
                {
                    xmlDocument.Load(s);


                    // Matches Sequence elements at any depth, visited in document order, so the
                    // first matching Identifier wins.
                    XmlNodeList seqNodeList = xmlDocument.SelectNodes("//Sequence");

                    if (seqNodeList != null)
                        foreach (XmlNode innerNode in seqNodeList)
                        {
                            if (innerNode.Attributes != null)
                            {
                                if (seqName.Equals(innerNode.Attributes["Identifier"].Value))
                                    return innerNode;
                            }

                        }

                }
                catch (Exception ex)
                {
                    DebugTrace.LogError("AlwaysView", Severity.Error, ex.Message + ex.StackTrace);
                    return null;
                }
            }
            return null;
        }

        /// <summary>
        /// Start the Download Sequence
        /// </summary>
        private void SetDownloadSequence()
        {
            // Rebuilds the Parameterize_Download record list for the current board: existing
            // records are removed, then the lines of the board's entry in Sequences.xml are added
            // as write records. Nothing changes when the existing records cannot be read. For
            // UNKNOWN or a missing entry, an empty list is added, so the sequence ends up with no
            // records.
            ISequence objSeq = _objAppManager.GetISequenceInstance;

            BoardTypes boardType = _objAlwaysView.GetBoardType;

            RecSeqStatus status = objSeq.GetAllRecordsOfSequence("Parameterize_Download", out List<string> strRecords);
            if (status == RecSeqStatus.Success)
            {
                objSeq.RemoveRecordsOfSequence("Parameterize_Download", strRecords);
                var parameters = new List<string>();
                XmlNode node = null;
                switch (boardType)
                {
                    case BoardTypes.PH:
                        node = GetSequenceNode("Parameterize_Download_Ph");
                        break;
                    case BoardTypes.TC:
                        node = GetSequenceNode("Parameterize_Download_Tc");
                        break;
                    case BoardTypes.TE:
                        node = GetSequenceNode("Parameterize_Download_Te");
                        break;
                    case BoardTypes.EC:
                        node = GetSequenceNode("Parameterize_Download_Ec");
                        break;
                    case BoardTypes.UNKNOWN:
                        break;
                }

                if (node != null)
                {
                    // The parameter names are the lines of the first child's inner XML. Example:
                    // "\n  A\r\n  B\n" splits into "", "  A\r", "  B", "" and trims to "", "A",
                    // "B", "". Blank lines are kept as empty entries, and tabs are not trimmed.
                    XmlNode childNode = node.FirstChild;
                    string cp = childNode.InnerXml;

                    string[] param = cp.Split(new[] { '\n' });
                    foreach (string st in param)
                    {
                        string strParameter = st.Trim(new[] { ' ', '\r' });
                        parameters.Add(strParameter);
                    }
                }
                // Write records, so starting the sequence sends these parameters to the device.
                objSeq.AddRecordsToSequence("Parameterize_Download", parameters, SequenceType.Write);
            }


        }

        /// <summary>
        /// Start the Upload sequence
        /// </summary>  
        private void SetUploadSequence()
        {
            // Mirror of SetDownloadSequence for Parameterize_Upload, using the _Ph/_Tc/_Te/_Ec
            // entries and read records; an unknown board or missing entry leaves the upload
            // sequence empty.
            BoardTypes boardType = _objAlwaysView.GetBoardType;
            ISequence obj = _objAppManager.GetISequenceInstance;
            RecSeqStatus status = obj.GetAllRecordsOfSequence("Parameterize_Upload", out List<string> strRecords);
            if (status == RecSeqStatus.Success)
            {
                obj.RemoveRecordsOfSequence("Parameterize_Upload", strRecords);
                var parameters = new List<string>();
                XmlNode node = null;
                switch (boardType)
                {
                    case BoardTypes.PH:
                        node = GetSequenceNode("Parameterize_Upload_Ph");
                        break;
                    case BoardTypes.TC:
                        node = GetSequenceNode("Parameterize_Upload_Tc");
                        break;
                    case BoardTypes.TE:
                        node = GetSequenceNode("Parameterize_Upload_Te");
                        break;
                    case BoardTypes.EC:
                        node = GetSequenceNode("Parameterize_Upload_Ec");
                        break;
                    case BoardTypes.UNKNOWN:
                        break;
                }

                if (node != null)
                {
                    XmlNode childNode = node.FirstChild;
                    string cp = childNode.InnerXml;

                    string[] param = cp.Split(new[] { '\n' });
                    foreach (string st in param)
                    {
                        string strParameter = st.Trim(new[] {' ', '\r'});

                        parameters.Add(strParameter);
                    }
                }
                obj.AddRecordsToSequence("Parameterize_Upload", parameters, SequenceType.Read);
            }
        }

        /// <summary>
        /// Opens the help file based on the GUI
        /// </summary>
        private void ShowHelp()
        {
            // Logs and returns when no help file name is configured or when the file is missing
            // under the installation root. Otherwise it passes the relative name and the country
            // code number to the help dialog.
            string fileName = _svItems.FetchHelpFileName();
            if (fileName.Length == 0)
            {
                DebugTrace.LogError(STR_COMPONENT_NAME, "No Help file specified");
            }
            else
            {
                string fullPath = _objDlg.GetInstallationRoot + fileName;
                if (!File.Exists(fullPath))
                {
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Help File " + fileName + " Doesn't Exist");
                }
                else
                    _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), fileName);
            }
        }


        /// <summary>
        /// Keeps the menu item's check mark in step with the header bar's navigation toggle before
        /// collapsing or expanding the tree pane.
        /// </summary>
        private void dtgHeaderBar1_NavigationClick(object sender, EventArgs e)
        {
            if (dtgHeaderBar1.CheckNavigationButton)
            {
                dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Checked;
                ShowNavigation(true);
            }
            else
            {
                dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Unchecked;
                ShowNavigation(false);
            }
        }
        /// <summary>
        /// Same syncing for the identification toggle, then ShowHeaderBar recomputes the header
        /// layout from both check states.
        /// </summary>
        private void dtgHeaderBar1_HeaderClick(object sender, EventArgs e)
        {
            if (dtgHeaderBar1.CheckIdentificationButton)
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Checked;
            else
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Unchecked;
            ShowHeaderBar();
        }

        private void ShowNavigation(bool show)
        {
            // Collapsing Panel1 hides the tree and gives its width to the page area.
            splitContainer1.Panel1Collapsed = !show;
        }

        /// <summary>
        /// Method to check the UserLevel
        /// </summary>

        private void CheckAccess()
        {
            // When the FDT lock is set or the user is neither Operator nor Specialist, only the
            // Close button is shown, print and save are disabled and all device transfer buttons
            // are disabled. Otherwise OK, Cancel and Apply are shown, and the header buttons are
            // left as they were.
            if (_blnFdtLocked == true || (_objAlwaysView.UserLevel != SV4USER.Operator && _objAlwaysView.UserLevel != SV4USER.Specialist))
            {
                dtgButtonControl1.ShowButton1 = false;
                dtgButtonControl1.ShowButton2 = false;
                dtgButtonControl1.ShowButton3 = false;
                dtgButtonControl1.ShowButton4 = true;
                dtgButtonControl1.Button4Enabled = true;
                dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = false;
                dtgHeaderBar1.PrintToolStripMenuItem.Enabled = false;
                dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                dtgHeaderBar1.EnableFromDeviceButton = false;
                dtgHeaderBar1.EnableToDeviceButton = false;
                dtgHeaderBar1.EnableButtonDevice = false;

            }
            else
            {
                dtgButtonControl1.ShowButton1 = true;
                dtgButtonControl1.ShowButton2 = true;
                dtgButtonControl1.ShowButton3 = true;
                dtgButtonControl1.ShowButton4 = false;
                dtgButtonControl1.Button4Enabled = false;
            }
            // Only a connected view re-enables transfer buttons. Example: a Maintenance user,
            // unlocked and connected, first loses all transfer buttons above, then gets From
            // Device and Device back here while To Device stays off. A lock always forces To
            // Device off last.
            if (_connectState == ConnectState.Connected)
            {
                if (_objAlwaysView.UserLevel == SV4USER.Operator || _objAlwaysView.UserLevel == SV4USER.Specialist)
                {
                    dtgHeaderBar1.EnableToDeviceButton = true;
                    dtgHeaderBar1.EnableFromDeviceButton = true;
                    dtgHeaderBar1.EnableButtonDevice = true;
                }
                else if (_objAlwaysView.UserLevel == SV4USER.Maintenance)
                {
                    dtgHeaderBar1.EnableFromDeviceButton = true;
                    dtgHeaderBar1.EnableToDeviceButton = false;
                    dtgHeaderBar1.EnableButtonDevice = true;
                }
                else
                {
                    dtgHeaderBar1.EnableFromDeviceButton = false;
                    dtgHeaderBar1.EnableToDeviceButton = false;
                }
                if (_blnFdtLocked)
                {
                    dtgHeaderBar1.EnableToDeviceButton = false;
                }
            }
        }

        /// <summary>
        /// Maps the four combinations of toolbar and identification check states onto header-bar
        /// layout flags. Both-checked sets ShowMenuAndIdent false, and identification-only sets it
        /// true.
        /// </summary>
        private void ShowHeaderBar()
        {
            if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked &&
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
                dtgHeaderBar1.ShowMenuAndIdent = false;
            else if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked &&
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
                dtgHeaderBar1.ShowMenuAndTool = true;
            else if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Unchecked &&
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
                dtgHeaderBar1.ShowOnlyMenuBar = true;
            else if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Unchecked &&
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
                dtgHeaderBar1.ShowMenuAndIdent = true;
        }

        /// <summary>
        /// Called on COM registration of the assembly. Under HKCR\CLSID\{type GUID} it adds the
        /// Control key, an implemented-category key, MiscStatus, the type library GUID and a
        /// Version of "major.minor". Nothing is written when the CLSID key does not exist. Missing
        /// access rights are only logged.
        /// </summary>
        [ComVisible(false)]
        [ComRegisterFunction]
        private static void RegisterFunction(Type type)
        {
            try
            {
                RegistryKey key = Registry.ClassesRoot.OpenSubKey(@"CLSID\" + type.GUID.ToString("B"), true);
                if (key != null)
                {
                    key.CreateSubKey(@"Control");
                    key.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                    RegistryKey subkey = key.CreateSubKey("MiscStatus");
                    if (subkey != null) subkey.SetValue("", "131457");
                    RegistryKey createSubKey = key.CreateSubKey("TypeLib");
                    if (createSubKey != null)
                        createSubKey.SetValue("",
                                              Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                }
                // Invariant formatting, so version 2.1.x.x is always written as "2.1" whatever the
                // installing user's culture is.
                CultureInfo invariantCulture = CultureInfo.InvariantCulture;
                Version version = type.Assembly.GetName().Version;
                if (key != null)
                {
                    RegistryKey regKey = key.CreateSubKey("Version");
                    if (regKey != null) regKey.SetValue("",
                                          version.Major.ToString(invariantCulture) + "." +
                                          version.Minor.ToString(invariantCulture));
                    key.Close();
                }
            }
            catch (SecurityException)
            {
                DebugTrace.LogError(STR_COMPONENT_NAME,"caller has insufficient access rights, administration right are required");
            }
        }

        /// <summary>
        /// Removes the whole CLSID subtree written by RegisterFunction; a missing key raises
        /// ArgumentException, which is only logged.
        /// </summary>
        [ComVisible(false)]
        [ComUnregisterFunction]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                Registry.ClassesRoot.DeleteSubKeyTree(@"CLSID\" + type.GUID.ToString("B"));
            }
            catch (SecurityException)
            {
                DebugTrace.LogError(STR_COMPONENT_NAME,"caller has insufficient access rights, administration right are required");
            }
            catch (ArgumentException)
            {
                DebugTrace.LogError(STR_COMPONENT_NAME,"no such registry key");
            }
        }

        /// <summary>
        /// Same close path as the Close button, used when the menu's Close item is chosen.
        /// </summary>
        private void CloseToolStripMenuItemClick(object sender, EventArgs e)
        {
            DTMHelper.ParameterizeCloseGUI(_svItems, _strInvokeID);
        }

        #endregion

        private void NavigationToolStripMenuItemClick(object sender, EventArgs e)
        {
           DTMHelper.NavigationToolStripMenuItem(dtgHeaderBar1, splitContainer1);
        }

        private void IdentficationToolStripMenuItemClick(object sender, EventArgs e)
        {
            DTMHelper.IdentficationToolStripMenuItem(dtgHeaderBar1);
        }

        /// <summary>
        /// _dblDataSet is passed by ref so the helper can update the data source value after
        /// switching to the database.
        /// </summary>
        private void OnDbClicked(object sender, EventArgs e)
        {
            DTMHelper.OnDBClicked(_svItems,_objDlg,dtgHeaderBar1,_objAlwaysView, ref _dblDataSet, _strInvokeID);
            

        }

        private void dtgHeaderBar1_PrintButtonClick(object sender, EventArgs e)
        {
            DTMHelper.ParamPrintButtonClick(_objAppManager);

        }

        private void DtgButtonControl1CloseButtonClick(object sender, EventArgs e)
        {
            DTMHelper.ParameterizeCloseGUI(_svItems,_strInvokeID);
        }
        /// <summary>
        /// The flag is set first so that the PrepareToRelease triggered by closing does not ask to
        /// save changes that are discarded here.
        /// </summary>
        private void DtgButtonControl1CancelButtonClick(object sender, EventArgs e)
        {
            _blnDontSave = true;
            dtgCtrlItemHandler1.DiscardDataChanges();
            _svItems.CloseActivex(_strInvokeID);
        }

   
        /// <summary>
        /// Commits only valid modified data; with invalid or unchanged data the view simply closes.
        /// When the device is the data source (2), the download sequence is rebuilt and started
        /// before the close. A null reference anywhere closes the view through CloseOnError.
        /// </summary>
        private void DtgButtonControl1OkButtonClick(object sender, EventArgs e)
        {
            try
            {
                _blnDontSave = true;
                DataState caller = DataState.DATASTATUS_NORMAL;
                if (dtgCtrlItemHandler1 != null)
                    caller = dtgCtrlItemHandler1.ControlDataModifiedStatus();
                if (caller == DataState.DATASTATUS_VALIDDATAMODIFIED)
                {
                    if (dtgCtrlItemHandler1 != null)
                        dtgCtrlItemHandler1.CommitDataChanges();
                    if ((_dblDataSet == 2d))
                    {
                        SetDownloadSequence();
                        this._objAlwaysView.StartSequence("Parameterize_Download", false);
                    }
                }
                this._svItems.CloseActivex(this._strInvokeID);
            }
            catch (NullReferenceException exception)
            {
                DTMHelper.CloseOnError(_svItems, exception, _objDlg, _objAlwaysView, _strInvokeID);
            }

        }

        /// <summary>
        /// Handles Apply without closing the view. Invalid edits prompt the user: Yes discards
        /// them, and No leaves them pending in the control. Valid edits are committed and, when
        /// connected with the device as data source, the download sequence is started; the caller
        /// must have rebuilt that sequence beforehand.
        /// </summary>
        private void SaveChanges()
        {
            DataState caller = DataState.DATASTATUS_NORMAL;
            if (dtgCtrlItemHandler1 != null)
            {
                caller = dtgCtrlItemHandler1.ControlDataModifiedStatus();
            }
            switch (caller)
            {
                case DataState.DATASTATUS_INVALIDDATAMODIFIED:
                    if ((_objDlg.DTGMessageBox(
                        _objAlwaysView.LoadResString("DTM_MBOX_INVALID_DATA"),
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button1, default(MessageBoxOptions),
                        _objAlwaysView.LoadResString("DTM_INVALID_DATA"), "", 0) ==
                    DialogResult.Yes))
                    {
                        if (dtgCtrlItemHandler1 != null)
                        {
                            dtgCtrlItemHandler1.DiscardDataChanges();
                        }
                    }
                    break;

                case DataState.DATASTATUS_VALIDDATAMODIFIED:
                    if (dtgCtrlItemHandler1 != null)
                        dtgCtrlItemHandler1.CommitDataChanges();
                    // Math.Abs(x - 2) < double.Epsilon is in effect an exact comparison with 2.
                    if (_objAlwaysView.IsConnected && Math.Abs(_dblDataSet - 2d) < double.Epsilon)
                        _objAlwaysView.StartSequence("Parameterize_Download", false);
                    break;
                case DataState.DATASTATUS_NORMAL:
                    break;
            }
        }

        private void DtgButtonControl1ApplyButtonClick(object sender, EventArgs e)
        {
            try
            {
                SetDownloadSequence();//setting the sequence before the selectrion
                SaveChanges();
            }
            catch (NullReferenceException exception)
            {
                DTMHelper.CloseOnError(_svItems, exception, _objDlg, _objAlwaysView, _strInvokeID);
            }

        }

        /// <summary>
        /// Show the help file
        /// </summary>
        private void HelpDTMToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Unlike ShowHelp, this path does not check whether the file exists and leaves that to
            // the help dialog; a null reference is reported to the user and logged.
            try
            {
                string helpFileName = _svItems.FetchHelpFileName();
                _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), helpFileName);
            }
            catch (NullReferenceException exception)
            {
                _objDlg.DTGErrorMsg(STR_COMPONENT_NAME, SeverityLevel.Error, _objAlwaysView.LoadResString("ERROR_HELP"));
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Exception:" + exception.Message);
            }

        }
        #region IDTMActiveXControl Members


        /// <summary>
        /// Returns false when dtm is null, when it is not an IFDTManagerCallback (registration is
        /// then skipped), when view registration fails or when the form cannot be started. The
        /// control stays hidden until InvokeRequiredCheckNeededMethods makes it visible on the UI
        /// thread. The DTMHelper statics are set before any helper that reads them runs, and events
        /// are subscribed last, after the UI is built.
        /// </summary>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                if (dtm == null) return false;
                Visible = false;
                _objFDTManagerRef = dtm as IFDTManagerCallback;
                bool blnRegResult = false;
                if (_objFDTManagerRef != null)
                {
                    IDTMStartAlwaysCallback objFdtAlwaysViewRef = _objFDTManagerRef.FetchStartAlwaysView();
                    // A direct cast: an always-view object that is not an IAlwaysView throws here
                    // and is handled by the general catch below.
                    _objAlwaysView = (IAlwaysView) objFdtAlwaysViewRef;
                }
                DTMHelper.ObjAlwaysView = _objAlwaysView;
                _objIView = this;
                if (_objFDTManagerRef != null)
                    blnRegResult = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);

                if (!blnRegResult)
                {
                    _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Returning since not registered.");
                    return false;
                }

                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
                // _objAlwaysView is already assigned at this point, which SetAppletItemManagRef
                // needs when it builds the culture.
                GeneralCodes code = _objAppManager.fncStartFormbyRef(ref _objIView, "AWT210DTM.Parameterize");
                if (code != GeneralCodes.OK) return false;
                _strInvokeID = invokeId;
                DTMHelper.ObjDlg = _objDlg;
                DTMHelper.ObjSvItems = _svItems;
                DTMHelper.AppletItemManager = _objAppManager;
                DTMHelper.LoadResourceStrings(ref _paraOverview, _objAlwaysView);
                if (InvokeRequired)
                    BeginInvoke((MethodInvoker) InvokeRequiredCheckNeededMethods);
                else
                    InvokeRequiredCheckNeededMethods();
                RegisterEvent();
                return true;
            }
            catch (NullReferenceException exception)
            {
                DTMHelper.CloseOnError(_svItems, exception, _objDlg, _objAlwaysView, _strInvokeID);
                return false;

            }
            catch (Exception exception)
            {
                DTMHelper.CloseOnError(_svItems, exception, _objDlg, _objAlwaysView, _strInvokeID);
                return false;
            }

        }

        /// <summary>
        /// Prepare to release all Memory
        /// </summary>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // Asks to save only for valid unsaved edits that no earlier action has handled; Yes
            // commits and No discards. It then releases everything through Cleanup and always
            // reports success.
            DataState caller = dtgCtrlItemHandler1.ControlDataModifiedStatus();
            if (caller == DataState.DATASTATUS_VALIDDATAMODIFIED && !_blnDontSave)
            {
                DialogResult result = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SAVE_CHANGES"),
                                                  MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                  MessageBoxDefaultButton.Button1,
                                                  default(MessageBoxOptions),
                                                  _objAlwaysView.LoadResString("DTM_CHANGED_DATA"), "", 0);
                if (result == DialogResult.Yes) dtgCtrlItemHandler1.CommitDataChanges();
                else dtgCtrlItemHandler1.DiscardDataChanges();
            }
            Cleanup();
            return true;
        }

#endregion
#region IResource-Members
        /// <summary>
        /// Falls back to returning the id itself once the always-view is gone, for example after
        /// Cleanup, so callers still get a non-null label.
        /// </summary>
        string IResource.GetTextFromResource(string resourceId)
        {
            return _objAlwaysView == null ? resourceId : ((IResource)_objAlwaysView).GetTextFromResource(resourceId);
        }

        /// <summary>
        /// Only a true value changes anything; the helper then adjusts the header and status bars
        /// for MDI hosting.
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set
            {
                if (value == true)
                {
                    DTMHelper.IsLaunchedFromMdi(dtgHeaderBar1,dtgStatusBar1);
                }
            }
        }

        /// <summary>
        /// Forwards audit-trail changes to the FDT manager reference, which Cleanup sets to null.
        /// </summary>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        /// <summary>
        /// Parameter state updates are accepted and ignored.
        /// </summary>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        /// <summary>
        /// Returns null instead of an image once the always-view has been released.
        /// </summary>
        Image IResource.GetImageFromResource(string resourceId)
        {
            return _objAlwaysView == null ? null : ((IResource)_objAlwaysView).GetImageFromResource(resourceId);
        }

        Icon IResource.GetIconFromResource(string resourceId)
        {
            return _objAlwaysView == null ? null : ((IResource)_objAlwaysView).GetIconFromResource(resourceId);
        }

        void IResource.IsLaunchedFromEasySetUp()
        {

        }

        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
        }

        #endregion
        #region IView-Membersitem

        /// <summary>
        /// Destroy and PrepareToRelease share Cleanup, whose disposed flag keeps the second call
        /// from unhooking twice.
        /// </summary>
        ViewResult IView.Destroy()
        {
            Cleanup();
            return ViewResult.OK;
        }

        /// <summary>
        /// Hide and Show need no work here and always return OK.
        /// </summary>
        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Finds the item by handle and returns Error for an unknown handle, then reacts by item
        /// name; names that are not listed are ignored and return OK. Any exception closes the view
        /// through CloseOnError and returns Error.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
                try
                {
                    DTGSVItem objItem = _svItems.GetItemByHandle(lAppletItemHandle);
                    if (objItem == null) return ViewResult.Error;
                    object objValue = _svItems.GetItemCurrentValue(objItem);
                    switch (objItem.ItemName)
                {
                    // Uses the frame's culture instead of ObjCurrentCultureInfo. A value of 2
                    // marks the device as source, and both the header button and the caption
                    // updates go through BeginInvoke when off the UI thread.
                    case PRIV_APPLETITEM_CURRENTSOURCE:
                        if (_objAlwaysView != null)
                        {
                            _dblDataSet = Convert.ToDouble(objValue, _objAlwaysView.CurrentFrameCulture.NumberFormat);
                            _blnDevice = Math.Abs(_dblDataSet - 2d) < double.Epsilon;
                            if (InvokeRequired)
                                BeginInvoke((MethodInvoker)(() =>DTMHelper.SetDatasourceButton(_blnDevice,out dtgHeaderBar1,dtgHeaderBar1)));
                            else
                                DTMHelper.SetDatasourceButton(_blnDevice, out dtgHeaderBar1, dtgHeaderBar1);
                            if (InvokeRequired)
                                BeginInvoke((MethodInvoker)UpdateDisplay);
                            else
                                UpdateDisplay();
                        }
                        break;
                    // Either release item set to true closes the view without the save prompt.
                    case PRIV_APPLETITEM_PREPARE_TO_RELEASE:
                    case PRIV_APPLETITEM_PREPARE_TO_RELEASE_COMM:
                        bool blnValue = Convert.ToBoolean(objValue, ObjCurrentCultureInfo.NumberFormat);
                        if (blnValue)
                        {
                            _blnDontSave = true;
                            _svItems.CloseActivex(_strInvokeID);
                        }
                        break;
                    // CheckAccess is called directly here, so it runs on whatever thread raises
                    // the notification.
                    case APPLETITEM_FDT_LOCKED:
                        _blnFdtLocked = Convert.ToBoolean(objValue, ObjCurrentCultureInfo.NumberFormat);
                        CheckAccess();
                        break;
                    // Only stores the board type; the tree is updated from it at startup, and
                    // later board changes arrive through the SensorBoardType event.
                    case SVAPPLETITEM_FRONTENDINTERFACE_FRONTENDBOARDTYPE:
                        _frontEndInterfaceFrontEndBoardType =
                            Convert.ToUInt32(_svItems.GetItemCurrentValue(SVAPPLETITEM_FRONTENDINTERFACE_FRONTENDBOARDTYPE),
                                           ObjCurrentCultureInfo.NumberFormat);
                        break;
                    // Always posted with BeginInvoke, which needs the control's window handle to
                    // exist.
                    case SVAPPLETITEM_OUTLOOPCURRENTMODE:
                        _currentOutloopCurrentMode =
                            Convert.ToUInt32(_svItems.GetItemCurrentValue(SVAPPLETITEM_OUTLOOPCURRENTMODE),
                                             ObjCurrentCultureInfo.NumberFormat);
                        this.BeginInvoke((MethodInvoker)(() => SetTreeNode(_currentOutloopCurrentMode)));
                        break;
                    // The new temperature unit is pushed to all four sensor pages, not only the
                    // one for the current board.
                    case PRIVATE_MEASUREMENT_TEMP_UNIT:
                        _mvMeasurementTempUnits =
                           Convert.ToUInt32(_svItems.GetItemCurrentValue(PRIVATE_MEASUREMENT_TEMP_UNIT),
                                          ObjCurrentCultureInfo.NumberFormat);
                        this.BeginInvoke((MethodInvoker)(() => UnitChanged(_mvMeasurementTempUnits)));
                        break;
                    case PRIV_APPLETITEM_CONNECT:
                        // The connect value is read as a 16-bit integer and cast to ConnectState.
                        // Device Type inputs and its tree node are available only while
                        // disconnected, while device reset and the pages' connect state follow the
                        // connected flag.
                        _connectState = (ConnectState) Convert.ToInt16(_svItems.GetItemCurrentValue(PRIV_APPLETITEM_CONNECT),ObjCurrentCultureInfo.NumberFormat);
                        ctrDeviceType1.DisableControls(!(_connectState == ConnectState.Connected));
                        ctrDeviceSetup1.EnableReset(_connectState == ConnectState.Connected);
                        ShowHideDeviceSetup(!(_connectState == ConnectState.Connected));
                        _blnConnected = (_connectState == ConnectState.Connected);
                        ctrInputOutput1.ConnectState = _blnConnected;
                        ctrSensorSetupEC1.ConnectState = _blnConnected;
                        ctrSensorSetupTC1.ConnectState = _blnConnected;
                        ctrSensorSetupTE1.ConnectState = _blnConnected;
                        ctrSensorSetuppH1.ConnectState = _blnConnected;
                        DTMHelper.EnableDisableHeaderButton(_blnConnected,dtgHeaderBar1);
                        break;
              
                  
                }
                
                }
                catch (Exception exception)
                {
                    DTMHelper.CloseOnError(_svItems,exception,_objDlg,_objAlwaysView,_strInvokeID);
                    return ViewResult.Error;
                }

                return ViewResult.OK;
              
           
        }
      
        /// <summary>
        /// Updates the node icon based on the Output Current Mode 
        /// </summary>
        /// <param name="currentOutloopCurrentMode"></param>
        private void SetTreeNode(uint currentOutloopCurrentMode)
        {
            // Only the ANALOG_OUTPUT_TRIM child under the INPUTOUTPUT node is toggled. Example:
            // mode 1 shows it, and 0 or any other value hides it. The layout is then invalidated
            // so the tree redraws.
            if (radTreeView1 == null ||
                   radTreeView1.Nodes[0] == null ||
                   radTreeView1.Nodes[0].Nodes == null)
                return;
            foreach (RadTreeNode node in radTreeView1.Nodes[0].Nodes)
            {
                if (node.Tag.Equals("INPUTOUTPUT"))
                {
                    foreach (RadTreeNode child in node.Nodes)
                    {
                        if(child.Tag.Equals("ANALOG_OUTPUT_TRIM"))
                        {
                            child.Visible =currentOutloopCurrentMode ==1;
                           
                        }

                    }
                        
                }
            }
            radTreeView1.InvalidateLayout();//to redraw the icons
        }

        /// <summary>
        /// Unit code change callback to change the unit label to actual unit value
        /// </summary>
        /// <param name="unitValue"></param>
        private void UnitChanged(uint unitValue)
        {
            ctrSensorSetuppH1.UnitChanged(unitValue);
            ctrSensorSetupEC1.UnitChanged(unitValue);
            ctrSensorSetupTC1.UnitChanged(unitValue);
            ctrSensorSetupTE1.UnitChanged(unitValue);


        }
        /// <summary>
        /// Called with the view handle; creates _svItems, hooks the item handler to this view and
        /// registers the FDT items, returning Error if that fails. It then registers the private
        /// items that NotifyChanged watches; a failure there is only logged, and that item then
        /// produces no notifications. It subscribes to SensorBoardType last, and Cleanup removes
        /// that subscription.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                _svItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);
                _objAppManager = clsAppletItemManager;
                _objDlg = Dlg.GetInstance;
                if (!_svItems.RegisterFDTItems()) return ViewResult.Error;
                // Needs _objAlwaysView, which Init assigns before starting the form.
                ObjCurrentCultureInfo = new CultureInfo(_objAlwaysView.GetCountryCode);
                if (null == _svItems.Register(DataTypeId.Integer, PRIV_APPLETITEM_CURRENTSOURCE, 
                    false, DTGSVItemType.Parameter))
                    DebugTrace.LogError(STR_COMPONENT_NAME,
                                        "Failed to Register private applet item PRIV_APPLETITEM_CURRENTSOURCE");
                if (null == _svItems.Register(DataTypeId.Integer, PRIV_APPLETITEM_CONNECT, 
                    false, DTGSVItemType.Parameter))
                    DebugTrace.LogError(STR_COMPONENT_NAME,
                                        "Failed to Register private applet item connect");
                if (null == _svItems.Register(DataTypeId.Boolean, PRIV_APPLETITEM_PREPARE_TO_RELEASE_COMM, 
                    false, DTGSVItemType.Parameter))
                    DebugTrace.LogError(STR_COMPONENT_NAME,
                                        "Failed to Register private applet item PRIV_APPLETITEM_PREPARE_TO_RELEASE_COMM");
                if (null == _svItems.Register(DataTypeId.Boolean, PRIV_APPLETITEM_PREPARE_TO_RELEASE, false, 
                    DTGSVItemType.Parameter))
                    DebugTrace.LogError(STR_COMPONENT_NAME,
                                        "Failed to Register private applet item PRIV_APPLETITEM_PREPARE_TO_RELEASE");
                if (_svItems.Register(DataTypeId.Boolean, APPLETITEM_FDT_LOCKED, false, DTGSVItemType.Parameter) == null)
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to Register the Private Applet Item FDT LOCKED");
                if (null == _svItems.Register(DataTypeId.Integer, SVAPPLETITEM_FRONTENDINTERFACE_FRONTENDBOARDTYPE, 
                    false, DTGSVItemType.Parameter))
                    DebugTrace.LogError("AlwaysView",
                                        "Failed to Register SVD Object FrontEndInterface_frontEndBoardType");

                if (null == _svItems.Register(DataTypeId.Integer, SVAPPLETITEM_OUTLOOPCURRENTMODE,
                                                   false, DTGSVItemType.Parameter))
                        DebugTrace.LogError("Input/Output",
                                            "Failed to Register SVD Object Current_Out_loopCurrentMode");

                if (null == _svItems.Register(DataTypeId.Integer, PRIVATE_MEASUREMENT_TEMP_UNIT, false, DTGSVItemType.Parameter))
                    DebugTrace.LogError("Sensor Setup PH",
                                        "Failed to Register SVD Object MVMeasurement_tempCompType");
               
                _objAlwaysView.SensorBoardType += _objAlwaysView_SensorBoardType;
                return ViewResult.OK;

            }
            catch (NullReferenceException exception)
            {

                DTMHelper.CloseOnError(_svItems,exception,_objDlg,_objAlwaysView,_strInvokeID);
                return ViewResult.Error;
            }
            catch (ArgumentException exception)
            {
                DTMHelper.CloseOnError(_svItems,exception,_objDlg,_objAlwaysView,_strInvokeID);
                return ViewResult.Error;

            }
            catch (Exception exception)
            {
                DTMHelper.CloseOnError(_svItems,exception,_objDlg,_objAlwaysView,_strInvokeID);
                return ViewResult.Error;
            }

        }

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        #endregion
        /// <summary>
        /// Converts the event's integer to BoardTypes and updates the sensor nodes; no thread
        /// marshalling is done here.
        /// </summary>
        private void _objAlwaysView_SensorBoardType(object sender, CustomEventArgs e)
        {
            int value = e.GetValue;
            ShowSensorTypeNode((BoardTypes)value);
        }

        /// <summary>
        /// Shows or Hides the Device Setup if the device is connected or disconnected
        /// </summary>
        /// <param name="show"></param>
        private void ShowHideDeviceSetup(bool show)
        {
            if (radTreeView1 == null ||
                   radTreeView1.Nodes[0] == null ||
                   radTreeView1.Nodes[0].Nodes == null)
                return;
            foreach (RadTreeNode child in radTreeView1.Nodes[0].Nodes)
            {
                if (child.Tag.Equals("DEVICE_TYPE"))
                {
                    child.Visible = show;
                }
            }
        }

        /// <summary>
        /// Hides all four sensor nodes, then shows, renames and selects the one for the given
        /// board. UNKNOWN leaves every sensor node hidden.
        /// </summary>
        private void ShowSensorTypeNode(BoardTypes sensortype)
        {
            if (radTreeView1 == null ||
                   radTreeView1.Nodes[0] == null ||
                   radTreeView1.Nodes[0].Nodes == null)
                return;
            foreach (RadTreeNode child in radTreeView1.Nodes[0].Nodes)
            {
                if ((child.Tag.Equals("SENSOR_SETUP_PH") ||
                     child.Tag.Equals("SENSOR_SETUP_TC") ||
                     child.Tag.Equals("SENSOR_SETUP_TE") ||
                     child.Tag.Equals("SENSOR_SETUP_EC")))
                {
                    child.Visible = false;
                }
            }
            switch (sensortype)
            {
                case BoardTypes.PH:
                    ShowTreeNode("SENSOR_SETUP_PH");
                    // The sensor page itself is switched to only when the page shown lost its node
                    // (Device Type once connected, or the old board's); else the node is only shown and selected.
                    if (!_lastSelectedNode.Visible)
                        ShowControl("SENSOR_SETUP_PH");
                    break;
                case BoardTypes.TC:
                    ShowTreeNode("SENSOR_SETUP_TC");
                    if (!_lastSelectedNode.Visible)
                        ShowControl("SENSOR_SETUP_TC");
                    break;
                case BoardTypes.TE:
                    ShowTreeNode("SENSOR_SETUP_TE");
                    if (!_lastSelectedNode.Visible)
                        ShowControl("SENSOR_SETUP_TE");
                    break;
                case BoardTypes.EC:
                    ShowTreeNode("SENSOR_SETUP_EC");
                    if (!_lastSelectedNode.Visible)
                        ShowControl("SENSOR_SETUP_EC");
                    break;
                case BoardTypes.UNKNOWN:
                    break;
            }
        }

        /// <summary>
        /// Acts on the first child whose tag matches: shows it, gives it the generic "Sensor Setup"
        /// label, selects it and redraws the tree.
        /// </summary>
        private void ShowTreeNode(string nodeName)
        {
            foreach (RadTreeNode child in radTreeView1.Nodes[0].Nodes)
            {
                if (child.Tag.Equals(nodeName))
                {
                    child.Visible = true;
                    child.Text = "Sensor Setup";
                    child.Selected = true;
                    radTreeView1.InvalidateLayout();
                    break;
                }
            }
        }
        /// <summary>
        /// Registers all four sensor pages plus the input/output and device setup pages with the
        /// applet item manager and hands them the always-view, so each page can take part in item
        /// updates whichever board is fitted.
        /// </summary>
        private void RegisterChildGUIs()
        {
            _objAppManager.fncRegisterView(ctrSensorSetupEC1);
            ctrSensorSetupEC1.AlwaysView = _objAlwaysView;
            _objAppManager.fncRegisterView(ctrSensorSetuppH1);
            ctrSensorSetuppH1.AlwaysView = _objAlwaysView;
            _objAppManager.fncRegisterView(ctrSensorSetupTC1);
            ctrSensorSetupTC1.AlwaysView = _objAlwaysView;
            _objAppManager.fncRegisterView(ctrSensorSetupTE1);
            ctrSensorSetupTE1.AlwaysView = _objAlwaysView;
            ctrInputOutput1.ParentControl = this;
            _objAppManager.fncRegisterView(ctrInputOutput1);
            ctrDeviceSetup1.AlwaysView = _objAlwaysView;
            ctrDeviceSetup1.AppletItemManager = _objAppManager;
            _objAppManager.fncRegisterView(ctrDeviceSetup1);
            ctrInputOutput1.AlwaysView = _objAlwaysView;
            
        }

        /// <summary>
        /// Registers only the page for the current board type, and the per-board flag keeps a
        /// repeated call from registering it twice.
        /// </summary>
        private void RegisterSensorSetup()
        {
            switch (_objAlwaysView.GetBoardType)
            {
                case BoardTypes.EC:
                    if (!_sensorSetupRegEc)
                    {
                        _objAppManager.fncRegisterView(ctrSensorSetupEC1);
                        ctrSensorSetupEC1.AlwaysView = _objAlwaysView;
                        _sensorSetupRegEc = true;
                    }
                    break;
                case BoardTypes.PH:
                    if (!_sensorSetupRegPh)
                    {
                        _objAppManager.fncRegisterView(ctrSensorSetuppH1);
                        ctrSensorSetuppH1.AlwaysView = _objAlwaysView;
                        _sensorSetupRegPh = true;
                    }
                    break;
                case BoardTypes.TC:
                    if (!_sensorSetupRegTc)
                    {
                        _objAppManager.fncRegisterView(ctrSensorSetupTC1);
                        ctrSensorSetupTC1.AlwaysView = _objAlwaysView;
                        _sensorSetupRegTc = true;
                    }
                    break;
                case BoardTypes.TE:
                    if (!_sensorSetupRegTe)
                    {
                        _objAppManager.fncRegisterView(ctrSensorSetupTE1);
                        ctrSensorSetupTE1.AlwaysView = _objAlwaysView;
                        _sensorSetupRegTe = true;
                    }
                    break;
                case BoardTypes.UNKNOWN:
                    break;
            }
        }

        /// <summary>
        /// Makes the Navigation Treenode..
        /// </summary>
        private void MakeTree()
        {
            try
            {
                DTMHelper.MakeTree(ref radTreeView1, STR_COMPONENT_NAME);


                dtgHeaderBar1.EnableNavigationButton = false;
                if (radTreeView1.Nodes.Count == 0) return;
                radTreeView1.Nodes[0].Text = _objAlwaysView.LoadResString("PARAMETERIZE");
                radTreeView1.Nodes[0].Font = new Font(Font, FontStyle.Bold);
                if (radTreeView1.Nodes[0].Nodes.Count > 0)
                {
                    radTreeView1.Nodes[0].Nodes[0].Font = new Font(Font, FontStyle.Bold);
                    radTreeView1.Nodes[0].Nodes[0].Selected = true;
                    dtgHeaderBar1.EnableNavigationButton = true;
                    splitContainer1.Panel1Collapsed = false;
                    radTreeView1.ExpandAll();
                }
                else
                {
                    dtgHeaderBar1.EnableNavigationButton = false;
                    splitContainer1.Panel1Collapsed = true;
                }
                ShowControl("DEVICE_TYPE");

                UpdateDisplay();
            }
            catch (IndexOutOfRangeException e)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error,
                                             "Exception Occured in Input Output configuration : " + e.Message);
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Stack Trace :" + e.StackTrace);
            }
            catch (NullReferenceException e)
            {
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Exception Occured in Input Output configuration : " + e.Message);
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Stack Trace :" + e.StackTrace);
            }
        }

        /// <summary>
        /// Every page in pnlControls is hidden so ShowControl can then show exactly the one that
        /// matches.
        /// </summary>
        private void HideAllUserControls()
        {
            foreach (Control child in pnlControls.Controls)
            {
                child.Visible = false;
            }
        }

        /// <summary>
        /// controlNameID is a tree tag such as "DEVICE_TYPE". Its resource text must equal,
        /// ignoring case, a page Tag set in InitializeComponent (for example "Device Type" or
        /// "Input/Output") for that page to appear; if none matches, every page stays hidden. The
        /// tree node with the same tag is then bolded as the current selection and the caption is
        /// refreshed. Any listed exception closes the view.
        /// </summary>
        internal void ShowControl(string controlNameID)
        {
            try
            {
                //First load teh resource string
                string strLoadResource = _objAlwaysView.LoadResString(controlNameID);
                HideAllUserControls();
                foreach (Control child in pnlControls.Controls)
                {
                    if (child.Tag != null)
                    {
                        if (child.Tag.ToString().ToUpper() == strLoadResource.ToUpper())
                            child.Visible = true;
                    }
                }
                foreach (RadTreeNode node in radTreeView1.Nodes[0].Nodes)
                {
                    if (node.Tag.ToString().ToUpper().Equals(controlNameID.ToUpper()))
                    {
                        // The previous node returns to regular style before the new one is made
                        // bold, so only the current page's node stands out.
                        if (_lastSelectedNode != null)
                            _lastSelectedNode.Font = new Font(_lastSelectedNode.Font, FontStyle.Regular);
                        _lastSelectedNode = node;
                        BoldNode();
                        if (radTreeView1.Nodes.Count > 0)
                        {
                            radTreeView1.Nodes[0].Font = new Font(Font, FontStyle.Bold);
                        }
                        // Nodes whose tag contains "Sensor Setup" are given that fixed label.
                        if (node.Tag.ToString().Contains("Sensor Setup"))
                            node.Text = "Sensor Setup";
                        radTreeView1.InvalidateLayout();
                        break;

                    }
                }
                UpdateDisplay();
            }
            catch (NullReferenceException nullReferenceException)
            {
                DTMHelper.CloseOnError(_svItems,nullReferenceException,_objDlg,_objAlwaysView,_strInvokeID);

            }
            catch (ArgumentException argumentException)
            {
                DTMHelper.CloseOnError(_svItems, argumentException, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (OverflowException overflowException)
            {
                DTMHelper.CloseOnError(_svItems, overflowException, _objDlg, _objAlwaysView, _strInvokeID);
            }
            catch (FormatException formatException)
            {
                DTMHelper.CloseOnError(_svItems, formatException, _objDlg, _objAlwaysView, _strInvokeID);
            }
        }

        /// <summary>
        /// Must run on the UI thread. Child pages are registered before the tree opens the first
        /// page, and access rules are applied before the control becomes visible. The Device Type
        /// node and sensor node are then set from the connection and board type values
        /// NotifyChanged stored during startup.
        /// </summary>
        private void InvokeRequiredCheckNeededMethods()
        {
            RegisterChildGUIs();
            MakeTree();
            CheckAccess();
            ReSize();
                 Visible = true;
            ShowHideDeviceSetup(!_blnConnected);
            ShowSensorTypeNode((BoardTypes)(int)_frontEndInterfaceFrontEndBoardType);
        }
     
        /// <summary>
        /// The same 758 by 644 size that InitializeComponent sets.
        /// </summary>
        private void ReSize()
        {
            Size = new Size(758, 644);
        }

        /// <summary>
        /// Set the caption text according to the context
        /// </summary>
        private void UpdateDisplay()
        {
            string strStatus;
            if (_blnDevice)
                strStatus = " - " + _objAlwaysView.LoadResString("ONLINE");
            else
                strStatus = " - " + _objAlwaysView.LoadResString("OFFLINE");
            lblCaption.Text = (_objAlwaysView.LoadResString("PARAMETERIZE") + strStatus);
        }

        /// <summary>
        /// Acts on the pending edits according to who asked. Invalid edits go to the helper. Valid
        /// edits on close ask to save (Yes goes to ConditionalClose, No discards), on Apply they
        /// are committed and sent when connected to the device, and on OK they go to
        /// ConditionalClose. With no edits, the view closes unless the caller is Apply.
        /// </summary>
        private void SaveChanges(EnumCaller caller, string sequenceName)
        {
            try
            {

                switch (dtgCtrlItemHandler1.ControlDataModifiedStatus())
                {

              
                    case DataState.DATASTATUS_INVALIDDATAMODIFIED:
                        DTMHelper.SaveInValidDataModified(_objDlg,_objAlwaysView,dtgCtrlItemHandler1,_svItems,_strInvokeID,caller, ref _blnDontSave);
                    
                        break;

                    case DataState.DATASTATUS_VALIDDATAMODIFIED:
                        switch (caller)
                        {
                            case EnumCaller.Close_gui:
                                DialogResult result;
                                result = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SAVE_CHANGES"),
                           MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                           default(MessageBoxOptions),
                           _objAlwaysView.LoadResString("DTM_CHANGED_DATA"), "", 0);
                                if (result == DialogResult.Yes)
                                    ConditionalClose(caller, sequenceName);
                                else
                                {
                                    dtgCtrlItemHandler1.DiscardDataChanges();
                                }
                            break;
                            case EnumCaller.Apply:
                            dtgCtrlItemHandler1.CommitDataChanges();
                            // With the data source at 1, the device and instance data sets are
                            // compared after committing.
                            if (Math.Abs(_dblDataSet - 1d) < double.Epsilon)
                                _svItems.CompareDeviceAndInstanceDataset();
                            if (_objAlwaysView.IsConnected && Math.Abs(_dblDataSet - 2d) < double.Epsilon)
                            {
                                GeneralCodes generalCodes = _objAlwaysView.StartSequence(sequenceName, false);
                                if (generalCodes != GeneralCodes.OK)
                                    _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, " Error starting Sequence " + sequenceName + "\nReason: " + generalCodes);
                                else
                                    _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, "Started Sequence " + sequenceName + " succesfully");
                            }
                        
                            break;
                            case EnumCaller.OK:
                            ConditionalClose(caller, sequenceName);
                            break;
                            
                        }

                        break;
                    case DataState.DATASTATUS_NORMAL:

                        _blnDontSave = true;
                        if (caller != EnumCaller.Apply)
                            _svItems.CloseActivex(_strInvokeID);
                        break;

                    default:
                        _blnDontSave = true;
                        if (caller != EnumCaller.Apply)
                            _svItems.CloseActivex(_strInvokeID);
                        break;
                }
            }
            catch (NullReferenceException nullReferenceException)
            {

                DTMHelper.CloseOnError(_svItems, nullReferenceException, _objDlg, _objAlwaysView, _strInvokeID, "DTM_UPDATE_FAILED");
            }
        }

        /// <summary>
        /// Commits edits, then decides whether to sync with the device and whether to close. When
        /// connected, OK asks Yes/No/Cancel and close asks Yes/No. Example: OK while connected with
        /// the data source at 2 and answer No skips the Yes branch, still starts the sequence in
        /// the else branch, and the view closes because the result is not Cancel. Only OK closes
        /// here, and Cancel keeps it open.
        /// </summary>
        private void ConditionalClose(EnumCaller caller, string sequanceName)
        {   
            DialogResult result = DialogResult.None;
            dtgCtrlItemHandler1.CommitDataChanges();
            if (Math.Abs(_dblDataSet - 1d) < double.Epsilon)
                _svItems.CompareDeviceAndInstanceDataset();
                
            if (_objAlwaysView.IsConnected)
            {
                if (caller == EnumCaller.OK)
                    result = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"),
                                      MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                                      default(MessageBoxOptions),
                                      _objAlwaysView.LoadResString("DTM_SYNC"), "", 0);
                else if (caller == EnumCaller.Close_gui)
                    result = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"),
                          MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                          default(MessageBoxOptions),
                          _objAlwaysView.LoadResString("DTM_SYNC"), "", 0);

                if (result == DialogResult.Yes)
                {

                    // Source 1 asks the FDT manager to run the sequence under a fresh GUID, while
                    // source 2 saves to the database first and then starts the sequence through
                    // _svItems.
                    if (Math.Abs(_dblDataSet - 1d) < double.Epsilon)
                    {
                        bool blnCompareDatasetResult = _objFDTManagerRef.NormalSequenceRequest(Guid.NewGuid().ToString(), sequanceName);
                        if (!blnCompareDatasetResult)
                            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, " Error starting Sequence " + sequanceName);
                        else
                            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Started Sequence " + sequanceName + " succesfully");

                    }
                    else if (Math.Abs(_dblDataSet - 2d) < double.Epsilon)
                    {
                        _svItems.SaveToDatabase("");
                        GeneralCodes generalCodes = _svItems.StartSequence(sequanceName);
                        if (generalCodes != GeneralCodes.OK)
                            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, " Error starting Sequence " + sequanceName + "\nReason: " + generalCodes);
                        else
                            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Started Sequence " + sequanceName + " succesfully");
                    }


                }
                else if (Math.Abs(_dblDataSet - 2d) < double.Epsilon)
                {

                    GeneralCodes generalCodes = _svItems.StartSequence(sequanceName);
                    if (generalCodes != GeneralCodes.OK)
                        _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, " Error starting Sequence " + sequanceName);
                    else
                        _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Started Sequence " + sequanceName + " succesfully");
                }
            }

            else
            {
                // When disconnected, the prompt appears only if communication is set; with no
                // prompt the result stays None, so OK still closes the view.
                result = DialogResult.None;
                if (_objAlwaysView.IsCommunicationSet())
                {
                    if (caller == EnumCaller.OK)
                        result = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"),
                                          MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                                          default(MessageBoxOptions),
                                          _objAlwaysView.LoadResString("DTM_SYNC"), "", 0);
                    else if (caller == EnumCaller.Close_gui)
                        result = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"),
                              MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                              default(MessageBoxOptions),
                              _objAlwaysView.LoadResString("DTM_SYNC"), "", 0);

                    if (result == DialogResult.Yes)
                    {
                        GeneralCodes generalCodes = _objAlwaysView.StartSequence(sequanceName,false);
                        if (generalCodes != GeneralCodes.OK)
                            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, " Error starting Sequence " + sequanceName);
                        else
                            _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Started Sequence " + sequanceName + " succesfully");
                    }
                }
            }
            if (caller == EnumCaller.OK)
            {
                if (result != DialogResult.Cancel)
                {
                    _blnDontSave = true;
                    _svItems.CloseActivex(_strInvokeID);
                }
            }

        }

        /// <summary>
        /// Register the necessary events
        /// </summary>
        private void RegisterEvent()
        {
            _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
            _objAlwaysView.UserLevelUpdate += ObjAlwaysViewUserLevelUpdate;
            _objAlwaysView.FDTLockStatus += ObjAlwaysViewUserLevelUpdate;
        }

        private void ObjAlwaysViewUserLevelUpdate(object sender, CustomEventArgs e)
        {
            CheckAccess();
        }

        private void ToolBarToolStripMenuItemClick(object sender, EventArgs e)
        {
           DTMHelper.ShowHeaderBarParameterize(dtgHeaderBar1);
           
        }
     
        /// <summary>
        /// occurs on About DTM is Clicked
        /// </summary>
        private void AboutToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Handles and invoke id are passed by ref so the helper can create or reuse them
            // across About clicks.
            DTMHelper.AboutToolStripMenuItemParameterize(_objAppManager, _objDlg, ref _intFDTInvokeIdHdl, 
                ref _strInvokeID, Name, ref _intFDTActiveXViewNameHdl, ref _intFDTOperationHdl);
        }
        /// <summary>
        /// The first call unregisters the item handler, unhooks the four always-view events and
        /// drops the FDT, dialog and always-view references. The finally block unregisters this
        /// view from the item manager and disposes _svItems even if an exception was raised in the
        /// try block. After this, the resource getters return their fallbacks.
        /// </summary>
        private void Cleanup()
        {

            try
            {
                if (_blnDisposed) return;          
                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.UnRegister();
                _objFDTManagerRef = null;
                if (_objAlwaysView != null)
                {
                    _objAlwaysView.FDTLockStatus -= ObjAlwaysViewUserLevelUpdate;
                    _objAlwaysView.OnCultureChanged -=  objAlwaysView_OnCultureChanged;
                    _objAlwaysView.UserLevelUpdate -= ObjAlwaysViewUserLevelUpdate;
                    _objAlwaysView.SensorBoardType -= _objAlwaysView_SensorBoardType;
               
                }
                dtgCtrlItemHandler1 = null;
                _blnDisposed = true;
                _objDlg = null;
                _objAlwaysView = null;
             
            }
            catch (NullReferenceException exception)
            {
               _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME,Severity.Error,"Exception:"+exception.Message+exception.StackTrace);
            }
            finally
            {
                if (_svItems != null)
                {
                    _svItems.AppletItemManager.fncUnRegisterView(this);
                    _svItems.Dispose();
                    _svItems = null;
                    _objAppManager = null;
                }
             }
        }

        #region Implemented Events
        /// <summary>
        /// Uses the control's own font in bold, not the node's current font; _lastSelectedNode must
        /// already be set, which ShowControl does just before calling.
        /// </summary>
        private void BoldNode()
        {
            _lastSelectedNode.Font = new Font(Font, FontStyle.Bold);

        }

         #endregion
     /// <summary>
     /// Finds the clicked node's parent one level up and does nothing when there is none. A direct
     /// child of a parent whose text equals STR_COMPONENT_NAME opens its own tag's page. Any other
     /// node opens its parent's tag's page, so a grandchild opens the page of its section.
     /// </summary>
     private void RadTreeView1MouseUp(object sender, RadTreeViewMouseEventArgs e)
    {
        try
        {
            RadTreeNode parentNode = (e.Node.GetParentByDepth(e.Node.Level - 1));
            if (parentNode == null)
                return;
            if (parentNode.Text == STR_COMPONENT_NAME)//if user clicks on root node
            {
                if ((e.Node.Tag) != null)
                {
                    ShowControl(e.Node.Tag.ToString());
                }
            }
            else
            {
                if ((parentNode.Tag) != null)
                {
                    ShowControl(parentNode.Tag.ToString());
                }
            }
        }
        catch (NullReferenceException nullReferenceException)
        {

            DTMHelper.CloseOnError(_svItems,nullReferenceException,_objDlg,_objAlwaysView,_strInvokeID);

        }
        catch(IndexOutOfRangeException exception)
        {
            DTMHelper.CloseOnError(_svItems, exception, _objDlg, _objAlwaysView, _strInvokeID);
        }
    }

        #region Designer

        /// <summary>
        /// Designer-created child controls; the eight pages in pnlControls are told apart only by
        /// their Tag text.
        /// </summary>
        private DTGHeaderBar dtgHeaderBar1;
        private SplitContainer splitContainer1;
        private Panel panel1;
        private Panel panel2;
        private RadTreeView radTreeView1;
        private DTGButtonControl dtgButtonControl1;
        private Panel pnlControls;
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private DTGStatusBar dtgStatusBar1;
        private Label lblCaption;
        private DeviceType ctrDeviceType1;
        private SensorSetuppH ctrSensorSetuppH1;
        private SensorSetupTE ctrSensorSetupTE1;
        private SensorSetupTC ctrSensorSetupTC1;
        private SensorSetupEC ctrSensorSetupEC1;
        private DeviceSetup ctrDeviceSetup1;
        private InputOutput ctrInputOutput1;
        private Communication ctrCommunication1;
        private IContainer components = null;

        /// <summary>
        /// Disposes designer components; the FDT and always-view references are released separately
        /// by Cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The page Tags set here are the strings ShowControl compares with
        /// resource text, and the header bar and button events wired here add to the handlers
        /// attached in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new ComponentResourceManager(typeof(Parameterize));
            dtgHeaderBar1 = new DTGHeaderBar();
            splitContainer1 = new SplitContainer();
            panel1 = new Panel();
            radTreeView1 = new RadTreeView();
            dtgButtonControl1 = new DTGButtonControl();
            panel2 = new Panel();
            lblCaption = new Label();
            pnlControls = new Panel();
            ctrDeviceType1 = new DeviceType();
            ctrSensorSetuppH1 = new SensorSetuppH();
            ctrSensorSetupTE1 = new SensorSetupTE();
            ctrSensorSetupTC1 = new SensorSetupTC();
            ctrSensorSetupEC1 = new SensorSetupEC();
            ctrDeviceSetup1 = new DeviceSetup();
            ctrInputOutput1 = new InputOutput();
            ctrCommunication1 = new Communication();
            dtgCtrlItemHandler1 = new DTGCtrlItemHandler();
            dtgStatusBar1 = new DTGStatusBar();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            panel1.SuspendLayout();
            ((ISupportInitialize)radTreeView1).BeginInit();
            panel2.SuspendLayout();
            pnlControls.SuspendLayout();
            SuspendLayout();
            // 
            // dtgHeaderBar1
            // 
            dtgHeaderBar1.BackColor = Color.White;
            dtgHeaderBar1.CheckDataBase = false;
            dtgHeaderBar1.CheckDevice = false;
            dtgHeaderBar1.CheckFromDevice = false;
            dtgHeaderBar1.CheckIdentificationButton = true;
            dtgHeaderBar1.CheckNavigationButton = true;
            dtgHeaderBar1.CheckToDevice = false;
            dtgHeaderBar1.Dock = DockStyle.Top;
            dtgHeaderBar1.EnableButtonAdjustSetValue = false;
            dtgHeaderBar1.EnableButtonCalibration = false;
            dtgHeaderBar1.EnableButtonDataBase = true;
            dtgHeaderBar1.EnableButtonDevice = true;
            dtgHeaderBar1.EnableButtonDevReset = false;
            dtgHeaderBar1.EnableButtonDiagnosis = false;
            dtgHeaderBar1.EnableButtonLoadFromDatabase = true;
            dtgHeaderBar1.EnableButtonNew = true;
            dtgHeaderBar1.EnableButtonObserve = false;
            dtgHeaderBar1.EnableButtonOptions = false;
            dtgHeaderBar1.EnableButtonSaveToDatabase = true;
            dtgHeaderBar1.EnableButtonSimulation = false;
            dtgHeaderBar1.EnableButtonTrend = false;
            dtgHeaderBar1.EnableEditMenus = true;
            dtgHeaderBar1.EnableFromDeviceButton = true;
            dtgHeaderBar1.EnableIdentificationButton = true;
            dtgHeaderBar1.EnableNavigationButton = true;
            dtgHeaderBar1.EnableSepratorFirst = true;
            dtgHeaderBar1.EnableSepratorSecond = true;
            dtgHeaderBar1.EnableToDeviceButton = true;
            dtgHeaderBar1.Location = new Point(0, 0);
            dtgHeaderBar1.Margin = new Padding(0, 0, 0, 4);
            dtgHeaderBar1.Name = "dtgHeaderBar1";
            dtgHeaderBar1.ShowMenuAndIdent = false;
            dtgHeaderBar1.ShowMenuAndTool = false;
            dtgHeaderBar1.ShowOnlyMenuBar = false;
            dtgHeaderBar1.ShowOnlyToolBar = false;
            dtgHeaderBar1.Size = new Size(758, 117);
            dtgHeaderBar1.TabIndex = 0;
            dtgHeaderBar1.ToolTipFromDevice = "DTM_Tooltip_FromDevicePartial";
            dtgHeaderBar1.ToolTipHelpButton = "DTM_Tooltip_Help";
            dtgHeaderBar1.ToolTipHideIdentification = "DTM_Tooltip_Show_Hide_Identification";
            dtgHeaderBar1.ToolTipHideNavigation = "DTM_Tooltip_Show_Hide_Navigation";
            dtgHeaderBar1.ToolTipLoadFromDatabase = "DTM_Tooltip_LoadFromDatabase";
            dtgHeaderBar1.ToolTipNew = "DTM_Tooltip_New";
            dtgHeaderBar1.ToolTipPrintButton = "DTM_Tooltip_Print";
            dtgHeaderBar1.ToolTipSaveToDatabase = "DTM_Tooltip_SaveToDatabase";
            dtgHeaderBar1.ToolTipTextAdjustSetVal = "DTM_Tooltip_AdjustSet";
            dtgHeaderBar1.ToolTipTextCalibration = "DTM_Tooltip_Calibration";
            dtgHeaderBar1.ToolTipTextDataBase = "DTM_Tooltip_DataSource_Database";
            dtgHeaderBar1.ToolTipTextDesc = "DTM_Tooltip_Desc";
            dtgHeaderBar1.ToolTipTextDescValue = "DTM_Tooltip_DescVal";
            dtgHeaderBar1.ToolTipTextDevice = "DTM_Tooltip_Device";
            dtgHeaderBar1.ToolTipTextDeviceDataSet = "DTM_Tooltip_DataSource_Device";
            dtgHeaderBar1.ToolTipTextDeviceReset = "DTM_Tooltip_DevReset";
            dtgHeaderBar1.ToolTipTextDeviceValue = "DTM_Tooltip_DeviceVal";
            dtgHeaderBar1.ToolTipTextDiagnosis = "DTM_Tooltip_Diagnosis";
            dtgHeaderBar1.ToolTipTextObserve = "DTM_Tooltip_Observe";
            dtgHeaderBar1.ToolTipTextOptionButton = "DTM_Tooltip_OptionButton";
            dtgHeaderBar1.ToolTipTextSimulation = "DTM_Tooltip_Simulation";
            dtgHeaderBar1.ToolTipTextTag = "DTM_Tooltip_Tag";
            dtgHeaderBar1.ToolTipTextTagValue = "DTM_Tooltip_TagValue";
            dtgHeaderBar1.ToolTipTextTrend = "DTM_Tooltip_Trend";
            dtgHeaderBar1.ToolTipToDevice = "DTM_Tooltip_ToDevicePartial";
            dtgHeaderBar1.VisibleButtonAdjustSetValue = false;
            dtgHeaderBar1.VisibleButtonCalibration = false;
            dtgHeaderBar1.VisibleButtonDataBase = true;
            dtgHeaderBar1.VisibleButtonDevice = true;
            dtgHeaderBar1.VisibleButtonDevReset = false;
            dtgHeaderBar1.VisibleButtonDiagnosis = false;
            dtgHeaderBar1.VisibleButtonFromDevice = true;
            dtgHeaderBar1.VisibleButtonLoadFromDatabase = false;
            dtgHeaderBar1.VisibleButtonNew = false;
            dtgHeaderBar1.VisibleButtonObserve = false;
            dtgHeaderBar1.VisibleButtonOptions = false;
            dtgHeaderBar1.VisibleButtonSaveToDatabase = false;
            dtgHeaderBar1.VisibleButtonSimulation = false;
            dtgHeaderBar1.VisibleButtonToDevice = true;
            dtgHeaderBar1.VisibleButtonTrend = false;
            dtgHeaderBar1.VisibleSepratorFirst = false;
            dtgHeaderBar1.VisibleSepratorSecond = false;
            dtgHeaderBar1.DataBaseButtonClick += OnDbClicked;
            dtgHeaderBar1.DeviceButtonClick += OnDVCClicked;
            dtgHeaderBar1.HelpButtonClick += dtgHeaderBar1_HelpButtonClick;
            dtgHeaderBar1.ToDeviceButtonClick += dtgHeaderBar1_ToDeviceButtonClick;
            dtgHeaderBar1.FromDeviceClick += dtgHeaderBar1_FromDeviceClick;
            dtgHeaderBar1.HideNavClick += dtgHeaderBar1_NavigationClick;
            dtgHeaderBar1.HideIdentificationClick += dtgHeaderBar1_HeaderClick;
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Location = new Point(0, 117);
            splitContainer1.Margin = new Padding(0);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Panel1.Controls.Add(panel1);
            splitContainer1.Panel1.Margin = new Padding(0, 0, 0, 2);
            splitContainer1.Panel2.Controls.Add(dtgButtonControl1);
            splitContainer1.Panel2.Controls.Add(panel2);
            splitContainer1.Panel2.Controls.Add(pnlControls);
            splitContainer1.Size = new Size(758, 483);
            splitContainer1.SplitterDistance = 161;
            splitContainer1.TabIndex = 7;
            // 
            // panel1
            // 
            panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel1.Controls.Add(radTreeView1);
            panel1.Location = new Point(0, 0);
            panel1.Margin = new Padding(0);
            panel1.Name = "panel1";
            panel1.Size = new Size(161, 479);
            panel1.TabIndex = 0;
            // 
            // radTreeView1
            // 
            radTreeView1.AccessibleName = "RadTreeView";
            radTreeView1.AccessibleRole = AccessibleRole.List;
            radTreeView1.AllowDefaultContextMenu = false;
            radTreeView1.BackColor = Color.Transparent;
            radTreeView1.BackgroundImage = (Image)resources.GetObject("radTreeView1.BackgroundImage");
            radTreeView1.Dock = DockStyle.Fill;
            radTreeView1.Font = new Font("Tahoma", 8.6f);
            radTreeView1.Location = new Point(0, 0);
            radTreeView1.Margin = new Padding(0);
            radTreeView1.Name = "radTreeView1";
            radTreeView1.Padding = new Padding(4);
            radTreeView1.ShowLines = true;
            radTreeView1.Size = new Size(159, 477);
            radTreeView1.TabIndex = 0;
            radTreeView1.Text = "radTreeView1";
            radTreeView1.ThemeName = "ApplicationDefault";
            // 
            // dtgButtonControl1
            // 
            dtgButtonControl1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dtgButtonControl1.BackColor = Color.FromArgb(240, 240, 240);
            dtgButtonControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            dtgButtonControl1.Button1Enabled = true;
            dtgButtonControl1.Button1Text = "DTGBUTTONCONTROL_OK";
            dtgButtonControl1.Button2Enabled = true;
            dtgButtonControl1.Button2Text = "DTGBUTTONCONTROL_CANCEL";
            dtgButtonControl1.Button3Enabled = true;
            dtgButtonControl1.Button3Text = "DTGBUTTONCONTROL_APPLY";
            dtgButtonControl1.Button4Enabled = false;
            dtgButtonControl1.Button4Text = "DTGBUTTONCONTROL_CLOSE";
            dtgButtonControl1.Location = new Point(0, 445);
            dtgButtonControl1.Margin = new Padding(4, 0, 0, 4);
            dtgButtonControl1.Name = "dtgButtonControl1";
            dtgButtonControl1.ShowButton1 = true;
            dtgButtonControl1.ShowButton2 = true;
            dtgButtonControl1.ShowButton3 = true;
            dtgButtonControl1.ShowButton4 = false;
            dtgButtonControl1.Size = new Size(593, 33);
            dtgButtonControl1.TabIndex = 3;
            dtgButtonControl1.Button2Click += DtgButtonControl1CancelButtonClick;
            dtgButtonControl1.Button1Click += DtgButtonControl1OkButtonClick;
            dtgButtonControl1.Button3Click += DtgButtonControl1ApplyButtonClick;
            dtgButtonControl1.Button4Click += DtgButtonControl1CloseButtonClick;
            // 
            // panel2
            // 
            panel2.BackColor = Color.FromArgb(240, 240, 240);
            panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel2.Controls.Add(lblCaption);
            panel2.Dock = DockStyle.Top;
            panel2.Location = new Point(0, 0);
            panel2.Margin = new Padding(4, 4, 0, 4);
            panel2.Name = "panel2";
            panel2.Size = new Size(593, 25);
            panel2.TabIndex = 0;
            // 
            // lblCaption
            // 
            lblCaption.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblCaption.Location = new Point(14, 3);
            lblCaption.Name = "lblCaption";
            lblCaption.Size = new Size(574, 17);
            lblCaption.TabIndex = 3;
            // 
            // pnlControls
            // 
            pnlControls.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            pnlControls.AutoScroll = true;
            pnlControls.BackColor = Color.FromArgb(240, 240, 240);
            pnlControls.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlControls.Controls.Add(ctrDeviceType1);
            pnlControls.Controls.Add(ctrSensorSetuppH1);
            pnlControls.Controls.Add(ctrSensorSetupTE1);
            pnlControls.Controls.Add(ctrSensorSetupTC1);
            pnlControls.Controls.Add(ctrSensorSetupEC1);
            pnlControls.Controls.Add(ctrDeviceSetup1);
            pnlControls.Controls.Add(ctrInputOutput1);
            pnlControls.Controls.Add(ctrCommunication1);
            pnlControls.Location = new Point(0, 29);
            pnlControls.Margin = new Padding(4, 0, 0, 4);
            pnlControls.Name = "pnlControls";
            pnlControls.Size = new Size(593, 413);
            pnlControls.TabIndex = 2;
            // 
            // ctrDeviceType1
            // 
            ctrDeviceType1.Location = new Point(0, 0);
            ctrDeviceType1.Name = "ctrDeviceType1";
            ctrDeviceType1.Size = new Size(724, 519);
            ctrDeviceType1.TabIndex = 0;
            ctrDeviceType1.Tag = "Device Type";
            // 
            // ctrSensorSetuppH1
            // 
            ctrSensorSetuppH1.AutoScroll = true;
            ctrSensorSetuppH1.Dock = DockStyle.Fill;
            ctrSensorSetuppH1.Location = new Point(0, 0);
            ctrSensorSetuppH1.Name = "ctrSensorSetuppH1";
            ctrSensorSetuppH1.Size = new Size(724, 519);
            ctrSensorSetuppH1.TabIndex = 1;
            ctrSensorSetuppH1.Tag = "Sensor Setup pH";
            // 
            // ctrSensorSetupTE1
            // 
            ctrSensorSetupTE1.AutoScroll = true;
            ctrSensorSetupTE1.Dock = DockStyle.Fill;
            ctrSensorSetupTE1.Location = new Point(0, 0);
            ctrSensorSetupTE1.Name = "ctrSensorSetupTE1";
            ctrSensorSetupTE1.Size = new Size(724, 519);
            ctrSensorSetupTE1.TabIndex = 2;
            ctrSensorSetupTE1.Tag = "Sensor Setup TE";
            // 
            // ctrSensorSetupTC1
            // 
            ctrSensorSetupTC1.AutoScroll = true;
            ctrSensorSetupTC1.Dock = DockStyle.Fill;
            ctrSensorSetupTC1.Location = new Point(0, 0);
            ctrSensorSetupTC1.Name = "ctrSensorSetupTC1";
            ctrSensorSetupTC1.Size = new Size(724, 519);
            ctrSensorSetupTC1.TabIndex = 3;
            ctrSensorSetupTC1.Tag = "Sensor Setup TC";
            // 
            // ctrSensorSetupEC1
            // 
            ctrSensorSetupEC1.AutoScroll = true;
            ctrSensorSetupEC1.Dock = DockStyle.Fill;
            ctrSensorSetupEC1.Location = new Point(0, 0);
            ctrSensorSetupEC1.Name = "ctrSensorSetupEC1";
            ctrSensorSetupEC1.Size = new Size(724, 519);
            ctrSensorSetupEC1.TabIndex = 4;
            ctrSensorSetupEC1.Tag = "Sensor Setup EC";
            // 
            // ctrDeviceSetup1
            // 
            ctrDeviceSetup1.Dock = DockStyle.Fill;
            ctrDeviceSetup1.Location = new Point(0, 0);
            ctrDeviceSetup1.Name = "ctrDeviceSetup1";
            ctrDeviceSetup1.Size = new Size(724, 519);
            ctrDeviceSetup1.TabIndex = 5;
            ctrDeviceSetup1.Tag = "Device Setup";
            // 
            // ctrInputOutput1
            // 
            ctrInputOutput1.AutoScroll = true;
            ctrInputOutput1.Dock = DockStyle.Fill;
            ctrInputOutput1.Location = new Point(0, 0);
            ctrInputOutput1.Name = "ctrInputOutput1";
            ctrInputOutput1.Size = new Size(724, 519);
            ctrInputOutput1.TabIndex = 6;
            ctrInputOutput1.Tag = "Input/Output";
            // 
            // ctrCommunication1
            // 
            ctrCommunication1.Dock = DockStyle.Fill;
            ctrCommunication1.Location = new Point(0, 0);
            ctrCommunication1.Name = "ctrCommunication1";
            ctrCommunication1.Size = new Size(724, 519);
            ctrCommunication1.TabIndex = 7;
            ctrCommunication1.Tag = "Communication";
            // 
            // dtgCtrlItemHandler1
            // 
            dtgCtrlItemHandler1.BackColor = Color.Azure;
            dtgCtrlItemHandler1.Location = new Point(65, 444);
            dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            dtgCtrlItemHandler1.RegisterStatus = false;
            dtgCtrlItemHandler1.Size = new Size(60, 20);
            dtgCtrlItemHandler1.TabIndex = 3;
            dtgCtrlItemHandler1.Visible = false;
            // 
            // dtgStatusBar1
            // 
            dtgStatusBar1.BackgroundImage = (Image)resources.GetObject("dtgStatusBar1.BackgroundImage");
            dtgStatusBar1.ChangeDirectOnDevice = false;
            dtgStatusBar1.CommunicationActive = false;
            dtgStatusBar1.CommunicationInProgress = false;
            dtgStatusBar1.ConnectionState = DRAVEVIO.DTM500.Library.ConnectionState.Disconnected;
            dtgStatusBar1.CustomSequenceRegiser = false;
            dtgStatusBar1.DataSetSource = DataSource.DataBase;
            dtgStatusBar1.DeviceDiagnosisStatus = DeviceDiagnosisStatus.NIM_OK;
            dtgStatusBar1.DirectMode = false;
            dtgStatusBar1.Dock = DockStyle.Bottom;
            dtgStatusBar1.InstanceDataSet = InstanceDataSet.Unknown;
            dtgStatusBar1.IsCommunicationSet = false;
            dtgStatusBar1.Location = new Point(0, 600);
            dtgStatusBar1.Name = "dtgStatusBar1";
            dtgStatusBar1.ProgressBarMaximum = 100;
            dtgStatusBar1.ProgressBarMinimum = 0;
            dtgStatusBar1.ProgressBarValue = 0;
            dtgStatusBar1.SequenceObjects = new string[0];
            dtgStatusBar1.Size = new Size(758, 44);
            dtgStatusBar1.TabIndex = 5;
            dtgStatusBar1.UserRole = "";
            // 
            // Parameterize
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(250, 250, 250);
            Controls.Add(splitContainer1);
            Controls.Add(dtgHeaderBar1);
            Controls.Add(dtgCtrlItemHandler1);
            Controls.Add(dtgStatusBar1);
            Name = STR_COMPONENT_NAME;
            Size = new Size(758, 644);
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            ((ISupportInitialize)radTreeView1).EndInit();
            panel2.ResumeLayout(false);
            pnlControls.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
}

}
