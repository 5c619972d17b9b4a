namespace AWT210DTM
{
    partial class SensorSetupEC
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

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpSensorTypePV4 = new System.Windows.Forms.GroupBox();
            this.cmbConductivityUnit = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtConcCurveName1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cmbMeasurementType4 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbConcSolution2 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbConcUnit3 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbSensorGroup1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.userCurveUserDefTCCurve3 = new DRAVEVIO.DTM500.Library.DTGUserCurveNew();
            this.grpTemperatureSensorCompensation5 = new System.Windows.Forms.GroupBox();
            this.usrCurveAutoTc = new DRAVEVIO.DTM500.Library.DTGUserCurveNew();
            this.cmbTemperatureUnit3 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbTempCompType4 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtManualTemp2 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cmbAutoTCOption3 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtTCCoeff2 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtReferenceTemp3 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cmbTempSensorType4 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbTCTypeDetected4 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.btnDetectTCType4 = new System.Windows.Forms.Button();
            this.grpSensorTypePV4.SuspendLayout();
            this.grpTemperatureSensorCompensation5.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpSensorTypePV4
            // 
            this.grpSensorTypePV4.Controls.Add(this.cmbConductivityUnit);
            this.grpSensorTypePV4.Controls.Add(this.txtConcCurveName1);
            this.grpSensorTypePV4.Controls.Add(this.cmbMeasurementType4);
            this.grpSensorTypePV4.Controls.Add(this.cmbConcSolution2);
            this.grpSensorTypePV4.Controls.Add(this.cmbConcUnit3);
            this.grpSensorTypePV4.Controls.Add(this.cmbSensorGroup1);
            this.grpSensorTypePV4.Controls.Add(this.userCurveUserDefTCCurve3);
            this.grpSensorTypePV4.Location = new System.Drawing.Point(16, 21);
            this.grpSensorTypePV4.Name = "grpSensorTypePV4";
            this.grpSensorTypePV4.Size = new System.Drawing.Size(594, 589);
            this.grpSensorTypePV4.TabIndex = 0;
            this.grpSensorTypePV4.TabStop = false;
            this.grpSensorTypePV4.Text = "Sensor Type and PV";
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
            this.cmbConductivityUnit.TabIndex = 8;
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
            this.txtConcCurveName1.Location = new System.Drawing.Point(8, 105);
            this.txtConcCurveName1.MaxLength = 32767;
            this.txtConcCurveName1.MaxLimt = "";
            this.txtConcCurveName1.MinLimt = "";
            this.txtConcCurveName1.Multiline = false;
            this.txtConcCurveName1.Name = "txtConcCurveName1";
            this.txtConcCurveName1.ObjectNameDispVal = "";
            this.txtConcCurveName1.ObjectNameText = "MeasurementEc_concName";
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
            this.txtConcCurveName1.TabIndex = 7;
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
            // cmbMeasurementType4
            // 
            this.cmbMeasurementType4.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbMeasurementType4.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbMeasurementType4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbMeasurementType4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbMeasurementType4.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbMeasurementType4.CaptionLabel = "Measurement Type";
            this.cmbMeasurementType4.CaptionUnit = null;
            this.cmbMeasurementType4.ComboWidth = 188;
            this.cmbMeasurementType4.CycleTimeCombo = 0;
            this.cmbMeasurementType4.DataSource = null;
            this.cmbMeasurementType4.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbMeasurementType4.DropDownHeight = 106;
            this.cmbMeasurementType4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMeasurementType4.DropDownWidth = 100;
            this.cmbMeasurementType4.Editable = true;
            this.cmbMeasurementType4.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbMeasurementType4.FormatInfo = null;
            this.cmbMeasurementType4.FormattingEnabled = true;
            this.cmbMeasurementType4.IntegralHeight = true;
            this.cmbMeasurementType4.ItemHeight = 13;
            this.cmbMeasurementType4.LabelTextId = "MEASUREMENT_TYPE";
            this.cmbMeasurementType4.LeftCombo = 140;
            this.cmbMeasurementType4.LeftLabel = 0;
            this.cmbMeasurementType4.LeftUnit = 334;
            this.cmbMeasurementType4.Location = new System.Drawing.Point(8, 20);
            this.cmbMeasurementType4.MaxDropDownItems = 8;
            this.cmbMeasurementType4.MaxLength = 0;
            this.cmbMeasurementType4.Name = "cmbMeasurementType4";
            this.cmbMeasurementType4.ObjectNameCombo = "MeasurementEc_analyzerTypeEc";
            this.cmbMeasurementType4.ObjectNameUnit = "";
            this.cmbMeasurementType4.RegisterStatusCombo = false;
            this.cmbMeasurementType4.RegisterStatusUnit = false;
            this.cmbMeasurementType4.SelectedIndex = -1;
            this.cmbMeasurementType4.SelectedItem = null;
            this.cmbMeasurementType4.SelectedValue = null;
            this.cmbMeasurementType4.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cmbMeasurementType4.ShowIcon = true;
            this.cmbMeasurementType4.Size = new System.Drawing.Size(350, 21);
            this.cmbMeasurementType4.Sorted = false;
            this.cmbMeasurementType4.SuppressResize = true;
            this.cmbMeasurementType4.TabIndex = 0;
            this.cmbMeasurementType4.ToolTipIcon = null;
            this.cmbMeasurementType4.ToolTipText = "Primary Value type selection.PV measurement will be Conductivity or Concentratio" +
                "n based on selection.When PV is Concentration, Conductivity value is available a" +
                "s QV.";
            this.cmbMeasurementType4.UnitTextId = "";
            this.cmbMeasurementType4.VisibleLabel = true;
            this.cmbMeasurementType4.VisibleUnit = true;
            this.cmbMeasurementType4.WidthLabel = 110;
            this.cmbMeasurementType4.WidthUnit = 15;
            // 
            // cmbConcSolution2
            // 
            this.cmbConcSolution2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbConcSolution2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbConcSolution2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbConcSolution2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbConcSolution2.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbConcSolution2.CaptionLabel = "Conc. Solution";
            this.cmbConcSolution2.CaptionUnit = null;
            this.cmbConcSolution2.ComboWidth = 188;
            this.cmbConcSolution2.CycleTimeCombo = 0;
            this.cmbConcSolution2.DataSource = null;
            this.cmbConcSolution2.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbConcSolution2.DropDownHeight = 106;
            this.cmbConcSolution2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbConcSolution2.DropDownWidth = 100;
            this.cmbConcSolution2.Editable = true;
            this.cmbConcSolution2.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbConcSolution2.FormatInfo = null;
            this.cmbConcSolution2.FormattingEnabled = true;
            this.cmbConcSolution2.IntegralHeight = true;
            this.cmbConcSolution2.ItemHeight = 13;
            this.cmbConcSolution2.LabelTextId = "CONC_SOLUTION";
            this.cmbConcSolution2.LeftCombo = 140;
            this.cmbConcSolution2.LeftLabel = 0;
            this.cmbConcSolution2.LeftUnit = 334;
            this.cmbConcSolution2.Location = new System.Drawing.Point(8, 136);
            this.cmbConcSolution2.MaxDropDownItems = 8;
            this.cmbConcSolution2.MaxLength = 0;
            this.cmbConcSolution2.Name = "cmbConcSolution2";
            this.cmbConcSolution2.ObjectNameCombo = "MeasurementEc_concSolution";
            this.cmbConcSolution2.ObjectNameUnit = "";
            this.cmbConcSolution2.RegisterStatusCombo = false;
            this.cmbConcSolution2.RegisterStatusUnit = false;
            this.cmbConcSolution2.SelectedIndex = -1;
            this.cmbConcSolution2.SelectedItem = null;
            this.cmbConcSolution2.SelectedValue = null;
            this.cmbConcSolution2.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cmbConcSolution2.ShowIcon = true;
            this.cmbConcSolution2.Size = new System.Drawing.Size(350, 21);
            this.cmbConcSolution2.Sorted = false;
            this.cmbConcSolution2.SuppressResize = true;
            this.cmbConcSolution2.TabIndex = 1;
            this.cmbConcSolution2.ToolTipIcon = null;
            this.cmbConcSolution2.ToolTipText = "Defines the solute algorithm used for Concentration configuration";
            this.cmbConcSolution2.UnitTextId = "";
            this.cmbConcSolution2.VisibleLabel = true;
            this.cmbConcSolution2.VisibleUnit = true;
            this.cmbConcSolution2.WidthLabel = 110;
            this.cmbConcSolution2.WidthUnit = 15;
            // 
            // cmbConcUnit3
            // 
            this.cmbConcUnit3.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbConcUnit3.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbConcUnit3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbConcUnit3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbConcUnit3.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbConcUnit3.CaptionLabel = "Conc. Unit";
            this.cmbConcUnit3.CaptionUnit = null;
            this.cmbConcUnit3.ComboWidth = 188;
            this.cmbConcUnit3.CycleTimeCombo = 0;
            this.cmbConcUnit3.DataSource = null;
            this.cmbConcUnit3.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbConcUnit3.DropDownHeight = 106;
            this.cmbConcUnit3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbConcUnit3.DropDownWidth = 100;
            this.cmbConcUnit3.Editable = true;
            this.cmbConcUnit3.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbConcUnit3.FormatInfo = null;
            this.cmbConcUnit3.FormattingEnabled = true;
            this.cmbConcUnit3.IntegralHeight = true;
            this.cmbConcUnit3.ItemHeight = 13;
            this.cmbConcUnit3.LabelTextId = "CONC_UNIT";
            this.cmbConcUnit3.LeftCombo = 140;
            this.cmbConcUnit3.LeftLabel = 0;
            this.cmbConcUnit3.LeftUnit = 334;
            this.cmbConcUnit3.Location = new System.Drawing.Point(8, 78);
            this.cmbConcUnit3.MaxDropDownItems = 8;
            this.cmbConcUnit3.MaxLength = 0;
            this.cmbConcUnit3.Name = "cmbConcUnit3";
            this.cmbConcUnit3.ObjectNameCombo = "MVMeasurement_deviceVariable0_UnitCode";
            this.cmbConcUnit3.ObjectNameUnit = "";
            this.cmbConcUnit3.RegisterStatusCombo = false;
            this.cmbConcUnit3.RegisterStatusUnit = false;
            this.cmbConcUnit3.SelectedIndex = -1;
            this.cmbConcUnit3.SelectedItem = null;
            this.cmbConcUnit3.SelectedValue = null;
            this.cmbConcUnit3.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cmbConcUnit3.ShowIcon = true;
            this.cmbConcUnit3.Size = new System.Drawing.Size(350, 21);
            this.cmbConcUnit3.Sorted = false;
            this.cmbConcUnit3.SuppressResize = true;
            this.cmbConcUnit3.TabIndex = 2;
            this.cmbConcUnit3.ToolTipIcon = null;
            this.cmbConcUnit3.ToolTipText = "Selects the concentration unit.";
            this.cmbConcUnit3.UnitTextId = "";
            this.cmbConcUnit3.VisibleLabel = true;
            this.cmbConcUnit3.VisibleUnit = true;
            this.cmbConcUnit3.WidthLabel = 110;
            this.cmbConcUnit3.WidthUnit = 15;
            // 
            // cmbSensorGroup1
            // 
            this.cmbSensorGroup1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbSensorGroup1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbSensorGroup1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbSensorGroup1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbSensorGroup1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbSensorGroup1.CaptionLabel = "Sensor Group";
            this.cmbSensorGroup1.CaptionUnit = null;
            this.cmbSensorGroup1.ComboWidth = 188;
            this.cmbSensorGroup1.CycleTimeCombo = 0;
            this.cmbSensorGroup1.DataSource = null;
            this.cmbSensorGroup1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbSensorGroup1.DropDownHeight = 106;
            this.cmbSensorGroup1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSensorGroup1.DropDownWidth = 100;
            this.cmbSensorGroup1.Editable = true;
            this.cmbSensorGroup1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbSensorGroup1.FormatInfo = null;
            this.cmbSensorGroup1.FormattingEnabled = true;
            this.cmbSensorGroup1.IntegralHeight = true;
            this.cmbSensorGroup1.ItemHeight = 13;
            this.cmbSensorGroup1.LabelTextId = "SENSOR_GROUP";
            this.cmbSensorGroup1.LeftCombo = 140;
            this.cmbSensorGroup1.LeftLabel = 0;
            this.cmbSensorGroup1.LeftUnit = 334;
            this.cmbSensorGroup1.Location = new System.Drawing.Point(8, 49);
            this.cmbSensorGroup1.MaxDropDownItems = 8;
            this.cmbSensorGroup1.MaxLength = 0;
            this.cmbSensorGroup1.Name = "cmbSensorGroup1";
            this.cmbSensorGroup1.ObjectNameCombo = "MeasurementEc_sensorGroup";
            this.cmbSensorGroup1.ObjectNameUnit = "";
            this.cmbSensorGroup1.RegisterStatusCombo = false;
            this.cmbSensorGroup1.RegisterStatusUnit = false;
            this.cmbSensorGroup1.SelectedIndex = -1;
            this.cmbSensorGroup1.SelectedItem = null;
            this.cmbSensorGroup1.SelectedValue = null;
            this.cmbSensorGroup1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cmbSensorGroup1.ShowIcon = true;
            this.cmbSensorGroup1.Size = new System.Drawing.Size(350, 21);
            this.cmbSensorGroup1.Sorted = false;
            this.cmbSensorGroup1.SuppressResize = true;
            this.cmbSensorGroup1.TabIndex = 4;
            this.cmbSensorGroup1.ToolTipIcon = null;
            this.cmbSensorGroup1.ToolTipText = "Selects the sensor group used for measurement.";
            this.cmbSensorGroup1.UnitTextId = "";
            this.cmbSensorGroup1.VisibleLabel = true;
            this.cmbSensorGroup1.VisibleUnit = true;
            this.cmbSensorGroup1.WidthLabel = 110;
            this.cmbSensorGroup1.WidthUnit = 15;
            // 
            // userCurveUserDefTCCurve3
            // 
            this.userCurveUserDefTCCurve3.CurveMode = DRAVEVIO.DTM500.Library.EnumCurveMode.Normal;
            this.userCurveUserDefTCCurve3.CurveReadyForDownload = true;
            this.userCurveUserDefTCCurve3.EnableReadCmdItem = false;
            this.userCurveUserDefTCCurve3.EnableWriteCmdItem = false;
            this.userCurveUserDefTCCurve3.FreeCurveStartupMode = DRAVEVIO.DTM500.Library.EnumFreeCurveStartupMode.Default;
            this.userCurveUserDefTCCurve3.HelpContextID = 0;
            this.userCurveUserDefTCCurve3.Location = new System.Drawing.Point(8, 165);
            this.userCurveUserDefTCCurve3.MaxNoOfRows = 6;
            this.userCurveUserDefTCCurve3.MaxNoOfRowsNeeded = true;
            this.userCurveUserDefTCCurve3.Name = "userCurveUserDefTCCurve3";
            this.userCurveUserDefTCCurve3.ObjectNameFixedCurves = "";
            this.userCurveUserDefTCCurve3.ObjectNamePointCount = "MeasurementEc_concUsrDefTableCount";
            this.userCurveUserDefTCCurve3.ObjectNameX = "MeasurementEc_concUsrDefTableX";
            this.userCurveUserDefTCCurve3.ObjectNameY = "MeasurementEc_concUsrDefTableY";
            this.userCurveUserDefTCCurve3.Size = new System.Drawing.Size(575, 390);
            this.userCurveUserDefTCCurve3.TabIndex = 5;
            this.userCurveUserDefTCCurve3.UserCurveCaptionID = "User Defined EC Curve";
            this.userCurveUserDefTCCurve3.VisibleReadWriteCmdItems = false;
            this.userCurveUserDefTCCurve3.X_AxisTitle = "Conductivity";
            this.userCurveUserDefTCCurve3.X_DuplicatesAllowed = false;
            this.userCurveUserDefTCCurve3.X_MaxValue = 10000000F;
            this.userCurveUserDefTCCurve3.X_MinValue = -10000000F;
            this.userCurveUserDefTCCurve3.Y_AxisTitle = "Concentration";
            this.userCurveUserDefTCCurve3.Y_CurveBehaviour = DRAVEVIO.DTM500.Library.EnumCurveBehaviour.FourQuadrant;
            this.userCurveUserDefTCCurve3.Y_MaxValue = 10000000F;
            this.userCurveUserDefTCCurve3.Y_MinValue = -10000000F;
            this.userCurveUserDefTCCurve3.OnImportAndLoadfromDB += new System.EventHandler(this.userCurveUserDefTCCurve3_OnImportAndLoadfromDB);
            this.userCurveUserDefTCCurve3.MouseHover += new System.EventHandler(this.userCurveUserDefTCCurve3_MouseHover);
            // 
            // grpTemperatureSensorCompensation5
            // 
            this.grpTemperatureSensorCompensation5.Controls.Add(this.usrCurveAutoTc);
            this.grpTemperatureSensorCompensation5.Controls.Add(this.cmbTemperatureUnit3);
            this.grpTemperatureSensorCompensation5.Controls.Add(this.cmbTempCompType4);
            this.grpTemperatureSensorCompensation5.Controls.Add(this.txtManualTemp2);
            this.grpTemperatureSensorCompensation5.Controls.Add(this.cmbAutoTCOption3);
            this.grpTemperatureSensorCompensation5.Controls.Add(this.txtTCCoeff2);
            this.grpTemperatureSensorCompensation5.Controls.Add(this.txtReferenceTemp3);
            this.grpTemperatureSensorCompensation5.Controls.Add(this.cmbTempSensorType4);
            this.grpTemperatureSensorCompensation5.Controls.Add(this.cmbTCTypeDetected4);
            this.grpTemperatureSensorCompensation5.Controls.Add(this.btnDetectTCType4);
            this.grpTemperatureSensorCompensation5.Location = new System.Drawing.Point(616, 21);
            this.grpTemperatureSensorCompensation5.Name = "grpTemperatureSensorCompensation5";
            this.grpTemperatureSensorCompensation5.Size = new System.Drawing.Size(955, 511);
            this.grpTemperatureSensorCompensation5.TabIndex = 1;
            this.grpTemperatureSensorCompensation5.TabStop = false;
            this.grpTemperatureSensorCompensation5.Text = "Temperature Sensor / Compensation";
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
            this.usrCurveAutoTc.ObjectNamePointCount = "MeasurementEc_AutoTcUsrDefTableCount";
            this.usrCurveAutoTc.ObjectNameX = "MeasurementEc_tempAutoUsrDefXCopy";
            this.usrCurveAutoTc.ObjectNameY = "MeasurementEc_tempAutoUsrDefY";
            this.usrCurveAutoTc.Size = new System.Drawing.Size(575, 390);
            this.usrCurveAutoTc.TabIndex = 9;
            this.usrCurveAutoTc.UserCurveCaptionID = "USERDEFTCCURVE";
            this.usrCurveAutoTc.VisibleReadWriteCmdItems = false;
            this.usrCurveAutoTc.X_AxisTitle = "";
            this.usrCurveAutoTc.X_DuplicatesAllowed = false;
            this.usrCurveAutoTc.X_MaxValue = 10000000F;
            this.usrCurveAutoTc.X_MinValue = -10000000F;
            this.usrCurveAutoTc.Y_AxisTitle = "";
            this.usrCurveAutoTc.Y_CurveBehaviour = DRAVEVIO.DTM500.Library.EnumCurveBehaviour.PolarityLock;
            this.usrCurveAutoTc.Y_MaxValue = 10000000F;
            this.usrCurveAutoTc.Y_MinValue = -10000000F;
            this.usrCurveAutoTc.OnImportAndLoadfromDB += new System.EventHandler(this.usrCurveAutoTc_OnImportAndLoadfromDB);
            this.usrCurveAutoTc.MouseHover += new System.EventHandler(this.usrCurveAutoTc_MouseHover);
            // 
            // cmbTemperatureUnit3
            // 
            this.cmbTemperatureUnit3.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbTemperatureUnit3.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbTemperatureUnit3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbTemperatureUnit3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbTemperatureUnit3.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbTemperatureUnit3.CaptionLabel = "Temperature Unit";
            this.cmbTemperatureUnit3.CaptionUnit = null;
            this.cmbTemperatureUnit3.ComboWidth = 188;
            this.cmbTemperatureUnit3.CycleTimeCombo = 0;
            this.cmbTemperatureUnit3.DataSource = null;
            this.cmbTemperatureUnit3.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbTemperatureUnit3.DropDownHeight = 106;
            this.cmbTemperatureUnit3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTemperatureUnit3.DropDownWidth = 100;
            this.cmbTemperatureUnit3.Editable = true;
            this.cmbTemperatureUnit3.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbTemperatureUnit3.FormatInfo = null;
            this.cmbTemperatureUnit3.FormattingEnabled = true;
            this.cmbTemperatureUnit3.IntegralHeight = true;
            this.cmbTemperatureUnit3.ItemHeight = 13;
            this.cmbTemperatureUnit3.LabelTextId = "TEMPERATURE_UNIT";
            this.cmbTemperatureUnit3.LeftCombo = 140;
            this.cmbTemperatureUnit3.LeftLabel = 0;
            this.cmbTemperatureUnit3.LeftUnit = 334;
            this.cmbTemperatureUnit3.Location = new System.Drawing.Point(8, 20);
            this.cmbTemperatureUnit3.MaxDropDownItems = 8;
            this.cmbTemperatureUnit3.MaxLength = 0;
            this.cmbTemperatureUnit3.Name = "cmbTemperatureUnit3";
            this.cmbTemperatureUnit3.ObjectNameCombo = "MVMeasurement_deviceVariable1_UnitCode";
            this.cmbTemperatureUnit3.ObjectNameUnit = "";
            this.cmbTemperatureUnit3.RegisterStatusCombo = false;
            this.cmbTemperatureUnit3.RegisterStatusUnit = false;
            this.cmbTemperatureUnit3.SelectedIndex = -1;
            this.cmbTemperatureUnit3.SelectedItem = null;
            this.cmbTemperatureUnit3.SelectedValue = null;
            this.cmbTemperatureUnit3.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cmbTemperatureUnit3.ShowIcon = true;
            this.cmbTemperatureUnit3.Size = new System.Drawing.Size(350, 21);
            this.cmbTemperatureUnit3.Sorted = false;
            this.cmbTemperatureUnit3.SuppressResize = true;
            this.cmbTemperatureUnit3.TabIndex = 0;
            this.cmbTemperatureUnit3.ToolTipIcon = null;
            this.cmbTemperatureUnit3.ToolTipText = "Sets the temperature unit (°C or °F) applied to all transmitter temperature para" +
                "meters and values.";
            this.cmbTemperatureUnit3.UnitTextId = "";
            this.cmbTemperatureUnit3.VisibleLabel = true;
            this.cmbTemperatureUnit3.VisibleUnit = true;
            this.cmbTemperatureUnit3.WidthLabel = 110;
            this.cmbTemperatureUnit3.WidthUnit = 15;
            // 
            // cmbTempCompType4
            // 
            this.cmbTempCompType4.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbTempCompType4.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbTempCompType4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbTempCompType4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbTempCompType4.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbTempCompType4.CaptionLabel = "Temp. Comp. Type";
            this.cmbTempCompType4.CaptionUnit = null;
            this.cmbTempCompType4.ComboWidth = 188;
            this.cmbTempCompType4.CycleTimeCombo = 0;
            this.cmbTempCompType4.DataSource = null;
            this.cmbTempCompType4.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbTempCompType4.DropDownHeight = 106;
            this.cmbTempCompType4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTempCompType4.DropDownWidth = 100;
            this.cmbTempCompType4.Editable = true;
            this.cmbTempCompType4.Enabled = false;
            this.cmbTempCompType4.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbTempCompType4.FormatInfo = null;
            this.cmbTempCompType4.FormattingEnabled = true;
            this.cmbTempCompType4.IntegralHeight = true;
            this.cmbTempCompType4.ItemHeight = 13;
            this.cmbTempCompType4.LabelTextId = "TEMP_COMP_TYPE";
            this.cmbTempCompType4.LeftCombo = 140;
            this.cmbTempCompType4.LeftLabel = 0;
            this.cmbTempCompType4.LeftUnit = 334;
            this.cmbTempCompType4.Location = new System.Drawing.Point(8, 49);
            this.cmbTempCompType4.MaxDropDownItems = 8;
            this.cmbTempCompType4.MaxLength = 0;
            this.cmbTempCompType4.Name = "cmbTempCompType4";
            this.cmbTempCompType4.ObjectNameCombo = "MVMeasurement_tempCompType";
            this.cmbTempCompType4.ObjectNameUnit = "";
            this.cmbTempCompType4.RegisterStatusCombo = false;
            this.cmbTempCompType4.RegisterStatusUnit = false;
            this.cmbTempCompType4.SelectedIndex = -1;
            this.cmbTempCompType4.SelectedItem = null;
            this.cmbTempCompType4.SelectedValue = null;
            this.cmbTempCompType4.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cmbTempCompType4.ShowIcon = true;
            this.cmbTempCompType4.Size = new System.Drawing.Size(350, 21);
            this.cmbTempCompType4.Sorted = false;
            this.cmbTempCompType4.SuppressResize = true;
            this.cmbTempCompType4.TabIndex = 1;
            this.cmbTempCompType4.ToolTipIcon = null;
            this.cmbTempCompType4.ToolTipText = "Determines the type of Temperature Compensation algorithm applied to the Primary" +
                " Value.";
            this.cmbTempCompType4.UnitTextId = "";
            this.cmbTempCompType4.VisibleLabel = true;
            this.cmbTempCompType4.VisibleUnit = true;
            this.cmbTempCompType4.WidthLabel = 110;
            this.cmbTempCompType4.WidthUnit = 15;
            // 
            // txtManualTemp2
            // 
            this.txtManualTemp2.AcceptsReturn = false;
            this.txtManualTemp2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtManualTemp2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtManualTemp2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtManualTemp2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtManualTemp2.AutoSize = true;
            this.txtManualTemp2.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtManualTemp2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtManualTemp2.CaptionLabel = "Manual Temp.";
            this.txtManualTemp2.CaptionUnit = "";
            this.txtManualTemp2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtManualTemp2.CycleTimeText = ((short)(0));
            this.txtManualTemp2.CycleTimeUnit = ((short)(0));
            this.txtManualTemp2.HideSelection = true;
            this.txtManualTemp2.LabelTextId = "MANUAL_TEMP";
            this.txtManualTemp2.LeftLabel = 0;
            this.txtManualTemp2.LeftText = 140;
            this.txtManualTemp2.LeftUnit = 296;
            this.txtManualTemp2.Lines = new string[0];
            this.txtManualTemp2.Location = new System.Drawing.Point(8, 78);
            this.txtManualTemp2.MaxLength = 32767;
            this.txtManualTemp2.MaxLimt = "";
            this.txtManualTemp2.MinLimt = "";
            this.txtManualTemp2.Multiline = false;
            this.txtManualTemp2.Name = "txtManualTemp2";
            this.txtManualTemp2.ObjectNameDispVal = "";
            this.txtManualTemp2.ObjectNameText = "MVMeasurement_manualTemp";
            this.txtManualTemp2.ObjectNameUnit = "MVMeasurement_deviceVariable1_UnitCode";
            this.txtManualTemp2.PasswordChar = '\0';
            this.txtManualTemp2.ReadOnly = false;
            this.txtManualTemp2.RegisterStatusText = false;
            this.txtManualTemp2.RegisterStatusUnit = false;
            this.txtManualTemp2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtManualTemp2.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtManualTemp2.SetPrecision = 2;
            this.txtManualTemp2.ShowIcon = true;
            this.txtManualTemp2.Size = new System.Drawing.Size(333, 20);
            this.txtManualTemp2.SuppressResize = true;
            this.txtManualTemp2.TabIndex = 2;
            this.txtManualTemp2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtManualTemp2.TextWidth = 150;
            this.txtManualTemp2.ToolTipIcon = null;
            this.txtManualTemp2.ToolTipText = "Sets the value of parameter that is used for temperature compensation during Man" +
                "ual temperature compensation mode.";
            this.txtManualTemp2.UnitTextId = "";
            this.txtManualTemp2.UseSystemPasswordChar = false;
            this.txtManualTemp2.VisibleLabel = true;
            this.txtManualTemp2.VisibleUnit = true;
            this.txtManualTemp2.WidthLabel = 110;
            this.txtManualTemp2.WidthUnit = 35;
            this.txtManualTemp2.WordWrap = true;
            // 
            // cmbAutoTCOption3
            // 
            this.cmbAutoTCOption3.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbAutoTCOption3.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbAutoTCOption3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbAutoTCOption3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbAutoTCOption3.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbAutoTCOption3.CaptionLabel = "Auto TC Option";
            this.cmbAutoTCOption3.CaptionUnit = null;
            this.cmbAutoTCOption3.ComboWidth = 188;
            this.cmbAutoTCOption3.CycleTimeCombo = 0;
            this.cmbAutoTCOption3.DataSource = null;
            this.cmbAutoTCOption3.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbAutoTCOption3.DropDownHeight = 106;
            this.cmbAutoTCOption3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAutoTCOption3.DropDownWidth = 100;
            this.cmbAutoTCOption3.Editable = true;
            this.cmbAutoTCOption3.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbAutoTCOption3.FormatInfo = null;
            this.cmbAutoTCOption3.FormattingEnabled = true;
            this.cmbAutoTCOption3.IntegralHeight = true;
            this.cmbAutoTCOption3.ItemHeight = 13;
            this.cmbAutoTCOption3.LabelTextId = "AUTO_TC_OPTION";
            this.cmbAutoTCOption3.LeftCombo = 140;
            this.cmbAutoTCOption3.LeftLabel = 0;
            this.cmbAutoTCOption3.LeftUnit = 334;
            this.cmbAutoTCOption3.Location = new System.Drawing.Point(8, 107);
            this.cmbAutoTCOption3.MaxDropDownItems = 8;
            this.cmbAutoTCOption3.MaxLength = 0;
            this.cmbAutoTCOption3.Name = "cmbAutoTCOption3";
            this.cmbAutoTCOption3.ObjectNameCombo = "MeasurementEc_tempAutoTCOption";
            this.cmbAutoTCOption3.ObjectNameUnit = "";
            this.cmbAutoTCOption3.RegisterStatusCombo = false;
            this.cmbAutoTCOption3.RegisterStatusUnit = false;
            this.cmbAutoTCOption3.SelectedIndex = -1;
            this.cmbAutoTCOption3.SelectedItem = null;
            this.cmbAutoTCOption3.SelectedValue = null;
            this.cmbAutoTCOption3.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cmbAutoTCOption3.ShowIcon = true;
            this.cmbAutoTCOption3.Size = new System.Drawing.Size(350, 21);
            this.cmbAutoTCOption3.Sorted = false;
            this.cmbAutoTCOption3.SuppressResize = true;
            this.cmbAutoTCOption3.TabIndex = 3;
            this.cmbAutoTCOption3.ToolTipIcon = null;
            this.cmbAutoTCOption3.ToolTipText = "Determines the algorithm that adjusts for the temperature effect of a solute.";
            this.cmbAutoTCOption3.UnitTextId = "";
            this.cmbAutoTCOption3.VisibleLabel = true;
            this.cmbAutoTCOption3.VisibleUnit = true;
            this.cmbAutoTCOption3.WidthLabel = 110;
            this.cmbAutoTCOption3.WidthUnit = 15;
            // 
            // txtTCCoeff2
            // 
            this.txtTCCoeff2.AcceptsReturn = false;
            this.txtTCCoeff2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTCCoeff2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTCCoeff2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtTCCoeff2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtTCCoeff2.AutoSize = true;
            this.txtTCCoeff2.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtTCCoeff2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTCCoeff2.CaptionLabel = "TC Coeff";
            this.txtTCCoeff2.CaptionUnit = "% /°C";
            this.txtTCCoeff2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtTCCoeff2.CycleTimeText = ((short)(0));
            this.txtTCCoeff2.CycleTimeUnit = ((short)(0));
            this.txtTCCoeff2.HideSelection = true;
            this.txtTCCoeff2.LabelTextId = "TC_COEFF";
            this.txtTCCoeff2.LeftLabel = 0;
            this.txtTCCoeff2.LeftText = 140;
            this.txtTCCoeff2.LeftUnit = 296;
            this.txtTCCoeff2.Lines = new string[0];
            this.txtTCCoeff2.Location = new System.Drawing.Point(8, 136);
            this.txtTCCoeff2.MaxLength = 32767;
            this.txtTCCoeff2.MaxLimt = "";
            this.txtTCCoeff2.MinLimt = "";
            this.txtTCCoeff2.Multiline = false;
            this.txtTCCoeff2.Name = "txtTCCoeff2";
            this.txtTCCoeff2.ObjectNameDispVal = "";
            this.txtTCCoeff2.ObjectNameText = "MeasurementEc_tempAutoTCCoeff";
            this.txtTCCoeff2.ObjectNameUnit = "";
            this.txtTCCoeff2.PasswordChar = '\0';
            this.txtTCCoeff2.ReadOnly = false;
            this.txtTCCoeff2.RegisterStatusText = false;
            this.txtTCCoeff2.RegisterStatusUnit = false;
            this.txtTCCoeff2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTCCoeff2.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtTCCoeff2.SetPrecision = -1;
            this.txtTCCoeff2.ShowIcon = true;
            this.txtTCCoeff2.Size = new System.Drawing.Size(333, 20);
            this.txtTCCoeff2.SuppressResize = true;
            this.txtTCCoeff2.TabIndex = 4;
            this.txtTCCoeff2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtTCCoeff2.TextWidth = 150;
            this.txtTCCoeff2.ToolTipIcon = null;
            this.txtTCCoeff2.ToolTipText = "Temperature auto TC coefficient";
            this.txtTCCoeff2.UnitTextId = "";
            this.txtTCCoeff2.UseSystemPasswordChar = false;
            this.txtTCCoeff2.VisibleLabel = true;
            this.txtTCCoeff2.VisibleUnit = true;
            this.txtTCCoeff2.WidthLabel = 110;
            this.txtTCCoeff2.WidthUnit = 35;
            this.txtTCCoeff2.WordWrap = true;
            // 
            // txtReferenceTemp3
            // 
            this.txtReferenceTemp3.AcceptsReturn = false;
            this.txtReferenceTemp3.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtReferenceTemp3.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtReferenceTemp3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtReferenceTemp3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtReferenceTemp3.AutoSize = true;
            this.txtReferenceTemp3.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtReferenceTemp3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtReferenceTemp3.CaptionLabel = "Reference Temp.";
            this.txtReferenceTemp3.CaptionUnit = "";
            this.txtReferenceTemp3.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtReferenceTemp3.CycleTimeText = ((short)(0));
            this.txtReferenceTemp3.CycleTimeUnit = ((short)(0));
            this.txtReferenceTemp3.HideSelection = true;
            this.txtReferenceTemp3.LabelTextId = "REFERENCE_TEMP";
            this.txtReferenceTemp3.LeftLabel = 0;
            this.txtReferenceTemp3.LeftText = 140;
            this.txtReferenceTemp3.LeftUnit = 296;
            this.txtReferenceTemp3.Lines = new string[0];
            this.txtReferenceTemp3.Location = new System.Drawing.Point(8, 165);
            this.txtReferenceTemp3.MaxLength = 32767;
            this.txtReferenceTemp3.MaxLimt = "";
            this.txtReferenceTemp3.MinLimt = "";
            this.txtReferenceTemp3.Multiline = false;
            this.txtReferenceTemp3.Name = "txtReferenceTemp3";
            this.txtReferenceTemp3.ObjectNameDispVal = "";
            this.txtReferenceTemp3.ObjectNameText = "MVMeasurement_refTemp";
            this.txtReferenceTemp3.ObjectNameUnit = "MVMeasurement_deviceVariable1_UnitCode";
            this.txtReferenceTemp3.PasswordChar = '\0';
            this.txtReferenceTemp3.ReadOnly = false;
            this.txtReferenceTemp3.RegisterStatusText = false;
            this.txtReferenceTemp3.RegisterStatusUnit = false;
            this.txtReferenceTemp3.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtReferenceTemp3.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtReferenceTemp3.SetPrecision = 2;
            this.txtReferenceTemp3.ShowIcon = true;
            this.txtReferenceTemp3.Size = new System.Drawing.Size(333, 20);
            this.txtReferenceTemp3.SuppressResize = true;
            this.txtReferenceTemp3.TabIndex = 5;
            this.txtReferenceTemp3.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtReferenceTemp3.TextWidth = 150;
            this.txtReferenceTemp3.ToolTipIcon = null;
            this.txtReferenceTemp3.ToolTipText = "Variable reference temperature - this provides the ability to use any temp as the" +
                " reference temp used to determine the temp-compensated PV.";
            this.txtReferenceTemp3.UnitTextId = "";
            this.txtReferenceTemp3.UseSystemPasswordChar = false;
            this.txtReferenceTemp3.VisibleLabel = true;
            this.txtReferenceTemp3.VisibleUnit = true;
            this.txtReferenceTemp3.WidthLabel = 110;
            this.txtReferenceTemp3.WidthUnit = 35;
            this.txtReferenceTemp3.WordWrap = true;
            // 
            // cmbTempSensorType4
            // 
            this.cmbTempSensorType4.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbTempSensorType4.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbTempSensorType4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbTempSensorType4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbTempSensorType4.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbTempSensorType4.CaptionLabel = "Temp. Sensor Type";
            this.cmbTempSensorType4.CaptionUnit = null;
            this.cmbTempSensorType4.ComboWidth = 188;
            this.cmbTempSensorType4.CycleTimeCombo = 0;
            this.cmbTempSensorType4.DataSource = null;
            this.cmbTempSensorType4.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbTempSensorType4.DropDownHeight = 106;
            this.cmbTempSensorType4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTempSensorType4.DropDownWidth = 100;
            this.cmbTempSensorType4.Editable = true;
            this.cmbTempSensorType4.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbTempSensorType4.FormatInfo = null;
            this.cmbTempSensorType4.FormattingEnabled = true;
            this.cmbTempSensorType4.IntegralHeight = true;
            this.cmbTempSensorType4.ItemHeight = 13;
            this.cmbTempSensorType4.LabelTextId = "TEMP_SENSOR_TYPE";
            this.cmbTempSensorType4.LeftCombo = 140;
            this.cmbTempSensorType4.LeftLabel = 0;
            this.cmbTempSensorType4.LeftUnit = 334;
            this.cmbTempSensorType4.Location = new System.Drawing.Point(8, 194);
            this.cmbTempSensorType4.MaxDropDownItems = 8;
            this.cmbTempSensorType4.MaxLength = 0;
            this.cmbTempSensorType4.Name = "cmbTempSensorType4";
            this.cmbTempSensorType4.ObjectNameCombo = "MVMeasurement_tempSensor";
            this.cmbTempSensorType4.ObjectNameUnit = "";
            this.cmbTempSensorType4.RegisterStatusCombo = false;
            this.cmbTempSensorType4.RegisterStatusUnit = false;
            this.cmbTempSensorType4.SelectedIndex = -1;
            this.cmbTempSensorType4.SelectedItem = null;
            this.cmbTempSensorType4.SelectedValue = null;
            this.cmbTempSensorType4.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cmbTempSensorType4.ShowIcon = true;
            this.cmbTempSensorType4.Size = new System.Drawing.Size(350, 21);
            this.cmbTempSensorType4.Sorted = false;
            this.cmbTempSensorType4.SuppressResize = true;
            this.cmbTempSensorType4.TabIndex = 6;
            this.cmbTempSensorType4.ToolTipIcon = null;
            this.cmbTempSensorType4.ToolTipText = "Indicates the type of integral temperature sensor detected.";
            this.cmbTempSensorType4.UnitTextId = "";
            this.cmbTempSensorType4.VisibleLabel = true;
            this.cmbTempSensorType4.VisibleUnit = true;
            this.cmbTempSensorType4.WidthLabel = 110;
            this.cmbTempSensorType4.WidthUnit = 15;
            // 
            // cmbTCTypeDetected4
            // 
            this.cmbTCTypeDetected4.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbTCTypeDetected4.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbTCTypeDetected4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbTCTypeDetected4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbTCTypeDetected4.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbTCTypeDetected4.CaptionLabel = "TC Type Detected";
            this.cmbTCTypeDetected4.CaptionUnit = null;
            this.cmbTCTypeDetected4.ComboWidth = 188;
            this.cmbTCTypeDetected4.CycleTimeCombo = 0;
            this.cmbTCTypeDetected4.DataSource = null;
            this.cmbTCTypeDetected4.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbTCTypeDetected4.DropDownHeight = 106;
            this.cmbTCTypeDetected4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTCTypeDetected4.DropDownWidth = 100;
            this.cmbTCTypeDetected4.Editable = true;
            this.cmbTCTypeDetected4.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbTCTypeDetected4.FormatInfo = null;
            this.cmbTCTypeDetected4.FormattingEnabled = true;
            this.cmbTCTypeDetected4.IntegralHeight = true;
            this.cmbTCTypeDetected4.ItemHeight = 13;
            this.cmbTCTypeDetected4.LabelTextId = "TC_TYPE_DETECTED";
            this.cmbTCTypeDetected4.LeftCombo = 140;
            this.cmbTCTypeDetected4.LeftLabel = 0;
            this.cmbTCTypeDetected4.LeftUnit = 334;
            this.cmbTCTypeDetected4.Location = new System.Drawing.Point(8, 223);
            this.cmbTCTypeDetected4.MaxDropDownItems = 8;
            this.cmbTCTypeDetected4.MaxLength = 0;
            this.cmbTCTypeDetected4.Name = "cmbTCTypeDetected4";
            this.cmbTCTypeDetected4.ObjectNameCombo = "MeasurementEc_TempSensorARStatus";
            this.cmbTCTypeDetected4.ObjectNameUnit = "";
            this.cmbTCTypeDetected4.RegisterStatusCombo = false;
            this.cmbTCTypeDetected4.RegisterStatusUnit = false;
            this.cmbTCTypeDetected4.SelectedIndex = -1;
            this.cmbTCTypeDetected4.SelectedItem = null;
            this.cmbTCTypeDetected4.SelectedValue = null;
            this.cmbTCTypeDetected4.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cmbTCTypeDetected4.ShowIcon = true;
            this.cmbTCTypeDetected4.Size = new System.Drawing.Size(350, 21);
            this.cmbTCTypeDetected4.Sorted = false;
            this.cmbTCTypeDetected4.SuppressResize = true;
            this.cmbTCTypeDetected4.TabIndex = 7;
            this.cmbTCTypeDetected4.ToolTipIcon = null;
            this.cmbTCTypeDetected4.ToolTipText = "Indicates if a temperature sensor is detected or not.";
            this.cmbTCTypeDetected4.UnitTextId = "";
            this.cmbTCTypeDetected4.VisibleLabel = true;
            this.cmbTCTypeDetected4.VisibleUnit = true;
            this.cmbTCTypeDetected4.WidthLabel = 110;
            this.cmbTCTypeDetected4.WidthUnit = 15;
            // 
            // btnDetectTCType4
            // 
            this.btnDetectTCType4.Location = new System.Drawing.Point(239, 268);
            this.btnDetectTCType4.Name = "btnDetectTCType4";
            this.btnDetectTCType4.Size = new System.Drawing.Size(100, 20);
            this.btnDetectTCType4.TabIndex = 8;
            this.btnDetectTCType4.Text = "Detect TC Type";
            this.btnDetectTCType4.Click += new System.EventHandler(this.btnDetectTCType4_Click);
            this.btnDetectTCType4.MouseHover += new System.EventHandler(this.btnDetectTCType4_MouseHover);
            // 
            // SensorSetupEC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.grpSensorTypePV4);
            this.Controls.Add(this.grpTemperatureSensorCompensation5);
            this.Name = "SensorSetupEC";
            this.Size = new System.Drawing.Size(695, 291);
            this.Tag = "Sensor Setup EC";
            this.grpSensorTypePV4.ResumeLayout(false);
            this.grpSensorTypePV4.PerformLayout();
            this.grpTemperatureSensorCompensation5.ResumeLayout(false);
            this.grpTemperatureSensorCompensation5.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpSensorTypePV4;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbMeasurementType4;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbConcSolution2;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbConcUnit3;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbSensorGroup1;
        private DRAVEVIO.DTM500.Library.DTGUserCurveNew userCurveUserDefTCCurve3;
        private System.Windows.Forms.GroupBox grpTemperatureSensorCompensation5;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbTemperatureUnit3;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbTempCompType4;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtManualTemp2;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbAutoTCOption3;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtTCCoeff2;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtReferenceTemp3;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbTempSensorType4;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbTCTypeDetected4;
        private System.Windows.Forms.Button btnDetectTCType4;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtConcCurveName1;
        private DRAVEVIO.DTM500.Library.DTGUserCurveNew usrCurveAutoTc;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbConductivityUnit;
    }
}
