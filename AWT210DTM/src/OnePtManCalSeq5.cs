/*
 * Reads a device's calibration progress and error through sequences, then shows a localized
 * failure reason. ApplyResources translates the control's texts and starts UploadFromDevice, which
 * hides the control and forces the "ReadCalProgressAndError_ph" sequence. When that sequence goes
 * from ReadActive to Idle, its state handler unregisters it and calls ContinueSequence.
 * ContinueSequence maps the error value to a message, shows the control, writes 0 to calibration
 * mode and status, and starts a write sequence that unregisters itself after WriteActive then
 * Idle. SetAlwaysView, then IView.SetAppletItemManagRef, must run before ApplyResources, and
 * device notifications reach the sequences through IView.NotifyChanged.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using AWT210SAV;

namespace AWT210DTM
{
    public sealed class OnePtManCalSeq5 : UserControl, IView
    {
        #region <Deceleration>

        /// <summary>
        /// Tag passed to DebugTrace.LogError so that messages from this control can be told apart.
        /// </summary>
        private const string STR_COMPONENT_NAME = "Calibration - one point seq 4";

        /// <summary>
        /// Bit of the lStateInfo flags in NotifyChanged; a notification with this bit set is
        /// ignored.
        /// </summary>
        private const int TRANSACTION_STATE_UPDATE = 16;

        private IAlwaysView _objAlwaysView;

        private System.Globalization.CultureInfo _objCurrentCultureInfo;

        private DTGSVItems _objDtgItems;

        private DTGSequence _seqCurrSequence;

        private DTGSequence _seqCurrWriteCalModeStatus;

        private DTGSequenceManager _sequenceManager;

        /// <summary>
        /// Set when the write sequence reaches WriteActive; only an Idle state seen after that
        /// unregisters the write sequence.
        /// </summary>
        private bool _bCurrWriteCalStateActive;

        /// <summary>
        /// Set when the read sequence reaches ReadActive, so an Idle state reported before reading
        /// has begun does not trigger ContinueSequence; it is cleared when the Idle state is
        /// handled.
        /// </summary>
        private bool _bReadActive = false;

        private GroupBox grpOnePtManualCal;

        private Button btnOk;

        private Label lblCalErrorMsg;

        private System.ComponentModel.IContainer components = null;

        #endregion

        public OnePtManCalSeq5()
        {
            InitializeComponent();
        }

        #region <PublicMethods>

        /// <summary>
        /// Write-only. It must be set before SetAppletItemManagRef, which reads the country code
        /// from it, and before the upload, which loads message texts from it.
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set
            {
                _objAlwaysView = value;
            }

        }

        /// <summary>
        /// Raised by the OK button with "DTM_PV_MANUAL_CAL" and false, on the UI thread.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;

        /// <summary>
        /// The designer texts of the label, button and group box are used as resource keys and
        /// replaced by their translations. With a null argument the translation is skipped, but the
        /// upload still starts. The upload is queued to the UI thread with BeginInvoke when this is
        /// called from another thread.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                lblCalErrorMsg.Text = objAlwaysView.LoadResString(lblCalErrorMsg.Text);
                btnOk.Text = objAlwaysView.LoadResString(btnOk.Text);
                grpOnePtManualCal.Text = objAlwaysView.LoadResString(grpOnePtManualCal.Text);
            }

            if (InvokeRequired)
            {
                MethodInvoker ResolveRHInvoker = UploadFromDevice;

                BeginInvoke(ResolveRHInvoker);
            }
            else
            {
                UploadFromDevice();
            }
            // Update repaints invalidated areas now; when BeginInvoke was used, the upload may
            // still be only queued at this point.
            Update();
        }

        /// <summary>
        /// Does nothing when no handler is attached to OnShowGUI; otherwise the event is raised on
        /// the UI thread.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (OnShowGUI != null)
            {
                if (InvokeRequired)
                {
                    BeginInvoke((MethodInvoker)delegate()
                    {
                        OnShowGUI(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false));
                    });
                }
                else
                {
                    OnShowGUI(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false));
                }
            }
        }

        #endregion

        #region <Public Methods>

        /// <summary>
        /// Disposes the item collection if SetAppletItemManagRef created one, and returns OK in
        /// either case.
        /// </summary>
        public ViewResult Destroy()
        {
            if (_objDtgItems != null) _objDtgItems.Dispose();
            return ViewResult.OK;
        }

        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Routes device value changes for items of type Sequence to the matching registered
        /// sequence through RaiseEvent. Parameter items and unknown handles are accepted without
        /// any action. Any exception is swallowed and reported as OK.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // For example, lStateInfo 17 has bit 16 set and returns at once, while lStateInfo
                // 1 is processed.
                if ((lStateInfo & TRANSACTION_STATE_UPDATE) != 0) return ViewResult.OK;
                if (_objDtgItems == null)
                {
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Error;
                }
                DTGSVItem objItem = _objDtgItems.GetItemByHandle(lAppletItemHandle);
                if (objItem == null) return ViewResult.OK;

                object val = _objDtgItems.GetItemCurrentValue(objItem);
                DTGSequence seqCurrSeq;
                switch (objItem.ItemType)
                {
                    case DTGSVItemType.Parameter:
                        break;

                    case DTGSVItemType.Sequence:
                        seqCurrSeq = _sequenceManager.GetSequenceByIdentifier(objItem.ItemName);
                        if (seqCurrSeq != null)
                        {
                            // The abort handler and the current sequence name are set before
                            // raising, so code run from RaiseEvent sees this control's manager and
                            // sequence.
                            HandleAbortSequence.Instance.SequenceManager = _sequenceManager;
                            MethodHelper.CurrentSequenceName = seqCurrSeq.Identifier;
                            seqCurrSeq.RaiseEvent(objItem.ItemName, val, lStateInfo, bShadowValue);
                        }
                        break;
                }

                return ViewResult.OK;
            }
            catch (Exception)
            {
                return ViewResult.OK;
            }
        }
        /// <summary>
        /// Builds the culture from the always view's country code, then the item collection and
        /// sequence manager for this view handle. If any step throws, including when SetAlwaysView
        /// was not called, it returns Error and the fields that were not yet assigned stay null.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                _objCurrentCultureInfo = new System.Globalization.CultureInfo(_objAlwaysView.GetCountryCode);

                _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                _sequenceManager = new DTGSequenceManager(_objDtgItems);

                HandleAbortSequence.Instance.SequenceManager = _sequenceManager;
                return ViewResult.OK;
            }
            catch (Exception)
            {
                return ViewResult.Error;
            }
        }

        public ViewResult Show()
        {
            return ViewResult.OK;
        }

        #endregion

        #region <PrivateMethods>


        /// <summary>
        /// Keeps the control and error label hidden while the device is read. The state handler is
        /// attached before Force so it receives the state changes that follow the start. If Force
        /// does not return OK, the control is shown again with the label's current text.
        /// </summary>
        private void UploadFromDevice()
        {

            Visible = false;
            lblCalErrorMsg.Visible = false;

            _seqCurrSequence = _sequenceManager.RegisterSequence("ReadCalProgressAndError_ph", 0);

            _seqCurrSequence.SequenceStateChanged += seqCurrSequence_SequenceStateChanged;
            if (_seqCurrSequence.Force() != GeneralCodes.OK)
            {
                DebugTrace.LogError(STR_COMPONENT_NAME, "Error in Starting the sequence-" + _seqCurrSequence.Identifier);
                if (InvokeRequired)
                {
                    MethodInvoker ResolveRHInvoker = UpdateControl;

                    BeginInvoke(ResolveRHInvoker);
                }
                else
                {
                    UpdateControl();
                }
            }

        }

        /// <summary>
        /// Shows the control and the error label; it is always reached on the UI thread, through
        /// BeginInvoke where needed.
        /// </summary>
        private void UpdateControl()
        {
            Visible = true;
            lblCalErrorMsg.Visible = true;
        }


        /// <summary>
        /// When the read sequence reaches Idle after ReadActive, it is adjusted and unregistered,
        /// and ContinueSequence runs on the UI thread. An Idle state without a prior ReadActive is
        /// ignored.
        /// </summary>
        private void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.WriteActive:

                        break;
                    case Sequence.ReadActive:

                        this._bReadActive = true;
                        break;
                    case Sequence.Idle:
                        if (this._bReadActive)
                        {
                            this._bReadActive = false;
                            _seqCurrSequence.Adjust();
                            _sequenceManager.UnRegisterSequence(_seqCurrSequence.Identifier);

                            if (InvokeRequired)
                            {
                                MethodInvoker ResolveRHInvoker = ContinueSequence;

                                BeginInvoke(ResolveRHInvoker);
                            }
                            else
                            {
                                ContinueSequence();
                            }
                        }

                        break;
                }
                // Every non-Idle state, WriteActive included, is answered with an Adjust action.
                // The catch repeats this so that an exception in the switch does not skip it.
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
        /// Registers the error value parameter and reads it with the culture's number format.
        /// Convert.ToUInt16 throws on values that are not numbers or lie outside 0 to 65535. A
        /// failed registration is only logged, and the value is read anyway.
        /// </summary>
        private void ContinueSequence()
        {
            if (_objDtgItems.Register(DataTypeId.Integer, "MeasurementPh_calibrationErrorValue", true, DTGSVItemType.Parameter) == null)
                DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to register the SVD_CAL_ERR_VAL");
            uint u16CalErrVal = Convert.ToUInt16(_objDtgItems.GetItemCurrentValue("MeasurementPh_calibrationErrorValue", true), _objCurrentCultureInfo.NumberFormat);

            string strTemp = _objAlwaysView.LoadResString("ENM_CAL_FAILURE_INDICATION");
            string strReason;
            // For example, value 6 yields the failure indication, a blank line, then the
            // offset-high reason. Values such as 0 or 2 fall to the default and show only the
            // generic result failure text.
            switch (u16CalErrVal)
            {
                case 1:
                    strReason = _objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_UNSTABLE_INPUT");
                    lblCalErrorMsg.Text = strTemp + "\n\n" + strReason;
                    break;
                case 6:
                    strReason = _objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_OFFSET_HIGH");
                    lblCalErrorMsg.Text = strTemp + "\n\n" + strReason;
                    break;
                case 7:
                    strReason = _objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_OFFSET_LOW");
                    lblCalErrorMsg.Text = strTemp + "\n\n" + strReason;
                    break;
                case 8:
                    strReason = _objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_SLOPE_HIGH");
                    lblCalErrorMsg.Text = strTemp + "\n\n" + strReason;
                    break;
                case 9:
                    strReason = _objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_SLOPE_LOW");
                    lblCalErrorMsg.Text = strTemp + "\n\n" + strReason;
                    break;
                default:
                    lblCalErrorMsg.Text = _objAlwaysView.LoadResString("ENM_CAL_RESULT_FAILURE");
                    break;

            }
            if (InvokeRequired)
            {
                MethodInvoker ResolveRHInvoker = UpdateControl;

                BeginInvoke(ResolveRHInvoker);
            }
            else
            {
                UpdateControl();
            }
            // Additional code added to handle restoring state back to normal measurement
            _objDtgItems.Register(DataTypeId.Integer, "MeasurementPh_calibrationMode", false, DTGSVItemType.Parameter);
            _objDtgItems.Register(DataTypeId.Integer, "MeasurementPh_calibrationStatus", false, DTGSVItemType.Parameter);

            // Both parameters are registered just long enough to put 0 into each, then
            // unregistered in reverse order before the WriteCalModeStatus_Ph sequence is started.
            _objDtgItems.PutItemValue("MeasurementPh_calibrationMode", 0);
            _objDtgItems.PutItemValue("MeasurementPh_calibrationStatus", 0);

            _objDtgItems.UnRegister(_objDtgItems.GetItemByName("MeasurementPh_calibrationStatus"));
            _objDtgItems.UnRegister(_objDtgItems.GetItemByName("MeasurementPh_calibrationMode"));

            if (InvokeRequired)
            {
                MethodInvoker ResolveRHInvoker = delegate() { ExecuteWriteCalModeStatus("WriteCalModeStatus_Ph"); };

                BeginInvoke(ResolveRHInvoker);
            }
            else
            {
                ExecuteWriteCalModeStatus("WriteCalModeStatus_Ph");
            }
            
        }

        /// <summary>
        /// Registers the named sequence, attaches its state handler and forces it. A null or empty
        /// name, or a null registration, makes this do nothing. A failed start is only logged, and
        /// the handler stays attached.
        /// </summary>
        private void ExecuteWriteCalModeStatus(string strSequenceName)
        {
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                _seqCurrWriteCalModeStatus = _sequenceManager.RegisterSequence(strSequenceName, 0);

                if (_seqCurrWriteCalModeStatus == null) return;

                _seqCurrWriteCalModeStatus.SequenceStateChanged += seqCurrWriteCalModeStatus_SequenceStateChanged;

                GeneralCodes genCodes = _seqCurrWriteCalModeStatus.Force();

                if (genCodes != GeneralCodes.OK)
                {
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Error in Starting the sequence-" + _seqCurrWriteCalModeStatus.Identifier);
                }
            }

        }

        /// <summary>
        /// Mirrors the read handler: an Idle state after WriteActive unregisters the write
        /// sequence, and no further step follows. Non-Idle states get an Adjust action, even after
        /// an exception.
        /// </summary>
        private void seqCurrWriteCalModeStatus_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.WriteActive:

                        _bCurrWriteCalStateActive = true;
                        break;
                    case Sequence.ReadActive:

                        break;
                    case Sequence.Idle:
                        if (_bCurrWriteCalStateActive)
                        {
                            _bCurrWriteCalStateActive = false;
                            _sequenceManager.UnRegisterSequence(_seqCurrWriteCalModeStatus.Identifier);
                        }
                        break;
                }
                if (e.SeqState != Sequence.Idle && _seqCurrWriteCalModeStatus != null)
                    _seqCurrWriteCalModeStatus.DOAction(Sequence.Adjust);
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.Idle && _seqCurrWriteCalModeStatus != null)
                    _seqCurrWriteCalModeStatus.DOAction(Sequence.Adjust);
            }
        }


        #endregion Private methods

        #region <Designer>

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
            this.grpOnePtManualCal = new System.Windows.Forms.GroupBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblCalErrorMsg = new System.Windows.Forms.Label();
            this.grpOnePtManualCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpOnePtManualCal
            // 
            this.grpOnePtManualCal.Controls.Add(this.btnOk);
            this.grpOnePtManualCal.Controls.Add(this.lblCalErrorMsg);
            this.grpOnePtManualCal.Location = new System.Drawing.Point(12, 14);
            this.grpOnePtManualCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpOnePtManualCal.Name = "grpOnePtManualCal";
            this.grpOnePtManualCal.Size = new System.Drawing.Size(217, 118);
            this.grpOnePtManualCal.TabIndex = 12;
            this.grpOnePtManualCal.TabStop = false;
            this.grpOnePtManualCal.Text = "DTM_CAL_1_PT_MAN_CAL";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(119, 80);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "DTM_CAL_1_PT_MAN_CAL_OK_BUTT";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.button1_Click);
            // 
            // lblCalErrorMsg
            // 
            this.lblCalErrorMsg.Location = new System.Drawing.Point(8, 25);
            this.lblCalErrorMsg.Name = "lblCalErrorMsg";
            this.lblCalErrorMsg.Size = new System.Drawing.Size(203, 51);
            this.lblCalErrorMsg.TabIndex = 45;
            this.lblCalErrorMsg.Text = "DTM_CAL_1_PT_MAN_CAL_FAILED_REASON";
            this.lblCalErrorMsg.Visible = false;
            // 
            // OnePtManCalSeq5
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpOnePtManualCal);
            this.Name = "OnePtManCalSeq5";
            this.Size = new System.Drawing.Size(241, 144);
            this.grpOnePtManualCal.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
