// Stand-in for the DTM framework's general helper (outside code): reading an entry of a device
// description enumeration string as DTGSVItems.FncEnumFromDdm2String gives it.
using System;
using System.Globalization;

namespace DRAVEVIO.DTM500.Library
{
    public static class DTGHelper
    {
        /// <summary>The text of the entry with this code in "code=text|code=text"; empty if there is none.</summary>
        public static string FncStringValFromEnmString(ref string enumeration, int code)
        {
            foreach (string entry in (enumeration ?? string.Empty).Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = entry.Split(new[] { '=' }, 2);
                if (parts.Length == 2 && parts[0] == code.ToString(CultureInfo.InvariantCulture))
                    return parts[1];
            }
            return string.Empty;
        }

        public static string FncStringValFromEnmString(ref string enumeration, uint code)
        {
            return FncStringValFromEnmString(ref enumeration, (int)code);
        }
    }
}
