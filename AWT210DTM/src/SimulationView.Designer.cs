namespace AWT210DTM
{
    public class SimulationView : System.Windows.Forms.UserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Component Description SimulationView
        /// </summary>
        public SimulationView()
        {
            InitializeComponent();
        }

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
            this.grpDataSimulation1 = new System.Windows.Forms.GroupBox();
            this.txtCurrentOutput2 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtCurrentOutputFromDevice1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpDataSimulation1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpDataSimulation1
            // 
            this.grpDataSimulation1.Controls.Add(this.txtCurrentOutput2);
            this.grpDataSimulation1.Controls.Add(this.txtCurrentOutputFromDevice1);
            this.grpDataSimulation1.Location = new System.Drawing.Point(18, 18);
            this.grpDataSimulation1.Name = "grpDataSimulation1";
            this.grpDataSimulation1.Size = new System.Drawing.Size(480, 108);
            this.grpDataSimulation1.TabIndex = 0;
            this.grpDataSimulation1.TabStop = false;
            this.grpDataSimulation1.Text = "Output Simulation";
            // 
            // txtCurrentOutput2
            // 
            this.txtCurrentOutput2.AcceptsReturn = false;
            this.txtCurrentOutput2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCurrentOutput2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCurrentOutput2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtCurrentOutput2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtCurrentOutput2.AutoSize = true;
            this.txtCurrentOutput2.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtCurrentOutput2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtCurrentOutput2.CaptionLabel = "Current Output";
            this.txtCurrentOutput2.CaptionUnit = "mA";
            this.txtCurrentOutput2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtCurrentOutput2.CycleTimeText = ((short)(0));
            this.txtCurrentOutput2.CycleTimeUnit = ((short)(0));
            this.txtCurrentOutput2.HideSelection = true;
            this.txtCurrentOutput2.LabelTextId = "CURRENT_OUTPUT";
            this.txtCurrentOutput2.LeftLabel = 0;
            this.txtCurrentOutput2.LeftText = 180;
            this.txtCurrentOutput2.LeftUnit = 286;
            this.txtCurrentOutput2.Lines = new string[0];
            this.txtCurrentOutput2.Location = new System.Drawing.Point(8, 20);
            this.txtCurrentOutput2.MaxLength = 32767;
            this.txtCurrentOutput2.MaxLimt = "";
            this.txtCurrentOutput2.MinLimt = "";
            this.txtCurrentOutput2.Multiline = false;
            this.txtCurrentOutput2.Name = "txtCurrentOutput2";
            this.txtCurrentOutput2.ObjectNameDispVal = "";
            this.txtCurrentOutput2.ObjectNameText = "Current_Out_fixedOutputValue";
            this.txtCurrentOutput2.ObjectNameUnit = "";
            this.txtCurrentOutput2.PasswordChar = '\0';
            this.txtCurrentOutput2.ReadOnly = false;
            this.txtCurrentOutput2.RegisterStatusText = false;
            this.txtCurrentOutput2.RegisterStatusUnit = false;
            this.txtCurrentOutput2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCurrentOutput2.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtCurrentOutput2.SetPrecision = -1;
            this.txtCurrentOutput2.ShowIcon = true;
            this.txtCurrentOutput2.Size = new System.Drawing.Size(331, 20);
            this.txtCurrentOutput2.SuppressResize = true;
            this.txtCurrentOutput2.TabIndex = 0;
            this.txtCurrentOutput2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtCurrentOutput2.TextWidth = 100;
            this.txtCurrentOutput2.ToolTipIcon = null;
            this.txtCurrentOutput2.ToolTipText = "Simulated current output value";
            this.txtCurrentOutput2.UnitTextId = "";
            this.txtCurrentOutput2.UseSystemPasswordChar = false;
            this.txtCurrentOutput2.VisibleLabel = true;
            this.txtCurrentOutput2.VisibleUnit = true;
            this.txtCurrentOutput2.WidthLabel = 150;
            this.txtCurrentOutput2.WidthUnit = 45;
            this.txtCurrentOutput2.WordWrap = true;
            // 
            // txtCurrentOutputFromDevice1
            // 
            this.txtCurrentOutputFromDevice1.AcceptsReturn = false;
            this.txtCurrentOutputFromDevice1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCurrentOutputFromDevice1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCurrentOutputFromDevice1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtCurrentOutputFromDevice1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtCurrentOutputFromDevice1.AutoSize = true;
            this.txtCurrentOutputFromDevice1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtCurrentOutputFromDevice1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtCurrentOutputFromDevice1.CaptionLabel = "Current Output From Device";
            this.txtCurrentOutputFromDevice1.CaptionUnit = "mA";
            this.txtCurrentOutputFromDevice1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtCurrentOutputFromDevice1.CycleTimeText = ((short)(10));
            this.txtCurrentOutputFromDevice1.CycleTimeUnit = ((short)(0));
            this.txtCurrentOutputFromDevice1.HideSelection = true;
            this.txtCurrentOutputFromDevice1.LabelTextId = "CURRENT_OUTPUT_FROM_DEVICE";
            this.txtCurrentOutputFromDevice1.LeftLabel = 0;
            this.txtCurrentOutputFromDevice1.LeftText = 180;
            this.txtCurrentOutputFromDevice1.LeftUnit = 286;
            this.txtCurrentOutputFromDevice1.Lines = new string[0];
            this.txtCurrentOutputFromDevice1.Location = new System.Drawing.Point(8, 49);
            this.txtCurrentOutputFromDevice1.MaxLength = 32767;
            this.txtCurrentOutputFromDevice1.MaxLimt = "";
            this.txtCurrentOutputFromDevice1.MinLimt = "";
            this.txtCurrentOutputFromDevice1.Multiline = false;
            this.txtCurrentOutputFromDevice1.Name = "txtCurrentOutputFromDevice1";
            this.txtCurrentOutputFromDevice1.ObjectNameDispVal = "";
            this.txtCurrentOutputFromDevice1.ObjectNameText = "Current_Out_actualOutputValue";
            this.txtCurrentOutputFromDevice1.ObjectNameUnit = "";
            this.txtCurrentOutputFromDevice1.PasswordChar = '\0';
            this.txtCurrentOutputFromDevice1.ReadOnly = true;
            this.txtCurrentOutputFromDevice1.RegisterStatusText = false;
            this.txtCurrentOutputFromDevice1.RegisterStatusUnit = false;
            this.txtCurrentOutputFromDevice1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCurrentOutputFromDevice1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtCurrentOutputFromDevice1.SetPrecision = 3;
            this.txtCurrentOutputFromDevice1.ShowIcon = true;
            this.txtCurrentOutputFromDevice1.Size = new System.Drawing.Size(331, 20);
            this.txtCurrentOutputFromDevice1.SuppressResize = true;
            this.txtCurrentOutputFromDevice1.TabIndex = 1;
            this.txtCurrentOutputFromDevice1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtCurrentOutputFromDevice1.TextWidth = 100;
            this.txtCurrentOutputFromDevice1.ToolTipIcon = null;
            this.txtCurrentOutputFromDevice1.ToolTipText = "Current output value read from device.";
            this.txtCurrentOutputFromDevice1.UnitTextId = "";
            this.txtCurrentOutputFromDevice1.UseSystemPasswordChar = false;
            this.txtCurrentOutputFromDevice1.VisibleLabel = true;
            this.txtCurrentOutputFromDevice1.VisibleUnit = true;
            this.txtCurrentOutputFromDevice1.WidthLabel = 150;
            this.txtCurrentOutputFromDevice1.WidthUnit = 45;
            this.txtCurrentOutputFromDevice1.WordWrap = true;
            // 
            // SimulationView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpDataSimulation1);
            this.Name = "SimulationView";
            this.Size = new System.Drawing.Size(724, 519);
            this.Tag = "SimulationView";
            this.grpDataSimulation1.ResumeLayout(false);
            this.grpDataSimulation1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpDataSimulation1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtCurrentOutput2;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtCurrentOutputFromDevice1;



    }
}
