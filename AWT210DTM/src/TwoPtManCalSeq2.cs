/*
 * A WinForms calibration step that shows a disabled prompt about holding the analog output
 * current, plus two buttons that ask the host, through OnShowGUI, to switch to another named step.
 * The host sets SetAlwaysView, then calls SetAppletItemManagRef, which builds the item collection
 * and the sequence manager from it. NotifyChanged forwards changes of sequence-type items to the
 * matching registered sequence. ExecuteSequence registers and forces a device sequence. Its state
 * callbacks track whether it is reading or writing, and unregister it once it returns to idle.
 */
namespace AWT210DTM
{
    using AWT210SAV;
    using DRAVEVIO.DTM500.Library;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Threading;
    using System.Windows.Forms;

    
    public sealed class TwoPtManCalSeq2 : UserControl, IView
    {
        private const string STR_COMPONENT_NAME = "Calibration - one point seq 4";
        /// <summary>
        /// Set by ApplyResources and read for AccessLevel when the continue button is clicked.
        /// </summary>
        private IAlwaysView _alwaysView;
        /// <summary>
        /// Set through SetAlwaysView and read only for the country code that builds
        /// _objCurrentCultureInfo.
        /// </summary>
        private IAlwaysView _objAlwaysView;
        private CultureInfo _objCurrentCultureInfo;
        private DTGSVItems _objDtgItems;
        /// <summary>
        /// Raised with the name of the step the host should show next; nothing is raised when there
        /// are no subscribers.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;
        private DTGSequence _seqCurrSequence;
        private DTGSequenceManager _sequenceManager;
        /// <summary>
        /// These three flags persist between SequenceStateChanged callbacks, so the Idle case knows
        /// what kind of activity just finished.
        /// </summary>
        private bool _bCurrStateActive;
        private bool _bReadSequence;
        private bool _bWriteSequence;
        private IContainer components = null;
        private DTGLblCmbUnit dtgLblCmbUnit_pHSensTyp;
        private GroupBox grpTwoPtManualCal;
        private Button button2;
        private Button button3;

        public TwoPtManCalSeq2()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Must be assigned before SetAppletItemManagRef runs, because that method reads
        /// GetCountryCode from it; a null value makes it return ViewResult.Error.
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set
            {
                this._objAlwaysView = value;
            }
        }

        /// <summary>
        /// A null argument changes nothing, and _alwaysView then stays unset, so the continue
        /// button's AccessLevel check needs an earlier call with a non-null view.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                this._alwaysView = objAlwaysView;
                // These override the designer's combo sizes at run time, for example ComboWidth
                // drops from 0x1b9 (441) to 20.
                dtgLblCmbUnit_pHSensTyp.Width = 433;
                dtgLblCmbUnit_pHSensTyp.ComboWidth = 20;
                // The designer texts are resource keys, and each one is replaced by its localized
                // string here, so a second call would pass the already translated text as a key.
                this.button3.Text = objAlwaysView.LoadResString(this.button3.Text);
                this.button2.Text = objAlwaysView.LoadResString(this.button2.Text);
                this.grpTwoPtManualCal.Text = objAlwaysView.LoadResString(this.grpTwoPtManualCal.Text);
            }
        }

        private void button2_Click_1(object sender, EventArgs e)
        {
            if (this.OnShowGUI != null)
            {
                MethodInvoker method = null;
                // From a non-UI thread the event is queued with BeginInvoke, so it runs later on
                // the UI thread and this method returns first.
                if (this.InvokeRequired)
                {
                    if (method == null)
                    {
                        method = () => OnShowGUI(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false));
                    }
                    this.BeginInvoke(method);
                }
                else
                {
                    this.OnShowGUI(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false));
                }
            }
        }

        private void button3_Click_1(object sender, EventArgs e)
        {
            // Access level 0 shows an Access Denied box and raises nothing; any other level moves
            // on to "TwoPtCalSeq3".
            if (this._alwaysView.AccessLevel == 0)
            {
                string strMessage = "Please login as Calibrate or Advanced to perform Calibration";
                Dlg.GetInstance.DTGMessageBox(strMessage, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, 0, "Access Denied", "", 0L);
            }
            else if (this.OnShowGUI != null)
            {
                MethodInvoker method = null;
                if (this.InvokeRequired)
                {
                    if (method == null)
                    {
                        method = () => OnShowGUI(this, new CalEventArgs("TwoPtCalSeq3", false));
                    }
                    this.BeginInvoke(method);
                }
                else
                {
                    this.OnShowGUI(this, new CalEventArgs("TwoPtCalSeq3", false));
                }
            }
        }

        /// <summary>
        /// A null or empty name does nothing. If RegisterSequence returns null, _seqCurrSequence
        /// becomes null and no sequence is forced.
        /// </summary>
        private void ExecuteSequence(string strSequenceName)
        {
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                this._seqCurrSequence = this._sequenceManager.RegisterSequence(strSequenceName, 0);
                if (this._seqCurrSequence != null)
                {
                    // The handler is attached before Force, so the state changes that Force
                    // triggers reach seqCurrSequence_SequenceStateChanged.
                    this._seqCurrSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(this.seqCurrSequence_SequenceStateChanged);
                    this._seqCurrSequence.Force();
                }
            }
        }

        /// <summary>
        /// Active states set flags, and a later Idle consumes them. An Idle that arrives without a
        /// preceding active state is ignored.
        /// </summary>
        private void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.WriteActive:
                        this._bCurrStateActive = true;
                        this._bWriteSequence = true;
                        break;

                    case Sequence.ReadActive:
                        this._bCurrStateActive = true;
                        this._bReadSequence = true;
                        break;

                    case Sequence.Idle:
                        if (this._bCurrStateActive)
                        {
                            this._bCurrStateActive = false;
                            // If both flags are set, the write branch wins and the read flag stays
                            // set for the next Idle.
                            if (this._bWriteSequence)
                            {
                                this._bWriteSequence = false;
                                this._sequenceManager.UnRegisterSequence(this._seqCurrSequence.Identifier);
                            }
                            else if (this._bReadSequence)
                            {
                                this._bReadSequence = false;
                                // Adjust runs before the sequence is unregistered. The mode value
                                // is parsed with the host culture's number format, and anything
                                // outside the UInt16 range throws into the catch below.
                                this._seqCurrSequence.Adjust();
                                this._sequenceManager.UnRegisterSequence(this._seqCurrSequence.Identifier);
                                uint num = Convert.ToUInt16(this._objDtgItems.GetItemCurrentValue("MeasurementPh_calibrationMode", true), this._objCurrentCultureInfo.NumberFormat);
                            }
                        }
                        break;
                }
                // Every non-Idle state, including ones the switch ignores, requests
                // DOAction(Sequence.Adjust) after the flags are updated.
                if ((e.SeqState != Sequence.Idle) && (this._seqCurrSequence != null))
                {
                    this._seqCurrSequence.DOAction(Sequence.Adjust);
                }
            }
            catch (Exception)
            {
                // If the handler throws, the same request still goes out, so a failure while
                // handling a non-Idle state still triggers DOAction(Sequence.Adjust).
                if ((e.SeqState != Sequence.Idle) && (this._seqCurrSequence != null))
                {
                    this._seqCurrSequence.DOAction(Sequence.Adjust);
                }
            }
        }

        private void ContinueSequence()
        {
            MethodInvoker method = null;
            // Blocks the calling thread for 0xfa0 = 4000 ms before starting "ReadCalModeStatus_Ph"
            // on the UI thread.
            Thread.Sleep(0xfa0);

            if (this.InvokeRequired)
            {
                if (method == null)
                {
                    method = () => ExecuteSequence("ReadCalModeStatus_Ph");
                }
                this.BeginInvoke(method);
            }
            else
            {
                this.ExecuteSequence("ReadCalModeStatus_Ph");
            }
        }

        /// <summary>
        /// Disposes the item collection but keeps the reference, so _objDtgItems is not null
        /// afterwards.
        /// </summary>
        public ViewResult Destroy()
        {
            if (this._objDtgItems != null)
            {
                this._objDtgItems.Dispose();
            }
            return ViewResult.OK;
        }

        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Always returns OK unless the item collection was never built, and exceptions are
        /// swallowed as OK. For example, lStateInfo 0x11 has bit 0x10 set and returns at once,
        /// while 0x01 goes on to the handle lookup.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                if ((lStateInfo & 0x10) != 0)
                {
                    return ViewResult.OK;
                }
                if (this._objDtgItems == null)
                {
                    DebugTrace.LogError("Calibration - one point seq 4", "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Error;
                }
                DTGSVItem itemByHandle = this._objDtgItems.GetItemByHandle(lAppletItemHandle);
                if (itemByHandle == null)
                {
                    return ViewResult.OK;
                }
                object itemCurrentValue = this._objDtgItems.GetItemCurrentValue(itemByHandle);
                DTGSVItemType itemType = itemByHandle.ItemType;
                // Only sequence-type items are forwarded. Parameter items such as the calibration
                // mode are read through GetItemCurrentValue instead.
                if (itemType == DTGSVItemType.Sequence)
                {
                    DTGSequence sequenceByIdentifier = this._sequenceManager.GetSequenceByIdentifier(itemByHandle.ItemName);
                    if (sequenceByIdentifier != null)
                    {
                        // The shared abort handler and MethodHelper.CurrentSequenceName are set to
                        // this view's sequence before the event is raised.
                        HandleAbortSequence.Instance.SequenceManager = this._sequenceManager;
                        MethodHelper.CurrentSequenceName = sequenceByIdentifier.Identifier;
                        sequenceByIdentifier.RaiseEvent(itemByHandle.ItemName, itemCurrentValue, lStateInfo, bShadowValue);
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
                this._objCurrentCultureInfo = new CultureInfo(this._objAlwaysView.GetCountryCode);
                // The sequence manager wraps this item collection, so both are replaced together
                // on every call.
                this._objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                this._sequenceManager = new DTGSequenceManager(this._objDtgItems);
                // A failed registration is only logged, and the method still returns OK.
                if (this._objDtgItems.Register(DataTypeId.Integer, "MeasurementPh_calibrationStatus", false, DTGSVItemType.Parameter) == null)
                {
                    DebugTrace.LogError("Calibration - one point seq 4", "Failed to register the private Applet Item FDT Locked");
                }
                if (this._objDtgItems.Register(DataTypeId.Integer, "MeasurementPh_calibrationMode", false, DTGSVItemType.Parameter) == null)
                {
                    DebugTrace.LogError("Calibration - one point seq 4", "Failed to register the private Applet Item FDT Locked");
                }
                return ViewResult.OK;
            }
            catch (Exception)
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
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The group and button captions set here are resource keys that ApplyResources resolves.
        /// The continue button has tab index 1, ahead of button2 at 2, and the combo starts
        /// disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpTwoPtManualCal = new GroupBox();
            this.button2 = new Button();
            this.button3 = new Button();
            dtgLblCmbUnit_pHSensTyp = new DTGLblCmbUnit();
            this.grpTwoPtManualCal.SuspendLayout();
            base.SuspendLayout();
            this.grpTwoPtManualCal.Controls.Add(this.button2);
            this.grpTwoPtManualCal.Controls.Add(this.button3);
            this.grpTwoPtManualCal.Controls.Add(dtgLblCmbUnit_pHSensTyp);
            this.grpTwoPtManualCal.Location = new Point(0x11, 12);
            this.grpTwoPtManualCal.Margin = new Padding(0);
            this.grpTwoPtManualCal.Name = "grpTwoPtManualCal";
            this.grpTwoPtManualCal.Size = new Size(0x1c3, 0x58);
            this.grpTwoPtManualCal.TabIndex = 0x34;
            this.grpTwoPtManualCal.TabStop = false;
            this.grpTwoPtManualCal.Text = "DTM_CAL_2_PT_MANUAL_CAL";
            this.button2.Location = new Point(10, 50);
            this.button2.Name = "button2";
            this.button2.Size = new Size(90, 0x17);
            this.button2.TabIndex = 2;
            this.button2.Text = "DTM_CAL_1_PT_MAN_CAL_ABORT_BUTT";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click_1);
            this.button3.Location = new Point(0x14f, 50);
            this.button3.Name = "button3";
            this.button3.Size = new Size(90, 0x17);
            this.button3.TabIndex = 1;
            this.button3.Text = "DTM_CAL_1_PT_MAN_CAL_CONT_BUTT";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.button3_Click_1);
            dtgLblCmbUnit_pHSensTyp.AlignmentLabel = ContentAlignment.BottomLeft;
            dtgLblCmbUnit_pHSensTyp.AlignmentUnit = ContentAlignment.MiddleLeft;
            dtgLblCmbUnit_pHSensTyp.AllowDrop = true;
            dtgLblCmbUnit_pHSensTyp.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            dtgLblCmbUnit_pHSensTyp.AutoCompleteSource = AutoCompleteSource.ListItems;
            dtgLblCmbUnit_pHSensTyp.BackColorControl = SystemColors.Window;
            dtgLblCmbUnit_pHSensTyp.CaptionLabel = "Hold analog output current constant during the procedure?";
            dtgLblCmbUnit_pHSensTyp.CaptionUnit = null;
            dtgLblCmbUnit_pHSensTyp.ComboWidth = 0x1b9;
            dtgLblCmbUnit_pHSensTyp.CycleTimeCombo = 0;
            dtgLblCmbUnit_pHSensTyp.DataSource = null;
            dtgLblCmbUnit_pHSensTyp.DrawMode = DrawMode.Normal;
            dtgLblCmbUnit_pHSensTyp.DropDownHeight = 30;
            dtgLblCmbUnit_pHSensTyp.DropDownStyle = ComboBoxStyle.DropDownList;
            dtgLblCmbUnit_pHSensTyp.DropDownWidth = 0x23;
            dtgLblCmbUnit_pHSensTyp.Editable = true;
            dtgLblCmbUnit_pHSensTyp.Enabled = false;
            dtgLblCmbUnit_pHSensTyp.FlatStyle = FlatStyle.Standard;
            dtgLblCmbUnit_pHSensTyp.FormatInfo = null;
            dtgLblCmbUnit_pHSensTyp.FormattingEnabled = true;
            dtgLblCmbUnit_pHSensTyp.IntegralHeight = false;
            dtgLblCmbUnit_pHSensTyp.ItemHeight = 13;
            dtgLblCmbUnit_pHSensTyp.LabelTextId = "";
            dtgLblCmbUnit_pHSensTyp.LeftCombo = 330;
            dtgLblCmbUnit_pHSensTyp.LeftLabel = 0;
            dtgLblCmbUnit_pHSensTyp.LeftUnit = 0x309;
            dtgLblCmbUnit_pHSensTyp.Location = new Point(5, 0x11);
            dtgLblCmbUnit_pHSensTyp.MaxDropDownItems = 8;
            dtgLblCmbUnit_pHSensTyp.MaxLength = 0;
            dtgLblCmbUnit_pHSensTyp.Name = "dtgLblCmbUnit_pHSensTyp";
            dtgLblCmbUnit_pHSensTyp.ObjectNameCombo = "HoldAnalogOp";
            dtgLblCmbUnit_pHSensTyp.ObjectNameUnit = "";
            dtgLblCmbUnit_pHSensTyp.RegisterStatusCombo = false;
            dtgLblCmbUnit_pHSensTyp.RegisterStatusUnit = false;
            dtgLblCmbUnit_pHSensTyp.SelectedIndex = -1;
            dtgLblCmbUnit_pHSensTyp.SelectedItem = null;
		    dtgLblCmbUnit_pHSensTyp.SelectedValue = null;
            dtgLblCmbUnit_pHSensTyp.SetIcon = ComboParameterIcon.None;
            dtgLblCmbUnit_pHSensTyp.ShowIcon = false;
            dtgLblCmbUnit_pHSensTyp.Size = new Size(0x310, 0x15);
            dtgLblCmbUnit_pHSensTyp.Sorted = false;
            dtgLblCmbUnit_pHSensTyp.SuppressResize = true;
            dtgLblCmbUnit_pHSensTyp.TabIndex = 0;
            dtgLblCmbUnit_pHSensTyp.ToolTipIcon = null;
            dtgLblCmbUnit_pHSensTyp.ToolTipText = "";
            dtgLblCmbUnit_pHSensTyp.UnitTextId = "";
            dtgLblCmbUnit_pHSensTyp.VisibleLabel = true;
            dtgLblCmbUnit_pHSensTyp.VisibleUnit = true;
            dtgLblCmbUnit_pHSensTyp.WidthLabel = 300;
            dtgLblCmbUnit_pHSensTyp.WidthUnit = 5;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(240, 240, 240);
            base.Controls.Add(this.grpTwoPtManualCal);
            base.Name = "TwoPtManCalSeq2";
            base.Size = new Size(0x1e9, 0x72);
            this.grpTwoPtManualCal.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
