#region Using Directives

using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using System.Globalization;
using AWT210SAV;

#endregion

namespace AWT210DTM
{
    /// <summary>
    /// Calibration start view: checks the user's access level, runs the board-specific read of the
    /// calibration mode status, and when that read finishes, either stops on write protection or
    /// raises OnShowGUI with "TempSeq1" or "TempCal_Seq_NoSecSeq".
    /// </summary>
    public sealed class StartTempCal : UserControl, IView
    {
        #region Variable Declarations

        /// <summary>
        /// These three flags follow one sequence run: set on a RUNNING_WRITE or RUNNING_READ state
        /// and checked when the sequence reports IDLE. bWriteSequence is cleared when that IDLE
        /// is handled, so only a run that saw a write takes the write branch.
        /// </summary>
        private bool bCurrStateActive = false;
        private bool bReadSequence = false;
        private bool bWriteSequence = false;
        /// <summary>
        /// Set only through SetAlwaysView. SetAppletItemManagRef, button1_Click, GetLockState and
        /// DisplayMessagenAbort dereference it, so it must be assigned before any of them runs.
        /// </summary>
        private IAlwaysView objAlwaysView;
        /// <summary>
        /// Built with the same country code as objCurrentCultureInfo. Only objCurrentCultureInfo is
        /// updated when the culture changes.
        /// </summary>
        private CultureInfo objCurrentCulture;
        private CultureInfo objCurrentCultureInfo;
        private IDlg objDlg;
        private DTGSequence seqCurrSequence;
        private DTGSequenceManager sequenceManager;

        // reference to Always view
        private IAlwaysView _alwaysView = null;

        private readonly string strComponentName = "Calibration - StartTempCal";
        private string calStatusItem; // status item of the board whose status is read
        private readonly ToolTip _hoverToolTip = new ToolTip();

        #endregion

        #region constructor

        /// <summary>
        /// StartTempCal constructor, Initialize the components in the Form.
        /// </summary>
        public StartTempCal()
        {
            InitializeComponent();
        }
        
        #endregion

        #region Events

        /// <summary>
        /// Raised to show the next calibration screen
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;

        #endregion
        
        #region Methods
        /// <summary>
        /// Register the event
        /// </summary>
        private void RegisterEvent()
        {
            // To know whether culture was changed or not
            objAlwaysView.OnCultureChanged += new EventHandler<CultureArgsEventArgs>(objAlwaysView_OnCultureChanged);
        }

        /// <summary>
        /// Event to inform and acknowledge if the Culture is changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="ca"></param>
        void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {

            // From here on, numeric reads in PerformTempCalOperation and NotifyChanged are parsed
            // with the new country's number format.
            objCurrentCultureInfo = new CultureInfo(ca.CountryCode());
        }

        
        /// <summary>
        /// This method is used to switch between different access levels
        /// </summary>
        /// <param name="bVal">
        /// boolean value that decides whether to set read-only access
        /// or read-write access to the applet
        /// </param>
        public void ApplyUserAccess(bool bVal)
        {
           // Passing false disables the label, the button and the group together, so calibration
           // cannot be started from a read-only view.
           dtgLblStartTempCal.Enabled  = bVal;
           btnStartTempCal.Enabled = bVal;
           grpTemperatureCal.Enabled = bVal;
        }

        /// <summary>
        /// This method is used to set the resources accordingly
        /// </summary>
        /// <param name="objAlwaysView"></param>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                // Kept apart from objAlwaysView, which is set by SetAlwaysView. The two can refer
                // to different instances.
                _alwaysView = objAlwaysView;
                
                // Calibration not in progress
                DTGItems.PutItemValue("dummy_CalInProgress", false);
                // Resources
                grpTemperatureCal.Text = objAlwaysView.LoadResString(grpTemperatureCal.Text);
                btnStartTempCal.Text = objAlwaysView.LoadResString(btnStartTempCal.Text);
                dtgLblStartTempCal.Text =  objAlwaysView.LoadResString(dtgLblStartTempCal.Text);
                this.Visible = true;
            }
        }

        /// <summary>
        /// Button for starting Calibration
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            // Observe users are rejected before the in-progress flag or any device read is
            // touched, so a refused click leaves no state behind.
            if (_alwaysView.AccessLevel == AccessLevels.Read_only)
            {
                string strMessage = "Please login as Calibrate or Advanced to perform Calibration";
                Dlg.GetInstance.DTGMessageBox(strMessage, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                                MessageBoxDefaultButton.Button1, default(MessageBoxOptions), "Access Denied", "", 0);
                
                return; 
            }

            // Set before the board type is known. For CT or an unlisted board no sequence runs,
            // yet the flag stays true.
            DTGItems.PutItemValue("dummy_CalInProgress", true);

            string calStatusSeq = string.Empty;
            // Each board type has its own status-read sequence. CT and any other type leave the
            // name empty, so ExecuteSequence does nothing and returns DTM_E_INVALIDARG without a
            // message.
            switch (objAlwaysView.GetBoardType)
            {
                // EC
                case BoardTypes.EC:
                    calStatusSeq = "ReadCalModeStatus_Ec";
                    calStatusItem = "MeasurementEc_calibrationStatus";
                    break;
                // PH
                case BoardTypes.PH:
                    calStatusSeq = "ReadCalModeStatus_Ph";
                    calStatusItem = "MeasurementPh_calibrationStatus";
                    break;
                // TC
                case BoardTypes.TC:
                     calStatusSeq = "ReadCalModeStatus_Tc";
                     calStatusItem = "MEASUREMENTTC_calibrationStatus";
                    break;
                // TE
                case BoardTypes.TE:
                    calStatusSeq = "ReadCalModeStatus_Te";
                    calStatusItem = "MeasurementTe_calibrationStatus";
                    break;
                case BoardTypes.UNKNOWN:
                    break;
            }
            // Sequence registration and the UI work it triggers are marshalled to the control's
            // thread when called from another thread.
            if (this.InvokeRequired)
            {
                // Whenever executing sequence occurs 
                MethodInvoker mi = delegate
                {
                    ExecuteSequence(calStatusSeq);
                };
                this.BeginInvoke(mi);
            }
            else //All other times
            {
                ExecuteSequence(calStatusSeq);
            }

        }

        /// <summary>
        /// Method to execute the DTG sequence - To read the calibration mode status
        /// </summary>
        /// <param name="strSequenceName">
        /// Sequence Name to execute
        /// </param>
        private GeneralCodes ExecuteSequence(string strSequenceName)
        {
            // Returned unchanged for an empty name or a failed registration, so those cases raise
            // no dialog.
            GeneralCodes returnValue = GeneralCodes.Failed;
            if (!String.IsNullOrEmpty(strSequenceName))
            {
                //Register the Sequence
                seqCurrSequence = sequenceManager.RegisterSequence(strSequenceName, (short)0);
                if (seqCurrSequence == null)
                {
                    return returnValue;
                }
                // The handler is attached before Force, so no state change caused by Force is
                // missed. A new handler is attached on every run.
                seqCurrSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrSequence_SequenceStateChanged);
                // Run the sequence
                returnValue = seqCurrSequence.Force();
                //Check the return value
                
                if (returnValue != GeneralCodes.OK)
                {
                    // Each failure code gets its own dialog text. Any failure other than these two
                    // is shown as an applet error.
                    if(returnValue == GeneralCodes.NoValueChanged)
                        objDlg.DTGErrorMsg(strComponentName,
                        SeverityLevel.Information, "There is no change in the values, Sequence is no needed!");
                     else if (returnValue == GeneralCodes.SequenceRunning)
                        objDlg.DTGErrorMsg(strComponentName,
                        SeverityLevel.Information, "Sequence is running in background, Please Wait!");
                    else
                        objDlg.DTGErrorMsg(strComponentName,
                            SeverityLevel.Error, "Error in Starting Sequence");
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Used to log the Write and Read Sequence State Changed
        /// </summary>
        /// <param name="sender">Event publisher</param>
        /// <param name="e">Event Arguments</param>
        private void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                // Check the current state of the sequence
                switch (e.SeqState)
                {
                    //DTM_SEQ_STATE_RUNNING_WRITE
                    case Sequence.WriteActive:
                        bCurrStateActive = true;
                        bWriteSequence = true;
                        break;
                    //DTM_SEQ_STATE_RUNNING_READ
                    case Sequence.ReadActive:
                        bCurrStateActive = true;
                        bReadSequence = true;
                        break;
                    // DTM_SEQ_STATE_IDLE
                    case Sequence.Idle:
                        // IDLE is only acted on after a RUNNING state has been seen. An IDLE state
                        // that arrives first is ignored.
                        if (bCurrStateActive)
                        {
                            bCurrStateActive = false;
                            if (bWriteSequence)
                            {
                                bWriteSequence = false;
                                // Unregister the Existing Sequence
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                            }
                            else if (bReadSequence)
                            {
                                // Cleared before Adjust, so a later IDLE with no new read does not
                                // start the temperature step a second time.
                                bReadSequence = false;
                                // Update Frame with read Object values
                                seqCurrSequence.Adjust();
                                // unregister the sequence.
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                                // The lock check and screen switch touch controls, so they are
                                // posted to the UI thread when the callback arrives on another
                                // thread.
                                if (this.InvokeRequired)
                                {
                                    // Whenever executing sequence occurs 
                                    MethodInvoker mi = delegate
                                    {
                                        PerformTempCalOperation();
                                    };
                                    this.BeginInvoke(mi);
                                }
                                else //All other times
                                {
                                    PerformTempCalOperation();
                                }
                            }
                        }
                        break;
                }

                // Perform ACT_RESET on the sequence unless it is idle.
                if (e.SeqState != Sequence.Idle)
                    if (seqCurrSequence != null)
                        seqCurrSequence.DOAction(Sequence.Adjust);
            }
            catch (Exception) //To Avoid Crashing
            {
                // Same reset as in the try block, so a throwing handler still leaves a running
                // sequence reset.
                if (e.SeqState != Sequence.Idle)
                    if (seqCurrSequence != null)
                        seqCurrSequence.DOAction(Sequence.Adjust);
            }
        }
        /// <summary>
        /// Get the Write Protection Mode
        /// </summary>
        internal bool GetLockState()
        {
            bool returnValue = false;
            // Converted to int and then stored in a double. For example, a value of "1" gives 1.0,
            // which equals 1 in the comparison below.
            double writeProtection = Convert.ToInt32(GetObjectValue(
                "ElettronicServices_hwWriteProtection", DataTypeId.Integer, true), objAlwaysView.CurrentFrameCulture.NumberFormat);
            double writeProtectionSw = Convert.ToInt32(GetObjectValue(
               "ElettronicServices_swWriteProtection", DataTypeId.Integer, true), objAlwaysView.CurrentFrameCulture.NumberFormat);
            // 1 = write protection active
            if (1 == writeProtectionSw)
                returnValue = true;
            // Either flag being active is enough to lock; the hardware and software checks are
            // independent.
            if (1 == writeProtection)
                returnValue = true;
            return returnValue;
        }

        /// <summary>
        /// This method retrieves the value of the object requested.
        /// </summary>
        /// <param name="objectName">
        /// Variable Name whose value is to be retrieved
        /// </param>
        /// <param name="dataType">
        /// Data Type of the variable
        /// </param>
        /// <param name="blnShadow">
        /// Is shadow copy required - Boolean
        /// </param>
        /// <returns></returns>
        private object GetObjectValue(string objectName, DataTypeId dataType, bool blnShadow)
        {
            // When the name is empty, DTGItems is null, or a NullReferenceException is caught,
            // this placeholder object is returned. Convert.ToInt32 on it then throws
            // InvalidCastException in the caller.
            object objectValue = new object();
            try
            {
                if (!String.IsNullOrEmpty(objectName) && DTGItems != null)
                {
                    if (DTGItems.GetItemByName(objectName) == null)
                    {
                        // Items are registered only when missing, then always unregistered after
                        // the read, including ones that were already registered before this call.
                        DTGItems.Register(dataType, objectName, blnShadow, DTGSVItemType.Parameter);
                    }
                    objectValue = DTGItems.GetItemCurrentValue(objectName);
                    DTGItems.UnRegister(DTGItems.GetItemByName(objectName));
                }
            }
            catch (NullReferenceException exception)
            {
                DebugTrace.LogError("Parameterize - General", exception.Message);
            }
            return objectValue;
        }

        /// <summary>
        /// Display message that write protect is active and calibration cannot 
        /// proceed.
        /// </summary>
        private void DisplayMessagenAbort()
        {
            string msg = objAlwaysView.LoadResString("DTM_CAL_WRITEPROT_MSG");
            DialogResult result = objDlg.DTGMessageBox(msg, MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
               MessageBoxDefaultButton.Button1, default(MessageBoxOptions),
              "DRAVEVIO DTM AWT210 HART", "", 0);
        }

        /// <summary>
        /// This method contains the sequeuce of operations carried out in the temperature calibration
        /// </summary>
        private void PerformTempCalOperation()
        {
            bool isLock = GetLockState();
            //  check whether the transmitter is locked or is in protection mode. If so, 
            //  display an appropriate message and return. Otherwise, proceed with the calibration steps
            if (isLock)
            {
                DisplayMessagenAbort();
            }
            //  check the calibration status. 
            else
            {
                // The value is parsed as a 16-bit unsigned number. Anything outside 0..65535 makes
                // Convert throw.
                uint tempStatus = Convert.ToUInt16(DTGItems.GetItemCurrentValue(calStatusItem, true), objCurrentCultureInfo.NumberFormat);
                // calibration status 0, 7, 8 or 11
                if ((tempStatus == 0
                        || tempStatus == 7
                        || tempStatus == 8
                    || tempStatus == 11))
                {
                    // With no subscriber, nothing happens after a passed lock check: no screen is
                    // shown and no message appears.
                    if (OnShowGUI != null)
                    {
                        if (this.InvokeRequired)
                        {
                            // Whenever executing sequence occurs 
                            MethodInvoker mi = delegate
                            {
                                OnShowGUI(this, new CalEventArgs("TempSeq1", false));
                            };
                            this.BeginInvoke(mi);
                        }
                        else //All other times
                        {
                            OnShowGUI(this, new CalEventArgs("TempSeq1", false));
                        }
                    }
                }
                else
                {
                    if (OnShowGUI != null)
                    {
                        if (this.InvokeRequired)
                        {
                            // Whenever executing sequence occurs 
                            MethodInvoker mi = delegate
                            {
                                OnShowGUI(this, new CalEventArgs("TempCal_Seq_NoSecSeq", false));
                            };
                            this.BeginInvoke(mi);
                        }
                        else //All other times
                        {
                            OnShowGUI(this, new CalEventArgs("TempCal_Seq_NoSecSeq", false));
                        }
                    }
                }
            }
        }
       
        #endregion

        # region Private members

        #region View members
        /// <summary>
        /// Disposes the view
        /// Gets called when the development environment is 
        /// closed or view needs to be destroyed
        /// </summary>
        /// <returns>ViewResult</returns>
        public ViewResult Destroy()
        {
            // DTGItems is disposed but not set to null, so a NotifyChanged call after Destroy
            // would use the disposed instance.
            if (null != DTGItems)
                DTGItems.Dispose();
            return ViewResult.OK;
        }

        /// <summary>
        /// Not used - Mandatory for implementing IView
        /// </summary>
        /// <returns><see cref="DRAVEVIO.DTM500.Library.ViewResult.DTM_S_OK"/></returns>
        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Callback function provided for shadow manager to 
        /// notify about possible changes or errors.
        /// </summary>
        /// <param name="lAppletItemHandle">Applet item handle</param>
        /// <param name="bShadowValue">shadow value flag</param>
        /// <param name="lStateInfo">state info</param>
        /// <param name="lUserlong">user long</param>
        /// <returns><see cref="DRAVEVIO.DTM500.Library.ViewResult.DTM_S_OK"/>
        /// <para><see cref="DRAVEVIO.DTM500.Library.ViewResult.DTM_E_FAIL"/></para>
        /// </returns>
        ViewResult IView.NotifyChanged(Int32 lAppletItemHandle,
            bool bShadowValue, Int32 lStateInfo, Int32 lUserlong)
        {
            try
            {
                // Notifications that carry the operation-error bit are acknowledged with S_OK and
                // not processed.
                if ((lStateInfo & StateInfo.Ignore) !=
                     0)
                    return ViewResult.OK;
                if (null == DTGItems)
                {
                    DebugTrace.LogError(strComponentName,
                    "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Error;
                }
                DTGSVItem appletItem = DTGItems.GetItemByHandle(lAppletItemHandle);
                if (null == appletItem)
                {
                    return ViewResult.OK;
                }
                object objValue = DTGItems.GetItemCurrentValue(appletItem);
                
                switch (appletItem.ItemName)
                {
                    // CurState is computed but not used, so connect notifications have no effect
                    // on this view.
                    case "&&private&&Connect":
                                ConnectState CurState = ConnectState.Disconnected;
                                CurState = (ConnectState)Convert.ToInt16(DTGItems.GetItemCurrentValue
                                    ("&&private&&Connect"), objCurrentCultureInfo.NumberFormat); 
                                      break;
                    }
                    
                // Only sequence-type items are passed on. Before the event is raised, the shared
                // abort handler and current sequence name are pointed at this view's manager and
                // sequence.
                if ((appletItem.ItemType & DTGSVItemType.Sequence) != 0)
                {
                    DTGSequence CurrSeqence = sequenceManager.GetSequenceByIdentifier(appletItem.ItemName);
                    if (CurrSeqence != null)
                    {
                        AWT210SAV.HandleAbortSequence.Instance.SequenceManager = sequenceManager;
                        MethodHelper.CurrentSequenceName = CurrSeqence.Identifier;
                        CurrSeqence.RaiseEvent(appletItem.ItemName, objValue, lStateInfo, bShadowValue);
                    }
                }
                
                return ViewResult.OK;
            }
            catch (NullReferenceException ex)
            {
                if (objDlg == null)
                    objDlg = Dlg.GetInstance;
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Information, (ex.Message + ex.StackTrace));
                return ViewResult.Error;
            }
            catch(Exception)
            {                
                // Any other exception is swallowed and reported as success to the caller.
                return ViewResult.OK;
            }        
        }

        /// <summary>
        /// Sets the application item manager reference to the view
        /// </summary>
        /// <param name="lViewHandle">view handle</param>
        /// <param name="clsAppletItemManager">
        /// <see cref="DRAVEVIO.DTM500.Library.IAppletItemManager"/>
        /// </param>
        /// <returns>
        /// <see cref="DRAVEVIO.DTM500.Library.ViewResult.DTM_S_OK"/>
        ///                 <para><see cref="DRAVEVIO.DTM500.Library.ViewResult.DTM_E_FAIL"/></para>
        /// </returns>
        ViewResult IView.SetAppletItemManagRef(Int32 lViewHandle,
             IAppletItemManager clsAppletItemManager)
        {
            try
            {
                bool bAllRegistered;
                // objAlwaysView must already be set through SetAlwaysView, or this throws and the
                // method returns DTM_E_FAIL.
                objCurrentCultureInfo = new CultureInfo(objAlwaysView.GetCountryCode);
                objCurrentCulture = new CultureInfo(objAlwaysView.GetCountryCode);
                DTGItems = new DTGSVItems(clsAppletItemManager,
                   lViewHandle);
                sequenceManager = new DTGSequenceManager(DTGItems);
                bAllRegistered = true;
                //initialize the dialog box
                objDlg = DRAVEVIO.DTM500.Library.Dlg.GetInstance;

                // Only the Connect and CommunicationActive registrations count toward the return
                // value. The other failed registrations are logged but still return S_OK.
                if (null == DTGItems.Register(DataTypeId.Integer,
                    "&&private&&Connect", false, DTGSVItemType.Parameter))
                {
                    DebugTrace.LogError(strComponentName,
                    "Failed to Register SVD Object" + "&&private&&Connect");
                    bAllRegistered = false;
                }
                if (null == DTGItems.Register(DataTypeId.Boolean,
                    "&&private&&CommunicationActive", false, DTGSVItemType.Parameter))
                {
                    DebugTrace.LogError(strComponentName,
                    "Failed to Register SVD Object" + "&&private&&CommunicationActive");
                    bAllRegistered = false;
                }
                if (null == DTGItems.Register(DataTypeId.Integer,
               "&&private&&UserLevel", false, DTGSVItemType.Parameter))
                    DebugTrace.LogError(strComponentName,
                       "Failed to register the private Applet Item User Level");
                if (null == DTGItems.Register(DataTypeId.Boolean,
                    "&&private_Fdt&&Locked", false, DTGSVItemType.Parameter))
                    DebugTrace.LogError(strComponentName,
                       "Failed to register the private Applet Item FDT Locked");
                if (null == DTGItems.Register(DataTypeId.Integer,
                    "MeasurementPh_calibrationStatus", false, DTGSVItemType.Parameter))
                    DebugTrace.LogError(strComponentName,
                       "Failed to register the calibration status object");
                if (null == DTGItems.Register(DataTypeId.Boolean,
                    "dummy_CalInProgress", false, DTGSVItemType.Parameter))
                    DebugTrace.LogError(strComponentName,
                       "Failed to register SVD_CAL_IN_PROGRESS");
                // The culture-change subscription runs on the UI thread. When it is posted, it may
                // still be pending after this method returns.
                if (this.InvokeRequired)
                {
                    // Whenever executing sequence occurs 
                    MethodInvoker mi = delegate
                    {
                        RegisterEvent();
                    };
                    this.BeginInvoke(mi);
                }
                else //All other times
                {
                    RegisterEvent();
                }
                if (bAllRegistered)
                {
                    return ViewResult.OK;
                }
                return ViewResult.Error;
            }
            catch (NullReferenceException ex)
            {
                if (objDlg == null)
                    objDlg = Dlg.GetInstance;
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Information,
                      (ex.Message + ex.StackTrace));
                return ViewResult.Error;
            }
        }

        /// <summary>
        /// Not used - Mandatory for implementing IView
        /// May be useful for customized applets and methods.
        /// </summary>        
        /// <returns>
        /// <see cref="DRAVEVIO.DTM500.Library.ViewResult.DTM_S_OK"/>
        /// </returns>
        public ViewResult Show()
        {
            return ViewResult.OK;
        }
        #endregion
        /// <summary>
        /// Provides DTGItems object which is got from the DTM - by calling SetAppletItemManagerRef()
        /// This method will be called in the DTM by the code line
        /// "AppletViewView.SetAppletItemManagRef(viewHandle, appletItemManager)"
        /// </summary>
        internal DTGSVItems DTGItems { get; private set; }

        /// <summary>
        /// To set always view to all applet
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set
            {
                objAlwaysView = value;
            }
        }

        private void btnStartTempCal_MouseHover(object sender, EventArgs e)
        {
            _hoverToolTip.SetToolTip(this.btnStartTempCal, "The temperature calibration is used to calibrate the temperature input from the sensor against a standard known reading.");

        }
        # endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private GroupBox grpTemperatureCal;
        private Button btnStartTempCal;
        private DTGLabel dtgLblStartTempCal;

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
            if (disposing)
            {
                _hoverToolTip.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.grpTemperatureCal = new System.Windows.Forms.GroupBox();
            this.dtgLblStartTempCal = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.btnStartTempCal = new System.Windows.Forms.Button();
            this.grpTemperatureCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpTemperatureCal
            // 
            this.grpTemperatureCal.Controls.Add(this.dtgLblStartTempCal);
            this.grpTemperatureCal.Controls.Add(this.btnStartTempCal);
            this.grpTemperatureCal.Location = new System.Drawing.Point(17, 12);
            this.grpTemperatureCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpTemperatureCal.Name = "grpTemperatureCal";
            this.grpTemperatureCal.Size = new System.Drawing.Size(533, 54);
            this.grpTemperatureCal.TabIndex = 13;
            this.grpTemperatureCal.TabStop = false;
            this.grpTemperatureCal.Text = "DTM_TEMP_CAL1";
            // 
            // dtgLblStartTempCal
            // 
            this.dtgLblStartTempCal.AllowDrop = true;
            this.dtgLblStartTempCal.Caption = "DTM_START_TEMP_CAL";
            this.dtgLblStartTempCal.LabelTextID = "DTM_START_AUTO_BUFF_CAL";
            this.dtgLblStartTempCal.Location = new System.Drawing.Point(5, 21);
            this.dtgLblStartTempCal.Name = "dtgLblStartTempCal";
            this.dtgLblStartTempCal.ObjectNameLabel = "";
            this.dtgLblStartTempCal.SetPrecision = 2;
            this.dtgLblStartTempCal.Size = new System.Drawing.Size(156, 18);
            this.dtgLblStartTempCal.TabIndex = 57;
            this.dtgLblStartTempCal.Text = "DTM_START_TEMP_CAL";
            this.dtgLblStartTempCal.ToolTipTextID = "";
            // 
            // btnStartTempCal
            // 
            this.btnStartTempCal.Location = new System.Drawing.Point(167, 17);
            this.btnStartTempCal.Name = "btnStartTempCal";
            this.btnStartTempCal.Size = new System.Drawing.Size(75, 23);
            this.btnStartTempCal.TabIndex = 0;
            this.btnStartTempCal.Text = "DTM_START";
            this.btnStartTempCal.UseVisualStyleBackColor = true;
            this.btnStartTempCal.Click += new System.EventHandler(this.button1_Click);
            this.btnStartTempCal.MouseHover += new System.EventHandler(this.btnStartTempCal_MouseHover);
            // 
            // StartTempCal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpTemperatureCal);
            this.Name = "StartTempCal";
            this.Size = new System.Drawing.Size(593, 79);
            this.grpTemperatureCal.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
