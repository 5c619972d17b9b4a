namespace AWT210DTM
{
    /// <summary>
    /// Provide methods which provides access to member fields
    /// </summary>
    public sealed partial class TwoPtManCalNoSecSeq
    {
        /// <summary>
        /// Container are used to contain other controls.
        /// </summary>
        private System.Windows.Forms.GroupBox grpOnePtManualCal;

        /// <summary>
        /// Specifies the OK button.
        /// </summary>
        private System.Windows.Forms.Button button1;

        /// <summary>
        /// Specifies the press OK message label.
        /// </summary>
        private System.Windows.Forms.Label label2;

        /// <summary>
        /// Specifies the progress message label.
        /// </summary>
        private System.Windows.Forms.Label label1;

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
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// This functionality is to initialize the component.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpOnePtManualCal = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.grpOnePtManualCal.SuspendLayout();
            this.SuspendLayout();

            // grpOnePtManualCal Properties
            this.grpOnePtManualCal.Controls.Add(this.button1);
            this.grpOnePtManualCal.Controls.Add(this.label2);
            this.grpOnePtManualCal.Controls.Add(this.label1);
            this.grpOnePtManualCal.Location = new System.Drawing.Point(17, 12);
            this.grpOnePtManualCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpOnePtManualCal.Name = "grpOnePtManualCal";
            this.grpOnePtManualCal.Size = new System.Drawing.Size(234, 117);
            this.grpOnePtManualCal.TabIndex = 49;
            this.grpOnePtManualCal.TabStop = false;
            this.grpOnePtManualCal.Text = "DTM_CAL_2_PT_MANUAL_CAL";

            // Button Control Properties
            this.button1.Location = new System.Drawing.Point(130, 82);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "DTM_CAL_1_PT_MAN_CAL_OK_BUTT";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);

            // Label Properties
            this.label2.Location = new System.Drawing.Point(7, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(201, 22);
            this.label2.TabIndex = 45;
            this.label2.Text = "DTM_CAL_PRESS_OK_MSG";

            // Label Properties
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(220, 13);
            this.label1.TabIndex = 45;
            this.label1.Text = "DTM_CAL_1_PT_MAN_CAL_PROGR_MSG";

            // TwoPtManCalNoSecSeq User Control Properties
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpOnePtManualCal);
            this.Name = "TwoPtManCalNoSecSeq";
            this.Size = new System.Drawing.Size(268, 143);
            this.grpOnePtManualCal.ResumeLayout(false);
            this.grpOnePtManualCal.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
