// Stand-in for the DTM framework's DTG controls (outside code): a check box bound to an item.
// Its own code; members as the project uses them.
using System;
using System.Globalization;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// A check box. Registered, it shows its item's current value (true or non-zero is checked);
    /// a change by the user stays pending until it is committed (written to the item) or discarded.
    /// </summary>
    public class DTGCheckBox : CheckBox, IRegUnregister
    {
        private readonly ItemBinding _binding;
        private ToolTip _toolTip;
        private bool _shown;

        public DTGCheckBox()
        {
            _binding = new ItemBinding(this, value => { if (!IsPending) ShowValue(); });
        }

        public string ObjectNameCheck { get; set; } = string.Empty;
        public string CaptionTextID { get; set; } = string.Empty;
        public bool RegisterStatus { get; set; }
        /// <summary>Read cycle; stored only.</summary>
        public short CycleTimeCheck { get; set; }
        public ChkParameterIcon SetIcon { get; set; }
        public bool ShowIcon { get; set; }
        public object ToolTipIcon { get; set; }

        /// <summary>The caption when no CaptionTextID gives one.</summary>
        public string CheckBoxText
        {
            get { return Text; }
            set { Text = value ?? string.Empty; }
        }

        public string ToolTipText
        {
            get { return _toolTip == null ? string.Empty : _toolTip.GetToolTip(this); }
            set
            {
                if (_toolTip == null)
                    _toolTip = new ToolTip();
                _toolTip.SetToolTip(this, value ?? string.Empty);
            }
        }

        public GeneralCodes Register(IAppletItemManager clsAppletItemManager, IResource Parent)
        {
            GeneralCodes result = _binding.Attach(clsAppletItemManager, Parent, ObjectNameCheck, null, null, false);
            RefreshResourceString();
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
            get { return _binding.Item != null && Checked != _shown; }
        }

        public DataState ControlDataChanged()
        {
            return IsPending ? DataState.Modified : DataState.Identical;
        }

        /// <summary>Writes the state in the type of the item's value: bool, or 1/0 for a number.</summary>
        public bool CommitParameterChange()
        {
            if (!IsPending)
                return true;
            object current = _binding.Value;
            _shown = Checked;
            _binding.Write(ItemBinding.IsNumber(current) ? _binding.CodeValue(Checked ? 1 : 0) : (object)Checked);
            return true;
        }

        public bool DiscardParameterChange()
        {
            ShowValue();
            return true;
        }

        public bool RefreshResourceString()
        {
            if (!string.IsNullOrEmpty(CaptionTextID))
                Text = _binding.Text(CaptionTextID, Text) ?? string.Empty;
            return true;
        }

        private void ShowValue()
        {
            if (_binding.Item == null)
                return;
            object value = _binding.Value;
            _shown = value is bool ? (bool)value
                : ItemBinding.IsNumber(value) ? Convert.ToDouble(value, CultureInfo.InvariantCulture) != 0
                : value is string && string.Equals((string)value, bool.TrueString, StringComparison.OrdinalIgnoreCase);
            Checked = _shown;
        }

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
