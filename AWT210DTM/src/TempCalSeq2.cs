/*
 * Drives one step of a manual one-point temperature calibration for a measuring board, shown as a
 * WinForms panel that a host drives through IView. The host supplies the view and the parent
 * resource. SetAppletItemManagRef then builds DTGItems and the sequence manager, and
 * ApplyResources localizes the text and binds the entry field to the board's new-value item.
 * Continue commits the entered value, runs a write sequence, waits, and runs a read of calibration
 * mode and status; depending on the status it either reads the temperature and requests "TempSeq3"
 * or requests "TempSeq4" at once. Abort zeroes mode and status, writes them with a sequence and
 * requests "DTM_TEMP_CAL", and the board type chooses every item and sequence name.
 */
using DRAVEVIO.DTM500.Library;
using AWT210SAV;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace AWT210DTM
{
    /// <summary>
    /// Implements IView so the host can call SetAppletItemManagRef, NotifyChanged, Show, Hide and
    /// Destroy. The internal setter SetAlwaysView must be filled before those calls, because
    /// SetAppletItemManagRef and every board-name helper read objAlwaysView.
    /// </summary>
    public sealed class TempCalSeq2 : UserControl, IView
    {
        /// <summary>
        /// Calibration status value that sends the flow to "TempSeq4" instead of the temperature
        /// upload. It is compared with the ushort read from the status item once the read-mode
        /// sequence goes idle.
        /// </summary>
        private const uint CalModeBusy = 8;
        /// <summary>
        /// Set when the Continue chain's sequence reports WriteActive or ReadActive, so that its
        /// handler acts on Idle only after real activity and ignores any Idle reported before it.
        /// </summary>
        private bool bCurrStateActive;
        /// <summary>
        /// Same role as bCurrStateActive, but for the Abort write sequence handled in
        /// seqCurrWriteSequence_SequenceStateChanged.
        /// </summary>
        private bool bCurrWriteStateActive;
        /// <summary>
        /// Set on ReadActive of the temperature read sequence; its Idle handling runs only while
        /// this is true.
        /// </summary>
        private bool bReadActive;
        /// <summary>
        /// Marks that the Continue-chain sequence reported ReadActive; cleared when its Idle is
        /// handled.
        /// </summary>
        private bool bReadSequence;
        /// <summary>
        /// Marks that the Continue-chain sequence reported WriteActive; on Idle this is tested
        /// before bReadSequence, so a write step leads to ContinueSequence.
        /// </summary>
        private bool bWriteSequence;
        private IAlwaysView objAlwaysView;
        private IAppletItemManager objAppManager;
        private CultureInfo objCurrentCulture;
        /// <summary>
        /// Number format used to parse the Connect and status values; set in SetAppletItemManagRef
        /// and replaced whenever the view raises OnCultureChanged.
        /// </summary>
        private CultureInfo objCurrentCultureInfo;
        private IDlg objDlg;
        internal IResource objParentResource;
        private IRegUnregister objRegUnReg;
        /// <summary>
        /// Sequence of the Continue chain: first the new-value write, then the mode and status
        /// read. Both steps use seqCurrSequence_SequenceStateChanged.
        /// </summary>
        private DTGSequence seqCurrSequence;
        /// <summary>
        /// Temperature read sequence started by UploadFromDevice.
        /// </summary>
        private DTGSequence seqCurrSequence1;
        /// <summary>
        /// Mode and status write sequence started by Abort.
        /// </summary>
        private DTGSequence seqCurrWriteSequence;
        /// <summary>
        /// Created in SetAppletItemManagRef from DTGItems. Every sequence here is registered and
        /// unregistered through it, so it must exist before either button is used.
        /// </summary>
        private DTGSequenceManager sequenceManager;
        private GroupBox grpTemperatureCal;
        private DTGLabelTextUnit dtgLabelTextUnit3;
        private Label label2;
        private Label label1;
        private Button btnAbort;
        private Button btnContinue;
        /// <summary>
        /// Source name passed to every error dialog and log entry from this control.
        /// </summary>
        private readonly string strComponentName = "Calibration - OnePt Man Cal - 3";
        private IContainer components = null;

        public TempCalSeq2()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Parent resource handed to the entry field's Register call in ApplyResources.
        /// </summary>
        internal IResource SetParent
        {
            set { objParentResource = value; }
        }

        /// <summary>
        /// Raised with a screen key to ask the owner for the next step: "TempSeq3" after the
        /// temperature read, "TempSeq4" when the status equals CalModeBusy, and "DTM_TEMP_CAL"
        /// after Abort. It goes through BeginInvoke when raised off the UI thread and is skipped
        /// when nobody has subscribed.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;

        /// <summary>
        /// Subscribes to culture changes; SetAppletItemManagRef calls this on the UI thread.
        /// </summary>
        private void RegisterEvent()
        {
            objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
        }

        /// <summary>
        /// Status and Connect values parsed after this point use this culture's number format.
        /// </summary>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            objCurrentCultureInfo = new CultureInfo(ca.CountryCode());
        }

        /// <summary>
        /// Replaces each control's resource-key text with the localized string, then binds the
        /// entry field to the current board's new-value item and registers it. With a null view
        /// nothing happens, not even the binding.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                label1.Text = objAlwaysView.LoadResString(label1.Text);
                label2.Text = objAlwaysView.LoadResString(label2.Text);
                dtgLabelTextUnit3.Text = objAlwaysView.LoadResString(dtgLabelTextUnit3.Text);
                grpTemperatureCal.Text = objAlwaysView.LoadResString(grpTemperatureCal.Text);
                btnContinue.Text = objAlwaysView.LoadResString(btnContinue.Text);
                btnAbort.Text = objAlwaysView.LoadResString(btnAbort.Text);
                // The field is used through IRegUnregister, both for Register here and for
                // CommitParameterChange in the Continue handler.
                objRegUnReg = dtgLabelTextUnit3;
                // The designer default points to the Ph item; this switches it to the item of the
                // actual board type, e.g. "MeasurementTe_calibrationNewValue" for TE.
                dtgLabelTextUnit3.ObjectNameText = GetNewValueObject();
                dtgLabelTextUnit3.ObjectNameUnit = "Mapper_SV_Unit_0";
                dtgLabelTextUnit3.CycleTimeText = 0;
                dtgLabelTextUnit3.CycleTimeUnit = 5;
                // Uses objAppManager, which is only assigned in SetAppletItemManagRef, so that
                // call has to come first for the field to be registered with a manager.
                objRegUnReg.Register(objAppManager, objParentResource);
            }
        }

        /// <summary>
        /// Registers the named sequence, hooks the Continue-chain handler and forces the sequence
        /// to start. It returns Failed with no dialog when the name is empty or registration gives
        /// null; any non-OK Force result is returned after a dialog.
        /// </summary>
        private GeneralCodes ExecuteSequence(string strSequenceName)
        {
            var byRetValues = GeneralCodes.Failed;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                seqCurrSequence = sequenceManager.RegisterSequence(strSequenceName, 00);
                if (seqCurrSequence != null)
                {
                    seqCurrSequence.SequenceStateChanged += seqCurrSequence_SequenceStateChanged;
                    // The Force result decides the dialog: NoValueChanged and SequenceRunning are
                    // shown as information, every other non-OK code as an error.
                    byRetValues = seqCurrSequence.Force();
                    if (byRetValues != GeneralCodes.OK)
                    {
                        if (byRetValues == GeneralCodes.NoValueChanged)
                            objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Information,
                                "There is no change in the values, Sequence is no needed!");
                        else if (byRetValues == GeneralCodes.SequenceRunning)
                            objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Information,
                                "Sequence is running in background, Please Wait!");
                        else
                            objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, "Error in Starting Sequence");
                    }
                }
            }
            return byRetValues;
        }

        /// <summary>
        /// State machine of the Continue chain. It may be raised off the UI thread, so each
        /// follow-up step goes through BeginInvoke when InvokeRequired.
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

                    // Idle is acted on only after WriteActive or ReadActive. The write flag is
                    // tested first, so a write step always moves on to the read step before any
                    // status is evaluated.
                    case Sequence.Idle:
                        if (bCurrStateActive)
                        {
                            bCurrStateActive = false;
                            if (bWriteSequence)
                            {
                                bWriteSequence = false;
                                // Unregistering before ContinueSequence lets ExecuteSequence
                                // register the read-mode sequence into the same field.
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                                if (InvokeRequired)
                                {
                                    MethodInvoker d = () => ContinueSequence();
                                    BeginInvoke(d);
                                }
                                else
                                {
                                    ContinueSequence();
                                }

                            }
                            else if (bReadSequence)
                            {
                                bReadSequence = false;
                                // Adjust is called before unregistering, as in the temperature
                                // read handler.
                                seqCurrSequence.Adjust();
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                                // The status item is registered only for this read and
                                // unregistered right after, with the same true flag on all three
                                // calls.
                                DTGItems.Register(DataTypeId.Integer, GetStatusObject(), true,
                                    DTGSVItemType.Parameter);
                                // Parsed with the current culture's number format. A value that
                                // cannot be parsed or does not fit a ushort throws and ends in the
                                // catch below, so neither next step happens.
                                var byStatusVal = Convert.ToUInt16(
                                    DTGItems.GetItemCurrentValue(GetStatusObject(), true),
                                    objCurrentCultureInfo.NumberFormat);
                                DTGItems.UnRegister(DTGItems.GetItemByName(GetStatusObject()), true);
                                // Example: a status of 8 equals CalModeBusy, so "TempSeq4" is
                                // requested without reading the temperature; any other value, such
                                // as 0, starts UploadFromDevice.
                                if (!(CalModeBusy == byStatusVal))
                                {
                                    if (InvokeRequired)
                                    {
                                        MethodInvoker d = () => UploadFromDevice();
                                        BeginInvoke(d);
                                    }
                                    else
                                    {
                                        UploadFromDevice();
                                    }
                                }
                                else
                                {
                                    if (OnShowGUI != null)
                                    {
                                        if (InvokeRequired)
                                        {
                                            MethodInvoker d = () =>
                                                OnShowGUI(this, new CalEventArgs("TempSeq4", false));
                                            BeginInvoke(d);
                                        }
                                        else
                                        {
                                            OnShowGUI(this, new CalEventArgs("TempSeq4", false));
                                        }
                                    }
                                }
                            }
                        }
                        break;
                }
                // For every state other than Idle, DOAction(Sequence.Adjust) is sent to the
                // sequence. The catch repeats the call so that an exception in the switch does not
                // skip it.
                if (e.SeqState != Sequence.Idle && seqCurrSequence != null)
                    seqCurrSequence.DOAction(Sequence.Adjust);
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.Idle && seqCurrSequence != null)
                    seqCurrSequence.DOAction(Sequence.Adjust);
            }
        }

        /// <summary>
        /// Pauses 4000 ms between the value write and the mode and status read. When reached
        /// through BeginInvoke, this wait runs on the UI thread and blocks it for that time.
        /// </summary>
        private void ContinueSequence()
        {
            Thread.Sleep(4000);
            if (InvokeRequired)
            {
                MethodInvoker d = () => ExecuteSequence(GetReadModeSequence());
                BeginInvoke(d);
            }
            else
            {
                ExecuteSequence(GetReadModeSequence());
            }
        }


        /// <summary>
        /// Continue button. Read_only users only get an "Access Denied" message box. Other users
        /// first commit the value in the entry field, then start the board's new-value write
        /// through ExecuteSequence.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (objAlwaysView.AccessLevel == AccessLevels.Read_only)
            {
                string message = "Please login as Calibrate or Advanced to perform Calibration";
                string title = "Access Denied";
                Dlg.GetInstance.DTGMessageBox(message, MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1, (MessageBoxOptions)0, title, "", 0L);
            }
            else
            {
                objRegUnReg = dtgLabelTextUnit3;
                objRegUnReg.CommitParameterChange();
                if (InvokeRequired)
                {
                    MethodInvoker d = () => ExecuteSequence(GetNewValueSequence());
                    BeginInvoke(d);
                }
                else
                {
                    ExecuteSequence(GetNewValueSequence());
                }
            }
        }

        /// <summary>
        /// Abort button. Writes 0 to the board's mode and status items, then starts the board's
        /// mode and status write sequence, whose Idle state leads back to "DTM_TEMP_CAL". Access
        /// level is not checked here.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // A failed status registration is only logged; the writes below still run.
            if (DTGItems.Register(DataTypeId.Integer, GetStatusObject(), false, DTGSVItemType.Parameter) == null)
                DebugTrace.LogError(strComponentName, "Failed to register the calibration status");
            DTGItems.PutItemValue(GetModeObject(), 0);
            DTGItems.PutItemValue(GetStatusObject(), 0);
            DTGItems.UnRegister(DTGItems.GetItemByName(GetStatusObject()), false);
            if (InvokeRequired)
            {
                MethodInvoker d = () => ExecuteWriteSequence(GetSequence());
                BeginInvoke(d);
            }
            else
            {
                ExecuteWriteSequence(GetSequence());
            }
        }

        /// <summary>
        /// Same as ExecuteSequence, but stores the sequence in seqCurrWriteSequence and hooks the
        /// Abort handler, so the two chains keep separate fields and flags.
        /// </summary>
        private GeneralCodes ExecuteWriteSequence(string strSequenceName)
        {
            var byRetValues = GeneralCodes.Failed;
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                seqCurrWriteSequence = sequenceManager.RegisterSequence(strSequenceName, 00);
                if (seqCurrWriteSequence != null)
                {
                    seqCurrWriteSequence.SequenceStateChanged += seqCurrWriteSequence_SequenceStateChanged;
                    byRetValues = seqCurrWriteSequence.Force();
                    if (byRetValues != GeneralCodes.OK)
                    {
                        if (byRetValues == GeneralCodes.NoValueChanged)
                            objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Information,
                                "There is no change in the values, Sequence is no needed!");
                        else if (byRetValues == GeneralCodes.SequenceRunning)
                            objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Information,
                                "Sequence is running in background, Please Wait!");
                        else
                            objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, "Error in Starting Sequence");
                    }
                }
            }
            return byRetValues;
        }

        /// <summary>
        /// Idle is acted on only after WriteActive, and ReadActive is ignored. The sequence is
        /// unregistered before the owner is asked for "DTM_TEMP_CAL".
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
                            if (OnShowGUI != null)
                            {
                                if (InvokeRequired)
                                {
                                    MethodInvoker d = () =>
                                        OnShowGUI(this, new CalEventArgs("DTM_TEMP_CAL", false));
                                    BeginInvoke(d);
                                }
                                else
                                {
                                    OnShowGUI(this, new CalEventArgs("DTM_TEMP_CAL", false));
                                }
                            }
                        }
                        break;
                }
                if (e.SeqState != Sequence.Idle && seqCurrWriteSequence != null)
                    seqCurrWriteSequence.DOAction(Sequence.Adjust);
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.Idle && seqCurrWriteSequence != null)
                    seqCurrWriteSequence.DOAction(Sequence.Adjust);
            }
        }

        /// <summary>
        /// Starts the board's temperature read sequence with its own handler. A non-OK Force result
        /// is only written to the debug log, with no dialog.
        /// </summary>
        private void UploadFromDevice()
        {
            seqCurrSequence1 = sequenceManager.RegisterSequence(GetReadTempSequence(), 00);
            seqCurrSequence1.SequenceStateChanged += seqCurrSequence1_SequenceStateChanged;
            if (seqCurrSequence1.Force() != GeneralCodes.OK)
            {
                DebugTrace.LogError(strComponentName, "Error in Starting the sequence-" + seqCurrSequence1.Identifier);
            }
        }

        /// <summary>
        /// Waits for ReadActive and then Idle. After that it adjusts and unregisters the read
        /// sequence, then asks the owner for "TempSeq3"; WriteActive is ignored.
        /// </summary>
        private void seqCurrSequence1_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.WriteActive:
                        break;

                    case Sequence.ReadActive:
                        bReadActive = true;
                        break;

                    case Sequence.Idle:
                        if (bReadActive)
                        {
                            bReadActive = false;
                            seqCurrSequence1.Adjust();
                            sequenceManager.UnRegisterSequence(seqCurrSequence1.Identifier);
                            if (OnShowGUI != null)
                            {
                                if (InvokeRequired)
                                {
                                    MethodInvoker d = () => OnShowGUI(this, new CalEventArgs("TempSeq3", false));
                                    BeginInvoke(d);
                                }
                                else
                                {
                                    OnShowGUI(this, new CalEventArgs("TempSeq3", false));
                                }
                            }
                        }
                        break;
                }
                if (e.SeqState != Sequence.Idle && seqCurrSequence != null)
                    seqCurrSequence.DOAction(Sequence.Adjust);
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.Idle && seqCurrSequence != null)
                    seqCurrSequence.DOAction(Sequence.Adjust);
            }
        }

        /// <summary>
        /// Disposes the item collection; the control itself is disposed through Dispose(bool).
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
        /// Routes host change notifications. Ignored notifications and unknown handles return OK,
        /// while a missing DTGItems returns Error. Items of type Sequence are handed to the
        /// sequence registered under the same name, after the shared abort helper and MethodHelper
        /// have been pointed at it.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Any StateInfo.Ignore bit in lStateInfo makes the call a no-op.
                if ((lStateInfo & StateInfo.Ignore) != 0)
                {
                    return ViewResult.OK;
                }
                if (DTGItems == null)
                {
                    DebugTrace.LogError(this.strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Error;
                }
                DTGSVItem objSVItem = DTGItems.GetItemByHandle(lAppletItemHandle);
                if (objSVItem == null)
                {
                    return ViewResult.OK;
                }
                object byItemValue = DTGItems.GetItemCurrentValue(objSVItem);
                switch (objSVItem.ItemName)
                {
                    case "&&private&&Connect":
                        if (Convert.ToInt16(DTGItems.GetItemCurrentValue("&&private&&Connect"),
                            objCurrentCultureInfo.NumberFormat) != (Int16)ConnectState.Connected ||
                            (Int16)ConnectState.Connected == 0)
                        {
                        }
                        break;

                    default:
                        switch (objSVItem.ItemType)
                        {
                            case DTGSVItemType.Parameter:
                                break;

                            case DTGSVItemType.Sequence:
                                DTGSequence objSequence = sequenceManager.GetSequenceByIdentifier(objSVItem.ItemName);
                                if (objSequence != null)
                                {
                                    HandleAbortSequence.Instance.SequenceManager = sequenceManager;
                                    MethodHelper.CurrentSequenceName = objSequence.Identifier;
                                    objSequence.RaiseEvent(objSVItem.ItemName, byItemValue, lStateInfo, bShadowValue);
                                }
                                break;

                            default:
                                break;
                        }
                        break;
                }


                return ViewResult.OK;
            }
            catch (NullReferenceException myException)
            {
                if (objDlg == null) objDlg = Dlg.GetInstance;
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.FatalError,
                    myException.Message + myException.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception)
            {
                return ViewResult.OK;
            }
        }

        /// <summary>
        /// Host entry point that sets up all the state this control uses. It needs objAlwaysView
        /// set, because the culture is read from it before anything else.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                objCurrentCultureInfo = new CultureInfo(objAlwaysView.GetCountryCode);
                objCurrentCulture = new CultureInfo(objAlwaysView.GetCountryCode);
                DTGItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                objAppManager = clsAppletItemManager;
                sequenceManager = new DTGSequenceManager(DTGItems);
                // Only a failure to register Connect or CommunicationActive makes the result
                // Error; failures of the other registrations are just logged.
                bool bOpStatus = true;
                objDlg = Dlg.GetInstance;
                if (null == DTGItems.Register(DataTypeId.Integer, "&&private&&Connect", false, DTGSVItemType.Parameter))
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object" + "&&private&&Connect");
                    bOpStatus = false;
                }
                if (null == DTGItems.Register(DataTypeId.Boolean, "&&private&&CommunicationActive", false, DTGSVItemType.Parameter))
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object" + "&&private&&CommunicationActive");
                    bOpStatus = false;
                }
                if (null == DTGItems.Register(DataTypeId.Integer, "&&private&&UserLevel", false, DTGSVItemType.Parameter))
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item User Level");
                if (DTGItems.Register(DataTypeId.Boolean, "&&private_Fdt&&Locked", false, DTGSVItemType.Parameter) == null)
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                // The mode, new-value and status items of the listed board types are registered
                // here up front, alongside the private items.
                if (DTGItems.Register(DataTypeId.Integer, "MeasurementPh_calibrationMode", false, DTGSVItemType.Parameter) == null)
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                if (DTGItems.Register(DataTypeId.Float, "MeasurementPh_calibrationNewValue", false, DTGSVItemType.Parameter) == null)
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                if (DTGItems.Register(DataTypeId.Float, "MeasurementEc_calibrationNewValue", false, DTGSVItemType.Parameter) == null)
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                if (DTGItems.Register(DataTypeId.Float, "MeasurementTe_calibrationNewValue", false, DTGSVItemType.Parameter) == null)
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                if (DTGItems.Register(DataTypeId.Float, "MEASUREMENTTC_calibrationNewValue", false, DTGSVItemType.Parameter) == null)
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                if (DTGItems.Register(DataTypeId.Integer, "MeasurementTe_calibrationStatus", false, DTGSVItemType.Parameter) == null)
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                if (DTGItems.Register(DataTypeId.Integer, "MeasurementTe_calibrationMode", false, DTGSVItemType.Parameter) == null)
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                if (DTGItems.Register(DataTypeId.Integer, "MeasurementEc_calibrationStatus", false, DTGSVItemType.Parameter) == null)
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                if (DTGItems.Register(DataTypeId.Integer, "MeasurementEc_calibrationMode", false, DTGSVItemType.Parameter) == null)
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                if (DTGItems.Register(DataTypeId.Integer, "MEASUREMENTTC_calibrationStatus", false, DTGSVItemType.Parameter) == null)
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                if (DTGItems.Register(DataTypeId.Integer, "MEASUREMENTTC_calibrationMode", false, DTGSVItemType.Parameter) == null)
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");
                // RegisterEvent uses objAlwaysView and is moved to the UI thread when needed.
                if (InvokeRequired)
                {
                    MethodInvoker d = () => RegisterEvent();
                    BeginInvoke(d);
                }
                else
                {
                    RegisterEvent();
                }
                return bOpStatus ? ViewResult.OK : ViewResult.Error;
            }
            catch (NullReferenceException myException)
            {
                if (objDlg == null) objDlg = Dlg.GetInstance;
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.FatalError,
                    myException.Message + myException.StackTrace);
                return ViewResult.Error;
            }
        }

        /// <summary>
        /// Each name helper maps objAlwaysView.GetBoardType to an item or sequence name, and any
        /// board type not listed falls back to the Ph name.
        /// </summary>
        private string GetStatusObject()
        {
            switch (objAlwaysView.GetBoardType)
            {
                case BoardTypes.PH:
                    return "MeasurementPh_calibrationStatus";
                case BoardTypes.TC:
                    return "MEASUREMENTTC_calibrationStatus";
                case BoardTypes.TE:
                    return "MeasurementTe_calibrationStatus";
                case BoardTypes.EC:
                    return "MeasurementEc_calibrationStatus";
                default:
                    return "MeasurementPh_calibrationStatus";
            }
        }

        private string GetModeObject()
        {
            switch (objAlwaysView.GetBoardType)
            {
                case BoardTypes.PH:
                    return "MeasurementPh_calibrationMode";
                case BoardTypes.TC:
                    return "MEASUREMENTTC_calibrationMode";
                case BoardTypes.TE:
                    return "MeasurementTe_calibrationMode";
                case BoardTypes.EC:
                    return "MeasurementEc_calibrationMode";
                default:
                    return "MeasurementPh_calibrationMode";
            }
        }

        private string GetNewValueObject()
        {
            switch (objAlwaysView.GetBoardType)
            {
                case BoardTypes.PH:
                    return "MeasurementPh_calibrationNewValue";
                case BoardTypes.TC:
                    return "MEASUREMENTTC_calibrationNewValue";
                case BoardTypes.TE:
                    return "MeasurementTe_calibrationNewValue";
                case BoardTypes.EC:
                    return "MeasurementEc_calibrationNewValue";
                default:
                    return "MeasurementPh_calibrationNewValue";
            }
        }

        private string GetNewValueSequence()
        {
            switch (objAlwaysView.GetBoardType)
            {
                case BoardTypes.PH:
                    return "WriteNewCalValue";
                case BoardTypes.TC:
                    return "WriteNewCalValue_Tc";
                case BoardTypes.TE:
                    return "WriteNewCalValue_Te";
                case BoardTypes.EC:
                    return "WriteNewCalValue_Ec";
                default:
                    return "WriteNewCalValue";
            }
        }

        private string GetSequence()
        {
            switch (objAlwaysView.GetBoardType)
            {
                case BoardTypes.PH:
                    return "WriteCalModeStatus_Ph";
                case BoardTypes.TC:
                    return "WriteCalModeStatus_Tc";
                case BoardTypes.TE:
                    return "WriteCalModeStatus_Te";
                case BoardTypes.EC:
                    return "WriteCalModeStatus_Ec";
                default:
                    return "WriteCalModeStatus_Ph";
            }
        }

        /// <summary>
        /// Unlike the other helpers this one has no PH case, so Ph and any unlisted board type use
        /// "ReadTempSequence".
        /// </summary>
        private string GetReadTempSequence()
        {
            switch (objAlwaysView.GetBoardType)
            {
                case BoardTypes.TC:
                    return "ReadTempSequence_Tc";
                case BoardTypes.TE:
                    return "ReadTempSequence_Te";
                case BoardTypes.EC:
                    return "ReadTempSequence_Ec";
                default:
                    return "ReadTempSequence";
            }
        }

        private string GetReadModeSequence()
        {
            switch (objAlwaysView.GetBoardType)
            {
                case BoardTypes.PH:
                    return "ReadCalModeStatus_Ph";
                case BoardTypes.TC:
                    return "ReadCalModeStatus_Tc";
                case BoardTypes.TE:
                    return "ReadCalModeStatus_Te";
                case BoardTypes.EC:
                    return "ReadCalModeStatus_Ec";
                default:
                    return "ReadCalModeStatus_Ph";
            }
        }

        /// <summary>
        /// Show and Hide do nothing beyond reporting OK.
        /// </summary>
        public ViewResult Show()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Created in SetAppletItemManagRef and disposed in Destroy. It is null before the first of
        /// these, which NotifyChanged checks.
        /// </summary>
        internal DTGSVItems DTGItems { get; private set; }

        internal IAlwaysView SetAlwaysView
        {
            set { objAlwaysView = value; }
        }

        /// <summary>
        /// Disposes the designer components only when disposing is true, then disposes the base
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Texts are resource keys that ApplyResources replaces, Abort is wired to
        /// button2_Click and Continue to button1_Click. The entry field starts bound to the Ph
        /// new-value item with CycleTimeUnit 0, and ApplyResources overrides both.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpTemperatureCal = new GroupBox();
            this.btnAbort = new Button();
            this.btnContinue = new Button();
            this.label2 = new Label();
            this.label1 = new Label();
            this.dtgLabelTextUnit3 = new DTGLabelTextUnit();
            this.grpTemperatureCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpTemperatureCal
            // 
            this.grpTemperatureCal.Controls.Add(this.btnAbort);
            this.grpTemperatureCal.Controls.Add(this.btnContinue);
            this.grpTemperatureCal.Controls.Add(this.label2);
            this.grpTemperatureCal.Controls.Add(this.label1);
            this.grpTemperatureCal.Controls.Add(this.dtgLabelTextUnit3);
            this.grpTemperatureCal.Location = new Point(17, 12);
            this.grpTemperatureCal.Margin = new Padding(0);
            this.grpTemperatureCal.Name = "grpTemperatureCal";
            this.grpTemperatureCal.Size = new Size(302, 172);
            this.grpTemperatureCal.TabIndex = 14;
            this.grpTemperatureCal.TabStop = false;
            this.grpTemperatureCal.Text = "DTM_TEMP_CAL1";
            // 
            // btnAbort
            // 
            this.btnAbort.Location = new Point(5, 132);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new Size(75, 23);
            this.btnAbort.TabIndex = 2;
            this.btnAbort.Text = "DTM_CAL_1_PT_MAN_CAL_ABORT_BUTT";
            this.btnAbort.UseVisualStyleBackColor = true;
            this.btnAbort.Click += new EventHandler(this.button2_Click);
            // 
            // btnContinue
            // 
            this.btnContinue.Location = new Point(196, 132);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new Size(75, 23);
            this.btnContinue.TabIndex = 1;
            this.btnContinue.Text = "DTM_CAL_1_PT_MAN_CAL_CONT_BUTT";
            this.btnContinue.UseVisualStyleBackColor = true;
            this.btnContinue.Click += new EventHandler(this.button1_Click);
            // 
            // label2
            // 
            this.label2.Location = new Point(5, 101);
            this.label2.Name = "label2";
            this.label2.Size = new Size(278, 21);
            this.label2.TabIndex = 48;
            this.label2.Text = "DTM_CAL_TEMP_CONTINUE_MSG1";
            // 
            // label1
            // 
            this.label1.Location = new Point(5, 30);
            this.label1.Name = "label1";
            this.label1.Size = new Size(266, 32);
            this.label1.TabIndex = 47;
            this.label1.Text = "DTM_CAL_TEMP_VAL_MSG";
            // 
            // dtgLabelTextUnit3
            // 
            this.dtgLabelTextUnit3.AcceptsReturn = false;
            this.dtgLabelTextUnit3.AlignmentLabel = ContentAlignment.BottomLeft;
            this.dtgLabelTextUnit3.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit3.AutoCompleteMode = AutoCompleteMode.None;
            this.dtgLabelTextUnit3.AutoCompleteSource = AutoCompleteSource.None;
            this.dtgLabelTextUnit3.AutoSize = true;
            this.dtgLabelTextUnit3.BackColorControl = SystemColors.Window;
            this.dtgLabelTextUnit3.BorderStyle = BorderStyle.Fixed3D;
            this.dtgLabelTextUnit3.CaptionLabel = "DTM_CAL_TEMP_NEW_TEMP";
            this.dtgLabelTextUnit3.CaptionUnit = "";
            this.dtgLabelTextUnit3.CharacterCasing = CharacterCasing.Normal;
            this.dtgLabelTextUnit3.CycleTimeText = 0;
            this.dtgLabelTextUnit3.CycleTimeUnit = 0;
            this.dtgLabelTextUnit3.HideSelection = true;
            this.dtgLabelTextUnit3.LabelTextId = "DTM_CAL_TEMP_NEW_TEMP";
            this.dtgLabelTextUnit3.LeftLabel = 0;
            this.dtgLabelTextUnit3.LeftText = 170;
            this.dtgLabelTextUnit3.LeftUnit = 251;
            this.dtgLabelTextUnit3.Lines = new string[0];
            this.dtgLabelTextUnit3.Location = new Point(5, 65);
            this.dtgLabelTextUnit3.MaxLength = 32767;
            this.dtgLabelTextUnit3.MaxLimt = "";
            this.dtgLabelTextUnit3.MinLimt = "";
            this.dtgLabelTextUnit3.Multiline = false;
            this.dtgLabelTextUnit3.Name = "dtgLabelTextUnit3";
            this.dtgLabelTextUnit3.ObjectNameDispVal = "";
            this.dtgLabelTextUnit3.ObjectNameText = "MeasurementPh_calibrationNewValue";
            this.dtgLabelTextUnit3.ObjectNameUnit = "Mapper_SV_Unit_0";
            this.dtgLabelTextUnit3.PasswordChar = '\0';
            this.dtgLabelTextUnit3.ReadOnly = false;
            this.dtgLabelTextUnit3.RegisterStatusText = false;
            this.dtgLabelTextUnit3.RegisterStatusUnit = false;
            this.dtgLabelTextUnit3.ScrollBars = ScrollBars.None;
            this.dtgLabelTextUnit3.SetIcon = ParameterIcon.None;
            this.dtgLabelTextUnit3.SetPrecision = 1;
            this.dtgLabelTextUnit3.ShowIcon = true;
            this.dtgLabelTextUnit3.Size = new Size(292, 20);
            this.dtgLabelTextUnit3.SuppressResize = true;
            this.dtgLabelTextUnit3.TabIndex = 0;
            this.dtgLabelTextUnit3.TextAlign = HorizontalAlignment.Right;
            this.dtgLabelTextUnit3.TextWidth = 75;
            this.dtgLabelTextUnit3.ToolTipIcon = null;
            this.dtgLabelTextUnit3.ToolTipText = "";
            this.dtgLabelTextUnit3.UnitTextId = "";
            this.dtgLabelTextUnit3.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit3.VisibleLabel = true;
            this.dtgLabelTextUnit3.VisibleUnit = true;
            this.dtgLabelTextUnit3.WidthLabel = 140;
            this.dtgLabelTextUnit3.WidthUnit = 40;
            this.dtgLabelTextUnit3.WordWrap = true;
            // 
            // TempCalSeq2
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpTemperatureCal);
            this.Name = "TempCalSeq2";
            this.Size = new Size(349, 198);
            this.grpTemperatureCal.ResumeLayout(false);
            this.grpTemperatureCal.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
