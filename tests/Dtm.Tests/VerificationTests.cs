/*
 * Tests the Verification view online. Each test calls Open, which writes the feature flag to the
 * device before connecting and opening. Pages are shown by calling the tree's mouse-up handler
 * with a node, and buttons are pressed on the button bar. The report tests click a page's generate
 * button, then pick the newest matching PDF in the temp folder and count its pages with PdfSharp.
 * The constructor registers a PDF reader path in the machine registry and Dispose puts the earlier
 * entry back, so reports find a reader unless a test removes it.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CYVAREX.Src.Diagnosis;
using CYVAREX.Src.Verification_Tools;
using DRAVEVIO.DTM500.Library;
using Microsoft.Win32;
using Telerik.WinControls.UI;
using VerficationReport;
using Xunit;

namespace Dtm.Tests
{
    /// <summary>Verification's jobs, opened as the Frame opens it.</summary>
    public class VerificationTests : FrameTest
    {
        /// <summary>
        /// The App Paths key under LocalMachine; its default value holds the reader's program path.
        /// </summary>
        private const string ReaderKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\AcroRd32.exe";
        /// <summary>
        /// The default value found before the test, or null when the key was absent; Dispose
        /// restores it.
        /// </summary>
        private readonly string _readerPath;
        private Verification _view;

        public VerificationTests() : base(DialogResult.OK, device => { })
        {
            // Saves the current entry, then makes sure that one exists: the found path, or else
            // the bare program name.
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(ReaderKey))
                _readerPath = key == null ? null : Convert.ToString(key.GetValue(""));
            Reader(_readerPath ?? "AcroRd32");
        }

        public override void Dispose()
        {
            // Base cleanup first, then the registry restore; a null saved path deletes the key.
            base.Dispose();
            Reader(_readerPath);
        }

        /// <summary>Registers a reader where the Adobe Reader stand-in's install step does, or none.</summary>
        private static void Reader(string path)
        {
            if (path == null)
            {
                // The false argument makes a missing key no error.
                Registry.LocalMachine.DeleteSubKeyTree(ReaderKey, false);
                return;
            }
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(ReaderKey))
                key.SetValue("", path);
        }

        /// <summary>Opens Verification online, with the feature on the device as given.</summary>
        private void Open(int feature = 1)
        {
            // Written before Connect so that the view's first upload sees it; Open(0) opens with
            // the feature off.
            _device.Write("PrimaryCalcs_VerificationEnabledState", feature);
            _dtm.Connect();
            _view = (Verification)_frame.Open("Verification");
            Assert.NotNull(_view);
        }

        private T Page<T>(string name)
        {
            return Field<T>(_view, name);
        }

        private RadTreeNode Node(int index)
        {
            // Indexes the children of the tree's first root; Node(3).Nodes[0] goes one level
            // deeper.
            return Page<RadTreeView>("tvwCalibrationTree").Nodes[0].Nodes[index];
        }

        /// <summary>Clicks a page's node in the tree.</summary>
        private void Show(RadTreeNode node)
        {
            // Calls the private handler as a node click would; DoEvents then lets the page switch.
            Call(_view, "radTreeView1_NodeMouseUp", null, new RadTreeViewMouseEventArgs(node));
            Application.DoEvents();
        }

        private void Button(int number)
        {
            Button(Page<DTGButtonControl>("dtgButtonControl1"), number);
            Application.DoEvents();
        }

        private DTGHeaderBar Header
        {
            get { return Page<DTGHeaderBar>("dtgHeaderBar1"); }
        }

        /// <summary>Clicks a report page's button and gives the report it wrote, with its page count.</summary>
        private string Generate(object page)
        {
            // Takes files written from one second before the click onward, and the newest of them,
            // so an older report left in temp is skipped.
            DateTime before = DateTime.Now.AddSeconds(-1);
            Field<Button>(page, "btnGenerateReport").PerformClick();
            FileInfo report = new DirectoryInfo(Path.GetTempPath()).GetFiles("Verificationpdf*.pdf")
                .Where(f => f.LastWriteTime >= before).OrderBy(f => f.LastWriteTime).LastOrDefault();
            Assert.NotNull(report);
            return report.FullName;
        }

        private static int PageCount(string pdf)
        {
            // Import mode is enough to read the page count.
            using (var doc = PdfSharp.Pdf.IO.PdfReader.Open(pdf, PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import))
                return doc.PageCount;
        }

        [Fact]
        public void OpensWithTheTreeDisabledFeatureShowsTheServiceNoteAndApplyEnablesIt()
        {
            // With the feature off, the start page and its enable note show: node 0 stays usable,
            // while node 1 and node 3's first child are disabled.
            Open(0);
            Assert.True(Page<StartVerification>("startVerification1").Visible);
            Assert.True(Node(0).Enabled);
            Assert.False(Node(1).Enabled);
            Assert.False(Node(3).Nodes[0].Enabled);
            Assert.True(Field<Label>(Page<StartVerification>("startVerification1"), "lblEnableVerify").Visible);

            // Choosing the feature and applying writes 1 to the device and runs the verification
            // download.
            Field<DTGLblCmbUnit>(Page<StartVerification>("startVerification1"), "cboVerificationFeature").SelectedValue = 1;
            Button(3);
            Assert.Equal(1, _device.Read("PrimaryCalcs_VerificationEnabledState"));
            Assert.Contains("VERIFICATION_DOWNLOAD_SEQUENCE", _dtm.Store.SequenceLog);
        }

        [Fact]
        public void OperatorInputIsSentWithTheDownloadAndShownOnReopening()
        {
            Open();
            Show(Node(1));
            var input = Page<Operator_Input>("operator_Input1");
            Assert.True(input.Visible);
            // On apply, typed values go to device variables, and the picker's date reaches the
            // data set as text.
            Field<DTGLabelTextUnit>(input, "txtOperatoName").Text = "J. Meier";
            Field<DTGLabelTextUnit>(input, "txtCustomerName").Text = "Acme Chemicals";
            Field<DTGLabelTextUnit>(input, "txtOrderNumber").Text = "PO-4711";
            Field<DateTimePicker>(input, "dateTimePicker1").Value = new DateTime(2026, 3, 5);
            Button(3);
            Assert.Equal("J. Meier", _device.Read("OperatorName"));
            Assert.Equal("PO-4711", _device.Read("OrderNo"));
            Assert.Equal("3/5/2026", _dtm.Get("ReportDate"));

            // Button 2 closes the view; after reopening, the stored customer name shows again.
            Button(2);
            Open();
            Assert.Equal("Acme Chemicals", Field<DTGLabelTextUnit>(Page<Operator_Input>("operator_Input1"), "txtCustomerName").Text.Trim());
        }

        [Fact]
        public void ErosionMonitorShowsTheDriverCurrentWritesTheToleranceAndStartsTheCalibration()
        {
            Open();
            Show(Node(3));
            var monitor = Page<MeterErosionMonitor>("meterErosionMonitor1");
            Assert.True(monitor.Visible);
            // The baseline and the calibration status come from the device when the page opens.
            Assert.Equal("4.20", Field<DTGLabelTextUnit>(monitor, "txtBaselineAutocalibrated").Text.Trim());
            Assert.Equal("Done", Field<DTGLblCmbUnit>(monitor, "cboStatusCalibration").Text);

            Field<DTGLabelTextUnit>(monitor, "txtDriverCurrentMaxLevel").Text = "15";
            Button(3);
            Assert.Equal(15f, _device.Read("PrimaryCalcs_SxDriverCurrentMaxAlarm"));

            Field<Button>(monitor, "btnStartCalibration").PerformClick();
            Assert.Equal("STARTMETEREROSIONCALIBRATION", _dtm.Store.SequenceLog.Last());
            // The device starts calibrating; the verification upload reads its state.
            _device.Write("PrimaryCalcs_SxDriverCurrentBaseLineCalibrationState", 2);
            _dtm.Store.RunSequence("VERIFICATIONUPLOADSEQUENCE", true);
            Application.DoEvents();
            // After the upload, state 2 shows as Processing, along with the started label.
            Assert.Equal("Processing", Field<DTGLblCmbUnit>(monitor, "cboStatusCalibration").Text);
            Assert.Equal("Calibration started", Field<Label>(monitor, "lblCalibrationStarted").Text);
        }

        [Fact]
        public void PipeCheckShowsItsFieldsAndWritesThemToTheDataSet()
        {
            Open();
            Show(Node(2));
            var pipeCheck = Page<MeterPipeCheck>("meterPipeCheck1");
            Assert.True(pipeCheck.Visible);
            Assert.Equal("160.5000", Field<DTGLabelTextUnit>(pipeCheck, "txtFrequencyEmptyPipe").Text.Trim());
            Assert.Equal("FULLPIPE", Field<DTGLblCmbUnit>(pipeCheck, "cboCheckMethod").Text);
            // Apply writes the density both into the data set and to the device.
            Field<DTGLabelTextUnit>(pipeCheck, "txtDensityOfFluid").Text = "1.05";
            Button(3);
            Assert.Equal(1.05f, _dtm.Get("DensityOfFluid"));
            Assert.Equal(1.05f, _device.Read("DensityOfFluid"));
        }

        [Fact]
        public void TheThreeReportsWriteTheirPdfs()
        {
            Open();
            Show(Node(1));
            Field<DTGLabelTextUnit>(Page<Operator_Input>("operator_Input1"), "txtCustomerName").Text = "Acme Chemicals";
            Button(3);
            // Showing node 3's first child loads the history row counts that the reports use.
            Show(Node(3).Nodes[0]);
            Assert.Equal(2, VerficationReportControl.IntDiagHistoryRowCount);
            Assert.Equal(3, VerficationReportControl.IntEventHistoryRowCount);
            Assert.NotNull(VerficationReportControl.StrMeterErosionStatus);

            string erosion = Generate(Page<MeterErosion_MonitorReport>("verification_Identify1"));
            Assert.True(PageCount(erosion) >= 1);
            // Report generation also leaves Dummy1.pdf in the temp folder.
            Assert.True(File.Exists(Path.Combine(Path.GetTempPath(), "Dummy1.pdf")));

            // Waiting a second keeps the next report's write time apart from this one's, so
            // Generate cannot pick the older file.
            System.Threading.Thread.Sleep(1000);
            Show(Node(4));
            string pipe = Generate(Page<MeterPipeCheck_Report>("meterPipeCheck_Report1"));
            Assert.NotEqual(erosion, pipe);
            Assert.StartsWith("0.9965 kg/l (-0.15 %)", VerficationReportControl.StrMeterPipeCheckResult);

            System.Threading.Thread.Sleep(1000);
            Show(Node(5));
            string full = Generate(Page<GenerateFullReport>("generateFullReport1"));
            // The full report has more pages than the erosion report alone.
            Assert.True(PageCount(full) > PageCount(erosion));
        }

        [Fact]
        public void ThePipeCheckReportIsWrittenWithLessEventThanDiagnosisHistory()
        {
            // With an empty event buffer, the pipe-check report still builds, with no event rows.
            _device.Write("EventBuffer_numberOfEntries", 0);
            Open();
            Show(Node(3).Nodes[0]);
            Show(Node(4));
            Generate(Page<MeterPipeCheck_Report>("meterPipeCheck_Report1"));
            Assert.Equal(0, VerficationReportControl.IntEventHistoryRowCount);
        }

        [Fact]
        public void WithoutAReaderNoReportIsBuiltAndTheMessageShows()
        {
            // Removes the reader entry before opening; Dispose restores it.
            Reader(null);
            Open();
            Show(Node(5));
            // Listing the files before and after the click shows that no new report file appears.
            string[] before = Directory.GetFiles(Path.GetTempPath(), "Verificationpdf*.pdf");
            Dlg.Answers.Enqueue(DialogResult.OK);
            Field<Button>(Page<GenerateFullReport>("generateFullReport1"), "btnGenerateReport").PerformClick();
            Assert.EndsWith(": RES_INSTALL_ADOBE_READER", Dlg.Shown.Last());
            Assert.Equal(before, Directory.GetFiles(Path.GetTempPath(), "Verificationpdf*.pdf"));
        }

        [Fact]
        public void TheReportListsTheFirstOverviewRowEvenWithoutItsClass()
        {
            Open();
            // Only column 2 of row 0 is set; the other cells of the 25x5 array stay null.
            Diagnosis_Overview_VerificationTools.StrArrDiagOverviewReport = new string[25, 5];
            Diagnosis_Overview_VerificationTools.StrArrDiagOverviewReport[0, 2] = "Sensor driver current too high";
            VerficationReportControl.IntDiagOverviewRowCount = 1;
            Show(Node(5));
            string full = Generate(Page<GenerateFullReport>("generateFullReport1"));
            Assert.True(PageCount(full) > 1);
        }

        [Fact]
        public void PrintAboutAndHelpOpenTheirWindows()
        {
            Open();
            string help;
            PrintAboutAndHelp(Header, out help);
            // The help text names the help file that the header bar opens.
            Assert.Contains("DRAVEVIO Cor_IF-HART.chm", help);
        }

        [Fact]
        public void TheViewFollowsTheConnectionState()
        {
            Open();
            Assert.True(_view.Enabled);
            // Disconnecting disables the whole view.
            _dtm.Disconnect();
            Assert.False(_view.Enabled);
        }
    }
}
