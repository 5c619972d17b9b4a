/*
 * Builds a fixed communication settings panel: one group box holding eight text fields and one
 * drop-down, each tied to a device parameter by name. Layout is built once in the constructor, and
 * disposal releases the designer container.
 */
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using DRAVEVIO.DTM500.Library;
using DRAVEVIO.DTM500.Library.Debug;
using Jigfdt.Fdt100;

namespace AWT210DTM
{
    /// <summary>
    /// Settings page that groups a device's communication fields; each field reads and writes the
    /// device parameter named in its ObjectNameText or ObjectNameCombo.
    /// </summary>
    public class Communication : UserControl
    {
        #region Controls
        private GroupBox grpCommunication1;
        private DTGLabelTextUnit txtDeviceAddress1;
        private DTGLabelTextUnit txtHARTTag1;
        private DTGLabelTextUnit txtHARTDescriptor1;
        private DTGLabelTextUnit txtHARTLongTag1;
        private DTGLabelTextUnit txtMessage1;
        private DTGLabelTextUnit txtManufID1;
        private DTGLabelTextUnit txtDeviceID1;
        private DTGLabelTextUnit dtgLabelTextUnit1;
        /// <summary>
        /// The only drop-down, bound to Current_Out_loopCurrentMode; its tab index 13 still comes
        /// after the text fields' 0 to 7.
        /// </summary>
        private DTGLblCmbUnit cmbLoopMode;

        #endregion

        /// <summary>
        /// Stays null, since InitializeComponent never assigns it, so Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Communication()
        {
            // Every field above is null until this runs.
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the designer container only when called from Dispose(), not from the finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-generated layout; TabIndex fixes the tab order from device address down to loop
        /// current mode.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpCommunication1 = new System.Windows.Forms.GroupBox();
            this.cmbLoopMode = new DTGLblCmbUnit();
            this.dtgLabelTextUnit1 = new DTGLabelTextUnit();
            this.txtDeviceAddress1 = new DTGLabelTextUnit();
            this.txtHARTTag1 = new DTGLabelTextUnit();
            this.txtHARTDescriptor1 = new DTGLabelTextUnit();
            this.txtHARTLongTag1 = new DTGLabelTextUnit();
            this.txtMessage1 = new DTGLabelTextUnit();
            this.txtManufID1 = new DTGLabelTextUnit();
            this.txtDeviceID1 = new DTGLabelTextUnit();
            this.grpCommunication1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpCommunication1
            // 
            this.grpCommunication1.Controls.Add(this.cmbLoopMode);
            this.grpCommunication1.Controls.Add(this.dtgLabelTextUnit1);
            this.grpCommunication1.Controls.Add(this.txtDeviceAddress1);
            this.grpCommunication1.Controls.Add(this.txtHARTTag1);
            this.grpCommunication1.Controls.Add(this.txtHARTDescriptor1);
            this.grpCommunication1.Controls.Add(this.txtHARTLongTag1);
            this.grpCommunication1.Controls.Add(this.txtMessage1);
            this.grpCommunication1.Controls.Add(this.txtManufID1);
            this.grpCommunication1.Controls.Add(this.txtDeviceID1);
            this.grpCommunication1.Location = new System.Drawing.Point(18, 18);
            this.grpCommunication1.Name = "grpCommunication1";
            this.grpCommunication1.Size = new System.Drawing.Size(624, 295);
            this.grpCommunication1.TabIndex = 1;
            this.grpCommunication1.TabStop = false;
            this.grpCommunication1.Text = "Communication";
            // 
            // cmbLoopMode
            // 
            this.cmbLoopMode.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbLoopMode.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbLoopMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbLoopMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbLoopMode.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbLoopMode.CaptionLabel = "Loop Current Mode";
            this.cmbLoopMode.CaptionUnit = null;
            this.cmbLoopMode.ComboWidth = 191;
            this.cmbLoopMode.CycleTimeCombo = 0;
            this.cmbLoopMode.DataSource = null;
            this.cmbLoopMode.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbLoopMode.DropDownHeight = 106;
            this.cmbLoopMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLoopMode.DropDownWidth = 100;
            this.cmbLoopMode.Editable = true;
            this.cmbLoopMode.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbLoopMode.FormatInfo = null;
            this.cmbLoopMode.FormattingEnabled = true;
            this.cmbLoopMode.IntegralHeight = true;
            this.cmbLoopMode.ItemHeight = 13;
            this.cmbLoopMode.LabelTextId = "Loop Current Mode";
            this.cmbLoopMode.LeftCombo = 150;
            this.cmbLoopMode.LeftLabel = 0;
            this.cmbLoopMode.LeftUnit = 347;
            this.cmbLoopMode.Location = new System.Drawing.Point(8, 246);
            this.cmbLoopMode.MaxDropDownItems = 8;
            this.cmbLoopMode.MaxLength = 0;
            this.cmbLoopMode.Name = "cmbLoopMode";
            this.cmbLoopMode.ObjectNameCombo = "Current_Out_loopCurrentMode";
            this.cmbLoopMode.ObjectNameUnit = "";
            this.cmbLoopMode.RegisterStatusCombo = false;
            this.cmbLoopMode.RegisterStatusUnit = false;
            this.cmbLoopMode.SelectedIndex = -1;
            this.cmbLoopMode.SelectedItem = null;
            this.cmbLoopMode.SelectedValue = null;
            this.cmbLoopMode.SetIcon = ComboParameterIcon.None;
            this.cmbLoopMode.ShowIcon = true;
            this.cmbLoopMode.Size = new System.Drawing.Size(364, 21);
            this.cmbLoopMode.Sorted = false;
            this.cmbLoopMode.SuppressResize = true;
            this.cmbLoopMode.TabIndex = 13;
            this.cmbLoopMode.ToolTipIcon = null;
            this.cmbLoopMode.ToolTipText = "Primary variable range unit";
            this.cmbLoopMode.UnitTextId = "";
            this.cmbLoopMode.VisibleLabel = true;
            this.cmbLoopMode.VisibleUnit = true;
            this.cmbLoopMode.WidthLabel = 120;
            this.cmbLoopMode.WidthUnit = 15;
            // 
            // dtgLabelTextUnit1
            // 
            this.dtgLabelTextUnit1.AcceptsReturn = false;
            this.dtgLabelTextUnit1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit1.AutoSize = true;
            this.dtgLabelTextUnit1.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit1.CaptionLabel = "Response Preambles";
            this.dtgLabelTextUnit1.CaptionUnit = "";
            this.dtgLabelTextUnit1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit1.CycleTimeText = 0;
            this.dtgLabelTextUnit1.CycleTimeUnit = 0;
            this.dtgLabelTextUnit1.HideSelection = true;
            this.dtgLabelTextUnit1.LabelTextId = "Response Preambles";
            this.dtgLabelTextUnit1.LeftLabel = 0;
            this.dtgLabelTextUnit1.LeftText = 150;
            this.dtgLabelTextUnit1.LeftUnit = 506;
            this.dtgLabelTextUnit1.Lines = new string[0];
            this.dtgLabelTextUnit1.Location = new System.Drawing.Point(6, 220);
            this.dtgLabelTextUnit1.MaxLength = 32767;
            this.dtgLabelTextUnit1.MaxLimt = "";
            this.dtgLabelTextUnit1.MinLimt = "";
            this.dtgLabelTextUnit1.Multiline = false;
            this.dtgLabelTextUnit1.Name = "dtgLabelTextUnit1";
            this.dtgLabelTextUnit1.ObjectNameDispVal = "";
            this.dtgLabelTextUnit1.ObjectNameText = "Hart_numberRespPream";
            this.dtgLabelTextUnit1.ObjectNameUnit = "";
            this.dtgLabelTextUnit1.PasswordChar = '\0';
            this.dtgLabelTextUnit1.ReadOnly = false;
            this.dtgLabelTextUnit1.RegisterStatusText = false;
            this.dtgLabelTextUnit1.RegisterStatusUnit = false;
            this.dtgLabelTextUnit1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit1.SetIcon = ParameterIcon.None;
            this.dtgLabelTextUnit1.SetPrecision = -1;
            this.dtgLabelTextUnit1.ShowIcon = true;
            this.dtgLabelTextUnit1.Size = new System.Drawing.Size(522, 20);
            this.dtgLabelTextUnit1.SuppressResize = true;
            this.dtgLabelTextUnit1.TabIndex = 7;
            this.dtgLabelTextUnit1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.dtgLabelTextUnit1.TextWidth = 350;
            this.dtgLabelTextUnit1.ToolTipIcon = null;
            this.dtgLabelTextUnit1.ToolTipText = "The Resp. Preamble (response preamble) parameter determines the number of communication preamble bytes sent in the response message from the transmitter.";
            this.dtgLabelTextUnit1.UnitTextId = "";
            this.dtgLabelTextUnit1.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit1.VisibleLabel = true;
            this.dtgLabelTextUnit1.VisibleUnit = true;
            this.dtgLabelTextUnit1.WidthLabel = 120;
            this.dtgLabelTextUnit1.WidthUnit = 15;
            this.dtgLabelTextUnit1.WordWrap = true;
            // 
            // txtDeviceAddress1
            // 
            this.txtDeviceAddress1.AcceptsReturn = false;
            this.txtDeviceAddress1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDeviceAddress1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDeviceAddress1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtDeviceAddress1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtDeviceAddress1.AutoSize = true;
            this.txtDeviceAddress1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtDeviceAddress1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtDeviceAddress1.CaptionLabel = "Device Address";
            this.txtDeviceAddress1.CaptionUnit = "";
            this.txtDeviceAddress1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtDeviceAddress1.CycleTimeText = 0;
            this.txtDeviceAddress1.CycleTimeUnit = 0;
            this.txtDeviceAddress1.HideSelection = true;
            this.txtDeviceAddress1.LabelTextId = "DEVICE_ADDRESS";
            this.txtDeviceAddress1.LeftLabel = 0;
            this.txtDeviceAddress1.LeftText = 150;
            this.txtDeviceAddress1.LeftUnit = 506;
            this.txtDeviceAddress1.Lines = new string[0];
            this.txtDeviceAddress1.Location = new System.Drawing.Point(8, 20);
            this.txtDeviceAddress1.MaxLength = 32767;
            this.txtDeviceAddress1.MaxLimt = "";
            this.txtDeviceAddress1.MinLimt = "";
            this.txtDeviceAddress1.Multiline = false;
            this.txtDeviceAddress1.Name = "txtDeviceAddress1";
            this.txtDeviceAddress1.ObjectNameDispVal = "";
            this.txtDeviceAddress1.ObjectNameText = "Hart_pollAddr";
            this.txtDeviceAddress1.ObjectNameUnit = "";
            this.txtDeviceAddress1.PasswordChar = '\0';
            this.txtDeviceAddress1.ReadOnly = false;
            this.txtDeviceAddress1.RegisterStatusText = false;
            this.txtDeviceAddress1.RegisterStatusUnit = false;
            this.txtDeviceAddress1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDeviceAddress1.SetIcon = ParameterIcon.None;
            this.txtDeviceAddress1.SetPrecision = -1;
            this.txtDeviceAddress1.ShowIcon = true;
            this.txtDeviceAddress1.Size = new System.Drawing.Size(522, 20);
            this.txtDeviceAddress1.SuppressResize = true;
            this.txtDeviceAddress1.TabIndex = 0;
            this.txtDeviceAddress1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtDeviceAddress1.TextWidth = 350;
            this.txtDeviceAddress1.ToolTipIcon = null;
            this.txtDeviceAddress1.ToolTipText = "The device address or  poll address is used by a HART communication master to communicate with a HART device.";
            this.txtDeviceAddress1.UnitTextId = "";
            this.txtDeviceAddress1.UseSystemPasswordChar = false;
            this.txtDeviceAddress1.VisibleLabel = true;
            this.txtDeviceAddress1.VisibleUnit = true;
            this.txtDeviceAddress1.WidthLabel = 120;
            this.txtDeviceAddress1.WidthUnit = 15;
            this.txtDeviceAddress1.WordWrap = true;
            // 
            // txtHARTTag1
            // 
            this.txtHARTTag1.AcceptsReturn = false;
            this.txtHARTTag1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtHARTTag1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtHARTTag1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtHARTTag1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtHARTTag1.AutoSize = true;
            this.txtHARTTag1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtHARTTag1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtHARTTag1.CaptionLabel = "HART Tag";
            this.txtHARTTag1.CaptionUnit = "";
            this.txtHARTTag1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtHARTTag1.CycleTimeText = 0;
            this.txtHARTTag1.CycleTimeUnit = 0;
            this.txtHARTTag1.HideSelection = true;
            this.txtHARTTag1.LabelTextId = "HART_TAG";
            this.txtHARTTag1.LeftLabel = 0;
            this.txtHARTTag1.LeftText = 150;
            this.txtHARTTag1.LeftUnit = 506;
            this.txtHARTTag1.Lines = new string[0];
            this.txtHARTTag1.Location = new System.Drawing.Point(8, 49);
            this.txtHARTTag1.MaxLength = 32767;
            this.txtHARTTag1.MaxLimt = "";
            this.txtHARTTag1.MinLimt = "";
            this.txtHARTTag1.Multiline = false;
            this.txtHARTTag1.Name = "txtHARTTag1";
            this.txtHARTTag1.ObjectNameDispVal = "";
            this.txtHARTTag1.ObjectNameText = "hart_tag";
            this.txtHARTTag1.ObjectNameUnit = "";
            this.txtHARTTag1.PasswordChar = '\0';
            this.txtHARTTag1.ReadOnly = false;
            this.txtHARTTag1.RegisterStatusText = false;
            this.txtHARTTag1.RegisterStatusUnit = false;
            this.txtHARTTag1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtHARTTag1.SetIcon = ParameterIcon.None;
            this.txtHARTTag1.SetPrecision = -1;
            this.txtHARTTag1.ShowIcon = true;
            this.txtHARTTag1.Size = new System.Drawing.Size(522, 20);
            this.txtHARTTag1.SuppressResize = true;
            this.txtHARTTag1.TabIndex = 1;
            this.txtHARTTag1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtHARTTag1.TextWidth = 350;
            this.txtHARTTag1.ToolTipIcon = null;
            this.txtHARTTag1.ToolTipText = "A configurable 8-character HART tag used for identification.";
            this.txtHARTTag1.UnitTextId = "";
            this.txtHARTTag1.UseSystemPasswordChar = false;
            this.txtHARTTag1.VisibleLabel = true;
            this.txtHARTTag1.VisibleUnit = true;
            this.txtHARTTag1.WidthLabel = 120;
            this.txtHARTTag1.WidthUnit = 15;
            this.txtHARTTag1.WordWrap = true;
            // 
            // txtHARTDescriptor1
            // 
            this.txtHARTDescriptor1.AcceptsReturn = false;
            this.txtHARTDescriptor1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtHARTDescriptor1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtHARTDescriptor1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtHARTDescriptor1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtHARTDescriptor1.AutoSize = true;
            this.txtHARTDescriptor1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtHARTDescriptor1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtHARTDescriptor1.CaptionLabel = "HART Descriptor";
            this.txtHARTDescriptor1.CaptionUnit = "";
            this.txtHARTDescriptor1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtHARTDescriptor1.CycleTimeText = 0;
            this.txtHARTDescriptor1.CycleTimeUnit = 0;
            this.txtHARTDescriptor1.HideSelection = true;
            this.txtHARTDescriptor1.LabelTextId = "HART_DESCRIPTOR";
            this.txtHARTDescriptor1.LeftLabel = 0;
            this.txtHARTDescriptor1.LeftText = 150;
            this.txtHARTDescriptor1.LeftUnit = 506;
            this.txtHARTDescriptor1.Lines = new string[0];
            this.txtHARTDescriptor1.Location = new System.Drawing.Point(8, 78);
            this.txtHARTDescriptor1.MaxLength = 32767;
            this.txtHARTDescriptor1.MaxLimt = "";
            this.txtHARTDescriptor1.MinLimt = "";
            this.txtHARTDescriptor1.Multiline = false;
            this.txtHARTDescriptor1.Name = "txtHARTDescriptor1";
            this.txtHARTDescriptor1.ObjectNameDispVal = "";
            this.txtHARTDescriptor1.ObjectNameText = "Hart_descriptor";
            this.txtHARTDescriptor1.ObjectNameUnit = "";
            this.txtHARTDescriptor1.PasswordChar = '\0';
            this.txtHARTDescriptor1.ReadOnly = false;
            this.txtHARTDescriptor1.RegisterStatusText = false;
            this.txtHARTDescriptor1.RegisterStatusUnit = false;
            this.txtHARTDescriptor1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtHARTDescriptor1.SetIcon = ParameterIcon.None;
            this.txtHARTDescriptor1.SetPrecision = -1;
            this.txtHARTDescriptor1.ShowIcon = true;
            this.txtHARTDescriptor1.Size = new System.Drawing.Size(522, 20);
            this.txtHARTDescriptor1.SuppressResize = true;
            this.txtHARTDescriptor1.TabIndex = 2;
            this.txtHARTDescriptor1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtHARTDescriptor1.TextWidth = 350;
            this.txtHARTDescriptor1.ToolTipIcon = null;
            this.txtHARTDescriptor1.ToolTipText = "HART descriptor";
            this.txtHARTDescriptor1.UnitTextId = "";
            this.txtHARTDescriptor1.UseSystemPasswordChar = false;
            this.txtHARTDescriptor1.VisibleLabel = true;
            this.txtHARTDescriptor1.VisibleUnit = true;
            this.txtHARTDescriptor1.WidthLabel = 120;
            this.txtHARTDescriptor1.WidthUnit = 15;
            this.txtHARTDescriptor1.WordWrap = true;
            // 
            // txtHARTLongTag1
            // 
            this.txtHARTLongTag1.AcceptsReturn = false;
            this.txtHARTLongTag1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtHARTLongTag1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtHARTLongTag1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtHARTLongTag1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtHARTLongTag1.AutoSize = true;
            this.txtHARTLongTag1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtHARTLongTag1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtHARTLongTag1.CaptionLabel = "HART Long Tag";
            this.txtHARTLongTag1.CaptionUnit = "";
            this.txtHARTLongTag1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtHARTLongTag1.CycleTimeText = 0;
            this.txtHARTLongTag1.CycleTimeUnit = 0;
            this.txtHARTLongTag1.HideSelection = true;
            this.txtHARTLongTag1.LabelTextId = "HART_LONG_TAG";
            this.txtHARTLongTag1.LeftLabel = 0;
            this.txtHARTLongTag1.LeftText = 150;
            this.txtHARTLongTag1.LeftUnit = 506;
            this.txtHARTLongTag1.Lines = new string[0];
            this.txtHARTLongTag1.Location = new System.Drawing.Point(8, 107);
            this.txtHARTLongTag1.MaxLength = 32767;
            this.txtHARTLongTag1.MaxLimt = "";
            this.txtHARTLongTag1.MinLimt = "";
            this.txtHARTLongTag1.Multiline = false;
            this.txtHARTLongTag1.Name = "txtHARTLongTag1";
            this.txtHARTLongTag1.ObjectNameDispVal = "";
            this.txtHARTLongTag1.ObjectNameText = "Hart_longTag";
            this.txtHARTLongTag1.ObjectNameUnit = "";
            this.txtHARTLongTag1.PasswordChar = '\0';
            this.txtHARTLongTag1.ReadOnly = false;
            this.txtHARTLongTag1.RegisterStatusText = false;
            this.txtHARTLongTag1.RegisterStatusUnit = false;
            this.txtHARTLongTag1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtHARTLongTag1.SetIcon = ParameterIcon.None;
            this.txtHARTLongTag1.SetPrecision = -1;
            this.txtHARTLongTag1.ShowIcon = true;
            this.txtHARTLongTag1.Size = new System.Drawing.Size(522, 20);
            this.txtHARTLongTag1.SuppressResize = true;
            this.txtHARTLongTag1.TabIndex = 3;
            this.txtHARTLongTag1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtHARTLongTag1.TextWidth = 350;
            this.txtHARTLongTag1.ToolTipIcon = null;
            this.txtHARTLongTag1.ToolTipText = "HART long tag.";
            this.txtHARTLongTag1.UnitTextId = "";
            this.txtHARTLongTag1.UseSystemPasswordChar = false;
            this.txtHARTLongTag1.VisibleLabel = true;
            this.txtHARTLongTag1.VisibleUnit = true;
            this.txtHARTLongTag1.WidthLabel = 120;
            this.txtHARTLongTag1.WidthUnit = 15;
            this.txtHARTLongTag1.WordWrap = true;
            // 
            // txtMessage1
            // 
            this.txtMessage1.AcceptsReturn = false;
            this.txtMessage1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtMessage1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtMessage1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtMessage1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtMessage1.AutoSize = true;
            this.txtMessage1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtMessage1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtMessage1.CaptionLabel = "Message";
            this.txtMessage1.CaptionUnit = "";
            this.txtMessage1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtMessage1.CycleTimeText = 0;
            this.txtMessage1.CycleTimeUnit = 0;
            this.txtMessage1.HideSelection = true;
            this.txtMessage1.LabelTextId = "MESSAGE";
            this.txtMessage1.LeftLabel = 0;
            this.txtMessage1.LeftText = 150;
            this.txtMessage1.LeftUnit = 506;
            this.txtMessage1.Lines = new string[0];
            this.txtMessage1.Location = new System.Drawing.Point(8, 136);
            this.txtMessage1.MaxLength = 32767;
            this.txtMessage1.MaxLimt = "";
            this.txtMessage1.MinLimt = "";
            this.txtMessage1.Multiline = false;
            this.txtMessage1.Name = "txtMessage1";
            this.txtMessage1.ObjectNameDispVal = "";
            this.txtMessage1.ObjectNameText = "Hart_deviceMessage";
            this.txtMessage1.ObjectNameUnit = "";
            this.txtMessage1.PasswordChar = '\0';
            this.txtMessage1.ReadOnly = false;
            this.txtMessage1.RegisterStatusText = false;
            this.txtMessage1.RegisterStatusUnit = false;
            this.txtMessage1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMessage1.SetIcon = ParameterIcon.None;
            this.txtMessage1.SetPrecision = -1;
            this.txtMessage1.ShowIcon = true;
            this.txtMessage1.Size = new System.Drawing.Size(522, 20);
            this.txtMessage1.SuppressResize = true;
            this.txtMessage1.TabIndex = 4;
            this.txtMessage1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtMessage1.TextWidth = 350;
            this.txtMessage1.ToolTipIcon = null;
            this.txtMessage1.ToolTipText = "HART device message.";
            this.txtMessage1.UnitTextId = "";
            this.txtMessage1.UseSystemPasswordChar = false;
            this.txtMessage1.VisibleLabel = true;
            this.txtMessage1.VisibleUnit = true;
            this.txtMessage1.WidthLabel = 120;
            this.txtMessage1.WidthUnit = 15;
            this.txtMessage1.WordWrap = true;
            // 
            // txtManufID1
            // 
            this.txtManufID1.AcceptsReturn = false;
            this.txtManufID1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtManufID1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtManufID1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtManufID1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtManufID1.AutoSize = true;
            this.txtManufID1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtManufID1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtManufID1.CaptionLabel = "Manuf. ID";
            this.txtManufID1.CaptionUnit = "";
            this.txtManufID1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtManufID1.CycleTimeText = 0;
            this.txtManufID1.CycleTimeUnit = 0;
            this.txtManufID1.HideSelection = true;
            this.txtManufID1.LabelTextId = "MANUF_ID";
            this.txtManufID1.LeftLabel = 0;
            this.txtManufID1.LeftText = 150;
            this.txtManufID1.LeftUnit = 506;
            this.txtManufID1.Lines = new string[0];
            this.txtManufID1.Location = new System.Drawing.Point(8, 165);
            this.txtManufID1.MaxLength = 32767;
            this.txtManufID1.MaxLimt = "";
            this.txtManufID1.MinLimt = "";
            this.txtManufID1.Multiline = false;
            this.txtManufID1.Name = "txtManufID1";
            this.txtManufID1.ObjectNameDispVal = "";
            this.txtManufID1.ObjectNameText = "Hart_mfrId";
            this.txtManufID1.ObjectNameUnit = "";
            this.txtManufID1.PasswordChar = '\0';
            this.txtManufID1.ReadOnly = false;
            this.txtManufID1.RegisterStatusText = false;
            this.txtManufID1.RegisterStatusUnit = false;
            this.txtManufID1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtManufID1.SetIcon = ParameterIcon.None;
            this.txtManufID1.SetPrecision = -1;
            this.txtManufID1.ShowIcon = true;
            this.txtManufID1.Size = new System.Drawing.Size(522, 20);
            this.txtManufID1.SuppressResize = true;
            this.txtManufID1.TabIndex = 5;
            this.txtManufID1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtManufID1.TextWidth = 350;
            this.txtManufID1.ToolTipIcon = null;
            this.txtManufID1.ToolTipText = "HART manufacture identification code.";
            this.txtManufID1.UnitTextId = "";
            this.txtManufID1.UseSystemPasswordChar = false;
            this.txtManufID1.VisibleLabel = true;
            this.txtManufID1.VisibleUnit = true;
            this.txtManufID1.WidthLabel = 120;
            this.txtManufID1.WidthUnit = 15;
            this.txtManufID1.WordWrap = true;
            // 
            // txtDeviceID1
            // 
            this.txtDeviceID1.AcceptsReturn = false;
            this.txtDeviceID1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDeviceID1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtDeviceID1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtDeviceID1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtDeviceID1.AutoSize = true;
            this.txtDeviceID1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtDeviceID1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtDeviceID1.CaptionLabel = "Device ID";
            this.txtDeviceID1.CaptionUnit = "";
            this.txtDeviceID1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtDeviceID1.CycleTimeText = 0;
            this.txtDeviceID1.CycleTimeUnit = 0;
            this.txtDeviceID1.HideSelection = true;
            this.txtDeviceID1.LabelTextId = "DEVICE_ID";
            this.txtDeviceID1.LeftLabel = 0;
            this.txtDeviceID1.LeftText = 150;
            this.txtDeviceID1.LeftUnit = 506;
            this.txtDeviceID1.Lines = new string[0];
            this.txtDeviceID1.Location = new System.Drawing.Point(8, 194);
            this.txtDeviceID1.MaxLength = 32767;
            this.txtDeviceID1.MaxLimt = "";
            this.txtDeviceID1.MinLimt = "";
            this.txtDeviceID1.Multiline = false;
            this.txtDeviceID1.Name = "txtDeviceID1";
            this.txtDeviceID1.ObjectNameDispVal = "";
            this.txtDeviceID1.ObjectNameText = "Hart_mfrDeviceType_temp";
            this.txtDeviceID1.ObjectNameUnit = "";
            this.txtDeviceID1.PasswordChar = '\0';
            this.txtDeviceID1.ReadOnly = false;
            this.txtDeviceID1.RegisterStatusText = false;
            this.txtDeviceID1.RegisterStatusUnit = false;
            this.txtDeviceID1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDeviceID1.SetIcon = ParameterIcon.None;
            this.txtDeviceID1.SetPrecision = -1;
            this.txtDeviceID1.ShowIcon = true;
            this.txtDeviceID1.Size = new System.Drawing.Size(522, 20);
            this.txtDeviceID1.SuppressResize = true;
            this.txtDeviceID1.TabIndex = 6;
            this.txtDeviceID1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtDeviceID1.TextWidth = 350;
            this.txtDeviceID1.ToolTipIcon = null;
            this.txtDeviceID1.ToolTipText = "Device ID number.";
            this.txtDeviceID1.UnitTextId = "";
            this.txtDeviceID1.UseSystemPasswordChar = false;
            this.txtDeviceID1.VisibleLabel = true;
            this.txtDeviceID1.VisibleUnit = true;
            this.txtDeviceID1.WidthLabel = 120;
            this.txtDeviceID1.WidthUnit = 15;
            this.txtDeviceID1.WordWrap = true;
            // 
            // Communication
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpCommunication1);
            this.Name = "Communication";
            this.Size = new System.Drawing.Size(724, 519);
            this.Tag = "Communication";
            this.grpCommunication1.ResumeLayout(false);
            this.grpCommunication1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
