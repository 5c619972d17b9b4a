namespace AWT210SAV
{
	///<summary>
	///This class defines the Help Files IDs and  HTML tags related to this DTM
	///it used to retrieve the HELP documents using help_TopicID 
	///<seealso cref="AWT210SAV"> As HTML tags preceed by "METADATA NAME=\"HELP_TopicID" VALUE=\""
	///and the correct ID is lastly specified in value tag</seealso>
	///</summary>
	public enum HelpIdDefine : int
	{
		/// <summary>
		/// Indicates that no help is available.
		/// </summary>
		HID_None = 0,

		/// <summary>
		/// Members without an explicit value each take the previous value plus one, so this block
		/// runs from 1001 up to 1041 for HID_MainOperationMoNavigationArea; inserting or removing
		/// a member shifts every later ID.
		/// </summary>
		HID_Introduction = 1001,	//1.About this toolbook
		/// <summary>
		/// Takes 1002 by counting on from HID_Introduction.
		/// </summary>
		HID_BasicTerms,
		/// <summary>
		/// Later members in this block keep counting up by one.
		/// </summary>
		HID_FDTDTMApplicationsAndComponents,
		/// <summary>
		/// Later members in this block keep counting up by one.
		/// </summary>
		HID_ConnectionModes,
		/// <summary>
		/// Later members in this block keep counting up by one.
		/// </summary>
		HID_DataSources,
		/// <summary>
		/// Later members in this block keep counting up by one.
		/// </summary>
		HID_UploadsAndDownloads,
		/// <summary>
		/// Later members in this block keep counting up by one.
		/// </summary>
		HID_BasicHandlings,
		/// <summary>
		/// Later members in this block keep counting up by one.
		/// </summary>
		HID_OperateGtObserve,
		/// <summary>
		/// Later members in this block keep counting up by one.
		/// </summary>
		HID_OperateGtTrend,
		/// <summary>
		/// Later members in this block keep counting up by one.
		/// </summary>
		HID_Diagnostics,
		/// <summary>
		/// Later members in this block keep counting up by one.
		/// </summary>
		HID_DiagnosticsOverview,
		/// <summary>
		/// Later members in this block keep counting up by one.
		/// </summary>
		HID_DiagnosticsOverviewSimulation,
		/// <summary>
		/// Later members in this block keep counting up by one.
		/// </summary>
		HID_DiagnosticsConfiguration,
		/// <summary>
		/// Later members in this block keep counting up by one.
		/// </summary>
		HID_ConfigurationPROFIBUSOnly,
		/// <summary>
		/// Later members in this block keep counting up by one.
		/// </summary>
		HID_ModuleSelection,
		/// <summary>
		/// Later members in this block keep counting up by one.
		/// </summary>
		HID_PROFIBUSStatusEncoding,
		/// <summary>
		/// Later members in this block keep counting up by one.
		/// </summary>
		HID_StandardDatasets,
		/// <summary>
		/// Later members in this block keep counting up by one.
		/// </summary>
		HID_FunctionsOfDRAVEVIODeviceDTMs,
		/// <summary>
		/// Later members in this block keep counting up by one.
		/// </summary>
		HID_StandardFunctions,
		/// <summary>
		/// Later members in this block keep counting up by one.
		/// </summary>
		HID_AdditionalFunctions, 
		/// <summary>
		/// Later members in this block keep counting up by one.
		/// </summary>
		HID_SingDTMPageFuncBeha,
		/// <summary>
		/// Later members in this block keep counting up by one.
		/// </summary>
		HID_IdentificationArea,
		/// <summary>
		/// Later members in this block keep counting up by one.
		/// </summary>
		HID_Toolbar,
		/// <summary>
		/// Later members in this block keep counting up by one.
		/// </summary>
		HID_NavigationArea,
		/// <summary>
		/// Later members in this block keep counting up by one.
		/// </summary>
		HID_ApplicationArea,
		/// <summary>
		/// Later members in this block keep counting up by one.
		/// </summary>
		HID_DeviceAndDTMParameters,
		/// <summary>
		/// Later members in this block keep counting up by one.
		/// </summary>
		HID_ActionArea,
		/// <summary>
		/// Later members in this block keep counting up by one.
		/// </summary>
		HID_StatusBar,
		/// <summary>
		/// Later members in this block keep counting up by one.
		/// </summary>
		HID_ConnectionStates,
		/// <summary>
		/// Later members in this block keep counting up by one.
		/// </summary>
		HID_DataSource,
		/// <summary>
		/// Later members in this block keep counting up by one.
		/// </summary>
		HID_UserRole,
		/// <summary>
		/// Later members in this block keep counting up by one.
		/// </summary>
		HID_DTMMainOperMoViewFuncBeha,
		/// <summary>
		/// Later members in this block keep counting up by one.
		/// </summary>
		HID_MainOperationMoToolbar, 
		/// <summary>
		/// Later members in this block keep counting up by one.
		/// </summary>
		HID_MainOperationMoMenuBar,
		/// <summary>
		/// Later members in this block keep counting up by one.
		/// </summary>
		HID_DeviceData,
		/// <summary>
		/// Later members in this block keep counting up by one.
		/// </summary>
		HID_Edit,
		/// <summary>
		/// Later members in this block keep counting up by one.
		/// </summary>
		HID_View,
		/// <summary>
		/// Later members in this block keep counting up by one.
		/// </summary>
		HID_Device,
		/// <summary>
		/// Later members in this block keep counting up by one.
		/// </summary>
		HID_Extras,
		/// <summary>
		/// Later members in this block keep counting up by one.
		/// </summary>
		HID_Help,
		/// <summary>
		/// Later members in this block keep counting up by one.
		/// </summary>
		HID_MainOperationMoNavigationArea,
		/// <summary>
		/// Set explicitly to 1044, as counting on would give it HID_Identify's 1042.
		/// </summary>
		HID_MainOperationMoApplicationArea = 1044,

		/// <summary>
		/// Explicit values restart the numbering here.
		/// </summary>
		HID_Identify = 1042,
		/// <summary>
		/// Set explicitly to 1043.
		/// </summary>
		HID_EasySetUp = 1043,
		/// <summary>
		/// Set explicitly to 1045.
		/// </summary>
		HID_Parameterize = 1045,

		/// <summary>
		/// From here the members count up without a gap: the device setup entries take 1047 and
		/// 1048, HID_Calibration takes 1052 and HID_CalibrationGtAnalogOutputTrim ends at 1060.
		/// </summary>
		HID_ParameterizeGtOverview = 1046,
		/// <summary>
		/// Takes 1047.
		/// </summary>
		HID_ParaGtDeviSetUpGtSensType,
		/// <summary>
		/// Takes 1048.
		/// </summary>
		HID_ParaGtDeviSetUpGtTempSens,
		/// <summary>
		/// Takes 1049.
		/// </summary>
		HID_ParameterizeGtInputOutput,
		/// <summary>
		/// Takes 1050.
		/// </summary>
		HID_ParameterizeGtCommunication,
		/// <summary>
		/// Takes 1051.
		/// </summary>
		HID_ParameterizeGtGeneral,
		
		/// <summary>
		/// Takes 1052 by counting on from HID_ParameterizeGtGeneral.
		/// </summary>
		HID_Calibration,
		/// <summary>
		/// Takes 1053.
		/// </summary>
		HID_CalibrationGtPVManualCal,
		/// <summary>
		/// Takes 1054.
		/// </summary>
		HID_CaliGtAutoBuffCali,
		/// <summary>
		/// Takes 1055.
		/// </summary>
		HID_CaliGtTempCali,
		/// <summary>
		/// Takes 1056.
		/// </summary>
		HID_CalibrationGtEditPVTempCal,
		/// <summary>
		/// Takes 1057.
		/// </summary>
		HID_CalibrationGtResetPVTempCal,
		/// <summary>
		/// Takes 1058.
		/// </summary>
		HID_CalibrationGtPVCalAlarmLimits,
		/// <summary>
		/// Takes 1059.
		/// </summary>
		HID_CalibrationGtPVCalTrend,
		/// <summary>
		/// Takes 1060.
		/// </summary>
		HID_CalibrationGtAnalogOutputTrim
	}//End enum
}
