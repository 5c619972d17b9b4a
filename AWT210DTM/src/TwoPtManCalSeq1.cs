using System.Drawing;
using System.Windows.Forms;

namespace AWT210DTM
{
    /// <summary>
    /// Placeholder page of the two-point manual calibration. The loader only creates and adds it;
    /// no step name leads here, because the two-point sequence starts with the hold page
    /// (TwoPtManualCal_HAC) and continues at TwoPtCalSeq3.
    /// </summary>
    public sealed class TwoPtManCalSeq1 : UserControl
    {
        private System.ComponentModel.IContainer components = null;

        public TwoPtManCalSeq1()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // TwoPtManCalSeq1
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(240, 240, 240);
            Name = "TwoPtManCalSeq1";
            Size = new Size(441, 328);
            ResumeLayout(false);
        }
    }
}
