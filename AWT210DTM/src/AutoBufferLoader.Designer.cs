using DRAVEVIO.DTM500.Library;

namespace AWT210DTM
{
    partial class AutoBufferLoader 
    {
        private StartAutoBuffCal startAutoBuffCal1;
        private AutoBuffCalRelOpCurr autoBuffCalRelOpCurr1;
        private AutoBufferSetup autoBufferSetup1;
        private AutoBuffCalSeq7 autoBuffCalSeq71;
        private AutoBuffCalSeq6 autoBuffCalSeq61;
        private AutoBuffCalSeq5 autoBuffCalSeq51;
        private AutoBuffCalSeq4 autoBuffCalSeq41;
        private AutoBuffCalSeq3 autoBuffCalSeq31;
        private AutoBuffCalSeq2 autoBuffCalSeq21;
        private AutoBuffCalSeq1 autoBuffCalSeq11;
        private AutoBuffCalRelOpCurr autoBuffCalRelOpCurr2;
        private AutoBuffCalNoSecSeq autoBuffCalNoSecSeq1;
        private AutotBuffCalHoldOpCurrent autotBuffCalHoldOpCurrent1;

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
            this.autoBuffCalNoSecSeq1 = new AutoBuffCalNoSecSeq();
            this.autoBuffCalRelOpCurr2 = new AutoBuffCalRelOpCurr();
            this.autoBuffCalSeq11 = new AutoBuffCalSeq1();
            this.autoBuffCalSeq21 = new AutoBuffCalSeq2();
            this.autoBuffCalSeq31 = new AutoBuffCalSeq3();
            this.autoBuffCalSeq41 = new AutoBuffCalSeq4();
            this.autoBuffCalSeq51 = new AutoBuffCalSeq5();
            this.autoBuffCalSeq61 = new AutoBuffCalSeq6();
            this.autoBuffCalSeq71 = new AutoBuffCalSeq7();
            this.autoBufferSetup1= new AutoBufferSetup();
            this.autoBuffCalRelOpCurr1 = new AutoBuffCalRelOpCurr();
            this.startAutoBuffCal1 = new StartAutoBuffCal();
            this.autotBuffCalHoldOpCurrent1 = new AutotBuffCalHoldOpCurrent();
            this.SuspendLayout();
            // 
            // autoBuffCalNoSecSeq1
            // 
            this.autoBuffCalNoSecSeq1.BackColor = System.Drawing.Color.FromArgb(240,240,240);
            this.autoBuffCalNoSecSeq1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.autoBuffCalNoSecSeq1.Location = new System.Drawing.Point(0, 0);
            this.autoBuffCalNoSecSeq1.Name = "autoBuffCalNoSecSeq1";
            this.autoBuffCalNoSecSeq1.Size = new System.Drawing.Size(593, 412);
            this.autoBuffCalNoSecSeq1.TabIndex = 11;
            // 
            // autoBuffCalRelOpCurr2
            // 
            this.autoBuffCalRelOpCurr2.BackColor = System.Drawing.Color.FromArgb(240,240,240);
            this.autoBuffCalRelOpCurr2.Location = new System.Drawing.Point(64, 64);
            this.autoBuffCalRelOpCurr2.Name = "autoBuffCalRelOpCurr2";
            this.autoBuffCalRelOpCurr2.Size = new System.Drawing.Size(491, 127);
            this.autoBuffCalRelOpCurr2.TabIndex = 10;
            // 
            // autoBuffCalSeq11
            // 
            this.autoBuffCalSeq11.BackColor = System.Drawing.Color.FromArgb(240,240,240);
            this.autoBuffCalSeq11.Location = new System.Drawing.Point(56, 56);
            this.autoBuffCalSeq11.Name = "autoBuffCalSeq11";
            this.autoBuffCalSeq11.Size = new System.Drawing.Size(366, 221);
            this.autoBuffCalSeq11.TabIndex = 9;
            // 
            // autoBuffCalSeq21
            // 
            this.autoBuffCalSeq21.BackColor = System.Drawing.Color.FromArgb(240,240,240);
            this.autoBuffCalSeq21.Location = new System.Drawing.Point(48, 48);
            this.autoBuffCalSeq21.Name = "autoBuffCalSeq21";
            this.autoBuffCalSeq21.Size = new System.Drawing.Size(339, 166);
            this.autoBuffCalSeq21.TabIndex = 8;
            // 
            // autoBuffCalSeq31
            // 
            this.autoBuffCalSeq31.BackColor = System.Drawing.Color.FromArgb(240,240,240);
            this.autoBuffCalSeq31.Location = new System.Drawing.Point(40, 40);
            this.autoBuffCalSeq31.Name = "autoBuffCalSeq31";
            this.autoBuffCalSeq31.Size = new System.Drawing.Size(405, 236);
            this.autoBuffCalSeq31.TabIndex = 7;
            // 
            // autoBuffCalSeq41
            // 
            this.autoBuffCalSeq41.BackColor = System.Drawing.Color.FromArgb(240,240,240);
            this.autoBuffCalSeq41.Location = new System.Drawing.Point(32, 32);
            this.autoBuffCalSeq41.Name = "autoBuffCalSeq41";
            this.autoBuffCalSeq41.Size = new System.Drawing.Size(369, 179);
            this.autoBuffCalSeq41.TabIndex = 6;
            // 
            // autoBuffCalSeq51
            // 
            this.autoBuffCalSeq51.BackColor = System.Drawing.Color.FromArgb(240,240,240);
            this.autoBuffCalSeq51.Location = new System.Drawing.Point(24, 24);
            this.autoBuffCalSeq51.Name = "autoBuffCalSeq51";
            this.autoBuffCalSeq51.Size = new System.Drawing.Size(418, 264);
            this.autoBuffCalSeq51.TabIndex = 5;
            // 
            // autoBuffCalSeq61
            // 
            this.autoBuffCalSeq61.BackColor = System.Drawing.Color.FromArgb(240,240,240);
            this.autoBuffCalSeq61.Location = new System.Drawing.Point(16, 16);
            this.autoBuffCalSeq61.Name = "autoBuffCalSeq61";
            this.autoBuffCalSeq61.Size = new System.Drawing.Size(285, 180);
            this.autoBuffCalSeq61.TabIndex = 4;
            // 
            // autoBuffCalSeq71
            // 
            this.autoBuffCalSeq71.BackColor = System.Drawing.Color.FromArgb(240,240,240);
            this.autoBuffCalSeq71.Location = new System.Drawing.Point(8, 8);
            this.autoBuffCalSeq71.Name = "autoBuffCalSeq71";
            this.autoBuffCalSeq71.Size = new System.Drawing.Size(255, 143);
            this.autoBuffCalSeq71.TabIndex = 3;        
            // 
            // autoBufferSetup1
            // 
            this.autoBufferSetup1.BackColor = System.Drawing.Color.FromArgb(240,240,240);
            this.autoBufferSetup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.autoBufferSetup1.Location = new System.Drawing.Point(0, 0);
            this.autoBufferSetup1.Name = "autoBufferSetup1";
            this.autoBufferSetup1.Size = new System.Drawing.Size(593, 412);
            this.autoBufferSetup1.TabIndex = 2;
            // 
            // autoBuffCalRelOpCurr1
            // 
            this.autoBuffCalRelOpCurr1.BackColor = System.Drawing.Color.FromArgb(240,240,240);
            this.autoBuffCalRelOpCurr1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.autoBuffCalRelOpCurr1.Location = new System.Drawing.Point(0, 0);
            this.autoBuffCalRelOpCurr1.Name = "autoBuffCalRelOpCurr1";
            this.autoBuffCalRelOpCurr1.Size = new System.Drawing.Size(593, 412);
            this.autoBuffCalRelOpCurr1.TabIndex = 1;
            // 
            // startAutoBuffCal1
            // 
            this.startAutoBuffCal1.BackColor = System.Drawing.Color.FromArgb(240,240,240);
            this.startAutoBuffCal1.Location = new System.Drawing.Point(0, 0);
            this.startAutoBuffCal1.Name = "startAutoBuffCal1";
            this.startAutoBuffCal1.Size = new System.Drawing.Size(259, 89);
            this.startAutoBuffCal1.TabIndex = 0;
            // 
            // autotBuffCalHoldOpCurrent1
            // 
            this.autotBuffCalHoldOpCurrent1.BackColor = System.Drawing.Color.FromArgb(240,240,240);
            this.autotBuffCalHoldOpCurrent1.Location = new System.Drawing.Point(8, 108);
            this.autotBuffCalHoldOpCurrent1.Name = "autotBuffCalHoldOpCurrent1";
            this.autotBuffCalHoldOpCurrent1.Size = new System.Drawing.Size(484, 131);
            this.autotBuffCalHoldOpCurrent1.TabIndex = 12;
            // 
            // AutoBufferLoader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.autotBuffCalHoldOpCurrent1);
            this.Controls.Add(this.autoBuffCalNoSecSeq1);
            this.Controls.Add(this.autoBuffCalRelOpCurr2);
            this.Controls.Add(this.autoBuffCalSeq11);
            this.Controls.Add(this.autoBuffCalSeq21);
            this.Controls.Add(this.autoBuffCalSeq31);
            this.Controls.Add(this.autoBuffCalSeq41);
            this.Controls.Add(this.autoBuffCalSeq51);
            this.Controls.Add(this.autoBuffCalSeq61);
            this.Controls.Add(this.autoBuffCalSeq71);
            this.Controls.Add(this.autoBufferSetup1);
            this.Controls.Add(this.autoBuffCalRelOpCurr1);
            this.Controls.Add(this.startAutoBuffCal1);
            this.Name = "AutoBufferLoader";
            this.Size = new System.Drawing.Size(593, 412);
            this.ResumeLayout(false); 
        }

        #endregion

    }
}
