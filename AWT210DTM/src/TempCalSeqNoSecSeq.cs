/*
 * Shows a calibration step with a message and an OK button, and raises OnShowGUI when an allowed
 * user presses OK. ApplyResources must first be given a non-null view: it localizes the control
 * texts and stores the view that the click handler reads to check the access level. The click
 * handler raises the event directly on the UI thread, or queues it there with BeginInvoke when
 * called from another thread.
 */
#region Using Directives

using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using AWT210SAV;

#endregion

namespace AWT210DTM
{
    public sealed class TempCalSeqNoSecSeq : UserControl
    {

        #region constructor

        /// <summary>
        /// TempCalSeqNoSecSeq constructor, Initialize the components in the Form.
        /// </summary>
        public TempCalSeqNoSecSeq()
        {
            InitializeComponent();
        }
        #endregion

        #region Events

        /// <summary>
        /// Raised to show the next calibration screen
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;

        #endregion
        
        #region Methods
        /// <summary>
        /// This method is used to set the resources accordingly
        /// </summary>
        /// <param name="objAlwaysView"></param>
        
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            // With a null view, the controls keep their designer text and _alwaysView stays unset.
            if (objAlwaysView != null)
            {
                _alwaysView = objAlwaysView;

                // Resources
                grpOnePtManualCal.Text = objAlwaysView.LoadResString(grpOnePtManualCal.Text);
                // Each control's designer text is a resource key that LoadResString resolves, so a
                // second call would pass the already-loaded text as the key.
                btnOk.Text = objAlwaysView.LoadResString(btnOk.Text);
                label1.Text = objAlwaysView.LoadResString(label1.Text);
                label2.Text = objAlwaysView.LoadResString(label2.Text);
            }
        }
        /// <summary>
        /// OK button handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            // Read-only users get the Access Denied box and return here, so no screen change is
            // raised.
            if (_alwaysView.AccessLevel == AccessLevels.Read_only)
            {
                string strMessage = "Please login as Calibrate or Advanced to perform Calibration";
                Dlg.GetInstance.DTGMessageBox(strMessage, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                MessageBoxDefaultButton.Button1, default(MessageBoxOptions), "Access Denied", "", 0);
                
                return; 
            }
            else if (OnShowGUI != null)
            {
                // When called off the control's thread, BeginInvoke queues the raise on the UI
                // thread and returns without waiting for listeners to finish.
                if (this.InvokeRequired)
                {
                    // Whenever executing sequence occurs 
                    MethodInvoker mi = delegate
                    {
                        // Both paths pass the same CalEventArgs, so a listener sees no difference
                        // between the queued and the direct raise.
                        OnShowGUI(this, new CalEventArgs("DTM_TEMP_CAL", false));
                    };
                    this.BeginInvoke(mi);
                }
                else //All other times
                {
                    OnShowGUI(this, new CalEventArgs("DTM_TEMP_CAL", false));
                }
            }

        }
        #endregion

        # region Private members
        // reference to Always view
        private IAlwaysView _alwaysView = null;

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Dispose releases this container only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private GroupBox grpOnePtManualCal;
        private Button btnOk;
        private Label label2;
        private Label label1;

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
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.grpOnePtManualCal = new System.Windows.Forms.GroupBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.grpOnePtManualCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpOnePtManualCal
            // 
            this.grpOnePtManualCal.Controls.Add(this.btnOk);
            this.grpOnePtManualCal.Controls.Add(this.label2);
            this.grpOnePtManualCal.Controls.Add(this.label1);
            this.grpOnePtManualCal.Location = new System.Drawing.Point(17, 12);
            this.grpOnePtManualCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpOnePtManualCal.Name = "grpOnePtManualCal";
            this.grpOnePtManualCal.Size = new System.Drawing.Size(234, 117);
            this.grpOnePtManualCal.TabIndex = 51;
            this.grpOnePtManualCal.TabStop = false;
            this.grpOnePtManualCal.Text = "DTM_TEMP_CAL1";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(130, 82);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "DTM_CAL_1_PT_MAN_CAL_OK_BUTT";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.button1_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(7, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(201, 22);
            this.label2.TabIndex = 45;
            this.label2.Text = "DTM_CAL_PRESS_OK_MSG";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(220, 13);
            this.label1.TabIndex = 45;
            this.label1.Text = "DTM_CAL_1_PT_MAN_CAL_PROGR_MSG";
            // 
            // TempCalSeqNoSecSeq
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpOnePtManualCal);
            this.Name = "TempCalSeqNoSecSeq";
            this.Size = new System.Drawing.Size(264, 146);
            this.grpOnePtManualCal.ResumeLayout(false);
            this.grpOnePtManualCal.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
