/*
 * A Windows Forms page that shows a group of HART communication fields and serves both as a hosted
 * view and as a step of an easy-setup wizard. The host first calls Init with its IDtm object. Init
 * fetches the always-view that supplies icons, images and strings, then registers this control as
 * a view. It then gets the applet item manager, registers the hidden item handler with it and
 * starts the form. SetAppletItemManagRef separately builds the items collection that NotifyChanged
 * and PrepareToRelease read. A Next click in the wizard commits pending edits. PrepareToRelease
 * optionally closes the ActiveX page, then runs Cleanup, which unregisters everything and clears
 * the shared references that the resource and audit methods depend on.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Security;
using Microsoft.Win32;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using DRAVEVIO.DTM500.Library;

namespace AWT210DTM
{
    /// <summary>
    /// This class shows information group on view element.
    /// </summary>
    public class EasySetupCommunication : UserControl, IResource, IView, Jigfdt.Fdt100.IDtmActiveXControl
    {
        #region Private Variables

        /// <summary>
        /// This component name tags both the trace message in Init and the error report in Cleanup.
        /// </summary>
        private const string STR_COMPONENT_NAME = "EasySetupEC";     

        /// <summary>
        /// Creating a CultureInfo instance with LCID=1033 which signifies the language as English.
        /// </summary>
        internal System.Globalization.CultureInfo ObjCurrentCulture = new System.Globalization.CultureInfo(1033);
        /// <summary>
        /// Set only at the end of a Cleanup run that completes, so later calls to Cleanup return at
        /// once.
        /// </summary>
        private bool _blnDisposed;
        private bool _blnInNext;
        private bool _isLaunchedfromEasySetup;
        private uint _mEasurementeCconcSolution;
        private uint _measurementTeanalyzerTypeEc;
        /// <summary>
        /// Supplies every icon, image and string that the IResource getters hand out. It is null
        /// before Init and after Cleanup.
        /// </summary>
        private AWT210SAV.IAlwaysView _objAlwaysView;
        /// <summary>
        /// Assigned only after the host accepts the view registration. It is then used to register
        /// the item handler and to start the form.
        /// </summary>
        private IAppletItemManager _objAppManager;
        /// <summary>
        /// Left null until Cleanup catches an error, then filled from the shared dialog instance.
        /// </summary>
        private IDlg _objDlg = null;
        /// <summary>
        /// Created by SetAppletItemManagRef and disposed and cleared by Cleanup.
        /// </summary>
        private DTGSVItems _objDtgItems;
        /// <summary>
        /// The IDtm passed to Init, cast to the host callback. It is null if the cast fails or
        /// after Cleanup.
        /// </summary>
        private IFDTManagerCallback _objFDTManagerRef;
        /// <summary>
        /// Holds this control. It is passed by ref to the registration and start calls, so the host
        /// may replace the reference those calls see.
        /// </summary>
        private IView _objIView;
        /// <summary>
        /// Handed to CloseActivex on release. It is null until Init succeeds.
        /// </summary>
        private string _strInvokeID;
        private GroupBox grpCommunication1;
        private DTGLabelTextUnit txtDeviceAddress1;
        private DTGLabelTextUnit txtHARTTag1;
        private DTGLabelTextUnit txtHARTDescriptor1;
        private DTGLabelTextUnit txtHARTLongTag1;
        private DTGLabelTextUnit txtMessage1;
        private DTGLabelTextUnit txtManufID1;
        private DTGLabelTextUnit txtDeviceID1;
        /// <summary>
        /// A hidden handler that is registered in Init, asked to commit edits on a wizard Next and
        /// unregistered in Cleanup.
        /// </summary>
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private DTGLabelTextUnit dtgLabelTextUnit1;
        /// <summary>
        /// Nothing is added to this container during layout, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion Private Variables

        #region Constructor

        /// <summary>
        /// Only builds the controls. No host wiring happens until Init runs.
        /// </summary>
        public EasySetupCommunication()
        {
            InitializeComponent();
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// This interface function is used by real class to initialize the variables.
        /// </summary>
        /// <param name="invokeId">string</param>
        /// <param name="functionCall">string</param>
        /// <param name="dtm">Holds the reference of IDtm</param>
        /// <returns>bool</returns>
        public bool Init(string invokeId, string functionCall, Jigfdt.Fdt100.IDtm dtm)
        {
            try
            {
                // If dtm does not implement IFDTManagerCallback, _objAppManager stays null. The
                // calls below then throw NullReferenceException, which the catch turns into a
                // false return.
                _objFDTManagerRef = dtm as IFDTManagerCallback;
                // When the cast fails, both guarded blocks are skipped and _objAlwaysView stays
                // null, so the resource getters keep returning null.
                if (_objFDTManagerRef != null)
                {
                    //To get reference to the StartAlways View  
                    IDTMStartAlwaysCallback objStartAlwaysRef = _objFDTManagerRef.FetchStartAlwaysView();
                    // A direct cast passes a null through. A non-null object that lacks the
                    // interface throws InvalidCastException, which the catch below does not
                    // handle.
                    _objAlwaysView = (AWT210SAV.IAlwaysView)objStartAlwaysRef;
                }
                // This must be assigned before registration because the reference is passed by
                // ref.
                _objIView = this;
                if (_objFDTManagerRef != null)
                {
                    // The view must be registered with the host before the applet item manager is
                    // fetched. A refused registration is traced and ends Init with false, leaving
                    // _objAppManager unset.
                    bool blnRegistered = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
                    if (!blnRegistered)
                    {
                        DTGDebuggerHelper.GetInstance.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Information, "Returning since not registered.");
                        return false;
                    }

                    // This is fetched only after a successful registration, because the early
                    // return above skips it.
                    _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
                }

                //! Register
                dtgCtrlItemHandler1.Register(_objAppManager, this);

                // The form name passed here is the namespace-qualified class name, so renaming or
                // moving the class means updating this string too. Any status other than OK makes
                // Init fail before _strInvokeID is stored.
                GeneralCodes status = _objAppManager.fncStartFormbyRef(ref _objIView, "AWT210DTM.EasySetupCommunication");
                if (status != GeneralCodes.OK)
                    return false;
                // The invoke ID is stored only after every earlier step succeeds. PrepareToRelease
                // passes it to CloseActivex, so a failed Init leaves it null.
                _strInvokeID = invokeId;
                return true;
            }
            catch (NullReferenceException)
            {
                // Only null-reference failures become a false result. Any other exception reaches
                // the caller of Init.
                return false;
            }   
        }

        /// <summary>
        /// This interface function is used by real class to prepare itself to unregister.
        /// </summary>
        /// <returns>bool</returns>
        public bool PrepareToRelease()
        {
            // The ActiveX page is closed only when the easy-setup wizard flagged this view. The
            // view is then torn down in every case.
            if (_isLaunchedfromEasySetup)
                _objDtgItems.CloseActivex(_strInvokeID);
            // Cleanup reports its own errors, so the true result does not show whether teardown
            // finished.
            Cleanup();
            // Always true, so the host cannot tell from this value that cleanup failed.
            return true;
        }

        #region Interface Methods

        /// <summary>
        /// This method loads icon from the resource
        /// </summary>
        /// <param name="resourceId">string</param>
        /// <returns>Icon</returns>
        Icon IResource.GetIconFromResource(string resourceId)
        {
            // The resource getters return null until Init has obtained the always-view, and again
            // after Cleanup clears it.
            if (_objAlwaysView == null)
                return null;
            // A null from the always-view is returned as is. An object of another type makes this
            // cast throw.
            return (Icon)_objAlwaysView.LoadResIcon(resourceId);
        }

        /// <summary>
        /// This method loads image from the resource
        /// </summary>
        /// <param name="resourceId">string</param>
        /// <returns>Image</returns>
        Image IResource.GetImageFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
                return null;
            // Same guard and cast rule as the icon getter, applied to images.
            return (Image)_objAlwaysView.LoadResImage(resourceId);
        }

        /// <summary>
        /// This method returns string
        /// </summary>
        /// <param name="resourceId">string</param>
        /// <returns>string</returns>
        string IResource.GetTextFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
                return null;
            // The string is returned without a cast, so any null from the always-view passes
            // straight to the caller.
            return _objAlwaysView.LoadResString(resourceId);
        }

        /// <summary>
        /// This method update the bool variable of view to true if it is launched from easy setup
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
            // The flag only ever goes to true. It decides whether PrepareToRelease closes the
            // ActiveX page.
            _isLaunchedfromEasySetup = true;
        }

        /// <summary>
        /// isLaunchedfromMDI = hosted
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set
            {
                if (value)
                {
                    //! nothing
                }
            }
        }

        /// <summary>
        /// This method handles the preparation to 'NEXT' click in easy setup wizard  
        /// </summary>
        /// <param name="nextControlIndex">int</param>
        /// <param name="isLastControl">bool</param>
        /// <param name="isError">bool</param>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
            //! Commit data changes
            dtgCtrlItemHandler1.CommitDataChanges();
            // Edits are committed before the wizard moves on. This page always reports itself as
            // the last one and leaves nextControlIndex and isError untouched.
            isLastControl = true;
        }

        /// <summary>
        /// This helps in audit trail
        /// </summary>
        /// <param name="parameterName">string</param>
        /// <param name="changedFrom"> string</param>
        /// <param name="changedTo">string</param>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // After Cleanup this reference is null, so audit events must arrive before the view is
            // released.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {

        }
        #endregion Interface Methods

        #region IView Interface

        /// <summary>
        /// This interface function destroys itself.
        /// </summary>
        /// <returns>ViewResult</returns>
        public ViewResult Destroy()
        {
            // Reports success without releasing anything. Teardown happens only through
            // PrepareToRelease.
            return ViewResult.OK;
        }

        /// <summary>
        /// This interface function hides the view.
        /// </summary>
        /// <returns>ViewResult</returns>
        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// This interface function is used by the framework need to notify the view that one of the items are updated.
        /// </summary>
        /// <param name="lAppletItemHandle">int</param>
        /// <param name="bShadowValue">bool</param>
        /// <param name="lStateInfo">int</param>
        /// <param name="lUserlong">int</param>
        /// <returns>ViewResult</returns>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Notifications that carry the in-service-mode bit are ignored. Every path returns OK,
            // so the host never sees a failure from this view.
            if ((lStateInfo & (int)StateInfo.Ignore) > 0)
                return ViewResult.OK;

            // Looks up the item by its handle in the collection built by SetAppletItemManagRef. If
            // that call has not happened, this line throws.
            DTGSVItem objDtgsvItem = _objDtgItems.GetItemByHandle(lAppletItemHandle);
            if (objDtgsvItem == null || objDtgsvItem.ItemName == null)
                return ViewResult.OK;
            return ViewResult.OK;
        }

        /// <summary>
        /// This interface function is used to intilize the Items object.
        /// </summary>
        /// <param name="lViewHandle">int</param>
        /// <param name="clsAppletItemManager">IAppletItemManager</param>
        /// <returns>ViewResult</returns>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // The items collection is built here, not in Init. NotifyChanged and PrepareToRelease
            // dereference it, so they rely on the host calling this first.
            _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            // Each call replaces the collection without disposing the earlier one.
            return ViewResult.OK;
        }

        /// <summary>
        /// This interface function shows the view.
        /// </summary>
        /// <returns>ViewResult</returns>
        public ViewResult Show()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// This method cleans & releases the all the resources used.
        /// </summary>
        private void Cleanup()
        {
            // Each step runs only if its object is still present, so a rerun after an interrupted
            // pass does not repeat the steps that already cleared their fields.
            try
            {
                //! If already disposed we don't need
                if (_blnDisposed)
                    return;

                //! UnRegister
                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.UnRegister();

                if (_objDtgItems != null)
                {
                    // The view is unregistered through the manager the collection was built with,
                    // not through _objAppManager. It is unregistered before the collection is
                    // disposed and dropped.
                    _objDtgItems.AppletItemManager.fncUnRegisterView(this);
                    _objDtgItems.Dispose();
                    _objDtgItems = null;
                }
                // Clearing these makes later resource lookups return null. A later audit event
                // would dereference the cleared host reference.
                _objFDTManagerRef = null;
                _objAlwaysView = null;
                // With the handler cleared, a repeat Cleanup skips UnRegister even if the disposed
                // flag was never set.
                dtgCtrlItemHandler1 = null;
                // This flag is set only when every step above succeeds. After a
                // NullReferenceException it stays false, so a later call runs the cleanup again.
                _blnDisposed = true;
            }
            catch (NullReferenceException exp)
            {
                // The dialog instance is fetched lazily, only when an error has to be reported.
                if (_objDlg == null)
                    _objDlg = Dlg.GetInstance;
                // The report joins the exception message and its stack trace and marks it as a
                // fatal error. The exception is then swallowed, so PrepareToRelease still
                // completes.
                _objDlg.DTGErrorMsg(STR_COMPONENT_NAME, SeverityLevel.FatalError, exp.Message + exp.StackTrace);
            }
        }

        #endregion IView Interface

        #region other

        /// <summary>
        /// Disposal does not call Cleanup, so the host has to call PrepareToRelease to unregister
        /// the view and release the items.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. Host registrations stay in place
            // unless Cleanup has run.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Lets the base control dispose its child controls and window.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a 624 by 261 group box at (18, 18) holding seven label-text-unit fields. Each
        /// field is 552 by 20 with the label at 0, the text at 180 and the unit at 536. Rows are
        /// spaced 29 pixels apart, from y = 20 for the device address to y = 20 + 6 × 29 = 194 for
        /// the device ID. The response preambles row sits 26 pixels lower, at 220, and is the only
        /// read-only field. The item handler is added to the form but hidden, and the page's Tag is
        /// set to "Communication".
        /// </summary>
        private void InitializeComponent()
        {
            this.grpCommunication1 = new System.Windows.Forms.GroupBox();
            this.dtgLabelTextUnit1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtDeviceAddress1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtHARTTag1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtHARTDescriptor1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtHARTLongTag1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtMessage1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtManufID1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtDeviceID1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.grpCommunication1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpCommunication1
            // 
            this.grpCommunication1.Controls.Add(this.dtgLabelTextUnit1);
            this.grpCommunication1.Controls.Add(this.txtDeviceAddress1);
            this.grpCommunication1.Controls.Add(this.txtHARTTag1);
            this.grpCommunication1.Controls.Add(this.txtHARTDescriptor1);
            this.grpCommunication1.Controls.Add(this.txtHARTLongTag1);
            this.grpCommunication1.Controls.Add(this.txtMessage1);
            this.grpCommunication1.Controls.Add(this.txtManufID1);
            this.grpCommunication1.Controls.Add(this.txtDeviceID1);
            this.grpCommunication1.Location = new System.Drawing.Point(18, 18);
            this.grpCommunication1.Name = "grpCommunication1";
            this.grpCommunication1.Size = new System.Drawing.Size(624, 261);
            this.grpCommunication1.TabIndex = 1;
            this.grpCommunication1.TabStop = false;
            this.grpCommunication1.Text = "Communication";
            // 
            // dtgLabelTextUnit1
            // 
            this.dtgLabelTextUnit1.AcceptsReturn = false;
            this.dtgLabelTextUnit1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit1.AutoSize = true;
            this.dtgLabelTextUnit1.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit1.CaptionLabel = "Response Preambles";
            this.dtgLabelTextUnit1.CaptionUnit = "";
            this.dtgLabelTextUnit1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit1.CycleTimeText = ((short)(0));
            this.dtgLabelTextUnit1.CycleTimeUnit = ((short)(0));
            this.dtgLabelTextUnit1.HideSelection = true;
            this.dtgLabelTextUnit1.LabelTextId = "Response Preambles";
            this.dtgLabelTextUnit1.LeftLabel = 0;
            this.dtgLabelTextUnit1.LeftText = 180;
            this.dtgLabelTextUnit1.LeftUnit = 536;
            this.dtgLabelTextUnit1.Lines = new string[0];
            this.dtgLabelTextUnit1.Location = new System.Drawing.Point(8, 220);
            this.dtgLabelTextUnit1.MaxLength = 32767;
            this.dtgLabelTextUnit1.MaxLimt = "";
            this.dtgLabelTextUnit1.MinLimt = "";
            this.dtgLabelTextUnit1.Multiline = false;
            this.dtgLabelTextUnit1.Name = "dtgLabelTextUnit1";
            this.dtgLabelTextUnit1.ObjectNameDispVal = "";
            this.dtgLabelTextUnit1.ObjectNameText = "Hart_numberRespPream";
            this.dtgLabelTextUnit1.ObjectNameUnit = "";
            this.dtgLabelTextUnit1.PasswordChar = '\0';
            this.dtgLabelTextUnit1.ReadOnly = true;
            this.dtgLabelTextUnit1.RegisterStatusText = false;
            this.dtgLabelTextUnit1.RegisterStatusUnit = false;
            this.dtgLabelTextUnit1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.dtgLabelTextUnit1.SetPrecision = -1;
            this.dtgLabelTextUnit1.ShowIcon = true;
            this.dtgLabelTextUnit1.Size = new System.Drawing.Size(552, 20);
            this.dtgLabelTextUnit1.SuppressResize = true;
            this.dtgLabelTextUnit1.TabIndex = 8;
            this.dtgLabelTextUnit1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.dtgLabelTextUnit1.TextWidth = 350;
            this.dtgLabelTextUnit1.ToolTipIcon = null;
            this.dtgLabelTextUnit1.ToolTipText = "The Resp. Preamble (response preamble) parameter determines the number of communi" +
    "cation preamble bytes sent in the response message from the transmitter.";
            this.dtgLabelTextUnit1.UnitTextId = "";
            this.dtgLabelTextUnit1.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit1.VisibleLabel = true;
            this.dtgLabelTextUnit1.VisibleUnit = true;
            this.dtgLabelTextUnit1.WidthLabel = 150;
            this.dtgLabelTextUnit1.WidthUnit = 15;
            this.dtgLabelTextUnit1.WordWrap = true;
            // 
            // txtDeviceAddress1
            // 
            this.txtDeviceAddress1.AcceptsReturn = false;
            this.txtDeviceAddress1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDeviceAddress1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDeviceAddress1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtDeviceAddress1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtDeviceAddress1.AutoSize = true;
            this.txtDeviceAddress1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtDeviceAddress1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtDeviceAddress1.CaptionLabel = "Device Address";
            this.txtDeviceAddress1.CaptionUnit = "";
            this.txtDeviceAddress1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtDeviceAddress1.CycleTimeText = ((short)(0));
            this.txtDeviceAddress1.CycleTimeUnit = ((short)(0));
            this.txtDeviceAddress1.HideSelection = true;
            this.txtDeviceAddress1.LabelTextId = "DEVICE_ADDRESS";
            this.txtDeviceAddress1.LeftLabel = 0;
            this.txtDeviceAddress1.LeftText = 180;
            this.txtDeviceAddress1.LeftUnit = 536;
            this.txtDeviceAddress1.Lines = new string[0];
            this.txtDeviceAddress1.Location = new System.Drawing.Point(8, 20);
            this.txtDeviceAddress1.MaxLength = 32767;
            this.txtDeviceAddress1.MaxLimt = "";
            this.txtDeviceAddress1.MinLimt = "";
            this.txtDeviceAddress1.Multiline = false;
            this.txtDeviceAddress1.Name = "txtDeviceAddress1";
            this.txtDeviceAddress1.ObjectNameDispVal = "";
            this.txtDeviceAddress1.ObjectNameText = "Hart_pollAddr";
            this.txtDeviceAddress1.ObjectNameUnit = "";
            this.txtDeviceAddress1.PasswordChar = '\0';
            this.txtDeviceAddress1.ReadOnly = false;
            this.txtDeviceAddress1.RegisterStatusText = false;
            this.txtDeviceAddress1.RegisterStatusUnit = false;
            this.txtDeviceAddress1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDeviceAddress1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtDeviceAddress1.SetPrecision = -1;
            this.txtDeviceAddress1.ShowIcon = true;
            this.txtDeviceAddress1.Size = new System.Drawing.Size(552, 20);
            this.txtDeviceAddress1.SuppressResize = true;
            this.txtDeviceAddress1.TabIndex = 0;
            this.txtDeviceAddress1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtDeviceAddress1.TextWidth = 350;
            this.txtDeviceAddress1.ToolTipIcon = null;
            this.txtDeviceAddress1.ToolTipText = "The device address or  poll address is used by a HART communication master to co" +
    "mmunicate with a HART device.";
            this.txtDeviceAddress1.UnitTextId = "";
            this.txtDeviceAddress1.UseSystemPasswordChar = false;
            this.txtDeviceAddress1.VisibleLabel = true;
            this.txtDeviceAddress1.VisibleUnit = true;
            this.txtDeviceAddress1.WidthLabel = 150;
            this.txtDeviceAddress1.WidthUnit = 15;
            this.txtDeviceAddress1.WordWrap = true;
            // 
            // txtHARTTag1
            // 
            this.txtHARTTag1.AcceptsReturn = false;
            this.txtHARTTag1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtHARTTag1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtHARTTag1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtHARTTag1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtHARTTag1.AutoSize = true;
            this.txtHARTTag1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtHARTTag1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtHARTTag1.CaptionLabel = "HART Tag";
            this.txtHARTTag1.CaptionUnit = "";
            this.txtHARTTag1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtHARTTag1.CycleTimeText = ((short)(0));
            this.txtHARTTag1.CycleTimeUnit = ((short)(0));
            this.txtHARTTag1.HideSelection = true;
            this.txtHARTTag1.LabelTextId = "HART_TAG";
            this.txtHARTTag1.LeftLabel = 0;
            this.txtHARTTag1.LeftText = 180;
            this.txtHARTTag1.LeftUnit = 536;
            this.txtHARTTag1.Lines = new string[0];
            this.txtHARTTag1.Location = new System.Drawing.Point(8, 49);
            this.txtHARTTag1.MaxLength = 32767;
            this.txtHARTTag1.MaxLimt = "";
            this.txtHARTTag1.MinLimt = "";
            this.txtHARTTag1.Multiline = false;
            this.txtHARTTag1.Name = "txtHARTTag1";
            this.txtHARTTag1.ObjectNameDispVal = "";
            this.txtHARTTag1.ObjectNameText = "hart_tag";
            this.txtHARTTag1.ObjectNameUnit = "";
            this.txtHARTTag1.PasswordChar = '\0';
            this.txtHARTTag1.ReadOnly = false;
            this.txtHARTTag1.RegisterStatusText = false;
            this.txtHARTTag1.RegisterStatusUnit = false;
            this.txtHARTTag1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtHARTTag1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtHARTTag1.SetPrecision = -1;
            this.txtHARTTag1.ShowIcon = true;
            this.txtHARTTag1.Size = new System.Drawing.Size(552, 20);
            this.txtHARTTag1.SuppressResize = true;
            this.txtHARTTag1.TabIndex = 1;
            this.txtHARTTag1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtHARTTag1.TextWidth = 350;
            this.txtHARTTag1.ToolTipIcon = null;
            this.txtHARTTag1.ToolTipText = "A configurable 8-character HART tag used for identification.";
            this.txtHARTTag1.UnitTextId = "";
            this.txtHARTTag1.UseSystemPasswordChar = false;
            this.txtHARTTag1.VisibleLabel = true;
            this.txtHARTTag1.VisibleUnit = true;
            this.txtHARTTag1.WidthLabel = 150;
            this.txtHARTTag1.WidthUnit = 15;
            this.txtHARTTag1.WordWrap = true;
            // 
            // txtHARTDescriptor1
            // 
            this.txtHARTDescriptor1.AcceptsReturn = false;
            this.txtHARTDescriptor1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtHARTDescriptor1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtHARTDescriptor1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtHARTDescriptor1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtHARTDescriptor1.AutoSize = true;
            this.txtHARTDescriptor1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtHARTDescriptor1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtHARTDescriptor1.CaptionLabel = "HART Descriptor";
            this.txtHARTDescriptor1.CaptionUnit = "";
            this.txtHARTDescriptor1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtHARTDescriptor1.CycleTimeText = ((short)(0));
            this.txtHARTDescriptor1.CycleTimeUnit = ((short)(0));
            this.txtHARTDescriptor1.HideSelection = true;
            this.txtHARTDescriptor1.LabelTextId = "HART_DESCRIPTOR";
            this.txtHARTDescriptor1.LeftLabel = 0;
            this.txtHARTDescriptor1.LeftText = 180;
            this.txtHARTDescriptor1.LeftUnit = 536;
            this.txtHARTDescriptor1.Lines = new string[0];
            this.txtHARTDescriptor1.Location = new System.Drawing.Point(8, 78);
            this.txtHARTDescriptor1.MaxLength = 32767;
            this.txtHARTDescriptor1.MaxLimt = "";
            this.txtHARTDescriptor1.MinLimt = "";
            this.txtHARTDescriptor1.Multiline = false;
            this.txtHARTDescriptor1.Name = "txtHARTDescriptor1";
            this.txtHARTDescriptor1.ObjectNameDispVal = "";
            this.txtHARTDescriptor1.ObjectNameText = "Hart_descriptor";
            this.txtHARTDescriptor1.ObjectNameUnit = "";
            this.txtHARTDescriptor1.PasswordChar = '\0';
            this.txtHARTDescriptor1.ReadOnly = false;
            this.txtHARTDescriptor1.RegisterStatusText = false;
            this.txtHARTDescriptor1.RegisterStatusUnit = false;
            this.txtHARTDescriptor1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtHARTDescriptor1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtHARTDescriptor1.SetPrecision = -1;
            this.txtHARTDescriptor1.ShowIcon = true;
            this.txtHARTDescriptor1.Size = new System.Drawing.Size(552, 20);
            this.txtHARTDescriptor1.SuppressResize = true;
            this.txtHARTDescriptor1.TabIndex = 2;
            this.txtHARTDescriptor1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtHARTDescriptor1.TextWidth = 350;
            this.txtHARTDescriptor1.ToolTipIcon = null;
            this.txtHARTDescriptor1.ToolTipText = "HART descriptor";
            this.txtHARTDescriptor1.UnitTextId = "";
            this.txtHARTDescriptor1.UseSystemPasswordChar = false;
            this.txtHARTDescriptor1.VisibleLabel = true;
            this.txtHARTDescriptor1.VisibleUnit = true;
            this.txtHARTDescriptor1.WidthLabel = 150;
            this.txtHARTDescriptor1.WidthUnit = 15;
            this.txtHARTDescriptor1.WordWrap = true;
            // 
            // txtHARTLongTag1
            // 
            this.txtHARTLongTag1.AcceptsReturn = false;
            this.txtHARTLongTag1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtHARTLongTag1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtHARTLongTag1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtHARTLongTag1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtHARTLongTag1.AutoSize = true;
            this.txtHARTLongTag1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtHARTLongTag1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtHARTLongTag1.CaptionLabel = "HART Long Tag";
            this.txtHARTLongTag1.CaptionUnit = "";
            this.txtHARTLongTag1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtHARTLongTag1.CycleTimeText = ((short)(0));
            this.txtHARTLongTag1.CycleTimeUnit = ((short)(0));
            this.txtHARTLongTag1.HideSelection = true;
            this.txtHARTLongTag1.LabelTextId = "HART_LONG_TAG";
            this.txtHARTLongTag1.LeftLabel = 0;
            this.txtHARTLongTag1.LeftText = 180;
            this.txtHARTLongTag1.LeftUnit = 536;
            this.txtHARTLongTag1.Lines = new string[0];
            this.txtHARTLongTag1.Location = new System.Drawing.Point(8, 107);
            this.txtHARTLongTag1.MaxLength = 32767;
            this.txtHARTLongTag1.MaxLimt = "";
            this.txtHARTLongTag1.MinLimt = "";
            this.txtHARTLongTag1.Multiline = false;
            this.txtHARTLongTag1.Name = "txtHARTLongTag1";
            this.txtHARTLongTag1.ObjectNameDispVal = "";
            this.txtHARTLongTag1.ObjectNameText = "Hart_longTag";
            this.txtHARTLongTag1.ObjectNameUnit = "";
            this.txtHARTLongTag1.PasswordChar = '\0';
            this.txtHARTLongTag1.ReadOnly = false;
            this.txtHARTLongTag1.RegisterStatusText = false;
            this.txtHARTLongTag1.RegisterStatusUnit = false;
            this.txtHARTLongTag1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtHARTLongTag1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtHARTLongTag1.SetPrecision = -1;
            this.txtHARTLongTag1.ShowIcon = true;
            this.txtHARTLongTag1.Size = new System.Drawing.Size(552, 20);
            this.txtHARTLongTag1.SuppressResize = true;
            this.txtHARTLongTag1.TabIndex = 3;
            this.txtHARTLongTag1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtHARTLongTag1.TextWidth = 350;
            this.txtHARTLongTag1.ToolTipIcon = null;
            this.txtHARTLongTag1.ToolTipText = "HART long tag.";
            this.txtHARTLongTag1.UnitTextId = "";
            this.txtHARTLongTag1.UseSystemPasswordChar = false;
            this.txtHARTLongTag1.VisibleLabel = true;
            this.txtHARTLongTag1.VisibleUnit = true;
            this.txtHARTLongTag1.WidthLabel = 150;
            this.txtHARTLongTag1.WidthUnit = 15;
            this.txtHARTLongTag1.WordWrap = true;
            // 
            // txtMessage1
            // 
            this.txtMessage1.AcceptsReturn = false;
            this.txtMessage1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtMessage1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtMessage1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtMessage1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtMessage1.AutoSize = true;
            this.txtMessage1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtMessage1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtMessage1.CaptionLabel = "Message";
            this.txtMessage1.CaptionUnit = "";
            this.txtMessage1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtMessage1.CycleTimeText = ((short)(0));
            this.txtMessage1.CycleTimeUnit = ((short)(0));
            this.txtMessage1.HideSelection = true;
            this.txtMessage1.LabelTextId = "MESSAGE";
            this.txtMessage1.LeftLabel = 0;
            this.txtMessage1.LeftText = 180;
            this.txtMessage1.LeftUnit = 536;
            this.txtMessage1.Lines = new string[0];
            this.txtMessage1.Location = new System.Drawing.Point(8, 136);
            this.txtMessage1.MaxLength = 32767;
            this.txtMessage1.MaxLimt = "";
            this.txtMessage1.MinLimt = "";
            this.txtMessage1.Multiline = false;
            this.txtMessage1.Name = "txtMessage1";
            this.txtMessage1.ObjectNameDispVal = "";
            this.txtMessage1.ObjectNameText = "Hart_deviceMessage";
            this.txtMessage1.ObjectNameUnit = "";
            this.txtMessage1.PasswordChar = '\0';
            this.txtMessage1.ReadOnly = false;
            this.txtMessage1.RegisterStatusText = false;
            this.txtMessage1.RegisterStatusUnit = false;
            this.txtMessage1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMessage1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtMessage1.SetPrecision = -1;
            this.txtMessage1.ShowIcon = true;
            this.txtMessage1.Size = new System.Drawing.Size(552, 20);
            this.txtMessage1.SuppressResize = true;
            this.txtMessage1.TabIndex = 4;
            this.txtMessage1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtMessage1.TextWidth = 350;
            this.txtMessage1.ToolTipIcon = null;
            this.txtMessage1.ToolTipText = "HART device message.";
            this.txtMessage1.UnitTextId = "";
            this.txtMessage1.UseSystemPasswordChar = false;
            this.txtMessage1.VisibleLabel = true;
            this.txtMessage1.VisibleUnit = true;
            this.txtMessage1.WidthLabel = 150;
            this.txtMessage1.WidthUnit = 15;
            this.txtMessage1.WordWrap = true;
            // 
            // txtManufID1
            // 
            this.txtManufID1.AcceptsReturn = false;
            this.txtManufID1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtManufID1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtManufID1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtManufID1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtManufID1.AutoSize = true;
            this.txtManufID1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtManufID1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtManufID1.CaptionLabel = "Manuf. ID";
            this.txtManufID1.CaptionUnit = "";
            this.txtManufID1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtManufID1.CycleTimeText = ((short)(0));
            this.txtManufID1.CycleTimeUnit = ((short)(0));
            this.txtManufID1.HideSelection = true;
            this.txtManufID1.LabelTextId = "MANUF_ID";
            this.txtManufID1.LeftLabel = 0;
            this.txtManufID1.LeftText = 180;
            this.txtManufID1.LeftUnit = 536;
            this.txtManufID1.Lines = new string[0];
            this.txtManufID1.Location = new System.Drawing.Point(8, 165);
            this.txtManufID1.MaxLength = 32767;
            this.txtManufID1.MaxLimt = "";
            this.txtManufID1.MinLimt = "";
            this.txtManufID1.Multiline = false;
            this.txtManufID1.Name = "txtManufID1";
            this.txtManufID1.ObjectNameDispVal = "";
            this.txtManufID1.ObjectNameText = "Hart_mfrId";
            this.txtManufID1.ObjectNameUnit = "";
            this.txtManufID1.PasswordChar = '\0';
            this.txtManufID1.ReadOnly = false;
            this.txtManufID1.RegisterStatusText = false;
            this.txtManufID1.RegisterStatusUnit = false;
            this.txtManufID1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtManufID1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtManufID1.SetPrecision = -1;
            this.txtManufID1.ShowIcon = true;
            this.txtManufID1.Size = new System.Drawing.Size(552, 20);
            this.txtManufID1.SuppressResize = true;
            this.txtManufID1.TabIndex = 5;
            this.txtManufID1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtManufID1.TextWidth = 350;
            this.txtManufID1.ToolTipIcon = null;
            this.txtManufID1.ToolTipText = "HART manufacture identification code.";
            this.txtManufID1.UnitTextId = "";
            this.txtManufID1.UseSystemPasswordChar = false;
            this.txtManufID1.VisibleLabel = true;
            this.txtManufID1.VisibleUnit = true;
            this.txtManufID1.WidthLabel = 150;
            this.txtManufID1.WidthUnit = 15;
            this.txtManufID1.WordWrap = true;
            // 
            // txtDeviceID1
            // 
            this.txtDeviceID1.AcceptsReturn = false;
            this.txtDeviceID1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDeviceID1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDeviceID1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtDeviceID1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtDeviceID1.AutoSize = true;
            this.txtDeviceID1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtDeviceID1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtDeviceID1.CaptionLabel = "Device ID";
            this.txtDeviceID1.CaptionUnit = "";
            this.txtDeviceID1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtDeviceID1.CycleTimeText = ((short)(0));
            this.txtDeviceID1.CycleTimeUnit = ((short)(0));
            this.txtDeviceID1.HideSelection = true;
            this.txtDeviceID1.LabelTextId = "DEVICE_ID";
            this.txtDeviceID1.LeftLabel = 0;
            this.txtDeviceID1.LeftText = 180;
            this.txtDeviceID1.LeftUnit = 536;
            this.txtDeviceID1.Lines = new string[0];
            this.txtDeviceID1.Location = new System.Drawing.Point(8, 194);
            this.txtDeviceID1.MaxLength = 32767;
            this.txtDeviceID1.MaxLimt = "";
            this.txtDeviceID1.MinLimt = "";
            this.txtDeviceID1.Multiline = false;
            this.txtDeviceID1.Name = "txtDeviceID1";
            this.txtDeviceID1.ObjectNameDispVal = "";
            this.txtDeviceID1.ObjectNameText = "Hart_mfrDeviceType_temp";
            this.txtDeviceID1.ObjectNameUnit = "";
            this.txtDeviceID1.PasswordChar = '\0';
            this.txtDeviceID1.ReadOnly = false;
            this.txtDeviceID1.RegisterStatusText = false;
            this.txtDeviceID1.RegisterStatusUnit = false;
            this.txtDeviceID1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDeviceID1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtDeviceID1.SetPrecision = -1;
            this.txtDeviceID1.ShowIcon = true;
            this.txtDeviceID1.Size = new System.Drawing.Size(552, 20);
            this.txtDeviceID1.SuppressResize = true;
            this.txtDeviceID1.TabIndex = 6;
            this.txtDeviceID1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtDeviceID1.TextWidth = 350;
            this.txtDeviceID1.ToolTipIcon = null;
            this.txtDeviceID1.ToolTipText = "Device ID number.";
            this.txtDeviceID1.UnitTextId = "";
            this.txtDeviceID1.UseSystemPasswordChar = false;
            this.txtDeviceID1.VisibleLabel = true;
            this.txtDeviceID1.VisibleUnit = true;
            this.txtDeviceID1.WidthLabel = 150;
            this.txtDeviceID1.WidthUnit = 15;
            this.txtDeviceID1.WordWrap = true;
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(352, 423);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(59, 35);
            this.dtgCtrlItemHandler1.TabIndex = 2;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // EasySetupCommunication
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Controls.Add(this.grpCommunication1);
            this.Name = "EasySetupCommunication";
            this.Size = new System.Drawing.Size(724, 519);
            this.Tag = "Communication";
            this.grpCommunication1.ResumeLayout(false);
            this.grpCommunication1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion other

        #endregion Methods
    }
}
