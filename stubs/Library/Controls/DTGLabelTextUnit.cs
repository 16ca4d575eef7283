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
    public class DTGLabelTextUnit : LabelledControl, IRegUnregister
    {
        private static readonly Color InvalidColor = Color.MistyRose;
        private readonly TextBox _text = new TextBox();
        private string _shown = string.Empty;
        private bool _showing;
        private bool _spaceConstraint;
        private short _precision;
        private int _leftText = 100, _textWidth = 100;
        private Color _backColorControl = SystemColors.Window;

        public DTGLabelTextUnit() : base(204, 60)
        {
            _text.TextChanged += OnTextBoxChanged;
            AddParts(new Size(270, 20));
        }

        protected override Control Part
        {
            get { return _text; }
        }

        #region Binding
        public string ObjectNameText { get; set; } = string.Empty;
        public string ObjectNameDispVal { get; set; } = string.Empty;
        public string MinLimt { get; set; } = string.Empty;
        public string MaxLimt { get; set; } = string.Empty;
        public bool RegisterStatusText { get; set; }
        /// <summary>Read cycles of the value and the unit: an output value (OutputCurrent) is read from the device every cycle.</summary>
        public short CycleTimeText { get; set; }
        public short CycleTimeUnit { get; set; }
        public bool OutputCurrent { get; set; }

        public short SetPrecision
        {
            get { return _precision; }
            set
            {
                _precision = value;
                if (Binding.IsRegistered && !IsPending)
                    ShowValue();
            }
        }

        public GeneralCodes Register(IAppletItemManager clsAppletItemManager, IResource Parent)
        {
            GeneralCodes result = Binding.Attach(clsAppletItemManager, Parent, ObjectNameText, ObjectNameUnit, ObjectNameDispVal, false);
            if (OutputCurrent)
                Binding.ReadCyclically(CycleTimeText, CycleTimeUnit);
            RefreshResourceString();
            if (Binding.IsRegistered)
                ShowValue();
            return result;
        }

        protected override bool IsPending
        {
            get { return Binding.Item != null && _text.Text != _shown; }
        }

        public DataState ControlDataChanged()
        {
            if (!IsPending)
                return DataState.Identical;
            object value;
            if (!Binding.TryParse(_text.Text, out value) || !Binding.WithinLimits(value, MinLimt, MaxLimt))
                return DataState.InValidData;
            return DataState.Modified;
        }

        public bool CommitParameterChange()
        {
            if (!IsPending)
                return true;
            object value;
            if (!Binding.TryParse(_text.Text, out value) || !Binding.WithinLimits(value, MinLimt, MaxLimt))
                return false;
            _shown = _text.Text;
            Binding.Write(value);
            ShowValue();
            return true;
        }

        public bool DiscardParameterChange()
        {
            if (Binding.IsRegistered)
                ShowValue();
            return true;
        }

        protected override void ShowValue()
        {
            if (Binding.Display == null)
                return;
            _shown = ItemBinding.Format(Binding.DisplayValue, _precision, Binding.Entries(Binding.Display));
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

        #region Icon
        public ParameterIcon SetIcon { get; set; }
        #endregion

        #region Layout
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

        /// <summary>With the constraint, the unit follows the text box directly.</summary>
        public void UseSpaceConstraint(bool useConstraint)
        {
            _spaceConstraint = useConstraint;
            LayoutParts();
        }

        protected override int UnitLeft
        {
            get { return _spaceConstraint ? _leftText + _textWidth + 2 : LeftUnit; }
        }

        protected override void LayoutPart(int height)
        {
            int textHeight = _text.Multiline ? height : Math.Min(height, _text.PreferredHeight);
            _text.SetBounds(_leftText, 0, Math.Max(0, _textWidth), textHeight);
        }
        #endregion
    }
}
