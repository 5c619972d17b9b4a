/*
 * Leads the user from a live temperature reading into the device's temperature calibration.
 * Continue is refused at read-only access. Otherwise it drops the live display, stages the status
 * and mode on the items of the board the device reports, and forces the board's write sequence.
 * One handler and one sequence field serve both phases. The end of the write starts the board's
 * ReadNewCalValue sequence, and the end of that read shows TempSeq2. SetAppletItemManagRef must
 * run before ApplyResources, because it creates the items, the sequence manager and the manager
 * reference the display registers with.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using AWT210SAV;

namespace AWT210DTM
{
    /// <summary>
    /// First step of the temperature calibration: shows the measured temperature until it is
    /// stable. Continue starts the calibration in the board's temperature mode (mode 2, status 2),
    /// reads back the new calibration value (the device fills in the temperature it measures) and
    /// shows TempSeq2. Abort returns to the start step without touching the device.
    /// </summary>
    public sealed class TempCalSeq1 : UserControl, IView
    {
        /// <summary>
        /// Set through SetParent and used when the temperature display is registered.
        /// </summary>
        internal IResource ObjParentResource;
        private const string STR_COMPONENT_NAME = "Calibration - Temp Cal - 1";
        /// <summary>Calibration mode the device uses for a temperature calibration.</summary>
        private const int TEMPERATURE_MODE = 2;
        /// <summary>
        /// _bCurrStateActive marks that some active state was seen. The write and read flags tell
        /// which phase that Idle completes.
        /// </summary>
        private bool _bCurrStateActive = false;
        private bool _bReadSequence = false;
        private bool _bWriteSequence = false;
        private IAppletItemManager _objAppManager;
        /// <summary>
        /// Created in SetAppletItemManagRef and disposed in Destroy.
        /// </summary>
        private DTGSVItems _objDtgItems;
        private IRegUnregister _objRegUnReg;
        /// <summary>
        /// Holds the write sequence first and then the read sequence; the write sequence is
        /// unregistered before ContinueSequence replaces it.
        /// </summary>
        private DTGSequence _seqCurrSequence;
        private DTGSequenceManager _sequenceManager;
        private IAlwaysView _alwaysView;
        private GroupBox grpTemperatureCal;
        private Button btnContinue;
        private DTGLabelTextUnit dtgLblTxtTemperature;
        private Label lblUserCommMsg;
        private Label lblUserCommMsg1;
        private Button btnAbort;
        private System.ComponentModel.IContainer components = null;

        public TempCalSeq1()
        {
            InitializeComponent();
        }

        internal event EventHandler<CalEventArgs> OnShowGUI;

        internal IAlwaysView SetAlwaysView
        {
            set { _alwaysView = value; }
        }

        internal IResource SetParent
        {
            set { ObjParentResource = value; }
        }

        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                // This assignment replaces any view given through SetAlwaysView; Continue and
                // Board use it.
                _alwaysView = objAlwaysView;

                dtgLblTxtTemperature.CaptionLabel = objAlwaysView.LoadResString(dtgLblTxtTemperature.CaptionLabel);
                lblUserCommMsg.Text = objAlwaysView.LoadResString(lblUserCommMsg.Text);
                lblUserCommMsg1.Text = objAlwaysView.LoadResString(lblUserCommMsg1.Text);
                btnContinue.Text = objAlwaysView.LoadResString(btnContinue.Text);
                btnAbort.Text = objAlwaysView.LoadResString(btnAbort.Text);
                grpTemperatureCal.Text = objAlwaysView.LoadResString(grpTemperatureCal.Text);

                // The live temperature is shown while the user waits for it to settle.
                _objRegUnReg = dtgLblTxtTemperature;
                // Binds the display to the Mapper_SV items, refreshed on cycle 5, with its icon
                // shown.
                dtgLblTxtTemperature.ObjectNameText = "Mapper_SV";
                dtgLblTxtTemperature.ObjectNameUnit = "Mapper_SV_Unit_0";
                dtgLblTxtTemperature.CycleTimeText = 5;
                dtgLblTxtTemperature.CycleTimeUnit = 5;
                dtgLblTxtTemperature.ShowIcon = true;
                // Needs _objAppManager from SetAppletItemManagRef.
                _objRegUnReg.Register(_objAppManager, ObjParentResource);
            }
        }

        /// <summary>
        /// Abort: stops the live display and asks the host for DTM_TEMP_CAL; no item is written.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            _objRegUnReg = dtgLblTxtTemperature;
            _objRegUnReg.UnRegister();
            if (OnShowGUI != null)
            {
                if (InvokeRequired)
                {
                    MethodInvoker invoker = () => OnShowGUI(this, new CalEventArgs("DTM_TEMP_CAL", false));
                    BeginInvoke(invoker);
                }
                else
                    OnShowGUI(this, new CalEventArgs("DTM_TEMP_CAL", false));
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // At read-only access a warning box is shown and nothing else changes; the live
            // display keeps running.
            if (_alwaysView.AccessLevel == AccessLevels.Read_only)
            {
                string strMessage = "Please login as Calibrate or Advanced to perform Calibration";
                Dlg.GetInstance.DTGMessageBox(strMessage, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0, "Access Denied", "", 0);
                return;
            }

            // The live display is stopped before the calibration writes start.
            _objRegUnReg = dtgLblTxtTemperature;
            _objRegUnReg.UnRegister();

            // Staged on the items; the board's WriteCalModeStatus sequence sends them.
            _objDtgItems.PutItemValue(Board.Status, 2);
            // Status 2 and mode TEMPERATURE_MODE; each use of Board resolves the board again from
            // the view.
            _objDtgItems.PutItemValue(Board.Mode, TEMPERATURE_MODE);

            if (InvokeRequired)
            {
                MethodInvoker invoker = () => ExecuteSequence(Board.WriteCalModeStatus);
                BeginInvoke(invoker);
            }
            else
                ExecuteSequence(Board.WriteCalModeStatus);
        }

        /// <summary>
        /// Returns Failed for an empty name or a failed registration, and otherwise the code from
        /// Force. NoValueChanged and SequenceRunning are reported as information, and any other
        /// non-OK code as an error.
        /// </summary>
        private GeneralCodes ExecuteSequence(string strSequenceName)
        {
            GeneralCodes objRetval = GeneralCodes.Failed;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                _seqCurrSequence = _sequenceManager.RegisterSequence(strSequenceName, 0);
                if (_seqCurrSequence == null)
                    return objRetval;

                _seqCurrSequence.SequenceStateChanged += seqCurrSequence_SequenceStateChanged;
                objRetval = _seqCurrSequence.Force();
                if (objRetval != GeneralCodes.OK)
                {
                    if (objRetval == GeneralCodes.NoValueChanged)
                        Dlg.GetInstance.DTGErrorMsg(STR_COMPONENT_NAME, SeverityLevel.Information, "There is no change in the values, Sequence is no needed!");
                    else if (objRetval == GeneralCodes.SequenceRunning)
                        Dlg.GetInstance.DTGErrorMsg(STR_COMPONENT_NAME, SeverityLevel.Information, "Sequence is running in background, Please Wait!");
                    else
                        Dlg.GetInstance.DTGErrorMsg(STR_COMPONENT_NAME, SeverityLevel.Error, "Error in Starting Sequence");
                }
            }
            return objRetval;
        }

        /// <summary>
        /// The write of mode and status is followed by the read of the new calibration value; the
        /// end of that read shows TempSeq2.
        /// </summary>
        private void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    // WriteActive sets both flags; the write flag is what makes the next Idle
                    // start the read phase.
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
                            // The write phase is checked first: its sequence is unregistered
                            // before ContinueSequence, on the control's thread, registers the read
                            // into the same field.
                            if (_bWriteSequence)
                            {
                                _bWriteSequence = false;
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
                                // ReadActive followed by Idle means the new calibration value was
                                // read. Traced order: WriteActive, Idle, read forced, ReadActive,
                                // Idle, and then TempSeq2.
                                _seqCurrSequence.Adjust();
                                _sequenceManager.UnRegisterSequence(_seqCurrSequence.Identifier);
                                if (OnShowGUI != null)
                                {
                                    if (InvokeRequired)
                                    {
                                        MethodInvoker invoker = () => OnShowGUI(this, new CalEventArgs("TempSeq2", false));
                                        BeginInvoke(invoker);
                                    }
                                    else
                                        OnShowGUI(this, new CalEventArgs("TempSeq2", false));
                                }
                            }
                        }
                        break;
                }
                // Every non-Idle state is answered with DOAction(Sequence.Adjust), and the catch
                // block does the same, so an exception thrown above does not skip that call.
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
            // Runs through the same handler as the write, which now sees ReadActive.
            ExecuteSequence(Board.ReadNewCalValue);
        }

        /// <summary>
        /// The calibration items and sequences of the board the device reports.
        /// </summary>
        private CalBoardItems Board
        {
            // Needs _alwaysView; the board type is read again on every access.
            get { return CalBoardItems.Of(_alwaysView.GetBoardType); }
        }

        public ViewResult Destroy()
        {
            // Releases the items created in SetAppletItemManagRef.
            if (_objDtgItems != null)
                _objDtgItems.Dispose();
            return ViewResult.OK;
        }

        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Items flagged Ignore are skipped. A sequence item is forwarded to the registered
        /// sequence of the same name, whose RaiseEvent drives seqCurrSequence_SequenceStateChanged.
        /// Exceptions are swallowed, and the call still returns OK.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                if ((lStateInfo & StateInfo.Ignore) != 0)
                    return ViewResult.OK;

                if (_objDtgItems == null)
                {
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Error;
                }

                DTGSVItem pItem = _objDtgItems.GetItemByHandle(lAppletItemHandle);
                if (pItem == null)
                    return ViewResult.OK;

                if (pItem.ItemType == DTGSVItemType.Sequence)
                {
                    DTGSequence objSec = _sequenceManager.GetSequenceByIdentifier(pItem.ItemName);
                    if (objSec != null)
                    {
                        HandleAbortSequence.Instance.SequenceManager = _sequenceManager;
                        MethodHelper.CurrentSequenceName = objSec.Identifier;
                        objSec.RaiseEvent(pItem.ItemName, _objDtgItems.GetItemCurrentValue(pItem), lStateInfo, bShadowValue);
                    }
                }
                return ViewResult.OK;
            }
            catch (Exception)
            {
                return ViewResult.OK;
            }
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                _sequenceManager = new DTGSequenceManager(_objDtgItems);
                // The shared abort handler gets this view's manager as soon as it exists, and
                // again on each sequence notification.
                HandleAbortSequence.Instance.SequenceManager = _sequenceManager;
                _objAppManager = clsAppletItemManager;
                return ViewResult.OK;
            }
            catch (NullReferenceException)
            {
                // A NullReferenceException during setup is answered with Error and no message.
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

        /// <summary>
        /// The Continue button calls button1_Click and Abort calls button2_Click; the temperature
        /// is shown with one decimal.
        /// </summary>
        private void InitializeComponent()
        {
            grpTemperatureCal = new GroupBox();
            lblUserCommMsg1 = new Label();
            lblUserCommMsg = new Label();
            btnAbort = new Button();
            btnContinue = new Button();
            dtgLblTxtTemperature = new DTGLabelTextUnit();
            grpTemperatureCal.SuspendLayout();
            SuspendLayout();
            // 
            // grpTemperatureCal
            // 
            grpTemperatureCal.Controls.Add(lblUserCommMsg1);
            grpTemperatureCal.Controls.Add(lblUserCommMsg);
            grpTemperatureCal.Controls.Add(btnAbort);
            grpTemperatureCal.Controls.Add(btnContinue);
            grpTemperatureCal.Controls.Add(dtgLblTxtTemperature);
            grpTemperatureCal.Location = new Point(17, 12);
            grpTemperatureCal.Margin = new Padding(0);
            grpTemperatureCal.Name = "grpTemperatureCal";
            grpTemperatureCal.Size = new Size(336, 166);
            grpTemperatureCal.TabIndex = 10;
            grpTemperatureCal.TabStop = false;
            grpTemperatureCal.Text = "DTM_TEMP_CAL1";
            // 
            // lblUserCommMsg1
            // 
            lblUserCommMsg1.Location = new Point(5, 97);
            lblUserCommMsg1.Name = "lblUserCommMsg1";
            lblUserCommMsg1.Size = new Size(283, 25);
            lblUserCommMsg1.TabIndex = 45;
            lblUserCommMsg1.Text = "DTM_CAL_TEMP_STABLE";
            // 
            // lblUserCommMsg
            // 
            lblUserCommMsg.Location = new Point(5, 25);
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
            btnContinue.Location = new Point(232, 128);
            btnContinue.Name = "btnContinue";
            btnContinue.Size = new Size(75, 23);
            btnContinue.TabIndex = 1;
            btnContinue.Text = "DTM_CAL_1_PT_MAN_CAL_CONT_BUTT";
            btnContinue.UseVisualStyleBackColor = true;
            btnContinue.Click += button1_Click;
            // 
            // dtgLblTxtTemperature
            // 
            dtgLblTxtTemperature.CaptionLabel = "DTM_CAL_TEMP_ACTUAL";
            dtgLblTxtTemperature.LabelTextId = "DTM_CAL_TEMP_ACTUAL";
            dtgLblTxtTemperature.LeftLabel = 0;
            dtgLblTxtTemperature.LeftText = 200;
            dtgLblTxtTemperature.LeftUnit = 281;
            dtgLblTxtTemperature.Location = new Point(5, 61);
            dtgLblTxtTemperature.Name = "dtgLblTxtTemperature";
            dtgLblTxtTemperature.ObjectNameText = "Mapper_SV";
            dtgLblTxtTemperature.ObjectNameUnit = "Mapper_SV_Unit_0";
            dtgLblTxtTemperature.ReadOnly = true;
            dtgLblTxtTemperature.SetIcon = ParameterIcon.None;
            dtgLblTxtTemperature.SetPrecision = 1;
            dtgLblTxtTemperature.Size = new Size(323, 20);
            dtgLblTxtTemperature.TabIndex = 0;
            dtgLblTxtTemperature.TextAlign = HorizontalAlignment.Right;
            dtgLblTxtTemperature.TextWidth = 75;
            dtgLblTxtTemperature.WidthLabel = 190;
            dtgLblTxtTemperature.WidthUnit = 40;
            // 
            // TempCalSeq1
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(240, 240, 240);
            Controls.Add(grpTemperatureCal);
            Name = "TempCalSeq1";
            Size = new Size(365, 237);
            grpTemperatureCal.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
