// Stand-in for the DTM framework's enums (outside code). The project spells several members in
// more than one way; each spelling used has the value its call sites mean.
namespace DRAVEVIO.DTM500.Library
{
    /// <summary>Result codes: 0 success, 1 failure, 0x804A0001 a sequence runs, 0x804A0002 a sequence is not needed.</summary>
    public enum GeneralCodes
    {
        IF_OK = 0, OK = 0, Ok = 0, Success = 0, SUCCESS = 0, success = 0, Successful = 0, CODE_OK = 0, GENERAL_OK = 0,
        General_Ok = 0, GENERAL_SUCCESS = 0, GeneralErrorFree = 0, NO_ERROR = 0, NoError = 0, DTG_OK = 0, DTGGeneralOk = 0,
        DTM_S_OK = 0, DD_SUCCESS = 0, fncOK = 0, FNCOK = 0, fOK = 0, GC_OK = 0, ReturnCode_OK = 0, OK_NonBlocking = 0,
        Completed = 0,
        IF_NOT_OK = 1, E_FAIL = 1, Error = 1, FAILED = 1, GC_FAIL = 1,
        SequenceRunningInBackground = unchecked((int)0x804A0001), SEQ_REQUEST_REJECTED_SEQ_RUNNING = unchecked((int)0x804A0001),
        ALREADY_RUNNING = unchecked((int)0x804A0001), SEQ_PRGANDCONFSEQ = unchecked((int)0x804A0001),
        ClientError = unchecked((int)0x804A0001), DTG_SEQUENCE_ALREADY_RUNNING = unchecked((int)0x804A0001),
        SequenceNotNeeded = unchecked((int)0x804A0002), SEQ_REQUEST_REJECTED_SEQ_NOT_NEEDED = unchecked((int)0x804A0002),
        NOT_NEEDED = unchecked((int)0x804A0002), SEQ_OPERATION_IN_PROGRESS = unchecked((int)0x804A0002),
        DD_CMD_ALREADY_IN_PROGRESS = unchecked((int)0x804A0002), DTG_GENERALSEQ_ALREADY_RUNNING = unchecked((int)0x804A0002),
    }

    public enum ViewResult
    {
        VIEW_OK = 0, OK = 0, Ok = 0, ok = 0, Success = 0, SUCCESS = 0, Sucess = 0, Succeeded = 0, VIEWRESULT_OK = 0,
        VIEW_RESULT_SUCCESS = 0, VIEWREQ_RESULT_SUCCESSFUL = 0, VRES_OK = 0, vwsOK = 0, vwrOK = 0, ViewsResultOk = 0, ViewOk = 0,
        VcOk = 0, trOk = 0, RET_OK = 0, VR_PASS = 0, lRESULT_OK = 0, DTGViewOk = 0, IVIEW_SUCCESS = 0,
        VIEW_NOT_OK = 1, AccessDenied = 1, DTGViewError = 1, ERROR = 1, Error = 1, FAIL = 1, FAILED = 1, FAILURE = 1, Fail = 1,
        Failed = 1, Failure = 1, GeneralError = 1, GeneralFailure = 1, IVIEW_FAILURE = 1, NOK = 1, NOT_OK = 1, REQUEST_FAILED = 1,
        RET_ERROR = 1, VIEWREQ_RESULT_FAILED_OTHER = 1, VIEWRESULT_Fail = 1, VIEW_FAILED = 1, VIEW_RESULT_FAIL = 1,
        VRESULT_FAILED = 1, VRES_ERROR = 1, VR_FAIL = 1, VcError = 1, ViewFail = 1, ViewsResultUnknownHandles = 1, fFailed = 1,
        lRESULT_FAIL = 1, notok = 1, trError = 1, vwrERROR = 1, vwsError = 1,
    }

    public enum RecordState
    {
        IDLE = 0, NoError = 0, NoData = 1, COMPLETE = 2, ERROR = 3, ABORT_SEQUENCE = 4, RESPONSE_ERROR = 5, ABORT = 6,
        CommError = 7, GenOtherErr = 8, Retry = 9, CommFailure = 10, NoAnswer = 11, NotConfigured = 12, Warning = 13,
    }

    /// <summary>Sequence states (reported) and actions (requested through DOAction).</summary>
    public enum Sequence { INACTIVE = 0, ACTIVE = 1, ADJUST = 2, COMPLETE = 3, ABORTED = 4, ABORT = 5, BreakError = 6 }

    /// <summary>Item data types; the item store keeps values as they are written, whatever the type.</summary>
    public enum DataTypeId
    {
        Uint8, Uint32, Int8, Int16, Integer8, SVD_REAL, SVD_ENUM, SV4SVD_INT_ARRAY, DTGSV_STRING, String, PackedAscii, Ascii, Date,
        BIT_ENUM, BOOL, BOOLEAN, Boolean, BooleanVariable, Byte, DATA_TYPE_BOOL, DATA_TYPE_ENUM, DATA_TYPE_STRING, DT_ENUM, DT_SHORT,
        DatVariable, DataTypeByte, DataTypeString, DataTypeUInt32, DeviceVariableCyclic, DeviceVariableLocalProcess, DtEnumerated,
        DtUnsigned, ENUM, ENUMERATED, Enum, Enumerated, Float, INT_ENUMERATED, Integer, IntegerArray, LongVariable, OCTET, OS_INT,
        STRING, StringVariable, TYPEID_BOOL, TYPEID_INT32, T_UNSIGNED_32, T_UNSIGNED_8, UINT32, UINT8, UInt, UInt32, UInt8,
        UNSIGNED32_ARRAY, UNSIGNED_INTEGER, Unsigned16, VT_BOOLEAN, VT_UNSIGNED, dataincluding_array, dtBoolean, dui_custom_type,
        enmTYPE_UNSIGN8, oS_BOOL, uNSIGNED_8,
    }

    /// <summary>Item kinds; a sequence's item is SEQUENCE (also written DeviceIdentification).</summary>
    public enum DTGSVItemType
    {
        MODIFIABLE, Internal, SEQUENCE, RECORD, DeviceIdentification = SEQUENCE, Action = 4, ActiveXItem, Cyclic, DESCRIPTION_ONLY,
        DTGSVITEM_LOCAL, DTGSV_ITEM_OWN, DT_GENERIC, FDT, General, ITM_UPDATE, Input, Notify, Observe, Private, ProcessVariable, Request,
        SVITEM_SINGLE, SVdItem, StateVariable, VarRead, Variable, dtgAct, sviVariable,
    }

    public enum MenuType { Offline, Online, Both }

    public enum ConnectState
    {
        Disconnected = 0, DISCONNECTED = 0,
        Connected = 1, Online = 1, OnLine = 1, ON_LINE = 1, ONLINE = 1, CONNECTED = 1, Connected_ = 1, Connect_On = 1,
        Connect = 1, CONNECT_STATE_ONLINE = 1, DTMEdited = 1, Download = 1, Fail = 1,
        CONNECTING = 2,
    }

    /// <summary>User levels, lowest first.</summary>
    public enum SV4USER
    {
        None = 0, NO_ACCESS = 0, UL_UNKNOWN = 0,
        SV4_OBSERVER = 1, LEVEL_VIEWER = 1,
        Operator = 2, OPERATOR = 2, SV4_OPERATOR = 2, UL_OPERATORIO = 2, LEVEL_USER = 2,
        BasicExpert = 3, MAINTENANCE = 3, SV4_MAINTAINENCE = 3,
        SPECIALIST = 4, Plant = 4,
        SV4USER_SERVICE = 5, SERVICE = 5, SV4_ADMINSTRATOR = 5,
        SV4USER_SUPER_USER = 6,
    }

    /// <summary>Trace severities.</summary>
    public enum Severity
    {
        Information = 0, INFO = 0, Info = 0, InfoMessage = 0, SeverityInfo = 0, Success = 0, OK = 0, Debug = 0, Verbose = 0,
        TRC_N = 0, OnlyAssert = 0, MessageLevel = 0,
        Warning = 1, WARN = 1, WARNING = 1, WarningMessage = 1, LevelWarning = 1,
        Error = 2, ERROR = 2, ERR = 2, error = 2, SeverityError = 2, ErrorMessage = 2, Exception = 2,
        High = 3, HIGH = 3, high = 3, SEVERE = 3, DTG_Critical = 3,
    }

    public enum DTMSeverityType { Information = 0, Error = 2 }

    public enum SeverityLevel { Warning, Record, Error, MajorError, Critical }

    public enum ItemListtype { MARS }

    /// <summary>How often a registered item is read (the fifth argument of fncRegisterViewAtAppletItem).</summary>
    public enum Refresh { CONTINUOUS = 1 }

    public enum SubDevIdx { DEFAULT = 0 }

    public enum OnlineParameterizeRequest { Upload, Download, EasySetup, CancelPendingSequence }

    public enum ResponsibleForUploadDownload { DtmSelf }

    public enum FDTLockStates { UNLOCKED = 0, LOCKED = 1 }

    /// <summary>A control's edit state: 0 unchanged, 1 edited, 2 invalid; 3 not known (no controls to ask).</summary>
    public enum DataState
    {
        Identical = 0, Clean = 0, DataConsistent = 0, Passive = 0,
        Modified = 1, Dirty = 1, DataModified = 1, COMMIT_REQD = 1, UPDATED = 1, HOST_DEVICE = 1, Write = 1, DirtyUnvalidated = 1,
        Changed = 1, Local = 1,
        InValidData = 2, Invalid = 2, DataInvalid = 2, ERROR = 2, Error = 2, MOVED_TO_OFFLINE = 2, DEVICE = 2, SendFailed = 2,
        DirtyValidated = 2,
        Unknown = 3, DataUnknownState = 3,
    }

    /// <summary>How an item's value is formatted: an enumerated item's value is one of its entries.</summary>
    public enum FormatId { Default = 0, Enumeration = 1 }

    /// <summary>The connect item's states as the trend reads them.</summary>
    public enum ConnectStates { NotConnectedToDevice = 0, ConnectIsSet = 1 }

    /// <summary>A notification's state: 0 when nothing changed.</summary>
    public enum ItemAction { ACTION_NONE = 0 }

    public enum NotifyStateInfo { SpNotifyStatus = 0 }

    /// <summary>A registered item's refresh, as the cycle time argument.</summary>
    public enum ControlValueID { dtgViewRefreshCyclical = Refresh.CONTINUOUS }

    /// <summary>Flags of a notification's state info that tell a view to ignore it.</summary>
    [System.Flags]
    public enum StateInfo { SETTINGDEFAULTDEVICE = 8, UPDATINGDDS = 16 }

    /// <summary>Types of the start-always view's data set calls; the project names none of their values.</summary>
    public enum DatasetComparisonStatusFlag { }

    public enum DeviceStatusFlag { }

    public enum SingleDataAccessType { }

    /// <summary>State-info bits of a notification; the item store sets none of them.</summary>
    public enum FactoryState { ChangedFromDevice = 16 }
}

namespace DRAVEVIO.DTM500.Library.StandardAPI
{
    public enum ResponseErrorChannelType
    {
        ErrorNotIdentified = 0, Undefined = 1, BufferOverflow = 2, Reserved = 4, CheckSumErr = 8, FramingErr = 0x10, OverrunErr = 0x20, ParityErr = 0x40,
    }
}
