namespace AWT210DTM
{
    partial class PVSpanLoader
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
            this.autoBuffCalRelOpCurrPVSpan1 = new AWT210DTM.AutoBuffCalRelOpCurrPVSpan();
            this.autoBuffCalSeq1PVSpan1 = new AWT210DTM.AutoBuffCalSeq1PVSpan();
            this.autoBuffCalSeq5PVSpan1 = new AWT210DTM.AutoBuffCalSeq5PVSpan();
            this.sC_Error1 = new AWT210DTM.SC_Error();
            this.sC_Success1 = new AWT210DTM.SC_Success();
            this.sC_UnstableInput1 = new AWT210DTM.SC_UnstableInput();
            this.startPVSpanCal1 = new AWT210DTM.StartPVSpanCal();
            this.autoBuffCalNoSecSeq1 = new AWT210DTM.AutoBuffCalNoSecSeq();
            this.SuspendLayout();
            // 
            // autoBuffCalRelOpCurrPVSpan1
            // 
            this.autoBuffCalRelOpCurrPVSpan1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.autoBuffCalRelOpCurrPVSpan1.Location = new System.Drawing.Point(0, 0);
            this.autoBuffCalRelOpCurrPVSpan1.Name = "autoBuffCalRelOpCurrPVSpan1";
            this.autoBuffCalRelOpCurrPVSpan1.Size = new System.Drawing.Size(465, 198);
            this.autoBuffCalRelOpCurrPVSpan1.TabIndex = 0;
            // 
            // autoBuffCalSeq1PVSpan1
            // 
            this.autoBuffCalSeq1PVSpan1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.autoBuffCalSeq1PVSpan1.Location = new System.Drawing.Point(8, 8);
            this.autoBuffCalSeq1PVSpan1.Name = "autoBuffCalSeq1PVSpan1";
            this.autoBuffCalSeq1PVSpan1.Size = new System.Drawing.Size(333, 187);
            this.autoBuffCalSeq1PVSpan1.TabIndex = 1;
            // 
            // autoBuffCalSeq5PVSpan1
            // 
            this.autoBuffCalSeq5PVSpan1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.autoBuffCalSeq5PVSpan1.Location = new System.Drawing.Point(16, 16);
            this.autoBuffCalSeq5PVSpan1.Name = "autoBuffCalSeq5PVSpan1";
            this.autoBuffCalSeq5PVSpan1.Size = new System.Drawing.Size(411, 220);
            this.autoBuffCalSeq5PVSpan1.TabIndex = 2;
            // 
            // sC_Error1
            // 
            this.sC_Error1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.sC_Error1.Location = new System.Drawing.Point(24, 24);
            this.sC_Error1.Name = "sC_Error1";
            this.sC_Error1.Size = new System.Drawing.Size(255, 143);
            this.sC_Error1.TabIndex = 3;
            // 
            // sC_Success1
            // 
            this.sC_Success1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.sC_Success1.Location = new System.Drawing.Point(32, 32);
            this.sC_Success1.Name = "sC_Success1";
            this.sC_Success1.Size = new System.Drawing.Size(285, 180);
            this.sC_Success1.TabIndex = 4;
            // 
            // sC_UnstableInput1
            // 
            this.sC_UnstableInput1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.sC_UnstableInput1.Location = new System.Drawing.Point(40, 40);
            this.sC_UnstableInput1.Name = "sC_UnstableInput1";
            this.sC_UnstableInput1.Size = new System.Drawing.Size(314, 224);
            this.sC_UnstableInput1.TabIndex = 5;
            // 
            // startPVSpanCal1
            // 
            this.startPVSpanCal1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.startPVSpanCal1.Location = new System.Drawing.Point(0, 0);
            this.startPVSpanCal1.Name = "startPVSpanCal1";
            this.startPVSpanCal1.Size = new System.Drawing.Size(593, 79);
            this.startPVSpanCal1.TabIndex = 6;
            // 
            // autoBuffCalNoSecSeq1
            // 
            this.autoBuffCalNoSecSeq1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.autoBuffCalNoSecSeq1.Location = new System.Drawing.Point(48, 48);
            this.autoBuffCalNoSecSeq1.Name = "autoBuffCalNoSecSeq1";
            this.autoBuffCalNoSecSeq1.Size = new System.Drawing.Size(322, 146);
            this.autoBuffCalNoSecSeq1.TabIndex = 7;
            // 
            // PVSpanLoader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.startPVSpanCal1);
            this.Controls.Add(this.sC_UnstableInput1);
            this.Controls.Add(this.sC_Success1);
            this.Controls.Add(this.sC_Error1);
            this.Controls.Add(this.autoBuffCalSeq5PVSpan1);
            this.Controls.Add(this.autoBuffCalSeq1PVSpan1);
            this.Controls.Add(this.autoBuffCalRelOpCurrPVSpan1);
            this.Controls.Add(this.autoBuffCalNoSecSeq1);
            this.Name = "PVSpanLoader";
            this.Size = new System.Drawing.Size(593, 412);
            this.ResumeLayout(false);
        }

        #endregion

        private AutoBuffCalRelOpCurrPVSpan autoBuffCalRelOpCurrPVSpan1;
        private AutoBuffCalSeq1PVSpan autoBuffCalSeq1PVSpan1;
        private AutoBuffCalSeq5PVSpan autoBuffCalSeq5PVSpan1;
        private SC_Error sC_Error1;
        private SC_Success sC_Success1;
        private SC_UnstableInput sC_UnstableInput1;
        private StartPVSpanCal startPVSpanCal1;
        private AutoBuffCalNoSecSeq autoBuffCalNoSecSeq1;
    }
}
