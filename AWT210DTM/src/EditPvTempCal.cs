/*
 * Provides a WinForms calibration view that shows and edits four device values: PV slope, PV
 * offset, temperature slope and temperature offset. Their item names depend on the board type
 * reported by the IAlwaysView object. The host supplies the IAlwaysView through SetAlwaysView and
 * the parent resource through SetParent, then calls SetAppletItemManagRef, which builds the
 * DTGSVItems store and the DTGSequenceManager, and then ApplyResources, which binds the fields and
 * starts a board-specific read sequence. Item changes arrive through NotifyChanged, which rescales
 * the temperature offset and its limits when the temperature unit code changes to 32 or 33, and
 * forwards non-parameter items to the matching sequence. The send button commits the edited fields
 * and forces a board-specific write sequence, and the state handlers unregister a finished read or
 * write sequence when it returns to Idle.
 */
using System;
using DRAVEVIO.DTM500.Library;
using System.Windows.Forms;
using System.Globalization;
using AWT210SAV;

namespace AWT210DTM
{
    /// <summary>
    /// Implements IView so the host can hand the view an item manager, push item notifications to
    /// it, and show, hide or destroy it; Show and Hide do nothing beyond returning OK.
    /// </summary>
    public sealed class EditPVTempCal : UserControl, DRAVEVIO.DTM500.Library.IView
    {
        #region Members

        /// <summary>
        /// Set when the current read sequence reports WriteActive or ReadActive, and cleared on the
        /// next Idle, so an Idle seen before any active state is ignored.
        /// </summary>
        private bool bCurrStateActive;
        /// <summary>
        /// Marks that the current sequence entered ReadActive; it is cleared on the Idle that
        /// follows, when the read values are adjusted into the view.
        /// </summary>
        private bool bReadSequence;
        /// <summary>
        /// Set when the write sequence reports WriteActive; the following Idle clears it and
        /// unregisters that sequence.
        /// </summary>
        private bool bWriteActive;
        /// <summary>
        /// Set on WriteActive of the sequence started by ExecuteSequence; while it is true, Idle
        /// takes the branch that leaves the sequence registered.
        /// </summary>
        private bool bWriteSequence;
        /// <summary>
        /// Guard for ApplyTempLimitBussinessLogic: false means the temperature offset still has to
        /// be rescaled for a new unit code. It is set true after a run that finishes without an
        /// exception, and NotifyChanged resets it to false on each unit change.
        /// </summary>
        private bool bnAdjustTempObjects;
        /// <summary>
        /// Last temperature unit code seen in NotifyChanged; it holds 0 until the first
        /// notification.
        /// </summary>
        private int nOldTempVal;
        /// <summary>
        /// Supplies the board type, country code, access level, resource strings and the
        /// culture-changed event; it must be set through SetAlwaysView before SetAppletItemManagRef
        /// or any board-specific helper runs.
        /// </summary>
        private AWT210SAV.IAlwaysView objAlwaysView;
        /// <summary>
        /// Applet item manager received in SetAppletItemManagRef; used when the fields register and
        /// by GetSvdObjectValue lookups.
        /// </summary>
        private IAppletItemManager objAppManager;
        /// <summary>
        /// Both cultures are built from the same country code in SetAppletItemManagRef; only
        /// objCurrentCultureInfo is read, as the number format for converting item values, and only
        /// it is replaced when the culture changes.
        /// </summary>
        private CultureInfo objCurrentCulture;
        private CultureInfo objCurrentCultureInfo;
        /// <summary>
        /// Dialog service taken from Dlg.GetInstance in SetAppletItemManagRef; ExecuteSequence and
        /// button1_Click show their sequence messages through it.
        /// </summary>
        private IDlg objDlg;
        /// <summary>
        /// Parent resource passed to each field's Register call in ApplyResources; it is set
        /// through SetParent.
        /// </summary>
        internal IResource  objParentResource;
        /// <summary>
        /// Reused reference for calling Register and CommitParameterChange on each field through
        /// its IRegUnregister interface.
        /// </summary>
        private IRegUnregister objRegUnReg;
        /// <summary>
        /// Sequence last started by ExecuteSequence; each call replaces it, and its state handler
        /// works on this field rather than on the event sender.
        /// </summary>
        private DTGSequence seqCurrSequence;
        /// <summary>
        /// Write sequence started by the send button; its handler unregisters it once it goes Idle
        /// after WriteActive.
        /// </summary>
        private DTGSequence seqEditPVTempCal;
        private DTGSequenceManager sequenceManager;
        /// <summary>
        /// Item store created for the view handle in SetAppletItemManagRef and disposed in Destroy;
        /// it is exposed through the DTGItems property.
        /// </summary>
        private DTGSVItems dtgItems;
        /// <summary>
        /// Component name used as the source in error logs and dialogs.
        /// </summary>
        private readonly string strComponentName = "Calibration - Edit PV Temp Cal";
        /// <summary>
        /// Shared tool tip that shows the group box hover text; it is disposed in Dispose.
        /// </summary>
        private readonly ToolTip _hoverToolTip = new ToolTip();

        #endregion Members

        #region Constructor

        public EditPVTempCal()
        {
            // Builds the controls with the pH item names as defaults; ApplyResources later
            // replaces them with the names for the actual board type.
            InitializeComponent();
          
        }

        #endregion Constructor

        #region Interfaces
        /// <summary>
        /// Write-only; set it before ApplyResources, which passes this resource to each field's
        /// Register call.
        /// </summary>
        internal IResource SetParent
        {
            set
            {

                objParentResource=value;
            }
        }


        /// <summary>
        /// To set Access parameters
        /// </summary>
        /// <param name="bVal">true if user level is Device and false if user level is not device</param>
        public void ApplyUserAccess(bool bVal)
        {
            // All editable fields, the send button, the group box and the warning label share one
            // enabled state, so passing false makes the whole view read-only.
            this.txtPVSlope.Enabled = bVal;
            this.txtPVOffset.Enabled = bVal;
            this.txtTempSlope.Enabled = bVal;
            this.txtTempOffset.Enabled = bVal;
            this.button1.Enabled = bVal;
            this.grpEditPvTempCal.Enabled = bVal;
            this.dtgLblWarningMsg.Enabled = bVal;
            
        }//end of ApplyUserAccess
        /// <summary>
        /// To set the localized strings to the controls
        /// and to register the controls with their device objects
        /// </summary>
        /// <param name="objAlwaysView">object of AlwaysView</param>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            // With a null IAlwaysView, the captions stay as resource keys, no field is registered
            // and no read sequence starts.
            if (objAlwaysView != null)
            {
                // The designer stores resource keys in these captions, and LoadResString gets the
                // current caption as its key, so a second call would pass already localized text.
                this.txtPVOffset.CaptionLabel = objAlwaysView.LoadResString(this.txtPVOffset.CaptionLabel);
                this.dtgLblWarningMsg.Text = objAlwaysView.LoadResString(this.dtgLblWarningMsg.Text);
                this.txtTempSlope.CaptionLabel = objAlwaysView.LoadResString(this.txtTempSlope.CaptionLabel);
                this.txtPVSlope.CaptionLabel = objAlwaysView.LoadResString(this.txtPVSlope.CaptionLabel);
                this.txtTempOffset.CaptionLabel = objAlwaysView.LoadResString(this.txtTempOffset.CaptionLabel);
                this.button1.Text = objAlwaysView.LoadResString(this.button1.Text);
                this.grpEditPvTempCal.Text = objAlwaysView.LoadResString(this.grpEditPvTempCal.Text);

                // Each field gets its board-specific item name before its Register call, replacing
                // the pH name set in InitializeComponent.
                objRegUnReg = this.txtTempOffset;
                this.txtTempOffset.ObjectNameText=GetTempOffsetObject();
                objRegUnReg.Register(objAppManager, objParentResource);
                objRegUnReg = this.txtTempSlope;
                this.txtTempSlope.ObjectNameText=GetTempSlopeObject();
                objRegUnReg.Register(objAppManager, objParentResource);
                objRegUnReg = this.txtPVOffset;
                this.txtPVOffset.ObjectNameText=GetPVOffsetObject();
                objRegUnReg.Register(objAppManager, objParentResource);
                objRegUnReg = this.txtPVSlope;
                this.txtPVSlope.ObjectNameText=GetPVSlopeObject();
                objRegUnReg.Register(objAppManager, objParentResource);
                // The read sequence starts only after all four fields are registered, and it uses
                // sequenceManager, so SetAppletItemManagRef must have run first.
                this.PerformLoadOperation();
                
            }
           


        }
        #endregion Interfaces

        #region methods

        private void PerformLoadOperation() {
            // Picks the read sequence for the board, and any other board type falls back to the pH
            // sequence; the result is not checked here because ExecuteSequence already reports
            // failures in a dialog.
            switch (objAlwaysView.GetBoardType)
            {
                case BoardTypes.PH:
                    this.ExecuteSequence("ReadTempSequence");
                    break;
                case BoardTypes.TC:
                    this.ExecuteSequence("ReadTempSequence_Tc");
                    break;
                case BoardTypes.TE:
                    this.ExecuteSequence("ReadTempSequence_Te");
                    break;
                case BoardTypes.EC:
                    this.ExecuteSequence("ReadTempSequence_Ec");
                    break;
                default:
                    this.ExecuteSequence("ReadTempSequence");
                    break;
            }
        
        }

        private void UpdateGUI()
        { 
            
        }
        /// <summary>
        /// To register events required 
        /// </summary>
        private void RegisterEvent()
        {
            // Each call adds another handler; SetAppletItemManagRef calls it once and marshals it
            // to the UI thread when required.
            objAlwaysView.OnCultureChanged += new EventHandler<CultureArgsEventArgs>(objAlwaysView_OnCultureChanged);
        }//end of RegisterEvent
        /// <summary>
        /// Triggers when Culture changed
        /// </summary>
        /// <param name="sender">object of this</param>
        /// <param name="ca">event data object of the Culture</param>
        private void objAlwaysView_OnCultureChanged(object sender, AWT210SAV.CultureArgsEventArgs ca)
        {
            // Rebuilds only the culture used to parse item values; objCurrentCulture keeps its
            // earlier value.
            objCurrentCultureInfo = new CultureInfo(ca.CountryCode());

        }//end of objAlwaysView_OnCultureChanged
        /// <summary>
        /// To Apply Temp Limit -Bussiness logic 
        /// </summary>
        private void ApplyTempLimitBussinessLogic()
        {

            // Exceptions from parsing, item access or the rescale are swallowed;
            // bnAdjustTempObjects then stays false, so the next call tries again.
            try
            {
                if (!bnAdjustTempObjects)
                {
                    // The two limit items and the offset item are registered just for the rescale,
                    // and UnRegTempLimits removes them again once the new values are written.
                    this.RegisterTempLimits();

                    // Both values are read from the current item values and parsed with the view's
                    // number format; the offset read here is still in the previous unit.
                    double dbTempValue = Convert.ToDouble(DTGItems.GetItemCurrentValue(GetTempOffsetObject(), true), objCurrentCultureInfo.NumberFormat);
                    int tempUnitCode = Convert.ToInt32(DTGItems.GetItemCurrentValue("MVMeasurement_deviceVariable1_UnitCode", true), objCurrentCultureInfo.NumberFormat);
                    double dbVal;
                    // Code 32 gets limits of ±40 and the offset divided by 1.8, while code 33 gets
                    // ±72 (40 × 1.8) and the offset multiplied by 1.8. For example, an offset of 9
                    // becomes 5 under code 32, and 5 becomes 9 under code 33. Any other code
                    // leaves the limits and the offset unchanged.
                    if (tempUnitCode == 32)
                    {
                        DTGItems.PutItemValue("&&CurrentLimitMax&&" + GetTempOffsetObject(), 40.0);
                        DTGItems.PutItemValue("&&CurrentLimitMin&&" + GetTempOffsetObject(), -40.0);
                        dbVal = this.ReCalculateDegrees(tempUnitCode, dbTempValue);
                        DTGItems.PutItemValue(GetTempOffsetObject(), dbVal);
                    }
                    else if (tempUnitCode == 33)
                    {
                        DTGItems.PutItemValue("&&CurrentLimitMax&&" + GetTempOffsetObject(), 72.0);
                        DTGItems.PutItemValue("&&CurrentLimitMin&&" + GetTempOffsetObject(), -72.0);
                        dbVal = this.ReCalculateDegrees(tempUnitCode,dbTempValue);
                        DTGItems.PutItemValue(GetTempOffsetObject(), dbVal);
                    }

                    // Refreshes the offset field so it shows the rescaled value and the new
                    // limits.
                    this.txtTempOffset.Update();
                    this.UnRegTempLimits();
                    // Set last, so a failure anywhere above leaves the rescale pending.
                    bnAdjustTempObjects = true;
                }
            }
            catch (Exception) {  }
           
        }

        /// <summary>
        /// Maps the board type to the temperature slope item name; UNKNOWN and any other value use
        /// the pH item, as the other three name helpers and GetSeqName also do.
        /// </summary>
        private string GetTempSlopeObject()
        {
            switch (objAlwaysView.GetBoardType)
            {
                case BoardTypes.PH:
                    return "MVMeasurement_tempSlope_Ph";
                case BoardTypes.TC:
                    return "MVMeasurement_tempSlope_Tc";
                case BoardTypes.TE:
                    return "MVMeasurement_tempSlope_Te";
                case BoardTypes.EC:
                    return "MVMeasurement_tempSlope_Ec";
                case  BoardTypes.UNKNOWN:
                    return "MVMeasurement_tempSlope_Ph";
                default:
                    return "MVMeasurement_tempSlope_Ph";
            }
        }
        /// <summary>
        /// Same board-to-name mapping, here for the PV offset item.
        /// </summary>
        private string GetPVOffsetObject()
        {
            switch (objAlwaysView.GetBoardType)
            {
                case BoardTypes.PH:
                    return "MVMeasurement_pvOffset_Ph";
                case BoardTypes.TC:
                    return "MVMeasurement_pvOffset_Tc";
                case BoardTypes.TE:
                    return "MVMeasurement_pvOffset_Te";
                case BoardTypes.EC:
                    return "MVMeasurement_pvOffset_Ec";
                case BoardTypes.UNKNOWN:
                    return "MVMeasurement_pvOffset_Ph";
                default:
                    return "MVMeasurement_pvOffset_Ph";
            }

        }

        /// <summary>
        /// Sets the same English tool tip text that InitializeComponent already sets; these strings
        /// do not go through LoadResString.
        /// </summary>
        private void SetToolTips()
        {
            this.txtPVOffset.ToolTipText = "Edits the PV Offset value.";
            this.txtPVSlope.ToolTipText = "Edits the PV Slope value as a percentage.";
            this.txtTempOffset.ToolTipText = "Edits the Temp Offset value.";
            this.txtTempSlope.ToolTipText = "Edits the Temp Slope value as a percentage.";
           
          
        }//end of SetToolTips

        /// <summary>
        /// Same board-to-name mapping, here for the PV slope item.
        /// </summary>
        private string GetPVSlopeObject()
        {

            switch (objAlwaysView.GetBoardType)
            {
                case BoardTypes.PH:
                    return "MVMeasurement_pvSlope_Ph";
                case BoardTypes.TC:
                    return "MVMeasurement_pvSlope_Tc";
                case BoardTypes.TE:
                    return "MVMeasurement_pvSlope_Te";
                case BoardTypes.EC:
                    return "MVMeasurement_pvSlope_Ec";
                case BoardTypes.UNKNOWN:
                    return "MVMeasurement_pvSlope_Ph";
                default:
                    return "MVMeasurement_pvSlope_Ph";
            }
        
        }


        /// <summary>
        /// Same board-to-name mapping, here for the temperature offset item; the limit item names
        /// are built by putting the limit prefixes in front of this name.
        /// </summary>
        private string GetTempOffsetObject()
        {
            switch (objAlwaysView.GetBoardType)
            {
                case BoardTypes.PH:
                    return "MVMeasurement_tempOffset_Ph";
                case BoardTypes.TC:
                    return "MVMeasurement_tempOffset_Tc";
                case BoardTypes.TE:
                    return "MVMeasurement_tempOffset_Te";
                case BoardTypes.EC:
                    return "MVMeasurement_tempOffset_Ec";
                case BoardTypes.UNKNOWN:
                    return "MVMeasurement_tempOffset_Ph";
                default:
                    return "MVMeasurement_tempOffset_Ph";
            }
        }
        /// <summary>
        /// To Unregister Temp limits
        /// </summary>
        private void UnRegTempLimits()
        {
            // Reverses RegisterTempLimits for the two limit items and the offset item, finding
            // each one by its full name.
            DTGItems.UnRegister(DTGItems.GetItemByName("&&CurrentLimitMin&&" + GetTempOffsetObject()));
            DTGItems.UnRegister(DTGItems.GetItemByName("&&CurrentLimitMax&&" + GetTempOffsetObject()));
            DTGItems.UnRegister(DTGItems.GetItemByName(GetTempOffsetObject()));
  
        }
        /// <summary>
        /// To Register Temp Limits
        /// </summary>
        private void RegisterTempLimits()
        {
            //register "&&CurrentLimitMax&&" limit item

            if (null == DTGItems.Register(DataTypeId.Float, "&&CurrentLimitMax&&" + GetTempOffsetObject(), false, DTGSVItemType.Parameter))
                DebugTrace.LogError(strComponentName, "Failed to register Object Limit Item&&CurrentLimitMax&&" + GetTempOffsetObject());
            //register "&&CurrentLimitMin&&" limit item
            if (null == DTGItems.Register(DataTypeId.Float, "&&CurrentLimitMin&&" + GetTempOffsetObject(), false, DTGSVItemType.Parameter))
                DebugTrace.LogError(strComponentName, "Failed to register Object Limit Item&&CurrentLimitMin&&" + GetTempOffsetObject());

            //register temp offset sv_item
            if (null == DTGItems.Register(DataTypeId.Float, GetTempOffsetObject(), false, DTGSVItemType.Parameter))
                DebugTrace.LogError(strComponentName, "Failed to register : " + GetTempOffsetObject());
        }

        /// <summary>
        /// Converts a temperature offset between the two unit codes: code 32 divides by 1.8 and
        /// code 33 multiplies by 1.8, so 18 becomes 10 and 10 becomes 18. Any other code returns
        /// 0.0, but the only caller passes 32 or 33.
        /// </summary>
        private double ReCalculateDegrees(int unitCode,double dbValue )
        {
            double dbReCalVal = 0.0;
            
            if (unitCode == 32)//C
            { 
            dbReCalVal=dbValue/1.8;
            }
            else if (unitCode == 33)
            {
                dbReCalVal = dbValue*1.8;
            }
            return dbReCalVal;
        
        }//end of ReCalculateDegrees
        /// <summary>
        /// To Execute Sequence
        /// </summary>
        /// <param name="strSequenceName">name of the sequence</param>
        /// <returns>result of sequence forced</returns>
        private GeneralCodes ExecuteSequence(string strSequenceName)
        {

            // Returns Failed without a dialog for an empty name or when the manager cannot
            // register the sequence. Otherwise it returns the Force result, after showing an
            // information or error dialog for anything other than OK.
            GeneralCodes Result = GeneralCodes.Failed;
            if (!string.IsNullOrEmpty(strSequenceName))
            {

                // The state handler reads this field, not the sender, so its events act on
                // whichever sequence was registered most recently.
                this.seqCurrSequence = this.sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqCurrSequence == null) return Result;
                this.seqCurrSequence.SequenceStateChanged += seqCurrSequence_SequenceStateChanged;
                // Force starts the sequence; its progress comes back through SequenceStateChanged.
                Result = this.seqCurrSequence.Force();

                if (Result != GeneralCodes.OK)
                {

                    if (Result == GeneralCodes.NoValueChanged)
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Information, "There is no change in the values, Sequence is no needed!");
                    else if (Result == GeneralCodes.SequenceRunning)
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Information, "Sequence is running in background, Please Wait!");
                    else
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, "Error in Starting Sequence");
                }
            }
            return Result;
        }//end of ExecuteSequence

        /// <summary>
        /// pair of sequence adjust event
        /// </summary>
        /// <param name="sender">object of sequence</param>
        /// <param name="e">event data object of the sequence</param>
        private void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            // Tracks read progress with the flags: ReadActive or WriteActive marks the sequence
            // active, and the first Idle after that ends it.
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
                        // Only an Idle that follows an active state counts; a sequence that
                        // reports Idle first is left alone.
                        if (bCurrStateActive)
                        {
                            bCurrStateActive = false;

                            if (bWriteSequence)
                            {
                                //Do nothing if its a write Sequence
                            }
                            else if (bReadSequence)
                            {
                                //Used the value to adjust the view
                                bReadSequence = false;

                                //read succesful
                                this.seqCurrSequence.Adjust();

                                //If all readings are done- force to unregister the sequnece
                                this.sequenceManager.UnRegisterSequence(this.seqCurrSequence.Identifier);
                            }
                        }
                        break;
                }//end of switch

                // Every non-Idle state asks the sequence to run its Adjust action, and the same
                // call in the catch block keeps that step even when the switch throws.
                if(e.SeqState!=Sequence.Idle && this.seqCurrSequence!=null)
                this.seqCurrSequence.DOAction(Sequence.Adjust);

              
                

            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.Idle && this.seqCurrSequence != null)
                    this.seqCurrSequence.DOAction(Sequence.Adjust);

               
                

            }
        }//end of seqCurrSequence_SequenceStateChanged

        /// <summary>
        /// Chooses the write sequence for the board; UNKNOWN and any other value use the pH
        /// sequence.
        /// </summary>
        private string GetSeqName()
        {

            switch (objAlwaysView.GetBoardType)
            {
                case BoardTypes.TC:
                    return "EditPVTempCal_tc";
                case BoardTypes.TE:
                    return "EditPVTempCal_te";
                case BoardTypes.PH:
                    return "EditPVTempCal_ph";
                case BoardTypes.EC:
                    return "EditPVTempCal_ec";
                case BoardTypes.UNKNOWN:
                    return "EditPVTempCal_ph";
                default:
                    return "EditPVTempCal_ph";
              
            }

        }
        #endregion methods
        #region Events

        /// <summary>
        /// Performs Write Operation After obtaining user confirmation 
        /// </summary>
        /// <param name="sender">object of the Button</param>
        /// <param name="e">event data object of the button's clicked event</param>
        private void button1_Click(object sender, EventArgs e)
        {
            // Read_only users get a warning box and nothing is written; every other access level
            // goes on to the write.
            var intAccessLevel =objAlwaysView.AccessLevel;
            if (intAccessLevel==AWT210SAV.AccessLevels.Read_only)
            {
                var sMessage = "Please login as Calibrate or Advanced to perform Calibration";
                Dlg.GetInstance.DTGMessageBox(sMessage, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, 0, "Access Denied");
                return;
            }


            {

                try
                {
                    GeneralCodes Result = GeneralCodes.Failed;

                    // Each field commits its pending edit before the write sequence is registered
                    // and forced; a Force that reports NoValueChanged only brings an information
                    // dialog.
                    objRegUnReg = this.txtPVOffset;
                    objRegUnReg.CommitParameterChange();
                    objRegUnReg = this.txtTempSlope;
                    objRegUnReg.CommitParameterChange();
                    objRegUnReg = this.txtPVSlope;
                    objRegUnReg.CommitParameterChange();
                    objRegUnReg = this.txtTempOffset;
                    objRegUnReg.CommitParameterChange();
                    string seqName = this.GetSeqName();
                    // If registration returns null, the subscription below throws a
                    // NullReferenceException, which the catch logs without a dialog; other
                    // exception types are not caught here.
                    this.seqEditPVTempCal = sequenceManager.RegisterSequence(seqName, 0);

                    this.seqEditPVTempCal.SequenceStateChanged += seqEditPVTempCal_SequenceStateChanged;
                    Result = this.seqEditPVTempCal.Force();
                    if (Result != GeneralCodes.OK)
                    {

                        if (Result == GeneralCodes.NoValueChanged)
                            objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Information, "There is no change in the values, Sequence is no needed!");
                        else if (Result == GeneralCodes.SequenceRunning)
                            objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Information, "Sequence is running in background, Please Wait!");
                        else
                            objDlg.DTGErrorMsg(strComponentName, SeverityLevel.Error, "Error in Starting Sequence");
                    }
                }
                catch (NullReferenceException ex) { DebugTrace.LogError(strComponentName, " Exception :" + ex.Message); }
            }
        }

        /// <summary>
        /// pair of sequence adjust event 
        /// </summary>
        /// <param name="sender">object of sequence</param>
        /// <param name="e">event data object of the sequence</param>
        private void seqEditPVTempCal_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            // Unregisters the write sequence on the first Idle after WriteActive; every other
            // state only goes on to the Adjust step below.
            try
            {
                switch (e.SeqState)
                {                        
                    case Sequence.WriteActive:
                        bWriteActive = true;
                        break;
                    case Sequence.Idle:
                        if (bWriteActive)
                        {
                            //clean up: unregister sequence from Manager object.
                            bWriteActive = false;
                            this.sequenceManager.UnRegisterSequence(this.seqEditPVTempCal.Identifier);
                        }
                        break;
                }//end of switch

                // As in the read handler, every non-Idle state triggers the Adjust action, and it
                // does so also when the switch throws.
                if (e.SeqState != Sequence.Idle && this.seqEditPVTempCal != null)
                    this.seqEditPVTempCal.DOAction(Sequence.Adjust);
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.Idle && this.seqEditPVTempCal != null)
                    this.seqEditPVTempCal.DOAction(Sequence.Adjust);

            }
        
        }//end of seqEditPVTempCal_SequenceStateChanged


        private void dtgLabelTextUnit3_Load(object sender, EventArgs e)
        {
         
        }//end of dtgLabelTextUnit3_Load

        #endregion Events

        #region Properties
        /// <summary>
        /// Set only inside this class, in SetAppletItemManagRef; it is null until then, and
        /// NotifyChanged reports that case as Error.
        /// </summary>
        internal DTGSVItems DTGItems
        {
            get { return dtgItems;}
            private set {
                dtgItems= value;
            }
        }
        /// <summary>
        /// Write-only setter for the IAlwaysView; set it before the other entry points, because the
        /// name helpers and SetAppletItemManagRef read it.
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            set { this.objAlwaysView = value; }
        }
        #endregion Properties



        #region IView Members
        /// <summary>
        /// To Destroy the View
        /// </summary>
        /// <returns>Result of destroy</returns>
        public ViewResult Destroy()
        {
            // Disposes the item store when one exists and always reports OK.
            if (DTGItems != null)
                DTGItems.Dispose();
            return ViewResult.OK;
        }

        /// <summary>
        /// To Hide the View
        /// </summary>
        /// <returns>Result of Hide</returns>
        public ViewResult Hide()
        {
           // Hiding needs no work here, so the call always reports OK.
           return ViewResult.OK;
        }

        /// <summary>
        /// To Notify the Changes in the object item
        /// </summary>
        /// <param name="lAppletItemHandle">object handle</param>
        /// <param name="bShadowValue">true if the object is bShadowValue false otherwise</param>
        /// <param name="lStateInfo">object's state info</param>
        /// <param name="lUserlong">logged in user level</param>
        /// <returns>Notification change result</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Returns OK for ignored notifications, unknown handles and swallowed exceptions. It
            // returns Error only when the item store is missing or a NullReferenceException
            // occurs, and the latter also shows a fatal dialog.
            try
            {
                if ((lStateInfo & (Int32)StateInfo.Ignore) != 0)
                {
                    // HostCode use this bit to disable/enable view, Host is
                    // dissconnected with the device or Enable bit is set 
                    // View should be disabled
                    //View should be hidden or disable or do nothing
                    return ViewResult.OK;

                }
                DTGSVItem item;
                object objectValue;
                int tempUnitCode;


                //Return Error if Item manager is null
                if (DTGItems == null)
                {
                    DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Error;
                }
                else
                {
                    // to get the Item by handle
                    item = DTGItems.GetItemByHandle(lAppletItemHandle);


                    if (item == null)
                    {

                        return ViewResult.OK;
                    }
                    else
                    {

                        // The value is read before the DataPut check so that the default branch
                        // can pass it on to the sequence.
                        objectValue = this.DTGItems.GetItemCurrentValue(item);

                        // Notifications with the DataPut bit set skip all item handling; only
                        // changes without that bit reach the name switch.
                        if ((lStateInfo & (Int32)StateInfo.DataPut) == 0)
                        {
                            //Perform Bussiness logic Based on the object name
                            switch (item.ItemName)
                            {

                                #region Temp unit code start
                                // A change between codes 32 and 33 starts the rescale. nOldTempVal
                                // starts at 0 (no unit seen yet), so the first notification only
                                // records the code.
                                case "MVMeasurement_deviceVariable1_UnitCode"://SVD_TEMPPHASE
                                    // Check if is different, apply Bussines Logic
                                    tempUnitCode = Convert.ToInt32(DTGItems.GetItemCurrentValue("MVMeasurement_deviceVariable1_UnitCode", true), objCurrentCultureInfo.NumberFormat);
                                    if (tempUnitCode == 32 || tempUnitCode == 33) // degrees C or F

                                        if (!tempUnitCode.Equals(this.nOldTempVal) && nOldTempVal != 0)
                                        {
                                            // Clearing the guard lets ApplyTempLimitBussinessLogic
                                            // run again for this unit change.
                                            this.bnAdjustTempObjects = false;

                                            // The rescale updates the offset field, so off the UI
                                            // thread it is queued with BeginInvoke and may run
                                            // after this method returns.
                                            if (this.InvokeRequired)
                                            {
                                                MethodInvoker Updater = () =>
                                                {
                                                    ApplyTempLimitBussinessLogic();
                                                };

                                                this.BeginInvoke(Updater);
                                            }
                                            else
                                            {
                                                ApplyTempLimitBussinessLogic();
                                            }
                                            // The new code is written back to its item once the
                                            // rescale has been run or queued.
                                            DTGItems.PutItemValue("MVMeasurement_deviceVariable1_UnitCode", tempUnitCode);
                                        }
                                    // Recorded for every code, not only 32 and 33, so a later
                                    // change to 32 or 33 from any nonzero code also rescales; for
                                    // example, 45 followed by 32 triggers it.
                                    nOldTempVal = tempUnitCode;
                                    break;
                                #endregion Temp unit Code enD

                                case "&&private&&Connect":
                                    ConnectState ConnectValue = ConnectState.Disconnected;
                                    ConnectValue =(ConnectState) Convert.ToInt16(DTGItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCultureInfo.NumberFormat);
                                    if (ConnectValue == ConnectState.Connected)
                                    {
                                        //View is visible -Change view accordingly
                                       
                                    }
                                    else if (ConnectValue == ConnectState.Disconnected)
                                    {
                                        //View Hides only - "This view is not valid to modify simulation applet"
                                        
                                    }
                                    break;

                                default:

                                    // Parameter items are only stored; any other item type goes to
                                    // the sequence whose identifier equals the item name, if such
                                    // a sequence is registered.
                                    switch (item.ItemType)
                                    {

                                        case DTGSVItemType.Parameter://Do Nothing
                                            break;

                                        default:

                                            DTGSequence Sequence = this.sequenceManager.GetSequenceByIdentifier(item.ItemName);
                                            if (Sequence != null)
                                            {
                                                // The abort handler and MethodHelper are reached
                                                // through static members shared by every view, so
                                                // they are pointed at this view's manager and
                                                // sequence before the event is raised.
                                                HandleAbortSequence.Instance.SequenceManager = this.sequenceManager;
                                                MethodHelper.CurrentSequenceName = Sequence.Identifier;
                                                Sequence.RaiseEvent(item.ItemName,objectValue, lStateInfo, bShadowValue);
                                            }

                                            break;


                                    }//end of switch

                                    break;

                            }//end of switch name
                        }
                    }
                }
            }
            catch (NullReferenceException ex)
            {
                Dlg.GetInstance.DTGErrorMsg(this.strComponentName, SeverityLevel.FatalError, ex.Message + ex.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception)
            {
                return ViewResult.OK;
            }
            return ViewResult.OK;
        }//end of NotifyChanged

        /// <summary>
        /// To get the device values
        /// </summary>
        /// <param name="svdObjectName">name of the  object</param>
        /// <returns>object value if it could be read, otherwise null</returns>
        private string GetSvdObjectValue(string svdObjectName)
        {
            // Looks up the item handle by name, then reads the item as text; it returns that text,
            // or null with an error log when either step fails.
            int nHandle;
            string szVal = string.Empty;
            GeneralCodes Result;

            Result = this.objAppManager.GetItemHandle(svdObjectName, out nHandle);


            if (Result == GeneralCodes.OK)
            {

                if ((Result = this.objAppManager.fncGetAsString(nHandle, ref szVal)) == GeneralCodes.OK)
                {
                    return szVal;

                }
            }
            DebugTrace.LogError("alwaysView", Severity.Error, "GetSvdObjectValue for svdObjectName is null");
            return null;
        }

        /// <summary>
        /// To set Applet Item Manager References to the View
        /// </summary>
        /// <param name="lViewHandle">view handle</param>
        /// <param name="clsAppletItemManager">object of the Applet Item Manager</param>
        /// <returns>result of View Setting</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // A NullReferenceException, such as one from an unset IAlwaysView, shows a fatal
            // dialog and returns Error; other exceptions propagate to the host.
            try
            {
                //To get the culture and set to the control
                objCurrentCultureInfo = new CultureInfo(objAlwaysView.GetCountryCode);
                objCurrentCulture = new CultureInfo(objAlwaysView.GetCountryCode);
                objAppManager = clsAppletItemManager;

                // The item store and the sequence manager are created here for this view handle,
                // and calling this method again replaces both.
                DTGItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                this.sequenceManager = new DTGSequenceManager(DTGItems);
                // The abort handler is a shared instance, so it is pointed at this view's manager
                // here, and NotifyChanged does the same before it raises sequence events.
                HandleAbortSequence.Instance.SequenceManager = this.sequenceManager;

                // Only a failed registration of the Connect or CommunicationActive item turns the
                // result into Error; the other failed registrations are just logged.
                bool enableView = true;
                
                //Register Connect Svd Item using DTGSVItems
                if (null == DTGItems.Register(DataTypeId.Integer, "&&private&&Connect", false, DTGSVItemType.Parameter))
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&Connect");
                    enableView = false;
                }

                //Register CommunicationActive Svd Item using DTGSVItems
                objDlg = Dlg.GetInstance;
                if (null == DTGItems.Register(DataTypeId.Boolean, "&&private&&CommunicationActive", false, DTGSVItemType.Parameter))
                {
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD Object&&private&&CommunicationActive");
                    enableView = false;
                }

             
                if (null == DTGItems.Register(DataTypeId.Integer, "&&private&&UserLevel", false, DTGSVItemType.Parameter))
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item User Level");

                if (null == DTGItems.Register(DataTypeId.Boolean, "&&private_Fdt&&Locked", false, DTGSVItemType.Parameter))
                    DebugTrace.LogError(strComponentName, "Failed to register the private Applet Item FDT Locked");

                // Register TempUnit SVD Item using DTGSVItems
                if (null == DTGItems.Register(DataTypeId.Integer, "MVMeasurement_deviceVariable1_UnitCode", true, DTGSVItemType.Parameter))
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD_TEMPUNIT");


                // The unit code item is registered a second time with the third argument false;
                // unlike the first call, this result is not checked.
                DTGItems.Register(DataTypeId.Integer, "MVMeasurement_deviceVariable1_UnitCode", false, DTGSVItemType.Parameter);

                // The four calibration items for the current board are registered with the third
                // argument true, and their results are not checked.
                DTGItems.Register(DataTypeId.Float, GetPVSlopeObject(), true, DTGSVItemType.Parameter);
                DTGItems.Register(DataTypeId.Float, GetPVOffsetObject(), true, DTGSVItemType.Parameter);
                DTGItems.Register(DataTypeId.Float, GetTempOffsetObject(), true, DTGSVItemType.Parameter);
                DTGItems.Register(DataTypeId.Float, GetTempSlopeObject(), true, DTGSVItemType.Parameter);
                //Register required events

                if (this.InvokeRequired)
                {
                    // RegisterEvent and SetToolTips are queued with BeginInvoke when called off
                    // the UI thread, so they may run after this method has returned.
                    MethodInvoker Updater = new MethodInvoker(this.RegisterEvent);
                    this.BeginInvoke(Updater);
                }
                else
                    RegisterEvent();
                //Set the Tooltip
                
                if (this.InvokeRequired)
                {
                    MethodInvoker Updater = new MethodInvoker(this.SetToolTips);
                    this.BeginInvoke(Updater);
                }
                else
                    SetToolTips();

                if (enableView) {
                    return ViewResult.OK;
                }
                return ViewResult.Error;
            }
            catch (NullReferenceException ex)
            {
                if (objDlg == null)
                    objDlg = Dlg.GetInstance;
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.FatalError, ex.Message + ex.StackTrace);
                return ViewResult.Error;
            }
            
        }//end of SetAppletItemManagRef

        /// <summary>
        /// To Show the View
        /// </summary>
        /// <returns>Result of Show</returns>
        public ViewResult Show()
        {
            // Showing needs no work here, so the call always reports OK.
            return ViewResult.OK;
        }

        #endregion

        /// <summary>
        /// Sets the group box tool tip on hover; the text is fixed English, not a resource key.
        /// </summary>
        private void grpEditPvTempCal_MouseHover(object sender, EventArgs e)
        {
            _hoverToolTip.SetToolTip(this.grpEditPvTempCal,"Enables manual adjustment of the sensor PV slope and offset and sensor temperature slope and offset.");
        }

        #region Component Designer generated code

        /// <summary>
        /// Container for designer components; InitializeComponent adds none, so it stays null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpEditPvTempCal;
        private System.Windows.Forms.Button button1;
        private DTGLabelTextUnit txtPVSlope;
        private DTGLabelTextUnit txtTempOffset;
        private DTGLabelTextUnit txtTempSlope;
        private DTGLabelTextUnit txtPVOffset;
        private DTGLabel dtgLblWarningMsg;

        /// <summary>
        /// Disposes the designer components and the hover tool tip only on explicit disposal; the
        /// base class then disposes the child controls.
        /// </summary>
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
        /// Designer layout: creates the group box, the warning label, the send button and four
        /// label-text-unit fields, with captions set to resource keys and item names set to the pH
        /// items. Tab order runs PV slope, PV offset, temperature slope, temperature offset, then
        /// the button. Only the temperature offset field names a unit item, the temperature unit
        /// code item, and ApplyResources later localizes the captions and replaces the item names.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpEditPvTempCal = new System.Windows.Forms.GroupBox();
            this.dtgLblWarningMsg = new DTGLabel();
            this.button1 = new System.Windows.Forms.Button();
            this.txtTempOffset = new DTGLabelTextUnit();
            this.txtTempSlope = new DTGLabelTextUnit();
            this.txtPVOffset = new DTGLabelTextUnit();
            this.txtPVSlope = new DTGLabelTextUnit();
            this.grpEditPvTempCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpEditPvTempCal
            // 
            this.grpEditPvTempCal.Controls.Add(this.dtgLblWarningMsg);
            this.grpEditPvTempCal.Controls.Add(this.button1);
            this.grpEditPvTempCal.Controls.Add(this.txtTempOffset);
            this.grpEditPvTempCal.Controls.Add(this.txtTempSlope);
            this.grpEditPvTempCal.Controls.Add(this.txtPVOffset);
            this.grpEditPvTempCal.Controls.Add(this.txtPVSlope);
            this.grpEditPvTempCal.Location = new System.Drawing.Point(17, 12);
            this.grpEditPvTempCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpEditPvTempCal.Name = "grpEditPvTempCal";
            this.grpEditPvTempCal.Size = new System.Drawing.Size(354, 218);
            this.grpEditPvTempCal.TabIndex = 9;
            this.grpEditPvTempCal.TabStop = false;
            this.grpEditPvTempCal.Text = "View and Edit";
            this.grpEditPvTempCal.MouseHover += new System.EventHandler(this.grpEditPvTempCal_MouseHover);
            // 
            // dtgLblWarningMsg
            // 
            this.dtgLblWarningMsg.Caption = "DTM_CAL_SENS_CAL_WARNING_MSG";
            this.dtgLblWarningMsg.LabelTextID = "DTM_CAL_SENS_CAL_WARNING_MSG";
            this.dtgLblWarningMsg.Location = new System.Drawing.Point(51, 24);
            this.dtgLblWarningMsg.Name = "dtgLblWarningMsg";
            this.dtgLblWarningMsg.ObjectNameLabel = "";
            this.dtgLblWarningMsg.SetPrecision = 2;
            this.dtgLblWarningMsg.Size = new System.Drawing.Size(294, 28);
            this.dtgLblWarningMsg.TabIndex = 53;
            this.dtgLblWarningMsg.Text = "DTM_CAL_SENS_CAL_WARNING_MSG";
            this.dtgLblWarningMsg.ToolTipTextID = "";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(173, 178);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(126, 23);
            this.button1.TabIndex = 4;
            this.button1.Text = "DTM_CAL_SEND_2_DEVICE";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtTempOffset
            // 
            this.txtTempOffset.AcceptsReturn = false;
            this.txtTempOffset.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.txtTempOffset.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTempOffset.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtTempOffset.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtTempOffset.AutoSize = true;
            this.txtTempOffset.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtTempOffset.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTempOffset.CaptionLabel = "DTM_CAL_TMP_OFFSET";
            this.txtTempOffset.CaptionUnit = "";
            this.txtTempOffset.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtTempOffset.CycleTimeText = ((short)(0));
            this.txtTempOffset.CycleTimeUnit = ((short)(0));
            this.txtTempOffset.HideSelection = true;
            this.txtTempOffset.LabelTextId = "DTM_CAL_TMP_OFFSET";
            this.txtTempOffset.LeftLabel = 0;
            this.txtTempOffset.LeftText = 170;
            this.txtTempOffset.LeftUnit = 301;
            this.txtTempOffset.Lines = new string[0];
            this.txtTempOffset.Location = new System.Drawing.Point(5, 146);
            this.txtTempOffset.MaxLength = 32767;
            this.txtTempOffset.MaxLimt = "";
            this.txtTempOffset.MinLimt = "";
            this.txtTempOffset.Multiline = false;
            this.txtTempOffset.Name = "txtTempOffset";
            this.txtTempOffset.ObjectNameDispVal = "";
            this.txtTempOffset.ObjectNameText = "MVMeasurement_tempOffset_Ph";
            this.txtTempOffset.ObjectNameUnit = "MVMeasurement_deviceVariable1_UnitCode";
            this.txtTempOffset.PasswordChar = '\0';
            this.txtTempOffset.ReadOnly = false;
            this.txtTempOffset.RegisterStatusText = false;
            this.txtTempOffset.RegisterStatusUnit = false;
            this.txtTempOffset.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTempOffset.SetIcon = ParameterIcon.None;
            this.txtTempOffset.SetPrecision = 2;
            this.txtTempOffset.ShowIcon = true;
            this.txtTempOffset.Size = new System.Drawing.Size(342, 20);
            this.txtTempOffset.SuppressResize = true;
            this.txtTempOffset.TabIndex = 3;
            this.txtTempOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTempOffset.TextWidth = 125;
            this.txtTempOffset.ToolTipIcon = null;
            this.txtTempOffset.ToolTipText = "Edits the Temp Offset value.";
            this.txtTempOffset.UnitTextId = "";
            this.txtTempOffset.UseSystemPasswordChar = false;
            this.txtTempOffset.VisibleLabel = true;
            this.txtTempOffset.VisibleUnit = true;
            this.txtTempOffset.WidthLabel = 140;
            this.txtTempOffset.WidthUnit = 40;
            this.txtTempOffset.WordWrap = true;
            // 
            // txtTempSlope
            // 
            this.txtTempSlope.AcceptsReturn = false;
            this.txtTempSlope.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.txtTempSlope.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTempSlope.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtTempSlope.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtTempSlope.AutoSize = true;
            this.txtTempSlope.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtTempSlope.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTempSlope.CaptionLabel = "DTM_CAL_TMP_SLOPE";
            this.txtTempSlope.CaptionUnit = "%";
            this.txtTempSlope.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtTempSlope.CycleTimeText = ((short)(0));
            this.txtTempSlope.CycleTimeUnit = ((short)(0));
            this.txtTempSlope.HideSelection = true;
            this.txtTempSlope.LabelTextId = "DTM_CAL_TMP_SLOPE";
            this.txtTempSlope.LeftLabel = 0;
            this.txtTempSlope.LeftText = 170;
            this.txtTempSlope.LeftUnit = 301;
            this.txtTempSlope.Lines = new string[0];
            this.txtTempSlope.Location = new System.Drawing.Point(5, 118);
            this.txtTempSlope.MaxLength = 32767;
            this.txtTempSlope.MaxLimt = "";
            this.txtTempSlope.MinLimt = "";
            this.txtTempSlope.Multiline = false;
            this.txtTempSlope.Name = "txtTempSlope";
            this.txtTempSlope.ObjectNameDispVal = "";
            this.txtTempSlope.ObjectNameText = "MVMeasurement_tempSlope_Ph";
            this.txtTempSlope.ObjectNameUnit = "";
            this.txtTempSlope.PasswordChar = '\0';
            this.txtTempSlope.ReadOnly = false;
            this.txtTempSlope.RegisterStatusText = false;
            this.txtTempSlope.RegisterStatusUnit = false;
            this.txtTempSlope.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTempSlope.SetIcon = ParameterIcon.None;
            this.txtTempSlope.SetPrecision = 2;
            this.txtTempSlope.ShowIcon = true;
            this.txtTempSlope.Size = new System.Drawing.Size(342, 20);
            this.txtTempSlope.SuppressResize = true;
            this.txtTempSlope.TabIndex = 2;
            this.txtTempSlope.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTempSlope.TextWidth = 125;
            this.txtTempSlope.ToolTipIcon = null;
            this.txtTempSlope.ToolTipText = "Edits the Temp Slope value as a percentage.";
            this.txtTempSlope.UnitTextId = "";
            this.txtTempSlope.UseSystemPasswordChar = false;
            this.txtTempSlope.VisibleLabel = true;
            this.txtTempSlope.VisibleUnit = true;
            this.txtTempSlope.WidthLabel = 140;
            this.txtTempSlope.WidthUnit = 40;
            this.txtTempSlope.WordWrap = true;
            // 
            // txtPVOffset
            // 
            this.txtPVOffset.AcceptsReturn = false;
            this.txtPVOffset.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.txtPVOffset.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPVOffset.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtPVOffset.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtPVOffset.AutoSize = true;
            this.txtPVOffset.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtPVOffset.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtPVOffset.CaptionLabel = "DTM_CAL_PV_OFFSET";
            this.txtPVOffset.CaptionUnit = "mV";
            this.txtPVOffset.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtPVOffset.CycleTimeText = ((short)(0));
            this.txtPVOffset.CycleTimeUnit = ((short)(0));
            this.txtPVOffset.HideSelection = true;
            this.txtPVOffset.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtPVOffset.LabelTextId = "DTM_CAL_PV_OFFSET";
            this.txtPVOffset.LeftLabel = 0;
            this.txtPVOffset.LeftText = 170;
            this.txtPVOffset.LeftUnit = 301;
            this.txtPVOffset.Lines = new string[0];
            this.txtPVOffset.Location = new System.Drawing.Point(5, 90);
            this.txtPVOffset.MaxLength = 32767;
            this.txtPVOffset.MaxLimt = "";
            this.txtPVOffset.MinLimt = "";
            this.txtPVOffset.Multiline = false;
            this.txtPVOffset.Name = "txtPVOffset";
            this.txtPVOffset.ObjectNameDispVal = "";
            this.txtPVOffset.ObjectNameText = "MVMeasurement_pvOffset_Ph";
            this.txtPVOffset.ObjectNameUnit = "";
            this.txtPVOffset.PasswordChar = '\0';
            this.txtPVOffset.ReadOnly = false;
            this.txtPVOffset.RegisterStatusText = false;
            this.txtPVOffset.RegisterStatusUnit = false;
            this.txtPVOffset.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPVOffset.SetIcon = ParameterIcon.None;
            this.txtPVOffset.SetPrecision = 2;
            this.txtPVOffset.ShowIcon = true;
            this.txtPVOffset.Size = new System.Drawing.Size(341, 20);
            this.txtPVOffset.SuppressResize = true;
            this.txtPVOffset.TabIndex = 1;
            this.txtPVOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPVOffset.TextWidth = 125;
            this.txtPVOffset.ToolTipIcon = null;
            this.txtPVOffset.ToolTipText = "Edits the PV Offset value.";
            this.txtPVOffset.UnitTextId = "";
            this.txtPVOffset.UseSystemPasswordChar = false;
            this.txtPVOffset.VisibleLabel = true;
            this.txtPVOffset.VisibleUnit = true;
            this.txtPVOffset.WidthLabel = 140;
            this.txtPVOffset.WidthUnit = 39;
            this.txtPVOffset.WordWrap = true;
            // 
            // txtPVSlope
            // 
            this.txtPVSlope.AcceptsReturn = false;
            this.txtPVSlope.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.txtPVSlope.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPVSlope.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtPVSlope.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtPVSlope.AutoSize = true;
            this.txtPVSlope.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtPVSlope.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtPVSlope.CaptionLabel = "DTM_CAL_PV_SLOPE";
            this.txtPVSlope.CaptionUnit = "%";
            this.txtPVSlope.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtPVSlope.CycleTimeText = ((short)(0));
            this.txtPVSlope.CycleTimeUnit = ((short)(0));
            this.txtPVSlope.HideSelection = true;
            this.txtPVSlope.LabelTextId = "DTM_CAL_PV_SLOPE";
            this.txtPVSlope.LeftLabel = 0;
            this.txtPVSlope.LeftText = 170;
            this.txtPVSlope.LeftUnit = 301;
            this.txtPVSlope.Lines = new string[0];
            this.txtPVSlope.Location = new System.Drawing.Point(5, 62);
            this.txtPVSlope.MaxLength = 32767;
            this.txtPVSlope.MaxLimt = "";
            this.txtPVSlope.MinLimt = "";
            this.txtPVSlope.Multiline = false;
            this.txtPVSlope.Name = "txtPVSlope";
            this.txtPVSlope.ObjectNameDispVal = "";
            this.txtPVSlope.ObjectNameText = "MVMeasurement_pvSlope_Ph";
            this.txtPVSlope.ObjectNameUnit = "";
            this.txtPVSlope.PasswordChar = '\0';
            this.txtPVSlope.ReadOnly = false;
            this.txtPVSlope.RegisterStatusText = false;
            this.txtPVSlope.RegisterStatusUnit = false;
            this.txtPVSlope.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPVSlope.SetIcon = ParameterIcon.None;
            this.txtPVSlope.SetPrecision = 2;
            this.txtPVSlope.ShowIcon = true;
            this.txtPVSlope.Size = new System.Drawing.Size(341, 20);
            this.txtPVSlope.SuppressResize = true;
            this.txtPVSlope.TabIndex = 0;
            this.txtPVSlope.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPVSlope.TextWidth = 125;
            this.txtPVSlope.ToolTipIcon = null;
            this.txtPVSlope.ToolTipText = "Edits the PV Slope value as a percentage.";
            this.txtPVSlope.UnitTextId = "";
            this.txtPVSlope.UseSystemPasswordChar = false;
            this.txtPVSlope.VisibleLabel = true;
            this.txtPVSlope.VisibleUnit = true;
            this.txtPVSlope.WidthLabel = 140;
            this.txtPVSlope.WidthUnit = 38;
            this.txtPVSlope.WordWrap = true;
            this.txtPVSlope.Load += new System.EventHandler(this.dtgLabelTextUnit3_Load);
            // 
            // EditPVTempCal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpEditPvTempCal);
            this.Name = "EditPVTempCal";
            this.Size = new System.Drawing.Size(382, 242);
            this.grpEditPvTempCal.ResumeLayout(false);
            this.grpEditPvTempCal.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
