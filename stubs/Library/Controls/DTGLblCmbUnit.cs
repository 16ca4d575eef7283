// Stand-in for the DTM framework's DTG controls (outside code): a caption label, a combo box and a
// unit label in a row, bound to an enumerated item. Its own code; members as the project uses them.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// The combo row. It lists the item's entries less those that &amp;&amp;ObjectLimit&amp;&amp;&lt;item&gt;
    /// marks 0, selects the entry of the current value, and keeps a new selection pending until it
    /// is committed (written to the item) or discarded.
    /// </summary>
    public class DTGIntermediateComboBox : UserControl, IRegUnregister
    {
        private readonly Label _label = new Label { AutoEllipsis = true };
        private readonly ComboBox _combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly Label _unit = new Label { AutoEllipsis = true };
        private readonly ItemBinding _binding;
        private ToolTip _toolTip;
        private string _captionLabel = string.Empty;
        private string _captionUnit = string.Empty;
        private int _shownIndex = -1;
        private bool _autoSize;
        private bool _editable = true;
        private int _leftLabel, _widthLabel = 100, _leftCombo = 100, _comboWidth = -1, _leftUnit = 254, _widthUnit = 40;

        public DTGIntermediateComboBox()
        {
            _binding = new ItemBinding(this, OnItemChanged);
            _label.TextAlign = ContentAlignment.MiddleLeft;
            _unit.TextAlign = ContentAlignment.MiddleLeft;
            Controls.Add(_label);
            Controls.Add(_combo);
            Controls.Add(_unit);
            Size = new Size(300, 21);
            LayoutParts();
        }

        #region Binding
        public string ObjectNameCombo { get; set; } = string.Empty;
        public string ObjectNameUnit { get; set; } = string.Empty;
        public string LabelTextId { get; set; } = string.Empty;
        public string UnitTextId { get; set; } = string.Empty;
        public bool RegisterStatusCombo { get; set; }
        public bool RegisterStatusUnit { get; set; }
        /// <summary>Read cycle; stored only (the value shown is the current one).</summary>
        public short CycleTimeCombo { get; set; }

        public GeneralCodes Register(IAppletItemManager clsAppletItemManager, IResource Parent)
        {
            GeneralCodes result = _binding.Attach(clsAppletItemManager, Parent, ObjectNameCombo, ObjectNameUnit, null, true);
            RefreshResourceString();
            if (_binding.Item != null)
                ShowValue();
            return result;
        }

        public GeneralCodes UnRegister()
        {
            _binding.Detach();
            return GeneralCodes.OK;
        }

        private bool IsPending
        {
            get { return _binding.Item != null && _combo.SelectedIndex != _shownIndex; }
        }

        public DataState ControlDataChanged()
        {
            return IsPending && _combo.SelectedIndex >= 0 ? DataState.Modified : DataState.Identical;
        }

        public bool CommitParameterChange()
        {
            if (ControlDataChanged() != DataState.Modified)
                return true;
            var entry = (ComboEntry)_combo.SelectedItem;
            _shownIndex = _combo.SelectedIndex;
            _binding.Write(_binding.CodeValue(entry.Code));
            ShowValue();
            return true;
        }

        public bool DiscardParameterChange()
        {
            if (_binding.Item != null)
                ShowValue();
            return true;
        }

        public bool RefreshResourceString()
        {
            _label.Text = _binding.Text(LabelTextId, _captionLabel) ?? string.Empty;
            ShowUnit();
            return true;
        }

        private void OnItemChanged(bool value)
        {
            ShowUnit();
            if (value && !IsPending)
                ShowValue();
        }

        private void ShowUnit()
        {
            if (_binding.IsRegistered)
                _unit.Text = _binding.UnitText(UnitTextId, _captionUnit) ?? string.Empty;
        }

        /// <summary>Lists the visible entries and selects the current value's; a value without entries shows as its only line.</summary>
        private void ShowValue()
        {
            object value = _binding.Value;
            List<ComboEntry> entries = _binding.VisibleEntries();
            if (entries.Count == 0 && value != null && _binding.Entries(_binding.Item) == null)
                entries.Add(new ComboEntry(ItemBinding.IsNumber(value) ? Convert.ToInt32(value, CultureInfo.InvariantCulture) : 0,
                    ItemBinding.Format(value, 2, null)));
            int selected = -1;
            if (ItemBinding.IsNumber(value))
            {
                int code = Convert.ToInt32(value, CultureInfo.InvariantCulture);
                selected = entries.FindIndex(e => e.Code == code);
            }
            else if (value != null)
            {
                selected = 0;
            }
            _combo.BeginUpdate();
            _combo.Items.Clear();
            _combo.Items.AddRange(entries.ToArray());
            _combo.EndUpdate();
            _shownIndex = selected;
            _combo.SelectedIndex = selected;
        }
        #endregion

        #region Selection
        public override string Text
        {
            get { return _combo.Text; }
            set { _combo.Text = value; }
        }

        public int SelectedIndex
        {
            get { return _combo.SelectedIndex; }
            set { _combo.SelectedIndex = value; }
        }

        public object SelectedItem
        {
            get { return _combo.SelectedItem; }
            set
            {
                if (value == null)
                    _combo.SelectedIndex = -1;
                else
                    _combo.SelectedItem = value;
            }
        }

        /// <summary>The selected entry's code; set, it selects the entry with that code.</summary>
        public object SelectedValue
        {
            get
            {
                var entry = _combo.SelectedItem as ComboEntry;
                return entry == null ? null : (object)entry.Code;
            }
            set
            {
                int index = -1;
                if (ItemBinding.IsNumber(value))
                {
                    int code = Convert.ToInt32(value, CultureInfo.InvariantCulture);
                    for (int i = 0; i < _combo.Items.Count && index < 0; i++)
                        if (((ComboEntry)_combo.Items[i]).Code == code)
                            index = i;
                }
                _combo.SelectedIndex = index;
            }
        }

        /// <summary>False makes the selection fixed.</summary>
        public bool Editable
        {
            get { return _editable; }
            set
            {
                _editable = value;
                _combo.Enabled = value;
            }
        }

        public object DataSource { get; set; }
        public IFormatProvider FormatInfo { get; set; }
        public bool Sorted { get; set; }
        public int MaxLength { get; set; }
        public AutoCompleteMode AutoCompleteMode { get; set; }
        public AutoCompleteSource AutoCompleteSource { get; set; }

        public bool FormattingEnabled
        {
            get { return _combo.FormattingEnabled; }
            set { _combo.FormattingEnabled = value; }
        }

        public DrawMode DrawMode
        {
            get { return _combo.DrawMode; }
            set { _combo.DrawMode = value; }
        }

        public int DropDownHeight
        {
            get { return _combo.DropDownHeight; }
            set { _combo.DropDownHeight = value; }
        }

        public int DropDownWidth
        {
            get { return _combo.DropDownWidth; }
            set { _combo.DropDownWidth = value; }
        }

        public ComboBoxStyle DropDownStyle
        {
            get { return _combo.DropDownStyle; }
            set { _combo.DropDownStyle = value; }
        }

        public FlatStyle FlatStyle
        {
            get { return _combo.FlatStyle; }
            set { _combo.FlatStyle = value; }
        }

        public bool IntegralHeight
        {
            get { return _combo.IntegralHeight; }
            set { _combo.IntegralHeight = value; }
        }

        public int ItemHeight
        {
            get { return _combo.ItemHeight; }
            set { _combo.ItemHeight = value; }
        }

        public int MaxDropDownItems
        {
            get { return _combo.MaxDropDownItems; }
            set { _combo.MaxDropDownItems = value; }
        }

        public Color BackColorControl
        {
            get { return _combo.BackColor; }
            set { _combo.BackColor = value; }
        }
        #endregion

        #region Caption, unit, icon, tool tip
        /// <summary>The caption when no LabelTextId gives one.</summary>
        public string CaptionLabel
        {
            get { return _label.Text; }
            set
            {
                _captionLabel = value ?? string.Empty;
                _label.Text = _captionLabel;
            }
        }

        /// <summary>The unit shown; set, it is the unit when neither unit item nor UnitTextId gives one.</summary>
        public string CaptionUnit
        {
            get { return _unit.Text; }
            set
            {
                _captionUnit = value ?? string.Empty;
                _unit.Text = _captionUnit;
            }
        }

        public ContentAlignment AlignmentLabel
        {
            get { return _label.TextAlign; }
            set { _label.TextAlign = value; }
        }

        public ContentAlignment AlignmentUnit
        {
            get { return _unit.TextAlign; }
            set { _unit.TextAlign = value; }
        }

        public bool VisibleLabel
        {
            get { return _label.Visible; }
            set { _label.Visible = value; }
        }

        public bool VisibleUnit
        {
            get { return _unit.Visible; }
            set { _unit.Visible = value; }
        }

        public ComboParameterIcon SetIcon { get; set; }
        public bool ShowIcon { get; set; }
        public object ToolTipIcon { get; set; }

        public string ToolTipText
        {
            get { return _toolTip == null ? string.Empty : _toolTip.GetToolTip(_combo); }
            set
            {
                if (_toolTip == null)
                    _toolTip = new ToolTip();
                _toolTip.SetToolTip(_combo, value ?? string.Empty);
                _toolTip.SetToolTip(_label, value ?? string.Empty);
            }
        }
        #endregion

        #region Layout
        public int LeftLabel
        {
            get { return _leftLabel; }
            set { _leftLabel = value; LayoutParts(); }
        }

        public int WidthLabel
        {
            get { return _widthLabel; }
            set { _widthLabel = value; LayoutParts(); }
        }

        public int LeftCombo
        {
            get { return _leftCombo; }
            set { _leftCombo = value; LayoutParts(); }
        }

        /// <summary>The combo box's width; unless set, it reaches to the unit.</summary>
        public int ComboWidth
        {
            get { return _combo.Width; }
            set { _comboWidth = value; LayoutParts(); }
        }

        public int LeftUnit
        {
            get { return _leftUnit; }
            set { _leftUnit = value; LayoutParts(); }
        }

        public int WidthUnit
        {
            get { return _widthUnit; }
            set { _widthUnit = value; LayoutParts(); }
        }

        public bool SuppressResize { get; set; }

        /// <summary>Stored only: the parts keep the widths they are given.</summary>
        public override bool AutoSize
        {
            get { return _autoSize; }
            set { _autoSize = value; }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutParts();
        }

        private void LayoutParts()
        {
            int height = Math.Max(1, Height);
            int width = _comboWidth >= 0 ? _comboWidth : _leftUnit - _leftCombo - 2;
            _label.SetBounds(_leftLabel, 0, Math.Max(0, _widthLabel), height);
            _combo.SetBounds(_leftCombo, 0, Math.Max(0, width), _combo.Height);
            _unit.SetBounds(_leftUnit, 0, Math.Max(0, _widthUnit), height);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _binding.Detach();
                if (_toolTip != null)
                    _toolTip.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>The combo row as designers place it.</summary>
    public class DTGLblCmbUnit : DTGIntermediateComboBox
    {
    }
}
