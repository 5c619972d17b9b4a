/*
 * Runs one step of a two-point manual pH calibration as a WinForms control hosted through IView:
 * it shows the live PV, the buffer temperature and an editable buffer 2 value. Continue commits
 * the typed value and forces "WriteBufCal2Pt". When that sequence goes Idle, the handler writes
 * status 6 and starts "WriteCalModeStatus_Ph" through ExecuteSequence, whose write Idle registers
 * the calibration status item. NotifyChanged then watches that item and raises OnShowGUI with
 * "TwoPtCalSeq8" or "TwoPtCalSeq9" to move the wizard on. Abort writes 0 to mode and status and
 * requests "DTM_PV_MANUAL_CAL" once its write sequence ends. SetAlwaysView must come before
 * SetAppletItemManagRef, and both, with SetParent, before ApplyResources or a Continue click.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DRAVEVIO.DTM500.Library;
using System.Globalization;
using AWT210SAV;

namespace AWT210DTM
{
    /// <summary>
    /// Host entry points are the IView members; every other public or internal member is driven by
    /// the wizard that owns this step and listens to OnShowGUI.
    /// </summary>
    public sealed class TwoPtManCalSeq7 : UserControl, IView
    {
        #region Private members

        /// <summary>
        /// Set when the sequence started by ExecuteSequence reports WriteActive or ReadActive; an
        /// Idle that arrives while it is false is ignored, so a sequence that goes Idle before it
        /// has started does nothing.
        /// </summary>
        private bool bCurrStateActive;
        /// <summary>
        /// Same guard as bCurrStateActive, but for the sequence started by ExecuteWriteSequence,
        /// where only WriteActive sets it.
        /// </summary>
        private bool bCurrWriteStateActive;
        /// <summary>
        /// Set by each ExecuteSequence call and cleared once the status item has been registered,
        /// so that registration happens at most once per call.
        /// </summary>
        private bool blnTestVar;
        /// <summary>
        /// Set when the write part of ExecuteSequence's sequence ends; NotifyChanged acts on a
        /// status change only while it is true and clears it, so the next step is requested only
        /// once.
        /// </summary>
        private bool bnCalDone;
        /// <summary>
        /// Together with bWriteSequence, picks the branch taken on Idle; the write branch is tested
        /// first, so when both are set the read flag stays set for a later Idle.
        /// </summary>
        private bool bReadSequence;
        private bool bWriteSequence;

        /// <summary>
        /// Supplies the access level, the country code for the cultures and the resource lookup; it
        /// must be set before SetAppletItemManagRef, which reads the country code from it.
        /// </summary>
        private IAlwaysView objAlwaysView;

        //Variable to hold the reference to Applet Item Manager
        private IAppletItemManager objAppManager;

        //Member variable used for globalization 
        private CultureInfo objCurrentCulture;

        //Member variable used for globalization 
        private CultureInfo objCurrentCultureInfo;

        //DTGMessageBox framework reference
        private IDlg objDlg;

        // Variable to hold the reference to DTGSVItems collection
        private DTGSVItems objDtgItems;

        //Varaible to hold the reference of IParentResource
        internal IResource objParentResource;

        //Register and UnRegister reference 
        private IRegUnregister objRegUnReg;

        // Referance to the custom sequence of a method
        private DTGSequence seqCurrSequence;

        // Referance to the custom sequence of a write method
        private DTGSequence seqCurrWriteSequence;

        // Referance to the sequence that writes the buffer 2 value
        private DTGSequence seqBufferWrite;

        // Referance to the custom sequence of a method
        private DTGSequence seqReadTempSlopeOffst;

        //Variable to hold the reference of the Sequence Manager
        private DTGSequenceManager sequenceManager;

        /// <summary>
        /// From the top down, dtgLabelTextUnit3 (editable buffer 2 value), dtgLabelTextUnit1 (PV)
        /// and dtgLabelTextUnit2 (buffer temperature) are the three data-bound fields that are
        /// registered and unregistered together.
        /// </summary>
        private GroupBox grpTwoPtManualCal;
        private Label label5;
        private Label label4;
        private Button button2;
        private DTGLabelTextUnit dtgLabelTextUnit2;
        private Button button1;
        private DTGLabelTextUnit dtgLabelTextUnit1;
        private DTGLabelTextUnit dtgLabelTextUnit3;

        /// <summary>
        /// Passed as the source name to DebugTrace and to the error dialog in NotifyChanged.
        /// </summary>
        private readonly string strComponentName = "Calibration - one point seq 4";

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructor
        /// <summary>
        /// Constructor to initialize components
        /// </summary>
        public TwoPtManCalSeq7()
        {
            // The designer leaves resource keys in the Text properties; ApplyResources later
            // replaces them with localized text.
            InitializeComponent();
        }
        #endregion

        #region Properties

        /// <summary>
        /// Property to set the parent
        /// </summary>
        internal IResource SetParent
        {
            set
            {
                this.objParentResource = value;
            }
        }

        /// <summary>
        /// Property to set the always view
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set
            {
                this.objAlwaysView = value;
            }
        }

        #endregion

        #region Events

        //Create the event handler delegate 
        internal event EventHandler<CalEventArgs> OnShowGUI;
        #endregion

        #region  Public Internal Methods

        /// <summary>
        /// Each label, button and group box still holds its resource key when this runs, so
        /// LoadResString turns the key into text; button2 holds the plain word "Abort" from the
        /// designer, so its key is passed in directly. A null objAlwaysView skips both the texts
        /// and the registration of the three fields.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                this.label4.Text = objAlwaysView.LoadResString(label4.Text);
                this.label5.Text = objAlwaysView.LoadResString(label5.Text);
                this.button1.Text = objAlwaysView.LoadResString(button1.Text);
                this.button2.Text = objAlwaysView.LoadResString("DTM_CAL_1_PT_MAN_CAL_ABORT_BUTT");
                this.grpTwoPtManualCal.Text = objAlwaysView.LoadResString(grpTwoPtManualCal.Text);

                // Each field is reached through IRegUnregister so that the same Register call is
                // used for all three; the object names are set again and both cycle times go from
                // the designer's -1 and 0 to 5 before registering.
                objRegUnReg = this.dtgLabelTextUnit1;
                this.dtgLabelTextUnit1.ObjectNameText = "Mapper_PV";
                this.dtgLabelTextUnit1.ObjectNameUnit = "Mapper_PV_Unit_0";
                this.dtgLabelTextUnit1.CycleTimeText = 5;
                this.dtgLabelTextUnit1.CycleTimeUnit = 5;
                // objAppManager and objParentResource are whatever SetAppletItemManagRef and
                // SetParent stored, so those calls have to come earlier for the fields to register
                // with real references.
                objRegUnReg.Register(this.objAppManager, this.objParentResource);

                objRegUnReg = this.dtgLabelTextUnit2;
                this.dtgLabelTextUnit2.ObjectNameText = "MeasurementPh_bufferTempCal2Pt";
                this.dtgLabelTextUnit2.ObjectNameUnit = "Mapper_SV_Unit_0";
                this.dtgLabelTextUnit2.CycleTimeText = 5;
                this.dtgLabelTextUnit2.CycleTimeUnit = 5;
                this.dtgLabelTextUnit2.ShowIcon = true;
                objRegUnReg.Register(this.objAppManager, this.objParentResource);

                objRegUnReg = this.dtgLabelTextUnit3;
                this.dtgLabelTextUnit3.ObjectNameText = "MeasurementPh_bufferValue2Cal2Pt";
                this.dtgLabelTextUnit3.ObjectNameUnit = "Mapper_PV_Unit_0";
                this.dtgLabelTextUnit3.CycleTimeText = 5;
                this.dtgLabelTextUnit3.CycleTimeUnit = 5;
                this.dtgLabelTextUnit3.ShowIcon = true;
                objRegUnReg.Register(this.objAppManager, this.objParentResource);

            }
        }

        #endregion

        #region Private Methods

        #region Control Events
        //Click event raised When continue button is clicked
        private void button1_Click(object sender, EventArgs e)
        {
            // A read-only user only gets a warning box; nothing is committed or written.
            string strMessage;

            if (objAlwaysView.AccessLevel == AccessLevels.Read_only)
            {
                strMessage = "Please login as Calibrate or Advanced to perform Calibration";
                DRAVEVIO.DTM500.Library.Dlg.GetInstance.DTGMessageBox(strMessage, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0, "Access Denied", "", 0);
            }           
            else
            {
                // The typed buffer 2 value is committed and "WriteBufCal2Pt" runs first; its Idle
                // then writes the status, as TwoPtManCalSeq4 does for buffer 1.
                objRegUnReg = this.dtgLabelTextUnit3;
                // The event handler is attached before Force so that state changes raised during
                // Force already reach it.
                objRegUnReg.CommitParameterChange();
                seqBufferWrite = sequenceManager.RegisterSequence("WriteBufCal2Pt", 0);
                seqBufferWrite.SequenceStateChanged += seqBufferWrite_SequenceStateChanged;
                seqBufferWrite.Force();
            }
       }

        /// <summary>
        /// Every state but Idle is answered with Adjust to move the sequence on; on Idle the
        /// sequence is dropped from the manager and the status item is written.
        /// </summary>
        private void seqBufferWrite_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            if (e.SeqState != Sequence.Idle)
            {
                seqBufferWrite.DOAction(Sequence.Adjust);
            }
            else
            {
                sequenceManager.UnRegisterSequence(seqBufferWrite.Identifier);
                // The item is registered first so that PutItemValue can find it by name. Status 6
                // written here is also the value NotifyChanged ignores, so the wizard waits until
                // the device reports a different status.
                objDtgItems.Register(DataTypeId.Integer, "MeasurementPh_calibrationStatus", false, DTGSVItemType.Parameter);
                objDtgItems.PutItemValue("MeasurementPh_calibrationStatus", 6);

                // ExecuteSequence registers a sequence and attaches a handler, so from another
                // thread it is posted to the control's thread with BeginInvoke instead of being
                // called directly.
                if (this.InvokeRequired)
                {
                    MethodInvoker method = delegate { ExecuteSequence("WriteCalModeStatus_Ph"); };
                    this.BeginInvoke(method);
                }
                else
                {
                    ExecuteSequence("WriteCalModeStatus_Ph");
                }                               
            }
       }

        #endregion 

        /// <summary>
        /// Subscribes to culture changes so that the parsing in NotifyChanged follows the current
        /// country code.
        /// </summary>
        private void RegisterEvent()
        {
            objAlwaysView.OnCultureChanged += new EventHandler<CultureArgsEventArgs>(objAlwaysView_OnCultureChanged);
        }

        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // The country code is used as the culture name; a name the runtime does not know makes
            // the constructor throw.
            objCurrentCultureInfo = new CultureInfo(ca.CountryCode());
        }

        //Click event raised When abort button is clicked
        private void button2_Click(object sender, EventArgs e)
        {
            // UnRegister the display controls
            DoUnRegister();

            // The three display fields are unregistered before the reset, so they stop updating
            // while leaving this step. Any exception in the block is swallowed, which also skips
            // the steps after the one that failed.
            try
            {
                objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Integer, "MeasurementPh_calibrationMode", false, DTGSVItemType.Parameter);
                objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Integer, "MeasurementPh_calibrationStatus", false, DTGSVItemType.Parameter);

                // Mode and status are both set to 0 and the items are dropped again right away;
                // the write sequence then carries the values, and its Idle requests
                // "DTM_PV_MANUAL_CAL".
                objDtgItems.PutItemValue("MeasurementPh_calibrationMode", 0);
                objDtgItems.PutItemValue("MeasurementPh_calibrationStatus", 0);

                objDtgItems.UnRegister(objDtgItems.GetItemByName("MeasurementPh_calibrationStatus"));
                objDtgItems.UnRegister(objDtgItems.GetItemByName("MeasurementPh_calibrationMode"));

                if (this.InvokeRequired)
                {
                    MethodInvoker method = delegate { ExecuteWriteSequence("WriteCalModeStatus_Ph"); };
                    this.BeginInvoke(method);
                }
                else
                {
                    ExecuteWriteSequence("WriteCalModeStatus_Ph");
                }
            } 
            catch(Exception)
            {
            
            }
        }

        //Method to Un register items 
        private void DoUnRegister()
        {
            // Unregisters the three fields in a fixed order; an exception on one skips those after
            // it and is not reported.
            try
            {

                objRegUnReg = this.dtgLabelTextUnit1;
                objRegUnReg.UnRegister();

                objRegUnReg = this.dtgLabelTextUnit2;
                objRegUnReg.UnRegister();

                objRegUnReg = this.dtgLabelTextUnit3;
                objRegUnReg.UnRegister();
            }
            catch (Exception)
            {
                
            }
        }

        #region sequences

        //Method to execute Sequence
        private GeneralCodes ExecuteWriteSequence(string strSequenceName)
        {
            // A null or empty name, or a name the manager cannot register, returns OK without
            // running anything; otherwise the code from Force is returned. Each call replaces
            // seqCurrWriteSequence, so only the latest write sequence is tracked.
            GeneralCodes generalCode = GeneralCodes.OK;

            //Checking whether there is any sequence
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                //Registering the sequence
                seqCurrWriteSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqCurrWriteSequence == null)
                {
                    return generalCode;
                }
                seqCurrWriteSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrWriteSequence_SequenceStateChanged);
                // Execute Custom Sequence
                generalCode = seqCurrWriteSequence.Force();
            }
            return generalCode;
        }

        /// <summary>
        /// Only WriteActive arms the Idle handling here; ReadActive changes nothing but is still
        /// answered with Adjust below.
        /// </summary>
        private void seqCurrWriteSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    // Start Event
                    case Sequence.WriteActive:
                        bCurrWriteStateActive = true;
                        break;

                    // Complete Event
                    case Sequence.ReadActive:
                        break;

                    // End Event
                    case Sequence.Idle:
                        // Only an Idle after WriteActive unregisters the sequence and asks the
                        // wizard for "DTM_PV_MANUAL_CAL", posted to the UI thread when needed.
                        if (bCurrWriteStateActive)
                        {
                            bCurrWriteStateActive = false;

                            //UnRegister the sequence if it is registered
                            sequenceManager.UnRegisterSequence(seqCurrWriteSequence.Identifier);

                            if (OnShowGUI != null)
                            {
                                if (this.InvokeRequired)
                                {
                                    MethodInvoker method = delegate { OnShowGUI(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false)); };
                                    this.BeginInvoke(method);
                                }
                                else
                                {
                                    OnShowGUI(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false));
                                }
                            }
                        }

                        break;
                    default:
                        break;
                }

                // Branching from this point forward
                if (e.SeqState != Sequence.Idle)
                {
                    if (seqCurrWriteSequence != null)
                        seqCurrWriteSequence.DOAction(Sequence.Adjust);
                }
            }
            catch (System.Exception)
            {
                // Repeats the Adjust after a failure in the switch, so an exception while handling
                // a state does not leave the sequence waiting.
                if (e.SeqState != Sequence.Idle)
                {
                    if (seqCurrWriteSequence != null)
                        seqCurrWriteSequence.DOAction(Sequence.Adjust);
                }
            }
        }

        //Method to execute Sequence
        private GeneralCodes ExecuteSequence(string strSequenceName)
        {
            // Works like ExecuteWriteSequence but feeds seqCurrSequence_SequenceStateChanged and
            // arms blnTestVar, which allows one status registration when the write ends.
            GeneralCodes generalCode = GeneralCodes.OK;

            //Checking whether there is any sequence
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                //Registering the sequence
                seqCurrSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqCurrSequence == null)
                {
                    return generalCode;
                }

                blnTestVar = true;

                seqCurrSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrSequence_SequenceStateChanged);

                // Execute Custom Sequence
                generalCode = seqCurrSequence.Force();


            }
            return generalCode;
        }

        /// <summary>
        /// For a sequence that writes, the Idle path unregisters it, marks the calibration as done
        /// and registers the status item; for a read-only sequence it adjusts, unregisters and asks
        /// for "TwoPtCalSeq9".
        /// </summary>
        private void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    // Start Event
                    case Sequence.WriteActive:
                        bCurrStateActive = true;
                        bWriteSequence = true;
                        break;

                    case Sequence.ReadActive:
                         bCurrStateActive = true;
                                                 
                            bReadSequence = true;                                                

                        break;
                    // End Event
                    case Sequence.Idle:
                        if (bCurrStateActive)
                        {
                            bCurrStateActive = false;

                            if (bWriteSequence)
                            {
                                bWriteSequence = false;

                                //UnRegister the sequence if it is registered
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);

                                                    // bnCalDone is set before the status item is
                                                    // registered, so the first status notification
                                                    // already finds it true.
                                                    bnCalDone = true;

                            if(blnTestVar)
                            {
                            blnTestVar = false;

                            // Unlike the other registrations this one passes true, 5000 and 3; the
                            // result is only logged, both success and failure through LogError,
                            // and a failure leaves NotifyChanged with no status item to act on.
                            if (null == objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Integer, "MeasurementPh_calibrationStatus", true, 5000, 3, DTGSVItemType.Parameter))
                            {
                                DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName, "Fail in registering MeasurementPh_calibrationStatus");
                            }
                            else
                                DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName, "Success in registering MeasurementPh_calibrationStatus");
                            }
                            }
                            else if (bReadSequence)
                            {
                                bReadSequence = false;

                                // On the read path the sequence is adjusted once more before it is
                                // unregistered, then the wizard moves to "TwoPtCalSeq9".
                                seqCurrSequence.Adjust();

                            //UnRegister the sequence if it is registered
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);

                                if (OnShowGUI != null)
                                {
                                    if (this.InvokeRequired)
                                    {
                                        MethodInvoker method = delegate { OnShowGUI(this, new CalEventArgs("TwoPtCalSeq9", false)); };
                                        this.BeginInvoke(method);
                                    }
                                    else
                                    {
                                        OnShowGUI(this, new CalEventArgs("TwoPtCalSeq9", false));
                                    }
                                }
                            }
                        }

                        break;
                    default:
                        break;
                }

                // Branching from this point forward
                if (e.SeqState != Sequence.Idle)
                {
                    if (seqCurrSequence != null)
                        seqCurrSequence.DOAction(Sequence.Adjust);
                }
            }
            catch (System.Exception)
            {
                // Keeps the sequence moving after an exception in the switch, as in the write
                // handler.
                if (e.SeqState != Sequence.Idle)
                {
                    if (seqCurrSequence != null)
                        seqCurrSequence.DOAction(Sequence.Adjust);
                }
            }
        }



        //Continue Sequence
        private void ContinueSequence()
        {
            // Raises the same "TwoPtCalSeq8" request as the status case in NotifyChanged, posted
            // to the UI thread when called from another one.
            if (OnShowGUI != null)
            {
                if (this.InvokeRequired)
                {
                    MethodInvoker method = delegate { OnShowGUI(this, new CalEventArgs("TwoPtCalSeq8", false)); };
                    this.BeginInvoke(method);
                }
                else
                {
                    OnShowGUI(this, new CalEventArgs("TwoPtCalSeq8", false));
                }
            }
        }
        #endregion
        #region  IView Members

        /// <summary>
        ///	used by the DTM to inform the Applet that the user wants to destroy 
        ///	the applet. This method will return after the applet has destroyed itself. 
        ///	The host (DTM) is supposed to release the handle.
        /// </summary>
        public ViewResult Destroy()
        {
            // Only the item collection is disposed; the field still holds it afterwards.
            if (this.objDtgItems != null)
                this.objDtgItems.Dispose();

            return ViewResult.OK;
        }

        /// <summary>
        ///	used by the DTM to instruct the applet to hide it’s user interface
        /// </summary>
        public ViewResult Hide()
        {
            // Nothing is done; OK is always returned.
            return ViewResult.OK;
        }

        /// <summary>
        ///	Used by the Host (DTM) to notify the Applet that something has changed
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Returns OK at once when bit value 16 is set in lStateInfo and for unknown handles,
            // and Error when SetAppletItemManagRef has not built objDtgItems.
            DTGSVItem objAppletItem;
            object oItemValue;
            uint calibrationStatus;
            uint calibrationStatusDummy;
            ConnectState connectState;
            DTGSequence objSequence;

            try
            {
                //Check the items flags to prevent all unnecessary updates
                if ((lStateInfo & 16) != 0)
                {
                    return ViewResult.OK;
                }

                if (objDtgItems == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Error;
                }

                objAppletItem = objDtgItems.GetItemByHandle(lAppletItemHandle);
                if (objAppletItem == null)
                {
                    return ViewResult.OK;
                }

                oItemValue = objDtgItems.GetItemCurrentValue(objAppletItem);

                switch (objAppletItem.ItemName)
                {
                    case "MeasurementPh_calibrationStatus":
                        // Both values are parsed as UInt16 with the current culture's number
                        // format. The step moves on only when the status changed, bnCalDone is set
                        // and the new value is not 6. Example: old 6, new 11 goes to
                        // "TwoPtCalSeq8"; old 6, new 3 goes to "TwoPtCalSeq9"; new 6 or an
                        // unchanged value does nothing.
                        calibrationStatus = Convert.ToUInt16(objDtgItems.GetItemCurrentValue("MeasurementPh_calibrationStatus", true), objCurrentCultureInfo.NumberFormat);
                        calibrationStatusDummy = Convert.ToUInt16(objDtgItems.GetItemOldValue("MeasurementPh_calibrationStatus"), objCurrentCultureInfo.NumberFormat);

                        if (calibrationStatusDummy != calibrationStatus && bnCalDone && calibrationStatus != 6)
                        {
                            bnCalDone = false;
                            // The status item and the display fields are unregistered before the
                            // next step is requested, and bnCalDone is cleared, so later
                            // notifications for this item cannot request a second step.
                            objDtgItems.UnRegister(objDtgItems.GetItemByName("MeasurementPh_calibrationStatus"), true);
                            DoUnRegister();

                            if (calibrationStatus == 11 || calibrationStatus == 7)
                            {
                                if (OnShowGUI != null)
                                {
                                    if (this.InvokeRequired)
                                    {
                                        MethodInvoker method = delegate { OnShowGUI(this, new CalEventArgs("TwoPtCalSeq8", false)); };
                                        this.BeginInvoke(method);
                                    }
                                    else
                                    {
                                        OnShowGUI(this, new CalEventArgs("TwoPtCalSeq8", false));
                                    }
                                }
                            }
                            else
                            {
                                if (OnShowGUI != null)
                                {
                                    if (this.InvokeRequired)
                                    {
                                        MethodInvoker method = delegate { OnShowGUI(this, new CalEventArgs("TwoPtCalSeq9", false)); };
                                        this.BeginInvoke(method);
                                    }
                                    else
                                    {
                                        OnShowGUI(this, new CalEventArgs("TwoPtCalSeq9", false));
                                    }
                                }
                            }
                        }
                        break;

                    case "&&private&&Connect":
                        connectState = (ConnectState)Convert.ToInt16(objDtgItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCultureInfo.NumberFormat);
                        break;

                    default:
                        // Sequence items are passed to the registered DTGSequence with the same
                        // identifier, after HandleAbortSequence and MethodHelper get the manager
                        // and the name; identifiers the manager does not know are ignored.
                        if (objAppletItem.ItemType == DTGSVItemType.Sequence)
                        {
                            objSequence = sequenceManager.GetSequenceByIdentifier(objAppletItem.ItemName);
                            if (objSequence != null)
                            {
                                HandleAbortSequence.Instance.SequenceManager = sequenceManager;
                                MethodHelper.CurrentSequenceName = objSequence.Identifier;
                                objSequence.RaiseEvent(objAppletItem.ItemName, oItemValue, lStateInfo, bShadowValue);
                            }
                        }
                        break;
                }

                return ViewResult.OK;
            }
            catch (NullReferenceException ex)
            {
                // A null reference, for example a null objCurrentCultureInfo, is shown in the
                // error dialog and reported as Error; objDlg is fetched here if it was never set.
                if (objDlg == null)
                    objDlg = Dlg.GetInstance;
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, ex.Message + ex.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception)
            {
                // Any other failure, such as OverflowException from a status value outside 0 to
                // 65535, is swallowed and reported as OK with no navigation.
                return ViewResult.OK;
            }
        }

        /// <summary>
        ///	Used to provide the Applet with a reference to the IAppletItemManager, 
        ///	which can be used to access all Host Data
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {

            // objAlwaysView must already be set; if it is not, the NullReferenceException returns
            // Error and objDtgItems stays null, so NotifyChanged later returns Error. Other
            // exceptions, such as an unknown culture name, reach the host.
            try
            {
                //Initialize Member variable used for globalization
                objCurrentCultureInfo = new CultureInfo(objAlwaysView.GetCountryCode);

                //Initialize Member variable used for globalization
                objCurrentCulture = new CultureInfo(objAlwaysView.GetCountryCode);

                //Intialising the member
                objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                //Intialising member
                sequenceManager = new DTGSequenceManager(objDtgItems);

                objDlg = Dlg.GetInstance;
                objAppManager = clsAppletItemManager;

                //Register to get the object name from the Applet Item Manager
                if (objDtgItems.Register(DataTypeId.String, "Mapper_PV", false, DTGSVItemType.Parameter) == null)
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");

                if (objDtgItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Integer, "MeasurementPh_calibrationErrorValue", false, DRAVEVIO.DTM500.Library.DTGSVItemType.Parameter) == null)
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(strComponentName, "Failed to register the SVD_CAL_ERR_VAL");
                }

                return ViewResult.OK;
            }
            catch (NullReferenceException)
            {
                return ViewResult.Error;
            }
        }

        /// <summary>
        ///	used by the DTM to instruct the applet to display it’s user
        ///	interface.
        /// </summary>
        public ViewResult Show()
        {
            // Nothing is done; OK is always returned.
            return ViewResult.OK;
        }
        #endregion
        #endregion    

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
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
        /// Text properties are filled with resource keys that ApplyResources translates. The fields
        /// are stacked at y 21, 49 and 77 inside the group box, and tab order starts at the buffer
        /// 2 value field.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpTwoPtManualCal = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.dtgLabelTextUnit2 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.button1 = new System.Windows.Forms.Button();
            this.dtgLabelTextUnit1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLabelTextUnit3 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpTwoPtManualCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpTwoPtManualCal
            // 
            this.grpTwoPtManualCal.Controls.Add(this.label5);
            this.grpTwoPtManualCal.Controls.Add(this.label4);
            this.grpTwoPtManualCal.Controls.Add(this.button2);
            this.grpTwoPtManualCal.Controls.Add(this.dtgLabelTextUnit2);
            this.grpTwoPtManualCal.Controls.Add(this.button1);
            this.grpTwoPtManualCal.Controls.Add(this.dtgLabelTextUnit1);
            this.grpTwoPtManualCal.Controls.Add(this.dtgLabelTextUnit3);
            this.grpTwoPtManualCal.Location = new System.Drawing.Point(17, 12);
            this.grpTwoPtManualCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpTwoPtManualCal.Name = "grpTwoPtManualCal";
            this.grpTwoPtManualCal.Size = new System.Drawing.Size(380, 206);
            this.grpTwoPtManualCal.TabIndex = 14;
            this.grpTwoPtManualCal.TabStop = false;
            this.grpTwoPtManualCal.Text = "DTM_CAL_2_PT_MANUAL_CAL";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(7, 143);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(340, 18);
            this.label5.TabIndex = 45;
            this.label5.Text = "DTM_CAL_CONTINUE_MSG1";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(7, 115);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(304, 21);
            this.label4.TabIndex = 45;
            this.label4.Text = "DTM_CAL_IMME_SENS_BUFFER2";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(8, 168);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 4;
            this.button2.Text = "Abort";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // dtgLabelTextUnit2
            // 
            this.dtgLabelTextUnit2.AcceptsReturn = false;
            this.dtgLabelTextUnit2.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgLabelTextUnit2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit2.AutoSize = true;
            this.dtgLabelTextUnit2.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit2.CaptionLabel = "DTM_CAL_BUFF_TEMP";
            this.dtgLabelTextUnit2.CaptionUnit = "";
            this.dtgLabelTextUnit2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit2.CycleTimeText = -1;
            this.dtgLabelTextUnit2.CycleTimeUnit = 0;
            this.dtgLabelTextUnit2.HideSelection = true;
            this.dtgLabelTextUnit2.LabelTextId = "DTM_CAL_BUFF_TEMP";
            this.dtgLabelTextUnit2.LeftLabel = 0;
            this.dtgLabelTextUnit2.LeftText = 230;
            this.dtgLabelTextUnit2.LeftUnit = 311;
            this.dtgLabelTextUnit2.Lines = new string[0];
            this.dtgLabelTextUnit2.Location = new System.Drawing.Point(7, 77);
            this.dtgLabelTextUnit2.MaxLength = 32767;
            this.dtgLabelTextUnit2.MaxLimt = "";
            this.dtgLabelTextUnit2.MinLimt = "";
            this.dtgLabelTextUnit2.Multiline = false;
            this.dtgLabelTextUnit2.Name = "dtgLabelTextUnit2";
            this.dtgLabelTextUnit2.ObjectNameDispVal = "";
            this.dtgLabelTextUnit2.ObjectNameText = "MeasurementPh_bufferTempCal2Pt";
            this.dtgLabelTextUnit2.ObjectNameUnit = "Mapper_SV_Unit_0";
            this.dtgLabelTextUnit2.PasswordChar = '\0';
            this.dtgLabelTextUnit2.ReadOnly = false;
            this.dtgLabelTextUnit2.RegisterStatusText = false;
            this.dtgLabelTextUnit2.RegisterStatusUnit = false;
            this.dtgLabelTextUnit2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit2.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.dtgLabelTextUnit2.SetPrecision = 1;
            this.dtgLabelTextUnit2.ShowIcon = true;
            this.dtgLabelTextUnit2.Size = new System.Drawing.Size(352, 20);
            this.dtgLabelTextUnit2.SuppressResize = true;
            this.dtgLabelTextUnit2.TabIndex = 2;
            this.dtgLabelTextUnit2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLabelTextUnit2.TextWidth = 75;
            this.dtgLabelTextUnit2.ToolTipIcon = null;
            this.dtgLabelTextUnit2.ToolTipText = "";
            this.dtgLabelTextUnit2.UnitTextId = "";
            this.dtgLabelTextUnit2.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit2.VisibleLabel = true;
            this.dtgLabelTextUnit2.VisibleUnit = true;
            this.dtgLabelTextUnit2.WidthLabel = 200;
            this.dtgLabelTextUnit2.WidthUnit = 40;
            this.dtgLabelTextUnit2.WordWrap = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(262, 168);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 3;
            this.button1.Text = "DTM_CAL_1_PT_MAN_CAL_CONT_BUTT";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // dtgLabelTextUnit1
            // 
            this.dtgLabelTextUnit1.AcceptsReturn = false;
            this.dtgLabelTextUnit1.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgLabelTextUnit1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit1.AutoSize = true;
            this.dtgLabelTextUnit1.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit1.CaptionLabel = "DTM_CAL_PV1";
            this.dtgLabelTextUnit1.CaptionUnit = "";
            this.dtgLabelTextUnit1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit1.CycleTimeText = -1;
            this.dtgLabelTextUnit1.CycleTimeUnit = 0;
            this.dtgLabelTextUnit1.HideSelection = true;
            this.dtgLabelTextUnit1.LabelTextId = "DTM_CAL_PV1";
            this.dtgLabelTextUnit1.LeftLabel = 0;
            this.dtgLabelTextUnit1.LeftText = 230;
            this.dtgLabelTextUnit1.LeftUnit = 311;
            this.dtgLabelTextUnit1.Lines = new string[0];
            this.dtgLabelTextUnit1.Location = new System.Drawing.Point(7, 49);
            this.dtgLabelTextUnit1.MaxLength = 32767;
            this.dtgLabelTextUnit1.MaxLimt = "";
            this.dtgLabelTextUnit1.MinLimt = "";
            this.dtgLabelTextUnit1.Multiline = false;
            this.dtgLabelTextUnit1.Name = "dtgLabelTextUnit1";
            this.dtgLabelTextUnit1.ObjectNameDispVal = "";
            this.dtgLabelTextUnit1.ObjectNameText = "Mapper_PV";
            this.dtgLabelTextUnit1.ObjectNameUnit = "Mapper_PV_Unit_0";
            this.dtgLabelTextUnit1.PasswordChar = '\0';
            this.dtgLabelTextUnit1.ReadOnly = false;
            this.dtgLabelTextUnit1.RegisterStatusText = false;
            this.dtgLabelTextUnit1.RegisterStatusUnit = false;
            this.dtgLabelTextUnit1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.dtgLabelTextUnit1.SetPrecision = 2;
            this.dtgLabelTextUnit1.ShowIcon = true;
            this.dtgLabelTextUnit1.Size = new System.Drawing.Size(352, 20);
            this.dtgLabelTextUnit1.SuppressResize = true;
            this.dtgLabelTextUnit1.TabIndex = 1;
            this.dtgLabelTextUnit1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLabelTextUnit1.TextWidth = 75;
            this.dtgLabelTextUnit1.ToolTipIcon = null;
            this.dtgLabelTextUnit1.ToolTipText = "";
            this.dtgLabelTextUnit1.UnitTextId = "";
            this.dtgLabelTextUnit1.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit1.VisibleLabel = true;
            this.dtgLabelTextUnit1.VisibleUnit = true;
            this.dtgLabelTextUnit1.WidthLabel = 200;
            this.dtgLabelTextUnit1.WidthUnit = 40;
            this.dtgLabelTextUnit1.WordWrap = true;
            // 
            // dtgLabelTextUnit3
            // 
            this.dtgLabelTextUnit3.AcceptsReturn = false;
            this.dtgLabelTextUnit3.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgLabelTextUnit3.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit3.AutoSize = true;
            this.dtgLabelTextUnit3.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit3.CaptionLabel = "DTM_CAL_BUFFER2_MSG";
            this.dtgLabelTextUnit3.CaptionUnit = "";
            this.dtgLabelTextUnit3.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit3.CycleTimeText = -1;
            this.dtgLabelTextUnit3.CycleTimeUnit = 0;
            this.dtgLabelTextUnit3.HideSelection = true;
            this.dtgLabelTextUnit3.LabelTextId = "DTM_CAL_BUFFER2_MSG";
            this.dtgLabelTextUnit3.LeftLabel = 0;
            this.dtgLabelTextUnit3.LeftText = 230;
            this.dtgLabelTextUnit3.LeftUnit = 311;
            this.dtgLabelTextUnit3.Lines = new string[0];
            this.dtgLabelTextUnit3.Location = new System.Drawing.Point(7, 21);
            this.dtgLabelTextUnit3.MaxLength = 32767;
            this.dtgLabelTextUnit3.MaxLimt = "";
            this.dtgLabelTextUnit3.MinLimt = "";
            this.dtgLabelTextUnit3.Multiline = false;
            this.dtgLabelTextUnit3.Name = "dtgLabelTextUnit3";
            this.dtgLabelTextUnit3.ObjectNameDispVal = "";
            this.dtgLabelTextUnit3.ObjectNameText = "MeasurementPh_bufferValue2Cal2Pt";
            this.dtgLabelTextUnit3.ObjectNameUnit = "Mapper_PV_Unit_0";
            this.dtgLabelTextUnit3.PasswordChar = '\0';
            this.dtgLabelTextUnit3.ReadOnly = false;
            this.dtgLabelTextUnit3.RegisterStatusText = false;
            this.dtgLabelTextUnit3.RegisterStatusUnit = false;
            this.dtgLabelTextUnit3.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit3.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.dtgLabelTextUnit3.SetPrecision = 2;
            this.dtgLabelTextUnit3.ShowIcon = true;
            this.dtgLabelTextUnit3.Size = new System.Drawing.Size(352, 20);
            this.dtgLabelTextUnit3.SuppressResize = true;
            this.dtgLabelTextUnit3.TabIndex = 0;
            this.dtgLabelTextUnit3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLabelTextUnit3.TextWidth = 75;
            this.dtgLabelTextUnit3.ToolTipIcon = null;
            this.dtgLabelTextUnit3.ToolTipText = "";
            this.dtgLabelTextUnit3.UnitTextId = "";
            this.dtgLabelTextUnit3.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit3.VisibleLabel = true;
            this.dtgLabelTextUnit3.VisibleUnit = true;
            this.dtgLabelTextUnit3.WidthLabel = 200;
            this.dtgLabelTextUnit3.WidthUnit = 40;
            this.dtgLabelTextUnit3.WordWrap = true;
            // 
            // TwoPtManCalSeq7
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpTwoPtManualCal);
            this.Name = "TwoPtManCalSeq7";
            this.Size = new System.Drawing.Size(412, 233);
            this.grpTwoPtManualCal.ResumeLayout(false);
            this.grpTwoPtManualCal.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
