namespace AWT210DTM
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using DRAVEVIO.DTM500.Library;
    using AWT210SAV;

    public partial class PVSpanLoader : UserControl,IView
    {
        // reference to alwaysview to be used to fetch the latest value of the ShadowProperty Changed
#region private variables
        private IAlwaysView _alwaysView;
        IAppletItemManager _appletItemManager;
        IResource _parentResource;
        DTGSVItems _svItems = null;
#endregion private variables

        /// <summary>
        /// Initializes a new instance of the <see cref="PVSpanLoader"/> class.
        /// </summary>
        public PVSpanLoader()
        {
            InitializeComponent();
            SetControls();
        }

        /// <summary>
        /// Sets the parent.
        /// </summary>
        public IResource SetParent
        {
            set
            {
                _parentResource = value;
            }
        }

        /// <summary>
        /// Sets the always view.
        /// </summary>
        public IAlwaysView AlwaysView
        {
            set
            {
                _alwaysView = value;
            }
        }

        /// <summary>
        /// Destroys this instance.
        /// </summary>
        /// <returns></returns>
        public ViewResult Destroy()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Hides this instance.
        /// </summary>
        /// <returns></returns>
        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Notifies the changed.
        /// </summary>
        /// <param name="lAppletItemHandle">The l applet item handle.</param>
        /// <param name="bShadowValue">if set to <c>true</c> [b shadow value].</param>
        /// <param name="lStateInfo">The l state info.</param>
        /// <param name="lUserlong">The l userlong.</param>
        /// <returns></returns>
        public ViewResult NotifyChanged(int lAppletItemHandle, Boolean bShadowValue, int lStateInfo, int lUserlong)
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Sets the applet item manag ref.
        /// </summary>
        /// <param name="lViewHandle">The l view handle.</param>
        /// <param name="clsAppletItemManager">The CLS applet item manager.</param>
        /// <returns></returns>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // A fresh item set is built on every call, replacing the one from any earlier call.
            _svItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            _appletItemManager = clsAppletItemManager;

            // The item manager can call in from a thread other than the UI thread; registering and
            // wiring the child steps touches controls, so it is marshalled with BeginInvoke and
            // returns before InitControls has run.
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(InitControls));
            else
                InitControls();

            return ViewResult.OK;
        }

        /// <summary>
        /// Shows this instance.
        /// </summary>
        /// <returns></returns>
        public ViewResult Show()
        {
            return ViewResult.OK;
        }
        /// <summary>
        /// Sets the controls.
        /// </summary>
        private void SetControls()
        {
                // Every step is docked to fill the whole panel and they sit stacked on top of each
                // other, so which one the user sees depends only on visibility and z-order.
                foreach (Control ctrl in Controls)
                {
                    ctrl.Location = new Point(8, 18);
                    ctrl.Dock = DockStyle.Fill;
                }
                // The start step is brought to the top so it is the one seen before any
                // ShowControl request arrives.
                startPVSpanCal1.BringToFront();
        }

        /// <summary>
        /// Called when [show GUI].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="AWT210DTM.CalEventArgs"/> instance containing the event data.</param>
        private void OnShowGUI(object sender, CalEventArgs e)
        {
            // Handling a request only when EventHandled is false lets one request be acted on once
            // even if more than one handler sees the same event args.
            if (e.EventHandled == false)
            {
                e.EventHandled = true;
                ShowControl(e.ControlName);
            }
        }
        /// <summary>
        /// Shows the control.
        /// </summary>
        /// <param name="controlName">Name of the control.</param>
        internal void ShowControl(string controlName)
        {
            // Every step is hidden first, so at most one step is visible afterwards; an unknown
            // name leaves the panel with no step shown.
            foreach (Control ctl in Controls)
            {
                ctl.Visible = false;
            }
            switch (controlName)
            {
                case "DTM_PERFORM_AUTO_BUFF_CAL":
                case "DTM_PV_SPAN_CAL":
                    startPVSpanCal1.Visible = true;
                    // Resources are applied again each time a step is shown so its text reflects
                    // the current always view values.
                    startPVSpanCal1.ApplyResources(_alwaysView);
                    break;

                case "AutoBuffCal_RAC":
                    autoBuffCalRelOpCurrPVSpan1.Visible = true;
                    autoBuffCalRelOpCurrPVSpan1.ApplyResources(_alwaysView);
                    break;

                case "AutoBuffSeq1":
                    autoBuffCalSeq1PVSpan1.Visible = true;
                    autoBuffCalSeq1PVSpan1.ApplyResources(_alwaysView);
                    break;

                case "AutoBuffSeq5":
                    autoBuffCalSeq5PVSpan1.Visible = true;
                    autoBuffCalSeq5PVSpan1.ApplyResources(_alwaysView);
                    break;

                case "sC_Error1":
                    sC_Error1.Visible = true;
                    sC_Error1.ApplyResources(_alwaysView);
                    break;

                case "sC_Success1":
                    sC_Success1.Visible = true;
                    sC_Success1.ApplyResources(_alwaysView);
                    break;

                case "sC_UnstableInput1":
                    sC_UnstableInput1.Visible = true;
                    sC_UnstableInput1.ApplyResources(_alwaysView);
                    break;

                case "AutoBuffCal_NoSecSeq_SC":
                    autoBuffCalNoSecSeq1.Visible = true;
                    autoBuffCalNoSecSeq1.ApplyResources(_alwaysView);
                    break;
            }
        }

        /// <summary>
        /// Unregister all controls.
        /// </summary>
        internal void UnRegisterControls()
        {
            // unregister all the controls from view..
            _appletItemManager.fncUnRegisterView(startPVSpanCal1);
            // These unregister calls mirror the registrations in InitControls; calling this before
            // SetAppletItemManagRef has run leaves the manager null.
            _appletItemManager.fncUnRegisterView(autoBuffCalRelOpCurrPVSpan1);
            _appletItemManager.fncUnRegisterView(autoBuffCalSeq1PVSpan1);
            _appletItemManager.fncUnRegisterView(autoBuffCalSeq5PVSpan1);
            _appletItemManager.fncUnRegisterView(sC_Success1);
            _appletItemManager.fncUnRegisterView(sC_UnstableInput1);
            _appletItemManager.fncUnRegisterView(sC_Error1);
        }

        /// <summary>
        /// Initializes the controls.
        /// </summary>
        private void InitControls()
        {
            // The always view and parent must be set before InitControls runs, since each step
            // takes whatever value the field holds at this point.
            startPVSpanCal1.SetAlwaysView = _alwaysView;
            _appletItemManager.fncRegisterView(startPVSpanCal1);
            startPVSpanCal1.ApplyResources(_alwaysView);

            autoBuffCalRelOpCurrPVSpan1.SetAlwaysView = _alwaysView;
            autoBuffCalRelOpCurrPVSpan1.SetParent = _parentResource;
            _appletItemManager.fncRegisterView(autoBuffCalRelOpCurrPVSpan1);

            autoBuffCalSeq1PVSpan1.SetAlwaysView = _alwaysView;
            autoBuffCalSeq1PVSpan1.SetParent = _parentResource;
            _appletItemManager.fncRegisterView(autoBuffCalSeq1PVSpan1);

            autoBuffCalSeq5PVSpan1.SetAlwaysView = _alwaysView;
            autoBuffCalSeq5PVSpan1.SetParent = _parentResource;
            _appletItemManager.fncRegisterView(autoBuffCalSeq5PVSpan1);

            sC_Success1.SetAlwaysView = _alwaysView;
            sC_Success1.SetParent = _parentResource;
            _appletItemManager.fncRegisterView(sC_Success1);

            sC_UnstableInput1.SetAlwaysView = _alwaysView;
            sC_UnstableInput1.SetParent = _parentResource;
            _appletItemManager.fncRegisterView(sC_UnstableInput1);

            // The error step is given no parent, unlike the other steps except the start step.
            sC_Error1.SetAlwaysView = _alwaysView;
            _appletItemManager.fncRegisterView(sC_Error1);

            // register the event to Show the GUI
            startPVSpanCal1.OnShowGUI += new System.EventHandler<CalEventArgs>(OnShowGUI);
            autoBuffCalRelOpCurrPVSpan1.OnShowGUI += new System.EventHandler<CalEventArgs>(OnShowGUI);
            autoBuffCalSeq1PVSpan1.OnShowGUI += new System.EventHandler<CalEventArgs>(OnShowGUI);
            autoBuffCalSeq5PVSpan1.OnShowGUI += new System.EventHandler<CalEventArgs>(OnShowGUI);
            sC_Success1.OnShowGUI += new System.EventHandler<CalEventArgs>(OnShowGUI);
            sC_UnstableInput1.OnShowGUI += new System.EventHandler<CalEventArgs>(OnShowGUI);
            sC_Error1.OnShowGUI += new System.EventHandler<CalEventArgs>(OnShowGUI);
            autoBuffCalNoSecSeq1.OnShowGUI += new System.EventHandler<CalEventArgs>(OnShowGUI);

        }
    }
}
