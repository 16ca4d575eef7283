/*
 * Exercises the Simulation view through its private fields. The constructor seeds the device with
 * an option card, a CO2 mapping and a digital-output mode before any test, and each test calls
 * Open to connect and show the view. Simulate picks a mode and presses button 3, which applies it.
 * The tests then read device values, the sequence log, the open windows and the dialogs shown.
 */
using System.Linq;
using System.Windows.Forms;
using CYVAREX.Src.Simulation;
using DRAVEVIO.DTM500.Library;
using Xunit;

namespace Dtm.Tests
{
    /// <summary>Simulation's jobs, opened as the Frame opens it.</summary>
    public class SimulationTests : FrameTest
    {
        /// <summary>
        /// Null until Open runs; the close test opens twice and overwrites it.
        /// </summary>
        private Simulation _view;

        /// <summary>A current output card with CO2 mapped, digital output 1 as a logic output, DO2 off.</summary>
        public SimulationTests() : base(DialogResult.OK, device =>
        {
            device.Write("PhysicalBlock_optioncardSlot1", 1);
            device.Write("Coordinator_outputMappingCO2", 1);
            device.Write("Coordinator_digitalOut1Mode", 1);
        })
        {
        }

        /// <summary>Goes online, then opens Simulation.</summary>
        private void Open()
        {
            _dtm.Connect();
            _view = (Simulation)_frame.Open("Simulation");
            Assert.NotNull(_view);
        }

        private T Field<T>(string name)
        {
            return Field<T>(_view, name);
        }

        private DTGLblCmbUnit Mode
        {
            get { return Field<DTGLblCmbUnit>("cboSimulationMode"); }
        }

        private void Button(int number)
        {
            // Presses the numbered button of the view's button bar through the base class.
            Button(Field<DTGButtonControl>("dtgButtonControl1"), number);
        }

        private int[] Modes()
        {
            // The mode codes that the combo inside the mode control offers, in list order. Single
            // throws unless that control holds exactly one combo.
            return Mode.Controls.OfType<ComboBox>().Single().Items.Cast<ComboEntry>().Select(e => e.Code).ToArray();
        }

        /// <summary>Chooses a mode and applies it.</summary>
        private void Simulate(int mode)
        {
            Mode.SelectedValue = mode;
            Button(3);
        }

        [Fact]
        public void OpensWithTheModesOfTheOutputsAndEachModeEnablesItsFields()
        {
            Open();
            Assert.Contains("Simulation_Upload", _dtm.Store.SequenceLog);
            // With the seeded outputs, the list runs 0 to 10 and then 12. In mode 0 the percentage
            // field is off.
            Assert.Equal(new[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 12 }, Modes());
            Assert.False(Field<DTGLabelTextUnit>("txtQmMassFlowPercentage").Enabled);

            // A mode put into the data set re-enables fields at once: mode 12 turns on the DO
            // logic and frequency fields and leaves the percentage off.
            _dtm.Put("Coordinator_simulationMode", 12);
            Assert.True(Field<DTGLblCmbUnit>("cboDO4142Logic").Enabled);
            Assert.True(Field<DTGLabelTextUnit>("txtDO4142Frequency").Enabled);
            Assert.False(Field<DTGLabelTextUnit>("txtQmMassFlowPercentage").Enabled);
        }

        [Fact]
        public void ModesFollowTheOptionCardsAndTheDigitalOutputModes()
        {
            Open();
            // Changing an option card or a digital-output mode rebuilds the list straight away: 12
            // goes, and 13 and 15 appear.
            _dtm.Put("PhysicalBlock_optioncardSlot2", 2);
            _dtm.Put("DigitalOutput_DO2_Mode", 1);
            _dtm.Put("Coordinator_digitalOut1Mode", 0);
            Assert.Equal(new[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 13, 15 }, Modes());
        }

        [Fact]
        public void ApplySendsTheModeAndTheValueThroughTheSimulationDownload()
        {
            Open();
            Simulate(2);
            Assert.Equal(2, _device.Read("Coordinator_simulationMode"));
            Field<DTGLabelTextUnit>("txtQmMassFlowPercentage").Text = "42";
            // A second press of apply sends the typed percentage through Simulation_Download, and
            // the window stays open.
            Button(3);
            Assert.Equal(42f, _device.Read("FrontendCalcs_SimulationMassFlowInPercent"));
            Assert.Equal("Simulation_Download", _dtm.Store.SequenceLog.Last());
            Assert.Single(_frame.Windows);
        }

        [Fact]
        public void ADigitalOutputsLogicSendsItsSimulationValue()
        {
            Open();
            Simulate(12);
            Field<DTGLblCmbUnit>("cboDO4142Logic").SelectedValue = 1;
            Button(3);
            // Logic 1 on the DO field is sent both as the logic and as the simulation value 1.
            Assert.Equal(1, _device.Read("DigitalOutput_DO1_SimulationLogic"));
            Assert.Equal(1f, _device.Read("DigitalOutput_DO1_SimulationValue"));
        }

        [Fact]
        public void CancelOrCloseAsksThenSwitchesSimulationOffOnTheDevice()
        {
            Open();
            Simulate(10);
            // Button 2 asks CLOSESIMULATION; after OK the device's mode goes back to 0 and the
            // window closes.
            Dlg.Answers.Enqueue(DialogResult.OK);
            Button(2);
            Assert.Equal("DTM_Information: CLOSESIMULATION", Dlg.Shown.Last());
            Assert.Equal(0, _device.Read("Coordinator_simulationMode"));
            Assert.Empty(_frame.Windows);

            Open();
            Simulate(9);
            Dlg.Shown.Clear();
            Dlg.Answers.Enqueue(DialogResult.OK);
            // The header bar's Close takes the same path, with a single prompt.
            Field<DTGHeaderBar>("dtgHeaderBar1").CloseToolStripMenuItem.PerformClick();
            Assert.Equal("DTM_Information: CLOSESIMULATION", Dlg.Shown.Single());
            Assert.Equal(0, _device.Read("Coordinator_simulationMode"));
            Assert.Empty(_frame.Windows);
        }

        [Fact]
        public void AValueBeyondItsLimitIsRefusedWithTheInvalidDataPrompt()
        {
            Open();
            Simulate(2);
            var percent = Field<DTGLabelTextUnit>("txtQmMassFlowPercentage");
            // 150 is past the percentage limit. After Yes to the invalid-data prompt, the device
            // stays at 0 and the field resets to 0.00.
            percent.Text = "150";
            Dlg.Answers.Enqueue(DialogResult.Yes);
            Button(3);
            Assert.Equal("DTM_INVALID_DATA: DTM_MBOX_INVALID_DATA", Dlg.Shown.Last());
            Assert.Equal(0f, _device.Read("FrontendCalcs_SimulationMassFlowInPercent"));
            Assert.Equal("0.00", percent.Text.Trim());
        }

        [Fact]
        public void PrintAboutAndHelpOpenTheirWindows()
        {
            Open();
            string help;
            PrintAboutAndHelp(Field<DTGHeaderBar>("dtgHeaderBar1"), out help);
            // The help call carries this view's context id.
            Assert.Contains("Context id: 1090", help);
        }
    }
}
