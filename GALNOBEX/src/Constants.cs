using System;

namespace GALNOBEX.Src
{
    /// <summary>
    /// This class stands for the Constant variables
    /// </summary>
    public static class Constants
    {
        #region "DTM Specific Constants"
        /// <summary>
        /// Component name for DiagNode Property component
        /// </summary>
        public const string COMPONENT_NAME_DIAG_NODE_PROPERTY = "DiagNodeProperties";

        /// <summary>
        /// SVD 40_NamurUpdated
        /// </summary>
        public const string SVD_NAMURUPDATED = "NamurUpdated";

        /// <summary>
        /// To read Command 48
        /// </summary>
        public const int SVDGROUP_UL_CMD48_SHADOW = 34;

        /// <summary>
        /// When selected the trend display shows tank
        /// </summary>
        public const int TANK_CONTROL = 0;

        /// <summary>
        /// When selected the trend display shows as Bar graph
        /// </summary>
        public const int BAR_GRAPH = 1;

        /// <summary>
        /// When selected the trend display shows as trend graph
        /// </summary>
        public const int ANALOG_GRAPH = 2;

        /// <summary>
        /// When selected the trend display shows as digital trend
        /// </summary>
        public const int DIGITAL_GRAPH = 3;

        /// <summary>
        /// Software revision number
        /// </summary>
        public const string SVD_SOFTW_REV = "SOFTW_REV";

        /// <summary>
        /// Diag Tree Component name
        /// </summary>
        public const string COMPONENT_NAME_DIAG_TREE = "Diagnosis Tree";

        /// <summary>
        /// The value repeats the constant's name exactly. It is a lookup key, so the text matters,
        /// not the identifier.
        /// </summary>
        internal const string DTM_CALIBRATION_CURR_OUTPUT = "DTM_CALIBRATION_CURR_OUTPUT";

        /// <summary>
        /// Calibration static pressure
        /// </summary>
        internal const string CAL_SP = "CAL_STATICPRESSURE";

        /// <summary>
        /// Calibration on sensor
        /// </summary>
        internal const string CAL_PRESSURE_SENSOR = "CAL_PRESSURE_SENSOR";

        /// <summary>
        /// The identifier says extras but the value is "Resets". Callers match on the string, so
        /// keep the value as it is even if the name is changed.
        /// </summary>
        public const string MENU_EXTRAS = "Resets";
        /// <summary>
        /// The doubled ampersands belong to the key and must be kept as written. This value shares
        /// its prefix with the other menu-state keys, such as the connect and firmware-update
        /// states.
        /// </summary>
        internal const string MENU_STATECALIBRATION = "&&Menu_State&&Calibration";
        /// <summary>
        /// Diag overview
        /// </summary>
        public const string COMPONENT_NAME_DIAG_OVERVIEW = "DRAVEVIO DTM K TEK AT100 AT200->Diagnosis->Overview";

        /// <summary>
        /// Resource name space
        /// </summary>
        public const string RESOURCE_NAME_SPACE = "DRAVEVIO DTM Cor_IF HART Resources";

        /// <summary>
        /// Private Menustate for connect
        /// </summary>
        public const string PRIVATE_MENUSTATE_CONNECT = "&&Menu_State&&Connect";

        /// <summary>
        /// Upload user defined curve
        /// </summary>
        public const string SEQUENCE_STATE_UPLOADUSERCURVE = "&&Sequence_State&&UploadUserCurve";

        /// <summary>
        /// Private menust for reading user level.
        /// </summary>
        public const string USERLEVEL = "&&private&&UserLevel";

        /// <summary>
        /// Full sequence-state key for an upload. It differs from SEQUENCE_PARAM_UPLOAD, which
        /// holds the bare sequence name without the prefix.
        /// </summary>
        public const string SEQUENCE_STATE_UPLOAD = "&&Sequence_State&&UPLOAD";

        /// <summary>
        /// Sequence-state key for the easy-setup upload. It is kept separate from the general
        /// upload state so each can be tracked on its own.
        /// </summary>
        public const string SEQUENCE_EASYSTATE_UPLOAD = "&&Sequence_State&&EasySetup_Upload";


        /// <summary>
        /// Sequence-state key for a download. It uses the same prefix as the upload keys, and its
        /// suffix is upper case, which must be matched exactly.
        /// </summary>
        public const string SEQUENCE_STATE_DOWNLOAD = "&&Sequence_State&&DOWNLOAD";

        /// <summary>
        /// Sequence to set a value for calibration
        /// </summary>
        public const string SEQ_SET_VALUE_FOR_CALIBRATION = "SEQ_FIXED_OUTPUT_VALUE_WRITE";

        /// <summary>
        /// Trend filter
        /// </summary>
        public const string TREND_FILTER = "TREND_FILTER";

        #region Mfr Device Type
        /// <summary>
        /// This is the mfrDeviceType that defines the features of the device
        /// M4 with out display and the AS Version
        /// </summary>
        public const int MFR_DEVICE_TYPE_M4_AS = 0x72;

        /// <summary>
        /// This is the mfrDeviceType that defines the features of the device
        /// M4 with out display and the BS Version
        /// </summary>
        public const int MFR_DEVICE_TYPE_M4_BS = 0x73;

        /// <summary>
        /// This is the mfrDeviceType that defines the features of the device
        /// M5 with out display and the AS Version
        /// </summary>
        public const int MFR_DEVICE_TYPE_M5_AS = 0x76;

        /// <summary>
        /// This is the mfrDeviceType that defines the features of the device
        /// M5 with out display and the BS Version
        /// </summary>
        public const int MFR_DEVICE_TYPE_M5_BS = 0x77;

        /// <summary>
        /// This is the mfrDeviceType that defines the features of the device
        /// advanced M3 with display and the CS Version
        /// </summary>
        public const int MFR_DEVICE_TYPE_M3 = 0x78;

        /// <summary>
        /// This is the mfrDeviceType that defines the features of the device
        /// M4 with display and the A Version
        /// </summary>
        public const int MFR_DEVICE_TYPE_M4_A = 0x7a;

        /// <summary>
        /// This is the mfrDeviceType that defines the features of the device
        /// M4 with display and the B Version
        /// </summary>
        public const int MFR_DEVICE_TYPE_M4_B = 0x7b;

        /// <summary>
        /// This is the mfrDeviceType that defines the features of the device
        /// M5 with display and the A Version
        /// </summary>
        public const int MFR_DEVICE_TYPE_M5_A = 0x7e;

        /// <summary>
        /// This is the mfrDeviceType that defines the features of the device
        /// M5 with display and the B Version
        /// </summary>
        public const int MFR_DEVICE_TYPE_M5_B = 0x7f;
        #endregion Mfr Device Type
        #endregion

        /// <summary>
        ///Name for the DTM must be passed to the frame, so that other menu items can be created.
        /// </summary>
        public const string DTM_NAME = "DRAVEVIO DTM FCXxxx HART CoriolisMaster";

        /// <summary>
        /// ObjectLimits to hide PV trend widget
        /// </summary>
        public const string OBJECTLIMIT_PV_VALUE = "&&ObjectLimit&&OBSRV_PV_GraphType";

        /// <summary>
        /// ObjectLimits to hide SV trend widget
        /// </summary>
        public const string OBJECTLIMIT_SV_VALUE = "&&ObjectLimit&&OBSRV_SV_GraphType";

        /// <summary>
        /// ObjectLimits to hide TV trend widget
        /// </summary>
        public const string OBJECTLIMIT_TV_VALUE = "&&ObjectLimit&&OBSRV_TV_GraphType";

        /// <summary>
        /// ObjectLimits to hide QV trend widget
        /// </summary>
        public const string OBJECTLIMIT_QV_VALUE = "&&ObjectLimit&&OBSRV_QV_GraphType";

        #region Process Variables
        /// <summary>
        /// Determines all the common variables based on the mfr Device type
        /// </summary>
        public const int ENUM_TOBE_PRESENT = 0xff;

        /// <summary>
        /// All the Variables have there own indexes, Primary variable has an index of 1
        /// </summary>
        public const int INT_SVD_PV = 1;

        /// <summary>
        /// All the Variables have there own indexes, Secondary variable has an index of 2
        /// </summary>
        public const int INT_SVD_SV = 2;

        /// <summary>
        /// All the Variables have there own indexes, Teritary variable has an index of 3
        /// </summary>
        public const int INT_SVD_TV = 3;

        /// <summary>
        /// All the Variables have there own indexes, Quaternary variable has an index of 4
        /// </summary>
        public const int INT_SVD_QV = 4;
        #endregion

        #region Navigation Menu links

        /// <summary>
        /// Menu connect
        /// </summary>
        public const string MENU_CONNECT = "Connect";

        /// <summary>
        /// Menu Disconnect
        /// </summary>
        public const string MENU_DISCONNECT = "Disconnect";

        /// <summary>
        /// Menu Main operation
        /// </summary>
        public const string MENU_MAIN_OPERATION = "MainOperation";

        /// <summary>
        /// Menu Parametrize
        /// </summary>
        public const string MENU_PARAMETERIZE = "Parameterize";

        /// <summary>
        /// Menu Easysetup
        /// </summary>
        public const string MENU_EASY_SETUP = "EasySetUp";

        /// <summary>
        /// Menu operate
        /// </summary>
        public const string MENU_OPERATE = "Operate";

        /// <summary>
        /// Menu calibration
        /// </summary>
        public const string MENU_CALIBRATION = "Calibration";

        /// <summary>
        /// Menu diagnosis
        /// </summary>
        public const string MENU_DIAGNOSIS = "Diagnosis";

        /// <summary>
        /// Menu verification
        /// </summary>
        public const string MENU_VERIFICATION = "Verification";

        /// <summary>
        /// Menu simulation
        /// </summary>
        public const string MENU_SIMULATION = "Simulation";

        /// <summary>
        /// Menu indentification
        /// </summary>
        public const string MENU_IDENTIFICATION = "Identification";

        /// <summary>
        /// Menu about
        /// </summary>
        public const string MENU_ABOUT = "About";

        /// <summary>
        /// Menu print
        /// </summary>
        public const string MENU_PRINT = "Print";

        /// <summary>
        /// Navigation menu identifier for setting the slave address. Menu names are passed as plain
        /// strings, so the casing must match the receiver.
        /// </summary>
        public const string MENU_MENUSETSLAVEADDR = "MenuSetSlaveAddr";
        
        /// <summary>
        /// Navigation menu identifier for loading parameters from the device.
        /// </summary>
        public const string MENU_LOADFROMDEVICE = "LoadFromDevice";

        /// <summary>
        /// Navigation menu identifier for writing parameters to the device.
        /// </summary>
        public const string MENU_SAVETODEVICE = "SaveToDevice";

        /// <summary>
        /// Navigation menu identifier for loading parameters from the database. Note the capital B
        /// in the value.
        /// </summary>
        public const string MENU_LOADFROMDATABASE = "LoadFromDataBase";

        /// <summary>
        /// Navigation menu identifier for saving parameters to the database. Note the capital B in
        /// the value.
        /// </summary>
        public const string MENU_SAVETODATABASE = "SaveToDataBase";
        #endregion

        /// <summary>
        /// Group number used for single-variable access, as opposed to SVDGROUP_UL_CMD48_SHADOW
        /// (34).
        /// </summary>
        internal const int SVDGROUP_SINGLEDATAACCESS = 5;
        /// <summary>
        /// Variable name for the device identifier in its raw form.
        /// </summary>
        public const string SVD_DEVICE_ID = "DEVICE_ID";

        /// <summary>
        /// Display form of the device identifier. It is kept apart from SVD_DEVICE_ID so the raw
        /// value stays untouched.
        /// </summary>
        public const string SVD_DEVICE_ID_DISPLAY = "DEVICE_ID_DISPLAY";

        /// <summary>
        /// Variable names are case-sensitive keys. This one starts with a lower-case letter, unlike
        /// SVD_TAG.
        /// </summary>
        public const string SVD_MFR_ID = "mfrId";

        /// <summary>
        /// This variable holds one of the MFR_DEVICE_TYPE_* codes (0x72 to 0x7f) that select the
        /// device variant.
        /// </summary>
        public const string SVD_MFR_DEVICE_TYPE = "mfrDeviceType";

        /// <summary>
        /// Variable name for the device tag.
        /// </summary>
        public const string SVD_TAG = "TAG";

        /// <summary>
        /// Variable name for the device descriptor text.
        /// </summary>
        public const string SVD_DESCRIPTOR = "descriptor";

        /// <summary>
        /// Lower end of the primary-value range. The trend display uses the separate key
        /// SVD_PVRANGE_LOWLIMIT_TREND.
        /// </summary>
        public const string SVD_PVRANGELOWLIMIT = "pvRange_loLim";

        /// <summary>
        /// Upper end of the primary-value range. The trend display uses the separate key
        /// SVD_PVRANGE_HIGHLIMIT_TREND.
        /// </summary>
        public const string SVD_PVRANGEHILIMIT = "pvRange_hiLim";

        /// <summary>
        /// Variable name for the damping value.
        /// </summary>
        public const string SVD_DAMPING = "damping";

        /// <summary>
        /// This holds the same text as SVD_CAL_STATUS further down, so both names address one
        /// variable and must change together.
        /// </summary>
        public const string SVD_CALIBRATIONSTATUS = "calibrationStatus";

        /// <summary>
        /// This holds the same text as SVD_CAL_MODE further down, so both names address one
        /// variable and must change together.
        /// </summary>
        public const string SVD_CALIBRATIONMODE = "calibrationMode";

        /// <summary>
        /// Unit code of the secondary variable. For temperature this is compared with
        /// TEMPERATURE_DEGC (0x20) or TEMPERATURE_DEGF (0x21).
        /// </summary>
        public const string SVD_SVUNIT = "svUnit";

        /// <summary>
        /// Unit code of the tertiary variable.
        /// </summary>
        public const string SVD_TVUNIT = "tvUnit";

        /// <summary>
        /// Unit code of the quaternary variable.
        /// </summary>
        public const string SVD_QVUNIT = "qvUnit";

        /// <summary>
        /// Unit code of the primary variable. Note this name is written out in full, unlike svUnit,
        /// tvUnit and qvUnit.
        /// </summary>
        public const string SVD_PVUNIT = "primaryValueUnit";

        /// <summary>
        /// The _seq variants name the unit variables as used inside sequences. They are kept apart
        /// from the plain unit variables above.
        /// </summary>
        public const string SVD_PVUNIT_SEQ = "primaryValueUnit_seq";

        /// <summary>
        /// Sequence form of the secondary-variable unit.
        /// </summary>
        public const string SVD_SVUNIT_SEQ = "svUnit_seq";

        /// <summary>
        /// Sequence form of the tertiary-variable unit.
        /// </summary>
        public const string SVD_TVUNIT_SEQ = "tvUnit_seq";

        /// <summary>
        /// Sequence form of the quaternary-variable unit.
        /// </summary>
        public const string SVD_QVUNIT_SEQ = "qvUnit_seq";

        /// <summary>
        /// Primary-value unit variable for device type MFR_DEVICE_TYPE_M4_AS (0x72). Each variant
        /// has its own unit variable, chosen by the device type.
        /// </summary>
        public const string SVD_PVUNIT_MFR_DEVICE_TYPE_M4_AS = "primaryValueUnitM4AS";

        /// <summary>
        /// Primary-value unit variable for device type MFR_DEVICE_TYPE_M4_BS (0x73).
        /// </summary>
        public const string SVD_PVUNIT_MFR_DEVICE_TYPE_M4_BS = "primaryValueUnitM4BS";

        /// <summary>
        /// Primary-value unit variable for device type MFR_DEVICE_TYPE_M5_AS (0x76).
        /// </summary>
        public const string SVD_PVUNIT_MFR_DEVICE_TYPE_M5_AS = "primaryValueUnitM5AS";

        /// <summary>
        /// Primary-value unit variable for device type MFR_DEVICE_TYPE_M5_BS (0x77).
        /// </summary>
        public const string SVD_PVUNIT_MFR_DEVICE_TYPE_M5_BS = "primaryValueUnitM5BS";

        public const string SVD_PVUNIT_MFR_DEVICE_TYPE_M3 = "primaryValueUnitM3";

        /// <summary>
        /// Primary-value unit variable for device type MFR_DEVICE_TYPE_M4_B (0x7b).
        /// </summary>
        public const string SVD_PVUNIT_MFR_DEVICE_TYPE_M4_B = "primaryValueUnitM4B";

        /// <summary>
        /// Primary-value unit variable for device type MFR_DEVICE_TYPE_M5_A (0x7e).
        /// </summary>
        public const string SVD_PVUNIT_MFR_DEVICE_TYPE_M5_A = "primaryValueUnitM5A";

        /// <summary>
        /// Primary-value unit variable for device type MFR_DEVICE_TYPE_M5_B (0x7f).
        /// </summary>
        public const string SVD_PVUNIT_MFR_DEVICE_TYPE_M5_B = "primaryValueUnitM5B";

        /// <summary>
        /// First of three diagnosis bytes. The three names differ only in their trailing digit, 0
        /// to 2.
        /// </summary>
        public const string SVD_DIAG_BYTE0 = "diagnosisByte0";

        /// <summary>
        /// Second diagnosis byte.
        /// </summary>
        public const string SVD_DIAG_BYTE1 = "diagnosisByte1";

        /// <summary>
        /// Third diagnosis byte.
        /// </summary>
        public const string SVD_DIAG_BYTE2 = "diagnosisByte2";

        /// <summary>
        /// This holds the same text as SVD_UNIV_CMD_REV in the firmware-update block, so both refer
        /// to one variable.
        /// </summary>
        public const string SVD_IDENTIFY_HARTREV = "univCmdRev";

        /// <summary>
        /// Upper sensor limit. It is paired with SVD_SENSOR_LOWLIMIT and expressed in the unit
        /// given by SVD_SENSOR_UNITS.
        /// </summary>
        public const string SVD_SENSOR_HILIMIT = "sensorLimit_hiLim";

        /// <summary>
        /// Unit code that applies to both sensor limits and to the minimum span.
        /// </summary>
        public const string SVD_SENSOR_UNITS = "sensorUnits";

        /// <summary>
        /// Lower sensor limit. It is paired with SVD_SENSOR_HILIMIT.
        /// </summary>
        public const string SVD_SENSOR_LOWLIMIT = "sensorLimit_loLim";

        /// <summary>
        /// Smallest allowed distance between the range limits. Response 14
        /// (RESPONSE_WARN_SPANTOOSMALL) relates to a span that is too small.
        /// </summary>
        public const string SVD_MIN_SPAN = "minSpan";

        /// <summary>
        /// Variable name for the device revision.
        /// </summary>
        public const string SVD_IDENTIFY_DEVREV = "transSpecRev";

        /// <summary>
        /// This holds the same text as SVD_IDENT_POLL_ADDR, so both constants read and write one
        /// variable. Change them together or they stop matching.
        /// </summary>
        public const string SVD_POLL_ADD = "IdenPollAddr";

        /// <summary>
        /// Variable name for the install date.
        /// </summary>
        public const string SVD_INSTALL_DATE = "deviceInstallDate";

        /// <summary>
        /// Variable name for the final assembly number.
        /// </summary>
        public const string SVD_FINAL_ASSEMBLY_NUMBER = "finalAssyNumber";

        /// <summary>
        /// SVD for getting hardwaareRevision
        /// </summary>
        public const string SVD_HWREVISIONTEXT = "hardwareRevisionHART";

        /// <summary>
        /// SVD for getting Software Revision
        /// </summary>
        public const string SVD_SWREVISIONTEXT = "softwareRevisionHART";

        /// <summary>
        /// SVD for getting Device serial number
        /// </summary>
        public const string SVD_DEVICESERIALNUMBERTEXT = "sensorSerialNumber";

        /// <summary>
        /// Sample, Fixed Output Value
        /// </summary>
        public const string SVD_FIXEDOUTPUTVALUE = "fixedOutputValue";

        /// <summary>
        /// Sample, Trim Dac Lower Endpoint
        /// </summary>
        public const string SVD_TRIMDACLOWERENDPOINT = "trimDacLowerEndpoint";

        /// <summary>
        /// Sample, Trim Dac Upper Endpoint
        /// </summary>
        public const string SVD_TRIMDACUPPERENDPOINT = "trimDacUpperEndpoint";

        /// <summary>
        /// Dummy, Fixed Output Value
        /// </summary>
        public const string SVD_DUMMYFIXEDOUTPUTVALUE = "dummyFixedOutputValue";

        /// <summary>
        /// Dummy variable to denote mininum of Fixed Output Value
        /// </summary>
        public const string SVD_FIXEDOUTPUTVALUEMIN = "fixedOutputValue.Min";

        /// <summary>
        /// SVD for Calibration Mode
        /// </summary>
        public const string SVD_CAL_MODE = "calibrationMode";

        /// <summary>
        /// SVD for Calibration Status
        /// </summary>
        public const string SVD_CAL_STATUS = "calibrationStatus";

        /// <summary>
        /// SVD for Calibration Progress Timer
        /// </summary>
        public const string SVD_CAL_PROGRESS_TIMER = "calibrationProgressTimer";

        /// <summary>
        /// Variable name for the operating mode. Response codes 9 and 11 are annotated as relating
        /// to opmode read and write.
        /// </summary>
        internal const string OPERATINGMODE = "operatingMode";
        /// <summary>
        /// The full variable name includes a block prefix. Keep the underscore and casing exactly
        /// as written.
        /// </summary>
        internal const string PHYSICALBLOCKFEB_TRANSMTYPE = "PhysicalBlockFEB_transmType";

        /// <summary>
        /// Variable name for the service password. It is written by the WriteServicePassword
        /// sequence (SEQ_WRITE_SERVICE_PWD).
        /// </summary>
        public const string SVD_SERVICE_PWD = "servicePassword";

        /// <summary>
        /// Polling address used for communication. Compare it with SVD_IDENT_POLL_ADDR, which has a
        /// different name.
        /// </summary>
        public const string SVD_POLL_ADDR = "pollAddr";

        /// <summary>
        /// This holds the same text as SVD_POLL_ADD, so either name reaches the same variable.
        /// </summary>
        public const string SVD_IDENT_POLL_ADDR = "IdenPollAddr";

        /// <summary>
        /// Number of response preambles.
        /// </summary>
        public const string SVD_NUMBER_RESP_PREAM = "numberRespPream";

        /// <summary>
        /// Whether the current output is enabled. This name uses underscores and capitals, unlike
        /// most camel-case variables here.
        /// </summary>
        public const string SVD_CURRENT_OUTPUT_ENABLED = "Current_Output_Enabled";

        /// <summary>
        /// Variable name for the live primary value.
        /// </summary>
        public const string SVD_PRIMARY_VALUE = "primaryValue";
        #region Values
        /// <summary>
        /// Epsilon value
        /// </summary>
        public const double EPSILON = 4.9E-324;

        #region SVD Data
        /// <summary>
        /// SVD - Upper Range value Smaller Unit
        /// </summary>
        public const string QPUPPERRANGEOBJUOM_PF_VALUE0 = "QpUpperRangeObj.UOM_PF_value0";

        /// <summary>
        /// SVD - Upper Range value Smaller Unit
        /// </summary>
        public const string QNUPPERRANGEOBJUOM_PF_VALUE0 = "QnUpperRangeObj.UOM_PF_value0";

        /// <summary>
        /// SVD - Upper Range value Smaller Unit
        /// </summary>
        public const string QVUPPERRANGEOBJUOM_PF_VALUE0 = "QvUpperRangeObj.UOM_PF_value0";

        /// <summary>
        /// SVD - Temperature preset
        /// </summary>
        public const string TEMPERATUREPRESET_OBJUOM_PF_VALUE0 = "temperaturePreset_Obj.UOM_PF_value0";

        /// <summary>
        /// SVD - External temperature preset
        /// </summary>
        public const string DVTEXTPRESETOBJUOM_PF_VALUE0 = "dvTExtPresetObj.UOM_PF_value0";

        /// <summary>
        /// SVD - Temperature offset correction
        /// </summary>
        public const string TEMPERATUREOFFSETCORRECT_OBJUOM_PF_VALUE0 = "temperatureOffsetCorrect_Obj.UOM_PF_value0";

        /// <summary>
        /// SVD - DENSITY Reference
        /// </summary>
        public const string DENSITYREF = "densityRef";

        /// <summary>
        /// SVD - Density preset
        /// </summary>
        public const string DVDENSITYPRESETOBJUOM_PF_VALUE0 = "dvDensityPresetObj.UOM_PF_value0";

        /// <summary>
        /// SVD - Pressure preset
        /// </summary>
        public const string DVPRESSUREPRESETOBJUOM_PF_VALUE0 = "dvPressurePresetObj.UOM_PF_value0";

        /// <summary>
        /// SVD - Temperature alarm range lower limit
        /// </summary>
        public const string TEMPERATUREALMRANGERANGFIT_LOLIM = "temperatureAlmRange.RANGFIT_lolim";

        /// <summary>
        /// SVD - Temperature alarm range upper limit
        /// </summary>
        public const string TEMPERATUREALMRANGERANGFIT_HOLIM = "temperatureAlmRange.RANGFIT_holim";

        /// <summary>
        /// SVD - Pressure alarm range lower limit
        /// </summary>
        public const string DVPRESSUREALMRANGERANGFIT_LOLIM = "dvPressureAlmRange.RANGFIT_lolim";

        /// <summary>
        /// SVD - Pressure alarm range upper limit
        /// </summary>
        public const string DVPRESSUREALMRANGERANGFIT_HILIM = "dvPressureAlmRange.RANGFIT_hilim";

        /// <summary>
        /// SVD - Temperature Upper Range
        /// </summary>
        public const string TEMPERATURE_UPPERRANGE_OBJUOM_PF_VALUE_0 = "temperature_UpperRange_Obj.UOM_PF_value_0";

        /// <summary>
        /// SVD - Temperature Lower Range
        /// </summary>
        public const string TEMPERATURE_LOWERRANGE_OBJUOM_PF_VALUE_0 = "temperature_LowerRange_Obj.UOM_PF_value_0";

        /// <summary>
        /// SVD - External temperature Upper Range
        /// </summary>
        public const string DVTEXTUPPERRANGEOBJ_VALUE_0 = "dvTExtUpperRangeObj_value_0";

        /// <summary>
        /// SVD - External temperature Lower Range
        /// </summary>
        public const string DVTEXTLOWERRANGEOBJ_VALUE_0 = "dvTExtLowerRangeObj_value_0";

        /// <summary>
        /// SVD - Density Upper Range
        /// </summary>
        public const string DVDENSITYUPPERRANGEOBJ_VALUE_1 = "dvDensityUpperRangeObj_value_1";

        /// <summary>
        /// SVD - Density Lower Range
        /// </summary>
        public const string DVDENSITYLOWERRANGEOBJ_VALUE_0 = "dvDensityLowerRangeObj_value_0";

        /// <summary>
        /// SVD - Density Pressure of Upper and Lower Unit
        /// </summary>
        public const string DVPRESSUREUPPERRANGEOBJ_VALUE_1 = "dvPressureUpperRangeObj_value_1";

        /// <summary>
        /// SVD - Density Pressure of Upper and Lower Unit
        /// </summary>
        public const string DVPRESSURELOWERRANGEOBJ_VALUE_0 = "dvPressureLowerRangeObj_value_0";

        /// <summary>
        /// SVD - Mass Flow Upper Range Parameter
        /// </summary>
        public const string QMUPPERRANGEOBJUOM_PF_VALUE0 = "QmUpperRangeObj.UOM_PF_value0";

        #endregion SVD DATA
        #region SV Limits
        /// <summary>
        /// Maximum limit for SV in Degree Celcius
        /// </summary>
        public const double MAXLIMIT_DEGC_SV = 80;

        /// <summary>
        /// Minimum limit for SV in Degree Celcius
        /// </summary>
        public const double MINLIMIT_DEGC_SV = -50;
        #endregion SV Limits
        #region Trip Point Limits
        /// <summary>
        /// Maximum limit for Channel in Degree Celcius
        /// </summary>
        public const double MAXLIMIT_DEGC_TRIP = 300;

        /// <summary>
        /// Minimum limit for Channel in Degree Celcius
        /// </summary>
        public const double MINLIMIT_DEGC_TRIP = -200;

        /// <summary>
        /// Maximum limit for Channel in Fahrenheit
        /// </summary>
        public const double MAXLIMIT_DEGF_TRIP = 572;

        /// <summary>
        /// Minimum limit for Channel in Fahrenheit
        /// </summary>
        public const double MINLIMIT_DEGF_TRIP = -328;
        #endregion Trip Point Limits
        #region Volume limits

        /// <summary>
        /// Default Maximum Limit Value for Volume
        /// </summary>
        public const double MAXLIMIT_VOLUME_DEFAULT = 10000;

        /// <summary>
        /// Maximum Limit Value for Volume
        /// </summary>
        public const double MAXLIMIT_VOLUME = 100000;

        /// <summary>
        /// Default Minimum Limit Value for Volume
        /// </summary>
        public const double MINLIMIT_VOLUME_DEFAULT = 0;
        #endregion
        #region Conversion factors

        /// <summary>
        /// Conversion factor1
        /// </summary>
        public const double CONVERSIONFACTOR_FARENHEIT = 0.555555;

        /// <summary>
        /// Conversion factor2
        /// </summary>
        public const double CONVERSIONFACTOR_CETIGRATES = 1.8;

        /// <summary>
        /// Conversion Constant
        /// </summary>
        public const int CONVERSIONFACTOR_CONSTANT = 32;
        #endregion

        #region Temperature limits

        /// <summary>
        /// Maximum Temperature in Deg F
        /// </summary>
        public const double MAXLIMIT_DEGF_TEMPOFFST = 72;

        /// <summary>
        /// Minimum Temperature in Deg F
        /// </summary>
        public const double MINLIMIT_DEGF_TEMPOFFST = -72;

        /// <summary>
        /// Maximum Temperature in Deg C
        /// </summary>
        public const double MAXLIMIT_DEGC_TEMPOFFST = 40;

        /// <summary>
        /// Minimum Temperature in Deg C
        /// </summary>
        public const double MINLIMIT_DEGC_TEMPOFFST = -40;

        /// <summary>
        /// Maximum Temperature in Deg F
        /// </summary>
        public const double MAXLIMIT_DEGF_BUFFTAB = 302;

        /// <summary>
        /// Minimum Temperature in Deg F
        /// </summary>
        public const double MINLIMIT_DEGF_BUFFTAB = -4;

        /// <summary>
        /// Maximum Temperature in Deg C
        /// </summary>
        public const double MAXLIMIT_DEGC_BUFFTAB = 150;

        /// <summary>
        /// Minimum Temperature in Deg C
        /// </summary>
        public const double MINLIMIT_DEGC_BUFFTAB = -20;
        #endregion


        #region Current test
        /// <summary>
        /// Current Minimum Limit
        /// </summary>
        public const string CURRENT_MINLIMIT = "&&CurrentLimitMin&&";

        /// <summary>
        /// Current Maximum Limit
        /// </summary>
        public const string CURRENT_MAXLIMIT = "&&CurrentLimitMax&&";
        #endregion Current test

        /// <summary>
        /// Trend SVD for low range
        /// </summary>
        public const string SVD_SVRANGE_LOWLIMIT_TREND = "svRange_loLimTrendlimit";

        /// <summary>
        /// Trend SVD for high range
        /// </summary>
        public const string SVD_SVRANGE_HIGHLIMIT_TREND = "svRange_hiLimTrendlimit";

        /// <summary>
        /// Trend - PV SVD for low range
        /// </summary>
        public const string SVD_PVRANGE_LOWLIMIT_TREND = "pvRange_loLimTrendlimit";

        /// <summary>
        /// Trend - PV SVD for high range
        /// </summary>
        public const string SVD_PVRANGE_HIGHLIMIT_TREND = "pvRange_hiLimTrendlimit";

        /// <summary>
        /// Temperature unit Degree Centigrade
        /// </summary>
        public const int TEMPERATURE_DEGC = 0x20;

        /// <summary>
        /// Temperature unit Degree Farenheit
        /// </summary>
        public const int TEMPERATURE_DEGF = 0x21;

        /// <summary>
        /// Volume Unit 40 Gallons
        /// </summary>
        public const int VOLUME_UNIT_40_GALLONS = 0x28;

        /// <summary>
        /// 41 Liters
        /// </summary>
        public const int VOLUME_UNIT_41_LITERS = 0x29;

        /// <summary>
        /// 42 Imp Gallons
        /// </summary>
        public const int VOLUME_UNIT_42_IMP_GALLONS = 0x2A;

        /// <summary>
        /// 43 Cubic Meters
        /// </summary>
        public const int VOLUME_UNIT_43_CUBIC_METERS = 0x2B;

        /// <summary>
        /// 46 Barrels
        /// </summary>
        public const int VOLUME_UNIT_46_BARRELS = 0x2E;

        /// <summary>
        /// 110 Bushels
        /// </summary>
        public const int VOLUME_UNIT_110_BUSHELS = 0x6E;

        /// <summary>
        /// 44 Feet
        /// </summary>
        public const int LENGTH_UNIT_44_FEET = 0x2C;

        /// <summary>
        /// 45 Meter
        /// </summary>
        public const int LENGTH_UNIT_45_METER = 0x2D;

        /// <summary>
        /// 47 Inch
        /// </summary>
        public const int LENGTH_UNIT_47_INCH = 0x2F;


        /// <summary>
        /// Length unit in Centimeter
        /// </summary>
        public const int LENGTH_UNIT_48_CENTIMETER = 0x30;


        /// <summary>
        /// Length unit in Millimeter
        /// </summary>
        public const int LENGTH_UNIT_49_MILLIMETER = 0x31;

        /// <summary>
        /// Percentage
        /// </summary>
        public const int LENGTH_UNIT_57_PERC = 0x39;

        /// <summary>
        /// Convertion factor in to feet
        /// </summary>
        public const float CONVERT_IN_FT = 0.08333333f;

        /// <summary>
        /// Convertion factor in to meter
        /// </summary>
        public const float CONVERT_IN_M = 0.0254f;

        /// <summary>
        /// Convertion factor in to centimeter
        /// </summary>
        public const float CONVERT_IN_CM = 2.54f;

        /// <summary>
        /// Convertion factor in to millimeter
        /// </summary>
        public const float CONVERT_IN_MM = 25.4f;

        /// <summary>
        /// Tank default height in inch
        /// </summary>
        public const float TANK_DEFAULT_INCH_HEIGHT = 100.0f;

        /// <summary>
        /// Length of the information obtained from the slot 41
        /// </summary>
        internal const int STATUSINFOLENGTH = 22;

        /// <summary>
        /// SVD_SW_WRITE_PROTECTION = Software Write protection
        /// </summary>
        public const string SVD_SW_WRITE_PROTECTION = "swWriteProtection";

        /// <summary>
        /// SVD_HW_WRITE_PROTECTION = Hardware Write protection
        /// </summary>
        public const string SVD_HW_WRITE_PROTECTION = "hwWriteProtection";

        /// <summary>
        /// Menu status masks
        /// </summary>
        public enum MENUSTATUSMASKS
        {
            /// <summary>
            /// Displays the image
            /// </summary>
            Is_visible = 0x01,
            /// <summary>
            /// Image to be active, ready for user input
            /// </summary>
            Is_active = 0x02,
            /// <summary>
            /// Image marked as a Checkbox, User Input
            /// </summary>
            Is_checked = 0x04
        }
        /// <summary>
        /// Current minimum limit
        /// </summary>
        public const string CURRENTMINLIMIT = "&&CurrentLimitMin&&";

        /// <summary>
        /// Current maximum limit
        /// </summary>
        public const string CURRENTMAXLIMIT = "&&CurrentLimitMax&&";

        #endregion

        /// <summary>
        /// To Read the Degree centigrade value
        /// </summary>
        public const string SVD_MAXDEGC = "MAX_VALUE[C]";

        /// <summary>
        /// To Read the Degree centigrade value
        /// </summary>
        public const string SVD_MINDEGC = "MIN_VALUE[C]";
        /// <summary>
        /// The diagnosis Record response
        /// </summary>
        public const string RECORD_DIAGNOSIS = "&&Record_Response&&HART_CMD_48_DIAGNOSIS";
        /// <summary>
        /// Sequence parameter Upload
        /// </summary>
        public const string SEQUENCE_PARAM_UPLOAD = "Parameterize_Upload";

        /// <summary>
        /// Sequence parameter Download
        /// </summary>
        public const string SEQUENCE_PARAM_DOWNLOAD = "Parameterize_Download";

        /// <summary>
        /// Sequence names are case-sensitive. This one and its siblings start with a lower-case
        /// letter.
        /// </summary>
        public const string SEQUENCE_CALIBRATION_STATUS_READ = "calibration_Status_Read";

        /// <summary>
        /// Writes the calibration status. It is paired with SEQUENCE_CALIBRATION_STATUS_READ.
        /// </summary>
        public const string SEQUENCE_CALIBRATION_STATUS_WRITE = "calibration_Status_Write";

        /// <summary>
        /// Sequence name used when a new calibration value is entered.
        /// </summary>
        public const string SEQUENCE_CALIBRATION_NEW_VALUE = "calibration_New_Value";

        /// <summary>
        /// The value spells "Currect". Callers match the exact text, so it must stay as written.
        /// </summary>
        public const string SEQUENCE_LOOP_CURRENT_READ = "loop_Currect_Read";

        /// <summary>
        /// SEQ_FIXED_PV_MODE, SEQ_SET_LVL_CUR and this constant hold the same text, so all three
        /// select one sequence. Renaming it here leaves the other two pointing at the old name.
        /// </summary>
        public const string SEQUENCE_FIXED_OUTPUT_VALUE_WRITE = "fixed_Output_value_Write";

        /// <summary>
        /// Sequence name for reading the buffer configuration.
        /// </summary>
        public const string SEQ_READ_BUFF_CONFIG = "ReadBufConfig";

        /// <summary>
        /// HardwareSoftware sequnce
        /// </summary>
        public const string SEQUENCE_HARDWARE_SOFTWARE = "HardwareSoftware";

        /// <summary>
        /// Sequence for fixed PV mode
        /// </summary>
        public const string SEQ_FIXED_PV_MODE = "fixed_Output_value_Write";

        /// <summary>
        /// Trim Loop Command 45
        /// </summary>
        public const string SEQ_W_CMD_45 = "TrimLoopCurrentZero";

        /// <summary>
        /// Trim Loop Command 46
        /// </summary>
        public const string SEQ_W_CMD_46 = "TrimLoopCurrentGain";

        /// <summary>
        /// Set Lvl Current
        /// </summary>
        public const string SEQ_SET_LVL_CUR = "fixed_Output_value_Write";

        /// <summary>
        /// Sequence to read Units - Command 3
        /// </summary>
        public const string SEQ_READ_UNITS_CMD_3_R = "Seq_Read_Units";

        /// <summary>
        /// Sequence to Read Cal Range values
        /// </summary>
        public const string SEQ_READ_CAL_RANGE_VALUE_CMD_15_R = "Calib_RangeValue_Upload";

        /// <summary>
        /// TO Write PV Calibrated Alarm Limits
        /// </summary>
        public const string SEQ_PV_CAL_ALARMLIM = "WritePvCalAlarmLim";

        /// <summary>
        /// Power on counter and Working Time
        /// </summary>
        public const string SEQ_RD_PWRCOUNTER_WORKNG_TIME = "ReadPowerOnCounterAndWonkingTimes";

        /// <summary>
        /// To Edit PV Temperature Calibration
        /// </summary>
        public const string SEQ_EDIT_PVTEMPCAL = "EditPVTempCal";

        /// <summary>
        /// To Reset the PV Temperature Calibration
        /// </summary>
        public const string SEQ_RST_PV_CAL = "ResetPVTempCal";

        /// <summary>
        /// To Read the Calibration mode and Status
        /// </summary>
        public const string SEQ_READ_CAL_MD_STATUS = "ReadCalModeStatus";

        /// <summary>
        /// To Write the Calibration mode and Status
        /// </summary>
        public const string SEQ_WRITE_CAL_MD_STATUS = "WriteCalModeStatus";

        /// <summary>
        /// To Read the new A/B calibration value
        /// </summary>
        public const string SEQ_READ_AB_NEW_CAL_VALUE = "ReadNewABCalValue";

        /// <summary>
        /// To Read the new calibration value
        /// </summary>
        public const string SEQ_READ_NEW_CAL_VALUE = "ReadNewCalValue";

        /// <summary>
        /// To Write the new calibration value
        /// </summary>
        public const string SEQ_WRITE_NEW_CAL_VALUE = "WriteNewCalValue";

        /// <summary>
        /// To Read the temperature sequence
        /// </summary>
        public const string SEQ_READ_TEMP_SEQUENCE = "ReadTempSequence";

        /// <summary>
        /// To Read the calibration progress and error
        /// </summary>
        public const string SEQ_READ_CAL_PROG_ERR = "ReadCalProgressAndError";

        /// <summary>
        /// To Write a command to reset the device to masterlevel
        /// </summary>
        public const string SEQ_WRITE_MASTER_RST = "MasterReset";

        /// <summary>
        /// To RESET THE CONFIGURATION CHANGED FLAG
        /// </summary>
        public const string SEQ_WRITE_RST_CONF_CHANGED_FLG = "ResetConfigurationChangedFlag";

        /// <summary>
        /// To RESET TO FACTORY DEFAULT
        /// </summary>
        public const string SEQ_WRITE_RST_TO_FACTORY_DEF = "ResetToFactoryDefault";

        /// <summary>
        /// To reset the servie password
        /// </summary>
        public const string SEQ_WRITE_SERVICE_PWD = "WriteServicePassword";

        /// <summary>
        /// Sequence for Upload
        /// </summary>
        public const string SEQ_DIAG_UPLOAD = "Seq_Read_Diagnosis";

        /// <summary>
        /// Sequence for Calibration Range value download
        /// </summary>
        public const string SEQ_CALIB_RANGEVALUE_DWNLD = "Calib_RangeValue_DownLoad";



        /// <summary>
        /// Response code is 0
        /// </summary>
        internal const int RESPONSE_OK = 0;

        /// <summary>
        /// Response 2 Indicates a selection is invalid
        /// </summary>
        internal const int RESPONSE_INVALIDSELECTION = 2;

        /// <summary>
        /// Response 3 Indicates that the parameter passed was too high Too high
        /// </summary>
        internal const int RESPONSE_PASSEDPARAMETERHIGH = 3;

        /// <summary>
        /// Response 4 Indicates that the parameter passed was too low Too low
        /// </summary>
        internal const int RESPONSE_PASSEDPARAMETERLOW = 4;

        /// <summary>
        /// Response 5 Indicates that the transmitter received too few bytes
        /// from the host
        /// </summary>
        internal const int RESPONSE_TOOFEWDATA = 5;

        /// <summary>
        /// Response 7 Indicates that the device is in write-protect mode and the
        /// parameter cannot be written.
        /// </summary>
        internal const int RESPONSE_WRITEPROTECT = 7;

        /// <summary>
        /// Response 8 to set operation when invalid set point entered
        /// warning group read
        /// </summary>
        internal const int RESPONSE_WARN_SET_TO_NEAREST_VALUE = 8;

        /// <summary>
        /// Invalid date code detected by command 38 and 18
        /// opmode read
        /// </summary>
        internal const int RESPONSE_INVALID_DATE_CODE_DETECTED_CMD18 = 9;

        /// <summary>
        /// LRV VALUE set less than URL value command 35
        /// </summary>
        internal const int RESPONSE_LRVHIGH_CMD35 = 9;

        /// <summary>
        /// CONGURATION CHANGED COUNTER MISMATCH :CMD 38
        /// </summary>
        internal const int RESPONSE_CONG_CHANAGE_MISMATCH_CMD38 = 9;

        /// <summary>
        /// Fixed loop corrent
        /// </summary>
        internal const int RESPONSE_INCORRECT_LOOP_CORRUNET = 9;

        /// <summary>
        /// Response 10 Indicates that the lower range is too low.
        /// </summary>
        internal const int RESPONSE_LRVLOW = 10;

        /// <summary>
        /// Response 11 Indicates that the upper range is too high.
        /// opmode write
        /// </summary>
        internal const int RESPONSE_URHIGH = 11;

        /// <summary>
        /// Response 12 Indicates that the new URL is also lower than the span
        /// of the sensor limits command 35
        /// </summary>
        internal const int RESPONSE_URVLOW_CMD35 = 12;

        /// <summary>
        /// INVALID MODE SELECTION
        /// </summary>
        internal const int RESPONSE_INVALID_MODE_SELECTION_CMD6 = 12;

        /// <summary>
        /// UP AND LOW RANGE OUT OF LIMIT CMD45 , CMD46
        /// </summary>
        internal const int RESPONSE_UPPER_LOWER_RANGE_OUT_OF_LIM = 13;

        /// <summary>
        /// Response 14 Indicates that the span is too small.
        /// </summary>
        internal const int RESPONSE_WARN_SPANTOOSMALL = 14;

        /// <summary>
        /// The new lower range value is pushedinto the sensor limit command 37
        /// </summary>
        internal const int RESPONSE_NEW_LOWER_RANGE_VAL_PUSHED_CMD37 = 14;

        /// <summary>
        /// Response 16 Indicates access restricted
        /// </summary>
        internal const int RESPONSE_ACCESSRESTRICTED = 16;

        /// <summary>
        /// Response 18 Indicates a selection is invalid
        /// </summary>
        internal const int RESPONSE_INVALIDUNITS = 18;

        /// <summary>
        /// Response 29 Indicates span invalid
        /// </summary>
        internal const int RESPONSE_INVALID_SPAN = 29;

        /// <summary>
        /// Response 32 Indicates the transmitter is busy
        /// </summary>
        internal const int RESPONSE_DEVICEBUSY = 32;

        /// <summary>
        /// NULL
        /// </summary>
        internal const int RESPONSE_NULL = 0;

        /// <summary>
        /// UNDEFINED
        /// </summary>
        internal const int RESPONSE_UNDEFINED = 1;

        /// <summary>
        /// RXBUFFEROVERFLOW
        /// </summary>
        internal const int RESPONSE_RXBUFFEROVERFLOW = 2;

        /// <summary>
        /// Response 4 belongs to the error category "Reserved"
        /// </summary>
        internal const int RESPONSE_RESERVED = 4;

        /// <summary>
        /// CHECKSUMERROR
        /// </summary>
        internal const int RESPONSE_CHECKSUMERROR = 8;

        /// <summary>
        /// FRAMINGERROR
        /// </summary>
        internal const int RESPONSE_FRAMINGERROR = 16;

        /// <summary>
        /// OVERRUNERROR
        /// </summary>
        internal const int RESPONSE_OVERRUNERROR = 32;

        /// <summary>
        /// PARITYERROR
        /// </summary>
        internal const int RESPONSE_PARITYERROR = 64;

        /// <summary>
        /// COMM ERROR
        /// </summary>
        internal const int RESPONSE_COMM_ERROR = 128;

        /// <summary>
        /// Operate-view identifier for the observe page. It is paired with OPERATE_TREND.
        /// </summary>
        internal const string OPERATE_OBSERVE = "DTM_OBSERVE";

        /// <summary>
        /// Operate-view identifier for the trend page. The trend draws in one of the modes
        /// TANK_CONTROL (0) to DIGITAL_GRAPH (3).
        /// </summary>
        internal const string OPERATE_TREND = "DTM_TREND";

        /// <summary>
        /// Description of free zero Adjust
        /// </summary>
        internal const string SEQ_UPLOADADJUSTSETVALUE = "Upload_AdjustSetValues";

        /// <summary>
        /// Description of free zero Adjust
        /// </summary>
        internal const string SVD_OPERATE_ADJUST_USERZEROADJUST_DIAGNOSEAVECALC = "FrontendCalcs_QmSystemZeroAdjustResults_diagnoseAveCalc";

        /// <summary>
        /// Description of free zero Adjust
        /// </summary>
        internal const string RES_ZERO_ADJUST_ERR = "FEX_Zero_Adjust_Error";

        /// <summary>
        /// Description of free zero Adjust
        /// </summary>
        internal const string RES_ZERO_ADJUST_FAIL = "FEX_Zero_Adjust_Fail";

        /// <summary>
        /// Description of free zero Adjust
        /// </summary>
        internal const string SVD_USERSYSZEROVEL = "FrontendCalcs_QmSystemZeroCorrection";

        // DTM FW UPDATE CONSTANTS
        #region DTM FW Update Constants
        /// <summary>
        /// Private menustate for firmware update
        /// </summary>
        public const string PRIVATE_MENUSTATE_FWUPDATE = "&&Menu_State&&FirmwareUpdate";


        /// <summary>
        /// Upload Namur configuration
        /// </summary>
        public const string SEQUENCE_NAMURCONFIGURATION_UPLOAD = "NamurConfiguration_Upload";

        /// <summary>
        /// To Check what type of dtm we are trying to update.
        /// </summary>
        public const string SVD_UNIV_CMD_REV = "univCmdRev";

        /// <summary>
        /// Used in Namur Diag Tab page.
        /// Slot used for diagnosis
        /// </summary>
        public const int DIAGSLOT41 = 41;

        /// <summary>
        /// History settings file name
        /// </summary>
        public static string XMLFILENAME = "DRAVEVIO Cor_IF-HART DiagnosisConfig.xml";

        /// <summary>
        /// Alarm History
        /// </summary>
        public const string SVD_ALARMHISTORY = "alarmHistory";

        /// <summary>
        /// History alarm signal is not maintained by DTM
        /// </summary>
        public const string SEQ_READ_HISTORY = "READ_HISTORY";

        /// <summary>
        /// Reading Min/Max values from Event Buffer
        /// </summary>
        public const string SEQ_READ_EVENT_BUFFER = "ReadEventBuffer";
        #endregion


        /// <summary>
        /// Download Namur configuration
        /// </summary>
        public static string SEQUENCE_NAMURCONFIGURATION_DOWNLOAD = "NamurConfiguration_DownLoad";

        /// <summary>
        /// Read Diagnosis config alarm
        /// </summary>
        public static string SVD_DIAGNOSIS_CONFIG_R = "alarmMasking";

        /// <summary>
        /// Read Diagnosis Settings
        /// </summary>
        public const string SEQ_READ_DIAG_SETTINGS = "ReadDiagnosisSettings";

        /// <summary>
        /// Write Mask values
        /// </summary>
        public static string WRITE_DIAG_MASKING = "WriteDiagnosisMasking";

        /// <summary>
        /// Simulation of diagnose
        /// </summary>
        public static string SEQ_WRITE_DIAG_SIMLN = "WRITE_DIAG_SIMLN";

        /// <summary>
        /// Switching OFF the Simulation of diagnose
        /// </summary>
        public static string SEQ_WRITE_DIAG_SIMLN_OFF = "WRITE_DIAG_SIMLN_OFF";

        /// <summary>
        /// CONNECT = Connect state
        /// </summary>
        public const string CONNECT = "&&private&&Connect";

    }
}
