using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace AWT210DTM
{
    public sealed partial class TwoPtManCalSeq3
    {
        /// <summary>
        /// Group box holding the calibration controls
        /// </summary>
        private GroupBox grpTwoPtManualCal;

        /// <summary>
        /// Label with the buffer temperature message
        /// </summary>
        private Label label2;

        /// <summary>
        /// Label with the calibration message
        /// </summary>
        private Label label1;

        /// <summary>
        /// Abort button
        /// </summary>
        private Button button2;

        /// <summary>
        /// Continue button
        /// </summary>
        private Button button1;

        /// <summary>
        /// Buffer temperature input
        /// </summary>
        private DTGLabelTextUnit dtgLabelTextUnit3;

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
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpTwoPtManualCal = new GroupBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.button2 = new Button();
            this.button1 = new Button();
            this.dtgLabelTextUnit3 = new DTGLabelTextUnit();
            this.grpTwoPtManualCal.SuspendLayout();
            this.SuspendLayout();
            //
            // grpTwoPtManualCal
            //
            this.grpTwoPtManualCal.Controls.Add(this.label2);
            this.grpTwoPtManualCal.Controls.Add(this.label1);
            this.grpTwoPtManualCal.Controls.Add(this.button2);
            this.grpTwoPtManualCal.Controls.Add(this.button1);
            this.grpTwoPtManualCal.Controls.Add(this.dtgLabelTextUnit3);
            this.grpTwoPtManualCal.Location = new Point(17, 12);
            this.grpTwoPtManualCal.Margin = new Padding(0);
            this.grpTwoPtManualCal.Name = "grpTwoPtManualCal";
            this.grpTwoPtManualCal.Size = new Size(321, 175);
            this.grpTwoPtManualCal.TabIndex = 11;
            this.grpTwoPtManualCal.TabStop = false;
            this.grpTwoPtManualCal.Text = "DTM_CAL_2_PT_MANUAL_CAL";
            //
            // label2
            //
            this.label2.Location = new Point(7, 108);
            this.label2.Name = "label2";
            this.label2.Size = new Size(285, 26);
            this.label2.TabIndex = 45;
            this.label2.Text = "DTM_CAL_EDIT_BUFFER_TEMP_MSG";
            //
            // label1
            //
            this.label1.Location = new Point(17, 25);
            this.label1.Name = "label1";
            this.label1.Size = new Size(277, 36);
            this.label1.TabIndex = 45;
            this.label1.Text = "DTM_CAL_1_PT_MAN_CAL_MSG2";
            //
            // button2
            //
            this.button2.Location = new Point(5, 137);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 23);
            this.button2.TabIndex = 2;
            this.button2.Text = "DTM_CAL_1_PT_MAN_CAL_ABORT_BUTT";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += this.button2_Click;
            //
            // button1
            //
            this.button1.Location = new Point(199, 137);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "DTM_CAL_1_PT_MAN_CAL_CONT_BUTT";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += this.button1_Click;
            //
            // dtgLabelTextUnit3
            //
            this.dtgLabelTextUnit3.AcceptsReturn = false;
            this.dtgLabelTextUnit3.AlignmentLabel = ContentAlignment.BottomLeft;
            this.dtgLabelTextUnit3.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit3.AutoCompleteMode = AutoCompleteMode.None;
            this.dtgLabelTextUnit3.AutoCompleteSource = AutoCompleteSource.None;
            this.dtgLabelTextUnit3.AutoSize = true;
            this.dtgLabelTextUnit3.BackColorControl = SystemColors.Window;
            this.dtgLabelTextUnit3.BorderStyle = BorderStyle.Fixed3D;
            this.dtgLabelTextUnit3.CaptionLabel = "DTM_CAL_BUFFER_TEMP";
            this.dtgLabelTextUnit3.CaptionUnit = string.Empty;
            this.dtgLabelTextUnit3.CharacterCasing = CharacterCasing.Normal;
            this.dtgLabelTextUnit3.CycleTimeText = 0;
            this.dtgLabelTextUnit3.CycleTimeUnit = 0;
            this.dtgLabelTextUnit3.HideSelection = true;
            this.dtgLabelTextUnit3.LabelTextId = "DTM_CAL_BUFFER_TEMP";
            this.dtgLabelTextUnit3.LeftLabel = 0;
            this.dtgLabelTextUnit3.LeftText = 170;
            this.dtgLabelTextUnit3.LeftUnit = 251;
            this.dtgLabelTextUnit3.Lines = new string[0];
            this.dtgLabelTextUnit3.Location = new Point(7, 69);
            this.dtgLabelTextUnit3.MaxLength = 32767;
            this.dtgLabelTextUnit3.MaxLimt = string.Empty;
            this.dtgLabelTextUnit3.MinLimt = string.Empty;
            this.dtgLabelTextUnit3.Multiline = false;
            this.dtgLabelTextUnit3.Name = "dtgLabelTextUnit3";
            this.dtgLabelTextUnit3.ObjectNameDispVal = string.Empty;
            this.dtgLabelTextUnit3.ObjectNameText = "MeasurementPh_bufferTempCal2Pt";
            this.dtgLabelTextUnit3.ObjectNameUnit = "Mapper_SV_Unit_0";
            this.dtgLabelTextUnit3.PasswordChar = '\0';
            this.dtgLabelTextUnit3.ReadOnly = false;
            this.dtgLabelTextUnit3.RegisterStatusText = false;
            this.dtgLabelTextUnit3.RegisterStatusUnit = false;
            this.dtgLabelTextUnit3.ScrollBars = ScrollBars.None;
            this.dtgLabelTextUnit3.SetIcon = ParameterIcon.None;
            this.dtgLabelTextUnit3.SetPrecision = 1;
            this.dtgLabelTextUnit3.ShowIcon = true;
            this.dtgLabelTextUnit3.Size = new Size(293, 20);
            this.dtgLabelTextUnit3.SuppressResize = true;
            this.dtgLabelTextUnit3.TabIndex = 0;
            this.dtgLabelTextUnit3.TextAlign = HorizontalAlignment.Right;
            this.dtgLabelTextUnit3.TextWidth = 75;
            this.dtgLabelTextUnit3.ToolTipIcon = null;
            this.dtgLabelTextUnit3.ToolTipText = string.Empty;
            this.dtgLabelTextUnit3.UnitTextId = string.Empty;
            this.dtgLabelTextUnit3.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit3.VisibleLabel = true;
            this.dtgLabelTextUnit3.VisibleUnit = true;
            this.dtgLabelTextUnit3.WidthLabel = 140;
            this.dtgLabelTextUnit3.WidthUnit = 40;
            this.dtgLabelTextUnit3.WordWrap = true;
            //
            // TwoPtManCalSeq3
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpTwoPtManualCal);
            this.Name = "TwoPtManCalSeq3";
            this.Size = new Size(354, 202);
            this.grpTwoPtManualCal.ResumeLayout(false);
            this.grpTwoPtManualCal.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
