/*
 * Hosts a stack of auto buffer calibration pages as child controls and shows one at a time. The
 * constructor docks every child to fill the control. Once the host passes in the item manager
 * through SetAppletItemManagRef, InitControls gives each page the shared always-view and parent
 * resource, registers the pages with the manager and subscribes to their OnShowGUI events. A page
 * raising OnShowGUI names the next page, and ShowControl hides all children and shows only that
 * one, reading the HoldAnalogOp item to choose between the setup page and the release page.
 * UnRegisterControls reverses the registrations and needs the manager to be set first.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using System.Globalization;
using System.Drawing;
using AWT210SAV;

namespace AWT210DTM
{
    public partial class AutoBufferLoader : UserControl, IView
    {        
        /// <summary>
        /// Handed to the pages in InitControls and passed to every ApplyResources call. It must be
        /// set through AlwaysView before InitControls runs, because the pages take whatever value
        /// it holds at that moment.
        /// </summary>
        private AWT210SAV.IAlwaysView _alwaysView;
        private IAppletItemManager _appletItemManager;
        /// <summary>
        /// Passed only to the setup page and to sequence pages 2 to 6.
        /// </summary>
        private IResource _parentResource;
        /// <summary>
        /// Built in SetAppletItemManagRef from the item manager and the view handle. Only
        /// IsAnalogOpHold reads it, so showing the setup page needs that call to have happened
        /// first.
        /// </summary>
        private DTGSVItems _svItems;

        public AutoBufferLoader()
        {
            // InitializeComponent must run first because it creates the child pages that
            // SetControls then repositions.
            InitializeComponent();
            SetControls();
        } 

        #region IView Members
        /// <summary>
        /// The setter only stores the value. InitControls reads it later, so it must be assigned
        /// before SetAppletItemManagRef triggers that method.
        /// </summary>
        public IResource SetParent { set { _parentResource = value; } }


        public AWT210SAV.IAlwaysView AlwaysView { set { _alwaysView = value; } }
        
        /// <summary>
        /// Destroy, Hide, NotifyChanged and Show take no action here and always report OK.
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
        /// Stores the manager and then wires the pages. When called off the UI thread, InitControls
        /// is queued with BeginInvoke, so this can return OK before any page is registered.
        /// </summary>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            _svItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            _appletItemManager = clsAppletItemManager;
            if (this.InvokeRequired)
                this.BeginInvoke(new MethodInvoker(this.InitControls));
            else
                InitControls();
            return ViewResult.OK;
        }


        public ViewResult Show()
        {
            return ViewResult.OK;
        }
        #endregion

        private void SetControls()
        {
            // Every child is docked to fill the whole control, including pages the designer placed
            // elsewhere. The pages therefore overlap exactly, and visibility alone decides which
            // one is seen.
            foreach (Control ctrl in Controls)
            {
                ctrl.Location = new Point(8, 18);
                ctrl.Dock = DockStyle.Fill;
            }

            // All children start out visible. Bringing the setup page to the front makes it the
            // page seen until ShowControl is first called.
            autoBufferSetup1.BringToFront();
        }

        /// <summary>
        /// Unregisters the same pages that InitControls registers. It uses _appletItemManager
        /// without a check, so it must only be called after SetAppletItemManagRef.
        /// </summary>
        internal void UnRegisterControls()
        {
            _appletItemManager.fncUnRegisterView(autoBufferSetup1);
            _appletItemManager.fncUnRegisterView(autoBuffCalRelOpCurr1);
            _appletItemManager.fncUnRegisterView(autotBuffCalHoldOpCurrent1);
            _appletItemManager.fncUnRegisterView(autoBuffCalSeq11);
            _appletItemManager.fncUnRegisterView(autoBuffCalSeq21);
            _appletItemManager.fncUnRegisterView(autoBuffCalSeq31);
            _appletItemManager.fncUnRegisterView(autoBuffCalSeq41);
            _appletItemManager.fncUnRegisterView(autoBuffCalSeq51);
            _appletItemManager.fncUnRegisterView(autoBuffCalSeq61);
            _appletItemManager.fncUnRegisterView(autoBuffCalSeq71);

        } 
        /// <summary>
        /// Each page receives the always-view before it is registered and before ApplyResources,
        /// which is passed the same value.
        /// </summary>
        private void InitControls()
        { 
            #region Do for Auto Buff Setup
            autoBufferSetup1.SetAlwaysView = _alwaysView;
            autoBufferSetup1.SetParent = _parentResource;
            _appletItemManager.fncRegisterView(autoBufferSetup1);
            autoBufferSetup1.ApplyResources(_alwaysView);
            #endregion

            #region Do for CalOpCurr
            autoBuffCalRelOpCurr1.SetAlwaysView = _alwaysView;
            _appletItemManager.fncRegisterView(autoBuffCalRelOpCurr1);
            autoBuffCalRelOpCurr1.ApplyResources(_alwaysView);
            #endregion

            #region Do for HoldOpCurrent
            autotBuffCalHoldOpCurrent1.SetAlwaysView = _alwaysView;
            _appletItemManager.fncRegisterView(autotBuffCalHoldOpCurrent1);
            autotBuffCalHoldOpCurrent1.ApplyResources(_alwaysView);
            #endregion

            #region Do for Seq1
            autoBuffCalSeq11.SetAlwaysView = _alwaysView;
            _appletItemManager.fncRegisterView(autoBuffCalSeq11);
            #endregion

            #region Do for Seq2
            autoBuffCalSeq21.SetAlwaysView = _alwaysView;
            autoBuffCalSeq21.SetParent = _parentResource;
            _appletItemManager.fncRegisterView(autoBuffCalSeq21);
            #endregion

            #region Do for Seq3
            autoBuffCalSeq31.SetAlwaysView = _alwaysView;
            autoBuffCalSeq31.SetParent = _parentResource;
            _appletItemManager.fncRegisterView(autoBuffCalSeq31);
            #endregion

            #region Do for Seq4
            autoBuffCalSeq41.SetAlwaysView = _alwaysView;
            autoBuffCalSeq41.SetParent = _parentResource;
            _appletItemManager.fncRegisterView(autoBuffCalSeq41);
            #endregion

            #region Do for Seq5
            autoBuffCalSeq51.SetAlwaysView = _alwaysView;
            autoBuffCalSeq51.SetParent = _parentResource;
            _appletItemManager.fncRegisterView(autoBuffCalSeq51);
            #endregion

            #region Do for Seq6
            autoBuffCalSeq61.SetAlwaysView = _alwaysView;
            autoBuffCalSeq61.SetParent = _parentResource;
            _appletItemManager.fncRegisterView(autoBuffCalSeq61);
            #endregion

            #region Do for Seq7
            autoBuffCalSeq71.SetAlwaysView = _alwaysView;
            _appletItemManager.fncRegisterView(autoBuffCalSeq71);
            #endregion

            // Every page's OnShowGUI goes to one handler, so any page can ask for any other page
            // by name.
            autoBufferSetup1.OnShowGUI += new EventHandler<CalEventArgs>(OnShowGUI);
            autoBuffCalRelOpCurr1.OnShowGUI += new EventHandler<CalEventArgs>(OnShowGUI);
            autoBuffCalNoSecSeq1.OnShowGUI += new EventHandler<CalEventArgs>(OnShowGUI);
            autotBuffCalHoldOpCurrent1.OnShowGUI += new EventHandler<CalEventArgs>(OnShowGUI);
            autoBuffCalSeq11.OnShowGUI += new EventHandler<CalEventArgs>(OnShowGUI);
            autoBuffCalSeq21.OnShowGUI += new EventHandler<CalEventArgs>(OnShowGUI);
            autoBuffCalSeq31.OnShowGUI += new EventHandler<CalEventArgs>(OnShowGUI);
            autoBuffCalSeq41.OnShowGUI += new EventHandler<CalEventArgs>(OnShowGUI);
            autoBuffCalSeq51.OnShowGUI += new EventHandler<CalEventArgs>(OnShowGUI);
            autoBuffCalSeq61.OnShowGUI += new EventHandler<CalEventArgs>(OnShowGUI);
            autoBuffCalSeq71.OnShowGUI += new EventHandler<CalEventArgs>(OnShowGUI);
        }

        /// <summary>
        /// The EventHandled flag lets only the first handler act on a given event args object. A
        /// later handler that sees the same args does nothing.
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
            // Culture 1033 makes the value parse as US English whatever the machine's culture is.
            bool isRACTempCtrl = Convert.ToBoolean(_svItems.GetItemCurrentValue("HoldAnalogOp"), new CultureInfo(1033));
            return isRACTempCtrl;
        }

        private void DisplayRACCtrl()
        {
            // The hold flag of the hold page is reset and the release page is shown each time the
            // hold state sends the operator here.
            autotBuffCalHoldOpCurrent1.SetHoldAnalogOP(false);
            autoBuffCalRelOpCurr1.ApplyResources(_alwaysView);
            autoBuffCalRelOpCurr1.Visible = true;
        }

        internal void ShowControl(string controlName)
        {
            // Every page is hidden first, so at most one is visible afterwards. A name that
            // matches no case leaves all pages hidden.
            foreach (Control ctrl in this.Controls)
            {
                ctrl.Visible = false;
            }
            switch (controlName)
            {
                case "AutoBuffCal_NoSecSeq":
                    autoBuffCalNoSecSeq1.Visible = true;
                    autoBuffCalNoSecSeq1.ApplyResources(_alwaysView);
                    break;
                case("AutoBuffCal_HAC"):
                    autotBuffCalHoldOpCurrent1.Visible = true;
                    autotBuffCalHoldOpCurrent1.ApplyResources(_alwaysView);
                    break;
                case("DTM_PERFORM_AUTO_BUFF_CAL"):
                    // While the analog output is held, the release page replaces the setup
                    // page.
                    if (IsAnalogOpHold())
                        DisplayRACCtrl();
                    else
                    {
                        autoBufferSetup1.ApplyResources(_alwaysView);
                        autoBufferSetup1.Visible = true;
                    }
                    break;
                case("AutoBuffSeq1"):
                    autoBuffCalSeq11.Visible = true;
                    autoBuffCalSeq11.ApplyResources(_alwaysView);
                    break;
                case("AutoBuffSeq2"):
                    autoBuffCalSeq21.Visible = true;
                    autoBuffCalSeq21.ApplyResources(_alwaysView);
                    break;
                case("AutoBuffSeq3"):
                    autoBuffCalSeq31.Visible = true;
                    autoBuffCalSeq31.ApplyResources(_alwaysView);
                    break;
                case("AutoBuffSeq4"):
                    autoBuffCalSeq41.Visible = true;
                    autoBuffCalSeq41.ApplyResources(_alwaysView);
                    break;
                case("AutoBuffSeq5"):
                    autoBuffCalSeq51.Visible = true;
                    autoBuffCalSeq51.ApplyResources(_alwaysView);
                    break;
                case("AutoBuffSeq6"):
                    autoBuffCalSeq61.Visible = true;
                    autoBuffCalSeq61.ApplyResources(_alwaysView);
                    break;
                case("AutoBuffSeq7"):
                // The names Seq7, Seq75 and Seq8 all open the same seventh sequence page.
                case("AutoBuffSeq75"):
                    autoBuffCalSeq71.Visible = true;
                    autoBuffCalSeq71.ApplyResources(_alwaysView);
                    break;
                case("AutoBuffSeq8"):
                    autoBuffCalSeq71.Visible = true;
                    autoBuffCalSeq71.ApplyResources(_alwaysView);
                    break;
            }
        }
    }
}
