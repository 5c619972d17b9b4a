/*
 * Runs the second step of a one-point manual calibration. ApplyResources localizes the texts and
 * registers a field that shows the live process value. SetParent and SetAppletItemManagRef supply
 * what that registration and the later item writes use, so they should be called first. Continue
 * writes the calibration status and mode and forces WriteCalModeStatus_Ph. The state handler then
 * runs ReadNewCalValue, adjusts, and raises OnShowGUI for "OnePtCalSeq3". NotifyChanged passes
 * sequence item changes from the item manager on to the matching registered sequence.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Telerik.WinControls.UI;
using System.Resources;
using DRAVEVIO.DTM500.Library;
using AWT210SAV;

namespace AWT210DTM
{
    public sealed class OnePtManCalSeq2 : UserControl,IView
    {
        /// <summary>
        /// Passed to the value field's Register call in ApplyResources; it is set through
        /// SetParent.
        /// </summary>
        internal IResource ObjParentResource;
        private const string STR_COMPONENT_NAME = "Calibration - OnePt Man Cal - 2";
        /// <summary>
        /// These flags track the running sequence. WriteActive or ReadActive sets _bCurrStateActive
        /// plus one of the other two flags. The next Idle reads and clears them to decide whether
        /// the write step or the read step has finished.
        /// </summary>
        private bool _bCurrStateActive = false;
        private bool _bReadSequence = false;
        private bool _bWriteSequence = false;
        private IAppletItemManager _objAppManager;
        private DTGSVItems _objDtgItems;
        private IRegUnregister _objRegUnReg;
        /// <summary>
        /// Holds only the most recently registered sequence; the state handler adjusts and
        /// unregisters through it.
        /// </summary>
        private DTGSequence _seqCurrSequence;
        private DTGSequenceManager _sequenceManager;
        private IAlwaysView _alwaysView;
        private GroupBox grpOnePtManualCal;
        private Button btnContinue;
        private DTGLabelTextUnit dtgLblTxtPrimVal;
        private Label lblUserCommMsg;
        private Label lblUserCommMsg1;
        private Button btnAbort;
        private System.ComponentModel.IContainer components = null;

        public OnePtManCalSeq2()
        {
            InitializeComponent();
        }

        internal event EventHandler<CalEventArgs> OnShowGUI;

        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                _alwaysView = objAlwaysView;

                dtgLblTxtPrimVal.CaptionLabel = objAlwaysView.LoadResString(dtgLblTxtPrimVal.CaptionLabel);
                lblUserCommMsg.Text = objAlwaysView.LoadResString(lblUserCommMsg.Text);
                lblUserCommMsg1.Text = objAlwaysView.LoadResString(lblUserCommMsg1.Text);
                btnContinue.Text = objAlwaysView.LoadResString(btnContinue.Text);
                btnAbort.Text = objAlwaysView.LoadResString(btnAbort.Text);
                grpOnePtManualCal.Text = objAlwaysView.LoadResString(grpOnePtManualCal.Text);

                // Binds the field to the process value and its unit, refreshing both at a cycle
                // time of 5, and registers it with the item manager and parent resource held at
                // this moment.
                _objRegUnReg = dtgLblTxtPrimVal;
                dtgLblTxtPrimVal.ObjectNameText = "Mapper_PV";
                dtgLblTxtPrimVal.ObjectNameUnit = "Mapper_PV_Unit_0";
                dtgLblTxtPrimVal.CycleTimeText = 5;
                dtgLblTxtPrimVal.CycleTimeUnit = 5;
                dtgLblTxtPrimVal.ShowIcon = true;
                _objRegUnReg.Register(_objAppManager, ObjParentResource);
            }
        }

        /// <summary>
        /// Abort raises OnShowGUI with "DTM_PV_MANUAL_CAL", the same key the first step's OK button
        /// sends, and starts no sequence.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            _objRegUnReg = dtgLblTxtPrimVal;
            if (OnShowGUI != null)
            {
                if (InvokeRequired)
                {
                    MethodInvoker invoker = () => OnShowGUI(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false));
                    BeginInvoke(invoker);
                }
                else
                    OnShowGUI(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false));
            }
        }

        /// <summary>
        /// Continue shows the access warning to read-only users and writes nothing for them.
        /// Otherwise the live field is unregistered, calibration status 2 and mode 1 are stored,
        /// and the write sequence is forced; the state handler drives the rest.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (_alwaysView.AccessLevel == AccessLevels.Read_only)
            {

                string strMessage1 = "Please login as Calibrate or Advanced to perform Calibration";
                Dlg.GetInstance.DTGMessageBox(strMessage1, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0, "Access Denied", "", 0);
                return;
            }
            
            _objRegUnReg = dtgLblTxtPrimVal;
            _objRegUnReg.UnRegister();

            // Both parameters were registered in SetAppletItemManagRef, and they get their values
            // before the write sequence is forced.
            _objDtgItems.PutItemValue("MeasurementPh_calibrationStatus", 2);
            _objDtgItems.PutItemValue("MeasurementPh_calibrationMode", 1);

            if (InvokeRequired)
            {
                MethodInvoker invoker = () => ExecuteSequence("WriteCalModeStatus_Ph");
                BeginInvoke(invoker);
            }
            else
                ExecuteSequence("WriteCalModeStatus_Ph");
        }

        /// <summary>
        /// Registers the named sequence, attaches the state handler and forces the sequence.
        /// Returns Failed for a null or empty name or when the manager returns no sequence;
        /// otherwise it returns whatever Force returns.
        /// </summary>
        private GeneralCodes ExecuteSequence(string strSequenceName)
        {
            GeneralCodes objRetval = GeneralCodes.Failed;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                //Register for sequence events
                _seqCurrSequence = _sequenceManager.RegisterSequence(strSequenceName, 0);
                if (_seqCurrSequence == null)
                    return objRetval;
                
                //register for the sequence completion event
                _seqCurrSequence.SequenceStateChanged += seqCurrSequence_SequenceStateChanged;
                
                //force execute the sequence
                objRetval = _seqCurrSequence.Force();
            }

            return objRetval;
        }

        /// <summary>
        /// Sequence state handler: once the write sequence has finished it starts reading the new calibration value,
        /// once the read sequence has finished it adjusts and moves on to the next calibration step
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
                        // An Idle that arrives with no active state seen since the last Idle is
                        // ignored, so only an Idle that ends a run moves the flow on. For example,
                        // WriteActive then Idle starts ReadNewCalValue, and its ReadActive then
                        // Idle adjusts and asks for "OnePtCalSeq3".
                        if (_bCurrStateActive)
                        {
                            _bCurrStateActive = false;
                            if (_bWriteSequence)
                            {
                                _bWriteSequence = false;
                                //unregister the sequence
                                _sequenceManager.UnRegisterSequence(_seqCurrSequence.Identifier);
                                if (InvokeRequired)
                                {
                                    MethodInvoker invoker = ContinueSequence;
                                    BeginInvoke(invoker);
                                }
                                else
                                    ContinueSequence();
                            }
                            else if (_bReadSequence)
                            {
                                _bReadSequence = false;
                                _seqCurrSequence.Adjust();
                                //unregister the sequence
                                _sequenceManager.UnRegisterSequence(_seqCurrSequence.Identifier);
                                if (OnShowGUI != null)
                                {
                                    if (InvokeRequired)
                                    {
                                        MethodInvoker invoker = () => OnShowGUI(this, new CalEventArgs("OnePtCalSeq3", false));
                                        BeginInvoke(invoker);
                                    }
                                    else
                                        OnShowGUI(this, new CalEventArgs("OnePtCalSeq3", false));
                                }
                            }
                        }
                        break;
                }
                // Every non-Idle state requests the Adjust action on the current sequence, and the
                // catch does the same when handling a non-Idle state throws.
                if (e.SeqState != Sequence.Idle && _seqCurrSequence != null)
                    _seqCurrSequence.DOAction(Sequence.Adjust);
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.Idle && _seqCurrSequence != null)
                    _seqCurrSequence.DOAction(Sequence.Adjust);
            }
        }

        private void ContinueSequence()
        {
            ExecuteSequence("ReadNewCalValue");
        }

        internal IResource SetParent
        {
            set { ObjParentResource = value; }
        }

        /// <summary>
        /// Disposes the item set if one was created; Hide and Show only report OK.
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
        /// Bit 16 in the state info ends handling with OK at once. Without an item set the call is
        /// logged and returns Error, and an unknown handle returns OK. For a sequence item it finds
        /// the sequence by name and points the abort helper and current sequence name at it. It
        /// then forwards the name, current value, state and shadow flag through RaiseEvent.
        /// Parameter items are ignored, and any exception is swallowed as OK.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                if ((lStateInfo & 16) != 0)
                    return ViewResult.OK;

                if (_objDtgItems == null)
                {
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Error;
                }

                DTGSVItem pItem = _objDtgItems.GetItemByHandle(lAppletItemHandle);
                if (pItem == null)
                    return ViewResult.OK;

                object obCurr = _objDtgItems.GetItemCurrentValue(pItem);

                switch (pItem.ItemType)
                {
                    case DTGSVItemType.Parameter:
                        break;
                    case DTGSVItemType.Sequence:
                        DTGSequence objSec = _sequenceManager.GetSequenceByIdentifier(pItem.ItemName);
                        if (objSec != null)
                        {
                            HandleAbortSequence.Instance.SequenceManager = _sequenceManager;
                            MethodHelper.CurrentSequenceName = objSec.Identifier;
                            objSec.RaiseEvent(pItem.ItemName, obCurr, lStateInfo, bShadowValue);
                        }
                        break;
                    default:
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
        /// Builds the item set for this view handle and a sequence manager over it, and shares the
        /// manager with the abort helper. It then registers the two integer calibration parameters
        /// that Continue writes. A NullReferenceException returns Error and keeps any fields
        /// already assigned.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                _sequenceManager = new DTGSequenceManager(_objDtgItems);
                HandleAbortSequence.Instance.SequenceManager = _sequenceManager;
                _objAppManager = clsAppletItemManager;

                _objDtgItems.Register(DataTypeId.Integer, "MeasurementPh_calibrationMode",
                                      false, DTGSVItemType.Parameter);

                _objDtgItems.Register(DataTypeId.Integer, "MeasurementPh_calibrationStatus",
                                      false, DTGSVItemType.Parameter);

                return ViewResult.OK;
            }
            catch (NullReferenceException)
            {
                return ViewResult.Error;
            }
        }

        public ViewResult Show()
        {
            return ViewResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            grpOnePtManualCal = new GroupBox();
            lblUserCommMsg1 = new Label();
            lblUserCommMsg = new Label();
            btnAbort = new Button();
            btnContinue = new Button();
            dtgLblTxtPrimVal = new DTGLabelTextUnit();
            grpOnePtManualCal.SuspendLayout();
            SuspendLayout();
            // 
            // grpOnePtManualCal
            // 
            grpOnePtManualCal.Controls.Add(lblUserCommMsg1);
            grpOnePtManualCal.Controls.Add(lblUserCommMsg);
            grpOnePtManualCal.Controls.Add(btnAbort);
            grpOnePtManualCal.Controls.Add(btnContinue);
            grpOnePtManualCal.Controls.Add(dtgLblTxtPrimVal);
            grpOnePtManualCal.Location = new Point(17, 12);
            grpOnePtManualCal.Margin = new Padding(0);
            grpOnePtManualCal.Name = "grpOnePtManualCal";
            grpOnePtManualCal.Size = new Size(367, 166);
            grpOnePtManualCal.TabIndex = 10;
            grpOnePtManualCal.TabStop = false;
            grpOnePtManualCal.Text = "DTM_CAL_1_PT_MAN_CAL";
            // 
            // lblUserCommMsg1
            // 
            lblUserCommMsg1.AllowDrop = true;
            lblUserCommMsg1.Location = new Point(5, 97);
            lblUserCommMsg1.Name = "lblUserCommMsg1";
            lblUserCommMsg1.Size = new Size(283, 25);
            lblUserCommMsg1.TabIndex = 45;
            lblUserCommMsg1.Text = "DTM_CAL_1_PT_MAN_CAL_PV_STABLE";
            // 
            // lblUserCommMsg
            // 
            lblUserCommMsg.AllowDrop = true;
            lblUserCommMsg.Location = new Point(43, 25);
            lblUserCommMsg.Name = "lblUserCommMsg";
            lblUserCommMsg.Size = new Size(293, 31);
            lblUserCommMsg.TabIndex = 45;
            lblUserCommMsg.Text = "DTM_CAL_1_PT_MAN_CAL_MSG2";
            // 
            // btnAbort
            // 
            btnAbort.Location = new Point(5, 128);
            btnAbort.Name = "btnAbort";
            btnAbort.Size = new Size(75, 23);
            btnAbort.TabIndex = 2;
            btnAbort.Text = "DTM_CAL_1_PT_MAN_CAL_ABORT_BUTT";
            btnAbort.UseVisualStyleBackColor = true;
            btnAbort.Click += button2_Click;
            // 
            // btnContinue
            // 
            btnContinue.Location = new Point(262, 128);
            btnContinue.Name = "btnContinue";
            btnContinue.Size = new Size(75, 23);
            btnContinue.TabIndex = 1;
            btnContinue.Text = "DTM_CAL_1_PT_MAN_CAL_CONT_BUTT";
            btnContinue.UseVisualStyleBackColor = true;
            btnContinue.Click += button1_Click;
            // 
            // dtgLblTxtPrimVal
            // 
            dtgLblTxtPrimVal.AcceptsReturn = false;
            dtgLblTxtPrimVal.AlignmentLabel = ContentAlignment.BottomLeft;
            dtgLblTxtPrimVal.AlignmentUnit = ContentAlignment.MiddleLeft;
            dtgLblTxtPrimVal.AutoCompleteMode = AutoCompleteMode.None;
            dtgLblTxtPrimVal.AutoCompleteSource = AutoCompleteSource.None;
            dtgLblTxtPrimVal.AutoSize = true;
            dtgLblTxtPrimVal.BackColorControl = SystemColors.Window;
            dtgLblTxtPrimVal.BorderStyle = BorderStyle.Fixed3D;
            dtgLblTxtPrimVal.CaptionLabel = "DTM_CAL_1_PT_MAN_CAL_PV_VAL1";
            dtgLblTxtPrimVal.CaptionUnit = "";
            dtgLblTxtPrimVal.CharacterCasing = CharacterCasing.Normal;
            dtgLblTxtPrimVal.CycleTimeText = 5;
            dtgLblTxtPrimVal.CycleTimeUnit = 5;
            dtgLblTxtPrimVal.HideSelection = true;
            dtgLblTxtPrimVal.LabelTextId = "DTM_CAL_1_PT_MAN_CAL_PV_VAL1";
            dtgLblTxtPrimVal.LeftLabel = 0;
            dtgLblTxtPrimVal.LeftText = 230;
            dtgLblTxtPrimVal.LeftUnit = 311;
            dtgLblTxtPrimVal.Lines = new string[0];
            dtgLblTxtPrimVal.Location = new Point(5, 61);
            dtgLblTxtPrimVal.MaxLength = 32767;
            dtgLblTxtPrimVal.MaxLimt = "";
            dtgLblTxtPrimVal.MinLimt = "";
            dtgLblTxtPrimVal.Multiline = false;
            dtgLblTxtPrimVal.Name = "dtgLblTxtPrimVal";
            dtgLblTxtPrimVal.ObjectNameDispVal = "";
            dtgLblTxtPrimVal.ObjectNameText = "Mapper_PV";
            dtgLblTxtPrimVal.ObjectNameUnit = "Mapper_PV_Unit_0";
            dtgLblTxtPrimVal.PasswordChar = '\0';
            dtgLblTxtPrimVal.ReadOnly = false;
            dtgLblTxtPrimVal.RegisterStatusText = false;
            dtgLblTxtPrimVal.RegisterStatusUnit = false;
            dtgLblTxtPrimVal.ScrollBars = ScrollBars.None;
            dtgLblTxtPrimVal.SetIcon = ParameterIcon.None;
            dtgLblTxtPrimVal.SetPrecision = 2;
            dtgLblTxtPrimVal.ShowIcon = true;
            dtgLblTxtPrimVal.Size = new Size(353, 20);
            dtgLblTxtPrimVal.SuppressResize = true;
            dtgLblTxtPrimVal.TabIndex = 0;
            dtgLblTxtPrimVal.TextAlign = HorizontalAlignment.Right;
            dtgLblTxtPrimVal.TextWidth = 75;
            dtgLblTxtPrimVal.ToolTipIcon = null;
            dtgLblTxtPrimVal.ToolTipText = "";
            dtgLblTxtPrimVal.UnitTextId = "";
            dtgLblTxtPrimVal.UseSystemPasswordChar = false;
            dtgLblTxtPrimVal.VisibleLabel = true;
            dtgLblTxtPrimVal.VisibleUnit = true;
            dtgLblTxtPrimVal.WidthLabel = 200;
            dtgLblTxtPrimVal.WidthUnit = 40;
            dtgLblTxtPrimVal.WordWrap = true;
            // 
            // OnePtManCalSeq2
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(240, 240, 240);
            Controls.Add(grpOnePtManualCal);
            Name = "OnePtManCalSeq2";
            Size = new Size(398, 190);
            grpOnePtManualCal.ResumeLayout(false);
            grpOnePtManualCal.PerformLayout();
            ResumeLayout(false);
        }
    }
}
