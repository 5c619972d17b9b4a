/*
 * A user control that lets the user view and edit a conductivity sensor's setup.
 * SetAppletItemManagRef registers the device items this view follows, and NotifyChanged caches
 * five integer values from them and calls SetRules. SetRules shows, hides, enables or disables
 * fields from those cached values, and for some combinations writes a corrected value back to the
 * device. Curve read and write requests and the Detect TC Type button each start a named sequence
 * on the IAlwaysView. Call order matters: AlwaysView must be set before any of those buttons or
 * curve events fire, and SetAppletItemManagRef must run before the first NotifyChanged.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using AWT210SAV;

namespace AWT210DTM
{
    public partial class SensorSetupEC : UserControl, IView
    {
        #region | Initialize |
        public SensorSetupEC()
        {
            InitializeComponent();
            // The curve read and write events are wired here rather than in InitializeComponent,
            // and the finalizer removes these same four handlers.
            userCurveUserDefTCCurve3.ReadUserCurve += new System.EventHandler(userCurveUserDefTCCurve3_ReadUserCurve);
            userCurveUserDefTCCurve3.WriteUserCurve += new System.EventHandler(userCurveUserDefTCCurve3_WriteUserCurve);
            usrCurveAutoTc.ReadUserCurve += new System.EventHandler(usrCurveAutoTc_ReadUserCurve);
            usrCurveAutoTc.WriteUserCurve += new System.EventHandler(usrCurveAutoTc_WriteUserCurve);
        }
        #endregion

        #region | Data members |

        #region |protected data members |
        /// <summary>
        /// Set only through the AlwaysView property; the curve and detect handlers dereference it
        /// without a null check.
        /// </summary>
        private IAlwaysView _alwaysView;
        private bool _connectState;
        public AWT210SAV.IAlwaysView AlwaysView { set { _alwaysView = value; } }
        #endregion

        #region | Private data members|
        /// <summary>
        /// The five uint fields below cache device values. They start at 0 and change only in
        /// NotifyChanged, so SetRules works from these defaults until the first notifications
        /// arrive.
        /// </summary>
        private uint _mEasurementeCconcSolution;
        private uint _measurementEctempAutoTCOption;
        private uint _measurementTeanalyzerTypeEc;
        private uint _mvMeasurementTempCompType;
        /// <summary>
        /// Created in SetAppletItemManagRef. NotifyChanged and SetRules both dereference it.
        /// </summary>
        private DTGSVItems _objDtgItems;
        private uint _mvMeasurementsensorGroup;
        /// <summary>
        /// One tooltip shared by the three MouseHover handlers; the designer's Dispose disposes it.
        /// </summary>
        private readonly ToolTip _hoverToolTip = new ToolTip();

        #endregion

        #region |Public data members|
        /// <summary>
        /// Write-only; the stored flag is never read back in this class, and its only visible
        /// effect is enabling or disabling the detect button.
        /// </summary>
        public bool ConnectState
        {
            set
            {
                _connectState = value;
                btnDetectTCType4.Enabled = _connectState;
            }
        }

        /// <summary>
        /// LCID 1033 (en-US) gives NotifyChanged a fixed number format, so parsing does not depend
        /// on the machine's regional settings.
        /// </summary>
        internal System.Globalization.CultureInfo ObjCurrentCulture = new System.Globalization.CultureInfo(1033);
        #endregion

        #endregion

        #region | Private Methods|
        private void usrCurveAutoTc_WriteUserCurve(object sender, System.EventArgs e)
        {
            _alwaysView.StartSequence("WriteAutoTcOption_Ec", true);
        }

        private void usrCurveAutoTc_ReadUserCurve(object sender, System.EventArgs e)
        {
            _alwaysView.StartSequence("ReadAutoTcOption_Ec", true);
        }
        
        ~SensorSetupEC()
        {
            if (null != usrCurveAutoTc)
            {
                // Removing with a new delegate works because delegates compare equal when they
                // have the same target and method.
                usrCurveAutoTc.ReadUserCurve -= new System.EventHandler(usrCurveAutoTc_ReadUserCurve);
                usrCurveAutoTc.WriteUserCurve -= new System.EventHandler(usrCurveAutoTc_WriteUserCurve);
            }
            if (null != userCurveUserDefTCCurve3)
            {
                userCurveUserDefTCCurve3.ReadUserCurve -= new System.EventHandler(userCurveUserDefTCCurve3_ReadUserCurve);
                userCurveUserDefTCCurve3.WriteUserCurve -= new System.EventHandler(userCurveUserDefTCCurve3_WriteUserCurve);
            }
        }
        private void userCurveUserDefTCCurve3_WriteUserCurve(object sender, EventArgs e)
        {
            _alwaysView.StartSequence("WriteUserCurve_Ec",true);
        }

        private void userCurveUserDefTCCurve3_ReadUserCurve(object sender, EventArgs e)
        {
            _alwaysView.StartSequence("ReadUserCurve_Ec",true);
        }
       
        /// <summary>
        /// Looks up the item handle by name and writes the value as a string. It returns Failed
        /// when the lookup is not OK; otherwise it returns the result of the write.
        /// _appletItemManager must already be set.
        /// </summary>
        private GeneralCodes PutItemValue(string objectname, string value)
        {
            int handle;
            if (_appletItemManager.GetItemHandle(objectname, out handle) == GeneralCodes.OK)
            {
                return _appletItemManager.fncPutValueAsString(handle, value);
            }
            else
            {
                return GeneralCodes.Failed;
            }
        }

        /// <summary>
        /// Example: analyzer type 117 with solution 4 shows the solution combo, concentration unit,
        /// curve name and user curve, and hides the conductivity unit. Type 113 shows only the
        /// conductivity unit among these. Auto TC option 1 shows the coefficient box, and option 6
        /// shows the auto TC curve.
        /// </summary>
        private void SetRules()
        {
            cmbConcSolution2.Visible = (_measurementTeanalyzerTypeEc == 117);
            cmbConductivityUnit.Visible = (_measurementTeanalyzerTypeEc == 113); 
            cmbConcUnit3.Visible = (_measurementTeanalyzerTypeEc == 117 && _mEasurementeCconcSolution == 4);
            txtConcCurveName1.Visible = (_measurementTeanalyzerTypeEc == 117 && _mEasurementeCconcSolution == 4);
            userCurveUserDefTCCurve3.Visible =(_measurementTeanalyzerTypeEc == 117 && _mEasurementeCconcSolution == 4) ;
            txtManualTemp2.Visible = (_mvMeasurementTempCompType == 0);
            // This method always leaves the compensation type combo disabled, whatever the cached
            // values.
            cmbTempCompType4.Enabled = false;
            cmbAutoTCOption3.Enabled = !(_mvMeasurementTempCompType == 0);
            txtTCCoeff2.Visible = (_measurementEctempAutoTCOption == 1);
            usrCurveAutoTc.Visible = (_measurementEctempAutoTCOption == 6);

            // Sensor group 1 locks the solution combo and writes solution 4 to the device if it is
            // not already 4. The cached field is not changed here; it updates only when a
            // notification for that item arrives.
            if (_mvMeasurementsensorGroup ==1)
            {
                if (_mEasurementeCconcSolution != 4)
                    _objDtgItems.PutItemValue("MeasurementEc_concSolution", 4);

               cmbConcSolution2.Enabled = false;
            }
            else
                cmbConcSolution2.Enabled = true;

            // This block sets the final Enabled state of the auto TC option combo, overriding the
            // earlier assignment. When compensation type is 0, a nonzero auto TC option is written
            // back as "0".
            if (_mvMeasurementTempCompType == 0)
            {
                if (_measurementEctempAutoTCOption != 0)
                    PutItemValue("MeasurementEc_tempAutoTCOption", "0");

                cmbAutoTCOption3.Enabled = false;
            }
            else
            {
                cmbAutoTCOption3.Enabled = true;
            }
        }

        /// <summary>
        /// Starts the device-side detection sequence; the button is usable only while ConnectState
        /// last set true.
        /// </summary>
        private void btnDetectTCType4_Click(object sender, System.EventArgs e)
        {
            _alwaysView.StartSequence("DetectTcType_Ec",true);
        }        

        /// <summary>
        /// Unit code 32 and unit code 33 each set their own pair of range tooltips for the manual
        /// and reference temperature boxes. Any other value leaves the current tooltips unchanged.
        /// </summary>
        internal void UnitChanged(uint unitValue)
        {
            if (unitValue == 32)
            {
                txtManualTemp2.ToolTipText = "-20...+300";
                txtReferenceTemp3.ToolTipText = "-20...+200";
            }
            if (unitValue == 33)
            {
                txtManualTemp2.ToolTipText = "-4...+572";
                txtReferenceTemp3.ToolTipText = "-4...+392";
            }
        }
        #endregion 

        #region |Interface Implementatiion|
        private IAppletItemManager _appletItemManager;

        /// <summary>
        /// Wraps the manager in a DTGSVItems bound to this view handle and registers seven integer
        /// items. A failed registration is only logged, and the method returns OK in every case.
        /// Two registered items have no case in NotifyChanged, so their changes are ignored.
        /// </summary>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            _appletItemManager = clsAppletItemManager;
            if (null == _objDtgItems.Register(DataTypeId.Integer, "MeasurementEc_analyzerTypeEc"))
                DebugTrace.LogError("Sensor Setup EC", "Failed to Register SVD Object MeasurementEc_analyzerTypeEc");
            if (null == _objDtgItems.Register(DataTypeId.Integer, "MeasurementEc_concSolution"))
                DebugTrace.LogError("Sensor Setup EC", "Failed to Register SVD Object MeasurementEc_concSolution");
            if (null == _objDtgItems.Register(DataTypeId.Integer, "MVMeasurement_tempCompType"))
                DebugTrace.LogError("Sensor Setup EC", "Failed to Register SVD Object MVMeasurement_tempCompType" );
            if (null == _objDtgItems.Register(DataTypeId.Integer, "MeasurementEc_tempAutoTCOption"))
                DebugTrace.LogError("Sensor Setup EC", "Failed to Register SVD Object MeasurementEc_tempAutoTCOption");
            if (null == _objDtgItems.Register(DataTypeId.Integer, "&&ObjectLimit&&MVMeasurement_deviceVariable0_UnitCode"))
                DebugTrace.LogError("AlwaysView", "Failed to Register SVD Object &&ObjectLimit&&MVMeasurement_deviceVariable1_UnitCode");
            if (null == _objDtgItems.Register(DataTypeId.Integer, "MeasurementEc_sensorGroup"))
                DebugTrace.LogError("AlwaysView", "Failed to Register SVD Object MeasurementEc_sensorGroup");
             if (null == _objDtgItems.Register(DataTypeId.Integer, "Hart_dummy_254"))
                 DebugTrace.LogError("Sensor Setup TE", "Failed to Register SVD Object MEASUREMENTTC_tempAutoTCOption");
             return ViewResult.OK;
            
        }

        /// <summary>
        /// Returns OK at once when bit 16 of lStateInfo is set. It also ignores handles that are
        /// unknown or whose item has no name. Every path returns OK.
        /// </summary>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            if ((lStateInfo & 16) > 0)
                return ViewResult.OK;

            DTGSVItem colItem = _objDtgItems.GetItemByHandle(lAppletItemHandle);
            if ((null == colItem) || (null == colItem.ItemName))
                return ViewResult.OK;

            switch (colItem.ItemName)
            {
                case "MeasurementEc_analyzerTypeEc":
                    // Convert.ToUInt32 returns 0 for null and throws for negative or non-numeric
                    // values, so such a value escapes this method.
                    _measurementTeanalyzerTypeEc = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("MeasurementEc_analyzerTypeEc"), ObjCurrentCulture.NumberFormat);
                    // SetRules touches controls, so a call from another thread is queued to the UI
                    // thread with BeginInvoke. The cached field is set before the call is queued,
                    // and the notification does not wait for it.
                    if (this.InvokeRequired)
                    {
                        IAsyncResult result = this.BeginInvoke(new MethodInvoker(SetRules));
                        break;
                    }
                    SetRules();
                    break;
                case "MeasurementEc_concSolution":
                    _mEasurementeCconcSolution = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("MeasurementEc_concSolution"), ObjCurrentCulture.NumberFormat);
                    if (this.InvokeRequired)
                    {
                        IAsyncResult result = this.BeginInvoke(new MethodInvoker(SetRules));
                        break;
                    }
                    SetRules();
                    break;
                case "MVMeasurement_tempCompType":
                    _mvMeasurementTempCompType = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("MVMeasurement_tempCompType"), ObjCurrentCulture.NumberFormat);
                    if (this.InvokeRequired)
                    {
                        IAsyncResult result = this.BeginInvoke(new MethodInvoker(SetRules));
                        break;
                    }
                    SetRules();
                    break;
                case "MeasurementEc_sensorGroup":
                    _mvMeasurementsensorGroup = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("MeasurementEc_sensorGroup"), ObjCurrentCulture.NumberFormat);
                    if (this.InvokeRequired)
                    {
                        IAsyncResult result = this.BeginInvoke(new MethodInvoker(SetRules));
                        break;
                    }
                    SetRules();
                    break;

                case "MeasurementEc_tempAutoTCOption":
                    _measurementEctempAutoTCOption = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("MeasurementEc_tempAutoTCOption"), ObjCurrentCulture.NumberFormat);
                    if (this.InvokeRequired)
                    {
                        IAsyncResult result = this.BeginInvoke(new MethodInvoker(SetRules));
                        break;
                    }
                    SetRules();
                    break;
            }
            return ViewResult.OK;
        }
        #endregion

        /// <summary>
        /// The three hover handlers set fixed tooltip text on the shared _hoverToolTip when the
        /// pointer rests on their control.
        /// </summary>
        private void userCurveUserDefTCCurve3_MouseHover(object sender, EventArgs e)
        {
            _hoverToolTip.SetToolTip(this.userCurveUserDefTCCurve3, "Enables entry of 6-point conductivity / concentration curve for user-defined concentration calculation.");
        }

        private void btnDetectTCType4_MouseHover(object sender, EventArgs e)
        {
            _hoverToolTip.SetToolTip(this.btnDetectTCType4, "Starts the auto-recognition process for the temperature sensor.");
        }

        private void usrCurveAutoTc_MouseHover(object sender, EventArgs e)
        {
            _hoverToolTip.SetToolTip(this.usrCurveAutoTc, "Enables entry of user-defined temperature compensation curve.X-axis = Conductivity in µS/cm and Y-axis = Concentration in Conc. Unit.");
        }

         #region IView Members

         /// <summary>
         /// The IView lifecycle calls do nothing here and report OK.
         /// </summary>
         public ViewResult Destroy()
         {
             return ViewResult.OK;
         }

         public ViewResult Hide()
         {
             return ViewResult.OK;
         }

         public ViewResult Show()
         {
             return ViewResult.OK;
         }

         #endregion

        /// <summary>
        /// Builds an X row and a Y row of six points each, where point i is (i, i), so 0..5 on both
        /// axes. It then passes the pair to DisplayUserCurve.
        /// </summary>
        private void userCurveUserDefTCCurve3_OnImportAndLoadfromDB(object sender, EventArgs e)
        {
            double[][][] curveData = new double[2][][];
            int maxPoints = 6;
            curveData[0] = new double[2][];
            curveData[0][0] = new double[maxPoints];
            curveData[0][1] = new double[maxPoints];

            for (int i = 0; i < maxPoints; i++)
            {
                curveData[0][0][i] = i;
                curveData[0][1][i] = i;
            }

            userCurveUserDefTCCurve3.DisplayUserCurve(curveData[0]);
        }

        /// <summary>
        /// Same six-point (i, i) data as the concentration curve handler, shown on the auto TC
        /// curve.
        /// </summary>
        private void usrCurveAutoTc_OnImportAndLoadfromDB(object sender, EventArgs e)
        {
            double[][][] curveData = new double[2][][]; 
            int maxPoints = 6;
            curveData[0] = new double[2][];
            curveData[0][0] = new double[maxPoints];
            curveData[0][1] = new double[maxPoints];

            for (int i = 0; i < maxPoints; i++)
            {
                curveData[0][0][i] = i;
                curveData[0][1][i] = i;
            }

            usrCurveAutoTc.DisplayUserCurve(curveData[0]);
        }
    }
}
