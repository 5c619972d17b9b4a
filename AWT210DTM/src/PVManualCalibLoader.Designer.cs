namespace AWT210DTM
{
    partial class PVManualCalibLoader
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

        private void InitializeComponent()
        {
            this.startPrimValCal1 = new AWT210DTM.StartPrimValCal();
            this.onePtManCalSeq11 = new AWT210DTM.OnePtManCalSeq1();
            this.onePtManCalSeq21 = new AWT210DTM.OnePtManCalSeq2();
            this.onePtManCalSeq31 = new AWT210DTM.OnePtManCalSeq3();
            this.onePtManCalSeq41 = new AWT210DTM.OnePtManCalSeq4();
            this.onePtManCalSeq51 = new AWT210DTM.OnePtManCalSeq5();
            this.twoPtManCalHoldOpCurr1 = new AWT210DTM.TwoPtManCalHoldOpCurr();
            this.twoPtManCalNoSecSeq1 = new AWT210DTM.TwoPtManCalNoSecSeq();
            this.twoPtManCalRelOpCurr1 = new AWT210DTM.TwoPtManCalRelOpCurr();
            this.twoPtManCalSeq11 = new AWT210DTM.TwoPtManCalSeq1();
            this.twoPtManCalSeq21 = new AWT210DTM.TwoPtManCalSeq2();
            this.twoPtManCalSeq31 = new AWT210DTM.TwoPtManCalSeq3();
            this.twoPtManCalSeq41 = new AWT210DTM.TwoPtManCalSeq4();
            this.twoPtManCalSeq51 = new AWT210DTM.TwoPtManCalSeq5();
            this.twoPtManCalSeq71 = new AWT210DTM.TwoPtManCalSeq7();
            this.twoPtManCalSeq81 = new AWT210DTM.TwoPtManCalSeq8();
            this.twoPtManCalSeq91 = new AWT210DTM.TwoPtManCalSeq9();
            this.twoPtManCalSeq61 = new AWT210DTM.TwoPtManCalSeq6();
            this.SuspendLayout();
            // 
            // startPrimValCal1
            // 
            this.startPrimValCal1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.startPrimValCal1.Location = new System.Drawing.Point(0, 0);
            this.startPrimValCal1.Name = "startPrimValCal1";
            this.startPrimValCal1.Size = new System.Drawing.Size(579, 109);
            this.startPrimValCal1.TabIndex = 0;
            // 
            // onePtManCalSeq11
            // 
            this.onePtManCalSeq11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.onePtManCalSeq11.Location = new System.Drawing.Point(8, 8);
            this.onePtManCalSeq11.Name = "onePtManCalSeq11";
            this.onePtManCalSeq11.Size = new System.Drawing.Size(268, 141);
            this.onePtManCalSeq11.TabIndex = 1;
            // 
            // onePtManCalSeq21
            // 
            this.onePtManCalSeq21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.onePtManCalSeq21.Location = new System.Drawing.Point(16, 16);
            this.onePtManCalSeq21.Name = "onePtManCalSeq21";
            this.onePtManCalSeq21.Size = new System.Drawing.Size(398, 190);
            this.onePtManCalSeq21.TabIndex = 2;
            // 
            // onePtManCalSeq31
            // 
            this.onePtManCalSeq31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.onePtManCalSeq31.Location = new System.Drawing.Point(24, 24);
            this.onePtManCalSeq31.Name = "onePtManCalSeq31";
            this.onePtManCalSeq31.Size = new System.Drawing.Size(357, 193);
            this.onePtManCalSeq31.TabIndex = 3;
            // 
            // onePtManCalSeq41
            // 
            this.onePtManCalSeq41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.onePtManCalSeq41.Location = new System.Drawing.Point(32, 32);
            this.onePtManCalSeq41.Name = "onePtManCalSeq41";
            this.onePtManCalSeq41.Size = new System.Drawing.Size(276, 174);
            this.onePtManCalSeq41.TabIndex = 4;
            // 
            // onePtManCalSeq51
            // 
            this.onePtManCalSeq51.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.onePtManCalSeq51.Location = new System.Drawing.Point(40, 40);
            this.onePtManCalSeq51.Name = "onePtManCalSeq51";
            this.onePtManCalSeq51.Size = new System.Drawing.Size(241, 144);
            this.onePtManCalSeq51.TabIndex = 5;
            // 
            // twoPtManCalHoldOpCurr1
            // 
            this.twoPtManCalHoldOpCurr1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.twoPtManCalHoldOpCurr1.Location = new System.Drawing.Point(48, 48);
            this.twoPtManCalHoldOpCurr1.Name = "twoPtManCalHoldOpCurr1";
            this.twoPtManCalHoldOpCurr1.Size = new System.Drawing.Size(497, 124);
            this.twoPtManCalHoldOpCurr1.TabIndex = 6;
            // 
            // twoPtManCalNoSecSeq1
            // 
            this.twoPtManCalNoSecSeq1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.twoPtManCalNoSecSeq1.Location = new System.Drawing.Point(56, 56);
            this.twoPtManCalNoSecSeq1.Name = "twoPtManCalNoSecSeq1";
            this.twoPtManCalNoSecSeq1.Size = new System.Drawing.Size(268, 143);
            this.twoPtManCalNoSecSeq1.TabIndex = 7;
            // 
            // twoPtManCalRelOpCurr1
            // 
            this.twoPtManCalRelOpCurr1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.twoPtManCalRelOpCurr1.Location = new System.Drawing.Point(64, 64);
            this.twoPtManCalRelOpCurr1.Name = "twoPtManCalRelOpCurr1";
            this.twoPtManCalRelOpCurr1.Size = new System.Drawing.Size(491, 117);
            this.twoPtManCalRelOpCurr1.TabIndex = 8;
            // 
            // twoPtManCalSeq11
            // 
            this.twoPtManCalSeq11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.twoPtManCalSeq11.Location = new System.Drawing.Point(72, 72);
            this.twoPtManCalSeq11.Name = "twoPtManCalSeq11";
            this.twoPtManCalSeq11.Size = new System.Drawing.Size(441, 328);
            this.twoPtManCalSeq11.TabIndex = 9;
            // 
            // twoPtManCalSeq21
            // 
            this.twoPtManCalSeq21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.twoPtManCalSeq21.Location = new System.Drawing.Point(80, 80);
            this.twoPtManCalSeq21.Name = "twoPtManCalSeq21";
            this.twoPtManCalSeq21.Size = new System.Drawing.Size(489, 114);
            this.twoPtManCalSeq21.TabIndex = 10;
            // 
            // twoPtManCalSeq31
            // 
            this.twoPtManCalSeq31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.twoPtManCalSeq31.Location = new System.Drawing.Point(88, 88);
            this.twoPtManCalSeq31.Name = "twoPtManCalSeq31";
            this.twoPtManCalSeq31.Size = new System.Drawing.Size(354, 202);
            this.twoPtManCalSeq31.TabIndex = 11;
            // 
            // twoPtManCalSeq41
            // 
            this.twoPtManCalSeq41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.twoPtManCalSeq41.Location = new System.Drawing.Point(96, 96);
            this.twoPtManCalSeq41.Name = "twoPtManCalSeq41";
            this.twoPtManCalSeq41.Size = new System.Drawing.Size(284, 162);
            this.twoPtManCalSeq41.TabIndex = 12;
            // 
            // twoPtManCalSeq51
            // 
            this.twoPtManCalSeq51.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.twoPtManCalSeq51.Location = new System.Drawing.Point(104, 104);
            this.twoPtManCalSeq51.Name = "twoPtManCalSeq51";
            this.twoPtManCalSeq51.Size = new System.Drawing.Size(419, 243);
            this.twoPtManCalSeq51.TabIndex = 13;
            // 
            // twoPtManCalSeq71
            // 
            this.twoPtManCalSeq71.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.twoPtManCalSeq71.Location = new System.Drawing.Point(112, 112);
            this.twoPtManCalSeq71.Name = "twoPtManCalSeq71";
            this.twoPtManCalSeq71.Size = new System.Drawing.Size(412, 233);
            this.twoPtManCalSeq71.TabIndex = 14;
            // 
            // twoPtManCalSeq81
            // 
            this.twoPtManCalSeq81.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.twoPtManCalSeq81.Location = new System.Drawing.Point(120, 120);
            this.twoPtManCalSeq81.Name = "twoPtManCalSeq81";
            this.twoPtManCalSeq81.Size = new System.Drawing.Size(275, 181);
            this.twoPtManCalSeq81.TabIndex = 15;
            // 
            // twoPtManCalSeq91
            // 
            this.twoPtManCalSeq91.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.twoPtManCalSeq91.Location = new System.Drawing.Point(128, 128);
            this.twoPtManCalSeq91.Name = "twoPtManCalSeq91";
            this.twoPtManCalSeq91.Size = new System.Drawing.Size(252, 139);
            this.twoPtManCalSeq91.TabIndex = 16;
            // 
            // twoPtManCalSeq61
            // 
            this.twoPtManCalSeq61.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.twoPtManCalSeq61.Location = new System.Drawing.Point(0, 0);
            this.twoPtManCalSeq61.Name = "twoPtManCalSeq61";
            this.twoPtManCalSeq61.Size = new System.Drawing.Size(285, 159);
            this.twoPtManCalSeq61.TabIndex = 17;
            // 
            // PVManualCalibLoader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.twoPtManCalSeq61);
            this.Controls.Add(this.twoPtManCalSeq91);
            this.Controls.Add(this.twoPtManCalSeq81);
            this.Controls.Add(this.twoPtManCalSeq71);
            this.Controls.Add(this.twoPtManCalSeq51);
            this.Controls.Add(this.twoPtManCalSeq41);
            this.Controls.Add(this.twoPtManCalSeq31);
            this.Controls.Add(this.twoPtManCalSeq21);
            this.Controls.Add(this.twoPtManCalSeq11);
            this.Controls.Add(this.twoPtManCalRelOpCurr1);
            this.Controls.Add(this.twoPtManCalNoSecSeq1);
            this.Controls.Add(this.twoPtManCalHoldOpCurr1);
            this.Controls.Add(this.onePtManCalSeq51);
            this.Controls.Add(this.onePtManCalSeq41);
            this.Controls.Add(this.onePtManCalSeq31);
            this.Controls.Add(this.onePtManCalSeq21);
            this.Controls.Add(this.onePtManCalSeq11);
            this.Controls.Add(this.startPrimValCal1);
            this.Name = "PVManualCalibLoader";
            this.Size = new System.Drawing.Size(593, 412);
            this.ResumeLayout(false);

        }

        #endregion

        private StartPrimValCal startPrimValCal1;
        private OnePtManCalSeq1 onePtManCalSeq11;
        private OnePtManCalSeq2 onePtManCalSeq21;
        private OnePtManCalSeq3 onePtManCalSeq31;
        private OnePtManCalSeq4 onePtManCalSeq41;
        private OnePtManCalSeq5 onePtManCalSeq51;
        private TwoPtManCalHoldOpCurr twoPtManCalHoldOpCurr1;
        private TwoPtManCalNoSecSeq twoPtManCalNoSecSeq1;
        private TwoPtManCalRelOpCurr twoPtManCalRelOpCurr1;
        private TwoPtManCalSeq1 twoPtManCalSeq11;
        private TwoPtManCalSeq2 twoPtManCalSeq21;
        private TwoPtManCalSeq3 twoPtManCalSeq31;
        private TwoPtManCalSeq4 twoPtManCalSeq41;
        private TwoPtManCalSeq5 twoPtManCalSeq51;
        private TwoPtManCalSeq7 twoPtManCalSeq71;
        private TwoPtManCalSeq8 twoPtManCalSeq81;
        private TwoPtManCalSeq9 twoPtManCalSeq91;
        private TwoPtManCalSeq6 twoPtManCalSeq61;
    }
}
