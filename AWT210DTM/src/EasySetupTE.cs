/*
 * Provides one page of an easy-setup wizard as a WinForms control that binds its designer controls
 * to device parameters through a host-supplied applet item manager. Init registers the view with
 * the host, fetches the manager, binds the controls and starts the form. SetAppletItemManagRef
 * builds the item set whose changes reach NotifyChanged, which caches the analyzer type and lets
 * SetRules show or hide the concentration controls. Pressing Next commits edits and rebuilds the
 * download sequence. PrepareToRelease closes the page and runs Cleanup, which unregisters from the
 * host and drops the host references once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using DRAVEVIO.DTM500.Library;

using Jigfdt.Fdt100;

using AWT210SAV;

namespace AWT210DTM
{
    /// <summary>
    /// The host talks to this page only through the three interfaces. The IResource members are
    /// implemented explicitly, so they are reachable only through an interface reference, such as
    /// the cast passed to the item handler in Init.
    /// </summary>
    public class EasySetupTE : UserControl, IView, IResource, IDtmActiveXControl
    {
        #region Fields

        /// <summary>
        /// This name is the component label in the trace message written when registration fails
        /// and in the error dialog shown by Cleanup.
        /// </summary>
        private const string STR_COMPONENT_NAME = "EasySetupEC";
        
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The flag becomes true only at the end of a Cleanup run that completes. If Cleanup
        /// catches a NullReferenceException part way, the flag stays false and a later call tries
        /// again.
        /// </summary>
        private bool _blnDisposed = false;
        /// <summary>
        /// When NextClickedinEasySetup is entered while this flag is already true, it clears the
        /// flag and returns without committing or rebuilding anything.
        /// </summary>
        private bool _blnInNext = false;
        /// <summary>
        /// IResource.IsLaunchedFromEasySetUp sets this flag and nothing resets it. PrepareToRelease
        /// reads it to decide whether to close the ActiveX.
        /// </summary>
        private bool _isLaunchedfromEasySetup = false;

        /// <summary>
        /// This holds the last analyzer type seen in NotifyChanged and decides which concentration
        /// controls are visible.
        /// </summary>
        private uint _measurementTeanalyzerTypeTe = 0;

        /// <summary>
        /// Init sets this from the host, and Cleanup clears it. The resource getters and the curve
        /// read and write handlers go through it.
        /// </summary>
        private IAlwaysView _objAlwaysView;
        /// <summary>
        /// Init sets this, and Cleanup does not clear it. Starting the form and rebuilding the
        /// download sequence both depend on it.
        /// </summary>
        private IAppletItemManager _objAppManager;
        private IDlg _objDlg;
        /// <summary>
        /// SetAppletItemManagRef creates this item set, NotifyChanged reads values from it, and
        /// Cleanup disposes it and sets it to null.
        /// </summary>
        private DTGSVItems _objDtgItems;
        /// <summary>
        /// This stays null when the dtm passed to Init does not implement the callback interface.
        /// </summary>
        private IFDTManagerCallback _objFDTManagerRef;
        /// <summary>
        /// The en-US number format is used for every value converted from the device.
        /// </summary>
        internal CultureInfo ObjCurrentCulture = new CultureInfo((int)1033);
        private IView _objIView;
        /// <summary>
        /// The id is passed back to CloseActivex in PrepareToRelease.
        /// </summary>
        private string _strInvokeID;
        /// <summary>
        /// The control owns this tooltip and releases it in Dispose. The hover handler sets its
        /// text.
        /// </summary>
        private readonly ToolTip _hoverToolTip = new ToolTip();


        #endregion Fields

        #region Constructors

        /// <summary>
        /// The import and hover handlers are wired inside InitializeComponent, and only the read
        /// and write handlers are added here.
        /// </summary>
        public EasySetupTE()
        {
            // The curve control is created in InitializeComponent, so the read and write events
            // can only be subscribed after it runs.
            InitializeComponent();

            userCurveUserDefTCCurve1.ReadUserCurve += userCurveUserDefTCCurve1_ReadUserCurve;
            userCurveUserDefTCCurve1.WriteUserCurve += userCurveUserDefTCCurve1_WriteUserCurve;
        }


        #endregion Constructors

        #region Methods
        /// <summary>
        /// Init returns true only when registration, binding and form start all succeed. Only
        /// NullReferenceException is caught, so any other exception from the host calls reaches the
        /// caller.
        /// </summary>
        public bool Init(string invokeId, string functionCall, Jigfdt.Fdt100.IDtm dtm)
        {
            try
            {
                // dtm may not implement IFDTManagerCallback. In that case the always-view and
                // applet manager stay null, the call to _objAppManager below throws, and the catch
                // returns false.
                _objFDTManagerRef = dtm as IFDTManagerCallback;
                if (_objFDTManagerRef != null)
                {
                    IDTMStartAlwaysCallback alwaysView = _objFDTManagerRef.FetchStartAlwaysView();
                    _objAlwaysView = (IAlwaysView)alwaysView;
                }
                _objIView = this;
                if (_objFDTManagerRef != null)
                {
                    // The view must be registered with the host before the applet item manager is
                    // fetched and the form is started. If registration fails, setup stops.
                    bool bResult = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
                    if (!bResult)
                    {
                        DTGDebuggerHelper.GetInstance.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, "Returning since not registered.");
                        return false;
                    }

                    _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
                }
                // The item handler binds the designer controls to their object names through the
                // applet manager. It also gets this page as the source of resources.
                dtgCtrlItemHandler1.Register(_objAppManager, (IResource)this);
                {

                    // The form is started under this class's full type name.
                    GeneralCodes ret = _objAppManager.fncStartFormbyRef(ref _objIView, "AWT210DTM.EasySetupTE");

                    if (ret != GeneralCodes.OK)
                        return false;

                    // The invoke id is stored only after a successful start. PrepareToRelease
                    // later uses it to close the ActiveX.
                    _strInvokeID = invokeId;
                }
                return true;


            }
            catch (NullReferenceException)
            {
                return false;
            }
        }

        /// <summary>
        /// CloseActivex must run before Cleanup, because Cleanup disposes _objDtgItems and sets it
        /// to null. The method returns true in every case that does not throw.
        /// </summary>
        public bool PrepareToRelease()
        {      
            // The ActiveX is closed only when the page was opened from the easy setup wizard.
            if(_isLaunchedfromEasySetup)
                _objDtgItems.CloseActivex(_strInvokeID);           
            Cleanup();
            return true;
        }

        #region IResource Members

        /// <summary>
        /// The cast throws InvalidCastException when the loaded resource is not an Icon. The image
        /// getter below follows the same rule for Image.
        /// </summary>
        System.Drawing.Icon IResource.GetIconFromResource(string resourceId)
        {
            // Before Init, or after Cleanup, no resources are available, and null is returned.
            if (_objAlwaysView == null)
                return null;

            return (System.Drawing.Icon)_objAlwaysView.LoadResIcon(resourceId);
        }


        System.Drawing.Image IResource.GetImageFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
                return null;

            return (System.Drawing.Image)_objAlwaysView.LoadResImage(resourceId);
        }

        string IResource.GetTextFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
                return null;

            return _objAlwaysView.LoadResString(resourceId);
        }

        /// <summary>
        /// This is a one-way switch. After any call, PrepareToRelease closes the ActiveX as well.
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
            _isLaunchedfromEasySetup = true;
        }

        bool IResource.IsLaunchedfromMDI
        {
            set
            {
                if (value == true) { }

            }
        }

        /// <summary>
        /// When the early return is taken, the three ref arguments keep the values the caller
        /// passed in.
        /// </summary>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
            // The flag is set only while a call runs, so every Next commits and rebuilds the
            // download records.
            if (_blnInNext)
            {
                _blnInNext = false;
                return;
            }
            _blnInNext = true;
            // Pending control edits are committed before the download sequence is rebuilt, so the
            // download uses the values just entered.
            dtgCtrlItemHandler1.CommitDataChanges();
            // This uses the sequence interface of the applet manager set in Init, so Next depends
            // on a successful Init.
            SetRecordsFoTE();
            // This hands the wizard the index of the page to show next. isError is never set here.
            nextControlIndex = 7;
            isLastControl = false;
            _blnInNext = false;


        }

        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // This throws if called before Init has set the manager reference, or after Cleanup
            // has cleared it.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
            
        }

        #endregion

        #region IView Interface Members

        public ViewResult Destroy()
        {
            return ViewResult.OK;
        }

        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// NotifyChanged returns OK on every path that does not throw. A change to any registered
        /// item other than the analyzer type still calls SetRules, which reapplies the cached
        /// value.
        /// </summary>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Notifications with bit 16 set in the state info are ignored, and the rules stay as
            // they were.
            if ((lStateInfo & 16) > 0)
                return ViewResult.OK;
            
            // The handle from the host is mapped back to an item that SetAppletItemManagRef
            // registered.
            DTGSVItem item = this._objDtgItems.GetItemByHandle(lAppletItemHandle);
            if (item == null || item.ItemName == null)
                return ViewResult.OK;

            switch (item.ItemName)
            {

                // For example, a current value of "117" parses to 117, which equals 0x75, so
                // SetRules shows the concentration controls. A value of "116" hides them.
                case "MeasurementTe_analyzerTypeTe":
                    // The fixed 1033 culture makes number parsing independent of the user's
                    // locale. Convert.ToUInt32 throws on text that is not a number, a negative
                    // value, or a value above uint.MaxValue.
                    _measurementTeanalyzerTypeTe = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("MeasurementTe_analyzerTypeTe"), ObjCurrentCulture.NumberFormat);
                    break;               
            }

            // Notifications can arrive off the UI thread. BeginInvoke queues SetRules on the
            // control's thread, because Visible must not be changed from another thread.
            if (this.InvokeRequired)
                this.BeginInvoke(new MethodInvoker(this.SetRules));
            else
                this.SetRules();

            return ViewResult.OK;
        }

        /// <summary>
        /// Register returns null when a registration fails. The method still returns OK, so the
        /// host is never told about the failure.
        /// </summary>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Each call replaces the item set. The items registered here are the only ones whose
            // changes reach NotifyChanged, and a failed registration is only logged.
            this._objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

            if (null == this._objDtgItems.Register(DataTypeId.Integer, "MeasurementTe_analyzerTypeTe", false, DTGSVItemType.Parameter))
                DebugTrace.LogError("Sensor Setup TE", "Failed to Register SVD Object MeasurementTe_analyzerTypeTe");
            if (null == this._objDtgItems.Register(DataTypeId.Integer, "MVMeasurement_tempCompType", false, DTGSVItemType.Parameter))
                DebugTrace.LogError("Sensor Setup TE", "Failed to Register SVD Object MVMeasurement_tempCompType");
            if (null == this._objDtgItems.Register(DataTypeId.Integer, "Hart_dummy_254", false, DTGSVItemType.Parameter))
                DebugTrace.LogError("Sensor Setup PH", "Failed to Register SVD Object MVMeasurement_tempCompType");
            return ViewResult.OK;
        }

        public ViewResult Show()
        {
            return ViewResult.OK;
        }

        #endregion
        #region Protected Methods

        /// <summary>
        /// The read and write handlers were subscribed in the constructor. Each one starts the
        /// named sequence with the flag argument set to true.
        /// </summary>
        void userCurveUserDefTCCurve1_WriteUserCurve(object sender, EventArgs e)
        {
            // The write and read buttons start their sequences through the always-view, so they
            // need Init to have succeeded first.
            _objAlwaysView.StartSequence("WriteUserCurve_Te", true);
        }

        void userCurveUserDefTCCurve1_ReadUserCurve(object sender, EventArgs e)
        {
            _objAlwaysView.StartSequence("ReadUserCurve_Te", true);

        }

        /// <summary>
        /// SetRules reads only the cached field and never the item set, so it can run later on the
        /// UI thread after NotifyChanged has queued it.
        /// </summary>
        private void SetRules()
        {
            // Only analyzer type 0x75 shows the concentration unit, curve name and user curve.
            // Every other value, including the initial 0, hides them.
            ConcUnit.Visible = _measurementTeanalyzerTypeTe == 0x75;
            ConcCurveName.Visible = _measurementTeanalyzerTypeTe == 0x75;
            userCurveUserDefTCCurve1.Visible = _measurementTeanalyzerTypeTe == 0x75;            
        }

        #endregion Protected Methods
        #region Private Methods

        /// <summary>
        /// The steps run in this order: detach the control binding, unregister the view, dispose
        /// the items, then drop the host references. _objAppManager and _objIView are left as they
        /// are.
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // The _blnDisposed flag makes cleanup run once. Repeated calls from
                // PrepareToRelease do nothing.
                if (_blnDisposed)
                    return;

                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.UnRegister();

                if (_objDtgItems != null)
                {
                    // The view is unregistered before the items are disposed, because
                    // unregistering goes through the item set's own manager.
                    _objDtgItems.AppletItemManager.fncUnRegisterView(this);
                    _objDtgItems.Dispose();
                    _objDtgItems = null;
                }


                _objFDTManagerRef = null;
                _objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                _blnDisposed = true;
            }
            catch (NullReferenceException ex)
            {
                // The dialog instance is fetched lazily, only when a failure has to be reported.
                if (_objDlg == null)
                    _objDlg = Dlg.GetInstance;
                // The exception is reported rather than thrown again, so PrepareToRelease still
                // returns true.
                _objDlg.DTGErrorMsg(STR_COMPONENT_NAME, SeverityLevel.Error, ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// The records go into the "EasySetup_Download" sequence under the write sequence type.
        /// </summary>
        private void SetRecordsFoTE()
        {

            ISequence objSeq = _objAppManager.GetISequenceInstance;

            //to remove the records in the Sequence(Sequence Name, Record Name[])
            List<string> outRemoveRecordName;
            // The sequence is rebuilt only when its current records could be read. All existing
            // records are removed first, so pressing Next again does not add them a second time.
            // If the read fails, the sequence is left unchanged.
            RecSeqStatus status = objSeq.GetAllRecordsOfSequence("EasySetup_Download", out outRemoveRecordName);
            if (status == RecSeqStatus.Success)
            {
                objSeq.RemoveRecordsOfSequence("EasySetup_Download", outRemoveRecordName);

                List<string> seqRecords = new List<string>();

                // Twelve records are added in the order listed here.
                seqRecords.Add("WriteConcUnits_Te_1037");
                seqRecords.Add("WriteManualTemp_Te_1041");
                seqRecords.Add("WriteTCType_Te_1040");
                seqRecords.Add("WritePVType_Te_1032");
                seqRecords.Add("WriteCellConstant_Te_1033");
                seqRecords.Add("WriteConcText_Te_1036");
                seqRecords.Add("WriteUserCurve_Te_1038");
                seqRecords.Add("WriteTagDescriptorDate_18");
                seqRecords.Add("WriteMessage_17");
                seqRecords.Add("WriteLongTag_22");
                seqRecords.Add("WriteNumberofResponsePreambles_59");
                seqRecords.Add("WritePollingAdress_6");
                //to Add the records in the Sequence

                objSeq.AddRecordsToSequence("EasySetup_Download", seqRecords, SequenceType.Write);
            }

        }

        private void userCurveUserDefTCCurve1_MouseHover(object sender, EventArgs e)
        {
            // SetToolTip replaces any earlier text registered for the curve control, so repeated
            // hovers keep one tip.
            _hoverToolTip.SetToolTip(this.userCurveUserDefTCCurve1, "Enables entry of 6-point conductivity / concentration " +
                                                            "curve for user-defined concentration calculation.");


        }
        /// <summary>
        /// InitializeComponent wires this handler to the curve control's import event. It shows
        /// fixed demonstration points and reads nothing from a database.
        /// </summary>
        private void userCurveUserDefTCCurve1_OnImportAndLoadfromDB(object sender, EventArgs e)
        {

            // The second outer slot is left null. Only the first slot is filled with six X/Y
            // pairs, where each X equals its Y, from 0 to 5.
            double[][][] sampleData = new double[2][][];
            int length = 6;
            sampleData[0] = new double[2][];
            sampleData[0][0] = new double[length];
            sampleData[0][1] = new double[length];

            //Assigning Demonstration data
            for (int index = 0; index < length; index++)
            {
                sampleData[0][0][index] = index;
                sampleData[0][1][index] = index;
            }

            // The control receives a pair of arrays, with the X row first and the Y row second.
            userCurveUserDefTCCurve1.DisplayUserCurve(sampleData[0]);
        }



        /// <summary>
        /// Dispose releases only the designer components and the tooltip. Host registrations are
        /// released through PrepareToRelease and Cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing)
            {
                _hoverToolTip.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SensorTypePV = new System.Windows.Forms.GroupBox();
            this.userCurveUserDefTCCurve1 = new DRAVEVIO.DTM500.Library.DTGUserCurveNew();
            this.ConcCurveName = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.MeasurementType = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.CellConstant = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.ConcUnit = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.TemperatureSensorCompensation = new System.Windows.Forms.GroupBox();
            this.TemperatureUnit = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.SensorTypePV.SuspendLayout();
            this.TemperatureSensorCompensation.SuspendLayout();
            this.SuspendLayout();
            // 
            // SensorTypePV
            // 
            this.SensorTypePV.Controls.Add(this.userCurveUserDefTCCurve1);
            this.SensorTypePV.Controls.Add(this.ConcCurveName);
            this.SensorTypePV.Controls.Add(this.MeasurementType);
            this.SensorTypePV.Controls.Add(this.CellConstant);
            this.SensorTypePV.Controls.Add(this.ConcUnit);
            this.SensorTypePV.Location = new System.Drawing.Point(8, 18);
            this.SensorTypePV.Name = "SensorTypePV";
            this.SensorTypePV.Size = new System.Drawing.Size(598, 560);
            this.SensorTypePV.TabIndex = 0;
            this.SensorTypePV.TabStop = false;
            this.SensorTypePV.Text = "Sensor Type & PV";
            // 
            // userCurveUserDefTCCurve1
            // 
            this.userCurveUserDefTCCurve1.CurveMode = DRAVEVIO.DTM500.Library.EnumCurveMode.Normal;
            this.userCurveUserDefTCCurve1.CurveReadyForDownload = true;
            this.userCurveUserDefTCCurve1.EnableReadCmdItem = false;
            this.userCurveUserDefTCCurve1.EnableWriteCmdItem = false;
            this.userCurveUserDefTCCurve1.FreeCurveStartupMode = DRAVEVIO.DTM500.Library.EnumFreeCurveStartupMode.Default;
            this.userCurveUserDefTCCurve1.HelpContextID = 0;
            this.userCurveUserDefTCCurve1.Location = new System.Drawing.Point(6, 143);
            this.userCurveUserDefTCCurve1.MaxNoOfRows = 6;
            this.userCurveUserDefTCCurve1.MaxNoOfRowsNeeded = true;
            this.userCurveUserDefTCCurve1.Name = "userCurveUserDefTCCurve1";
            this.userCurveUserDefTCCurve1.ObjectNameFixedCurves = "";
            this.userCurveUserDefTCCurve1.ObjectNamePointCount = "MeasurementTe_concUsrDefTableCount";
            this.userCurveUserDefTCCurve1.ObjectNameX = "MeasurementTe_concUsrDefTableX";
            this.userCurveUserDefTCCurve1.ObjectNameY = "MeasurementTe_concUsrDefTableY";
            this.userCurveUserDefTCCurve1.Size = new System.Drawing.Size(575, 390);
            this.userCurveUserDefTCCurve1.TabIndex = 7;
            this.userCurveUserDefTCCurve1.UserCurveCaptionID = "User Defined TE Curve";
            this.userCurveUserDefTCCurve1.VisibleReadWriteCmdItems = false;
            this.userCurveUserDefTCCurve1.X_AxisTitle = "X";
            this.userCurveUserDefTCCurve1.X_DuplicatesAllowed = false;
            this.userCurveUserDefTCCurve1.X_MaxValue = 100000;
            this.userCurveUserDefTCCurve1.X_MinValue = 0;
            this.userCurveUserDefTCCurve1.Y_AxisTitle = "Y";
            this.userCurveUserDefTCCurve1.Y_CurveBehaviour = DRAVEVIO.DTM500.Library.EnumCurveBehaviour.AcceptsDuplicateYValues;
            this.userCurveUserDefTCCurve1.Y_MaxValue = 100000;
            this.userCurveUserDefTCCurve1.Y_MinValue = 0;
            this.userCurveUserDefTCCurve1.OnImportAndLoadfromDB += new System.EventHandler(this.userCurveUserDefTCCurve1_OnImportAndLoadfromDB);
            this.userCurveUserDefTCCurve1.MouseHover += new System.EventHandler(this.userCurveUserDefTCCurve1_MouseHover);
            // 
            // ConcCurveName
            // 
            this.ConcCurveName.AcceptsReturn = false;
            this.ConcCurveName.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.ConcCurveName.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.ConcCurveName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.ConcCurveName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.ConcCurveName.AutoSize = true;
            this.ConcCurveName.BackColorControl = System.Drawing.SystemColors.Window;
            this.ConcCurveName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ConcCurveName.CaptionLabel = "Conc. Curve Name";
            this.ConcCurveName.CaptionUnit = "";
            this.ConcCurveName.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.ConcCurveName.CycleTimeText = 0;
            this.ConcCurveName.CycleTimeUnit = 0;
            this.ConcCurveName.HideSelection = true;
            this.ConcCurveName.LabelTextId = "CONC_CURVE_NAME";
            this.ConcCurveName.LeftLabel = 0;
            this.ConcCurveName.LeftText = 150;
            this.ConcCurveName.LeftUnit = 306;
            this.ConcCurveName.Lines = new string[0];
            this.ConcCurveName.Location = new System.Drawing.Point(10, 117);
            this.ConcCurveName.MaxLength = 32767;
            this.ConcCurveName.MaxLimt = "";
            this.ConcCurveName.MinLimt = "";
            this.ConcCurveName.Multiline = false;
            this.ConcCurveName.Name = "ConcCurveName";
            this.ConcCurveName.ObjectNameDispVal = "";
            this.ConcCurveName.ObjectNameText = "MeasurementTe_concName";
            this.ConcCurveName.ObjectNameUnit = "";
            this.ConcCurveName.PasswordChar = '\0';
            this.ConcCurveName.ReadOnly = false;
            this.ConcCurveName.RegisterStatusText = false;
            this.ConcCurveName.RegisterStatusUnit = false;
            this.ConcCurveName.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ConcCurveName.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.ConcCurveName.SetPrecision = -1;
            this.ConcCurveName.ShowIcon = true;
            this.ConcCurveName.Size = new System.Drawing.Size(331, 20);
            this.ConcCurveName.SuppressResize = true;
            this.ConcCurveName.TabIndex = 6;
            this.ConcCurveName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ConcCurveName.TextWidth = 150;
            this.ConcCurveName.ToolTipIcon = null;
            this.ConcCurveName.ToolTipText = "A user-defined name for the concentration curve.";
            this.ConcCurveName.UnitTextId = "";
            this.ConcCurveName.UseSystemPasswordChar = false;
            this.ConcCurveName.VisibleLabel = true;
            this.ConcCurveName.VisibleUnit = true;
            this.ConcCurveName.WidthLabel = 120;
            this.ConcCurveName.WidthUnit = 23;
            this.ConcCurveName.WordWrap = true;
            // 
            // MeasurementType
            // 
            this.MeasurementType.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.MeasurementType.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.MeasurementType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.MeasurementType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.MeasurementType.BackColorControl = System.Drawing.SystemColors.Window;
            this.MeasurementType.CaptionLabel = "Measurement Type";
            this.MeasurementType.CaptionUnit = null;
            this.MeasurementType.ComboWidth = 203;
            this.MeasurementType.CycleTimeCombo = 0;
            this.MeasurementType.DataSource = null;
            this.MeasurementType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.MeasurementType.DropDownHeight = 106;
            this.MeasurementType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MeasurementType.DropDownWidth = 100;
            this.MeasurementType.Editable = true;
            this.MeasurementType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.MeasurementType.FormatInfo = null;
            this.MeasurementType.FormattingEnabled = true;
            this.MeasurementType.IntegralHeight = true;
            this.MeasurementType.ItemHeight = 13;
            this.MeasurementType.LabelTextId = "MEASUREMENT_TYPE";
            this.MeasurementType.LeftCombo = 150;
            this.MeasurementType.LeftLabel = 0;
            this.MeasurementType.LeftUnit = 359;
            this.MeasurementType.Location = new System.Drawing.Point(8, 20);
            this.MeasurementType.MaxDropDownItems = 8;
            this.MeasurementType.MaxLength = 0;
            this.MeasurementType.Name = "MeasurementType";
            this.MeasurementType.ObjectNameCombo = "MeasurementTe_analyzerTypeTe";
            this.MeasurementType.ObjectNameUnit = "";
            this.MeasurementType.RegisterStatusCombo = false;
            this.MeasurementType.RegisterStatusUnit = false;
            this.MeasurementType.SelectedIndex = -1;
            this.MeasurementType.SelectedItem = null;
            this.MeasurementType.SelectedValue = null;
            this.MeasurementType.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.MeasurementType.ShowIcon = true;
            this.MeasurementType.Size = new System.Drawing.Size(376, 21);
            this.MeasurementType.Sorted = false;
            this.MeasurementType.SuppressResize = true;
            this.MeasurementType.TabIndex = 0;
            this.MeasurementType.ToolTipIcon = null;
            this.MeasurementType.ToolTipText = "Primary Value type selection.PV measurement will be Conductivity or Concentration based on selection.When PV is Concentration, Conductivity value is available as QV.";
            this.MeasurementType.UnitTextId = "";
            this.MeasurementType.VisibleLabel = true;
            this.MeasurementType.VisibleUnit = true;
            this.MeasurementType.WidthLabel = 120;
            this.MeasurementType.WidthUnit = 15;
            // 
            // CellConstant
            // 
            this.CellConstant.AcceptsReturn = false;
            this.CellConstant.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.CellConstant.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.CellConstant.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.CellConstant.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.CellConstant.AutoSize = true;
            this.CellConstant.BackColorControl = System.Drawing.SystemColors.Window;
            this.CellConstant.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.CellConstant.CaptionLabel = "Cell Constant";
            this.CellConstant.CaptionUnit = "";
            this.CellConstant.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.CellConstant.CycleTimeText = 0;
            this.CellConstant.CycleTimeUnit = 0;
            this.CellConstant.HideSelection = true;
            this.CellConstant.LabelTextId = "CELL_CONSTANT";
            this.CellConstant.LeftLabel = 0;
            this.CellConstant.LeftText = 150;
            this.CellConstant.LeftUnit = 306;
            this.CellConstant.Lines = new string[0];
            this.CellConstant.Location = new System.Drawing.Point(8, 49);
            this.CellConstant.MaxLength = 32767;
            this.CellConstant.MaxLimt = "";
            this.CellConstant.MinLimt = "";
            this.CellConstant.Multiline = false;
            this.CellConstant.Name = "CellConstant";
            this.CellConstant.ObjectNameDispVal = "";
            this.CellConstant.ObjectNameText = "MeasurementTe_cellConstant";
            this.CellConstant.ObjectNameUnit = "";
            this.CellConstant.PasswordChar = '\0';
            this.CellConstant.ReadOnly = false;
            this.CellConstant.RegisterStatusText = false;
            this.CellConstant.RegisterStatusUnit = false;
            this.CellConstant.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.CellConstant.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.CellConstant.SetPrecision = 2;
            this.CellConstant.ShowIcon = true;
            this.CellConstant.Size = new System.Drawing.Size(323, 20);
            this.CellConstant.SuppressResize = true;
            this.CellConstant.TabIndex = 1;
            this.CellConstant.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.CellConstant.TextWidth = 150;
            this.CellConstant.ToolTipIcon = null;
            this.CellConstant.ToolTipText = "Sensor cell constant.";
            this.CellConstant.UnitTextId = "";
            this.CellConstant.UseSystemPasswordChar = false;
            this.CellConstant.VisibleLabel = true;
            this.CellConstant.VisibleUnit = true;
            this.CellConstant.WidthLabel = 120;
            this.CellConstant.WidthUnit = 15;
            this.CellConstant.WordWrap = true;
            // 
            // ConcUnit
            // 
            this.ConcUnit.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.ConcUnit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.ConcUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.ConcUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.ConcUnit.BackColorControl = System.Drawing.SystemColors.Window;
            this.ConcUnit.CaptionLabel = "Conc. Unit";
            this.ConcUnit.CaptionUnit = null;
            this.ConcUnit.ComboWidth = 203;
            this.ConcUnit.CycleTimeCombo = 0;
            this.ConcUnit.DataSource = null;
            this.ConcUnit.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.ConcUnit.DropDownHeight = 106;
            this.ConcUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ConcUnit.DropDownWidth = 100;
            this.ConcUnit.Editable = true;
            this.ConcUnit.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.ConcUnit.FormatInfo = null;
            this.ConcUnit.FormattingEnabled = true;
            this.ConcUnit.IntegralHeight = true;
            this.ConcUnit.ItemHeight = 13;
            this.ConcUnit.LabelTextId = "CONC_UNIT";
            this.ConcUnit.LeftCombo = 150;
            this.ConcUnit.LeftLabel = 0;
            this.ConcUnit.LeftUnit = 359;
            this.ConcUnit.Location = new System.Drawing.Point(8, 78);
            this.ConcUnit.MaxDropDownItems = 8;
            this.ConcUnit.MaxLength = 0;
            this.ConcUnit.Name = "ConcUnit";
            this.ConcUnit.ObjectNameCombo = "MVMeasurement_deviceVariable0_UnitCode";
            this.ConcUnit.ObjectNameUnit = "";
            this.ConcUnit.RegisterStatusCombo = false;
            this.ConcUnit.RegisterStatusUnit = false;
            this.ConcUnit.SelectedIndex = -1;
            this.ConcUnit.SelectedItem = null;
            this.ConcUnit.SelectedValue = null;
            this.ConcUnit.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.ConcUnit.ShowIcon = true;
            this.ConcUnit.Size = new System.Drawing.Size(376, 21);
            this.ConcUnit.Sorted = false;
            this.ConcUnit.SuppressResize = true;
            this.ConcUnit.TabIndex = 2;
            this.ConcUnit.ToolTipIcon = null;
            this.ConcUnit.ToolTipText = "Selects concentration unit.";
            this.ConcUnit.UnitTextId = "";
            this.ConcUnit.VisibleLabel = true;
            this.ConcUnit.VisibleUnit = true;
            this.ConcUnit.WidthLabel = 120;
            this.ConcUnit.WidthUnit = 15;
            // 
            // TemperatureSensorCompensation
            // 
            this.TemperatureSensorCompensation.Controls.Add(this.TemperatureUnit);
            this.TemperatureSensorCompensation.Location = new System.Drawing.Point(612, 18);
            this.TemperatureSensorCompensation.Name = "TemperatureSensorCompensation";
            this.TemperatureSensorCompensation.Size = new System.Drawing.Size(303, 59);
            this.TemperatureSensorCompensation.TabIndex = 1;
            this.TemperatureSensorCompensation.TabStop = false;
            this.TemperatureSensorCompensation.Text = "Temperature Sensor / Compensation";
            // 
            // TemperatureUnit
            // 
            this.TemperatureUnit.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.TemperatureUnit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.TemperatureUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.TemperatureUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.TemperatureUnit.BackColorControl = System.Drawing.SystemColors.Window;
            this.TemperatureUnit.CaptionLabel = "Temperature Unit";
            this.TemperatureUnit.CaptionUnit = null;
            this.TemperatureUnit.ComboWidth = 100;
            this.TemperatureUnit.CycleTimeCombo = 0;
            this.TemperatureUnit.DataSource = null;
            this.TemperatureUnit.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.TemperatureUnit.DropDownHeight = 106;
            this.TemperatureUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TemperatureUnit.DropDownWidth = 100;
            this.TemperatureUnit.Editable = true;
            this.TemperatureUnit.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.TemperatureUnit.FormatInfo = null;
            this.TemperatureUnit.FormattingEnabled = true;
            this.TemperatureUnit.IntegralHeight = true;
            this.TemperatureUnit.ItemHeight = 13;
            this.TemperatureUnit.LabelTextId = "TEMPERATURE_UNIT";
            this.TemperatureUnit.LeftCombo = 150;
            this.TemperatureUnit.LeftLabel = 0;
            this.TemperatureUnit.LeftUnit = 256;
            this.TemperatureUnit.Location = new System.Drawing.Point(8, 20);
            this.TemperatureUnit.MaxDropDownItems = 8;
            this.TemperatureUnit.MaxLength = 0;
            this.TemperatureUnit.Name = "TemperatureUnit";
            this.TemperatureUnit.ObjectNameCombo = "MVMeasurement_deviceVariable1_UnitCode";
            this.TemperatureUnit.ObjectNameUnit = "";
            this.TemperatureUnit.RegisterStatusCombo = false;
            this.TemperatureUnit.RegisterStatusUnit = false;
            this.TemperatureUnit.SelectedIndex = -1;
            this.TemperatureUnit.SelectedItem = null;
            this.TemperatureUnit.SelectedValue = null;
            this.TemperatureUnit.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.TemperatureUnit.ShowIcon = true;
            this.TemperatureUnit.Size = new System.Drawing.Size(272, 21);
            this.TemperatureUnit.Sorted = false;
            this.TemperatureUnit.SuppressResize = true;
            this.TemperatureUnit.TabIndex = 0;
            this.TemperatureUnit.ToolTipIcon = null;
            this.TemperatureUnit.ToolTipText = "Sets the temperature unit (°C or °F) applied to all transmitter temperature parameters and values.";
            this.TemperatureUnit.UnitTextId = "";
            this.TemperatureUnit.VisibleLabel = true;
            this.TemperatureUnit.VisibleUnit = true;
            this.TemperatureUnit.WidthLabel = 120;
            this.TemperatureUnit.WidthUnit = 15;
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(177, 394);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(111, 10);
            this.dtgCtrlItemHandler1.TabIndex = 2;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // EasySetupTE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Controls.Add(this.SensorTypePV);
            this.Controls.Add(this.TemperatureSensorCompensation);
            this.Name = "EasySetupTE";
            this.Size = new System.Drawing.Size(827, 400);
            this.Tag = "Easy Setup TE";
            this.SensorTypePV.ResumeLayout(false);
            this.SensorTypePV.PerformLayout();
            this.TemperatureSensorCompensation.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.GroupBox SensorTypePV;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit MeasurementType;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit CellConstant;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit ConcUnit;
        private System.Windows.Forms.GroupBox TemperatureSensorCompensation;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit TemperatureUnit;
        /// <summary>
        /// This handler is hidden and only binds the other controls to their object names. Cleanup
        /// sets it to null after unregistering it.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGCtrlItemHandler dtgCtrlItemHandler1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit ConcCurveName;
        /// <summary>
        /// InitializeComponent binds this curve to the X, Y and point-count objects and allows at
        /// most six rows. SetRules decides when it is visible.
        /// </summary>
        private DTGUserCurveNew userCurveUserDefTCCurve1;
        #endregion
        #endregion Methods

    }
}
