namespace AWT210SAV
{
	///<summary>
	///This is the IALwaysINterface implementation for the DTM
	///</summary>
	[System.Runtime.InteropServices.ComVisible(false)]
	public interface IAlwaysView 
	{
		/// <summary>
		/// Sequence manager shared by the views; sequences are started by name through
		/// StartSequence.
		/// </summary>
		DRAVEVIO.DTM500.Library.DTGSequenceManager SequenceManager 
		{ 
			// Read-only, so the manager cannot be replaced through this interface.
			get; 
		}

		///<summary>
		///Event Argument to just notify Culture Has Changed
		///</summary>
		event System.EventHandler<CultureArgsEventArgs> OnCultureChanged;

		///<summary>
		///Event argument to notify that sequence has been aborted and controls have to be restored with 
		///default state
		///</summary>
		event System.EventHandler<AbortSeqEventArgs> OnAbortSequence;

		/// <summary>
		/// sets the access level as per the device status variables
		/// overriden for each device
		/// </summary>
		void CheckAccessLevel();

		///<summary>
		/// Property AccessLevel: enum AccessLevels 
		/// Enumerate and declare the  AccessLevels as defined in SV/Firmware
		/// (Write Protection set,Service_PWD)Protected/Normal
		///</summary>
		AccessLevels AccessLevel 
		{ 
			// Read by views to enable or disable editing.
			get; 
			// Settable from outside, so a caller can change the access level directly as well as
			// through CheckAccessLevel.
			set;
		}

		///<summary>
		///This event is a boolean to notify if FDT is Locked/UnLocked
		///</summary>		
		event System.EventHandler<CustomEventArgs> FDTLockStatus;

		///<summary>
		///This property returns FDT locked/Unlocked status variable.
		///This status will be updated by event FDTLockStatus
		///</summary>
		bool GetFDTLockStatus 
		{ 
			// Read-only; it changes only through the FDTLockStatus event.
			get; 
		}

		///<summary>
		///Signals the DTM that user level has changed
		///</summary>
		event System.EventHandler<CustomEventArgs> UserLevelUpdate;

		///<summary>
		///The DTM's response code reader for responses that were
		///received from the device.
		///</summary>
		ResponseCodesReader ResCodeReader 
		{ 
			// Read-only reader for the response codes received from the device.
			get; 
		}

		///<summary>
		///Signals to specific controls  that sensorboard  type has changed
		///</summary>
		event System.EventHandler<CustomEventArgs> SensorBoardType;

		///<summary>
		///Board Type enum
		///</summary>
		BoardTypes GetBoardType 
		{ 
			// Read-only; a change is announced through the SensorBoardType event.
			get; 
		}

		///<summary>
		///Country Code Enum
		///<seealso cref="Constants"/>temperatures set to deg.F and pressure,level to PSI and fluid density to kg/m3
		///for NA=1(North America countryCode =1)
		///
		/// Temperatures set to  deg.C and pressure,level to bar and fluid density to kg/dm3
		///</summary>
		int GetCountryCode 
		{ 
			// Read-only; the value 1 selects degrees Fahrenheit and PSI.
			get; 
		}

		///<summary>
		///This event is raised when connection changes 
		///from connected to disconnected or vise versa 
		/// </summary>
		event System.EventHandler<CustomEventArgs> ConnectStatusChanged;

		///<summary>
		///Flag to set connection status
		///</summary>
		bool IsConnected 
		{ 
			// Read-only; a change is announced through the ConnectStatusChanged event.
			get; 
		}

		///<summary>
		///Flag to set communication activity.
		///</summary>
		bool CommunicationActive 
		{ 
			// Read-only view of the communication state.
			get; 
			// Settable, so callers can mark communication as active or idle.
			set; 
		}

		///<summary>
		///User level shown in the display area
		///</summary>
		DRAVEVIO.DTM500.Library.SV4USER UserLevel 
		{ 
			// Read-only user level shown in the display area.
			get;
		}

		///<summary>
		///to change the culture dynamically when user changes culture with a new context
		///</summary>		
		System.Globalization.CultureInfo CurrentFrameCulture 
		{ 
			// Read-only; a change is announced through OnCultureChanged.
			get; 
		}

		///<summary>
		///Handle after full download on parameterize or estypical 
		///</summary>
		bool ParameterizeDownloadFinish 
		{
			// Read after a full download from parameterize or easy setup.
			get; 
			// Settable, so the flag can be cleared once the download has been handled.
			set; 
		}

		/// <summary>
		/// Get Menu object from MenuManger by menu identifier
		/// </summary>
		/// <param name="menuIdentifier"></param>
		/// <returns>Menu Object</returns>
		DRAVEVIO.DTM500.Library.DTGMenu GetMenu(string menuIdentifier);

		/// <summary>
		/// Read-only access to the applet item manager.
		/// </summary>
		DRAVEVIO.DTM500.Library.IAppletItemManager GetIAppletItemManager 
		{ 
			// Read-only.
			get;
		}

		///<summary>
		///Load Resource Icon from DTMResourceServer
		///</summary>
		///<param name="resourceId">the resource Id</param>
		///<return> the icon stinside the resource</return>
		object LoadResIcon(string resourceId);

		/// <summary>
		///Load the resource image from the DTMResourceServer
		/// </summary>
		/// <param name="resourceId">the DTM Resource ID</param>
		///<returns>the image inside the resource</returns>       
		object LoadResImage(string resourceId);

		/// <summary>
		///Load string resource from the DTMResourceServer using the given resource id.
		/// </summary>
		/// <param name="resourceName">the DTM Resource string ID</param>
		/// <returns>string output</returns>
		string LoadResString(string resourceName);

		/// <summary>
		/// Verify if communication settings done or not.
		/// </summary>
		/// <returns>Returns true if communication settings is done else false.</returns>
		bool IsCommunicationSet();

		/// <summary>
		/// Start the Sequence if no other sequence is running
		/// </summary>
		/// <param name="sequenceName">Sequence Name</param>
		/// <param name="force">TRUE if sequence should be started forcefully</param>
		/// <returns>CANCELLED is returned if sequence is started while another sequence is running</returns>
		DRAVEVIO.DTM500.Library.GeneralCodes StartSequence(string sequenceName, bool force);

		///<summary>
		/// This event occurs when operate reading is done. Subscribed by operate page.
		///</summary>
		event System.EventHandler<System.EventArgs> OnOperateRead;

		///<summary>
		/// This event occurs when diagnosis reading is done. Subscribed by diagnosis page.
		///</summary>
		event System.EventHandler<System.EventArgs> OnDiagRead;
	}
}
