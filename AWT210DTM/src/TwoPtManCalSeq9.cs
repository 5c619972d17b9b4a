/*
 * Shows why a two-point manual calibration failed and resets calibration mode and status to 0.
 * ApplyResources starts the ReadCalProgressAndError_ph read with the page hidden. When that read
 * goes idle, ContinueSequence reads the error value, fills the label, shows the page and starts
 * the WriteCalModeStatus_Ph write. The read and the write each keep their own sequence field, flag
 * and state handler, and the write handler only unregisters its sequence. OK raises OnShowGUI for
 * the manual calibration start whether or not the write has finished.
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
    /// Two-point manual calibration failed: the page reads the calibration error value, shows its
    /// reason and resets calibration mode and status to 0. OK returns to the manual calibration
    /// start. Same pattern as the one-point failure page OnePtManCalSeq5.
    /// </summary>
    public sealed class TwoPtManCalSeq9 : UserControl, IView
    {
        #region <Declarations>
        /// <summary>
        /// Component name used in the debug log.
        /// </summary>
        private const string STR_COMPONENT_NAME = "Calibration - two point seq 9";
        /// <summary>
        /// Set by ReadActive. The read handler's Idle branch acts only while it is set, then clears
        /// it.
        /// </summary>
        private bool _bReadActive;
        /// <summary>
        /// Same role as _bReadActive, but for the write sequence's handler.
        /// </summary>
        private bool _bWriteActive;
        private IAlwaysView _objAlwaysView;
        private CultureInfo _objCurrentCultureInfo;
        private DTGSVItems _objDtgItems;
        private DTGSequence _seqCurrSequence;
        /// <summary>
        /// Kept separate from _seqCurrSequence, so the write handler never touches the read
        /// sequence.
        /// </summary>
        private DTGSequence _seqWriteSequence;
        private DTGSequenceManager _sequenceManager;
        private GroupBox grpTwoPtManualCal;
        private Label lblCalErrorMsg;
        private Button btnOk;
        private System.ComponentModel.IContainer components = null;
        #endregion

        public TwoPtManCalSeq9()
        {
            InitializeComponent();
        }

        internal IAlwaysView SetAlwaysView
        {
            set { _objAlwaysView = value; }
        }

        internal event EventHandler<CalEventArgs> OnShowGUI;

        /// <summary>
        /// Localises the texts and reads the error value from the device; the page shows when the
        /// reason is known.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                btnOk.Text = objAlwaysView.LoadResString(btnOk.Text);
                grpTwoPtManualCal.Text = objAlwaysView.LoadResString(grpTwoPtManualCal.Text);
            }
            // The device read starts even when no always view is given; only text loading depends
            // on it.
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(UploadFromDevice));
            }
            else
            {
                UploadFromDevice();
            }
        }

        /// <summary>
        /// OK navigates directly and does not wait for the mode and status write.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (OnShowGUI != null)
            {
                if (InvokeRequired)
                {
                    BeginInvoke((MethodInvoker)delegate () { OnShowGUI(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false)); });
                }
                else
                {
                    OnShowGUI(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false));
                }
            }
        }

        #region <PrivateMethods>
        private void UploadFromDevice()
        {
            // The page stays hidden until the failure reason is on the label.
            Visible = false;
            _seqCurrSequence = _sequenceManager.RegisterSequence("ReadCalProgressAndError_ph", 0);
            _seqCurrSequence.SequenceStateChanged += seqCurrSequence_SequenceStateChanged;
            // If the read cannot start, ContinueSequence never runs, and the page is shown with
            // the label's initial resource key text.
            if (_seqCurrSequence.Force() != GeneralCodes.OK)
            {
                DebugTrace.LogError(STR_COMPONENT_NAME, "Error in Starting the sequence-" + _seqCurrSequence.Identifier);
                Visible = true;
            }
        }

        private void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    // A write state of the read sequence gets only the acknowledgement below.
                    case Sequence.WriteActive:
                        break;
                    case Sequence.ReadActive:
                        _bReadActive = true;
                        break;
                    case Sequence.Idle:
                        if (_bReadActive)
                        {
                            _bReadActive = false;
                            // The read sequence is adjusted first and then unregistered; its
                            // Identifier is taken before unregistering.
                            _seqCurrSequence.Adjust();
                            _sequenceManager.UnRegisterSequence(_seqCurrSequence.Identifier);
                            // ContinueSequence changes controls, so it is queued onto the UI
                            // thread when needed.
                            if (InvokeRequired)
                            {
                                BeginInvoke(new MethodInvoker(ContinueSequence));
                            }
                            else
                            {
                                ContinueSequence();
                            }
                        }
                        break;
                }
                // Every non-Idle state is acknowledged with Adjust, in the catch block as well.
                if (e.SeqState != Sequence.Idle && _seqCurrSequence != null)
                    _seqCurrSequence.DOAction(Sequence.Adjust);
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.Idle && _seqCurrSequence != null)
                    _seqCurrSequence.DOAction(Sequence.Adjust);
            }
        }

        /// <summary>
        /// Shows the failure reason of the error value, then writes mode and status 0.
        /// </summary>
        private void ContinueSequence()
        {
            // The error item is registered only for this single read and is unregistered right
            // after it.
            _objDtgItems.Register(DataTypeId.Integer, "MeasurementPh_calibrationErrorValue", true, DTGSVItemType.Parameter);
            // Convert.ToUInt16 throws OverflowException for values outside 0 to 65535. For
            // example, a device value of 4 becomes 4 and is passed, widened to uint, to
            // CalHelper.FailureText.
            uint u16CalErrVal = Convert.ToUInt16(_objDtgItems.GetItemCurrentValue("MeasurementPh_calibrationErrorValue", true), _objCurrentCultureInfo.NumberFormat);
            _objDtgItems.UnRegister(_objDtgItems.GetItemByName("MeasurementPh_calibrationErrorValue"));
            lblCalErrorMsg.Text = CalHelper.FailureText(_objAlwaysView, u16CalErrVal);
            // The page is shown before the reset write starts, so the reason is visible while the
            // write runs.
            Visible = true;

            // Mode and status are registered, set to 0 and unregistered again; the write sequence
            // below sends them.
            _objDtgItems.Register(DataTypeId.Integer, "MeasurementPh_calibrationMode", false, DTGSVItemType.Parameter);
            _objDtgItems.Register(DataTypeId.Integer, "MeasurementPh_calibrationStatus", false, DTGSVItemType.Parameter);
            _objDtgItems.PutItemValue("MeasurementPh_calibrationMode", 0);
            _objDtgItems.PutItemValue("MeasurementPh_calibrationStatus", 0);
            _objDtgItems.UnRegister(_objDtgItems.GetItemByName("MeasurementPh_calibrationStatus"));
            _objDtgItems.UnRegister(_objDtgItems.GetItemByName("MeasurementPh_calibrationMode"));

            _seqWriteSequence = _sequenceManager.RegisterSequence("WriteCalModeStatus_Ph", 0);
            // If registration yields null, no write starts and nothing is logged.
            if (_seqWriteSequence != null)
            {
                _seqWriteSequence.SequenceStateChanged += seqWriteSequence_SequenceStateChanged;
                if (_seqWriteSequence.Force() != GeneralCodes.OK)
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Error in Starting the sequence-" + _seqWriteSequence.Identifier);
            }
        }

        /// <summary>
        /// The write handler only acknowledges and cleans up; navigation is left to OK.
        /// </summary>
        private void seqWriteSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.WriteActive:
                        _bWriteActive = true;
                        break;
                    case Sequence.Idle:
                        if (_bWriteActive)
                        {
                            _bWriteActive = false;
                            // Unregisters once the write has returned to Idle after WriteActive.
                            _sequenceManager.UnRegisterSequence(_seqWriteSequence.Identifier);
                        }
                        break;
                }
                if (e.SeqState != Sequence.Idle && _seqWriteSequence != null)
                    _seqWriteSequence.DOAction(Sequence.Adjust);
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.Idle && _seqWriteSequence != null)
                    _seqWriteSequence.DOAction(Sequence.Adjust);
            }
        }
        #endregion

        #region <IView Members>
        public ViewResult Destroy()
        {
            // Disposes the item set if SetAppletItemManagRef created one.
            if (_objDtgItems != null) _objDtgItems.Dispose();
            return ViewResult.OK;
        }

        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Notifications with the Ignore bit set are skipped.
                if ((lStateInfo & StateInfo.Ignore) != 0)
                    return ViewResult.OK;
                // Returns Error without logging when SetAppletItemManagRef has not run or has
                // failed.
                if (_objDtgItems == null)
                    return ViewResult.Error;
                DTGSVItem objItem = _objDtgItems.GetItemByHandle(lAppletItemHandle);
                if (objItem == null)
                    return ViewResult.OK;
                if (objItem.ItemType == DTGSVItemType.Sequence)
                {
                    // Only sequence items are forwarded, after the shared abort handler and the
                    // current sequence name are set to this page.
                    DTGSequence seqCurrSeq = _sequenceManager.GetSequenceByIdentifier(objItem.ItemName);
                    if (seqCurrSeq != null)
                    {
                        HandleAbortSequence.Instance.SequenceManager = _sequenceManager;
                        MethodHelper.CurrentSequenceName = seqCurrSeq.Identifier;
                        seqCurrSeq.RaiseEvent(objItem.ItemName, _objDtgItems.GetItemCurrentValue(objItem), lStateInfo, bShadowValue);
                    }
                }
                return ViewResult.OK;
            }
            catch (Exception)
            {
                return ViewResult.OK;
            }
        }

        /// <summary>
        /// No items are registered here; ContinueSequence registers them as needed. SetAlwaysView
        /// must be called first.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                _objCurrentCultureInfo = new CultureInfo(_objAlwaysView.GetCountryCode);
                _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                _sequenceManager = new DTGSequenceManager(_objDtgItems);
                HandleAbortSequence.Instance.SequenceManager = _sequenceManager;
                return ViewResult.OK;
            }
            catch (Exception)
            {
                // Any exception, including a missing always view, returns Error.
                return ViewResult.Error;
            }
        }

        public ViewResult Show()
        {
            return ViewResult.OK;
        }
        #endregion

        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The label keeps its resource key until ContinueSequence replaces it; OK is wired to
        /// button1_Click.
        /// </summary>
        private void InitializeComponent()
        {
            grpTwoPtManualCal = new GroupBox();
            lblCalErrorMsg = new Label();
            btnOk = new Button();
            grpTwoPtManualCal.SuspendLayout();
            SuspendLayout();
            // 
            // lblCalErrorMsg
            // 
            lblCalErrorMsg.Location = new Point(8, 20);
            lblCalErrorMsg.Name = "lblCalErrorMsg";
            lblCalErrorMsg.Size = new Size(210, 62);
            lblCalErrorMsg.TabIndex = 0;
            lblCalErrorMsg.Text = "ENM_CAL_RESULT_FAILURE";
            // 
            // btnOk
            // 
            btnOk.Location = new Point(143, 88);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(75, 23);
            btnOk.TabIndex = 1;
            btnOk.Text = "DTM_CAL_1_PT_MAN_CAL_OK_BUTT";
            btnOk.UseVisualStyleBackColor = true;
            btnOk.Click += button1_Click;
            // 
            // grpTwoPtManualCal
            // 
            grpTwoPtManualCal.Controls.Add(lblCalErrorMsg);
            grpTwoPtManualCal.Controls.Add(btnOk);
            grpTwoPtManualCal.Location = new Point(17, 12);
            grpTwoPtManualCal.Margin = new Padding(0);
            grpTwoPtManualCal.Name = "grpTwoPtManualCal";
            grpTwoPtManualCal.Size = new Size(226, 117);
            grpTwoPtManualCal.TabIndex = 0;
            grpTwoPtManualCal.TabStop = false;
            grpTwoPtManualCal.Text = "DTM_CAL_2_PT_MANUAL_CAL";
            // 
            // TwoPtManCalSeq9
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(240, 240, 240);
            Controls.Add(grpTwoPtManualCal);
            Name = "TwoPtManCalSeq9";
            Size = new Size(252, 139);
            grpTwoPtManualCal.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
