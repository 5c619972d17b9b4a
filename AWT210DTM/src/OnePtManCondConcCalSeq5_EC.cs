/*
 * A WinForms view that reads a calibration result from the device, shows a localized failure
 * message with an OK button, and then resets the calibration mode and status on the device. The
 * host first sets SetAlwaysView and then calls SetAppletItemManagRef, which builds the culture,
 * the item wrapper and the sequence manager that every later step relies on. ApplyResources then
 * localizes the texts and starts the "ReadCalProgressAndError_Ec" sequence with the view hidden.
 * When that sequence goes from ReadActive to Idle, continueSequence reads the error value, fills
 * the label, shows the view, writes zero to the mode and status items and starts
 * "WriteCalModeStatus_Ec". Pressing OK raises OnShowGUI.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;



using DRAVEVIO.DTM500.Library;
using AWT210SAV;

namespace AWT210DTM
{
    /// <summary>
    /// Implements IView, so the host drives it through SetAppletItemManagRef, NotifyChanged, Show,
    /// Hide and Destroy, while the sequence state handlers below carry the read-then-write flow.
    /// </summary>
    public sealed class OnePtManCondConcCalSeq5_EC : UserControl, IView
    {
        /// <summary>
        /// Raised only from the OK button click, always with the key "DTM_CAL_COND_CONCEN_CAL" and
        /// false; whatever subscribes decides which view follows.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;

        #region Private Variables
        /// <summary>
        /// DTM Component name used for trace file
        /// </summary>
        private const string strComponentName = "Calibration - one point seq 4";

        /// <summary>
        /// Session Reference
        /// </summary>
        private IAlwaysView objAlwaysView = null;

        /// <summary>
        /// Once a culture is more than once requested earlier, 
        /// it will returned the cached CultureInfo from CultureInfo Table
        /// </summary>
        private System.Globalization.CultureInfo objCurrentCulture = null;

        /// <summary>
        /// Culture info object to local store the current culture info 
        /// </summary>
        private System.Globalization.CultureInfo objCurrentCultureInfo = null;

        /// <summary>
        /// Message Box reference
        /// </summary>
        private IDlg objDlg = null;

        /// <summary>
        /// Current Sequence Object
        /// </summary>
        private DTGSequence seqCurrSequence = null;

        /// <summary>
        /// Current Sequence Object
        /// </summary>
        private DTGSequence seqCurrWriteCalModeStatus = null;

        /// <summary>
        /// Sequence Manager Object
        /// </summary>
        private DTGSequenceManager sequenceManager = null;

        /// <summary>
        /// Applet item manager reference
        /// </summary>
        private DTGSVItems m_DTGItems = null;
        /// <summary>
        /// Set when the write sequence reports WriteActive, so a later Idle unregisters that
        /// sequence only after a write phase was actually seen; an Idle that comes first is
        /// ignored.
        /// </summary>
        private bool bCurrWriteCalStateActive = false;
        /// <summary>
        /// Set on ReadActive of the read sequence and cleared on the first Idle after it, so
        /// continueSequence runs once per read pass even if Idle is reported again.
        /// </summary>
        private bool bReadActive = false;

        private GroupBox grpOnePtManualCal;
        private Button btnOk;
        private Label lblCalErrorMsg;
        private IContainer components = null;

        #endregion Private Variables

        #region Constructor
        /// <summary>
        /// Only builds the child controls; the view is not usable until SetAlwaysView and
        /// SetAppletItemManagRef have run, because those create the culture, items and sequence
        /// manager.
        /// </summary>
        public OnePtManCondConcCalSeq5_EC()
        {
            InitializeComponent();
        }
        #endregion Constructor


        #region Events ------------------------------------

        /// <summary>
        /// The designer stores resource keys in the three Text properties, and LoadResString swaps
        /// each key for its localized text. A null parameter skips localization, but the upload
        /// still starts.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                this.lblCalErrorMsg.Text = objAlwaysView.LoadResString(this.lblCalErrorMsg.Text);
                this.btnOk.Text = objAlwaysView.LoadResString(this.btnOk.Text);
                this.grpOnePtManualCal.Text = objAlwaysView.LoadResString(this.grpOnePtManualCal.Text);
            }
            // UploadFromDevice changes Visible on controls, so off the UI thread it is queued with
            // BeginInvoke and runs later instead of before Update.
            if (InvokeRequired)
            {
                MethodInvoker method = delegate()
                {
                    UploadFromDevice();
                };

                this.BeginInvoke(method);
            }
            else
            {
                UploadFromDevice();
            }
            this.Update();
        }

        /// <summary>
        /// Click handler of btnOk, wired in InitializeComponent; with no subscriber it does
        /// nothing.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (OnShowGUI != null)
            {
                // Keeps the event on the control's UI thread; BeginInvoke queues the call and
                // returns at once, so subscribers run after this handler ends.
                if (InvokeRequired)
                {
                    MethodInvoker method = delegate()
                    {
                        OnShowGUI(this, new CalEventArgs("DTM_CAL_COND_CONCEN_CAL", false));
                    };

                    this.BeginInvoke(method);
                }
                else
                {
                    OnShowGUI(this, new CalEventArgs("DTM_CAL_COND_CONCEN_CAL", false));
                }
            }
        }

        #endregion Events ---------------------------------

        #region Target Objects -------------------------------
        /// <summary>
        /// Assigned only in SetAppletItemManagRef; stays null until then, which NotifyChanged and
        /// Destroy check for.
        /// </summary>
        internal DTGSVItems DTGItems
        {
            get { return m_DTGItems; }
            private set { m_DTGItems = value; }
        }

        /// <summary>
        /// Write-only; it must be set before SetAppletItemManagRef, which reads GetCountryCode from
        /// it and otherwise fails inside its NullReferenceException handler.
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set
            {
                this.objAlwaysView = value;
            }
        }
        #endregion Target Objects ----------------------------

        #region IView Members ----------------------------------

        /// <summary>
        /// Disposes the item wrapper if one was created and reports OK either way.
        /// </summary>
        public ViewResult Destroy()
        {
            if (DTGItems != null)
                DTGItems.Dispose();

            return ViewResult.OK;
        }

        /// <summary>
        /// Nothing to release or hide here; visibility is driven by UploadFromDevice and
        /// UpdateControl instead.
        /// </summary>
        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue
                , int lStateInfo, int lUserlong)
        {
            // Notifications whose state info has bit 0x10 set are returned as OK without any
            // lookup.
            try
            {
                //Need not Handle the Notify Changed for other pages
                if ((lStateInfo & 0x10) != 0x00000)
                    return ViewResult.OK;

                // Without SetAppletItemManagRef there is no item wrapper to resolve the handle, so
                // this reports Error instead of OK.
                if (DTGItems == null)
                {
                    DebugTrace.LogError(strComponentName
                                            , "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Error;
                }

                // Handles that don't belong to this view's registered items return OK silently.
                DTGSVItem objDTGSVItem = DTGItems.GetItemByHandle(lAppletItemHandle);

                if (objDTGSVItem == null)
                    return ViewResult.OK;

                //get the item value from host
                object objItemValue = DTGItems.GetItemCurrentValue(objDTGSVItem);

                // Monitor for connect and disconnect
                switch (objDTGSVItem.ItemName)
                {
                    case "&&private&&Connect":
                        {
                            ConnectState iconnectState = ConnectState.Disconnected;
                            // Converts the stored value through Int16 with the current culture's
                            // number format; a value that is not numeric throws and ends in the
                            // catch below.
                            iconnectState = (ConnectState)Convert.ToInt16(DTGItems.GetItemCurrentValue
                            ("&&private&&Connect"), objCurrentCultureInfo.NumberFormat);
                            break;
                        }
                    default:
                        {
                            switch (objDTGSVItem.ItemType)
                            {
                                // Sequence-type items are not forwarded here; their progress comes
                                // through the SequenceStateChanged handlers.
                                case DTGSVItemType.Sequence:
                                    {
                                        break;
                                    }
                                default:
                                    {
                                        // Any other item is passed to the sequence whose
                                        // identifier matches the item name, if such a sequence is
                                        // registered. The shared HandleAbortSequence manager and
                                        // MethodHelper.CurrentSequenceName are set first so that
                                        // helpers run during RaiseEvent see this view's manager
                                        // and sequence.
                                        DTGSequence objDTGSequence = sequenceManager.GetSequenceByIdentifier(objDTGSVItem.ItemName);
                                        if (objDTGSequence != null)
                                        {
                                            HandleAbortSequence.Instance.SequenceManager = sequenceManager;
                                            MethodHelper.CurrentSequenceName = objDTGSequence.Identifier;
                                            objDTGSequence.RaiseEvent(objDTGSVItem.ItemName
                                                                                , objItemValue
                                                                                , lStateInfo
                                                                                , bShadowValue);
                                        }
                                        break;
                                    }
                            }
                            break;
                        }
                }
                return ViewResult.OK;
            }
            catch (Exception ex)
            {
                // Exceptions are logged to the trace and the debugger helper and then swallowed;
                // OK is returned so the host carries on.
                DebugTrace.LogError(strComponentName, "Exception Raised from Calibration - Notifychanged "
                                       + ex.Message);
                DTGDebuggerHelper.GetInstance.DTGDebugMessage(
                   "NotifyChanged:", DRAVEVIO.DTM500.Library.Severity.Debug,
                   ex.Message);
                return ViewResult.OK;
            }
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            bool bSuccess = false;
            try
            {
                // Both culture fields start from the same country code, but only
                // objCurrentCultureInfo is replaced on culture changes and used for number
                // conversion.
                objCurrentCultureInfo = new System.Globalization.CultureInfo(objAlwaysView.GetCountryCode);
                objCurrentCulture = new System.Globalization.CultureInfo(objAlwaysView.GetCountryCode);

                // The item wrapper must exist before the sequence manager, which is built on top
                // of it.
                DTGItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                sequenceManager = new DTGSequenceManager(DTGItems);

                HandleAbortSequence.Instance.SequenceManager = sequenceManager;

                // Only failures to register Connect or CommunicationActive turn the result into
                // Error; failures for UserLevel and FDT Locked are only logged.
                bSuccess = true;
                // Fetched early so the catch block can reuse it; if the exception comes before
                // this line, the catch fetches it itself.
                objDlg = Dlg.GetInstance;

                if (DTGItems.Register(DataTypeId.Integer, "&&private&&Connect", false
                                                    , DTGSVItemType.Parameter) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object"
                                            + "&&private&&Connect");
                    bSuccess = false;
                }

                if (DTGItems.Register(DataTypeId.Boolean, "&&private&&CommunicationActive", false
                                                    , DTGSVItemType.Parameter) == null)
                {
                    DebugTrace.LogError(strComponentName,
                    "Failed to Register SVD Object" + "&&private&&CommunicationActive");
                    bSuccess = false;
                }

                if (DTGItems.Register(DataTypeId.Integer,
                    "&&private&&UserLevel", false,
                    DTGSVItemType.Parameter) == null)
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item User Level");

                if (DTGItems.Register(DataTypeId.Boolean,
                  "&&private_Fdt&&Locked", false,
                  DTGSVItemType.Parameter) == null)
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");

                // RegisterEvent is queued onto the UI thread when needed, so the culture
                // subscription may happen after this method has already returned.
                if (InvokeRequired)
                {
                    MethodInvoker method = delegate()
                    {
                        RegisterEvent();
                    };

                    this.BeginInvoke(method);
                }
                else
                {
                    RegisterEvent();
                }


                if (bSuccess)
                    return ViewResult.OK;

                return ViewResult.Error;
            }
            catch (System.NullReferenceException ex)
            {
                // Only NullReferenceException is handled here, for example when SetAlwaysView was
                // never called; it is shown through the dialog and Error is returned, while other
                // exception types reach the caller.
                if (objDlg == null)
                    objDlg = Dlg.GetInstance;

                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Information,
                    ex.Message + ex.StackTrace);
                return ViewResult.Error;
            }
        }

        /// <summary>
        /// Show
        /// </summary>
        public ViewResult Show()
        {
            // Nothing to do on show, because UploadFromDevice and UpdateControl already control
            // visibility.
            return ViewResult.OK;
        }

        #endregion IView Members ------------------------------

        #region Private Methods
        /// <summary>
        /// Each call adds one more handler to OnCultureChanged; it is reached once per
        /// SetAppletItemManagRef call.
        /// </summary>
        private void RegisterEvent()
        {
            //if culture changed, callback function will be called
            objAlwaysView.OnCultureChanged += new EventHandler<AWT210SAV.CultureArgsEventArgs>(objAlwaysView_OnCultureChanged);
        }

        /// <summary>
        /// Replaces the culture used by the Convert calls in NotifyChanged and continueSequence;
        /// objCurrentCulture keeps its first value.
        /// </summary>
        private void objAlwaysView_OnCultureChanged(object sender, AWT210SAV.CultureArgsEventArgs ca)
        {
            objCurrentCultureInfo = new System.Globalization.CultureInfo(ca.CountryCode());
        }

        #endregion Private Methods

        #region Sequence

        /// <summary>
        /// Hides the whole view until the device result is known, then registers and forces the
        /// read sequence. Completion arrives in seqCurrSequence_SequenceStateChanged. It uses
        /// sequenceManager, so SetAppletItemManagRef must already have run.
        /// </summary>
        private void UploadFromDevice()
        {
            this.Visible = false;
            lblCalErrorMsg.Visible = false;

            seqCurrSequence = sequenceManager.RegisterSequence("ReadCalProgressAndError_Ec", 0);
            seqCurrSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrSequence_SequenceStateChanged);
            // If the sequence can't be started, the view is shown at once with the label's current
            // text, which is the localized default failure reason set in ApplyResources, since
            // continueSequence will not run.
            if (seqCurrSequence.Force() != GeneralCodes.OK)
            {
                DebugTrace.LogError(strComponentName, "Error in Starting the sequence-" + seqCurrSequence.Identifier);
                if (InvokeRequired)
                {
                    MethodInvoker method = delegate()
                    {
                        UpdateControl();
                    };

                    this.BeginInvoke(method);
                }
                else
                {
                    UpdateControl();
                }
            }
        }

        /// <summary>
        /// The only place that makes the view and the error label visible again; it touches
        /// controls, so callers marshal it to the UI thread.
        /// </summary>
        private void UpdateControl()
        {
            this.Visible = true;
            lblCalErrorMsg.Visible = true;
        }

        private void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.WriteActive:
                        {
                            break;
                        }
                    case Sequence.ReadActive:
                        {
                            bReadActive = true;
                            break;
                        }
                    case Sequence.Idle:
                        {
                            // The flag is cleared before anything else so a repeated Idle can't
                            // start the follow-up twice. The read sequence is adjusted and
                            // unregistered before continueSequence registers and starts the write
                            // sequence.
                            if (bReadActive)
                            {
                                bReadActive = false;
                                seqCurrSequence.Adjust();
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);

                                if (InvokeRequired)
                                {
                                    MethodInvoker method = delegate()
                                    {
                                        continueSequence();
                                    };

                                    this.BeginInvoke(method);
                                }
                                else
                                {
                                    continueSequence();
                                }
                            }
                            break;
                        }
                }

                // Every state other than Idle is answered with DOAction(Sequence.Adjust); the
                // catch block repeats this so an exception in the switch does not skip it.
                if (e.SeqState != Sequence.Idle && seqCurrSequence != null)
                    seqCurrSequence.DOAction(Sequence.Adjust);
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Raised from condConCal " + ex.Message);
                DTGDebuggerHelper.GetInstance.DTGDebugMessage("SequenceManager:SequenceStateChanged:", DRAVEVIO.DTM500.Library.Severity.Debug,
                   ex.Message);
                if (e.SeqState != Sequence.Idle && seqCurrSequence != null)
                    seqCurrSequence.DOAction(Sequence.Adjust);
            }
        }

        private void continueSequence()
        {
            string strMessageDescriptionResolved;          // message string
            string strCalibrationErr;

            // Registration failure is only logged, and the value is still read on the next line.
            if (DTGItems.Register(DataTypeId.Integer, "MeasurementEc_calibrationErrorValue",
                true, DTGSVItemType.Parameter) == null)
                DebugTrace.LogError(strComponentName, "Failed to register the SVD_CAL_ERR_VAL");

            // Convert.ToUInt16 throws for values below 0 or above 65535, so only that range
            // reaches the switch.
            uint uiCalErrorValue = Convert.ToUInt16(DTGItems.GetItemCurrentValue("MeasurementEc_calibrationErrorValue",
                true), objCurrentCultureInfo.NumberFormat);

            // Base failure text; the known codes below append a specific reason, and any other
            // code replaces the whole text.
            strMessageDescriptionResolved = objAlwaysView.LoadResString("ENM_CAL_FAILURE_INDICATION");

            // Codes 1, 6, 7, 8 and 9 give the base text, a blank line and one specific reason; for
            // example, 8 gives the failure indication followed by the slope-high text. Any other
            // value, including 0, shows only the generic failure-result text.
            switch (uiCalErrorValue)
            {
                case 1:                     // UNSTABLE_INPUT
                    {
                        strMessageDescriptionResolved += "\n\n" +
                        (strCalibrationErr = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_UNSTABLE_INPUT"));
                        lblCalErrorMsg.Text = strMessageDescriptionResolved;
                        break;
                    }
                case 6:           // OFFSET_HIGH
                    {
                        strMessageDescriptionResolved += "\n\n" +
                        (strCalibrationErr = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_OFFSET_HIGH"));
                        lblCalErrorMsg.Text = strMessageDescriptionResolved;
                        break;
                    }
                case 7:         // OFFSET_LOW
                    {
                        strMessageDescriptionResolved += "\n\n" +
                        (strCalibrationErr = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_OFFSET_LOW"));
                        lblCalErrorMsg.Text = strMessageDescriptionResolved;
                        break;
                    }
                case 8:            // SLOPE_HIGH
                    {
                        strMessageDescriptionResolved += "\n\n" +
                        (strCalibrationErr = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_SLOPE_HIGH"));
                        lblCalErrorMsg.Text = strMessageDescriptionResolved;
                        break;
                    }
                case 9:                 // SLOPE_LOW
                    {
                        strMessageDescriptionResolved += "\n\n" +
                        (strCalibrationErr = objAlwaysView.LoadResString("ENM_CAL_RES_FAIL_SLOPE_LOW"));
                        lblCalErrorMsg.Text = strMessageDescriptionResolved;
                        break;
                    }
                default:
                    {
                        lblCalErrorMsg.Text = objAlwaysView.LoadResString("ENM_CAL_RESULT_FAILURE");        // UNKNOWN            
                        break;
                    }
            }

            // Runs after the label text is set, so the view becomes visible with the final message
            // already in place.
            if (InvokeRequired)
            {
                MethodInvoker method = delegate()
                {
                    UpdateControl();
                };

                this.BeginInvoke(method);
            }
            else
            {
                UpdateControl();
            }

            // The mode and status items exist only long enough to write zero into each and are
            // unregistered right after. The results of Register are not checked, and both values
            // are put before the write sequence is started below.
            DTGItems.Register(DataTypeId.Integer, "MeasurementEc_calibrationMode", 
                                                    false, DTGSVItemType.Parameter);
            DTGItems.Register(DataTypeId.Integer, "MeasurementEc_calibrationStatus", 
                                                    false, DTGSVItemType.Parameter);

            DTGItems.PutItemValue("MeasurementEc_calibrationMode", 0);
            DTGItems.PutItemValue("MeasurementEc_calibrationStatus", 0);

            DTGItems.UnRegister(DTGItems.GetItemByName("MeasurementEc_calibrationStatus"));
            DTGItems.UnRegister(DTGItems.GetItemByName("MeasurementEc_calibrationMode"));

            // The write sequence starts only after the read sequence was unregistered in the Idle
            // branch that led here.
            if (InvokeRequired)
            {
                MethodInvoker method = delegate()
                {
                    ExecuteWriteCalModeStatus("WriteCalModeStatus_Ec");
                };

                this.BeginInvoke(method);
            }
            else
            {
                ExecuteWriteCalModeStatus("WriteCalModeStatus_Ec");
            }
        }

        /// <param name="strSequenceName"></param>
        private GeneralCodes ExecuteWriteCalModeStatus(string strSequenceName)
        {
            // Stays Failed for a null or empty name or when RegisterSequence returns null;
            // otherwise it is the code returned by Force.
            GeneralCodes returnCode = GeneralCodes.Failed;

            if (!String.IsNullOrEmpty(strSequenceName))
            {
                // Overwrites the field, so only the most recently started write sequence is
                // adjusted or unregistered by the handler below.
                seqCurrWriteCalModeStatus = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqCurrWriteCalModeStatus == null)
                    return returnCode;

                seqCurrWriteCalModeStatus.SequenceStateChanged
                   += new EventHandler<SequenceStateEventArgs>(seqCurrWriteCalModeStatus_SequenceStateChanged);
                returnCode = seqCurrWriteCalModeStatus.Force();
                if (returnCode != GeneralCodes.OK)
                {
                    DebugTrace.LogError(strComponentName, "Error in Starting the sequence-" + seqCurrWriteCalModeStatus.Identifier);
                }
            }

            return returnCode;
        }

        /// <summary>
        /// Mirrors the read handler: WriteActive sets the flag, and the following Idle unregisters
        /// the write sequence. Nothing else follows, so the view just stays shown until OK is
        /// pressed.
        /// </summary>
        private void seqCurrWriteCalModeStatus_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.WriteActive:
                        {
                            bCurrWriteCalStateActive = true;
                            break;
                        }
                    case Sequence.ReadActive:
                        {
                            break;
                        }
                    case Sequence.Idle:
                        {
                            if (bCurrWriteCalStateActive)
                            {
                                bCurrWriteCalStateActive = false;
                                sequenceManager.UnRegisterSequence(seqCurrWriteCalModeStatus.Identifier);
                            }
                            break;
                        }
                }

                // As in the read handler, every state other than Idle gets
                // DOAction(Sequence.Adjust), and the catch block repeats it when an exception
                // occurs.
                if (e.SeqState != Sequence.Idle && seqCurrWriteCalModeStatus != null)
                    seqCurrWriteCalModeStatus.DOAction(Sequence.Adjust);
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Raised from Easy SetUp " + ex.Message);
                DTGDebuggerHelper.GetInstance.DTGDebugMessage("SequenceManager:SequenceStateChanged:", DRAVEVIO.DTM500.Library.Severity.Debug,
                   ex.Message);
                if (e.SeqState != Sequence.Idle && seqCurrWriteCalModeStatus != null)
                    seqCurrWriteCalModeStatus.DOAction(Sequence.Adjust);
            }
        }
        #endregion Sequence

        #region Component Designer generated code

        /// <summary>
        /// Disposes the designer component container when it exists; the child controls go through
        /// base.Dispose.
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
        /// The group box, button and label texts are resource keys that ApplyResources later
        /// replaces. The error label starts hidden, and the OK button's Click is wired to
        /// button1_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpOnePtManualCal = new System.Windows.Forms.GroupBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblCalErrorMsg = new System.Windows.Forms.Label();
            this.grpOnePtManualCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpOnePtManualCal
            // 
            this.grpOnePtManualCal.Controls.Add(this.btnOk);
            this.grpOnePtManualCal.Controls.Add(this.lblCalErrorMsg);
            this.grpOnePtManualCal.Location = new System.Drawing.Point(12, 14);
            this.grpOnePtManualCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpOnePtManualCal.Name = "grpOnePtManualCal";
            this.grpOnePtManualCal.Size = new System.Drawing.Size(232, 118);
            this.grpOnePtManualCal.TabIndex = 12;
            this.grpOnePtManualCal.TabStop = false;
            this.grpOnePtManualCal.Text = "PERFORM_CONDUCTIVITY_CAL";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(119, 80);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 47;
            this.btnOk.Text = "DTM_CAL_1_PT_MAN_CAL_OK_BUTT";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.button1_Click);
            // 
            // lblCalErrorMsg
            // 
            this.lblCalErrorMsg.Location = new System.Drawing.Point(8, 25);
            this.lblCalErrorMsg.Name = "lblCalErrorMsg";
            this.lblCalErrorMsg.Size = new System.Drawing.Size(203, 51);
            this.lblCalErrorMsg.TabIndex = 45;
            this.lblCalErrorMsg.Text = "DTM_CAL_1_PT_MAN_CAL_FAILED_REASON";
            this.lblCalErrorMsg.Visible = false;
            // 
            // OnePtManCondConcCalSeq5_EC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpOnePtManualCal);
            this.Name = "OnePtManCondConcCalSeq5_EC";
            this.Size = new System.Drawing.Size(258, 144);
            this.grpOnePtManualCal.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
