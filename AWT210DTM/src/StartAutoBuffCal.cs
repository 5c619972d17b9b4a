/*
 * Windows Forms panel with a labelled start button for automatic buffer calibration.
 * ApplyResources stores the view and swaps the group and button resource keys for localized
 * strings. ApplyUserAccess turns the button and label on or off together. The click handler only
 * shows an access-denied warning when the view reports Read_only and otherwise does nothing. The
 * hover handler sets the button's tooltip.
 */
using System;
using System.Windows.Forms;

namespace AWT210DTM
{
    /// <summary>
    /// Panel with a start button for automatic buffer calibration. The button only checks the
    /// access level.
    /// </summary>
    public sealed class StartAutoBuffCal : UserControl
    {
        /// <summary>
        /// Assigned only in ApplyResources and read only by the click handler.
        /// </summary>
        AWT210SAV.IAlwaysView _alwaysView = null;
        /// <summary>
        /// A single tooltip reused on every hover. It is disposed explicitly in Dispose because it
        /// is not held in components.
        /// </summary>
        private readonly ToolTip _hoverToolTip = new ToolTip();
        private System.Windows.Forms.GroupBox grpAutoBuffCal;
        private System.Windows.Forms.Button btnStartCal;
        private DRAVEVIO.DTM500.Library.DTGLabel dtgLblStartCal;
        private System.ComponentModel.IContainer components = null;

        public StartAutoBuffCal()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps the view for the access check. The button throws a null reference exception if
        /// this method was never called with a non-null view.
        /// </summary>
        public void ApplyResources(AWT210SAV.IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                // Stored only for a non-null view, so a later call with null keeps the earlier
                // view.
                _alwaysView = objAlwaysView;
                // The designer texts are resource keys, so a second call would look up the already
                // translated text as a key. The label is not translated here and keeps its
                // designer text.
                this.grpAutoBuffCal.Text = objAlwaysView.LoadResString(this.grpAutoBuffCal.Text);
                this.btnStartCal.Text = objAlwaysView.LoadResString(this.btnStartCal.Text);
            }
        }

        /// <summary>
        ///  This API for Enable disable all user control's
        ///  User control items depending USer Access Level(Bug : 185753).
        /// </summary>
        /// <param name="bVal">Status for User control enable disable</param>
        public void ApplyUserAccess(bool bVal)
        {
            //Added as fix for Bug : 200376
            this.btnStartCal.Enabled = bVal;
            //Added as fix for Bug : 200370
            this.dtgLblStartCal.Enabled = bVal;
        }

        /// <summary>
        /// With an UNKNOWN access level the user is warned. Any other level does nothing here.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (_alwaysView.AccessLevel == AWT210SAV.AccessLevels.Read_only)
            {
                string strMessage = "Please login as Calibrate or Advanced to perform Calibration";
                DRAVEVIO.DTM500.Library.Dlg.GetInstance.DTGMessageBox(strMessage, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0, "Access Denied", "");
            }
        }

        private void btnStartCal_MouseHover(object sender, EventArgs e)
        {
            // Each hover registers the same text again on the shared tooltip.
            _hoverToolTip.SetToolTip(this.btnStartCal, "Performs a two-point calibration based on Auto Buffer Setup and with automatic sample stability checking.");
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned, so this branch is skipped and only the tooltip
            // disposal below has any effect.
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

        /// <summary>
        /// Nests the label and button in the group box and wires the Click and MouseHover handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpAutoBuffCal = new System.Windows.Forms.GroupBox();
            this.dtgLblStartCal = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.btnStartCal = new System.Windows.Forms.Button();
            this.grpAutoBuffCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAutoBuffCal
            // 
            this.grpAutoBuffCal.Controls.Add(this.dtgLblStartCal);
            this.grpAutoBuffCal.Controls.Add(this.btnStartCal);
            this.grpAutoBuffCal.Location = new System.Drawing.Point(17, 12);
            this.grpAutoBuffCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpAutoBuffCal.Name = "grpAutoBuffCal";
            this.grpAutoBuffCal.Size = new System.Drawing.Size(229, 62);
            this.grpAutoBuffCal.TabIndex = 14;
            this.grpAutoBuffCal.TabStop = false;
            this.grpAutoBuffCal.Text = "DTM_CAL_AUTO_BUFF_CAL";
            // 
            // dtgLblStartCal
            // 
            this.dtgLblStartCal.AllowDrop = true;
            this.dtgLblStartCal.Caption = "DTM_START_AUTO_BUFF_CAL";
            this.dtgLblStartCal.LabelTextID = "DTM_START_AUTO_BUFF_CAL";
            this.dtgLblStartCal.Location = new System.Drawing.Point(9, 27);
            this.dtgLblStartCal.Name = "dtgLblStartCal";
            this.dtgLblStartCal.ObjectNameLabel = "";
            this.dtgLblStartCal.SetPrecision = 2;
            this.dtgLblStartCal.Size = new System.Drawing.Size(139, 24);
            this.dtgLblStartCal.TabIndex = 55;
            this.dtgLblStartCal.Text = "DTM_START_AUTO_BUFF_CAL";
            this.dtgLblStartCal.ToolTipTextID = "";
            // 
            // btnStartCal
            // 
            this.btnStartCal.Location = new System.Drawing.Point(154, 23);
            this.btnStartCal.Name = "btnStartCal";
            this.btnStartCal.Size = new System.Drawing.Size(65, 27);
            this.btnStartCal.TabIndex = 0;
            this.btnStartCal.Text = "DTM_START";
            this.btnStartCal.UseVisualStyleBackColor = true;
            this.btnStartCal.Click += new System.EventHandler(this.button1_Click);
            this.btnStartCal.MouseHover += new System.EventHandler(this.btnStartCal_MouseHover);
            // 
            // StartAutoBuffCal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpAutoBuffCal);
            this.Name = "StartAutoBuffCal";
            this.Size = new System.Drawing.Size(259, 89);
            this.grpAutoBuffCal.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
