using System;
using System.Threading;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using AWT210SAV;

namespace AWT210DTM
{
    /// <summary>
    /// Provides Two  point manual CAL sequence 3 applet
    /// </summary>
    public sealed partial class TwoPtManCalSeq3 : UserControl, IView
    {
        /// <summary>
        /// Stores the component name
        /// </summary>
        private const string STR_COMPONENT_NAME = "Calibration - one point seq 4";

        /// <summary>
        /// Holds the current state
        /// </summary>
        private bool _bCurrStateActive;

        /// <summary>
        /// Holds if current state has a read sequence
        /// </summary>
        private bool _bReadSequence;

        /// <summary>
        /// Holds if current state has a  write sequence
        /// </summary>
        private bool _bWriteSequence;

        /// <summary>
        /// Holds the write state
        /// </summary>
        private bool _bWriteStateActive;

        /// <summary>
        /// Holds the DTG SV items instance
        /// </summary>
        private DTGSVItems _objDtgItems;

        /// <summary>
        /// Holds the Register Unregister instance
        /// </summary>
        private IRegUnregister _objRegUnReg;

        /// <summary>
        /// Holds the current sequence instance
        /// </summary>
        private DTGSequence _seqCurrSequence;

        /// <summary>
        /// Holds the sequence manager instance
        /// </summary>
        private DTGSequenceManager _sequenceManager;

        /// <summary>
        /// Holds the write sequence instance
        /// </summary>
        private DTGSequence _seqWriteSequence;

        /// <summary>
        /// Holds the application manager instance
        /// </summary>
        private IAppletItemManager objAppManager;

        /// <summary>
        /// Holds the parent resource instance
        /// </summary>
        internal IResource objParentResource;

        /// <summary>
        /// Holds the show GUI event handlers
        /// </summary>
        private EventHandler<CalEventArgs> _showGuiHandlers;

        /// <summary>
        /// Holds the always view instance
        /// </summary>
        private IAlwaysView _alwaysView;

        public TwoPtManCalSeq3()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Occurs when another GUI is to be shown
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI
        {
            add
            {
                // Lock-free add: Delegate.Combine builds a new delegate and CompareExchange
                // installs it only if no other thread changed the field meanwhile; otherwise the
                // loop retries with the newer value, so no subscription is lost.
                EventHandler<CalEventArgs> current = _showGuiHandlers;
                EventHandler<CalEventArgs> comparand;
                do
                {
                    comparand = current;
                    EventHandler<CalEventArgs> value2 =
                        (EventHandler<CalEventArgs>)Delegate.Combine(comparand, value);
                    current = Interlocked.CompareExchange(ref _showGuiHandlers, value2, comparand);
                }
                while (!ReferenceEquals(current, comparand));
            }

            remove
            {
                // Lock-free remove, mirroring add: retries until the removal is applied to the
                // latest handler list. Removing a handler that is not subscribed leaves the list
                // unchanged.
                EventHandler<CalEventArgs> current = _showGuiHandlers;
                EventHandler<CalEventArgs> comparand;
                do
                {
                    comparand = current;
                    EventHandler<CalEventArgs> value2 =
                        (EventHandler<CalEventArgs>)Delegate.Remove(comparand, value);
                    current = Interlocked.CompareExchange(ref _showGuiHandlers, value2, comparand);
                }
                while (!ReferenceEquals(current, comparand));
            }
        }

        /// <summary>
        /// Applies the language resource string to labels and buttons
        /// </summary>
        /// <param name="objAlwaysView">DTM always view resource</param>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            // A null view leaves the texts as resource keys, skips registration, and leaves
            // _alwaysView null, which the continue button dereferences.
            if (objAlwaysView != null)
            {
                _alwaysView = objAlwaysView;
                label1.Text = objAlwaysView.LoadResString(label1.Text);
                label2.Text = objAlwaysView.LoadResString(label2.Text);
                dtgLabelTextUnit3.Text = objAlwaysView.LoadResString(dtgLabelTextUnit3.Text);
                button1.Text = objAlwaysView.LoadResString(button1.Text);
                button2.Text = objAlwaysView.LoadResString(button2.Text);
                grpTwoPtManualCal.Text = objAlwaysView.LoadResString(grpTwoPtManualCal.Text);
                // Binding is set here rather than only in the designer. Registration needs
                // objAppManager and objParentResource, so SetAppletItemManagRef and SetParent must
                // have run before this.
                _objRegUnReg = dtgLabelTextUnit3;
                dtgLabelTextUnit3.ObjectNameText = "MeasurementPh_bufferTempCal2Pt";
                dtgLabelTextUnit3.ObjectNameUnit = "Mapper_SV_Unit_0";
                // Text cycle time 0 and unit cycle time 5 are set here; the designer sets both to
                // 0.
                dtgLabelTextUnit3.CycleTimeText = 0;
                dtgLabelTextUnit3.CycleTimeUnit = 5;
                _objRegUnReg.Register(objAppManager, objParentResource);
            }
        }

        /// <summary>
        /// Handles the Click event of the button1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void button1_Click(object sender, EventArgs e)
        {
            // Operator access is refused. Only the other levels may write the buffer temperature
            // and start calibration.
            if (_alwaysView.AccessLevel == AccessLevels.Read_only)
            {
                string strMessage = "Please login as Calibrate or Advanced to perform Calibration";
                Dlg.GetInstance.DTGMessageBox(
                    strMessage,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1,
                    0,
                    "Access Denied",
                    string.Empty,
                    0);
            }
            else
            {
                // The edited temperature is committed and the control unregistered before the
                // write sequence runs, so the sequence writes the value just entered and the
                // control no longer updates it.
                _objRegUnReg = dtgLabelTextUnit3;
                _objRegUnReg.CommitParameterChange();
                _objRegUnReg.UnRegister();
                // The handler is attached before Force, so no state change from the forced
                // sequence is missed.
                _seqWriteSequence = _sequenceManager.RegisterSequence("WriteBufCal2Pt", 0);
                _seqWriteSequence.SequenceStateChanged +=
                    seqWriteSequence_SequenceStateChanged;
                _seqWriteSequence.Force();
            }
        }

        /// <summary>
        /// Performs the next operation.
        /// </summary>
        private void PreformNextOperation()
        {
            // Status 14 and mode 3 go into the private items registered in SetAppletItemManagRef;
            // they must be set before WriteCalModeStatus_Ph runs, because that sequence writes
            // them to the device.
            _objDtgItems.PutItemValue("MeasurementPh_calibrationStatus", 14);
            _objDtgItems.PutItemValue("MeasurementPh_calibrationMode", 3);
            if (this.InvokeRequired)
            {
                MethodInvoker invokeDelegate =
                    delegate
                    {
                        ExecuteSequence("WriteCalModeStatus_Ph");
                    };

                this.BeginInvoke(invokeDelegate);
            }
            else
            {
                ExecuteSequence("WriteCalModeStatus_Ph");
            }
        }

        /// <summary>
        /// Handles the Click event of the button2 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void button2_Click(object sender, EventArgs e)
        {
            // Abort resets mode and status to 0 and writes them, as TwoPtManCalSeq4 does, then
            // returns to the manual calibration menu (DTM_PV_MANUAL_CAL).
            _objDtgItems.PutItemValue("MeasurementPh_calibrationMode", 0);
            _objDtgItems.PutItemValue("MeasurementPh_calibrationStatus", 0);
            _alwaysView.StartSequence("WriteCalModeStatus_Ph", true);
            if (_showGuiHandlers != null)
            {
                if (this.InvokeRequired)
                {
                    MethodInvoker
                        invokeDelegate = delegate { _showGuiHandlers(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false)); };
                    this.BeginInvoke(invokeDelegate);
                }
                else
                {
                    _showGuiHandlers(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false));
                }
            }
        }

        /// <summary>
        /// Executes the sequence.
        /// </summary>
        /// <param name="strSequenceName">Name of the string sequence.</param>
        private void ExecuteSequence(string strSequenceName)
        {
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                _seqCurrSequence = _sequenceManager.RegisterSequence(strSequenceName, 0);
                // A sequence that cannot be registered ends the chain silently; no later step
                // runs.
                if (_seqCurrSequence == null)
                {
                    return;
                }

                _seqCurrSequence.SequenceStateChanged += seqCurrSequence_SequenceStateChanged;
                _seqCurrSequence.Force();
            }
        }

        /// <summary>
        /// Handles the state changes of the write sequence.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="SequenceStateEventArgs"/> instance containing the event data.</param>
        private void seqWriteSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.WriteActive:
                        _bWriteStateActive = true;
                        break;

                    case Sequence.ReadActive:
                        break;

                    case Sequence.Idle:
                        // Idle is also reported before the sequence ever runs; the active flag
                        // makes only the idle that follows an active state count as completion,
                        // and it is cleared so a repeated idle cannot trigger the next step twice.
                        if (_bWriteStateActive)
                        {
                            _bWriteStateActive = false;
                            // The write sequence is unregistered before the next step starts, so a
                            // finished buffer write leaves no registered sequence behind.
                            _sequenceManager.UnRegisterSequence(_seqWriteSequence.Identifier);
                            if (this.InvokeRequired)
                            {
                                MethodInvoker
                                    invokeDelegate = PreformNextOperation;
                                this.BeginInvoke(invokeDelegate);
                            }
                            else
                            {
                                PreformNextOperation();
                            }
                        }

                        break;
                }

                // For every state except idle, the sequence is asked to run its precheck action
                // again, so each state change drives the sequence one step further; at idle
                // nothing more is triggered.
                if (e.SeqState != Sequence.Idle && _seqWriteSequence != null)
                {
                    _seqWriteSequence.DOAction(Sequence.Adjust);
                }
            }
            catch (Exception)
            {
                // The same advance is repeated when handling the state throws, so a failure inside
                // the switch does not stall the write sequence.
                if (e.SeqState != Sequence.Idle && _seqWriteSequence != null)
                {
                    _seqWriteSequence.DOAction(Sequence.Adjust);
                }
            }
        }

        /// <summary>
        /// Handles the state changes of the current sequence.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="SequenceStateEventArgs"/> instance containing the event data.</param>
        private void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    // Active marks the write phase of WriteCalModeStatus_Ph, and postcheck marks
                    // the read phase of ReadBufCal2Pt; the flags decide which branch the following
                    // idle takes.
                    case Sequence.WriteActive:
                        _bCurrStateActive = true;
                        _bWriteSequence = true;
                        break;

                    case Sequence.ReadActive:
                        _bCurrStateActive = true;
                        _bReadSequence = true;
                        break;

                    case Sequence.Idle:
                        if (_bCurrStateActive)
                        {
                            _bCurrStateActive = false;
                            // The write branch is checked first: after the mode/status write
                            // finishes, ReadBufCal2Pt is started to read the results back. Only
                            // after that read completes does the wizard move on.
                            if (_bWriteSequence)
                            {
                                _bWriteSequence = false;
                                _sequenceManager.UnRegisterSequence(_seqCurrSequence.Identifier);

                                if (this.InvokeRequired)
                                {
                                    MethodInvoker
                                        invokeDelegate = ContinueSequence;
                                    this.BeginInvoke(invokeDelegate);
                                }
                                else
                                {
                                    ContinueSequence();
                                }
                            }
                            else if (_bReadSequence)
                            {
                                _bReadSequence = false;
                                // Adjust is called before unregistering, while the sequence is
                                // still registered with the manager.
                                _seqCurrSequence.Adjust();
                                _sequenceManager.UnRegisterSequence(_seqCurrSequence.Identifier);                                
                                // The next wizard step, TwoPtCalSeq4, opens only after the
                                // read-back, so it sees the values read from the device. With no
                                // subscriber the wizard stays on this step.
                                if (_showGuiHandlers != null)
                                {
                                    if (this.InvokeRequired)
                                    {
                                        MethodInvoker
                                            invokeDelegate =
                                                delegate { _showGuiHandlers(this, new CalEventArgs("TwoPtCalSeq4", false)); };
                                        this.BeginInvoke(invokeDelegate);
                                    }
                                    else
                                    {
                                        _showGuiHandlers(this, new CalEventArgs("TwoPtCalSeq4", false));
                                    }
                                }                               
                            }
                        }

                        break;
                }

                // Same step-driving rule as for the write sequence: every non-idle state triggers
                // the precheck action, including when the switch throws.
                if (e.SeqState != Sequence.Idle && _seqCurrSequence != null)
                {
                    _seqCurrSequence.DOAction(Sequence.Adjust);
                }
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.Idle && _seqCurrSequence != null)
                {
                    _seqCurrSequence.DOAction(Sequence.Adjust);
                }
            }
        }

        /// <summary>
        /// Continues the sequence.
        /// </summary>
        private void ContinueSequence()
        {
            if (this.InvokeRequired)
            {
                MethodInvoker
                     invokeDelegate =
                                            delegate
                                            {
                                                ExecuteSequence("ReadBufCal2Pt");
                                            };

                this.BeginInvoke(invokeDelegate);
            }
            else
            {
                ExecuteSequence("ReadBufCal2Pt");
            }
        }

        /// <summary>
        /// Sets the Parent
        /// </summary>
        internal IResource SetParent
        {
            set { objParentResource = value; }
        }

        /// <summary>
        /// Destroys this instance.
        /// </summary>
        /// <returns>Returns the ViewResult</returns>
        public ViewResult Destroy()
        {
            // Only the items are disposed here; the sequences and the registered temperature
            // control are not unregistered.
            if (_objDtgItems != null)
            {
                _objDtgItems.Dispose();
            }

            return ViewResult.OK;
        }

        /// <summary>
        /// Hides this instance.
        /// </summary>
        /// <returns>Returns the ViewResult</returns>
        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Notifies the action applet item changes.
        /// </summary>
        /// <param name="lAppletItemHandle">The l applet item handle.</param>
        /// <param name="bShadowValue">if set to <c>true</c> [b shadow value].</param>
        /// <param name="lStateInfo">The l state info.</param>
        /// <param name="lUserlong">The l userlong.</param>
        /// <returns>Returns the ViewResult</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Bit 16 in the state info makes the notification be ignored and reported as
                // success.
                if ((lStateInfo & 16) != 0)
                {
                    return ViewResult.OK;
                }

                if (_objDtgItems == null)
                {
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Error;
                }

                DTGSVItem objAppletItem = _objDtgItems.GetItemByHandle(lAppletItemHandle);
                if (objAppletItem == null)
                {
                    return ViewResult.OK;
                }

                object objValue = _objDtgItems.GetItemCurrentValue(objAppletItem);

                switch (objAppletItem.ItemType)
                {
                    case DTGSVItemType.Parameter:
                        break;

                    case DTGSVItemType.Sequence:
                        // Sequence items are routed to the matching registered sequence. Its
                        // RaiseEvent produces the state changes handled above. The abort handler
                        // and current sequence name are set first so an abort affects this
                        // sequence.
                        DTGSequence objSequence = _sequenceManager.GetSequenceByIdentifier(objAppletItem.ItemName);
                        if (objSequence != null)
                        {
                            HandleAbortSequence.Instance.SequenceManager = _sequenceManager;
                            MethodHelper.CurrentSequenceName = objSequence.Identifier;
                            objSequence.RaiseEvent(
                                objAppletItem.ItemName,
                                objValue,
                                lStateInfo,
                                bShadowValue);
                        }

                        break;
                }

                return ViewResult.OK;
            }
            catch (Exception)
            {
                // Any failure while dispatching a notification is swallowed and reported as
                // success.
                return ViewResult.OK;
            }
        }

        /// <summary>
        /// Sets the application item manager reference.
        /// </summary>
        /// <param name="lViewHandle">The l view handle.</param>
        /// <param name="clsAppletItemManager">The object application manager.</param>
        /// <returns>Returns the ViewResult</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // The items and sequence manager are rebuilt on each call, replacing any earlier
                // instances without disposing them.
                _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                _sequenceManager = new DTGSequenceManager(_objDtgItems);
                objAppManager = clsAppletItemManager;

                // Calibration status and mode are registered as private 4-byte integer items so
                // PreformNextOperation can write them. A failed registration is only logged and
                // the view still reports success.
                if (_objDtgItems.Register(
                    DataTypeId.Integer,
                    "MeasurementPh_calibrationStatus",
                    false,
                    DTGSVItemType.Parameter) == null)
                {
                    DebugTrace.LogError(
                        STR_COMPONENT_NAME,
                        "Failed to register the private Applet Item FDT Locked");
                }

                if (_objDtgItems.Register(
                    DataTypeId.Integer,
                    "MeasurementPh_calibrationMode",
                    false,
                    DTGSVItemType.Parameter) == null)
                {
                    DebugTrace.LogError(
                        STR_COMPONENT_NAME,
                        "Failed to register the private Applet Item FDT Locked");
                }

                return ViewResult.OK;
            }
            catch
            {
                return ViewResult.Error;
            }
        }

        /// <summary>
        /// Shows this instance.
        /// </summary>
        /// <returns>Returns the ViewResult</returns>
        public ViewResult Show()
        {
            return ViewResult.OK;
        }
    }
}
