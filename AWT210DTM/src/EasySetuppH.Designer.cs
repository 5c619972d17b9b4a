using DRAVEVIO.DTM500.Library;

namespace AWT210DTM
{
    partial class EasySetuppH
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
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EasySetuppH));
            this.TemperatureSensorCompensation = new System.Windows.Forms.GroupBox();
            this.cmbTempCompAuto = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.TemperatureUnit = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.TempCompType = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.ManualTemp = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.pHSolnCoeff = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.mVSolnCoeff = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.SensorTypePV = new System.Windows.Forms.GroupBox();
            this.txtEndmV1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cmbHart_numberRquestPream1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.pHSensorType = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.IsopotentialPoint = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.AsymmetricPot = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();           
            this.Valence = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.Magnitudes = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.EndMagnitude = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.PVUnit = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.TemperatureSensorCompensation.SuspendLayout();
            this.SensorTypePV.SuspendLayout();
            this.SuspendLayout();
            // 
            // TemperatureSensorCompensation
            // 
            this.TemperatureSensorCompensation.Controls.Add(this.cmbTempCompAuto);
            this.TemperatureSensorCompensation.Controls.Add(this.TemperatureUnit);
            this.TemperatureSensorCompensation.Controls.Add(this.TempCompType);
            this.TemperatureSensorCompensation.Controls.Add(this.ManualTemp);
            this.TemperatureSensorCompensation.Controls.Add(this.pHSolnCoeff);
            this.TemperatureSensorCompensation.Controls.Add(this.mVSolnCoeff);
            this.TemperatureSensorCompensation.Location = new System.Drawing.Point(8, 327);
            this.TemperatureSensorCompensation.Name = "TemperatureSensorCompensation";
            this.TemperatureSensorCompensation.Size = new System.Drawing.Size(622, 174);
            this.TemperatureSensorCompensation.TabIndex = 0;
            this.TemperatureSensorCompensation.TabStop = false;
            this.TemperatureSensorCompensation.Text = "Temperature Sensor / Compensation";
            // 
            // cmbTempCompAuto
            // 
            this.cmbTempCompAuto.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbTempCompAuto.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbTempCompAuto.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbTempCompAuto.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbTempCompAuto.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbTempCompAuto.CaptionLabel = "Temp. Comp. Type";
            this.cmbTempCompAuto.CaptionUnit = null;
            this.cmbTempCompAuto.ComboWidth = 196;
            this.cmbTempCompAuto.CycleTimeCombo = ((short)(0));
            this.cmbTempCompAuto.DataSource = null;
            this.cmbTempCompAuto.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbTempCompAuto.DropDownHeight = 106;
            this.cmbTempCompAuto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTempCompAuto.DropDownWidth = 100;
            this.cmbTempCompAuto.Editable = true;
            this.cmbTempCompAuto.Enabled = false;
            this.cmbTempCompAuto.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbTempCompAuto.FormatInfo = null;
            this.cmbTempCompAuto.FormattingEnabled = true;
            this.cmbTempCompAuto.IntegralHeight = true;
            this.cmbTempCompAuto.ItemHeight = 13;
            this.cmbTempCompAuto.LabelTextId = "TEMP_COMP_TYPE";
            this.cmbTempCompAuto.LeftCombo = 150;
            this.cmbTempCompAuto.LeftLabel = 0;
            this.cmbTempCompAuto.LeftUnit = 352;
            this.cmbTempCompAuto.Location = new System.Drawing.Point(8, 49);
            this.cmbTempCompAuto.MaxDropDownItems = 8;
            this.cmbTempCompAuto.MaxLength = 0;
            this.cmbTempCompAuto.Name = "cmbTempCompAuto";
            this.cmbTempCompAuto.ObjectNameCombo = "MVMeasurement_tempCompType_Auto";
            this.cmbTempCompAuto.ObjectNameUnit = "";
            this.cmbTempCompAuto.RegisterStatusCombo = false;
            this.cmbTempCompAuto.RegisterStatusUnit = false;
            this.cmbTempCompAuto.SelectedIndex = -1;
            this.cmbTempCompAuto.SelectedItem = null;
            this.cmbTempCompAuto.SelectedValue = null;
            this.cmbTempCompAuto.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cmbTempCompAuto.ShowIcon = true;
            this.cmbTempCompAuto.Size = new System.Drawing.Size(369, 21);
            this.cmbTempCompAuto.Sorted = false;
            this.cmbTempCompAuto.SuppressResize = true;
            this.cmbTempCompAuto.TabIndex = 5;
            this.cmbTempCompAuto.ToolTipIcon = null;
            this.cmbTempCompAuto.ToolTipText = "Determines the type of Temperature Compensation algorithm applied to the Primary " +
                "Value.";
            this.cmbTempCompAuto.UnitTextId = "";
            this.cmbTempCompAuto.VisibleLabel = true;
            this.cmbTempCompAuto.VisibleUnit = true;
            this.cmbTempCompAuto.WidthLabel = 120;
            this.cmbTempCompAuto.WidthUnit = 15;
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
            this.TemperatureUnit.ComboWidth = 192;
            this.TemperatureUnit.CycleTimeCombo = ((short)(0));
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
            this.TemperatureUnit.LeftCombo = 150;
            this.TemperatureUnit.LeftLabel = 0;
            this.TemperatureUnit.LeftUnit = 348;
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
            this.TemperatureUnit.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.TemperatureUnit.ShowIcon = true;
            this.TemperatureUnit.Size = new System.Drawing.Size(364, 21);
            this.TemperatureUnit.Sorted = false;
            this.TemperatureUnit.SuppressResize = true;
            this.TemperatureUnit.TabIndex = 0;
            this.TemperatureUnit.ToolTipIcon = null;
            this.TemperatureUnit.ToolTipText = "Sets the temperature unit (°C or °F) applied to all transmitter temperature para" +
                "meters and values.";
            this.TemperatureUnit.UnitTextId = "";
            this.TemperatureUnit.VisibleLabel = true;
            this.TemperatureUnit.VisibleUnit = true;
            this.TemperatureUnit.WidthLabel = 120;
            this.TemperatureUnit.WidthUnit = 15;
            // 
            // TempCompType
            // 
            this.TempCompType.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.TempCompType.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.TempCompType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.TempCompType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.TempCompType.BackColorControl = System.Drawing.SystemColors.Window;
            this.TempCompType.CaptionLabel = "Temp. Comp. Type";
            this.TempCompType.CaptionUnit = null;
            this.TempCompType.ComboWidth = 192;
            this.TempCompType.CycleTimeCombo = ((short)(0));
            this.TempCompType.DataSource = null;
            this.TempCompType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.TempCompType.DropDownHeight = 106;
            this.TempCompType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TempCompType.DropDownWidth = 100;
            this.TempCompType.Editable = true;
            this.TempCompType.Enabled = false;
            this.TempCompType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.TempCompType.FormatInfo = null;
            this.TempCompType.FormattingEnabled = true;
            this.TempCompType.IntegralHeight = true;
            this.TempCompType.ItemHeight = 13;
            this.TempCompType.LabelTextId = "TEMP_COMP_TYPE";
            this.TempCompType.LeftCombo = 150;
            this.TempCompType.LeftLabel = 0;
            this.TempCompType.LeftUnit = 348;
            this.TempCompType.Location = new System.Drawing.Point(8, 49);
            this.TempCompType.MaxDropDownItems = 8;
            this.TempCompType.MaxLength = 0;
            this.TempCompType.Name = "TempCompType";
            this.TempCompType.ObjectNameCombo = "MVMeasurement_tempCompType_Manual";
            this.TempCompType.ObjectNameUnit = "";
            this.TempCompType.RegisterStatusCombo = false;
            this.TempCompType.RegisterStatusUnit = false;
            this.TempCompType.SelectedIndex = -1;
            this.TempCompType.SelectedItem = null;
            this.TempCompType.SelectedValue = null;
            this.TempCompType.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.TempCompType.ShowIcon = true;
            this.TempCompType.Size = new System.Drawing.Size(364, 21);
            this.TempCompType.Sorted = false;
            this.TempCompType.SuppressResize = true;
            this.TempCompType.TabIndex = 1;
            this.TempCompType.ToolTipIcon = null;
            this.TempCompType.ToolTipText = "Temperature compensation type";
            this.TempCompType.UnitTextId = "";
            this.TempCompType.VisibleLabel = true;
            this.TempCompType.VisibleUnit = true;
            this.TempCompType.WidthLabel = 120;
            this.TempCompType.WidthUnit = 15;
            // 
            // ManualTemp
            // 
            this.ManualTemp.AcceptsReturn = false;
            this.ManualTemp.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.ManualTemp.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.ManualTemp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.ManualTemp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.ManualTemp.AutoSize = true;
            this.ManualTemp.BackColorControl = System.Drawing.SystemColors.Window;
            this.ManualTemp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.ManualTemp.CaptionLabel = "Manual Temp";
            this.ManualTemp.CaptionUnit = "";
            this.ManualTemp.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.ManualTemp.CycleTimeText = ((short)(0));
            this.ManualTemp.CycleTimeUnit = ((short)(0));
            this.ManualTemp.HideSelection = true;
            this.ManualTemp.LabelTextId = "MANUAL_TEMP";
            this.ManualTemp.LeftLabel = 0;
            this.ManualTemp.LeftText = 150;
            this.ManualTemp.LeftUnit = 306;
            this.ManualTemp.Lines = new string[0];
            this.ManualTemp.Location = new System.Drawing.Point(8, 78);
            this.ManualTemp.MaxLength = 32767;
            this.ManualTemp.MaxLimt = "";
            this.ManualTemp.MinLimt = "";
            this.ManualTemp.Multiline = false;
            this.ManualTemp.Name = "ManualTemp";
            this.ManualTemp.ObjectNameDispVal = "";
            this.ManualTemp.ObjectNameText = "MVMeasurement_manualTemp";
            this.ManualTemp.ObjectNameUnit = "MVMeasurement_deviceVariable1_UnitCode";
            this.ManualTemp.PasswordChar = '\0';
            this.ManualTemp.ReadOnly = false;
            this.ManualTemp.RegisterStatusText = false;
            this.ManualTemp.RegisterStatusUnit = false;
            this.ManualTemp.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.ManualTemp.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.ManualTemp.SetPrecision = -1;
            this.ManualTemp.ShowIcon = true;
            this.ManualTemp.Size = new System.Drawing.Size(357, 20);
            this.ManualTemp.SuppressResize = true;
            this.ManualTemp.TabIndex = 2;
            this.ManualTemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.ManualTemp.TextWidth = 150;
            this.ManualTemp.ToolTipIcon = null;
            this.ManualTemp.ToolTipText = "Sets the value of parameter that is used for temperature compensation during Manu" +
                "al temperature compensation mode.";
            this.ManualTemp.UnitTextId = "";
            this.ManualTemp.UseSystemPasswordChar = false;
            this.ManualTemp.VisibleLabel = true;
            this.ManualTemp.VisibleUnit = true;
            this.ManualTemp.WidthLabel = 120;
            this.ManualTemp.WidthUnit = 50;
            this.ManualTemp.WordWrap = true;
            // 
            // pHSolnCoeff
            // 
            this.pHSolnCoeff.AcceptsReturn = false;
            this.pHSolnCoeff.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.pHSolnCoeff.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.pHSolnCoeff.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.pHSolnCoeff.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.pHSolnCoeff.AutoSize = true;
            this.pHSolnCoeff.BackColorControl = System.Drawing.SystemColors.Window;
            this.pHSolnCoeff.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pHSolnCoeff.CaptionLabel = "pH Soln. Coeff.";
            this.pHSolnCoeff.CaptionUnit = "pH/oC";
            this.pHSolnCoeff.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.pHSolnCoeff.CycleTimeText = ((short)(0));
            this.pHSolnCoeff.CycleTimeUnit = ((short)(0));
            this.pHSolnCoeff.HideSelection = true;
            this.pHSolnCoeff.LabelTextId = "PH_SOLN_COEFF";
            this.pHSolnCoeff.LeftLabel = 0;
            this.pHSolnCoeff.LeftText = 150;
            this.pHSolnCoeff.LeftUnit = 306;
            this.pHSolnCoeff.Lines = new string[0];
            this.pHSolnCoeff.Location = new System.Drawing.Point(8, 107);
            this.pHSolnCoeff.MaxLength = 32767;
            this.pHSolnCoeff.MaxLimt = "";
            this.pHSolnCoeff.MinLimt = "";
            this.pHSolnCoeff.Multiline = false;
            this.pHSolnCoeff.Name = "pHSolnCoeff";
            this.pHSolnCoeff.ObjectNameDispVal = "";
            this.pHSolnCoeff.ObjectNameText = "MeasurementPh_pHSolnCoeff";
            this.pHSolnCoeff.ObjectNameUnit = "Unit";
            this.pHSolnCoeff.PasswordChar = '\0';
            this.pHSolnCoeff.ReadOnly = false;
            this.pHSolnCoeff.RegisterStatusText = false;
            this.pHSolnCoeff.RegisterStatusUnit = false;
            this.pHSolnCoeff.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.pHSolnCoeff.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.pHSolnCoeff.SetPrecision = -1;
            this.pHSolnCoeff.ShowIcon = true;
            this.pHSolnCoeff.Size = new System.Drawing.Size(357, 20);
            this.pHSolnCoeff.SuppressResize = true;
            this.pHSolnCoeff.TabIndex = 3;
            this.pHSolnCoeff.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.pHSolnCoeff.TextWidth = 150;
            this.pHSolnCoeff.ToolTipIcon = null;
            this.pHSolnCoeff.ToolTipText = "The solution coefficient in terms of pH units per 10 deg-C for the pH analyzer.";
            this.pHSolnCoeff.UnitTextId = "";
            this.pHSolnCoeff.UseSystemPasswordChar = false;
            this.pHSolnCoeff.VisibleLabel = true;
            this.pHSolnCoeff.VisibleUnit = true;
            this.pHSolnCoeff.WidthLabel = 120;
            this.pHSolnCoeff.WidthUnit = 50;
            this.pHSolnCoeff.WordWrap = true;
            // 
            // mVSolnCoeff
            // 
            this.mVSolnCoeff.AcceptsReturn = false;
            this.mVSolnCoeff.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.mVSolnCoeff.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.mVSolnCoeff.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.mVSolnCoeff.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.mVSolnCoeff.AutoSize = true;
            this.mVSolnCoeff.BackColorControl = System.Drawing.SystemColors.Window;
            this.mVSolnCoeff.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mVSolnCoeff.CaptionLabel = "mV Soln. Coeff.";
            this.mVSolnCoeff.CaptionUnit = "mV/oC";
            this.mVSolnCoeff.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.mVSolnCoeff.CycleTimeText = ((short)(0));
            this.mVSolnCoeff.CycleTimeUnit = ((short)(0));
            this.mVSolnCoeff.HideSelection = true;
            this.mVSolnCoeff.LabelTextId = "MV_SOLN_COEFF";
            this.mVSolnCoeff.LeftLabel = 0;
            this.mVSolnCoeff.LeftText = 150;
            this.mVSolnCoeff.LeftUnit = 306;
            this.mVSolnCoeff.Lines = new string[0];
            this.mVSolnCoeff.Location = new System.Drawing.Point(8, 136);
            this.mVSolnCoeff.MaxLength = 32767;
            this.mVSolnCoeff.MaxLimt = "";
            this.mVSolnCoeff.MinLimt = "";
            this.mVSolnCoeff.Multiline = false;
            this.mVSolnCoeff.Name = "mVSolnCoeff";
            this.mVSolnCoeff.ObjectNameDispVal = "";
            this.mVSolnCoeff.ObjectNameText = "MeasurementPh_mVSolnCoeff";
            this.mVSolnCoeff.ObjectNameUnit = "Unit";
            this.mVSolnCoeff.PasswordChar = '\0';
            this.mVSolnCoeff.ReadOnly = false;
            this.mVSolnCoeff.RegisterStatusText = false;
            this.mVSolnCoeff.RegisterStatusUnit = false;
            this.mVSolnCoeff.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.mVSolnCoeff.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.mVSolnCoeff.SetPrecision = -1;
            this.mVSolnCoeff.ShowIcon = true;
            this.mVSolnCoeff.Size = new System.Drawing.Size(357, 20);
            this.mVSolnCoeff.SuppressResize = true;
            this.mVSolnCoeff.TabIndex = 4;
            this.mVSolnCoeff.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.mVSolnCoeff.TextWidth = 150;
            this.mVSolnCoeff.ToolTipIcon = null;
            this.mVSolnCoeff.ToolTipText = "The solution coefficient in terms of millivolts per 10 deg-C for the ORP, pION a" +
                "nd ion-conc analyzer.";
            this.mVSolnCoeff.UnitTextId = "";
            this.mVSolnCoeff.UseSystemPasswordChar = false;
            this.mVSolnCoeff.VisibleLabel = true;
            this.mVSolnCoeff.VisibleUnit = true;
            this.mVSolnCoeff.WidthLabel = 120;
            this.mVSolnCoeff.WidthUnit = 50;
            this.mVSolnCoeff.WordWrap = true;
            // 
            // SensorTypePV
            // 
            this.SensorTypePV.Controls.Add(this.txtEndmV1);            
            this.SensorTypePV.Controls.Add(this.cmbHart_numberRquestPream1);
            this.SensorTypePV.Controls.Add(this.pHSensorType);
            this.SensorTypePV.Controls.Add(this.IsopotentialPoint);
            this.SensorTypePV.Controls.Add(this.AsymmetricPot);            
            this.SensorTypePV.Controls.Add(this.Valence);
            this.SensorTypePV.Controls.Add(this.Magnitudes);
            this.SensorTypePV.Controls.Add(this.EndMagnitude);
            this.SensorTypePV.Controls.Add(this.PVUnit);
            this.SensorTypePV.Location = new System.Drawing.Point(8, 18);
            this.SensorTypePV.Name = "SensorTypePV";
            this.SensorTypePV.Size = new System.Drawing.Size(622, 303);
            this.SensorTypePV.TabIndex = 1;
            this.SensorTypePV.TabStop = false;
            this.SensorTypePV.Text = "Sensor Type & PV";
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
            this.txtEndmV1.LeftLabel = 0;
            this.txtEndmV1.LeftText = 150;
            this.txtEndmV1.LeftUnit = 306;
            this.txtEndmV1.Lines = new string[0];
            this.txtEndmV1.Location = new System.Drawing.Point(11, 224);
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
            this.txtEndmV1.SetPrecision = -1;
            this.txtEndmV1.ShowIcon = true;
            this.txtEndmV1.Size = new System.Drawing.Size(342, 20);
            this.txtEndmV1.SuppressResize = true;
            this.txtEndmV1.TabIndex = 10;
            this.txtEndmV1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtEndmV1.TextWidth = 150;
            this.txtEndmV1.ToolTipIcon = null;
            this.txtEndmV1.ToolTipText = "The end millivolt value associated with the end magnitude value.";
            this.txtEndmV1.UnitTextId = "";
            this.txtEndmV1.UseSystemPasswordChar = false;
            this.txtEndmV1.VisibleLabel = true;
            this.txtEndmV1.VisibleUnit = true;
            this.txtEndmV1.WidthLabel = 120;
            this.txtEndmV1.WidthUnit = 35;
            this.txtEndmV1.WordWrap = true;
            // 
            // cmbHart_numberRquestPream1
            // 
            this.cmbHart_numberRquestPream1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbHart_numberRquestPream1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbHart_numberRquestPream1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbHart_numberRquestPream1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbHart_numberRquestPream1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbHart_numberRquestPream1.CaptionLabel = "Measurement Type";
            this.cmbHart_numberRquestPream1.CaptionUnit = null;
            this.cmbHart_numberRquestPream1.ComboWidth = 199;
            this.cmbHart_numberRquestPream1.CycleTimeCombo = ((short)(0));
            this.cmbHart_numberRquestPream1.DataSource = null;
            this.cmbHart_numberRquestPream1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbHart_numberRquestPream1.DropDownHeight = 106;
            this.cmbHart_numberRquestPream1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHart_numberRquestPream1.DropDownWidth = 150;
            this.cmbHart_numberRquestPream1.Editable = true;
            this.cmbHart_numberRquestPream1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbHart_numberRquestPream1.FormatInfo = null;
            this.cmbHart_numberRquestPream1.FormattingEnabled = true;
            this.cmbHart_numberRquestPream1.IntegralHeight = true;
            this.cmbHart_numberRquestPream1.ItemHeight = 13;
            this.cmbHart_numberRquestPream1.LabelTextId = "MEASUREMENT_TYPE";
            this.cmbHart_numberRquestPream1.LeftCombo = 150;
            this.cmbHart_numberRquestPream1.LeftLabel = 0;
            this.cmbHart_numberRquestPream1.LeftUnit = 355;
            this.cmbHart_numberRquestPream1.Location = new System.Drawing.Point(8, 20);
            this.cmbHart_numberRquestPream1.MaxDropDownItems = 8;
            this.cmbHart_numberRquestPream1.MaxLength = 0;
            this.cmbHart_numberRquestPream1.Name = "cmbHart_numberRquestPream1";
            this.cmbHart_numberRquestPream1.ObjectNameCombo = "MeasurementPh_analyzerTypePh";
            this.cmbHart_numberRquestPream1.ObjectNameUnit = "";
            this.cmbHart_numberRquestPream1.RegisterStatusCombo = false;
            this.cmbHart_numberRquestPream1.RegisterStatusUnit = false;
            this.cmbHart_numberRquestPream1.SelectedIndex = -1;
            this.cmbHart_numberRquestPream1.SelectedItem = null;
            this.cmbHart_numberRquestPream1.SelectedValue = null;
            this.cmbHart_numberRquestPream1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cmbHart_numberRquestPream1.ShowIcon = true;
            this.cmbHart_numberRquestPream1.Size = new System.Drawing.Size(372, 21);
            this.cmbHart_numberRquestPream1.Sorted = false;
            this.cmbHart_numberRquestPream1.SuppressResize = true;
            this.cmbHart_numberRquestPream1.TabIndex = 0;
            this.cmbHart_numberRquestPream1.ToolTipIcon = null;
            this.cmbHart_numberRquestPream1.ToolTipText = "Primary Value type selection.";
            this.cmbHart_numberRquestPream1.UnitTextId = "";
            this.cmbHart_numberRquestPream1.VisibleLabel = true;
            this.cmbHart_numberRquestPream1.VisibleUnit = true;
            this.cmbHart_numberRquestPream1.WidthLabel = 120;
            this.cmbHart_numberRquestPream1.WidthUnit = 15;
            // 
            // pHSensorType
            // 
            this.pHSensorType.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.pHSensorType.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.pHSensorType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.pHSensorType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.pHSensorType.BackColorControl = System.Drawing.SystemColors.Window;
            this.pHSensorType.CaptionLabel = "pH Sensor Type";
            this.pHSensorType.CaptionUnit = null;
            this.pHSensorType.ComboWidth = 199;
            this.pHSensorType.CycleTimeCombo = ((short)(0));
            this.pHSensorType.DataSource = null;
            this.pHSensorType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.pHSensorType.DropDownHeight = 106;
            this.pHSensorType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pHSensorType.DropDownWidth = 150;
            this.pHSensorType.Editable = true;
            this.pHSensorType.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.pHSensorType.FormatInfo = null;
            this.pHSensorType.FormattingEnabled = true;
            this.pHSensorType.IntegralHeight = true;
            this.pHSensorType.ItemHeight = 13;
            this.pHSensorType.LabelTextId = "PH_SENSOR_TYPE";
            this.pHSensorType.LeftCombo = 150;
            this.pHSensorType.LeftLabel = 0;
            this.pHSensorType.LeftUnit = 355;
            this.pHSensorType.Location = new System.Drawing.Point(8, 49);
            this.pHSensorType.MaxDropDownItems = 8;
            this.pHSensorType.MaxLength = 0;
            this.pHSensorType.Name = "pHSensorType";
            this.pHSensorType.ObjectNameCombo = "MeasurementPh_pHSensor";
            this.pHSensorType.ObjectNameUnit = "";
            this.pHSensorType.RegisterStatusCombo = false;
            this.pHSensorType.RegisterStatusUnit = false;
            this.pHSensorType.SelectedIndex = -1;
            this.pHSensorType.SelectedItem = null;
            this.pHSensorType.SelectedValue = null;
            this.pHSensorType.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.pHSensorType.ShowIcon = true;
            this.pHSensorType.Size = new System.Drawing.Size(372, 21);
            this.pHSensorType.Sorted = false;
            this.pHSensorType.SuppressResize = true;
            this.pHSensorType.TabIndex = 1;
            this.pHSensorType.ToolTipIcon = null;
            this.pHSensorType.ToolTipText = "Selects the sensor type used for measurement.Valid only when Measurement Type = " +
                "pH.";
            this.pHSensorType.UnitTextId = "";
            this.pHSensorType.VisibleLabel = true;
            this.pHSensorType.VisibleUnit = true;
            this.pHSensorType.WidthLabel = 120;
            this.pHSensorType.WidthUnit = 15;
            // 
            // IsopotentialPoint
            // 
            this.IsopotentialPoint.AcceptsReturn = false;
            this.IsopotentialPoint.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.IsopotentialPoint.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.IsopotentialPoint.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.IsopotentialPoint.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.IsopotentialPoint.AutoSize = true;
            this.IsopotentialPoint.BackColorControl = System.Drawing.SystemColors.Window;
            this.IsopotentialPoint.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.IsopotentialPoint.CaptionLabel = "Isopotential Point";
            this.IsopotentialPoint.CaptionUnit = "pH";
            this.IsopotentialPoint.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.IsopotentialPoint.CycleTimeText = ((short)(0));
            this.IsopotentialPoint.CycleTimeUnit = ((short)(0));
            this.IsopotentialPoint.HideSelection = true;
            this.IsopotentialPoint.LabelTextId = "ISOPOTENTIAL_POINT";
            this.IsopotentialPoint.LeftLabel = 0;
            this.IsopotentialPoint.LeftText = 150;
            this.IsopotentialPoint.LeftUnit = 306;
            this.IsopotentialPoint.Lines = new string[0];
            this.IsopotentialPoint.Location = new System.Drawing.Point(8, 78);
            this.IsopotentialPoint.MaxLength = 32767;
            this.IsopotentialPoint.MaxLimt = "";
            this.IsopotentialPoint.MinLimt = "";
            this.IsopotentialPoint.Multiline = false;
            this.IsopotentialPoint.Name = "IsopotentialPoint";
            this.IsopotentialPoint.ObjectNameDispVal = "";
            this.IsopotentialPoint.ObjectNameText = "MeasurementPh_isopotentialPt";
            this.IsopotentialPoint.ObjectNameUnit = "";
            this.IsopotentialPoint.PasswordChar = '\0';
            this.IsopotentialPoint.ReadOnly = false;
            this.IsopotentialPoint.RegisterStatusText = false;
            this.IsopotentialPoint.RegisterStatusUnit = false;
            this.IsopotentialPoint.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.IsopotentialPoint.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.IsopotentialPoint.SetPrecision = -1;
            this.IsopotentialPoint.ShowIcon = true;
            this.IsopotentialPoint.Size = new System.Drawing.Size(352, 20);
            this.IsopotentialPoint.SuppressResize = true;
            this.IsopotentialPoint.TabIndex = 2;
            this.IsopotentialPoint.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.IsopotentialPoint.TextWidth = 150;
            this.IsopotentialPoint.ToolTipIcon = null;
            this.IsopotentialPoint.ToolTipText = "The Isopotential Point is the potential of the sensor that is not affected by sa" +
                "mple fluid temperature changes. Can be modified only for a Custom pH sensor Type" +
                ".Valid only when Measurement Type = pH.";
            this.IsopotentialPoint.UnitTextId = "";
            this.IsopotentialPoint.UseSystemPasswordChar = false;
            this.IsopotentialPoint.VisibleLabel = true;
            this.IsopotentialPoint.VisibleUnit = true;
            this.IsopotentialPoint.WidthLabel = 120;
            this.IsopotentialPoint.WidthUnit = 45;
            this.IsopotentialPoint.WordWrap = true;
            // 
            // AsymmetricPot
            // 
            this.AsymmetricPot.AcceptsReturn = false;
            this.AsymmetricPot.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.AsymmetricPot.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.AsymmetricPot.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.AsymmetricPot.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.AsymmetricPot.AutoSize = true;
            this.AsymmetricPot.BackColorControl = System.Drawing.SystemColors.Window;
            this.AsymmetricPot.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.AsymmetricPot.CaptionLabel = "Asymmetric Pot.";
            this.AsymmetricPot.CaptionUnit = "mV";
            this.AsymmetricPot.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.AsymmetricPot.CycleTimeText = ((short)(0));
            this.AsymmetricPot.CycleTimeUnit = ((short)(0));
            this.AsymmetricPot.HideSelection = true;
            this.AsymmetricPot.LabelTextId = "ASYMMETRIC_POT";
            this.AsymmetricPot.LeftLabel = 0;
            this.AsymmetricPot.LeftText = 150;
            this.AsymmetricPot.LeftUnit = 306;
            this.AsymmetricPot.Lines = new string[0];
            this.AsymmetricPot.Location = new System.Drawing.Point(8, 107);
            this.AsymmetricPot.MaxLength = 32767;
            this.AsymmetricPot.MaxLimt = "";
            this.AsymmetricPot.MinLimt = "";
            this.AsymmetricPot.Multiline = false;
            this.AsymmetricPot.Name = "AsymmetricPot";
            this.AsymmetricPot.ObjectNameDispVal = "";
            this.AsymmetricPot.ObjectNameText = "MeasurementPh_asymmetricPot";
            this.AsymmetricPot.ObjectNameUnit = "";
            this.AsymmetricPot.PasswordChar = '\0';
            this.AsymmetricPot.ReadOnly = false;
            this.AsymmetricPot.RegisterStatusText = false;
            this.AsymmetricPot.RegisterStatusUnit = false;
            this.AsymmetricPot.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.AsymmetricPot.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.AsymmetricPot.SetPrecision = -1;
            this.AsymmetricPot.ShowIcon = true;
            this.AsymmetricPot.Size = new System.Drawing.Size(352, 20);
            this.AsymmetricPot.SuppressResize = true;
            this.AsymmetricPot.TabIndex = 3;
            this.AsymmetricPot.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.AsymmetricPot.TextWidth = 150;
            this.AsymmetricPot.ToolTipIcon = null;
            this.AsymmetricPot.ToolTipText = "This is the \"zero\" shift of a pH sensor.Asymmetric potential is the voltage diffe" +
                "rence between the reference and glass electrodes of a pH sensor measured at pH =" +
                "7 and at 25 °C.";
            this.AsymmetricPot.UnitTextId = "";
            this.AsymmetricPot.UseSystemPasswordChar = false;
            this.AsymmetricPot.VisibleLabel = true;
            this.AsymmetricPot.VisibleUnit = true;
            this.AsymmetricPot.WidthLabel = 120;
            this.AsymmetricPot.WidthUnit = 45;
            this.AsymmetricPot.WordWrap = true;
            // 
            // Valence
            // 
            this.Valence.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.Valence.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.Valence.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.Valence.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.Valence.BackColorControl = System.Drawing.SystemColors.Window;
            this.Valence.CaptionLabel = "Valence";
            this.Valence.CaptionUnit = null;
            this.Valence.ComboWidth = 199;
            this.Valence.CycleTimeCombo = ((short)(0));
            this.Valence.DataSource = null;
            this.Valence.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.Valence.DropDownHeight = 106;
            this.Valence.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Valence.DropDownWidth = 150;
            this.Valence.Editable = true;
            this.Valence.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.Valence.FormatInfo = null;
            this.Valence.FormattingEnabled = true;
            this.Valence.IntegralHeight = true;
            this.Valence.ItemHeight = 13;
            this.Valence.LabelTextId = "VALENCE";
            this.Valence.LeftCombo = 150;
            this.Valence.LeftLabel = 0;
            this.Valence.LeftUnit = 355;
            this.Valence.Location = new System.Drawing.Point(8, 136);
            this.Valence.MaxDropDownItems = 8;
            this.Valence.MaxLength = 0;
            this.Valence.Name = "Valence";
            this.Valence.ObjectNameCombo = "MeasurementPh_valence";
            this.Valence.ObjectNameUnit = "";
            this.Valence.RegisterStatusCombo = false;
            this.Valence.RegisterStatusUnit = false;
            this.Valence.SelectedIndex = -1;
            this.Valence.SelectedItem = null;
            this.Valence.SelectedValue = null;
            this.Valence.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.Valence.ShowIcon = true;
            this.Valence.Size = new System.Drawing.Size(372, 21);
            this.Valence.Sorted = false;
            this.Valence.SuppressResize = true;
            this.Valence.TabIndex = 4;
            this.Valence.ToolTipIcon = null;
            this.Valence.ToolTipText = "Ion valence selection. The valence determines the millivolt change per decade of" +
                " concentration.Valid for primary value type = Ion Concentration.";
            this.Valence.UnitTextId = "";
            this.Valence.VisibleLabel = true;
            this.Valence.VisibleUnit = true;
            this.Valence.WidthLabel = 120;
            this.Valence.WidthUnit = 15;
            // 
            // Magnitudes
            // 
            this.Magnitudes.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.Magnitudes.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.Magnitudes.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.Magnitudes.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.Magnitudes.BackColorControl = System.Drawing.SystemColors.Window;
            this.Magnitudes.CaptionLabel = "Magnitudes";
            this.Magnitudes.CaptionUnit = null;
            this.Magnitudes.ComboWidth = 199;
            this.Magnitudes.CycleTimeCombo = ((short)(0));
            this.Magnitudes.DataSource = null;
            this.Magnitudes.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.Magnitudes.DropDownHeight = 106;
            this.Magnitudes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Magnitudes.DropDownWidth = 150;
            this.Magnitudes.Editable = true;
            this.Magnitudes.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.Magnitudes.FormatInfo = null;
            this.Magnitudes.FormattingEnabled = true;
            this.Magnitudes.IntegralHeight = true;
            this.Magnitudes.ItemHeight = 13;
            this.Magnitudes.LabelTextId = "MAGNITUDES";
            this.Magnitudes.LeftCombo = 150;
            this.Magnitudes.LeftLabel = 0;
            this.Magnitudes.LeftUnit = 355;
            this.Magnitudes.Location = new System.Drawing.Point(8, 165);
            this.Magnitudes.MaxDropDownItems = 8;
            this.Magnitudes.MaxLength = 0;
            this.Magnitudes.Name = "Magnitudes";
            this.Magnitudes.ObjectNameCombo = "MeasurementPh_magnitudes";
            this.Magnitudes.ObjectNameUnit = "";
            this.Magnitudes.RegisterStatusCombo = false;
            this.Magnitudes.RegisterStatusUnit = false;
            this.Magnitudes.SelectedIndex = -1;
            this.Magnitudes.SelectedItem = null;
            this.Magnitudes.SelectedValue = null;
            this.Magnitudes.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.Magnitudes.ShowIcon = true;
            this.Magnitudes.Size = new System.Drawing.Size(372, 21);
            this.Magnitudes.Sorted = false;
            this.Magnitudes.SuppressResize = true;
            this.Magnitudes.TabIndex = 5;
            this.Magnitudes.ToolTipIcon = null;
            this.Magnitudes.ToolTipText = "The number of magnitudes ranging from 1 to 3 that defines the ion concentration" +
                " output.Valid for primary value type = Ion Concentration.";
            this.Magnitudes.UnitTextId = "";
            this.Magnitudes.VisibleLabel = true;
            this.Magnitudes.VisibleUnit = true;
            this.Magnitudes.WidthLabel = 120;
            this.Magnitudes.WidthUnit = 15;
            // 
            // EndMagnitude
            // 
            this.EndMagnitude.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.EndMagnitude.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.EndMagnitude.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.EndMagnitude.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.EndMagnitude.BackColorControl = System.Drawing.SystemColors.Window;
            this.EndMagnitude.CaptionLabel = "End Magnitude";
            this.EndMagnitude.CaptionUnit = null;
            this.EndMagnitude.ComboWidth = 199;
            this.EndMagnitude.CycleTimeCombo = ((short)(0));
            this.EndMagnitude.DataSource = null;
            this.EndMagnitude.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.EndMagnitude.DropDownHeight = 106;
            this.EndMagnitude.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EndMagnitude.DropDownWidth = 150;
            this.EndMagnitude.Editable = true;
            this.EndMagnitude.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.EndMagnitude.FormatInfo = null;
            this.EndMagnitude.FormattingEnabled = true;
            this.EndMagnitude.IntegralHeight = true;
            this.EndMagnitude.ItemHeight = 13;
            this.EndMagnitude.LabelTextId = "END_MAGNITUDE";
            this.EndMagnitude.LeftCombo = 150;
            this.EndMagnitude.LeftLabel = 0;
            this.EndMagnitude.LeftUnit = 355;
            this.EndMagnitude.Location = new System.Drawing.Point(8, 194);
            this.EndMagnitude.MaxDropDownItems = 8;
            this.EndMagnitude.MaxLength = 0;
            this.EndMagnitude.Name = "EndMagnitude";
            this.EndMagnitude.ObjectNameCombo = "MeasurementPh_endMag";
            this.EndMagnitude.ObjectNameUnit = "";
            this.EndMagnitude.RegisterStatusCombo = false;
            this.EndMagnitude.RegisterStatusUnit = false;
            this.EndMagnitude.SelectedIndex = -1;
            this.EndMagnitude.SelectedItem = null;
            this.EndMagnitude.SelectedValue = null;
            this.EndMagnitude.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.EndMagnitude.ShowIcon = true;
            this.EndMagnitude.Size = new System.Drawing.Size(372, 21);
            this.EndMagnitude.Sorted = false;
            this.EndMagnitude.SuppressResize = true;
            this.EndMagnitude.TabIndex = 6;
            this.EndMagnitude.ToolTipIcon = null;
            this.EndMagnitude.ToolTipText = "End point magnitude that can be set to 10, 100 or 1000.Valid for primary value t" +
                "ype = Ion Concentration.";
            this.EndMagnitude.UnitTextId = "";
            this.EndMagnitude.VisibleLabel = true;
            this.EndMagnitude.VisibleUnit = true;
            this.EndMagnitude.WidthLabel = 120;
            this.EndMagnitude.WidthUnit = 15;
            // 
            // PVUnit
            // 
            this.PVUnit.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.PVUnit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.PVUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.PVUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.PVUnit.BackColorControl = System.Drawing.SystemColors.Window;
            this.PVUnit.CaptionLabel = "PV Unit";
            this.PVUnit.CaptionUnit = null;
            this.PVUnit.ComboWidth = 199;
            this.PVUnit.CycleTimeCombo = ((short)(0));
            this.PVUnit.DataSource = null;
            this.PVUnit.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.PVUnit.DropDownHeight = 106;
            this.PVUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PVUnit.DropDownWidth = 150;
            this.PVUnit.Editable = true;
            this.PVUnit.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.PVUnit.FormatInfo = null;
            this.PVUnit.FormattingEnabled = true;
            this.PVUnit.IntegralHeight = true;
            this.PVUnit.ItemHeight = 13;
            this.PVUnit.LabelTextId = "PV_UNIT";
            this.PVUnit.LeftCombo = 150;
            this.PVUnit.LeftLabel = 0;
            this.PVUnit.LeftUnit = 355;
            this.PVUnit.Location = new System.Drawing.Point(8, 252);
            this.PVUnit.MaxDropDownItems = 8;
            this.PVUnit.MaxLength = 0;
            this.PVUnit.Name = "PVUnit";
            this.PVUnit.ObjectNameCombo = "MVMeasurement_deviceVariable0_UnitCode";
            this.PVUnit.ObjectNameUnit = "";
            this.PVUnit.RegisterStatusCombo = false;
            this.PVUnit.RegisterStatusUnit = false;
            this.PVUnit.SelectedIndex = -1;
            this.PVUnit.SelectedItem = null;
            this.PVUnit.SelectedValue = null;
            this.PVUnit.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.PVUnit.ShowIcon = true;
            this.PVUnit.Size = new System.Drawing.Size(372, 21);
            this.PVUnit.Sorted = false;
            this.PVUnit.SuppressResize = true;
            this.PVUnit.TabIndex = 8;
            this.PVUnit.ToolTipIcon = null;
            this.PVUnit.ToolTipText = "Selects unit for primary variable";
            this.PVUnit.UnitTextId = "";
            this.PVUnit.VisibleLabel = true;
            this.PVUnit.VisibleUnit = true;
            this.PVUnit.WidthLabel = 120;
            this.PVUnit.WidthUnit = 15;
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(604, 489);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(100, 40);
            this.dtgCtrlItemHandler1.TabIndex = 2;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // EasySetuppH
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Controls.Add(this.TemperatureSensorCompensation);
            this.Controls.Add(this.SensorTypePV);
            this.Name = "EasySetuppH";
            this.Size = new System.Drawing.Size(656, 468);
            this.Tag = "Easy Setup pH";
            this.TemperatureSensorCompensation.ResumeLayout(false);
            this.TemperatureSensorCompensation.PerformLayout();
            this.SensorTypePV.ResumeLayout(false);
            this.SensorTypePV.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox TemperatureSensorCompensation;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit TemperatureUnit;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit TempCompType;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit ManualTemp;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit pHSolnCoeff;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit mVSolnCoeff;
        private System.Windows.Forms.GroupBox SensorTypePV;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbHart_numberRquestPream1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit pHSensorType;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit IsopotentialPoint;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit AsymmetricPot;        
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit Valence;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit Magnitudes;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit EndMagnitude;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit PVUnit;
        private DRAVEVIO.DTM500.Library.DTGCtrlItemHandler dtgCtrlItemHandler1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtEndmV1;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbTempCompAuto;        
    }
}
