/*
 * Serves as the start-always view of a HART device DTM. The host frame calls the interface
 * members, and the applet item manager pushes item changes into NotifyChanged.
 * SetAppletItemManagRef must run first: it builds the item wrapper and the menu, record and
 * sequence managers that the other members rely on, and registers the transmitter type and menu
 * items. NotifyChanged dispatches each changed item by name, registers all sequences and records
 * once the Connect menu state turns active, and hands sequence and record items to their managers,
 * whose state events come back into SeqSequenceStateChanged and RecRecordStateChanged. Host upload
 * and download requests go through Do, which picks a sequence variant from the transmitter type
 * and completes the host callback through SendCallBack on completion, cancel or disconnect.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Collections;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using System.Globalization;
using DRAVEVIO.DTM500.Library;

namespace GALNOBEX.Src
{
    /// <summary>
    /// This class is the interface of Start always view applet.
    /// </summary>
    [ComVisible(true)]
    public sealed class AlwaysView : IView, IDTMStartAlwaysCallback, IAlwaysView, IResource, IDisposable, IUploadDownloadHandlingByDriver
    {
        # region Constants
            /// <summary>
            /// Source name passed to the debugger trace and DebugTrace logs for sequence and record
            /// handling.
            /// </summary>
            private const string COMPONENT_NAME = "DRAVEVIO DTM GENERIC HART StartAlwaysView";
            /// <summary>
            /// Offset between the Celsius and Kelvin scales.
            /// </summary>
            private const double CELCIUS_COEFFICNET = 273.15;
        #endregion

        # region Variables

            # region HART Variables
                /// <summary>
                /// Tracing helper taken from its singleton; used for sequence state traces and
                /// resource string lookups.
                /// </summary>
                private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
                /// <summary>
                /// Identifier of the sequence last routed through DefaultSequenceRecordHandle; used
                /// as the trace source in SeqSequenceStateChanged.
                /// </summary>
                private string _currentSequenceName;
                /// <summary>
                /// Identifier of the last record handled in DoRecordAction.
                /// </summary>
                private string _strRecordName;
                private IDlg objDlg;
                /// <summary>
                /// Dialog helper singleton set in the constructor; shows the zero-adjust messages
                /// and is cleaned up in DisposeInternal.
                /// </summary>
                private readonly IDlg _objDlg;
                /// <summary>
                /// Variable which Holds the old saved code for density
                /// </summary>
                private int _intDensityOldSavedCode = 4;
                /// <summary>
                /// Variable which Holds the saved code for density
                /// </summary>
                private int _intDensityUnitCode = 4;
                /// <summary>
                /// CultureInfo for the current culture. Default is en-US
                /// </summary>
                private CultureInfo _objCurrentCulture = new CultureInfo(0x409);

                /// <summary>
                /// Mirrors the &amp;&amp;private&amp;&amp;CommunicationActive item; the interface
                /// setter and the cancel path in Do write the field and the item together so they
                /// stay in step.
                /// </summary>
                private bool _blnCommunicationActive;
        
                /// <summary>
                /// Variable which holds the state of FDT Lock, true indicates FDT is locked and accesing/modifying parameters is prohibited
                /// </summary>
                private bool _blnFDTLock;

                /// <summary>
                /// Set from the device items by MethodHelper.SetConnectState;
                /// IAlwaysView.StartSequence and ForceSequence refuse to run while it is false.
                /// </summary>
                private bool _blnIsConnected;
                /// <summary>
                /// Decides, when Parameterize_Download completes, whether its follow-up sequence is
                /// forced or started; also read and written through
                /// IAlwaysView.IsPartialDownloadButtonClicked.
                /// </summary>
                public bool _PartialDownloadButtonClicked = false;
                /// <summary>
                /// Guards DisposeInternal so the teardown body runs at most once across Dispose and
                /// IView.Destroy.
                /// </summary>
                private bool _blnIsDisposed;
                /// <summary>
                /// _blnReadActive, _blnAdjustActive and _blnDownloadAdjustActive track the phases
                /// of the current sequence; the ACTIVE and ADJUST states set them and COMPLETE
                /// clears them in SeqSequenceStateChanged.
                /// </summary>
                private bool _blnReadActive;
                private bool _blnAdjustActive;
                private bool _blnDownloadAdjustActive;
                /// <summary>
                /// Makes RegisterSequencesAndRecords a one-time step even though the Connect menu
                /// state can turn active many times.
                /// </summary>
                private bool _blnSeqRecRegistered;         
                private bool _blnTranstypeRegistered;
                /// <summary>
                /// Item list type reported to the FDT manager through OnItemListChanged; set to
                /// MARS in the constructor.
                /// </summary>
                private ItemListtype _enumType;
                /// <summary>
                /// Last country code read from the device; 0 until one arrives, and a change
                /// switches the culture in UpdateCountryCode.
                /// </summary>
                private int _intCountrycode;
                /// <summary>
                /// Universal command revision copied from univCmdRev, also read and written through
                /// IAlwaysView.EDPHARTSupport.
                /// </summary>
                private int intHARTSupported;
                /// <summary>
                /// Item manager handed in by SetAppletItemManagRef; the GetXxx and UpdateXxx
                /// helpers look items up through it and catch the NullReferenceException thrown
                /// before it is set or after teardown.
                /// </summary>
                private IAppletItemManager _objAppletItemManager;
                /// <summary>
                /// Sequence whose item last changed; set in DefaultSequenceRecordHandle and read by
                /// the state handler, the abort path and the cancel path. Completion does not clear
                /// it, so it keeps pointing at the last sequence seen.
                /// </summary>
                private DTGSequence _objCurrentSequence;
                /// <summary>
                /// Wrapper over the item manager for one view handle; every name-based read, write,
                /// registration and sequence start in this class goes through it.
                /// </summary>
                private DTGSVItems _objDtgItems;
                /// <summary>
                /// Host callback from Initialize; told about item list changes and released during
                /// teardown.
                /// </summary>
                private IFDTManagerCallback _objFDTManagerCallback;
                private DTGMenuManager _objMenuManager;
                private DTGRecordManager _objRecordManager;
                /// <summary>
                /// Reader for response code descriptions, built from the help file named by the
                /// item wrapper under the installation root.
                /// </summary>
                private ResponseCodesReader _objResCodeReader;
                /// <summary>
                /// Source of strings, icons and images; its culture follows the device country
                /// code.
                /// </summary>
                private IResourceServer _objResourseServer;
                private DTGSequenceManager _objSequenceManager;
                /// <summary>
                /// User level from &amp;&amp;private&amp;&amp;UserLevel; for service and super
                /// users the firmware update menu loses its active bit while connected.
                /// </summary>
                private SV4USER _objUserLevel;

                /// <summary>
                /// Becomes true once the transmitter type has been read; until then Do only records
                /// upload or download requests instead of starting them.
                /// </summary>
                private bool blnTransmitterTypeUpdated = false;
                /// <summary>
                /// Set when a cancel request reaches the sequence manager; reset at the start of
                /// every Do call.
                /// </summary>
                private bool blnSequenceCancelRequest;
                /// <summary>
                /// blnFullDownloadRequest and blnFullUploadRequest hold a host request until the
                /// transmitter type changes in NotifyChanged, which then runs the matching variant
                /// and clears the flag.
                /// </summary>
                private bool blnFullDownloadRequest;
                private bool blnFullUploadRequest;
                /// <summary>
                /// blnReadSequence is set on ACTIVE and picks the read branch at COMPLETE;
                /// blnReadWriteActive is set on ACTIVE or ABORTED and lets only the first COMPLETE
                /// after that be processed.
                /// </summary>
                private bool blnReadSequence;
                private bool blnReadWriteActive;
                /// <summary>
                /// Item handle written by CallOperateAdjust's lookup; the other helpers declare
                /// their own local of the same name.
                /// </summary>
                private int intItmHdl;

                /// <summary>
                /// Transmitter family read from PhysicalBlockFEB_transmType; it decides which
                /// sequence variant each upload, download and easy setup chain runs.
                /// </summary>
                public enum TransmitterType
                {
                    MINT_VERSION = 0x00,
                    NON_MINT_VERSION = 0x01,
                }

                // DO1 modes as Coordinator_digitalOut1Mode holds them; the easy setup pages the DO1
                // output value page moves to (itself, pulses per unit, upper frequency, DO2 function);
                // the values of &&private&&Connect.
                public enum DO1Mode { Off = 0, On = 1, Pulse = 2, Frequency = 3 }

                public enum EasySetUpNavIndex { DO1MODE = 9, DO1CUTOFF = 10, DO1FAULT = 12, Channel41 = 13 }

                public enum ConnectState { Offline = 0, Online = 1 }

                /// <summary>
                /// Bit flags packed into the &amp;&amp;Menu_State&amp;&amp; items; a value of 3,
                /// for example, means visible and active but not checked.
                /// </summary>
                public enum MenuStatusMasks
                {
                    Is_visible = 0x1,
                    Is_active = 0x2,
                    Is_checked = 0x4
                }

                /// <summary>
                /// Defaults to NON_MINT_VERSION, so until the type item is read every variant
                /// choice and SetCalibrationMenuState treat the device as non-MINT.
                /// </summary>
                private TransmitterType transmitterTypeValue = TransmitterType.NON_MINT_VERSION;
            #endregion
           
        #endregion

        # region Constructor
            /// <summary>
            /// Initializes a new instance of the <see cref="GALNOBEX.Src.AlwaysView"/> class.
            /// </summary>
            public AlwaysView()
            {
                // MARS is the item list type later reported to the FDT manager when group 5 items
                // change.
                _enumType = ItemListtype.MARS;
                _objDlg = Dlg.GetInstance;
                // The resource server and the working culture are both set to en-US here,
                // replacing the field initializer's culture, so strings and number parsing use it
                // until the device reports a country code.
                _objResourseServer = new ResourceServer();
                _objResourseServer.SetCulture((object)"en-US");
                _objCurrentCulture = new CultureInfo("en-US");     
            }
        #endregion

        # region Events
            /// <summary>
            /// Fdt lock status event. This can be used by application to subscribe to FDT Lock.
            /// </summary>
            public event EventHandler<CustomEventArgs> FDTLockStatus;
            /// <summary>
            /// This event will be raised when any sequence is aborted.
            /// </summary>
            public event EventHandler<AbortSeqEventArgs> OnAbortSequence;
            /// <summary>
            /// Event raised when user level is updated.
            /// </summary>
            public event EventHandler<CustomEventArgs> UserLevelUpdate;
            /// <summary>
            /// Event raised when culture is changed
            /// </summary>
            public event EventHandler<CultureArgsEventArgs> OnCultureChanged;
            /// <summary>
            /// Event raised when Adjust Set Value completed
            /// </summary>
            public event EventHandler<CustomEventArgs> AdjustSetValueCompleted;
            /// <summary>
            /// Event raised when Time Stamp in Diagnose History completed
            /// </summary>
            public event EventHandler<CustomEventArgs> SetTimeStampCompleted;
            /// <summary>
            /// Event raised when Identification Read has completed, to enable/disable the
            /// progress Bar display field.
            /// </summary>
            public event EventHandler<CustomEventArgs> ProgressBarReadCompleted;
            /// <summary>
            /// Event raised when sequence SEQ_OPERATEUPLOAD operate data upload completion
            /// </summary>
            public event EventHandler<CustomEventArgs> OperateUploadCompleted;
            /// <summary>
            /// Event raised when upload or easysetup upload have completed
            /// </summary>
            public event EventHandler<CustomEventArgs> FullorPartialUploadCompleted;
            /// <summary>
            /// Event raised when record Namur Configuration has completed, to enable the engineering role
            /// </summary>
            public event EventHandler<LoadArchiveArgs> UpdateNamurConfig;
            /// <summary>
            /// Event History Feature : Event raised on completion of History Read.
            /// </summary>
            public event EventHandler<CustomEventArgs> HistoryReadCompleted;
            /// <summary>
            /// Event History Feature : Event raised on completion of Event History Read.
            /// </summary>
            public event EventHandler<CustomEventArgs> EventHistoryReadCompleted;
            /// <summary>
            /// Event History Feature : Event raised on completion of Event History For Verification Read.
            /// </summary>
            public event EventHandler<CustomEventArgs> EventHistoryForVerificationReadCompleted;
            /// <summary>
            /// Event raised when Adjust Set Value completed
            /// </summary>
            public event EventHandler<CustomEventArgs> VerificationcalibrationCompleted;
        #endregion

        # region Interface Methods
            /// <summary>
            /// Gets the menu.
            /// </summary>
            /// <returns>The menu.</returns>
            /// <param name="menuIdentifier">Menu identifier.</param>
            DTGMenu IAlwaysView.GetMenu(string menuIdentifier)
            {
                // Forwards to the menu manager, which exists only after SetAppletItemManagRef.
                return _objMenuManager.GetMenu(menuIdentifier);
            }

            /// <summary>
            /// Loads the resource icon.
            /// </summary>
            /// <returns>The resource icon.</returns>
            /// <param name="resourceId">Resource identifier.</param>
            object IAlwaysView.LoadResIcon(string resourceId)
            {
                // Icons come from the same shared resource file that LoadResIcon uses.
                return _objResourseServer.GetIconFromFile(resourceId, "DRAVEVIO DTM Cor_IF HART Resources");
            }

            /// <summary>
            /// Loads the resource image.
            /// </summary>
            /// <returns>The resource image.</returns>
            /// <param name="resourceId">Resource identifier.</param>
            object IAlwaysView.LoadResImage(string resourceId)
            {
                return _objResourseServer.GetImageFromFile(resourceId, "DRAVEVIO DTM Cor_IF HART Resources");
            }

            /// <summary>
            /// Loads the res string.
            /// </summary>
            /// <returns>The res string.</returns>
            /// <param name="resourceName">Resource name.</param>
            string IAlwaysView.LoadResString(string resourceName)
            {
                // Three outcomes: a null lookup returns the name itself, a result equal to the
                // name falls back to the resource file through the private LoadResString, and any
                // other text is returned as found.
                string tempString = _objResourseServer.GetString(resourceName);
                if (tempString != null && tempString.Equals(resourceName))
                    return LoadResString(resourceName);
                else if(tempString == null)
                    return resourceName;
                return tempString;
            }

            /// <summary>
            /// Country code last applied by UpdateCountryCode; 0 until the device reports one.
            /// </summary>
            int IAlwaysView.GetCountryCode
            {
                get { return _intCountrycode; }
            }

            /// <summary>
            /// Connection state as last set from the device items in SetAppletItemManagRef or
            /// SetConnectionStateMenus.
            /// </summary>
            bool IAlwaysView.IsConnected 
            {
                get { return _blnIsConnected; }
            }

            bool IAlwaysView.IsPartialDownloadButtonClicked
            {
                get { return _PartialDownloadButtonClicked; }
                set{ _PartialDownloadButtonClicked = value; }
            }

            /// <summary>
            /// Gets whether communication settings are set from dtm
            /// </summary>
            /// <returns></returns>
            bool IAlwaysView.IsCommunicationSet()
            {
                // Reads the Connect menu state as a double in the current culture and tests the
                // Is_active bit: 3 gives true, 1 gives false. A value that cannot be converted
                // throws out of this method.
                double currentValue = Convert.ToDouble(_objDtgItems.GetItemCurrentValue("&&Menu_State&&Connect"), _objCurrentCulture.NumberFormat);
                if (((int)currentValue & (int)MenuStatusMasks.Is_active) > 0)
                {
                    return true;
                }
                return false;
            }

            /// <summary>
            /// Current transmitter family; NON_MINT_VERSION until the type item has been read.
            /// </summary>
            public TransmitterType TransmitterTypeValue
            {
                get { return transmitterTypeValue; }
            }

            /// <summary>
            /// Starts the sequence.
            /// </summary>
            /// <returns>The sequence.</returns>
            /// <param name="sequenceName">Sequence name.</param>
            GeneralCodes IAlwaysView.StartSequence(string sequenceName)
            {
                // Returns IF_NOT_OK without touching the device when not connected; otherwise the
                // wrapper's result is passed through unchanged.
                GeneralCodes retValue = GeneralCodes.IF_NOT_OK;
                if (!_blnIsConnected)
                    return retValue;

                retValue = _objDtgItems.StartSequence(sequenceName);
                if (GeneralCodes.IF_OK != retValue)
                    return retValue;

                return retValue;
            }

            GeneralCodes IAlwaysView.ForceSequence(string sequenceName)
            {
                // Same connection guard as StartSequence, but starts the sequence through the
                // wrapper's force call.
                GeneralCodes retValue = GeneralCodes.IF_NOT_OK;
                if (!_blnIsConnected)
                    return retValue;

                retValue = _objDtgItems.ForceSequence(sequenceName);
                if (GeneralCodes.IF_OK != retValue)
                    return retValue;

                return retValue;
            }

            /// <summary>
            /// Forwards subscriptions to the class event, so callers holding the interface and the
            /// class share one handler list.
            /// </summary>
            event EventHandler<CultureArgsEventArgs> IAlwaysView.OnCultureChanged
            {
                add
                {
                    OnCultureChanged += value;
                }
                remove
                {
                    OnCultureChanged -= value;
                }
            }

            /// <summary>
            /// The item is written only when the value changes, so setting the same value twice
            /// sends a single update.
            /// </summary>
            bool IAlwaysView.CommunicationActive
            {
                get { return _blnCommunicationActive; }
                set
                {
                    if (_blnCommunicationActive != value)
                    {
                        this._blnCommunicationActive = value;
                        _objDtgItems.PutItemValue("&&private&&CommunicationActive", value);
                    }
                }
            }

            SV4USER IAlwaysView.UserLevel
            {
                get { return _objUserLevel; }
            }

            bool IAlwaysView.GetFDTLockStatus
            {
                get { return _blnFDTLock; }
            }

            CultureInfo IAlwaysView.CurrentFrameCulture
            {
                get { return _objCurrentCulture; }
            }

            ResponseCodesReader IAlwaysView.ResCodeReader
            {
                get { return _objResCodeReader; }
            }

            bool IAlwaysView.ParameterizeDownloadFinish { get; set; }

            /// <summary>
            /// Holds the universal command revision, which NotifyChanged also sets from univCmdRev.
            /// </summary>
            int IAlwaysView.EDPHARTSupport
            {
                get { return intHARTSupported; }
                set { intHARTSupported = value; }
            }

            IAppletItemManager IAlwaysView.GetIAppletItemManager
            {
                get { return _objAppletItemManager; }
            }

        #endregion

        #region IDisposable implementation

        /// <summary>
        /// Shares the guarded teardown with IView.Destroy, so a second call from either side does
        /// nothing; finalization is suppressed as in the usual dispose pattern.
        /// </summary>
        public void Dispose()
        {
            DisposeInternal();
            GC.SuppressFinalize(this);
        }
        #endregion

        #region IDTMStartAlwaysCallback implementation

        /// <summary>
        /// The four dataset callbacks here report success without reading or filling their ref
        /// arguments.
        /// </summary>
        bool IDTMStartAlwaysCallback.CompareOnlineDiagnosisDataset(ref DatasetComparisonStatusFlag status, ref StatusInformation[] statusInfo)
        {
            return true;
        }

        bool IDTMStartAlwaysCallback.FetchDatasetforDiagnosisComparison(ref DatasetItem[] dataset)
        {
            return true;
        }

        bool IDTMStartAlwaysCallback.FetchDatasetforSingleDataAccess(ref DatasetItem[] dataset, SingleDataAccessType type)
        {
            return true;
        }

        bool IDTMStartAlwaysCallback.GetOnlineDeviceStatus(ref DeviceStatusFlag status, ref StatusInformation[] statusInfo)
        {
            return true;
        }

        /// <summary>
        /// Dtms the start always initialize.
        /// </summary>
        /// <returns><c>true</c>, if start always initialize was dted, <c>false</c> otherwise.</returns>
        /// <param name="fDtManagerCallback">F dt manager callback.</param>
        bool IDTMStartAlwaysCallback.Initialize(IFDTManagerCallback fDtManagerCallback)
        {
            // Keeps the FDT manager callback and stores it in Helper as well, where other code
            // reads the same instance.
            _objFDTManagerCallback = fDtManagerCallback;
            Helper.FDTManagerCallback = _objFDTManagerCallback;
            return true;
        }
            
        bool IDTMStartAlwaysCallback.VerifyDataset()
        {
            // Returns true whether or not the item wrapper exists; the catch blocks map the listed
            // exceptions to false.
            try
            {
                if (_objDtgItems == null)
                    return true;

                return true;
            }
            catch (System.NullReferenceException)
            {
                return false;
            }
            catch (System.OverflowException)
            {
                return false;
            }
            catch (System.InvalidCastException)
            {
                return false;
            }
        }

        bool IDTMStartAlwaysCallback.VerifyDatasetandUpdateforSingleDataAccess(ref DatasetItem[] dataset, ref StatusInformation[] statusInfo, SingleDataAccessType type)
        {
            // Reports success before and after the wrapper exists; the arguments are left as
            // passed.
            if (_objDtgItems == null)
                return true;

            try
            {
                bool retVal = true;
                return retVal;
            }
            catch (System.NullReferenceException)
            {
                return false;
            }
            catch (System.OverflowException)
            {
                return false;
            }
            catch (System.InvalidCastException)
            {
                return false;
            }
        }

        #endregion

        #region IResource implementation

        Icon IResource.GetIconFromResource(string resourceId)
        {
            // Casts the resource server's object to Icon; yields null after teardown, when
            // LoadResIcon finds no server.
            return (Icon)LoadResIcon(resourceId);
        }

        Image IResource.GetImageFromResource(string resourceId)
        {
            return (Image)LoadResImage(resourceId);
        }

        string IResource.GetTextFromResource(string resourceId)
        {
            // Falls back to the resource file when the server hands back the key itself; unlike
            // the IAlwaysView version, a null result is returned as null. Every lookup is traced
            // at Error severity as key : text.
            string strTemp = _objResourseServer.GetString(resourceId);
            if (strTemp == resourceId)
            {
                strTemp = LoadResString(resourceId);
            }
            _objDebugger.DTGTraceMessage("String Test", (Severity)DTMSeverityType.Error,
                                                   resourceId + " : " + strTemp);
            return strTemp;
        }

        bool IResource.IsLaunchedfromMDI
        {
            // The setter ignores its value; the audit, data state and easy setup hooks below have
            // empty bodies too.
            set { }
        }

        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
        }

        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
            //Dummy function
        }

            void IResource.IsLaunchedFromEasySetUp()
            {
                //Dummy Function
            }
        
            void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
            {
                //Dummy Function
            }
        #endregion
        /// <summary>
        /// Forwards the record helper's abort event with the original sender, so subscribers see
        /// which object aborted.
        /// </summary>
        private void recordMgr_OnAbortSequence(object sender, AbortSeqEventArgs e)
        {
            if (OnAbortSequence != null)
                OnAbortSequence(sender, e);
        }

        #region IView implementation

        /// <summary>
        /// Destroys the dialog, if displayed
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Destroy()
        {
            // Runs the same guarded teardown as Dispose and reports success even when teardown
            // already happened.
            DisposeInternal();
            return ViewResult.VIEW_OK;
        }

        /// <summary>
        /// Hides the dialog, if visible
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Hide()
        {
            // Hide and Show report success without changing any state.
            return ViewResult.VIEW_OK;
        }

        /// <summary>
        /// Processes the triggers for the parameters registered for the views.
        /// </summary>
        /// <returns></returns>
        /// <param name="lAppletItemHandle">Item handle.</param>
        /// <param name="bShadowValue">If set to <c>true</c> Whether Current value has changed or shadow value has changed.</param>
        /// <param name="lStateInfo">Item info.</param>
        /// <param name="lUserlong">Context for the on going communication request.</param>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Before SetAppletItemManagRef there is no wrapper, so every notification is
                // refused with VIEW_NOT_OK.
                if (_objDtgItems == null)
                {
                    return ViewResult.VIEW_NOT_OK;
                }
                DTGSVItem objSvItem = _objDtgItems.GetItemByHandle(lAppletItemHandle);

                if (null == objSvItem)
                {
                    return ViewResult.VIEW_NOT_OK;
                }

                // The current value is read once here and handed to the handlers below, even for
                // notifications that the bit 16 check then ends.
                object objValue = _objDtgItems.GetItemCurrentValue(objSvItem.ItemName);

                // When bit 16 of the state info is set the change is acknowledged with VIEW_OK and
                // nothing is dispatched; neither the per-item handlers nor the item-list notice
                // run.
                if ((lStateInfo & 16) != 0)
                {
                    return ViewResult.VIEW_OK;
                }
                
                // Dispatch by item name; names not listed fall to DefaultSequenceRecordHandle,
                // which routes sequence and record items to their managers and ignores the rest.
                switch (objSvItem.ItemName)
                {
                    case "&&private_Fdt&&Locked":
                        FDTLockUpdate(objValue);
                        break;

                    case "TAG":
                        // Tag, tag name and descriptor updates are handed to MethodHelper with the
                        // state info, culture and item manager.
                        MethodHelper.UpdateSVDTag(lStateInfo, _objDtgItems, _objCurrentCulture, _objAppletItemManager);
                        break;

                    case "&&private&&CountryCode":
                        UpdateCountryCode(objValue);
                        break;

                    case "&&private_PM&&TagName":
					    MethodHelper.UpdateAppletItemTagName( lStateInfo, _objDtgItems, _objCurrentCulture,_objAppletItemManager );
                        break;

										case "descriptor":
											MethodHelper.UpdateDescriptor(lStateInfo, _objDtgItems, _objCurrentCulture, _objAppletItemManager);
											break;

                    case "univCmdRev":
                        // Convert.ToInt32 rounds a fractional value to a whole number and throws
                        // OverflowException outside the Int32 range, which the catch below turns
                        // into VIEW_NOT_OK.
                        int UniversalCommandValue = Convert.ToInt32(objValue, _objCurrentCulture.NumberFormat);
                        intHARTSupported = UniversalCommandValue;
                        break;

										case "&&private_PM&&Descriptor":
											MethodHelper.UpdateAppletItemDescriptor(lStateInfo, _objDtgItems, _objCurrentCulture, _objAppletItemManager);                                        
											break;

                    case "&&private&&UserLevel":
                        // Converts through double first, so a value delivered as a floating number
                        // still maps onto the enum: 2.0 becomes SV4USER value 2. UserLevelUpdate
                        // is raised after the field has changed.
                        if (_objCurrentCulture == null)
                            break;
                        double userLevel = Convert.ToDouble(objValue, _objCurrentCulture);
                        _objUserLevel = (SV4USER)(int)userLevel;

                        if (null != UserLevelUpdate)
                            UserLevelUpdate(this, new CustomEventArgs());

                        break;

                    case "mfrId":
                    case "mfrDeviceType":
                        // A change to either manufacturer item refreshes the displayed device id
                        // from mfrDeviceType.
                        UpdateDeviceID();
                        break;

                    case "&&Menu_State&&Connect":
                        // Once the Is_active bit is set, sequences and records are registered;
                        // RegisterSequencesAndRecords guards itself, so later activations do
                        // nothing more.
                        int currentValue = GetUIntObjectValue("&&Menu_State&&Connect", false);

                        if (((currentValue & (int)MenuStatusMasks.Is_active) > 0))
                        {
                            _blnTranstypeRegistered = true;
                            RegisterSequencesAndRecords();
                        }
                        break;

                    case "&&Menu_State&&Calibration":
                        // Changes carrying bit 8 of the state info are skipped here; they also
                        // skip the item-list notice at the end.
                        if ((lStateInfo & 8) != 0)
                            break;
                        SetCalibrationMenuState(Convert.ToInt32(objValue,_objCurrentCulture));
                        break;

                    case "&&private&&Connect":
                        // Re-reads the connection state, refreshes the connection menus and, on
                        // disconnect, completes any pending host callback.
                        SetConnectionStateMenus();
                        break;

                    case "PhysicalBlockFEB_transmType":
                        // With bit 8 set the method returns at once, so the item-list notice below
                        // is skipped as well.
                        if ((lStateInfo & 8) != 0)
                        return ViewResult.VIEW_OK;

                        // Reads the shadow value; 0x04 selects MINT_VERSION and every other value,
                        // including the -1 fallback of GetUIntObjectValue, selects
                        // NON_MINT_VERSION.
                        var transmitterTypeValue1 = GetUIntObjectValue("PhysicalBlockFEB_transmType", true);
                        if (transmitterTypeValue1 == 0x04)
                        {
                            transmitterTypeValue = TransmitterType.MINT_VERSION;
                        }
                        else
                        {
                            transmitterTypeValue = TransmitterType.NON_MINT_VERSION;
                        }
                        // After this the type item is unregistered; blnTransmitterTypeUpdated
                        // stays true, so Do starts later upload and download requests directly.
                        blnTransmitterTypeUpdated = true;
                        RegUnRegTransmitterType(false);

                        // A request Do recorded before the type was known runs now with the
                        // matching variant: download is forced, upload is started. Only one of the
                        // two flags can be set, because Do clears the other.
                        if (blnFullDownloadRequest)
                        {
                            blnFullDownloadRequest = false;
                            if (TransmitterType.NON_MINT_VERSION == transmitterTypeValue)
                                _objDtgItems.ForceSequence("Download_FCX1xx_Version");
                            else
                                _objDtgItems.ForceSequence("Download");
                            
                        }
                        else if (blnFullUploadRequest)
                        {
                            blnFullUploadRequest = false;
							if (TransmitterType.NON_MINT_VERSION == transmitterTypeValue)
								_objDtgItems.StartSequence("Upload_FCX1xx_Version");
							else
								_objDtgItems.StartSequence("Upload");
                        }
                        break;

                    // These two items are acknowledged without any action.
                    case "PhysicalBlockFEB_applicationVersionHMI":
                        break;

                    case "FrontendCalcs_DensityValuesUnits":
                        break;
                    default:
                        DefaultSequenceRecordHandle(objSvItem, objValue, lStateInfo, bShadowValue);
                        break;
                }

                //update on item list changed to Fdt
                if ((lStateInfo & 8) == 0 && objSvItem.GroupHandle == 5)
                {
                    // Reached for group handle 5 items whose change did not carry bit 8; skipped
                    // until Initialize has supplied the callback.
                    if (_objFDTManagerCallback != null)
                        _objFDTManagerCallback.OnItemListChanged(_enumType);
                }

                return ViewResult.VIEW_OK;
            }
            catch (System.NullReferenceException ne)
            {
                // Each exception type, and any other through the general catch, ends in
                // VIEW_NOT_OK; ErrorMessage discards the text.
                return ErrorMessage(ne.Message);
            }
            catch (System.InvalidCastException se)
            {
                return ErrorMessage(se.Message);
            }
            catch (System.OverflowException oe)
            {
                return ErrorMessage(oe.Message);
            }
            catch (System.FormatException fe)
            {
                return ErrorMessage(fe.Message);
            }
            catch (System.ArgumentOutOfRangeException oor)
            {
                return ErrorMessage(oor.Message);
            }
            catch (System.ArgumentException ae)
            {
                return ErrorMessage(ae.Message);
            }
            catch (System.Exception e)
            {
                return ErrorMessage(e.Message);
            }
        }

        /// <summary>
        /// This method will be called to register AppletItems for the calling objects on Views 
        /// </summary>
        /// <returns></returns>
        /// <param name="lViewHandle">Transmit of the view.</param>
        /// <param name="clsAppletItemManager">Applet item manager.</param>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Order matters: the wrapper is built on the item manager, and the menu, record
                // and sequence managers are built on the wrapper before anything registers items.
                _objAppletItemManager = clsAppletItemManager;

                _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                MethodHelper.AppletItemManager = clsAppletItemManager;
                if (null == _objDtgItems)
                {
                    return ViewResult.VIEW_OK;
                }
                _objMenuManager = new DTGMenuManager(_objDtgItems);
                _objRecordManager = new DTGRecordManager(_objDtgItems);
                _objSequenceManager = new DTGSequenceManager(_objDtgItems);
                
                _blnTranstypeRegistered = true;
                // The transmitter type item is registered with shadow on; its first handled change
                // in NotifyChanged fixes the sequence variants and unregisters it again.
                RegUnRegTransmitterType(true);

                MethodHelper.RegisterMenus(_objMenuManager, _objDtgItems);
                MethodHelper.RegisterPrivAppletItem(_objDtgItems);
                // The connection state is read before the connection menus are set from it.
                MethodHelper.SetConnectState(_objDtgItems, ref _blnIsConnected, _objCurrentCulture);
                MethodHelper.SetConnectionStateMenus(_objMenuManager, _objDtgItems, ref _blnIsConnected, _objCurrentCulture);

                ViewResult eResult;
                // Both identify registrations are attempted even if the first fails; either
                // failure makes the result VIEW_NOT_OK, yet setup still runs to the end.
                bool blnIdentifyStatus = true;
                if(!MethodHelper.RegisterIdentifySvdObjects(_objDtgItems))
                    blnIdentifyStatus = false;
                if(!MethodHelper.RegisterDTMSvdobjects(_objDtgItems))
                    blnIdentifyStatus = false;
                if (blnIdentifyStatus)
                    eResult = ViewResult.VIEW_OK;
                else
                    eResult = ViewResult.VIEW_NOT_OK;

                // Publishes this instance through Helper, then builds the response code reader
                // from the installation root plus the help file name.
                Helper.AlwaysView = this;
                string paramXmlPath = _objDlg.GetInstallationRoot + _objDtgItems.FetchHelpFileName();
                _objResCodeReader = new ResponseCodesReader(paramXmlPath, this);

                // The print file string item is registered last, non-shadow and modifiable; the
                // method returns the identify result, not the result of this call.
                _objDtgItems.Register(DataTypeId.DTGSV_STRING, "&&private&&PRINT_FILE", false, DTGSVItemType.MODIFIABLE);
                return eResult;
            }
            catch (System.NullReferenceException)
            {
                // Any failure during setup yields VIEW_NOT_OK; managers built before the failure
                // stay assigned.
                return ViewResult.VIEW_NOT_OK;
            }
            catch (System.Exception)
            {
                return ViewResult.VIEW_NOT_OK;
            }
        }

        /// <summary>
        /// Shows the dialog.
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Show()
        {
            return ViewResult.VIEW_OK;
        }
        #endregion

        #region Private Methods

            private void CreateComponents()
            {
                // Builds a record helper over the current managers and forwards its abort event
                // through recordMgr_OnAbortSequence; the managers come from SetAppletItemManagRef,
                // so that call must come first.
                var objRecordMgr = new RecordMgr(_objRecordManager, _objSequenceManager, this, _objAppletItemManager);
                objRecordMgr.OnAbortSequence += new EventHandler<AbortSeqEventArgs>(recordMgr_OnAbortSequence);
                objRecordMgr.Register();
            }

            /// <summary>
            /// Converts to string.
            /// </summary>
            /// <returns>The to string.</returns>
            /// <param name="value">Value.</param>
            private static string ConvertToString(IEnumerable<int> value)
            {
                // Treats each int as one UTF-16 code unit: {72, 105} gives "Hi". Values outside 0
                // to 65535 make Convert.ToChar throw OverflowException, and a null sequence throws
                // NullReferenceException.
                var sb = new StringBuilder();
                foreach (int i in value)
                {
                    sb.Append(Convert.ToChar(i).ToString(CultureInfo.InvariantCulture));
                }
                return sb.ToString();
            }


            /// <summary>
            /// Gets or sets UploadDownload completion call back.
            /// This is used to notify the FDT if UploadDownload no more required for the call back.
            /// </summary>
            /// <value>The call back.</value>
            public UploadDownloadCompletionCallBack _callback { get; set; }


            /// <summary>
            /// Entry point for host upload, download, easy setup and cancel requests; every path
            /// returns IF_OK, so the host learns of completion only through the callback stored
            /// here.
            /// </summary>
            public GeneralCodes Do(OnlineParameterizeRequest fdtRequest, UploadDownloadCompletionCallBack callBack, IFrameProgress progress)
            {
                // Replaces any earlier callback without invoking it; the cancel flag is reset for
                // each request.
                _callback = callBack;
                blnSequenceCancelRequest = false;
                switch (fdtRequest)
                {
                    case OnlineParameterizeRequest.Upload:
                        // Upload and download start at once only when the transmitter type is
                        // already known; in either case the request flag is set, and NotifyChanged
                        // runs the variant again when the type item changes while the flag is
                        // still set.
                        if (blnTransmitterTypeUpdated)
                        {
                            if (TransmitterType.NON_MINT_VERSION == transmitterTypeValue)
                                _objDtgItems.StartSequence("Upload_FCX1xx_Version");
                            else
                                _objDtgItems.StartSequence("Upload");
                        }
                        blnFullDownloadRequest = false;
                        blnFullUploadRequest = true;
                        break;

                    case OnlineParameterizeRequest.Download:
                        if (blnTransmitterTypeUpdated)
                        {
                            if (TransmitterType.NON_MINT_VERSION == transmitterTypeValue)
                                _objDtgItems.ForceSequence("Download_FCX1xx_Version");
                            else
                                _objDtgItems.ForceSequence("Download");
                        }
                        blnFullDownloadRequest = true;
                        blnFullUploadRequest = false;
                        break;

                    case OnlineParameterizeRequest.EasySetup:
                        // Easy setup download is forced whatever the transmitter type; its
                        // completion in SeqSequenceStateChanged chains to the variant that matches
                        // the type.
                        _objDtgItems.ForceSequence("EasySetup_Download");
                        break;

                    case OnlineParameterizeRequest.CancelPendingSequence:
                        // Cancel clears the communication flag and item, completes the host
                        // callback first, then aborts the current sequence if one has been seen.
                        if (_blnCommunicationActive)
                        {
                            _blnCommunicationActive = false;
                            _objDtgItems.PutItemValue("&&private&&CommunicationActive", false);
                        }
                        SendCallBack();
                        if (_objSequenceManager != null)
                        {
                            blnSequenceCancelRequest = true;
                            if (_objCurrentSequence != null)
                                _objCurrentSequence.DOAction(Sequence.ABORT);
                        }
                        break;

                    default:
                        // Other requests are accepted with IF_OK and do nothing.
                        return GeneralCodes.IF_OK;
                }
                return GeneralCodes.IF_OK;
            }

            private void SendCallBack()
            {
                // Calls the callback with true and then drops it, so it fires at most once per Do
                // call however many completion paths reach here.
                if (null != _callback)
                {
                    _callback(true);
                    _callback = null;
                }
            }


            /// <summary>
            /// Gets the upload download responsibilities.
            /// </summary>
            /// <value>The upload download responsibilities.</value>
            public IDictionary<OnlineParameterizeRequest, OnlineParameterizeResponsibilities> GetUploadDownloadResponsibilities
            {
                get
                {
                    // Built fresh on each get: upload, download and easy setup are all handled by
                    // the DTM itself; CancelPendingSequence has no entry.
                    IDictionary<OnlineParameterizeRequest, OnlineParameterizeResponsibilities> IOPRequests = new Dictionary<OnlineParameterizeRequest, OnlineParameterizeResponsibilities>();
                    IOPRequests.Add(OnlineParameterizeRequest.Upload, new OnlineParameterizeResponsibilities() { UploadDownloadHandlingBy = ResponsibleForUploadDownload.DtmSelf });
                    IOPRequests.Add(OnlineParameterizeRequest.Download, new OnlineParameterizeResponsibilities() { UploadDownloadHandlingBy = ResponsibleForUploadDownload.DtmSelf });
                    IOPRequests.Add(OnlineParameterizeRequest.EasySetup, new OnlineParameterizeResponsibilities() { UploadDownloadHandlingBy = ResponsibleForUploadDownload.DtmSelf });
                    return IOPRequests;
                }
            }

            /// <summary>
            /// Fetches the datasetfor diagnosis comparison.
            /// </summary>
            /// <param name="enmDataTypeId">Enm data type identifier.</param>
            /// <param name="svdObject">Svd object.</param>
            /// <param name="bStatus">If set to <c>true</c> b status.</param>
            /// <param name="dataset">Dataset.</param>
            /// <param name="intCount">Int count.</param>
            /// <param name="shadow">If set to <c>true</c> shadow.</param>
            /// <param name="groupName">Group name.</param>
            private void FetchDatasetforDiagnosisComparison(DataTypeId enmDataTypeId, string svdObject, ref bool bStatus, ref DatasetItem[] dataset, ref int intCount, bool shadow, int groupName)
            {
                // Re-registers the item when it is missing or when its shadow setting differs from
                // the one asked for, so the read below uses the requested side.
                DTGSVItem svItem = _objDtgItems.GetItemByName(svdObject);
                if (svItem == null)
                    svItem = _objDtgItems.Register(enmDataTypeId, svdObject, shadow, groupName, DTGSVItemType.MODIFIABLE);
                else if (svItem.Shadow != shadow)
                    svItem = _objDtgItems.Register(enmDataTypeId, svdObject, shadow, groupName, DTGSVItemType.MODIFIABLE);

                if (svItem != null)
                {
                    string strValue = string.Empty;
                    // Reals go through the item manager's string conversion by handle, int arrays
                    // become one char per element, and anything else uses Convert.ToString with
                    // the current culture on the requested side. Int arrays are read from the
                    // non-shadow side whatever shadow says.
                    if (enmDataTypeId == DataTypeId.SVD_REAL)
                    {
                        _objAppletItemManager.fncGetAsString(_objDtgItems.GetItemByName(svdObject).ItemHandle, ref strValue, false);
                    }
                    else if (enmDataTypeId == DataTypeId.SV4SVD_INT_ARRAY)
                    {
                        var array = (int[])_objDtgItems.GetItemCurrentValue(svdObject, false);
                        strValue = ConvertToString(array);
                    }
                    else
                    {
                        strValue = Convert.ToString(_objDtgItems.GetItemCurrentValue(svdObject, shadow),
                                     _objCurrentCulture);
                    }
                    // The caller must size dataset for every entry; intCount is the next free slot
                    // and advances only after a read. A slot past the end throws
                    // IndexOutOfRangeException.
                    dataset[intCount].Parameter = svdObject;
                    dataset[intCount].Value = strValue;
                    intCount += 1;
                }
                else
                {
                    // Only a failed registration marks the status false; the slot is left unfilled
                    // and intCount unchanged.
                    bStatus = false;
                }
            }

            /// <summary>
            /// Gets the datasetfor diagnosis comparison.
            /// </summary>
            /// <param name="enmDataTypeId">Enm data type identifier.</param>
            /// <param name="svdObject">Svd object.</param>
            /// <param name="bStatus">If set to <c>true</c> b status.</param>
            /// <param name="dataset">Dataset.</param>
            /// <param name="intCount">Int count.</param>
            /// <param name="bRegistered">If set to <c>true</c> b registered.</param>
            private void GetDatasetforDiagnosisComparison(DataTypeId enmDataTypeId, string svdObject, out bool bStatus, ref DatasetItem[] dataset, ref int intCount, bool bRegistered)
            {
                // Starts as true; as in the fetch variant, only a failed registration turns it
                // false.
                bStatus = true;
                var strTemp = string.Empty;
                DTGSVItem svItem = _objDtgItems.GetItemByName(svdObject);
                if (svItem == null)
                {
                    // A missing item is registered non-shadow for this read and unregistered after
                    // it; because bRegistered is passed by value, a caller passing true also
                    // unregisters an item that existed before.
                    svItem = _objDtgItems.Register(enmDataTypeId, svdObject, false, DTGSVItemType.MODIFIABLE);
                    bRegistered = true;
                }
                if (svItem != null)
                {
                    if (enmDataTypeId == DataTypeId.SVD_REAL)
                    {
                        _objAppletItemManager.fncGetAsString(_objDtgItems.GetItemByName(svdObject).ItemHandle, ref strTemp, false);
                    }
                    else if (enmDataTypeId == DataTypeId.SV4SVD_INT_ARRAY)
                    {
                        var array = (int[])_objDtgItems.GetItemCurrentValue(svdObject, false);
                        strTemp = ConvertToString(array);
                    }
                    else
                    {
                        // Values that are neither real nor int array come from GetItemCurrentValue
                        // with its default side, formatted in the current culture.
                        strTemp = Convert.ToString(_objDtgItems.GetItemCurrentValue(svdObject),
                                     _objCurrentCulture);
                    }

                    dataset[intCount].Parameter = svdObject;
                    dataset[intCount].Value = strTemp;
                    if (bRegistered)
                        _objDtgItems.UnRegister(_objDtgItems.GetItemByName(svdObject));
                    intCount += 1;
                }
                else
                {
                    bStatus = false;
                }
            }

            /// <summary>
            /// Registers all sequences.
            /// </summary>
            private void RegisterSequences()
            {
                // new short() is zero, so every sequence below is registered with a zero period.
                var intPeriod = new short();

                // RegisterSequenceEvents walks the registered list, so a sequence gets state
                // events only if it is registered here; each identifier compared in
                // SeqSequenceStateChanged or started by Do appears in this list.
                _objSequenceManager.RegisterSequence("Upload", intPeriod);
                _objSequenceManager.RegisterSequence("Upload_FCX1xx_Version", intPeriod);
                _objSequenceManager.RegisterSequence("Parameterize_Upload", intPeriod);
                _objSequenceManager.RegisterSequence("Parameterize_Upload_FCX1xx_Version", intPeriod);
                _objSequenceManager.RegisterSequence("Identify_Upload", intPeriod);
                _objSequenceManager.RegisterSequence("EasySetup_Upload", intPeriod);
                _objSequenceManager.RegisterSequence("EasySetup_Upload_FCX1xx_Version", intPeriod);
                _objSequenceManager.RegisterSequence("EasySetup_Upload_FCX4xx_Version", intPeriod);
                _objSequenceManager.RegisterSequence("Simulation_Upload", intPeriod);
                _objSequenceManager.RegisterSequence("Simulation_Upload_FCX1xx_Version", intPeriod);
                _objSequenceManager.RegisterSequence("SEQ_OPERATEUPLOAD", intPeriod);
                _objSequenceManager.RegisterSequence("Upload_AdjustSetValues", intPeriod);
                _objSequenceManager.RegisterSequence("Download", intPeriod);
                _objSequenceManager.RegisterSequence("Download_FCX1xx_Version", intPeriod);
                _objSequenceManager.RegisterSequence("MaintenanceTimerReset", intPeriod);
                _objSequenceManager.RegisterSequence("Parameterize_Download", intPeriod);
                _objSequenceManager.RegisterSequence("Parameterize_Download_AllValues", intPeriod);
                _objSequenceManager.RegisterSequence("Parameterize_Download_FCX1xx_Version", intPeriod);
                _objSequenceManager.RegisterSequence("EasySetup_Download", intPeriod);
                _objSequenceManager.RegisterSequence("EasySetup_Download_FCX1xx_Version", intPeriod);
                _objSequenceManager.RegisterSequence("EasySetup_Download_FCX4xx_Version", intPeriod);
                _objSequenceManager.RegisterSequence("StartUserAdjust", intPeriod);
                _objSequenceManager.RegisterSequence("EASYSETUP_QFLOWRATE_UNIT", intPeriod);
                _objSequenceManager.RegisterSequence("EASYSETUP_MASSTOTALIZER_UNIT", intPeriod);
                _objSequenceManager.RegisterSequence("EASYSETUP_VOLUMETOTALIZER_UNIT", intPeriod);
                _objSequenceManager.RegisterSequence("EASYSETUP_PULSESPERUNIT", intPeriod);
                _objSequenceManager.RegisterSequence("EASYSETUP_QV_UNIT", intPeriod);
                _objSequenceManager.RegisterSequence("EASYSETUP_DENSITY_UNIT", intPeriod);
                _objSequenceManager.RegisterSequence("EASYSETUP_Temperature_UNIT", intPeriod);
                _objSequenceManager.RegisterSequence("READPROGRESSTIMER", intPeriod);
                _objSequenceManager.RegisterSequence("DiagnosisUpload", intPeriod);
                _objSequenceManager.RegisterSequence("VERIFICATIONUPLOADSEQUENCE", intPeriod);
                _objSequenceManager.RegisterSequence("SETTIMESTAMPDIAGHISTORY", intPeriod);
                _objSequenceManager.RegisterSequence("EASYSETUP_OUTPUTVALUE", intPeriod);
                //History Feature start
                _objSequenceManager.RegisterSequence("READ_HISTORY", intPeriod);
                _objSequenceManager.RegisterSequence("ReadEventBuffer", intPeriod);
                //History Feature end
                
                _objSequenceManager.RegisterSequence("ReadDiagnosisSettings", intPeriod);
                // The two sequences named through Constants raise UpdateNamurConfig when they
                // complete on the non-read path.
                _objSequenceManager.RegisterSequence(Constants.SEQUENCE_NAMURCONFIGURATION_DOWNLOAD, intPeriod);
                _objSequenceManager.RegisterSequence(Constants.WRITE_DIAG_MASKING, intPeriod);
            }

            /// <summary>
            /// Registers the sequence events.
            /// </summary>
            private void RegisterSequenceEvents()
            {
                // Must run after RegisterSequences, since only sequences in the registered list
                // get the handler; a null list is traced and nothing is attached.
                List<DTGSequence> objSeq = _objSequenceManager.FetchAllRegisteredSequences();

                if (objSeq == null)
                {
                    _objDebugger.DTGTraceMessage(COMPONENT_NAME, (Severity)DTMSeverityType.Information, "No Sequence is Registered");
                    return;
                }

                foreach (DTGSequence sequence in objSeq)
                {
                    sequence.SequenceStateChanged    += new EventHandler<SequenceStateEventArgs>(SeqSequenceStateChanged);
                }
            }

            /// <summary>
            /// Unregisters the sequence events.
            /// </summary>
            private void UnRegisterSequenceEvents()
            {
                List<DTGSequence> objSeq = _objSequenceManager.FetchAllRegisteredSequences();

                if (objSeq == null)
                {
                    _objDebugger.DTGTraceMessage(COMPONENT_NAME, (Severity)DTMSeverityType.Information, "No Sequence is Registered");
                    return;
                }

                foreach (DTGSequence sequence in objSeq)
                {
                    // A new delegate for the same instance method compares equal to the one
                    // attached, so -= removes the earlier subscription.
                    sequence.SequenceStateChanged -= new EventHandler<SequenceStateEventArgs>(SeqSequenceStateChanged);
                }
            }

            /// <summary>
            /// Seqs the sequence state changed.
            /// </summary>
            /// <param name="sender">Sender.</param>
            /// <param name="e">E.</param>
            private void SeqSequenceStateChanged(object sender, SequenceStateEventArgs e)
            {
                GeneralCodes retVal;
                var enmSendSeq = Sequence.INACTIVE;

                enmSendSeq = e.SeqState;

                // Nothing happens until a sequence item has been routed through
                // DefaultSequenceRecordHandle and made current.
                if (null == _objCurrentSequence)
                {
                    return;
                }

                _objDebugger.DTGTraceMessage(_currentSequenceName, (Severity)DTMSeverityType.Information, "seq_SequenceStateChanged  " + enmSendSeq);

                try
                {
                    switch (e.SeqState)
                    {
                        case Sequence.INACTIVE:
                            // INACTIVE ends the read phase without raising any event.
                            blnReadSequence = false;
                            if (_objCurrentSequence != null)
                            {
                                _objCurrentSequence.DOAction(Sequence.INACTIVE);
                            }
                            break;

                        case Sequence.COMPLETE:
                            if (_blnDownloadAdjustActive)
                                _blnDownloadAdjustActive = false;

                            // COMPLETE is processed once per ACTIVE or ABORTED: blnReadWriteActive
                            // is cleared next, so a repeated COMPLETE stops here.
                            if (!blnReadWriteActive)
                                break;

                            blnReadWriteActive = false;

                            // Read path: a sequence that went ACTIVE and completes without an
                            // ADJUST in between starts the adjust step and raises the events tied
                            // to its identifier.
                            if (blnReadSequence)
                            {
                                blnReadSequence = false;
                                if (_blnReadActive & !_blnAdjustActive)
                                {
                                    // StartAdjust is called for the completed identifier before
                                    // any completion event is raised.
                                    retVal = _objDtgItems.StartAdjust(_objCurrentSequence.Identifier);
                                    if (_objCurrentSequence.Identifier == "Upload_AdjustSetValues")
                                    {
                                        // Completion of Upload_AdjustSetValues shows the
                                        // zero-adjust result in a message box and copies the
                                        // correction value.
                                        CallOperateAdjust();
                                    }

                                    if (_objCurrentSequence.Identifier == "SEQ_OPERATEUPLOAD")
                                    {
                                        if (OperateUploadCompleted != null)
                                            OperateUploadCompleted(this, new CustomEventArgs());
                                    }

                                    // Full and partial uploads of both variants raise
                                    // FullorPartialUploadCompleted; only the full uploads and
                                    // EasySetup_Upload complete the host callback further down.
                                    if ((_objCurrentSequence.Identifier == "Upload") || (_objCurrentSequence.Identifier == "Parameterize_Upload") ||
                                        (_objCurrentSequence.Identifier == "Upload_FCX1xx_Version") || (_objCurrentSequence.Identifier == "Parameterize_Upload_FCX1xx_Version"))
                                    {
                                        if (FullorPartialUploadCompleted != null)
                                            FullorPartialUploadCompleted(this, new CustomEventArgs());
                                    }

                                    if (_objCurrentSequence.Identifier == "READPROGRESSTIMER")
                                    {
                                        if (ProgressBarReadCompleted != null)
                                            ProgressBarReadCompleted(this, new CustomEventArgs());
                                    }
                                    //History Feature
                                    if (_objCurrentSequence.Identifier == "READ_HISTORY")
                                    {
                                        //Event Read in History
                                        if (HistoryReadCompleted != null)
                                            HistoryReadCompleted(this, null);
                                        //Event Read in Verification
                                        if (EventHistoryForVerificationReadCompleted != null)
                                            EventHistoryForVerificationReadCompleted(this, null);

                                    }
                                    // READ_HISTORY raises both history events with null args;
                                    // ReadEventBuffer raises only the event history one.
                                    if (_objCurrentSequence.Identifier == "ReadEventBuffer")
                                    {
                                        if (EventHistoryReadCompleted != null)
                                            EventHistoryReadCompleted(this, null);
                                    }
                                    // Device diagnose action bar
                                    if (_objCurrentSequence.Identifier == "ReadDiagnosisSettings")
                                    {
                                        if (UpdateNamurConfig != null)
                                            UpdateNamurConfig(this, new LoadArchiveArgs());
                                    }

                                    if (_objCurrentSequence.Identifier == "VERIFICATIONUPLOADSEQUENCE")
                                    {
                                        if (VerificationcalibrationCompleted != null)
                                            VerificationcalibrationCompleted(this, new CustomEventArgs());
                                    }

                                    if ((_objCurrentSequence.Identifier == "Upload") ||
                                        (_objCurrentSequence.Identifier == "EasySetup_Upload") ||
												(_objCurrentSequence.Identifier == "Upload_FCX1xx_Version"))
                                    {
                                        SendCallBack();
                                    }
                                    
                                    // EasySetup_Upload chains to the variant for the transmitter
                                    // type; that variant's own COMPLETE raises none of these
                                    // events and is not in the callback list.
                                    if (_objCurrentSequence.Identifier == "EasySetup_Upload")
                                    {
																			if (TransmitterType.NON_MINT_VERSION == TransmitterTypeValue)
																				_objDtgItems.ForceSequence("EasySetup_Upload_FCX1xx_Version");
																			else
																				_objDtgItems.ForceSequence("EasySetup_Upload_FCX4xx_Version");
                                    }
                                    _blnReadActive = false;
                                }
                                else if (_blnAdjustActive)
                                {
                                    // A read sequence that passed through ADJUST ends here by
                                    // clearing the adjust flag; no event is raised.
                                    _blnAdjustActive = false;
                                }
                            }
                            else
                            {
                                // Reached when COMPLETE arrives with blnReadSequence false but
                                // blnReadWriteActive true; the adjust step runs and events tied to
                                // these identifiers fire.
                                retVal = _objDtgItems.StartAdjust(_objCurrentSequence.Identifier);

                                if (_objCurrentSequence.Identifier == "StartUserAdjust")
                                {
                                    if (AdjustSetValueCompleted != null)
                                        AdjustSetValueCompleted(this, new CustomEventArgs());
                                }

                                if ((_objCurrentSequence.Identifier == Constants.SEQUENCE_NAMURCONFIGURATION_DOWNLOAD) || (_objCurrentSequence.Identifier == Constants.WRITE_DIAG_MASKING))
                                {
                                    if (UpdateNamurConfig != null)
                                        UpdateNamurConfig(this, new LoadArchiveArgs());

                                }


                                if (_objCurrentSequence.Identifier == "SETTIMESTAMPDIAGHISTORY")
                                {
                                    if (SetTimeStampCompleted != null)
                                        SetTimeStampCompleted(this, new CustomEventArgs());
                                }

                                if (!_blnDownloadAdjustActive)
                                {
                                    // Parameterize_Download chains to a follow-up chosen by the
                                    // transmitter type, forced when the partial-download flag is
                                    // set and started otherwise.
                                    if ((_objCurrentSequence.Identifier == "Parameterize_Download"))
                                    {
                                        if (_PartialDownloadButtonClicked)
                                        {
                                            if (TransmitterType.NON_MINT_VERSION == TransmitterTypeValue)
                                                _objDtgItems.ForceSequence("Parameterize_Download_FCX1xx_Version");
                                            else
                                                _objDtgItems.ForceSequence("Parameterize_Download_AllValues");

                                        }
                                        else
                                        {
                                            if (TransmitterType.NON_MINT_VERSION == TransmitterTypeValue)
                                                _objDtgItems.StartSequence("Parameterize_Download_FCX1xx_Version");
                                            else
                                                _objDtgItems.StartSequence("Parameterize_Download_AllValues");
                                        }

                                    }
                                    // Full and easy setup downloads complete the host callback; of
                                    // the two easy setup variants chained below, only the non-MINT
                                    // one is in this list, and by then the callback has already
                                    // been dropped.
                                    if ((_objCurrentSequence.Identifier == "Download") ||
                                        (_objCurrentSequence.Identifier == "Download_FCX1xx_Version") ||
                                        (_objCurrentSequence.Identifier == "EasySetup_Download") ||
                                        (_objCurrentSequence.Identifier == "EasySetup_Download_FCX1xx_Version"))
                                    {
                                        SendCallBack();
                                    }
                                    if (_objCurrentSequence.Identifier == "EasySetup_Download")
                                    {
															if (TransmitterType.NON_MINT_VERSION == TransmitterTypeValue)
																_objDtgItems.ForceSequence("EasySetup_Download_FCX1xx_Version");
															else
																_objDtgItems.ForceSequence("EasySetup_Download_FCX4xx_Version");
                                    }
                                }
                            }
                            break;

                        case Sequence.ABORTED:
                            // ABORTED only arms the next COMPLETE; the current sequence is set
                            // INACTIVE after the switch.
                            blnReadWriteActive = true;
                            break;

                        case Sequence.ACTIVE:
                            // ACTIVE starts a read phase and clears any adjust flag left over.
                            _blnReadActive = true;
                            _blnAdjustActive = false;
                            blnReadSequence = true;
                            blnReadWriteActive = true;
                            break;

                        case Sequence.ADJUST:
                            // ADJUST sets both adjust flags; the next COMPLETE clears
                            // _blnDownloadAdjustActive first and, on the read path,
                            // _blnAdjustActive too.
                            _blnAdjustActive = true;
                            _blnDownloadAdjustActive = true;
                            break;

                        default:
                            break;
                    }
                    // Every state other than COMPLETE is answered by setting the current sequence
                    // INACTIVE, both here and after an exception.
                    if ((e.SeqState != Sequence.COMPLETE) & (_objCurrentSequence != null))
                    {
                        _objCurrentSequence.DOAction(Sequence.INACTIVE);
                    }
                }

                catch (Exception ex)
                {
                    // Exceptions are traced with the stack and not rethrown to the event source.
                    _objDebugger.DTGTraceMessage(COMPONENT_NAME, (Severity)DTMSeverityType.Error, "Exception in Seq handling" + ex.Message + ex.StackTrace);
                    if ((e.SeqState != Sequence.COMPLETE) & (_objCurrentSequence != null))
                    {
                        _objCurrentSequence.DOAction(Sequence.INACTIVE);
                    }
                }
            }




            /// <summary>
            /// Sets the state of the connection menus.
            /// </summary>
            private void SetConnectionStateMenus()
            {
                // MethodHelper updates _blnIsConnected through ref before the check below reads
                // it.
                MethodHelper.SetConnectState(_objDtgItems, ref _blnIsConnected, _objCurrentCulture);
                MethodHelper.SetConnectionStateMenus(_objMenuManager, _objDtgItems, ref _blnIsConnected, _objCurrentCulture);

                if (_blnIsConnected)
                {
                    // For service and super users, clears only the Is_active bit of the firmware
                    // update menu state: 3 becomes 1, so it stays visible. The result is written
                    // back as a double.
                    if ((_objUserLevel == SV4USER.SV4USER_SERVICE) || (_objUserLevel == SV4USER.SV4USER_SUPER_USER))
                    {
                        var itemStatus = Convert.ToDouble(_objDtgItems.GetItemCurrentValue("&&Menu_State&&FirmwareUpdate"), _objCurrentCulture);
                        if (((int)itemStatus & (int)MenuStatusMasks.Is_active) != 0)
                        {
                            itemStatus = (int)itemStatus & ~(int)MenuStatusMasks.Is_active;
                            _objDtgItems.PutItemValue("&&Menu_State&&FirmwareUpdate", itemStatus);
                        }
                    }

                    _blnIsConnected = true;
                    _blnTranstypeRegistered = true;
                }
                else
                {
                    _blnIsConnected = false;
					// A disconnect completes any pending host callback, with true, so the host is
					// not left waiting on a sequence that cannot finish.
					SendCallBack();
                }
            }

         
            
            /// <summary>
            /// Defaults the sequence record handle.
            /// </summary>
            /// <param name="objSvItem">Object sv item.</param>
            /// <param name="objValue">Object value.</param>
            /// <param name="lStateInfo">L state info.</param>
            /// <param name="bShadowValue">If set to <c>true</c> b shadow value.</param>
            private void DefaultSequenceRecordHandle(DTGSVItem objSvItem, object objValue, int lStateInfo, bool bShadowValue)
            {
                // Sequence items become current and receive the change; record items set
                // Helper.CurrentRecordName and receive it. Other item types are ignored, and a
                // sequence identifier that is not found still overwrites _objCurrentSequence with
                // null.
                switch (objSvItem.ItemType)
                {
                    case DTGSVItemType.SEQUENCE:
                        _objCurrentSequence = _objSequenceManager.GetSequenceByIdentifier(objSvItem.ItemName);
                        if (_objCurrentSequence != null)
                        {
                            _currentSequenceName = _objCurrentSequence.Identifier;
                            _objCurrentSequence.RaiseEvent(objSvItem.ItemName, objValue, lStateInfo, bShadowValue);
                        }
                        break;

                    case DTGSVItemType.RECORD:
                        DTGRecord objRec = _objRecordManager.GetRecordByIdentifier(objSvItem.ItemName);
                        if (objRec != null)
                        {
                            Helper.CurrentRecordName = objRec.Identifier;
                            objRec.RaiseEvent(objSvItem.ItemName, objValue, lStateInfo, bShadowValue);
                        }
                        break;
                }
            }
        
            /// <summary>
            /// Errors the message.
            /// </summary>
            /// <returns>The message.</returns>
            /// <param name="errMessage">Error message.</param>
            private ViewResult ErrorMessage(string errMessage)
            {
                // The message is discarded; every caller's error becomes a plain VIEW_NOT_OK.
                return ViewResult.VIEW_NOT_OK;
            }

            /// <summary>
            /// Updates the device identifier.
            /// </summary>
            private void UpdateDeviceID()
            {
                // Reads mfrDeviceType as an integer and writes it as upper-case hex with a 0x
                // prefix: 26 becomes "0x1A". The read-back after the write discards its result.
                int deviceID = Convert.ToInt32(_objDtgItems.GetItemCurrentValue("mfrDeviceType"), _objCurrentCulture.NumberFormat);

                _objDtgItems.PutItemValue("DEVICE_ID_DISPLAY", "0x" + deviceID.ToString("X", _objCurrentCulture));
                _objDtgItems.GetItemCurrentValue("DEVICE_ID_DISPLAY", false);
            }

            /// <summary>
            /// Updates the country code.
            /// </summary>
            /// <param name="objValue">Object value.</param>
            private void UpdateCountryCode(object objValue)
            {
                // Goes through double so fractional or text values are accepted, then rounds to
                // int: 1031.0 gives 1031.
                double doubleValue = Convert.ToDouble(objValue, _objCurrentCulture.NumberFormat);
                int responseCode = Convert.ToInt32(doubleValue, _objCurrentCulture.NumberFormat);

                // Only a change reconfigures: the code serves as a culture identifier for the
                // resource server and CultureInfo, then OnCultureChanged is raised. An identifier
                // CultureInfo rejects throws CultureNotFoundException, which NotifyChanged turns
                // into VIEW_NOT_OK after _intCountrycode and the server culture have already
                // changed.
                if (_intCountrycode != responseCode)
                {
                    _intCountrycode = responseCode;
                    _objResourseServer.SetCulture((object)_intCountrycode);
                    _objCurrentCulture = new CultureInfo(_intCountrycode);

                    CultureChanged(this, new CultureArgsEventArgs());
                }
            }

            /// <summary>
            /// Gets the device revision.
            /// </summary>
            /// <returns>The device revision.</returns>
            /// <param name="version">Version.</param>
            private string GetDeviceRevision(int version)
            {
                // Pads the hex form to seven digits, splits it into three, two and two digits,
                // prints each in decimal and joins them with dots: 0x1020304 gives fields 0x102,
                // 0x03, 0x04, so "258.03.04". More than seven hex digits shift the split, and a
                // first field above 999 prints four digits, which moves the dots.
                string revision = Convert.ToString(version, 16);
                revision = revision.PadLeft(7, '0');
                string strOne, strTwo, strThree;

                strOne = Convert.ToInt32(revision.Substring(0, 3), 16).ToString(_objCurrentCulture).PadLeft(3, '0');
                strTwo = Convert.ToInt32(revision.Substring(3, 2), 16).ToString(_objCurrentCulture).PadLeft(2, '0');
                strThree = Convert.ToInt32(revision.Substring(5, 2), 16).ToString(_objCurrentCulture).PadLeft(2, '0');
                revision = strOne + strTwo + strThree;
                revision = revision.Insert(3, ".").Insert(6, ".");
                return revision;
            }

            /// <summary>
            /// Fdts the lock update.
            /// </summary>
            /// <param name="objValue">Object value.</param>
            private void FDTLockUpdate(object objValue)
            {
                // Raises FDTLockStatus only when the lock state flips, with LOCKED or UNLOCKED as
                // argument; repeats of the same value are ignored.
                bool blnFdTLock = Convert.ToBoolean(objValue, _objCurrentCulture);
                if (_blnFDTLock != blnFdTLock)
                {
                    _blnFDTLock = blnFdTLock;

                    if (_blnFDTLock)
                    {
                        if (null != FDTLockStatus)
                            FDTLockStatus(this, new CustomEventArgs((int)FDTLockStates.LOCKED));
                    }
                    else
                    {
                        if (null != FDTLockStatus)
                            FDTLockStatus(this, new CustomEventArgs((int)FDTLockStates.UNLOCKED));
                    }
                }

            }

            /// <summary>
            /// Gets the u int object value.
            /// </summary>
            /// <returns>The u int object value.</returns>
            /// <param name="objectName">Object name.</param>
            /// <param name="shadow">If set to <c>true</c> shadow.</param>
            private int GetUIntObjectValue(string objectName, bool shadow)
            {
                // Returns -1 when the handle lookup fails or the item manager is null; otherwise
                // the value GetUInt leaves in intValue.
                int intValue = -1; // set Invalid
                try
                {
                    int intItmHdl;
                    GeneralCodes eretVal = _objAppletItemManager.GetItemHandle(objectName, out intItmHdl);
                    if (GeneralCodes.IF_OK == eretVal)
                    {
                        eretVal = _objAppletItemManager.GetUInt(intItmHdl, ref intValue, shadow);
                    }
                    return intValue;
                }
                catch (System.NullReferenceException)
                {
                    return intValue;
                }
            
            }

            /// <summary>
            /// Gets the float object value.
            /// </summary>
            /// <returns>The float object value.</returns>
            /// <param name="objectName">Object name.</param>
            /// <param name="shadow">If set to <c>true</c> shadow.</param>
            private float GetFloatObjectValue(string objectName, bool shadow)
            {
                // Same pattern as GetUIntObjectValue with -1 as fallback, reading the shadow or
                // current side as asked.
                float fltValue = -1; // set Invalid
                try
                {
                    int intItmHdl;
                    GeneralCodes eretVal = _objAppletItemManager.GetItemHandle(objectName, out intItmHdl);
                    if (GeneralCodes.IF_OK == eretVal)
                    {
                        eretVal = _objAppletItemManager.GetFloat(intItmHdl, ref fltValue, shadow);
                    }
                    return fltValue;
                }
                catch (System.NullReferenceException)
                {
                    return fltValue;
                }
            }

            /// <summary>
            /// Gets the double object value.
            /// </summary>
            /// <returns>The double object value.</returns>
            /// <param name="objectName">Object name.</param>
            /// <param name="shadow">If set to <c>true</c> shadow.</param>
            private float GetDoubleObjectValue(string objectName, bool shadow)
            {
                float fltValue = 0;
                int intItmHdl = -1;
                double dblValue = -1;
                GeneralCodes eretVal = GeneralCodes.E_FAIL;
                try
                {
                    eretVal = _objAppletItemManager.GetItemHandle(objectName, out intItmHdl);
                    if (GeneralCodes.IF_OK == eretVal)
                    {
                        eretVal = _objAppletItemManager.GetDouble(intItmHdl, ref dblValue, shadow);
                    }
                }
                catch (System.NullReferenceException)
                {
                    return fltValue;
                }
                return fltValue;
            }

            /// <summary>
            /// Updates the float SVD object.
            /// </summary>
            /// <param name="objectName">Object name.</param>
            /// <param name="value">Value.</param>
            private void UpdateFloatSVDObject(string objectName, float value)
            {
                // Writes the float only when the handle is found; a failed lookup or a null
                // manager is passed over silently.
                try
                {
                    int intItmHdl;
                    GeneralCodes eretVal = _objAppletItemManager.GetItemHandle(objectName, out intItmHdl);
                    if (GeneralCodes.IF_OK == eretVal)
                    {
                        eretVal = _objAppletItemManager.fncPutFloatValue(intItmHdl, value);
                    }
                }
                catch (System.NullReferenceException)
                {
                }
            }

            /// <summary>
            /// Updates the double SVD object.
            /// </summary>
            /// <param name="objectName">Object name.</param>
            /// <param name="value">Value.</param>
            private void UpdateDoubleSVDObject(string objectName, float value)
            {
            }

            /// <summary>
            /// Updates the U int SVD object.
            /// </summary>
            /// <param name="objectName">Object name.</param>
            /// <param name="value">Value.</param>
            private void UpdateUIntSVDObject(string objectName, int value)
            {
                // Same pattern as UpdateFloatSVDObject, writing through PutUIntValue.
                try
                {
                    int intItmHdl = -1;
                    GeneralCodes eretVal = _objAppletItemManager.GetItemHandle(objectName, out intItmHdl);
                    if (GeneralCodes.IF_OK == eretVal)
                    {
                        eretVal = _objAppletItemManager.PutUIntValue(intItmHdl, value, false);
                    }
                }
                catch (System.NullReferenceException)
                {
                }
            }

            /// <summary>
            /// Gets the float object value.
            /// </summary>
            /// <returns>The float object value.</returns>
            /// <param name="objectName">Object name.</param>
            private float GetFloatObjectValue(string objectName)
            {
                // Overload without a shadow choice: reads through fncGetFloatValue, with -1 when
                // the lookup fails.
                float fltValue = -1; // set Invalid
                try
                {
                    int intItmHdl;
                    GeneralCodes eretVal = _objAppletItemManager.GetItemHandle(objectName, out intItmHdl);
                    if (GeneralCodes.IF_OK == eretVal)
                    {
                        eretVal = _objAppletItemManager.fncGetFloatValue(intItmHdl, ref fltValue);
                    }
                    return fltValue;
                }
                catch (System.NullReferenceException)
                {
                    return fltValue;
                }
            }

            /// <summary>
            /// Sets the state of the calibration menu.
            /// </summary>
            /// <param name="value">Value.</param>
            private void SetCalibrationMenuState(int value)
            {
                // For the non-MINT type the calibration menu state is forced to 0, clearing the
                // visible, active and checked bits together; for MINT it is left as the device set
                // it.
                if (TransmitterType.NON_MINT_VERSION == transmitterTypeValue)
                {
                    _objDtgItems.PutItemValue("&&Menu_State&&Calibration", 0x00);
                }
            }

            /// <summary>
            /// Registers all sequences and records.
            /// </summary>
            private void RegisterSequencesAndRecords()
            {
                // Runs once: sequences are registered before their events are attached, and
                // records are registered, two cyclic ones removed again, and only then given
                // handlers.
                if (_blnSeqRecRegistered)
                    return;

                if (_objSequenceManager != null)
                {
                    RegisterSequences();
                    RegisterSequenceEvents();
                }

                if (_objRecordManager != null)
                {
                    _objRecordManager.RegisterAllRecords();
                    UnRegisterCyclicRecords();

                    RegisterRecordEvents();
                    DebugTrace.LogError("objRecordManager", "Records are registered");
                }
                _blnSeqRecRegistered = true;
            }

            /// <summary>
            /// Unregisters the cyclic records.
            /// </summary>
            private void UnRegisterCyclicRecords()
            {
                // These two identifiers are taken back out right after RegisterAllRecords, before
                // RegisterRecordEvents walks the registered list.
                _objRecordManager.UnRegisterRecord("HART_COMMAND_013_Read_018_Write");
                _objRecordManager.UnRegisterRecord("HART_COMMAND_Diag_48_Read");
            }

            /// <summary>
            /// Registers the record events.
            /// </summary>
            private void RegisterRecordEvents()
            {
                // Attaches RecRecordStateChanged to each record in the registered list, logging
                // each identifier through DebugTrace.LogError; a null list is logged and nothing
                // is attached.
                List<DTGRecord> objRec = _objRecordManager.FetchAllRegisteredRecords();

                if (objRec == null)
                {
                    DebugTrace.LogError("RecordManager", "No Record is Registered");
                    return;
                }

                foreach (DTGRecord record in objRec)
                {
                    DebugTrace.LogError("RecordManager", record.Identifier);
                    record.RecordStateChanged += new EventHandler<RecordStateEventArgs>(RecRecordStateChanged);
                }
            }

            /// <summary>
            /// Recs the record state changed.
            /// </summary>
            /// <param name="sender">Sender.</param>
            /// <param name="e">E.</param>
            private void RecRecordStateChanged(object sender, RecordStateEventArgs e)
            {
                // The sender is cast to DTGRecord; a null sender reaches DoRecordAction and is
                // ignored there, another type throws InvalidCastException.
                DoRecordAction((DTGRecord)sender);
            }

            /// <summary>
            /// Does the record action.
            /// </summary>
            /// <param name="objRecord">Object record.</param>
            private void DoRecordAction(DTGRecord objRecord)
            {
                if (null == objRecord)
                {
                    return;
                }

                // Replaced by GetRecordResponseCode before any entry is read.
                var intResponseCode = new int[256];

                try
                {
                    RecordState enmRecordState = objRecord.FetchRecordState();
                    intResponseCode = objRecord.GetRecordResponseCode();
                    _strRecordName = objRecord.Identifier;

                    switch (enmRecordState)
                    {
                        // Error states abort the current sequence first and then the record
                        // itself.
                        case RecordState.ERROR:
                        case RecordState.ABORT_SEQUENCE:
                            AbortSequence();
                            objRecord.DoAction(RecordState.ABORT);
                            break;

                        case RecordState.RESPONSE_ERROR:
                        case RecordState.COMPLETE:
                            // Entries 1 and 2 decide: both zero, or entry 1 equal to 0xFF, aborts
                            // the record and returns; any other code sets it IDLE. For example {x,
                            // 0, 0} aborts and {x, 5, 0} idles. An array shorter than three
                            // entries throws IndexOutOfRangeException, caught below, which idles
                            // the record.
                            if ((intResponseCode[1] == 0 && intResponseCode[2] == 0) || intResponseCode[1] == 0xFF)
                            {
                                objRecord.DoAction(RecordState.ABORT);
                                return;
                            }
                            else if ((2 == intResponseCode[1]) ||
                                     (3 == intResponseCode[1]) ||
                                     (4 == intResponseCode[1]) ||
                                     (5 == intResponseCode[1]) ||
                                     (6 == intResponseCode[1]) ||
                                     (7 == intResponseCode[1]) ||
                                     (16 == intResponseCode[1]) ||
                                     (32 == intResponseCode[1]) ||
                                     (64 == intResponseCode[1]))
                            {
                                objRecord.DoAction(RecordState.IDLE);
                            }
                            else
                            {
                                objRecord.DoAction(RecordState.IDLE);
                            }
                            break;
                        default:
                            // Other states return the record to IDLE.
                            objRecord.DoAction(RecordState.IDLE);
                            break;
                    }
                }
                catch (Exception ex)
                {
                    // Any failure is logged and the record set IDLE, so it does not stay in its
                    // last state.
                    DebugTrace.LogError(COMPONENT_NAME, ex.Message + ex.StackTrace);
                    objRecord.DoAction(RecordState.IDLE);
                }
            }
        
            /// <summary>
            /// Aborts the sequence.
            /// </summary>
            private void AbortSequence()
            {
                try
                {

                    // Only the sequence last routed through DefaultSequenceRecordHandle can be
                    // aborted; with none seen yet, nothing happens.
                    if (_objCurrentSequence != null)
                    {
                        DebugTrace.LogError(COMPONENT_NAME, "Abort is called for-" + _objCurrentSequence.Identifier);
                        _objCurrentSequence.DOAction(Sequence.ABORT);
                    }

                }
                catch (System.NullReferenceException e)
                {
                    DebugTrace.LogError(COMPONENT_NAME, "Exception in aborSequence" + e.Message);
                }
            }

            /// <summary>
            /// Loads the res icon.
            /// </summary>
            /// <returns>The res icon.</returns>
            /// <param name="resourceId">Resource identifier.</param>
            private object LoadResIcon(string resourceId)
            {
                // Returns null after teardown, when the resource server has been cleared.
                if (null == _objResourseServer)
                    return null;
                return _objResourseServer.GetIconFromFile(resourceId, "DRAVEVIO DTM Cor_IF HART Resources");
            }

            /// <summary>
            /// Loads the res image.
            /// </summary>
            /// <returns>The res image.</returns>
            /// <param name="resourceId">Resource identifier.</param>
            private object LoadResImage(string resourceId)
            {
                if (null == _objResourseServer)
                    return null;
                return _objResourseServer.GetImageFromFile(resourceId, "DRAVEVIO DTM Cor_IF HART Resources");
            }

            /// <summary>
            /// Loads the res string.
            /// </summary>
            /// <returns>The res string.</returns>
            /// <param name="resourceName">Resource name.</param>
            private string LoadResString(string resourceName)
            {
                // Reads from the shared resource file that both resource-string fallbacks use.
                return _objResourseServer.GetStringFromFile(resourceName, "DRAVEVIO DTM Cor_IF HART Resources");
            }
 
            /// <summary>
            /// Cultures the changed.
            /// </summary>
            /// <param name="sender">Sender.</param>
            /// <param name="e">E.</param>
            private void CultureChanged(object sender, CultureArgsEventArgs e)
            {
                // Raises OnCultureChanged with fresh args; the sender and args passed in are not
                // forwarded.
                if (null != OnCultureChanged)
                    OnCultureChanged(this, new CultureArgsEventArgs());
            }

            /// <summary>
            /// Disposes the internal.
            /// </summary>
            private void DisposeInternal()
            {
                // Teardown order: sequence events are detached while the sequence manager still
                // exists, the view is unregistered from the item manager, the host reference is
                // released, and only then is the wrapper disposed and the managers cleared. The
                // flag is set even when the body is skipped.
                if (!_blnIsDisposed)
                {
                    UnRegisterSequenceEvents();

                    if (_objAppletItemManager != null)
                    {
                        _objAppletItemManager.fncUnRegisterView(this);
                    }
                    _objAppletItemManager = null;

                    if (null != _objFDTManagerCallback)
                    {
                        _objFDTManagerCallback.ReleaseStartAlwaysViewRef();
                    }

                    _objFDTManagerCallback = null;
                    _objDtgItems.Dispose();
                    _objRecordManager = null;
                    _objResourseServer = null;
                    _objMenuManager = null;
                    _objSequenceManager = null;
                    _objDlg.CleanUp();
                }
                _blnIsDisposed = true;
            }
        
            /// <summary>
            /// Calls the operate adjust.
            /// </summary>
            private void CallOperateAdjust()
            {
                var strPersError = string.Empty;
                var strAutoPersFlag = string.Empty;
                var strCancelError = string.Empty;
                var strAbortError = string.Empty;
                GeneralCodes eretVal;
                int intValue = 0;

                // The unsigned value of the first item picks the message: 0 shows the text for
                // FEX_Zero_Adjust_Error, anything else the text for FEX_Zero_Adjust_Fail. A failed
                // handle lookup leaves intValue at 0, so the first message is shown.
                strPersError = "FrontendCalcs_QmSystemZeroAdjustResults_diagnoseAveCalc";
                strAutoPersFlag = "FEX_Zero_Adjust_Error";
                strCancelError = "FEX_Zero_Adjust_Fail";
                strAbortError = "FrontendCalcs_QmSystemZeroCorrection";

                // The handle goes into the intItmHdl field rather than a local.
                eretVal = _objAppletItemManager.GetItemHandle(strPersError, out intItmHdl);
                if (GeneralCodes.IF_OK == eretVal)
                {
                    eretVal = _objAppletItemManager.GetUIntValue(intItmHdl, ref intValue);
                }
                if (0 == intValue)
                {
                    _objDlg.DTGMessageBox(LoadResString(strAutoPersFlag), MessageBoxButtons.OK, MessageBoxIcon.Information,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, "Message", string.Empty, 0L);
                }
                else if (0 != intValue)
                {
                    _objDlg.DTGMessageBox(LoadResString(strCancelError), MessageBoxButtons.OK, MessageBoxIcon.Information,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, "Message", string.Empty, 0L);
                }
                // Copies the shadow float of FrontendCalcs_QmSystemZeroCorrection onto the item
                // through fncPutFloatValue.
                UpdateFloatSVDObject(strAbortError,GetFloatObjectValue(strAbortError, true));
            }
        
            private void RegUnRegTransmitterType(bool blnRegister)
            {
	            // Registration uses SVD_ENUM with shadow on; unregistering looks the item up by
	            // name, pairing it with the registration made in SetAppletItemManagRef.
	            if(blnRegister)
	            {
	         	    _objDtgItems.Register(DataTypeId.SVD_ENUM, "PhysicalBlockFEB_transmType", true, 0, 1, DTGSVItemType.MODIFIABLE);
	            }
	            else
	            {
                    DTGSVItem item = _objDtgItems.GetItemByName("PhysicalBlockFEB_transmType");
                    _objDtgItems.UnRegister(item, true);
	            }
            }

        #endregion
    }



}
