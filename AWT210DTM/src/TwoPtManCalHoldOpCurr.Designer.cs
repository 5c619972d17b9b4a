#pragma warning disable 1591

namespace AWT210DTM
{
    /// <summary>
    /// Provide methods which provide access to class member fields.
    /// </summary>
    public sealed partial class TwoPtManCalHoldOpCurr
    {
        /// <summary>
        /// Button to continue the calibration procedure.
        /// </summary>
        private System.Windows.Forms.Button button1;

        /// <summary>
        /// Specifies to hold analog output constant during the procedure?
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLblCmbUnit_pHSensTyp;

        /// <summary>
        /// Container are used to contain other controls.
        /// </summary>
        private System.Windows.Forms.GroupBox grpTwoPtManualCal;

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

        /// <summary>
        /// This functionality is to initialize the component.
        /// </summary>
        private void InitializeComponent()
        {
            this.button1 = new System.Windows.Forms.Button();
            this.dtgLblCmbUnit_pHSensTyp = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpTwoPtManualCal = new System.Windows.Forms.GroupBox();
            this.grpTwoPtManualCal.SuspendLayout();
            this.SuspendLayout();

            // Button Properties
            this.button1.Location = new System.Drawing.Point(337, 49);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(90, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "DTM_CAL_1_PT_MAN_CAL_CONT_BUTT";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);

            // dtgLblCmbUnit_pHSensTyp Properties
            this.dtgLblCmbUnit_pHSensTyp.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgLblCmbUnit_pHSensTyp.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblCmbUnit_pHSensTyp.AllowDrop = true;
            this.dtgLblCmbUnit_pHSensTyp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.dtgLblCmbUnit_pHSensTyp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dtgLblCmbUnit_pHSensTyp.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLblCmbUnit_pHSensTyp.CaptionLabel = "Hold analog output current constant during the procedure?";
            this.dtgLblCmbUnit_pHSensTyp.CaptionUnit = null;
            this.dtgLblCmbUnit_pHSensTyp.ComboWidth = 432;
            this.dtgLblCmbUnit_pHSensTyp.CycleTimeCombo = 0;
            this.dtgLblCmbUnit_pHSensTyp.DataSource = null;
            this.dtgLblCmbUnit_pHSensTyp.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgLblCmbUnit_pHSensTyp.DropDownHeight = 30;
            this.dtgLblCmbUnit_pHSensTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgLblCmbUnit_pHSensTyp.DropDownWidth = 35;
            this.dtgLblCmbUnit_pHSensTyp.Editable = true;
            this.dtgLblCmbUnit_pHSensTyp.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgLblCmbUnit_pHSensTyp.FormatInfo = null;
            this.dtgLblCmbUnit_pHSensTyp.FormattingEnabled = true;
            this.dtgLblCmbUnit_pHSensTyp.IntegralHeight = false;
            this.dtgLblCmbUnit_pHSensTyp.ItemHeight = 13;
            this.dtgLblCmbUnit_pHSensTyp.LabelTextId = "";
            this.dtgLblCmbUnit_pHSensTyp.LeftCombo = 320;
            this.dtgLblCmbUnit_pHSensTyp.LeftLabel = 0;
            this.dtgLblCmbUnit_pHSensTyp.LeftUnit = 758;
            this.dtgLblCmbUnit_pHSensTyp.Location = new System.Drawing.Point(8, 19);
            this.dtgLblCmbUnit_pHSensTyp.MaxDropDownItems = 8;
            this.dtgLblCmbUnit_pHSensTyp.MaxLength = 0;
            this.dtgLblCmbUnit_pHSensTyp.Name = "dtgLblCmbUnit_pHSensTyp";
            this.dtgLblCmbUnit_pHSensTyp.ObjectNameCombo = "HoldAnalogOp";
            this.dtgLblCmbUnit_pHSensTyp.ObjectNameUnit = "";
            this.dtgLblCmbUnit_pHSensTyp.RegisterStatusCombo = false;
            this.dtgLblCmbUnit_pHSensTyp.RegisterStatusUnit = false;
            this.dtgLblCmbUnit_pHSensTyp.SelectedIndex = -1;
            this.dtgLblCmbUnit_pHSensTyp.SelectedItem = null;
            this.dtgLblCmbUnit_pHSensTyp.SelectedValue = null;
            this.dtgLblCmbUnit_pHSensTyp.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.dtgLblCmbUnit_pHSensTyp.ShowIcon = false;
            this.dtgLblCmbUnit_pHSensTyp.Size = new System.Drawing.Size(763, 21);
            this.dtgLblCmbUnit_pHSensTyp.Sorted = false;
            this.dtgLblCmbUnit_pHSensTyp.SuppressResize = true;
            this.dtgLblCmbUnit_pHSensTyp.TabIndex = 0;
            this.dtgLblCmbUnit_pHSensTyp.ToolTipIcon = null;
            this.dtgLblCmbUnit_pHSensTyp.ToolTipText = "";
            this.dtgLblCmbUnit_pHSensTyp.UnitTextId = "";
            this.dtgLblCmbUnit_pHSensTyp.VisibleLabel = true;
            this.dtgLblCmbUnit_pHSensTyp.VisibleUnit = true;
            this.dtgLblCmbUnit_pHSensTyp.WidthLabel = 290;
            this.dtgLblCmbUnit_pHSensTyp.WidthUnit = 5;

            // grpTwoPtManualCal Properties
            this.grpTwoPtManualCal.Controls.Add(this.dtgLblCmbUnit_pHSensTyp);
            this.grpTwoPtManualCal.Controls.Add(this.button1);
            this.grpTwoPtManualCal.Location = new System.Drawing.Point(17, 12);
            this.grpTwoPtManualCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpTwoPtManualCal.Name = "grpTwoPtManualCal";
            this.grpTwoPtManualCal.Size = new System.Drawing.Size(451, 87);
            this.grpTwoPtManualCal.TabIndex = 54;
            this.grpTwoPtManualCal.TabStop = false;
            this.grpTwoPtManualCal.Text = "DTM_CAL_2_PT_MANUAL_CAL";

            // TwoPtManCalHoldOpCurr User Control Properties
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpTwoPtManualCal);
            this.Name = "TwoPtManCalHoldOpCurr";
            this.Size = new System.Drawing.Size(497, 124);
            this.grpTwoPtManualCal.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
#pragma warning restore 1591 // Missing XML Comment
