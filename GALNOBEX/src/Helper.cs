using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.XPath;
using DRAVEVIO.DTM500.Library;

namespace GALNOBEX.Src
{
    /// <summary>
    /// Contains commonly used applet level helper functions
    /// API assembly in context : DTGInterfaces - Version 5.0.6
    /// </summary>
    public static class Helper
    {
        #region [Variabel declaration]
        private static IAlwaysView objAlwaysView;
        /// <summary>
        /// -1 is the initial level, before any value has been assigned.
        /// </summary>
        private static int intCurrentEasySetupLevelGui = -1;
        private static string strComponentName = "DRAVEVIO DTM VT5 HART:Helper";
        private static DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        #endregion

        #region [Resource strings - Response Messages]
        private static string strResponseCode;
        private static string strResponseMessage;
        private static string strCommand;
        private static string strErrorNotIdentified;
        private static string strUndefined;
        private static string strBufferOverflow;
        private static string strReserved;
        private static string strCheckSumErr;
        private static string strOverrunErr;
        private static string strParityErr;
        private static string strFramingErr;
        private static string strCommunicationErr;
        #endregion

        #region Properties

        public static int EasySetupCurrentLevelGui
        {
            get { return intCurrentEasySetupLevelGui; }
            set { intCurrentEasySetupLevelGui = value; }
        }
        /// <summary>
        /// Stores the instance of AlwaysView for internal usage 
        /// </summary>
        public static IAlwaysView AlwaysView
        {
            get { return objAlwaysView; }
            set
            {
                objAlwaysView = value;
                // Assigning the view reloads every response string. Until a non-null view is set,
                // those strings are null, and concatenation treats them as empty.
                LoadResourceStrings();
            }
        }
        /// <summary>
        /// The current Sequence name
        /// </summary>
        public static string CurrentSequenceName { get; set; }
        /// <summary>
        /// The current Record name
        /// </summary>
        public static string CurrentRecordName { get; set; }
        /// <summary>
        /// The current object record
        /// </summary>
        public static string CurrentObjectName { get; set; }
        /// <summary>
        /// The current level type
        /// </summary>
        public static int LevelType { get; set; }

        public static IFDTManagerCallback FDTManagerCallback { get; set; }

        public static DTGSVItems ObjOperateSvItems { get; set; }
        #endregion
        #region Public Methods

        /// <summary>
        /// When no view is set, the method does nothing and the previously loaded strings stay.
        /// </summary>
        private static void LoadResourceStrings()
        {
            if (objAlwaysView != null)
            {
                strResponseCode = objAlwaysView.LoadResString("RECMGR_RESPONSE_CODE");
                strResponseMessage = objAlwaysView.LoadResString("RECMGR_RESPONSE_MESSAGE");
                strCommand = objAlwaysView.LoadResString("RECMGR_COMMAND");
                strErrorNotIdentified = objAlwaysView.LoadResString("RECMGR_RESPONSE_ERRORNOTIDENTIFIED");
                strUndefined = objAlwaysView.LoadResString("RECMGR_RESPONSE_UNDEFINED");
                strBufferOverflow = objAlwaysView.LoadResString("RECMGR_RESPONSE_BUFFEROVERFLOW");
                strReserved = objAlwaysView.LoadResString("RECMGR_RESPONSE_RESERVED");
                strCheckSumErr = objAlwaysView.LoadResString("RECMGR_RESPONSE_CHECKSUMERR");
                strOverrunErr = objAlwaysView.LoadResString("RECMGR_RESPONSE_OVERRUNERR");
                strParityErr = objAlwaysView.LoadResString("RECMGR_RESPONSE_PARITYERR");
                strFramingErr = objAlwaysView.LoadResString("RECMGR_RESPONSE_FRAMINGERR");
                strCommunicationErr = objAlwaysView.LoadResString("RECMGR_RESPONSE_COMMERR");
            }
        }
        /// <summary>
        /// To read the response code information and update the "CheckBox" on the applet. Based on the Response Code message the Response Code notification window will display the details
        /// </summary>
        /// <param name="currentRecord">DTGRecord - current communication record which is active</param>
        /// <param name="state" >RecordState- current communication state of the DTM</param>
        /// <param name="check" >bool - returns if there is an error or not</param>
        /// <param name="resCodeReader" >ResponseCodesReader - to read the Response Message Descriptor table</param>
        /// <param name="recordState">- return state of DTM communication - Error or Success</param>
        public static string HandleResponseHART(DRAVEVIO.DTM500.Library.DTGRecord currentRecord, DRAVEVIO.DTM500.Library.RecordState state, ref bool check, ResponseCodesReader resCodeReader, ref DRAVEVIO.DTM500.Library.RecordState recordState, ref int responseCode)
        {
            // A null record or reader returns at once, before the ref arguments are reset, so
            // check, recordState and responseCode keep whatever the caller passed in.
            if (currentRecord == null) { return string.Empty; }
            if (resCodeReader == null) { return string.Empty; }

            int intCommand = 0;
            int intRetResultByte = 0;
            int[] responseCodes;
            string strMessage = string.Empty;

            //Initialize
            recordState = DRAVEVIO.DTM500.Library.RecordState.NotConfigured;
            check = false;

            //The Response Code shall be considered only upon failure !!!
            if (state == RecordState.CommFailure || state == RecordState.NoAnswer)
            {
                check = true;
                responseCodes = currentRecord.GetRecordResponseCode();
                // The response array is read at indexes 0, 1 and 2: [0] is the command, [1] the
                // result byte, and [2] is used only in the check below, so the array must hold at
                // least three entries.
                intCommand = responseCodes[0];
                intRetResultByte = responseCodes[1];

                // A zero result byte together with a zero third entry, or a result byte of 0xFF,
                // gives NotConfigured here; the branches below can still overwrite this state.
                if (responseCodes[1] == 0 && responseCodes[2] == 0 || intRetResultByte == 0xFF)
                {
                    recordState = DRAVEVIO.DTM500.Library.RecordState.NotConfigured;
                }

                //Process as per the HART 7 Specification rev 4.8
                if (intRetResultByte < 128)//HART 7 : Byte ValuesECh to FFh are Reserved for Future Expansion
                {
                    strMessage = CheckCalibDeviceSpecificResponse(currentRecord, ref recordState, intRetResultByte, intCommand, resCodeReader);                   
                }
                else
                {
                    // The header text is built first, and the switch below appends the specific
                    // reason; the default case discards it and returns an empty message.
                    strMessage = strResponseCode + intRetResultByte + "\n" + strCommand + intCommand + "\n" + strCommunicationErr + "," + strResponseMessage;

                    // The lower seven bits of the result byte are kept. For example, 0xC0 gives 0x40 and
                    // appends the parity text, while 0x90 gives 0x10 and appends the
                    // framing text.
                    int intErrCode = intRetResultByte & 0x7F;

                    switch (intErrCode)
                    {
                        case 0x00:
                            strMessage = strMessage + strErrorNotIdentified;
                            recordState = DRAVEVIO.DTM500.Library.RecordState.NotConfigured;
                            break;
                        case 0x01:
                            strMessage = strMessage + strUndefined;
                            recordState = DRAVEVIO.DTM500.Library.RecordState.Warning;
                            break;
                        case 0x02:
                            strMessage = strMessage + strBufferOverflow;
                            recordState = DRAVEVIO.DTM500.Library.RecordState.Warning;
                            break;
                        case 0x04:
                            strMessage = strMessage + strReserved;
                            recordState = DRAVEVIO.DTM500.Library.RecordState.Warning;
                            break;
                        case 0x08:
                            strMessage = strMessage + strCheckSumErr;
                            recordState = DRAVEVIO.DTM500.Library.RecordState.Warning;
                            break;
                        case 0x10:
                            strMessage = strMessage + strFramingErr;
                            recordState = DRAVEVIO.DTM500.Library.RecordState.Warning;
                            break;
                        case 0x20:
                            strMessage = strMessage + strOverrunErr;
                            recordState = DRAVEVIO.DTM500.Library.RecordState.Warning;
                            break;
                        case 0x40:
                            strMessage = strMessage + strParityErr;
                            recordState = DRAVEVIO.DTM500.Library.RecordState.Warning;
                            break;
                        default:
                            strMessage = string.Empty;
                            recordState = DRAVEVIO.DTM500.Library.RecordState.NotConfigured;
                            break;
                    }

                    //Discussed with OR and COR team, We will not show Diag Bit Info or Interface Field Warning as error.
                    //"CommFailure" is a common error for all VT4 DTM's if VT4 field device is not communicating.So "Warning" is changed to "NotConfigured".           
                    if ((intCommand == 1 && intErrCode == 0x50) || (intCommand == 2 && intErrCode == 0x50) || (intCommand == 3 && intErrCode == 0x50)
                        || (intCommand == 11 && intErrCode == 0x50) || (intCommand == 12 && intErrCode == 0x50) || (intCommand == 13 && intErrCode == 0x50)
                        || (intCommand == 14 && intErrCode == 0x50) || (intCommand == 15 && intErrCode == 0x50) || (intCommand == 16 && intErrCode == 0x50)
                        || (intCommand == 48 && intErrCode == 0x50))                      
                    {
                        strMessage = string.Empty;
                        recordState = DRAVEVIO.DTM500.Library.RecordState.NotConfigured;
                    }
                }
            }

            // The result byte is passed back even when no failure was reported; in that case it is
            // still 0.
            responseCode = intRetResultByte;
            return strMessage;
        }


        /// <summary>
        /// Display the Response Code for Primary Master Calibration
        /// </summary>
        /// <param name="currentRecord">DTGRecord - active communication record</param>
        /// <param name="recordState">-RecordState - communication state</param>
        /// <param name="intRespCode">-integer - response generated by device</param>
        /// <param name="intCommand">-integer - the last sent command</param>
        ///<param name="resCodeReader">-ResponseCodesReader - Response Message Descriptor</param>
        /// <returns>string - formed text message</returns>
        private static string CheckCalibDeviceSpecificResponse(DRAVEVIO.DTM500.Library.DTGRecord currentRecord, ref DRAVEVIO.DTM500.Library.RecordState recordState, int intRespCode, int intCommand, ResponseCodesReader resCodeReader)
        {
            string strMessage = string.Empty;

            switch (intRespCode)
            {
                case 0:
                    //Successful
                    recordState = DRAVEVIO.DTM500.Library.RecordState.NotConfigured;
                    // Code 0 is the only case that pushes the state to the record through
                    // DoAction, and it returns before the command 40 check.
                    currentRecord.DoAction(recordState);
                    return string.Empty;
                      
                case 3:
                case 4:
                case 5:
                case 7:
                case 9:
                case 10:
                case 11:
                case 12:
                case 14:
                case 16:
                    //Warning
                    strMessage = strResponseCode + intRespCode + "\n" + strCommand + intCommand + "\n" + strResponseMessage + resCodeReader.GetDescription(intCommand, intRespCode);
                    recordState = DRAVEVIO.DTM500.Library.RecordState.Warning;
                    break;
                case 8:
                    //Error
                    strMessage = strResponseCode + intRespCode + "\n" + strCommand + intCommand + "\n" + strResponseMessage + resCodeReader.GetDescription(intCommand, intRespCode);
                    recordState = DRAVEVIO.DTM500.Library.RecordState.NotConfigured;
                    break;
                // Code 32 leaves the message empty and does not assign recordState, so the value
                // set by the caller stays.
                case 32:
                    break;
                case 1:
                case 2:
                case 6:
                case 13:
                case 15:
                // Codes not listed above are treated like 1, 2, 6, 13 and 15: the message is built
                // and the state is NotConfigured.
                default:
                    //Error
                    strMessage = strResponseCode + intRespCode + "\n" + strCommand + intCommand + "\n" + strResponseMessage + resCodeReader.GetDescription(intCommand, intRespCode);
                    recordState = DRAVEVIO.DTM500.Library.RecordState.NotConfigured;
                    break;
            }

            //Condition for Variable Data too large, Variable Data too small in Write Leveling Parameter
            if ((intCommand == 40 && intRespCode == 4 && strMessage.Contains("Data too small")) || (intCommand == 40 && intRespCode == 3 && strMessage.Contains("Data too large")))
            {
                recordState = DRAVEVIO.DTM500.Library.RecordState.NotConfigured;
                strMessage = string.Empty;
            }

            return strMessage;
        }

        /// <summary>
        /// To get the float value an object in SVD
        /// </summary>
        /// <param name="objectName"></param>
        /// <param name="shadow"></param>
        /// <returns></returns>
        public static float GetFloatObjectValue(string objectName, bool shadow)
        {
            int idSVItem = -1;
            // -1 is returned when the handle lookup fails or a NullReferenceException is caught,
            // so callers cannot tell that case apart from a stored value of -1.
            float returnValue = -1F;
            GeneralCodes iSVResult = GeneralCodes.Error;

            // Only NullReferenceException is caught, which covers the case where AlwaysView was
            // never assigned; other exceptions propagate to the caller.
            try
            {
                iSVResult = objAlwaysView.GetIAppletItemManager.GetItemHandle(objectName, out idSVItem);
                if (iSVResult != GeneralCodes.OK)
                {
                    _objDebugger.DTGTraceMessage(strComponentName, Severity.Error, "Failed to get the Item Handle for " + objectName);
                }
                else
                {
                    // The shadow flag is passed through to the item manager to choose which copy
                    // of the value is read.
                    iSVResult = objAlwaysView.GetIAppletItemManager.GetFloat(idSVItem, ref returnValue, shadow);
                    if (iSVResult != GeneralCodes.OK)
                    {
                        _objDebugger.DTGTraceMessage(strComponentName, Severity.Error, "Failed to update the value for " + objectName);
                    }
                }
                return returnValue;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(strComponentName, Severity.Error, ex.Message + " " + ex.StackTrace);
                return returnValue;
            }
        }

        /// <summary>
        /// To update the value for an object of float type
        /// </summary>
        /// <param name="objectName"></param>
        /// <param name="value"></param>
        public static void UpdateFloatSVDObject(string objectName, float value)
        {
            // Failures are only traced, never reported to the caller, so the caller cannot tell
            // whether the write succeeded.
            try
            {
                int idSVItem = -1;
                GeneralCodes iSVResult = GeneralCodes.Error;
                iSVResult = objAlwaysView.GetIAppletItemManager.GetItemHandle(objectName, out idSVItem);
                if (iSVResult != GeneralCodes.OK)
                {
                    _objDebugger.DTGTraceMessage(strComponentName, Severity.Error, "Failed to get the Item Handle for " + objectName);
                }
                else
                {
                    // The write takes no shadow flag, unlike the read in GetFloatObjectValue.
                    iSVResult = objAlwaysView.GetIAppletItemManager.fncPutFloatValue(idSVItem, value);
                    if (iSVResult != GeneralCodes.OK)
                    {
                        _objDebugger.DTGTraceMessage(strComponentName, Severity.Error, "Failed to update the value for " + objectName);
                    }
                }
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(strComponentName, Severity.Error, ex.Message + " " + ex.StackTrace);
            }

        }
        #endregion     
    }
}
