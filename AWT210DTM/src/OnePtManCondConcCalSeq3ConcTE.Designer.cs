namespace AWT210DTM
{
    partial class OnePtManCondConcCalSeq3ConcTE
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
            this.grpOnePtManualCal = new System.Windows.Forms.GroupBox();
            this.lblUserCommMsg1 = new System.Windows.Forms.Label();
            this.lblUserCommMsg = new System.Windows.Forms.Label();
            this.btnAbort = new System.Windows.Forms.Button();
            this.btnContinue = new System.Windows.Forms.Button();
            this.dtgLblTxtNewCalVal = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpOnePtManualCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpOnePtManualCal
            // 
            this.grpOnePtManualCal.Controls.Add(this.lblUserCommMsg1);
            this.grpOnePtManualCal.Controls.Add(this.lblUserCommMsg);
            this.grpOnePtManualCal.Controls.Add(this.btnAbort);
            this.grpOnePtManualCal.Controls.Add(this.btnContinue);
            this.grpOnePtManualCal.Controls.Add(this.dtgLblTxtNewCalVal);
            this.grpOnePtManualCal.Location = new System.Drawing.Point(17, 12);
            this.grpOnePtManualCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpOnePtManualCal.Name = "grpOnePtManualCal";
            this.grpOnePtManualCal.Size = new System.Drawing.Size(348, 165);
            this.grpOnePtManualCal.TabIndex = 11;
            this.grpOnePtManualCal.TabStop = false;
            this.grpOnePtManualCal.Text = "PERFORM_CONCENTRATION_CAL";
            // 
            // lblUserCommMsg1
            // 
            this.lblUserCommMsg1.Location = new System.Drawing.Point(5, 92);
            this.lblUserCommMsg1.Name = "lblUserCommMsg1";
            this.lblUserCommMsg1.Size = new System.Drawing.Size(329, 18);
            this.lblUserCommMsg1.TabIndex = 45;
            this.lblUserCommMsg1.Text = "Press Continue to perform Concentration calibration";
            // 
            // lblUserCommMsg
            // 
            this.lblUserCommMsg.Location = new System.Drawing.Point(5, 29);
            this.lblUserCommMsg.Name = "lblUserCommMsg";
            this.lblUserCommMsg.Size = new System.Drawing.Size(329, 19);
            this.lblUserCommMsg.TabIndex = 45;
            this.lblUserCommMsg.Text = "Enter desired PV value for Concentration calibration";
            // 
            // btnAbort
            // 
            this.btnAbort.Location = new System.Drawing.Point(6, 126);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new System.Drawing.Size(75, 23);
            this.btnAbort.TabIndex = 45;
            this.btnAbort.Text = "DTM_CAL_1_PT_MAN_CAL_ABORT_BUTT";
            this.btnAbort.UseVisualStyleBackColor = true;
            this.btnAbort.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnContinue
            // 
            this.btnContinue.Location = new System.Drawing.Point(183, 126);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(75, 23);
            this.btnContinue.TabIndex = 45;
            this.btnContinue.Text = "DTM_CAL_1_PT_MAN_CAL_CONT_BUTT";
            this.btnContinue.UseVisualStyleBackColor = true;
            this.btnContinue.Click += new System.EventHandler(this.button1_Click);
            // 
            // dtgLblTxtNewCalVal
            // 
            this.dtgLblTxtNewCalVal.AcceptsReturn = false;
            this.dtgLblTxtNewCalVal.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgLblTxtNewCalVal.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblTxtNewCalVal.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLblTxtNewCalVal.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLblTxtNewCalVal.AutoSize = true;
            this.dtgLblTxtNewCalVal.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLblTxtNewCalVal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLblTxtNewCalVal.CaptionLabel = "DTM_CAL_1_PT_MAN_CAL_NW_PV_VAL";
            this.dtgLblTxtNewCalVal.CaptionUnit = "";
            this.dtgLblTxtNewCalVal.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLblTxtNewCalVal.CycleTimeText = ((short)(0));
            this.dtgLblTxtNewCalVal.CycleTimeUnit = ((short)(0));
            this.dtgLblTxtNewCalVal.HideSelection = true;
            this.dtgLblTxtNewCalVal.LabelTextId = "DTM_CAL_1_PT_MAN_CAL_NW_PV_VAL";
            this.dtgLblTxtNewCalVal.LeftLabel = 0;
            this.dtgLblTxtNewCalVal.LeftText = 130;
            this.dtgLblTxtNewCalVal.LeftUnit = 236;
            this.dtgLblTxtNewCalVal.Lines = new string[0];
            this.dtgLblTxtNewCalVal.Location = new System.Drawing.Point(5, 60);
            this.dtgLblTxtNewCalVal.MaxLength = 32767;
            this.dtgLblTxtNewCalVal.MaxLimt = "";
            this.dtgLblTxtNewCalVal.MinLimt = "";
            this.dtgLblTxtNewCalVal.Multiline = false;
            this.dtgLblTxtNewCalVal.Name = "dtgLblTxtNewCalVal";
            this.dtgLblTxtNewCalVal.ObjectNameDispVal = "";
            this.dtgLblTxtNewCalVal.ObjectNameText = "MeasurementTe_calibrationNewValue";
            this.dtgLblTxtNewCalVal.ObjectNameUnit = "Mapper_PV_Unit_0";
            this.dtgLblTxtNewCalVal.PasswordChar = '\0';
            this.dtgLblTxtNewCalVal.ReadOnly = false;
            this.dtgLblTxtNewCalVal.RegisterStatusText = false;
            this.dtgLblTxtNewCalVal.RegisterStatusUnit = false;
            this.dtgLblTxtNewCalVal.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLblTxtNewCalVal.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.dtgLblTxtNewCalVal.SetPrecision = 2;
            this.dtgLblTxtNewCalVal.ShowIcon = true;
            this.dtgLblTxtNewCalVal.Size = new System.Drawing.Size(277, 20);
            this.dtgLblTxtNewCalVal.SuppressResize = true;
            this.dtgLblTxtNewCalVal.TabIndex = 2;
            this.dtgLblTxtNewCalVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLblTxtNewCalVal.TextWidth = 100;
            this.dtgLblTxtNewCalVal.ToolTipIcon = null;
            this.dtgLblTxtNewCalVal.ToolTipText = "";
            this.dtgLblTxtNewCalVal.UnitTextId = "";
            this.dtgLblTxtNewCalVal.UseSystemPasswordChar = false;
            this.dtgLblTxtNewCalVal.VisibleLabel = true;
            this.dtgLblTxtNewCalVal.VisibleUnit = true;
            this.dtgLblTxtNewCalVal.WidthLabel = 100;
            this.dtgLblTxtNewCalVal.WidthUnit = 40;
            this.dtgLblTxtNewCalVal.WordWrap = true;
            // 
            // OnePtManCondConcCalSeq3ConcTE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor=System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpOnePtManualCal);
            this.Name = "OnePtManCondConcCalSeq3ConcTE";
            this.Size = new System.Drawing.Size(391, 194);
            this.grpOnePtManualCal.ResumeLayout(false);
            this.grpOnePtManualCal.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpOnePtManualCal;
        private System.Windows.Forms.Label lblUserCommMsg1;
        private System.Windows.Forms.Label lblUserCommMsg;
        private System.Windows.Forms.Button btnAbort;
        private System.Windows.Forms.Button btnContinue;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLblTxtNewCalVal;
    }
}
