/*
 * Drives the pulses-per-unit screen from device items. The view's NotifyChanged calls
 * DigitalOutputMode1Changed and PulseOutputValueChanged when the mode, pulse mapping or totalizer
 * unit items change, and marshals the call to the UI thread when needed. NextClickedinEasySetup
 * calls DownloadPulsesPerUnit after committing modified data, then reads the _intActiveFlag that
 * it sets. Help requests use the view's help file name and the AlwaysView country code.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace CYVAREX.Src.EasySetup
{
    public sealed partial class EasySetupPulsesPerUnit 
    {
        /// <summary>
        /// To show the context help.
        /// </summary>
        private readonly IDlgHelp _objHelp;

        #region Private Methods

        /// <summary>
        /// To change the output capabilities in the GUI based on the digital output 1 mode.
        /// </summary>
        private void DigitalOutputMode1Changed()
        {
            uint selectedItemValue = DTMHelper.GetUIntObjectValue("Coordinator_digitalOut1Mode", false);
            // The group is disabled first, so any mode other than 2 leaves it greyed out.
            grpPulsesPerUnit.Enabled = false;

            if (selectedItemValue == 2)
            {
                grpPulsesPerUnit.Enabled = true;
            }
        }

        /// <summary>
        /// To change the Units in the UI.
        /// </summary>
        internal void PulseOutputValueChanged()
        {
            string totalInSelectedUnitAsStr = "";

            uint selectedItemValue = DTMHelper.GetUIntObjectValue("Coordinator_outputMappingPulseDO1", false);

            // Values 1 and 8 take the mass totalizer unit, and values 2, 9 and 10 take the volume
            // unit; for example, a unit string "kg" turns all three labels into "/kg". Values not
            // listed leave the labels as they were.
            switch (selectedItemValue)
            {
                case 0:
                    lblUnitForPulses.Text = "";
                    lblUnitForMin.Text = "";
                    lblUnitForMax.Text = "";
                    break;
                case 1:
                case 8:
                    totalInSelectedUnitAsStr = DTMHelper.GetStringObjectValue("CustomUnit_MassTotalizer", false);
                    lblUnitForPulses.Text = "/" + totalInSelectedUnitAsStr;
                    lblUnitForMin.Text = "/" + totalInSelectedUnitAsStr;
                    lblUnitForMax.Text = "/" + totalInSelectedUnitAsStr;
                    break;
                case 2:
                case 9:
                case 10:
                    totalInSelectedUnitAsStr = DTMHelper.GetStringObjectValue("CustomUnit_VolumeTotalizer", false);
                    lblUnitForPulses.Text = "/" + totalInSelectedUnitAsStr;
                    lblUnitForMin.Text = "/" + totalInSelectedUnitAsStr;
                    lblUnitForMax.Text = "/" + totalInSelectedUnitAsStr;
                    break;
            }
        }

        /// <summary>
        /// Starts the sequence which downloads the pulses per unit to the device.
        /// </summary>
        /// <returns>Sequence Status</returns>
        private DRAVEVIO.DTM500.Library.GeneralCodes DownloadPulsesPerUnit()
        {
            // The flag is set before starting so that NextClickedinEasySetup, finding it at 1,
            // moves on to screen 11 for any result other than SequenceRunningInBackground,
            // including SequenceNotNeeded and start errors.
            _intActiveFlag = 1;

            DRAVEVIO.DTM500.Library.GeneralCodes retValue = _objAlwaysView.StartSequence("EASYSETUP_PULSESPERUNIT");
            if (retValue != GeneralCodes.OK)
            {
                if (retValue == GeneralCodes.SequenceRunningInBackground)
                {
                    _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Info, "Sequence is running in background, Please Wait!");
                }
                else if (retValue == GeneralCodes.SequenceNotNeeded)
                {
                    _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Info, "There is no change in the values, Sequence is no needed!");
                }
                else
                {
                    _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Warning, "Error in Starting Sequence");
                }
            }

            // Every result is returned to the caller; only the log message and its severity differ
            // by code.
            return retValue;
        }

        /// <summary>
        /// Shows the context help of this screen.
        /// </summary>
        /// <param name="sender">Control</param>
        /// <param name="hlpevent">HelpEventArgs</param>
        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string helpFileName = _objSvItems.FetchHelpFileName();
            // This relies on SetAppletItemManagRef having created _objSvItems and on Init having
            // fetched _objAlwaysView. The country code string is parsed as an integer for
            // ShowHelp.
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), helpFileName);
        }
        #endregion
    }
}
