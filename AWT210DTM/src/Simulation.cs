/*
 * Hosts the simulation page as an FDT ActiveX control, and its working state comes from calls the
 * host makes in order. Init gets the always-view from the DTM and starts the form.
 * SetAppletItemManagRef creates the item store, binds the page's controls and registers the
 * connection item. After that, connection changes enable or disable the whole control, and Apply
 * commits and downloads the entered current. PrepareToRelease runs Cleanup once. Cleanup drops any
 * entries not yet applied, resets a running simulation to 0, unregisters the page and releases the
 * shared item store.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Jigfdt.Fdt100;
using DRAVEVIO.DTM500.Library;
using AWT210SAV;
#endregion //Using Directives
namespace AWT210DTM
{
    /// <summary>
    /// FDT ActiveX view of the Simulation function. It hosts SimulationView, whose fields its
    /// DTGCtrlItemHandler binds: the fixed output current the user enters
    /// (Current_Out_fixedOutputValue) and the actual output current of the device
    /// (Current_Out_actualOutputValue). Apply commits the entered value and downloads it with
    /// Simulation_Download; a value other than 0 makes the device drive that current. Closing
    /// the view writes 0, which returns the device to normal operation.
    /// </summary>
    [ComVisible(true)]
    public sealed class Simulation : UserControl, IDtmActiveXControl, IView, IResource, IContextHelp
    {
        #region Field Declaration

        private const string STR_COMPONENT_NAME = "Simulation";
        private const string FIXED_OUTPUT = "Current_Out_fixedOutputValue";
        private const string SIMULATION_SEQUENCE = "Simulation_Download";
        /// <summary>
        /// Connection-state item. It is registered so that NotifyChanged hears when the device
        /// connects or disconnects.
        /// </summary>
        private const string CONNECT_ITEM = "&&private&&Connect";

        private DTGSVItems objSvItems;
        private IFDTManagerCallback objFDTManagerRef;
        private IAppletItemManager objAppletItemManager;
        private IAlwaysView objAlwaysView;
        private IDlg objDlg;
        private string strInvokeID;
        /// <summary>
        /// Set only after a download succeeds, from the value the store then holds. EndSimulation
        /// writes 0 only while this is true.
        /// </summary>
        private bool blnSimulationOn;
        /// <summary>
        /// Makes Cleanup run only once, even if it is reached again.
        /// </summary>
        private bool blnDisposed;
        readonly DTGDebuggerHelper objDTGDebuggerHelper = DTGDebuggerHelper.GetInstance;

        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private SimulationView simulationView1;
        private DTGButtonControl dtgButtonControl1;

        #endregion //Field Declaration

        /// <summary>
        /// Context-help topic of the simulation.
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get { return (int)HelpIdDefine.HID_DiagnosticsOverviewSimulation; }
        }

        public Simulation()
        {
            InitializeComponent();
        }

        #region Simulation

        /// <summary>
        /// Downloads the entered fixed output current. Invalid entries are not downloaded: the
        /// user is asked whether to discard them.
        /// </summary>
        private void dtgButtonControl1_ApplyButtonClick(object sender, EventArgs e)
        {
            // The download runs only when the commit helper reports that the entries were valid
            // and committed.
            if (DTMHelper.CommitValidData(objDlg, objAlwaysView, dtgCtrlItemHandler1, objSvItems, strInvokeID, EnumCaller.Apply))
                DownloadFixedOutput();
        }

        private void dtgButtonControl1_CloseButtonClick(object sender, EventArgs e)
        {
            // Passes the invoke ID kept by Init, so the helper closes the page this host opened.
            DTMHelper.ParameterizeCloseGUI(objSvItems, strInvokeID);
        }

        /// <summary>
        /// Runs Simulation_Download with the fixed output value in the store; the simulation is
        /// on while the value the device took is not 0.
        /// </summary>
        private void DownloadFixedOutput()
        {
            GeneralCodes rc = objAlwaysView.StartSequence(SIMULATION_SEQUENCE, true);
            // If the sequence fails, blnSimulationOn keeps its earlier value, so a failed reset
            // leaves the simulation counted as running.
            if (rc != GeneralCodes.OK)
            {
                objDTGDebuggerHelper.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, SIMULATION_SEQUENCE + " returned " + rc);
                return;
            }
            // The value is read back after the download: 12.5 sets the flag and 0 clears it. The
            // invariant culture is used so that decimal separators parse the same on every system.
            blnSimulationOn = Convert.ToDouble(objSvItems.GetItemCurrentValue(FIXED_OUTPUT), CultureInfo.InvariantCulture) != 0.0;
        }

        /// <summary>
        /// Ends a running simulation: the device returns to normal operation when 0 is written.
        /// </summary>
        private void EndSimulation()
        {
            // Nothing is written if no simulation was started, so closing an unused page sends
            // nothing to the device.
            if (!blnSimulationOn) return;
            // If writing 0 fails, the download is skipped and the flag stays set.
            if (objSvItems.PutItemValue(FIXED_OUTPUT, 0.0) != GeneralCodes.OK)
            {
                objDTGDebuggerHelper.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to reset " + FIXED_OUTPUT);
                return;
            }
            // The download sends the 0 just written and then clears blnSimulationOn from the value
            // read back.
            DownloadFixedOutput();
        }

        /// <summary>
        /// Drops an unapplied entry, ends the simulation and unregisters the view; later calls do
        /// nothing.
        /// </summary>
        private void Cleanup()
        {
            // This also returns early when SetAppletItemManagRef never ran, so there is nothing to
            // release.
            if (blnDisposed || objSvItems == null) return;
            // The flag is set before any work, so an exception further down cannot cause a second
            // run.
            blnDisposed = true;
            try
            {
                // Entries the user typed but did not apply are dropped rather than committed
                // before the reset.
                dtgCtrlItemHandler1.DiscardDataChanges();
                EndSimulation();
            }
            finally
            {
                // These steps are in finally so that the page is unregistered and the store
                // released even if ending the simulation throws.
                dtgCtrlItemHandler1.UnRegister();
                objAppletItemManager.fncUnRegisterView(this);
                objSvItems.Dispose();
                // Nulling the store also makes the Cleanup guard return at once on any later call.
                objSvItems = null;
            }
        }

        #endregion //Simulation

        #region IView implentation  /* FDT */

        ViewResult IView.Destroy()
        {
            // Only the store is disposed here; the simulation is not ended and the page is not
            // unregistered.
            if (objSvItems != null) objSvItems.Dispose();
            return ViewResult.OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// The view can be used only while the DTM is connected to the device.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                DTGSVItem objDTGSVItem = objSvItems.GetItemByHandle(lAppletItemHandle);
                // Changes to any other registered item are ignored; the data controls are updated
                // through the item handler.
                if (objDTGSVItem == null || objDTGSVItem.ItemName != CONNECT_ITEM) return ViewResult.OK;
                // The stored value is read as a 16-bit integer and cast to the ConnectState
                // enumeration.
                ConnectState connectState = (ConnectState)Convert.ToInt16(objSvItems.GetItemCurrentValue(CONNECT_ITEM), CultureInfo.InvariantCulture);
                // Disabling the control also disables the Apply and Close buttons and the value
                // fields.
                this.Enabled = connectState == ConnectState.Connected;
                return ViewResult.OK;
            }
            catch (Exception ex)
            {
                // Any exception is logged with its stack trace, and OK is still returned to the
                // host.
                objDTGDebuggerHelper.DTGTraceMessage(STR_COMPONENT_NAME, Severity.FatalError, ex.Message + ex.StackTrace);
                return ViewResult.OK;
            }
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // The manager is kept so that Cleanup can unregister this page from it later.
                objAppletItemManager = clsAppletItemManager;
                objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                objDlg = Dlg.GetInstance;
                // This binds the fields of the hosted view to their items in the manager.
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);
                if (null == objSvItems.Register(DataTypeId.Integer, CONNECT_ITEM, false, DTGSVItemType.Parameter))
                {
                    objDTGDebuggerHelper.DTGDebugMessage(STR_COMPONENT_NAME, Severity.FatalError, "Failed to Register PRIV_APPLETITEM_CONNECT");
                }
                return ViewResult.OK;
            }
            catch (NullReferenceException ex)
            {
                // Only a null reference is caught here, and the host then gets an Error result.
                objDTGDebuggerHelper.DTGTraceMessage(STR_COMPONENT_NAME, Severity.FatalError, ex.Message + ex.StackTrace);
                return ViewResult.Error;
            }
        }

        #endregion IView implentation  /* FDT */

        #region IResource implementation     /* FDT */

        string IResource.GetTextFromResource(string ResourceId)
        {
            // Without an always-view, the resource ID itself is returned as the text.
            if (objAlwaysView == null)
                return ResourceId;
            return ((IResource)objAlwaysView).GetTextFromResource(ResourceId);
        }

        bool IResource.IsLaunchedfromMDI
        {
            // The setter ignores the value.
            set { }
        }

        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
            // Audit events are forwarded only when Init found an IFDTManagerCallback; otherwise
            // they are dropped.
            if (objFDTManagerRef != null)
                objFDTManagerRef.ProcessAuditTrailVariableEvent(ParameterName, ChangedFrom, ChangedTo);
        }

        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {
        }

        Icon IResource.GetIconFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
                return null;
            return ((IResource)objAlwaysView).GetIconFromResource(ResourceId);
        }

        Image IResource.GetImageFromResource(string ResourceId)
        {
            if (objAlwaysView == null)
                return null;
            return ((IResource)objAlwaysView).GetImageFromResource(ResourceId);
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
        }

        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
        }

        #endregion                           /* FDT */

        #region Implementation of IActiveX

        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                // A missing DTM fails at once.
                if (dtm == null) return false;
                // If the DTM does not implement IFDTManagerCallback, this gives null. The call on
                // the next line then throws a NullReferenceException, which is caught, so Init
                // returns false.
                objFDTManagerRef = dtm as IFDTManagerCallback;
                objAlwaysView = (IAlwaysView)objFDTManagerRef.FetchStartAlwaysView();
                if (!DTMHelper.StartForm(this, objFDTManagerRef, invokeId, functionCall, "AWT210DTM.Simulation", STR_COMPONENT_NAME)) return false;
                // The invoke ID is stored only after StartForm succeeds; the Apply and Close
                // handlers pass it on.
                strInvokeID = invokeId;
                return true;
            }
            catch (NullReferenceException ex)
            {
                objDTGDebuggerHelper.DTGTraceMessage(STR_COMPONENT_NAME, Severity.FatalError, ex.Message + ex.StackTrace);
                return false;
            }
        }

        bool IDtmActiveXControl.PrepareToRelease()
        {
            // Returns true even when Cleanup had already run and returned early.
            Cleanup();
            return true;
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Only buttons 2 and 3 are shown, and they are wired to Apply and Close. The item handler
        /// has zero size and is hidden, since it only binds items.
        /// </summary>
        private void InitializeComponent()
        {
            this.dtgCtrlItemHandler1 = new DTGCtrlItemHandler();
            this.simulationView1 = new SimulationView();
            this.dtgButtonControl1 = new DTGButtonControl();
            this.SuspendLayout();
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.Size = new Size(0, 0);
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // simulationView1
            // 
            this.simulationView1.Dock = DockStyle.Fill;
            this.simulationView1.Name = "simulationView1";
            this.simulationView1.TabIndex = 0;
            // 
            // dtgButtonControl1
            // 
            this.dtgButtonControl1.Button2Text = "DTGBUTTONCONTROL_APPLY";
            this.dtgButtonControl1.Button3Text = "DTGBUTTONCONTROL_CLOSE";
            this.dtgButtonControl1.Dock = DockStyle.Bottom;
            this.dtgButtonControl1.Name = "dtgButtonControl1";
            this.dtgButtonControl1.ShowButton1 = false;
            this.dtgButtonControl1.ShowButton2 = true;
            this.dtgButtonControl1.ShowButton3 = true;
            this.dtgButtonControl1.ShowButton4 = false;
            this.dtgButtonControl1.Size = new Size(540, 33);
            this.dtgButtonControl1.TabIndex = 1;
            this.dtgButtonControl1.Button2Click += new EventHandler(this.dtgButtonControl1_ApplyButtonClick);
            this.dtgButtonControl1.Button3Click += new EventHandler(this.dtgButtonControl1_CloseButtonClick);
            // 
            // Simulation
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.simulationView1);
            this.Controls.Add(this.dtgButtonControl1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Name = "Simulation";
            this.Size = new Size(540, 190);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
