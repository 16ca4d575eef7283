/*
 * Keeps a digital output settings control in step with device values read through DTMHelper. The
 * pulse output mapping decides whether the pulse width and pulses-per-unit boxes can be edited and
 * which totalizer unit their labels show, and that label text is written back as a device object.
 * The transmitter type and the option card slots decide whether the third output group is visible,
 * and resource strings supply the group captions.
 */
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using GALNOBEX.Src;

namespace CYVAREX.Src.Parameterize
{
    public sealed partial class DigitalOutput : UserControl, IView
    {

        #region MenuItems Properties
        private void PulseOutputValueChanged()
        {
            string unit = "";
            uint iTempVal = DTMHelper.GetUIntObjectValue("Coordinator_outputMappingPulseDO1", false);

            // All six boxes are enabled first, so any mapping other than 0 leaves them editable; a
            // mapping not listed below also keeps the unit labels from the previous call.
            txtPulseWidth.Enabled = true;
            txtPulseWidthMax.Enabled = true;
            txtPulseWidthMin.Enabled = true;
            txtPulsesPerUnit.Enabled = true;
            txtPulsesPerUnitMax.Enabled = true;
            txtPulsesPerUnitMin.Enabled = true;

            switch (iTempVal)
            {
                // Mapping 0 clears the unit labels and locks every pulse field.
                case 0u:
                    lblUnitForPulses.Text = "";
                    lblUnitForMin.Text = "";
                    lblUnitForMax.Text = "";
                    txtPulseWidth.Enabled = false;
                    txtPulseWidthMax.Enabled = false;
                    txtPulseWidthMin.Enabled = false;
                    txtPulsesPerUnit.Enabled = false;
                    txtPulsesPerUnitMax.Enabled = false;
                    txtPulsesPerUnitMin.Enabled = false;
                    break;

                case 1u:
                case 8u:

                    unit = DTMHelper.GetStringObjectValue("CustomUnit_MassTotalizer", false);
                    // For example, a mass totalizer unit of kg makes all three labels read /kg.
                    lblUnitForPulses.Text = "/" + unit;
                    lblUnitForMin.Text = "/" + unit;
                    lblUnitForMax.Text = "/" + unit;
                    break;


                case 2u:
                case 9u:
                case 10u:

                    unit = DTMHelper.GetStringObjectValue("CustomUnit_VolumeTotalizer", false);
                    lblUnitForPulses.Text = "/" + unit;
                    lblUnitForMin.Text = "/" + unit;
                    lblUnitForMax.Text = "/" + unit;
                    break;
            }
            // Runs after the switch so the stored unit matches the pulses label, including the
            // empty text for mapping 0.
            DTMHelper.UpdateStringSVDObject("DummyUnitForPulsesPerUnit", lblUnitForPulses.Text);
        }
        #endregion


        private void TransmitterTypeChanged()
        {
            uint val = DTMHelper.GetUIntObjectValue("PhysicalBlockFEB_transmType", false);
            uint slot1 = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot1", false);
            uint slot2 = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot2", false);

            // Visibility is reset before the checks, so a group hidden by an earlier call can
            // reappear; only the third group is hidden here.
            grpDigitalOutput1.Visible = true;
            grpDigitalOutput2.Visible = true;
            grpDigOut3.Visible = true;
            if (val == 4u)
            {
                grpDigOut3.Visible = false;
            }
            // Never Visible if optionslot does not contain modbus. 
            if (slot1 != 3u && slot2 != 3u)
            {
                grpDigOut3.Visible = false;
            }         
        }
        internal void RefreshUI(IAlwaysView objAlwaysView)
        {
            // Without a view to load strings from, the captions keep their current text.
            if (objAlwaysView == null)
                return;

            grpDigitalOutput1.Text = objAlwaysView.LoadResString("DIGITALOUTPUT1");
            grpDigitalOutput2.Text = objAlwaysView.LoadResString("DIGITALOUTPUT2");
            grpSetupPulseOutput.Text = objAlwaysView.LoadResString("SETUPPULSEOUTPUT");
            grpSetupFrequencyOutput.Text = objAlwaysView.LoadResString("SETUPFREQUENCYOUTPUT");
            // The two logic output groups share one resource key, as do the two alarm groups.
            grpSetupLogicalOutput1.Text = objAlwaysView.LoadResString("SETUPLOGICOUTPUT");
            grpSetupLogicalOutput2.Text = objAlwaysView.LoadResString("SETUPLOGICOUTPUT");
            grpAlarmConfig1.Text = objAlwaysView.LoadResString("ALARMCONFIG");
            grpAlarmConfig2.Text = objAlwaysView.LoadResString("ALARMCONFIG");
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only when disposing is true.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
