/*
 * Shows the value the device recorded for buffer 1 in a two-point manual calibration and lets the
 * user go on to buffer 2 or abort. The frame first calls SetAppletItemManagRef, which builds the
 * item set and the sequence manager. ApplyResources then binds the value field and starts the
 * ReadNewABCalValue read. Both that read and the Abort write go through ExecuteSequence and share
 * seqCurrSequence and the three state flags. Their common state handler navigates only when a
 * write finishes, while Continue navigates at once; every navigation is an OnShowGUI event raised
 * on the UI thread.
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
    /// Two-point manual calibration: buffer 1 is measured. The page reads and shows the value the
    /// device took for buffer 1 and asks to immerse the sensor in buffer 2. Continue leads to
    /// TwoPtCalSeq7 (buffer 2); Abort resets mode and status and returns to the start page. Same
    /// pattern as the auto-buffer page AutoBuffCalSeq4.
    /// </summary>
    public sealed class TwoPtManCalSeq6 : UserControl, IView
    {
        #region ----- Member Variables -----
        /// <summary>
        /// Component name passed to the error dialogs and the debug log.
        /// </summary>
        private const string STR_COMPONENT_NAME = "Calibration - TwoPt Man Cal - 6";
        private IAppletItemManager _objAppManager;
        private IRegUnregister _objRegUnReg;
        /// <summary>
        /// Set by any active state. The Idle branch acts only while it is set, so an Idle that no
        /// active state preceded does nothing.
        /// </summary>
        private bool bCurrStateActive;
        /// <summary>
        /// Records which kind of sequence ran. On Idle the write flag is tested first, so if both
        /// flags are set the page navigates and skips the read branch.
        /// </summary>
        private bool bReadSequence;
        private bool bWriteSequence;
        private IAlwaysView objAlwaysView;
        private CultureInfo objCurrentCultureInfo;
        private IDlg objDlg;
        /// <summary>
        /// Passed to Register in ApplyResources, so SetParent must be called before ApplyResources.
        /// </summary>
        internal IResource ObjParentResource;
        private DTGSequence seqCurrSequence;
        private DTGSequenceManager sequenceManager;
        private GroupBox grpTwoPtManualCal;
        private DTGLabelTextUnit dtgLblTxtNewCalVal;
        private Label lblImmerseMsg;
        private Button btnAbort;
        private Button btnContinue;
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// Carries the name of the page to show next.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;

        public TwoPtManCalSeq6()
        {
            InitializeComponent();
        }

        internal IAlwaysView SetAlwaysView
        {
            set { objAlwaysView = value; }
        }

        internal IResource SetParent
        {
            set { ObjParentResource = value; }
        }

        /// <summary>
        /// Created in SetAppletItemManagRef and null until then; Abort, NotifyChanged and Destroy
        /// all use it.
        /// </summary>
        internal DTGSVItems DTGItems { get; private set; }

        /// <summary>
        /// Needs SetAppletItemManagRef and SetParent first: registers the value field and reads the
        /// value of buffer 1 from the device.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            // Without an always view, the texts are not loaded, the field is not bound and the
            // read is not started.
            if (objAlwaysView != null)
            {
                grpTwoPtManualCal.Text = objAlwaysView.LoadResString(grpTwoPtManualCal.Text);
                btnContinue.Text = objAlwaysView.LoadResString(btnContinue.Text);
                btnAbort.Text = objAlwaysView.LoadResString(btnAbort.Text);
                lblImmerseMsg.Text = objAlwaysView.LoadResString(lblImmerseMsg.Text);
                dtgLblTxtNewCalVal.CaptionLabel = objAlwaysView.LoadResString(dtgLblTxtNewCalVal.CaptionLabel);
                // The value field is driven through IRegUnregister; both button handlers use the
                // same interface to unregister it before the page is left.
                _objRegUnReg = dtgLblTxtNewCalVal;
                // Binds the read-only field to the float item registered in SetAppletItemManagRef,
                // with its unit item.
                dtgLblTxtNewCalVal.ObjectNameText = "MeasurementPh_calibrationNewValue";
                dtgLblTxtNewCalVal.ObjectNameUnit = "Mapper_PV_Unit_0";
                _objRegUnReg.Register(_objAppManager, ObjParentResource);
                // The read runs on the UI thread; from another thread, BeginInvoke queues it.
                if (this.InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(() => { ExecuteSequence("ReadNewABCalValue"); }));
                }
                else
                {
                    ExecuteSequence("ReadNewABCalValue");
                }
            }
        }

        private GeneralCodes ExecuteSequence(string strSequenceName)
        {
            // Failed is returned for an empty name and when registration yields null.
            GeneralCodes objGenCodes = GeneralCodes.Failed;
            if (!String.IsNullOrEmpty(strSequenceName))
            {
                // Each call stores a newly registered sequence in the shared field and subscribes
                // the handler to it, so the handler always works on the latest sequence.
                seqCurrSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqCurrSequence == null)
                    return objGenCodes;
                seqCurrSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrSequence_SequenceStateChanged);
                // Force starts the sequence. Non-OK codes are reported: NoValueChanged and
                // SequenceRunning as information, anything else as an error. Both callers here
                // discard the returned code.
                objGenCodes = seqCurrSequence.Force();
                if (objGenCodes != GeneralCodes.OK)
                {
                    if (objGenCodes == GeneralCodes.NoValueChanged)
                        objDlg.DTGErrorMsg(STR_COMPONENT_NAME, SeverityLevel.Information, "There is no change in the values, Sequence is no needed!");
                    else if (objGenCodes == GeneralCodes.SequenceRunning)
                        objDlg.DTGErrorMsg(STR_COMPONENT_NAME, SeverityLevel.Information, "Sequence is running in background, Please Wait!");
                    else
                        objDlg.DTGErrorMsg(STR_COMPONENT_NAME, SeverityLevel.Error, "Error in Starting Sequence");
                }
            }
            return objGenCodes;
        }

        /// <summary>
        /// The read of the buffer 1 value only ends; the write (Abort) returns to the start page.
        /// </summary>
        private void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.WriteActive:
                        bCurrStateActive = true;
                        bWriteSequence = true;
                        break;
                    case Sequence.ReadActive:
                        bCurrStateActive = true;
                        bReadSequence = true;
                        break;
                    case Sequence.Idle:
                        // Only an Idle that follows an active state ends the sequence; it is
                        // unregistered before the result is acted on.
                        if (bCurrStateActive)
                        {
                            bCurrStateActive = false;
                            sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                            if (bWriteSequence)
                            {
                                bWriteSequence = false;
                                // Only Abort starts a write, so a finished write leads back to the
                                // manual calibration start page.
                                ShowNext("DTM_PV_MANUAL_CAL");
                            }
                            else if (bReadSequence)
                            {
                                bReadSequence = false;
                                // A finished read is adjusted once more after it has been
                                // unregistered.
                                seqCurrSequence.Adjust();
                            }
                        }
                        break;
                }
                // Every non-Idle state is acknowledged with Adjust. The catch block repeats this,
                // so the acknowledgement is still sent when the switch throws.
                if (e.SeqState != Sequence.Idle && seqCurrSequence != null)
                    seqCurrSequence.DOAction(Sequence.Adjust);
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.Idle && seqCurrSequence != null)
                    seqCurrSequence.DOAction(Sequence.Adjust);
            }
        }

        /// <summary>
        /// Does nothing when no one has subscribed.
        /// </summary>
        private void ShowNext(string strControlName)
        {
            if (OnShowGUI != null)
            {
                if (this.InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(() => { OnShowGUI(this, new CalEventArgs(strControlName, false)); }));
                }
                else
                {
                    OnShowGUI(this, new CalEventArgs(strControlName, false));
                }
            }
        }

        /// <summary>
        /// Continue. With a read-only login, a warning box is shown and nothing else changes.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (objAlwaysView.AccessLevel == AccessLevels.Read_only)
            {
                string strErr = "Please login as Calibrate or Advanced to perform Calibration";
                Dlg.GetInstance.DTGMessageBox(strErr, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0, "Access Denied", "", 0);
                return;
            }
            _objRegUnReg = dtgLblTxtNewCalVal;
            // Stops updates to the value field before the page is left.
            _objRegUnReg.UnRegister();
            // Continue needs no device write, so navigation happens at once.
            ShowNext("TwoPtCalSeq7");
        }

        private void button2_Click(object sender, EventArgs e)
        {
            _objRegUnReg = dtgLblTxtNewCalVal;
            _objRegUnReg.UnRegister();
            // Abort sets mode and status to 0 in the item set. The write sequence sends them, and
            // its Idle state triggers navigation in the state handler.
            DTGItems.PutItemValue("MeasurementPh_calibrationMode", 0);
            DTGItems.PutItemValue("MeasurementPh_calibrationStatus", 0);
            ExecuteSequence("WriteCalModeStatus_Ph");
        }

        #region IView Implementor
        /// <summary>
        /// Disposes only the item set; the sequence manager is left as it is.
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

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Notifications with the Ignore bit set are skipped.
                if ((StateInfo.Ignore & lStateInfo) != 0)
                    return ViewResult.OK;
                if (DTGItems == null)
                {
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Error;
                }
                // A handle not in this page's item set gives null and is ignored.
                DTGSVItem objAppletItem = DTGItems.GetItemByHandle(lAppletItemHandle);
                if (objAppletItem == null)
                    return ViewResult.OK;
                if (objAppletItem.ItemType == DTGSVItemType.Sequence)
                {
                    DTGSequence objSequence = sequenceManager.GetSequenceByIdentifier(objAppletItem.ItemName);
                    if (objSequence != null)
                    {
                        // The shared abort handler and the current sequence name are pointed at
                        // this page before the event is raised.
                        HandleAbortSequence.Instance.SequenceManager = sequenceManager;
                        MethodHelper.CurrentSequenceName = objSequence.Identifier;
                        objSequence.RaiseEvent(objAppletItem.ItemName, DTGItems.GetItemCurrentValue(objAppletItem), lStateInfo, bShadowValue);
                    }
                }
                return ViewResult.OK;
            }
            catch (Exception)
            {
                // Exceptions are swallowed, so the frame sees OK.
                return ViewResult.OK;
            }
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // SetAlwaysView must come first; otherwise the resulting NullReferenceException is
                // caught below and Error is returned.
                objCurrentCultureInfo = new CultureInfo(objAlwaysView.GetCountryCode);
                DTGItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                sequenceManager = new DTGSequenceManager(DTGItems);
                HandleAbortSequence.Instance.SequenceManager = sequenceManager;
                _objAppManager = clsAppletItemManager;
                objDlg = Dlg.GetInstance;
                // The value shown on the page, plus the mode and status items that Abort writes.
                DTGItems.Register(DataTypeId.Float, "MeasurementPh_calibrationNewValue", false, DTGSVItemType.Parameter);
                DTGItems.Register(DataTypeId.Integer, "MeasurementPh_calibrationMode", false, DTGSVItemType.Parameter);
                DTGItems.Register(DataTypeId.Integer, "MeasurementPh_calibrationStatus", false, DTGSVItemType.Parameter);
                return ViewResult.OK;
            }
            catch (NullReferenceException ex)
            {
                DebugTrace.LogError(STR_COMPONENT_NAME, ex.Message + ex.StackTrace);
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
        /// The texts set here are resource keys that ApplyResources replaces. Abort is wired to
        /// button2_Click and Continue to button1_Click.
        /// </summary>
        private void InitializeComponent()
        {
            grpTwoPtManualCal = new GroupBox();
            dtgLblTxtNewCalVal = new DTGLabelTextUnit();
            lblImmerseMsg = new Label();
            btnAbort = new Button();
            btnContinue = new Button();
            grpTwoPtManualCal.SuspendLayout();
            SuspendLayout();
            // 
            // dtgLblTxtNewCalVal
            // 
            dtgLblTxtNewCalVal.CaptionLabel = "DTM_CAL_BUFFER1";
            dtgLblTxtNewCalVal.LeftLabel = 0;
            dtgLblTxtNewCalVal.LeftText = 150;
            dtgLblTxtNewCalVal.LeftUnit = 240;
            dtgLblTxtNewCalVal.Location = new Point(8, 24);
            dtgLblTxtNewCalVal.Name = "dtgLblTxtNewCalVal";
            dtgLblTxtNewCalVal.ReadOnly = true;
            dtgLblTxtNewCalVal.SetPrecision = 2;
            dtgLblTxtNewCalVal.Size = new Size(260, 20);
            dtgLblTxtNewCalVal.TabIndex = 0;
            dtgLblTxtNewCalVal.TextWidth = 85;
            dtgLblTxtNewCalVal.WidthLabel = 140;
            dtgLblTxtNewCalVal.WidthUnit = 20;
            // 
            // lblImmerseMsg
            // 
            lblImmerseMsg.Location = new Point(8, 55);
            lblImmerseMsg.Name = "lblImmerseMsg";
            lblImmerseMsg.Size = new Size(250, 31);
            lblImmerseMsg.TabIndex = 1;
            lblImmerseMsg.Text = "DTM_CAL_IMME_SENS_BUFFER2";
            // 
            // btnAbort
            // 
            btnAbort.Location = new Point(8, 92);
            btnAbort.Name = "btnAbort";
            btnAbort.Size = new Size(75, 23);
            btnAbort.TabIndex = 2;
            btnAbort.Text = "DTM_CAL_1_PT_MAN_CAL_ABORT_BUTT";
            btnAbort.UseVisualStyleBackColor = true;
            btnAbort.Click += button2_Click;
            // 
            // btnContinue
            // 
            btnContinue.Location = new Point(178, 92);
            btnContinue.Name = "btnContinue";
            btnContinue.Size = new Size(75, 23);
            btnContinue.TabIndex = 3;
            btnContinue.Text = "DTM_CAL_1_PT_MAN_CAL_CONT_BUTT";
            btnContinue.UseVisualStyleBackColor = true;
            btnContinue.Click += button1_Click;
            // 
            // grpTwoPtManualCal
            // 
            grpTwoPtManualCal.Controls.Add(dtgLblTxtNewCalVal);
            grpTwoPtManualCal.Controls.Add(lblImmerseMsg);
            grpTwoPtManualCal.Controls.Add(btnAbort);
            grpTwoPtManualCal.Controls.Add(btnContinue);
            grpTwoPtManualCal.Location = new Point(17, 12);
            grpTwoPtManualCal.Margin = new Padding(0);
            grpTwoPtManualCal.Name = "grpTwoPtManualCal";
            grpTwoPtManualCal.Size = new Size(266, 133);
            grpTwoPtManualCal.TabIndex = 0;
            grpTwoPtManualCal.TabStop = false;
            grpTwoPtManualCal.Text = "DTM_CAL_2_PT_MANUAL_CAL";
            // 
            // TwoPtManCalSeq6
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(240, 240, 240);
            Controls.Add(grpTwoPtManualCal);
            Name = "TwoPtManCalSeq6";
            Size = new Size(285, 159);
            grpTwoPtManualCal.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
