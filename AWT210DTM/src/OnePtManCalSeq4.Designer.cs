using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace AWT210DTM
{
    partial class OnePtManCalSeq4
    {
        private GroupBox grpOnePtManualCal;
        private Label lblCalSuccessMsg;
        private Button btnOk;
        private DTGLabelTextUnit dtgLblTxtPrimValSlp;
        private DTGLabelTextUnit dtgLblTxtPrimValOffSet;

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

        private void InitializeComponent()
        {
            this.grpOnePtManualCal = new GroupBox();
            this.lblCalSuccessMsg = new Label();
            this.btnOk = new Button();
            this.dtgLblTxtPrimValOffSet = new DTGLabelTextUnit();
            this.dtgLblTxtPrimValSlp = new DTGLabelTextUnit();
            this.grpOnePtManualCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpOnePtManualCal
            // 
            this.grpOnePtManualCal.Controls.Add(this.lblCalSuccessMsg);
            this.grpOnePtManualCal.Controls.Add(this.btnOk);
            this.grpOnePtManualCal.Controls.Add(this.dtgLblTxtPrimValOffSet);
            this.grpOnePtManualCal.Controls.Add(this.dtgLblTxtPrimValSlp);
            this.grpOnePtManualCal.Location = new Point(17, 12);
            this.grpOnePtManualCal.Margin = new Padding(0);
            this.grpOnePtManualCal.Name = "grpOnePtManualCal";
            this.grpOnePtManualCal.Size = new Size(245, 150);
            this.grpOnePtManualCal.TabIndex = 12;
            this.grpOnePtManualCal.TabStop = false;
            this.grpOnePtManualCal.Text = "DTM_CAL_1_PT_MAN_CAL";
            // 
            // lblCalSuccessMsg
            // 
            this.lblCalSuccessMsg.Location = new Point(29, 26);
            this.lblCalSuccessMsg.Name = "lblCalSuccessMsg";
            this.lblCalSuccessMsg.Size = new Size(184, 24);
            this.lblCalSuccessMsg.TabIndex = 45;
            this.lblCalSuccessMsg.Text = "DTM_CAL_1_PT_MAN_CAL_SUCCESSFUL";
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(145, 115);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "DTM_CAL_1_PT_MAN_CAL_OK_BUTT";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.button1_Click);
            // 
            // dtgLblTxtPrimValOffSet
            // 
            this.dtgLblTxtPrimValOffSet.AcceptsReturn = false;
            this.dtgLblTxtPrimValOffSet.AlignmentLabel = ContentAlignment.BottomLeft;
            this.dtgLblTxtPrimValOffSet.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLblTxtPrimValOffSet.AutoCompleteMode = AutoCompleteMode.None;
            this.dtgLblTxtPrimValOffSet.AutoCompleteSource = AutoCompleteSource.None;
            this.dtgLblTxtPrimValOffSet.AutoSize = true;
            this.dtgLblTxtPrimValOffSet.BackColorControl = SystemColors.Window;
            this.dtgLblTxtPrimValOffSet.BorderStyle = BorderStyle.Fixed3D;
            this.dtgLblTxtPrimValOffSet.CaptionLabel = "DTM_CAL_1_PT_MAN_CAL_PV_OFFST";
            this.dtgLblTxtPrimValOffSet.CaptionUnit = "mV";
            this.dtgLblTxtPrimValOffSet.CharacterCasing = CharacterCasing.Normal;
            this.dtgLblTxtPrimValOffSet.CycleTimeText = -1;
            this.dtgLblTxtPrimValOffSet.CycleTimeUnit = 0;
            this.dtgLblTxtPrimValOffSet.HideSelection = true;
            this.dtgLblTxtPrimValOffSet.LabelTextId = "DTM_CAL_1_PT_MAN_CAL_PV_OFFST";
            this.dtgLblTxtPrimValOffSet.LeftLabel = 0;
            this.dtgLblTxtPrimValOffSet.LeftText = 130;
            this.dtgLblTxtPrimValOffSet.LeftUnit = 196;
            this.dtgLblTxtPrimValOffSet.Lines = new string[0];
            this.dtgLblTxtPrimValOffSet.Location = new Point(6, 81);
            this.dtgLblTxtPrimValOffSet.MaxLength = 32767;
            this.dtgLblTxtPrimValOffSet.MaxLimt = "";
            this.dtgLblTxtPrimValOffSet.MinLimt = "";
            this.dtgLblTxtPrimValOffSet.Multiline = false;
            this.dtgLblTxtPrimValOffSet.Name = "dtgLblTxtPrimValOffSet";
            this.dtgLblTxtPrimValOffSet.ObjectNameDispVal = "";
            this.dtgLblTxtPrimValOffSet.ObjectNameText = "MVMeasurement_pvOffset_Ph";
            this.dtgLblTxtPrimValOffSet.ObjectNameUnit = "";
            this.dtgLblTxtPrimValOffSet.PasswordChar = '\0';
            this.dtgLblTxtPrimValOffSet.ReadOnly = false;
            this.dtgLblTxtPrimValOffSet.RegisterStatusText = false;
            this.dtgLblTxtPrimValOffSet.RegisterStatusUnit = false;
            this.dtgLblTxtPrimValOffSet.ScrollBars = ScrollBars.None;
            this.dtgLblTxtPrimValOffSet.SetIcon = ParameterIcon.None;
            this.dtgLblTxtPrimValOffSet.SetPrecision = 2;
            this.dtgLblTxtPrimValOffSet.ShowIcon = false;
            this.dtgLblTxtPrimValOffSet.Size = new Size(235, 20);
            this.dtgLblTxtPrimValOffSet.SuppressResize = true;
            this.dtgLblTxtPrimValOffSet.TabIndex = 0;
            this.dtgLblTxtPrimValOffSet.TabStop = false;
            this.dtgLblTxtPrimValOffSet.TextAlign = HorizontalAlignment.Right;
            this.dtgLblTxtPrimValOffSet.TextWidth = 60;
            this.dtgLblTxtPrimValOffSet.ToolTipIcon = null;
            this.dtgLblTxtPrimValOffSet.ToolTipText = "";
            this.dtgLblTxtPrimValOffSet.UnitTextId = "";
            this.dtgLblTxtPrimValOffSet.UseSystemPasswordChar = false;
            this.dtgLblTxtPrimValOffSet.VisibleLabel = true;
            this.dtgLblTxtPrimValOffSet.VisibleUnit = true;
            this.dtgLblTxtPrimValOffSet.WidthLabel = 100;
            this.dtgLblTxtPrimValOffSet.WidthUnit = 39;
            this.dtgLblTxtPrimValOffSet.WordWrap = true;
            // 
            // dtgLblTxtPrimValSlp
            // 
            this.dtgLblTxtPrimValSlp.AcceptsReturn = false;
            this.dtgLblTxtPrimValSlp.AlignmentLabel = ContentAlignment.BottomLeft;
            this.dtgLblTxtPrimValSlp.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLblTxtPrimValSlp.AutoCompleteMode = AutoCompleteMode.None;
            this.dtgLblTxtPrimValSlp.AutoCompleteSource = AutoCompleteSource.None;
            this.dtgLblTxtPrimValSlp.AutoSize = true;
            this.dtgLblTxtPrimValSlp.BackColorControl = SystemColors.Window;
            this.dtgLblTxtPrimValSlp.BorderStyle = BorderStyle.Fixed3D;
            this.dtgLblTxtPrimValSlp.CaptionLabel = "DTM_CAL_1_PT_MAN_CAL_PV_SLP";
            this.dtgLblTxtPrimValSlp.CaptionUnit = "%";
            this.dtgLblTxtPrimValSlp.CharacterCasing = CharacterCasing.Normal;
            this.dtgLblTxtPrimValSlp.CycleTimeText = -1;
            this.dtgLblTxtPrimValSlp.CycleTimeUnit = 0;
            this.dtgLblTxtPrimValSlp.HideSelection = true;
            this.dtgLblTxtPrimValSlp.LabelTextId = "DTM_CAL_1_PT_MAN_CAL_PV_SLP";
            this.dtgLblTxtPrimValSlp.LeftLabel = 0;
            this.dtgLblTxtPrimValSlp.LeftText = 130;
            this.dtgLblTxtPrimValSlp.LeftUnit = 196;
            this.dtgLblTxtPrimValSlp.Lines = new string[0];
            this.dtgLblTxtPrimValSlp.Location = new Point(6, 53);
            this.dtgLblTxtPrimValSlp.MaxLength = 32767;
            this.dtgLblTxtPrimValSlp.MaxLimt = "";
            this.dtgLblTxtPrimValSlp.MinLimt = "";
            this.dtgLblTxtPrimValSlp.Multiline = false;
            this.dtgLblTxtPrimValSlp.Name = "dtgLblTxtPrimValSlp";
            this.dtgLblTxtPrimValSlp.ObjectNameDispVal = "";
            this.dtgLblTxtPrimValSlp.ObjectNameText = "MVMeasurement_pvSlope_Ph";
            this.dtgLblTxtPrimValSlp.ObjectNameUnit = "";
            this.dtgLblTxtPrimValSlp.PasswordChar = '\0';
            this.dtgLblTxtPrimValSlp.ReadOnly = false;
            this.dtgLblTxtPrimValSlp.RegisterStatusText = false;
            this.dtgLblTxtPrimValSlp.RegisterStatusUnit = false;
            this.dtgLblTxtPrimValSlp.ScrollBars = ScrollBars.None;
            this.dtgLblTxtPrimValSlp.SetIcon = ParameterIcon.None;
            this.dtgLblTxtPrimValSlp.SetPrecision = 2;
            this.dtgLblTxtPrimValSlp.ShowIcon = false;
            this.dtgLblTxtPrimValSlp.Size = new Size(235, 20);
            this.dtgLblTxtPrimValSlp.SuppressResize = true;
            this.dtgLblTxtPrimValSlp.TabIndex = 0;
            this.dtgLblTxtPrimValSlp.TabStop = false;
            this.dtgLblTxtPrimValSlp.TextAlign = HorizontalAlignment.Right;
            this.dtgLblTxtPrimValSlp.TextWidth = 60;
            this.dtgLblTxtPrimValSlp.ToolTipIcon = null;
            this.dtgLblTxtPrimValSlp.ToolTipText = "";
            this.dtgLblTxtPrimValSlp.UnitTextId = "";
            this.dtgLblTxtPrimValSlp.UseSystemPasswordChar = false;
            this.dtgLblTxtPrimValSlp.VisibleLabel = true;
            this.dtgLblTxtPrimValSlp.VisibleUnit = true;
            this.dtgLblTxtPrimValSlp.WidthLabel = 100;
            this.dtgLblTxtPrimValSlp.WidthUnit = 39;
            this.dtgLblTxtPrimValSlp.WordWrap = true;
            // 
            // OnePtManCalSeq4
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpOnePtManualCal);
            this.Name = "OnePtManCalSeq4";
            this.Size = new Size(276, 174);
            this.grpOnePtManualCal.ResumeLayout(false);
            this.grpOnePtManualCal.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
