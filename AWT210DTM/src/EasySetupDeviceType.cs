using System;
using System.Windows.Forms;
using System.Globalization;
using System.Resources;
using System.Drawing;
using Jigfdt.Fdt100;
using DRAVEVIO.DTM500.Library;
using AWT210SAV;
using System.Diagnostics.CodeAnalysis;

namespace AWT210DTM
{
	/// <summary>
	/// Implements DeviceType UI to be unhosted in EasySetup in MDI host.
	/// </summary>
	public class EasySetupDeviceType : System.Windows.Forms.UserControl, IResource, IDtmActiveXControl, IView
	{
		#region declarations
		private const string STR_COMPONENT_NAME = "EasySetupEC";

		internal CultureInfo ObjCurrentCulture = new CultureInfo(1033);	// TSB N/A NOT changed, it is not a localized string unless it is an ini file, resource file

		private System.ComponentModel.IContainer components = null;
		bool _blnInNext;

		private bool _blnDisposed;
	    private bool _isLaunchedfromEasySetup;

        private IDlg _objDlg;
		private DTGSVItems _objDtgItems;
		private IFDTManagerCallback _objFDTManagerRef;									// Reference to the Device DTM  DTMManager
		private IAlwaysView _objAlwaysView;
		private IView _objIView;														// IView reference for Check/Partner item manager registration
		private IAppletItemManager _objAppManager;
		private String _strInvokeID;														// unique invoke id to this View (registered via Init)
		private uint _frontEndInterfaceFrontEndBoardType;

		private System.Windows.Forms.GroupBox grpSelectDeviceType1;
		private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbSensorType2;
		private DRAVEVIO.DTM500.Library.DTGCtrlItemHandler dtgCtrlItemHandler1;
		#endregion declarations

		#region IDtmActiveXControl Methods
		/// <summary>
		/// initialize easy setup view and register with Applet Item Manager
		/// </summary>
		/// <param name="invokeId" >unique applet invocation id</param>
		/// <param name="functionCall" >what to execute upon initialization</param>
		/// <param name="dtm" >reference to DTM Manger</param>
		/// <returns>True if Init Succeeds</returns>
		[SuppressMessage("Microsoft.Usage", "CA2202:Do not dispose objects multiple times")]
		public bool Init(string invokeId, string functionCall, IDtm dtm)
		{
			try
			{
				// If dtm is not an IFDTManagerCallback, _objAppManager stays null and the call
				// below throws NullReferenceException. The catch then turns that into a false
				// return.
				_objFDTManagerRef = dtm as IFDTManagerCallback; // this should never fail!
				if (_objFDTManagerRef != null)
				{
					System.Object obj = _objFDTManagerRef.FetchStartAlwaysView();
					_objAlwaysView = (IAlwaysView)obj;
				}

				_objIView = this;   // get IView reference for registration

                if (_objFDTManagerRef != null)
                {
					//Register the current Easy setup view with AppletItemManager in Device DTM Manager
					if(_objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall) == false)
					{
			   			DTGDebuggerHelper.GetInstance.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Debug, "Returning since not registered.");
						return false;				
					}
					_objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
				}

			   	// The control handler is registered before the form is started, so the bound
			   	// sensor-type combo is already wired when the manager starts the form.
			   	dtgCtrlItemHandler1.Register(_objAppManager, this);
				// register applet with applet item manager
				if (_objAppManager.fncStartFormbyRef(ref _objIView, "AWT210DTM.EasySetupDeviceType") == GeneralCodes.OK)
			   	{
				   // The invoke id is stored only on success. PrepareToRelease later uses it to
				   // close the master applet when the page was launched from easy setup.
				   _strInvokeID = invokeId;
				   return true;
			   	}
                
			}
			catch (NullReferenceException)
			{
							
			}
			return false;
		}

		/// <summary>
		/// popup the message to save the data.
		/// </summary>		
		/// <returns>True on success</returns>
		public bool PrepareToRelease()
		{
			// close master applet
			if (_isLaunchedfromEasySetup)
				_objDtgItems.CloseActivex(_strInvokeID);
            
			// Cleanup is guarded by _blnDisposed, so repeated releases are no-ops.
			Cleanup();
			return true;
		}

		#endregion IDtmActiveXControl Methods

		#region IResource Members

		Icon IResource.GetIconFromResource(string resourceId)
		{
			// Resources are available only after Init has fetched the always-view. Before that, or
			// if it failed, all lookups return null.
			if(_objAlwaysView == null)
				return null;
			else
				return _objAlwaysView.LoadResIcon(resourceId) as Icon;
		}

		Image IResource.GetImageFromResource(string resourceId)
		{
			if(_objAlwaysView == null)
				return null;
			else
				return _objAlwaysView.LoadResImage(resourceId) as Image;
		}

		string IResource.GetTextFromResource(string resourceId)
		{
			if(_objAlwaysView == null)
				return null;
			else
				return (string)_objAlwaysView.LoadResString(resourceId);
		}


		// Indicates whether the launch is from easy setup
		void IResource.IsLaunchedFromEasySetUp()
		{
			// This flag is only ever set, never cleared. It makes PrepareToRelease close the
			// master applet.
			_isLaunchedfromEasySetup = true;
		}

        bool IResource.IsLaunchedfromMDI
        {
            set
            {
                if (value)
                {

                }
            }
        }
        


		void IResource.NextClickedinEasySetup(ref int nextControlIndex , ref bool isLastControl , ref bool isError )
		{
			if(_blnInNext)
			{
				_blnInNext = false; //a call made while Next is still in progress
			}
			else
			{
				_blnInNext = true;
				// The flag is set only while this call runs. The picked board is committed first, so
				// its notification sets the board type the routing below follows.
				dtgCtrlItemHandler1.CommitDataChanges();
				switch(_frontEndInterfaceFrontEndBoardType)
				{
					// It is THERMO BOARD
					case 0x01:
						nextControlIndex = 4; //Goto CAL tap
						break;
						// It is UNHEATED BOARD
					case 0x02:
						nextControlIndex = 3; //Goto Configuration tap
						break;

						// It is SUPREME BOARD
					case 0x04:
						nextControlIndex = 6; //Goto Local user tap
						break;
                    // It is Phoenix
					case 0x08:
						nextControlIndex = 5;
						break;
					// It is UNKNOWN BOARD
					case 0x03:
						break;
				}
				isLastControl = false;
				_blnInNext = false;
			}
		}

		void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
		{
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
		}

		void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
		{
		}

		#endregion IResource Members
		
		#region IView members
		
		/// <summary>
		/// IView interface destroys the view
		/// </summary>
		/// <returns></returns>
		public ViewResult Destroy()
		{
			return ViewResult.OK;
		}

		public ViewResult Hide()
		{
			return ViewResult.OK;
		}

		/// <summary>
		/// Notifies the information to update view according to server parameter changes
		/// </summary>
		/// <param name="lAppletItemHandle">AppletItemHandle</param>
		/// <param name="bShadowValue">Whether shadow value is set</param>
		/// <param name="lStateInfo">State information</param>
		/// <param name="lUserlong">Not used</param>
		/// <returns>ViewResult</returns>
		public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
		{
			// this is not our data
			if((lStateInfo & StateInfo.Ignore) > 0)
				return ViewResult.OK;

			DTGSVItem objDTGItem = _objDtgItems.GetItemByHandle(lAppletItemHandle);

			// Unknown handles and unnamed items are ignored but still reported as success.
			if((objDTGItem==null) || (objDTGItem.ItemName == null))
			{
				return ViewResult.OK;
			}

			switch(objDTGItem.ItemName)	
			{
				case "FrontEndInterface_frontEndBoardType":
                {
                    // The value is read from the item collection, not from the notification
                    // arguments. It is parsed with the fixed en-US culture (LCID 1033), so the
                    // result does not depend on the user's locale.
                    _frontEndInterfaceFrontEndBoardType = Convert.ToUInt32(_objDtgItems.GetItemCurrentValue("FrontEndInterface_frontEndBoardType"), ObjCurrentCulture.NumberFormat);
                    break;
                }
            }

			return ViewResult.OK;
		}

		/// <summary>
		/// Set the Applet Item Manager
		/// </summary>
		/// <param name="lViewHandle">View Handle</param>
		/// <param name="clsAppletItemManager">Applet item manager reference</param>
		/// <returns>Success if no failure in registering</returns>
		public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
		{
			// This runs before Init has the applet manager (fncStartFormbyRef passes this view by
			// reference). The item collection is built here, so NotifyChanged and PrepareToRelease
			// need this call to have happened first.
			_objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
			// A failed registration is only logged and success is still returned. The board type
			// then never updates and the Next routing falls back to the index passed in.
			if(null == _objDtgItems.Register(DataTypeId.Integer, "FrontEndInterface_frontEndBoardType", false, DTGSVItemType.Parameter))
				DRAVEVIO.DTM500.Library.DebugTrace.LogError("Input/Output", "Failed to Register SVD Object FrontEndInterface_frontEndBoardType");
            if (null == _objDtgItems.Register(DataTypeId.Float, "Current_Out_trimDacUpperEndpoint", false, DTGSVItemType.Parameter))
				DRAVEVIO.DTM500.Library.DebugTrace.LogError("Input/Output", "Failed to Register SVD Object Current_Out_trimDacUpperEndpoint");
			return ViewResult.OK;
		}

		public ViewResult Show()
		{
			return ViewResult.OK;
		}

		#endregion

		#region Constructor
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public EasySetupDeviceType()
		{
			InitializeComponent();
		}
		#endregion Constructor
				
	    #region private Methods

        /// <summary>
        /// Disable the control
        /// </summary>
        /// <param name="enable">if false, disables the control</param>
        internal void DisableControls(bool disable)
        {
            cmbSensorType2.Enabled = disable;
        }
        /// <summary>
		/// Release all releaseable resources
		/// </summary>
		private void Cleanup()
		{
			try
			{
				// Unregistering happens only once. After this, the handler and item collection are
				// null and the view is detached from the applet item manager.
				if (_blnDisposed)
					return ;

				if (dtgCtrlItemHandler1 != null)
					dtgCtrlItemHandler1.UnRegister();

				if(_objDtgItems != null)
				{
					// unregister Applet with Applet Item Manager
					_objDtgItems.AppletItemManager.fncUnRegisterView(this);
					_objDtgItems.Dispose();
					_objDtgItems = null;
				}

				if (_objFDTManagerRef != null)
					_objFDTManagerRef = null;

				_objAlwaysView = null;
				dtgCtrlItemHandler1 = null;

				_blnDisposed = true ;
			}
			catch( NullReferenceException nullEx)
			{
				// Any null dereference during teardown is reported through the shared dialog and
				// not rethrown. _blnDisposed stays false, so a later call retries.
				if(_objDlg == null)
                    _objDlg = Dlg.GetInstance;
				_objDlg.DTGErrorMsg(STR_COMPONENT_NAME , SeverityLevel.FatalError , nullEx.Message + nullEx.StackTrace );
			}
		}
		#endregion private Methods

		#region Clean up any resources being used.
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion Clean up any resources being used.

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.grpSelectDeviceType1 = new System.Windows.Forms.GroupBox();
			this.cmbSensorType2 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
			this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
			this.grpSelectDeviceType1.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpSelectDeviceType1
			// 
			this.grpSelectDeviceType1.Controls.Add(this.cmbSensorType2);
			this.grpSelectDeviceType1.Location = new System.Drawing.Point(22, 35);
			this.grpSelectDeviceType1.Name = "grpSelectDeviceType1";
			this.grpSelectDeviceType1.Size = new System.Drawing.Size(655, 79);
			this.grpSelectDeviceType1.TabIndex = 0;
			this.grpSelectDeviceType1.TabStop = false;
			this.grpSelectDeviceType1.Text = "Select Device Type";
			// 
			// cmbSensorType2
			// 
			this.cmbSensorType2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmbSensorType2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
			this.cmbSensorType2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
			this.cmbSensorType2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
			this.cmbSensorType2.BackColorControl = System.Drawing.SystemColors.Window;
			this.cmbSensorType2.CaptionLabel = "Sensor Type";
			this.cmbSensorType2.CaptionUnit = null;
			this.cmbSensorType2.ComboWidth = 168;
			this.cmbSensorType2.CycleTimeCombo = 0;
			this.cmbSensorType2.DataSource = null;
			this.cmbSensorType2.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.cmbSensorType2.DropDownHeight = 106;
			this.cmbSensorType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSensorType2.DropDownWidth = 150;
			this.cmbSensorType2.Editable = true;
			this.cmbSensorType2.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.cmbSensorType2.FormatInfo = null;
			this.cmbSensorType2.FormattingEnabled = true;
			this.cmbSensorType2.IntegralHeight = true;
			this.cmbSensorType2.ItemHeight = 13;
			this.cmbSensorType2.LabelTextId = "SENSOR_TYPE";
			this.cmbSensorType2.LeftCombo = 125;
			this.cmbSensorType2.LeftLabel = 0;
			this.cmbSensorType2.LeftUnit = 299;
			this.cmbSensorType2.Location = new System.Drawing.Point(8, 20);
			this.cmbSensorType2.MaxDropDownItems = 8;
			this.cmbSensorType2.MaxLength = 0;
			this.cmbSensorType2.Name = "cmbSensorType2";
			this.cmbSensorType2.ObjectNameCombo = "FrontEndInterface_frontEndBoardType";
			this.cmbSensorType2.ObjectNameUnit = "";
			this.cmbSensorType2.RegisterStatusCombo = false;
			this.cmbSensorType2.RegisterStatusUnit = false;
			this.cmbSensorType2.SelectedIndex = -1;
			this.cmbSensorType2.SelectedItem = null;
			this.cmbSensorType2.SelectedValue = null;
			this.cmbSensorType2.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
			this.cmbSensorType2.ShowIcon = true;
			this.cmbSensorType2.Size = new System.Drawing.Size(315, 21);
			this.cmbSensorType2.Sorted = false;
			this.cmbSensorType2.SuppressResize = true;
			this.cmbSensorType2.TabIndex = 0;
			this.cmbSensorType2.ToolTipIcon = null;
			this.cmbSensorType2.ToolTipText = "Type of sensor board fitted.";
			this.cmbSensorType2.UnitTextId = "";
			this.cmbSensorType2.VisibleLabel = true;
			this.cmbSensorType2.VisibleUnit = true;
			this.cmbSensorType2.WidthLabel = 95;
			this.cmbSensorType2.WidthUnit = 15;
			// 
			// dtgCtrlItemHandler1
			// 
			this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(154, 391);
			this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
			this.dtgCtrlItemHandler1.RegisterStatus = false;
			this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(113, 39);
			this.dtgCtrlItemHandler1.TabIndex = 1;
			this.dtgCtrlItemHandler1.Visible = false;
			// 
			// EasySetupDeviceType
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.dtgCtrlItemHandler1);
			this.Controls.Add(this.grpSelectDeviceType1);
			this.Name = "EasySetupDeviceType";
			this.Size = new System.Drawing.Size(724, 519);
			this.Tag = "Device Type";
			this.grpSelectDeviceType1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
