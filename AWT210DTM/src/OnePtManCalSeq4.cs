/*
 * Drives the closing step of a one-point manual pH calibration: it shows the live slope and
 * offset, writes 0 to the calibration mode and status, runs the "WriteCalModeStatus_Ph" sequence,
 * and on OK stops the displays and raises OnShowGUI. SetAppletItemManagRef must run first, because
 * it creates _objDtgItems and _sequenceManager and stores the applet manager. SetParent should
 * also come before ApplyResources, since ApplyResources passes ObjParentResource to each display's
 * Register. NotifyChanged then routes item changes of sequence type to their registered sequence,
 * whose state changes come back through seqCurrWriteCalModeStatus_SequenceStateChanged.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using AWT210SAV;
using uint8 = System.Byte;
using uint16 = System.UInt16;
using uint32 = System.UInt32;
using int8 = System.SByte;
using int16 = System.Int16;
using int32 = System.Int32;
using float32 = System.Single;
using bool1 = System.Boolean;

namespace AWT210DTM
{
    public sealed partial class OnePtManCalSeq4 : UserControl, IView
    {
        #region Declarations

        /// <summary>
        /// Used as the component name in every DebugTrace.LogError call in this class.
        /// </summary>
        private const string STR_COMPONENT_NAME = "Calibration - one point seq 4";
        /// <summary>
        /// Set when the sequence reports WriteActive. It lets an Idle state unregister the sequence
        /// only after a write phase, and only once.
        /// </summary>
        private bool _bCurrWriteCalStateActive;
        private IAppletItemManager _objAppManager;
        /*Member variable to accept reference for IDTGSVItems.This helps to register interest for given handles*/
        private DTGSVItems _objDtgItems;
        /// <summary>
        /// Holds each label-text-unit control in turn, so Register and UnRegister are called on
        /// whichever control was assigned last.
        /// </summary>
        private IRegUnregister _objRegUnReg;
        /// <summary>
        /// Set by ExecuteWriteCalModeStatus; the state-change handler uses it for Adjust actions
        /// and for unregistering.
        /// </summary>
        private DTGSequence _seqCurrWriteCalModeStatus;
        private DTGSequenceManager _sequenceManager;
        /// <summary>
        /// Passed to each display's Register call; assigned through SetParent.
        /// </summary>
        internal IResource ObjParentResource;

        #endregion

        /*event to communicate to login view*/
        internal event EventHandler<CalEventArgs> OnShowGUI;

        public OnePtManCalSeq4()
        {
            InitializeComponent();
        }

        #region Functions

        /// <summary> 
        /// Assigns resource for captions,captionUnits and messages.
        /// </summary>
        /// <param name="objAlwaysView">To get the handle for alwaysview interface.</param>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            // With a null argument nothing happens: captions stay as resource keys, nothing is
            // registered and no reset is written.
            if (objAlwaysView != null)
            {
                // The current caption text, a resource key set by the designer, is used as the
                // lookup key and replaced by the loaded string.
                dtgLblTxtPrimValSlp.CaptionLabel = objAlwaysView.LoadResString(dtgLblTxtPrimValSlp.CaptionLabel);
                dtgLblTxtPrimValOffSet.CaptionLabel = objAlwaysView.LoadResString(dtgLblTxtPrimValOffSet.CaptionLabel);
                lblCalSuccessMsg.Text = objAlwaysView.LoadResString(lblCalSuccessMsg.Text);
                btnOk.Text = objAlwaysView.LoadResString(btnOk.Text);
                grpOnePtManualCal.Text = objAlwaysView.LoadResString(grpOnePtManualCal.Text);
                #region Registering with labeltextunit objects
                // Before Register, the designer values are overwritten: the unit object name ""
                // becomes "%", the text cycle time -1 becomes 5, and the icon is turned on.
                _objRegUnReg = dtgLblTxtPrimValSlp;

                dtgLblTxtPrimValSlp.ObjectNameText = "MVMeasurement_pvSlope_Ph";
                dtgLblTxtPrimValSlp.ObjectNameUnit = "%";

                dtgLblTxtPrimValSlp.CycleTimeText = 5;
                dtgLblTxtPrimValSlp.CycleTimeUnit = 0;
                dtgLblTxtPrimValSlp.ShowIcon = true;

                // Uses _objAppManager and ObjParentResource, so both must already be set by
                // SetAppletItemManagRef and SetParent.
                _objRegUnReg.Register(_objAppManager, ObjParentResource);

                _objRegUnReg = dtgLblTxtPrimValOffSet;

                dtgLblTxtPrimValOffSet.ObjectNameText = "MVMeasurement_pvOffset_Ph";
                dtgLblTxtPrimValOffSet.ObjectNameUnit = "mV";

                dtgLblTxtPrimValOffSet.CycleTimeText = 5;
                dtgLblTxtPrimValOffSet.CycleTimeUnit = 0;
                dtgLblTxtPrimValOffSet.ShowIcon = true;

                _objRegUnReg.Register(_objAppManager, ObjParentResource);
                #endregion Registering with labeltextunit objects

                #region Resetting calibration mode and status
                // Both items exist only while 0 is written to them, then they are unregistered
                // again. The write needs _objDtgItems, so a null one here throws.
                _objDtgItems.Register(DataTypeId.Integer, "MeasurementPh_calibrationMode",
                                      false, DTGSVItemType.Parameter);
                _objDtgItems.Register(DataTypeId.Integer, "MeasurementPh_calibrationStatus",
                                      false, DTGSVItemType.Parameter);

                _objDtgItems.PutItemValue("MeasurementPh_calibrationMode", 0);
                _objDtgItems.PutItemValue("MeasurementPh_calibrationStatus", 0);

                // Status is unregistered before mode, the reverse of the order of registration.
                _objDtgItems.UnRegister(_objDtgItems.GetItemByName("MeasurementPh_calibrationStatus"));
                _objDtgItems.UnRegister(_objDtgItems.GetItemByName("MeasurementPh_calibrationMode"));

                // When called off the UI thread, the start of the sequence is posted with
                // BeginInvoke and runs later on the UI thread. Otherwise it runs at once.
                if (InvokeRequired)
                {
                    MethodInvoker methodInvokerDelegate = delegate()
                                                              {
                                                                  ExecuteWriteCalModeStatus("WriteCalModeStatus_Ph");
                                                              };
                    BeginInvoke(methodInvokerDelegate);
                }
                else
                {
                    ExecuteWriteCalModeStatus("WriteCalModeStatus_Ph");
                }
                #endregion Resetting calibration mode and status

            }
        }

        /// <summary>
        /// This method starts the sequence manager and handles its events.
        /// </summary>
        /// <param name="strSequenceName">Sequence name</param>
        private void ExecuteWriteCalModeStatus(string strSequenceName)
        {
            // A null or empty name does nothing.
            if (!string.IsNullOrEmpty(strSequenceName))
            {
                // The sequence is registered in the Idle state. If the manager returns null, no
                // handler is attached and nothing starts.
                _seqCurrWriteCalModeStatus = _sequenceManager.RegisterSequence(strSequenceName, (short)Sequence.Idle);
                if (_seqCurrWriteCalModeStatus != null)
                {
                    // The handler is attached before Force, so state changes raised while starting
                    // reach it.
                    _seqCurrWriteCalModeStatus.SequenceStateChanged += seqCurrWriteCalModeStatus_SequenceStateChanged;
                    // A result other than OK is only logged; the sequence stays registered and
                    // subscribed.
                    GeneralCodes objStartStatus = _seqCurrWriteCalModeStatus.Force();
                    if (objStartStatus != GeneralCodes.OK)
                    {
                        DebugTrace.LogError(STR_COMPONENT_NAME,
                                            "Error in Starting the sequence-" + _seqCurrWriteCalModeStatus.Identifier);
                    }
                }
            }
        }

        /// <summary>
        /// Sequence Manager Event CallBack
        /// </summary>
        /// <param name="sender">object (sending the event) </param>
        /// <param name="e">Sequence event arguments  </param>
        private void seqCurrWriteCalModeStatus_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                // For example, WriteActive sets the flag and sends Adjust. A later Idle clears the
                // flag and unregisters the sequence, and sends no Adjust. An Idle with no write
                // phase before it leaves the sequence registered.
                switch (e.SeqState)
                {
                    case Sequence.WriteActive:
                        _bCurrWriteCalStateActive = true;
                        break;
                    case Sequence.ReadActive:
                        break;
                    case Sequence.Idle:
                        if (_bCurrWriteCalStateActive)
                        {
                            _bCurrWriteCalStateActive = false;
                            _sequenceManager.UnRegisterSequence(_seqCurrWriteCalModeStatus.Identifier);
                        }
                        break;
                }
                // Every state other than Idle, including ReadActive and states not named in the
                // switch, sends Adjust to the current sequence.
                if (e.SeqState != Sequence.Idle && _seqCurrWriteCalModeStatus != null)
                    _seqCurrWriteCalModeStatus.DOAction(Sequence.Adjust);
            }
            catch (Exception)
            {
                // Even after an exception, any state other than Idle still gets Adjust, so the
                // sequence is sent on despite the failure.
                if (e.SeqState != Sequence.Idle && _seqCurrWriteCalModeStatus != null)
                    _seqCurrWriteCalModeStatus.DOAction(Sequence.Adjust);
            }

        }

        /// <summary>
        /// Handles the click event of ok button
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">The arguments</param>
        private void button1_Click(object sender, EventArgs e)
        {
            // Offset and then slope are unregistered, so both displays stop being served before
            // the view reports back.
            _objRegUnReg = dtgLblTxtPrimValOffSet;
            _objRegUnReg.UnRegister();

            _objRegUnReg = dtgLblTxtPrimValSlp;
            _objRegUnReg.UnRegister();
           
            // Nothing is raised without subscribers. Off the UI thread the event is posted with
            // BeginInvoke; otherwise it is raised directly with "DTM_PV_MANUAL_CAL" and false.
            if (OnShowGUI != null)
            {
                if (InvokeRequired)
                {
                    MethodInvoker methodinvokerDelegate = delegate()
                                                              {
                                                                  OnShowGUI(this,
                                                                            new CalEventArgs(
                                                                                "DTM_PV_MANUAL_CAL",
                                                                                false));
                                                              };
                    BeginInvoke(methodinvokerDelegate);
                }
                else
                {
                    OnShowGUI(this,
                                new CalEventArgs(
                                    "DTM_PV_MANUAL_CAL",
                                    false));
                }
            }

        }

        #endregion
        #region IView Members

        /// <summary>
        /// Sets the parent resource.
        /// </summary>
        internal IResource SetParent
        {
            // Must be set before ApplyResources, which passes this value on to Register.
            set { ObjParentResource = value; }
        }

        /// <summary>
        /// Cleanup of resources.
        /// </summary>
        /// <returns>ViewResult</returns>
        public ViewResult Destroy()
        {
            // Only the item collection is disposed. The sequence manager and the display
            // registrations are not touched here.
            if (_objDtgItems != null) _objDtgItems.Dispose();
            return ViewResult.OK;
        }

        /// <summary>
        /// Hides the synoptic project controls.
        /// </summary>
        /// <returns>ViewResult</returns>
        public ViewResult Hide()
        {
            // Hide and Show only report OK and change nothing.
            return ViewResult.OK;
        }

        /// <summary>
        /// This is called by the appletitemmanager when a registered applet
        /// has changed.
        /// </summary>
        /// <param name="lAppletItemHandle"> Unique applet item handle</param>
        /// <param name="bShadowValue"> State of the shadow value bit</param>
        /// <param name="lStateInfo"> State Information containing the tag quality</param>
        /// <param name="lUserlong"> Long Userinfo to be passed to Notify</param>
        /// <returns>ViewResult</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {

                #region Operating State
                // Any notification whose state info has bit value 16 set is ignored. For example,
                // 18 & 16 = 16 returns OK, while 2 & 16 = 0 goes on.
                if ((lStateInfo & 16) != 0)
                {
                    return ViewResult.OK;
                }
                #endregion

                #region No Items

                // Happens when NotifyChanged arrives before SetAppletItemManagRef has created the
                // items.
                if (_objDtgItems == null)
                {
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Error;
                }


                #endregion

                #region GetSVItem 

                DTGSVItem objF1Item = _objDtgItems.GetItemByHandle(lAppletItemHandle); //For handling a specific registered item
                // A handle unknown to this view is ignored with OK.
                if (objF1Item == null) return ViewResult.OK;
                /*This gets the current value of the item.This avoids regular call to 
                 * getitemcurrentvalue method */
                object objValue = _objDtgItems.GetItemCurrentValue(objF1Item);
                #region Sequence execution based on the appletitemhandle
                DTGSequence objSequence;
                // Only items of sequence type are handled; parameter and other items fall through
                // without action.
                switch (objF1Item.ItemType)
                {
                    //Handles sequence item here.
                    case DTGSVItemType.Sequence:
                        objSequence = _sequenceManager.GetSequenceByIdentifier(objF1Item.ItemName);
                        if (objSequence != null)
                        {
                            // The shared abort handler and the static current sequence name are
                            // pointed at this view's manager and sequence before the event is
                            // raised.
                            HandleAbortSequence.Instance.SequenceManager = _sequenceManager;
                            MethodHelper.CurrentSequenceName = objSequence.Identifier;
                            objSequence.RaiseEvent(objF1Item.ItemName, objValue, lStateInfo, bShadowValue);
                        }
                        break;
                    default:
                        break;
                }
                #endregion
                #endregion
                return ViewResult.OK;
            }
            catch (Exception)
            {
                // Any exception is swallowed and reported as OK, so the caller never sees a
                // failure from here.
                return ViewResult.OK;
            }
        }

        /// <summary>
        /// Interface method which will be called by Application manager.This passes
        /// the handle of IAppletItemManager to the view.
        /// </summary>
        /// <param name="lViewHandle">LViewHandle to retrieve ref of IAppletItemManager</param>
        /// <param name="clsAppletItemManager">The cls applet item manager</param>
        /// <returns>ViewResult</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Creates the item collection and the sequence manager that ApplyResources and
                // NotifyChanged depend on. A second call replaces them without disposing the
                // earlier collection.
                _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                _sequenceManager = new DTGSequenceManager(_objDtgItems);
                HandleAbortSequence.Instance.SequenceManager = _sequenceManager;
                _objAppManager = clsAppletItemManager;
                return ViewResult.OK;
            }
            catch (NullReferenceException)
            {
                // Only a NullReferenceException is turned into Error; other exceptions pass to the
                // caller.
                return ViewResult.Error;
            }
        }

        /// <summary>
        /// Shows the synoptic project controls.
        /// </summary>
        /// <returns>ViewResult</returns>
        public ViewResult Show()
        {
            return ViewResult.OK;
        }

        #endregion
    }
}
