/*
 * Once ApplyResources runs, this view binds two read-only value fields to the board's slope and
 * offset items, writes 0 to the mode and status items and forces the board's write sequence for
 * them. The host must call IView.SetAppletItemManagRef first, because ApplyResources uses the item
 * collection, sequence manager and applet item manager created there. Device notifications for
 * sequence items reach the matching DTGSequence through IView.NotifyChanged, and the state handler
 * unregisters the write sequence once it has gone from WriteActive to Idle. OK unregisters both
 * value fields and raises OnShowGUI for the start step.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using AWT210SAV;

namespace AWT210DTM
{
    /// <summary>
    /// Success step of the temperature calibration: shows the board's new temperature slope and
    /// offset (read by TempCalSeq2 before this step is shown) and resets calibration mode and
    /// status to 0. OK returns to the start step.
    /// </summary>
    public sealed class TempCalSeq3 : UserControl, IView
    {
        private const string STR_COMPONENT_NAME = "Calibration - Temp Cal - 3";
        /// <summary>
        /// Set when the write sequence reports WriteActive, so an Idle seen before any write does
        /// not unregister the sequence.
        /// </summary>
        private bool _bCurrWriteCalStateActive;
        private IAlwaysView _objAlwaysView;
        private IAppletItemManager _objAppManager;
        private DTGSVItems _objDtgItems;
        private IRegUnregister _objRegUnReg;
        private DTGSequence _seqCurrWriteCalModeStatus;
        private DTGSequenceManager _sequenceManager;
        /// <summary>
        /// Passed with the applet item manager to Register of both value fields in ApplyResources.
        /// </summary>
        internal IResource ObjParentResource;
        private GroupBox grpTemperatureCal;
        private Label lblCalSuccessMsg;
        private DTGLabelTextUnit dtgLblTxtTempSlope;
        private DTGLabelTextUnit dtgLblTxtTempOffset;
        private Button btnOk;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Raised with the key DTM_TEMP_CAL when OK is pressed; its handler receives this control
        /// as sender.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;

        public TempCalSeq3()
        {
            InitializeComponent();
        }

        internal IAlwaysView SetAlwaysView
        {
            set { _objAlwaysView = value; }
        }

        internal IResource SetParent
        {
            set { ObjParentResource = value; }
        }

        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                _objAlwaysView = objAlwaysView;
                // Each caption and text still holds its resource key from InitializeComponent and
                // is replaced by the loaded string, so the keys must still be in place when this
                // runs.
                dtgLblTxtTempSlope.CaptionLabel = objAlwaysView.LoadResString(dtgLblTxtTempSlope.CaptionLabel);
                dtgLblTxtTempOffset.CaptionLabel = objAlwaysView.LoadResString(dtgLblTxtTempOffset.CaptionLabel);
                lblCalSuccessMsg.Text = objAlwaysView.LoadResString(lblCalSuccessMsg.Text);
                btnOk.Text = objAlwaysView.LoadResString(btnOk.Text);
                grpTemperatureCal.Text = objAlwaysView.LoadResString(grpTemperatureCal.Text);

                // _objRegUnReg is reused for both fields: each field is set up first and then
                // registered with the applet item manager from SetAppletItemManagRef and the
                // parent resource from SetParent.
                _objRegUnReg = dtgLblTxtTempSlope;
                // Board resolves item names from the board type of the always view stored just
                // above, so that store must come first.
                dtgLblTxtTempSlope.ObjectNameText = Board.TempSlope;
                dtgLblTxtTempSlope.CaptionUnit = "%";
                dtgLblTxtTempSlope.CycleTimeText = 5;
                dtgLblTxtTempSlope.ShowIcon = true;
                _objRegUnReg.Register(_objAppManager, ObjParentResource);

                _objRegUnReg = dtgLblTxtTempOffset;
                dtgLblTxtTempOffset.ObjectNameText = Board.TempOffset;
                // Unlike the slope, whose unit is the fixed text %, the offset takes its unit from
                // the item named here.
                dtgLblTxtTempOffset.ObjectNameUnit = "Mapper_SV_Unit_0";
                dtgLblTxtTempOffset.CycleTimeText = 5;
                dtgLblTxtTempOffset.ShowIcon = true;
                _objRegUnReg.Register(_objAppManager, ObjParentResource);

                // The calibration is over: mode and status go back to 0 on the device.
                _objDtgItems.PutItemValue(Board.Mode, 0);
                _objDtgItems.PutItemValue(Board.Status, 0);
                // The write sequence is started on the control's UI thread; from another thread
                // BeginInvoke queues it and returns at once, after the values have been put.
                if (InvokeRequired)
                {
                    MethodInvoker methodInvokerDelegate = delegate()
                    {
                        ExecuteWriteCalModeStatus(Board.WriteCalModeStatus);
                    };
                    BeginInvoke(methodInvokerDelegate);
                }
                else
                {
                    ExecuteWriteCalModeStatus(Board.WriteCalModeStatus);
                }
            }
        }

        /// <summary>
        /// Registers the named sequence, subscribes the state handler and forces it; an empty name
        /// or a null registration does nothing, and a Force result other than OK is only logged.
        /// </summary>
        private void ExecuteWriteCalModeStatus(string strSequenceName)
        {
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                // Kept in a field because the state handler needs its identifier to unregister it.
                _seqCurrWriteCalModeStatus = _sequenceManager.RegisterSequence(strSequenceName, 0);
                if (_seqCurrWriteCalModeStatus != null)
                {
                    _seqCurrWriteCalModeStatus.SequenceStateChanged += seqCurrWriteCalModeStatus_SequenceStateChanged;
                    if (_seqCurrWriteCalModeStatus.Force() != GeneralCodes.OK)
                    {
                        DebugTrace.LogError(STR_COMPONENT_NAME,
                                            "Error in Starting the sequence-" + _seqCurrWriteCalModeStatus.Identifier);
                    }
                }
            }
        }

        /// <summary>
        /// WriteActive sets the flag, and the next Idle clears it and unregisters the sequence; an
        /// Idle without an earlier WriteActive changes nothing.
        /// </summary>
        private void seqCurrWriteCalModeStatus_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.WriteActive:
                        _bCurrWriteCalStateActive = true;
                        break;
                    case Sequence.Idle:
                        if (_bCurrWriteCalStateActive)
                        {
                            _bCurrWriteCalStateActive = false;
                            _sequenceManager.UnRegisterSequence(_seqCurrWriteCalModeStatus.Identifier);
                        }
                        break;
                }
                // Every state other than Idle is answered with DOAction(Sequence.Adjust); the
                // catch block repeats this so an exception in the switch still gets the same
                // answer.
                if (e.SeqState != Sequence.Idle && _seqCurrWriteCalModeStatus != null)
                    _seqCurrWriteCalModeStatus.DOAction(Sequence.Adjust);
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.Idle && _seqCurrWriteCalModeStatus != null)
                    _seqCurrWriteCalModeStatus.DOAction(Sequence.Adjust);
            }
        }

        /// <summary>
        /// Unregisters both value fields before handing control back, then raises OnShowGUI on the
        /// UI thread, directly when already on it; without a subscriber only the unregistering
        /// happens.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            _objRegUnReg = dtgLblTxtTempOffset;
            _objRegUnReg.UnRegister();
            _objRegUnReg = dtgLblTxtTempSlope;
            _objRegUnReg.UnRegister();

            if (OnShowGUI != null)
            {
                if (InvokeRequired)
                {
                    MethodInvoker methodinvokerDelegate = delegate()
                    {
                        OnShowGUI(this, new CalEventArgs("DTM_TEMP_CAL", false));
                    };
                    BeginInvoke(methodinvokerDelegate);
                }
                else
                {
                    OnShowGUI(this, new CalEventArgs("DTM_TEMP_CAL", false));
                }
            }
        }

        /// <summary>
        /// The calibration items and sequences of the board the device reports.
        /// </summary>
        private CalBoardItems Board
        {
            // Looked up on each access from the always view, which is null until ApplyResources or
            // SetAlwaysView sets it.
            get { return CalBoardItems.Of(_objAlwaysView.GetBoardType); }
        }

        /// <summary>
        /// Disposes the item collection created in SetAppletItemManagRef; Dispose(bool) does not
        /// touch it.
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
        /// Items flagged StateInfo.Ignore and unknown handles are skipped; sequence items go to the
        /// registered sequence of the same name via RaiseEvent, after the shared
        /// HandleAbortSequence instance and MethodHelper.CurrentSequenceName are pointed at this
        /// view's manager and sequence. Exceptions are swallowed and reported as OK; only a missing
        /// item collection gives Error.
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
        /// Builds the item collection and sequence manager for the given view handle and makes the
        /// shared HandleAbortSequence instance use this manager; a NullReferenceException during
        /// setup yields Error.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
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

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; the texts set here are resource keys that ApplyResources translates.
        /// </summary>
        private void InitializeComponent()
        {
            grpTemperatureCal = new GroupBox();
            lblCalSuccessMsg = new Label();
            dtgLblTxtTempSlope = new DTGLabelTextUnit();
            dtgLblTxtTempOffset = new DTGLabelTextUnit();
            btnOk = new Button();
            grpTemperatureCal.SuspendLayout();
            SuspendLayout();
            // 
            // grpTemperatureCal
            // 
            grpTemperatureCal.Controls.Add(lblCalSuccessMsg);
            grpTemperatureCal.Controls.Add(dtgLblTxtTempSlope);
            grpTemperatureCal.Controls.Add(dtgLblTxtTempOffset);
            grpTemperatureCal.Controls.Add(btnOk);
            grpTemperatureCal.Location = new Point(17, 12);
            grpTemperatureCal.Margin = new Padding(0);
            grpTemperatureCal.Name = "grpTemperatureCal";
            grpTemperatureCal.Size = new Size(294, 151);
            grpTemperatureCal.TabIndex = 10;
            grpTemperatureCal.TabStop = false;
            grpTemperatureCal.Text = "DTM_TEMP_CAL1";
            // 
            // lblCalSuccessMsg
            // 
            lblCalSuccessMsg.Location = new Point(8, 24);
            lblCalSuccessMsg.Name = "lblCalSuccessMsg";
            lblCalSuccessMsg.Size = new Size(270, 22);
            lblCalSuccessMsg.TabIndex = 45;
            lblCalSuccessMsg.Text = "DTM_CAL_TEMP_SUCCESSFUL";
            // 
            // dtgLblTxtTempSlope
            // 
            dtgLblTxtTempSlope.CaptionLabel = "DTM_CAL_TMP_SLOPE";
            dtgLblTxtTempSlope.LabelTextId = "DTM_CAL_TMP_SLOPE";
            dtgLblTxtTempSlope.LeftText = 130;
            dtgLblTxtTempSlope.LeftUnit = 196;
            dtgLblTxtTempSlope.Location = new Point(8, 49);
            dtgLblTxtTempSlope.Name = "dtgLblTxtTempSlope";
            dtgLblTxtTempSlope.ReadOnly = true;
            dtgLblTxtTempSlope.SetIcon = ParameterIcon.None;
            dtgLblTxtTempSlope.SetPrecision = 2;
            dtgLblTxtTempSlope.Size = new Size(276, 20);
            dtgLblTxtTempSlope.TabIndex = 1;
            dtgLblTxtTempSlope.TextAlign = HorizontalAlignment.Right;
            dtgLblTxtTempSlope.TextWidth = 60;
            dtgLblTxtTempSlope.WidthLabel = 120;
            dtgLblTxtTempSlope.WidthUnit = 70;
            // 
            // dtgLblTxtTempOffset
            // 
            dtgLblTxtTempOffset.CaptionLabel = "DTM_CAL_TMP_OFFSET";
            dtgLblTxtTempOffset.LabelTextId = "DTM_CAL_TMP_OFFSET";
            dtgLblTxtTempOffset.LeftText = 130;
            dtgLblTxtTempOffset.LeftUnit = 196;
            dtgLblTxtTempOffset.Location = new Point(8, 77);
            dtgLblTxtTempOffset.Name = "dtgLblTxtTempOffset";
            dtgLblTxtTempOffset.ReadOnly = true;
            dtgLblTxtTempOffset.SetIcon = ParameterIcon.None;
            dtgLblTxtTempOffset.SetPrecision = 2;
            dtgLblTxtTempOffset.Size = new Size(276, 20);
            dtgLblTxtTempOffset.TabIndex = 2;
            dtgLblTxtTempOffset.TextAlign = HorizontalAlignment.Right;
            dtgLblTxtTempOffset.TextWidth = 60;
            dtgLblTxtTempOffset.WidthLabel = 120;
            dtgLblTxtTempOffset.WidthUnit = 70;
            // 
            // btnOk
            // 
            btnOk.Location = new Point(203, 117);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(75, 23);
            btnOk.TabIndex = 3;
            btnOk.Text = "DTM_CAL_1_PT_MAN_CAL_OK_BUTT";
            btnOk.UseVisualStyleBackColor = true;
            btnOk.Click += button1_Click;
            // 
            // TempCalSeq3
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(240, 240, 240);
            Controls.Add(grpTemperatureCal);
            Name = "TempCalSeq3";
            Size = new Size(328, 175);
            grpTemperatureCal.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
