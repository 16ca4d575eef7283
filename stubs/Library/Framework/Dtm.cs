// Stand-in for the DTM object of the maker's framework (outside code): it creates the start-always
// view by type name, joins it and the function views to the item store over the device stand-in,
// and delivers the frame's private items (country code, user level, FDT lock, connect state).
using System;
using Jigfdt.Fdt100;

namespace DRAVEVIO.DTM500.Library
{
    public sealed class Dtm : IDtm, IFDTManagerCallback
    {
        public const string START_ALWAYS_VIEW = "GALNOBEX.Src.AlwaysView, GALNOBEX";
        private readonly AppletItemManager _store;
        private IDTMStartAlwaysCallback _alwaysView;

        public Dtm(Device device, int countryCode = 1033, SV4USER userLevel = SV4USER.SPECIALIST)
        {
            _store = new AppletItemManager(device);
            _alwaysView = (IDTMStartAlwaysCallback)Activator.CreateInstance(Type.GetType(START_ALWAYS_VIEW, true));
            _alwaysView.Initialize(this);
            Put("&&private&&CountryCode", countryCode);
            Put("&&private&&UserLevel", (int)userLevel);
            Put("&&private_Fdt&&Locked", false);
            Put("&&private&&Connect", (int)ConnectState.Disconnected);
            Put("&&private&&CurrentSource", 1);
            Put("&&private&&UseDefaultSettings", true);
            _store.fncRegisterView((IView)_alwaysView);
            _store.ItemChanged += OnItemChanged;
        }

        /// <summary>Raised when a view asks the frame to open a view by name (invoke id, view's type name).</summary>
        public event Action<string, string> OpenViewRequested;

        /// <summary>A write of the FDT operation item is a request to the frame; it is then cleared.</summary>
        private void OnItemChanged(AppletItem item, bool shadow)
        {
            if (shadow || item.Name != "&&private_FDT&&FDT_Operation" || !"IFdtActiveX::OpenActiveXControlRequest".Equals(item.Current))
                return;
            item.Current = string.Empty;
            if (OpenViewRequested != null)
                OpenViewRequested(Convert.ToString(Get("&&private_FDT&&FDT_InvokeId")), Convert.ToString(Get("&&private_FDT&&ActiveX_Viewname")));
        }

        public AppletItemManager Store
        {
            get { return _store; }
        }

        public void Put(string name, object value)
        {
            _store.SetCurrent(_store.Resolve(name), value);
        }

        public object Get(string name, bool shadow = false)
        {
            return _store.GetValue(_store.Resolve(name), shadow);
        }

        /// <summary>Goes online, makes the device the data source and reads its identification.</summary>
        public void Connect()
        {
            Put("&&private&&Connect", (int)ConnectState.Connected);
            Put("&&private&&CurrentSource", 2);
            _store.RunSequence("Identify_Upload", true);
        }

        public void Disconnect()
        {
            Put("&&private&&Connect", (int)ConnectState.Disconnected);
            Put("&&private&&CurrentSource", 1);
        }

        public IDTMStartAlwaysCallback FetchStartAlwaysView()
        {
            return _alwaysView;
        }

        public bool InvokeSVAppletRegisterView(ref IView view, string invokeId, string functionCall)
        {
            return view != null;
        }

        public IAppletItemManager FetchAppletItemmanager()
        {
            return _store;
        }

        public void ProcessAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            DebugTrace.LogError("AuditTrail", parameterName + ": " + changedFrom + " -> " + changedTo);
        }

        public bool NormalSequenceRequest(string requestId, string sequenceName)
        {
            return _store.RunSequence(sequenceName, false) == GeneralCodes.OK;
        }

        public void OnItemListChanged(ItemListtype type)
        {
        }

        public void ReleaseStartAlwaysViewRef()
        {
            _alwaysView = null;
        }

        /// <summary>Shuts the DTM down: the start-always view is destroyed.</summary>
        public void Close()
        {
            var view = _alwaysView as IView;
            if (view != null)
                view.Destroy();
        }
    }
}
