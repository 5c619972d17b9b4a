/*
 * Hosts a set of temperature calibration step panels stacked in one user control and shows one at
 * a time. The constructor builds the panels, stacks them and puts the start panel on top. Once
 * SetAppletItemManagRef supplies the item manager, InitControls hands resources to the panels,
 * registers some of them as views and subscribes to every panel's OnShowGUI event. When a panel
 * raises that event with a control name, ShowControl hides all panels and shows the matching one.
 * The other IView members return 0 and do nothing else.
 */
namespace AWT210DTM
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DRAVEVIO.DTM500.Library;
    using AWT210SAV;
    public class TempCalLoader : UserControl, IView
    {
        /// <summary>
        /// InitControls and ShowControl read this field when they run, so AlwaysView must be set
        /// before SetAppletItemManagRef for the panels to receive it.
        /// </summary>
        private IAlwaysView _alwaysView;
        private IAppletItemManager _appletItemManager;
        private IResource _parentResource;
        private DTGSVItems _svItems;

        private StartTempCal startTempCal1;
        private TempCalSeq1 tempCalSeq11;
        private TempCalSeq2 tempCalSeq21;
        private TempCalSeq3 tempCalSeq31;
        private TempCalSeq4 tempCalSeq41;
        private TempCalSeqNoSecSeq tempCalSeqNoSecSeq1;
        private IContainer components = null;

        public TempCalLoader()
        {
            this.InitializeComponent();
            // This has to run after InitializeComponent: before that call the Controls collection
            // is empty and startTempCal1 is null.
            this.SetControls();
        }

        /// <summary>
        /// Write-only. InitControls passes the value on to sequence panels 1 to 3.
        /// </summary>
        public IResource SetParent
        {
            set
            {
                this._parentResource = value;
            }
        }

        public IAlwaysView AlwaysView
        {
            set
            {
                this._alwaysView = value;
            }
        }

        public ViewResult Destroy()
        {
            return 0;
        }

        public ViewResult Hide()
        {
            return 0;
        }

        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            return 0;
        }

        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            this._svItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            this._appletItemManager = clsAppletItemManager;
            // WinForms controls must be touched on the thread that created them. BeginInvoke only
            // queues InitControls, so this method can return 0 before the panels are wired.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(this.InitControls));
            }
            else
            {
                this.InitControls();
            }
            return 0;
        }

        public ViewResult Show()
        {
            return 0;
        }

        private void SetControls()
        {
            // Every panel gets the same placement and Fill docking, so they fully overlap.
            // Visibility and z-order then decide which one is seen.
            foreach (Control control in this.Controls)
            {
                control.Location = new System.Drawing.Point(8, 18);
                control.Dock = DockStyle.Fill;
            }
            // Controls.Add in InitializeComponent adds startTempCal1 last, which puts it at the
            // back of the z-order. This call lifts it to the top so it appears first.
            startTempCal1.BringToFront();
        }

        private void OnShowGUI(object sender, CalEventArgs e)
        {
            // The flag is shared through the event args. If more than one handler sees the same
            // event, only the first one switches panels.
            if (!e.EventHandled)
            {
                e.EventHandled = true;
                this.ShowControl(e.ControlName);
            }
        }

        internal void ShowControl(string controlName)
        {
            // Hiding every panel first means that a null or unmatched name leaves nothing visible.
            // For example, "TempSeq2" hides all six panels and then shows only tempCalSeq21.
            foreach (Control control in this.Controls)
            {
                control.Visible = false;
            }
            string str = controlName;
            if (str == null)
            {
                return;
            }
            if (str == "DTM_TEMP_CAL")
            {
                startTempCal1.Visible = true;
                startTempCal1.ApplyResources(_alwaysView);
                return;
            }
            if (str == "TempSeq1")
            {
                tempCalSeq11.Visible = true;
                tempCalSeq11.ApplyResources(_alwaysView);
                return;
            }
            if (str == "TempSeq2")
            {
                tempCalSeq21.Visible = true;
                tempCalSeq21.ApplyResources(_alwaysView);
                return;
            }
            if (str == "TempSeq3")
            {
                tempCalSeq31.Visible = true;
                tempCalSeq31.ApplyResources(_alwaysView);
                return;
            }
            if (str == "TempSeq4")
            {
                tempCalSeq41.Visible = true;
                tempCalSeq41.ApplyResources(_alwaysView);
                return;
            }
            if (str != "TempCal_Seq_NoSecSeq")
            {
                return;
            }
            tempCalSeqNoSecSeq1.Visible = true;
            tempCalSeqNoSecSeq1.ApplyResources(_alwaysView);
        }

        /// <summary>
        /// This uses the manager stored by SetAppletItemManagRef, so it may only be called after
        /// that method.
        /// </summary>
        internal void UnRegisterControls()
        {
            this._appletItemManager.fncUnRegisterView(startTempCal1);
            this._appletItemManager.fncUnRegisterView(tempCalSeq11);
            this._appletItemManager.fncUnRegisterView(tempCalSeq21);
            this._appletItemManager.fncUnRegisterView(tempCalSeq31);
        }

        private void InitControls()
        {
            startTempCal1.SetAlwaysView = this._alwaysView;
            this._appletItemManager.fncRegisterView(startTempCal1);
            startTempCal1.ApplyResources(_alwaysView);
            tempCalSeq11.SetAlwaysView = this._alwaysView;
            tempCalSeq11.SetParent = this._parentResource;
            this._appletItemManager.fncRegisterView(tempCalSeq11);
            tempCalSeq21.SetAlwaysView = this._alwaysView;
            tempCalSeq21.SetParent = this._parentResource;
            this._appletItemManager.fncRegisterView(tempCalSeq21);
            tempCalSeq31.SetAlwaysView = this._alwaysView;
            tempCalSeq31.SetParent = this._parentResource;
            this._appletItemManager.fncRegisterView(tempCalSeq31);
            // A second SetAppletItemManagRef call would subscribe these handlers again. The
            // EventHandled check in OnShowGUI turns the repeated calls into no-ops.
            startTempCal1.OnShowGUI += new EventHandler<CalEventArgs>(this.OnShowGUI);
            tempCalSeq11.OnShowGUI += new EventHandler<CalEventArgs>(this.OnShowGUI);
            tempCalSeq21.OnShowGUI += new EventHandler<CalEventArgs>(this.OnShowGUI);
            tempCalSeq31.OnShowGUI += new EventHandler<CalEventArgs>(this.OnShowGUI);
            tempCalSeq41.OnShowGUI += new EventHandler<CalEventArgs>(this.OnShowGUI);
            tempCalSeqNoSecSeq1.OnShowGUI += new EventHandler<CalEventArgs>(this.OnShowGUI);
        }

        /// <summary>
        /// The base class disposes the child panels through the Controls collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each panel gets its own location and size here, but SetControls later docks all of them
        /// to Fill.
        /// </summary>
        private void InitializeComponent()
        {
            this.startTempCal1 = new StartTempCal();
            this.tempCalSeq11 = new TempCalSeq1();
            this.tempCalSeq21 = new TempCalSeq2();
            this.tempCalSeq31 = new TempCalSeq3();
            this.tempCalSeq41 = new TempCalSeq4();
            this.tempCalSeqNoSecSeq1 = new TempCalSeqNoSecSeq();
            base.SuspendLayout();
            this.startTempCal1.BackColor = Color.FromArgb(240, 240, 240);
            this.startTempCal1.Location = new System.Drawing.Point(0, 0);
            this.startTempCal1.Name = "startTempCal1";
            this.startTempCal1.Size = new System.Drawing.Size(0x251, 0x4f);
            this.startTempCal1.TabIndex = 0;
            this.tempCalSeq11.BackColor = Color.FromArgb(240, 240, 240);
            this.tempCalSeq11.Location = new System.Drawing.Point(8, 8);
            this.tempCalSeq11.Name = "tempCalSeq11";
            this.tempCalSeq11.Size = new System.Drawing.Size(0x16d, 0xed);
            this.tempCalSeq11.TabIndex = 1;
            this.tempCalSeq21.BackColor = Color.FromArgb(240, 240, 240);
            this.tempCalSeq21.Location = new System.Drawing.Point(0x10, 0x10);
            this.tempCalSeq21.Name = "tempCalSeq21";
            this.tempCalSeq21.Size = new System.Drawing.Size(0x15d, 0xc6);
            this.tempCalSeq21.TabIndex = 2;
            this.tempCalSeq31.BackColor = Color.FromArgb(240, 240, 240);
            this.tempCalSeq31.Location = new System.Drawing.Point(0x18, 0x18);
            this.tempCalSeq31.Name = "tempCalSeq31";
            this.tempCalSeq31.Size = new System.Drawing.Size(0x148, 0xaf);
            this.tempCalSeq31.TabIndex = 3;
            this.tempCalSeq41.BackColor = Color.FromArgb(240, 240, 240);
            this.tempCalSeq41.Location = new System.Drawing.Point(0x20, 0x20);
            this.tempCalSeq41.Name = "tempCalSeq41";
            this.tempCalSeq41.Size = new System.Drawing.Size(0x12d, 0x6f);
            this.tempCalSeq41.TabIndex = 4;
            this.tempCalSeqNoSecSeq1.BackColor = Color.FromArgb(240, 240, 240);
            this.tempCalSeqNoSecSeq1.Location = new System.Drawing.Point(40, 40);
            this.tempCalSeqNoSecSeq1.Name = "tempCalSeqNoSecSeq1";
            this.tempCalSeqNoSecSeq1.Size = new System.Drawing.Size(0x108, 0x92);
            this.tempCalSeqNoSecSeq1.TabIndex = 5;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.tempCalSeqNoSecSeq1);
            base.Controls.Add(this.tempCalSeq41);
            base.Controls.Add(this.tempCalSeq31);
            base.Controls.Add(this.tempCalSeq21);
            base.Controls.Add(this.tempCalSeq11);
            base.Controls.Add(this.startTempCal1);
            base.Name = "TempCalLoader";
            base.Size = new System.Drawing.Size(0x251, 0x19c);
            base.ResumeLayout(false);
        }
    }
}
