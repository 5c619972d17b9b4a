/*
 * Hosts the calibration wizards of a sensor board in one FDT ActiveX view: a navigation tree on
 * the left and the active wizard page on the right. Init stores the always-view, builds the tree
 * and hides the nodes the board does not offer. SetAppletItemManagRef creates the item set and
 * watches the board type and connection items. A node click goes to ShowPage, which creates the
 * page's control on first use, registers it as a view and restarts its wizard. A change of board
 * type filters the tree again. PrepareToRelease runs Cleanup, which releases every created page
 * before unregistering the view itself.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Jigfdt.Fdt100;
using DRAVEVIO.DTM500.Library;
using AWT210SAV;
using Telerik.WinControls.UI;
#endregion //Using Directives

namespace AWT210DTM
{
    /// <summary>
    /// FDT ActiveX view of the Calibration function. The navigation tree ("Calibration" in
    /// NavigationTree.xml) lists the calibrations the sensor board offers; a click on a node shows
    /// the wizard of that calibration (its loader) beside the tree, started at its first step.
    /// </summary>
    [ComVisible(true)]
    public sealed class Calibration : UserControl, IDtmActiveXControl, IView, IResource, IContextHelp
    {
        #region Page table

        /// <summary>
        /// One calibration of the tree. NodeId is the tree node id and also the key the loader's
        /// ShowControl starts with. The control is created on the first click and kept until the
        /// view is released.
        /// </summary>
        private sealed class CalibrationPage
        {
            /// <summary>
            /// Matched against the Tag of a tree node, and also used as a resource key for the
            /// title text in ShowPage.
            /// </summary>
            internal string NodeId;
            internal int HelpId;
            /// <summary>
            /// Board flags; the page is offered when this value ANDed with BoardType() is not zero.
            /// </summary>
            internal BoardTypes Boards;
            /// <summary>
            /// These three delegates are untyped wrappers that AddPage builds around the typed
            /// lambdas of RegisterPages.
            /// </summary>
            internal Func<Control> Create;
            internal Action<Control, string> Show;
            internal Action<Control> Release;
            /// <summary>
            /// Null until the first successful ShowPage for this node; Cleanup sets it back to
            /// null.
            /// </summary>
            internal Control Control;
        }

        /// <summary>
        /// Used both for pages that every board offers and in place of an unknown board, so an
        /// unknown board shows every node.
        /// </summary>
        private const BoardTypes ALL_BOARDS = BoardTypes.PH | BoardTypes.EC | BoardTypes.TE | BoardTypes.TC;

        /// <summary>
        /// The calibrations of the tree: node id (= start key), help topic, the boards that offer
        /// it, and how its page is created (SetParent/AlwaysView), shown and released.
        /// </summary>
        private void RegisterPages()
        {
            // RegisterPages runs in the constructor, before Init, so objAlwaysView is still null
            // here. The creation lambdas read that field only when a page is first clicked, by
            // which time Init has set it.
            AddPage(DTMConstants.PV_MANUAL_CAL, HelpIdDefine.HID_CalibrationGtPVManualCal, BoardTypes.PH,
                () => new PVManualCalibLoader { SetParent = this, AlwaysView = objAlwaysView },
                (loader, key) => loader.ShowControl(key), loader => loader.UnRegisterControls());
            AddPage(DTMConstants.PERFORM_AUTOBUFF_CAL, HelpIdDefine.HID_CaliGtAutoBuffCali, BoardTypes.PH,
                () => new AutoBufferLoader { SetParent = this, AlwaysView = objAlwaysView },
                (loader, key) => loader.ShowControl(key), loader => loader.UnRegisterControls());
            AddPage(DTMConstants.COND_CONCEN_CAL, HelpIdDefine.HID_Calibration, BoardTypes.EC,
                () => new CondCalECLoader { SetParent = this, AlwaysView = objAlwaysView },
                (loader, key) => loader.ShowControl(key), loader => loader.UnRegisterControls());
            AddPage(DTMConstants.PV_SPAN_CAL, HelpIdDefine.HID_Calibration, BoardTypes.TC,
                () => new PVSpanLoader { SetParent = this, AlwaysView = objAlwaysView },
                (loader, key) => loader.ShowControl(key), loader => loader.UnRegisterControls());
            AddPage(DTMConstants.PV_ZERO_CAL, HelpIdDefine.HID_Calibration, BoardTypes.TC,
                () => new PVZeroLoader { SetParent = this, AlwaysView = objAlwaysView },
                (loader, key) => loader.ShowControl(key), loader => loader.UnRegisterControls());
            AddPage(DTMConstants.TEMPERATURE_CAL, HelpIdDefine.HID_CaliGtTempCali, ALL_BOARDS,
                () => new TempCalLoader { SetParent = this, AlwaysView = objAlwaysView },
                (loader, key) => loader.ShowControl(key), loader => loader.UnRegisterControls());
            // These two pages ignore the start key and only reapply their resources on each show.
            // Their release does nothing beyond the unregistration in Cleanup.
            AddPage(DTMConstants.EDIT_PV_TEMP_CAL, HelpIdDefine.HID_CalibrationGtEditPVTempCal, ALL_BOARDS,
                () => new EditPVTempCal { SetParent = this, SetAlwaysView = objAlwaysView },
                (page, key) => page.ApplyResources(objAlwaysView), page => { });
            AddPage(DTMConstants.RESET_PV_TEMP_CAL, HelpIdDefine.HID_CalibrationGtResetPVTempCal, ALL_BOARDS,
                () => new ResetPrimValTempCal { SetAlwaysView = objAlwaysView },
                (page, key) => page.ApplyResources(objAlwaysView), page => { });
        }

        /// <summary>
        /// Hides the control type T behind the delegates of CalibrationPage. The casts back to T
        /// hold because Show and Release only ever receive the control returned by the same page's
        /// Create.
        /// </summary>
        private void AddPage<T>(string nodeId, HelpIdDefine helpId, BoardTypes boards, Func<T> create,
            Action<T, string> show, Action<T> release) where T : Control, IView
        {
            CalibrationPage page = new CalibrationPage();
            page.NodeId = nodeId;
            // Stored as an int because IContextHelp.ContextHelpID returns it directly.
            page.HelpId = (int)helpId;
            page.Boards = boards;
            page.Create = () => create();
            page.Show = (control, key) => show((T)control, key);
            page.Release = control => release((T)control);
            // Lookups use List.Find, so if two pages had the same node id, the one registered
            // first would win.
            _pages.Add(page);
        }

        #endregion

        #region Field Declaration

        private const string STR_COMPONENT_NAME = "Calibration";
        private const string NAVIGATION_TREE = "Calibration";
        private const string SVD_BOARD_TYPE = "FrontEndInterface_frontEndBoardType";
        /// <summary>
        /// Connection state item; NotifyChanged uses it to set the header's device check.
        /// </summary>
        private const string PRIV_CONNECT = "&&private&&Connect";

        private readonly List<CalibrationPage> _pages = new List<CalibrationPage>();
        /// <summary>
        /// Null before any page is shown and after the board stops offering the shown page;
        /// ContextHelpID falls back to the Calibration topic while it is null.
        /// </summary>
        private CalibrationPage _currentPage;
        private DTGSVItems objSvItems;
        private IFDTManagerCallback objFDTManagerRef;
        private IAppletItemManager objAppletItemManager;
        private IAlwaysView objAlwaysView;
        private IDlg objDlg;
        private readonly IDlgHelp objHelp;
        private string strInvokeID;
        /// <summary>
        /// Set when Cleanup starts, so a second release call does nothing.
        /// </summary>
        private bool blnDisposed;
        readonly DTGDebuggerHelper objDTGDebuggerHelper = DTGDebuggerHelper.GetInstance;

        private DTGHeaderBar dtgHeaderBar1;
        private SplitContainer splitContainer1;
        private Panel panel1;
        private RadTreeView radTreeView1;
        private Panel panel2;
        private DTGLabel dtglblWindowName;
        private Panel pnlPage;
        private DTGButtonControl dtgButtonControl1;

        #endregion //Field Declaration

        public Calibration()
        {
            InitializeComponent();
            // Only the event wiring and the page table are set up here. The device items and the
            // always-view arrive later, through SetAppletItemManagRef and Init.
            objHelp = new DlgHelp();
            this.dtgHeaderBar1.HelpButtonClick += new EventHandler(this.HelpButtonClick);
            this.radTreeView1.NodeMouseUp += new RadTreeView.TreeViewMouseEventHandler(this.RadTreeView1MouseUp);
            this.dtgButtonControl1.Button3Click += new EventHandler(this.CloseButtonClick);
            RegisterPages();
        }

        /// <summary>
        /// The help topic of the calibration shown, else the Calibration topic.
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get
            {
                return _currentPage != null ? _currentPage.HelpId : (int)HelpIdDefine.HID_Calibration;
            }
        }

        #region Pages

        /// <summary>
        /// Shows the page of the node: hides the other pages, creates and registers the page on
        /// first use, and starts its wizard at the start key.
        /// </summary>
        internal void ShowPage(string nodeId)
        {
            // A node id with no page, or a page the current board does not offer, is ignored
            // silently.
            CalibrationPage page = _pages.Find(p => p.NodeId == nodeId);
            if (page == null || (page.Boards & BoardType()) == 0)
                return;
            // Other pages are hidden, not destroyed, so each keeps its control and registration
            // until Cleanup.
            foreach (CalibrationPage other in _pages)
            {
                if (other.Control != null && other != page)
                    other.Control.Visible = false;
            }
            // The control is added to pnlPage before it is registered. If registration fails, it
            // is removed again and page.Control stays null, so a later click tries to create it
            // afresh.
            if (page.Control == null)
            {
                Control control = page.Create();
                control.Dock = DockStyle.Fill;
                control.Visible = true;
                pnlPage.Controls.Add(control);
                if (objAppletItemManager.fncRegisterView((IView)control) != GeneralCodes.OK)
                {
                    pnlPage.Controls.Remove(control);
                    objDlg.DTGErrorMsg(STR_COMPONENT_NAME, SeverityLevel.Error, objAlwaysView.LoadResString("DTM_FATAL_ERROR"));
                    return;
                }
                page.Control = control;
            }
            // Show runs on every click, even for a page that already exists, so the wizard
            // restarts at its start key each time.
            _currentPage = page;
            // The title reads "<Calibration text> - <text of the node id resource>".
            dtglblWindowName.Text = objAlwaysView.LoadResString("DTM_CALIBRATION") + " - " + objAlwaysView.LoadResString(page.NodeId);
            page.Control.Visible = true;
            page.Control.BringToFront();
            page.Show(page.Control, page.NodeId);
        }

        /// <summary>
        /// Only the nodes of the calibrations the board offers are visible; a page the board no
        /// longer offers is hidden.
        /// </summary>
        private void ShowBoardNodes()
        {
            // The board is read once and applied to all nodes. Only the direct children of the
            // first root node are filtered.
            BoardTypes board = BoardType();
            if (radTreeView1.Nodes.Count == 0)
                return;
            foreach (RadTreeNode node in radTreeView1.Nodes[0].Nodes)
            {
                // A node whose Tag is null or matches no page gets Visible = false.
                CalibrationPage page = _pages.Find(p => p.NodeId.Equals(node.Tag));
                node.Visible = page != null && (page.Boards & board) != 0;
            }
            // The page's control is only hidden here; it stays in pnlPage and stays registered
            // until Cleanup.
            if (_currentPage != null && (_currentPage.Boards & board) == 0)
            {
                _currentPage.Control.Visible = false;
                _currentPage = null;
                dtglblWindowName.Text = objAlwaysView.LoadResString("DTM_CALIBRATION");
            }
        }

        /// <summary>
        /// The board from FrontEndInterface_frontEndBoardType; an unknown board offers what all
        /// boards offer.
        /// </summary>
        private BoardTypes BoardType()
        {
            // A null item set (before SetAppletItemManagRef) or a null value counts as UNKNOWN,
            // which maps to ALL_BOARDS.
            object value = objSvItems == null ? null : objSvItems.GetItemCurrentValue(SVD_BOARD_TYPE);
            BoardTypes board = value == null ? BoardTypes.UNKNOWN : (BoardTypes)Convert.ToInt32(value, CultureInfo.InvariantCulture);
            return board == BoardTypes.UNKNOWN ? ALL_BOARDS : board;
        }

        private void MakeTree()
        {
            DTMHelper.MakeTree(ref radTreeView1, NAVIGATION_TREE);
            // An empty tree gets no bold root and no board filtering.
            if (radTreeView1.Nodes.Count == 0) return;
            radTreeView1.Nodes[0].Font = new Font(this.Font, FontStyle.Bold);
            ShowBoardNodes();
            radTreeView1.ExpandAll();
        }

        /// <summary>
        /// A click on a calibration node shows its page; the root has no page.
        /// </summary>
        private void RadTreeView1MouseUp(object sender, RadTreeViewMouseEventArgs e)
        {
            try
            {
                // The root node has no Tag, so clicks on it are ignored. A NullReferenceException
                // from ShowPage closes the whole view.
                if (e.Node != null && e.Node.Tag != null)
                    ShowPage(e.Node.Tag.ToString());
            }
            catch (NullReferenceException ex)
            {
                CloseOnError(ex);
            }
        }

        #endregion

        #region Local Helpers

        private void CloseButtonClick(object sender, EventArgs e)
        {
            objSvItems.CloseActivex(strInvokeID);
        }

        private void HelpButtonClick(object sender, EventArgs e)
        {
            string helpfilename = objSvItems.FetchHelpFileName();
            // The help file name is resolved against the installation root. An empty name or a
            // missing file is only logged, and no help is shown.
            if (helpfilename.Length == 0 || !File.Exists(objDlg.GetInstallationRoot + helpfilename))
            {
                DebugTrace.LogError(STR_COMPONENT_NAME, "Help File " + helpfilename + " Doesn't Exist");
                return;
            }
            objHelp.ShowHelp(this, Convert.ToInt32(objAlwaysView.GetCountryCode), helpfilename);
        }

        private void CloseOnError(Exception ex)
        {
            DTMHelper.CloseOnError(objSvItems, ex, objDlg, objAlwaysView, strInvokeID, "DTM_FATAL_ERROR", "DTM_CALIBRATION", STR_COMPONENT_NAME);
        }

        /// <summary>
        /// Releases the pages (their steps first), then the view's own registrations.
        /// </summary>
        private void Cleanup()
        {
            // The flag is set before any work is done, so a release that throws part-way is not
            // repeated.
            if (blnDisposed) return;
            blnDisposed = true;
            try
            {
                // Each created page first releases its wizard steps and is then unregistered as a
                // view. A NullReferenceException stops this loop, but the finally block still
                // runs.
                foreach (CalibrationPage page in _pages)
                {
                    if (page.Control == null)
                        continue;
                    page.Release(page.Control);
                    objAppletItemManager.fncUnRegisterView((IView)page.Control);
                    page.Control = null;
                }
            }
            catch (NullReferenceException ex)
            {
                objDTGDebuggerHelper.DTGTraceMessage(STR_COMPONENT_NAME, Severity.FatalError, ex.Message + ex.StackTrace);
            }
            finally
            {
                // The view's own unregistration goes through the item set's AppletItemManager, and
                // the item set is disposed and cleared so Cleanup cannot reach it again.
                if (objSvItems != null)
                {
                    objSvItems.AppletItemManager.fncUnRegisterView(this);
                    objSvItems.Dispose();
                    objSvItems = null;
                }
            }
        }

        #endregion

        #region IView implementation

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        ViewResult IView.Destroy()
        {
            if (objSvItems != null) objSvItems.Dispose();
            return ViewResult.OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Notifications flagged Ignore are dropped before the item lookup.
                if ((lStateInfo & StateInfo.Ignore) > 0) return ViewResult.OK;
                DTGSVItem objDTGSVItem = objSvItems.GetItemByHandle(lAppletItemHandle);
                if (objDTGSVItem == null) return ViewResult.OK;
                // Only two items are handled: a board type change filters the tree again, and a
                // connection change updates the header's device check.
                switch (objDTGSVItem.ItemName)
                {
                    case SVD_BOARD_TYPE:
                        ShowBoardNodes();
                        break;
                    case PRIV_CONNECT:
                        // The stored value is converted to Int16 with the invariant culture and
                        // then cast to ConnectState; only Connected sets CheckDevice.
                        ConnectState connectState = (ConnectState)Convert.ToInt16(objSvItems.GetItemCurrentValue(PRIV_CONNECT), CultureInfo.InvariantCulture);
                        dtgHeaderBar1.CheckDevice = connectState == ConnectState.Connected;
                        break;
                }
                return ViewResult.OK;
            }
            catch (Exception ex)
            {
                // Any exception is traced, and OK is still returned to the caller.
                objDTGDebuggerHelper.DTGTraceMessage(STR_COMPONENT_NAME, Severity.FatalError, ex.Message + ex.StackTrace);
                return ViewResult.OK;
            }
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // ShowPage needs these three fields, so this call must come before the first node
                // click.
                objAppletItemManager = clsAppletItemManager;
                objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                objDlg = Dlg.GetInstance;
                // Only a failure of RegisterFDTItems fails the call. A failed registration of the
                // board type or connection item is only traced, and the view keeps running without
                // that notification.
                if (!objSvItems.RegisterFDTItems()) return ViewResult.Error;
                if (null == objSvItems.Register(DataTypeId.Integer, SVD_BOARD_TYPE, false, DTGSVItemType.Parameter))
                    objDTGDebuggerHelper.DTGDebugMessage(STR_COMPONENT_NAME, Severity.FatalError, "Failed to Register " + SVD_BOARD_TYPE);
                if (null == objSvItems.Register(DataTypeId.Integer, PRIV_CONNECT, false, DTGSVItemType.Parameter))
                    objDTGDebuggerHelper.DTGDebugMessage(STR_COMPONENT_NAME, Severity.FatalError, "Failed to Register " + PRIV_CONNECT);
                return ViewResult.OK;
            }
            catch (NullReferenceException ex)
            {
                CloseOnError(ex);
                return ViewResult.Error;
            }
        }

        #endregion

        #region IResource implementation

        string IResource.GetTextFromResource(string ResourceId)
        {
            // Before Init sets the always-view, the resource id itself is returned as the text.
            if (objAlwaysView == null)
                return ResourceId;
            return ((IResource)objAlwaysView).GetTextFromResource(ResourceId);
        }

        bool IResource.IsLaunchedfromMDI
        {
            set
            {
                // Only a true value changes anything: it clears the header menu and leaves the
                // toolbar alone.
                if (value)
                {
                    this.dtgHeaderBar1.HeaderBarMenuStrip.Items.Clear();
                    this.dtgHeaderBar1.ShowOnlyToolBar = true;
                }
            }
        }

        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
            if (objFDTManagerRef != null)
                objFDTManagerRef.ProcessAuditTrailVariableEvent(ParameterName, ChangedFrom, ChangedTo);
        }

        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {
        }

        Icon IResource.GetIconFromResource(string ResourceId)
        {
            return objAlwaysView == null ? null : ((IResource)objAlwaysView).GetIconFromResource(ResourceId);
        }

        Image IResource.GetImageFromResource(string ResourceId)
        {
            return objAlwaysView == null ? null : ((IResource)objAlwaysView).GetImageFromResource(ResourceId);
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
        }

        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
        }

        #endregion

        #region Implementation of IActiveX

        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                if (dtm == null) return false;
                objFDTManagerRef = dtm as IFDTManagerCallback;
                objAlwaysView = (IAlwaysView)objFDTManagerRef.FetchStartAlwaysView();
                // When StartForm fails, Init returns false before the invoke id is stored and
                // before the tree is built.
                if (!DTMHelper.StartForm(this, objFDTManagerRef, invokeId, functionCall, "AWT210DTM.Calibration", STR_COMPONENT_NAME)) return false;
                strInvokeID = invokeId;
                DTMHelper.ObjAlwaysView = objAlwaysView;
                // Building the tree must happen on the control's UI thread. EndInvoke blocks until
                // MakeTree has finished there, so the tree exists before the title and button are
                // set.
                if (this.InvokeRequired)
                    this.EndInvoke(this.BeginInvoke(new MethodInvoker(MakeTree)));
                else
                    MakeTree();
                dtglblWindowName.Text = objAlwaysView.LoadResString("DTM_CALIBRATION");
                // The designer puts a resource key in Button3Text, and it is replaced here with
                // the translated text.
                dtgButtonControl1.Button3Text = objAlwaysView.LoadResString(dtgButtonControl1.Button3Text);
                return true;
            }
            catch (NullReferenceException ex)
            {
                CloseOnError(ex);
                return false;
            }
        }

        bool IDtmActiveXControl.PrepareToRelease()
        {
            Cleanup();
            return true;
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Docking is resolved in reverse z-order, so each Fill control is added before its Top and
        /// Bottom siblings. This lets pnlPage and splitContainer1 take only the space that is left
        /// over.
        /// </summary>
        private void InitializeComponent()
        {
            this.dtgHeaderBar1 = new DTGHeaderBar();
            this.splitContainer1 = new SplitContainer();
            this.panel1 = new Panel();
            this.radTreeView1 = new RadTreeView();
            this.panel2 = new Panel();
            this.dtglblWindowName = new DTGLabel();
            this.pnlPage = new Panel();
            this.dtgButtonControl1 = new DTGButtonControl();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtgHeaderBar1
            // 
            this.dtgHeaderBar1.BackColor = Color.White;
            this.dtgHeaderBar1.Dock = DockStyle.Top;
            this.dtgHeaderBar1.EnableButtonOptions = false;
            this.dtgHeaderBar1.VisibleButtonOptions = false;
            this.dtgHeaderBar1.VisibleButtonDataBase = false;
            this.dtgHeaderBar1.VisibleButtonDevice = false;
            this.dtgHeaderBar1.VisibleButtonFromDevice = false;
            this.dtgHeaderBar1.VisibleButtonToDevice = false;
            this.dtgHeaderBar1.VisibleButtonLoadFromDatabase = false;
            this.dtgHeaderBar1.VisibleButtonSaveToDatabase = false;
            this.dtgHeaderBar1.VisibleButtonNew = false;
            this.dtgHeaderBar1.Location = new Point(0, 0);
            this.dtgHeaderBar1.Name = "dtgHeaderBar1";
            this.dtgHeaderBar1.Size = new Size(758, 117);
            this.dtgHeaderBar1.TabIndex = 0;
            this.dtgHeaderBar1.ToolTipHelpButton = "DTM_Tooltip_Help";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 117);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel2.Controls.Add(this.pnlPage);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Panel2.Controls.Add(this.dtgButtonControl1);
            this.splitContainer1.Size = new Size(758, 527);
            this.splitContainer1.SplitterDistance = 161;
            this.splitContainer1.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.radTreeView1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Name = "panel1";
            this.panel1.TabIndex = 0;
            // 
            // radTreeView1
            // 
            this.radTreeView1.AllowDefaultContextMenu = false;
            this.radTreeView1.Dock = DockStyle.Fill;
            this.radTreeView1.Font = new Font("Tahoma", 8.6F);
            this.radTreeView1.Name = "radTreeView1";
            this.radTreeView1.ShowLines = true;
            this.radTreeView1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.FromArgb(240, 240, 240);
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.dtglblWindowName);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(593, 25);
            this.panel2.TabIndex = 0;
            // 
            // dtglblWindowName
            // 
            this.dtglblWindowName.AutoSize = true;
            this.dtglblWindowName.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold);
            this.dtglblWindowName.Location = new Point(13, 3);
            this.dtglblWindowName.Name = "dtglblWindowName";
            this.dtglblWindowName.TabIndex = 0;
            this.dtglblWindowName.Text = "Calibration";
            // 
            // pnlPage
            // 
            this.pnlPage.AutoScroll = true;
            this.pnlPage.BackColor = Color.FromArgb(240, 240, 240);
            this.pnlPage.BorderStyle = BorderStyle.FixedSingle;
            this.pnlPage.Dock = DockStyle.Fill;
            this.pnlPage.Name = "pnlPage";
            this.pnlPage.TabIndex = 1;
            // 
            // dtgButtonControl1
            // 
            this.dtgButtonControl1.BackColor = Color.FromArgb(240, 240, 240);
            this.dtgButtonControl1.BorderStyle = BorderStyle.FixedSingle;
            this.dtgButtonControl1.Button3Enabled = true;
            this.dtgButtonControl1.Button3Text = "DTGBUTTONCONTROL_CLOSE";
            this.dtgButtonControl1.Dock = DockStyle.Bottom;
            this.dtgButtonControl1.Name = "dtgButtonControl1";
            this.dtgButtonControl1.ShowButton1 = false;
            this.dtgButtonControl1.ShowButton2 = false;
            this.dtgButtonControl1.ShowButton3 = true;
            this.dtgButtonControl1.ShowButton4 = false;
            this.dtgButtonControl1.Size = new Size(593, 33);
            this.dtgButtonControl1.TabIndex = 2;
            // 
            // Calibration
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(250, 250, 250);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.dtgHeaderBar1);
            this.Name = "Calibration";
            this.Size = new Size(758, 644);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
