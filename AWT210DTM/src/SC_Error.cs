/*
 * Displays a calibration failure panel and maps a device calibration error code to a localized
 * reason. The host calls SetAlwaysView and then IView.SetAppletItemManagRef, which builds the item
 * list and sequence manager that every later step uses, and after that one ApplyResources variant
 * to choose the layout. The one-point variant can first run a read sequence whose Idle state
 * triggers the error lookup; the others look it up at once or show fixed text. OK resets
 * calibration mode and status through a write sequence, and its completion raises OnShowGUI with a
 * screen name picked by the two-point flag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using AWT210SAV;
using System.Globalization;
namespace AWT210DTM
{
    /// <summary>
    /// The IView members are the host's entry points; SetAppletItemManagRef must run before any
    /// member that uses DTGItems or sequenceManager, since both stay null until then.
    /// </summary>
    public sealed class SC_Error : UserControl, IView
    {
        /// <summary>
        /// Raised once for each completed OK write sequence, carrying the name of the next screen;
        /// it is only raised when a handler is attached.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI = null;
        /// <summary>
        /// Component name passed to the DebugTrace.LogError calls in this control.
        /// </summary>
        private readonly string strComponentName = "Calibration - OnePt Man Cal - 2";
        
        /// <summary>
        /// Injected through SetAlwaysView; it must be set before SetAppletItemManagRef, which reads
        /// its country code, and before any ApplyResources call or error-text lookup.
        /// </summary>
        IAlwaysView objAlwaysView;
        /// <summary>
        /// objCurrentCultureInfo supplies the number format for the Convert calls on item values
        /// and is replaced whenever the host reports a culture change.
        /// </summary>
        CultureInfo objCurrentCulture,objCurrentCultureInfo;
        
        /// <summary>
        /// Created in SetAppletItemManagRef from DTGItems; used to register, find and unregister
        /// the read and write sequences.
        /// </summary>
        private DTGSequenceManager sequenceManager;
        /// <summary>
        /// Each holds the sequence currently registered for its purpose; the state handlers use
        /// them to send Adjust and to unregister by identifier.
        /// </summary>
        private DTGSequence seqReadCalErr = null, seqCurrWriteSequence = null;
        
       
        /// <summary>
        /// The two Active flags make the Idle handlers act only after their sequence has entered
        /// its read or write phase, so an Idle reported before that is ignored; bTwoPtManCal picks
        /// the screen name raised after OK.
        /// </summary>
        private bool bCurrWriteStateActive = false,bReadErrActive = false,bTwoPtManCal = false;
        /// <summary>
        /// Error dialog helper, fetched in SetAppletItemManagRef and used to report a null
        /// reference during setup.
        /// </summary>
        private IDlg objDlg;

        private IContainer components = null;
        private GroupBox grpAutoBuffCal;
        private Button btnOk;
        private Label lblErrorMsg1;
        private Label lblErrMsg;
        
        /// <summary>
        /// Created in SetAppletItemManagRef; null before that, which NotifyChanged answers with
        /// Error and Destroy skips.
        /// </summary>
        internal DTGSVItems DTGItems { get; private set; }
        
         
       //To set AlwaysView
        internal IAlwaysView SetAlwaysView
        {
            set { objAlwaysView = value; }
        }
        
        /// <summary>
        /// SC_Error Constructor
        /// </summary>
        public SC_Error()
        { 
            InitializeComponent();
            

        }
        
        /// <summary>
        /// Hiding needs no cleanup here, so the host always gets OK.
        /// </summary>
        public ViewResult Hide()
        {
            return ViewResult.OK;
        }
        /// <summary>
        /// Destroy
        /// </summary>
        /// <returns></returns>
        public ViewResult Destroy()
        {
            //Un-Register All SVD items
            if (DTGItems != null)
            {
                // Releases the items registered with the applet item manager; when setup never
                // ran, Destroy skips this and still returns OK.
                DTGItems.Dispose();
            }
            return ViewResult.OK;
        }
        /// <summary>
        /// To Show the applet
        /// </summary>
        /// <returns></returns>
        public ViewResult Show()
        {

            // Show does no work; the panel's content is set up by the ApplyResources variants
            // instead.
            return ViewResult.OK;
        }
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            

           

            // One-point path with a device read: the texts are translated in place, because the
            // designer stored resource keys as control texts, and the error code is fetched
            // through PerformLoadOperation's read sequence before continueSequence fills in the
            // reason.
            if (objAlwaysView != null)
            {
               
                lblErrorMsg1.Visible = true;
                //PV Span Buffer Calibration       
                grpAutoBuffCal.Text = objAlwaysView.LoadResString(grpAutoBuffCal.Text);
               // OK
                btnOk.Text = objAlwaysView.LoadResString(btnOk.Text);
                PerformLoadOperation();
            }
            
        }
        /// <summary>
        /// One-point path without a read sequence: both labels are translated from their stored
        /// keys and continueSequence looks up the reason at once.
        /// </summary>
        public void ApplyResources5(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                lblErrMsg.Visible = true;
                lblErrorMsg1.Visible = true;
                //PV Span Buffer Calibration       
                grpAutoBuffCal.Text = objAlwaysView.LoadResString(grpAutoBuffCal.Text);
               // OK
                btnOk.Text = objAlwaysView.LoadResString(btnOk.Text);
                
                lblErrMsg.Text = objAlwaysView.LoadResString(lblErrMsg.Text);
                lblErrorMsg1.Text = objAlwaysView.LoadResString(lblErrorMsg1.Text);
                // Clearing the flag makes the later OK write raise the span calibration screen
                // rather than the two-point one.
                bTwoPtManCal = false;
              
                // continueSequence changes labels and Visible, so off the UI thread it is posted
                // with BeginInvoke and runs after this method returns instead of inline.
                if (InvokeRequired)
                    {

                        MethodInvoker a = () =>
                        {

                            this.continueSequence();


                        };
                        BeginInvoke(a);
                    }
                    else
                    {
                        this.continueSequence();
                    }
              
            }
        }
        /// <summary>
        /// Two-point path: title and main message come from fixed resource keys instead of the
        /// designer texts, and setting bTwoPtManCal first makes OK raise DTM_CAL_COND_CONCEN_CAL.
        /// </summary>
        public void ApplyResources_2Pt(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                bTwoPtManCal = true;
                grpAutoBuffCal.Text = objAlwaysView.LoadResString("DTM_CAL_2_PT_MANUAL_CAL");
                btnOk.Text = objAlwaysView.LoadResString(btnOk.Text);
                lblErrMsg.Text = objAlwaysView.LoadResString("DTM_CAL_PV_2_PT_FAILED_MSG");
                lblErrorMsg1.Text = objAlwaysView.LoadResString(lblErrorMsg1.Text);
                lblErrMsg.Visible = true;
                lblErrorMsg1.Visible = true;
                if (InvokeRequired)
                {
                    MethodInvoker a = () =>
                    {
                        this.continueSequence_2pt();
                    };
                    BeginInvoke(a);
                }
                else
                {
                    this.continueSequence_2pt();
                }
            }
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="objAlwaysView"></param>
        public void ApplyResources8(IAlwaysView objAlwaysView)
        {
            // Fixed-text path: no error code is read, lblErrMsg gets a hard-coded English message,
            // the reason label is hidden, and bTwoPtManCal keeps whatever an earlier call left.
            if (objAlwaysView != null)
            {
                //PV Span Buffer Calibration       
                grpAutoBuffCal.Text = objAlwaysView.LoadResString(grpAutoBuffCal.Text);
                // OK
                btnOk.Text = objAlwaysView.LoadResString(btnOk.Text);
                
                lblErrMsg.Text = "PV Span Buffer calibration failure";
                lblErrMsg.Visible = true;
                lblErrorMsg1.Visible = false;
            }
        }
        /// <summary>
        /// Starts the read sequence that fetches calibration progress and error; a failed start is
        /// only logged, so no reason is filled in.
        /// </summary>
        public void PerformLoadOperation()
        {
            
            string sSequenceName = "ReadCalProgressAndError_Tc";

            // Throws if SetAppletItemManagRef has not run, since sequenceManager is still null.
            seqReadCalErr = sequenceManager.RegisterSequence(sSequenceName, 0);
            // The handler is attached before Force so a state change raised during the start is
            // seen.
            seqReadCalErr.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqReadCalErr_SequenceStateChanged);

            if (GeneralCodes.OK != seqReadCalErr.Force())
            {
                DebugTrace.LogError(strComponentName, "Error in Starting the sequence-" + seqReadCalErr.Identifier);
            }
        }


        /// <summary>
        /// Read Sequence State Changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void seqReadCalErr_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            
             
            try
            {
                // Expected order is ReadActive then Idle; only that Idle triggers the error
                // lookup, so an Idle seen first is passed over.
                switch (e.SeqState)
                {
                    case Sequence.WriteActive:
                        break;

                    case Sequence.ReadActive:
                        bReadErrActive = true;
                        break;

                    case Sequence.Idle:
                        if (bReadErrActive)
                        {
                            bReadErrActive = false;
                            seqReadCalErr.Adjust();
                            sequenceManager.UnRegisterSequence(seqReadCalErr.Identifier);

                            // The handler may run on a worker thread, so the label update is
                            // marshalled to the UI thread.
                            if (InvokeRequired)
                            {
                                MethodInvoker a = () =>
                                {
                                    continueSequence();


                                };
                                BeginInvoke(a);
                            }
                            else
                            {
                                continueSequence();
                            }
                        }
                        break;
                }


                // Every state other than Idle gets an Adjust action, and the catch block repeats
                // this, so an exception in the switch still sends it.
                if (e.SeqState != Sequence.Idle && seqReadCalErr != null)
                    seqReadCalErr.DOAction(Sequence.Adjust);
            }
            catch (Exception expn)
            {
                DebugTrace.LogError(strComponentName, "Exception Raised from PVZeroUnstable " + expn.Message);
                DTGDebuggerHelper.GetInstance.DTGDebugMessage("SequenceManager:OnReadSequenceStateChanged:", Severity.Error, expn.Message);
                if (e.SeqState != Sequence.Idle && seqReadCalErr != null)
                    seqReadCalErr.DOAction(Sequence.Adjust);
            }
        }

        /// <summary>
        /// Continue Sequence With Error Value
        /// </summary>
        /// 
        private void continueSequence()
        {
            // The panel is hidden while the item is registered, read and unregistered, and shown
            // again once the reason text is set.
            Visible = false;
            string strBeginErrMsg, strErrMsg;
            DTGItems.Register(DataTypeId.Integer, "MEASUREMENTTC_calibrationErrorValue", true, DTGSVItemType.Parameter);
            
            // Convert.ToUInt16 parses with the current number format and throws for values outside
            // 0 to 65535 or non-numeric text; the result widens to uint.
            uint iAIError = Convert.ToUInt16(DTGItems.GetItemCurrentValue("MEASUREMENTTC_calibrationErrorValue", true), objCurrentCultureInfo.NumberFormat);
            
            // The item is registered only for this single read and removed at once.
            DTGItems.UnRegister(DTGItems.GetItemByName("MEASUREMENTTC_calibrationErrorValue"));

            //Begining Failure Reson
            strBeginErrMsg = objAlwaysView.LoadResString("ENM_CAL_FAILURE_INDICATION");
            // Codes 1, 6, 7, 8 and 9 give the indication text, a blank line and a specific reason;
            // for example 8 yields indication, two newlines, then the slope-high text. Any other
            // code, 0 included, shows only the general failure text.
            switch (iAIError)
            {
                case 1:
                    //Unstable
                    strErrMsg = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_UNSTABLE_INPUT");
                    lblErrorMsg1.Text = strBeginErrMsg + "\n\n" + strErrMsg;
                    break;
                case 6:
                    //Offset Value too High
                    strErrMsg = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_OFFSET_HIGH");
                    lblErrorMsg1.Text = strBeginErrMsg + "\n\n" + strErrMsg;
                    break;
                case 7:
                    //Offset Value too low
                    strErrMsg = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_OFFSET_LOW");
                    lblErrorMsg1.Text = strBeginErrMsg + "\n\n" + strErrMsg;
                    break;
                case 8:
                    //Slope Value too High
                    strErrMsg = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_SLOPE_HIGH");
                    lblErrorMsg1.Text = strBeginErrMsg + "\n\n" + strErrMsg;
                    break;
                case 9:
                    //Slope Value is too low
                    strErrMsg = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_SLOPE_LOW");
                    lblErrorMsg1.Text = strBeginErrMsg + "\n\n" + strErrMsg;
                    break;
                default:
                    //Cal Failure Reason
                    lblErrorMsg1.Text = objAlwaysView.LoadResString("ENM_CAL_RESULT_FAILURE");
                    break;

            }

            Visible = true;
        }
        //If Autobuffer is not supported
        private void continueSequence_AutoBuffer()
        {
            // Variant with its own indication key: code 1 adds the unstable-input reason after a
            // blank line, and every other code shows the indication text alone. Unlike
            // continueSequence it does not hide the panel first.
            string strBeginErrMsg, strErrMsg;
            DTGItems.Register(DataTypeId.Integer, "MEASUREMENTTC_calibrationErrorValue", true, DTGSVItemType.Parameter);
            
            uint iAIError = Convert.ToUInt16(DTGItems.GetItemCurrentValue("MEASUREMENTTC_calibrationErrorValue", true), objCurrentCultureInfo.NumberFormat);
            
            DTGItems.UnRegister(DTGItems.GetItemByName("MEASUREMENTTC_calibrationErrorValue"));

            //Begining Failure Reson
            strBeginErrMsg = objAlwaysView.LoadResString("ENM_AB_CAL_FAILURE_INDICATION_SC");
            switch (iAIError)
            {
                case 1:
                    //Unstable
                    strErrMsg = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_UNSTABLE_INPUT");
                    lblErrorMsg1.Text = strBeginErrMsg + "\n\n" + strErrMsg;
                    break;
                default:
                    lblErrorMsg1.Text = strBeginErrMsg;
                    break;
            }
            
            Visible = true;
        }
        /// <summary>
        /// Same read and code-to-text mapping as continueSequence, reached from the two-point path.
        /// </summary>
        private void continueSequence_2pt()
        {
            Visible = false;
            string strBeginErrMsg, strErrMsg;
            DTGItems.Register(DataTypeId.Integer, "MEASUREMENTTC_calibrationErrorValue", true, DTGSVItemType.Parameter);
            
            uint iAIError = Convert.ToUInt16(DTGItems.GetItemCurrentValue("MEASUREMENTTC_calibrationErrorValue", true), objCurrentCultureInfo.NumberFormat);

            DTGItems.UnRegister(DTGItems.GetItemByName("MEASUREMENTTC_calibrationErrorValue"));

            //Begining Failure Reson
            strBeginErrMsg = objAlwaysView.LoadResString("ENM_CAL_FAILURE_INDICATION");
            // For example 7 yields indication, blank line, offset-low text; codes other than 1, 6,
            // 7, 8 and 9 fall back to the general failure text alone.
            switch (iAIError)
            {
                case 1:
                    //Unstable
                    strErrMsg = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_UNSTABLE_INPUT");
                    lblErrorMsg1.Text = strBeginErrMsg + "\n\n" + strErrMsg;
                    break;
                case 6:
                    //Offset Value too High
                    strErrMsg = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_OFFSET_HIGH");
                    lblErrorMsg1.Text = strBeginErrMsg + "\n\n" + strErrMsg;
                    break;
                case 7:
                    //Offset Value too low
                    strErrMsg = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_OFFSET_LOW");
                    lblErrorMsg1.Text = strBeginErrMsg + "\n\n" + strErrMsg;
                    break;
                case 8:
                    //Slope Value too High
                    strErrMsg = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_SLOPE_HIGH");
                    lblErrorMsg1.Text = strBeginErrMsg + "\n\n" + strErrMsg;
                    break;
                case 9:
                    //Slope Value is too low
                    strErrMsg = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_SLOPE_LOW");
                    lblErrorMsg1.Text = strBeginErrMsg + "\n\n" + strErrMsg;
                    break;
                default:
                    //Cal Failure Reason
                    lblErrorMsg1.Text = objAlwaysView.LoadResString("ENM_CAL_RESULT_FAILURE");
                    break;

            }
                   
            Visible = true;
        }
        //Register Events
        private void RegisterEvent()
        {
            // Subscribing lets number parsing follow culture changes; SetAppletItemManagRef runs
            // this on the UI thread.
            objAlwaysView.OnCultureChanged+=new EventHandler<CultureArgsEventArgs>(objAlwaysView_OnCultureChanged);
        }
        //OnCultureChanged
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // Only the number-format culture is rebuilt; texts already loaded into the labels are
            // not translated again.
            objCurrentCultureInfo = new CultureInfo(ca.CountryCode());
        
        }

        //Ok button
        private void button1_Click(object sender, EventArgs e)
        {
            // reset calibration mode to Measurement Mode before writing in the end
            // reset calibration status to StatusOperative before writing in the end

            DTGItems.PutItemValue("MEASUREMENTTC_calibrationMode", 0);
            DTGItems.PutItemValue("MEASUREMENTTC_calibrationStatus", 0);
            // The write sequence is started on the UI thread; its Idle state later decides which
            // screen OnShowGUI raises.
            if (InvokeRequired)
            {
                MethodInvoker a = () =>
                {

                    ExecuteWriteSequence("WriteCalModeStatus_Tc");


                };
                BeginInvoke(a);
            }
            else
            {
                ExecuteWriteSequence("WriteCalModeStatus_Tc");
            }
            
        }
        /// <summary>
        /// Returns Failed for a null or empty name or when registration gives null, otherwise the
        /// code from Force; a start other than OK is logged and the sequence stays held in
        /// seqCurrWriteSequence.
        /// </summary>
        private GeneralCodes ExecuteWriteSequence(string strSequenceName)
        {
            var opResult = GeneralCodes.Failed;

            if (!string.IsNullOrEmpty(strSequenceName))
            {
                seqCurrWriteSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqCurrWriteSequence == null)
                    return opResult;
                // Attached before Force so a state change raised during the start is handled.
                seqCurrWriteSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrWriteSequence_SequenceStateChanged);

                opResult = seqCurrWriteSequence.Force();
                if ((int)opResult != (int)GeneralCodes.OK)
                {
                    DebugTrace.LogError(strComponentName, "Error in Starting Sequence");
                }
            }
            return opResult;
        }
        private void seqCurrWriteSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                // Only an Idle that follows WriteActive completes the OK step; it unregisters the
                // sequence and raises OnShowGUI once.
                switch (e.SeqState)
                {
                    case Sequence.WriteActive:
                        bCurrWriteStateActive = true;
                        break;

                    case Sequence.ReadActive:
                        break;

                    case Sequence.Idle:
                        if (bCurrWriteStateActive)
                        {
                            bCurrWriteStateActive = false;

                            sequenceManager.UnRegisterSequence(seqCurrWriteSequence.Identifier);
                            // The next screen depends on bTwoPtManCal: false gives
                            // DTM_PV_SPAN_CAL, true gives DTM_CAL_COND_CONCEN_CAL; both carry
                            // false as the second argument.
                            if (!bTwoPtManCal)
                            {
                                if (OnShowGUI != null)
                                {
                                    if (InvokeRequired)
                                    {
                                        MethodInvoker a = () =>
                                        {
                                            //Raise Calibration Event on OK
                                            OnShowGUI(this, new CalEventArgs("DTM_PV_SPAN_CAL", false));

                                        };
                                        BeginInvoke(a);
                                    }
                                    else
                                    {
                                        //Raise Calibration Event on OK
                                        OnShowGUI(this, new CalEventArgs("DTM_PV_SPAN_CAL", false));
                                    }

                                }
                            }
                            else
                            {
                                if (OnShowGUI != null)
                                {
                                    if (InvokeRequired)
                                    {
                                        MethodInvoker a = () =>
                                        {
                                            //Raise Calibration Event on OK
                                            OnShowGUI(this, new CalEventArgs("DTM_CAL_COND_CONCEN_CAL", false));

                                        };
                                        BeginInvoke(a);
                                    }
                                    else
                                    {
                                        //Raise Calibration Event on OK
                                        OnShowGUI(this, new CalEventArgs("DTM_CAL_COND_CONCEN_CAL", false));
                                    }

                                }
                            }
                        }
                        break;
                }


                // As in the read handler, non-Idle states get an Adjust action both normally and
                // after an exception.
                if (e.SeqState != Sequence.Idle && seqCurrWriteSequence != null)
                    seqCurrWriteSequence.DOAction(Sequence.Adjust);
            }
            catch (Exception expn)
            {
                DebugTrace.LogError(strComponentName, "Exception Raised from PVZeroUnstable " + expn.Message);
                DTGDebuggerHelper.GetInstance.DTGDebugMessage("SequenceManager:OnReadSequenceStateChanged:", Severity.Error, expn.Message);
                if (e.SeqState != Sequence.Idle && seqCurrWriteSequence != null)
                    seqCurrWriteSequence.DOAction(Sequence.Adjust);
            }
        }


      
        #region FDT 1.2 related changes

        /// <summary>
        /// Implentaion for NotifyChanged
        /// </summary>
        /// <param name="lAppletItemHandle"></param>
        /// <param name="bShadowValue"></param>
        /// <param name="lStateInfo"></param>
        /// <param name="lUserlong"></param>
        /// <returns></returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {

            try
            {

                // When bit 0x10 of the state info is set, the notification is accepted without
                // reading any item.
                if ((lStateInfo & 0x00000010) != 0)
                    return ViewResult.OK;

                // Notifications before SetAppletItemManagRef has created DTGItems are answered
                // with Error.
                if (null == DTGItems)
                {
                    DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Error;
                }
                DTGSVItem objAppletItem = DTGItems.GetItemByHandle(lAppletItemHandle);
                // Handles that belong to no registered item are ignored with OK.
                if (objAppletItem == null) return ViewResult.OK;
                object varVal = DTGItems.GetItemCurrentValue(objAppletItem);

                switch (objAppletItem.ItemName)
                {
                    case "&&private&&Connect":
                        ConnectState eVal = ConnectState.Disconnected;
                        eVal = (ConnectState)Convert.ToInt16(DTGItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCultureInfo.NumberFormat);
                        break;
                    default:
                        // Items of sequence type are forwarded to the sequence with the same
                        // identifier; other item types fall through with no action.
                        switch (objAppletItem.ItemType)
                        {
                            case DTGSVItemType.Sequence:
                                DTGSequence objsequence = sequenceManager.GetSequenceByIdentifier(objAppletItem.ItemName);
                                if (objsequence != null)
                                {
                                    // Shared helpers receive this control's sequence manager and
                                    // the sequence's identifier before the value, state info and
                                    // shadow flag are passed to the sequence.
                                    HandleAbortSequence.Instance.SequenceManager = sequenceManager;
                                    MethodHelper.CurrentSequenceName = objsequence.Identifier;
                                    objsequence.RaiseEvent(objAppletItem.ItemName, varVal, lStateInfo, bShadowValue);
                                }
                                break;

                        }
                        break;

                }
               
                return ViewResult.OK;
            }
            catch (Exception expn)
            {
                // Any exception is logged and still answered with OK, so the host sees no error
                // from a failed notification.
                DebugTrace.LogError(strComponentName, "Exception Raised from SC_error - Notifychanged " + expn.Message);
                DTGDebuggerHelper.GetInstance.DTGDebugMessage("NotifyChanged:", Severity.Error, expn.Message);
                return ViewResult.OK;
            }
        }
        /// <summary>
        /// Implentation for SetAppletItemManagRef
        /// </summary>
        /// <param name="lViewHandle"></param>
        /// <param name="clsAppletItemManager"></param>
        /// <returns></returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Requires SetAlwaysView first; with objAlwaysView null the cast succeeds but the
                // property access throws NullReferenceException, which the catch turns into a
                // fatal error dialog and Error.
                objCurrentCultureInfo = new CultureInfo(((IAlwaysView)objAlwaysView).GetCountryCode);

                objCurrentCulture = new CultureInfo(((IAlwaysView)objAlwaysView).GetCountryCode);

               
                // Items and the sequence manager are built on this view handle; every later read
                // or write of device values goes through these two objects.
                DTGItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                


                sequenceManager = new DTGSequenceManager(DTGItems);
                // Only failures to register the connect and communication items make the result
                // Error; the other registrations are logged or ignored.
                bool bOk = true;
                                
                objDlg = Dlg.GetInstance;
                //Register Basic SVD Objects
                if (null == DTGItems.Register(DataTypeId.Integer, "&&private&&Connect", false,
                    DTGSVItemType.Parameter))
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&Connect");
                    bOk = false;
                }

                if (null == DTGItems.Register(DataTypeId.Boolean, "&&private&&CommunicationActive", false,
                    DTGSVItemType.Parameter))
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&CommunicationActive");
                    bOk = false;
                }
                if (DTGItems.Register(DataTypeId.Integer, "&&private&&UserLevel", false, DTGSVItemType.Parameter) == null)
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item User Level");
                
                if (DTGItems.Register(DataTypeId.Boolean, "&&private_Fdt&&Locked", false, DTGSVItemType.Parameter) == null)
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                // The mode and status items registered here are the ones the OK button writes back
                // to zero.
                DTGItems.Register(DataTypeId.Integer, "MEASUREMENTTC_calibrationMode", false, DTGSVItemType.Parameter);

                if (DTGItems.Register(DataTypeId.Integer, "MEASUREMENTTC_calibrationStatus", false, DTGSVItemType.Parameter) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                } 

                //Registering Event
                if (InvokeRequired)
                {
                    MethodInvoker a = () =>
                    {
                        RegisterEvent();

                    };
                    BeginInvoke(a);
                }
                else
                {
                    RegisterEvent();
                }
                

                
                if (bOk)
                    return ViewResult.OK;
                return ViewResult.Error;
            }
            catch (NullReferenceException nullexpn)
            {
                // The dialog may not have been fetched yet if the exception came before it was
                // assigned.
                if (null == objDlg)
                    objDlg = Dlg.GetInstance;
                objDlg.DTGErrorMsg(strComponentName,
                    SeverityLevel.FatalError, nullexpn.Message + nullexpn.StackTrace);
                return ViewResult.Error;

            }
        }
        #endregion

        /// <summary>
        /// Releases designer components; DTGItems is released separately through Destroy.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Control texts start as resource keys that the ApplyResources variants replace with
        /// translated strings, and lblErrMsg starts hidden over nearly the same area as
        /// lblErrorMsg1.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpAutoBuffCal = new System.Windows.Forms.GroupBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblErrorMsg1 = new System.Windows.Forms.Label();
            this.lblErrMsg = new System.Windows.Forms.Label();
            this.grpAutoBuffCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAutoBuffCal
            // 
            this.grpAutoBuffCal.Controls.Add(this.btnOk);
            this.grpAutoBuffCal.Controls.Add(this.lblErrorMsg1);
            this.grpAutoBuffCal.Controls.Add(this.lblErrMsg);
            this.grpAutoBuffCal.Location = new System.Drawing.Point(17, 12);
            this.grpAutoBuffCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpAutoBuffCal.Name = "grpAutoBuffCal";
            this.grpAutoBuffCal.Size = new System.Drawing.Size(221, 118);
            this.grpAutoBuffCal.TabIndex = 13;
            this.grpAutoBuffCal.TabStop = false;
            this.grpAutoBuffCal.Text = "DTM_PV_SPAN_CAL1";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(121, 77);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 47;
            this.btnOk.Text = "DTM_CAL_1_PT_MAN_CAL_OK_BUTT";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.button1_Click);
            // 
            // lblErrorMsg1
            // 
            this.lblErrorMsg1.AllowDrop = true;
            this.lblErrorMsg1.Location = new System.Drawing.Point(8, 25);
            this.lblErrorMsg1.Name = "lblErrorMsg1";
            this.lblErrorMsg1.Size = new System.Drawing.Size(207, 48);
            this.lblErrorMsg1.TabIndex = 45;
            this.lblErrorMsg1.Text = "DTM_CAL_AUTO_BUFF_CAL_FAIL_REASON";
            // 
            // lblErrMsg
            // 
            this.lblErrMsg.Location = new System.Drawing.Point(8, 24);
            this.lblErrMsg.Name = "lblErrMsg";
            this.lblErrMsg.Size = new System.Drawing.Size(194, 40);
            this.lblErrMsg.TabIndex = 45;
            this.lblErrMsg.Text = "DTM_CAL_AUTO_BUFF_CAL_FAILURE_MSG";
            this.lblErrMsg.Visible = false;
            // 
            // SC_Error
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpAutoBuffCal);
            this.Name = "SC_Error";
            this.Size = new System.Drawing.Size(255, 143);
            this.grpAutoBuffCal.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
