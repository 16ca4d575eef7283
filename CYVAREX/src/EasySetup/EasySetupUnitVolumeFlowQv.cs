/*
 * Hosts a WinForms user control as an ActiveX page inside an FDT frame application, where the user
 * picks the volume flow Qv unit and, for the unit value 254, edits a custom unit name and factor.
 * Init binds the control to the FDT manager, fetches the AlwaysView service and starts the form
 * through the applet item manager. SetAppletItemManagRef then builds the DTGSVItems set, registers
 * data items and hooks the culture event. NotifyChanged reacts to item updates,
 * NextClickedinEasySetup commits edits and may start the unit sequence, and Destroy or
 * PrepareToRelease end in Cleanup, which unhooks and drops the shared references.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using Microsoft.Win32;

namespace CYVAREX.Src.EasySetup
{
    public sealed partial class EasySetupUnitVolumeFlowQv : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {
        #region Private Members

        /// <summary>
        /// Source tag passed with every trace message this control writes.
        /// </summary>
        private const string STR_COMPONENT_NAME = "EasySetup_UnitVolumeFlowQv";
        /// <summary>
        /// Applied by InitControls in the constructor, so it replaces the combo width of 226 set in
        /// the designer code.
        /// </summary>
        private const int COMBO_WIDTH = 150;
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        private readonly IDlgHelp _objHelp;
        /// <summary>
        /// Guards the try part of Cleanup so that Destroy followed by PrepareToRelease unregisters
        /// the control handler only once.
        /// </summary>
        private bool _blnDisposed;
        /// <summary>
        /// Set only through IResource.IsLaunchedFromEasySetUp; PrepareToRelease closes the ActiveX
        /// by invoke id only when it is true.
        /// </summary>
        private bool _blnIsLaunchedfromEasySetup;
        /// <summary>
        /// Null until Init fetches it and again after Cleanup; the resource getters check for null,
        /// but RegisterEvent, DownloadQv and onHelpRequested use it directly.
        /// </summary>
        private GALNOBEX.Src.IAlwaysView _objAlwaysView;
        private IAppletItemManager _objAppManager;
        /// <summary>
        /// Used to convert the private release flags in NotifyChanged; rebuilt from the AlwaysView
        /// country code on each culture change.
        /// </summary>
        private CultureInfo _objCurrentCulture;
        private IFDTManagerCallback _objFDTManagerRef;
        private IView _objIView;
        private DTGSVItems _objSvItems;
        /// <summary>
        /// Kept from Init so CloseActivex can name this control instance later.
        /// </summary>
        private string _strInvokeID;
        /// <summary>
        /// Flips on each Next press that leaves the screen, so the following press only resets it
        /// and changes none of the out values.
        /// </summary>
        private bool _blnMovedToNextScreen;
        /// <summary>
        /// Two-state flag, 0 or 1, shared by DownloadQv and NextClickedinEasySetup; 1 lets the next
        /// Next press move on without starting the sequence again.
        /// </summary>
        private int _intActiveFlag;


        #endregion

        #region Constructor

        public EasySetupUnitVolumeFlowQv()
        {
            InitializeComponent();
            _objHelp = new DlgHelp();
            // F1 help subscription and initializing controls (bindings, 
            // references, some with strings) before loading to prevent flicker
            HelpRequested += onHelpRequested;
            // Runs after InitializeComponent so the width it sets is not overwritten by the
            // designer values.
            InitControls();
        }

        #endregion

        #region COM Registration Functions

        [ComVisible(false)]
        [ComRegisterFunction]
        private static void RegisterFunction(Type type)
        {
            // Only SecurityException is caught; other registry failures propagate to the
            // registration tool.
            try
            {
                // Open the key for the CLSID of your control, passing in true to specify that it's writeable. 
                RegistryKey regKeyCLSID = Registry.ClassesRoot.OpenSubKey(@"CLSID\" + type.GUID.ToString("B"), true);
                if (regKeyCLSID != null)
                {
                    // Marks the class as an ActiveX control for COM hosts.
                    regKeyCLSID.CreateSubKey(@"Control");
                    regKeyCLSID.CreateSubKey(@"Implemented Categories\{40FC6ED4-2438-11CF-A3DB-080036F12502}");

                    //create MiscStatus key
                    RegistryKey miscStatus = regKeyCLSID.CreateSubKey("MiscStatus");
                    if (miscStatus != null)
                        miscStatus.SetValue("", "131457");

                    // Create TypeLib key
                    RegistryKey typeLib = regKeyCLSID.CreateSubKey("TypeLib");
                    if (typeLib != null)
                        typeLib.SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));

                    // Create Version key
                    CultureInfo info = CultureInfo.InvariantCulture;
                    Version v = type.Assembly.GetName().Version;
                    if (regKeyCLSID != null)
                    {
                        RegistryKey version = regKeyCLSID.CreateSubKey("Version");
                        if (version != null)
                            version.SetValue("",
                                             v.Major.ToString(info) + "." + v.Minor.ToString(info));
                        // Closes the CLSID key after all subkeys are written; the subkeys created
                        // above are not closed here.
                        regKeyCLSID.Close();
                    }
                }
            }
            catch (SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
        }

        /// <summary>
        /// Invokes this method while unregistering your control at the time of un-registration. 
        /// Its better to clean up the unused registries from your system.
        /// </summary>
        /// <param name="type"></param>
        [ComVisible(false)]
        [ComUnregisterFunction]
        private static void Unregisterfunction(Type type)
        {
            // DeleteSubKeyTree throws ArgumentException when the CLSID key is absent, which is
            // logged rather than failing unregistration.
            try
            {
                // Delete the CLSID sub-key
                Registry.ClassesRoot.DeleteSubKeyTree(@"CLSID\" + type.GUID.ToString("B"));
            }
            catch (SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
            catch (ArgumentException)
            {
                DebugTrace.LogError("Parameterize", " no such registry key ");
            }
        }

        #endregion
        
        #region Public Functions

        #region IContexHelp Members

        int IContextHelp.ContextHelpID
        {
            // Fixed help context id returned to the caller; it is not read from resources.
            get { return 1112; }
        }
        #endregion IContexHelp Members

        #region IDtmActiveXControl Members

        /// <summary>
        /// Returns false, with no exception escaping, when dtm is null, does not implement
        /// IFDTManagerCallback, the view is not registered, or the form fails to start.
        /// </summary>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, Jigfdt.Fdt100.IDtm dtm)
        {
            try
            {
                if (dtm == null)
                {
                    return false;
                }
                // A failed cast leaves the reference null, which keeps controlActivated false and
                // returns false below.
                _objFDTManagerRef = dtm as IFDTManagerCallback;

                bool controlActivated = false;

                if (_objFDTManagerRef != null)
                {
                    // Fetch the AlwaysView instance
                    IDTMStartAlwaysCallback alwaysView = _objFDTManagerRef.FetchStartAlwaysView();
                    // If Successfully fetched, typecast to cor_if's AlwaysView interface
                    _objAlwaysView = (GALNOBEX.Src.IAlwaysView)alwaysView;
                }
                // Passed by reference to the manager, so the view registered and the form started
                // are this control.
                _objIView = this;
                if (_objFDTManagerRef != null)
                {
                    controlActivated = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
                }
                if (!controlActivated)
                {
                    return false;
                }

                // Stored in DTMHelper as well because the static helper calls in UnitQvChanged and
                // NotifyChanged read items through it.
                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
                DTMHelper.AppletItemManager = _objAppManager;
                GeneralCodes lResult = _objAppManager.fncStartFormbyRef(ref _objIView,
                                               "CYVAREX.Src.EasySetup.EasySetupUnitVolumeFlowQv");
                if (lResult != GeneralCodes.ReturnCode_OK)
                {
                    return false;
                }

                _strInvokeID = invokeId;
                // Publishes whatever SetAppletItemManagRef has created by this point; it is null
                // if that call has not happened yet.
                DTMHelper.ObjSvItems = _objSvItems;
                return true;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return false;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return false;
            }
        }

        bool IDtmActiveXControl.PrepareToRelease()
        {
            // Without the EasySetup flag the control is released without asking the item set to
            // close it.
            if (_blnIsLaunchedfromEasySetup)
            {
                _objSvItems.CloseActivex(_strInvokeID);
            }
            // Cleanup is guarded, so also calling Destroy later does not unregister the handler
            // twice.
            Cleanup();
            return true;
        }
        #endregion

        #region IResource Members

        string IResource.GetTextFromResource(string resourceId)
        {
            // Returns null before Init has fetched AlwaysView or after Cleanup has cleared it.
            return (_objAlwaysView == null) ? null : _objAlwaysView.LoadResString(resourceId);
        }

        bool IResource.IsLaunchedfromMDI
        {
            // The value is ignored; this control keeps no MDI state.
            set { }
        }

        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom,
                                              string changedTo)
        {
            // Forwards the audit entry to the FDT manager, so it needs Init to have set the
            // manager reference and Cleanup not to have cleared it.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        System.Drawing.Icon IResource.GetIconFromResource(string resourceId)
        {
            return (_objAlwaysView == null) ? null : (System.Drawing.Icon)_objAlwaysView.LoadResIcon(resourceId);
        }

        Image IResource.GetImageFromResource(string resourceId)
        {
            return (_objAlwaysView == null)
                       ? null
                       : (Image)_objAlwaysView.LoadResImage(resourceId);
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
            _blnIsLaunchedfromEasySetup = true;
        }

        /// <summary>
        /// Example: with edits pending and the sequence reported as running in background, the
        /// first press commits, sets the flag to 1 and reports index 3; the second press commits
        /// again, skips the download and reports index 4.
        /// </summary>
        void IResource.NextClickedinEasySetup(ref Int32 nextControlIndex, ref Boolean isLastControl,
                                              ref Boolean isError)
        {
            if (!_blnMovedToNextScreen)
            {
                // Error leaves the user on index 3 with the UI re-enabled and nothing committed.
                DataState dataState = dtgCtrlItemHandler1.ControlDataModifiedStatus();
                //First check the ranges if any changes or not and update the respective label.
                if (dataState == DataState.Error)
                {
                    Enabled = true;
                    Cursor = Cursors.Default;
                    nextControlIndex = 3;
                    isLastControl = false;
                    return;
                }

                //If any changes, then commit the changes and start the sequence.
                if (dataState == DataState.Write)
                {
                    dtgCtrlItemHandler1.CommitDataChanges();
                    // The && short-circuit means DownloadQv runs only while the flag is 0;
                    // DownloadQv itself sets the flag to 1, so any other return value falls
                    // through to the move-on branch.
                    if (_intActiveFlag == 0 && (uint)DownloadQv() == 0x804A0001)
                    {
                        Enabled = true;
                        Cursor = Cursors.Default;
                        nextControlIndex = 3;
                        isLastControl = false;
                        // Keeping the flag at 1 lets the next press move on without starting the
                        // sequence a second time.
                        _intActiveFlag = 1;
                        return;
                    }
                }
                else
                {
                    // With no pending changes there is nothing to download, so the page is allowed
                    // to move on directly.
                    _intActiveFlag = 1;
                }

                if (_intActiveFlag == 1)
                {
                    _blnMovedToNextScreen = true;
                    nextControlIndex = 4;
                    isLastControl = false;
                    // Reset so that a later visit to this screen starts the sequence again.
                    _intActiveFlag = 0;
                    return;
                }
            }
            else
            {
                // Consumes the press that follows a move-on, leaving nextControlIndex and
                // isLastControl as the caller passed them.
                _blnMovedToNextScreen = false;
            }
        }
        #endregion

        #region IView Members

        ViewResult IView.Destroy()
        {
            // Shares Cleanup with PrepareToRelease; whichever runs first does the work.
            Cleanup();
            return ViewResult.Success;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.Success;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Updates with a zero state are acknowledged without reading the item.
                if (lStateInfo == 0) return ViewResult.Success;

                // Error is returned here when SetAppletItemManagRef has not yet built the item
                // set.
                if (_objSvItems == null) return ViewResult.Error;

                //fetch the item
                DTGSVItem item = _objSvItems.GetItemByHandle(lAppletItemHandle);
                if (item == null)
                {
                    return ViewResult.Error;
                }

                //fetch the item value
                Object value = _objSvItems.GetItemCurrentValue(item);

                switch (item.ItemName)
                {
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":

                        // The flag is converted with the frame culture set in
                        // SetAppletItemManagRef or by the culture event.
                        bool isPreparetorelease = Convert.ToBoolean(value, _objCurrentCulture);
                        if (isPreparetorelease)
                        {
                            _objSvItems.CloseActivex(_strInvokeID);
                        }
                        break;
                    case "FrontendCalcs_VolFlowValuesUnits":
                        // Item updates can arrive off the UI thread; BeginInvoke queues
                        // UnitQvChanged to the control thread without waiting for it.
                        if (InvokeRequired)
                        {
                            MethodInvoker invoker = UnitQvChanged;
                            this.BeginInvoke(invoker);
                        }
                        else
                        {
                            UnitQvChanged();
                        }
                        break;

                    case "FrontendCalcs_VolumeFlowCustomUnitsStrg":
                        {
                            uint unitValue = DTMHelper.GetUIntObjectValue("FrontendCalcs_VolFlowValuesUnits", false);
                            // A changed custom unit string matters only while the selected unit is
                            // 254; for other units the combo text stays in CustomUnit_Qv.
                            if (unitValue == 254)
                            {
                                UpdateCustomUnitStringForQv();
                            }
                        }
                        break;
                }

                return ViewResult.Success;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                // Exceptions are logged and still reported as Success to the caller, unlike
                // SetAppletItemManagRef, which reports Error.
                return ViewResult.Success;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.Success;
            }
        }


        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Must run after Init, because the culture lookup and RegisterEvent below use the
                // AlwaysView reference that Init fetched.
                _objAppManager = clsAppletItemManager;
                bool allRegistered = true;
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                new DTGSequenceManager(_objSvItems);
                // A null AlwaysView throws here, and the catch below turns it into
                // ViewResult.Error.
                _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);

                //register the controls
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);

                //register data items with FDT
                if (!_objSvItems.RegisterFDTItems()) return ViewResult.Error;

                //to register private items
                //private items: SVItems registration starts here
                if (_objSvItems.Register(DataTypeId.String, "&&private&&PreparetoRelease", false, DTGSVItemType.General) ==
                    null)
                {
                    // A failed item registration is remembered rather than returned, so the
                    // remaining items, RefreshUI and RegisterEvent still run before Error is
                    // reported.
                    allRegistered = false;
                }
                if (_objSvItems.Register(DataTypeId.String, "&&private&&PreparetoReleaseComm", false,
                                         DTGSVItemType.General) == null)
                {
                    allRegistered = false;
                }

                if (_objSvItems.Register
                        (DataTypeId.UInt32, "FrontendCalcs_VolFlowValuesUnits", false,
                         DTGSVItemType.General) == null)
                {
                    allRegistered = false;
                }

                if (_objSvItems.Register(DataTypeId.String, "FrontendCalcs_VolumeFlowCustomUnitsStrg", false,
                                         DTGSVItemType.General) == null)
                {
                    allRegistered = false;
                }

                if (_objSvItems.Register(DataTypeId.UInt32, "dummyobjectforregistration", false, DTGSVItemType.General) ==
                   null)
                {
                    allRegistered = false;
                }

                // Captions are refreshed once here in the current culture; later changes come
                // through objAlwaysView_OnCultureChanged.
                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(RefreshUI));
                }
                else
                {
                    RefreshUI();
                }

                RegisterEvent();

                if (!allRegistered)
                {
                    return ViewResult.Error;
                }
                return ViewResult.Success;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.Error;
            }
        }


        ViewResult IView.Show()
        {
            return ViewResult.Success;
        }

        #endregion IView Members
        #endregion

        #region Private Functions

        // this function is used to handle the events.
        private void RegisterEvent()
        {
            try
            {
                // Subscribes once per SetAppletItemManagRef call; Cleanup removes the handler
                // before dropping the AlwaysView reference.
                _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
            }
            catch (System.Threading.ThreadAbortException)
            {
            }
        }

        // this event is used to invoke the refreshUI
        private void objAlwaysView_OnCultureChanged(object sender,
                                                    GALNOBEX.Src.CultureArgsEventArgs ca)
        {
            // The culture is rebuilt before the UI refresh so later flag conversions in
            // NotifyChanged use the new country code.
            _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(RefreshUI));
            }
            else
            {
                RefreshUI();
            }
        }

        private void RefreshUI()
        {
            // Skipped when AlwaysView is null, leaving the designer captions.
            if (_objAlwaysView != null)
            {
                grpProgUnitQv.Text = _objAlwaysView.LoadResString("PROGUNITQV");
                grpUnitVolumeFlowQv.Text = _objAlwaysView.LoadResString("EASYSETUP");
                // The window title and the outer group share one resource string.
                lblWindowName.Text = _objAlwaysView.LoadResString("EASYSETUP");
            }
        }

        private void InitControls()
        {
            cboUnitQv.ComboWidth = COMBO_WIDTH;
        }

        private void Cleanup()
        {
            try
            {
                // Later calls skip the unregistering, but the finally block still runs; it does
                // nothing once _objSvItems is null.
                if (_blnDisposed)
                {
                    return;
                }
                if (dtgCtrlItemHandler1 != null)
                {
                    // The handler must be unregistered before it is set to null below, after which
                    // it cannot be reached again.
                    dtgCtrlItemHandler1.UnRegister();
                }
                _objFDTManagerRef = null;
                if (_objAlwaysView != null)
                {
                    // Removing the handler stops culture events from reaching a released control.
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                }
                _objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                _blnDisposed = true;
            }

            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
            }
            finally
            {
                //unregister view
                if (_objSvItems != null)
                {
                    // Runs in finally so the view is unregistered and the item set disposed even
                    // when the unregister step above throws.
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                    _objAppManager = null;
                }
            }
        }

        //this function will trigger,when any change in the Unit combobox
        private void UnitQvChanged()
        {
            uint unitValue = DTMHelper.GetUIntObjectValue("FrontendCalcs_VolFlowValuesUnits", false);
            // 254 enables the custom-unit group and shows its stored name; any other value
            // disables the group and writes the combo text into CustomUnit_Qv.
            if (unitValue == 254)
            {
                grpProgUnitQv.Enabled = true;
                UpdateCustomUnitStringForQv();
            }
            else
            {
                grpProgUnitQv.Enabled = false;
                // Example: choosing a listed unit copies the combo text, so CustomUnit_Qv always
                // holds the text of the unit shown.
                DTMHelper.UpdateStringSVDObject("CustomUnit_Qv", cboUnitQv.Text);
            }
        }

        private void UpdateCustomUnitStringForQv()
        {
            // Reads the stored custom name and copies it unchanged into CustomUnit_Qv.
            string customstring = DTMHelper.GetStringObjectValue("FrontendCalcs_VolumeFlowCustomUnitsStrg", false);
            DTMHelper.UpdateStringSVDObject("CustomUnit_Qv", customstring);
        }

        //function to start sequence of VolFlow Qv unit setting.
        private GeneralCodes DownloadQv()
        {
            // Set before starting, so the flag is 1 whatever the sequence returns;
            // NextClickedinEasySetup relies on this.
            _intActiveFlag = 1;
            GeneralCodes sequenceIsStarted = _objAlwaysView.StartSequence("EASYSETUP_QV_UNIT");
            if (sequenceIsStarted != GeneralCodes.ReturnCode_OK)
            {
                // Non-OK codes are only logged here; the raw code goes back to the caller, which
                // checks the one it acts on.
                if ((uint)sequenceIsStarted == 0x804A0002)
                    _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Information,
                                                 "There is no change in the values, Sequence is no needed!");
                else if ((uint)sequenceIsStarted == 0x804A0001)
                    _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Information,
                                                 "Sequence is running in background, Please Wait!");
                else
                    _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Warning,
                                                 "Error in Starting Sequence");
            }
            return sequenceIsStarted;
        }
        #endregion

        #region Overrides

        protected override void Dispose(bool disposing)
        {
            // Cleanup is not called here; it runs only through Destroy or PrepareToRelease.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Events
        //F1 help function
        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Needs both the item set from SetAppletItemManagRef and the AlwaysView from Init; the
            // country code is passed to the help dialog as an integer.
            String helpfilepath = _objSvItems.FetchHelpFileName();
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), helpfilepath);
        }
        #endregion

    }

}
