/*
 * Runs one step of a one-point manual calibration as a WinForms view. It shows the live primary
 * value, and on Continue it stages calibration status and mode values, runs a write sequence and
 * then a read sequence, and finally asks the host to show the next step. The host must set
 * SetAlwaysView and SetParent, then call SetAppletItemManagRef, which creates the item set,
 * sequence manager and dialog helper; only after that can ApplyResources run, since it reads an
 * item and registers the value widget. Sequence progress arrives through SequenceStateChanged and
 * is tracked by three flags, while NotifyChanged forwards changes of sequence items to the
 * matching sequence. Navigation leaves through the OnShowGUI event, marshalled to the UI thread
 * when needed.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;

using DRAVEVIO.DTM500.Library;

using AWT210SAV;

namespace AWT210DTM
{
    public sealed class OnePtManCondConcCalSeq2Conc_EC : UserControl, IView
    {
        #region Global Variables

        /// <summary>
        /// Source name passed to DebugTrace logs and error dialogs raised from this view.
        /// </summary>
        private readonly string strComponentName = "Calibration - OnePt Man Cal - 2";

        #region Always View interface Related Stuff

        private IAlwaysView objAlwaysView;
        /// <summary>
        /// Must be set before SetAppletItemManagRef, which reads the country code from it and
        /// subscribes to its culture-change event.
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set { objAlwaysView = value; }
        }
        #endregion

        #region Multi-lingual related
        /// <summary>
        /// Translates the designer texts, which hold resource IDs such as
        /// DTM_CAL_1_PT_MAN_CAL_CONT_BUTT, through LoadResString. It then binds the value widget to
        /// Mapper_PV and its unit item and registers it for cyclic updates. The parameter is used
        /// rather than the field, and a null argument leaves everything untranslated and
        /// unregistered.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (null != objAlwaysView)
            {
                //Set caption labels
                dtgLblTxtPrimVal.CaptionLabel = objAlwaysView.LoadResString(dtgLblTxtPrimVal.CaptionLabel);
                lblUserCommMsg.Text = objAlwaysView.LoadResString(lblUserCommMsg.Text);
                lblUserCommMsg1.Text = objAlwaysView.LoadResString(lblUserCommMsg1.Text);
                btnContinue.Text = objAlwaysView.LoadResString(btnContinue.Text);
                btnAbort.Text = objAlwaysView.LoadResString(btnAbort.Text);
                grpOnePtManualCal.Text = objAlwaysView.LoadResString(grpOnePtManualCal.Text);
                int iPrimVarUnit = Convert.ToInt32(DTGItems.GetItemCurrentValue("Mapper_PV_Unit_0",true), objCurrentCultureInfo.NumberFormat);
                // The widget is registered again each time resources are applied, and both buttons
                // unregister it through the same cast before leaving the step.
                objRegUnReg = dtgLblTxtPrimVal as IRegUnregister;
                dtgLblTxtPrimVal.ObjectNameText = "Mapper_PV";
                dtgLblTxtPrimVal.ObjectNameUnit = "Mapper_PV_Unit_0";
                // Replaces the designer cycle times (-1 for the text, 0 for the unit) with 5 for
                // both.
                dtgLblTxtPrimVal.CycleTimeText = 5;
                dtgLblTxtPrimVal.CycleTimeUnit = 5;
                // Needs objAppManager from SetAppletItemManagRef and objParentResource from
                // SetParent, so both must already be set.
                objRegUnReg.Register(objAppManager, objParentResource);
            }
        }

        #endregion

        /// <summary>
        /// Set by the WriteActive and ReadActive states so the following Idle knows which phase
        /// just finished; cleared when that Idle is handled.
        /// </summary>
        private bool bReadSequence = false;
        private bool bWriteSequence = false;
        /// <summary>
        /// True between an active state and the next Idle, so an Idle without a preceding active
        /// state is ignored.
        /// </summary>
        private bool bCurrStateActive = false;

        /// <summary>
        /// Built from the host country code once in SetAppletItemManagRef and not replaced when the
        /// culture changes.
        /// </summary>
        private CultureInfo objCurrentCulture;
        /// <summary>
        /// Number format used to convert item values; rebuilt whenever the host culture changes.
        /// </summary>
        private CultureInfo objCurrentCultureInfo;

        internal IResource objParentResource;
        IAppletItemManager objAppManager;
        /// <summary>
        /// Holds the sequence most recently started by ExecuteSequence. The state handler reads
        /// this field, so a new ExecuteSequence call replaces the sequence that the handler acts
        /// on.
        /// </summary>
        private DTGSequence seqCurrSequence;
        IDlg objDlg;

        IRegUnregister objRegUnReg;

        DTGSequenceManager sequenceManager;


        #endregion

        #region Constructor & Destructor

        public OnePtManCondConcCalSeq2Conc_EC()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        /// <summary>
        /// Raised with a target screen name: DTM_CAL_COND_CONCEN_CAL on abort, and OnePtCalSeq3
        /// after the read sequence completes.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;
        #endregion
        #region Event Handlers

        /// <summary>
        /// Called from SetAppletItemManagRef on the UI thread, so culture changes made afterwards
        /// update objCurrentCultureInfo.
        /// </summary>
        private void RegisterEvent()
        {
            objAlwaysView.OnCultureChanged += new EventHandler<CultureArgsEventArgs>(objAlwaysView_OnCultureChanged);
        }

        /// <summary>
        /// CountryCode from the event names the new culture, and a name that CultureInfo rejects
        /// makes this constructor throw.
        /// </summary>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            objCurrentCultureInfo = new CultureInfo(ca.CountryCode());
        }


        /// <summary>
        /// Abort handler: stops the widget's cyclic updates and asks the host to return to the
        /// concentration calibration screen without writing any item.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            objRegUnReg = dtgLblTxtPrimVal as IRegUnregister;
            objRegUnReg.UnRegister();
            if (null != OnShowGUI)
            {
                // BeginInvoke queues the event on the control's thread and returns at once, so
                // handlers always run on the UI thread.
                if (this.InvokeRequired)
                {
                    MethodInvoker methodInvokerDelegate = delegate
                    {
                        OnShowGUI(this, new CalEventArgs("DTM_CAL_COND_CONCEN_CAL", false));
                    };
                    BeginInvoke(methodInvokerDelegate);
                }
                else
                {
                    OnShowGUI(this, new CalEventArgs("DTM_CAL_COND_CONCEN_CAL", false));
                }
            }
        }


        /// <summary>
        /// Continue handler. Access level 0 is refused with a warning box, and nothing is written
        /// in that case.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if ((int)objAlwaysView.AccessLevel == 0)
            {
                string strMessage = "Please login as Calibrate or Advanced to perform Calibration";
                Dlg.GetInstance.DTGMessageBox(strMessage, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0, "Access Denied", "", 0);
                return;
            }
            // Stops live updates of the displayed value before the calibration writes start.
            objRegUnReg = dtgLblTxtPrimVal as IRegUnregister;
            objRegUnReg.UnRegister();
            // These values are staged before the sequence starts, so WriteCalModeStatus_Ec runs
            // with status 2 and mode 1 already in the item set.
            DTGItems.PutItemValue("MeasurementEc_calibrationStatus", 2);
            DTGItems.PutItemValue("MeasurementEc_calibrationMode", 1);
            if (this.InvokeRequired)
            {
                MethodInvoker methodInvokerDelegate = delegate
                {
                    ExecuteSequence("WriteCalModeStatus_Ec");
                };
                BeginInvoke(methodInvokerDelegate);
            }
            else
            {
                ExecuteSequence("WriteCalModeStatus_Ec");
            }
        }

        #endregion


        #region User defined methods
        /// <summary>
        /// Registers the named sequence, subscribes the state handler and forces the sequence to
        /// start. It returns Failed for a null or empty name, or when registration yields null. Any
        /// non-OK result from Force is reported in a dialog: NoValueChanged and SequenceRunning
        /// appear as information, and every other result appears as an error.
        /// </summary>
        private GeneralCodes ExecuteSequence(string strSequenceName)
        {


            GeneralCodes iRet = GeneralCodes.Failed;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                // Registered with argument 0 each time; the Idle handling unregisters it again.
                seqCurrSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqCurrSequence == null)
                    return iRet;
                // A new handler is attached for each registered sequence, and completion is
                // detected only through this subscription.
                seqCurrSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrSequence_SequenceStateChanged);
                iRet = seqCurrSequence.Force();
                if (iRet != GeneralCodes.OK)
                {
                    //Condition to handle sequence already in progress in background
                    if (iRet == GeneralCodes.NoValueChanged)
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Information, "There is no change in the values, Sequence is no needed!");
                    else if (iRet == GeneralCodes.SequenceRunning)
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Information, "Sequence is running in background, Please Wait!");
                    else
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, "Error in Starting Sequence");
                }
            }
            return iRet;
        }
        /// <summary>
        /// State machine for the running sequence. For example, WriteCalModeStatus_Ec goes to
        /// WriteActive and then Idle, which unregisters it and starts ReadNewCalValue_Ec. That
        /// sequence goes to ReadActive and then Idle, which adjusts it, unregisters it and raises
        /// OnShowGUI with OnePtCalSeq3.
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
                        // Ignores an Idle that was not preceded by an active state in this
                        // handler.
                        if (bCurrStateActive)
                        {
                            bCurrStateActive = false;
                            // The write flag is tested first, so if both flags were set, write
                            // completion wins and the read flag waits for a later Idle.
                            if (bWriteSequence)
                            {
                                bWriteSequence = false;
                                // Unregistered before the next sequence is registered, because
                                // that registration overwrites seqCurrSequence.
                                this.sequenceManager.UnRegisterSequence(this.seqCurrSequence.Identifier);
                                if (this.InvokeRequired)
                                {
                                    MethodInvoker methodInvokerDelegate = delegate
                                    {
                                        this.ContinueSequence();
                                    };
                                    BeginInvoke(methodInvokerDelegate);
                                }
                                else
                                {
                                    this.ContinueSequence();
                                }

                            }
                            else if (bReadSequence)
                            {
                                bReadSequence = false;
                                // Adjust is called before unregistering, while the sequence is
                                // still registered with the manager.
                                seqCurrSequence.Adjust();
                                this.sequenceManager.UnRegisterSequence(this.seqCurrSequence.Identifier);
                                if (null != OnShowGUI)
                                {
                                    if (this.InvokeRequired)
                                    {
                                        MethodInvoker methodInvokerDelegate = delegate
                                        {
                                            OnShowGUI(this, new CalEventArgs("OnePtCalSeq3", false));
                                        };
                                        BeginInvoke(methodInvokerDelegate);
                                    }
                                    else
                                    {
                                        OnShowGUI(this, new CalEventArgs("OnePtCalSeq3", false));
                                    }
                                }
                            }
                        }
                        break;
                }
                // Every non-Idle state is answered with DOAction(Adjust) on the current sequence,
                // and the catch repeats this so a thrown exception does not skip it.
                if (e.SeqState != (Sequence.Idle) && (this.seqCurrSequence != null))
                {
                    seqCurrSequence.DOAction(Sequence.Adjust);
                }

            }
            catch (Exception ee)
            {
                DebugTrace.LogError(strComponentName, "Exception Raised from StartPVSpanCal " + ee.Message);
                DTGDebuggerHelper.GetInstance.DTGDebugMessage("SequenceManager:SequenceStateChanged:", Severity.Error, ee.Message);
                if (e.SeqState != (Sequence.Idle) && (this.seqCurrSequence != null))
                {
                    seqCurrSequence.DOAction(Sequence.Adjust);
                }
            }
        }

        /// <summary>
        /// Second phase, started only after the write sequence reaches Idle.
        /// </summary>
        private void ContinueSequence()
        {
            ExecuteSequence("ReadNewCalValue_Ec");

        }

        #endregion

        private void dtgLblTxtPrimVal_VisibleChanged(object sender, EventArgs e)
        {
        }

        #region Internal Objects

        /// <summary>
        /// Parent resource passed to the widget's Register call in ApplyResources, so set it before
        /// that call.
        /// </summary>
        internal IResource SetParent
        {
            set
            {
                objParentResource = value;
            }
        }
        /// <summary>
        /// Created in SetAppletItemManagRef and null before that, which makes NotifyChanged return
        /// Error.
        /// </summary>
        internal DTGSVItems DTGItems { get; private set; }

        #endregion


        #region IView Members

        /// <summary>
        /// Disposes the item set but keeps the DTGItems reference; Hide and Show do nothing and
        /// return OK.
        /// </summary>
        public ViewResult Destroy()
        {
            if (DTGItems != null) DTGItems.Dispose();
            return ViewResult.OK;
        }

        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Host callback for item changes. Notices in an ignored state and unknown handles return
        /// OK, while a missing item set returns Error. Only items of type Sequence are acted on:
        /// the matching sequence receives the item name, current value, state and shadow flag.
        /// Exceptions are logged, and OK is still returned.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // StateInfo is a bit mask, and any set Ignore bit drops the notice.
                if ((lStateInfo & StateInfo.Ignore) != 0)
                {
                    return ViewResult.OK;
                }
                if (DTGItems == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Error;
                }
                DTGSVItem dtgcom_obj = DTGItems.GetItemByHandle(lAppletItemHandle);
                if (dtgcom_obj == null)
                {
                    return ViewResult.OK;
                }

                object o = DTGItems.GetItemCurrentValue(dtgcom_obj);
                switch (dtgcom_obj.ItemName)
                {
                    case "&&private&&Connect":
                        ConnectState connect;
                        connect = ConnectState.Disconnected;
                        connect = (ConnectState)Convert.ToInt16(DTGItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCultureInfo.NumberFormat);

                        break;
                    default:
                        DTGSVItemType type = dtgcom_obj.ItemType;
                        switch (type)
                        {
                            case DTGSVItemType.Sequence:
                                DTGSequence sequence = sequenceManager.GetSequenceByIdentifier(dtgcom_obj.ItemName);
                                if (sequence != null)
                                {
                                    // The shared abort helper and the current sequence name are
                                    // pointed at this view's manager and sequence before dispatch,
                                    // so code reached from RaiseEvent sees them.
                                    HandleAbortSequence.Instance.SequenceManager = sequenceManager;
                                    MethodHelper.CurrentSequenceName = sequence.Identifier;
                                    sequence.RaiseEvent(dtgcom_obj.ItemName, o, lStateInfo, bShadowValue);
                                }
                                break;


                        }
                        break;
                }
                return ViewResult.OK;
            }
            catch (Exception ee)
            {
                DebugTrace.LogError(strComponentName, "Exception Raised from Calibration - Notifychanged " + ee.Message);
                DTGDebuggerHelper.GetInstance.DTGDebugMessage("NotifyChanged:", Severity.Error, ee.Message);
                // Returning OK here means the host is not told about exceptions raised while
                // handling a change.
                return ViewResult.OK;
            }
        }

        /// <summary>
        /// Host setup call that must run before the buttons or ApplyResources are used. It creates
        /// the culture objects, item set, sequence manager and dialog helper, then registers the
        /// items this view reads and writes.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Throws NullReferenceException if SetAlwaysView was not called, and the catch
                // below turns that into a fatal error dialog and an Error result.
                objCurrentCultureInfo = new CultureInfo(objAlwaysView.GetCountryCode);
                objCurrentCulture = new CultureInfo(objAlwaysView.GetCountryCode);
                DTGItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                sequenceManager = new DTGSequenceManager(DTGItems);
                HandleAbortSequence.Instance.SequenceManager = sequenceManager;
                bool blSuccess = true;
                objDlg = Dlg.GetInstance;
                objAppManager = clsAppletItemManager;
                // Only failures for Connect and CommunicationActive make the result Error.
                // Failures for the user level and lock items are only logged, and the calibration
                // and unit items are not checked.
                if (DTGItems.Register(DataTypeId.Integer, "&&private&&Connect", false, DTGSVItemType.Parameter) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&Connect");
                    blSuccess = false;
                }
                if (DTGItems.Register(DataTypeId.Boolean, "&&private&&CommunicationActive", false, DTGSVItemType.Parameter) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&CommunicationActive");
                    blSuccess = false;
                }

                // Register the user access level item
                if (DTGItems.Register(DataTypeId.Integer, "&&private&&UserLevel", false, DTGSVItemType.Parameter) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item User Level");
                }
                if (DTGItems.Register(DataTypeId.Boolean, "&&private_Fdt&&Locked", false, DTGSVItemType.Parameter) == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                }
                if (DTGItems.Register(DataTypeId.Integer, "MeasurementEc_calibrationMode", false, DTGSVItemType.Parameter) == null)
                {
                }
                if (DTGItems.Register(DataTypeId.Integer, "MeasurementEc_calibrationStatus", false, DTGSVItemType.Parameter) == null)
                {
                }
                // Registered here because ApplyResources reads its current value later.
                if (DTGItems.Register(DataTypeId.Integer, "Mapper_PV_Unit_0", false, DTGSVItemType.Parameter) == null)
                {
                }
                // The host may call from another thread, in which case subscribing is queued onto
                // the UI thread and happens after this method returns.
                if (InvokeRequired)
                {
                    MethodInvoker methodInvokerDelegate = delegate { RegisterEvent(); };
                    BeginInvoke(methodInvokerDelegate);
                }
                else
                {
                    RegisterEvent();
                }
                return blSuccess ? ViewResult.OK : ViewResult.Error;
            }
            catch (NullReferenceException exception)
            {
                // objDlg may still be unset if the exception occurred before its assignment.
                if (null == objDlg)
                    objDlg = Dlg.GetInstance;
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.FatalError, exception.Message + exception.StackTrace);
                return ViewResult.Error;
            }

        }



        public ViewResult Show()
        {
            return ViewResult.OK;
        }

        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        private GroupBox grpOnePtManualCal;
        private Button btnContinue;
        private DTGLabelTextUnit dtgLblTxtPrimVal;
        private Label lblUserCommMsg;
        private Label lblUserCommMsg1;
        private Button btnAbort;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The texts are resource IDs that ApplyResources replaces. Abort and
        /// Continue are wired to button2_Click and button1_Click, and the value widget is bound to
        /// Mapper_PV with unit Mapper_PV_Unit_0 at precision 2.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpOnePtManualCal = new GroupBox();
            this.lblUserCommMsg1 = new Label();
            this.lblUserCommMsg = new Label();
            this.btnAbort = new Button();
            this.btnContinue = new Button();
            this.dtgLblTxtPrimVal = new DTGLabelTextUnit();
            this.grpOnePtManualCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpOnePtManualCal
            // 
            this.grpOnePtManualCal.Controls.Add(this.lblUserCommMsg1);
            this.grpOnePtManualCal.Controls.Add(this.lblUserCommMsg);
            this.grpOnePtManualCal.Controls.Add(this.btnAbort);
            this.grpOnePtManualCal.Controls.Add(this.btnContinue);
            this.grpOnePtManualCal.Controls.Add(this.dtgLblTxtPrimVal);
            this.grpOnePtManualCal.Location = new Point(17, 12);
            this.grpOnePtManualCal.Margin = new Padding(0);
            this.grpOnePtManualCal.Name = "grpOnePtManualCal";
            this.grpOnePtManualCal.Size = new Size(368, 166);
            this.grpOnePtManualCal.TabIndex = 10;
            this.grpOnePtManualCal.TabStop = false;
            this.grpOnePtManualCal.Text = "PERFORM_CONCENTRATION_CAL";
            // 
            // lblUserCommMsg1
            // 
            this.lblUserCommMsg1.AllowDrop = true;
            this.lblUserCommMsg1.Location = new Point(5, 97);
            this.lblUserCommMsg1.Name = "lblUserCommMsg1";
            this.lblUserCommMsg1.Size = new Size(283, 25);
            this.lblUserCommMsg1.TabIndex = 45;
            this.lblUserCommMsg1.Text = "DTM_CAL_1_PT_MAN_CAL_PV_STABLE";
            this.lblUserCommMsg1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblUserCommMsg
            // 
            this.lblUserCommMsg.AllowDrop = true;
            this.lblUserCommMsg.Location = new Point(43, 25);
            this.lblUserCommMsg.Name = "lblUserCommMsg";
            this.lblUserCommMsg.Size = new Size(308, 31);
            this.lblUserCommMsg.TabIndex = 45;
            this.lblUserCommMsg.Text = "DTM_CAL_1_PT_MAN_CAL_MSG2";
            // 
            // btnAbort
            // 
            this.btnAbort.Location = new Point(5, 128);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new Size(75, 23);
            this.btnAbort.TabIndex = 45;
            this.btnAbort.Text = "DTM_CAL_1_PT_MAN_CAL_ABORT_BUTT";
            this.btnAbort.UseVisualStyleBackColor = true;
            this.btnAbort.Click += new EventHandler(this.button2_Click);
            // 
            // btnContinue
            // 
            this.btnContinue.Location = new Point(262, 128);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new Size(75, 23);
            this.btnContinue.TabIndex = 45;
            this.btnContinue.Text = "DTM_CAL_1_PT_MAN_CAL_CONT_BUTT";
            this.btnContinue.UseVisualStyleBackColor = true;
            this.btnContinue.Click += new EventHandler(this.button1_Click);
            // 
            // dtgLblTxtPrimVal
            // 
            this.dtgLblTxtPrimVal.AcceptsReturn = false;
            this.dtgLblTxtPrimVal.AlignmentLabel = ContentAlignment.BottomLeft;
            this.dtgLblTxtPrimVal.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLblTxtPrimVal.AutoCompleteMode = AutoCompleteMode.None;
            this.dtgLblTxtPrimVal.AutoCompleteSource = AutoCompleteSource.None;
            this.dtgLblTxtPrimVal.AutoSize = true;
            this.dtgLblTxtPrimVal.BackColorControl = SystemColors.Window;
            this.dtgLblTxtPrimVal.BorderStyle = BorderStyle.Fixed3D;
            this.dtgLblTxtPrimVal.CaptionLabel = "DTM_CAL_1_PT_MAN_CAL_PV_VAL1";
            this.dtgLblTxtPrimVal.CaptionUnit = "";
            this.dtgLblTxtPrimVal.CharacterCasing = CharacterCasing.Normal;
            this.dtgLblTxtPrimVal.CycleTimeText = -1;
            this.dtgLblTxtPrimVal.CycleTimeUnit = 0;
            this.dtgLblTxtPrimVal.HideSelection = true;
            this.dtgLblTxtPrimVal.LabelTextId = "DTM_CAL_1_PT_MAN_CAL_PV_VAL1";
            this.dtgLblTxtPrimVal.LeftLabel = 0;
            this.dtgLblTxtPrimVal.LeftText = 230;
            this.dtgLblTxtPrimVal.LeftUnit = 311;
            this.dtgLblTxtPrimVal.Lines = new string[0];
            this.dtgLblTxtPrimVal.Location = new Point(5, 61);
            this.dtgLblTxtPrimVal.MaxLength = 32767;
            this.dtgLblTxtPrimVal.MaxLimt = "";
            this.dtgLblTxtPrimVal.MinLimt = "";
            this.dtgLblTxtPrimVal.Multiline = false;
            this.dtgLblTxtPrimVal.Name = "dtgLblTxtPrimVal";
            this.dtgLblTxtPrimVal.ObjectNameDispVal = "";
            this.dtgLblTxtPrimVal.ObjectNameText = "Mapper_PV";
            this.dtgLblTxtPrimVal.ObjectNameUnit = "Mapper_PV_Unit_0";
            this.dtgLblTxtPrimVal.PasswordChar = '\0';
            this.dtgLblTxtPrimVal.ReadOnly = false;
            this.dtgLblTxtPrimVal.RegisterStatusText = false;
            this.dtgLblTxtPrimVal.RegisterStatusUnit = false;
            this.dtgLblTxtPrimVal.ScrollBars = ScrollBars.None;
            this.dtgLblTxtPrimVal.SetIcon = ParameterIcon.None;
            this.dtgLblTxtPrimVal.SetPrecision = 2;
            this.dtgLblTxtPrimVal.ShowIcon = true;
            this.dtgLblTxtPrimVal.Size = new Size(353, 20);
            this.dtgLblTxtPrimVal.SuppressResize = true;
            this.dtgLblTxtPrimVal.TabIndex = 2;
            this.dtgLblTxtPrimVal.TextAlign = HorizontalAlignment.Right;
            this.dtgLblTxtPrimVal.TextWidth = 75;
            this.dtgLblTxtPrimVal.ToolTipIcon = null;
            this.dtgLblTxtPrimVal.ToolTipText = "";
            this.dtgLblTxtPrimVal.UnitTextId = "";
            this.dtgLblTxtPrimVal.UseSystemPasswordChar = false;
            this.dtgLblTxtPrimVal.VisibleLabel = true;
            this.dtgLblTxtPrimVal.VisibleUnit = true;
            this.dtgLblTxtPrimVal.WidthLabel = 200;
            this.dtgLblTxtPrimVal.WidthUnit = 40;
            this.dtgLblTxtPrimVal.WordWrap = true;
            this.dtgLblTxtPrimVal.VisibleChanged += new EventHandler(this.dtgLblTxtPrimVal_VisibleChanged);
            // 
            // OnePtManCondConcCalSeq2Conc_EC
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpOnePtManualCal);
            this.Name = "OnePtManCondConcCalSeq2Conc_EC";
            this.Size = new Size(398, 190);
            this.grpOnePtManualCal.ResumeLayout(false);
            this.grpOnePtManualCal.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
