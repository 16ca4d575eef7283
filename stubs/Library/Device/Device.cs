// Stand-in for the HART Coriolis flowmeter itself (a device, not rebuilt). It holds the device's
// values, loaded from Device.txt beside it, and keeps what is written. It does no physics: where
// a job waits for the device to change a value by itself, the data file holds the final value.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace DRAVEVIO.DTM500.Library
{
    public sealed class Device
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();
        private readonly Dictionary<string, SortedDictionary<int, string>> _entries = new Dictionary<string, SortedDictionary<int, string>>();

        /// <summary>
        /// Each line: name, type (int, enum, float, double, string, bool, ints), value and, for an
        /// enum, its entries as code=text separated by '|'; the fields are separated by tabs.
        /// </summary>
        public static Device Load(string path)
        {
            var device = new Device();
            foreach (string line in File.ReadAllLines(path))
            {
                if (line.Trim().Length == 0 || line.StartsWith("#", StringComparison.Ordinal))
                    continue;
                string[] f = line.Split('\t');
                device._values[f[0]] = Parse(f[1], f.Length > 2 ? f[2] : string.Empty);
                if (f.Length > 3)
                    device._entries[f[0]] = new SortedDictionary<int, string>(f[3].Split('|').Select(e => e.Split(new[] { '=' }, 2))
                        .ToDictionary(e => int.Parse(e[0], CultureInfo.InvariantCulture), e => e[1]));
            }
            return device;
        }

        public static Device LoadDefault()
        {
            return Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Device.txt"));
        }

        private static object Parse(string type, string text)
        {
            switch (type)
            {
                case "float": return float.Parse(text, CultureInfo.InvariantCulture);
                case "double": return double.Parse(text, CultureInfo.InvariantCulture);
                case "bool": return bool.Parse(text);
                case "string": return text;
                case "ints": return text.Split(',').Select(v => int.Parse(v, CultureInfo.InvariantCulture)).ToArray();
                default: return int.Parse(text, CultureInfo.InvariantCulture);
            }
        }

        public IEnumerable<string> Names
        {
            get { return _values.Keys; }
        }

        public object Read(string name)
        {
            object value;
            if (!_values.TryGetValue(name, out value))
                return null;
            return value is int[] ? ((int[])value).Clone() : value;
        }

        public void Write(string name, object value)
        {
            if (!_values.ContainsKey(name))
                return;
            object old = _values[name];
            // A number written to an octet item is its bit mask, low octet first (0 clears them all).
            if (old is int[] && value is IConvertible && !(value is string))
                value = BitConverter.GetBytes(Convert.ToUInt64(value, CultureInfo.InvariantCulture)).Take(((int[])old).Length).Select(b => (int)b).ToArray();
            _values[name] = old == null || value == null || old.GetType() == value.GetType() || value is Array
                ? value : Convert.ChangeType(value, old.GetType(), CultureInfo.InvariantCulture);
        }

        public IDictionary<int, string> Entries(string name)
        {
            SortedDictionary<int, string> entries;
            return _entries.TryGetValue(name, out entries) ? entries : null;
        }
    }
}
