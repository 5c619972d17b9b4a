/*
 * Shows the first step of a pH automatic buffer calibration as a WinForms control, offering
 * Continue and Abort. The host calls SetAppletItemManagRef first, which builds the item collection
 * and sequence manager and registers the items; ApplyResources then localizes the texts and starts
 * the "ReadBufConfig" read sequence. NotifyChanged passes changes of sequence-type items to the
 * matching sequence, whose state handler, on reaching Idle after a read, adjusts and unregisters
 * it and then reveals the buffer labels. Continue raises OnShowGUI with "AutoBuffSeq2", while
 * Abort writes calibration mode and status 0 through a write sequence and raises OnShowGUI once
 * that write returns to Idle.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using DRAVEVIO.DTM500.Library;
using AWT210SAV;


namespace AWT210DTM
{
    /// <summary>
    /// Implements IView so the host can hand it an applet item manager, send item changes and
    /// destroy it.
    /// </summary>
    public sealed class AutoBuffCalSeq1 : UserControl, IView
    {
        #region Members

        /// <summary>
        /// Set when the Abort write sequence reports WriteActive; the following Idle acts only
        /// while it is true, so an Idle that arrives before any write does nothing.
        /// </summary>
        private bool bCurrWriteStateActive = false;
        /// <summary>
        /// Marks that the read/load sequence has gone active, so its handler ignores an Idle that
        /// arrives before any activity.
        /// </summary>
        private bool bCurrStateActive = false;

        /// <summary>
        /// Records that the active phase was a read, which selects the Adjust, unregister and
        /// ApplyBusinessLogic branch on Idle.
        /// </summary>
        private bool bReadSequence = false;
        /// <summary>
        /// Records that the active phase was a write; on Idle this branch is tested before the read
        /// branch.
        /// </summary>
        private bool bWriteSequence = false;

        /// <summary>
        /// Supplies the access level, country code, resource strings and culture-change event; it
        /// must be set through SetAlwaysView before SetAppletItemManagRef or either button is used.
        /// </summary>
        private IAlwaysView objAlwaysView = null;

        private CultureInfo objCurrentCulture = null;
        /// <summary>
        /// Number format source for every Convert.ToInt16 in this control; created in
        /// SetAppletItemManagRef and replaced on each culture change.
        /// </summary>
        private CultureInfo objCurrentCultureInfo = null; // Property Locale

        /// <summary>
        /// Dialog helper for sequence start messages; assigned in SetAppletItemManagRef, or lazily
        /// in the exception handlers.
        /// </summary>
        private IDlg objDlg = null;

        /// <summary>
        /// Tag passed to every log entry and error dialog from this control.
        /// </summary>
        private readonly string strComponentName = "Calibration - OnePt Man Cal - 3"; 

        /// <summary>
        /// Most recently registered read sequence; its handler uses it to Adjust and to unregister
        /// by Identifier.
        /// </summary>
        DTGSequence seqCurrSequence = null;
        /// <summary>
        /// Most recently registered Abort write sequence, unregistered by Identifier once it
        /// returns to Idle.
        /// </summary>
        DTGSequence seqCurrWriteSequence = null;

        /// <summary>
        /// Created in SetAppletItemManagRef over DTGItems and also handed to HandleAbortSequence,
        /// so both work on the same sequence map.
        /// </summary>
        DTGSequenceManager sequenceManager = null;

        private IContainer components = null;

        private GroupBox grpAutoBuffCal;
        private Label lblCalStartMsg;
        private Button btnAbort;
        private Button btnContinue;
        private Label lblWarningMsg;
        private DTGLabel dtgLblBuffer2Txt;
        private DTGLabel dtgLblBuffer1Txt;
        private DTGLabel dtgLblBufferType2;
        private DTGLabel dtgLblBufferType1;

        #endregion

        #region Constructor

        public AutoBuffCalSeq1()
        {
            InitializeComponent();
           
        }

        #endregion


        #region Events

        /// <summary>
        /// Raised with "AutoBuffSeq2" when Continue is pressed and with "DTM_PERFORM_AUTO_BUFF_CAL"
        /// after the Abort write finishes, each time with false as the second argument.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;

        /// <summary>
        /// Stays null until SetAppletItemManagRef runs; until then NotifyChanged logs an error and
        /// returns Error.
        /// </summary>
        internal DTGSVItems DTGItems { get; private set; }


        /// <summary>
        /// Sets the State Change Event
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set
            {

                objAlwaysView = value;
            }
        }
        #endregion

       
        #region Internal Methods

        #region private

        /// <summary>
        /// Localizes the control and then loads the buffer configuration; with a null view nothing
        /// is translated and no read sequence starts.
        /// </summary>
        public void ApplyResources( IAlwaysView objAlwaysView )
        {
            if ( objAlwaysView != null )
            {
                // The lookup uses each control's current text as the resource key, so it relies on
                // those texts still being the keys set in InitializeComponent.
                grpAutoBuffCal.Text = objAlwaysView.LoadResString( grpAutoBuffCal.Text );
                btnContinue.Text = objAlwaysView.LoadResString( btnContinue.Text );
                btnAbort.Text = objAlwaysView.LoadResString( btnAbort.Text );
                lblCalStartMsg.Text = objAlwaysView.LoadResString( lblCalStartMsg.Text );
                lblWarningMsg.Text = objAlwaysView.LoadResString( lblWarningMsg.Text );
                dtgLblBuffer2Txt.Text = objAlwaysView.LoadResString( dtgLblBuffer2Txt.Text );
                dtgLblBuffer1Txt.Text = objAlwaysView.LoadResString( dtgLblBuffer1Txt.Text );
                // Off the UI thread the load is queued with BeginInvoke, so this method returns
                // before the read sequence has even been started.
                if ( InvokeRequired )
                {
                    MethodInvoker objDelLoad = ( () =>
                    {
                        PerformLoadOperation();
                    } );
                    BeginInvoke( objDelLoad );
                }
                else
                {
                    PerformLoadOperation();
                }
            }
        }

        /// <summary>
        /// Continue handler: read-only users get a warning and stay on this step; everyone else
        /// moves on to the next screen through OnShowGUI.
        /// </summary>
        private void button1_Click( object sender, EventArgs e )
        {
            if ( objAlwaysView.AccessLevel == AccessLevels.Read_only )
            {
                string strMsg = "Please login as Calibrate or Advanced to perform Calibration";
                Dlg.GetInstance.DTGMessageBox( strMsg, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0, "Access Denied", "", 0 );
                return;
            }
            // With no subscriber the click does nothing once the access check has passed.
            if ( OnShowGUI != null )
            {
                if ( InvokeRequired )
                {
                    MethodInvoker objDelegate = ( () =>
                    {
                        OnShowGUI.Invoke( this, new CalEventArgs( "AutoBuffSeq2", false ) );
                    } );
                    BeginInvoke( objDelegate );
                }
                else
                {
                    OnShowGUI.Invoke( this, new CalEventArgs( "AutoBuffSeq2", false ) );
                }
            }
        }

        /// <summary>
        /// Abort handler: sets both calibration items to 0 before forcing the write sequence, so
        /// the sequence sends those values.
        /// </summary>
        private void button2_Click( object sender, EventArgs e )
        {
            //sequence to write cal mode as 0 and cal status as 0
            DTGItems.PutItemValue( "MeasurementPh_calibrationMode", 0 );
            DTGItems.PutItemValue( "MeasurementPh_calibrationStatus", 0 );

            // The write starts on the UI thread; completion is reported later through
            // seqCurrWriteSequence_SequenceStateChanged and not by this method.
            if ( InvokeRequired )
            {
                MethodInvoker objDelegate = ( () =>
                {
                    ExecuteWriteSequence( "WriteCalModeStatus_Ph" );
                } );
                BeginInvoke( objDelegate );
            }
            else
            {
                ExecuteWriteSequence( "WriteCalModeStatus_Ph" );
            }
        }

        private void RegisterEvent()
        {
            // Subscribes once per SetAppletItemManagRef call, which marshals this call onto the UI
            // thread.
            objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
        }

        private void objAlwaysView_OnCultureChanged( object sender, CultureArgsEventArgs ca )
        {
            // Rebuilds the number format culture from the new country code, so later conversions
            // parse values in that locale.
            objCurrentCultureInfo = new CultureInfo( ca.CountryCode() );
        }


        /// <summary>
        /// Registers the named write sequence, or gets it back if it is already registered,
        /// attaches the write state handler and forces it to run. Returns Failed for a null or
        /// empty name or when registration yields null, and otherwise the Force result; a non-OK
        /// result is only logged, with no dialog.
        /// </summary>
        private GeneralCodes ExecuteWriteSequence( string strSequenceName )
        {
            GeneralCodes retres = GeneralCodes.Failed;
            if ( !String.IsNullOrEmpty( strSequenceName ) )
            {
                // Registers the sequence with NotifyChanged
                //True if item is already registered with same sequence, in this case just get the sequence
                seqCurrWriteSequence = sequenceManager.RegisterSequence( strSequenceName, 0 );

                //Checking for NULL will avoid 'Object Reference not Set' Errors - Begin
                if ( seqCurrWriteSequence == null )
                    return retres;

                seqCurrWriteSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>( seqCurrWriteSequence_SequenceStateChanged );
                retres = seqCurrWriteSequence.Force();

                // This will trigger the sequence mechanism
                if ( retres != GeneralCodes.OK )
                {
                    DebugTrace.LogError( strComponentName, "Error in Starting Sequence" );
                }
            }
            return retres;
        }

        /// <summary>
        /// Tracks the Abort write: WriteActive sets the flag, and the next Idle clears it,
        /// unregisters the sequence and asks the host to show the next screen.
        /// </summary>
        private void seqCurrWriteSequence_SequenceStateChanged( object sender, SequenceStateEventArgs e )
        {
            try
            {
                switch ( e.SeqState )
                {
                    case Sequence.WriteActive:
                        {
                            bCurrWriteStateActive = true;
                           
                            break;
                        }
                    case Sequence.ReadActive:
                        break;
                    case Sequence.Idle:
                        {
                            // Requiring a prior WriteActive keeps a bare Idle notification from
                            // triggering navigation.
                            if ( bCurrWriteStateActive )
                            {
                                bCurrWriteStateActive = false;

                                // Unregistering after completion means the next Abort registers
                                // the sequence again rather than reusing a finished one.
                                sequenceManager.UnRegisterSequence( seqCurrWriteSequence.Identifier );
                                if ( OnShowGUI != null )
                                {
                                    if ( InvokeRequired )
                                    {
                                        MethodInvoker objDelegate = ( () =>
                                        {
                                            OnShowGUI.Invoke( this, new CalEventArgs( "DTM_PERFORM_AUTO_BUFF_CAL", false ) );
                                        } );
                                        BeginInvoke( objDelegate );
                                    }
                                    else
                                    {
                                        OnShowGUI.Invoke( this, new CalEventArgs( "DTM_PERFORM_AUTO_BUFF_CAL", false ) );
                                    }
                                }
                            }
                            // Any non-Idle state then gets an Adjust action; the catch block
                            // repeats that step, so an exception in the switch still issues it.
                            break;
                        }
                }

                // OLCR-2554 Comm Deadlock due to stop sequence
                if ( e.SeqState != Sequence.Idle )
                    seqCurrWriteSequence?.DOAction( Sequence.Adjust );
            }
            catch ( Exception )
            {
                // OLCR-2554 Comm Deadlock due to stop sequence
                if ( e.SeqState != Sequence.Idle )
                    seqCurrWriteSequence?.DOAction( Sequence.Adjust );
            }
        }

        /// <summary>
        /// Starts the "ReadBufConfig" read on the UI thread; the values arrive through
        /// seqCurrSequence_SequenceStateChanged, which then calls ApplyBusinessLogic.
        /// </summary>
        public void PerformLoadOperation()
        {
           
            if ( InvokeRequired )
            {
                MethodInvoker objDelegate = ( () =>
                {
                    ExecuteSequence( "ReadBufConfig" );
                } );
                BeginInvoke( objDelegate );
            }
            else
            {
                ExecuteSequence( "ReadBufConfig" );
            }
        }

        /// <summary>
        /// Runs on the UI thread after the buffer configuration has been read, and makes the
        /// control and both buffer value labels visible.
        /// </summary>
        private void ApplyBusinessLogic()
        {
            this.Visible = true;
            // A value outside the Int16 range or a non-numeric value throws here, so the labels
            // stay hidden.
            int iBufferType = Convert.ToInt16( DTGItems.GetItemCurrentValue( "MeasurementPh_bufferType", true ), ( IFormatProvider ) objCurrentCultureInfo.NumberFormat );
            // For example, a buffer type of 0 replaces both label texts with the fixed "User
            // Defined Buffer" captions; any other value, such as 3, only shows the labels with
            // their current text.
            if ( 0 == iBufferType )
            {
                this.dtgLblBufferType1.Visible = true;
                this.dtgLblBufferType2.Visible = true;
                this.dtgLblBufferType1.Text = "User Defined Buffer 1";
                this.dtgLblBufferType2.Text = "User Defined Buffer 2";
            }
            else
            {
                this.dtgLblBufferType1.Visible = true;
                this.dtgLblBufferType2.Visible = true;
            }
        }



        /// <summary>
        /// Same register, subscribe and Force pattern as ExecuteWriteSequence, but for reads, and
        /// non-OK results are shown to the user through objDlg.
        /// </summary>
        private GeneralCodes ExecuteSequence( string strSequenceName )
        {
            GeneralCodes retres = GeneralCodes.Failed;
            if ( !String.IsNullOrEmpty( strSequenceName ) )
            {
                // Registers the sequence with NotifyChanged
                //True if item is already registered with same sequence, in this case just get the sequence
                seqCurrSequence = sequenceManager.RegisterSequence( strSequenceName, 0 );

                //Checking for NULL will avoid 'Object Reference not Set' Errors - Begin
                if ( seqCurrSequence == null )
                    return retres;

                seqCurrSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>( seqCurrSequence_SequenceStateChanged );
                retres = seqCurrSequence.Force();

                // This will trigger the sequence mechanism
                if ( retres != GeneralCodes.OK )
                {
                    // NoValueChanged and SequenceRunning are reported at Information level; every
                    // other failure is reported as an Error.
                    if ( (int)retres == (int)GeneralCodes.NoValueChanged )
                        objDlg.DTGErrorMsg( strComponentName, SeverityLevel.Information, "There is no change in the values, Sequence is no needed!" );
                    else if ( (int)retres == (int)GeneralCodes.SequenceRunning )
                        objDlg.DTGErrorMsg( strComponentName, SeverityLevel.Information, "Sequence is running in background, Please Wait!" );
                    else
                        objDlg.DTGErrorMsg( strComponentName, SeverityLevel.Error, "Error in Starting Sequence" );
                }
            }
            return retres;
        }

        /// <summary>
        /// This Method is called after the ExecuteSequence method success callback
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void seqCurrSequence_SequenceStateChanged( object sender, SequenceStateEventArgs e )
        {
            // Active states set flags, and the first Idle after activity acts once and clears
            // bCurrStateActive.
            try
            {
                switch ( e.SeqState )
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
                        }
                    case Sequence.Idle:
                        {
                            if ( bCurrStateActive )
                            {
                                bCurrStateActive = false;
                                // If both flags are set, only the write branch runs and
                                // bReadSequence stays set for a later Idle.
                                if ( bWriteSequence )
                                {

                                    bWriteSequence = false;

                                    //OLCR-1883 Sequence are not persistent throughout the session, Once Unregistered it should Register again as these are singleton objects 
                                    sequenceManager.UnRegisterSequence( seqCurrSequence.Identifier );

                                }
                                else if ( bReadSequence ) //OLCR-4789 - DTM is not loading offline values, so modified if to else to avoid redundancy in sequence execution
                                {
                                    // Cleared before Adjust and the unregister, so a repeated Idle
                                    // cannot run ApplyBusinessLogic twice.
                                    bReadSequence = false;
                                    //A Complete Read of the Sequence Items for this sequence has been completed, we can invoke a method to load the values acquired in the View
                                    seqCurrSequence.Adjust();
                                    //Having read the Items it should be unregistered from the Sequence Map to avoid duplication
                                    sequenceManager.UnRegisterSequence( seqCurrSequence.Identifier );
                                    // ApplyBusinessLogic touches controls, so it is queued onto
                                    // the UI thread when the notification comes from another
                                    // thread.
                                    if ( InvokeRequired )
                                    {
                                        MethodInvoker objDelegate = ( () =>
                                        {
                                            ApplyBusinessLogic();
                                        } );
                                        BeginInvoke( objDelegate );
                                    }
                                    else
                                    {
                                        ApplyBusinessLogic();
                                    }
                                }
                            }
                            break;
                        }
                }

                // OLCR-2554 Comm Deadlock due to stop sequence
                if ( e.SeqState != Sequence.Idle && seqCurrSequence != null )
                    seqCurrSequence.DOAction( Sequence.Adjust );
            }
            catch ( Exception )
            {
                // OLCR-2554 Comm Deadlock due to stop sequence
                if ( e.SeqState != Sequence.Idle && seqCurrSequence != null )
                    seqCurrSequence.DOAction( Sequence.Adjust );
            }
        }

        #endregion

        #endregion

        #region IView Members

        /// <summary>
        /// Method to Destroy the views and perform cleanup operations
        /// </summary>
        public ViewResult Destroy()
        {
            // Releases the item collection; the sequence manager and the culture subscription are
            // left as they are.
            if ( DTGItems != null )
                DTGItems.Dispose();
            return ViewResult.OK;
        }

        /// <summary>
        /// Method to Hide the views GUI operation
        /// </summary>
        /// <returns></returns>
        public ViewResult Hide()
        {
            // Nothing to do here; the host's visibility handling is enough for this view.
            return ViewResult.OK;
        }

        /// <summary>
        /// This method will be called with the values of the items to be displayed.
        /// </summary>
        /// <param name="lAppletItemHandle"> Applet Id handle </param>
        /// <param name="bShadowValue">Flag to display shadow or actual data</param>
        /// <param name="lStateInfo"> Information about the state - why this method has been called</param>
        /// <param name="lUserlong">Application specific data</param>
        /// <returns></returns>
        ViewResult IView.NotifyChanged( int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong )
        {
            try
            {
                // For example, if lStateInfo carries the Ignore bit, the change is acknowledged
                // without looking up the item.
                if ( ( 0 != ( lStateInfo & ( int ) StateInfo.Ignore ) ) )
                    return ViewResult.OK;

                if ( DTGItems == null )
                {
                    DebugTrace.LogError( strComponentName, "Failed to retrieve any items using DTGSVItems " );
                    return ViewResult.Error;
                }

                DTGSVItem objDTGSVItem = DTGItems.GetItemByHandle( lAppletItemHandle );

                // Handles that this view never registered are acknowledged and ignored.
                if ( objDTGSVItem == null )
                    return ViewResult.OK;

                object strValue = DTGItems.GetItemCurrentValue( objDTGSVItem );

                switch ( objDTGSVItem.ItemName )
                {
                    // The connection value is converted with the current number format; a
                    // non-numeric value throws, and the final catch turns that into OK.
                    case "&&private&&Connect":
                        short iValue = (short)ConnectState.Disconnected;
                        iValue = Convert.ToInt16( DTGItems.GetItemCurrentValue( "&&private&&Connect" ), (IFormatProvider)objCurrentCultureInfo.NumberFormat );

                        if ( ( Convert.ToInt16( iValue ) == ( int ) ConnectState.Disconnected ) )
                            break;
                        break;
                    default:
                        {
                            // Only sequence-type items are passed on; parameter changes need no
                            // action here because the labels bind by object name.
                            DTGSVItemType objType = objDTGSVItem.ItemType;
                            // If the New Value has been Successfully requested we need to start a new sequence, the sequence which is registered to it
                            if ( objType != DTGSVItemType.Sequence )
                                return ViewResult.OK;
                            // The sequence is found by using the item's name as its identifier.
                            DTGSequence objSeq = sequenceManager.GetSequenceByIdentifier( objDTGSVItem.ItemName );
                            if ( objSeq != null )
                            {
                                // HandleAbortSequence and MethodHelper are updated before the
                                // event is raised, so any abort handling runs against this
                                // control's manager and sequence.
                                AWT210SAV.HandleAbortSequence.Instance.SequenceManager = sequenceManager;
                                AWT210SAV.MethodHelper.CurrentSequenceName = objSeq.Identifier;
                                objSeq.RaiseEvent( objDTGSVItem.ItemName, strValue, lStateInfo, bShadowValue );
                            }

                            break;
                        }
                }

                return ViewResult.OK;
            }
            catch ( NullReferenceException objNullException )
            {
                // A NullReferenceException is shown as a fatal error with its stack trace and
                // returns Error; any other exception is swallowed and returns OK.
                if ( objDlg == null ) objDlg = Dlg.GetInstance;
                objDlg.DTGErrorMsg( strComponentName, SeverityLevel.FatalError, objNullException.Message + objNullException.StackTrace );
                return ViewResult.Error;
            }
            catch
            {
                return ViewResult.OK;
            }
        }

        /// <summary>
        /// Must follow SetAlwaysView, because the country code is read from objAlwaysView; if it is
        /// null, the NullReferenceException handler reports a fatal error.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef( int lViewHandle, IAppletItemManager clsAppletItemManager )
        {
            try
            {
               
                    objCurrentCultureInfo = new CultureInfo( objAlwaysView.GetCountryCode );
                    objCurrentCulture = new CultureInfo( objAlwaysView.GetCountryCode );
                    // Each call builds a new item collection and sequence manager, replacing any
                    // from an earlier call.
                    DTGItems = new DTGSVItems( clsAppletItemManager, lViewHandle );
                    sequenceManager = new DTGSequenceManager( DTGItems );
                    AWT210SAV.HandleAbortSequence.Instance.SequenceManager = sequenceManager;
                    bool bRegsistration = true;
                    objDlg = Dlg.GetInstance;

                    // Only failures to register the Connect and CommunicationActive items make the
                    // result Error; the remaining registrations only log on failure.
                    if ( null == DTGItems.Register( DataTypeId.Integer, "&&private&&Connect", false, DTGSVItemType.Parameter ) )
                    {
                        DebugTrace.LogError( strComponentName, "Failed to Register SVD Object&&private&&Connect" );
                        bRegsistration = false;
                    }
                    if ( null == DTGItems.Register( DataTypeId.Boolean, "&&private&&CommunicationActive", false, DTGSVItemType.Parameter ) )
                    {
                        DebugTrace.LogError( strComponentName, "Failed to Register SVD Object&&private&&CommunicationActive" );
                        bRegsistration = false;
                    }
                    if ( null == DTGItems.Register( DataTypeId.Integer, "&&private&&UserLevel", false, DTGSVItemType.Parameter ) )
                        DebugTrace.LogError( strComponentName, "Failed to register the private Applet Item User Level" );

                    // this is for DTM to support Read All Calibration while FDT is Locked
                    if ( null == DTGItems.Register( DataTypeId.Boolean, "&&private_Fdt&&Locked", false, DTGSVItemType.Parameter ) )
                        DebugTrace.LogError( strComponentName, "Failed to register the private Applet Item FDT Locked" );

                    if ( null == DTGItems.Register( DataTypeId.Integer, "MeasurementPh_calibrationStatus", false, DTGSVItemType.Parameter ) )
                        DebugTrace.LogError( strComponentName, "Failed to register the private Applet Item FDT Locked" );
                    if ( null == DTGItems.Register( DataTypeId.Integer, "MeasurementPh_calibrationMode", false, DTGSVItemType.Parameter ) )
                        DebugTrace.LogError( strComponentName, "Failed to register the private Applet Item FDT Locked" );
                    // bufferType is the one item registered with true as the third argument,
                    // matching the true passed when ApplyBusinessLogic reads it.
                    if ( null == DTGItems.Register( DataTypeId.Integer, "MeasurementPh_bufferType", true, DTGSVItemType.Parameter ) )
                        DebugTrace.LogError( strComponentName, "Failed to register the private Applet Item FDT Locked" );


                    // The culture event hookup is marshalled to the UI thread, so it may finish
                    // after this method has returned.
                    if ( InvokeRequired )
                    {
                        MethodInvoker objDelegate = ( () =>
                        {
                            RegisterEvent();
                        } );
                        BeginInvoke( objDelegate );
                    }
                    else
                    {
                        RegisterEvent();
                    }

                    if ( bRegsistration )
                        return ViewResult.OK;
                    else
                        return ViewResult.Error;
                
            }
            catch ( NullReferenceException objNullException )
            {
                if ( objDlg == null ) objDlg = Dlg.GetInstance;
                objDlg.DTGErrorMsg( strComponentName, SeverityLevel.FatalError, objNullException.Message + objNullException.StackTrace ); // please do not localize
                return ViewResult.Error;
            }

        }


        /// <summary>
        /// To show the view's GUI operation
        /// </summary>
        /// <returns>View Result</returns>
        public ViewResult Show()
        {
            // Nothing to do here; loading is started by ApplyResources and not by Show.
            return ViewResult.OK;
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Disposes the designer container only on explicit disposal; the base class then
            // releases the control itself.
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Control texts here are resource keys that ApplyResources replaces; the two buffer value
        /// labels start hidden and bind through ObjectNameLabel.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpAutoBuffCal = new GroupBox();
            this.dtgLblBufferType2 = new DTGLabel();
            this.dtgLblBufferType1 = new DTGLabel();
            this.lblWarningMsg = new Label();
            this.lblCalStartMsg = new Label();
            this.dtgLblBuffer2Txt = new DTGLabel();
            this.btnAbort = new Button();
            this.dtgLblBuffer1Txt = new DTGLabel();
            this.btnContinue = new Button();
            this.grpAutoBuffCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAutoBuffCal
            // 
            this.grpAutoBuffCal.Controls.Add( this.dtgLblBufferType2 );
            this.grpAutoBuffCal.Controls.Add( this.dtgLblBufferType1 );
            this.grpAutoBuffCal.Controls.Add( this.lblWarningMsg );
            this.grpAutoBuffCal.Controls.Add( this.lblCalStartMsg );
            this.grpAutoBuffCal.Controls.Add( this.dtgLblBuffer2Txt );
            this.grpAutoBuffCal.Controls.Add( this.btnAbort );
            this.grpAutoBuffCal.Controls.Add( this.dtgLblBuffer1Txt );
            this.grpAutoBuffCal.Controls.Add( this.btnContinue );
            this.grpAutoBuffCal.Location = new Point( 17, 12 );
            this.grpAutoBuffCal.Margin = new Padding( 0 );
            this.grpAutoBuffCal.Name = "grpAutoBuffCal";
            this.grpAutoBuffCal.Size = new Size( 331, 197 );
            this.grpAutoBuffCal.TabIndex = 14;
            this.grpAutoBuffCal.TabStop = false;
            this.grpAutoBuffCal.Text = "DTM_CAL_AUTO_BUFF_CAL";
            // 
            // dtgLblBufferType2
            // 
            this.dtgLblBufferType2.AutoSize = true;
            this.dtgLblBufferType2.Caption = "dtgLabel4";
            this.dtgLblBufferType2.LabelTextID = "";
            this.dtgLblBufferType2.Location = new Point( 184, 128 );
            this.dtgLblBufferType2.Name = "dtgLblBufferType2";
            this.dtgLblBufferType2.ObjectNameLabel = "MeasurementPh_bufferValue2";
            this.dtgLblBufferType2.SetPrecision = 2;
            this.dtgLblBufferType2.Size = new Size( 54, 13 );
            this.dtgLblBufferType2.TabIndex = 15;
            this.dtgLblBufferType2.Text = "dtgLabel4";
            this.dtgLblBufferType2.ToolTipTextID = "";
            this.dtgLblBufferType2.Visible = false;
            // 
            // dtgLblBufferType1
            // 
            this.dtgLblBufferType1.AutoSize = true;
            this.dtgLblBufferType1.Caption = "dtgLabel4";
            this.dtgLblBufferType1.LabelTextID = "";
            this.dtgLblBufferType1.Location = new Point( 184, 100 );
            this.dtgLblBufferType1.Name = "dtgLblBufferType1";
            this.dtgLblBufferType1.ObjectNameLabel = "MeasurementPh_bufferValue1";
            this.dtgLblBufferType1.SetPrecision = 2;
            this.dtgLblBufferType1.Size = new Size( 54, 13 );
            this.dtgLblBufferType1.TabIndex = 15;
            this.dtgLblBufferType1.Text = "dtgLabel4";
            this.dtgLblBufferType1.ToolTipTextID = "";
            this.dtgLblBufferType1.Visible = false;
            // 
            // lblWarningMsg
            // 
            this.lblWarningMsg.Location = new Point( 20, 25 );
            this.lblWarningMsg.Name = "lblWarningMsg";
            this.lblWarningMsg.Size = new Size( 293, 31 );
            this.lblWarningMsg.TabIndex = 49;
            this.lblWarningMsg.Text = "DTM_CAL_1_PT_MAN_CAL_MSG2";
            // 
            // lblCalStartMsg
            // 
            this.lblCalStartMsg.Location = new Point( 8, 65 );
            this.lblCalStartMsg.Name = "lblCalStartMsg";
            this.lblCalStartMsg.Size = new Size( 285, 29 );
            this.lblCalStartMsg.TabIndex = 45;
            this.lblCalStartMsg.Text = "DTM_CAL_AUTO_BUFF_STARTING_MSG";
            // 
            // dtgLblBuffer2Txt
            // 
            this.dtgLblBuffer2Txt.AutoSize = true;
            this.dtgLblBuffer2Txt.Caption = "DTM_CAL_BUFFER2";
            this.dtgLblBuffer2Txt.LabelTextID = "DTM_CAL_BUFFER2";
            this.dtgLblBuffer2Txt.Location = new Point( 8, 128 );
            this.dtgLblBuffer2Txt.Name = "dtgLblBuffer2Txt";
            this.dtgLblBuffer2Txt.ObjectNameLabel = "";
            this.dtgLblBuffer2Txt.SetPrecision = 2;
            this.dtgLblBuffer2Txt.Size = new Size( 111, 13 );
            this.dtgLblBuffer2Txt.TabIndex = 44;
            this.dtgLblBuffer2Txt.Text = "DTM_CAL_BUFFER2";
            this.dtgLblBuffer2Txt.ToolTipTextID = "";
            // 
            // btnAbort
            // 
            this.btnAbort.Location = new Point( 8, 157 );
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new Size( 75, 23 );
            this.btnAbort.TabIndex = 1;
            this.btnAbort.Text = "DTM_CAL_1_PT_MAN_CAL_ABORT_BUTT";
            this.btnAbort.UseVisualStyleBackColor = true;
            this.btnAbort.Click += new EventHandler( this.button2_Click );
            // 
            // dtgLblBuffer1Txt
            // 
            this.dtgLblBuffer1Txt.AutoSize = true;
            this.dtgLblBuffer1Txt.Caption = "DTM_CAL_BUFFER1";
            this.dtgLblBuffer1Txt.LabelTextID = "DTM_CAL_BUFFER1";
            this.dtgLblBuffer1Txt.Location = new Point( 8, 100 );
            this.dtgLblBuffer1Txt.Name = "dtgLblBuffer1Txt";
            this.dtgLblBuffer1Txt.ObjectNameLabel = "";
            this.dtgLblBuffer1Txt.SetPrecision = 2;
            this.dtgLblBuffer1Txt.Size = new Size( 111, 13 );
            this.dtgLblBuffer1Txt.TabIndex = 43;
            this.dtgLblBuffer1Txt.Text = "DTM_CAL_BUFFER1";
            this.dtgLblBuffer1Txt.ToolTipTextID = "";
            // 
            // btnContinue
            // 
            this.btnContinue.Location = new Point( 196, 157 );
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new Size( 75, 23 );
            this.btnContinue.TabIndex = 0;
            this.btnContinue.Text = "DTM_CAL_1_PT_MAN_CAL_CONT_BUTT";
            this.btnContinue.UseVisualStyleBackColor = true;
            this.btnContinue.Click += new EventHandler( this.button1_Click );
            // 
            // AutoBuffCalSeq1
            // 
            this.AutoScaleDimensions = new SizeF( 6F, 13F );
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb( 240, 240, 240 );
            this.Controls.Add( this.grpAutoBuffCal );
            this.Name = "AutoBuffCalSeq1";
            this.Size = new Size( 366, 221 );
            this.grpAutoBuffCal.ResumeLayout( false );
            this.grpAutoBuffCal.PerformLayout();
            this.ResumeLayout( false );
        }

        #endregion
    }
}
