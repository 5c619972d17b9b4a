namespace AWT210DTM
{
    partial class PVZeroLoader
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

        private void InitializeComponent()
        {
            this.autoBuffCalSeq2PVZero1 = new AutoBuffCalSeq2PVZero();
            this.autoBuffCalSeq3PVZero1 = new AutoBuffCalSeq3PVZero();
            this.autoBuffCalSeq6PVZero1 = new AutoBuffCalSeq6PVZero();
            this.autoBuffCalSeq7PVZero1 = new AutoBuffCalSeq7PVZero();
            this.autotBuffCalHoldOpCurrentPVZero1 = new AutotBuffCalHoldOpCurrentPVZero();
            this.calPVZero1 = new CalPVZero();
            this.autoBuffCalNoSecSeq1 = new AutoBuffCalNoSecSeq();
            this.SuspendLayout();
            // 
            // autoBuffCalSeq2PVZero1
            // 
            this.autoBuffCalSeq2PVZero1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.autoBuffCalSeq2PVZero1.Location = new System.Drawing.Point(0, 0);
            this.autoBuffCalSeq2PVZero1.Name = "autoBuffCalSeq2PVZero1";
            this.autoBuffCalSeq2PVZero1.Size = new System.Drawing.Size(304, 228);
            this.autoBuffCalSeq2PVZero1.TabIndex = 0;
            // 
            // autoBuffCalSeq3PVZero1
            // 
            this.autoBuffCalSeq3PVZero1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.autoBuffCalSeq3PVZero1.Location = new System.Drawing.Point(8, 8);
            this.autoBuffCalSeq3PVZero1.Name = "autoBuffCalSeq3PVZero1";
            this.autoBuffCalSeq3PVZero1.Size = new System.Drawing.Size(405, 208);
            this.autoBuffCalSeq3PVZero1.TabIndex = 1;
            // 
            // autoBuffCalSeq6PVZero1
            // 
            this.autoBuffCalSeq6PVZero1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.autoBuffCalSeq6PVZero1.Location = new System.Drawing.Point(16, 16);
            this.autoBuffCalSeq6PVZero1.Name = "autoBuffCalSeq6PVZero1";
            this.autoBuffCalSeq6PVZero1.Size = new System.Drawing.Size(321, 180);
            this.autoBuffCalSeq6PVZero1.TabIndex = 2;
            // 
            // autoBuffCalSeq7PVZero1
            // 
            this.autoBuffCalSeq7PVZero1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.autoBuffCalSeq7PVZero1.Location = new System.Drawing.Point(24, 24);
            this.autoBuffCalSeq7PVZero1.Name = "autoBuffCalSeq7PVZero1";
            this.autoBuffCalSeq7PVZero1.Size = new System.Drawing.Size(255, 143);
            this.autoBuffCalSeq7PVZero1.TabIndex = 3;
            // 
            // autotBuffCalHoldOpCurrentPVZero1
            // 
            this.autotBuffCalHoldOpCurrentPVZero1.Location = new System.Drawing.Point(32, 32);
            this.autotBuffCalHoldOpCurrentPVZero1.Name = "autotBuffCalHoldOpCurrentPVZero1";
            this.autotBuffCalHoldOpCurrentPVZero1.Size = new System.Drawing.Size(465, 195);
            this.autotBuffCalHoldOpCurrentPVZero1.TabIndex = 4;
            // 
            // calPVZero1
            // 
            this.calPVZero1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.calPVZero1.Location = new System.Drawing.Point(0, 0);
            this.calPVZero1.Name = "calPVZero1";
            this.calPVZero1.Size = new System.Drawing.Size(593, 79);
            this.calPVZero1.TabIndex = 5;
            // 
            // autoBuffCalNoSecSeq1
            // 
            this.autoBuffCalNoSecSeq1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.autoBuffCalNoSecSeq1.Location = new System.Drawing.Point(40, 40);
            this.autoBuffCalNoSecSeq1.Name = "autoBuffCalNoSecSeq1";
            this.autoBuffCalNoSecSeq1.Size = new System.Drawing.Size(322, 146);
            this.autoBuffCalNoSecSeq1.TabIndex = 6;
            // 
            // PVZeroLoader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.calPVZero1);
            this.Controls.Add(this.autotBuffCalHoldOpCurrentPVZero1);
            this.Controls.Add(this.autoBuffCalSeq7PVZero1);
            this.Controls.Add(this.autoBuffCalSeq6PVZero1);
            this.Controls.Add(this.autoBuffCalSeq3PVZero1);
            this.Controls.Add(this.autoBuffCalSeq2PVZero1);
            this.Controls.Add(this.autoBuffCalNoSecSeq1);
            this.Name = "PVZeroLoader";
            this.Size = new System.Drawing.Size(593, 412);
            this.ResumeLayout(false);
        }
    }
}
