/*
 * Shows the first step of a one-point manual calibration: a message and an OK button inside a
 * group box. ApplyResources stores the view and replaces each designer text, which holds a
 * resource key, with the string LoadResString returns. Pressing OK turns away read-only users with
 * a warning box. Otherwise it raises OnShowGUI with the "DTM_PV_MANUAL_CAL" key so the listener
 * can move the calibration on.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using AWT210SAV;
using DRAVEVIO.DTM500.Library;

namespace AWT210DTM
{
    public sealed class OnePtManCalSeq1 : UserControl
    {
        /// <summary>
        /// Set only when ApplyResources gets a non-null view, and the click handler reads
        /// AccessLevel from it, so ApplyResources must run before the button is used.
        /// </summary>
        private IAlwaysView _alwaysView;
        private Label lblNoSecSeqMsg;
        private Label lblMsg;
        private Button btnOk;
        private GroupBox grpOnePtManualCal;
        private System.ComponentModel.IContainer components = null;

        public OnePtManCalSeq1()
        {
            InitializeComponent();
        }

        internal event EventHandler<CalEventArgs> OnShowGUI;

        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                _alwaysView = objAlwaysView;
                lblNoSecSeqMsg.Text = objAlwaysView.LoadResString(lblNoSecSeqMsg.Text);
                lblMsg.Text = objAlwaysView.LoadResString(lblMsg.Text);
                btnOk.Text = objAlwaysView.LoadResString(btnOk.Text);
                grpOnePtManualCal.Text = objAlwaysView.LoadResString(grpOnePtManualCal.Text);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (_alwaysView.AccessLevel == AccessLevels.Read_only)
            {
                string strMessage1 = "Please login as Calibrate or Advanced to perform Calibration";
                Dlg.GetInstance.DTGMessageBox(strMessage1, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0, "Access Denied", "", 0);
                return;
            }
            if (OnShowGUI != null)
            {
                // When called off the control's thread, the event is raised through BeginInvoke so
                // the listener's UI work runs on the thread that owns this control.
                if (InvokeRequired)
                {
                    MethodInvoker invoker = () => OnShowGUI(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false));
                    BeginInvoke(invoker);
                }
                else
                    OnShowGUI(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lblNoSecSeqMsg = new Label();
            lblMsg = new Label();
            btnOk = new Button();
            grpOnePtManualCal = new GroupBox();
            grpOnePtManualCal.SuspendLayout();
            SuspendLayout();
            // 
            // lblNoSecSeqMsg
            // 
            lblNoSecSeqMsg.AutoSize = true;
            lblNoSecSeqMsg.Location = new Point(7, 24);
            lblNoSecSeqMsg.Name = "lblNoSecSeqMsg";
            lblNoSecSeqMsg.Size = new Size(220, 13);
            lblNoSecSeqMsg.TabIndex = 45;
            lblNoSecSeqMsg.Text = "DTM_CAL_1_PT_MAN_CAL_PROGR_MSG";
            // 
            // lblMsg
            // 
            lblMsg.Location = new Point(7, 57);
            lblMsg.Name = "lblMsg";
            lblMsg.Size = new Size(201, 22);
            lblMsg.TabIndex = 45;
            lblMsg.Text = "DTM_CAL_PRESS_OK_MSG";
            // 
            // btnOk
            // 
            btnOk.Location = new Point(130, 82);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(75, 23);
            btnOk.TabIndex = 0;
            btnOk.Text = "DTM_CAL_1_PT_MAN_CAL_OK_BUTT";
            btnOk.UseVisualStyleBackColor = true;
            btnOk.Click += button1_Click;
            // 
            // grpOnePtManualCal
            // 
            grpOnePtManualCal.Controls.Add(btnOk);
            grpOnePtManualCal.Controls.Add(lblMsg);
            grpOnePtManualCal.Controls.Add(lblNoSecSeqMsg);
            grpOnePtManualCal.Location = new Point(17, 12);
            grpOnePtManualCal.Margin = new Padding(0);
            grpOnePtManualCal.Name = "grpOnePtManualCal";
            grpOnePtManualCal.Size = new Size(234, 117);
            grpOnePtManualCal.TabIndex = 48;
            grpOnePtManualCal.TabStop = false;
            grpOnePtManualCal.Text = "DTM_CAL_1_PT_MAN_CAL";
            // 
            // OnePtManCalSeq1
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(240, 240, 240);
            Controls.Add(grpOnePtManualCal);
            Name = "OnePtManCalSeq1";
            Size = new Size(268, 141);
            grpOnePtManualCal.ResumeLayout(false);
            grpOnePtManualCal.PerformLayout();
            ResumeLayout(false);
        }
    }
}
