/*
 * A WinForms page, hosted through IView, that lets a user switch the device's software write
 * protection and reset the device to factory defaults. SetAppletItemManagRef must run first: it
 * builds the item collection and sequence manager, registers a private boolean Connect item and
 * the "ResetTofactory" sequence, and sets button access. NotifyChanged then receives item changes,
 * tracks the Connect flag and passes sequence items on to their sequence. When the reset sequence
 * returns from WriteActive to Idle, a modal progress dialog runs and, if the device is not
 * connected, a reconnect starts under a 10-second watchdog timer. The connect and stop-timer flags
 * are shared between the notification path and that timer's thread-pool handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Timers;
using System.Threading;

using DRAVEVIO.DTM500.Library;
using AWT210SAV;

using System.Diagnostics;
using System.Globalization;

namespace AWT210DTM
{
    public class DeviceSetup : UserControl, IView
    {
        private const string COMPONENT_NAME = "Device Setup";

        private IAlwaysView _alwaysView;
        private IAppletItemManager _appletItemManager;
        /// <summary>
        /// Watchdog for the reconnect after a reset; it is started only by DisableGUI and stopped
        /// by NotifyChanged or by its own Elapsed handler.
        /// </summary>
        private readonly System.Timers.Timer _tmrElapTimer;
        /// <summary>
        /// Last value of the private Connect item, converted in NotifyChanged; DisableGUI and
        /// SetConnectState only call Connect while it is false.
        /// </summary>
        private bool _blnConnected;
        /// <summary>
        /// Set when DisableGUI starts a reconnect, so that the next true Connect value stops the
        /// watchdog and clears CommunicationActive.
        /// </summary>
        private bool _blnStopTimer;
        private DRAVEVIO.DTM500.Library.DTGSequence _objSeqReset;
        private DTGSequenceManager _objSequenceManager;
        private DTGSVItems _objSvItems;
        /// <summary>
        /// Set on WriteActive and cleared on the following Idle, so the progress dialog appears
        /// only for an Idle that follows a write.
        /// </summary>
        private bool _blnWriteActive = false;

        private readonly Form _frmShowProgress = new Form();
        private readonly ProgressBar _prbDevRst = new ProgressBar();
        private readonly ToolTip _hoverToolTip = new ToolTip();
        /// <summary>
        /// Drives the progress bar on the UI thread; unlike the watchdog, its Tick needs no
        /// marshalling.
        /// </summary>
        private readonly System.Windows.Forms.Timer _tmrTimer = new System.Windows.Forms.Timer();

        public DeviceSetup()
        {
            this.InitializeComponent();

            // 10000 ms gives the reconnect 10 seconds; the timer stays disabled until DisableGUI
            // starts it.
            _tmrElapTimer = new System.Timers.Timer();
            _tmrElapTimer.Interval = 10000.000000;
            _tmrElapTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.tmrElapTimer_Elapsed);
            _tmrElapTimer.Enabled = false;
        }

        public IAlwaysView AlwaysView
        {
            set
            {
                _alwaysView = value;
            }
        }

        public IAppletItemManager AppletItemManager
        {
            set
            {
                _appletItemManager = value;
            }
        }

        public ViewResult Destroy()
        {
            return ViewResult.OK;
        }

        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            DTGSVItem objSVItem = null;

            // _objSvItems is null until SetAppletItemManagRef has run, so notifications that
            // arrive earlier report Error.
            if (_objSvItems == null)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Failed to retrieve any items using DTGSVItems ");
                return ViewResult.Error;
            }

            try
            {
                objSVItem = _objSvItems.GetItemByHandle(lAppletItemHandle);
                if (objSVItem == null || objSVItem.ItemName == null)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Failed to retrieve any items using DTGSVItem ");
                    return ViewResult.Error;
                }

                object objItemValue = _objSvItems.GetItemCurrentValue(objSVItem);

                if (objSVItem.ItemName == "&&private&&Connect")
                {
                    // The culture used to read the value comes from the host's country code.
                    _blnConnected = Convert.ToBoolean(objItemValue, new CultureInfo(_alwaysView.GetCountryCode));

                    // A true Connect after a reset-triggered reconnect ends the wait: the watchdog
                    // stops and the flag clears, so a later Connect change does nothing here.
                    if (_blnConnected && _blnStopTimer)
                    {
                        _alwaysView.CommunicationActive = false;
                        _tmrElapTimer.Enabled = false;
                        _tmrElapTimer.Stop();
                        _blnStopTimer = false;
                    }
                }

                // Only Sequence items are forwarded, to the sequence whose identifier equals the
                // item name; other item types are only checked for the Connect name above.
                switch (objSVItem.ItemType)
                {
                    case DTGSVItemType.Sequence:
                        DTGSequence objSequence = _objSequenceManager.GetSequenceByIdentifier(objSVItem.ItemName);
                        if (objSequence != null)
                            objSequence.RaiseEvent(objSVItem.ItemName, objItemValue, lStateInfo, bShadowValue);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and the method still returns OK.
                DebugTrace.LogError("DeviceReset", ("Exception:" + (ex.Message + ex.StackTrace)));
            }
            return ViewResult.OK;
        }

        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

            _objSequenceManager = new DTGSequenceManager(_objSvItems);

            // A failed registration returns null and is only logged; setup continues without the
            // Connect item.
            if (_objSvItems.Register(DataTypeId.Boolean, "&&private&&Connect", false, 
                                     DTGSVItemType.Parameter) == null)
                DebugTrace.LogError("DeviceSetup", "Failed to Register private applet item connect");

            _objSeqReset = _objSequenceManager.RegisterSequence("ResetTofactory", 0);
            // This handler drives the reset flow: it acknowledges each step and opens the progress
            // dialog at the end.
            _objSeqReset.SequenceStateChanged += objSeqReset_SequenceStateChanged;

            // The host may call this off the UI thread, so CheckAccess is marshalled because it
            // touches buttons.
            if (InvokeRequired)
            {
                var x = new MethodInvoker(CheckAccess);
                this.BeginInvoke(x);
            }
            else
            {
                this.CheckAccess();
            }

            return ViewResult.OK;
        }

        public ViewResult Show()
        {
            return ViewResult.OK;
        }

        private void SetConnectState()
        {
            // A connect that has already succeeded is not repeated.
            if (!_blnConnected)
                _objSvItems.Connect("");
        }

        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread, so the connect attempt is
        /// posted to the UI thread. The watchdog is stopped first, so it fires at most once for
        /// each start.
        /// </summary>
        private void tmrElapTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            _alwaysView.CommunicationActive = false;
            _tmrElapTimer.Enabled = false;
            _tmrElapTimer.Stop();

            if (InvokeRequired)
            {
                var x = new MethodInvoker(SetConnectState);
                this.BeginInvoke(x);
            }
            else
            {
                this.SetConnectState();
            }
        }

        private void btnResetToDefaults1_Click(object sender, EventArgs e)
        {
            _alwaysView.StartSequence("ResetTofactory", true);  // Device reset
        }

        internal void EnableReset(bool connectstate)
        {
            btnResetToDefaults1.Enabled = connectstate;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            int lHandle;
            double d = -1;

            // Reads the current value of the item that the software write protection combo is
            // bound to. 0 starts the Off sequence and 1 the On sequence; any other value, or a
            // failed handle or value lookup, does nothing.
            if (_appletItemManager.GetItemHandle("ElettronicServices_swWriteProtection", out lHandle) == GeneralCodes.OK)
            {
                if (_appletItemManager.fncGetUIntValue(lHandle, ref d) == GeneralCodes.OK)
                {
                    if (d == 0)      // Software write protection is off
                    {
                        _alwaysView.StartSequence("WriteSoftwareWriteProtection_Off", true);
                    }
                    else if (d == 1)     // Software write protection is on
                    {
                        _alwaysView.StartSequence("WriteSoftwareWriteProtection_On", true);
                    }
                }
            }
        }

        void objSeqReset_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                // WriteActive only records the flag and returns, so no Adjust action is sent for
                // this state.
                if (e.SeqState == DRAVEVIO.DTM500.Library.Sequence.WriteActive)
                {
                    _blnWriteActive = true;   //for running error
                    return;
                }
                // An Idle state with no WriteActive before it is ignored.
                if (e.SeqState == DRAVEVIO.DTM500.Library.Sequence.Idle)
                {
                    if (_blnWriteActive == true) //enable GUI for running error only 
                    {
                        _blnWriteActive = false;
                        if (InvokeRequired)
                        {
                            var x = new MethodInvoker(DisableGUI);
                            var y = this.BeginInvoke(x);
                        }
                        else
                        {
                            DisableGUI();
                        }
                    }
                }
                // Every remaining non-Idle state is acknowledged with Adjust to move the sequence
                // on.
                if (e.SeqState != DRAVEVIO.DTM500.Library.Sequence.Idle)
                {
                    _objSeqReset.DOAction(Sequence.Adjust);
                }
            }
            catch(Exception)
            {
                // The Adjust call is repeated here so that a non-Idle state still gets it when the
                // steps above throw.
                if (e.SeqState != DRAVEVIO.DTM500.Library.Sequence.Idle)
                {
                    _objSeqReset.DOAction(Sequence.Adjust);
                }
            }
        }

        internal void CheckAccess()
        {
            // Both buttons are enabled only when the FDT lock is off and the user level is
            // Operator or Specialist; every other level disables them.
            if (_alwaysView.GetFDTLockStatus ||
                ((_alwaysView.UserLevel != SV4USER.Operator) &&
                 (_alwaysView.UserLevel != SV4USER.Specialist)))
            {
                this.button1.Enabled = false;
                this.btnResetToDefaults1.Enabled = false; // Disable Reset Button
            }
            else
            {
                this.button1.Enabled = true;
                this.btnResetToDefaults1.Enabled = true; // Enable Reset Button
               
            }
        }

        private void DisableGUI()
        {
            // Runs on the UI thread, so the sleep and the modal dialog both block it.
            Thread.Sleep(500);
            // ShowDialog is modal, so the reconnect below starts only after the progress dialog
            // closes itself.
            ShowProgress();

            if (!_blnConnected)
            {
                // Marks the wait so NotifyChanged stops the watchdog when Connect becomes true;
                // otherwise the watchdog retries Connect once after 10 seconds.
                _blnStopTimer = true;
                _alwaysView.CommunicationActive = true;
                _tmrElapTimer.Start();
                _objSvItems.Connect("");
            }
        }

        /// <summary>
        /// Progrees bar form
        /// </summary>
        private void ShowProgress()
        {
            _frmShowProgress.Size = new Size(250, 100);
            _frmShowProgress.BackColor = Color.FromArgb(240, 240, 240);
            _frmShowProgress.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            var objLbl = new Label
            {
                Text = _alwaysView.LoadResString("DEV_RESTART"),
                AutoSize = true,
                Font = new Font(FontFamily.GenericSansSerif, 10, FontStyle.Bold)
            };

            _frmShowProgress.Controls.Add(objLbl);
            objLbl.Location = new Point(8, 20);

            // The bar reuses one instance; its value is reset to 0 on every call.
            _prbDevRst.Location = new Point(8, 50);
            _frmShowProgress.Controls.Add(_prbDevRst);
            _prbDevRst.Maximum = 100;
            _prbDevRst.Minimum = 0;
            _prbDevRst.Step = 5;
            _prbDevRst.Value = 0;
            _prbDevRst.Style = ProgressBarStyle.Blocks;
            _prbDevRst.Size = new Size(200, 20);
            _frmShowProgress.BringToFront();
            _frmShowProgress.ControlBox = false;
            _frmShowProgress.Text = _alwaysView.LoadResString("RESET");
            _frmShowProgress.TopMost = true;
            _frmShowProgress.StartPosition = FormStartPosition.CenterParent;

            // The timer starts before ShowDialog because ShowDialog does not return until
            // timer_Tick closes the form.
            StartTimer();
            _frmShowProgress.ShowDialog();
        }

        private void StartTimer()
        {
            _tmrTimer.Interval = 1500;
            // Removing the handler before adding it keeps exactly one subscription when a reset is
            // run more than once.
            _tmrTimer.Tick -= timer_Tick;
            _tmrTimer.Tick += timer_Tick;
            _tmrTimer.Start();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // Each 1500 ms tick adds 5, so 20 ticks reach 100 after 30 s and the 21st tick, at
            // about 31.5 s, resets the bar, stops the timer and closes the dialog.
            if (_prbDevRst.Value >= 100)
            {
                _prbDevRst.Value = 0;
                _tmrTimer.Stop();
                _frmShowProgress.Close();
            }
            else
            {
                _prbDevRst.Value += 5;
            }
        }

        #region ToolTip events
        /// <summary>
        /// The tooltip text is set again on each hover; one shared ToolTip serves both controls.
        /// </summary>
        private void grpSecuritySetup1_MouseHover(object sender, EventArgs e)
        {
            _hoverToolTip.SetToolTip(this.grpSecuritySetup1, "Setup security related parameters like write protection and passwords.");
        }

        private void btnResetToDefaults1_MouseHover(object sender, EventArgs e)
        {
            _hoverToolTip.SetToolTip(this.btnResetToDefaults1, "Warning! The device will power cycle; reset most configurable parameters to factory default values." +
                                "The parameters that are not reset are - HART device address, serial number, hardware and software version numbers.");
        }
        #endregion


        #region Component Designer generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox grpSecuritySetup1;
        /// <summary>
        /// Bound to the same ElettronicServices_swWriteProtection item that button1_Click reads to
        /// choose the On or Off sequence.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbSoftwareWriteProtection1;
        private System.Windows.Forms.GroupBox grpResettoDefaults1;
        private System.Windows.Forms.Button btnResetToDefaults1;
        /// <summary>
        /// Read-only display bound to the hardware write protection item.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtHardwareWriteProtection1;
        private System.Windows.Forms.Button button1;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                // The reconnect timer must not fire for a closed page.
                _tmrElapTimer.Dispose();
                // The hover tooltip and the reconnect timer are created outside the designer
                // container, so they are disposed here.
                _hoverToolTip.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceSetup));
            this.grpSecuritySetup1 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.txtHardwareWriteProtection1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cmbSoftwareWriteProtection1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpResettoDefaults1 = new System.Windows.Forms.GroupBox();
            this.btnResetToDefaults1 = new System.Windows.Forms.Button();
            this.grpSecuritySetup1.SuspendLayout();
            this.grpResettoDefaults1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpSecuritySetup1
            // 
            this.grpSecuritySetup1.Controls.Add(this.button1);
            this.grpSecuritySetup1.Controls.Add(this.txtHardwareWriteProtection1);
            this.grpSecuritySetup1.Controls.Add(this.cmbSoftwareWriteProtection1);
            this.grpSecuritySetup1.Location = new System.Drawing.Point(9, 16);
            this.grpSecuritySetup1.Name = "grpSecuritySetup1";
            this.grpSecuritySetup1.Size = new System.Drawing.Size(665, 87);
            this.grpSecuritySetup1.TabIndex = 0;
            this.grpSecuritySetup1.TabStop = false;
            this.grpSecuritySetup1.Text = "Security Setup";
            this.grpSecuritySetup1.MouseHover += new System.EventHandler(this.grpSecuritySetup1_MouseHover);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(473, 49);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(146, 29);
            this.button1.TabIndex = 1;
            this.button1.Text = "Set Write Protection";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtHardwareWriteProtection1
            // 
            this.txtHardwareWriteProtection1.AcceptsReturn = false;
            this.txtHardwareWriteProtection1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtHardwareWriteProtection1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtHardwareWriteProtection1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtHardwareWriteProtection1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtHardwareWriteProtection1.AutoSize = true;
            this.txtHardwareWriteProtection1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtHardwareWriteProtection1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtHardwareWriteProtection1.CaptionLabel = "Hardware Write Protection";
            this.txtHardwareWriteProtection1.CaptionUnit = "";
            this.txtHardwareWriteProtection1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtHardwareWriteProtection1.CycleTimeText = ((short)(0));
            this.txtHardwareWriteProtection1.CycleTimeUnit = ((short)(0));
            this.txtHardwareWriteProtection1.HideSelection = true;
            this.txtHardwareWriteProtection1.LabelTextId = "HARDWARE_WRITE_PROTECTION";
            this.txtHardwareWriteProtection1.LeftLabel = 0;
            this.txtHardwareWriteProtection1.LeftText = 180;
            this.txtHardwareWriteProtection1.LeftUnit = 286;
            this.txtHardwareWriteProtection1.Lines = new string[0];
            this.txtHardwareWriteProtection1.Location = new System.Drawing.Point(8, 21);
            this.txtHardwareWriteProtection1.MaxLength = 32767;
            this.txtHardwareWriteProtection1.MaxLimt = "";
            this.txtHardwareWriteProtection1.MinLimt = "";
            this.txtHardwareWriteProtection1.Multiline = false;
            this.txtHardwareWriteProtection1.Name = "txtHardwareWriteProtection1";
            this.txtHardwareWriteProtection1.ObjectNameDispVal = "";
            this.txtHardwareWriteProtection1.ObjectNameText = "ElettronicServices_hwWriteProtection";
            this.txtHardwareWriteProtection1.ObjectNameUnit = "";
            this.txtHardwareWriteProtection1.PasswordChar = '\0';
            this.txtHardwareWriteProtection1.ReadOnly = true;
            this.txtHardwareWriteProtection1.RegisterStatusText = false;
            this.txtHardwareWriteProtection1.RegisterStatusUnit = false;
            this.txtHardwareWriteProtection1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtHardwareWriteProtection1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.txtHardwareWriteProtection1.SetPrecision = -1;
            this.txtHardwareWriteProtection1.ShowIcon = true;
            this.txtHardwareWriteProtection1.Size = new System.Drawing.Size(302, 20);
            this.txtHardwareWriteProtection1.SuppressResize = true;
            this.txtHardwareWriteProtection1.TabIndex = 2;
            this.txtHardwareWriteProtection1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtHardwareWriteProtection1.TextWidth = 100;
            this.txtHardwareWriteProtection1.ToolTipIcon = null;
            this.txtHardwareWriteProtection1.ToolTipText = resources.GetString("txtHardwareWriteProtection1.ToolTipText");
            this.txtHardwareWriteProtection1.UnitTextId = "";
            this.txtHardwareWriteProtection1.UseSystemPasswordChar = false;
            this.txtHardwareWriteProtection1.VisibleLabel = true;
            this.txtHardwareWriteProtection1.VisibleUnit = true;
            this.txtHardwareWriteProtection1.WidthLabel = 150;
            this.txtHardwareWriteProtection1.WidthUnit = 15;
            this.txtHardwareWriteProtection1.WordWrap = true;
            // 
            // cmbSoftwareWriteProtection1
            // 
            this.cmbSoftwareWriteProtection1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbSoftwareWriteProtection1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbSoftwareWriteProtection1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbSoftwareWriteProtection1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbSoftwareWriteProtection1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbSoftwareWriteProtection1.CaptionLabel = "Software Write Protection";
            this.cmbSoftwareWriteProtection1.CaptionUnit = null;
            this.cmbSoftwareWriteProtection1.ComboWidth = 195;
            this.cmbSoftwareWriteProtection1.CycleTimeCombo = ((short)(0));
            this.cmbSoftwareWriteProtection1.DataSource = null;
            this.cmbSoftwareWriteProtection1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbSoftwareWriteProtection1.DropDownHeight = 106;
            this.cmbSoftwareWriteProtection1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSoftwareWriteProtection1.DropDownWidth = 100;
            this.cmbSoftwareWriteProtection1.Editable = true;
            this.cmbSoftwareWriteProtection1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbSoftwareWriteProtection1.FormatInfo = null;
            this.cmbSoftwareWriteProtection1.FormattingEnabled = true;
            this.cmbSoftwareWriteProtection1.IntegralHeight = true;
            this.cmbSoftwareWriteProtection1.ItemHeight = 13;
            this.cmbSoftwareWriteProtection1.LabelTextId = "SOFTWARE_WRITE_PROTECTION";
            this.cmbSoftwareWriteProtection1.LeftCombo = 180;
            this.cmbSoftwareWriteProtection1.LeftLabel = 0;
            this.cmbSoftwareWriteProtection1.LeftUnit = 381;
            this.cmbSoftwareWriteProtection1.Location = new System.Drawing.Point(8, 49);
            this.cmbSoftwareWriteProtection1.MaxDropDownItems = 8;
            this.cmbSoftwareWriteProtection1.MaxLength = 0;
            this.cmbSoftwareWriteProtection1.Name = "cmbSoftwareWriteProtection1";
            this.cmbSoftwareWriteProtection1.ObjectNameCombo = "ElettronicServices_swWriteProtection";
            this.cmbSoftwareWriteProtection1.ObjectNameUnit = "";
            this.cmbSoftwareWriteProtection1.RegisterStatusCombo = false;
            this.cmbSoftwareWriteProtection1.RegisterStatusUnit = false;
            this.cmbSoftwareWriteProtection1.SelectedIndex = -1;
            this.cmbSoftwareWriteProtection1.SelectedItem = null;
            this.cmbSoftwareWriteProtection1.SelectedValue = null;
            this.cmbSoftwareWriteProtection1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.cmbSoftwareWriteProtection1.ShowIcon = false;
            this.cmbSoftwareWriteProtection1.Size = new System.Drawing.Size(397, 21);
            this.cmbSoftwareWriteProtection1.Sorted = false;
            this.cmbSoftwareWriteProtection1.SuppressResize = true;
            this.cmbSoftwareWriteProtection1.TabIndex = 1;
            this.cmbSoftwareWriteProtection1.ToolTipIcon = null;
            this.cmbSoftwareWriteProtection1.ToolTipText = "Select software write protection status. For configuration parameters to be edita" +
                "ble and calibrations to be performed, both hardware and software write protectio" +
                "n has to disabled (off).";
            this.cmbSoftwareWriteProtection1.UnitTextId = "";
            this.cmbSoftwareWriteProtection1.VisibleLabel = true;
            this.cmbSoftwareWriteProtection1.VisibleUnit = true;
            this.cmbSoftwareWriteProtection1.WidthLabel = 150;
            this.cmbSoftwareWriteProtection1.WidthUnit = 15;
            // 
            // grpResettoDefaults1
            // 
            this.grpResettoDefaults1.Controls.Add(this.btnResetToDefaults1);
            this.grpResettoDefaults1.Location = new System.Drawing.Point(9, 122);
            this.grpResettoDefaults1.Name = "grpResettoDefaults1";
            this.grpResettoDefaults1.Size = new System.Drawing.Size(665, 78);
            this.grpResettoDefaults1.TabIndex = 1;
            this.grpResettoDefaults1.TabStop = false;
            this.grpResettoDefaults1.Text = "Reset to Defaults";
            // 
            // btnResetToDefaults1
            // 
            this.btnResetToDefaults1.Location = new System.Drawing.Point(8, 19);
            this.btnResetToDefaults1.Name = "btnResetToDefaults1";
            this.btnResetToDefaults1.Size = new System.Drawing.Size(160, 29);
            this.btnResetToDefaults1.TabIndex = 0;
            this.btnResetToDefaults1.Text = "Reset To Defaults";
            this.btnResetToDefaults1.Click += new System.EventHandler(this.btnResetToDefaults1_Click);
            this.btnResetToDefaults1.MouseHover += new System.EventHandler(this.btnResetToDefaults1_MouseHover);
            // 
            // DeviceSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpSecuritySetup1);
            this.Controls.Add(this.grpResettoDefaults1);
            this.Name = "DeviceSetup";
            this.Size = new System.Drawing.Size(724, 519);
            this.Tag = "Device Setup";
            this.grpSecuritySetup1.ResumeLayout(false);
            this.grpSecuritySetup1.PerformLayout();
            this.grpResettoDefaults1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
