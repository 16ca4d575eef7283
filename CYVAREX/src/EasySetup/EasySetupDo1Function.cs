/*
 * Hosts a single digital-output mode selector as a COM-registered control that a DTM or an
 * easy-setup wizard embeds. Init binds the control to the DTM's manager callback, registers it as
 * a view and starts the form by class name. SetAppletItemManagRef, which receives a view handle
 * and an applet item manager, builds the DTGSVItems set, registers the items this page watches and
 * publishes them through DTMHelper's static properties. NotifyChanged then reacts to the private
 * release items, the culture event retitles the page, and the wizard calls NextClickedinEasySetup
 * to choose the next page from the stored output mode. Cleanup, reached from PrepareToRelease or
 * Destroy, unhooks handlers, unregisters the view and disposes the item set, with a flag so that
 * it runs once.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Jigfdt.Fdt100;
using DRAVEVIO.DTM500.Library;
using GALNOBEX.Src;

namespace CYVAREX.Src.EasySetup
{
    public sealed partial class EasySetupDo1Function : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {
        #region Constants

        /// <summary>
        /// Component name passed with every exception trace this control writes through
        /// _objDebugger.
        /// </summary>
        private const string STR_COMPONENT_NAME = "EasySetup_DO1Function";
        /// <summary>
        /// Combo width applied by InitControls at construction, replacing the 249 set in
        /// InitializeComponent.
        /// </summary>
        private const int COMBO_WIDTH = 150;

        #endregion

        #region Variable declaration's

        /// <summary>
        /// Help dialog helper created in the constructor and used only by onHelpRequested.
        /// </summary>
        private readonly IDlgHelp _objHelp;
        /// <summary>
        /// Set at the end of a successful Cleanup pass; later calls return early so handlers are
        /// not unregistered twice.
        /// </summary>
        private bool _blnDisposed;
        /// <summary>
        /// Becomes true only through IResource.IsLaunchedFromEasySetUp; PrepareToRelease then
        /// closes the ActiveX through the item set before cleaning up.
        /// </summary>
        private bool _blnIsLaunchedfromEasySetup;
        /// <summary>
        /// Shared view object that supplies resource strings, icons, images, the country code and
        /// the transmitter type; it is null before Init and after Cleanup, and the resource methods
        /// then return null.
        /// </summary>
        private IAlwaysView _objAlwaysView;
        private IAppletItemManager _objAppManager;
        /// <summary>
        /// Culture built from the AlwaysView country code, rebuilt on each culture change and used
        /// by the Convert calls that read item values.
        /// </summary>
        private CultureInfo _objCurrentCulture;
        private IFDTManagerCallback _objFDTManagerRef;
        private IView _objIView;
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Item set built by SetAppletItemManagRef for its view handle; disposed and cleared in
        /// Cleanup's finally block.
        /// </summary>
        private DTGSVItems _objSvItems;

        /// <summary>
        /// Invoke ID stored only when Init succeeds, then passed to CloseActivex when the control
        /// is released.
        /// </summary>
        private string _strInvokeID;

        #endregion

        #region Public constructor  

        public EasySetupDo1Function()
        {
            // InitializeComponent must run first, because InitControls writes to the combo it
            // creates.
            InitializeComponent();
            _objHelp = new DlgHelp();
            // Help is wired at construction, but onHelpRequested reads _objSvItems and
            // _objAlwaysView, which are set only by Init and SetAppletItemManagRef.
            HelpRequested += onHelpRequested;
            InitControls();
        }

        #endregion
        
        #region COM registration methods

        [ComRegisterFunction, ComVisible(false)]
        private static void RegisterFunction(Type type)
        {
            try
            {
                // Runs at COM registration and adds keys under HKEY_CLASSES_ROOT\CLSID\{guid}; the
                // B format gives the braced GUID. If the class key is missing, nothing is written.
                var objRegistryKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);
                if (objRegistryKey != null)
                {
                    objRegistryKey.CreateSubKey("Control");
                    objRegistryKey.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                    var objSubkey = objRegistryKey.CreateSubKey("MiscStatus");
                    if (objSubkey != null)
                    {
                        objSubkey.SetValue("", "131457");
                    }
                    var objOleMisc = objRegistryKey.CreateSubKey("TypeLib");
                    if (objOleMisc != null)
                    {
                        // The TypeLib default value is the braced type-library GUID of the
                        // assembly that declares the type.
                        objOleMisc.SetValue("", System.Runtime.InteropServices.Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                    }
                }

                //Register the control class version
                var objInvariantl = CultureInfo.InvariantCulture;
                var objVersion = type.Assembly.GetName().Version;
                if (objRegistryKey != null)
                {
                    var objVersionKey = objRegistryKey.CreateSubKey("Version");
                    if (objVersionKey != null)
                    {
                        objVersionKey.SetValue("", objVersion.Major.ToString(objInvariantl) + '.' + objVersion.Minor.ToString(objInvariantl));
                    }
                    // Releases the writable handle opened above; this is reached only when the
                    // class key existed.
                    objRegistryKey.Close();
                }
            }
            catch (System.Security.SecurityException)
            {
                // A registration run without sufficient registry rights is logged and swallowed
                // rather than rethrown.
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
        }

        [ComUnregisterFunction, ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                // Removes the whole CLSID tree that RegisterFunction wrote, including Control,
                // MiscStatus, TypeLib and Version.
                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
            catch (ArgumentException)
            {
                // DeleteSubKeyTree throws ArgumentException when the key is absent, so
                // unregistering twice only logs.
                DebugTrace.LogError("Parameterize", " no such registry key ");
            }
        }

        #endregion

        #region IContextHelp Members

        int IContextHelp.ContextHelpID
        {
            // Fixed context-help ID reported for this page through IContextHelp.
            get { return 1067; }
        }
        #endregion

        #region IDtmActiveXControl Members

        /// <summary>
        /// To Initialize the control
        /// </summary>
        /// <param name="invokeId">InvokeId used by the DTM </param>
        /// <param name="functionCall">Invokeu used by the DTM </param>
        /// <param name="dtm">DTM class</param>
        /// <returns>Whether Init is OK or Not</returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                // A null DTM fails at once, before any field is assigned.
                if (dtm == null)
                {
                    return false;
                }
                // If the DTM does not implement IFDTManagerCallback the cast yields null, blnRet
                // stays false, and Init returns false below.
                _objFDTManagerRef = dtm as IFDTManagerCallback;
                var blnRet = false;
                if (_objFDTManagerRef != null)
                {
                    var objStartAlwaysView = _objFDTManagerRef.FetchStartAlwaysView();
                    _objAlwaysView = (IAlwaysView)objStartAlwaysView;
                }
                _objIView = this;
                if (_objFDTManagerRef != null)
                {
                    // Registers this control as a view for the invoke ID and function call; only a
                    // true result lets Init continue.
                    blnRet = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
                }

                if (!blnRet)
                {
                    return false;
                }
                // From here on _objFDTManagerRef is non-null, because a null reference would have
                // left blnRet false.
                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
                //SAV needs access to objSvItems
                //Used by Alwaysview class 
                DTMHelper.AppletItemManager = _objAppManager;
                //SAV needs access to objAlwaysView
                DTMHelper.ObjAlwaysView = _objAlwaysView;

                // Starts the form by its fully qualified class name; any result other than OK
                // fails Init and leaves _strInvokeID unset.
                var objReturn = _objAppManager.fncStartFormbyRef(ref _objIView, "CYVAREX.Src.EasySetup.EasySetupDo1Function");
                // Publishes the current item set, which is null unless SetAppletItemManagRef has
                // already run for this control.
                DTMHelper.ObjSvItems = _objSvItems;
                if (objReturn != GeneralCodes.OK)
                {
                    return false;
                }

                _strInvokeID = invokeId;
                return true;
            }

            catch (NullReferenceException ex)
            {
                // Any exception, whether a null reference or another kind, is traced with its
                // stack and turns into a false result.
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Exception, ex.Message + ex.StackTrace);
                return false;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Exception, ex.Message + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// To be called by FDT container before releasing the reference
        /// </summary>
        /// <returns>Whether its disposed or not.</returns>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // Outside the easy-setup wizard the ActiveX is not closed here; in both cases Cleanup
            // then releases the handlers and the item set.
            if (_blnIsLaunchedfromEasySetup)
            {
                _objSvItems.CloseActivex(_strInvokeID);
            }
            Cleanup();
            return true;
        }

        #endregion

        #region IResource Methods

       
        /// <summary>
        /// To retrieve the string resource method
        /// </summary>
        /// <param name="resourceId">Id of the resource</param>
        /// <returns>String resource</returns>
        string IResource.GetTextFromResource(string resourceId)
        {
            // Resource lookups go through AlwaysView and return null before Init has set it or
            // after Cleanup has cleared it.
            if (_objAlwaysView != null)
            {
                return _objAlwaysView.LoadResString(resourceId);
            }
            return null;
        }

        /// <summary>
        /// To set UI Window as MDI or MODAL
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            // The assigned value is ignored; nothing in this control depends on MDI or modal
            // hosting.
            set
            {
            }
        }

        /// <summary>
        /// To perform the audit trail variable event
        /// </summary>
        /// <param name="parameterName">Parameter name on which a write has been performed</param>
        /// <param name="changedFrom">Old value</param>
        /// <param name="changedTo">New value</param>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Forwards the audit event to the FDT manager reference that Init sets and Cleanup
            // clears.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        /// <summary>
        /// Updates the Parameter status of the item.
        /// </summary>
        /// <param name="objectName">Object name</param>
        /// <param name="parameterState">Data state</param>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {    
        }

        #region Image Methods
        /// <summary>
        /// To get an icon from the smart device based on ID
        /// </summary>
        /// <param name="resourceId">Id of the resource</param>
        /// <returns>Icon from resource</returns>
        System.Drawing.Icon IResource.GetIconFromResource(string resourceId)
        {
            if (_objAlwaysView != null)
            {
                return (System.Drawing.Icon)_objAlwaysView.LoadResIcon(resourceId);
            }
            return null;
        }

        /// <summary>
        /// To get an image from the smart device based on ID
        /// </summary>
        /// <param name="resourceId">Id of the resource</param>
        System.Drawing.Image IResource.GetImageFromResource(string resourceId)
        {
            if (_objAlwaysView != null)
            {
                return (System.Drawing.Image)_objAlwaysView.LoadResImage(resourceId);
            }
            return null;
        }
        #endregion

        /// <summary>
        /// Eventhandler intimating Launching of UI from EasySetup.
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
            //This control is launched from Easy Setup Screen.
            _blnIsLaunchedfromEasySetup = true;
        }
        /// <summary>
        /// When Easy Setup has got NEXT event, Easy Setup will call this function, 
        /// this will set the next control index depending on the digital output 1 mode.
        /// </summary>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool IsLastControl, ref bool isError)
        {
            // Only mode 0 chooses page index 13; any other mode, for example 2, chooses 9.
            var intValue = DTMHelper.GetUIntObjectValue("Coordinator_digitalOut1Mode", false);
            if (intValue == 0)
            {
                nextControlIndex = 13;
            }
            else
            {
                nextControlIndex = 9;
            }
            // This page is never reported as the last one, and isError is left as the caller
            // passed it.
            IsLastControl = false;
        }

        #endregion
        #region IView Members
        /// <summary>
        /// Destroys the view.
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Destroy()
        {
            // Destroy shares Cleanup with PrepareToRelease; the disposed flag makes a second call
            // skip the teardown.
            Cleanup();
            return ViewResult.OK;
        }

        /// <summary>
        /// Hides the view.
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Hide()
        {
            // Hide and Show do no work here and always report OK.
            return ViewResult.OK;
        }

        /// <summary>
        /// Notifies Changed on SV Item.
        /// </summary>
        /// <param name="lAppletItemHandle">Handle of the Applet Item</param>
        /// <param name="bShadowValue">Shadow Value.</param>
        /// <param name="lStateInfo">State of Notification.</param>
        /// <param name="lUserlong">User Long</param>
        /// <returns></returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Notifications that carry no action are accepted without reading the item.
                if (lStateInfo == (int)ItemAction.ACTION_NONE)
                {
                    return ViewResult.OK;
                }

                // Notifications are rejected before SetAppletItemManagRef has built the item set,
                // and after Cleanup.
                if (_objSvItems == null)
                {
                    return ViewResult.NOT_OK;
                }

                var objSvItem = _objSvItems.GetItemByHandle(lAppletItemHandle);
                if (objSvItem == null)
                {
                    return ViewResult.NOT_OK;
                }

                var objNotifycurrentValue = _objSvItems.GetItemCurrentValue(objSvItem);

                // Only the two private release items are handled; any other registered item, such
                // as the output mode, falls through and returns OK.
                switch (objSvItem.ItemName)
                {
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        // The value is converted with the stored culture; true closes the ActiveX
                        // under the invoke ID from Init, and false does nothing.
                        var blnClosed = Convert.ToBoolean(objNotifycurrentValue, _objCurrentCulture);
                        if (blnClosed)
                        {
                            _objSvItems.CloseActivex(_strInvokeID);
                        }
                        break;
                    
                }
                return ViewResult.OK;
            }
            catch (NullReferenceException ex)
            {
                // Exceptions are traced but still answered with OK, whereas SetAppletItemManagRef
                // answers NOT_OK.
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Exception, ex.Message + ex.StackTrace);
                return ViewResult.OK;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Exception, ex.Message + ex.StackTrace);
                return ViewResult.OK;
            }
        }

        /// <summary>
        /// Sets the Applet Item Manager Reference, 
        /// Registers SV Items on the ViewHandle, 
        /// Binds items to the UI,
        /// Handles Notification event.
        /// </summary>
        /// <param name="lViewHandle">View Handle</param>
        /// <param name="clsAppletItemManager">Reference of Applet Item Manager</param>
        /// <returns></returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Replaces any manager that Init stored with the one supplied for this view
                // handle.
                _objAppManager = clsAppletItemManager;
                var blnReturn = true;
                // Builds the item set bound to this view handle; every registration below goes
                // through it.
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                var objSequenceManager = new DTGSequenceManager(_objSvItems);
                // Needs _objAlwaysView from Init; without it this line throws, and the catch
                // returns NOT_OK.
                _objCurrentCulture = new System.Globalization.CultureInfo(_objAlwaysView.GetCountryCode);

                // Hands the manager and this control to the hidden item handler, which Cleanup
                // later unregisters.
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);

                // If the FDT items cannot be registered, the method returns before DTMHelper is
                // updated or the culture event is hooked.
                if (!_objSvItems.RegisterFDTItems())
                {
                    return ViewResult.NOT_OK;
                }

                //Common for all views
                DTMHelper.objSvItems = _objSvItems;
                DTMHelper.AppletItemManager = _objAppManager;

                // Each failed registration only clears blnReturn, so all five items are still
                // attempted and the UI refresh and event hookup still run before NOT_OK is
                // returned.
                if (_objSvItems.Register(DataTypeId.oS_BOOL, "&&private&&PreparetoRelease") == null)
                {
                    blnReturn = false;
                }

                if (_objSvItems.Register(DataTypeId.oS_BOOL, "&&private&&PreparetoReleaseComm") == null)
                {
                    blnReturn = false;
                }

                if (_objSvItems.Register(DataTypeId.OS_INT, "PhysicalBlockFEB_transmType") == null)
                {
                    blnReturn = false;
                }
                if (_objSvItems.Register(DataTypeId.OS_INT, "Coordinator_digitalOut1Mode") == null) 
                {
                    blnReturn = false;
                }

                if (_objSvItems.Register(DataTypeId.OS_INT, "dummyobjectforregistration") == null)
                {
                    blnReturn = false;
                }
                
                // RefreshUI sets a label, so the call is posted to the UI thread when this runs on
                // another thread.
                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(RefreshUI));
                }
                else
                {
                    RefreshUI();
                }

                // Hooks the culture event only after the item set and culture exist, because the
                // handler rebuilds the culture from AlwaysView.
                RegisterEvent();

                if (!blnReturn)
                {
                    return ViewResult.NOT_OK;
                }

            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Exception, ex.Message + ex.StackTrace);
                return ViewResult.NOT_OK;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Exception, ex.Message + ex.StackTrace);
                return ViewResult.NOT_OK;
            }

            return ViewResult.OK;
        }

        /// <summary>
        /// Show the View.
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }
        #endregion

        #region PrivateMethods

        /// <summary>
        /// Register the Event 
        /// </summary>
        private void RegisterEvent()
        {

            try
            {
                // A ThreadAbortException is caught here; the runtime raises it again at the end of
                // the catch block.
                _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
            }
            catch (System.Threading.ThreadAbortException)
            {
            }
        }

        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // Rebuilds the culture from the new country code before refreshing, so later
            // conversions use it.
            _objCurrentCulture = new System.Globalization.CultureInfo(_objAlwaysView.GetCountryCode);
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(RefreshUI));
            }
            else
            {
                RefreshUI();
            }
        }
        /// <summary>
        /// Enables or disables the UI based on the connection state.
        /// </summary>
        /// <returns></returns>
        private void EnableDisableGUIBasedOnConnectState()
        {
            // Reads the private connect item as a short, converted with the stored culture, and
            // casts it to ConnectState.
            var intConnectState = (ConnectState)Convert.ToInt16(_objSvItems.GetItemCurrentValue("&&private&&Connect"), _objCurrentCulture);
            switch (intConnectState)
            {
                // While connecting, the enabled state stays as it was; connected enables the
                // control, and any other state disables all of it.
                case ConnectState.CONNECTING:
                    break;
                case ConnectState.CONNECTED:
                    Enabled = true;
                    break;
                default:
                    Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Refreshes the UI onload
        /// </summary>
        private void RefreshUI()
        {
            if (_objAlwaysView != null)
            {
                // Title text comes from the EASYSETUP resource; without an AlwaysView the label
                // keeps its previous text.
                lblWindowName.Text = _objAlwaysView.LoadResString("EASYSETUP");
            }
        }

        /// <summary>
        /// Reads the transmitter type from AlwaysView, so it must be called while _objAlwaysView is
        /// set.
        /// </summary>
        void TransmitterTypeChanged()
        {
            grpFunction.Enabled = true;
            // The output mode group is disabled for the MINT transmitter type and enabled for
            // every other type.
            if (_objAlwaysView.TransmitterTypeValue == GALNOBEX.Src.AlwaysView.TransmitterType.MINT_VERSION)
            {
                grpFunction.Enabled = false;
            }
        }
        
        /// <summary>
        /// Init the controls
        /// </summary>
        private void InitControls()
        {
            cboDO1Function.ComboWidth = COMBO_WIDTH;
        }
        /// <summary>
        /// Clean up the objects/handlers reference
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // A second pass skips the teardown below but still reaches the finally block,
                // where _objSvItems is already null.
                if (_blnDisposed)
                {
                    return;
                }

                if (dtgCtrlItemHandler1 != null)
                {

                    // Unregistered before the field is nulled, matching the Register call in
                    // SetAppletItemManagRef.
                    dtgCtrlItemHandler1.UnRegister();
                }

                _objFDTManagerRef = null;
                if (_objAlwaysView != null)
                {
                    // Unhooks the culture handler so that the shared AlwaysView no longer calls
                    // into this control.
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                }
                _objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                _blnDisposed = true;
            }
            catch (NullReferenceException ex)
            {
                // Only null references are caught here; any other exception propagates after the
                // finally block has run.
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Exception, ex.Message + ex.StackTrace);
            }

            finally
            {
                // The finally block runs on every path, so the view is unregistered and the item
                // set disposed even if the teardown above threw; nulling the field then makes a
                // repeat call do nothing.
                if (_objSvItems != null)
                {
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                    _objAppManager = null;
                }
            }
        }

        #endregion

        #region Help
        /// <summary>
        /// On Help requested.
        /// </summary>
        /// <param name="sender">Specific Component.</param>
        /// <param name="hlpevent">Help Events.</param>
        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Builds the help call from the item set's help file name and the country code parsed
            // as an integer.
            var strHelpPath = _objSvItems.FetchHelpFileName();
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), strHelpPath);
        }

        #endregion
    }
}
