/*
 * A step of the automatic buffer calibration that asks whether to release the analog output
 * current hold, and also acts as an IView fed with item handles and change notifications by the
 * applet. SetAlwaysView must come first, then SetAppletItemManagRef, which builds DTGItems and the
 * sequence manager and registers the items that the continue button and NotifyChanged depend on.
 * On continue, a user without read-only access always has false written to HoldAnalogOp. Answering
 * "Yes" also zeroes the fixed output values and forces a write sequence, and the view advances
 * only when that sequence goes back to Idle. Any other answer advances at once through
 * DisplayNextGUI.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using AWT210SAV;
using System.Globalization;
namespace AWT210DTM
{
    public sealed class AutoBuffCalRelOpCurr : UserControl, IView
    {
        #region Private Declarations

        /// <summary>
        /// Source name passed to the error dialog and to DebugTrace.
        /// </summary>
        const string STR_COMPONENT_NAME = "Calibration - StartPVCal";
        /// <summary>
        /// Set in SetAppletItemManagRef; the catch blocks fetch it themselves in case the failure
        /// came before that assignment.
        /// </summary>
        IDlg objDlg;
        IAlwaysView _objAlwaysView;
        GeneralCodes gResult;
        /// <summary>
        /// Raised by DisplayNextGUI with "DTM_PERFORM_AUTO_BUFF_CAL" so the subscriber can show the
        /// next calibration view.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;
        /// <summary>
        /// Set once from the country code in SetAppletItemManagRef; unlike _objCurrentCultureInfo,
        /// it is not updated on culture changes.
        /// </summary>
        private CultureInfo objCurrentCulture;
        /// <summary>
        /// Created in SetAppletItemManagRef; ExecuteSequence and the state handler use it without a
        /// null check.
        /// </summary>
        private DTGSequenceManager _sequenceManager;
        /// <summary>
        /// True from a WriteActive or ReadActive state until the next Idle, so an Idle that is not
        /// preceded by an active state is ignored.
        /// </summary>
        private bool bCurrStateActive = false;
        /// <summary>
        /// These two flags record which kind of run is in progress; only a finished write run moves
        /// on to the next view.
        /// </summary>
        private bool bReadSequence = false;
        private bool bWriteSequence = false;
        /// <summary>
        /// The sequence last registered by ExecuteSequence; the state handler unregisters it by its
        /// identifier when it goes back to Idle.
        /// </summary>
        DTGSequence _seqCurrSequence;
        CultureInfo _objCurrentCultureInfo;
        private System.Windows.Forms.Button btnContinue;
        private DTGLblCmbUnit dtgCboRelease;
        private System.Windows.Forms.GroupBox grpAutoBufferCal;
        private System.ComponentModel.IContainer components = null;
        #endregion Private Declarations

        #region Default constructor
        public AutoBuffCalRelOpCurr()
        {
            InitializeComponent();
        }
        #endregion Default constructor

        #region Applet user interface language
        /// <summary>
        /// Displays the selected language.
        /// </summary>
        /// <param name="objAlwaysView">AlwaysView reference</param>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            // A null reference skips both the combo resizing and the translation.
            if (objAlwaysView != null)
            {
                // Replaces the designer widths (combo 442, label 290, drop-down 35) with the ones
                // used at run time.
                dtgCboRelease.ComboWidth = 50;
                dtgCboRelease.WidthLabel = 300;
                dtgCboRelease.DropDownWidth = 30;
                // The current Text is the resource key, so this must run while the key is still in
                // place.
                btnContinue.Text = objAlwaysView.LoadResString(btnContinue.Text);
                grpAutoBufferCal.Text = objAlwaysView.LoadResString(grpAutoBufferCal.Text);
            }
        }
        #endregion Applet user interface language

        #region Private Methods

        /// <summary>
        /// Register the event for auto update on CultureChanged when the user selects Language
        /// </summary>
        private void RegisterEvent()
        {
            // Reads _objAlwaysView, so SetAlwaysView must have run first; each call adds one more
            // handler.
            _objAlwaysView.OnCultureChanged += new EventHandler<CultureArgsEventArgs>(objAlwaysView_OnCultureChanged);
        }
        /// <summary>
        /// Changes the Culture information
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="ca"></param>
        void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // Only _objCurrentCultureInfo follows the new country code; objCurrentCulture keeps
            // the value it had at setup.
            _objCurrentCultureInfo = new CultureInfo(ca.CountryCode());
        }

        /// <summary>
        /// Older sequence based abstraction module    
        /// Executes the sequence passed
        /// </summary>
        /// <returns></returns>
        GeneralCodes ExecuteSequence(string strSequenceName)
        {
            // Stays Failed for a null or empty name, or when the manager cannot register the
            // sequence.
            GeneralCodes gDTMResult = GeneralCodes.Failed;
            if (!String.IsNullOrEmpty(strSequenceName))
            {
                _seqCurrSequence = _sequenceManager.RegisterSequence(strSequenceName, 0);
                if (_seqCurrSequence == null)
                {
                    return gDTMResult;
                }
                else
                {
                    // Subscribing before Force makes sure that state changes raised while the run
                    // starts reach the handler.
                    _seqCurrSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrSequence_SequenceStateChanged);
                    gDTMResult = _seqCurrSequence.Force();
                    // Any result other than OK only shows a dialog; the continue handler discards
                    // the returned code, so this dialog is the only feedback the user gets.
                    if (gDTMResult != GeneralCodes.OK)
                    {
                        // NoValueChanged and SequenceRunning are shown as information; every other
                        // code is shown as an error.
                        if ((int)gDTMResult == (int)GeneralCodes.NoValueChanged)
                            objDlg.DTGErrorMsg(STR_COMPONENT_NAME, SeverityLevel.Information,
                                "There is no change in the values, Sequence is no needed!");
                        else if ((int)gDTMResult == (int)GeneralCodes.SequenceRunning)
                            objDlg.DTGErrorMsg(STR_COMPONENT_NAME, SeverityLevel.Information,
                                "Sequence is running in background, Please Wait!");
                        else
                            objDlg.DTGErrorMsg(STR_COMPONENT_NAME, SeverityLevel.Error,
                                "Error in Starting Sequence");
                    }
                }
            }
            return gDTMResult;
        }

        /// <summary>
        /// Somebody has changed the Sequence properties
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                // Example: forcing the write sequence gives WriteActive, which sets
                // bCurrStateActive and bWriteSequence; the next Idle clears both, unregisters the
                // sequence and calls DisplayNextGUI.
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
                            // Unregisters the sequence before moving on, so the next
                            // ExecuteSequence call registers it again from scratch.
                            _sequenceManager.UnRegisterSequence(_seqCurrSequence.Identifier);
                            if (bWriteSequence)
                            {
                                bWriteSequence = false;
                                // State events may arrive on a thread other than the UI thread;
                                // BeginInvoke queues the call on the control's thread.
                                if (this.InvokeRequired)
                                {
                                    this.BeginInvoke((MethodInvoker)delegate
                                    {
                                        DisplayNextGUI();
                                    });
                                }
                                else
                                {
                                    DisplayNextGUI();
                                }
                            }
                            else if (bReadSequence)
                            {
                                // When a read run ends, only the flag is cleared and the view
                                // stays where it is.
                                bReadSequence = false;
                            }
                        }
                        break;
                }
                // For every state other than Idle the Adjust action is requested; the catch below
                // does the same, so an exception in the switch does not stop it.
                if (e.SeqState != Sequence.Idle && _seqCurrSequence != null)
                    _seqCurrSequence.DOAction(Sequence.Adjust);
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.Idle && _seqCurrSequence != null)
                    _seqCurrSequence.DOAction(Sequence.Adjust);
            }
        }
        /// <summary>
        /// Displays the next GUI to the user
        /// </summary>
        private void DisplayNextGUI()
        {
            // With no subscriber the view does not change.
            if (OnShowGUI != null)
            {
                // Checked here too, because this method is called both from the button click on
                // the UI thread and from sequence events.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke((MethodInvoker)delegate
                    {
                        OnShowGUI(this, new CalEventArgs("DTM_PERFORM_AUTO_BUFF_CAL", false));
                    });
                }
                else
                {
                    OnShowGUI(this, new CalEventArgs("DTM_PERFORM_AUTO_BUFF_CAL", false));
                }
            }
        }
        #endregion Private Methods

        #region Continue Button Clicked
        /// <summary>
        /// This event is trigered when the button is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click_1(object sender, EventArgs e)
        {
            // Needs _objAlwaysView from SetAlwaysView; Read_only users only get a warning and
            // nothing is written.
            if (_objAlwaysView.AccessLevel == AccessLevels.Read_only)
            {
                string reading = "Please login as Calibrate or Advanced to perform Calibration";
                Dlg.GetInstance.DTGMessageBox(reading, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning,
                    System.Windows.Forms.MessageBoxDefaultButton.Button1, 0, "Access Denied", "", 0);
            }
            else
            {
                // Compares the displayed text with the literal "Yes"; any other text, including
                // the empty text when nothing is selected, takes the path without release.
                bool blnRelease = dtgCboRelease.Text == "Yes";
                //Release the Analog Output
                DTGItems.Register(DataTypeId.Boolean, "HoldAnalogOp", false, DTGSVItemType.Parameter);
                DTGItems.PutItemValue("HoldAnalogOp", false);
                DTGItems.UnRegister(DTGItems.GetItemByName("HoldAnalogOp"));
                if (blnRelease)
                {
                    // Both items were registered in SetAppletItemManagRef; they are zeroed before
                    // the write sequence runs, and navigation then waits for the state handler to
                    // see Idle.
                    DTGItems.PutItemValue("&&CurrentLimitMin&&Current_Out_fixedOutputValue", 0);
                    DTGItems.PutItemValue("Current_Out_fixedOutputValue", 0);
                    ExecuteSequence("fixed_Output_value_Write");
                }
                else
                {
                    // No sequence is needed on this path, so the view moves on at once.
                    DisplayNextGUI();
                }
            }
        }
        #endregion Continue Button Clicked

        #region IView Members

        /// <summary>
        /// The function is called by the Applet to clean up local references.
        /// </summary>
        /// <returns></returns>
        public ViewResult Destroy()
        {
            // DTGItems is null if SetAppletItemManagRef never ran; the property keeps the disposed
            // instance afterwards.
            if (DTGItems != null)
                DTGItems.Dispose();

            return ViewResult.OK;
        }

        /// <summary>
        /// The function is called by the Applet to hide the applet.
        /// </summary>
        /// <returns></returns>
        public ViewResult Hide()
        {
            // No hide or show work is needed; both simply report OK.
            return ViewResult.OK;
        }

        /// <summary>
        /// The function is called by the Applet to notify the View that a parameter has been changed.
        /// </summary>
        /// <param name="lAppletItemHandle">The Handle of the item changed</param>
        /// <param name="bShadowValue">Will be True if the value is a shadow Value</param>
        /// <param name="lStateInfo">The StateInfo of the Item</param>
        /// <param name="lUserlong">UserLong of the Item</param>
        /// <returns></returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            DTGSequence seqCmd = null;
            try
            {
              // Any state with bit 16 set returns OK before the item lookup, so such notifications
              // never reach a sequence.
              if ((lStateInfo & 16) != 0)
              {
                  //Do nothing, only register update
                  return ViewResult.OK;
              }

              // DTGItems is null until SetAppletItemManagRef has run.
              if (DTGItems == null)
              {
                  DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to retrieve any items using DTGSVItems ");
                  return ViewResult.Error;
              }

              DTGSVItem item = DTGItems.GetItemByHandle(lAppletItemHandle);
              // Handles that are not in DTGItems are ignored and still answered with OK.
              if (item == null)
              {
                  return ViewResult.OK;
              }

              object newValue = DTGItems.GetItemCurrentValue(item);
              string itemName = item.ItemName;
              // Only items of type Sequence are acted on; changes to parameter items return OK
              // without further work.
              switch (item.ItemType)
              {
                  case DTGSVItemType.Sequence:
                      {
                          //Check for sequence here
                          seqCmd = _sequenceManager.GetSequenceByIdentifier(item.ItemName);
                          
                          if (seqCmd != null)
                          {
                              // The shared abort handler and MethodHelper get this view's manager
                              // and the sequence name before the event is raised, so both refer to
                              // the sequence being notified.
                              AWT210SAV.HandleAbortSequence.Instance.SequenceManager = _sequenceManager;                              
                              MethodHelper.CurrentSequenceName = seqCmd.Identifier;
                              seqCmd.RaiseEvent(item.ItemName, newValue, lStateInfo, bShadowValue);
                          }
                      }
                      break;
              }
              return ViewResult.OK;
            }
            catch (NullReferenceException objNull)
            {
              if (objDlg == null)
              {
                  objDlg = Dlg.GetInstance;
              }

              objDlg.DTGErrorMsg(STR_COMPONENT_NAME, SeverityLevel.FatalError, objNull.Message + objNull.StackTrace);
              return ViewResult.Error;
            }
            catch (Exception)
            {
                return ViewResult.OK;
            }
        }

        /// <summary>
        /// The function is called by the Applet to assign the AppletItemManager reference.
        /// </summary>
        /// <param name="lViewHandle"></param>
        /// <param name="clsAppletItemManager"></param>
        /// <returns></returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Becomes false only when registering Connect or CommunicationActive fails; the other
            // failed registrations are only logged.
            bool Crntbool;

            try
            {
                // GetCountryCode needs _objAlwaysView; if SetAlwaysView was not called, the
                // NullReferenceException is caught below and Error is returned.
                _objCurrentCultureInfo = new CultureInfo(_objAlwaysView.GetCountryCode);
                objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
                // DTGItems must exist before the sequence manager, which is built on it.
                this.DTGItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                //Initialize the sequence manager here
                _sequenceManager = new DTGSequenceManager(DTGItems);
                // The shared abort handler is pointed at this manager; NotifyChanged sets it again
                // before each sequence event.
                AWT210SAV.HandleAbortSequence.Instance.SequenceManager = _sequenceManager;
                Crntbool = true;
                objDlg = Dlg.GetInstance;

                // Register returns null on failure.
                if (null == DTGItems.Register(DataTypeId.Integer, "&&private&&Connect", false,
                                               DTGSVItemType.Parameter))
                {
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to Register SVD Object&&private&&Connect");
                    Crntbool = false;
                }
                if (null == DTGItems.Register(DataTypeId.Boolean, "&&private&&CommunicationActive", false,
                                               DTGSVItemType.Parameter))
                {
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to Register SVD Object&&private&&CommunicationActive");
                    Crntbool = false;
                }

                if (null == DTGItems.Register(DataTypeId.Integer, "&&private&&UserLevel", false,
                                           DTGSVItemType.Parameter))
                {
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to register the private Applet Item User Level");
                }

                if (null == DTGItems.Register(DataTypeId.Boolean, "&&private_Fdt&&Locked", false,
                                           DTGSVItemType.Parameter))
                {
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to register the private Applet Item FDT Locked");
                }

                // This item and the CurrentLimitMin item below are the two values the continue
                // handler zeroes before the write sequence.
                if (null == DTGItems.Register(DataTypeId.Float, "Current_Out_fixedOutputValue", false,
                                         DTGSVItemType.Parameter))
                {
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to register the private Applet Item FDT Locked");
                }
                if (null == DTGItems.Register(DataTypeId.Float, "&&CurrentLimitMin&&Current_Out_fixedOutputValue", false,
                                        DTGSVItemType.Parameter))
                {
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to Register CurrentLimitMin");
                }

                // RegisterEvent is run on the control's thread.
                if (InvokeRequired)
                {
                    this.BeginInvoke((MethodInvoker)delegate
                    {
                        RegisterEvent();
                    });
                }
                else
                {
                    RegisterEvent();
                }
  
                // Example: Connect fails and every other registration succeeds, so Error is
                // returned even though setup went on to the end.
                return Crntbool ? ViewResult.OK : ViewResult.Error;
            }
            catch (NullReferenceException objNull)
            {
              if (objDlg == null)
              {
                  objDlg = Dlg.GetInstance;
              }

              objDlg.DTGErrorMsg(STR_COMPONENT_NAME, SeverityLevel.FatalError, objNull.Message + objNull.StackTrace);
              return ViewResult.Error;
            }
        }

        /// <summary>
        /// The function is called by the Applet to show the applet.
        /// </summary>
        /// <returns></returns>
        public ViewResult Show()
        {
            return ViewResult.OK;
        }

        #endregion IView Members

        #region Properties

        /// <summary>
        /// DTG Items
        /// </summary>
        internal DTGSVItems DTGItems { get; private set; }

        /// <summary>
        /// Sets the AlwaysView.
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            // Must be set before SetAppletItemManagRef and before the continue button is used,
            // since both read the reference without a null check.
            set
            {
                _objAlwaysView = value;
            }
        }
        #endregion Properties

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so in practice only the base disposal
            // runs here.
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
            this.btnContinue = new System.Windows.Forms.Button();
            this.dtgCboRelease = new DTGLblCmbUnit();
            this.grpAutoBufferCal = new System.Windows.Forms.GroupBox();
            this.grpAutoBufferCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnContinue
            // 
            this.btnContinue.Location = new System.Drawing.Point(337, 49);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(90, 23);
            this.btnContinue.TabIndex = 2;
            this.btnContinue.Text = "DTM_CAL_1_PT_MAN_CAL_CONT_BUTT";
            this.btnContinue.UseVisualStyleBackColor = true;
            this.btnContinue.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // dtgCboRelease
            // 
            this.dtgCboRelease.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgCboRelease.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgCboRelease.AllowDrop = true;
            this.dtgCboRelease.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.dtgCboRelease.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dtgCboRelease.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgCboRelease.CaptionLabel = "Release analog output current hold?";
            this.dtgCboRelease.CaptionUnit = null;
            this.dtgCboRelease.ComboWidth = 442;
            this.dtgCboRelease.CycleTimeCombo = 0;
            this.dtgCboRelease.DataSource = null;
            this.dtgCboRelease.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgCboRelease.DropDownHeight = 30;
            this.dtgCboRelease.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgCboRelease.DropDownWidth = 35;
            this.dtgCboRelease.Editable = true;
            this.dtgCboRelease.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgCboRelease.FormatInfo = null;
            this.dtgCboRelease.FormattingEnabled = true;
            this.dtgCboRelease.IntegralHeight = false;
            this.dtgCboRelease.ItemHeight = 13;
            this.dtgCboRelease.LabelTextId = "";
            this.dtgCboRelease.LeftCombo = 320;
            this.dtgCboRelease.LeftLabel = 0;
            this.dtgCboRelease.LeftUnit = 768;
            this.dtgCboRelease.Location = new System.Drawing.Point(8, 19);
            this.dtgCboRelease.MaxDropDownItems = 8;
            this.dtgCboRelease.MaxLength = 0;
            this.dtgCboRelease.Name = "dtgCboRelease";
            this.dtgCboRelease.ObjectNameCombo = "HoldAnalogOp";
            this.dtgCboRelease.ObjectNameUnit = "";
            this.dtgCboRelease.RegisterStatusCombo = false;
            this.dtgCboRelease.RegisterStatusUnit = false;
            this.dtgCboRelease.SelectedIndex = -1;
            this.dtgCboRelease.SelectedItem = null;
            this.dtgCboRelease.SelectedValue = null;
            this.dtgCboRelease.SetIcon = ComboParameterIcon.None;
            this.dtgCboRelease.ShowIcon = false;
            this.dtgCboRelease.Size = new System.Drawing.Size(775, 21);
            this.dtgCboRelease.Sorted = false;
            this.dtgCboRelease.SuppressResize = true;
            this.dtgCboRelease.TabIndex = 0;
            this.dtgCboRelease.ToolTipIcon = null;
            this.dtgCboRelease.ToolTipText = "";
            this.dtgCboRelease.UnitTextId = "";
            this.dtgCboRelease.VisibleLabel = true;
            this.dtgCboRelease.VisibleUnit = true;
            this.dtgCboRelease.WidthLabel = 290;
            this.dtgCboRelease.WidthUnit = 5;
            // 
            // grpAutoBufferCal
            // 
            this.grpAutoBufferCal.Controls.Add(this.dtgCboRelease);
            this.grpAutoBufferCal.Controls.Add(this.btnContinue);
            this.grpAutoBufferCal.Location = new System.Drawing.Point(17, 12);
            this.grpAutoBufferCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpAutoBufferCal.Name = "grpAutoBufferCal";
            this.grpAutoBufferCal.Size = new System.Drawing.Size(451, 87);
            this.grpAutoBufferCal.TabIndex = 54;
            this.grpAutoBufferCal.TabStop = false;
            this.grpAutoBufferCal.Text = "DTM_CAL_AUTO_BUFF_CAL";
            // 
            // AutoBuffCalRelOpCurr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpAutoBufferCal);
            this.Name = "AutoBuffCalRelOpCurr";
            this.Size = new System.Drawing.Size(491, 127);
            this.grpAutoBufferCal.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion Component Designer generated code
    }
}
