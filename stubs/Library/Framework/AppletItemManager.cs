// Stand-in for the DTM framework's item store (outside code). An item has a name, a handle,
// a current value (the instance data set) and a shadow value (the device side). Any
// name resolves. Views registered on an item are told its present value when they register and
// again whenever the value they watch really changes, or is read by a cyclic read.
// Sequences run against the device stand-in, as DESIGN.md describes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    public sealed class AppletItem
    {
        public int Handle;
        public string Name;
        public object Current;
        public object Shadow;
    }

    public sealed class AppletItemManager : IAppletItemManager
    {
        private const int STATE_CHANGED = 1;
        /// <summary>Added to a first notification whose device value was never read: not a real device value.</summary>
        private const int STATE_NOT_READ = 8;
        private readonly Dictionary<string, AppletItem> _byName = new Dictionary<string, AppletItem>();
        private readonly List<AppletItem> _byHandle = new List<AppletItem> { null };
        private readonly Dictionary<int, IView> _views = new Dictionary<int, IView>();
        private readonly List<Registration> _registrations = new List<Registration>();
        private readonly List<Registration> _firstPending = new List<Registration>();
        private readonly HashSet<int> _settingUp = new HashSet<int>();
        private readonly Queue<KeyValuePair<string, bool>> _pendingSequences = new Queue<KeyValuePair<string, bool>>();
        private int _nextViewHandle = 1;
        private int _dispatchDepth;
        private string _runningSequence;
        private readonly HashSet<string> _cyclic = new HashSet<string>();

        private sealed class Registration
        {
            public int ViewHandle;
            public int ItemHandle;
            public bool Shadow;
            public int UserLong;
        }

        /// <summary>The data set starts as the device's values were last stored; the shadow side is unread.</summary>
        public AppletItemManager(Device device)
        {
            Device = device;
            DDManagInst = new DDManager(device);
            foreach (string name in device.Names)
                Resolve(name).Current = device.Read(name);
        }

        public Device Device { get; private set; }

        public IDDManager DDManagInst { get; private set; }

        /// <summary>Names of the sequences that ran, in order.</summary>
        public List<string> SequenceLog { get; } = new List<string>();

        public AppletItem Resolve(string name)
        {
            AppletItem item;
            if (!_byName.TryGetValue(name, out item))
            {
                item = new AppletItem { Handle = _byHandle.Count, Name = name };
                _byName.Add(name, item);
                _byHandle.Add(item);
            }
            return item;
        }

        private AppletItem ItemByHandle(int handle)
        {
            return handle > 0 && handle < _byHandle.Count ? _byHandle[handle] : null;
        }

        #region Views and registrations
        public GeneralCodes fncStartFormbyRef(ref IView view, string formName)
        {
            return fncRegisterView(view);
        }

        public GeneralCodes fncRegisterView(IView view)
        {
            if (view == null)
                return GeneralCodes.E_FAIL;
            int handle = _nextViewHandle++;
            _views.Add(handle, view);
            _settingUp.Add(handle);
            try
            {
                view.SetAppletItemManagRef(handle, this);
            }
            finally
            {
                _settingUp.Remove(handle);
            }
            foreach (Registration r in _firstPending.Where(r => r.ViewHandle == handle).ToList())
            {
                _firstPending.Remove(r);
                NotifyFirst(r);
            }
            return GeneralCodes.OK;
        }

        public GeneralCodes fncUnRegisterView(object view)
        {
            foreach (int handle in _views.Where(v => ReferenceEquals(v.Value, view)).Select(v => v.Key).ToList())
            {
                _views.Remove(handle);
                _registrations.RemoveAll(r => r.ViewHandle == handle);
                StopCyclicRead(handle, null);
            }
            return GeneralCodes.OK;
        }

        /// <summary>Raised after the views were told of a real change; the DTG controls follow their items here.</summary>
        public event Action<AppletItem, bool> ItemChanged;

        /// <summary>An enumerated item's entries (code and text), or null.</summary>
        public IDictionary<int, string> Entries(string name)
        {
            return Device.Entries(name);
        }

        private IView ViewByHandle(int viewHandle)
        {
            IView view;
            return _views.TryGetValue(viewHandle, out view) ? view : null;
        }

        public AppletItem RegisterViewAtItem(string name, bool shadow, int viewHandle, int userLong)
        {
            AppletItem item = Resolve(name);
            if (!_registrations.Any(r => r.ViewHandle == viewHandle && r.ItemHandle == item.Handle && r.Shadow == shadow))
            {
                var registration = new Registration { ViewHandle = viewHandle, ItemHandle = item.Handle, Shadow = shadow, UserLong = userLong };
                _registrations.Add(registration);
                DeliverFirst(registration);
            }
            return item;
        }

        /// <summary>
        /// A view learns an item's present value once when it registers at it (a device value not yet read
        /// is marked as such). A control view gets it from
        /// its message loop once its handle exists, a view that is still being set up once it is.
        /// </summary>
        private void DeliverFirst(Registration registration)
        {
            IView view = ViewByHandle(registration.ViewHandle);
            var control = view as Control;
            if (control == null)
            {
                if (_settingUp.Contains(registration.ViewHandle))
                    _firstPending.Add(registration);
                else
                    NotifyFirst(registration);
            }
            else if (control.IsHandleCreated)
                control.BeginInvoke(new Action(() => NotifyFirst(registration)));
            else
            {
                EventHandler created = null;
                created = (s, e) =>
                {
                    control.HandleCreated -= created;
                    control.BeginInvoke(new Action(() => NotifyFirst(registration)));
                };
                control.HandleCreated += created;
            }
        }

        private void NotifyFirst(Registration registration)
        {
            IView view = ViewByHandle(registration.ViewHandle);
            if (view == null || !_registrations.Contains(registration))
                return;
            _dispatchDepth++;
            try
            {
                bool unread = registration.Shadow && ItemByHandle(registration.ItemHandle).Shadow == null;
                view.NotifyChanged(registration.ItemHandle, registration.Shadow, unread ? STATE_CHANGED | STATE_NOT_READ : STATE_CHANGED, registration.UserLong);
            }
            finally
            {
                _dispatchDepth--;
            }
            RunPendingSequences();
        }

        public void UnRegisterViewAtItem(int viewHandle, int itemHandle, bool shadow)
        {
            _registrations.RemoveAll(r => r.ViewHandle == viewHandle && r.ItemHandle == itemHandle && r.Shadow == shadow);
        }

        public bool IsRegistered(int viewHandle, int itemHandle)
        {
            return _registrations.Any(r => r.ViewHandle == viewHandle && r.ItemHandle == itemHandle);
        }

        /// <param name="changed">Whether the value really changed: only then do the controls follow it.</param>
        private void Notify(AppletItem item, bool shadow, bool changed = true)
        {
            _dispatchDepth++;
            try
            {
                foreach (Registration r in _registrations.Where(x => x.ItemHandle == item.Handle && x.Shadow == shadow).ToList())
                {
                    IView view = ViewByHandle(r.ViewHandle);
                    if (view != null && _registrations.Contains(r))
                        view.NotifyChanged(item.Handle, shadow, STATE_CHANGED, r.UserLong);
                }
                if (changed && ItemChanged != null)
                    ItemChanged(item, shadow);
            }
            finally
            {
                _dispatchDepth--;
            }
            RunPendingSequences();
        }
        #endregion

        #region Values
        private static bool ValuesEqual(object a, object b)
        {
            if (a == null || b == null)
                return a == null && b == null;
            if (a is IEnumerable && !(a is string) && b is IEnumerable && !(b is string))
                return ((IEnumerable)a).Cast<object>().Select(Convert.ToString).SequenceEqual(((IEnumerable)b).Cast<object>().Select(Convert.ToString));
            if (IsNumber(a) && IsNumber(b))
                return Convert.ToDouble(a, CultureInfo.InvariantCulture) == Convert.ToDouble(b, CultureInfo.InvariantCulture);
            return Equals(a, b) || string.Equals(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture));
        }

        private static bool IsNumber(object value)
        {
            return value is IConvertible && !(value is string) && !(value is char) && !(value is DateTime);
        }

        /// <summary>Writes the current value (instance data set); registered views hear of a real change.</summary>
        public void SetCurrent(AppletItem item, object value)
        {
            if (ValuesEqual(item.Current, value))
                return;
            item.Current = value;
            Notify(item, false);
        }

        private void SetShadow(AppletItem item, object value)
        {
            if (ValuesEqual(item.Shadow, value))
                return;
            item.Shadow = value;
            Notify(item, true);
        }

        public object GetValue(AppletItem item, bool shadow)
        {
            return shadow ? item.Shadow : item.Current;
        }

        private GeneralCodes Read<T>(int handle, bool shadow, ref T value, Func<object, T> convert)
        {
            AppletItem item = ItemByHandle(handle);
            if (item == null)
                return GeneralCodes.E_FAIL;
            try
            {
                value = convert(GetValue(item, shadow));
                return GeneralCodes.OK;
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
                return GeneralCodes.E_FAIL;
            }
        }

        private GeneralCodes Write(int handle, object value)
        {
            AppletItem item = ItemByHandle(handle);
            if (item == null)
                return GeneralCodes.E_FAIL;
            SetCurrent(item, value);
            return GeneralCodes.OK;
        }

        public GeneralCodes GetItemHandle(string name, out int handle)
        {
            handle = string.IsNullOrEmpty(name) ? 0 : Resolve(name).Handle;
            return handle == 0 ? GeneralCodes.E_FAIL : GeneralCodes.OK;
        }

        public GeneralCodes GetUInt(int handle, ref int value, bool shadow)
        {
            return Read(handle, shadow, ref value, v => Convert.ToInt32(v, CultureInfo.InvariantCulture));
        }

        public GeneralCodes GetUIntValue(int handle, ref int value)
        {
            return GetUInt(handle, ref value, false);
        }

        public GeneralCodes GetFloat(int handle, ref float value, bool shadow)
        {
            return Read(handle, shadow, ref value, v => Convert.ToSingle(v, CultureInfo.InvariantCulture));
        }

        public GeneralCodes fncGetFloatValue(int handle, ref float value)
        {
            return GetFloat(handle, ref value, false);
        }

        public GeneralCodes GetDouble(int handle, ref double value, bool shadow)
        {
            return Read(handle, shadow, ref value, v => Convert.ToDouble(v, CultureInfo.InvariantCulture));
        }

        public GeneralCodes fncGetAsString(int handle, ref string value, bool shadow)
        {
            return Read(handle, shadow, ref value, v => Convert.ToString(v, CultureInfo.InvariantCulture) ?? string.Empty);
        }

        public GeneralCodes fncGetHartDate(int handle, ref int[] value, bool shadow)
        {
            return Read(handle, shadow, ref value, v => v == null ? null : ((IEnumerable)v).Cast<object>().Select(Convert.ToInt32).ToArray());
        }

        public GeneralCodes GetUIntEx(int handle, ref uint value, bool shadow = false)
        {
            return Read(handle, shadow, ref value, v => Convert.ToUInt32(v, CultureInfo.InvariantCulture));
        }

        public GeneralCodes GetItemName(int handle, out string name)
        {
            AppletItem item = ItemByHandle(handle);
            name = item == null ? null : item.Name;
            return item == null ? GeneralCodes.E_FAIL : GeneralCodes.OK;
        }

        public GeneralCodes fncRegisterViewAtAppletItem(string name, bool shadow, int viewHandle, ref int itemHandle, int userLong = 0, int cycleTime = 0)
        {
            if (string.IsNullOrEmpty(name) || ViewByHandle(viewHandle) == null)
                return GeneralCodes.E_FAIL;
            itemHandle = RegisterViewAtItem(name, shadow, viewHandle, userLong).Handle;
            if (cycleTime > 0)
                StartCyclicRead(ItemByHandle(itemHandle), viewHandle, cycleTime);
            return GeneralCodes.OK;
        }

        public GeneralCodes fncUnRegisterViewAtAppletItem(int viewHandle, int itemHandle, bool shadow)
        {
            UnRegisterViewAtItem(viewHandle, itemHandle, shadow);
            StopCyclicRead(viewHandle, ItemByHandle(itemHandle));
            return GeneralCodes.OK;
        }

        public GeneralCodes fncGetBooleanValue(int handle, ref bool value)
        {
            return Read(handle, false, ref value, v => Convert.ToBoolean(v, CultureInfo.InvariantCulture));
        }

        public GeneralCodes fncGetStringValue(int handle, ref string value)
        {
            return fncGetAsString(handle, ref value, false);
        }

        /// <summary>Saves one item's current value to the project database.</summary>
        public GeneralCodes fncSaveParameterToDataBase(int handle)
        {
            AppletItem item = ItemByHandle(handle);
            if (item == null)
                return GeneralCodes.E_FAIL;
            SavedDataSet[item.Name] = item.Current;
            return GeneralCodes.OK;
        }

        public GeneralCodes fncPutStringValue(int handle, string value)
        {
            return Write(handle, value);
        }

        public GeneralCodes PutUIntValue(int handle, int value, bool shadow)
        {
            return Write(handle, value);
        }

        public GeneralCodes fncPutFloatValue(int handle, float value)
        {
            return Write(handle, value);
        }

        public GeneralCodes fncPutValueAsString(int handle, string value)
        {
            AppletItem item = ItemByHandle(handle);
            if (item == null)
                return GeneralCodes.E_FAIL;
            try
            {
                object typed = item.Current == null || item.Current is string
                    ? value : Convert.ChangeType(value, item.Current.GetType(), CultureInfo.InvariantCulture);
                return Write(handle, typed);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
                return GeneralCodes.E_FAIL;
            }
        }
        #endregion

        #region Cyclic reads
        private sealed class CyclicRead
        {
            public object Owner;
            public AppletItem Item;
            public int Cycle;
            public int Elapsed;
        }

        /// <summary>One read cycle is this many milliseconds: a cycle time of 20 reads every 2 s.</summary>
        public const int CYCLE_MS = 100;
        private readonly List<CyclicRead> _cyclicReads = new List<CyclicRead>();
        private System.Windows.Forms.Timer _cycleTimer;

        /// <summary>
        /// A cyclic item that is also read from the device every cycle while connected, for as long
        /// as its owner (a view handle or a bound control) asks; the timer runs on the thread that
        /// asked first.
        /// </summary>
        public void StartCyclicRead(AppletItem item, object owner, int cycleTime)
        {
            if (item == null || cycleTime <= 0)
                return;
            StopCyclicRead(owner, item);
            _cyclicReads.Add(new CyclicRead { Owner = owner, Item = item, Cycle = cycleTime });
            RegisterCyclic(item.Name);
            if (_cycleTimer == null)
            {
                _cycleTimer = new System.Windows.Forms.Timer { Interval = CYCLE_MS };
                _cycleTimer.Tick += (s, e) => ReadCyclicItems();
                _cycleTimer.Start();
            }
        }

        /// <summary>Stops the owner's cyclic read of the item, or of all its items when item is null; the last one stops the timer.</summary>
        public void StopCyclicRead(object owner, AppletItem item)
        {
            _cyclicReads.RemoveAll(r => Equals(r.Owner, owner) && (item == null || r.Item == item));
            if (_cyclicReads.Count == 0 && _cycleTimer != null)
            {
                _cycleTimer.Dispose();
                _cycleTimer = null;
            }
        }

        /// <summary>
        /// Reads the timed cyclic items that are due from the device; views hear of each value read,
        /// changed or not, and controls of the values that changed.
        /// </summary>
        private void ReadCyclicItems()
        {
            if (!IsConnected)
                return;
            foreach (CyclicRead read in _cyclicReads.ToList())
            {
                read.Elapsed += 1;
                if (read.Elapsed < read.Cycle)
                    continue;
                read.Elapsed = 0;
                ReadFromDevice(read.Item, true);
            }
        }
        #endregion

        #region Data set
        /// <summary>The data set as last saved to the project database, by item name.</summary>
        public Dictionary<string, object> SavedDataSet { get; } = new Dictionary<string, object>();

        public void SaveDataSet()
        {
            foreach (AppletItem item in DeviceItems())
                SavedDataSet[item.Name] = item.Current;
        }

        public void LoadDataSet()
        {
            foreach (KeyValuePair<string, object> saved in SavedDataSet.ToList())
                SetCurrent(Resolve(saved.Key), saved.Value);
        }

        /// <summary>Whether the data set holds what the device last gave for every device item.</summary>
        public bool DataSetMatchesDevice()
        {
            return DeviceItems().All(i => ValuesEqual(i.Current, i.Shadow));
        }

        /// <summary>Raised when a view asks the frame to close its window (CloseActivex).</summary>
        public event Action<string> CloseRequested;

        public void CloseActivex(string invokeId)
        {
            if (CloseRequested != null)
                CloseRequested(invokeId);
        }
        #endregion

        #region Sequences
        public bool IsConnected
        {
            get { return ValuesEqual(Resolve("&&private&&Connect").Current, (int)ConnectState.Connected); }
        }

        /// <summary>
        /// Runs a sequence against the device. A name with Upload, UPLOAD, Read or READ copies the device's
        /// values to the shadow side; any other writes the changed current values (all of them when
        /// forced) to the device and then to the shadow side. A start asked for while views are
        /// being told of a change, or while another runs, runs once they have all been told.
        /// </summary>
        public GeneralCodes RunSequence(string name, bool force)
        {
            if (string.IsNullOrEmpty(name) || !IsConnected)
                return GeneralCodes.E_FAIL;
            bool read = name.Contains("Upload") || name.Contains("UPLOAD") || name.Contains("Read") || name.Contains("READ");
            List<AppletItem> toSend = read ? null : DeviceItems().Where(i => force || !ValuesEqual(i.Current, i.Shadow)).ToList();
            if (!read && toSend.Count == 0 && !force)
                return GeneralCodes.SequenceNotNeeded;
            if (_dispatchDepth > 0 || _runningSequence != null)
            {
                _pendingSequences.Enqueue(new KeyValuePair<string, bool>(name, force));
                return _runningSequence != null ? GeneralCodes.SequenceRunningInBackground : GeneralCodes.OK;
            }

            AppletItem sequence = Resolve(name);
            SequenceLog.Add(name);
            _runningSequence = name;
            try
            {
                SetSequenceState(sequence, Sequence.ACTIVE);
                if (read)
                {
                    foreach (AppletItem item in DeviceItems())
                    {
                        if (_cyclic.Contains(item.Name))
                            ReadFromDevice(item);
                        else
                            SetShadow(item, Device.Read(item.Name));
                    }
                }
                else
                {
                    SetSequenceState(sequence, Sequence.INACTIVE);
                    foreach (AppletItem item in toSend.Where(i => i.Current != null))
                    {
                        Device.Write(item.Name, item.Current);
                        SetShadow(item, item.Current);
                    }
                }
            }
            finally
            {
                _runningSequence = null;
            }
            SetSequenceState(sequence, Sequence.COMPLETE);
            return GeneralCodes.OK;
        }

        /// <summary>
        /// A cyclic item is a dynamic device value (a status) that the framework reads by itself, into
        /// the data set and the device side alike: here when it is registered online and with every read.
        /// </summary>
        public void RegisterCyclic(string name)
        {
            _cyclic.Add(name);
            if (IsConnected)
                ReadFromDevice(Resolve(name));
        }

        /// <summary>
        /// Reads a device value into the data set and the device side alike (an item the device lacks
        /// stays); with tellUnchanged the views hear of an unchanged value too.
        /// </summary>
        private void ReadFromDevice(AppletItem item, bool tellUnchanged = false)
        {
            object value = Device.Read(item.Name);
            if (value == null)
                return;
            bool currentUnchanged = ValuesEqual(item.Current, value), shadowUnchanged = ValuesEqual(item.Shadow, value);
            SetCurrent(item, value);
            SetShadow(item, value);
            if (tellUnchanged && currentUnchanged)
                Notify(item, false, false);
            if (tellUnchanged && shadowUnchanged)
                Notify(item, true, false);
        }

        /// <summary>Copies the shadow values (as the device last gave them) into the data set.</summary>
        public GeneralCodes Adjust()
        {
            foreach (AppletItem item in DeviceItems())
                SetCurrent(item, item.Shadow);
            return GeneralCodes.OK;
        }

        /// <summary>A sequence's state is an event: views hear of each state, even a repeated one.</summary>
        private void SetSequenceState(AppletItem sequence, Sequence state)
        {
            sequence.Current = (int)state;
            Notify(sequence, false);
        }

        /// <summary>Sets a sequence's state without telling the views (DOAction).</summary>
        public void SetSequenceStateQuietly(string name, Sequence state)
        {
            Resolve(name).Current = (int)state;
        }

        private void RunPendingSequences()
        {
            while (_dispatchDepth == 0 && _runningSequence == null && _pendingSequences.Count > 0)
            {
                KeyValuePair<string, bool> next = _pendingSequences.Dequeue();
                RunSequence(next.Key, next.Value);
            }
        }

        private IEnumerable<AppletItem> DeviceItems()
        {
            return Device.Names.Select(Resolve).ToList();
        }
        #endregion
    }
}
