/*
 * Shows the EC measurement settings as one page of the easy-setup sequence and keeps its controls
 * in step with device parameters. Init gets the always-view and the applet item manager from the
 * DTM, registers this view and starts the form by its type name. SetAppletItemManagRef builds the
 * item collection and registers four integer parameters; it must run before NotifyChanged, which
 * reads that collection without a null check. NotifyChanged caches three parameter values and
 * reruns SetRules, which shows, hides or locks the concentration controls. On Next, edits are
 * committed and the EasySetup_Download sequence is refilled; PrepareToRelease then tears
 * everything down through Cleanup.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Reflection;

namespace AWT210DTM
{
    /// <summary>
    /// EasySetupEC class implements the easy setup view for EC measurement
    /// </summary>
    [ComVisible(false)]
    public class EasySetupEC : System.Windows.Forms.UserControl, IResource, IView, IDtmActiveXControl
    {        
         /// <summary>
         /// Component name passed to the trace and error-dialog calls in Init and Cleanup.
         /// </summary>
         private const string STR_COMPONENT_NAME = "EasySetupEC";
        #region Class level variables
        
        /// <summary>
        /// Used to check disposing
        /// </summary>
        private bool _blnDisposed;

        /// <summary>
        /// Used to check if launched from Easy Setup
        /// </summary>
        private bool _blnInNext = false;

        /// <summary>
        /// Set only by IResource.IsLaunchedFromEasySetUp; PrepareToRelease reads it to decide
        /// whether to close the ActiveX instance through the item collection.
        /// </summary>
        private bool _isLaunchedfromEasySetup;

        /// <summary>
        /// Cached values written by NotifyChanged and read by SetRules. All three start at 0, so a
        /// SetRules run before any notification hides the concentration controls (type is not 117)
        /// and leaves ConcSolution enabled (group is not 1).
        /// </summary>
        private uint _mEasurementeCconcSolution = 0;
        private uint _measurementTeanalyzerTypeEc;
        private uint _mvMeasurementsensorGroup = 0;

        /// <summary>
        /// IAlwaysView
        /// </summary>
        private AWT210SAV.IAlwaysView _objAlwaysView;

        /// <summary>
        /// Object reference of IApplet Item Manager
        /// </summary>
        private IAppletItemManager _objAppManager;

        /// <summary>
        /// Represents the instance that provide Dialogs
        /// </summary>
        private IDlg _objDlg;

        /// <summary>
        /// SVD Object to maintain a collection of SVD objects
        /// </summary>
        private DTGSVItems _objDtgItems;

        /// <summary>
        /// reference of IFDTManagerCallback
        /// </summary>
        private IFDTManagerCallback _objFDTManagerRef;

        /// <summary>
        /// Maintains a reference of IView of EasySetup.cs
        /// </summary>
        private IView _objIView;
        /// <summary>
        /// Stored only after Init fully succeeds; PrepareToRelease passes it to CloseActivex.
        /// </summary>
        private String _strInvokeID;
        /// <summary>
        /// One tooltip shared by every hover on the curve control; disposed in Dispose when
        /// disposing is true.
        /// </summary>
        private readonly ToolTip _hoverToolTip = new ToolTip();

      

        /// <summary>
        /// LCID 1033 is US English, used so that converting item values to numbers does not depend
        /// on the machine's regional settings.
        /// </summary>
        internal CultureInfo ObjCurrentCulture = new System.Globalization.CultureInfo(1033);

        #endregion

        #region Constructor

        /// <summary>
        /// EasySetupEC constructor
        /// </summary>
        public EasySetupEC()
        {
            // Must run first because it creates userCurveUserDefTCCurve3, whose read and write
            // events are subscribed on the next lines.
            InitializeComponent();
            //Subscribe for User Curve Events
            userCurveUserDefTCCurve3.ReadUserCurve += new EventHandler(userCurveUserDefTCCurve3_ReadUserCurve);
            userCurveUserDefTCCurve3.WriteUserCurve += new EventHandler(userCurveUserDefTCCurve3_WriteUserCurve);
        }

        #endregion

        /// <summary>
        /// Returns true only if every step succeeds. If dtm is not an IFDTManagerCallback,
        /// _objAppManager stays null and the call to fncStartFormbyRef throws
        /// NullReferenceException, which the catch turns into false.
        /// </summary>
        public bool Init(string invokeId, string  functionCall, Jigfdt.Fdt100.IDtm dtm)
        {
            try
            {
                _objFDTManagerRef = dtm as IFDTManagerCallback;

                if (_objFDTManagerRef != null)
                {
                    // Direct cast, so the object returned by FetchStartAlwaysView must implement
                    // AWT210SAV.IAlwaysView for the resource and sequence calls to work.
                    IDTMStartAlwaysCallback objDtmstart = _objFDTManagerRef.FetchStartAlwaysView();
                    _objAlwaysView = (AWT210SAV.IAlwaysView)objDtmstart;
                }

                // Kept in a field because the registration and start calls take it by ref.
                _objIView = this;

                if (_objFDTManagerRef != null)
                {

                    // If registration is refused, the failure is traced as fatal and Init returns
                    // false before the item manager is fetched.
                    if (!_objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall))
                    {
                        DTGDebuggerHelper.GetInstance.DTGTraceMessage(STR_COMPONENT_NAME, Severity.FatalError, "Returning since not registered.");
                        return false;
                    }
                    _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
                }

                // Binds the hidden handler control to the manager and this view; Cleanup undoes
                // this with UnRegister.
                dtgCtrlItemHandler1.Register(_objAppManager, this);

                // Starts the form by its full type name; any code other than OK makes Init return
                // false and leaves _strInvokeID unset.
                GeneralCodes enmReurnCode = _objAppManager.fncStartFormbyRef(ref _objIView, "AWT210DTM.EasySetupEC");

                if (enmReurnCode != GeneralCodes.OK)
                {
                    return false;
                }
                _strInvokeID = invokeId;
                return true;
            }
            catch (NullReferenceException)
            {
                return false;
            }
        }

        public bool PrepareToRelease()
        {
            // Uses _objDtgItems, so it has to run before Cleanup, which disposes that collection
            // and sets it to null; Cleanup runs whether or not this branch is taken, and the
            // method always returns true.
            if (_isLaunchedfromEasySetup)
                _objDtgItems.CloseActivex(_strInvokeID);
            Cleanup();
            return true;
        }

        #region Implementing interface IResource
        /// <summary>
        /// Used to obtain an image which is in the RESx file
        /// </summary>
        /// <param name="resourceId">Resouce ID in RESx file</param>
        /// <returns>Image</returns>
        Icon IResource.GetIconFromResource(string resourceId)
        {
            // Each resource lookup returns null when there is no always-view, for example after
            // Cleanup or when Init found no manager.
            if (_objAlwaysView == null)
                return null;

            return (Icon)_objAlwaysView.LoadResIcon(resourceId);
        }

        /// <summary>
        /// Used to obtain an image which is in the RESx file
        /// </summary>
        /// <param name="resourceId">Resouce ID in RESx file</param>
        /// <returns>Image</returns>
        System.Drawing.Image IResource.GetImageFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
                return null;

            return (System.Drawing.Image)_objAlwaysView.LoadResImage(resourceId);
        }

        /// <summary>
        /// Used to obtain a text which is in the RESx file
        /// </summary>
        /// <param name="resourceId">Resouce ID in RESx file</param>
        /// <returns>Image</returns>
        string IResource.GetTextFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
                return null;

            return _objAlwaysView.LoadResString(resourceId);
        }

        /// <summary>
        /// Method is called when this user control is launched from EasySetup 
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
            _isLaunchedfromEasySetup = true;
        }

        /// <summary>
        /// Used to change menu & toolbar options for Windows Form MDI operations
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set
            {
                if (value)
                {
                }
            }
        }

        /// <summary>
        /// This method is called when Next button is clicked in Easy Setup Genie
        /// </summary>
        /// <param name="nextControlIndex">Next control index</param>
        /// <param name="isLastControl">Is last control in assistant</param>
        /// <param name="isError">Is error occured in this control</param>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
            // Commits pending control edits, then replaces the download records. It reports the
            // fixed index 7 with isLastControl false and leaves isError unchanged.
            dtgCtrlItemHandler1.CommitDataChanges();
            SetRecordsForEc();
            nextControlIndex = 7;
            isLastControl = false;
        }

        /// <summary>
        /// Method is called to perform audit trail event for writing a variable
        /// </summary>
        /// <param name="parameterName">Parameter name</param>
        /// <param name="changedFrom">Value from which its changed</param>
        /// <param name="changedTo">Value to which its changed</param>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        /// <summary>
        /// Update the datastate of the parameter in UI
        /// </summary>
        /// <param name="objectName">Name of the parameter</param>
        /// <param name="parameterState">Changed data state enum</param>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }
        #endregion Implementing interface IResource

        /// <summary>
        /// Destroy
        /// </summary>
        /// <returns>ViewResult</returns>
        public ViewResult Destroy()
        {
            // Destroy, Hide and Show return OK without doing anything; release work is done in
            // PrepareToRelease.
            return ViewResult.OK;
        }

        /// <summary>
        /// Hide
        /// </summary>
        /// <returns>ViewResult</returns>
        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Notifies the changed parameter value to the view
        /// </summary>
        /// <param name="lAppletItemHandle">AppletItem handle</param>
        /// <param name="bShadowValue">Is shadow value</param>
        /// <param name="lStateInfo">State infomation</param>
        /// <param name="lUserlong">User long</param>
        /// <returns>Result of notification</returns>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {

            // Any notification with bit 16 (0x10) set in lStateInfo is dropped entirely: no cached
            // value is updated and SetRules is not rerun.
            if ((lStateInfo & 16) > 0)
                return ViewResult.OK;
            // Unknown handles and items without a name are ignored and return OK.
            DTGSVItem objSvitemFetched = _objDtgItems.GetItemByHandle(lAppletItemHandle);

            // If no match found return
            if (objSvitemFetched == null)
                return ViewResult.OK;
            if (objSvitemFetched.ItemName == null)
                return ViewResult.OK;

            // Only these three names update the cache. The value is read back by name and
            // converted with the US culture, so a current value of "117" becomes 117u. Other
            // registered items, such as Hart_dummy_254, fall through but still trigger the
            // SetRules call below.
            switch (objSvitemFetched.ItemName)
            {
                case "MeasurementEc_analyzerTypeEc":
                    _measurementTeanalyzerTypeEc = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("MeasurementEc_analyzerTypeEc"), ObjCurrentCulture.NumberFormat);
                    break;

                case "MeasurementEc_concSolution":
                    _mEasurementeCconcSolution = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("MeasurementEc_concSolution"), ObjCurrentCulture.NumberFormat);
                    break;

                case "MeasurementEc_sensorGroup":
                    _mvMeasurementsensorGroup = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("MeasurementEc_sensorGroup"), ObjCurrentCulture.NumberFormat);
                    break;
            }

            //Call to change the rules
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(SetRules));
            else
                SetRules();

            return ViewResult.OK;
        }


        /// <summary>
        /// Sets the Reference of AppletItemManager to the view
        /// </summary>
        /// <param name="lViewHandle">View handle</param>
        /// <param name="clsAppletItemManager">AppletItemManager object</param>
        /// <returns>Result</returns>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            //Create SVD Collection 
            _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

            // Each of the four registrations is an integer parameter. A failure is only logged,
            // and the method still returns OK, so later lookups for that name find no item.
            if (_objDtgItems.Register(DataTypeId.Integer, "MeasurementEc_analyzerTypeEc", false, DTGSVItemType.Parameter) == null)
                DebugTrace.LogError("Sensor Setup EC", "Failed to Register SVD Object MeasurementEc_analyzerTypeEc");

            if (_objDtgItems.Register(DataTypeId.Integer, "MeasurementEc_concSolution", false, DTGSVItemType.Parameter) == null)
                DebugTrace.LogError("Sensor Setup EC", "Failed to Register SVD Object MeasurementEc_concSolution");

            if (_objDtgItems.Register(DataTypeId.Integer, "MeasurementEc_sensorGroup", false, DTGSVItemType.Parameter) == null)
                DebugTrace.LogError("AlwaysView", "Failed to Register SVD Object MeasurementEc_sensorGroup");
            // This item is not in NotifyChanged's switch, but a change to it still reruns
            // SetRules.
            if (_objDtgItems.Register(DataTypeId.Integer, "Hart_dummy_254", false, DTGSVItemType.Parameter) == null)
                DebugTrace.LogError("Sensor Setup PH", "Failed to Register SVD Object MVMeasurement_tempCompType");

            return ViewResult.OK;
        }

        /// <summary>
        /// Show
        /// </summary>
        /// <returns>ViewResult</returns>
        public ViewResult Show()
        {
            return ViewResult.OK;
        }


        /// <summary>
        /// userCurveUserDefTCCurve3_WriteUserCurve
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void userCurveUserDefTCCurve3_WriteUserCurve(object sender, EventArgs e)
        {
            // Both curve handlers start a named sequence on the always-view with the flag true;
            // they throw if called after Cleanup has cleared _objAlwaysView.
            _objAlwaysView.StartSequence("WriteUserCurve_Ec",true);
        }

        /// <summary>
        /// userCurveUserDefTCCurve3_ReadUserCurve
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void userCurveUserDefTCCurve3_ReadUserCurve(object sender, EventArgs e)
        {
            _objAlwaysView.StartSequence("ReadUserCurve_Ec",true);
        }

        private void SetRecordsForEc()
        {
            // If the records cannot be fetched, the sequence is left unchanged. Otherwise all
            // existing records are removed and replaced by twelve fixed write records, added in
            // the listed order.
            ISequence sequence = _objAppManager.GetISequenceInstance;

            List<string> recordList;
            if (sequence.GetAllRecordsOfSequence("EasySetup_Download", out recordList) == RecSeqStatus.Success)
            {
                sequence.RemoveRecordsOfSequence("EasySetup_Download", recordList);
                List<string> lstRecords = new List<string>();
                lstRecords.Add("WritePVType_Ec_1202");//PV Variable
                lstRecords.Add("WriteSensorGroup_Ec_1203");// Sensor Group
                lstRecords.Add("WriteConcSol_Ec_1206");//Conc. Solution
                lstRecords.Add("WriteConcText_Ec_1207");//Conc. Unit Text
                lstRecords.Add("WriteUserCurve_Ec_1208");//User curve
                lstRecords.Add("WriteManualTemp_Ec_1212");//Manual Temp
                lstRecords.Add("WriteTCType_Ec_1211");//TC type
                lstRecords.Add("WriteTagDescriptorDate_18");
                lstRecords.Add("WriteMessage_17");
                lstRecords.Add("WriteLongTag_22");
                lstRecords.Add("WriteNumberofResponsePreambles_59");
                lstRecords.Add("WritePollingAdress_6");
                sequence.AddRecordsToSequence("EasySetup_Download", lstRecords, SequenceType.Write);

            }
        }

        private void SetRules()
        {
            // Visibility depends only on the cached type and solution values. Type 117 shows
            // ConcSolution; type 117 with solution 4 also shows ConcUnit, ConcCurveName and the
            // curve editor. Example: type 117 with solution 2 shows only ConcSolution; type 0
            // hides all four.
            ConcSolution.Visible = _measurementTeanalyzerTypeEc == 117u ? true : false;
            ConcUnit.Visible = ((_measurementTeanalyzerTypeEc == 117u) && ((_mEasurementeCconcSolution == 4u)));
            ConcCurveName.Visible = ((_measurementTeanalyzerTypeEc == 117u) && ((_mEasurementeCconcSolution == 4u)));
            userCurveUserDefTCCurve3.Visible = ((_measurementTeanalyzerTypeEc == 117u) && ((_mEasurementeCconcSolution == 4u)));

            // Sensor group 1 forces the solution parameter to 4 and locks the combo. The cached
            // field is not changed here, so visibility stays based on the old value until a later
            // NotifyChanged updates it and reruns SetRules.
            if (_mvMeasurementsensorGroup == 1u)
            {
                if (!(_mEasurementeCconcSolution == 4u))
                {
                    _objDtgItems.PutItemValue("MeasurementEc_concSolution", 4);
                }
                ConcSolution.Enabled = false;
            }
            else
                ConcSolution.Enabled = true;
        }

        /// <summary>
        /// Method to release all the Resources
        /// </summary>
        private void Cleanup()
        {
            // Guarded by _blnDisposed, so a second call does nothing. If a NullReferenceException
            // occurs partway through, the flag stays false and the error is shown through the Dlg
            // singleton instead of being rethrown.
            try
            {
                if (_blnDisposed)
                    return;

                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.UnRegister();

                if (_objDtgItems != null)
                {
                    // The view is unregistered through the collection's manager before the
                    // collection is disposed, because the manager reference is taken from that
                    // collection.
                    _objDtgItems.AppletItemManager.fncUnRegisterView(this);
                    _objDtgItems.Dispose();
                    _objDtgItems = null;
                }

                _objFDTManagerRef = null;
                _objAlwaysView = null;
                // Clearing these references means the resource, audit and curve handlers cannot
                // reach the manager or always-view after release.
                dtgCtrlItemHandler1 = null;
                _blnDisposed = true;
            }
            catch (NullReferenceException ex)
            {
                if (_objDlg == null)
                    _objDlg = Dlg.GetInstance;
                _objDlg.DTGErrorMsg(STR_COMPONENT_NAME, SeverityLevel.FatalError, ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// userCurveUserDefTCCurve3_MouseHover
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void userCurveUserDefTCCurve3_MouseHover(object sender, EventArgs e)
        {
            // The tooltip is attached again on every hover, always with the same fixed text.
            _hoverToolTip.SetToolTip(userCurveUserDefTCCurve3, "Enables entry of 6-point conductivity / concentration curve for user-defined concentration calculation.");

        }
      
        /// <summary>
        /// userCurveUserDefTCCurve3_OnImportAndLoadfromDB
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void userCurveUserDefTCCurve3_OnImportAndLoadfromDB(object sender, EventArgs e)
        {
            // Builds a six-point curve with X and Y both running from 0 to 5, giving points (0,0),
            // (1,1) … (5,5). Only the first of the two outer slots is filled; the second stays
            // null, and only the first is passed to DisplayUserCurve.
            const int number = 6;
            double[][][] activeCurveData = new double[2][][];

            activeCurveData[0] = new double[2][] { new double[number], new double[number] };

            for (int i = 0; i < number; i++)
            {
                activeCurveData[0][0][i] = i;
                activeCurveData[0][1][i] = i;
            }
            userCurveUserDefTCCurve3.DisplayUserCurve(activeCurveData[0]);
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes only designer components and the tooltip; it does not call Cleanup, so
            // releasing the view still depends on PrepareToRelease.
            if (disposing && (components != null))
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
        /// InitializeComponent never assigns this, so it stays null and the check in Dispose skips
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// This method is needed for Form Designer support - don't modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SensorTypePV = new System.Windows.Forms.GroupBox();
            this.userCurveUserDefTCCurve3 = new DRAVEVIO.DTM500.Library.DTGUserCurveNew();
            this.ConcCurveName = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.MeasurementType = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.ConcSolution = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.ConcUnit = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.SensorGroup = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.TemperatureSensorCompensation = new System.Windows.Forms.GroupBox();
            this.TemperatureUnit = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.SensorTypePV.SuspendLayout();
            this.TemperatureSensorCompensation.SuspendLayout();
            this.SuspendLayout();
            // 
            // SensorTypePV
            // 
            this.SensorTypePV.Controls.Add(this.userCurveUserDefTCCurve3);
            this.SensorTypePV.Controls.Add(this.ConcCurveName);
            this.SensorTypePV.Controls.Add(this.MeasurementType);
            this.SensorTypePV.Controls.Add(this.ConcSolution);
            this.SensorTypePV.Controls.Add(this.ConcUnit);
            this.SensorTypePV.Controls.Add(this.SensorGroup);
            this.SensorTypePV.Location = new System.Drawing.Point(8, 18);
            this.SensorTypePV.Name = "SensorTypePV";
            this.SensorTypePV.Size = new System.Drawing.Size(608, 584);
            this.SensorTypePV.TabIndex = 0;
            this.SensorTypePV.TabStop = false;
            this.SensorTypePV.Text = "Sensor Type & PV";
            // 
            // userCurveUserDefTCCurve3
            // 
            this.userCurveUserDefTCCurve3.CurveMode = DRAVEVIO.DTM500.Library.EnumCurveMode.Normal;
            this.userCurveUserDefTCCurve3.CurveReadyForDownload = true;
            this.userCurveUserDefTCCurve3.EnableReadCmdItem = false;
            this.userCurveUserDefTCCurve3.EnableWriteCmdItem = false;
            this.userCurveUserDefTCCurve3.FreeCurveStartupMode = DRAVEVIO.DTM500.Library.EnumFreeCurveStartupMode.Default;
            this.userCurveUserDefTCCurve3.HelpContextID = 0;
            this.userCurveUserDefTCCurve3.Location = new System.Drawing.Point(8, 171);
            this.userCurveUserDefTCCurve3.MaxNoOfRows = 6;
            this.userCurveUserDefTCCurve3.MaxNoOfRowsNeeded = true;
            this.userCurveUserDefTCCurve3.Name = "userCurveUserDefTCCurve3";
            this.userCurveUserDefTCCurve3.ObjectNameFixedCurves = "";
            this.userCurveUserDefTCCurve3.ObjectNamePointCount = "MeasurementEc_concUsrDefTableCount";
            this.userCurveUserDefTCCurve3.ObjectNameX = "MeasurementEc_concUsrDefTableX";
            this.userCurveUserDefTCCurve3.ObjectNameY = "MeasurementEc_concUsrDefTableY";
            this.userCurveUserDefTCCurve3.Size = new System.Drawing.Size(575, 390);
            this.userCurveUserDefTCCurve3.TabIndex = 9;
            this.userCurveUserDefTCCurve3.UserCurveCaptionID = "User Defined EC Curve";
            this.userCurveUserDefTCCurve3.VisibleReadWriteCmdItems = false;
            this.userCurveUserDefTCCurve3.X_AxisTitle = "Conductivity";
            this.userCurveUserDefTCCurve3.X_DuplicatesAllowed = false;
            this.userCurveUserDefTCCurve3.X_MaxValue = 1000000;
            this.userCurveUserDefTCCurve3.X_MinValue = 0;
            this.userCurveUserDefTCCurve3.Y_AxisTitle = "Concentration";
            this.userCurveUserDefTCCurve3.Y_CurveBehaviour = DRAVEVIO.DTM500.Library.EnumCurveBehaviour.StrictlyIncreasing;
            this.userCurveUserDefTCCurve3.Y_MaxValue = 1000000;
            this.userCurveUserDefTCCurve3.Y_MinValue = 0;
            this.userCurveUserDefTCCurve3.OnImportAndLoadfromDB += new System.EventHandler(this.userCurveUserDefTCCurve3_OnImportAndLoadfromDB);
            this.userCurveUserDefTCCurve3.MouseHover += new System.EventHandler(this.userCurveUserDefTCCurve3_MouseHover);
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
            this.ConcCurveName.CycleTimeText = ((short)(0));
            this.ConcCurveName.CycleTimeUnit = ((short)(0));
            this.ConcCurveName.HideSelection = true;
            this.ConcCurveName.LabelTextId = "CONC_CURVE_NAME";
            this.ConcCurveName.LeftLabel = 0;
            this.ConcCurveName.LeftText = 150;
            this.ConcCurveName.LeftUnit = 306;
            this.ConcCurveName.Lines = new string[0];
            this.ConcCurveName.Location = new System.Drawing.Point(8, 108);
            this.ConcCurveName.MaxLength = 32767;
            this.ConcCurveName.MaxLimt = "";
            this.ConcCurveName.MinLimt = "";
            this.ConcCurveName.Multiline = false;
            this.ConcCurveName.Name = "ConcCurveName";
            this.ConcCurveName.ObjectNameDispVal = "";
            this.ConcCurveName.ObjectNameText = "MeasurementEc_concName";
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
            this.ConcCurveName.TabIndex = 8;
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
            this.MeasurementType.ComboWidth = 204;
            this.MeasurementType.CycleTimeCombo = 0;
            this.MeasurementType.DataSource = null;
            this.MeasurementType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.MeasurementType.DropDownHeight = 106;
            this.MeasurementType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MeasurementType.DropDownWidth = 150;
            this.MeasurementType.Editable = true;
            this.MeasurementType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.MeasurementType.FormatInfo = null;
            this.MeasurementType.FormattingEnabled = true;
            this.MeasurementType.IntegralHeight = true;
            this.MeasurementType.ItemHeight = 13;
            this.MeasurementType.LabelTextId = "MEASUREMENT_TYPE";
            this.MeasurementType.LeftCombo = 150;
            this.MeasurementType.LeftLabel = 0;
            this.MeasurementType.LeftUnit = 360;
            this.MeasurementType.Location = new System.Drawing.Point(8, 20);
            this.MeasurementType.MaxDropDownItems = 8;
            this.MeasurementType.MaxLength = 0;
            this.MeasurementType.Name = "MeasurementType";
            this.MeasurementType.ObjectNameCombo = "MeasurementEc_analyzerTypeEc";
            this.MeasurementType.ObjectNameUnit = "";
            this.MeasurementType.RegisterStatusCombo = false;
            this.MeasurementType.RegisterStatusUnit = false;
            this.MeasurementType.SelectedIndex = -1;
            this.MeasurementType.SelectedItem = null;
            this.MeasurementType.SelectedValue = null;
            this.MeasurementType.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.MeasurementType.ShowIcon = true;
            this.MeasurementType.Size = new System.Drawing.Size(375, 21);
            this.MeasurementType.Sorted = false;
            this.MeasurementType.SuppressResize = true;
            this.MeasurementType.TabIndex = 0;
            this.MeasurementType.ToolTipIcon = null;
            this.MeasurementType.ToolTipText = "Primary Value type selection.PV measurement will be Conductivity or Concentration" +
                " based on selection.When PV is Concentration, Conductivity value is available as " +
                "QV.";
            this.MeasurementType.UnitTextId = "";
            this.MeasurementType.VisibleLabel = true;
            this.MeasurementType.VisibleUnit = true;
            this.MeasurementType.WidthLabel = 120;
            this.MeasurementType.WidthUnit = 15;
            // 
            // ConcSolution
            // 
            this.ConcSolution.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.ConcSolution.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.ConcSolution.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.ConcSolution.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.ConcSolution.BackColorControl = System.Drawing.SystemColors.Window;
            this.ConcSolution.CaptionLabel = "Conc. Solution";
            this.ConcSolution.CaptionUnit = null;
            this.ConcSolution.ComboWidth = 204;
            this.ConcSolution.CycleTimeCombo = 0;
            this.ConcSolution.DataSource = null;
            this.ConcSolution.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.ConcSolution.DropDownHeight = 106;
            this.ConcSolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ConcSolution.DropDownWidth = 150;
            this.ConcSolution.Editable = true;
            this.ConcSolution.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.ConcSolution.FormatInfo = null;
            this.ConcSolution.FormattingEnabled = true;
            this.ConcSolution.IntegralHeight = true;
            this.ConcSolution.ItemHeight = 13;
            this.ConcSolution.LabelTextId = "CONC_SOLUTION";
            this.ConcSolution.LeftCombo = 150;
            this.ConcSolution.LeftLabel = 0;
            this.ConcSolution.LeftUnit = 360;
            this.ConcSolution.Location = new System.Drawing.Point(8, 136);
            this.ConcSolution.MaxDropDownItems = 8;
            this.ConcSolution.MaxLength = 0;
            this.ConcSolution.Name = "ConcSolution";
            this.ConcSolution.ObjectNameCombo = "MeasurementEc_concSolution";
            this.ConcSolution.ObjectNameUnit = "";
            this.ConcSolution.RegisterStatusCombo = false;
            this.ConcSolution.RegisterStatusUnit = false;
            this.ConcSolution.SelectedIndex = -1;
            this.ConcSolution.SelectedItem = null;
            this.ConcSolution.SelectedValue = null;
            this.ConcSolution.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.ConcSolution.ShowIcon = true;
            this.ConcSolution.Size = new System.Drawing.Size(375, 21);
            this.ConcSolution.Sorted = false;
            this.ConcSolution.SuppressResize = true;
            this.ConcSolution.TabIndex = 1;
            this.ConcSolution.ToolTipIcon = null;
            this.ConcSolution.ToolTipText = "Defines the solute algorithm used for Concentration configuration";
            this.ConcSolution.UnitTextId = "";
            this.ConcSolution.VisibleLabel = true;
            this.ConcSolution.VisibleUnit = true;
            this.ConcSolution.WidthLabel = 120;
            this.ConcSolution.WidthUnit = 15;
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
            this.ConcUnit.ComboWidth = 204;
            this.ConcUnit.CycleTimeCombo = 0;
            this.ConcUnit.DataSource = null;
            this.ConcUnit.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.ConcUnit.DropDownHeight = 106;
            this.ConcUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ConcUnit.DropDownWidth = 150;
            this.ConcUnit.Editable = true;
            this.ConcUnit.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.ConcUnit.FormatInfo = null;
            this.ConcUnit.FormattingEnabled = true;
            this.ConcUnit.IntegralHeight = true;
            this.ConcUnit.ItemHeight = 13;
            this.ConcUnit.LabelTextId = "CONC_UNIT";
            this.ConcUnit.LeftCombo = 150;
            this.ConcUnit.LeftLabel = 0;
            this.ConcUnit.LeftUnit = 360;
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
            this.ConcUnit.Size = new System.Drawing.Size(375, 21);
            this.ConcUnit.Sorted = false;
            this.ConcUnit.SuppressResize = true;
            this.ConcUnit.TabIndex = 2;
            this.ConcUnit.ToolTipIcon = null;
            this.ConcUnit.ToolTipText = "Selects the concentration unit.";
            this.ConcUnit.UnitTextId = "";
            this.ConcUnit.VisibleLabel = true;
            this.ConcUnit.VisibleUnit = true;
            this.ConcUnit.WidthLabel = 120;
            this.ConcUnit.WidthUnit = 15;
            // 
            // SensorGroup
            // 
            this.SensorGroup.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.SensorGroup.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.SensorGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.SensorGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.SensorGroup.BackColorControl = System.Drawing.SystemColors.Window;
            this.SensorGroup.CaptionLabel = "Sensor Group";
            this.SensorGroup.CaptionUnit = null;
            this.SensorGroup.ComboWidth = 204;
            this.SensorGroup.CycleTimeCombo = 0;
            this.SensorGroup.DataSource = null;
            this.SensorGroup.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.SensorGroup.DropDownHeight = 106;
            this.SensorGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SensorGroup.DropDownWidth = 150;
            this.SensorGroup.Editable = true;
            this.SensorGroup.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.SensorGroup.FormatInfo = null;
            this.SensorGroup.FormattingEnabled = true;
            this.SensorGroup.IntegralHeight = true;
            this.SensorGroup.ItemHeight = 13;
            this.SensorGroup.LabelTextId = "SENSOR_GROUP";
            this.SensorGroup.LeftCombo = 150;
            this.SensorGroup.LeftLabel = 0;
            this.SensorGroup.LeftUnit = 360;
            this.SensorGroup.Location = new System.Drawing.Point(8, 49);
            this.SensorGroup.MaxDropDownItems = 8;
            this.SensorGroup.MaxLength = 0;
            this.SensorGroup.Name = "SensorGroup";
            this.SensorGroup.ObjectNameCombo = "MeasurementEc_sensorGroup";
            this.SensorGroup.ObjectNameUnit = "";
            this.SensorGroup.RegisterStatusCombo = false;
            this.SensorGroup.RegisterStatusUnit = false;
            this.SensorGroup.SelectedIndex = -1;
            this.SensorGroup.SelectedItem = null;
            this.SensorGroup.SelectedValue = null;
            this.SensorGroup.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.SensorGroup.ShowIcon = true;
            this.SensorGroup.Size = new System.Drawing.Size(375, 21);
            this.SensorGroup.Sorted = false;
            this.SensorGroup.SuppressResize = true;
            this.SensorGroup.TabIndex = 4;
            this.SensorGroup.ToolTipIcon = null;
            this.SensorGroup.ToolTipText = "Selects the sensor group used for measurement.";
            this.SensorGroup.UnitTextId = "";
            this.SensorGroup.VisibleLabel = true;
            this.SensorGroup.VisibleUnit = true;
            this.SensorGroup.WidthLabel = 120;
            this.SensorGroup.WidthUnit = 15;
            // 
            // TemperatureSensorCompensation
            // 
            this.TemperatureSensorCompensation.Controls.Add(this.TemperatureUnit);
            this.TemperatureSensorCompensation.Location = new System.Drawing.Point(622, 23);
            this.TemperatureSensorCompensation.Name = "TemperatureSensorCompensation";
            this.TemperatureSensorCompensation.Size = new System.Drawing.Size(300, 65);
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
            this.TemperatureUnit.ToolTipText = "Sets the temperature unit (°C or °F) applied to all transmitter temperature param" +
                "eters and values.";
            this.TemperatureUnit.UnitTextId = "";
            this.TemperatureUnit.VisibleLabel = true;
            this.TemperatureUnit.VisibleUnit = true;
            this.TemperatureUnit.WidthLabel = 120;
            this.TemperatureUnit.WidthUnit = 15;
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(209, 366);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(98, 30);
            this.dtgCtrlItemHandler1.TabIndex = 2;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // EasySetupEC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Controls.Add(this.SensorTypePV);
            this.Controls.Add(this.TemperatureSensorCompensation);
            this.Name = "EasySetupEC";
            this.Size = new System.Drawing.Size(684, 349);
            this.Tag = "Easy Setup EC";
            this.SensorTypePV.ResumeLayout(false);
            this.SensorTypePV.PerformLayout();
            this.TemperatureSensorCompensation.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion


        /// <summary>
        /// Each combo and text control is linked to a device parameter by its ObjectName
        /// properties. SetRules toggles ConcSolution, ConcUnit, ConcCurveName and the curve editor.
        /// </summary>
        System.Windows.Forms.GroupBox SensorTypePV;
        DRAVEVIO.DTM500.Library.DTGLblCmbUnit MeasurementType;
        DRAVEVIO.DTM500.Library.DTGLblCmbUnit ConcSolution;
        DRAVEVIO.DTM500.Library.DTGLblCmbUnit ConcUnit;
        DRAVEVIO.DTM500.Library.DTGLblCmbUnit SensorGroup;
        System.Windows.Forms.GroupBox TemperatureSensorCompensation;
        DRAVEVIO.DTM500.Library.DTGLblCmbUnit TemperatureUnit;
        DRAVEVIO.DTM500.Library.DTGLabelTextUnit ConcCurveName;
        DRAVEVIO.DTM500.Library.DTGUserCurveNew userCurveUserDefTCCurve3;
        /// <summary>
        /// A hidden handler control, registered in Init and unregistered and set to null in
        /// Cleanup; Cleanup checks it for null before using it.
        /// </summary>
        DTGCtrlItemHandler dtgCtrlItemHandler1;


        
    } //Class EasySetupEC
} //Namespace AWT210DTM
