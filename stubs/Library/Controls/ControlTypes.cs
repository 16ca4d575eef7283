// Stand-in for the DTM framework's DTG controls (outside code): the interface the bound controls
// share and the enums their designer properties take. Only the members the project uses.
namespace DRAVEVIO.DTM500.Library
{
    /// <summary>A control bound to items: registered with the item store, it shows them and keeps edits pending.</summary>
    public interface IRegUnregister
    {
        GeneralCodes Register(IAppletItemManager clsAppletItemManager, IResource Parent);
        GeneralCodes UnRegister();
        bool CommitParameterChange();
        bool DiscardParameterChange();
        DataState ControlDataChanged();
        bool RefreshResourceString();
    }

    /// <summary>The small picture beside a text field (looks only).</summary>
    public enum ParameterIcon
    {
        NotSet, Default, DEFAULT, DefaultIcon, None, NoIcon, Blank, Dynamic, ReadWrite, ReadOnly, eReadOnly, NormalReadOnly, Normal,
        NORMAL, STATIC, Set_Revert_online, Update, Enable, False, Calculated, Factory_Setting, PIC_BLUE, EasySetup, CurrentTransmitter,
        BITTE_WERT_EINTRAGEN, pi_mandatory_ok,
    }

    /// <summary>The small picture beside a combo box (looks only).</summary>
    public enum ComboParameterIcon
    {
        NotSet, Default, DefaultIcon, None, NONE, Null, Parameter, SubParameter, Config, Edit, Enable, False, ReadWrite, eReadOnly,
        NormalReadOnly, STATIC, Set_Revert_online, Update, Calculated, Factory_Setting, PIC_BLUE, UserIcon,
    }

    /// <summary>The small picture beside a check box (looks only).</summary>
    public enum ChkParameterIcon { Standard }

    /// <summary>Which status a DTGStatus shows.</summary>
    public enum enmStatusType { BaseStatus }

    /// <summary>The status bar's connection field.</summary>
    public enum ConnectionState { CommStateUnknown = 0, Disconnected = 1, OFFLINE = 1, NoCommunication = 1, Connected = 2 }

    /// <summary>The status bar's data source field.</summary>
    public enum DataSource { None = 0, Nothing = 0, DATABASE = 1, DatabaseEntry = 1, Device = 2 }

    /// <summary>The status bar's instance data set field.</summary>
    public enum InstanceDataSet { NotAvailable = 0, DataTypeDisabled = 0, NEW = 1, Basic_Data = 2 }

    /// <summary>The device's diagnosis state (NAMUR NE 107 categories); also written to &amp;&amp;private&amp;&amp;DiagnosisStatus.</summary>
    public enum DeviceDiagnosisStatus
    {
        None = 0, UNKNOWN = 0, DiagnosisInactive = 0,
        OK = 1, Ok = 1, DevStatusOk = 1, NO_DIAG_CONDITION = 1, DiagnosisActiveNoErrors = 1,
        DEVICE_FAILURE = 2, DiagnosisActiveWithErrors = 2,
        DEVICE_UNDER_TEST = 3, DiagnosisActiveWithFunctionTest = 3,
        DEVICE_OFF_SPECIFICATION = 4, DiagnosisActiveWithOutOfSpecification = 4,
        MAINTENANCE_REQUIRED = 5, DiagnosisActiveWithMaintenanceRequired = 5,
    }
}
