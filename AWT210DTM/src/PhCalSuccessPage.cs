/*
 * Base for the pH calibration success pages: each subclass passes its log name, title key and
 * start step, and all behaviour lives here. SetAppletItemManagRef must come first, since it builds
 * the item set and sequence manager and registers the pH calibration mode and status parameters
 * used later. ApplyResources binds the fields and starts a read. One sequence field and three
 * flags carry state from that read to the write it triggers, and the same handler serves both.
 * NotifyChanged feeds device updates to the sequence, and OK unbinds the fields and raises
 * OnShowGUI with the start step.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using AWT210SAV;

namespace AWT210DTM
{
    /// <summary>
    /// Success page of a two-point pH calibration (AutoBuffCalSeq6 for the automatic buffer
    /// calibration, TwoPtManCalSeq8 for the manual one): the page reads and shows the new PV slope
    /// (%) and offset (mV), then resets calibration mode and status to 0 (normal measurement). OK
    /// returns to the calibration's start, which shows the release page while the output is held.
    /// Same pattern as the one-point success page OnePtManCalSeq4.
    /// </summary>
    public abstract class PhCalSuccessPage : UserControl, IView
    {
        #region Declarations
        /// <summary>
        /// Name used as the component in every log entry of this page.
        /// </summary>
        private readonly string strComponentName;
        /// <summary>
        /// Step key passed in OnShowGUI when OK is pressed.
        /// </summary>
        private readonly string strStartStep;
        /// <summary>
        /// Set by ReadActive or WriteActive and cleared on the next Idle; an Idle without it does
        /// nothing.
        /// </summary>
        private bool _bCurrStateActive;
        /// <summary>
        /// Records which kind of sequence last became active. On Idle the write flag is checked
        /// first, so a finished read chains the write and a finished write chains nothing.
        /// </summary>
        private bool _bReadSequence;
        private bool _bWriteSequence;
        private IAlwaysView _objAlwaysView;
        private IAppletItemManager _objAppManager;
        private DTGSVItems _objDtgItems;
        private IRegUnregister _objRegUnReg;
        /// <summary>
        /// Holds the read sequence and then the write sequence, since ExecuteSequence overwrites
        /// it; the handler always acts on whichever is current.
        /// </summary>
        private DTGSequence _seqCurrSequence;
        private DTGSequenceManager _sequenceManager;
        private IResource ObjParentResource;
        private GroupBox grpCal;
        private DTGLabelTextUnit dtgLblTxtPrimValSlp;
        private DTGLabelTextUnit dtgLblTxtPrimValOffSet;
        private Label lblCalSuccessMsg;
        private Button btnOk;
        private System.ComponentModel.IContainer components = null;
        #endregion

        internal event EventHandler<CalEventArgs> OnShowGUI;

        /// <summary>
        /// The page's component name (for the log), the resource key of its title and the start
        /// step OK returns to.
        /// </summary>
        protected PhCalSuccessPage(string componentName, string title, string startStep)
        {
            InitializeComponent();
            strComponentName = componentName;
            strStartStep = startStep;
            // InitializeComponent leaves the group box without text. The title set here is a
            // resource key that becomes text when ApplyResources translates grpCal.Text.
            grpCal.Text = title;
        }

        internal IAlwaysView SetAlwaysView
        {
            set { _objAlwaysView = value; }
        }

        internal IResource SetParent
        {
            set { ObjParentResource = value; }
        }

        /// <summary>
        /// Registers the slope and offset fields, then reads them (ReadTempSequence); the reset of
        /// mode and status follows the read.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            // A null argument skips binding and the read, and with them the later reset of mode
            // and status.
            if (objAlwaysView != null)
            {
                dtgLblTxtPrimValSlp.CaptionLabel = objAlwaysView.LoadResString(dtgLblTxtPrimValSlp.CaptionLabel);
                dtgLblTxtPrimValOffSet.CaptionLabel = objAlwaysView.LoadResString(dtgLblTxtPrimValOffSet.CaptionLabel);
                lblCalSuccessMsg.Text = objAlwaysView.LoadResString(lblCalSuccessMsg.Text);
                btnOk.Text = objAlwaysView.LoadResString(btnOk.Text);
                grpCal.Text = objAlwaysView.LoadResString(grpCal.Text);

                // One IRegUnregister reference serves both fields in turn and ends on the offset
                // field; the OK handler reassigns it for each unregister.
                _objRegUnReg = dtgLblTxtPrimValSlp;
                dtgLblTxtPrimValSlp.ObjectNameText = "MVMeasurement_pvSlope_Ph";
                dtgLblTxtPrimValSlp.ObjectNameUnit = "%";
                _objRegUnReg.Register(_objAppManager, ObjParentResource);

                _objRegUnReg = dtgLblTxtPrimValOffSet;
                dtgLblTxtPrimValOffSet.ObjectNameText = "MVMeasurement_pvOffset_Ph";
                dtgLblTxtPrimValOffSet.ObjectNameUnit = "mV";
                _objRegUnReg.Register(_objAppManager, ObjParentResource);

                // From another thread the read is queued on the UI thread, and ApplyResources
                // returns before it is forced.
                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(() => ExecuteSequence("ReadTempSequence")));
                }
                else
                {
                    ExecuteSequence("ReadTempSequence");
                }
            }
        }

        /// <summary>
        /// An empty name or a null registration does nothing; a failed Force is only logged,
        /// leaving the sequence registered and subscribed.
        /// </summary>
        private void ExecuteSequence(string strSequenceName)
        {
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                _seqCurrSequence = _sequenceManager.RegisterSequence(strSequenceName, 0);
                if (_seqCurrSequence != null)
                {
                    _seqCurrSequence.SequenceStateChanged += seqCurrSequence_SequenceStateChanged;
                    if (_seqCurrSequence.Force() != GeneralCodes.OK)
                    {
                        DebugTrace.LogError(strComponentName, "Error in Starting the sequence-" + strSequenceName);
                    }
                }
            }
        }

        /// <summary>
        /// After the read of slope and offset, mode and status are written back to 0; the end of
        /// that write only unregisters the sequence.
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
                            // The finished sequence is unregistered before any follow-up starts,
                            // while _seqCurrSequence still points at it; the follow-up
                            // registration below then replaces that reference.
                            _sequenceManager.UnRegisterSequence(_seqCurrSequence.Identifier);
                            if (_bWriteSequence)
                            {
                                _bWriteSequence = false;
                            }
                            else if (_bReadSequence)
                            {
                                _bReadSequence = false;
                                // Trace: ReadTempSequence goes ReadActive (active and read flags
                                // set, Adjust sent) and then Idle. Here it gets Adjust, both pH
                                // items are set to 0 and WriteCalModeStatus_Ph is started. That
                                // write goes WriteActive and then Idle, which only clears the
                                // write flag.
                                _seqCurrSequence.Adjust();
                                _objDtgItems.PutItemValue("MeasurementPh_calibrationMode", 0);
                                _objDtgItems.PutItemValue("MeasurementPh_calibrationStatus", 0);
                                // The write is started on the UI thread, queued when this event
                                // comes from another thread.
                                if (InvokeRequired)
                                {
                                    BeginInvoke(new MethodInvoker(() => ExecuteSequence("WriteCalModeStatus_Ph")));
                                }
                                else
                                {
                                    ExecuteSequence("WriteCalModeStatus_Ph");
                                }
                            }
                        }
                        break;
                }
                // Every state other than Idle gets the Adjust action, also after an exception in
                // the switch, because the catch repeats the call.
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
        /// Unregisters offset then slope, then raises OnShowGUI with the start step from the
        /// constructor, queued on the UI thread when needed. With no subscriber only the
        /// unregistering happens.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            _objRegUnReg = dtgLblTxtPrimValOffSet;
            _objRegUnReg.UnRegister();
            _objRegUnReg = dtgLblTxtPrimValSlp;
            _objRegUnReg.UnRegister();
            if (OnShowGUI != null)
            {
                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(() => OnShowGUI(this, new CalEventArgs(strStartStep, false))));
                }
                else
                {
                    OnShowGUI(this, new CalEventArgs(strStartStep, false));
                }
            }
        }

        #region IView Members
        public ViewResult Destroy()
        {
            // Disposes only the item set; the bound fields are released by the OK handler.
            if (_objDtgItems != null) _objDtgItems.Dispose();
            return ViewResult.OK;
        }

        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Ignored updates and unknown handles return OK, and only a missing item set gives Error.
        /// A sequence item goes to its sequence with its current value, state bits and shadow flag,
        /// after the abort handler and current sequence name are set. Any exception is reported as
        /// OK.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                if ((lStateInfo & StateInfo.Ignore) != 0)
                    return ViewResult.OK;
                if (_objDtgItems == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Error;
                }
                DTGSVItem objItem = _objDtgItems.GetItemByHandle(lAppletItemHandle);
                if (objItem == null) return ViewResult.OK;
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
                return ViewResult.OK;
            }
            catch (Exception)
            {
                return ViewResult.OK;
            }
        }

        /// <summary>
        /// Builds the item set and sequence manager for this view handle and shares the manager
        /// with the abort handler. It also registers the two integer parameters that the read
        /// handler later sets to 0. A NullReferenceException becomes Error and leaves the later
        /// fields unset.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                _sequenceManager = new DTGSequenceManager(_objDtgItems);
                HandleAbortSequence.Instance.SequenceManager = _sequenceManager;
                _objAppManager = clsAppletItemManager;
                _objDtgItems.Register(DataTypeId.Integer, "MeasurementPh_calibrationMode", false, DTGSVItemType.Parameter);
                _objDtgItems.Register(DataTypeId.Integer, "MeasurementPh_calibrationStatus", false, DTGSVItemType.Parameter);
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
        /// Texts are resource keys until ApplyResources translates them. Name comes from GetType,
        /// so each subclass keeps its own control name.
        /// </summary>
        private void InitializeComponent()
        {
            grpCal = new GroupBox();
            dtgLblTxtPrimValSlp = new DTGLabelTextUnit();
            dtgLblTxtPrimValOffSet = new DTGLabelTextUnit();
            lblCalSuccessMsg = new Label();
            btnOk = new Button();
            grpCal.SuspendLayout();
            SuspendLayout();
            // 
            // lblCalSuccessMsg
            // 
            lblCalSuccessMsg.AutoSize = true;
            lblCalSuccessMsg.Location = new Point(8, 22);
            lblCalSuccessMsg.Name = "lblCalSuccessMsg";
            lblCalSuccessMsg.Size = new Size(200, 13);
            lblCalSuccessMsg.TabIndex = 0;
            lblCalSuccessMsg.Text = "DTM_CAL_1_PT_MAN_CAL_SUCCESSFUL";
            // 
            // dtgLblTxtPrimValSlp
            // 
            dtgLblTxtPrimValSlp.CaptionLabel = "DTM_CAL_1_PT_MAN_CAL_PV_SLP";
            dtgLblTxtPrimValSlp.LeftLabel = 0;
            dtgLblTxtPrimValSlp.LeftText = 120;
            dtgLblTxtPrimValSlp.LeftUnit = 210;
            dtgLblTxtPrimValSlp.Location = new Point(8, 48);
            dtgLblTxtPrimValSlp.Name = "dtgLblTxtPrimValSlp";
            dtgLblTxtPrimValSlp.ReadOnly = true;
            dtgLblTxtPrimValSlp.SetPrecision = 2;
            dtgLblTxtPrimValSlp.Size = new Size(240, 20);
            dtgLblTxtPrimValSlp.TabIndex = 1;
            dtgLblTxtPrimValSlp.TextWidth = 85;
            dtgLblTxtPrimValSlp.WidthLabel = 110;
            dtgLblTxtPrimValSlp.WidthUnit = 25;
            // 
            // dtgLblTxtPrimValOffSet
            // 
            dtgLblTxtPrimValOffSet.CaptionLabel = "DTM_CAL_1_PT_MAN_CAL_PV_OFFST";
            dtgLblTxtPrimValOffSet.LeftLabel = 0;
            dtgLblTxtPrimValOffSet.LeftText = 120;
            dtgLblTxtPrimValOffSet.LeftUnit = 210;
            dtgLblTxtPrimValOffSet.Location = new Point(8, 76);
            dtgLblTxtPrimValOffSet.Name = "dtgLblTxtPrimValOffSet";
            dtgLblTxtPrimValOffSet.ReadOnly = true;
            dtgLblTxtPrimValOffSet.SetPrecision = 2;
            dtgLblTxtPrimValOffSet.Size = new Size(240, 20);
            dtgLblTxtPrimValOffSet.TabIndex = 2;
            dtgLblTxtPrimValOffSet.TextWidth = 85;
            dtgLblTxtPrimValOffSet.WidthLabel = 110;
            dtgLblTxtPrimValOffSet.WidthUnit = 25;
            // 
            // btnOk
            // 
            btnOk.Location = new Point(165, 112);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(75, 23);
            btnOk.TabIndex = 3;
            btnOk.Text = "DTM_CAL_1_PT_MAN_CAL_OK_BUTT";
            btnOk.UseVisualStyleBackColor = true;
            btnOk.Click += button1_Click;
            // 
            // grpCal
            // 
            grpCal.Controls.Add(lblCalSuccessMsg);
            grpCal.Controls.Add(dtgLblTxtPrimValSlp);
            grpCal.Controls.Add(dtgLblTxtPrimValOffSet);
            grpCal.Controls.Add(btnOk);
            grpCal.Location = new Point(17, 12);
            grpCal.Margin = new Padding(0);
            grpCal.Name = "grpCal";
            grpCal.Size = new Size(255, 150);
            grpCal.TabIndex = 0;
            grpCal.TabStop = false;
            // 
            // PhCalSuccessPage
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(240, 240, 240);
            Controls.Add(grpCal);
            Name = GetType().Name;
            Size = new Size(275, 181);
            grpCal.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
