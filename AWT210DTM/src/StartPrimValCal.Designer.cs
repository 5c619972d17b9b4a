namespace AWT210DTM
{
    partial class StartPrimValCal
    {
        private System.Windows.Forms.Button btnStartCal1;
        private System.Windows.Forms.GroupBox grpPrimValCal;
        private DRAVEVIO.DTM500.Library.DTGLabel dtgLblOnePtManCal;
        private DRAVEVIO.DTM500.Library.DTGLabel dtgLblTwoPtManCal;
        private System.Windows.Forms.Button btnStartCal2;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                _hoverToolTip.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.btnStartCal1 = new System.Windows.Forms.Button();
            this.grpPrimValCal = new System.Windows.Forms.GroupBox();
            this.dtgLblTwoPtManCal = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.btnStartCal2 = new System.Windows.Forms.Button();
            this.dtgLblOnePtManCal = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.grpPrimValCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnStartCal1
            // 
            this.btnStartCal1.Location = new System.Drawing.Point(154, 17);
            this.btnStartCal1.Name = "btnStartCal1";
            this.btnStartCal1.Size = new System.Drawing.Size(75, 23);
            this.btnStartCal1.TabIndex = 0;
            this.btnStartCal1.Text = "DTM_START";
            this.btnStartCal1.UseVisualStyleBackColor = true;
            this.btnStartCal1.Click += new System.EventHandler(this.button1_Click);
            this.btnStartCal1.MouseHover += new System.EventHandler(this.btnStartCal1_MouseHover);
            // 
            // grpPrimValCal
            // 
            this.grpPrimValCal.Controls.Add(this.dtgLblTwoPtManCal);
            this.grpPrimValCal.Controls.Add(this.btnStartCal2);
            this.grpPrimValCal.Controls.Add(this.dtgLblOnePtManCal);
            this.grpPrimValCal.Controls.Add(this.btnStartCal1);
            this.grpPrimValCal.Location = new System.Drawing.Point(17, 12);
            this.grpPrimValCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpPrimValCal.Name = "grpPrimValCal";
            this.grpPrimValCal.Size = new System.Drawing.Size(533, 88);
            this.grpPrimValCal.TabIndex = 49;
            this.grpPrimValCal.TabStop = false;
            this.grpPrimValCal.Text = "DTM_PERFORM_MANUAL_CAL";
            this.grpPrimValCal.MouseHover += new System.EventHandler(this.grpPrimValCal_MouseHover);
            // 
            // dtgLblTwoPtManCal
            // 
            this.dtgLblTwoPtManCal.AllowDrop = true;
            this.dtgLblTwoPtManCal.Caption = "DTM_START_TWOPT_CAL";
            this.dtgLblTwoPtManCal.LabelTextID = "DTM_START_AUTO_BUFF_CAL";
            this.dtgLblTwoPtManCal.Location = new System.Drawing.Point(5, 56);
            this.dtgLblTwoPtManCal.Name = "dtgLblTwoPtManCal";
            this.dtgLblTwoPtManCal.ObjectNameLabel = "";
            this.dtgLblTwoPtManCal.SetPrecision = 2;
            this.dtgLblTwoPtManCal.Size = new System.Drawing.Size(144, 19);
            this.dtgLblTwoPtManCal.TabIndex = 56;
            this.dtgLblTwoPtManCal.Text = "DTM_START_TWOPT_CAL";
            this.dtgLblTwoPtManCal.ToolTipTextID = "";
            // 
            // btnStartCal2
            // 
            this.btnStartCal2.Location = new System.Drawing.Point(155, 52);
            this.btnStartCal2.Name = "btnStartCal2";
            this.btnStartCal2.Size = new System.Drawing.Size(75, 23);
            this.btnStartCal2.TabIndex = 1;
            this.btnStartCal2.Text = "DTM_START";
            this.btnStartCal2.UseVisualStyleBackColor = true;
            this.btnStartCal2.Click += new System.EventHandler(this.button2_Click);
            this.btnStartCal2.MouseHover += new System.EventHandler(this.btnStartCal2_MouseHover);
            // 
            // dtgLblOnePtManCal
            // 
            this.dtgLblOnePtManCal.AllowDrop = true;
            this.dtgLblOnePtManCal.Caption = "DTM_START_ONEPT_CAL";
            this.dtgLblOnePtManCal.LabelTextID = "DTM_START_AUTO_BUFF_CAL";
            this.dtgLblOnePtManCal.Location = new System.Drawing.Point(5, 22);
            this.dtgLblOnePtManCal.Name = "dtgLblOnePtManCal";
            this.dtgLblOnePtManCal.ObjectNameLabel = "";
            this.dtgLblOnePtManCal.SetPrecision = 2;
            this.dtgLblOnePtManCal.Size = new System.Drawing.Size(143, 19);
            this.dtgLblOnePtManCal.TabIndex = 56;
            this.dtgLblOnePtManCal.Text = "DTM_START_ONEPT_CAL";
            this.dtgLblOnePtManCal.ToolTipTextID = "";
            // 
            // StartPrimValCal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpPrimValCal);
            this.Name = "StartPrimValCal";
            this.Size = new System.Drawing.Size(579, 109);
            this.grpPrimValCal.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
