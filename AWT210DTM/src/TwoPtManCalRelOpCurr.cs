/*
 * For users above read-only access, Continue writes false to HoldAnalogOp and then either forces
 * the fixed output write sequence or goes straight to the manual calibration start page.
 * IView.SetAppletItemManagRef must run before Continue: it creates the item collection and
 * sequence manager, gets the dialog helper used for sequence errors, and registers the hold flag
 * and both fixed output items. ApplyResources must also have run, since Continue checks the access
 * level of the always view kept there. Device notifications for sequence items reach the sequence
 * through IView.NotifyChanged, and the state handler raises OnShowGUI once the write has gone
 * through WriteActive to Idle.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using AWT210SAV;

namespace AWT210DTM
{
    /// <summary>
    /// Release page of the manual PV calibration, shown while the analog output is still held
    /// (HoldAnalogOp). Continue clears the hold flag; with "Yes" the fixed output value 0 is written
    /// (normal loop current again) before the manual calibration start page is requested. The
    /// auto-buffer counterpart is AutoBuffCalRelOpCurr.
    /// </summary>
    public sealed class TwoPtManCalRelOpCurr : UserControl, IView
    {
        #region Private Declarations
        const string STR_COMPONENT_NAME = "Calibration - TwoPtManCalRelOpCurr";
        /// <summary>
        /// Dialog helper from SetAppletItemManagRef; ExecuteSequence reports start failures through
        /// it.
        /// </summary>
        IDlg objDlg;
        IAlwaysView _objAlwaysView;
        /// <summary>
        /// Raised with the key DTM_PV_MANUAL_CAL to request the manual calibration start page.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;
        private DTGSequenceManager _sequenceManager;
        /// <summary>
        /// Set by WriteActive or ReadActive; an Idle is acted on only while it is set.
        /// </summary>
        private bool bCurrStateActive = false;
        /// <summary>
        /// Set only by WriteActive, so a run with just a read unregisters the sequence without
        /// moving to the next page.
        /// </summary>
        private bool bWriteSequence = false;
        /// <summary>
        /// Last sequence started by ExecuteSequence; the handler unregisters it by its identifier.
        /// </summary>
        DTGSequence _seqCurrSequence;
        private System.Windows.Forms.Button btnContinue;
        private DTGLblCmbUnit dtgCboRelease;
        private System.Windows.Forms.GroupBox grpTwoPtManualCal;
        private System.ComponentModel.IContainer components = null;
        #endregion Private Declarations

        #region Default constructor
        public TwoPtManCalRelOpCurr()
        {
            InitializeComponent();
        }
        #endregion Default constructor

        #region Applet user interface language
        /// <summary>
        /// The loader sets no always view on this page, so the one passed here is kept for the
        /// access check of Continue.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                _objAlwaysView = objAlwaysView;
                // These widths replace the designer values ComboWidth 442, WidthLabel 290 and
                // DropDownWidth 35.
                dtgCboRelease.ComboWidth = 50;
                dtgCboRelease.WidthLabel = 300;
                dtgCboRelease.DropDownWidth = 30;
                // The button and group texts are resource keys from InitializeComponent; the
                // combo's caption is left as designed.
                btnContinue.Text = objAlwaysView.LoadResString(btnContinue.Text);
                grpTwoPtManualCal.Text = objAlwaysView.LoadResString(grpTwoPtManualCal.Text);
            }
        }
        #endregion Applet user interface language

        #region Private Methods
        /// <summary>
        /// Registers and forces the named sequence and returns the Force code; an empty name or a
        /// null registration gives Failed. NoValueChanged and SequenceRunning are shown through
        /// objDlg as information, any other code besides OK as an error.
        /// </summary>
        GeneralCodes ExecuteSequence(string strSequenceName)
        {
            GeneralCodes gDTMResult = GeneralCodes.Failed;
            if (!String.IsNullOrEmpty(strSequenceName))
            {
                _seqCurrSequence = _sequenceManager.RegisterSequence(strSequenceName, 0);
                if (_seqCurrSequence == null)
                {
                    return gDTMResult;
                }
                // The handler is attached before Force, so it is in place for the states that
                // follow.
                _seqCurrSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrSequence_SequenceStateChanged);
                gDTMResult = _seqCurrSequence.Force();
                if (gDTMResult != GeneralCodes.OK)
                {
                    if (gDTMResult == GeneralCodes.NoValueChanged)
                        objDlg.DTGErrorMsg(STR_COMPONENT_NAME, SeverityLevel.Information,
                            "There is no change in the values, Sequence is no needed!");
                    else if (gDTMResult == GeneralCodes.SequenceRunning)
                        objDlg.DTGErrorMsg(STR_COMPONENT_NAME, SeverityLevel.Information,
                            "Sequence is running in background, Please Wait!");
                    else
                        objDlg.DTGErrorMsg(STR_COMPONENT_NAME, SeverityLevel.Error,
                            "Error in Starting Sequence");
                }
            }
            return gDTMResult;
        }

        /// <summary>
        /// On an Idle after activity it unregisters the sequence from ExecuteSequence and, if a
        /// write took place, calls DisplayNextGUI on the UI thread. Every non-Idle state, also
        /// after an exception, gets DOAction(Sequence.Adjust).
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
                        break;
                    case Sequence.Idle:
                        // The start page is requested only after the fixed output write has run.
                        if (bCurrStateActive)
                        {
                            bCurrStateActive = false;
                            _sequenceManager.UnRegisterSequence(_seqCurrSequence.Identifier);
                            if (bWriteSequence)
                            {
                                bWriteSequence = false;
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
                        }
                        break;
                }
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
        /// Raises OnShowGUI on the UI thread; when called through the handler's BeginInvoke it is
        /// already there and raises directly. Nothing happens without a subscriber.
        /// </summary>
        private void DisplayNextGUI()
        {
            if (OnShowGUI != null)
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke((MethodInvoker)delegate
                    {
                        OnShowGUI(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false));
                    });
                }
                else
                {
                    OnShowGUI(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false));
                }
            }
        }
        #endregion Private Methods

        #region Continue Button Clicked
        /// <summary>
        /// Read-only users get an Access Denied message box and nothing is written.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (_objAlwaysView.AccessLevel == AccessLevels.Read_only)
            {
                string reading = "Please login as Calibrate or Advanced to perform Calibration";
                Dlg.GetInstance.DTGMessageBox(reading, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1, 0, "Access Denied", "", 0);
            }
            else
            {
                // The answer is read before the hold flag (the combo's item) is cleared.
                bool blnRelease = dtgCboRelease.Text == _objAlwaysView.LoadResString("DTM_YES");
                DTGItems.PutItemValue("HoldAnalogOp", false);
                // Yes starts the write and leaves the page change to the state handler; any other
                // answer requests the start page at once.
                if (blnRelease)
                {
                    // Fixed output value 0 returns the loop current to normal operation.
                    DTGItems.PutItemValue("&&CurrentLimitMin&&Current_Out_fixedOutputValue", 0);
                    DTGItems.PutItemValue("Current_Out_fixedOutputValue", 0);
                    // The page change follows only from the state handler, so if this sequence
                    // never goes from WriteActive to Idle, the page stays as it is.
                    ExecuteSequence("fixed_Output_value_Write");
                }
                else
                {
                    DisplayNextGUI();
                }
            }
        }
        #endregion Continue Button Clicked

        #region IView Members
        /// <summary>
        /// Disposes the item collection built in SetAppletItemManagRef; Dispose(bool) leaves it
        /// alone.
        /// </summary>
        public ViewResult Destroy()
        {
            if (DTGItems != null)
                DTGItems.Dispose();
            return ViewResult.OK;
        }

        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Passes notifications for sequence items to the registered sequence of the same name,
        /// after pointing the shared HandleAbortSequence instance and
        /// MethodHelper.CurrentSequenceName at it; ignored flags and unknown handles return OK, and
        /// exceptions are swallowed as OK.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                if ((lStateInfo & StateInfo.Ignore) != 0)
                {
                    return ViewResult.OK;
                }
                if (DTGItems == null)
                {
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Error;
                }
                DTGSVItem item = DTGItems.GetItemByHandle(lAppletItemHandle);
                if (item == null)
                {
                    return ViewResult.OK;
                }
                if (item.ItemType == DTGSVItemType.Sequence)
                {
                    DTGSequence seqCmd = _sequenceManager.GetSequenceByIdentifier(item.ItemName);
                    if (seqCmd != null)
                    {
                        HandleAbortSequence.Instance.SequenceManager = _sequenceManager;
                        MethodHelper.CurrentSequenceName = seqCmd.Identifier;
                        seqCmd.RaiseEvent(item.ItemName, DTGItems.GetItemCurrentValue(item), lStateInfo, bShadowValue);
                    }
                }
                return ViewResult.OK;
            }
            catch (Exception)
            {
                return ViewResult.OK;
            }
        }

        /// <summary>
        /// Besides the item collection and manager, registers the three parameters Continue writes;
        /// a failed registration is only logged and setup still returns OK, while a
        /// NullReferenceException gives Error.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                this.DTGItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                _sequenceManager = new DTGSequenceManager(DTGItems);
                HandleAbortSequence.Instance.SequenceManager = _sequenceManager;
                objDlg = Dlg.GetInstance;
                // HoldAnalogOp is registered with DataTypeId.Integer and the two fixed output
                // items with DataTypeId.Float.
                if (null == DTGItems.Register(DataTypeId.Integer, "HoldAnalogOp", false, DTGSVItemType.Parameter))
                {
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to register HoldAnalogOp");
                }
                if (null == DTGItems.Register(DataTypeId.Float, "Current_Out_fixedOutputValue", false, DTGSVItemType.Parameter))
                {
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to register Current_Out_fixedOutputValue");
                }
                if (null == DTGItems.Register(DataTypeId.Float, "&&CurrentLimitMin&&Current_Out_fixedOutputValue", false, DTGSVItemType.Parameter))
                {
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to Register CurrentLimitMin");
                }
                return ViewResult.OK;
            }
            catch (NullReferenceException objNull)
            {
                DebugTrace.LogError(STR_COMPONENT_NAME, objNull.Message + objNull.StackTrace);
                return ViewResult.Error;
            }
        }

        public ViewResult Show()
        {
            return ViewResult.OK;
        }
        #endregion IView Members

        #region Properties
        /// <summary>
        /// Null until the host calls SetAppletItemManagRef.
        /// </summary>
        internal DTGSVItems DTGItems { get; private set; }
        #endregion

        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; the combo is bound to the HoldAnalogOp item, and the button and group
        /// texts are resource keys.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnContinue = new System.Windows.Forms.Button();
            this.dtgCboRelease = new DTGLblCmbUnit();
            this.grpTwoPtManualCal = new System.Windows.Forms.GroupBox();
            this.grpTwoPtManualCal.SuspendLayout();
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
            this.btnContinue.Click += new System.EventHandler(this.button1_Click);
            // 
            // dtgCboRelease
            // 
            this.dtgCboRelease.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgCboRelease.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgCboRelease.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgCboRelease.CaptionLabel = "Release analog output current hold?";
            this.dtgCboRelease.CaptionUnit = null;
            this.dtgCboRelease.ComboWidth = 442;
            this.dtgCboRelease.CycleTimeCombo = 0;
            this.dtgCboRelease.DropDownHeight = 30;
            this.dtgCboRelease.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgCboRelease.DropDownWidth = 35;
            this.dtgCboRelease.Editable = true;
            this.dtgCboRelease.ItemHeight = 13;
            this.dtgCboRelease.LabelTextId = "";
            this.dtgCboRelease.LeftCombo = 320;
            this.dtgCboRelease.LeftLabel = 0;
            this.dtgCboRelease.LeftUnit = 768;
            this.dtgCboRelease.Location = new System.Drawing.Point(8, 19);
            this.dtgCboRelease.Name = "dtgCboRelease";
            this.dtgCboRelease.ObjectNameCombo = "HoldAnalogOp";
            this.dtgCboRelease.ObjectNameUnit = "";
            this.dtgCboRelease.SetIcon = ComboParameterIcon.None;
            this.dtgCboRelease.ShowIcon = false;
            this.dtgCboRelease.Size = new System.Drawing.Size(775, 21);
            this.dtgCboRelease.SuppressResize = true;
            this.dtgCboRelease.TabIndex = 0;
            this.dtgCboRelease.UnitTextId = "";
            this.dtgCboRelease.VisibleLabel = true;
            this.dtgCboRelease.VisibleUnit = true;
            this.dtgCboRelease.WidthLabel = 290;
            this.dtgCboRelease.WidthUnit = 5;
            // 
            // grpTwoPtManualCal
            // 
            this.grpTwoPtManualCal.Controls.Add(this.dtgCboRelease);
            this.grpTwoPtManualCal.Controls.Add(this.btnContinue);
            this.grpTwoPtManualCal.Location = new System.Drawing.Point(17, 12);
            this.grpTwoPtManualCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpTwoPtManualCal.Name = "grpTwoPtManualCal";
            this.grpTwoPtManualCal.Size = new System.Drawing.Size(451, 87);
            this.grpTwoPtManualCal.TabIndex = 54;
            this.grpTwoPtManualCal.TabStop = false;
            this.grpTwoPtManualCal.Text = "DTM_CAL_2_PT_MANUAL_CAL";
            // 
            // TwoPtManCalRelOpCurr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpTwoPtManualCal);
            this.Name = "TwoPtManCalRelOpCurr";
            this.Size = new System.Drawing.Size(491, 117);
            this.grpTwoPtManualCal.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion Component Designer generated code
    }
}
