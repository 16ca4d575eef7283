// Stand-in for the DTM framework's DTG controls (outside code): the item binding that the bound
// controls share. It resolves item names in the item store, follows their changes, formats and
// parses values and checks limits.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>An enumeration entry as a combo box shows it.</summary>
    public sealed class ComboEntry
    {
        public ComboEntry(int code, string text)
        {
            Code = code;
            Text = text;
        }

        public int Code { get; private set; }
        public string Text { get; private set; }

        public override string ToString()
        {
            return Text;
        }
    }

    internal sealed class ItemBinding
    {
        public const string LIMIT_PREFIX = "&&ObjectLimit&&";
        private readonly Control _owner;
        private readonly Action<bool> _changed;

        /// <param name="owner">The control; changes reach it on its own thread.</param>
        /// <param name="changed">Called with true when the value or its limits changed, false when only the unit did.</param>
        public ItemBinding(Control owner, Action<bool> changed)
        {
            _owner = owner;
            _changed = changed;
        }

        public AppletItemManager Store { get; private set; }
        public IResource Parent { get; private set; }
        public AppletItem Item { get; private set; }
        public AppletItem Display { get; private set; }
        public AppletItem Unit { get; private set; }
        public AppletItem Mask { get; private set; }

        public bool IsRegistered
        {
            get { return Store != null; }
        }

        /// <summary>Binds the names (empty means none); the display item defaults to the value item.</summary>
        public GeneralCodes Attach(IAppletItemManager manager, IResource parent, string item, string unit, string display, bool withMask)
        {
            Detach();
            Parent = parent;
            Store = manager as AppletItemManager;
            if (Store == null)
                return manager == null ? GeneralCodes.E_FAIL : GeneralCodes.OK;
            Item = Resolve(item);
            Display = Resolve(display) ?? Item;
            Unit = Resolve(unit);
            Mask = withMask && Item != null ? Store.Resolve(LIMIT_PREFIX + Item.Name) : null;
            Store.ItemChanged += OnItemChanged;
            return GeneralCodes.OK;
        }

        /// <summary>Has the store read the value and the unit item from the device every cycle (0: not read).</summary>
        public void ReadCyclically(int valueCycle, int unitCycle)
        {
            if (Store == null)
                return;
            Store.StartCyclicRead(Item, this, valueCycle);
            Store.StartCyclicRead(Unit, this, unitCycle);
        }

        public void Detach()
        {
            if (Store != null)
            {
                Store.ItemChanged -= OnItemChanged;
                Store.StopCyclicRead(this, null);
            }
            Store = null;
            Item = Display = Unit = Mask = null;
        }

        private AppletItem Resolve(string name)
        {
            return string.IsNullOrEmpty(name) ? null : Store.Resolve(name);
        }

        private void OnItemChanged(AppletItem item, bool shadow)
        {
            if (shadow || item == null || (item != Item && item != Display && item != Unit && item != Mask))
                return;
            bool value = item != Unit || item == Item || item == Display;
            if (_owner.InvokeRequired && _owner.IsHandleCreated)
                _owner.BeginInvoke(new Action(() => { if (Store != null) _changed(value); }));
            else
                _changed(value);
        }

        public object Value
        {
            get { return Item == null ? null : Store.GetValue(Item, false); }
        }

        public object DisplayValue
        {
            get { return Display == null ? null : Store.GetValue(Display, false); }
        }

        /// <summary>
        /// The resource text for an id. Without an id, or when the resource has no text for it (it
        /// gives nothing or the id back), the fallback where there is one, else the id.
        /// </summary>
        public string Text(string resourceId, string fallback)
        {
            if (string.IsNullOrEmpty(resourceId))
                return fallback;
            string text = Parent == null ? null : Parent.GetTextFromResource(resourceId);
            if (string.IsNullOrEmpty(text) || text == resourceId)
                return string.IsNullOrEmpty(fallback) ? resourceId : fallback;
            return text;
        }

        /// <summary>The unit: the unit item's entry text or string, else the unit text id, else the caption.</summary>
        public string UnitText(string unitTextId, string caption)
        {
            object value = Unit == null ? null : Store.GetValue(Unit, false);
            if (value is string)
                return (string)value;
            if (IsNumber(value))
            {
                IDictionary<int, string> entries = Store.Entries(Unit.Name);
                string text;
                if (entries != null && entries.TryGetValue(Convert.ToInt32(value, CultureInfo.InvariantCulture), out text))
                    return text;
            }
            return Text(unitTextId, caption);
        }

        public IDictionary<int, string> Entries(AppletItem item)
        {
            return item == null ? null : Store.Entries(item.Name);
        }

        /// <summary>The value item's entries in entry order, less those its ObjectLimit item marks 0.</summary>
        public List<ComboEntry> VisibleEntries()
        {
            var list = new List<ComboEntry>();
            IDictionary<int, string> entries = Entries(Item);
            if (entries == null)
                return list;
            var mask = Mask == null ? null : Store.GetValue(Mask, false) as IEnumerable;
            int[] flags = mask == null || mask is string ? null : mask.Cast<object>().Select(v => Convert.ToInt32(v, CultureInfo.InvariantCulture)).ToArray();
            int index = 0;
            foreach (KeyValuePair<int, string> entry in entries)
            {
                if (flags == null || index >= flags.Length || flags[index] != 0)
                    list.Add(new ComboEntry(entry.Key, entry.Value));
                index++;
            }
            return list;
        }

        public static bool IsNumber(object value)
        {
            return value is IConvertible && !(value is string) && !(value is char) && !(value is bool) && !(value is DateTime);
        }

        /// <summary>A value as a text field shows it: an entry's text, a real number with the given decimals.</summary>
        public static string Format(object value, int precision, IDictionary<int, string> entries)
        {
            if (value == null)
                return string.Empty;
            if (value is string)
                return (string)value;
            if (value is float || value is double || value is decimal)
                return Convert.ToDouble(value, CultureInfo.InvariantCulture).ToString("F" + Math.Max(0, precision), CultureInfo.CurrentCulture);
            if (IsNumber(value))
            {
                string text;
                if (entries != null && entries.TryGetValue(Convert.ToInt32(value, CultureInfo.InvariantCulture), out text))
                    return text;
                return Convert.ToString(value, CultureInfo.CurrentCulture);
            }
            if (value is IEnumerable)
                return string.Join(", ", ((IEnumerable)value).Cast<object>().Select(v => Convert.ToString(v, CultureInfo.CurrentCulture)));
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>Parses text into the type of the item's current value (a string where it has none).</summary>
        public bool TryParse(string text, out object value)
        {
            object current = Value;
            value = null;
            text = (text ?? string.Empty).Trim();
            if (current == null || current is string)
            {
                value = text;
                return true;
            }
            IDictionary<int, string> entries = Entries(Item);
            if (entries != null && IsNumber(current))
            {
                foreach (KeyValuePair<int, string> entry in entries)
                {
                    if (string.Equals(entry.Value, text, StringComparison.CurrentCultureIgnoreCase))
                    {
                        value = ToType(entry.Key, current.GetType());
                        return true;
                    }
                }
            }
            if (current is bool)
            {
                bool flag;
                if (bool.TryParse(text, out flag) || text == "1" || text == "0")
                {
                    value = flag || text == "1";
                    return true;
                }
                return false;
            }
            if (current is float || current is double || current is decimal)
            {
                double number;
                if (!double.TryParse(text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out number))
                    return false;
                value = Convert.ChangeType(number, current.GetType(), CultureInfo.InvariantCulture);
                return true;
            }
            if (IsNumber(current))
            {
                decimal number;
                if (!decimal.TryParse(text, NumberStyles.Integer | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out number))
                    return false;
                try
                {
                    value = ToType(number, current.GetType());
                    return true;
                }
                catch (OverflowException)
                {
                    return false;
                }
            }
            if (current is int[])
            {
                var numbers = new List<int>();
                foreach (string part in text.Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    int number;
                    if (!int.TryParse(part, NumberStyles.Integer, CultureInfo.CurrentCulture, out number))
                        return false;
                    numbers.Add(number);
                }
                value = numbers.ToArray();
                return true;
            }
            return false;
        }

        /// <summary>Converts an entry code to the type of the item's current value (int where it has none).</summary>
        public object CodeValue(int code)
        {
            object current = Value;
            if (current == null || !IsNumber(current))
                return code;
            return ToType(code, current.GetType());
        }

        private static object ToType(object number, Type type)
        {
            if (type.IsEnum)
                return Enum.ToObject(type, Convert.ToInt64(number, CultureInfo.InvariantCulture));
            return Convert.ChangeType(number, type, CultureInfo.InvariantCulture);
        }

        /// <summary>A limit: empty means none, a number is that value, anything else names the item whose value it is.</summary>
        private double? Limit(string limit)
        {
            if (string.IsNullOrEmpty(limit))
                return null;
            double number;
            if (double.TryParse(limit, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                return number;
            if (Store == null)
                return null;
            object value = Store.GetValue(Store.Resolve(limit), false);
            return IsNumber(value) ? Convert.ToDouble(value, CultureInfo.InvariantCulture) : (double?)null;
        }

        public bool WithinLimits(object value, string min, string max)
        {
            if (!IsNumber(value))
                return true;
            double number = Convert.ToDouble(value, CultureInfo.InvariantCulture);
            double? low = Limit(min);
            double? high = Limit(max);
            return (low == null || number >= low.Value) && (high == null || number <= high.Value);
        }

        /// <summary>Writes the item's current value.</summary>
        public void Write(object value)
        {
            if (Item != null)
                Store.SetCurrent(Item, value);
        }
    }
}
