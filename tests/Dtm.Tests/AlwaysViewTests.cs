using System.Collections.Generic;
using System.Linq;
using DRAVEVIO.DTM500.Library;
using GALNOBEX.Src;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Dtm.Tests
{
    /// <summary>AlwaysView's jobs, through the DTM stand-in as the Frame joins them.</summary>
    public class AlwaysViewTests
    {
        private readonly Device _device = Device.LoadDefault();
        private readonly DRAVEVIO.DTM500.Library.Dtm _dtm;
        private readonly IAlwaysView _view;

        public AlwaysViewTests()
        {
            _dtm = new DRAVEVIO.DTM500.Library.Dtm(_device);
            _view = (IAlwaysView)_dtm.FetchStartAlwaysView();
        }

        /// <summary>
        /// The callback may be called after Do returns, so the list can still fill later. A request
        /// made while disconnected stays pending until Connect.
        /// </summary>
        private List<bool> Do(OnlineParameterizeRequest request)
        {
            var results = new List<bool>();
            ((IUploadDownloadHandlingByDriver)_view).Do(request, results.Add, null);
            return results;
        }

        [Fact]
        public void OpeningTheDtmAndConnectingReadsTypeAndTag()
        {
            // This is the LCID the view reports before any connection or culture change.
            Assert.Equal(1033, _view.GetCountryCode);
            Assert.False(_view.IsConnected);
            _dtm.Connect();
            Assert.True(_view.IsConnected);
            Assert.Equal(AlwaysView.TransmitterType.NON_MINT_VERSION, _view.TransmitterTypeValue);
            Assert.Equal("FT-101", _dtm.Get("&&private_PM&&TagName"));
            Assert.Equal("0x4A", _dtm.Get("DEVICE_ID_DISPLAY"));
            Assert.Equal(7, _view.EDPHARTSupport);
        }

        [Fact]
        public void UploadBringsTheDeviceValuesIntoTheDataSet()
        {
            _dtm.Connect();
            int uploads = 0;
            ((AlwaysView)_view).FullorPartialUploadCompleted += (s, e) => uploads++;
            // The value is written after Connect, so only the upload can bring it into the data
            // set.
            _device.Write("FrontendCalcs_MassFlowValuesUnits", 72);
            // A single true means the callback ran once and had finished by the time Do returned.
            Assert.Equal(new[] { true }, Do(OnlineParameterizeRequest.Upload));
            Assert.Equal("Upload_FCX1xx_Version", _dtm.Store.SequenceLog.Last());
            Assert.Equal(72, _dtm.Get("FrontendCalcs_MassFlowValuesUnits"));
            Assert.Equal(1, uploads);
        }

        [Fact]
        public void UploadOfAMintDeviceWaitsForTheTypeAndRunsThePlainSequence()
        {
            _device.Write("PhysicalBlockFEB_transmType", 4);
            // Not yet connected, so the upload waits. Connect then reads type 4, which the view
            // reports as MINT_VERSION, and the pending upload completes with the plain "Upload"
            // sequence.
            var results = Do(OnlineParameterizeRequest.Upload);
            Assert.Empty(results);
            _dtm.Connect();
            Assert.Equal(AlwaysView.TransmitterType.MINT_VERSION, _view.TransmitterTypeValue);
            Assert.Equal(new[] { true }, results);
            Assert.Equal("Upload", _dtm.Store.SequenceLog.Last());
        }

        [Fact]
        public void DownloadSendsTheDataSetToTheDevice()
        {
            _dtm.Connect();
            _dtm.Put("FrontendCalcs_MassFlowValuesUnits", 73);
            Assert.Equal(new[] { true }, Do(OnlineParameterizeRequest.Download));
            Assert.Equal(73, _device.Read("FrontendCalcs_MassFlowValuesUnits"));
            Assert.Equal("Download_FCX1xx_Version", _dtm.Store.SequenceLog.Last());
        }

        [Fact]
        public void EasySetupDownloadChainsTheTypeSpecificSequence()
        {
            _dtm.Connect();
            Assert.Equal(new[] { true }, Do(OnlineParameterizeRequest.EasySetup));
            // Requires the log after its first entry to be exactly these two sequences, in this
            // order.
            Assert.Equal(new[] { "EasySetup_Download", "EasySetup_Download_FCX1xx_Version" }, _dtm.Store.SequenceLog.Skip(1));
        }

        [Fact]
        public void ZeroAdjustResultKeepsTheDevicesCorrection()
        {
            _dtm.Connect();
            _device.Write("FrontendCalcs_QmSystemZeroCorrection", 0.0125f);
            // Clearing first means the queued OK is the only answer the sequence's dialog can
            // take.
            Dlg.Answers.Clear();
            Dlg.Answers.Enqueue(System.Windows.Forms.DialogResult.OK);
            _dtm.Store.RunSequence("Upload_AdjustSetValues", true);
            Assert.Equal(0.0125f, _dtm.Get("FrontendCalcs_QmSystemZeroCorrection"));
        }

        [Fact]
        public void SequencesAreRefusedWhileDisconnected()
        {
            // StartSequence is refused before Connect. ForceSequence is accepted while connected
            // and refused again after Disconnect.
            Assert.Equal(GeneralCodes.IF_NOT_OK, _view.StartSequence("Upload"));
            _dtm.Connect();
            Assert.Equal(GeneralCodes.IF_OK, _view.ForceSequence("Upload"));
            _dtm.Disconnect();
            Assert.False(_view.IsConnected);
            Assert.Equal(GeneralCodes.IF_NOT_OK, _view.ForceSequence("Upload"));
        }

        [Fact]
        public void DisconnectingReleasesAPendingCallback()
        {
            var results = Do(OnlineParameterizeRequest.Download);
            // A Disconnect with no prior Connect leaves the download pending. After one Connect
            // and Disconnect the list holds a single true.
            _dtm.Disconnect();
            Assert.Empty(results);
            _dtm.Connect();
            _dtm.Disconnect();
            Assert.Equal(new[] { true }, results);
        }

        [Fact]
        public void CultureChangeReachesTheSubscribersOnce()
        {
            var cultures = new List<int>();
            _view.OnCultureChanged += (s, e) => cultures.Add(_view.CurrentFrameCulture.LCID);
            _dtm.Put("&&private&&CountryCode", 1031);
            // Putting the same value again raises no second event, so the list holds one entry.
            _dtm.Put("&&private&&CountryCode", 1031);
            Assert.Equal(new[] { 1031 }, cultures);
            Assert.Equal(1031, _view.GetCountryCode);
        }

        [Fact]
        public void TagMirrorsBothWays()
        {
            _dtm.Connect();
            _device.Write("TAG", "LT-7");
            Do(OnlineParameterizeRequest.Upload);
            Assert.Equal("LT-7", _dtm.Get("&&private_PM&&TagName"));
            _dtm.Put("&&private_PM&&TagName", "flowmeter12");
            // The tag goes to the device upper-cased and cut to 8 characters: "flowmeter12" gives
            // "FLOWMETE".
            Assert.Equal("FLOWMETE", _dtm.Get("TAG"));
            _dtm.Put("&&private_PM&&Descriptor", "main line coriolis meter");
            // The descriptor is cut to 16 characters: "MAIN LINE CORIOL".
            Assert.Equal("MAIN LINE CORIOL", _dtm.Get("descriptor"));
        }

        [Fact]
        public void UserLevelAndFdtLockRaiseTheirEvents()
        {
            var locks = new List<int>();
            var levels = new List<SV4USER>();
            _view.FDTLockStatus += (s, e) => locks.Add(e.Value);
            _view.UserLevelUpdate += (s, e) => levels.Add(_view.UserLevel);
            _dtm.Put("&&private&&UserLevel", (int)SV4USER.SV4USER_SERVICE);
            _dtm.Put("&&private_Fdt&&Locked", true);
            _dtm.Put("&&private_Fdt&&Locked", false);
            // One user-level event is raised. The two lock puts raise LOCKED, then UNLOCKED, and
            // the communication is reported as set.
            Assert.Equal(SV4USER.SV4USER_SERVICE, Assert.Single(levels));
            Assert.Equal(new[] { (int)FDTLockStates.LOCKED, (int)FDTLockStates.UNLOCKED }, locks);
            Assert.True(_view.IsCommunicationSet());
        }
    }
}
