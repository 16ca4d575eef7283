/*
 * Implements one screen of a setup wizard as a WinForms user control hosted through COM, on which
 * the user picks a process density unit and, for the custom unit, enters a unit name and
 * conversion factor. The host first calls IDtmActiveXControl.Init, which obtains the FDT manager
 * callback and the always view, registers this view and starts the form through the applet item
 * manager. SetAppletItemManagRef reads _objAlwaysView, so it needs Init to have set it first; it
 * builds the item collection, registers the items this screen watches, refreshes captions and
 * subscribes to culture changes. NotifyChanged reacts to those items, and NextClickedinEasySetup
 * commits edits and starts a download sequence, keeping _blnMovedToNextScreen and _intActiveFlag
 * between presses. PrepareToRelease and Destroy both end in Cleanup, which releases the shared
 * references.
 */
namespace CYVAREX.Src.EasySetup
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Windows.Forms;

    #region DTG Library Namespace
    using DRAVEVIO.DTM500.Library;
    using GALNOBEX.Src;
    using Jigfdt.Fdt100;
    using Microsoft.Win32;
    using System.Drawing;
    using System.Reflection;
    using System.Runtime.InteropServices.ComTypes;
    using System.Globalization;

    #endregion
    /// <summary>
    /// This screen is part of easy setup screens.
    /// This screens facilitates for the user to choose process density unit.
    /// </summary>
    public sealed class EasySetupUnitDensity : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {
        #region Constants,Enums,Delegates

        /// <summary>
        /// Component name passed to every trace message this control writes, so log entries can be
        /// traced back to this screen.
        /// </summary>
        private const string STR_COMPONENT_NAME = "EasySetup_UnitDensity_cs";
        /// <summary>
        /// Width that InitControls gives the unit combo at run time, replacing the 226 set by the
        /// designer code.
        /// </summary>
        private const int COMBO_WIDTH = 150;
        #endregion Constants,Enums,Delegates

        #region Private Members

        /// <summary>
        /// Provides Help
        /// </summary>
        private readonly IDlgHelp _objHelp;

        /// <summary>
        /// Creates instance of DTGDebugger control
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        /// <summary>
        /// used to prevent dispose being called once the object has been disposed of.
        /// </summary>
        private bool _blnDisposed;

        /// <summary>
        /// Defines if Commissioning screen is launched from Easy setup.
        /// </summary>
        private bool _blnIsLaunchedfromEasySetup;

        /// <summary>
        /// Stores handle to IAlwaysView
        /// </summary>
        private IAlwaysView _objAlwaysView;

        /// <summary>
        /// Stores Applet Manager
        /// </summary>
        private IAppletItemManager _objAppManager;

        /// <summary>
        /// Store UI Current Culture Info
        /// </summary>
        private CultureInfo _objCurrentCulture;

        /// <summary>
        /// Declaring FDT object
        /// </summary>
        private IFDTManagerCallback _objFDTManagerRef;

        /// <summary>
        /// Declaring View object
        /// </summary>
        private IView _objIView;

        /// <summary>
        /// Initialise View Items
        /// </summary>
        private DTGSVItems _objSvItems;

        /// <summary>
        /// Invoke Id of Easysetup Screen 
        /// </summary>
        private string _strInvokeID;

        /// <summary>
        /// Set when a Next press has moved the wizard on; the following press only clears it, so
        /// actual work happens on alternate calls.
        /// </summary>
        private bool _blnMovedToNextScreen;

        /// <summary>
        /// Download marker: 0 means nothing is pending, and 1 means a download was requested or
        /// nothing needed sending, which lets the next step advance. DownloadDensityUnit sets it to
        /// 1 before it asks for the sequence.
        /// </summary>
        private int _intActiveFlag;

        /// <summary>
        /// Designer container, disposed in Dispose only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblWindowName;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Hidden helper that links the bound controls to device items; it is registered in
        /// SetAppletItemManagRef, queried and committed in NextClickedinEasySetup and unregistered
        /// in Cleanup.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGCtrlItemHandler dtgCtrlItemHandler1;
        private System.Windows.Forms.GroupBox grpUnitDensity;
        /// <summary>
        /// Bound to the FrontendCalcs_DensityValuesUnits object through ObjectNameCombo in
        /// InitializeComponent.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboUnitDensity;
        private System.Windows.Forms.GroupBox grpProgUnitDensity;
        /// <summary>
        /// Bound to FrontendCalcs_DensityValuesUserUnitConvFactor; it sits inside
        /// grpProgUnitDensity and is enabled or disabled together with that group.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtProgUnitFactorDensity;
        /// <summary>
        /// Bound to FrontendCalcs_DensityCustomUnitsStrg, the same object that
        /// UpdateCustomUnitStringForDensity copies into CustomUnit_Density.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtProgUnitNameDensity;

        #endregion Private Vaiables

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="EasySetupUnitDensity"/> class.
        /// </summary>
        public EasySetupUnitDensity()
        {
            // Must run first, because InitControls writes to cboUnitDensity, which
            // InitializeComponent creates.
            InitializeComponent();
            _objHelp = new DlgHelp();
            // The help handler reads _objSvItems and _objAlwaysView, and both stay null until Init
            // and SetAppletItemManagRef have run.
            this.HelpRequested += new HelpEventHandler(this.onHelpRequested);
            this.InitControls();
        }
        #endregion Constructors

        #region Methods
        
        /// <summary>
        /// Registers the control as an ActiveX control
        /// </summary>
        /// <param name="type">Type</param>
        [ComVisible(false)]
        [System.Runtime.InteropServices.ComRegisterFunction]
        private static void RegisterFunction(Type type)
        {
            // Adds the Control, implemented category, MiscStatus, TypeLib and Version subkeys
            // under this type's CLSID key; a SecurityException is logged and not rethrown, so
            // registration itself does not abort.
            try
            {
                // Note : Do not localize code inside the RegisterFunction 
                // as it is used internally by the system.
                RegistryKey keyCurrentType = Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);
                if (keyCurrentType != null)
                {
                    keyCurrentType.CreateSubKey("Control");
                    keyCurrentType.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                    var subMiscStatus = keyCurrentType.CreateSubKey("MiscStatus");
                    if (subMiscStatus != null)
                    {
                        subMiscStatus.SetValue(string.Empty, "131457");
                    }

                    var subType = keyCurrentType.CreateSubKey("TypeLib");
                    if (subType != null)
                    {
                        // The TypeLib default value is the assembly's type library GUID, in the
                        // same braced form as the class key.
                        subType.SetValue(string.Empty, Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                    }
                }

                // Invariant culture keeps the version digits free of locale-specific formatting.
                System.Globalization.CultureInfo regCulture = System.Globalization.CultureInfo.InvariantCulture;
                Version version = type.Assembly.GetName().Version;

                if (keyCurrentType != null)
                {
                    RegistryKey subVersion = keyCurrentType.CreateSubKey("Version");
                    if (subVersion != null)
                    {
                        subVersion.SetValue(
                            string.Empty,
                            version.Major.ToString(regCulture) + "."
                            + version.Minor.ToString(regCulture));
                    }

                    keyCurrentType.Close();
                }
            }
            catch (System.Security.SecurityException)
            {
                // This should not be logged to SMF,
                // as this event will happen even before
                // registering, and it still would not be valid event
                DebugTrace.LogError(
                    "Parameterize",
                    @" caller has insufficient access rights administration right are required ");
            }
        }

        /// <summary>
        /// Unregisters the function.
        /// </summary>
        /// <param name="type">The type.</param>
        [ComUnregisterFunction]
        [ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                // Removes the whole CLSID subtree for this type; if the key is missing, the
                // ArgumentException is caught below and only logged.
                Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
                // This should not be logged to SMF,
                // as this event will happen even before
                // registering, and it still would not be valid event
                DebugTrace.LogError(
                    "Parameterize",
                    @" caller has insufficient access rights administration right are required ");
            }
            catch (System.ArgumentException)
            {
                // This should not be logged to SMF,
                // as this event will happen even before
                // registering, and it still would not be valid event
                DebugTrace.LogError("Parameterize", @" no such registry key ");
            }
        }

        /// <summary>
        /// Method which is used to reload UI corresponding to new language selected
        /// </summary>
        private void RefreshUI()
        {
            // Without the always view there is no resource source, so the captions keep their
            // designer text.
            if (_objAlwaysView != null)
            {
                // The group box and the title label share the same resource id, so both show the
                // same caption.
                grpUnitDensity.Text = _objAlwaysView.LoadResString("EASYSETUP");
                lblWindowName.Text = _objAlwaysView.LoadResString("EASYSETUP");
                grpProgUnitDensity.Text = _objAlwaysView.LoadResString("PROGUNITDENSITY");
            }
        }

        /// <summary>
        /// Method which sets default properties of specific screen controls
        /// </summary>
        private void InitControls()
        {
            // Replaces the designer width of 226 with COMBO_WIDTH.
            cboUnitDensity.ComboWidth = COMBO_WIDTH;
        }

        /// <summary>
        /// This method is releasing all the resource.
        /// </summary>
        /// <remarks>
        /// Sometime FDT may expect some resource that may be needed to be released
        /// which is done in disposing event
        /// </remarks>
        private void Cleanup()
        {
            try
            {
                    // A second call, for example Destroy after PrepareToRelease, skips this block;
                    // the finally block still runs but finds _objSvItems already null.
                    if (_blnDisposed)
                    {
                        return;
                    }

                    if (dtgCtrlItemHandler1 != null)
                    {
                        // The handler is unregistered while the reference is still held, because
                        // the field is cleared a few steps below.
                        dtgCtrlItemHandler1.UnRegister();
                    }

                    _objFDTManagerRef = null;
                    if (_objAlwaysView != null)
                    {
                        // Unsubscribing stops the always view from calling into a control that is
                        // being released.
                        _objAlwaysView.OnCultureChanged -= this.objAlwaysView_OnCultureChanged;
                    }

                    _objAlwaysView = null;
                    dtgCtrlItemHandler1 = null;

                    // Set only after every step above has succeeded; a NullReferenceException
                    // leaves it false, so a later call tries again.
                    _blnDisposed = true;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
            }
            finally
            {
                // Runs even when the guard returned early or an exception was caught; it
                // unregisters this view from the applet item manager and disposes the items once,
                // then clears them so later calls skip it.
                if (_objSvItems != null)
                {
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                    _objAppManager = null;
                }
            }
        }

        #endregion Methods

        #region Interface Implementation

        #region IContextHelp interface members

        /// <summary>
        /// Implementation of <see cref="IContextHelp.ContextHelpID" />
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get
            {
                // Fixed context help id reported to the host.
                return 1112;
            }
        }

        #endregion IContextHelp interface members

        #region IDtmActiveXControl Interface members

        /// <summary>
        /// <see cref="IDtmActiveXControl.Init" />
        /// </summary>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {

            try
            {
                // A null dtm fails at once and leaves every field unchanged.
                if (dtm == null)
                {
                    return false;
                }

                // The as cast gives null when dtm does not implement the callback; blnOk then
                // stays false and Init returns false.
                _objFDTManagerRef = dtm as IFDTManagerCallback;

                bool blnOk = false;
                if (_objFDTManagerRef != null)
                {
                    IDTMStartAlwaysCallback dtmStartAlways = _objFDTManagerRef.FetchStartAlwaysView();
                    // A direct cast, so a callback that is not an IAlwaysView throws; the general
                    // handler logs this and returns false.
                    _objAlwaysView = (IAlwaysView)dtmStartAlways;
                }

                // Registration takes the view by ref, so it has to sit in a field rather than be
                // passed as this.
                _objIView = this;
                if (_objFDTManagerRef != null)
                {
                    blnOk = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
                }

                if (!blnOk)
                {
                    return false;
                }
                
                // Initialze Applet Manager
                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
                // The manager is also stored on the shared static DTMHelper, alongside the field.
                DTMHelper.AppletItemManager = _objAppManager;

                // Starts the form by this class's full type name; any code other than OK makes
                // Init fail.
                GeneralCodes Code = _objAppManager.fncStartFormbyRef(ref _objIView, "CYVAREX.Src.EasySetup.EasySetupUnitDensity");
                if(Code != GeneralCodes.OK)
                {
                    return false;
                }

                // The invoke id is stored only after success; CloseActivex uses it later.
                _strInvokeID = invokeId;

                // Copies whatever _objSvItems holds at this point, which is null unless
                // SetAppletItemManagRef has already run.
                DTMHelper.ObjSvItems = _objSvItems;
                return true;

            }
            catch (NullReferenceException ex)
            {
                // Both handlers log the error and return false, so the host sees a failed init
                // instead of an exception.
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return false;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// <see cref="IDtmActiveXControl.PrepareToRelease" />
        /// </summary>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // Closing through _objSvItems relies on SetAppletItemManagRef having created the item
            // collection.
            if (_blnIsLaunchedfromEasySetup)
            {
                _objSvItems.CloseActivex(_strInvokeID);
            }

            // Cleanup runs whether or not the ActiveX was closed, and the method always reports
            // true.
            this.Cleanup();
            return true;
        }

        #endregion IDtmActiveXControl Interface members

        #region IResource Interface members

        /// <summary>
        /// <see cref="IResource.GetTextFromResource(string)" />
        /// </summary>
        string IResource.GetTextFromResource(string resourceId)
        {
            // Returns null until Init has found an always view, and again after Cleanup.
            if (_objAlwaysView == null)
            {
                return null;
            }

            return _objAlwaysView.LoadResString(resourceId);
        }

        /// <summary>
        /// <see cref="IResource.IsLaunchedfromMDI"/>
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            // The setter discards the value it is given.
            set
            {
            }
        }

        /// <summary>
        ///<see cref="IResource.PerformAuditTrailVariableEvent(string, string, string)"/>
        /// </summary>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Forwards to the FDT manager, which is set by Init and cleared by Cleanup.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        /// <summary>
        /// <see cref="IResource.UpdateParameterDataState(string, DataState)"/>
        /// </summary>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {

        }

        /// <summary>
        /// <see cref="IResource.GetIconFromResource(string)"/>
        /// </summary>
        Icon IResource.GetIconFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
            {
                return null;
            }

            // The resource object is cast directly to Icon.
            return (Icon)_objAlwaysView.LoadResIcon(resourceId);
        }

        /// <summary>
        /// <see cref="IResource.GetImageFromResource(string)"/>
        /// </summary>
        Image IResource.GetImageFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
            {
                return null;
            }

            // The resource object is cast directly to Image.
            return (Image)_objAlwaysView.LoadResImage(resourceId);
        }


        /// <summary>
        /// <see cref="IResource.IsLaunchedFromEasySetUp"/>
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
            // PrepareToRelease reads this flag to decide whether to close the ActiveX.
            _blnIsLaunchedfromEasySetup = true;
        }

        /// <summary>
        ///  <see cref="IResource.NextClickedinEasySetup"/>
        /// </summary>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
            // Sequence for one Next press: SendFailed keeps the wizard at index 4 without marking
            // the move. Modified data is committed and the download started once. A sequence that
            // is still running sends the wizard to index 4 with the flag set to 1, so the next
            // Next moves on without a new download. Unmodified data moves on straight away.
            // isError is never written here.
            if (!_blnMovedToNextScreen)
            {
                // One status summarises the data held by the bound controls.
                DataState dataStatus = dtgCtrlItemHandler1.ControlDataModifiedStatus();
                if (dataStatus == DataState.SendFailed)
                {
                    // Re-enables the control and restores the cursor while the wizard stays on
                    // index 4.
                    this.Enabled = true;
                    this.Cursor = Cursors.Default;
                    nextControlIndex = 4;
                    isLastControl = false;
                    return;
                }

                if (dataStatus == DataState.Modified)
                {
                    // The commit runs on every Modified press, even when the flag is already 1 and
                    // no new download starts.
                    dtgCtrlItemHandler1.CommitDataChanges();

                    // A download is requested only when none is pending.
                    if (_intActiveFlag == 0)
                    {
                        GeneralCodes result = this.DownloadDensityUnit();
                        // Any other result falls through with the flag at 1, for example OK gives
                        // index 5, a moved marker set to true and the flag reset to 0.
                        if (result == GeneralCodes.SEQ_REQUEST_REJECTED_SEQ_RUNNING)
                        {
                            this.Enabled = true;
                            this.Cursor = Cursors.Default;
                            nextControlIndex = 4;
                            isLastControl = false;
                            _intActiveFlag = 1;
                            return;
                        }
                    }
                }
                else
                {
                    // Any status other than SendFailed or Modified counts as nothing to send, so
                    // the wizard advances.
                    _intActiveFlag = 1;
                }

                if (_intActiveFlag == 1)
                {
                    // Marks the move and resets the flag, so the next screen change starts from a
                    // clean state.
                    _blnMovedToNextScreen = true;
                    nextControlIndex = 5;
                    isLastControl = false;
                    _intActiveFlag = 0;
                    return;
                }
            }
            else
            {
                // The press after a move only clears the marker and leaves the ref arguments as
                // the caller passed them.
                _blnMovedToNextScreen = false;
            }
        }
        #endregion IResource members

        #region IView Member

        /// <summary>
        /// <see cref="IView.Destroy()"/>
        /// </summary>
        ViewResult IView.Destroy()
        {
            // Same release path as PrepareToRelease; the _blnDisposed guard turns a second run
            // into a no-op.
            this.Cleanup();
            return ViewResult.Ok;
        }

        /// <summary>
        /// <see cref="IView.Hide()"/>
        /// </summary>
        ViewResult IView.Hide()
        {
            // Hiding needs no work here and always succeeds.
            return ViewResult.Ok;
        }

        /// <summary>
        /// <see cref="IView.NotifyChanged(int, bool, int, int)"/>
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // A notification whose state info is zero is acknowledged without reading the
                // item.
                if (lStateInfo == 0)
                {
                    return ViewResult.Ok;
                }

                if (_objSvItems == null)
                {
                    // Fails before SetAppletItemManagRef has built the collection, and after
                    // Cleanup has cleared it.
                    return ViewResult.Fail;
                }

                DTGSVItem psItem = _objSvItems.GetItemByHandle(lAppletItemHandle);
                if (psItem == null)
                {
                    return ViewResult.Fail;
                }

                // The current value is read for every item, but only the release cases use it.
                object value = _objSvItems.GetItemCurrentValue(psItem);

                string strName = psItem.ItemName;

                switch (strName)
                {

                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        // Converts the value using the culture from SetAppletItemManagRef or from
                        // the last culture change; any value that converts to true closes the
                        // ActiveX.
                        bool data = Convert.ToBoolean(value, _objCurrentCulture);
                        if (data)
                        {
                            _objSvItems.CloseActivex(_strInvokeID);
                        }

                        break;
                    case "FrontendCalcs_DensityValuesUnits":
                        // Notifications can arrive on another thread; BeginInvoke queues the UI
                        // work onto the control's thread without blocking.
                        if (this.InvokeRequired)
                        {
                            MethodInvoker invoke = new MethodInvoker(this.UnitDensityChanged);
                            this.BeginInvoke(invoke);
                        }
                        else
                        {
                            this.UnitDensityChanged();
                        }

                        break;
                    case "FrontendCalcs_DensityCustomUnitsStrg":
                        // Re-reads the unit, so a new custom name is copied only while the unit is
                        // 254, the value the code marks as custom.
                        uint densityUnit = DTMHelper.GetUIntObjectValue("FrontendCalcs_DensityValuesUnits", false);
                        if (densityUnit == 254)
                        {
                            this.UpdateCustomUnitStringForDensity();
                        }

                        break;
                }

                return ViewResult.Ok;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                // Every exception is logged and reported as Ok, so the host never sees a failed
                // notification.
                return ViewResult.Ok;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.Ok;
            }
        }

        /// <summary>
        /// <see cref="IView.SetAppletItemManagRef(int, IAppletItemManager)"/>
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                _objAppManager = clsAppletItemManager;
                bool blnOk = true;
                // A new item collection is created for the given view handle on each call.
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                DTGSequenceManager seqM = new DTGSequenceManager(_objSvItems);

                // Get the Culture Info from AlwaysView 
                _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);

                // Registers the control handler with the manager, passing this control as its
                // resource provider.
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);
                // A failure here returns at once, before the captions are refreshed and before the
                // culture event is subscribed.
                if (!_objSvItems.RegisterFDTItems())
                {
                    return ViewResult.Fail;
                }

                // A failed registration only clears blnOk; all five are still attempted, and the
                // UI refresh and event subscription happen before Fail is returned.
                if (_objSvItems.Register(DataTypeId.DataTypeByte, "&&private&&PreparetoRelease", false, DTGSVItemType.SVdItem) == null)
                {
                    blnOk = false;
                }

                if (_objSvItems.Register(DataTypeId.DataTypeByte, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.SVdItem) == null)
                {
                    blnOk = false;
                }
                if (_objSvItems.Register(DataTypeId.DataTypeUInt32, "FrontendCalcs_DensityValuesUnits", false, DTGSVItemType.SVdItem) == null)
                {
                    blnOk = false;
                }               

                if (_objSvItems.Register(DataTypeId.DataTypeString, "FrontendCalcs_DensityCustomUnitsStrg", false, DTGSVItemType.SVdItem) == null)
                {
                    blnOk = false;
                }

                if (_objSvItems.Register(DataTypeId.DataTypeUInt32, "dummyobjectforregistration", false, DTGSVItemType.SVdItem) == null)
                {
                    blnOk = false;
                }
                

                // The manager can call from another thread, so the caption refresh is marshalled
                // to the UI thread.
                if (this.InvokeRequired)
                {
                    // Refreshes UI
                    this.BeginInvoke(new MethodInvoker(RefreshUI));
                }
                else
                {
                    // Refreshes UI
                    RefreshUI();
                }                

                this.RegisterEvent();

                // Fail is returned only after the side effects above have already taken place.
                if (!blnOk)
                {
                    return ViewResult.Fail;
                }

                return ViewResult.Ok;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.Fail;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.Fail;
            }
        }

        /// <summary>
        /// <see cref="IView.Show()"/>
        /// </summary>
        ViewResult IView.Show()
        {
            return ViewResult.Ok;
        }

        #endregion IView Interface members
        /// <summary>
        /// To handles event such as culture changed which can happen through DTM Help menu.
        /// </summary>
        private void RegisterEvent()
        {
            // Only ThreadAbortException is caught here; a null _objAlwaysView raises a
            // NullReferenceException, which reaches the caller's handler and makes
            // SetAppletItemManagRef return Fail.
            try
            {
                // The handler is added once per SetAppletItemManagRef call and removed in Cleanup.
                this._objAlwaysView.OnCultureChanged -= this.objAlwaysView_OnCultureChanged;
                // Removing the handler before adding it means repeated calls never leave two
                // subscriptions in place.
                this._objAlwaysView.OnCultureChanged += this.objAlwaysView_OnCultureChanged;
            }
            catch (System.Threading.ThreadAbortException)
            {
            }
        }

        /// <summary>
        ///  To take action when Culture has changed
        /// </summary>
        /// <param name="sender">Represents the source of the event.</param>
        /// <param name="ca">A <see cref="CultureArgsEventArgs"/> that represents new culture.</param>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // Get the Culture Info from AlwaysView 
            _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
            // The culture is updated on the raising thread, while the caption refresh is
            // marshalled to the UI thread.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(this.RefreshUI));
            }
            else
            {
                this.RefreshUI();
            }
        }

        /// <summary>
        /// To disable AND clear Prog. Unit Density GUP if unit in "Unit Density custom selected
        /// </summary>
        private void UnitDensityChanged()
        {
            // get value of Unit Density
            uint unitDensity = DTMHelper.GetUIntObjectValue("FrontendCalcs_DensityValuesUnits", false);
            // For the custom unit the programmable group is enabled and the custom name copied;
            // for any other unit the group is disabled and CustomUnit_Density takes the combo's
            // displayed text.
            if(unitDensity == 254) //Custom
            {
                grpProgUnitDensity.Enabled = true;
                this.UpdateCustomUnitStringForDensity();
            }
            else
            {
                grpProgUnitDensity.Enabled = false;
                // Uses the combo's display text, which follows the UI language.
                DTMHelper.UpdateStringSVDObject("CustomUnit_Density", this.cboUnitDensity.Text);
            }

        }

        /// <summary>
        /// To update CustomUnit_Density string variable
        /// </summary>
        private void UpdateCustomUnitStringForDensity()
        {
            // Copies the device's custom unit string into CustomUnit_Density unchanged.
            string strValue = DTMHelper.GetStringObjectValue("FrontendCalcs_DensityCustomUnitsStrg", false);
            DTMHelper.UpdateStringSVDObject("CustomUnit_Density", strValue);
        }


        /// <summary>
        /// Starts the sequence that downloads the density unit to the device.
        /// </summary>
        private GeneralCodes DownloadDensityUnit()
        {
            // The flag is set before the request, so even a rejected or failed sequence leaves it
            // at 1.
            _intActiveFlag = 1;
            GeneralCodes result = _objAlwaysView.ForceSequence("EASYSETUP_DENSITY_UNIT");

            // Non-OK results are only traced, each at a different severity; the caller acts on the
            // returned code.
            if (result != GeneralCodes.OK)
            {
                if (result == GeneralCodes.SEQ_REQUEST_REJECTED_SEQ_NOT_NEEDED)
                {
                    _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Info, "There is no change in the values, Sequence is no needed!");
                }
                else if (result == GeneralCodes.SEQ_REQUEST_REJECTED_SEQ_RUNNING)
                {
                    _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Info, "Sequence is running in background, Please Wait!");
                }
                else
                {
                    _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Warning, "Error in Starting Sequence");
                }
            }

            return result;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is released here; Cleanup runs through PrepareToRelease
            // or Destroy, not from Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpUnitDensity = new System.Windows.Forms.GroupBox();
            this.grpProgUnitDensity = new System.Windows.Forms.GroupBox();
            this.txtProgUnitFactorDensity = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtProgUnitNameDensity = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.cboUnitDensity = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpUnitDensity.SuspendLayout();
            this.grpProgUnitDensity.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(788, 714);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblWindowName);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(788, 25);
            this.panel2.TabIndex = 0;
            // 
            // lblWindowName
            // 
            this.lblWindowName.AutoSize = true;
            this.lblWindowName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWindowName.Location = new System.Drawing.Point(20, 3);
            this.lblWindowName.Name = "lblWindowName";
            this.lblWindowName.Size = new System.Drawing.Size(0, 16);
            this.lblWindowName.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.grpUnitDensity);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(788, 685);
            this.panel1.TabIndex = 1;
            // 
            // grpUnitDensity
            // 
            this.grpUnitDensity.Controls.Add(this.grpProgUnitDensity);
            this.grpUnitDensity.Controls.Add(this.cboUnitDensity);
            this.grpUnitDensity.Location = new System.Drawing.Point(14, 12);
            this.grpUnitDensity.Name = "grpUnitDensity";
            this.grpUnitDensity.Size = new System.Drawing.Size(443, 147);
            this.grpUnitDensity.TabIndex = 12;
            this.grpUnitDensity.TabStop = false;
            this.grpUnitDensity.Text = "Easy Setup";
            // 
            // grpProgUnitDensity
            // 
            this.grpProgUnitDensity.Controls.Add(this.txtProgUnitFactorDensity);
            this.grpProgUnitDensity.Controls.Add(this.txtProgUnitNameDensity);
            this.grpProgUnitDensity.Location = new System.Drawing.Point(12, 52);
            this.grpProgUnitDensity.Name = "grpProgUnitDensity";
            this.grpProgUnitDensity.Size = new System.Drawing.Size(418, 83);
            this.grpProgUnitDensity.TabIndex = 16;
            this.grpProgUnitDensity.TabStop = false;
            this.grpProgUnitDensity.Text = "Prog. Unit Density(custom)";
            // 
            // txtProgUnitFactorDensity
            // 
            this.txtProgUnitFactorDensity.AcceptsReturn = false;
            this.txtProgUnitFactorDensity.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProgUnitFactorDensity.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProgUnitFactorDensity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtProgUnitFactorDensity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtProgUnitFactorDensity.AutoSize = true;
            this.txtProgUnitFactorDensity.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtProgUnitFactorDensity.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtProgUnitFactorDensity.CaptionLabel = "Unit Factor";
            this.txtProgUnitFactorDensity.CaptionUnit = "";
            this.txtProgUnitFactorDensity.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtProgUnitFactorDensity.CycleTimeText = ((short)(0));
            this.txtProgUnitFactorDensity.CycleTimeUnit = ((short)(0));
            this.txtProgUnitFactorDensity.HideSelection = true;
            this.txtProgUnitFactorDensity.LabelTextId = "UNITFACTOR";
            this.txtProgUnitFactorDensity.LeftLabel = 0;
            this.txtProgUnitFactorDensity.LeftText = 155;
            this.txtProgUnitFactorDensity.LeftUnit = 311;
            this.txtProgUnitFactorDensity.Lines = new string[0];
            this.txtProgUnitFactorDensity.Location = new System.Drawing.Point(6, 45);
            this.txtProgUnitFactorDensity.MaxLength = 32767;
            this.txtProgUnitFactorDensity.MaxLimt = "";
            this.txtProgUnitFactorDensity.MinLimt = "";
            this.txtProgUnitFactorDensity.Multiline = false;
            this.txtProgUnitFactorDensity.Name = "txtProgUnitFactorDensity";
            this.txtProgUnitFactorDensity.ObjectNameDispVal = "";
            this.txtProgUnitFactorDensity.ObjectNameText = "FrontendCalcs_DensityValuesUserUnitConvFactor";
            this.txtProgUnitFactorDensity.ObjectNameUnit = "";
            this.txtProgUnitFactorDensity.PasswordChar = '\0';
            this.txtProgUnitFactorDensity.ReadOnly = false;
            this.txtProgUnitFactorDensity.RegisterStatusText = false;
            this.txtProgUnitFactorDensity.RegisterStatusUnit = false;
            this.txtProgUnitFactorDensity.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtProgUnitFactorDensity.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NormalReadOnly;
            this.txtProgUnitFactorDensity.SetPrecision = 2;
            this.txtProgUnitFactorDensity.ShowIcon = true;
            this.txtProgUnitFactorDensity.Size = new System.Drawing.Size(317, 20);
            this.txtProgUnitFactorDensity.SuppressResize = true;
            this.txtProgUnitFactorDensity.TabIndex = 14;
            this.txtProgUnitFactorDensity.Tag = "1";
            this.txtProgUnitFactorDensity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtProgUnitFactorDensity.TextWidth = 150;
            this.txtProgUnitFactorDensity.ToolTipIcon = null;
            this.txtProgUnitFactorDensity.ToolTipText = "";
            this.txtProgUnitFactorDensity.UnitTextId = "";
            this.txtProgUnitFactorDensity.UseSystemPasswordChar = false;
            this.txtProgUnitFactorDensity.VisibleLabel = true;
            this.txtProgUnitFactorDensity.VisibleUnit = true;
            this.txtProgUnitFactorDensity.WidthLabel = 125;
            this.txtProgUnitFactorDensity.WidthUnit = 5;
            this.txtProgUnitFactorDensity.WordWrap = true;
            // 
            // txtProgUnitNameDensity
            // 
            this.txtProgUnitNameDensity.AcceptsReturn = false;
            this.txtProgUnitNameDensity.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProgUnitNameDensity.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProgUnitNameDensity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtProgUnitNameDensity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtProgUnitNameDensity.AutoSize = true;
            this.txtProgUnitNameDensity.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtProgUnitNameDensity.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtProgUnitNameDensity.CaptionLabel = "Unit Name";
            this.txtProgUnitNameDensity.CaptionUnit = "";
            this.txtProgUnitNameDensity.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtProgUnitNameDensity.CycleTimeText = ((short)(0));
            this.txtProgUnitNameDensity.CycleTimeUnit = ((short)(0));
            this.txtProgUnitNameDensity.HideSelection = true;
            this.txtProgUnitNameDensity.LabelTextId = "UNITNAME";
            this.txtProgUnitNameDensity.LeftLabel = 0;
            this.txtProgUnitNameDensity.LeftText = 155;
            this.txtProgUnitNameDensity.LeftUnit = 311;
            this.txtProgUnitNameDensity.Lines = new string[0];
            this.txtProgUnitNameDensity.Location = new System.Drawing.Point(6, 19);
            this.txtProgUnitNameDensity.MaxLength = 32767;
            this.txtProgUnitNameDensity.MaxLimt = "";
            this.txtProgUnitNameDensity.MinLimt = "";
            this.txtProgUnitNameDensity.Multiline = false;
            this.txtProgUnitNameDensity.Name = "txtProgUnitNameDensity";
            this.txtProgUnitNameDensity.ObjectNameDispVal = "";
            this.txtProgUnitNameDensity.ObjectNameText = "FrontendCalcs_DensityCustomUnitsStrg";
            this.txtProgUnitNameDensity.ObjectNameUnit = "";
            this.txtProgUnitNameDensity.PasswordChar = '\0';
            this.txtProgUnitNameDensity.ReadOnly = false;
            this.txtProgUnitNameDensity.RegisterStatusText = false;
            this.txtProgUnitNameDensity.RegisterStatusUnit = false;
            this.txtProgUnitNameDensity.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtProgUnitNameDensity.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.NormalReadOnly;
            this.txtProgUnitNameDensity.SetPrecision = 2;
            this.txtProgUnitNameDensity.ShowIcon = true;
            this.txtProgUnitNameDensity.Size = new System.Drawing.Size(317, 20);
            this.txtProgUnitNameDensity.SuppressResize = true;
            this.txtProgUnitNameDensity.TabIndex = 13;
            this.txtProgUnitNameDensity.Tag = "1";
            this.txtProgUnitNameDensity.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtProgUnitNameDensity.TextWidth = 150;
            this.txtProgUnitNameDensity.ToolTipIcon = null;
            this.txtProgUnitNameDensity.ToolTipText = "";
            this.txtProgUnitNameDensity.UnitTextId = "";
            this.txtProgUnitNameDensity.UseSystemPasswordChar = false;
            this.txtProgUnitNameDensity.VisibleLabel = true;
            this.txtProgUnitNameDensity.VisibleUnit = true;
            this.txtProgUnitNameDensity.WidthLabel = 125;
            this.txtProgUnitNameDensity.WidthUnit = 5;
            this.txtProgUnitNameDensity.WordWrap = true;
            // 
            // cboUnitDensity
            // 
            this.cboUnitDensity.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboUnitDensity.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboUnitDensity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboUnitDensity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboUnitDensity.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboUnitDensity.CaptionLabel = "Unit Density";
            this.cboUnitDensity.CaptionUnit = null;
            this.cboUnitDensity.ComboWidth = 226;
            this.cboUnitDensity.CycleTimeCombo = ((short)(0));
            this.cboUnitDensity.DataSource = null;
            this.cboUnitDensity.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboUnitDensity.DropDownHeight = 106;
            this.cboUnitDensity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnitDensity.DropDownWidth = 100;
            this.cboUnitDensity.Editable = true;
            this.cboUnitDensity.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboUnitDensity.FormatInfo = null;
            this.cboUnitDensity.FormattingEnabled = true;
            this.cboUnitDensity.IntegralHeight = true;
            this.cboUnitDensity.ItemHeight = 13;
            this.cboUnitDensity.LabelTextId = "UNITDENSITY";
            this.cboUnitDensity.LeftCombo = 165;
            this.cboUnitDensity.LeftLabel = 0;
            this.cboUnitDensity.LeftUnit = 397;
            this.cboUnitDensity.Location = new System.Drawing.Point(9, 19);
            this.cboUnitDensity.MaxDropDownItems = 8;
            this.cboUnitDensity.MaxLength = 0;
            this.cboUnitDensity.Name = "cboUnitDensity";
            this.cboUnitDensity.ObjectNameCombo = "FrontendCalcs_DensityValuesUnits";
            this.cboUnitDensity.ObjectNameUnit = "";
            this.cboUnitDensity.RegisterStatusCombo = false;
            this.cboUnitDensity.RegisterStatusUnit = false;
            this.cboUnitDensity.SelectedIndex = -1;
            this.cboUnitDensity.SelectedItem = null;
            this.cboUnitDensity.SelectedValue = null;
            this.cboUnitDensity.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.NormalReadOnly;
            this.cboUnitDensity.ShowIcon = true;
            this.cboUnitDensity.Size = new System.Drawing.Size(413, 21);
            this.cboUnitDensity.Sorted = false;
            this.cboUnitDensity.SuppressResize = true;
            this.cboUnitDensity.TabIndex = 15;
            this.cboUnitDensity.Tag = "1";
            this.cboUnitDensity.ToolTipIcon = null;
            this.cboUnitDensity.ToolTipText = "";
            this.cboUnitDensity.UnitTextId = "";
            this.cboUnitDensity.VisibleLabel = true;
            this.cboUnitDensity.VisibleUnit = true;
            this.cboUnitDensity.WidthLabel = 135;
            this.cboUnitDensity.WidthUnit = 15;
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(505, 61);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(89, 38);
            this.dtgCtrlItemHandler1.TabIndex = 6;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // EasySetupUnitDensity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EasySetupUnitDensity";
            this.Size = new System.Drawing.Size(788, 714);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.grpUnitDensity.ResumeLayout(false);
            this.grpProgUnitDensity.ResumeLayout(false);
            this.grpProgUnitDensity.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Passes the page information and the html help file name to load the help
        /// </summary>
        /// <param name="sender">Screen from which the help was invoked.</param>
        /// <param name="hlpevent">HelpEventArgs raised.</param>
        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Needs SetAppletItemManagRef to have run, because both _objSvItems and _objAlwaysView
            // are dereferenced here.
            string strHtmFileName = _objSvItems.FetchHelpFileName();
            // The same country code that sets the culture is converted to an integer for the help
            // viewer.
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), strHtmFileName);
        }

        #endregion Methods
    }
}
