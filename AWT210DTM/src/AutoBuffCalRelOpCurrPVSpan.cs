/*
 * Runs one step of a calibration wizard: a user control that shows a live process value and lets
 * the user continue or abort. Continue checks the access level, stops the live display, puts
 * calibration status 2 and mode 1 into the item set and starts a write sequence. When that
 * sequence goes idle, the control starts a read sequence, and when the read goes idle it raises
 * OnShowGUI with "AutoBuffSeq1". Abort puts 0 into both items and runs a separate sequence whose
 * idle state raises OnShowGUI with "DTM_PV_SPAN_CAL". The host must call SetAlwaysView and
 * SetParent, then SetAppletItemManagRef, then ApplyResources; NotifyChanged hands item changes to
 * the registered sequence whose identifier matches the item name.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using AWT210SAV;

using IAlwaysView = AWT210SAV.IAlwaysView;

namespace AWT210DTM
{
    public sealed partial class AutoBuffCalRelOpCurrPVSpan : UserControl, DRAVEVIO.DTM500.Library.IView
    {
        /// <summary>
        /// Set when the continue-path sequence reports WriteActive or ReadActive; Idle handling
        /// runs only after one of these, so an Idle that arrives before any activity is ignored.
        /// </summary>
        bool bCurrStateActive;
        /// <summary>
        /// Same guard for the abort-path sequence: its Idle is acted on only after a WriteActive.
        /// </summary>
        bool bCurrWriteStateActive;
        /// <summary>
        /// Set together with bReadSequence or bWriteSequence, so that at Idle the handler knows
        /// which phase just finished: after a write it chains the read, after a read it ends the
        /// step.
        /// </summary>
        bool bReadSequence;
        bool bWriteSequence;
        IAlwaysView objAlwaysView;
        DRAVEVIO.DTM500.Library.IAppletItemManager objAppManager;
        CultureInfo objCurrentCulture;
        CultureInfo objCurrentCultureInfo;
        DRAVEVIO.DTM500.Library.IDlg objDlg;
        internal DRAVEVIO.DTM500.Library.IResource objParentResource;
        DRAVEVIO.DTM500.Library.IRegUnregister objRegUnReg;
        /// <summary>
        /// Holds whichever sequence ExecuteSequence registered last; the state handler reads it at
        /// Idle to adjust it and unregister it by identifier.
        /// </summary>
        DRAVEVIO.DTM500.Library.DTGSequence seqCurrSequence;
        DRAVEVIO.DTM500.Library.DTGSequence seqCurrWriteCalModeStatus;
        /// <summary>
        /// Abort-path sequence, kept apart from seqCurrSequence so the two paths do not overwrite
        /// each other's handle.
        /// </summary>
        DRAVEVIO.DTM500.Library.DTGSequence seqCurrWriteSequence;
        DRAVEVIO.DTM500.Library.DTGSequenceManager sequenceManager;
        private DRAVEVIO.DTM500.Library.DTGSVItems dtgItems;
        /// <summary>
        /// Source name passed to every log entry and error dialog raised from this control.
        /// </summary>
        readonly string strComponentName = "Calibration - StartPVCal";

        #region Constructor
        public AutoBuffCalRelOpCurrPVSpan()
        {
            // Only builds the controls; every dependency arrives later through the setters and
            // SetAppletItemManagRef.
            InitializeComponent();
        }

        /// <summary>
        /// Resource handed to the live value display when ApplyResources registers it.
        /// </summary>
        internal DRAVEVIO.DTM500.Library.IResource SetParent
        {
            set { this.objParentResource = value; }
        }
        #endregion
        /// <summary>
        /// Raised with a key that names the next wizard screen; every raise from a non-UI thread is
        /// marshalled through BeginInvoke.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;
        /// <summary>
        /// The designer puts resource keys into the control texts, and each text is replaced by the
        /// string loaded for its current value, so the texts must still hold their keys when this
        /// runs. With a null view nothing happens, and the live display is not registered either.
        /// </summary>
        public void ApplyResources(AWT210SAV.IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                this.btnAbort.Text = objAlwaysView.LoadResString(this.btnAbort.Text);
                this.btnContinue.Text = objAlwaysView.LoadResString(this.btnContinue.Text);
                this.grpOnePtManualCal.Text = objAlwaysView.LoadResString(this.grpOnePtManualCal.Text);
                this.lblUserCommMsg.Text = objAlwaysView.LoadResString(this.lblUserCommMsg.Text);
                this.lblUserCommMsg1.Text = objAlwaysView.LoadResString(this.lblUserCommMsg1.Text);


                // The display is registered with objAppManager, which only SetAppletItemManagRef
                // assigns, so that call must come first; the cycle times of 5 here take the place
                // of the designer's 1.
                objRegUnReg = this.dtgLblTxtPrimVal;
                this.dtgLblTxtPrimVal.ObjectNameText = "Mapper_PV";
                this.dtgLblTxtPrimVal.ObjectNameUnit = "Mapper_PV_Unit_0";
                this.dtgLblTxtPrimVal.CycleTimeText = 5;
                this.dtgLblTxtPrimVal.CycleTimeUnit = 5;
                this.dtgLblTxtPrimVal.ShowIcon = true;
                objRegUnReg.Register(objAppManager, objParentResource);
            }
        }

        /// <summary>
        /// Called from SetAppletItemManagRef; it needs objAlwaysView to be set.
        /// </summary>
        private void RegisterEvent()
        {
            objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
        }

        /// <summary>
        /// Replaces the culture that NotifyChanged uses to parse the connection state.
        /// </summary>
        private void objAlwaysView_OnCultureChanged(object sender, AWT210SAV.CultureArgsEventArgs ca)
        {
            this.objCurrentCultureInfo = new CultureInfo(ca.CountryCode());
        }
        #region ExecuteSequence

        /// <summary>
        /// Registers the named sequence, attaches the state handler and starts it with Force. It
        /// returns Failed for a null or empty name or when registration returns null; otherwise it
        /// returns the Force result. A non-OK result shows a dialog: information for NoValueChanged
        /// and SequenceRunning, an error for anything else.
        /// </summary>
        private DRAVEVIO.DTM500.Library.GeneralCodes ExecuteSequence(string strSequenceName)
        {
            DRAVEVIO.DTM500.Library.GeneralCodes functionReturnValue;
            functionReturnValue = DRAVEVIO.DTM500.Library.GeneralCodes.Failed;

            if (!(string.IsNullOrEmpty(strSequenceName)))
            {
                seqCurrSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqCurrSequence == null) return functionReturnValue;

                // The handler is attached before Force so that state changes raised once the
                // sequence starts reach it.
                seqCurrSequence.SequenceStateChanged += seqCurrSequence_SequenceStateChanged;
                functionReturnValue = seqCurrSequence.Force();

                if (functionReturnValue != DRAVEVIO.DTM500.Library.GeneralCodes.OK)
                {
                    if (functionReturnValue == DRAVEVIO.DTM500.Library.GeneralCodes.NoValueChanged)
                    {
                        objDlg.DTGErrorMsg(strComponentName, DRAVEVIO.DTM500.Library.SeverityLevel.Information, "There is no change in the values, Sequence is no needed!");
                    }
                    else if (functionReturnValue == DRAVEVIO.DTM500.Library.GeneralCodes.SequenceRunning)
                    {
                        objDlg.DTGErrorMsg(strComponentName, DRAVEVIO.DTM500.Library.SeverityLevel.Information, "Sequence is running in background, Please Wait!");
                    }
                    else
                    {
                        objDlg.DTGErrorMsg(strComponentName, DRAVEVIO.DTM500.Library.SeverityLevel.Error, "Error in Starting Sequence");
                    }
                }
            }
            return functionReturnValue;
        }

        /// <summary>
        /// State machine for the continue path. Trace: WriteCalModeStatus_Tc reports WriteActive
        /// (both flags set), then Idle, which unregisters it and starts ReadNewCalValue_Tc; that
        /// read reports ReadActive, then Idle, which adjusts and unregisters it and raises
        /// OnShowGUI with "AutoBuffSeq1".
        /// </summary>
        private void seqCurrSequence_SequenceStateChanged(object sender, DRAVEVIO.DTM500.Library.SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case DRAVEVIO.DTM500.Library.Sequence.WriteActive:
                        bCurrStateActive = true;
                        bWriteSequence = true;
                        break;
                    case DRAVEVIO.DTM500.Library.Sequence.ReadActive:
                        bCurrStateActive = true;
                        bReadSequence = true;
                        break;
                    case DRAVEVIO.DTM500.Library.Sequence.Idle:
                        if (bCurrStateActive)
                        {
                            bCurrStateActive = false;
                            if (bWriteSequence)
                            {
                                bWriteSequence = false;
                                // Unregistering must happen before ExecuteSequence, because that
                                // call replaces seqCurrSequence and the old identifier would be
                                // lost.
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                                if (this.InvokeRequired)
                                {
                                    // ExecuteSequence may show dialogs and the button change
                                    // touches a control, so both run on the UI thread.
                                    this.BeginInvoke((MethodInvoker)(() =>
                                    {
                                        ExecuteSequence("ReadNewCalValue_Tc");
                                        this.btnContinue.Enabled = true;
                                    }));
                                }
                                else
                                {
                                    ExecuteSequence("ReadNewCalValue_Tc");
                                    this.btnContinue.Enabled = true;
                                }
                            }
                            else if (bReadSequence)
                            {
                                bReadSequence = false;
                                // Adjust is applied to the read sequence while it is still
                                // registered.
                                seqCurrSequence.Adjust();
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                                if (OnShowGUI != null)
                                {
                                    if (this.InvokeRequired)
                                    {
                                        this.BeginInvoke((MethodInvoker)(() =>
                                        {
                                            OnShowGUI(this, new CalEventArgs("AutoBuffSeq1", false));
                                        }));
                                    }
                                    else
                                    {
                                        OnShowGUI(this, new CalEventArgs("AutoBuffSeq1", false));
                                    }
                                }
                            }
                            // Continue is enabled again at the end of either phase; after a write
                            // phase this repeats the assignment made above.
                            if (this.InvokeRequired)
                            {
                                this.BeginInvoke((MethodInvoker)(() =>
                                {
                                    this.btnContinue.Enabled = true;
                                }));
                            }
                            else
                            {
                                this.btnContinue.Enabled = true;
                            }
                        }
                        break;
                }


                // Every state other than Idle, including ones the switch does not list, gets the
                // Adjust action; the catch block repeats this so the sequence is still adjusted
                // when the handling above throws.
                if ((e.SeqState != DRAVEVIO.DTM500.Library.Sequence.Idle) && (seqCurrSequence != null))
                    seqCurrSequence.DOAction(DRAVEVIO.DTM500.Library.Sequence.Adjust);
            }
            catch (Exception ex)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName, "Exception Raised from PVSpanCal1 " + ex.Message);
                DRAVEVIO.DTM500.Library.DTGDebuggerHelper.GetInstance.DTGDebugMessage("SequenceManager:SequenceStateChanged:", DRAVEVIO.DTM500.Library.Severity.Error, ex.Message);
                if ((e.SeqState != DRAVEVIO.DTM500.Library.Sequence.Idle) && (seqCurrSequence != null))
                    seqCurrSequence.DOAction(DRAVEVIO.DTM500.Library.Sequence.Adjust);
            }
        }
        #endregion
        #region DisplayNextGUI
        /// <summary>
        /// Raises OnShowGUI with "DTM_PERFORM_AUTO_BUFF_CAL", marshalled to the UI thread when
        /// needed; with no subscriber it does nothing.
        /// </summary>
        private void DisplayNextGUI()
        {
            if (OnShowGUI != null)
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke((MethodInvoker)(() =>
                    {
                        OnShowGUI(this, new CalEventArgs("DTM_PERFORM_AUTO_BUFF_CAL", false));
                    }));
                }
                else
                {
                    OnShowGUI(this, new CalEventArgs("DTM_PERFORM_AUTO_BUFF_CAL", false));
                }
            }
        }
        #endregion

        private void button1_Click_1(object sender, EventArgs e)
        {
            this.DisplayNextGUI();
        }
        #region btnContinue_Click

        /// <summary>
        /// A read-only user gets an access message and nothing else changes. Otherwise the live
        /// display is unregistered, status 2 and mode 1 are put into the item set and only then is
        /// the write sequence started. objAlwaysView must be set, or the access check throws.
        /// </summary>
        private void btnContinue_Click(object sender, EventArgs e)
        {
            string strMessage;
            if (objAlwaysView.AccessLevel == AccessLevels.Read_only)
            {
                strMessage = "Please login as Calibrate or Advanced to perform Calibration";
                DRAVEVIO.DTM500.Library.Dlg.GetInstance.DTGMessageBox(strMessage, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0, "Access Denied", "", 0);
                return;
            }
            objRegUnReg = this.dtgLblTxtPrimVal;
            objRegUnReg.UnRegister();
            DTGItems.PutItemValue("MEASUREMENTTC_calibrationStatus", 2);
            DTGItems.PutItemValue("MEASUREMENTTC_calibrationMode", 1);

            if (this.InvokeRequired)
            {
                this.BeginInvoke((MethodInvoker)(() =>
                {
                    ExecuteSequence("WriteCalModeStatus_Tc");
                }));
            }
            else
            {
                ExecuteSequence("WriteCalModeStatus_Tc");
            }
        }
        #endregion

        /// <summary>
        /// Failures while unregistering the display are swallowed so the abort always goes on to
        /// reset mode and status to 0 and run the abort-path sequence.
        /// </summary>
        private void btnAbort_Click(object sender, EventArgs e)
        {
            try
            {
                objRegUnReg = dtgLblTxtPrimVal;
                objRegUnReg.UnRegister();
            }
            catch (Exception) { }

            DTGItems.PutItemValue("MEASUREMENTTC_calibrationMode", 0);
            DTGItems.PutItemValue("MEASUREMENTTC_calibrationStatus", 0);

            if (this.InvokeRequired)
            {
                this.BeginInvoke((MethodInvoker)(() =>
                {
                    ExecuteWriteSequence("WriteCalModeStatus_Tc");
                }));
            }
            else
            {
                ExecuteWriteSequence("WriteCalModeStatus_Tc");
            }
        }
        #region ExecuteWriteSequence

        /// <summary>
        /// Same steps as ExecuteSequence, but on the abort-path field and handler; a non-OK start
        /// is only logged, and no dialog is shown.
        /// </summary>
        private DRAVEVIO.DTM500.Library.GeneralCodes ExecuteWriteSequence(string strSequenceName)
        {
            DRAVEVIO.DTM500.Library.GeneralCodes functionReturnValue;
            functionReturnValue = DRAVEVIO.DTM500.Library.GeneralCodes.Failed;

            if (!(string.IsNullOrEmpty(strSequenceName)))
            {
                seqCurrWriteSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqCurrWriteSequence == null) return functionReturnValue;

                seqCurrWriteSequence.SequenceStateChanged += seqCurrWriteSequence_SequenceStateChanged;
                functionReturnValue = seqCurrWriteSequence.Force();

                if (functionReturnValue != DRAVEVIO.DTM500.Library.GeneralCodes.OK)
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName, "Error in Starting the sequence-" + seqCurrWriteSequence.Identifier);
                }
            }
            return functionReturnValue;
        }

        /// <summary>
        /// Abort-path state machine: WriteActive sets the flag, ReadActive is ignored, and the
        /// first Idle after a write unregisters the sequence and raises OnShowGUI with
        /// "DTM_PV_SPAN_CAL". Unlike the continue path, it does not touch the Continue button.
        /// </summary>
        private void seqCurrWriteSequence_SequenceStateChanged(object sender, DRAVEVIO.DTM500.Library.SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case DRAVEVIO.DTM500.Library.Sequence.WriteActive:
                        bCurrWriteStateActive = true;
                        break;
                    case DRAVEVIO.DTM500.Library.Sequence.ReadActive:
                        break;
                    case DRAVEVIO.DTM500.Library.Sequence.Idle:
                        if (bCurrWriteStateActive)
                        {
                            bCurrWriteStateActive = false;
                            sequenceManager.UnRegisterSequence(seqCurrWriteSequence.Identifier);
                            if (OnShowGUI != null)
                            {
                                if (this.InvokeRequired)
                                {
                                    this.BeginInvoke((MethodInvoker)(() =>
                                    {
                                        OnShowGUI(this, new CalEventArgs("DTM_PV_SPAN_CAL", false));
                                    }));
                                }
                                else
                                {
                                    OnShowGUI(this, new CalEventArgs("DTM_PV_SPAN_CAL", false));
                                }
                            }
                        }
                        break;
                }


                if ((e.SeqState != DRAVEVIO.DTM500.Library.Sequence.Idle) && (seqCurrWriteSequence != null))
                    seqCurrWriteSequence.DOAction(DRAVEVIO.DTM500.Library.Sequence.Adjust);
            }
            catch (Exception ex)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName, "Exception Raised from PVSapnCal1 " + ex.Message);
                DRAVEVIO.DTM500.Library.DTGDebuggerHelper.GetInstance.DTGDebugMessage("SequenceManager:SequenceStateChanged:", DRAVEVIO.DTM500.Library.Severity.Error, ex.Message);
                if ((e.SeqState != DRAVEVIO.DTM500.Library.Sequence.Idle) && (seqCurrWriteSequence != null))
                    seqCurrWriteSequence.DOAction(DRAVEVIO.DTM500.Library.Sequence.Adjust);
            }
        }
        #endregion

        #region IView Members

        /// <summary>
        /// Disposes the item set if SetAppletItemManagRef created one; Hide and Show below do
        /// nothing but return OK.
        /// </summary>
        public DRAVEVIO.DTM500.Library.ViewResult Destroy()
        {
            if (DTGItems != null) DTGItems.Dispose();

            return DRAVEVIO.DTM500.Library.ViewResult.OK;
        }

        public DRAVEVIO.DTM500.Library.ViewResult Hide()
        {
            return DRAVEVIO.DTM500.Library.ViewResult.OK;
        }

        /// <summary>
        /// Any change whose state info has bit 16 set is ignored; for example 18 (16 + 2) returns
        /// OK at once, while 2 goes on. A missing item set returns Error and an unknown handle
        /// returns OK. Sequence-typed items are skipped; any other item goes to the sequence whose
        /// identifier equals its name. Exceptions are logged and return Error.
        /// </summary>
        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.NotifyChanged(Int32 lAppletItemHandle, System.Boolean bShadowValue, Int32 lStateInfo, Int32 lUserlong)
        {
            try
            {
                if ((lStateInfo & 16) != 0)
                {
                    return DRAVEVIO.DTM500.Library.ViewResult.OK;
                }
                if ((this.DTGItems == null))
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return DRAVEVIO.DTM500.Library.ViewResult.Error;
                }
                DRAVEVIO.DTM500.Library.DTGSVItem objSvItem = this.DTGItems.GetItemByHandle(lAppletItemHandle);
                if ((objSvItem == null))
                {
                    return DRAVEVIO.DTM500.Library.ViewResult.OK;
                }
                object vCurrValue = this.DTGItems.GetItemCurrentValue(objSvItem);
                switch (objSvItem.ItemName)
                {
                    case "&&private&&Connect":
                        DRAVEVIO.DTM500.Library.ConnectState cState = DRAVEVIO.DTM500.Library.ConnectState.Disconnected;
                        // The value is parsed as Int16 with the culture set in
                        // SetAppletItemManagRef or by a culture change; no action follows for any
                        // state.
                        cState = (DRAVEVIO.DTM500.Library.ConnectState)(Convert.ToInt16(this.DTGItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCultureInfo.NumberFormat));
                        if (cState == DRAVEVIO.DTM500.Library.ConnectState.Dialup || cState == DRAVEVIO.DTM500.Library.ConnectState.Disconnected)
                        {
                        }
                        break;
                    default:
                        DRAVEVIO.DTM500.Library.DTGSVItemType itype = objSvItem.ItemType;

                        switch (itype)
                        {
                            case DRAVEVIO.DTM500.Library.DTGSVItemType.Sequence:
                                break;
                            default:
                                DRAVEVIO.DTM500.Library.DTGSequence seqTemp = this.sequenceManager.GetSequenceByIdentifier(objSvItem.ItemName);
                                if ((seqTemp != null))
                                {
                                    // These shared helpers are pointed at this control's manager
                                    // and sequence before the change is raised on that sequence.
                                    AWT210SAV.HandleAbortSequence.Instance.SequenceManager = this.sequenceManager;
                                    AWT210SAV.MethodHelper.CurrentSequenceName = seqTemp.Identifier;
                                    seqTemp.RaiseEvent(objSvItem.ItemName, vCurrValue, lStateInfo, bShadowValue);
                                }
                                break;
                        }
                        break;
                }
                return DRAVEVIO.DTM500.Library.ViewResult.OK;

            }
            catch (Exception ex)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName, "Exception Raised from PVSpan1 - Notifychanged " + ex.Message);
                DRAVEVIO.DTM500.Library.DTGDebuggerHelper.GetInstance.DTGDebugMessage("NotifyChanged:", DRAVEVIO.DTM500.Library.Severity.Error, ex.Message);
                return DRAVEVIO.DTM500.Library.ViewResult.Error;
            }
        }

        /// <summary>
        /// Builds both cultures from the view's country code, keeps the manager, creates the item
        /// set and a sequence manager over it, then registers the items this step uses. Only
        /// failing to register the connect and communication items makes the result Error; the
        /// other failures are only logged. SetAlwaysView must have been called first.
        /// </summary>
        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.SetAppletItemManagRef(Int32 lViewHandle, DRAVEVIO.DTM500.Library.IAppletItemManager clsAppletItemManager)
        {
            try
            {
                objCurrentCultureInfo = new CultureInfo(objAlwaysView.GetCountryCode);
                objCurrentCulture = new CultureInfo(objAlwaysView.GetCountryCode);
                this.objAppManager = clsAppletItemManager;
                DTGItems = new DRAVEVIO.DTM500.Library.DTGSVItems(clsAppletItemManager, lViewHandle);
                this.sequenceManager = new DRAVEVIO.DTM500.Library.DTGSequenceManager(DTGItems);
                bool blnSuccess = true;
                objDlg = DRAVEVIO.DTM500.Library.Dlg.GetInstance;
                // Register returns null when an item cannot be registered.
                if ((null == this.DTGItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Integer, "&&private&&Connect", false, DRAVEVIO.DTM500.Library.DTGSVItemType.Parameter)))
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&Connect");
                    blnSuccess = false;
                }
                if ((null == this.DTGItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Boolean, "&&private&&CommunicationActive", false, DRAVEVIO.DTM500.Library.DTGSVItemType.Parameter)))
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&CommunicationActive");
                    blnSuccess = false;
                }
                if ((null == this.DTGItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Integer, "&&private&&UserLevel", false, DRAVEVIO.DTM500.Library.DTGSVItemType.Parameter)))
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item User Level");
                }
                if ((null == this.DTGItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Boolean, "&&private_Fdt&&Locked", false, DRAVEVIO.DTM500.Library.DTGSVItemType.Parameter)))
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }
                if ((null == this.DTGItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Float, "Current_Out_fixedOutputValue", false, DRAVEVIO.DTM500.Library.DTGSVItemType.Parameter)))
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }
                if ((null == this.DTGItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Float, "&&CurrentLimitMin&&Current_Out_fixedOutputValue", false, DRAVEVIO.DTM500.Library.DTGSVItemType.Parameter)))
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName, "Failed to Register CurrentLimitMin");
                }
                if ((null == this.DTGItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Integer, "MEASUREMENTTC_calibrationStatus", false, DRAVEVIO.DTM500.Library.DTGSVItemType.Parameter)))
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }
                if ((null == this.DTGItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Integer, "MEASUREMENTTC_calibrationMode", false, DRAVEVIO.DTM500.Library.DTGSVItemType.Parameter)))
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }
                if ((null == this.DTGItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Float, "Mapper_PV", false, DRAVEVIO.DTM500.Library.DTGSVItemType.Parameter)))
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }
                // Off the UI thread the culture subscription is queued and happens after this
                // method returns.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke((MethodInvoker)(() =>
                    {
                        RegisterEvent();
                    }));
                }
                else
                {
                    RegisterEvent();
                }

                if (blnSuccess) return DRAVEVIO.DTM500.Library.ViewResult.OK;
                else return DRAVEVIO.DTM500.Library.ViewResult.Error;
            }
            catch (NullReferenceException ex)
            {
                // The exception may come before objDlg is assigned, so the dialog is fetched here
                // if needed; exceptions of other types are not caught.
                if ((objDlg == null))
                    objDlg = DRAVEVIO.DTM500.Library.Dlg.GetInstance;
                objDlg.DTGErrorMsg(strComponentName, DRAVEVIO.DTM500.Library.SeverityLevel.FatalError, ex.Message + ex.StackTrace);
                return DRAVEVIO.DTM500.Library.ViewResult.Error;
            }
        }

        public DRAVEVIO.DTM500.Library.ViewResult Show()
        {
            return DRAVEVIO.DTM500.Library.ViewResult.OK;
        }
        #endregion
        /// <summary>
        /// Null until SetAppletItemManagRef runs; only that method assigns it.
        /// </summary>
        internal DRAVEVIO.DTM500.Library.DTGSVItems DTGItems
        {
            get { return dtgItems; }
            private set { dtgItems = value; }
        }
        /// <summary>
        /// Needed by SetAppletItemManagRef, RegisterEvent and btnContinue_Click.
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set
            {
                this.objAlwaysView = value;
            }
        }
    }

}
