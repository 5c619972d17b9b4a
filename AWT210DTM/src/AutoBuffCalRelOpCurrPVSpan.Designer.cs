namespace AWT210DTM
{
    partial class AutoBuffCalRelOpCurrPVSpan
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.lblUserCommMsg = new System.Windows.Forms.Label();
            this.btnAbort = new System.Windows.Forms.Button();
            this.grpOnePtManualCal = new System.Windows.Forms.GroupBox();
            this.lblUserCommMsg1 = new System.Windows.Forms.Label();
            this.btnContinue = new System.Windows.Forms.Button();
            this.dtgLblTxtPrimVal = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpOnePtManualCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblUserCommMsg
            // 
            this.lblUserCommMsg.AllowDrop = true;
            this.lblUserCommMsg.Location = new System.Drawing.Point(43, 25);
            this.lblUserCommMsg.Name = "lblUserCommMsg";
            this.lblUserCommMsg.Size = new System.Drawing.Size(383, 31);
            this.lblUserCommMsg.TabIndex = 45;
            this.lblUserCommMsg.Text = "DTM_CAL_1_PT_MAN_CAL_MSG2";
            // 
            // btnAbort
            // 
            this.btnAbort.Location = new System.Drawing.Point(5, 128);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new System.Drawing.Size(75, 23);
            this.btnAbort.TabIndex = 45;
            this.btnAbort.Text = "DTM_CAL_1_PT_MAN_CAL_ABORT_BUTT";
            this.btnAbort.UseVisualStyleBackColor = true;
            this.btnAbort.Click += new System.EventHandler(this.btnAbort_Click);
            // 
            // grpOnePtManualCal
            // 
            this.grpOnePtManualCal.Controls.Add(this.lblUserCommMsg1);
            this.grpOnePtManualCal.Controls.Add(this.lblUserCommMsg);
            this.grpOnePtManualCal.Controls.Add(this.btnAbort);
            this.grpOnePtManualCal.Controls.Add(this.btnContinue);
            this.grpOnePtManualCal.Controls.Add(this.dtgLblTxtPrimVal);
            this.grpOnePtManualCal.Location = new System.Drawing.Point(17, 12);
            this.grpOnePtManualCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpOnePtManualCal.Name = "grpOnePtManualCal";
            this.grpOnePtManualCal.Size = new System.Drawing.Size(432, 166);
            this.grpOnePtManualCal.TabIndex = 11;
            this.grpOnePtManualCal.TabStop = false;
            this.grpOnePtManualCal.Text = "DTM_PV_SPAN_CAL1";
            // 
            // lblUserCommMsg1
            // 
            this.lblUserCommMsg1.AllowDrop = true;
            this.lblUserCommMsg1.Location = new System.Drawing.Point(5, 97);
            this.lblUserCommMsg1.Name = "lblUserCommMsg1";
            this.lblUserCommMsg1.Size = new System.Drawing.Size(283, 25);
            this.lblUserCommMsg1.TabIndex = 45;
            this.lblUserCommMsg1.Text = "DTM_CAL_1_PT_MAN_CAL_PV_STABLE";
            // 
            // btnContinue
            // 
            this.btnContinue.Location = new System.Drawing.Point(262, 128);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(75, 23);
            this.btnContinue.TabIndex = 45;
            this.btnContinue.Text = "DTM_CAL_1_PT_MAN_CAL_CONT_BUTT";
            this.btnContinue.UseVisualStyleBackColor = true;
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
            // 
            // dtgLblTxtPrimVal
            // 
            this.dtgLblTxtPrimVal.AcceptsReturn = false;
            this.dtgLblTxtPrimVal.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgLblTxtPrimVal.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblTxtPrimVal.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLblTxtPrimVal.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLblTxtPrimVal.AutoSize = true;
            this.dtgLblTxtPrimVal.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLblTxtPrimVal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLblTxtPrimVal.CaptionLabel = "DTM_CAL_1_PT_MAN_CAL_PV_VAL1";
            this.dtgLblTxtPrimVal.CaptionUnit = "";
            this.dtgLblTxtPrimVal.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLblTxtPrimVal.CycleTimeText = ((short)(1));
            this.dtgLblTxtPrimVal.CycleTimeUnit = ((short)(1));
            this.dtgLblTxtPrimVal.HideSelection = true;
            this.dtgLblTxtPrimVal.LabelTextId = "DTM_CAL_1_PT_MAN_CAL_PV_VAL1";
            this.dtgLblTxtPrimVal.LeftLabel = 0;
            this.dtgLblTxtPrimVal.LeftText = 230;
            this.dtgLblTxtPrimVal.LeftUnit = 296;
            this.dtgLblTxtPrimVal.Lines = new string[0];
            this.dtgLblTxtPrimVal.Location = new System.Drawing.Point(5, 61);
            this.dtgLblTxtPrimVal.MaxLength = 32767;
            this.dtgLblTxtPrimVal.MaxLimt = "";
            this.dtgLblTxtPrimVal.MinLimt = "";
            this.dtgLblTxtPrimVal.Multiline = false;
            this.dtgLblTxtPrimVal.Name = "dtgLblTxtPrimVal";
            this.dtgLblTxtPrimVal.ObjectNameDispVal = "";
            this.dtgLblTxtPrimVal.ObjectNameText = "Mapper_PV";
            this.dtgLblTxtPrimVal.ObjectNameUnit = "Mapper_PV_Unit_0";
            this.dtgLblTxtPrimVal.PasswordChar = '\0';
            this.dtgLblTxtPrimVal.ReadOnly = false;
            this.dtgLblTxtPrimVal.RegisterStatusText = false;
            this.dtgLblTxtPrimVal.RegisterStatusUnit = false;
            this.dtgLblTxtPrimVal.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLblTxtPrimVal.SetIcon = ((DRAVEVIO.DTM500.Library.ParameterIcon)(4));
            this.dtgLblTxtPrimVal.SetPrecision = 2;
            this.dtgLblTxtPrimVal.ShowIcon = true;
            this.dtgLblTxtPrimVal.Size = new System.Drawing.Size(347, 20);
            this.dtgLblTxtPrimVal.SuppressResize = true;
            this.dtgLblTxtPrimVal.TabIndex = 2;
            this.dtgLblTxtPrimVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLblTxtPrimVal.TextWidth = 60;
            this.dtgLblTxtPrimVal.ToolTipIcon = null;
            this.dtgLblTxtPrimVal.ToolTipText = "";
            this.dtgLblTxtPrimVal.UnitTextId = "";
            this.dtgLblTxtPrimVal.UseSystemPasswordChar = false;
            this.dtgLblTxtPrimVal.VisibleLabel = true;
            this.dtgLblTxtPrimVal.VisibleUnit = true;
            this.dtgLblTxtPrimVal.WidthLabel = 200;
            this.dtgLblTxtPrimVal.WidthUnit = 50;
            this.dtgLblTxtPrimVal.WordWrap = true;
            // 
            // AutoBuffCalRelOpCurrPVSpan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpOnePtManualCal);
            this.Name = "AutoBuffCalRelOpCurrPVSpan";
            this.Size = new System.Drawing.Size(465, 198);
            this.grpOnePtManualCal.ResumeLayout(false);
            this.grpOnePtManualCal.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblUserCommMsg;
        private System.Windows.Forms.Button btnAbort;
        private System.Windows.Forms.GroupBox grpOnePtManualCal;
        private System.Windows.Forms.Label lblUserCommMsg1;
        private System.Windows.Forms.Button btnContinue;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLblTxtPrimVal;
    }
}
