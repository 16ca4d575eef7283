// Stand-in for the DTM framework's DTG controls (outside code): the status bar at the foot of a view.
// Its own code; members as the project uses them.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// A status strip showing the connection, data source, instance data set, diagnosis, user role and a
    /// progress bar. Once registered, the connection, data source and diagnosis status follow the store's items.
    /// </summary>
    public class DTGStatusBar : UserControl, IRegUnregister
    {
        private const string CONNECT = "&&private&&Connect";
        private const string CURRENT_SOURCE = "&&private&&CurrentSource";
        private const string DIAGNOSIS_STATUS = "&&private&&DiagnosisStatus";
        private readonly ItemBinding _binding;
        private readonly ToolStripStatusLabel _connection = new ToolStripStatusLabel();
        private readonly ToolStripStatusLabel _dataSource = new ToolStripStatusLabel();
        private readonly ToolStripStatusLabel _instance = new ToolStripStatusLabel();
        private readonly ToolStripStatusLabel _diagnosis = new ToolStripStatusLabel();
        private readonly ToolStripStatusLabel _user = new ToolStripStatusLabel { Spring = true, TextAlign = ContentAlignment.MiddleLeft };
        private readonly ToolStripProgressBar _progress = new ToolStripProgressBar();
        private ConnectionState _connectionState;
        private DataSource _dataSetSource;
        private InstanceDataSet _instanceDataSet;
        private DeviceDiagnosisStatus _diagnosisStatus;
        private string _userRole = string.Empty;

        public DTGStatusBar()
        {
            var strip = new StatusStrip { Dock = DockStyle.Fill, SizingGrip = false };
            strip.Items.AddRange(new ToolStripItem[] { _connection, _dataSource, _instance, _diagnosis, _user, _progress });
            Controls.Add(strip);
            Size = new Size(600, 22);
            ConnectionState = ConnectionState.CommStateUnknown;
            DataSetSource = DataSource.None;
            InstanceDataSet = InstanceDataSet.NotAvailable;
            DeviceDiagnosisStatus = DeviceDiagnosisStatus.None;
            _binding = new ItemBinding(this, value => ShowConnection());
        }

        public GeneralCodes Register(IAppletItemManager clsAppletItemManager, IResource Parent)
        {
            GeneralCodes result = _binding.Attach(clsAppletItemManager, Parent, CONNECT, DIAGNOSIS_STATUS, CURRENT_SOURCE, false);
            if (_binding.IsRegistered)
                ShowConnection();
            return result;
        }

        public GeneralCodes UnRegister()
        {
            _binding.Detach();
            return GeneralCodes.OK;
        }

        /// <summary>Shows the connect state, the data source and the diagnosis status (in the unit slot) that the store holds.</summary>
        private void ShowConnection()
        {
            ConnectionState = Convert.ToInt32(_binding.Value) == (int)ConnectState.Connected ? ConnectionState.Connected : ConnectionState.Disconnected;
            DataSetSource = (DataSource)Convert.ToInt32(_binding.DisplayValue);
            DeviceDiagnosisStatus = (DeviceDiagnosisStatus)Convert.ToInt32(_binding.Store.GetValue(_binding.Unit, false));
        }

        public bool CommitParameterChange()
        {
            return true;
        }

        public bool DiscardParameterChange()
        {
            return true;
        }

        public DataState ControlDataChanged()
        {
            return DataState.Identical;
        }

        public bool RefreshResourceString()
        {
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _binding.Detach();
            base.Dispose(disposing);
        }

        public ConnectionState ConnectionState
        {
            get { return _connectionState; }
            set
            {
                _connectionState = value;
                _connection.Text = value.ToString();
            }
        }

        public DataSource DataSetSource
        {
            get { return _dataSetSource; }
            set
            {
                _dataSetSource = value;
                _dataSource.Text = "Source: " + value;
            }
        }

        public InstanceDataSet InstanceDataSet
        {
            get { return _instanceDataSet; }
            set
            {
                _instanceDataSet = value;
                _instance.Text = "Data set: " + value;
            }
        }

        public DeviceDiagnosisStatus DeviceDiagnosisStatus
        {
            get { return _diagnosisStatus; }
            set
            {
                _diagnosisStatus = value;
                _diagnosis.Text = "Diagnosis: " + value;
            }
        }

        public string UserRole
        {
            get { return _userRole; }
            set
            {
                _userRole = value ?? string.Empty;
                _user.Text = _userRole;
            }
        }

        public int ProgressBarMinimum
        {
            get { return _progress.Minimum; }
            set { _progress.Minimum = value; }
        }

        public int ProgressBarMaximum
        {
            get { return _progress.Maximum; }
            set { _progress.Maximum = value; }
        }

        /// <summary>Kept within the minimum and maximum.</summary>
        public int ProgressBarValue
        {
            get { return _progress.Value; }
            set { _progress.Value = Math.Max(_progress.Minimum, Math.Min(_progress.Maximum, value)); }
        }

        public bool ChangeDirectOnDevice { get; set; }
        public bool CommunicationActive { get; set; }
        public bool CommunicationInProgress { get; set; }
        public bool CustomSequenceRegiser { get; set; }
        public bool DirectMode { get; set; }
        public bool IsCommunicationSet { get; set; }
        public string[] SequenceObjects { get; set; } = new string[0];
    }
}
