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
    public class DTGIntermediateComboBox : LabelledControl, IRegUnregister
    {
        private readonly ComboBox _combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private int _shownIndex = -1;
        private bool _editable = true;
        private int _leftCombo = 100, _comboWidth = -1;

        public DTGIntermediateComboBox() : base(254, 40)
        {
            AddParts(new Size(300, 21));
        }

        protected override Control Part
        {
            get { return _combo; }
        }

        #region Binding
        public string ObjectNameCombo { get; set; } = string.Empty;
        public bool RegisterStatusCombo { get; set; }
        /// <summary>Read cycle; stored only (the value shown is the current one).</summary>
        public short CycleTimeCombo { get; set; }

        public GeneralCodes Register(IAppletItemManager clsAppletItemManager, IResource Parent)
        {
            GeneralCodes result = Binding.Attach(clsAppletItemManager, Parent, ObjectNameCombo, ObjectNameUnit, null, true);
            RefreshResourceString();
            if (Binding.Item != null)
                ShowValue();
            return result;
        }

        protected override bool IsPending
        {
            get { return Binding.Item != null && _combo.SelectedIndex != _shownIndex; }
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
            Binding.Write(Binding.CodeValue(entry.Code));
            ShowValue();
            return true;
        }

        public bool DiscardParameterChange()
        {
            if (Binding.Item != null)
                ShowValue();
            return true;
        }

        /// <summary>Lists the visible entries and selects the current value's; a value without entries shows as its only line.</summary>
        protected override void ShowValue()
        {
            object value = Binding.Value;
            List<ComboEntry> entries = Binding.VisibleEntries();
            if (entries.Count == 0 && value != null && Binding.Entries(Binding.Item) == null)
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

        #region Icon
        public ComboParameterIcon SetIcon { get; set; }
        #endregion

        #region Layout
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

        protected override void LayoutPart(int height)
        {
            int width = _comboWidth >= 0 ? _comboWidth : LeftUnit - _leftCombo - 2;
            _combo.SetBounds(_leftCombo, 0, Math.Max(0, width), _combo.Height);
        }
        #endregion
    }

    /// <summary>The combo row as designers place it.</summary>
    public class DTGLblCmbUnit : DTGIntermediateComboBox
    {
    }
}
