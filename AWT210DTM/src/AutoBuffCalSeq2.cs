/*
 * Shows the step that asks for the sensor to be put in buffer 1, and passes the user's choice on
 * to the host through the OnShowGUI event. The host first calls SetAppletItemManagRef, which
 * builds the item set and the sequence manager and registers the pH calibration mode and status
 * parameters. ApplyResources then replaces the resource-key captions with localized text. Continue
 * only raises OnShowGUI. Abort writes both parameters as 0 through a write sequence; when that
 * sequence reaches Idle after a write phase, it is unregistered and the start page is requested.
 * NotifyChanged passes sequence-item changes back into the matching sequence.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using AWT210SAV;

namespace AWT210DTM
{
    /// <summary>
    /// Automatic buffer calibration: asks to immerse the sensor in buffer 1 (its value from the
    /// buffer configuration read by AutoBuffSeq1 is shown). Continue leads to the measurement of
    /// buffer 1 (AutoBuffSeq3); Abort resets mode and status and returns to the start page. The
    /// buffer 2 counterpart is AutoBuffCalSeq4.
    /// </summary>
    public sealed class AutoBuffCalSeq2 : UserControl, IView
    {
        #region ----- Member Variables -----
        /// <summary>
        /// Source name passed to DebugTrace and to the error dialog.
        /// </summary>
        private const string strComponentName = "Calibration - AutoBuffCal - 2";
        /// <summary>
        /// Set when the write sequence reports WriteActive. Only an Idle that follows it counts as
        /// completion, so an Idle reported before any write neither unregisters the sequence nor
        /// changes the page.
        /// </summary>
        private bool bCurrWriteStateActive = false;
        private IAlwaysView objAlwaysView;
        private IDlg objDlg;
        internal IResource ObjParentResource;
        /// <summary>
        /// Sequence started by Abort. It is kept so the state handler can unregister it by
        /// identifier and answer its states with Adjust.
        /// </summary>
        private DTGSequence seqCurrWriteSequence;
        private DTGSequenceManager sequenceManager;
        private GroupBox grpAutoBuffCal;
        private DTGLabel dtgLblCalBuffer1;
        private DTGLabel dtgLblBuffVal1;
        private Label lblImmerseMsg;
        private Button btnAbort;
        private Button btnContinue;
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// Raised with the name of the control to show next; the host's handler performs the page
        /// switch. If no handler is attached, nothing happens.
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;

        public AutoBuffCalSeq2()
        {
            InitializeComponent();
        }

        internal IAlwaysView SetAlwaysView
        {
            set { objAlwaysView = value; }
        }

        internal IResource SetParent
        {
            set { ObjParentResource = value; }
        }

        /// <summary>
        /// Created in SetAppletItemManagRef and null until then, which NotifyChanged and Destroy
        /// check for.
        /// </summary>
        internal DTGSVItems DTGItems { get; private set; }

        /// <summary>
        /// Each caption holds a resource key until this runs, and the key is replaced by its
        /// localized string. A second call would look up the already translated text as a key. A
        /// null view leaves the keys in place.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                grpAutoBuffCal.Text = objAlwaysView.LoadResString(grpAutoBuffCal.Text);
                btnContinue.Text = objAlwaysView.LoadResString(btnContinue.Text);
                btnAbort.Text = objAlwaysView.LoadResString(btnAbort.Text);
                lblImmerseMsg.Text = objAlwaysView.LoadResString(lblImmerseMsg.Text);
                dtgLblCalBuffer1.Text = objAlwaysView.LoadResString(dtgLblCalBuffer1.Text);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Read-only users get a warning box and stay on this page. Any other access level goes
            // on to the buffer 1 measurement without writing anything from here.
            if (objAlwaysView.AccessLevel == AccessLevels.Read_only)
            {
                string strErr = "Please login as Calibrate or Advanced to perform Calibration";
                Dlg.GetInstance.DTGMessageBox(strErr, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0, "Access Denied", "", 0);
                return;
            }
            ShowNext("AutoBuffSeq3");
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Both values are put into the item set before the sequence is forced, so the sequence
            // carries them. The start page is shown only when the sequence has completed, in the
            // state handler.
            DTGItems.PutItemValue("MeasurementPh_calibrationMode", 0);
            DTGItems.PutItemValue("MeasurementPh_calibrationStatus", 0);
            ExecuteWriteSequence("WriteCalModeStatus_Ph");
        }

        /// <summary>
        /// Calls arriving from another thread, such as sequence callbacks, are marshalled with
        /// BeginInvoke, so the handler runs on the control's thread. In that case this method
        /// returns before the page switch happens.
        /// </summary>
        private void ShowNext(string strControlName)
        {
            if (OnShowGUI != null)
            {
                if (this.InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(() => { OnShowGUI(this, new CalEventArgs(strControlName, false)); }));
                }
                else
                {
                    OnShowGUI(this, new CalEventArgs(strControlName, false));
                }
            }
        }

        /// <summary>
        /// Returns Failed for an empty name or when the manager cannot register the sequence;
        /// otherwise it returns the result of Force. A non-OK result is only logged, and Abort
        /// ignores the return value.
        /// </summary>
        private GeneralCodes ExecuteWriteSequence(string strSequenceName)
        {
            GeneralCodes objGenCodes = GeneralCodes.Failed;
            if (!String.IsNullOrEmpty(strSequenceName))
            {
                seqCurrWriteSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (seqCurrWriteSequence == null)
                    return objGenCodes;
                // Subscribed before Force, so state changes raised while the sequence starts are
                // also seen.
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
        /// Runs for each state change of the write sequence. A typical run is WriteActive then
        /// Idle: the first sets the flag, and the second clears it, unregisters the sequence and
        /// requests DTM_PERFORM_AUTO_BUFF_CAL.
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
                            ShowNext("DTM_PERFORM_AUTO_BUFF_CAL");
                        }
                        break;
                }
                // Every non-Idle state, including ReadActive, is answered with Adjust. The catch
                // block repeats that answer, so the sequence still gets it when the switch throws.
                if (e.SeqState != Sequence.Idle && seqCurrWriteSequence != null)
                    seqCurrWriteSequence.DOAction(Sequence.Adjust);
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.Idle && seqCurrWriteSequence != null)
                    seqCurrWriteSequence.DOAction(Sequence.Adjust);
            }
        }

        #region IView Implementor
        /// <summary>
        /// Releases the item set created in SetAppletItemManagRef. Hide and Show have nothing to do
        /// for this page.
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
        /// Ignored states and unknown handles return OK. Only Sequence items are routed, by item
        /// name, to their registered sequence together with the item's current value, and the abort
        /// handler is pointed at this page's manager first. Exceptions are swallowed and reported
        /// as OK.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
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
                if (objAppletItem.ItemType == DTGSVItemType.Sequence)
                {
                    DTGSequence objSequence = sequenceManager.GetSequenceByIdentifier(objAppletItem.ItemName);
                    if (objSequence != null)
                    {
                        HandleAbortSequence.Instance.SequenceManager = sequenceManager;
                        MethodHelper.CurrentSequenceName = objSequence.Identifier;
                        objSequence.RaiseEvent(objAppletItem.ItemName, DTGItems.GetItemCurrentValue(objAppletItem), lStateInfo, bShadowValue);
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
        /// Must run before any button click or notification, since it creates DTGItems and the
        /// sequence manager they use. Both calibration parameters are registered as integers so
        /// Abort can write them. Only a NullReferenceException is caught; it is shown as a fatal
        /// error.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                DTGItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                sequenceManager = new DTGSequenceManager(DTGItems);
                HandleAbortSequence.Instance.SequenceManager = sequenceManager;
                objDlg = Dlg.GetInstance;
                DTGItems.Register(DataTypeId.Integer, "MeasurementPh_calibrationMode", false, DTGSVItemType.Parameter);
                DTGItems.Register(DataTypeId.Integer, "MeasurementPh_calibrationStatus", false, DTGSVItemType.Parameter);
                return ViewResult.OK;
            }
            catch (NullReferenceException ex)
            {
                if (objDlg == null)
                    objDlg = Dlg.GetInstance;
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.FatalError, ex.Message + ex.StackTrace);
                return ViewResult.Error;
            }
        }

        public ViewResult Show()
        {
            return ViewResult.OK;
        }
        #endregion

        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Captions are resource keys resolved later by ApplyResources. dtgLblBuffVal1 is bound
        /// through ObjectNameLabel to the buffer 1 value and shows it with two decimals.
        /// </summary>
        private void InitializeComponent()
        {
            grpAutoBuffCal = new GroupBox();
            dtgLblCalBuffer1 = new DTGLabel();
            dtgLblBuffVal1 = new DTGLabel();
            lblImmerseMsg = new Label();
            btnAbort = new Button();
            btnContinue = new Button();
            grpAutoBuffCal.SuspendLayout();
            SuspendLayout();
            // 
            // dtgLblCalBuffer1
            // 
            dtgLblCalBuffer1.AutoSize = true;
            dtgLblCalBuffer1.LabelTextID = "";
            dtgLblCalBuffer1.Location = new Point(5, 26);
            dtgLblCalBuffer1.Name = "dtgLblCalBuffer1";
            dtgLblCalBuffer1.ObjectNameLabel = "";
            dtgLblCalBuffer1.Size = new Size(206, 13);
            dtgLblCalBuffer1.TabIndex = 0;
            dtgLblCalBuffer1.Text = "DTM_CAL_AUTO_BUFF_CAL_BUFFER1";
            dtgLblCalBuffer1.ToolTipTextID = "";
            // 
            // dtgLblBuffVal1
            // 
            dtgLblBuffVal1.AutoSize = true;
            dtgLblBuffVal1.LabelTextID = "";
            dtgLblBuffVal1.Location = new Point(218, 26);
            dtgLblBuffVal1.Name = "dtgLblBuffVal1";
            dtgLblBuffVal1.ObjectNameLabel = "MeasurementPh_bufferValue1";
            dtgLblBuffVal1.SetPrecision = 2;
            dtgLblBuffVal1.Size = new Size(54, 13);
            dtgLblBuffVal1.TabIndex = 1;
            dtgLblBuffVal1.ToolTipTextID = "";
            // 
            // lblImmerseMsg
            // 
            lblImmerseMsg.Location = new Point(8, 55);
            lblImmerseMsg.Name = "lblImmerseMsg";
            lblImmerseMsg.Size = new Size(280, 31);
            lblImmerseMsg.TabIndex = 2;
            lblImmerseMsg.Text = "DTM_CAL_AUTO_BUFF_CAL_IMME_SENS_BUFFER1";
            // 
            // btnAbort
            // 
            btnAbort.Location = new Point(8, 92);
            btnAbort.Name = "btnAbort";
            btnAbort.Size = new Size(75, 23);
            btnAbort.TabIndex = 3;
            btnAbort.Text = "DTM_CAL_1_PT_MAN_CAL_ABORT_BUTT";
            btnAbort.UseVisualStyleBackColor = true;
            btnAbort.Click += button2_Click;
            // 
            // btnContinue
            // 
            btnContinue.Location = new Point(274, 92);
            btnContinue.Name = "btnContinue";
            btnContinue.Size = new Size(75, 23);
            btnContinue.TabIndex = 4;
            btnContinue.Text = "DTM_CAL_1_PT_MAN_CAL_CONT_BUTT";
            btnContinue.UseVisualStyleBackColor = true;
            btnContinue.Click += button1_Click;
            // 
            // grpAutoBuffCal
            // 
            grpAutoBuffCal.Controls.Add(dtgLblCalBuffer1);
            grpAutoBuffCal.Controls.Add(dtgLblBuffVal1);
            grpAutoBuffCal.Controls.Add(lblImmerseMsg);
            grpAutoBuffCal.Controls.Add(btnAbort);
            grpAutoBuffCal.Controls.Add(btnContinue);
            grpAutoBuffCal.Location = new Point(17, 12);
            grpAutoBuffCal.Margin = new Padding(0);
            grpAutoBuffCal.Name = "grpAutoBuffCal";
            grpAutoBuffCal.Size = new Size(372, 133);
            grpAutoBuffCal.TabIndex = 0;
            grpAutoBuffCal.TabStop = false;
            grpAutoBuffCal.Text = "DTM_CAL_AUTO_BUFF_CAL";
            // 
            // AutoBuffCalSeq2
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(240, 240, 240);
            Controls.Add(grpAutoBuffCal);
            Name = "AutoBuffCalSeq2";
            Size = new Size(400, 160);
            grpAutoBuffCal.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
