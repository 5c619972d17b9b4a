// Stand-in for the framework library's DTGStatusBar control (not the real library): the status line of a DTM view.
using System;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Status line: connection state, data source, data set state, device diagnosis, user role and
    /// communication flags as text, plus a progress bar. Once shown it follows the DTM's connection
    /// (&amp;&amp;private&amp;&amp;Connect), data source (&amp;&amp;private&amp;&amp;CurrentSource: 1 database, 2 device) and
    /// published diagnosis status (&amp;&amp;private&amp;&amp;DiagnosisStatus) by itself.
    /// </summary>
    public class DTGStatusBar : UserControl
    {
        private const string SourceItem = "&&private&&CurrentSource";
        private const string DiagnosisItem = "&&private&&DiagnosisStatus";

        private readonly ItemBinder _binder;
        private readonly Label _state = new Label();
        private readonly ProgressBar _progress = new ProgressBar();
        private ConnectionState _connectionState;
        private DataSource _dataSetSource;
        private DeviceDiagnosisStatus _deviceDiagnosisStatus;
        private InstanceDataSet _instanceDataSet;
        private string _userRole = string.Empty;
        private bool _communicationActive;
        private bool _communicationInProgress;
        private bool _directMode;

        public DTGStatusBar()
        {
            _binder = new ItemBinder(this, OnItemChanged);
            _state.AutoSize = false;
            _state.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            _state.BackColor = System.Drawing.Color.Transparent;
            Controls.Add(_state);
            Controls.Add(_progress);
            SequenceObjects = new string[0];
            ShowState();
        }

        public ConnectionState ConnectionState
        {
            get { return _connectionState; }
            set
            {
                _connectionState = value;
                ShowState();
            }
        }

        public DataSource DataSetSource
        {
            get { return _dataSetSource; }
            set
            {
                _dataSetSource = value;
                ShowState();
            }
        }

        public DeviceDiagnosisStatus DeviceDiagnosisStatus
        {
            get { return _deviceDiagnosisStatus; }
            set
            {
                _deviceDiagnosisStatus = value;
                ShowState();
            }
        }

        public InstanceDataSet InstanceDataSet
        {
            get { return _instanceDataSet; }
            set
            {
                _instanceDataSet = value;
                ShowState();
            }
        }

        public string UserRole
        {
            get { return _userRole; }
            set
            {
                _userRole = value ?? string.Empty;
                ShowState();
            }
        }

        public bool CommunicationActive
        {
            get { return _communicationActive; }
            set
            {
                _communicationActive = value;
                ShowState();
            }
        }

        /// <summary>Shows the progress bar while true.</summary>
        public bool CommunicationInProgress
        {
            get { return _communicationInProgress; }
            set
            {
                _communicationInProgress = value;
                ShowState();
            }
        }

        public bool DirectMode
        {
            get { return _directMode; }
            set
            {
                _directMode = value;
                ShowState();
            }
        }

        public bool ChangeDirectOnDevice { get; set; }

        public bool CustomSequenceRegiser { get; set; }

        public bool IsCommunicationSet { get; set; }

        public string[] SequenceObjects { get; set; }

        public int ProgressBarMinimum
        {
            get { return _progress.Minimum; }
            set
            {
                _progress.Minimum = Math.Min(value, _progress.Maximum);
                _progress.Value = Math.Max(_progress.Value, _progress.Minimum);
            }
        }

        public int ProgressBarMaximum
        {
            get { return _progress.Maximum; }
            set
            {
                _progress.Maximum = Math.Max(value, _progress.Minimum);
                _progress.Value = Math.Min(_progress.Value, _progress.Maximum);
            }
        }

        /// <summary>Clamped to the progress bar's range.</summary>
        public int ProgressBarValue
        {
            get { return _progress.Value; }
            set { _progress.Value = Math.Max(_progress.Minimum, Math.Min(value, _progress.Maximum)); }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (!_binder.IsBound)
            {
                _binder.Bind(AppletItemManager.Current, null, AppletItemManager.ConnectItem, SourceItem, DiagnosisItem);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _binder.Unbind();
            }
            base.Dispose(disposing);
        }

        private void OnItemChanged(string name)
        {
            object number;
            if (!ItemValues.TryCoerce(_binder.GetValue(name), DataTypeId.Float, out number) || number == null)
            {
                return;
            }
            double value = (double)number;
            if (name == SourceItem)
            {
                if (value == 1 || value == 2)
                {
                    DataSetSource = value == 2 ? DataSource.Device : DataSource.DataBase;
                }
            }
            else if (name == DiagnosisItem)
            {
                DeviceDiagnosisStatus = (DeviceDiagnosisStatus)(int)value;
            }
            else
            {
                ConnectionState = value == (int)ConnectState.Connected ? ConnectionState.Connected : ConnectionState.Disconnected;
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int progressWidth = Math.Min(150, ClientSize.Width / 4);
            int barHeight = Math.Min(16, ClientSize.Height);
            _state.SetBounds(4, 0, Math.Max(ClientSize.Width - progressWidth - 12, 10), ClientSize.Height);
            _progress.SetBounds(ClientSize.Width - progressWidth - 4, (ClientSize.Height - barHeight) / 2, progressWidth, barHeight);
        }

        private void ShowState()
        {
            string text = (_connectionState == ConnectionState.Connected ? "Connected" : "Disconnected")
                + " | Data source: " + _dataSetSource
                + " | Data set: " + _instanceDataSet
                + " | Diagnosis: " + _deviceDiagnosisStatus;
            if (_userRole.Length > 0)
            {
                text += " | " + _userRole;
            }
            if (_communicationActive)
            {
                text += " | Communication active";
            }
            if (_directMode)
            {
                text += " | Direct mode";
            }
            _state.Text = text;
            _progress.Visible = _communicationInProgress;
        }
    }
}
