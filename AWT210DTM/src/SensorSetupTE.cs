/*
 * Shows the sensor setup controls, keeps them in step with device parameters, and starts device
 * sequences from the curve editors and the detect button. `SetAppletItemManagRef` registers four
 * integer items and stores the item manager. After that, `NotifyChanged` copies the changed value
 * into one of three cached fields and reruns `SetRules` on the UI thread. `SetRules` reads those
 * cached fields to show, hide, enable or disable controls, and it writes corrective values back
 * through `PutItemValue`. `SetAppletItemManagRef` must run before any notification, and
 * `AlwaysView` must be set before any curve read/write or detect click, because neither path
 * checks for null.
 */
#pragma warning disable 1591

using System;
using System.Windows.Forms;
using System.Globalization;

using AWT210SAV;

namespace AWT210DTM
{
    public partial class SensorSetupTE : UserControl, DRAVEVIO.DTM500.Library.IView
    {
        /// <summary>
        /// Assigned only through the `AlwaysView` setter; every sequence-starting handler
        /// dereferences it directly.
        /// </summary>
        private IAlwaysView _alwaysView;
        private Boolean m_connectState;
        /// <summary>
        /// Cached raw device values, all 0 until the first matching notification arrives;
        /// `SetRules` compares them against literal codes.
        /// </summary>
        private UInt32 m_measurementTeanalyzerTypeTe = 0;
        private UInt32 m_measurementTetempAutoTCOption = 0;
        private UInt32 m_mvMeasurementTempCompType = 0;

        private DRAVEVIO.DTM500.Library.DTGSVItems _objDtgItems;
        private DRAVEVIO.DTM500.Library.IAppletItemManager _appletItemManager;
        /// <summary>
        /// One tooltip shared by the three hover handlers and disposed in the designer's `Dispose`.
        /// </summary>
        private readonly ToolTip _hoverToolTip = new ToolTip();

        /// <summary>
        /// LCID 1033 is en-US; a fixed culture keeps the `Convert.ToUInt32` parsing in
        /// `NotifyChanged` independent of the user's regional settings.
        /// </summary>
        internal System.Globalization.CultureInfo ObjCurrentCulture = 
            new System.Globalization.CultureInfo(1033);

        /// <summary>
        /// Write-only; the view never reads it back except through the event handlers.
        /// </summary>
        public AWT210SAV.IAlwaysView AlwaysView
        {
            set { _alwaysView = value; }
        }

        public SensorSetupTE()
        {
            InitializeComponent();

            // The handlers are attached after `InitializeComponent` because the curve controls do
            // not exist before it runs.
            userCurveUserDefTCCurve1.ReadUserCurve += new EventHandler(userCurveUserDefTCCurve1_ReadUserCurve);
            userCurveUserDefTCCurve1.WriteUserCurve += new EventHandler(userCurveUserDefTCCurve1_WriteUserCurve);

            usrCurveAutoTc.ReadUserCurve += new EventHandler(usrCurveAutoTc_ReadUserCurve);
            usrCurveAutoTc.WriteUserCurve += new EventHandler(usrCurveAutoTc_WriteUserCurve);
        }

        /// <summary>
        /// Write-only; the detect button is clickable only while the setter was last given true.
        /// </summary>
        public bool ConnectState
        {
            set
            {
                this.m_connectState = value;
                btnDetectTCType2.Enabled = (m_connectState);
            }
        }

        public DRAVEVIO.DTM500.Library.ViewResult Destroy()
        {
            return DRAVEVIO.DTM500.Library.ViewResult.OK;
        }

        public DRAVEVIO.DTM500.Library.ViewResult Hide()
        {
            return DRAVEVIO.DTM500.Library.ViewResult.OK;
        }

        /// <summary>
        /// Entry point for every change to a registered item; it updates the cache and then
        /// reapplies all control rules.
        /// </summary>
        public DRAVEVIO.DTM500.Library.ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Any state info with the 16 bit set is ignored before the item lookup; for example,
            // 17 & 16 = 16 returns at once, while 1 & 16 = 0 continues.
            if ((lStateInfo & 16) > 0)
                return DRAVEVIO.DTM500.Library.ViewResult.OK;

            DRAVEVIO.DTM500.Library.DTGSVItem changedItem = _objDtgItems.GetItemByHandle(lAppletItemHandle);

            // Unknown handles or unnamed items end here without reapplying rules.
            if (null == changedItem || null == changedItem.ItemName)
                return DRAVEVIO.DTM500.Library.ViewResult.OK;

            switch (changedItem.ItemName)
            {
                case "MeasurementTe_analyzerTypeTe":
                    m_measurementTeanalyzerTypeTe = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("MeasurementTe_analyzerTypeTe"), ObjCurrentCulture.NumberFormat);
                    break;
                case "MVMeasurement_tempCompType":
                    m_mvMeasurementTempCompType = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("MVMeasurement_tempCompType"), ObjCurrentCulture.NumberFormat);
                    break;
                case "MeasurementTe_tempAutoTCOption":
                    m_measurementTetempAutoTCOption = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("MeasurementTe_tempAutoTCOption"), ObjCurrentCulture.NumberFormat);
                    break;
                // Other registered items, such as `Hart_dummy_254`, change no cached field but
                // still reach `SetRules` below.
                default: break;

            }

            // `BeginInvoke` followed directly by `EndInvoke` blocks the calling thread until
            // `SetRules` has finished on the UI thread, so control properties are touched only
            // there.
            if (InvokeRequired)
            {
                IAsyncResult res = this.BeginInvoke(new MethodInvoker(SetRules));
                this.EndInvoke(res);
            }
            else
                SetRules();

            return DRAVEVIO.DTM500.Library.ViewResult.OK;
        }

        public DRAVEVIO.DTM500.Library.ViewResult SetAppletItemManagRef(int lViewHandle, DRAVEVIO.DTM500.Library.IAppletItemManager clsAppletItemManager)
        {
            // `_objDtgItems` must exist before the registrations below and before any
            // `NotifyChanged` call, which uses it for lookups.
            _objDtgItems = new DRAVEVIO.DTM500.Library.DTGSVItems(clsAppletItemManager, lViewHandle);
            _appletItemManager = clsAppletItemManager;

            DRAVEVIO.DTM500.Library.DTGSVItem analyzerTypeTe = _objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Integer,
                                                                               "MeasurementTe_analyzerTypeTe",
                                                                                false,
                                                                                DRAVEVIO.DTM500.Library.DTGSVItemType.Parameter);
            // A failed registration is only logged; the method still returns OK, and notifications
            // for that item simply never arrive.
            if (null == analyzerTypeTe)
                DRAVEVIO.DTM500.Library.DebugTrace.LogError("Sensor Setup TE", "Failed to Register SVD Object MeasurementTe_analyzerTypeTe");

            DRAVEVIO.DTM500.Library.DTGSVItem compType = _objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Integer,
                                                                          "MVMeasurement_tempCompType",
                                                                           false,
                                                                           DRAVEVIO.DTM500.Library.DTGSVItemType.Parameter);
            if (null == compType)
                DRAVEVIO.DTM500.Library.DebugTrace.LogError("Sensor Setup TE", "Failed to Register SVD Object MVMeasurement_tempCompType");

            DRAVEVIO.DTM500.Library.DTGSVItem autoTCOption = _objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Integer,
                                                                              "MeasurementTe_tempAutoTCOption",
                                                                               false,
                                                                               DRAVEVIO.DTM500.Library.DTGSVItemType.Parameter);
            if (null == autoTCOption)
                DRAVEVIO.DTM500.Library.DebugTrace.LogError("Sensor Setup TE", "Failed to Register SVD Object MeasurementTe_tempAutoTCOption");

            DRAVEVIO.DTM500.Library.DTGSVItem autoTCOption1 = _objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Integer,
                                                                              "Hart_dummy_254",
                                                                               false,
                                                                               DRAVEVIO.DTM500.Library.DTGSVItemType.Parameter);
            if (null == autoTCOption1)
                DRAVEVIO.DTM500.Library.DebugTrace.LogError("Sensor Setup TE", "Failed to Register SVD Object MEASUREMENTTC_tempAutoTCOption");

            return DRAVEVIO.DTM500.Library.ViewResult.OK;
        }

        public DRAVEVIO.DTM500.Library.ViewResult Show()
        {
            return DRAVEVIO.DTM500.Library.ViewResult.OK;
        }
        /// <summary>
        /// Both curve editors route their read/write commands to named sequences instead of
        /// transferring the data themselves.
        /// </summary>
        void usrCurveAutoTc_WriteUserCurve(object sender, EventArgs e)
        {
            _alwaysView.StartSequence("WriteAutoTcOption_Te", true);
        }

        void usrCurveAutoTc_ReadUserCurve(object sender, EventArgs e)
        {
            _alwaysView.StartSequence("ReadAutoTcOption_Te", true);
        }

        /// <summary>
        /// Each freshly created `EventHandler` compares equal to the one added in the constructor
        /// (same target and method), so these removals detach the originals.
        /// </summary>
        ~SensorSetupTE()
        {
            if (null != userCurveUserDefTCCurve1)
            {
                userCurveUserDefTCCurve1.ReadUserCurve -= new EventHandler(userCurveUserDefTCCurve1_ReadUserCurve);
                userCurveUserDefTCCurve1.WriteUserCurve -= new EventHandler(userCurveUserDefTCCurve1_WriteUserCurve);
            }

            if (null != usrCurveAutoTc)
            {
                usrCurveAutoTc.ReadUserCurve -= new EventHandler(usrCurveAutoTc_ReadUserCurve);
                usrCurveAutoTc.WriteUserCurve -= new EventHandler(usrCurveAutoTc_WriteUserCurve);
            }
        }

        void userCurveUserDefTCCurve1_WriteUserCurve(object sender, EventArgs e)
        {
            _alwaysView.StartSequence("WriteUserCurve_Te", true);
        }

        void userCurveUserDefTCCurve1_ReadUserCurve(object sender, EventArgs e)
        {
            _alwaysView.StartSequence("ReadUserCurve_Te", true);
        }

        /// <summary>
        /// Resolves the object name to a handle and writes the value as a string; it returns
        /// `Failed` without writing if the name cannot be resolved, and it needs
        /// `_appletItemManager` from `SetAppletItemManagRef`.
        /// </summary>
        private DRAVEVIO.DTM500.Library.GeneralCodes PutItemValue(string objectname, string value)
        {
            int handle = 0;

            if (this._appletItemManager.GetItemHandle(objectname, out handle) == DRAVEVIO.DTM500.Library.GeneralCodes.OK)
            {
                return this._appletItemManager.fncPutValueAsString(handle, value);
            }
            return DRAVEVIO.DTM500.Library.GeneralCodes.Failed;
        }
        
        /// <summary>
        /// Recomputes every rule from the three cached fields on each call, so the order in which
        /// notifications arrive does not matter.
        /// </summary>
        private void SetRules()
        {
            // With analyzer type 117, the concentration unit, curve name and user curve are shown.
            // With 113, only the conductivity unit is shown. Any other value, including the
            // initial 0, hides all four. Both unit combos sit at (8, 78), so at most one is
            // visible.
            cmbConcUnit1.Visible = (m_measurementTeanalyzerTypeTe == 117);
            cmbConductivityUnit.Visible = (m_measurementTeanalyzerTypeTe == 113);
            txtConcCurveName1.Visible = (m_measurementTeanalyzerTypeTe == 117);

            txtManaualTemp1.Visible = (m_mvMeasurementTempCompType == 0);
            userCurveUserDefTCCurve1.Visible = (m_measurementTeanalyzerTypeTe == 117);
            // The axis titles are reset on every pass, in the same words the designer sets.
            userCurveUserDefTCCurve1.X_AxisTitle = "Conductivity";
            userCurveUserDefTCCurve1.Y_AxisTitle = "Concentration";
            // Auto TC option 1 shows the coefficient box, 3 shows the auto TC curve, and 2 enables
            // the pure H2O combo.
            txtTCCoeff1.Visible = (m_measurementTetempAutoTCOption == 1);

            // This combo is kept disabled on every pass, matching its designer setting.
            cmbTempCompType2.Enabled = false;
            usrCurveAutoTc.Visible =  (m_measurementTetempAutoTCOption == 3);
            if (m_measurementTetempAutoTCOption == 2)
            {
                cmbPureH2OType1.Enabled = true;
            }
            else
            {
                // This write runs on every pass whose auto TC option is not 2, with no comparison
                // against the current value.
                PutItemValue("MeasurementTe_tempAutoPureH2OOption", "0");    // set to 'None'
                this.cmbPureH2OType1.Enabled = false;
            }

            if (m_mvMeasurementTempCompType == 0)
            {
                // The guard skips the write when the cached option is already 0. Compensation type
                // 0 also disables the option combo and shows the manual temperature box.
                if (m_measurementTetempAutoTCOption != 0)
                    PutItemValue("MeasurementTe_tempAutoTCOption", "0");    // set to 'auto TC option None'
                cmbAutoTCOption1.Enabled = false;
            }
            else
            {
                cmbAutoTCOption1.Enabled = true;
            }
        }

        private void btnDetectTCType2_Click(object sender, EventArgs e)
        {
            _alwaysView.StartSequence("DetectTcType_Te", true);
        }

        // unitValue - Selected unit value from UI
        // 32 - °C
        // 33 - °F
        internal void UnitChanged(uint unitValue)
        {
            // Only 32 and 33 change the range tooltips; any other unit value leaves the previous
            // text in place.
            if (unitValue == 32)
            {
                txtManaualTemp1.ToolTipText = "-20...+300";
                txtReferenceTemp1.ToolTipText = "-4...+392";
            }
            if (unitValue == 33)
            {
                txtManaualTemp1.ToolTipText = "-4...+572";
                txtReferenceTemp1.ToolTipText = "25...738";
            }
        }

        /// <summary>
        /// `SetToolTip` replaces the text each time, so repeated hovers do not stack tooltips.
        /// </summary>
        private void userCurveUserDefTCCurve1_MouseHover(object sender, EventArgs e)
        {
            _hoverToolTip.SetToolTip(this.userCurveUserDefTCCurve1, "Enables entry of 6-point conductivity / concentration curve for user-defined concentration calculation.");
        }

        private void usrCurveAutoTc_MouseHover(object sender, EventArgs e)
        {
            _hoverToolTip.SetToolTip(this.usrCurveAutoTc, "Enables entry of user-defined temperature compensation curve.X-axis = Conductivity in µS/cm and Y-axis = Concentration in Conc. Unit.");
        }

        private void btnDetectTCType2_MouseHover(object sender, EventArgs e)
        {
            _hoverToolTip.SetToolTip(this.btnDetectTCType2, "Starts the auto-recognition process for the temperature sensor.");
        }

        /// <summary>
        /// Loads a placeholder curve of six points where x equals y, (0,0) through (5,5). Only
        /// element 0 of the two-element outer array is filled and displayed; element 1 stays null.
        /// </summary>
        private void userCurveUserDefTCCurve1_OnImportAndLoadfromDB(object sender, EventArgs e)
        {
            double[][][] curvedummyvalues = new double[2][][];
            int nCurveLength = 6;
            curvedummyvalues[0] = new double[2][];
            curvedummyvalues[0][0] = new double[nCurveLength];
            curvedummyvalues[0][1] = new double[nCurveLength];
            for (int i = 0; i < nCurveLength; i++)
            {
                curvedummyvalues[0][0][i] = i;
                curvedummyvalues[0][1][i] = i;
            }
            userCurveUserDefTCCurve1.DisplayUserCurve(curvedummyvalues[0]);
        }

        /// <summary>
        /// Same placeholder as the concentration curve, displayed in the auto TC curve editor.
        /// </summary>
        private void usrCurveAutoTc_OnImportAndLoadfromDB(object sender, EventArgs e)
        {
            double[][][] curvedummyvalues = new double[2][][];
            int nCurveLength = 6;
            curvedummyvalues[0] = new double[2][];
            curvedummyvalues[0][0] = new double[nCurveLength];
            curvedummyvalues[0][1] = new double[nCurveLength];
            for (int i = 0; i < nCurveLength; i++)
            {
                curvedummyvalues[0][0][i] = i;
                curvedummyvalues[0][1][i] = i;
            }
            usrCurveAutoTc.DisplayUserCurve(curvedummyvalues[0]);
        }
    }
}

#pragma warning restore 1591
