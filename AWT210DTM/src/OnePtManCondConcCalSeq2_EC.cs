/*
 * Second screen of a one-point conductivity calibration: it shows the live primary value and
 * offers Abort and Continue. Continue stages calibration status 2 and mode 1 in the item store and
 * forces "WriteCalModeStatus_Ec". When that sequence returns to Idle, the state handler forces
 * "ReadNewCalValue_Ec". When that one returns to Idle, the handler adjusts it and raises OnShowGUI
 * with "OnePtCalSeq3", while Abort raises OnShowGUI with "DTM_CAL_COND_CONCEN_CAL". The host must
 * set SetAlwaysView before calling SetAppletItemManagRef, which reads the country code, and must
 * call SetAppletItemManagRef and SetParent before ApplyResources, which uses the items, culture,
 * manager and parent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using AWT210SAV;

namespace AWT210DTM
{
    public sealed partial class OnePtManCondConcCalSeq2_EC : UserControl, IView
    {
        #region Variables
        /// <summary>
        /// Set when a sequence reports WriteActive or ReadActive; the Idle branch acts only while
        /// this is true, so an Idle report with no activity before it does nothing.
        /// </summary>
        private bool bCurrStateActive;
        /// <summary>
        /// Records that a read phase ran, so the next Idle adjusts the sequence and navigates
        /// instead of chaining another sequence.
        /// </summary>
        private bool bReadSequence;
        /// <summary>
        /// Records that a write phase ran; Idle checks it before bReadSequence, so a finished write
        /// always chains the read sequence.
        /// </summary>
        private bool bWriteSequence;
        private IAlwaysView objAlwaysView;
        private IAppletItemManager objAppManager;
        private System.Globalization.CultureInfo objCurrentCulture;
        /// <summary>
        /// Rebuilt from the country code on every culture change; all numeric conversions in this
        /// class use its NumberFormat.
        /// </summary>
        private System.Globalization.CultureInfo objCurrentCultureInfo;
        private IDlg objDlg;
        /// <summary>
        /// Assigned through SetParent and passed to Register in ApplyResources together with
        /// objAppManager.
        /// </summary>
        internal IResource objParentResource;
        private IRegUnregister objRegUnReg;
        /// <summary>
        /// Holds the most recently registered sequence; each ExecuteSequence call replaces it, so
        /// the state handler always unregisters and adjusts the latest one.
        /// </summary>
        private DTGSequence seqCurrSequence;
        private DTGSequenceManager sequenceManager;
        private DTGSVItems m_DTGItems;

        /// <summary>
        /// Used as the source name for every log entry and dialog raised here.
        /// </summary>
        private readonly string strComponentName = "Calibration - OnePt Man Cal - 2";

        #endregion

        /// <summary>
        /// Raised with the resource name of the screen to show next; the host does the navigation.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI = null;

        public OnePtManCondConcCalSeq2_EC()
        {
            InitializeComponent();
        }

        #region Methods

        #region Register Events
        /// <summary>
        /// Registers for any Events Required
        /// </summary>
        private void RegisterEvent()
        {
            // Called once per SetAppletItemManagRef; each call adds another subscription to the
            // culture event.
            objAlwaysView.OnCultureChanged += new System.EventHandler<CultureArgsEventArgs>(this.objAlwaysView_OnCultureChanged);
        }
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // Later Convert calls pick up the new number format because they read this field at
            // call time.
            objCurrentCultureInfo = new System.Globalization.CultureInfo(ca.CountryCode());
        }
        #endregion

        #region Apply Resources
        /// <summary>
        /// The designer texts act as resource keys; each is replaced by the string LoadResString
        /// returns for it, then the value field is bound and registered for live updates.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            // variables
            if (objAlwaysView != null)
            {
                dtgLblTxtPrimVal.CaptionLabel = objAlwaysView.LoadResString(dtgLblTxtPrimVal.CaptionLabel);
                lblUserCommMsg.Text = objAlwaysView.LoadResString(lblUserCommMsg.Text);
                lblUserCommMsg1.Text = objAlwaysView.LoadResString(lblUserCommMsg1.Text);
                btnContinue.Text = objAlwaysView.LoadResString(btnContinue.Text);
                btnAbort.Text = objAlwaysView.LoadResString(btnAbort.Text);
                grpOnePtManualCal.Text = objAlwaysView.LoadResString(grpOnePtManualCal.Text);

                // Converted with the current culture's number format; this throws if DTGItems or
                // objCurrentCultureInfo has not been set up by SetAppletItemManagRef yet.
                int iType = System.Convert.ToInt32(DTGItems.GetItemCurrentValue("Mapper_PV_Unit_0", true), objCurrentCultureInfo.NumberFormat);
                objRegUnReg = dtgLblTxtPrimVal as IRegUnregister;
                dtgLblTxtPrimVal.ObjectNameText = "Mapper_PV";
                dtgLblTxtPrimVal.ObjectNameUnit = "Mapper_PV_Unit_0";
                // Both the value and its unit are refreshed with cycle time 5 once Register runs
                // below.
                dtgLblTxtPrimVal.CycleTimeText = 5;
                dtgLblTxtPrimVal.CycleTimeUnit = 5;
                // Starts the live binding; button handlers call UnRegister before leaving the
                // screen.
                objRegUnReg.Register(objAppManager, objParentResource);
            }
        }
        #endregion

        /// <summary>
        /// Cancel Button
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // Stops the live value updates before navigating away from the screen.
            objRegUnReg = dtgLblTxtPrimVal as IRegUnregister;
            objRegUnReg.UnRegister();

            if (OnShowGUI != null)
            {
                // When called off the UI thread, the event is queued with BeginInvoke, so it runs
                // later on the control's thread and this method returns without waiting.
                if (this.InvokeRequired)
                {
                    MethodInvoker mi = () => { OnShowGUI(this, new CalEventArgs("DTM_CAL_COND_CONCEN_CAL", false)); };
                    this.BeginInvoke(mi);
                }
                else
                {
                    OnShowGUI(this, new CalEventArgs("DTM_CAL_COND_CONCEN_CAL", false));
                }
            }
        }

        /// <summary>
        /// Continue Button
        /// This will write calibration status and calibration as one Point!
        /// Read back new cal value, on Completed reading, continue with read new cal value
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Read-only users only get the message; nothing is unregistered or written, so the
            // screen stays live.
            if (objAlwaysView.AccessLevel == AccessLevels.Read_only)
            {
                string strMessage = "Please login as Calibrate or Advanced to perform Calibration";
                Dlg.GetInstance.DTGMessageBox(strMessage, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0, "Access Denied", "", 0L);
            }
            else
            {
                objRegUnReg = dtgLblTxtPrimVal as IRegUnregister;
                objRegUnReg.UnRegister();

                // Values are staged before forcing the sequence; Force reports NoValueChanged when
                // nothing differs, so writing them first matters.
                DTGItems.PutItemValue("MeasurementEc_calibrationStatus", 2);//Mark as OnPtCalCompleted!
                DTGItems.PutItemValue("MeasurementEc_calibrationMode", 1);//Set CalMode param as one point mode!

                if (this.InvokeRequired)
                {
                    MethodInvoker mi = () => { ExecuteSequence("WriteCalModeStatus_Ec"); };
                    this.BeginInvoke(mi);
                }
                else
                {
                    ExecuteSequence("WriteCalModeStatus_Ec");
                }
            }
        }

        #region Sequence
        /// <summary>
        /// On Click, Registers Sequence and executes the sequence
        /// </summary>
        /// <param name="strSequenceName"></param>
        /// <returns></returns>
        private GeneralCodes ExecuteSequence(string strSequenceName)
        {
            // Stays Failed for an empty name or a failed registration, and in those cases no
            // dialog is shown.
            GeneralCodes iReturn = GeneralCodes.Failed;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                seqCurrSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqCurrSequence == null)
                    return iReturn;

                // Subscribed before Force so no state change from this sequence is missed.
                seqCurrSequence.SequenceStateChanged += seqCurrSequence_SequenceStateChanged;

                // Non-OK results are reported: NoValueChanged and SequenceRunning as information,
                // anything else as an error. The callers ignore the return value.
                iReturn = seqCurrSequence.Force();
                if (iReturn != GeneralCodes.OK)
                {
                    if (iReturn == GeneralCodes.NoValueChanged)
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Information, "There is no change in the values, Sequence is no needed!");
                    else if (iReturn == GeneralCodes.SequenceRunning)
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Information, "Sequence is running in background, Please Wait!");
                    else
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, "Error in Starting Sequence");
                }
            }
            return iReturn;
        }


        /// <summary>
        /// This event is fired when Sequence Status is changed. This will be fired not 
        /// only when the Sequence is Over.
        /// </summary>
        private void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                // Example trace: write sequence WriteActive sets active+write; Idle clears both,
                // unregisters, forces the read; ReadActive sets active+read; Idle clears both,
                // adjusts, unregisters and raises OnShowGUI.
                switch (e.SeqState)
                {
                    case Sequence.WriteActive:
                        {
                            bCurrStateActive = true;
                            bWriteSequence = true;
                            break;
                        }
                    case Sequence.ReadActive:
                        {
                            bCurrStateActive = true;
                            bReadSequence = true;
                            break;
                        }
                    case Sequence.Idle:
                        {
                            if (bCurrStateActive)
                            {
                                bCurrStateActive = false;
                                if (bWriteSequence)
                                {
                                    bWriteSequence = false;
                                    // The write sequence is unregistered before ContinueSequence
                                    // registers the read one and overwrites seqCurrSequence.
                                    sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                                    if (this.InvokeRequired)
                                    {
                                        MethodInvoker mi = () => { ContinueSequence(); };
                                        this.BeginInvoke(mi);
                                    }
                                    else
                                    {
                                        ContinueSequence();
                                    }
                                }
                                else if (bReadSequence)
                                {
                                    bReadSequence = false;
                                    // Adjust runs on the finished read sequence while it is still
                                    // registered; it is unregistered right after.
                                    seqCurrSequence.Adjust();
                                    sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);

                                    //Screen navigation!
                                    if (OnShowGUI != null)
                                    {
                                        if (this.InvokeRequired)
                                        {
                                            MethodInvoker mi = () => { OnShowGUI(this, new CalEventArgs("OnePtCalSeq3", false)); };
                                            this.BeginInvoke(mi);
                                        }
                                        else
                                        {
                                            OnShowGUI(this, new CalEventArgs("OnePtCalSeq3", false));
                                        }
                                    }

                                }
                            }
                            break;
                        }
                }

                // Every non-Idle state, including any not listed in the switch, is answered with
                // DOAction(Adjust); Idle never is.
                if (e.SeqState != Sequence.Idle && seqCurrSequence != null)
                    seqCurrSequence.DOAction(Sequence.Adjust);
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed; the same Adjust action is still sent for
                // non-Idle states so the sequence can proceed.
                DebugTrace.LogError(strComponentName, "Exception Raised from StartPVSpanCal " + ex.Message);
                DTGDebuggerHelper.GetInstance.DTGDebugMessage("SequenceManager:SequenceStateChanged:", Severity.Warning, ex.Message);

                if (e.SeqState != Sequence.Idle && seqCurrSequence != null)
                    seqCurrSequence.DOAction(Sequence.Adjust);
            }
        }
        
        /// <summary>
        /// Internal Method, Calls Sequence
        /// </summary>
        private void ContinueSequence()
        {
            // Failures surface only through the dialogs ExecuteSequence shows; the returned code
            // is discarded.
            ExecuteSequence("ReadNewCalValue_Ec");
        }
        #endregion

        private void dtgLblTxtPrimVal_VisibleChanged(object sender, EventArgs e)
        {

        }

        #endregion

        #region Properties

        /// <summary>
        /// Must be set before ApplyResources, which passes this value to Register.
        /// </summary>
        internal IResource SetParent
        {
            set { this.objParentResource = value; }
        }

        /// <summary>
        /// Created in SetAppletItemManagRef; the sequence manager is built on the same instance.
        /// </summary>
        internal DTGSVItems DTGItems
        {
            get { return this.m_DTGItems; }
            private set { this.m_DTGItems = value; }
        }


        /// <summary>
        /// Must be set before SetAppletItemManagRef, which reads the country code from it, and
        /// before Continue, which reads AccessLevel.
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set { this.objAlwaysView = value; }
        }
        #endregion

        #region IView
        /// <summary>
        /// Only the item store is disposed here; the sequence manager built on it is left as is.
        /// </summary>
        public ViewResult Destroy()
        {
            if (DTGItems != null)
                DTGItems.Dispose();
            return ViewResult.OK;
        }

        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Notifications with bit 16 of lStateInfo set are ignored, so 16 or 17 return at once
        /// while 8 is processed. Unknown handles and exceptions still return OK; only a missing
        /// item store returns Error.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            DTGSequence tmpseq;
            try
            {
                if ((lStateInfo & 16) != 0)
                    return ViewResult.OK;
                if (DTGItems == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Error;
                }
                DTGSVItem objDTGSVItem = DTGItems.GetItemByHandle(lAppletItemHandle);
                if (objDTGSVItem == null)
                    return ViewResult.OK;
                object objItemValue = DTGItems.GetItemCurrentValue(objDTGSVItem);
                // The Connect item is converted with the current number format; for other
                // non-sequence items the change is handed to the sequence whose identifier equals
                // the item name.
                switch (objDTGSVItem.ItemName)
                {
                    case "&&private&&Connect":
                        {
                            ConnectState intConnectState = ConnectState.Disconnected;
                            intConnectState = (ConnectState)Convert.ToInt16(DTGItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCultureInfo.NumberFormat);
                            break;
                        }
                    default:
                        {
                            switch (objDTGSVItem.ItemType)
                            {
                                case DTGSVItemType.Sequence: { break; }
                                default:
                                    {
                                        tmpseq = sequenceManager.GetSequenceByIdentifier(objDTGSVItem.ItemName);
                                        if (tmpseq != null)
                                        {
                                            // Set before RaiseEvent so code reached from the event
                                            // sees this view's manager and the sequence being
                                            // driven.
                                            HandleAbortSequence.Instance.SequenceManager = sequenceManager;
                                            MethodHelper.CurrentSequenceName = tmpseq.Identifier;
                                            tmpseq.RaiseEvent(objDTGSVItem.ItemName, objItemValue, lStateInfo, bShadowValue);
                                        }
                                        break;
                                    }
                            }
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Raised from Calibration - Notifychanged " + ex.Message);
                DTGDebuggerHelper.GetInstance.DTGDebugMessage("NotifyChanged:", Severity.Warning, ex.Message);
            }
            return ViewResult.OK;
        }

        /// <summary>
        /// Builds the culture, item store and sequence manager, then registers the private and
        /// calibration items. Only failures for Connect and CommunicationActive turn the result
        /// into Error. A NullReferenceException is reported as fatal; other exceptions propagate.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            ViewResult ret = ViewResult.OK;
            try
            {
                this.objCurrentCultureInfo = new System.Globalization.CultureInfo(objAlwaysView.GetCountryCode);
                this.objCurrentCulture = new System.Globalization.CultureInfo(objAlwaysView.GetCountryCode);
                DTGItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                this.sequenceManager = new DTGSequenceManager(DTGItems);
                // The abort handler singleton is pointed at this view's manager; NotifyChanged
                // assigns it again before each raised event.
                HandleAbortSequence.Instance.SequenceManager = this.sequenceManager;
                bool bReturnValue = true;
                objDlg = Dlg.GetInstance;
                this.objAppManager = clsAppletItemManager;

                if (null == DTGItems.Register(DataTypeId.Integer, "&&private&&Connect", false, DTGSVItemType.Parameter))
                {
                    DebugTrace.LogError(this.strComponentName, "Failed to Register SVD Object&&private&&Connect");
                    bReturnValue = false;
                }
                if (null == DTGItems.Register(DataTypeId.Boolean, "&&private&&CommunicationActive", false, DTGSVItemType.Parameter))
                {
                    DebugTrace.LogError(this.strComponentName, "Failed to Register SVD Object&&private&&CommunicationActive");
                    bReturnValue = false;
                }
                if (null == DTGItems.Register(DataTypeId.Integer, "&&private&&UserLevel", false, DTGSVItemType.Parameter))
                    DebugTrace.LogError(this.strComponentName, "Failed to register the private Applet Item User Level");
                if (null == DTGItems.Register(DataTypeId.Boolean, "&&private_Fdt&&Locked", false, DTGSVItemType.Parameter))
                    DebugTrace.LogError(this.strComponentName, "Failed to register the private Applet Item FDT Locked");

                if (null == DTGItems.Register(DataTypeId.Integer, "MeasurementEc_calibrationMode", false, DTGSVItemType.Parameter))
                { /*Failed to Register SVD Object*/ }
                if (null == DTGItems.Register(DataTypeId.Integer, "MeasurementEc_calibrationStatus", false, DTGSVItemType.Parameter))
                { /*Failed to Register SVD Object*/ }
                if (null == DTGItems.Register(DataTypeId.Float, "Mapper_PV_Unit_0", false, DTGSVItemType.Parameter))
                { /*Failed to Register SVD Object*/ }

                // The culture subscription is made on the UI thread; when marshalled it happens
                // after this method returns.
                if (this.InvokeRequired) //async
                {
                    MethodInvoker mi = () => { RegisterEvent(); };
                    this.BeginInvoke(mi);
                }
                else
                {
                    RegisterEvent();
                }

                if (bReturnValue)
                    ret = ViewResult.OK;
                else
                    ret = ViewResult.Error;
            }
            catch (System.NullReferenceException exp)
            {
                // objDlg may still be null if the exception occurred before it was assigned above.
                if (objDlg == null)
                    objDlg = Dlg.GetInstance;
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.FatalError, exp.Message + exp.StackTrace);
                ret = ViewResult.Error;
            }
            return ret;
        }

        /// <summary>
        /// Show, like Hide, performs no work and always reports OK.
        /// </summary>
        public ViewResult Show()
        {
            return ViewResult.OK;
        }
        #endregion
    }
}
