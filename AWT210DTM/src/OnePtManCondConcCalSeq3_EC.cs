/*
 * Drives one step of an EC conductivity calibration. It sends the entered value to the device,
 * reads the calibration status back, and then raises OnShowGUI to name the next step. The host
 * wires it up through SetAlwaysView and SetParent, then SetAppletItemManagRef, which creates
 * DTGItems and the sequence manager. ApplyResources then localizes the texts and registers the
 * entry item. Device notifications arrive through IView.NotifyChanged, which forwards sequence
 * items to their DTGSequence. The SequenceStateChanged handlers then walk a small state machine.
 * It is kept in bool flags and three sequence fields, and it chains write, status read and
 * slope/offset read, or, on Abort, a single mode/status write.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace AWT210DTM
{
    /// <summary>
    /// Step 3 of the EC one-point conductivity calibration (the EC counterpart of
    /// OnePtManCondConcCalSeq3ConcTE): the user enters the desired value, Continue writes it
    /// (WriteNewCalValue_Ec) and reads the calibration status back. Status 8 (failed) shows
    /// OnePtCalSeq5; any other status reads the new slope/offset and shows OnePtCalSeq4.
    /// Abort resets calibration mode and status and returns to the start step.
    /// </summary>
    public sealed class OnePtManCondConcCalSeq3_EC : UserControl, IView
    {
        /// <summary>
        /// Set on WriteActive or ReadActive and cleared by the next Idle, so an Idle that arrives
        /// before any active state is ignored.
        /// </summary>
        private bool bCurrStateActive;
        /// <summary>
        /// Same role as bCurrStateActive, but for the Abort write sequence only.
        /// </summary>
        private bool bCurrWriteStateActive;
        /// <summary>
        /// Set when the slope/offset read reports ReadActive, so its later Idle shows the success
        /// step exactly once.
        /// </summary>
        private bool bReadActive;
        /// <summary>
        /// Marks that the status-read phase ran, so its Idle evaluates the calibration status.
        /// </summary>
        private bool bReadSequence;
        /// <summary>
        /// Marks that the value-write phase ran, so its Idle starts the status read instead of
        /// evaluating a status.
        /// </summary>
        private bool bWriteSequence;
        /// <summary>
        /// Source name passed to every log and error dialog from this control.
        /// </summary>
        private readonly string strComponentName = "Calibration - OnePt Man Cal EC - 3";
        private AWT210SAV.IAlwaysView objAlwaysView;
        private IAppletItemManager objAppManager;
        /// <summary>
        /// Set in SetAppletItemManagRef and replaced on each culture change; its number format
        /// parses the calibration status.
        /// </summary>
        private CultureInfo objCurrentCultureInfo;
        private IDlg objDlg;
        internal IResource objParentResource;
        private IRegUnregister objRegUnReg;
        /// <summary>
        /// Holds the write sequence first, then is overwritten by the status-read sequence started
        /// from ContinueSequence; both share one state handler.
        /// </summary>
        private DTGSequence seqCurrSequence;
        /// <summary>
        /// Holds the slope/offset read started by UploadFromDevice.
        /// </summary>
        private DTGSequence seqCurrSequence1;
        /// <summary>
        /// Holds the Abort sequence, kept apart so it does not disturb the calibration sequence
        /// fields.
        /// </summary>
        private DTGSequence seqCurrWriteSequence;
        private DTGSequenceManager sequenceManager;

        private GroupBox grpOnePtManualCal;
        private Label lblUserCommMsg1;
        private Label lblUserCommMsg;
        private Button btnAbort;
        private Button btnContinue;
        private DTGLabelTextUnit dtgLblTxtNewCalVal;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Carries the name of the next step; if nothing is subscribed, ShowNextGUI does nothing
        /// and the view stays on this step.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;

        public OnePtManCondConcCalSeq3_EC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Null until SetAppletItemManagRef runs; NotifyChanged reports an error while it is null.
        /// </summary>
        internal DTGSVItems DTGItems { get; private set; }

        internal AWT210SAV.IAlwaysView SetAlwaysView
        {
            set { this.objAlwaysView = value; }
        }

        internal IResource SetParent
        {
            set { this.objParentResource = value; }
        }

        /// <summary>
        /// Dereferences objAlwaysView, so SetAlwaysView must have been called before
        /// SetAppletItemManagRef schedules this.
        /// </summary>
        private void RegisterEvent()
        {
            objAlwaysView.OnCultureChanged += new EventHandler<AWT210SAV.CultureArgsEventArgs>(objAlwaysView_OnCultureChanged);
        }

        private void objAlwaysView_OnCultureChanged(object sender, AWT210SAV.CultureArgsEventArgs ca)
        {
            // Only the culture used for parsing changes; texts already localized by ApplyResources
            // are not reloaded.
            objCurrentCultureInfo = new CultureInfo(ca.CountryCode());
        }

        /// <summary>
        /// The designer texts are resource keys, so calling this twice would look up the already
        /// translated strings as keys. The entry item registers with objAppManager and
        /// objParentResource, which are null until SetAppletItemManagRef and SetParent have run.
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

                objRegUnReg = this.dtgLblTxtNewCalVal;
                dtgLblTxtNewCalVal.ObjectNameText = "MeasurementEc_calibrationNewValue";
                dtgLblTxtNewCalVal.ObjectNameUnit = "Mapper_PV_Unit_0";
                dtgLblTxtNewCalVal.CycleTimeText = 0;
                dtgLblTxtNewCalVal.CycleTimeUnit = 1;
                objRegUnReg.Register(this.objAppManager, this.objParentResource);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Read-only users get a warning dialog and no sequence is started.
            if (objAlwaysView.AccessLevel == AWT210SAV.AccessLevels.Read_only)
            {
                string strErrorMsg = "Please login as Calibrate or Advanced to perform Calibration";
                Dlg.GetInstance.DTGMessageBox(strErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1,
                     0, "Access Denied", "", 0);
            }
            else
            {
                // The entered value is committed first, so the sequence writes it and not the
                // value the item held before the edit.
                objRegUnReg = this.dtgLblTxtNewCalVal;
                objRegUnReg.CommitParameterChange();

                // Sequences are started on the UI thread; when called from another thread the
                // start is queued with BeginInvoke.
                if (this.InvokeRequired)
                {
                    MethodInvoker mi = delegate { this.ExecuteSequence("WriteNewCalValue_Ec"); };
                    BeginInvoke(mi);
                }
                else
                {
                    this.ExecuteSequence("WriteNewCalValue_Ec");
                }
            }
        }

        /// <summary>
        /// Returns Failed for an empty name or when registration gives null, otherwise the result
        /// of Force. The handler is attached before Force so that no early state change is missed.
        /// Any result other than OK is reported in a dialog, at Information level for
        /// NoValueChanged or SequenceRunning, and otherwise at Error level.
        /// </summary>
        private GeneralCodes ExecuteSequence(string strSequenceName)
        {
            GeneralCodes retVal = GeneralCodes.Failed;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                this.seqCurrSequence = this.sequenceManager.RegisterSequence(strSequenceName, 0);
                if (null == this.seqCurrSequence)
                {
                    return retVal;
                }

                this.seqCurrSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrSequence_SequenceStateChanged);
                retVal = this.seqCurrSequence.Force();

                if (retVal != GeneralCodes.OK)
                {
                    if (retVal == GeneralCodes.NoValueChanged)
                        objDlg.DTGErrorMsg(this.strComponentName, SeverityLevel.Information, "There is no change in the values, Sequence is no needed!");
                    else if (retVal == GeneralCodes.SequenceRunning)
                        objDlg.DTGErrorMsg(this.strComponentName, SeverityLevel.Information, "Sequence is running in background, Please Wait!");
                    else
                        objDlg.DTGErrorMsg(this.strComponentName, SeverityLevel.Error, "Error in Starting Sequence");
                }
            }
            return retVal;
        }

        /// <summary>
        /// The write of the new value is followed by the status read; the end of the read decides
        /// between the success and the failure step.
        /// </summary>
        private void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                // Active states only record which phase is running; all decisions are taken when
                // the sequence returns to Idle.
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
                        if (this.bCurrStateActive)
                        {
                            this.bCurrStateActive = false;
                            if (bWriteSequence)
                            {
                                bWriteSequence = false;
                                // The write sequence is unregistered before ContinueSequence
                                // registers the status read into the same field.
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                                if (this.InvokeRequired)
                                {
                                    MethodInvoker mi = delegate { ContinueSequence(); };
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
                                // Adjust is called before the sequence is unregistered and before
                                // the status item is read from DTGItems.
                                seqCurrSequence.Adjust();
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                                // The status value is converted with the current culture's number
                                // format; for example a value of 8 leads to OnePtCalSeq5, and a
                                // value of 0 leads to the slope/offset read.
                                uint nCalStatus = Convert.ToUInt16(DTGItems.GetItemCurrentValue("MeasurementEc_calibrationStatus", true),
                                    objCurrentCultureInfo.NumberFormat);

                                if (nCalStatus != 8)
                                {
                                    if (this.InvokeRequired)
                                    {
                                        MethodInvoker mi = delegate { UploadFromDevice(); };
                                        BeginInvoke(mi);
                                    }
                                    else
                                    {
                                        UploadFromDevice();
                                    }
                                }
                                else
                                {
                                    ShowNextGUI("OnePtCalSeq5");
                                }
                            }
                        }
                        break;
                    default:
                        break;
                }

                // Every state other than Idle is answered with DOAction(Sequence.Adjust). The
                // catch repeats this, so an exception in the handling above still answers the
                // sequence.
                if (e.SeqState != Sequence.Idle && null != seqCurrSequence)
                    seqCurrSequence.DOAction(Sequence.Adjust);
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(this.strComponentName, "Exception Raised from OnePtManCondConcCalSeq3_EC " + ex.Message);
                DTGDebuggerHelper.GetInstance.DTGDebugMessage("SequenceManager:SequenceStateChanged:", Severity.FatalError, ex.Message);
                if (e.SeqState != Sequence.Idle && null != seqCurrSequence)
                    seqCurrSequence.DOAction(Sequence.Adjust);
            }
        }

        /// <summary>
        /// Second phase of Continue, run after the value write has gone idle; its Idle is handled
        /// by seqCurrSequence_SequenceStateChanged through the bReadSequence branch.
        /// </summary>
        private void ContinueSequence()
        {
            this.ExecuteSequence("ReadCalModeStatus_Ec");
        }

        /// <summary>
        /// Reads the new PV slope and offset of the EC board before the success step shows them.
        /// </summary>
        private void UploadFromDevice()
        {
            seqCurrSequence1 = sequenceManager.RegisterSequence("ReadTempSequence_Ec", 0);
            if (seqCurrSequence1 == null)
            {
                ShowNextGUI("OnePtCalSeq4");
                return;
            }
            seqCurrSequence1.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrSequence1_SequenceStateChanged);
            if (seqCurrSequence1.Force() != GeneralCodes.OK)
            {
                DebugTrace.LogError(strComponentName, "Error in Starting the sequence-" + seqCurrSequence1.Identifier);
            }
        }

        /// <summary>
        /// Shows OnePtCalSeq4 only after a ReadActive has been followed by Idle; states other than
        /// ReadActive and Idle only receive the Adjust answer.
        /// </summary>
        private void seqCurrSequence1_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.ReadActive:
                        bReadActive = true;
                        break;
                    case Sequence.Idle:
                        if (bReadActive)
                        {
                            bReadActive = false;
                            seqCurrSequence1.Adjust();
                            sequenceManager.UnRegisterSequence(seqCurrSequence1.Identifier);
                            ShowNextGUI("OnePtCalSeq4");
                        }
                        break;
                }
                if (e.SeqState != Sequence.Idle && seqCurrSequence1 != null)
                    seqCurrSequence1.DOAction(Sequence.Adjust);
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.Idle && seqCurrSequence1 != null)
                    seqCurrSequence1.DOAction(Sequence.Adjust);
            }
        }

        /// <summary>
        /// Each call raises OnShowGUI with the step name and false, marshalled to the UI thread
        /// when needed.
        /// </summary>
        private void ShowNextGUI(string strControlName)
        {
            if (null != this.OnShowGUI)
            {
                if (this.InvokeRequired)
                {
                    MethodInvoker mi = delegate { this.OnShowGUI(this, new CalEventArgs(strControlName, false)); };
                    BeginInvoke(mi);
                }
                else
                {
                    this.OnShowGUI(this, new CalEventArgs(strControlName, false));
                }
            }
        }

        /// <summary>
        /// Abort needs no access check. It unregisters the entry item, zeroes calibration mode and
        /// status in DTGItems, then starts the write that sends them; when that write goes idle the
        /// view returns to DTM_CAL_COND_CONCEN_CAL.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            objRegUnReg = this.dtgLblTxtNewCalVal;
            objRegUnReg.UnRegister();

            DTGItems.PutItemValue("MeasurementEc_calibrationMode", 0);
            DTGItems.PutItemValue("MeasurementEc_calibrationStatus", 0);

            if (this.InvokeRequired)
            {
                MethodInvoker mi = delegate { this.ExecuteWriteSequence("WriteCalModeStatus_Ec"); };
                BeginInvoke(mi);
            }
            else
            {
                this.ExecuteWriteSequence("WriteCalModeStatus_Ec");
            }
        }

        /// <summary>
        /// Mirrors ExecuteSequence for the Abort write, but start failures are only logged, with no
        /// dialog to the user.
        /// </summary>
        private GeneralCodes ExecuteWriteSequence(string strSequenceName)
        {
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
        /// Unregisters the Abort write when it goes idle after WriteActive, then names the start
        /// step.
        /// </summary>
        private void seqCurrWriteSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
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
                            ShowNextGUI("DTM_CAL_COND_CONCEN_CAL");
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
                DebugTrace.LogError(this.strComponentName, "Exception Raised from OnePtManCondConcCalSeq3_EC " + ex.Message);
                if (e.SeqState != Sequence.Idle && null != seqCurrWriteSequence)
                    seqCurrWriteSequence.DOAction(Sequence.Adjust);
            }
        }

        /// <summary>
        /// Disposes DTGItems if it was created; the child controls are released by Dispose.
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
        /// Notifications with the Ignore bit set and handles unknown to DTGItems are accepted
        /// without action. A sequence item is passed to the sequence whose identifier equals the
        /// item name, after that sequence manager and name are recorded in the shared abort
        /// helpers. Exceptions are logged and still answered with OK.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                if ((lStateInfo & StateInfo.Ignore) != 0)
                    return ViewResult.OK;
                if (DTGItems == null)
                {
                    DebugTrace.LogError(this.strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Error;
                }
                DTGSVItem _item = DTGItems.GetItemByHandle(lAppletItemHandle);
                if (_item == null)
                    return ViewResult.OK;
                if (_item.ItemType == DTGSVItemType.Sequence)
                {
                    DTGSequence sequence = sequenceManager.GetSequenceByIdentifier(_item.ItemName);
                    if (sequence != null)
                    {
                        AWT210SAV.HandleAbortSequence.Instance.SequenceManager = sequenceManager;
                        AWT210SAV.MethodHelper.CurrentSequenceName = sequence.Identifier;
                        sequence.RaiseEvent(_item.ItemName, DTGItems.GetItemCurrentValue(_item), lStateInfo, bShadowValue);
                    }
                }
                return ViewResult.OK;
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(this.strComponentName, "Exception Raised from NotifyChanged " + ex.Message);
                return ViewResult.OK;
            }
        }

        /// <summary>
        /// Called once by the host before the view is used. It reads the culture from
        /// objAlwaysView, builds DTGItems and the sequence manager on the given view handle, and
        /// registers the mode and status parameters. A NullReferenceException, for example when
        /// SetAlwaysView was not called first, is shown as a fatal error and returns Error.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                objCurrentCultureInfo = new CultureInfo(objAlwaysView.GetCountryCode);
                this.DTGItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                this.objAppManager = clsAppletItemManager;
                this.sequenceManager = new DTGSequenceManager(this.DTGItems);
                objDlg = Dlg.GetInstance;
                // Registration failures are only logged; later reads and writes of these items
                // then depend on DTGItems handling an unregistered name.
                if (null == this.DTGItems.Register(DataTypeId.Integer, "MeasurementEc_calibrationMode", false, DTGSVItemType.Parameter))
                    DebugTrace.LogError(this.strComponentName, "Failed to register MeasurementEc_calibrationMode");
                if (null == this.DTGItems.Register(DataTypeId.Integer, "MeasurementEc_calibrationStatus", false, DTGSVItemType.Parameter))
                    DebugTrace.LogError(this.strComponentName, "Failed to register MeasurementEc_calibrationStatus");
                if (this.InvokeRequired)
                {
                    MethodInvoker mi = delegate { RegisterEvent(); };
                    BeginInvoke(mi);
                }
                else
                {
                    RegisterEvent();
                }
                return ViewResult.OK;
            }
            catch (NullReferenceException nullEx)
            {
                if (objDlg == null)
                    objDlg = Dlg.GetInstance;
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.FatalError, nullEx.Message + nullEx.StackTrace);
                return ViewResult.Error;
            }
        }

        /// <summary>
        /// Show and Hide do no work; the sequences run independently of visibility.
        /// </summary>
        public ViewResult Show()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Disposes the designer container; DTGItems is released separately in Destroy.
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
        /// All texts set here are resource keys that ApplyResources replaces. The Continue button
        /// is wired to button1_Click and the Abort button to button2_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpOnePtManualCal = new System.Windows.Forms.GroupBox();
            this.lblUserCommMsg1 = new System.Windows.Forms.Label();
            this.lblUserCommMsg = new System.Windows.Forms.Label();
            this.btnAbort = new System.Windows.Forms.Button();
            this.btnContinue = new System.Windows.Forms.Button();
            this.dtgLblTxtNewCalVal = new DTGLabelTextUnit();
            this.grpOnePtManualCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpOnePtManualCal
            // 
            this.grpOnePtManualCal.Controls.Add(this.lblUserCommMsg1);
            this.grpOnePtManualCal.Controls.Add(this.lblUserCommMsg);
            this.grpOnePtManualCal.Controls.Add(this.btnAbort);
            this.grpOnePtManualCal.Controls.Add(this.btnContinue);
            this.grpOnePtManualCal.Controls.Add(this.dtgLblTxtNewCalVal);
            this.grpOnePtManualCal.Location = new System.Drawing.Point(17, 12);
            this.grpOnePtManualCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpOnePtManualCal.Name = "grpOnePtManualCal";
            this.grpOnePtManualCal.Size = new System.Drawing.Size(348, 165);
            this.grpOnePtManualCal.TabIndex = 11;
            this.grpOnePtManualCal.TabStop = false;
            this.grpOnePtManualCal.Text = "PERFORM_CONDUCTIVITY_CAL";
            // 
            // lblUserCommMsg1
            // 
            this.lblUserCommMsg1.Location = new System.Drawing.Point(5, 92);
            this.lblUserCommMsg1.Name = "lblUserCommMsg1";
            this.lblUserCommMsg1.Size = new System.Drawing.Size(329, 18);
            this.lblUserCommMsg1.TabIndex = 45;
            this.lblUserCommMsg1.Text = "Press Continue to perform Conductivity calibration";
            // 
            // lblUserCommMsg
            // 
            this.lblUserCommMsg.Location = new System.Drawing.Point(5, 29);
            this.lblUserCommMsg.Name = "lblUserCommMsg";
            this.lblUserCommMsg.Size = new System.Drawing.Size(329, 19);
            this.lblUserCommMsg.TabIndex = 45;
            this.lblUserCommMsg.Text = "Enter desired PV value for Conductivity calibration";
            // 
            // btnAbort
            // 
            this.btnAbort.Location = new System.Drawing.Point(6, 126);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new System.Drawing.Size(75, 23);
            this.btnAbort.TabIndex = 45;
            this.btnAbort.Text = "DTM_CAL_1_PT_MAN_CAL_ABORT_BUTT";
            this.btnAbort.UseVisualStyleBackColor = true;
            this.btnAbort.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnContinue
            // 
            this.btnContinue.Location = new System.Drawing.Point(183, 126);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(75, 23);
            this.btnContinue.TabIndex = 45;
            this.btnContinue.Text = "DTM_CAL_1_PT_MAN_CAL_CONT_BUTT";
            this.btnContinue.UseVisualStyleBackColor = true;
            this.btnContinue.Click += new System.EventHandler(this.button1_Click);
            // 
            // dtgLblTxtNewCalVal
            // 
            this.dtgLblTxtNewCalVal.CaptionLabel = "DTM_CAL_1_PT_MAN_CAL_NW_PV_VAL";
            this.dtgLblTxtNewCalVal.LabelTextId = "DTM_CAL_1_PT_MAN_CAL_NW_PV_VAL";
            this.dtgLblTxtNewCalVal.LeftLabel = 0;
            this.dtgLblTxtNewCalVal.LeftText = 130;
            this.dtgLblTxtNewCalVal.LeftUnit = 236;
            this.dtgLblTxtNewCalVal.Location = new System.Drawing.Point(5, 60);
            this.dtgLblTxtNewCalVal.Name = "dtgLblTxtNewCalVal";
            this.dtgLblTxtNewCalVal.ObjectNameText = "MeasurementEc_calibrationNewValue";
            this.dtgLblTxtNewCalVal.ObjectNameUnit = "Mapper_PV_Unit_0";
            this.dtgLblTxtNewCalVal.SetIcon = ParameterIcon.None;
            this.dtgLblTxtNewCalVal.SetPrecision = 2;
            this.dtgLblTxtNewCalVal.ShowIcon = true;
            this.dtgLblTxtNewCalVal.Size = new System.Drawing.Size(277, 20);
            this.dtgLblTxtNewCalVal.TabIndex = 2;
            this.dtgLblTxtNewCalVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLblTxtNewCalVal.TextWidth = 100;
            this.dtgLblTxtNewCalVal.WidthLabel = 100;
            this.dtgLblTxtNewCalVal.WidthUnit = 40;
            // 
            // OnePtManCondConcCalSeq3_EC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpOnePtManualCal);
            this.Name = "OnePtManCondConcCalSeq3_EC";
            this.Size = new System.Drawing.Size(391, 194);
            this.grpOnePtManualCal.ResumeLayout(false);
            this.grpOnePtManualCal.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
