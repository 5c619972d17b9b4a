/*
 * Shows why a TC PV zero calibration failed and lets the user leave the page. ApplyResources
 * starts a read sequence for calibration progress and error. When the read finishes, the error
 * value is turned into text by CalHelper.FailureText and placed in the label. OK writes 0 into
 * calibration mode and status through a second sequence, and the end of that write raises
 * OnShowGUI with "PV_ZERO_CAL". SetAlwaysView and SetAppletItemManagRef must run before
 * ApplyResources, which uses the sequence manager they create. NotifyChanged passes the host's
 * notifications on to whichever of the two sequences is registered.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using AWT210SAV;

namespace AWT210DTM
{
    /// <summary>
    /// Failure step of the TC PV zero calibration (the zero counterpart of SC_Error): reads the
    /// calibration error of the TC board and shows its reason. OK resets calibration mode and
    /// status to 0 and returns to the start step.
    /// </summary>
    public sealed class AutoBuffCalSeq7PVZero : UserControl, IView
    {
        /// <summary>
        /// Starts as null; with no handler attached, the OK write finishes without changing the
        /// page.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI = null;
        private readonly string strComponentName = "Calibration - PV Zero Cal - 7";

        private IAlwaysView objAlwaysView;
        /// <summary>
        /// Used to parse the error value. It is set from the host's country code and replaced on
        /// each culture change.
        /// </summary>
        private CultureInfo objCurrentCultureInfo;
        private DTGSequenceManager sequenceManager;
        /// <summary>
        /// seqReadCalErr reads the error once for each ApplyResources call; seqCurrWriteSequence
        /// holds the latest OK write.
        /// </summary>
        private DTGSequence seqReadCalErr = null, seqCurrWriteSequence = null;
        /// <summary>
        /// Each flag records that its sequence has reported ReadActive or WriteActive, so the Idle
        /// that follows is taken as the end of that sequence rather than an earlier Idle.
        /// </summary>
        private bool bCurrWriteStateActive = false, bReadErrActive = false;
        private IDlg objDlg;

        private IContainer components = null;
        private GroupBox grpPVZeroCal;
        private Button btnOk;
        private Label lblErrorMsg1;

        internal DTGSVItems DTGItems { get; private set; }

        internal IAlwaysView SetAlwaysView
        {
            set { objAlwaysView = value; }
        }

        public AutoBuffCalSeq7PVZero()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Translates the group and button texts, using their current text as the key, and then
        /// starts the error read. The label keeps the key set in InitializeComponent until the read
        /// finishes. A null objAlwaysView also skips the read, so no error is shown.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                grpPVZeroCal.Text = objAlwaysView.LoadResString(grpPVZeroCal.Text);
                btnOk.Text = objAlwaysView.LoadResString(btnOk.Text);
                PerformLoadOperation();
            }
        }

        /// <summary>
        /// If the manager cannot register ReadCalProgressAndError_Tc, nothing is read and the label
        /// keeps its initial text. A start result other than OK is only logged. The handler is
        /// attached before Force, so the state changes after the start reach it.
        /// </summary>
        private void PerformLoadOperation()
        {
            seqReadCalErr = sequenceManager.RegisterSequence("ReadCalProgressAndError_Tc", 0);
            if (seqReadCalErr == null)
                return;
            seqReadCalErr.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqReadCalErr_SequenceStateChanged);
            if (GeneralCodes.OK != seqReadCalErr.Force())
            {
                DebugTrace.LogError(strComponentName, "Error in Starting the sequence-" + seqReadCalErr.Identifier);
            }
        }

        /// <summary>
        /// The Idle after ReadActive marks the end of the read. Adjust is called on the sequence,
        /// the sequence is unregistered, and continueSequence runs on the control's thread. Any
        /// state other than Idle is answered with DOAction(Adjust), including after an exception
        /// has been caught and logged.
        /// </summary>
        private void seqReadCalErr_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.ReadActive:
                        bReadErrActive = true;
                        break;
                    case Sequence.Idle:
                        if (bReadErrActive)
                        {
                            bReadErrActive = false;
                            seqReadCalErr.Adjust();
                            sequenceManager.UnRegisterSequence(seqReadCalErr.Identifier);
                            if (InvokeRequired)
                            {
                                MethodInvoker a = () => { continueSequence(); };
                                BeginInvoke(a);
                            }
                            else
                            {
                                continueSequence();
                            }
                        }
                        break;
                }
                if (e.SeqState != Sequence.Idle && seqReadCalErr != null)
                    seqReadCalErr.DOAction(Sequence.Adjust);
            }
            catch (Exception expn)
            {
                DebugTrace.LogError(strComponentName, "Exception Raised from PVZeroError " + expn.Message);
                if (e.SeqState != Sequence.Idle && seqReadCalErr != null)
                    seqReadCalErr.DOAction(Sequence.Adjust);
            }
        }

        private void continueSequence()
        {
            // GetItemCurrentValue is called with true as the second argument, and the value is
            // parsed with the current culture's number format. Convert.ToUInt16 throws for text
            // that is not a number or for values outside 0 to 65535. The result is widened to
            // uint; for example, "3" gives 3, which is passed to FailureText.
            uint iAIError = Convert.ToUInt16(DTGItems.GetItemCurrentValue("MEASUREMENTTC_calibrationErrorValue", true), objCurrentCultureInfo.NumberFormat);
            lblErrorMsg1.Text = CalHelper.FailureText(objAlwaysView, iAIError);
        }

        private void RegisterEvent()
        {
            // Posted through BeginInvoke from SetAppletItemManagRef when that method runs on
            // another thread.
            objAlwaysView.OnCultureChanged += new EventHandler<CultureArgsEventArgs>(objAlwaysView_OnCultureChanged);
        }

        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            objCurrentCultureInfo = new CultureInfo(ca.CountryCode());
        }

        /// <summary>
        /// OK: reset calibration mode and status; the end of the write shows the start step.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Both items are registered as Integer parameters in SetAppletItemManagRef. They are
            // set here, and WriteCalModeStatus_Tc is then started on the control's thread.
            DTGItems.PutItemValue("MEASUREMENTTC_calibrationMode", 0);
            DTGItems.PutItemValue("MEASUREMENTTC_calibrationStatus", 0);
            if (InvokeRequired)
            {
                MethodInvoker a = () => { ExecuteWriteSequence("WriteCalModeStatus_Tc"); };
                BeginInvoke(a);
            }
            else
            {
                ExecuteWriteSequence("WriteCalModeStatus_Tc");
            }
        }

        /// <summary>
        /// Returns Failed for an empty name or when registration fails; otherwise returns the
        /// result of Force. A result other than OK is logged, but the handler stays attached.
        /// </summary>
        private GeneralCodes ExecuteWriteSequence(string strSequenceName)
        {
            GeneralCodes opResult = GeneralCodes.Failed;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                seqCurrWriteSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqCurrWriteSequence == null)
                    return opResult;
                seqCurrWriteSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrWriteSequence_SequenceStateChanged);
                opResult = seqCurrWriteSequence.Force();
                if (opResult != GeneralCodes.OK)
                {
                    DebugTrace.LogError(strComponentName, "Error in Starting Sequence");
                }
            }
            return opResult;
        }

        /// <summary>
        /// Completion is the first Idle after WriteActive. The sequence is unregistered, and
        /// OnShowGUI is raised with "PV_ZERO_CAL" and false, marshalled to the control's thread
        /// when needed. Unlike the read, no Adjust call is made on completion.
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
                    case Sequence.Idle:
                        if (bCurrWriteStateActive)
                        {
                            bCurrWriteStateActive = false;
                            sequenceManager.UnRegisterSequence(seqCurrWriteSequence.Identifier);
                            if (OnShowGUI != null)
                            {
                                if (InvokeRequired)
                                {
                                    MethodInvoker a = () => { OnShowGUI(this, new CalEventArgs("PV_ZERO_CAL", false)); };
                                    BeginInvoke(a);
                                }
                                else
                                {
                                    OnShowGUI(this, new CalEventArgs("PV_ZERO_CAL", false));
                                }
                            }
                        }
                        break;
                }
                if (e.SeqState != Sequence.Idle && seqCurrWriteSequence != null)
                    seqCurrWriteSequence.DOAction(Sequence.Adjust);
            }
            catch (Exception expn)
            {
                DebugTrace.LogError(strComponentName, "Exception Raised from PVZeroError " + expn.Message);
                if (e.SeqState != Sequence.Idle && seqCurrWriteSequence != null)
                    seqCurrWriteSequence.DOAction(Sequence.Adjust);
            }
        }

        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Releases the item list; Hide and Show do nothing and return OK.
        /// </summary>
        public ViewResult Destroy()
        {
            if (DTGItems != null)
            {
                DTGItems.Dispose();
            }
            return ViewResult.OK;
        }

        public ViewResult Show()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Drops notifications carrying StateInfo.Ignore, and returns Error only when the item list
        /// does not exist yet. For a sequence item, the shared HandleAbortSequence and MethodHelper
        /// are pointed at this page before the matching sequence receives the item's current value
        /// through RaiseEvent. Exceptions are logged and reported as OK.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                if ((lStateInfo & StateInfo.Ignore) != 0)
                    return ViewResult.OK;
                if (null == DTGItems)
                {
                    DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Error;
                }
                DTGSVItem objAppletItem = DTGItems.GetItemByHandle(lAppletItemHandle);
                if (objAppletItem == null) return ViewResult.OK;
                if (objAppletItem.ItemType == DTGSVItemType.Sequence)
                {
                    DTGSequence objsequence = sequenceManager.GetSequenceByIdentifier(objAppletItem.ItemName);
                    if (objsequence != null)
                    {
                        HandleAbortSequence.Instance.SequenceManager = sequenceManager;
                        MethodHelper.CurrentSequenceName = objsequence.Identifier;
                        objsequence.RaiseEvent(objAppletItem.ItemName, DTGItems.GetItemCurrentValue(objAppletItem), lStateInfo, bShadowValue);
                    }
                }
                return ViewResult.OK;
            }
            catch (Exception expn)
            {
                DebugTrace.LogError(strComponentName, "Exception Raised from PVZeroError - Notifychanged " + expn.Message);
                return ViewResult.OK;
            }
        }

        /// <summary>
        /// The culture is taken from objAlwaysView, so SetAlwaysView must come first; otherwise a
        /// NullReferenceException is shown as a fatal error and Error is returned. Status and mode
        /// are registered here so that button1_Click can put values into them. A failed
        /// registration is logged, and setup continues.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                objCurrentCultureInfo = new CultureInfo(objAlwaysView.GetCountryCode);
                DTGItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                sequenceManager = new DTGSequenceManager(DTGItems);
                objDlg = Dlg.GetInstance;
                if (DTGItems.Register(DataTypeId.Integer, "MEASUREMENTTC_calibrationStatus", false, DTGSVItemType.Parameter) == null)
                    DebugTrace.LogError(strComponentName, "Failed to register MEASUREMENTTC_calibrationStatus");
                if (DTGItems.Register(DataTypeId.Integer, "MEASUREMENTTC_calibrationMode", false, DTGSVItemType.Parameter) == null)
                    DebugTrace.LogError(strComponentName, "Failed to register MEASUREMENTTC_calibrationMode");
                if (InvokeRequired)
                {
                    MethodInvoker a = () => { RegisterEvent(); };
                    BeginInvoke(a);
                }
                else
                {
                    RegisterEvent();
                }
                return ViewResult.OK;
            }
            catch (NullReferenceException nullexpn)
            {
                // Covers an exception thrown before the dialog was fetched.
                if (null == objDlg)
                    objDlg = Dlg.GetInstance;
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.FatalError, nullexpn.Message + nullexpn.StackTrace);
                return ViewResult.Error;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grpPVZeroCal = new GroupBox();
            this.btnOk = new Button();
            this.lblErrorMsg1 = new Label();
            this.grpPVZeroCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpPVZeroCal
            // 
            this.grpPVZeroCal.Controls.Add(this.btnOk);
            this.grpPVZeroCal.Controls.Add(this.lblErrorMsg1);
            this.grpPVZeroCal.Location = new Point(17, 12);
            this.grpPVZeroCal.Margin = new Padding(0);
            this.grpPVZeroCal.Name = "grpPVZeroCal";
            this.grpPVZeroCal.Size = new Size(226, 120);
            this.grpPVZeroCal.TabIndex = 14;
            this.grpPVZeroCal.TabStop = false;
            this.grpPVZeroCal.Text = "DTM_PV_ZERO_CAL1";
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(136, 87);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 45;
            this.btnOk.Text = "DTM_CAL_1_PT_MAN_CAL_OK_BUTT";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.button1_Click);
            // 
            // lblErrorMsg1
            // 
            this.lblErrorMsg1.Location = new Point(6, 20);
            this.lblErrorMsg1.Name = "lblErrorMsg1";
            this.lblErrorMsg1.Size = new Size(210, 60);
            this.lblErrorMsg1.TabIndex = 45;
            this.lblErrorMsg1.Text = "ENM_CAL_RESULT_FAILURE";
            // 
            // AutoBuffCalSeq7PVZero
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpPVZeroCal);
            this.Name = "AutoBuffCalSeq7PVZero";
            this.Size = new Size(255, 143);
            this.grpPVZeroCal.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
