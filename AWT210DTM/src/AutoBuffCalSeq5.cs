/*
 * Runs one step of a pH auto buffer calibration as a WinForms user control hosted through IView.
 * SetAppletItemManagRef builds the item store and sequence manager. ApplyResources localizes the
 * texts and starts a chain: the calibration status item is set to 6, the mode status is written,
 * read back and written again, and then progress and error values are read, after which status and
 * progress timer are polled cyclically. NotifyChanged moves the progress bar while the status
 * stays 6; any other status ends polling, reads the mode status once more and raises OnShowGUI
 * with the next view chosen from that status. Abort writes zero to mode and status and asks for
 * the DTM_PERFORM_AUTO_BUFF_CAL view. Each step continues from a sequence state callback, with
 * fields carrying flags between callbacks and BeginInvoke moving work onto the UI thread.
 */
namespace AWT210DTM
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Telerik.WinControls.UI;

    using Jigfdt.Fdt100;
    using System.ComponentModel;

    using DRAVEVIO.DTM500.Library;
    using AWT210SAV;
    using System.Globalization;

    /// <summary>
    /// Call order matters: SetAlwaysView must come before SetAppletItemManagRef, which reads the
    /// country code from objAlwaysView at once. SetParent and SetAppletItemManagRef must both come
    /// before ApplyResources, which passes objAppManager and objParentResource to the live value
    /// labels.
    /// </summary>
    public sealed class AutoBuffCalSeq5 : System.Windows.Forms.UserControl, DRAVEVIO.DTM500.Library.IView
    {


        #region Init

        /// <summary>
        /// Displaying Ph calibration view1
        /// </summary>
        public AutoBuffCalSeq5()
        {
            // Only the designer controls are built here; no item or sequence exists until
            // SetAppletItemManagRef runs.
            InitializeComponent();
        }

        /// <summary>
        /// Set parent resource
        /// </summary>
        internal IResource SetParent
        {
            set
            {
                // Kept for ApplyResources, which passes it to Register of both live value labels.
                this.objParentResource = value;
            }
        }
        /// <summary>
        /// Set AlwaysView
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set
            {
                // Must be set before SetAppletItemManagRef. A null there raises a
                // NullReferenceException, which that method catches and reports as a fatal error.
                this.objAlwaysView = value;
            }
        }
        /// <summary>
        /// Current culture
        /// </summary>
        System.Globalization.CultureInfo objCurrentCulture;
        #endregion Init

        #region Fields

        /// <summary>
        /// Source name for every log entry and error dialog of this view.
        /// </summary>
        private readonly string strComponentName = "Calibration - OnePt Man Cal - 2";

        /// <summary>
        /// Dialog singleton, taken in SetAppletItemManagRef; the catch blocks fetch it again if it
        /// is still null.
        /// </summary>
        private IDlg objDlg;
        /// <summary>
        /// Backing field of DTGItems; null until SetAppletItemManagRef, and NotifyChanged returns
        /// Error while it is null.
        /// </summary>
        private DTGSVItems dTGItems;
        private IAlwaysView objAlwaysView;
        /// <summary>
        /// Handed with objParentResource to the live labels when they register.
        /// </summary>
        private IAppletItemManager objAppManager;
        internal IResource objParentResource;
        /// <summary>
        /// Built over DTGItems in SetAppletItemManagRef; every named sequence below is registered
        /// and later unregistered through it.
        /// </summary>
        private DTGSequenceManager sequenceManager;
        /// <summary>
        /// Number format for every Convert of an item value; replaced whenever the culture change
        /// event fires.
        /// </summary>
        private CultureInfo objCurrentCultureInfo;
        /// <summary>
        /// Reused to call Register or UnRegister on each of the two live value labels in turn.
        /// </summary>
        private IRegUnregister objRegUnReg;
        /// <summary>
        /// Each of these three flags is set when its sequence reports an active state. The Idle
        /// case acts only after such a state, so an Idle reported before the run began is ignored.
        /// </summary>
        private bool bCurrStateActive = false;
        private bool bCurrWriteStateActive = false;
        private bool bCurrReadCalProgStateActive = false;
        /// <summary>
        /// Tell the Idle case of seqCurrSequence whether a write run or a read run has just ended.
        /// </summary>
        private bool bWriteSequence = false;
        private bool bReadSequence = false;
        /// <summary>
        /// True while status and progress timer are polled cyclically; gates the status case in
        /// NotifyChanged and the cleanup in Abort.
        /// </summary>
        private bool blnReadCalProgress = false;
        /// <summary>
        /// Set once polling sees status 6; until then, progress timer values are not shown on the
        /// bar.
        /// </summary>
        private bool blnCalStatusWrite = false;
        /// <summary>
        /// Set when the progress read starts; its Idle case registers the cyclic items only while
        /// this is set, then clears it.
        /// </summary>
        private bool blnTestVar = false;
        /// <summary>
        /// Set when the read step of the load chain ends. The following write then goes on to the
        /// progress read instead of leaving the view; it is cleared when used.
        /// </summary>
        private bool blnValue = false;
        /// <summary>
        /// Active flag for seqReadCalMdStatus, used the same way as the flags above.
        /// </summary>
        private bool bReadActive = false;

        /// <summary>
        /// Each handler adjusts and unregisters through its field, not the sender. Registering a
        /// new sequence of the same kind replaces the field, so only the latest one is handled.
        /// </summary>
        DTGSequence seqCurrSequence;
        DTGSequence seqCurrWriteSequence;
        DTGSequence seqCurrReadCalProgSequence;
        DTGSequence seqReadCalMdStatus;


        #endregion Fields

        /// <summary>
        /// Event ocurring on event to show GUI
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;

        /// <summary>
        /// Register the static CultureChanged event of AlwaysView
        /// </summary>
        private void RegisterEvent()
        {
            // Runs once for each SetAppletItemManagRef call, marshaled to the UI thread there.
            objAlwaysView.OnCultureChanged += new EventHandler<CultureArgsEventArgs>(objAlwaysView_OnCultureChanged);
        }
        /// <summary>
        /// Culture change event to update the language culture context switch.
        /// </summary>
        /// <param name="sender">The object which raises the event.</param>
        /// <param name="ca">The eventarguments need to be updated after culture change</param>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // Get the information of the currently changed culture, DTGHelper_SetContextCheck is not used here 
            // because the current culture normally is not equal to the changed one
            objCurrentCultureInfo = new CultureInfo(ca.CountryCode());
        }

        #region IView Members
        /// <summary>
        /// Apply always view
        /// </summary>
        /// <param name="objAlwaysView" type="AWT210SAV.IAlwaysView">
        /// <para>
        /// Library Always view
        /// </para>
        /// </param>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            // With a null view nothing happens: no texts are localized and no calibration chain
            // starts.
            if (objAlwaysView != null)
            {
                // The designer texts are resource keys; each is replaced by the localized string
                // for that key.
                this.grpAutoBuffCal.Text = objAlwaysView.LoadResString(this.grpAutoBuffCal.Text);
                this.btnAbort.Text = objAlwaysView.LoadResString(this.btnAbort.Text);
                this.btnContinue.Text = objAlwaysView.LoadResString(this.btnContinue.Text);
                this.lblProgressMsg.Text = objAlwaysView.LoadResString(this.lblProgressMsg.Text);
                this.dtgLblPrimaryVal.Text = objAlwaysView.LoadResString(this.dtgLblPrimaryVal.Text);
                this.dtgLblBuffTemp.Text = objAlwaysView.LoadResString(this.dtgLblBuffTemp.Text);
                this.dtgLblCalBuff2.Text = objAlwaysView.LoadResString(this.dtgLblCalBuff2.Text);
                // Cleared so polling left over from an earlier run cannot drive the bar before the
                // new chain reaches the progress read.
                blnReadCalProgress = false;
                blnCalStatusWrite = false;
                // Continue starts disabled here.
                this.btnContinue.Enabled = false;
                // Off the UI thread the load chain is only queued, so the buffer type read below
                // may run before PerformLoadOperation does.
                if (this.InvokeRequired)
                {
                    MethodInvoker methodInvokerDelegate = delegate ()
                    {
                        PerformLoadOperation();
                    };
                    this.BeginInvoke(methodInvokerDelegate);
                }
                else
                {
                    PerformLoadOperation();
                }
                // Reads the buffer type registered in SetAppletItemManagRef. A value of 0 hides
                // dtgLblBuffVal2 and any other value shows it. Convert.ToByte throws
                // OverflowException above 255.
                uint var = Convert.ToByte(DTGItems.GetItemCurrentValue("MeasurementPh_bufferType"), objCurrentCultureInfo.NumberFormat);
                if (var == 0)
                    this.dtgLblBuffVal2.Visible = false;
                else
                    this.dtgLblBuffVal2.Visible = true;
                // Binds the live label to the mapper items with a cycle time of 5 for text and
                // unit. This overrides the designer values, 0 and 0 here and -1 and 0 for the
                // temperature label.
                objRegUnReg = this.dtgLblPrimaryVal;
                this.dtgLblPrimaryVal.ObjectNameText = "Mapper_PV";
                this.dtgLblPrimaryVal.ObjectNameUnit = "Mapper_PV_Unit_0";
                this.dtgLblPrimaryVal.CycleTimeText = 5;
                this.dtgLblPrimaryVal.CycleTimeUnit = 5;
                // Needs objAppManager from SetAppletItemManagRef and objParentResource from
                // SetParent.
                objRegUnReg.Register(objAppManager, objParentResource);

                objRegUnReg = this.dtgLblBuffTemp;
                this.dtgLblBuffTemp.ObjectNameText = "Mapper_SV";
                this.dtgLblBuffTemp.ObjectNameUnit = "Mapper_SV_Unit_0";
                this.dtgLblBuffTemp.CycleTimeText = 5;
                this.dtgLblBuffTemp.CycleTimeUnit = 5;
                objRegUnReg.Register(objAppManager, objParentResource);
            }
        }

        /// <summary>
        /// Abort. It first releases both live value labels so they stop polling.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            objRegUnReg = this.dtgLblPrimaryVal;
            objRegUnReg.UnRegister();

            objRegUnReg = this.dtgLblBuffTemp;
            objRegUnReg.UnRegister();
            // While cyclic polling runs, clearing the flags and dropping both cyclic items stops
            // NotifyChanged from reacting to later values. The bar is reset to 0.
            if (true == blnReadCalProgress)
            {
                blnReadCalProgress = false;
                blnCalStatusWrite = false;
                prbSettlingSampling.Value = 0;
                DTGItems.UnRegister(DTGItems.GetItemByName("MeasurementPh_calibrationStatus"));
                DTGItems.UnRegister(DTGItems.GetItemByName("MeasurementPh_calibrationProgressTimer"));
            }
            // Both items are registered only for the put of 0 and released right after.
            // PerformLoadOperation uses the same pattern, putting 6 into the status before the
            // same write sequence.
            DTGItems.Register(DataTypeId.Integer, "MeasurementPh_calibrationMode", false, DTGSVItemType.Parameter);
            DTGItems.Register(DataTypeId.Integer, "MeasurementPh_calibrationStatus", false, DTGSVItemType.Parameter);
            DTGItems.PutItemValue("MeasurementPh_calibrationMode", 0);
            DTGItems.PutItemValue("MeasurementPh_calibrationStatus", 0);
            DTGItems.UnRegister(DTGItems.GetItemByName("MeasurementPh_calibrationStatus"));
            DTGItems.UnRegister(DTGItems.GetItemByName("MeasurementPh_calibrationMode"));
            // blnValue is normally false here, so the write's Idle case raises OnShowGUI with
            // DTM_PERFORM_AUTO_BUFF_CAL instead of reading progress.
            if (this.InvokeRequired)
            {
                MethodInvoker methodInvokerDelegate = delegate ()
                {
                    ExecuteWriteSequence("WriteCalModeStatus_Ph");
                };
                this.BeginInvoke(methodInvokerDelegate);
            }
            else
            {
                ExecuteWriteSequence("WriteCalModeStatus_Ph");
            }


        }

        /// <summary>
        /// Returns Failed for an empty name or a failed register, otherwise the Force result. A
        /// failed start is only logged; unlike ExecuteSequence, no dialog is shown and the view is
        /// not made visible.
        /// </summary>
        private GeneralCodes ExecuteWriteSequence(string strSequenceName)
        {
            GeneralCodes enumReturn = GeneralCodes.Failed;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                seqCurrWriteSequence = sequenceManager.RegisterSequence(strSequenceName, (short)0);
                if (seqCurrWriteSequence == null)
                {
                    return enumReturn;
                }
                // Subscribes before Force so the first state change cannot be missed.
                seqCurrWriteSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrWriteSequence_SequenceStateChanged);
                enumReturn = seqCurrWriteSequence.Force();
                if (enumReturn != GeneralCodes.OK)
                {
                    DebugTrace.LogError(strComponentName, "Error in Starting Sequence");
                }
            }
            return enumReturn;
        }

        /// <summary>
        /// Shared by the write of the load chain and the write of Abort; blnValue tells them apart
        /// when the run ends.
        /// </summary>
        private void seqCurrWriteSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.Waiting:

                        break;
                    // Marks that the write really ran, so the next Idle completes the step.
                    case Sequence.WriteActive:
                        bCurrWriteStateActive = true;
                        break;

                    case Sequence.ReadActive:
                        break;
                    // After a real write, the sequence is unregistered before the next step. The
                    // branch then either continues the load chain to the progress read or leaves
                    // the view.
                    case Sequence.Idle:
                        if (true == bCurrWriteStateActive)
                        {
                            bCurrWriteStateActive = false;
                            sequenceManager.UnRegisterSequence(seqCurrWriteSequence.Identifier);
                            if (blnValue)
                            {
                                blnValue = false;
                                if (this.InvokeRequired)
                                {
                                    MethodInvoker methodInvokerDelegate = delegate ()
                                    {
                                        ReadCalProgress();
                                    };
                                    this.BeginInvoke(methodInvokerDelegate);
                                }
                                else
                                {
                                    ReadCalProgress();
                                }
                            }
                            else
                            {
                                // Without a subscriber to OnShowGUI the step simply ends here.
                                if (null != OnShowGUI)
                                {
                                    if (this.InvokeRequired)
                                    {
                                        MethodInvoker methodInvokerDelegate = delegate ()
                                        {
                                            OnShowGUI(this, new CalEventArgs("DTM_PERFORM_AUTO_BUFF_CAL", false));
                                        };
                                        this.BeginInvoke(methodInvokerDelegate);
                                    }
                                    else
                                    {
                                        OnShowGUI(this, new CalEventArgs("DTM_PERFORM_AUTO_BUFF_CAL", false));
                                    }
                                }
                            }
                        }
                        break;
                    case Sequence.Adjust:
                        break;
                }
                // Every state other than Idle is answered with DOAction(Adjust), even after an
                // exception in the switch. All four sequence handlers in this control follow this
                // pattern.
                if (e.SeqState != Sequence.Idle)
                {
                    if (null != seqCurrWriteSequence)
                    {
                        seqCurrWriteSequence.DOAction(Sequence.Adjust);
                    }
                }
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.Idle)
                {
                    if (null != seqCurrWriteSequence)
                    {
                        seqCurrWriteSequence.DOAction(Sequence.Adjust);
                    }
                }
            }
        }

        /// <summary>
        /// Third step of the load chain, reached only from the write handler while blnValue is set.
        /// </summary>
        private void ReadCalProgress()
        {
            ExecuteReadCalProgSequence("ReadCalProgressAndError_ph");
        }

        /// <summary>
        /// Same result rules as ExecuteWriteSequence; a failed start is only logged.
        /// </summary>
        private GeneralCodes ExecuteReadCalProgSequence(string strSequenceName)
        {
            GeneralCodes enumReturn = GeneralCodes.Failed;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                seqCurrReadCalProgSequence = sequenceManager.RegisterSequence(strSequenceName, (short)0);
                if (seqCurrReadCalProgSequence == null)
                {
                    return enumReturn;
                }
                // Set before Force so the Idle case registers the cyclic items exactly once for
                // this run.
                blnTestVar = true;
                seqCurrReadCalProgSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrReadCalProgSequence_SequenceStateChanged);
                enumReturn = seqCurrReadCalProgSequence.Force();
                if (enumReturn != GeneralCodes.OK)
                {
                    DebugTrace.LogError(strComponentName, "Error in Starting Sequence");
                }
            }
            return enumReturn;
        }

        /// <summary>
        /// The Idle case acts only after ReadActive. It then adjusts and releases the sequence and
        /// starts cyclic polling.
        /// </summary>
        private void seqCurrReadCalProgSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.Adjust:

                        break;
                    case Sequence.WriteActive:

                        break;
                    case Sequence.ReadActive:
                        bCurrReadCalProgStateActive = true;
                        break;
                    case Sequence.Idle:
                        if (true == bCurrReadCalProgStateActive)
                        {
                            bCurrReadCalProgStateActive = false;
                            // Adjust comes before unregistering, as in the other read handlers;
                            // the write handler does not call it.
                            seqCurrReadCalProgSequence.Adjust();
                            sequenceManager.UnRegisterSequence(seqCurrReadCalProgSequence.Identifier);
                            if (blnTestVar)
                            {
                                blnTestVar = false;
                                // Cyclic registrations. The progress timer uses 1000 and 2, the
                                // status uses 2000 and 5. A null result means failure; both
                                // outcomes go to the error log.
                                if(null == DTGItems.Register(DataTypeId.Integer, "MeasurementPh_calibrationProgressTimer", true, 1000, (short)2, DTGSVItemType.Parameter))
                                {
                                    DebugTrace.LogError(strComponentName, "Fail in registering MeasurementPh_calibrationProgressTimer");
                                }
                                else
                                    DebugTrace.LogError(strComponentName, "Success in registering MeasurementPh_calibrationProgressTimer");

                                // From here on, each polled status value arrives in NotifyChanged.
                                if (null == DTGItems.Register(DataTypeId.Integer, "MeasurementPh_calibrationStatus", true, 2000, (short)5, DTGSVItemType.Parameter))
                                {
                                    DebugTrace.LogError(strComponentName, "Fail in registering MeasurementPh_calibrationStatus");
                                }
                                else
                                    DebugTrace.LogError(strComponentName, "Success in registering MeasurementPh_calibrationStatus");
                            }
                            // Set only after the cyclic items exist, so NotifyChanged starts
                            // acting on status values. The control, hidden since
                            // PerformLoadOperation, becomes visible again.
                            blnReadCalProgress = true;
                            if (this.InvokeRequired)
                            {
                                MethodInvoker methodInvokerDelegate = delegate ()
                                {
                                    this.Visible = true;
                                };
                                this.BeginInvoke(methodInvokerDelegate);
                            }else
                            {
                                this.Visible = true;
                            }
                        }
                        break;
                }
                if (e.SeqState != Sequence.Idle)
                {
                    if (null != seqCurrReadCalProgSequence)
                    {
                        seqCurrReadCalProgSequence.DOAction(Sequence.Adjust);
                    }
                }
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.Idle)
                {
                    if (null != seqCurrReadCalProgSequence)
                    {
                        seqCurrReadCalProgSequence.DOAction(Sequence.Adjust);
                    }
                }
            }
        }

        private void grpAutoBuffCal_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Continue. A read-only user gets a warning box, and nothing else happens.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            if (objAlwaysView.AccessLevel == AccessLevels.Read_only)
            {
                string strDescription = "Please login as Calibrate or Advanced to perform Calibration";
                Dlg.GetInstance.DTGMessageBox(strDescription, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                  MessageBoxDefaultButton.Button1, 0, "Access Denied", string.Empty, 0L);
                return;
            }
            // Starts the mode status read; its Idle case calls PerformOP to choose the next view.
            seqReadCalMdStatus = sequenceManager.RegisterSequence("ReadCalModeStatus_Ph", (short)0);
            seqReadCalMdStatus.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqReadCalMdStatus_SequenceStateChanged);
            if (seqReadCalMdStatus.Force() != GeneralCodes.OK)
            {
                DebugTrace.LogError(strComponentName, "Error in Starting the sequence-" + seqReadCalMdStatus.Identifier);
            }
        }

        /// <summary>
        /// Shared by Continue and by ReadCalModeStatus. After ReadActive, the Idle case adjusts and
        /// releases the sequence and then calls PerformOP on the UI thread.
        /// </summary>
        private void seqReadCalMdStatus_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.Adjust:

                        break;
                    case Sequence.WriteActive:

                        break;
                    case Sequence.ReadActive:
                        bReadActive = true;
                        break;
                    case Sequence.Idle:
                        if (bReadActive)
                        {
                            bReadActive = false;
                            seqReadCalMdStatus.Adjust();
                            sequenceManager.UnRegisterSequence(seqReadCalMdStatus.Identifier);
                            if (this.InvokeRequired)
                            {
                                MethodInvoker methodInvokerDelegate = delegate ()
                                {
                                    PerformOP();
                                };
                                this.BeginInvoke(methodInvokerDelegate);
                            }
                            else
                            {
                                PerformOP();
                            }
                        }
                        break;
                }
                if (e.SeqState != Sequence.Idle)
                {
                    if (null != seqReadCalMdStatus)
                    {
                        seqReadCalMdStatus.DOAction(Sequence.Adjust);
                    }
                }
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.Idle)
                {
                    if (null != seqReadCalMdStatus)
                    {
                        seqReadCalMdStatus.DOAction(Sequence.Adjust);
                    }
                }
            }
        }

        /// <summary>
        /// Picks the next view from the calibration status. The status item is registered only for
        /// this single read and released at once.
        /// </summary>
        private void PerformOP()
        {
            DTGItems.Register(DataTypeId.Integer, "MeasurementPh_calibrationStatus", false, DTGSVItemType.Parameter);
            uint var = Convert.ToUInt16(DTGItems.GetItemCurrentValue("MeasurementPh_calibrationStatus", true), objCurrentCultureInfo.NumberFormat);
            DTGItems.UnRegister(DTGItems.GetItemByName("MeasurementPh_calibrationStatus"));
            // Status 7 or 11 leads to AutoBuffSeq6; any other value leads to AutoBuffSeq75. For
            // example, 6 left unchanged goes to AutoBuffSeq75.
            if (var == 7 || var == 11)
            {
                if (null != OnShowGUI)
                {
                    if (this.InvokeRequired)
                    {
                        MethodInvoker methodInvokerDelegate = delegate ()
                        {
                            OnShowGUI(this, new CalEventArgs("AutoBuffSeq6", false));
                        };
                        this.BeginInvoke(methodInvokerDelegate);
                    }
                    else
                    {
                        OnShowGUI(this, new CalEventArgs("AutoBuffSeq6", false));
                    }
                }
            }
            else
            {
                if (null != OnShowGUI)
                {
                    if (this.InvokeRequired)
                    {
                        MethodInvoker methodInvokerDelegate = delegate ()
                        {
                            OnShowGUI(this, new CalEventArgs("AutoBuffSeq75", false));
                        };
                        this.BeginInvoke(methodInvokerDelegate);
                    }
                    else
                    {
                        OnShowGUI(this, new CalEventArgs("AutoBuffSeq75", false));
                    }
                }
            }
        }
        /// <summary>
        /// Starts the load chain: WriteCalModeStatus_Ph, then ReadCalModeStatus_Ph through
        /// continueSequence, then WriteCalModeStatus_Ph again through ExecuteWriteSequence, and
        /// finally ReadCalProgressAndError_ph.
        /// </summary>
        public void PerformLoadOperation()
        {
            // The control stays hidden until the progress read sequence has ended, or a start in
            // the chain has failed, and made it visible again.
            this.Visible = false;
            // Status 6 is put before the first write; NotifyChanged later treats the same value as
            // "still calibrating".
            DTGItems.Register(DataTypeId.Integer, "MeasurementPh_calibrationStatus", false, DTGSVItemType.Parameter);
            DTGItems.PutItemValue("MeasurementPh_calibrationStatus", 6);
            DTGItems.UnRegister(DTGItems.GetItemByName("MeasurementPh_calibrationStatus"));
            // Off the UI thread the start is queued, so the control is already hidden before the
            // sequence begins.
            if (this.InvokeRequired)
            {
                MethodInvoker methodInvokerDelegate = delegate ()
                {
                    ExecuteSequence("WriteCalModeStatus_Ph");
                };
                this.BeginInvoke(methodInvokerDelegate);
            }
            else
            {
                ExecuteSequence("WriteCalModeStatus_Ph");
            }
        }

        /// <summary>
        /// Used for both the write and the read step of the load chain. Unlike the other starters,
        /// a failed start shows a dialog chosen by the returned code.
        /// </summary>
        private GeneralCodes ExecuteSequence(string strSequenceName)
        {
            GeneralCodes enumReturn = GeneralCodes.Failed;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                // Both steps use this field, so the write must be unregistered before
                // continueSequence registers the read into it.
                seqCurrSequence = sequenceManager.RegisterSequence(strSequenceName, (short)0);
                if (seqCurrSequence == null)
                {
                    return enumReturn;
                }
                seqCurrSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrSequence_SequenceStateChanged);
                enumReturn = seqCurrSequence.Force();
                if (enumReturn != GeneralCodes.OK)
                {
                    if (enumReturn == GeneralCodes.NoValueChanged)
                        // Show a hint that the current value is the same as the new one,
                        // the sequence is no longer needed
                   {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Information, "There is no change in the values, Sequence is no needed!");
                   }
                    else if (enumReturn == GeneralCodes.SequenceRunning)
                        // Show a hint that the current sequence is still running in background
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Information, "Sequence is running in background, Please Wait!");
                   }
                    else
                        // Show the failure reason
                   {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, "Error in Starting Sequence");
                    }
                    // The failed sequence is released and the hidden control shown again, so
                    // Abort can reset the calibration.
                    sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                    this.Visible = true;
                }
            }
            return enumReturn;
        }

        /// <summary>
        /// Both load chain steps report here. The active state sets bWriteSequence or
        /// bReadSequence, and Idle picks the next step from whichever flag is set.
        /// </summary>
        private void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.WriteActive:
                        bCurrStateActive = true;
                        bWriteSequence = true;
                        break;

                    case Sequence.ReadActive:
                        bCurrStateActive = true;
                        bReadSequence = true;
                        break;
                    case Sequence.Idle:
                        if (true == bCurrStateActive)
                        {
                            bCurrStateActive = false;
                            // The write flag is checked first. A finished write unregisters itself
                            // and then starts the read.
                            if (bWriteSequence)
                            {
                                bWriteSequence = false;
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                                if (this.InvokeRequired)
                                {
                                    MethodInvoker methodInvokerDelegate = delegate ()
                                    {
                                        continueSequence();
                                    };
                                    this.BeginInvoke(methodInvokerDelegate);
                                }
                                else
                                {
                                    continueSequence();
                                }
                            }
                            else if (bReadSequence)
                            {
                                // A finished read sets blnValue before starting the second write,
                                // so that write's Idle case goes on to the progress read.
                                bReadSequence = false;
                                seqCurrSequence.Adjust();
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                                blnValue = true;
                                if (this.InvokeRequired)
                                {
                                    MethodInvoker methodInvokerDelegate = delegate ()
                                    {
                                        ExecuteWriteSequence("WriteCalModeStatus_Ph");
                                    };
                                    this.BeginInvoke(methodInvokerDelegate);
                                }
                                else
                                {
                                    ExecuteWriteSequence("WriteCalModeStatus_Ph");
                                }

                            }
                        }
                        break;
                    case Sequence.Waiting:
                        break;

                    case Sequence.Adjust:
                        break;
                }
                if (e.SeqState != Sequence.Idle)
                {
                    if (null != seqCurrSequence)
                    {
                        seqCurrSequence.DOAction(Sequence.Adjust);
                    }
                }
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.Idle)
                {
                    if (null != seqCurrSequence)
                    {
                        seqCurrSequence.DOAction(Sequence.Adjust);
                    }
                }
            }
        }

        /// <summary>
        /// Second step of the load chain, run after the first write has gone idle.
        /// </summary>
        private void continueSequence()
        {
            ExecuteSequence("ReadCalModeStatus_Ph");
        }

        /// <summary>
        /// Destroy GUI
        /// </summary>
        /// <returns>View Result result</returns>
        public ViewResult Destroy()
        {
            // Only DTGItems is disposed here; the live labels are released only by Abort or by the
            // end of polling.
            if (this.DTGItems != null)
                this.DTGItems.Dispose();
            return ViewResult.OK;
        }

        /// <summary>
        /// For hide the GUI
        /// </summary>
        /// <returns>View Result result</returns>
        public ViewResult Hide()
        {
            // Nothing is hidden or released; the host gets OK.
            return ViewResult.OK;
        }

        /// <summary>
        /// For update the values if item values changed.
        /// </summary>
        /// <param name="lAppletItemHandle">Handle to applet item</param>
        /// <param name="bShadowValue">For updating corresponding labels accroding to shadow or runtime values</param>
        /// <param name="lStateInfo">DD state</param>
        /// <param name="lUserlong">user info</param>
        /// <returns>View Result result</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Called by the host for each item change. It drives the progress bar, ends polling,
            // and forwards sequence item events.
            try
            {
                // Changes flagged with the Ignore bit are skipped.
                if ((lStateInfo & (int)StateInfo.Ignore) != 0)
                {
                    return ViewResult.OK;
                }
                if (null == DTGItems)
                {
                    DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Error;
                }
                // A handle that is not registered through this view's items is ignored, and the
                // result is OK.
                DTGSVItem item = this.DTGItems.GetItemByHandle(lAppletItemHandle);
                if (null == item)
                {
                    return ViewResult.OK;
                }

                object objValue = this.DTGItems.GetItemCurrentValue(item);
                switch (item.ItemName)
                {
                    case "&&private&&Connect":
                        ConnectState enConnectState = ConnectState.Connected;
                        enConnectState = (ConnectState)Convert.ToInt16(DTGItems.GetItemCurrentValue("&&private&&Connect"), this.objCurrentCultureInfo.NumberFormat);
                        if (enConnectState == ConnectState.Connected)
                        {
                        }
                        else if (enConnectState == ConnectState.Disconnected)
                        {
                        }
                        break;
                    // The bar's limits are left at the defaults, 0 to 100. A value outside that
                    // range makes ProgressBar.Value throw, and the general catch then returns
                    // Error.
                    case "MeasurementPh_calibrationProgressTimer":
                        if (blnCalStatusWrite)
                            prbSettlingSampling.Value = Convert.ToInt16(DTGItems.GetItemCurrentValue("MeasurementPh_calibrationProgressTimer", true), this.objCurrentCultureInfo.NumberFormat);
                        break;
                    // Acts only while polling. Status 6 keeps polling and enables the bar. Any
                    // other value, for example 7, ends polling: the bar is reset, the cyclic items
                    // and labels are released, both flags are cleared, and the mode status is read
                    // again so PerformOP can choose the next view.
                    case "MeasurementPh_calibrationStatus":
                        if (true == blnReadCalProgress)
                        {
                            int enDataChange = Convert.ToInt16(DTGItems.GetItemCurrentValue("MeasurementPh_calibrationStatus", true), this.objCurrentCultureInfo.NumberFormat);
                            DebugTrace.LogError(strComponentName, "Calibration status is calculating -> " + enDataChange);
                            if (enDataChange == 0x6)
                            {
                                blnCalStatusWrite = true;
                            }
                            else
                            {
                                if (this.InvokeRequired)
                                {
                                    MethodInvoker methodInvokerDelegate = delegate ()
                                    {
                                        UpdateProgressBar();
                                    };
                                    this.BeginInvoke(methodInvokerDelegate);
                                }
                                else
                                {
                                    UpdateProgressBar();
                                }
                                // The items are released on the calling thread even when
                                // UpdateProgressBar and ReadCalModeStatus are only queued.
                                DTGItems.UnRegister(DTGItems.GetItemByName("MeasurementPh_calibrationStatus"));
                                DTGItems.UnRegister(DTGItems.GetItemByName("MeasurementPh_calibrationProgressTimer"));
                                blnReadCalProgress = false;
                                blnCalStatusWrite = false;
                                objRegUnReg = this.dtgLblPrimaryVal;
                                objRegUnReg.UnRegister();

                                objRegUnReg = this.dtgLblBuffTemp;
                                objRegUnReg.UnRegister();
                                if (this.InvokeRequired)
                                {
                                    MethodInvoker methodInvokerDelegate = delegate ()
                                    {
                                        ReadCalModeStatus();
                                    };
                                    this.BeginInvoke(methodInvokerDelegate);
                                }
                                else
                                {
                                    ReadCalModeStatus();
                                }
                            }
                        }
                        break;
                    default:
                        {
                            switch (item.ItemType)
                            {
                                // Changes of sequence items are passed to the matching sequence's
                                // RaiseEvent. Before that, the shared abort handler's manager and
                                // the current sequence name are set. Other unknown items are
                                // ignored.
                                case DTGSVItemType.Sequence:
                                    DTGSequence sequence = sequenceManager.GetSequenceByIdentifier(item.ItemName);
                                    if (null != sequence)
                                    {
                                        HandleAbortSequence.Instance.SequenceManager = sequenceManager;
                                        MethodHelper.CurrentSequenceName = sequence.Identifier;
                                        sequence.RaiseEvent(item.ItemName, objValue, lStateInfo, bShadowValue);
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                        break;
                }
                return ViewResult.OK;
            }
            catch (NullReferenceException nfex)
            {
                if (objDlg == null)
                    objDlg = Dlg.GetInstance;
                objDlg.DTGErrorMsg(this.strComponentName, SeverityLevel.FatalError, nfex.Message + nfex.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception ex)
            {
                return ViewResult.Error;
            }
        }

        /// <summary>
        /// Set applet item manager reference (connecting AWT210SAV.dll with AWT210.dll)
        /// </summary>
        /// <param name="LViewHandle">Handle to view</param>
        /// <param name="clsAppletItemManager">Reference to IAppletItemManager</param>
        /// <returns>View Result result</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Must run before ApplyResources, since everything there uses DTGItems,
            // sequenceManager and objAppManager.
            try
            {
                //getting the culture info
                objCurrentCultureInfo = new CultureInfo(objAlwaysView.GetCountryCode);
                // Both culture fields come from the same country code; only objCurrentCultureInfo
                // is updated on culture change.
                objCurrentCulture = new System.Globalization.CultureInfo(objAlwaysView.GetCountryCode);
                //making the object dtgitems
                this.DTGItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                sequenceManager = new DTGSequenceManager(DTGItems);
                // The shared abort handler points at this manager; NotifyChanged sets it again
                // before each forwarded sequence event.
                HandleAbortSequence.Instance.SequenceManager = sequenceManager;
                bool isRegistered = true;
                //making the object for dtgdlg 
                objDlg = Dlg.GetInstance;
                //we pass the manager object for the appletitem to objAppManager object dor further use
                objAppManager = clsAppletItemManager;

                // Only failures of Connect and CommunicationActive turn the result into Error.
                // UserLevel, Locked and bufferType failures are only logged.
                if (null == DTGItems.Register(DataTypeId.Integer, "&&private&&Connect", false, DTGSVItemType.Parameter))
                {
                    DebugTrace.LogError(this.strComponentName, "Failed to Register SVD Object" + "&&private&&Connect");
                    isRegistered = false;
                }

                if (null == DTGItems.Register(DataTypeId.Boolean, "&&private&&CommunicationActive", false, DTGSVItemType.Parameter))
                {
                    DebugTrace.LogError(this.strComponentName, "Failed to Register SVD Object" + "&&private&&CommunicationActive");
                    isRegistered = false;
                }
                if (null == DTGItems.Register(DataTypeId.Integer, "&&private&&UserLevel", false, DTGSVItemType.Parameter))
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item User Level");

                //Applet Item name "&&private_Fdt&&Locked"
                if (null == DTGItems.Register(DataTypeId.Boolean, "&&private_Fdt&&Locked", false, DTGSVItemType.Parameter))
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");

                // ApplyResources reads this item to decide whether dtgLblBuffVal2 is shown.
                if (null == DTGItems.Register(DataTypeId.Integer, "MeasurementPh_bufferType", false, DTGSVItemType.Parameter))
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                // The culture change event is subscribed on the UI thread.
                if (this.InvokeRequired)
                {
                    MethodInvoker methodInvokerDelegate = delegate ()
                    {
                        this.RegisterEvent();
                    };
                    this.BeginInvoke(methodInvokerDelegate);
                }else
                {
                    this.RegisterEvent();
                }
                if (isRegistered)
                {
                    return ViewResult.OK;
                }
                else
                {
                    return ViewResult.Error;
                }

            }
            catch (NullReferenceException nfex)
            {
                if (objDlg == null)
                    objDlg = Dlg.GetInstance;
                objDlg.DTGErrorMsg(this.strComponentName, SeverityLevel.FatalError, nfex.Message + nfex.StackTrace);
                return ViewResult.Error;
            }
        }

        /// <summary>
        /// For showing the GUI.
        /// </summary>
        /// <returns>View Result result</returns>
        public ViewResult Show()
        {
            // Nothing is done on show; the chain is started from ApplyResources.
            return ViewResult.OK;
        }

        // This method is used to update the PH calibration progress.
        private void UpdateProgressBar()
        {
            // Empties and disables the bar. Update repaints at once, before the next queued step
            // runs.
            prbSettlingSampling.Value = 0;
            prbSettlingSampling.Enabled = false;
            this.Update();
        }
        // This method is used to get the calibration status.
        private void ReadCalModeStatus()
        {
            // Same as Continue but without the access level check; it runs when polling sees a
            // status other than 6.
            seqReadCalMdStatus = sequenceManager.RegisterSequence("ReadCalModeStatus_Ph", (short)0);
            seqReadCalMdStatus.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqReadCalMdStatus_SequenceStateChanged);
            if (seqReadCalMdStatus.Force() != GeneralCodes.OK)
            {
                DebugTrace.LogError(strComponentName, "Error in Starting the sequence-" + seqReadCalMdStatus.Identifier);
            }

        }
        /// <summary>
        /// DTGItems properties to store SVD.
        /// </summary>
        internal DTGSVItems DTGItems
        {
            // Null until SetAppletItemManagRef; Destroy and NotifyChanged check for that.
            get
            {
                return dTGItems;
            }

            // Only SetAppletItemManagRef assigns it.
            private set
            {
                dTGItems = value;
            }
        }
        #endregion IView Members

        #region Component Designer generated code

        /// <summary>
        /// Designer container; stays null unless designer components are added to it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpAutoBuffCal;
        private System.Windows.Forms.Label lblProgressMsg;
        private System.Windows.Forms.Button btnAbort;
        private DTGLabelTextUnit dtgLblBuffTemp;
        private DTGLabelTextUnit dtgLblPrimaryVal;
        private System.Windows.Forms.Button btnContinue;
        private DTGLabel dtgLblBuffVal2;
        private DTGLabel dtgLblCalBuff2;
        /// <summary>
        /// Keeps the default range of 0 to 100; NotifyChanged writes the progress timer value into
        /// it directly.
        /// </summary>
        private System.Windows.Forms.ProgressBar prbSettlingSampling;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed parts are disposed only on an explicit Dispose; DTGItems is disposed in
            // Destroy, not here.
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
            this.grpAutoBuffCal = new System.Windows.Forms.GroupBox();
            this.prbSettlingSampling = new System.Windows.Forms.ProgressBar();
            this.dtgLblBuffVal2 = new DTGLabel();
            this.dtgLblCalBuff2 = new DTGLabel();
            this.btnContinue = new System.Windows.Forms.Button();
            this.lblProgressMsg = new System.Windows.Forms.Label();
            this.btnAbort = new System.Windows.Forms.Button();
            this.dtgLblBuffTemp = new DTGLabelTextUnit();
            this.dtgLblPrimaryVal = new DTGLabelTextUnit();
            this.grpAutoBuffCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAutoBuffCal
            // 
            this.grpAutoBuffCal.Controls.Add(this.prbSettlingSampling);
            this.grpAutoBuffCal.Controls.Add(this.dtgLblBuffVal2);
            this.grpAutoBuffCal.Controls.Add(this.dtgLblCalBuff2);
            this.grpAutoBuffCal.Controls.Add(this.btnContinue);
            this.grpAutoBuffCal.Controls.Add(this.lblProgressMsg);
            this.grpAutoBuffCal.Controls.Add(this.btnAbort);
            this.grpAutoBuffCal.Controls.Add(this.dtgLblBuffTemp);
            this.grpAutoBuffCal.Controls.Add(this.dtgLblPrimaryVal);
            this.grpAutoBuffCal.Location = new System.Drawing.Point(17, 12);
            this.grpAutoBuffCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpAutoBuffCal.Name = "grpAutoBuffCal";
            this.grpAutoBuffCal.Size = new System.Drawing.Size(388, 229);
            this.grpAutoBuffCal.TabIndex = 16;
            this.grpAutoBuffCal.TabStop = false;
            this.grpAutoBuffCal.Text = "DTM_CAL_AUTO_BUFF_CAL";
            this.grpAutoBuffCal.Enter += new System.EventHandler(this.grpAutoBuffCal_Enter);
            // 
            // prbSettlingSampling
            // 
            this.prbSettlingSampling.ForeColor = System.Drawing.Color.Green;
            this.prbSettlingSampling.Location = new System.Drawing.Point(39, 142);
            this.prbSettlingSampling.Name = "prbSettlingSampling";
            this.prbSettlingSampling.Size = new System.Drawing.Size(275, 24);
            this.prbSettlingSampling.TabIndex = 70;
            // 
            // dtgLblBuffVal2
            // 
            this.dtgLblBuffVal2.AutoSize = true;
            this.dtgLblBuffVal2.Caption = "bufferValue2";
            this.dtgLblBuffVal2.LabelTextID = "";
            this.dtgLblBuffVal2.Location = new System.Drawing.Point(113, 22);
            this.dtgLblBuffVal2.Name = "dtgLblBuffVal2";
            this.dtgLblBuffVal2.ObjectNameLabel = "MeasurementPh_bufferValue2";
            this.dtgLblBuffVal2.SetPrecision = 2;
            this.dtgLblBuffVal2.Size = new System.Drawing.Size(67, 13);
            this.dtgLblBuffVal2.TabIndex = 61;
            this.dtgLblBuffVal2.Text = "bufferValue2";
            this.dtgLblBuffVal2.ToolTipTextID = "";
            // 
            // dtgLblCalBuff2
            // 
            this.dtgLblCalBuff2.AutoSize = true;
            this.dtgLblCalBuff2.Caption = "DTM_CAL_AUTO_BUFF_CAL_BUFFER2";
            this.dtgLblCalBuff2.LabelTextID = "DTM_CAL_AUTO_BUFF_CAL_BUFFER2";
            this.dtgLblCalBuff2.Location = new System.Drawing.Point(8, 22);
            this.dtgLblCalBuff2.Name = "dtgLblCalBuff2";
            this.dtgLblCalBuff2.ObjectNameLabel = "";
            this.dtgLblCalBuff2.SetPrecision = 2;
            this.dtgLblCalBuff2.Size = new System.Drawing.Size(206, 13);
            this.dtgLblCalBuff2.TabIndex = 62;
            this.dtgLblCalBuff2.Text = "DTM_CAL_AUTO_BUFF_CAL_BUFFER2";
            this.dtgLblCalBuff2.ToolTipTextID = "";
            // 
            // btnContinue
            // 
            this.btnContinue.Location = new System.Drawing.Point(285, 185);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(75, 23);
            this.btnContinue.TabIndex = 2;
            this.btnContinue.Text = "DTM_CAL_1_PT_MAN_CAL_CONT_BUTT";
            this.btnContinue.UseVisualStyleBackColor = true;
            this.btnContinue.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // lblProgressMsg
            // 
            this.lblProgressMsg.Location = new System.Drawing.Point(52, 114);
            this.lblProgressMsg.Name = "lblProgressMsg";
            this.lblProgressMsg.Size = new System.Drawing.Size(305, 23);
            this.lblProgressMsg.TabIndex = 45;
            this.lblProgressMsg.Text = "DTM_CAL_AUTO_BUFF_CAL_PROGRESS_MSG";
            // 
            // btnAbort
            // 
            this.btnAbort.Location = new System.Drawing.Point(8, 185);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new System.Drawing.Size(75, 23);
            this.btnAbort.TabIndex = 3;
            this.btnAbort.Text = "DTM_CAL_1_PT_MAN_CAL_ABORT_BUTT";
            this.btnAbort.UseVisualStyleBackColor = true;
            this.btnAbort.Click += new System.EventHandler(this.button2_Click);
            // 
            // dtgLblBuffTemp
            // 
            this.dtgLblBuffTemp.AcceptsReturn = false;
            this.dtgLblBuffTemp.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgLblBuffTemp.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblBuffTemp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLblBuffTemp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLblBuffTemp.AutoSize = true;
            this.dtgLblBuffTemp.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLblBuffTemp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLblBuffTemp.CaptionLabel = "DTM_CAL_BUFF_TEMP";
            this.dtgLblBuffTemp.CaptionUnit = "";
            this.dtgLblBuffTemp.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLblBuffTemp.CycleTimeText = ((short)(-1));
            this.dtgLblBuffTemp.CycleTimeUnit = ((short)(0));
            this.dtgLblBuffTemp.HideSelection = true;
            this.dtgLblBuffTemp.LabelTextId = "DTM_CAL_BUFF_TEMP";
            this.dtgLblBuffTemp.LeftLabel = 0;
            this.dtgLblBuffTemp.LeftText = 230;
            this.dtgLblBuffTemp.LeftUnit = 311;
            this.dtgLblBuffTemp.Lines = new string[0];
            this.dtgLblBuffTemp.Location = new System.Drawing.Point(8, 73);
            this.dtgLblBuffTemp.MaxLength = 32767;
            this.dtgLblBuffTemp.MaxLimt = "";
            this.dtgLblBuffTemp.MinLimt = "";
            this.dtgLblBuffTemp.Multiline = false;
            this.dtgLblBuffTemp.Name = "dtgLblBuffTemp";
            this.dtgLblBuffTemp.ObjectNameDispVal = "";
            this.dtgLblBuffTemp.ObjectNameText = "Mapper_SV";
            this.dtgLblBuffTemp.ObjectNameUnit = "Mapper_SV_Unit_0";
            this.dtgLblBuffTemp.PasswordChar = '\0';
            this.dtgLblBuffTemp.ReadOnly = false;
            this.dtgLblBuffTemp.RegisterStatusText = false;
            this.dtgLblBuffTemp.RegisterStatusUnit = false;
            this.dtgLblBuffTemp.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLblBuffTemp.SetIcon = ParameterIcon.None;
            this.dtgLblBuffTemp.SetPrecision = 1;
            this.dtgLblBuffTemp.ShowIcon = true;
            this.dtgLblBuffTemp.Size = new System.Drawing.Size(342, 20);
            this.dtgLblBuffTemp.SuppressResize = true;
            this.dtgLblBuffTemp.TabIndex = 1;
            this.dtgLblBuffTemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLblBuffTemp.TextWidth = 75;
            this.dtgLblBuffTemp.ToolTipIcon = null;
            this.dtgLblBuffTemp.ToolTipText = "";
            this.dtgLblBuffTemp.UnitTextId = "";
            this.dtgLblBuffTemp.UseSystemPasswordChar = false;
            this.dtgLblBuffTemp.VisibleLabel = true;
            this.dtgLblBuffTemp.VisibleUnit = true;
            this.dtgLblBuffTemp.WidthLabel = 200;
            this.dtgLblBuffTemp.WidthUnit = 30;
            this.dtgLblBuffTemp.WordWrap = true;
            // 
            // dtgLblPrimaryVal
            // 
            this.dtgLblPrimaryVal.AcceptsReturn = false;
            this.dtgLblPrimaryVal.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgLblPrimaryVal.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblPrimaryVal.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLblPrimaryVal.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLblPrimaryVal.AutoSize = true;
            this.dtgLblPrimaryVal.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLblPrimaryVal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLblPrimaryVal.CaptionLabel = "DTM_CAL_1_PT_MAN_CAL_PV_VAL1";
            this.dtgLblPrimaryVal.CaptionUnit = "";
            this.dtgLblPrimaryVal.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLblPrimaryVal.CycleTimeText = ((short)(0));
            this.dtgLblPrimaryVal.CycleTimeUnit = ((short)(0));
            this.dtgLblPrimaryVal.HideSelection = true;
            this.dtgLblPrimaryVal.LabelTextId = "DTM_CAL_1_PT_MAN_CAL_PV_VAL1";
            this.dtgLblPrimaryVal.LeftLabel = 0;
            this.dtgLblPrimaryVal.LeftText = 230;
            this.dtgLblPrimaryVal.LeftUnit = 311;
            this.dtgLblPrimaryVal.Lines = new string[0];
            this.dtgLblPrimaryVal.Location = new System.Drawing.Point(8, 45);
            this.dtgLblPrimaryVal.MaxLength = 32767;
            this.dtgLblPrimaryVal.MaxLimt = "";
            this.dtgLblPrimaryVal.MinLimt = "";
            this.dtgLblPrimaryVal.Multiline = false;
            this.dtgLblPrimaryVal.Name = "dtgLblPrimaryVal";
            this.dtgLblPrimaryVal.ObjectNameDispVal = "";
            this.dtgLblPrimaryVal.ObjectNameText = "Mapper_PV";
            this.dtgLblPrimaryVal.ObjectNameUnit = "Mapper_PV_Unit_0";
            this.dtgLblPrimaryVal.PasswordChar = '\0';
            this.dtgLblPrimaryVal.ReadOnly = false;
            this.dtgLblPrimaryVal.RegisterStatusText = false;
            this.dtgLblPrimaryVal.RegisterStatusUnit = false;
            this.dtgLblPrimaryVal.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLblPrimaryVal.SetIcon = ParameterIcon.None;
            this.dtgLblPrimaryVal.SetPrecision = 2;
            this.dtgLblPrimaryVal.ShowIcon = true;
            this.dtgLblPrimaryVal.Size = new System.Drawing.Size(342, 20);
            this.dtgLblPrimaryVal.SuppressResize = true;
            this.dtgLblPrimaryVal.TabIndex = 0;
            this.dtgLblPrimaryVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLblPrimaryVal.TextWidth = 75;
            this.dtgLblPrimaryVal.ToolTipIcon = null;
            this.dtgLblPrimaryVal.ToolTipText = "";
            this.dtgLblPrimaryVal.UnitTextId = "";
            this.dtgLblPrimaryVal.UseSystemPasswordChar = false;
            this.dtgLblPrimaryVal.VisibleLabel = true;
            this.dtgLblPrimaryVal.VisibleUnit = true;
            this.dtgLblPrimaryVal.WidthLabel = 200;
            this.dtgLblPrimaryVal.WidthUnit = 30;
            this.dtgLblPrimaryVal.WordWrap = true;
            // 
            // AutoBuffCalSeq5
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpAutoBuffCal);
            this.Name = "AutoBuffCalSeq5";
            this.Size = new System.Drawing.Size(418, 264);
            this.grpAutoBuffCal.ResumeLayout(false);
            this.grpAutoBuffCal.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion Component Designer generated code
    }
}
