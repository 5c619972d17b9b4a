/*
 * Shows a calibration result (a slope and an offset value) in a WinForms view hosted through
 * IView, and lets the user accept or reject it. SetAlwaysView must be set before the host calls
 * SetAppletItemManagRef, which builds the item set, sequence manager and parsing culture and
 * registers the items; ApplyResources then localizes the texts and binds the two value fields.
 * Accept or reject writes a status code plus the current mode, then forces the
 * "WriteCalModeStatus_Tc" sequence. When that write reaches Idle, mode and status are reset to 0
 * and written by a second sequence, whose own Idle raises OnShowGUI. NotifyChanged forwards item
 * changes from the host to the sequence whose identifier matches the item name.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using System.Globalization;
using AWT210SAV;

namespace AWT210DTM
{
    public sealed class SC_UnstableInput : UserControl, IView
    {
        /// <summary>
        /// Set once seqCurrSequence reports ReadActive or WriteActive, so a later Idle is acted on
        /// only after the sequence has really run; an Idle seen before any active state does
        /// nothing.
        /// </summary>
        private bool bCurrStateActive;
        /// <summary>
        /// Same guard as bCurrStateActive, but for seqCurrWriteSequence: Idle unregisters it and
        /// moves to the next GUI only after WriteActive was seen.
        /// </summary>
        private bool bCurrWriteStateActive;


        /// <summary>
        /// Record which kind of activity seqCurrSequence showed; at Idle the write branch is
        /// checked first, so a run that reported both is handled as a write.
        /// </summary>
        private bool bReadSequence;
        private bool bWriteSequence;

        /// <summary>
        /// The SC_UnstableInput's Always view member
        /// </summary>
        private IAlwaysView objAlwaysView;

        /// <summary>
        /// The SC_UnstableInput's Applet item manager member
        /// </summary>
        private IAppletItemManager objAppManager;

        /// <summary>
        /// The SC_UnstableInput's Culture info member
        /// </summary>
        private CultureInfo objCurrentCulture;

        /// <summary>
        /// Culture whose NumberFormat is used to convert item values read back from the host;
        /// created in SetAppletItemManagRef and replaced whenever the always view reports a culture
        /// change.
        /// </summary>
        private CultureInfo objCurrentCultureInfo;

        /// <summary>
        /// The SC_UnstableInput's Dialog member
        /// </summary>
        private IDlg objDlg;

        /// <summary>
        /// The SC_UnstableInput's Parent resource member
        /// </summary>
        internal IResource objParentResource;

        /// <summary>
        /// The SC_UnstableInput's Unregister member
        /// </summary>
        private IRegUnregister objRegUnReg;

        /// <summary>
        /// The SC_UnstableInput's Current sequence member
        /// </summary>
        private DTGSequence seqCurrSequence;

        /// <summary>
        /// Kept apart from seqCurrSequence so the follow-up write started after a finished write
        /// has its own state handler and does not repeat the reset step.
        /// </summary>
        private DTGSequence seqCurrWriteSequence;

        /// <summary>
        /// The SC_UnstableInput's Sequence manager member
        /// </summary>
        private DTGSequenceManager sequenceManager;

        /// <summary>
        /// The SC_UnstableInput's Component name member
        /// </summary>
        private readonly string strComponentName = "Calibration - OnePt Man Cal - 3";

        /// <summary>
        /// The SC_UnstableInput's Always view handling
        /// </summary>
        /// <param name="objAlwaysView">objAlwaysView <see cref="AWT210SAV.IAlwaysView"/></param>
        internal IAlwaysView SetAlwaysView
        {
            // Must be assigned before SetAppletItemManagRef, which reads the country code from it;
            // if it is null there, the NullReferenceException is caught and shown as a fatal
            // error.
            set
            {
                objAlwaysView = value;
            }
        }

        /// <summary>
        /// The SC_UnstableInput's Set parent
        /// </summary>
        /// <param name="resParent">resParent <see cref="DRAVEVIO.DTM500.Library.IResource"/></param>
        internal IResource SetParent
        {
            set
            {
                // Passed to Register for each bound value field in ApplyResources.
                objParentResource = value;
            }
        }

        /// <summary>
        /// The SC_UnstableInput's Show GUI event
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The SC_UnstableInput's Apply resources
        /// </summary>
        /// <param name="objAlwaysView">objAlwaysView <see cref="AWT210SAV.IAlwaysView"/></param>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            // With a null view nothing is localized and neither value field is registered.
            if (objAlwaysView != null)
            {
                // The designer texts act as resource keys; each is replaced by the string the view
                // loads for that key.
                grpAutoBuffCal.Text = objAlwaysView.LoadResString(grpAutoBuffCal.Text);
                lblCalSuccessMsg.Text = objAlwaysView.LoadResString(lblCalSuccessMsg.Text);
                btnOk.Text = objAlwaysView.LoadResString(btnOk.Text);
                button1.Text = objAlwaysView.LoadResString(button1.Text);


                // objRegUnReg holds each field in turn as IRegUnregister; Register uses
                // objAppManager, so SetAppletItemManagRef must have run first or a null manager is
                // passed. CycleTimeText 5 replaces the designer's -1 and ShowIcon is turned on
                // here.
                objRegUnReg = dtgLblPrimValSlope;
                dtgLblPrimValSlope.ObjectNameText = "MVMeasurement_pvSlope_Tc";
                dtgLblPrimValSlope.CaptionUnit = "%";
                dtgLblPrimValSlope.CycleTimeText = 5;
                dtgLblPrimValSlope.CycleTimeUnit = 0;
                dtgLblPrimValSlope.ShowIcon = true;
                objRegUnReg.Register(objAppManager, objParentResource);


                objRegUnReg = dtgLblPrimValOffset;
                dtgLblPrimValOffset.ObjectNameText = "MVMeasurement_pvOffset_Tc";
                dtgLblPrimValOffset.CaptionUnit = "µS/cm";
                dtgLblPrimValOffset.CycleTimeText = 5;
                dtgLblPrimValOffset.CycleTimeUnit = 0;
                dtgLblPrimValOffset.ShowIcon = true;
                objRegUnReg.Register(objAppManager, objParentResource);
                
                

            }
        }

        /// <summary>
        /// The SC_UnstableInput's Register event
        /// </summary>
        private void RegisterEvent()
        {
            // Each call adds one more handler to the always view's event; it runs once per
            // SetAppletItemManagRef call.
            objAlwaysView.OnCultureChanged += new EventHandler<CultureArgsEventArgs>(objAlwaysView_OnCultureChanged);
        }

        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // Only the parsing culture is rebuilt from the new country code; the displayed texts
            // are not reloaded here.
            objCurrentCultureInfo = new CultureInfo(ca.CountryCode());
        }


        /// <summary>
        /// The SC_UnstableInput's button2 click
        /// </summary>
        /// <param name="sender"><see cref="object"/></param>
        /// <param name="e">e <see cref="System.EventArgs"/></param>
        private void button2_Click(object sender, EventArgs e)
        {
            DTGItems.PutItemValue("MEASUREMENTTC_calibrationMode", 0);
            DTGItems.PutItemValue("MEASUREMENTTC_calibrationStatus", 0);
            ExecuteWriteSequence("WriteCalModeStatus_Tc");

        }

        /// <summary>
        /// Registers the named sequence, subscribes to its states and forces it. Returns Failed for
        /// an empty name or when registration gives null; any other non-OK code from Force is only
        /// logged, unlike ExecuteSequence, which shows a dialog.
        /// </summary>
        private GeneralCodes ExecuteWriteSequence(string strSequenceName)
        {
            GeneralCodes genCode = GeneralCodes.Failed;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                seqCurrWriteSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqCurrWriteSequence == null)
                    return genCode;

                // Subscribing before Force makes sure the states raised by the run reach the
                // handler.
                seqCurrWriteSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrWriteSequence_SequenceStateChanged);
                genCode = seqCurrWriteSequence.Force();

                if (genCode != GeneralCodes.OK)
                {
                    DebugTrace.LogError(strComponentName, "Error in Starting Sequence");
                }
            }
            return genCode;
        }

        void seqCurrWriteSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                // Only WriteActive and Idle change state here; ReadActive is accepted and ignored.
                switch (e.SeqState)
                {
                    case Sequence.WriteActive:
                        bCurrWriteStateActive = true;
                        break;
                    case Sequence.ReadActive:
                        break;

                    case Sequence.Idle:
                        // Unregistering happens before ShowNextGUI, so the identifier is freed
                        // before the next view can start its own sequences.
                        if (bCurrWriteStateActive)
                        {

                            bCurrWriteStateActive = false;
                            sequenceManager.UnRegisterSequence(seqCurrWriteSequence.Identifier);
                            ShowNextGUI();
                        }
                        break;
                }

                // Every non-Idle state, including ReadActive, WriteActive and any other value, is
                // answered with DOAction(Adjust); Idle gets none because the run has ended.
                if (e.SeqState != Sequence.Idle && null != seqCurrWriteSequence)

                    seqCurrWriteSequence.DOAction(Sequence.Adjust);

            }

            catch (Exception exc)
            {
                // The exception is logged twice, to the trace and the debugger helper, and the
                // same Adjust action is still sent for non-Idle states so the sequence gets its
                // answer even after a failure.
                DebugTrace.LogError(strComponentName, "Exception Raised from PVZeroUnstable " + exc.Message);
                DTGDebuggerHelper.GetInstance.DTGDebugMessage("SequenceManager:OnReadSequenceStateChanged:", Severity.High, exc.Message);
                if (e.SeqState != Sequence.Idle && null != seqCurrWriteSequence)

                    seqCurrWriteSequence.DOAction(Sequence.Adjust);

            }
        }



        public void PerformLoadOperation()
        {
            // The control stays hidden while the read runs; nothing in this class makes it visible
            // again.
            this.Visible = false;
            ExecuteSequence("ReadNewABCalValue");

        }

        /// <summary>
        /// Same registration and force steps as ExecuteWriteSequence, but a non-OK code is reported
        /// to the user: NoValueChanged and SequenceRunning as information, any other code as an
        /// error.
        /// </summary>
        private GeneralCodes ExecuteSequence(string strSequenceName)
        {
            GeneralCodes genCode = GeneralCodes.Failed;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                seqCurrSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqCurrSequence == null)
                    return genCode;

                seqCurrSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrSequence_SequenceStateChanged);
                genCode = seqCurrSequence.Force();

                if (genCode != GeneralCodes.OK)
                {
                    if (genCode == GeneralCodes.NoValueChanged)
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Information, "There is no change in the values, Sequence is no needed!");
                    else if (genCode == GeneralCodes.SequenceRunning)
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Information, "Sequence is running in background, Please Wait!");
                    else
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, "Error in Starting Sequence");
                }
            }
            return genCode;
        }

        void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    // A write run sets both the active guard and bWriteSequence, selecting the
                    // write branch at Idle.
                    case Sequence.WriteActive:
                        bCurrStateActive = true;
                        bWriteSequence = true;
                        break;
                    case Sequence.ReadActive:
                        bCurrStateActive = true;
                        bReadSequence = true;
                        break;

                    case Sequence.Idle:
                        if (bCurrStateActive)
                        {
                            bCurrStateActive = false;
                            if (bWriteSequence)
                            {
                                bWriteSequence = false;

                                // Write path: unregister the finished sequence, reset mode and
                                // status to 0, then start the follow-up write; that write's Idle
                                // leads to ShowNextGUI. Example: accept writes status 10, the
                                // sequence runs, Idle writes 0 and 0, the second write finishes,
                                // OnShowGUI fires.
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                                DTGItems.PutItemValue("MEASUREMENTTC_calibrationMode", 0);
                                DTGItems.PutItemValue("MEASUREMENTTC_calibrationStatus", 0);

                                // State events may arrive off the UI thread; the follow-up write
                                // is then queued onto the control's thread with BeginInvoke.
                                if (this.InvokeRequired)
                                {
                                    this.BeginInvoke(new MethodInvoker(() =>
                                    {
                                        ExecuteWriteSequence("WriteCalModeStatus_Tc");
                                    }));
                                }
                                else
                                {
                                    ExecuteWriteSequence("WriteCalModeStatus_Tc");
                                    
                                }
                            }
                            else if (bReadSequence)
                            {
                                bReadSequence = false;
                                // Read path: Adjust is applied before the sequence is
                                // unregistered, while the identifier is still registered.
                                seqCurrSequence.Adjust();
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                            }
                        }
                        break;
                }

                if ((e.SeqState != Sequence.Idle) && (null != seqCurrSequence))
                    seqCurrSequence.DOAction(Sequence.Adjust);
            }
            catch (Exception exc)
            {
                DebugTrace.LogError(strComponentName, "Exception Raised from Unstableinput " + exc.Message);
                DTGDebuggerHelper.GetInstance.DTGDebugMessage("SequenceManager:OnReadSequenceStateChanged:", Severity.High, exc.Message);
                if ((e.SeqState != Sequence.Idle) && (null != seqCurrSequence))
                    seqCurrSequence.DOAction(Sequence.Adjust);
            }
        }

        /// <summary>
        /// Raises OnShowGUI with key "DTM_PV_SPAN_CAL" and false, on the UI thread when called from
        /// another thread; with no subscriber it does nothing.
        /// </summary>
        private void ShowNextGUI()
        {
            if (OnShowGUI != null)
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(() =>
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

        private void button1_Click_1(object sender, EventArgs e)
        {
           // Rejection handler (button text key DTM_CAL_REJECT): writes status 9, then writes the
           // mode back unchanged.
           DTGItems.PutItemValue("MEASUREMENTTC_calibrationStatus", 9);
           // The current mode is converted with the host culture's number format; ToUInt16 throws
           // for negative values, values above 65535 or unparseable text. Example: "3" gives 3,
           // which is written back as is.
           uint lCalMode = Convert.ToUInt16(DTGItems.GetItemCurrentValue("MEASUREMENTTC_calibrationMode", true), objCurrentCultureInfo.NumberFormat);
           DTGItems.PutItemValue("MEASUREMENTTC_calibrationMode", lCalMode);


            // ExecuteSequence is used rather than ExecuteWriteSequence so the Idle handler runs
            // the reset-and-follow-up path described above.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    ExecuteSequence("WriteCalModeStatus_Tc");
                }));
            }
            else
            {
                ExecuteSequence("WriteCalModeStatus_Tc");

            }
          

        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Acceptance handler (button text key DTM_CAL_ACCEPT): same steps as rejection, but
            // writes status 10.
            DTGItems.PutItemValue("MEASUREMENTTC_calibrationStatus", 10);
            uint lCalMode = Convert.ToUInt16(DTGItems.GetItemCurrentValue("MEASUREMENTTC_calibrationMode", true), objCurrentCultureInfo.NumberFormat);
            DTGItems.PutItemValue("MEASUREMENTTC_calibrationMode", lCalMode);

            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    ExecuteSequence("WriteCalModeStatus_Tc");
                }));
            }
            else
            {
                ExecuteSequence("WriteCalModeStatus_Tc");
            }
        }

        /// <summary>
        /// The SC_UnstableInput's DTG items
        /// </summary>
        internal DTGSVItems DTGItems { get; private set; }

        /// <summary>
        /// The SC_UnstableInput's Destroy
        /// </summary>
        /// <returns><see cref="DRAVEVIO.DTM500.Library.ViewResult"/></returns>
        public ViewResult Destroy()
        {
            // DTGItems is null when SetAppletItemManagRef never ran; Destroy then returns OK
            // without doing anything.
            if (DTGItems != null)
                DTGItems.Dispose();

            return ViewResult.OK;
        }

        /// <summary>
        /// The SC_UnstableInput's Hide
        /// </summary>
        /// <returns><see cref="DRAVEVIO.DTM500.Library.ViewResult"/></returns>
        public ViewResult Hide()
        {
            // Hide and Show perform no work and always report OK to the host.
            return ViewResult.OK;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SC_UnstableInput"/> class
        /// </summary>
        public SC_UnstableInput()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Host callback for item changes. Returns OK at once when the Ignore bit is set in
        /// lStateInfo (lStateInfo &amp; Ignore nonzero), Error only when no item set exists yet,
        /// and OK for unknown handles and on any exception, which is logged.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                if ((lStateInfo & (int)StateInfo.Ignore) != 0)
                    return ViewResult.OK;

                if (DTGItems == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Error;
                }

                DTGSVItem objDTGItem = DTGItems.GetItemByHandle(lAppletItemHandle);
                if (objDTGItem == null)
                    return ViewResult.OK;

                object objItemValue = DTGItems.GetItemCurrentValue(objDTGItem);

                if (objDTGItem.ItemName == "&&private&&Connect")
                {
                    ConnectState eCurrentConnectState = (ConnectState)Convert.ToInt16(DTGItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCultureInfo.NumberFormat);
                }
                else if (objDTGItem.ItemType == DTGSVItemType.Sequence)
                {
                    // Sequence items carry the sequence identifier as their name, so the lookup by
                    // item name finds the sequence registered earlier by ExecuteSequence or
                    // ExecuteWriteSequence.
                    DTGSequence objCurSequence = sequenceManager.GetSequenceByIdentifier(objDTGItem.ItemName);
                    if (objCurSequence != null)
                    {
                        // The shared abort handler and current sequence name are set before
                        // RaiseEvent so code reached from the event sees this sequence.
                        HandleAbortSequence.Instance.SequenceManager = sequenceManager;
                        MethodHelper.CurrentSequenceName = objCurSequence.Identifier;
                        objCurSequence.RaiseEvent(objDTGItem.ItemName, objItemValue, lStateInfo, bShadowValue);
                    }
                }
                return ViewResult.OK;
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Raised from SC_unStableInput - Notifychanged " + ex.Message);
                DTGDebuggerHelper.GetInstance.DTGDebugMessage("NotifyChanged:", Severity.High, ex.Message);
                return ViewResult.OK;
            }
        }


        /// <summary>
        /// Host setup call; order matters: culture from the always view, then the item set, then
        /// the sequence manager built on it. Only a failed registration of Connect or
        /// CommunicationActive makes the result Error; the other failures are only logged.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                objCurrentCultureInfo = new CultureInfo(objAlwaysView.GetCountryCode);
                objCurrentCulture = new CultureInfo(objAlwaysView.GetCountryCode);
                DTGItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                sequenceManager = new DTGSequenceManager(DTGItems);
                objAppManager = clsAppletItemManager;
                bool bFlag = true;
                objDlg = Dlg.GetInstance;


                if (null == DTGItems.Register(DataTypeId.Integer, "&&private&&Connect", false, DTGSVItemType.Parameter))
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&Connect");
                    bFlag = false;
                }

                if (null == DTGItems.Register(DataTypeId.Boolean, "&&private&&CommunicationActive", false, DTGSVItemType.Parameter))
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&CommunicationActive");
                    bFlag = false;
                }

                if (null == DTGItems.Register(DataTypeId.Integer, "&&private&&UserLevel", false, DTGSVItemType.Parameter))
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item User Level");

                if (DTGItems.Register(DataTypeId.Boolean, "&&private_Fdt&&Locked", false, DTGSVItemType.Parameter) == null)
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");


                if (DTGItems.Register(DataTypeId.Float, "MEASUREMENTTC_calibrationNewValue", true, DTGSVItemType.Parameter) == null)
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");

                // Status and mode must be registered here for the PutItemValue and
                // GetItemCurrentValue calls in the button handlers.
                if (DTGItems.Register(DataTypeId.Integer, "MEASUREMENTTC_calibrationStatus", false, DTGSVItemType.Parameter) == null)
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");

                if (DTGItems.Register(DataTypeId.Integer, "MEASUREMENTTC_calibrationMode", false, DTGSVItemType.Parameter) == null)
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");


                // Subscribing to the culture event is queued onto the UI thread when this call
                // comes from another thread.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(() =>
                    {

                        RegisterEvent();
                    }));
                }
                else
                {
                    RegisterEvent();
                }

                return bFlag ? ViewResult.OK : ViewResult.Error;
            }
            catch (NullReferenceException objNullRefEx)
            {

                // Covers a null reference thrown before Dlg.GetInstance was stored; exception
                // types other than NullReferenceException are not caught here.
                if (objDlg == null)
                    objDlg = Dlg.GetInstance;

                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.FatalError, objNullRefEx.Message + objNullRefEx.StackTrace);
                return ViewResult.Error;

            }
        }

        /// <summary>
        /// The SC_UnstableInput's Show
        /// </summary>
        /// <returns><see cref="DRAVEVIO.DTM500.Library.ViewResult"/></returns>
        public ViewResult Show()
        {
            return ViewResult.OK;
        }

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpAutoBuffCal = new System.Windows.Forms.GroupBox();
            this.lblCalSuccessMsg = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.dtgLblPrimValOffset = new DTGLabelTextUnit();
            this.dtgLblPrimValSlope = new DTGLabelTextUnit();
            this.grpAutoBuffCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAutoBuffCal
            // 
            this.grpAutoBuffCal.Controls.Add(this.lblCalSuccessMsg);
            this.grpAutoBuffCal.Controls.Add(this.button1);
            this.grpAutoBuffCal.Controls.Add(this.btnOk);
            this.grpAutoBuffCal.Controls.Add(this.dtgLblPrimValOffset);
            this.grpAutoBuffCal.Controls.Add(this.dtgLblPrimValSlope);
            this.grpAutoBuffCal.Location = new System.Drawing.Point(17, 12);
            this.grpAutoBuffCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpAutoBuffCal.Name = "grpAutoBuffCal";
            this.grpAutoBuffCal.Size = new System.Drawing.Size(274, 196);
            this.grpAutoBuffCal.TabIndex = 15;
            this.grpAutoBuffCal.TabStop = false;
            this.grpAutoBuffCal.Text = "DTM_PV_SPAN_CAL1";
            // 
            // lblCalSuccessMsg
            // 
            this.lblCalSuccessMsg.Location = new System.Drawing.Point(8, 24);
            this.lblCalSuccessMsg.Name = "lblCalSuccessMsg";
            this.lblCalSuccessMsg.Size = new System.Drawing.Size(240, 52);
            this.lblCalSuccessMsg.TabIndex = 45;
            this.lblCalSuccessMsg.Text = "PV Span claibration successful";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(8, 154);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 45;
            this.button1.Text = "DTM_CAL_REJECT";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(147, 154);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 45;
            this.btnOk.Text = "DTM_CAL_ACCEPT";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // dtgLblPrimValOffset
            // 
            this.dtgLblPrimValOffset.AcceptsReturn = false;
            this.dtgLblPrimValOffset.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgLblPrimValOffset.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblPrimValOffset.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLblPrimValOffset.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLblPrimValOffset.AutoSize = true;
            this.dtgLblPrimValOffset.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLblPrimValOffset.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLblPrimValOffset.CaptionLabel = "DTM_CAL_PV_OFFSET";
            this.dtgLblPrimValOffset.CaptionUnit = "µS/cm";
            this.dtgLblPrimValOffset.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLblPrimValOffset.CycleTimeText = -1;
            this.dtgLblPrimValOffset.CycleTimeUnit = 0;
            this.dtgLblPrimValOffset.HideSelection = true;
            this.dtgLblPrimValOffset.LabelTextId = "DTM_CAL_PV_OFFSET";
            this.dtgLblPrimValOffset.LeftLabel = 0;
            this.dtgLblPrimValOffset.LeftText = 130;
            this.dtgLblPrimValOffset.LeftUnit = 196;
            this.dtgLblPrimValOffset.Lines = new string[0];
            this.dtgLblPrimValOffset.Location = new System.Drawing.Point(8, 116);
            this.dtgLblPrimValOffset.MaxLength = 32767;
            this.dtgLblPrimValOffset.MaxLimt = "";
            this.dtgLblPrimValOffset.MinLimt = "";
            this.dtgLblPrimValOffset.Multiline = false;
            this.dtgLblPrimValOffset.Name = "dtgLblPrimValOffset";
            this.dtgLblPrimValOffset.ObjectNameDispVal = "";
            this.dtgLblPrimValOffset.ObjectNameText = "MVMeasurement_pvOffset_Tc";
            this.dtgLblPrimValOffset.ObjectNameUnit = "";
            this.dtgLblPrimValOffset.PasswordChar = '\0';
            this.dtgLblPrimValOffset.ReadOnly = false;
            this.dtgLblPrimValOffset.RegisterStatusText = false;
            this.dtgLblPrimValOffset.RegisterStatusUnit = false;
            this.dtgLblPrimValOffset.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLblPrimValOffset.SetIcon = ParameterIcon.None;
            this.dtgLblPrimValOffset.SetPrecision = 2;
            this.dtgLblPrimValOffset.ShowIcon = false;
            this.dtgLblPrimValOffset.Size = new System.Drawing.Size(237, 20);
            this.dtgLblPrimValOffset.SuppressResize = true;
            this.dtgLblPrimValOffset.TabIndex = 2;
            this.dtgLblPrimValOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLblPrimValOffset.TextWidth = 60;
            this.dtgLblPrimValOffset.ToolTipIcon = null;
            this.dtgLblPrimValOffset.ToolTipText = "";
            this.dtgLblPrimValOffset.UnitTextId = "";
            this.dtgLblPrimValOffset.UseSystemPasswordChar = false;
            this.dtgLblPrimValOffset.VisibleLabel = true;
            this.dtgLblPrimValOffset.VisibleUnit = true;
            this.dtgLblPrimValOffset.WidthLabel = 100;
            this.dtgLblPrimValOffset.WidthUnit = 40;
            this.dtgLblPrimValOffset.WordWrap = true;
            // 
            // dtgLblPrimValSlope
            // 
            this.dtgLblPrimValSlope.AcceptsReturn = false;
            this.dtgLblPrimValSlope.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgLblPrimValSlope.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblPrimValSlope.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLblPrimValSlope.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLblPrimValSlope.AutoSize = true;
            this.dtgLblPrimValSlope.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLblPrimValSlope.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLblPrimValSlope.CaptionLabel = "DTM_CAL_PV_SLOPE";
            this.dtgLblPrimValSlope.CaptionUnit = "%";
            this.dtgLblPrimValSlope.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLblPrimValSlope.CycleTimeText = -1;
            this.dtgLblPrimValSlope.CycleTimeUnit = 0;
            this.dtgLblPrimValSlope.HideSelection = true;
            this.dtgLblPrimValSlope.LabelTextId = "DTM_CAL_PV_SLOPE";
            this.dtgLblPrimValSlope.LeftLabel = 0;
            this.dtgLblPrimValSlope.LeftText = 130;
            this.dtgLblPrimValSlope.LeftUnit = 196;
            this.dtgLblPrimValSlope.Lines = new string[0];
            this.dtgLblPrimValSlope.Location = new System.Drawing.Point(8, 88);
            this.dtgLblPrimValSlope.MaxLength = 32767;
            this.dtgLblPrimValSlope.MaxLimt = "";
            this.dtgLblPrimValSlope.MinLimt = "";
            this.dtgLblPrimValSlope.Multiline = false;
            this.dtgLblPrimValSlope.Name = "dtgLblPrimValSlope";
            this.dtgLblPrimValSlope.ObjectNameDispVal = "";
            this.dtgLblPrimValSlope.ObjectNameText = "MVMeasurement_pvSlope_Tc";
            this.dtgLblPrimValSlope.ObjectNameUnit = "";
            this.dtgLblPrimValSlope.PasswordChar = '\0';
            this.dtgLblPrimValSlope.ReadOnly = false;
            this.dtgLblPrimValSlope.RegisterStatusText = false;
            this.dtgLblPrimValSlope.RegisterStatusUnit = false;
            this.dtgLblPrimValSlope.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLblPrimValSlope.SetIcon = ParameterIcon.None;
            this.dtgLblPrimValSlope.SetPrecision = 2;
            this.dtgLblPrimValSlope.ShowIcon = false;
            this.dtgLblPrimValSlope.Size = new System.Drawing.Size(243, 20);
            this.dtgLblPrimValSlope.SuppressResize = true;
            this.dtgLblPrimValSlope.TabIndex = 2;
            this.dtgLblPrimValSlope.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLblPrimValSlope.TextWidth = 60;
            this.dtgLblPrimValSlope.ToolTipIcon = null;
            this.dtgLblPrimValSlope.ToolTipText = "";
            this.dtgLblPrimValSlope.UnitTextId = "";
            this.dtgLblPrimValSlope.UseSystemPasswordChar = false;
            this.dtgLblPrimValSlope.VisibleLabel = true;
            this.dtgLblPrimValSlope.VisibleUnit = true;
            this.dtgLblPrimValSlope.WidthLabel = 100;
            this.dtgLblPrimValSlope.WidthUnit = 45;
            this.dtgLblPrimValSlope.WordWrap = true;
            // 
            // SC_UnstableInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpAutoBuffCal);
            this.Name = "SC_UnstableInput";
            this.Size = new System.Drawing.Size(314, 224);
            this.grpAutoBuffCal.ResumeLayout(false);
            this.grpAutoBuffCal.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// The SC_UnstableInput's grp auto buff cal
        /// </summary>
        private System.Windows.Forms.GroupBox grpAutoBuffCal;


        /// <summary>
        /// The SC_UnstableInput's lbl cal success msg
        /// </summary>
        private System.Windows.Forms.Label lblCalSuccessMsg;

        /// <summary>
        /// The SC_UnstableInput's button1
        /// </summary>
        private System.Windows.Forms.Button button1;

        /// <summary>
        /// The SC_UnstableInput's btn ok
        /// </summary>
        private System.Windows.Forms.Button btnOk;

        /// <summary>
        /// Bound and registered in ApplyResources to "MVMeasurement_pvOffset_Tc" and
        /// "MVMeasurement_pvSlope_Tc".
        /// </summary>
        private DTGLabelTextUnit dtgLblPrimValOffset;
        private DTGLabelTextUnit dtgLblPrimValSlope;
    }
}
