/*
 * Builds a diagnostics settings panel with a sensor diagnostics combo, a reference impedance limit
 * field and a diagnosis status combo that starts hidden. SetAppletItemManagRef creates the item
 * collection and registers two integer parameters. NotifyChanged then copies their current values
 * into two cached uints and calls SetRules, which shows or hides the limit field from both values.
 * WriteToDevice reads only the cached board type and starts at most one write sequence through the
 * view given to AlwaysView. Destroy, Hide and Show only return an empty ViewResult.
 */
using DRAVEVIO.DTM500.Library;
using AWT210SAV;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace AWT210DTM
{
    public class DiagnosticsConfiguration : System.Windows.Forms.UserControl, IView
    {
        /// <summary>
        /// LCID 1033 is English (United States); this culture is used only for its number format in
        /// NotifyChanged.
        /// </summary>
        internal CultureInfo ObjCurrentCulture = new CultureInfo(1033);
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public DiagnosticsConfiguration()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Write-only: the value is stored in _alwaysView and read only by WriteToDevice.
        /// </summary>
        public IAlwaysView AlwaysView
        {
            set { this._alwaysView = value; }
        }
        #region IView Members

        /// <summary>
        /// Nothing is released or reset here; the cached values and the registered items stay as
        /// they are.
        /// </summary>
        public ViewResult Destroy()
        {
            return new ViewResult();
        }

        public ViewResult Hide()
        {
            return new ViewResult();
        }

        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Updates flagged with bit 16 of the state info are ignored, so cached values and
            // visibility stay as they were.
            if ((lStateInfo & 16) > 0)
            {
                return new ViewResult();
            }

            // The handle is mapped back to a registered item so that the switch below can match it
            // by name.
            DTGSVItem item = _objDtgItems.GetItemByHandle(lAppletItemHandle);

            // Returning here skips SetRules, so the limit field keeps its current visibility.
            if (item == null || item.ItemName == null)
            {
                return new ViewResult();
            }

            // Only the two registered items update cached state; any other item still reaches
            // SetRules, which then re-applies the current values.
            switch (item.ItemName)
            {
                case "FrontEndInterface_frontEndBoardType":
                    // The value is converted with the culture fixed at LCID 1033 rather than the
                    // user's, so parsing does not depend on local number formats.
                    _frontEndInterfaceFrontEndBoardType = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("FrontEndInterface_frontEndBoardType"), ObjCurrentCulture.NumberFormat);
                    break;
                case "MVMeasurement_sensorDiag":
                    // A negative value or non-numeric text makes Convert.ToUInt32 throw, which
                    // leaves the method before SetRules runs and keeps the old cached value.
                    _mvMeasurementSensorDiag = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("MVMeasurement_sensorDiag"), ObjCurrentCulture.NumberFormat);
                    break;
            }

            this.SetRules();
            return new ViewResult();
        }

        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Both items are registered here, so NotifyChanged relies on this call coming first;
            // before it, _objDtgItems is null.
            this._objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

            // A failed registration is only logged; the second item is still registered and the
            // call still returns a plain ViewResult.
            if (this._objDtgItems.Register(DataTypeId.Integer, "FrontEndInterface_frontEndBoardType", false, DTGSVItemType.Parameter) == null)
                DebugTrace.LogError("Diag Configuration", "Failed to Register SVD Object FrontEndInterface_frontEndBoardType");

            if (this._objDtgItems.Register(DataTypeId.Integer, "MVMeasurement_sensorDiag", false, DTGSVItemType.Parameter) == null)
                DebugTrace.LogError("Diag Configuration", "Failed to Register SVD Object MVMeasurement_sensorDiag");

            return new ViewResult();
        }

        public ViewResult Show()
        {
            return new ViewResult();
        }

        #endregion
        IAlwaysView _alwaysView;

        private void SetRules()
        {
            // Shown only when the board type is 1 and sensor diagnostics equals 1; any other board
            // type or diagnostics value hides the limit field.
            this.txtReferenceImpLimit1.Visible = (_frontEndInterfaceFrontEndBoardType == 1) && (_mvMeasurementSensorDiag == 1);
        }

        /// <summary>
        /// Both values start at 0 until a notification arrives, so the limit field stays hidden and
        /// WriteToDevice does nothing.
        /// </summary>
        uint _frontEndInterfaceFrontEndBoardType;
        uint _mvMeasurementSensorDiag;

        /// <summary>
        /// Requires AlwaysView to be set first; otherwise the matching StartSequence call throws.
        /// </summary>
        internal void WriteToDevice()
        {
            // Board types are tested as separate single-bit values 1, 2, 4 and 8. Zero or any
            // other value, including a combination such as 3, starts no sequence, so nothing is
            // written.
            if (_frontEndInterfaceFrontEndBoardType == 1)
                _alwaysView.StartSequence("WriteDiagConfiguration_Ph", true);
            // Each test compares the same single value for equality, so at most one sequence
            // starts per call; for example, board type 2 matches only here and starts the Ec
            // sequence.
            if (_frontEndInterfaceFrontEndBoardType == 2)
                _alwaysView.StartSequence("WriteDiagConfiguration_Ec", true);
            if (_frontEndInterfaceFrontEndBoardType == 4)
                _alwaysView.StartSequence("WriteDiagConfiguration_Te", true);
            if (_frontEndInterfaceFrontEndBoardType == 8)
                _alwaysView.StartSequence("WriteDiagConfiguration_Tc", true);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, the designer components are left alone, but the base class
            // is still disposed.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.grpDiagnosticsConfiguration1 = new System.Windows.Forms.GroupBox();
            this.cmbSensorDiagnostics1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtReferenceImpLimit1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cmbDiagnosisStatus1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpDiagnosticsConfiguration1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpDiagnosticsConfiguration1
            // 
            this.grpDiagnosticsConfiguration1.Controls.Add(this.cmbSensorDiagnostics1);
            this.grpDiagnosticsConfiguration1.Controls.Add(this.txtReferenceImpLimit1);
            this.grpDiagnosticsConfiguration1.Controls.Add(this.cmbDiagnosisStatus1);
            this.grpDiagnosticsConfiguration1.Location = new System.Drawing.Point(20, 11);
            this.grpDiagnosticsConfiguration1.Name = "grpDiagnosticsConfiguration1";
            this.grpDiagnosticsConfiguration1.Size = new System.Drawing.Size(600, 126);
            this.grpDiagnosticsConfiguration1.TabIndex = 0;
            this.grpDiagnosticsConfiguration1.TabStop = false;
            this.grpDiagnosticsConfiguration1.Text = "Diagnostics Configuration";
            // 
            // cmbSensorDiagnostics1
            // 
            this.cmbSensorDiagnostics1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbSensorDiagnostics1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbSensorDiagnostics1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbSensorDiagnostics1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbSensorDiagnostics1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbSensorDiagnostics1.CaptionLabel = "Sensor Diagnostics";
            this.cmbSensorDiagnostics1.CaptionUnit = null;
            this.cmbSensorDiagnostics1.ComboWidth = 199;
            this.cmbSensorDiagnostics1.CycleTimeCombo = 0;
            this.cmbSensorDiagnostics1.DataSource = null;
            this.cmbSensorDiagnostics1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbSensorDiagnostics1.DropDownHeight = 106;
            this.cmbSensorDiagnostics1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSensorDiagnostics1.DropDownWidth = 200;
            this.cmbSensorDiagnostics1.Editable = true;
            this.cmbSensorDiagnostics1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbSensorDiagnostics1.FormatInfo = null;
            this.cmbSensorDiagnostics1.FormattingEnabled = true;
            this.cmbSensorDiagnostics1.IntegralHeight = true;
            this.cmbSensorDiagnostics1.ItemHeight = 13;
            this.cmbSensorDiagnostics1.LabelTextId = "SENSOR_DIAGNOSTICS";
            this.cmbSensorDiagnostics1.LeftCombo = 150;
            this.cmbSensorDiagnostics1.LeftLabel = 0;
            this.cmbSensorDiagnostics1.LeftUnit = 355;
            this.cmbSensorDiagnostics1.Location = new System.Drawing.Point(8, 20);
            this.cmbSensorDiagnostics1.MaxDropDownItems = 8;
            this.cmbSensorDiagnostics1.MaxLength = 0;
            this.cmbSensorDiagnostics1.Name = "cmbSensorDiagnostics1";
            this.cmbSensorDiagnostics1.ObjectNameCombo = "MVMeasurement_sensorDiag";
            this.cmbSensorDiagnostics1.ObjectNameUnit = "";
            this.cmbSensorDiagnostics1.RegisterStatusCombo = false;
            this.cmbSensorDiagnostics1.RegisterStatusUnit = false;
            this.cmbSensorDiagnostics1.SelectedIndex = -1;
            this.cmbSensorDiagnostics1.SelectedItem = null;
            this.cmbSensorDiagnostics1.SelectedValue = null;
            this.cmbSensorDiagnostics1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cmbSensorDiagnostics1.ShowIcon = true;
            this.cmbSensorDiagnostics1.Size = new System.Drawing.Size(371, 21);
            this.cmbSensorDiagnostics1.Sorted = false;
            this.cmbSensorDiagnostics1.SuppressResize = true;
            this.cmbSensorDiagnostics1.TabIndex = 0;
            this.cmbSensorDiagnostics1.ToolTipIcon = null;
            this.cmbSensorDiagnostics1.ToolTipText = "Turns sensor diagnostics on or off to confirm if a sensor is detected by the transmitter.";
            this.cmbSensorDiagnostics1.UnitTextId = "";
            this.cmbSensorDiagnostics1.VisibleLabel = true;
            this.cmbSensorDiagnostics1.VisibleUnit = true;
            this.cmbSensorDiagnostics1.WidthLabel = 120;
            this.cmbSensorDiagnostics1.WidthUnit = 15;
            // 
            // txtReferenceImpLimit1
            // 
            this.txtReferenceImpLimit1.AcceptsReturn = false;
            this.txtReferenceImpLimit1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtReferenceImpLimit1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtReferenceImpLimit1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtReferenceImpLimit1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtReferenceImpLimit1.AutoSize = true;
            this.txtReferenceImpLimit1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtReferenceImpLimit1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtReferenceImpLimit1.CaptionLabel = "Reference Imp. Limit";
            this.txtReferenceImpLimit1.CaptionUnit = "K\x2126";
            this.txtReferenceImpLimit1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtReferenceImpLimit1.CycleTimeText = ((short)(0));
            this.txtReferenceImpLimit1.CycleTimeUnit = ((short)(0));
            this.txtReferenceImpLimit1.HideSelection = true;
            this.txtReferenceImpLimit1.LabelTextId = "REFERENCE_IMP_LIMIT";
            this.txtReferenceImpLimit1.LeftLabel = 0;
            this.txtReferenceImpLimit1.LeftText = 150;
            this.txtReferenceImpLimit1.LeftUnit = 336;
            this.txtReferenceImpLimit1.Lines = new string[0];
            this.txtReferenceImpLimit1.Location = new System.Drawing.Point(8, 49);
            this.txtReferenceImpLimit1.MaxLength = 32767;
            this.txtReferenceImpLimit1.MaxLimt = "";
            this.txtReferenceImpLimit1.MinLimt = "";
            this.txtReferenceImpLimit1.Multiline = false;
            this.txtReferenceImpLimit1.Name = "txtReferenceImpLimit1";
            this.txtReferenceImpLimit1.ObjectNameDispVal = "";
            this.txtReferenceImpLimit1.ObjectNameText = "MeasurementPh_refImpedanceLimit";
            this.txtReferenceImpLimit1.ObjectNameUnit = "";
            this.txtReferenceImpLimit1.PasswordChar = '\0';
            this.txtReferenceImpLimit1.ReadOnly = false;
            this.txtReferenceImpLimit1.RegisterStatusText = false;
            this.txtReferenceImpLimit1.RegisterStatusUnit = false;
            this.txtReferenceImpLimit1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtReferenceImpLimit1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtReferenceImpLimit1.SetPrecision = 2;
            this.txtReferenceImpLimit1.ShowIcon = true;
            this.txtReferenceImpLimit1.Size = new System.Drawing.Size(382, 20);
            this.txtReferenceImpLimit1.SuppressResize = true;
            this.txtReferenceImpLimit1.TabIndex = 1;
            this.txtReferenceImpLimit1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtReferenceImpLimit1.TextWidth = 180;
            this.txtReferenceImpLimit1.ToolTipIcon = null;
            this.txtReferenceImpLimit1.ToolTipText = "A reference impedance value above this limit triggers a diagnostic error for high" +
    "-reference impedance.";
            this.txtReferenceImpLimit1.UnitTextId = "";
            this.txtReferenceImpLimit1.UseSystemPasswordChar = false;
            this.txtReferenceImpLimit1.VisibleLabel = true;
            this.txtReferenceImpLimit1.VisibleUnit = true;
            this.txtReferenceImpLimit1.WidthLabel = 120;
            this.txtReferenceImpLimit1.WidthUnit = 45;
            this.txtReferenceImpLimit1.WordWrap = true;
            // 
            // cmbDiagnosisStatus1
            // 
            this.cmbDiagnosisStatus1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbDiagnosisStatus1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbDiagnosisStatus1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbDiagnosisStatus1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbDiagnosisStatus1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbDiagnosisStatus1.CaptionLabel = "Diagnosis Status";
            this.cmbDiagnosisStatus1.CaptionUnit = null;
            this.cmbDiagnosisStatus1.ComboWidth = 199;
            this.cmbDiagnosisStatus1.CycleTimeCombo = 0;
            this.cmbDiagnosisStatus1.DataSource = null;
            this.cmbDiagnosisStatus1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbDiagnosisStatus1.DropDownHeight = 106;
            this.cmbDiagnosisStatus1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDiagnosisStatus1.DropDownWidth = 200;
            this.cmbDiagnosisStatus1.Editable = true;
            this.cmbDiagnosisStatus1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbDiagnosisStatus1.FormatInfo = null;
            this.cmbDiagnosisStatus1.FormattingEnabled = true;
            this.cmbDiagnosisStatus1.IntegralHeight = true;
            this.cmbDiagnosisStatus1.ItemHeight = 13;
            this.cmbDiagnosisStatus1.LabelTextId = "DIAGNOSIS_STATUS";
            this.cmbDiagnosisStatus1.LeftCombo = 150;
            this.cmbDiagnosisStatus1.LeftLabel = 0;
            this.cmbDiagnosisStatus1.LeftUnit = 355;
            this.cmbDiagnosisStatus1.Location = new System.Drawing.Point(8, 78);
            this.cmbDiagnosisStatus1.MaxDropDownItems = 8;
            this.cmbDiagnosisStatus1.MaxLength = 0;
            this.cmbDiagnosisStatus1.Name = "cmbDiagnosisStatus1";
            this.cmbDiagnosisStatus1.ObjectNameCombo = "Mapper_diagSimulationStatus";
            this.cmbDiagnosisStatus1.ObjectNameUnit = "";
            this.cmbDiagnosisStatus1.RegisterStatusCombo = false;
            this.cmbDiagnosisStatus1.RegisterStatusUnit = false;
            this.cmbDiagnosisStatus1.SelectedIndex = -1;
            this.cmbDiagnosisStatus1.SelectedItem = null;
            this.cmbDiagnosisStatus1.SelectedValue = null;
            this.cmbDiagnosisStatus1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cmbDiagnosisStatus1.ShowIcon = true;
            this.cmbDiagnosisStatus1.Size = new System.Drawing.Size(371, 21);
            this.cmbDiagnosisStatus1.Sorted = false;
            this.cmbDiagnosisStatus1.SuppressResize = true;
            this.cmbDiagnosisStatus1.TabIndex = 2;
            this.cmbDiagnosisStatus1.ToolTipIcon = null;
            this.cmbDiagnosisStatus1.ToolTipText = "Used to determine if diagnostics simulation is active.";
            this.cmbDiagnosisStatus1.UnitTextId = "";
            this.cmbDiagnosisStatus1.Visible = false;
            this.cmbDiagnosisStatus1.VisibleLabel = true;
            this.cmbDiagnosisStatus1.VisibleUnit = true;
            this.cmbDiagnosisStatus1.WidthLabel = 120;
            this.cmbDiagnosisStatus1.WidthUnit = 15;
            // 
            // DiagnosticsConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpDiagnosticsConfiguration1);
            this.Name = "DiagnosticsConfiguration";
            this.Size = new System.Drawing.Size(724, 519);
            this.Tag = "Diagnostics Configuration";
            this.grpDiagnosticsConfiguration1.ResumeLayout(false);
            this.grpDiagnosticsConfiguration1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// Created in SetAppletItemManagRef; a second call replaces it with a new collection and
        /// registers both items again.
        /// </summary>
        DTGSVItems _objDtgItems;
        private GroupBox grpDiagnosticsConfiguration1;
        private DTGLblCmbUnit cmbSensorDiagnostics1;
        /// <summary>
        /// SetRules changes its visibility at run time; the designer binds it to the object named
        /// MeasurementPh_refImpedanceLimit.
        /// </summary>
        private DTGLabelTextUnit txtReferenceImpLimit1;
        /// <summary>
        /// The designer sets this combo to hidden, and no code in this class shows it again.
        /// </summary>
        private DTGLblCmbUnit cmbDiagnosisStatus1;
    }
}
