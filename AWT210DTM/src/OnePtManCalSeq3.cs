/*
 * Runs the third step of a one-point manual pH calibration. The user types a new value into a
 * bound field and presses Continue or Abort. Continue commits the value and forces the
 * "WriteNewCalValue" sequence. When that sequence finishes, the code waits and then forces
 * "ReadCalModeStatus_Ph", and the calibration status it reads picks the next view requested
 * through OnShowGUI. Abort writes zero to calibration mode and status through
 * "WriteCalModeStatus_Ph" and then requests "DTM_PV_MANUAL_CAL". The host sets SetAlwaysView and
 * SetParent, then calls SetAppletItemManagRef and ApplyResources, and later relays item changes
 * through NotifyChanged, whose sequence events drive both flows.
 */
using System.Threading;

namespace AWT210DTM
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;
    using DRAVEVIO.DTM500.Library;
    using AWT210SAV;

    /// <summary>
    /// Class to handle Calibration - sequence 3 ui - this is the one point manual mode
    /// </summary>
    public sealed class OnePtManCalSeq3 : UserControl, IView
    {
        //// string to display component name
        private const string STR_COMPONENT_NAME = "Calibration - OnePt Man Cal - 3";
        /// <summary>
        /// Set when the Continue flow's current sequence reports WriteActive or ReadActive, so that
        /// a later Idle counts as completion and not as the idle state seen before the sequence
        /// starts.
        /// </summary>
        private bool _bCurrStateActive;
        /// <summary>
        /// Same role as _bCurrStateActive, but for the Abort write sequence.
        /// </summary>
        private bool _bCurrWriteStateActive;
        private AWT210SAV.IAlwaysView _objAlwaysView;
        private IAppletItemManager _objAppManager;
        private CultureInfo _objCurrentCultureInfo;
        private DTGSVItems _objDtgItems;
        private IRegUnregister _objRegUnReg;
        private DTGSequence _seqCurrSequence;
        private DTGSequence _seqCurrWriteSequence;
        private DTGSequenceManager _sequenceManager;
        /// <summary>
        /// Calibration status read after the read sequence completes; the value 8 selects
        /// "OnePtCalSeq5", and any other value selects "OnePtCalSeq4".
        /// </summary>
        private uint nCalStatus;
        /// <summary>
        /// Together with writeSequence, records which kind of active state was seen, so the Idle
        /// branch knows whether to start the read or to choose the next view.
        /// </summary>
        private bool readSequence;
        private bool writeSequence;
        /// <summary>
        /// Passed to the field's Register call in ApplyResources; assigned through SetParent.
        /// </summary>
        internal IResource ObjParentResource;
        private GroupBox grpOnePtManualCal;
        private Label lblUserCommMsg1;
        private Label lblUserCommMsg;
        private Button btnAbort;
        private Button btnContinue;
        private DTGLabelTextUnit dtgLblTxtNewCalVal;
        private IContainer components = null;

        /// <summary>
        /// Initializes a new instance of the OnePtManCalSeq3 class.
        /// </summary>
        public OnePtManCalSeq3()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Raised with the identifier of the view the host should show next; the call is marshalled
        /// with BeginInvoke when the sequence event arrives off the UI thread.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;
        
        /// <summary>
        /// Must be set before SetAppletItemManagRef, which reads GetCountryCode, and before
        /// Continue is pressed, which reads AccessLevel; otherwise those members dereference null.
        /// </summary>
        internal AWT210SAV.IAlwaysView SetAlwaysView
        {
            set
            {
                _objAlwaysView = value;
            }
        }

        /// <summary>
        /// Each caption first holds a resource key set in InitializeComponent, and LoadResString
        /// replaces it with the display text. The field is then bound to the new-value parameter
        /// and registered with the manager stored by SetAppletItemManagRef, so that call must come
        /// first. A null view skips registration as well.
        /// </summary>
        public void ApplyResources(AWT210SAV.IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                dtgLblTxtNewCalVal.CaptionLabel = objAlwaysView.LoadResString(dtgLblTxtNewCalVal.CaptionLabel);
                this.lblUserCommMsg.Text = objAlwaysView.LoadResString(this.lblUserCommMsg.Text);
                this.lblUserCommMsg1.Text = objAlwaysView.LoadResString(this.lblUserCommMsg1.Text);
                this.btnContinue.Text = objAlwaysView.LoadResString(this.btnContinue.Text);
                this.btnAbort.Text = objAlwaysView.LoadResString(this.btnAbort.Text);
                this.grpOnePtManualCal.Text = objAlwaysView.LoadResString(this.grpOnePtManualCal.Text);
                _objRegUnReg = dtgLblTxtNewCalVal;
                dtgLblTxtNewCalVal.ObjectNameText = "MeasurementPh_calibrationNewValue";
                dtgLblTxtNewCalVal.ObjectNameUnit = "Mapper_PV_Unit_0";
                dtgLblTxtNewCalVal.CycleTimeText = 0;
                dtgLblTxtNewCalVal.CycleTimeUnit = 5;
                _objRegUnReg.Register(_objAppManager, ObjParentResource);
            }
        }

        /// <devdoc>
        /// Clean up any resources being used.
        /// </devdoc>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Commits any pending edit in the field before detaching it, so a typed value is not lost
        /// when the host tears the step down.
        /// </summary>
        internal void UnRegister()
        {
            _objRegUnReg = dtgLblTxtNewCalVal;
            _objRegUnReg.CommitParameterChange();
            _objRegUnReg.UnRegister();
        }

        /// <summary>
        /// Handler for the Continue button. Read-only users get only a warning. Otherwise the field
        /// is committed before it is unregistered, so the value is in place when "WriteNewCalValue"
        /// runs.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (_objAlwaysView.AccessLevel == AccessLevels.Read_only)
            {
                string objMyText = "Please login as Calibrate or Advanced to perform Calibration";
                Dlg.GetInstance.DTGMessageBox(objMyText, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, (MessageBoxOptions) 0, @"Access Denied", "", 0);
            }
            else
            {
                _objRegUnReg = dtgLblTxtNewCalVal;
                _objRegUnReg.CommitParameterChange();
                _objRegUnReg.UnRegister();
                // The sequence is started on the UI thread; BeginInvoke is used when the click
                // arrives from another thread.
                if (this.InvokeRequired)
                {
                    MethodInvoker methodInvoker = () => this.ExecuteSequence("WriteNewCalValue");
                    this.BeginInvoke(methodInvoker);
                }
                else
                {
                    this.ExecuteSequence("WriteNewCalValue");
                }
            }
        }

        /// <summary>
        /// A null or empty name, or a null result from the manager, starts nothing and raises no
        /// event. The handler is attached before Force so the first state change is not missed.
        /// _seqCurrSequence is replaced on each call, and the state handler always acts on the
        /// latest one.
        /// </summary>
        private void ExecuteSequence(string strSequenceName)
        {
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                _seqCurrSequence = _sequenceManager.RegisterSequence(strSequenceName, 0);

                if (_seqCurrSequence == null) 
                {
                    return;
                }
                
                _seqCurrSequence.SequenceStateChanged += this.seqCurrSequence_SequenceStateChanged;
                _seqCurrSequence.Force();
            }
        }
        
        /// <summary>
        /// Drives the Continue flow. An active state sets a flag, and the Idle that follows
        /// finishes the step. A finished write unregisters the sequence and starts the read through
        /// ContinueSequence. A finished read adjusts, unregisters, reads the status, and chooses
        /// the next view.
        /// </summary>
        private void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.WriteActive:
                        _bCurrStateActive = true;
                        writeSequence = true;
                        break;
                    case Sequence.ReadActive:
                        _bCurrStateActive = true;
                        readSequence = true;
                        break;
                    case Sequence.Idle:
                        if (_bCurrStateActive)
                        {
                            _bCurrStateActive = false;
                            if (writeSequence)
                            {
                                writeSequence = false;
                                // Unregistered before ContinueSequence, because ExecuteSequence
                                // overwrites _seqCurrSequence with the read sequence.
                                _sequenceManager.UnRegisterSequence(_seqCurrSequence.Identifier);
                                if (this.InvokeRequired)
                                {
                                    // ContinueSequence runs on the UI thread, so the control does
                                    // not respond during its 4000 ms pause.
                                    MethodInvoker methodInvoker = this.ContinueSequence;
                                    this.BeginInvoke(methodInvoker);
                                }
                                else
                                {
                                    this.ContinueSequence();
                                }
                            }
                            else if (readSequence)
                            {
                                readSequence = false;
                                _seqCurrSequence.Adjust();
                                _sequenceManager.UnRegisterSequence(_seqCurrSequence.Identifier);
                                // Parsed with the culture built from the view's country code. A
                                // non-numeric value or one outside 0 to 65535 throws, and the
                                // catch swallows it, so no next view is requested.
                                nCalStatus = Convert.ToUInt16(_objDtgItems.GetItemCurrentValue("MeasurementPh_calibrationStatus", true), _objCurrentCultureInfo.NumberFormat);

                                // For example, a status of 8 requests "OnePtCalSeq5", while 0 or 3
                                // requests "OnePtCalSeq4".
                                if (nCalStatus != 8u)
                                {
                                    if (OnShowGUI != null)
                                    {
                                        if (this.InvokeRequired)
                                        {
                                            MethodInvoker methodInvoker = () => OnShowGUI(this, new CalEventArgs("OnePtCalSeq4", false));
                                            BeginInvoke(methodInvoker);
                                        }
                                        else
                                        {
                                            OnShowGUI(this, new CalEventArgs("OnePtCalSeq4", false));
                                        }
                                    }
                                }
                                else
                                {
                                    if (OnShowGUI != null)
                                    {
                                        if (this.InvokeRequired)
                                        {
                                            MethodInvoker methodInvoker = () => OnShowGUI(this, new CalEventArgs("OnePtCalSeq5", false));
                                            BeginInvoke(methodInvoker);
                                        }
                                        else
                                        {
                                            OnShowGUI(this, new CalEventArgs("OnePtCalSeq5", false));
                                        }
                                    }
                                }
                            }
                        }

                        break;
                }

                // For every non-Idle state the Adjust action is sent to the current sequence. The
                // catch repeats this so an exception in the switch still sends it.
                if (e.SeqState != Sequence.Idle && _seqCurrSequence != null) _seqCurrSequence.DOAction(Sequence.Adjust);
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.Idle && _seqCurrSequence != null) _seqCurrSequence.DOAction(Sequence.Adjust);
            }
        }

        /// <summary>
        /// Waits 4000 ms after the write finishes, then starts the status read, which reuses
        /// seqCurrSequence_SequenceStateChanged.
        /// </summary>
        private void ContinueSequence()
        {
            Thread.Sleep(4000);
            this.ExecuteSequence("ReadCalModeStatus_Ph");
        }

        /// <summary>
        /// Handler for the Abort button. It detaches the field without committing, so a typed value
        /// is discarded.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            _objRegUnReg = dtgLblTxtNewCalVal;
            _objRegUnReg.UnRegister();

            // set ops sequence to 0 - normal operation
            _objDtgItems.PutItemValue("MeasurementPh_calibrationMode", 0);
            _objDtgItems.PutItemValue("MeasurementPh_calibrationStatus", 0);

            // The two zero values are sent to the device by forcing "WriteCalModeStatus_Ph".
            if (this.InvokeRequired)
            {
                MethodInvoker methodInvoker = () => this.ExecuteWriteSequence("WriteCalModeStatus_Ph");
                this.BeginInvoke(methodInvoker);
            }
            else
            {
                this.ExecuteWriteSequence("WriteCalModeStatus_Ph");
            }
        }

        /// <summary>
        /// Execute Write Sequence
        /// </summary>
        /// <param name="strSequenceName">The string sequence name.</param>
        /// <returns>returns general Codes </returns>
        private GeneralCodes ExecuteWriteSequence(string strSequenceName)
        {
            // Starts as Failed, so an empty name or a failed registration returns Failed.
            // Otherwise the result of Force is returned, and a non-OK result is logged while the
            // handler stays attached.
            var iRetVal = GeneralCodes.Failed;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                _seqCurrWriteSequence = _sequenceManager.RegisterSequence(strSequenceName, 0);

                if (_seqCurrWriteSequence == null)
                {
                    return iRetVal;
                }

                _seqCurrWriteSequence.SequenceStateChanged += this.seqCurrWriteSequence_SequenceStateChanged;
                iRetVal = _seqCurrWriteSequence.Force();

                if (iRetVal != GeneralCodes.OK)
                {
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Error in Starting the sequence-" + _seqCurrWriteSequence.Identifier);
                }
            }

            return iRetVal;
        }

        /// <summary>
        /// Seq_SequenceStateChanged
        /// </summary>
        /// <param name="sender">sender of event</param>
        /// <param name="e">Sequence state event arguments. When the sequence is no longer active,
        ///                  	it is unregistered from the dtm sequence manager
        ///                  	and the manual calibration view is requested</param>
        private void seqCurrWriteSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.WriteActive:
                        _bCurrWriteStateActive = true;
                        break;
                    case Sequence.ReadActive:
                        break;
                    case Sequence.Idle:
                        // Only WriteActive sets the flag, so an Idle without a prior WriteActive
                        // is ignored and no view change is requested.
                        if (_bCurrWriteStateActive)
                        {
                            _bCurrWriteStateActive = false;
                            _sequenceManager.UnRegisterSequence(_seqCurrWriteSequence.Identifier);
                            if (OnShowGUI != null)
                            {
                                if (this.InvokeRequired)
                                {
                                    MethodInvoker methodInvoker = () => this.OnShowGUI(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false));
                                    BeginInvoke(methodInvoker);
                                }
                                else
                                {
                                    OnShowGUI(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false));
                                }
                            }
                        }

                        break;
                }

                // Same Adjust rule as the Continue handler, applied to the abort write sequence.
                if (e.SeqState != Sequence.Idle && _seqCurrWriteSequence != null) _seqCurrWriteSequence.DOAction(Sequence.Adjust);
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.Idle && _seqCurrWriteSequence != null) _seqCurrWriteSequence.DOAction(Sequence.Adjust);
            }
        }

        /// <summary>
        /// Stores the resource later passed to the field's Register call.
        /// </summary>
        internal IResource SetParent
        {
            set { ObjParentResource = value; }
        }

        #region IView Members

        /// <summary>
        /// Disposes the item collection only if SetAppletItemManagRef created it.
        /// </summary>
        public ViewResult Destroy()
        {
            if (_objDtgItems != null) _objDtgItems.Dispose();
            return ViewResult.OK;
        }

        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Changes flagged Ignore are dropped. Unknown handles return OK. Parameter items need no
        /// action here, and sequence items are forwarded to the matching sequence object, which is
        /// how the sequence objects in this class receive device updates. Any exception is
        /// swallowed, and the result is reported as OK.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                if ((lStateInfo & (int)StateInfo.Ignore) != 0) return ViewResult.OK;

                if (_objDtgItems == null)
                {
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Error;
                }

                var objCurrApplet = _objDtgItems.GetItemByHandle(lAppletItemHandle);

                if (objCurrApplet == null) return ViewResult.OK;
                var value = _objDtgItems.GetItemCurrentValue(objCurrApplet);

                DTGSequence seqCurrApplet;

                switch (objCurrApplet.ItemType)
                {
                    case DTGSVItemType.Parameter:
                        break;
                    case DTGSVItemType.Sequence:
                        seqCurrApplet = _sequenceManager.GetSequenceByIdentifier(objCurrApplet.ItemName);
                        if (seqCurrApplet != null)
                        {
                            // The shared abort handler and the current sequence name are updated
                            // before the event is raised, so they refer to this view's manager and
                            // this sequence.
                            HandleAbortSequence.Instance.SequenceManager = _sequenceManager;
                            MethodHelper.CurrentSequenceName = seqCurrApplet.Identifier;
                            seqCurrApplet.RaiseEvent(objCurrApplet.ItemName, value, lStateInfo, bShadowValue);
                        }

                        break;
                }

                return ViewResult.OK;
            }
            catch (Exception)
            {
                return ViewResult.OK;
            }
        }

        /// <summary>
        /// Builds the culture, item collection and sequence manager that every other method in this
        /// class relies on. It also stores the manager for ApplyResources and registers the three
        /// calibration parameters. A failed registration is only logged. Only
        /// NullReferenceException is caught, for example when SetAlwaysView was not set.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                _objCurrentCultureInfo = new CultureInfo(_objAlwaysView.GetCountryCode);
                _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                _sequenceManager = new DTGSequenceManager(_objDtgItems);
                HandleAbortSequence.Instance.SequenceManager = _sequenceManager;
                _objAppManager = clsAppletItemManager;

                // The new-value parameter is registered with the third argument true, and mode and
                // status with false.
                if (_objDtgItems.Register(DataTypeId.Integer, "MeasurementPh_calibrationMode", false, DTGSVItemType.Parameter) == null)
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to register the private Applet Item FDT Locked");

                if (_objDtgItems.Register(DataTypeId.Float, "MeasurementPh_calibrationNewValue", true, DTGSVItemType.Parameter) == null)
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to register the private Applet Item FDT Locked");

                if (_objDtgItems.Register(DataTypeId.Integer, "MeasurementPh_calibrationStatus", false, DTGSVItemType.Parameter) == null)
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to register the private Applet Item FDT Locked");

                return ViewResult.OK;
            }
            catch (NullReferenceException)
            {
                return ViewResult.Error;
            }
        }

        /// <summary>
        /// Hide and Show do nothing beyond reporting OK.
        /// </summary>
        public ViewResult Show()
        {
            return ViewResult.OK;
        }

        #endregion

        /// <summary>
        /// Texts here are resource keys that ApplyResources replaces. Continue is wired to
        /// button1_Click and Abort to button2_Click. Tab order runs from the field to Continue to
        /// Abort.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpOnePtManualCal = new GroupBox();
            this.lblUserCommMsg1 = new Label();
            this.lblUserCommMsg = new Label();
            this.btnAbort = new Button();
            this.btnContinue = new Button();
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
            this.grpOnePtManualCal.Location = new Point(17, 12);
            this.grpOnePtManualCal.Margin = new Padding(0);
            this.grpOnePtManualCal.Name = "grpOnePtManualCal";
            this.grpOnePtManualCal.Size = new Size(289, 160);
            this.grpOnePtManualCal.TabIndex = 11;
            this.grpOnePtManualCal.TabStop = false;
            this.grpOnePtManualCal.Text = "DTM_CAL_1_PT_MAN_CAL";
            //
            // lblUserCommMsg1
            //
            this.lblUserCommMsg1.Location = new Point(5, 92);
            this.lblUserCommMsg1.Name = "lblUserCommMsg1";
            this.lblUserCommMsg1.Size = new Size(278, 18);
            this.lblUserCommMsg1.TabIndex = 45;
            this.lblUserCommMsg1.Text = "DTM_CAL_1_PT_MAN_CAL_PERF_CALIB";
            //
            // lblUserCommMsg
            //
            this.lblUserCommMsg.Location = new Point(5, 29);
            this.lblUserCommMsg.Name = "lblUserCommMsg";
            this.lblUserCommMsg.Size = new Size(278, 19);
            this.lblUserCommMsg.TabIndex = 45;
            this.lblUserCommMsg.Text = "DTM_CAL_1_PT_MAN_CAL_DESIRED_PV_VAL";
            //
            // btnAbort
            //
            this.btnAbort.Location = new Point(6, 121);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new Size(75, 23);
            this.btnAbort.TabIndex = 2;
            this.btnAbort.Text = "DTM_CAL_1_PT_MAN_CAL_ABORT_BUTT";
            this.btnAbort.UseVisualStyleBackColor = true;
            this.btnAbort.Click += this.button2_Click;
            //
            // btnContinue
            //
            this.btnContinue.Location = new Point(183, 121);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new Size(75, 23);
            this.btnContinue.TabIndex = 1;
            this.btnContinue.Text = "DTM_CAL_1_PT_MAN_CAL_CONT_BUTT";
            this.btnContinue.UseVisualStyleBackColor = true;
            this.btnContinue.Click += this.button1_Click;
            //
            // dtgLblTxtNewCalVal
            //
            this.dtgLblTxtNewCalVal.AcceptsReturn = false;
            this.dtgLblTxtNewCalVal.AlignmentLabel = ContentAlignment.BottomLeft;
            this.dtgLblTxtNewCalVal.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLblTxtNewCalVal.AutoCompleteMode = AutoCompleteMode.None;
            this.dtgLblTxtNewCalVal.AutoCompleteSource = AutoCompleteSource.None;
            this.dtgLblTxtNewCalVal.AutoSize = true;
            this.dtgLblTxtNewCalVal.BackColorControl = SystemColors.Window;
            this.dtgLblTxtNewCalVal.BorderStyle = BorderStyle.Fixed3D;
            this.dtgLblTxtNewCalVal.CaptionLabel = "DTM_CAL_1_PT_MAN_CAL_NW_PV_VAL";
            this.dtgLblTxtNewCalVal.CaptionUnit = "";
            this.dtgLblTxtNewCalVal.CharacterCasing = CharacterCasing.Normal;
            this.dtgLblTxtNewCalVal.CycleTimeText = 0;
            this.dtgLblTxtNewCalVal.CycleTimeUnit = 5;
            this.dtgLblTxtNewCalVal.HideSelection = true;
            this.dtgLblTxtNewCalVal.LabelTextId = "DTM_CAL_1_PT_MAN_CAL_NW_PV_VAL";
            this.dtgLblTxtNewCalVal.LeftLabel = 0;
            this.dtgLblTxtNewCalVal.LeftText = 130;
            this.dtgLblTxtNewCalVal.LeftUnit = 236;
            this.dtgLblTxtNewCalVal.Lines = new string[0];
            this.dtgLblTxtNewCalVal.Location = new Point(5, 60);
            this.dtgLblTxtNewCalVal.MaxLength = 32767;
            this.dtgLblTxtNewCalVal.MaxLimt = "";
            this.dtgLblTxtNewCalVal.MinLimt = "";
            this.dtgLblTxtNewCalVal.Multiline = false;
            this.dtgLblTxtNewCalVal.Name = "dtgLblTxtNewCalVal";
            this.dtgLblTxtNewCalVal.ObjectNameDispVal = "";
            this.dtgLblTxtNewCalVal.ObjectNameText = "MeasurementPh_calibrationNewValue";
            this.dtgLblTxtNewCalVal.ObjectNameUnit = "Mapper_PV_Unit_0";
            this.dtgLblTxtNewCalVal.PasswordChar = '\0';
            this.dtgLblTxtNewCalVal.ReadOnly = false;
            this.dtgLblTxtNewCalVal.RegisterStatusText = false;
            this.dtgLblTxtNewCalVal.RegisterStatusUnit = false;
            this.dtgLblTxtNewCalVal.ScrollBars = ScrollBars.None;
            this.dtgLblTxtNewCalVal.SetIcon = ParameterIcon.None;
            this.dtgLblTxtNewCalVal.SetPrecision = 2;
            this.dtgLblTxtNewCalVal.ShowIcon = true;
            this.dtgLblTxtNewCalVal.Size = new Size(277, 20);
            this.dtgLblTxtNewCalVal.SuppressResize = true;
            this.dtgLblTxtNewCalVal.TabIndex = 0;
            this.dtgLblTxtNewCalVal.TextAlign = HorizontalAlignment.Right;
            this.dtgLblTxtNewCalVal.TextWidth = 100;
            this.dtgLblTxtNewCalVal.ToolTipIcon = null;
            this.dtgLblTxtNewCalVal.ToolTipText = "";
            this.dtgLblTxtNewCalVal.UnitTextId = "";
            this.dtgLblTxtNewCalVal.UseSystemPasswordChar = false;
            this.dtgLblTxtNewCalVal.VisibleLabel = true;
            this.dtgLblTxtNewCalVal.VisibleUnit = true;
            this.dtgLblTxtNewCalVal.WidthLabel = 100;
            this.dtgLblTxtNewCalVal.WidthUnit = 40;
            this.dtgLblTxtNewCalVal.WordWrap = true;
            //
            // OnePtManCalSeq3
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpOnePtManualCal);
            this.Name = "OnePtManCalSeq3";
            this.Size = new Size(357, 193);
            this.grpOnePtManualCal.ResumeLayout(false);
            this.grpOnePtManualCal.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
