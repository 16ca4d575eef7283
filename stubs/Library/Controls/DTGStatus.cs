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
    public class DTGStatus : ItemLabel
    {
        public DTGStatus()
        {
            TextAlign = ContentAlignment.MiddleCenter;
            BorderStyle = BorderStyle.FixedSingle;
        }

        public string ObjectNameStatus { get; set; }
        /// <summary>Read cycle; stored only.</summary>
        public short CycleTimeStatus { get; set; }
        public enmStatusType StatusType { get; set; }

        protected override string ItemName
        {
            get { return ObjectNameStatus; }
        }

        /// <summary>Also clears the field.</summary>
        public override GeneralCodes UnRegister()
        {
            GeneralCodes result = base.UnRegister();
            Text = string.Empty;
            BackColor = SystemColors.Control;
            return result;
        }

        protected override void ShowValue()
        {
            if (Binding.Item == null)
                return;
            object value = Binding.Value;
            Text = ItemBinding.Format(value, 0, Binding.Entries(Binding.Item));
            bool ok = value == null || (ItemBinding.IsNumber(value) && Convert.ToDouble(value, CultureInfo.InvariantCulture) == 0);
            BackColor = value == null ? SystemColors.Control : ok ? Color.LightGreen : Color.Orange;
        }
    }
}
