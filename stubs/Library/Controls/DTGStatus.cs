// Stand-in for the DTM framework's DTG controls (outside code): a small field showing a status
// item. Its own code; members as the project uses them.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Shows the current value of the status item ObjectNameStatus (an entry's text where the item
    /// has entries): green for 0, orange otherwise. It has nothing to edit.
    /// </summary>
    public class DTGStatus : Label, IRegUnregister
    {
        private readonly ItemBinding _binding;

        public DTGStatus()
        {
            _binding = new ItemBinding(this, value => ShowValue());
            TextAlign = ContentAlignment.MiddleCenter;
            BorderStyle = BorderStyle.FixedSingle;
        }

        public string ObjectNameStatus { get; set; }
        /// <summary>Read cycle; stored only.</summary>
        public short CycleTimeStatus { get; set; }
        public enmStatusType StatusType { get; set; }

        public GeneralCodes Register(IAppletItemManager clsAppletItemManager, IResource Parent)
        {
            GeneralCodes result = _binding.Attach(clsAppletItemManager, Parent, ObjectNameStatus, null, null, false);
            ShowValue();
            return result;
        }

        public GeneralCodes UnRegister()
        {
            _binding.Detach();
            Text = string.Empty;
            BackColor = SystemColors.Control;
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
            return true;
        }

        private void ShowValue()
        {
            if (_binding.Item == null)
                return;
            object value = _binding.Value;
            Text = ItemBinding.Format(value, 0, _binding.Entries(_binding.Item));
            bool ok = value == null || (ItemBinding.IsNumber(value) && Convert.ToDouble(value, CultureInfo.InvariantCulture) == 0);
            BackColor = value == null ? SystemColors.Control : ok ? Color.LightGreen : Color.Orange;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _binding.Detach();
            base.Dispose(disposing);
        }
    }
}
