/*
 * A message step of the automatic buffer calibration: a group box with two labels and an OK
 * button, whose texts start out as resource keys. ApplyResources swaps each key for the localized
 * string from IAlwaysView, and pressing OK raises OnShowGUI so the owner can move on to the next
 * calibration view.
 */
using AWT210SAV;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace AWT210DTM
{
    public sealed class AutoBuffCalNoSecSeq : UserControl
    {
        #region Private Declarations
        /// <summary>
        /// Raised only from the OK button's click; with no subscriber the click does nothing.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;
        private System.Windows.Forms.GroupBox grpAutoBufferCal;
        private System.Windows.Forms.Button btnNoSecSeqOk;
        private System.Windows.Forms.Label lblNoSecondSeqMsg2;
        private System.Windows.Forms.Label lblNoSecondSeqMsg1;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Default constructor
        public AutoBuffCalNoSecSeq()
        {
            InitializeComponent();
        }
        #endregion Default constructor

        #region Applet user interface language
        /// <summary>
        /// Displays the selected language.
        /// </summary>
        /// <param name="objAlwaysView">AlwaysView reference</param>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            // With a null reference the controls keep showing the raw resource keys.
            if (objAlwaysView != null)
            {
                // Each control's current Text serves as the lookup key and is then overwritten, so
                // a second call would look up already translated text instead of a key.
                grpAutoBufferCal.Text = objAlwaysView.LoadResString(grpAutoBufferCal.Text);
                btnNoSecSeqOk.Text = objAlwaysView.LoadResString(btnNoSecSeqOk.Text);
                lblNoSecondSeqMsg1.Text = objAlwaysView.LoadResString(lblNoSecondSeqMsg1.Text);
                lblNoSecondSeqMsg2.Text = objAlwaysView.LoadResString(lblNoSecondSeqMsg2.Text);
            }
        }
        #endregion Applet user interface language

        #region Continue to Applet1
        private void button1_Click(object sender, EventArgs e)
        {
            if (OnShowGUI != null)
            {
                // Raises the same step name, "DTM_PERFORM_AUTO_BUFF_CAL", as the current-release
                // view does, so both controls lead the subscriber to the same next view.
                OnShowGUI(this, new CalEventArgs("DTM_PERFORM_AUTO_BUFF_CAL", false));
            }
        }
        #endregion Continue to Applet1

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so in practice only the base disposal
            // runs here.
            if (disposing && (components != null))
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
            this.grpAutoBufferCal = new System.Windows.Forms.GroupBox();
            this.btnNoSecSeqOk = new System.Windows.Forms.Button();
            this.lblNoSecondSeqMsg2 = new System.Windows.Forms.Label();
            this.lblNoSecondSeqMsg1 = new System.Windows.Forms.Label();
            this.grpAutoBufferCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAutoBufferCal
            // 
            this.grpAutoBufferCal.Controls.Add(this.btnNoSecSeqOk);
            this.grpAutoBufferCal.Controls.Add(this.lblNoSecondSeqMsg2);
            this.grpAutoBufferCal.Controls.Add(this.lblNoSecondSeqMsg1);
            this.grpAutoBufferCal.Location = new System.Drawing.Point(17, 12);
            this.grpAutoBufferCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpAutoBufferCal.Name = "grpAutoBufferCal";
            this.grpAutoBufferCal.Size = new System.Drawing.Size(288, 117);
            this.grpAutoBufferCal.TabIndex = 50;
            this.grpAutoBufferCal.TabStop = false;
            this.grpAutoBufferCal.Text = "DTM_CAL_AUTO_BUFF_CAL";
            // 
            // btnNoSecSeqOk
            // 
            this.btnNoSecSeqOk.Location = new System.Drawing.Point(182, 82);
            this.btnNoSecSeqOk.Name = "btnNoSecSeqOk";
            this.btnNoSecSeqOk.Size = new System.Drawing.Size(75, 23);
            this.btnNoSecSeqOk.TabIndex = 0;
            this.btnNoSecSeqOk.Text = "DTM_CAL_1_PT_MAN_CAL_OK_BUTT";
            this.btnNoSecSeqOk.UseVisualStyleBackColor = true;
            this.btnNoSecSeqOk.Click += new System.EventHandler(this.button1_Click);
            // 
            // lblNoSecondSeqMsg2
            // 
            this.lblNoSecondSeqMsg2.Location = new System.Drawing.Point(7, 57);
            this.lblNoSecondSeqMsg2.Name = "lblNoSecondSeqMsg2";
            this.lblNoSecondSeqMsg2.Size = new System.Drawing.Size(201, 22);
            this.lblNoSecondSeqMsg2.TabIndex = 45;
            this.lblNoSecondSeqMsg2.Text = "DTM_CAL_PRESS_OK_MSG";
            // 
            // lblNoSecondSeqMsg1
            // 
            this.lblNoSecondSeqMsg1.AutoSize = true;
            this.lblNoSecondSeqMsg1.Location = new System.Drawing.Point(7, 24);
            this.lblNoSecondSeqMsg1.Name = "lblNoSecondSeqMsg1";
            this.lblNoSecondSeqMsg1.Size = new System.Drawing.Size(226, 13);
            this.lblNoSecondSeqMsg1.TabIndex = 45;
            this.lblNoSecondSeqMsg1.Text = "DTM_CAL_1_PT_MAN_CAL_PROGR_MSG1";
            // 
            // AutoBuffCalNoSecSeq
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpAutoBufferCal);
            this.Name = "AutoBuffCalNoSecSeq";
            this.Size = new System.Drawing.Size(322, 146);
            this.grpAutoBufferCal.ResumeLayout(false);
            this.grpAutoBufferCal.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion Component Designer generated code
    }
}
