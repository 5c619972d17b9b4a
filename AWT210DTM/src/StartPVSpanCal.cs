/*
 * A Windows Forms control that starts a PV span calibration on a device by chaining two device
 * sequences. The start button, for any user who is not read-only, sets a calibration-in-progress
 * item and forces a read sequence. When that read sequence returns to Idle after a read phase, the
 * control checks the write-protection items and the current calibration status. It then shows a
 * lock message, raises OnShowGUI for another screen, or writes a new status and mode and forces a
 * write sequence, whose own return to Idle after a write phase raises OnShowGUI with the next
 * screen name. SetAlwaysView and then IView.SetAppletItemManagRef must run before the button is
 * used, because they create the items, the sequence manager, the dialog helper and the culture
 * that every later step relies on.
 */
using DRAVEVIO.DTM500.Library;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace AWT210DTM
{
    public sealed class StartPVSpanCal : UserControl, IView
    {
        /// <summary>
        /// Set when the read-side sequence reports WriteActive or ReadActive and cleared on the
        /// first Idle after that, so Idle notifications that arrive before any active phase are
        /// ignored.
        /// </summary>
        bool bCurrStateActive = false;
        /// <summary>
        /// Set on ReadActive of the read-side sequence and cleared when its Idle completion
        /// launches the calibration check, so each read phase leads to PerformPVSpanCalOperation
        /// once.
        /// </summary>
        bool bReadSequence = false;
        /// <summary>
        /// Counterpart of bReadSequence for the write-side sequence; set on ReadActive and cleared
        /// when its Idle is handled.
        /// </summary>
        bool bWReadSequence = false;
        /// <summary>
        /// Set on WriteActive of the read-side sequence and not cleared anywhere in this class;
        /// while true, an Idle state only unregisters the sequence and the read branch is not
        /// reached.
        /// </summary>
        bool bWriteSequence = false;
        /// <summary>
        /// Counterpart of bCurrStateActive for the write-side sequence, so only an Idle that
        /// follows an active phase is acted upon.
        /// </summary>
        bool bWriteStateActive = false;
        /// <summary>
        /// Set on WriteActive of the write-side sequence; it selects the Idle branch that
        /// unregisters the sequence and raises OnShowGUI with "AutoBuffCal_RAC".
        /// </summary>
        bool bWWriteSequence = false;
        /// <summary>
        /// Supplied through SetAlwaysView and used for resource strings, access level, number
        /// format culture and culture change notifications; SetAppletItemManagRef reads its country
        /// code, so it must be set first.
        /// </summary>
        AWT210SAV.IAlwaysView objAlwaysView;
        private System.Globalization.CultureInfo objCurrentCulture;
        /// <summary>
        /// Number format used to convert item values to integers; first created in
        /// SetAppletItemManagRef and replaced whenever the always-view reports a culture change.
        /// </summary>
        private System.Globalization.CultureInfo objCurrentCultureInfo;
        /// <summary>
        /// Dialog helper assigned in SetAppletItemManagRef; both Execute methods use it to report
        /// start failures.
        /// </summary>
        IDlg objDlg;
        /// <summary>
        /// The sequence most recently registered by ExecuteSequence; its state handler acts on this
        /// field rather than on the event sender.
        /// </summary>
        DTGSequence seqCurrSequence;
        /// <summary>
        /// Built over DTGItems in SetAppletItemManagRef and shared by both sequence chains and by
        /// NotifyChanged.
        /// </summary>
        DTGSequenceManager sequenceManager;
        /// <summary>
        /// The sequence most recently registered by ExecuteWriteSequence, kept apart from
        /// seqCurrSequence so the two handlers adjust and unregister only their own sequence.
        /// </summary>
        DTGSequence seqWriteSequence;
        /// <summary>
        /// Asks the host to show a further calibration step named in CalEventArgs; every raise here
        /// is null-checked and marshalled to the UI thread when needed.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;
        private System.Windows.Forms.GroupBox grpAutoBuffCal;
        private System.Windows.Forms.Button btnStartCal;
        private DRAVEVIO.DTM500.Library.DTGLabel dtgLblStartCal;
        /// <summary>
        /// Source name attached to every logged error and error dialog from this control.
        /// </summary>
        private readonly string strComponentName = "Calibration - Start Zero PV Cal";
        /// <summary>
        /// Owned by this control and disposed in Dispose, since it is not added to the components
        /// container.
        /// </summary>
        private readonly ToolTip _hoverToolTip = new ToolTip();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the child controls; no items, sequences or cultures exist until
        /// SetAppletItemManagRef runs.
        /// </summary>
        public StartPVSpanCal()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Called once from SetAppletItemManagRef on the UI thread, after objAlwaysView has been
        /// set.
        /// </summary>
        private void RegisterEvent()
        {
            objAlwaysView.OnCultureChanged += new EventHandler<AWT210SAV.CultureArgsEventArgs>(objAlwaysView_OnCultureChanged);
        }

        /// <summary>
        /// Only objCurrentCultureInfo is rebuilt from the new country code, so the next item
        /// conversion uses the new number format.
        /// </summary>
        private void objAlwaysView_OnCultureChanged(object sender, AWT210SAV.CultureArgsEventArgs ca)
        {
            objCurrentCultureInfo = new System.Globalization.CultureInfo(ca.CountryCode());
        }

        #region [Resource handling]
        /// <summary>
        /// The control texts hold resource keys set in InitializeComponent, such as "DTM_START",
        /// and each is replaced by its looked-up string; a null always-view leaves all texts
        /// unchanged. The parameter hides the field of the same name.
        /// </summary>
        public void ApplyResources(AWT210SAV.IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                grpAutoBuffCal.Text = objAlwaysView.LoadResString(grpAutoBuffCal.Text);
                btnStartCal.Text = objAlwaysView.LoadResString(btnStartCal.Text);
                this.dtgLblStartCal.Text = objAlwaysView.LoadResString(this.dtgLblStartCal.Text);

            }
        }
        #endregion [End of Resource Handling]

        /// <summary>
        /// Enables or disables the start button and its label together, so the label never shows a
        /// different state from the button.
        /// </summary>
        public void ApplyUserAccess(bool bVal)
        {
            btnStartCal.Enabled = bVal;
            this.dtgLblStartCal.Enabled = bVal;
        }

        /// <summary>
        /// Read-only users get a warning box and no sequence is started. Any other access level
        /// sets dummy_CalInProgress and then starts the read-side sequence on the UI thread. The
        /// return code of ExecuteSequence is discarded, because that method already shows its own
        /// dialogs.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            //STARTED PV SPAN CALIBRATION

            if (objAlwaysView.AccessLevel == AWT210SAV.AccessLevels.Read_only)
            {
                string message = "Please login as Calibrate or Advanced to perform Calibration";
                DRAVEVIO.DTM500.Library.Dlg.GetInstance.DTGMessageBox(message,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1, 0,
                    "Access Denied", "", 0);
            }
            else
            {
                // The in-progress item is set before the sequence starts, so it is already true
                // while the read runs.
                DTGItems.PutItemValue("dummy_CalInProgress", true);
                if (this.InvokeRequired)
                {
                    MethodInvoker methodInvoker = new MethodInvoker(() =>
                    {
                        ExecuteSequence("ReadCalModeStatus_Tc");
                    });
                    this.BeginInvoke(methodInvoker);
                }
                else
                {
                    ExecuteSequence("ReadCalModeStatus_Tc");
                }
            }
        }

        #region All-Sequence-Execution
        /// <summary>
        /// Registers the named sequence, hooks the read-side state handler and forces it to run.
        /// Returns Failed without any message for a null or empty name or a failed registration.
        /// Returns OK on a clean start. Any other code shows a dialog: NoValueChanged and
        /// SequenceRunning as information, everything else as an error. Every call registers a new
        /// sequence object and subscribes the handler to that object.
        /// </summary>
        private DRAVEVIO.DTM500.Library.GeneralCodes ExecuteSequence(string strSequenceName)
        {
            DRAVEVIO.DTM500.Library.GeneralCodes rc = DRAVEVIO.DTM500.Library.GeneralCodes.Failed;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                seqCurrSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqCurrSequence == null)
                    return rc;

                // The handler is attached before Force, so state changes raised during the forced
                // run already reach it.
                seqCurrSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrSequence_SequenceStateChanged);
                rc = seqCurrSequence.Force();
                if (rc != DRAVEVIO.DTM500.Library.GeneralCodes.OK)
                {
                    if ((int)DRAVEVIO.DTM500.Library.GeneralCodes.NoValueChanged == (int)rc)
                        objDlg.DTGErrorMsg(strComponentName, DRAVEVIO.DTM500.Library.SeverityLevel.Information, "There is no change in the values, Sequence is no needed!");
                    else if ((int)DRAVEVIO.DTM500.Library.GeneralCodes.SequenceRunning == (int)rc)
                        objDlg.DTGErrorMsg(strComponentName, DRAVEVIO.DTM500.Library.SeverityLevel.Information, "Sequence is running in background, Please Wait!");
                    else
                        objDlg.DTGErrorMsg(strComponentName, DRAVEVIO.DTM500.Library.SeverityLevel.Error, "Error in Starting Sequence");
                }
            }
            return rc;
        }

        /// <summary>
        /// Drives the read-side sequence. ReadActive marks a read phase. The later Idle adjusts and
        /// unregisters the sequence, then runs PerformPVSpanCalOperation. WriteActive marks a write
        /// phase whose Idle only unregisters the sequence. For example, ReadActive, then Idle,
        /// gives one calibration check and then no further read-side activity.
        /// </summary>
        private void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case DRAVEVIO.DTM500.Library.Sequence.WriteActive:
                        bCurrStateActive = true;
                        bWriteSequence = true;
                        break;
                    case DRAVEVIO.DTM500.Library.Sequence.ReadActive:
                        bCurrStateActive = true;
                        bReadSequence = true;
                        break;
                    case DRAVEVIO.DTM500.Library.Sequence.Idle:
                        if (bCurrStateActive)
                        {
                            bCurrStateActive = false;
                            if (bWriteSequence)
                            {
                                // After a write phase the sequence is only unregistered and no
                                // calibration step follows.
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                            }
                            else if (bReadSequence)
                            {
                                bReadSequence = false;
                                // Adjust is called while the sequence is still registered, and the
                                // calibration check starts only after the sequence has been
                                // unregistered.
                                seqCurrSequence.Adjust();
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                                // The calibration step touches controls and may raise OnShowGUI,
                                // so it is posted to the UI thread when the notification arrives
                                // on another thread.
                                if (this.InvokeRequired)
                                {
                                    MethodInvoker methodInvoker = new MethodInvoker(() =>
                                    {
                                       PerformPVSpanCalOperation() ;
                                    });
                                    this.BeginInvoke(methodInvoker);
                                }
                                else
                                {
                                   PerformPVSpanCalOperation();
                                }
                            }
                        }
                        break;
                    default:
                        break;
                }

                // Every non-Idle state, not only the two handled above, sends an Adjust action to
                // the current sequence; Idle never does.
                if ((e.SeqState != DRAVEVIO.DTM500.Library.Sequence.Idle) && (seqCurrSequence != null))
                {
                    seqCurrSequence.DOAction(DRAVEVIO.DTM500.Library.Sequence.Adjust);
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the switch are logged and not rethrown, so a failing step does
                // not stop later state notifications.
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName, "Exception Raised from StartPVSpanCal " + ex.Message);
                DRAVEVIO.DTM500.Library.DTGDebuggerHelper.GetInstance.DTGDebugMessage("SequenceManager:OnReadSequenceStateChanged:",
                    DRAVEVIO.DTM500.Library.Severity.Debug,
                    ex.Message);
                // The Adjust action is repeated here, so an exception thrown inside the switch
                // does not skip it for a non-Idle state.
                if ((e.SeqState != DRAVEVIO.DTM500.Library.Sequence.Idle) && (seqCurrSequence != null))
                    seqCurrSequence.DOAction(DRAVEVIO.DTM500.Library.Sequence.Adjust);
            }
        }

        /// <summary>
        /// Reads the hardware and software write-protection items and reports locked when either
        /// equals 1. For example, hardware 0 and software 1 give true, while 0 and 0 give false.
        /// Any value other than 1 counts as unlocked.
        /// </summary>
        internal bool GetLockState()
        {
            bool bState = false;

            // Both reads ask GetObjectValue for the shadow value and convert it with the
            // always-view frame culture.
            double hwWriteProt = Convert.ToInt32(GetObjectValue("ElettronicServices_hwWriteProtection", DRAVEVIO.DTM500.Library.DataTypeId.Integer, true), objAlwaysView.CurrentFrameCulture.NumberFormat);
            double swWriteProt = Convert.ToInt32(GetObjectValue("ElettronicServices_swWriteProtection", DRAVEVIO.DTM500.Library.DataTypeId.Integer, true), objAlwaysView.CurrentFrameCulture.NumberFormat);

            if (1 == swWriteProt || 1 == hwWriteProt)
                bState = true;

            return bState;
        }

        /// <summary>
        /// Reads one item's current value, registering the item first if it is not already known,
        /// and unregisters it by name afterwards. Returns a fresh plain object when the name is
        /// null or empty or DTGItems is null. A NullReferenceException is logged and swallowed;
        /// other exceptions reach the caller.
        /// </summary>
        object GetObjectValue(string objectName, DRAVEVIO.DTM500.Library.DataTypeId dataType, bool blnShadow)
        {
            object objectValue = new object();
            try
            {
                if (!string.IsNullOrEmpty(objectName) && (DTGItems != null))
                {
                    if (DTGItems.GetItemByName(objectName) == null)
                    {
                        DTGItems.Register(dataType, objectName, blnShadow, DRAVEVIO.DTM500.Library.DTGSVItemType.Parameter);
                    }
                    objectValue = DTGItems.GetItemCurrentValue(objectName);
                    DTGItems.UnRegister(DTGItems.GetItemByName(objectName));
                }
            }
            catch (NullReferenceException ex)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError("Parameterize - General", ex.Message);
            }
            return objectValue;
        }

        /// <summary>
        /// Shows the write-protection message from the resources; the calibration is not started
        /// because PerformPVSpanCalOperation stops on this branch.
        /// </summary>
        private void DisplayMessagenAbort()
        {
            string lockmessage = objAlwaysView.LoadResString("DTM_CAL_WRITEPROT_MSG");

            System.Windows.Forms.DialogResult ret = objDlg.DTGMessageBox(lockmessage,
                MessageBoxButtons.OK, MessageBoxIcon.Information,
                MessageBoxDefaultButton.Button1, 0,
                "DRAVEVIO DTM AWT210 HART", "", 0);
        }

        /// <summary>
        /// Runs after the read sequence completes. A locked device gets the message and nothing
        /// more. Otherwise the calibration status is checked: 0, 7, 8 and 11 lead to
        /// StartPVSpanCalibration, and any other value raises OnShowGUI with
        /// "AutoBuffCal_NoSecSeq_SC". For example, a status of 3 raises the event, while 7 starts
        /// the calibration. With no subscriber to OnShowGUI, a status outside those four values
        /// does nothing.
        /// </summary>
        private void PerformPVSpanCalOperation()
        {
            bool devWriteLockState = false;
            devWriteLockState = GetLockState();

            if (devWriteLockState == true)
            {
                DisplayMessagenAbort();
            }
            else
            {
                // Convert.ToUInt16 throws for negative values or values above 65535. When this
                // method is called directly from the read handler, that exception is caught and
                // logged there.
                uint calmode = Convert.ToUInt16(DTGItems.GetItemCurrentValue("MEASUREMENTTC_calibrationStatus", true), objCurrentCultureInfo.NumberFormat);
                if (calmode != 0 && calmode != 7 && calmode != 8 && calmode != 11)
                {
                    if (OnShowGUI != null)
                    {
                        if (this.InvokeRequired)
                        {
                            MethodInvoker methodInvoker = new MethodInvoker(() =>
                            {
                                OnShowGUI(this, new CalEventArgs("AutoBuffCal_NoSecSeq_SC", false));
                            });
                            this.BeginInvoke(methodInvoker);
                        }
                        else
                        {
                            OnShowGUI(this, new CalEventArgs("AutoBuffCal_NoSecSeq_SC", false));
                        }
                    }
                }
                else
                {
                    StartPVSpanCalibration();
                }
            }
        }

        /// <summary>
        /// This method writes the new calibration status and mode
        /// and starts the write sequence
        /// </summary>
        private void StartPVSpanCalibration()
        {

            uint status = Convert.ToUInt16(DTGItems.GetItemCurrentValue("MEASUREMENTTC_calibrationStatus", true), objCurrentCultureInfo.NumberFormat);
            uint mode = Convert.ToUInt16(DTGItems.GetItemCurrentValue("MEASUREMENTTC_calibrationMode", true), objCurrentCultureInfo.NumberFormat);

            // Status 1 and mode 7 are put into the items before the write sequence is started, so
            // they are already in place when it runs.
            DTGItems.PutItemValue("MEASUREMENTTC_calibrationStatus", 1);
            DTGItems.PutItemValue("MEASUREMENTTC_calibrationMode", 7);

            status = Convert.ToUInt16(DTGItems.GetItemCurrentValue("MEASUREMENTTC_calibrationStatus", true), objCurrentCultureInfo.NumberFormat);
            mode = Convert.ToUInt16(DTGItems.GetItemCurrentValue("MEASUREMENTTC_calibrationMode", true), objCurrentCultureInfo.NumberFormat);

            // The write sequence is started on the UI thread, like the read sequence.
            if (this.InvokeRequired)
            {
                MethodInvoker methodInvoker = new MethodInvoker(() =>
                {
                    ExecuteWriteSequence("WriteCalModeStatus_Tc");
                });
                this.BeginInvoke(methodInvoker);
            }
            else
            {
                ExecuteWriteSequence("WriteCalModeStatus_Tc");
            }
        }

        #region execute-the-write-sequence

        /// <summary>
        /// Mirrors ExecuteSequence, with the same return codes and dialogs, but stores the sequence
        /// in seqWriteSequence and hooks the write-side handler. This keeps the flags and the
        /// unregister call of each chain separate.
        /// </summary>
        private DRAVEVIO.DTM500.Library.GeneralCodes ExecuteWriteSequence(string strSequenceName)
        {
            DRAVEVIO.DTM500.Library.GeneralCodes rc = DRAVEVIO.DTM500.Library.GeneralCodes.Failed;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                seqWriteSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqWriteSequence == null)
                    return rc;

                seqWriteSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqWriteSequence_SequenceStateChanged);
                rc = seqWriteSequence.Force();
                if (rc != DRAVEVIO.DTM500.Library.GeneralCodes.OK)
                {
                    if ((int)DRAVEVIO.DTM500.Library.GeneralCodes.NoValueChanged == (int)rc)
                        objDlg.DTGErrorMsg(strComponentName, DRAVEVIO.DTM500.Library.SeverityLevel.Information, "There is no change in the values, Sequence is no needed!");
                    else if ((int)DRAVEVIO.DTM500.Library.GeneralCodes.SequenceRunning == (int)rc)
                        objDlg.DTGErrorMsg(strComponentName, DRAVEVIO.DTM500.Library.SeverityLevel.Information, "Sequence is running in background, Please Wait!");
                    else
                        objDlg.DTGErrorMsg(strComponentName, DRAVEVIO.DTM500.Library.SeverityLevel.Error, "Error in Starting Sequence");
                }
            }
            return rc;
        }

        /// <summary>
        /// Drives the write-side sequence. An Idle after a write phase unregisters the sequence and
        /// raises OnShowGUI with "AutoBuffCal_RAC". An Idle after a read-only phase adjusts and
        /// unregisters the sequence without raising anything.
        /// </summary>
        private void seqWriteSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case DRAVEVIO.DTM500.Library.Sequence.WriteActive:
                        bWriteStateActive = true;
                        bWWriteSequence = true;
                        break;
                    case DRAVEVIO.DTM500.Library.Sequence.ReadActive:
                        bWriteStateActive = true;
                        bWReadSequence = true;
                        break;
                    case DRAVEVIO.DTM500.Library.Sequence.Idle:
                        if (bWriteStateActive)
                        {
                            bWriteStateActive = false;
                            // The write branch is tested first, so a run that reported both a
                            // write and a read phase ends by raising OnShowGUI.
                            if (bWWriteSequence)
                            {
                                sequenceManager.UnRegisterSequence(seqWriteSequence.Identifier);
                                if (OnShowGUI != null)
                                {
                                    if (this.InvokeRequired)
                                    {
                                        MethodInvoker methodInvoker = new MethodInvoker(() =>
                                        {
                                            OnShowGUI(this, new CalEventArgs("AutoBuffCal_RAC", false));
                                        });
                                        this.BeginInvoke(methodInvoker);
                                    }
                                    else
                                    {
                                        OnShowGUI(this, new CalEventArgs("AutoBuffCal_RAC", false));
                                    }
                                }
                            }
                            else if (bWReadSequence)
                            {
                                bWReadSequence = false;
                                seqWriteSequence.Adjust();
                                sequenceManager.UnRegisterSequence(seqWriteSequence.Identifier);
                            }
                        }
                        break;
                    default:
                        break;
                }

                // As in the read-side handler, every non-Idle state sends an Adjust action to the
                // write sequence, and the catch block repeats it.
                if ((e.SeqState != DRAVEVIO.DTM500.Library.Sequence.Idle) && (seqWriteSequence != null))
                {
                    seqWriteSequence.DOAction(DRAVEVIO.DTM500.Library.Sequence.Adjust);
                }
            }
            catch (Exception ex)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName, "Exception Raised from Unstableinput " + ex.Message);
                DRAVEVIO.DTM500.Library.DTGDebuggerHelper.GetInstance.DTGDebugMessage("SequenceManager:OnReadSequenceStateChanged:",
                    DRAVEVIO.DTM500.Library.Severity.Debug,
                    ex.Message);
                if ((e.SeqState != DRAVEVIO.DTM500.Library.Sequence.Idle) && (seqWriteSequence != null))
                    seqWriteSequence.DOAction(DRAVEVIO.DTM500.Library.Sequence.Adjust);
            }
        }
        #endregion execute-the-write-sequence
        #endregion All-Sequence-Execution
        #region IView Members
        /// <summary>
        /// Disposes the item collection if SetAppletItemManagRef created it, and returns OK in
        /// every case.
        /// </summary>
        public DRAVEVIO.DTM500.Library.ViewResult Destroy()
        {
            if (DTGItems != null)
                DTGItems.Dispose();
            return DRAVEVIO.DTM500.Library.ViewResult.OK;
        }

        /// <summary>
        /// Hide has no work to do and reports OK.
        /// </summary>
        public DRAVEVIO.DTM500.Library.ViewResult Hide()
        {
            return DRAVEVIO.DTM500.Library.ViewResult.OK;
        }

        //Parameter View Implementation
        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Handles item change notifications from the host. Ignored notifications and unknown
            // handles return OK, while a missing item collection is logged and returns Error.
            // Items of sequence type are passed to the sequence with the same identifier, and any
            // exception is logged and still answered with OK.
            try
            {
                // Exit when the value changed flag is set
                if ((lStateInfo & (int)DRAVEVIO.DTM500.Library.StateInfo.Ignore) != 0)
                    return DRAVEVIO.DTM500.Library.ViewResult.OK;

                // DTGItems is null until SetAppletItemManagRef has succeeded, so notifications
                // that arrive earlier end here.
                if (DTGItems == null)
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return DRAVEVIO.DTM500.Library.ViewResult.Error;
                }

                DRAVEVIO.DTM500.Library.DTGSVItem dtgSVItem = DTGItems.GetItemByHandle(lAppletItemHandle);
                if (dtgSVItem == null)
                    return DRAVEVIO.DTM500.Library.ViewResult.OK;

                // The value is read once here and passed on to the sequence below.
                object objValue = DTGItems.GetItemCurrentValue(dtgSVItem);
                switch (dtgSVItem.ItemName)
                {
                    case "&&private&&Connect":
                        DRAVEVIO.DTM500.Library.ConnectState lConnect = DRAVEVIO.DTM500.Library.ConnectState.Disconnected;
                        lConnect = (ConnectState)Convert.ToInt16(DTGItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCultureInfo.NumberFormat);
                        break;
                    default:
                        DRAVEVIO.DTM500.Library.DTGSVItemType type = dtgSVItem.ItemType;
                        switch (type)
                        {
                            // Forwarding sequence items lets the registered read and write
                            // sequences receive the device values they wait for.
                            case DTGSVItemType.Sequence:
                                {
                                    DTGSequence seq = sequenceManager.GetSequenceByIdentifier(dtgSVItem.ItemName);
                                    if (seq != null)
                                    {
                                        // The shared abort helper and the method helper are
                                        // pointed at this view's manager and the sequence's
                                        // identifier before the event is raised.
                                        AWT210SAV.HandleAbortSequence.Instance.SequenceManager = sequenceManager;
                                        AWT210SAV.MethodHelper.CurrentSequenceName = seq.Identifier;
                                        seq.RaiseEvent(dtgSVItem.ItemName, objValue, lStateInfo, bShadowValue);
                                    }
                                    break;
                                }
                            default:
                                break;
                        }
                        break;
                }
                return DRAVEVIO.DTM500.Library.ViewResult.OK;
            }
            catch (Exception ex)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName, "Exception Raised from StartPVZeroCal - Notifychanged " + ex.Message);
                DRAVEVIO.DTM500.Library.DTGDebuggerHelper.GetInstance.DTGDebugMessage("NotifyChanged:",
                    DRAVEVIO.DTM500.Library.Severity.Debug,
                    ex.Message);
                return DRAVEVIO.DTM500.Library.ViewResult.OK;
            }
        }

        /// <summary>
        /// Sets up the control for a view handle: cultures from the always-view, the item
        /// collection, the sequence manager, the dialog helper and the item registrations. Only
        /// failures to register Connect or CommunicationActive make the result Error; other
        /// registration failures are only logged. A NullReferenceException, for example from an
        /// always-view that was never set, shows a fatal error and returns Error.
        /// </summary>
        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.SetAppletItemManagRef(int lViewHandle, DRAVEVIO.DTM500.Library.IAppletItemManager clsAppletItemManager)
        {
            bool bValid;
            DRAVEVIO.DTM500.Library.ViewResult rc;
            try
            {
                // Reads objAlwaysView, so SetAlwaysView must already have been called.
                objCurrentCultureInfo = new System.Globalization.CultureInfo(objAlwaysView.GetCountryCode);
                objCurrentCulture = new System.Globalization.CultureInfo(objAlwaysView.GetCountryCode);
                // Create the DTGSVItems
                DTGItems = new DRAVEVIO.DTM500.Library.DTGSVItems(clsAppletItemManager, lViewHandle);
                // The sequence manager is built on the new item collection, so it must come after
                // DTGItems.
                sequenceManager = new DRAVEVIO.DTM500.Library.DTGSequenceManager(DTGItems);
                bValid = true;
                objDlg = Dlg.GetInstance;
                if (null == DTGItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Integer, "&&private&&Connect", false, DRAVEVIO.DTM500.Library.DTGSVItemType.Parameter))
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&Connect");
                    bValid = false;
                }
                if (null == DTGItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Boolean, "&&private&&CommunicationActive", false, DRAVEVIO.DTM500.Library.DTGSVItemType.Parameter))
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&CommunicationActive");
                    bValid = false;
                }
                if (null == DTGItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Integer, "&&private&&UserLevel", false, DRAVEVIO.DTM500.Library.DTGSVItemType.Parameter))
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item User Level");
                if (null == DTGItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Boolean, "&&private_Fdt&&Locked", false, DRAVEVIO.DTM500.Library.DTGSVItemType.Parameter))
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                // The calibration items are registered here, so PerformPVSpanCalOperation and
                // StartPVSpanCalibration can read and write them by name.
                if (null == DTGItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Integer, "MEASUREMENTTC_calibrationStatus", false, DRAVEVIO.DTM500.Library.DTGSVItemType.Parameter))
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName, "Failed to register the calibration status object");

                // Registering the in-progress item here lets the button click put a value into it.
                if (null == DTGItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Boolean, "dummy_CalInProgress", false, DRAVEVIO.DTM500.Library.DTGSVItemType.Parameter))
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName, "Failed to register SVD_CAL_IN_PROGRESS");

                if (null == DTGItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Integer, "MEASUREMENTTC_calibrationStatus", false, DRAVEVIO.DTM500.Library.DTGSVItemType.Parameter))
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");

                if (null == DTGItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Integer, "MEASUREMENTTC_calibrationMode", false, DRAVEVIO.DTM500.Library.DTGSVItemType.Parameter))
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");

                //register CultureInfo event handler 
                if (this.InvokeRequired)
                {
                    MethodInvoker methodInvoker = new MethodInvoker(() =>
                    {
                        RegisterEvent();
                    });
                    this.BeginInvoke(methodInvoker);
                }
                else
                {
                    RegisterEvent();
                }

                // Only the two required registrations decide the result; the culture handler is
                // hooked in both cases.
                if (bValid == true)
                {
                    rc = DRAVEVIO.DTM500.Library.ViewResult.OK;
                }
                else
                {
                    rc = DRAVEVIO.DTM500.Library.ViewResult.Error;
                }
                return rc;
            }
            catch (NullReferenceException ex)
            {
                // objDlg may still be null if the exception came before it was assigned.
                if (objDlg == null)
                    objDlg = Dlg.GetInstance;
                objDlg.DTGErrorMsg(strComponentName, DRAVEVIO.DTM500.Library.SeverityLevel.FatalError, ex.Message + ex.StackTrace);
                return DRAVEVIO.DTM500.Library.ViewResult.Error;
            }
        }

        /// <summary>
        /// Show has no work to do and reports OK.
        /// </summary>
        public DRAVEVIO.DTM500.Library.ViewResult Show()
        {
            return DRAVEVIO.DTM500.Library.ViewResult.OK;
        }

        #endregion IView Members
        #region properties
        /// <summary>
        /// Null until SetAppletItemManagRef creates it, and disposed by Destroy.
        /// </summary>
        internal DRAVEVIO.DTM500.Library.DTGSVItems DTGItems { get; private set; }
        #region SetAlwaysView

        /// <summary>
        /// Write-only, and must be set before SetAppletItemManagRef, which reads the country code
        /// from it.
        /// </summary>
        internal AWT210SAV.IAlwaysView SetAlwaysView
        {
            set
            {
                objAlwaysView = value;
            }
        }
        #endregion SetAlwaysView
        #endregion properties
        /// <summary>
        /// The tooltip text is fixed in code and is not taken from the resources.
        /// </summary>
        private void grpAutoBuffCal_MouseHover(object sender, EventArgs e)
        {
            _hoverToolTip.SetToolTip(grpAutoBuffCal, "The process value's span calibration ");
        }

        /// <summary>
        /// The tooltip is disposed separately because it is not part of the components container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
        /// Lays out the group box, label and start button. Their texts are resource keys replaced
        /// later by ApplyResources, the button is wired to button1_Click, and the group hover to
        /// the tooltip.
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
            this.grpAutoBuffCal.Size = new System.Drawing.Size(533, 54);
            this.grpAutoBuffCal.TabIndex = 14;
            this.grpAutoBuffCal.TabStop = false;
            this.grpAutoBuffCal.Text = "DTM_PV_SPAN_CAL1";
            this.grpAutoBuffCal.MouseHover += new System.EventHandler(this.grpAutoBuffCal_MouseHover);
            // 
            // dtgLblStartCal
            // 
            this.dtgLblStartCal.AllowDrop = true;
            this.dtgLblStartCal.Caption = "DTM_PV_SPAN_CAL";
            this.dtgLblStartCal.LabelTextID = "";
            this.dtgLblStartCal.Location = new System.Drawing.Point(9, 20);
            this.dtgLblStartCal.Name = "dtgLblStartCal";
            this.dtgLblStartCal.ObjectNameLabel = "";
            this.dtgLblStartCal.SetPrecision = 2;
            this.dtgLblStartCal.Size = new System.Drawing.Size(139, 24);
            this.dtgLblStartCal.TabIndex = 55;
            this.dtgLblStartCal.Text = "DTM_PV_SPAN_CAL";
            this.dtgLblStartCal.ToolTipTextID = "";
            // 
            // btnStartCal
            // 
            this.btnStartCal.Location = new System.Drawing.Point(154, 17);
            this.btnStartCal.Name = "btnStartCal";
            this.btnStartCal.Size = new System.Drawing.Size(65, 27);
            this.btnStartCal.TabIndex = 48;
            this.btnStartCal.Text = "DTM_START";
            this.btnStartCal.UseVisualStyleBackColor = true;
            this.btnStartCal.Click += new System.EventHandler(this.button1_Click);
            // 
            // StartPVSpanCal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpAutoBuffCal);
            this.Name = "StartPVSpanCal";
            this.Size = new System.Drawing.Size(593, 79);
            this.grpAutoBuffCal.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
