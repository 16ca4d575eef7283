using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using DRAVEVIO.DTM500.Library;
using System.Windows.Forms;
using System.Xml;
using DRAVEVIO.DTM500.Library.StandardAPI;

namespace GALNOBEX.Src
{
	/// <summary>
	/// This class handles the create command plugin registries for Identify sequences
	/// </summary>
	public class RecordMgr
	{
		#region Constants

		private const string RECORD_NAME_0 = "HART_CMD_0_R";
		private const string RECORD_NAME_1 = "HART_CMD_1_R";
        private const string RECORD_NAME_1_SEQ = "HART_CMD_1_R_SEQ";
        private const string RECORD_NAME_2 = "HART_CMD_2_R";
        private const string RECORD_NAME_2_SEQ = "HART_CMD_2_R_SEQ";
		private const string RECORD_NAME_3 = "HART_CMD_3_R";
        private const string RECORD_NAME_3_SEQ_DATA = "HART_CMD_3_R_SEQ_DATA";
		private const string RECORD_NAME_6 = "HART_CMD_6_W";
		private const string RECORD_NAME_11 = "HART_CMD_11_R";
		private const string RECORD_NAME_12 = "HART_CMD_12_R";
		private const string RECORD_NAME_13 = "HART_CMD_13_R";
		private const string RECORD_NAME_14 = "HART_CMD_14_R";
		private const string RECORD_NAME_15 = "HART_CMD_15_R";
		private const string RECORD_NAME_16 = "HART_CMD_16_R";
		private const string RECORD_NAME_17 = "HART_CMD_17_W";
		private const string RECORD_NAME_18 = "HART_CMD_18_W";
		private const string RECORD_NAME_19 = "HART_CMD_19_W";
        private const string RECORD_NAME_34 = "HART_CMD_34_W";
        private const string RECORD_NAME_35 = "HART_CMD_35_W";
        private const string RECORD_NAME_36 = "HART_CMD_36_W";
        private const string RECORD_NAME_37 = "HART_CMD_37_W";
        private const string RECORD_NAME_38 = "HART_CMD_38_R";
		private const string RECORD_NAME_40 = "HART_CMD_40_W";
		private const string RECORD_NAME_41 = "HART_CMD_41_W";
        private const string RECORD_NAME_42 = "HART_CMD_42_R";
        private const string RECORD_NAME_44 = "HART_CMD_44_W";
        private const string RECORD_NAME_44_SEQ_DATA = "HART_CMD_44_W_SEQ_DATA";
        private const string RECORD_NAME_45 = "HART_CMD_45_W";
        private const string RECORD_NAME_46 = "HART_CMD_46_W";
        private const string RECORD_NAME_47 = "HART_CMD_47_W";
        private const string RECORD_NAME_48 = "HART_CMD_48_R";
        private const string RECORD_NAME_59 = "HART_CMD_59_W";

		#endregion Constants

		#region Private Members

        private readonly IAlwaysView objAlwaysView;
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        private readonly IAppletItemManager objAppManager;
        private readonly IDlg objDlg;

        private readonly DTGRecordManager recMgr;
        private readonly DTGSequenceManager sequenceManager;
		
		//string declarations
		//This keeps track of the number of times the same communication has to be attempted.
		private int intRetryCount = 0;
		string strErrorNotIdentified = "";
		string strUndefined = "";
		string strBufferOverflow = "";
		string strReserved = "";
		string strCheckSumErr = "";
		string strOverrunErr = "";
		string strParityErr = "";
		string strFramingErr = "";
		string strCommand = "";
		string strResponseCode = "";
		string strCommunicationErr = "";
		string strResponseMessage = "";
        #endregion Private Members
        public event EventHandler<AbortSeqEventArgs> OnAbortSequence;

		#region Public Methods


        /// <summary>
        /// Initialization parameters for Record Manager object.
        /// </summary>
        /// <param name="recordManager">Reference of Record Manager object.</param>
        /// <param name="sequenceManager">Reference of Sequence Manager object.</param>
        /// <param name="objectAlwaysView">Reference of alwaysview object.</param>
        /// <param name="appletManager">Reference of appletManager object.</param>
        public RecordMgr(DTGRecordManager recordManager, DTGSequenceManager sequenceManager, IAlwaysView objectAlwaysView, IAppletItemManager appletManager)
        {
            objDlg = Dlg.GetInstance;
            this.recMgr = recordManager;
            this.sequenceManager = sequenceManager;
            this.objAlwaysView = objectAlwaysView;
            this.objAppManager = appletManager;
            objDlg.AppletItemMngRef = objAppManager;

        }

		/// <summary>
		/// Register all records specific to end user SAV 
		/// </summary>
		public void Register()
		{

            // Resource strings are loaded before the state-change handlers are attached, so the
            // first response already has its labels; if this call is skipped, messages are built
            // from the empty initial strings.
            LoadResourceStrings();
			RegisterRecords();
			RegisterRecordEvents();
		}

		/// <summary>
		/// Unregister the applet specific records
		/// </summary>
		public void UnRegister()
		{
			recMgr.UnRegisterAllRecords();
		}

        #endregion Public Methods

        #region Private Methods

		/// <summary>
		/// Registers all the records specific to end user SAV
		/// </summary>
		private void RegisterRecords()
		{
			recMgr.RegisterRecord(RECORD_NAME_0);
			recMgr.RegisterRecord(RECORD_NAME_1);
            recMgr.RegisterRecord(RECORD_NAME_1_SEQ);
            recMgr.RegisterRecord(RECORD_NAME_2);
            recMgr.RegisterRecord(RECORD_NAME_2_SEQ);
			recMgr.RegisterRecord(RECORD_NAME_3);
            recMgr.RegisterRecord(RECORD_NAME_3_SEQ_DATA);
			recMgr.RegisterRecord(RECORD_NAME_6);
			recMgr.RegisterRecord(RECORD_NAME_11);
			recMgr.RegisterRecord(RECORD_NAME_12);
			recMgr.RegisterRecord(RECORD_NAME_14);
			recMgr.RegisterRecord(RECORD_NAME_15);
			recMgr.RegisterRecord(RECORD_NAME_16);
			recMgr.RegisterRecord(RECORD_NAME_17);
			recMgr.RegisterRecord(RECORD_NAME_18);
			recMgr.RegisterRecord(RECORD_NAME_19);
			recMgr.RegisterRecord(RECORD_NAME_34);
            recMgr.RegisterRecord(RECORD_NAME_35);
            recMgr.RegisterRecord(RECORD_NAME_36);
            recMgr.RegisterRecord(RECORD_NAME_37);
            recMgr.RegisterRecord(RECORD_NAME_38);
			recMgr.RegisterRecord(RECORD_NAME_40);
			recMgr.RegisterRecord(RECORD_NAME_41);
            recMgr.RegisterRecord(RECORD_NAME_42);
            recMgr.RegisterRecord(RECORD_NAME_44);
            recMgr.RegisterRecord(RECORD_NAME_44_SEQ_DATA);
            recMgr.RegisterRecord(RECORD_NAME_45);
            recMgr.RegisterRecord(RECORD_NAME_46);
            recMgr.RegisterRecord(RECORD_NAME_47);
            recMgr.RegisterRecord(RECORD_NAME_48);
            recMgr.RegisterRecord(RECORD_NAME_59);

		}

        /// <summary>
        /// Registers all the record events specific to end user SAV
        /// </summary>
		private void RegisterRecordEvents()
		{
			// fetch the record state changed event
            List<DTGRecord> records = recMgr.FetchAllRegisteredRecords();
			if(records == null)
				return;

			// Each call adds another subscription, so calling Register twice would run the handler
			// twice for every state change of a record.
			foreach (DTGRecord record in records)
			{
			    record.RecordStateChanged += record_OnRecordStateChanged;
			}
		}

        /// <summary>
        /// Called as Record State gets changed and handles according to the record status and displays the error message.
        /// </summary>
        /// <param name="sender">DTGRecord object.</param>
        /// <param name="e">RecordStateEventArgs object.</param>
        private void record_OnRecordStateChanged(object sender, RecordStateEventArgs e)
        {
            DTGRecord recordObj = sender as DTGRecord;
            if (recordObj == null)
                return;

            // While disconnected the response is not inspected at all; the record is driven
            // straight to CommError.
            if (objAlwaysView.IsConnected)
                HandleResponseHART(recordObj, recordObj.FetchRecordState());
            else
                recordObj.DoAction(RecordState.CommError);
        }

        /// <summary>
        /// Breaks the sequence execution from there onwards for failure.
        /// Resets communication active flag, calls DOAction to BreakError.
        /// </summary>
        /// <param name="responseCode">Response Code.</param>
        /// <param name="recordName">Record Name.</param>
        private void AbortSequenceForRecord(int responseCode, string recordName)
        {
            // Clearing the communication flag also marks the parameterize download as finished, so
            // code waiting on that flag stops waiting when a sequence is broken.
            if (Helper.AlwaysView.CommunicationActive)
            {
                Helper.AlwaysView.CommunicationActive = false;
                objAlwaysView.ParameterizeDownloadFinish = true;
            }

            string sequenceName = Helper.CurrentSequenceName;
            // With no current sequence name there is nothing to break, and only the communication
            // flags above change.
            if (!string.IsNullOrEmpty(sequenceName))
            {
                DTGSequence sequence = sequenceManager.GetSequenceByIdentifier(sequenceName);
                if (sequence != null)
                    sequence.DOAction(Sequence.BreakError);
            }
        }

        /// <summary>
        /// Handles the response from the communication layer for the record that was supplied.
        /// </summary>
        /// <param name="currentRecord">DTGRecord object.</param>
        /// <param name="state">RecordState.</param>
        private void HandleResponseHART(DTGRecord currentRecord, RecordState state)
		{
            bool bResponse;
            bool bWriteProtect = false;
			RecordState rRstate=RecordState.CommError;
			string strRespMsg = ResponseHART(currentRecord, state,  out bResponse, objAlwaysView.ResCodeReader, out rRstate, out bWriteProtect);
            int intRespCode = 0;

            // bResponse is false whenever the record state was neither NoData nor NoError, so no
            // response code was read.
            if (!bResponse)
            {
                if (intRespCode != 255)
                {
                    currentRecord.DoAction(RecordState.CommError);
                }
                else
                {
                    AbortSequenceForRecord(intRespCode, currentRecord.Identifier);
                    currentRecord.DoAction(rRstate);
                }
            }
            else
            {
                // A non-empty message means a device or communication error that the user must
                // decide on; an empty one means the outcome was already chosen silently in
                // rRstate.
                if (!string.IsNullOrEmpty(strRespMsg))
                {
                    MessageBoxButtons messageButtons = MessageBoxButtons.AbortRetryIgnore;
                    DialogResult res = objDlg.DTGMessageBox(strRespMsg, messageButtons, MessageBoxIcon.Asterisk,
                                                                   MessageBoxDefaultButton.Button1, 0,
                                                                   "DRAVEVIO DTM FCXxxx HART CoriolisMaster", "", 0);
                    // OK is handled like Abort, so a box that only offers OK still ends the
                    // sequence.
                    if (res == DialogResult.Abort || res == DialogResult.OK)
                    {                        
                        // The name is read before the abort, and the restart below starts the
                        // upload that belongs to the download that failed.
                        string seqName = Helper.CurrentSequenceName ?? string.Empty;
                        AbortSequenceForRecord(intRespCode, currentRecord.Identifier);
                        currentRecord.DoAction(rRstate);
                        DTGSequence sequence;
                        // The names are compared ignoring case, so a different casing in sequence
                        // identifiers still matches.
                        if (seqName.Equals("Download", StringComparison.InvariantCultureIgnoreCase))
                        {
                            sequence = sequenceManager.GetSequenceByIdentifier("UPLOAD");
                            if (sequence != null)
                            {
                                sequence.Start();
                            }
                        }
                        else if (seqName.Equals("EasySetUp_Download", StringComparison.InvariantCultureIgnoreCase))
                        {
                            sequence = sequenceManager.GetSequenceByIdentifier("EasySetup_Upload");
                            if (sequence != null)
                            {
                                sequence.Start();
                            }
                        }
                        else if (seqName.Equals("Identify_Download", StringComparison.InvariantCultureIgnoreCase))
                        {
                            sequence = sequenceManager.GetSequenceByIdentifier("Identify_Upload");
                            if (sequence != null)
                            {
                                sequence.Start();
                            }
                        }
                        else if (seqName.Equals("Parameterize_DownLoad", StringComparison.InvariantCultureIgnoreCase))
                        {
                            sequence = sequenceManager.GetSequenceByIdentifier("Parameterize_Upload");
                            if (sequence != null)
                            {
                                sequence.Start();
                            }
                        }
                    }
                    else if (res == DialogResult.Ignore)
                        currentRecord.DoAction(RecordState.CommError);
                    else if (res == DialogResult.Retry)
                        currentRecord.DoAction(RecordState.Retry);
                        
                }
                else
                {
                    // With no message only CommError and Retry are passed on here; GenOtherErr has
                    // already been sent to the record inside the response checks where it applies.
                    if(rRstate == RecordState.CommError)
                        currentRecord.DoAction(RecordState.CommError);
                    else if(rRstate == RecordState.Retry)
                        currentRecord.DoAction(RecordState.Retry);
                }
            }
		}

		/// <summary>
		/// Check the Commandbytes, record execution is completed otherwise wait for completion/ change in handle eventually leading to datat display
		/// </summary>
		/// <param name="currentRecord">DTGRecord object</param>
		/// <param name="state">RecordState</param>
		/// <param name="bCheck">true - response else no response</param>
		/// <param name="resCodeReader">ResponseCodesReader object</param>
		/// <param name="rState">Resulting RecordState</param>
		/// <param name="bWriteProtect">true if the response code indicates a write protected state</param>
		/// <returns></returns>
		private string ResponseHART(DTGRecord currentRecord, RecordState state, out bool bCheck, ResponseCodesReader resCodeReader, out RecordState rState, out bool bWriteProtect)
		{
			int intReqCode;
			int intRespCode;
			int[] intResCode;
			string strMessage = string.Empty;
			rState = RecordState.CommError;
				
			bCheck = false;
			bWriteProtect = false;
            // If it is normal response, then display error message from the response code returned by the command.
			if(state == RecordState.NoData || state == RecordState.NoError)
            {
				bCheck = true;
				// The response array holds the command number at index 0, the response code at
				// index 1 and a further status value at index 2.
				intResCode=currentRecord.GetRecordResponseCode();
				intReqCode=intResCode[0];
				intRespCode=intResCode[1];
				if(intResCode[1]==0 && intResCode[2]==0)
					rState = RecordState.CommError;
				else if (intRespCode == 255)
					rState = RecordState.CommError;
                // Codes below 128 are command-specific responses; 128 and above have the top bit
                // set, which HART uses to signal a communication error.
                if (intRespCode < 128)
                {
                    strMessage = CheckDeviceSpecificResponse(currentRecord, out rState, intRespCode, intReqCode, resCodeReader, out bWriteProtect);
                }
                else
                {
                    // The message starts with the response code and command number, so the user
                    // can see which command failed, for example code 144 on command 3.
                    strMessage = strResponseCode + intRespCode + "\n" + strCommand + intReqCode + "\n" + strCommunicationErr + "," + strResponseMessage;
                    int mask = intRespCode & 0x7F;
                    switch (mask)
                    {
                        case (int)ResponseErrorChannelType.ErrorNotIdentified:
                            strMessage = strMessage + strErrorNotIdentified;
                            rState = RecordState.CommError;
                            break;
                        case (int)ResponseErrorChannelType.Undefined:
                            strMessage = strMessage + strUndefined;
                            rState = RecordState.GenOtherErr;
                            break;
                        case (int)ResponseErrorChannelType.BufferOverflow:
                            strMessage = strMessage + strBufferOverflow;
                            rState = RecordState.GenOtherErr;
                            break;
                        case (int)ResponseErrorChannelType.Reserved:
                            strMessage = strMessage + strReserved;
                            rState = RecordState.GenOtherErr;
                            break;
                        case (int)ResponseErrorChannelType.CheckSumErr:
                            strMessage = strMessage + strCheckSumErr;
                            rState = RecordState.GenOtherErr;
                            break;
                        case (int)ResponseErrorChannelType.FramingErr:
                            strMessage = strMessage + strFramingErr;
                            rState = RecordState.GenOtherErr;
                            break;
                        case (int)ResponseErrorChannelType.OverrunErr:
                            strMessage = strMessage + strOverrunErr;
                            rState = RecordState.GenOtherErr;
                            break;
                        case (int)ResponseErrorChannelType.ParityErr:
                            strMessage = strMessage + strParityErr;
                            rState = RecordState.GenOtherErr;
                            break;
                        default:
                            strMessage = string.Empty;
                            rState = RecordState.CommError;
                            break;
                    }
                }

                // For commands 1, 2, 3, 11 to 16 and 48, response code 80 shows no message and is
                // reported only as CommError.
                if ((intReqCode == 01 && intRespCode == 80) || (intReqCode == 02 && intRespCode == 80) || (intReqCode == 03 && intRespCode == 80) || (intReqCode == 11 && intRespCode == 80) ||
                    (intReqCode == 12 && intRespCode == 80) || (intReqCode == 13 && intRespCode == 80) || (intReqCode == 14 && intRespCode == 80) || (intReqCode == 15 && intRespCode == 80) ||
                    (intReqCode == 16 && intRespCode == 80) || (intReqCode == 48 && intRespCode == 80))
                {
                    strMessage = string.Empty;
                    rState = RecordState.CommError;
                }
            }
            
			return strMessage;
		}

		// Check the response code and command number, display message
		private string CheckDeviceSpecificResponse(DTGRecord currentRecord, out RecordState rState, int intRespCode, int intCommand, ResponseCodesReader resCodeReader, out bool bWriteProtect)
		{
            // Only the codes in the first group below set the write-protect flag; every other path
            // leaves it false.
            bWriteProtect = false;
			string strMessage = string.Empty;

			switch(intRespCode)
			{
				// Code 0 sends CommError to the record at once and returns without a message, so
				// the caller shows nothing.
				case 0:
					rState = RecordState.CommError;
					currentRecord.DoAction(rState);
					return string.Empty;
				case 2:
				case 3:
				case 4:
				case 5:
				case 7:
				case 8:
				case 13:
				case 18:
				case 29:
                    // These response codes are flagged as write protect, in addition to showing
                    // the description from the XML file.
                    bWriteProtect = true;
					strMessage = strResponseCode+intRespCode+"\n" + strCommand + intCommand + "\n" + strResponseMessage + resCodeReader.GetDescription(intCommand, intRespCode);
					rState = RecordState.GenOtherErr;
					break;
				case 9:
				case 10:
				case 11:
				case 12:
				case 14:
					strMessage = strResponseCode+intRespCode+"\n" + strCommand + intCommand + "\n" + strResponseMessage + resCodeReader.GetDescription(intCommand, intRespCode);
					rState = RecordState.GenOtherErr;
					break;
                case 16:
                    // Access restricted is retried like the default case, and it shares the same
                    // retry counter.
                    strMessage = ResponsePrepareAccessResstricted(currentRecord, out rState, intRespCode, intCommand, resCodeReader);
					break;
				case 32:
                    strMessage = string.Empty;
                    // Device busy shows no message; it only sets Retry or, once the retries are
                    // used up, ends the sequence.
                    ResponseDeviceBusy(currentRecord, intRespCode, out rState);
					break;
				default:
                    strMessage = DefaultResposePrepare(currentRecord, out rState, intRespCode, intCommand, resCodeReader);
					break;
			}

			// For commands 1 and 3 with code 8 the message is dropped only when its text contains
			// "Update Failure"; the check is case-sensitive and runs on the description loaded
			// from resources. For command 2, code 8 is always dropped.
			if((intCommand == 3 && intRespCode == 8 && strMessage.Contains("Update Failure")) || (intCommand == 1 && intRespCode == 8 && strMessage.Contains("Update Failure")) 
                || (intCommand == 2 && intRespCode == 8))
			{
				rState = RecordState.CommError;
				currentRecord.DoAction(rState);
				strMessage = string.Empty;
			}

            // This repeats the rule for code 80 on commands 1, 2, 3, 11 to 16 and 48, here also
            // sending CommError to the record.
            if ((intCommand == 01 && intRespCode == 80) || (intCommand == 02 && intRespCode == 80) || (intCommand == 03 && intRespCode == 80) || (intCommand == 11 && intRespCode == 80) ||
                    (intCommand == 12 && intRespCode == 80) || (intCommand == 13 && intRespCode == 80) || (intCommand == 14 && intRespCode == 80) || (intCommand == 15 && intRespCode == 80) ||
                    (intCommand == 16 && intRespCode == 80) || (intCommand == 48 && intRespCode == 80))
			{
				rState = RecordState.CommError;
				currentRecord.DoAction(rState);
				strMessage = string.Empty;
			}

			return strMessage;
		}

		/// <summary>
		/// Device is busy with some process, do action corresponding to the retry count
		/// </summary>
		/// <param name="currentRecord">DTGRecord object</param>
        /// <param name="intRespCode">Response Code</param>
		private void ResponseDeviceBusy(DTGRecord currentRecord, int intRespCode, out RecordState rState)
		{
			// The counter is shared by the busy, access-restricted and default paths and is reset
			// only when it runs out, so retries on one record count toward the next. Counts 1 to 3
			// give Retry; the fourth attempt gives GenOtherErr and breaks the sequence.
			intRetryCount ++;
			if(intRetryCount <= 3)
			{
				rState = RecordState.Retry;
			}
			else
			{
				intRetryCount = 0;
				rState = RecordState.GenOtherErr;
				AbortSequenceForRecord(intRespCode, currentRecord.Identifier);
				currentRecord.DoAction(rState);
			}
		}

        /// <summary>
        /// Access to the command is restricted, do action corresponding to the retry count
        /// </summary>
        /// <param name="currentRecord">DTGRecord object</param>
        /// <param name="intRespCode">Response Code</param>
        /// <param name="intCommand">Command Code</param>
        /// <param name="resCodeReader">ResponseCodesReader object</param>
        /// <param name="rState">RecordState object</param>
        /// <returns>Returns the message string of the response of the commannd sent.</returns>
        private string ResponsePrepareAccessResstricted(DTGRecord currentRecord, out RecordState rState, int intRespCode, int intCommand, ResponseCodesReader resCodeReader)
        {
            string strMessage = strResponseCode + intRespCode + "\n" + strCommand + intCommand + "\n" + strResponseMessage + resCodeReader.GetDescription(intCommand, intRespCode);
            // Same three-retry rule as for device busy, but the message is always returned, so the
            // user still sees it on each retry.
            intRetryCount ++;
            if(intRetryCount <= 3)
            {
                rState = RecordState.Retry;       
            }
            else
            {
                intRetryCount = 0;
                rState = RecordState.GenOtherErr;
                AbortSequenceForRecord(intRespCode, currentRecord.Identifier);
                currentRecord.DoAction(rState);
            }
            return strMessage;
        }

        /// <summary>
        /// Default response preparation for any failed command execution.
        /// </summary>
        /// <param name="currentRecord">Record object.</param>
        /// <param name="rState">Record State.</param>
        /// <param name="intRespCode">Response Code.</param>
        /// <param name="intCommand">Command Code.</param>
        /// <param name="resCodeReader">Response Code Reader object.</param>
        /// <returns></returns>
        private string DefaultResposePrepare(DTGRecord currentRecord, out RecordState rState, int intRespCode, int intCommand, ResponseCodesReader resCodeReader)
        {
            string strMessage = strResponseCode + intRespCode + "\n" + strCommand + intCommand + "\n" + strResponseMessage + resCodeReader.GetDescription(intCommand, intRespCode);
            
            // Same three-retry rule; any response code not listed above ends up here.
            intRetryCount ++;
            if(intRetryCount <= 3)
            {
                rState = RecordState.Retry;       
            }
            else
            {
                intRetryCount = 0;
                rState = RecordState.GenOtherErr;
                AbortSequenceForRecord(intRespCode, currentRecord.Identifier);
                currentRecord.DoAction(rState);
            }
            return strMessage;
        }
        #endregion Private Methods
        #region Resource Strings Loading

        /// <summary>
        /// Load all strings.
        /// </summary>
        private void LoadResourceStrings()
        {

            // Without an AlwaysView every label stays empty, and messages still build, only
            // without text.
            if (Helper.AlwaysView != null)
            {
                strResponseCode = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_CODE");
                strResponseMessage = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_MESSAGE");
                strCommand = Helper.AlwaysView.LoadResString("RECMGR_COMMAND");
                strErrorNotIdentified = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_ERRORNOTIDENTIFIED");
                strUndefined = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_UNDEFINED");
                strBufferOverflow = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_BUFFEROVERFLOW");
                strReserved = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_RESERVED");
                strCheckSumErr = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_CHECKSUMERR");
                strOverrunErr = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_OVERRUNERR");
                strParityErr = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_PARITYERR");
                strFramingErr = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_FRAMINGERR");
                strCommunicationErr = Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_COMMERR");
            }

        }
        #endregion

    }

    /// <summary>
    /// This class handles commands used in the applet will have a response on the device side. This response can be communication or device specific.
    /// Message string is built up for the response code and this message is accessible through GetDescription method.
    /// </summary>
    public class ResponseCodesReader
    {
        private readonly Hashtable _htResponseCodes;
        private readonly IAlwaysView _objAlwaysView;
        private readonly XmlDocument _objXmlDocument;
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        private Hashtable _htResCodValDesc;

        /// <summary>
        /// Initialization parameters for ResponseCodeReader object.
        /// </summary>
        /// <param name="fileName">File name of the response code specific xml.</param>
        /// <param name="objectAlwaysView">Reference of alwaysview object.</param>
        public ResponseCodesReader(string fileName, IAlwaysView objectAlwaysView)
        {
            // With no file name no XML is loaded and the lookup tables stay unset.
            if (string.IsNullOrEmpty(fileName))
                return;

            string strFileName;
            // The XML file is taken from the folder of the given file: "C:\Dtm\Dev.xml" becomes
            // "C:\Dtm\ResponseCode.xml". A name with no backslash gives "ResponseCode.xml"
            // relative to the working directory.
            strFileName = fileName.Substring(0, fileName.LastIndexOf('\\') + 1) + "ResponseCode.xml";
            _objXmlDocument = new XmlDocument();
            // With no resolver, external DTDs and entities are not fetched while loading.
            _objXmlDocument.XmlResolver = null;
            // Load is outside the try in LoadXML, so a missing or malformed file throws from the
            // constructor.
            _objXmlDocument.Load(strFileName);
            _htResponseCodes = new Hashtable();
            _objAlwaysView = objectAlwaysView;
            LoadXML();
        }

        /// <summary>
        /// Load the xml,while parsing, stores the values in a hash table, which are then used to build up the response message.
        /// </summary>
        private void LoadXML()
        {
            try
            {
                // command attribute holds the command number. So first all commands are loaded.
                XmlNodeList xmlNodeList = _objXmlDocument.SelectNodes("//ResponseCode");
                if (xmlNodeList != null)
                {
                    foreach (XmlNode node in xmlNodeList)
                    {
                        if (node != null && node.Attributes != null)
                        {
                            // A ResponseCode element without a command attribute throws
                            // NullReferenceException; the catch below then stops loading all
                            // remaining elements.
                            string strKey = node.Attributes["command"].Value;

                            // Within each command all responsecodes are loaded.
                            // Value attribute holds the reponse codes corresponding to each of the command.
                            // Response value and description are added to a hash table which in turn holds the description for each response code.
                            if (node.ChildNodes.Count > 0)
                            {
                                // Each command gets its own table of response value to description
                                // key.
                                _htResCodValDesc = new Hashtable();
                                foreach (XmlNode responseValue in node.ChildNodes)
                                {
                                    if (responseValue.Attributes != null)
                                    {
                                        // A duplicate value under one command, or a duplicate
                                        // command below, makes Hashtable.Add throw
                                        // ArgumentException, which neither catch handles.
                                        _htResCodValDesc.Add(responseValue.Attributes["value"].Value, responseValue.Attributes["Description"].Value);
                                    }
                                }
                            }
                            // The response code (description) mapping is finally added to a final hash table and command number acts as the key.
                            _htResponseCodes.Add(strKey, _htResCodValDesc);
                        }
                    }
                }
            }
            catch (XmlException e)
            {
                Trace.WriteLine("ResponseCodesReader-->" + e.Message + e.StackTrace);
            }
            catch (NullReferenceException e1)
            {
                Trace.WriteLine("ResponseCodesReader-->" + e1.Message + e1.StackTrace);
            }
        }


        /// <summary>
        /// This method returns the description for the input command number and response code.
        /// </summary>
        /// <param name="commandNumber">Command number was used for building up the message.</param>
        /// <param name="responseCode">Reponse code of the above command number.</param>
        /// <returns></returns>
        public string GetDescription(int commandNumber, int responseCode)
        {
            // Keys were stored as attribute text, so the numbers are turned into strings with the
            // frame culture; 3 becomes "3".
            Hashtable htResCodValue = (Hashtable)_htResponseCodes[commandNumber.ToString(_objAlwaysView.CurrentFrameCulture)];
            if (htResCodValue == null)
                return string.Empty;
            if (htResCodValue.ContainsKey(responseCode.ToString(_objAlwaysView.CurrentFrameCulture)))
            {
                string strDescToken = htResCodValue[responseCode.ToString(_objAlwaysView.CurrentFrameCulture)].ToString();
                if (strDescToken != null)
                {
                    // The Description attribute holds a resource key, not display text, so the
                    // final text follows the current language.
                    return _objAlwaysView.LoadResString(strDescToken);
                }
            }

            return string.Empty;
        }
    }

    #region Interface IAlwaysView

    /// <summary>
    /// This interface provides access to always view methods.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface IAlwaysView
    {
        /// <summary>
        /// Country code.
        /// </summary>
        int GetCountryCode { get; }

        /// <summary>
        /// Determines whether connected to the device or not.
        /// </summary>
        bool IsConnected { get; }

        /// <summary>
        /// Gets or sets a value indicating whether [partial download button clicked].
        /// </summary>
        /// <value>
        /// 	<c>true</c> if [partial download button clicked]; otherwise, <c>false</c>.
        /// </value>
        bool IsPartialDownloadButtonClicked { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="IAlwaysView"/> is communication active.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if communication active; otherwise, <c>false</c>.
        /// </value>
        bool CommunicationActive { get; set; }

        /// <summary>
        /// SV4 user level. E.g.-ALL_USERS, SATELLIT1, SATELLIT2, SERV_DRAVEVIO, SERV_CUST, GUEST_USER
        /// </summary>
        SV4USER UserLevel { get; }

        /// <summary>
        /// What type of Coriolis transmitter. E.g.-FCH, FCL, FCM, FCR
        /// </summary>
        AlwaysView.TransmitterType TransmitterTypeValue { get; }

        /// <summary>
        /// Is FDT locked or not.
        /// </summary>
        bool GetFDTLockStatus { get; }

        /// <summary>
        /// Currently applied culture. E.g.-English
        /// </summary>
        System.Globalization.CultureInfo CurrentFrameCulture { get; }

        /// <summary>
        /// Response code reader object.
        /// </summary>
        ResponseCodesReader ResCodeReader { get; }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="IAlwaysView"/> is parameterize download finish.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if parameterize download finish; otherwise, <c>false</c>.
        /// </value>
        bool ParameterizeDownloadFinish { get; set; }

        /// <summary>
        /// Gets the I app item manager.
        /// </summary>
        /// <value>
        /// The I app item manager.
        /// </value>
        IAppletItemManager GetIAppletItemManager { get; }

        /// <summary>
        /// Gets the menu.
        /// </summary>
        /// <param name="menuIdentifier">The menu identifier.</param>
        /// <returns></returns>
        DTGMenu GetMenu(string menuIdentifier);

        /// <summary>
        /// Loads the res icon.
        /// </summary>
        /// <param name="resourceId">The resource id.</param>
        /// <returns></returns>
        object LoadResIcon(string resourceId);

        /// <summary>
        /// Loads the res image.
        /// </summary>
        /// <param name="resourceId">The resource id.</param>
        /// <returns></returns>
        object LoadResImage(string resourceId);

        /// <summary>
        /// Loads the resource string.
        /// </summary>
        /// <param name="resourceName">Name of the resource.</param>
        /// <returns></returns>
        string LoadResString(string resourceName);

        /// <summary>
        /// Determines whether [is communication set].
        /// </summary>
        /// <returns>
        /// 	<c>true</c> if [is communication set]; otherwise, <c>false</c>.
        /// </returns>
        bool IsCommunicationSet();

        /// <summary>
        /// Gets or sets the EDP HART support.
        /// </summary>
        /// <value>The EDP HART support.</value>
        int EDPHARTSupport { get; set; }

        /// <summary>
        /// Fires the GeneralCodes.Interlock.No break is caused if its required to execute the next sequence.
        /// Fires the GeneralCodes.FormBusy.Break the sequence and the user has to try again.
        /// Fires the GeneralCodes.Wait.No break in sequence execution as this is a user message indicating that a request has been posted, please wait.
        /// </summary>
        /// <param name="sequenceName">Name of the sequence.</param>
        /// <returns></returns>
        GeneralCodes StartSequence(string sequenceName);

        /// <summary>
        /// Forces the sequence.
        /// </summary>
        /// <param name="sequenceName">Name of the sequence.</param>
        /// <returns></returns>
        GeneralCodes ForceSequence(string sequenceName);

        /// <summary>
        /// Occurs when [on culture changed].
        /// </summary>
        event EventHandler<CultureArgsEventArgs> OnCultureChanged;

        /// <summary>
        /// Occurs when [on abort sequence].
        /// </summary>
        event EventHandler<AbortSeqEventArgs> OnAbortSequence;

        /// <summary>
        /// Occurs when [update namur config].
        /// </summary>
        event EventHandler<LoadArchiveArgs> UpdateNamurConfig;
        
        /// <summary>
        /// Occurs when [FDT lock status].
        /// </summary>
        event EventHandler<CustomEventArgs> FDTLockStatus;

        /// <summary>
        /// Occurs when [user level update].
        /// </summary>
        event EventHandler<CustomEventArgs> UserLevelUpdate;

        /// <summary>
        /// Occurs when [adjust set value completed].
        /// </summary>
        event EventHandler<CustomEventArgs> AdjustSetValueCompleted;

        /// <summary>
        /// Occurs when [set time stamp completed].
        /// </summary>
        event EventHandler<CustomEventArgs> SetTimeStampCompleted;

        /// <summary>
        /// Occurs when [progress bar read completed].
        /// </summary>
        event EventHandler<CustomEventArgs> ProgressBarReadCompleted;

        /// <summary>
        /// Occurs when [operate upload completed].
        /// </summary>
        event EventHandler<CustomEventArgs> OperateUploadCompleted;

        /// <summary>
        /// Occurs when [full partial upload completed].
        /// </summary>
        event EventHandler<CustomEventArgs> FullorPartialUploadCompleted;

        /// <summary>
        /// Occurs when [history read completed].
        /// </summary>
        event EventHandler<CustomEventArgs> HistoryReadCompleted;

        /// <summary>
        /// Occurs when [event history read completed].
        /// </summary>
        event EventHandler<CustomEventArgs> EventHistoryReadCompleted;

        /// <summary>
        /// Occurs when [event history for verification read completed].
        /// </summary>
        event EventHandler<CustomEventArgs> EventHistoryForVerificationReadCompleted;
        
        /// <summary>
        /// Occurs when [Verification calibration completed].
        /// </summary>
        event EventHandler<CustomEventArgs> VerificationcalibrationCompleted;
        
    }

    #endregion Interface IAlwaysView

    #region Delegates

    /// <summary>
    /// Culture changed.
    /// </summary>
    public delegate void CultureChanged();

    #endregion Delegates

    #region Enums
    /// <summary>
    /// The values are image-list positions, so the order must match the images in the list.
    /// </summary>
    public enum ImageListIconIndex
    {
        NotModified = 0, // 0   
        Modified = 1, // 1
        Ok = 2, // 2
        Maintenance = 3, // 3
        OutOfSpecs = 4, // 4
        Test = 5, // 5
        Fail = 6 // 6
    }

    /// <summary>
    /// DataType enum for DataTransferControl.
    /// </summary>
    public enum DataType
    {
        UInt,
        Float,
        Boolean,
        String,
        Octets,
    }

    /// <summary>
    /// Enum_NamurClassification enum for Namur images.
    /// </summary>
    public enum Enum_NamurClassification
    {
        None,
        FunctionCheck,
        OffSpecificatioin,
        Maintenance,
        Failure
    }

    #endregion Enums
}
