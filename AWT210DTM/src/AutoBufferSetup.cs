/*
 * Works as a chain of callbacks rather than as one call. The Start click only launches a read
 * sequence, and NotifyChanged passes the host's notifications on to that sequence. When the
 * sequence returns to Idle, the decision runs on the control's thread and ends in OnShowGUI.
 * SetAlwaysView must come before SetAppletItemManagRef, which creates the item list and sequence
 * manager and registers the status and write-protection items. Both must be done before Start is
 * clicked, because the click and the decision use what they create.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using AWT210SAV;

namespace AWT210DTM
{
    /// <summary>
    /// Start page of the automatic buffer calibration (key DTM_PERFORM_AUTO_BUFF_CAL). Start checks
    /// the access level, reads calibration mode and status, refuses while the device is write
    /// protected, and then asks for the hold page (AutoBuffCal_HAC) when no calibration runs
    /// (status 0, 7, 8 or 11), else for the "calibration in progress" page (AutoBuffCal_NoSecSeq).
    /// Same pattern as the manual calibration start page StartPrimValCal.
    /// </summary>
    public sealed class AutoBufferSetup : UserControl, IView
    {
        #region "Private Member"
        private const string STR_COMPONENT_NAME = "Calibration - AutoBufferSetup";
        private const string GROUP_TEXT = "DTM_CAL_AUTO_BUFF_CAL";
        private const string START_TEXT = "DTM_START_AUTO_BUFF_CAL";
        private const string BUTTON_TEXT = "DTM_START";
        private IAlwaysView _objAlwaysView;
        /// <summary>
        /// Culture 1033 (English, United States) is used to parse numbers until
        /// SetAppletItemManagRef replaces it with the host's country code; it is not changed after
        /// that.
        /// </summary>
        private CultureInfo _objCurrentCultureInfo = new CultureInfo(1033);
        private IDlg _objDlg;
        private DTGSVItems _objDtgItems;
        private DTGSequence _seqReadCalMdStatus;
        private DTGSequenceManager _sequenceManager;
        /// <summary>
        /// Set on ReadActive; only an Idle after it counts as the end of the read.
        /// </summary>
        private bool _bReadActive;
        private readonly ToolTip _hoverToolTip = new ToolTip();
        internal IResource ObjParentResource;
        private GroupBox grpAutoBuffCal;
        private DTGLabel dtgLblStartCal;
        private Button btnStartCal;
        private System.ComponentModel.IContainer components = null;
        #endregion

        public AutoBufferSetup()
        {
            InitializeComponent();
        }

        internal event EventHandler<CalEventArgs> OnShowGUI;

        internal IAlwaysView SetAlwaysView
        {
            set { _objAlwaysView = value; }
        }

        internal IResource SetParent
        {
            set { ObjParentResource = value; }
        }

        /// <summary>
        /// Called when the loader starts and on every show; the texts always come from their keys.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                // Keeps the view, so Start can check the access level and load the
                // write-protection message.
                _objAlwaysView = objAlwaysView;
                grpAutoBuffCal.Text = objAlwaysView.LoadResString(GROUP_TEXT);
                dtgLblStartCal.Text = objAlwaysView.LoadResString(START_TEXT);
                btnStartCal.Text = objAlwaysView.LoadResString(BUTTON_TEXT);
                Visible = true;
            }
        }

        private void btnStartCal_Click(object sender, EventArgs e)
        {
            // A Read_only user gets a fixed English warning and nothing is read; every other
            // access level goes on.
            if (_objAlwaysView.AccessLevel == AccessLevels.Read_only)
            {
                string strMsg = "Please login as Calibrate or Advanced to perform Calibration";
                Dlg.GetInstance.DTGMessageBox(strMsg, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1, default(MessageBoxOptions), "Access Denied", string.Empty, 0);
                return;
            }
            // The sequence is registered again on each click; if registration fails, the click
            // does nothing more.
            _seqReadCalMdStatus = _sequenceManager.RegisterSequence("ReadCalModeStatus_Ph", 0);
            if (_seqReadCalMdStatus == null)
                return;
            // Removing the handler before adding it keeps a single subscription, even when the
            // manager hands back the same sequence object on a repeated click.
            _seqReadCalMdStatus.SequenceStateChanged -= seqReadCalMdStatus_SequenceStateChanged;
            _seqReadCalMdStatus.SequenceStateChanged += seqReadCalMdStatus_SequenceStateChanged;
            // A start result other than OK is only logged, and the page stays as it is.
            if (_seqReadCalMdStatus.Force() != GeneralCodes.OK)
            {
                DebugTrace.LogError(STR_COMPONENT_NAME, "Error in Starting the sequence-" + _seqReadCalMdStatus.Identifier);
            }
        }

        /// <summary>
        /// WriteActive is ignored. On the Idle after ReadActive, Adjust is called on the sequence,
        /// the sequence is unregistered, and PerformAutoBufferCalOp runs on the control's thread.
        /// Every state other than Idle gets DOAction(Adjust), including after an exception is
        /// caught; exceptions here are not logged.
        /// </summary>
        private void seqReadCalMdStatus_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                switch (e.SeqState)
                {
                    case Sequence.WriteActive:
                        break;
                    case Sequence.ReadActive:
                        _bReadActive = true;
                        break;
                    case Sequence.Idle:
                        if (_bReadActive)
                        {
                            _bReadActive = false;
                            _seqReadCalMdStatus.Adjust();
                            _sequenceManager.UnRegisterSequence(_seqReadCalMdStatus.Identifier);
                            if (InvokeRequired)
                                BeginInvoke(new MethodInvoker(PerformAutoBufferCalOp));
                            else
                                PerformAutoBufferCalOp();
                        }
                        break;
                }
                if (e.SeqState != Sequence.Idle && _seqReadCalMdStatus != null)
                    _seqReadCalMdStatus.DOAction(Sequence.Adjust);
            }
            catch (Exception)
            {
                if (e.SeqState != Sequence.Idle && _seqReadCalMdStatus != null)
                    _seqReadCalMdStatus.DOAction(Sequence.Adjust);
            }
        }

        private void PerformAutoBufferCalOp()
        {
            // Write protection is checked before the status, so a locked device never moves on,
            // whatever its status. The message is shown only if the dialog was fetched, but the
            // method returns in either case.
            if (GetLockState())
            {
                string strMessage = _objAlwaysView.LoadResString("DTM_CAL_WRITEPROT_MSG");
                if (_objDlg != null)
                    _objDlg.DTGMessageBox(strMessage, MessageBoxButtons.OK, MessageBoxIcon.Information,
                        MessageBoxDefaultButton.Button1, default(MessageBoxOptions), "DRAVEVIO DTM AWT210 HART", string.Empty, 0);
                return;
            }
            // Reads the status item registered in SetAppletItemManagRef; Convert.ToUInt16 throws
            // for values outside 0 to 65535. For example, status 11 goes to AutoBuffCal_HAC and
            // status 5 goes to AutoBuffCal_NoSecSeq.
            uint uiCalibrationStatus = Convert.ToUInt16(_objDtgItems.GetItemCurrentValue("MeasurementPh_calibrationStatus", true), _objCurrentCultureInfo.NumberFormat);
            switch (uiCalibrationStatus)
            {
                case 0:
                case 7:
                case 8:
                case 11:
                    ShowNext("AutoBuffCal_HAC");
                    break;
                default:
                    ShowNext("AutoBuffCal_NoSecSeq");
                    break;
            }
        }

        /// <summary>
        /// Raises OnShowGUI with the page name and false on the control's thread; with no handler
        /// attached, nothing happens.
        /// </summary>
        private void ShowNext(string strControlName)
        {
            if (OnShowGUI != null)
            {
                if (InvokeRequired)
                {
                    MethodInvoker md = () => OnShowGUI(this, new CalEventArgs(strControlName, false));
                    BeginInvoke(md);
                }
                else
                    OnShowGUI(this, new CalEventArgs(strControlName, false));
            }
        }

        /// <summary>
        /// Locked when the hardware or the software write protection is 1.
        /// </summary>
        private bool GetLockState()
        {
            // For example, hardware 0 and software 1 gives true, while both 0 gives false. Any
            // value other than 1, such as 2, counts as unprotected. Both items are registered in
            // SetAppletItemManagRef.
            int iHwWriteProtection = Convert.ToInt32(_objDtgItems.GetItemCurrentValue("ElettronicServices_hwWriteProtection"), _objCurrentCultureInfo.NumberFormat);
            int iSwWriteProtection = Convert.ToInt32(_objDtgItems.GetItemCurrentValue("ElettronicServices_swWriteProtection"), _objCurrentCultureInfo.NumberFormat);
            return 1 == iSwWriteProtection || 1 == iHwWriteProtection;
        }

        /// <summary>
        /// The tooltip text is set again on every hover.
        /// </summary>
        private void btnStartCal_MouseHover(object sender, EventArgs e)
        {
            _hoverToolTip.SetToolTip(btnStartCal, "Performs a two-point calibration based on Auto Buffer Setup and with automatic sample stability checking.");
        }

        #region IView
        /// <summary>
        /// Releases the item list; Show and Hide do nothing and return OK.
        /// </summary>
        public ViewResult Destroy()
        {
            if (_objDtgItems != null)
                _objDtgItems.Dispose();
            return ViewResult.OK;
        }

        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Notifications flagged Ignore are dropped, and Error is returned only before the item
        /// list exists. For a sequence item, the shared HandleAbortSequence and MethodHelper are
        /// set to this page before the matching sequence receives the current value through
        /// RaiseEvent. Any exception is swallowed and reported as OK.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                if ((lStateInfo & StateInfo.Ignore) != 0)
                    return ViewResult.OK;
                if (_objDtgItems == null)
                {
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Error;
                }
                DTGSVItem objSV = _objDtgItems.GetItemByHandle(lAppletItemHandle);
                if (objSV == null)
                    return ViewResult.OK;
                if (objSV.ItemType == DTGSVItemType.Sequence)
                {
                    DTGSequence objDtgSequence = _sequenceManager.GetSequenceByIdentifier(objSV.ItemName);
                    if (objDtgSequence != null)
                    {
                        HandleAbortSequence.Instance.SequenceManager = _sequenceManager;
                        MethodHelper.CurrentSequenceName = objDtgSequence.Identifier;
                        objDtgSequence.RaiseEvent(objSV.ItemName, _objDtgItems.GetItemCurrentValue(objSV), lStateInfo, bShadowValue);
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
        /// Reads the country code from _objAlwaysView, so SetAlwaysView must come first; any
        /// exception returns Error without a message. A failed status registration is logged, while
        /// the results for the two write-protection items are not checked.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                _objCurrentCultureInfo = new CultureInfo(_objAlwaysView.GetCountryCode);
                _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                _sequenceManager = new DTGSequenceManager(_objDtgItems);
                _objDlg = Dlg.GetInstance;
                if (_objDtgItems.Register(DataTypeId.Integer, "MeasurementPh_calibrationStatus", false, DTGSVItemType.Parameter) == null)
                    DebugTrace.LogError(STR_COMPONENT_NAME, "Failed to register the calibration status object");
                _objDtgItems.Register(DataTypeId.Integer, "ElettronicServices_hwWriteProtection", false, DTGSVItemType.Parameter);
                _objDtgItems.Register(DataTypeId.Integer, "ElettronicServices_swWriteProtection", false, DTGSVItemType.Parameter);
                return ViewResult.OK;
            }
            catch (Exception)
            {
                return ViewResult.Error;
            }
        }

        public ViewResult Show()
        {
            return ViewResult.OK;
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Also disposes the hover tooltip, which is created in a field initializer and is not part
        /// of components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            if (disposing)
                _hoverToolTip.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            grpAutoBuffCal = new GroupBox();
            dtgLblStartCal = new DTGLabel();
            btnStartCal = new Button();
            grpAutoBuffCal.SuspendLayout();
            SuspendLayout();
            // 
            // dtgLblStartCal
            // 
            dtgLblStartCal.Caption = START_TEXT;
            dtgLblStartCal.LabelTextID = "";
            dtgLblStartCal.Location = new Point(9, 27);
            dtgLblStartCal.Name = "dtgLblStartCal";
            dtgLblStartCal.ObjectNameLabel = "";
            dtgLblStartCal.Size = new Size(180, 24);
            dtgLblStartCal.TabIndex = 1;
            dtgLblStartCal.Text = START_TEXT;
            dtgLblStartCal.ToolTipTextID = "";
            // 
            // btnStartCal
            // 
            btnStartCal.Location = new Point(196, 23);
            btnStartCal.Name = "btnStartCal";
            btnStartCal.Size = new Size(65, 27);
            btnStartCal.TabIndex = 0;
            btnStartCal.Text = BUTTON_TEXT;
            btnStartCal.UseVisualStyleBackColor = true;
            btnStartCal.Click += btnStartCal_Click;
            btnStartCal.MouseHover += btnStartCal_MouseHover;
            // 
            // grpAutoBuffCal
            // 
            grpAutoBuffCal.Controls.Add(dtgLblStartCal);
            grpAutoBuffCal.Controls.Add(btnStartCal);
            grpAutoBuffCal.Location = new Point(17, 12);
            grpAutoBuffCal.Margin = new Padding(0);
            grpAutoBuffCal.Name = "grpAutoBuffCal";
            grpAutoBuffCal.Size = new Size(272, 62);
            grpAutoBuffCal.TabIndex = 0;
            grpAutoBuffCal.TabStop = false;
            grpAutoBuffCal.Text = GROUP_TEXT;
            // 
            // AutoBufferSetup
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(240, 240, 240);
            Controls.Add(grpAutoBuffCal);
            Name = "AutoBufferSetup";
            Size = new Size(300, 89);
            grpAutoBuffCal.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
    }
}
