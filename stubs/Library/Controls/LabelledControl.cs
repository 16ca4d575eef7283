// Stand-in for the DTM framework's DTG controls (outside code): what the rows of caption label,
// part and unit label share. Its own code; members as the project uses them.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// A row of a caption label, a part (text box or combo box) and a unit label, bound to an item.
    /// It holds the captions, the unit, the tool tip and the places of the labels; the derived row
    /// gives its part (Part, AddParts), places it (LayoutPart) and shows and edits the value.
    /// </summary>
    public abstract class LabelledControl : UserControl
    {
        private readonly Label _label = new Label { AutoEllipsis = true };
        private readonly Label _unit = new Label { AutoEllipsis = true };
        private ToolTip _toolTip;
        private string _captionLabel = string.Empty;
        private string _captionUnit = string.Empty;
        private bool _autoSize;
        private int _leftLabel, _widthLabel = 100, _leftUnit, _widthUnit;

        /// <param name="leftUnit">LeftUnit until it is set.</param>
        /// <param name="widthUnit">WidthUnit until it is set.</param>
        protected LabelledControl(int leftUnit, int widthUnit)
        {
            _leftUnit = leftUnit;
            _widthUnit = widthUnit;
            Binding = new ItemBinding(this, OnItemChanged);
            _label.TextAlign = ContentAlignment.MiddleLeft;
            _unit.TextAlign = ContentAlignment.MiddleLeft;
        }

        /// <summary>The text box or combo box between caption and unit.</summary>
        protected abstract Control Part { get; }

        /// <summary>Adds caption, part and unit in this order (their tab order) and sizes the row.</summary>
        protected void AddParts(Size size)
        {
            Controls.Add(_label);
            Controls.Add(Part);
            Controls.Add(_unit);
            Size = size;
            LayoutParts();
        }

        #region Binding
        private protected ItemBinding Binding { get; }

        public string ObjectNameUnit { get; set; } = string.Empty;
        public string LabelTextId { get; set; } = string.Empty;
        public string UnitTextId { get; set; } = string.Empty;
        public bool RegisterStatusUnit { get; set; }

        /// <summary>An edit that is neither committed nor discarded.</summary>
        protected abstract bool IsPending { get; }

        /// <summary>Shows the item's current value in the part.</summary>
        protected abstract void ShowValue();

        public GeneralCodes UnRegister()
        {
            Binding.Detach();
            return GeneralCodes.OK;
        }

        public bool RefreshResourceString()
        {
            _label.Text = Binding.Text(LabelTextId, _captionLabel) ?? string.Empty;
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
            if (Binding.IsRegistered)
                _unit.Text = Binding.UnitText(UnitTextId, _captionUnit) ?? string.Empty;
        }
        #endregion

        /// <summary>The part's text.</summary>
        public override string Text
        {
            get { return Part.Text; }
            set { Part.Text = value; }
        }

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

        public bool ShowIcon { get; set; }
        public object ToolTipIcon { get; set; }

        /// <summary>The tool tip of the part and the caption.</summary>
        public string ToolTipText
        {
            get { return _toolTip == null ? string.Empty : _toolTip.GetToolTip(Part); }
            set
            {
                if (_toolTip == null)
                    _toolTip = new ToolTip();
                _toolTip.SetToolTip(Part, value ?? string.Empty);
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

        /// <summary>Where the unit starts: LeftUnit unless the row places it otherwise.</summary>
        protected virtual int UnitLeft
        {
            get { return _leftUnit; }
        }

        /// <summary>Places the part; height is the row's.</summary>
        protected abstract void LayoutPart(int height);

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutParts();
        }

        protected void LayoutParts()
        {
            int height = Math.Max(1, Height);
            _label.SetBounds(_leftLabel, 0, Math.Max(0, _widthLabel), height);
            LayoutPart(height);
            _unit.SetBounds(UnitLeft, 0, Math.Max(0, _widthUnit), height);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Binding.Detach();
                if (_toolTip != null)
                    _toolTip.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
