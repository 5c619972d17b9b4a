/*
 * Stacks six calibration step panels in one area of a WinForms user control and shows one at a
 * time. The host calls SetAppletItemManagRef, which stores the item manager and runs InitControls
 * on the UI thread. InitControls passes the shared always-view and parent resource to the panels,
 * registers the start panel and sequence panels 2 to 5 as views, and subscribes to the OnShowGUI
 * event of all six. When a panel raises that event, ShowControl hides every child and shows the
 * named one. AlwaysView and SetParent must be set before InitControls runs, because it copies
 * their values only once.
 */
#region "USING"

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using AWT210SAV;
#endregion "USING"

namespace AWT210DTM
{
    /// <summary>
    /// Acts as an IView for the host. Show, Hide, Destroy and NotifyChanged do nothing here and
    /// return OK; the real work happens when the item manager reference arrives.
    /// </summary>
    public class CondCalECLoader : UserControl,IView
    {
        private IAlwaysView _alwaysView;
        /// <summary>
        /// Assigned only in SetAppletItemManagRef, so UnRegisterControls or InitControls called
        /// before that would throw a NullReferenceException.
        /// </summary>
        private IAppletItemManager _appletItemManager;
        private IResource _parentResource = null;
        private DTGSVItems _svItems = null;

        /// <summary>
        /// All six panels occupy the same docked area; ShowControl decides which of them is
        /// visible.
        /// </summary>
        private OnePtManCondConcCalSeq1_EC onePtManCondConcCalSeq1_EC1;
        private OnePtManCondConcCalSeq2_EC onePtManCondConcCalSeq2_EC1;
        private OnePtManCondConcCalSeq3_EC onePtManCondConcCalSeq3_EC1;
        private OnePtManCondConcCalSeq4_EC onePtManCondConcCalSeq4_EC1;
        private OnePtManCondConcCalSeq5_EC onePtManCondConcCalSeq5_EC1;
        private StartPrimValCondConcCal_EC startPrimValCondConcCal_EC1;
        private System.ComponentModel.IContainer components = null;

        public CondCalECLoader()
        {
            // Must run before SetControls, which walks Controls and calls BringToFront on a panel
            // that InitializeComponent creates.
            InitializeComponent();
            //Set frames to fill the control
            SetControls();
        }

       /// <summary>
       /// Unregisters the same five panels that InitControls registers, so it is only valid after
       /// SetAppletItemManagRef has run.
       /// </summary>
       internal void UnRegisterControls()
        {
            _appletItemManager.fncUnRegisterView(this.startPrimValCondConcCal_EC1);
            _appletItemManager.fncUnRegisterView(this.onePtManCondConcCalSeq2_EC1);
            _appletItemManager.fncUnRegisterView(this.onePtManCondConcCalSeq3_EC1);
            _appletItemManager.fncUnRegisterView(this.onePtManCondConcCalSeq4_EC1);
            _appletItemManager.fncUnRegisterView(this.onePtManCondConcCalSeq5_EC1);
        }

        /// <summary>
        /// Write-only. InitControls forwards the value only to sequence panels 2, 3 and 4.
        /// </summary>
        public IResource SetParent
        {
            set
            {
                //Property to set Parent
                //Use this to have access of Parent controls within the class  
                _parentResource = value;
            }
        }

        /// <summary>
        /// Write-only. InitControls hands the value to the five registered panels, and ShowControl
        /// reuses it each time it applies resources.
        /// </summary>
        public AWT210SAV.IAlwaysView AlwaysView
        {
            set
            {
                //Property for Always view
                //Use this to get the resource file based on the needs
                _alwaysView = value;
            }
        }

        /// <summary>
        /// Destroys all the controls
        /// </summary>
        public ViewResult Destroy()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Hides the Control
        /// </summary>
        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Notifies if there is any change in any variable which is registered with the view. Render the value on the screen
        /// </summary>
        /// <param name="lAppletItemHandle">DTM Item Handled</param>
        /// <param name="bShadowValue">Returns True if UI is free and need IF_VALUE_CHANGED event. Do not render to the User Interface.</param>
        /// <param name="lStateInfo">Returns IF_VALUE_CHANGED or IF_VARSTATUS_CHANGED</param>
        /// <param name="lUserlong">Returns if lStateInfo is IF_VALUE_CHANGED then it returns pointer to ITEM(). If lStateInfo is IF_VARSTATUS_CHANGED it returns Data Quality (0 - Bad, 1 - Doubtful, 2 - GOOD) </param>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            return ViewResult.OK;
        }


        /// <summary>
        /// SetAppletItemManagRef function is called by DTM internally [First function will be called internally]. This functions will have the Item Manager Reference.
        /// </summary>
        /// <param name="lViewHandle">DTM Applet View HANDLE</param>
        /// <param name="clsAppletItemManager">Item Manager Refernece</param>
        public ViewResult SetAppletItemManagRef(
         int lViewHandle, 
         IAppletItemManager clsAppletItemManager)
        {

            // Wraps the manager and view handle together; the manager itself is kept separately
            // for registering and unregistering views.
            _svItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            _appletItemManager = clsAppletItemManager;

            // The host may call in from a non-UI thread. BeginInvoke queues InitControls without
            // waiting for it, so OK can be returned before the panels are registered.
            if (this.InvokeRequired)
            {

                this.BeginInvoke(new System.Windows.Forms.MethodInvoker(InitControls));
                   
            }
            else               
                InitControls();


            return ViewResult.OK;
        }

        /// <summary>
        /// Shows Controls
        /// </summary>
        public ViewResult Show()
        {
            return ViewResult.OK;
        }

        #region "PRIVATE METHODS"

        private void SetControls()
        {
            
            // Giving every child the same fill dock makes them overlap exactly. The Location set
            // here is superseded by the docking.
            foreach (Control c in Controls)
            {
                c.Location = new Point(8, 18);
                c.Dock = DockStyle.Fill;
                
            }

            // All panels are still visible at this point, so raising the start panel to the top of
            // the z-order makes it the first one the user sees.
            startPrimValCondConcCal_EC1.BringToFront();

        }

        void OnShowGUI(object sender, CalEventArgs e)
        {
            // The handled flag prevents the same event args from triggering a second switch, so a
            // screen change happens at most once per raised event.
            if (e.EventHandled == false)
            {
                e.EventHandled = true;
                ShowControl(e.ControlName);
            }
        }
        /// <summary>
        /// Hides all children first so that at most one panel is visible afterwards. A name that
        /// matches no case leaves every panel hidden; for example, "OnePtCalSeq3" makes only
        /// sequence panel 3 visible and reapplies its resources.
        /// </summary>
        internal void ShowControl(String controlName)
        {
            foreach (Control ctrl in this.Controls)
            {
                ctrl.Visible = false;
            }

            switch (controlName)
            {
                // Two different names both lead back to the start panel.
                case "CONDUCTIVITY_CAL":
                case ("DTM_CAL_COND_CONCEN_CAL"):
                    {
                        this.startPrimValCondConcCal_EC1.Visible = true;
                        this.startPrimValCondConcCal_EC1.ApplyResources(_alwaysView);
                        break;
                    }
                case ("OnePtCalSeq3"):
                    {
                        this.onePtManCondConcCalSeq3_EC1.Visible = true;
                        this.onePtManCondConcCalSeq3_EC1.ApplyResources(_alwaysView);
                        break;
                    }
                case ("OnePtCalSeq2"):
                    {
                        this.onePtManCondConcCalSeq2_EC1.Visible = true;
                        this.onePtManCondConcCalSeq2_EC1.ApplyResources(_alwaysView);
                        break;
                    }
                case ("OnePtCalSeq4"):
                    {
                        this.onePtManCondConcCalSeq4_EC1.Visible = true;
                        this.onePtManCondConcCalSeq4_EC1.ApplyResources(_alwaysView);
                        break;
                    }

                case ("OnePtCalSeq5"):
                    {
                        this.onePtManCondConcCalSeq5_EC1.Visible = true;
                        this.onePtManCondConcCalSeq5_EC1.ApplyResources(_alwaysView);
                        break;
                    }

                case ("OnePtCalSeq1"):
                    {
                        this.onePtManCondConcCalSeq1_EC1.Visible = true;
                        this.onePtManCondConcCalSeq1_EC1.ApplyResources(_alwaysView);
                        break;
                    }
            }

        }

        private void InitControls()
        {
            // The always-view is assigned before ApplyResources, which receives the same value, so
            // the start panel has its resource source before it renders.
            this.startPrimValCondConcCal_EC1.SetAlwaysView = _alwaysView;
            _appletItemManager.fncRegisterView(this.startPrimValCondConcCal_EC1);
            this.startPrimValCondConcCal_EC1.ApplyResources(_alwaysView);

            this.onePtManCondConcCalSeq2_EC1.SetAlwaysView = _alwaysView;
            this.onePtManCondConcCalSeq2_EC1.SetParent = _parentResource;
            _appletItemManager.fncRegisterView(this.onePtManCondConcCalSeq2_EC1);

            this.onePtManCondConcCalSeq3_EC1.SetAlwaysView = _alwaysView;
            this.onePtManCondConcCalSeq3_EC1.SetParent = _parentResource;
            _appletItemManager.fncRegisterView(this.onePtManCondConcCalSeq3_EC1);

            this.onePtManCondConcCalSeq4_EC1.SetAlwaysView = _alwaysView;
            this.onePtManCondConcCalSeq4_EC1.SetParent = _parentResource;
            _appletItemManager.fncRegisterView(this.onePtManCondConcCalSeq4_EC1);


            // Unlike panels 2 to 4, this panel is given no parent resource.
            this.onePtManCondConcCalSeq5_EC1.SetAlwaysView = _alwaysView;
            _appletItemManager.fncRegisterView(this.onePtManCondConcCalSeq5_EC1);


            // Handlers are attached only after every panel is configured. All six panels share one
            // handler, so any panel can switch the view to any other.
            this.startPrimValCondConcCal_EC1.OnShowGUI += new EventHandler<CalEventArgs>(OnShowGUI);
            this.onePtManCondConcCalSeq1_EC1.OnShowGUI += new EventHandler<CalEventArgs>(OnShowGUI);
            this.onePtManCondConcCalSeq2_EC1.OnShowGUI += new EventHandler<CalEventArgs>(OnShowGUI);
            this.onePtManCondConcCalSeq3_EC1.OnShowGUI += new EventHandler<CalEventArgs>(OnShowGUI);
            this.onePtManCondConcCalSeq4_EC1.OnShowGUI += new EventHandler<CalEventArgs>(OnShowGUI);
            this.onePtManCondConcCalSeq5_EC1.OnShowGUI += new EventHandler<CalEventArgs>(OnShowGUI);
        }
        #endregion "PRIVATE METHODS"

        #region "DESIGNER"

        /// <summary>
        /// Base Dispose also disposes the child panels held in Controls. The components container
        /// covers only non-control components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The staggered locations and sizes below are overridden at runtime by the fill docking
        /// applied in SetControls.
        /// </summary>
        private void InitializeComponent()
        {
            this.onePtManCondConcCalSeq1_EC1 = new OnePtManCondConcCalSeq1_EC();
            this.onePtManCondConcCalSeq2_EC1 = new OnePtManCondConcCalSeq2_EC();
            this.onePtManCondConcCalSeq3_EC1 = new OnePtManCondConcCalSeq3_EC();
            this.onePtManCondConcCalSeq4_EC1 = new OnePtManCondConcCalSeq4_EC();
            this.onePtManCondConcCalSeq5_EC1 = new OnePtManCondConcCalSeq5_EC();
            this.startPrimValCondConcCal_EC1 = new StartPrimValCondConcCal_EC();
            this.SuspendLayout();
            // 
            // onePtManCondConcCalSeq1_EC1
            // 
            this.onePtManCondConcCalSeq1_EC1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.onePtManCondConcCalSeq1_EC1.Location = new System.Drawing.Point(0, 0);
            this.onePtManCondConcCalSeq1_EC1.Name = "onePtManCondConcCalSeq1_EC1";
            this.onePtManCondConcCalSeq1_EC1.Size = new System.Drawing.Size(330, 141);
            this.onePtManCondConcCalSeq1_EC1.TabIndex = 0;
            // 
            // onePtManCondConcCalSeq2_EC1
            // 
            this.onePtManCondConcCalSeq2_EC1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.onePtManCondConcCalSeq2_EC1.Location = new System.Drawing.Point(8, 8);
            this.onePtManCondConcCalSeq2_EC1.Name = "onePtManCondConcCalSeq2_EC1";
            this.onePtManCondConcCalSeq2_EC1.Size = new System.Drawing.Size(398, 190);
            this.onePtManCondConcCalSeq2_EC1.TabIndex = 1;
            // 
            // onePtManCondConcCalSeq3_EC1
            // 
            this.onePtManCondConcCalSeq3_EC1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.onePtManCondConcCalSeq3_EC1.Location = new System.Drawing.Point(16, 16);
            this.onePtManCondConcCalSeq3_EC1.Name = "onePtManCondConcCalSeq3_EC1";
            this.onePtManCondConcCalSeq3_EC1.Size = new System.Drawing.Size(391, 194);
            this.onePtManCondConcCalSeq3_EC1.TabIndex = 2;
            // 
            // onePtManCondConcCalSeq4_EC1
            // 
            this.onePtManCondConcCalSeq4_EC1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.onePtManCondConcCalSeq4_EC1.Location = new System.Drawing.Point(24, 24);
            this.onePtManCondConcCalSeq4_EC1.Name = "onePtManCondConcCalSeq4_EC1";
            this.onePtManCondConcCalSeq4_EC1.Size = new System.Drawing.Size(369, 174);
            this.onePtManCondConcCalSeq4_EC1.TabIndex = 3;
            // 
            // onePtManCondConcCalSeq5_EC1
            // 
            this.onePtManCondConcCalSeq5_EC1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.onePtManCondConcCalSeq5_EC1.Location = new System.Drawing.Point(32, 32);
            this.onePtManCondConcCalSeq5_EC1.Name = "onePtManCondConcCalSeq5_EC1";
            this.onePtManCondConcCalSeq5_EC1.Size = new System.Drawing.Size(258, 144);
            this.onePtManCondConcCalSeq5_EC1.TabIndex = 4;
            // 
            // startPrimValCondConcCal_EC1
            // 
            this.startPrimValCondConcCal_EC1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.startPrimValCondConcCal_EC1.Location = new System.Drawing.Point(0, 0);
            this.startPrimValCondConcCal_EC1.Name = "startPrimValCondConcCal_EC1";
            this.startPrimValCondConcCal_EC1.Size = new System.Drawing.Size(577, 81);
            this.startPrimValCondConcCal_EC1.TabIndex = 5;
            // 
            // CondCalECLoader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.startPrimValCondConcCal_EC1);
            this.Controls.Add(this.onePtManCondConcCalSeq5_EC1);
            this.Controls.Add(this.onePtManCondConcCalSeq4_EC1);
            this.Controls.Add(this.onePtManCondConcCalSeq3_EC1);
            this.Controls.Add(this.onePtManCondConcCalSeq2_EC1);
            this.Controls.Add(this.onePtManCondConcCalSeq1_EC1);
            this.Name = "CondCalECLoader";
            this.Size = new System.Drawing.Size(593, 412);
            this.ResumeLayout(false);
        }

        #endregion "DESIGNER"
    }
}
