/*
 * A Windows Forms page of the easy setup wizard that lets the user pick the volume totalizer unit
 * and, for the custom unit, edit its name and factor, all through controls bound to device items.
 * Init fetches the always-view from the DTM, registers the view and starts the form.
 * SetAppletItemManagRef builds the item list, binds the controls and registers the items that
 * NotifyChanged reacts to. Each Next press commits edited values and starts a download sequence
 * before the wizard may leave the page. PrepareToRelease and Destroy both run Cleanup, which drops
 * the host references and the item list.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using GALNOBEX.Src;
using Jigfdt.Fdt100;
using Microsoft.Win32;

namespace CYVAREX.Src.EasySetup
{
    /// <summary>
    /// The host drives this control through IDtmActiveXControl, IView and IResource, and its fields
    /// hold the references those calls set up. Cleanup releases them again.
    /// </summary>
    public sealed class EasySetupUnitVolumeTotalizer : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {

        #region Private Members

        /// <summary>
        /// Source tag passed with every trace message this control writes.
        /// </summary>
        private const string STR_COMPONENT_NAME = "EasySetup_UnitVolumeTotalizer";
        /// <summary>
        /// Run-time combo width applied by InitControls.
        /// </summary>
        private const int COMBO_WIDTH = 150;
        /// <summary>
        /// Shared debugger instance taken from the singleton accessor and used only for trace
        /// output.
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Help dialog created in the constructor and used by onHelpRequested.
        /// </summary>
        private readonly IDlgHelp _objHelp;

        /// <summary>
        /// Set once Cleanup has done its teardown. It is separate from the Control's own disposal,
        /// which Dispose(bool) handles.
        /// </summary>
        private bool _blnDisposed;
        /// <summary>
        /// Set by IResource.IsLaunchedFromEasySetUp and read in PrepareToRelease.
        /// </summary>
        private bool _blnIsLaunchedfromEasySetup;

        /// <summary>
        /// Always-view fetched in Init. It supplies resource strings, the country code, culture
        /// events and sequences, and it is null before Init and after Cleanup.
        /// </summary>
        private IAlwaysView _objAlwaysView;
        private IAppletItemManager _objAppManager;
        /// <summary>
        /// Culture used to convert notified values. It stays null until SetAppletItemManagRef or a
        /// culture change sets it.
        /// </summary>
        private CultureInfo _objCurrentCulture;
        /// <summary>
        /// The DTM cast in Init. It is null when the DTM does not implement the callback interface,
        /// and Cleanup clears it.
        /// </summary>
        private IFDTManagerCallback _objFDTManagerRef;
        /// <summary>
        /// This control as an IView, kept in a field because the registration calls take it by ref.
        /// </summary>
        private IView _objIView;
        /// <summary>
        /// Item list created in SetAppletItemManagRef and unregistered and disposed in Cleanup.
        /// </summary>
        private DTGSVItems _objSvItems;
        /// <summary>
        /// Invoke ID stored on a successful Init and used to close this ActiveX page.
        /// </summary>
        private string _strInvokeID;

        /// <summary>
        /// Toggles on each Next press after a move, so the press that follows a move only clears
        /// it.
        /// </summary>
        private bool _blnMovedToNextScreen;
        /// <summary>
        /// Download state for the current visit: 0 before a download is started, 1 once one has
        /// been started or nothing needed one.
        /// </summary>
        private int _intActiveFlag;

        private IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
       
        private Panel panel2;
        private Label lblWindowName;
        private Panel panel1;
        /// <summary>
        /// Invisible control that binds the designer controls to their items and tracks their
        /// modified state.
        /// </summary>
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private GroupBox grpUnitVolumeTotalizer;
        private DTGLblCmbUnit cboUnitVolumeTotalizer;
        private GroupBox grpProgUnitVolTotalizer;
        private DTGLabelTextUnit txtProgUnitFactorVolTot;
        private DTGLabelTextUnit txtProgUnitNameVolTot;
       
        #endregion

        #region Constructor

        public EasySetupUnitVolumeTotalizer()
        {
            // InitializeComponent must run first, because InitControls works on the combo it
            // creates.
            InitializeComponent();
            _objHelp = new DlgHelp();
            // F1 on this page is routed to onHelpRequested.
            HelpRequested += onHelpRequested;
            InitControls();
        }

        #endregion

        #region Component Registration

        /// <summary>
        /// COM registration hook: marks the class as a control and records its type library and
        /// major.minor assembly version under its CLSID key.
        /// </summary>
        [ComVisible(false), ComRegisterFunction]
        private static void RegisterFunction(Type type)
        {
            try
            {
                // Opens the class key for writing. If the key does not exist, OpenSubKey returns
                // null and neither the subkeys nor the version are written.
                RegistryKey objclsidRegKey = Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);
                if (objclsidRegKey != null)
                {
                    objclsidRegKey.CreateSubKey("Control");
                    objclsidRegKey.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                    RegistryKey objmiscRegKey = objclsidRegKey.CreateSubKey("MiscStatus");
                    if (objmiscRegKey != null)
                    {
                        objmiscRegKey.SetValue("", "131457");
                    }
                    RegistryKey objtlrRegKey = objclsidRegKey.CreateSubKey("TypeLib");
                    if (objtlrRegKey != null)
                    {
                        // The TypeLib default value is the type library GUID of the defining
                        // assembly, in braces form.
                        objtlrRegKey.SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                    }
                }
                // The invariant culture keeps the version string in "major.minor" form on any
                // system locale.
                CultureInfo ci = CultureInfo.InvariantCulture;
                Version ver = type.Assembly.GetName().Version;
                if (objclsidRegKey != null)
                {
                    RegistryKey objverRegKey = objclsidRegKey.CreateSubKey("Version");
                    if (objverRegKey != null)
                    {
                        objverRegKey.SetValue("", ver.Major.ToString(ci) + "." + ver.Minor.ToString(ci));
                    }
                    // The class key is closed only when it was opened.
                    objclsidRegKey.Close();
                }
            }
            catch (System.Security.SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
        }

        /// <summary>
        /// Only SecurityException and ArgumentException are caught here, so any other exception
        /// goes back to the caller of the unregistration.
        /// </summary>
        [ComVisible(false), ComUnregisterFunction]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                // Removes the whole CLSID key tree that RegisterFunction created.
                Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
            catch (ArgumentException)
            {
                DebugTrace.LogError("Parameterize", " no such registry key ");
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Both captions load the same resource ID. Before Init has fetched the always-view nothing
        /// changes, so the group keeps its designer text and the header label stays empty.
        /// </summary>
        private void RefreshUI()
        {
            if (_objAlwaysView != null)
            {
                grpUnitVolumeTotalizer.Text = _objAlwaysView.LoadResString(("EASYSETUP"));
                lblWindowName.Text = _objAlwaysView.LoadResString(("EASYSETUP"));
                
            }
        }

        private void InitControls()
        {
            // Overrides the designer combo width of 226 at run time.
            cboUnitVolumeTotalizer.ComboWidth = COMBO_WIDTH;
          
        }

        /// <summary>
        /// Runs from both PrepareToRelease and Destroy; _blnDisposed makes the handler teardown run
        /// once, while the finally block releases the item list whenever it is still set.
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // A second call skips the teardown but still reaches the finally block.
                if (_blnDisposed)
                {
                    return;
                }
                // The handler is unregistered before its field is cleared, so the bound controls
                // stop following their items.
                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.UnRegister();
                _objFDTManagerRef = null;
                if (_objAlwaysView != null)
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                _objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                _blnDisposed = true;
            }
            catch (NullReferenceException ex)
            {
               // A NullReferenceException during teardown is only traced, and the finally block
               // still releases the item list.
               _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERR, ex.Message + ex.StackTrace); 
            }

            finally
            {
                // The view is unregistered from the applet manager before the item list is
                // disposed and dropped.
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

        #region IContextHelp Implementation

        /// <summary>
        /// Help topic ID for this page in the context help file.
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get { return 1112; }
        }

        #endregion

        #region IDtmActiveXControl Implementation

        /// <summary>
        /// Returns false on a null DTM, a refused view registration or a failed form start; the
        /// invoke ID is stored only on success.
        /// </summary>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                // A null DTM fails at once and leaves every field untouched.
                if (dtm == null)
                {
                    return false;
                }
                // When the DTM is not an IFDTManagerCallback, blnReturn stays false and the method
                // returns before the callback is used.
                _objFDTManagerRef = dtm as IFDTManagerCallback;
                var blnReturn = false;
                IDTMStartAlwaysCallback objAlways;
                if (_objFDTManagerRef != null)
                {
                    // The fetched object is cast directly, so a result that is not an IAlwaysView
                    // throws InvalidCastException, which the general catch turns into false.
                    objAlways = _objFDTManagerRef.FetchStartAlwaysView();

                    _objAlwaysView = (IAlwaysView)objAlways;
                }
                _objIView = this;
                if (_objFDTManagerRef != null)
                {
                    // _objIView is passed by ref, so the host call may replace the reference
                    // stored in the field.
                    blnReturn = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
                }
                if (!blnReturn)
                {
                    return false;
                }
                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
                // The manager is also published through DTMHelper's static property, next to the
                // item list stored there below.
                DTMHelper.AppletItemManager = _objAppManager;

                // The form is started under the fully qualified name of this class. Any code other
                // than OK fails Init and leaves _strInvokeID unset.
                var objRetCode = _objAppManager.fncStartFormbyRef(ref _objIView, "CYVAREX.Src.EasySetup.EasySetupUnitVolumeTotalizer");
                if (objRetCode != GeneralCodes.OK)
                {
                    return false;
                }
                _strInvokeID = invokeId;
                // This publishes whatever SetAppletItemManagRef has stored by this point, which is
                // null if that call has not yet happened.
                DTMHelper.ObjSvItems = _objSvItems;
                return true;
            }
            catch (NullReferenceException objException)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERR, objException.Message + objException.StackTrace);
                return false;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERR, ex.Message + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// A page opened from the easy setup closes its own ActiveX before cleanup; the flag is set
        /// only through IResource.IsLaunchedFromEasySetUp.
        /// </summary>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            if (_blnIsLaunchedfromEasySetup)
            {
                _objSvItems.CloseActivex(_strInvokeID);
            }

            // Cleanup runs whether or not the page closed its own ActiveX, and the release always
            // reports true.
            Cleanup();
            return true;
        }

        #endregion
      
        #region IResource Implementation

        /// <summary>
        /// Resource lookups return null until Init has obtained the always-view.
        /// </summary>
        string IResource.GetTextFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
            {
                return null;
            }
            return _objAlwaysView.LoadResString(resourceId);
        }

        /// <summary>
        /// The setter ignores its value, so this page keeps no MDI state.
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set
            {
            }
        }

        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Audit trail events are forwarded unchanged to the FDT callback obtained in Init.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        Icon IResource.GetIconFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
            {
                return null;
            }
            // The returned object is cast directly, so a resource of another type throws
            // InvalidCastException, which is not caught here.
            return (Icon)_objAlwaysView.LoadResIcon(resourceId);
        }

        Image IResource.GetImageFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
            {
                return null;
            }
            // Same direct cast as the icon lookup, here to Image.
            return (Image)_objAlwaysView.LoadResImage(resourceId);
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
            _blnIsLaunchedfromEasySetup = true;
        }

        /// <summary>
        /// Called once per Next press; a press that moves on sets _blnMovedToNextScreen, and the
        /// next call only clears that flag and returns with the ref arguments untouched, so every
        /// second call does nothing.
        /// </summary>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool IsLastControl, ref bool isError)
        {
            // nextControlIndex 7 keeps the wizard on this page and 8 moves on; IsLastControl is
            // always set false because this page is never the last.
            if (!_blnMovedToNextScreen)
            {
                // Trace with an edited unit. The first press sees COMMIT_REQD, commits and starts
                // the download. If the download reports the background code, the page stays at 7
                // with the flag at 1. The second press skips the download because the flag is 1,
                // then returns 8, resets the flag and sets _blnMovedToNextScreen. A download that
                // returns OK moves on to 8 in the first press.
                var enmRetCode = dtgCtrlItemHandler1.ControlDataModifiedStatus();
                // Invalid input in a bound control keeps the page open, re-enables it and restores
                // the default cursor, and nothing is committed.
                if (enmRetCode == DataState.ERROR)
                {
                    Enabled = true;
                    Cursor = Cursors.Default;
                    nextControlIndex = 7;
                    IsLastControl = false;
                    return;
                }
                if (enmRetCode == DataState.COMMIT_REQD)
                {
                    // Changed control values are committed before the sequence starts, so the
                    // download works on the edited values.
                    dtgCtrlItemHandler1.CommitDataChanges();
                    
                    // _intActiveFlag is 0 only while no download has been started for this visit;
                    // DownloadUnitVolumeTotalizer sets it to 1 as soon as it is called.
                    if (_intActiveFlag == 0)
                    {
                        // Any result other than the background code, OK or an error, falls through
                        // to the move-on block with the flag already at 1.
                        var errCode = DownloadUnitVolumeTotalizer();

                        // This code means the sequence is still running in the background: the
                        // page stays open with the flag at 1, so the next Next press skips the
                        // download and moves on.
                        if ((int)errCode == -2142633983L)
                        {
                            Enabled = true;
                            Cursor = Cursors.Default;
                            nextControlIndex = 7;
                            IsLastControl = false;
                            _intActiveFlag = 1;
                            return;
                        }
                    }


                }
                else
                {
                    // With nothing to commit no sequence is started, and the page may move on at
                    // once.
                    _intActiveFlag = 1;
                }

                // Reached with the flag at 1 after a download that did not report the background
                // code, or when nothing changed; the flag is reset to 0 so the next visit can
                // start a new download.
                if (_intActiveFlag == 1)
                {
                    _blnMovedToNextScreen = true;
                    nextControlIndex = 8;
                    IsLastControl = false;
                    _intActiveFlag = 0;
                }
            }
            else
            {
                
                _blnMovedToNextScreen = false;
            }
        }

        #endregion

        #region IView Implementation

        ViewResult IView.Destroy()
        {
            Cleanup();
            return ViewResult.OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Called by the applet item manager when a registered item changes; a zero lStateInfo is
        /// ignored. Exceptions are traced and still answered with OK, so one bad notification does
        /// not fail the view.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                if (lStateInfo == 0)
                    return ViewResult.OK;
                if (_objSvItems == null)
                    return ViewResult.ERROR;
                // The notified handle is mapped back to its registered item, and an unknown handle
                // answers ERROR.
                var objItem = _objSvItems.GetItemByHandle(lAppletItemHandle);
                if (objItem == null)
                    return ViewResult.ERROR;
                // The current value is read before the switch for every item that passes the
                // checks above.
                var objValue = _objSvItems.GetItemCurrentValue(objItem);
                bool blnPreparetoRelease;
               
                // Registered items not named below, such as the dummy registration item, are
                // accepted with OK.
                switch (objItem.ItemName)
                {
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        // Either release item set to true closes this ActiveX page through its
                        // invoke ID.
                        blnPreparetoRelease = Convert.ToBoolean(objValue, _objCurrentCulture);
                        if (blnPreparetoRelease)
                        {
                            _objSvItems.CloseActivex(_strInvokeID);
                        }
                        break;

                    case "Totalizer_totQvUnitCode":
                        // Notifications may come from a thread other than the UI thread, so the
                        // control update is marshalled with BeginInvoke.
                        if (InvokeRequired)
                        {
                            MethodInvoker methodInvokerDel = UnitTotalizerQvChanged;
                            // BeginInvoke queues the update and returns at once, so the panel may
                            // refresh after NotifyChanged has answered OK.
                            BeginInvoke(methodInvokerDel);
                        }
                        else
                        {
                            UnitTotalizerQvChanged();
                        }
                        break;

                    case "UnitsOfMeasure_volumeCustomStrg":
                        // The unit code is read back by item name through DTMHelper, not taken
                        // from this notification.
                        uint intUnitVolumeTotalizer = DTMHelper.GetUIntObjectValue("Totalizer_totQvUnitCode");
                        // The custom unit name is copied only while the totalizer unit code is
                        // 254, the code this page treats as the custom unit.
                        if (intUnitVolumeTotalizer == 254)
                        {
                            UpdateCustomUnitStringForTotalizerQv();
                        }
                        break;                    
                }
                return ViewResult.OK;
            }
            catch (NullReferenceException objException)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERR, objException.Message + objException.StackTrace);
                return ViewResult.OK;
            }
            catch (Exception objException)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERR, objException.Message + objException.StackTrace);
                return ViewResult.OK;
            }
        }

        /// <summary>
        /// Registration order matters: the item list must exist before the controls are bound and
        /// before any item is registered, since NotifyChanged returns ERROR while _objSvItems is
        /// null.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                var blnReturn = true;
                // The item list is bound to the given manager and view handle and must exist
                // before the controls are bound.
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                new DTGSequenceManager(_objSvItems);
                // The culture comes from the host's country code and is used later to convert
                // notified values.
                _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
                // The handler binds each designer control by its object name, for example the
                // combo to Totalizer_totQvUnitCode and the name box to
                // UnitsOfMeasure_volumeCustomStrg.
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);
                

                // A failed FDT item registration stops at once; failures of the single items are
                // collected so that all of them are still tried before ERROR is returned.
                if (!_objSvItems.RegisterFDTItems())
                {
                    return ViewResult.ERROR;
                }
                if (_objSvItems.Register(DataTypeId.BooleanVariable, "&&private&&PreparetoRelease") == null)
                {
                    blnReturn = false;
                }
                if (_objSvItems.Register(DataTypeId.BooleanVariable, "&&private&&PreparetoReleaseComm") == null)
                {
                    blnReturn = false;
                }
                if (_objSvItems.Register(DataTypeId.LongVariable, "Totalizer_totQvUnitCode") == null)

                {
                    blnReturn = false;
                }
                if (_objSvItems.Register(DataTypeId.StringVariable, "UnitsOfMeasure_volumeCustomStrg") == null)
                {
                    blnReturn = false;
                }
                if (_objSvItems.Register(DataTypeId.StringVariable, "dummyobjectforregistration") == null)
                {
                    blnReturn = false;
                }
              
                // RefreshUI and the event hookup run even when a single registration failed.
                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(RefreshUI));
                }
                else
                {
                    RefreshUI();
                }
                
                // Cleanup removes this culture subscription again.
                RegisterEvent();

                if (!blnReturn)
                {
                    return ViewResult.ERROR;
                }
                return ViewResult.OK;
            }
            catch (NullReferenceException objException)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERR, objException.Message + objException.StackTrace);
                return ViewResult.ERROR;
            }
            catch (Exception objException)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERR, objException.Message + objException.StackTrace);
                return ViewResult.ERROR;
            }
        }

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        #endregion

        /// <summary>
        /// Subscribes to culture changes so the captions follow the host language; a thread abort
        /// during the subscription is ignored.
        /// </summary>
        private void RegisterEvent()
        {
            try
            {               
                _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged; 
            }
            catch (System.Threading.ThreadAbortException)
            { 
            }
            
        }

        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // The culture is rebuilt from the new country code before the captions reload, so
            // later value conversions use the new language.
            _objCurrentCulture =  new CultureInfo(_objAlwaysView.GetCountryCode);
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
        /// With code 254 the custom name and factor group is enabled and the custom name is shown;
        /// with any other code the group is disabled and the combo text is stored instead.
        /// </summary>
        private void UnitTotalizerQvChanged()
        {
            // Example: a code of 254 enables the custom group and copies the custom name, while
            // any other code disables the group and stores the combo's displayed text in
            // CustomUnit_VolumeTotalizer.
            var intUnitVolumeTotalizer = DTMHelper.GetUIntObjectValue("Totalizer_totQvUnitCode");
            if (intUnitVolumeTotalizer == 254)
            {
                grpProgUnitVolTotalizer.Enabled = true;
                UpdateCustomUnitStringForTotalizerQv();
            }
            else
            {
                grpProgUnitVolTotalizer.Enabled = false;
                DTMHelper.UpdateStringSVDObject("CustomUnit_VolumeTotalizer", cboUnitVolumeTotalizer.Text);
            }


        }

        private void UpdateCustomUnitStringForTotalizerQv()
        {
            // The custom name is read from its item and written unchanged to the
            // CustomUnit_VolumeTotalizer object.
            string strProgUnitNameVolTotalizer = DTMHelper.GetStringObjectValue("UnitsOfMeasure_volumeCustomStrg");
            DTMHelper.UpdateStringSVDObject("CustomUnit_VolumeTotalizer", strProgUnitNameVolTotalizer);              

        }

        /// <summary>
        /// Sets _intActiveFlag to 1 before starting, so the flag is set even when the sequence
        /// fails; every result, OK or not, is returned to the caller after it is traced.
        /// </summary>
        private GeneralCodes DownloadUnitVolumeTotalizer()
        {
            _intActiveFlag = 1;

            // One named sequence does the download of this page's values, and its code decides in
            // the caller whether the page waits or moves on.
            GeneralCodes errCode = _objAlwaysView.StartSequence("EASYSETUP_VOLUMETOTALIZER_UNIT");

            if (errCode != GeneralCodes.OK)
            {

                // This code is traced as "no change in the values" and is only logged; the caller
                // treats it like any other code except the background one.
                if ((int)errCode == -2142633982L)
                {
                    _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.INFO, "There is no change in the values, Sequence is no needed!");
                }
                else if ((int)errCode == -2142633983L)
                {
                    _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.INFO, "Sequence is running in background, Please Wait!");
                }

                else
                {
                    _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.WARN, "Error in Starting Sequence");
                }

                return errCode;
            } 
            return errCode;
        }
        #region "Visual Studio Implementation"

        /// <summary>
        /// Only the designer component container is disposed explicitly, and the base class
        /// disposes the child controls. The page teardown in Cleanup does not run from here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout: a two-row table holds the header label in a 29-pixel row and a
        /// scrolling panel with the unit group. The hidden item handler sits outside the table.
        /// Each bound control names its item through its ObjectName properties and its caption
        /// resource through LabelTextId.
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanel1 = new TableLayoutPanel();
            panel2 = new Panel();
            lblWindowName = new Label();
            panel1 = new Panel();
            grpUnitVolumeTotalizer = new GroupBox();
            grpProgUnitVolTotalizer = new GroupBox();
            txtProgUnitFactorVolTot = new DTGLabelTextUnit();
            txtProgUnitNameVolTot = new DTGLabelTextUnit();
            cboUnitVolumeTotalizer = new DTGLblCmbUnit();
            dtgCtrlItemHandler1 = new DTGCtrlItemHandler();
            tableLayoutPanel1.SuspendLayout();
            panel2.SuspendLayout();
            panel1.SuspendLayout();
            grpUnitVolumeTotalizer.SuspendLayout();
            grpProgUnitVolTotalizer.SuspendLayout();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(panel2, 0, 0);
            tableLayoutPanel1.Controls.Add(panel1, 0, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 29F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.Size = new Size(788, 714);
            tableLayoutPanel1.TabIndex = 7;
            // 
            // panel2
            // 
            panel2.BackColor = Color.FromArgb(240, 240, 240);
            panel2.BorderStyle = BorderStyle.FixedSingle;
            panel2.Controls.Add(lblWindowName);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new Point(0, 0);
            panel2.Margin = new Padding(0, 0, 0, 4);
            panel2.Name = "panel2";
            panel2.Size = new Size(788, 25);
            panel2.TabIndex = 0;
            // 
            // lblWindowName
            // 
            lblWindowName.AutoSize = true;
            lblWindowName.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblWindowName.Location = new Point(20, 3);
            lblWindowName.Name = "lblWindowName";
            lblWindowName.Size = new Size(0, 16);
            lblWindowName.TabIndex = 0;
            // 
            // panel1
            // 
            panel1.AutoScroll = true;
            panel1.BackColor = Color.FromArgb(240, 240, 240);
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(grpUnitVolumeTotalizer);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 29);
            panel1.Margin = new Padding(0);
            panel1.Name = "panel1";
            panel1.Size = new Size(788, 685);
            panel1.TabIndex = 1;
            // 
            // grpUnitVolumeTotalizer
            // 
            grpUnitVolumeTotalizer.Controls.Add(grpProgUnitVolTotalizer);
            grpUnitVolumeTotalizer.Controls.Add(cboUnitVolumeTotalizer);
            grpUnitVolumeTotalizer.Location = new Point(14, 12);
            grpUnitVolumeTotalizer.Name = "grpUnitVolumeTotalizer";
            grpUnitVolumeTotalizer.Size = new Size(462, 157);
            grpUnitVolumeTotalizer.TabIndex = 16;
            grpUnitVolumeTotalizer.TabStop = false;
            grpUnitVolumeTotalizer.Text = @"Easy Setup";
            // 
            // grpProgUnitVolTotalizer
            // 
            grpProgUnitVolTotalizer.Controls.Add(txtProgUnitFactorVolTot);
            grpProgUnitVolTotalizer.Controls.Add(txtProgUnitNameVolTot);
            grpProgUnitVolTotalizer.Location = new Point(5, 52);
            grpProgUnitVolTotalizer.Name = "grpProgUnitVolTotalizer";
            grpProgUnitVolTotalizer.Size = new Size(437, 83);
            grpProgUnitVolTotalizer.TabIndex = 20;
            grpProgUnitVolTotalizer.TabStop = false;
            grpProgUnitVolTotalizer.Text = @"Prog. Unit Volume Totalizer(custom)";
            // 
            // txtProgUnitFactorVolTot
            // 
            txtProgUnitFactorVolTot.AcceptsReturn = false;
            txtProgUnitFactorVolTot.AlignmentLabel = ContentAlignment.MiddleLeft;
            txtProgUnitFactorVolTot.AlignmentUnit = ContentAlignment.MiddleLeft;
            txtProgUnitFactorVolTot.AutoCompleteMode = AutoCompleteMode.None;
            txtProgUnitFactorVolTot.AutoCompleteSource = AutoCompleteSource.None;
            txtProgUnitFactorVolTot.AutoSize = true;
            txtProgUnitFactorVolTot.BackColorControl = SystemColors.Window;
            txtProgUnitFactorVolTot.BorderStyle = BorderStyle.Fixed3D;
            txtProgUnitFactorVolTot.CaptionLabel = @"Unit Factor";
            txtProgUnitFactorVolTot.CaptionUnit = "";
            txtProgUnitFactorVolTot.CharacterCasing = CharacterCasing.Normal;
            txtProgUnitFactorVolTot.CycleTimeText = 0;
            txtProgUnitFactorVolTot.CycleTimeUnit = 0;
            txtProgUnitFactorVolTot.HideSelection = true;
            txtProgUnitFactorVolTot.LabelTextId = "UNITFACTOR";
            txtProgUnitFactorVolTot.LeftLabel = 0;
            txtProgUnitFactorVolTot.LeftText = 165;
            txtProgUnitFactorVolTot.LeftUnit = 321;
            txtProgUnitFactorVolTot.Lines = new string[0];
            txtProgUnitFactorVolTot.Location = new Point(6, 45);
            txtProgUnitFactorVolTot.MaxLength = 32767;
            txtProgUnitFactorVolTot.MaxLimt = "";
            txtProgUnitFactorVolTot.MinLimt = "";
            txtProgUnitFactorVolTot.Multiline = false;
            txtProgUnitFactorVolTot.Name = "txtProgUnitFactorVolTot";
            txtProgUnitFactorVolTot.ObjectNameDispVal = "";
            txtProgUnitFactorVolTot.ObjectNameText = "UnitsOfMeasure_VolumeConversionFactor";
            txtProgUnitFactorVolTot.ObjectNameUnit = "";
            txtProgUnitFactorVolTot.PasswordChar = '\0';
            txtProgUnitFactorVolTot.ReadOnly = false;
            txtProgUnitFactorVolTot.RegisterStatusText = false;
            txtProgUnitFactorVolTot.RegisterStatusUnit = false;
            txtProgUnitFactorVolTot.ScrollBars = ScrollBars.None;
            txtProgUnitFactorVolTot.SetIcon = ParameterIcon.DefaultIcon;
            txtProgUnitFactorVolTot.SetPrecision = 2;
            txtProgUnitFactorVolTot.ShowIcon = true;
            txtProgUnitFactorVolTot.Size = new Size(327, 20);
            txtProgUnitFactorVolTot.SuppressResize = true;
            txtProgUnitFactorVolTot.TabIndex = 16;
            txtProgUnitFactorVolTot.Tag = "1";
            txtProgUnitFactorVolTot.TextAlign = HorizontalAlignment.Right;
            txtProgUnitFactorVolTot.TextWidth = 150;
            txtProgUnitFactorVolTot.ToolTipIcon = null;
            txtProgUnitFactorVolTot.ToolTipText = "";
            txtProgUnitFactorVolTot.UnitTextId = "";
            txtProgUnitFactorVolTot.UseSystemPasswordChar = false;
            txtProgUnitFactorVolTot.VisibleLabel = true;
            txtProgUnitFactorVolTot.VisibleUnit = true;
            txtProgUnitFactorVolTot.WidthLabel = 135;
            txtProgUnitFactorVolTot.WidthUnit = 5;
            txtProgUnitFactorVolTot.WordWrap = true;
            // 
            // txtProgUnitNameVolTot
            // 
            txtProgUnitNameVolTot.AcceptsReturn = false;
            txtProgUnitNameVolTot.AlignmentLabel = ContentAlignment.MiddleLeft;
            txtProgUnitNameVolTot.AlignmentUnit = ContentAlignment.MiddleLeft;
            txtProgUnitNameVolTot.AutoCompleteMode = AutoCompleteMode.None;
            txtProgUnitNameVolTot.AutoCompleteSource = AutoCompleteSource.None;
            txtProgUnitNameVolTot.AutoSize = true;
            txtProgUnitNameVolTot.BackColorControl = SystemColors.Window;
            txtProgUnitNameVolTot.BorderStyle = BorderStyle.Fixed3D;
            txtProgUnitNameVolTot.CaptionLabel = @"Unit Name";
            txtProgUnitNameVolTot.CaptionUnit = "";
            txtProgUnitNameVolTot.CharacterCasing = CharacterCasing.Normal;
            txtProgUnitNameVolTot.CycleTimeText = 0;
            txtProgUnitNameVolTot.CycleTimeUnit = 0;
            txtProgUnitNameVolTot.HideSelection = true;
            txtProgUnitNameVolTot.LabelTextId = "UNITNAME";
            txtProgUnitNameVolTot.LeftLabel = 0;
            txtProgUnitNameVolTot.LeftText = 165;
            txtProgUnitNameVolTot.LeftUnit = 321;
            txtProgUnitNameVolTot.Lines = new string[0];
            txtProgUnitNameVolTot.Location = new Point(6, 19);
            txtProgUnitNameVolTot.MaxLength = 32767;
            txtProgUnitNameVolTot.MaxLimt = "";
            txtProgUnitNameVolTot.MinLimt = "";
            txtProgUnitNameVolTot.Multiline = false;
            txtProgUnitNameVolTot.Name = "txtProgUnitNameVolTot";
            txtProgUnitNameVolTot.ObjectNameDispVal = "";
            txtProgUnitNameVolTot.ObjectNameText = "UnitsOfMeasure_volumeCustomStrg";
            txtProgUnitNameVolTot.ObjectNameUnit = "";
            txtProgUnitNameVolTot.PasswordChar = '\0';
            txtProgUnitNameVolTot.ReadOnly = false;
            txtProgUnitNameVolTot.RegisterStatusText = false;
            txtProgUnitNameVolTot.RegisterStatusUnit = false;
            txtProgUnitNameVolTot.ScrollBars = ScrollBars.None;
            txtProgUnitNameVolTot.SetIcon = ParameterIcon.DefaultIcon;
            txtProgUnitNameVolTot.SetPrecision = 2;
            txtProgUnitNameVolTot.ShowIcon = true;
            txtProgUnitNameVolTot.Size = new Size(326, 20);
            txtProgUnitNameVolTot.SuppressResize = true;
            txtProgUnitNameVolTot.TabIndex = 15;
            txtProgUnitNameVolTot.Tag = "1";
            txtProgUnitNameVolTot.TextAlign = HorizontalAlignment.Left;
            txtProgUnitNameVolTot.TextWidth = 150;
            txtProgUnitNameVolTot.ToolTipIcon = null;
            txtProgUnitNameVolTot.ToolTipText = "";
            txtProgUnitNameVolTot.UnitTextId = "";
            txtProgUnitNameVolTot.UseSystemPasswordChar = false;
            txtProgUnitNameVolTot.VisibleLabel = true;
            txtProgUnitNameVolTot.VisibleUnit = true;
            txtProgUnitNameVolTot.WidthLabel = 135;
            txtProgUnitNameVolTot.WidthUnit = 5;
            txtProgUnitNameVolTot.WordWrap = true;
            // 
            // cboUnitVolumeTotalizer
            // 
            cboUnitVolumeTotalizer.AlignmentLabel = ContentAlignment.MiddleLeft;
            cboUnitVolumeTotalizer.AlignmentUnit = ContentAlignment.MiddleLeft;
            cboUnitVolumeTotalizer.AutoCompleteMode = AutoCompleteMode.None;
            cboUnitVolumeTotalizer.AutoCompleteSource = AutoCompleteSource.None;
            cboUnitVolumeTotalizer.BackColorControl = SystemColors.Window;
            cboUnitVolumeTotalizer.CaptionLabel = @"Unit Volume Totalizer";
            cboUnitVolumeTotalizer.CaptionUnit = null;
            cboUnitVolumeTotalizer.ComboWidth = 226;
            cboUnitVolumeTotalizer.CycleTimeCombo = 0;
            cboUnitVolumeTotalizer.DataSource = null;
            cboUnitVolumeTotalizer.DrawMode = DrawMode.Normal;
            cboUnitVolumeTotalizer.DropDownHeight = 106;
            cboUnitVolumeTotalizer.DropDownStyle = ComboBoxStyle.DropDownList;
            cboUnitVolumeTotalizer.DropDownWidth = 100;
            cboUnitVolumeTotalizer.Editable = true;
            cboUnitVolumeTotalizer.FlatStyle = FlatStyle.Standard;
            cboUnitVolumeTotalizer.FormatInfo = null;
            cboUnitVolumeTotalizer.FormattingEnabled = true;
            cboUnitVolumeTotalizer.IntegralHeight = true;
            cboUnitVolumeTotalizer.ItemHeight = 13;
            cboUnitVolumeTotalizer.LabelTextId = "UNITVOLUMETOTALIZER";
            cboUnitVolumeTotalizer.LeftCombo = 165;
            cboUnitVolumeTotalizer.LeftLabel = 0;
            cboUnitVolumeTotalizer.LeftUnit = 397;
            cboUnitVolumeTotalizer.Location = new Point(9, 19);
            cboUnitVolumeTotalizer.MaxDropDownItems = 8;
            cboUnitVolumeTotalizer.MaxLength = 0;
            cboUnitVolumeTotalizer.Name = "cboUnitVolumeTotalizer";
            cboUnitVolumeTotalizer.ObjectNameCombo = "Totalizer_totQvUnitCode";
            cboUnitVolumeTotalizer.ObjectNameUnit = "";
            cboUnitVolumeTotalizer.RegisterStatusCombo = false;
            cboUnitVolumeTotalizer.RegisterStatusUnit = false;
            cboUnitVolumeTotalizer.SelectedIndex = -1;
            cboUnitVolumeTotalizer.SelectedItem = null;
            cboUnitVolumeTotalizer.SelectedValue = null;
            cboUnitVolumeTotalizer.SetIcon = ComboParameterIcon.DefaultIcon;
            cboUnitVolumeTotalizer.ShowIcon = true;
            cboUnitVolumeTotalizer.Size = new Size(413, 21);
            cboUnitVolumeTotalizer.Sorted = false;
            cboUnitVolumeTotalizer.SuppressResize = true;
            cboUnitVolumeTotalizer.TabIndex = 18;
            cboUnitVolumeTotalizer.Tag = "1";
            cboUnitVolumeTotalizer.ToolTipIcon = null;
            cboUnitVolumeTotalizer.ToolTipText = "";
            cboUnitVolumeTotalizer.UnitTextId = "";
            cboUnitVolumeTotalizer.VisibleLabel = true;
            cboUnitVolumeTotalizer.VisibleUnit = true;
            cboUnitVolumeTotalizer.WidthLabel = 135;
            cboUnitVolumeTotalizer.WidthUnit = 15;
            // 
            // dtgCtrlItemHandler1
            // 
            dtgCtrlItemHandler1.Location = new Point(505, 61);
            dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            dtgCtrlItemHandler1.RegisterStatus = false;
            dtgCtrlItemHandler1.Size = new Size(89, 38);
            dtgCtrlItemHandler1.TabIndex = 6;
            dtgCtrlItemHandler1.Visible = false;
            // 
            // EasySetupUnitVolumeTotalizer
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            Controls.Add(tableLayoutPanel1);            
            Controls.Add(dtgCtrlItemHandler1);
            Margin = new Padding(0);
            Name = "EasySetupUnitVolumeTotalizer";
            Size = new Size(788, 714);
            tableLayoutPanel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel1.ResumeLayout(false);
            grpUnitVolumeTotalizer.ResumeLayout(false);
            grpProgUnitVolTotalizer.ResumeLayout(false);
            grpProgUnitVolTotalizer.PerformLayout();
            ResumeLayout(false);
        }
        /// <summary>
        /// Help needs both the item list and the always-view, so it works only after the view is
        /// registered.
        /// </summary>
        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // The help file name comes from the item list and the language from the always-view,
            // so both must be set before F1 is handled.
            var filePath = _objSvItems.FetchHelpFileName();

            // The same country code that builds the culture is converted to an integer and passed
            // with the help file path.
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), filePath);

        }

        #endregion



    }
}
