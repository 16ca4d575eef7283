// Stand-in for the DTM framework's DTG controls (outside code): a label that can show a resource
// text or an item's value. Its own code; members as the project uses them.
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// A label. Registered, it shows the resource text of LabelTextID and, when ObjectNameLabel names
    /// an item, that item's current value (following its changes); otherwise its text stays as set.
    /// </summary>
    public class DTGLabel : Label, IRegUnregister
    {
        private readonly ItemBinding _binding;
        private ToolTip _toolTip;
        private string _toolTipTextId = string.Empty;

        public DTGLabel()
        {
            _binding = new ItemBinding(this, value => ShowValue());
        }

        public string ObjectNameLabel { get; set; } = string.Empty;
        public string LabelTextID { get; set; } = string.Empty;
        public short SetPrecision { get; set; }

        /// <summary>The text when no resource id or item gives one.</summary>
        public string Caption
        {
            get { return Text; }
            set { Text = value ?? string.Empty; }
        }

        /// <summary>Resource id of the tool tip.</summary>
        public string ToolTipTextID
        {
            get { return _toolTipTextId; }
            set
            {
                _toolTipTextId = value ?? string.Empty;
                ShowToolTip();
            }
        }

        public GeneralCodes Register(IAppletItemManager clsAppletItemManager, IResource Parent)
        {
            GeneralCodes result = _binding.Attach(clsAppletItemManager, Parent, ObjectNameLabel, null, null, false);
            RefreshResourceString();
            ShowValue();
            return result;
        }

        public GeneralCodes UnRegister()
        {
            _binding.Detach();
            return GeneralCodes.OK;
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
            if (!string.IsNullOrEmpty(LabelTextID))
                Text = _binding.Text(LabelTextID, Text) ?? string.Empty;
            ShowToolTip();
            return true;
        }

        private void ShowValue()
        {
            if (_binding.Item != null)
                Text = ItemBinding.Format(_binding.Value, SetPrecision, _binding.Entries(_binding.Item));
        }

        private void ShowToolTip()
        {
            if (string.IsNullOrEmpty(_toolTipTextId) && _toolTip == null)
                return;
            if (_toolTip == null)
                _toolTip = new ToolTip();
            _toolTip.SetToolTip(this, _binding.Text(_toolTipTextId, string.Empty) ?? string.Empty);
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
