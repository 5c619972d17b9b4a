/*
 * Watches a calibration already running on the device until it finishes, then hands control to one
 * of the steps the subclass names. SetAppletItemManagRef must run first: it creates DTGItems, the
 * sequence manager and the culture, and ApplyResources uses all of them. ApplyResources starts the
 * live PV display and the first status read. Each read is a new "ReadCalProgressAndError_Tc"
 * sequence, and its completion calls PerformOP on the control's thread, which either schedules the
 * next poll or ends measuring. Sequence events reach the handlers through IView.NotifyChanged, and
 * the blnMeasuring flag stops every poll path once EndMeasuring or Abort has run.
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
    /// Result check of a TC PV calibration (AutoBuffCalSeq3PVZero for the zero,
    /// AutoBuffCalSeq5PVSpan for the span): reads the calibration status (and error) until the
    /// device has finished: 7 or 11 reads the new slope/offset and shows the success step, 8
    /// reads them too when the input was unstable (error 1) and shows the unstable-input step,
    /// else the failure step. While the device still calibrates, the status is read again every
    /// two seconds (as the auto-buffer steps poll the status) or at once with Continue. Abort
    /// resets mode and status and returns to the start step.
    /// </summary>
    public abstract class TcCalStatusCheck : UserControl, IView
    {
        /// <summary>
        /// Source name for every DebugTrace entry and dialog message of this view.
        /// </summary>
        private readonly string strComponentName;
        /// <summary>
        /// Step names passed to OnShowGUI: the start step after the Abort write completes, success
        /// or unstable after the result read, and error directly from PerformOP.
        /// </summary>
        private readonly string strStartStep;
        private readonly string strSuccessStep;
        private readonly string strUnstableStep;
        private readonly string strErrorStep;
        /// <summary>
        /// Holds the step PerformOP chose while the result read runs, so
        /// seqReadResult_SequenceStateChanged knows which step to show when that read ends.
        /// </summary>
        private string strResultStep;
        /// <summary>
        /// Item names: PerformOP reads the status and error items, and Abort writes status and
        /// mode.
        /// </summary>
        private const string STATUS_ITEM = "MEASUREMENTTC_calibrationStatus";
        private const string MODE_ITEM = "MEASUREMENTTC_calibrationMode";
        private const string ERROR_ITEM = "MEASUREMENTTC_calibrationErrorValue";

        /// <summary>
        /// Each flag records that its own sequence has passed through its active state. Only an
        /// Idle that follows that state counts as completion, and an Idle with the flag clear is
        /// ignored.
        /// </summary>
        private bool bCurrStateActive = false;
        private bool bReadActive = false;
        private bool bCurrWriteStateActive = false;
        /// <summary>
        /// Set by ApplyResources and cleared by EndMeasuring. Continue, the timer tick and
        /// PerformOP all check it, so a read that completes after Abort or after a result does
        /// nothing.
        /// </summary>
        private bool blnMeasuring = false;
        private IAlwaysView objAlwaysView;
        private IAppletItemManager objAppManager;
        /// <summary>
        /// Set from the view's country code in SetAppletItemManagRef and replaced on culture
        /// change; its number format is used to parse the status and error values.
        /// </summary>
        private CultureInfo objCurrentCultureInfo;
        private IDlg objDlg;
        private IResource objParentResource;
        private IRegUnregister objRegUnReg;
        /// <summary>
        /// The registered sequences are kept in fields so their handlers can call Adjust and
        /// unregister them by identifier.
        /// </summary>
        private DTGSequence seqReadCalStatus;
        private DTGSequence seqReadResult;
        private DTGSequence seqCurrWriteSequence;
        private DTGSequenceManager sequenceManager;

        private GroupBox grpPVCal;
        private Label lblProgressMsg;
        private DTGLabelTextUnit dtgLblPrimaryVal;
        private Button btnAbort;
        private Button btnContinue;
        private Timer tmrReadStatus;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Raised with the name of the step to show next; nothing happens when no handler is
        /// attached.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;

        /// <summary>
        /// The step's component name (for the log), the resource key of its title and the steps
        /// it leads to.
        /// </summary>
        protected TcCalStatusCheck(string componentName, string title, string startStep, string successStep, string unstableStep, string errorStep)
        {
            // Must run first, because grpPVCal and the other controls are created there.
            InitializeComponent();
            strComponentName = componentName;
            strStartStep = startStep;
            strSuccessStep = successStep;
            strUnstableStep = unstableStep;
            strErrorStep = errorStep;
            // At this point the title is a resource key; ApplyResources replaces it with the
            // loaded string.
            grpPVCal.Text = title;
        }

        /// <summary>
        /// Null until SetAppletItemManagRef creates it; Destroy disposes it.
        /// </summary>
        internal DTGSVItems DTGItems { get; private set; }

        internal IAlwaysView SetAlwaysView
        {
            set { objAlwaysView = value; }
        }

        internal IResource SetParent
        {
            set { objParentResource = value; }
        }

        /// <summary>
        /// Needs objAlwaysView from SetAlwaysView; SetAppletItemManagRef queues this call.
        /// </summary>
        private void RegisterEvent()
        {
            objAlwaysView.OnCultureChanged += new EventHandler<CultureArgsEventArgs>(objAlwaysView_OnCultureChanged);
        }

        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // Later status parses in PerformOP use the new culture's number format.
            objCurrentCultureInfo = new CultureInfo(ca.CountryCode());
        }

        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                grpPVCal.Text = objAlwaysView.LoadResString(grpPVCal.Text);
                lblProgressMsg.Text = objAlwaysView.LoadResString(lblProgressMsg.Text);
                btnAbort.Text = objAlwaysView.LoadResString(btnAbort.Text);
                btnContinue.Text = objAlwaysView.LoadResString(btnContinue.Text);
                dtgLblPrimaryVal.CaptionLabel = objAlwaysView.LoadResString(dtgLblPrimaryVal.CaptionLabel);

                // Binds the live PV display to the Mapper_PV items and registers it with the
                // manager from SetAppletItemManagRef and the parent from SetParent, so both must
                // be set before this call.
                objRegUnReg = dtgLblPrimaryVal;
                dtgLblPrimaryVal.ObjectNameText = "Mapper_PV";
                dtgLblPrimaryVal.ObjectNameUnit = "Mapper_PV_Unit_0";
                dtgLblPrimaryVal.CycleTimeText = 5;
                dtgLblPrimaryVal.CycleTimeUnit = 5;
                objRegUnReg.Register(objAppManager, objParentResource);

                // The flag is set before the first read so that PerformOP accepts the status it
                // returns.
                blnMeasuring = true;
                // The first read is started on the control's thread, the thread that also owns the
                // timer.
                if (InvokeRequired)
                {
                    MethodInvoker methodInvokerDelegate = delegate() { ReadCalStatus(); };
                    BeginInvoke(methodInvokerDelegate);
                }
                else
                {
                    ReadCalStatus();
                }
            }
        }

        /// <summary>
        /// Continue: read the calibration status now instead of waiting for the next poll.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Stopping the timer first keeps a pending tick from starting a second read next to
            // this one.
            if (blnMeasuring)
            {
                tmrReadStatus.Stop();
                ReadCalStatus();
            }
        }

        private void tmrReadStatus_Tick(object sender, EventArgs e)
        {
            // The timer works as a one-shot: each tick stops it, and only PerformOP or a failed
            // start schedules the next read 2000 ms later.
            tmrReadStatus.Stop();
            if (blnMeasuring)
                ReadCalStatus();
        }

        private void ReadCalStatus()
        {
            // A fresh sequence is registered for every poll and unregistered either here on a
            // failed start or in the handler on completion.
            seqReadCalStatus = sequenceManager.RegisterSequence("ReadCalProgressAndError_Tc", 0);
            if (seqReadCalStatus == null)
                return;
            seqReadCalStatus.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqReadCalStatus_SequenceStateChanged);
            // With OK the read runs, and its result arrives later through SeqStateChanged and
            // PerformOP.
            GeneralCodes result = seqReadCalStatus.Force();
            if (result != GeneralCodes.OK)
            {
                // A sequence of another view is running: try again with the next poll.
                sequenceManager.UnRegisterSequence(seqReadCalStatus.Identifier);
                DebugTrace.LogError(strComponentName, "Error in Starting the sequence-" + seqReadCalStatus.Identifier);
                // No retry is scheduled once measuring has ended.
                if (blnMeasuring)
                    tmrReadStatus.Start();
            }
        }

        private void seqReadCalStatus_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.ReadActive:
                        bCurrStateActive = true;
                        break;
                    case Sequence.Idle:
                        // ReadActive followed by Idle means the read finished: Adjust runs, the
                        // sequence is unregistered, and then the status is judged on the control's
                        // thread.
                        if (bCurrStateActive)
                        {
                            bCurrStateActive = false;
                            seqReadCalStatus.Adjust();
                            sequenceManager.UnRegisterSequence(seqReadCalStatus.Identifier);
                            if (InvokeRequired)
                            {
                                MethodInvoker methodInvokerDelegate = delegate() { PerformOP(); };
                                BeginInvoke(methodInvokerDelegate);
                            }
                            else
                            {
                                PerformOP();
                            }
                        }
                        break;
                }
                // Every non-Idle state is answered with DOAction(Sequence.Adjust), and the catch
                // block does the same, so an exception thrown above does not skip that call.
                if (e.SeqState != Sequence.Idle && seqReadCalStatus != null)
                    seqReadCalStatus.DOAction(Sequence.Adjust);
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Raised " + ex.Message);
                if (e.SeqState != Sequence.Idle && seqReadCalStatus != null)
                    seqReadCalStatus.DOAction(Sequence.Adjust);
            }
        }

        /// <summary>
        /// Decides on the status just read: finished (7, 11), failed (8) or still measuring.
        /// </summary>
        private void PerformOP()
        {
            // A read that completes after Abort or after a final result is ignored.
            if (!blnMeasuring)
                return;
            // A value that is not numeric, or that lies outside 0..65535, makes Convert.ToUInt16
            // throw. For example, status 11 leads to the success step after the result read, and
            // status 3 restarts the timer for another read 2 s later.
            uint uiStatus = Convert.ToUInt16(DTGItems.GetItemCurrentValue(STATUS_ITEM, true), objCurrentCultureInfo.NumberFormat);
            if (uiStatus == 7 || uiStatus == 11)
            {
                EndMeasuring();
                UploadFromDevice(strSuccessStep);
            }
            else if (uiStatus == 8)
            {
                EndMeasuring();
                // For example, status 8 with error 1 reads the new values and then shows the
                // unstable step, while status 8 with error 3 shows the error step at once without
                // reading them.
                uint uiError = Convert.ToUInt16(DTGItems.GetItemCurrentValue(ERROR_ITEM, true), objCurrentCultureInfo.NumberFormat);
                if (uiError == 1)
                    UploadFromDevice(strUnstableStep);
                else
                    ShowNextGUI(strErrorStep);
            }
            else
            {
                tmrReadStatus.Start();
            }
        }

        private void EndMeasuring()
        {
            // The flag is cleared first so that any poll already under way is dropped in
            // PerformOP. Both completion and Abort use this method.
            blnMeasuring = false;
            tmrReadStatus.Stop();
            objRegUnReg = dtgLblPrimaryVal;
            objRegUnReg.UnRegister();
        }

        /// <summary>
        /// Reads the new slope and offset, which the result steps show, then shows the given step.
        /// </summary>
        private void UploadFromDevice(string strStep)
        {
            strResultStep = strStep;
            // If the read sequence cannot be registered, the step is shown right away without new
            // values.
            seqReadResult = sequenceManager.RegisterSequence("ReadTempSequence_Tc", 0);
            if (seqReadResult == null)
            {
                ShowNextGUI(strResultStep);
                return;
            }
            seqReadResult.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqReadResult_SequenceStateChanged);
            if (seqReadResult.Force() != GeneralCodes.OK)
            {
                DebugTrace.LogError(strComponentName, "Error in Starting the sequence-" + seqReadResult.Identifier);
            }
        }

        private void seqReadResult_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.ReadActive:
                        bReadActive = true;
                        break;
                    case Sequence.Idle:
                        // ReadActive followed by Idle means the slope and offset have been read;
                        // the sequence is unregistered before the stored step is shown.
                        if (bReadActive)
                        {
                            bReadActive = false;
                            seqReadResult.Adjust();
                            sequenceManager.UnRegisterSequence(seqReadResult.Identifier);
                            ShowNextGUI(strResultStep);
                        }
                        break;
                }
                if (e.SeqState != Sequence.Idle && seqReadResult != null)
                    seqReadResult.DOAction(Sequence.Adjust);
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.Idle && seqReadResult != null)
                    seqReadResult.DOAction(Sequence.Adjust);
            }
        }

        private void ShowNextGUI(string strControlName)
        {
            if (OnShowGUI != null)
            {
                // The event is always raised on the control's thread.
                if (InvokeRequired)
                {
                    MethodInvoker methodInvokerDelegate = delegate() { OnShowGUI(this, new CalEventArgs(strControlName, false)); };
                    BeginInvoke(methodInvokerDelegate);
                }
                else
                {
                    OnShowGUI(this, new CalEventArgs(strControlName, false));
                }
            }
        }

        /// <summary>
        /// Abort: stop polling, reset calibration mode and status and return to the start step.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // Polling stops before the reset is written, so no tick can start a status read
            // afterwards.
            EndMeasuring();
            // Mode and status are staged as 0 on the items and sent by WriteCalModeStatus_Tc; the
            // start step is shown only when that write passes WriteActive and then Idle.
            DTGItems.PutItemValue(MODE_ITEM, 0);
            DTGItems.PutItemValue(STATUS_ITEM, 0);
            if (InvokeRequired)
            {
                MethodInvoker methodInvokerDelegate = delegate() { ExecuteWriteSequence("WriteCalModeStatus_Tc"); };
                BeginInvoke(methodInvokerDelegate);
            }
            else
            {
                ExecuteWriteSequence("WriteCalModeStatus_Tc");
            }
        }

        /// <summary>
        /// Returns Failed for an empty name or a failed registration, and otherwise the code from
        /// Force. NoValueChanged and SequenceRunning are reported as information, and any other
        /// non-OK code as an error.
        /// </summary>
        private GeneralCodes ExecuteWriteSequence(string strSequenceName)
        {
            GeneralCodes genCode = GeneralCodes.Failed;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                seqCurrWriteSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqCurrWriteSequence == null)
                    return genCode;
                seqCurrWriteSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrWriteSequence_SequenceStateChanged);
                genCode = seqCurrWriteSequence.Force();
                if (genCode != GeneralCodes.OK)
                {
                    if (genCode == GeneralCodes.NoValueChanged)
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Information, "There is no change in the values, Sequence is no needed!");
                    else if (genCode == GeneralCodes.SequenceRunning)
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Information, "Sequence is running in background, Please Wait!");
                    else
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, "Error in Starting Sequence");
                }
            }
            return genCode;
        }

        private void seqCurrWriteSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.WriteActive:
                        bCurrWriteStateActive = true;
                        break;
                    case Sequence.Idle:
                        // WriteActive followed by Idle means the reset was written; the sequence
                        // is unregistered and the start step is shown.
                        if (bCurrWriteStateActive)
                        {
                            bCurrWriteStateActive = false;
                            sequenceManager.UnRegisterSequence(seqCurrWriteSequence.Identifier);
                            ShowNextGUI(strStartStep);
                        }
                        break;
                }
                if (e.SeqState != Sequence.Idle && seqCurrWriteSequence != null)
                    seqCurrWriteSequence.DOAction(Sequence.Adjust);
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.Idle && seqCurrWriteSequence != null)
                    seqCurrWriteSequence.DOAction(Sequence.Adjust);
            }
        }

        public ViewResult Destroy()
        {
            // The timer is stopped before the items are disposed, so no tick reads through them
            // afterwards.
            tmrReadStatus.Stop();
            if (DTGItems != null)
                DTGItems.Dispose();
            return ViewResult.OK;
        }

        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Items flagged Ignore are skipped. A sequence item is forwarded to the registered
        /// sequence of the same name, whose RaiseEvent drives the SequenceStateChanged handlers
        /// above. Exceptions are logged and still answered with OK.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                if ((lStateInfo & StateInfo.Ignore) != 0)
                    return ViewResult.OK;
                if (DTGItems == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Error;
                }
                DTGSVItem objItem = DTGItems.GetItemByHandle(lAppletItemHandle);
                if (objItem == null)
                    return ViewResult.OK;
                if (objItem.ItemType == DTGSVItemType.Sequence)
                {
                    DTGSequence objSequence = sequenceManager.GetSequenceByIdentifier(objItem.ItemName);
                    if (objSequence != null)
                    {
                        HandleAbortSequence.Instance.SequenceManager = sequenceManager;
                        MethodHelper.CurrentSequenceName = objSequence.Identifier;
                        objSequence.RaiseEvent(objItem.ItemName, DTGItems.GetItemCurrentValue(objItem), lStateInfo, bShadowValue);
                    }
                }
                return ViewResult.OK;
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Raised in NotifyChanged " + ex.Message);
                return ViewResult.OK;
            }
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // objAlwaysView must already be set. If it is null, the NullReferenceException is
                // caught below, shown as a fatal error, and the call returns Error.
                objCurrentCultureInfo = new CultureInfo(objAlwaysView.GetCountryCode);
                DTGItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                sequenceManager = new DTGSequenceManager(DTGItems);
                objAppManager = clsAppletItemManager;
                objDlg = Dlg.GetInstance;
                // Status and mode are registered as integer parameters; a failed registration is
                // only logged, and setup goes on.
                if (null == DTGItems.Register(DataTypeId.Integer, STATUS_ITEM, false, DTGSVItemType.Parameter))
                    DebugTrace.LogError(strComponentName, "Failed to register " + STATUS_ITEM);
                if (null == DTGItems.Register(DataTypeId.Integer, MODE_ITEM, false, DTGSVItemType.Parameter))
                    DebugTrace.LogError(strComponentName, "Failed to register " + MODE_ITEM);
                if (InvokeRequired)
                {
                    MethodInvoker methodInvokerDelegate = delegate() { RegisterEvent(); };
                    BeginInvoke(methodInvokerDelegate);
                }
                else
                {
                    RegisterEvent();
                }
                return ViewResult.OK;
            }
            catch (NullReferenceException nllEx)
            {
                if (objDlg == null)
                    objDlg = Dlg.GetInstance;
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.FatalError, nllEx.Message + nllEx.StackTrace);
                return ViewResult.Error;
            }
        }

        public ViewResult Show()
        {
            return ViewResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Continue button calls button1_Click, Abort calls button2_Click, and the poll timer
        /// ticks every 2000 ms.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpPVCal = new GroupBox();
            this.lblProgressMsg = new Label();
            this.dtgLblPrimaryVal = new DTGLabelTextUnit();
            this.btnAbort = new Button();
            this.btnContinue = new Button();
            this.tmrReadStatus = new Timer(this.components);
            this.grpPVCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpPVCal
            // 
            this.grpPVCal.Controls.Add(this.lblProgressMsg);
            this.grpPVCal.Controls.Add(this.dtgLblPrimaryVal);
            this.grpPVCal.Controls.Add(this.btnAbort);
            this.grpPVCal.Controls.Add(this.btnContinue);
            this.grpPVCal.Location = new Point(17, 12);
            this.grpPVCal.Margin = new Padding(0);
            this.grpPVCal.Name = "grpPVCal";
            this.grpPVCal.Size = new Size(370, 170);
            this.grpPVCal.TabIndex = 10;
            this.grpPVCal.TabStop = false;
            // 
            // lblProgressMsg
            // 
            this.lblProgressMsg.Location = new Point(5, 25);
            this.lblProgressMsg.Name = "lblProgressMsg";
            this.lblProgressMsg.Size = new Size(350, 31);
            this.lblProgressMsg.TabIndex = 45;
            this.lblProgressMsg.Text = "DTM_CAL_AUTO_BUFF_CAL_PROGRESS_MSG";
            // 
            // dtgLblPrimaryVal
            // 
            this.dtgLblPrimaryVal.CaptionLabel = "DTM_CAL_1_PT_MAN_CAL_PV_VAL1";
            this.dtgLblPrimaryVal.LabelTextId = "DTM_CAL_1_PT_MAN_CAL_PV_VAL1";
            this.dtgLblPrimaryVal.LeftText = 230;
            this.dtgLblPrimaryVal.LeftUnit = 311;
            this.dtgLblPrimaryVal.Location = new Point(5, 65);
            this.dtgLblPrimaryVal.Name = "dtgLblPrimaryVal";
            this.dtgLblPrimaryVal.ObjectNameText = "Mapper_PV";
            this.dtgLblPrimaryVal.ObjectNameUnit = "Mapper_PV_Unit_0";
            this.dtgLblPrimaryVal.ReadOnly = true;
            this.dtgLblPrimaryVal.SetIcon = ParameterIcon.None;
            this.dtgLblPrimaryVal.SetPrecision = 2;
            this.dtgLblPrimaryVal.Size = new Size(355, 20);
            this.dtgLblPrimaryVal.TabIndex = 0;
            this.dtgLblPrimaryVal.TextAlign = HorizontalAlignment.Right;
            this.dtgLblPrimaryVal.TextWidth = 75;
            this.dtgLblPrimaryVal.WidthLabel = 200;
            this.dtgLblPrimaryVal.WidthUnit = 40;
            // 
            // btnAbort
            // 
            this.btnAbort.Location = new Point(5, 133);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new Size(75, 23);
            this.btnAbort.TabIndex = 2;
            this.btnAbort.Text = "DTM_CAL_1_PT_MAN_CAL_ABORT_BUTT";
            this.btnAbort.UseVisualStyleBackColor = true;
            this.btnAbort.Click += new EventHandler(this.button2_Click);
            // 
            // btnContinue
            // 
            this.btnContinue.Location = new Point(280, 133);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new Size(75, 23);
            this.btnContinue.TabIndex = 1;
            this.btnContinue.Text = "DTM_CAL_1_PT_MAN_CAL_CONT_BUTT";
            this.btnContinue.UseVisualStyleBackColor = true;
            this.btnContinue.Click += new EventHandler(this.button1_Click);
            // 
            // tmrReadStatus
            // 
            this.tmrReadStatus.Interval = 2000;
            this.tmrReadStatus.Tick += new EventHandler(this.tmrReadStatus_Tick);
            // 
            // TcCalStatusCheck
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpPVCal);
            this.Name = GetType().Name;
            this.Size = new Size(405, 208);
            this.grpPVCal.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
