#pragma warning disable 1591

namespace AWT210DTM
{
    partial class SensorSetupTE
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpSensorTypePV2 = new System.Windows.Forms.GroupBox();
            this.cmbConductivityUnit = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtConcCurveName1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cmbMeasurementType2 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtCellConstant1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.userCurveUserDefTCCurve1 = new DRAVEVIO.DTM500.Library.DTGUserCurveNew();
            this.cmbConcUnit1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpTemperatureSensorCompensation3 = new System.Windows.Forms.GroupBox();
            this.usrCurveAutoTc = new DRAVEVIO.DTM500.Library.DTGUserCurveNew();
            this.cmbTemperatureUnit1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbTempCompType2 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtManaualTemp1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cmbAutoTCOption1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtTCCoeff1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtReferenceTemp1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cmbPureH2OType1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbTempSensorType2 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbTCTypeDetected2 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.btnDetectTCType2 = new System.Windows.Forms.Button();
            this.grpSensorTypePV2.SuspendLayout();
            this.grpTemperatureSensorCompensation3.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpSensorTypePV2
            // 
            this.grpSensorTypePV2.Controls.Add(this.cmbConductivityUnit);
            this.grpSensorTypePV2.Controls.Add(this.txtConcCurveName1);
            this.grpSensorTypePV2.Controls.Add(this.cmbMeasurementType2);
            this.grpSensorTypePV2.Controls.Add(this.txtCellConstant1);
            this.grpSensorTypePV2.Controls.Add(this.userCurveUserDefTCCurve1);
            this.grpSensorTypePV2.Controls.Add(this.cmbConcUnit1);
            this.grpSensorTypePV2.Location = new System.Drawing.Point(16, 21);
            this.grpSensorTypePV2.Name = "grpSensorTypePV2";
            this.grpSensorTypePV2.Size = new System.Drawing.Size(594, 591);
            this.grpSensorTypePV2.TabIndex = 0;
            this.grpSensorTypePV2.TabStop = false;
            this.grpSensorTypePV2.Text = "Sensor Type and PV";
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
            this.cmbConductivityUnit.CycleTimeCombo = ((short)(0));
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
            this.cmbConductivityUnit.TabIndex = 10;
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
            this.txtConcCurveName1.CycleTimeText = ((short)(0));
            this.txtConcCurveName1.CycleTimeUnit = ((short)(0));
            this.txtConcCurveName1.HideSelection = true;
            this.txtConcCurveName1.LabelTextId = "CONC_CURVE_NAME";
            this.txtConcCurveName1.LeftLabel = 0;
            this.txtConcCurveName1.LeftText = 140;
            this.txtConcCurveName1.LeftUnit = 296;
            this.txtConcCurveName1.Lines = new string[0];
            this.txtConcCurveName1.Location = new System.Drawing.Point(10, 107);
            this.txtConcCurveName1.MaxLength = 32767;
            this.txtConcCurveName1.MaxLimt = "";
            this.txtConcCurveName1.MinLimt = "";
            this.txtConcCurveName1.Multiline = false;
            this.txtConcCurveName1.Name = "txtConcCurveName1";
            this.txtConcCurveName1.ObjectNameDispVal = "";
            this.txtConcCurveName1.ObjectNameText = "MeasurementTe_concName";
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
            this.txtConcCurveName1.TabIndex = 5;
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
            // cmbMeasurementType2
            // 
            this.cmbMeasurementType2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbMeasurementType2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbMeasurementType2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbMeasurementType2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbMeasurementType2.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbMeasurementType2.CaptionLabel = "Measurement Type";
            this.cmbMeasurementType2.CaptionUnit = null;
            this.cmbMeasurementType2.ComboWidth = 188;
            this.cmbMeasurementType2.CycleTimeCombo = ((short)(0));
            this.cmbMeasurementType2.DataSource = null;
            this.cmbMeasurementType2.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbMeasurementType2.DropDownHeight = 106;
            this.cmbMeasurementType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMeasurementType2.DropDownWidth = 150;
            this.cmbMeasurementType2.Editable = true;
            this.cmbMeasurementType2.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbMeasurementType2.FormatInfo = null;
            this.cmbMeasurementType2.FormattingEnabled = true;
            this.cmbMeasurementType2.IntegralHeight = true;
            this.cmbMeasurementType2.ItemHeight = 13;
            this.cmbMeasurementType2.LabelTextId = "MEASUREMENT_TYPE";
            this.cmbMeasurementType2.LeftCombo = 140;
            this.cmbMeasurementType2.LeftLabel = 0;
            this.cmbMeasurementType2.LeftUnit = 334;
            this.cmbMeasurementType2.Location = new System.Drawing.Point(8, 20);
            this.cmbMeasurementType2.MaxDropDownItems = 8;
            this.cmbMeasurementType2.MaxLength = 0;
            this.cmbMeasurementType2.Name = "cmbMeasurementType2";
            this.cmbMeasurementType2.ObjectNameCombo = "MeasurementTe_analyzerTypeTe";
            this.cmbMeasurementType2.ObjectNameUnit = "";
            this.cmbMeasurementType2.RegisterStatusCombo = false;
            this.cmbMeasurementType2.RegisterStatusUnit = false;
            this.cmbMeasurementType2.SelectedIndex = -1;
            this.cmbMeasurementType2.SelectedItem = null;
            this.cmbMeasurementType2.SelectedValue = null;
            this.cmbMeasurementType2.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cmbMeasurementType2.ShowIcon = true;
            this.cmbMeasurementType2.Size = new System.Drawing.Size(350, 21);
            this.cmbMeasurementType2.Sorted = false;
            this.cmbMeasurementType2.SuppressResize = true;
            this.cmbMeasurementType2.TabIndex = 0;
            this.cmbMeasurementType2.ToolTipIcon = null;
            this.cmbMeasurementType2.ToolTipText = "Primary Value type selection.PV measurement will be Conductivity or Concentration" +
    " based on selection.When PV is Concentration, Conductivity value is available as" +
    " QV.";
            this.cmbMeasurementType2.UnitTextId = "";
            this.cmbMeasurementType2.VisibleLabel = true;
            this.cmbMeasurementType2.VisibleUnit = true;
            this.cmbMeasurementType2.WidthLabel = 110;
            this.cmbMeasurementType2.WidthUnit = 15;
            // 
            // txtCellConstant1
            // 
            this.txtCellConstant1.AcceptsReturn = false;
            this.txtCellConstant1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCellConstant1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCellConstant1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtCellConstant1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtCellConstant1.AutoSize = true;
            this.txtCellConstant1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtCellConstant1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtCellConstant1.CaptionLabel = "Cell Constant";
            this.txtCellConstant1.CaptionUnit = "";
            this.txtCellConstant1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtCellConstant1.CycleTimeText = ((short)(0));
            this.txtCellConstant1.CycleTimeUnit = ((short)(0));
            this.txtCellConstant1.HideSelection = true;
            this.txtCellConstant1.LabelTextId = "CELL_CONSTANT";
            this.txtCellConstant1.LeftLabel = 0;
            this.txtCellConstant1.LeftText = 140;
            this.txtCellConstant1.LeftUnit = 296;
            this.txtCellConstant1.Lines = new string[0];
            this.txtCellConstant1.Location = new System.Drawing.Point(8, 49);
            this.txtCellConstant1.MaxLength = 32767;
            this.txtCellConstant1.MaxLimt = "";
            this.txtCellConstant1.MinLimt = "";
            this.txtCellConstant1.Multiline = false;
            this.txtCellConstant1.Name = "txtCellConstant1";
            this.txtCellConstant1.ObjectNameDispVal = "";
            this.txtCellConstant1.ObjectNameText = "MeasurementTe_cellConstant";
            this.txtCellConstant1.ObjectNameUnit = "";
            this.txtCellConstant1.PasswordChar = '\0';
            this.txtCellConstant1.ReadOnly = false;
            this.txtCellConstant1.RegisterStatusText = false;
            this.txtCellConstant1.RegisterStatusUnit = false;
            this.txtCellConstant1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCellConstant1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtCellConstant1.SetPrecision = 2;
            this.txtCellConstant1.ShowIcon = true;
            this.txtCellConstant1.Size = new System.Drawing.Size(312, 20);
            this.txtCellConstant1.SuppressResize = true;
            this.txtCellConstant1.TabIndex = 1;
            this.txtCellConstant1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtCellConstant1.TextWidth = 150;
            this.txtCellConstant1.ToolTipIcon = null;
            this.txtCellConstant1.ToolTipText = "Sensor cell constant.";
            this.txtCellConstant1.UnitTextId = "";
            this.txtCellConstant1.UseSystemPasswordChar = false;
            this.txtCellConstant1.VisibleLabel = true;
            this.txtCellConstant1.VisibleUnit = true;
            this.txtCellConstant1.WidthLabel = 110;
            this.txtCellConstant1.WidthUnit = 15;
            this.txtCellConstant1.WordWrap = true;
            // 
            // userCurveUserDefTCCurve1
            // 
            this.userCurveUserDefTCCurve1.CurveMode = DRAVEVIO.DTM500.Library.EnumCurveMode.Normal;
            this.userCurveUserDefTCCurve1.CurveReadyForDownload = true;
            this.userCurveUserDefTCCurve1.EnableReadCmdItem = false;
            this.userCurveUserDefTCCurve1.EnableWriteCmdItem = false;
            this.userCurveUserDefTCCurve1.FreeCurveStartupMode = DRAVEVIO.DTM500.Library.EnumFreeCurveStartupMode.Default;
            this.userCurveUserDefTCCurve1.HelpContextID = 0;
            this.userCurveUserDefTCCurve1.Location = new System.Drawing.Point(10, 136);
            this.userCurveUserDefTCCurve1.MaxNoOfRows = 6;
            this.userCurveUserDefTCCurve1.MaxNoOfRowsNeeded = true;
            this.userCurveUserDefTCCurve1.Name = "userCurveUserDefTCCurve1";
            this.userCurveUserDefTCCurve1.ObjectNameFixedCurves = "";
            this.userCurveUserDefTCCurve1.ObjectNamePointCount = "MeasurementTe_concUsrDefTableCount";
            this.userCurveUserDefTCCurve1.ObjectNameX = "MeasurementTe_concUsrDefTableX";
            this.userCurveUserDefTCCurve1.ObjectNameY = "MeasurementTe_concUsrDefTableY";
            this.userCurveUserDefTCCurve1.Size = new System.Drawing.Size(575, 390);
            this.userCurveUserDefTCCurve1.TabIndex = 4;
            this.userCurveUserDefTCCurve1.UserCurveCaptionID = "User Defined TE Curve";
            this.userCurveUserDefTCCurve1.VisibleReadWriteCmdItems = false;
            this.userCurveUserDefTCCurve1.X_AxisTitle = "Conductivity";
            this.userCurveUserDefTCCurve1.X_DuplicatesAllowed = false;
            this.userCurveUserDefTCCurve1.X_MaxValue = 10000000F;
            this.userCurveUserDefTCCurve1.X_MinValue = -10000000F;
            this.userCurveUserDefTCCurve1.Y_AxisTitle = "Concentration";
            this.userCurveUserDefTCCurve1.Y_CurveBehaviour = DRAVEVIO.DTM500.Library.EnumCurveBehaviour.None;
            this.userCurveUserDefTCCurve1.Y_MaxValue = 10000000F;
            this.userCurveUserDefTCCurve1.Y_MinValue = -10000000F;
            this.userCurveUserDefTCCurve1.OnImportAndLoadfromDB += new System.EventHandler(this.userCurveUserDefTCCurve1_OnImportAndLoadfromDB);
            this.userCurveUserDefTCCurve1.MouseHover += new System.EventHandler(this.userCurveUserDefTCCurve1_MouseHover);
            // 
            // cmbConcUnit1
            // 
            this.cmbConcUnit1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbConcUnit1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbConcUnit1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbConcUnit1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbConcUnit1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbConcUnit1.CaptionLabel = "Conc. Unit";
            this.cmbConcUnit1.CaptionUnit = null;
            this.cmbConcUnit1.ComboWidth = 188;
            this.cmbConcUnit1.CycleTimeCombo = ((short)(0));
            this.cmbConcUnit1.DataSource = null;
            this.cmbConcUnit1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbConcUnit1.DropDownHeight = 106;
            this.cmbConcUnit1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbConcUnit1.DropDownWidth = 150;
            this.cmbConcUnit1.Editable = true;
            this.cmbConcUnit1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbConcUnit1.FormatInfo = null;
            this.cmbConcUnit1.FormattingEnabled = true;
            this.cmbConcUnit1.IntegralHeight = true;
            this.cmbConcUnit1.ItemHeight = 13;
            this.cmbConcUnit1.LabelTextId = "CONC_UNIT";
            this.cmbConcUnit1.LeftCombo = 140;
            this.cmbConcUnit1.LeftLabel = 0;
            this.cmbConcUnit1.LeftUnit = 334;
            this.cmbConcUnit1.Location = new System.Drawing.Point(8, 78);
            this.cmbConcUnit1.MaxDropDownItems = 8;
            this.cmbConcUnit1.MaxLength = 0;
            this.cmbConcUnit1.Name = "cmbConcUnit1";
            this.cmbConcUnit1.ObjectNameCombo = "MVMeasurement_deviceVariable0_UnitCode";
            this.cmbConcUnit1.ObjectNameUnit = "";
            this.cmbConcUnit1.RegisterStatusCombo = false;
            this.cmbConcUnit1.RegisterStatusUnit = false;
            this.cmbConcUnit1.SelectedIndex = -1;
            this.cmbConcUnit1.SelectedItem = null;
            this.cmbConcUnit1.SelectedValue = null;
            this.cmbConcUnit1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cmbConcUnit1.ShowIcon = true;
            this.cmbConcUnit1.Size = new System.Drawing.Size(350, 21);
            this.cmbConcUnit1.Sorted = false;
            this.cmbConcUnit1.SuppressResize = true;
            this.cmbConcUnit1.TabIndex = 2;
            this.cmbConcUnit1.ToolTipIcon = null;
            this.cmbConcUnit1.ToolTipText = "Selects concentration unit.";
            this.cmbConcUnit1.UnitTextId = "";
            this.cmbConcUnit1.VisibleLabel = true;
            this.cmbConcUnit1.VisibleUnit = true;
            this.cmbConcUnit1.WidthLabel = 110;
            this.cmbConcUnit1.WidthUnit = 15;
            // 
            // grpTemperatureSensorCompensation3
            // 
            this.grpTemperatureSensorCompensation3.Controls.Add(this.usrCurveAutoTc);
            this.grpTemperatureSensorCompensation3.Controls.Add(this.cmbTemperatureUnit1);
            this.grpTemperatureSensorCompensation3.Controls.Add(this.cmbTempCompType2);
            this.grpTemperatureSensorCompensation3.Controls.Add(this.txtManaualTemp1);
            this.grpTemperatureSensorCompensation3.Controls.Add(this.cmbAutoTCOption1);
            this.grpTemperatureSensorCompensation3.Controls.Add(this.txtTCCoeff1);
            this.grpTemperatureSensorCompensation3.Controls.Add(this.txtReferenceTemp1);
            this.grpTemperatureSensorCompensation3.Controls.Add(this.cmbPureH2OType1);
            this.grpTemperatureSensorCompensation3.Controls.Add(this.cmbTempSensorType2);
            this.grpTemperatureSensorCompensation3.Controls.Add(this.cmbTCTypeDetected2);
            this.grpTemperatureSensorCompensation3.Controls.Add(this.btnDetectTCType2);
            this.grpTemperatureSensorCompensation3.Location = new System.Drawing.Point(616, 21);
            this.grpTemperatureSensorCompensation3.Name = "grpTemperatureSensorCompensation3";
            this.grpTemperatureSensorCompensation3.Size = new System.Drawing.Size(964, 502);
            this.grpTemperatureSensorCompensation3.TabIndex = 1;
            this.grpTemperatureSensorCompensation3.TabStop = false;
            this.grpTemperatureSensorCompensation3.Text = "Temperature Sensor / Compensation";
            // 
            // usrCurveAutoTc
            // 
            this.usrCurveAutoTc.CurveMode = DRAVEVIO.DTM500.Library.EnumCurveMode.Normal;
            this.usrCurveAutoTc.CurveReadyForDownload = true;
            this.usrCurveAutoTc.EnableReadCmdItem = false;
            this.usrCurveAutoTc.EnableWriteCmdItem = false;
            this.usrCurveAutoTc.FreeCurveStartupMode = DRAVEVIO.DTM500.Library.EnumFreeCurveStartupMode.Default;
            this.usrCurveAutoTc.HelpContextID = 0;
            this.usrCurveAutoTc.Location = new System.Drawing.Point(366, 19);
            this.usrCurveAutoTc.MaxNoOfRows = 6;
            this.usrCurveAutoTc.MaxNoOfRowsNeeded = true;
            this.usrCurveAutoTc.Name = "usrCurveAutoTc";
            this.usrCurveAutoTc.ObjectNameFixedCurves = "";
            this.usrCurveAutoTc.ObjectNamePointCount = "MeasurementTe_AutoTcUsrDefTableCount";
            this.usrCurveAutoTc.ObjectNameX = "MeasurementTe_tempAutoUsrDefXCopy";
            this.usrCurveAutoTc.ObjectNameY = "MeasurementTe_tempAutoUsrDefY";
            this.usrCurveAutoTc.Size = new System.Drawing.Size(575, 390);
            this.usrCurveAutoTc.TabIndex = 10;
            this.usrCurveAutoTc.UserCurveCaptionID = "USERDEFTCCURVE";
            this.usrCurveAutoTc.VisibleReadWriteCmdItems = false;
            this.usrCurveAutoTc.X_AxisTitle = "";
            this.usrCurveAutoTc.X_DuplicatesAllowed = false;
            this.usrCurveAutoTc.X_MaxValue = 10000000F;
            this.usrCurveAutoTc.X_MinValue = -10000000F;
            this.usrCurveAutoTc.Y_AxisTitle = "";
            this.usrCurveAutoTc.Y_CurveBehaviour = DRAVEVIO.DTM500.Library.EnumCurveBehaviour.RandomPoints;
            this.usrCurveAutoTc.Y_MaxValue = 10000000F;
            this.usrCurveAutoTc.Y_MinValue = -10000000F;
            this.usrCurveAutoTc.OnImportAndLoadfromDB += new System.EventHandler(this.usrCurveAutoTc_OnImportAndLoadfromDB);
            this.usrCurveAutoTc.MouseHover += new System.EventHandler(this.usrCurveAutoTc_MouseHover);
            // 
            // cmbTemperatureUnit1
            // 
            this.cmbTemperatureUnit1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbTemperatureUnit1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbTemperatureUnit1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbTemperatureUnit1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbTemperatureUnit1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbTemperatureUnit1.CaptionLabel = "Temperature Unit";
            this.cmbTemperatureUnit1.CaptionUnit = null;
            this.cmbTemperatureUnit1.ComboWidth = 188;
            this.cmbTemperatureUnit1.CycleTimeCombo = ((short)(0));
            this.cmbTemperatureUnit1.DataSource = null;
            this.cmbTemperatureUnit1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbTemperatureUnit1.DropDownHeight = 106;
            this.cmbTemperatureUnit1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTemperatureUnit1.DropDownWidth = 100;
            this.cmbTemperatureUnit1.Editable = true;
            this.cmbTemperatureUnit1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbTemperatureUnit1.FormatInfo = null;
            this.cmbTemperatureUnit1.FormattingEnabled = true;
            this.cmbTemperatureUnit1.IntegralHeight = true;
            this.cmbTemperatureUnit1.ItemHeight = 13;
            this.cmbTemperatureUnit1.LabelTextId = "TEMPERATURE_UNIT";
            this.cmbTemperatureUnit1.LeftCombo = 140;
            this.cmbTemperatureUnit1.LeftLabel = 0;
            this.cmbTemperatureUnit1.LeftUnit = 334;
            this.cmbTemperatureUnit1.Location = new System.Drawing.Point(8, 20);
            this.cmbTemperatureUnit1.MaxDropDownItems = 8;
            this.cmbTemperatureUnit1.MaxLength = 0;
            this.cmbTemperatureUnit1.Name = "cmbTemperatureUnit1";
            this.cmbTemperatureUnit1.ObjectNameCombo = "MVMeasurement_deviceVariable1_UnitCode";
            this.cmbTemperatureUnit1.ObjectNameUnit = "";
            this.cmbTemperatureUnit1.RegisterStatusCombo = false;
            this.cmbTemperatureUnit1.RegisterStatusUnit = false;
            this.cmbTemperatureUnit1.SelectedIndex = -1;
            this.cmbTemperatureUnit1.SelectedItem = null;
            this.cmbTemperatureUnit1.SelectedValue = null;
            this.cmbTemperatureUnit1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cmbTemperatureUnit1.ShowIcon = true;
            this.cmbTemperatureUnit1.Size = new System.Drawing.Size(350, 21);
            this.cmbTemperatureUnit1.Sorted = false;
            this.cmbTemperatureUnit1.SuppressResize = true;
            this.cmbTemperatureUnit1.TabIndex = 0;
            this.cmbTemperatureUnit1.ToolTipIcon = null;
            this.cmbTemperatureUnit1.ToolTipText = "Sets the temperature unit (°C or °F) applied to all transmitter temperature parame" +
    "ters and values.";
            this.cmbTemperatureUnit1.UnitTextId = "";
            this.cmbTemperatureUnit1.VisibleLabel = true;
            this.cmbTemperatureUnit1.VisibleUnit = true;
            this.cmbTemperatureUnit1.WidthLabel = 110;
            this.cmbTemperatureUnit1.WidthUnit = 15;
            // 
            // cmbTempCompType2
            // 
            this.cmbTempCompType2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbTempCompType2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbTempCompType2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbTempCompType2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbTempCompType2.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbTempCompType2.CaptionLabel = "Temp. Comp. Type";
            this.cmbTempCompType2.CaptionUnit = null;
            this.cmbTempCompType2.ComboWidth = 188;
            this.cmbTempCompType2.CycleTimeCombo = ((short)(0));
            this.cmbTempCompType2.DataSource = null;
            this.cmbTempCompType2.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbTempCompType2.DropDownHeight = 106;
            this.cmbTempCompType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTempCompType2.DropDownWidth = 100;
            this.cmbTempCompType2.Editable = true;
            this.cmbTempCompType2.Enabled = false;
            this.cmbTempCompType2.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbTempCompType2.FormatInfo = null;
            this.cmbTempCompType2.FormattingEnabled = true;
            this.cmbTempCompType2.IntegralHeight = true;
            this.cmbTempCompType2.ItemHeight = 13;
            this.cmbTempCompType2.LabelTextId = "TEMP_COMP_TYPE";
            this.cmbTempCompType2.LeftCombo = 140;
            this.cmbTempCompType2.LeftLabel = 0;
            this.cmbTempCompType2.LeftUnit = 334;
            this.cmbTempCompType2.Location = new System.Drawing.Point(8, 49);
            this.cmbTempCompType2.MaxDropDownItems = 8;
            this.cmbTempCompType2.MaxLength = 0;
            this.cmbTempCompType2.Name = "cmbTempCompType2";
            this.cmbTempCompType2.ObjectNameCombo = "MVMeasurement_tempCompType";
            this.cmbTempCompType2.ObjectNameUnit = "";
            this.cmbTempCompType2.RegisterStatusCombo = false;
            this.cmbTempCompType2.RegisterStatusUnit = false;
            this.cmbTempCompType2.SelectedIndex = -1;
            this.cmbTempCompType2.SelectedItem = null;
            this.cmbTempCompType2.SelectedValue = null;
            this.cmbTempCompType2.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cmbTempCompType2.ShowIcon = true;
            this.cmbTempCompType2.Size = new System.Drawing.Size(350, 21);
            this.cmbTempCompType2.Sorted = false;
            this.cmbTempCompType2.SuppressResize = true;
            this.cmbTempCompType2.TabIndex = 1;
            this.cmbTempCompType2.ToolTipIcon = null;
            this.cmbTempCompType2.ToolTipText = "Determines the type of Temperature Compensation algorithm applied to the Primary " +
    "Value.";
            this.cmbTempCompType2.UnitTextId = "";
            this.cmbTempCompType2.VisibleLabel = true;
            this.cmbTempCompType2.VisibleUnit = true;
            this.cmbTempCompType2.WidthLabel = 110;
            this.cmbTempCompType2.WidthUnit = 15;
            // 
            // txtManaualTemp1
            // 
            this.txtManaualTemp1.AcceptsReturn = false;
            this.txtManaualTemp1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtManaualTemp1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtManaualTemp1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtManaualTemp1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtManaualTemp1.AutoSize = true;
            this.txtManaualTemp1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtManaualTemp1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtManaualTemp1.CaptionLabel = "Manaual Temp.";
            this.txtManaualTemp1.CaptionUnit = "";
            this.txtManaualTemp1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtManaualTemp1.CycleTimeText = ((short)(0));
            this.txtManaualTemp1.CycleTimeUnit = ((short)(0));
            this.txtManaualTemp1.HideSelection = true;
            this.txtManaualTemp1.LabelTextId = "MANAUAL_TEMP";
            this.txtManaualTemp1.LeftLabel = 0;
            this.txtManaualTemp1.LeftText = 140;
            this.txtManaualTemp1.LeftUnit = 296;
            this.txtManaualTemp1.Lines = new string[0];
            this.txtManaualTemp1.Location = new System.Drawing.Point(8, 78);
            this.txtManaualTemp1.MaxLength = 32767;
            this.txtManaualTemp1.MaxLimt = "";
            this.txtManaualTemp1.MinLimt = "";
            this.txtManaualTemp1.Multiline = false;
            this.txtManaualTemp1.Name = "txtManaualTemp1";
            this.txtManaualTemp1.ObjectNameDispVal = "";
            this.txtManaualTemp1.ObjectNameText = "MVMeasurement_manualTemp";
            this.txtManaualTemp1.ObjectNameUnit = "MVMeasurement_deviceVariable1_UnitCode";
            this.txtManaualTemp1.PasswordChar = '\0';
            this.txtManaualTemp1.ReadOnly = false;
            this.txtManaualTemp1.RegisterStatusText = false;
            this.txtManaualTemp1.RegisterStatusUnit = false;
            this.txtManaualTemp1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtManaualTemp1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtManaualTemp1.SetPrecision = 2;
            this.txtManaualTemp1.ShowIcon = true;
            this.txtManaualTemp1.Size = new System.Drawing.Size(342, 20);
            this.txtManaualTemp1.SuppressResize = true;
            this.txtManaualTemp1.TabIndex = 2;
            this.txtManaualTemp1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtManaualTemp1.TextWidth = 150;
            this.txtManaualTemp1.ToolTipIcon = null;
            this.txtManaualTemp1.ToolTipText = "Sets the value of parameter that is used for temperature compensation during Manu" +
    "al temperature compensation mode.";
            this.txtManaualTemp1.UnitTextId = "";
            this.txtManaualTemp1.UseSystemPasswordChar = false;
            this.txtManaualTemp1.VisibleLabel = true;
            this.txtManaualTemp1.VisibleUnit = true;
            this.txtManaualTemp1.WidthLabel = 110;
            this.txtManaualTemp1.WidthUnit = 45;
            this.txtManaualTemp1.WordWrap = true;
            // 
            // cmbAutoTCOption1
            // 
            this.cmbAutoTCOption1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbAutoTCOption1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbAutoTCOption1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbAutoTCOption1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbAutoTCOption1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbAutoTCOption1.CaptionLabel = "Auto TC Option";
            this.cmbAutoTCOption1.CaptionUnit = null;
            this.cmbAutoTCOption1.ComboWidth = 188;
            this.cmbAutoTCOption1.CycleTimeCombo = ((short)(0));
            this.cmbAutoTCOption1.DataSource = null;
            this.cmbAutoTCOption1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbAutoTCOption1.DropDownHeight = 106;
            this.cmbAutoTCOption1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAutoTCOption1.DropDownWidth = 100;
            this.cmbAutoTCOption1.Editable = true;
            this.cmbAutoTCOption1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbAutoTCOption1.FormatInfo = null;
            this.cmbAutoTCOption1.FormattingEnabled = true;
            this.cmbAutoTCOption1.IntegralHeight = true;
            this.cmbAutoTCOption1.ItemHeight = 13;
            this.cmbAutoTCOption1.LabelTextId = "AUTO_TC_OPTION";
            this.cmbAutoTCOption1.LeftCombo = 140;
            this.cmbAutoTCOption1.LeftLabel = 0;
            this.cmbAutoTCOption1.LeftUnit = 334;
            this.cmbAutoTCOption1.Location = new System.Drawing.Point(8, 107);
            this.cmbAutoTCOption1.MaxDropDownItems = 8;
            this.cmbAutoTCOption1.MaxLength = 0;
            this.cmbAutoTCOption1.Name = "cmbAutoTCOption1";
            this.cmbAutoTCOption1.ObjectNameCombo = "MeasurementTe_tempAutoTCOption";
            this.cmbAutoTCOption1.ObjectNameUnit = "";
            this.cmbAutoTCOption1.RegisterStatusCombo = false;
            this.cmbAutoTCOption1.RegisterStatusUnit = false;
            this.cmbAutoTCOption1.SelectedIndex = -1;
            this.cmbAutoTCOption1.SelectedItem = null;
            this.cmbAutoTCOption1.SelectedValue = null;
            this.cmbAutoTCOption1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cmbAutoTCOption1.ShowIcon = true;
            this.cmbAutoTCOption1.Size = new System.Drawing.Size(350, 21);
            this.cmbAutoTCOption1.Sorted = false;
            this.cmbAutoTCOption1.SuppressResize = true;
            this.cmbAutoTCOption1.TabIndex = 3;
            this.cmbAutoTCOption1.ToolTipIcon = null;
            this.cmbAutoTCOption1.ToolTipText = "Determines the algorithm that adjusts for the temperature effect of a solute.";
            this.cmbAutoTCOption1.UnitTextId = "";
            this.cmbAutoTCOption1.VisibleLabel = true;
            this.cmbAutoTCOption1.VisibleUnit = true;
            this.cmbAutoTCOption1.WidthLabel = 110;
            this.cmbAutoTCOption1.WidthUnit = 15;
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
            this.txtTCCoeff1.CaptionLabel = "TC Coeff.";
            this.txtTCCoeff1.CaptionUnit = "% /°C";
            this.txtTCCoeff1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtTCCoeff1.CycleTimeText = ((short)(0));
            this.txtTCCoeff1.CycleTimeUnit = ((short)(0));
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
            this.txtTCCoeff1.ObjectNameText = "MeasurementTe_tempAutoTCCoeff";
            this.txtTCCoeff1.ObjectNameUnit = "";
            this.txtTCCoeff1.PasswordChar = '\0';
            this.txtTCCoeff1.ReadOnly = false;
            this.txtTCCoeff1.RegisterStatusText = false;
            this.txtTCCoeff1.RegisterStatusUnit = false;
            this.txtTCCoeff1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTCCoeff1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtTCCoeff1.SetPrecision = -1;
            this.txtTCCoeff1.ShowIcon = true;
            this.txtTCCoeff1.Size = new System.Drawing.Size(342, 20);
            this.txtTCCoeff1.SuppressResize = true;
            this.txtTCCoeff1.TabIndex = 4;
            this.txtTCCoeff1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtTCCoeff1.TextWidth = 150;
            this.txtTCCoeff1.ToolTipIcon = null;
            this.txtTCCoeff1.ToolTipText = "Auto TC coefficient";
            this.txtTCCoeff1.UnitTextId = "";
            this.txtTCCoeff1.UseSystemPasswordChar = false;
            this.txtTCCoeff1.VisibleLabel = true;
            this.txtTCCoeff1.VisibleUnit = true;
            this.txtTCCoeff1.WidthLabel = 110;
            this.txtTCCoeff1.WidthUnit = 45;
            this.txtTCCoeff1.WordWrap = true;
            // 
            // txtReferenceTemp1
            // 
            this.txtReferenceTemp1.AcceptsReturn = false;
            this.txtReferenceTemp1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtReferenceTemp1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtReferenceTemp1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtReferenceTemp1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtReferenceTemp1.AutoSize = true;
            this.txtReferenceTemp1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtReferenceTemp1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtReferenceTemp1.CaptionLabel = "Reference Temp.";
            this.txtReferenceTemp1.CaptionUnit = "";
            this.txtReferenceTemp1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtReferenceTemp1.CycleTimeText = ((short)(0));
            this.txtReferenceTemp1.CycleTimeUnit = ((short)(0));
            this.txtReferenceTemp1.HideSelection = true;
            this.txtReferenceTemp1.LabelTextId = "REFERENCE_TEMP";
            this.txtReferenceTemp1.LeftLabel = 0;
            this.txtReferenceTemp1.LeftText = 140;
            this.txtReferenceTemp1.LeftUnit = 296;
            this.txtReferenceTemp1.Lines = new string[0];
            this.txtReferenceTemp1.Location = new System.Drawing.Point(8, 165);
            this.txtReferenceTemp1.MaxLength = 32767;
            this.txtReferenceTemp1.MaxLimt = "";
            this.txtReferenceTemp1.MinLimt = "";
            this.txtReferenceTemp1.Multiline = false;
            this.txtReferenceTemp1.Name = "txtReferenceTemp1";
            this.txtReferenceTemp1.ObjectNameDispVal = "";
            this.txtReferenceTemp1.ObjectNameText = "MVMeasurement_refTemp";
            this.txtReferenceTemp1.ObjectNameUnit = "MVMeasurement_deviceVariable1_UnitCode";
            this.txtReferenceTemp1.PasswordChar = '\0';
            this.txtReferenceTemp1.ReadOnly = false;
            this.txtReferenceTemp1.RegisterStatusText = false;
            this.txtReferenceTemp1.RegisterStatusUnit = false;
            this.txtReferenceTemp1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtReferenceTemp1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtReferenceTemp1.SetPrecision = 2;
            this.txtReferenceTemp1.ShowIcon = true;
            this.txtReferenceTemp1.Size = new System.Drawing.Size(342, 20);
            this.txtReferenceTemp1.SuppressResize = true;
            this.txtReferenceTemp1.TabIndex = 5;
            this.txtReferenceTemp1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtReferenceTemp1.TextWidth = 150;
            this.txtReferenceTemp1.ToolTipIcon = null;
            this.txtReferenceTemp1.ToolTipText = "Variable reference temperature - this provides the ability to use any temp as th" +
    "e reference temp used to determine the temp-compensated PV.";
            this.txtReferenceTemp1.UnitTextId = "";
            this.txtReferenceTemp1.UseSystemPasswordChar = false;
            this.txtReferenceTemp1.VisibleLabel = true;
            this.txtReferenceTemp1.VisibleUnit = true;
            this.txtReferenceTemp1.WidthLabel = 110;
            this.txtReferenceTemp1.WidthUnit = 45;
            this.txtReferenceTemp1.WordWrap = true;
            // 
            // cmbPureH2OType1
            // 
            this.cmbPureH2OType1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbPureH2OType1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbPureH2OType1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbPureH2OType1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbPureH2OType1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbPureH2OType1.CaptionLabel = "Pure H2O Type";
            this.cmbPureH2OType1.CaptionUnit = null;
            this.cmbPureH2OType1.ComboWidth = 188;
            this.cmbPureH2OType1.CycleTimeCombo = ((short)(0));
            this.cmbPureH2OType1.DataSource = null;
            this.cmbPureH2OType1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbPureH2OType1.DropDownHeight = 106;
            this.cmbPureH2OType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPureH2OType1.DropDownWidth = 100;
            this.cmbPureH2OType1.Editable = true;
            this.cmbPureH2OType1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbPureH2OType1.FormatInfo = null;
            this.cmbPureH2OType1.FormattingEnabled = true;
            this.cmbPureH2OType1.IntegralHeight = true;
            this.cmbPureH2OType1.ItemHeight = 13;
            this.cmbPureH2OType1.LabelTextId = "PURE_H2O_TYPE";
            this.cmbPureH2OType1.LeftCombo = 140;
            this.cmbPureH2OType1.LeftLabel = 0;
            this.cmbPureH2OType1.LeftUnit = 334;
            this.cmbPureH2OType1.Location = new System.Drawing.Point(8, 194);
            this.cmbPureH2OType1.MaxDropDownItems = 8;
            this.cmbPureH2OType1.MaxLength = 0;
            this.cmbPureH2OType1.Name = "cmbPureH2OType1";
            this.cmbPureH2OType1.ObjectNameCombo = "MeasurementTe_tempAutoPureH2OOption";
            this.cmbPureH2OType1.ObjectNameUnit = "";
            this.cmbPureH2OType1.RegisterStatusCombo = false;
            this.cmbPureH2OType1.RegisterStatusUnit = false;
            this.cmbPureH2OType1.SelectedIndex = -1;
            this.cmbPureH2OType1.SelectedItem = null;
            this.cmbPureH2OType1.SelectedValue = null;
            this.cmbPureH2OType1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cmbPureH2OType1.ShowIcon = true;
            this.cmbPureH2OType1.Size = new System.Drawing.Size(350, 21);
            this.cmbPureH2OType1.Sorted = false;
            this.cmbPureH2OType1.SuppressResize = true;
            this.cmbPureH2OType1.TabIndex = 6;
            this.cmbPureH2OType1.ToolTipIcon = null;
            this.cmbPureH2OType1.ToolTipText = "Enables a Pure H2O temperature compensation option to be selected.";
            this.cmbPureH2OType1.UnitTextId = "";
            this.cmbPureH2OType1.VisibleLabel = true;
            this.cmbPureH2OType1.VisibleUnit = true;
            this.cmbPureH2OType1.WidthLabel = 110;
            this.cmbPureH2OType1.WidthUnit = 15;
            // 
            // cmbTempSensorType2
            // 
            this.cmbTempSensorType2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbTempSensorType2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbTempSensorType2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbTempSensorType2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbTempSensorType2.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbTempSensorType2.CaptionLabel = "Temp. Sensor Type";
            this.cmbTempSensorType2.CaptionUnit = null;
            this.cmbTempSensorType2.ComboWidth = 189;
            this.cmbTempSensorType2.CycleTimeCombo = ((short)(0));
            this.cmbTempSensorType2.DataSource = null;
            this.cmbTempSensorType2.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbTempSensorType2.DropDownHeight = 106;
            this.cmbTempSensorType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTempSensorType2.DropDownWidth = 100;
            this.cmbTempSensorType2.Editable = true;
            this.cmbTempSensorType2.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbTempSensorType2.FormatInfo = null;
            this.cmbTempSensorType2.FormattingEnabled = true;
            this.cmbTempSensorType2.IntegralHeight = true;
            this.cmbTempSensorType2.ItemHeight = 13;
            this.cmbTempSensorType2.LabelTextId = "TEMP_SENSOR_TYPE";
            this.cmbTempSensorType2.LeftCombo = 140;
            this.cmbTempSensorType2.LeftLabel = 0;
            this.cmbTempSensorType2.LeftUnit = 335;
            this.cmbTempSensorType2.Location = new System.Drawing.Point(8, 223);
            this.cmbTempSensorType2.MaxDropDownItems = 8;
            this.cmbTempSensorType2.MaxLength = 0;
            this.cmbTempSensorType2.Name = "cmbTempSensorType2";
            this.cmbTempSensorType2.ObjectNameCombo = "MVMeasurement_tempSensor";
            this.cmbTempSensorType2.ObjectNameUnit = "";
            this.cmbTempSensorType2.RegisterStatusCombo = false;
            this.cmbTempSensorType2.RegisterStatusUnit = false;
            this.cmbTempSensorType2.SelectedIndex = -1;
            this.cmbTempSensorType2.SelectedItem = null;
            this.cmbTempSensorType2.SelectedValue = null;
            this.cmbTempSensorType2.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cmbTempSensorType2.ShowIcon = true;
            this.cmbTempSensorType2.Size = new System.Drawing.Size(352, 21);
            this.cmbTempSensorType2.Sorted = false;
            this.cmbTempSensorType2.SuppressResize = true;
            this.cmbTempSensorType2.TabIndex = 7;
            this.cmbTempSensorType2.ToolTipIcon = null;
            this.cmbTempSensorType2.ToolTipText = "Indicates the type of integral temperature sensor detected.";
            this.cmbTempSensorType2.UnitTextId = "";
            this.cmbTempSensorType2.VisibleLabel = true;
            this.cmbTempSensorType2.VisibleUnit = true;
            this.cmbTempSensorType2.WidthLabel = 110;
            this.cmbTempSensorType2.WidthUnit = 15;
            // 
            // cmbTCTypeDetected2
            // 
            this.cmbTCTypeDetected2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbTCTypeDetected2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbTCTypeDetected2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbTCTypeDetected2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbTCTypeDetected2.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbTCTypeDetected2.CaptionLabel = "TC Type Detected";
            this.cmbTCTypeDetected2.CaptionUnit = null;
            this.cmbTCTypeDetected2.ComboWidth = 189;
            this.cmbTCTypeDetected2.CycleTimeCombo = ((short)(0));
            this.cmbTCTypeDetected2.DataSource = null;
            this.cmbTCTypeDetected2.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbTCTypeDetected2.DropDownHeight = 106;
            this.cmbTCTypeDetected2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTCTypeDetected2.DropDownWidth = 100;
            this.cmbTCTypeDetected2.Editable = true;
            this.cmbTCTypeDetected2.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbTCTypeDetected2.FormatInfo = null;
            this.cmbTCTypeDetected2.FormattingEnabled = true;
            this.cmbTCTypeDetected2.IntegralHeight = true;
            this.cmbTCTypeDetected2.ItemHeight = 13;
            this.cmbTCTypeDetected2.LabelTextId = "TC_TYPE_DETECTED";
            this.cmbTCTypeDetected2.LeftCombo = 140;
            this.cmbTCTypeDetected2.LeftLabel = 0;
            this.cmbTCTypeDetected2.LeftUnit = 335;
            this.cmbTCTypeDetected2.Location = new System.Drawing.Point(8, 252);
            this.cmbTCTypeDetected2.MaxDropDownItems = 8;
            this.cmbTCTypeDetected2.MaxLength = 0;
            this.cmbTCTypeDetected2.Name = "cmbTCTypeDetected2";
            this.cmbTCTypeDetected2.ObjectNameCombo = "MeasurementTe_TempSensorARStatus";
            this.cmbTCTypeDetected2.ObjectNameUnit = "";
            this.cmbTCTypeDetected2.RegisterStatusCombo = false;
            this.cmbTCTypeDetected2.RegisterStatusUnit = false;
            this.cmbTCTypeDetected2.SelectedIndex = -1;
            this.cmbTCTypeDetected2.SelectedItem = null;
            this.cmbTCTypeDetected2.SelectedValue = null;
            this.cmbTCTypeDetected2.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cmbTCTypeDetected2.ShowIcon = true;
            this.cmbTCTypeDetected2.Size = new System.Drawing.Size(352, 21);
            this.cmbTCTypeDetected2.Sorted = false;
            this.cmbTCTypeDetected2.SuppressResize = true;
            this.cmbTCTypeDetected2.TabIndex = 8;
            this.cmbTCTypeDetected2.ToolTipIcon = null;
            this.cmbTCTypeDetected2.ToolTipText = "Status of TC type recognition.";
            this.cmbTCTypeDetected2.UnitTextId = "";
            this.cmbTCTypeDetected2.VisibleLabel = true;
            this.cmbTCTypeDetected2.VisibleUnit = true;
            this.cmbTCTypeDetected2.WidthLabel = 110;
            this.cmbTCTypeDetected2.WidthUnit = 15;
            // 
            // btnDetectTCType2
            // 
            this.btnDetectTCType2.Location = new System.Drawing.Point(239, 288);
            this.btnDetectTCType2.Name = "btnDetectTCType2";
            this.btnDetectTCType2.Size = new System.Drawing.Size(100, 20);
            this.btnDetectTCType2.TabIndex = 9;
            this.btnDetectTCType2.Text = "Detect TC Type";
            this.btnDetectTCType2.Click += new System.EventHandler(this.btnDetectTCType2_Click);
            this.btnDetectTCType2.MouseHover += new System.EventHandler(this.btnDetectTCType2_MouseHover);
            // 
            // SensorSetupTE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.grpSensorTypePV2);
            this.Controls.Add(this.grpTemperatureSensorCompensation3);
            this.Name = "SensorSetupTE";
            this.Size = new System.Drawing.Size(505, 149);
            this.Tag = "Sensor SetupTE";
            this.grpSensorTypePV2.ResumeLayout(false);
            this.grpSensorTypePV2.PerformLayout();
            this.grpTemperatureSensorCompensation3.ResumeLayout(false);
            this.grpTemperatureSensorCompensation3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpSensorTypePV2;
        private global::DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbMeasurementType2;
        private global::DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtCellConstant1;
        private global::DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbConcUnit1;
        private DRAVEVIO.DTM500.Library.DTGUserCurveNew userCurveUserDefTCCurve1;
        private System.Windows.Forms.GroupBox grpTemperatureSensorCompensation3;
        private global::DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbTemperatureUnit1;
        private global::DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbTempCompType2;
        private global::DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtManaualTemp1;
        private global::DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbAutoTCOption1;
        private global::DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTCCoeff1;
        private global::DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtReferenceTemp1;
        private global::DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbPureH2OType1;
        private global::DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbTempSensorType2;
        private global::DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbTCTypeDetected2;
        private System.Windows.Forms.Button btnDetectTCType2;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtConcCurveName1;
        private DRAVEVIO.DTM500.Library.DTGUserCurveNew usrCurveAutoTc;
        private global::DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbConductivityUnit;
    }
}

#pragma warning restore 1591
