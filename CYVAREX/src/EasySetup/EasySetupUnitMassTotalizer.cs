/*
 * Hosts a WinForms easy-setup page where the mass totalizer unit is picked and, when the custom
 * unit code is selected, a custom unit name and factor are edited. The host first calls
 * IDtmActiveXControl.Init, which stores the FDT manager and always-view references and registers
 * this view. IView.SetAppletItemManagRef then builds the SV item set, registers the watched items
 * and subscribes to culture changes. NotifyChanged keeps the custom-unit string in step and closes
 * on release requests. NextClickedinEasySetup commits edits, starts the download sequence and
 * reports the next page index. Cleanup, reached from Destroy or PrepareToRelease, unhooks handlers
 * and the SV items.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Windows.Forms;
using System.Globalization;

using DRAVEVIO.DTM500.Library;
//
using Jigfdt.Fdt100;

//
using GALNOBEX.Src;

namespace CYVAREX.Src.EasySetup
{
    ///<summary>
    /// Class Name     :   EasySetupUnitMassTotalizer.cs
    /// Base Class     :   UserControl
    /// Description    :   Easy Setup Screen(Mass Totalizer)
    ///</summary>
    public sealed class EasySetupUnitMassTotalizer : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {
        #region "constants"
        /// <summary>
        /// Component Name
        /// </summary>
        private const string STR_COMPONENT_NAME                                     = "EasySetup_UnitMassTotalizer";
        /// <summary>
        /// Width applied to the unit combo by InitControls, replacing the 226 set by the designer
        /// code, so the combo is 150 wide once construction ends.
        /// </summary>
        private const int COMBO_WIDTH = 150;

        #endregion

        #region "Data Members/Variable/Object Declaration"
        /// <summary>
        /// Help dialog helper, created once in the constructor and used by onHelpRequested to open
        /// the help file.
        /// </summary>
        private readonly IDlgHelp _objHelp;
        /// <summary>
        /// Shared debugger tracer obtained through GetInstance; every catch block and the sequence
        /// start log through it under STR_COMPONENT_NAME.
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Set at the end of a successful Cleanup so later Destroy or PrepareToRelease calls return
        /// early from the try block.
        /// </summary>
        private bool _blnDisposed;
        /// <summary>
        /// Stores the instance of Easy setup
        /// </summary>
        private bool _blnIsLaunchedfromEasySetup;
        /// <summary>
        /// Stores the instance of CSVL
        /// </summary>
        private IAlwaysView _objAlwaysView;
        /// <summary>
        /// Instance of the App Manager
        /// </summary>
        private IAppletItemManager _objAppManager;
        /// <summary>
        /// Current culture info of the application
        /// </summary>
        private CultureInfo _objCurrentCulture;
        /// <summary>
        /// Instance of the FDT manager Ref
        /// </summary>
        private IFDTManagerCallback _objFDTManagerRef;
        /// <summary>
        /// Instance of the Iview
        /// </summary>
        private IView _objIView;
        /// <summary>
        /// Instance of the SVItem
        /// </summary>
        private DTGSVItems _objSvItems;
        /// <summary>
        /// Stores the sequence InvokeID
        /// </summary>
        private string _strInvokeID;
        /// <summary>
        /// Toggles between consecutive NextClickedinEasySetup calls: set when the page reports
        /// index 7, then cleared by the following call without touching any ref parameter.
        /// </summary>
        private bool _blnMovedToNextScreen;
        /// <summary>
        /// Variable to validate before download of data
        /// </summary>
        private int _intActiveFlag;

        /// <summary>
        /// Designer container, the only thing released by the Dispose override.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblWindowName;
        private System.Windows.Forms.Panel panel1;
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private System.Windows.Forms.GroupBox grpUnitMassTotalizer;
        /// <summary>
        /// Combo bound through ObjectNameCombo to the Totalizer_totQmUnitCode item whose value
        /// drives UnitTotalizerQmChanged.
        /// </summary>
        private DTGLblCmbUnit cboUnitMassTotalizer;
        private System.Windows.Forms.GroupBox grpProgUnitMassTotalizer;
        /// <summary>
        /// Text box bound to UnitsOfMeasure_MassConversionFactor, inside the custom group that
        /// UnitTotalizerQmChanged enables or disables.
        /// </summary>
        private DTGLabelTextUnit txtProgUnitFactorMassTot;
        /// <summary>
        /// Text box bound to UnitsOfMeasure_massCustomStrg, the same item NotifyChanged watches for
        /// custom-name changes.
        /// </summary>
        private DTGLabelTextUnit txtProgUnitNameMassTot;

        #endregion

        #region "Constructor"
        /// <summary>
        /// Constructor of EasySetupUnitMassTotalizer
        /// </summary>
        public EasySetupUnitMassTotalizer()
        {
            // Must run before InitControls, which dereferences cboUnitMassTotalizer created here.
            InitializeComponent();
            _objHelp = new DlgHelp();
            // F1 help is routed to onHelpRequested, which needs _objSvItems and _objAlwaysView, so
            // it only works after Init and SetAppletItemManagRef have run.
            HelpRequested += onHelpRequested;
            InitControls();
        }
        #endregion

        #region "fuction"

        /// <summary>
        /// Register the functions
        /// </summary>
        /// <param name="type"></param>
        [System.Runtime.InteropServices.ComRegisterFunction, System.Runtime.InteropServices.ComVisible(false)]
        private static void RegisterFunction(Type type)
        {
            // Runs during COM registration; only a SecurityException is caught and logged, so any
            // other registry failure propagates to the registering tool.
            try
            {
                // Opens this type's CLSID key under HKEY_CLASSES_ROOT for writing, using the
                // brace-wrapped GUID form that "B" produces.
                Microsoft.Win32.RegistryKey oRegistryKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);

                // If the CLSID key is absent, no subkeys are written and the version step below is
                // skipped as well.
                if (oRegistryKey != null)
                {
                    oRegistryKey.CreateSubKey("Control");
                    oRegistryKey.CreateSubKey(@"Implemented Categories\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                    // MiscStatus and TypeLib get their value in the key's default (unnamed) value,
                    // hence the empty name passed to SetValue.
                    Microsoft.Win32.RegistryKey oRegistrySubKey = oRegistryKey.CreateSubKey("MiscStatus");

                    if (oRegistrySubKey != null)
                        oRegistrySubKey.SetValue("", "131457");

                    Microsoft.Win32.RegistryKey oTypelibKey = oRegistryKey.CreateSubKey("TypeLib");

                    if (oTypelibKey != null)
                        oTypelibKey.SetValue("", System.Runtime.InteropServices.Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                }

                // Invariant culture keeps the version text free of locale digits or separators.
                CultureInfo oCultureInfo = CultureInfo.InvariantCulture;
                Version oAssembly_Version = type.Assembly.GetName().Version;

                if (oRegistryKey != null)
                {
                    Microsoft.Win32.RegistryKey oVersionKey = oRegistryKey.CreateSubKey("Version");

                    if (oVersionKey != null)
                        oVersionKey.SetValue("", oAssembly_Version.Major.ToString(oCultureInfo) + "." +
                                                 oAssembly_Version.Minor.ToString(oCultureInfo));

                    // The key is closed only on this path; it is opened just once above, so both
                    // conditional blocks share the same handle.
                    oRegistryKey.Close();
                }
            }
            catch (System.Security.SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
        }

        /// <summary>
        /// Unregister the function
        /// </summary>
        /// <param name="type"></param>
        [System.Runtime.InteropServices.ComUnregisterFunction, System.Runtime.InteropServices.ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                // Deletes the whole CLSID subtree, including every subkey RegisterFunction
                // created.
                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
            catch (System.ArgumentException)
            {
                DebugTrace.LogError("Parameterize", " no such registry key ");
            }
        }


        #endregion

        #region "Private Methods"
        /// <summary>
        /// Refresh UI for text changes.
        /// </summary>
        private void RefreshUI()
        {
            // Both labels need the always-view resource loader, which is only set by Init; before
            // that the designer texts remain.
            if(_objAlwaysView != null)
            {
            // The group title and the window label are both loaded from the same "EASYSETUP"
            // resource.
            grpUnitMassTotalizer.Text = _objAlwaysView.LoadResString("EASYSETUP");
            lblWindowName.Text = _objAlwaysView.LoadResString("EASYSETUP");
            }
        }


        /// <summary>
        /// Init Controls
        /// </summary>
        private void InitControls()
        {
            // Called from the constructor after InitializeComponent, so this overrides the
            // designer-set combo width.
            cboUnitMassTotalizer.ComboWidth = COMBO_WIDTH;
        }
        private void Cleanup()
        {
            // The finally block below runs even on the early return for an already disposed
            // control, but _objSvItems is null after the first run, so the view is not
            // unregistered twice.
            try
            {

            if (_blnDisposed)
            {
                return;
                }
            // Detaches the control item handler registered in SetAppletItemManagRef before the
            // field is cleared.
            if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.UnRegister();
            _objFDTManagerRef = null;
            // Unsubscribing the culture handler stops the always-view from calling RefreshUI on a
            // released control.
            if (_objAlwaysView != null)
                _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
            _objAlwaysView = null;
            dtgCtrlItemHandler1 = null;
            _blnDisposed = true;
            }
            catch (NullReferenceException oException)
            {
                // A NullReferenceException is logged only; _blnDisposed stays false in that case,
                // so a later call retries the remaining steps.
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Information, oException.Message + oException.StackTrace);
            }
            finally
            {
                //Unregister the SVItems
                if (_objSvItems != null)
                {
                    // Unregisters this view from the applet item manager before the item set is
                    // disposed; the manager reference is then dropped too.
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                    _objAppManager = null;
                }
            }
        }
        #endregion

        #region Implementing IContextHelp

        /// <summary>
        /// Gets the context help ID
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get { return 1112; }
        }
        #endregion

        #region IDtmActiveXControl Implementation

        /// <summary>
        /// Initialises the UI Class object
        /// </summary>
        /// <param name="invokeId">To Spawn off newdialog we have passed invoke id </param>
        /// <param name="functionCall">The method/function that has to be called</param>
        /// <param name="dtm">The IDTM Object</param>
        /// <returns>Returns true if Init() is Successful</returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            // Every failure path, including a null dtm, a failed view registration or a non-OK
            // start code, returns false rather than throwing.
            try
            {
                if (dtm == null)
                    return false;

                //Get the IFDTManager Interface reference
                _objFDTManagerRef = dtm as IFDTManagerCallback;
                // Stays false when dtm is not an IFDTManagerCallback, which makes the check below
                // return false before the manager is used.
                var blnResult = false;
                if (_objFDTManagerRef != null)
                {
                    //Get CSVL reference from the SVApplet.
                    var objStartAlways = _objFDTManagerRef.FetchStartAlwaysView() as IDTMStartAlwaysCallback;
                    // Direct cast, so a start-always object that is not an IAlwaysView throws
                    // InvalidCastException, which the general catch turns into false.
                    _objAlwaysView = (IAlwaysView)objStartAlways;
                }
                
                // Held in a field because the registration calls take the view by ref.
                _objIView = this;


                //Register this Easy setup submenu screens with SV 
                if (_objFDTManagerRef != null)
                    blnResult = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
                if (blnResult == false)
                    return false;
                // Reached only after a successful registration, so _objFDTManagerRef is non-null
                // here.
                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
                // Publishes the manager to the static DTMHelper, which UnitTotalizerQmChanged and
                // UpdateCustomUnitStringForTotalizerQm read item values through.
                DTMHelper.AppletItemManager = _objAppManager;
                //Initialise Start Form
                var intGeneralCode = _objAppManager.fncStartFormbyRef(ref _objIView, GetType().FullName);

                // Any code other than DTG_OK aborts initialisation, leaving the invoke ID unset.
                if (intGeneralCode != GeneralCodes.DTG_OK)
                    return false;
                // Stored for CloseActivex calls from PrepareToRelease and from release requests in
                // NotifyChanged.
                _strInvokeID = invokeId;
                // Copies whatever item set this control holds at this moment into DTMHelper; it is
                // built in SetAppletItemManagRef.
                DTMHelper.ObjSvItems = _objSvItems;

                return true;
            }
            catch (NullReferenceException oException)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Information,
                                             oException.Message + oException.StackTrace);
                return false;
            }
            catch (Exception oException)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Information, oException.Message + oException.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Does the cleanup while closing the UI windows
        /// </summary>
        /// <returns>Returns true if all the cleanup happens properly</returns>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // CloseActivex is called only when IsLaunchedFromEasySetUp marked this page; in every
            // case Cleanup follows and true is returned.
            if (_blnIsLaunchedfromEasySetup)
                _objSvItems.CloseActivex(_strInvokeID);
            Cleanup();
            return true;
        }

        #endregion

        #region IResource Implementation

        /// <summary>
        /// Provides the functionality of giving back the resource values as a string to helpmanager (DTM Inherited)
        /// </summary>
        /// <param name="resourceId">DataReference to get the Resource</param>
        /// <returns>Returns resource as string</returns>
        string IResource.GetTextFromResource(string resourceId)
        {
            // Returns null when Init never obtained an always-view.
            if (_objAlwaysView == null) return null;
            return _objAlwaysView.LoadResString(resourceId);
        }

        /// <summary>
        /// Indicates whether this instance is displayed in MDI. (DTM Inherited)
        /// This is not required for single instance device
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            // The MDI flag is accepted and ignored.
            set
            {
            }
        }

        /// <summary>
        /// Add the parameter to collection for auditrail
        /// </summary>
        /// <param name="parameterName">Parameter/Objectname as string</param>
        /// <param name="changedFrom">Previous value as string</param>
        /// <param name="changedTo">Current Value as string</param>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Forwards the audit entry to the FDT manager stored by Init.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        /// <summary>
        /// This method is to update the status of a controls state
        /// </summary>
        /// <param name="objectName">objectname/controlname as string</param>
        /// <param name="parameterState">New state of control(DataState)</param>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        /// <summary>
        /// Provides the functionality of giving back the resource values as a Icon to helpmanager (DTM Inherited)
        /// </summary>
        /// <param name="resourceId">DataReference to get the Resource</param>
        /// <returns>Returns resource as Icon</returns>
        Icon IResource.GetIconFromResource(string resourceId)
        {
            // The loader's object result is cast to Icon, so a resource of another type throws
            // InvalidCastException.
            if (_objAlwaysView == null) return null;
            return (Icon)_objAlwaysView.LoadResIcon(resourceId);
        }

        /// <summary>
        /// Provides the functionality of giving back the resource values as a image to helpmanager (DTM Inherited)
        /// </summary>
        /// <param name="resourceId">DataReference to get the Resource</param>
        /// <returns>Returns resource as Image</returns>
        Image IResource.GetImageFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
                return null;

            // Cast to Image, so the loaded resource must derive from Image.
            return (Image)_objAlwaysView.LoadResImage(resourceId);
        }


        void IResource.IsLaunchedFromEasySetUp()
        {
            // Read by PrepareToRelease to decide whether CloseActivex is called.
            _blnIsLaunchedfromEasySetup = true;
        }

        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref Boolean IsLastControl, ref Boolean isError)
        {
            // Every second call lands in the else branch; example: a first click sets index 7 and
            // the flag, the next click only clears the flag and leaves the ref arguments as the
            // caller passed them.
            if (_blnMovedToNextScreen == false)
            {
                // Asks the control item handler whether the bound controls hold edits, are
                // unchanged or went offline.
                var dtgDataState = dtgCtrlItemHandler1.ControlDataModifiedStatus();

                // Offline data keeps the wizard at index 6 and re-enables input without committing
                // or downloading.
                if (dtgDataState == DataState.MOVED_TO_OFFLINE)
                {
                    Enabled = true;
                    Cursor = Cursors.Default;
                    nextControlIndex = 6;
                    IsLastControl = false;
                    return;
                }

                if (dtgDataState == DataState.UPDATED)
                {
                    // Edits are committed to the items before the download sequence is started.
                    dtgCtrlItemHandler1.CommitDataChanges();
                    // Short-circuit: the download runs only while _intActiveFlag is 0, and
                    // DownloadUnitMassTotalizer itself sets the flag to 1 first.
                    if ((_intActiveFlag == 0) && (DownloadUnitMassTotalizer() == GeneralCodes.DTG_SEQUENCE_ALREADY_RUNNING))
                    {
                        Enabled = true;
                        Cursor = Cursors.Default;
                        nextControlIndex = 6;
                        IsLastControl = false;
                        // Flag stays 1, so on the next click with updated data the download is
                        // skipped and the page advances to index 7.
                        _intActiveFlag = 1;
                        return;
                    }
                }
                else
                {
                    // Without edits no download is needed, so the page is allowed to advance.
                    _intActiveFlag = 1;
                }

                // Example: updated data, flag 0, download returns DTG_OK; the flag is 1 from the
                // download, so index 7 is reported and the flag is reset to 0 for the next visit.
                if (_intActiveFlag == 1)
                {
                    _blnMovedToNextScreen = true;
                    nextControlIndex = 7;
                    IsLastControl = false;
                    _intActiveFlag = 0;
                    return;
                }
            }
            else
            {
                _blnMovedToNextScreen = false;
            }

        }

        #endregion

        #region IView Implementation

        /// <summary>
        /// Destroys the plugin
        /// </summary>
        /// <returns>Returns the Result</returns>
        ViewResult IView.Destroy()
        {
            // Shares Cleanup with PrepareToRelease; it always reports VR_PASS.
            Cleanup();
            return ViewResult.VR_PASS;
        }

        /// <summary>
        /// Hides the plugin
        /// </summary>
        /// <returns>Returns the Result</returns>
        ViewResult IView.Hide()
        {
            return ViewResult.VR_PASS;
        }

        /// <summary>
        /// Notifies the changes in the plugin
        /// </summary>
        /// <param name="AppletItemHandle">Identifier of the applet item handle</param>
        /// <param name="shadowValue">DTG SVApplet sets this parameter to the TRUE value if
        /// only the shadow value is updated. So far no UI action is required.
        /// In the case of FALSE both values (current and shadow) should be
        /// set to the control.</param>
        /// <param name="StateInfo">Inform about some states within the SVApplet. At the
        /// moment this parameter has no meaning and is set to zero value.</param>
        /// <param name="Userlong">The UserLong parameter is set to zero. The value of
        /// this parameter can be assigned with SetDescriptor-Call</param>
        /// <returns>Returns result</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // A zero state value leaves the view untouched and returns VR_PASS.
                if (lStateInfo != 0)  //state changes
                {
                    if (_objSvItems == null)
                    {
                        return ViewResult.VR_FAIL;
                    }
                    var objSVItem = _objSvItems.GetItemByHandle(lAppletItemHandle);
                    if (objSVItem == null)
                    {
                        return ViewResult.VR_FAIL;
                    }

                    // The current value is read before the switch even though only the release
                    // items use it.
                    var objValue = _objSvItems.GetItemCurrentValue(objSVItem);

                    switch (objSVItem.ItemName)
                    {
                        case "&&private&&PreparetoReleaseComm":          // so far prepare to release
                        case "&&private&&PreparetoRelease":              // trash path request
                            // Parsed with the culture rebuilt on each culture change; a true value
                            // closes the page through the invoke ID stored by Init.
                            var blnPrepareToRelease = Convert.ToBoolean(objValue, _objCurrentCulture);
                            if (blnPrepareToRelease)
                            {
                                _objSvItems.CloseActivex(_strInvokeID);
                            }
                            break;
                        case "Totalizer_totQmUnitCode":
                            // The handler touches controls, so a call from another thread is
                            // queued onto the UI thread with BeginInvoke and NotifyChanged returns
                            // without waiting.
                            if (InvokeRequired)
                            {
                                MethodInvoker objMethodInvoker = new MethodInvoker(UnitTotalizerQmChanged);
                                BeginInvoke(objMethodInvoker);
                            }
                            else
                            {
                                UnitTotalizerQmChanged();
                            }
                            break;
                        case "UnitsOfMeasure_massCustomStrg":
                            {
                                // A custom name change only matters while the unit code is 254;
                                // for any other code the combo text is already the unit shown.
                                uint uintTotalUnitCode = DTMHelper.GetUIntObjectValue("Totalizer_totQmUnitCode");
                                if (uintTotalUnitCode == 254u)
                                    UpdateCustomUnitStringForTotalizerQm();
                            }
                            break;
                    }
                }
                // Exceptions below are logged but still answered with VR_PASS, so the caller never
                // sees a failure from this method.
                return ViewResult.VR_PASS;
            }
            catch (NullReferenceException oException)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Information, oException.Message + oException.StackTrace);
                return ViewResult.VR_PASS;
            }
            catch (Exception oException)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Information, oException.Message + oException.StackTrace);
                return ViewResult.VR_PASS;
            }
        }

        /// <summary>
        /// Sets the AppletItemManager interface
        /// </summary>
        /// <param name="viewHandle">Identifier of the viewhandle of this plugin</param>
        /// <param name="appletItemManager">Valid IAppletItemManager object</param>
        /// <returns>Return the Result</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                var blnTotalizerUnitCode = true;
                // The item set is created from the manager passed here, not from the one Init
                // stored.
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                new DTGSequenceManager(_objSvItems);

                // Needs the always-view from Init; if it is null the resulting
                // NullReferenceException makes this method return VR_FAIL.
                _objCurrentCulture = new System.Globalization.CultureInfo(_objAlwaysView.GetCountryCode);

                // Binds the designer controls through their ObjectName properties to the same
                // manager.
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);

                // register the standard labels, prepare to release...
                if (!_objSvItems.RegisterFDTItems())
                    return ViewResult.VR_FAIL;

                // Each Register result is checked, but a null only clears the flag; registration
                // continues so all items are attempted, and the failure is reported at the end.
                DTGSVItem objItem = _objSvItems.Register(DataTypeId.DATA_TYPE_BOOL, "&&private&&PreparetoRelease", false);// register prepare to release standard item

                if (objItem == null)
                    blnTotalizerUnitCode = false;

                objItem = _objSvItems.Register(DataTypeId.DATA_TYPE_BOOL, "&&private&&PreparetoReleaseComm", false); // register prepare to release standard item for communication variables
                if (objItem == null)
                    blnTotalizerUnitCode = false;


                // Registering the unit code and the custom string is what makes NotifyChanged
                // receive their changes.
                objItem = _objSvItems.Register(DataTypeId.DATA_TYPE_ENUM, "Totalizer_totQmUnitCode");
                if (objItem == null)
                    blnTotalizerUnitCode = false;

                objItem = _objSvItems.Register(DataTypeId.DATA_TYPE_STRING, "UnitsOfMeasure_massCustomStrg");
                if (objItem == null)
                    blnTotalizerUnitCode = false;

                objItem = _objSvItems.Register(DataTypeId.DATA_TYPE_ENUM, "dummyobjectforregistration");
                if (objItem == null)
                    blnTotalizerUnitCode = false;

                // The label refresh and the culture subscription run even when some item failed to
                // register.
                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(RefreshUI));
                }
                else
                {
                    RefreshUI();
                }
                // This subscribes to culture changes so the labels follow the selected language.
                // A repeated call replaces the earlier handler.
                RegisterEvent();

                // One or more null registrations turn into VR_FAIL here; RegisterFDTItems failing
                // earlier returns before anything else is registered.
                if (!blnTotalizerUnitCode)
                    return ViewResult.VR_FAIL;
                return ViewResult.VR_PASS;
            }
            catch (NullReferenceException oException)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Information,
                                             oException.Message + oException.StackTrace);
                return ViewResult.VR_FAIL;
            }
            catch (Exception oException)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Information, oException.Message + oException.StackTrace);
                return ViewResult.VR_FAIL;
            }
        }

        /// <summary>
        /// Shows the plugin
        /// </summary>
        /// <returns>Returns the Result</returns>
        ViewResult IView.Show()
        {
            return ViewResult.VR_PASS;
        }




        #endregion

        #region Event Register

        private void RegisterEvent()
        {
            // A ThreadAbortException during subscription is swallowed; any other exception reaches
            // the caller's catch blocks.
            try
            {
                // Removing before adding keeps at most one subscription of this handler when the
                // method runs again.
                _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
            }
            catch (System.Threading.ThreadAbortException)
            {
            }
        }
        #endregion

        #region EventHandler

        private  void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // The culture is rebuilt before the labels refresh, so later value conversions in
            // NotifyChanged also use the new country code.
            _objCurrentCulture = new System.Globalization.CultureInfo(_objAlwaysView.GetCountryCode);
            // Culture events may arrive off the UI thread, so the refresh is marshalled with
            // BeginInvoke in that case.
            if (InvokeRequired)
            {
                MethodInvoker objMethodInvoker = new MethodInvoker(RefreshUI);
                BeginInvoke(objMethodInvoker);
            }
            else
            {
                RefreshUI();
            }
        }
        /// <summary>
        /// Update the Custom Unit Name depending upon unit code
        /// </summary>
        private void UnitTotalizerQmChanged()
        {
            // Reads the current unit code through DTMHelper, which Init pointed at the applet item
            // manager.
            var uintTotalUnitCode = DTMHelper.GetUIntObjectValue("Totalizer_totQmUnitCode");
            // Example: code 254 enables the custom name and factor group and copies
            // UnitsOfMeasure_massCustomStrg into CustomUnit_MassTotalizer; any other code disables
            // the group and copies the combo's displayed text instead.
            if (uintTotalUnitCode == 254u)
            {
                grpProgUnitMassTotalizer.Enabled = true;
                UpdateCustomUnitStringForTotalizerQm();
            }
            else
            {
                grpProgUnitMassTotalizer.Enabled = false;
                // Uses the combo text rather than the item value, so the stored name matches what
                // the user sees in the list.
                DTMHelper.UpdateStringSVDObject("CustomUnit_MassTotalizer", cboUnitMassTotalizer.Text);
            }
        }
        /// <summary>
        /// update custom unit name
        /// </summary>
        private void UpdateCustomUnitStringForTotalizerQm()
        {
            var strUnitName = DTMHelper.GetStringObjectValue("UnitsOfMeasure_massCustomStrg");
            // Copies the device's custom name into the CustomUnit_MassTotalizer item.
            DTMHelper.UpdateStringSVDObject("CustomUnit_MassTotalizer", strUnitName);
        }

        private GeneralCodes DownloadUnitMassTotalizer()
        {
            // The flag is set before the sequence starts, which is what lets
            // NextClickedinEasySetup advance when the start returns any code other than
            // DTG_SEQUENCE_ALREADY_RUNNING.
            _intActiveFlag = 1;
            // Starts the named download sequence through the always-view; a null always-view
            // throws here.
            GeneralCodes retVal = _objAlwaysView.StartSequence("EASYSETUP_MASSTOTALIZER_UNIT");

            // Each non-OK code is only traced, with a warning for the two already-running codes
            // and an error otherwise; the caller receives the code unchanged.
            if (retVal != GeneralCodes.DTG_OK)
            {
                if (retVal == GeneralCodes.DTG_GENERALSEQ_ALREADY_RUNNING)
                {
                    _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Warning, "There is no change in the values, Sequence is no needed!");
                }
                else if (retVal == GeneralCodes.DTG_SEQUENCE_ALREADY_RUNNING)
                {
                    _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Warning, "Sequence is running in background, Please Wait!");
                }
                else
                {
                    _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, "Error in Starting Sequence");
                }
            }
            return retVal;
        }

        /// <summary>
        /// Shows the help for this screen
        /// </summary>
        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // The help file name comes from the item set, so help requested before
            // SetAppletItemManagRef throws.
            var strHelpFileName = _objSvItems.FetchHelpFileName();
            // The country code is converted with Convert.ToInt32 and passed as the help's language
            // argument.
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), strHelpFileName);
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases only designer components; unregistering and handler removal happen in
            // Cleanup through Destroy or PrepareToRelease.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpUnitMassTotalizer = new System.Windows.Forms.GroupBox();
            this.grpProgUnitMassTotalizer = new System.Windows.Forms.GroupBox();
            this.txtProgUnitFactorMassTot = new DTGLabelTextUnit();
            this.txtProgUnitNameMassTot = new DTGLabelTextUnit();
            this.cboUnitMassTotalizer = new DTGLblCmbUnit();
            this.dtgCtrlItemHandler1 = new DTGCtrlItemHandler();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpUnitMassTotalizer.SuspendLayout();
            this.grpProgUnitMassTotalizer.SuspendLayout();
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
            this.panel2.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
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
            this.panel1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.grpUnitMassTotalizer);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(788, 685);
            this.panel1.TabIndex = 1;
            // 
            // grpUnitMassTotalizer
            // 
            this.grpUnitMassTotalizer.Controls.Add(this.grpProgUnitMassTotalizer);
            this.grpUnitMassTotalizer.Controls.Add(this.cboUnitMassTotalizer);
            this.grpUnitMassTotalizer.Location = new System.Drawing.Point(12, 12);
            this.grpUnitMassTotalizer.Name = "grpUnitMassTotalizer";
            this.grpUnitMassTotalizer.Size = new System.Drawing.Size(471, 157);
            this.grpUnitMassTotalizer.TabIndex = 15;
            this.grpUnitMassTotalizer.TabStop = false;
            this.grpUnitMassTotalizer.Text = "Easy Setup";
            // 
            // grpProgUnitMassTotalizer
            // 
            this.grpProgUnitMassTotalizer.Controls.Add(this.txtProgUnitFactorMassTot);
            this.grpProgUnitMassTotalizer.Controls.Add(this.txtProgUnitNameMassTot);
            this.grpProgUnitMassTotalizer.Location = new System.Drawing.Point(9, 46);
            this.grpProgUnitMassTotalizer.Name = "grpProgUnitMassTotalizer";
            this.grpProgUnitMassTotalizer.Size = new System.Drawing.Size(437, 83);
            this.grpProgUnitMassTotalizer.TabIndex = 20;
            this.grpProgUnitMassTotalizer.TabStop = false;
            this.grpProgUnitMassTotalizer.Text = "Prog. Unit Mass Totalizer(custom)";
            // 
            // txtProgUnitFactorMassTot
            // 
            this.txtProgUnitFactorMassTot.AcceptsReturn = false;
            this.txtProgUnitFactorMassTot.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProgUnitFactorMassTot.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProgUnitFactorMassTot.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtProgUnitFactorMassTot.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtProgUnitFactorMassTot.AutoSize = true;
            this.txtProgUnitFactorMassTot.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtProgUnitFactorMassTot.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtProgUnitFactorMassTot.CaptionLabel = "Unit Factor";
            this.txtProgUnitFactorMassTot.CaptionUnit = "";
            this.txtProgUnitFactorMassTot.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtProgUnitFactorMassTot.CycleTimeText = ((short)(0));
            this.txtProgUnitFactorMassTot.CycleTimeUnit = ((short)(0));
            this.txtProgUnitFactorMassTot.HideSelection = true;
            this.txtProgUnitFactorMassTot.LabelTextId = "UNITFACTOR";
            this.txtProgUnitFactorMassTot.LeftLabel = 0;
            this.txtProgUnitFactorMassTot.LeftText = 165;
            this.txtProgUnitFactorMassTot.LeftUnit = 321;
            this.txtProgUnitFactorMassTot.Lines = new string[0];
            this.txtProgUnitFactorMassTot.Location = new System.Drawing.Point(6, 45);
            this.txtProgUnitFactorMassTot.MaxLength = 32767;
            this.txtProgUnitFactorMassTot.MaxLimt = "";
            this.txtProgUnitFactorMassTot.MinLimt = "";
            this.txtProgUnitFactorMassTot.Multiline = false;
            this.txtProgUnitFactorMassTot.Name = "txtProgUnitFactorMassTot";
            this.txtProgUnitFactorMassTot.ObjectNameDispVal = "";
            this.txtProgUnitFactorMassTot.ObjectNameText = "UnitsOfMeasure_MassConversionFactor";
            this.txtProgUnitFactorMassTot.ObjectNameUnit = "";
            this.txtProgUnitFactorMassTot.PasswordChar = '\0';
            this.txtProgUnitFactorMassTot.ReadOnly = false;
            this.txtProgUnitFactorMassTot.RegisterStatusText = false;
            this.txtProgUnitFactorMassTot.RegisterStatusUnit = false;
            this.txtProgUnitFactorMassTot.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtProgUnitFactorMassTot.SetIcon = ParameterIcon.Default;
            this.txtProgUnitFactorMassTot.SetPrecision = 2;
            this.txtProgUnitFactorMassTot.ShowIcon = true;
            this.txtProgUnitFactorMassTot.Size = new System.Drawing.Size(327, 20);
            this.txtProgUnitFactorMassTot.SuppressResize = true;
            this.txtProgUnitFactorMassTot.TabIndex = 16;
            this.txtProgUnitFactorMassTot.Tag = "1";
            this.txtProgUnitFactorMassTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtProgUnitFactorMassTot.TextWidth = 150;
            this.txtProgUnitFactorMassTot.ToolTipIcon = null;
            this.txtProgUnitFactorMassTot.ToolTipText = "";
            this.txtProgUnitFactorMassTot.UnitTextId = "";
            this.txtProgUnitFactorMassTot.UseSystemPasswordChar = false;
            this.txtProgUnitFactorMassTot.VisibleLabel = true;
            this.txtProgUnitFactorMassTot.VisibleUnit = true;
            this.txtProgUnitFactorMassTot.WidthLabel = 135;
            this.txtProgUnitFactorMassTot.WidthUnit = 5;
            this.txtProgUnitFactorMassTot.WordWrap = true;
            // 
            // txtProgUnitNameMassTot
            // 
            this.txtProgUnitNameMassTot.AcceptsReturn = false;
            this.txtProgUnitNameMassTot.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProgUnitNameMassTot.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtProgUnitNameMassTot.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtProgUnitNameMassTot.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtProgUnitNameMassTot.AutoSize = true;
            this.txtProgUnitNameMassTot.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtProgUnitNameMassTot.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtProgUnitNameMassTot.CaptionLabel = "Unit Name";
            this.txtProgUnitNameMassTot.CaptionUnit = "";
            this.txtProgUnitNameMassTot.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtProgUnitNameMassTot.CycleTimeText = ((short)(0));
            this.txtProgUnitNameMassTot.CycleTimeUnit = ((short)(0));
            this.txtProgUnitNameMassTot.HideSelection = true;
            this.txtProgUnitNameMassTot.LabelTextId = "UNITNAME";
            this.txtProgUnitNameMassTot.LeftLabel = 0;
            this.txtProgUnitNameMassTot.LeftText = 165;
            this.txtProgUnitNameMassTot.LeftUnit = 321;
            this.txtProgUnitNameMassTot.Lines = new string[0];
            this.txtProgUnitNameMassTot.Location = new System.Drawing.Point(6, 19);
            this.txtProgUnitNameMassTot.MaxLength = 32767;
            this.txtProgUnitNameMassTot.MaxLimt = "";
            this.txtProgUnitNameMassTot.MinLimt = "";
            this.txtProgUnitNameMassTot.Multiline = false;
            this.txtProgUnitNameMassTot.Name = "txtProgUnitNameMassTot";
            this.txtProgUnitNameMassTot.ObjectNameDispVal = "";
            this.txtProgUnitNameMassTot.ObjectNameText = "UnitsOfMeasure_massCustomStrg";
            this.txtProgUnitNameMassTot.ObjectNameUnit = "";
            this.txtProgUnitNameMassTot.PasswordChar = '\0';
            this.txtProgUnitNameMassTot.ReadOnly = false;
            this.txtProgUnitNameMassTot.RegisterStatusText = false;
            this.txtProgUnitNameMassTot.RegisterStatusUnit = false;
            this.txtProgUnitNameMassTot.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtProgUnitNameMassTot.SetIcon = ParameterIcon.Default;
            this.txtProgUnitNameMassTot.SetPrecision = 2;
            this.txtProgUnitNameMassTot.ShowIcon = true;
            this.txtProgUnitNameMassTot.Size = new System.Drawing.Size(326, 20);
            this.txtProgUnitNameMassTot.SuppressResize = true;
            this.txtProgUnitNameMassTot.TabIndex = 15;
            this.txtProgUnitNameMassTot.Tag = "1";
            this.txtProgUnitNameMassTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtProgUnitNameMassTot.TextWidth = 150;
            this.txtProgUnitNameMassTot.ToolTipIcon = null;
            this.txtProgUnitNameMassTot.ToolTipText = "";
            this.txtProgUnitNameMassTot.UnitTextId = "";
            this.txtProgUnitNameMassTot.UseSystemPasswordChar = false;
            this.txtProgUnitNameMassTot.VisibleLabel = true;
            this.txtProgUnitNameMassTot.VisibleUnit = true;
            this.txtProgUnitNameMassTot.WidthLabel = 135;
            this.txtProgUnitNameMassTot.WidthUnit = 5;
            this.txtProgUnitNameMassTot.WordWrap = true;
            // 
            // cboUnitMassTotalizer
            // 
            this.cboUnitMassTotalizer.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboUnitMassTotalizer.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboUnitMassTotalizer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboUnitMassTotalizer.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboUnitMassTotalizer.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboUnitMassTotalizer.CaptionLabel = "Unit Mass Totalizer";
            this.cboUnitMassTotalizer.CaptionUnit = null;
            this.cboUnitMassTotalizer.ComboWidth = 226;
            this.cboUnitMassTotalizer.CycleTimeCombo = 0;
            this.cboUnitMassTotalizer.DataSource = null;
            this.cboUnitMassTotalizer.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboUnitMassTotalizer.DropDownHeight = 106;
            this.cboUnitMassTotalizer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnitMassTotalizer.DropDownWidth = 100;
            this.cboUnitMassTotalizer.Editable = true;
            this.cboUnitMassTotalizer.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboUnitMassTotalizer.FormatInfo = null;
            this.cboUnitMassTotalizer.FormattingEnabled = true;
            this.cboUnitMassTotalizer.IntegralHeight = true;
            this.cboUnitMassTotalizer.ItemHeight = 13;
            this.cboUnitMassTotalizer.LabelTextId = "UNITMASSTOTALIZER";
            this.cboUnitMassTotalizer.LeftCombo = 165;
            this.cboUnitMassTotalizer.LeftLabel = 0;
            this.cboUnitMassTotalizer.LeftUnit = 397;
            this.cboUnitMassTotalizer.Location = new System.Drawing.Point(14, 19);
            this.cboUnitMassTotalizer.MaxDropDownItems = 8;
            this.cboUnitMassTotalizer.MaxLength = 0;
            this.cboUnitMassTotalizer.Name = "cboUnitMassTotalizer";
            this.cboUnitMassTotalizer.ObjectNameCombo = "Totalizer_totQmUnitCode";
            this.cboUnitMassTotalizer.ObjectNameUnit = "";
            this.cboUnitMassTotalizer.RegisterStatusCombo = false;
            this.cboUnitMassTotalizer.RegisterStatusUnit = false;
            this.cboUnitMassTotalizer.SelectedIndex = -1;
            this.cboUnitMassTotalizer.SelectedItem = null;
            this.cboUnitMassTotalizer.SelectedValue = null;
            this.cboUnitMassTotalizer.SetIcon = ComboParameterIcon.Default;
            this.cboUnitMassTotalizer.ShowIcon = true;
            this.cboUnitMassTotalizer.Size = new System.Drawing.Size(413, 21);
            this.cboUnitMassTotalizer.Sorted = false;
            this.cboUnitMassTotalizer.SuppressResize = true;
            this.cboUnitMassTotalizer.TabIndex = 19;
            this.cboUnitMassTotalizer.Tag = "1";
            this.cboUnitMassTotalizer.ToolTipIcon = null;
            this.cboUnitMassTotalizer.ToolTipText = "";
            this.cboUnitMassTotalizer.UnitTextId = "";
            this.cboUnitMassTotalizer.VisibleLabel = true;
            this.cboUnitMassTotalizer.VisibleUnit = true;
            this.cboUnitMassTotalizer.WidthLabel = 135;
            this.cboUnitMassTotalizer.WidthUnit = 15;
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
            // EasySetupUnitMassTotalizer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EasySetupUnitMassTotalizer";
            this.Size = new System.Drawing.Size(788, 714);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.grpUnitMassTotalizer.ResumeLayout(false);
            this.grpProgUnitMassTotalizer.ResumeLayout(false);
            this.grpProgUnitMassTotalizer.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
