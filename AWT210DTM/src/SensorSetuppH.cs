using System;
using System.Globalization;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using AWT210SAV;

namespace AWT210DTM
{
    /// <summary>
    /// This class handles the CommonSensorPage pages.
    /// </summary>
    public partial class SensorSetuppH : System.Windows.Forms.UserControl, IView
    {
        private DTGLblCmbUnit cmbTempUnit1;
        private DTGLblCmbUnit cmbTempCompType1;
        private DTGLabelTextUnit txtManualTemp1;
        private DTGLabelTextUnit txtpHSolnCoeff1;
        private DTGLabelTextUnit txtmVSolnCoeff1;
        private DTGLblCmbUnit cmbTempSensorType1;
        private DTGLblCmbUnit cmbTCTypeDetected1;
        private System.Windows.Forms.Button btnDetectTCType1;
        private GroupBox grpTemperatureSensorCompensation2;
        private GroupBox grpSensorTypePV1;
        private DTGLblCmbUnit cmbMeasurementType1;
        private DTGLblCmbUnit cmbpHSensorType1;
        private DTGLabelTextUnit txtIsopotentialPoint1;
        private DTGLabelTextUnit txtAsymmetricPot1;
        private DTGLblCmbUnit cmbValence1;
        private DTGLblCmbUnit cmbMagnitudes1;
        private DTGLblCmbUnit cmbEndMagnitude1;
        private DTGLblCmbUnit cmbPVUnit1;
        private DTGLabelTextUnit txtEndmV1; //PROFIBUS PA changes
        private AWT210SAV.IAlwaysView _alwaysView;
        private bool _connectState;

        internal CultureInfo ObjCurrentCulture = new CultureInfo(0x0409);

        private uint _measurementPhanalyzerTypePh;          // @ H90
        private uint _measurementPhpHSensor;                // @ H98
        private uint _mvMeasurementTempCompType;            // @ S013R
        private uint _mvMeasurementTempCompTypeAuto;        // @ S013R

        private DTGSVItems _objDtgItems;
        private readonly ToolTip _hoverToolTip = new ToolTip();
        private DTGLblCmbUnit cmdTempCompTypeAuto;

        #region Public methods
        /// <summary>
        /// This constructor initializes the CommonSensorPage object
        /// </summary>
        public SensorSetuppH()
        {
            InitializeComponent();
        }

        #endregion

        #region Write data to instrument

        public bool ConnectState
        {
            set
            {
                _connectState = value;
                this.btnDetectTCType1.Enabled = _connectState;
            }
        }

        public IAlwaysView AlwaysView
        {
            set { _alwaysView = value; }
        }

        #endregion

        #region IView Members


        /// <summary>
        /// This method starts destroying the objects created in the class.
        /// </summary>
        /// <returns></returns>
        public ViewResult Destroy()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// This method is used to make the view invisible
        /// </summary>
        /// <returns></returns>
        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// The method is executed when an item whose handle is registered by
        /// this instance of the view is modified.This method simulates the
        /// UI in response to the modifications.
        /// </summary>
        /// <param name="lAppletItemHandle"></param>
        /// <param name="bShadowValue"></param>
        /// <param name="lStateInfo"></param>
        /// <param name="lUserlong"></param>
        /// <returns></returns>
        public ViewResult NotifyChanged(
            int lAppletItemHandle,
            bool bShadowValue,
            int lStateInfo,
            int lUserlong)
        {
            const int kKeyDevBusy = 0x0010;                //If the device is busy nothing to do
            const int kKeyDataPut = 0x0008;                //Uploading data

            //If the device is busy nothing to do
            if ((lStateInfo & kKeyDevBusy) > 0) return ViewResult.OK;

            DTGSVItem item = _objDtgItems.GetItemByHandle(lAppletItemHandle);

            if (item == null || item.ItemName == null)
            {
                return ViewResult.OK;
            }

            switch (item.ItemName)
            {
                case "MeasurementPh_analyzerTypePh":
                    _measurementPhanalyzerTypePh = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("MeasurementPh_analyzerTypePh"), ObjCurrentCulture.NumberFormat);
                    break;

                case "MeasurementPh_pHSensor":
                    _measurementPhpHSensor = Convert.ToUInt32(this._objDtgItems.GetItemCurrentValue("MeasurementPh_pHSensor"), this.ObjCurrentCulture.NumberFormat);
                    break;

                case "MVMeasurement_tempCompType":
                    _mvMeasurementTempCompType = Convert.ToUInt32(this._objDtgItems.GetItemCurrentValue("MVMeasurement_tempCompType"), this.ObjCurrentCulture.NumberFormat);
                    break;

                case "MVMeasurement_tempCompType_Auto":
                    _mvMeasurementTempCompTypeAuto = Convert.ToUInt32(this._objDtgItems.GetItemCurrentValue("MVMeasurement_tempCompType_Auto"), this.ObjCurrentCulture.NumberFormat);
                    if (((lStateInfo & kKeyDataPut) == 0) && (this.cmdTempCompTypeAuto.Visible == true))
                    {
                        this._objDtgItems.PutItemValue("MVMeasurement_tempCompType", _mvMeasurementTempCompTypeAuto);
                    }
                    break;

                default:
                    break;
            }

            if (this.InvokeRequired)
            {
                IAsyncResult lResult = this.BeginInvoke(new MethodInvoker(this.SetRules));
                this.EndInvoke(lResult);
            }
            else
            {
                SetRules();
            }
            return ViewResult.OK;
        }

        private void HidePencilIcon()
        {
            this.cmdTempCompTypeAuto.SetIcon = ComboParameterIcon.None;
        }

        /// <summary>
        /// This method is used to set the modified data which shall be written to the DTM.
        /// </summary>
        /// <param name="lViewHandle"></param>
        /// <param name="clsAppletItemManager"></param>
        /// <returns></returns>
        public ViewResult SetAppletItemManagRef(
            int lViewHandle,
            IAppletItemManager clsAppletItemManager)
        {
            this._objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            DTGSVItem objDtgItem;

            // Measurement
            // here int was incorrect for PA = dtInt32
            if ((objDtgItem = this._objDtgItems.Register(DataTypeId.Integer, "MeasurementPh_analyzerTypePh", false, DTGSVItemType.Parameter)) == null)
                DebugTrace.LogError("Sensor Setup PH", "Failed to Register SVD Object MeasurementPh_analyzerTypePh");
            if ((objDtgItem = this._objDtgItems.Register(DataTypeId.Integer, "MeasurementPh_pHSensor", false, DTGSVItemType.Parameter)) == null)
                DebugTrace.LogError("Sensor Setup PH", "Failed to Register SVD Object MeasurementPh_pHSensor");
            if ((objDtgItem = this._objDtgItems.Register(DataTypeId.Integer, "MVMeasurement_tempCompType", false, DTGSVItemType.Parameter)) == null)
                DebugTrace.LogError("Sensor Setup PH", "Failed to Register SVD Object MVMeasurement_tempCompType");
            if ((objDtgItem = this._objDtgItems.Register(DataTypeId.Integer, "MVMeasurement_tempCompType", false, DTGSVItemType.Parameter)) == null)
                DebugTrace.LogError("Sensor Setup PH", "Failed to Register SVD Object MVMeasurement_tempCompType");
            if ((objDtgItem = this._objDtgItems.Register(DataTypeId.Integer, "MVMeasurement_tempCompType_Auto", false, DTGSVItemType.Parameter)) == null)
                DebugTrace.LogError("Sensor Setup PH", "Failed to Register SVD Object MVMeasurement_tempCompType");
            if ((objDtgItem = this._objDtgItems.Register(DataTypeId.Integer, "Hart_dummy_254", false, DTGSVItemType.Parameter)) == null)
                DebugTrace.LogError("Sensor Setup PH", "Failed to Register SVD Object MVMeasurement_tempCompType");                   
                                                                                         
            return ViewResult.OK;
        }

        /// <summary>
        /// This method makes the view visible
        /// </summary>
        /// <returns></returns>
        public ViewResult Show()
        {
            return ViewResult.OK;
        }
        #endregion

        /// <summary>
        /// This method will be invoked when a change has been made by a remote source (HMD, Asset Management).
        /// The method ensures that the UI does not allow inconsistent user inputs.
        /// </summary>
    
        private void SetRules()
        {
            //NB! These are hardwired dependencies between parameters i.e. there are no metadata rules in HART

            // Measurement
            cmbpHSensorType1.Visible = (this._measurementPhanalyzerTypePh == 0x6F);
            txtIsopotentialPoint1.Visible = (this._measurementPhanalyzerTypePh == 0x6F) && (this._measurementPhpHSensor == 0x2);
            txtAsymmetricPot1.Visible = (this._measurementPhanalyzerTypePh == 0x6F) && (this._measurementPhpHSensor == 0x2);
            cmbValence1.Visible = (this._measurementPhanalyzerTypePh == 0x75);
            txtEndmV1.Visible = (this._measurementPhanalyzerTypePh == 0x75);
            cmbMagnitudes1.Visible = (this._measurementPhanalyzerTypePh == 0x75);
            cmbEndMagnitude1.Visible = (this._measurementPhanalyzerTypePh == 0x75);
            cmbPVUnit1.Visible = (this._measurementPhanalyzerTypePh == 0x75);
            
            // Temperature Sensor / Compensation
            if (this._mvMeasurementTempCompType == 0)
            {
                this.cmbTempCompType1.Visible = true;
                cmdTempCompTypeAuto.Visible = false;
            }
            else
            {
                this.cmbTempCompType1.Visible = false;
                cmdTempCompTypeAuto.Visible = true;
            }
            txtManualTemp1.Visible = (this._mvMeasurementTempCompType == 0);
            txtpHSolnCoeff1.Visible = (this._measurementPhanalyzerTypePh == 0x6F) && (this._mvMeasurementTempCompType == 0x2);
            txtmVSolnCoeff1.Visible = (this._measurementPhanalyzerTypePh != 0x6F) && (this._mvMeasurementTempCompType == 0x2);
        }

        #region ClickEventsForResettingFactoryDefault

        /// <summary>
        /// This method starts DetectTCType calibration operation. 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDetectTCType1_Click(object sender, EventArgs e)
        {
            _alwaysView.StartSequence("DetectTcType_ph", true);
        }

        #endregion
        // PROFIBUS PA
        internal void UnitChanged(uint unitValue)
        {
            if (unitValue == 32)
            {
                txtManualTemp1.ToolTipText = "-20...+300";
            }
            if (unitValue == 33)
            {
                txtManualTemp1.ToolTipText = "-4...+572";
            }
        }

        /// <summary>
        /// This method dispalys Tool Tip Text
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDetectTCType1_MouseHover(object sender, EventArgs e)
        {
            _hoverToolTip.SetToolTip(this.btnDetectTCType1, "Starts the auto-recognition process for the temperature sensor.");
        }
    }
}
