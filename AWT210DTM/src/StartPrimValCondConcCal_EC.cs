/*
 * Provides a WinForms control that starts a conductivity calibration on a device. Clicking the
 * start button sets a calibration-in-progress item and forces a status read sequence. When that
 * sequence goes idle after a read phase, the control checks write protection and the device's
 * calibration status. It then raises OnShowGUI with the name of the next calibration step view.
 * The host must set SetAlwaysView and then call SetAppletItemManagRef, which creates the item
 * collection and sequence manager that every later method uses, and NotifyChanged passes item
 * updates on to running sequences.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Diagnostics;
using DRAVEVIO.DTM500.Library;
using AWT210SAV;


namespace AWT210DTM
{
    public sealed class StartPrimValCondConcCal_EC : UserControl, IView
    {
        #region Declaration Section
        /// <summary>
        /// Cleared by button2_Click before the status read sequence is started.
        /// </summary>
        private bool bOnePtManCal;
        /// <summary>
        /// Set when the read sequence reports ReadActive, and the Idle handler acts only while it
        /// is set, so an Idle report that comes before any read phase is ignored; clearing it there
        /// means a later Idle report will not start the calibration step again.
        /// </summary>
        private bool bReadActive;
        /// <summary>
        /// Supplied by the host through SetAlwaysView, and used for the access level, resource
        /// strings, number formats and the country code, so it must be set before
        /// SetAppletItemManagRef runs.
        /// </summary>
        private IAlwaysView objAlwaysView;
        private CultureInfo objCurrentCulture;
        /// <summary>
        /// Rebuilt on every culture change; the calibration status and connect state are parsed
        /// with its number format.
        /// </summary>
        private CultureInfo objCurrentCultureInfo;
        private IDlg objDlg;
        /// <summary>
        /// A new sequence is registered on each start click, and it is unregistered once it returns
        /// to Idle after a read.
        /// </summary>
        private DTGSequence seqReadCalMdStatus;
        private DTGSequenceManager sequenceManager;
        private Button btnStartCal1;
        private GroupBox grpPrimValCal;
        private DTGLabel dtgLblOnePtManCal;
        /// <summary>
        /// Null until SetAppletItemManagRef runs; ApplyResources and the click handlers use it
        /// without a null check, so they depend on that call having been made first.
        /// </summary>
        private DTGSVItems iItems;
        private readonly string strComponentName = "Calibration - StartPVCal";
        /// <summary>
        /// Created with the control and not added to components, so Dispose releases it on its own.
        /// </summary>
        private readonly ToolTip _hoverToolTip = new ToolTip();
        private IContainer components = null;
        #endregion

        #region Constructor
        public StartPrimValCondConcCal_EC()
        {
            InitializeComponent();
        }
        #endregion
        #region Events
        /// <summary>
        /// Raised with the step name "OnePtCalSeq1" or "OnePtCalSeq2"; handlers are invoked on the
        /// UI thread.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;
        #endregion

        #region Private Function
        /// <summary>
        /// Called from SetAppletItemManagRef, on the UI thread, once objAlwaysView is known.
        /// </summary>
        private void RegisterEvent()
        {
            objAlwaysView.OnCultureChanged += OnCultureChanged;
        }
        private void OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            objCurrentCultureInfo = new CultureInfo(ca.CountryCode());
        }
        #endregion

        #region Internal Functions
        /// <summary>
        /// Only SetAppletItemManagRef assigns this, through the private setter.
        /// </summary>
        internal DTGSVItems DTGItems
        {
            get => iItems;
            private set => iItems = value;
        }
        internal IAlwaysView SetAlwaysView
        {
            set => objAlwaysView = value;
        }
        #endregion

        #region IView Function
        /// <summary>
        /// The label, the button and the group box are enabled or disabled together.
        /// </summary>
        public void ApplyUserAccess(bool bVal)
        {
            dtgLblOnePtManCal.Enabled = bVal;
            btnStartCal1.Enabled = bVal;
            grpPrimValCal.Enabled = bVal;
        }
        /// <summary>
        /// Resets the in-progress item to false so the view opens with no calibration running, then
        /// replaces the control texts, which hold resource keys such as "DTM_START", with the
        /// loaded strings.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView == null) return;
            DTGItems.PutItemValue("dummy_CalInProgress", false);
            dtgLblOnePtManCal.Text = objAlwaysView.LoadResString(dtgLblOnePtManCal.Text);
            btnStartCal1.Text = objAlwaysView.LoadResString(btnStartCal1.Text);
            grpPrimValCal.Text = objAlwaysView.LoadResString(grpPrimValCal.Text);
            Visible = true;
        }
        /// <summary>
        /// Read-only users get a warning and nothing else happens; otherwise the in-progress item
        /// is set and the status read sequence is registered, subscribed to and forced to start,
        /// and a failed start is only logged.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (objAlwaysView.AccessLevel == AccessLevels.Read_only)
            {
                string errmsg = "Please login as Calibrate or Advanced to perform Calibration";
                Dlg.GetInstance.DTGMessageBox(errmsg, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0, "Access Denied", "", 0);
                return;
            }
            DTGItems.PutItemValue("dummy_CalInProgress", true);
            seqReadCalMdStatus = sequenceManager.RegisterSequence("ReadCalModeStatus_Ec", 0);
            seqReadCalMdStatus.SequenceStateChanged += seqReadCalMdStatus_SequenceStateChanged;
            if (seqReadCalMdStatus.Force() != GeneralCodes.OK)
                DebugTrace.LogError(strComponentName, "Error in Starting the sequence-" + seqReadCalMdStatus.Identifier);
        }
        /// <summary>
        /// Follows the read sequence through its states and starts the calibration decision once it
        /// has read and gone idle.
        /// </summary>
        private void seqReadCalMdStatus_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.WriteActive:
                        break;
                    case Sequence.ReadActive:
                        bReadActive = true;
                        break;
                    case Sequence.Idle:
                        if (bReadActive)
                        {
                            bReadActive = false;
                            // The sequence is adjusted and unregistered before the decision step,
                            // so the decision runs after this sequence is gone.
                            seqReadCalMdStatus.Adjust();
                            sequenceManager.UnRegisterSequence(seqReadCalMdStatus.Identifier);

                            // BeginInvoke queues the step on the UI thread and returns at once, so
                            // this sequence callback does not wait for the dialogs or the
                            // OnShowGUI handlers.
                            if (InvokeRequired)
                            {
                                MethodInvoker Invoker = null;
                                Invoker = new MethodInvoker(() => { PerformCondConCalOP(); });
                                BeginInvoke(Invoker);
                            }
                            else
                            {
                                PerformCondConCalOP();
                            }
                        }
                        break;
                }
                // Every state other than Idle gets an Adjust action so the sequence keeps going;
                // the catch block does the same, so an exception does not stop the sequence.
                if (e.SeqState != Sequence.Idle)
                    if (seqReadCalMdStatus != null) seqReadCalMdStatus.DOAction(Sequence.Adjust);
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Raised from Unstableinput " + ex.Message);
                DTGDebuggerHelper.GetInstance.DTGDebugMessage("SequenceManager:OnReadSequenceStateChanged:", Severity.Error, ex.Message);
                if (e.SeqState != Sequence.Idle)
                    if (seqReadCalMdStatus != null) seqReadCalMdStatus.DOAction(Sequence.Adjust);

            }
        }

        /// <summary>
        /// Reads the hardware and software write-protection parameters, and the device counts as
        /// locked when either equals 1; for example hw=0 and sw=1 gives true, while 0 and 0 gives
        /// false.
        /// </summary>
        internal bool GetLockState()
        {
            bool lockFlag = false;
            // Convert.ToInt32 gives an int, which is widened to double here and compared with 1
            // below.
            double hwWriteProtect = Convert.ToInt32(GetObjectValue("ElettronicServices_hwWriteProtection", DataTypeId.Integer, true), objAlwaysView.CurrentFrameCulture.NumberFormat);
            double swWriteProtect = Convert.ToInt32(GetObjectValue("ElettronicServices_swWriteProtection", DataTypeId.Integer, true), objAlwaysView.CurrentFrameCulture.NumberFormat);
            if (((1 == swWriteProtect) || ((1 == hwWriteProtect))))
                lockFlag = true;
            return lockFlag;
        }
        /// <summary>
        /// Registers the item for a short time if it is not present, reads its current value and
        /// then unregisters it; if the name is empty or there are no items, a bare object is
        /// returned, and only a NullReferenceException is caught and logged.
        /// </summary>
        private object GetObjectValue(string objectName, DataTypeId dataType, bool blnShadow)
        {
            object objValue = new object();
            try
            {
                if ((!string.IsNullOrEmpty(objectName)) && (DTGItems != null))
                {
                    if (DTGItems.GetItemByName(objectName) == null)
                    {
                        DTGItems.Register(dataType, objectName, blnShadow, DTGSVItemType.Parameter);
                    }
                    objValue = DTGItems.GetItemCurrentValue(objectName);
                    // The item is unregistered even if it was already registered before this call.
                    DTGItems.UnRegister(DTGItems.GetItemByName(objectName));
                }
            }
            catch (NullReferenceException objNullEx)
            {
                DebugTrace.LogError("Parameterize - General", objNullEx.Message);
            }
            return objValue; 
        }
        /// <summary>
        /// Shows the write-protection message loaded from resources with an OK button only.
        /// </summary>
        private void DisplayMessagenAbort()
        {
          string strError = objAlwaysView.LoadResString("DTM_CAL_WRITEPROT_MSG");

          DialogResult iDlgReturn = objDlg.DTGMessageBox(strError, MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, 0,
                "DRAVEVIO DTM AWT210 HART ", "", 0);
        }
        /// <summary>
        /// A locked device gets the write-protection message and no OnShowGUI event; otherwise a
        /// calibration status of 0, 7, 8 or 11 chooses "OnePtCalSeq2", and any other status chooses
        /// "OnePtCalSeq1", so for example 8 gives Seq2 and 3 gives Seq1.
        /// </summary>
        private void PerformCondConCalOP()
        {
            var isLocked = GetLockState();
            if (isLocked)
            {
                DisplayMessagenAbort();
                return;
            }

            const int CAL_SINGLE_PT_MAN_POINT = 7;
            const int CAL_SINGLE_PT_MAN_ACTIVE = 8;
            const int CAL_SINGLE_POINT_MAN_START = 0;
            const int CAL_SINGLE_POINT_MAN_ERROR = 11;
            uint caltystatus;

            // Parsed with the current culture's number format; a negative status or one above
            // 65535 makes Convert.ToUInt16 throw an OverflowException.
            caltystatus = Convert.ToUInt16(DTGItems.GetItemCurrentValue("MeasurementEc_calibrationStatus", true), objCurrentCultureInfo.NumberFormat);

            if (CAL_SINGLE_POINT_MAN_START == caltystatus || CAL_SINGLE_PT_MAN_POINT == caltystatus || CAL_SINGLE_PT_MAN_ACTIVE == caltystatus ||
               CAL_SINGLE_POINT_MAN_ERROR == caltystatus)
            {
                // With no subscriber, the step selection has no effect.
                if (null != OnShowGUI)
                {
                    if (InvokeRequired)
                    {
                        MethodInvoker Invoker = null;
                        Invoker = new MethodInvoker(() =>
                        {
                            OnShowGUI(this, new CalEventArgs("OnePtCalSeq2", false));
                        });


                        BeginInvoke(Invoker);
                    }
                    else
                    {
                        OnShowGUI(this, new CalEventArgs("OnePtCalSeq2", false));
                    }
                }
            }
            else
            {
                if (null != OnShowGUI)
                {
                    if (InvokeRequired)
                    {
                        MethodInvoker Invoker = null;
                        Invoker = new MethodInvoker(() =>
                         {
                             OnShowGUI(this, new CalEventArgs("OnePtCalSeq1", false));
                         });


                        BeginInvoke(Invoker);
                    }
                    else
                    {
                        OnShowGUI(this, new CalEventArgs("OnePtCalSeq1", false));
                    }
                }
            }
        }
        /// <summary>
        /// Does the same as button1_Click but without the access-level check, and it also clears
        /// bOnePtManCal.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            DTGItems.PutItemValue("dummy_CalInProgress", true);
            bOnePtManCal = false;
            seqReadCalMdStatus = sequenceManager.RegisterSequence("ReadCalModeStatus_Ec", 0);
            seqReadCalMdStatus.SequenceStateChanged += seqReadCalMdStatus_SequenceStateChanged;
            if (seqReadCalMdStatus.Force() != GeneralCodes.OK)
                DebugTrace.LogError(strComponentName, "Error in Starting the sequence-" + seqReadCalMdStatus.Identifier);
        }
        /// <summary>
        /// Disposes the item collection if it exists and always reports OK.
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
        /// Ignores updates flagged Ignore and unknown handles, and returns Error only when there is
        /// no item collection; for a sequence item, the matching sequence gets the value through
        /// RaiseEvent, and exceptions are logged but still return OK.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Bit test: any set Ignore bit in lStateInfo ends handling at once.
                if ((lStateInfo & (int)StateInfo.Ignore) != 0)
                    return ViewResult.OK;
                if (DTGItems == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Error;
                }

                DTGSVItem objItem = DTGItems.GetItemByHandle(lAppletItemHandle);
                if (objItem == null) return ViewResult.OK;

                object objValue = DTGItems.GetItemCurrentValue(objItem);
                switch (objItem.ItemName)
                {
                    case "&&private&&Connect":
                        ConnectState _ConnectState = ConnectState.Disconnected; // Default- 0 - Disconnected
                        _ConnectState = (ConnectState)Convert.ToInt16(DTGItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCultureInfo.NumberFormat);
                        if (_ConnectState == ConnectState.Connected)
                            break;
                        break;

                    default:
                        switch (objItem.ItemType)
                        {
                            case DTGSVItemType.Sequence:
                                var n = sequenceManager.GetSequenceByIdentifier(objItem.ItemName);
                                if (n != null)
                                {
                                    // The shared abort handler and the current sequence name are
                                    // pointed at this view's sequence before it handles the value.
                                    HandleAbortSequence.Instance.SequenceManager = sequenceManager;
                                    MethodHelper.CurrentSequenceName = n.Identifier;
                                    n.RaiseEvent(objItem.ItemName, objValue, lStateInfo, bShadowValue);
                                }
                                break;
                            case DTGSVItemType.Parameter:
                                break;
                            default:
                                break;
                        }
                        break;
                }

                return ViewResult.OK;
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Raised from StartCondConCol - Notifychanged " + ex.Message);
                DTGDebuggerHelper.GetInstance.DTGDebugMessage("NotifyChanged:", Severity.Error, ex.Message);
                return ViewResult.OK;
            }
        }

        /// <summary>
        /// Steps run in this order: cultures taken from objAlwaysView, then the item collection,
        /// then the sequence manager that uses it, then item registration; only failures of the
        /// Connect and CommunicationActive items make the result Error, and the other registration
        /// failures are only logged.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                objCurrentCultureInfo = new CultureInfo(objAlwaysView.GetCountryCode);
                objCurrentCulture = new CultureInfo(objAlwaysView.GetCountryCode);
                DTGItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                sequenceManager = new DTGSequenceManager(DTGItems);
                HandleAbortSequence.Instance.SequenceManager = sequenceManager;
                bool bSuccess = true;

                objDlg = Dlg.GetInstance;
                if (DTGItems.Register(DataTypeId.Integer, "&&private&&Connect", false, DTGSVItemType.Parameter) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&Connect");
                    bSuccess = false;
                }
                if (DTGItems.Register(DataTypeId.Boolean, "&&private&&CommunicationActive", false, DTGSVItemType.Parameter) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&CommunicationActive");
                    bSuccess = false;
                }
                if (DTGItems.Register(DataTypeId.Integer, "&&private&&UserLevel", false, DTGSVItemType.Parameter) == null)
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item User Level");
                if (DTGItems.Register(DataTypeId.Boolean, "&&private_Fdt&&Locked", false, DTGSVItemType.Parameter) == null)
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                if (DTGItems.Register(DataTypeId.Integer, "MeasurementEc_calibrationStatus", false, DTGSVItemType.Parameter) == null)
                    DebugTrace.LogError(strComponentName, "Failed to register the calibration status object");
                if (DTGItems.Register(DataTypeId.Boolean, "dummy_CalInProgress", false, DTGSVItemType.Parameter) == null)
                    DebugTrace.LogError(strComponentName, "Failed to register SVD_CAL_IN_PROGRESS");

                // The culture event is subscribed on the UI thread, queued when this call arrives
                // on another thread.
                if (InvokeRequired)
                {
                    MethodInvoker Invoker = null;
                    Invoker = new MethodInvoker(() => { RegisterEvent(); });
                    BeginInvoke(Invoker);
                }
                else
                {
                    RegisterEvent();
                }

                return (bSuccess) ? ViewResult.OK : ViewResult.Error;
            }
            catch (NullReferenceException exp)
            {

                // The exception may happen before objDlg is assigned, so the dialog instance is
                // fetched here if it is missing.
                if (objDlg == null) objDlg = Dlg.GetInstance;
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.FatalError, exp.Message + exp.StackTrace);
                return ViewResult.Error;
            }

        }

        public ViewResult Show()
        {
            return ViewResult.OK;
        }
        #endregion
        /// <summary>
        /// Sets the tooltip text again on each hover over the group box.
        /// </summary>
        private void grpPrimValCal_MouseHover(object sender, EventArgs e)
        {
            _hoverToolTip.SetToolTip(grpPrimValCal, "Calibration of a conductivity process value.");
        }

        /// <summary>
        /// The tooltip is disposed apart from components because it was never added to that
        /// container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing)
            {
                _hoverToolTip.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the texts here are resource keys that ApplyResources translates, and
        /// only btnStartCal1 is wired, to button1_Click.
        /// </summary>
        private void InitializeComponent()
        {
            btnStartCal1 = new Button();
            grpPrimValCal = new GroupBox();
            dtgLblOnePtManCal = new DTGLabel();
            grpPrimValCal.SuspendLayout();
            SuspendLayout();
            // 
            // btnStartCal1
            // 
            btnStartCal1.Location = new Point(211, 17);
            btnStartCal1.Name = "btnStartCal1";
            btnStartCal1.Size = new Size(75, 23);
            btnStartCal1.TabIndex = 48;
            btnStartCal1.Text = "DTM_START";
            btnStartCal1.UseVisualStyleBackColor = true;
            btnStartCal1.Click += button1_Click;
            // 
            // grpPrimValCal
            // 
            grpPrimValCal.Controls.Add(dtgLblOnePtManCal);
            grpPrimValCal.Controls.Add(btnStartCal1);
            grpPrimValCal.Location = new Point(17, 12);
            grpPrimValCal.Margin = new Padding(0);
            grpPrimValCal.Name = "grpPrimValCal";
            grpPrimValCal.Size = new Size(533, 53);
            grpPrimValCal.TabIndex = 49;
            grpPrimValCal.TabStop = false;
            grpPrimValCal.Text = "PERFORM_CONDUCTIVITY_CAL";
            grpPrimValCal.MouseHover += grpPrimValCal_MouseHover;
            // 
            // dtgLblOnePtManCal
            // 
            dtgLblOnePtManCal.AllowDrop = true;
            dtgLblOnePtManCal.Caption = "CONDUCTIVITY_CAL";
            dtgLblOnePtManCal.LabelTextID = "DTM_CAL_COND_CONCEN_CAL";
            dtgLblOnePtManCal.Location = new Point(7, 22);
            dtgLblOnePtManCal.Name = "dtgLblOnePtManCal";
            dtgLblOnePtManCal.ObjectNameLabel = "";
            dtgLblOnePtManCal.SetPrecision = 2;
            dtgLblOnePtManCal.Size = new Size(198, 19);
            dtgLblOnePtManCal.TabIndex = 56;
            dtgLblOnePtManCal.Text = "CONDUCTIVITY_CAL";
            dtgLblOnePtManCal.ToolTipTextID = "";
            // 
            // StartPrimValCondConcCal_EC
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(240, 240, 240);
            Controls.Add(grpPrimValCal);
            Name = "StartPrimValCondConcCal_EC";
            Size = new Size(577, 81);
            grpPrimValCal.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
