// Stand-in for the DTM framework's DTG controls (outside code): a caption label, a text box and a
// unit label in a row, bound to an item. Its own code; members as the project uses them.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Shows an item's current value (real numbers with SetPrecision decimals, enumerated items as
    /// their entry text) and its unit. Typing leaves an edit pending until it is committed (written
    /// to the item) or discarded; MinLimt/MaxLimt bound it.
    /// </summary>
    public class DTGLabelTextUnit : UserControl, IRegUnregister
    {
        private static readonly Color InvalidColor = Color.MistyRose;
        private readonly Label _label = new Label { AutoEllipsis = true };
        private readonly TextBox _text = new TextBox();
        private readonly Label _unit = new Label { AutoEllipsis = true };
        private readonly ItemBinding _binding;
        private ToolTip _toolTip;
        private string _captionLabel = string.Empty;
        private string _captionUnit = string.Empty;
        private string _shown = string.Empty;
        private bool _showing;
        private bool _autoSize;
        private bool _spaceConstraint;
        private short _precision;
        private int _leftLabel, _widthLabel = 100, _leftText = 100, _textWidth = 100, _leftUnit = 204, _widthUnit = 60;
        private Color _backColorControl = SystemColors.Window;

        public DTGLabelTextUnit()
        {
            _binding = new ItemBinding(this, OnItemChanged);
            _label.TextAlign = ContentAlignment.MiddleLeft;
            _unit.TextAlign = ContentAlignment.MiddleLeft;
            _text.TextChanged += OnTextBoxChanged;
            Controls.Add(_label);
            Controls.Add(_text);
            Controls.Add(_unit);
            Size = new Size(270, 20);
            LayoutParts();
        }

        #region Binding
        public string ObjectNameText { get; set; } = string.Empty;
        public string ObjectNameUnit { get; set; } = string.Empty;
        public string ObjectNameDispVal { get; set; } = string.Empty;
        public string LabelTextId { get; set; } = string.Empty;
        public string UnitTextId { get; set; } = string.Empty;
        public string MinLimt { get; set; } = string.Empty;
        public string MaxLimt { get; set; } = string.Empty;
        public bool RegisterStatusText { get; set; }
        public bool RegisterStatusUnit { get; set; }
        /// <summary>Read cycles of the value and the unit; stored only (the value shown is the current one).</summary>
        public short CycleTimeText { get; set; }
        public short CycleTimeUnit { get; set; }
        public bool OutputCurrent { get; set; }

        public short SetPrecision
        {
            get { return _precision; }
            set
            {
                _precision = value;
                if (_binding.IsRegistered && !IsPending)
                    ShowValue();
            }
        }

        public GeneralCodes Register(IAppletItemManager clsAppletItemManager, IResource Parent)
        {
            GeneralCodes result = _binding.Attach(clsAppletItemManager, Parent, ObjectNameText, ObjectNameUnit, ObjectNameDispVal, false);
            RefreshResourceString();
            if (_binding.IsRegistered)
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
            get { return _binding.Item != null && _text.Text != _shown; }
        }

        public DataState ControlDataChanged()
        {
            if (!IsPending)
                return DataState.Identical;
            object value;
            if (!_binding.TryParse(_text.Text, out value) || !_binding.WithinLimits(value, MinLimt, MaxLimt))
                return DataState.InValidData;
            return DataState.Modified;
        }

        public bool CommitParameterChange()
        {
            if (!IsPending)
                return true;
            object value;
            if (!_binding.TryParse(_text.Text, out value) || !_binding.WithinLimits(value, MinLimt, MaxLimt))
                return false;
            _shown = _text.Text;
            _binding.Write(value);
            ShowValue();
            return true;
        }

        public bool DiscardParameterChange()
        {
            if (_binding.IsRegistered)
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

        private void ShowValue()
        {
            if (_binding.Display == null)
                return;
            _shown = ItemBinding.Format(_binding.DisplayValue, _precision, _binding.Entries(_binding.Display));
            _showing = true;
            _text.Text = _shown;
            _showing = false;
            ShowValidity();
        }

        private void OnTextBoxChanged(object sender, EventArgs e)
        {
            if (!_showing)
                ShowValidity();
            OnTextChanged(e);
        }

        private void ShowValidity()
        {
            _text.BackColor = ControlDataChanged() == DataState.InValidData ? InvalidColor : _backColorControl;
        }
        #endregion

        #region Text
        public override string Text
        {
            get { return _text.Text; }
            set { _text.Text = value; }
        }

        /// <summary>The value as typed or shown, without caption or unit.</summary>
        public string DigitalText
        {
            get { return _text.Text.Trim(); }
        }

        public bool ReadOnly
        {
            get { return _text.ReadOnly; }
            set { _text.ReadOnly = value; }
        }

        public bool AcceptsReturn
        {
            get { return _text.AcceptsReturn; }
            set { _text.AcceptsReturn = value; }
        }

        public CharacterCasing CharacterCasing
        {
            get { return _text.CharacterCasing; }
            set { _text.CharacterCasing = value; }
        }

        public bool HideSelection
        {
            get { return _text.HideSelection; }
            set { _text.HideSelection = value; }
        }

        public string[] Lines
        {
            get { return _text.Lines; }
            set { _text.Lines = value; }
        }

        public int MaxLength
        {
            get { return _text.MaxLength; }
            set { _text.MaxLength = value; }
        }

        public bool Multiline
        {
            get { return _text.Multiline; }
            set
            {
                _text.Multiline = value;
                LayoutParts();
            }
        }

        public char PasswordChar
        {
            get { return _text.PasswordChar; }
            set { _text.PasswordChar = value; }
        }

        public bool UseSystemPasswordChar
        {
            get { return _text.UseSystemPasswordChar; }
            set { _text.UseSystemPasswordChar = value; }
        }

        public ScrollBars ScrollBars
        {
            get { return _text.ScrollBars; }
            set { _text.ScrollBars = value; }
        }

        public bool WordWrap
        {
            get { return _text.WordWrap; }
            set { _text.WordWrap = value; }
        }

        public HorizontalAlignment TextAlign
        {
            get { return _text.TextAlign; }
            set { _text.TextAlign = value; }
        }

        public new BorderStyle BorderStyle
        {
            get { return _text.BorderStyle; }
            set { _text.BorderStyle = value; }
        }

        public Color BackColorControl
        {
            get { return _backColorControl; }
            set
            {
                _backColorControl = value;
                ShowValidity();
            }
        }

        public AutoCompleteMode AutoCompleteMode { get; set; }
        public AutoCompleteSource AutoCompleteSource { get; set; }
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

        public ParameterIcon SetIcon { get; set; }
        public bool ShowIcon { get; set; }
        public object ToolTipIcon { get; set; }

        public string ToolTipText
        {
            get { return _toolTip == null ? string.Empty : _toolTip.GetToolTip(_text); }
            set
            {
                if (_toolTip == null)
                    _toolTip = new ToolTip();
                _toolTip.SetToolTip(_text, value ?? string.Empty);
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

        public int LeftText
        {
            get { return _leftText; }
            set { _leftText = value; LayoutParts(); }
        }

        public int TextWidth
        {
            get { return _textWidth; }
            set { _textWidth = value; LayoutParts(); }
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

        /// <summary>With the constraint, the unit follows the text box directly.</summary>
        public void UseSpaceConstraint(bool useConstraint)
        {
            _spaceConstraint = useConstraint;
            LayoutParts();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutParts();
        }

        private void LayoutParts()
        {
            int height = Math.Max(1, Height);
            int textHeight = _text.Multiline ? height : Math.Min(height, _text.PreferredHeight);
            int leftUnit = _spaceConstraint ? _leftText + _textWidth + 2 : _leftUnit;
            _label.SetBounds(_leftLabel, 0, Math.Max(0, _widthLabel), height);
            _text.SetBounds(_leftText, 0, Math.Max(0, _textWidth), textHeight);
            _unit.SetBounds(leftUnit, 0, Math.Max(0, _widthUnit), height);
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
}
