/*
 * Runs one step of a one-point PV span calibration: the operator enters a new PV value, then
 * continues or aborts. Continue commits the value through the bound label-text-unit field and runs
 * WriteNewCalValue_Tc. When that write goes Idle, ReadCalModeStatus_Tc runs after a pause, and
 * when that read goes Idle, OnShowGUI is raised with AutoBuffSeq5. Abort zeroes the calibration
 * mode and status items, writes them with WriteCalModeStatus_Tc, then raises OnShowGUI with
 * DTM_PV_SPAN_CAL. IView.NotifyChanged passes sequence items on to the matching registered
 * sequence, and two state-change handlers react as each sequence reports WriteActive, ReadActive
 * and Idle. SetAlwaysView must be set before SetAppletItemManagRef, and ApplyResources needs both
 * the applet item manager and SetParent before it registers the field.
 */
using System;
using System.Windows.Forms;
using System.Globalization;

using DRAVEVIO.DTM500.Library;
using AWT210SAV;

namespace AWT210DTM
{
    /// <summary>
    /// A UserControl that also implements IView, so the host both places it on screen and feeds it
    /// item changes and setup calls through the IView methods.
    /// </summary>
    public sealed class AutoBuffCalSeq1PVSpan : UserControl, IView
    {
        #region Private Variables

        /// <summary>
        /// Set through SetAlwaysView; read for the access level check on Continue and for the
        /// country code and culture-change event in SetAppletItemManagRef.
        /// </summary>
        private IAlwaysView objAlwaysView;

        /// <summary>
        /// True once the main sequence has reported WriteActive or ReadActive; its Idle handling
        /// only runs while this is set, so an Idle report before any active state does nothing.
        /// </summary>
        bool bCurrStateActive;
        /// <summary>
        /// Same role as bCurrStateActive, but for the abort write sequence only.
        /// </summary>
        bool bCurrWriteStateActive;

        /// <summary>
        /// Record whether the main sequence went through a read or a write, which picks the
        /// follow-up when it goes Idle; the write flag is tested first.
        /// </summary>
        bool bReadSequence;
        bool bWriteSequence;
        /// <summary>
        /// Stored in SetAppletItemManagRef and passed to the field's Register call in
        /// ApplyResources.
        /// </summary>
        IAppletItemManager objAppManager;

        CultureInfo objCurrentCulture;

        /// <summary>
        /// Rebuilt from the new country code on each culture change; supplies the number format
        /// used when converting the connect item.
        /// </summary>
        CultureInfo objCurrentCultureInfo;

        IDlg objDlg;

        /// <summary>
        /// Set through SetParent and handed to the field's Register call in ApplyResources.
        /// </summary>
        internal IResource objParentResource;

        /// <summary>
        /// Only ever assigned dtgLblTxtNewCalVal; it reaches that field's register, commit and
        /// unregister calls through IRegUnregister.
        /// </summary>
        private IRegUnregister objRegUnReg;

        /// <summary>
        /// Hold the main sequence (value write, then status read) and the abort write sequence;
        /// each is replaced by whatever the manager returns on the next registration of that kind.
        /// </summary>
        DTGSequence seqCurrSequence;
        DTGSequence seqCurrWriteSequence;
        /// <summary>
        /// Created over DTGItems in SetAppletItemManagRef; it is also handed to HandleAbortSequence
        /// whenever a sequence item change arrives.
        /// </summary>
        DTGSequenceManager sequenceManager;

        /// <summary>
        /// Source name passed to every log and error message from this view.
        /// </summary>
        private readonly string strComponentName = "Calibration - OnePt Man Cal - 3";

        private System.Windows.Forms.Button btnAbort;
        private System.Windows.Forms.Button btnContinue;
        private System.Windows.Forms.Label lblUserCommMsg;
        private System.Windows.Forms.GroupBox grpOnePtManualCal;
        private System.Windows.Forms.Label lblUserCommMsg1;
        private DTGLabelTextUnit dtgLblTxtNewCalVal;

        private System.ComponentModel.IContainer components = null;

        #endregion Private Variables

        #region Constructor

        public AutoBuffCalSeq1PVSpan()
        {
            InitializeComponent();
        }

        #endregion Constructor

        #region Public Properties / Member Variables

        internal IResource SetParent
        {
            set
            {
                objParentResource = value;
            }
        }

        /// <summary>
        /// Raised when a flow ends, carrying the identifier of the screen to show next:
        /// AutoBuffSeq5 after the value write and status read, DTM_PV_SPAN_CAL after abort. It is
        /// raised on the UI thread, queued with BeginInvoke when needed.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;


        /// <summary>
        /// Each designer Text is used as a resource key and replaced by its translation, so a
        /// second call would look up already translated text. A null argument skips everything,
        /// including registering the field.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                // GroupBox Class
                grpOnePtManualCal.Text = objAlwaysView.LoadResString(grpOnePtManualCal.Text);

                // Button Class
                btnContinue.Text = objAlwaysView.LoadResString(btnContinue.Text);
                btnAbort.Text = objAlwaysView.LoadResString(btnAbort.Text);

                // Label Class
                lblUserCommMsg.Text = objAlwaysView.LoadResString(lblUserCommMsg.Text);
                lblUserCommMsg1.Text = objAlwaysView.LoadResString(lblUserCommMsg1.Text);

                #region LabelTextUnit
                // Binds the field to the new-value item and the PV unit item and registers it with
                // the applet item manager and parent resource, so both must already be set.
                // CycleTimeUnit becomes 5 here, replacing the designer's 0; CycleTimeText stays 0.
                objRegUnReg = this.dtgLblTxtNewCalVal;
                this.dtgLblTxtNewCalVal.ObjectNameText = "MEASUREMENTTC_calibrationNewValue";
                this.dtgLblTxtNewCalVal.ObjectNameUnit = "Mapper_PV_Unit_0";
                this.dtgLblTxtNewCalVal.CycleTimeText = 0;
                this.dtgLblTxtNewCalVal.CycleTimeUnit = 5;
                objRegUnReg.Register(objAppManager, objParentResource);
                #endregion

            }
        }

        //This should be called when the client clicks the Continue button 
        private void button1_Click(object sender, EventArgs e)
        {
            // Continue handler. Read-only users only get a message box; nothing is committed or
            // written.
            if (objAlwaysView.AccessLevel == AccessLevels.Read_only)
            {
                string strMessage = "Please login as Calibrate or Advanced to perform Calibration";
                Dlg.GetInstance.DTGMessageBox(strMessage, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, 0, "Access Denied", "", 0); 
            }
            else
            {
                try
                {
                    // Commits the value the operator entered and then unregisters the field. If the
                    // commit fails, the write sequence is not started. A failure to unregister is
                    // swallowed.
                    objRegUnReg = this.dtgLblTxtNewCalVal;
                    objRegUnReg.CommitParameterChange();
                }
                catch (Exception exp)
                {
                    DebugTrace.LogError(strComponentName, "Failed to commit the new calibration value " + exp.Message);
                    return;
                }

                try
                {
                    objRegUnReg.UnRegister();
                }
                catch (Exception) { }

                // The sequence is started on the UI thread: from another thread the call is queued
                // with BeginInvoke, otherwise it runs directly.
                if (this.InvokeRequired)
                {
                    MethodInvoker myDelegate = delegate()
                    {
                        ExecuteSequence("WriteNewCalValue_Tc");
                    };
                    this.BeginInvoke(myDelegate);
                }
                else
                {
                    ExecuteSequence("WriteNewCalValue_Tc");
                }
            }
        }

        /// <summary>
        /// Abort handler: releases the field without committing the entered value, sets calibration
        /// mode and status to 0 and starts WriteCalModeStatus_Tc. No access level check is made
        /// here.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                objRegUnReg = this.dtgLblTxtNewCalVal;
                objRegUnReg.UnRegister();
            }
            catch (Exception) { }

            // Both items are set before the sequence is started, so the write sequence begins with
            // mode and status already at 0.
            this.DTGItems.PutItemValue("MEASUREMENTTC_calibrationMode", 0);
            this.DTGItems.PutItemValue("MEASUREMENTTC_calibrationStatus", 0);

            if (this.InvokeRequired)
            {
                MethodInvoker myDelegate1 = delegate()
                {
                    this.ExecuteWriteSequence("WriteCalModeStatus_Tc");
                };
                this.BeginInvoke(myDelegate1);
            }
            else
            {
                this.ExecuteWriteSequence("WriteCalModeStatus_Tc");
            }
        }


        #endregion End of Public Properties / Member Variables

        #region Private and Internal Methods

        private void RegisterEvent()
        {
            // Called once from SetAppletItemManagRef, on the UI thread.
            this.objAlwaysView.OnCultureChanged += new EventHandler<CultureArgsEventArgs>(objAlwaysView_OnCultureChanged);
        }

        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            this.objCurrentCultureInfo = new CultureInfo(ca.CountryCode());
        }



        /// <summary>
        /// Registers the named sequence, subscribes the abort-state handler to it and forces it to
        /// run. Returns Failed for a null or empty name or when registration returns null; a non-OK
        /// result from Force is only logged, with no message to the user.
        /// </summary>
        private GeneralCodes ExecuteWriteSequence(string strSequenceName)
        {
            GeneralCodes eResult = GeneralCodes.Failed;

            if (!string.IsNullOrEmpty(strSequenceName))
            {
                this.seqCurrWriteSequence = this.sequenceManager.RegisterSequence(strSequenceName, 0);
                if (this.seqCurrWriteSequence == null)
                    return eResult;
                //Registering to SequenceStateChanged Event
                this.seqCurrWriteSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrWriteSequence_SequenceStateChanged);

                eResult = this.seqCurrWriteSequence.Force();

                if (eResult != GeneralCodes.OK)
                {
                    DebugTrace.LogError(strComponentName, "Error in Starting Sequence");
                }
            }
            return eResult;
        }
        /// <summary>
        /// Tracks the abort write sequence: WriteActive sets bCurrWriteStateActive, and a later
        /// Idle clears it, unregisters the sequence and raises OnShowGUI with DTM_PV_SPAN_CAL.
        /// ReadActive changes nothing in the switch.
        /// </summary>
        private void seqCurrWriteSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    //On Start
                    case Sequence.WriteActive:
                        this.bCurrWriteStateActive = true;
                        break;

                    //On Adjust
                    case Sequence.ReadActive:
                        break;

                    //On Done
                    case Sequence.Idle:
                        if (this.bCurrWriteStateActive == true)
                        {
                            this.bCurrWriteStateActive = false;
                            this.sequenceManager.UnRegisterSequence(this.seqCurrWriteSequence.Identifier);

                            #region Launching View.
                            if (OnShowGUI != null)
                            {
                                if (this.InvokeRequired)
                                {
                                    MethodInvoker myDelegate = delegate()
                                    {
                                        OnShowGUI(this, new CalEventArgs("DTM_PV_SPAN_CAL", false));
                                    };
                                    this.BeginInvoke(myDelegate);
                                }
                                else
                                {
                                    OnShowGUI(this, new CalEventArgs("DTM_PV_SPAN_CAL", false));
                                }
                            }
                            #endregion Launching View.
                        }
                        break;
                }

                // For every state except Idle the sequence is asked for its Adjust action; the
                // same call in the catch keeps that request from being lost when the switch
                // throws.
                if (e.SeqState != Sequence.Idle && this.seqCurrWriteSequence != null)
                    this.seqCurrWriteSequence.DOAction(Sequence.Adjust);
            }
            catch (Exception exp)
            {
                DebugTrace.LogError(strComponentName, "Exception Raised from Easy SetUp " + exp.Message);
                DTGDebuggerHelper.GetInstance.DTGDebugMessage("SequenceManager:OnReadSequenceStateChanged:",
                                         Severity.Warning, exp.Message);

                if (e.SeqState != Sequence.Idle && this.seqCurrWriteSequence != null)
                    this.seqCurrWriteSequence.DOAction(Sequence.Adjust);
            }
        }


        #region Sequences Related Functions

        /// <summary>
        /// Same pattern as ExecuteWriteSequence for the main flow, but a non-OK Force is shown to
        /// the user: NoValueChanged and SequenceRunning as information, anything else as an error.
        /// Used both for the value write and for the status read that follows it.
        /// </summary>
        private GeneralCodes ExecuteSequence(string strSequenceName)
        {
            GeneralCodes eResult = GeneralCodes.Failed;

            if (!string.IsNullOrEmpty(strSequenceName))
            {
                this.seqCurrSequence = this.sequenceManager.RegisterSequence(strSequenceName, 0);
                if (this.seqCurrSequence == null)
                    return eResult;
                //Registering to SequenceStateChanged Event
                this.seqCurrSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrSequence_SequenceStateChanged);

                eResult = this.seqCurrSequence.Force();

                if (eResult != GeneralCodes.OK)
                {
                    if (eResult == GeneralCodes.NoValueChanged)
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Information,
                            "There is no change in the values, Sequence is no needed!");
                    else if (eResult == GeneralCodes.SequenceRunning)
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Information,
                            "Sequence is running in background, Please Wait!");
                    else
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error,
                            "Error in Starting Sequence");
                }
            }
            return eResult;
        }


        /// <summary>
        /// Drives the main flow. Example: WriteNewCalValue_Tc reports WriteActive, setting
        /// bCurrStateActive and bWriteSequence; on Idle both are cleared, the sequence is
        /// unregistered and ContinueSequence starts ReadCalModeStatus_Tc. If that sequence reports
        /// ReadActive, its Idle adjusts and unregisters it and raises OnShowGUI with AutoBuffSeq5.
        /// </summary>
        private void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    //On Start
                    case Sequence.WriteActive:
                        this.bCurrStateActive = true;
                        this.bWriteSequence = true;
                        break;

                    //On Start
                    case Sequence.ReadActive:
                        this.bCurrStateActive = true;
                        this.bReadSequence = true;
                        break;

                    //On Done
                    case Sequence.Idle:
                        if (this.bCurrStateActive == true)
                        {
                            this.bCurrStateActive = false;
                            // The write flag is tested first; if both flags were set during one
                            // run, only the write branch runs and bReadSequence stays set until a
                            // later Idle.
                            if (this.bWriteSequence == true)
                            {
                                this.bWriteSequence = false;
                                this.sequenceManager.UnRegisterSequence(this.seqCurrSequence.Identifier);

                                if (this.InvokeRequired)
                                {
                                    MethodInvoker myDelegate = delegate()
                                    {
                                        ContinueSequence();
                                    };

                                    this.BeginInvoke(myDelegate);
                                }
                                else
                                {
                                    ContinueSequence();
                                }
                            }
                            else if (this.bReadSequence == true)
                            {
                                this.bReadSequence = false;
                                // Adjust is called on the sequence before it is unregistered.
                                this.seqCurrSequence.Adjust();
                                this.sequenceManager.UnRegisterSequence(this.seqCurrSequence.Identifier);

                                #region Launching View.
                                if (OnShowGUI != null)
                                {
                                    if (this.InvokeRequired)
                                    {
                                        MethodInvoker myDelegate = delegate()
                                        {
                                            OnShowGUI(this, new CalEventArgs("AutoBuffSeq5", false));
                                        };
                                        this.BeginInvoke(myDelegate);
                                    }
                                    else
                                    {
                                        OnShowGUI(this, new CalEventArgs("AutoBuffSeq5", false));
                                    }
                                }
                                #endregion Launching View.
                            }

                        }
                        break;
                }// End of Switch (e.SeqState)

                if (e.SeqState != Sequence.Idle && this.seqCurrSequence != null)
                    this.seqCurrSequence.DOAction(Sequence.Adjust);
            }
            catch (Exception exp)
            {
                DebugTrace.LogError(strComponentName, "Exception Raised from PVSpanCal2 " + exp.Message);
                DTGDebuggerHelper.GetInstance.DTGDebugMessage("SequenceManager:OnReadSequenceStateChanged:",
                                         Severity.Warning, exp.Message);

                if (e.SeqState != Sequence.Idle && this.seqCurrSequence != null)
                    this.seqCurrSequence.DOAction(Sequence.Adjust);
            }
        }


        #endregion Sequence Related Functions

        /// <summary>
        /// Blocks the calling thread for 4000 ms before starting the status read. The state handler
        /// calls this on the UI thread, so the form does not respond during that pause.
        /// </summary>
        private void ContinueSequence()
        {
            System.Threading.Thread.Sleep(4000);
            if (this.InvokeRequired)
            {
                MethodInvoker myDelegate = delegate()
                {
                    ExecuteSequence("ReadCalModeStatus_Tc");
                };
                this.BeginInvoke(myDelegate);
            }
            else
            {
                ExecuteSequence("ReadCalModeStatus_Tc");
            }
        }

        /// <summary>
        /// Created in SetAppletItemManagRef and disposed in Destroy; null before setup, which makes
        /// NotifyChanged return Error.
        /// </summary>
        internal DTGSVItems DTGItems
        {
            get;
            private set;
        }


        internal IAlwaysView SetAlwaysView
        {
            set
            {
                objAlwaysView = value;
            }
        }

        #endregion // End of Private and Internal Methods

        #region IView Interface Implementation

        /// <summary>
        /// Disposes the item collection if it exists and reports OK in every case.
        /// </summary>
        public ViewResult Destroy()
        {
            if (this.DTGItems != null)
                this.DTGItems.Dispose();
            return ViewResult.OK;
        }
        /// <summary>
        /// Hide and Show do no work and report OK.
        /// </summary>
        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Routes item change notifications from the host. Notifications with the Ignore bit set in
        /// lStateInfo are dropped, unknown handles are ignored and parameter items get no
        /// processing. For a sequence item, the sequence registered under the item's name receives
        /// the value, state and shadow flag through RaiseEvent. Exceptions are logged and still
        /// answered with OK.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                if ((lStateInfo & (int)StateInfo.Ignore) != 0)
                    return ViewResult.OK;


                if (this.DTGItems == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Error;
                }

                DTGSVItem objSVItem = this.DTGItems.GetItemByHandle(lAppletItemHandle);
                if (objSVItem == null)
                    return ViewResult.OK;

                object objValue = this.DTGItems.GetItemCurrentValue(objSVItem);

                switch (objSVItem.ItemName)
                {
                    case "&&private&&Connect":
                        {
                           ConnectState cste = ConnectState.Disconnected;
                           cste = (ConnectState)Convert.ToInt16(DTGItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCultureInfo.NumberFormat);
                        }
                        break;

                    default:
                        {
                            if (objSVItem.ItemType == DTGSVItemType.Parameter)
                            {
                                break;
                            }

                            if (objSVItem.ItemType == DTGSVItemType.Parameter)
                            {
                                //No Processing
                                break;
                            }

                            if (objSVItem.ItemType == DTGSVItemType.Sequence)
                            {
                                DTGSequence sequence = sequenceManager.GetSequenceByIdentifier(objSVItem.ItemName);
                                if (sequence != null)
                                {
                                    // Shares this view's sequence manager and the current sequence
                                    // name with these helpers before passing the event on.
                                    HandleAbortSequence.Instance.SequenceManager = sequenceManager;
                                    MethodHelper.CurrentSequenceName = sequence.Identifier;

                                    sequence.RaiseEvent(objSVItem.ItemName, objValue, lStateInfo, bShadowValue);
                                }
                            }
                        }
                        break;
                }

                return ViewResult.OK;
            }
            catch (Exception exp)
            {
                DebugTrace.LogError(strComponentName, "Exception Raised from PVSpan2 - Notifychanged " + exp.Message);
                DTGDebuggerHelper.GetInstance.DTGDebugMessage("NotifyChanged:",
                                         Severity.Warning, exp.Message);
                return ViewResult.OK;
            }
        }

        /// <summary>
        /// Setup entry point from the host: builds the cultures, the item collection for this view
        /// handle and the sequence manager, then registers the private items. Only a failed
        /// registration of the Connect or CommunicationActive item turns the result into Error; the
        /// others are only logged.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            
            try
            {
                // objAlwaysView must already be set; if it is null this line throws the
                // NullReferenceException handled below, which is reported as a fatal error.
                objCurrentCultureInfo = new CultureInfo(objAlwaysView.GetCountryCode);
                objCurrentCulture = new System.Globalization.CultureInfo(objAlwaysView.GetCountryCode);
                objAppManager = clsAppletItemManager;
                this.DTGItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                sequenceManager = new DTGSequenceManager(this.DTGItems);

                bool bResult = true;

                objDlg = Dlg.GetInstance;

                if (null == DTGItems.Register(DataTypeId.Integer, "&&private&&Connect", false, DTGSVItemType.Parameter))
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object" + "&&private&&Connect");
                    bResult = false;
                }

                if (null == DTGItems.Register(DataTypeId.Boolean, "&&private&&CommunicationActive", false, DTGSVItemType.Parameter))
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object" + "&&private&&CommunicationActive");
                    bResult = false;
                }

                if (null == DTGItems.Register(DataTypeId.Integer, "&&private&&UserLevel", false, DTGSVItemType.Parameter))
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item User Level");

                if (null == DTGItems.Register(DataTypeId.Boolean, "&&private_Fdt&&Locked", false, DTGSVItemType.Parameter))
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");

                if (null == DTGItems.Register(DataTypeId.Integer, "MEASUREMENTTC_calibrationStatus", false, DTGSVItemType.Parameter))
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");

                if (null == DTGItems.Register(DataTypeId.Integer, "MEASUREMENTTC_calibrationMode", false, DTGSVItemType.Parameter))
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");


                // The culture handler is subscribed on the UI thread, queued with BeginInvoke when
                // this is called from another thread.
                if (this.InvokeRequired)
                {
                    MethodInvoker myDelegate = delegate()
                    {   
                        RegisterEvent();
                    };
                    this.BeginInvoke(myDelegate);
                }
                else
                {
                    
                    RegisterEvent();
                }

                return (bResult) ? ViewResult.OK : ViewResult.Error;
            }
            catch (NullReferenceException exp)
            {
                // The exception can occur before Dlg was fetched above, so it is obtained here
                // before reporting.
                if (objDlg == null)
                    objDlg = Dlg.GetInstance;

                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.FatalError, exp.Message + exp.StackTrace);
                return ViewResult.Error;
            }
            
        }

        public ViewResult Show()
        {
            return ViewResult.OK;
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Disposes the designer components when called from Dispose(); the item collection is
        /// released separately by Destroy.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The Text values set here are resource keys that ApplyResources
        /// replaces. The Continue button sits on the control itself, while the Abort button, both
        /// labels and the value field sit inside the group box.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnAbort = new System.Windows.Forms.Button();
            this.btnContinue = new System.Windows.Forms.Button();
            this.lblUserCommMsg = new System.Windows.Forms.Label();
            this.grpOnePtManualCal = new System.Windows.Forms.GroupBox();
            this.lblUserCommMsg1 = new System.Windows.Forms.Label();
            this.dtgLblTxtNewCalVal = new DTGLabelTextUnit();
            this.grpOnePtManualCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnAbort
            // 
            this.btnAbort.Location = new System.Drawing.Point(6, 124);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new System.Drawing.Size(75, 23);
            this.btnAbort.TabIndex = 45;
            this.btnAbort.Text = "DTM_CAL_1_PT_MAN_CAL_ABORT_BUTT";
            this.btnAbort.UseVisualStyleBackColor = true;
            this.btnAbort.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnContinue
            // 
            this.btnContinue.Location = new System.Drawing.Point(208, 137);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(75, 23);
            this.btnContinue.TabIndex = 45;
            this.btnContinue.Text = "DTM_CAL_1_PT_MAN_CAL_CONT_BUTT";
            this.btnContinue.UseVisualStyleBackColor = true;
            this.btnContinue.Click += new System.EventHandler(this.button1_Click);
            // 
            // lblUserCommMsg
            // 
            this.lblUserCommMsg.Location = new System.Drawing.Point(5, 29);
            this.lblUserCommMsg.Name = "lblUserCommMsg";
            this.lblUserCommMsg.Size = new System.Drawing.Size(278, 19);
            this.lblUserCommMsg.TabIndex = 45;
            this.lblUserCommMsg.Text = "Enter desired PV value for PV Span calibration";
            // 
            // grpOnePtManualCal
            // 
            this.grpOnePtManualCal.Controls.Add(this.lblUserCommMsg1);
            this.grpOnePtManualCal.Controls.Add(this.btnAbort);
            this.grpOnePtManualCal.Controls.Add(this.lblUserCommMsg);
            this.grpOnePtManualCal.Controls.Add(this.dtgLblTxtNewCalVal);
            this.grpOnePtManualCal.Location = new System.Drawing.Point(17, 12);
            this.grpOnePtManualCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpOnePtManualCal.Name = "grpOnePtManualCal";
            this.grpOnePtManualCal.Size = new System.Drawing.Size(300, 160);
            this.grpOnePtManualCal.TabIndex = 46;
            this.grpOnePtManualCal.TabStop = false;
            this.grpOnePtManualCal.Text = "DTM_PV_SPAN_CAL1";
            // 
            // lblUserCommMsg1
            // 
            this.lblUserCommMsg1.Location = new System.Drawing.Point(5, 92);
            this.lblUserCommMsg1.Name = "lblUserCommMsg1";
            this.lblUserCommMsg1.Size = new System.Drawing.Size(278, 18);
            this.lblUserCommMsg1.TabIndex = 45;
            this.lblUserCommMsg1.Text = "Press Continue to perform PV Span Calibration";
            // 
            // dtgLblTxtNewCalVal
            // 
            this.dtgLblTxtNewCalVal.AcceptsReturn = false;
            this.dtgLblTxtNewCalVal.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgLblTxtNewCalVal.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblTxtNewCalVal.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLblTxtNewCalVal.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLblTxtNewCalVal.AutoSize = true;
            this.dtgLblTxtNewCalVal.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLblTxtNewCalVal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLblTxtNewCalVal.CaptionLabel = "DTM_CAL_1_PT_MAN_CAL_NW_PV_VAL";
            this.dtgLblTxtNewCalVal.CaptionUnit = "";
            this.dtgLblTxtNewCalVal.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLblTxtNewCalVal.CycleTimeText = 0;
            this.dtgLblTxtNewCalVal.CycleTimeUnit = 0;
            this.dtgLblTxtNewCalVal.HideSelection = true;
            this.dtgLblTxtNewCalVal.LabelTextId = "DTM_CAL_1_PT_MAN_CAL_NW_PV_VAL";
            this.dtgLblTxtNewCalVal.LeftLabel = 0;
            this.dtgLblTxtNewCalVal.LeftText = 130;
            this.dtgLblTxtNewCalVal.LeftUnit = 196;
            this.dtgLblTxtNewCalVal.Lines = new string[0];
            this.dtgLblTxtNewCalVal.Location = new System.Drawing.Point(5, 60);
            this.dtgLblTxtNewCalVal.MaxLength = 32767;
            this.dtgLblTxtNewCalVal.MaxLimt = "";
            this.dtgLblTxtNewCalVal.MinLimt = "";
            this.dtgLblTxtNewCalVal.Multiline = false;
            this.dtgLblTxtNewCalVal.Name = "dtgLblTxtNewCalVal";
            this.dtgLblTxtNewCalVal.ObjectNameDispVal = "";
            this.dtgLblTxtNewCalVal.ObjectNameText = "MEASUREMENTTC_calibrationNewValue";
            this.dtgLblTxtNewCalVal.ObjectNameUnit = "Mapper_PV_Unit_0";
            this.dtgLblTxtNewCalVal.PasswordChar = '\0';
            this.dtgLblTxtNewCalVal.ReadOnly = false;
            this.dtgLblTxtNewCalVal.RegisterStatusText = false;
            this.dtgLblTxtNewCalVal.RegisterStatusUnit = false;
            this.dtgLblTxtNewCalVal.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLblTxtNewCalVal.SetIcon = ParameterIcon.None;
            this.dtgLblTxtNewCalVal.SetPrecision = 2;
            this.dtgLblTxtNewCalVal.ShowIcon = true;
            this.dtgLblTxtNewCalVal.Size = new System.Drawing.Size(247, 20);
            this.dtgLblTxtNewCalVal.SuppressResize = true;
            this.dtgLblTxtNewCalVal.TabIndex = 2;
            this.dtgLblTxtNewCalVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLblTxtNewCalVal.TextWidth = 60;
            this.dtgLblTxtNewCalVal.ToolTipIcon = null;
            this.dtgLblTxtNewCalVal.ToolTipText = "";
            this.dtgLblTxtNewCalVal.UnitTextId = "";
            this.dtgLblTxtNewCalVal.UseSystemPasswordChar = false;
            this.dtgLblTxtNewCalVal.VisibleLabel = true;
            this.dtgLblTxtNewCalVal.VisibleUnit = true;
            this.dtgLblTxtNewCalVal.WidthLabel = 100;
            this.dtgLblTxtNewCalVal.WidthUnit = 50;
            this.dtgLblTxtNewCalVal.WordWrap = true;
            // 
            // AutoBuffCalSeq1PVSpan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.btnContinue);
            this.Controls.Add(this.grpOnePtManualCal);
            this.Name = "AutoBuffCalSeq1PVSpan";
            this.Size = new System.Drawing.Size(333, 187);
            this.grpOnePtManualCal.ResumeLayout(false);
            this.grpOnePtManualCal.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
