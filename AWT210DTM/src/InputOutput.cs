/*
 * A Windows Forms user control that acts as a device view for analog output settings and output
 * current trimming. The host first hands it an applet item manager through SetAppletItemManagRef,
 * which builds the item collection and registers the device variables the view uses. After that,
 * NotifyChanged caches each changed value in a field and reruns SetRules, which shows or enables
 * controls according to board type, analyser type, linearity and loop current mode. User actions
 * write values through the same item collection and then start named sequences on the IAlwaysView
 * given through AlwaysView, so both must be set before any handler fires.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;

using DRAVEVIO.DTM500.Library;

namespace AWT210DTM
{
  public class InputOutput : System.Windows.Forms.UserControl, DRAVEVIO.DTM500.Library.IView
  {
    /// <summary>
    /// Culture 1033 (en-US) is fixed here so the numeric conversions in NotifyChanged parse the
    /// same way whatever the machine's locale is.
    /// </summary>
    internal System.Globalization.CultureInfo ObjCurrentCulture = new System.Globalization.CultureInfo(1033);
    private AWT210SAV.IAlwaysView _alwaysView;
    private DRAVEVIO.DTM500.Library.IAppletItemManager _appletItemManager;
    private bool _connectState;
    /// <summary>
    /// The fields from here to _measurementPhlinearity hold the latest device values cached by
    /// NotifyChanged. They stay zero until the first notification for each item, so an early
    /// SetRules call matches no board case and hides the trim group.
    /// </summary>
    private uint _currentOutloopCurrentMode;
    private double _currentOutUserTrimValue;
    private uint _frontEndInterfaceFrontEndBoardType;
    private uint _measurementCondUnitMode;
    /// <summary>
    /// Read by SetDevVarsLimitsforEcAnalyser to choose between its two PV range limits.
    /// </summary>
    private uint _measurementEcSensorGroup;
    private uint _measurementPhanalyzerTypeEc;
    private uint _measurementPhanalyzerTypePh;
    private uint _measurementPhanalyzerTypeTc;
    private uint _measurementPhanalyzerTypeTe;
    private uint _measurementPhlinearity;
    /// <summary>
    /// Created in SetAppletItemManagRef; every read and write of a device item in this class goes
    /// through it by item name.
    /// </summary>
    private DRAVEVIO.DTM500.Library.DTGSVItems _objDtgItems;
    private DRAVEVIO.DTM500.Library.IRegUnregister _regUnregister;
    private GroupBox grpAnalogOutput1;
    private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtPVRangeLow1;
    private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtPVRangeHigh1;
    private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtDamping1;
    private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbFaultCurrent1;
    private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbOutputType1;
    private GroupBox grpAnalogOutputTrim1;
    private Button btnTrim1;
    private RadioButton rdoTrim4mA1;
    private RadioButton rdoTrim20mA1;
    private RadioButton rdoNormalOperation1;
    private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtEnterMeasuredCurrent1;
    private RadioButton radTrim20mA;
    private RadioButton radTrim4Ma;
    private RadioButton radNormalOperation;
    private DRAVEVIO.DTM500.Library.DTGUserCurveNew userCurveUserDefTCCurve2;
    private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbPVUnit1;
    private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtCurrentOutput1;
    /// <summary>
    /// Backing field for ParentControl.
    /// </summary>
    private DRAVEVIO.DTM500.Library.IResource tz;
    private System.ComponentModel.IContainer components = null;

    public InputOutput()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();

      // These subscriptions come after InitializeComponent because the curve control exists only
      // once it has run; the finalizer removes them again.
      userCurveUserDefTCCurve2.ReadUserCurve += new System.EventHandler(userCurveUserDefTCCurve2_ReadUserCurve);
      userCurveUserDefTCCurve2.WriteUserCurve += new System.EventHandler(userCurveUserDefTCCurve2_WriteUserCurve);
    }

    /// <summary>
    /// A curve write request from the control becomes the "WriteFuncGenTable" sequence on the
    /// always-view, which must already be assigned.
    /// </summary>
    private void userCurveUserDefTCCurve2_WriteUserCurve(object sender, System.EventArgs e)
    {
      _alwaysView.StartSequence("WriteFuncGenTable", true);
    }

    /// <summary>
    /// A curve read request starts the "ReadFuncGenTable" sequence, the same sequence
    /// btnFunctionGeneratorCurve1_Click starts.
    /// </summary>
    private void userCurveUserDefTCCurve2_ReadUserCurve(object sender, System.EventArgs e)
    {
      _alwaysView.StartSequence("ReadFuncGenTable", true);
    }

    /// <summary>
    /// Write-only; every handler that starts a sequence dereferences this without a null check.
    /// </summary>
    public AWT210SAV.IAlwaysView AlwaysView
    {
      set { _alwaysView = value; }
    }

    public IResource ParentControl
    {
      private get { return tz; }
      set { tz = value; }
    }

    /// <summary>
    /// The radio handlers also set btnTrim1.Enabled, so the last writer wins: after ConnectState
    /// false, choosing Trim 4 mA enables the button again.
    /// </summary>
    public bool ConnectState
    {
      set
      {
        _connectState = value;
        btnTrim1.Enabled = _connectState;
      }
    }

    /// <summary>
    /// Board type picks which analyser type field is compared with 117. A match disables the PV
    /// range boxes, and only board type 1 can show the output type combo and the curve. Example:
    /// board 2 with EC type 117 disables both range boxes and hides the combo and the curve.
    /// </summary>
    private void SetRules()
    {
      switch (_frontEndInterfaceFrontEndBoardType)
      {
        case 1:
          this.cmbOutputType1.Visible = (_measurementPhanalyzerTypePh != 117);
          this.txtPVRangeHigh1.Enabled = (_measurementPhanalyzerTypePh != 117);
          this.txtPVRangeLow1.Enabled = (_measurementPhanalyzerTypePh != 117);
          // The curve is shown only when linearity is non-zero and the analyser type is not 117,
          // the condition that shows the output type combo.
          this.userCurveUserDefTCCurve2.Visible = (_measurementPhlinearity != 0) && (_measurementPhanalyzerTypePh != 117);
          break;
        // Board types 2, 4 and 8 always hide the output type combo and the curve, whatever their
        // analyser type is.
        case 2:
          this.cmbOutputType1.Visible = false;
          this.txtPVRangeHigh1.Enabled = (_measurementPhanalyzerTypeEc != 117);
          this.txtPVRangeLow1.Enabled = (_measurementPhanalyzerTypeEc != 117);
          this.userCurveUserDefTCCurve2.Visible = false;
          break;
        case 4:
          this.cmbOutputType1.Visible = false;
          this.txtPVRangeHigh1.Enabled = (_measurementPhanalyzerTypeTe != 117);
          this.txtPVRangeLow1.Enabled = (_measurementPhanalyzerTypeTe != 117);
          this.userCurveUserDefTCCurve2.Visible = false;
          break;
        case 8:
          this.cmbOutputType1.Visible = false;
          this.txtPVRangeHigh1.Enabled = (_measurementPhanalyzerTypeTc != 117);
          this.txtPVRangeLow1.Enabled = (_measurementPhanalyzerTypeTc != 117);
          this.userCurveUserDefTCCurve2.Visible = false;
          break;
        // Board type 3, and any value not listed, leaves these controls as an earlier call set
        // them.
        case 3:
          break;
      }

      // Only loop current mode 1 shows the current readout and the trim group; any other value
      // hides both.
      this.txtCurrentOutput1.Visible = (_currentOutloopCurrentMode == 1);
      this.grpAnalogOutputTrim1.Visible = (_currentOutloopCurrentMode == 1);
    }

    /// <summary>
    /// Writes a fixed PV range of 0 to 2000000 into the device items; NotifyChanged calls it each
    /// time the board type is reported as 8.
    /// </summary>
    private void SetDevVarsLimitsforTcAnalyser()
    {
      _objDtgItems.PutItemValue("Mapper_PV_LowerRange", 0);
      _objDtgItems.PutItemValue("Mapper_PV_UpperRange", 2000000);
    }

    /// <summary>
    /// Sensor group 0 gives an upper range of 200000; any other group gives 2000. The lower range
    /// is 0 in both cases.
    /// </summary>
    private void SetDevVarsLimitsforEcAnalyser()
    {
      if (_measurementEcSensorGroup == 0)
      {
        _objDtgItems.PutItemValue("Mapper_PV_LowerRange", 0);
        _objDtgItems.PutItemValue("Mapper_PV_UpperRange", 200000);
      }
      else
      {
        _objDtgItems.PutItemValue("Mapper_PV_LowerRange", 0);
        _objDtgItems.PutItemValue("Mapper_PV_UpperRange", 2000);
      }
    }

    private void btnFunctionGeneratorCurve1_Click(object sender, System.EventArgs e)
    {
      _alwaysView.StartSequence("ReadFuncGenTable", true);
    }

    /// <summary>
    /// Copies the cached user trim value into the lower or upper endpoint item and then starts the
    /// matching trim sequence, so the value is in place before the sequence runs. The value is the
    /// last Current_Out_UserTrimValue seen by NotifyChanged. With Normal Operation or no radio
    /// checked, a click does nothing.
    /// </summary>
    private void btnTrim1_Click(object sender, System.EventArgs e)
    {
      if (radTrim4Ma.Checked)
      {
        _objDtgItems.PutItemValue("Current_Out_trimDacLowerEndpoint", _currentOutUserTrimValue);
        _alwaysView.StartSequence("TrimLowerPoint", true);
      }
      else if (radTrim20mA.Checked)
      {
        _objDtgItems.PutItemValue("Current_Out_trimDacUpperEndpoint", _currentOutUserTrimValue);
        _alwaysView.StartSequence("TrimUpperPoint", true);
      }
    }

    /// <summary>
    /// CheckedChanged fires on both the radio that loses the check and the one that gains it. The
    /// Checked guard makes only the newly selected radio fix the output at 4 mA and download it.
    /// </summary>
    private void radTrim4Ma_CheckedChanged(object sender, System.EventArgs e)
    {
      if (radTrim4Ma.Checked)
      {
        txtCurrentOutput1.Enabled = true;
        btnTrim1.Enabled = true;
        _objDtgItems.PutItemValue("Current_Out_fixedOutputValue", 4);
        _alwaysView.StartSequence("Simulation_Download", true);
      }
    }

    /// <summary>
    /// The same pattern as the 4 mA handler, with a fixed output of 20.
    /// </summary>
    private void radTrim20mA_CheckedChanged(object sender, System.EventArgs e)
    {
      if (radTrim20mA.Checked)
      {
        txtCurrentOutput1.Enabled = true;
        btnTrim1.Enabled = true;
        _objDtgItems.PutItemValue("Current_Out_fixedOutputValue", 20);
        _alwaysView.StartSequence("Simulation_Download", true);
      }
    }

    /// <summary>
    /// Writing 0 as the fixed output value and downloading it returns the loop to normal operation,
    /// and the trim controls are disabled.
    /// </summary>
    private void radNormalOperation_CheckedChanged(object sender, System.EventArgs e)
    {
      if (radNormalOperation.Checked)
      {
        txtCurrentOutput1.Enabled = false;
        btnTrim1.Enabled = false;
        _objDtgItems.PutItemValue("Current_Out_fixedOutputValue", 0);
        _alwaysView.StartSequence("Simulation_Download", true);
      }
    }

    /// <summary>
    /// Builds a five-point curve where x equals y for i from 0 to 4, giving (0,0), (1,1) up to
    /// (4,4), and displays it. Only the first slot of the outer array is filled; the second stays
    /// null and is never passed on. The count of 5 matches the curve's MaxNoOfRows.
    /// </summary>
    private void userCurveUserDefTCCurve2_OnImportAndLoadfromDB(object sender, System.EventArgs e)
    {
      double[][][] dblUserCurveData = new double[2][][];
      int count = 5;

      dblUserCurveData[0] = new double[2][];
      dblUserCurveData[0][0] = new double[count];
      dblUserCurveData[0][1] = new double[count];

      for (int i = 0; i < count; i++)
      {
        dblUserCurveData[0][0][i] = i;
        dblUserCurveData[0][1][i] = i;
      }

      this.userCurveUserDefTCCurve2.DisplayUserCurve(dblUserCurveData[0]);
    }
    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }
    #region Destructor
    /// <summary>
    /// Removing a newly created delegate works because delegate equality compares target and
    /// method, so this undoes the constructor's subscriptions.
    /// </summary>
    ~InputOutput()
    {
      if (userCurveUserDefTCCurve2 != null)
      {
        userCurveUserDefTCCurve2.ReadUserCurve -= new System.EventHandler(userCurveUserDefTCCurve2_ReadUserCurve);
        userCurveUserDefTCCurve2.WriteUserCurve -= new System.EventHandler(userCurveUserDefTCCurve2_WriteUserCurve);
      }
    }
    #endregion
    
    /// <summary>
    /// Destroy, Hide and Show take no action and report OK.
    /// </summary>
    public DRAVEVIO.DTM500.Library.ViewResult Destroy()
    {
      return DRAVEVIO.DTM500.Library.ViewResult.OK;
    }

    public DRAVEVIO.DTM500.Library.ViewResult Hide()
    {
      return DRAVEVIO.DTM500.Library.ViewResult.OK;
    }

    /// <summary>
    /// A state word with bit 16 set is ignored entirely, and SetRules is not run. An unknown handle
    /// or an unnamed item also returns early. A value that cannot convert to an unsigned integer or
    /// a double throws out of this method.
    /// </summary>
    public DRAVEVIO.DTM500.Library.ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
    {
      if ((lStateInfo & 16) > 0)
        return DRAVEVIO.DTM500.Library.ViewResult.OK;

      DRAVEVIO.DTM500.Library.DTGSVItem dtgItem = _objDtgItems.GetItemByHandle(lAppletItemHandle);
      if (dtgItem == null || dtgItem.ItemName == null)
        return DRAVEVIO.DTM500.Library.ViewResult.OK;

      switch (dtgItem.ItemName)
      {
        case "FrontEndInterface_frontEndBoardType":
          _frontEndInterfaceFrontEndBoardType = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("FrontEndInterface_frontEndBoardType"), ObjCurrentCulture.NumberFormat);
          // Reporting board type 8 also rewrites the PV range limits on the device, every time
          // this item changes.
          if (_frontEndInterfaceFrontEndBoardType == 8)
              SetDevVarsLimitsforTcAnalyser();
          break;
        case "MeasurementPh_analyzerTypePh":
          _measurementPhanalyzerTypePh = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("MeasurementPh_analyzerTypePh"), ObjCurrentCulture.NumberFormat);
          break;
        case "MeasurementPh_linearity":
          _measurementPhlinearity = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("MeasurementPh_linearity"), ObjCurrentCulture.NumberFormat);
          break;
        case "Current_Out_loopCurrentMode":
          _currentOutloopCurrentMode = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("Current_Out_loopCurrentMode"), ObjCurrentCulture.NumberFormat);
          break;
        case "Current_Out_UserTrimValue":
          // The trim value is kept as a double because btnTrim1_Click writes it into a Float item.
          _currentOutUserTrimValue = Convert.ToDouble(_objDtgItems.GetItemCurrentValue("Current_Out_UserTrimValue"), ObjCurrentCulture.NumberFormat);
          break;
        case "MEASUREMENTTC_analyzerTypeTc":
          _measurementPhanalyzerTypeTc = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("MEASUREMENTTC_analyzerTypeTc"), ObjCurrentCulture.NumberFormat);
          break;
        case "MeasurementEc_analyzerTypeEc":
          _measurementPhanalyzerTypeEc = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("MeasurementEc_analyzerTypeEc"), ObjCurrentCulture.NumberFormat);
          break;
        case "MeasurementTe_analyzerTypeTe":
          _measurementPhanalyzerTypeTe = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("MeasurementTe_analyzerTypeTe"), ObjCurrentCulture.NumberFormat);
          break;
        case "MVMeasurement_condUnitsMode":
          _measurementCondUnitMode = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("MVMeasurement_condUnitsMode"), ObjCurrentCulture.NumberFormat);
          break;
      }

      // A notification can arrive off the UI thread. BeginInvoke followed at once by EndInvoke
      // runs SetRules on the UI thread and blocks until it finishes. Every named item that reaches
      // this point reruns SetRules, even one no case matched.
      if (this.InvokeRequired)
      {
        IAsyncResult r = this.BeginInvoke(new MethodInvoker(SetRules));
        this.EndInvoke(r);
      }
      else
        SetRules();

      return DRAVEVIO.DTM500.Library.ViewResult.OK;
    }

    /// <summary>
    /// Binds the item collection to this view's handle and registers thirteen items as Integer or
    /// Float. A failed registration is only logged and the remaining items are still registered, so
    /// the method returns OK even if some items are missing. It must run before NotifyChanged or
    /// any handler, since they use _objDtgItems.
    /// </summary>
    public DRAVEVIO.DTM500.Library.ViewResult SetAppletItemManagRef(int lViewHandle, DRAVEVIO.DTM500.Library.IAppletItemManager clsAppletItemManager)
    {
      _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
      _appletItemManager = clsAppletItemManager;

      if (null == _objDtgItems.Register(DataTypeId.Integer, "FrontEndInterface_frontEndBoardType"))
        DebugTrace.LogError("Input/Output", "Failed to Register SVD Object FrontEndInterface_frontEndBoardType");

      if (null == _objDtgItems.Register(DataTypeId.Integer, "MeasurementPh_linearity"))
        DebugTrace.LogError("Input/Output", "Failed to Register SVD Object MeasurementPh_linearity");

      if (null == _objDtgItems.Register(DataTypeId.Integer, "Current_Out_loopCurrentMode"))
        DebugTrace.LogError("Input/Output", "Failed to Register SVD Object Current_Out_loopCurrentMode");

      if (null == _objDtgItems.Register(DataTypeId.Float, "Current_Out_UserTrimValue"))
        DebugTrace.LogError("Input/Output", "Failed to Register SVD Object Current_Out_UserTrimValue");

      if (null == _objDtgItems.Register(DataTypeId.Float, "Current_Out_trimDacLowerEndpoint"))
        DebugTrace.LogError("Input/Output", "Failed to Register SVD Object Current_Out_trimDacLowerEndpoint");

      if (null == _objDtgItems.Register(DataTypeId.Float, "Current_Out_trimDacUpperEndpoint"))
        DebugTrace.LogError("Input/Output", "Failed to Register SVD Object Current_Out_trimDacUpperEndpoint");

      if (null == _objDtgItems.Register(DataTypeId.Float, "Current_Out_fixedOutputValue"))
        DebugTrace.LogError("Input/Output", "Failed to Register SVD Object Current_Out_fixedOutputValue");

      if (null == _objDtgItems.Register(DataTypeId.Integer, "MeasurementPh_analyzerTypePh"))
        DebugTrace.LogError("Sensor Setup PH", "Failed to Register SVD Object MeasurementPh_analyzerTypePh");

      if (null == _objDtgItems.Register(DataTypeId.Integer, "MEASUREMENTTC_analyzerTypeTc"))
        DebugTrace.LogError("Sensor Setup PH", "Failed to Register SVD Object MEASUREMENTTC_analyzerTypeTc");

      if (null == _objDtgItems.Register(DataTypeId.Integer, "MeasurementEc_analyzerTypeEc"))
        DebugTrace.LogError("Sensor Setup PH", "Failed to Register SVD Object MeasurementEc_analyzerTypeEc");

      if (null == _objDtgItems.Register(DataTypeId.Integer, "MeasurementTe_analyzerTypeTe"))
        DebugTrace.LogError("Sensor Setup PH", "Failed to Register SVD Object MeasurementTe_analyzerTypeTe");

      if (null == _objDtgItems.Register(DataTypeId.Integer, "MVMeasurement_condUnitsMode"))
        DebugTrace.LogError("AlwaysView", "Failed to Register SVD Object MeasurementEc_sensorGroup");

      if (null == _objDtgItems.Register(DataTypeId.Integer, "MeasurementEc_sensorGroup"))
        DebugTrace.LogError("AlwaysView", "Failed to Register SVD Object MeasurementEc_sensorGroup");

      return DRAVEVIO.DTM500.Library.ViewResult.OK;
    }

    public DRAVEVIO.DTM500.Library.ViewResult Show()
    {
      return DRAVEVIO.DTM500.Library.ViewResult.OK;
    }

    #region Component Designer generated code
    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            this.grpAnalogOutput1 = new System.Windows.Forms.GroupBox();
            this.cmbPVUnit1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.userCurveUserDefTCCurve2 = new DRAVEVIO.DTM500.Library.DTGUserCurveNew();
            this.txtPVRangeLow1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtPVRangeHigh1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtDamping1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cmbFaultCurrent1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbOutputType1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpAnalogOutputTrim1 = new System.Windows.Forms.GroupBox();
            this.radTrim20mA = new System.Windows.Forms.RadioButton();
            this.radTrim4Ma = new System.Windows.Forms.RadioButton();
            this.radNormalOperation = new System.Windows.Forms.RadioButton();
            this.btnTrim1 = new System.Windows.Forms.Button();
            this.rdoTrim4mA1 = new System.Windows.Forms.RadioButton();
            this.rdoTrim20mA1 = new System.Windows.Forms.RadioButton();
            this.rdoNormalOperation1 = new System.Windows.Forms.RadioButton();
            this.txtEnterMeasuredCurrent1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtCurrentOutput1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpAnalogOutput1.SuspendLayout();
            this.grpAnalogOutputTrim1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAnalogOutput1
            // 
            this.grpAnalogOutput1.Controls.Add(this.cmbPVUnit1);
            this.grpAnalogOutput1.Controls.Add(this.userCurveUserDefTCCurve2);
            this.grpAnalogOutput1.Controls.Add(this.txtPVRangeLow1);
            this.grpAnalogOutput1.Controls.Add(this.txtPVRangeHigh1);
            this.grpAnalogOutput1.Controls.Add(this.txtDamping1);
            this.grpAnalogOutput1.Controls.Add(this.cmbFaultCurrent1);
            this.grpAnalogOutput1.Controls.Add(this.cmbOutputType1);
            this.grpAnalogOutput1.Location = new System.Drawing.Point(14, 6);
            this.grpAnalogOutput1.Name = "grpAnalogOutput1";
            this.grpAnalogOutput1.Size = new System.Drawing.Size(971, 423);
            this.grpAnalogOutput1.TabIndex = 0;
            this.grpAnalogOutput1.TabStop = false;
            this.grpAnalogOutput1.Text = "Analog Output";
            // 
            // cmbPVUnit1
            // 
            this.cmbPVUnit1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbPVUnit1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbPVUnit1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbPVUnit1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbPVUnit1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbPVUnit1.CaptionLabel = "PV Range Unit";
            this.cmbPVUnit1.CaptionUnit = null;
            this.cmbPVUnit1.ComboWidth = 166;
            this.cmbPVUnit1.CycleTimeCombo = 0;
            this.cmbPVUnit1.DataSource = null;
            this.cmbPVUnit1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbPVUnit1.DropDownHeight = 106;
            this.cmbPVUnit1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPVUnit1.DropDownWidth = 100;
            this.cmbPVUnit1.Editable = true;
            this.cmbPVUnit1.Enabled = false;
            this.cmbPVUnit1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbPVUnit1.FormatInfo = null;
            this.cmbPVUnit1.FormattingEnabled = true;
            this.cmbPVUnit1.IntegralHeight = true;
            this.cmbPVUnit1.ItemHeight = 13;
            this.cmbPVUnit1.LabelTextId = "PV_RANGE_UNIT";
            this.cmbPVUnit1.LeftCombo = 125;
            this.cmbPVUnit1.LeftLabel = 0;
            this.cmbPVUnit1.LeftUnit = 297;
            this.cmbPVUnit1.Location = new System.Drawing.Point(8, 19);
            this.cmbPVUnit1.MaxDropDownItems = 8;
            this.cmbPVUnit1.MaxLength = 0;
            this.cmbPVUnit1.Name = "cmbPVUnit1";
            this.cmbPVUnit1.ObjectNameCombo = "Mapper_PV_RangeUnit_0";
            this.cmbPVUnit1.ObjectNameUnit = "";
            this.cmbPVUnit1.RegisterStatusCombo = false;
            this.cmbPVUnit1.RegisterStatusUnit = false;
            this.cmbPVUnit1.SelectedIndex = -1;
            this.cmbPVUnit1.SelectedItem = null;
            this.cmbPVUnit1.SelectedValue = null;
            this.cmbPVUnit1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cmbPVUnit1.ShowIcon = true;
            this.cmbPVUnit1.Size = new System.Drawing.Size(313, 21);
            this.cmbPVUnit1.Sorted = false;
            this.cmbPVUnit1.SuppressResize = true;
            this.cmbPVUnit1.TabIndex = 12;
            this.cmbPVUnit1.ToolTipIcon = null;
            this.cmbPVUnit1.ToolTipText = "Units in which Eng. Low and High values are specified.";
            this.cmbPVUnit1.UnitTextId = "";
            this.cmbPVUnit1.VisibleLabel = true;
            this.cmbPVUnit1.VisibleUnit = true;
            this.cmbPVUnit1.WidthLabel = 95;
            this.cmbPVUnit1.WidthUnit = 15;
            // 
            // userCurveUserDefTCCurve2
            // 
            this.userCurveUserDefTCCurve2.CurveMode = DRAVEVIO.DTM500.Library.EnumCurveMode.Normal;
            this.userCurveUserDefTCCurve2.CurveReadyForDownload = true;
            this.userCurveUserDefTCCurve2.EnableReadCmdItem = false;
            this.userCurveUserDefTCCurve2.EnableWriteCmdItem = false;
            this.userCurveUserDefTCCurve2.FreeCurveStartupMode = DRAVEVIO.DTM500.Library.EnumFreeCurveStartupMode.Default;
            this.userCurveUserDefTCCurve2.HelpContextID = 0;
            this.userCurveUserDefTCCurve2.Location = new System.Drawing.Point(355, 19);
            this.userCurveUserDefTCCurve2.MaxNoOfRows = 5;
            this.userCurveUserDefTCCurve2.MaxNoOfRowsNeeded = true;
            this.userCurveUserDefTCCurve2.Name = "userCurveUserDefTCCurve2";
            this.userCurveUserDefTCCurve2.ObjectNameFixedCurves = "";
            this.userCurveUserDefTCCurve2.ObjectNamePointCount = "MeasurementPh_funcGenTableCount";
            this.userCurveUserDefTCCurve2.ObjectNameX = "MeasurementPh_funcGenTableX";
            this.userCurveUserDefTCCurve2.ObjectNameY = "MeasurementPh_funcGenTableY";
            this.userCurveUserDefTCCurve2.Size = new System.Drawing.Size(575, 390);
            this.userCurveUserDefTCCurve2.TabIndex = 9;
            this.userCurveUserDefTCCurve2.UserCurveCaptionID = "Function Generator Curve";
            this.userCurveUserDefTCCurve2.VisibleReadWriteCmdItems = false;
            this.userCurveUserDefTCCurve2.X_AxisTitle = "";
            this.userCurveUserDefTCCurve2.X_DuplicatesAllowed = false;
            this.userCurveUserDefTCCurve2.X_MaxValue = 100;
            this.userCurveUserDefTCCurve2.X_MinValue = 0;
            this.userCurveUserDefTCCurve2.Y_AxisTitle = "";
            this.userCurveUserDefTCCurve2.Y_CurveBehaviour = DRAVEVIO.DTM500.Library.EnumCurveBehaviour.StrictlyIncreasing;
            this.userCurveUserDefTCCurve2.Y_MaxValue = 100;
            this.userCurveUserDefTCCurve2.Y_MinValue = 0;
            this.userCurveUserDefTCCurve2.OnImportAndLoadfromDB += new System.EventHandler(this.userCurveUserDefTCCurve2_OnImportAndLoadfromDB);
            // 
            // txtPVRangeLow1
            // 
            this.txtPVRangeLow1.AcceptsReturn = false;
            this.txtPVRangeLow1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPVRangeLow1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPVRangeLow1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtPVRangeLow1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtPVRangeLow1.AutoSize = true;
            this.txtPVRangeLow1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtPVRangeLow1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtPVRangeLow1.CaptionLabel = "PV Range Low";
            this.txtPVRangeLow1.CaptionUnit = "";
            this.txtPVRangeLow1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtPVRangeLow1.CycleTimeText = ((short)(0));
            this.txtPVRangeLow1.CycleTimeUnit = ((short)(0));
            this.txtPVRangeLow1.HideSelection = true;
            this.txtPVRangeLow1.LabelTextId = "PV_RANGE_LOW";
            this.txtPVRangeLow1.LeftLabel = 0;
            this.txtPVRangeLow1.LeftText = 125;
            this.txtPVRangeLow1.LeftUnit = 281;
            this.txtPVRangeLow1.Lines = new string[0];
            this.txtPVRangeLow1.Location = new System.Drawing.Point(8, 49);
            this.txtPVRangeLow1.MaxLength = 32767;
            this.txtPVRangeLow1.MaxLimt = "";
            this.txtPVRangeLow1.MinLimt = "";
            this.txtPVRangeLow1.Multiline = false;
            this.txtPVRangeLow1.Name = "txtPVRangeLow1";
            this.txtPVRangeLow1.ObjectNameDispVal = "";
            this.txtPVRangeLow1.ObjectNameText = "Mapper_PV_LowerRange";
            this.txtPVRangeLow1.ObjectNameUnit = "Mapper_PV_RangeUnit_0";
            this.txtPVRangeLow1.PasswordChar = '\0';
            this.txtPVRangeLow1.ReadOnly = false;
            this.txtPVRangeLow1.RegisterStatusText = false;
            this.txtPVRangeLow1.RegisterStatusUnit = false;
            this.txtPVRangeLow1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPVRangeLow1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtPVRangeLow1.SetPrecision = 2;
            this.txtPVRangeLow1.ShowIcon = true;
            this.txtPVRangeLow1.Size = new System.Drawing.Size(331, 20);
            this.txtPVRangeLow1.SuppressResize = true;
            this.txtPVRangeLow1.TabIndex = 1;
            this.txtPVRangeLow1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtPVRangeLow1.TextWidth = 150;
            this.txtPVRangeLow1.ToolTipIcon = null;
            this.txtPVRangeLow1.ToolTipText = "Primary variable range lower limit";
            this.txtPVRangeLow1.UnitTextId = "";
            this.txtPVRangeLow1.UseSystemPasswordChar = false;
            this.txtPVRangeLow1.VisibleLabel = true;
            this.txtPVRangeLow1.VisibleUnit = true;
            this.txtPVRangeLow1.WidthLabel = 95;
            this.txtPVRangeLow1.WidthUnit = 50;
            this.txtPVRangeLow1.WordWrap = true;
            // 
            // txtPVRangeHigh1
            // 
            this.txtPVRangeHigh1.AcceptsReturn = false;
            this.txtPVRangeHigh1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPVRangeHigh1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPVRangeHigh1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtPVRangeHigh1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtPVRangeHigh1.AutoSize = true;
            this.txtPVRangeHigh1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtPVRangeHigh1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtPVRangeHigh1.CaptionLabel = "PV Range High";
            this.txtPVRangeHigh1.CaptionUnit = "";
            this.txtPVRangeHigh1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtPVRangeHigh1.CycleTimeText = ((short)(0));
            this.txtPVRangeHigh1.CycleTimeUnit = ((short)(0));
            this.txtPVRangeHigh1.HideSelection = true;
            this.txtPVRangeHigh1.LabelTextId = "PV_RANGE_HIGH";
            this.txtPVRangeHigh1.LeftLabel = 0;
            this.txtPVRangeHigh1.LeftText = 125;
            this.txtPVRangeHigh1.LeftUnit = 281;
            this.txtPVRangeHigh1.Lines = new string[0];
            this.txtPVRangeHigh1.Location = new System.Drawing.Point(8, 78);
            this.txtPVRangeHigh1.MaxLength = 32767;
            this.txtPVRangeHigh1.MaxLimt = "";
            this.txtPVRangeHigh1.MinLimt = "";
            this.txtPVRangeHigh1.Multiline = false;
            this.txtPVRangeHigh1.Name = "txtPVRangeHigh1";
            this.txtPVRangeHigh1.ObjectNameDispVal = "";
            this.txtPVRangeHigh1.ObjectNameText = "Mapper_PV_UpperRange";
            this.txtPVRangeHigh1.ObjectNameUnit = "Mapper_PV_RangeUnit_0";
            this.txtPVRangeHigh1.PasswordChar = '\0';
            this.txtPVRangeHigh1.ReadOnly = false;
            this.txtPVRangeHigh1.RegisterStatusText = false;
            this.txtPVRangeHigh1.RegisterStatusUnit = false;
            this.txtPVRangeHigh1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPVRangeHigh1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtPVRangeHigh1.SetPrecision = 2;
            this.txtPVRangeHigh1.ShowIcon = true;
            this.txtPVRangeHigh1.Size = new System.Drawing.Size(331, 20);
            this.txtPVRangeHigh1.SuppressResize = true;
            this.txtPVRangeHigh1.TabIndex = 2;
            this.txtPVRangeHigh1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtPVRangeHigh1.TextWidth = 150;
            this.txtPVRangeHigh1.ToolTipIcon = null;
            this.txtPVRangeHigh1.ToolTipText = "Primary variable upper limit";
            this.txtPVRangeHigh1.UnitTextId = "";
            this.txtPVRangeHigh1.UseSystemPasswordChar = false;
            this.txtPVRangeHigh1.VisibleLabel = true;
            this.txtPVRangeHigh1.VisibleUnit = true;
            this.txtPVRangeHigh1.WidthLabel = 95;
            this.txtPVRangeHigh1.WidthUnit = 50;
            this.txtPVRangeHigh1.WordWrap = true;
            // 
            // txtDamping1
            // 
            this.txtDamping1.AcceptsReturn = false;
            this.txtDamping1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDamping1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDamping1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtDamping1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtDamping1.AutoSize = true;
            this.txtDamping1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtDamping1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtDamping1.CaptionLabel = "Damping";
            this.txtDamping1.CaptionUnit = "sec";
            this.txtDamping1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtDamping1.CycleTimeText = ((short)(0));
            this.txtDamping1.CycleTimeUnit = ((short)(0));
            this.txtDamping1.HideSelection = true;
            this.txtDamping1.LabelTextId = "DAMPING";
            this.txtDamping1.LeftLabel = 0;
            this.txtDamping1.LeftText = 125;
            this.txtDamping1.LeftUnit = 281;
            this.txtDamping1.Lines = new string[0];
            this.txtDamping1.Location = new System.Drawing.Point(8, 107);
            this.txtDamping1.MaxLength = 32767;
            this.txtDamping1.MaxLimt = "";
            this.txtDamping1.MinLimt = "";
            this.txtDamping1.Multiline = false;
            this.txtDamping1.Name = "txtDamping1";
            this.txtDamping1.ObjectNameDispVal = "";
            this.txtDamping1.ObjectNameText = "Mapper_PV_DampingTime";
            this.txtDamping1.ObjectNameUnit = "";
            this.txtDamping1.PasswordChar = '\0';
            this.txtDamping1.ReadOnly = false;
            this.txtDamping1.RegisterStatusText = false;
            this.txtDamping1.RegisterStatusUnit = false;
            this.txtDamping1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDamping1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtDamping1.SetPrecision = 2;
            this.txtDamping1.ShowIcon = true;
            this.txtDamping1.Size = new System.Drawing.Size(306, 20);
            this.txtDamping1.SuppressResize = true;
            this.txtDamping1.TabIndex = 3;
            this.txtDamping1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtDamping1.TextWidth = 150;
            this.txtDamping1.ToolTipIcon = null;
            this.txtDamping1.ToolTipText = "Enables damping of the 4 to 20 mA response.";
            this.txtDamping1.UnitTextId = "";
            this.txtDamping1.UseSystemPasswordChar = false;
            this.txtDamping1.VisibleLabel = true;
            this.txtDamping1.VisibleUnit = true;
            this.txtDamping1.WidthLabel = 95;
            this.txtDamping1.WidthUnit = 25;
            this.txtDamping1.WordWrap = true;
            // 
            // cmbFaultCurrent1
            // 
            this.cmbFaultCurrent1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbFaultCurrent1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbFaultCurrent1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbFaultCurrent1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbFaultCurrent1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbFaultCurrent1.CaptionLabel = "Fault Current";
            this.cmbFaultCurrent1.CaptionUnit = null;
            this.cmbFaultCurrent1.ComboWidth = 166;
            this.cmbFaultCurrent1.CycleTimeCombo = 0;
            this.cmbFaultCurrent1.DataSource = null;
            this.cmbFaultCurrent1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbFaultCurrent1.DropDownHeight = 106;
            this.cmbFaultCurrent1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFaultCurrent1.DropDownWidth = 100;
            this.cmbFaultCurrent1.Editable = true;
            this.cmbFaultCurrent1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbFaultCurrent1.FormatInfo = null;
            this.cmbFaultCurrent1.FormattingEnabled = true;
            this.cmbFaultCurrent1.IntegralHeight = true;
            this.cmbFaultCurrent1.ItemHeight = 13;
            this.cmbFaultCurrent1.LabelTextId = "FAULT_CURRENT";
            this.cmbFaultCurrent1.LeftCombo = 125;
            this.cmbFaultCurrent1.LeftLabel = 0;
            this.cmbFaultCurrent1.LeftUnit = 297;
            this.cmbFaultCurrent1.Location = new System.Drawing.Point(8, 136);
            this.cmbFaultCurrent1.MaxDropDownItems = 8;
            this.cmbFaultCurrent1.MaxLength = 0;
            this.cmbFaultCurrent1.Name = "cmbFaultCurrent1";
            this.cmbFaultCurrent1.ObjectNameCombo = "Current_Out_alarmSelection";
            this.cmbFaultCurrent1.ObjectNameUnit = "";
            this.cmbFaultCurrent1.RegisterStatusCombo = false;
            this.cmbFaultCurrent1.RegisterStatusUnit = false;
            this.cmbFaultCurrent1.SelectedIndex = -1;
            this.cmbFaultCurrent1.SelectedItem = null;
            this.cmbFaultCurrent1.SelectedValue = null;
            this.cmbFaultCurrent1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cmbFaultCurrent1.ShowIcon = true;
            this.cmbFaultCurrent1.Size = new System.Drawing.Size(313, 21);
            this.cmbFaultCurrent1.Sorted = false;
            this.cmbFaultCurrent1.SuppressResize = true;
            this.cmbFaultCurrent1.TabIndex = 4;
            this.cmbFaultCurrent1.ToolTipIcon = null;
            this.cmbFaultCurrent1.ToolTipText = "Level of current loop output under alarm conditions.";
            this.cmbFaultCurrent1.UnitTextId = "";
            this.cmbFaultCurrent1.VisibleLabel = true;
            this.cmbFaultCurrent1.VisibleUnit = true;
            this.cmbFaultCurrent1.WidthLabel = 95;
            this.cmbFaultCurrent1.WidthUnit = 15;
            // 
            // cmbOutputType1
            // 
            this.cmbOutputType1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbOutputType1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbOutputType1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbOutputType1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbOutputType1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbOutputType1.CaptionLabel = "Output Type";
            this.cmbOutputType1.CaptionUnit = null;
            this.cmbOutputType1.ComboWidth = 166;
            this.cmbOutputType1.CycleTimeCombo = 0;
            this.cmbOutputType1.DataSource = null;
            this.cmbOutputType1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbOutputType1.DropDownHeight = 106;
            this.cmbOutputType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutputType1.DropDownWidth = 100;
            this.cmbOutputType1.Editable = true;
            this.cmbOutputType1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbOutputType1.FormatInfo = null;
            this.cmbOutputType1.FormattingEnabled = true;
            this.cmbOutputType1.IntegralHeight = true;
            this.cmbOutputType1.ItemHeight = 13;
            this.cmbOutputType1.LabelTextId = "OUTPUT_TYPE";
            this.cmbOutputType1.LeftCombo = 125;
            this.cmbOutputType1.LeftLabel = 0;
            this.cmbOutputType1.LeftUnit = 297;
            this.cmbOutputType1.Location = new System.Drawing.Point(8, 165);
            this.cmbOutputType1.MaxDropDownItems = 8;
            this.cmbOutputType1.MaxLength = 0;
            this.cmbOutputType1.Name = "cmbOutputType1";
            this.cmbOutputType1.ObjectNameCombo = "MeasurementPh_linearity";
            this.cmbOutputType1.ObjectNameUnit = "";
            this.cmbOutputType1.RegisterStatusCombo = false;
            this.cmbOutputType1.RegisterStatusUnit = false;
            this.cmbOutputType1.SelectedIndex = -1;
            this.cmbOutputType1.SelectedItem = null;
            this.cmbOutputType1.SelectedValue = null;
            this.cmbOutputType1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cmbOutputType1.ShowIcon = true;
            this.cmbOutputType1.Size = new System.Drawing.Size(313, 21);
            this.cmbOutputType1.Sorted = false;
            this.cmbOutputType1.SuppressResize = true;
            this.cmbOutputType1.TabIndex = 5;
            this.cmbOutputType1.ToolTipIcon = null;
            this.cmbOutputType1.ToolTipText = "Output type  determines the transfer function applied from the process variable " +
    "to the analog output and its digital representation. ";
            this.cmbOutputType1.UnitTextId = "";
            this.cmbOutputType1.VisibleLabel = true;
            this.cmbOutputType1.VisibleUnit = true;
            this.cmbOutputType1.WidthLabel = 95;
            this.cmbOutputType1.WidthUnit = 15;
            // 
            // grpAnalogOutputTrim1
            // 
            this.grpAnalogOutputTrim1.Controls.Add(this.radTrim20mA);
            this.grpAnalogOutputTrim1.Controls.Add(this.radTrim4Ma);
            this.grpAnalogOutputTrim1.Controls.Add(this.radNormalOperation);
            this.grpAnalogOutputTrim1.Controls.Add(this.btnTrim1);
            this.grpAnalogOutputTrim1.Controls.Add(this.rdoTrim4mA1);
            this.grpAnalogOutputTrim1.Controls.Add(this.rdoTrim20mA1);
            this.grpAnalogOutputTrim1.Controls.Add(this.rdoNormalOperation1);
            this.grpAnalogOutputTrim1.Controls.Add(this.txtEnterMeasuredCurrent1);
            this.grpAnalogOutputTrim1.Controls.Add(this.txtCurrentOutput1);
            this.grpAnalogOutputTrim1.Location = new System.Drawing.Point(14, 435);
            this.grpAnalogOutputTrim1.Name = "grpAnalogOutputTrim1";
            this.grpAnalogOutputTrim1.Size = new System.Drawing.Size(609, 200);
            this.grpAnalogOutputTrim1.TabIndex = 1;
            this.grpAnalogOutputTrim1.TabStop = false;
            this.grpAnalogOutputTrim1.Text = "Analog Output Trim";
            // 
            // radTrim20mA
            // 
            this.radTrim20mA.AutoSize = true;
            this.radTrim20mA.Location = new System.Drawing.Point(9, 109);
            this.radTrim20mA.Name = "radTrim20mA";
            this.radTrim20mA.Size = new System.Drawing.Size(78, 17);
            this.radTrim20mA.TabIndex = 9;
            this.radTrim20mA.TabStop = true;
            this.radTrim20mA.Text = "Trim 20 mA";
            this.radTrim20mA.UseVisualStyleBackColor = true;
            this.radTrim20mA.CheckedChanged += new System.EventHandler(this.radTrim20mA_CheckedChanged);
            // 
            // radTrim4Ma
            // 
            this.radTrim4Ma.AutoSize = true;
            this.radTrim4Ma.Location = new System.Drawing.Point(8, 81);
            this.radTrim4Ma.Name = "radTrim4Ma";
            this.radTrim4Ma.Size = new System.Drawing.Size(72, 17);
            this.radTrim4Ma.TabIndex = 8;
            this.radTrim4Ma.TabStop = true;
            this.radTrim4Ma.Text = "Trim 4 mA";
            this.radTrim4Ma.UseVisualStyleBackColor = true;
            this.radTrim4Ma.CheckedChanged += new System.EventHandler(this.radTrim4Ma_CheckedChanged);
            // 
            // radNormalOperation
            // 
            this.radNormalOperation.AutoSize = true;
            this.radNormalOperation.Location = new System.Drawing.Point(10, 52);
            this.radNormalOperation.Name = "radNormalOperation";
            this.radNormalOperation.Size = new System.Drawing.Size(107, 17);
            this.radNormalOperation.TabIndex = 7;
            this.radNormalOperation.TabStop = true;
            this.radNormalOperation.Text = "Normal Operation";
            this.radNormalOperation.UseVisualStyleBackColor = true;
            this.radNormalOperation.CheckedChanged += new System.EventHandler(this.radNormalOperation_CheckedChanged);
            // 
            // btnTrim1
            // 
            this.btnTrim1.Location = new System.Drawing.Point(390, 144);
            this.btnTrim1.Name = "btnTrim1";
            this.btnTrim1.Size = new System.Drawing.Size(100, 20);
            this.btnTrim1.TabIndex = 1;
            this.btnTrim1.Text = "Trim";
            this.btnTrim1.Click += new System.EventHandler(this.btnTrim1_Click);
            // 
            // rdoTrim4mA1
            // 
            this.rdoTrim4mA1.Location = new System.Drawing.Point(8, 122);
            this.rdoTrim4mA1.Name = "rdoTrim4mA1";
            this.rdoTrim4mA1.Size = new System.Drawing.Size(0, 0);
            this.rdoTrim4mA1.TabIndex = 2;
            this.rdoTrim4mA1.Text = "Trim 4 mA";
            // 
            // rdoTrim20mA1
            // 
            this.rdoTrim20mA1.Location = new System.Drawing.Point(9, 164);
            this.rdoTrim20mA1.Name = "rdoTrim20mA1";
            this.rdoTrim20mA1.Size = new System.Drawing.Size(0, 0);
            this.rdoTrim20mA1.TabIndex = 3;
            this.rdoTrim20mA1.Text = "Trim 20 mA";
            // 
            // rdoNormalOperation1
            // 
            this.rdoNormalOperation1.Location = new System.Drawing.Point(10, 84);
            this.rdoNormalOperation1.Name = "rdoNormalOperation1";
            this.rdoNormalOperation1.Size = new System.Drawing.Size(0, 0);
            this.rdoNormalOperation1.TabIndex = 4;
            this.rdoNormalOperation1.Text = "Normal Operation";
            // 
            // txtEnterMeasuredCurrent1
            // 
            this.txtEnterMeasuredCurrent1.AcceptsReturn = false;
            this.txtEnterMeasuredCurrent1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtEnterMeasuredCurrent1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtEnterMeasuredCurrent1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtEnterMeasuredCurrent1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtEnterMeasuredCurrent1.AutoSize = true;
            this.txtEnterMeasuredCurrent1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtEnterMeasuredCurrent1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtEnterMeasuredCurrent1.CaptionLabel = "Enter Measured Current";
            this.txtEnterMeasuredCurrent1.CaptionUnit = "mA";
            this.txtEnterMeasuredCurrent1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtEnterMeasuredCurrent1.CycleTimeText = ((short)(0));
            this.txtEnterMeasuredCurrent1.CycleTimeUnit = ((short)(0));
            this.txtEnterMeasuredCurrent1.HideSelection = true;
            this.txtEnterMeasuredCurrent1.LabelTextId = "ENTER_MEASURED_CURRENT";
            this.txtEnterMeasuredCurrent1.LeftLabel = 0;
            this.txtEnterMeasuredCurrent1.LeftText = 180;
            this.txtEnterMeasuredCurrent1.LeftUnit = 286;
            this.txtEnterMeasuredCurrent1.Lines = new string[0];
            this.txtEnterMeasuredCurrent1.Location = new System.Drawing.Point(10, 144);
            this.txtEnterMeasuredCurrent1.MaxLength = 32767;
            this.txtEnterMeasuredCurrent1.MaxLimt = "";
            this.txtEnterMeasuredCurrent1.MinLimt = "";
            this.txtEnterMeasuredCurrent1.Multiline = false;
            this.txtEnterMeasuredCurrent1.Name = "txtEnterMeasuredCurrent1";
            this.txtEnterMeasuredCurrent1.ObjectNameDispVal = "";
            this.txtEnterMeasuredCurrent1.ObjectNameText = "Current_Out_UserTrimValue";
            this.txtEnterMeasuredCurrent1.ObjectNameUnit = "";
            this.txtEnterMeasuredCurrent1.PasswordChar = '\0';
            this.txtEnterMeasuredCurrent1.ReadOnly = false;
            this.txtEnterMeasuredCurrent1.RegisterStatusText = false;
            this.txtEnterMeasuredCurrent1.RegisterStatusUnit = false;
            this.txtEnterMeasuredCurrent1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtEnterMeasuredCurrent1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtEnterMeasuredCurrent1.SetPrecision = -1;
            this.txtEnterMeasuredCurrent1.ShowIcon = false;
            this.txtEnterMeasuredCurrent1.Size = new System.Drawing.Size(323, 20);
            this.txtEnterMeasuredCurrent1.SuppressResize = true;
            this.txtEnterMeasuredCurrent1.TabIndex = 5;
            this.txtEnterMeasuredCurrent1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtEnterMeasuredCurrent1.TextWidth = 100;
            this.txtEnterMeasuredCurrent1.ToolTipIcon = null;
            this.txtEnterMeasuredCurrent1.ToolTipText = "";
            this.txtEnterMeasuredCurrent1.UnitTextId = "";
            this.txtEnterMeasuredCurrent1.UseSystemPasswordChar = false;
            this.txtEnterMeasuredCurrent1.VisibleLabel = true;
            this.txtEnterMeasuredCurrent1.VisibleUnit = true;
            this.txtEnterMeasuredCurrent1.WidthLabel = 150;
            this.txtEnterMeasuredCurrent1.WidthUnit = 35;
            this.txtEnterMeasuredCurrent1.WordWrap = true;
            // 
            // txtCurrentOutput1
            // 
            this.txtCurrentOutput1.AcceptsReturn = false;
            this.txtCurrentOutput1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCurrentOutput1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCurrentOutput1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtCurrentOutput1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtCurrentOutput1.AutoSize = true;
            this.txtCurrentOutput1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtCurrentOutput1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtCurrentOutput1.CaptionLabel = "Current Output";
            this.txtCurrentOutput1.CaptionUnit = "mA";
            this.txtCurrentOutput1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtCurrentOutput1.CycleTimeText = ((short)(10));
            this.txtCurrentOutput1.CycleTimeUnit = ((short)(0));
            this.txtCurrentOutput1.HideSelection = true;
            this.txtCurrentOutput1.LabelTextId = "CURRENT_OUTPUT";
            this.txtCurrentOutput1.LeftLabel = 0;
            this.txtCurrentOutput1.LeftText = 150;
            this.txtCurrentOutput1.LeftUnit = 256;
            this.txtCurrentOutput1.Lines = new string[0];
            this.txtCurrentOutput1.Location = new System.Drawing.Point(11, 19);
            this.txtCurrentOutput1.MaxLength = 32767;
            this.txtCurrentOutput1.MaxLimt = "";
            this.txtCurrentOutput1.MinLimt = "";
            this.txtCurrentOutput1.Multiline = false;
            this.txtCurrentOutput1.Name = "txtCurrentOutput1";
            this.txtCurrentOutput1.ObjectNameDispVal = "";
            this.txtCurrentOutput1.ObjectNameText = "Current_Out_actualOutputValue";
            this.txtCurrentOutput1.ObjectNameUnit = "";
            this.txtCurrentOutput1.PasswordChar = '\0';
            this.txtCurrentOutput1.ReadOnly = true;
            this.txtCurrentOutput1.RegisterStatusText = false;
            this.txtCurrentOutput1.RegisterStatusUnit = false;
            this.txtCurrentOutput1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCurrentOutput1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtCurrentOutput1.SetPrecision = -1;
            this.txtCurrentOutput1.ShowIcon = true;
            this.txtCurrentOutput1.Size = new System.Drawing.Size(291, 20);
            this.txtCurrentOutput1.SuppressResize = true;
            this.txtCurrentOutput1.TabIndex = 6;
            this.txtCurrentOutput1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtCurrentOutput1.TextWidth = 100;
            this.txtCurrentOutput1.ToolTipIcon = null;
            this.txtCurrentOutput1.ToolTipText = "Current output read from device.";
            this.txtCurrentOutput1.UnitTextId = "";
            this.txtCurrentOutput1.UseSystemPasswordChar = false;
            this.txtCurrentOutput1.VisibleLabel = true;
            this.txtCurrentOutput1.VisibleUnit = true;
            this.txtCurrentOutput1.WidthLabel = 120;
            this.txtCurrentOutput1.WidthUnit = 35;
            this.txtCurrentOutput1.WordWrap = true;
            // 
            // InputOutput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.grpAnalogOutput1);
            this.Controls.Add(this.grpAnalogOutputTrim1);
            this.Name = "InputOutput";
            this.Size = new System.Drawing.Size(521, 248);
            this.Tag = "Input/Output";
            this.grpAnalogOutput1.ResumeLayout(false);
            this.grpAnalogOutput1.PerformLayout();
            this.grpAnalogOutputTrim1.ResumeLayout(false);
            this.grpAnalogOutputTrim1.PerformLayout();
            this.ResumeLayout(false);

    }
    #endregion
  }
}
