using System;
using System.Collections.Generic;
using DRAVEVIO.DTM500.Library;
using System.Windows.Forms;

namespace AWT210SAV
{
    /// <summary>
    /// RecordMgr. class
    /// This class is used to register and unregister the records present in the record XML of the Device Type.
    /// And to save the individual read record data from module into record XML, after the command response.
    /// </summary>
    public class RecordMgr
    {

        #region private fields
        
        private DTGRecordManager objRecordMgr;
        private DTGSequenceManager objSequenceManager;
        private IDlg _objDlg;
        private string _strResponseCode;
        private string _strResponseMessage;
        private string _strCommand;
	    private string _strErrorNotIdentified;
        private string _strUndefined;
        private string _strBufferOverflow;
        private string _strReserved;
        private string _strCheckSumErr;
        private string _strOverrunErr;
        private string _strParityErr;
        private string _strFramingErr;
        private string _strCommunicationErr;
        /// <summary>
        /// Shared across all records and commands; reset to zero whenever a response ends in
        /// success or failure, so busy retries count the replies of one record only.
        /// </summary>
        private int _intRetryCount = 0;    
        
        #endregion

        #region public events

        public event EventHandler<AbortSeqEventArgs> OnAbortSequence;
        public event EventHandler<CustomEventArgs> OnSelfTestCheckSequence;

        private IAlwaysView _alwaysView;

        #endregion
        
        #region constructor

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="recordManager"></param>
        /// <param name="sequenceManager"></param>
        public RecordMgr(DTGRecordManager recordManager, DTGSequenceManager sequenceManager, IAlwaysView alwaysView)
        {
            _objDlg = Dlg.GetInstance;
            objRecordMgr = recordManager;
            objSequenceManager = sequenceManager;
            _alwaysView = alwaysView;
        }

        #endregion

        #region public methods
        /// <summary>
        /// Register : registers the record with the record manager object.
        /// </summary>
        public void Register()
        {
            LoadResourceStrings();
            _objDlg = Dlg.GetInstance;
            _objDlg.AppletItemMngRef = ((AlwaysView)MethodHelper.AlwaysView)._objAppletItemManager;
            objRecordMgr.RegisterAllRecords();
            RegisterRecordEvents();
        }

        
        /// <summary>
        /// UnRegister : unregisters the record from the record manager object.
        /// </summary>
        public void UnRegister()
        {
            objRecordMgr.UnRegisterAllRecords();
        }

        #endregion

        #region private methods


        /// <summary>
        /// record_OnRecordStateChanged
        /// OnRecordStateChange that is register for all record.
        /// </summary>
        /// <param name="sender">DTGRecord</param>
        /// <param name="e">The event that will be triggered</param>
        private void record_OnRecordStateChanged(object sender, RecordStateEventArgs e)
        {
            DTGRecord currentRecord = sender as DTGRecord;
            try
            {
                // The handler is attached only to DTGRecord instances, so this guards a sender of
                // another type.
                if (currentRecord == null) //This is to avoid processing any other record.
                    return;

                //Checking connection status
                if (MethodHelper.AlwaysView.IsConnected)
                {
                    HandleResponseHART(currentRecord, currentRecord.FetchRecordState());
                }
                else
                {
                    // When offline, records are completed at once so a sequence does not wait for
                    // a reply that will never come.
                    currentRecord.DoAction(RecordState.Done);
                }
            }
            catch (Exception exc)
            {
                DTGDebuggerHelper.GetInstance.DTGTraceMessage("Always - Record Manager", Severity.Error, exc.Message);
                // On any exception the record is still completed, so the sequence does not hang.
                if (currentRecord != null)
                    currentRecord.DoAction(RecordState.Done);
            }
        }

        /// <summary>
        /// If there is no view, the strings stay null and concatenate as empty text in the
        /// messages.
        /// </summary>
        void LoadResourceStrings()
        {
            if (MethodHelper.AlwaysView != null)
            {
                _strResponseCode = MethodHelper.AlwaysView.LoadResString("RECMGR_RESPONSE_CODE");
                _strResponseMessage = MethodHelper.AlwaysView.LoadResString("RECMGR_RESPONSE_MESSAGE");
                _strCommand = MethodHelper.AlwaysView.LoadResString("RECMGR_COMMAND");
	            _strErrorNotIdentified =  MethodHelper.AlwaysView.LoadResString("RECMGR_RESPONSE_ERRORNOTIDENTIFIED");
                _strUndefined = MethodHelper.AlwaysView.LoadResString("RECMGR_RESPONSE_UNDEFINED");
                _strBufferOverflow = MethodHelper.AlwaysView.LoadResString("RECMGR_RESPONSE_BUFFEROVERFLOW");
                _strReserved = MethodHelper.AlwaysView.LoadResString("RECMGR_RESPONSE_RESERVED");
                _strCheckSumErr = MethodHelper.AlwaysView.LoadResString("RECMGR_RESPONSE_CHECKSUMERR");
                _strOverrunErr = MethodHelper.AlwaysView.LoadResString("RECMGR_RESPONSE_OVERRUNERR");
                _strParityErr = MethodHelper.AlwaysView.LoadResString("RECMGR_RESPONSE_PARITYERR");
                _strFramingErr = MethodHelper.AlwaysView.LoadResString("RECMGR_RESPONSE_FRAMINGERR");
                _strCommunicationErr = MethodHelper.AlwaysView.LoadResString("RECMGR_RESPONSE_COMMERR");
            }           
        }


        /// <summary>
        /// AbortSequence : to Abort the Sequence that is being executed.
        /// </summary>
        /// <param name="responseCode"></param>
        /// <param name="recordName"></param>
        void AbortSequenceForRecord(int responseCode, string recordName)
        {            
            //Call event only if there is a point of subscription.
            if (OnAbortSequence != null)                
                OnAbortSequence(this, new AbortSeqEventArgs());
            
            // Clears the communication flag before the sequence is closed.
            if (MethodHelper.AlwaysView.CommunicationActive)
                MethodHelper.AlwaysView.CommunicationActive = false;

            string sequenceName = MethodHelper.CurrentSequenceName;
            if (!string.IsNullOrEmpty(sequenceName))
            {
                if (objSequenceManager != null)
                {
                    DTGSequence currentSequence = objSequenceManager.GetSequenceByIdentifier(sequenceName);
                    if (currentSequence != null)
                        currentSequence.DOAction(Sequence.Abort);
                }
            }
        }


        /// <summary>
        /// HandleResponseHART()handles the response that is send by the HART Module
        /// record after the record state is HartSend, HartSuccess, HartWriteProtect.
        /// </summary>
        /// <param name="currentRecord"></param>
        /// <param name="state"></param>
        void HandleResponseHART(DTGRecord currentRecord, RecordState state)
        {
            bool checkState = false;
            RecordState returnState = RecordState.Done;
            bool bWriteProtect = false;
            int intRespCode = 0;
            string strMessage = ResponseHART(currentRecord, state, ref checkState, MethodHelper.AlwaysView.ResCodeReader, ref returnState, ref bWriteProtect, ref intRespCode);
            
            // A login that comes back with no message re-reads the access level, so the UI follows
            // the new rights.
            if (currentRecord.Identifier == "LoginwithPassword_168")
            {
                if (strMessage.Equals(string.Empty))
                {
                    _alwaysView.CheckAccessLevel();                    
                }              
            }

            // Code 16 has already shown its own dialog, aborted the sequence and set the record to
            // failure in ResponsePrepareAccessResstricted, so nothing more is done here.
            if (intRespCode == 16) //Access Restricted.
                return;

            DebugTrace.LogError("HandleResponseHART", "HandleResponseHART-" + strMessage);

            // checkState stays false unless the record state was HartSuccess or HartWriteProtect,
            // so this branch covers records whose response was never evaluated.
            if (!checkState)
            {
                //When response code is 255, no need to change the record state.
                if (intRespCode != 255)
                {
                    currentRecord.DoAction(RecordState.Done);
                    DebugTrace.LogError("HandleResponseHART", "bCheck state: -" + checkState + ":" + intRespCode);
                }
                else
                {
                    DebugTrace.LogError("HandleResponseHART Method ", "bCheck state: -" + checkState + ":" + intRespCode);
                    AbortSequenceForRecord(intRespCode, currentRecord.Identifier);
                    currentRecord.DoAction(RecordState.HartFailure);
                } 
            }
            else if (!string.IsNullOrEmpty(strMessage) && returnState == RecordState.HartFailure)
            {
                MessageBoxButtons messageButtons = MessageBoxButtons.AbortRetryIgnore;
                // The severity only picks the icon; every class offers the same three buttons.
                ErrorClass errorSeverity = GetErrorClass(intRespCode);
                DialogResult dr;

                if (errorSeverity == ErrorClass.Error)
                {
                    dr = _objDlg.DTGMessageBox(strMessage, messageButtons, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0, "Command Response");
                }
                else if (errorSeverity == ErrorClass.Warning)
                {
                    dr = _objDlg.DTGMessageBox(strMessage, messageButtons, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0, "Command Response");
                }
                else
                {
                    dr = _objDlg.DTGMessageBox(strMessage, messageButtons, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0, "Command Response");
                }
                

                // OK is handled like Abort, although the buttons given are AbortRetryIgnore.
                if (dr == DialogResult.Abort || dr == DialogResult.OK)
                {
                    AbortSequenceForRecord(intRespCode, currentRecord.Identifier);
                    currentRecord.DoAction(RecordState.HartFailure);
                }
                else if (dr == DialogResult.Retry)
                {
                    // Retry sends the same command again by moving the record back to HartSend.
                    currentRecord.DoAction(RecordState.HartSend);
                }
                else if (dr == DialogResult.Ignore)
                {
                    currentRecord.DoAction(RecordState.Done);
                }
            }
            else if (returnState == RecordState.HartSend)
                currentRecord.DoAction(RecordState.HartSend);
            else
                currentRecord.DoAction(returnState);
        }

        /// <summary>
        /// ResponseHART()returns error code/message depending on the response, record state when the process will begin again with the help of 
        /// goback record that will be implicitly registered to the record state or will continue onwards to the next record in case of success. 
        /// </summary>
        /// <param name="currentRecord"></param>
        /// <param name="state"></param>
        /// <param name="bCheck"></param>
        /// <param name="resCodeReader"></param>
        /// <param name="rState"></param>
        /// <returns></returns>
        private string ResponseHART(DTGRecord currentRecord, RecordState state, ref bool bCheck, ResponseCodesReader resCodeReader, ref RecordState rState, ref bool bWriteProtect, ref int responseCode)
        {
            int intRespCode = 0;
            int intCommand = 0;

            string errorMessage = string.Empty;
            rState = RecordState.Done;
            bCheck = false;
            bWriteProtect = false;
            // The response array is read by index 0 (command), 1 (response code) and 2 (status),
            // so it must hold at least three entries once the success branch runs.
            int[] RecordResponse = currentRecord.GetRecordResponseCode();
            intCommand = RecordResponse[0];
            intRespCode = RecordResponse[1];

            if (state == RecordState.HartSuccess || state == RecordState.HartWriteProtect)
            {
                bCheck = true;
                RecordResponse = currentRecord.GetRecordResponseCode();
                intCommand = RecordResponse[0];
                intRespCode = RecordResponse[1];

                // The && binds tighter than ||, so this reads as (code 0 and status byte 0) or
                // code 255. The branches below assign rState again, so this value does not last.
                if (RecordResponse[1] == 0 && RecordResponse[2] == 0 || intRespCode == 255)
                    rState = RecordState.Done;

                responseCode = intRespCode;
                // Any reply but busy ends the busy retries of the record.
                if (intRespCode != 32)
                    _intRetryCount = 0;
                if (intRespCode < 128)
                {
                    //Device Specific Error Codes are from 0 to 127 as defined by the Protocol.(ResponseCode.xml) is read by the ResponseCodesReader class.
                    errorMessage = CheckDeviceSpecificResponse(currentRecord, out rState, intRespCode, intCommand, resCodeReader, out bWriteProtect);
                }
                else
                {
                    //Communication Error Codes are from 128 to 255 as defined by the Protocol.
                    String recordName = GetRecordName(currentRecord);
                    errorMessage = _strCommand + intCommand + "(" + recordName + ")\n" + _strCommunicationErr + "," + _strResponseMessage + " (" + intRespCode + ")";
                    // The bits below 0x80 are switched on, so each single error bit reaches its
                    // own case and text; several bits together fail with the code alone.
                    switch (intRespCode & 0x7F)
                    {
                        case 0x00:                    // Error not identified
                            errorMessage += _strErrorNotIdentified;
                            rState = RecordState.Done;
                            break;
                        case 0x01:                    // Undefined
                            errorMessage += _strUndefined;
                            rState = RecordState.HartFailure;
                            break;
                        case 0x02:                    // Buffer overflow
                            errorMessage += _strBufferOverflow;
                            rState = RecordState.HartFailure;
                            break;
                        case 0x04:                    // Reserved
                            errorMessage += _strReserved;
                            rState = RecordState.HartFailure;
                            break;
                        case 0x08:                    // Checksum error
                            errorMessage += _strCheckSumErr;
                            rState = RecordState.HartFailure;
                            break;
                        case 0x10:                    // Framing Error
                            errorMessage += _strFramingErr;
                            rState = RecordState.HartFailure;
                            break;
                        case 0x20:                    // Overrun Error
                            errorMessage += _strOverrunErr;
                            rState = RecordState.HartFailure;
                            break;
                        case 0x40:                    // Vertical Parity Error
                            errorMessage += _strParityErr;
                            rState = RecordState.HartFailure;
                            break;
                        default:                      // Several error bits
                            rState = RecordState.HartFailure;
                            break;
                    }
                }
                //Temp fix to ignore 'Delayed Response initiated'/'Delayed response running' for commands like 'Identify Device','Initiate Self-Test','Perform Device Reset','Identify transmitter'
                if ((intCommand == 1 && intRespCode == 80) || (intCommand == 2 && intRespCode == 80) || (intCommand == 3 && intRespCode == 80) || (intCommand == 11 && intRespCode == 80) || (intCommand == 12 && intRespCode == 80) || (intCommand == 13 && intRespCode == 80) || (intCommand == 14 && intRespCode == 80) || (intCommand == 15 && intRespCode == 80) || (intCommand == 16 && intRespCode == 80) || (intCommand == 48 && intRespCode == 80))
                {                    
                    rState = RecordState.Done;
                    errorMessage = string.Empty;
                }
            }
            return errorMessage;
        }


        private string GetErrorMessage(int intRespCode, int intCommand, string recordname, ResponseCodesReader resCodeReader)
        {
            string errorMessage = string.Empty;
            errorMessage = _strCommand + intCommand + "(" + recordname + ")\n" + _strResponseMessage + resCodeReader.GetDescription(intCommand, intRespCode) + " (" + intRespCode + ")";
            return errorMessage;
        }
       
        /// <summary>
        /// Maps a device response code to a dialog severity. The ranges are checked in order and do
        /// not overlap; a code not listed (0, 128 and up, negatives) is Information. Example: 26
        /// gives Warning and 40 gives Error.
        /// </summary>
        private ErrorClass GetErrorClass(int respCode)
        {
            if (respCode >= 1 && respCode <= 7)
            {
                return ErrorClass.Error;
            }
            if (respCode >= 16 && respCode <= 23)
            {
                return ErrorClass.Error;
            }
            // The range 32..64 includes 32 (busy), which normally does not reach a dialog because
            // it is retried.
            if (respCode >= 32 && respCode <= 64)
            {
                return ErrorClass.Error;
            }
            if (respCode >= 9 && respCode <= 13)
            {
                return ErrorClass.Error;
            }
            if (respCode == 15 || respCode == 28 || respCode == 29)
            {
                return ErrorClass.Error;
            }
            if (respCode >= 65 && respCode <= 95)
            {
                return ErrorClass.Error;
            }
            if (respCode >= 24 && respCode <= 27)
            {
                return ErrorClass.Warning;
            }

            if (respCode >= 96 && respCode <= 111)
            {
                return ErrorClass.Warning;
            }
            if (respCode >= 112 && respCode <= 127)
            {
                return ErrorClass.Warning;
            }
            if (respCode == 8 || respCode == 14 || respCode == 30 || respCode == 31)
            {
                return ErrorClass.Warning;
            }            
            return ErrorClass.Information;
        }

        /// <summary>
        /// Method to identify HART compliant error codes, depending on which the record state is changed to failure,done etc. in ResponseHART() method of this class file.
        /// </summary>
        /// <param name="currentRecord"></param>
        /// <param name="rState"></param>
        /// <param name="intRespCode"></param>
        /// <param name="resCodeReader"></param>
        /// <returns></returns>
        private string CheckDeviceSpecificResponse(DTGRecord currentRecord, out RecordState rState, int intRespCode, int intCommand, ResponseCodesReader resCodeReader, out bool bWriteProtect)
        {
            bWriteProtect = false;
            string errorMessage = string.Empty;
            string recordName = GetRecordName(currentRecord);
            // Most branches set the record state themselves through DoAction. ResponseHART then
            // passes rState back, so HandleResponseHART can act on the same record a second time.
            switch (intRespCode)
            {
                case 0:  //No command specific errors.
                    rState = RecordState.Done;
                    currentRecord.DoAction(rState);
                    errorMessage = string.Empty;
                    break;
                case 2: //Invalid selection
                    errorMessage = GetErrorMessage(intRespCode, intCommand, recordName, resCodeReader);
                    rState = RecordState.HartFailure;
                    // This call replaces the message and state set just above, so the earlier two
                    // lines have no lasting effect.
                    errorMessage = ResponsePrepareForInvalidSelection(currentRecord, out rState, intRespCode, intCommand, resCodeReader);
                    break;
                case 3://Passed parameter too large
                case 4://Passed parameter too small
                case 5://Too few data bytes received
                case 7://In write protect mode
                case 8://Update Failure
                case 13://Lost static data
                case 18://Access Restricted
                case 29://Access Restricted
                    // These codes mark the result as write-protect for the caller; 18 and 29 fall
                    // here and not into the access-restricted dialog path that 16 takes.
                    bWriteProtect = true;
                    errorMessage = GetErrorMessage(intRespCode, intCommand, recordName, resCodeReader);
                    rState = RecordState.HartFailure;                    
                    break;
                case 9://Application Error
                case 10://Update failure
                case 11://Identical to current value
                case 12://Invalid update
                case 14://Access Restricted or Warning, access restrictied,update failure
                    errorMessage = GetErrorMessage(intRespCode, intCommand, recordName, resCodeReader);
                    rState = RecordState.HartFailure;
                    break;
                case 16://Access Restricted
                    errorMessage = ResponsePrepareAccessResstricted(currentRecord, out rState, intRespCode, intCommand, resCodeReader);
                    break;
                case 32://Busy response
                    errorMessage = string.Empty;
                    ResponseDeviceBusy(currentRecord, intRespCode, out rState);
                    break;
                default:
                    errorMessage = PrepareDefaultResponse(currentRecord, out rState, intRespCode, intCommand, resCodeReader);
                    break;
            }
            // For commands 1 and 3, code 8 is cleared only when the localized description contains
            // the English text "Update Failure"; for command 2 it is cleared for any text.
            if ((intCommand == 3 && intRespCode == 8 && errorMessage.Contains("Update Failure")) ||
                (intCommand == 1 && intRespCode == 8 && errorMessage.Contains("Update Failure")) || 
                (intCommand == 2 && intRespCode == 8))
            {
                rState = RecordState.Done;
                currentRecord.DoAction(rState);
                errorMessage = string.Empty;
            }

            //Temp fix to avoid doining hart commands like Update Device Status, Command 1 Identify device,its online fix is sent
            if ((intCommand == 1 && intRespCode == 80) || (intCommand == 2 && intRespCode == 80) || (intCommand == 3 && intRespCode == 80) || (intCommand == 11 && intRespCode == 80) || (intCommand == 12 && intRespCode == 80) || (intCommand == 13 && intRespCode == 80) || (intCommand == 14 && intRespCode == 80) || (intCommand == 15 && intRespCode == 80) || (intCommand == 16 && intRespCode == 80) || (intCommand == 48 && intRespCode == 80))
            {                
                rState = RecordState.Done;
                currentRecord.DoAction(rState);
                errorMessage = string.Empty;
            }
            
            // Command 168 with code 0 shows a success dialog; the message is then cleared, so the
            // caller re-reads the access level.
            if (intCommand == 168 && intRespCode == 0)
            {
                errorMessage = "Login Successfull";
                DialogResult dr = _objDlg.DTGMessageBox(errorMessage, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0, "Access");
                errorMessage = string.Empty;
            }

            //Ignores command responses for commands 19, 136, 217, 224.
            errorMessage = IgnoreCommnads(currentRecord, ref rState, intCommand, errorMessage);
            return errorMessage;
        }

        /// <summary>
        /// Method to return error message for non trap records.
        /// </summary>
        /// <param name="currentRecord"></param>
        /// <param name="rState"></param>
        /// <param name="intCommand"></param>
        /// <param name="strMessage"></param>
        /// <returns></returns>
        private static string IgnoreCommnads(DTGRecord currentRecord, ref RecordState rState, int intCommand, string strMessage)
        {
            switch (intCommand)
            {
                case 19:
                case 136:
                case 217:
                case 224:
                    rState = RecordState.Done;
                    currentRecord.DoAction(rState);
                    strMessage = string.Empty;
                    break;
            }
            return strMessage;
        }

        /// <summary>
        /// Allows three resends on busy: the 1st to 3rd busy replies give HartSend, and the 4th
        /// resets the counter and fails the record.
        /// </summary>
        private void ResponseDeviceBusy(DTGRecord currentRecord, int intRespCode, out RecordState rState)
        {
            _intRetryCount++;
            
                if (_intRetryCount <= 3)
                    rState = RecordState.HartSend;
                else
                {
                    _intRetryCount = 0;
                    rState = RecordState.HartFailure;
                    DebugTrace.LogError("ResponseDeviceBusy Method ", " Inside Device Busy:" + currentRecord.Identifier);
                    currentRecord.DoAction(rState);                    
                }
            
        }

        /// <summary>
        /// Prepares the message for the access restricted response, shows it to the user
        /// and aborts the sequence that is being executed.
        /// </summary>
        /// <param name="currentRecord"></param>
        /// <param name="rState"></param>
        /// <param name="intRespCode"></param>
        /// <param name="resCodeReader"></param>
        /// <returns></returns>
        private string ResponsePrepareAccessResstricted(DTGRecord currentRecord, out RecordState rState, int intRespCode, int intCommand, ResponseCodesReader resCodeReader)
        {
            string recordName = GetRecordName(currentRecord);
            string errorMessage = GetErrorMessage(intRespCode, intCommand, recordName, resCodeReader);
            
            // The login hint depends on whether the running sequence name is one of the
            // calibration sequences listed below.
            if (CheckIfCalibrationSequence())
            {
                errorMessage += ": Please login as Calibrate or Advanced to download values";
            }
            else
            {
                errorMessage += ": Please login as Advanced to download values";
            }

            MessageBoxButtons messageButtons = MessageBoxButtons.OK;
            _objDlg.DTGMessageBox(errorMessage, messageButtons, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0, "Access");
            _intRetryCount = 0;
            rState = RecordState.HartFailure;

            // The abort runs after the user closes the modal dialog, so any sequence stays active
            // until the message is acknowledged.
            AbortSequenceForRecord(intRespCode, currentRecord.Identifier);

            currentRecord.DoAction(rState);
            return errorMessage;

        }



        /// <summary>
        /// Exact, case-sensitive name match. Some names start with lowercase "calibration_", so a
        /// new sequence must use the same casing to be found.
        /// </summary>
        private bool CheckIfCalibrationSequence()
        {
            string sequence = MethodHelper.CurrentSequenceName;

            if (sequence == "Calibration_Download" || sequence == "calibration_Status_Write" ||
                sequence == "calibration_New_Value" || sequence == "WriteBufferParameters" ||
                sequence == "WriteBufferTableParameters" || sequence == "WriteCalModeStatus_Ph" ||
                sequence == "WriteCalModeStatus_Te" || sequence == "WriteCalModeStatus_Tc" ||
                sequence == "WriteCalModeStatus_Ec" || sequence == "WriteNewCalValue" ||
                sequence == "WriteNewCalValue_Tc" || sequence == "WriteNewCalValue_Ec" ||
                sequence == "WriteNewCalValue_Te" || sequence == "WriteBufCal2Pt" ||
                sequence == "EditPVTempCal_tc" || sequence == "EditPVTempCal_te" ||
                sequence == "EditPVTempCal_ph" || sequence == "EditPVTempCal_ec" ||
                sequence == "ResetPVTempCal_te" || sequence == "ResetPVTempCal_tc" ||
                sequence == "ResetPVTempCal_ec" || sequence == "ResetPVTempCal_ph" ||
                sequence == "WritePvCalAlarmLim")
            {
                return true;
            }
            else return false;
        }

        /// <summary>
        /// Method that returns the device name by dividing the record identifier string using the record name filter.
        /// </summary>
        /// <param name="currentRecord"></param>
        /// <returns></returns>
        private static string GetRecordName(DTGRecord currentRecord)
        {
            string recordName = string.Empty;
            string[] recordparts = currentRecord.Identifier.Split('_');
            if (recordparts.Length > 0)
                recordName = recordparts[0];
            return recordName;
        }

        private string ResponsePrepareForInvalidSelection(DTGRecord currentRecord, out RecordState rState, int intRespCode, int intCommand, ResponseCodesReader resCodeReader)
        {
            string recordName = GetRecordName(currentRecord);
            string errorMessage = GetErrorMessage(intRespCode, intCommand, recordName, resCodeReader);
            // Code 2 on command 168 means a wrong password, so that hint is appended to the
            // message.
            if (intCommand == 168 && intRespCode == 2)
                errorMessage += ". Invalid Password. Please try again .";
            _intRetryCount = 0;
            rState = RecordState.HartFailure;
            DebugTrace.LogError("ResponsePrepareAccessResstricted Method ", " Inside ResponsePrepareAccessResstricted:" + currentRecord.Identifier);
            currentRecord.DoAction(rState);
            return errorMessage;
        }

        /// <summary>
        /// Prepares the default response for response codes that are not handled separately:
        /// logs it, sets the record state to failure and returns the error message.
        /// </summary>
        /// <param name="currentRecord"></param>
        /// <param name="rState"></param>
        /// <param name="intRespCode"></param>
        /// <param name="resCodeReader"></param>
        /// <returns></returns>
        private string PrepareDefaultResponse(DTGRecord currentRecord, out RecordState rState, int intRespCode, int intCommand, ResponseCodesReader resCodeReader)
        {
            string recordName = GetRecordName(currentRecord);
            string errorMessage = GetErrorMessage(intRespCode, intCommand, recordName, resCodeReader);
            DebugTrace.LogError("Record Manager", "Command:" + intCommand.ToString(MethodHelper.AlwaysView.CurrentFrameCulture) + " Response code:" + intRespCode.ToString(MethodHelper.AlwaysView.CurrentFrameCulture) + " Record:" + currentRecord.Identifier);
            _intRetryCount = 0;
            rState = RecordState.HartFailure;
            DebugTrace.LogError("DefaultResposePrepare Method ", " Inside DefaultResposePrepare:" + currentRecord.Identifier);
            currentRecord.DoAction(rState);
            return errorMessage;
        }

        /// <summary>
        /// RegisterRecordEvents :  Registers the record state events to the event trigger function.
        /// </summary>
        private void RegisterRecordEvents()
        {
            // Must run after RegisterAllRecords, or there are no records to hook.
            List<DTGRecord> recordList = objRecordMgr.FetchAllRegisteredRecords();
            if (recordList == null)
                DebugTrace.LogError("RecordManager", "No Record is Registered");
            else
            {
                foreach (DTGRecord item in recordList)
                {
                    item.RecordStateChanged += new EventHandler<RecordStateEventArgs>(record_OnRecordStateChanged);
                }
            }
        }
        #endregion

    }
}
