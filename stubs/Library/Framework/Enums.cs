// Stand-in for the DTM framework's enums (outside code). The project spells several members in
// more than one way; each spelling used has the value its call sites mean.
namespace DRAVEVIO.DTM500.Library
{
    public enum GeneralCodes
    {
        IF_OK = 0, OK = 0, Success = 0,
        IF_NOT_OK = 1, E_FAIL = 1, Error = 1,
        SequenceRunningInBackground = unchecked((int)0x804A0001),
        SequenceNotNeeded = unchecked((int)0x804A0002),
    }

    public enum ViewResult { VIEW_OK = 0, VIEW_NOT_OK = 1 }

    public enum RecordState
    {
        IDLE = 0, NoError = 0, NoData = 1, COMPLETE = 2, ERROR = 3, ABORT_SEQUENCE = 4, RESPONSE_ERROR = 5, ABORT = 6,
        CommError = 7, GenOtherErr = 8, Retry = 9, CommFailure = 10, NoAnswer = 11, NotConfigured = 12, Warning = 13,
    }

    /// <summary>Sequence states (reported) and actions (requested through DOAction).</summary>
    public enum Sequence { INACTIVE = 0, ACTIVE = 1, ADJUST = 2, COMPLETE = 3, ABORTED = 4, ABORT = 5, BreakError = 6 }

    public enum DataTypeId
    {
        Uint8, Uint32, Int8, Int16, Integer8, SVD_REAL, SVD_ENUM, SV4SVD_INT_ARRAY, DTGSV_STRING, String, PackedAscii, Ascii, Date,
    }

    public enum DTGSVItemType { MODIFIABLE, Internal, SEQUENCE, RECORD }

    public enum MenuType { Offline, Online, Both }

    public enum ConnectState { Disconnected = 0, Connected = 1, Connecting = 2 }

    public enum SV4USER { SV4USER_OPERATOR = 0, SV4USER_MAINTENANCE = 1, SV4USER_SPECIALIST = 2, SV4USER_SERVICE = 3, SV4USER_SUPER_USER = 4 }

    public enum Severity { Information = 0, Warning = 1, Error = 2 }

    public enum DTMSeverityType { Information = 0, Warning = 1, Error = 2 }

    public enum ItemListtype { MARS }

    public enum OnlineParameterizeRequest { Upload, Download, EasySetup, CancelPendingSequence }

    public enum ResponsibleForUploadDownload { Frame, DtmSelf }

    public enum FDTLockStates { UNLOCKED = 0, LOCKED = 1 }

    public enum DataState { Identical = 0, Modified = 1, InValidData = 2 }

    public enum DatasetComparisonStatusFlag { Equal, NotEqual }

    public enum DeviceStatusFlag { Ok, Failure }

    public enum SingleDataAccessType { Read, Write }
}

namespace DRAVEVIO.DTM500.Library.StandardAPI
{
    public enum ResponseErrorChannelType
    {
        ErrorNotIdentified = 0, Undefined = 1, BufferOverflow = 2, Reserved = 4, CheckSumErr = 8, FramingErr = 0x10, OverrunErr = 0x20, ParityErr = 0x40,
    }
}
