// Stand-in for the DTM framework's DTG controls (outside code): a label that can show a resource
// text or an item's value. Its own code; members as the project uses them.
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// A label. Registered, it shows the resource text of LabelTextID and, when ObjectNameLabel names
    /// an item, that item's current value (following its changes); otherwise its text stays as set.
    /// </summary>
    public class DTGLabel : ItemLabel
    {
        private ToolTip _toolTip;
        private string _toolTipTextId = string.Empty;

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

        protected override string ItemName
        {
            get { return ObjectNameLabel; }
        }

        public override bool RefreshResourceString()
        {
            if (!string.IsNullOrEmpty(LabelTextID))
                Text = Binding.Text(LabelTextID, Text) ?? string.Empty;
            ShowToolTip();
            return true;
        }

        protected override void ShowValue()
        {
            if (Binding.Item != null)
                Text = ItemBinding.Format(Binding.Value, SetPrecision, Binding.Entries(Binding.Item));
        }

        private void ShowToolTip()
        {
            if (string.IsNullOrEmpty(_toolTipTextId) && _toolTip == null)
                return;
            if (_toolTip == null)
                _toolTip = new ToolTip();
            _toolTip.SetToolTip(this, Binding.Text(_toolTipTextId, string.Empty) ?? string.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _toolTip != null)
                _toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}
