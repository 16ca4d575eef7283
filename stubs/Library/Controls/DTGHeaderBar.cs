// Stand-in for the DTM framework's DTG controls (outside code): the header of a view with its menu,
// its tool bar and the device identification. Its own code; members as the project uses them.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// A menu strip, a tool strip and an identification panel. The tool bar's buttons raise the
    /// events below; the navigation and identification buttons toggle their Check* state first.
    /// Enable*, Visible* and Check* act on the buttons; Show* choose which parts show.
    /// </summary>
    public class DTGHeaderBar : UserControl
    {
        private enum Parts { All, MenuAndIdent, MenuAndTool, OnlyMenu, OnlyTool }

        private readonly ToolStrip _tool = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top, CanOverflow = false,
            LayoutStyle = ToolStripLayoutStyle.Flow };
        private readonly Panel _ident = new Panel { Dock = DockStyle.Fill };
        private readonly ToolTip _toolTip = new ToolTip();
        private readonly Dictionary<string, string> _tips = new Dictionary<string, string>();
        private readonly ToolStripButton _dataBase, _device, _toDevice, _fromDevice, _nav, _identButton, _new, _load, _save, _options,
            _observe, _trend, _diagnosis, _simulation, _calibration, _adjust, _devReset;
        private readonly ToolStripSeparator _sepFirst = new ToolStripSeparator(), _sepSecond = new ToolStripSeparator();
        private readonly Label _tag, _tagValue, _desc, _descValue, _deviceLabel, _deviceValue;
        private Parts _parts = Parts.All;

        public DTGHeaderBar()
        {
            HeaderBarMenuStrip = new MenuStrip { Dock = DockStyle.Top };
            var file = new ToolStripMenuItem("File");
            NewToolStripMenuItem = new ToolStripMenuItem("New");
            ImpFileToolStripMenuItem = new ToolStripMenuItem("Import from file");
            ExpFileToolStripMenuItem = new ToolStripMenuItem("Export to file");
            LoadFromDatabaseToolStripMenuItem = new ToolStripMenuItem("Load from database");
            SaveToDatabaseToolStripMenuItem = new ToolStripMenuItem("Save to database");
            PrintToolStripMenuItem = new ToolStripMenuItem("Print");
            CloseToolStripMenuItem = new ToolStripMenuItem("Close");
            file.DropDownItems.AddRange(new ToolStripItem[] { NewToolStripMenuItem, ImpFileToolStripMenuItem, ExpFileToolStripMenuItem,
                LoadFromDatabaseToolStripMenuItem, SaveToDatabaseToolStripMenuItem, new ToolStripSeparator(), PrintToolStripMenuItem,
                new ToolStripSeparator(), CloseToolStripMenuItem });
            var view = new ToolStripMenuItem("View");
            IdentficationToolStripMenuItem = new ToolStripMenuItem("Identification") { CheckOnClick = true, Checked = true };
            NavigationToolStripMenuItem = new ToolStripMenuItem("Navigation") { CheckOnClick = true, Checked = true };
            ToolBarToolStripMenuItem = new ToolStripMenuItem("Tool bar") { CheckOnClick = true, Checked = true };
            ViewSettingToolStripMenuItem = new ToolStripMenuItem("View settings");
            view.DropDownItems.AddRange(new ToolStripItem[] { IdentficationToolStripMenuItem, NavigationToolStripMenuItem,
                ToolBarToolStripMenuItem, ViewSettingToolStripMenuItem });
            UsToolStripMenuItem = new ToolStripMenuItem("User settings");
            UsCrtnStngAllToolStripMenuItem = new ToolStripMenuItem("Use current settings for all");
            UsDftStngToolStripMenuItem = new ToolStripMenuItem("Use default settings");
            UsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { UsCrtnStngAllToolStripMenuItem, UsDftStngToolStripMenuItem });
            var help = new ToolStripMenuItem("Help");
            HelpDTMToolStripMenuItem = new ToolStripMenuItem("DTM help");
            AboutToolStripMenuItem = new ToolStripMenuItem("About");
            help.DropDownItems.AddRange(new ToolStripItem[] { HelpDTMToolStripMenuItem, AboutToolStripMenuItem });
            HeaderBarMenuStrip.Items.AddRange(new ToolStripItem[] { file, view, UsToolStripMenuItem, help });

            _dataBase = Button("Database", (s, e) => Raise(DataBaseButtonClick, e));
            _device = Button("Device", (s, e) => Raise(DeviceButtonClick, e));
            _toDevice = Button("To device", (s, e) => Raise(ToDeviceButtonClick, e));
            _fromDevice = Button("From device", (s, e) => Raise(FromDeviceClick, e));
            _nav = Button("Navigation", (s, e) => Raise(HideNavClick, e));
            _identButton = Button("Identification", (s, e) => Raise(HideIdentificationClick, e));
            _nav.CheckOnClick = _identButton.CheckOnClick = true;
            _nav.Checked = _identButton.Checked = true;
            _new = Button("New", null);
            _load = Button("Load", null);
            _save = Button("Save", null);
            _options = Button("Options", null);
            _observe = Button("Observe", null);
            _trend = Button("Trend", null);
            _diagnosis = Button("Diagnosis", null);
            _simulation = Button("Simulation", null);
            _calibration = Button("Calibration", null);
            _adjust = Button("Adjust", null);
            _devReset = Button("Reset", null);
            foreach (ToolStripButton button in new[] { _new, _load, _save, _options, _observe, _trend, _diagnosis, _simulation, _calibration, _adjust, _devReset })
                button.Available = false;
            HeaderBarToolStripSeparator4 = new ToolStripSeparator();
            HeaderBarToolStripPrintButton = Button("Print", (s, e) => Raise(PrintButtonClick, e));
            HeaderBarToolStripHelpButton = Button("Help", (s, e) => Raise(HelpButtonClick, e));
            _tool.Items.AddRange(new ToolStripItem[] { _dataBase, _device, _toDevice, _fromDevice, _sepFirst, _nav, _identButton, _sepSecond,
                _new, _load, _save, _options, _observe, _trend, _diagnosis, _simulation, _calibration, _adjust, _devReset,
                HeaderBarToolStripSeparator4, HeaderBarToolStripPrintButton, HeaderBarToolStripHelpButton });

            var grid = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, RowCount = 3 };
            _tag = AddIdentRow(grid, "Tag", out _tagValue);
            _desc = AddIdentRow(grid, "Descriptor", out _descValue);
            _deviceLabel = AddIdentRow(grid, "Device", out _deviceValue);
            _ident.Controls.Add(grid);

            // Docking runs from the last control added: the menu ends on top.
            Controls.Add(_ident);
            Controls.Add(_tool);
            Controls.Add(HeaderBarMenuStrip);
            Size = new Size(600, 117);
        }

        private static ToolStripButton Button(string text, EventHandler click)
        {
            var button = new ToolStripButton(text) { DisplayStyle = ToolStripItemDisplayStyle.Text };
            if (click != null)
                button.Click += click;
            return button;
        }

        private static Label AddIdentRow(TableLayoutPanel grid, string caption, out Label value)
        {
            var label = new Label { Text = caption, AutoSize = true };
            value = new Label { AutoSize = true };
            grid.Controls.Add(label);
            grid.Controls.Add(value);
            return label;
        }

        private void Raise(EventHandler handler, EventArgs e)
        {
            if (handler != null)
                handler(this, e);
        }

        #region Events
        public event EventHandler DataBaseButtonClick;
        public event EventHandler DeviceButtonClick;
        public event EventHandler ToDeviceButtonClick;
        public event EventHandler FromDeviceClick;
        public event EventHandler HideNavClick;
        public event EventHandler HideIdentificationClick;
        public event EventHandler PrintButtonClick;
        public event EventHandler HelpButtonClick;
        #endregion

        #region Menu and tool strip items
        public MenuStrip HeaderBarMenuStrip { get; private set; }
        public ToolStripMenuItem NewToolStripMenuItem { get; private set; }
        public ToolStripMenuItem ImpFileToolStripMenuItem { get; private set; }
        public ToolStripMenuItem ExpFileToolStripMenuItem { get; private set; }
        public ToolStripMenuItem LoadFromDatabaseToolStripMenuItem { get; private set; }
        public ToolStripMenuItem SaveToDatabaseToolStripMenuItem { get; private set; }
        public ToolStripMenuItem PrintToolStripMenuItem { get; private set; }
        public ToolStripMenuItem CloseToolStripMenuItem { get; private set; }
        public ToolStripMenuItem IdentficationToolStripMenuItem { get; private set; }
        public ToolStripMenuItem NavigationToolStripMenuItem { get; private set; }
        public ToolStripMenuItem ToolBarToolStripMenuItem { get; private set; }
        public ToolStripMenuItem ViewSettingToolStripMenuItem { get; private set; }
        public ToolStripMenuItem UsToolStripMenuItem { get; private set; }
        public ToolStripMenuItem UsCrtnStngAllToolStripMenuItem { get; private set; }
        public ToolStripMenuItem UsDftStngToolStripMenuItem { get; private set; }
        public ToolStripMenuItem HelpDTMToolStripMenuItem { get; private set; }
        public ToolStripMenuItem AboutToolStripMenuItem { get; private set; }
        public ToolStripButton HeaderBarToolStripPrintButton { get; private set; }
        public ToolStripButton HeaderBarToolStripHelpButton { get; private set; }
        public ToolStripSeparator HeaderBarToolStripSeparator4 { get; private set; }
        #endregion

        #region Which parts show
        private void SetParts(Parts parts, bool on)
        {
            if (on)
                _parts = parts;
            else if (_parts == parts || parts == Parts.MenuAndIdent)
                _parts = Parts.All;
            HeaderBarMenuStrip.Visible = _parts != Parts.OnlyTool;
            _tool.Visible = _parts == Parts.All || _parts == Parts.MenuAndTool || _parts == Parts.OnlyTool;
            _ident.Visible = _parts == Parts.All || _parts == Parts.MenuAndIdent;
        }

        /// <summary>True: menu and identification; false: every part.</summary>
        public bool ShowMenuAndIdent
        {
            get { return _parts == Parts.MenuAndIdent; }
            set { SetParts(Parts.MenuAndIdent, value); }
        }

        public bool ShowMenuAndTool
        {
            get { return _parts == Parts.MenuAndTool; }
            set { SetParts(Parts.MenuAndTool, value); }
        }

        public bool ShowOnlyMenuBar
        {
            get { return _parts == Parts.OnlyMenu; }
            set { SetParts(Parts.OnlyMenu, value); }
        }

        public bool ShowOnlyToolBar
        {
            get { return _parts == Parts.OnlyTool; }
            set { SetParts(Parts.OnlyTool, value); }
        }
        #endregion

        #region Check states
        public bool CheckDataBase
        {
            get { return _dataBase.Checked; }
            set { _dataBase.Checked = value; }
        }

        public bool CheckDevice
        {
            get { return _device.Checked; }
            set { _device.Checked = value; }
        }

        public bool CheckToDevice
        {
            get { return _toDevice.Checked; }
            set { _toDevice.Checked = value; }
        }

        public bool CheckFromDevice
        {
            get { return _fromDevice.Checked; }
            set { _fromDevice.Checked = value; }
        }

        /// <summary>True while the navigation shows.</summary>
        public bool CheckNavigationButton
        {
            get { return _nav.Checked; }
            set { _nav.Checked = value; }
        }

        /// <summary>True while the identification shows.</summary>
        public bool CheckIdentificationButton
        {
            get { return _identButton.Checked; }
            set { _identButton.Checked = value; }
        }
        #endregion

        #region Enabled buttons
        public bool EnableButtonDataBase
        {
            get { return _dataBase.Enabled; }
            set { _dataBase.Enabled = value; }
        }

        public bool EnableButtonDevice
        {
            get { return _device.Enabled; }
            set { _device.Enabled = value; }
        }

        public bool EnableToDeviceButton
        {
            get { return _toDevice.Enabled; }
            set { _toDevice.Enabled = value; }
        }

        public bool EnableFromDeviceButton
        {
            get { return _fromDevice.Enabled; }
            set { _fromDevice.Enabled = value; }
        }

        public bool EnableNavigationButton
        {
            get { return _nav.Enabled; }
            set { _nav.Enabled = value; }
        }

        public bool EnableIdentificationButton
        {
            get { return _identButton.Enabled; }
            set { _identButton.Enabled = value; }
        }

        public bool EnableButtonNew
        {
            get { return _new.Enabled; }
            set { _new.Enabled = value; }
        }

        public bool EnableButtonLoadFromDatabase
        {
            get { return _load.Enabled; }
            set { _load.Enabled = value; }
        }

        public bool EnableButtonSaveToDatabase
        {
            get { return _save.Enabled; }
            set { _save.Enabled = value; }
        }

        public bool EnableButtonOptions
        {
            get { return _options.Enabled; }
            set { _options.Enabled = value; }
        }

        public bool EnableButtonObserve
        {
            get { return _observe.Enabled; }
            set { _observe.Enabled = value; }
        }

        public bool EnableButtonTrend
        {
            get { return _trend.Enabled; }
            set { _trend.Enabled = value; }
        }

        public bool EnableButtonDiagnosis
        {
            get { return _diagnosis.Enabled; }
            set { _diagnosis.Enabled = value; }
        }

        public bool EnableButtonSimulation
        {
            get { return _simulation.Enabled; }
            set { _simulation.Enabled = value; }
        }

        public bool EnableButtonCalibration
        {
            get { return _calibration.Enabled; }
            set { _calibration.Enabled = value; }
        }

        public bool EnableButtonAdjustSetValue
        {
            get { return _adjust.Enabled; }
            set { _adjust.Enabled = value; }
        }

        public bool EnableButtonDevReset
        {
            get { return _devReset.Enabled; }
            set { _devReset.Enabled = value; }
        }

        public bool EnableSepratorFirst { get; set; }
        public bool EnableSepratorSecond { get; set; }
        public bool EnableEditMenus { get; set; }
        #endregion

        #region Visible buttons (Available keeps the wish while the view is hidden)
        public bool VisibleButtonDataBase
        {
            get { return _dataBase.Available; }
            set { _dataBase.Available = value; }
        }

        public bool VisibleButtonDevice
        {
            get { return _device.Available; }
            set { _device.Available = value; }
        }

        public bool VisibleButtonToDevice
        {
            get { return _toDevice.Available; }
            set { _toDevice.Available = value; }
        }

        public bool VisibleButtonFromDevice
        {
            get { return _fromDevice.Available; }
            set { _fromDevice.Available = value; }
        }

        public bool VisibleButtonNew
        {
            get { return _new.Available; }
            set { _new.Available = value; }
        }

        public bool VisibleButtonLoadFromDatabase
        {
            get { return _load.Available; }
            set { _load.Available = value; }
        }

        public bool VisibleButtonSaveToDatabase
        {
            get { return _save.Available; }
            set { _save.Available = value; }
        }

        public bool VisibleButtonOptions
        {
            get { return _options.Available; }
            set { _options.Available = value; }
        }

        public bool VisibleButtonObserve
        {
            get { return _observe.Available; }
            set { _observe.Available = value; }
        }

        public bool VisibleButtonTrend
        {
            get { return _trend.Available; }
            set { _trend.Available = value; }
        }

        public bool VisibleButtonDiagnosis
        {
            get { return _diagnosis.Available; }
            set { _diagnosis.Available = value; }
        }

        public bool VisibleButtonSimulation
        {
            get { return _simulation.Available; }
            set { _simulation.Available = value; }
        }

        public bool VisibleButtonCalibration
        {
            get { return _calibration.Available; }
            set { _calibration.Available = value; }
        }

        public bool VisibleButtonAdjustSetValue
        {
            get { return _adjust.Available; }
            set { _adjust.Available = value; }
        }

        public bool VisibleButtonDevReset
        {
            get { return _devReset.Available; }
            set { _devReset.Available = value; }
        }

        public bool VisibleSepratorFirst
        {
            get { return _sepFirst.Available; }
            set { _sepFirst.Available = value; }
        }

        public bool VisibleSepratorSecond
        {
            get { return _sepSecond.Available; }
            set { _sepSecond.Available = value; }
        }
        #endregion

        #region Tool tips (resource ids; the tip shows the resource's text)
        private string GetTip(string key)
        {
            string id;
            return _tips.TryGetValue(key, out id) ? id : string.Empty;
        }

        private void SetTip(string key, object target, string id)
        {
            _tips[key] = id ?? string.Empty;
            string text = string.IsNullOrEmpty(id) ? string.Empty : new ResourceServer().GetStringFromFile(id, null);
            var item = target as ToolStripItem;
            if (item != null)
                item.ToolTipText = text;
            else
                _toolTip.SetToolTip((Control)target, text);
        }

        public string ToolTipTextDataBase
        {
            get { return GetTip("DataBase"); }
            set { SetTip("DataBase", _dataBase, value); }
        }

        public string ToolTipTextDeviceDataSet
        {
            get { return GetTip("DeviceDataSet"); }
            set { SetTip("DeviceDataSet", _device, value); }
        }

        public string ToolTipToDevice
        {
            get { return GetTip("ToDevice"); }
            set { SetTip("ToDevice", _toDevice, value); }
        }

        public string ToolTipFromDevice
        {
            get { return GetTip("FromDevice"); }
            set { SetTip("FromDevice", _fromDevice, value); }
        }

        public string ToolTipHideNavigation
        {
            get { return GetTip("HideNavigation"); }
            set { SetTip("HideNavigation", _nav, value); }
        }

        public string ToolTipHideIdentification
        {
            get { return GetTip("HideIdentification"); }
            set { SetTip("HideIdentification", _identButton, value); }
        }

        public string ToolTipNew
        {
            get { return GetTip("New"); }
            set { SetTip("New", _new, value); }
        }

        public string ToolTipLoadFromDatabase
        {
            get { return GetTip("LoadFromDatabase"); }
            set { SetTip("LoadFromDatabase", _load, value); }
        }

        public string ToolTipSaveToDatabase
        {
            get { return GetTip("SaveToDatabase"); }
            set { SetTip("SaveToDatabase", _save, value); }
        }

        public string ToolTipTextOptionButton
        {
            get { return GetTip("Options"); }
            set { SetTip("Options", _options, value); }
        }

        public string ToolTipTextObserve
        {
            get { return GetTip("Observe"); }
            set { SetTip("Observe", _observe, value); }
        }

        public string ToolTipTextTrend
        {
            get { return GetTip("Trend"); }
            set { SetTip("Trend", _trend, value); }
        }

        public string ToolTipTextDiagnosis
        {
            get { return GetTip("Diagnosis"); }
            set { SetTip("Diagnosis", _diagnosis, value); }
        }

        public string ToolTipTextSimulation
        {
            get { return GetTip("Simulation"); }
            set { SetTip("Simulation", _simulation, value); }
        }

        public string ToolTipTextCalibration
        {
            get { return GetTip("Calibration"); }
            set { SetTip("Calibration", _calibration, value); }
        }

        public string ToolTipTextAdjustSetVal
        {
            get { return GetTip("AdjustSetVal"); }
            set { SetTip("AdjustSetVal", _adjust, value); }
        }

        public string ToolTipTextDeviceReset
        {
            get { return GetTip("DeviceReset"); }
            set { SetTip("DeviceReset", _devReset, value); }
        }

        public string ToolTipPrintButton
        {
            get { return GetTip("Print"); }
            set { SetTip("Print", HeaderBarToolStripPrintButton, value); }
        }

        public string ToolTipHelpButton
        {
            get { return GetTip("Help"); }
            set { SetTip("Help", HeaderBarToolStripHelpButton, value); }
        }

        public string ToolTipTextTag
        {
            get { return GetTip("Tag"); }
            set { SetTip("Tag", _tag, value); }
        }

        public string ToolTipTextTagValue
        {
            get { return GetTip("TagValue"); }
            set { SetTip("TagValue", _tagValue, value); }
        }

        public string ToolTipTextDesc
        {
            get { return GetTip("Desc"); }
            set { SetTip("Desc", _desc, value); }
        }

        public string ToolTipTextDescValue
        {
            get { return GetTip("DescValue"); }
            set { SetTip("DescValue", _descValue, value); }
        }

        public string ToolTipTextDevice
        {
            get { return GetTip("Device"); }
            set { SetTip("Device", _deviceLabel, value); }
        }

        public string ToolTipTextDeviceValue
        {
            get { return GetTip("DeviceValue"); }
            set { SetTip("DeviceValue", _deviceValue, value); }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
