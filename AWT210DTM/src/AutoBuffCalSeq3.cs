/*
 * Runs one screen of an automatic buffer calibration as a chain of device sequences, each started
 * on the UI thread and continued from its state handler once it returns to Idle after being
 * active. On load it hides itself, stages calibration status 4 and writes mode and status, reads
 * them back, writes them again, then reads progress and error and registers cyclic notifications
 * for the progress timer and the status. NotifyChanged moves the progress bar while the status
 * stays 4; any other status ends the phase and triggers a final read, and DisplayNextGui maps that
 * status to the next screen key raised through OnShowGUI. Abort writes 0 to mode and status and
 * raises DTM_PERFORM_AUTO_BUFF_CAL; Continue re-reads the status and lets DisplayNextGui choose.
 * The host must call SetAlwaysView and then SetAppletItemManagRef before ApplyResources, because
 * those create the culture, item store, dialog and sequence manager that the rest uses.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using AWT210SAV;


namespace AWT210DTM
{
    /// <summary>
    /// Implements IView so the applet item manager can hand it an item store through
    /// SetAppletItemManagRef and push item changes into NotifyChanged; the OnShowGUI event is its
    /// only way of telling the host to switch screens.
    /// </summary>
    public sealed class AutoBuffCalSeq3 : UserControl, IView
    {
        #region Private Member variables
 
        /// <summary>
        /// Each bCurr*StateActive flag is set when its sequence reports an active state and cleared
        /// on the next Idle. The Idle branches act only while the flag is set, so an Idle reported
        /// before the sequence ever became active is ignored, and a second Idle does not repeat the
        /// follow-up step.
        /// </summary>
        bool bCurrReadCalProgStateActive = false;
        bool bCurrReadStateActive = false;
        bool bCurrStateActive = false;
        bool bCurrWriteStateActive = false;
        /// <summary>
        /// blnCalStatusWrite gates progress bar updates in NotifyChanged. It turns true only after
        /// a status notification still carrying 4, and ApplyResources, Abort and the end of the
        /// progress phase clear it.
        /// </summary>
        bool blnCalStatusWrite = false;
        /// <summary>
        /// blnReadCalProgress is true while the cyclic progress timer and status items are
        /// registered. That window runs from the Idle of the progress-read sequence until the
        /// status leaves 4 or Abort is pressed, and NotifyChanged ignores status changes outside
        /// it.
        /// </summary>
        bool blnReadCalProgress = false;
        /// <summary>
        /// blnTestVar makes the progress-read Idle branch register the two cyclic items;
        /// ExecuteReadCalProgSequence sets it and the Idle branch clears it before registering.
        /// </summary>
        bool blnTestVar = false;
        /// <summary>
        /// blnValue tells the write-sequence handler which path started it. True means the load
        /// chain's read has finished and the progress read comes next; false means the Abort path,
        /// which raises DTM_PERFORM_AUTO_BUFF_CAL.
        /// </summary>
        bool blnValue = false;
        /// <summary>
        /// bReadSequence and bWriteSequence record which active state seqCurrSequence reported,
        /// because one handler serves both the first write and the following read; on Idle the
        /// write flag is tested first.
        /// </summary>
        bool bReadSequence = false;
        bool bWriteSequence = false;
        /// <summary>
        /// Set through SetAlwaysView. SetAppletItemManagRef reads the country code from it, so it
        /// must be assigned before that call, and RegisterEvent subscribes to its culture change
        /// event.
        /// </summary>
        IAlwaysView objAlwaysView = null;
        IAppletItemManager objAppManager = null;
        
        CultureInfo objCurrentCulture = null;
        /// <summary>
        /// Supplies the number format for every Convert call that parses an item value here; it is
        /// replaced whenever the culture change event fires.
        /// </summary>
        CultureInfo objCurrentCultureInfo = null;
        IDlg objDlg = null;
        internal IResource objParentResource = null;
        
        /// <summary>
        /// A working reference reused for whichever live label is being registered or unregistered;
        /// it holds no lasting state.
        /// </summary>
        IRegUnregister objRegUnReg = null;
        /// <summary>
        /// Each step of the chain has its own sequence reference, so each state handler releases
        /// its own sequence by identifier without touching the others.
        /// </summary>
        DTGSequence seqCurrReadCalProgSequence = null;
        DTGSequence seqCurrReadSequence = null;
        DTGSequence seqCurrSequence = null;
        DTGSequence seqCurrWriteSequence = null;
        /// <summary>
        /// Created in SetAppletItemManagRef over DTGItems and shared with HandleAbortSequence;
        /// every Execute method registers its sequence here.
        /// </summary>
        DTGSequenceManager sequenceManager;
  
   
        /// <summary>
        /// Passed as the source name to every DebugTrace log and error dialog raised in this
        /// control.
        /// </summary>
        private readonly string strComponentName = "Calibration - OnePt Man Cal - 2";
        
      
        #endregion

        #region Constructor
        public AutoBuffCalSeq3()
        {
            InitializeComponent();
        }
        #endregion

        #region Public Accessors
        /// <summary>
        /// The parent resource handed to the two live labels when ApplyResources registers them.
        /// </summary>
        internal IResource SetParent
        {
            set { objParentResource = value; }
        }
        #endregion

        #region Protected Member Functions
        #endregion

        #region Public Events

        #region OnShowGUI Event Handler
        /// <summary>
        /// Raised with a CalEventArgs whose key names the screen to show next: AutoBuffSeq4,
        /// AutoBuffSeq7 or AutoBuffSeq8 from DisplayNextGui, or DTM_PERFORM_AUTO_BUFF_CAL after an
        /// Abort write. Every caller checks for null first, so with no subscriber the chain simply
        /// stops at that point.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;
        #endregion

        #endregion

        #region Public Overridden Member Routines
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Other Private Member Functions
        /// <summary>-
        /// This method provides the eventHandlers to be subscribed for culture change event and action.
        /// On culture changed event the culture info is updated.
        /// </summary>
        private void RegisterEvent()
        {
            // The handler rebuilds objCurrentCultureInfo from the new country code, so later
            // number parsing follows the switched culture; objCurrentCulture is not touched here.
            objAlwaysView.OnCultureChanged += (sender, ca) => { objCurrentCultureInfo = new CultureInfo(ca.CountryCode()); };
        }
        #endregion

        #region Public Member Routines (indirectly through delegate or events references)

        #region Reference from IAlwaysView

        /// <summary>
        /// This method applies the resource strings from the resource dll to the controls.
        /// The resource string id is got from the localization manager.
        /// </summary>
        /// <param name="objAlwaysView">The interface object through which resource ids are obtained.</param>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            // The objAlwaysView parameter hides the field of the same name, so the texts below
            // come from the passed view, while RegisterEvent and the access check use the field.
            // Each control's current Text is treated as a resource id and replaced by its
            // localized string, so a second call would look up text that is already translated.
            MethodInvoker del = null;
            if (objAlwaysView != null)
            {
                //Resources used in this view
                //Name, Text and ToolTipText
                grpAutoBuffCal.Text = objAlwaysView.LoadResString(grpAutoBuffCal.Text);
                btnContinue.Text = objAlwaysView.LoadResString(btnContinue.Text);
                btnAbort.Text = objAlwaysView.LoadResString(btnAbort.Text);
                lblSettlingMsg.Text = objAlwaysView.LoadResString(lblSettlingMsg.Text);
                dtgLblPrimaryValue.Text = objAlwaysView.LoadResString(dtgLblPrimaryValue.Text);
                dtgLblBufferTemp.Text = objAlwaysView.LoadResString(dtgLblBufferTemp.Text);
                dtgLblCalBuffer1.Text = objAlwaysView.LoadResString(dtgLblCalBuffer1.Text);
                //Depending upon the data loaded, the display of the controls are customized.


                blnReadCalProgress = false;
                // Clearing both progress flags before the load starts means status and timer
                // notifications have no effect until the progress-read sequence has finished
                // again.
                blnCalStatusWrite = false;
                // The wait cursor and the disabled Continue button cover the chain of sequences
                // started below.
                this.Cursor = Cursors.WaitCursor;
                btnContinue.Enabled = false;

                // PerformLoadOperation must run on the UI thread because it sets Visible.
                // BeginInvoke only queues the call, so in that case the lines below run before
                // loading has begun.
                if (this.InvokeRequired)
                {
                    if (del == null) del = (() => { PerformLoadOperation(); }); // perform loading operation 
                    this.BeginInvoke(del);
                }
                else
                {
                    PerformLoadOperation();
                }
                // This depends on SetAppletItemManagRef having created DTGItems and the culture.
                // The buffer type is parsed as a byte, so a value above 255 throws
                // OverflowException out of this method; 0 hides the second buffer value label and
                // any other value shows it.
                uint objInitialBuffer = Convert.ToByte(DTGItems.GetItemCurrentValue("MeasurementPh_bufferType"), objCurrentCultureInfo.NumberFormat);
                // If we're in Single mode, don't show the second buffer limits.
                if (objInitialBuffer == 0)
                    dtgLblBuffVal1.Visible = false;
                else
                    dtgLblBuffVal1.Visible = true;


                // Both live labels are pointed at their mapper items with cycle times of 5 instead
                // of the designer values, then registered with the item manager and the parent
                // resource. They stay registered until Abort or the end of the progress phase
                // unregisters them.
                objRegUnReg = dtgLblPrimaryValue;
                dtgLblPrimaryValue.ObjectNameText = "Mapper_PV";
                dtgLblPrimaryValue.ObjectNameUnit = "Mapper_PV_Unit_0";
                dtgLblPrimaryValue.CycleTimeText = 5;
                dtgLblPrimaryValue.CycleTimeUnit = 5;
                objRegUnReg.Register(objAppManager, objParentResource);

                objRegUnReg = dtgLblBufferTemp;

                dtgLblBufferTemp.ObjectNameText = "Mapper_SV";
                dtgLblBufferTemp.ObjectNameUnit = "Mapper_SV_Unit_0";
                dtgLblBufferTemp.CycleTimeText = 5;
                dtgLblBufferTemp.CycleTimeUnit = 5;
                objRegUnReg.Register(objAppManager, objParentResource);

            }
        }
        #endregion

        /// <summary>
        /// Abort stops the live labels and, if the progress phase is running, the cyclic items,
        /// then writes 0 to calibration mode and status through the write sequence. Since blnValue
        /// is normally false here, that write's Idle raises OnShowGUI with
        /// DTM_PERFORM_AUTO_BUFF_CAL.
        /// </summary>
        void button2_Click(object sender, EventArgs e)
        {
            #region Handling Abort During Settling

            objRegUnReg = dtgLblPrimaryValue;
            objRegUnReg.UnRegister();
            objRegUnReg = dtgLblBufferTemp;
            objRegUnReg.UnRegister();

            // The cyclic status and timer items are registered only inside the progress window, so
            // only then are they released and the bar reset.
            if (blnReadCalProgress == true)
            {


                blnReadCalProgress = false;
                blnCalStatusWrite = false;
                prbSettlingSampling.Value = 0;
                DTGItems.UnRegister(DTGItems.GetItemByName("MeasurementPh_calibrationStatus"));
                DTGItems.UnRegister(DTGItems.GetItemByName("MeasurementPh_calibrationProgressTimer"));


            }

            // Register both Items of Mode and Status
            DTGItems.Register(DataTypeId.Integer, "MeasurementPh_calibrationMode",
                                false, DTGSVItemType.Parameter);
            DTGItems.Register(DataTypeId.Integer, "MeasurementPh_calibrationStatus",
                                false, DTGSVItemType.Parameter);


            // Write to the Items

            DTGItems.PutItemValue("MeasurementPh_calibrationMode", 0);
            DTGItems.PutItemValue("MeasurementPh_calibrationStatus", 0);

            // The items are registered just long enough to put the values, and the write sequence
            // is forced only after both hold 0.
            DTGItems.UnRegister(DTGItems.GetItemByName("MeasurementPh_calibrationStatus"));
            DTGItems.UnRegister(DTGItems.GetItemByName("MeasurementPh_calibrationMode"));

            ExecuteWriteSequence("WriteCalModeStatus_Ph");

            #endregion
        }
        /// <summary>
        /// Registers the named sequence, subscribes the write-state handler and forces the
        /// sequence. It returns Failed for an empty name or when registration yields null, and
        /// otherwise returns the result of Force; a failed Force is only logged here.
        /// </summary>
        private GeneralCodes ExecuteWriteSequence(string strSequenceName)
        {
            GeneralCodes objRet = GeneralCodes.Failed;
            if (string.IsNullOrEmpty(strSequenceName) == false)
            {
                seqCurrWriteSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqCurrWriteSequence == null) return objRet;
                seqCurrWriteSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrWriteSequence_SequenceStateChanged);
                objRet = seqCurrWriteSequence.Force();
                if (objRet != GeneralCodes.OK)
                {
                    DebugTrace.LogError(strComponentName, "Error in Starting Sequence");
                    return objRet;
                }
            }
            return objRet;
        }
        /// <summary>
        /// Handles state changes of the write sequence started by ExecuteWriteSequence, both from
        /// the load chain and from Abort.
        /// </summary>
        private void seqCurrWriteSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            MethodInvoker del = null;
            MethodInvoker del1 = null;

            try
            {

                switch (e.SeqState)
                {

                    case Sequence.WriteActive:
                        {
                            bCurrWriteStateActive = true;

                            break;
                        }
                    case Sequence.ReadActive:
                        {
                            break;
                        };

                    case Sequence.Idle:
                        {
                            // On the first Idle after WriteActive the sequence is released, and
                            // blnValue chooses the path. blnValue is cleared before the follow-up
                            // starts, so a later Abort write takes the other branch.
                            if (bCurrWriteStateActive)
                            {
                                bCurrWriteStateActive = false;
                                sequenceManager.UnRegisterSequence(seqCurrWriteSequence.Identifier);


                                if (blnValue == true)
                                {

                                    
                                    blnValue = false;

                                    // BeginInvoke moves ReadCalProgress to the UI thread, and this
                                    // handler returns without waiting for it.
                                    if (this.InvokeRequired)
                                    {
                                        if (del == null) del = (() => { ReadCalProgress(); });
                                        this.BeginInvoke(del);
                                    }
                                    else
                                    {
                                        ReadCalProgress();
                                    }
                                }
                                else
                                {
                                    if (OnShowGUI != null)
                                    {
                                        if (this.InvokeRequired)
                                        {
                                            if (del1 == null) del1 = (() => { OnShowGUI(this, new CalEventArgs("DTM_PERFORM_AUTO_BUFF_CAL", false)); });
                                            this.BeginInvoke(del1);
                                        }
                                        else
                                        {

                                            OnShowGUI(this, new CalEventArgs("DTM_PERFORM_AUTO_BUFF_CAL", false));
                                        }
                                    }

                                }


                            }


                            break;

                        }

                }
                // Every state other than Idle, including states the switch ignores, is answered
                // with DOAction(Sequence.Adjust). The catch repeats this, so the sequence is still
                // answered when the handler throws.
                if (e.SeqState != Sequence.Idle && seqCurrWriteSequence != null) seqCurrWriteSequence.DOAction(Sequence.Adjust);

            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.Idle && seqCurrWriteSequence != null) seqCurrWriteSequence.DOAction(Sequence.Adjust);
            }
        }

        private void AutoBuffCal_Seq3_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Continue: a Read_only user gets a message box and nothing else. Any other access level
        /// reads calibration mode and status, and that read's Idle lets DisplayNextGui choose the
        /// next screen.
        /// </summary>
        void button1_Click_1(object sender, EventArgs e)
        {
            #region Handling Continue Button Click
            MethodInvoker del = null;
            if (objAlwaysView.AccessLevel == AccessLevels.Read_only)
            {
                string objMessage = "Please login as Calibrate or Advanced to perform Calibration";
                Dlg.GetInstance.DTGMessageBox(objMessage, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1,
                    (MessageBoxOptions)0, "Access Denied", "", (long)0);
            }
            else
            {

                if (this.InvokeRequired)
                {
                    if (del == null) del = (() => { ExecuteReadSequence("ReadCalModeStatus_Ph"); });
                    this.BeginInvoke(del);
                }
                else
                {

                    ExecuteReadSequence("ReadCalModeStatus_Ph");

                }
            }
            #endregion

        }
        /// <summary>
        /// Same shape as ExecuteWriteSequence, but it subscribes the read-state handler; failures
        /// are logged and returned.
        /// </summary>
        private GeneralCodes ExecuteReadSequence(string strSequenceName)
        {
            GeneralCodes objRet = GeneralCodes.Failed;
            if (string.IsNullOrEmpty(strSequenceName) == false)
            {
                seqCurrReadSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqCurrReadSequence == null) return objRet;
                seqCurrReadSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrReadSequence_SequenceStateChanged);
                objRet = seqCurrReadSequence.Force();
                if (objRet != GeneralCodes.OK)
                {
                    DebugTrace.LogError(strComponentName, "Error in Starting Sequence");
                    return objRet;
                }

            }
            return objRet;
        }
        /// <summary>
        /// Handles the ReadCalModeStatus_Ph sequence started by Continue and by the end of the
        /// progress phase. On Idle it adjusts the sequence, releases it and calls DisplayNextGui,
        /// which reads the status item itself.
        /// </summary>
        private void seqCurrReadSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            MethodInvoker del = null;
            try
            {

                switch (e.SeqState)
                {


                    case Sequence.ReadActive:
                        {
                            bCurrReadStateActive = true;
                            break;
                        }

                    case Sequence.Idle:
                        {
                            if (bCurrReadStateActive)
                            {
                                bCurrReadStateActive = false;

                                seqCurrReadSequence.Adjust();


                                sequenceManager.UnRegisterSequence(seqCurrReadSequence.Identifier);


                                if (this.InvokeRequired)
                                {
                                    if (del == null) del = (() => { DisplayNextGui(); });
                                    this.BeginInvoke(del);
                                }
                                else
                                {
                                    DisplayNextGui();
                                }


                            }


                            break;

                        }

                }
                if (e.SeqState != Sequence.Idle && seqCurrReadSequence != null) seqCurrReadSequence.DOAction(Sequence.Adjust);

            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.Idle && seqCurrReadSequence != null) seqCurrReadSequence.DOAction(Sequence.Adjust);
            }
        }

        /// <summary>
        /// blnTestVar is set before the handler is subscribed and the sequence is forced, so the
        /// handler sees it as soon as the sequence reaches Idle.
        /// </summary>
        private GeneralCodes ExecuteReadCalProgSequence(string strSequenceName)
        {
            GeneralCodes objRet = GeneralCodes.Failed;
            if (string.IsNullOrEmpty(strSequenceName) == false)
            {
                seqCurrReadCalProgSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqCurrReadCalProgSequence == null) return objRet;

                blnTestVar = true;
                seqCurrReadCalProgSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrReadCalProgSequence_SequenceStateChanged);
                objRet = seqCurrReadCalProgSequence.Force();
                if (objRet != GeneralCodes.OK)
                {
                    DebugTrace.LogError(strComponentName, "Error in Starting Sequence");
                    return objRet;
                }

            }
            return objRet;
        }
        /// <summary>
        /// After the progress-and-error read goes Idle, this handler starts the cyclic
        /// notifications that drive NotifyChanged and shows the control that PerformLoadOperation
        /// hid.
        /// </summary>
        private void seqCurrReadCalProgSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            MethodInvoker del = null;
            try
            {

                switch (e.SeqState)
                {


                    case Sequence.ReadActive:
                        {
                            bCurrReadCalProgStateActive = true;
                            break;
                        }

                    case Sequence.Idle:
                        {
                            if (bCurrReadCalProgStateActive)
                            {
                                bCurrReadCalProgStateActive = false;
                                seqCurrReadCalProgSequence.Adjust();


                                sequenceManager.UnRegisterSequence(seqCurrReadCalProgSequence.Identifier);
                                if (blnTestVar == true)
                                {
                                    blnTestVar = false;
                                    // The progress timer is registered as a cyclic Float item with
                                    // 3000 and 2 as its further arguments, and the status as a
                                    // cyclic Integer item with 4000 and 5. A failed registration
                                    // is only logged, and the success message also goes through
                                    // LogError.
                                    if (DTGItems.Register(DataTypeId.Float, "MeasurementPh_calibrationProgressTimer", true, 3000, 2, DTGSVItemType.Parameter) == null)
                                        DebugTrace.LogError(strComponentName, "Fail in registering MeasurementPh_calibrationProgressTimer");
                                    else
                                        DebugTrace.LogError(strComponentName, "success in registering MeasurementPh_calibrationProgressTimer");

                                    if (DTGItems.Register(DataTypeId.Integer, "MeasurementPh_calibrationStatus", true, 4000, 5, DTGSVItemType.Parameter) == null)
                                        DebugTrace.LogError(strComponentName, "Fail in registering MeasurementPh_calibrationStatus");
                                    else
                                        DebugTrace.LogError(strComponentName, "success in registering MeasurementPh_calibrationStatus");


                                }
                                // From here on NotifyChanged acts on status changes; the flag is
                                // set even when a registration above failed.
                                blnReadCalProgress = true;


                                if (this.InvokeRequired)
                                {
                                    if (del == null) del = (() => { this.Visible = true; });
                                    this.BeginInvoke(del);
                                }
                                else
                                {
                                    this.Visible = true;
                                }


                            }


                            break;

                        }

                }
                if (e.SeqState != Sequence.Idle && seqCurrReadCalProgSequence != null) seqCurrReadCalProgSequence.DOAction(Sequence.Adjust);


            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.Idle && seqCurrReadCalProgSequence != null) seqCurrReadCalProgSequence.DOAction(Sequence.Adjust);
            }
        }


        /// <summary>
        /// Reads the status once by registering it non-cyclically, reading the value and releasing
        /// it, then maps it to a screen key: 8 gives AutoBuffSeq7, 5 gives AutoBuffSeq4, and every
        /// other value, 4 and 0 included, gives AutoBuffSeq8. For example, status 5 raises
        /// OnShowGUI with AutoBuffSeq4. Convert.ToInt16 throws if the value cannot be parsed or
        /// does not fit, and nothing here catches that.
        /// </summary>
        private void DisplayNextGui()
        {
            int intCalStatus = 0;
            MethodInvoker del = null;
            MethodInvoker del1 = null;
            MethodInvoker del2 = null;
          
           

            DTGItems.Register(DataTypeId.Integer, "MeasurementPh_calibrationStatus", false, DTGSVItemType.Parameter);
            intCalStatus = Convert.ToInt16(DTGItems.GetItemCurrentValue("MeasurementPh_calibrationStatus", true), objCurrentCultureInfo.NumberFormat);
            DTGItems.UnRegister(DTGItems.GetItemByName("MeasurementPh_calibrationStatus"));

            if (8 == intCalStatus) // failure at buffer2
            {
                if (OnShowGUI != null)
                {
                    if (this.InvokeRequired)
                    {
                        if (del == null) del = (() => { OnShowGUI(this, new CalEventArgs("AutoBuffSeq7", false)); });
                        this.BeginInvoke(del);
                    }
                    else
                    {

                        OnShowGUI(this, new CalEventArgs("AutoBuffSeq7", false));
                    }
                }

            }
            else if (5 == intCalStatus)
            {
                if (OnShowGUI != null)
                {
                    if (this.InvokeRequired)
                    {
                        if (del1 == null) del1 = (() => { OnShowGUI(this, new CalEventArgs("AutoBuffSeq4", false)); });
                        this.BeginInvoke(del1);
                    }
                    else
                    {

                        OnShowGUI(this, new CalEventArgs("AutoBuffSeq4", false));
                    }
                }

            }
            else
            {


                if (OnShowGUI != null)
                {
                    if (this.InvokeRequired)
                    {
                        if (del2 == null) del2 = (() => { OnShowGUI(this, new CalEventArgs("AutoBuffSeq8", false)); });
                        this.BeginInvoke(del2);
                    }
                    else
                    {

                        OnShowGUI(this, new CalEventArgs("AutoBuffSeq8", false));
                    }
                }


            }
        }
        /// <summary>
        /// Starts the load chain: it hides the control, stages status 4 in the item store and
        /// forces WriteCalModeStatus_Ph through ExecuteSequence, whose handler then runs the read
        /// and the second write.
        /// </summary>
        public void PerformLoadOperation()
        {
            MethodInvoker del = null;

            this.Visible = false;

            DTGItems.Register(DataTypeId.Integer, "MeasurementPh_calibrationStatus", false, DTGSVItemType.Parameter);
            // The value 4 staged here is the value NotifyChanged treats as still running: progress
            // updates continue while the status stays 4, and any other value ends the progress
            // phase.
            DTGItems.PutItemValue("MeasurementPh_calibrationStatus", 4);
            DTGItems.UnRegister(DTGItems.GetItemByName("MeasurementPh_calibrationStatus"));

            // When reached from ApplyResources this method already runs on the UI thread, so the
            // direct branch is taken.
            if (this.InvokeRequired)
            {
                if (del == null) del = (() => { ExecuteSequence("WriteCalModeStatus_Ph"); });
                this.BeginInvoke(del);
            }
            else
            {
                ExecuteSequence("WriteCalModeStatus_Ph");
            }
        }
        /// <summary>
        /// Unlike the other Execute methods, a failed Force here is reported in a dialog through
        /// objDlg, with Information severity for NoValueChanged and SequenceRunning and Error
        /// otherwise, and the sequence is then released. Both the first write and the following
        /// read of the load chain go through this method and share seqCurrSequence.
        /// </summary>
        private GeneralCodes ExecuteSequence(string strSequenceName)
        {
            GeneralCodes objRet = GeneralCodes.Failed;
            if (string.IsNullOrEmpty(strSequenceName) == false)
            {
                seqCurrSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqCurrSequence == null) return objRet;
                seqCurrSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrSequence_SequenceStateChanged);
                objRet = seqCurrSequence.Force();
                if (objRet != GeneralCodes.OK)
                {
                    if (objRet == GeneralCodes.NoValueChanged)
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Information, "There is no change in the values, Sequence is no needed!");
                    }
                    else if (objRet == GeneralCodes.SequenceRunning)
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Information, "Sequence is running in background, Please Wait!");
                    }
                    else
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, "Error in Starting Sequence");

                    }
                    // The failed sequence is released and the control hidden by
                    // PerformLoadOperation is shown again, so Abort can reset the calibration.
                    sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                    this.Visible = true;
                    return objRet;
                }

            }
            return objRet;
        }
        /// <summary>
        /// Handles both sequences started through ExecuteSequence. WriteActive or ReadActive marks
        /// the sequence active and records which kind it is, and the next Idle picks the follow-up
        /// from that record.
        /// </summary>
        private void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            MethodInvoker del = null;
            MethodInvoker del1 = null;

            try
            {

                switch (e.SeqState)
                {

                    case Sequence.WriteActive:
                        {
                            bCurrStateActive = true;
                            bWriteSequence = true;
                            break;
                        }
                    case Sequence.ReadActive:
                        {
                            bCurrStateActive = true;
                            bReadSequence = true;
                            break;
                        };

                    case Sequence.Idle:
                        {
                            if (bCurrStateActive)
                            {
                                bCurrStateActive = false;
                                if (bWriteSequence == true)
                                {

                                    // The write has finished, so it is released and mode and
                                    // status are read through ExecuteSequence again; this same
                                    // handler therefore also sees that read.
                                    bWriteSequence = false;
                                    sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);


                                    if (this.InvokeRequired)
                                    {
                                        if (del == null) del = (() => { continueSequence(); });
                                        this.BeginInvoke(del);
                                    }
                                    else
                                    {
                                        continueSequence();
                                    }


                                }
                                else if (bReadSequence == true)
                                {
                                    // The read has finished: it is adjusted and released, and
                                    // blnValue is set so the write handler continues to the
                                    // progress read. Traced in full, the chain is write, read,
                                    // write again, progress read, and then the cyclic
                                    // notifications.
                                    bReadSequence = false;
                                    seqCurrSequence.Adjust();
                                    sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);

                                    blnValue = true;

                                    if (this.InvokeRequired)
                                    {
                                        if (del1 == null) del1 = (() => { ExecuteWriteSequence("WriteCalModeStatus_Ph"); });
                                        this.BeginInvoke(del1);
                                    }
                                    else
                                    {
                                        ExecuteWriteSequence("WriteCalModeStatus_Ph");
                                    }

                                }
                            }


                            break;

                        }

                }
                if (e.SeqState != Sequence.Idle && seqCurrSequence != null) seqCurrSequence.DOAction(Sequence.Adjust);

            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.Idle && seqCurrSequence != null) seqCurrSequence.DOAction(Sequence.Adjust);
            }
        }



        /// <summary>
        /// Makes sure the progress-and-error read is started on the UI thread.
        /// </summary>
        private void ReadCalProgress()
        {
            MethodInvoker del = null;
            if (this.InvokeRequired)
            {
                if (del == null) del = (() => { ExecuteReadCalProgSequence("ReadCalProgressAndError_ph"); });
                this.BeginInvoke(del);
            }
            else
            {
                ExecuteReadCalProgSequence("ReadCalProgressAndError_ph");
            }
        }

        /// <summary>
        /// Makes sure the read of mode and status in the load chain is started on the UI thread.
        /// </summary>
        private void continueSequence()
        {
            MethodInvoker del = null;
            if (this.InvokeRequired)
            {
                if (del == null) del = (() => { ExecuteSequence("ReadCalModeStatus_Ph"); });
                this.BeginInvoke(del);
            }
            else
            {
                ExecuteSequence("ReadCalModeStatus_Ph");
            }
        }

        #region Reference from SlaveHandler
        /// <summary>
        /// This method destroys all the variables
        /// </summary>
        public ViewResult Destroy()
        {
            // Disposes the item store created in SetAppletItemManagRef; DTGItems still refers to
            // the disposed store afterwards.
            if (DTGItems != null)
                DTGItems.Dispose();

            return (ViewResult.OK);
        }

        /// <summary>
        /// This method is used to hide the usercontrol
        /// </summary>
        public ViewResult Hide()
        {
            // Hide and Show do no work here; visibility is driven by the load chain and the
            // progress-read handler.
            return (ViewResult.OK);
        }
        #endregion

        #region Reference from IView
        /// <summary>
        /// This method is invoked when the item for which the view has been registered gets any update.
        /// Based on the operation participants(objects registed with item), the method performs the action.
        /// </summary>
        /// <param name="lAppletItemHandle">The handle of the item for which the notification has come.</param>
        /// <param name="bShadowValue">Where the shadow value or the current value is retrieved from.</param>
        /// <param name="lStateInfo">Actual state of the SVD, Trend/Gui.</param>
        /// <param name="lUserLong">User buf of that item.</param>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Exceptions other than NullReferenceException are swallowed and reported as OK, so a
            // failing conversion or an out-of-range progress value ends the notification without a
            // message. A NullReferenceException shows a FatalError dialog and returns Error.
            try
            {
                if ((lStateInfo & 0x10) != 0)
                {
                    return ViewResult.OK;// view is not active
                }

                if (DTGItems == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Error;
                }
                //-Get the Item Details
                DTGSVItem objItem = DTGItems.GetItemByHandle(lAppletItemHandle);
                if (objItem == null)
                {
                    // Null ref exception here so need to handle this
                    return ViewResult.OK;
                }
                // objValue is used only by the sequence branch below; the named cases read their
                // own values again through GetItemCurrentValue.
                object objValue = DTGItems.GetItemCurrentValue(objItem);

                switch (objItem.ItemName)
                {
                    case ("&&private&&Connect"):
                        {
                            ConnectState objState = ConnectState.Disconnected;

                            objState = (ConnectState)Convert.ToInt16(DTGItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCultureInfo.NumberFormat);

                            break;

                        }
                    case ("MeasurementPh_calibrationProgressTimer"):
                        {
                            #region Update Progress Bar
                            // Progress notifications are ignored until a status notification has
                            // confirmed status 4. The value is rounded to a short, so 42.6 becomes
                            // 43 if it arrives as a float, and ProgressBar.Value throws
                            // ArgumentOutOfRangeException outside its range, here the default 0 to
                            // 100, which the general catch turns into OK.
                            if (blnCalStatusWrite == true)
                            {
                                prbSettlingSampling.Value = Convert.ToInt16(DTGItems.GetItemCurrentValue("MeasurementPh_calibrationProgressTimer", true), objCurrentCultureInfo.NumberFormat);

                            }

                            #endregion
                            break;

                        }

                    case ("MeasurementPh_calibrationStatus"):
                        {
                            #region Handling Calibration Status
                            // Status changes are ignored outside the progress window.
                            if (blnReadCalProgress)
                            {
                                MethodInvoker del = null;
                                MethodInvoker del1 = null;
                                int intCalStatus = 0;
                                intCalStatus = Convert.ToInt16(DTGItems.GetItemCurrentValue("MeasurementPh_calibrationStatus", true), objCurrentCultureInfo.NumberFormat);
                                DebugTrace.LogError(strComponentName, "Calibration status is calculating -> " + intCalStatus);
                                // Any status other than 4 ends the progress phase. The bar is
                                // cleared, both cyclic items and both live labels are released and
                                // the flags are reset before the final read, so later
                                // notifications fall through. For example, status 5 leads through
                                // that read's Idle and DisplayNextGui to AutoBuffSeq4.
                                if (intCalStatus != 4)
                                {
                                    if (this.InvokeRequired)
                                    {
                                        if (del == null) del = (() => { UpdateProgressBar(); });
                                        this.BeginInvoke(del);
                                    }
                                    else
                                    {

                                        UpdateProgressBar();

                                    }
                                    DTGItems.UnRegister(DTGItems.GetItemByName("MeasurementPh_calibrationStatus"));
                                    DTGItems.UnRegister(DTGItems.GetItemByName("MeasurementPh_calibrationProgressTimer"));
                                    blnReadCalProgress = false;
                                    blnCalStatusWrite = false;
                                    objRegUnReg = dtgLblPrimaryValue;
                                    objRegUnReg.UnRegister();
                                    objRegUnReg = dtgLblBufferTemp;
                                    objRegUnReg.UnRegister();



                                    if (this.InvokeRequired)
                                    {
                                        if (del1 == null) del1 = (() => { ExecuteReadSequence("ReadCalModeStatus_Ph"); });
                                        this.BeginInvoke(del1);
                                    }
                                    else
                                    {

                                        ExecuteReadSequence("ReadCalModeStatus_Ph");
                                    }
                                }
                                else
                                {
                                    // The status is still 4, so the progress timer may move the
                                    // bar from now on.
                                    blnCalStatusWrite = true;
                                }

                            }


                            #endregion
                            break;
                        }

                    default:
                        {
                            switch (objItem.ItemType)
                            {
                                case DTGSVItemType.Parameter:
                                    {
                                        break;
                                    }
                                case DTGSVItemType.Sequence:
                                    {
                                        // A sequence item is matched to the DTGSequence with the
                                        // same identifier. Before the notification is forwarded
                                        // through RaiseEvent, the shared abort helper and
                                        // MethodHelper are pointed at this manager and this
                                        // sequence.
                                        DTGSequence currentSequence = sequenceManager.GetSequenceByIdentifier(objItem.ItemName);
                                        if (currentSequence != null)
                                        {

                                            HandleAbortSequence.Instance.SequenceManager = sequenceManager;
                                            MethodHelper.CurrentSequenceName = currentSequence.Identifier;
                                            currentSequence.RaiseEvent(objItem.ItemName, objValue, lStateInfo, bShadowValue);
                                        }


                                        break;
                                    }

                            } // end switch (objItem.ItemType)



                            break;
                        }




                }
            }
            #region Catch Block
            catch (NullReferenceException objNullException)
            {
                // objDlg is still null if SetAppletItemManagRef has not run, so the singleton is
                // fetched here.
                if (objDlg == null) objDlg = Dlg.GetInstance;
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.FatalError, objNullException.Message + objNullException.StackTrace);

                return ViewResult.Error;
            }
            catch (Exception)
            {
                return ViewResult.OK;
            }
            #endregion
            return ViewResult.OK;
        }

        /// <summary>
        ///  This method is used to set the appletitemmanager in the usercontrol.
        /// </summary>
        /// <param name="AppletItemManagRef">Reference of the Applet Item Manager</param>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Must follow SetAlwaysView: the culture comes from objAlwaysView, and a null view
            // throws NullReferenceException, which the catch reports as FatalError before
            // returning Error. Only a failure to register Connect or CommunicationActive turns the
            // result into Error; the other registrations are only logged.
            try
            {
                bool blnStatus = false;
                MethodInvoker del = null;
                //-Using the Applet Item Manager ref to create the DTGItems Object           
                objCurrentCultureInfo = new CultureInfo(objAlwaysView.GetCountryCode);
                objCurrentCulture = new CultureInfo(objAlwaysView.GetCountryCode);

                DTGItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                // The sequence manager is built over the new item store and handed to the
                // HandleAbortSequence singleton; NotifyChanged assigns it there again before
                // forwarding sequence events.
                sequenceManager = new DTGSequenceManager(DTGItems);
                HandleAbortSequence.Instance.SequenceManager = sequenceManager;
                blnStatus = true;
 
                objDlg = Dlg.GetInstance;
                objAppManager = clsAppletItemManager;



                //-Register the private variable to get the notification through NotifyChanged function 
                if (null == DTGItems.Register(DataTypeId.Integer, "&&private&&Connect", false, DTGSVItemType.Parameter))
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&Connect");
                    blnStatus = false;
                }

                //Register the private variable to get the Communication State
                if (null == DTGItems.Register(DataTypeId.Boolean, "&&private&&CommunicationActive", false, DTGSVItemType.Parameter))
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&CommunicationActive");
                    blnStatus = false;
                }

                if (null == DTGItems.Register(DataTypeId.Integer, "&&private&&UserLevel", false, DTGSVItemType.Parameter))
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item User Level");
                if (DTGItems.Register(DataTypeId.Boolean, "&&private_Fdt&&Locked", false, DTGSVItemType.Parameter) == null)
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");

                // bufferType is registered here so that ApplyResources can read it later.
                if (DTGItems.Register(DataTypeId.Integer, "MeasurementPh_bufferType", false, DTGSVItemType.Parameter) == null)
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");


                // RegisterEvent is queued to the UI thread when needed, so the culture handler may
                // be attached only after this method has returned.
                if (this.InvokeRequired)
                {
                    if (del == null) del = (() => { RegisterEvent(); });
                    this.BeginInvoke(del);
                }
                else
                {

                    RegisterEvent();
                }
                if (blnStatus)
                {
                    return ViewResult.OK;
                }
                else
                {
                    return ViewResult.Error;
                }
            }

            #region Catch Block
            catch (NullReferenceException objNullException)
            {
                if (objDlg == null) objDlg = Dlg.GetInstance;
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.FatalError, objNullException.Message + objNullException.StackTrace);
                return (ViewResult.Error);
            }
            #endregion
        }
        /// <summary>
        /// This method is used to show the usercontrol
        /// </summary>
        public ViewResult Show()
        {

            return (ViewResult.OK);
        }


        #endregion

        #endregion

        #region Private Methods
        /// <summary>
        /// Called when the progress phase ends: it resets and disables the bar, and Update repaints
        /// the control at once instead of waiting for the message loop.
        /// </summary>
        private void UpdateProgressBar()
        {
            // Cleanup Progress Bar
            prbSettlingSampling.Value = 0;
            prbSettlingSampling.Enabled = false;

            this.Update();
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// The item store created in SetAppletItemManagRef; it is null until then, which
        /// NotifyChanged checks for.
        /// </summary>
        internal DTGSVItems DTGItems { get; private set; }
        #endregion

        internal IAlwaysView SetAlwaysView
        {
            set { objAlwaysView = value; }
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// In this designer layout the Text values are resource ids that ApplyResources later
        /// replaces with localized strings, and Continue starts disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpAutoBuffCal = new System.Windows.Forms.GroupBox();
            this.dtgLblBuffVal1 = new DTGLabel();
            this.dtgLblCalBuffer1 = new DTGLabel();
            this.btnContinue = new System.Windows.Forms.Button();
            this.prbSettlingSampling = new System.Windows.Forms.ProgressBar();
            this.lblSettlingMsg = new System.Windows.Forms.Label();
            this.btnAbort = new System.Windows.Forms.Button();
            this.dtgLblBufferTemp = new DTGLabelTextUnit();
            this.dtgLblPrimaryValue = new DTGLabelTextUnit();
            this.grpAutoBuffCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAutoBuffCal
            // 
            this.grpAutoBuffCal.Controls.Add(this.dtgLblBuffVal1);
            this.grpAutoBuffCal.Controls.Add(this.dtgLblCalBuffer1);
            this.grpAutoBuffCal.Controls.Add(this.btnContinue);
            this.grpAutoBuffCal.Controls.Add(this.prbSettlingSampling);
            this.grpAutoBuffCal.Controls.Add(this.lblSettlingMsg);
            this.grpAutoBuffCal.Controls.Add(this.btnAbort);
            this.grpAutoBuffCal.Controls.Add(this.dtgLblBufferTemp);
            this.grpAutoBuffCal.Controls.Add(this.dtgLblPrimaryValue);
            this.grpAutoBuffCal.Location = new System.Drawing.Point(17, 12);
            this.grpAutoBuffCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpAutoBuffCal.Name = "grpAutoBuffCal";
            this.grpAutoBuffCal.Size = new System.Drawing.Size(377, 214);
            this.grpAutoBuffCal.TabIndex = 15;
            this.grpAutoBuffCal.TabStop = false;
            this.grpAutoBuffCal.Text = "DTM_CAL_AUTO_BUFF_CAL";
            // 
            // dtgLblBuffVal1
            // 
            this.dtgLblBuffVal1.AutoSize = true;
            this.dtgLblBuffVal1.Caption = "dtgLabel4";
            this.dtgLblBuffVal1.LabelTextID = "";
            this.dtgLblBuffVal1.Location = new System.Drawing.Point(99, 24);
            this.dtgLblBuffVal1.Name = "dtgLblBuffVal1";
            this.dtgLblBuffVal1.ObjectNameLabel = "MeasurementPh_bufferValue1";
            this.dtgLblBuffVal1.SetPrecision = 2;
            this.dtgLblBuffVal1.Size = new System.Drawing.Size(54, 13);
            this.dtgLblBuffVal1.TabIndex = 60;
            this.dtgLblBuffVal1.Text = "dtgLabel4";
            this.dtgLblBuffVal1.ToolTipTextID = "";
            // 
            // dtgLblCalBuffer1
            // 
            this.dtgLblCalBuffer1.AutoSize = true;
            this.dtgLblCalBuffer1.Caption = "DTM_CAL_AUTO_BUFF_CAL_BUFFER1";
            this.dtgLblCalBuffer1.LabelTextID = "DTM_CAL_AUTO_BUFF_CAL_BUFFER1";
            this.dtgLblCalBuffer1.Location = new System.Drawing.Point(8, 23);
            this.dtgLblCalBuffer1.Name = "dtgLblCalBuffer1";
            this.dtgLblCalBuffer1.ObjectNameLabel = "";
            this.dtgLblCalBuffer1.SetPrecision = 2;
            this.dtgLblCalBuffer1.Size = new System.Drawing.Size(206, 13);
            this.dtgLblCalBuffer1.TabIndex = 61;
            this.dtgLblCalBuffer1.Text = "DTM_CAL_AUTO_BUFF_CAL_BUFFER1";
            this.dtgLblCalBuffer1.ToolTipTextID = "";
            // 
            // btnContinue
            // 
            this.btnContinue.Enabled = false;
            this.btnContinue.Location = new System.Drawing.Point(273, 178);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(75, 23);
            this.btnContinue.TabIndex = 2;
            this.btnContinue.Text = "DTM_CAL_1_PT_MAN_CAL_CONT_BUTT";
            this.btnContinue.UseVisualStyleBackColor = true;
            this.btnContinue.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // prbSettlingSampling
            // 
            this.prbSettlingSampling.ForeColor = System.Drawing.Color.Green;
            this.prbSettlingSampling.Location = new System.Drawing.Point(43, 138);
            this.prbSettlingSampling.Name = "prbSettlingSampling";
            this.prbSettlingSampling.Size = new System.Drawing.Size(275, 24);
            this.prbSettlingSampling.TabIndex = 53;
            // 
            // lblSettlingMsg
            // 
            this.lblSettlingMsg.Location = new System.Drawing.Point(58, 112);
            this.lblSettlingMsg.Name = "lblSettlingMsg";
            this.lblSettlingMsg.Size = new System.Drawing.Size(277, 23);
            this.lblSettlingMsg.TabIndex = 45;
            this.lblSettlingMsg.Text = "DTM_CAL_AUTO_BUFF_CAL_PROGRESS_MSG";
            // 
            // btnAbort
            // 
            this.btnAbort.Location = new System.Drawing.Point(8, 178);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new System.Drawing.Size(75, 23);
            this.btnAbort.TabIndex = 3;
            this.btnAbort.Text = "DTM_CAL_1_PT_MAN_CAL_ABORT_BUTT";
            this.btnAbort.UseVisualStyleBackColor = true;
            this.btnAbort.Click += new System.EventHandler(this.button2_Click);
            // 
            // dtgLblBufferTemp
            // 
            this.dtgLblBufferTemp.AcceptsReturn = false;
            this.dtgLblBufferTemp.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgLblBufferTemp.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblBufferTemp.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLblBufferTemp.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLblBufferTemp.AutoSize = true;
            this.dtgLblBufferTemp.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLblBufferTemp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLblBufferTemp.CaptionLabel = "DTM_CAL_BUFF_TEMP";
            this.dtgLblBufferTemp.CaptionUnit = "";
            this.dtgLblBufferTemp.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLblBufferTemp.CycleTimeText = -1;
            this.dtgLblBufferTemp.CycleTimeUnit = 0;
            this.dtgLblBufferTemp.HideSelection = true;
            this.dtgLblBufferTemp.LabelTextId = "DTM_CAL_BUFF_TEMP";
            this.dtgLblBufferTemp.LeftLabel = 0;
            this.dtgLblBufferTemp.LeftText = 230;
            this.dtgLblBufferTemp.LeftUnit = 311;
            this.dtgLblBufferTemp.Lines = new string[0];
            this.dtgLblBufferTemp.Location = new System.Drawing.Point(8, 73);
            this.dtgLblBufferTemp.MaxLength = 32767;
            this.dtgLblBufferTemp.MaxLimt = "";
            this.dtgLblBufferTemp.MinLimt = "";
            this.dtgLblBufferTemp.Multiline = false;
            this.dtgLblBufferTemp.Name = "dtgLblBufferTemp";
            this.dtgLblBufferTemp.ObjectNameDispVal = "";
            this.dtgLblBufferTemp.ObjectNameText = "Mapper_SV";
            this.dtgLblBufferTemp.ObjectNameUnit = "Mapper_SV_Unit_0";
            this.dtgLblBufferTemp.PasswordChar = '\0';
            this.dtgLblBufferTemp.ReadOnly = false;
            this.dtgLblBufferTemp.RegisterStatusText = false;
            this.dtgLblBufferTemp.RegisterStatusUnit = false;
            this.dtgLblBufferTemp.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLblBufferTemp.SetIcon = ParameterIcon.None;
            this.dtgLblBufferTemp.SetPrecision = 1;
            this.dtgLblBufferTemp.ShowIcon = true;
            this.dtgLblBufferTemp.Size = new System.Drawing.Size(342, 20);
            this.dtgLblBufferTemp.SuppressResize = true;
            this.dtgLblBufferTemp.TabIndex = 1;
            this.dtgLblBufferTemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLblBufferTemp.TextWidth = 75;
            this.dtgLblBufferTemp.ToolTipIcon = null;
            this.dtgLblBufferTemp.ToolTipText = "";
            this.dtgLblBufferTemp.UnitTextId = "";
            this.dtgLblBufferTemp.UseSystemPasswordChar = false;
            this.dtgLblBufferTemp.VisibleLabel = true;
            this.dtgLblBufferTemp.VisibleUnit = true;
            this.dtgLblBufferTemp.WidthLabel = 200;
            this.dtgLblBufferTemp.WidthUnit = 30;
            this.dtgLblBufferTemp.WordWrap = true;
            // 
            // dtgLblPrimaryValue
            // 
            this.dtgLblPrimaryValue.AcceptsReturn = false;
            this.dtgLblPrimaryValue.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgLblPrimaryValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblPrimaryValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLblPrimaryValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLblPrimaryValue.AutoSize = true;
            this.dtgLblPrimaryValue.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLblPrimaryValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLblPrimaryValue.CaptionLabel = "DTM_CAL_1_PT_MAN_CAL_PV_VAL1";
            this.dtgLblPrimaryValue.CaptionUnit = "";
            this.dtgLblPrimaryValue.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLblPrimaryValue.CycleTimeText = 0;
            this.dtgLblPrimaryValue.CycleTimeUnit = 0;
            this.dtgLblPrimaryValue.HideSelection = true;
            this.dtgLblPrimaryValue.LabelTextId = "DTM_CAL_1_PT_MAN_CAL_PV_VAL1";
            this.dtgLblPrimaryValue.LeftLabel = 0;
            this.dtgLblPrimaryValue.LeftText = 230;
            this.dtgLblPrimaryValue.LeftUnit = 311;
            this.dtgLblPrimaryValue.Lines = new string[0];
            this.dtgLblPrimaryValue.Location = new System.Drawing.Point(8, 45);
            this.dtgLblPrimaryValue.MaxLength = 32767;
            this.dtgLblPrimaryValue.MaxLimt = "";
            this.dtgLblPrimaryValue.MinLimt = "";
            this.dtgLblPrimaryValue.Multiline = false;
            this.dtgLblPrimaryValue.Name = "dtgLblPrimaryValue";
            this.dtgLblPrimaryValue.ObjectNameDispVal = "";
            this.dtgLblPrimaryValue.ObjectNameText = "Mapper_PV";
            this.dtgLblPrimaryValue.ObjectNameUnit = "Mapper_PV_Unit_0";
            this.dtgLblPrimaryValue.PasswordChar = '\0';
            this.dtgLblPrimaryValue.ReadOnly = false;
            this.dtgLblPrimaryValue.RegisterStatusText = false;
            this.dtgLblPrimaryValue.RegisterStatusUnit = false;
            this.dtgLblPrimaryValue.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLblPrimaryValue.SetIcon = ParameterIcon.None;
            this.dtgLblPrimaryValue.SetPrecision = 2;
            this.dtgLblPrimaryValue.ShowIcon = true;
            this.dtgLblPrimaryValue.Size = new System.Drawing.Size(342, 20);
            this.dtgLblPrimaryValue.SuppressResize = true;
            this.dtgLblPrimaryValue.TabIndex = 0;
            this.dtgLblPrimaryValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLblPrimaryValue.TextWidth = 75;
            this.dtgLblPrimaryValue.ToolTipIcon = null;
            this.dtgLblPrimaryValue.ToolTipText = "";
            this.dtgLblPrimaryValue.UnitTextId = "";
            this.dtgLblPrimaryValue.UseSystemPasswordChar = false;
            this.dtgLblPrimaryValue.VisibleLabel = true;
            this.dtgLblPrimaryValue.VisibleUnit = true;
            this.dtgLblPrimaryValue.WidthLabel = 200;
            this.dtgLblPrimaryValue.WidthUnit = 30;
            this.dtgLblPrimaryValue.WordWrap = true;
            // 
            // AutoBuffCalSeq3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpAutoBuffCal);
            this.Name = "AutoBuffCalSeq3";
            this.Size = new System.Drawing.Size(405, 236);
            this.Load += new System.EventHandler(this.AutoBuffCal_Seq3_Load);
            this.grpAutoBuffCal.ResumeLayout(false);
            this.grpAutoBuffCal.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpAutoBuffCal;
        /// <summary>
        /// The bar keeps the default 0 to 100 range, which bounds the timer values NotifyChanged
        /// can display.
        /// </summary>
        private System.Windows.Forms.ProgressBar prbSettlingSampling;
        private System.Windows.Forms.Label lblSettlingMsg;
        private System.Windows.Forms.Button btnAbort;
        private DTGLabelTextUnit dtgLblBufferTemp;
        private DTGLabelTextUnit dtgLblPrimaryValue;
        private System.Windows.Forms.Button btnContinue;
        /// <summary>
        /// Shows MeasurementPh_bufferValue1 through its ObjectNameLabel, and ApplyResources hides
        /// it when the buffer type is 0.
        /// </summary>
        private DTGLabel dtgLblBuffVal1;
        private DTGLabel dtgLblCalBuffer1;

        #endregion
    }
}
