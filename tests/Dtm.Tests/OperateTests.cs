/*
 * Drives the Operate view under xunit. The constructor connects, opens Operate through the frame
 * and pumps the message loop. The tests then reach the view's private controls by name through
 * Field and Call, and assert on chart series, axes, dialogs, files and device values. The helpers
 * build on each other: Trend finds the trend control, Chart and Row read inside it, and Tick, Tool
 * and Log act on them. Pump must run between an action and its check whenever a timer produces the
 * effect. Dlg and ComDlg answers must be queued before the action that shows their dialog.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CYVAREX.Src.Operate;
using DRAVEVIO.DTM500.Library;
using Syncfusion.Windows.Forms.Chart;
using Xunit;

namespace Dtm.Tests
{
    /// <summary>Operate's jobs, opened as the Frame opens it, online.</summary>
    public class OperateTests : FrameTest
    {
        /// <summary>
        /// The Operate form opened in the constructor; every helper below starts from it.
        /// </summary>
        private readonly Operate _view;

        /// <summary>
        /// Each test starts connected, with Operate open and the common-dialog answer queue
        /// emptied.
        /// </summary>
        public OperateTests() : base(DialogResult.OK, device => { })
        {
            // Clears any queued common-dialog answers so that only this test's own are read.
            ComDlg.Answers.Clear();
            // Connecting before Open makes the view open online; after that the trend's timers
            // read live device values.
            _dtm.Connect();
            _view = (Operate)_frame.Open("Operate");
            Assert.NotNull(_view);
            // Gives the view's timers 300 ms to fill in the trend before any test reads it.
            Pump(300);
        }

        /// <summary>Lets the timers run and the views hear of their items for a while.</summary>
        private static void Pump(int milliseconds)
        {
            // DoEvents every 10 ms lets WinForms timers and posted messages run on this thread
            // while it waits, which Thread.Sleep alone would block. For example, Pump(300) runs
            // about 30 rounds.
            var watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        private Trend.Trend Trend
        {
            // Goes two private fields deep: the OperateValue page operateValue1 inside the view,
            // then its trend control dtgTrend1.
            get { return Field<Trend.Trend>(Field<OperateValue>(_view, "operateValue1"), "dtgTrend1"); }
        }

        private ChartControl Chart
        {
            get { return Field<ChartControl>(Trend, "chartControl1"); }
        }

        private Control Row(int number)
        {
            // Builds the field name from the number, so Row(1) reads trendValues1.
            return Field<Control>(Trend, "trendValues" + number);
        }

        private void Tick(int row, bool on)
        {
            // Setting CheckState raises the box's change events as a user's tick would. Row 1
            // drives Chart.Series[0] and row 2 drives Series[1], as the observe test shows.
            Field<CheckBox>(Row(row), "checkValue").CheckState = on ? CheckState.Checked : CheckState.Unchecked;
        }

        private void Tool(string name)
        {
            // Calls the trend's private toolbar handler with the named item as sender, as a click
            // on that button would. First throws if no item has that name.
            Call(Trend, "ToolBar_ItemClick", Chart.ToolBar.Items.First(i => i.Name == name), EventArgs.Empty);
        }

        private static System.Collections.Generic.IList<ChartPoint> Points(ChartSeries series)
        {
            // Reads the non-public All property of the point collection to get every stored point;
            // the cast assumes that it is an IList<ChartPoint>.
            return (System.Collections.Generic.IList<ChartPoint>)typeof(ChartPointCollection)
                .GetProperty("All", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(series.Points);
        }

        private static double LastY(ChartSeries series)
        {
            // The newest point's Y. Last throws on an empty series, so callers pump first.
            return Points(series).Last().Y;
        }

        [Fact]
        public void ObserveTicksCurvesThatFollowTheDevice()
        {
            // Ticks rows 1 and 2. The 1500 ms pump then lets the chart timer add device values to
            // both series.
            Tick(1, true);
            Tick(2, true);
            Pump(1500);
            Assert.Equal(250, LastY(Chart.Series[0]));
            Assert.Equal(15, LastY(Chart.Series[1]));
            Assert.Equal("kg/h", Chart.Series[0].YAxis.Title);
            Assert.Equal(1000, Chart.Series[0].YAxis.Range.Max);
            Assert.True(Chart.Series[1].YAxis.IsVisible);

            // Series[0] follows FrontendCalcs_MassFlowValue: after a write of 300 and another
            // pump, its newest point is 300.
            _device.Write("FrontendCalcs_MassFlowValue", 300f);
            Pump(1500);
            Assert.Equal(300, LastY(Chart.Series[0]));

            // Unticking hides the curve and its own Y axis at once, without a pump.
            Tick(2, false);
            Assert.False(Chart.Series[1].Visible);
            Assert.False(Chart.Series[1].YAxis.IsVisible);

            // The interval box is in seconds: 3 sets the chart timer to 3000 ms.
            Field<NumericUpDown>(Trend, "numericUpDown1").Value = 3;
            Assert.Equal(3000, Field<System.Timers.Timer>(Trend, "chartTimer").Interval);

            var max = Field<DTGLabelTextUnit>(Row(1), "MaxValue");
            // Typing a maximum rescales that row's axis straight away.
            max.Text = "500";
            Assert.Equal(500, Chart.Series[0].YAxis.Range.Max);
            var min = Field<DTGLabelTextUnit>(Row(1), "MinValue");
            // The range prompt shows inside the Leave handler, so its answer must be queued first.
            Dlg.Answers.Enqueue(DialogResult.OK);
            // A minimum of 600 above the maximum of 500 is refused on leaving the box: the prompt
            // shows and the box falls back to 0.
            min.Text = "600";
            Call(Row(1), "MinValue_Leave", min, EventArgs.Empty);
            Assert.Contains("DTGTREND_MINMAX: DTGTREND_MINMAX_RANGE", Dlg.Shown);
            Assert.Equal("0", min.DigitalText);
            Dlg.Answers.Enqueue(DialogResult.OK);
            // Likewise, a maximum of -5 below the minimum of 0 is refused and goes back to 500, so
            // the axis keeps 0 to 500.
            max.Text = "-5";
            Call(Row(1), "MaxValue_Leave", max, EventArgs.Empty);
            Assert.Equal(new[] { 0.0, 500.0 }, new[] { Chart.Series[0].YAxis.Range.Min, Chart.Series[0].YAxis.Range.Max });
            Assert.Equal("500", max.DigitalText);
        }

        /// <summary>Answers the next ChangeTime dialog: first with the given (wrong) range, then with the right one.</summary>
        private static void AnswerChangeTime(DateTime wrongStart, DateTime wrongEnd, DateTime start, DateTime end)
        {
            // The ChangeTime dialog is modal, so its answers come from a WinForms timer that ticks
            // inside the dialog's message loop. Each tick does nothing until the dialog is open.
            var timer = new Timer { Interval = 100 };
            int step = 0;
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.OfType<global::Trend.ChangeTime>().FirstOrDefault();
                if (dialog == null)
                    return;
                // Step 0 fills in the wrong range and step 1 the right one. The timer disposes
                // itself before the second OK click, so no third answer follows.
                Field<DateTimePicker>(dialog, "dtStartTime").Value = step == 0 ? wrongStart : start;
                Field<DateTimePicker>(dialog, "dtEndTime").Value = step == 0 ? wrongEnd : end;
                if (++step == 2)
                    timer.Dispose();
                Field<Button>(dialog, "btnOk").PerformClick();
            };
            timer.Start();
        }

        private double Zoom
        {
            // Reads the X axis's non-public ZoomFactor: 1 when unzoomed, and 0.5 after one ZoomIn.
            get { return (double)typeof(ChartAxis).GetProperty("ZoomFactor", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Chart.PrimaryXAxis); }
        }

        [Fact]
        public void TrendToolsScrollZoomPauseAndChangeTheScale()
        {
            Tick(1, true);
            Pump(1200);
            // The first AutoScroll click stops scrolling, so the range stays put while Left and
            // Right are checked; the second click resumes it, and the start then moves on.
            Tool("AutoScroll");
            DateTime start = Chart.PrimaryXAxis.DateTimeRange.Start;
            int paints = 0;
            // Counts paints, so that the check proves Left asks for exactly one repaint, which
            // Update flushes.
            Chart.Paint += (s, e) => paints++;
            Tool("Left");
            Chart.Update();
            Assert.Equal(1, paints);
            // Left moves the start back 6 seconds. Right, even after a pump, returns it to the
            // same start, because scrolling is off.
            Assert.Equal(start.AddSeconds(-6), Chart.PrimaryXAxis.DateTimeRange.Start);
            Pump(1200);
            Tool("Right");
            Assert.Equal(start, Chart.PrimaryXAxis.DateTimeRange.Start);
            // ZoomIn halves the factor from 1 to 0.5, and ZoomOut restores 1.
            Tool("ZoomIn");
            Assert.Equal(0.5, Zoom);
            Tool("ZoomOut");
            Assert.Equal(1, Zoom);
            Tool("AutoScroll");
            Pump(1200);
            Assert.True(Chart.PrimaryXAxis.DateTimeRange.Start > start);

            // The first answer has the end before the start, which the trend refuses with the
            // date-range prompt. The second answer is the hour from 01:00 to 02:00, which is then
            // taken.
            DateTime from = DateTime.Today.AddHours(1), to = DateTime.Today.AddHours(2);
            AnswerChangeTime(to, from, from, to);
            Dlg.Answers.Enqueue(DialogResult.OK);
            Tool("ChangeScale");
            Assert.Contains("Trend: DTGTREND_DATE_RANGE", Dlg.Shown);
            Assert.Equal(from, Chart.PrimaryXAxis.DateTimeRange.Start);
            Assert.Equal(to, Chart.PrimaryXAxis.DateTimeRange.End);
            // Later timer ticks do not move a fixed scale.
            Pump(1200);
            Assert.Equal(from, Chart.PrimaryXAxis.DateTimeRange.Start);

            // A one-second scale is shown too.
            Tool("ChangeScale");
            // An equal start and end is refused first; then a range of one second from 01:00 is
            // accepted.
            AnswerChangeTime(from, from, from, from.AddSeconds(1));
            Dlg.Answers.Enqueue(DialogResult.OK);
            Tool("ChangeScale");
            Assert.Equal(from.AddSeconds(1), Chart.PrimaryXAxis.DateTimeRange.End);
        }

        /// <summary>Logs the ticked values to the folder for a while.</summary>
        private void Log(string folder, int milliseconds)
        {
            // Queues the folder for the browse dialog, ticks log-to-file, pumps so that rows get
            // written, then unticks. The two-log test finds one file for each call.
            ComDlg.Answers.Enqueue(folder);
            Field<Button>(Trend, "btnBrowse").PerformClick();
            Field<CheckBox>(Trend, "chkLogToFile").CheckState = CheckState.Checked;
            Pump(milliseconds);
            Field<CheckBox>(Trend, "chkLogToFile").CheckState = CheckState.Unchecked;
        }

        [Fact]
        public void LogToFileThenLoadAndCompareInHistory()
        {
            // A fresh folder name for each run; the finally block deletes it.
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "OperateTrend" + Guid.NewGuid().ToString("N"));
            try
            {
                Tick(1, true);
                Tick(2, true);
                // 2600 ms of logging leaves at least two rows, which the loaded curve later needs.
                Log(folder, 2600);
                _device.Write("FrontendCalcs_MassFlowValue", 300f);
                Tick(1, false);
                Tick(1, true);
                Log(folder, 2600);
                // Sorting by creation time puts the run at 250 in logs[0] and the run after the
                // write of 300 in logs[1].
                string[] logs = System.IO.Directory.GetFiles(folder, "*.csv").OrderBy(System.IO.File.GetCreationTime).ToArray();
                Assert.Equal(2, logs.Length);

                // Switches the trend to history, where Load and Compare read files.
                Tool("History_Online");
                string foreign = System.IO.Path.Combine(folder, "foreign.csv");
                // A file whose first line is not the trend's header is refused with the config
                // prompt.
                System.IO.File.WriteAllLines(foreign, new[] { "Other", "Time;A;;" });
                ComDlg.Answers.Enqueue(foreign);
                Dlg.Answers.Enqueue(DialogResult.OK);
                Tool("Load");
                Assert.Equal(new[] { "DTGTrend_LoadTrend: DTGTREND_CONFIG" }, Dlg.Shown);
                Dlg.Shown.Clear();

                // Loading the first log brings back its two curves, their last values and row 1's
                // unit title.
                ComDlg.Answers.Enqueue(logs[0]);
                Tool("Load");
                Assert.Equal(2, Chart.Series.Count);
                Assert.True(Chart.Series[0].Points.Count >= 2);
                Assert.Equal(250, LastY(Chart.Series[0]));
                Assert.Equal(15, LastY(Chart.Series[1]));
                Assert.Equal("kg/h", Chart.Series[0].YAxis.Title);

                ComDlg.Answers.Enqueue(logs[1]);
                // Compare appends the second log's curves after the loaded ones, giving four
                // series, and shows no prompt.
                Tool("Compare");
                Assert.Equal(4, Chart.Series.Count);
                Assert.Equal(300, LastY(Chart.Series[2]));
                Assert.Empty(Dlg.Shown);

                // Going back online must show the values group again and lay the chart area below
                // it.
                Tool("History_Online");
                Control values = Field<Control>(Trend, "grpTrendValues");
                Assert.True(values.Visible);
                Assert.True(Field<Control>(Trend, "grpTrendArea").Top >= values.Bottom);
            }
            finally
            {
                // Runs even when an assertion fails. Log may never have created the folder, hence
                // the check.
                if (System.IO.Directory.Exists(folder))
                    System.IO.Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void HistoryComparesOnlyAFileOfTheSameFiveCurvesAndTitlesItsOwnAxes()
        {
            // Created up front, because files are written before any browse.
            string folder = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "OperateTrend" + Guid.NewGuid().ToString("N"))).FullName;
            // Writes a file with curves A to D plus the given fifth name, and a unit row with the
            // given fifth title. The curve names are compared against those already loaded.
            Func<string, string, string> write = (last, title) =>
            {
                string file = System.IO.Path.Combine(folder, Guid.NewGuid().ToString("N") + ".csv");
                System.IO.File.WriteAllLines(file, new[] { "DTGTrend", "Time;A;B;C;D;" + last, "Time;a;b;c;d;" + title, "2026-12-14 08:00:00;1;2;3;4;5", "2026-12-14 08:00:01;1;2;3;4;6" });
                return file;
            };
            try
            {
                Tool("History_Online");
                ComDlg.Answers.Enqueue(write("E", "kg/h"));
                Tool("Load");
                // A null browse answer, as from Cancel, makes Compare do nothing and show no
                // prompt.
                ComDlg.Answers.Enqueue(null);
                Tool("Compare");
                // A fifth curve named F differs from the loaded E, so Compare refuses the file
                // with the config prompt.
                ComDlg.Answers.Enqueue(write("F", "kg/h"));
                Dlg.Answers.Enqueue(DialogResult.OK);
                Tool("Compare");
                Assert.Equal(new[] { "DTGTrend_LoadTrend: DTGTREND_CONFIG" }, Dlg.Shown);
                // The same names with a different unit are accepted: ten series, and each file's
                // fifth curve keeps its own axis title.
                ComDlg.Answers.Enqueue(write("E", "t/h"));
                Tool("Compare");
                Assert.Equal(10, Chart.Series.Count);
                Assert.Equal("kg/h", Chart.Series[4].YAxis.Title);
                Assert.Equal("t/h", Chart.Series[9].YAxis.Title);
            }
            finally
            {
                System.IO.Directory.Delete(folder, true);
            }
        }

        /// <summary>Prints the document's pages into bitmaps, as a print preview does.</summary>
        private static System.Collections.Generic.List<System.Drawing.Bitmap> Render(System.Drawing.Printing.PrintDocument document)
        {
            // Calls the document's protected OnBeginPrint and OnPrintPage by hand. Each page is
            // drawn on an 1100x850 bitmap with a 1000x700 margin box at 50,80, until HasMorePages
            // is false. The cap of 10 pages stops a document that never ends.
            var pages = new System.Collections.Generic.List<System.Drawing.Bitmap>();
            Call(document, "OnBeginPrint", new System.Drawing.Printing.PrintEventArgs());
            System.Drawing.Printing.PrintPageEventArgs page;
            do
            {
                var bitmap = new System.Drawing.Bitmap(1100, 850);
                using (var graphics = System.Drawing.Graphics.FromImage(bitmap))
                {
                    graphics.Clear(System.Drawing.Color.White);
                    page = new System.Drawing.Printing.PrintPageEventArgs(graphics, new System.Drawing.Rectangle(50, 80, 1000, 700),
                        new System.Drawing.Rectangle(0, 0, 1100, 850), document.DefaultPageSettings);
                    Call(document, "OnPrintPage", page);
                }
                pages.Add(bitmap);
            }
            while (page.HasMorePages && pages.Count < 10);
            return pages;
        }

        [Fact]
        public void PrintHasTheParameterPagesWithTheDeviceValuesThenTheTrend()
        {
            Tick(1, true);
            Pump(1200);
            System.Drawing.Printing.PrintDocument document = null;
            var timer = new Timer { Interval = 100 };
            // The preview is modal, so a timer closes it while Tool("Print") blocks, keeping its
            // document for the checks. The timer stops once the document is caught and no such
            // form is left.
            timer.Tick += (s, e) =>
            {
                // The preview, and the messages and progress it shows where no printer is installed.
                var dialogs = Application.OpenForms.Cast<Form>().Where(f => f is PrintPreviewDialog || f.GetType().Name == "PrintingDialog" || f.GetType().Name == "MessageBoxForm").Reverse().ToList();
                // Reverse closes the last opened form first.
                foreach (Form form in dialogs)
                {
                    if (form is PrintPreviewDialog)
                        document = ((PrintPreviewDialog)form).Document;
                    form.Close();
                }
                if (document != null && dialogs.Count == 0)
                    timer.Dispose();
            };
            timer.Start();
            Tool("Print");
            Assert.IsType<global::Trend.MultiPrintDocument>(document);

            // _dataManger holds the print sections: section 0 lists identifying values read from
            // the device, and section 1 the units.
            var sections = Field<global::Trend.DataManager[]>(Trend, "_dataManger");
            Assert.Equal(new[] { "FT-101", "COR MASS FLOW", "4711" }, Field<global::Trend.Parameters[]>(sections[0], "Params").Select(p => p.Value));
            Assert.Equal(new[] { "kg/h", "m3/h", "kg/m3" }, Field<global::Trend.Parameters[]>(sections[1], "Params").Select(p => p.Value));
            // Mono's preview finds no printer here: the pages are drawn as the preview draws them.
            Trend.GetType().GetField("_blnLoading", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(Trend, true);
            // Two pages: the parameter section, then the trend.
            var pages = Render(document);
            Assert.Equal(2, pages.Count);

            // Disconnecting must stop the trend's chart timer.
            _dtm.Disconnect();
            Assert.False(Field<System.Timers.Timer>(Trend, "chartTimer").Enabled);
        }

        /// <summary>Shows a page through the navigation tree, as a click on its node does.</summary>
        private void Navigate(params int[] path)
        {
            // Starts at the tree's first root and follows the child indexes, so Navigate(0, 1)
            // takes root, child 0, then its child 1. The private mouse-up handler shows that
            // node's page, and 300 ms lets it load.
            Telerik.WinControls.UI.RadTreeNode node = Field<Telerik.WinControls.UI.RadTreeView>(_view, "radTreeView1").Nodes[0];
            foreach (int index in path)
                node = node.Nodes[index];
            Call(_view, "RadTreeView1MouseUp", null, new Telerik.WinControls.UI.RadTreeViewMouseEventArgs(node));
            Pump(300);
        }

        [Fact]
        public void TotalizerShowsTheDeviceTotalsAndEnablesFieldsAsTheFlagsSay()
        {
            // Showing the totalizer page hides the value page.
            Navigate(0, 1);
            var totalizer = Field<OperateTotalizer>(_view, "operateTotalizer1");
            Assert.True(totalizer.Visible);
            Assert.False(Field<OperateValue>(_view, "operateValue1").Visible);
            var forward = Field<DTGLabelTextUnit>(totalizer, "txtTotalQmFwd");
            Assert.Equal("1520.75", forward.Text.Trim());
            Assert.Equal("98412.50", Field<DTGLabelTextUnit>(totalizer, "txtTotalQmSum").Text.Trim());
            // The net and batch fields start disabled; the flags written below, with the operate
            // upload, turn them on.
            Assert.False(Field<DTGLabelTextUnit>(totalizer, "txtTotalNetQmFWD").Enabled);
            Assert.False(Field<DTGLabelTextUnit>(totalizer, "txtCurrentBatchCounts").Enabled);

            // The totals refresh on a timer: after 2300 ms the new 1600.5 shows with two decimals.
            _device.Write("Totalizer_totQmDispFwd", 1600.5);
            Pump(2300);
            Assert.Equal("1600.50", forward.Text.Trim());

            _device.Write("PrimaryCalcs_DensiMassEnabledState", 1);
            _device.Write("PrimaryCalcs_BatchFlowEnabledState", 1);
            // The flags take effect only when the upload sequence reads them.
            _dtm.Store.RunSequence("SEQ_OPERATEUPLOAD_Upload", true);
            Assert.True(Field<DTGLabelTextUnit>(totalizer, "txtTotalNetQmFWD").Enabled);
            Assert.Equal("1210.40", Field<DTGLabelTextUnit>(totalizer, "txtTotalNetQmFWD").Text.Trim());
            Assert.True(Field<DTGLabelTextUnit>(totalizer, "txtCurrentBatchCounts").Enabled);
        }

        [Fact]
        public void AutoAdjustRunsTheZeroAdjustChainAndWriteSystemZeroWritesTheCorrection()
        {
            Navigate(1);
            var adjust = Field<OperateAdjustSetValue>(_view, "operateAdjustSetValue1");
            Assert.True(adjust.Visible);
            // Queues the OK for the error message that the adjust chain ends with here.
            Dlg.Answers.Enqueue(DialogResult.OK);
            Field<Button>(adjust, "btnAutoAdjust").PerformClick();
            Pump(500);
            // Skip(1) drops the sequence logged before the click and keeps the three that the
            // button runs, in order.
            Assert.Equal(new[] { "StartUserAdjust", "READPROGRESSTIMER", "Upload_AdjustSetValues" }, _dtm.Store.SequenceLog.Skip(1));
            // The bar ends at 100 and the button is enabled again, even though the adjust reports
            // an error.
            Assert.Equal(100, Field<FEX300EXT.BarControl>(adjust, "barControlSysZeroAdj").Value);
            Assert.True(Field<Button>(adjust, "btnAutoAdjust").Enabled);
            Assert.Equal(new[] { "Message: FEX_Zero_Adjust_Error" }, Dlg.Shown);

            // The typed correction reaches the device as a float.
            Field<DTGLabelTextUnit>(adjust, "txtSystemZeroCorrection").Text = "0.0125";
            Field<Button>(adjust, "btnWritesystemZero").PerformClick();
            Assert.Equal(0.0125f, _device.Read("FrontendCalcs_QmSystemZeroCorrection"));
        }

        [Fact]
        public void SavedViewSettingsOfFewerThanFiveCurvesComeBackAndAreSavedOnClose()
        {
            // Closes the single open window, so that Operate can be reopened with the stored
            // settings.
            _frame.CloseFunction(_frame.Windows.Keys.Single());
            // With default settings off, the reopened view reads TrendView.
            _dtm.Put("&&private&&UseDefaultSettings", false);
            // After the path, only three row entries are stored, fewer than the five curves; rows
            // 1 to 3 take their tick and their curve from these.
            _dtm.Put("TrendView", "#/tmp/trend#0#0%0#1%2#0%1#");
            var view = (Operate)_frame.Open("Operate");
            var trend = Field<global::Trend.Trend>(Field<OperateValue>(view, "operateValue1"), "dtgTrend1");
            Assert.Equal("/tmp/trend", Field<TextBox>(trend, "txtPath").Text);
            Assert.False(Field<CheckBox>(Field<Control>(trend, "trendValues1"), "checkValue").Checked);
            Assert.True(Field<CheckBox>(Field<Control>(trend, "trendValues2"), "checkValue").Checked);
            Assert.Equal("DENSITY", Field<ComboBox>(Field<Control>(trend, "trendValues2"), "LabelCombo").Text);
            Assert.Equal("VOLUMEFLOW", Field<ComboBox>(Field<Control>(trend, "trendValues3"), "LabelCombo").Text);
            Assert.False(Field<CheckBox>(Field<Control>(trend, "trendValues3"), "checkValue").Checked);

            // Closing saves the settings; only row 1's entry changes, since only its tick changed.
            Field<CheckBox>(Field<Control>(trend, "trendValues1"), "checkValue").CheckState = CheckState.Checked;
            _frame.CloseFunction(_frame.Windows.Keys.Single());
            Assert.Equal("#/tmp/trend#0#1%0#1%2#0%1#", _dtm.Store.SavedDataSet["TrendView"]);
        }

        [Fact]
        public void ACurveAtItsPointLimitLosesItsOldestPoints()
        {
            Tick(1, true);
            DateTime first = DateTime.Now.AddHours(-12);
            // Fills Series[0] with 39999 points, one second apart, from 12 hours back.
            for (int i = 0; i < 39999; i++)
                Chart.Series[0].Points.Add(first.AddSeconds(i), i);
            Pump(1200);
            // After the pump, the first kept point has Y 20000, so the oldest 20000 were dropped
            // while the newest point is the live value.
            Assert.Equal(20000, Points(Chart.Series[0])[0].Y);
            Assert.Equal(250, LastY(Chart.Series[0]));
        }
    }
}
