/*
 * Shows a confirmation panel for the first calibration step and hands control back through an
 * event. The designer fills the labels and button with resource keys, which ApplyResources swaps
 * for translated text while storing the view that the click handler needs. On OK, a read-only user
 * gets a warning dialog and stays here. Anyone else raises OnShowGUI with the name
 * "DTM_CAL_COND_CONCEN_CAL", which the loader maps to the start step. ApplyResources must get a
 * non-null view before the first click.
 */
#region "USING"

using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using AWT210SAV;
#endregion "USING"

namespace AWT210DTM
{
    /// <summary>
    /// First calibration step: asks the operator to confirm and stops users with no access level
    /// before moving on to the start step.
    /// </summary>
    public sealed class OnePtManCondConcCalSeq1_EC : UserControl
    {
        #region "EVENTS"

        /// <summary>
        /// Raised only from the OK click, each time with new event args whose EventHandled starts
        /// false.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;
        #endregion "EVENTS"

        #region "MEMBER VARIABLES"

        /// <summary>
        /// Stays null until ApplyResources gets a non-null view; later calls with a view replace
        /// it.
        /// </summary>
        IAlwaysView _alwaysView;

        private System.Windows.Forms.Label lblNoSecSeqMsg;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.GroupBox grpOnePtManualCal;
        private System.ComponentModel.IContainer components = null;
    
        #endregion "MEMBER VARIABLES"

        #region "CONSTRUCTOR"

        public OnePtManCondConcCalSeq1_EC()
        {
            InitializeComponent();
        }



        #endregion "CONSTRUCTOR"

        #region "PUBLIC METHODS"
        /// <summary>
        /// The label texts hold resource keys and are replaced by their translations, so a second
        /// call would look up the already translated text as a key. It also stores the view that
        /// the access check needs.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            // A null view leaves _alwaysView unchanged and the raw resource keys on screen.
            if (objAlwaysView != null)
            {
                this._alwaysView = objAlwaysView;
                this.lblNoSecSeqMsg.Text = objAlwaysView.LoadResString(this.lblNoSecSeqMsg.Text);
                this.lblMsg.Text = objAlwaysView.LoadResString(lblMsg.Text);
                this.btnOk.Text = objAlwaysView.LoadResString(btnOk.Text);
                this.grpOnePtManualCal.Text = objAlwaysView.LoadResString(this.grpOnePtManualCal.Text);
            }
        }
        #endregion "PUBLIC METHODS"

        #region "EVENTS HANDLERS"

        private void OnePtManualCal_Seq1_Load(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
            // _alwaysView is set only by ApplyResources with a non-null view; if that has not
            // happened, this line throws.
            if (this._alwaysView.AccessLevel == AccessLevels.Read_only)
            {
                String msg = "Please login as Calibrate or Advanced to perform Calibration";
                // Returning here skips the event, so the panel stays visible after the dialog
                // closes.
                Dlg.GetInstance.DTGMessageBox(msg, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0, "Access Denied", "", (uint)0);
                return;
            }

            
            // With no subscriber, the click passes the access check but nothing changes on screen.
            if (OnShowGUI != null)
            {

                // The event is raised on the UI thread because the loader changes control
                // visibility in response.
                if (this.InvokeRequired == true)
                {

                    System.Windows.Forms.MethodInvoker myMethodInvoker = delegate
                    {

                        // BeginInvoke queues this raise, so the click handler returns before the
                        // loader switches screens.
                        this.OnShowGUI(this, new CalEventArgs("DTM_CAL_COND_CONCEN_CAL", false));

                    };

                    this.BeginInvoke(myMethodInvoker);

                }//if (this.InvokeRequired == true)
                else
                {
                    // On the UI thread the loader switches screens before this call returns.
                    OnShowGUI(this, new CalEventArgs("DTM_CAL_COND_CONCEN_CAL", false));
                }//else
            }
        }



        #endregion "EVENTS HANDLERS"

        #region "DESIGNER"

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Text values set below are resource keys rather than display text, and ApplyResources
        /// replaces them.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblNoSecSeqMsg = new System.Windows.Forms.Label();
            this.lblMsg = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.grpOnePtManualCal = new System.Windows.Forms.GroupBox();
            this.grpOnePtManualCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblNoSecSeqMsg
            // 
            this.lblNoSecSeqMsg.AutoSize = true;
            this.lblNoSecSeqMsg.Location = new System.Drawing.Point(7, 24);
            this.lblNoSecSeqMsg.Name = "lblNoSecSeqMsg";
            this.lblNoSecSeqMsg.Size = new System.Drawing.Size(220, 13);
            this.lblNoSecSeqMsg.TabIndex = 45;
            this.lblNoSecSeqMsg.Text = "DTM_CAL_1_PT_MAN_CAL_PROGR_MSG";
            // 
            // lblMsg
            // 
            this.lblMsg.Location = new System.Drawing.Point(7, 57);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(201, 22);
            this.lblMsg.TabIndex = 45;
            this.lblMsg.Text = "DTM_CAL_PRESS_OK_MSG";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(190, 82);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 47;
            this.btnOk.Text = "DTM_CAL_1_PT_MAN_CAL_OK_BUTT";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.button1_Click);
            // 
            // grpOnePtManualCal
            // 
            this.grpOnePtManualCal.Controls.Add(this.btnOk);
            this.grpOnePtManualCal.Controls.Add(this.lblMsg);
            this.grpOnePtManualCal.Controls.Add(this.lblNoSecSeqMsg);
            this.grpOnePtManualCal.Location = new System.Drawing.Point(17, 12);
            this.grpOnePtManualCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpOnePtManualCal.Name = "grpOnePtManualCal";
            this.grpOnePtManualCal.Size = new System.Drawing.Size(294, 117);
            this.grpOnePtManualCal.TabIndex = 48;
            this.grpOnePtManualCal.TabStop = false;
            this.grpOnePtManualCal.Text = "PERFORM_CONDUCTIVITY_CAL";
            // 
            // OnePtManCondConcCalSeq1_EC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpOnePtManualCal);
            this.Name = "OnePtManCondConcCalSeq1_EC";
            this.Size = new System.Drawing.Size(330, 141);
            this.Load += new System.EventHandler(this.OnePtManualCal_Seq1_Load);
            this.grpOnePtManualCal.ResumeLayout(false);
            this.grpOnePtManualCal.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion "DESIGNER"
    }
}
