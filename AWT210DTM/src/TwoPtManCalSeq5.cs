/*
 * Drives the page that waits for the first buffer of the two-point manual calibration, as a small
 * state machine fed by device sequences and item notifications. ExecuteSequence runs one named
 * sequence at a time, and the state handler decides what comes next when that sequence returns to
 * idle: after a write it goes back to the start page, after the progress read it starts
 * monitoring, and after the status read it picks the result page. While monitoring is on,
 * NotifyChanged moves the progress bar and watches the status, and it stops the cyclic reads
 * before the final status read. SetAppletItemManagRef must run before ApplyResources, which starts
 * the chain.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using AWT210SAV;

namespace AWT210DTM
{
    /// <summary>
    /// Two-point manual calibration, first point: the device measures buffer 1 (status 0x10, written
    /// by TwoPtManCalSeq4). The page follows the progress timer and the status through cyclic reads;
    /// when the status leaves 0x10 it reads mode and status once: 5 (buffer 1 done) leads to
    /// TwoPtCalSeq6, anything else to the failure page TwoPtCalSeq9. Abort resets mode and status.
    /// Same pattern as the auto-buffer measuring page AutoBuffCalSeq3.
    /// </summary>
    public sealed class TwoPtManCalSeq5 : UserControl, IView
    {
        #region Private Declarations
        /// <summary>
        /// Used only as the source tag in DebugTrace log entries.
        /// </summary>
        private const string STR_COMPONENT_NAME = "Calibration - TwoPt Man Cal - 5";
        private const int CAL_STATUS_MEASURE_BUFFER1 = 0x10;
        private const int CAL_STATUS_BUFFER1_DONE = 5;
        private IAppletItemManager _objAppManager;
        /// <summary>
        /// LCID 1033 is en-US, so numbers parse with that format until ApplyResources replaces it
        /// with the device country code.
        /// </summary>
        private CultureInfo _objCurrentCultureInfo = new CultureInfo(1033);
        private DTGSVItems _objDtgItems;
        private DTGSequenceManager _sequenceManager;
        /// <summary>
        /// Holds only the latest sequence; each ExecuteSequence call overwrites it, so the state
        /// handler always acts on the most recently started one.
        /// </summary>
        private DTGSequence _seqCurrSequence;
        private IRegUnregister _objRegUnReg;
        internal IResource ObjParentResource;
        /// <summary>
        /// Set when a sequence reports an active state, so the handler ignores an Idle that comes
        /// before any activity.
        /// </summary>
        private bool _bCurrStateActive;
        /// <summary>
        /// These two record which kind of sequence is running. The Idle branch checks the write
        /// flag first.
        /// </summary>
        private bool _bReadSequence;
        private bool _bWriteSequence;
        /// <summary>
        /// True only while the cyclic status and progress items are registered. NotifyChanged acts
        /// on those items only while it is set.
        /// </summary>
        private bool _blnReadCalProgress;
        /// <summary>
        /// Set just before the final mode and status read, so that read's Idle goes to
        /// DisplayNextGui and not back into monitoring.
        /// </summary>
        private bool _blnReadStatus;
        private GroupBox grpTwoPtManualCal;
        private Label lblSettlingMsg;
        private ProgressBar prbSettlingSampling;
        private DTGLabelTextUnit dtgLblPrimaryValue;
        private DTGLabelTextUnit dtgLblBufferTemp;
        private Button btnAbort;
        private System.ComponentModel.IContainer components = null;
        #endregion

        public TwoPtManCalSeq5()
        {
            InitializeComponent();
        }

        internal event EventHandler<CalEventArgs> OnShowGUI;

        internal IResource SetParent
        {
            set { ObjParentResource = value; }
        }

        /// <summary>
        /// The loader sets no always view on this page; the one passed here gives the culture and
        /// the texts. Needs SetAppletItemManagRef first. Starts the first progress read.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            // With a null view nothing happens at all: no texts, no label registration and no
            // sequence, so the page never moves on.
            if (objAlwaysView != null)
            {
                _objCurrentCultureInfo = new CultureInfo(objAlwaysView.GetCountryCode);
                grpTwoPtManualCal.Text = objAlwaysView.LoadResString(grpTwoPtManualCal.Text);
                lblSettlingMsg.Text = objAlwaysView.LoadResString(lblSettlingMsg.Text);
                btnAbort.Text = objAlwaysView.LoadResString(btnAbort.Text);
                dtgLblPrimaryValue.CaptionLabel = objAlwaysView.LoadResString(dtgLblPrimaryValue.CaptionLabel);
                dtgLblBufferTemp.CaptionLabel = objAlwaysView.LoadResString(dtgLblBufferTemp.CaptionLabel);
                // Clears any bar value left from an earlier pass before the new progress read
                // fills it.
                prbSettlingSampling.Value = 0;

                // Live process value and buffer temperature while the value settles.
                _objRegUnReg = dtgLblPrimaryValue;
                // The same register holder is reused for both labels. Each label gets its item
                // names first and is then registered so it shows live values.
                dtgLblPrimaryValue.ObjectNameText = "Mapper_PV";
                dtgLblPrimaryValue.ObjectNameUnit = "Mapper_PV_Unit_0";
                _objRegUnReg.Register(_objAppManager, ObjParentResource);
                _objRegUnReg = dtgLblBufferTemp;
                dtgLblBufferTemp.ObjectNameText = "MeasurementPh_bufferTempCal2Pt";
                dtgLblBufferTemp.ObjectNameUnit = "Mapper_SV_Unit_0";
                _objRegUnReg.Register(_objAppManager, ObjParentResource);

                // BeginInvoke moves the start onto the UI thread when the call comes from another
                // thread.
                if (InvokeRequired)
                {
                    MethodInvoker invoker = () => ExecuteSequence("ReadCalProgressAndError_ph");
                    BeginInvoke(invoker);
                }
                else
                    ExecuteSequence("ReadCalProgressAndError_ph");
            }
        }

        #region Sequences
        private GeneralCodes ExecuteSequence(string strSequenceName)
        {
            // Failed is returned for an empty name and when the manager registers no sequence. A
            // start that is not OK is logged but still returned as is.
            GeneralCodes objRetval = GeneralCodes.Failed;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                _seqCurrSequence = _sequenceManager.RegisterSequence(strSequenceName, 0);
                if (_seqCurrSequence == null)
                    return objRetval;
                // The handler is attached to each new sequence object, so every sequence reports
                // back to the same state machine.
                _seqCurrSequence.SequenceStateChanged += seqCurrSequence_SequenceStateChanged;
                objRetval = _seqCurrSequence.Force();
                if (objRetval != GeneralCodes.OK)
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Error in Starting the sequence-" + strSequenceName);
            }
            return objRetval;
        }

        /// <summary>
        /// Read end of the progress read: start following the status cyclically (or go on at once
        /// when the measurement has already ended). Read end of the final status read: pick the
        /// next page. Write end (Abort): back to the start page.
        /// </summary>
        private void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    // Write and read states only set flags here. The Adjust action after the
                    // switch keeps the running sequence going.
                    case Sequence.WriteActive:
                        _bCurrStateActive = true;
                        _bWriteSequence = true;
                        break;
                    case Sequence.ReadActive:
                        _bCurrStateActive = true;
                        _bReadSequence = true;
                        break;
                    // The sequence is unregistered before the follow-up step, because that step
                    // may register the next sequence in its place.
                    case Sequence.Idle:
                        if (_bCurrStateActive)
                        {
                            _bCurrStateActive = false;
                            DTGSequence objSequence = _seqCurrSequence;
                            _sequenceManager.UnRegisterSequence(objSequence.Identifier);
                            if (_bWriteSequence)
                            {
                                _bWriteSequence = false;
                                ShowNext("DTM_PV_MANUAL_CAL");
                            }
                            else if (_bReadSequence)
                            {
                                _bReadSequence = false;
                                // Adjust runs before the branches, because both
                                // StartProgressMonitoring and DisplayNextGui read the current item
                                // values.
                                objSequence.Adjust();
                                if (_blnReadStatus)
                                {
                                    _blnReadStatus = false;
                                    DisplayNextGui();
                                }
                                else
                                {
                                    StartProgressMonitoring();
                                }
                            }
                        }
                        break;
                }
                // Every non-idle state is answered with Adjust, and the catch below does the same,
                // so an exception in the switch does not stall the sequence.
                if (e.SeqState != Sequence.Idle && _seqCurrSequence != null)
                    _seqCurrSequence.DOAction(Sequence.Adjust);
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.Idle && _seqCurrSequence != null)
                    _seqCurrSequence.DOAction(Sequence.Adjust);
            }
        }

        private void StartProgressMonitoring()
        {
            // Example of the early exit: if the first read already returns status 5, the cyclic
            // items are never registered and the final status read starts at once.
            UpdateProgress();
            if (CalibrationStatus() != CAL_STATUS_MEASURE_BUFFER1)
            {
                ReadCalModeStatus();
                return;
            }
            // The status and the progress timer are read cyclically; NotifyChanged follows them.
            if (_objDtgItems.Register(DataTypeId.Float, "MeasurementPh_calibrationProgressTimer", true, 2000, 2, DTGSVItemType.Parameter) == null)
                DebugTrace.LogError(STR_COMPONENT_NAME, "Fail in registering MeasurementPh_calibrationProgressTimer");
            if (_objDtgItems.Register(DataTypeId.Integer, "MeasurementPh_calibrationStatus", true, 2000, 5, DTGSVItemType.Parameter) == null)
                DebugTrace.LogError(STR_COMPONENT_NAME, "Fail in registering MeasurementPh_calibrationStatus");
            // Set only after both registrations, so notifications that arrive earlier are ignored.
            _blnReadCalProgress = true;
        }

        private void StopProgressMonitoring()
        {
            // Cleared first, so notifications still on the way no longer update the bar or start
            // the status read a second time.
            _blnReadCalProgress = false;
            _objDtgItems.UnRegister(_objDtgItems.GetItemByName("MeasurementPh_calibrationStatus"));
            _objDtgItems.UnRegister(_objDtgItems.GetItemByName("MeasurementPh_calibrationProgressTimer"));
            _objRegUnReg = dtgLblPrimaryValue;
            _objRegUnReg.UnRegister();
            _objRegUnReg = dtgLblBufferTemp;
            _objRegUnReg.UnRegister();
        }

        /// <summary>
        /// Sets the flag before the sequence starts, so the Idle handler routes the result to
        /// DisplayNextGui.
        /// </summary>
        private void ReadCalModeStatus()
        {
            _blnReadStatus = true;
            if (InvokeRequired)
            {
                MethodInvoker invoker = () => ExecuteSequence("ReadCalModeStatus_Ph");
                BeginInvoke(invoker);
            }
            else
                ExecuteSequence("ReadCalModeStatus_Ph");
        }

        /// <summary>
        /// 5 = buffer 1 measured; any other status (8 = failed) shows the failure page.
        /// </summary>
        private void DisplayNextGui()
        {
            // Resets the bar before leaving, whichever page comes next.
            prbSettlingSampling.Value = 0;
            if (CalibrationStatus() == CAL_STATUS_BUFFER1_DONE)
                ShowNext("TwoPtCalSeq6");
            else
                ShowNext("TwoPtCalSeq9");
        }

        private void ShowNext(string strControlName)
        {
            // Without a subscriber no page change happens. The event is raised on the UI thread.
            if (OnShowGUI != null)
            {
                if (InvokeRequired)
                {
                    MethodInvoker invoker = () => OnShowGUI(this, new CalEventArgs(strControlName, false));
                    BeginInvoke(invoker);
                }
                else
                    OnShowGUI(this, new CalEventArgs(strControlName, false));
            }
        }

        private int CalibrationStatus()
        {
            // The value is converted through Int16, so a status outside the Int16 range throws.
            return Convert.ToInt16(_objDtgItems.GetItemCurrentValue("MeasurementPh_calibrationStatus", true), _objCurrentCultureInfo.NumberFormat);
        }

        private void UpdateProgress()
        {
            // The float timer is rounded to the nearest integer, with ties going to even, and then
            // clamped to the bar range, which is the default 0 to 100. For example, 130 becomes
            // 100, -5 becomes 0 and 42.5 becomes 42.
            int progress = Convert.ToInt16(_objDtgItems.GetItemCurrentValue("MeasurementPh_calibrationProgressTimer", true), _objCurrentCultureInfo.NumberFormat);
            prbSettlingSampling.Value = Math.Max(prbSettlingSampling.Minimum, Math.Min(prbSettlingSampling.Maximum, progress));
        }
        #endregion

        /// <summary>
        /// Abort: the monitoring stops, mode and status go back to 0 and the start page follows.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // Monitoring stops first, so no status notification can start the final read while the
            // abort is running.
            if (_blnReadCalProgress)
                StopProgressMonitoring();
            // Mode and status are registered only long enough to set both to 0. The write sequence
            // then runs, and its Idle shows the start page DTM_PV_MANUAL_CAL.
            _objDtgItems.Register(DataTypeId.Integer, "MeasurementPh_calibrationMode", false, DTGSVItemType.Parameter);
            _objDtgItems.Register(DataTypeId.Integer, "MeasurementPh_calibrationStatus", false, DTGSVItemType.Parameter);
            _objDtgItems.PutItemValue("MeasurementPh_calibrationMode", 0);
            _objDtgItems.PutItemValue("MeasurementPh_calibrationStatus", 0);
            _objDtgItems.UnRegister(_objDtgItems.GetItemByName("MeasurementPh_calibrationStatus"));
            _objDtgItems.UnRegister(_objDtgItems.GetItemByName("MeasurementPh_calibrationMode"));
            ExecuteSequence("WriteCalModeStatus_Ph");
        }

        #region IView Members
        public ViewResult Destroy()
        {
            // The item collection is disposed but the field keeps its reference, so later
            // notifications do not reach the null check.
            if (_objDtgItems != null)
                _objDtgItems.Dispose();
            return ViewResult.OK;
        }

        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Notifications flagged Ignore are accepted without any action.
                if ((lStateInfo & StateInfo.Ignore) != 0)
                    return ViewResult.OK;
                if (_objDtgItems == null)
                {
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Error;
                }
                DTGSVItem objItem = _objDtgItems.GetItemByHandle(lAppletItemHandle);
                // Handles unknown to this page are answered with OK and otherwise ignored.
                if (objItem == null)
                    return ViewResult.OK;
                switch (objItem.ItemName)
                {
                    case "MeasurementPh_calibrationProgressTimer":
                        if (_blnReadCalProgress)
                            UpdateProgress();
                        break;
                    case "MeasurementPh_calibrationStatus":
                        // Any status other than 0x10 ends the measurement of buffer 1.
                        if (_blnReadCalProgress && CalibrationStatus() != CAL_STATUS_MEASURE_BUFFER1)
                        {
                            StopProgressMonitoring();
                            ReadCalModeStatus();
                        }
                        break;
                    default:
                        // Any other sequence-type item is passed on, with its value and state, to
                        // the sequence registered under that name.
                        if (objItem.ItemType == DTGSVItemType.Sequence)
                        {
                            DTGSequence objSequence = _sequenceManager.GetSequenceByIdentifier(objItem.ItemName);
                            if (objSequence != null)
                            {
                                HandleAbortSequence.Instance.SequenceManager = _sequenceManager;
                                MethodHelper.CurrentSequenceName = objSequence.Identifier;
                                objSequence.RaiseEvent(objItem.ItemName, _objDtgItems.GetItemCurrentValue(objItem), lStateInfo, bShadowValue);
                            }
                        }
                        break;
                }
                return ViewResult.OK;
            }
            catch (Exception)
            {
                // Exceptions are swallowed and reported as OK.
                return ViewResult.OK;
            }
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Creates the item collection and the sequence manager that every other method
                // here uses. The shared abort handler is pointed at this page's manager.
                _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                _sequenceManager = new DTGSequenceManager(_objDtgItems);
                HandleAbortSequence.Instance.SequenceManager = _sequenceManager;
                _objAppManager = clsAppletItemManager;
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
        #endregion

        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer texts are resource keys, which ApplyResources replaces. The Abort button is
        /// wired to button2_Click here.
        /// </summary>
        private void InitializeComponent()
        {
            grpTwoPtManualCal = new GroupBox();
            lblSettlingMsg = new Label();
            prbSettlingSampling = new ProgressBar();
            dtgLblPrimaryValue = new DTGLabelTextUnit();
            dtgLblBufferTemp = new DTGLabelTextUnit();
            btnAbort = new Button();
            grpTwoPtManualCal.SuspendLayout();
            SuspendLayout();
            // 
            // dtgLblPrimaryValue
            // 
            dtgLblPrimaryValue.CaptionLabel = "DTM_CAL_PV1";
            dtgLblPrimaryValue.LeftLabel = 0;
            dtgLblPrimaryValue.LeftText = 230;
            dtgLblPrimaryValue.LeftUnit = 330;
            dtgLblPrimaryValue.Location = new Point(8, 24);
            dtgLblPrimaryValue.Name = "dtgLblPrimaryValue";
            dtgLblPrimaryValue.ReadOnly = true;
            dtgLblPrimaryValue.SetPrecision = 2;
            dtgLblPrimaryValue.Size = new Size(380, 20);
            dtgLblPrimaryValue.TabIndex = 0;
            dtgLblPrimaryValue.TextWidth = 95;
            dtgLblPrimaryValue.WidthLabel = 220;
            dtgLblPrimaryValue.WidthUnit = 45;
            // 
            // dtgLblBufferTemp
            // 
            dtgLblBufferTemp.CaptionLabel = "DTM_CAL_BUFFER_TEMP";
            dtgLblBufferTemp.LeftLabel = 0;
            dtgLblBufferTemp.LeftText = 230;
            dtgLblBufferTemp.LeftUnit = 330;
            dtgLblBufferTemp.Location = new Point(8, 52);
            dtgLblBufferTemp.Name = "dtgLblBufferTemp";
            dtgLblBufferTemp.ReadOnly = true;
            dtgLblBufferTemp.SetPrecision = 2;
            dtgLblBufferTemp.Size = new Size(380, 20);
            dtgLblBufferTemp.TabIndex = 1;
            dtgLblBufferTemp.TextWidth = 95;
            dtgLblBufferTemp.WidthLabel = 220;
            dtgLblBufferTemp.WidthUnit = 45;
            // 
            // lblSettlingMsg
            // 
            lblSettlingMsg.Location = new Point(8, 88);
            lblSettlingMsg.Name = "lblSettlingMsg";
            lblSettlingMsg.Size = new Size(380, 23);
            lblSettlingMsg.TabIndex = 2;
            lblSettlingMsg.Text = "DTM_CAL_AUTO_BUFF_CAL_PROGRESS_MSG";
            // 
            // prbSettlingSampling
            // 
            prbSettlingSampling.Location = new Point(43, 114);
            prbSettlingSampling.Name = "prbSettlingSampling";
            prbSettlingSampling.Size = new Size(275, 24);
            prbSettlingSampling.TabIndex = 3;
            // 
            // btnAbort
            // 
            btnAbort.Location = new Point(8, 154);
            btnAbort.Name = "btnAbort";
            btnAbort.Size = new Size(75, 23);
            btnAbort.TabIndex = 4;
            btnAbort.Text = "DTM_CAL_1_PT_MAN_CAL_ABORT_BUTT";
            btnAbort.UseVisualStyleBackColor = true;
            btnAbort.Click += button2_Click;
            // 
            // grpTwoPtManualCal
            // 
            grpTwoPtManualCal.Controls.Add(dtgLblPrimaryValue);
            grpTwoPtManualCal.Controls.Add(dtgLblBufferTemp);
            grpTwoPtManualCal.Controls.Add(lblSettlingMsg);
            grpTwoPtManualCal.Controls.Add(prbSettlingSampling);
            grpTwoPtManualCal.Controls.Add(btnAbort);
            grpTwoPtManualCal.Location = new Point(17, 12);
            grpTwoPtManualCal.Margin = new Padding(0);
            grpTwoPtManualCal.Name = "grpTwoPtManualCal";
            grpTwoPtManualCal.Size = new Size(396, 190);
            grpTwoPtManualCal.TabIndex = 0;
            grpTwoPtManualCal.TabStop = false;
            grpTwoPtManualCal.Text = "DTM_CAL_2_PT_MANUAL_CAL";
            // 
            // TwoPtManCalSeq5
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(240, 240, 240);
            Controls.Add(grpTwoPtManualCal);
            Name = "TwoPtManCalSeq5";
            Size = new Size(419, 243);
            grpTwoPtManualCal.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
