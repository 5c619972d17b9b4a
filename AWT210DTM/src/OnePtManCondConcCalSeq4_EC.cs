/*
 * Ends the EC one-point conductivity calibration on screen. Once the view has its item manager,
 * ApplyResources translates the captions and binds the two read-only fields to the EC slope and
 * offset objects. It then writes 0 to the EC calibration mode and status items and forces the
 * WriteCalModeStatus_Ec sequence. Device updates reach the sequence through NotifyChanged, and its
 * state events drive the handler that unregisters it once a write has run. The OK button unbinds
 * the fields and raises OnShowGUI with the conductivity calibration start step key.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using AWT210SAV;

namespace AWT210DTM
{
    /// <summary>
    /// Success step of the EC one-point conductivity calibration (the EC counterpart of
    /// OnePtManCalSeq4): shows the new PV slope and offset of the EC board (read by step 3 before
    /// this step is shown) and resets calibration mode and status to 0. OK returns to the start
    /// step.
    /// </summary>
    public sealed class OnePtManCondConcCalSeq4_EC : UserControl, IView
    {
        private const string STR_COMPONENT_NAME = "Calibration - one point EC seq 4";
        /// <summary>
        /// Set when the write sequence reports WriteActive. An Idle event unregisters the sequence
        /// only while this is set, so an Idle seen before any write does nothing.
        /// </summary>
        private bool _bCurrWriteCalStateActive;
        private IAlwaysView _objAlwaysView;
        private IAppletItemManager _objAppManager;
        private DTGSVItems _objDtgItems;
        private IRegUnregister _objRegUnReg;
        /// <summary>
        /// The sequence started by ExecuteWriteCalModeStatus; the state handler uses it to
        /// unregister by identifier and to send the Adjust action.
        /// </summary>
        private DTGSequence _seqCurrWriteCalModeStatus;
        private DTGSequenceManager _sequenceManager;
        internal IResource ObjParentResource;
        private GroupBox grpOnePtManualCal;
        private Label lblCalSuccessMsg;
        private Button btnOk;
        private DTGLabelTextUnit dtgLblTxtPrimValSlp;
        private DTGLabelTextUnit dtgLblTxtPrimValOffSet;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Raised only by the OK button, with the start step key and false.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;

        public OnePtManCondConcCalSeq4_EC()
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

        /// <summary>
        /// Needs SetAppletItemManagRef to have run first, since it uses the item manager, the item
        /// set and the sequence manager built there. A null objAlwaysView skips all of it,
        /// including the reset of mode and status.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                dtgLblTxtPrimValSlp.CaptionLabel = objAlwaysView.LoadResString(dtgLblTxtPrimValSlp.CaptionLabel);
                dtgLblTxtPrimValOffSet.CaptionLabel = objAlwaysView.LoadResString(dtgLblTxtPrimValOffSet.CaptionLabel);
                lblCalSuccessMsg.Text = objAlwaysView.LoadResString(lblCalSuccessMsg.Text);
                btnOk.Text = objAlwaysView.LoadResString(btnOk.Text);
                grpOnePtManualCal.Text = objAlwaysView.LoadResString(grpOnePtManualCal.Text);

                // Both fields are registered through this same IRegUnregister reference, which
                // ends up pointing at the offset field; the OK button reassigns it once per field
                // to unregister each one.
                _objRegUnReg = dtgLblTxtPrimValSlp;
                dtgLblTxtPrimValSlp.ObjectNameText = "MVMeasurement_pvSlope_Ec";
                // The slope unit is the fixed caption "%", while the offset below takes its unit
                // from the device object Mapper_PV_Unit_0.
                dtgLblTxtPrimValSlp.CaptionUnit = "%";
                dtgLblTxtPrimValSlp.CycleTimeText = 5;
                dtgLblTxtPrimValSlp.ShowIcon = true;
                _objRegUnReg.Register(_objAppManager, ObjParentResource);

                _objRegUnReg = dtgLblTxtPrimValOffSet;
                dtgLblTxtPrimValOffSet.ObjectNameText = "MVMeasurement_pvOffset_Ec";
                dtgLblTxtPrimValOffSet.ObjectNameUnit = "Mapper_PV_Unit_0";
                dtgLblTxtPrimValOffSet.CycleTimeText = 5;
                dtgLblTxtPrimValOffSet.ShowIcon = true;
                _objRegUnReg.Register(_objAppManager, ObjParentResource);

                // The calibration is over: mode and status go back to 0 on the device.
                _objDtgItems.PutItemValue("MeasurementEc_calibrationMode", 0);
                _objDtgItems.PutItemValue("MeasurementEc_calibrationStatus", 0);
                // The sequence is started on the UI thread: from another thread BeginInvoke queues
                // it, so ApplyResources returns before the sequence is forced.
                if (InvokeRequired)
                {
                    MethodInvoker methodInvokerDelegate = delegate()
                    {
                        ExecuteWriteCalModeStatus("WriteCalModeStatus_Ec");
                    };
                    BeginInvoke(methodInvokerDelegate);
                }
                else
                {
                    ExecuteWriteCalModeStatus("WriteCalModeStatus_Ec");
                }
            }
        }

        /// <summary>
        /// Registers the named sequence, subscribes the state handler, then forces it. A failed
        /// Force is only logged and the sequence stays registered and subscribed; an empty name or
        /// a null registration result does nothing.
        /// </summary>
        private void ExecuteWriteCalModeStatus(string strSequenceName)
        {
            if (!string.IsNullOrEmpty(strSequenceName))
            {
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
        /// Trace for one write: WriteActive sets the flag and sends Adjust, then Idle clears the
        /// flag and unregisters the sequence with no Adjust. Every non-Idle state gets the Adjust
        /// action, also when the switch throws, since the catch repeats the call.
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
        /// Unregisters offset then slope, then raises OnShowGUI on the UI thread, queued through
        /// BeginInvoke when called from another thread. With no subscriber only the unregistering
        /// happens.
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
                    MethodInvoker methodinvokerDelegate = delegate()
                    {
                        OnShowGUI(this, new CalEventArgs("DTM_CAL_COND_CONCEN_CAL", false));
                    };
                    BeginInvoke(methodinvokerDelegate);
                }
                else
                {
                    OnShowGUI(this, new CalEventArgs("DTM_CAL_COND_CONCEN_CAL", false));
                }
            }
        }

        public ViewResult Destroy()
        {
            // Disposes only the item set; the bound fields are released by the OK button, not
            // here.
            if (_objDtgItems != null) _objDtgItems.Dispose();
            return ViewResult.OK;
        }

        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Ignored updates and items with unknown handles return OK; only a missing item set yields
        /// Error. A sequence item's current value, state bits and shadow flag go to the matching
        /// sequence, after the abort handler and current sequence name are pointed at it. Any
        /// exception is swallowed and reported as OK.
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
        /// Builds the item set and its sequence manager for this view handle and shares the manager
        /// with the abort handler. A NullReferenceException here becomes Error and leaves the later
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
        /// Texts set here are resource keys that ApplyResources swaps for translated strings; the
        /// two value fields are read-only with two decimals.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpOnePtManualCal = new GroupBox();
            this.lblCalSuccessMsg = new Label();
            this.btnOk = new Button();
            this.dtgLblTxtPrimValOffSet = new DTGLabelTextUnit();
            this.dtgLblTxtPrimValSlp = new DTGLabelTextUnit();
            this.grpOnePtManualCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpOnePtManualCal
            // 
            this.grpOnePtManualCal.Controls.Add(this.lblCalSuccessMsg);
            this.grpOnePtManualCal.Controls.Add(this.btnOk);
            this.grpOnePtManualCal.Controls.Add(this.dtgLblTxtPrimValOffSet);
            this.grpOnePtManualCal.Controls.Add(this.dtgLblTxtPrimValSlp);
            this.grpOnePtManualCal.Location = new Point(17, 12);
            this.grpOnePtManualCal.Margin = new Padding(0);
            this.grpOnePtManualCal.Name = "grpOnePtManualCal";
            this.grpOnePtManualCal.Size = new Size(265, 150);
            this.grpOnePtManualCal.TabIndex = 10;
            this.grpOnePtManualCal.TabStop = false;
            this.grpOnePtManualCal.Text = "PERFORM_CONDUCTIVITY_CAL";
            // 
            // lblCalSuccessMsg
            // 
            this.lblCalSuccessMsg.Location = new Point(29, 26);
            this.lblCalSuccessMsg.Name = "lblCalSuccessMsg";
            this.lblCalSuccessMsg.Size = new Size(204, 24);
            this.lblCalSuccessMsg.TabIndex = 45;
            this.lblCalSuccessMsg.Text = "DTM_CAL_1_PT_MAN_CAL_SUCCESSFUL";
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(165, 115);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "DTM_CAL_1_PT_MAN_CAL_OK_BUTT";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.button1_Click);
            // 
            // dtgLblTxtPrimValOffSet
            // 
            this.dtgLblTxtPrimValOffSet.CaptionLabel = "DTM_CAL_PV_OFFSET";
            this.dtgLblTxtPrimValOffSet.LabelTextId = "DTM_CAL_PV_OFFSET";
            this.dtgLblTxtPrimValOffSet.LeftText = 130;
            this.dtgLblTxtPrimValOffSet.LeftUnit = 196;
            this.dtgLblTxtPrimValOffSet.Location = new Point(6, 81);
            this.dtgLblTxtPrimValOffSet.Name = "dtgLblTxtPrimValOffSet";
            this.dtgLblTxtPrimValOffSet.ReadOnly = true;
            this.dtgLblTxtPrimValOffSet.SetIcon = ParameterIcon.None;
            this.dtgLblTxtPrimValOffSet.SetPrecision = 2;
            this.dtgLblTxtPrimValOffSet.Size = new Size(255, 20);
            this.dtgLblTxtPrimValOffSet.TabIndex = 2;
            this.dtgLblTxtPrimValOffSet.TextAlign = HorizontalAlignment.Right;
            this.dtgLblTxtPrimValOffSet.TextWidth = 60;
            this.dtgLblTxtPrimValOffSet.WidthLabel = 120;
            this.dtgLblTxtPrimValOffSet.WidthUnit = 55;
            // 
            // dtgLblTxtPrimValSlp
            // 
            this.dtgLblTxtPrimValSlp.CaptionLabel = "DTM_CAL_PV_SLOPE";
            this.dtgLblTxtPrimValSlp.LabelTextId = "DTM_CAL_PV_SLOPE";
            this.dtgLblTxtPrimValSlp.LeftText = 130;
            this.dtgLblTxtPrimValSlp.LeftUnit = 196;
            this.dtgLblTxtPrimValSlp.Location = new Point(6, 53);
            this.dtgLblTxtPrimValSlp.Name = "dtgLblTxtPrimValSlp";
            this.dtgLblTxtPrimValSlp.ReadOnly = true;
            this.dtgLblTxtPrimValSlp.SetIcon = ParameterIcon.None;
            this.dtgLblTxtPrimValSlp.SetPrecision = 2;
            this.dtgLblTxtPrimValSlp.Size = new Size(255, 20);
            this.dtgLblTxtPrimValSlp.TabIndex = 1;
            this.dtgLblTxtPrimValSlp.TextAlign = HorizontalAlignment.Right;
            this.dtgLblTxtPrimValSlp.TextWidth = 60;
            this.dtgLblTxtPrimValSlp.WidthLabel = 120;
            this.dtgLblTxtPrimValSlp.WidthUnit = 55;
            // 
            // OnePtManCondConcCalSeq4_EC
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpOnePtManualCal);
            this.Name = "OnePtManCondConcCalSeq4_EC";
            this.Size = new Size(296, 174);
            this.grpOnePtManualCal.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
