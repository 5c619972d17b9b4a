/*
 * Provides a panel whose two buttons start a one-point or a two-point manual calibration of the
 * primary value. A click checks the access level, sets the dummy_CalInProgress item, subscribes to
 * the ReadCalModeStatus_Ph sequence and forces it. The host's NotifyChanged calls pass sequence
 * items to the matching registered sequence, and that sequence's state events drive
 * seqReadCalMdStatus_SequenceStateChanged. When the sequence returns to Idle after a read, the
 * chosen operation checks write protection and the calibration status, then raises OnShowGUI with
 * the name of the next screen. The host must call SetAlwaysView, then SetAppletItemManagRef, then
 * ApplyResources, because each step relies on state that the earlier one sets.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using AWT210SAV;
using System.Globalization;
using DRAVEVIO.DTM500.Library.Arm;

namespace AWT210DTM
{
    public sealed partial class StartPrimValCal : UserControl, DRAVEVIO.DTM500.Library.IView
    {
        #region "Private Member"
        /// <summary>
        /// Used as the source tag for every DebugTrace.LogError call in this control, except the
        /// one in GetObjectValue.
        /// </summary>
        private const string STR_COMPONENT_NAME = "Calibration - StartPVCal";
        /// <summary>
        /// Set through SetAlwaysView. Read by SetAppletItemManagRef for the country code, by
        /// GetLockState for number parsing, and by DisplayMessagenAbort for resource strings.
        /// </summary>
        private IAlwaysView _objAlwaysView = null;
        /// <summary>
        /// Built from the host's country code in SetAppletItemManagRef. It parses the calibration
        /// status value in both calibration operations.
        /// </summary>
        private CultureInfo _objCurrentCultureInfo = null;
        private IDlg _objDlg = null;
        /// <summary>
        /// Created in SetAppletItemManagRef and released in Destroy. Every item read, write and
        /// registration in this control goes through it, so it must exist before ApplyResources or
        /// either click runs.
        /// </summary>
        private DTGSVItems _objDtgItems = null;
        /// <summary>
        /// The ReadCalModeStatus_Ph sequence. Each click forces it, and its return to Idle after a
        /// read starts the calibration operation.
        /// </summary>
        private DTGSequence _seqReadCalMdStatus = null;
        private DTGSequenceManager _sequenceManager = null;
        /// <summary>
        /// Set by the clicked button before the sequence is forced and read on Idle to choose
        /// between the one-point and two-point operation. It is cleared again when the one-point
        /// path runs.
        /// </summary>
        private bool _bOnePtManCal;
        /// <summary>
        /// Records that the sequence has passed through ReadActive. An Idle state reached without a
        /// read in between therefore starts no operation.
        /// </summary>
        private bool _bReadActive;
        /// <summary>
        /// Shared by the three hover handlers and disposed together with the control.
        /// </summary>
        private readonly ToolTip _hoverToolTip = new ToolTip();
        #endregion

        #region "Constructor"
        public StartPrimValCal()
        {
            InitializeComponent();
        }
        #endregion

        #region "External Interface"

        /// <summary>
        /// Supplies the view used by GetLockState, DisplayMessagenAbort and SetAppletItemManagRef.
        /// It must be set before the host calls SetAppletItemManagRef.
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set { this._objAlwaysView = value; }
        }
        /// <summary>
        /// Raised on the UI thread with the name of the calibration screen to show next. It is only
        /// raised when at least one subscriber exists.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;

        /// <summary>
        /// Enables or disables both labels, both buttons and their group box together. Disabling
        /// the group box alone would already disable its children, but each control is set
        /// explicitly.
        /// </summary>
        public void ApplyUserAccess(bool bVal)
        {
            dtgLblOnePtManCal.Enabled = bVal;
            dtgLblTwoPtManCal.Enabled = bVal;
            btnStartCal1.Enabled = bVal;
            btnStartCal2.Enabled = bVal;
            grpPrimValCal.Enabled = bVal;
        }

        /// <summary>
        /// Set only by ApplyResources. Both click handlers read its AccessLevel, so clicks depend
        /// on ApplyResources having run with a non-null view.
        /// </summary>
        IAlwaysView _alwaysView = null;
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                this._alwaysView = objAlwaysView;
                // Resets the in-progress flag each time resources are applied, so the device item
                // starts out false before any calibration is clicked.
                _objDtgItems.PutItemValue("dummy_CalInProgress", false);
                // At design time each control's Text holds a resource key, and the localized
                // string loaded for that key replaces it here.
                this.dtgLblOnePtManCal.Text = objAlwaysView.LoadResString(this.dtgLblOnePtManCal.Text);
                this.dtgLblTwoPtManCal.Text = objAlwaysView.LoadResString(this.dtgLblTwoPtManCal.Text);
                this.btnStartCal1.Text = objAlwaysView.LoadResString(this.btnStartCal1.Text);
                this.btnStartCal2.Text = objAlwaysView.LoadResString(this.btnStartCal2.Text);                
                this.grpPrimValCal.Text = objAlwaysView.LoadResString( this.grpPrimValCal.Text);
                // The control becomes visible only after a non-null view has supplied its strings.
                // A null argument leaves the control unchanged.
                this.Visible = true;
            }
        }

        /// <summary>
        /// Starts the one-point path. It marks calibration as in progress, sets _bOnePtManCal so
        /// the Idle handler chooses the one-point operation, and forces the status-read sequence.
        /// Read_only users get a warning instead and nothing else changes.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Validating AccessLevel
            if (_alwaysView.AccessLevel == AccessLevels.Read_only)
            {
                string strMsg = "Please login as Calibrate or Advanced to perform Calibration";
                Dlg.GetInstance.DTGMessageBox(strMsg, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1, default(MessageBoxOptions), "Access Denied", string.Empty, 0);
            }
            else
            {
                _objDtgItems.PutItemValue("dummy_CalInProgress", true);
                this._bOnePtManCal = true;
                // Removing the handler before adding it keeps exactly one subscription after
                // repeated clicks. Removing a delegate that is not subscribed has no effect.
                this._seqReadCalMdStatus.SequenceStateChanged -= new EventHandler<SequenceStateEventArgs>(this.seqReadCalMdStatus_SequenceStateChanged);
                this._seqReadCalMdStatus.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(this.seqReadCalMdStatus_SequenceStateChanged);
                // A result other than OK is only logged. The in-progress flag stays true and the
                // handler stays subscribed.
                if (this._seqReadCalMdStatus.Force() != GeneralCodes.OK)
                {
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Error in Starting the sequence-" + this._seqReadCalMdStatus.Identifier);
                }
            }
        }

        /// <summary>
        /// Follows the state of ReadCalModeStatus_Ph. ReadActive sets _bReadActive, and the Idle
        /// that follows unsubscribes, adjusts the sequence and runs the one-point or two-point
        /// operation on the UI thread. Every state other than Idle, including WriteActive, ends
        /// with DOAction(Sequence.Adjust), and the catch path does the same.
        /// </summary>
        private void seqReadCalMdStatus_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.WriteActive: //DO_REQUEST
                        break;
                    case Sequence.ReadActive: //Read Active
                        this._bReadActive = true;
                        break;
                    case Sequence.Idle: //IDle
                        if (_bReadActive)
                        {
                            _bReadActive = false;
                            // Unsubscribing here means a later Idle does not run the operation
                            // again until the next click resubscribes.
                            this._seqReadCalMdStatus.SequenceStateChanged -= new EventHandler<SequenceStateEventArgs>(this.seqReadCalMdStatus_SequenceStateChanged);
                            this._seqReadCalMdStatus.Adjust();
                            if (this._bOnePtManCal)
                            {
                                this._bOnePtManCal = false;
                                // Sequence events may arrive on another thread. BeginInvoke queues
                                // the operation on the control's thread without blocking the
                                // sequence callback.
                                if (this.InvokeRequired)
                                {
                                    MethodInvoker md = new MethodInvoker(this.PerformOnePointPVCalOp);
                                    this.BeginInvoke(md);
                                }
                                else
                                    this.PerformOnePointPVCalOp();
                            }
                            else
                            {
                                if (this.InvokeRequired)
                                {
                                    MethodInvoker md = new MethodInvoker(this.PerformTwoPointPVCalOp);
                                    this.BeginInvoke(md);
                                }
                                else
                                    this.PerformTwoPointPVCalOp();
                            }
                        }
                        break;
                }
                if (e.SeqState != Sequence.Idle && this._seqReadCalMdStatus != null)
                    this._seqReadCalMdStatus.DOAction(Sequence.Adjust);
            }
            catch (Exception)
            {
                // To undo completed sequence actions
                if (e.SeqState != Sequence.Idle && this._seqReadCalMdStatus != null)
                    this._seqReadCalMdStatus.DOAction(Sequence.Adjust);
            }
        }

        /// <summary>
        /// Reports write protection as true when either the hardware or the software protection
        /// item reads exactly 1. For example, hw 0 and sw 1 gives true, while hw 0 and sw 2 gives
        /// false.
        /// </summary>
        internal bool GetLockState()
        {
            bool blnWriteProtected = false;
            int iLw_hwWriteProtection = Convert.ToInt32(GetObjectValue("ElettronicServices_hwWriteProtection", DataTypeId.Integer, true), this._objAlwaysView.CurrentFrameCulture.NumberFormat);
            int iLw_swWriteProtection = Convert.ToInt32(GetObjectValue("ElettronicServices_swWriteProtection", DataTypeId.Integer, true), this._objAlwaysView.CurrentFrameCulture.NumberFormat);
            if (1 == iLw_swWriteProtection || 1 == iLw_hwWriteProtection)
                blnWriteProtected = true;
            return blnWriteProtected;
        }

        /// <summary>
        /// Registers the item by name if it is not already registered, reads its current value,
        /// then unregisters it. This also removes an item that was registered before the call. With
        /// an empty name or no item collection, it returns a plain new object.
        /// </summary>
        private object GetObjectValue(string objectName, DataTypeId dataType, bool blnShadow)
        {
            object returnValue = new object();
            try
            {
                if (!string.IsNullOrEmpty(objectName) && this._objDtgItems != null)
                {
                    if (this._objDtgItems.GetItemByName(objectName) == null)
                    {
                        this._objDtgItems.Register(dataType, objectName, blnShadow, DTGSVItemType.Parameter);
                    }

                    returnValue = this._objDtgItems.GetItemCurrentValue(objectName);
                    this._objDtgItems.UnRegister(this._objDtgItems.GetItemByName(objectName));
                }
            }
            catch (NullReferenceException excNullReference)
            {
                DebugTrace.LogError("Parameterize - General", excNullReference.Message);
            }
            return returnValue;

        }

        /// <summary>
        /// Shows the localized write-protection message. Nothing is shown when no dialog instance
        /// was obtained in SetAppletItemManagRef.
        /// </summary>
        private void DisplayMessagenAbort()
        {
            string strMessage = this._objAlwaysView.LoadResString("DTM_CAL_WRITEPROT_MSG");
            if (this._objDlg != null)
                this._objDlg.DTGMessageBox(strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information,
                    MessageBoxDefaultButton.Button1, default(MessageBoxOptions), "DRAVEVIO DTM AWT210 HART", string.Empty, 0);
        }
        
        /// <summary>
        /// Aborts with a message when the device is write protected. Otherwise it reads the
        /// calibration status and picks the next screen. A status of 0, 7, 8 or 11 leads to
        /// OnePtCalSeq2, and any other value, such as 3, leads to OnePtCalSeq1.
        /// </summary>
        private void PerformOnePointPVCalOp()
        {
            Boolean blnIsInProtectedMode = GetLockState();
            if (blnIsInProtectedMode)
            {
                this.DisplayMessagenAbort();
            }
            else
            {
                // Convert.ToUInt16 throws for a value below 0 or above 65535, so such a status
                // ends the method with an exception.
                uint uiCalibrationStatus =
                    Convert.ToUInt16(this._objDtgItems.GetItemCurrentValue("MeasurementPh_calibrationStatus", true), this._objCurrentCultureInfo.NumberFormat);
                switch (uiCalibrationStatus)
                {
                    case 0:
                    case 7:
                    case 8:
                    case 11:
                        if (this.OnShowGUI != null)
                        {
                            // The method can run directly from the sequence callback when no
                            // invoke is needed, or already on the UI thread. The check keeps the
                            // event on the control's thread in both cases.
                            if (this.InvokeRequired)
                            {
                                MethodInvoker md = () => OnShowGUI(this, new CalEventArgs("OnePtCalSeq2", false));
                                this.BeginInvoke(md);
                            }
                            else
                                OnShowGUI(this, new CalEventArgs("OnePtCalSeq2", false));
                        }
                        break;
                    default:
                        if (this.OnShowGUI != null)
                        {
                            if (this.InvokeRequired)
                            {
                                MethodInvoker md = () => OnShowGUI(this, new CalEventArgs("OnePtCalSeq1", false));
                                this.BeginInvoke(md);
                            }
                            else
                                OnShowGUI(this, new CalEventArgs("OnePtCalSeq1", false));
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Mirrors the one-point operation with different screen names. A status of 0, 7, 8 or 11
        /// leads to TwoPtManualCal_HAC, and any other value leads to TwoPtManualCal_NoSecSeq.
        /// </summary>
        private void PerformTwoPointPVCalOp()
        {
            Boolean blnIsInProtectedMode = GetLockState();
            if (blnIsInProtectedMode)
            {
                this.DisplayMessagenAbort();
            }
            else
            {
                uint uiCalibrationStatus =
                    Convert.ToUInt16(this._objDtgItems.GetItemCurrentValue("MeasurementPh_calibrationStatus", true), this._objCurrentCultureInfo.NumberFormat);
                switch (uiCalibrationStatus)
                {
                    case 0:
                    case 7:
                    case 8:
                    case 11:
                        if (this.OnShowGUI != null)
                        {
                            if (this.InvokeRequired)
                            {
                                MethodInvoker md = () => OnShowGUI(this, new CalEventArgs("TwoPtManualCal_HAC", false));
                                this.BeginInvoke(md);
                            }
                            else
                                OnShowGUI(this, new CalEventArgs("TwoPtManualCal_HAC", false));
                        }
                        break;
                    default:
                        if (this.OnShowGUI != null)
                        {
                            if (this.InvokeRequired)
                            {
                                MethodInvoker md = () => OnShowGUI(this, new CalEventArgs("TwoPtManualCal_NoSecSeq", false));
                                this.BeginInvoke(md);
                            }
                            else
                                OnShowGUI(this, new CalEventArgs("TwoPtManualCal_NoSecSeq", false));
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Starts the two-point path. It matches button1_Click except that it clears _bOnePtManCal,
        /// so the Idle handler runs PerformTwoPointPVCalOp.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // Validating AccessLevel
            if (_alwaysView.AccessLevel == AccessLevels.Read_only)
            {
                string strMsg = "Please login as Calibrate or Advanced to perform Calibration";
                Dlg.GetInstance.DTGMessageBox(strMsg, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1, default(MessageBoxOptions), "Access Denied", string.Empty, 0);
            }
            else
            {
                _objDtgItems.PutItemValue("dummy_CalInProgress", true);
                this._bOnePtManCal = false;
                this._seqReadCalMdStatus.SequenceStateChanged -= new EventHandler<SequenceStateEventArgs>(this.seqReadCalMdStatus_SequenceStateChanged);
                this._seqReadCalMdStatus.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(this.seqReadCalMdStatus_SequenceStateChanged);
                if (this._seqReadCalMdStatus.Force() != GeneralCodes.OK)
                {
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Error in Starting the sequence-" + this._seqReadCalMdStatus.Identifier);
                }
            }
        }

        /// <summary>
        /// Disposes the item collection. It is not set to null, so later item calls still reach the
        /// disposed collection.
        /// </summary>
        public ViewResult Destroy()
        {
            if (this._objDtgItems != null)
                this._objDtgItems.Dispose();
            return ViewResult.OK;
        }

        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Called by the host when an applet item changes. A state with bit value 16 set is
        /// acknowledged and ignored. Only items of type Sequence are forwarded to the matching
        /// registered sequence, and any exception is reported as OK.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                if ((lStateInfo & 16) > 0)
                    return ViewResult.OK;

                if (this._objDtgItems == null)
                {
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to retrieve any items using DTGSVItems " );
                    return ViewResult.Error;
                }
                DTGSVItem objSV = this._objDtgItems.GetItemByHandle(lAppletItemHandle);
                if(objSV == null)
                    return ViewResult.OK;
                Object objValue = this._objDtgItems.GetItemCurrentValue(objSV);
                DTGSequence objDtgSequence;
                switch (objSV.ItemType)
                {
                    case DTGSVItemType.Sequence:
                        objDtgSequence = this._sequenceManager.GetSequenceByIdentifier(objSV.ItemName);
                        if (objDtgSequence != null)
                        {
                            // Before the event is raised, the shared abort handler and the current
                            // sequence name are pointed at this control's sequence manager and
                            // sequence.
                            HandleAbortSequence.Instance.SequenceManager = _sequenceManager;
                            MethodHelper.CurrentSequenceName = objDtgSequence.Identifier;
                            objDtgSequence.RaiseEvent(objSV.ItemName, objValue, lStateInfo, bShadowValue);
                        }
                        break;
                    default:
                        break;
                }
                return ViewResult.OK;
            }
            catch (Exception)
            {
                return ViewResult.OK;
            }
        }

        /// <summary>
        /// Builds the culture, item collection, sequence manager and dialog, registers the
        /// calibration status and in-progress items, then registers the status-read sequence. A
        /// failed registration is only logged, while any exception returns Error.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(
            int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Uses _objAlwaysView, so SetAlwaysView must have been called before this method.
                this._objCurrentCultureInfo = new System.Globalization.CultureInfo(this._objAlwaysView.GetCountryCode);
                this._objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                this._sequenceManager = new DTGSequenceManager(_objDtgItems);
                this._objDlg = Dlg.GetInstance;

                if (this._objDtgItems.Register(DataTypeId.Integer, "MeasurementPh_calibrationStatus", false, 
                    DTGSVItemType.Parameter) == null)
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to register the calibration status object");
                if (this._objDtgItems.Register(DataTypeId.Boolean, "dummy_CalInProgress", false,
                    DTGSVItemType.Parameter) == null)
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to register SVD_CAL_IN_PROGRESS");
               
                this._seqReadCalMdStatus = this._sequenceManager.RegisterSequence("ReadCalModeStatus_Ph",
                    0);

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
        /// <summary>
        /// The tooltip text is assigned on the first hover rather than at construction, and each
        /// later hover assigns the same text again.
        /// </summary>
        private void grpPrimValCal_MouseHover(object sender, EventArgs e)
        {
            _hoverToolTip.SetToolTip(grpPrimValCal,"Manual one point or two point calibration of primary value");
        }

        private void btnStartCal1_MouseHover(object sender, EventArgs e)
        {
            _hoverToolTip.SetToolTip(btnStartCal1, "One-point manual calibration.");
        }

        private void btnStartCal2_MouseHover(object sender, EventArgs e)
        {
            _hoverToolTip.SetToolTip(btnStartCal2, "Two-point manual calibration.");
        }

        #endregion

    }
}
