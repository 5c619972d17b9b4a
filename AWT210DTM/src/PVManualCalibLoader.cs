/*
 * Hosts a stack of calibration-step panels that fill the control and shows one at a time. The host
 * sets SetParent and AlwaysView, then calls SetAppletItemManagRef. That call builds the item
 * wrapper and runs InitControls, which hands the stored resource and view to the panels, registers
 * them with the applet item manager and subscribes to their OnShowGUI events. When a panel raises
 * OnShowGUI, ShowControl hides every child and shows the one the event names. The setters must run
 * before SetAppletItemManagRef, because InitControls copies their values into the panels only
 * once.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using DRAVEVIO.DTM500.Library;

using AWT210SAV;

namespace AWT210DTM
{
    public partial class PVManualCalibLoader : UserControl, IView 
    {
        /// <summary>
        /// Passed to every ApplyResources call and to the panels' SetAlwaysView. It stays null
        /// until the AlwaysView setter runs.
        /// </summary>
        IAlwaysView _alwaysView;

        /// <summary>
        /// Kept so that UnRegisterControls can unregister the same panels that InitControls
        /// registered.
        /// </summary>
        IAppletItemManager _appletItemManager;
        IResource _parentResource;
        /// <summary>
        /// Only assigned in SetAppletItemManagRef, so IsAnalogOpHold needs that call to have
        /// happened first.
        /// </summary>
        DTGSVItems _svItems;

        public PVManualCalibLoader()
        {
            // InitializeComponent must run first, because SetControls iterates the child panels it
            // creates.
            InitializeComponent();
            SetControls();
        }
        private void SetControls()
        {
            // Every panel fills the whole control, so the panels overlap. Visibility and z-order
            // decide which one the user sees; Dock.Fill overrides the Location set just before it.
            foreach (Control ctrl in this.Controls)
            {
                ctrl.Location = new Point(8, 18);
                ctrl.Dock = DockStyle.Fill;
            }

            // All panels start visible, so putting the start panel on top makes it the one shown
            // at startup.
            startPrimValCal1.BringToFront();
        }

        /// <summary>
        /// Write-only. The value is read only inside InitControls, so setting it after
        /// SetAppletItemManagRef does not reach the panels.
        /// </summary>
        public IResource SetParent
        {
            set
            {
                _parentResource = value;
            }
        }

        /// <summary>
        /// Write-only. InitControls reads it for SetAlwaysView, but ShowControl reads it on each
        /// switch, so a later change affects ApplyResources calls.
        /// </summary>
        public IAlwaysView AlwaysView
        {
            set
            {
                _alwaysView = value;
            }
        }

        #region IView Members

        /// <summary>
        /// Destroy, Hide, NotifyChanged and Show do no work and report OK. The panels are
        /// registered with the manager separately in InitControls.
        /// </summary>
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
            return ViewResult.OK;
        }

        /// <summary>
        /// Wraps the manager and view handle for item reads, then initialises the panels on the UI
        /// thread.
        /// </summary>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            _svItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

            _appletItemManager = clsAppletItemManager;

            // When called off the UI thread, BeginInvoke queues InitControls and returns at once.
            // OK can therefore be returned before the panels are registered.
            if (this.InvokeRequired)
                this.BeginInvoke(new MethodInvoker(InitControls));
            else
                InitControls();
            return ViewResult.OK;
        }


        public ViewResult Show()
        {
            return ViewResult.OK;
        }

        #endregion
        /// <summary>
        /// The flag makes only the first call with a given args object switch panels. Later calls
        /// carrying the same args are ignored.
        /// </summary>
        private void OnShowGUI(object sender, CalEventArgs e)
        {
            if (!e.EventHandled)
            {
                e.EventHandled = true;
                ShowControl(e.ControlName);
            }
        }

        private bool IsAnalogOpHold()
        {
            // Parses the device item with the en-US culture, so the result does not depend on the
            // user's locale. A null value gives false; a string other than "True" or "False"
            // throws FormatException.
            bool holdAnalogOp = Convert.ToBoolean(_svItems.GetItemCurrentValue("HoldAnalogOp"), new CultureInfo(1033));
            return holdAnalogOp;
        }

        /// <summary>
        /// Hides every child first, then shows at most one panel and applies resources to it. An
        /// unknown name leaves all panels hidden. For example, "OnePtCalSeq3" hides everything,
        /// then makes onePtManCalSeq31 visible and applies resources to it.
        /// </summary>
        internal void ShowControl(string controlName)
        {
            foreach (Control ctrl in this.Controls)
                ctrl.Visible = false;

            switch (controlName)
            {
                default:
                    break;
                case "DTM_PV_MANUAL_CAL":
                    // The entry step depends on the device's HoldAnalogOp item. When it is true,
                    // the release-output panel is shown instead of the start panel.
                    if (IsAnalogOpHold())
                    {
                        // Clears the hold flag on the hold panel before switching to the release
                        // panel, as the "TwoPtManualCal_RAC" case also does.
                        twoPtManCalHoldOpCurr1.SetHoldAnalogOp(false);

                        twoPtManCalRelOpCurr1.Visible = true;
                        twoPtManCalRelOpCurr1.ApplyResources(_alwaysView);
                    }
                    else
                    {
                        startPrimValCal1.Visible = true;
                        startPrimValCal1.ApplyResources(_alwaysView);
                    }
                    break;
                case "OnePtCalSeq1":
                    onePtManCalSeq11.Visible = true;
                    onePtManCalSeq11.ApplyResources(_alwaysView);
                    break;
                case "OnePtCalSeq2":
                    onePtManCalSeq21.Visible = true;
                    onePtManCalSeq21.ApplyResources(_alwaysView);
                    break;
                case "OnePtCalSeq3":
                    onePtManCalSeq31.Visible = true;
                    onePtManCalSeq31.ApplyResources(_alwaysView);
                    break;
                case "OnePtCalSeq4":
                    onePtManCalSeq41.Visible = true;
                    onePtManCalSeq41.ApplyResources(_alwaysView);
                    break;
                case "OnePtCalSeq5":
                    onePtManCalSeq51.Visible = true;
                    onePtManCalSeq51.ApplyResources(_alwaysView);
                    break;
                case "TwoPtCalSeq2":
                    twoPtManCalSeq21.Visible = true;
                    twoPtManCalSeq21.ApplyResources(_alwaysView);
                    break;
                case "TwoPtCalSeq3":
                    twoPtManCalSeq31.Visible = true;
                    twoPtManCalSeq31.ApplyResources(_alwaysView);
                    break;
                case "TwoPtCalSeq4":
                    twoPtManCalSeq41.Visible = true;
                    twoPtManCalSeq41.ApplyResources(_alwaysView);
                    break;
                case "TwoPtCalSeq5":
                    twoPtManCalSeq51.Visible = true;
                    twoPtManCalSeq51.ApplyResources(_alwaysView);
                    break;
                case "TwoPtCalSeq6":
                    twoPtManCalSeq61.Visible = true;
                    twoPtManCalSeq61.ApplyResources(_alwaysView);
                    break;
                case "TwoPtCalSeq7":
                    twoPtManCalSeq71.Visible = true;
                    twoPtManCalSeq71.ApplyResources(_alwaysView);
                    break;
                case "TwoPtCalSeq8":
                    twoPtManCalSeq81.Visible = true;
                    twoPtManCalSeq81.ApplyResources(_alwaysView);
                    break;
                case "TwoPtCalSeq9":
                    twoPtManCalSeq91.Visible = true;
                    twoPtManCalSeq91.ApplyResources(_alwaysView);
                    break;
                // Shows the same panel as "TwoPtCalSeq7".
                case "TwoPtCalSeq10":                    
                    twoPtManCalSeq71.Visible = true;
                    twoPtManCalSeq71.ApplyResources(_alwaysView);
                    break;
                case "TwoPtManualCal_HAC":
                    twoPtManCalHoldOpCurr1.SetHoldAnalogOp(false);

                    twoPtManCalHoldOpCurr1.Visible = true;
                    twoPtManCalHoldOpCurr1.ApplyResources(_alwaysView);
                    break;
                case "TwoPtManualCal_RAC":
                    twoPtManCalHoldOpCurr1.SetHoldAnalogOp(false);

                    twoPtManCalRelOpCurr1.Visible = true;
                    twoPtManCalRelOpCurr1.ApplyResources(_alwaysView);
                    break;
                case "TwoPtManualCal_NoSecSeq":
                    twoPtManCalNoSecSeq1.Visible = true;
                    twoPtManCalNoSecSeq1.ApplyResources(_alwaysView);
                    break;
            }
        }

        #region Private Methods
        /// <summary>
        /// Mirrors the registrations in InitControls through the stored manager, so it requires
        /// SetAppletItemManagRef to have run. onePtManCalSeq31's own UnRegister is called before
        /// its view is removed from the manager.
        /// </summary>
        internal void UnRegisterControls()
        {
            _appletItemManager.fncUnRegisterView(startPrimValCal1);

            _appletItemManager.fncUnRegisterView(onePtManCalSeq21);
            onePtManCalSeq31.UnRegister();
            _appletItemManager.fncUnRegisterView(onePtManCalSeq31);
            _appletItemManager.fncUnRegisterView(onePtManCalSeq41);
            _appletItemManager.fncUnRegisterView(onePtManCalSeq51);

            _appletItemManager.fncUnRegisterView(twoPtManCalHoldOpCurr1);
            _appletItemManager.fncUnRegisterView(twoPtManCalRelOpCurr1);
            _appletItemManager.fncUnRegisterView(onePtManCalSeq51);
            _appletItemManager.fncUnRegisterView(twoPtManCalSeq21);
            _appletItemManager.fncUnRegisterView(twoPtManCalSeq31);
            _appletItemManager.fncUnRegisterView(twoPtManCalSeq41);
            _appletItemManager.fncUnRegisterView(twoPtManCalSeq51);
            _appletItemManager.fncUnRegisterView(twoPtManCalSeq61);
            _appletItemManager.fncUnRegisterView(twoPtManCalSeq71);
            _appletItemManager.fncUnRegisterView(twoPtManCalSeq81);
            _appletItemManager.fncUnRegisterView(twoPtManCalSeq91);
        }
        /// <summary>
        /// Each panel gets the always view, the parent resource, both or neither, and is then
        /// registered. Events are hooked after registration, so a panel can only trigger
        /// ShowControl once it is wired. Calling this a second time adds each OnShowGUI handler
        /// again.
        /// </summary>
        private void InitControls()
        {
            #region View Registration
            // The start panel gets its resources now because it is the one in front at startup.
            // The other panels get theirs when ShowControl selects them.
            startPrimValCal1.SetAlwaysView = _alwaysView;
            _appletItemManager.fncRegisterView(startPrimValCal1);
            startPrimValCal1.ApplyResources(_alwaysView);

            onePtManCalSeq21.SetParent = _parentResource;
            _appletItemManager.fncRegisterView(onePtManCalSeq21);

            onePtManCalSeq31.SetAlwaysView = _alwaysView;
            onePtManCalSeq31.SetParent = _parentResource;
            _appletItemManager.fncRegisterView(onePtManCalSeq31);

            onePtManCalSeq41.SetParent = _parentResource;
            _appletItemManager.fncRegisterView(onePtManCalSeq41);

            onePtManCalSeq51.SetAlwaysView = _alwaysView;
            _appletItemManager.fncRegisterView(onePtManCalSeq51);

            twoPtManCalHoldOpCurr1.SetAlwaysView = _alwaysView;
            _appletItemManager.fncRegisterView(twoPtManCalHoldOpCurr1);

            _appletItemManager.fncRegisterView(twoPtManCalRelOpCurr1);

            twoPtManCalSeq21.SetAlwaysView = _alwaysView;
            _appletItemManager.fncRegisterView(twoPtManCalSeq21);

            twoPtManCalSeq31.SetParent = _parentResource;
            _appletItemManager.fncRegisterView(twoPtManCalSeq31);

            twoPtManCalSeq41.SetParent = _parentResource;
            _appletItemManager.fncRegisterView(twoPtManCalSeq41);

            twoPtManCalSeq51.SetParent = _parentResource;
            _appletItemManager.fncRegisterView(twoPtManCalSeq51);

            twoPtManCalSeq61.SetAlwaysView = _alwaysView;
            twoPtManCalSeq61.SetParent = _parentResource;
            _appletItemManager.fncRegisterView(twoPtManCalSeq61);

            twoPtManCalSeq71.SetAlwaysView = _alwaysView;
            twoPtManCalSeq71.SetParent = _parentResource;
            _appletItemManager.fncRegisterView(twoPtManCalSeq71);

            twoPtManCalSeq81.SetAlwaysView = _alwaysView;
            twoPtManCalSeq81.SetParent = _parentResource;
            _appletItemManager.fncRegisterView(twoPtManCalSeq81);

            twoPtManCalSeq91.SetAlwaysView = _alwaysView;
            _appletItemManager.fncRegisterView(twoPtManCalSeq91);
            #endregion

            onePtManCalSeq11.OnShowGUI   += OnShowGUI;
            onePtManCalSeq21.OnShowGUI   += OnShowGUI;
            onePtManCalSeq31.OnShowGUI   += OnShowGUI;
            onePtManCalSeq41.OnShowGUI   += OnShowGUI;
            onePtManCalSeq51.OnShowGUI   += OnShowGUI;
            startPrimValCal1.OnShowGUI   += OnShowGUI;
            twoPtManCalHoldOpCurr1.OnShowGUI += OnShowGUI;
            twoPtManCalNoSecSeq1.OnShowGUI += OnShowGUI;
            twoPtManCalRelOpCurr1.OnShowGUI += OnShowGUI;
            twoPtManCalSeq21.OnShowGUI += OnShowGUI;
            twoPtManCalSeq31.OnShowGUI   += OnShowGUI;
            twoPtManCalSeq41.OnShowGUI   += OnShowGUI;
            twoPtManCalSeq51.OnShowGUI   += OnShowGUI;
            twoPtManCalSeq61.OnShowGUI   += OnShowGUI;
            twoPtManCalSeq71.OnShowGUI   += OnShowGUI;
            twoPtManCalSeq81.OnShowGUI   += OnShowGUI;
            twoPtManCalSeq91.OnShowGUI   += OnShowGUI;
        }
        #endregion
    }
}
