/*
 * A WinForms user control that reports a failed pH calibration and lets the user move on to the
 * next calibration screen. The host sets SetAlwaysView and then calls SetAppletItemManagRef, which
 * builds DTGItems, the sequence manager and the number culture that every later step uses. One of
 * the ApplyResources variants then translates the texts. It either runs the
 * "ReadCalProgressAndError_ph" sequence before showing the failure reason, or shows the reason at
 * once. Pressing OK writes zero to calibration mode and status through "WriteCalModeStatus_Ph",
 * and when that sequence goes idle, OnShowGUI is raised with a screen key chosen by bTwoPtManCal.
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
    /// Hosted as an IView, so its lifetime is driven through SetAppletItemManagRef, NotifyChanged,
    /// Show, Hide and Destroy rather than by its own form events.
    /// </summary>
    public sealed class AutoBuffCalSeq7 : UserControl, IView
    {
        /// <summary>
        /// Passed as the source name to every DebugTrace.LogError call and to the fatal error
        /// dialog, so log lines from this control can be told apart.
        /// </summary>
        private readonly string strComponentName = "Calibration - OnePt Man Cal - 2";
        /// <summary>
        /// Null until SetAppletItemManagRef creates it; it owns the registered applet items and is
        /// disposed by Destroy.
        /// </summary>
        internal DTGSVItems DTGItems
        {
            get;
            private set;
        }

        private IAlwaysView objAlwaysView;
        private CultureInfo objCurrentCulture = null;
        /// <summary>
        /// Write-only. It must be set before SetAppletItemManagRef, which reads the country code
        /// from it, and before any path that shows the reason, because those methods use this field
        /// and not their own parameter.
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set
            {
                this.objAlwaysView = value;
            }
        }

        /// <summary>
        /// Set on ReadActive and cleared on the first Idle that follows, so an Idle reported before
        /// any read has happened does not trigger the reason display.
        /// </summary>
        private bool bReadErrActive = false;
        /// <summary>
        /// Culture used to parse numeric item values; it is built from the view's country code at
        /// setup and replaced whenever OnCultureChanged fires.
        /// </summary>
        private CultureInfo objCurrentCultureInfo = null;
        private DTGSequenceManager sequenceManager;
        private DTGSequence seqReadCalErr;
        private DTGSequence seqCurrWriteSequence;
        /// <summary>
        /// Set on WriteActive, so only the Idle that ends a real write unregisters the sequence and
        /// raises OnShowGUI.
        /// </summary>
        private bool bCurrWriteStateActive = false;
        private IDlg objDlg = null;
        /// <summary>
        /// Set to true by ApplyResources_2Pt and to false by ApplyResources5; ApplyResources and
        /// ApplyResources8 leave it unchanged. Its value when the write finishes decides which
        /// screen key OnShowGUI carries.
        /// </summary>
        private bool bTwoPtManCal = false;
        /// <summary>
        /// Receives the key of the next screen and false. It is raised only when a subscriber
        /// exists and the write sequence has completed.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpAutoBuffCal;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label lblErrorMsg1;
        private System.Windows.Forms.Label lblErrMsg;

        public AutoBuffCalSeq7()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The designer texts are resource keys, so LoadResString translates each label through its
        /// own current text. A null view does nothing. Otherwise the reason is not filled in here:
        /// the read sequence runs first and its Idle handler shows the reason.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                lblErrorMsg1.Visible = true;
                this.grpAutoBuffCal.Text = objAlwaysView.LoadResString(this.grpAutoBuffCal.Text);
                this.btnOk.Text = objAlwaysView.LoadResString(this.btnOk.Text);
                // When called off the UI thread, BeginInvoke queues the work, so this method
                // returns before the sequence has started.
                if (this.InvokeRequired)
                {
                    MethodInvoker methodInvoker = delegate
                    {
                        PerformLoadOperation();
                    };
                    this.BeginInvoke(methodInvoker);
                }
                else
                {
                    PerformLoadOperation();
                }
            }
        }

        /// <summary>
        /// Localizes the texts and shows the calibration failure reason.
        /// </summary>
        /// <param name="objAlwaysView"></param>
        public void ApplyResources5(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                lblErrMsg.Visible = true;
                lblErrorMsg1.Visible = true;
                this.grpAutoBuffCal.Text = objAlwaysView.LoadResString(this.grpAutoBuffCal.Text);
                this.btnOk.Text = objAlwaysView.LoadResString(this.btnOk.Text);
                lblErrMsg.Text = objAlwaysView.LoadResString(lblErrMsg.Text);
                lblErrorMsg1.Text = objAlwaysView.LoadResString(lblErrorMsg1.Text);
                // Resets the flag so that pressing OK afterwards raises DTM_PERFORM_AUTO_BUFF_CAL.
                // The error code is read at once, with no read sequence first.
                bTwoPtManCal = false;
                if (this.InvokeRequired)
                {
                    MethodInvoker methodInvoker = delegate
                    {
                        continueSequence();
                    };
                    this.BeginInvoke(methodInvoker);
                }
                else
                {
                    continueSequence();
                }
            }
        }

        /// <summary>
        /// Uses fixed resource keys for the title and message instead of the designer texts. It
        /// marks the flow as two-point, so OK later raises DTM_PV_MANUAL_CAL, and it reads the
        /// error code directly.
        /// </summary>
        public void ApplyResources_2Pt(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                bTwoPtManCal = true;
                this.grpAutoBuffCal.Text = objAlwaysView.LoadResString("DTM_CAL_2_PT_MANUAL_CAL");
                this.btnOk.Text = objAlwaysView.LoadResString(this.btnOk.Text);
                lblErrMsg.Text = objAlwaysView.LoadResString("DTM_CAL_PV_2_PT_FAILED_MSG");
                lblErrorMsg1.Text = objAlwaysView.LoadResString(lblErrorMsg1.Text);
                
                lblErrMsg.Visible = true;
                lblErrorMsg1.Visible = true;
                if (this.InvokeRequired)
                {
                    MethodInvoker methodInvoker = delegate
                    {
                        continueSequence_2pt();
                    };
                    this.BeginInvoke(methodInvoker);
                }
                else
                {
                    continueSequence_2pt();
                }
            }
        }

        /// <summary>
        /// Shows a fixed English message and hides the reason label. It reads no error code, starts
        /// no sequence and does not change bTwoPtManCal.
        /// </summary>
        public void ApplyResources8(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                this.grpAutoBuffCal.Text = objAlwaysView.LoadResString(this.grpAutoBuffCal.Text);
                this.btnOk.Text = objAlwaysView.LoadResString(this.btnOk.Text);
                lblErrMsg.Text = "Two-point Auto Buffer calibration failure";
                lblErrMsg.Visible = true;
                lblErrorMsg1.Visible = false;
            }
        }

        /// <summary>
        /// Needs sequenceManager from SetAppletItemManagRef. The handler is attached before Force
        /// so that state changes from the forced run reach it; a failed Force is only logged.
        /// </summary>
        public void PerformLoadOperation()
        {
            seqReadCalErr = sequenceManager.RegisterSequence("ReadCalProgressAndError_ph", 0);
            seqReadCalErr.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqReadCalErr_SequenceStateChanged);
            if (seqReadCalErr.Force() != GeneralCodes.OK)
            {
                DebugTrace.LogError(strComponentName, "Error in Starting the sequence-" + seqReadCalErr.Identifier);
            }
        }

        /// <summary>
        /// Drives the read sequence: every non-idle state gets an Adjust action, and the Idle that
        /// follows a ReadActive finishes the sequence and shows the reason.
        /// </summary>
        private void seqReadCalErr_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.WriteActive:
                        break;
                    case Sequence.ReadActive:
                        bReadErrActive = true;
                        break;
                    // On completion, Adjust is called once more before unregistering, and
                    // continueSequence is marshalled to the UI thread because it touches labels.
                    case Sequence.Idle:
                        if (bReadErrActive)
                        {
                            bReadErrActive = false;
                            seqReadCalErr.Adjust();
                            sequenceManager.UnRegisterSequence(seqReadCalErr.Identifier);
                            if (this.InvokeRequired)
                            {
                                MethodInvoker methodInvoker = delegate
                                {
                                    continueSequence();
                                };
                                this.BeginInvoke(methodInvoker);
                            }
                            else
                            {
                                continueSequence();
                            }
                        }
                        break;
                }
                // Repeated in the catch block, so a non-idle state still receives the Adjust
                // action even if the switch above throws.
                if (e.SeqState != Sequence.Idle)
                {
                    if (seqReadCalErr != null)
                        seqReadCalErr.DOAction(Sequence.Adjust);
                }
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.Idle)
                {
                    if (seqReadCalErr != null)
                        seqReadCalErr.DOAction(Sequence.Adjust);
                }
            }
        }

        /// <summary>
        /// This function checks the error state of the calibration and accordingly shows the corresponding error messages.
        /// </summary>
        private void continueSequence()
        {
            // Hidden while the label text is rebuilt and shown again at the end, so the text swap
            // is not seen half done.
            this.Visible = false;
            // The error item is registered only for this read and unregistered right after, so it
            // does not stay in DTGItems between failures.
            DTGItems.Register(DataTypeId.Integer, "MeasurementPh_calibrationErrorValue", true, DTGSVItemType.Parameter);
            string strMsg1, strMsg2;
            // Convert.ToUInt16 uses the current culture's number format and throws if the value is
            // not numeric or lies outside 0 to 65535.
            UInt16 nErrorCode = Convert.ToUInt16(DTGItems.GetItemCurrentValue("MeasurementPh_calibrationErrorValue", true), objCurrentCultureInfo.NumberFormat);
            DTGItems.UnRegister(DTGItems.GetItemByName("MeasurementPh_calibrationErrorValue"));
            strMsg1 = objAlwaysView.LoadResString("ENM_CAL_FAILURE_INDICATION");

            // Codes 1, 6, 7, 8 and 9 each add a reason under the header with a blank line between
            // them; for example, 6 gives the ENM_CAL_FAILURE_INDICATION text, two newlines, then
            // the ENM_CAL_RES_FAIL_OFFSET_HIGH text.
            switch (nErrorCode)
            {
                case 1:
                    strMsg2 = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_UNSTABLE_INPUT");
                    lblErrorMsg1.Text = strMsg1 + "\n\n" + strMsg2;
                    break;
                case 6:
                    strMsg2 = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_OFFSET_HIGH");
                    lblErrorMsg1.Text = strMsg1 + "\n\n" + strMsg2;
                    break;
                case 7:
                    strMsg2 = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_OFFSET_LOW");
                    lblErrorMsg1.Text = strMsg1 + "\n\n" + strMsg2;
                    break;
                case 8:
                    strMsg2 = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_SLOPE_HIGH");
                    lblErrorMsg1.Text = strMsg1 + "\n\n" + strMsg2;
                    break;
                case 9:
                    strMsg2 = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_SLOPE_LOW");
                    lblErrorMsg1.Text = strMsg1 + "\n\n" + strMsg2;
                    break;
                // Any other code, 0 included, shows the generic result-failure text alone, without
                // the indication header.
                default:
                    lblErrorMsg1.Text = objAlwaysView.LoadResString("ENM_CAL_RESULT_FAILURE");
                    break;
            }
            this.Visible = true;
        }

        /// <summary>
        /// Shows the auto buffer calibration failure message, with the unstable input reason where reported.
        /// </summary>
        private void continueSequence_AutoBuffer()
        {
            // Unlike continueSequence, it does not hide the control first. Only code 1 adds a
            // reason; every other code shows the auto buffer header alone.
            DTGItems.Register(DataTypeId.Integer, "MeasurementPh_calibrationErrorValue", true, DTGSVItemType.Parameter);
            string strMsg1, strMsg2;
            UInt16 nErrorCode = Convert.ToUInt16(DTGItems.GetItemCurrentValue("MeasurementPh_calibrationErrorValue", true), objCurrentCultureInfo.NumberFormat);
            DTGItems.UnRegister(DTGItems.GetItemByName("MeasurementPh_calibrationErrorValue"));
            strMsg1 = objAlwaysView.LoadResString("ENM_AB_CAL_FAILURE_INDICATION");
            switch (nErrorCode)
            {
                case 1:
                    strMsg2 = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_UNSTABLE_INPUT");
                    lblErrorMsg1.Text = strMsg1 + "\n\n" + strMsg2;
                    break;
                default:
                    lblErrorMsg1.Text = strMsg1;
                    break;
            }
            this.Visible = true;
        }

        /// <summary>
        /// Shows the failure reason of the two-point manual calibration.
        /// </summary>
        private void continueSequence_2pt()
        {
            // Uses the same code-to-message mapping as continueSequence; it is reached from
            // ApplyResources_2Pt, where the title and message were already set to the two-point
            // texts.
            this.Visible = false;
            DTGItems.Register(DataTypeId.Integer, "MeasurementPh_calibrationErrorValue", true, DTGSVItemType.Parameter);
            string strMsg1, strMsg2;
            UInt16 nErrorCode = Convert.ToUInt16(DTGItems.GetItemCurrentValue("MeasurementPh_calibrationErrorValue", true), objCurrentCultureInfo.NumberFormat);
            DTGItems.UnRegister(DTGItems.GetItemByName("MeasurementPh_calibrationErrorValue"));
            strMsg1 = objAlwaysView.LoadResString("ENM_CAL_FAILURE_INDICATION");

            switch (nErrorCode)
            {
                case 1:
                    strMsg2 = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_UNSTABLE_INPUT");
                    lblErrorMsg1.Text = strMsg1 + "\n\n" + strMsg2;
                    break;
                case 6:
                    strMsg2 = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_OFFSET_HIGH");
                    lblErrorMsg1.Text = strMsg1 + "\n\n" + strMsg2;
                    break;
                case 7:
                    strMsg2 = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_OFFSET_LOW");
                    lblErrorMsg1.Text = strMsg1 + "\n\n" + strMsg2;
                    break;
                case 8:
                    strMsg2 = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_SLOPE_HIGH");
                    lblErrorMsg1.Text = strMsg1 + "\n\n" + strMsg2;
                    break;
                case 9:
                    strMsg2 = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_SLOPE_LOW");
                    lblErrorMsg1.Text = strMsg1 + "\n\n" + strMsg2;
                    break;
                default:
                    lblErrorMsg1.Text = objAlwaysView.LoadResString("ENM_CAL_RESULT_FAILURE");
                    break;
            }          
            this.Visible = true;
        }

        /// <summary>
        /// Called on the UI thread from SetAppletItemManagRef, so culture updates reach
        /// objCurrentCultureInfo for the rest of the control's life.
        /// </summary>
        private void RegisterEvent()
        {
            objAlwaysView.OnCultureChanged += new EventHandler<CultureArgsEventArgs>(objAlwaysView_OnCultureChanged);
        }

        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // The CultureInfo constructor throws if the country code does not name a known
            // culture.
            objCurrentCultureInfo = new CultureInfo(ca.CountryCode());
        }

        /// <summary>
        /// Both items are set to 0 before the write sequence starts, so their values are in place
        /// when it runs. The returned code is not checked here.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            DTGItems.PutItemValue("MeasurementPh_calibrationMode", 0);
            DTGItems.PutItemValue("MeasurementPh_calibrationStatus", 0);
            if (this.InvokeRequired)
            {
                MethodInvoker methodInvoker = delegate
                {
                    ExecuteWriteSequence("WriteCalModeStatus_Ph");
                };
                this.BeginInvoke(methodInvoker);
            }
            else
            {
                ExecuteWriteSequence("WriteCalModeStatus_Ph");
            }
        }

        /// <summary>
        /// Returns Failed for a null or empty name or a failed registration; otherwise it returns
        /// whatever Force returns, and logs anything other than OK. Each call replaces
        /// seqCurrWriteSequence.
        /// </summary>
        private GeneralCodes ExecuteWriteSequence(string strSequenceName)
        {
            GeneralCodes genCode = GeneralCodes.Failed;
            if (!String.IsNullOrEmpty(strSequenceName))
            {
                //execute seq
                seqCurrWriteSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqCurrWriteSequence == null)
                {
                    return genCode;
                }
                seqCurrWriteSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrWriteSequence_SequenceStateChanged);
                genCode = seqCurrWriteSequence.Force();
                if (genCode != GeneralCodes.OK)
                {
                    DebugTrace.LogError(strComponentName, "Error in Starting Sequence");
                }
            }
            return genCode;
        }

        /// <summary>
        /// Mirrors the read handler: non-idle states get Adjust, and the Idle after a WriteActive
        /// unregisters the sequence and moves to the next screen.
        /// </summary>
        private void seqCurrWriteSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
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
                        if (bCurrWriteStateActive)
                        {
                            bCurrWriteStateActive = false;
                            sequenceManager.UnRegisterSequence(seqCurrWriteSequence.Identifier);
                            // When the flag is false, the auto buffer calibration screen is
                            // requested; when it is true, the PV manual calibration screen is
                            // requested. Both are marshalled to the UI thread when needed.
                            if (!bTwoPtManCal)
                            {
                                if (OnShowGUI != null)
                                {
                                    if (this.InvokeRequired)
                                    {
                                        MethodInvoker methodInvoker = delegate
                                        {
                                            OnShowGUI(this, new CalEventArgs("DTM_PERFORM_AUTO_BUFF_CAL", false));
                                        };
                                        this.BeginInvoke(methodInvoker);
                                    }
                                    else
                                    {
                                        OnShowGUI(this, new CalEventArgs("DTM_PERFORM_AUTO_BUFF_CAL", false));
                                    }
                                }
                            }
                            else
                            {
                                if (OnShowGUI != null)
                                {
                                    if (this.InvokeRequired)
                                    {
                                        MethodInvoker methodInvoker = delegate
                                        {
                                            OnShowGUI(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false));
                                        };
                                        this.BeginInvoke(methodInvoker);
                                    }
                                    else
                                    {
                                        OnShowGUI(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false));
                                    }
                                }
                            }
                        }
                        break;
                }
                // As in the read handler, this runs in both the try and the catch, so non-idle
                // states are always adjusted.
                if (e.SeqState != Sequence.Idle)
                {
                    if (seqCurrWriteSequence != null)
                        seqCurrWriteSequence.DOAction(Sequence.Adjust);
                }
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.Idle)
                {
                    if (seqCurrWriteSequence != null)
                        seqCurrWriteSequence.DOAction(Sequence.Adjust);
                }
            }
        }

        /// <summary>
        /// Disposes the applet items if they were created and always reports OK.
        /// </summary>
        public ViewResult Destroy()
        {
            if (DTGItems != null)
                DTGItems.Dispose();

            return ViewResult.OK;
        }

        /// <summary>
        /// Hide and Show change nothing here and always report OK.
        /// </summary>
        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Item updates enter here. If bit value 16 is set in lStateInfo, the method returns OK at
        /// once, and unknown handles are ignored.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                if ((lStateInfo & 16) != 0)
                {
                    return ViewResult.OK;
                }

                if (DTGItems == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Error;
                }

                DTGSVItem SVDItem = DTGItems.GetItemByHandle(lAppletItemHandle);
                if (SVDItem == null)
                {
                    return ViewResult.OK;
                }
                object objValue = DTGItems.GetItemCurrentValue(SVDItem);
                ConnectState conState;

                switch (SVDItem.ItemName)
                {
                    // The connection item's value is parsed with the current culture into a
                    // ConnectState.
                    case "&&private&&Connect":
                        conState = ConnectState.Disconnected;
                        conState = (ConnectState)Convert.ToInt16(DTGItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCultureInfo.NumberFormat);
                        if (conState == ConnectState.Connected)
                        { }
                        else if (conState == ConnectState.Disconnected)
                        {
                        }
                        break;
                    default:
                        // A sequence item is forwarded to the registered sequence with the same
                        // identifier, after publishing the manager and sequence name to the shared
                        // helpers; this is how item updates reach a running sequence.
                        if (SVDItem.ItemType == DTGSVItemType.Sequence)
                        {
                            DTGSequence objSequence = null;
                            objSequence = sequenceManager.GetSequenceByIdentifier(SVDItem.ItemName);
                            if (objSequence != null)
                            {
                                HandleAbortSequence.Instance.SequenceManager = this.sequenceManager;
                                MethodHelper.CurrentSequenceName = objSequence.Identifier;
                                objSequence.RaiseEvent(SVDItem.ItemName, objValue, lStateInfo, bShadowValue);
                            }
                        }
                        break;

                }
                return ViewResult.OK;
            }
            catch (System.NullReferenceException exp)
            {
                if (objDlg == null)
                    objDlg = Dlg.GetInstance;
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.FatalError, exp.Message + exp.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception)
            {
                return ViewResult.OK;
            }
        }

        /// <summary>
        /// The order matters: culture first, because that needs objAlwaysView; then DTGItems, which
        /// the sequence manager and every registration depend on. Only failures to register Connect
        /// or CommunicationActive turn the result into Error; the other registrations are logged or
        /// ignored.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                objCurrentCultureInfo = new CultureInfo(objAlwaysView.GetCountryCode);
                objCurrentCulture = new CultureInfo(objAlwaysView.GetCountryCode);
                DTGItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                sequenceManager = new DTGSequenceManager(DTGItems);
                HandleAbortSequence.Instance.SequenceManager = this.sequenceManager;
                bool bInitPassed = true;
                objDlg = Dlg.GetInstance;
                if (null == DTGItems.Register(DataTypeId.Integer, "&&private&&Connect", false, DTGSVItemType.Parameter))
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object" + "&&private&&Connect");
                    bInitPassed = false;
                }
                if (null == DTGItems.Register(DataTypeId.Boolean, "&&private&&CommunicationActive", false, DTGSVItemType.Parameter))
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object" + "&&private&&CommunicationActive");
                    bInitPassed = false;
                }
                if (null == DTGItems.Register(DataTypeId.Integer, "&&private&&UserLevel", false, DTGSVItemType.Parameter))
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item User Level");
                }
                if (null == DTGItems.Register(DataTypeId.Boolean, "&&private_Fdt&&Locked", false, DTGSVItemType.Parameter))
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }
                if (null == DTGItems.Register(DataTypeId.Integer, "MeasurementPh_calibrationMode", false, DTGSVItemType.Parameter))
                {
                }

                if (null == DTGItems.Register(DataTypeId.Integer, "MeasurementPh_calibrationStatus", false, DTGSVItemType.Parameter))
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }
                // Subscribing is marshalled to the UI thread when needed, so culture-change
                // handling runs through the control's own thread.
                if (this.InvokeRequired)
                {
                    MethodInvoker methodInvoker = delegate
                    {
                        RegisterEvent();
                    };
                    this.BeginInvoke(methodInvoker);
                }
                else
                {
                    RegisterEvent();
                }
                return bInitPassed ? ViewResult.OK : ViewResult.Error;
            }
            catch (System.NullReferenceException exp)
            {
                if (objDlg == null)
                    objDlg = Dlg.GetInstance;

                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.FatalError, exp.Message + exp.StackTrace);
                return ViewResult.Error;
            }
        }

        public ViewResult Show()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Standard designer disposal: it releases the components container and then the base
        /// control.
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
        /// The designer stores resource keys as texts, which ApplyResources later translates. The
        /// OK button's Click is wired to button1_Click. lblErrMsg starts hidden and sits almost
        /// exactly over lblErrorMsg1.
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
            this.grpAutoBuffCal.Text = "DTM_CAL_AUTO_BUFF_CAL";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(121, 77);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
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
            // AutoBuffCalSeq7
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpAutoBuffCal);
            this.Name = "AutoBuffCalSeq7";
            this.Size = new System.Drawing.Size(255, 143);
            this.grpAutoBuffCal.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
