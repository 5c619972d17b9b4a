/*
 * Shows the result of a finished TC PV zero calibration. Two read-only value controls are bound to
 * the slope and offset objects while the page is up, and OK writes 0 into calibration mode and
 * status through a write sequence. The host must call SetAlwaysView, then SetAppletItemManagRef,
 * which creates the item list and sequence manager, and only then ApplyResources, which uses both.
 * NotifyChanged passes the host's sequence notifications on to the write sequence. When that
 * sequence goes back to Idle after writing, the value controls are unregistered and OnShowGUI is
 * raised with "PV_ZERO_CAL".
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
    /// Success step of the TC PV zero calibration (the zero counterpart of SC_Success): shows the
    /// new PV slope and offset of the TC board, read by the measuring step before this step is
    /// shown. OK resets calibration mode and status to 0 and returns to the start step.
    /// </summary>
    public sealed class AutoBuffCalSeq6PVZero : UserControl, IView
    {
        /// <summary>
        /// Set when the write sequence reports WriteActive. An Idle state counts as the end of the
        /// write only while this is true, so an Idle seen before writing starts does not trigger
        /// navigation.
        /// </summary>
        private bool bCurrWriteStateActive = false;
        private IAlwaysView objAlwaysView;
        private IAppletItemManager objAppManager;
        private readonly string strComponentName = "Calibration - PV Zero Cal - 6";
        private CultureInfo objCurrentCultureInfo;
        private IDlg objDlg;
        /// <summary>
        /// Passed with objAppManager to each value control's Register; set through SetParent.
        /// </summary>
        internal IResource objParentResource;
        private IRegUnregister objRegUnReg;
        /// <summary>
        /// Holds the sequence from the latest ExecuteWriteSequence call; its handler unregisters it
        /// by Identifier once the write is done.
        /// </summary>
        private DTGSequence seqCurrWriteSequence;
        private DTGSequenceManager sequenceManager;

        /// <summary>
        /// Raised with the name of the next step. When no handler is attached, finishing the write
        /// leaves this page shown.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;

        private GroupBox grpPVZeroCal;
        private Label lblCalSuccessMsg;
        private Button btnOk;
        private DTGLabelTextUnit dtgLblPrimValOffset;
        private DTGLabelTextUnit dtgLblPrimValSlope;
        private IContainer components = null;

        /// <summary>
        /// Created in SetAppletItemManagRef and disposed in Destroy; while it is null,
        /// NotifyChanged returns Error.
        /// </summary>
        internal DTGSVItems DTGItems { get; private set; }

        internal IAlwaysView SetAlwaysView
        {
            set { objAlwaysView = value; }
        }

        internal IResource SetParent
        {
            set { objParentResource = value; }
        }

        public AutoBuffCalSeq6PVZero()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on the control's thread; SetAppletItemManagRef posts it with BeginInvoke when
        /// called from another thread.
        /// </summary>
        private void RegisterEvent()
        {
            objAlwaysView.OnCultureChanged += new EventHandler<CultureArgsEventArgs>(objAlwaysView_OnCultureChanged);
        }

        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            objCurrentCultureInfo = new CultureInfo(ca.CountryCode());
        }

        /// <summary>
        /// Each text is passed through LoadResString, using the control's current text as the key;
        /// InitializeComponent sets that text to a resource key. The two value controls are then
        /// bound to their TC object names, given a unit and cycle time 5, and registered with the
        /// applet item manager and the parent resource, so objAppManager must already be set. A
        /// null objAlwaysView skips all of this, and then the values are never registered.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (null != objAlwaysView)
            {
                grpPVZeroCal.Text = objAlwaysView.LoadResString(grpPVZeroCal.Text);
                btnOk.Text = objAlwaysView.LoadResString(btnOk.Text);
                lblCalSuccessMsg.Text = objAlwaysView.LoadResString(lblCalSuccessMsg.Text);
                dtgLblPrimValOffset.Text = objAlwaysView.LoadResString(dtgLblPrimValOffset.Text);
                dtgLblPrimValSlope.Text = objAlwaysView.LoadResString(dtgLblPrimValSlope.Text);

                // objRegUnReg is reused: it points at whichever control is being registered or
                // unregistered at the time.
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
        /// OK: reset calibration mode and status; the end of the write shows the start step.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // The values are put first and the write sequence is started after them, on the
            // control's thread.
            DTGItems.PutItemValue("MEASUREMENTTC_calibrationMode", 0);
            DTGItems.PutItemValue("MEASUREMENTTC_calibrationStatus", 0);
            if (this.InvokeRequired)
            {
                MethodInvoker mi = () => { ExecuteWriteSequence("WriteCalModeStatus_Tc"); };
                BeginInvoke(mi);
            }
            else
            {
                ExecuteWriteSequence("WriteCalModeStatus_Tc");
            }
        }

        /// <summary>
        /// Returns Failed for a null or empty name, or when the manager cannot register the
        /// sequence; otherwise returns the result of Force, and anything other than OK is logged.
        /// The state handler is attached to each newly registered sequence before Force runs, so
        /// the state changes that follow the start reach it.
        /// </summary>
        private GeneralCodes ExecuteWriteSequence(string strSequenceName)
        {
            GeneralCodes eSeqresult = GeneralCodes.Failed;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                seqCurrWriteSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (null == seqCurrWriteSequence)
                    return eSeqresult;
                seqCurrWriteSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrWriteSequence_SequenceStateChanged);
                eSeqresult = seqCurrWriteSequence.Force();
                if (eSeqresult != GeneralCodes.OK)
                {
                    DebugTrace.LogError(strComponentName, "Error in Starting Sequence");
                }
            }
            return eSeqresult;
        }

        /// <summary>
        /// Only the first Idle after WriteActive counts as completion. It clears the flag,
        /// unregisters the sequence, unregisters both value controls before the page is left, and
        /// raises OnShowGUI on the control's thread.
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
                            objRegUnReg = dtgLblPrimValOffset;
                            objRegUnReg.UnRegister();
                            objRegUnReg = dtgLblPrimValSlope;
                            objRegUnReg.UnRegister();
                            if (null != this.OnShowGUI)
                            {
                                if (this.InvokeRequired)
                                {
                                    MethodInvoker mi = () => { OnShowGUI(this, new CalEventArgs("PV_ZERO_CAL", false)); };
                                    BeginInvoke(mi);
                                }
                                else
                                {
                                    OnShowGUI(this, new CalEventArgs("PV_ZERO_CAL", false));
                                }
                            }
                        }
                        break;
                }
                // Every state other than Idle is answered with DOAction(Adjust), both on the
                // normal path and in the catch block; Idle gets no action.
                if ((e.SeqState != Sequence.Idle) && (null != seqCurrWriteSequence))
                    seqCurrWriteSequence.DOAction(Sequence.Adjust);
            }
            catch (Exception generalException)
            {
                // The exception is logged and not rethrown, because this code runs inside the
                // sequence's event.
                DebugTrace.LogError(strComponentName, "Exception Raised from PVZeroSuccess " + generalException.Message);
                if ((e.SeqState != Sequence.Idle) && (null != seqCurrWriteSequence))
                    seqCurrWriteSequence.DOAction(Sequence.Adjust);
            }
        }

        /// <summary>
        /// Releases the item list built in SetAppletItemManagRef; Show and Hide do nothing and
        /// return OK.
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
        /// Notifications flagged with StateInfo.Ignore are dropped. For a sequence item, the shared
        /// HandleAbortSequence and MethodHelper are first pointed at this page's manager and
        /// sequence, and then the sequence registered under the item's name receives the item's
        /// current value through RaiseEvent. Other items and unknown handles return OK, and
        /// exceptions are logged and reported as OK.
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
                DTGSVItem objAppletItem = DTGItems.GetItemByHandle(lAppletItemHandle);
                if (null == objAppletItem)
                    return ViewResult.OK;
                if (objAppletItem.ItemType == DTGSVItemType.Sequence)
                {
                    DTGSequence CurrentSequence = sequenceManager.GetSequenceByIdentifier(objAppletItem.ItemName);
                    if (null != CurrentSequence)
                    {
                        HandleAbortSequence.Instance.SequenceManager = sequenceManager;
                        MethodHelper.CurrentSequenceName = CurrentSequence.Identifier;
                        CurrentSequence.RaiseEvent(objAppletItem.ItemName, DTGItems.GetItemCurrentValue(objAppletItem), lStateInfo, bShadowValue);
                    }
                }
                return ViewResult.OK;
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Raised from PVZeroSuccess - Notifychanged " + ex.Message);
                return ViewResult.OK;
            }
        }

        /// <summary>
        /// The culture comes from objAlwaysView's country code, so SetAlwaysView must be called
        /// first. Without it, the NullReferenceException is caught, shown as a fatal error, and
        /// Error is returned. Otherwise the item list, sequence manager and dialog are created, and
        /// the manager reference is stored for ApplyResources.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                objCurrentCultureInfo = new CultureInfo(objAlwaysView.GetCountryCode);
                DTGItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                sequenceManager = new DTGSequenceManager(DTGItems);
                objDlg = Dlg.GetInstance;
                objAppManager = clsAppletItemManager;
                if (this.InvokeRequired)
                {
                    MethodInvoker mi = () => { RegisterEvent(); };
                    BeginInvoke(mi);
                }
                else
                {
                    RegisterEvent();
                }
                return ViewResult.OK;
            }
            catch (NullReferenceException nllEx)
            {
                // The dialog may still be null if the exception was thrown before it was fetched.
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

        private void InitializeComponent()
        {
            this.grpPVZeroCal = new GroupBox();
            this.lblCalSuccessMsg = new Label();
            this.btnOk = new Button();
            this.dtgLblPrimValOffset = new DTGLabelTextUnit();
            this.dtgLblPrimValSlope = new DTGLabelTextUnit();
            this.grpPVZeroCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpPVZeroCal
            // 
            this.grpPVZeroCal.Controls.Add(this.lblCalSuccessMsg);
            this.grpPVZeroCal.Controls.Add(this.btnOk);
            this.grpPVZeroCal.Controls.Add(this.dtgLblPrimValOffset);
            this.grpPVZeroCal.Controls.Add(this.dtgLblPrimValSlope);
            this.grpPVZeroCal.Location = new Point(17, 12);
            this.grpPVZeroCal.Margin = new Padding(0);
            this.grpPVZeroCal.Name = "grpPVZeroCal";
            this.grpPVZeroCal.Size = new Size(254, 151);
            this.grpPVZeroCal.TabIndex = 14;
            this.grpPVZeroCal.TabStop = false;
            this.grpPVZeroCal.Text = "DTM_PV_ZERO_CAL1";
            // 
            // lblCalSuccessMsg
            // 
            this.lblCalSuccessMsg.Location = new Point(34, 24);
            this.lblCalSuccessMsg.Name = "lblCalSuccessMsg";
            this.lblCalSuccessMsg.Size = new Size(201, 22);
            this.lblCalSuccessMsg.TabIndex = 45;
            this.lblCalSuccessMsg.Text = "DTM_CAL_PV_ZERO_SUCCESSFUL";
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(147, 117);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 45;
            this.btnOk.Text = "DTM_CAL_1_PT_MAN_CAL_OK_BUTT";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.button1_Click);
            // 
            // dtgLblPrimValOffset
            // 
            this.dtgLblPrimValOffset.CaptionLabel = "DTM_CAL_PV_OFFSET";
            this.dtgLblPrimValOffset.CaptionUnit = "µS/cm";
            this.dtgLblPrimValOffset.LabelTextId = "DTM_CAL_PV_OFFSET";
            this.dtgLblPrimValOffset.LeftText = 130;
            this.dtgLblPrimValOffset.LeftUnit = 196;
            this.dtgLblPrimValOffset.Location = new Point(8, 77);
            this.dtgLblPrimValOffset.Name = "dtgLblPrimValOffset";
            this.dtgLblPrimValOffset.ObjectNameText = "MVMeasurement_pvOffset_Tc";
            this.dtgLblPrimValOffset.ReadOnly = true;
            this.dtgLblPrimValOffset.SetIcon = ParameterIcon.None;
            this.dtgLblPrimValOffset.SetPrecision = 2;
            this.dtgLblPrimValOffset.Size = new Size(242, 20);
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
            this.dtgLblPrimValSlope.Location = new Point(8, 49);
            this.dtgLblPrimValSlope.Name = "dtgLblPrimValSlope";
            this.dtgLblPrimValSlope.ObjectNameText = "MVMeasurement_pvSlope_Tc";
            this.dtgLblPrimValSlope.ReadOnly = true;
            this.dtgLblPrimValSlope.SetIcon = ParameterIcon.None;
            this.dtgLblPrimValSlope.SetPrecision = 2;
            this.dtgLblPrimValSlope.Size = new Size(242, 20);
            this.dtgLblPrimValSlope.TabIndex = 2;
            this.dtgLblPrimValSlope.TextAlign = HorizontalAlignment.Right;
            this.dtgLblPrimValSlope.TextWidth = 60;
            this.dtgLblPrimValSlope.WidthLabel = 100;
            this.dtgLblPrimValSlope.WidthUnit = 45;
            // 
            // AutoBuffCalSeq6PVZero
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpPVZeroCal);
            this.Name = "AutoBuffCalSeq6PVZero";
            this.Size = new Size(285, 180);
            this.grpPVZeroCal.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
