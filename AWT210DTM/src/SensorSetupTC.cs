/*
 * Shows a device's sensor setup page and keeps its controls in step with four device parameters.
 * SetAppletItemManagRef registers the watched items and stores the manager. The manager then calls
 * NotifyChanged, which caches the changed value as a uint and runs SetRules on the control's
 * thread. SetRules sets visibility and enablement from the cached values and may write the auto TC
 * option back to the device through PutItemValue. The curve controls and the detect button start
 * named sequences through the object passed to AlwaysView, so that property must be set before
 * they are used. UnitChanged swaps the temperature range tooltips.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace AWT210DTM
{
    /// <summary>
    /// Summary description for SensorSetupTC.
    /// </summary>
    public class SensorSetupTC : UserControl, IView
    {
        /// <summary>
        /// culture object
        /// </summary>
        internal System.Globalization.CultureInfo ObjCurrentCulture = new System.Globalization.CultureInfo(1033);

        /// <summary>
        /// Set only through the AlwaysView property. Every curve and button handler dereferences it
        /// directly.
        /// </summary>
        AWT210SAV.IAlwaysView _alwaysView = null;

        /// <summary>
        /// Holds the last value passed to ConnectState. The setter also copies it onto the detect
        /// button's Enabled state.
        /// </summary>
        bool _connectState = false;
        /// <summary>
        /// These four fields cache device values read in NotifyChanged. They stay 0 until the first
        /// notification for each item, and SetRules reads only these cached copies.
        /// </summary>
        uint _mEasurementtCconcSolution;
        uint _measurementTeanalyzerTypeTc;
        uint _mvMeasurementtempAutoTCOption;
        uint _mvMeasurementTempCompType;

        /// <summary>
        /// Stays null until SetAppletItemManagRef runs. NotifyChanged dereferences it with no
        /// check, so the manager reference must be set before any notification is delivered.
        /// </summary>
        DTGSVItems _objDtgItems = null;
        private GroupBox grpSensorTypePV3;
        private DTGLblCmbUnit cmbMeasurementType3;
        private DTGLblCmbUnit cmbConcSolution1;
        private DTGLblCmbUnit cmbConcUnit2;
        private DTGUserCurveNew userCurveUserDefTCCurve2;
        private GroupBox grpTemperatureSensorCompensation4;
        private DTGLblCmbUnit cmbTemperatureUnit2;
        private DTGLblCmbUnit cmbTempCompType3;
        private DTGLabelTextUnit txtManaualTemp2;
        private DTGLblCmbUnit cmbAutoTCOption2;
        private DTGLabelTextUnit txtTCCoeff1;
        private DTGLabelTextUnit txtReferenceTemp2;
        private DTGLblCmbUnit cmbTempSensorType3;
        private DTGLblCmbUnit cmbTCTypeDetected3;
        private Button btnDetectTCType3;
        private DTGLabelTextUnit txtConcCurveName1;
        private DTGUserCurveNew usrCurveAutoTc;
        /// <summary>
        /// Used only by PutItemValue. Like _objDtgItems, it is null until SetAppletItemManagRef has
        /// run.
        /// </summary>
        IAppletItemManager _appletItemManager = null;
        /// <summary>
        /// A single ToolTip shared by every hover handler. It is owned by this control and disposed
        /// in Dispose.
        /// </summary>
        private readonly ToolTip _hoverToolTip = new ToolTip();
        private DTGLblCmbUnit cmbConductivityUnit;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region IView Members
        /// <summary>
        /// Write-only. The value is not used here; it is only stored for the event handlers that
        /// start sequences.
        /// </summary>
        public AWT210SAV.IAlwaysView AlwaysView
        {
            set
            {
                _alwaysView = value;
            }
        }

        /// <summary>
        /// The detect button is enabled only while connected, because detection starts a device
        /// sequence.
        /// </summary>
        public bool ConnectState
        {
            set
            {
                _connectState = value;
                btnDetectTCType3.Enabled = _connectState;
            }
        }

        /// <summary>
        /// Destroy the view
        /// </summary>
        /// <returns></returns>
        public ViewResult Destroy()
        {
            // Destroy, Hide and Show do nothing beyond returning OK. All setup happens in
            // SetAppletItemManagRef and the constructor.
            return ViewResult.OK;
        }

        /// <summary>
        /// Hide the view
        /// </summary>
        /// <returns></returns>
        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Notifies change of value
        /// </summary>
        /// <param name="lAppletItemHandle">Handle to the applet member variable</param>
        /// <param name="bShadowValue">True means show register value</param>
        /// <param name="lStateInfo">Error state to view (OR'ed values)</param>
        /// <param name="lUserlong">User info</param>
        /// <returns></returns>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo,
            int lUserlong)
        {
            // When bit 16 is set in the state info, the notification is dropped. The cached values
            // are not updated and SetRules does not run.
            if ((lStateInfo & 16) > 0)
                return ViewResult.OK;

            // Handles that were not registered by this view resolve to null here and are ignored.
            DTGSVItem objSVDItem = _objDtgItems.GetItemByHandle(lAppletItemHandle);
            // An item with a null name is treated the same as an unknown handle.
            if (objSVDItem == null || objSVDItem.ItemName == null)
                return ViewResult.OK;

            // A registered item with no case here, such as Hart_dummy_254, updates no cache but
            // still falls through to SetRules. Its notifications therefore only re-run the rules.
            switch (objSVDItem.ItemName)
            {
                case "MEASUREMENTTC_analyzerTypeTc":
                    // Convert.ToUInt32 throws if the current value is negative or not numeric. The
                    // notification then ends with an exception and the cached value is not
                    // changed.
                    _measurementTeanalyzerTypeTc = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("MEASUREMENTTC_analyzerTypeTc"), ObjCurrentCulture.NumberFormat);
                    break;
                case "MEASUREMENTTC_concSolution":
                    _mEasurementtCconcSolution = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("MEASUREMENTTC_concSolution"), ObjCurrentCulture.NumberFormat);
                    break;
                case "MVMeasurement_tempCompType":
                    _mvMeasurementTempCompType = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("MVMeasurement_tempCompType"), ObjCurrentCulture.NumberFormat);
                    break;
                case "MEASUREMENTTC_tempAutoTCOption":
                    _mvMeasurementtempAutoTCOption = Convert.ToUInt32(
                        _objDtgItems.GetItemCurrentValue("MEASUREMENTTC_tempAutoTCOption"), ObjCurrentCulture.NumberFormat);
                    break;
            }

            // Notifications can arrive off the UI thread, so SetRules is marshalled to the
            // control's thread. EndInvoke blocks the caller until the rules have been applied, so
            // the next notification sees an updated page.
            if (InvokeRequired)
            {
                IAsyncResult iar = BeginInvoke((MethodInvoker)SetRules);
                EndInvoke(iar);
            }
            else
                SetRules();

            // OK is returned whether or not the item was recognised.
            return ViewResult.OK;
        }

        /// <summary>
        /// Set the Applet item manager reference
        /// </summary>
        /// <param name="lViewHandle">ID of the view</param>
        /// <param name="clsAppletItemManager">AppletItem manager instance</param>
        /// <returns></returns>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // The watch items registered here are the only ones whose changes reach
            // NotifyChanged's switch. Registration must happen before the first notification can
            // be resolved by handle.
            _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            // Kept so that SetRules can write values through PutItemValue.
            _appletItemManager = clsAppletItemManager;


            // A failed registration is only logged. The matching cached field then keeps its
            // previous value (0 at start), and setup continues.
            if (_objDtgItems.Register(DataTypeId.Integer, "MEASUREMENTTC_analyzerTypeTc", false,
                DTGSVItemType.Parameter) == null)
                DebugTrace.LogError("Sensor Setup TC", "Failed to Register SVD Object MEASUREMENTTC_analyzerTypeTc");

            if (_objDtgItems.Register(DataTypeId.Integer, "MEASUREMENTTC_concSolution", false,
                DTGSVItemType.Parameter) == null)
                DebugTrace.LogError("Sensor Setup TC", "Failed to Register SVD Object MEASUREMENTTC_concSolution");

            if (_objDtgItems.Register(DataTypeId.Integer, "MVMeasurement_tempCompType", false,
                    DTGSVItemType.Parameter) == null)
                DebugTrace.LogError("Sensor Setup TE", "Failed to Register SVD Object MVMeasurement_tempCompType");

            if (_objDtgItems.Register(DataTypeId.Integer, "MEASUREMENTTC_tempAutoTCOption", false,
                               DTGSVItemType.Parameter) == null)
                DebugTrace.LogError("Sensor Setup TE", "Failed to Register SVD Object MEASUREMENTTC_tempAutoTCOption");
            // This item has no case in NotifyChanged. Its registration gives the page one more
            // trigger for re-running SetRules.
            if (_objDtgItems.Register(DataTypeId.Integer, "Hart_dummy_254", false,
                               DTGSVItemType.Parameter) == null)
                DebugTrace.LogError("Sensor Setup TE", "Failed to Register SVD Object Hart_dummy_254");


            // OK is returned even if some registrations failed. Failures show up only in the
            // DebugTrace log.
            return ViewResult.OK;
        }

        /// <summary>
        /// SAW will call this function when the view is active
        /// </summary>
        /// <returns></returns>
        public ViewResult Show()
        {
            return ViewResult.OK;
        }
        #endregion
        /// <summary>
        /// Each curve handler forwards its event to one named sequence. Read and write for each
        /// curve map to their own sequence names.
        /// </summary>
        private void usrCurveAutoTc_WriteUserCurve(object sender, EventArgs e)
        {
            // Sequences are started by name through the always-view. AlwaysView must be set before
            // any curve or button event fires, since these handlers use it without a null check.
            _alwaysView.StartSequence("WriteAutoTcOption_Tc", true);
        }

        private void usrCurveAutoTc_ReadUserCurve(object sender, EventArgs e)
        {
            _alwaysView.StartSequence("ReadAutoTcOption_Tc", true);
        }

        /// <summary>
        /// The finalizer detaches the curve handlers that the constructor attached by hand.
        /// </summary>
        ~SensorSetupTC()
        {
            // The null checks matter because a finalizer still runs if the constructor threw
            // before or inside InitializeComponent, leaving the curve fields unset.
            if (userCurveUserDefTCCurve2 != null)
            {
                userCurveUserDefTCCurve2.ReadUserCurve -= new System.EventHandler(this.userCurveUserDefTCCurve2_ReadUserCurve);
                userCurveUserDefTCCurve2.WriteUserCurve -= new System.EventHandler(this.userCurveUserDefTCCurve2_WriteUserCurve);
            }
            if (usrCurveAutoTc!=null)
            {
                usrCurveAutoTc.ReadUserCurve -= new System.EventHandler(this.usrCurveAutoTc_ReadUserCurve);
                usrCurveAutoTc.WriteUserCurve -= new System.EventHandler(this.usrCurveAutoTc_WriteUserCurve);
            }
        }

        /// <summary>
        /// Handlers for OnImportAndLoadfromDB, MouseHover and Click are wired inside
        /// InitializeComponent. Only the read/write curve events are added here.
        /// </summary>
        public SensorSetupTC()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            // The curve events are wired after InitializeComponent because the curve controls do
            // not exist before it runs.
            userCurveUserDefTCCurve2.ReadUserCurve += new System.EventHandler(this.userCurveUserDefTCCurve2_ReadUserCurve);
            userCurveUserDefTCCurve2.WriteUserCurve += new System.EventHandler(this.userCurveUserDefTCCurve2_WriteUserCurve);
            usrCurveAutoTc.ReadUserCurve += new System.EventHandler(this.usrCurveAutoTc_ReadUserCurve);
            usrCurveAutoTc.WriteUserCurve += new System.EventHandler(this.usrCurveAutoTc_WriteUserCurve);
        }

        private void userCurveUserDefTCCurve2_WriteUserCurve(object sender, EventArgs e)
        {
            _alwaysView.StartSequence("WriteUserCurve_Tc", true);
        }

        private void userCurveUserDefTCCurve2_ReadUserCurve(object sender, EventArgs e)
        {
            _alwaysView.StartSequence("ReadUserCurve_Tc", true);
        }

        /// <summary>
        /// Writes a value by object name. Returns FAIL without writing when the name cannot be
        /// resolved to a handle; otherwise returns the manager's own result code.
        /// </summary>
        GeneralCodes PutItemValue( string objectname, string value)
        {
            int iHandle;
            // The name is resolved to a handle on every call; no handle is cached between writes.
            if (_appletItemManager.GetItemHandle(objectname, out iHandle) == GeneralCodes.OK)
            {
                return _appletItemManager.fncPutValueAsString(iHandle, value);
            }
            return GeneralCodes.Failed;

        }
        /// <summary>
        /// Recomputes visibility and enablement purely from the cached values, so it can be run any
        /// number of times with the same outcome. The one exception is the write made below.
        /// </summary>
        void SetRules()
        {
            //Concentration
            cmbConcSolution1.Visible = (_measurementTeanalyzerTypeTc == 117);
            //Conductivity
            cmbConductivityUnit.Visible = (_measurementTeanalyzerTypeTc == 113);
            // The concentration unit, curve name and user curve share one condition: type 117
            // together with solution 4.
            cmbConcUnit2.Visible = (_measurementTeanalyzerTypeTc == 117 && _mEasurementtCconcSolution == 4);
            // Worked cases: analyzer type 117 with solution 4 shows the solution combo, the
            // concentration unit, the curve name and the user curve. Type 117 with solution 2
            // shows only the solution combo. Type 113 shows only the conductivity unit. Before any
            // notification both values are 0, so none of these are shown. The conductivity unit
            // and the concentration unit sit at the same location, and because 113 and 117 exclude
            // each other, at most one of them is visible.
            txtConcCurveName1.Visible = (_measurementTeanalyzerTypeTc == 117 && _mEasurementtCconcSolution == 4);
            userCurveUserDefTCCurve2.Visible = (_measurementTeanalyzerTypeTc == 117 && _mEasurementtCconcSolution == 4);
            // Axis titles are reassigned on every call, so titles changed elsewhere are
            // overwritten the next time the rules run.
            userCurveUserDefTCCurve2.X_AxisTitle = "Conductivity";
            userCurveUserDefTCCurve2.Y_AxisTitle = "Concentration";

            // Manual temperature entry appears only for compensation type 0. Any other type hides
            // it.
            txtManaualTemp2.Visible =
                (_mvMeasurementTempCompType == 0);

            // Example: with type 0 and option 1, the coefficient is shown and "0" is written. Once
            // the device reports option 0, the next notification hides the coefficient again.
            txtTCCoeff1.Visible =
                (_mvMeasurementtempAutoTCOption == 1);

            // The compensation type combo is disabled every time, whatever the cached values are.
            cmbTempCompType3.Enabled = false;
            // The auto TC user curve is shown only for option 6. Options 1 and 6 therefore never
            // show the coefficient and the curve together.
            usrCurveAutoTc.Visible = (_mvMeasurementtempAutoTCOption == 6);
            // With compensation type 0, the auto TC option is forced to 0 and its combo is locked.
            // The write is issued only when the cached option is not already 0, so repeated rule
            // runs do not write again once the device reports 0.
            if (_mvMeasurementTempCompType == 0)
            {
                // If the write fails, the cached option stays nonzero, so the write is tried again
                // on the next rule run.
                if (_mvMeasurementtempAutoTCOption != 0)
                    PutItemValue("MEASUREMENTTC_tempAutoTCOption", "0");
                // While the type is 0, the user cannot pick another option; SetRules has just
                // forced it to 0.
                cmbAutoTCOption2.Enabled = false;
            }
            else
            {
                // For any nonzero compensation type the option combo is re-enabled on each run.
                cmbAutoTCOption2.Enabled = true;
            }
        }



        private void btnDetectTCType3_Click(object sender, EventArgs e)
        {
            // The button can only be clicked while ConnectState last set it enabled.
            _alwaysView.StartSequence("DetectTcType_Tc", true);
        }

        /// <summary>
        /// Only the DEGC and DEGF units change the tooltips; any other unit value leaves the
        /// previous text in place.
        /// </summary>
        internal void UnitChanged(uint unitValue)
        {
            // The two checks are independent, and a unit matches at most one of them. The range
            // strings are shown exactly as written.
            if (unitValue == (uint)AWT210SAV.Constants.TEMPERATURE_DEGC)
            {
                // update tooltip in Sensor Setup- Manaual Temp)
                txtManaualTemp2.ToolTipText = "-20...+300";

                // update tooltip in Sensor Setup- Reference Temperature)
                txtReferenceTemp2.ToolTipText = "-4...+392";
            }

            // For a DEGF unit, both tooltips are replaced with the Fahrenheit range strings.
            if (unitValue == (uint)AWT210SAV.Constants.TEMPERATURE_DEGF)
            {
                // changes tooltip in Sensor Setup- Manaual Temp)
                txtManaualTemp2.ToolTipText = "-4...+572";

                // update tooltip in Sensor Setup- Reference Temperature)
                txtReferenceTemp2.ToolTipText = "25...738";

            }
        }


        /// <summary>
        /// Each hover attaches the text to the curve control through the shared ToolTip.
        /// </summary>
        private void userCurveUserDefTCCurve2_MouseHover(object sender, EventArgs e)
        {
            // Each hover reassigns the same text to the same control, so repeated hovers leave a
            // single tooltip entry.
            _hoverToolTip.SetToolTip(this.userCurveUserDefTCCurve2, "Enables entry of 6-point conductivity / concentration curve for user-defined concentration calculation.");
        }

        private void usrCurveAutoTc_MouseHover(object sender, EventArgs e)
        {
            _hoverToolTip.SetToolTip(this.usrCurveAutoTc, "Enables entry of user-defined temperature compensation curve.X-axis = Conductivity in µS/cm and Y-axis = Concentration in Conc. Unit.");
        }

        private void btnDetectTCType3_MouseHover(object sender, EventArgs e)
        {
            _hoverToolTip.SetToolTip(this.btnDetectTCType3, "Starts the auto-recognition process for the temperature sensor.");
        }

        /// <summary>
        /// Called in response to OnImportAndLoadfromDB event generated by userCurveUserDefTCCurve2
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void userCurveUserDefTCCurve2_OnImportAndLoadfromDB(object sender, EventArgs e)
        {
            // Builds a 6-point placeholder curve with x = y = i, giving (0,0), (1,1) … (5,5). This
            // matches MaxNoOfRows = 6. Only dat[0] is filled and displayed; dat[1] stays null.
            double[][][] dat = new double[2][][]; //dat[index][x or y][datapointIndex]
            // Six points match MaxNoOfRows = 6 on both curve controls.
            int num = 6;
            dat[0] = new double[2][];
            dat[0][0] = new double[num];
            dat[0][1] = new double[num];
            for (int i = 0; i < num; i++)
            {
                dat[0][0][i] = i;
                dat[0][1][i] = i;
            }
            // DisplayUserCurve receives a two-element array whose first array holds the x values
            // and whose second holds the y values.
            userCurveUserDefTCCurve2.DisplayUserCurve(dat[0]);
        }
        /// <summary>
        /// Called in response to OnImportAndLoadfromDB event generated by usrCurveAutoTc
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void usrCurveAutoTc_OnImportAndLoadfromDB(object sender, EventArgs e)
        {
            // Same 6-point placeholder curve as above, shown on the auto TC curve.
            double[][][] dat = new double[2][][]; //dat[index][x or y][datapointIndex]
            // Same size as the other curve. With x = y = i, the y values rise strictly, which fits
            // this curve's StrictlyIncreasing behaviour.
            int num = 6;
            dat[0] = new double[2][];
            dat[0][0] = new double[num];
            dat[0][1] = new double[num];
            for (int i = 0; i < num; i++)
            {
                dat[0][0][i] = i;
                dat[0][1][i] = i;
            }
            // The curve is only displayed; nothing here writes it to the device.
            usrCurveAutoTc.DisplayUserCurve(dat[0]);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer-owned components and the hover tooltip are disposed here. The curve handlers
            // attached in the constructor are detached in the finalizer instead.
            if (disposing && (components != null))
            {
                // components holds only what the designer registered in it. The hover tooltip is
                // not among them, so it is disposed separately below.
                components.Dispose();
            }
            if (disposing)
            {
                // The hover tooltip is disposed only on an explicit Dispose, not from the
                // finalizer path.
                _hoverToolTip.Dispose();
            }
            // The base call runs in both paths and disposes the child controls, including the
            // curves.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpSensorTypePV3 = new System.Windows.Forms.GroupBox();
            this.cmbConductivityUnit = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtConcCurveName1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cmbMeasurementType3 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbConcSolution1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbConcUnit2 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.userCurveUserDefTCCurve2 = new DRAVEVIO.DTM500.Library.DTGUserCurveNew();
            this.grpTemperatureSensorCompensation4 = new System.Windows.Forms.GroupBox();
            this.usrCurveAutoTc = new DRAVEVIO.DTM500.Library.DTGUserCurveNew();
            this.cmbTemperatureUnit2 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbTempCompType3 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtManaualTemp2 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cmbAutoTCOption2 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtTCCoeff1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtReferenceTemp2 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cmbTempSensorType3 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbTCTypeDetected3 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.btnDetectTCType3 = new System.Windows.Forms.Button();
            this.grpSensorTypePV3.SuspendLayout();
            this.grpTemperatureSensorCompensation4.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpSensorTypePV3
            // 
            this.grpSensorTypePV3.Controls.Add(this.cmbConductivityUnit);
            this.grpSensorTypePV3.Controls.Add(this.txtConcCurveName1);
            this.grpSensorTypePV3.Controls.Add(this.cmbMeasurementType3);
            this.grpSensorTypePV3.Controls.Add(this.cmbConcSolution1);
            this.grpSensorTypePV3.Controls.Add(this.cmbConcUnit2);
            this.grpSensorTypePV3.Controls.Add(this.userCurveUserDefTCCurve2);
            this.grpSensorTypePV3.Location = new System.Drawing.Point(16, 21);
            this.grpSensorTypePV3.Name = "grpSensorTypePV3";
            this.grpSensorTypePV3.Size = new System.Drawing.Size(594, 570);
            this.grpSensorTypePV3.TabIndex = 0;
            this.grpSensorTypePV3.TabStop = false;
            this.grpSensorTypePV3.Text = "Sensor Type and PV";
            // 
            // cmbConductivityUnit
            // 
            this.cmbConductivityUnit.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbConductivityUnit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbConductivityUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbConductivityUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbConductivityUnit.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbConductivityUnit.CaptionLabel = "Conductivity Unit";
            this.cmbConductivityUnit.CaptionUnit = null;
            this.cmbConductivityUnit.ComboWidth = 188;
            this.cmbConductivityUnit.CycleTimeCombo = 0;
            this.cmbConductivityUnit.DataSource = null;
            this.cmbConductivityUnit.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbConductivityUnit.DropDownHeight = 106;
            this.cmbConductivityUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbConductivityUnit.DropDownWidth = 100;
            this.cmbConductivityUnit.Editable = true;
            this.cmbConductivityUnit.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbConductivityUnit.FormatInfo = null;
            this.cmbConductivityUnit.FormattingEnabled = true;
            this.cmbConductivityUnit.IntegralHeight = true;
            this.cmbConductivityUnit.ItemHeight = 13;
            this.cmbConductivityUnit.LabelTextId = "Conductivity Unit";
            this.cmbConductivityUnit.LeftCombo = 140;
            this.cmbConductivityUnit.LeftLabel = 0;
            this.cmbConductivityUnit.LeftUnit = 334;
            this.cmbConductivityUnit.Location = new System.Drawing.Point(8, 78);
            this.cmbConductivityUnit.MaxDropDownItems = 8;
            this.cmbConductivityUnit.MaxLength = 0;
            this.cmbConductivityUnit.Name = "cmbConductivityUnit";
            this.cmbConductivityUnit.ObjectNameCombo = "MVMeasurement_condUnitsMode";
            this.cmbConductivityUnit.ObjectNameUnit = "";
            this.cmbConductivityUnit.RegisterStatusCombo = false;
            this.cmbConductivityUnit.RegisterStatusUnit = false;
            this.cmbConductivityUnit.SelectedIndex = -1;
            this.cmbConductivityUnit.SelectedItem = null;
            this.cmbConductivityUnit.SelectedValue = null;
            this.cmbConductivityUnit.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cmbConductivityUnit.ShowIcon = true;
            this.cmbConductivityUnit.Size = new System.Drawing.Size(350, 21);
            this.cmbConductivityUnit.Sorted = false;
            this.cmbConductivityUnit.SuppressResize = true;
            this.cmbConductivityUnit.TabIndex = 9;
            this.cmbConductivityUnit.ToolTipIcon = null;
            this.cmbConductivityUnit.ToolTipText = "Selects the Conductivity Unit";
            this.cmbConductivityUnit.UnitTextId = "";
            this.cmbConductivityUnit.VisibleLabel = true;
            this.cmbConductivityUnit.VisibleUnit = true;
            this.cmbConductivityUnit.WidthLabel = 110;
            this.cmbConductivityUnit.WidthUnit = 15;
            // 
            // txtConcCurveName1
            // 
            this.txtConcCurveName1.AcceptsReturn = false;
            this.txtConcCurveName1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtConcCurveName1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtConcCurveName1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtConcCurveName1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtConcCurveName1.AutoSize = true;
            this.txtConcCurveName1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtConcCurveName1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtConcCurveName1.CaptionLabel = "Conc. Curve Name";
            this.txtConcCurveName1.CaptionUnit = "";
            this.txtConcCurveName1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtConcCurveName1.CycleTimeText = 0;
            this.txtConcCurveName1.CycleTimeUnit = 0;
            this.txtConcCurveName1.HideSelection = true;
            this.txtConcCurveName1.LabelTextId = "CONC_CURVE_NAME";
            this.txtConcCurveName1.LeftLabel = 0;
            this.txtConcCurveName1.LeftText = 140;
            this.txtConcCurveName1.LeftUnit = 296;
            this.txtConcCurveName1.Lines = new string[0];
            this.txtConcCurveName1.Location = new System.Drawing.Point(8, 108);
            this.txtConcCurveName1.MaxLength = 32767;
            this.txtConcCurveName1.MaxLimt = "";
            this.txtConcCurveName1.MinLimt = "";
            this.txtConcCurveName1.Multiline = false;
            this.txtConcCurveName1.Name = "txtConcCurveName1";
            this.txtConcCurveName1.ObjectNameDispVal = "";
            this.txtConcCurveName1.ObjectNameText = "MEASUREMENTTC_concName";
            this.txtConcCurveName1.ObjectNameUnit = "";
            this.txtConcCurveName1.PasswordChar = '\0';
            this.txtConcCurveName1.ReadOnly = false;
            this.txtConcCurveName1.RegisterStatusText = false;
            this.txtConcCurveName1.RegisterStatusUnit = false;
            this.txtConcCurveName1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtConcCurveName1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtConcCurveName1.SetPrecision = -1;
            this.txtConcCurveName1.ShowIcon = true;
            this.txtConcCurveName1.Size = new System.Drawing.Size(321, 20);
            this.txtConcCurveName1.SuppressResize = true;
            this.txtConcCurveName1.TabIndex = 6;
            this.txtConcCurveName1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtConcCurveName1.TextWidth = 150;
            this.txtConcCurveName1.ToolTipIcon = null;
            this.txtConcCurveName1.ToolTipText = "A user-defined name for the concentration curve.";
            this.txtConcCurveName1.UnitTextId = "";
            this.txtConcCurveName1.UseSystemPasswordChar = false;
            this.txtConcCurveName1.VisibleLabel = true;
            this.txtConcCurveName1.VisibleUnit = true;
            this.txtConcCurveName1.WidthLabel = 110;
            this.txtConcCurveName1.WidthUnit = 23;
            this.txtConcCurveName1.WordWrap = true;
            // 
            // cmbMeasurementType3
            // 
            this.cmbMeasurementType3.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbMeasurementType3.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbMeasurementType3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbMeasurementType3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbMeasurementType3.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbMeasurementType3.CaptionLabel = "Measurement Type";
            this.cmbMeasurementType3.CaptionUnit = null;
            this.cmbMeasurementType3.ComboWidth = 188;
            this.cmbMeasurementType3.CycleTimeCombo = 0;
            this.cmbMeasurementType3.DataSource = null;
            this.cmbMeasurementType3.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbMeasurementType3.DropDownHeight = 106;
            this.cmbMeasurementType3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMeasurementType3.DropDownWidth = 100;
            this.cmbMeasurementType3.Editable = true;
            this.cmbMeasurementType3.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbMeasurementType3.FormatInfo = null;
            this.cmbMeasurementType3.FormattingEnabled = true;
            this.cmbMeasurementType3.IntegralHeight = true;
            this.cmbMeasurementType3.ItemHeight = 13;
            this.cmbMeasurementType3.LabelTextId = "MEASUREMENT_TYPE";
            this.cmbMeasurementType3.LeftCombo = 140;
            this.cmbMeasurementType3.LeftLabel = 0;
            this.cmbMeasurementType3.LeftUnit = 334;
            this.cmbMeasurementType3.Location = new System.Drawing.Point(8, 20);
            this.cmbMeasurementType3.MaxDropDownItems = 8;
            this.cmbMeasurementType3.MaxLength = 0;
            this.cmbMeasurementType3.Name = "cmbMeasurementType3";
            this.cmbMeasurementType3.ObjectNameCombo = "MEASUREMENTTC_analyzerTypeTc";
            this.cmbMeasurementType3.ObjectNameUnit = "";
            this.cmbMeasurementType3.RegisterStatusCombo = false;
            this.cmbMeasurementType3.RegisterStatusUnit = false;
            this.cmbMeasurementType3.SelectedIndex = -1;
            this.cmbMeasurementType3.SelectedItem = null;
            this.cmbMeasurementType3.SelectedValue = null;
            this.cmbMeasurementType3.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cmbMeasurementType3.ShowIcon = true;
            this.cmbMeasurementType3.Size = new System.Drawing.Size(350, 21);
            this.cmbMeasurementType3.Sorted = false;
            this.cmbMeasurementType3.SuppressResize = true;
            this.cmbMeasurementType3.TabIndex = 0;
            this.cmbMeasurementType3.ToolTipIcon = null;
            this.cmbMeasurementType3.ToolTipText = "Primary Value type selection.PV measurement will be Conductivity or Concentration based on selection.When PV is Concentration, Conductivity value is available as QV.";
            this.cmbMeasurementType3.UnitTextId = "";
            this.cmbMeasurementType3.VisibleLabel = true;
            this.cmbMeasurementType3.VisibleUnit = true;
            this.cmbMeasurementType3.WidthLabel = 110;
            this.cmbMeasurementType3.WidthUnit = 15;
            // 
            // cmbConcSolution1
            // 
            this.cmbConcSolution1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbConcSolution1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbConcSolution1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbConcSolution1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbConcSolution1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbConcSolution1.CaptionLabel = "Conc. Solution";
            this.cmbConcSolution1.CaptionUnit = null;
            this.cmbConcSolution1.ComboWidth = 188;
            this.cmbConcSolution1.CycleTimeCombo = 0;
            this.cmbConcSolution1.DataSource = null;
            this.cmbConcSolution1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbConcSolution1.DropDownHeight = 106;
            this.cmbConcSolution1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbConcSolution1.DropDownWidth = 100;
            this.cmbConcSolution1.Editable = true;
            this.cmbConcSolution1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbConcSolution1.FormatInfo = null;
            this.cmbConcSolution1.FormattingEnabled = true;
            this.cmbConcSolution1.IntegralHeight = true;
            this.cmbConcSolution1.ItemHeight = 13;
            this.cmbConcSolution1.LabelTextId = "CONC_SOLUTION";
            this.cmbConcSolution1.LeftCombo = 140;
            this.cmbConcSolution1.LeftLabel = 0;
            this.cmbConcSolution1.LeftUnit = 334;
            this.cmbConcSolution1.Location = new System.Drawing.Point(8, 49);
            this.cmbConcSolution1.MaxDropDownItems = 8;
            this.cmbConcSolution1.MaxLength = 0;
            this.cmbConcSolution1.Name = "cmbConcSolution1";
            this.cmbConcSolution1.ObjectNameCombo = "MEASUREMENTTC_concSolution";
            this.cmbConcSolution1.ObjectNameUnit = "";
            this.cmbConcSolution1.RegisterStatusCombo = false;
            this.cmbConcSolution1.RegisterStatusUnit = false;
            this.cmbConcSolution1.SelectedIndex = -1;
            this.cmbConcSolution1.SelectedItem = null;
            this.cmbConcSolution1.SelectedValue = null;
            this.cmbConcSolution1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cmbConcSolution1.ShowIcon = true;
            this.cmbConcSolution1.Size = new System.Drawing.Size(350, 21);
            this.cmbConcSolution1.Sorted = false;
            this.cmbConcSolution1.SuppressResize = true;
            this.cmbConcSolution1.TabIndex = 1;
            this.cmbConcSolution1.ToolTipIcon = null;
            this.cmbConcSolution1.ToolTipText = "Defines the solute algorithm used for Concentration configuration";
            this.cmbConcSolution1.UnitTextId = "";
            this.cmbConcSolution1.VisibleLabel = true;
            this.cmbConcSolution1.VisibleUnit = true;
            this.cmbConcSolution1.WidthLabel = 110;
            this.cmbConcSolution1.WidthUnit = 15;
            // 
            // cmbConcUnit2
            // 
            this.cmbConcUnit2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbConcUnit2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbConcUnit2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbConcUnit2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbConcUnit2.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbConcUnit2.CaptionLabel = "Conc. Unit";
            this.cmbConcUnit2.CaptionUnit = null;
            this.cmbConcUnit2.ComboWidth = 188;
            this.cmbConcUnit2.CycleTimeCombo = 0;
            this.cmbConcUnit2.DataSource = null;
            this.cmbConcUnit2.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbConcUnit2.DropDownHeight = 106;
            this.cmbConcUnit2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbConcUnit2.DropDownWidth = 100;
            this.cmbConcUnit2.Editable = true;
            this.cmbConcUnit2.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbConcUnit2.FormatInfo = null;
            this.cmbConcUnit2.FormattingEnabled = true;
            this.cmbConcUnit2.IntegralHeight = true;
            this.cmbConcUnit2.ItemHeight = 13;
            this.cmbConcUnit2.LabelTextId = "CONC_UNIT";
            this.cmbConcUnit2.LeftCombo = 140;
            this.cmbConcUnit2.LeftLabel = 0;
            this.cmbConcUnit2.LeftUnit = 334;
            this.cmbConcUnit2.Location = new System.Drawing.Point(8, 78);
            this.cmbConcUnit2.MaxDropDownItems = 8;
            this.cmbConcUnit2.MaxLength = 0;
            this.cmbConcUnit2.Name = "cmbConcUnit2";
            this.cmbConcUnit2.ObjectNameCombo = "MVMeasurement_deviceVariable0_UnitCode";
            this.cmbConcUnit2.ObjectNameUnit = "";
            this.cmbConcUnit2.RegisterStatusCombo = false;
            this.cmbConcUnit2.RegisterStatusUnit = false;
            this.cmbConcUnit2.SelectedIndex = -1;
            this.cmbConcUnit2.SelectedItem = null;
            this.cmbConcUnit2.SelectedValue = null;
            this.cmbConcUnit2.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cmbConcUnit2.ShowIcon = true;
            this.cmbConcUnit2.Size = new System.Drawing.Size(350, 21);
            this.cmbConcUnit2.Sorted = false;
            this.cmbConcUnit2.SuppressResize = true;
            this.cmbConcUnit2.TabIndex = 2;
            this.cmbConcUnit2.ToolTipIcon = null;
            this.cmbConcUnit2.ToolTipText = "Selects the concentration unit.";
            this.cmbConcUnit2.UnitTextId = "";
            this.cmbConcUnit2.VisibleLabel = true;
            this.cmbConcUnit2.VisibleUnit = true;
            this.cmbConcUnit2.WidthLabel = 110;
            this.cmbConcUnit2.WidthUnit = 15;
            // 
            // userCurveUserDefTCCurve2
            // 
            this.userCurveUserDefTCCurve2.CurveMode = DRAVEVIO.DTM500.Library.EnumCurveMode.Normal;
            this.userCurveUserDefTCCurve2.CurveReadyForDownload = true;
            this.userCurveUserDefTCCurve2.EnableReadCmdItem = false;
            this.userCurveUserDefTCCurve2.EnableWriteCmdItem = false;
            this.userCurveUserDefTCCurve2.FreeCurveStartupMode = DRAVEVIO.DTM500.Library.EnumFreeCurveStartupMode.Default;
            this.userCurveUserDefTCCurve2.HelpContextID = 0;
            this.userCurveUserDefTCCurve2.Location = new System.Drawing.Point(8, 145);
            this.userCurveUserDefTCCurve2.MaxNoOfRows = 6;
            this.userCurveUserDefTCCurve2.MaxNoOfRowsNeeded = true;
            this.userCurveUserDefTCCurve2.Name = "userCurveUserDefTCCurve2";
            this.userCurveUserDefTCCurve2.ObjectNameFixedCurves = "";
            this.userCurveUserDefTCCurve2.ObjectNamePointCount = "MEASUREMENTTC_concUsrDefTableCount";
            this.userCurveUserDefTCCurve2.ObjectNameX = "MEASUREMENTTC_concUsrDefTableX";
            this.userCurveUserDefTCCurve2.ObjectNameY = "MEASUREMENTTC_concUsrDefTableY";
            this.userCurveUserDefTCCurve2.Size = new System.Drawing.Size(575, 390);
            this.userCurveUserDefTCCurve2.TabIndex = 4;
            this.userCurveUserDefTCCurve2.UserCurveCaptionID = "User Defined TE Curve";
            this.userCurveUserDefTCCurve2.VisibleReadWriteCmdItems = false;
            this.userCurveUserDefTCCurve2.X_AxisTitle = "Conductivity";
            this.userCurveUserDefTCCurve2.X_DuplicatesAllowed = false;
            this.userCurveUserDefTCCurve2.X_MaxValue = 10000000D;
            this.userCurveUserDefTCCurve2.X_MinValue = -10000000D;
            this.userCurveUserDefTCCurve2.Y_AxisTitle = "Concentration";
            this.userCurveUserDefTCCurve2.Y_CurveBehaviour = DRAVEVIO.DTM500.Library.EnumCurveBehaviour.None;
            this.userCurveUserDefTCCurve2.Y_MaxValue = 10000000D;
            this.userCurveUserDefTCCurve2.Y_MinValue = -10000000D;
            this.userCurveUserDefTCCurve2.OnImportAndLoadfromDB += new System.EventHandler(this.userCurveUserDefTCCurve2_OnImportAndLoadfromDB);
            this.userCurveUserDefTCCurve2.MouseHover += new System.EventHandler(this.userCurveUserDefTCCurve2_MouseHover);
            // 
            // grpTemperatureSensorCompensation4
            // 
            this.grpTemperatureSensorCompensation4.Controls.Add(this.usrCurveAutoTc);
            this.grpTemperatureSensorCompensation4.Controls.Add(this.cmbTemperatureUnit2);
            this.grpTemperatureSensorCompensation4.Controls.Add(this.cmbTempCompType3);
            this.grpTemperatureSensorCompensation4.Controls.Add(this.txtManaualTemp2);
            this.grpTemperatureSensorCompensation4.Controls.Add(this.cmbAutoTCOption2);
            this.grpTemperatureSensorCompensation4.Controls.Add(this.txtTCCoeff1);
            this.grpTemperatureSensorCompensation4.Controls.Add(this.txtReferenceTemp2);
            this.grpTemperatureSensorCompensation4.Controls.Add(this.cmbTempSensorType3);
            this.grpTemperatureSensorCompensation4.Controls.Add(this.cmbTCTypeDetected3);
            this.grpTemperatureSensorCompensation4.Controls.Add(this.btnDetectTCType3);
            this.grpTemperatureSensorCompensation4.Location = new System.Drawing.Point(616, 21);
            this.grpTemperatureSensorCompensation4.Name = "grpTemperatureSensorCompensation4";
            this.grpTemperatureSensorCompensation4.Size = new System.Drawing.Size(1027, 506);
            this.grpTemperatureSensorCompensation4.TabIndex = 1;
            this.grpTemperatureSensorCompensation4.TabStop = false;
            this.grpTemperatureSensorCompensation4.Text = "Temperature Sensor / Compensation";
            // 
            // usrCurveAutoTc
            // 
            this.usrCurveAutoTc.CurveMode = DRAVEVIO.DTM500.Library.EnumCurveMode.Normal;
            this.usrCurveAutoTc.CurveReadyForDownload = true;
            this.usrCurveAutoTc.EnableReadCmdItem = false;
            this.usrCurveAutoTc.EnableWriteCmdItem = false;
            this.usrCurveAutoTc.FreeCurveStartupMode = DRAVEVIO.DTM500.Library.EnumFreeCurveStartupMode.Default;
            this.usrCurveAutoTc.HelpContextID = 0;
            this.usrCurveAutoTc.Location = new System.Drawing.Point(364, 20);
            this.usrCurveAutoTc.MaxNoOfRows = 6;
            this.usrCurveAutoTc.MaxNoOfRowsNeeded = true;
            this.usrCurveAutoTc.Name = "usrCurveAutoTc";
            this.usrCurveAutoTc.ObjectNameFixedCurves = "";
            this.usrCurveAutoTc.ObjectNamePointCount = "MEASUREMENTTC_AutoTcUsrDefTableCount";
            this.usrCurveAutoTc.ObjectNameX = "MEASUREMENTTC_tempAutoUsrDefXCopy";
            this.usrCurveAutoTc.ObjectNameY = "MEASUREMENTTC_tempAutoUsrDefY";
            this.usrCurveAutoTc.Size = new System.Drawing.Size(575, 390);
            this.usrCurveAutoTc.TabIndex = 9;
            this.usrCurveAutoTc.UserCurveCaptionID = "USERDEFTCCURVE";
            this.usrCurveAutoTc.VisibleReadWriteCmdItems = false;
            this.usrCurveAutoTc.X_AxisTitle = "";
            this.usrCurveAutoTc.X_DuplicatesAllowed = false;
            this.usrCurveAutoTc.X_MaxValue = 10000000D;
            this.usrCurveAutoTc.X_MinValue = -10000000D;
            this.usrCurveAutoTc.Y_AxisTitle = "";
            this.usrCurveAutoTc.Y_CurveBehaviour = DRAVEVIO.DTM500.Library.EnumCurveBehaviour.StrictlyIncreasing;
            this.usrCurveAutoTc.Y_MaxValue = 10000000D;
            this.usrCurveAutoTc.Y_MinValue = -10000000D;
            this.usrCurveAutoTc.OnImportAndLoadfromDB += new System.EventHandler(this.usrCurveAutoTc_OnImportAndLoadfromDB);
            this.usrCurveAutoTc.MouseHover += new System.EventHandler(this.usrCurveAutoTc_MouseHover);
            // 
            // cmbTemperatureUnit2
            // 
            this.cmbTemperatureUnit2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbTemperatureUnit2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbTemperatureUnit2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbTemperatureUnit2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbTemperatureUnit2.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbTemperatureUnit2.CaptionLabel = "Temperature Unit";
            this.cmbTemperatureUnit2.CaptionUnit = null;
            this.cmbTemperatureUnit2.ComboWidth = 188;
            this.cmbTemperatureUnit2.CycleTimeCombo = 0;
            this.cmbTemperatureUnit2.DataSource = null;
            this.cmbTemperatureUnit2.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbTemperatureUnit2.DropDownHeight = 106;
            this.cmbTemperatureUnit2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTemperatureUnit2.DropDownWidth = 100;
            this.cmbTemperatureUnit2.Editable = true;
            this.cmbTemperatureUnit2.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbTemperatureUnit2.FormatInfo = null;
            this.cmbTemperatureUnit2.FormattingEnabled = true;
            this.cmbTemperatureUnit2.IntegralHeight = true;
            this.cmbTemperatureUnit2.ItemHeight = 13;
            this.cmbTemperatureUnit2.LabelTextId = "TEMPERATURE_UNIT";
            this.cmbTemperatureUnit2.LeftCombo = 140;
            this.cmbTemperatureUnit2.LeftLabel = 0;
            this.cmbTemperatureUnit2.LeftUnit = 334;
            this.cmbTemperatureUnit2.Location = new System.Drawing.Point(8, 20);
            this.cmbTemperatureUnit2.MaxDropDownItems = 8;
            this.cmbTemperatureUnit2.MaxLength = 0;
            this.cmbTemperatureUnit2.Name = "cmbTemperatureUnit2";
            this.cmbTemperatureUnit2.ObjectNameCombo = "MVMeasurement_deviceVariable1_UnitCode";
            this.cmbTemperatureUnit2.ObjectNameUnit = "";
            this.cmbTemperatureUnit2.RegisterStatusCombo = false;
            this.cmbTemperatureUnit2.RegisterStatusUnit = false;
            this.cmbTemperatureUnit2.SelectedIndex = -1;
            this.cmbTemperatureUnit2.SelectedItem = null;
            this.cmbTemperatureUnit2.SelectedValue = null;
            this.cmbTemperatureUnit2.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cmbTemperatureUnit2.ShowIcon = true;
            this.cmbTemperatureUnit2.Size = new System.Drawing.Size(350, 21);
            this.cmbTemperatureUnit2.Sorted = false;
            this.cmbTemperatureUnit2.SuppressResize = true;
            this.cmbTemperatureUnit2.TabIndex = 0;
            this.cmbTemperatureUnit2.ToolTipIcon = null;
            this.cmbTemperatureUnit2.ToolTipText = "Sets the temperature unit (°C or °F) applied to all transmitter temperature parameters and values.";
            this.cmbTemperatureUnit2.UnitTextId = "";
            this.cmbTemperatureUnit2.VisibleLabel = true;
            this.cmbTemperatureUnit2.VisibleUnit = true;
            this.cmbTemperatureUnit2.WidthLabel = 110;
            this.cmbTemperatureUnit2.WidthUnit = 15;
            // 
            // cmbTempCompType3
            // 
            this.cmbTempCompType3.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbTempCompType3.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbTempCompType3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbTempCompType3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbTempCompType3.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbTempCompType3.CaptionLabel = "Temp. Comp. Type";
            this.cmbTempCompType3.CaptionUnit = null;
            this.cmbTempCompType3.ComboWidth = 188;
            this.cmbTempCompType3.CycleTimeCombo = 0;
            this.cmbTempCompType3.DataSource = null;
            this.cmbTempCompType3.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbTempCompType3.DropDownHeight = 106;
            this.cmbTempCompType3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTempCompType3.DropDownWidth = 100;
            this.cmbTempCompType3.Editable = true;
            this.cmbTempCompType3.Enabled = false;
            this.cmbTempCompType3.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbTempCompType3.FormatInfo = null;
            this.cmbTempCompType3.FormattingEnabled = true;
            this.cmbTempCompType3.IntegralHeight = true;
            this.cmbTempCompType3.ItemHeight = 13;
            this.cmbTempCompType3.LabelTextId = "TEMP_COMP_TYPE";
            this.cmbTempCompType3.LeftCombo = 140;
            this.cmbTempCompType3.LeftLabel = 0;
            this.cmbTempCompType3.LeftUnit = 334;
            this.cmbTempCompType3.Location = new System.Drawing.Point(8, 49);
            this.cmbTempCompType3.MaxDropDownItems = 8;
            this.cmbTempCompType3.MaxLength = 0;
            this.cmbTempCompType3.Name = "cmbTempCompType3";
            this.cmbTempCompType3.ObjectNameCombo = "MVMeasurement_tempCompType";
            this.cmbTempCompType3.ObjectNameUnit = "";
            this.cmbTempCompType3.RegisterStatusCombo = false;
            this.cmbTempCompType3.RegisterStatusUnit = false;
            this.cmbTempCompType3.SelectedIndex = -1;
            this.cmbTempCompType3.SelectedItem = null;
            this.cmbTempCompType3.SelectedValue = null;
            this.cmbTempCompType3.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cmbTempCompType3.ShowIcon = true;
            this.cmbTempCompType3.Size = new System.Drawing.Size(350, 21);
            this.cmbTempCompType3.Sorted = false;
            this.cmbTempCompType3.SuppressResize = true;
            this.cmbTempCompType3.TabIndex = 1;
            this.cmbTempCompType3.ToolTipIcon = null;
            this.cmbTempCompType3.ToolTipText = "Determines the type of Temperature Compensation algorithm applied to the Primary Value.";
            this.cmbTempCompType3.UnitTextId = "";
            this.cmbTempCompType3.VisibleLabel = true;
            this.cmbTempCompType3.VisibleUnit = true;
            this.cmbTempCompType3.WidthLabel = 110;
            this.cmbTempCompType3.WidthUnit = 15;
            // 
            // txtManaualTemp2
            // 
            this.txtManaualTemp2.AcceptsReturn = false;
            this.txtManaualTemp2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtManaualTemp2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtManaualTemp2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtManaualTemp2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtManaualTemp2.AutoSize = true;
            this.txtManaualTemp2.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtManaualTemp2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtManaualTemp2.CaptionLabel = "Manaual Temp.";
            this.txtManaualTemp2.CaptionUnit = "";
            this.txtManaualTemp2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtManaualTemp2.CycleTimeText = 0;
            this.txtManaualTemp2.CycleTimeUnit = 0;
            this.txtManaualTemp2.HideSelection = true;
            this.txtManaualTemp2.LabelTextId = "MANAUAL_TEMP";
            this.txtManaualTemp2.LeftLabel = 0;
            this.txtManaualTemp2.LeftText = 140;
            this.txtManaualTemp2.LeftUnit = 296;
            this.txtManaualTemp2.Lines = new string[0];
            this.txtManaualTemp2.Location = new System.Drawing.Point(8, 78);
            this.txtManaualTemp2.MaxLength = 32767;
            this.txtManaualTemp2.MaxLimt = "";
            this.txtManaualTemp2.MinLimt = "";
            this.txtManaualTemp2.Multiline = false;
            this.txtManaualTemp2.Name = "txtManaualTemp2";
            this.txtManaualTemp2.ObjectNameDispVal = "";
            this.txtManaualTemp2.ObjectNameText = "MVMeasurement_manualTemp";
            this.txtManaualTemp2.ObjectNameUnit = "MVMeasurement_deviceVariable1_UnitCode";
            this.txtManaualTemp2.PasswordChar = '\0';
            this.txtManaualTemp2.ReadOnly = false;
            this.txtManaualTemp2.RegisterStatusText = false;
            this.txtManaualTemp2.RegisterStatusUnit = false;
            this.txtManaualTemp2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtManaualTemp2.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtManaualTemp2.SetPrecision = 2;
            this.txtManaualTemp2.ShowIcon = true;
            this.txtManaualTemp2.Size = new System.Drawing.Size(333, 20);
            this.txtManaualTemp2.SuppressResize = true;
            this.txtManaualTemp2.TabIndex = 2;
            this.txtManaualTemp2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtManaualTemp2.TextWidth = 150;
            this.txtManaualTemp2.ToolTipIcon = null;
            this.txtManaualTemp2.ToolTipText = "Sets the value of parameter that is used for temperature compensation during Manual temperature compensation mode.";
            this.txtManaualTemp2.UnitTextId = "";
            this.txtManaualTemp2.UseSystemPasswordChar = false;
            this.txtManaualTemp2.VisibleLabel = true;
            this.txtManaualTemp2.VisibleUnit = true;
            this.txtManaualTemp2.WidthLabel = 110;
            this.txtManaualTemp2.WidthUnit = 35;
            this.txtManaualTemp2.WordWrap = true;
            // 
            // cmbAutoTCOption2
            // 
            this.cmbAutoTCOption2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbAutoTCOption2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbAutoTCOption2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbAutoTCOption2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbAutoTCOption2.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbAutoTCOption2.CaptionLabel = "Auto TC Option";
            this.cmbAutoTCOption2.CaptionUnit = null;
            this.cmbAutoTCOption2.ComboWidth = 188;
            this.cmbAutoTCOption2.CycleTimeCombo = 0;
            this.cmbAutoTCOption2.DataSource = null;
            this.cmbAutoTCOption2.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbAutoTCOption2.DropDownHeight = 106;
            this.cmbAutoTCOption2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAutoTCOption2.DropDownWidth = 100;
            this.cmbAutoTCOption2.Editable = true;
            this.cmbAutoTCOption2.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbAutoTCOption2.FormatInfo = null;
            this.cmbAutoTCOption2.FormattingEnabled = true;
            this.cmbAutoTCOption2.IntegralHeight = true;
            this.cmbAutoTCOption2.ItemHeight = 13;
            this.cmbAutoTCOption2.LabelTextId = "AUTO_TC_OPTION";
            this.cmbAutoTCOption2.LeftCombo = 140;
            this.cmbAutoTCOption2.LeftLabel = 0;
            this.cmbAutoTCOption2.LeftUnit = 334;
            this.cmbAutoTCOption2.Location = new System.Drawing.Point(8, 107);
            this.cmbAutoTCOption2.MaxDropDownItems = 8;
            this.cmbAutoTCOption2.MaxLength = 0;
            this.cmbAutoTCOption2.Name = "cmbAutoTCOption2";
            this.cmbAutoTCOption2.ObjectNameCombo = "MEASUREMENTTC_tempAutoTCOption";
            this.cmbAutoTCOption2.ObjectNameUnit = "";
            this.cmbAutoTCOption2.RegisterStatusCombo = false;
            this.cmbAutoTCOption2.RegisterStatusUnit = false;
            this.cmbAutoTCOption2.SelectedIndex = -1;
            this.cmbAutoTCOption2.SelectedItem = null;
            this.cmbAutoTCOption2.SelectedValue = null;
            this.cmbAutoTCOption2.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cmbAutoTCOption2.ShowIcon = true;
            this.cmbAutoTCOption2.Size = new System.Drawing.Size(350, 21);
            this.cmbAutoTCOption2.Sorted = false;
            this.cmbAutoTCOption2.SuppressResize = true;
            this.cmbAutoTCOption2.TabIndex = 3;
            this.cmbAutoTCOption2.ToolTipIcon = null;
            this.cmbAutoTCOption2.ToolTipText = "Determines the algorithm that adjusts for the temperature effect of a solute.";
            this.cmbAutoTCOption2.UnitTextId = "";
            this.cmbAutoTCOption2.VisibleLabel = true;
            this.cmbAutoTCOption2.VisibleUnit = true;
            this.cmbAutoTCOption2.WidthLabel = 110;
            this.cmbAutoTCOption2.WidthUnit = 15;
            // 
            // txtTCCoeff1
            // 
            this.txtTCCoeff1.AcceptsReturn = false;
            this.txtTCCoeff1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTCCoeff1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTCCoeff1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtTCCoeff1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtTCCoeff1.AutoSize = true;
            this.txtTCCoeff1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtTCCoeff1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTCCoeff1.CaptionLabel = "TC Coeff";
            this.txtTCCoeff1.CaptionUnit = "% /°C";
            this.txtTCCoeff1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtTCCoeff1.CycleTimeText = 0;
            this.txtTCCoeff1.CycleTimeUnit = 0;
            this.txtTCCoeff1.HideSelection = true;
            this.txtTCCoeff1.LabelTextId = "TC_COEFF";
            this.txtTCCoeff1.LeftLabel = 0;
            this.txtTCCoeff1.LeftText = 140;
            this.txtTCCoeff1.LeftUnit = 296;
            this.txtTCCoeff1.Lines = new string[0];
            this.txtTCCoeff1.Location = new System.Drawing.Point(8, 136);
            this.txtTCCoeff1.MaxLength = 32767;
            this.txtTCCoeff1.MaxLimt = "";
            this.txtTCCoeff1.MinLimt = "";
            this.txtTCCoeff1.Multiline = false;
            this.txtTCCoeff1.Name = "txtTCCoeff1";
            this.txtTCCoeff1.ObjectNameDispVal = "";
            this.txtTCCoeff1.ObjectNameText = "MEASUREMENTTC_tempAutoTCCoeff";
            this.txtTCCoeff1.ObjectNameUnit = "";
            this.txtTCCoeff1.PasswordChar = '\0';
            this.txtTCCoeff1.ReadOnly = false;
            this.txtTCCoeff1.RegisterStatusText = false;
            this.txtTCCoeff1.RegisterStatusUnit = false;
            this.txtTCCoeff1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTCCoeff1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtTCCoeff1.SetPrecision = -1;
            this.txtTCCoeff1.ShowIcon = true;
            this.txtTCCoeff1.Size = new System.Drawing.Size(333, 20);
            this.txtTCCoeff1.SuppressResize = true;
            this.txtTCCoeff1.TabIndex = 4;
            this.txtTCCoeff1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtTCCoeff1.TextWidth = 150;
            this.txtTCCoeff1.ToolTipIcon = null;
            this.txtTCCoeff1.ToolTipText = "Temperature auto TC coefficient";
            this.txtTCCoeff1.UnitTextId = "";
            this.txtTCCoeff1.UseSystemPasswordChar = false;
            this.txtTCCoeff1.VisibleLabel = true;
            this.txtTCCoeff1.VisibleUnit = true;
            this.txtTCCoeff1.WidthLabel = 110;
            this.txtTCCoeff1.WidthUnit = 35;
            this.txtTCCoeff1.WordWrap = true;
            // 
            // txtReferenceTemp2
            // 
            this.txtReferenceTemp2.AcceptsReturn = false;
            this.txtReferenceTemp2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtReferenceTemp2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtReferenceTemp2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtReferenceTemp2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtReferenceTemp2.AutoSize = true;
            this.txtReferenceTemp2.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtReferenceTemp2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtReferenceTemp2.CaptionLabel = "Reference Temp.";
            this.txtReferenceTemp2.CaptionUnit = "";
            this.txtReferenceTemp2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtReferenceTemp2.CycleTimeText = 0;
            this.txtReferenceTemp2.CycleTimeUnit = 0;
            this.txtReferenceTemp2.HideSelection = true;
            this.txtReferenceTemp2.LabelTextId = "REFERENCE_TEMP";
            this.txtReferenceTemp2.LeftLabel = 0;
            this.txtReferenceTemp2.LeftText = 140;
            this.txtReferenceTemp2.LeftUnit = 296;
            this.txtReferenceTemp2.Lines = new string[0];
            this.txtReferenceTemp2.Location = new System.Drawing.Point(8, 165);
            this.txtReferenceTemp2.MaxLength = 32767;
            this.txtReferenceTemp2.MaxLimt = "";
            this.txtReferenceTemp2.MinLimt = "";
            this.txtReferenceTemp2.Multiline = false;
            this.txtReferenceTemp2.Name = "txtReferenceTemp2";
            this.txtReferenceTemp2.ObjectNameDispVal = "";
            this.txtReferenceTemp2.ObjectNameText = "MVMeasurement_refTemp";
            this.txtReferenceTemp2.ObjectNameUnit = "MVMeasurement_deviceVariable1_UnitCode";
            this.txtReferenceTemp2.PasswordChar = '\0';
            this.txtReferenceTemp2.ReadOnly = false;
            this.txtReferenceTemp2.RegisterStatusText = false;
            this.txtReferenceTemp2.RegisterStatusUnit = false;
            this.txtReferenceTemp2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtReferenceTemp2.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtReferenceTemp2.SetPrecision = 2;
            this.txtReferenceTemp2.ShowIcon = true;
            this.txtReferenceTemp2.Size = new System.Drawing.Size(333, 20);
            this.txtReferenceTemp2.SuppressResize = true;
            this.txtReferenceTemp2.TabIndex = 5;
            this.txtReferenceTemp2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtReferenceTemp2.TextWidth = 150;
            this.txtReferenceTemp2.ToolTipIcon = null;
            this.txtReferenceTemp2.ToolTipText = "Variable reference temperature - this provides the ability to use any temp as the reference temp used to determine the temp-compensated PV.";
            this.txtReferenceTemp2.UnitTextId = "";
            this.txtReferenceTemp2.UseSystemPasswordChar = false;
            this.txtReferenceTemp2.VisibleLabel = true;
            this.txtReferenceTemp2.VisibleUnit = true;
            this.txtReferenceTemp2.WidthLabel = 110;
            this.txtReferenceTemp2.WidthUnit = 35;
            this.txtReferenceTemp2.WordWrap = true;
            // 
            // cmbTempSensorType3
            // 
            this.cmbTempSensorType3.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbTempSensorType3.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbTempSensorType3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbTempSensorType3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbTempSensorType3.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbTempSensorType3.CaptionLabel = "Temp. Sensor Type";
            this.cmbTempSensorType3.CaptionUnit = null;
            this.cmbTempSensorType3.ComboWidth = 188;
            this.cmbTempSensorType3.CycleTimeCombo = 0;
            this.cmbTempSensorType3.DataSource = null;
            this.cmbTempSensorType3.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbTempSensorType3.DropDownHeight = 106;
            this.cmbTempSensorType3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTempSensorType3.DropDownWidth = 100;
            this.cmbTempSensorType3.Editable = true;
            this.cmbTempSensorType3.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbTempSensorType3.FormatInfo = null;
            this.cmbTempSensorType3.FormattingEnabled = true;
            this.cmbTempSensorType3.IntegralHeight = true;
            this.cmbTempSensorType3.ItemHeight = 13;
            this.cmbTempSensorType3.LabelTextId = "TEMP_SENSOR_TYPE";
            this.cmbTempSensorType3.LeftCombo = 140;
            this.cmbTempSensorType3.LeftLabel = 0;
            this.cmbTempSensorType3.LeftUnit = 334;
            this.cmbTempSensorType3.Location = new System.Drawing.Point(8, 194);
            this.cmbTempSensorType3.MaxDropDownItems = 8;
            this.cmbTempSensorType3.MaxLength = 0;
            this.cmbTempSensorType3.Name = "cmbTempSensorType3";
            this.cmbTempSensorType3.ObjectNameCombo = "MVMeasurement_tempSensor";
            this.cmbTempSensorType3.ObjectNameUnit = "";
            this.cmbTempSensorType3.RegisterStatusCombo = false;
            this.cmbTempSensorType3.RegisterStatusUnit = false;
            this.cmbTempSensorType3.SelectedIndex = -1;
            this.cmbTempSensorType3.SelectedItem = null;
            this.cmbTempSensorType3.SelectedValue = null;
            this.cmbTempSensorType3.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cmbTempSensorType3.ShowIcon = true;
            this.cmbTempSensorType3.Size = new System.Drawing.Size(350, 21);
            this.cmbTempSensorType3.Sorted = false;
            this.cmbTempSensorType3.SuppressResize = true;
            this.cmbTempSensorType3.TabIndex = 6;
            this.cmbTempSensorType3.ToolTipIcon = null;
            this.cmbTempSensorType3.ToolTipText = "Indicates the type of integral temperature sensor detected.";
            this.cmbTempSensorType3.UnitTextId = "";
            this.cmbTempSensorType3.VisibleLabel = true;
            this.cmbTempSensorType3.VisibleUnit = true;
            this.cmbTempSensorType3.WidthLabel = 110;
            this.cmbTempSensorType3.WidthUnit = 15;
            // 
            // cmbTCTypeDetected3
            // 
            this.cmbTCTypeDetected3.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbTCTypeDetected3.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbTCTypeDetected3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbTCTypeDetected3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbTCTypeDetected3.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbTCTypeDetected3.CaptionLabel = "TC Type Detected";
            this.cmbTCTypeDetected3.CaptionUnit = null;
            this.cmbTCTypeDetected3.ComboWidth = 188;
            this.cmbTCTypeDetected3.CycleTimeCombo = 0;
            this.cmbTCTypeDetected3.DataSource = null;
            this.cmbTCTypeDetected3.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbTCTypeDetected3.DropDownHeight = 106;
            this.cmbTCTypeDetected3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTCTypeDetected3.DropDownWidth = 100;
            this.cmbTCTypeDetected3.Editable = true;
            this.cmbTCTypeDetected3.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbTCTypeDetected3.FormatInfo = null;
            this.cmbTCTypeDetected3.FormattingEnabled = true;
            this.cmbTCTypeDetected3.IntegralHeight = true;
            this.cmbTCTypeDetected3.ItemHeight = 13;
            this.cmbTCTypeDetected3.LabelTextId = "TC_TYPE_DETECTED";
            this.cmbTCTypeDetected3.LeftCombo = 140;
            this.cmbTCTypeDetected3.LeftLabel = 0;
            this.cmbTCTypeDetected3.LeftUnit = 334;
            this.cmbTCTypeDetected3.Location = new System.Drawing.Point(8, 223);
            this.cmbTCTypeDetected3.MaxDropDownItems = 8;
            this.cmbTCTypeDetected3.MaxLength = 0;
            this.cmbTCTypeDetected3.Name = "cmbTCTypeDetected3";
            this.cmbTCTypeDetected3.ObjectNameCombo = "MEASUREMENTTC_TempSensorARStatus";
            this.cmbTCTypeDetected3.ObjectNameUnit = "";
            this.cmbTCTypeDetected3.RegisterStatusCombo = false;
            this.cmbTCTypeDetected3.RegisterStatusUnit = false;
            this.cmbTCTypeDetected3.SelectedIndex = -1;
            this.cmbTCTypeDetected3.SelectedItem = null;
            this.cmbTCTypeDetected3.SelectedValue = null;
            this.cmbTCTypeDetected3.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cmbTCTypeDetected3.ShowIcon = true;
            this.cmbTCTypeDetected3.Size = new System.Drawing.Size(350, 21);
            this.cmbTCTypeDetected3.Sorted = false;
            this.cmbTCTypeDetected3.SuppressResize = true;
            this.cmbTCTypeDetected3.TabIndex = 7;
            this.cmbTCTypeDetected3.ToolTipIcon = null;
            this.cmbTCTypeDetected3.ToolTipText = "Indicates if a temperature sensor is detected or not.";
            this.cmbTCTypeDetected3.UnitTextId = "";
            this.cmbTCTypeDetected3.VisibleLabel = true;
            this.cmbTCTypeDetected3.VisibleUnit = true;
            this.cmbTCTypeDetected3.WidthLabel = 110;
            this.cmbTCTypeDetected3.WidthUnit = 15;
            // 
            // btnDetectTCType3
            // 
            this.btnDetectTCType3.Location = new System.Drawing.Point(239, 266);
            this.btnDetectTCType3.Name = "btnDetectTCType3";
            this.btnDetectTCType3.Size = new System.Drawing.Size(100, 20);
            this.btnDetectTCType3.TabIndex = 8;
            this.btnDetectTCType3.Text = "Detect TC Type";
            this.btnDetectTCType3.Click += new System.EventHandler(this.btnDetectTCType3_Click);
            this.btnDetectTCType3.MouseHover += new System.EventHandler(this.btnDetectTCType3_MouseHover);
            // 
            // SensorSetupTC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.grpSensorTypePV3);
            this.Controls.Add(this.grpTemperatureSensorCompensation4);
            this.Name = "SensorSetupTC";
            this.Size = new System.Drawing.Size(471, 115);
            this.Tag = "Sensor Setup TC";
            this.grpSensorTypePV3.ResumeLayout(false);
            this.grpSensorTypePV3.PerformLayout();
            this.grpTemperatureSensorCompensation4.ResumeLayout(false);
            this.grpTemperatureSensorCompensation4.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
