using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;
using DRAVEVIO.DTM500.Library;
using AWT210SAV;
using Jigfdt.Fdt100;
namespace AWT210DTM
{
    public partial class EasySetuppH : UserControl, IView, IResource, IDtmActiveXControl
    {
        #region Variables
        /// <summary>
        /// Field that stores the culture information associated with the current thread
        /// </summary>
        internal CultureInfo ObjCurrentCulture = new CultureInfo(1033);
        /// <summary>
        /// Constant string holding component name
        /// </summary>
        private const string STR_COMPONENT_NAME = "EasySetuppH";
        /// <summary>
        /// Flag for checking whether dispose is already called
        /// </summary>
        private bool _blnDisposed;
        /// <summary>
        /// Flag for checking whether next control of easy setup is called or not
        /// </summary>
        private bool _blnInNext = false;
        /// <summary>
        /// Flag for checking whether easy setup is selected on main page
        /// </summary>
        private bool _isLaunchedfromEasySetup;
        /// <summary>
        /// To store the current PH sensor type.
        /// </summary>
        private uint _measurementPhanalyzerTypePh;
        /// <summary>
        /// To store the current PH Sensor.
        /// </summary>
        private uint _measurementPhpHSensor;
        /// <summary>
        /// To store the current Temp Comp Type.
        /// </summary>
        private uint _mvMeasurementTempCompType;
        /// <summary>
        /// To store the current Temp compensation Auto Type
        /// </summary>
        private uint _mvMeasurementTempCompTypeAuto;
        /// <summary>
        /// Reference to AlwaysView object
        /// </summary>
        private IAlwaysView _objAlwaysView;
        /// <summary>
        /// Reference to applet item manager object
        /// </summary>
        private IAppletItemManager _objAppManager;
        /// <summary>
        /// Reference to dialog library object
        /// </summary>
        private IDlg _objDlg;
        /// <summary>
        /// Reference to the registered SVD items
        /// </summary>
        private DTGSVItems _objDtgItems;
        /// <summary>
        /// Refernce to FDT Manager object
        /// </summary>
        private IFDTManagerCallback _objFDTManagerRef;
        /// <summary>
        /// Refernce to IView
        /// </summary>
        private IView _objIView = null;
        /// <summary>
        /// FDT invokeID for this applet
        /// </summary>
        private string _strInvokeID;
        #endregion
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public EasySetuppH()
        {
            InitializeComponent();
        }
        #endregion
        #region Public methods
        /// <summary>
        /// This function initialises the applet. It is called after the applet is instantiated.
        /// If you need to perform any startup work do this here.
        /// You also need to store these here if you want to use the FDTManagerRef or AlwaysViewRef
        /// later on in the life of this applet.
        /// </summary>
        /// <param name="invokeId">A unique id associated with this instance of the applet.</param>
        /// <param name="functionCall">A function call or command. This may identify a particular tab that needs to be made visible initially. But used only in some instances</param>
        /// <param name="dtm">Reference to FDT Manager object</param>
        public bool Init(string invokeId, string functionCall, IDtm dtm)
        {
            IDTMStartAlwaysCallback objStartalwaysview = null;
            try
            {
                _objFDTManagerRef = dtm as IFDTManagerCallback;
                if (null != _objFDTManagerRef)
                {
                    objStartalwaysview = (IDTMStartAlwaysCallback)_objFDTManagerRef.FetchStartAlwaysView();

                    _objAlwaysView = (IAlwaysView)objStartalwaysview;
                }

                _objIView = this;
                if (_objFDTManagerRef != null)
                {
                    // The view must be registered before the applet item manager is fetched. If
                    // registration fails, the method returns false before any item registration is
                    // done.
                    bool bSubscribedfncInvokeSVAppletRegisterView = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
                    if (!bSubscribedfncInvokeSVAppletRegisterView)
                    {
                        DTGDebuggerHelper.GetInstance.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Information, "Returning since not registered.");
                        return false;
                    }

                    _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
                }

                // If no FDT manager reference was obtained, _objAppManager is still null here. The
                // resulting NullReferenceException is caught below, and Init returns false.
                this.dtgCtrlItemHandler1.Register(_objAppManager, this);
                //subscribe to view and start it
                GeneralCodes res = _objAppManager.fncStartFormbyRef(ref _objIView, "AWT210DTM.EasySetuppH");
                if (res != GeneralCodes.OK)
                    return false;
                // The invoke id is stored only on success, and PrepareToRelease uses it when the
                // page was launched from Easy Setup.
                _strInvokeID = invokeId;
                return true;
            }
            catch (NullReferenceException)
            {
                return false;
            }
        }
        /// <summary>
        /// This function prepares the applet for release. For example, if any open
        /// communications are in progress they should either be completed or
        /// abandon in a 'clean' state. Called by _objDtm.Release();
        /// </summary>
        /// <returns>This method will return <c>true</c> to indicate that the applet prepared successfully</returns>
        public bool PrepareToRelease()
        {
            // The ActiveX close is requested only when IsLaunchedFromEasySetUp was called
            // beforehand.
            if (_isLaunchedfromEasySetup) _objDtgItems.CloseActivex(_strInvokeID);
            // Cleanup returns at once after its first full run, so repeated release calls are
            // harmless.
            Cleanup();
            return true;
        }
        /// <summary>
        /// returns icon object from dll
        /// </summary>
        Icon IResource.GetIconFromResource(string resourceId)
        {
            // Before Init has obtained the AlwaysView reference, all resource lookups return null
            // instead of throwing.
            if (null == _objAlwaysView) return null;
            return (Icon)_objAlwaysView.LoadResIcon(resourceId);
        }
        /// <summary>
        /// returns image object from dll
        /// </summary>
        Image IResource.GetImageFromResource(string resourceId)
        {
            if (null == _objAlwaysView) return null;
            return (Image)_objAlwaysView.LoadResImage(resourceId);
        }
        /// <summary>
        /// returns text
        /// </summary>
        String IResource.GetTextFromResource(String resourceId)
        {
            if (null == _objAlwaysView) return null;
            return _objAlwaysView.LoadResString(resourceId);
        }
        /// <summary>
        /// called if applet is launched from Easy Setup
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
            _isLaunchedfromEasySetup = true;
        }
        /// <summary>
        /// IsLaunchedfromMDI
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
        /// called when Next button is clicked in Easy setup
        /// </summary>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
            // The flag is set only while a call runs. Each call commits the edits, rebuilds the
            // download records and points the wizard at page 7.
            if (_blnInNext)
            {
                _blnInNext = false;
                return;
            }
            else
                _blnInNext = true;

            //To commit the values, once we come back to another page.
            this.dtgCtrlItemHandler1.CommitDataChanges();
            // This runs after CommitDataChanges so that the pending edits are committed before the
            // download sequence is rebuilt.
            this.SetRecordsForPH();
            nextControlIndex =  7;
            isLastControl = false;
            _blnInNext = false;
        }
        /// <summary>
        /// To perform the audit trail for dropdowns in easy setup
        /// </summary>
        /// <param name="parameterName"></param>
        /// <param name="changedFrom"></param>
        /// <param name="changedTo"></param>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {            
            // This forwards the event directly to the FDT manager reference, which is set only by
            // a successful cast in Init and cleared by Cleanup.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }
        /// <summary>
        /// To change the icons in dtm for easy setup
        /// </summary>
        /// <param name="objectName"></param>
        /// <param name="parameterState"></param>
        void IResource.UpdateParameterDataState(String objectName, DataState parameterState)
        {
        }
        /// <returns>This method will return the result of the operation.</returns>
        public ViewResult Destroy()
        {
            return ViewResult.OK;
        }
        public ViewResult Hide()
        {
            return ViewResult.OK;
        }
        /// <summary>
        /// Notify method to check values of one or more applet items have changed
        /// </summary>
        /// <param name="lAppletItemHandle">Applet item handle</param>
        /// <param name="bShadowValue">Not used</param>
        /// <param name="lStateInfo">returns current state</param>
        /// <param name="lUserlong">Not used</param>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Returns before the item lookup when bit 16 of the state is set, so an invalidated
            // item neither updates the cached values nor re-runs SetRules.
            if ((lStateInfo & 16) > 0 ) return ViewResult.OK; //Check whether applet item is invalidate or not
            DTGSVItem objDtgSvItem = _objDtgItems.GetItemByHandle(lAppletItemHandle);
            // Handles that are not registered on this page, or items without a name, are ignored
            // and leave the layout unchanged.
            if (null == objDtgSvItem || null == objDtgSvItem.ItemName) return ViewResult.OK;
            switch (objDtgSvItem.ItemName)
            {
            case "MeasurementPh_analyzerTypePh":
                    // Parsing uses the en-US (LCID 1033) number format held in ObjCurrentCulture,
                    // so the cached values do not depend on the thread culture.
                    this._measurementPhanalyzerTypePh = System.Convert.ToUInt32(this._objDtgItems.GetItemCurrentValue("MeasurementPh_analyzerTypePh"), this.ObjCurrentCulture.NumberFormat);
                    break;
            case "MeasurementPh_pHSensor":
                    this._measurementPhpHSensor = System.Convert.ToUInt32(this._objDtgItems.GetItemCurrentValue("MeasurementPh_pHSensor"), this.ObjCurrentCulture.NumberFormat);
                    break;
            case "MVMeasurement_tempCompType":
                    this._mvMeasurementTempCompType = System.Convert.ToUInt32(this._objDtgItems.GetItemCurrentValue("MVMeasurement_tempCompType"), this.ObjCurrentCulture.NumberFormat);
                    break;
            case "MVMeasurement_tempCompType_Auto":
                    this._mvMeasurementTempCompTypeAuto = System.Convert.ToUInt32(this._objDtgItems.GetItemCurrentValue("MVMeasurement_tempCompType_Auto"), this.ObjCurrentCulture.NumberFormat);
                    // The automatic type is copied into MVMeasurement_tempCompType only when bit 8
                    // of the state is clear and the automatic combo is shown. SetRules shows that
                    // combo only while the cached compensation type is non-zero, so a manual
                    // (zero) setting is never overwritten here.
                    if ((lStateInfo & 8) == 0)
                        if (this.cmbTempCompAuto.Visible)
                        {
                            this._objDtgItems.PutItemValue("MVMeasurement_tempCompType", _mvMeasurementTempCompTypeAuto);
                        }
                    break;
            }

            // Notifications may arrive off the UI thread. BeginInvoke queues SetRules on the
            // control's thread without blocking the caller. Items that match no case, such as
            // Hart_dummy_254, still reach this point and refresh the layout.
            if (this.InvokeRequired)
                this.BeginInvoke(new System.Windows.Forms.MethodInvoker(this.SetRules));
            else
                this.SetRules();
            return ViewResult.OK;
        }
        /// <summary>
        /// To register SVDs
        /// </summary>
        /// <param name="lViewHandle">this view's hwbd</param>
        /// <param name="clsAppletItemManager">AppletItem Manager Reference</param>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            this._objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            // A failed registration is only logged. The page keeps running, and notifications for
            // that item never reach NotifyChanged.
            if (null == this._objDtgItems.Register(DataTypeId.Integer, "MeasurementPh_analyzerTypePh", false, DTGSVItemType.Parameter))
                DebugTrace.LogError("Sensor Setup PH", "Failed to Register SVD Object MeasurementPh_analyzerTypePh");
            if (null == this._objDtgItems.Register(DataTypeId.Integer, "MeasurementPh_pHSensor", false, DTGSVItemType.Parameter))
                DebugTrace.LogError("Sensor Setup PH", "Failed to Register SVD Object MeasurementPh_pHSensor");
            if (null == this._objDtgItems.Register(DataTypeId.Integer, "MVMeasurement_tempCompType", false, DTGSVItemType.Parameter))
                DebugTrace.LogError("Sensor Setup PH", "Failed to Register SVD Object MVMeasurement_tempCompType");
            if (null == this._objDtgItems.Register(DataTypeId.Integer, "MVMeasurement_tempCompType_Auto", false, DTGSVItemType.Parameter))
                DebugTrace.LogError("Sensor Setup PH", "Failed to Register SVD Object MVMeasurement_tempCompType");
            // Hart_dummy_254 is registered so that changes to it are notified; NotifyChanged
            // handles no case for it beyond re-running SetRules.
            if (null == this._objDtgItems.Register(DataTypeId.Integer, "Hart_dummy_254", false, DTGSVItemType.Parameter))
                DebugTrace.LogError("Sensor Setup PH", "Failed to Register SVD Object MVMeasurement_tempCompType");


            return ViewResult.OK;
        }
        /// <summary>
        /// Show view
        /// </summary>
        public ViewResult Show()
        {
            return ViewResult.OK;
        } 
        #endregion
        #region private methods
        /// <summary>
        /// to enable/disable the controls based on the values provided in SVD
        /// </summary>
        private void SetRules()
        {
            // Visibility is derived entirely from the cached device values. For example, analyzer
            // type 111 with sensor 2 shows pHSensorType, IsopotentialPoint and AsymmetricPot and
            // hides the five fields tied to type 117.
            this.pHSensorType.Visible = _measurementPhanalyzerTypePh == 111U;
            this.IsopotentialPoint.Visible = (_measurementPhanalyzerTypePh == 111U) && (_measurementPhpHSensor == 2U);
            this.AsymmetricPot.Visible = (_measurementPhanalyzerTypePh == 111U) && (_measurementPhpHSensor == 2U);
            this.Valence.Visible = _measurementPhanalyzerTypePh == 117U;
            this.txtEndmV1.Visible = _measurementPhanalyzerTypePh == 117U;
            this.Magnitudes.Visible = _measurementPhanalyzerTypePh == 117U;
            this.EndMagnitude.Visible = _measurementPhanalyzerTypePh == 117U;
            this.PVUnit.Visible = _measurementPhanalyzerTypePh == 117U;

            // TempCompType and cmbTempCompAuto share one location, so exactly one of the two is
            // visible at any time.
            if (_mvMeasurementTempCompType == 0)
            {
                this.TempCompType.Visible = true;
                this.cmbTempCompAuto.Visible = false;
            }
            else
            {
                this.TempCompType.Visible = false;
                this.cmbTempCompAuto.Visible = true;
            }
            this.ManualTemp.Visible = _mvMeasurementTempCompType == 0;
            // The two coefficient fields are mutually exclusive. Both need compensation type 2;
            // the pH field then needs analyzer type 111, and the mV field needs any other analyzer
            // type.
            this.pHSolnCoeff.Visible = (_measurementPhanalyzerTypePh == 111U) && (_mvMeasurementTempCompType == 2U);
            this.mVSolnCoeff.Visible = (_measurementPhanalyzerTypePh != 111U) && (_mvMeasurementTempCompType == 2U);
        }
        /// <summary>
        /// To clean up the objects.
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // The disposed flag is set only at the end of the try block. If a
                // NullReferenceException interrupts the teardown, the flag stays false and a later
                // call runs the teardown again.
                if (_blnDisposed) return;
                if (null != this.dtgCtrlItemHandler1) this.dtgCtrlItemHandler1.UnRegister();                
                if (null != this._objDtgItems)
                {
                    // The view is unregistered from the item manager before the item collection is
                    // disposed, because the manager is reached through that collection.
                    this._objDtgItems.AppletItemManager.fncUnRegisterView(this);
                    this._objDtgItems.Dispose();
                    this._objDtgItems = null;
                }
                this._objFDTManagerRef = null;
                this._objAlwaysView = null;
                this.dtgCtrlItemHandler1 = null;                
                this._blnDisposed = true;
            }
            catch (NullReferenceException NullRefException)
            {
                // The dialog instance is fetched lazily, only when an error has to be reported.
                if (this._objDlg == null) this._objDlg = Dlg.GetInstance;
                this._objDlg.DTGErrorMsg(STR_COMPONENT_NAME, SeverityLevel.FatalError, NullRefException.Message + NullRefException.StackTrace);
            }
        }
        /// <summary>
        /// Rebuilds the easy setup download sequence with the pH records.
        /// </summary>
        private void SetRecordsForPH()
        {
            ISequence objseq = (ISequence)(this._objAppManager.GetISequenceInstance);
            List<string> ListSeq;
            RecSeqStatus CreateStatus = objseq.GetAllRecordsOfSequence("EasySetup_Download", out ListSeq);
            // The sequence is rebuilt only if it already exists. Otherwise nothing is removed or
            // added, and no download records are registered from this page.
            if (CreateStatus == RecSeqStatus.Success)
            {
                // All current records are removed first, so repeated Next clicks do not accumulate
                // duplicates. The sequence ends up holding exactly the fixed list below, in this
                // order.
                objseq.RemoveRecordsOfSequence("EasySetup_Download", ListSeq);
                List<string> listbulksRecToDownload = new List<string>();
                listbulksRecToDownload.Add("WritePVType_Ph_2053");
                listbulksRecToDownload.Add("WritePhSensorType_Ph_2054");
                listbulksRecToDownload.Add("WriteIsopotAsym_Ph_2056");
                listbulksRecToDownload.Add("WriteIonConcConfig_Ph_2059");
                listbulksRecToDownload.Add("WritePhSolnCoeff_Ph_2064");
                listbulksRecToDownload.Add("WriteMvSolnCoeff_Ph_2065");
                listbulksRecToDownload.Add("WriteTCType_Ph_2061");
                listbulksRecToDownload.Add("WriteManualTemp_Ph_2062");
                //added for hart param
                listbulksRecToDownload.Add("WriteTagDescriptorDate_18");
                listbulksRecToDownload.Add("WriteMessage_17");
                listbulksRecToDownload.Add("WriteLongTag_22");
                listbulksRecToDownload.Add("WriteNumberofResponsePreambles_59");
                listbulksRecToDownload.Add("WritePollingAdress_6");
                objseq.AddRecordsToSequence("EasySetup_Download", listbulksRecToDownload, SequenceType.Write);
            }
        }
        #endregion
    }
}
