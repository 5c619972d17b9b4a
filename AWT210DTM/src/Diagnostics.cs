/*
 * Hosts the Diagnostics function as an FDT ActiveX control. Init fetches the always view from the
 * DTM and starts the form through DTMHelper.StartForm. While the form starts,
 * SetAppletItemManagRef creates the item store, publishes it to DTMHelper, registers the pages and
 * subscribes to the connect item. NotifyChanged reacts only to that item and re-reads the
 * diagnosis when the DTM connects. OK and Apply go through ApplyChanges, and OK and Close close
 * the view through the item store. PrepareToRelease runs Cleanup, which unregisters the pages and
 * the view once.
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
    /// FDT ActiveX view of the Diagnostics function, with three pages: the diagnosis view (the
    /// active conditions, the device health, the diagnosis recording and the simulation of
    /// conditions), the masking of conditions and the sensor diagnostics configuration.
    /// While the DTM is connected, opening or connecting reads all diagnosis data
    /// (Seq_Read_Diagnosis) and the device status is read every 5 seconds, the cycle the
    /// diagnosis view registers its status item with. Apply writes the simulated condition (while
    /// the simulation is on), the masking and the configuration. Closing switches a running
    /// simulation off.
    /// </summary>
    [ComVisible(true)]
    public sealed class Diagnostics : UserControl, IDtmActiveXControl, IView, IResource, IContextHelp
    {
        #region Field Declaration

        private const string STR_COMPONENT_NAME = "Diagnostics";
        /// <summary>
        /// The only item NotifyChanged reacts to; it is registered as an integer holding a
        /// ConnectState.
        /// </summary>
        private const string CONNECT_ITEM = "&&private&&Connect";

        /// <summary>
        /// Also published as DTMHelper.ObjSvItems; Cleanup sets it to null, and that null also
        /// stops later Cleanup calls.
        /// </summary>
        private DTGSVItems objSvItems;
        private IFDTManagerCallback objFDTManagerRef;
        private IAppletItemManager objAppletItemManager;
        private IAlwaysView objAlwaysView;
        private IDlg objDlg;
        /// <summary>
        /// Set only after StartForm returns true, so it is still null while SetAppletItemManagRef
        /// runs inside StartForm.
        /// </summary>
        private string strInvokeID;
        private bool blnDisposed;
        readonly DTGDebuggerHelper objDTGDebuggerHelper = DTGDebuggerHelper.GetInstance;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Tracks the edits of the view's controls; CommitValidData checks its state before
        /// anything is written.
        /// </summary>
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private TabControl tabDiagnostics;
        private TabPage tabOverview;
        private TabPage tabMasking;
        private TabPage tabConfiguration;
        private DiagnosisView diagnosisView1;
        private DiagnosisMasking diagnosisMasking1;
        private DiagnosticsConfiguration diagnosticsConfiguration1;
        private DTGButtonControl dtgButtonControl1;

        #endregion //Field Declaration

        /// <summary>
        /// Context-help topic of the page shown.
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get
            {
                // The masking page supplies its own topic, which can depend on its state.
                if (tabDiagnostics.SelectedTab == tabMasking)
                    return ((IContextHelp)diagnosisMasking1).ContextHelpID;
                if (tabDiagnostics.SelectedTab == tabConfiguration)
                    return (int)HelpIdDefine.HID_DiagnosticsConfiguration;
                // On the diagnosis page the topic changes while the simulation mode is on.
                return (int)(diagnosisView1.BlnSimlnMode ? HelpIdDefine.HID_DiagnosticsOverviewSimulation : HelpIdDefine.HID_DiagnosticsOverview);
            }
        }

        public Diagnostics()
        {
            // Only the controls are built here; the items and pages are registered later, in
            // SetAppletItemManagRef.
            InitializeComponent();
        }

        #region Diagnostics

        /// <summary>
        /// Hands the pages the always view and registers them: the diagnosis view first, because
        /// it loads the board's diagnosis configuration that the masking tree is built from.
        /// </summary>
        private void RegisterPages(IAppletItemManager appletItemManager)
        {
            diagnosisView1.SetAlwaysViewObject(objAlwaysView);
            diagnosisView1.AppletItemManager = appletItemManager;
            if (appletItemManager.fncRegisterView(diagnosisView1) != GeneralCodes.OK)
                objDTGDebuggerHelper.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to register the diagnosis view");
            // The pages get their display update only after the diagnosis view has been
            // registered.
            diagnosisView1.UpdateDisplay();
            diagnosisMasking1.SetAlwaysView = objAlwaysView;
            diagnosisMasking1.UpdateDisplay();
            // Same pair of steps as in ReadDiagnosis: the masking tree is built from the
            // configuration, then filled from the masking read.
            diagnosisMasking1.InitializeConfig();
            diagnosisMasking1.ReadMaskConfig();
            diagnosticsConfiguration1.AlwaysView = objAlwaysView;
            // A failed page registration is only logged, and the view carries on with the
            // remaining steps.
            if (appletItemManager.fncRegisterView(diagnosticsConfiguration1) != GeneralCodes.OK)
                objDTGDebuggerHelper.DTGDebugMessage(STR_COMPONENT_NAME, Severity.Error, "Failed to register the diagnostics configuration");
            RefreshStrings();
        }

        private void RefreshStrings()
        {
            // The designer puts the resource keys in the tab texts; the texts are replaced here in
            // the current culture.
            tabOverview.Text = objAlwaysView.LoadResString("DTM_DIAGNOSIS");
            tabMasking.Text = objAlwaysView.LoadResString("DIAG_MASKING");
            tabConfiguration.Text = objAlwaysView.LoadResString("DIAG_SENSOR_CONFIGURATION");
        }

        /// <summary>
        /// Subscribed in SetAppletItemManagRef and removed in Cleanup.
        /// </summary>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs e)
        {
            diagnosisView1.RefreshStrings();
            RefreshStrings();
        }

        /// <summary>
        /// Reads all diagnosis data of the device and shows the masking read.
        /// </summary>
        private void ReadDiagnosis()
        {
            GeneralCodes rc = objAlwaysView.StartSequence(Constants.SEQ_DIAG_UPLOAD, true);
            // A failed sequence is only traced; the masking tree is still rebuilt from the values
            // the items hold.
            if (rc != GeneralCodes.OK)
                objDTGDebuggerHelper.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, Constants.SEQ_DIAG_UPLOAD + " returned " + rc);
            // The tree is emptied first, so the rebuild starts from no nodes before it is filled
            // from the masking read.
            diagnosisMasking1.ClearAllNodes();
            diagnosisMasking1.InitializeConfig();
            diagnosisMasking1.ReadMaskConfig();
        }

        /// <summary>
        /// Writes the simulated condition while the simulation is on, the masking and the sensor
        /// diagnostics configuration. Invalid entries are not written: the user is asked whether
        /// to discard them.
        /// </summary>
        private bool ApplyChanges(EnumCaller caller)
        {
            // False when invalid edits were pending. Nothing is written then, and if the user
            // agreed to discard the edits under OK, the view has already been closed.
            if (!DTMHelper.CommitValidData(objDlg, objAlwaysView, dtgCtrlItemHandler1, objSvItems, strInvokeID, caller))
                return false;
            if (diagnosisView1.BlnSimlnMode)
                diagnosisView1.WriteSimulationValue();
            diagnosisMasking1.WriteConfiguration();
            diagnosticsConfiguration1.WriteToDevice();
            return true;
        }

        private void dtgButtonControl1_OkButtonClick(object sender, EventArgs e)
        {
            // The view closes only when the apply succeeded, so a refused apply leaves it open.
            if (ApplyChanges(EnumCaller.OK))
                DTMHelper.ParameterizeCloseGUI(objSvItems, strInvokeID);
        }

        private void dtgButtonControl1_ApplyButtonClick(object sender, EventArgs e)
        {
            // The result is ignored, because Apply keeps the view open either way.
            ApplyChanges(EnumCaller.Apply);
        }

        private void dtgButtonControl1_CloseButtonClick(object sender, EventArgs e)
        {
            // Close writes nothing; unapplied entries are dropped later by Cleanup.
            DTMHelper.ParameterizeCloseGUI(objSvItems, strInvokeID);
        }

        /// <summary>
        /// Drops unapplied entries, switches a running simulation off and unregisters the pages and
        /// the view; later calls do nothing.
        /// </summary>
        private void Cleanup()
        {
            // Nothing runs when the item store was never created or Cleanup has already run.
            if (blnDisposed || objSvItems == null) return;
            blnDisposed = true;
            // Removing a new delegate instance works because delegates compare equal by target and
            // method.
            objAlwaysView.OnCultureChanged -= new EventHandler<CultureArgsEventArgs>(objAlwaysView_OnCultureChanged);
            try
            {
                dtgCtrlItemHandler1.DiscardDataChanges();
                // A simulation still running is switched off, so the device does not stay in
                // simulation after the view closes.
                if (diagnosisView1.BlnSimlnMode)
                    diagnosisView1.SwitchOffSimulation();
                diagnosisView1.CleanUp();
            }
            finally
            {
                // The finally block makes the unregistration run even when discarding the edits or
                // switching the simulation off throws. The order is the reverse of the
                // registration.
                dtgCtrlItemHandler1.UnRegister();
                objAppletItemManager.fncUnRegisterView(diagnosticsConfiguration1);
                objAppletItemManager.fncUnRegisterView(diagnosisView1);
                objAppletItemManager.fncUnRegisterView(this);
                objSvItems.Dispose();
                // The null marks the view as cleaned up for the guard above.
                objSvItems = null;
            }
        }

        #endregion //Diagnostics

        #region IView implentation  /* FDT */

        ViewResult IView.Destroy()
        {
            // Only disposes the item store; it unregisters nothing, which is left to Cleanup.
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
        /// Connecting reads the diagnosis data; the status is then read cyclically, as
        /// DiagnosisView registers it.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                DTGSVItem objDTGSVItem = objSvItems.GetItemByHandle(lAppletItemHandle);
                // Handles of other items and unknown handles are ignored.
                if (objDTGSVItem == null || objDTGSVItem.ItemName != CONNECT_ITEM) return ViewResult.OK;
                ConnectState connectState = (ConnectState)Convert.ToInt16(objSvItems.GetItemCurrentValue(CONNECT_ITEM), CultureInfo.InvariantCulture);
                // Only a change to Connected triggers a read; a disconnect changes nothing here.
                if (connectState == ConnectState.Connected)
                    ReadDiagnosis();
                return ViewResult.OK;
            }
            catch (Exception ex)
            {
                // Errors are only traced, and the frame always gets OK back.
                objDTGDebuggerHelper.DTGTraceMessage(STR_COMPONENT_NAME, Severity.FatalError, ex.Message + ex.StackTrace);
                return ViewResult.OK;
            }
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                objAppletItemManager = clsAppletItemManager;
                // The store is created from the view handle that the frame assigns to this
                // control.
                objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                objDlg = Dlg.GetInstance;
                // Published before RegisterPages, so DTMHelper's item access is already set while
                // the pages register.
                DTMHelper.ObjSvItems = objSvItems;
                // Uses objAlwaysView, which Init fetched before StartForm, so the always view is
                // known by the time this runs.
                RegisterPages(clsAppletItemManager);
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);
                objAlwaysView.OnCultureChanged += new EventHandler<CultureArgsEventArgs>(objAlwaysView_OnCultureChanged);
                // Register yields null on failure; the failure is only logged, and without the
                // item the view is never told of a connection.
                if (null == objSvItems.Register(DataTypeId.Integer, CONNECT_ITEM, false, DTGSVItemType.Parameter))
                {
                    objDTGDebuggerHelper.DTGDebugMessage(STR_COMPONENT_NAME, Severity.FatalError, "Failed to Register PRIV_APPLETITEM_CONNECT");
                }
                return ViewResult.OK;
            }
            catch (NullReferenceException ex)
            {
                objDTGDebuggerHelper.DTGTraceMessage(STR_COMPONENT_NAME, Severity.FatalError, ex.Message + ex.StackTrace);
                // Only a NullReferenceException is caught and turned into Error; other exceptions
                // leave this method.
                return ViewResult.Error;
            }
        }

        #endregion IView implentation  /* FDT */

        #region IResource implementation     /* FDT */

        string IResource.GetTextFromResource(string ResourceId)
        {
            // Before the always view is known, the resource key itself is returned as the text.
            if (objAlwaysView == null)
                return ResourceId;
            return ((IResource)objAlwaysView).GetTextFromResource(ResourceId);
        }

        bool IResource.IsLaunchedfromMDI
        {
            set { }
        }

        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
            // The audit-trail event is forwarded only once Init has stored a DTM manager
            // reference.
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
                // A null DTM makes Init return false at once.
                if (dtm == null) return false;
                // If the DTM is not an IFDTManagerCallback, as yields null, the next line throws,
                // and the catch below returns false.
                objFDTManagerRef = dtm as IFDTManagerCallback;
                objAlwaysView = (IAlwaysView)objFDTManagerRef.FetchStartAlwaysView();
                // The always view must be fetched first, because StartForm runs
                // SetAppletItemManagRef, which hands that view to the pages.
                if (!DTMHelper.StartForm(this, objFDTManagerRef, invokeId, functionCall, "AWT210DTM.Diagnostics", STR_COMPONENT_NAME)) return false;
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
            // Release is always accepted, even when Cleanup has nothing left to do.
            Cleanup();
            return true;
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Buttons 1 to 3 are wired to OK, Apply and Close, and button 4 is hidden. The tab and
        /// button texts are resource keys.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dtgCtrlItemHandler1 = new DTGCtrlItemHandler();
            this.tabDiagnostics = new TabControl();
            this.tabOverview = new TabPage();
            this.tabMasking = new TabPage();
            this.tabConfiguration = new TabPage();
            this.diagnosisView1 = new DiagnosisView();
            this.diagnosisMasking1 = new DiagnosisMasking();
            this.diagnosticsConfiguration1 = new DiagnosticsConfiguration();
            this.dtgButtonControl1 = new DTGButtonControl();
            this.tabDiagnostics.SuspendLayout();
            this.tabOverview.SuspendLayout();
            this.tabMasking.SuspendLayout();
            this.tabConfiguration.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.Size = new Size(0, 0);
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // tabDiagnostics
            // 
            this.tabDiagnostics.Controls.Add(this.tabOverview);
            this.tabDiagnostics.Controls.Add(this.tabMasking);
            this.tabDiagnostics.Controls.Add(this.tabConfiguration);
            this.tabDiagnostics.Dock = DockStyle.Fill;
            this.tabDiagnostics.Name = "tabDiagnostics";
            this.tabDiagnostics.SelectedIndex = 0;
            this.tabDiagnostics.TabIndex = 0;
            // 
            // tabOverview
            // 
            this.tabOverview.Controls.Add(this.diagnosisView1);
            this.tabOverview.Name = "tabOverview";
            this.tabOverview.Text = "DTM_DIAGNOSIS";
            // 
            // tabMasking
            // 
            this.tabMasking.Controls.Add(this.diagnosisMasking1);
            this.tabMasking.Name = "tabMasking";
            this.tabMasking.Text = "DIAG_MASKING";
            // 
            // tabConfiguration
            // 
            this.tabConfiguration.Controls.Add(this.diagnosticsConfiguration1);
            this.tabConfiguration.Name = "tabConfiguration";
            this.tabConfiguration.Text = "DIAG_SENSOR_CONFIGURATION";
            // 
            // diagnosisView1
            // 
            this.diagnosisView1.Dock = DockStyle.Fill;
            this.diagnosisView1.Name = "diagnosisView1";
            // 
            // diagnosisMasking1
            // 
            this.diagnosisMasking1.Dock = DockStyle.Fill;
            this.diagnosisMasking1.Name = "diagnosisMasking1";
            // 
            // diagnosticsConfiguration1
            // 
            this.diagnosticsConfiguration1.Dock = DockStyle.Fill;
            this.diagnosticsConfiguration1.Name = "diagnosticsConfiguration1";
            // 
            // dtgButtonControl1
            // 
            this.dtgButtonControl1.Button1Text = "DTGBUTTONCONTROL_OK";
            this.dtgButtonControl1.Button2Text = "DTGBUTTONCONTROL_APPLY";
            this.dtgButtonControl1.Button3Text = "DTGBUTTONCONTROL_CLOSE";
            this.dtgButtonControl1.Dock = DockStyle.Bottom;
            this.dtgButtonControl1.Name = "dtgButtonControl1";
            this.dtgButtonControl1.ShowButton1 = true;
            this.dtgButtonControl1.ShowButton2 = true;
            this.dtgButtonControl1.ShowButton3 = true;
            this.dtgButtonControl1.ShowButton4 = false;
            this.dtgButtonControl1.Size = new Size(800, 33);
            this.dtgButtonControl1.TabIndex = 1;
            this.dtgButtonControl1.Button1Click += new EventHandler(this.dtgButtonControl1_OkButtonClick);
            this.dtgButtonControl1.Button2Click += new EventHandler(this.dtgButtonControl1_ApplyButtonClick);
            this.dtgButtonControl1.Button3Click += new EventHandler(this.dtgButtonControl1_CloseButtonClick);
            // 
            // Diagnostics
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tabDiagnostics);
            this.Controls.Add(this.dtgButtonControl1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Name = "Diagnostics";
            this.Size = new Size(800, 660);
            this.tabDiagnostics.ResumeLayout(false);
            this.tabOverview.ResumeLayout(false);
            this.tabMasking.ResumeLayout(false);
            this.tabConfiguration.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
