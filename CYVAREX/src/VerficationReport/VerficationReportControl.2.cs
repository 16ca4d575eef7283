/*
 * Builds two tables of a verification PDF report, device identification and device
 * parameterization, and draws them onto the last page of _objPdfDoc. Each table is filled as a
 * two-column string array: localized labels from LoadResString on the left and device values read
 * through DTMHelper on the right. While the identification table is drawn, its cell-layout handler
 * records each row's height in _fltArrMaxValTableIdentification. The parameter table reads those
 * heights to find its own start, so DisplayIdentificationReport must run before
 * DisplayParameterizationReport. The parameter table's row count depends on the batch-flow state
 * and the transmitter type code.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Graphics;
using Syncfusion.Pdf.Tables;
using CYVAREX.Src;
using Telerik.WinControls.UI;

#pragma warning disable 1591
namespace VerficationReport
{
    public partial class VerficationReportControl : UserControl, IDisposable
    {

        /// <summary>
        /// Fills a label/value array with sensor, transmitter, diagnostic-limit and totalizer rows,
        /// then draws it on the last PDF page below the identification table. It sets the section
        /// index fields (devInfoSensor, devInfoTransmitter, devDiagnostics, devTotalizer and, when
        /// batching is on, devTotalizer11) and writes formatted calibration dates into string
        /// objects before reading them back. It returns the Y position where the table starts, not
        /// where it ends.
        /// </summary>
        private float DisplayParameterizationReport(float fltYLoc)
        {
            // The table is local to this call. Only its drawn output and whatever its layout
            // handlers store in fields remain after the method returns.
            PdfLightTable objPgridParameterizationTable = new PdfLightTable();
            // noOfRows is a class field, so its value outlives this call. Worked count: with
            // batching on and all transmitter rows, 80 rows are written into the 82 allocated, so
            // rows 80 and 81 stay null. With batching off, 11 are removed and the 71 written rows
            // fill 71 slots exactly.
            noOfRows = 82;
            // The batch-flow state is read here to size the array and read again further down to
            // decide whether the nine batching rows are written. Both reads must agree, or the
            // rows written will not match the size chosen here.
            if (DTMHelper.GetUIntObjectValue("PrimaryCalcs_BatchFlowEnabledState", false) == 0)
            {
                noOfRows -= 11;
            }
            uint transmittertype = DTMHelper.GetUIntObjectValue("PhysicalBlockFEB_transmType", false);
            // When the type code is 4, the ten motherboard and current-output rows inside the
            // transmitter section are skipped. The ten subtracted here must stay equal to the
            // number of rows in that block, or writing will run past the end of the array.
            if (transmittertype == 4)
            {
                noOfRows -= 10;
            }
            // There is one height slot per data-source row. The array is allocated anew on each
            // call, so heights from an earlier report do not carry over.
            _fltArrMaxValTableParameterize = new float[noOfRows];
            for (int j = 0; j < noOfRows; j++)
            {
                _fltArrMaxValTableParameterize[j] = 0;
            }
            // Column 0 holds the localized label and column 1 the value. Rows past the last one
            // written remain null.
            string[,] strArrGTableParameterize = new string[noOfRows, 2];
            string strEnum = string.Empty;
            // i always points at the next free row. Each pair writes column 0 at i and then column
            // 1 at i++, so every label/value pair takes exactly one row. Writing a row at i equal
            // to noOfRows would throw IndexOutOfRangeException.
            int i = 0;
            //-----------------Device Parameterization----------//
            strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("DTM_PARAMETERIZE");
            // Heading and separator rows get a single space as their value, so their value cell is
            // not null.
            strArrGTableParameterize[i++, 1] = " ";
            //Device Sensor Information
            devInfoSensor = i;
            // devInfoSensor, set just above, holds this heading's row index, which is 1 because
            // the report title occupies row 0.
            strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("DTM_DEVICESENSORINFO");
            strArrGTableParameterize[i++, 1] = " ";
            strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("SENSORTYPE");
            // FncEnumFromDdm2String supplies the enum definition string. FncStringValFromEnmString
            // picks the entry for the device value, and LoadResString localizes it. Because
            // strEnum is passed by ref, the callee may change it, so every lookup in this method
            // fetches the enum string again first.
            strEnum = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_SENSORTYPE");
            strArrGTableParameterize[i++, 1] = " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref strEnum, DTMHelper.GetUIntObjectValue("PrimaryCalcs_SxSelection_sensorType", false)));

            strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("METERSIZE");
            strEnum = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_BORETYPE");
            strArrGTableParameterize[i++, 1] = " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref strEnum, DTMHelper.GetUIntObjectValue("PrimaryCalcs_SxSelection_boreType", false)));

            strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("FEATURESERIES");
            strEnum = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_SERIESTYPE");
            strArrGTableParameterize[i++, 1] = " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref strEnum, DTMHelper.GetUIntObjectValue("PrimaryCalcs_SxSelection_seriesType", false)));

            strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("SENSORID");
            // Concatenating a uint with a string uses its default decimal formatting.
            strArrGTableParameterize[i++, 1] = " " + DTMHelper.GetUIntObjectValue("PhysicalBlockFEB_sensorId", false);

            strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("FREQUENCYEMPTYPIPE");
            // Floats are turned into text through string concatenation, which formats with the
            // current culture. The decimal separator in the PDF therefore follows the machine's
            // culture settings.
            strArrGTableParameterize[i++, 1] = " " + DTMHelper.GetFloatObjectValue("PrimaryCalcs_SxFrequencyEmptyPipe", false) + " Hz";

            strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("FREQUENCYFULLPIPE");
            strArrGTableParameterize[i++, 1] = " " + DTMHelper.GetFloatObjectValue("PrimaryCalcs_SxFrequencyFullPipe", false) + " Hz";

            strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("SENSORSERIALNUMBER");
            // The serial number string read from the device is passed to LoadResString as a key,
            // the same way as the other string-valued rows below.
            strArrGTableParameterize[i++, 1] = " " + DTMHelper.ObjAlwaysView.LoadResString(DTMHelper.GetStringObjectValue("PhysicalBlockFEB_sensorSapErpNo", false));

            strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("SPANFORWARD");
            // Unit text for these rows is a fixed literal appended after the number, not a value
            // read from the device.
            strArrGTableParameterize[i++, 1] = " " + DTMHelper.GetFloatObjectValue("PrimaryCalcs_SxFlowKappa", false) + " t/s²";

            strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("SPANREVERSE");
            strArrGTableParameterize[i++, 1] = " " + DTMHelper.GetFloatObjectValue("PrimaryCalcs_SxFlowKappaCorrection", false) + "  % ";

            strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("ZEROSENSOR");
            strArrGTableParameterize[i++, 1] = " " + DTMHelper.GetFloatObjectValue("PrimaryCalcs_SxFlowZeroSaSb", false) + " ns";

            // For any mass-flow unit code other than 254, the unit text comes from the mass-flow
            // unit enum. For 254, the else branch uses the device's custom unit string instead.
            if (254u != DTMHelper.GetUIntObjectValue("FrontendCalcs_MassFlowValuesUnits", false))
            {
                strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("QMMAXDN");
                strEnum = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MASSFLOWUNITS");
                strArrGTableParameterize[i++, 1] = " " + DTMHelper.GetFloatObjectValue("FrontendCalcs_QmMaxDN", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref strEnum, DTMHelper.GetUIntObjectValue("FrontendCalcs_MassFlowValuesUnits", false)));
            }
            else
            {
                strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("QMMAXDN");
                // The custom unit string is appended as read, without a LoadResString lookup.
                strArrGTableParameterize[i++, 1] = " " + DTMHelper.GetFloatObjectValue("FrontendCalcs_QmMaxDN", false) + " " + DTMHelper.GetStringObjectValue("FrontendCalcs_MassFlowCustomUnitsStrg", false);
            }

            strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("DENSITYEMPTYPIPE");
            strArrGTableParameterize[i++, 1] = " " + DTMHelper.GetFloatObjectValue("PrimaryCalcs_SxDensityEmptyPipe", false) + " kg/l";

            strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("DENSITYFULLPIPE");
            strArrGTableParameterize[i++, 1] = " " + DTMHelper.GetFloatObjectValue("PrimaryCalcs_SxDensityFullPipe", false) + " kg/l";

            strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("SENSORRUNHOURS");
            strArrGTableParameterize[i++, 1] = " " + DTMHelper.GetUIntObjectValue("PhysicalBlockFEB_sensorRunHours", false) + " h";

            // Day, month and year are read as separate items into doubles through out parameters.
            // The calls pass true as the second argument, unlike the GetUIntObjectValue reads
            // above.
            double tmpDay;
            DTMHelper.GetItemUIntValue("PhysicalBlockFEB_firstSensorCalDate_day", true, out tmpDay);
            double tmpMonth;
            DTMHelper.GetItemUIntValue("PhysicalBlockFEB_firstSensorCalDate_month", true, out tmpMonth);
            double tmpyear;
            DTMHelper.GetItemUIntValue("PhysicalBlockFEB_firstSensorCalDate_year", true, out tmpyear);
            // The stored year is an offset from 1900. For example, a stored value of 120 becomes
            // 2020.
            tmpyear = 1900 + tmpyear;
            // The parts are joined as year-month-day with hyphens. For example, year 2020, month 3
            // and day 5 give those three numbers in that order.
            string dm = tmpyear.ToString("") + "-" + tmpMonth.ToString("") + "-" + tmpDay.ToString("");
            // The date string is stored in the FirstCallDateVerification object, and the table row
            // further down reads it from there. The store must therefore happen before that read.
            DTMHelper.UpdateStringSVDObject("FirstCallDateVerification", dm);

            // The same three variables are reused for the last calibration date. This is possible
            // because the first date has already been stored.
            DTMHelper.GetItemUIntValue("PhysicalBlockFEB_lastSensorCalDate_day", true, out tmpDay);
            DTMHelper.GetItemUIntValue("PhysicalBlockFEB_lastSensorCalDate_month", true, out tmpMonth);
            DTMHelper.GetItemUIntValue("PhysicalBlockFEB_lastSensorCalDate_year", true, out tmpyear);
            tmpyear = 1900 + tmpyear;
            dm = tmpyear.ToString("") + "-" + tmpMonth.ToString("") + "-" + tmpDay.ToString("");
            DTMHelper.UpdateStringSVDObject("LastCallDateVerification", dm);

            strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("FIRSTCALLDATE");
            // These rows read back the two strings just stored, not the raw day, month and year
            // items.
            strArrGTableParameterize[i++, 1] = " " + DTMHelper.GetStringObjectValue("FirstCallDateVerification", false);
            strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("LASTCALLDATE");
            strArrGTableParameterize[i++, 1] = " " + DTMHelper.GetStringObjectValue("LastCallDateVerification", false);

            // Calibration locations, like the certificate number below, are device strings passed
            // through LoadResString as keys.
            strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("FIRSTCALLLOCATION");
            strArrGTableParameterize[i++, 1] = " " + DTMHelper.ObjAlwaysView.LoadResString(DTMHelper.GetStringObjectValue("PhysicalBlockFEB_firstSensorCalLocation", false));

            strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("LASTCALLOCATION");
            strArrGTableParameterize[i++, 1] = " " + DTMHelper.ObjAlwaysView.LoadResString(DTMHelper.GetStringObjectValue("PhysicalBlockFEB_lastSensorCalLocation", false));

            strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("CALCERTNO");
            strArrGTableParameterize[i++, 1] = " " + DTMHelper.ObjAlwaysView.LoadResString(DTMHelper.GetStringObjectValue("PhysicalBlockFEB_sensorCertNo", false));

            // A blank row separates the sensor section from the transmitter section.
            strArrGTableParameterize[i, 0] = " ";
            strArrGTableParameterize[i++, 1] = " ";

            //Device Transmitter Information

            devInfoTransmitter = i;
            // devInfoTransmitter, set just above, is 22: the sensor block uses rows 0 through 21,
            // counting the title, its heading, 19 value rows and the blank row.
            strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("DTM_DEVICETRANSMITTERINFO");
            strArrGTableParameterize[i++, 1] = " ";
            strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("TRANSMITTERTYPE");
            strEnum = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TRANSMITTERTYPE");
            // This is the same transmitter type value that decided whether ten rows were
            // subtracted from noOfRows. Here it is shown through the localized
            // ENUM_TRANSMITTERTYPE text.
            strArrGTableParameterize[i++, 1] = " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref strEnum, DTMHelper.GetUIntObjectValue("PhysicalBlockFEB_transmType", false)));

            strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("TRANSMITTERSERIALNO");
            strArrGTableParameterize[i++, 1] = " " + DTMHelper.ObjAlwaysView.LoadResString(DTMHelper.GetStringObjectValue("PhysicalBlockFEB_transmSapErpNo", false));

            strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("TRANSMITTERID");
            // The transmitter ID and the CRC values below are appended as plain unsigned integers
            // in decimal.
            strArrGTableParameterize[i++, 1] = " " + DTMHelper.GetUIntObjectValue("PhysicalBlockFEB_transmId", false);

            strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("TRANSMITTERRUNHOURS");
            strArrGTableParameterize[i++, 1] = " " + DTMHelper.GetUIntObjectValue("PhysicalBlockFEB_transmRunHours", false) + " h";

            strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("TXRESTARTCOUNTER");
            strArrGTableParameterize[i++, 1] = " " + DTMHelper.GetUIntObjectValue("PhysicalBlockFEB_restartCounter", false);

            strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("TIMESINCERESTART");
            strArrGTableParameterize[i++, 1] = " " + DTMHelper.GetUIntObjectValue("PhysicalBlockFEB_runhoursSinceRestart", false) + " h";

            strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("FWFRONTENDVER");
            // Unlike most version strings in this section, the front-end firmware version is
            // appended without a LoadResString lookup.
            strArrGTableParameterize[i++, 1] = " " + DTMHelper.GetStringObjectValue("PhysicalBlockFEB_applicationVersionHMI", false);

            strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("FWFRONTENDVERCRC");
            strArrGTableParameterize[i++, 1] = " " + DTMHelper.GetUIntObjectValue("PhysicalBlockFEB_applicationCRC", false);

            strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("BOOTLOADERFRONTENDVER");
            strArrGTableParameterize[i++, 1] = " " + DTMHelper.ObjAlwaysView.LoadResString(DTMHelper.GetStringObjectValue("PhysicalBlockFEB_bootloaderVersionHMI", false));

            strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("HWFRONTENDVER");
            strArrGTableParameterize[i++, 1] = " " + DTMHelper.ObjAlwaysView.LoadResString(DTMHelper.GetStringObjectValue("PhysicalBlockFEB_transmHwVers", false));

            // This ten-row block is the one counted by the earlier noOfRows -= 10. Adding or
            // removing a row here requires changing that number too.
            if (transmittertype != 4)
            {
                // The rows in this block read PhysicalBlock_ items, while the front-end rows above
                // read PhysicalBlockFEB_ items.
                strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("BOOTLOADERMOTHERBDVER");
                strArrGTableParameterize[i++, 1] = " " + DTMHelper.ObjAlwaysView.LoadResString(DTMHelper.GetStringObjectValue("PhysicalBlock_bootloaderVersionHMI", false));

                strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("HWMOTHERBOARDVER");
                strArrGTableParameterize[i++, 1] = " " + DTMHelper.ObjAlwaysView.LoadResString(DTMHelper.GetStringObjectValue("PhysicalBlock_transmHwVers", false));

                strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("FWMOTHERBOARDVERSION");
                strArrGTableParameterize[i++, 1] = " " + DTMHelper.ObjAlwaysView.LoadResString(DTMHelper.GetStringObjectValue("PhysicalBlock_applicationVersionHMI", false));

                strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("FWMOTHERBOARDCRC");
                strArrGTableParameterize[i++, 1] = " " + DTMHelper.GetUIntObjectValue("PhysicalBlock_applicationCRC", false);

                strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("CUROUTPUTCONTROLLERVER");
                // The current output items numbered 1, 2 and 3 fill the controller, option card 1
                // and option card 2 rows, in that order.
                strArrGTableParameterize[i++, 1] = " " + DTMHelper.ObjAlwaysView.LoadResString(DTMHelper.GetStringObjectValue("CurrentOutput_currOut1SoftwareRevCOController", false));

                strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("CURROUTPUTFWCRC");
                strArrGTableParameterize[i++, 1] = " " + DTMHelper.GetUIntObjectValue("CurrentOutput_currOut1SoftwareCRC", false);

                strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("OPTIONCARD1FWVER");
                strArrGTableParameterize[i++, 1] = " " + DTMHelper.ObjAlwaysView.LoadResString(DTMHelper.GetStringObjectValue("CurrentOutput_currOut2SoftwareRevCOController", false));

                strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("OPTIONCARD1FWCRC");
                strArrGTableParameterize[i++, 1] = " " + DTMHelper.GetUIntObjectValue("CurrentOutput_currOut2SoftwareCRC", false);

                strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("OPTIONCARD2FWVER");
                strArrGTableParameterize[i++, 1] = " " + DTMHelper.ObjAlwaysView.LoadResString(DTMHelper.GetStringObjectValue("CurrentOutput_currOut3SoftwareRevCOController", false));

                strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("OPTIONCARD2FWCRC");
                strArrGTableParameterize[i++, 1] = " " + DTMHelper.GetUIntObjectValue("CurrentOutput_currOut3SoftwareCRC", false);

            }


            // Three feature states follow, each shown through its own enum definition.
            strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("DENSIMASSONOFF");
            strEnum = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_DENSIMASSONOFFFORPLANT");
            strArrGTableParameterize[i++, 1] = " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref strEnum, DTMHelper.GetUIntObjectValue("PrimaryCalcs_DensiMassEnabledState", false)));

            strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("FILLMASSONOFF");
            strEnum = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_BATCHFLOW");
            // This row shows the same BatchFlowEnabledState value that sized the array and that
            // decides whether the batching rows are written.
            strArrGTableParameterize[i++, 1] = " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref strEnum, DTMHelper.GetUIntObjectValue("PrimaryCalcs_BatchFlowEnabledState", false)));

            strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("VERIMASSONOFF");
            strEnum = DTMHelper.objSvItems.FncEnumFromDdm2String("enum_VerificationFeature");
            strArrGTableParameterize[i++, 1] = " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref strEnum, DTMHelper.GetUIntObjectValue("PrimaryCalcs_VerificationEnabledState", false)));

            // The transmitter calibration dates use separate variables and separate string objects
            // (FirstCallDateTransVer, LastCallDateTransVer), so the sensor dates stored earlier
            // stay unchanged.
            double tmpDay1;
            DTMHelper.GetItemUIntValue("PhysicalBlockFEB_firstTransmCalDate_day", true, out tmpDay1);
            double tmpMonth1;
            DTMHelper.GetItemUIntValue("PhysicalBlockFEB_firstTransmCalDate_month", true, out tmpMonth1);
            double tmpyear1;
            DTMHelper.GetItemUIntValue("PhysicalBlockFEB_firstTransmCalDate_year", true, out tmpyear1);
            // The same 1900 year offset applies as for the sensor dates.
            tmpyear1 = 1900 + tmpyear1;
            string dm1 = tmpyear1.ToString("") + "-" + tmpMonth1.ToString("") + "-" + tmpDay1.ToString("");
            // As with the sensor dates, this store must come before the row that reads
            // FirstCallDateTransVer.
            DTMHelper.UpdateStringSVDObject("FirstCallDateTransVer", dm1);

            DTMHelper.GetItemUIntValue("PhysicalBlockFEB_lastTransmCalDate_day", true, out tmpDay1);
            DTMHelper.GetItemUIntValue("PhysicalBlockFEB_lastTransmCalDate_month", true, out tmpMonth1);
            DTMHelper.GetItemUIntValue("PhysicalBlockFEB_lastTransmCalDate_year", true, out tmpyear1);
            tmpyear1 = 1900 + tmpyear1;
            dm1 = tmpyear1.ToString("") + "-" + tmpMonth1.ToString("") + "-" + tmpDay1.ToString("");
            DTMHelper.UpdateStringSVDObject("LastCallDateTransVer", dm1);

            strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("FIRSTCALLDATE");
            strArrGTableParameterize[i++, 1] = " " + DTMHelper.GetStringObjectValue("FirstCallDateTransVer", false);
            strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("LASTCALLDATE");
            strArrGTableParameterize[i++, 1] = " " + DTMHelper.GetStringObjectValue("LastCallDateTransVer", false);

            strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("FIRSTCALLLOCATION");
            strArrGTableParameterize[i++, 1] = " " + DTMHelper.ObjAlwaysView.LoadResString(DTMHelper.GetStringObjectValue("PhysicalBlockFEB_firstTransmCalLocation", false));

            strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("LASTCALLOCATION");
            strArrGTableParameterize[i++, 1] = " " + DTMHelper.ObjAlwaysView.LoadResString(DTMHelper.GetStringObjectValue("PhysicalBlockFEB_lastTransmCalLocation", false));

            strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("CALCERTNO");
            strArrGTableParameterize[i++, 1] = " " + DTMHelper.ObjAlwaysView.LoadResString(DTMHelper.GetStringObjectValue("PhysicalBlockFEB_transmCertNo", false));

            // This blank row ends the transmitter section. With all ten optional rows, that
            // section spans rows 22 to 51.
            strArrGTableParameterize[i, 0] = " ";
            strArrGTableParameterize[i++, 1] = " ";

            //device diagnostic information

            devDiagnostics = i;
            // devDiagnostics, set just above, is 52 with all transmitter rows and 42 when the type
            // code is 4. The heading text joins three resource strings: the diagnostics label, the
            // separator and the alarm-limits label.
            strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("DIAGNOSTICS") + DTMHelper.ObjAlwaysView.LoadResString("DTM_SEPERATOR") + DTMHelper.ObjAlwaysView.LoadResString("DTM_ALARMLIMITS");
            strArrGTableParameterize[i++, 1] = " ";
            strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("QMMASSFLOWMIN");
            // The four flow alarm limits are shown as percentages with a fixed percent sign.
            strArrGTableParameterize[i++, 1] = " " + DTMHelper.GetFloatObjectValue("FrontendCalcs_QmMinAlarm", false) + "  % ";

            strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("QMMASSFLOWMAX");
            strArrGTableParameterize[i++, 1] = " " + DTMHelper.GetFloatObjectValue("FrontendCalcs_QmMaxAlarm", false) + "  % ";

            strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("QVVOLUMEFLOWMIN");
            strArrGTableParameterize[i++, 1] = " " + DTMHelper.GetFloatObjectValue("FrontendCalcs_QvMinAlarm", false) + "  % ";

            strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("QVVOLUMEFLOWMAX");
            strArrGTableParameterize[i++, 1] = " " + DTMHelper.GetFloatObjectValue("FrontendCalcs_QvMaxAlarm", false) + "  % ";

            // Density uses the same rule as mass flow: code 254 selects the custom unit string,
            // and any other code selects the density unit enum. The min and max rows share one
            // unit.
            if (254u != DTMHelper.GetUIntObjectValue("FrontendCalcs_DensityValuesUnits", false))
            {
                strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("DENSITYMIN");
                strEnum = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_DENSITYUNITS");
                strArrGTableParameterize[i++, 1] = " " + DTMHelper.GetFloatObjectValue("FrontendCalcs_DensityMinAlarm", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref strEnum, DTMHelper.GetUIntObjectValue("FrontendCalcs_DensityValuesUnits", false)));

                strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("DENSITYMAX");
                strEnum = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_DENSITYUNITS");
                strArrGTableParameterize[i++, 1] = " " + DTMHelper.GetFloatObjectValue("FrontendCalcs_DensityMaxAlarm", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref strEnum, DTMHelper.GetUIntObjectValue("FrontendCalcs_DensityValuesUnits", false)));
            }
            else
            {
                strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("DENSITYMIN");
                strArrGTableParameterize[i++, 1] = " " + DTMHelper.GetFloatObjectValue("FrontendCalcs_DensityMinAlarm", false) + " " + DTMHelper.GetStringObjectValue("FrontendCalcs_DensityCustomUnitsStrg", false);

                strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("DENSITYMAX");
                strArrGTableParameterize[i++, 1] = " " + DTMHelper.GetFloatObjectValue("FrontendCalcs_DensityMaxAlarm", false) + " " + DTMHelper.GetStringObjectValue("FrontendCalcs_DensityCustomUnitsStrg", false);

            }
            // Temperature has no custom-unit branch. Its unit text always comes from the
            // temperature unit enum.
            strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("TEMPERATUREMIN");
            strEnum = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMPERATUREUNITS");
            strArrGTableParameterize[i++, 1] = " " + DTMHelper.GetFloatObjectValue("FrontendCalcs_TemperatureMinAlarm", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref strEnum, DTMHelper.GetUIntObjectValue("FrontendCalcs_TemperatureValuesUnits", false)));

            strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("TEMPERATUREMAX");
            strEnum = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TEMPERATUREUNITS");
            strArrGTableParameterize[i++, 1] = " " + DTMHelper.GetFloatObjectValue("FrontendCalcs_TemperatureMaxAlarm", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref strEnum, DTMHelper.GetUIntObjectValue("FrontendCalcs_TemperatureValuesUnits", false)));

            strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("DRIVERCURRENTMAX");
            // The driver current and sensor amplitude limits, with their times, carry fixed
            // literal units.
            strArrGTableParameterize[i++, 1] = " " + DTMHelper.GetFloatObjectValue("PrimaryCalcs_SxDriverCurrentMaxAlarm", false) + " mA";

            strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("DRIVERCURRENTTIME");
            strArrGTableParameterize[i++, 1] = " " + DTMHelper.GetFloatObjectValue("PrimaryCalcs_SxDriverCurrentMaxAlarmTime", false) + " s";

            strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("SENSORAMPLITUDEMIN");
            strArrGTableParameterize[i++, 1] = " " + DTMHelper.GetFloatObjectValue("PrimaryCalcs_SxAmplitudeSaSbMinAlarm", false) + " mV";

            strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("SENSORAMPLITUDETIME");
            strArrGTableParameterize[i++, 1] = " " + DTMHelper.GetFloatObjectValue("PrimaryCalcs_SxAmplitudeSaSbMinAlarmTime", false) + " s";

            // This blank row closes the diagnostics block, which is 14 rows long: heading, 12
            // limits and blank.
            strArrGTableParameterize[i, 0] = " ";
            strArrGTableParameterize[i++, 1] = " ";

            //totalizer
            devTotalizer = i;
            // devTotalizer, set just above, is 66 with all transmitter rows and 56 when the type
            // code is 4.
            strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("TOTALIZER");
            strArrGTableParameterize[i++, 1] = " ";
            // When batching is off, devTotalizer11 is not assigned in this call and keeps whatever
            // value it held before.
            if (DTMHelper.GetUIntObjectValue("PrimaryCalcs_BatchFlowEnabledState", false) != 0)
            {
                // When batching is on, the batching heading is the row right after the totalizer
                // heading, for example row 67.
                devTotalizer11 = i;
                strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("BATCHING");
                strArrGTableParameterize[i++, 1] = " ";
                strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("BATCHPROCESSVALUE");
                strEnum = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTBATCHMODE");
                strArrGTableParameterize[i++, 1] = " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref strEnum, DTMHelper.GetUIntObjectValue("totalizer_totBatchMode", false)));

                // This label passes literal text with spaces to LoadResString as its key.
                strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("Preset Batch Totalizer");
                // The unit text comes from the DummyUnitForPresetBatchTotalizer string object,
                // passed through LoadResString.
                strArrGTableParameterize[i++, 1] = " " + DTMHelper.GetFloatObjectValue("totalizer_totBatchPresetTarget", false) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTMHelper.GetStringObjectValue("DummyUnitForPresetBatchTotalizer", false));

                strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("BATCHLOGCORRMODE");
                strEnum = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_TOTBATCHLAGCORRMODE");
                strArrGTableParameterize[i++, 1] = " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref strEnum, DTMHelper.GetUIntObjectValue("totalizer_totBatchLagCorrMode", false)));

                strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("AUTOLOGCORRQUANTITY");
                strArrGTableParameterize[i++, 1] = " " + DTMHelper.GetFloatObjectValue("Totalizer_totBatchAutoLagCorrQuantity", false);

                strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("BATCHLAGCORRECTIONTIME");
                strArrGTableParameterize[i++, 1] = " " + DTMHelper.GetFloatObjectValue("Totalizer_totBatchLagCorrTime", false) + " s";

                strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("BATCHAUTOLOGCORRFACTOR");
                strArrGTableParameterize[i++, 1] = " " + DTMHelper.GetFloatObjectValue("totalizer_totBatchAutoLagCorrFactor", false);

                strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("CURRENTBATCHTOTAL");
                // The current batch total and count, like the totals below, are read with true as
                // the second argument. The total is a double.
                strArrGTableParameterize[i++, 1] = " " + DTMHelper.GetDoubleObjectValue("totalizer_totBatchCurrentDisp", true);

                strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("CURRENTBATCHCOUNTS");
                strArrGTableParameterize[i++, 1] = " " + DTMHelper.GetUIntObjectValue("totalizer_totBatchCurrentCount", true);


            }
            // The four totalizer rows are always written. With batching on and all transmitter
            // rows they take rows 76 to 79, the last rows written.
            strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("TOTALQMFORWARD");
            strEnum = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MASSTOTALIZERUNITS");
            // Both mass totals share the Totalizer_totQmUnitCode unit, and both volume totals
            // share Totalizer_totQvUnitCode.
            strArrGTableParameterize[i++, 1] = " " + DTMHelper.GetDoubleObjectValue("Totalizer_totQmDispFwd", true) + " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref strEnum, DTMHelper.GetUIntObjectValue("Totalizer_totQmUnitCode", true)));

            strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("TOTALQMREVERSE");
            strEnum = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MASSTOTALIZERUNITS");
            strArrGTableParameterize[i++, 1] = " " + DTMHelper.GetDoubleObjectValue("Totalizer_totQmDispRev", true) + "  " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref strEnum, DTMHelper.GetUIntObjectValue("Totalizer_totQmUnitCode", true)));

            strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("TOTALQVFWD");
            strEnum = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_VOLUMETOTALIZERUNITS");
            strArrGTableParameterize[i++, 1] = " " + DTMHelper.GetDoubleObjectValue("Totalizer_totQvDispFwd", true) + "  " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref strEnum, DTMHelper.GetUIntObjectValue("Totalizer_totQvUnitCode", true)));

            strArrGTableParameterize[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("TOTALQVREV");
            strEnum = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_VOLUMETOTALIZERUNITS");
            strArrGTableParameterize[i++, 1] = " " + DTMHelper.GetDoubleObjectValue("Totalizer_totQvDispRev", true) + "  " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref strEnum, DTMHelper.GetUIntObjectValue("Totalizer_totQvUnitCode", true)));

            // The data source is set only after every row is filled.
            objPgridParameterizationTable.DataSource = strArrGTableParameterize;
            // Both tables in this file use the same label and value column widths.
            objPgridParameterizationTable.Columns[0].Width = 80;
            objPgridParameterizationTable.Columns[1].Width = 200;
            // The handlers are attached before Draw because Draw raises the layout events while it
            // lays out rows.
            objPgridParameterizationTable.BeginRowLayout += new BeginRowLayoutEventHandler(objPgridParameterizationTableBeginRowLayout);
            objPgridParameterizationTable.BeginCellLayout += new BeginCellLayoutEventHandler(ObjPgridParameterizationTableBeginCellLayout);
            objPgridParameterizationTable.Style.BorderPen = new PdfPen(new PdfColor(Color.Black));
            // The table goes onto whichever page is last when this runs.
            PdfPage objPdfPage = _objPdfDoc.Pages[_objPdfDoc.Pages.Count - 1];

            // The start is the given Y plus 5 points plus the first 20 recorded identification row
            // heights. For example, fltYLoc 100 with heights summing to 156 gives 261.
            _fltParameterizeYLoc = fltYLoc + 5f;
            // The loop reads 20 entries, so _fltArrMaxValTableIdentification must have at least
            // 20. Those heights are recorded only while the identification table is drawn, so that
            // table must be drawn first.
            for (int iRow = 0; iRow < (18 + 2); iRow++)
                _fltParameterizeYLoc += _fltArrMaxValTableIdentification[iRow];

            // The table starts 10 points from the left and is ten points narrower than the
            // remaining client width. For example, a client width of 515 gives a width of 490.
            objPgridParameterizationTable.Draw(objPdfPage, 10, _fltParameterizeYLoc, objPdfPage.Graphics.ClientSize.Width - 25);
            // Only the start Y is returned. The height of this table is not added.
            return _fltParameterizeYLoc;

        }

        /// <summary>
        /// Builds the device identification table (a title row and label/value rows) and draws it
        /// below the customer table on the last PDF page. Its row heights are recorded in
        /// _fltArrMaxValTableIdentification, which places the parameter table after it. Returns
        /// the Y position where this table starts.
        /// </summary>
        private float DisplayIdentificationReport(float fltYLoc)
        {
            PdfLightTable objPgridIdentificationTable = new PdfLightTable();
            // Unlike the parameter table, which looks up ENUM_TRANSMITTERTYPE, this lookup uses
            // the PhysicalBlockFEB_transmType key as the enum name.
            string strEnum = DTMHelper.objSvItems.FncEnumFromDdm2String("PhysicalBlockFEB_transmType");
            // Column 0 holds the localized label and column 1 the value; the rows after the last
            // one written stay null, as in the parameter table.
            string[,] strArrIdentification = new string[DTMConstants.IDENTIFICATION_ROWS, DTMConstants.IDENTIFICATION_COLUMNS];
            // Thirteen rows are written here (indices 0 to 12), so IDENTIFICATION_ROWS must be at
            // least 13.
            int i = 0;
            strArrIdentification[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("DTM_IDENTIFICATION");
            strArrIdentification[i++, 1] = " ";
            strArrIdentification[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("TAG");
            // TrimEnd removes trailing NUL characters from the tag and descriptor, so they are not
            // carried into the PDF cell.
            strArrIdentification[i++, 1] = " " + DTMHelper.GetStringObjectValue("TAG", false).TrimEnd('\0');
            strArrIdentification[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("DESCRIPTOR");
            strArrIdentification[i++, 1] = " " + DTMHelper.GetStringObjectValue("descriptor", false).TrimEnd('\0');
            strArrIdentification[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("TRANSMITTERTYPE");
            // The transmitter type text is not passed through LoadResString here, so the enum
            // entry appears as the lookup returns it.
            strArrIdentification[i++, 1] = " " + DTGHelper.FncStringValFromEnmString(ref strEnum, DTMHelper.GetUIntObjectValue("PhysicalBlockFEB_transmType", false));
            strArrIdentification[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("MANUFACTURERID");
            // The identity numbers below are appended as plain unsigned integers in decimal.
            strArrIdentification[i++, 1] = " " + DTMHelper.GetUIntObjectValue("mfrId", false);
            strArrIdentification[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("DEVICETYPE");
            strArrIdentification[i++, 1] = " " + DTMHelper.GetUIntObjectValue("mfrDeviceType", false);
            strArrIdentification[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("UNIVERSALREVISION");
            strArrIdentification[i++, 1] = " " + DTMHelper.GetUIntObjectValue("univCmdRev", false);
            strArrIdentification[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("DEVICEREVISION");
            strArrIdentification[i++, 1] = " " + DTMHelper.GetUIntObjectValue("transSpecRev", false);
            strArrIdentification[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("SOFTWAREREVISION");
            strArrIdentification[i++, 1] = " " + DTMHelper.GetUIntObjectValue("softwareRevisionHART", false);
            strArrIdentification[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("HARDWAREREVISION");
            strArrIdentification[i++, 1] = " " + DTMHelper.GetUIntObjectValue("hardwareRevisionHART", false);
            strArrIdentification[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("FINALASSEMBLYNUMBER");
            strArrIdentification[i++, 1] = " " + DTMHelper.GetUIntObjectValue("finalAssyNumber", false);
            strArrIdentification[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("DEVICESERIALNUMBER");
            strArrIdentification[i++, 1] = " " + DTMHelper.GetUIntObjectValue("sensorSerialNumber", false);
            strArrIdentification[i, 0] = DTMHelper.ObjAlwaysView.LoadResString("POLLINGADDRESS");
            strArrIdentification[i++, 1] = " " + DTMHelper.GetUIntObjectValue("pollAddr", false);
            objPgridIdentificationTable.DataSource = strArrIdentification;
            // The label and value columns get the same widths as in the parameter table.
            objPgridIdentificationTable.Columns[0].Width = 80;
            objPgridIdentificationTable.Columns[1].Width = 200;
            // The title row is styled like the trend heading: grey, 8 pt bold; the others 6 pt.
            objPgridIdentificationTable.BeginRowLayout += new BeginRowLayoutEventHandler(ObjPdfGridTrendConductivityBeginRowLayout);
            // This handler records the row heights that DisplayParameterizationReport later sums
            // to place its table.
            objPgridIdentificationTable.BeginCellLayout += new BeginCellLayoutEventHandler(ObjPgridIdentificationTableBeginCellLayout);
            objPgridIdentificationTable.Style.BorderPen = new PdfPen(new PdfColor(Color.Black));
            // Like the parameter table, this one is drawn on the page that is last at the moment
            // of the call.
            PdfPage objPdfPage = _objPdfDoc.Pages[_objPdfDoc.Pages.Count - 1];

            // The table starts 5 points below the customer table, whose five row heights are
            // recorded when it is drawn.
            _fltIdentificationYLoc = fltYLoc + 5f;
            // The five customer-table heights must already be recorded, so the customer table must
            // be drawn before this table.
            for (int iRow = 0; iRow < 5; iRow++)
                _fltIdentificationYLoc += _fltArrMaxValTableCustName[iRow];

            // The table uses the same left offset and width rule as the parameter table.
            objPgridIdentificationTable.Draw(objPdfPage, 10, _fltIdentificationYLoc, objPdfPage.Graphics.ClientSize.Width - 25);
            // The caller receives only the start. The parameter table adds this table's heights on
            // its own.
            return _fltIdentificationYLoc;
        }

        /// <summary>
        /// Records the height of each identification row for placing the parameter table.
        /// </summary>
        private void ObjPgridIdentificationTableBeginCellLayout(object sender, BeginCellLayoutEventArgs args)
        {
            // Each row keeps the largest cell height seen. For example, cells of 10 and 14 points
            // in one row leave 14. Nothing here lowers a stored value, so within the array's
            // lifetime the stored heights only grow. A row index beyond the array's length would
            // throw.
            if (args.Bounds.Height > _fltArrMaxValTableIdentification[args.RowIndex])
            {
                _fltArrMaxValTableIdentification[args.RowIndex] = args.Bounds.Height;
            }
        }

    }
}
