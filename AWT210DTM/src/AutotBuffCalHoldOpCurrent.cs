/*
 * Hosts one step of a calibration wizard as a DTM500 IView: the user picks whether the analog
 * output current stays constant, and the control then drives device sequences and finally raises
 * OnShowGUI. SetAppletItemManagRef must run first, after SetAlwaysView has supplied the view. It
 * builds the item store and sequence manager, registers the parameters and takes the culture. The
 * Continue click, the sequence state handler and DisplayNextGUI pass control between each other
 * through shared flags and the single seqCurrSequence field. NotifyChanged forwards item changes
 * of sequence-type items to the matching sequence, which in turn raises the state events handled
 * here.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using AWT210SAV;

namespace AWT210DTM
{
    /// <summary>
    /// A dtmview object implementing the DTM500 IView interface
    /// that can run with the FDT frame application DTM500
    /// </summary>
    public sealed class AutotBuffCalHoldOpCurrent : UserControl, DRAVEVIO.DTM500.Library.IView
    {
        /// <summary>
        /// Component name.
        /// </summary>
        private readonly string strComponentName = "Calibration - StartPVCal";

        /// <summary>
        /// Current state of the sequence
        /// </summary>
        private bool bCurrStateActive = false;
        /// <summary>
        /// Set when a sequence reports ReadActive; on the next Idle it routes to
        /// PerformAutoBufferCalOP.
        /// </summary>
        private bool bReadSequence = false;
        /// <summary>
        /// Set by DisplayNextGUI just before the status write starts, so the following write Idle
        /// raises OnShowGUI instead of calling DisplayNextGUI again.
        /// </summary>
        private bool bwriteCalStatus = false;
        /// <summary>
        /// Set when a sequence reports WriteActive; it is checked before bReadSequence on Idle, so
        /// a write takes precedence if both are set.
        /// </summary>
        private bool bWriteSequence = false;
        /// <summary>
        /// Mirrors the user's last choice in the click handler; it can also be set from outside
        /// through SetHoldAnalogOP.
        /// </summary>
        private bool bHoldAnalogOP = false;
        /// <summary>
        /// Backing field for DTGItems; null until SetAppletItemManagRef has run.
        /// </summary>
        private DTGSVItems svItems;
        private IAlwaysView objAlwaysView;
        private IDlg objDlg;
        /// <summary>
        /// Created from DTGItems in SetAppletItemManagRef; every sequence in this control is
        /// registered and unregistered through it.
        /// </summary>
        private DTGSequenceManager sequenceManager;
        /// <summary>
        /// Only one sequence is tracked at a time; each ExecuteSequence call overwrites it, and the
        /// Idle handling unregisters whatever it holds at that moment.
        /// </summary>
        private DTGSequence seqCurrSequence;
        /// <summary>
        /// objCurrentCultureInfo supplies the number format for every Convert call in this control
        /// and is replaced when the culture changes.
        /// </summary>
        private System.Globalization.CultureInfo objCurrentCultureInfo, objCurrentCulture;
        private System.Windows.Forms.GroupBox grpAutoBuffCal;
        private DTGLblCmbUnit dtgLblCboHoldOpCurr;
        private System.Windows.Forms.Button btnContinue;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the designer layout; no item or sequence access is possible until
        /// SetAppletItemManagRef has run.
        /// </summary>
        public AutotBuffCalHoldOpCurrent()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Represents a function to be called when a GUI is to be shown.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;

        /// <summary>
        /// Returns whether the analog output current is held during the procedure.
        /// </summary>
        public Boolean IsHoldAnalogOPSet()
        {
            // Reflects the last Continue click, or the last SetHoldAnalogOP call, whichever came
            // later.
            return bHoldAnalogOP;
        }

        /// <summary>
        /// Changes only the stored flag; it neither writes the HoldAnalogOp item nor starts a
        /// sequence.
        /// </summary>
        public void SetHoldAnalogOP(Boolean value)
        {
            bHoldAnalogOP = value;
        }

        /// <summary>
        /// With a null view nothing is changed. Otherwise the combo layout widths replace the
        /// designer values, and the button and group captions, which hold resource keys, are
        /// translated.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                this.dtgLblCboHoldOpCurr.ComboWidth = 50;
                this.dtgLblCboHoldOpCurr.WidthLabel = 300;
                this.dtgLblCboHoldOpCurr.DropDownWidth = 30;
                this.btnContinue.Text = objAlwaysView.LoadResString(this.btnContinue.Text);
                this.grpAutoBuffCal.Text = objAlwaysView.LoadResString(this.grpAutoBuffCal.Text);
            }
        }

        private void RegisterEvent()
        {
            // Subscribes to culture changes so that later number conversions use the new country
            // code.
            this.objAlwaysView.OnCultureChanged += new EventHandler<CultureArgsEventArgs>(objAlwaysView_OnCultureChanged);
        }

        /// <summary>
        /// Only objCurrentCultureInfo is replaced; objCurrentCulture keeps the value from
        /// SetAppletItemManagRef.
        /// </summary>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            //Set the Current culture info using Countrycode
            this.objCurrentCultureInfo = new System.Globalization.CultureInfo(ca.CountryCode());
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Read-only users get a message box and nothing is written or started.
            if (objAlwaysView.AccessLevel == AccessLevels.Read_only)
            {
                string message = "Please login as Calibrate or Advanced to perform Calibration";
                Dlg.GetInstance.DTGMessageBox(message, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, 0, "Access Denied", String.Empty, 0L);
                return;
            }

            // The HoldAnalogOp item is registered only for the span of this handler and
            // unregistered at its end.
            DTGItems.Register(DataTypeId.Boolean, "HoldAnalogOp", false, DTGSVItemType.Parameter);
            // Exact, case-sensitive match; any other text, including an empty combo, takes the No
            // branch.
            if (this.dtgLblCboHoldOpCurr.Text.Equals("Yes"))
            {
                bHoldAnalogOP = true;
                DTGItems.PutItemValue("HoldAnalogOp", true);
                // The present output current is read so it can be written back as the fixed value.
                // Example: an actual value of 12.5 becomes the fixed output value of 12.5.
                double value = System.Convert.ToDouble(DTGItems.GetItemCurrentValue("Current_Out_actualOutputValue", true), this.objCurrentCultureInfo.NumberFormat);
                // The limit item is written as 0 before the fixed value, and both are written
                // before the write sequence starts.
                DTGItems.PutItemValue("&&CurrentLimitMin&&Current_Out_fixedOutputValue", 0);
                DTGItems.PutItemValue("Current_Out_fixedOutputValue", value);
                // When called off the UI thread the sequence start is queued with BeginInvoke, so
                // this handler returns before the sequence runs.
                if (this.InvokeRequired)
                {
                    MethodInvoker mi = delegate
                    {
                        ExecuteSequence("fixed_Output_value_Write");
                    };
                    this.BeginInvoke(mi);
                }
                else
                {
                    // Example of the Yes path: this write goes Idle without bwriteCalStatus, so
                    // the handler calls DisplayNextGUI, which writes the status and then raises
                    // OnShowGUI.
                    ExecuteSequence("fixed_Output_value_Write");
                }
            }
            else
            {
                // The No path skips the fixed-output write and goes straight to the calibration
                // status write.
                bHoldAnalogOP = false;
                DTGItems.PutItemValue("HoldAnalogOp", false);
                if (this.InvokeRequired)
                {
                    MethodInvoker mi = delegate
                    {
                        DisplayNextGUI();
                    };
                    this.BeginInvoke(mi);
                }
                else
                {
                    DisplayNextGUI();
                }
            }
            // Runs right after the branch; when BeginInvoke was used, this can happen before the
            // queued work executes.
            DTGItems.UnRegister(DTGItems.GetItemByName("HoldAnalogOp"));
        }

        /// <summary>
        /// This method executes the named sequence.
        /// </summary>
        /// <param name="strSequenceName"></param>
        private GeneralCodes ExecuteSequence(string strSequenceName)
        {
            // Stays Failed for a null or empty name, which returns without any message.
            GeneralCodes gs = GeneralCodes.Failed;
            if (!(string.IsNullOrEmpty(strSequenceName)))
            {
                // A null result means the sequence could not be registered; Failed is returned
                // without subscribing or showing a message.
                this.seqCurrSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (this.seqCurrSequence == null)
                {
                    return gs;
                }
                // The handler is attached to each newly registered sequence, so every run reports
                // its states to seqCurrSequence_SequenceStateChanged.
                seqCurrSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrSequence_SequenceStateChanged);
                // Force starts the run. OK means the run began, and its completion comes later
                // through the state events; the callers in this control discard the returned code.
                gs = seqCurrSequence.Force();
                if (gs != GeneralCodes.OK)
                {
                    // NoValueChanged and SequenceRunning are reported as information, and every
                    // other non-OK code as an error, all under strComponentName.
                    if (gs == GeneralCodes.NoValueChanged)
                    {
                        this.objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Information, "There is no change in the values, Sequence is no needed!");
                    }
                    else if (gs == GeneralCodes.SequenceRunning)
                    {
                        this.objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Information, "Sequence is running in background, Please Wait!");
                    }
                    else
                    {
                        this.objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, "Error in Starting Sequence");
                    }
                }
            }
            return gs;
        }

        /// <summary>
        /// Drives the wizard's state machine: the active states record what kind of run is in
        /// progress, and the following Idle decides the next step.
        /// </summary>
        private void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                // States other than WriteActive, ReadActive and Idle change no flags.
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
                        // An Idle with no preceding active state is ignored, so the start-up Idle
                        // of a fresh sequence does not trigger the next step.
                        if (bCurrStateActive)
                        {
                            bCurrStateActive = false;
                            if (bWriteSequence)
                            {
                                bWriteSequence = false;
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                                // True only for the status write started by DisplayNextGUI; that
                                // run ends the step by raising OnShowGUI with "AutoBuffSeq1".
                                if (bwriteCalStatus)
                                {
                                    this.bwriteCalStatus = false;
                                    // Status and mode are read back from the device values after
                                    // the write, using the current culture's number format.
                                    int status = System.Convert.ToInt16(DTGItems.GetItemCurrentValue("MeasurementPh_calibrationStatus", true), this.objCurrentCultureInfo.NumberFormat);
                                    int mode = System.Convert.ToInt16(DTGItems.GetItemCurrentValue("MeasurementPh_calibrationMode", true), this.objCurrentCultureInfo.NumberFormat);
                                    // Without a subscriber the step ends silently.
                                    if (this.OnShowGUI != null)
                                    {
                                        if (this.InvokeRequired)
                                        {
                                            MethodInvoker mi = delegate
                                            {
                                                OnShowGUI.Invoke(this, new CalEventArgs("AutoBuffSeq1", false));
                                            };
                                            this.BeginInvoke(mi);
                                        }
                                        else
                                        {
                                            OnShowGUI.Invoke(this, new CalEventArgs("AutoBuffSeq1", false));
                                        }
                                    }
                                }
                                else
                                {
                                    // A write that was not the status write leads to
                                    // DisplayNextGUI, which starts the status write; the resulting
                                    // Idle then takes the branch above.
                                    sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                                    if (this.InvokeRequired)
                                    {
                                        MethodInvoker mi = delegate
                                        {
                                            DisplayNextGUI();
                                        };
                                        this.BeginInvoke(mi);
                                    }
                                    else
                                    {
                                        DisplayNextGUI();
                                    }
                                }
                            }
                            else if (bReadSequence)
                            {
                                bReadSequence = false;
                                // The finished read sequence is adjusted before it is
                                // unregistered, and the fixed-output write follows through
                                // PerformAutoBufferCalOP.
                                seqCurrSequence.Adjust();
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                                if (this.InvokeRequired)
                                {
                                    MethodInvoker mi = delegate
                                    {
                                        PerformAutoBufferCalOP();
                                    };
                                    this.BeginInvoke(mi);
                                }
                                else
                                {
                                    PerformAutoBufferCalOP();
                                }
                            }
                        }
                        break;
                }
                // For every non-Idle state the sequence is asked to take its Adjust action, so the
                // run continues after each state report.
                if (!(e.SeqState == Sequence.Idle) && (seqCurrSequence != null))
                    seqCurrSequence.DOAction(Sequence.Adjust);
            }
            catch (System.Exception)
            {
                // An exception in the state handling is swallowed, but the same Adjust call is
                // still made so the run is not left waiting.
                if (!(e.SeqState == Sequence.Idle) && (seqCurrSequence != null))
                    seqCurrSequence.DOAction(Sequence.Adjust);
            }
        }

        /// <summary>
        /// Writes calibration status 3 and mode 4 to the item store, then starts the sequence that
        /// writes them to the device.
        /// </summary>
        private void DisplayNextGUI()
        {
            DTGItems.PutItemValue("MeasurementPh_calibrationStatus", 3);
            DTGItems.PutItemValue("MeasurementPh_calibrationMode", 4);
            // Must be set before the sequence starts; otherwise its Idle would route back here
            // again instead of raising OnShowGUI.
            this.bwriteCalStatus = true;

            // Off the UI thread the sequence start is queued with BeginInvoke.
            if (this.InvokeRequired)
            {
                MethodInvoker mi = delegate
                {
                    ExecuteSequence("WriteCalModeStatus_Ph");
                };
                this.BeginInvoke(mi);
            }
            else
            {
                ExecuteSequence("WriteCalModeStatus_Ph");
            }
        }

        /// <summary>
        /// Same write as the Yes branch of the click handler: the actual output value becomes the
        /// fixed output value, with the limit item set to 0 first.
        /// </summary>
        private void PerformAutoBufferCalOP()
        {
            double value = System.Convert.ToDouble(DTGItems.GetItemCurrentValue("Current_Out_actualOutputValue", true), this.objCurrentCultureInfo.NumberFormat);
            DTGItems.PutItemValue("&&CurrentLimitMin&&Current_Out_fixedOutputValue", 0);
            DTGItems.PutItemValue("Current_Out_fixedOutputValue", value);
            ExecuteSequence("fixed_Output_value_Write");
        }

        /// <summary>
        /// This method is part of the IView interface and gets called when the FDT frame will release the
        /// Applet. Used to release the system resources.
        /// </summary>
        /// <returns></returns>
        public ViewResult Destroy()
        {
            // Releases the item store; the sequence manager still refers to it, so this control's
            // items are not usable after Destroy.
            if (DTGItems != null)
                DTGItems.Dispose();
            return ViewResult.OK;

        }

        /// <summary>
        /// This methods gets called when the DTGView is about to be hidden. Currently there is no
        /// processing taking place here.
        /// </summary>
        /// <returns></returns>
        public ViewResult Hide()
        {
            // Nothing is saved or released when the view is hidden.
            return ViewResult.OK;

        }

        /// <summary>
        /// Called by the frame for each item change; returns Error only when no item store exists
        /// or a null reference occurs.
        /// </summary>
        ViewResult DRAVEVIO.DTM500.Library.IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Notifications with the 16 bit set in lStateInfo are acknowledged and not
                // processed.
                if ((lStateInfo & 16) != 0)
                    return ViewResult.OK;

                if (DTGItems == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Error;
                }

                // Handles that do not belong to a registered item are acknowledged and ignored.
                DTGSVItem item = DTGItems.GetItemByHandle(lAppletItemHandle);
                if (item == null)
                    return ViewResult.OK;
                object itemObj = DTGItems.GetItemCurrentValue(item);

                switch (item.ItemName)
                {
                    case "&&private&&Connect":
                        ConnectState cs = ConnectState.Disconnected;
                        // The connect value is read as an integer and cast to ConnectState.
                        cs = (ConnectState)Convert.ToInt16(DTGItems.GetItemCurrentValue("&&private&&Connect"), this.objCurrentCultureInfo.NumberFormat);
                        break;

                    default:
                        switch (item.ItemType)
                        {
                            case DTGSVItemType.Sequence:
                                // Only sequence-type items are forwarded; a name with no matching
                                // registered sequence is ignored.
                                DTGSequence seq = sequenceManager.GetSequenceByIdentifier(item.ItemName);
                                if (seq != null)
                                {
                                    // The abort handler and the current sequence name are set
                                    // before the event is raised, so they refer to this sequence
                                    // while it handles the change.
                                    HandleAbortSequence.Instance.SequenceManager = this.sequenceManager;
                                    MethodHelper.CurrentSequenceName = seq.Identifier;
                                    seq.RaiseEvent(item.ItemName, itemObj, (int)lStateInfo, bShadowValue);
                                }
                                break;
                        }
                        break;
                }
                return ViewResult.OK;
            }
            catch (System.NullReferenceException nullRef)
            {
                // IDlg isn't the ideal place to display the exception but 
                // it's the one info display with an exception at startup.
                if(objDlg == null)
                    this.objDlg = Dlg.GetInstance;
                // The error dialog is fetched here if SetAppletItemManagRef has not yet run, so
                // the message can still be shown.
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.FatalError, nullRef.Message + nullRef.StackTrace);

                return ViewResult.Error;
            }
            catch (System.Exception)
            {
                // Any other exception is swallowed and reported to the frame as OK.
                return ViewResult.OK;
            }
        }

        /// <summary>
        /// Must be called after SetAlwaysView; with no view, the culture lookup throws, and the
        /// catch below reports a fatal error and returns Error.
        /// </summary>
        ViewResult DRAVEVIO.DTM500.Library.IView.SetAppletItemManagRef(System.Int32 lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // get the current selected culture
                objCurrentCultureInfo = new System.Globalization.CultureInfo(objAlwaysView.GetCountryCode);
                // Get Current Culture for Decimal value conversion
                objCurrentCulture = new System.Globalization.CultureInfo(objAlwaysView.GetCountryCode);
                // create the DTGItems object
                DTGItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                // create an instance of the DTGSequence manager
                sequenceManager = new DTGSequenceManager(DTGItems);
                // Shares this manager with the abort handler so it can reach the sequences
                // registered here.
                HandleAbortSequence.Instance.SequenceManager = this.sequenceManager;
                // register the necesary SVD objects in the applet item manager
                bool bError = true;

                objDlg = Dlg.GetInstance;
                // Only this and the next registration set bError to false; the rest are only
                // logged and do not change the result.
                if (null == DTGItems.Register(DataTypeId.Integer, "&&private&&Connect", false, DTGSVItemType.Parameter))
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&Connect");
                    bError = false;
                }
                if (null == DTGItems.Register(DataTypeId.Boolean, "&&private&&CommunicationActive", false, DTGSVItemType.Parameter))
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&CommunicationActive");
                    bError = false;
                }

                if (null == DTGItems.Register(DataTypeId.Integer, "&&private&&UserLevel", false, DTGSVItemType.Parameter))
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item User Level");

                if (null == DTGItems.Register(DataTypeId.Boolean, "&&private_Fdt&&Locked", false, DTGSVItemType.Parameter))
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");

                // The result of this registration is not checked.
                this.DTGItems.Register(DataTypeId.Float, "Current_Out_actualOutputValue", false, DTGSVItemType.Parameter);
                // The culture subscription runs on the UI thread; when queued with BeginInvoke it
                // is attached after this method has returned.
                if (this.InvokeRequired)
                {
                    MethodInvoker mi = delegate
                    {
                        RegisterEvent();
                    };
                    this.BeginInvoke(mi);
                }
                else
                {
                    RegisterEvent();
                }
                // Status and mode are registered here so DisplayNextGUI and the Idle handling can
                // write and read them.
                if (null == DTGItems.Register(DataTypeId.Integer, "MeasurementPh_calibrationStatus", false, DTGSVItemType.Parameter))
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                if (null == DTGItems.Register(DataTypeId.Integer, "MeasurementPh_calibrationMode", false, DTGSVItemType.Parameter))
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                // The fixed value and its limit item are registered here for the writes in the
                // click handler and PerformAutoBufferCalOP.
                if (null == DTGItems.Register(DataTypeId.Float, "Current_Out_fixedOutputValue", false, DTGSVItemType.Parameter))
                    DebugTrace.LogError(strComponentName, "Failed to Register fixed output value");
                if (null == DTGItems.Register(DataTypeId.Float, "&&CurrentLimitMin&&Current_Out_fixedOutputValue", false, DTGSVItemType.Parameter))
                    DebugTrace.LogError(strComponentName, "Failed to Register CurrentLimitMin");
                if (this.InvokeRequired)
                {
                    MethodInvoker mi = delegate
                    {
                        RegisterEvent();
                    };
                    this.BeginInvoke(mi);
                }
                else
                {
                    RegisterEvent();
                }

                // OK only when both the connect and communication-active items registered.
                if (bError == true)
                    return ViewResult.OK;
                else
                    return ViewResult.Error;
            }
            catch (System.NullReferenceException nullRef)
            {
                // Makes sure a dialog exists even if the exception occurred before it was
                // assigned.
                if (objDlg == null)
                    this.objDlg = Dlg.GetInstance;
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.FatalError, nullRef.Message + nullRef.StackTrace);
                return ViewResult.Error;
            }
        }

        /// <summary>
        /// This method gets called by the FDT frameworks when the user inteface becomes visible.
        /// </summary>
        /// <returns></returns>
        public ViewResult Show()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// This is the DTGSVItem holding access to most of the SVD objects.
        /// </summary>
        internal DTGSVItems DTGItems
        {
            // Null until SetAppletItemManagRef has run; after Destroy it still refers to the
            // disposed store.
            get { return svItems; }
            private set { svItems = value; }
        }

        /// <summary>
        /// Sets the view providing resources, culture and access level.
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            // Write-only; it must be set before SetAppletItemManagRef, since the culture and
            // access checks read it.
            set { objAlwaysView = value; }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only designer components are disposed here; the item store is released in Destroy.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer captions are resource keys that ApplyResources translates, and the combo's
        /// object name matches the HoldAnalogOp item registered in the click handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpAutoBuffCal = new System.Windows.Forms.GroupBox();
            this.dtgLblCboHoldOpCurr = new DTGLblCmbUnit();
            this.btnContinue = new System.Windows.Forms.Button();
            this.grpAutoBuffCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAutoBuffCal
            // 
            this.grpAutoBuffCal.Controls.Add(this.dtgLblCboHoldOpCurr);
            this.grpAutoBuffCal.Controls.Add(this.btnContinue);
            this.grpAutoBuffCal.Location = new System.Drawing.Point(17, 12);
            this.grpAutoBuffCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpAutoBuffCal.Name = "grpAutoBuffCal";
            this.grpAutoBuffCal.Size = new System.Drawing.Size(451, 87);
            this.grpAutoBuffCal.TabIndex = 53;
            this.grpAutoBuffCal.TabStop = false;
            this.grpAutoBuffCal.Text = "DTM_CAL_AUTO_BUFF_CAL";
            // 
            // dtgLblCboHoldOpCurr
            // 
            this.dtgLblCboHoldOpCurr.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgLblCboHoldOpCurr.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblCboHoldOpCurr.AllowDrop = true;
            this.dtgLblCboHoldOpCurr.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.dtgLblCboHoldOpCurr.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dtgLblCboHoldOpCurr.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLblCboHoldOpCurr.CaptionLabel = "Hold analog output current constant during the procedure?";
            this.dtgLblCboHoldOpCurr.CaptionUnit = null;
            this.dtgLblCboHoldOpCurr.ComboWidth = 423;
            this.dtgLblCboHoldOpCurr.CycleTimeCombo = 0;
            this.dtgLblCboHoldOpCurr.DataSource = null;
            this.dtgLblCboHoldOpCurr.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgLblCboHoldOpCurr.DropDownHeight = 30;
            this.dtgLblCboHoldOpCurr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgLblCboHoldOpCurr.DropDownWidth = 35;
            this.dtgLblCboHoldOpCurr.Editable = true;
            this.dtgLblCboHoldOpCurr.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgLblCboHoldOpCurr.FormatInfo = null;
            this.dtgLblCboHoldOpCurr.FormattingEnabled = true;
            this.dtgLblCboHoldOpCurr.IntegralHeight = false;
            this.dtgLblCboHoldOpCurr.ItemHeight = 13;
            this.dtgLblCboHoldOpCurr.LabelTextId = "";
            this.dtgLblCboHoldOpCurr.LeftCombo = 320;
            this.dtgLblCboHoldOpCurr.LeftLabel = 0;
            this.dtgLblCboHoldOpCurr.LeftUnit = 749;
            this.dtgLblCboHoldOpCurr.Location = new System.Drawing.Point(8, 19);
            this.dtgLblCboHoldOpCurr.MaxDropDownItems = 8;
            this.dtgLblCboHoldOpCurr.MaxLength = 0;
            this.dtgLblCboHoldOpCurr.Name = "dtgLblCboHoldOpCurr";
            this.dtgLblCboHoldOpCurr.ObjectNameCombo = "HoldAnalogOp";
            this.dtgLblCboHoldOpCurr.ObjectNameUnit = "";
            this.dtgLblCboHoldOpCurr.RegisterStatusCombo = false;
            this.dtgLblCboHoldOpCurr.RegisterStatusUnit = false;
            this.dtgLblCboHoldOpCurr.SelectedIndex = -1;
            this.dtgLblCboHoldOpCurr.SelectedItem = null;
            this.dtgLblCboHoldOpCurr.SelectedValue = null;
            this.dtgLblCboHoldOpCurr.SetIcon = ComboParameterIcon.None;
            this.dtgLblCboHoldOpCurr.ShowIcon = false;
            this.dtgLblCboHoldOpCurr.Size = new System.Drawing.Size(756, 21);
            this.dtgLblCboHoldOpCurr.Sorted = false;
            this.dtgLblCboHoldOpCurr.SuppressResize = true;
            this.dtgLblCboHoldOpCurr.TabIndex = 0;
            this.dtgLblCboHoldOpCurr.ToolTipIcon = null;
            this.dtgLblCboHoldOpCurr.ToolTipText = "";
            this.dtgLblCboHoldOpCurr.UnitTextId = "";
            this.dtgLblCboHoldOpCurr.VisibleLabel = true;
            this.dtgLblCboHoldOpCurr.VisibleUnit = true;
            this.dtgLblCboHoldOpCurr.WidthLabel = 290;
            this.dtgLblCboHoldOpCurr.WidthUnit = 5;
            // 
            // btnContinue
            // 
            this.btnContinue.Location = new System.Drawing.Point(337, 49);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(90, 23);
            this.btnContinue.TabIndex = 1;
            this.btnContinue.Text = "DTM_CAL_1_PT_MAN_CAL_CONT_BUTT";
            this.btnContinue.UseVisualStyleBackColor = true;
            this.btnContinue.Click += new System.EventHandler(this.button1_Click);
            // 
            // AutotBuffCalHoldOpCurrent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpAutoBuffCal);
            this.Name = "AutotBuffCalHoldOpCurrent";
            this.Size = new System.Drawing.Size(484, 131);
            this.grpAutoBuffCal.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
