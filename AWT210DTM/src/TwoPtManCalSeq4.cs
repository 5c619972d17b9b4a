/*
 * Runs one screen of a pH two-point manual calibration. It shows one editable buffer value bound
 * to a device parameter, and walks the device through a chain of sequences before asking the host
 * to show another screen. The host must call SetAppletItemManagRef first, because it creates the
 * item set and the sequence manager; then SetParent, then ApplyResources, which binds and
 * registers the field. Continue commits the value and forces "WriteBufCal2Pt". When that write
 * goes idle, PerformNextOperation stores a status value and forces "WriteCalModeStatus_Ph"; when
 * that write goes idle, OnShowGUI asks for "TwoPtCalSeq5". Abort resets mode and status and asks
 * for "DTM_PV_MANUAL_CAL" at once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace AWT210DTM
{
    public sealed class TwoPtManCalSeq4 : UserControl, IView
    {
        #region Constants

        /// <summary>
        /// Name of the component.
        /// </summary>
        private const string STR_COMPONENT_NAME = "Calibration - one point seq 4";

        #endregion


        #region Variables

        /// <summary>
        /// Variable to maintain write state
        /// </summary>
        private bool _bCurrStateActive;

        /// <summary>
        /// Variable to maintain write state
        /// </summary>
        private bool _bReadSequence;

        /// <summary>
        /// Variable to maintain write state
        /// </summary>
        private bool _bWriteSequence;

        /// <summary>
        /// Variable to maintain write state
        /// </summary>
        private bool _bWriteStateActive;

        /// <summary>
        /// Interface to applet item manager.
        /// </summary>
        private IAppletItemManager _objAppManager;

        /// <summary>
        /// Class variable for DTGSVItems.
        /// </summary>
        private DTGSVItems _objDtgItems;

        /// <summary>
        /// Interface to RegUnregister
        /// </summary>
        private IRegUnregister _objRegUnReg;

        /// <summary>
        /// Flag to perform the next operation after the write sequence
        /// </summary>
        private bool _performActive;

        /// <summary>
        /// DTG sequence object reference
        /// </summary>
        private DTGSequence _seqCurrSequence;

        /// <summary>
        /// DTG Sequence manager.
        /// </summary>
        private DTGSequenceManager _sequenceManager;

        /// <summary>
        /// DTG sequence object reference
        /// </summary>
        private DTGSequence _seqWriteSequence;

        /// <summary>
        /// Parent of the control.
        /// </summary>
        internal IResource ObjParentResource;

        #endregion


        #region Events

        /// <summary>
        /// Raised with the name of the screen the host should show next. It is marshalled through
        /// BeginInvoke when raised off the UI thread, and skipped when nobody is subscribed.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;

        #endregion

        #region Member Variables
        /// <summary>
        /// Set only by ApplyResources with a non-null view. button1_Click reads AccessLevel from
        /// it, so it must be set before Continue can be clicked.
        /// </summary>
        private AWT210SAV.IAlwaysView _alwaysView;
        #endregion

        #region Designer Variables

        private DTGLabelTextUnit dtgLabelTextUnit3;
        private Button button1;
        private Button button2;
        private Label label1;
        private GroupBox grpTwoPtManualCal;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor of the class.
        /// </summary>
        public TwoPtManCalSeq4()
        {
            InitializeComponent();
        }

        #endregion

        #region Internal Functions

        /// <summary>
        /// Function to Apply the resources.
        /// </summary>
        // Added for Multi-language
        public void ApplyResources(AWT210SAV.IAlwaysView objAlwaysView)
        {
            // With a null view nothing changes: captions keep their resource keys and the field
            // stays unregistered.
            if (objAlwaysView != null)
            {
                _alwaysView = objAlwaysView;
                // The designer fills each caption with a resource key, and each key is replaced
                // here by its loaded text.
                label1.Text = objAlwaysView.LoadResString(label1.Text);
                dtgLabelTextUnit3.Text = objAlwaysView.LoadResString(dtgLabelTextUnit3.Text);
                button1.Text = objAlwaysView.LoadResString(button1.Text);
                button2.Text = objAlwaysView.LoadResString(button2.Text);
                grpTwoPtManualCal.Text = objAlwaysView.LoadResString(grpTwoPtManualCal.Text);
                // Register uses _objAppManager and ObjParentResource, so SetAppletItemManagRef and
                // SetParent must have run before this call.
                _objRegUnReg = dtgLabelTextUnit3;
                dtgLabelTextUnit3.ObjectNameText = "MeasurementPh_bufferValue1Cal2Pt"; 
                dtgLabelTextUnit3.ObjectNameUnit = "Mapper_PV_Unit_0"; 
                dtgLabelTextUnit3.CycleTimeText = 0;
                dtgLabelTextUnit3.CycleTimeUnit = 5; 
                _objRegUnReg.Register(_objAppManager, ObjParentResource);
            }
            return;
        }

        #endregion

        #region Event Handlers
        private void button1_Click(object sender, EventArgs e)
        {
            // The enum's zero access level is refused with a message box. In that case nothing is
            // committed and no sequence is started.
            if (_alwaysView.AccessLevel == default(AWT210SAV.AccessLevels))
            {
                const string strTemp = "Please login as Calibrate or Advanced to perform Calibration";
                Dlg.GetInstance.DTGMessageBox(strTemp, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, default(MessageBoxOptions), "Access Denied", "", 0);
            }
            else
            {
                // Arms PerformNextOperation. Only a write sequence started by this click carries
                // on to the status write.
                _performActive = true;
                _objRegUnReg = dtgLabelTextUnit3;
                // The edited buffer value is committed before the field is unregistered. Once
                // unregistered, the field takes no device updates while the sequence runs.
                _objRegUnReg.CommitParameterChange();
                _objRegUnReg.UnRegister();
                // The handler is attached before Force, so that state changes reported after Force
                // reach it.
                _seqWriteSequence = _sequenceManager.RegisterSequence("WriteBufCal2Pt", 0);
                _seqWriteSequence.SequenceStateChanged += seqWriteSequence_SequenceStateChanged;
                _seqWriteSequence.Force();
            }
        }

        /// <summary>
        /// Tracks the write sequence started by either button. WriteActive arms _bWriteStateActive,
        /// and an Idle seen before any WriteActive is ignored. The first Idle after it unregisters
        /// the sequence and runs PerformNextOperation on the UI thread. After Abort, _performActive
        /// is normally false, so that call does nothing.
        /// </summary>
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
                        if (_bWriteStateActive)
                        {
                            _bWriteStateActive = false;
                            _sequenceManager.UnRegisterSequence(_seqWriteSequence.Identifier);
                            if (InvokeRequired)
                            {
                                MethodInvoker simi1 = PerformNextOperation;
                                BeginInvoke(simi1);
                            }
                            else
                            {
                                PerformNextOperation();
                            }
                        }
                        break;
                }
                // Every non-idle state is answered with DOAction(Adjust). The catch repeats the
                // answer, so an exception inside the switch still lets the sequence proceed.
                if (e.SeqState != Sequence.Idle && _seqWriteSequence != null)
                    _seqWriteSequence.DOAction(Sequence.Adjust);
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.Idle && _seqWriteSequence != null)
                    _seqWriteSequence.DOAction(Sequence.Adjust);
            }
        }

        /// <summary>
        /// The calibration status item gets its value before the sequence that writes mode and
        /// status is forced. The flag is cleared afterwards, so a second Idle on the same write
        /// cannot repeat the step.
        /// </summary>
        private void PerformNextOperation()
        {
            if (_performActive)
            {
                _objDtgItems.PutItemValue("MeasurementPh_calibrationStatus", 0x10);

                if (InvokeRequired)
                {
                    // When called from a sequence thread, the sequence start is queued to the UI
                    // thread. _performActive is therefore cleared before the queued call runs.
                    var simi1 = new MethodInvoker(() => ExecuteSequence("WriteCalModeStatus_Ph"));
                    BeginInvoke(simi1);
                }
                else
                {
                    ExecuteSequence("WriteCalModeStatus_Ph");
                }
                _performActive = false;
            }
        }

        
        /// <summary>
        /// Returns GeneralCodes.Failed for a null or empty name or when registration yields no
        /// sequence; otherwise it returns the result of Force. Each call overwrites
        /// _seqCurrSequence, so its handler only ever uses the latest sequence.
        /// </summary>
        private GeneralCodes ExecuteSequence(string strSequenceName)
        {
            var iErrCur = GeneralCodes.Failed;

            if (!string.IsNullOrEmpty(strSequenceName))
            {
                _seqCurrSequence = _sequenceManager.RegisterSequence(strSequenceName, 0);

                if (_seqCurrSequence == null)
                    return iErrCur;

                _seqCurrSequence.SequenceStateChanged += seqCurrSequence_SequenceStateChanged;
                iErrCur = _seqCurrSequence.Force();
            }

            return iErrCur;

        }

        /// <summary>
        /// A write that goes idle unregisters the sequence and asks the host for "TwoPtCalSeq5". A
        /// read that goes idle calls Adjust, then unregisters, and changes no screen. If both a
        /// write and a read were seen before Idle, the write branch runs and _bReadSequence stays
        /// set.
        /// </summary>
        private void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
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
                            if (_bWriteSequence)
                            {
                                _bWriteSequence = false;
                                _sequenceManager.UnRegisterSequence(_seqCurrSequence.Identifier);
                                if (OnShowGUI != null)
                                {
                                    if (InvokeRequired)
                                    {
                                        var simi1 = new MethodInvoker(() => OnShowGUI(this, new CalEventArgs("TwoPtCalSeq5", false)));
                                        BeginInvoke(simi1);
                                    }
                                    else
                                    {
                                        OnShowGUI(this, new CalEventArgs("TwoPtCalSeq5", false));
                                    }
                                }
                            }
                            else if (_bReadSequence)
                            {
                                _bReadSequence = false;
                                _seqCurrSequence.Adjust();
                                _sequenceManager.UnRegisterSequence(_seqCurrSequence.Identifier);
                            }
                        }
                        break;
                }
                // Same pattern as the write handler: each non-idle state gets DOAction(Adjust),
                // including after an exception.
                if (e.SeqState != Sequence.Idle && _seqCurrSequence != null)
                    _seqCurrSequence.DOAction(Sequence.Adjust);
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.Idle && _seqCurrSequence != null)
                    _seqCurrSequence.DOAction(Sequence.Adjust);
            }
        }

        /// <summary>
        /// Blocks the calling thread for 4000 ms, then starts "ReadBufCal2Pt" on the UI thread. Its
        /// completion is handled by the read branch of seqCurrSequence_SequenceStateChanged.
        /// </summary>
        private void ContinueSequence()
        {
            System.Threading.Thread.Sleep(4000);
            if (InvokeRequired)
            {
                var simi1 = new MethodInvoker(() => ExecuteSequence("ReadBufCal2Pt"));
                BeginInvoke(simi1);
            }
            else
            {
                ExecuteSequence("ReadBufCal2Pt");
            }

        }
        /// <summary>
        /// Abort: the field is unregistered without CommitParameterChange. Mode and status are set
        /// to 0, and the write is forced. The host is asked for "DTM_PV_MANUAL_CAL" straight away,
        /// without waiting for the write to reach Idle.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            _objRegUnReg = dtgLabelTextUnit3;
            _objRegUnReg.UnRegister();
            _objDtgItems.PutItemValue("MeasurementPh_calibrationMode", 0);
            _objDtgItems.PutItemValue("MeasurementPh_calibrationStatus", 0);
            _seqWriteSequence = _sequenceManager.RegisterSequence("WriteCalModeStatus_Ph", 0);
            _seqWriteSequence.SequenceStateChanged += seqWriteSequence_SequenceStateChanged;
            _seqWriteSequence.Force();
            if (OnShowGUI != null)
            {
                if (InvokeRequired)
                {
                    var simi1 = new MethodInvoker(() => OnShowGUI(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false)));
                    BeginInvoke(simi1);
                }
                else
                {
                    OnShowGUI(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false));
                }
            }
        }
        #endregion

        #region IView Interface Implementation

        /// <summary>
        /// Write-only. It must be assigned before ApplyResources, which passes ObjParentResource to
        /// Register.
        /// </summary>
        internal IResource SetParent
        {
            set
            {
                ObjParentResource = value;
            }
        }

        /// <summary>
        /// Disposes the item set only; it does not unregister the field or any open sequence.
        /// </summary>
        public ViewResult Destroy()
        {
            if (_objDtgItems != null)
                _objDtgItems.Dispose();

            return ViewResult.OK;
        }

        public ViewResult Hide()
        {
            return ViewResult.OK;

        }

        /// <summary>
        /// This function is belonging to IView Interface. This method informs the applet about the value
        /// notified from Device.
        /// </summary>
        /// <param name="lAppletItemHandle">Applet item handle</param>
        /// <param name="bShadowValue">Boolean.</param>
        /// <param name="lStateInfo">State Information</param>
        /// <param name="lUserlong">Long Variable</param>
        /// <returns></returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Notifications flagged with the Ignore bit return OK at once. A missing item set
            // returns Error. An unknown handle returns OK.
            var iRet = ViewResult.OK;
            try
            {
                if ((lStateInfo & (int)StateInfo.Ignore) != 0)
                {
                    return ViewResult.OK;
                }
                if (_objDtgItems == null)
                {
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Error;
                }
                var objItem = _objDtgItems.GetItemByHandle(lAppletItemHandle);
                if (objItem == null)
                    return iRet;

                var objValue = _objDtgItems.GetItemCurrentValue(objItem);

                DTGSequence seqSequenceName;

                // Only items whose type is the enum's zero value are routed. Each is passed to the
                // sequence whose identifier equals the item name, together with its current value,
                // state and shadow flag. The shared abort handler and the current sequence name
                // are set first, so they point at that sequence.
                if (objItem.ItemType == default(DTGSVItemType))
                {
                    seqSequenceName = _sequenceManager.GetSequenceByIdentifier(objItem.ItemName);

                    if (seqSequenceName != null)
                    {
                        AWT210SAV.HandleAbortSequence.Instance.SequenceManager = _sequenceManager;
                        AWT210SAV.MethodHelper.CurrentSequenceName = seqSequenceName.Identifier;
                        seqSequenceName.RaiseEvent(objItem.ItemName, objValue, lStateInfo, bShadowValue);
                    }
                }

                return ViewResult.OK;
            }
            catch (Exception)
            {
                // Any exception while routing is swallowed and reported as OK.
                return ViewResult.OK;
            }
        }

        /// <summary>
        /// Creates the item set for this view handle and a sequence manager over it, so sequences
        /// read and write through the same items. It also registers the two integer parameters that
        /// PutItemValue writes. A failed registration is only logged, and the method still returns
        /// OK.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Create the Items obj
                _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                _sequenceManager = new DTGSequenceManager(_objDtgItems);    
                // Assign the AppManager to variable
                _objAppManager = clsAppletItemManager;

                // Register the required Applet Items with DTGSVItems
                if (_objDtgItems.Register(DataTypeId.Integer, "MeasurementPh_calibrationStatus", false, DTGSVItemType.Parameter) == null)
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to register the private Applet Item FDT Locked");

                // Calibration mode is written only by Abort. Calibration status is written by both
                // Abort and PerformNextOperation.
                if (_objDtgItems.Register(DataTypeId.Integer, "MeasurementPh_calibrationMode", false, DTGSVItemType.Parameter) == null)
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to register the private Applet Item FDT Locked");



                return ViewResult.OK;
            }
            catch (Exception)
            {
                // A failure here leaves _objDtgItems or _sequenceManager null. Later calls that
                // use them then fail or return Error.
                return ViewResult.Error;
            }
        }

        public ViewResult Show()
        {
            return ViewResult.OK;
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only components held in the designer container are disposed here; the item set is
            // released by Destroy.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every caption set here is a resource key that ApplyResources later replaces. The field
        /// binding set here is reassigned in ApplyResources before registration.
        /// </summary>
        private void InitializeComponent()
        {
            this.dtgLabelTextUnit3 = new DTGLabelTextUnit();
            this.button1 = new Button();
            this.button2 = new Button();
            this.label1 = new Label();
            this.grpTwoPtManualCal = new GroupBox();
            this.grpTwoPtManualCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtgLabelTextUnit3
            // 
            this.dtgLabelTextUnit3.AcceptsReturn = false;
            this.dtgLabelTextUnit3.AlignmentLabel = ContentAlignment.BottomLeft;
            this.dtgLabelTextUnit3.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit3.AutoCompleteMode = AutoCompleteMode.None;
            this.dtgLabelTextUnit3.AutoCompleteSource = AutoCompleteSource.None;
            this.dtgLabelTextUnit3.AutoSize = true;
            this.dtgLabelTextUnit3.BackColorControl = SystemColors.Window;
            this.dtgLabelTextUnit3.BorderStyle = BorderStyle.Fixed3D;
            this.dtgLabelTextUnit3.CaptionLabel = "DTM_CAL_BUFFER1";
            this.dtgLabelTextUnit3.CaptionUnit = "";
            this.dtgLabelTextUnit3.CharacterCasing = CharacterCasing.Normal;
            this.dtgLabelTextUnit3.CycleTimeText = 0;
            this.dtgLabelTextUnit3.CycleTimeUnit = 0;
            this.dtgLabelTextUnit3.HideSelection = true;
            this.dtgLabelTextUnit3.LabelTextId = "DTM_CAL_BUFFER1";
            this.dtgLabelTextUnit3.LeftLabel = 0;
            this.dtgLabelTextUnit3.LeftText = 130;
            this.dtgLabelTextUnit3.LeftUnit = 196;
            this.dtgLabelTextUnit3.Lines = new string[0];
            this.dtgLabelTextUnit3.Location = new Point(7, 51);
            this.dtgLabelTextUnit3.MaxLength = 32767;
            this.dtgLabelTextUnit3.MaxLimt = "";
            this.dtgLabelTextUnit3.MinLimt = "";
            this.dtgLabelTextUnit3.Multiline = false;
            this.dtgLabelTextUnit3.Name = "dtgLabelTextUnit3";
            this.dtgLabelTextUnit3.ObjectNameDispVal = "";
            this.dtgLabelTextUnit3.ObjectNameText = "MeasurementPh_bufferValue1Cal2Pt";
            this.dtgLabelTextUnit3.ObjectNameUnit = "Mapper_PV_Unit_0";
            this.dtgLabelTextUnit3.PasswordChar = '\0';
            this.dtgLabelTextUnit3.ReadOnly = false;
            this.dtgLabelTextUnit3.RegisterStatusText = false;
            this.dtgLabelTextUnit3.RegisterStatusUnit = false;
            this.dtgLabelTextUnit3.ScrollBars = ScrollBars.None;
            this.dtgLabelTextUnit3.SetIcon = ParameterIcon.None;
            this.dtgLabelTextUnit3.SetPrecision = 2;
            this.dtgLabelTextUnit3.ShowIcon = true;
            this.dtgLabelTextUnit3.Size = new Size(237, 20);
            this.dtgLabelTextUnit3.SuppressResize = true;
            this.dtgLabelTextUnit3.TabIndex = 0;
            this.dtgLabelTextUnit3.TextAlign = HorizontalAlignment.Right;
            this.dtgLabelTextUnit3.TextWidth = 60;
            this.dtgLabelTextUnit3.ToolTipIcon = null;
            this.dtgLabelTextUnit3.ToolTipText = "";
            this.dtgLabelTextUnit3.UnitTextId = "";
            this.dtgLabelTextUnit3.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit3.VisibleLabel = true;
            this.dtgLabelTextUnit3.VisibleUnit = true;
            this.dtgLabelTextUnit3.WidthLabel = 100;
            this.dtgLabelTextUnit3.WidthUnit = 39;
            this.dtgLabelTextUnit3.WordWrap = true;
            // 
            // button1
            // 
            this.button1.Location = new Point(145, 90);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "DTM_CAL_1_PT_MAN_CAL_CONT_BUTT";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new Point(7, 90);
            this.button2.Name = "button2";
            this.button2.Size = new Size(75, 23);
            this.button2.TabIndex = 2;
            this.button2.Text = "DTM_CAL_1_PT_MAN_CAL_ABORT_BUTT";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            // 
            // label1
            // 
            this.label1.Location = new Point(7, 26);
            this.label1.Name = "label1";
            this.label1.Size = new Size(209, 21);
            this.label1.TabIndex = 45;
            this.label1.Text = "DTM_CAL_BUFFER_VALUE_1";
            // 
            // grpTwoPtManualCal
            // 
            this.grpTwoPtManualCal.Controls.Add(this.label1);
            this.grpTwoPtManualCal.Controls.Add(this.button2);
            this.grpTwoPtManualCal.Controls.Add(this.button1);
            this.grpTwoPtManualCal.Controls.Add(this.dtgLabelTextUnit3);
            this.grpTwoPtManualCal.Location = new Point(17, 12);
            this.grpTwoPtManualCal.Margin = new Padding(0);
            this.grpTwoPtManualCal.Name = "grpTwoPtManualCal";
            this.grpTwoPtManualCal.Size = new Size(252, 129);
            this.grpTwoPtManualCal.TabIndex = 12;
            this.grpTwoPtManualCal.TabStop = false;
            this.grpTwoPtManualCal.Text = "DTM_CAL_2_PT_MANUAL_CAL";
            // 
            // TwoPtManCalSeq4
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpTwoPtManualCal);
            this.Name = "TwoPtManCalSeq4";
            this.Size = new Size(284, 162);
            this.grpTwoPtManualCal.ResumeLayout(false);
            this.grpTwoPtManualCal.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
