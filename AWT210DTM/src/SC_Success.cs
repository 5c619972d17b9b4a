/*
 * Shows the result of a successful PV span calibration: a slope and an offset display control
 * bound to device items, and an OK button that starts a write sequence. The host must call members
 * in order. SetAlwaysView comes first, because SetAppletItemManagRef reads the country code from
 * it, creates DTGItems and sequenceManager, and stores the applet item manager. ApplyResources
 * then registers both display controls with that manager and the parent resource. Clicking OK puts
 * calibration mode and status to 0 and forces the write sequence. When that sequence has written
 * and returns to Idle, OnShowGUI is raised on the UI thread. NotifyChanged forwards sequence item
 * changes to the matching registered sequence.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using System.Globalization;
using AWT210SAV;

namespace  AWT210DTM
{
    /// <summary>
    /// Implements IView so the host can pass in the applet item manager, forward item change
    /// notifications and call Show, Hide and Destroy; Show and Hide only return OK.
    /// </summary>
    public sealed class SC_Success : UserControl, IView
    {
        // - Instance Members
        private bool bCurrWriteStateActive = false;
        private IAlwaysView objAlwaysView;
        private IAppletItemManager objAppManager;
        /// <summary>
        /// Tag passed with every error this control logs or shows.
        /// </summary>
        private readonly string strComponentName = "Calibration - one point seq 4";
        private CultureInfo objCurrentCulture;
        /// <summary>
        /// Rebuilt from the country code whenever OnCultureChanged fires; its number format is used
        /// to convert the connection state value in NotifyChanged.
        /// </summary>
        private CultureInfo objCurrentCultureInfo;
        private IDlg objDlg;
        /// <summary>
        /// Passed to each display control's Register call in ApplyResources, so it must be set
        /// before that call.
        /// </summary>
        internal IResource objParentResource;

        /// <summary>
        /// Holds whichever display control is being registered; ApplyResources reuses it for the
        /// slope and then the offset control.
        /// </summary>
        private IRegUnregister objRegUnReg;
        /// <summary>
        /// seqCurrSequence serves the read sequence and seqCurrWriteSequence the calibration write
        /// sequence; each field is overwritten when a new sequence of its kind is registered.
        /// </summary>
        DTGSequence seqCurrSequence, seqCurrWriteSequence;
        private DTGSequenceManager sequenceManager;

        /// <summary>
        /// Raised with "DTM_PV_SPAN_CAL" and false once the write sequence has gone through
        /// WriteActive back to Idle.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;
        /// <summary>
        /// Counterpart of bCurrWriteStateActive for the read sequence: set on ReadActive and
        /// cleared on the following Idle.
        /// </summary>
        private bool bReadActive = false;

        private GroupBox grpAutoBuffCal;
        private Label lblCalSuccessMsg;
        private Button btnOk;
        private DTGLabelTextUnit dtgLblPrimValOffset;
        private DTGLabelTextUnit dtgLblPrimValSlope;
        private IContainer components = null;

        /// <summary>
        /// Created in SetAppletItemManagRef and null before that; NotifyChanged returns Error while
        /// it is null.
        /// </summary>
        internal DTGSVItems DTGItems { get; private set; }

        /// <summary>
        /// Must be set before SetAppletItemManagRef, which dereferences it for the country code and
        /// the culture event.
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set
            {
                objAlwaysView = value;
            }
        }



        internal IResource SetParent
        {
            set
            {
                objParentResource = value;
            }
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="SC_Success"/> class.
        /// </summary>
        public SC_Success
            ()
        {
            InitializeComponent();
        }

        private void RegisterEvent()
        {
            // The handler only replaces the culture used for number parsing; the texts shown on
            // screen are not reloaded when the culture changes.
            objAlwaysView.OnCultureChanged += new EventHandler<CultureArgsEventArgs>(objAlwaysView_OnCultureChanged);
        }

        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // CountryCode() must yield a culture name that CultureInfo accepts, otherwise the
            // constructor throws inside this event handler.
            objCurrentCultureInfo = new CultureInfo(ca.CountryCode());
        }

        /// <summary>
        /// Each control's current text is used as the resource key, so the designer text
        /// "DTM_CAL_1_PT_MAN_CAL_OK_BUTT" on btnOk is replaced by its looked-up string. The
        /// parameter, not the field set through SetAlwaysView, is used here. Nothing happens when
        /// it is null.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (null != objAlwaysView)
            {
                grpAutoBuffCal.Text = objAlwaysView.LoadResString(grpAutoBuffCal.Text);
                btnOk.Text = objAlwaysView.LoadResString(btnOk.Text);
                lblCalSuccessMsg.Text = objAlwaysView.LoadResString(lblCalSuccessMsg.Text);
                dtgLblPrimValOffset.Text = objAlwaysView.LoadResString(dtgLblPrimValOffset.Text);
                dtgLblPrimValSlope.Text = objAlwaysView.LoadResString(dtgLblPrimValSlope.Text);

                // Each display control is bound to a device item by ObjectNameText and then
                // registered with objAppManager and objParentResource, so SetAppletItemManagRef
                // and SetParent must run first. CycleTimeText 5 and ShowIcon true replace the
                // designer values of -1 and false.
                objRegUnReg = (IRegUnregister)dtgLblPrimValSlope;
                dtgLblPrimValSlope.ObjectNameText = "MVMeasurement_pvSlope_Tc";
                dtgLblPrimValSlope.CaptionUnit = "%";
                dtgLblPrimValSlope.CycleTimeText = 5;
                dtgLblPrimValSlope.CycleTimeUnit = 0;
                dtgLblPrimValSlope.ShowIcon = true;
                objRegUnReg.Register(objAppManager, objParentResource);

                objRegUnReg = (IRegUnregister)dtgLblPrimValOffset;
                dtgLblPrimValOffset.ObjectNameText = "MVMeasurement_pvOffset_Tc";
                dtgLblPrimValOffset.CaptionUnit = "µS/cm";
                dtgLblPrimValOffset.CycleTimeText = 5;
                dtgLblPrimValOffset.CycleTimeUnit = 0;
                dtgLblPrimValOffset.ShowIcon = true;
                objRegUnReg.Register(objAppManager, objParentResource);


            }
        }

        /// <summary>
        /// for buttton Ok.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            // Both calibration items are put to 0 in DTGItems before the write sequence is forced.
            DTGItems.PutItemValue("MEASUREMENTTC_calibrationMode", 0);
            DTGItems.PutItemValue("MEASUREMENTTC_calibrationStatus", 0);

            // When called off the UI thread, the start is marshalled with BeginInvoke, which
            // returns at once. In both branches the result code of ExecuteWriteSequence is
            // discarded.
            if (this.InvokeRequired)
            {
                MethodInvoker mi = () =>
                {
                    ExecuteWriteSequence("WriteCalModeStatus_Tc");
                };
                BeginInvoke(mi);
            }//end if
            else
            {
                ExecuteWriteSequence("WriteCalModeStatus_Tc");
            }
        }

        /// <summary>
        /// Returns Failed for a null or empty name or when registration yields null. Otherwise it
        /// returns the code from Force, and any code other than OK is logged.
        /// </summary>
        private GeneralCodes ExecuteWriteSequence(string strSequenceName)
        {
            GeneralCodes eSeqresult = GeneralCodes.Failed;

            // - Execute the Sequence Provided
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                // Overwriting the field makes the state handler and UnRegisterSequence act on the
                // most recently started write sequence.
                seqCurrWriteSequence = sequenceManager.RegisterSequence(strSequenceName, (short)Sequence.Idle);
                if (null == seqCurrWriteSequence)
                {
                    return eSeqresult;
                }
                //Register for the Sequence State Changed Event
                seqCurrWriteSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrWriteSequence_SequenceStateChanged);
                // The state handler is attached before Force, so the state changes of this run
                // reach it.
                eSeqresult = seqCurrWriteSequence.Force();
                //Check the Status of the Sequence Initiation
                if (eSeqresult != GeneralCodes.OK)
                {
                    DebugTrace.LogError(strComponentName, "Error in Starting Sequence");
                }
            }

            return eSeqresult;
        }
        /// <summary>
        /// Sequence state changed event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void seqCurrWriteSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            // Idle finishes the run only after WriteActive has been seen. It then unregisters the
            // sequence and raises OnShowGUI. Every other state, including ReadActive, is followed
            // by a request to the sequence to Adjust. Idle ends without that request.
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
                        //Unregister the sequence with the Sequence Manager
                        if (bCurrWriteStateActive)
                        {
                            bCurrWriteStateActive = false;
                            // The sequence is unregistered before OnShowGUI is raised, so
                            // subscribers see it already released.
                            sequenceManager.UnRegisterSequence(seqCurrWriteSequence.Identifier);

                            //reset it
                            if (null != this.OnShowGUI)
                            {
                                // The state event may arrive off the UI thread; the event is then
                                // raised through BeginInvoke.
                                if (this.InvokeRequired)
                                {
                                    MethodInvoker mi = () =>
                                    {
                                        OnShowGUI(this, new CalEventArgs("DTM_PV_SPAN_CAL", false));
                                    };
                                    BeginInvoke(mi);
                                }//end if
                                else
                                {
                                    OnShowGUI(this, new CalEventArgs("DTM_PV_SPAN_CAL", false));
                                }
                            }
                        }
                        break;
                }
                //Adjust the States
                if ((e.SeqState != Sequence.Idle) && (null != seqCurrWriteSequence))
                    seqCurrWriteSequence.DOAction(Sequence.Adjust);
            }
            catch (Exception generalException)
            {
                DebugTrace.LogError(strComponentName, "Exception Raised from PVZeroUnstable " + generalException.Message);
                DTGDebuggerHelper.GetInstance.DTGDebugMessage("SequenceManager:OnReadSequenceStateChanged:", Severity.Error, generalException.Message);
                // After an exception the Adjust request is still sent for non-Idle states, so the
                // sequence keeps receiving it.
                if ((e.SeqState != Sequence.Idle) && (null != seqCurrWriteSequence))
                    seqCurrWriteSequence.DOAction(Sequence.Adjust);
            }
        }
        /// <summary>
        /// Only DTGItems is disposed here; the property keeps its reference afterwards.
        /// </summary>
        public ViewResult Destroy()//Applet Instances
        {
            //Dispose the DTG item
            if (DTGItems != null)
                DTGItems.Dispose();


            return ViewResult.OK;
        }

        public ViewResult Hide()//Visible false
        {
            return ViewResult.OK;
        }

        ViewResult IView.NotifyChanged
            (int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)//For getting event
        {
            // Notifications with all StateInfo.Ignore bits set are dropped. Unknown handles also
            // return OK. Only the private Connect item and Sequence-type items are handled.
            // Exceptions are logged and still answered with OK.
            try
            {
                // - Drop all Internal Events
                if ((lStateInfo & StateInfo.Ignore) == StateInfo.Ignore)
                    return ViewResult.OK;

                // - Check if the DTGSVItems variable is null
                if (DTGItems == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Error;
                }

                // - Get hold of the desired Applet Item
                var objAppletItem = DTGItems.GetItemByHandle(lAppletItemHandle);

                // - Check if the Item is null
                if (null == objAppletItem)
                    return ViewResult.OK;

                // - Get the Property Value as known to the applet from the ItemId
                object ItemValue = DTGItems.GetItemCurrentValue(objAppletItem);

                // For the Connect item, the current value is converted to Int16 using the current
                // culture's number format and cast to ConnectState; the result stays in a local
                // variable.
                switch (objAppletItem.ItemName)
                {
                    case "&&private&&Connect":
                        ConnectState State = ConnectState.Disconnected;

                        //retrieves the connection state

                        State = (DRAVEVIO.DTM500.Library.ConnectState)(Convert.ToInt16(DTGItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCultureInfo.NumberFormat));
                        break;

                    default:
                        //for other items
                        DTGSVItemType ItemType = objAppletItem.ItemType ;

                        switch (ItemType)
                        {
                            case DTGSVItemType.Sequence://sequences
                                DTGSequence CurrentSequence = sequenceManager.GetSequenceByIdentifier(objAppletItem.ItemName);

                                // Items of other types, and sequence items with no registered
                                // sequence of the same identifier, fall through and return OK.
                                if (null != CurrentSequence)
                                {
                                    // Shared static helpers are pointed at this control's sequence
                                    // manager and the sequence identifier before the change is
                                    // raised on the sequence.
                                    AWT210SAV.HandleAbortSequence.Instance.SequenceManager = sequenceManager;
                                    AWT210SAV.MethodHelper.CurrentSequenceName = CurrentSequence.Identifier;

                                    CurrentSequence.RaiseEvent(objAppletItem.ItemName, ItemValue, lStateInfo, bShadowValue);

                                }
                                break;
                        }
                        break;
                }
                return ViewResult.OK;
            }
            catch (Exception ex)
            {
                DebugTrace.LogError(strComponentName, "Exception Raised from SC_success - Notifychanged " + ex.Message);
                DTGDebuggerHelper.GetInstance.DTGDebugMessage("NotifyChanged:", Severity.Error, ex.Message);
                return ViewResult.OK;
            }
        }

        /// <summary>
        /// Only failed registration of Connect or CommunicationActive makes the result Error;
        /// failures for UserLevel and the FDT Locked item are only logged.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef
            (int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Throws NullReferenceException when SetAlwaysView was not called; the catch below
                // reports that as a fatal error.
                objCurrentCultureInfo = new CultureInfo(objAlwaysView.GetCountryCode);
                objCurrentCulture = new CultureInfo(objAlwaysView.GetCountryCode);
                DTGItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                sequenceManager = new DTGSequenceManager(DTGItems);

                bool bIsRegistered = true;

                objDlg = Dlg.GetInstance;

                //Get the Applet Item Manager
                objAppManager = clsAppletItemManager;

                if (null == DTGItems.Register(DataTypeId.Integer, "&&private&&Connect", false, DTGSVItemType.Parameter))
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&Connect");

                    bIsRegistered = false;
                }

                if (null == DTGItems.Register(DataTypeId.Boolean, "&&private&&CommunicationActive", false, DTGSVItemType.Parameter))
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&CommunicationActive");

                    bIsRegistered = false;
                }
                if (null == DTGItems.Register(DataTypeId.Integer, "&&private&&UserLevel", false, DTGSVItemType.Parameter))
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item User Level");

                if (null == DTGItems.Register(DataTypeId.Boolean, "&&private_Fdt&&Locked", false, DTGSVItemType.Parameter))
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");


                // - Register for the culture change event
                if (this.InvokeRequired)
                {
                    // The culture event subscription is made on the UI thread when needed.
                    MethodInvoker mi = () =>
                    {
                        RegisterEvent();
                    };
                    BeginInvoke(mi);
                }//end if
                else
                {
                    RegisterEvent();
                }
                 
                // The result depends only on bIsRegistered, so a failed UserLevel or Locked
                // registration still returns OK.
                if (true == bIsRegistered)
                    return ViewResult.OK;
                else
                    return ViewResult.Error;
            }
            catch (NullReferenceException nllEx)
            {
                // Only NullReferenceException is caught; other exceptions from this method reach
                // the caller.
                if (objDlg == null)
                    objDlg = Dlg.GetInstance;
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.FatalError,
                                        nllEx.Message + nllEx.StackTrace);
                return ViewResult.Error;
            }
        }

        public ViewResult Show()//Visible true
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Uploads from device.
        /// </summary>
        private void UploadFromDevice()
        {

            //Register for the Sequence
            seqCurrSequence = sequenceManager.RegisterSequence("ReadTempSequence_Tc", (short)Sequence.Idle);
            //Register for the Sequence State Changed Event
            seqCurrSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrSequence_SequenceStateChanged);

            //Force the Sequence and check the status
            if (seqCurrSequence.Force() != GeneralCodes.OK)
            {
                // A failed start is only logged; the state handler stays attached and the sequence
                // stays registered.
                DebugTrace.LogError(strComponentName, "Error in Starting the sequence-" + seqCurrSequence.Identifier);
            }

        }
        /// <summary>
        /// Sequence state changed event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            // ReadActive arms the flag. The next Idle then calls Adjust once to show the values
            // read and unregisters the sequence. Non-Idle states, WriteActive included, are each
            // followed by an Adjust action request.
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.WriteActive:
                        {

                            break;
                        }

                    case Sequence.ReadActive:
                        {
                            bReadActive = true;
                            break;
                        }

                    case Sequence.Idle:
                        {
                            // Clearing the flag first makes later Idle reports skip the Adjust and
                            // unregister steps.
                            if (bReadActive)
                            {
                                //Set the State to false to prevent coming into this state again.
                                bReadActive = false;
                                //Send the adjust to display changes
                                seqCurrSequence.Adjust();
                                //Unregister the sequence with the Sequence Manager
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);

                            }
                            break;
                        }
                }
                //Adjust the States
                if ((e.SeqState != Sequence.Idle) && (null != seqCurrSequence))
                    seqCurrSequence.DOAction(Sequence.Adjust);
            }
            catch (Exception generalEx)
            {
                DebugTrace.LogError(strComponentName, "Exception Raised from SC_Sucess " + generalEx.Message);
                DTGDebuggerHelper.GetInstance.DTGDebugMessage("SequenceManager:OnReadSequenceStateChanged:", Severity.Error, generalEx.Message);
                // After an exception, as in the write handler, the Adjust request is still sent
                // for non-Idle states.
                if ((e.SeqState != Sequence.Idle) && (null != seqCurrSequence))
                    seqCurrSequence.DOAction(Sequence.Adjust);
            }
        }
        /// <summary>
        /// Updates the GUI.
        /// </summary>
        private void UpdateGUI()
        {
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only designer components are disposed here; DTGItems is released through Destroy
            // instead.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpAutoBuffCal = new GroupBox();
            this.lblCalSuccessMsg = new Label();
            this.btnOk = new Button();
            this.dtgLblPrimValOffset = new DTGLabelTextUnit();
            this.dtgLblPrimValSlope = new DTGLabelTextUnit();
            this.grpAutoBuffCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAutoBuffCal
            // 
            this.grpAutoBuffCal.Controls.Add(this.lblCalSuccessMsg);
            this.grpAutoBuffCal.Controls.Add(this.btnOk);
            this.grpAutoBuffCal.Controls.Add(this.dtgLblPrimValOffset);
            this.grpAutoBuffCal.Controls.Add(this.dtgLblPrimValSlope);
            this.grpAutoBuffCal.Location = new Point(17, 12);
            this.grpAutoBuffCal.Margin = new Padding(0);
            this.grpAutoBuffCal.Name = "grpAutoBuffCal";
            this.grpAutoBuffCal.Size = new Size(254, 151);
            this.grpAutoBuffCal.TabIndex = 14;
            this.grpAutoBuffCal.TabStop = false;
            this.grpAutoBuffCal.Text = "DTM_PV_SPAN_CAL1";
            // 
            // lblCalSuccessMsg
            // 
            this.lblCalSuccessMsg.Location = new Point(34, 24);
            this.lblCalSuccessMsg.Name = "lblCalSuccessMsg";
            this.lblCalSuccessMsg.Size = new Size(201, 22);
            this.lblCalSuccessMsg.TabIndex = 45;
            this.lblCalSuccessMsg.Text = "PV Span claibration successful";
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(147, 117);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 45;
            this.btnOk.Text = "DTM_CAL_1_PT_MAN_CAL_OK_BUTT";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.button1_Click);
            // 
            // dtgLblPrimValOffset
            // 
            this.dtgLblPrimValOffset.AcceptsReturn = false;
            this.dtgLblPrimValOffset.AlignmentLabel = ContentAlignment.BottomLeft;
            this.dtgLblPrimValOffset.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLblPrimValOffset.AutoCompleteMode = AutoCompleteMode.None;
            this.dtgLblPrimValOffset.AutoCompleteSource = AutoCompleteSource.None;
            this.dtgLblPrimValOffset.AutoSize = true;
            this.dtgLblPrimValOffset.BackColorControl = SystemColors.Window;
            this.dtgLblPrimValOffset.BorderStyle = BorderStyle.Fixed3D;
            this.dtgLblPrimValOffset.CaptionLabel = "DTM_CAL_PV_OFFSET";
            this.dtgLblPrimValOffset.CaptionUnit = "µS/cm";
            this.dtgLblPrimValOffset.CharacterCasing = CharacterCasing.Normal;
            this.dtgLblPrimValOffset.CycleTimeText = -1;
            this.dtgLblPrimValOffset.CycleTimeUnit = 0;
            this.dtgLblPrimValOffset.HideSelection = true;
            this.dtgLblPrimValOffset.LabelTextId = "DTM_CAL_PV_OFFSET";
            this.dtgLblPrimValOffset.LeftLabel = 0;
            this.dtgLblPrimValOffset.LeftText = 130;
            this.dtgLblPrimValOffset.LeftUnit = 196;
            this.dtgLblPrimValOffset.Lines = new string[0];
            this.dtgLblPrimValOffset.Location = new Point(8, 77);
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
            this.dtgLblPrimValOffset.ScrollBars = ScrollBars.None;
            this.dtgLblPrimValOffset.SetIcon = ParameterIcon.None;
            this.dtgLblPrimValOffset.SetPrecision = 2;
            this.dtgLblPrimValOffset.ShowIcon = false;
            this.dtgLblPrimValOffset.Size = new Size(242, 20);
            this.dtgLblPrimValOffset.SuppressResize = true;
            this.dtgLblPrimValOffset.TabIndex = 2;
            this.dtgLblPrimValOffset.TextAlign = HorizontalAlignment.Right;
            this.dtgLblPrimValOffset.TextWidth = 60;
            this.dtgLblPrimValOffset.ToolTipIcon = null;
            this.dtgLblPrimValOffset.ToolTipText = "";
            this.dtgLblPrimValOffset.UnitTextId = "";
            this.dtgLblPrimValOffset.UseSystemPasswordChar = false;
            this.dtgLblPrimValOffset.VisibleLabel = true;
            this.dtgLblPrimValOffset.VisibleUnit = true;
            this.dtgLblPrimValOffset.WidthLabel = 100;
            this.dtgLblPrimValOffset.WidthUnit = 45;
            this.dtgLblPrimValOffset.WordWrap = true;
            // 
            // dtgLblPrimValSlope
            // 
            this.dtgLblPrimValSlope.AcceptsReturn = false;
            this.dtgLblPrimValSlope.AlignmentLabel = ContentAlignment.BottomLeft;
            this.dtgLblPrimValSlope.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLblPrimValSlope.AutoCompleteMode = AutoCompleteMode.None;
            this.dtgLblPrimValSlope.AutoCompleteSource = AutoCompleteSource.None;
            this.dtgLblPrimValSlope.AutoSize = true;
            this.dtgLblPrimValSlope.BackColorControl = SystemColors.Window;
            this.dtgLblPrimValSlope.BorderStyle = BorderStyle.Fixed3D;
            this.dtgLblPrimValSlope.CaptionLabel = "DTM_CAL_PV_SLOPE";
            this.dtgLblPrimValSlope.CaptionUnit = "%";
            this.dtgLblPrimValSlope.CharacterCasing = CharacterCasing.Normal;
            this.dtgLblPrimValSlope.CycleTimeText = -1;
            this.dtgLblPrimValSlope.CycleTimeUnit = 0;
            this.dtgLblPrimValSlope.HideSelection = true;
            this.dtgLblPrimValSlope.LabelTextId = "DTM_CAL_PV_SLOPE";
            this.dtgLblPrimValSlope.LeftLabel = 0;
            this.dtgLblPrimValSlope.LeftText = 130;
            this.dtgLblPrimValSlope.LeftUnit = 196;
            this.dtgLblPrimValSlope.Lines = new string[0];
            this.dtgLblPrimValSlope.Location = new Point(8, 49);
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
            this.dtgLblPrimValSlope.ScrollBars = ScrollBars.None;
            this.dtgLblPrimValSlope.SetIcon = ParameterIcon.None;
            this.dtgLblPrimValSlope.SetPrecision = 2;
            this.dtgLblPrimValSlope.ShowIcon = false;
            this.dtgLblPrimValSlope.Size = new Size(242, 20);
            this.dtgLblPrimValSlope.SuppressResize = true;
            this.dtgLblPrimValSlope.TabIndex = 2;
            this.dtgLblPrimValSlope.TextAlign = HorizontalAlignment.Right;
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
            // SC_Success
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpAutoBuffCal);
            this.Name = "SC_Success";
            this.Size = new Size(285, 180);
            this.grpAutoBuffCal.ResumeLayout(false);
            this.grpAutoBuffCal.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
