/*
 * Runs the Easy Setup wizard in the Frame against the test device, online and after one upload
 * into the data set. Tests write device values first, then call Open. They move through pages with
 * Next, Back or Walk, entering values on the current page's private controls through Enter. Checks
 * go against the page index, the device's stored values, the DTM's data set and sequence log, and
 * the frame's windows and log. Together they show which values reach the device on Next and which
 * reach it only at Finish.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using FEX300EXT;
using Xunit;

namespace Dtm.Tests
{
    /// <summary>Easy Setup's jobs, through the wizard as the Frame opens it, online with the device.</summary>
    public class EasySetupTests : FrameTest
    {
        /// <summary>
        /// Set by Open; every helper below acts on its current Page.
        /// </summary>
        private EasySetupWizard _wizard;

        /// <summary>
        /// Closing questions during Dispose are answered OK, the device keeps its loaded values,
        /// and the user level is the base class's default.
        /// </summary>
        public EasySetupTests() : base(DialogResult.OK, device => { })
        {
        }

        /// <summary>Goes online, reads the device into the data set and opens the wizard on its first page.</summary>
        private void Open()
        {
            // The upload fills the data set from the device before the wizard opens, so the first
            // page, index 2, already shows device values.
            _dtm.Connect();
            ((IUploadDownloadHandlingByDriver)_dtm.FetchStartAlwaysView()).Do(OnlineParameterizeRequest.Upload, null, null);
            _wizard = (EasySetupWizard)_frame.Open("EasySetup");
            Assert.Equal(2, _wizard.PageIndex);
        }

        /// <summary>Presses Next or Back; back in the frame's message loop, the page's first notifications arrive.</summary>
        private void Next()
        {
            // DoEvents runs the queued notifications, so the new page's controls hold their values
            // before the test reads them.
            _wizard.Next();
            Application.DoEvents();
        }

        private void Back()
        {
            _wizard.Back();
            Application.DoEvents();
        }

        private T Control<T>(string name)
        {
            return Field<T>(_wizard.Page, name);
        }

        /// <summary>Enters a value on the page: a combo's entry code, or a text.</summary>
        private void Enter(string control, object value)
        {
            // The field is read as object so that a text control does not fail the first cast. A
            // control that is neither a unit combo nor a text unit throws InvalidCastException at
            // the second cast.
            var combo = Control<object>(control) as DTGLblCmbUnit;
            if (combo != null)
                combo.SelectedValue = value;
            else
                Control<DTGLabelTextUnit>(control).Text = Convert.ToString(value);
        }

        private static string Shown(Control control)
        {
            // Joins the texts of the control's children with spaces, so a value and its unit come
            // back in one string; the unit checks take its last word.
            return string.Join(" ", control.Controls.Cast<Control>().Select(c => c.Text));
        }

        /// <summary>Presses Next up to the last page, entering the given values on the way; returns the pages seen.</summary>
        private List<int> Walk(Dictionary<int, Action> onPage = null)
        {
            // The route starts with the current page, and a page's action runs before Next leaves
            // it. The loop ends at page 27, the last page, or at 30 entries. If a page refuses
            // Next, its index repeats and its action runs again until the cap is reached.
            var route = new List<int> { _wizard.PageIndex };
            while (_wizard.PageIndex != 27 && route.Count < 30)
            {
                Action enter;
                if (onPage != null && onPage.TryGetValue(_wizard.PageIndex, out enter))
                    enter();
                Next();
                route.Add(_wizard.PageIndex);
            }
            return route;
        }

        [Theory]
        [InlineData(1, 2, 1, 3, 1, "2,3,4,5,6,7,8,9,10,11,13,14,15,16,17,19,20,21,22,23,24,25,26,27")]
        [InlineData(4, 3, 0, 0, 0, "2,3,4,5,6,7,8,9,12,13,21,22,23,24,25,26,27")]
        public void WalkShowsTheDeviceValuesOnTheRouteTheDeviceGives(int transmitter, int do1Mode, int do2Mode, int slot1, int slot2, string route)
        {
            // These device values decide which pages the wizard visits. The first case skips pages
            // 12 and 18; the second skips 10, 11 and 14 to 20.
            _device.Write("PhysicalBlockFEB_transmType", transmitter);
            _device.Write("Coordinator_digitalOut1Mode", do1Mode);
            _device.Write("DigitalOutput_DO2_Mode", do2Mode);
            _device.Write("DigitalOutput_DO3_Mode", 1);
            _device.Write("PhysicalBlock_optioncardSlot1", slot1);
            _device.Write("PhysicalBlock_optioncardSlot2", slot2);
            _device.Write("FrontendCalcs_QmMax1", 250f);
            Open();
            Assert.Equal("kg/h", Control<DTGLblCmbUnit>("cboUnitQm").Text);
            string qmMax = null;
            // At page 21 the range text is captured: the device's 250 shows with two decimals,
            // followed by the mass flow unit.
            Assert.Equal(route, string.Join(",", Walk(new Dictionary<int, Action> { { 21, () => qmMax = Shown(Control<DTGLabelTextUnit>("txtQmMax")) } })));
            Assert.Contains("250.00", qmMax);
            Assert.Contains("kg/h", qmMax);
        }

        [Fact]
        public void UnitPagesSendTheNewUnitOnNextAndTheRangePagesShowIt()
        {
            Open();
            // Each entry holds the unit combo, the device parameter it writes, the code entered
            // and the sequence that Next must run.
            var units = new[]
            {
                Tuple.Create("cboUnitQm", "FrontendCalcs_MassFlowValuesUnits", 72, "EASYSETUP_QFLOWRATE_UNIT"),
                Tuple.Create("cboUnitQv", "FrontendCalcs_VolFlowValuesUnits", 17, "EASYSETUP_QV_UNIT"),
                Tuple.Create("cboUnitDensity", "FrontendCalcs_DensityValuesUnits", 91, "EASYSETUP_DENSITY_UNIT"),
                Tuple.Create("cboUnitTemperature", "FrontendCalcs_TemperatureValuesUnits", 33, "EASYSETUP_Temperature_UNIT"),
                Tuple.Create("cboUnitMassTotalizer", "Totalizer_totQmUnitCode", 61, "EASYSETUP_MASSTOTALIZER_UNIT"),
                Tuple.Create("cboUnitVolumeTotalizer", "Totalizer_totQvUnitCode", 43, "EASYSETUP_VOLUMETOTALIZER_UNIT"),
            };
            foreach (var unit in units)
            {
                // The unit reaches the device on Next, not at Finish, so each page's sequence is
                // the last one logged right after it.
                Enter(unit.Item1, unit.Item3);
                Next();
                Assert.Equal(unit.Item3, _device.Read(unit.Item2));
                Assert.Equal(unit.Item4, _dtm.Store.SequenceLog.Last());
            }
            var shown = new List<string>();
            // Walking on, the range pages show the units just chosen, as the last word of each
            // value's text.
            Walk(new Dictionary<int, Action>
            {
                { 21, () => shown.Add(Shown(Control<DTGLabelTextUnit>("txtQmMax"))) },
                { 22, () => shown.Add(Shown(Control<DTGLabelTextUnit>("txtQvMax"))) },
                { 23, () => shown.Add(Shown(Control<DTGLabelTextUnit>("txtDensityMin"))) },
                { 25, () => shown.Add(Shown(Control<DTGLabelTextUnit>("txtTempMin"))) },
            });
            Assert.Equal(new[] { "kg/s", "l/min", "g/cm3", "degF" }, shown.Select(s => s.Split(' ').Last()));
        }

        [Fact]
        public void ACustomUnitEnablesItsNameAndFactorAndWritesItsString()
        {
            // The custom string is on the device before Open. After code 254 goes out on Next, it
            // shows up in the data set as CustomUnit_Qm.
            _device.Write("FrontendCalcs_MassFlowCustomUnitsStrg", "t/d");
            Open();
            Assert.False(Control<GroupBox>("grpProgUnitQm").Enabled);
            Enter("cboUnitQm", 254);
            Next();
            Assert.Equal(254, _device.Read("FrontendCalcs_MassFlowValuesUnits"));
            Assert.Equal("t/d", _dtm.Get("CustomUnit_Qm"));
            // Back returns to the unit page, whose custom group is now enabled; before 254 was
            // chosen it was disabled.
            Back();
            Assert.True(Control<GroupBox>("grpProgUnitQm").Enabled);
        }

        [Fact]
        public void RangeAndOutputValuesReachTheDeviceAtFinish()
        {
            // With both option slots at 1, the walk visits every page from 2 to 27 except 12, so
            // each entry in values runs once.
            _device.Write("PhysicalBlock_optioncardSlot1", 1);
            _device.Write("PhysicalBlock_optioncardSlot2", 1);
            Open();
            // Keyed by page: the control to set, the device parameter it must reach, and the
            // value. The value is boxed, so the check after Finish compares float with float and
            // int with int.
            var values = new Dictionary<int, Tuple<string, string, object>>
            {
                { 8, Tuple.Create("cboDO1Function", "Coordinator_digitalOut1Mode", (object)2) },
                { 9, Tuple.Create("cboDO1PulseOutputValue", "Coordinator_outputMappingPulseDO1", (object)1) },
                { 10, Tuple.Create("txtPulsesPerUnit", "DigitalOutput_DO1_PulseFactor", (object)12.5f) },
                { 11, Tuple.Create("txtPulseWidth", "DigitalOutput_DO1_PulseWidth", (object)50f) },
                { 13, Tuple.Create("cboDO2Function", "DigitalOutput_DO2_Mode", (object)1) },
                { 14, Tuple.Create("cboDO2LogicOutputAction", "Coordinator_outputMappingLogicDO2", (object)2) },
                { 15, Tuple.Create("cboDO3Function", "DigitalOutput_DO3_Mode", (object)1) },
                { 16, Tuple.Create("cboDO3LogicOutputAction", "Coordinator_outputMappingLogicDO3", (object)3) },
                { 17, Tuple.Create("cboOutputValueCO1", "Coordinator_outputMappingCO1", (object)2) },
                { 18, Tuple.Create("cboOutputValueCO2", "Coordinator_outputMappingCO2", (object)3) },
                { 19, Tuple.Create("cboOutputValueCO3", "Coordinator_outputMappingCO3", (object)1) },
                { 20, Tuple.Create("cboLanguage", "HMI_language", (object)2) },
                { 21, Tuple.Create("txtQmMax", "FrontendCalcs_QmMax1", (object)500f) },
                { 22, Tuple.Create("txtQvMax", "FrontendCalcs_QvMax1", (object)40f) },
                { 23, Tuple.Create("txtDensityMin", "FrontendCalcs_DensityMinScaling", (object)500f) },
                { 24, Tuple.Create("txtDensityMax", "FrontendCalcs_DensityMaxScaling", (object)1500f) },
                { 25, Tuple.Create("txtTempMin", "FrontendCalcs_TempMinScaling", (object)(-20f)) },
                { 26, Tuple.Create("txtTempMax", "FrontendCalcs_TempMaxScaling", (object)150f) },
            };
            List<int> route = Walk(values.ToDictionary(v => v.Key, v => (Action)(() => Enter(v.Value.Item1, v.Value.Item3))));
            // Enumerable.Range(2, 26) is 2 to 27; without 12 that leaves 25 pages.
            Assert.Equal(Enumerable.Range(2, 26).Where(i => i != 12), route);
            // The pulses-per-unit sequence runs during the walk, before Finish.
            Assert.Contains("EASYSETUP_PULSESPERUNIT", _dtm.Store.SequenceLog);

            // Finish returns OK, writes every entered value, logs success in the frame's log and
            // closes the wizard.
            Assert.Equal(GeneralCodes.OK, _wizard.Finish());
            foreach (var value in values.Values)
                Assert.Equal(value.Item3, _device.Read(value.Item2));
            Assert.Contains("EasySetup finished: success", Field<TextBox>(_frame, "_log").Text);
            Assert.Empty(_frame.Windows);
        }

        [Fact]
        public void TheLogicPagesOfferTheBatchFlowChoiceAsTheBatchFlowStateChanges()
        {
            // The DO modes and slots are set so the walk can reach the DO2 and DO3 logic pages, 14
            // and 16. The loop below stops at page 27 if a page is not reached.
            _device.Write("DigitalOutput_DO2_Mode", 1);
            _device.Write("DigitalOutput_DO3_Mode", 1);
            _device.Write("PhysicalBlock_optioncardSlot1", 1);
            _device.Write("PhysicalBlock_optioncardSlot2", 3);
            Open();
            foreach (var page in new[] { Tuple.Create(14, "DO2", 1), Tuple.Create(16, "DO3", 0) })
            {
                while (_wizard.PageIndex != page.Item1 && _wizard.PageIndex != 27)
                    Next();
                // Putting the batch flow state into the data set and pumping messages updates the
                // object limit list of the page's logic combo. Its fifth entry follows the state,
                // 1 and then 0, while the others stay fixed.
                _dtm.Put("PrimaryCalcs_BatchFlowEnabledState", page.Item3);
                Application.DoEvents();
                var mask = (System.Collections.IEnumerable)_dtm.Get("&&ObjectLimit&&Coordinator_outputMappingLogic" + page.Item2);
                Assert.Equal(new[] { 1, 1, 1, 1, page.Item3, 0 }, mask.Cast<object>().Select(Convert.ToInt32));
            }
        }

        [Fact]
        public void AValueBeyondItsLimitStopsTheWizardOnItsPage()
        {
            // 5000 is beyond the limit on page 21, so Next keeps failing there and Walk stops at
            // its 30-entry cap with the wizard still on page 21. 900 is accepted and moves it to
            // 22.
            Open();
            Walk(new Dictionary<int, Action> { { 21, () => Enter("txtQmMax", 5000) } });
            Assert.Equal(21, _wizard.PageIndex);
            Enter("txtQmMax", 900);
            Next();
            Assert.Equal(22, _wizard.PageIndex);
        }

        [Fact]
        public void UnitDensityStaysOnItsOwnPageWithAnInvalidEntry()
        {
            Open();
            // Two Nexts go from page 2 to page 4.
            Next();
            Next();
            Assert.Equal(4, _wizard.PageIndex);
            Enter("txtProgUnitFactorDensity", "abc");
            int next = -1;
            bool isLast = false, isError = false;
            ((IResource)_wizard.Page).NextClickedinEasySetup(ref next, ref isLast, ref isError);
            Assert.Equal(4, next);
        }

        [Fact]
        public void SystemZeroRunsTheAdjustChainAndWritesTheCorrection()
        {
            Open();
            // Walk ends on the last page, which holds the system zero controls.
            Walk();
            // OK answers the prompt raised by the auto adjust button.
            Dlg.Answers.Enqueue(DialogResult.OK);
            Control<Button>("btnAutoAdjust").PerformClick();
            Application.DoEvents();
            List<string> log = _dtm.Store.SequenceLog;
            // Only the three adjust steps are taken from the log, and they must appear in this
            // order.
            Assert.Equal(new[] { "StartUserAdjust", "READPROGRESSTIMER", "Upload_AdjustSetValues" },
                log.Where(s => s == "StartUserAdjust" || s == "READPROGRESSTIMER" || s == "Upload_AdjustSetValues"));
            Assert.Equal(100, Control<BarControl>("barControlSysZeroAdj").Value);
            Assert.True(Control<Button>("btnWritesystemZero").Enabled);
            // The run ends with the bar at 100, the write button enabled, and an adjust error as
            // the last message shown.
            Assert.Equal("Message: FEX_Zero_Adjust_Error", Dlg.Shown.Last());

            // The correction is written only by its own button, which logs WriteSystemZero.
            Enter("txtSystemZeroCorrection", 0.25);
            Control<Button>("btnWritesystemZero").PerformClick();
            Assert.Equal("WriteSystemZero", log.Last());
            Assert.Equal(0.25f, _device.Read("FrontendCalcs_QmSystemZeroCorrection"));
        }

        [Fact]
        public void CancelClosesWithoutTheDownload()
        {
            Open();
            // Range values are entered on pages 21 and 22, but Cancel closes the wizard without
            // the download, so the device keeps 0.
            Walk(new Dictionary<int, Action> { { 21, () => Enter("txtQmMax", 500) }, { 22, () => Enter("txtQvMax", 40) } });
            _wizard.Cancel();
            Assert.Empty(_frame.Windows);
            Assert.Equal(0f, _device.Read("FrontendCalcs_QmMax1"));
            Assert.Equal(0f, _device.Read("FrontendCalcs_QvMax1"));
            Assert.DoesNotContain("EasySetup_Download", _dtm.Store.SequenceLog);
        }
    }
}
