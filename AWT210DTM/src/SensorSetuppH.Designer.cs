using DRAVEVIO.DTM500.Library;

namespace AWT210DTM
{
    partial class SensorSetuppH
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SensorSetuppH));
            this.grpTemperatureSensorCompensation2 = new System.Windows.Forms.GroupBox();
            this.cmdTempCompTypeAuto = new DTGLblCmbUnit();
            this.cmbTempUnit1 = new DTGLblCmbUnit();
            this.cmbTempCompType1 = new DTGLblCmbUnit();
            this.txtManualTemp1 = new DTGLabelTextUnit();
            this.txtpHSolnCoeff1 = new DTGLabelTextUnit();
            this.txtmVSolnCoeff1 = new DTGLabelTextUnit();
            this.cmbTempSensorType1 = new DTGLblCmbUnit();
            this.cmbTCTypeDetected1 = new DTGLblCmbUnit();
            this.btnDetectTCType1 = new System.Windows.Forms.Button();
            this.grpSensorTypePV1 = new System.Windows.Forms.GroupBox();
            this.txtEndmV1 = new DTGLabelTextUnit();
            this.cmbMeasurementType1 = new DTGLblCmbUnit();
            this.cmbpHSensorType1 = new DTGLblCmbUnit();
            this.txtIsopotentialPoint1 = new DTGLabelTextUnit();
            this.txtAsymmetricPot1 = new DTGLabelTextUnit();
            this.cmbValence1 = new DTGLblCmbUnit();
            this.cmbMagnitudes1 = new DTGLblCmbUnit();
            this.cmbEndMagnitude1 = new DTGLblCmbUnit();
            this.cmbPVUnit1 = new DTGLblCmbUnit();
            this.grpTemperatureSensorCompensation2.SuspendLayout();
            this.grpSensorTypePV1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpTemperatureSensorCompensation2
            // 
            this.grpTemperatureSensorCompensation2.Controls.Add(this.cmdTempCompTypeAuto);
            this.grpTemperatureSensorCompensation2.Controls.Add(this.cmbTempUnit1);
            this.grpTemperatureSensorCompensation2.Controls.Add(this.cmbTempCompType1);
            this.grpTemperatureSensorCompensation2.Controls.Add(this.txtManualTemp1);
            this.grpTemperatureSensorCompensation2.Controls.Add(this.txtpHSolnCoeff1);
            this.grpTemperatureSensorCompensation2.Controls.Add(this.txtmVSolnCoeff1);
            this.grpTemperatureSensorCompensation2.Controls.Add(this.cmbTempSensorType1);
            this.grpTemperatureSensorCompensation2.Controls.Add(this.cmbTCTypeDetected1);
            this.grpTemperatureSensorCompensation2.Controls.Add(this.btnDetectTCType1);
            this.grpTemperatureSensorCompensation2.Location = new System.Drawing.Point(374, 8);
            this.grpTemperatureSensorCompensation2.Name = "grpTemperatureSensorCompensation2";
            this.grpTemperatureSensorCompensation2.Size = new System.Drawing.Size(380, 279);
            this.grpTemperatureSensorCompensation2.TabIndex = 0;
            this.grpTemperatureSensorCompensation2.TabStop = false;
            this.grpTemperatureSensorCompensation2.Text = "Temperature Sensor / Compensation";
            // 
            // cmdTempCompTypeAuto
            // 
            this.cmdTempCompTypeAuto.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdTempCompTypeAuto.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmdTempCompTypeAuto.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmdTempCompTypeAuto.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmdTempCompTypeAuto.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmdTempCompTypeAuto.CaptionLabel = "Temp. Comp. Type";
            this.cmdTempCompTypeAuto.CaptionUnit = null;
            this.cmdTempCompTypeAuto.ComboWidth = ((short)(188));
            this.cmdTempCompTypeAuto.CycleTimeCombo = ((short)(0));
            this.cmdTempCompTypeAuto.DataSource = null;
            this.cmdTempCompTypeAuto.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmdTempCompTypeAuto.DropDownHeight = 106;
            this.cmdTempCompTypeAuto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmdTempCompTypeAuto.DropDownWidth = 100;
            this.cmdTempCompTypeAuto.Editable = true;
            this.cmdTempCompTypeAuto.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmdTempCompTypeAuto.FormatInfo = null;
            this.cmdTempCompTypeAuto.FormattingEnabled = true;
            this.cmdTempCompTypeAuto.IntegralHeight = true;
            this.cmdTempCompTypeAuto.ItemHeight = 13;
            this.cmdTempCompTypeAuto.LabelTextId = "TEMP_COMP_TYPE";
            this.cmdTempCompTypeAuto.LeftCombo = ((short)(140));
            this.cmdTempCompTypeAuto.LeftLabel = ((short)(0));
            this.cmdTempCompTypeAuto.LeftUnit = ((short)(334));
            this.cmdTempCompTypeAuto.Location = new System.Drawing.Point(8, 49);
            this.cmdTempCompTypeAuto.MaxDropDownItems = 8;
            this.cmdTempCompTypeAuto.MaxLength = 0;
            this.cmdTempCompTypeAuto.Name = "cmdTempCompTypeAuto";
            this.cmdTempCompTypeAuto.ObjectNameCombo = "MVMeasurement_tempCompType_Auto";
            this.cmdTempCompTypeAuto.ObjectNameUnit = "";
            this.cmdTempCompTypeAuto.RegisterStatusCombo = false;
            this.cmdTempCompTypeAuto.RegisterStatusUnit = false;
            this.cmdTempCompTypeAuto.SelectedIndex = -1;
            this.cmdTempCompTypeAuto.SelectedItem = null;
            this.cmdTempCompTypeAuto.SelectedValue = null;
            this.cmdTempCompTypeAuto.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cmdTempCompTypeAuto.ShowIcon = true;
            this.cmdTempCompTypeAuto.Size = new System.Drawing.Size(350, 21);
            this.cmdTempCompTypeAuto.Sorted = false;
            this.cmdTempCompTypeAuto.SuppressResize = true;
            this.cmdTempCompTypeAuto.TabIndex = 8;
            this.cmdTempCompTypeAuto.ToolTipIcon = null;
            this.cmdTempCompTypeAuto.ToolTipText = "Determines the type of Temperature Compensation algorithm applied to the Primary V" +
                "alue.";
            this.cmdTempCompTypeAuto.UnitTextId = "";
            this.cmdTempCompTypeAuto.VisibleLabel = true;
            this.cmdTempCompTypeAuto.VisibleUnit = true;
            this.cmdTempCompTypeAuto.WidthLabel = ((short)(110));
            this.cmdTempCompTypeAuto.WidthUnit = ((short)(15));
            // 
            // cmbTempUnit1
            // 
            this.cmbTempUnit1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbTempUnit1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbTempUnit1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbTempUnit1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbTempUnit1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbTempUnit1.CaptionLabel = "Temp. Unit";
            this.cmbTempUnit1.CaptionUnit = null;
            this.cmbTempUnit1.ComboWidth = ((short)(188));
            this.cmbTempUnit1.CycleTimeCombo = ((short)(0));
            this.cmbTempUnit1.DataSource = null;
            this.cmbTempUnit1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbTempUnit1.DropDownHeight = 106;
            this.cmbTempUnit1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTempUnit1.DropDownWidth = 100;
            this.cmbTempUnit1.Editable = true;
            this.cmbTempUnit1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbTempUnit1.FormatInfo = null;
            this.cmbTempUnit1.FormattingEnabled = true;
            this.cmbTempUnit1.IntegralHeight = true;
            this.cmbTempUnit1.ItemHeight = 13;
            this.cmbTempUnit1.LabelTextId = "TEMP_UNIT";
            this.cmbTempUnit1.LeftCombo = ((short)(140));
            this.cmbTempUnit1.LeftLabel = ((short)(0));
            this.cmbTempUnit1.LeftUnit = ((short)(334));
            this.cmbTempUnit1.Location = new System.Drawing.Point(8, 20);
            this.cmbTempUnit1.MaxDropDownItems = 8;
            this.cmbTempUnit1.MaxLength = 0;
            this.cmbTempUnit1.Name = "cmbTempUnit1";
            this.cmbTempUnit1.ObjectNameCombo = "MVMeasurement_deviceVariable1_UnitCode";
            this.cmbTempUnit1.ObjectNameUnit = "";
            this.cmbTempUnit1.RegisterStatusCombo = false;
            this.cmbTempUnit1.RegisterStatusUnit = false;
            this.cmbTempUnit1.SelectedIndex = -1;
            this.cmbTempUnit1.SelectedItem = null;
            this.cmbTempUnit1.SelectedValue = null;
            this.cmbTempUnit1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cmbTempUnit1.ShowIcon = true;
            this.cmbTempUnit1.Size = new System.Drawing.Size(350, 21);
            this.cmbTempUnit1.Sorted = false;
            this.cmbTempUnit1.SuppressResize = true;
            this.cmbTempUnit1.TabIndex = 0;
            this.cmbTempUnit1.ToolTipIcon = null;
            this.cmbTempUnit1.ToolTipText = "Sets the temperature unit (°C or °F) applied to all transmitter temperature param" +
                "eters and values.";
            this.cmbTempUnit1.UnitTextId = "";
            this.cmbTempUnit1.VisibleLabel = true;
            this.cmbTempUnit1.VisibleUnit = true;
            this.cmbTempUnit1.WidthLabel = ((short)(110));
            this.cmbTempUnit1.WidthUnit = ((short)(15));
            // 
            // cmbTempCompType1
            // 
            this.cmbTempCompType1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbTempCompType1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbTempCompType1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbTempCompType1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbTempCompType1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbTempCompType1.CaptionLabel = "Temp. Comp. Type";
            this.cmbTempCompType1.CaptionUnit = null;
            this.cmbTempCompType1.ComboWidth = ((short)(188));
            this.cmbTempCompType1.CycleTimeCombo = ((short)(0));
            this.cmbTempCompType1.DataSource = null;
            this.cmbTempCompType1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbTempCompType1.DropDownHeight = 106;
            this.cmbTempCompType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTempCompType1.DropDownWidth = 100;
            this.cmbTempCompType1.Editable = true;
            this.cmbTempCompType1.Enabled = false;
            this.cmbTempCompType1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbTempCompType1.FormatInfo = null;
            this.cmbTempCompType1.FormattingEnabled = true;
            this.cmbTempCompType1.IntegralHeight = true;
            this.cmbTempCompType1.ItemHeight = 13;
            this.cmbTempCompType1.LabelTextId = "TEMP_COMP_TYPE";
            this.cmbTempCompType1.LeftCombo = ((short)(140));
            this.cmbTempCompType1.LeftLabel = ((short)(0));
            this.cmbTempCompType1.LeftUnit = ((short)(334));
            this.cmbTempCompType1.Location = new System.Drawing.Point(8, 49);
            this.cmbTempCompType1.MaxDropDownItems = 8;
            this.cmbTempCompType1.MaxLength = 0;
            this.cmbTempCompType1.Name = "cmbTempCompType1";
            this.cmbTempCompType1.ObjectNameCombo = "MVMeasurement_tempCompType_Manual";
            this.cmbTempCompType1.ObjectNameUnit = "";
            this.cmbTempCompType1.RegisterStatusCombo = false;
            this.cmbTempCompType1.RegisterStatusUnit = false;
            this.cmbTempCompType1.SelectedIndex = -1;
            this.cmbTempCompType1.SelectedItem = null;
            this.cmbTempCompType1.SelectedValue = null;
            this.cmbTempCompType1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cmbTempCompType1.ShowIcon = true;
            this.cmbTempCompType1.Size = new System.Drawing.Size(350, 21);
            this.cmbTempCompType1.Sorted = false;
            this.cmbTempCompType1.SuppressResize = true;
            this.cmbTempCompType1.TabIndex = 1;
            this.cmbTempCompType1.ToolTipIcon = null;
            this.cmbTempCompType1.ToolTipText = "Temperature compensation type";
            this.cmbTempCompType1.UnitTextId = "";
            this.cmbTempCompType1.VisibleLabel = true;
            this.cmbTempCompType1.VisibleUnit = true;
            this.cmbTempCompType1.WidthLabel = ((short)(110));
            this.cmbTempCompType1.WidthUnit = ((short)(15));
            // 
            // txtManualTemp1
            // 
            this.txtManualTemp1.AcceptsReturn = false;
            this.txtManualTemp1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtManualTemp1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtManualTemp1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtManualTemp1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtManualTemp1.AutoSize = true;
            this.txtManualTemp1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtManualTemp1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtManualTemp1.CaptionLabel = "Manual Temp.";
            this.txtManualTemp1.CaptionUnit = "";
            this.txtManualTemp1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtManualTemp1.CycleTimeText = ((short)(0));
            this.txtManualTemp1.CycleTimeUnit = ((short)(0));
            this.txtManualTemp1.HideSelection = true;
            this.txtManualTemp1.LabelTextId = "MANUAL_TEMP";
            this.txtManualTemp1.LeftLabel = ((short)(0));
            this.txtManualTemp1.LeftText = ((short)(140));
            this.txtManualTemp1.LeftUnit = ((short)(296));
            this.txtManualTemp1.Lines = new string[0];
            this.txtManualTemp1.Location = new System.Drawing.Point(8, 78);
            this.txtManualTemp1.MaxLength = 32767;
            this.txtManualTemp1.MaxLimt = "";
            this.txtManualTemp1.MinLimt = "";
            this.txtManualTemp1.Multiline = false;
            this.txtManualTemp1.Name = "txtManualTemp1";
            this.txtManualTemp1.ObjectNameDispVal = "";
            this.txtManualTemp1.ObjectNameText = "MVMeasurement_manualTemp";
            this.txtManualTemp1.ObjectNameUnit = "MVMeasurement_deviceVariable1_UnitCode";
            this.txtManualTemp1.PasswordChar = '\0';
            this.txtManualTemp1.ReadOnly = false;
            this.txtManualTemp1.RegisterStatusText = false;
            this.txtManualTemp1.RegisterStatusUnit = false;
            this.txtManualTemp1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtManualTemp1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtManualTemp1.SetPrecision = ((short)(2));
            this.txtManualTemp1.ShowIcon = true;
            this.txtManualTemp1.Size = new System.Drawing.Size(353, 20);
            this.txtManualTemp1.SuppressResize = true;
            this.txtManualTemp1.TabIndex = 2;
            this.txtManualTemp1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtManualTemp1.TextWidth = ((short)(150));
            this.txtManualTemp1.ToolTipIcon = null;
            this.txtManualTemp1.ToolTipText = "Sets the value of parameter that is used for temperature compensation during Manu" +
                "al temperature compensation mode.";
            this.txtManualTemp1.UnitTextId = "";
            this.txtManualTemp1.UseSystemPasswordChar = false;
            this.txtManualTemp1.VisibleLabel = true;
            this.txtManualTemp1.VisibleUnit = true;
            this.txtManualTemp1.WidthLabel = ((short)(110));
            this.txtManualTemp1.WidthUnit = ((short)(55));
            this.txtManualTemp1.WordWrap = true;
            // 
            // txtpHSolnCoeff1
            // 
            this.txtpHSolnCoeff1.AcceptsReturn = false;
            this.txtpHSolnCoeff1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtpHSolnCoeff1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtpHSolnCoeff1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtpHSolnCoeff1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtpHSolnCoeff1.AutoSize = true;
            this.txtpHSolnCoeff1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtpHSolnCoeff1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtpHSolnCoeff1.CaptionLabel = "pH Soln. Coeff.";
            this.txtpHSolnCoeff1.CaptionUnit = "pH/oC";
            this.txtpHSolnCoeff1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtpHSolnCoeff1.CycleTimeText = ((short)(0));
            this.txtpHSolnCoeff1.CycleTimeUnit = ((short)(0));
            this.txtpHSolnCoeff1.HideSelection = true;
            this.txtpHSolnCoeff1.LabelTextId = "PH_SOLN_COEFF";
            this.txtpHSolnCoeff1.LeftLabel = ((short)(0));
            this.txtpHSolnCoeff1.LeftText = ((short)(140));
            this.txtpHSolnCoeff1.LeftUnit = ((short)(296));
            this.txtpHSolnCoeff1.Lines = new string[0];
            this.txtpHSolnCoeff1.Location = new System.Drawing.Point(8, 107);
            this.txtpHSolnCoeff1.MaxLength = 32767;
            this.txtpHSolnCoeff1.MaxLimt = "";
            this.txtpHSolnCoeff1.MinLimt = "";
            this.txtpHSolnCoeff1.Multiline = false;
            this.txtpHSolnCoeff1.Name = "txtpHSolnCoeff1";
            this.txtpHSolnCoeff1.ObjectNameDispVal = "";
            this.txtpHSolnCoeff1.ObjectNameText = "MeasurementPh_pHSolnCoeff";
            this.txtpHSolnCoeff1.ObjectNameUnit = "";
            this.txtpHSolnCoeff1.PasswordChar = '\0';
            this.txtpHSolnCoeff1.ReadOnly = false;
            this.txtpHSolnCoeff1.RegisterStatusText = false;
            this.txtpHSolnCoeff1.RegisterStatusUnit = false;
            this.txtpHSolnCoeff1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtpHSolnCoeff1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtpHSolnCoeff1.SetPrecision = ((short)(-1));
            this.txtpHSolnCoeff1.ShowIcon = true;
            this.txtpHSolnCoeff1.Size = new System.Drawing.Size(342, 20);
            this.txtpHSolnCoeff1.SuppressResize = true;
            this.txtpHSolnCoeff1.TabIndex = 3;
            this.txtpHSolnCoeff1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtpHSolnCoeff1.TextWidth = ((short)(150));
            this.txtpHSolnCoeff1.ToolTipIcon = null;
            this.txtpHSolnCoeff1.ToolTipText = "The solution coefficient in terms of pH units per 10 deg-C for the pH analyzer.";
            this.txtpHSolnCoeff1.UnitTextId = "";
            this.txtpHSolnCoeff1.UseSystemPasswordChar = false;
            this.txtpHSolnCoeff1.VisibleLabel = true;
            this.txtpHSolnCoeff1.VisibleUnit = true;
            this.txtpHSolnCoeff1.WidthLabel = ((short)(110));
            this.txtpHSolnCoeff1.WidthUnit = ((short)(45));
            this.txtpHSolnCoeff1.WordWrap = true;
            // 
            // txtmVSolnCoeff1
            // 
            this.txtmVSolnCoeff1.AcceptsReturn = false;
            this.txtmVSolnCoeff1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtmVSolnCoeff1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtmVSolnCoeff1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtmVSolnCoeff1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtmVSolnCoeff1.AutoSize = true;
            this.txtmVSolnCoeff1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtmVSolnCoeff1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtmVSolnCoeff1.CaptionLabel = "mV Soln. Coeff.";
            this.txtmVSolnCoeff1.CaptionUnit = "mV/oC";
            this.txtmVSolnCoeff1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtmVSolnCoeff1.CycleTimeText = ((short)(0));
            this.txtmVSolnCoeff1.CycleTimeUnit = ((short)(0));
            this.txtmVSolnCoeff1.HideSelection = true;
            this.txtmVSolnCoeff1.LabelTextId = "MV_SOLN_COEFF";
            this.txtmVSolnCoeff1.LeftLabel = ((short)(0));
            this.txtmVSolnCoeff1.LeftText = ((short)(140));
            this.txtmVSolnCoeff1.LeftUnit = ((short)(296));
            this.txtmVSolnCoeff1.Lines = new string[0];
            this.txtmVSolnCoeff1.Location = new System.Drawing.Point(8, 136);
            this.txtmVSolnCoeff1.MaxLength = 32767;
            this.txtmVSolnCoeff1.MaxLimt = "";
            this.txtmVSolnCoeff1.MinLimt = "";
            this.txtmVSolnCoeff1.Multiline = false;
            this.txtmVSolnCoeff1.Name = "txtmVSolnCoeff1";
            this.txtmVSolnCoeff1.ObjectNameDispVal = "";
            this.txtmVSolnCoeff1.ObjectNameText = "MeasurementPh_mVSolnCoeff";
            this.txtmVSolnCoeff1.ObjectNameUnit = "";
            this.txtmVSolnCoeff1.PasswordChar = '\0';
            this.txtmVSolnCoeff1.ReadOnly = false;
            this.txtmVSolnCoeff1.RegisterStatusText = false;
            this.txtmVSolnCoeff1.RegisterStatusUnit = false;
            this.txtmVSolnCoeff1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtmVSolnCoeff1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtmVSolnCoeff1.SetPrecision = ((short)(-1));
            this.txtmVSolnCoeff1.ShowIcon = true;
            this.txtmVSolnCoeff1.Size = new System.Drawing.Size(342, 20);
            this.txtmVSolnCoeff1.SuppressResize = true;
            this.txtmVSolnCoeff1.TabIndex = 4;
            this.txtmVSolnCoeff1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtmVSolnCoeff1.TextWidth = ((short)(150));
            this.txtmVSolnCoeff1.ToolTipIcon = null;
            this.txtmVSolnCoeff1.ToolTipText = "The solution coefficient in terms of millivolts per 10 deg-C for the ORP, pION an" +
                "d ion-conc analyzer.";
            this.txtmVSolnCoeff1.UnitTextId = "";
            this.txtmVSolnCoeff1.UseSystemPasswordChar = false;
            this.txtmVSolnCoeff1.VisibleLabel = true;
            this.txtmVSolnCoeff1.VisibleUnit = true;
            this.txtmVSolnCoeff1.WidthLabel = ((short)(110));
            this.txtmVSolnCoeff1.WidthUnit = ((short)(45));
            this.txtmVSolnCoeff1.WordWrap = true;
            // 
            // cmbTempSensorType1
            // 
            this.cmbTempSensorType1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbTempSensorType1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbTempSensorType1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbTempSensorType1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbTempSensorType1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbTempSensorType1.CaptionLabel = "Temp. Sensor Type";
            this.cmbTempSensorType1.CaptionUnit = null;
            this.cmbTempSensorType1.ComboWidth = ((short)(188));
            this.cmbTempSensorType1.CycleTimeCombo = ((short)(0));
            this.cmbTempSensorType1.DataSource = null;
            this.cmbTempSensorType1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbTempSensorType1.DropDownHeight = 106;
            this.cmbTempSensorType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTempSensorType1.DropDownWidth = 100;
            this.cmbTempSensorType1.Editable = true;
            this.cmbTempSensorType1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbTempSensorType1.FormatInfo = null;
            this.cmbTempSensorType1.FormattingEnabled = true;
            this.cmbTempSensorType1.IntegralHeight = true;
            this.cmbTempSensorType1.ItemHeight = 13;
            this.cmbTempSensorType1.LabelTextId = "TEMP_SENSOR_TYPE";
            this.cmbTempSensorType1.LeftCombo = ((short)(140));
            this.cmbTempSensorType1.LeftLabel = ((short)(0));
            this.cmbTempSensorType1.LeftUnit = ((short)(334));
            this.cmbTempSensorType1.Location = new System.Drawing.Point(8, 165);
            this.cmbTempSensorType1.MaxDropDownItems = 8;
            this.cmbTempSensorType1.MaxLength = 0;
            this.cmbTempSensorType1.Name = "cmbTempSensorType1";
            this.cmbTempSensorType1.ObjectNameCombo = "MVMeasurement_tempSensor";
            this.cmbTempSensorType1.ObjectNameUnit = "";
            this.cmbTempSensorType1.RegisterStatusCombo = false;
            this.cmbTempSensorType1.RegisterStatusUnit = false;
            this.cmbTempSensorType1.SelectedIndex = -1;
            this.cmbTempSensorType1.SelectedItem = null;
            this.cmbTempSensorType1.SelectedValue = null;
            this.cmbTempSensorType1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cmbTempSensorType1.ShowIcon = true;
            this.cmbTempSensorType1.Size = new System.Drawing.Size(350, 21);
            this.cmbTempSensorType1.Sorted = false;
            this.cmbTempSensorType1.SuppressResize = true;
            this.cmbTempSensorType1.TabIndex = 5;
            this.cmbTempSensorType1.ToolTipIcon = null;
            this.cmbTempSensorType1.ToolTipText = "Indicates the type of temperature sensor detected.";
            this.cmbTempSensorType1.UnitTextId = "";
            this.cmbTempSensorType1.VisibleLabel = true;
            this.cmbTempSensorType1.VisibleUnit = true;
            this.cmbTempSensorType1.WidthLabel = ((short)(110));
            this.cmbTempSensorType1.WidthUnit = ((short)(15));
            // 
            // cmbTCTypeDetected1
            // 
            this.cmbTCTypeDetected1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbTCTypeDetected1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbTCTypeDetected1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbTCTypeDetected1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbTCTypeDetected1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbTCTypeDetected1.CaptionLabel = "TC Type Detected";
            this.cmbTCTypeDetected1.CaptionUnit = null;
            this.cmbTCTypeDetected1.ComboWidth = ((short)(189));
            this.cmbTCTypeDetected1.CycleTimeCombo = ((short)(0));
            this.cmbTCTypeDetected1.DataSource = null;
            this.cmbTCTypeDetected1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbTCTypeDetected1.DropDownHeight = 106;
            this.cmbTCTypeDetected1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTCTypeDetected1.DropDownWidth = 100;
            this.cmbTCTypeDetected1.Editable = true;
            this.cmbTCTypeDetected1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbTCTypeDetected1.FormatInfo = null;
            this.cmbTCTypeDetected1.FormattingEnabled = true;
            this.cmbTCTypeDetected1.IntegralHeight = true;
            this.cmbTCTypeDetected1.ItemHeight = 13;
            this.cmbTCTypeDetected1.LabelTextId = "TC_TYPE_DETECTED";
            this.cmbTCTypeDetected1.LeftCombo = ((short)(140));
            this.cmbTCTypeDetected1.LeftLabel = ((short)(0));
            this.cmbTCTypeDetected1.LeftUnit = ((short)(335));
            this.cmbTCTypeDetected1.Location = new System.Drawing.Point(8, 194);
            this.cmbTCTypeDetected1.MaxDropDownItems = 8;
            this.cmbTCTypeDetected1.MaxLength = 0;
            this.cmbTCTypeDetected1.Name = "cmbTCTypeDetected1";
            this.cmbTCTypeDetected1.ObjectNameCombo = "MeasurementPh_TempSensorARStatus";
            this.cmbTCTypeDetected1.ObjectNameUnit = "";
            this.cmbTCTypeDetected1.RegisterStatusCombo = false;
            this.cmbTCTypeDetected1.RegisterStatusUnit = false;
            this.cmbTCTypeDetected1.SelectedIndex = -1;
            this.cmbTCTypeDetected1.SelectedItem = null;
            this.cmbTCTypeDetected1.SelectedValue = null;
            this.cmbTCTypeDetected1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cmbTCTypeDetected1.ShowIcon = true;
            this.cmbTCTypeDetected1.Size = new System.Drawing.Size(352, 21);
            this.cmbTCTypeDetected1.Sorted = false;
            this.cmbTCTypeDetected1.SuppressResize = true;
            this.cmbTCTypeDetected1.TabIndex = 6;
            this.cmbTCTypeDetected1.ToolTipIcon = null;
            this.cmbTCTypeDetected1.ToolTipText = "Indicates if a temperature sensor is detected or not.";
            this.cmbTCTypeDetected1.UnitTextId = "";
            this.cmbTCTypeDetected1.VisibleLabel = true;
            this.cmbTCTypeDetected1.VisibleUnit = true;
            this.cmbTCTypeDetected1.WidthLabel = ((short)(110));
            this.cmbTCTypeDetected1.WidthUnit = ((short)(15));
            // 
            // btnDetectTCType1
            // 
            this.btnDetectTCType1.Location = new System.Drawing.Point(250, 249);
            this.btnDetectTCType1.Name = "btnDetectTCType1";
            this.btnDetectTCType1.Size = new System.Drawing.Size(100, 20);
            this.btnDetectTCType1.TabIndex = 7;
            this.btnDetectTCType1.Text = "Detect TC Type";
            this.btnDetectTCType1.Click += new System.EventHandler(this.btnDetectTCType1_Click);
            this.btnDetectTCType1.MouseHover += new System.EventHandler(this.btnDetectTCType1_MouseHover);
            // 
            // grpSensorTypePV1
            // 
            this.grpSensorTypePV1.Controls.Add(this.txtEndmV1);
            this.grpSensorTypePV1.Controls.Add(this.cmbMeasurementType1);
            this.grpSensorTypePV1.Controls.Add(this.cmbpHSensorType1);
            this.grpSensorTypePV1.Controls.Add(this.txtIsopotentialPoint1);
            this.grpSensorTypePV1.Controls.Add(this.txtAsymmetricPot1);
            this.grpSensorTypePV1.Controls.Add(this.cmbValence1);
            this.grpSensorTypePV1.Controls.Add(this.cmbMagnitudes1);
            this.grpSensorTypePV1.Controls.Add(this.cmbEndMagnitude1);
            this.grpSensorTypePV1.Controls.Add(this.cmbPVUnit1);
            this.grpSensorTypePV1.Location = new System.Drawing.Point(7, 5);
            this.grpSensorTypePV1.Name = "grpSensorTypePV1";
            this.grpSensorTypePV1.Size = new System.Drawing.Size(361, 282);
            this.grpSensorTypePV1.TabIndex = 1;
            this.grpSensorTypePV1.TabStop = false;
            this.grpSensorTypePV1.Text = "Sensor Type and PV";
            // 
            // txtEndmV1
            // 
            this.txtEndmV1.AcceptsReturn = false;
            this.txtEndmV1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtEndmV1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtEndmV1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtEndmV1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtEndmV1.AutoSize = true;
            this.txtEndmV1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtEndmV1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtEndmV1.CaptionLabel = "End mV";
            this.txtEndmV1.CaptionUnit = "mV";
            this.txtEndmV1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtEndmV1.CycleTimeText = ((short)(0));
            this.txtEndmV1.CycleTimeUnit = ((short)(0));
            this.txtEndmV1.HideSelection = true;
            this.txtEndmV1.LabelTextId = "END_MV";
            this.txtEndmV1.LeftLabel = ((short)(0));
            this.txtEndmV1.LeftText = ((short)(140));
            this.txtEndmV1.LeftUnit = ((short)(256));
            this.txtEndmV1.Lines = new string[0];
            this.txtEndmV1.Location = new System.Drawing.Point(8, 224);
            this.txtEndmV1.MaxLength = 32767;
            this.txtEndmV1.MaxLimt = "";
            this.txtEndmV1.MinLimt = "";
            this.txtEndmV1.Multiline = false;
            this.txtEndmV1.Name = "txtEndmV1";
            this.txtEndmV1.ObjectNameDispVal = "";
            this.txtEndmV1.ObjectNameText = "MeasurementPh_endMv";
            this.txtEndmV1.ObjectNameUnit = "";
            this.txtEndmV1.PasswordChar = '\0';
            this.txtEndmV1.ReadOnly = false;
            this.txtEndmV1.RegisterStatusText = false;
            this.txtEndmV1.RegisterStatusUnit = false;
            this.txtEndmV1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtEndmV1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtEndmV1.SetPrecision = ((short)(-1));
            this.txtEndmV1.ShowIcon = true;
            this.txtEndmV1.Size = new System.Drawing.Size(292, 20);
            this.txtEndmV1.SuppressResize = true;
            this.txtEndmV1.TabIndex = 9;
            this.txtEndmV1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtEndmV1.TextWidth = ((short)(110));
            this.txtEndmV1.ToolTipIcon = null;
            this.txtEndmV1.ToolTipText = "The end millivolt value associated with the end magnitude value.";
            this.txtEndmV1.UnitTextId = "";
            this.txtEndmV1.UseSystemPasswordChar = false;
            this.txtEndmV1.VisibleLabel = true;
            this.txtEndmV1.VisibleUnit = true;
            this.txtEndmV1.WidthLabel = ((short)(110));
            this.txtEndmV1.WidthUnit = ((short)(35));
            this.txtEndmV1.WordWrap = true;
            // 
            // cmbMeasurementType1
            // 
            this.cmbMeasurementType1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbMeasurementType1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbMeasurementType1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbMeasurementType1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbMeasurementType1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbMeasurementType1.CaptionLabel = "Measurement Type";
            this.cmbMeasurementType1.CaptionUnit = null;
            this.cmbMeasurementType1.ComboWidth = ((short)(147));
            this.cmbMeasurementType1.CycleTimeCombo = ((short)(0));
            this.cmbMeasurementType1.DataSource = null;
            this.cmbMeasurementType1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbMeasurementType1.DropDownHeight = 106;
            this.cmbMeasurementType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMeasurementType1.DropDownWidth = 100;
            this.cmbMeasurementType1.Editable = true;
            this.cmbMeasurementType1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbMeasurementType1.FormatInfo = null;
            this.cmbMeasurementType1.FormattingEnabled = true;
            this.cmbMeasurementType1.IntegralHeight = true;
            this.cmbMeasurementType1.ItemHeight = 13;
            this.cmbMeasurementType1.LabelTextId = "MEASUREMENT_TYPE";
            this.cmbMeasurementType1.LeftCombo = ((short)(140));
            this.cmbMeasurementType1.LeftLabel = ((short)(0));
            this.cmbMeasurementType1.LeftUnit = ((short)(293));
            this.cmbMeasurementType1.Location = new System.Drawing.Point(8, 20);
            this.cmbMeasurementType1.MaxDropDownItems = 8;
            this.cmbMeasurementType1.MaxLength = 0;
            this.cmbMeasurementType1.Name = "cmbMeasurementType1";
            this.cmbMeasurementType1.ObjectNameCombo = "MeasurementPh_analyzerTypePh";
            this.cmbMeasurementType1.ObjectNameUnit = "";
            this.cmbMeasurementType1.RegisterStatusCombo = false;
            this.cmbMeasurementType1.RegisterStatusUnit = false;
            this.cmbMeasurementType1.SelectedIndex = -1;
            this.cmbMeasurementType1.SelectedItem = null;
            this.cmbMeasurementType1.SelectedValue = null;
            this.cmbMeasurementType1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cmbMeasurementType1.ShowIcon = true;
            this.cmbMeasurementType1.Size = new System.Drawing.Size(310, 21);
            this.cmbMeasurementType1.Sorted = false;
            this.cmbMeasurementType1.SuppressResize = true;
            this.cmbMeasurementType1.TabIndex = 0;
            this.cmbMeasurementType1.ToolTipIcon = null;
            this.cmbMeasurementType1.ToolTipText = "Primary Value type selection.";
            this.cmbMeasurementType1.UnitTextId = "";
            this.cmbMeasurementType1.VisibleLabel = true;
            this.cmbMeasurementType1.VisibleUnit = true;
            this.cmbMeasurementType1.WidthLabel = ((short)(110));
            this.cmbMeasurementType1.WidthUnit = ((short)(15));
            // 
            // cmbpHSensorType1
            // 
            this.cmbpHSensorType1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbpHSensorType1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbpHSensorType1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbpHSensorType1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbpHSensorType1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbpHSensorType1.CaptionLabel = "pH Sensor Type";
            this.cmbpHSensorType1.CaptionUnit = null;
            this.cmbpHSensorType1.ComboWidth = ((short)(147));
            this.cmbpHSensorType1.CycleTimeCombo = ((short)(0));
            this.cmbpHSensorType1.DataSource = null;
            this.cmbpHSensorType1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbpHSensorType1.DropDownHeight = 106;
            this.cmbpHSensorType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbpHSensorType1.DropDownWidth = 100;
            this.cmbpHSensorType1.Editable = true;
            this.cmbpHSensorType1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbpHSensorType1.FormatInfo = null;
            this.cmbpHSensorType1.FormattingEnabled = true;
            this.cmbpHSensorType1.IntegralHeight = true;
            this.cmbpHSensorType1.ItemHeight = 13;
            this.cmbpHSensorType1.LabelTextId = "PH_SENSOR_TYPE";
            this.cmbpHSensorType1.LeftCombo = ((short)(140));
            this.cmbpHSensorType1.LeftLabel = ((short)(0));
            this.cmbpHSensorType1.LeftUnit = ((short)(293));
            this.cmbpHSensorType1.Location = new System.Drawing.Point(8, 49);
            this.cmbpHSensorType1.MaxDropDownItems = 8;
            this.cmbpHSensorType1.MaxLength = 0;
            this.cmbpHSensorType1.Name = "cmbpHSensorType1";
            this.cmbpHSensorType1.ObjectNameCombo = "MeasurementPh_pHSensor";
            this.cmbpHSensorType1.ObjectNameUnit = "";
            this.cmbpHSensorType1.RegisterStatusCombo = false;
            this.cmbpHSensorType1.RegisterStatusUnit = false;
            this.cmbpHSensorType1.SelectedIndex = -1;
            this.cmbpHSensorType1.SelectedItem = null;
            this.cmbpHSensorType1.SelectedValue = null;
            this.cmbpHSensorType1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cmbpHSensorType1.ShowIcon = true;
            this.cmbpHSensorType1.Size = new System.Drawing.Size(310, 21);
            this.cmbpHSensorType1.Sorted = false;
            this.cmbpHSensorType1.SuppressResize = true;
            this.cmbpHSensorType1.TabIndex = 1;
            this.cmbpHSensorType1.ToolTipIcon = null;
            this.cmbpHSensorType1.ToolTipText = "Selects the sensor type used for measurement.Valid only when Measurement Type = p" +
                "H.";
            this.cmbpHSensorType1.UnitTextId = "";
            this.cmbpHSensorType1.VisibleLabel = true;
            this.cmbpHSensorType1.VisibleUnit = true;
            this.cmbpHSensorType1.WidthLabel = ((short)(110));
            this.cmbpHSensorType1.WidthUnit = ((short)(15));
            // 
            // txtIsopotentialPoint1
            // 
            this.txtIsopotentialPoint1.AcceptsReturn = false;
            this.txtIsopotentialPoint1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtIsopotentialPoint1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtIsopotentialPoint1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtIsopotentialPoint1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtIsopotentialPoint1.AutoSize = true;
            this.txtIsopotentialPoint1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtIsopotentialPoint1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtIsopotentialPoint1.CaptionLabel = "Isopotential Point";
            this.txtIsopotentialPoint1.CaptionUnit = "pH";
            this.txtIsopotentialPoint1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtIsopotentialPoint1.CycleTimeText = ((short)(0));
            this.txtIsopotentialPoint1.CycleTimeUnit = ((short)(0));
            this.txtIsopotentialPoint1.HideSelection = true;
            this.txtIsopotentialPoint1.LabelTextId = "ISOPOTENTIAL_POINT";
            this.txtIsopotentialPoint1.LeftLabel = ((short)(0));
            this.txtIsopotentialPoint1.LeftText = ((short)(140));
            this.txtIsopotentialPoint1.LeftUnit = ((short)(256));
            this.txtIsopotentialPoint1.Lines = new string[0];
            this.txtIsopotentialPoint1.Location = new System.Drawing.Point(8, 78);
            this.txtIsopotentialPoint1.MaxLength = 32767;
            this.txtIsopotentialPoint1.MaxLimt = "";
            this.txtIsopotentialPoint1.MinLimt = "";
            this.txtIsopotentialPoint1.Multiline = false;
            this.txtIsopotentialPoint1.Name = "txtIsopotentialPoint1";
            this.txtIsopotentialPoint1.ObjectNameDispVal = "";
            this.txtIsopotentialPoint1.ObjectNameText = "MeasurementPh_isopotentialPt";
            this.txtIsopotentialPoint1.ObjectNameUnit = "";
            this.txtIsopotentialPoint1.PasswordChar = '\0';
            this.txtIsopotentialPoint1.ReadOnly = false;
            this.txtIsopotentialPoint1.RegisterStatusText = false;
            this.txtIsopotentialPoint1.RegisterStatusUnit = false;
            this.txtIsopotentialPoint1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtIsopotentialPoint1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtIsopotentialPoint1.SetPrecision = ((short)(-1));
            this.txtIsopotentialPoint1.ShowIcon = true;
            this.txtIsopotentialPoint1.Size = new System.Drawing.Size(293, 20);
            this.txtIsopotentialPoint1.SuppressResize = true;
            this.txtIsopotentialPoint1.TabIndex = 2;
            this.txtIsopotentialPoint1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtIsopotentialPoint1.TextWidth = ((short)(110));
            this.txtIsopotentialPoint1.ToolTipIcon = null;
            this.txtIsopotentialPoint1.ToolTipText = "The Isopotential Point is the potential of the sensor that is not affected by sam" +
                "ple fluid temperature changes. Can be modified only for a Custom pH sensor Type." +
                "Valid only when Measurement Type = pH.";
            this.txtIsopotentialPoint1.UnitTextId = "";
            this.txtIsopotentialPoint1.UseSystemPasswordChar = false;
            this.txtIsopotentialPoint1.VisibleLabel = true;
            this.txtIsopotentialPoint1.VisibleUnit = true;
            this.txtIsopotentialPoint1.WidthLabel = ((short)(110));
            this.txtIsopotentialPoint1.WidthUnit = ((short)(35));
            this.txtIsopotentialPoint1.WordWrap = true;
            // 
            // txtAsymmetricPot1
            // 
            this.txtAsymmetricPot1.AcceptsReturn = false;
            this.txtAsymmetricPot1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtAsymmetricPot1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtAsymmetricPot1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtAsymmetricPot1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtAsymmetricPot1.AutoSize = true;
            this.txtAsymmetricPot1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtAsymmetricPot1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtAsymmetricPot1.CaptionLabel = "Asymmetric Pot.";
            this.txtAsymmetricPot1.CaptionUnit = "mV";
            this.txtAsymmetricPot1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtAsymmetricPot1.CycleTimeText = ((short)(0));
            this.txtAsymmetricPot1.CycleTimeUnit = ((short)(0));
            this.txtAsymmetricPot1.HideSelection = true;
            this.txtAsymmetricPot1.LabelTextId = "ASYMMETRIC_POT";
            this.txtAsymmetricPot1.LeftLabel = ((short)(0));
            this.txtAsymmetricPot1.LeftText = ((short)(140));
            this.txtAsymmetricPot1.LeftUnit = ((short)(256));
            this.txtAsymmetricPot1.Lines = new string[0];
            this.txtAsymmetricPot1.Location = new System.Drawing.Point(8, 107);
            this.txtAsymmetricPot1.MaxLength = 32767;
            this.txtAsymmetricPot1.MaxLimt = "";
            this.txtAsymmetricPot1.MinLimt = "";
            this.txtAsymmetricPot1.Multiline = false;
            this.txtAsymmetricPot1.Name = "txtAsymmetricPot1";
            this.txtAsymmetricPot1.ObjectNameDispVal = "";
            this.txtAsymmetricPot1.ObjectNameText = "MeasurementPh_asymmetricPot";
            this.txtAsymmetricPot1.ObjectNameUnit = "";
            this.txtAsymmetricPot1.PasswordChar = '\0';
            this.txtAsymmetricPot1.ReadOnly = false;
            this.txtAsymmetricPot1.RegisterStatusText = false;
            this.txtAsymmetricPot1.RegisterStatusUnit = false;
            this.txtAsymmetricPot1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAsymmetricPot1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtAsymmetricPot1.SetPrecision = ((short)(-1));
            this.txtAsymmetricPot1.ShowIcon = true;
            this.txtAsymmetricPot1.Size = new System.Drawing.Size(293, 20);
            this.txtAsymmetricPot1.SuppressResize = true;
            this.txtAsymmetricPot1.TabIndex = 3;
            this.txtAsymmetricPot1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtAsymmetricPot1.TextWidth = ((short)(110));
            this.txtAsymmetricPot1.ToolTipIcon = null;
            this.txtAsymmetricPot1.ToolTipText = resources.GetString("txtAsymmetricPot1.ToolTipText");
            this.txtAsymmetricPot1.UnitTextId = "";
            this.txtAsymmetricPot1.UseSystemPasswordChar = false;
            this.txtAsymmetricPot1.VisibleLabel = true;
            this.txtAsymmetricPot1.VisibleUnit = true;
            this.txtAsymmetricPot1.WidthLabel = ((short)(110));
            this.txtAsymmetricPot1.WidthUnit = ((short)(35));
            this.txtAsymmetricPot1.WordWrap = true;
            // 
            // cmbValence1
            // 
            this.cmbValence1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbValence1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbValence1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbValence1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbValence1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbValence1.CaptionLabel = "Valence";
            this.cmbValence1.CaptionUnit = null;
            this.cmbValence1.ComboWidth = ((short)(147));
            this.cmbValence1.CycleTimeCombo = ((short)(0));
            this.cmbValence1.DataSource = null;
            this.cmbValence1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbValence1.DropDownHeight = 106;
            this.cmbValence1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbValence1.DropDownWidth = 100;
            this.cmbValence1.Editable = true;
            this.cmbValence1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbValence1.FormatInfo = null;
            this.cmbValence1.FormattingEnabled = true;
            this.cmbValence1.IntegralHeight = true;
            this.cmbValence1.ItemHeight = 13;
            this.cmbValence1.LabelTextId = "VALENCE";
            this.cmbValence1.LeftCombo = ((short)(140));
            this.cmbValence1.LeftLabel = ((short)(0));
            this.cmbValence1.LeftUnit = ((short)(293));
            this.cmbValence1.Location = new System.Drawing.Point(8, 136);
            this.cmbValence1.MaxDropDownItems = 8;
            this.cmbValence1.MaxLength = 0;
            this.cmbValence1.Name = "cmbValence1";
            this.cmbValence1.ObjectNameCombo = "MeasurementPh_valence";
            this.cmbValence1.ObjectNameUnit = "";
            this.cmbValence1.RegisterStatusCombo = false;
            this.cmbValence1.RegisterStatusUnit = false;
            this.cmbValence1.SelectedIndex = -1;
            this.cmbValence1.SelectedItem = null;
            this.cmbValence1.SelectedValue = null;
            this.cmbValence1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cmbValence1.ShowIcon = true;
            this.cmbValence1.Size = new System.Drawing.Size(310, 21);
            this.cmbValence1.Sorted = false;
            this.cmbValence1.SuppressResize = true;
            this.cmbValence1.TabIndex = 4;
            this.cmbValence1.ToolTipIcon = null;
            this.cmbValence1.ToolTipText = "Ion valence selection. The valence determines the millivolt change per decade of" +
                " concentration.Valid for primary value type = Ion Concentration.";
            this.cmbValence1.UnitTextId = "";
            this.cmbValence1.VisibleLabel = true;
            this.cmbValence1.VisibleUnit = true;
            this.cmbValence1.WidthLabel = ((short)(110));
            this.cmbValence1.WidthUnit = ((short)(15));
            // 
            // cmbMagnitudes1
            // 
            this.cmbMagnitudes1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbMagnitudes1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbMagnitudes1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbMagnitudes1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbMagnitudes1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbMagnitudes1.CaptionLabel = "Magnitudes";
            this.cmbMagnitudes1.CaptionUnit = null;
            this.cmbMagnitudes1.ComboWidth = ((short)(147));
            this.cmbMagnitudes1.CycleTimeCombo = ((short)(0));
            this.cmbMagnitudes1.DataSource = null;
            this.cmbMagnitudes1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbMagnitudes1.DropDownHeight = 106;
            this.cmbMagnitudes1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMagnitudes1.DropDownWidth = 100;
            this.cmbMagnitudes1.Editable = true;
            this.cmbMagnitudes1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbMagnitudes1.FormatInfo = null;
            this.cmbMagnitudes1.FormattingEnabled = true;
            this.cmbMagnitudes1.IntegralHeight = true;
            this.cmbMagnitudes1.ItemHeight = 13;
            this.cmbMagnitudes1.LabelTextId = "MAGNITUDES";
            this.cmbMagnitudes1.LeftCombo = ((short)(140));
            this.cmbMagnitudes1.LeftLabel = ((short)(0));
            this.cmbMagnitudes1.LeftUnit = ((short)(293));
            this.cmbMagnitudes1.Location = new System.Drawing.Point(8, 165);
            this.cmbMagnitudes1.MaxDropDownItems = 8;
            this.cmbMagnitudes1.MaxLength = 0;
            this.cmbMagnitudes1.Name = "cmbMagnitudes1";
            this.cmbMagnitudes1.ObjectNameCombo = "MeasurementPh_magnitudes";
            this.cmbMagnitudes1.ObjectNameUnit = "";
            this.cmbMagnitudes1.RegisterStatusCombo = false;
            this.cmbMagnitudes1.RegisterStatusUnit = false;
            this.cmbMagnitudes1.SelectedIndex = -1;
            this.cmbMagnitudes1.SelectedItem = null;
            this.cmbMagnitudes1.SelectedValue = null;
            this.cmbMagnitudes1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cmbMagnitudes1.ShowIcon = true;
            this.cmbMagnitudes1.Size = new System.Drawing.Size(310, 21);
            this.cmbMagnitudes1.Sorted = false;
            this.cmbMagnitudes1.SuppressResize = true;
            this.cmbMagnitudes1.TabIndex = 5;
            this.cmbMagnitudes1.ToolTipIcon = null;
            this.cmbMagnitudes1.ToolTipText = "The number of magnitudes ranging from 1 to 3 that defines the ion concentration " +
                "output.Valid for primary value type = Ion Concentration.";
            this.cmbMagnitudes1.UnitTextId = "";
            this.cmbMagnitudes1.VisibleLabel = true;
            this.cmbMagnitudes1.VisibleUnit = true;
            this.cmbMagnitudes1.WidthLabel = ((short)(110));
            this.cmbMagnitudes1.WidthUnit = ((short)(15));
            // 
            // cmbEndMagnitude1
            // 
            this.cmbEndMagnitude1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbEndMagnitude1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbEndMagnitude1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbEndMagnitude1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbEndMagnitude1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbEndMagnitude1.CaptionLabel = "End Magnitude";
            this.cmbEndMagnitude1.CaptionUnit = null;
            this.cmbEndMagnitude1.ComboWidth = ((short)(147));
            this.cmbEndMagnitude1.CycleTimeCombo = ((short)(0));
            this.cmbEndMagnitude1.DataSource = null;
            this.cmbEndMagnitude1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbEndMagnitude1.DropDownHeight = 106;
            this.cmbEndMagnitude1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEndMagnitude1.DropDownWidth = 100;
            this.cmbEndMagnitude1.Editable = true;
            this.cmbEndMagnitude1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbEndMagnitude1.FormatInfo = null;
            this.cmbEndMagnitude1.FormattingEnabled = true;
            this.cmbEndMagnitude1.IntegralHeight = true;
            this.cmbEndMagnitude1.ItemHeight = 13;
            this.cmbEndMagnitude1.LabelTextId = "END_MAGNITUDE";
            this.cmbEndMagnitude1.LeftCombo = ((short)(140));
            this.cmbEndMagnitude1.LeftLabel = ((short)(0));
            this.cmbEndMagnitude1.LeftUnit = ((short)(293));
            this.cmbEndMagnitude1.Location = new System.Drawing.Point(8, 194);
            this.cmbEndMagnitude1.MaxDropDownItems = 8;
            this.cmbEndMagnitude1.MaxLength = 0;
            this.cmbEndMagnitude1.Name = "cmbEndMagnitude1";
            this.cmbEndMagnitude1.ObjectNameCombo = "MeasurementPh_endMag";
            this.cmbEndMagnitude1.ObjectNameUnit = "";
            this.cmbEndMagnitude1.RegisterStatusCombo = false;
            this.cmbEndMagnitude1.RegisterStatusUnit = false;
            this.cmbEndMagnitude1.SelectedIndex = -1;
            this.cmbEndMagnitude1.SelectedItem = null;
            this.cmbEndMagnitude1.SelectedValue = null;
            this.cmbEndMagnitude1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cmbEndMagnitude1.ShowIcon = true;
            this.cmbEndMagnitude1.Size = new System.Drawing.Size(310, 21);
            this.cmbEndMagnitude1.Sorted = false;
            this.cmbEndMagnitude1.SuppressResize = true;
            this.cmbEndMagnitude1.TabIndex = 6;
            this.cmbEndMagnitude1.ToolTipIcon = null;
            this.cmbEndMagnitude1.ToolTipText = "End point magnitude that can be set to 10, 100 or 1000.Valid for primary value ty" +
                "pe = Ion Concentration.";
            this.cmbEndMagnitude1.UnitTextId = "";
            this.cmbEndMagnitude1.VisibleLabel = true;
            this.cmbEndMagnitude1.VisibleUnit = true;
            this.cmbEndMagnitude1.WidthLabel = ((short)(110));
            this.cmbEndMagnitude1.WidthUnit = ((short)(15));
            // 
            // cmbPVUnit1
            // 
            this.cmbPVUnit1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbPVUnit1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbPVUnit1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbPVUnit1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbPVUnit1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbPVUnit1.CaptionLabel = "PV Unit";
            this.cmbPVUnit1.CaptionUnit = null;
            this.cmbPVUnit1.ComboWidth = ((short)(147));
            this.cmbPVUnit1.CycleTimeCombo = ((short)(0));
            this.cmbPVUnit1.DataSource = null;
            this.cmbPVUnit1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbPVUnit1.DropDownHeight = 106;
            this.cmbPVUnit1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPVUnit1.DropDownWidth = 100;
            this.cmbPVUnit1.Editable = true;
            this.cmbPVUnit1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbPVUnit1.FormatInfo = null;
            this.cmbPVUnit1.FormattingEnabled = true;
            this.cmbPVUnit1.IntegralHeight = true;
            this.cmbPVUnit1.ItemHeight = 13;
            this.cmbPVUnit1.LabelTextId = "PV_UNIT";
            this.cmbPVUnit1.LeftCombo = ((short)(140));
            this.cmbPVUnit1.LeftLabel = ((short)(0));
            this.cmbPVUnit1.LeftUnit = ((short)(293));
            this.cmbPVUnit1.Location = new System.Drawing.Point(8, 252);
            this.cmbPVUnit1.MaxDropDownItems = 8;
            this.cmbPVUnit1.MaxLength = 0;
            this.cmbPVUnit1.Name = "cmbPVUnit1";
            this.cmbPVUnit1.ObjectNameCombo = "MVMeasurement_deviceVariable0_UnitCode";
            this.cmbPVUnit1.ObjectNameUnit = "";
            this.cmbPVUnit1.RegisterStatusCombo = false;
            this.cmbPVUnit1.RegisterStatusUnit = false;
            this.cmbPVUnit1.SelectedIndex = -1;
            this.cmbPVUnit1.SelectedItem = null;
            this.cmbPVUnit1.SelectedValue = null;
            this.cmbPVUnit1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cmbPVUnit1.ShowIcon = true;
            this.cmbPVUnit1.Size = new System.Drawing.Size(310, 21);
            this.cmbPVUnit1.Sorted = false;
            this.cmbPVUnit1.SuppressResize = true;
            this.cmbPVUnit1.TabIndex = 8;
            this.cmbPVUnit1.ToolTipIcon = null;
            this.cmbPVUnit1.ToolTipText = "Selects unit for primary variable";
            this.cmbPVUnit1.UnitTextId = "";
            this.cmbPVUnit1.VisibleLabel = true;
            this.cmbPVUnit1.VisibleUnit = true;
            this.cmbPVUnit1.WidthLabel = ((short)(110));
            this.cmbPVUnit1.WidthUnit = ((short)(15));
            // 
            // SensorSetuppH
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.grpTemperatureSensorCompensation2);
            this.Controls.Add(this.grpSensorTypePV1);
            this.Name = "SensorSetuppH";
            this.Size = new System.Drawing.Size(676, 255);
            this.Tag = "Sensor Setup pH";
            this.grpTemperatureSensorCompensation2.ResumeLayout(false);
            this.grpTemperatureSensorCompensation2.PerformLayout();
            this.grpSensorTypePV1.ResumeLayout(false);
            this.grpSensorTypePV1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
