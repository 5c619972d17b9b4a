/*
 * Hosts several calibration panels stacked in one area and shows only one of them at a time. The
 * host first passes in the parent resource and the always-view through the setters, then calls
 * SetAppletItemManagRef. That call builds the item set and runs InitControls on the UI thread,
 * which hands the stored values to the panels, registers them with the manager and routes each
 * panel's OnShowGUI event back to this control. When a panel raises that event with a control
 * name, ShowControl hides every panel and reveals the one that matches, re-applying its resources.
 */
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace AWT210DTM
{
    public partial class PVZeroLoader : UserControl, IView
    {
        private AWT210SAV.IAlwaysView _alwaysView;
        private IAppletItemManager _appletItemManager;
        private IResource _parentResource;
        private DTGSVItems _svItems;

        private AutoBuffCalSeq2PVZero autoBuffCalSeq2PVZero1;
        private AutoBuffCalSeq3PVZero autoBuffCalSeq3PVZero1;
        private AutoBuffCalSeq6PVZero autoBuffCalSeq6PVZero1;
        private AutoBuffCalSeq7PVZero autoBuffCalSeq7PVZero1;
        private AutotBuffCalHoldOpCurrentPVZero autotBuffCalHoldOpCurrentPVZero1;
        private CalPVZero calPVZero1;
        private AutoBuffCalNoSecSeq autoBuffCalNoSecSeq1;

        public PVZeroLoader()
        {
            InitializeComponent();
            // Every panel is docked to fill the same area, so they all overlap, and bringing
            // calPVZero1 to the front makes it the panel seen first.
            SetControls();
        }

        public IResource SetParent
        {
            // Must be assigned before SetAppletItemManagRef, because InitControls copies this
            // value into the panels at that point.
            set { _parentResource = value; }
        }

        public AWT210SAV.IAlwaysView AlwaysView
        {
            // Must also be set before SetAppletItemManagRef: InitControls passes it to the panels
            // then, and ShowControl passes the current value to ApplyResources on every switch.
            set { _alwaysView = value; }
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
            return ViewResult.OK;
        }


        /// <summary>
        /// The manager may call in on a non-UI thread, so BeginInvoke queues InitControls on this
        /// control's thread. In that case OK is returned before the panels are registered.
        /// </summary>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            _svItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            _appletItemManager = clsAppletItemManager;

            if (InvokeRequired)
            {
                BeginInvoke((MethodInvoker) InitControls);
            }
            else
                InitControls();
            return ViewResult.OK;
        }

        public ViewResult Show()
        {
            return ViewResult.OK;
        }

        private void SetControls()
        {
            foreach (Control control in Controls)
            {
                control.Location = new Point(8, 18);
                control.Dock = DockStyle.Fill;
            }

            calPVZero1.BringToFront();
        }

        /// <summary>
        /// Many panels share this handler, and the EventHandled flag makes sure one event args
        /// object switches panels only once.
        /// </summary>
        void OnShowGUI(object sender, CalEventArgs eventArgs)
        {
            if (!eventArgs.EventHandled)
            {
                eventArgs.EventHandled = true;
                ShowControl(eventArgs.ControlName);
            }
        }

        internal void ShowControl(string controlName)
        {
            // Every panel is hidden first, so at most one stays visible. A name with no matching
            // case leaves the area empty.
            foreach (Control control in Controls)
            {
                control.Visible = false;
            }

            switch (controlName)
            {
                // Both names lead to the same panel. For example, "PV_ZERO_CAL" and
                // "DTM_PERFORM_AUTO_BUFF_CAL" each show calPVZero1.
                case "DTM_PERFORM_AUTO_BUFF_CAL":
                case "PV_ZERO_CAL":
                    calPVZero1.Visible = true;
                    calPVZero1.ApplyResources(_alwaysView);
                    break;
                case "AutoBuffCal_HAC":
                    autotBuffCalHoldOpCurrentPVZero1.Visible = true;
                    autotBuffCalHoldOpCurrentPVZero1.ApplyResources(_alwaysView);
                    break;
                case "AutoBuffSeq2":
                    autoBuffCalSeq2PVZero1.Visible = true;
                    autoBuffCalSeq2PVZero1.ApplyResources(_alwaysView);
                    break;

                case "AutoBuffSeq3":
                    autoBuffCalSeq3PVZero1.Visible = true;
                    autoBuffCalSeq3PVZero1.ApplyResources(_alwaysView);
                    break;

                case "AutoBuffSeq6":
                    autoBuffCalSeq6PVZero1.Visible = true;
                    autoBuffCalSeq6PVZero1.ApplyResources(_alwaysView);
                    break;

                case "AutoBuffSeq7":
                    autoBuffCalSeq7PVZero1.Visible = true;
                    autoBuffCalSeq7PVZero1.ApplyResources(_alwaysView);
                    break;

                case "AutoBuffCal_NoSecSeq_ZC":
                    autoBuffCalNoSecSeq1.Visible = true;
                    autoBuffCalNoSecSeq1.ApplyResources(_alwaysView);
                    break;
            }
        }

        /// <summary>
        /// Needs SetAppletItemManagRef to have run first, since _appletItemManager is only assigned
        /// there. This undoes the fncRegisterView calls made in InitControls.
        /// </summary>
        internal void UnRegisterControls()
        {
            _appletItemManager.fncUnRegisterView(calPVZero1);
            _appletItemManager.fncUnRegisterView(autoBuffCalSeq2PVZero1);
            _appletItemManager.fncUnRegisterView(autoBuffCalSeq3PVZero1);
            _appletItemManager.fncUnRegisterView(autoBuffCalSeq6PVZero1);
            _appletItemManager.fncUnRegisterView(autoBuffCalSeq7PVZero1);
            _appletItemManager.fncUnRegisterView(autotBuffCalHoldOpCurrentPVZero1);
        }

        private void InitControls()
        {
            // calPVZero1 gets its resources applied right away because it is the panel in front
            // after construction. The other panels get theirs only when ShowControl picks them.
            calPVZero1.SetAlwaysView = _alwaysView;
            _appletItemManager.fncRegisterView(calPVZero1);
            calPVZero1.ApplyResources(_alwaysView);

            autoBuffCalSeq2PVZero1.SetAlwaysView = _alwaysView;
            autoBuffCalSeq2PVZero1.SetParent = _parentResource;
            _appletItemManager.fncRegisterView(autoBuffCalSeq2PVZero1);

            autoBuffCalSeq3PVZero1.SetAlwaysView = _alwaysView;
            autoBuffCalSeq3PVZero1.SetParent = _parentResource;
            _appletItemManager.fncRegisterView(autoBuffCalSeq3PVZero1);

            autoBuffCalSeq6PVZero1.SetAlwaysView = _alwaysView;
            autoBuffCalSeq6PVZero1.SetParent = _parentResource;
            _appletItemManager.fncRegisterView(autoBuffCalSeq6PVZero1);

            autoBuffCalSeq7PVZero1.SetAlwaysView = _alwaysView;
            _appletItemManager.fncRegisterView(autoBuffCalSeq7PVZero1);

            autotBuffCalHoldOpCurrentPVZero1.SetAlwaysView = _alwaysView;
            autotBuffCalHoldOpCurrentPVZero1.SetParent = _parentResource;
            _appletItemManager.fncRegisterView(autotBuffCalHoldOpCurrentPVZero1);

            // autoBuffCalNoSecSeq1 is subscribed here even though it is never registered with the
            // manager, so it can still ask for a panel switch.
            calPVZero1.OnShowGUI += OnShowGUI;
            autoBuffCalSeq2PVZero1.OnShowGUI += OnShowGUI;
            autoBuffCalSeq3PVZero1.OnShowGUI += OnShowGUI;
            autoBuffCalSeq6PVZero1.OnShowGUI += OnShowGUI;
            autoBuffCalSeq7PVZero1.OnShowGUI += OnShowGUI;
            autotBuffCalHoldOpCurrentPVZero1.OnShowGUI += OnShowGUI;
            autoBuffCalNoSecSeq1.OnShowGUI += OnShowGUI;
        }
    }
}
