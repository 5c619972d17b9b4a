namespace AWT210SAV
{
	/// <summary>
	/// Constants used within the DTM
	/// </summary>
	#region Constants

	public static class Constants
	{
		///<summary>
		///SV Diagnosis status variable name
		///</summary>
		public const string SVD_DIAGNOSIS = "Mapper_diagDeviceStatus_7";

		#region DiagnosisTreeView
		///<summary>
		///Diagnosis tree node property name
		///</summary>
		public const string COMPONENT_NAME_DIAG_NODE_PROPERTY = "DiagNodeProperties";

		//Graph types
		public const int TANK_CONTROL = 0;
		// Tank Control
		public const int BAR_GRAPH = 1;
		// Bar Graph
		public const int ANALOG_GRAPH = 2;
		// Analog Graph
		public const int DIGITAL_GRAPH = 3;
		// Digital Graph

		#endregion

		#region DirectServiceSV variables

		public const string SVD_SOFTW_REV = "SOFTW_REV";
		#endregion

		#region DiagnosisTreeView
		///<summary>
		///this is the treeview name
		///</summary>
		public const string COMPONENT_NAME_DIAG_TREE = "Diagnosis Tree";
		///<summary>
		///this is the treeview name
		///</summary>
		public const string COMPONENT_NAME_DIAG_OVERVIEW = "Diagnosis->Overview";
		#endregion

		#region SensorBoardDTMResourceName
		/// <summary>
		/// Resource namespace under which this DTM's strings, icons and images are looked up;
		/// renaming it breaks every resource lookup keyed on it.
		/// </summary>
		public const string RESOURCE_NAME_SPACE = "DRAVEVIO DTM AWT210-HART";
		#endregion

		#region Menu State

		///<summary>
		///this is the commandText for connect in menu state 
		///</summary>
		public const string PRIVATE_MENUSTATE_CONNECT = "&&Menu_State&&Connect";

		#endregion

		///<summary>
		///Private variable holds a Status object to hold the UserLevel
		///</summary>
		public const string USERLEVEL = "&&private&&UserLevel";

		///<summary>
		///Name set to sequence state to TRUE when the generateUploadObject is overriden.
		///</summary>		
		public const string SEQUENCE_STATE_UPLOAD = "&&Sequence_State&&UPLOAD";

		///<summary>
		///Name set to sequence state to TRUE when the generateDownload Object is overriden.
		///</summary>
		public const string SEQUENCE_STATE_DOWNLOAD = "&&Sequence_State&&DOWNLOAD";

		//Filter name of the TrendTaskCommand's CommandFilter
		public const string TREND_FILTER = "TREND_FILTER";

		/// <summary>
		/// Name of the DTM
		/// </summary>
		public const string DTM_NAME = "DRAVEVIO AWT210 DTM";

		#region SV Variables
		///<summary>
		///device variables names
		///</summary>
		public const string SVD_SW_WRITE_PROTECTION = "ElettronicServices_swWriteProtection";
		/// <summary>
		/// The hardware and software write protection flags are separate device variables, so each
		/// must be read when deciding whether the device accepts writes.
		/// </summary>
		public const string SVD_HW_WRITE_PROTECTION = "ElettronicServices_hwWriteProtection";
		/// <summary>
		/// Holds the analyser type code, which is compared against the ANALYZER_PH, ANALYZER_ORP,
		/// ANALYZER_ION_CONC and ANALYZER_PION values defined below.
		/// </summary>
		public const string SVD_ANALYSETYPE = "MeasurementPh_analyzerTypePh";
		/// <summary>
		/// Read as a flag whose values are SENSOR_DIAG_NO (0) and SENSOR_DIAG_YES (1).
		/// </summary>
		public const string SVD_SENSORDLG = "sensorDiag";
		/// <summary>
		/// Read as a status whose values are TEMP_SENSOR_AR_STATUS_NOT_RECOGNIZED (0) and
		/// TEMP_SENSOR_AR_STATUS_RECOGNIZED (1).
		/// </summary>
		public const string SVD_TEMPSENSORARSTATUS = "TempSensorARStatus";
		/// <summary>
		/// The same device variable name is also declared as SVD_CAL_STATUS_PH, and the mode below
		/// as SVD_CAL_MODE_PH; both names must change together or the two constants will address
		/// different variables.
		/// </summary>
		public const string SVD_CALIBRATIONSTATUS = "MeasurementPh_calibrationStatus";
		/// <summary>
		/// Shares its string with SVD_CAL_MODE_PH, so either constant reaches the same device
		/// variable.
		/// </summary>
		public const string SVD_CALIBRATIONMODE = "MeasurementPh_calibrationMode";
		///Temperaure unit
		///Obtained from MVMeasurement device variable1
		public const string SVD_TEMPUNIT = "MVMeasurement_deviceVariable1_UnitCode";		
		///Obtained from MVMeasurement device variable1
		public const string SVD_DISPTEMPUNIT = "MVMeasurement_deviceVariable1_UnitCode";
		///<summary>
		///FieldMapper pv UnitCode variable, used in display
		///</summary>
		public const string SVD_DISPPVUNIT = "Mapper_PV_Unit_0";
		///<summary>
		///FieldMapper pv UnitCode variable
		///</summary>
		public const string SVD_PVUNIT = "Mapper_PV_Unit_0";
		///<summary>
		///Temperature manual value 
		///</summary>
		public const string SVD_MANUALTEMPVALUES = "MVMeasurement_manualTemp";
		///<summary>
		///variable to read new cal value for TC. Value to calibrate the sensor if required.
		///</summary>
		public const string SVD_CALIBRATIONNEWVALUE = "MeasurementPh_calibrationNewValue";
		//Name of the Block datatype  -- value for SV "Hold Analog Output"
		public const string SVD_HOLDANALOGOP = "HoldAnalogOp";
		///<summary>
		///variable to read buffer type.  (basic solution standard)
		///</summary>
		public const string SVD_BUFFER_TYPE = "MeasurementPh_bufferType";
		///<summary>
		///temperature buffer1
		///</summary>
		public const string SVD_BUFFER_VALUE_1 = "MeasurementPh_bufferValue1";
		///<summary>
		///temperature buffer2
		///</summary>
		public const string SVD_BUFFER_VALUE_2 = "MeasurementPh_bufferValue2";
		///fixed output value name used in loop current while the device is in fixed output mode
		///Name of the device variable -- dv for "Fixed Output Value"
		public const string SVD_FIXEDOUTPUTVALUE = "Current_Out_fixedOutputValue";
		//Name of the device variable -- "HoldAnalogOp"
		public const string SVD_HOLD_ANALOG_OP = "HoldAnalogOp";
		//Name of the device variable -- dv for "Actual Output Value"
		public const string SVD_ACTUAL_OP_VAL = "Current_Out_actualOutputValue";
		
		//pH Calibration Variables
		///<summary>
		///Name of the device variable -- dv for "Calibration Mode"
		///</summary>
		public const string SVD_CAL_MODE_PH = "MeasurementPh_calibrationMode";
		///<summary>
		///Name of the device variable -- dv for "Calibration Status"
		///</summary>
		public const string SVD_CAL_STATUS_PH = "MeasurementPh_calibrationStatus";
		///<summary>
		///Name of the device variable -- dv for "New Calibration Value"
		///</summary>
		public const string SVD_CAL_NEW_VALUE_PH = "MeasurementPh_calibrationNewValue";
		///<summary>
		///Name of the device variable -- dv for "Calibration Error Value"
		///</summary>
		public const string SVD_CAL_ERR_VAL_PH = "MeasurementPh_calibrationErrorValue";
		///<summary>
		///Name of the device variable -- dv for "Calibration Progress Timer"
		///</summary>
		public const string SVD_CAL_PROGRESS_TIMER_PH = "MeasurementPh_calibrationProgressTimer";
		///<summary>
		///Name of the device variable -- dv for "servicePassword"
		///</summary>
		public const string SVD_SERVICE_PWD = "servicePassword";
		///<summary>
		///Name of the device variable -- dv for "Poll Addr(poll addr)"
		///</summary>
		public const string SVD_POLL_ADDR = "pollAddr";//poll addr
		///<summary>
		///Name of the device variable -- dv for "Poll Addr(Iden Poll Addr)"
		///</summary>
		public const string SVD_IDENT_POLL_ADDR = "IdenPollAddr";
		//Name of the device variable -- dv for "Number Response Preamble"
		public const string SVD_NUMBER_RESP_PREAM = "numberRespPream";
		///<summary>
		///Name of the device variable -- dv for "Burst Mode Select Code"
		///</summary>
		public const string SVD_BURSTMODESELECTCODE = "burstModeSelectCode";
		///<summary>
		///Name of the device variable -- dv for "Burst Cmd Number"
		///</summary>
		public const string SVD_BURSTCMDNUMBER = "burstCmdNumber";
		///<summary>
		///Device Variable names associated upload/download operations.
		///</summary>
		public const string SVD_PARAM_TAG = "Paramtag";
		///<summary>
		///Name of the device variable -- dv for "Trend PV Slope 0"
		///</summary>
		public const string SVD_TREND_PVSLP0 = "trendPvSlope0";
		///<summary>
		///Name of the device variable -- dv for "Trend PV Offset 0"
		///</summary>
		public const string SVD_TREND_PVOFST0 = "trendPvOffset0";
		///<summary>
		///Name of the device variable -- dv for "Trend Time Day 0"
		///</summary>
		public const string SVD_TREND_TIMEDY0 = "trendTimeDay0";
		///<summary>
		///Name of the device variable -- dv for "Trend Time Hrs 0"
		///</summary>
		public const string SVD_TREND_TIMEHRS0 = "trendTimeHrs0";
		///<summary>
		///Name of the device variable -- dv for "Trend Time Min 0"
		///</summary>
		public const string SVD_TREND_TIMEMIN0 = "trendTimeMin0";
		///<summary>
		///Name of the device variable -- dv for "Trend PV Offset 1"
		///</summary>
		public const string SVD_TREND_PVOFST1 = "trendPvOffset1";
		///<summary>
		///Name of the device variable -- dv for "Trend PV Slope 1"
		///</summary>
		public const string SVD_TREND_PVSLP1 = "trendPvSlope1";
		///<summary>
		///Name of the device variable -- dv for "Trend Time Day 1"
		///</summary>
		public const string SVD_TREND_TIMEDY1 = "trendTimeDay1";
		///<summary>
		///Name of the device variable -- dv for "Trend Time Hrs 1"
		///</summary>
		public const string SVD_TREND_TIMEHRS1 = "trendTimeHrs1";
		///<summary>
		///Name of the device variable -- dv for "Trend Time Min 1"
		///</summary>
		public const string SVD_TREND_TIMEMIN1 = "trendTimeMin1";
		///<summary>
		///Name of the device variable -- dv for "Trend PV Offset 2"
		///</summary>
		public const string SVD_TREND_PVOFST2 = "trendPvOffset2";
		///<summary>
		///Name of the device variable -- dv for "Trend PV Slope 2"
		///</summary>
		public const string SVD_TREND_PVSLP2 = "trendPvSlope2";
		///<summary>
		///Name of the device variable -- dv for "Trend Time Day 2"
		///</summary>
		public const string SVD_TREND_TIMEDY2 = "trendTimeDay2";
		///<summary>
		///Name of the device variable -- dv for "Trend Time Hrs 2"
		///</summary>
		public const string SVD_TREND_TIMEHRS2 = "trendTimeHrs2";
		///<summary>
		///Name of the device variable -- dv for "Trend Time Min 2"
		///</summary>
		public const string SVD_TREND_TIMEMIN2 = "trendTimeMin2";
		///<summary>
		///Name of the device variable -- dv for "Trend PV Offset 3"
		///</summary>
		public const string SVD_TREND_PVOFST3 = "trendPvOffset3";
		///<summary>
		///Name of the device variable -- dv for "Trend PV Slope 3"
		///</summary>
		public const string SVD_TREND_PVSLP3 = "trendPvSlope3";
		///<summary>
		///Name of the device variable -- dv for "Trend Time Day 3"
		///</summary>
		public const string SVD_TREND_TIMEDY3 = "trendTimeDay3";
		///<summary>
		///Name of the device variable -- dv for "Trend Time Hrs 3"
		///</summary>
		public const string SVD_TREND_TIMEHRS3 = "trendTimeHrs3";
		///<summary>
		///Name of the device variable -- dv for "Trend Time Min 3"
		///</summary>
		public const string SVD_TREND_TIMEMIN3 = "trendTimeMin3";
		///<summary>
		///Name of the device variable -- dv for "Trend PV Offset 4"
		///</summary>
		public const string SVD_TREND_PVOFST4 = "trendPvOffset4";
		///<summary>
		///Name of the device variable -- dv for "Trend PV Slope 4"
		///</summary>
		public const string SVD_TREND_PVSLP4 = "trendPvSlope4";
		///<summary>
		///Name of the device variable -- dv for "Trend Time Day 4"
		///</summary>
		public const string SVD_TREND_TIMEDY4 = "trendTimeDay4";
		///<summary>
		///Name of the device variable -- dv for "Trend Time Hrs 4"
		///</summary>
		public const string SVD_TREND_TIMEHRS4 = "trendTimeHrs4";
		///<summary>
		///Name of the device variable -- dv for "Trend Time Min 4"
		///</summary>
		public const string SVD_TREND_TIMEMIN4 = "trendTimeMin4";
		///<summary>
		///Name of the device variable -- dv for "Total Working Time Day"
		///</summary>
		public const string SVD_TREND_TOTALDAY = "totalWorkingTimeDay";
		///<summary>
		///Name of the device variable -- dv for "Total Working Time Hrs"
		///</summary>
		public const string SVD_TREND_TOTALHRS = "totalWorkingTimeHrs";
		///<summary>
		///Name of the device variable -- dv for "Total Working Time Min"
		///</summary>
		public const string SVD_TREND_TOTALMIN = "totalWorkingTimeMin";

		/// <summary>
		/// constant defined to when upload finish will trigger some functions
		/// </summary>
		public const string SVD_SIMLN_ON_OFF = "SIMLN_ON_OFF";

		/// <summary>
		/// constant defined to when upload finish will trigger some functions
		/// </summary>
		public const string SVD_CAL_IN_PROGRESS = "dummy_CalInProgress";

		/// <summary>
		/// used to get which analog output will be hold
		/// </summary>
		public const string SVD_PRIMARY_VALUE = "Mapper_PV";

		/// <summary>
		/// The tag and descriptor names differ in case ("hart_tag" and "Hart_descriptor"); a lookup
		/// that compares names exactly must keep this casing.
		/// </summary>
		public const string SVD_TAG = "hart_tag";
		/// <summary>
		/// Keep this casing exactly as the device variable is named.
		/// </summary>
		public const string SVD_DESCRIPTOR = "Hart_descriptor";

		#endregion //variables


		#region Contants data

		/// <summary>
		/// Trip limits in degrees Celsius; the Fahrenheit pair below is the same range converted,
		/// so both pairs must be edited together.
		/// </summary>
		public const double MAXLIMIT_DEGC_TRIP = 150.0;
		/// <summary>
		/// Lower Celsius trip limit; -20 °C corresponds to the -4 °F lower limit below.
		/// </summary>
		public const double MINLIMIT_DEGC_TRIP = -20.0;

		/// <summary>
		/// 150 °C * 1.8 + 32 = 302 °F, matching MAXLIMIT_DEGC_TRIP.
		/// </summary>
		public const double MAXLIMIT_DEGF_TRIP = 302.0;
		/// <summary>
		/// -20 °C * 1.8 + 32 = -4 °F, matching MINLIMIT_DEGC_TRIP.
		/// </summary>
		public const double MINLIMIT_DEGF_TRIP = -4.0;
		
		/// <summary>
		/// Approximates 5/9 for converting Fahrenheit to Celsius as (F - 32) * 0.555555; the
		/// truncation leaves a small error, e.g. 302 °F gives 149.99985 rather than 150, so limit
		/// checks on converted values can be just inside the limit.
		/// </summary>
		public const double CONVERSIONFACTOR_FARENHEIT = 0.555555;	
		/// <summary>
		/// Celsius to Fahrenheit is C * 1.8 + 32, e.g. 40 °C gives 104 °F.
		/// </summary>
		public const double CONVERSIONFACTOR_CETIGRATES = 1.8;
		/// <summary>
		/// Offset added after multiplying by CONVERSIONFACTOR_CETIGRATES, and subtracted before
		/// multiplying by CONVERSIONFACTOR_FARENHEIT.
		/// </summary>
		public const int CONVERSIONFACTOR_CONSTANT = 32;
		
		///<summary>
		///Limit defined for in degF
		///</summary>
		public const double MAXLIMIT_DEGF_TEMPOFFST = 72.0;
		///<summary>
		///Limit defined for in degF
		///</summary>
		public const double MINLIMIT_DEGF_TEMPOFFST = -72.0;
		///<summary>
		///Limit defined for in degC
		///</summary>
		public const double MAXLIMIT_DEGC_TEMPOFFST = 40.0;
		///<summary>
		///Limit defined for in degC
		///</summary>
		public const double MINLIMIT_DEGC_TEMPOFFST = -40.0;

		///<summary>
		///Maximum value for buffer1 and buffer2 in degF
		///</summary>
		public const double MAXLIMIT_DEGF_BUFFTAB = 302.0;
		///<summary>
		///Minimum value for buffer1 and buffer2 in degF
		///</summary>
		public const double MINLIMIT_DEGF_BUFFTAB = -4.0;

		/// <summary>
		/// Buffer table limits in degrees Celsius; they equal the Fahrenheit pair above after
		/// conversion (150 °C is 302 °F and -20 °C is -4 °F), so both pairs must be edited
		/// together.
		/// </summary>
		public const double MAXLIMIT_DEGC_BUFFTAB = 150.0;
		/// <summary>
		/// Lower Celsius buffer table limit, matching the -4 °F lower limit above.
		/// </summary>
		public const double MINLIMIT_DEGC_BUFFTAB = -20.0;
		
		//degC
		public const int TEMPERATURE_DEGC = 32;
		//degF
		public const int TEMPERATURE_DEGF = 33;

		///<summary>
		/// Value for analyser type Ph
		///</summary>
		public const int ANALYZER_PH = 111;

		///<summary>
		/// Value for analyser type ORP
		///</summary>
		public const int ANALYZER_ORP = 114;

		///<summary>
		/// Value for analyser type ION_CONC
		///</summary>
		public const int ANALYZER_ION_CONC = 117;

		///<summary>
		/// Value for analyser type PION
		///</summary>
		public const int ANALYZER_PION = 118;

		///<summary>
		///Temperature compensation is autotmatic with solution
		///</summary>
		public const int TEMP_COMP_AUTO_SOL = 2;
		///<summary>
		/// Temperature compensation is Automatic
		///</summary>
		public const int TEMP_COMP_AUTO = 1;
		///<summary>
		/// Temperature compensation is Manual
		///</summary>
		public const int TEMP_COMP_MANUAL = 0;

		/// <summary>
		/// Temperature sensor status not recognized
		/// </summary>		
		public const int TEMP_SENSOR_AR_STATUS_NOT_RECOGNIZED = 0;

		/// <summary>
		/// Temperature sensor status recognized
		/// </summary>		
		public const int TEMP_SENSOR_AR_STATUS_RECOGNIZED = 1;

		/// <summary>
		/// SensorDiag bit not set
		/// </summary>
		public const int SENSOR_DIAG_NO = 0;

		/// <summary>
		/// SensorDiag bit set
		/// </summary>
		public const int SENSOR_DIAG_YES = 1;

		/// <summary>
		//// implies that for read sequence when glass sensor type is essential field to be considered for not to decode AR status.
		/// </summary>
		public const int PH_SENS_GLASS = 0;

		/// <summary>
		//// implies that for read sequence when antimony sensor type is essential field to be considered for not to decode AR status.
		/// </summary>
		public const int PH_SENS_ANTIMONY = 1;

		/// <summary>
		//// implies that for read sequence when custom sensor type is essential field to be considered for not to decode AR status.
		/// </summary>
		public const int PH_SENS_CUSTOM = 2;

		/// <summary>
		/// Linearilty is in Linear mode if its value is 0
		/// </summary>
		public const int LINEARILTY_LINEAR = 0;

		/// <summary>
		/// Linearilty is in Special Curve mode if its value is 4
		/// </summary>
		public const int LINEARILTY_SPCL_CURVE = 4;

		#endregion Contants

		///<summary>
		///This constant is used for read Sequence when it is started automatically and 
		///in all automatic calls where below sequences are used to read.
		///</summary>
		#region DefineSequence

		public const string SEQUENCE_CALIBRATION_STATUS_READ = "calibration_Status_Read";
		/// <summary>
		/// Sequence names are looked up by string in the sequence manager, so each value must match
		/// the name of a defined sequence exactly, including spellings such as "loop_Currect_Read".
		/// </summary>
		public const string SEQUENCE_CALIBRATION_STATUS_WRITE = "calibration_Status_Write";
		/// <summary>
		/// Used to read the temperature sensor settings, a step whose name must match a defined
		/// sequence.
		/// </summary>
		public const string SEQUENCE_READ_TEMP_SENSOR_TC = "ReadTempSnsrTC";
		/// <summary>
		/// Name of the sequence that reads the new calibration value.
		/// </summary>
		public const string SEQUENCE_CALIBRATION_NEW_VALUE = "calibration_New_Value";
		/// <summary>
		/// The spelling "Currect" is part of the sequence name and must stay as it is for the
		/// lookup to succeed.
		/// </summary>
		public const string SEQUENCE_LOOP_CURRENT_READ = "loop_Currect_Read";
		/// <summary>
		/// SEQ_FIXED_PV_MODE below holds the same string, so both constants start the same
		/// sequence.
		/// </summary>
		public const string SEQUENCE_FIXED_OUTPUT_VALUE_WRITE = "fixed_Output_value_Write";
		/// <summary>
		/// Name of the sequence that reads the buffer configuration.
		/// </summary>
		public const string SEQ_READ_BUFF_CONFIG = "ReadBufConfig";
		/// <summary>
		/// new constant defined for upload finish
		/// </summary>
		public const string SEQUENCE_HARDWARE_SOFTWARE = "HardwareSoftware";

		/// <summary>
		/// Same value as SEQUENCE_FIXED_OUTPUT_VALUE_WRITE; a change to one must be made to the
		/// other to keep them starting the same sequence.
		/// </summary>
		public const string SEQ_FIXED_PV_MODE = "fixed_Output_value_Write";
		/// <summary>
		/// Name of the sequence that writes the PV calibration alarm limits.
		/// </summary>
		public const string SEQ_PV_CAL_ALARMLIM = "WritePvCalAlarmLim";
		/// <summary>
		/// Reads the trend slope, offset and time variables declared above as SVD_TREND_*.
		/// </summary>
		public const string SEQ_RD_PV_SLP_OFFST_TREND = "ReadPvSlopeOffsetTrend";
		/// <summary>
		/// The spelling "Wonking" is part of the sequence name and must stay as it is for the
		/// lookup to succeed.
		/// </summary>
		public const string SEQ_RD_PWRCOUNTER_WORKNG_TIME = "ReadPowerOnCounterAndWonkingTimes";
		/// <summary>
		/// The pH calibration mode is read with a sequence whose name ends in "_Tc" but written
		/// with one ending in "_Ph"; the two strings are not interchangeable.
		/// </summary>
		public const string SEQ_READ_CAL_MD_STATUS_PH = "ReadCalModeStatus_Tc";
		/// <summary>
		/// Writes the pH calibration mode and status.
		/// </summary>
		public const string SEQ_WRITE_CAL_MD_STATUS_PH = "WriteCalModeStatus_Ph";
		/// <summary>
		/// Separate from SEQ_READ_NEW_CAL_VALUE; each name starts a different sequence.
		/// </summary>
		public const string SEQ_READ_AB_NEW_CAL_VALUE = "ReadNewABCalValue";
		/// <summary>
		/// Reads the new calibration value.
		/// </summary>
		public const string SEQ_READ_NEW_CAL_VALUE = "ReadNewCalValue";
		/// <summary>
		/// Writes the new calibration value.
		/// </summary>
		public const string SEQ_WRITE_NEW_CAL_VALUE = "WriteNewCalValue";
		/// <summary>
		/// Reads the calibration progress timer and the calibration error value.
		/// </summary>
		public const string SEQ_READ_CAL_PROG_ERR = "ReadCalProgressAndError_ph";
		/// <summary>
		/// The write and read sequences for two-point buffer calibration are separate names.
		/// </summary>
		public const string SEQ_WRITE_BUF_CAL_2PT = "WriteBufCal2Pt";
		/// <summary>
		/// Reads the two-point buffer calibration values.
		/// </summary>
		public const string SEQ_READ_BUF_CAL_2PT = "ReadBufCal2Pt";
		/// <summary>
		/// Starts the master reset sequence.
		/// </summary>
		public const string SEQ_WRITE_MASTER_RST = "MasterReset";
		/// <summary>
		/// Starts the sequence that resets the configuration changed flag.
		/// </summary>
		public const string SEQ_WRITE_RST_CONF_CHANGED_FLG = "ResetConfigurationChangedFlag";
		/// <summary>
		/// Starts the reset to factory defaults sequence.
		/// </summary>
		public const string SEQ_WRITE_RST_TO_FACTORY_DEF = "ResetToFactoryDefault";
		/// <summary>
		/// Writes the device variable named by SVD_SERVICE_PWD.
		/// </summary>
		public const string SEQ_WRITE_SERVICE_PWD = "WriteServicePassword";
		///<summary>
		///Diagnosis Upload sequence
		///</summary>
		public const string SEQ_DIAG_UPLOAD = "Seq_Read_Diagnosis";
		/// <summary>
		/// Buffer parameters and buffer table parameters are written by different sequences.
		/// </summary>
		public const string SEQ_WRITE_BUFF_PARAMS = "WriteBufferParameters";
		/// <summary>
		/// Writes the buffer table parameters.
		/// </summary>
		public const string SEQ_CAL_WRITE_BUFF_TAB_PARAM = "WriteBufferTableParameters";
		/// <summary>
		/// Reads the values used by the calibration views.
		/// </summary>
		public const string SEQ_CAL_READ_SEQ = "Calibration_Read_Sequence";
		///<summary>
		///Used for PV Calibration with Manual TC Option
		///</summary>
		public const string SEQ_FULL_DWNLD_WITH_MANUAL_TEMP = "Download_ManualTempSetPt";
		///<summary>
		/// This constant is to specify the seq to be used for parameterize when
		/// when Manual TC selected in config area.
		///</summary>
		public const string SEQ_PARAM_DWNLD_WITH_MANUAL_TEMP = "Parameterize_DownLoad_WithManualTemp";
		///<summary>
		/// This constant is to specify the seq to be used for easysetup when
		/// when Manual TC selected in config area.
		///</summary>
		public const string SEQ_EASYSETUP_DWNLD_WITH_MANUAL_TEMP = "EasySetup_Download_WithManualTemp";
		#endregion


		// current range
		/// <summary>
		/// create a Status object to hold the current minlimt in the DTM.
		/// </summary>
		public const string CURRENTMINLIMIT = "&&CurrentLimitMin&&";
		/// <summary>
		/// create a Status object to hold the current maxlimt in the DTM.
		/// </summary>
		public const string CURRENTMAXLIMIT = "&&CurrentLimitMax&&";


		// temp range for PV calibration
		/// <summary>
		/// centigrade tab upper limit
		/// </summary>
		public const string SVD_MAXDEGC = "MAX_VALUE[C]";
		/// <summary>
		/// centigrade tab low limit
		/// </summary>
		public const string SVD_MINDEGC = "MIN_VALUE[C]";

		#region PH DTM parameterize range check constants 
		///<summary>
		///Store temperature compensation enumerated type
		///</summary>
		public const string OBJECTLIMIT_TEMPCOMPENSATION = "&&ObjectLimit&&tempCompType";

		///<summary>
		///Store buffer value 1 limit
		///</summary>
		public const string OBJECTLIMIT_BUFFERVALUE1 = "&&ObjectLimit&&MeasurementPh_bufferValue1";

		///<summary>
		///Store buffer value 2 limit
		///</summary>
		public const string OBJECTLIMIT_BUFFERVALUE2 = "&&ObjectLimit&&MeasurementPh_bufferValue2";

		///<summary>
		///Store PV temp limits
		///</summary>
		public const string OBJECTLIMIT_PRIMARYVALUNIT = "&&ObjectLimit&&Mapper_PV_Unit_0";
		#endregion

		#region Transmitter HART response commands

		///<summary>
		///C style enum
		///</summary>
		///<remarks>
		///This enum is the framework's corresponding value for 
		///the command's corresponding response status.
		///</remarks>
		internal const int RESPONSE_OK = 0x00;
		///<summary>
		///C style enum
		///</summary>
		///<remarks>
		///This enum is the framework's corresponding value for 
		///the command's corresponding response status.
		///</remarks>
		internal const int RESPONSE_INVALIDSELECTION = 0x02;
		///<summary>
		///C style enum
		///</summary>
		///<remarks>
		///This enum is the framework's corresponding value for 
		///the command's corresponding response status.
		///</remarks>
		internal const int RESPONSE_PASSEDPARAMETERHIGH = 0x03;
		///<summary>
		///C style enum
		///</summary>
		///<remarks>
		///This enum is the framework's corresponding value for 
		///the command's corresponding response status.
		///</remarks>
		internal const int RESPONSE_PASSEDPARAMETERLOW = 0x04;
		///<summary>
		///C style enum
		///</summary>
		///<remarks>
		///This enum is the framework's corresponding value for 
		///the command's corresponding response status.
		///</remarks>
		internal const int RESPONSE_TOOFEWDATA = 0x05;
		///<summary>
		///C style enum
		///</summary>
		///<remarks>
		///This enum is the framework's corresponding value for 
		///the command's corresponding response status.
		///</remarks>
		internal const int RESPONSE_WRITEPROTECT = 0x07;
		///<summary>
		///C style enum
		///</summary>
		///<remarks>
		///This enum is the framework's corresponding value for 
		///the command's corresponding response status.
		///</remarks>
		internal const int RESPONSE_WARN_SET_TO_NEAREST_VALUE = 0x08;
		///<summary>
		///C style enum
		///</summary>
		///<remarks>
		///This enum is the framework's corresponding value for 
		///the command's corresponding response status.
		///</remarks>
		internal const int RESPONSE_INVALID_DATE_CODE_DETECTED_CMD18 = 0x09;
		///<summary>
		///C style enum
		///</summary>
		///<remarks>
		///This enum is the framework's corresponding value for 
		///the command's corresponding response status.
		///</remarks>
		internal const int RESPONSE_LRVHIGH_CMD35 = 0x09;
		///<summary>
		///C style enum
		///</summary>
		///<remarks>
		///This enum is the framework's corresponding value for 
		///the command's corresponding response status.
		///</remarks>
		internal const int RESPONSE_CONG_CHANAGE_MISMATCH_CMD38 = 0x09;
		///<summary>
		///C style enum
		///</summary>
		///<remarks>
		///This enum is the framework's corresponding value for 
		///the command's corresponding response status.
		///</remarks>
		internal const int RESPONSE_INCORRECT_LOOP_CORRUNET = 0x09;
		///<summary>
		///C style enum
		///</summary>
		///<remarks>
		///This enum is the framework's corresponding value for 
		///the command's corresponding response status.
		///</remarks>
		internal const int RESPONSE_LRVLOW = 0x0A;
		///<summary>
		///C style enum
		///</summary>
		///<remarks>
		///This enum is the framework's corresponding value for 
		///the command's corresponding response status.
		///</remarks>
		internal const int RESPONSE_URHIGH = 0x0B;
		///<summary>
		///C style enum
		///</summary>
		///<remarks>
		///This enum is the framework's corresponding value for 
		///the command's corresponding response status.
		///</remarks>
		internal const int RESPONSE_URVLOW_CMD35 = 0x0C;
		///<summary>
		///C style enum
		///</summary>
		///<remarks>
		///This enum is the framework's corresponding value for 
		///the command's corresponding response status.
		///</remarks>
		internal const int RESPONSE_INVALID_MODE_SELECTION_CMD6 = 0x0C;
		///<summary>
		///C style enum
		///</summary>
		///<remarks>
		///This enum is the framework's corresponding value for 
		///the command's corresponding response status.
		///</remarks>
		internal const int RESPONSE_UPPER_LOWER_RANGE_OUT_OF_LIM = 0x0D;
		///<summary>
		///C style enum
		///</summary>
		///<remarks>
		///This enum is the framework's corresponding value for 
		///the command's corresponding response status.
		///</remarks>
		internal const int RESPONSE_WARN_SPANTOOSMALL = 0x0E;
		///<summary>
		///C style enum
		///</summary>
		///<remarks>
		///This enum is the framework's corresponding value for 
		///the command's corresponding response status.
		///</remarks>
		internal const int RESPONSE_NEW_LOWER_RANGE_VAL_PUSHED_CMD37 = 0x0E;
		///<summary>
		///C style enum
		///</summary>
		///<remarks>
		///This enum is the framework's corresponding value for 
		///the command's corresponding response status.
		///</remarks>
		internal const int RESPONSE_ACCESSRESTRICTED = 0x10;
		///<summary>
		///C style enum
		///</summary>
		///<remarks>
		///This enum is the framework's corresponding value for 
		///the command's corresponding response status.
		///</remarks>
		internal const int RESPONSE_INVALIDUNITS = 0x12;
		///<summary>
		///C style enum
		///</summary>
		///<remarks>
		///This enum is the framework's corresponding value for 
		///the command's corresponding response status.
		///</remarks>
		internal const int RESPONSE_INVALID_SPAN = 0x1D;
		///<summary>
		///C style enum
		///</summary>
		///<remarks>
		///This enum is the framework's corresponding value for 
		///the command's corresponding response status.
		///</remarks>
		internal const int RESPONSE_DEVICEBUSY = 0x20;
		#endregion

		#region Transmitter HART communication response codes 

		///<summary>
		///C style enum
		///</summary>
		///<remarks>
		///This enum is the framework's corresponding value for 
		///the command's corresponding response code.
		///</remarks>
		internal const int RESPONSE_NULL = 0x00;
		///<summary>
		///C style enum
		///</summary>
		///<remarks>
		///This enum is the framework's corresponding value for 
		///the command's corresponding response code.
		///</remarks>
		internal const int RESPONSE_UNDEFINED = 0x01;
		///<summary>
		///C style enum
		///</summary>
		///<remarks>
		///This enum is the framework's corresponding value for 
		///the command's corresponding response code.
		///</remarks>
		internal const int RESPONSE_RXBUFFEROVERFLOW = 0x02;
		///<summary>
		///C style enum
		///</summary>
		///<remarks>
		///This enum is the framework's corresponding value for 
		///the command's corresponding response code.
		///</remarks>
		internal const int RESPONSE_RESERVED = 0x04;
		///<summary>
		///C style enum
		///</summary>
		///<remarks>
		///This enum is the framework's corresponding value for 
		///the command's corresponding response code.
		///</remarks>
		internal const int RESPONSE_CHECKSUMERROR = 0x08;
		///<summary>
		///C style enum
		///</summary>
		///<remarks>
		///This enum is the framework's corresponding value for 
		///the command's corresponding response code.
		///</remarks>
		internal const int RESPONSE_FRAMINGERROR = 0x10;
		///<summary>
		///C style enum
		///</summary>
		///<remarks>
		///This enum is the framework's corresponding value for 
		///the command's corresponding response code.
		///</remarks>
		internal const int RESPONSE_OVERRUNERROR = 0x20;
		///<summary>
		///C style enum
		///</summary>
		///<remarks>
		///This enum is the framework's corresponding value for 
		///the command's corresponding response code.
		///</remarks>
		internal const int RESPONSE_PARITYERROR = 0x40;
		///<summary>
		///C style enum
		///</summary>
		///<remarks>
		///This enum is the framework's corresponding value for 
		///the command's corresponding response code.
		///</remarks>
		internal const int RESPONSE_COMM_ERROR = 0x80;
		#endregion
		
		// common menus for enabling/disabling 
		public const string MENU_CONNECT = "Connect";
		/// <summary>
		/// Menu identifiers are passed to IAlwaysView.GetMenu, so each value must match a menu
		/// identifier exactly.
		/// </summary>
		public const string MENU_DISCONNECT = "Disconnect";
		/// <summary>
		/// Identifier of the main operation menu.
		/// </summary>
		public const string MENU_MAIN_OPERATION = "MainOperation";
		/// <summary>
		/// Identifier of the parameterize menu.
		/// </summary>
		public const string MENU_PARAMETERIZE = "Parameterize";
		/// <summary>
		/// The string keeps the casing "EasySetUp".
		/// </summary>
		public const string MENU_EASY_SETUP = "EasySetUp";
		/// <summary>
		/// Identifier of the operate menu.
		/// </summary>
		public const string MENU_OPERATE = "Operate";
		/// <summary>
		/// Identifier of the calibration menu.
		/// </summary>
		public const string MENU_CALIBRATION = "Calibration";
		/// <summary>
		/// The constant is named EXTRAS but its identifier is "Access".
		/// </summary>
		public const string MENU_EXTRAS = "Access";
		/// <summary>
		/// The constant is named DIAGNOSIS but its identifier is "Diagnostics".
		/// </summary>
		public const string MENU_DIAGNOSIS = "Diagnostics";
		/// <summary>
		/// Identifier of the simulation menu.
		/// </summary>
		public const string MENU_SIMULATION = "Simulation";
		/// <summary>
		/// Identifier of the identification menu.
		/// </summary>
		public const string MENU_IDENTIFICATION = "Identification";
		/// <summary>
		/// Identifier of the about menu.
		/// </summary>
		public const string MENU_ABOUT = "About";
		/// <summary>
		/// Identifier of the print menu.
		/// </summary>
		public const string MENU_PRINT = "Print";
		/// <summary>
		/// Identifier of the menu that sets the slave address.
		/// </summary>
		public const string MENU_MENUSETSLAVEADDR = "MenuSetSlaveAddr";
		/// <summary>
		/// Identifier of the load from device menu.
		/// </summary>
		public const string MENU_LOADFROMDEVICE = "LoadFromDevice";
		/// <summary>
		/// Identifier of the save to device menu.
		/// </summary>
		public const string MENU_SAVETODEVICE = "SaveToDevice";
		/// <summary>
		/// The string keeps the casing "DataBase".
		/// </summary>
		public const string MENU_LOADFROMDATABASE = "LoadFromDataBase";
		/// <summary>
		/// Identifier of the save to database menu.
		/// </summary>
		public const string MENU_SAVETODATABASE = "SaveToDataBase";
		#region MenuStatus

		/// <summary>
		/// Bit flags that can be combined in one int, e.g. visible and active gives 0x1 | 0x2 = 3;
		/// the same values are declared again in MenuStatusMasks in Enums.cs.
		/// </summary>
		internal enum MENUSTATUSMASKS : int
		{
			/// <summary>
			/// Set when the menu entry is shown.
			/// </summary>
			IsVisible = 0x1,
			/// <summary>
			/// Set when the menu entry can be selected.
			/// </summary>
			IsActive = 0x2,
			/// <summary>
			/// Set when the menu entry shows a check mark.
			/// </summary>
			IsChecked = 0x4,
		}
		#endregion
	}
	#endregion
}
