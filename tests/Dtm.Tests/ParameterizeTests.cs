using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CYVAREX.Src.Parameterize;
using DRAVEVIO.DTM500.Library;
using Frame;
using Microsoft.Win32;
using Telerik.WinControls.UI;
using Xunit;

namespace Dtm.Tests
{
    /// <summary>Parameterize's jobs, opened as the Frame opens it.</summary>
    public class ParameterizeTests : FrameTest
    {
        /// <summary>
        /// Set by Open, or directly in the test that opens online; Page and Header fail before
        /// that.
        /// </summary>
        private Parameterize _view;

        /// <summary>
        /// No answers the prompts raised when Dispose closes the windows. The slot values are
        /// written before FrameTest builds the DTM over the device.
        /// </summary>
        public ParameterizeTests() : base(DialogResult.No, device =>
        {
            device.Write("PhysicalBlock_optioncardSlot1", 1);
            device.Write("PhysicalBlock_optioncardSlot2", 2);
        })
        {
        }

        /// <summary>Opens Parameterize offline, then goes online.</summary>
        private void Open()
        {
            // Opens offline and connects afterwards.
            // OpenedOnlineStartsOnlineAndApplyReachesTheDevice uses the other order.
            _view = (Parameterize)_frame.Open("Parameterize");
            Assert.NotNull(_view);
            _dtm.Connect();
        }

        /// <summary>
        /// Reads an instance field of the view, public or not, cast to T. A wrong name makes the
        /// reflection look-up null, and GetValue then throws.
        /// </summary>
        private T Page<T>(string name)
        {
            return Field<T>(_view, name);
        }

        /// <summary>
        /// A header item is either a ToolStripItem or a Button; any other type fails the cast to
        /// Button.
        /// </summary>
        private void Click(object owner, string name)
        {
            object item = Field<object>(owner, name);
            if (item is ToolStripItem)
                ((ToolStripItem)item).PerformClick();
            else
                ((Button)item).PerformClick();
        }

        /// <summary>
        /// Maps 1 to 4 onto the footer's buttons. As the tests below show, 1 prompts and sends and
        /// closes on Yes, 2 puts the fields back and closes, and 3 sends and keeps the window.
        /// </summary>
        private void Button(int number)
        {
            Button(Page<DTGButtonControl>("dtgButtonControl1"), number);
        }

        private DTGHeaderBar Header
        {
            get { return Page<DTGHeaderBar>("dtgHeaderBar1"); }
        }

        [Fact]
        public void OpensWithTheTreeTheOptionCardsAllowAndShowsPages()
        {
            Open();
            // The indices count every node added, hidden or not, because a RadTreeNodeCollection
            // keeps hidden nodes at their place.
            RadTreeNode root = Page<RadTreeView>("radTreeView1").Nodes[0];
            Assert.True(root.Nodes[4].Nodes[1].Visible);
            Assert.False(root.Nodes[4].Nodes[2].Visible);
            Assert.True(root.Nodes[6].Visible);
            Assert.False(root.Nodes[5].Nodes[2].Visible);
            Assert.False(root.Nodes[9].Visible);

            Page<Button>("btnExtTotalizer").PerformClick();
            Assert.True(Page<Totalizer>("totalizer1").Visible);

            // The stub raises NodeMouseUp only on a real mouse click, so the view's handler is
            // called directly with a null sender to select the node.
            var handler = typeof(Parameterize).GetMethod("RadTreeView1MouseUp", BindingFlags.Instance | BindingFlags.NonPublic);
            handler.Invoke(_view, new object[] { null, new RadTreeViewMouseEventArgs(root.Nodes[2].Nodes[1]) });
            var transmitter = Page<DeviceSetupTransmitter>("deviceSetup_Transmitter1");
            Assert.True(transmitter.Visible);
            Assert.False(Page<Totalizer>("totalizer1").Visible);
            Assert.Equal("kg/h", Field<DTGLblCmbUnit>(transmitter, "cboUnitQm").Text);
        }

        [Fact]
        public void ApplySendsTextAndComboEditsAndKeepsTheWindow()
        {
            Open();
            var transmitter = Page<DeviceSetupTransmitter>("deviceSetup_Transmitter1");
            Field<DTGLabelTextUnit>(transmitter, "txtDampingQm").Text = "2.5";
            // The unit combo is set by its value, not its text; 72 is the value the device must
            // then hold.
            Field<DTGLblCmbUnit>(transmitter, "cboUnitQm").SelectedValue = 72;
            Button(3);
            Assert.Equal(2.5f, _device.Read("FrontendCalcs_DampingMass"));
            Assert.Equal(72, _device.Read("FrontendCalcs_MassFlowValuesUnits"));
            Assert.Contains("Parameterize_Download", _dtm.Store.SequenceLog);
            Assert.Single(_frame.Windows);
            // The Qm custom unit stays kg/s after this apply.
            Assert.Equal("kg/s", _dtm.Get("CustomUnit_Qm"));
        }

        [Fact]
        public void OpenedOnlineStartsOnlineAndApplyReachesTheDevice()
        {
            // Connecting before the view opens makes it start online, as the caption and status
            // bar asserts check.
            _dtm.Connect();
            _view = (Parameterize)_frame.Open("Parameterize");
            Assert.EndsWith("ONLINE", Page<Label>("lblCaption").Text);
            Assert.True(Header.CheckDevice);
            var status = Page<DTGStatusBar>("dtgStatusBar1");
            Assert.Equal(ConnectionState.Connected, status.ConnectionState);
            Assert.Equal(DataSource.Device, status.DataSetSource);

            Field<DTGLblCmbUnit>(Page<DeviceSetupTransmitter>("deviceSetup_Transmitter1"), "cboUnitQm").SelectedValue = 72;
            Button(3);
            Assert.Equal(72, _device.Read("FrontendCalcs_MassFlowValuesUnits"));
        }

        [Fact]
        public void OkSendsAndClosesCancelPutsTheFieldsBack()
        {
            Open();
            var transmitter = Page<DeviceSetupTransmitter>("deviceSetup_Transmitter1");
            var damping = Field<DTGLabelTextUnit>(transmitter, "txtDampingQm");
            damping.Text = "7";
            Button(2);
            // Button 2 puts the field back to 0.00, closes the window and sends nothing.
            Assert.Equal("0.00", damping.Text.Trim());
            Assert.Empty(_frame.Windows);
            Assert.Equal(0f, _device.Read("FrontendCalcs_DampingMass"));

            // Goes offline again, because Open connects after opening the second window.
            _dtm.Disconnect();
            Open();
            Field<DTGLabelTextUnit>(Page<DeviceSetupTransmitter>("deviceSetup_Transmitter1"), "txtDampingQm").Text = "6";
            // On Cancel, button 1 neither sends nor closes; after Yes it sends 4 and the window is
            // gone.
            Dlg.Answers.Enqueue(DialogResult.Cancel);
            Button(1);
            Assert.Equal(0f, _device.Read("FrontendCalcs_DampingMass"));
            Assert.Single(_frame.Windows);
            Field<DTGLabelTextUnit>(Page<DeviceSetupTransmitter>("deviceSetup_Transmitter1"), "txtDampingQm").Text = "4";
            Dlg.Answers.Enqueue(DialogResult.Yes);
            Button(1);
            Assert.Equal(4f, _device.Read("FrontendCalcs_DampingMass"));
            Assert.Empty(_frame.Windows);
        }

        [Fact]
        public void AValueBeyondItsLimitIsRefusedWithTheInvalidDataPrompt()
        {
            Open();
            Field<DTGLabelTextUnit>(Page<DeviceSetupSensor>("deviceSetup_Sensor1"), "txtQmMax").Text = "5000";
            Dlg.Answers.Enqueue(DialogResult.Yes);
            Button(3);
            // The prompt text is compared from its first colon on, so whatever comes before it is
            // not checked.
            Assert.Equal(": DTM_MBOX_INVALID_DATA", Dlg.Shown.Last().Substring(Dlg.Shown.Last().IndexOf(':')));
            Assert.NotEqual(5000f, _dtm.Get("FrontendCalcs_QmMax1"));
            Assert.Single(_frame.Windows);
        }

        [Fact]
        public void FromDeviceReadsAnewAndToDeviceSendsTheDataSet()
        {
            Open();
            var transmitter = Page<DeviceSetupTransmitter>("deviceSetup_Transmitter1");
            // Written to the device behind the DTM's back, so only reading from the device can
            // bring 3.50 into the field.
            _device.Write("FrontendCalcs_DampingMass", 3.5f);
            Click(Header, "_fromDevice");
            Assert.Equal("3.50", Field<DTGLabelTextUnit>(transmitter, "txtDampingQm").Text.Trim());

            // Put changes only the DTM's data set; the device gets 1.25 when the data set is sent
            // to the device.
            _dtm.Put("FrontendCalcs_DampingDensity", 1.25f);
            Click(Header, "_toDevice");
            Assert.Equal(1.25f, _device.Read("FrontendCalcs_DampingDensity"));
        }

        [Fact]
        public void DataSourceSwitchesBetweenDatabaseAndDevice()
        {
            Open();
            Assert.True(Header.CheckDevice);
            Click(Header, "_dataBase");
            // The asserts pair 1 with the database source and 2 with the device source.
            Assert.Equal(1, _dtm.Get("&&private&&CurrentSource"));
            Assert.True(Header.CheckDataBase);
            Assert.False(Header.CheckDevice);
            Assert.EndsWith("OFFLINE", Page<Label>("lblCaption").Text);
            Click(Header, "_device");
            Assert.Equal(2, _dtm.Get("&&private&&CurrentSource"));
            Assert.True(Header.CheckDevice);
        }

        [Fact]
        public void CustomUnitAndDensiMassFollowTheDevice()
        {
            // Both values are written before Open, so the view starts from them.
            _device.Write("PrimaryCalcs_DensiMassEnabledState", 1);
            _device.Write("FrontendCalcs_MassFlowCustomUnitsStrg", "lb/d");
            Open();
            var sensor = Page<DeviceSetupSensor>("deviceSetup_Sensor1");
            Assert.True(Field<DTGLabelTextUnit>(sensor, "txtNetQmMax").Enabled);

            // With unit value 254 the test expects CustomUnit_Qm to take the device's custom unit
            // text, lb/d, which the sensor page then shows.
            Field<DTGLblCmbUnit>(Page<DeviceSetupTransmitter>("deviceSetup_Transmitter1"), "cboUnitQm").SelectedValue = 254;
            Button(3);
            Assert.Equal("lb/d", _dtm.Get("CustomUnit_Qm"));
            Assert.Contains("lb/d", Field<DTGLabelTextUnit>(sensor, "txtQmMax").Controls.OfType<Label>().Select(l => l.Text));

            _dtm.Put("PrimaryCalcs_DensiMassEnabledState", 0);
            Assert.False(Field<DTGLabelTextUnit>(sensor, "txtNetQmMax").Enabled);
            _dtm.Put("PrimaryCalcs_BatchFlowEnabledState", 1);
            // Runs the pending window messages so that work queued on the UI loop after the Put
            // has finished before the limit mask is read.
            Application.DoEvents();
            // The limit is read as a sequence of values and compared after converting each one to
            // int.
            var mask = (System.Collections.IEnumerable)_dtm.Get("&&ObjectLimit&&Coordinator_outputMappingLogicDO1");
            Assert.Equal(new[] { 1, 1, 1, 1, 1, 0 }, mask.Cast<object>().Select(Convert.ToInt32));
        }

        [Fact]
        public void TotalizerResetAsksThenRunsItsSequence()
        {
            Open();
            Page<Button>("btnExtTotalizer").PerformClick();
            var totalizer = Page<Totalizer>("totalizer1");
            // On No, the reset sequence is not logged and only the confirmation prompt is shown.
            Dlg.Answers.Enqueue(DialogResult.No);
            Field<Button>(totalizer, "btnResetMassflowFwd").PerformClick();
            Assert.DoesNotContain("ResetMassFlowForwardTotalizer", _dtm.Store.SequenceLog);
            Assert.Equal("RESETANYTOTALIZER: RESETTOTALIZERMESSAGE", Dlg.Shown.Last());

            Dlg.Answers.Enqueue(DialogResult.Yes);
            Field<Button>(totalizer, "btnResetMassflowFwd").PerformClick();
            Assert.Equal("ResetMassFlowForwardTotalizer", _dtm.Store.SequenceLog.Last());
        }

        [Fact]
        public void PrintAboutAndHelpOpenTheirWindows()
        {
            Open();
            string help;
            // The printed lines must include the tag FT-101, and the help text must name context
            // id 1049.
            Assert.Contains("TAG: FT-101", PrintAboutAndHelp(Header, out help));
            Assert.Contains("Context id: 1049", help);
        }

        [Fact]
        public void ComRegistrationWritesAndRemovesTheControlKeys()
        {
            // The key path is built from the view's GUID in braces format.
            string clsid = "CLSID\\" + typeof(Parameterize).GUID.ToString("B");
            // The CLSID key is created first. The test then checks that RegisterFunction adds a
            // Control subkey under it and that Unregisterfunction removes the whole key.
            Registry.ClassesRoot.CreateSubKey(clsid).Dispose();
            const BindingFlags flags = BindingFlags.Static | BindingFlags.NonPublic;
            try
            {
                typeof(Parameterize).GetMethod("RegisterFunction", flags).Invoke(null, new object[] { typeof(Parameterize) });
            }
            catch (TargetInvocationException e) when (e.InnerException is NotImplementedException)
            {
                // Mono has no type libraries: the TypeLib value, written after the Control key, fails there.
            }
            using (RegistryKey control = Registry.ClassesRoot.OpenSubKey(clsid + "\\Control"))
                Assert.NotNull(control);
            // Called by its name as spelled, lower-case f included.
            typeof(Parameterize).GetMethod("Unregisterfunction", flags).Invoke(null, new object[] { typeof(Parameterize) });
            using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(clsid))
                Assert.Null(key);
        }
    }
}
