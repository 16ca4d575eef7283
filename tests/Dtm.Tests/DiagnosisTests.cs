/*
 * Drives the Diagnosis view inside the Frame's main window against the test device, at user level
 * SV4_MAINTAINENCE, and checks what each page shows and writes. Each test writes device values or
 * opens the view first, then goes online through Open. It reaches pages by clicking navigation
 * nodes and numbered buttons, and reads private controls by reflection through Page and Field.
 * Questions the view asks are answered by queueing results on Dlg before the action that asks
 * them. Results are checked on the device's stored values, the DTM's sequence log, and the
 * controls' texts, images and check states.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CYVAREX.Src.Diagnosis;
using DRAVEVIO.DTM500.Library;
using Telerik.WinControls.UI;
using Xunit;

namespace Dtm.Tests
{
    /// <summary>Diagnosis's jobs, opened as the Frame opens it.</summary>
    public class DiagnosisTests : FrameTest
    {
        /// <summary>
        /// Set by Open, and again when a test reopens the view; Page, Show, Button, Overview and
        /// Header all read from it, so none of them can be used before Open.
        /// </summary>
        private Diagnosis _view;

        /// <summary>
        /// Closing questions asked during Dispose are answered No, the device keeps its loaded
        /// values, and the DTM gets SV4_MAINTAINENCE instead of the base class's default level.
        /// </summary>
        public DiagnosisTests() : base(DialogResult.No, device => { }, SV4USER.SV4_MAINTAINENCE)
        {
        }

        /// <summary>Opens Diagnosis offline, then goes online.</summary>
        private void Open()
        {
            // The view is opened while still offline. Connecting afterwards and pumping the
            // message loop lets it take its first values from the device, so values written before
            // Open appear without a separate read.
            _view = (Diagnosis)_frame.Open("Diagnosis");
            Assert.NotNull(_view);
            _dtm.Connect();
            Application.DoEvents();
        }

        /// <summary>
        /// Reads a private or public field of the Diagnosis view by reflection; the cast throws if
        /// the field holds another type.
        /// </summary>
        private T Page<T>(string name)
        {
            return Field<T>(_view, name);
        }

        /// <summary>Clicks the navigation node whose tag is the page's name.</summary>
        private void Show(string tag)
        {
            // Only the children of the first root node are searched, and First throws if no child
            // carries the tag. The handler is invoked by reflection with a null sender, so the
            // tests rely on it working from the event arguments alone.
            RadTreeNode node = Page<RadTreeView>("radTreeView1").Nodes[0].Nodes.Cast<RadTreeNode>().First(n => tag.Equals(n.Tag));
            Call(_view, "radTreeView1_NodeMouseUp", null, new RadTreeViewMouseEventArgs(node));
            Application.DoEvents();
        }

        private void Button(int number)
        {
            // Buttons are numbered from 1. In these tests 3 writes the page to the device, 2 asks
            // before closing, and 1 closes the view with the alarm-bell change kept in the data
            // set.
            Button(Page<DTGButtonControl>("dtgButtonControl1"), number);
            Application.DoEvents();
        }

        private static System.Collections.Generic.IEnumerable<RadTreeNode> Flatten(RadTreeNode node)
        {
            // Pre-order walk: the node first, then each child's subtree in turn, so a search over
            // it finds conditions at any depth of the tree.
            return new[] { node }.Concat(node.Nodes.Cast<RadTreeNode>().SelectMany(Flatten));
        }

        /// <summary>
        /// The overview page holds the active-condition tree, the recording list and the simulation
        /// controls that most tests use.
        /// </summary>
        private DiagnosisOverview Overview
        {
            get { return Page<DiagnosisOverview>("diagnosisOverview1"); }
        }

        /// <summary>
        /// The header's _fromDevice button re-reads the device; tests press it after writing new
        /// device values once the view is already open.
        /// </summary>
        private DTGHeaderBar Header
        {
            get { return Page<DTGHeaderBar>("dtgHeaderBar1"); }
        }

        [Fact]
        public void OverviewShowsEachStatusBitWithItsClassCauseAndRemedy()
        {
            // Written before Open, so the view reads these status words when it goes online. The
            // asserts show them as two conditions: one under the first category and one under the
            // third.
            _device.Write("deviceStatus7", new[] { 1, 16, 0, 0, 0, 0 });
            Open();
            RadTreeNode root = Field<RadTreeView>(Overview, "radActiveDiagnosisTree").Nodes[0];
            // Single asserts that each of these categories holds exactly one condition. A
            // condition's first two children are its cause and its remedy.
            RadTreeNode amplitude = root.Nodes[0].Nodes.Cast<RadTreeNode>().Single();
            RadTreeNode configuration = root.Nodes[2].Nodes.Cast<RadTreeNode>().Single();
            Assert.Equal("Sensor amplitude too low", amplitude.Text);
            Assert.Equal("FEX_POSSCAUSE: Sensor cable broken or tube empty", amplitude.Nodes[0].Text);
            Assert.Equal("DTM_DIAG_SUGG_ACT: Check the sensor cable and fill the tube", amplitude.Nodes[1].Text);
            Assert.Equal(6, amplitude.ImageIndex);
            Assert.Equal("Configuration data inconsistent", configuration.Text);
            Assert.Equal(4, configuration.ImageIndex);
            Assert.Equal("RES_HEALTH_REMOTEINTEGRAL : DTM_NAMUR_FAILURE", root.Text);
            Assert.Equal(DeviceDiagnosisStatus.DiagnosisActiveWithErrors, Page<DTGStatusBar>("dtgStatusBar1").DeviceDiagnosisStatus);

            // Once the view is open, a changed status appears only after _fromDevice is pressed.
            // This value moves the root text and the status bar from failure to maintenance
            // request.
            _device.Write("deviceStatus7", new[] { 32, 0, 0, 0, 0, 0 });
            Field<ToolStripButton>(Header, "_fromDevice").PerformClick();
            Assert.Equal("RES_HEALTH_REMOTEINTEGRAL : DTM_NAMUR_MAINTENANCE_REQUEST", root.Text);
            Assert.Equal(DeviceDiagnosisStatus.DiagnosisActiveWithMaintenanceRequired, Page<DTGStatusBar>("dtgStatusBar1").DeviceDiagnosisStatus);
        }

        [Fact]
        public void RecordingListsChangesSavesPrintsSortsAndDeletes()
        {
            Open();
            // Recording is switched on before the status changes, so the change read by
            // _fromDevice adds a row for each new condition.
            Field<CheckBox>(Overview, "chkDiagnosisRecording").CheckState = CheckState.Checked;
            _device.Write("deviceStatus7", new[] { 1, 16, 0, 0, 0, 0 });
            Field<ToolStripButton>(Header, "_fromDevice").PerformClick();
            var list = Field<PrintableListView>(Overview, "printableListView1");
            // Sub-item 1 holds the condition text; before any sorting, the configuration row comes
            // before the amplitude row.
            Assert.Equal(new[] { "Configuration data inconsistent", "Sensor amplitude too low" }, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));

            // OnColumnClick is protected, so it is called through reflection. Two clicks on column
            // 0 flip the order: the first puts severity 1 on top, the second puts severity 2 on
            // top.
            Call(list, "OnColumnClick", new ColumnClickEventArgs(0));
            Assert.Equal("1", list.Items[0].Text);
            Call(list, "OnColumnClick", new ColumnClickEventArgs(0));
            Assert.Equal("2", list.Items[0].Text);

            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "diagnosis-recording.csv");
            // The queued path answers the save dialog. The CSV has a header line and then one line
            // per row, 3 lines in all. StartsWith is used because the last column is a timestamp.
            ComDlg.Answers.Enqueue(path);
            Field<Button>(Overview, "btnSave").PerformClick();
            string[] lines = System.IO.File.ReadAllLines(path);
            Assert.Equal("DTM_DIAG_SEVERITY,DTM_DIAG_COND,FEX_POSSCAUSE,DTM_DIAG_SUGG_ACT,DTM_DIAG_TIMESTAMP", lines[0]);
            Assert.StartsWith("2,Configuration data inconsistent,Parameters contradict each other,Check the configuration and download it again,", lines[1]);
            Assert.Equal(3, lines.Length);

            Field<Button>(Overview, "btnPrint").PerformClick();
            // Printing opens a preview form that is found by name; the test expects exactly one
            // picture box in its flow panel.
            Form preview = Application.OpenForms.Cast<Form>().Single(f => f.Name == "frmPrintPreview");
            Assert.Single(preview.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<PictureBox>());
            preview.Close();

            // Yes answers the delete confirmation. Only after that answer is the list emptied; a
            // No keeps the rows, as DeclinedQuestionsKeepTheStateAsItWas checks.
            Dlg.Answers.Enqueue(DialogResult.Yes);
            Field<Button>(Overview, "btnDelete").PerformClick();
            Assert.Empty(list.Items);
        }

        [Fact]
        public void RecordingAtAHundredRowsDropsTheOldestHalf()
        {
            Open();
            Field<CheckBox>(Overview, "chkDiagnosisRecording").CheckState = CheckState.Checked;
            var list = Field<PrintableListView>(Overview, "printableListView1");
            // Fills the list to 100 rows. r0 is the newest at one hour ago, and each later row is
            // one hour older. '/' becomes '.' in the timestamp column.
            foreach (int i in Enumerable.Range(0, 100))
                list.Items.Add(new ListViewItem(new[] { "1", "r" + i, "", "", DateTime.Now.AddHours(-1 - i).ToString().Replace('/', '.') }));
            _device.Write("deviceStatus7", new[] { 1, 0, 0, 0, 0, 0 });
            Field<ToolStripButton>(Header, "_fromDevice").PerformClick();
            // One new condition at 100 rows trims the list to 50. The new row comes first, then r0
            // to r48, the 49 newest of the old rows, so r49 to r99 are gone.
            Assert.Equal(new[] { "Sensor amplitude too low", "r0", "r1" }, list.Items.Cast<ListViewItem>().Take(3).Select(i => i.SubItems[1].Text));
            Assert.Equal("r48", list.Items[49].SubItems[1].Text);
            Assert.Equal(50, list.Items.Count);
        }

        [Fact]
        public void SimulationSendsTheMaskShowsItAndTheCloseQuestionSwitchesItOff()
        {
            Open();
            // Yes answers the question asked when simulation mode is switched on. It is queued
            // before the check because the question comes as the check state changes.
            Dlg.Answers.Enqueue(DialogResult.Yes);
            Field<CheckBox>(Overview, "chkSimulationMode").CheckState = CheckState.Checked;
            RadTreeView tree = Field<RadTreeView>(Overview, "radSimlnDiagnosisTree");
            RadTreeNode node = Flatten(tree.Nodes[0]).Single(n => n.Text == "Electronics temperature too high");
            node.Checked = true;
            // Apply writes the simulation words for the checked condition, sets the simulation
            // status to 1 and logs WRITE_DIAG_SIMLN. The simulated node then shows an image and a
            // cause child, like an active condition.
            Button(3);
            Assert.Equal(new[] { 32, 0, 0, 0, 0, 0 }, _device.Read("diagnosisSimulation"));
            Assert.Equal(1, _device.Read("diagnosisSimulationStatus"));
            Assert.Equal("WRITE_DIAG_SIMLN", _dtm.Store.SequenceLog.Last());
            Assert.Equal(3, node.ImageIndex);
            Assert.Equal("FEX_POSSCAUSE: Ambient temperature above the permitted range", node.Nodes[0].Text);

            // Button 2 first shows a warning about stopping the simulation. Yes switches the
            // simulation off on the device, resetting the words and the status to 0, and the view
            // closes, leaving the frame with no windows.
            Dlg.Answers.Enqueue(DialogResult.Yes);
            Button(2);
            Assert.Equal("Warning: DIA_STOP_DIAG_SIMLN", Dlg.Shown.Last().Replace("DTM_WARNING", "Warning"));
            Assert.Equal("WRITE_DIAG_SIMLN_OFF", _dtm.Store.SequenceLog.Last());
            Assert.Equal(new[] { 0, 0, 0, 0, 0, 0 }, _device.Read("diagnosisSimulation"));
            Assert.Equal(0, _device.Read("diagnosisSimulationStatus"));
            Assert.Empty(_frame.Windows);
        }

        [Fact]
        public void SimulationSwitchedOffShowsTheDeviceConditionsAgainAfterOneCycle()
        {
            Open();
            CheckBox simulation = Field<CheckBox>(Overview, "chkSimulationMode");
            // Yes answers switching simulation on, and the OK queued later answers the question
            // asked when it is switched off.
            Dlg.Answers.Enqueue(DialogResult.Yes);
            simulation.CheckState = CheckState.Checked;
            Flatten(Field<RadTreeView>(Overview, "radSimlnDiagnosisTree").Nodes[0]).Single(n => n.Text == "Sensor amplitude too low").Checked = true;
            Button(3);
            Dlg.Answers.Enqueue(DialogResult.OK);
            simulation.CheckState = CheckState.Unchecked;
            RadTreeNode root = Field<RadTreeView>(Overview, "radActiveDiagnosisTree").Nodes[0];
            // Right after switching off, the tree shows the OK state with no conditions. The
            // device's own conditions return only on a later read, so the loop pumps messages for
            // up to 5000 ms until a level 2 node, a condition under a category, appears.
            Assert.Equal("RES_HEALTH_REMOTEINTEGRAL : DTM_NAMUR_OK", root.Text);
            var watch = System.Diagnostics.Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < 5000 && !Flatten(root).Any(n => n.Level == 2))
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            // No status was written in this test, so these are the test device's default
            // conditions, listed in tree order.
            Assert.Equal(new[] { "Sensor driver current too high", "Electronics temperature too high" }, Flatten(root).Where(n => n.Level == 2).Select(n => n.Text));
        }

        [Fact]
        public void MaskingWritesTheUncheckedConditionsAndTheAlarmBellIsKept()
        {
            Open();
            // Show opens the masking page, and _fromDevice reads the current masks into its tree.
            // A checked condition there is one that is not masked.
            Show("Diagnosis Masking");
            Field<ToolStripButton>(Header, "_fromDevice").PerformClick();
            var masking = Page<DiagConfiguration>("diagConfiguration1");
            RadTreeNode flow = Flatten(Field<RadTreeView>(masking, "radTreeViewConfig").Nodes[0]).Single(n => n.Text == "Mass flow above upper range");
            Assert.True(flow.Checked);
            // Unchecking this one condition and applying writes alarmMasking with a single
            // non-zero word and logs WriteDiagnosisMasking.
            flow.Checked = false;
            Button(3);
            Assert.Equal(new[] { 0, 0, 16, 0, 0, 0 }, _device.Read("alarmMasking"));
            Assert.Equal("WriteDiagnosisMasking", _dtm.Store.SequenceLog.Last());

            // Button 1 closes the view and leaves the alarm bell value in the DTM's data set. A
            // reopened view shows it checked, with DataState.Identical meaning no pending change.
            Field<DTGCheckBox>(masking, "dtgchkAlarmBell").CheckState = CheckState.Checked;
            Button(1);
            Assert.Empty(_frame.Windows);
            Assert.Equal(1, _dtm.Get("ALARM_BELL_ENABLE"));
            _view = (Diagnosis)_frame.Open("Diagnosis");
            var bell = Field<DTGCheckBox>(Page<DiagConfiguration>("diagConfiguration1"), "dtgchkAlarmBell");
            Assert.True(bell.Checked);
            Assert.Equal(DataState.Identical, bell.ControlDataChanged());
        }

        [Fact]
        public void Ne107ShowsTheDeviceClassesAndApplyDownloadsAChange()
        {
            Open();
            Show("NE 107 Configuration");
            var slots = Page<SlotConfiguration>("slotConfiguration1");
            // Controls.Find searches nested controls by name, and Single asserts one match. The
            // selected index is the device's class value, as the write of 4 that follows shows.
            ComboBox flow = (ComboBox)slots.Controls.Find("cmbNE107_Class_20", true).Single();
            Assert.Equal(2, flow.SelectedIndex);
            Assert.Equal(4, ((ComboBox)slots.Controls.Find("cmbNE107_Class_0", true).Single()).SelectedIndex);
            flow.SelectedIndex = 4;
            Button(3);
            Assert.Equal("NamurConfiguration_DownLoad", _dtm.Store.SequenceLog.Last());
            Assert.Equal(4, _device.Read("NE107_Class_20"));
        }

        [Fact]
        public void SettingsShowTheDeviceStartANewCycleAndApplyDownloads()
        {
            Open();
            Show("Diagnosis Settings");
            var settings = Page<DiagnosisConfiguration>("diagnosisConfiguration1");
            // The device value is shown with two decimals.
            Assert.Equal("38.50", settings.Controls.Find("txtHouseTemperature", true).Single().Text);
            // button1 acts at once, outside of Apply, and logs MaintenanceTimerReset.
            Field<Button>(settings, "button1").PerformClick();
            Assert.Equal("MaintenanceTimerReset", _dtm.Store.SequenceLog.Last());

            // The preset cycle reaches the device only on Apply, through
            // Download_DiagConfiguration.
            settings.Controls.Find("txtPresetMaintCycle", true).Single().Text = "4000";
            Button(3);
            Assert.Equal("Download_DiagConfiguration", _dtm.Store.SequenceLog.Last());
            Assert.Equal(4000, _device.Read("PhysicalBlockFEB_maintenanceTimerSetValue"));
        }

        [Fact]
        public void HistoriesListTheDeviceEntriesAndFillTheReportArrays()
        {
            Open();
            Show("Event History");
            ListView events = Field<ListView>(Page<EventHistory>("eventHistory1"), "lvwEventHistory");
            Assert.Equal(3, events.Items.Count);
            Assert.Equal(new[] { "1520 h", "Maximum exceeded", "Fluid temperature" }, events.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(i => i.Text));
            // Showing the page also fills the static report array; row 2 is the third entry, and
            // column 1 holds its event text.
            Assert.Equal("Power on", EventHistory.StrArrEventHistoryReport[2, 1]);

            Show("Diagnosis History");
            ListView history = Field<ListView>(Page<DiagnosisHistory>("diagnosisHistory1"), "lvwDiagnosisHistory");
            Assert.Equal(2, history.Items.Count);
            Assert.Equal("Sensor driver current too high", history.Items[0].SubItems[1].Text);
            // Row 1 of the diagnosis report is the second entry. It has six columns, including the
            // cause and remedy that the list does not show.
            Assert.Equal(new[] { "902 h", "Electronics temperature too high", "Ambient temperature above the permitted range",
                "Shade the transmitter or cool its surroundings", "11230.25", "3 h" },
                Enumerable.Range(0, 6).Select(c => DiagnosisHistory.StrArrDiagHistoryReport[1, c]));
        }

        [Fact]
        public void PrintAboutAndHelpOpenTheirWindows()
        {
            Open();
            string help;
            // The printed lines carry the device's tag, and Help reports its context id in the
            // message it shows.
            Assert.Contains("TAG: FT-101", PrintAboutAndHelp(Header, out help));
            Assert.Contains("Context id: 1093", help);
        }

        [Fact]
        public void DeclinedQuestionsKeepTheStateAsItWas()
        {
            Open();
            CheckBox simulation = Field<CheckBox>(Overview, "chkSimulationMode");
            // No on the simulation question reverts the check and leaves the simulation tree
            // empty.
            Dlg.Answers.Enqueue(DialogResult.No);
            simulation.CheckState = CheckState.Checked;
            Assert.False(simulation.Checked);
            Assert.Empty(Field<RadTreeView>(Overview, "radSimlnDiagnosisTree").Nodes);

            Dlg.Answers.Enqueue(DialogResult.Yes);
            simulation.CheckState = CheckState.Checked;
            // No on the stop question keeps the view open and writes nothing. The Cancel below, on
            // switching off, keeps simulation on.
            Dlg.Answers.Enqueue(DialogResult.No);
            Button(2);
            Assert.Single(_frame.Windows);
            Assert.DoesNotContain("WRITE_DIAG_SIMLN_OFF", _dtm.Store.SequenceLog);
            Dlg.Answers.Enqueue(DialogResult.Cancel);
            simulation.CheckState = CheckState.Unchecked;
            Assert.True(simulation.Checked);

            var list = Field<PrintableListView>(Overview, "printableListView1");
            list.Items.Add(new ListViewItem(new[] { "1", "a", "b", "c", "d" }));
            // No on the delete confirmation keeps the hand-added row.
            Dlg.Answers.Enqueue(DialogResult.No);
            Field<Button>(Overview, "btnDelete").PerformClick();
            Assert.Single(list.Items);
        }

        [Fact]
        public void UncheckingACategoryMasksAllItsConditions()
        {
            Open();
            Show("Diagnosis Masking");
            Field<ToolStripButton>(Header, "_fromDevice").PerformClick();
            // The first category under the root.
            RadTreeNode sensor = Field<RadTreeView>(Page<DiagConfiguration>("diagConfiguration1"), "radTreeViewConfig").Nodes[0].Nodes[0];
            Assert.Equal("DIAG_SENSOR", sensor.Text);
            // Unchecking the category masks its conditions: the written mask has non-zero values
            // in words 0 and 4.
            sensor.Checked = false;
            Button(3);
            Assert.Equal(new[] { 1, 0, 0, 0, 4, 0 }, _device.Read("alarmMasking"));
            // The node is read again from the tree instead of reusing the earlier reference.
            sensor = Field<RadTreeView>(Page<DiagConfiguration>("diagConfiguration1"), "radTreeViewConfig").Nodes[0].Nodes[0];
            sensor.Checked = false;
            // Re-checking only the first condition under the unchecked category clears word 0,
            // while word 4 stays masked.
            sensor.Nodes[0].Checked = true;
            Button(3);
            Assert.Equal(new[] { 0, 0, 0, 0, 4, 0 }, _device.Read("alarmMasking"));
        }
    }
}
