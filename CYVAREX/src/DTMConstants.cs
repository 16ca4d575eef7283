using System;
using System.Linq;

namespace CYVAREX.Src
{
  /// <summary>
  /// This class is to hold all the DTM Constants which are being used to read from DSS file
  /// To check from which DSS file these are used check the Description property for each of the constants
  /// </summary>
  public static class DTMConstants
  {
    #region DTM Constants
    //NAMING CONVENTION   :  ObjectListName_Thepropname
    //                       DEVSETUP_THEPROPNAME

    public const double EPSILON = 5E-324;

    /// <summary>
    /// Description: Used in AID_DSS to store the separator used in a combobox.
    /// </summary>
    internal const string DTM_SEPERATOR = "DTM_SEPERATOR";

    /// <summary>
    /// Description: Used in Navigation_DSS.xxd to identify the Observe operation page
    /// </summary>
    internal const string OPERATE_OBSERVE = "OPERATE_OBSERVE";

    /// <summary>
    /// Description: Used in Navigation_DSS.xxd to identify the Trend operation page
    /// </summary>
    internal const string OPERATE_TREND = "OPERATE_TREND";

    /// <summary>
    /// Description: Used in Operate_DSS.xxd  to identify the Operate upload sequence
    /// </summary>
    internal const string SEQ_OPERATEUPLOAD = "SEQ_OPERATEUPLOAD";

    /// <summary>
    /// Description: Used in Operate_DSS.xxd  to identify the Adjustment Zero Setting .
    /// </summary>
    internal const string OPERATE_ADJUSTSETVALUE = "OPERATE_ADJUSTSETVALUE";

     /// <summary>
    /// Description: Used in Operate_DSS.xxd  to identify the Observation Totalizer  .
    /// </summary>
    internal const string OPERATE_TOTALIZER = "OPERATE_TOTALIZER";    

    /// <summary>
    /// Description:Used in AID_DSS to identify the Converter Type.
    /// </summary>
    internal const string SVD_CONVERTERTYPE = "ConverterType";

    /// <summary>
    /// Description:Used in AID_DSS for KFactorValue.
    /// </summary>
    internal const string SVD_KFACTOR_SET = "KSET";

    /// <summary>
    ///  Description:Used to identify the Read Calibrate Upload Sequence
    /// </summary>
    internal const string SEQ_R_CAL_UPLOAD = "SEQ_R_CAL_UPLOAD";
    /// <summary>
    /// Description:Used to identify the Write Calibrate for Download Sequence.
    /// </summary>
    internal const string SEQ_W_CAL_DOWNLOAD = "SEQ_W_CAL_DOWNLOAD";

    /// <summary>
    /// Description:Used in CAL_DSS to identify the CurrentOutMin Value
    /// </summary>
    internal const string CURRENTMIN = "4.0";

    /// <summary>
    /// Description:Used in CAL_DSS to identify the CurrentOutMax Value.
    /// </summary>
    internal const string CURRENTMAX = "20.0";

    /// <summary>
    /// Description:Used in CAL_DSS to identify the CurrentOutZeroCut Value.
    /// </summary>
    internal const string CURRENTZERO = "0.0";

    /// <summary>
    /// Description: Used in Navigation_DSS to determine if the process is started on a specific page.
    /// </summary>
    internal const string OPERATINGMODE = "operatingMode";

    //Operating mode
    internal const int LIQUIDMASS = 2;
    /// <summary>
    /// Operating mode codes are not contiguous: 2, 3, 6, 7, 11, 12. In each medium the power code
    /// is the mass code plus one, for example GASMASS 6 and GASPOWER 7. A value outside these six
    /// matches none of them.
    /// </summary>
    internal const int LIQUIDPOWER = 3;
    /// <summary>
    /// Codes 4, 5 and 8 to 10 have no constant here. Do not fill the gaps by renumbering, because
    /// the values come from the device parameter set.
    /// </summary>
    internal const int GASMASS = 6;
    /// <summary>
    /// Gas mass and gas power follow the same pattern: mass code, then power code as the next
    /// number.
    /// </summary>
    internal const int GASPOWER = 7;
    /// <summary>
    /// Code 11 also appears as SIMMODE_CURRENTOUT3 and READHARTRECEIVE. Those belong to different
    /// value sets, so only compare a value with the constants of its own set.
    /// </summary>
    internal const int STEAMMASS = 11;
    /// <summary>
    /// Steam power is 12, which is the last operating mode code. It is also equal to
    /// SIMMODE_LOGICDO1 and ANALOGINPUT, both from unrelated value sets.
    /// </summary>
    internal const int STEAMPOWER = 12;

    /// <summary>
    /// Description: Used in AID_DSS to determine Simulation Mode.
    /// </summary>
    internal const string SIMULATIONMODE = "Coordinator_simulationMode";

    //Simulation mode
    internal const int SIMMODE_QMMASSFLOWUNIT = 1;
    /// <summary>
    /// Simulation mode codes run without gaps from 1 to 17. For the four measured quantities, the
    /// odd code is the "unit" variant and the next even code is the "percentage" variant. For
    /// example, mass flow is 1 for unit and 2 for percentage.
    /// </summary>
    internal const int SIMMODE_QMMASSFLOWPERCENTAGE = 2;
    /// <summary>
    /// The simulation set puts mass flow first (1 and 2) and volume flow second (3 and 4). The
    /// "values from DSS" set below does the reverse, so the two sets cannot be converted into each
    /// other with a fixed offset.
    /// </summary>
    internal const int SIMMODE_QVVOLFLOWUNIT = 3;
    /// <summary>
    /// Volume flow percentage is 4.
    /// </summary>
    internal const int SIMMODE_QVVOLFLOWPERCENTAGE = 4;
    /// <summary>
    /// Density uses 5 for unit and 6 for percentage, following the same odd/even pairing.
    /// </summary>
    internal const int SIMMODE_DENSITYUNIT = 5;
    internal const int SIMMODE_DENSITYPERCENTAGE = 6;
    /// <summary>
    /// Temperature uses 7 for unit and 8 for percentage. This is the last of the odd/even pairs.
    /// </summary>
    internal const int SIMMODE_TEMPERATUREUNIT = 7;
    internal const int SIMMODE_TEMPERATUREPERCENTAGE = 8;
    /// <summary>
    /// Codes 9 to 11 are the three current outputs, in slot order. These are separate from the
    /// "unit" and "percentage" pairs above.
    /// </summary>
    internal const int SIMMODE_CURRENTOUT1 = 9;
    internal const int SIMMODE_CURRENTOUT2 = 10;
    internal const int SIMMODE_CURRENTOUT3 = 11;
    /// <summary>
    /// Codes 12 to 14 are the three logic digital outputs. Code 15 is the single digital input.
    /// </summary>
    internal const int SIMMODE_LOGICDO1 = 12;
    internal const int SIMMODE_LOGICDO2 = 13;
    internal const int SIMMODE_LOGICDO3 = 14;
    internal const int SIMMODE_LOGICDI = 15;
    /// <summary>
    /// Codes 16 and 17 are the two frequency outputs, and they close the range. A new mode would
    /// need a code above 17, or it would collide with an existing one.
    /// </summary>
    internal const int SIMMODE_FREQDO1 = 16;
    internal const int SIMMODE_FREQDO2 = 17;

    //values from DSS
    internal const int VOLUMEFLOWUNIT = 1;
    /// <summary>
    /// This set puts volume flow first (1 and 2) and mass flow second (3 and 4), the reverse of the
    /// simulation mode numbering. A value from one set must never be tested against the other set's
    /// constants.
    /// </summary>
    internal const int VOLUMEFLOWPERCENTAGE = 2;
    internal const int MASSFLOWUNIT = 3;
    internal const int MASSFLOWPERCENTAGE = 4;
    /// <summary>
    /// The medium temperature is 5 and the housing temperature is 6. In this set there is no unit
    /// or percentage split for temperature.
    /// </summary>
    internal const int TEMPERATUREMEDIUM = 5;
    internal const int TEMPERATUREHOUSING = 6;
    /// <summary>
    /// Codes 7 to 10 each name one kind of output, not a specific slot. The slot is carried
    /// separately.
    /// </summary>
    internal const int CURRENTOUT = 7;
    internal const int FREQUENCYDO = 8;
    internal const int LOGICDO = 9;
    internal const int PULSEDO = 10;
    /// <summary>
    /// Codes 11 to 13 complete a gap-free range from 1 to 13.
    /// </summary>
    internal const int READHARTRECEIVE = 11;
    internal const int ANALOGINPUT = 12;
    /// <summary>
    /// The piezo sensor is 13, which is the highest value in this set.
    /// </summary>
    internal const int PIEZOSENSOR = 13;

    /// <summary>
    /// Used in general to get the flags if it is High flow model
    /// </summary>
    internal const int TRANSMITTERTYPE_MINT = 4;

    //FrontendCalcs_DSS.xxd
    internal const string DUALSCALECONFIG = "FrontendCalcs_DualScaleConfig";
    /// <summary>
    /// Each key is the object list name, an underscore, then the property name, as the naming
    /// convention at the top of the class states. The text is compared as written, so case and
    /// spelling must stay exactly as they are.
    /// </summary>
    internal const string DAMPINGONOFF = "FrontendCalcs_DampingOnOff";
    internal const string DENSITYMODE = "FrontendCalcs_DensityMode";
    internal const string MASSFLOWVALUESUNITS = "FrontendCalcs_MassFlowValuesUnits";
    /// <summary>
    /// This uses "VolFlow", whereas the custom-unit key uses "VolumeFlow". Both are kept exactly as
    /// the parameter file names them.
    /// </summary>
    internal const string VOLUMEFLOWVALUESUNITS = "FrontendCalcs_VolFlowValuesUnits";
    internal const string DENSITYVALUESUNITS = "FrontendCalcs_DensityValuesUnits";
    /// <summary>
    /// The DensiMass and BatchFlow keys use the "PrimaryCalcs_" prefix even though they are grouped
    /// here with the FrontendCalcs keys. This string is identical to
    /// PRIMARYCALCS_DENSIMASSENABLEDSTATEFORDEVICEINFO, so both constants read the same parameter.
    /// </summary>
    internal const string DENSIMASSONOFF = "PrimaryCalcs_DensiMassEnabledState";
    /// <summary>
    /// This is read against the same "PrimaryCalcs_" object list as DENSIMASSONOFF.
    /// </summary>
    internal const string BATCHFLOWONOFF = "PrimaryCalcs_BatchFlowEnabledState";
    /// <summary>
    /// Description : Used to set the mass flow custom unit string
    /// </summary>
    internal const string FRONTENDCALCS_MASSFLOWCUSTOMUNITSSTRG = "FrontendCalcs_MassFlowCustomUnitsStrg";



    /// <summary>
    /// ObjectLimit definitions for LTD units
    /// </summary>
    internal const string OBJECTLIMITTOTBATCHMODE = "&&ObjectLimit&&totalizer_totBatchMode";
    /// <summary>
    /// The ObjectLimit keys are the plain parameter key with the fixed prefix
    /// "&amp;&amp;ObjectLimit&amp;&amp;" in front. For example, "&amp;&amp;ObjectLimit&amp;&amp;" +
    /// "DigitalInput_eventType" gives this string. This one holds exactly the same text as
    /// OBJECTLIMIT_DIGITALINPUT_EVENTTYPE below, so both names look up the same entry.
    /// </summary>
    internal const string OBJECTLIMITEVENTTYYPE = "&&ObjectLimit&&DigitalInput_eventType";
    /// <summary>
    /// This one uses the "DigitalOutput_" prefix, the same as the DIGITALOUTPUT_DO2_MODE key, not
    /// the "Coordinator_" prefix used by the output-mapping limits.
    /// </summary>
    internal const string OBJECTLIMITDIGITALOUTPUT_DO2_MODE = "&&ObjectLimit&&DigitalOutput_DO2_Mode";
    internal const string OBJECTLIMITOUTPUTVALUECO1 = "&&ObjectLimit&&Coordinator_outputMappingCO1";
    /// <summary>
    /// The three current-output mapping limits differ only in the trailing CO1, CO2 or CO3 slot
    /// number.
    /// </summary>
    internal const string OBJECTLIMITOUTPUTVALUECO2 = "&&ObjectLimit&&Coordinator_outputMappingCO2";
    internal const string OBJECTLIMITOUTPUTVALUECO3 = "&&ObjectLimit&&Coordinator_outputMappingCO3";
    /// <summary>
    /// The frequency and pulse mapping limits exist only for DO1 here.
    /// </summary>
    internal const string OBJECTLIMIT_OUTPUTMAPPINGFREQDO1 = "&&ObjectLimit&&Coordinator_outputMappingFreqDO1";
    internal const string OBJECTLIMIT_OUTPUTMAPPINGPULSEDO1 = "&&ObjectLimit&&Coordinator_outputMappingPulseDO1";
    /// <summary>
    /// These three strings are "&amp;&amp;ObjectLimit&amp;&amp;" prefixed onto
    /// COORDINATOR_OUTPUTMAPPINGLOGICDO1, DO2 and DO3 further down. Keep each pair in step.
    /// </summary>
    internal const string OBJECTLIMIT_COORDINATOR_OUTPUTMAPPINGLOGICDO1 = "&&ObjectLimit&&Coordinator_outputMappingLogicDO1";
    internal const string OBJECTLIMIT_COORDINATOR_OUTPUTMAPPINGLOGICDO2 = "&&ObjectLimit&&Coordinator_outputMappingLogicDO2";
    internal const string OBJECTLIMIT_COORDINATOR_OUTPUTMAPPINGLOGICDO3 = "&&ObjectLimit&&Coordinator_outputMappingLogicDO3";
    /// <summary>
    /// This is the same text as OBJECTLIMITEVENTTYYPE above. Changing only one of the two makes
    /// them resolve different entries.
    /// </summary>
    internal const string OBJECTLIMIT_DIGITALINPUT_EVENTTYPE = "&&ObjectLimit&&DigitalInput_eventType";

    /// <summary>
    /// This is "&amp;&amp;ObjectLimit&amp;&amp;" followed by the value of SIMULATIONMODE
    /// ("Coordinator_simulationMode"). If SIMULATIONMODE is renamed, this string has to change with
    /// it, or the limit lookup no longer matches the parameter.
    /// </summary>
    internal const string OBJECTLIMIT_SIMULATIONMODE = "&&ObjectLimit&&Coordinator_simulationMode";
    /// <summary>
    /// Description:Used to identify the which StringListType to use for Sensor information.
    /// </summary>
    internal const string SENSOR = "SENSOR";

    /// <summary>
    ///  Description:Used to identify the which StringListType to use for Calibration Specific details.
    /// </summary>
    internal const string CALIBRATION = "CALIBRATION";

    /// <summary>
    ///  Description:Used to identify the which StringListType to use for Transmitter Specific details.
    /// </summary>
    internal const string TRANSMITTER = "TRANSMITTER";
    /// <summary>
    ///  Description:Used to identify the which StringListType to use for TransmitterVersion that is holding DeviceRevision.
    /// </summary>
    internal const string TRANSMITTERVERSION = "TRANSMITTERVERSION";

    /// <summary>
    ///  Description:Used to identify StringListType to use for Units of measure.
    /// </summary>
    internal const string UNITS = "UNITS";

    /// <summary>
    ///  Description:Used to identify StringListType to use get the Programmable units of Qm .
    /// </summary>
    internal const string PROGUNITQM = "PROGUNITQM";

    /// <summary>
    ///  Description:Used to identify StringListType to use get the Programmable units of Qv.
    /// </summary>
    internal const string PROGUNITQV = "PROGUNITQV";

    /// <summary>
    ///  Description:Used to identify StringListType to use get the Programmable units of Density.
    /// </summary>
    internal const string PROGUNITDENSITY = "PROGUNITDENSITY";

    /// <summary>
    ///  Description:Used to identify the which StringListType to use for  Zero Cut Off units of Qm and Qv.
    /// </summary>
    internal const string CUTOFFS = "CUTOFFS";

    /// <summary>
    ///  Description:Used to identify the which StringListType to use for damping.
    /// </summary>
    internal const string DAMPING = "DAMPING";

    /// <summary>
    ///  Description:Used to identify the which StringListType to use for Density Name.
    /// </summary>
    internal const string DENSITYNAME = "DENSITYNAME";

    /// <summary>
    ///  Description:Used to identify the which StringListType to use for DIGITAL INPUT
    /// </summary>
    internal const string DIGITALINPUT = "DIGITALINPUT";

    /// <summary>
    ///  Description:Used to identify the which StringListType to use for DIGITAL INPUT 1
    /// </summary>
    internal const string DIGITALINPUT1 = "DIGITALINPUT1";

    /// <summary>
    ///  Description:Used to identify the which StringListType to use for DIGITAL INPUT OPTION CARD2.
    /// </summary>
    internal const string DIGITALINPUTOPTIONCARD2 = "DIGITALINPUTOPCARD2";

    /// <summary>
    /// Description:Used to identify the which StringListType to use for DIGITAL OUTPUT 1.
    /// </summary>
    internal const string DIGITALOUTPUT1 = "DIGITALOUTPUT1";

    /// <summary>
    ///  Description:Used to identify the which StringListType to use for DIGITAL OUTPUT 2.
    /// </summary>
    internal const string DIGITALOUTPUT2 = "DIGITALOUTPUT2";

    /// <summary>
    ///  Description:Used to identify the which StringListType to use for DIGITAL OUTPUT 3.
    /// </summary>
    internal const string DIGITALOUTPUT3 = "DIGITALOUTPUT3";

    /// <summary>
    ///  Description:Used to identify the which StringListType to use for DIGITAL OUTPUT 3 OPTION CARD 2 .
    /// </summary>
    internal const string DIGITALOUTPUT3_OPCARD2 = "DIGITALOUTPUT3OPCARD2";

    /// <summary>
    ///  Description:Used to identify the which StringListType to use for Pulse Output.
    /// </summary>
    internal const string SETUPPULSEOUTPUT = "SETUPPULSEOUTPUT";

    /// <summary>
    ///  Description:Used to identify the which StringListType to use for Frequency Output.
    /// </summary>
    internal const string SETUPFREQUENCYOUTPUT = "SETUPFREQUENCYOUTPUT";

    /// <summary>
    ///  Description:Used to identify the which StringListType to use for Logic Output.
    /// </summary>
    internal const string SETUPLOGICOUTPUT = "SETUPLOGICOUTPUT";

    /// <summary>
    ///  Description:Used to identify the which StringListType to use for AlarmConfig.
    /// </summary>
    internal const string ALARMCONFIG = "ALARMCONFIG";

    /// <summary>
    ///  Description:Used to identify the which StringListType to use for Display
    /// </summary>
    internal const string DISPLAY = "DISPLAY";

    /// <summary>
    /// Description:Used to identify the which StringListType to use for DisplaySettings details.
    /// </summary>
    internal const string DISPLAYSETTINGS = "DISPLAYSETTINGS";

    /// <summary>
    ///  Description:Used to identify the which StringListType to use for Display Test.
    /// </summary>
    internal const string DISPLAYTEST = "DISPLAYTEST";

    /// <summary>
    ///  Description:Used to identify the which StringListType to use for Operator Page 1.
    /// </summary>
    internal const string OPERATORPAGE1 = "OPERATORPAGE1";

    /// <summary>
    ///  Description:Used to identify the which StringListType to use for Operator Page 2.
    /// </summary>
    internal const string OPERATORPAGE2 = "OPERATORPAGE2";

    /// <summary>
    ///  Description:Used to identify the which StringListType to use for Operator Page 3.
    /// </summary>
    internal const string OPERATORPAGE3 = "OPERATORPAGE3";

    /// <summary>
    ///  Description:Used to identify the which StringListType to use for Operator Page 4.
    /// </summary>
    internal const string OPERATORPAGE4 = "OPERATORPAGE4";

    /// <summary>
    ///  Description:Used to identify the which StringListType to use for Plant Customized.
    /// </summary>
    internal const string DEVSETUP_PLANTCUSTOMIZED = "DEVSETUP_PLANTCUSTOMIZED";

    /// <summary>
    ///  Description:Used to identify the which StringListType to use for Operating mode in FrondEndCalcs.
    /// </summary>
    internal const string OPERATING_MODE = "OPERATING_MODE";

    /// <summary>
    ///  Description:Used to identify the which StringListType to use for Field optimization.
    /// </summary>
    internal const string FIELD_OPTIMIZATION = "FIELD_OPTIMIZATION";

    /// <summary>
    ///  Description:Used to identify the which StringListType to use for Operation.
    /// </summary>
    internal const string OPERATION = "OPERATION";

    /// <summary>
    ///  Description:Used to identify the which StringListType to use for Batching.
    /// </summary>
    internal const string BATCHING = "BATCHING";

    /// <summary>
    ///  Description:Used to identify the which StringListType to use for Totalizer.
    /// </summary>
    internal const string TOTALIZER = "TOTALIZER";

    /// <summary>
    ///  Description:Used to identify the which StringListType to use for Reset Totalizer.
    /// </summary>
    internal const string RESET_TOTALIZER = "RESETTOTALIZER";

    /// <summary>
    ///  Description: A dummy constant to be created when the StringList doesnt have a proper ObjectListName.
    ///               This is NOT to be used in the code explicitly.
    /// </summary>
    internal const string DUMMYOBJECTFORREGISTRATION = "dummyobjectforregistration";

    /// <summary>
    ///  Description: The StringList which maps the option card 1  display resource string
    /// </summary>
    internal const string PHYSICALBLOCK_OPTIONCARDSLOT1 = "PhysicalBlock_optioncardSlot1";

    /// <summary>
    ///  Description: The StringList which maps the option card 2  display resource string
    /// </summary>
    internal const string PHYSICALBLOCK_OPTIONCARDSLOT2 = "PhysicalBlock_optioncardSlot2";

    /// <summary>
    ///  Description: The StringList which maps the Alarm Limits under Plant customize window
    /// </summary>
    internal const string ALARMLIMITS = "ALARMLIMITS";

    /// <summary>
    /// The DO1 mode key starts with "Coordinator_", while the DO2 and DO3 mode keys start with
    /// "DigitalOutput_". The strings must match the parameter file exactly, so do not make the
    /// prefixes uniform.
    /// </summary>
    internal const string DIGITALOUTPUT_DO1_MODE = "Coordinator_digitalOut1Mode";

    internal const string COORDINATOR_OUTPUTMAPPINGLOGICDO1 = "Coordinator_outputMappingLogicDO1";

    /// <summary>
    /// Description: Used in DigitalOutput to identify the frequency output value of DO1
    /// </summary>
    internal const string COORDINATOR_OUTPUTMAPPINGFREQDO1 = "Coordinator_outputMappingFreqDO1";

    /// <summary>
    /// Description: Used in DigitalOutput to identify the pulse output value of DO1
    /// </summary>
    internal const string COORDINATOR_OUTPUTMAPPINGPULSEDO1 = "Coordinator_outputMappingPulseDO1";

    /// <summary>
    /// This holds the same text as the key inside OBJECTLIMITDIGITALOUTPUT_DO2_MODE, without the
    /// "&amp;&amp;ObjectLimit&amp;&amp;" prefix.
    /// </summary>
    internal const string DIGITALOUTPUT_DO2_MODE = "DigitalOutput_DO2_Mode";

    /// <summary>
    /// DO3 mode uses the same "DigitalOutput_" prefix as DO2.
    /// </summary>
    internal const string DIGITALOUTPUT_DO3_MODE = "DigitalOutput_DO3_Mode";

    /// <summary>
    /// The logic mapping keys for DO2 and DO3 keep the "Coordinator_" prefix, as DO1 does.
    /// </summary>
    internal const string COORDINATOR_OUTPUTMAPPINGLOGICDO2 = "Coordinator_outputMappingLogicDO2";

    internal const string COORDINATOR_OUTPUTMAPPINGLOGICDO3 = "Coordinator_outputMappingLogicDO3";

    /// <summary>
    /// This key spells out "VolumeFlow", but VOLUMEFLOWVALUESUNITS uses "VolFlow". Each string has
    /// to match its parameter name exactly as written, so neither spelling can be changed to match
    /// the other.
    /// </summary>
    internal const string FRONTENDCALCS_VOLUMEFLOWCUSTOMUNITSSTRG = "FrontendCalcs_VolumeFlowCustomUnitsStrg";

    /// <summary>
    /// Custom-unit string keys follow the pattern "FrontendCalcs_" + quantity + "CustomUnitsStrg".
    /// The mass version is FRONTENDCALCS_MASSFLOWCUSTOMUNITSSTRG above.
    /// </summary>
    internal const string FRONTENDCALCS_DENSITYCUSTOMUNITSSTRG = "FrontendCalcs_DensityCustomUnitsStrg";


    /// <summary>
    /// Constant used to check the value in Transmitter window
    /// </summary>
    internal const string UNITSOFMEASURE_MASSCUSTOMSTRG = "UnitsOfMeasure_massCustomStrg";

    /// <summary>
    /// Constant used to check the value in Transmitter window
    /// </summary>
    internal const string UNITSOFMEASURE_VOLUMECUSTOMSTRG = "UnitsOfMeasure_volumeCustomStrg";

    /// <summary>
    /// Constant used to store the value of Volume conversion factor in DK1
    /// </summary>
    internal const string UNITSOFMEASURE_VOLUMECONVERSIONFACTOR = "UnitsOfMeasure_VolumeConversionFactor";

    /// <summary>
    /// Constant used for TOTQMUNITCODE
    /// </summary>
    internal const string TOTALIZER_TOTQMUNITCODE = "Totalizer_totQmUnitCode";

    /// <summary>
    /// Constant used for TOTQVUNITCODE
    /// </summary>
    internal const string TOTALIZER_TOTQVUNITCODE = "Totalizer_totQvUnitCode";

    /// <summary>
    /// Constant used to get the value on high flow model used for partial under AID_DSS under Device setup
    /// </summary>
    internal const string PHYSICALBLOCKFEB_TRANSMTYPE = "PhysicalBlockFEB_transmType";

    /// <summary>
    /// Constant used on Device information to fetch the DRAVEVIO part number based on density is on and off
    /// </summary>
    internal const string PRIMARYCALCS_DENSIMASSENABLEDSTATEFORDEVICEINFO = "PrimaryCalcs_DensiMassEnabledState";

    /// <summary>
    /// Constant for Concentration group
    /// </summary>
    internal const string CONCENTRATIONGRP = "CONCENTRATIONGRP";

    /// <summary>
    /// Constant for Custom unit Qm
    /// </summary>
    internal const string CUSTOMUNIT_QM = "CustomUnit_Qm";

    /// <summary>
    /// Constant for Custom unit MassTotalizer
    /// </summary>
    internal const string CUSTOMUNIT_MASSTOTALIZER = "CustomUnit_MassTotalizer";

    /// <summary>
    /// Constant for Custom unit VolumeTotalizer
    /// </summary>
    internal const string CUSTOMUNIT_VOLUMETOTALIZER = "CustomUnit_VolumeTotalizer";

    /// <summary>
    /// Constant for Custom unit Qv
    /// </summary>
    internal const string CUSTOMUNIT_QV = "CustomUnit_Qv";

    /// <summary>
    /// Constant is used to stores the progress bar value in progress timer for user zero adjustment
    /// </summary>
    internal const string SVD_OPERATE_ADJUST_USERZEROADJUST_PROGRESSTIMER = "FrontendCalcs_QmSystemZeroAdjustResults_progressTimer";

    /// <summary>
    /// Constant is used to stores the SendRecieveDevice string for Upload_AdjustSetValues sequence Read functionality
    /// </summary>
    internal const string SEQ_UPLOADADJUSTSETVALUE = "Upload_AdjustSetValues";

    /// <summary>
    /// Constant is used to stores the SendRecieveDevice string StartUserAdjust sequence Read functionality
    /// </summary>
    internal const string SEQ_STARTUSERADJSUT = "StartUserAdjust";

    /// <summary>
    /// Description:Used to hold the time interval of polling for respective transmitter types
    /// </summary>
    internal const int FURTHER_TX_CHECK_POLL_INTERVAL = 3;

    /// <summary>
    /// To get the resource string to ToolTip
    /// </summary>
    internal const string RES_CLOSESIMULATION = "FEX_SimTerminate";

    /// <summary>
    /// Constant for Information text
    /// </summary>
    internal const string DIAG_INFORM = "DTM_Information";

    /// <summary>
    /// To get the resource string of warning message on diagnosis screen
    /// </summary>
    internal const string RES_DGNWARNINGMESSAGE = "FEX_DgnWaringMessage";

    /// <summary>
    /// To get the resource string of Dgn warning on diagnosis advanced
    /// </summary>
    internal const string RES_DGNWARNING = "FEX_DgnWaring";

    /// <summary>
    /// To get the sequence of Diagnosis Simulation download
    /// </summary>
    internal const string SEQ_DGNSIMDOWN = "DiagnosisSimulationDownload";

    /// <summary>
    /// To get the sequence of DownloaDiagnosis Configuration for write functionality
    /// </summary>
    internal const string SEQ_DIAGCONFIGSEQ = "Download_DiagConfiguration";

    /// <summary>
    /// To get the resource string of simulation off on diagnosis advanced tab
    /// </summary>
    internal const string RES_DGNSIMOFFON = "FEX_DgnSimOffOn";

    /// <summary>
    /// To get the resource string of dgn clear history on diagnosis Advanced tab
    /// </summary>
    internal const string RES_DGNCLEARHISTRY = "FEX_ClrDgnHist";

    /// <summary>
    /// To get the resource string of No dgn records message on Simulation button click
    /// </summary>
    internal const string RES_DGNCLEAR = "FEX_clear";

    /// <summary>
    /// To get the resource string for Diagnosis Record
    /// </summary>
    internal const string RES_DGNRECORDING = "DTM_DIAG_REC";

    /// <summary>
    /// To get the resource string of delete the diagnosis records message 
    /// </summary>
    internal const string DIAG_CONFIRM_DELETE = "DTM_DIAG_DEL_DIAG_REC";

    /// <summary>
    /// To get the resource string of confirm the diagnosis records message 
    /// </summary>
    internal const string DIAG_CONFIRM = "DTM_CONFIRMATION";

    /// <summary>
    /// To get the resource string DIAGNOSIS -SETTINGS ON CLICK OF SIMULATION
    /// </summary>
    internal const string RES_DGNSETTINGS = "DTM_DIAG_SETTINGS";

    /// <summary>
    /// To get the resource string DISPLAY MODE_1
    /// </summary>
    
    internal const string DISPLAYMODE_1 = "hmi_displayMode_1";

    /// <summary>
    /// To get the resource string DISPLAY MODE_2
    /// </summary>
    internal const string DISPLAYMODE_2 = "hmi_displayMode_2";

    /// <summary>
    /// To get the resource string DISPLAY MODE_3
    /// </summary>
    internal const string DISPLAYMODE_3 = "hmi_displayMode_3";

    /// <summary>
    /// To get the resource string DISPLAY MODE_4
    /// </summary>
    internal const string DISPLAYMODE_4 = "hmi_displayMode_4";

    /// <summary>
    /// To check Display status is off status is 0
    /// </summary>
    internal const uint DISPLAYOFF = 0;

    /// <summary>
    /// To check Trend View
    /// </summary>
    internal const uint GRAPHVIEW = 1;

    /// <summary>
    /// To check 1X6b is checked
    /// </summary>
    internal const uint ONEXSIXB = 5;

    /// <summary>
    /// To check 1X6b bar is checked
    /// </summary>
    internal const uint ONEXSIXBBAR = 6;

    /// <summary>
    /// To check 1X9 is checked
    /// </summary>
    internal const uint ONEXNINE = 7;

    /// <summary>
    /// To check 1X9 bar is checked
    /// </summary>
    internal const uint ONEXNINEBAR = 8;

    /// <summary>
    /// To check 2X9 is checked
    /// </summary>
    internal const uint TWOXNINE = 9;

    /// <summary>
    /// To check 2X9 bar is checked
    /// </summary>
    internal const uint TWOXNINEBAR = 10;

    /// <summary>
    /// To check 3X9 is checked
    /// </summary>
    internal const uint THREEXNINE = 11;

    /// <summary>
    /// To check Reset mode disabled
    /// </summary>
    internal const uint RANGEMODE_DISABLED = 0;

    /// <summary>
    /// To check Reset mode on both Qm and Qv
    /// </summary>
    internal const uint RANGEMODE_QMANDQV = 1;

    /// <summary>
    /// To check Reset mode only on Qm
    /// </summary>
    internal const uint RANGEMODE_QMONLY = 2;

    /// <summary>
    /// To check Reset mode only on Qv
    /// </summary>
    internal const uint RANGEMODE_QVONLY = 3;

    /// <summary>
    /// To get the resource string of Reset mode on both Qm/Qv
    /// </summary>
    internal const string RANGEMODE_QMANDQV_TEXT = "config_appConfig_QM_QV_Q_d_Selector_05";

    /// <summary>
    /// To get the resource string of Reset mode Qm only
    /// </summary>
    internal const string RANGEMODE_QMONLY_TEXT = "config_appConfig_QM_QV_Q_d_Selector_01";

    /// <summary>
    /// To get the resource string of Reset mode Qv only
    /// </summary>
    internal const string RANGEMODE_QVONLY_TEXT = "config_appConfig_QM_QV_Q_d_Selector_03";

    /// <summary>
    /// To check damping constant is '0'
    /// </summary>
    internal const uint NODAMPINGCONFIGURED = 0;

    /// <summary>
    /// To check damping constant is '1'
    /// </summary>
    internal const uint QMANDDENSITYDAMPINGON = 1;

    /// <summary>
    /// To check damping constant is '2'
    /// </summary>
    internal const uint QMDAMPINGONLY = 2;

    /// <summary>
    /// To check damping constant is '3'
    /// </summary>
    internal const uint DENSITYDAMPINGONLY = 3;

    /// <summary>
    /// To get the resource string of no damping configured
    /// </summary>
    internal const string NODAMPINGCONFIGURED_TEXT = "config_appConfig_International_i_Selector_05";

    /// <summary>
    /// To get the resource string of both Qm&Density
    /// </summary>
    internal const string QMANDDENSITYDAMPINGON_TEXT = "config_appConfig_International_i_Selector_06";

    /// <summary>
    /// To get the resource string of dumping on Qm only
    /// </summary>
    internal const string QMDAMPINGONLY_TEXT = "config_appConfig_International_i_Selector_01";

    /// <summary>
    /// To get the resource string of dumping on density only
    /// </summary>
    internal const string DENSITYDAMPINGONLY_TEXT = "config_appConfig_International_i_Selector_03";

    /// <summary>
    /// To check Density fixedvalue is selected
    /// </summary>
    internal const uint DENSITYFIXEDVALUE = 0;

    /// <summary>
    /// To check Density mass is off
    /// </summary>
    internal const uint DENSITYMASSOFF = 0;

    /// <summary>
    /// To check batch flow off is switched on
    /// </summary>
    internal const uint BATCHFLOWONOFFVALUE = 0;

    /// <summary>
    /// To check ON in Concentration measurement group
    /// </summary>
    internal const uint DENSIMASSONOFFACTIVE = 1;

    /// <summary>
    /// To set value as Automatic
    /// </summary>
    internal const uint AUTOMATIC = 1;

    /// <summary>
    /// To set value as Manual
    /// </summary>
    internal const uint MANUAL = 0;

    /// <summary>
    /// To check unit ID is CustomUnit
    /// </summary>
    internal const uint CUSTOMUNIT = 254;

    /// <summary>
    /// To check option card co1 is detected
    /// </summary>
    internal const uint DETECTCARDCO1 = 2;

    /// <summary>
    /// To check option card is turned on is 1
    /// </summary>
    internal const uint OPTIONCARDVALUE1 = 1;

    /// <summary>
    /// To check option card co2 is detected
    /// </summary>
    internal const uint DETECTCARDCO2 = 2;

    /// <summary>
    /// To check option card DO is detected
    /// </summary>
    internal const uint DETECTCARDDO = 3;

    /// <summary>
    /// To check output level signal type
    /// </summary>
    internal const uint ALARM_SIGNAL = 2;

    /// <summary>
    /// To check output is an impulse type
    /// </summary>
    internal const uint IMPULSE = 2;

    /// <summary>
    /// To check output is a frequency type
    /// </summary>
    internal const uint FREQUENCY = 3;

    /// <summary>
    /// To check output is a Logic type
    /// </summary>
    internal const uint LOGIC = 1;

    /// <summary>
    /// To check operation mode is off
    /// </summary>
    internal const uint DOMODEOFF = 0;

    /// <summary>
    /// To check impulse to DO Mode
    /// </summary>
    internal const uint IMPULSETODO1 = 4;

    /// <summary>
    /// To check whether the sim mode in DSS is '0'(OFF)
    /// </summary>
    internal const uint OFF = 0;

    /// <summary>
    ///To check whether densimass state is off
    /// </summary>
    internal const uint DENSIMASSENABLEDSTATEOFF = 0;

    /// <summary>
    /// Pretrasmitter programming states,Value added by FC3 from DSS 
    /// </summary>
    internal const uint CALIBRATIONSTATE_DONE = 3;
    /// <summary>
    /// The calibration state values are 0 for outstanding, 2 for processing and 3 for done. Value 1
    /// is not one of the states. A state read as 1, or as any other value, matches none of these
    /// three.
    /// </summary>
    internal const uint CALIBRATIONSTATE_OUTSTANDING = 0;
    /// <summary>
    /// A calibration is in progress only while the state equals 2. It is not enough that the state
    /// is not 0.
    /// </summary>
    internal const uint CALIBRATIONSTATE_PROCESSING = 2;
    /// <summary>
    /// This constant is not a calibration state, even though it sits in the same block. It shares
    /// its value 1 with no state constant, so it cannot be mistaken for one of them.
    /// </summary>
    internal const uint REFERENCEDENSITY_FLUID = 1;

    /// <summary>
    /// Contant to identify whether Meter erosion monitor button was invoked
    /// </summary>
    internal const string METEREROSIONMONITOR = "MeterErosionMonitor";

    /// <summary>
    /// Dot path of the trigger
    /// </summary>
    internal const string PRIMARYCALCS_SXDRIVERCURRENTMAXALARM = "PrimaryCalcs_SxDriverCurrentMaxAlarm";

    /// <summary>
    /// To check for the drive current select the proper mode
    /// </summary>
    internal const string PRIMARYCALCS_SXDRIVERCURRENTCONTROLTYPE = "PrimaryCalcs_SxDriverCurrentControlType";

    /// <summary>
    /// To get the resource string of time left
    /// </summary>
    internal const string PRIMARYCALCS_SXDRIVERCURRENTBASELINEADJUSTTIMELEFT = "PrimaryCalcs_SxDriverCurrentBaseLineAdjustTimeLeft";

    /// <summary>
    /// To get the resource string of time
    /// </summary>
    internal const string PRIMARYCALCS_SXDRIVERCURRENTBASELINEADJUSTTIME = "PrimaryCalcs_SxDriverCurrentBaseLineAdjustTime";

    /// <summary>
    /// To get the resource string of Calibration Started
    /// </summary>
    internal const string CALIBRATIONSTARTED = "CalibrationStarted";

    /// <summary>
    /// To get the resource string of Calibration time left
    /// </summary>
    internal const string CALIBRATIONTIMELEFT = "CalibrationTimeLeft";

    /// <summary>
    /// To get the resource string of Base line calibration drive current control
    /// </summary>
    internal const string PRIMARYCALCS_SXDRIVERCURRENTBASELINECALIBRATIONSTATE = "PrimaryCalcs_SxDriverCurrentBaseLineCalibrationState";

    /// <summary>
    /// To get the resource string of AutoCalibration
    /// </summary>
    internal const string AUTOCALIBRATION = "AutoCalibration";

    /// <summary>
    /// To get the resource string of Base line calibration calibrated
    /// </summary>
    internal const string PRIMARYCALCS_SXDRIVERCURRENTBASELINECALIBRATED = "PrimaryCalcs_SxDriverCurrentBaseLineCalibrated";

    /// <summary>
    /// To get the resource string of Base line calibration calculated
    /// </summary>
    internal const string PRIMARYCALCS_SXDRIVERCURRENTBASELINECALCULATED = "PrimaryCalcs_SxDriverCurrentBaseLineCalculated";

    /// <summary>
    /// To get the resource string of CheckMethod
    /// </summary>
    internal const string CHECKMETHOD = "CheckMethod";

    /// <summary>
    /// To get the resource string of Empty Pipe
    /// </summary>
    internal const string PRIMARYCALCS_SXFREQUENCYEMPTYPIPE = "PrimaryCalcs_SxFrequencyEmptyPipe";

    /// <summary>
    /// To get the resource string of Full Pipe
    /// </summary>
    internal const string PRIMARYCALCS_SXFREQUENCYFULLPIPE = "PrimaryCalcs_SxFrequencyFullPipe";

    /// <summary>
    /// To get the resource string of Empty Pipe Density
    /// </summary>
    internal const string PRIMARYCALCS_SXDENSITYEMPTYPIPE = "PrimaryCalcs_SxDensityEmptyPipe";

    /// <summary>
    /// To get the resource string of Full Pipe Density
    /// </summary>
    internal const string PRIMARYCALCS_SXDENSITYFULLPIPE = "PrimaryCalcs_SxDensityFullPipe";

    /// <summary>
    /// To get the resource string of CalibrationExecution
    /// </summary>
    internal const string PRIMARYCALCS_SXFREQUENCYCOMPENSATED = "PrimaryCalcs_SxFrequencyCompensated";

    /// <summary>
    /// To get the resource string of DensityOfFluid
    /// </summary>
    internal const string DENSITYOFFLUID = "DensityOfFluid";

    /// <summary>
    /// To get the resource string of PrimaryCalcs_SxDensity
    /// </summary>
    internal const string PRIMARYCALCS_SXDENSITY = "PrimaryCalcs_SxDensity";

    /// <summary>
    /// To get the resource string of PDF report header
    /// </summary>
    internal const string RES_PDF_REPORT_HEADER = "PDF_REPORT_HEADER";

    //PDF Headers
    /// <summary>
    /// To set the header of the Customer address
    /// </summary>
    internal const float PDF_CUST_ADDRESS_FONT_SIZE = 6;

    /// <summary>
    /// To set the X-axis location of the Customer address
    /// </summary>
    internal const float CUST_TABLE_X_LOC = 10;

    /// <summary>
    /// To set the margin of the footer information in setting screen
    /// </summary>
    internal const float PDF_SETTINGS_MARGIN = 5;

    /// <summary>
    /// To set the left margin of the footer information in setting screen
    /// </summary>
    internal const float PDF_SETTINGS_MARGIN_LEFT = 10;

    /// <summary>
    /// To set the x location of the PDF header
    /// </summary>
    internal const float DISPLAY_HEADER_X_LOC = 10;

    /// <summary>
    /// To set the Y location of the PDF header
    /// </summary>
    internal const float DISPLAY_HEADER_Y_LOC = 0;

    /// <summary>
    /// To set the hight of the Header rectangle
    /// </summary>
    internal const float DISPLAY_HEADER_RECT_HIGHT = 35;

    /// <summary>
    /// To set the width of the Header rectangle
    /// </summary>
    internal const float DISPLAY_HEADER_RECT_WIDTH = 50;

    /// <summary>
    /// To set the width of the Header Image
    /// </summary>
    internal const float HEADER_IMAGE_WIDTH = 50;

    /// <summary>
    /// To set the height of the Header Image
    /// </summary>
    internal const float HEADER_IMAGE_HEIGHT = 20;

    /// <summary>
    /// To set the X-axis location of the Header Image
    /// </summary>
    internal const float HEADER_IMAGE_X_LOC = 50;


    /// <summary>
    /// To set the Y-axis location of the Header Image
    /// </summary>
    internal const float HEADER_IMAGE_Y_LOC = 5;

    /// <summary>
    /// To set the X-axis location of the DEVICE REPORT text diff
    /// </summary>
    internal const float HEADER_IMAGE_X_DIFF = 75;

    /// <summary>
    /// To set the Y-axis location of the Header brush
    /// </summary>
    internal const float HEADER_BRUSH_Y_POINT = 50;

    /// <summary>
    /// To set the X-axis location of the Header font
    /// </summary>
    internal const float HEADER_FONT_HEADER_TEXT_X_POINT = 15;

    /// <summary>
    /// Declaration for the DEVICE REPORT text Y loction
    /// </summary>
    internal const float HEADER_FONT_HEADER_TEXT_Y_POINT = 6;

    /// <summary>
    /// To set the font size of the PDF header
    /// </summary>
    internal const float PDF_HEADER_TEXT_FONT_SIZE = 15;

    /// <summary>
    /// To set the difference between the PDF cell heirighthgt
    /// </summary>
    internal const float CUST_TABLE_X_DIFF = 25;

    /// <summary>
    /// To set the number of rows we want in the customer address table
    /// </summary>
    internal const int CUST_ADDRESS_ROWS = 5;

    /// <summary>
    /// To set the number of columns we want in the customer address table
    /// </summary>
    internal const int CUST_ADDRESS_COLUMNS = 4;

    /// <summary>
    /// Declaration for the Display rectangle for X Diff location
    /// </summary>
    internal const float DISPLY_ADD_RECT_X_DIFF = 45;

    /// <summary>
    /// To set the number of rows we want in the Diagnosis overview table
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_ROWS = 25;

    /// <summary>
    /// To set the number of columns we want in the Diagnosis overview table
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_TOTAL_COLUMNS = 5;

    /// <summary>
    /// To set the number of rows we want in the Diagnosis history table
    /// </summary>
    internal const int DIAGNOSIS_HISTORY_ROWS = 50;

    /// <summary>
    /// To set the number of columns we want in the Diagnosis history table
    /// </summary>
    internal const int DIAGNOSIS_HISTORY_TOTAL_COLUMNS = 6;

    /// <summary>
    /// To set the number of rows we want in the Event history table
    /// </summary>
    internal const int EVENT_HISTORY_ROWS = 50;

    /// <summary>
    /// To set the number of columns we want in the Diagnosis Event table
    /// </summary>
    internal const int EVENT_HISTORY_TOTAL_COLUMNS = 3;

    /// <summary>
    /// To set the number of rows we want in the Meter erosion mintor table
    /// </summary>
    internal const int METER_EROSION_MONITOR_ROWS = 6;

    /// <summary>
    /// To set the number of columns we want in the Meter erosion mintor table
    /// </summary>
    internal const int METER_EROSION_MONITOR_TOTAL_COLUMNS = 2;

    /// <summary>
    /// To set the number of rows we want in the Meter erosion mintor status table
    /// </summary>
    internal const int METER_EROSION_MONITOR_STATUS_ROWS = 4;

    /// <summary>
    /// To set the number of columns we want in the Meter erosion mintor status table
    /// </summary>
    internal const int METER_EROSION_MONITOR_STATUS_TOTAL_COLUMNS = 2;

    /// <summary>
    /// To set the number of rows we want in the Meter Pipe Check table
    /// </summary>
    internal const int METER_PIPE_CHECK_STATUS_ROWS = 4;

    /// <summary>
    /// To set the number of columns we want in the Meter Pipe Check table
    /// </summary>
    internal const int METER_PIPE_CHECK_STATUS_TOTAL_COLUMNS = 2;

    /// <summary>
    /// To set the number of rows we want in the Meter erosion mintor trend table
    /// </summary>
    internal const int METER_EROSION_MONITOR_TREND_ROWS = 20;

    /// <summary>
    /// To set the number of columns we want in the Meter erosion mintor trend table
    /// </summary>
    internal const int METER_EROSION_MONITOR_TREND_TOTAL_COLUMNS = 1;

    /// <summary>
    /// To set the no of rows for PDF trend values
    /// </summary>
    internal const int PDF_TREND_TABLE_ROWS = 20;

    /// <summary>
    /// To set the number of rows we want in the identification
    /// </summary>
    internal const int IDENTIFICATION_ROWS = 20;

    /// <summary>
    /// To set the number of columns we want in the identification
    /// </summary>
    internal const int IDENTIFICATION_COLUMNS = 2;

    /// <summary>
    /// To set the number of rows we want in the Parameterize
    /// </summary>
    internal const int PARAMETERIZE_ROWS = 82;

    /// <summary>
    /// To set the number of columns we want in the Parameterize
    /// </summary>
    internal const int PARAMETERIZE_COLUMNS = 2;

    /// <summary>
    /// To set the value of the Trend Conductivity trend row
    /// </summary>
    internal const int TREND_CONDUCTIVITY_TREND = 0;

    /// <summary>
    /// To set the value of the Trend Conductivity min alarm setting
    /// </summary>
    internal const int TREND_CONDUCTIVITY_MIN_ALARM_SETTING = 1;

    /// <summary>
    /// To set the value of the Trend Conductivity max alarm setting
    /// </summary>
    internal const int TREND_CONDUCTIVITY_MAX_ALARM_SETTING = 2;

    /// <summary>
    /// To set the value of the Trend Conductivity logging interval
    /// </summary>
    internal const int TREND_CONDUCTIVITY_LOGGING_INTERVAL = 3;

    /// <summary>
    /// To set the value of the trend number
    /// </summary>
    internal const int TREND_CONDUCTIVITY_NUMBER = 4;

    /// <summary>
    /// To set the value of the trend number
    /// </summary>
    internal const int TREND_CONDUCTIVITY_TREND_NUMBER_1 = 5;

    /// <summary>
    /// To set the value of the trend number
    /// </summary>
    internal const int TREND_CONDUCTIVITY_TREND_NUMBER_2 = 6;

    /// <summary>
    /// To set the value of the trend number
    /// </summary>
    internal const int TREND_CONDUCTIVITY_TREND_NUMBER_3 = 7;

    /// <summary>
    /// To set the value of the trend number
    /// </summary>
    internal const int TREND_CONDUCTIVITY_TREND_NUMBER_4 = 8;

    /// <summary>
    /// To set the value of the trend number
    /// </summary>
    internal const int TREND_CONDUCTIVITY_TREND_NUMBER_5 = 9;

    /// <summary>
    /// To set the value of the trend number
    /// </summary>
    internal const int TREND_CONDUCTIVITY_TREND_NUMBER_6 = 10;

    /// <summary>
    /// To set the value of the trend number
    /// </summary>
    internal const int TREND_CONDUCTIVITY_TREND_NUMBER_7 = 11;

    /// <summary>
    /// To set the value of the trend number
    /// </summary>
    internal const int TREND_CONDUCTIVITY_TREND_NUMBER_8 = 12;

    /// <summary>
    /// To set the value of the trend number
    /// </summary>
    internal const int TREND_CONDUCTIVITY_TREND_NUMBER_9 = 13;

    /// <summary>
    /// To set the value of the trend number
    /// </summary>
    internal const int TREND_CONDUCTIVITY_TREND_NUMBER_10 = 14;

    /// <summary>
    /// To set the value of the trend number
    /// </summary>
    internal const int TREND_CONDUCTIVITY_TREND_NUMBER_11 = 15;

    /// <summary>
    /// To set the value of the trend number
    /// </summary>
    internal const int TREND_CONDUCTIVITY_TREND_NUMBER_12 = 16;

    /// <summary>
    /// To set the value of the actual value row
    /// </summary>
    internal const int TREND_CONDUCTIVITY_ACTUAL_VALUE = 17;

    /// <summary>
    /// To set the X-axis location of the Diagnosis Overview table
    /// </summary>
    internal const float DIAGNOSIS_OVERVIEW_TABLE_X_LOC = 10;

    /// <summary>
    /// To set the value of the Diagnosis overview lable
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_LABEL = 0;

    /// <summary>
    /// To set the value of the Diagnosis overview Namur classification
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION = 1;

    /// <summary>
    /// To set the value of the Diagnosis overview group
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_GROUP = 1;

    /// <summary>
    /// To set the value of the Diagnosis overview alarm
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_ALARM = 2;

    /// <summary>
    /// To set the value of the Diagnosis overview possible cause
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_POSSIBLE_CAUSE = 3;

    /// <summary>
    /// To set the value of the Diagnosis overview suggested action
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_SUGGESTED_ACTION = 4;

    /// <summary>
    /// To set the value of the Diagnosis history lable
    /// </summary>
    internal const int DIAGNOSIS_HISTORY_LABEL = 0;

    /// <summary>
    /// To set the value of the Diagnosis history description
    /// </summary>
    internal const int DIAGNOSIS_HISTORY_ALARMDESC = 1;

    /// <summary>
    /// To set the value of the Diagnosis history Possible Cause
    /// </summary>
    internal const int DIAGNOSIS_HISTORY_POSSIBLE_CAUSE = 2;

    /// <summary>
    /// To set the value of the Diagnosis history Suggested Action
    /// </summary>
    internal const int DIAGNOSIS_HISTORY_SUGGESTED_ACTION = 3;

    /// <summary>
    /// To set the value of the Diagnosis history Totalizer
    /// </summary>
    internal const int DIAGNOSIS_HISTORY_TOTALIZER = 4;

    /// <summary>
    /// To set the value of the Diagnosis history duration
    /// </summary>
    internal const int DIAGNOSIS_HISTORY_ALARM_DURATION = 5;

    /// <summary>
    /// To set the value of the Event history time stamp
    /// </summary>
    internal const int EVENT_HISTORY_TIMESTAMP = 0;

    /// <summary>
    /// To set the value of the Event history type
    /// </summary>
    internal const int EVENT_HISTORY_EVENT = 1;

    /// <summary>
    /// To set the value of the Event history condition
    /// </summary>
    internal const int EVENT_HISTORY_CONDITION = 2;

    /// <summary>
    /// To set the value of the Meter erosion mintor lable
    /// </summary>
    internal const int METER_EROSION_MONITOR_LABEL = 0;

    /// <summary>
    /// To set the value of the Meter erosion mintor value
    /// </summary>
    internal const int METER_EROSION_MONITOR_VALUE = 1;

    /// <summary>
    /// To set the value of the Meter erosion mintor detection hreshold
    /// </summary>
    internal const int METER_EROSION_MONITOR_DETECTION_THRESHOLD = 2;

    /// <summary>
    /// To set the value of the Meter erosion mintor auto calibration
    /// </summary>
    internal const int METER_EROSION_MONITOR_AUTO_CALIBRATION = 3;

    /// <summary>
    /// To set the value of the Meter erosion mintor time threshold exceeded
    /// </summary>
    internal const int METER_EROSION_MONITOR_TIME_THRESHOLD_EXCEEDED = 4;

    /// <summary>
    /// To set the value to diagnosis overview for lable 0
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_LABLE_0 = 0;

    /// <summary>
    /// To set the value to diagnosis overview for lable 1
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_LABLE_1 = 1;

    /// <summary>
    /// To set the value to diagnosis overview for lable 2
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_LABLE_2 = 2;

    /// <summary>
    /// To set the value to diagnosis overview for lable 3
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_LABLE_3 = 3;

    /// <summary>
    /// To set the value to diagnosis overview for lable 4
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_LABLE_4 = 4;

    /// <summary>
    /// To set the value to diagnosis overview for lable 5
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_LABLE_5 = 5;

    /// <summary>
    /// To set the value to diagnosis overview for lable 6
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_LABLE_6 = 6;

    /// <summary>
    /// To set the value to diagnosis overview for lable 7
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_LABLE_7 = 7;

    /// <summary>
    /// To set the value to diagnosis overview for lable 8
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_LABLE_8 = 8;

    /// <summary>
    /// To set the value to diagnosis overview for lable 9
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_LABLE_9 = 9;

    /// <summary>
    /// To set the value to diagnosis overview for lable 10
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_LABLE_10 = 10;

    /// <summary>
    /// To set the value to diagnosis overview for lable 11
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_LABLE_11 = 11;

    /// <summary>
    /// To set the value to diagnosis overview for lable 12
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_LABLE_12 = 12;

    /// <summary>
    /// To set the value to diagnosis overview for lable 13
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_LABLE_13 = 13;

    /// <summary>
    /// To set the value to diagnosis overview for lable 14
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_LABLE_14 = 14;

    /// <summary>
    /// To set the value to diagnosis overview for lable 15
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_LABLE_15 = 15;

    /// <summary>
    /// To set the value to diagnosis overview for lable 16
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_LABLE_16 = 16;

    /// <summary>
    /// To set the value to diagnosis overview for lable 17
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_LABLE_17 = 17;

    /// <summary>
    /// To set the value to diagnosis overview for lable 18
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_LABLE_18 = 18;

    /// <summary>
    /// To set the value to diagnosis overview for lable 19
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_LABLE_19 = 19;

    /// <summary>
    /// To set the value to diagnosis overview for lable 20
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_LABLE_20 = 20;

    /// <summary>
    /// To set the value to diagnosis overview for lable 21
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_LABLE_21 = 21;

    /// <summary>
    /// To set the value to diagnosis overview for lable 22
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_LABLE_22 = 22;

    /// <summary>
    /// To set the value to diagnosis overview for lable 23
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_LABLE_23 = 23;

    /// <summary>
    /// To set the value to diagnosis overview for lable 24
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_LABLE_24 = 24;

    /// <summary>
    /// To set the value to diagnosis overview for lable 25
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_LABLE_25 = 25;

    /// <summary>
    /// To set the value to diagnosis overview for lable 26
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_LABLE_26 = 26;

    /// <summary>
    /// To set the value to diagnosis overview for lable 27
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_LABLE_27 = 27;

    /// <summary>
    /// To set the value to diagnosis overview for lable 28
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_LABLE_28 = 28;

    /// <summary>
    /// To set the value to diagnosis overview for lable 29
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_LABLE_29 = 29;

    /// <summary>
    /// To set the value to diagnosis overview for lable 30
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_LABLE_30 = 30;

    /// <summary>
    /// To set the value to diagnosis overview for lable 31
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_LABLE_31 = 31;

    /// <summary>
    /// To set the value to diagnosis overview for lable 32
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_LABLE_32 = 32;

    /// <summary>
    /// To set the value to diagnosis overview for lable 33
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_LABLE_33 = 33;

    /// <summary>
    /// To set the value to diagnosis overview for lable 34
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_LABLE_34 = 34;

    /// <summary>
    /// To set the value to diagnosis overview for lable 35
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_LABLE_35 = 35;

    /// <summary>
    /// To set the value to diagnosis overview for lable 36
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_LABLE_36 = 36;

    /// <summary>
    /// To set the value to diagnosis overview for lable 37
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_LABLE_37 = 37;

    /// <summary>
    /// To set the value to diagnosis overview for lable 38
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_LABLE_38 = 38;

    /// <summary>
    /// To set the value to diagnosis overview for lable 39
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_LABLE_39 = 39;

    /// <summary>
    /// To set the value to diagnosis overview for lable 40
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_LABLE_40 = 40;

    /// <summary>
    /// To set the value to diagnosis overview for lable 41
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_LABLE_41 = 41;

    /// <summary>
    /// To set the value to diagnosis overview for lable 42
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_LABLE_42 = 42;

    /// <summary>
    /// To set the value to diagnosis overview for lable 43
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_LABLE_43 = 43;

    /// <summary>
    /// To set the value to diagnosis overview for lable 44
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_LABLE_44 = 44;

    /// <summary>
    /// To set the value to diagnosis overview for lable 45
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_LABLE_45 = 45;

    /// <summary>
    /// To set the value to diagnosis overview for lable 46
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_LABLE_46 = 47;

    /// <summary>
    /// To set the value to diagnosis overview for lable 48
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_LABLE_48 = 48;

    /// <summary>
    /// To set the value to diagnosis overview for lable 49
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_LABLE_49 = 49;

    /// <summary>
    /// To set the value to diagnosis overview for value 0
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_VAL_0 = 0;

    /// <summary>
    /// To set the value to diagnosis overview for value 1
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_VAL_1 = 1;

    /// <summary>
    /// To set the value to diagnosis overview for value 2
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_VAL_2 = 2;

    /// <summary>
    /// To set the value to diagnosis overview for value 3
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_VAL_3 = 3;

    /// <summary>
    /// To set the value to diagnosis overview for value 4
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_VAL_4 = 4;

    /// <summary>
    /// To set the value to diagnosis overview for value 5
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_VAL_5 = 5;

    /// <summary>
    /// To set the value to diagnosis overview for value 6
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_VAL_6 = 6;

    /// <summary>
    /// To set the value to diagnosis overview for value 7
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_VAL_7 = 7;

    /// <summary>
    /// To set the value to diagnosis overview for value 8
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_VAL_8 = 8;

    /// <summary>
    /// To set the value to diagnosis overview for value 9
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_VAL_9 = 9;

    /// <summary>
    /// To set the value to diagnosis overview for value 10
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_VAL_10 = 10;

    /// <summary>
    /// To set the value to diagnosis overview for value 11
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_VAL_11 = 11;

    /// <summary>
    /// To set the value to diagnosis overview for value 12
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_VAL_12 = 12;

    /// <summary>
    /// To set the value to diagnosis overview for value 13
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_VAL_13 = 13;

    /// <summary>
    /// To set the value to diagnosis overview for value 14
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_VAL_14 = 14;

    /// <summary>
    /// To set the value to diagnosis overview for value 15
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_VAL_15 = 15;

    /// <summary>
    /// To set the value to diagnosis overview for value 16
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_VAL_16 = 16;

    /// <summary>
    /// To set the value to diagnosis overview for value 17
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_VAL_17 = 17;

    /// <summary>
    /// To set the value to diagnosis overview for value 18
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_VAL_18 = 18;

    /// <summary>
    /// To set the value to diagnosis overview for value 19
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_VAL_19 = 19;

    /// <summary>
    /// To set the value to diagnosis overview for value 20
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_VAL_20 = 20;

    /// <summary>
    /// To set the value to diagnosis overview for value 21
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_VAL_21 = 21;

    /// <summary>
    /// To set the value to diagnosis overview for value 22
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_VAL_22 = 22;

    /// <summary>
    /// To set the value to diagnosis overview for value 23
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_VAL_23 = 23;

    /// <summary>
    /// To set the value to diagnosis overview for value 24
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_VAL_24 = 24;

    /// <summary>
    /// To set the value to diagnosis overview for value 25
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_VAL_25 = 25;

    /// <summary>
    /// To set the value to diagnosis overview for value 26
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_VAL_26 = 26;

    /// <summary>
    /// To set the value to diagnosis overview for value 27
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_VAL_27 = 27;

    /// <summary>
    /// To set the value to diagnosis overview for value 28
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_VAL_28 = 28;

    /// <summary>
    /// To set the value to diagnosis overview for value 29
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_VAL_29 = 29;

    /// <summary>
    /// To set the value to diagnosis overview for value 30
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_VAL_30 = 30;

    /// <summary>
    /// To set the value to diagnosis overview for value 31
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_VAL_31 = 31;

    /// <summary>
    /// To set the value to diagnosis overview for value 32
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_VAL_32 = 32;

    /// <summary>
    /// To set the value to diagnosis overview for value 33
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_VAL_33 = 33;

    /// <summary>
    /// To set the value to diagnosis overview for value 34
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_VAL_34 = 34;

    /// <summary>
    /// To set the value to diagnosis overview for value 35
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_VAL_35 = 35;

    /// <summary>
    /// To set the value to diagnosis overview for value 36
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_VAL_36 = 36;

    /// <summary>
    /// To set the value to diagnosis overview for value 37
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_VAL_37 = 37;

    /// <summary>
    /// To set the value to diagnosis overview for value 38
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_VAL_38 = 38;

    /// <summary>
    /// To set the value to diagnosis overview for value 39
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_VAL_39 = 39;

    /// <summary>
    /// To set the value to diagnosis overview for value 40
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_VAL_40 = 40;

    /// <summary>
    /// To set the value to diagnosis overview for value 41
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_VAL_41 = 41;

    /// <summary>
    /// To set the value to diagnosis overview for value 42
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_VAL_42 = 42;

    /// <summary>
    /// To set the value to diagnosis overview for value 43
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_VAL_43 = 43;

    /// <summary>
    /// To set the value to diagnosis overview for value 44
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_VAL_44 = 44;

    /// <summary>
    /// To set the value to diagnosis overview for value 45
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_VAL_45 = 45;

    /// <summary>
    /// To set the value to diagnosis overview for value 46
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_VAL_46 = 47;

    /// <summary>
    /// To set the value to diagnosis overview for value 48
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_VAL_48 = 48;

    /// <summary>
    /// To set the value to diagnosis overview for value 49
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_VAL_49 = 49;

    /// <summary>
    /// To set the value to diagnosis overview for Namur classification 0
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_0 = 0;

    /// <summary>
    /// To set the value to diagnosis overview for Namur classification 1
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_1 = 1;

    /// <summary>
    /// To set the value to diagnosis overview for Namur classification 2
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_2 = 2;

    /// <summary>
    /// To set the value to diagnosis overview for Namur classification 3
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_3 = 3;

    /// <summary>
    /// To set the value to diagnosis overview for Namur classification 4
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_4 = 4;

    /// <summary>
    /// To set the value to diagnosis overview for Namur classification 5
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_5 = 0;

    /// <summary>
    /// To set the value to diagnosis overview for Namur classification 6
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_6 = 1;

    /// <summary>
    /// To set the value to diagnosis overview for Namur classification 7
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_7 = 2;

    /// <summary>
    /// To set the value to diagnosis overview for Namur classification 8
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_8 = 3;

    /// <summary>
    /// To set the value to diagnosis overview for Namur classification 9
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_9 = 4;

    /// <summary>
    /// To set the value to diagnosis overview for Namur classification 10
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_10 = 0;

    /// <summary>
    /// To set the value to diagnosis overview for Namur classification 11
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_11 = 1;

    /// <summary>
    /// To set the value to diagnosis overview for Namur classification 12
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_12 = 2;

    /// <summary>
    /// To set the value to diagnosis overview for Namur classification 13
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_13 = 3;

    /// <summary>
    /// To set the value to diagnosis overview for Namur classification 14
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_14 = 4;

    /// <summary>
    /// To set the value to diagnosis overview for Namur classification 15
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_15 = 0;

    /// <summary>
    /// To set the value to diagnosis overview for Namur classification 16
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_16 = 1;

    /// <summary>
    /// To set the value to diagnosis overview for Namur classification 17
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_17 = 2;

    /// <summary>
    /// To set the value to diagnosis overview for Namur classification 18
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_18 = 3;

    /// <summary>
    /// To set the value to diagnosis overview for Namur classification 19
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_19 = 4;

    /// <summary>
    /// To set the value to diagnosis overview for Namur classification 20
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_20 = 0;

    /// <summary>
    /// To set the value to diagnosis overview for Namur classification 21
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_21 = 1;

    /// <summary>
    /// To set the value to diagnosis overview for Namur classification 22
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_22 = 2;

    /// <summary>
    /// To set the value to diagnosis overview for Namur classification 23
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_23 = 3;

    /// <summary>
    /// To set the value to diagnosis overview for Namur classification 24
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_24 = 4;

    /// <summary>
    /// To set the value to diagnosis overview for Namur classification 25
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_25 = 0;

    /// <summary>
    /// To set the value to diagnosis overview for Namur classification 26
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_26 = 1;

    /// <summary>
    /// To set the value to diagnosis overview for Namur classification 27
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_27 = 2;

    /// <summary>
    /// To set the value to diagnosis overview for Namur classification 28
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_28 = 3;

    /// <summary>
    /// To set the value to diagnosis overview for Namur classification 29
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_29 = 4;

    /// <summary>
    /// To set the value to diagnosis overview for Namur classification 30
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_30 = 0;

    /// <summary>
    /// To set the value to diagnosis overview for Namur classification 31
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_31 = 1;

    /// <summary>
    /// To set the value to diagnosis overview for Namur classification 32
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_32 = 2;

    /// <summary>
    /// To set the value to diagnosis overview for Namur classification 33
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_33 = 3;

    /// <summary>
    /// To set the value to diagnosis overview for Namur classification 34
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_34 = 4;

    /// <summary>
    /// To set the value to diagnosis overview for Namur classification 35
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_35 = 0;

    /// <summary>
    /// To set the value to diagnosis overview for Namur classification 36
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_36 = 1;

    /// <summary>
    /// To set the value to diagnosis overview for Namur classification 37
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_37 = 2;

    /// <summary>
    /// To set the value to diagnosis overview for Namur classification 38
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_38 = 3;

    /// <summary>
    /// To set the value to diagnosis overview for Namur classification 39
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_39 = 4;

    /// <summary>
    /// To set the value to diagnosis overview for Namur classification 40
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_40 = 0;

    /// <summary>
    /// To set the value to diagnosis overview for Namur classification 41
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_41 = 1;

    /// <summary>
    /// To set the value to diagnosis overview for Namur classification 42
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_42 = 2;

    /// <summary>
    /// To set the value to diagnosis overview for Namur classification 43
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_43 = 3;

    /// <summary>
    /// To set the value to diagnosis overview for Namur classification 44
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_NAMUR_CLASSIFICATION_44 = 4;

    /// <summary>
    /// To set the value to diagnosis overview for group 0
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_GROUP_0 = 0;

    /// <summary>
    /// To set the value to diagnosis overview for group 1
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_GROUP_1 = 1;

    /// <summary>
    /// To set the value to diagnosis overview for group 2
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_GROUP_2 = 2;

    /// <summary>
    /// To set the value to diagnosis overview for group 3
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_GROUP_3 = 3;

    /// <summary>
    /// To set the value to diagnosis overview for group 4
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_GROUP_4 = 4;

    /// <summary>
    /// To set the value to diagnosis overview for alarm 0
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_ALARM_0 = 0;

    /// <summary>
    /// To set the value to diagnosis overview for alarm 1
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_ALARM_1 = 1;

    /// <summary>
    /// To set the value to diagnosis overview for alarm 2
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_ALARM_2 = 2;

    /// <summary>
    /// To set the value to diagnosis overview for alarm 3
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_ALARM_3 = 3;

    /// <summary>
    /// To set the value to diagnosis overview for alarm 4
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_ALARM_4 = 4;

    /// <summary>
    /// To set the value to diagnosis overview for possible cause 0
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_POSSIBLE_CAUSE_0 = 0;

    /// <summary>
    /// To set the value to diagnosis overview for suggested action 0
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_SUGGESTED_ACTION_0 = 0;

    /// <summary>
    /// To set the font size for the data
    /// </summary>
    internal const float FONT_SIZE = 6;

    /// <summary>
    /// To set the font size for the heading
    /// </summary>
    internal const float HEADING_FONT_SIZE = 8;

    /// <summary>
    /// To set the value of the first row
    /// </summary>
    internal const int FIRST_ROW = 0;

    /// <summary>
    /// To set the value of the second row
    /// </summary>
    internal const int SECOND_ROW = 1;

    /// <summary>
    /// To set the value of the heading row
    /// </summary>
    internal const int HEADING_ROW = 2;

    /// <summary>
    /// To set the value of the electronics group row
    /// </summary>
    internal const int ELECTRONICS_GROUP_ROW = 2;

    /// <summary>
    /// To set the value of the sensor group row
    /// </summary>
    internal const int SENSOR_GROUP_ROW = 4;

    /// <summary>
    /// To set the value of the operation group row
    /// </summary>
    internal const int OPERATION_GROUP_ROW = 6;

    /// <summary>
    /// To set the value of the confign group row
    /// </summary>
    internal const int CONFIGURATION_GROUP_ROW = 8;

    /// <summary>
    /// To set the number of rows we want in the signature Table
    /// </summary>
    internal const int SIGNATURE_ROWS = 2;

    /// <summary>
    /// To set the number of columns we want in the signature Table
    /// </summary>
    internal const int SIGNATURE_COLUMNS = 1;

    /// <summary>
    /// To set the value of the row of the Diagnosis overview information table for four
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_INFO_FOUR_ROW = 4;

    /// <summary>
    /// To set the value of the row of the Diagnosis overview information table for six
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_INFO_SIX_ROW = 6;

    /// <summary>
    /// To set the value of the row of the Diagnosis overview information table for eight
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_INFO_EIGHT_ROW = 8;

    /// <summary>
    /// To set the cell height in the Diagnosis table
    /// </summary>
    internal const float DIAGNOSIS_OVERVIEW_CELL_HEIGHT = 10F;

    /// <summary>
    /// To adjust the row height in the Diagnosis table
    /// </summary>
    internal const int DIAGNOSIS_OVERVIEW_ROW_ADJUST_CELL_HEIGHT = 3;

    /// <summary>
    /// To set the expande table values
    /// </summary>
    internal const int EXPAND_TABLE = 0;

    /// <summary>
    /// To set the blank space value
    /// </summary>
    internal const string BLANK_SPACE = " ";

    /// <summary>
    /// To set the blank space value for the numbers
    /// </summary>
    internal const string BLANK_NUMBER_SPACE = "          ";

    /// <summary>
    /// To set the comma
    /// </summary>
    internal const string COMMA = ",";

    /// <summary>
    /// To set the maximum error percentage
    /// </summary>
    internal const int MAX_ERROR_PERCENTAGE = 100;

    /// <summary>
    /// To set the value as zero
    /// </summary>
    internal const int VALUE_ZERO = 0;

    /// <summary>
    /// To set the value as one
    /// </summary>
    internal const int VALUE_ONE = 1;

    /// <summary>
    /// To set the value as two
    /// </summary>
    internal const int VALUE_TWO = 2;

    /// <summary>
    /// To set the value as three
    /// </summary>
    internal const int VALUE_THREE = 3;

    /// <summary>
    /// To set the INt BIT POS0
    /// </summary>
    internal const int INT_BIT_POS_0 = 1;

    /// <summary>
    /// To set the INT BIT POS1
    /// </summary>
    internal const int INT_BIT_POS_1 = 2;

    /// <summary>
    /// To set the INT BIT POS2
    /// </summary>
    internal const int INT_BIT_POS_2 = 4;

    /// <summary>
    /// To set the INT BIT POS3
    /// </summary>
    internal const int INT_BIT_POS_3 = 8;

    /// <summary>
    /// To set the INT BIT POS4
    /// </summary>
    internal const int INT_BIT_POS_4 = 16;

    /// <summary>
    /// To set the INT BIT POS5
    /// </summary>
    internal const int INT_BIT_POS_5 = 32;

    /// <summary>
    /// To set the INT BIT POS6
    /// </summary>
    internal const int INT_BIT_POS_6 = 64;

    /// <summary>
    /// To set the INT BIT POS7
    /// </summary>
    internal const int INT_BIT_POS_7 = 128;

    /// <summary>
    /// To set the int value of 0
    /// </summary>
    internal const int INT_SET_ZERO = 0;

    /// <summary>
    /// To set the int value of 2
    /// </summary>
    internal const int INT_SET_TWO = 2;

    /// <summary>
    /// To set the column one values in the customer address table
    /// </summary>
    internal const int CUST_ADDRESS_COLUMN_ONE = 0;

    /// <summary>
    /// To set the column two values in the customer address table
    /// </summary>
    internal const int CUST_ADDRESS_COLUMN_TWO = 1;

    /// <summary>
    /// To set the column three values in the customer address table
    /// </summary>
    internal const int CUST_ADDRESS_COLUMN_THREE = 2;

    /// <summary>
    /// To set the column four values in the customer address table
    /// </summary>
    internal const int CUST_ADDRESS_COLUMN_FOUR = 3;

    /// <summary>
    /// To set the row one values in the customer address table
    /// </summary>
    internal const int CUST_ADDRESS_ROW_NAME = 0;

    /// <summary>
    /// To set the row two values in the customer address table
    /// </summary>
    internal const int CUST_ADDRESS_ROW_CUST_NAME = 1;

    /// <summary>
    /// To set the row three values in the customer address table
    /// </summary>
    internal const int CUST_ADDRESS_ROW_STREET = 2;

    /// <summary>
    /// To set the row four values in the customer address table
    /// </summary>
    internal const int CUST_ADDRESS_ROW_ZIP = 3;

    /// <summary>
    /// To set the row five values in the customer address table
    /// </summary>
    internal const int CUST_ADDRESS_ROW_MEDIUM = 4;

    /// <summary>
    /// To set the value of the first row of the signature table
    /// </summary>
    internal const int SIGNATURE_FIRST_ROW = 0;

    /// <summary>
    /// To set the value of the second row of the signature table
    /// </summary>
    internal const int SIGNATURE_SECOND_ROW = 1;

    /// <summary>
    /// To set the x loaction of the signature table
    /// </summary>
    internal const float SIGNATURE_X_LOC = 10;

    /// <summary>
    /// To set the font size of the signature table for text
    /// </summary>
    internal const float SIGNATURE_FONT_SIZE = 6;

    /// <summary>
    /// To set the cell hieight in the signature table
    /// </summary>
    internal const float SIGNATURE_CELL_HEIGHT = 10F;

    /// <summary>
    /// To set the value of the Table cell
    /// </summary>
    internal const int COLUMN_TRACEABILITY_ONE = 0;

    /// <summary>
    /// To set the value of the Table cell
    /// </summary>
    internal const int COLUMN_SIGNATUREY_ONE = 0;

    /// <summary>
    /// To set the number of rows we want in the Factory address Table
    /// </summary>
    internal const int PDF_FACTORY_ADDRESS_TABLE_ROWS = 7;

    /// <summary>
    /// To set the font size of the data
    /// </summary>
    internal const float PDF_FACTORY_ADDRESS_FONT_SIZE_TEXT = 6;

    /// <summary>
    /// To set the number of columns we want in the Factory address Table
    /// </summary>
    internal const int PDF_FACTORY_ADDRESS_TABLE_COLUMNS = 3;

    /// <summary>
    /// To set the value of the Table cell
    /// </summary>
    internal const int COLUMN_ADRESS_GERMANY = 0;

    /// <summary>
    /// To set the value of the Table cell
    /// </summary>
    internal const int COLUMN_ADRESS_USA = 1;

    /// <summary>
    /// To set the value of the Table cell
    /// </summary>
    internal const int COLUMN_ADRESS_CHINA = 2;

    /// <summary>
    /// To set the value of the complany name
    /// </summary>
    internal const int DRAVEVIO_ADDRESS_COMPANY_NAME = 0;

    /// <summary>
    /// To set the value of the street
    /// </summary>
    internal const int DRAVEVIO_ADDRESS_STREET = 1;

    /// <summary>
    /// To set the value of the DR number
    /// </summary>
    internal const int DRAVEVIO_ADDRESS_DR_NUM = 2;

    /// <summary>
    /// To set the value of the place
    /// </summary>
    internal const int DRAVEVIO_ADDRESS_PLACE = 3;

    /// <summary>
    /// To set the value of the telephone number
    /// </summary>
    internal const int DRAVEVIO_ADDRESS_TEL = 4;

    /// <summary>
    /// To set the value of the FAX
    /// </summary>
    internal const int DRAVEVIO_ADDRESS_FAX = 5;

    /// <summary>
    /// To set the value of the Mail
    /// </summary>
    internal const int DRAVEVIO_ADDRESS_EMAIL = 6;

    /// <summary>
    /// To set the X-axis location of the Summary table
    /// </summary>
    internal const float SUMMARY_TABLE_X_LOC = 10;

    /// <summary>
    /// To set the X-axis location of the Sensor table
    /// </summary>
    internal const float SENSOR_TABLE_X_LOC = 10;

    /// <summary>
    /// To set the X-axis location of the Traceability table
    /// </summary>
    internal const float TRACEABILITY_X_LOC = 10;

    /// <summary>
    /// To set the Y-axis location of the Customer address table
    /// </summary>
    internal const float CUST_TABLE_Y_LOC = 44;

    /// <summary>
    /// To set the width of the Customer address table
    /// </summary>
    internal const float CUST_TABLE_WIDTH = 200;

    /// <summary>
    /// To set the cell height of the tables
    /// </summary>
    internal const float CELL_HEIGHT = 10;

    /// <summary>
    /// To set the x loaction of the Trend conductivity table
    /// </summary>
    internal const float CONDUCTIVITY_TABLE_X_LOC = 10;

    /// <summary>
    /// To set the y loaction of the Trend conductivity table
    /// </summary>
    internal const float TREND_CONDUCTIVITY_Y_LOC = 124;

    /// <summary>
    /// To set the y loaction of the Trend for electronics QE1
    /// </summary>
    internal const float TREND_ELE_QE1_Y_LOC = 274;

    /// <summary>
    /// To set the y loaction of the Trend for electronics QE2
    /// </summary>
    internal const float TREND_ELE_QE2_Y_LOC = 478;

    /// <summary>
    /// To set the difference between the PDF cell height
    /// </summary>
    internal const float RECT_X_DIFF = 10;

    /// <summary>
    /// To set the Y-axis location of the rectangle
    /// </summary>
    internal const float RECT_Y = 115;

    /// <summary>
    /// To set the width of the rectangle
    /// </summary>
    internal const float RECT_WIDTH = 340;

    /// <summary>
    /// To set the hight of the rectangle
    /// </summary>
    internal const float RECT_HIGHT = 150;

    /// <summary>
    /// To set the horizontal line difference of the rectangle
    /// </summary>
    internal const float RECT_HORIZONTAL_LINE_DIFF = 20;

    /// <summary>
    /// To set the lines in the Y axis of the rectangle
    /// </summary>
    internal const float RECT_Y_AXIS_LINES = 7;

    /// <summary>
    /// To set the points in the Y axis of the rectangle
    /// </summary>
    internal const int RECT_Y_AXIS_POINTS = 12;

    /// <summary>
    /// To set the points in the Y axis of the rectangle for electronics QE1
    /// </summary>
    internal const int RECT_Y_AXIS_POINTS_ELE_QE1 = 12;

    /// <summary>
    /// To set the points in the Y axis of the rectangle for electronics QE2
    /// </summary>
    internal const int RECT_Y_AXIS_POINTS_ELE_QE2 = 12;

    /// <summary>
    /// To set the vertical line differences in the X axis of the rectangle
    /// </summary>
    internal const float RECT_VERTICAL_LINE_DIFF = 21.428572F;

    /// <summary>
    /// To set the rectangle Y-axis location of the QE1 electronics
    /// </summary>
    internal const float RECT_Y_FOR_QE1 = 304;

    /// <summary>
    /// To set the rectangleY-axis location of the QE2 electronics
    /// </summary>
    internal const float RECT_Y_FOR_QE2 = 504;

    /// <summary>
    /// To set the rectangle Y-axis location of the QE1 electronics
    /// </summary>
    internal const float RECT_Y_FOR_QE1_OUTER_RECT = 294;

    /// <summary>
    /// To set the rectangle Y-axis location of the QE2 electronics
    /// </summary>
    internal const float RECT_Y_FOR_QE2_OUTER_RECT = 494;

    /// <summary>
    /// To set the outer rectangle diff for width and height
    /// </summary>
    internal const int TREND_OUTER_RECT_DIFF = 22;

    /// <summary>
    /// To set the inner rectangle diff for width and height
    /// </summary>
    internal const int TREND_INNER_RECT_DIFF = 30;

    /// <summary>
    /// To set the width of the rectangle for conductivity
    /// </summary>
    internal const float RECT_WIDTH_CONDUCTIVITY = 360;

    /// <summary>
    /// To set the height of the  rectangle for conductivity
    /// </summary>
    internal const float RECT_HEIGHT_CONDUCTIVITY = 170;

    /// <summary>
    /// To set the difference between the PDF cell heirighthgt  for conductivity
    /// </summary>
    internal const float RECT_X_DIFF_CONDUCTIVITY = 20;

    /// <summary>
    /// To set the Y-axis location of the rectangle for conductivity
    /// </summary>
    internal const float RECT_Y_CONDUCTIVITY = 105;

    /// <summary>
    /// To set the value of the Trend conductivity table
    /// </summary>
    internal const int TREND_CONDUCTIVITY = 0;

    /// <summary>
    /// To set the widthof the trend line
    /// </summary>
    internal const float TREND_LINE_WIDTH = 1F;

    /// <summary>
    /// To set the horizontal width of the trend line
    /// </summary>
    internal const float TREND_HORIZONTAL_LINE_WIDTH = 0.1F;

    /// <summary>
    /// To set the font size of the trend text
    /// </summary>
    internal const float TREND_STATEMENT_FONT_SIZE = 6;

    /// <summary>
    /// To set the text font size of the trend text
    /// </summary>
    internal const float TREND_TEXT_FONT_SIZE = 8;

    /// <summary>
    /// Connect state item
    /// </summary>
    internal const string STR_SVD_CONNECT = "&&private&&Connect";



    #endregion
  }
}
