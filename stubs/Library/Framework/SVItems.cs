// Stand-in for the DTM framework's per-view item set and its sequence, record and menu managers
// (outside code): members as the project calls them, over the item store.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// DTGSVItems casts the IAppletItemManager it is given to the concrete AppletItemManager and
    /// forwards registration, value reads and writes, sequence runs and data set save and load to
    /// it under its own view handle. It also keeps a name-keyed map of DTGSVItem records, so
    /// registering a name again replaces that entry. The sequence, record and menu managers each
    /// keep their own list and reach the store only through one shared DTGSVItems, which must
    /// therefore exist first. Dispose unregisters every item the map still holds and then empties
    /// the map.
    /// </summary>
    public class DTGSVItem
    {
        public string ItemName { get; internal set; }
        public int ItemHandle { get; internal set; }
        public int GroupHandle { get; internal set; }
        public DTGSVItemType ItemType { get; internal set; }
        public bool Shadow { get; internal set; }
    }

    /// <summary>The items one view registered, and its way to the item store.</summary>
    public class DTGSVItems : IDisposable
    {
        private readonly AppletItemManager _store;
        private readonly int _viewHandle;
        private readonly Dictionary<string, DTGSVItem> _items = new Dictionary<string, DTGSVItem>();

        public DTGSVItems(IAppletItemManager appletItemManager, int viewHandle)
        {
            AppletItemManager = appletItemManager;
            _store = (AppletItemManager)appletItemManager;
            _viewHandle = viewHandle;
        }

        public IAppletItemManager AppletItemManager { get; private set; }

        public DTGSVItem Register(DataTypeId type, string name)
        {
            return Register(type, name, false, 0, DTGSVItemType.MODIFIABLE);
        }

        public DTGSVItem Register(DataTypeId type, string name, bool shadow)
        {
            return Register(type, name, shadow, 0, DTGSVItemType.MODIFIABLE);
        }

        public DTGSVItem Register(DataTypeId type, string name, bool shadow, DTGSVItemType itemType)
        {
            return Register(type, name, shadow, 0, itemType);
        }

        public DTGSVItem Register(DataTypeId type, string name, bool shadow, int group, DTGSVItemType itemType)
        {
            if (string.IsNullOrEmpty(name) || _store == null)
                return null;
            AppletItem item = _store.RegisterViewAtItem(name, shadow, _viewHandle, 0);
            var svItem = new DTGSVItem { ItemName = name, ItemHandle = item.Handle, GroupHandle = group, ItemType = itemType, Shadow = shadow };
            _items[name] = svItem;
            return svItem;
        }

        /// <summary>With a cycle time the item is a cyclic device value, which the store reads every cycle while connected.</summary>
        public DTGSVItem Register(DataTypeId type, string name, bool shadow, int userLong, int cycleTime, DTGSVItemType itemType)
        {
            DTGSVItem svItem = Register(type, name, shadow, 0, itemType);
            if (svItem != null && cycleTime > 0)
                _store.StartCyclicRead(_store.Resolve(name), _viewHandle, cycleTime);
            return svItem;
        }

        public void UnRegister(DTGSVItem item)
        {
            if (item == null)
                return;
            UnRegister(item, item.Shadow);
        }

        public void UnRegister(DTGSVItem item, bool shadow)
        {
            if (item == null)
                return;
            _store.UnRegisterViewAtItem(_viewHandle, item.ItemHandle, shadow);
            if (!_store.IsRegistered(_viewHandle, item.ItemHandle))
            {
                _items.Remove(item.ItemName);
                _store.StopCyclicRead(_viewHandle, _store.Resolve(item.ItemName));
            }
        }

        public DTGSVItem GetItemByName(string name)
        {
            DTGSVItem item;
            return name != null && _items.TryGetValue(name, out item) ? item : null;
        }

        public DTGSVItem GetItemByHandle(int handle)
        {
            return _items.Values.FirstOrDefault(i => i.ItemHandle == handle);
        }

        public object GetItemCurrentValue(string name)
        {
            return GetItemCurrentValue(name, false);
        }

        public object GetItemCurrentValue(string name, bool shadow)
        {
            return _store.GetValue(_store.Resolve(name), shadow);
        }

        public object GetItemCurrentValue(DTGSVItem item)
        {
            return GetItemCurrentValue(item.ItemName, item.Shadow);
        }

        public GeneralCodes PutItemValue(string name, object value)
        {
            if (string.IsNullOrEmpty(name))
                return GeneralCodes.E_FAIL;
            _store.SetCurrent(_store.Resolve(name), value);
            return GeneralCodes.OK;
        }

        public GeneralCodes StartSequence(string name)
        {
            return _store.RunSequence(name, false);
        }

        public GeneralCodes ForceSequence(string name)
        {
            return _store.RunSequence(name, true);
        }

        public GeneralCodes StartAdjust(string name)
        {
            return _store.Adjust();
        }

        /// <summary>The frequently used FDT items are delivered by the DTM object; nothing to register here.</summary>
        public bool RegisterFDTItems()
        {
            return true;
        }

        public void CloseActivex(string invokeId)
        {
            _store.CloseActivex(invokeId);
        }

        public bool CompareDeviceAndInstanceDataset()
        {
            return _store.DataSetMatchesDevice();
        }

        public GeneralCodes SaveToDatabase(string name)
        {
            _store.SaveDataSet();
            return GeneralCodes.OK;
        }

        /// <summary>Puts the data set last saved to the project database back into the current values.</summary>
        public GeneralCodes LoadFromDatabase(string name)
        {
            _store.LoadDataSet();
            return GeneralCodes.OK;
        }

        /// <summary>The help file's path, relative to the installation root.</summary>
        public string FetchHelpFileName()
        {
            return FetchGeneralFileName("HelpFile");
        }

        /// <summary>A file the device description names, relative to the installation root.</summary>
        public string FetchGeneralFileName(string key)
        {
            string path;
            _store.DDManagInst.GetGeneralFilename(key, out path);
            return path;
        }

        /// <summary>A device description enumeration as one string, "code=text|code=text" (DTGHelper reads it).</summary>
        public string FncEnumFromDdm2String(string enumeration)
        {
            IDictionary<int, string> entries = _store.Entries(enumeration);
            return entries == null ? string.Empty : string.Join("|", entries.Select(e => e.Key + "=" + e.Value));
        }

        public GeneralCodes GetItemCurrentUIntValue(string name, ref int value)
        {
            value = Convert.ToInt32(GetItemCurrentValue(name), System.Globalization.CultureInfo.InvariantCulture);
            return GeneralCodes.OK;
        }

        public GeneralCodes GetItemCurrentBoolValue(string name, ref bool value)
        {
            value = Convert.ToBoolean(GetItemCurrentValue(name), System.Globalization.CultureInfo.InvariantCulture);
            return GeneralCodes.OK;
        }

        /// <summary>A view's request to go online; here the frame connects on the user's command, so it is only noted.</summary>
        public GeneralCodes Connect(string reason)
        {
            DebugTrace.LogError("DTGSVItems", "Connect requested " + reason);
            return GeneralCodes.OK;
        }

        public void Dispose()
        {
            foreach (DTGSVItem item in _items.Values.ToList())
                _store.UnRegisterViewAtItem(_viewHandle, item.ItemHandle, item.Shadow);
            _items.Clear();
        }
    }

    public class SequenceStateEventArgs : EventArgs
    {
        public SequenceStateEventArgs(Sequence state)
        {
            SeqState = state;
        }

        public Sequence SeqState { get; private set; }
    }

    /// <summary>A registered sequence: an item named after it, whose value is its state.</summary>
    public class DTGSequence
    {
        private readonly DTGSVItems _items;

        internal DTGSequence(string identifier, DTGSVItems items)
        {
            Identifier = identifier;
            _items = items;
        }

        public string Identifier { get; private set; }

        public event EventHandler<SequenceStateEventArgs> SequenceStateChanged;

        public void RaiseEvent(string itemName, object value, int stateInfo, bool shadow)
        {
            if (SequenceStateChanged != null && value != null)
                SequenceStateChanged(this, new SequenceStateEventArgs((Sequence)Convert.ToInt32(value)));
        }

        /// <summary>Sets the sequence's state; ABORT and BreakError end it. No state event follows.</summary>
        public void DOAction(Sequence action)
        {
            ((AppletItemManager)_items.AppletItemManager).SetSequenceStateQuietly(Identifier, action == Sequence.INACTIVE ? Sequence.INACTIVE : Sequence.ABORTED);
        }

        public GeneralCodes Start()
        {
            return _items.StartSequence(Identifier);
        }
    }

    public class DTGSequenceManager
    {
        private readonly DTGSVItems _items;
        private readonly List<DTGSequence> _sequences = new List<DTGSequence>();

        public DTGSequenceManager(DTGSVItems items)
        {
            _items = items;
        }

        public GeneralCodes RegisterSequence(string identifier, short period)
        {
            if (GetSequenceByIdentifier(identifier) == null)
                _sequences.Add(new DTGSequence(identifier, _items));
            _items.Register(DataTypeId.Uint32, identifier, false, DTGSVItemType.SEQUENCE);
            return GeneralCodes.OK;
        }

        public List<DTGSequence> FetchAllRegisteredSequences()
        {
            return _sequences.ToList();
        }

        public DTGSequence GetSequenceByIdentifier(string identifier)
        {
            return _sequences.FirstOrDefault(s => s.Identifier == identifier);
        }
    }

    public class RecordStateEventArgs : EventArgs
    {
    }

    /// <summary>A HART record. The device stand-in answers every command at once, so records stay idle.</summary>
    public class DTGRecord
    {
        private RecordState _state = RecordState.IDLE;

        internal DTGRecord(string identifier)
        {
            Identifier = identifier;
        }

        public string Identifier { get; private set; }

        public event EventHandler<RecordStateEventArgs> RecordStateChanged;

        public void RaiseEvent(string itemName, object value, int stateInfo, bool shadow)
        {
            if (RecordStateChanged != null)
                RecordStateChanged(this, new RecordStateEventArgs());
        }

        public RecordState FetchRecordState()
        {
            return _state;
        }

        public int[] GetRecordResponseCode()
        {
            return new int[3];
        }

        public void DoAction(RecordState state)
        {
            _state = state;
        }
    }

    public class DTGRecordManager
    {
        private readonly DTGSVItems _items;
        private readonly List<DTGRecord> _records = new List<DTGRecord>();

        public DTGRecordManager(DTGSVItems items)
        {
            _items = items;
        }

        /// <summary>The device stand-in serves values by name; it declares no HART records.</summary>
        public GeneralCodes RegisterAllRecords()
        {
            return GeneralCodes.OK;
        }

        public GeneralCodes RegisterRecord(string identifier)
        {
            if (GetRecordByIdentifier(identifier) == null)
                _records.Add(new DTGRecord(identifier));
            _items.Register(DataTypeId.Uint32, identifier, false, DTGSVItemType.RECORD);
            return GeneralCodes.OK;
        }

        public GeneralCodes UnRegisterRecord(string identifier)
        {
            _records.RemoveAll(r => r.Identifier == identifier);
            _items.UnRegister(_items.GetItemByName(identifier));
            return GeneralCodes.OK;
        }

        public GeneralCodes UnRegisterAllRecords()
        {
            foreach (DTGRecord record in _records.ToList())
                UnRegisterRecord(record.Identifier);
            return GeneralCodes.OK;
        }

        public List<DTGRecord> FetchAllRegisteredRecords()
        {
            return _records.ToList();
        }

        public DTGRecord GetRecordByIdentifier(string identifier)
        {
            return _records.FirstOrDefault(r => r.Identifier == identifier);
        }
    }

    public class DTGMenu
    {
        public string Identifier { get; internal set; }
        public MenuType Type { get; internal set; }
    }

    /// <summary>Menus: each one's state is the item &amp;&amp;Menu_State&amp;&amp;name (1 visible, 2 active).</summary>
    public class DTGMenuManager
    {
        private readonly DTGSVItems _items;
        private readonly List<DTGMenu> _menus = new List<DTGMenu>();

        public DTGMenuManager(DTGSVItems items)
        {
            _items = items;
        }

        public void AddMenu(string identifier, MenuType type)
        {
            _menus.Add(new DTGMenu { Identifier = identifier, Type = type });
        }

        public DTGMenu GetMenu(string identifier)
        {
            return _menus.FirstOrDefault(m => m.Identifier == identifier);
        }

        /// <summary>Offline menus are active while disconnected, online ones while connected.</summary>
        public void EnableDisableMenus(ConnectState state)
        {
            bool online = state == ConnectState.Connected;
            foreach (DTGMenu menu in _menus)
            {
                bool active = menu.Type == MenuType.Both || (menu.Type == MenuType.Online) == online;
                _items.PutItemValue("&&Menu_State&&" + menu.Identifier, active ? 3 : 1);
            }
        }
    }
}
