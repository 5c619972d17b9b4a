/*
 * Acts as one page of an easy-setup wizard for a TC measurement. Init registers the control as a
 * view through the manager callback taken from the DTM, then starts it via the applet item
 * manager, and SetAppletItemManagRef registers the parameters it watches. NotifyChanged caches the
 * analyzer-type and concentration-solution values and runs SetRules on the UI thread to show or
 * hide the concentration controls. When Next is clicked in the wizard, edits are committed and the
 * "EasySetup_Download" sequence is refilled with this page's write records. PrepareToRelease and
 * Cleanup undo the registrations.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using DRAVEVIO.DTM500.Library;
using AWT210SAV;
using Jigfdt.Fdt100;

namespace AWT210DTM
{
  public class EasySetupTC : UserControl, IView, IResource, IDtmActiveXControl
  {
    private bool _blnDisposed;
    private bool _blnInNext;
    private bool _isLaunchedfromEasySetup;
    /// <summary>
    /// A fixed culture keeps the number conversions in NotifyChanged the same whatever the user's
    /// locale is.
    /// </summary>
    internal System.Globalization.CultureInfo ObjCurrentCulture = new System.Globalization.CultureInfo(1033);
    /// <summary>
    /// Both cached values start at 0, so SetRules hides every concentration control until
    /// NotifyChanged has delivered real values.
    /// </summary>
    private uint _mEasurementtCconcSolution;
    private uint _measurementTeanalyzerTypeTc;
    private IAlwaysView _objAlwaysView;
    private IAppletItemManager _objAppManager;
    private IDlg _objDlg;
    private DTGSVItems _objDtgItems;
    private IFDTManagerCallback _objFDTManagerRef;
    private IView _objIView;
    private string _strInvokeID;
    private readonly ToolTip _hoverToolTip = new ToolTip();
    private const string STR_COMPONENT_NAME = "EasySetupEC";

    private GroupBox SensorTypePV;
    private DTGLblCmbUnit MeasurementType;
    private DTGLblCmbUnit ConcSolution;
    private DTGLblCmbUnit ConcUnit;
    private GroupBox TemperatureSensorCompensation;
    private DTGLblCmbUnit TemperatureUnit;
    private DTGCtrlItemHandler dtgCtrlItemHandler1;
    private DTGLabelTextUnit ConcCurveName;
    private DTGUserCurveNew userCurveUserDefTCCurve2;
    private System.ComponentModel.IContainer components = null;

    public EasySetupTC()
    {
      InitializeComponent();
      // The read and write handlers call _objAlwaysView, so they depend on Init having fetched it
      // from the manager callback.
      userCurveUserDefTCCurve2.ReadUserCurve += new EventHandler(userCurveUserDefTCCurve2_ReadUserCurve);
      userCurveUserDefTCCurve2.WriteUserCurve += new EventHandler(userCurveUserDefTCCurve2_WriteUserCurve);

    }

    /// <summary>
    /// The always-view and view registration come from the manager callback, and the applet item
    /// manager is fetched only after registration succeeds. If dtm is not an IFDTManagerCallback,
    /// _objAppManager stays null, the fncStartFormbyRef call throws, and the catch returns false.
    /// _strInvokeID is stored only on success.
    /// </summary>
    public bool Init(string invokeId, string functionCall, IDtm dtm)
    {
      try
      {
        _objFDTManagerRef = dtm as IFDTManagerCallback;

        if (_objFDTManagerRef != null)
        {
          IDTMStartAlwaysCallback objDtm = _objFDTManagerRef.FetchStartAlwaysView();
          _objAlwaysView = (IAlwaysView)objDtm;
        }

        _objIView = this;
        if (_objFDTManagerRef != null)
        {
          if (!_objFDTManagerRef.InvokeSVAppletRegisterView(
                ref _objIView, invokeId, functionCall))
          {
            DTGDebuggerHelper.GetInstance.DTGTraceMessage(
              EasySetupTC.STR_COMPONENT_NAME, Severity.Error,
              "Returning since not registered.");
            return false;
          }
          _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
        }

        this.dtgCtrlItemHandler1.Register(_objAppManager, this);

        if (_objAppManager.fncStartFormbyRef(ref _objIView, "AWT210DTM.EasySetupTC") != GeneralCodes.OK)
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

    /// <summary>
    /// The ActiveX close happens only when IsLaunchedFromEasySetUp set the flag earlier, and it
    /// uses the invoke id saved by Init.
    /// </summary>
    public bool PrepareToRelease()
    {
      if (_isLaunchedfromEasySetup)
        _objDtgItems.CloseActivex(_strInvokeID);
      Cleanup();
      return true;
    }

    Icon IResource.GetIconFromResource(string resourceId)
    {
      // Each resource lookup returns null before Init obtains the always-view and after Cleanup
      // clears it.
      return _objAlwaysView == null ? null : (Icon)_objAlwaysView.LoadResIcon(resourceId);
    }

    Image IResource.GetImageFromResource(string resourceId)
    {
      return _objAlwaysView == null ? null : (Image)_objAlwaysView.LoadResImage(resourceId);
    }

    string IResource.GetTextFromResource(string resourceId)
    {
      return _objAlwaysView == null ? null : _objAlwaysView.LoadResString(resourceId);
    }

    void IResource.IsLaunchedFromEasySetUp()
    {
      _isLaunchedfromEasySetup = true;
    }

    bool IResource.IsLaunchedfromMDI
    {
      // The value assigned here is discarded.
      set { }
    }
    void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
    {

      // The flag is set only while a call runs. Each call commits edits, queues the download
      // records and reports page 7 as next.
      if (_blnInNext)
      {
        _blnInNext = false;
      }
      else
      {
        _blnInNext = true;
        // Committing first means the records queued next follow the page's latest edits.
        dtgCtrlItemHandler1.CommitDataChanges();
        SetRecordsFoTc();
        nextControlIndex = 7;
        isLastControl = false;
        _blnInNext = false;
      }
    }

        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Audit events go straight to the manager callback obtained in Init.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

    void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
    { }
    #region IView Members

    public ViewResult Destroy()
    { return (ViewResult)GeneralCodes.OK; }

    public ViewResult Hide()
    { return (ViewResult)GeneralCodes.OK; }

        /// <summary>
        /// Notifications with the Ignore bit set, or for unknown or unnamed items, return OK
        /// without touching the UI. Only the two measurement names update the cache, though any
        /// other named item still reruns SetRules. For example, a current value of "117" converts
        /// to 117u.
        /// </summary>
        public ViewResult NotifyChanged(int lAppletItemHandle , bool bShadowValue , int lStateInfo , int lUserlong)
    {
      #region If invalidated, return

      if ((lStateInfo & (int)StateInfo.Ignore) > 0)
        return (ViewResult)GeneralCodes.OK;

      #endregion

      #region If Null, then return

      var sVItem = _objDtgItems.GetItemByHandle(lAppletItemHandle);

      if (sVItem == null || sVItem.ItemName == null)
        return (ViewResult)GeneralCodes.OK;

      switch (sVItem.ItemName)
      {
        case "MEASUREMENTTC_analyzerTypeTc":
          _measurementTeanalyzerTypeTc = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("MEASUREMENTTC_analyzerTypeTc"), ObjCurrentCulture.NumberFormat);
          break;
        case "MEASUREMENTTC_concSolution":
          _mEasurementtCconcSolution = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("MEASUREMENTTC_concSolution"), ObjCurrentCulture.NumberFormat);
          break;
          

      }
      #endregion



      #region Show the result on UI

      // BeginInvoke queues SetRules on the control's thread without waiting when the notification
      // arrives on another thread.
      if (InvokeRequired)
        BeginInvoke(new MethodInvoker(SetRules));
      else
        SetRules();

      #endregion

      return (ViewResult)GeneralCodes.OK;
    }

    public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
    {
      // The item set is bound to this view handle. Each of the three Integer parameters is
      // registered so that NotifyChanged receives its changes. A failed registration is only
      // logged, and the method still returns OK.
      _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

            if (null == _objDtgItems.Register(DataTypeId.Integer, "MEASUREMENTTC_analyzerTypeTc", false, DTGSVItemType.Parameter))
                DebugTrace.LogError("Sensor Setup TC", "Failed to Register SVD Object MEASUREMENTTC_analyzerTypeTc");

            if (null == _objDtgItems.Register(DataTypeId.Integer, "MEASUREMENTTC_concSolution", false, DTGSVItemType.Parameter))
                DebugTrace.LogError("Sensor Setup TC", "Failed to Register SVD Object MEASUREMENTTC_concSolution");
            if (null == _objDtgItems.Register(DataTypeId.Integer, "Hart_dummy_254", false, DTGSVItemType.Parameter))
                DebugTrace.LogError("Sensor Setup PH", "Failed to Register SVD Object MVMeasurement_tempCompType");

            return (ViewResult)GeneralCodes.OK;
    }

    public ViewResult Show()
    { return (ViewResult)GeneralCodes.OK; }

    #endregion

    private void userCurveUserDefTCCurve2_WriteUserCurve(object sender, EventArgs e)
    {
      _objAlwaysView.StartSequence("WriteUserCurve_Tc", true);
    }

    private void userCurveUserDefTCCurve2_ReadUserCurve(object sender, EventArgs e)
    {
      _objAlwaysView.StartSequence("ReadUserCurve_Tc", true);
    }
    /// <summary>
    /// ConcSolution depends on the analyzer type alone, while the unit, curve name and user curve
    /// also need solution 4. For example, type 117 with solution 2 shows only ConcSolution, and any
    /// type other than 117 hides all four.
    /// </summary>
    private void SetRules()
    {

      ConcSolution.Visible = _measurementTeanalyzerTypeTc == 117;
      ConcUnit.Visible = _measurementTeanalyzerTypeTc == 117 && _mEasurementtCconcSolution == 4;
      ConcCurveName.Visible = _measurementTeanalyzerTypeTc == 117 && _mEasurementtCconcSolution == 4;
      userCurveUserDefTCCurve2.Visible = _measurementTeanalyzerTypeTc == 117 && _mEasurementtCconcSolution == 4;


    }


    /// <summary>
    /// _blnDisposed makes the teardown run at most once, and the view is unregistered from its item
    /// manager before the items are disposed. If a NullReferenceException interrupts the teardown,
    /// it is reported through the lazily fetched Dlg singleton, and the flag stays false, so a
    /// later call tries again.
    /// </summary>
    private void Cleanup()
    {
      try
      {
        if (_blnDisposed)
          return;

        if (dtgCtrlItemHandler1 != null)
          dtgCtrlItemHandler1.UnRegister();
        if (_objDtgItems != null)
        {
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
        if (_objDlg == null)
          _objDlg = Dlg.GetInstance;

        _objDlg.DTGErrorMsg(STR_COMPONENT_NAME, SeverityLevel.Error, ex.Message + ex.StackTrace);
      }
    }

    /// <summary>
    /// The existing records are removed before the 11 write keys are added, so repeated Next clicks
    /// replace the sequence's contents instead of adding duplicates. If reading the current records
    /// does not return Success, the sequence is left untouched.
    /// </summary>
    private void SetRecordsFoTc()
    {
      ISequence objSeqr = _objAppManager.GetISequenceInstance;
      List<string> objKeysFound = null;
      RecSeqStatus eRecSeqStatus = objSeqr.GetAllRecordsOfSequence("EasySetup_Download", out objKeysFound);

      if (eRecSeqStatus == RecSeqStatus.Success)
      {
        #region Cleanup

        //Remove Previous Records.
        objSeqr.RemoveRecordsOfSequence("EasySetup_Download", objKeysFound);

        #endregion

        #region Add Records to Sequence

        List<string> objKeys = new List<string> { 
        "WritePVType_Tc_1102",
        "WriteConcSol_Tc_1104", 
        "WriteConcText_Tc_1105", 
        "WriteUserCurve_Tc_1106",
        "WriteManualTemp_Tc_1110",
        "WriteTCType_Tc_1109",
        "WriteTagDescriptorDate_18",
        "WriteMessage_17",
        "WriteLongTag_22",
        "WriteNumberofResponsePreambles_59",
        "WritePollingAdress_6"};
        objSeqr.AddRecordsToSequence("EasySetup_Download", objKeys, SequenceType.Write);

        #endregion
      }
    }

    private void userCurveUserDefTCCurve2_MouseHover(object sender, EventArgs e)
    {
      _hoverToolTip.SetToolTip(userCurveUserDefTCCurve2, "Enables entry of 6-point conductivity / concentration curve for user-defined concentration calculation.");
    }

    private void userCurveUserDefTCCurve2_OnImportAndLoadfromDB(object sender, EventArgs e)
    {
      // A 6-point placeholder curve is built with X and Y both equal to the index, giving (0,0),
      // (1,1) up to (5,5). Only the header row is filled and passed to the control, and the other
      // outer slot stays null.
      double[][][] userCurve = new double[2][][];
      int max = 6;
      userCurve[(int)enumUserCurveRowTypes.Header] = new double[2][];
      userCurve[(int)enumUserCurveRowTypes.Header][(int)enumRowValue.X] = new double[max];
      userCurve[(int)enumUserCurveRowTypes.Header][(int)enumRowValue.Y] = new double[max];
      for (int i = 0; i < max; i++)
      {
        userCurve[(int)enumUserCurveRowTypes.Header][(int)enumRowValue.X][i] = i;
        userCurve[(int)enumUserCurveRowTypes.Header][(int)enumRowValue.Y][i] = i;
      }

      // added to support Import/Export and load from database functionality
      userCurveUserDefTCCurve2.DisplayUserCurve(userCurve[(int)enumUserCurveRowTypes.Header]);
      // end of support for Import/Export and load from database functionality
    }

    /// <summary>
    /// The shared tooltip is disposed with the control. This method does not call Cleanup, so the
    /// view registrations are released only through PrepareToRelease.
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

    /// <summary>
    /// Controls are tied to parameter names through their ObjectName properties. MeasurementType
    /// and ConcSolution use the same two names that NotifyChanged watches, and the curve control's
    /// read and write command items are disabled and hidden. The item handler is added to the form
    /// but kept invisible.
    /// </summary>
    private void InitializeComponent()
    {
      this.SensorTypePV = new System.Windows.Forms.GroupBox();
      this.userCurveUserDefTCCurve2 = new DTGUserCurveNew();
      this.ConcCurveName = new DTGLabelTextUnit();
      this.MeasurementType = new DTGLblCmbUnit();
      this.ConcSolution = new DTGLblCmbUnit();
      this.ConcUnit = new DTGLblCmbUnit();
      this.TemperatureSensorCompensation = new System.Windows.Forms.GroupBox();
      this.TemperatureUnit = new DTGLblCmbUnit();
      this.dtgCtrlItemHandler1 = new DTGCtrlItemHandler();
      this.SensorTypePV.SuspendLayout();
      this.TemperatureSensorCompensation.SuspendLayout();
      this.SuspendLayout();
      // 
      // SensorTypePV
      // 
      this.SensorTypePV.Controls.Add(this.userCurveUserDefTCCurve2);
      this.SensorTypePV.Controls.Add(this.ConcCurveName);
      this.SensorTypePV.Controls.Add(this.MeasurementType);
      this.SensorTypePV.Controls.Add(this.ConcSolution);
      this.SensorTypePV.Controls.Add(this.ConcUnit);
      this.SensorTypePV.Location = new System.Drawing.Point(8, 18);
      this.SensorTypePV.Name = "SensorTypePV";
      this.SensorTypePV.Size = new System.Drawing.Size(606, 578);
      this.SensorTypePV.TabIndex = 0;
      this.SensorTypePV.TabStop = false;
      this.SensorTypePV.Text = "Sensor Type & PV";
      // 
      // userCurveUserDefTCCurve2
      // 
      this.userCurveUserDefTCCurve2.CurveMode = EnumCurveMode.Normal;
      this.userCurveUserDefTCCurve2.CurveReadyForDownload = true;
      this.userCurveUserDefTCCurve2.EnableReadCmdItem = false;
      this.userCurveUserDefTCCurve2.EnableWriteCmdItem = false;
      this.userCurveUserDefTCCurve2.FreeCurveStartupMode = EnumFreeCurveStartupMode.Default;
      this.userCurveUserDefTCCurve2.HelpContextID = 0;
      this.userCurveUserDefTCCurve2.Location = new System.Drawing.Point(8, 136);
      this.userCurveUserDefTCCurve2.MaxNoOfRows = 22;
      this.userCurveUserDefTCCurve2.MaxNoOfRowsNeeded = true;
      this.userCurveUserDefTCCurve2.Name = "userCurveUserDefTCCurve2";
      this.userCurveUserDefTCCurve2.ObjectNameFixedCurves = "";
      this.userCurveUserDefTCCurve2.ObjectNamePointCount = "MEASUREMENTTC_concUsrDefTableCount";
      this.userCurveUserDefTCCurve2.ObjectNameX = "MEASUREMENTTC_concUsrDefTableX";
      this.userCurveUserDefTCCurve2.ObjectNameY = "MEASUREMENTTC_concUsrDefTableY";
      this.userCurveUserDefTCCurve2.Size = new System.Drawing.Size(575, 390);
      this.userCurveUserDefTCCurve2.TabIndex = 8;
      this.userCurveUserDefTCCurve2.UserCurveCaptionID = "User Defined TE Curve";
      this.userCurveUserDefTCCurve2.VisibleReadWriteCmdItems = false;
      this.userCurveUserDefTCCurve2.X_AxisTitle = "X";
      this.userCurveUserDefTCCurve2.X_DuplicatesAllowed = false;
      this.userCurveUserDefTCCurve2.X_MaxValue = 100000D;
      this.userCurveUserDefTCCurve2.X_MinValue = 0D;
      this.userCurveUserDefTCCurve2.Y_AxisTitle = "Y";
      this.userCurveUserDefTCCurve2.Y_CurveBehaviour = EnumCurveBehaviour.None;
      this.userCurveUserDefTCCurve2.Y_MaxValue = 100000D;
      this.userCurveUserDefTCCurve2.Y_MinValue = 0D;
      this.userCurveUserDefTCCurve2.OnImportAndLoadfromDB += new System.EventHandler(this.userCurveUserDefTCCurve2_OnImportAndLoadfromDB);
      this.userCurveUserDefTCCurve2.MouseHover += new System.EventHandler(this.userCurveUserDefTCCurve2_MouseHover);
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
      this.ConcCurveName.Location = new System.Drawing.Point(8, 110);
      this.ConcCurveName.MaxLength = 32767;
      this.ConcCurveName.MaxLimt = "";
      this.ConcCurveName.MinLimt = "";
      this.ConcCurveName.Multiline = false;
      this.ConcCurveName.Name = "ConcCurveName";
      this.ConcCurveName.ObjectNameDispVal = "";
      this.ConcCurveName.ObjectNameText = "MEASUREMENTTC_concName";
      this.ConcCurveName.ObjectNameUnit = "";
      this.ConcCurveName.PasswordChar = '\0';
      this.ConcCurveName.ReadOnly = false;
      this.ConcCurveName.RegisterStatusText = false;
      this.ConcCurveName.RegisterStatusUnit = false;
      this.ConcCurveName.ScrollBars = System.Windows.Forms.ScrollBars.None;
      this.ConcCurveName.SetIcon = ParameterIcon.None;
      this.ConcCurveName.SetPrecision = -1;
      this.ConcCurveName.ShowIcon = true;
      this.ConcCurveName.Size = new System.Drawing.Size(331, 20);
      this.ConcCurveName.SuppressResize = true;
      this.ConcCurveName.TabIndex = 7;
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
      this.MeasurementType.LeftUnit = 360;
      this.MeasurementType.Location = new System.Drawing.Point(8, 20);
      this.MeasurementType.MaxDropDownItems = 8;
      this.MeasurementType.MaxLength = 0;
      this.MeasurementType.Name = "MeasurementType";
      this.MeasurementType.ObjectNameCombo = "MEASUREMENTTC_analyzerTypeTc";
      this.MeasurementType.ObjectNameUnit = "";
      this.MeasurementType.RegisterStatusCombo = false;
      this.MeasurementType.RegisterStatusUnit = false;
      this.MeasurementType.SelectedIndex = -1;
      this.MeasurementType.SelectedItem = null;
      this.MeasurementType.SelectedValue = null;
      this.MeasurementType.SetIcon = ComboParameterIcon.None;
      this.MeasurementType.ShowIcon = true;
      this.MeasurementType.Size = new System.Drawing.Size(375, 21);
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
      this.ConcSolution.DropDownWidth = 100;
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
      this.ConcSolution.Location = new System.Drawing.Point(8, 49);
      this.ConcSolution.MaxDropDownItems = 8;
      this.ConcSolution.MaxLength = 0;
      this.ConcSolution.Name = "ConcSolution";
      this.ConcSolution.ObjectNameCombo = "MEASUREMENTTC_concSolution";
      this.ConcSolution.ObjectNameUnit = "";
      this.ConcSolution.RegisterStatusCombo = false;
      this.ConcSolution.RegisterStatusUnit = false;
      this.ConcSolution.SelectedIndex = -1;
      this.ConcSolution.SelectedItem = null;
      this.ConcSolution.SelectedValue = null;
      this.ConcSolution.SetIcon = ComboParameterIcon.None;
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
      this.ConcUnit.SetIcon = ComboParameterIcon.None;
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
      // TemperatureSensorCompensation
      // 
      this.TemperatureSensorCompensation.Controls.Add(this.TemperatureUnit);
      this.TemperatureSensorCompensation.Location = new System.Drawing.Point(620, 27);
      this.TemperatureSensorCompensation.Name = "TemperatureSensorCompensation";
      this.TemperatureSensorCompensation.Size = new System.Drawing.Size(282, 61);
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
      this.TemperatureUnit.LeftCombo = 140;
      this.TemperatureUnit.LeftLabel = 0;
      this.TemperatureUnit.LeftUnit = 246;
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
      this.TemperatureUnit.SetIcon = ComboParameterIcon.None;
      this.TemperatureUnit.ShowIcon = true;
      this.TemperatureUnit.Size = new System.Drawing.Size(263, 21);
      this.TemperatureUnit.Sorted = false;
      this.TemperatureUnit.SuppressResize = true;
      this.TemperatureUnit.TabIndex = 0;
      this.TemperatureUnit.ToolTipIcon = null;
      this.TemperatureUnit.ToolTipText = "Sets the temperature unit (°C or °F) applied to all transmitter temperature parameters and values.";
      this.TemperatureUnit.UnitTextId = "";
      this.TemperatureUnit.VisibleLabel = true;
      this.TemperatureUnit.VisibleUnit = true;
      this.TemperatureUnit.WidthLabel = 110;
      this.TemperatureUnit.WidthUnit = 15;
      // 
      // dtgCtrlItemHandler1
      // 
      this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(136, 352);
      this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
      this.dtgCtrlItemHandler1.RegisterStatus = false;
      this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(82, 25);
      this.dtgCtrlItemHandler1.TabIndex = 2;
      this.dtgCtrlItemHandler1.Visible = false;
      // 
      // EasySetupTC
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.AutoScroll = true;
      this.Controls.Add(this.dtgCtrlItemHandler1);
      this.Controls.Add(this.SensorTypePV);
      this.Controls.Add(this.TemperatureSensorCompensation);
      this.Name = "EasySetupTC";
      this.Size = new System.Drawing.Size(794, 383);
      this.Tag = "Easy Setup TC";
      this.SensorTypePV.ResumeLayout(false);
      this.SensorTypePV.PerformLayout();
      this.TemperatureSensorCompensation.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
