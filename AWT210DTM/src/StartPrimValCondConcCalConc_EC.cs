/*
 * Provides a small calibration panel whose button starts a concentration calibration on the
 * device. A click first checks the user's access level, sets the "dummy_CalInProgress" item and
 * then forces the "ReadCalModeStatus_Ec" sequence. Notifications for sequence items come in
 * through IView.NotifyChanged and are handed to the matching sequence with RaiseEvent. Once the
 * sequence reaches Idle after reading, PerformCondConCalOP runs on the UI thread: it checks write
 * protection, reads the calibration status and raises OnShowGUI with the name of the next step.
 * SetAlwaysView must be set before IView.SetAppletItemManagRef, which must run before
 * ApplyResources or a click, because those use objAlwaysView, DTGItems and sequenceManager.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using DTGTrend;
using AWT210SAV;
using System.Diagnostics;

namespace AWT210DTM
{
    /// <summary>
    /// User control that the host drives through IView (SetAppletItemManagRef, NotifyChanged, Show,
    /// Hide, Destroy) and that reports the chosen calibration step to its owner through OnShowGUI.
    /// </summary>
    public sealed class StartPrimValCondConcCalConc_EC : UserControl, IView
    {
        #region Public Event Handlers
        /// <summary>
        /// Raised with a CalEventArgs naming the next step, either "OnePtCalSeq1" or
        /// "OnePtCalSeq2". When PerformCondConCalOP runs off the UI thread, the event is posted to
        /// the UI thread with BeginInvoke.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;

        #endregion Public Event Handlers

        #region PrivateMemData
        private bool bOnePtManCal = false;
        private readonly string strComponentName = "Calibration - StartPVCal";
        /// <summary>
        /// Supplied through SetAlwaysView and used for resource strings, the access level, the
        /// country code and number formats, so it must be set before the control is wired up.
        /// </summary>
        private AWT210SAV.IAlwaysView objAlwaysView = null;
        /// <summary>
        /// Set when the status sequence enters ReadActive and cleared on the following Idle. An
        /// Idle reported before any read therefore does not start the calibration step, and the
        /// follow-up runs once per read.
        /// </summary>
        private bool bReadActive = false;
        private CultureInfo objCurrentCulture = null;
        /// <summary>
        /// Number format source for converting item values. It is created in SetAppletItemManagRef
        /// from the country code and replaced whenever the culture changes.
        /// </summary>
        private CultureInfo objCurrentCultureInfo = null;

        private DRAVEVIO.DTM500.Library.IDlg objDlg = null;
        /// <summary>
        /// Created anew on every start click and unregistered again when its read completes, so it
        /// only refers to a live sequence while a read is in progress.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGSequence seqReadCalMdStatus;
        /// <summary>
        /// Null until SetAppletItemManagRef creates it; ApplyResources, the click handler and
        /// NotifyChanged all read through it.
        /// </summary>
        private DTGSVItems dtgsvdata_items = null;
        private DTGSequenceManager sequenceManager;
        /// <summary>
        /// Owned by this control and disposed in Dispose.
        /// </summary>
        private readonly ToolTip _hoverToolTip = new ToolTip();

        private System.Windows.Forms.Button btnStartCal1;
        private System.Windows.Forms.GroupBox grpPrimValCal;
        private DRAVEVIO.DTM500.Library.DTGLabel dtgLblOnePtManCal;
        private System.ComponentModel.IContainer components = null;
        #endregion PrivateMemData

        #region PublicProperty
        /// <summary>
        /// The setter is private, so DTGItems is only replaced from SetAppletItemManagRef.
        /// </summary>
        internal DTGSVItems DTGItems
        {
            get
            {

                return this.dtgsvdata_items;
            }
            private set
            {

                this.dtgsvdata_items = value;
            }
        }

        internal AWT210SAV.IAlwaysView SetAlwaysView
        {
            set
            {
                objAlwaysView = value;
            }
        }
        #endregion PublicProperty

        public StartPrimValCondConcCalConc_EC()
        {
            InitializeComponent();
        }
        /// <summary>
        /// RegisterEvent
        /// </summary>
        private void RegisterEvent()
        {
            // Called from SetAppletItemManagRef on the UI thread, so a culture change picked up
            // later updates the number format used for value conversion.
            objAlwaysView.OnCultureChanged += new EventHandler<AWT210SAV.CultureArgsEventArgs>(objAlwaysView_OnCultureChanged);
        }
        /// <summary>
        /// objAlwaysView_OnCultureChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="ca"></param>
        private void objAlwaysView_OnCultureChanged(object sender, AWT210SAV.CultureArgsEventArgs ca)
        {
            // Later conversions in PerformCondConCalOP and NotifyChanged use this new culture's
            // number format.
            objCurrentCultureInfo = new CultureInfo(ca.CountryCode());
        }
        /// <summary>
        /// ApplyUserAccess
        /// </summary>
        /// <param name="bVal"></param>
        public void ApplyUserAccess(bool bVal)
        {
            // Enables or disables the label, the start button and their group box together.
            dtgLblOnePtManCal.Enabled = bVal;
            btnStartCal1.Enabled = bVal;
            grpPrimValCal.Enabled = bVal;

        }

        public void ApplyResources(AWT210SAV.IAlwaysView objAlwaysView)
        {

            // The parameter hides the field of the same name. When it is null, the texts stay as
            // they are and the control is not made visible.
            if (objAlwaysView != null)
            {
                // Clears the in-progress flag each time resources are applied, so the panel starts
                // out with no calibration running.
                this.DTGItems.PutItemValue("dummy_CalInProgress", false);

                // The designer puts resource keys into these Text properties, and here each key is
                // swapped for the text LoadResString returns.
                this.dtgLblOnePtManCal.Text = objAlwaysView.LoadResString(this.dtgLblOnePtManCal.Text);
                this.btnStartCal1.Text = objAlwaysView.LoadResString(this.btnStartCal1.Text);
                this.grpPrimValCal.Text = objAlwaysView.LoadResString(this.grpPrimValCal.Text);
                this.Visible = true;
            }

        }

        /// <summary>
        /// button1_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            // Access level 0 is refused with a message box. Any other level starts the status
            // read.
            if (Convert.ToInt16(this.objAlwaysView.AccessLevel) == 0)
            {
                string sMsg = "Please login as Calibrate or Advanced to perform Calibration";
                Dlg.GetInstance.DTGMessageBox(sMsg, MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                          MessageBoxDefaultButton.Button1, 0, "Access Denied", "", 0L);
            }
            else
            {
                // The in-progress flag is set before the sequence starts. The handler is attached
                // before Force so that the first state change can reach it.
                this.DTGItems.PutItemValue("dummy_CalInProgress", true);
                seqReadCalMdStatus = sequenceManager.RegisterSequence("ReadCalModeStatus_Ec", 0);
                seqReadCalMdStatus.SequenceStateChanged += seqReadCalMdStatus_SequenceStateChanged;
                // A result other than OK from Force is only logged, and no dialog is shown to the
                // user.
                if (seqReadCalMdStatus.Force() != GeneralCodes.OK)
                {
                    DebugTrace.LogError(strComponentName, "Error in Starting the sequence-" + seqReadCalMdStatus.Identifier);

                }
            }
        }

        /// <summary>
        /// Sequence state changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void seqReadCalMdStatus_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                // Only ReadActive and Idle change state here. WriteActive and any other state just
                // fall through to the Adjust action below.
                switch (e.SeqState)
                {
                    case Sequence.WriteActive:
                      break;
                    case Sequence.ReadActive:
                        // Init Members
                        {
                            // Records that a read has begun, so the next Idle means the status has
                            // been read.
                            bReadActive = true; ;
                        }
                        break;
                    case Sequence.Idle:
                        {
                            // An Idle without a preceding ReadActive is ignored.
                            if (bReadActive == true)
                            {
                                bReadActive = false;                              
                                // The sequence is adjusted and unregistered before the follow-up
                                // runs, so the next click can register "ReadCalModeStatus_Ec"
                                // afresh.
                                seqReadCalMdStatus.Adjust();
                                sequenceManager.UnRegisterSequence(seqReadCalMdStatus.Identifier);

                                // PerformCondConCalOP shows dialogs and raises OnShowGUI, so the
                                // call is posted to the UI thread whenever the notification
                                // arrives on another thread.
                                if (this.InvokeRequired)
                                {
                                    MethodInvoker invoker = new MethodInvoker(
  delegate ()
  {
      PerformCondConCalOP();
  });
                                    this.BeginInvoke(invoker);
                                }
                                else
                                {
                                    PerformCondConCalOP();
                                }                               
                            }
                        }
                        break;
                }
                // For every state other than Idle, the sequence is told to Adjust. After Idle it
                // has already been unregistered, so no action is sent.
                if (e.SeqState != Sequence.Idle)
                    if (seqReadCalMdStatus != null)
                        seqReadCalMdStatus.DOAction(Sequence.Adjust);
            }
            catch (Exception Ex)
            {
                // The same Adjust action is repeated after a logged exception, so a failure in the
                // switch does not stop the sequence from moving on.
                DebugTrace.LogError(strComponentName, "Exception Raised from Unstableinput " + Ex.Message);
                DTGDebuggerHelper.GetInstance.DTGDebugMessage("SequenceManager:OnReadSequenceStateChanged:", Severity.Error, Ex.Message);
                if (e.SeqState != Sequence.Idle)
                    if (seqReadCalMdStatus != null)
                        seqReadCalMdStatus.DOAction(Sequence.Adjust);
            }
        }


        /// <summary>
        /// This method will return the Lock state variable
        /// </summary>
        /// <returns></returns>
        internal Boolean GetLockState()
        {
            // Locked when either the hardware or the software write protection item reads exactly
            // 1. For example, hardware 0 and software 1 gives true, 0 and 0 gives false, and 2 for
            // either does not lock.
            bool bLockState = false;

            // Each value is fetched through GetObjectValue as a shadow integer, converted with the
            // frame culture's number format and then widened to double for the comparison.
            double dFwrwadWriteProtection = Convert.ToInt32(GetObjectValue("ElettronicServices_hwWriteProtection", DataTypeId.Integer, true), objAlwaysView.CurrentFrameCulture.NumberFormat);        // Hardware write protection


            double dBackWriteProtectionSw = Convert.ToInt32(GetObjectValue("ElettronicServices_swWriteProtection", DataTypeId.Integer, true), objAlwaysView.CurrentFrameCulture.NumberFormat);


            if ((1.0 == dBackWriteProtectionSw) || (1.0 == dFwrwadWriteProtection))
            {
                bLockState = true;
            }
            return bLockState;
        }

        /// <summary>
        /// Registers the named item if it is not registered yet, reads its current value and then
        /// unregisters it again. The unregister happens even when the item was already registered.
        /// With an empty name or no DTGItems, a plain new object() is returned.
        /// </summary>
        private object GetObjectValue(string objectName, DataTypeId dataType, bool blnShadow)
        {
            object val = new object();
            try
            {
                if (!(string.IsNullOrEmpty(objectName)) &&
                   DTGItems != null)
                {
                    if (DTGItems.GetItemByName(objectName) == null)
                    {
                        DTGItems.Register(dataType, objectName, blnShadow, DTGSVItemType.Parameter);
                    }

                    val = DTGItems.GetItemCurrentValue(objectName);
                    DTGItems.UnRegister(DTGItems.GetItemByName(objectName));
                }
            }

            catch (NullReferenceException ex)
            {
                // A NullReferenceException is logged here, and whatever val holds at that point is
                // returned.
                DebugTrace.LogError("Parameterize - General", ex.Message);
            }
            return val;
        }

        private void DisplayMessagenAbort()
        {
            // The write-protection text comes from the resource key and is shown with a single OK
            // button.
            String strText = objAlwaysView.LoadResString("DTM_CAL_WRITEPROT_MSG");
            DialogResult dlgAlert = objDlg.DTGMessageBox(strText, MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                                        MessageBoxDefaultButton.Button1, 0,
                                                        "Fabrikam DTM ACA592 HART Series", "", 0L);

        }
        private void PerformCondConCalOP()
        {
            // Write protection is checked before the status is read. A locked device only gets the
            // message, and OnShowGUI is not raised.
            bool lockState = GetLockState();

            if (lockState == true)
            {
                DisplayMessagenAbort();
            }
            else
            {
                // Reads the shadow value of the calibration status and converts it with the
                // current culture's number format.
                uint calibrationStatus = Convert.ToUInt16(this.DTGItems.GetItemCurrentValue("MeasurementEc_calibrationStatus", true), objCurrentCultureInfo.NumberFormat);

                // Status 0, 7, 8 or 11 selects "OnePtCalSeq2", and any other value, for example 3,
                // selects "OnePtCalSeq1".
                if (calibrationStatus == 0
                   || calibrationStatus == 7
                   || calibrationStatus == 8
                   || calibrationStatus == 11)
                {
                    // With no subscriber, nothing happens for this status.
                    if (OnShowGUI != null)
                    {
                        if (this.InvokeRequired)
                        {
                            MethodInvoker invoker = new MethodInvoker(
 delegate ()
 {
     OnShowGUI(this, new CalEventArgs("OnePtCalSeq2", false));
 });
                            this.BeginInvoke(invoker);
                        }
                        else {
                            OnShowGUI(this, new CalEventArgs("OnePtCalSeq2", false));

                        }
                    }

                }
                else
                {
                    if (OnShowGUI != null)
                    {
                        if (this.InvokeRequired)
                        {
                            MethodInvoker invoker = new MethodInvoker(
 delegate ()
 {
     OnShowGUI(this, new CalEventArgs("OnePtCalSeq1", false));
 });
                            this.BeginInvoke(invoker);
                        }
                        else
                        {
                            OnShowGUI(this, new CalEventArgs("OnePtCalSeq1", false));
                        }
                    }
                }
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.DTGItems.PutItemValue("dummy_CalInProgress", true);
            bOnePtManCal = false;
            seqReadCalMdStatus = sequenceManager.RegisterSequence("ReadCalModeStatus_Ec", 0);
            seqReadCalMdStatus.SequenceStateChanged += seqReadCalMdStatus_SequenceStateChanged;
            if (seqReadCalMdStatus.Force() != GeneralCodes.OK)
            {
                DebugTrace.LogError(strComponentName, "Error in Starting the sequence-" + seqReadCalMdStatus.Identifier);
            }
        }

        /// <summary>
        /// Disposes the item collection when it exists and reports OK in every case, including when
        /// SetAppletItemManagRef never ran.
        /// </summary>
        public ViewResult Destroy()
        {


            //Unregister all items.
            if (DTGItems != null)
                DTGItems.Dispose();
            return ViewResult.OK;

        }

        /// <summary>
        /// Hiding needs no work here and always succeeds.
        /// </summary>
        public ViewResult Hide()
        {

            return ViewResult.OK;

        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Notifications flagged with the Ignore bit in lStateInfo are acknowledged without
                // doing anything.
                if ((lStateInfo & (int)StateInfo.Ignore) != 0)
                    return ViewResult.OK;

                if (DTGItems == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Error;
                }
                // The handle is looked up among this view's own items. A null result means the
                // notification belongs to another view.
                DTGSVItem objItemUpdated = DTGItems.GetItemByHandle(lAppletItemHandle);

                if (null == objItemUpdated)
                    // Notification is for other rows...
                    return ViewResult.OK;

                object val = DTGItems.GetItemCurrentValue(objItemUpdated);

                switch (objItemUpdated.ItemName)
                {
                    case "&&private&&Connect":
                        ConnectState istate = ConnectState.Disconnected;
                        istate = (ConnectState)Convert.ToInt16(DTGItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCultureInfo.NumberFormat);

                        break;

                    default:
                        // Sequence items are handed to the sequence with the same identifier. The
                        // shared HandleAbortSequence manager and MethodHelper.CurrentSequenceName
                        // are set first, so any code that runs during RaiseEvent sees this
                        // sequence.
                        if (objItemUpdated.ItemType == DTGSVItemType.Sequence)
                        {
                            DTGSequence sequence = sequenceManager.GetSequenceByIdentifier(objItemUpdated.ItemName);
                            if (sequence != null)
                            {
                                HandleAbortSequence.Instance.SequenceManager = sequenceManager;
                                MethodHelper.CurrentSequenceName = sequence.Identifier;
                                sequence.RaiseEvent(objItemUpdated.ItemName, val, lStateInfo, bShadowValue);
                            }
                        }
                        break;
                }
                return ViewResult.OK;
            }
            catch (Exception Ex)
            {
                // Exceptions are logged, but OK is still returned to the host.
                DebugTrace.LogError(strComponentName, "Exception Raised from StartCondConCol - Notifychanged " + Ex.Message);
                DTGDebuggerHelper.GetInstance.DTGDebugMessage("NotifyChanged:", Severity.Error, Ex.Message);
                return ViewResult.OK;
            }


        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="lViewHandle"></param>
        /// <param name="clsAppletItemManager"></param>
        /// <returns></returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Both culture fields are built from the frame's country code, so objAlwaysView
                // must already be set. If it is not, the NullReferenceException handler below
                // reports a fatal error.
                this.objCurrentCultureInfo = new CultureInfo(objAlwaysView.GetCountryCode);

                objCurrentCulture = new CultureInfo(objAlwaysView.GetCountryCode);
                DTGItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                // The sequence manager works over the same item collection, so sequences it
                // registers share this view's handle.
                this.sequenceManager = new DTGSequenceManager(DTGItems);
                Boolean bSuccess = true;
                this.objDlg = Dlg.GetInstance;
                // Only failures for "&&private&&Connect" and "&&private&&CommunicationActive" make
                // the method return Error. Failures for the other items are logged only.
                if (null == DTGItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Integer, "&&private&&Connect", false, DRAVEVIO.DTM500.Library.DTGSVItemType.Parameter))
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object" + "&&private&&Connect");
                    bSuccess = false;
                }

                if (null == DTGItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Boolean, "&&private&&CommunicationActive", false, DRAVEVIO.DTM500.Library.DTGSVItemType.Parameter))
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object" + "&&private&&CommunicationActive");
                    bSuccess = false;
                }

                if (null == DTGItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Integer, "&&private&&UserLevel", false, DRAVEVIO.DTM500.Library.DTGSVItemType.Parameter))
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item User Level");

                if (null == DTGItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Boolean, "&&private_Fdt&&Locked", false, DRAVEVIO.DTM500.Library.DTGSVItemType.Parameter))
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");

                // Registered here so that PerformCondConCalOP can read the calibration status
                // later.
                if (null == DTGItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Integer, "MeasurementEc_calibrationStatus", false, DRAVEVIO.DTM500.Library.DTGSVItemType.Parameter))
                    DebugTrace.LogError(strComponentName, "Failed to register the calibration status object");

                if (null == DTGItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Boolean, "dummy_CalInProgress", false, DRAVEVIO.DTM500.Library.DTGSVItemType.Parameter))
                    DebugTrace.LogError(strComponentName, "Failed to register SVD_CAL_IN_PROGRESS");

                // The culture-change subscription is made on the UI thread, posted there with
                // BeginInvoke when needed.
                if (this.InvokeRequired)
                {
                    MethodInvoker invoker = new MethodInvoker(
  delegate ()
  {
      RegisterEvent();
  });
                    this.BeginInvoke(invoker);
                }
                else {
                    RegisterEvent();
                }                

                if (bSuccess == true)
                {
                    return ViewResult.OK;
                }
                else
                {
                    return ViewResult.Error;
                }
            }

            catch (NullReferenceException Ex)
            {
                // Fetches the dialog singleton when the exception happened before objDlg was
                // assigned, so the fatal error can still be shown.
                if (objDlg == null)
                    objDlg = Dlg.GetInstance;
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.FatalError, Ex.Message + Ex.StackTrace);
                return ViewResult.Error;
            }

        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public ViewResult Show()
        {
            // Showing needs no work here, because ApplyResources makes the control visible.
            return ViewResult.OK;
        }

        private void grpPrimValCal_MouseHover(object sender, EventArgs e)
        {
            // The tooltip text is fixed English and does not go through the resource strings.
            _hoverToolTip.SetToolTip(this.grpPrimValCal, "Calibration of a concentration process value.");
        }

        /// <summary>
        /// Disposes the designer container and the hover tooltip before the base control is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
        /// Builds the group box, label and start button. Their texts are resource keys that
        /// ApplyResources later replaces. The button's Click is wired to button1_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnStartCal1 = new System.Windows.Forms.Button();
            this.grpPrimValCal = new System.Windows.Forms.GroupBox();
            this.dtgLblOnePtManCal = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.grpPrimValCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnStartCal1
            // 
            this.btnStartCal1.Location = new System.Drawing.Point(211, 17);
            this.btnStartCal1.Name = "btnStartCal1";
            this.btnStartCal1.Size = new System.Drawing.Size(75, 23);
            this.btnStartCal1.TabIndex = 48;
            this.btnStartCal1.Text = "DTM_START";
            this.btnStartCal1.UseVisualStyleBackColor = true;
            this.btnStartCal1.Click += new System.EventHandler(this.button1_Click);
            // 
            // grpPrimValCal
            // 
            this.grpPrimValCal.Controls.Add(this.dtgLblOnePtManCal);
            this.grpPrimValCal.Controls.Add(this.btnStartCal1);
            this.grpPrimValCal.Location = new System.Drawing.Point(17, 12);
            this.grpPrimValCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpPrimValCal.Name = "grpPrimValCal";
            this.grpPrimValCal.Size = new System.Drawing.Size(533, 53);
            this.grpPrimValCal.TabIndex = 49;
            this.grpPrimValCal.TabStop = false;
            this.grpPrimValCal.Text = "PERFORM_CONCENTRATION_CAL";
            this.grpPrimValCal.MouseHover += new System.EventHandler(this.grpPrimValCal_MouseHover);
            // 
            // dtgLblOnePtManCal
            // 
            this.dtgLblOnePtManCal.AllowDrop = true;
            this.dtgLblOnePtManCal.Caption = "CONCENTRATION_CAL";
            this.dtgLblOnePtManCal.LabelTextID = "DTM_CAL_COND_CONCEN_CAL";
            this.dtgLblOnePtManCal.Location = new System.Drawing.Point(7, 22);
            this.dtgLblOnePtManCal.Name = "dtgLblOnePtManCal";
            this.dtgLblOnePtManCal.ObjectNameLabel = "";
            this.dtgLblOnePtManCal.SetPrecision = 2;
            this.dtgLblOnePtManCal.Size = new System.Drawing.Size(198, 19);
            this.dtgLblOnePtManCal.TabIndex = 56;
            this.dtgLblOnePtManCal.Text = "CONCENTRATION_CAL";
            this.dtgLblOnePtManCal.ToolTipTextID = "";
            // 
            // StartPrimValCondConcCalConc_EC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpPrimValCal);
            this.Name = "StartPrimValCondConcCalConc_EC";
            this.Size = new System.Drawing.Size(577, 81);
            this.grpPrimValCal.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
