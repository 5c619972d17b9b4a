/*
 * Runs one step of a manual one-point concentration calibration. Continue commits the entered
 * value and runs WriteNewCalValue_Te. When that write goes idle, the control waits 4000 ms and
 * runs ReadCalModeStatus_Te, and the status item it reads picks the next view requested through
 * OnShowGUI. Abort zeroes the mode and status items, runs WriteCalModeStatus_Te and then requests
 * the default view. SetAlwaysView, SetParent and SetAppletItemManagRef must run before
 * ApplyResources or any click, because they supply the culture, item store, sequence manager and
 * registration targets.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;
using DRAVEVIO.DTM500.Library;
using System.Threading;

namespace AWT210DTM
{
    public sealed partial class OnePtManCondConcCalSeq3ConcTE : System.Windows.Forms.UserControl, IView
    {
        #region private declarations

        /// <summary>
        /// Set by WriteActive or ReadActive and cleared on the next Idle, so Idle events that
        /// arrive before the tracked sequence has started are ignored by
        /// seqCurrSequence_SequenceStateChanged.
        /// </summary>
        private bool bCurrStateActive;
        /// <summary>
        /// Same guard for seqCurrWriteCalModeStatus: only an Idle that follows WriteActive
        /// unregisters that sequence and triggers the view change.
        /// </summary>
        private bool bCurrWriteCalStateActive;
        /// <summary>
        /// Guard for the abort write: only an Idle seen after WriteActive unregisters the sequence
        /// and requests the default view.
        /// </summary>
        private bool bCurrWriteStateActive;
        /// <summary>
        /// These two flags record which kind of sequence the shared handler is tracking, so that on
        /// Idle a write chains into the status read and a read chooses the next view.
        /// </summary>
        private bool bReadSequence;
        private bool bWriteSequence;
        /// <summary>
        /// Calibration status read after ReadCalModeStatus_Te finishes; 8 leads to OnePtCalSeq5 and
        /// any other value to OnePtCalSeq4, both here and in
        /// seqCurrWriteCalModeStatus_SequenceStateChanged.
        /// </summary>
        private uint nCalStatus;
        /// <summary>
        /// Source name passed to every error log and dialog message from this control.
        /// </summary>
        private readonly string strComponentName = "Calibration - OnePt Man Cal - 3";
        private AWT210SAV.IAlwaysView objAlwaysView;
        private IAppletItemManager objAppManager;
        /// <summary>
        /// objCurrentCultureInfo supplies the number format for each Convert call on item values
        /// and is replaced whenever the host culture changes; objCurrentCulture is only assigned in
        /// SetAppletItemManagRef.
        /// </summary>
        private CultureInfo objCurrentCulture;
        private CultureInfo objCurrentCultureInfo;
        private IDlg objDlg;
        internal IResource objParentResource;
        private IRegUnregister objRegUnReg;
        /// <summary>
        /// Holds whichever of WriteNewCalValue_Te or ReadCalModeStatus_Te ExecuteSequence started
        /// last; the shared handler acts on this field, not on the event sender.
        /// </summary>
        private DTGSequence seqCurrSequence;
        private DTGSequence seqCurrWriteCalModeStatus;
        /// <summary>
        /// Sequence started by the Abort path, kept apart from seqCurrSequence so the two chains do
        /// not overwrite each other.
        /// </summary>
        private DTGSequence seqCurrWriteSequence;
        /// <summary>
        /// Created in SetAppletItemManagRef over DTGItems; each Execute method registers its
        /// sequence here and each idle handler unregisters it.
        /// </summary>
        private DTGSequenceManager sequenceManager;

        #endregion

        #region public event

        /// <summary>
        /// Asks the host to switch views, and the CalEventArgs string names the view to show next.
        /// Each raise checks for subscribers and is marshalled to the control's thread when needed.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;

        #endregion

        #region external constructor

        public OnePtManCondConcCalSeq3ConcTE()
        {
            InitializeComponent();
        }

        #endregion

        #region private method

        /// <summary>
        /// Called from SetAppletItemManagRef on the control's thread, so objAlwaysView must already
        /// be set or this throws.
        /// </summary>
        private void RegisterEvent()
        {
            objAlwaysView.OnCultureChanged += new EventHandler<AWT210SAV.CultureArgsEventArgs>(objAlwaysView_OnCultureChanged);
        }

        private void objAlwaysView_OnCultureChanged(object sender, AWT210SAV.CultureArgsEventArgs ca)
        {
            // Rebuilds the culture from the new country code so later numeric conversions of item
            // values use its number format.
            objCurrentCultureInfo = new CultureInfo(ca.CountryCode());
        }

        #endregion

        #region public methods

        /// <summary>
        /// Localizes the captions and binds the entry field to its device item. Each control's
        /// current text serves as the resource key, so this expects the designer keys still to be
        /// in place. Register uses objAppManager and objParentResource, so SetAppletItemManagRef
        /// and SetParent must have run first. A null argument leaves the control untouched.
        /// </summary>
        public void ApplyResources(AWT210SAV.IAlwaysView objAlwaysView)
        {
            if (null != objAlwaysView)
            {
                this.dtgLblTxtNewCalVal.CaptionLabel = objAlwaysView.LoadResString(this.dtgLblTxtNewCalVal.CaptionLabel);
               
                lblUserCommMsg.Text = objAlwaysView.LoadResString(lblUserCommMsg.Text);
                lblUserCommMsg1.Text = objAlwaysView.LoadResString(lblUserCommMsg1.Text);
                btnContinue.Text = objAlwaysView.LoadResString(btnContinue.Text);
                btnAbort.Text = objAlwaysView.LoadResString(btnAbort.Text);
               
                grpOnePtManualCal.Text = objAlwaysView.LoadResString(grpOnePtManualCal.Text);
                
                // The entry field is handled through its IRegUnregister interface for
                // registration, commit and unregister, here and in both button handlers.
                objRegUnReg = this.dtgLblTxtNewCalVal;

                // Binds the text to the new calibration value item and the unit to the PV unit
                // item; the cycle times are set before Register so the field registers with these
                // settings.
                dtgLblTxtNewCalVal.ObjectNameText = "MeasurementTe_calibrationNewValue";
                dtgLblTxtNewCalVal.ObjectNameUnit = "Mapper_PV_Unit_0";
                dtgLblTxtNewCalVal.CycleTimeText = 0;
                dtgLblTxtNewCalVal.CycleTimeUnit = 1;
                objRegUnReg.Register(this.objAppManager, this.objParentResource);
            }
        }

        /// <summary>
        /// Continue handler. Read-only users get a warning and nothing is written; other users
        /// commit the typed value and then start WriteNewCalValue_Te, whose idle state chains into
        /// the status read.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            #region Function Detail
            //Date of Creation : 29-Jun-2012
            //Arguments: none
            //Return Type: Nothing
            //Description: This will handle the Continue button click event,
            //commit the entered calibration value and start writing it to the device.
            #endregion
            string strErrorMsg;

            

            // Only the Read_only level is refused here; any other access level proceeds to the
            // commit and write.
            if (objAlwaysView.AccessLevel == AWT210SAV.AccessLevels.Read_only)//Null/Block 
            {
                strErrorMsg = "Please login as Calibrate or Advanced to perform Calibration";
                Dlg.GetInstance.DTGMessageBox(strErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                     0, "Access Denied", "", 0);
            }
            else
            {
                objRegUnReg = this.dtgLblTxtNewCalVal;

                // The commit runs before the sequence so that the entered value is in the item
                // store when it starts; with no changed value, Force can return NoValueChanged,
                // which ExecuteSequence reports as an information message.
                objRegUnReg.CommitParameterChange();

                // Off the control's thread, the start is queued with BeginInvoke and the handler
                // returns without waiting for it.
                if (this.InvokeRequired)
                {
                    MethodInvoker mi = delegate {
                        this.ExecuteSequence("WriteNewCalValue_Te");//Funtion Call Writing New Cal Value
                                           };

                    BeginInvoke(mi);
                }
                else
                {
                    this.ExecuteSequence("WriteNewCalValue_Te");//Funtion Call Writing New Cal Value
                }

                
            }
        }
        
        /// <summary>
        /// Starts a named sequence under the shared state handler. An empty name or a failed
        /// registration returns Failed without starting anything. Each call replaces
        /// seqCurrSequence and subscribes the handler to the new sequence. A non-OK Force result is
        /// shown to the user: NoValueChanged and SequenceRunning as information, any other code as
        /// an error.
        /// </summary>
        private GeneralCodes ExecuteSequence(string strSequenceName)
        {
            #region Function Detail
            //Date of Creation : 03-Aug-2012
            //Arguments: string- The name of the sequence which needs to be executed
            //Return Type: Returns the execution state of Execute method
            //Description: This function is to execute the sequence.
            #endregion

            GeneralCodes retVal = GeneralCodes.Failed;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                this.seqCurrSequence = this.sequenceManager.RegisterSequence(strSequenceName, 0);
                
                if (null == this.seqCurrSequence)
                {
                    return retVal;
                }

                // Subscribed before Force so that state changes raised while starting reach the
                // handler.
                this.seqCurrSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrSequence_SequenceStateChanged);
                retVal = this.seqCurrSequence.Force();

                if (retVal != GeneralCodes.OK)
                {
                    if (retVal == (GeneralCodes.NoValueChanged))
                        objDlg.DTGErrorMsg(this.strComponentName, SeverityLevel.Information, "There is no change in the values, Sequence is no needed!");
                    else if (retVal == (GeneralCodes.SequenceRunning))
                        objDlg.DTGErrorMsg(this.strComponentName, SeverityLevel.Information, "Sequence is running in background, Please Wait!");
                    else
                    objDlg.DTGErrorMsg(this.strComponentName, SeverityLevel.Error, "Error in Starting Sequence");
                }

            }
            return retVal;
        }
       
        /// <summary>
        /// Shared handler for both sequences run through ExecuteSequence. Trace for Continue:
        /// WriteNewCalValue_Te reports WriteActive and sets both active and write flags. Its Idle
        /// unregisters it and calls ContinueSequence, which starts ReadCalModeStatus_Te. That
        /// sequence reports ReadActive, and its Idle adjusts, unregisters, reads the status and
        /// requests the next view.
        /// </summary>
        private void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            #region Function Detail
            //Date of Creation : 03-Aug-2012
            //Arguments: object - object reference, SequenceStateEventArgs - Sequence status arguments
            //Return Type: Nothing
            //Description: This function is to track the sequence status change
            #endregion

            try
            {

                switch (e.SeqState)
                {
                    case Sequence.WriteActive:
                        this.bCurrStateActive = true;
                        bWriteSequence = true;
                        break;
                    case Sequence.ReadActive:
                        this.bCurrStateActive = true;
                        bReadSequence = true;
                        break;
                    case Sequence.Idle:
                        // An Idle without a prior active state, such as one raised before the
                        // sequence starts, falls through without action.
                        if (this.bCurrStateActive)
                        {
                            this.bCurrStateActive = false;

                            // The write branch is tested first, so if both flags were set the
                            // write path runs and bReadSequence stays set until a later Idle.
                            if (bWriteSequence)
                            {
                                bWriteSequence = false;
                                // Unregistered before the read starts, because ContinueSequence
                                // replaces seqCurrSequence and the identifier here must still be
                                // the write sequence's.
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                                if (this.InvokeRequired)
                                {
                                    MethodInvoker mi = delegate {
                                        ContinueSequence();
                                    };

                                    BeginInvoke(mi);
                                }
                                else
                                {
                                    ContinueSequence();
                                }
                            }
                            else if (bReadSequence)
                            {
                               
                                bReadSequence = false;
                                // Adjust and unregister both run while seqCurrSequence still
                                // refers to the read sequence.
                                seqCurrSequence.Adjust();
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                                // Converts to a 16-bit unsigned value with the current culture's
                                // number format. Unparsable or out-of-range text throws, and the
                                // catch below logs it, so no view change is requested.
                                nCalStatus = Convert.ToUInt16(DTGItems.GetItemCurrentValue("MeasurementTe_calibrationStatus",true),
                                    objCurrentCultureInfo.NumberFormat);

                                    // Example: a status of 8 requests OnePtCalSeq5; 0, or any
                                    // other value, requests OnePtCalSeq4.
                                    if (nCalStatus != 8)
                                    {
                                        if (null != this.OnShowGUI)
                                        {
                                            if (this.InvokeRequired)
                                            {
                                                MethodInvoker mi = delegate {
                                                    this.OnShowGUI(this, new CalEventArgs("OnePtCalSeq4",false));//Keeping Concentration Cal Default View
                                                                       };

                                                BeginInvoke(mi);
                                            }
                                            else
                                            {
                                                this.OnShowGUI(this, new CalEventArgs("OnePtCalSeq4", false));
                                            }
                                        }
                                    }
                                    else
                                    {
                                        if (null != this.OnShowGUI)
                                        {
                                            if (this.InvokeRequired)
                                            {
                                                MethodInvoker mi = delegate {
                                                    this.OnShowGUI(this, new CalEventArgs("OnePtCalSeq5", false));//Concentration Cal in Progress View
                                                                       };

                                                BeginInvoke(mi);
                                            }
                                            else
                                            {
                                                this.OnShowGUI(this, new CalEventArgs("OnePtCalSeq5", false));
                                            }
                                        }
                                    } 
                            }
                        }
                        break;
                    default:
                        break;
                }

                // After every non-Idle state the current sequence is told to adjust; the catch
                // block repeats the call, so an exception in the switch still sends it.
                if (e.SeqState != Sequence.Idle && null != seqCurrSequence)
                    seqCurrSequence.DOAction(Sequence.Adjust);
            }
            
            catch (Exception ex)
            {
                DebugTrace.LogError(this.strComponentName, "Exception Raised from StartPVSpanCal " + ex.Message);
                DTGDebuggerHelper.GetInstance.DTGDebugMessage("SequenceManager:SequenceStateChanged:", Severity.FatalError, ex.Message);
                if (e.SeqState != Sequence.Idle && null != seqCurrSequence)
                    seqCurrSequence.DOAction(Sequence.Adjust);
            }

        }

        /// <summary>
        /// Both call paths from the handler run this on the control's thread, so the 4000 ms pause
        /// blocks that thread before ReadCalModeStatus_Te starts; start failures are reported only
        /// by ExecuteSequence's own messages.
        /// </summary>
        private void ContinueSequence()
        {
            Thread.Sleep(4000);
            this.ExecuteSequence("ReadCalModeStatus_Te");
        }

        /// <summary>
        /// Abort handler: the entry field is unregistered first, then mode and status are set to 0
        /// in the item store, and WriteCalModeStatus_Te writes them to the device.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            #region Function Detail
            //Date of Creation : 29-Jun-2012
            //Arguments: none
            //Return Type: Nothing
            //Description: This will handle the Abort button click event,
            //reset the calibration mode and status and write them to the device.
            #endregion

            objRegUnReg = this.dtgLblTxtNewCalVal;
            objRegUnReg.UnRegister();

            // Both values are put before the sequence starts so the write carries the zeros.
            DTGItems.PutItemValue("MeasurementTe_calibrationMode", 0);
            DTGItems.PutItemValue("MeasurementTe_calibrationStatus", 0);

            if (this.InvokeRequired)
            {
                MethodInvoker mi = delegate {
                    this.ExecuteWriteSequence("WriteCalModeStatus_Te");//Funtion Call Writing Cal Mode and Status
                                       };

                BeginInvoke(mi);
            }
            else
            {
                this.ExecuteWriteSequence("WriteCalModeStatus_Te");//Funtion Call Writing Cal Mode and Status
            }
        }

        /// <summary>
        /// Same pattern as ExecuteSequence, but with its own field and handler so the abort write
        /// does not touch the Continue chain's state. An empty name or failed registration returns
        /// Failed, and a failed start is only logged, not shown to the user.
        /// </summary>
        private GeneralCodes ExecuteWriteSequence(string strSequenceName)
        {
            #region Function Detail
            //Date of Creation : 03-Aug-2012
            //Arguments: string- The name of the sequence which needs to be executed
            //Return Type: Returns the execution state of Execute method
            //Description: This function is to execute the sequence.
            #endregion

            GeneralCodes retVal = GeneralCodes.Failed;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                this.seqCurrWriteSequence = this.sequenceManager.RegisterSequence(strSequenceName, 0);

                if (null == this.seqCurrWriteSequence)
                {
                    return retVal;
                }

                this.seqCurrWriteSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrWriteSequence_SequenceStateChanged);
                retVal = this.seqCurrWriteSequence.Force();

                if (retVal != GeneralCodes.OK)
                {
                    DebugTrace.LogError(this.strComponentName, "Error in Starting the sequence-" + this.seqCurrWriteSequence.Identifier);
                }

            }
            return retVal;
        }

        /// <summary>
        /// On the Idle that follows WriteActive, this unregisters the abort sequence and asks the
        /// host for the DTM_CAL_COND_CONCEN_CAL view; non-Idle states trigger an adjust, as in the
        /// other handlers.
        /// </summary>
        private void seqCurrWriteSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            #region Function Detail
            //Date of Creation : 03-Aug-2012
            //Arguments: object - object reference, SequenceStateEventArgs - Sequence status arguments
            //Return Type: Nothing
            //Description: This function is to track the sequence status change
            #endregion

            try
            {

                switch (e.SeqState)
                {
                    case Sequence.WriteActive:
                        this.bCurrWriteStateActive = true;
                        break;
                    case Sequence.Idle:
                        if (this.bCurrWriteStateActive)
                        {
                            this.bCurrWriteStateActive = false;
                            sequenceManager.UnRegisterSequence(seqCurrWriteSequence.Identifier);
                            if (null != this.OnShowGUI)
                            {
                                if (this.InvokeRequired)
                                {
                                    MethodInvoker mi = delegate {
                                        this.OnShowGUI(this, new CalEventArgs("DTM_CAL_COND_CONCEN_CAL", false));//Applet Default View
                                                           };

                                    BeginInvoke(mi);
                                }
                                else
                                {
                                    this.OnShowGUI(this, new CalEventArgs("DTM_CAL_COND_CONCEN_CAL", false));
                                }
                            }
                        }
                        break;
                    default:
                        break;
                }

                if (e.SeqState != Sequence.Idle && null != seqCurrWriteSequence)
                    seqCurrWriteSequence.DOAction(Sequence.Adjust);
            }

            catch (Exception ex)
            {
                DebugTrace.LogError(this.strComponentName, "Exception Raised from Easy SetUp " + ex.Message);
                DTGDebuggerHelper.GetInstance.DTGDebugMessage("SequenceManager:SequenceStateChanged:", Severity.FatalError, ex.Message);
                if (e.SeqState != Sequence.Idle && null != seqCurrWriteSequence)
                    seqCurrWriteSequence.DOAction(Sequence.Adjust);
            }

        }

        /// <summary>
        /// Starts a sequence tracked by seqCurrWriteCalModeStatus under its own handler. An empty
        /// name or failed registration returns Failed, and a non-OK Force result is only logged.
        /// </summary>
        private GeneralCodes ExecuteWriteCalModeStatus(string strSequenceName)
        {
            #region Function Detail
            //Date of Creation : 03-Aug-2012
            //Arguments: string- The name of the sequence which needs to be executed
            //Return Type: Returns the execution state of Execute method
            //Description: This function is to execute the sequence.
            #endregion

            GeneralCodes retVal = GeneralCodes.Failed;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                this.seqCurrWriteCalModeStatus = this.sequenceManager.RegisterSequence(strSequenceName, 0);

                if (null == this.seqCurrWriteCalModeStatus)
                {
                    return retVal;
                }

                this.seqCurrWriteCalModeStatus.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrWriteCalModeStatus_SequenceStateChanged);
                retVal = this.seqCurrWriteCalModeStatus.Force();

                if (retVal != GeneralCodes.OK)
                {
                    DebugTrace.LogError(this.strComponentName, "Error in Starting the sequence-" + this.seqCurrWriteCalModeStatus.Identifier);
                }

            }
            return retVal;
        }

        /// <summary>
        /// On the Idle after WriteActive, this unregisters the sequence and picks the view from
        /// nCalStatus as last stored, without reading the status item again. If no read has run
        /// yet, nCalStatus is still 0 and OnePtCalSeq4 is chosen.
        /// </summary>
        private void seqCurrWriteCalModeStatus_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            #region Function Detail
            //Date of Creation : 03-Aug-2012
            //Arguments: object - object reference, SequenceStateEventArgs - Sequence status arguments
            //Return Type: Nothing
            //Description: This function is to track the sequence status change
            #endregion

            try
            {
                switch (e.SeqState)
                {
                    case Sequence.WriteActive:
                        this.bCurrWriteCalStateActive = true;
                        break;
                    case Sequence.Idle:
                        if (this.bCurrWriteCalStateActive)
                        {
                            this.bCurrWriteCalStateActive = false;
                            sequenceManager.UnRegisterSequence(seqCurrWriteCalModeStatus.Identifier);
                            
                            if (nCalStatus != 8)
                            {
                                if (null != this.OnShowGUI)
                                {
                                    if (this.InvokeRequired)
                                    {
                                        MethodInvoker mi = delegate {
                                            this.OnShowGUI(this, new CalEventArgs("OnePtCalSeq4", false));//Keeping Concentration Cal Default View
                                                               };

                                        BeginInvoke(mi);
                                    }
                                    else
                                    {
                                        this.OnShowGUI(this, new CalEventArgs("OnePtCalSeq4", false));
                                    }
                                }
                            }
                            else
                            {
                                if (null != this.OnShowGUI)
                                {
                                    if (this.InvokeRequired)
                                    {
                                        MethodInvoker mi = delegate {
                                            this.OnShowGUI(this, new CalEventArgs("OnePtCalSeq5", false));//Concentration Cal in Progress View
                                                               };

                                        BeginInvoke(mi);
                                    }
                                    else
                                    {
                                        this.OnShowGUI(this, new CalEventArgs("OnePtCalSeq5", false));
                                    }
                                }
                            } 
                        }
                        break;
                    default:
                        break;
                }

                if (e.SeqState != Sequence.Idle && null != seqCurrWriteCalModeStatus)
                    seqCurrWriteCalModeStatus.DOAction(Sequence.Adjust);
            }

            catch (Exception ex)
            {
                DebugTrace.LogError(this.strComponentName, "Exception Raised from Easy SetUp " + ex.Message);
                DTGDebuggerHelper.GetInstance.DTGDebugMessage("SequenceManager:SequenceStateChanged:", Severity.FatalError, ex.Message);
                if (e.SeqState != Sequence.Idle && null != seqCurrWriteCalModeStatus)
                    seqCurrWriteCalModeStatus.DOAction(Sequence.Adjust);
            }

        }
        #region internal properties

        /// <summary>
        /// Parent resource passed to the entry field's Register in ApplyResources, so it must be
        /// set before that call.
        /// </summary>
        internal IResource SetParent
        {
            set
            {
                this.objParentResource = value;
            }
        }
        
        #endregion

        #endregion

        #region IView Members

        /// <summary>
        /// Disposes the item store created in SetAppletItemManagRef; the null check covers a view
        /// destroyed before that call.
        /// </summary>
        public ViewResult Destroy()
        {
            if (null != this.DTGItems)
                this.DTGItems.Dispose();
            return ViewResult.OK;
        }

        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Host callback for item changes. Changes flagged Ignore are dropped, and unknown handles
        /// return OK. For sequence-type items, the shared abort helper and current sequence name
        /// are pointed at the matching sequence, and that sequence then gets the new value and
        /// state. Exceptions are logged and still answered with OK.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            object objNewValue = null;
            
            try
            {
               
                // Bit test: when lStateInfo holds the Ignore bit among other bits, the masked
                // value equals the flag and the change is skipped.
                if ((lStateInfo & (int)StateInfo.Ignore) == (int)StateInfo.Ignore)
                {
                    return ViewResult.OK;
                }
                // Null until SetAppletItemManagRef has run, so notifications that arrive earlier
                // return Error.
                if (DTGItems == null)
                {
                    DebugTrace.LogError(this.strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Error;
                }

                DTGSVItem _item = DTGItems.GetItemByHandle(lAppletItemHandle);

                if (_item == null)
                {
                    return ViewResult.OK;
                }else
                    objNewValue = DTGItems.GetItemCurrentValue(_item);

                switch (_item.ItemName)
                {
                    case "&&private&&Connect":
                        ConnectState connectstate = ConnectState.Connected;
                        connectstate = (ConnectState)Convert.ToInt16(DTGItems.GetItemCurrentValue("&&private&&Connect"),
                            objCurrentCultureInfo.NumberFormat);
                        switch (connectstate)
                        { 
                            case ConnectState.Disconnected:
                                break;
                            case ConnectState.Connected:
                                break;
                            default:
                                break;
                        }

                        break;
                    default:
                        break;
                }

                // Only items registered as sequences are forwarded, and the item name serves as
                // the sequence identifier for the lookup.
                if (_item.ItemType == DTGSVItemType.Sequence)
                {
                    DTGSequence openSVItemSequence = sequenceManager.GetSequenceByIdentifier(_item.ItemName);
                    if (openSVItemSequence != null)
                    {
                        AWT210SAV.HandleAbortSequence.Instance.SequenceManager = sequenceManager;
                        AWT210SAV.MethodHelper.CurrentSequenceName = openSVItemSequence.Identifier;
                        openSVItemSequence.RaiseEvent(_item.ItemName, objNewValue, lStateInfo, bShadowValue);
                    }
                }

                return ViewResult.OK;
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(this.strComponentName, "Exception Raised from Calibration - Notifychanged " + ex.Message);
                DTGDebuggerHelper.GetInstance.DTGDebugMessage("NotifyChanged:", Severity.FatalError, ex.Message);
                return ViewResult.OK;
            }
        }

        /// <summary>
        /// Creates this view's item store and sequence manager, registers the items the calibration
        /// uses and subscribes to culture changes. objAlwaysView must be set beforehand because it
        /// supplies the country code. A null reference from that or elsewhere is caught, shown as a
        /// fatal error, and answered with Error.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                this.objCurrentCultureInfo = new CultureInfo(this.objAlwaysView.GetCountryCode);
                this.objCurrentCulture = new CultureInfo(this.objAlwaysView.GetCountryCode);
                this.DTGItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                this.sequenceManager = new DTGSequenceManager(this.DTGItems);
                AWT210SAV.HandleAbortSequence.Instance.SequenceManager = this.sequenceManager;

                // Only the Connect and CommunicationActive registrations affect the result;
                // failures of the later ones are logged but still return OK.
                bool bStatus = true;
                this.objDlg = Dlg.GetInstance;
                this.objAppManager = clsAppletItemManager;

                if (null == this.DTGItems.Register(DataTypeId.Integer, "&&private&&Connect", false, DTGSVItemType.Parameter))
                {
                    DebugTrace.LogError(this.strComponentName, "Failed to Register SVD Object&&private&&Connect");
                    bStatus = false;
                }

                if (null == this.DTGItems.Register(DataTypeId.Boolean, "&&private&&CommunicationActive", false, DTGSVItemType.Parameter))
                {
                    DebugTrace.LogError(this.strComponentName, "Failed to Register SVD Object&&private&&CommunicationActive");
                    bStatus = false;
                }

                if (null == this.DTGItems.Register(DataTypeId.Integer, "&&private&&UserLevel", false, DTGSVItemType.Parameter))
                    DebugTrace.LogError(this.strComponentName, "Failed to register the private Applet Item User Level");

                if (null == this.DTGItems.Register(DataTypeId.Boolean, "&&private_Fdt&&Locked", false, DTGSVItemType.Parameter))
                    DebugTrace.LogError(this.strComponentName, "Failed to register the private Applet Item FDT Locked");

                if (null == this.DTGItems.Register(DataTypeId.Integer, "MeasurementTe_calibrationMode", false, DTGSVItemType.Parameter))
                    DebugTrace.LogError(this.strComponentName, "Failed to register the private Applet Item FDT Locked");

                if (null == this.DTGItems.Register(DataTypeId.Float, "MeasurementPh_calibrationNewValue", true, DTGSVItemType.Parameter))
                    DebugTrace.LogError(this.strComponentName, "Failed to register the private Applet Item FDT Locked");

                if (null == this.DTGItems.Register(DataTypeId.Integer, "MeasurementTe_calibrationStatus", false, DTGSVItemType.Parameter))
                    DebugTrace.LogError(this.strComponentName, "Failed to register the private Applet Item FDT Locked");

                // Called off the control's thread, the subscription is queued with BeginInvoke, so
                // it may complete after this method returns.
                if (InvokeRequired)
                {
                    MethodInvoker mi = delegate { RegisterEvent(); };

                    BeginInvoke(mi);
                }
                else
                {
                    RegisterEvent();
                }

                if (bStatus)
                {
                    return ViewResult.OK;
                }
                return ViewResult.Error;
            }
            catch (NullReferenceException nullEx)
            {
                if (null == objDlg)
                    this.objDlg = Dlg.GetInstance;
                this.objDlg.DTGErrorMsg(strComponentName, SeverityLevel.FatalError, nullEx.Message + nullEx.StackTrace);
                return ViewResult.Error;
            }
        }

        public ViewResult Show()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Item store for this view; set only in SetAppletItemManagRef and disposed in Destroy.
        /// </summary>
        internal DTGSVItems DTGItems { get; private set; }
        
        #endregion

        #region internal properties

        /// <summary>
        /// Must be set before SetAppletItemManagRef and before any button click, because those read
        /// its country code, culture event and access level.
        /// </summary>
        internal AWT210SAV.IAlwaysView SetAlwaysView
        {
            set
            {
                this.objAlwaysView = value;
            }
        }
        #endregion
    }
}
