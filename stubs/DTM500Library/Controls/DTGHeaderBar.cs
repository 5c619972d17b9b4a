// Stand-in for the framework library's DTGHeaderBar control (not the real library): menu bar, tool bar and identification area.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// The header of a DTM view: a MenuStrip (File, View, Settings, Help), a ToolStrip with the data
    /// source, transfer, function and show/hide buttons, and an identification area (tag, descriptor,
    /// device). ShowMenuAndIdent / ShowMenuAndTool / ShowOnlyMenuBar / ShowOnlyToolBar pick the parts
    /// shown (none set: all). Tool tips are resource keys, resolved when a DTGCtrlItemHandler registers.
    /// Once shown, the identification follows the DTM's tag and descriptor (&amp;&amp;private_PM&amp;&amp;TagName,
    /// &amp;&amp;private_PM&amp;&amp;Descriptor) by itself and names the DTM's device type.
    /// </summary>
    public class DTGHeaderBar : UserControl, ILocalizable
    {
        private const string TagItem = "&&private_PM&&TagName";
        private const string DescriptorItem = "&&private_PM&&Descriptor";
        private const int MenuHeight = 24;
        private const int ToolBarHeight = 25;
        private const int IdentificationHeight = 68;

        private readonly MenuStrip _menu = new MenuStrip();
        private readonly ToolStrip _tools = new ToolStrip();
        private readonly Panel _identification = new Panel();
        private readonly ToolTip _labelTips = new ToolTip();
        private readonly Dictionary<object, string> _toolTipKeys = new Dictionary<object, string>();
        private readonly ToolStripSeparator _separatorFirst = new ToolStripSeparator();
        private readonly ToolStripSeparator _separatorSecond = new ToolStripSeparator();
        private readonly ToolStripSeparator _separator4 = new ToolStripSeparator();
        private readonly ToolStripMenuItem _newToolStripMenuItem = new ToolStripMenuItem("New");
        private readonly ToolStripMenuItem _impFileToolStripMenuItem = new ToolStripMenuItem("Import...");
        private readonly ToolStripMenuItem _expFileToolStripMenuItem = new ToolStripMenuItem("Export...");
        private readonly ToolStripMenuItem _loadFromDatabaseToolStripMenuItem = new ToolStripMenuItem("Load from database");
        private readonly ToolStripMenuItem _saveToDatabaseToolStripMenuItem = new ToolStripMenuItem("Save to database");
        private readonly ToolStripMenuItem _printToolStripMenuItem = new ToolStripMenuItem("Print");
        private readonly ToolStripMenuItem _closeToolStripMenuItem = new ToolStripMenuItem("Close");
        private readonly ToolStripMenuItem _navigationToolStripMenuItem = new ToolStripMenuItem("Navigation");
        private readonly ToolStripMenuItem _identficationToolStripMenuItem = new ToolStripMenuItem("Identification");
        private readonly ToolStripMenuItem _toolBarToolStripMenuItem = new ToolStripMenuItem("Tool bar");
        private readonly ToolStripMenuItem _viewSettingToolStripMenuItem = new ToolStripMenuItem("View settings");
        private readonly ToolStripMenuItem _usCrtnStngAllToolStripMenuItem = new ToolStripMenuItem("Use current settings for all");
        private readonly ToolStripMenuItem _usDftStngToolStripMenuItem = new ToolStripMenuItem("Use default settings");
        private readonly ToolStripMenuItem _usToolStripMenuItem = new ToolStripMenuItem("User settings");
        private readonly ToolStripMenuItem _helpDTMToolStripMenuItem = new ToolStripMenuItem("DTM help");
        private readonly ToolStripMenuItem _aboutToolStripMenuItem = new ToolStripMenuItem("About");
        private readonly ToolStripButton _newButton = new ToolStripButton("New");
        private readonly ToolStripButton _loadButton = new ToolStripButton("Load");
        private readonly ToolStripButton _saveButton = new ToolStripButton("Save");
        private readonly ToolStripButton _printButton = new ToolStripButton("Print");
        private readonly ToolStripButton _dataBaseButton = new ToolStripButton("Database");
        private readonly ToolStripButton _deviceButton = new ToolStripButton("Device");
        private readonly ToolStripButton _fromDeviceButton = new ToolStripButton("From device");
        private readonly ToolStripButton _toDeviceButton = new ToolStripButton("To device");
        private readonly ToolStripButton _observeButton = new ToolStripButton("Observe");
        private readonly ToolStripButton _diagnosisButton = new ToolStripButton("Diagnosis");
        private readonly ToolStripButton _calibrationButton = new ToolStripButton("Calibration");
        private readonly ToolStripButton _adjustSetValueButton = new ToolStripButton("Adjust");
        private readonly ToolStripButton _devResetButton = new ToolStripButton("Reset");
        private readonly ToolStripButton _simulationButton = new ToolStripButton("Simulation");
        private readonly ToolStripButton _trendButton = new ToolStripButton("Trend");
        private readonly ToolStripButton _optionsButton = new ToolStripButton("Options");
        private readonly ToolStripButton _navigationButton = new ToolStripButton("Navigation");
        private readonly ToolStripButton _identificationButton = new ToolStripButton("Identification");
        private readonly ToolStripButton _helpButton = new ToolStripButton("Help");
        private readonly Label _tagCaption = new Label();
        private readonly Label _tagValue = new Label();
        private readonly Label _descCaption = new Label();
        private readonly Label _descValue = new Label();
        private readonly Label _deviceCaption = new Label();
        private readonly Label _deviceValue = new Label();
        private readonly ItemBinder _binder;
        private IResource _resource;
        private Parts _parts;

        public DTGHeaderBar()
        {
            _binder = new ItemBinder(this, name => (name == TagItem ? _tagValue : _descValue).Text = ItemValues.ToText(_binder.GetValue(name)));
            ToolStripMenuItem file = new ToolStripMenuItem("File");
            file.DropDownItems.AddRange(new ToolStripItem[]
            {
                _newToolStripMenuItem, _impFileToolStripMenuItem, _expFileToolStripMenuItem, new ToolStripSeparator(),
                _loadFromDatabaseToolStripMenuItem, _saveToDatabaseToolStripMenuItem, new ToolStripSeparator(),
                _printToolStripMenuItem, _closeToolStripMenuItem
            });
            ToolStripMenuItem view = new ToolStripMenuItem("View");
            view.DropDownItems.AddRange(new ToolStripItem[]
            {
                _navigationToolStripMenuItem, _identficationToolStripMenuItem, _toolBarToolStripMenuItem, _viewSettingToolStripMenuItem
            });
            ToolStripMenuItem settings = new ToolStripMenuItem("Settings");
            settings.DropDownItems.AddRange(new ToolStripItem[]
            {
                _usCrtnStngAllToolStripMenuItem, _usDftStngToolStripMenuItem, _usToolStripMenuItem
            });
            ToolStripMenuItem help = new ToolStripMenuItem("Help");
            help.DropDownItems.AddRange(new ToolStripItem[] { _helpDTMToolStripMenuItem, _aboutToolStripMenuItem });
            _menu.Items.AddRange(new ToolStripItem[] { file, view, settings, help });
            _navigationToolStripMenuItem.CheckOnClick = true;
            _identficationToolStripMenuItem.CheckOnClick = true;
            _toolBarToolStripMenuItem.CheckOnClick = true;
            _toolBarToolStripMenuItem.Checked = true;

            _tools.Items.AddRange(new ToolStripItem[]
            {
                _newButton, _loadButton, _saveButton, _printButton, _separatorFirst, _dataBaseButton, _deviceButton,
                _fromDeviceButton, _toDeviceButton, _separatorSecond, _observeButton, _diagnosisButton, _calibrationButton,
                _adjustSetValueButton, _devResetButton, _simulationButton, _trendButton, _optionsButton, new ToolStripSeparator(),
                _navigationButton, _identificationButton, _separator4, _helpButton
            });
            _navigationButton.CheckOnClick = true;
            _identificationButton.CheckOnClick = true;
            _dataBaseButton.Click += (s, e) => Raise(DataBaseButtonClick);
            _deviceButton.Click += (s, e) => Raise(DeviceButtonClick);
            _fromDeviceButton.Click += (s, e) => Raise(FromDeviceClick);
            _toDeviceButton.Click += (s, e) => Raise(ToDeviceButtonClick);
            _helpButton.Click += (s, e) => Raise(HelpButtonClick);
            _printButton.Click += (s, e) => Raise(PrintButtonClick);
            _navigationButton.Click += (s, e) => Raise(HideNavClick);
            _identificationButton.Click += (s, e) => Raise(HideIdentificationClick);

            _tagCaption.Text = "Tag:";
            _descCaption.Text = "Descriptor:";
            _deviceCaption.Text = "Device:";
            Label[] labels = { _tagCaption, _tagValue, _descCaption, _descValue, _deviceCaption, _deviceValue };
            for (int i = 0; i < labels.Length; i++)
            {
                labels[i].SetBounds(i % 2 == 0 ? 8 : 100, 4 + (i / 2) * 20, i % 2 == 0 ? 90 : 400, 18);
                _identification.Controls.Add(labels[i]);
            }
            _menu.Dock = DockStyle.None;
            _tools.Dock = DockStyle.None;
            _tools.GripStyle = ToolStripGripStyle.Hidden;
            Controls.Add(_identification);
            Controls.Add(_tools);
            Controls.Add(_menu);
        }

        public event EventHandler DataBaseButtonClick;

        public event EventHandler DeviceButtonClick;

        public event EventHandler FromDeviceClick;

        public event EventHandler ToDeviceButtonClick;

        public event EventHandler HelpButtonClick;

        public event EventHandler HideIdentificationClick;

        public event EventHandler HideNavClick;

        public event EventHandler PrintButtonClick;

        public MenuStrip HeaderBarMenuStrip
        {
            get { return _menu; }
        }

        public ToolStripButton HeaderBarToolStripHelpButton
        {
            get { return _helpButton; }
        }

        public ToolStripButton HeaderBarToolStripPrintButton
        {
            get { return _printButton; }
        }

        public ToolStripSeparator HeaderBarToolStripSeparator4
        {
            get { return _separator4; }
        }

        public ToolStripMenuItem NewToolStripMenuItem
        {
            get { return _newToolStripMenuItem; }
        }

        public ToolStripMenuItem ImpFileToolStripMenuItem
        {
            get { return _impFileToolStripMenuItem; }
        }

        public ToolStripMenuItem ExpFileToolStripMenuItem
        {
            get { return _expFileToolStripMenuItem; }
        }

        public ToolStripMenuItem LoadFromDatabaseToolStripMenuItem
        {
            get { return _loadFromDatabaseToolStripMenuItem; }
        }

        public ToolStripMenuItem SaveToDatabaseToolStripMenuItem
        {
            get { return _saveToDatabaseToolStripMenuItem; }
        }

        public ToolStripMenuItem PrintToolStripMenuItem
        {
            get { return _printToolStripMenuItem; }
        }

        public ToolStripMenuItem CloseToolStripMenuItem
        {
            get { return _closeToolStripMenuItem; }
        }

        public ToolStripMenuItem NavigationToolStripMenuItem
        {
            get { return _navigationToolStripMenuItem; }
        }

        public ToolStripMenuItem IdentficationToolStripMenuItem
        {
            get { return _identficationToolStripMenuItem; }
        }

        public ToolStripMenuItem ToolBarToolStripMenuItem
        {
            get { return _toolBarToolStripMenuItem; }
        }

        public ToolStripMenuItem ViewSettingToolStripMenuItem
        {
            get { return _viewSettingToolStripMenuItem; }
        }

        public ToolStripMenuItem UsCrtnStngAllToolStripMenuItem
        {
            get { return _usCrtnStngAllToolStripMenuItem; }
        }

        public ToolStripMenuItem UsDftStngToolStripMenuItem
        {
            get { return _usDftStngToolStripMenuItem; }
        }

        public ToolStripMenuItem UsToolStripMenuItem
        {
            get { return _usToolStripMenuItem; }
        }

        public ToolStripMenuItem HelpDTMToolStripMenuItem
        {
            get { return _helpDTMToolStripMenuItem; }
        }

        public ToolStripMenuItem AboutToolStripMenuItem
        {
            get { return _aboutToolStripMenuItem; }
        }

        public bool CheckDataBase
        {
            get { return _dataBaseButton.Checked; }
            set { _dataBaseButton.Checked = value; }
        }

        public bool CheckDevice
        {
            get { return _deviceButton.Checked; }
            set { _deviceButton.Checked = value; }
        }

        public bool CheckFromDevice
        {
            get { return _fromDeviceButton.Checked; }
            set { _fromDeviceButton.Checked = value; }
        }

        public bool CheckToDevice
        {
            get { return _toDeviceButton.Checked; }
            set { _toDeviceButton.Checked = value; }
        }

        public bool CheckIdentificationButton
        {
            get { return _identificationButton.Checked; }
            set { _identificationButton.Checked = value; }
        }

        public bool CheckNavigationButton
        {
            get { return _navigationButton.Checked; }
            set { _navigationButton.Checked = value; }
        }

        public bool EnableButtonNew
        {
            get { return _newButton.Enabled; }
            set { _newButton.Enabled = value; }
        }

        public bool VisibleButtonNew
        {
            get { return _newButton.Available; }
            set { _newButton.Available = value; }
        }

        public bool EnableButtonLoadFromDatabase
        {
            get { return _loadButton.Enabled; }
            set { _loadButton.Enabled = value; }
        }

        public bool VisibleButtonLoadFromDatabase
        {
            get { return _loadButton.Available; }
            set { _loadButton.Available = value; }
        }

        public bool EnableButtonSaveToDatabase
        {
            get { return _saveButton.Enabled; }
            set { _saveButton.Enabled = value; }
        }

        public bool VisibleButtonSaveToDatabase
        {
            get { return _saveButton.Available; }
            set { _saveButton.Available = value; }
        }

        public bool EnableButtonDataBase
        {
            get { return _dataBaseButton.Enabled; }
            set { _dataBaseButton.Enabled = value; }
        }

        public bool VisibleButtonDataBase
        {
            get { return _dataBaseButton.Available; }
            set { _dataBaseButton.Available = value; }
        }

        public bool EnableButtonDevice
        {
            get { return _deviceButton.Enabled; }
            set { _deviceButton.Enabled = value; }
        }

        public bool VisibleButtonDevice
        {
            get { return _deviceButton.Available; }
            set { _deviceButton.Available = value; }
        }

        public bool EnableFromDeviceButton
        {
            get { return _fromDeviceButton.Enabled; }
            set { _fromDeviceButton.Enabled = value; }
        }

        public bool VisibleButtonFromDevice
        {
            get { return _fromDeviceButton.Available; }
            set { _fromDeviceButton.Available = value; }
        }

        public bool EnableToDeviceButton
        {
            get { return _toDeviceButton.Enabled; }
            set { _toDeviceButton.Enabled = value; }
        }

        public bool VisibleButtonToDevice
        {
            get { return _toDeviceButton.Available; }
            set { _toDeviceButton.Available = value; }
        }

        public bool EnableButtonObserve
        {
            get { return _observeButton.Enabled; }
            set { _observeButton.Enabled = value; }
        }

        public bool VisibleButtonObserve
        {
            get { return _observeButton.Available; }
            set { _observeButton.Available = value; }
        }

        public bool EnableButtonDiagnosis
        {
            get { return _diagnosisButton.Enabled; }
            set { _diagnosisButton.Enabled = value; }
        }

        public bool VisibleButtonDiagnosis
        {
            get { return _diagnosisButton.Available; }
            set { _diagnosisButton.Available = value; }
        }

        public bool EnableButtonCalibration
        {
            get { return _calibrationButton.Enabled; }
            set { _calibrationButton.Enabled = value; }
        }

        public bool VisibleButtonCalibration
        {
            get { return _calibrationButton.Available; }
            set { _calibrationButton.Available = value; }
        }

        public bool EnableButtonAdjustSetValue
        {
            get { return _adjustSetValueButton.Enabled; }
            set { _adjustSetValueButton.Enabled = value; }
        }

        public bool VisibleButtonAdjustSetValue
        {
            get { return _adjustSetValueButton.Available; }
            set { _adjustSetValueButton.Available = value; }
        }

        public bool EnableButtonDevReset
        {
            get { return _devResetButton.Enabled; }
            set { _devResetButton.Enabled = value; }
        }

        public bool VisibleButtonDevReset
        {
            get { return _devResetButton.Available; }
            set { _devResetButton.Available = value; }
        }

        public bool EnableButtonSimulation
        {
            get { return _simulationButton.Enabled; }
            set { _simulationButton.Enabled = value; }
        }

        public bool VisibleButtonSimulation
        {
            get { return _simulationButton.Available; }
            set { _simulationButton.Available = value; }
        }

        public bool EnableButtonTrend
        {
            get { return _trendButton.Enabled; }
            set { _trendButton.Enabled = value; }
        }

        public bool VisibleButtonTrend
        {
            get { return _trendButton.Available; }
            set { _trendButton.Available = value; }
        }

        public bool EnableButtonOptions
        {
            get { return _optionsButton.Enabled; }
            set { _optionsButton.Enabled = value; }
        }

        public bool VisibleButtonOptions
        {
            get { return _optionsButton.Available; }
            set { _optionsButton.Available = value; }
        }

        public bool EnableNavigationButton
        {
            get { return _navigationButton.Enabled; }
            set { _navigationButton.Enabled = value; }
        }

        public bool EnableIdentificationButton
        {
            get { return _identificationButton.Enabled; }
            set { _identificationButton.Enabled = value; }
        }

        public bool EnableSepratorFirst
        {
            get { return _separatorFirst.Enabled; }
            set { _separatorFirst.Enabled = value; }
        }

        public bool EnableSepratorSecond
        {
            get { return _separatorSecond.Enabled; }
            set { _separatorSecond.Enabled = value; }
        }

        public bool VisibleSepratorFirst
        {
            get { return _separatorFirst.Available; }
            set { _separatorFirst.Available = value; }
        }

        public bool VisibleSepratorSecond
        {
            get { return _separatorSecond.Available; }
            set { _separatorSecond.Available = value; }
        }

        /// <summary>Enables the editing entries of the File menu (new, import, export).</summary>
        public bool EnableEditMenus
        {
            get { return _newToolStripMenuItem.Enabled; }
            set
            {
                _newToolStripMenuItem.Enabled = value;
                _impFileToolStripMenuItem.Enabled = value;
                _expFileToolStripMenuItem.Enabled = value;
            }
        }

        /// <summary>Menu bar and identification area, no tool bar.</summary>
        public bool ShowMenuAndIdent
        {
            get { return _parts == Parts.MenuAndIdent; }
            set { SetParts(Parts.MenuAndIdent, value); }
        }

        /// <summary>Menu bar and tool bar, no identification area.</summary>
        public bool ShowMenuAndTool
        {
            get { return _parts == Parts.MenuAndTool; }
            set { SetParts(Parts.MenuAndTool, value); }
        }

        public bool ShowOnlyMenuBar
        {
            get { return _parts == Parts.OnlyMenuBar; }
            set { SetParts(Parts.OnlyMenuBar, value); }
        }

        public bool ShowOnlyToolBar
        {
            get { return _parts == Parts.OnlyToolBar; }
            set { SetParts(Parts.OnlyToolBar, value); }
        }

        private bool MenuShown
        {
            get { return _parts != Parts.OnlyToolBar; }
        }

        private bool ToolBarShown
        {
            get { return _parts != Parts.MenuAndIdent && _parts != Parts.OnlyMenuBar; }
        }

        private bool IdentificationShown
        {
            get { return _parts == Parts.All || _parts == Parts.MenuAndIdent; }
        }

        public string ToolTipFromDevice
        {
            get { return ToolTipKey(_fromDeviceButton); }
            set { SetToolTip(_fromDeviceButton, value); }
        }

        public string ToolTipHelpButton
        {
            get { return ToolTipKey(_helpButton); }
            set { SetToolTip(_helpButton, value); }
        }

        public string ToolTipHideIdentification
        {
            get { return ToolTipKey(_identificationButton); }
            set { SetToolTip(_identificationButton, value); }
        }

        public string ToolTipHideNavigation
        {
            get { return ToolTipKey(_navigationButton); }
            set { SetToolTip(_navigationButton, value); }
        }

        public string ToolTipLoadFromDatabase
        {
            get { return ToolTipKey(_loadButton); }
            set { SetToolTip(_loadButton, value); }
        }

        public string ToolTipNew
        {
            get { return ToolTipKey(_newButton); }
            set { SetToolTip(_newButton, value); }
        }

        public string ToolTipPrintButton
        {
            get { return ToolTipKey(_printButton); }
            set { SetToolTip(_printButton, value); }
        }

        public string ToolTipSaveToDatabase
        {
            get { return ToolTipKey(_saveButton); }
            set { SetToolTip(_saveButton, value); }
        }

        public string ToolTipTextAdjustSetVal
        {
            get { return ToolTipKey(_adjustSetValueButton); }
            set { SetToolTip(_adjustSetValueButton, value); }
        }

        public string ToolTipTextCalibration
        {
            get { return ToolTipKey(_calibrationButton); }
            set { SetToolTip(_calibrationButton, value); }
        }

        public string ToolTipTextDataBase
        {
            get { return ToolTipKey(_dataBaseButton); }
            set { SetToolTip(_dataBaseButton, value); }
        }

        public string ToolTipTextDeviceDataSet
        {
            get { return ToolTipKey(_deviceButton); }
            set { SetToolTip(_deviceButton, value); }
        }

        public string ToolTipTextDeviceReset
        {
            get { return ToolTipKey(_devResetButton); }
            set { SetToolTip(_devResetButton, value); }
        }

        public string ToolTipTextDiagnosis
        {
            get { return ToolTipKey(_diagnosisButton); }
            set { SetToolTip(_diagnosisButton, value); }
        }

        public string ToolTipTextObserve
        {
            get { return ToolTipKey(_observeButton); }
            set { SetToolTip(_observeButton, value); }
        }

        public string ToolTipTextOptionButton
        {
            get { return ToolTipKey(_optionsButton); }
            set { SetToolTip(_optionsButton, value); }
        }

        public string ToolTipTextSimulation
        {
            get { return ToolTipKey(_simulationButton); }
            set { SetToolTip(_simulationButton, value); }
        }

        public string ToolTipTextTrend
        {
            get { return ToolTipKey(_trendButton); }
            set { SetToolTip(_trendButton, value); }
        }

        public string ToolTipToDevice
        {
            get { return ToolTipKey(_toDeviceButton); }
            set { SetToolTip(_toDeviceButton, value); }
        }

        public string ToolTipTextTag
        {
            get { return ToolTipKey(_tagCaption); }
            set { SetToolTip(_tagCaption, value); }
        }

        public string ToolTipTextTagValue
        {
            get { return ToolTipKey(_tagValue); }
            set { SetToolTip(_tagValue, value); }
        }

        public string ToolTipTextDesc
        {
            get { return ToolTipKey(_descCaption); }
            set { SetToolTip(_descCaption, value); }
        }

        public string ToolTipTextDescValue
        {
            get { return ToolTipKey(_descValue); }
            set { SetToolTip(_descValue, value); }
        }

        public string ToolTipTextDevice
        {
            get { return ToolTipKey(_deviceCaption); }
            set { SetToolTip(_deviceCaption, value); }
        }

        public string ToolTipTextDeviceValue
        {
            get { return ToolTipKey(_deviceValue); }
            set { SetToolTip(_deviceValue, value); }
        }

        void ILocalizable.ApplyResources(IResource resource)
        {
            _resource = resource;
            foreach (KeyValuePair<object, string> entry in _toolTipKeys)
            {
                ShowToolTip(entry.Key, entry.Value);
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            AppletItemManager store = AppletItemManager.Current;
            if (!_binder.IsBound && store != null)
            {
                _deviceValue.Text = store.Owner == null ? string.Empty : store.Owner.DeviceName;
                _binder.Bind(store, null, TagItem, DescriptorItem);
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int width = ClientSize.Width;
            int top = Place(_menu, MenuShown, 0, width, MenuHeight);
            top = Place(_tools, ToolBarShown, top, width, ToolBarHeight);
            Place(_identification, IdentificationShown, top, width, IdentificationHeight);
        }

        private static int Place(Control part, bool shown, int top, int width, int height)
        {
            part.Visible = shown;
            if (!shown)
            {
                return top;
            }
            part.SetBounds(0, top, width, height);
            return top + height;
        }

        /// <summary>Setting a layout flag clears the others (so setting one false shows every part);
        /// the header's height follows the parts shown.</summary>
        private void SetParts(Parts parts, bool value)
        {
            _parts = value ? parts : Parts.All;
            Height = (MenuShown ? MenuHeight : 0) + (ToolBarShown ? ToolBarHeight : 0) + (IdentificationShown ? IdentificationHeight : 0);
            PerformLayout();
        }

        private string ToolTipKey(object target)
        {
            string key;
            return _toolTipKeys.TryGetValue(target, out key) ? key : string.Empty;
        }

        private void SetToolTip(object target, string key)
        {
            _toolTipKeys[target] = key ?? string.Empty;
            ShowToolTip(target, key ?? string.Empty);
        }

        private void ShowToolTip(object target, string key)
        {
            string text = ItemBinder.ResolveText(_resource, key);
            ToolStripItem item = target as ToolStripItem;
            if (item != null)
            {
                item.ToolTipText = text;
            }
            else
            {
                _labelTips.SetToolTip((Control)target, text);
            }
        }

        private void Raise(EventHandler handler)
        {
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _binder.Unbind();
                _labelTips.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>The parts shown, set by the ShowMenuAndIdent / ShowMenuAndTool / ShowOnlyMenuBar / ShowOnlyToolBar flags.</summary>
        private enum Parts
        {
            All,
            MenuAndIdent,
            MenuAndTool,
            OnlyMenuBar,
            OnlyToolBar
        }
    }
}
