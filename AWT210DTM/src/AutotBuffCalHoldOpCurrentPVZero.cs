/*
 * Drives one confirmation step of a calibration screen. When the operator confirms, the control
 * writes calibration status and mode items to the device through a sequence. When that sequence
 * goes idle, it raises OnShowGUI so the host can show the next page. SetAlwaysView must be set
 * first, and SetAppletItemManagRef must then build DTGItems and the sequence manager before
 * ApplyResources, the buttons or NotifyChanged are used. Device notifications enter through
 * IView.NotifyChanged, which passes them to the matching sequence; that sequence reports its
 * states back to one of the two state handlers here, and the boolean flags carry each run from its
 * active phase to its idle phase.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Windows.Forms;
using AWT210SAV;
using DRAVEVIO.DTM500.Library;

namespace AWT210DTM
{
    public sealed class AutotBuffCalHoldOpCurrentPVZero : UserControl, IView
    {
        /// <summary>
        /// Component name passed to every DebugTrace and error dialog call, so log lines from this
        /// control can be told apart.
        /// </summary>
        private const string strComponentName = "Calibration - StartPVCal";

        /// <summary>
        /// Host view set through SetAlwaysView. It is read for the country code in
        /// SetAppletItemManagRef, for AccessLevel in the Continue handler, and for its
        /// culture-change event.
        /// </summary>
        private IAlwaysView _objAlwaysView;
        /// <summary>
        /// Culture whose NumberFormat parses item values in every Convert call. It is set in
        /// SetAppletItemManagRef and replaced on each culture change, so any conversion made before
        /// SetAppletItemManagRef would throw on null.
        /// </summary>
        private CultureInfo _objCurrentCultureInfo;
        
        /// <summary>
        /// Dialog service fetched in SetAppletItemManagRef; ExecuteSequence relies on it to report
        /// a failed start.
        /// </summary>
        private IDlg _objDlg;

        /// <summary>
        /// _seqCurrSequence is the sequence started by ExecuteSequence (Continue path and
        /// fixed-output write), and _seqCurrWriteSequence is the one started by
        /// ExecuteWriteSequence (Abort path). Each start overwrites its field, so the idle handlers
        /// act on whichever sequence was started last.
        /// </summary>
        private DTGSequence _seqCurrSequence, _seqCurrWriteSequence;
        /// <summary>
        /// Built from DTGItems in SetAppletItemManagRef. It registers and unregisters sequences and
        /// finds them by identifier for NotifyChanged.
        /// </summary>
        private DTGSequenceManager _sequenceManager;

        /// <summary>
        /// Set when the Continue-path sequence reports a write or read phase. The Idle case acts
        /// only while this is true, so an Idle report with no earlier active phase does nothing.
        /// </summary>
        private bool bCurrStateActive = false;
        /// <summary>
        /// Same role for the Abort-path sequence: Idle unregisters it and raises PV_ZERO_CAL only
        /// after a WriteActive report.
        /// </summary>
        private bool bCurrWriteStateActive = false;

        /// <summary>
        /// Tells the Idle case which phase just ended. The write flag is tested first, so if both
        /// are set only the write branch runs and the read flag stays set.
        /// </summary>
        private bool bReadSequence = false;
        /// <summary>
        /// Set true by DisplayNextGUI before its status write, and cleared when the Continue-path
        /// write sequence goes idle.
        /// </summary>
        private bool bwriteCalStatus = false;
        private bool bWriteSequence = false;
        
        /// <summary>
        /// Applet item manager kept from SetAppletItemManagRef so ApplyResources can register the
        /// PV display against it.
        /// </summary>
        private IAppletItemManager objAppManager;
        /// <summary>
        /// Built from the same country code as _objCurrentCultureInfo, but the culture-change
        /// handler replaces only the other field.
        /// </summary>
        private CultureInfo objCurrentCulture;
        /// <summary>
        /// Parent resource passed with objAppManager when ApplyResources registers the PV display;
        /// set through SetParent.
        /// </summary>
        internal IResource objParentResource;

        /// <summary>
        /// Registration view of dtgLblTxtPrimVal. It starts the display's live updates in
        /// ApplyResources and stops them before Continue or Abort write calibration items.
        /// </summary>
        private IRegUnregister objRegUnReg;
        /// <summary>
        /// Backing delegate for OnShowGUI, changed only through the compare-exchange accessors
        /// below.
        /// </summary>
        private EventHandler<CalEventArgs> _onShowGUI;

        #region ddd

        private System.Windows.Forms.GroupBox grpAutoBuffCal;
        private System.Windows.Forms.Button btnContinue;
        private System.Windows.Forms.Label lblUserCommMsg1;
        private System.Windows.Forms.Label lblUserCommMsg;
        private System.Windows.Forms.Button button1;

        private System.Windows.Forms.GroupBox grpOnePtManualCal;
        private System.Windows.Forms.Button btnAbort;
        private DTGLabelTextUnit dtgLblTxtPrimVal;
        private System.ComponentModel.IContainer components = null;

        #endregion

        /// <summary>
        /// Builds the designer layout only; no items or sequences exist until the host calls
        /// SetAppletItemManagRef.
        /// </summary>
        public AutotBuffCalHoldOpCurrentPVZero()
        {
            InitializeComponent();
        }

        internal IResource SetParent
        {
            set { objParentResource = value; }
        }

        /// <summary>
        /// Custom accessors make subscribing and unsubscribing lock-free. Each reads the current
        /// delegate, builds a combined or reduced copy, and publishes it only if no other thread
        /// replaced the field in the meantime. This way concurrent subscriptions are not lost.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI
        {
            add
            {
                EventHandler<CalEventArgs> objEventHandler;
                EventHandler<CalEventArgs> vFResult = _onShowGUI;
                do
                {
                    objEventHandler = vFResult;
                    EventHandler<CalEventArgs> objCloneEventHandler =
                                                (EventHandler<CalEventArgs>)System.Delegate.Combine(objEventHandler, value);
                    // CompareExchange returns the value it found. If that differs from the
                    // snapshot, another thread changed the field, so the loop retries starting
                    // from that newer value.
                    vFResult = System.Threading.Interlocked.CompareExchange<EventHandler<CalEventArgs>>
                                                (ref _onShowGUI, objCloneEventHandler, objEventHandler);
                } while (vFResult != objEventHandler);
            }
            remove
            {
                EventHandler<CalEventArgs> objEventHandler;
                EventHandler<CalEventArgs> vFResult = _onShowGUI;
                do
                {
                    objEventHandler = vFResult;
                    // Removing a handler that is not in the list yields the same list, so the
                    // exchange succeeds and the loop ends after one pass.
                    EventHandler<CalEventArgs> objCloneEventHandler = (EventHandler<CalEventArgs>)System.Delegate.Remove(objEventHandler, value);
                    vFResult = System.Threading.Interlocked.CompareExchange<EventHandler<CalEventArgs>>(ref _onShowGUI, objCloneEventHandler, objEventHandler);
                } while (vFResult != objEventHandler);
            }
        }

        /// <summary>
        /// Swaps the resource keys the designer put in control texts for localized strings, then
        /// points the PV display at Mapper_PV and its unit and registers it so it refreshes.
        /// Nothing happens for a null view. Registration uses objAppManager, so
        /// SetAppletItemManagRef must have run first.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                button1.Text = objAlwaysView.LoadResString(button1.Text);
                btnAbort.Text = objAlwaysView.LoadResString(btnAbort.Text);

                grpOnePtManualCal.Text = objAlwaysView.LoadResString(grpOnePtManualCal.Text);
                lblUserCommMsg.Text = objAlwaysView.LoadResString(lblUserCommMsg.Text);
                lblUserCommMsg1.Text = objAlwaysView.LoadResString(lblUserCommMsg1.Text);

                // Must be assigned before Register; the Continue and Abort handlers later use the
                // same reference to unregister.
                objRegUnReg = dtgLblTxtPrimVal;
                dtgLblTxtPrimVal.ObjectNameText = "Mapper_PV";
                dtgLblTxtPrimVal.ObjectNameUnit = "Mapper_PV_Unit_0";
                // Replaces the designer's cycle time of 1 for both text and unit before
                // registering.
                dtgLblTxtPrimVal.CycleTimeText = 5;
                dtgLblTxtPrimVal.CycleTimeUnit = 5;
                dtgLblTxtPrimVal.ShowIcon = true;
                objRegUnReg.Register(objAppManager, objParentResource);
            }
        }        

        /// <summary>
        /// Needs _objAlwaysView to be set. SetAppletItemManagRef calls it on the control's thread.
        /// </summary>
        private void RegisterEvent()
        {
            _objAlwaysView.OnCultureChanged += new EventHandler<CultureArgsEventArgs>(objAlwaysView_OnCultureChanged);
        }

        /// <summary>
        /// Rebuilds the parsing culture from the new country code, so later item conversions use
        /// that culture's number format.
        /// </summary>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            _objCurrentCultureInfo = new CultureInfo(ca.CountryCode());
        }

        /// <summary>
        /// Registers the named sequence, routes its state events to
        /// seqCurrSequence_SequenceStateChanged and forces it to run. Returns Failed for a null or
        /// empty name or when registration returns null; otherwise returns the code from Force.
        /// NoValueChanged and SequenceRunning are shown as information, and any other non-OK code
        /// as an error. The outcome of the run arrives later through the state events.
        /// </summary>
        private GeneralCodes ExecuteSequence(string strSequenceName)
        {
            GeneralCodes lReturnStatus = GeneralCodes.Failed;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                // Replaces _seqCurrSequence, so a sequence started earlier is no longer reachable
                // through this field.
                _seqCurrSequence = _sequenceManager.RegisterSequence(strSequenceName, 0);
                if (_seqCurrSequence == null)
                    return lReturnStatus;

                // Attached before Force, so no state change raised while starting is missed.
                _seqCurrSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrSequence_SequenceStateChanged);
                DebugTrace.LogError(strComponentName, "NOPERATION going to start write call mode status seq started");
                lReturnStatus = _seqCurrSequence.Force();
                if (lReturnStatus != GeneralCodes.OK)
                {
                    if (lReturnStatus == GeneralCodes.NoValueChanged)
                    {
                        _objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Information, "There is no change in the values, Sequence is no needed!");
                    }
                    else if (lReturnStatus == GeneralCodes.SequenceRunning)
                    {
                        _objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Information, "Sequence is running in background, Please Wait!");
                    }
                    else
                    {
                        _objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, "Error in Starting Sequence");
                    }
                }
            }
            return lReturnStatus;
        }

        /// <summary>
        /// State machine for sequences started by ExecuteSequence. WriteActive and ReadActive only
        /// set flags. The next Idle unregisters the sequence and then either raises OnShowGUI with
        /// "AutoBuffSeq3" after a write, or adjusts and holds the output at its measured value
        /// after a read. Every non-Idle report is answered with DOAction(Sequence.Adjust), even
        /// when handling throws.
        /// </summary>
        private void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            int status, mode;
            #region Initialise,Delegate Declarations
            MethodInvoker del1, del3;
            del1 = null;
            del3 = null;
            #endregion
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
                        DebugTrace.LogError(strComponentName, "NOPERATION inside ready write call mode status seq");
                        if (bCurrStateActive == true)
                        {
                            bCurrStateActive = false;

                            if (bWriteSequence == true)
                            {
                                bWriteSequence = false;
                                _sequenceManager.UnRegisterSequence(_seqCurrSequence.Identifier);
                                bwriteCalStatus = false;
                                // Status and mode are read back after the write and parsed with
                                // the current culture. A value outside the Int16 range throws, is
                                // caught below, and the OnShowGUI event is skipped.
                                status = Convert.ToInt16(DTGItems.GetItemCurrentValue("MEASUREMENTTC_calibrationStatus", true), _objCurrentCultureInfo.NumberFormat);
                                mode = Convert.ToInt16(DTGItems.GetItemCurrentValue("MEASUREMENTTC_calibrationMode", true), _objCurrentCultureInfo.NumberFormat);

                                if (_onShowGUI != null)
                                {
                                    // Sequence events may arrive off the UI thread; BeginInvoke
                                    // queues the event on the control's thread without waiting.
                                    if (this.InvokeRequired)
                                    {
                                        if (del1 == null)
                                            del1 = new MethodInvoker(() => { _onShowGUI(this, new CalEventArgs("AutoBuffSeq3", false)); });
                                        this.BeginInvoke(del1);
                                    }
                                    else
                                    {
                                        _onShowGUI(this, new CalEventArgs("AutoBuffSeq3", false));
                                    }
                                }
                            }
                            else if (bReadSequence == true)
                            {
                                bReadSequence = false;
                                _seqCurrSequence.Adjust();
                                _sequenceManager.UnRegisterSequence(_seqCurrSequence.Identifier);

                                #region Update in Mapper
                                // PerformAutoBufferCalOP writes items and starts another sequence,
                                // so it is marshalled to the control's thread like the other
                                // sequence starts.
                                if (this.InvokeRequired)
                                {
                                    if (del3 == null)
                                        del3 = new MethodInvoker(() => { PerformAutoBufferCalOP(); });
                                    this.BeginInvoke(del3);
                                }
                                else
                                {
                                    PerformAutoBufferCalOP();
                                }
                                #endregion
                            }
                        }
                        break;
                    default:
                        break;
                }

                // Each non-Idle state is answered with Adjust; Idle is not, because the sequence
                // has ended.
                if (e.SeqState != Sequence.Idle && _seqCurrSequence != null)
                    _seqCurrSequence.DOAction(Sequence.Adjust);
            }
            catch (Exception exe)
            {
                DebugTrace.LogError(strComponentName, "Exception Raised from PVZeroCal1 " + exe.Message);
                DTGDebuggerHelper.GetInstance.DTGDebugMessage("SequenceManager:OnReadSequenceStateChanged:", Severity.FatalError, exe.Message);

                // Sends the same Adjust on failure, so an exception while handling a state does
                // not leave the sequence unanswered.
                if (e.SeqState != Sequence.Idle && _seqCurrSequence != null)
                    _seqCurrSequence.DOAction(Sequence.Adjust);
            }
        }

        /// <summary>
        /// Writes status 3 and mode 4, then starts WriteCalModeStatus_Tc through ExecuteSequence.
        /// When that run goes idle after its write, it also raises "AutoBuffSeq3".
        /// </summary>
        private void DisplayNextGUI()
        {
            MethodInvoker del1 = null;
            DTGItems.PutItemValue("MEASUREMENTTC_calibrationStatus", 3);
            DTGItems.PutItemValue("MEASUREMENTTC_calibrationMode", 4);
            bwriteCalStatus = true;

            if (this.InvokeRequired)
            {
                if (del1 == null)
                    del1 = new MethodInvoker(() => { ExecuteSequence("WriteCalModeStatus_Tc"); });
                MethodInvoker del = del1;
                this.BeginInvoke(del);
            }
            else
            {
                ExecuteSequence("WriteCalModeStatus_Tc");
            }
        }

        /// <summary>
        /// Reads the actual output value, sets the lower-limit item to 0 and the fixed output to
        /// that reading, then starts fixed_Output_value_Write. For example, an actual output of
        /// 12.5 becomes a fixed output of 12.5. Because it starts through ExecuteSequence, that
        /// sequence's states come back to seqCurrSequence_SequenceStateChanged.
        /// </summary>
        private void PerformAutoBufferCalOP()
        {
            // If the item value is text, it is parsed with the current culture, so "12,5" gives
            // 12.5 under a comma-decimal culture.
            double ActualOut = Convert.ToDouble(DTGItems.GetItemCurrentValue("Current_Out_actualOutputValue", true), _objCurrentCultureInfo.NumberFormat);
            DTGItems.PutItemValue("&&CurrentLimitMin&&Current_Out_fixedOutputValue", 0);
            DTGItems.PutItemValue("Current_Out_fixedOutputValue", ActualOut);

            ExecuteSequence("fixed_Output_value_Write");
        }

        /// <summary>
        /// Continue handler. A read-only user gets a warning and nothing is written. Otherwise it
        /// stops the PV display updates, writes status 2 and mode 1, and starts
        /// WriteCalModeStatus_Tc. When that sequence goes idle after its write, the host receives
        /// "AutoBuffSeq3".
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            string strMessage;

            // If the access level is OFF the calibration cannot be performed
            if (_objAlwaysView.AccessLevel == AccessLevels.Read_only)
            {
                strMessage = "Please login as Calibrate or Advanced to perform Calibration";
                Dlg.GetInstance.DTGMessageBox(strMessage, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0, "Access Denied", "", 0);
                return;
            }

            try
            {
                // Unregister errors are swallowed, so the calibration write still proceeds if the
                // display was never registered.
                objRegUnReg = dtgLblTxtPrimVal;
                objRegUnReg.UnRegister();
            }
            catch (Exception) { }

            #region Initialise,Delegate Declarations
            MethodInvoker del1 = null;
            #endregion


            DTGItems.PutItemValue("MEASUREMENTTC_calibrationStatus", 2);
            DTGItems.PutItemValue("MEASUREMENTTC_calibrationMode", 1);

            // Clicks normally arrive on the UI thread, so the direct call is the usual path.
            if (this.InvokeRequired)
            {
                if (del1 == null)
                    del1 = new MethodInvoker(() => { ExecuteSequence("WriteCalModeStatus_Tc"); });
                MethodInvoker del = del1;
                this.BeginInvoke(del);
            }
            else
            {
                ExecuteSequence("WriteCalModeStatus_Tc");
            }
           
        }

        /// <summary>
        /// Abort handler. It stops the PV display, writes mode 0 and status 0 (mode first, unlike
        /// Continue), and starts the write through ExecuteWriteSequence. Its idle therefore raises
        /// "PV_ZERO_CAL" rather than "AutoBuffSeq3".
        /// </summary>
        private void btnAbort_Click(object sender, EventArgs e)
        {
            #region Initialise,Delegate Declarations
            MethodInvoker del1 = null;
            #endregion

            try
            {
                objRegUnReg = dtgLblTxtPrimVal;
                objRegUnReg.UnRegister();
            }
            catch (Exception) { }
            DTGItems.PutItemValue("MEASUREMENTTC_calibrationMode", 0);
            DTGItems.PutItemValue("MEASUREMENTTC_calibrationStatus", 0);
            if (this.InvokeRequired)
            {
                if (del1 == null)
                    del1 = new MethodInvoker(() => { ExecuteWriteSequence("WriteCalModeStatus_Tc"); });
                MethodInvoker del = del1;
                this.BeginInvoke(del);
            }
            else
            {
                ExecuteWriteSequence("WriteCalModeStatus_Tc");
            }   
        }

        /// <summary>
        /// Works like ExecuteSequence, but routes states to
        /// seqCurrWriteSequence_SequenceStateChanged and only logs a failed start instead of
        /// showing a dialog. Returns Failed for an empty name or a failed registration.
        /// </summary>
        private GeneralCodes ExecuteWriteSequence(string strSequenceName)
        {
            GeneralCodes lReturnStatus = GeneralCodes.Failed;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                _seqCurrWriteSequence = _sequenceManager.RegisterSequence(strSequenceName, 0);
                if (_seqCurrWriteSequence == null)
                    return lReturnStatus;

                // Attached before Force, so states raised during the start reach the Abort
                // handler.
                _seqCurrWriteSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrWriteSequence_SequenceStateChanged);

                lReturnStatus = _seqCurrWriteSequence.Force();
                if (lReturnStatus != GeneralCodes.OK)
                {
                    DebugTrace.LogError(strComponentName, "Error in Starting the sequence-" + _seqCurrWriteSequence.Identifier);
                }
            }
            return lReturnStatus;
        }

        /// <summary>
        /// Only a WriteActive followed by Idle counts here: the sequence is then unregistered and
        /// OnShowGUI fires with "PV_ZERO_CAL". ReadActive is only answered with Adjust, like every
        /// other non-Idle state.
        /// </summary>
        private void seqCurrWriteSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            #region Initialise,Delegate Declarations
            MethodInvoker del1;
            del1 = null;
            #endregion
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.WriteActive:
                        bCurrWriteStateActive = true;
                        break;

                    case Sequence.ReadActive:
                        break;

                    case Sequence.Idle:
                        if (bCurrWriteStateActive == true)
                        {
                            bCurrWriteStateActive = false;

                            // Unregistered before the event fires, so NotifyChanged no longer
                            // routes this sequence's items once the host moves on.
                            _sequenceManager.UnRegisterSequence(_seqCurrWriteSequence.Identifier);

                            if (_onShowGUI != null)
                            {
                                if (this.InvokeRequired)
                                {
                                    if (del1 == null)
                                        del1 = new MethodInvoker(() => { _onShowGUI(this, new CalEventArgs("PV_ZERO_CAL", false)); });
                                    this.BeginInvoke(del1);
                                }
                                else
                                {
                                    _onShowGUI(this, new CalEventArgs("PV_ZERO_CAL", false));
                                }
                            }
                        }
                        break;
                    default:
                        break;
                }
                if (e.SeqState != Sequence.Idle && _seqCurrWriteSequence != null)
                    _seqCurrWriteSequence.DOAction(Sequence.Adjust);
            }
            catch (Exception exe)
            {
                DebugTrace.LogError(strComponentName, "Exception Raised from Easy SetUp " + exe.Message);
                DTGDebuggerHelper.GetInstance.DTGDebugMessage("SequenceManager:OnReadSequenceStateChanged:", Severity.FatalError, exe.Message);

                if (e.SeqState != Sequence.Idle && _seqCurrWriteSequence != null)
                    _seqCurrWriteSequence.DOAction(Sequence.Adjust);
            }
        }

        /// <summary>
        /// Releases the item set created in SetAppletItemManagRef and always reports OK.
        /// </summary>
        public ViewResult Destroy()
        {
            if (DTGItems != null) DTGItems.Dispose();
            return ViewResult.OK;
        }

        public ViewResult Hide()
        {            
            return ViewResult.OK;
        }

        /// <summary>
        /// Host notification for a changed item. Returns OK early when lStateInfo carries the
        /// Ignore bit or the handle is unknown, and returns Error only when no item set exists yet.
        /// Non-parameter items are passed to the sequence whose identifier matches the item name,
        /// which drives the state handlers above. Exceptions are logged and reported as OK.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {

            try
            {
                // Bitwise test, so the notification is skipped whenever the Ignore bit is present,
                // whatever other state bits are set.
                if (((int)lStateInfo & (int)StateInfo.Ignore) != 0)
                {
                    return ViewResult.OK;
                }

                if (DTGItems == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Error;
                }

                DTGSVItem item = DTGItems.GetItemByHandle(lAppletItemHandle);
                if (item == null) return ViewResult.OK;
                object objComputedValue = DTGItems.GetItemCurrentValue(item);

                #region Test Connection
                switch (item.ItemName)
                {
                    case "&&private&&Connect":
                        ConnectState con = ConnectState.Disconnected;
                        // Parsed with the current culture, so this needs SetAppletItemManagRef to
                        // have built _objCurrentCultureInfo.
                        con = (ConnectState)Convert.ToInt16(DTGItems.GetItemCurrentValue("&&private&&Connect"), _objCurrentCultureInfo.NumberFormat);
                        if (con == ConnectState.Connected)
                        {
                        }
                        else if (con == ConnectState.Disconnected)
                        {
                        }
                        break;
                    default:
                        break;
                }
                #endregion

                DTGSVItemType type = item.ItemType;

                #region Unknown
                if (type == DTGSVItemType.Parameter)
                {

                }
                #endregion

                #region SVD
                else
                {
                    // Items registered as Parameter never reach this branch; other items are
                    // looked up as sequences by their name.
                    DTGSequence sequence = _sequenceManager.GetSequenceByIdentifier(item.ItemName);
                    if (sequence != null)
                    {
                        // The shared abort handler and the current sequence name are set before
                        // RaiseEvent, so code running during the event sees this sequence.
                        HandleAbortSequence.Instance.SequenceManager = _sequenceManager;
                        MethodHelper.CurrentSequenceName = sequence.Identifier;
                        sequence.RaiseEvent(item.ItemName, objComputedValue, (int)lStateInfo, bShadowValue);
                    }
                }
                #endregion
                return ViewResult.OK;
            }
            catch (Exception exe)
            {
                DebugTrace.LogError(strComponentName, "Exception Raised from PVZeroCal3 - Notifychanged " + exe.Message);
                DTGDebuggerHelper.GetInstance.DTGDebugMessage("NotifyChanged:", Severity.FatalError, exe.Message);
                return ViewResult.OK;
            }
        }

        /// <summary>
        /// Host setup entry point that must run before anything using items. It builds the culture
        /// from the view's country code, then the item set and sequence manager, and registers the
        /// private, calibration, output and limit items. Only failed registration of Connect or
        /// CommunicationActive makes the result Error; other failures are just logged. A
        /// NullReferenceException, for example when no view was set, is reported as fatal and
        /// returns Error.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                _objCurrentCultureInfo = new CultureInfo(_objAlwaysView.GetCountryCode);
                objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
                objAppManager = clsAppletItemManager;
                DTGItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                _sequenceManager = new DTGSequenceManager(DTGItems);

                bool bFuncSucceeded = true;
                // Fetched before item registration, so the later error paths have a dialog.
                _objDlg = Dlg.GetInstance;

                if (null == DTGItems.Register(DataTypeId.Integer, "&&private&&Connect", false, DTGSVItemType.Parameter))
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&Connect");
                    bFuncSucceeded = false;
                }

                if (null == DTGItems.Register(DataTypeId.Boolean, "&&private&&CommunicationActive", false, DTGSVItemType.Parameter))
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&CommunicationActive");
                    bFuncSucceeded = false;
                }

                // register the user level for the handling of the modes
                if (null == DTGItems.Register(DataTypeId.Integer, "&&private&&UserLevel", false, DTGSVItemType.Parameter))
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item User Level");

                if (null == DTGItems.Register(DataTypeId.Boolean, "&&private_Fdt&&Locked", false, DTGSVItemType.Parameter))
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                DTGItems.Register(DataTypeId.Float, "Current_Out_actualOutputValue", false, DTGSVItemType.Parameter);
                if (null == DTGItems.Register(DataTypeId.Integer, "MEASUREMENTTC_calibrationStatus", false, DTGSVItemType.Parameter))
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                if (null == DTGItems.Register(DataTypeId.Integer, "MEASUREMENTTC_calibrationMode", false, DTGSVItemType.Parameter))
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");

                // RegisterEvent is run on the control's thread, queued with BeginInvoke when
                // called from another thread.
                if (InvokeRequired)
                {
                    MethodInvoker del;
                    del = new MethodInvoker(() => RegisterEvent());
                    BeginInvoke(del);
                }
                else
                {
                    RegisterEvent();
                }
                #region Holding Current Value at Set Point - Register
                // The fixed output value and its lower limit are the items PerformAutoBufferCalOP
                // writes before starting fixed_Output_value_Write.
                if (null == DTGItems.Register(DataTypeId.Float, "Current_Out_fixedOutputValue", false, DTGSVItemType.Parameter))
                    DebugTrace.LogError(strComponentName, "Failed to Register fixed output value");
                if (null == DTGItems.Register(DataTypeId.Float, "&&CurrentLimitMin&&Current_Out_fixedOutputValue", false, DTGSVItemType.Parameter))
                    DebugTrace.LogError(strComponentName, "Failed to Register CurrentLimitMin");
                #endregion
                if (InvokeRequired)
                {
                    MethodInvoker del;
                    del = new MethodInvoker(() => RegisterEvent());
                    BeginInvoke(del);
                }
                else
                {
                    RegisterEvent();
                }

                return bFuncSucceeded ? ViewResult.OK : ViewResult.Error;
            }
            catch (NullReferenceException nr)
            {
                // The dialog may not be fetched yet if the exception came from the culture or item
                // setup lines above.
                if (_objDlg == null)
                    _objDlg = Dlg.GetInstance;
                _objDlg.DTGErrorMsg(strComponentName, SeverityLevel.FatalError, nr.Message + nr.StackTrace);
                return ViewResult.Error;
            }
        }

        public ViewResult Show()
        {
            return ViewResult.OK;
        }

        #region Helper Methods

        /// <summary>
        /// Must be set before SetAppletItemManagRef, which reads the country code from it.
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set { _objAlwaysView = value; }
        }

        #endregion

        #region Misc and Seald Components

        /// <summary>
        /// Item set for this view. It is null until SetAppletItemManagRef runs, which NotifyChanged
        /// checks for.
        /// </summary>
        internal DTGSVItems DTGItems
        {
            get;
            private set;
        }

        /// <summary>
        /// Disposes only designer components; DTGItems is released separately in Destroy.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpAutoBuffCal = new System.Windows.Forms.GroupBox();
            this.btnContinue = new System.Windows.Forms.Button();
            this.lblUserCommMsg1 = new System.Windows.Forms.Label();
            this.lblUserCommMsg = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.grpOnePtManualCal = new System.Windows.Forms.GroupBox();
            this.btnAbort = new System.Windows.Forms.Button();
            this.dtgLblTxtPrimVal = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpAutoBuffCal.SuspendLayout();
            this.grpOnePtManualCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAutoBuffCal
            // 
            this.grpAutoBuffCal.Controls.Add(this.btnContinue);
            this.grpAutoBuffCal.Location = new System.Drawing.Point(17, 12);
            this.grpAutoBuffCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpAutoBuffCal.Name = "grpAutoBuffCal";
            this.grpAutoBuffCal.Size = new System.Drawing.Size(451, 87);
            this.grpAutoBuffCal.TabIndex = 53;
            this.grpAutoBuffCal.TabStop = false;
            this.grpAutoBuffCal.Text = "DTM_CAL_AUTO_BUFF_CAL";
            // 
            // btnContinue
            // 
            this.btnContinue.Location = new System.Drawing.Point(337, 49);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(90, 23);
            this.btnContinue.TabIndex = 50;
            this.btnContinue.Text = "DTM_CAL_1_PT_MAN_CAL_CONT_BUTT";
            this.btnContinue.UseVisualStyleBackColor = true;
            // 
            // lblUserCommMsg1
            // 
            this.lblUserCommMsg1.AllowDrop = true;
            this.lblUserCommMsg1.Location = new System.Drawing.Point(5, 97);
            this.lblUserCommMsg1.Name = "lblUserCommMsg1";
            this.lblUserCommMsg1.Size = new System.Drawing.Size(283, 25);
            this.lblUserCommMsg1.TabIndex = 45;
            this.lblUserCommMsg1.Text = "DTM_CAL_1_PT_MAN_CAL_PV_STABLE";
            // 
            // lblUserCommMsg
            // 
            this.lblUserCommMsg.AllowDrop = true;
            this.lblUserCommMsg.Location = new System.Drawing.Point(43, 25);
            this.lblUserCommMsg.Name = "lblUserCommMsg";
            this.lblUserCommMsg.Size = new System.Drawing.Size(383, 31);
            this.lblUserCommMsg.TabIndex = 45;
            this.lblUserCommMsg.Text = "DTM_CAL_1_PT_MAN_CAL_MSG2";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(262, 128);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 45;
            this.button1.Text = "DTM_CAL_1_PT_MAN_CAL_CONT_BUTT";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // grpOnePtManualCal
            // 
            this.grpOnePtManualCal.Controls.Add(this.lblUserCommMsg1);
            this.grpOnePtManualCal.Controls.Add(this.lblUserCommMsg);
            this.grpOnePtManualCal.Controls.Add(this.btnAbort);
            this.grpOnePtManualCal.Controls.Add(this.button1);
            this.grpOnePtManualCal.Controls.Add(this.dtgLblTxtPrimVal);
            this.grpOnePtManualCal.Location = new System.Drawing.Point(17, 12);
            this.grpOnePtManualCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpOnePtManualCal.Name = "grpOnePtManualCal";
            this.grpOnePtManualCal.Size = new System.Drawing.Size(432, 166);
            this.grpOnePtManualCal.TabIndex = 12;
            this.grpOnePtManualCal.TabStop = false;
            this.grpOnePtManualCal.Text = "DTM_PV_ZERO_CAL1";
            // 
            // btnAbort
            // 
            this.btnAbort.Location = new System.Drawing.Point(5, 128);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new System.Drawing.Size(75, 23);
            this.btnAbort.TabIndex = 45;
            this.btnAbort.Text = "DTM_CAL_1_PT_MAN_CAL_ABORT_BUTT";
            this.btnAbort.UseVisualStyleBackColor = true;
            this.btnAbort.Click += new System.EventHandler(this.btnAbort_Click);
            // 
            // dtgLblTxtPrimVal
            // 
            this.dtgLblTxtPrimVal.AcceptsReturn = false;
            this.dtgLblTxtPrimVal.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgLblTxtPrimVal.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblTxtPrimVal.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLblTxtPrimVal.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLblTxtPrimVal.AutoSize = true;
            this.dtgLblTxtPrimVal.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLblTxtPrimVal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLblTxtPrimVal.CaptionLabel = "DTM_CAL_1_PT_MAN_CAL_PV_VAL1";
            this.dtgLblTxtPrimVal.CaptionUnit = "";
            this.dtgLblTxtPrimVal.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLblTxtPrimVal.CycleTimeText = ((short)(1));
            this.dtgLblTxtPrimVal.CycleTimeUnit = ((short)(1));
            this.dtgLblTxtPrimVal.HideSelection = true;
            this.dtgLblTxtPrimVal.LabelTextId = "DTM_CAL_1_PT_MAN_CAL_PV_VAL1";
            this.dtgLblTxtPrimVal.LeftLabel = 0;
            this.dtgLblTxtPrimVal.LeftText = 230;
            this.dtgLblTxtPrimVal.LeftUnit = 311;
            this.dtgLblTxtPrimVal.Lines = new string[0];
            this.dtgLblTxtPrimVal.Location = new System.Drawing.Point(5, 61);
            this.dtgLblTxtPrimVal.MaxLength = 32767;
            this.dtgLblTxtPrimVal.MaxLimt = "";
            this.dtgLblTxtPrimVal.MinLimt = "";
            this.dtgLblTxtPrimVal.Multiline = false;
            this.dtgLblTxtPrimVal.Name = "dtgLblTxtPrimVal";
            this.dtgLblTxtPrimVal.ObjectNameDispVal = "";
            this.dtgLblTxtPrimVal.ObjectNameText = "Mapper_PV";
            this.dtgLblTxtPrimVal.ObjectNameUnit = "Mapper_PV_Unit_0";
            this.dtgLblTxtPrimVal.PasswordChar = '\0';
            this.dtgLblTxtPrimVal.ReadOnly = false;
            this.dtgLblTxtPrimVal.RegisterStatusText = false;
            this.dtgLblTxtPrimVal.RegisterStatusUnit = false;
            this.dtgLblTxtPrimVal.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLblTxtPrimVal.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.dtgLblTxtPrimVal.SetPrecision = 2;
            this.dtgLblTxtPrimVal.ShowIcon = true;
            this.dtgLblTxtPrimVal.Size = new System.Drawing.Size(363, 20);
            this.dtgLblTxtPrimVal.SuppressResize = true;
            this.dtgLblTxtPrimVal.TabIndex = 2;
            this.dtgLblTxtPrimVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLblTxtPrimVal.TextWidth = 75;
            this.dtgLblTxtPrimVal.ToolTipIcon = null;
            this.dtgLblTxtPrimVal.ToolTipText = "";
            this.dtgLblTxtPrimVal.UnitTextId = "";
            this.dtgLblTxtPrimVal.UseSystemPasswordChar = false;
            this.dtgLblTxtPrimVal.VisibleLabel = true;
            this.dtgLblTxtPrimVal.VisibleUnit = true;
            this.dtgLblTxtPrimVal.WidthLabel = 200;
            this.dtgLblTxtPrimVal.WidthUnit = 50;
            this.dtgLblTxtPrimVal.WordWrap = true;
            // 
            // AutotBuffCalHoldOpCurrentPVZero
            // 
            this.Controls.Add(this.grpOnePtManualCal);
            this.Name = "AutotBuffCalHoldOpCurrentPVZero";
            this.Size = new System.Drawing.Size(465, 195);
            this.grpAutoBuffCal.ResumeLayout(false);
            this.grpOnePtManualCal.ResumeLayout(false);
            this.grpOnePtManualCal.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
