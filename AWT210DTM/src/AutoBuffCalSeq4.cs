/*
 * A calibration step view that shows the pending new calibration value and lets the user continue
 * or abort. SetAlwaysView must be called before SetAppletItemManagRef, which reads the country
 * code and builds the item collection and sequence manager; SetParent and SetAppletItemManagRef
 * must both come before ApplyResources. ApplyResources binds the value box and starts the
 * "ReadNewABCalValue" read sequence, and the control becomes visible once that sequence returns to
 * idle. Continue raises OnShowGUI for "AutoBuffSeq5". Abort writes mode and status 0 through a
 * write sequence and raises OnShowGUI for "DTM_PERFORM_AUTO_BUFF_CAL" once that sequence goes
 * idle.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using AWT210SAV;
using System.Globalization;


namespace AWT210DTM
{
    public sealed partial class AutoBuffCalSeq4 : UserControl, IView
    {
        #region ----- Member Variables -----

        /// <summary>
        /// Stored by SetAppletItemManagRef and passed to the value box's Register in
        /// ApplyResources, so it is null if ApplyResources runs first.
        /// </summary>
        IAppletItemManager _objAppManager;
        DRAVEVIO.DTM500.Library.IRegUnregister _objRegUnReg = null;
        /// <summary>
        /// The read-sequence handler uses these flags. The active flag is set only by a WriteActive
        /// or ReadActive state, so an Idle event that arrives before the sequence has actually run
        /// is ignored. The other two flags record which kind of activity was seen.
        /// </summary>
        private bool bCurrStateActive = false;
        /// <summary>
        /// Kept apart from bCurrStateActive so the abort write sequence and the read sequence do
        /// not reset each other's state.
        /// </summary>
        private bool bCurrWriteStateActive = false;
        private bool bReadSequence = false;
        private bool bWriteSequence = false;
        AWT210SAV.IAlwaysView objAlwaysView;
        System.Globalization.CultureInfo objCurrentCulture;
        /// <summary>
        /// Number culture used by NotifyChanged to parse the connect state; it is rebuilt whenever
        /// the culture changes.
        /// </summary>
        System.Globalization.CultureInfo objCurrentCultureInfo;
        IDlg objDlg;

        /// <summary>
        /// Set through SetParent and passed to the value box registration.
        /// </summary>
        internal IResource ObjParentResource;
        /// <summary>
        /// The last registered sequence; the handlers read its Identifier to unregister it once it
        /// goes idle.
        /// </summary>
        private DTGSequence seqCurrSequence;
        private DTGSequence seqCurrWriteSequence;
        private DTGSequenceManager sequenceManager;
        /// <summary>
        /// Source name written into error dialogs and log entries.
        /// </summary>
        private readonly string strComponentName = "Calibration - OnePt Man Cal - 2";

        #endregion

        #region EVENT HANDLING

        /// <summary>
        /// Raised with the key of the next view and false; the subscriber is expected to switch
        /// views.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;

        public AutoBuffCalSeq4()
        {
            InitializeComponent();
        }

        #endregion

        #region Interface Implementation

        /// <summary>
        /// The parameter hides the field of the same name, which is set through SetAlwaysView. A
        /// null argument skips all work, including registration and the read sequence.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                // The designer stores resource keys in these Text properties, and LoadResString
                // swaps each key for its localized text.
                grpAutoBuffCal.Text = objAlwaysView.LoadResString(grpAutoBuffCal.Text);
                btnContinue.Text = objAlwaysView.LoadResString(btnContinue.Text);
                btnAbort.Text = objAlwaysView.LoadResString(btnAbort.Text);
                lblImmerseMsg.Text = objAlwaysView.LoadResString(lblImmerseMsg.Text);               
                dtgLblCalBuffer2.Text = objAlwaysView.LoadResString(dtgLblCalBuffer2.Text);

                // The binding names and cycle times are set again, to the designer's values, so
                // they are in place before Register uses them.
                _objRegUnReg = dtgLblTxtNewCalVal;
                dtgLblTxtNewCalVal.ObjectNameText = "MeasurementPh_calibrationNewValue";
                dtgLblTxtNewCalVal.ObjectNameUnit = "Mapper_PV_Unit_0";
                dtgLblTxtNewCalVal.CycleTimeText = Convert.ToInt16(0);
                dtgLblTxtNewCalVal.CycleTimeUnit = Convert.ToInt16(5);
                _objRegUnReg.Register(_objAppManager, ObjParentResource);


                // When called off the UI thread, BeginInvoke queues the load and this method
                // returns before the sequence starts.
                if (this.InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(() => { PerformLoadOperation(); }));
                }
                else
                {
                    PerformLoadOperation();
                }
                
            }            
        }

        public void PerformLoadOperation()
        {
            ExecuteSequence("ReadNewABCalValue");
        }

        /// <summary>
        /// Returns Failed for an empty name or a failed registration, otherwise the code from
        /// Force. Any code other than OK is shown as a dialog: NoValueChanged and SequenceRunning
        /// as information, anything else as an error. Each call attaches a new handler to the
        /// sequence object that is returned.
        /// </summary>
        private GeneralCodes ExecuteSequence(string strSequenceName)
        {
            GeneralCodes objGenCodes = GeneralCodes.Failed;

            if (!String.IsNullOrEmpty(strSequenceName))
            {
                seqCurrSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqCurrSequence == null)
                    return objGenCodes;

                // The handler is attached before Force, so state changes raised while Force runs
                // still reach it.
                seqCurrSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrSequence_SequenceStateChanged);
                objGenCodes = seqCurrSequence.Force();
                if (objGenCodes != GeneralCodes.OK)
                {
                    if (objGenCodes == GeneralCodes.NoValueChanged)
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Information, "There is no change in the values, Sequence is no needed!");
                    else if (objGenCodes == GeneralCodes.SequenceRunning)
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Information, "Sequence is running in background, Please Wait!");
                    else
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, "Error in Starting Sequence");
                }
            }

            return objGenCodes;
        }

       
        /// <summary>
        /// Example: ReadActive sets the active and read flags, then Adjust is requested. A later
        /// Idle sees the active and read flags, adjusts, unregisters and shows the control. An Idle
        /// with no earlier active state does nothing.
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
                        if (bCurrStateActive)
                        {
                            bCurrStateActive = false;
                            if (bWriteSequence)
                            {
                                bWriteSequence = false;
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                            }
                            else if (bReadSequence)
                            {
                                bReadSequence = false;
                                // Adjust runs while the sequence is still registered, before
                                // UnRegisterSequence removes it.
                                seqCurrSequence.Adjust();
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                                if (this.InvokeRequired)
                                {
                                    // Visible must be changed on the UI thread, so calls from
                                    // other threads are marshalled.
                                    BeginInvoke(new MethodInvoker(() => { this.Visible = true; }));
                                }
                                else
                                {
                                    this.Visible = true;
                                }            
                            }
                        }
                        break;
                }

                // Every non-idle state asks the sequence to adjust. The catch block repeats this
                // so that an exception inside the switch does not stop that request.
                if (e.SeqState != Sequence.Idle)
                    if (seqCurrSequence != null) seqCurrSequence.DOAction(Sequence.Adjust);
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.Idle)
                    if (seqCurrSequence != null) seqCurrSequence.DOAction(Sequence.Adjust);
            }
        }
    

        /// <summary>
        /// Called on the UI thread from SetAppletItemManagRef, after objAlwaysView has been set.
        /// </summary>
        private void RegisterEvent()
        {
            objAlwaysView.OnCultureChanged += new EventHandler<CultureArgsEventArgs>(objAlwaysView_OnCultureChanged);
        }

        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // Only the parsing culture is replaced; captions already loaded are not reloaded here.
            objCurrentCultureInfo = new System.Globalization.CultureInfo(ca.CountryCode());
        }

        /// <summary>
        /// Abort sets the mode and status items to 0 in the item collection, then sends them with
        /// the write sequence. OnShowGUI is raised later by the write handler, not here.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            DTGItems.PutItemValue("MeasurementPh_calibrationMode", 0);
            DTGItems.PutItemValue("MeasurementPh_calibrationStatus", 0);
            ExecuteWriteSequence("WriteCalModeStatus_Ph");            
        }

        /// <summary>
        /// Works like ExecuteSequence, but a failed start is only logged and no dialog is shown.
        /// </summary>
        private GeneralCodes ExecuteWriteSequence(string strSequenceName)
        {
            GeneralCodes objGenCodes = GeneralCodes.Failed;
            
            if (!String.IsNullOrEmpty(strSequenceName))
            {
                seqCurrWriteSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqCurrWriteSequence == null)
                    return objGenCodes;

                seqCurrWriteSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrWriteSequence_SequenceStateChanged);
                objGenCodes = seqCurrWriteSequence.Force();
                if (objGenCodes != GeneralCodes.OK)
                {
                    DebugTrace.LogError(strComponentName, "Error in Starting Sequence");
                }
            }

            return objGenCodes;
        }


        /// <summary>
        /// Only WriteActive arms the handler, so an Idle event before that does nothing. ReadActive
        /// is ignored but still receives the adjust request below.
        /// </summary>
        private void seqCurrWriteSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.WriteActive:
                        bCurrWriteStateActive = true;
                        break;
                    case Sequence.ReadActive:                        
                        break;
                    case Sequence.Idle:
                        if (bCurrWriteStateActive)
                        {
                            bCurrWriteStateActive = false;
                            sequenceManager.UnRegisterSequence(seqCurrWriteSequence.Identifier);

                            // The null check happens now, but the queued lambda reads OnShowGUI
                            // again when it runs.
                            if (OnShowGUI != null)
                            {
                                if (this.InvokeRequired)
                                {
                                    BeginInvoke(new MethodInvoker(() => { OnShowGUI(this, new CalEventArgs("DTM_PERFORM_AUTO_BUFF_CAL", false)); }));
                                }
                                else
                                {
                                    OnShowGUI(this, new CalEventArgs("DTM_PERFORM_AUTO_BUFF_CAL", false));
                                }                                
                            }                                
                        }
                        break;
                }

                if (e.SeqState != Sequence.Idle)
                    if (seqCurrWriteSequence != null) seqCurrWriteSequence.DOAction(Sequence.Adjust);
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.Idle)
                    if (seqCurrWriteSequence != null) seqCurrWriteSequence.DOAction(Sequence.Adjust);
            }
        }

        /// <summary>
        /// A read-only user gets a warning and the method stops, leaving the value box registered.
        /// Otherwise the box registered in ApplyResources is unregistered before moving on to the
        /// next step.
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
            _objRegUnReg.UnRegister();
            if (OnShowGUI != null)
            {
                if (this.InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(() => { OnShowGUI(this, new CalEventArgs("AutoBuffSeq5", false)); }));
                }
                else
                {
                    OnShowGUI(this, new CalEventArgs("AutoBuffSeq5", false));
                }
                
            }
            
        }
  
        /// <summary>
        /// Must be set before SetAppletItemManagRef. That method reads GetCountryCode from this
        /// field, and a null field would end in its NullReferenceException handler.
        /// </summary>
        internal AWT210SAV.IAlwaysView SetAlwaysView
        {
            set
            {
                objAlwaysView = value;
            }
        }

        #endregion

        #region IView Implementor
    
        /// <summary>
        /// Disposes the collection built in SetAppletItemManagRef; returns OK whether or not the
        /// collection exists.
        /// </summary>
        public ViewResult Destroy()
        {
            if (DTGItems != null)
                DTGItems.Dispose();

            return ViewResult.OK;
        }

        /// <summary>
        /// Visibility is driven by the read sequence's idle handler, so Hide and Show only report
        /// OK.
        /// </summary>
        public ViewResult Hide()
        {
            return ViewResult.OK;
        }
        
        /// <summary>
        /// Results: an Ignore flag returns OK; a missing collection returns Error; an unknown
        /// handle returns OK. A NullReferenceException shows a fatal dialog and returns Error, and
        /// any other exception returns OK.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {           
            try
            {
                // Bitwise test: the change is skipped if any Ignore bit is set in lStateInfo.
                if ((StateInfo.Ignore & lStateInfo) != 0)
                    return ViewResult.OK;

                if (DTGItems == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Error;
                }

                DTGSVItem objAppletItem = DTGItems.GetItemByHandle(lAppletItemHandle);
                if (objAppletItem == null)
                    return ViewResult.OK;

                // Read once here and passed unchanged to RaiseEvent for sequence items.
                object obj = DTGItems.GetItemCurrentValue(objAppletItem);
                
                switch (objAppletItem.ItemName)
                {
                    
                    case "&&private&&Connect":
                        ConnectState state = ConnectState.Disconnected;
                        // The stored value is converted to Int16 using the current culture's
                        // number format, then cast to ConnectState.
                        state = (ConnectState)Convert.ToInt16(DTGItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCultureInfo.NumberFormat);
                        if (state == ConnectState.Connected || state == ConnectState.OnlineDownload)
                        {
                        }
                        else
                        {
                            if (state == ConnectState.Disconnected)
                            {
                            }
                        }
                        break;
                }

                switch (objAppletItem.ItemType)
                {
                    case DTGSVItemType.Parameter:
                        break;
                    case DTGSVItemType.Sequence:
                        // Sequence items are named by their sequence identifier, so the item name
                        // is used to find the sequence.
                        DTGSequence objSequence = sequenceManager.GetSequenceByIdentifier(objAppletItem.ItemName);
                        if (objSequence != null)
                        {
                            // The shared abort handler and the static current name are pointed at
                            // this manager and sequence before the event is raised.
                            HandleAbortSequence.Instance.SequenceManager = sequenceManager;
                            MethodHelper.CurrentSequenceName = objSequence.Identifier;
                            objSequence.RaiseEvent(objAppletItem.ItemName, obj, lStateInfo, bShadowValue);
                        }
                        break;
                    default:
                        break;
                }
                return ViewResult.OK;
            }
            catch(NullReferenceException ex)
            {
                if (objDlg == null)
                    objDlg = DRAVEVIO.DTM500.Library.Dlg.GetInstance;
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.FatalError, ex.Message + ex.StackTrace);                
                return ViewResult.Error;
            }
            catch (Exception)
            {
                return ViewResult.OK;
            }
        }

        /// <summary>
        /// Builds the item collection and sequence manager for this view handle. Returns Error only
        /// when Connect or CommunicationActive fails to register. UserLevel and Locked failures are
        /// only logged, and the results for the calibration parameters are not checked.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                objCurrentCultureInfo = new CultureInfo(objAlwaysView.GetCountryCode);
                objCurrentCulture = new CultureInfo(objAlwaysView.GetCountryCode);

                DTGItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                // The abort singleton is given this manager here, and again in NotifyChanged for
                // each sequence event.
                sequenceManager = new DTGSequenceManager(DTGItems);
                HandleAbortSequence.Instance.SequenceManager = sequenceManager;

                _objAppManager = clsAppletItemManager;

                bool bRetVal = true;

                objDlg = DRAVEVIO.DTM500.Library.Dlg.GetInstance;

                if (DTGItems.Register(DataTypeId.Integer, "&&private&&Connect", false, DTGSVItemType.Parameter) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&Connect");
                    bRetVal = false;
                }                
                if (DTGItems.Register(DataTypeId.Boolean, "&&private&&CommunicationActive", false, DTGSVItemType.Parameter) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&CommunicationActive");
                    bRetVal = false;
                }

                if (DTGItems.Register(DataTypeId.Integer, "&&private&&UserLevel", false, DTGSVItemType.Parameter) == null)
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item User Level");

                if (DTGItems.Register(DataTypeId.Boolean, "&&private_Fdt&&Locked", false, DTGSVItemType.Parameter) == null)
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");

                //create DD based variables in DTGSVItem
                DTGItems.Register(DataTypeId.Float, "MeasurementPh_calibrationNewValue", false, DTGSVItemType.Parameter);

                // The mode and status items are written by the Abort button.
                DTGItems.Register(DataTypeId.Integer, "MeasurementPh_calibrationMode", false, DTGSVItemType.Parameter);
                DTGItems.Register(DataTypeId.Integer, "MeasurementPh_calibrationStatus", false, DTGSVItemType.Parameter);

                // The culture subscription is made on the UI thread.
                if (this.InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(() => { RegisterEvent(); }));
                }
                else
                {
                    RegisterEvent();
                }               

                return bRetVal ? ViewResult.OK : ViewResult.Error;
            }
            catch (NullReferenceException ex)
            {
                if (objDlg == null)
                    objDlg = DRAVEVIO.DTM500.Library.Dlg.GetInstance;
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.FatalError, ex.Message + ex.StackTrace);
                return ViewResult.Error; 
            }
        }

        public ViewResult Show()
        {
            return ViewResult.OK;
        }

        #endregion

        #region Properties
        /// <summary>
        /// Null until SetAppletItemManagRef runs; NotifyChanged and Destroy both check for that.
        /// </summary>
        internal DTGSVItems DTGItems{get; private set;}
        /// <summary>
        /// Write-only; the value is read by ApplyResources when registering the value box.
        /// </summary>
        internal IResource SetParent
        {
            set
            {
                ObjParentResource = value;
            }
        }
        #endregion
    }
}
