/*
 * Opens the Calibration window through the Frame, online with a simulated device, and drives its
 * CalibrationCurrentout view by clicking buttons and setting fields found by name. _device, _dtm,
 * _frame and the Field lookup come from FrameTest. Each test checks what the device received and
 * which sequence the Store logged last.
 */
using System.Linq;
using System.Windows.Forms;
using CYVAREX.Src.Extras;
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace Dtm.Tests
{
    /// <summary>Calibration's jobs, opened as the Frame opens it, online with the device.</summary>
    public class CalibrationTests : FrameTest
    {
        private CalibrationCurrentout _view;

        public CalibrationTests() : base(DialogResult.OK, device => { })
        {
        }

        /// <summary>Connects to a device of the given transmitter type, then opens Calibration.</summary>
        private void Open(int transmitterType = 4, int slot1 = 0, int slot2 = 0)
        {
            // These are written before Connect so that the connection reads them. The defaults are
            // transmitter type 4 with both option card slots at 0.
            _device.Write("PhysicalBlockFEB_transmType", transmitterType);
            _device.Write("PhysicalBlock_optioncardSlot1", slot1);
            _device.Write("PhysicalBlock_optioncardSlot2", slot2);
            _dtm.Connect();
            var host = (Calibration)_frame.Open("Calibration");
            Assert.NotNull(host);
            // Single throws unless the host holds exactly one CalibrationCurrentout.
            _view = host.Controls.OfType<CalibrationCurrentout>().Single();
        }

        private T Field<T>(string name)
        {
            return Field<T>(_view, name);
        }

        private void Click(string name)
        {
            Field<Button>(name).PerformClick();
        }

        private string LastSequence
        {
            get { return _dtm.Store.SequenceLog.Last(); }
        }

        [Fact]
        public void CalibratesOutputOneAtFourAndTwentyMilliampere()
        {
            Open();
            Click("btnStartCalibrationCO1");
            // Starting the calibration logs CALIBRATIONCO1START exactly once.
            Assert.Single(_dtm.Store.SequenceLog, "CALIBRATIONCO1START");
            Field<DTGLabelTextUnit>("txtAdjust4mACO1").Text = "4.02";
            Click("btnAdjust4mACO1");
            Assert.Equal("SEQUENCEADJUST4MACO1", LastSequence);
            Assert.Equal(4.02f, _device.Read("Adjust4mACO1"));

            // Choosing the 20 mA trim runs 20MACO1TRIM and disables the 4 mA adjust button.
            Field<RadioButton>("rbtTrim20mACO1").Checked = true;
            Assert.Equal("20MACO1TRIM", LastSequence);
            Assert.False(Field<Button>("btnAdjust4mACO1").Enabled);
            Field<DTGLabelTextUnit>("txtAdjust20mACO1").Text = "19.97";
            Click("btnAdjust20mACO1");
            Assert.Equal(19.97f, _device.Read("Adjust20mACO1"));

            Click("btnStopCalibrationCO1");
            Assert.Equal("CALIBRATIONCO1STOP", LastSequence);
            Assert.False(Field<RadioButton>("rbtTrim20mACO1").Enabled);
        }

        [Fact]
        public void ClosingTheWindowStopsTheCalibration()
        {
            Open();
            Click("btnStartCalibrationCO1");
            // The window's key is the one the Frame opened; closing it must run
            // STOPFULLCALIBRATION and leave no window open.
            _frame.CloseFunction(_frame.Windows.Keys.Single());
            Assert.Equal("STOPFULLCALIBRATION", LastSequence);
            Assert.Empty(_frame.Windows);
        }

        [Theory]
        [InlineData("btnLoadFactorySettings", "FACTORYRESET: FACTORYRESET_MESSAGE", "RESETFACTORYDEFAULT", "Coordinator_resetToFactoryDefault")]
        [InlineData("btnReset", "DEVICE_RESET: DEVICERESET_MESSAGE", "RESET_DEVICE", "ResetDevice")]
        public void ResetsAskFirstThenRunTheirSequence(string button, string prompt, string sequence, string item)
        {
            Open();
            // The first answer cancels, so the prompt is shown but its sequence never runs. The
            // second answer, OK, runs the sequence, which sets the device item to 1.
            Dlg.Answers.Enqueue(DialogResult.Cancel);
            Click(button);
            Assert.Equal(prompt, Dlg.Shown.Last());
            Assert.DoesNotContain(sequence, _dtm.Store.SequenceLog);

            Dlg.Answers.Enqueue(DialogResult.OK);
            Click(button);
            Assert.Equal(sequence, LastSequence);
            Assert.Equal(1, _device.Read(item));
        }

        [Theory]
        [InlineData(4, 1, 0, true, true, false)]
        [InlineData(1, 1, 1, false, false, false)]
        public void GroupsFollowTheOptionCardsAndTransmitterType(int type, int slot1, int slot2, bool co1, bool co2, bool co3)
        {
            Open(type, slot1, slot2);
            // For example, type 4 with slot 1 set enables CO1 and CO2 but not CO3; type 1 with
            // both slots set enables none.
            Assert.Equal(new[] { co1, co2, co3 }, new[] { "grpCalibrationCO1", "grpCalibrationCO2", "grpCalibrationCO3" }.Select(g => Field<GroupBox>(g).Enabled));
        }
    }
}
