namespace AWT210DTM
{
    using System;
    using System.Windows.Forms;

    using AWT210SAV;

    using DRAVEVIO.DTM500.Library;

    /// <summary>
    /// Displays GUI for Analog output menu with two-point Calibration functionalities.
    /// </summary>
    public sealed partial class TwoPtManCalHoldOpCurr : UserControl, DRAVEVIO.DTM500.Library.IView
    {
        /// <summary>
        /// Component Name used for Ini File.
        /// </summary>
        private const string STR_COMPONENT_NAME = "Calibration - StartPVCal";

        /// <summary>
        /// current state sequence state check.
        /// </summary>
        private bool _bCurrStateActive;

        /// <summary>
        /// holds the analog output constant.
        /// </summary>
        private bool _bHoldAnalogOp;

        /// <summary>
        /// read the current status for sequence.
        /// </summary>
        private bool _bReadSequence;
        
        /// <summary>
        /// default set to false.
        /// </summary>
        private bool _bwriteCalStatus;

        /// <summary>
        /// write the current status for sequence.
        /// </summary>
        private bool _bWriteSequence;

        /// <summary>
        /// global membervariable for Alwaysview.
        /// </summary>
        private AWT210SAV.IAlwaysView _objAlwaysView;

        /// <summary>
        /// current culture info is assigned.
        /// </summary>
        private System.Globalization.CultureInfo _objCurrentCultureInfo;

        /// <summary>
        /// DTGSVItems.
        /// </summary>
        private DTGSVItems _objDtgItems;

        /// <summary>
        /// member variable for Sequence.
        /// </summary>
        private DTGSequence _seqCurrSequence;

        /// <summary>
        /// member variable of Sequencemanager.
        /// </summary>
        private DTGSequenceManager _sequenceManager;

        /// <summary>
        /// member variable of EventHandler CalEventArgs.
        /// </summary>
        private EventHandler<CalEventArgs> _showGuiHandler;

        /// <summary>
        /// Initializes a new instance of the TwoPtManCalHoldOpCurr class.
        /// Default Constructor.
        /// </summary>
        public TwoPtManCalHoldOpCurr()
        {
            this.InitializeComponent();
            // Starts false so the first Idle after a write goes to DisplayNextGUI rather than to
            // the buffer read.
            this._bwriteCalStatus = false;
            this._bHoldAnalogOp = false;
        }

        /// <summary>
        /// Provide access to the member field.
        /// </summary>
        internal AWT210SAV.IAlwaysView SetAlwaysView
        {
            set { this._objAlwaysView = value; }
        }

        /// <summary>
        /// Proxy for DTGUpdateDynCalibrate(CalEventArgs e)
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI
        {
            add
            {
                // Lock-free add: Delegate.Combine builds a new delegate, and CompareExchange
                // publishes it only if no other thread changed the field meanwhile; otherwise the
                // loop retries with the newer value, so no subscription is lost.
                EventHandler<CalEventArgs> eventHandler = this._showGuiHandler;
                EventHandler<CalEventArgs> comparand;
                do
                {
                    comparand = eventHandler;
                    EventHandler<CalEventArgs> value2 = (EventHandler<CalEventArgs>)Delegate.Combine(comparand, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this._showGuiHandler, value2, comparand);
                }
                while (eventHandler != comparand);
            }

            remove
            {
                // Same retry pattern as add, using Delegate.Remove; removing a handler that is not
                // subscribed leaves the list unchanged.
                EventHandler<CalEventArgs> eventHandler = this._showGuiHandler;
                EventHandler<CalEventArgs> comparand;
                do
                {
                    comparand = eventHandler;
                    EventHandler<CalEventArgs> value2 = (EventHandler<CalEventArgs>)Delegate.Remove(comparand, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref this._showGuiHandler, value2, comparand);
                }
                while (eventHandler != comparand);
            }
        }

        /// <summary>
        /// Return Analog output constant.
        /// </summary>
        /// <returns>Analog output constant.</returns>
        public bool IsHoldAnalogOpSet()
        {
            return this._bHoldAnalogOp;
        }

        /// <summary>
        /// Sets Analog output constant.
        /// </summary>
        /// <param name="value">Analog output constant.</param>
        public void SetHoldAnalogOp(bool value)
        {
            this._bHoldAnalogOp = value;
        }

        /// <summary>
        /// Setting all the Controls Width,Height and texts as per GUI.
        /// </summary>
        /// <param name="objAlwaysView">AlwaysView Object</param>
        public void ApplyResources(AWT210SAV.IAlwaysView objAlwaysView)
        {
            // Without an AlwaysView nothing is resized or translated, and the designer resource
            // keys stay as the visible text.
            if (objAlwaysView == null)
            {
                return;
            }

            // To Keep Both Labels And UnitTexts Aligned in a straight vertical line
            this.dtgLblCmbUnit_pHSensTyp.ComboWidth = 50;
            this.dtgLblCmbUnit_pHSensTyp.WidthLabel = 300;
            this.dtgLblCmbUnit_pHSensTyp.DropDownWidth = 30;
            // The designer texts are resource keys, so this must run once only; a second call
            // would look up the already translated text as a key.
            this.button1.Text = objAlwaysView.LoadResString(this.button1.Text);
            this.grpTwoPtManualCal.Text = objAlwaysView.LoadResString(this.grpTwoPtManualCal.Text);
        }

        /// <summary>
        /// Execute the Sequence
        /// </summary>
        /// <param name="strSequenceName">Name of the Sequence</param>
        private void ExecuteSequence(string strSequenceName)
        {
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                // The sequence is stored in a field because the Idle handler unregisters it by
                // this field's Identifier; starting a new sequence before the previous one reaches
                // Idle replaces it.
                this._seqCurrSequence = this._sequenceManager.RegisterSequence(strSequenceName, 0);
                if (this._seqCurrSequence == null)
                {
                    return;
                }

                // The handler is subscribed before Force so that no state change raised by Force
                // is missed.
                this._seqCurrSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(this.seqCurrSequence_SequenceStateChanged);
                this._seqCurrSequence.Force();
            }
        }

        /// <summary>
        /// Event Handler for Sequence State changed
        /// </summary>
        /// <param name="sender">Source Object</param>
        /// <param name="e">Code of the State</param>
        private void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    // Write and Read states only set flags; the follow-up work waits for Idle, so
                    // an Idle with no active state before it does nothing.
                    case Sequence.WriteActive:
                        this._bCurrStateActive = true;
                        this._bWriteSequence = true;
                        break;
                    case Sequence.ReadActive:
                        this._bCurrStateActive = true;
                        this._bReadSequence = true;
                        break;

                    case Sequence.Idle:
                        if (this._bCurrStateActive)
                        {
                            this._bCurrStateActive = false;
                            // Write sequences arrive here twice: after fixed_Output_value_Write
                            // (_bwriteCalStatus false, go on to write the calibration status) and
                            // after WriteCalModeStatus_Ph (flag true, go on to the buffer read).
                            if (this._bWriteSequence)
                            {
                                this._bWriteSequence = false;
                                this._sequenceManager.UnRegisterSequence(this._seqCurrSequence.Identifier);
                                if (this._bwriteCalStatus)
                                {
                                    // Cleared before continuing so a later write Idle is not taken
                                    // for the calibration status write.
                                    this._bwriteCalStatus = false;

                                    if (this.InvokeRequired)
                                    {
                                        MethodInvoker method = new MethodInvoker(this.ContinuSequence);
                                        this.BeginInvoke(method);
                                    }
                                    else
                                    {
                                        this.ContinuSequence();
                                    }
                                }
                                else
                                {
                                    if (this.InvokeRequired)
                                    {
                                        MethodInvoker method = new MethodInvoker(this.DisplayNextGUI);
                                        this.BeginInvoke(method);
                                    }
                                    else
                                    {
                                        this.DisplayNextGUI();
                                    }
                                }
                            }
                            else if (this._bReadSequence)
                            {
                                this._bReadSequence = false;
                                // Adjust is called before unregistering, while the sequence is
                                // still registered with the manager.
                                this._seqCurrSequence.Adjust();
                                this._sequenceManager.UnRegisterSequence(this._seqCurrSequence.Identifier);

                                if (this._showGuiHandler != null)
                                {
                                    if (this.InvokeRequired)
                                    {
                                        // The lambda reads _showGuiHandler again when it runs on
                                        // the UI thread; the earlier null check does not cover
                                        // that later moment.
                                        MethodInvoker method = () => this._showGuiHandler(this, new CalEventArgs("TwoPtCalSeq3", false));
                                        this.BeginInvoke(method);
                                    }
                                    else
                                    {
                                        this._showGuiHandler(this, new CalEventArgs("TwoPtCalSeq3", false));
                                    }
                                }
                            }
                        }

                        break;
                }
                /*
                 * To clear the screen
                 */
                if (e.SeqState != Sequence.Idle && this._seqCurrSequence != null)
                {
                    // Every non-Idle state clears the sequence screen, also after an exception, so
                    // the handler never lets an exception out to the sequence that raised it.
                    this._seqCurrSequence.DOAction(Sequence.Adjust);
                }
            }
            catch (Exception)
            {
                /*
                * To clear the screen
                */
                if (e.SeqState != Sequence.Idle && this._seqCurrSequence != null)
                {
                    this._seqCurrSequence.DOAction(Sequence.Adjust);
                }
            }
        }

        /// <summary>
        /// Continue the Sequence
        /// </summary>
        private void ContinuSequence()
        {
            if (this.InvokeRequired)
            {
                MethodInvoker method = () => this.ExecuteSequence("ReadBufCal2Pt");
                this.BeginInvoke(method);
            }
            else
            {
                this.ExecuteSequence("ReadBufCal2Pt");
            }
        }

        /// <summary>
        /// Writes the calibration status and mode and starts the write sequence.
        /// </summary>
        private void DisplayNextGUI()
        {
            // The status value must be placed in the items before the write sequence starts;
            // _bwriteCalStatus is set here so the Idle after this write leads to ReadBufCal2Pt.
            this._objDtgItems.PutItemValue("MeasurementPh_calibrationStatus", 3);
            this._objDtgItems.PutItemValue("MeasurementPh_calibrationMode", 4);
            this._bwriteCalStatus = true;
            if (this.InvokeRequired)
            {
                MethodInvoker method = () => this.ExecuteSequence("WriteCalModeStatus_Ph");
                this.BeginInvoke(method);
            }
            else
            {
                this.ExecuteSequence("WriteCalModeStatus_Ph");
            }
        }

        /// <summary>
        /// Continue Action Button.
        /// Checks the access level and whether the analog output is to be held.
        /// </summary>
        /// <param name="sender">Source Object</param>
        /// <param name="e">State</param>
        private void button1_Click_1(object sender, EventArgs e)
        {
            string strMsgTxt2;
            // Basic users are only shown a warning; no item is registered and no sequence runs.
            if (this._objAlwaysView.AccessLevel == AccessLevels.Read_only)
            {
                strMsgTxt2 = "Please login as Calibrate or Advanced to perform Calibration";

                Dlg.GetInstance.DTGMessageBox(
                                             strMsgTxt2,
                                             MessageBoxButtons.OK,
                                             MessageBoxIcon.Warning,
                                             MessageBoxDefaultButton.Button1,
                                             default(MessageBoxOptions),
                                             "Access Denied");
            }
            else
            {
                // HoldAnalogOp is registered only while the click runs and unregistered at the
                // end; the sequence starts asynchronously and may read it after that.
                this._objDtgItems.Register(DataTypeId.Boolean, "HoldAnalogOp", false, DTGSVItemType.Parameter);

                // Any text other than "Yes", including an empty selection, counts as not holding
                // the output.
                if (this.dtgLblCmbUnit_pHSensTyp.Text.Equals("Yes"))
                {
                    this._objDtgItems.PutItemValue("HoldAnalogOp", true);
                    this._bHoldAnalogOp = true;

                    // Applet op. current
                    double dAnalogOpVal = Convert.ToDouble(this._objDtgItems.GetItemCurrentValue("Current_Out_actualOutputValue", true), this._objCurrentCultureInfo.NumberFormat);

                    // Applet op. current
                    this._objDtgItems.PutItemValue("&&CurrentLimitMin&&Current_Out_fixedOutputValue", 0);
                    this._objDtgItems.PutItemValue("Current_Out_fixedOutputValue", dAnalogOpVal);
                    if (this.InvokeRequired)
                    {
                        MethodInvoker method = () => this.ExecuteSequence("fixed_Output_value_Write");
                        this.BeginInvoke(method);
                    }
                    else
                    {
                        // When the output is held, the status write follows from the Idle of this
                        // write sequence, not from here.
                        this.ExecuteSequence("fixed_Output_value_Write");
                    }

                }
                else
                {
                    this._objDtgItems.PutItemValue("HoldAnalogOp", false);
                    this._bHoldAnalogOp = false;

                    if (this.InvokeRequired)
                    {
                        MethodInvoker method = new MethodInvoker(this.DisplayNextGUI);
                        this.BeginInvoke(method);
                    }
                    else
                    {
                        this.DisplayNextGUI();
                    }
                }

                this._objDtgItems.UnRegister(this._objDtgItems.GetItemByName("HoldAnalogOp"));
            }
        }

        #region Implements IView

        /// <summary>
        /// Implement IView.
        /// Destroys any objects that are created.
        /// </summary>
        public ViewResult Destroy()
        {
            if (this._objDtgItems != null)
            {
                // Only the items are disposed; the fields keep their references, so later
                // notifications reach a disposed collection.
                this._objDtgItems.Dispose();
            }

            return ViewResult.OK;
        }

        /// <summary>
        /// API call to hide the view.
        /// </summary>
        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Implements IView.
        /// </summary>
        /// <param name="lAppletItemHandle">
        /// Applet handle of Item value Changed.
        /// </param>
        /// <param name="bShadowValue">
        /// Set to true if Notification Regarding shadow value.
        /// </param>
        /// <param name="lStateInfo">
        /// It carries the state information
        /// </param>
        /// <param name="lUserlong">
        /// Custom Information for View.
        /// </param>
        /// <returns>
        /// Returns ViewResult.Success if successful else returns it as ViewResult.Failed.
        /// </returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                //// Check whether the view is in Ignore Mode
                if ((lStateInfo & (int)StateInfo.Ignore) != 0)
                {
                    return ViewResult.OK;
                }

                if (this._objDtgItems == null)
                {
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Error;
                }

                DTGSVItem objDTGSVItem = this._objDtgItems.GetItemByHandle(lAppletItemHandle);
                if (objDTGSVItem == null)
                {
                    return ViewResult.OK;
                }

                // Only sequence items are passed on; group items and basic items are read and then
                // ignored.
                object value = this._objDtgItems.GetItemCurrentValue(objDTGSVItem);
                switch (objDTGSVItem.ItemType)
                {
                    case DTGSVItemType.Parameter:
                        break;
                    case DTGSVItemType.Sequence:
                        DTGSequence seq = this._sequenceManager.GetSequenceByIdentifier(objDTGSVItem.ItemName);
                        if (seq != null)
                        {
                            // The shared abort handler and current sequence name are set before
                            // the event is raised, so an abort during this sequence uses this
                            // view's manager.
                            AWT210SAV.HandleAbortSequence.Instance.SequenceManager = this._sequenceManager;
                            AWT210SAV.MethodHelper.CurrentSequenceName = seq.Identifier;
                            seq.RaiseEvent(objDTGSVItem.ItemName, value, lStateInfo, bShadowValue);
                        }

                        break;
                }
            }
            catch (Exception)
            {
                // Errors are reported as Success, so the caller never sees a failed notification
                // from this view.
                return ViewResult.OK;
            }

            return ViewResult.OK;
        }

        /// <summary>
        /// API call to assign Applet item manager reference.
        /// </summary>
        /// <param name="lViewHandle">
        /// View handle of the Applet (Virtual Control).
        /// </param>
        /// <param name="clsAppletItemManager">
        /// Reference of Applet Item manager.
        /// </param>
        /// <returns>
        /// Returns ViewResult.Success if successful else returns it as ViewResult.Failed.
        /// </returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // get the Culture Information as per country code
                this._objCurrentCultureInfo = new System.Globalization.CultureInfo(this._objAlwaysView.GetCountryCode);

                // The item collection and sequence manager exist only after this call; the button
                // and sequence handlers depend on them.
                this._objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                this._sequenceManager = new DTGSequenceManager(this._objDtgItems);

                // Register Control's
                if (this._objDtgItems.Register(DataTypeId.Float, "Current_Out_fixedOutputValue", false, DTGSVItemType.Parameter) == null)
                {
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to Register fixed output value");
                }

                // Register Generic Item
                this._objDtgItems.Register(DataTypeId.Float, "Current_Out_actualOutputValue", false, DTGSVItemType.Parameter);
                // The ampersand-wrapped name is a distinct item, registered separately from the
                // fixed output value it refers to.
                if (this._objDtgItems.Register(DataTypeId.Float, "&&CurrentLimitMin&&Current_Out_fixedOutputValue", false, DTGSVItemType.Parameter) == null)
                {
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to Register CurrentLimitMin");
                }

                return ViewResult.OK;
            }
            catch (Exception)
            {
                return ViewResult.Error;
            }
        }

        /// <summary>
        /// API call to project the View.
        /// </summary>
        public ViewResult Show()
        {
            return ViewResult.OK;
        }
        #endregion Implements IView
    }
}
