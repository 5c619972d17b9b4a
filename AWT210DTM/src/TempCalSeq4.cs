/*
 * ApplyResources drives the whole step: it stores the always view, creates on its first call an
 * item collection with view handle 0 and a sequence manager, and starts the board's read of
 * calibration progress and error. When the read sequence goes from ReadActive to Idle, the handler
 * unregisters it and, on the UI thread, continueSequence turns the error value into the label text
 * and starts the mode and status write. The write sequence is unregistered the same way after
 * WriteActive then Idle. OK only raises OnShowGUI and does not stop either sequence.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using AWT210SAV;

namespace AWT210DTM
{
    /// <summary>
    /// Failure step of the temperature calibration: reads the board's calibration error, shows its
    /// reason and resets calibration mode and status to 0. OK returns to the start step.
    /// The loader neither registers this step nor gives it the always view in advance, so it keeps
    /// the view from ApplyResources and reaches the items through the view's applet item manager.
    /// </summary>
    public sealed class TempCalSeq4 : UserControl
    {
        private const string strComponentName = "Calibration - Temp Cal - 4";

        /// <summary>
        /// Board and continueSequence both read it, and it is set before UploadFromDevice is first
        /// called.
        /// </summary>
        private IAlwaysView objAlwaysView = null;
        private DTGSequence seqCurrSequence = null;
        private DTGSequence seqCurrWriteCalModeStatus = null;
        private DTGSequenceManager sequenceManager = null;
        /// <summary>
        /// Created once by ApplyResources and owned by this control, which disposes it in Dispose.
        /// </summary>
        private DTGSVItems m_DTGItems = null;
        private bool bCurrWriteCalStateActive = false;
        /// <summary>
        /// Set by ReadActive so only an Idle after a read triggers continueSequence;
        /// bCurrWriteCalStateActive plays the same role for the write sequence.
        /// </summary>
        private bool bReadActive = false;

        private GroupBox grpTemperatureCal;
        private Button btnOk;
        private Label lblCalErrorMsg;
        private System.ComponentModel.IContainer components = null;

        internal event EventHandler<CalEventArgs> OnShowGUI;

        public TempCalSeq4()
        {
            InitializeComponent();
        }

        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                this.objAlwaysView = objAlwaysView;
                this.lblCalErrorMsg.Text = objAlwaysView.LoadResString(this.lblCalErrorMsg.Text);
                this.btnOk.Text = objAlwaysView.LoadResString(this.btnOk.Text);
                this.grpTemperatureCal.Text = objAlwaysView.LoadResString(this.grpTemperatureCal.Text);
                // Later calls keep the first collection and manager, but each call starts a new
                // read.
                if (m_DTGItems == null)
                {
                    m_DTGItems = new DTGSVItems(objAlwaysView.GetIAppletItemManager, 0);
                    sequenceManager = new DTGSequenceManager(m_DTGItems);
                }
                // The read is started on the UI thread because its failure path changes the label.
                if (InvokeRequired)
                {
                    MethodInvoker method = delegate()
                    {
                        UploadFromDevice();
                    };
                    this.BeginInvoke(method);
                }
                else
                {
                    UploadFromDevice();
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (OnShowGUI != null)
            {
                if (InvokeRequired)
                {
                    MethodInvoker method = delegate()
                    {
                        OnShowGUI(this, new CalEventArgs("DTM_TEMP_CAL", false));
                    };
                    this.BeginInvoke(method);
                }
                else
                {
                    OnShowGUI(this, new CalEventArgs("DTM_TEMP_CAL", false));
                }
            }
        }

        private void UploadFromDevice()
        {
            // The label stays hidden until a reason is known; if Force does not return OK it is
            // shown with the text it holds, on a first run the failure text loaded in
            // ApplyResources.
            lblCalErrorMsg.Visible = false;
            seqCurrSequence = sequenceManager.RegisterSequence(Board.ReadCalProgressAndError, 0);
            // A null registration returns quietly and leaves the label hidden.
            if (seqCurrSequence == null)
                return;
            seqCurrSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrSequence_SequenceStateChanged);
            if (seqCurrSequence.Force() != GeneralCodes.OK)
            {
                DebugTrace.LogError(strComponentName, "Error in Starting the sequence-" + seqCurrSequence.Identifier);
                lblCalErrorMsg.Visible = true;
            }
        }

        /// <summary>
        /// Only an Idle after ReadActive finishes the read: Adjust, unregistering and then
        /// continueSequence on the UI thread. Every other state gets DOAction(Sequence.Adjust),
        /// also after an exception, which is logged first.
        /// </summary>
        private void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.ReadActive:
                        bReadActive = true;
                        break;
                    case Sequence.Idle:
                        if (bReadActive)
                        {
                            bReadActive = false;
                            // Adjust and the unregistering come before continueSequence, which
                            // then reads the error item.
                            seqCurrSequence.Adjust();
                            sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                            if (InvokeRequired)
                            {
                                MethodInvoker method = delegate()
                                {
                                    continueSequence();
                                };
                                this.BeginInvoke(method);
                            }
                            else
                            {
                                continueSequence();
                            }
                        }
                        break;
                }
                if (e.SeqState != Sequence.Idle && seqCurrSequence != null)
                    seqCurrSequence.DOAction(Sequence.Adjust);
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Raised from TempCal " + ex.Message);
                if (e.SeqState != Sequence.Idle && seqCurrSequence != null)
                    seqCurrSequence.DOAction(Sequence.Adjust);
            }
        }

        /// <summary>
        /// Shows the reason of the failure (same codes as the other calibration failure steps),
        /// then resets calibration mode and status on the device.
        /// </summary>
        private void continueSequence()
        {
            // The current error value is converted with the frame culture's number format; for
            // example a value 3 becomes code 3, while a negative value or one above 65535 makes
            // Convert.ToUInt16 throw.
            uint uiCalErrorValue = Convert.ToUInt16(m_DTGItems.GetItemCurrentValue(Board.ErrorValue, true),
                objAlwaysView.CurrentFrameCulture.NumberFormat);

            // CalHelper maps the code to the reason text shown in the label.
            lblCalErrorMsg.Text = CalHelper.FailureText(objAlwaysView, uiCalErrorValue);
            lblCalErrorMsg.Visible = true;

            // Mode and status are put to 0 only after the reason is shown, and then the board's
            // write sequence for them is forced.
            m_DTGItems.PutItemValue(Board.Mode, 0);
            m_DTGItems.PutItemValue(Board.Status, 0);
            ExecuteWriteCalModeStatus(Board.WriteCalModeStatus);
        }

        /// <summary>
        /// Unlike the read, a failed Force here is only logged and leaves the label as it is.
        /// </summary>
        private void ExecuteWriteCalModeStatus(string strSequenceName)
        {
            seqCurrWriteCalModeStatus = sequenceManager.RegisterSequence(strSequenceName, 0);
            if (seqCurrWriteCalModeStatus == null)
                return;
            seqCurrWriteCalModeStatus.SequenceStateChanged
               += new EventHandler<SequenceStateEventArgs>(seqCurrWriteCalModeStatus_SequenceStateChanged);
            if (seqCurrWriteCalModeStatus.Force() != GeneralCodes.OK)
            {
                DebugTrace.LogError(strComponentName, "Error in Starting the sequence-" + seqCurrWriteCalModeStatus.Identifier);
            }
        }

        /// <summary>
        /// Same pattern as the read handler: an Idle after WriteActive unregisters the write
        /// sequence, and each non-Idle state, even after an exception, gets
        /// DOAction(Sequence.Adjust).
        /// </summary>
        private void seqCurrWriteCalModeStatus_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.WriteActive:
                        bCurrWriteCalStateActive = true;
                        break;
                    case Sequence.Idle:
                        if (bCurrWriteCalStateActive)
                        {
                            bCurrWriteCalStateActive = false;
                            sequenceManager.UnRegisterSequence(seqCurrWriteCalModeStatus.Identifier);
                        }
                        break;
                }
                if (e.SeqState != Sequence.Idle && seqCurrWriteCalModeStatus != null)
                    seqCurrWriteCalModeStatus.DOAction(Sequence.Adjust);
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.Idle && seqCurrWriteCalModeStatus != null)
                    seqCurrWriteCalModeStatus.DOAction(Sequence.Adjust);
            }
        }

        /// <summary>
        /// The calibration items and sequences of the board the device reports.
        /// </summary>
        private CalBoardItems Board
        {
            // Resolved on each access from the board type of the stored always view.
            get { return CalBoardItems.Of(objAlwaysView.GetBoardType); }
        }

        /// <summary>
        /// Disposes the item collection this control created, alongside the designer components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (m_DTGItems != null)
                    m_DTGItems.Dispose();
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; the label, button and group texts are resource keys translated in
        /// ApplyResources.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpTemperatureCal = new GroupBox();
            this.btnOk = new Button();
            this.lblCalErrorMsg = new Label();
            this.grpTemperatureCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpTemperatureCal
            // 
            this.grpTemperatureCal.Controls.Add(this.btnOk);
            this.grpTemperatureCal.Controls.Add(this.lblCalErrorMsg);
            this.grpTemperatureCal.Location = new Point(17, 12);
            this.grpTemperatureCal.Margin = new Padding(0);
            this.grpTemperatureCal.Name = "grpTemperatureCal";
            this.grpTemperatureCal.Size = new Size(268, 126);
            this.grpTemperatureCal.TabIndex = 10;
            this.grpTemperatureCal.TabStop = false;
            this.grpTemperatureCal.Text = "DTM_TEMP_CAL1";
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(177, 92);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "DTM_CAL_1_PT_MAN_CAL_OK_BUTT";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.button1_Click);
            // 
            // lblCalErrorMsg
            // 
            this.lblCalErrorMsg.Location = new Point(8, 20);
            this.lblCalErrorMsg.Name = "lblCalErrorMsg";
            this.lblCalErrorMsg.Size = new Size(250, 65);
            this.lblCalErrorMsg.TabIndex = 45;
            this.lblCalErrorMsg.Text = "DTM_CAL_1_PT_MAN_CAL_FAILED_REASON";
            // 
            // TempCalSeq4
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpTemperatureCal);
            this.Name = "TempCalSeq4";
            this.Size = new Size(301, 111);
            this.grpTemperatureCal.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
