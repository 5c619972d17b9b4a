/*
 * Shows the PV slope and offset that the device computed in a TC zero calibration, writes the
 * user's decision back, and then clears the calibration. Two sequences run one after the other.
 * First seqCurrSequence writes the decision; when it goes from a write phase to Idle,
 * seqCurrWriteSequence runs WriteCalModeStatus_Tc again with mode and status 0. When that second
 * sequence finishes, both value labels are unregistered and OnShowGUI requests PV_ZERO_CAL.
 * SetAlwaysView must be called before SetAppletItemManagRef, which reads the view's country code;
 * SetAppletItemManagRef must run before ApplyResources, because the labels are registered against
 * the item manager it stores.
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
    /// Unstable-input step of the TC PV zero calibration (the zero counterpart of
    /// SC_UnstableInput): shows the PV slope and offset the device computed with an unstable
    /// input. Accept writes status 10, Reject status 9 (mode unchanged); after that write the
    /// calibration mode and status are reset to 0 and the start step is shown.
    /// </summary>
    public sealed class AutoBuffCalSeq2PVZero : UserControl, IView
    {
        /// <summary>
        /// One flag per sequence. Each is set on WriteActive and tested on Idle, so only an Idle
        /// after a write moves the flow on. Keeping the flags separate stops the decision write and
        /// the reset write from completing each other.
        /// </summary>
        private bool bCurrStateActive;
        private bool bCurrWriteStateActive;
        private IAlwaysView objAlwaysView;
        /// <summary>
        /// Item manager stored by SetAppletItemManagRef and used in ApplyResources to register the
        /// two value labels.
        /// </summary>
        private IAppletItemManager objAppManager;
        /// <summary>
        /// Culture whose number format parses the calibration mode read back in WriteDecision. It
        /// is created from the view's country code and replaced whenever the view's culture
        /// changes.
        /// </summary>
        private CultureInfo objCurrentCultureInfo;
        private IDlg objDlg;
        internal IResource objParentResource;
        /// <summary>
        /// Holds whichever label is currently being registered or unregistered; the labels are used
        /// through IRegUnregister.
        /// </summary>
        private IRegUnregister objRegUnReg;
        /// <summary>
        /// Decision-write sequence; seqCurrWriteSequence is the reset write started after it.
        /// </summary>
        private DTGSequence seqCurrSequence;
        private DTGSequence seqCurrWriteSequence;
        private DTGSequenceManager sequenceManager;
        private readonly string strComponentName = "Calibration - PV Zero Cal - 2";

        private GroupBox grpPVZeroCal;
        private Label lblCalMsg;
        private Button btnAccept;
        private Button btnReject;
        private DTGLabelTextUnit dtgLblPrimValOffset;
        private DTGLabelTextUnit dtgLblPrimValSlope;
        private IContainer components = null;

        internal event EventHandler<CalEventArgs> OnShowGUI;

        public AutoBuffCalSeq2PVZero()
        {
            InitializeComponent();
        }

        internal DTGSVItems DTGItems { get; private set; }

        internal IAlwaysView SetAlwaysView
        {
            set { objAlwaysView = value; }
        }

        internal IResource SetParent
        {
            set { objParentResource = value; }
        }

        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                grpPVZeroCal.Text = objAlwaysView.LoadResString(grpPVZeroCal.Text);
                lblCalMsg.Text = objAlwaysView.LoadResString(lblCalMsg.Text);
                btnAccept.Text = objAlwaysView.LoadResString(btnAccept.Text);
                btnReject.Text = objAlwaysView.LoadResString(btnReject.Text);

                // Besides translating captions, this binds each label to its TC item, sets its
                // unit, cycle time and icon, and registers it with the stored item manager and
                // parent resource. The labels are unregistered only when the reset write
                // completes.
                objRegUnReg = dtgLblPrimValSlope;
                dtgLblPrimValSlope.ObjectNameText = "MVMeasurement_pvSlope_Tc";
                dtgLblPrimValSlope.CaptionUnit = "%";
                dtgLblPrimValSlope.CycleTimeText = 5;
                dtgLblPrimValSlope.ShowIcon = true;
                objRegUnReg.Register(objAppManager, objParentResource);

                objRegUnReg = dtgLblPrimValOffset;
                dtgLblPrimValOffset.ObjectNameText = "MVMeasurement_pvOffset_Tc";
                dtgLblPrimValOffset.CaptionUnit = "µS/cm";
                dtgLblPrimValOffset.CycleTimeText = 5;
                dtgLblPrimValOffset.ShowIcon = true;
                objRegUnReg.Register(objAppManager, objParentResource);
            }
        }

        /// <summary>
        /// Called on the UI thread from SetAppletItemManagRef; objAlwaysView must already be set.
        /// </summary>
        private void RegisterEvent()
        {
            objAlwaysView.OnCultureChanged += new EventHandler<CultureArgsEventArgs>(objAlwaysView_OnCultureChanged);
        }

        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // Keeps the number parsing in WriteDecision in step with the view's current culture.
            objCurrentCultureInfo = new CultureInfo(ca.CountryCode());
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            WriteDecision(10);
        }

        private void btnReject_Click(object sender, EventArgs e)
        {
            WriteDecision(9);
        }

        /// <summary>
        /// The user's decision is written as the calibration status with the mode unchanged.
        /// </summary>
        private void WriteDecision(int iStatus)
        {
            // The status is staged first. The mode is then read from the item set, converted to a
            // 16-bit value with the current culture's number format and put back, so the sequence
            // writes it together with the status. For example, a stored mode of 1 is put back as
            // 1. A value outside 0 to 65535 makes Convert.ToUInt16 throw OverflowException.
            DTGItems.PutItemValue("MEASUREMENTTC_calibrationStatus", iStatus);
            uint lCalMode = Convert.ToUInt16(DTGItems.GetItemCurrentValue("MEASUREMENTTC_calibrationMode", true), objCurrentCultureInfo.NumberFormat);
            DTGItems.PutItemValue("MEASUREMENTTC_calibrationMode", lCalMode);
            // Click handlers run on the UI thread, so the else branch is the usual path. From
            // another thread, BeginInvoke defers the start.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() => { ExecuteSequence("WriteCalModeStatus_Tc"); }));
            }
            else
            {
                ExecuteSequence("WriteCalModeStatus_Tc");
            }
        }

        /// <summary>
        /// Returns Failed for an empty name or a failed registration, and otherwise the result of
        /// Force. A failed Force is shown to the user: NoValueChanged and SequenceRunning as
        /// information, anything else as an error. On any failure the decision page stays open,
        /// because only the Idle handler moves on.
        /// </summary>
        private GeneralCodes ExecuteSequence(string strSequenceName)
        {
            GeneralCodes genCode = GeneralCodes.Failed;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                seqCurrSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqCurrSequence == null)
                    return genCode;
                seqCurrSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrSequence_SequenceStateChanged);
                genCode = seqCurrSequence.Force();
                if (genCode != GeneralCodes.OK)
                {
                    if (genCode == GeneralCodes.NoValueChanged)
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Information, "There is no change in the values, Sequence is no needed!");
                    else if (genCode == GeneralCodes.SequenceRunning)
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Information, "Sequence is running in background, Please Wait!");
                    else
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, "Error in Starting Sequence");
                }
            }
            return genCode;
        }

        /// <summary>
        /// After the decision has been written, mode and status are reset by a second write whose
        /// end shows the start step.
        /// </summary>
        private void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.WriteActive:
                        bCurrStateActive = true;
                        break;
                    // Idle after a write: the decision sequence is unregistered before the same
                    // sequence name is registered again for the reset write. Mode and status are
                    // staged as 0 first, so that second run carries them.
                    case Sequence.Idle:
                        if (bCurrStateActive)
                        {
                            bCurrStateActive = false;
                            sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                            DTGItems.PutItemValue("MEASUREMENTTC_calibrationMode", 0);
                            DTGItems.PutItemValue("MEASUREMENTTC_calibrationStatus", 0);
                            // This handler may run off the UI thread; in that case the reset write
                            // is started through BeginInvoke.
                            if (this.InvokeRequired)
                            {
                                this.BeginInvoke(new MethodInvoker(() => { ExecuteWriteSequence("WriteCalModeStatus_Tc"); }));
                            }
                            else
                            {
                                ExecuteWriteSequence("WriteCalModeStatus_Tc");
                            }
                        }
                        break;
                }
                // Non-Idle states are answered with Adjust, also from the catch block, so the
                // answer is still sent when a step above throws.
                if ((e.SeqState != Sequence.Idle) && (null != seqCurrSequence))
                    seqCurrSequence.DOAction(Sequence.Adjust);
            }
            catch (Exception exc)
            {
                DebugTrace.LogError(strComponentName, "Exception Raised from PVZeroUnstable " + exc.Message);
                if ((e.SeqState != Sequence.Idle) && (null != seqCurrSequence))
                    seqCurrSequence.DOAction(Sequence.Adjust);
            }
        }

        /// <summary>
        /// Returns Failed for an empty name or a failed registration, and otherwise the result of
        /// Force. Failures are only logged, so a reset write that does not start leaves this page
        /// showing.
        /// </summary>
        private GeneralCodes ExecuteWriteSequence(string strSequenceName)
        {
            GeneralCodes genCode = GeneralCodes.Failed;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                seqCurrWriteSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqCurrWriteSequence == null)
                    return genCode;
                seqCurrWriteSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrWriteSequence_SequenceStateChanged);
                genCode = seqCurrWriteSequence.Force();
                if (genCode != GeneralCodes.OK)
                {
                    DebugTrace.LogError(strComponentName, "Error in Starting Sequence");
                }
            }
            return genCode;
        }

        private void seqCurrWriteSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.WriteActive:
                        bCurrWriteStateActive = true;
                        break;
                    // Idle after the reset write ends the flow: the sequence and both labels are
                    // unregistered, and the start step is requested on the UI thread.
                    case Sequence.Idle:
                        if (bCurrWriteStateActive)
                        {
                            bCurrWriteStateActive = false;
                            sequenceManager.UnRegisterSequence(seqCurrWriteSequence.Identifier);
                            objRegUnReg = dtgLblPrimValOffset;
                            objRegUnReg.UnRegister();
                            objRegUnReg = dtgLblPrimValSlope;
                            objRegUnReg.UnRegister();
                            if (OnShowGUI != null)
                            {
                                if (this.InvokeRequired)
                                {
                                    this.BeginInvoke(new MethodInvoker(() => { OnShowGUI(this, new CalEventArgs("PV_ZERO_CAL", false)); }));
                                }
                                else
                                {
                                    OnShowGUI(this, new CalEventArgs("PV_ZERO_CAL", false));
                                }
                            }
                        }
                        break;
                }
                if (e.SeqState != Sequence.Idle && null != seqCurrWriteSequence)
                    seqCurrWriteSequence.DOAction(Sequence.Adjust);
            }
            catch (Exception exc)
            {
                DebugTrace.LogError(strComponentName, "Exception Raised from PVZeroUnstable " + exc.Message);
                if (e.SeqState != Sequence.Idle && null != seqCurrWriteSequence)
                    seqCurrWriteSequence.DOAction(Sequence.Adjust);
            }
        }

        /// <summary>
        /// Releases the item set only; the label registrations are removed at the end of the reset
        /// write.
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
        /// Ignored states and unknown handles return OK. Sequence items are passed by name to their
        /// sequence together with the item's current value. Exceptions are logged and reported as
        /// OK.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                if ((lStateInfo & StateInfo.Ignore) != 0)
                    return ViewResult.OK;
                if (DTGItems == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Error;
                }
                DTGSVItem objDTGItem = DTGItems.GetItemByHandle(lAppletItemHandle);
                if (objDTGItem == null)
                    return ViewResult.OK;
                if (objDTGItem.ItemType == DTGSVItemType.Sequence)
                {
                    DTGSequence objCurSequence = sequenceManager.GetSequenceByIdentifier(objDTGItem.ItemName);
                    if (objCurSequence != null)
                    {
                        HandleAbortSequence.Instance.SequenceManager = sequenceManager;
                        MethodHelper.CurrentSequenceName = objCurSequence.Identifier;
                        objCurSequence.RaiseEvent(objDTGItem.ItemName, DTGItems.GetItemCurrentValue(objDTGItem), lStateInfo, bShadowValue);
                    }
                }
                return ViewResult.OK;
            }
            catch (Exception exc)
            {
                DebugTrace.LogError(strComponentName, "Exception Raised from PVZeroUnstable - Notifychanged " + exc.Message);
                return ViewResult.OK;
            }
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Reads objAlwaysView, so SetAlwaysView must be called first. A null view raises a
                // NullReferenceException, which the catch block shows as a fatal error.
                objCurrentCultureInfo = new CultureInfo(objAlwaysView.GetCountryCode);
                DTGItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                sequenceManager = new DTGSequenceManager(DTGItems);
                objAppManager = clsAppletItemManager;
                objDlg = Dlg.GetInstance;
                // A null return from Register is logged and setup continues. WriteDecision and the
                // reset write use both of these items.
                if (DTGItems.Register(DataTypeId.Integer, "MEASUREMENTTC_calibrationStatus", false, DTGSVItemType.Parameter) == null)
                    DebugTrace.LogError(strComponentName, "Failed to register MEASUREMENTTC_calibrationStatus");
                if (DTGItems.Register(DataTypeId.Integer, "MEASUREMENTTC_calibrationMode", false, DTGSVItemType.Parameter) == null)
                    DebugTrace.LogError(strComponentName, "Failed to register MEASUREMENTTC_calibrationMode");
                // The culture handler is attached on the UI thread.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(() => { RegisterEvent(); }));
                }
                else
                {
                    RegisterEvent();
                }
                return ViewResult.OK;
            }
            catch (NullReferenceException nllEx)
            {
                if (objDlg == null)
                    objDlg = Dlg.GetInstance;
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.FatalError, nllEx.Message + nllEx.StackTrace);
                return ViewResult.Error;
            }
        }

        public ViewResult Show()
        {
            return ViewResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Captions are resource keys. Both value labels are read-only, show two decimals and are
        /// already bound to the slope and offset items, which ApplyResources sets again before
        /// registering them.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpPVZeroCal = new GroupBox();
            this.lblCalMsg = new Label();
            this.btnAccept = new Button();
            this.btnReject = new Button();
            this.dtgLblPrimValOffset = new DTGLabelTextUnit();
            this.dtgLblPrimValSlope = new DTGLabelTextUnit();
            this.grpPVZeroCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpPVZeroCal
            // 
            this.grpPVZeroCal.Controls.Add(this.lblCalMsg);
            this.grpPVZeroCal.Controls.Add(this.btnAccept);
            this.grpPVZeroCal.Controls.Add(this.btnReject);
            this.grpPVZeroCal.Controls.Add(this.dtgLblPrimValOffset);
            this.grpPVZeroCal.Controls.Add(this.dtgLblPrimValSlope);
            this.grpPVZeroCal.Location = new Point(17, 12);
            this.grpPVZeroCal.Margin = new Padding(0);
            this.grpPVZeroCal.Name = "grpPVZeroCal";
            this.grpPVZeroCal.Size = new Size(270, 190);
            this.grpPVZeroCal.TabIndex = 14;
            this.grpPVZeroCal.TabStop = false;
            this.grpPVZeroCal.Text = "DTM_PV_ZERO_CAL1";
            // 
            // lblCalMsg
            // 
            this.lblCalMsg.Location = new Point(8, 20);
            this.lblCalMsg.Name = "lblCalMsg";
            this.lblCalMsg.Size = new Size(250, 26);
            this.lblCalMsg.TabIndex = 45;
            this.lblCalMsg.Text = "ENM_CAL_RES_FAIL_UNSTABLE_INPUT";
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new Point(180, 150);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new Size(75, 23);
            this.btnAccept.TabIndex = 4;
            this.btnAccept.Text = "DTM_CAL_ACCEPT";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new EventHandler(this.btnAccept_Click);
            // 
            // btnReject
            // 
            this.btnReject.Location = new Point(8, 150);
            this.btnReject.Name = "btnReject";
            this.btnReject.Size = new Size(75, 23);
            this.btnReject.TabIndex = 3;
            this.btnReject.Text = "DTM_CAL_REJECT";
            this.btnReject.UseVisualStyleBackColor = true;
            this.btnReject.Click += new EventHandler(this.btnReject_Click);
            // 
            // dtgLblPrimValOffset
            // 
            this.dtgLblPrimValOffset.CaptionLabel = "DTM_CAL_PV_OFFSET";
            this.dtgLblPrimValOffset.CaptionUnit = "µS/cm";
            this.dtgLblPrimValOffset.LabelTextId = "DTM_CAL_PV_OFFSET";
            this.dtgLblPrimValOffset.LeftText = 130;
            this.dtgLblPrimValOffset.LeftUnit = 196;
            this.dtgLblPrimValOffset.Location = new Point(8, 90);
            this.dtgLblPrimValOffset.Name = "dtgLblPrimValOffset";
            this.dtgLblPrimValOffset.ObjectNameText = "MVMeasurement_pvOffset_Tc";
            this.dtgLblPrimValOffset.ReadOnly = true;
            this.dtgLblPrimValOffset.SetIcon = ParameterIcon.None;
            this.dtgLblPrimValOffset.SetPrecision = 2;
            this.dtgLblPrimValOffset.Size = new Size(250, 20);
            this.dtgLblPrimValOffset.TabIndex = 2;
            this.dtgLblPrimValOffset.TextAlign = HorizontalAlignment.Right;
            this.dtgLblPrimValOffset.TextWidth = 60;
            this.dtgLblPrimValOffset.WidthLabel = 100;
            this.dtgLblPrimValOffset.WidthUnit = 45;
            // 
            // dtgLblPrimValSlope
            // 
            this.dtgLblPrimValSlope.CaptionLabel = "DTM_CAL_PV_SLOPE";
            this.dtgLblPrimValSlope.CaptionUnit = "%";
            this.dtgLblPrimValSlope.LabelTextId = "DTM_CAL_PV_SLOPE";
            this.dtgLblPrimValSlope.LeftText = 130;
            this.dtgLblPrimValSlope.LeftUnit = 196;
            this.dtgLblPrimValSlope.Location = new Point(8, 60);
            this.dtgLblPrimValSlope.Name = "dtgLblPrimValSlope";
            this.dtgLblPrimValSlope.ObjectNameText = "MVMeasurement_pvSlope_Tc";
            this.dtgLblPrimValSlope.ReadOnly = true;
            this.dtgLblPrimValSlope.SetIcon = ParameterIcon.None;
            this.dtgLblPrimValSlope.SetPrecision = 2;
            this.dtgLblPrimValSlope.Size = new Size(250, 20);
            this.dtgLblPrimValSlope.TabIndex = 1;
            this.dtgLblPrimValSlope.TextAlign = HorizontalAlignment.Right;
            this.dtgLblPrimValSlope.TextWidth = 60;
            this.dtgLblPrimValSlope.WidthLabel = 100;
            this.dtgLblPrimValSlope.WidthUnit = 45;
            // 
            // AutoBuffCalSeq2PVZero
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpPVZeroCal);
            this.Name = "AutoBuffCalSeq2PVZero";
            this.Size = new Size(304, 228);
            this.grpPVZeroCal.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
