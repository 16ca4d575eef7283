/*
 * A user control hosted as a device-tool ActiveX view that starts an automatic system zero
 * adjustment, shows its progress on a bar and writes a system zero correction value. Init
 * registers the control as a view with the FDT manager and starts the form through the applet item
 * manager, and SetAppletItemManagRef then builds the item collection and hooks the always-view
 * events. The Start button forces "StartUserAdjust"; AdjustSetValueCompleted forces
 * "READPROGRESSTIMER"; ProgressBarReadCompleted registers the progress item cyclically; and
 * NotifyChanged moves the bar until it reaches 100. Destroy and PrepareToRelease both run Cleanup,
 * which unhooks the events and releases the shared always view, item collection and manager
 * references.
 */
#region -- Using --

using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using GALNOBEX.Src;

#endregion -- Using --

namespace CYVAREX.Src.EasySetup
{
    /// <summary>
    /// Easy setup page for the system zero adjustment
    /// </summary>
    public sealed partial class EasySetupSystemZero : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {
        #region -- Fields --
        /// <summary>
        /// Source tag passed with every trace message this control writes.
        /// </summary>
        private const string STR_COMPONENT_NAME = "EasySetup_SystemZero";
        private const int COMBO_WIDTH = 150;
        /// <summary>
        /// Help dialog helper created once in the constructor and used only by the F1 handler.
        /// </summary>
        private readonly IDlgHelp _objHelp;
        /// <summary>
        /// Set at the end of a successful Cleanup so later Destroy or PrepareToRelease calls skip
        /// the unhooking.
        /// </summary>
        private bool _blnDisposed;
        /// <summary>
        /// Set only through IResource.IsLaunchedFromEasySetUp; when true, PrepareToRelease also
        /// closes the ActiveX instance by its invoke id.
        /// </summary>
        private bool _blnIsLaunchedfromEasySetup;
        /// <summary>
        /// Source of resources, culture, sequences and the adjust events; null before Init fetches
        /// it and again after Cleanup.
        /// </summary>
        private IAlwaysView _objAlwaysView;
        /// <summary>
        /// Applet item manager fetched in Init; NotifyChanged reads the progress value through it.
        /// </summary>
        private IAppletItemManager _objAppManager;
        private CultureInfo _objCurrentCulture;
        /// <summary>
        /// FDT manager callback obtained by casting the dtm handed to Init; cleared by Cleanup.
        /// </summary>
        private IFDTManagerCallback _objFDTManagerRef;
        private IView _objIView;
        /// <summary>
        /// Item collection created in SetAppletItemManagRef; null before that and after Cleanup.
        /// </summary>
        private DTGSVItems _objSvItems;
        /// <summary>
        /// Stored only after the form has started successfully.
        /// </summary>
        private string _strInvokeID;
        /// <summary>
        /// View handle kept so the progress item can be registered later against the same view.
        /// </summary>
        private int _intViewHandle;
        /// <summary>
        /// Last manager result code, shared by Init and NotifyChanged.
        /// </summary>
        private GeneralCodes enmRetCode;
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        #endregion -- Fields --

        /// <summary>
        /// Designer controls must exist before the help handler is hooked; that handler reads the
        /// item collection and always view, which are set up only later by Init and
        /// SetAppletItemManagRef.
        /// </summary>
        public EasySetupSystemZero()
        {
            //
            // Required for Windows.Forms Class Composition Designer support
            //
            InitializeComponent();

            _objHelp = new DlgHelp();
            HelpRequested += new HelpEventHandler(onHelpRequested);
            // Initialise Controls
            InitControls();
        }

        #region -- COM Registration --
        /// <summary>
        /// Run during COM registration of the assembly; writes the ActiveX control keys under the
        /// class's CLSID in HKEY_CLASSES_ROOT, the GUID formatted with braces.
        /// </summary>
        [ComVisible(false)]
        [ComRegisterFunction]
        private static void RegisterFunction(Type type)
        {
            try
            {
                // Opened writable; if the CLSID key does not exist yet the result is null and none
                // of the control, type library or version keys are written.
                RegistryKey classKey = Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);
                RegistryKey miscStatusKey, typeLibKey;
                if (classKey != null)
                {
                    // Marks the class as a control so hosts list it as an ActiveX control.
                    classKey.CreateSubKey("Control");
                    classKey.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                    miscStatusKey = classKey.CreateSubKey("MiscStatus");
                    if (miscStatusKey != null)
                    {
                        miscStatusKey.SetValue("", "131457");
                    }
                    // The TypeLib default value points to the type library GUID of the assembly
                    // that contains this type.
                    typeLibKey = classKey.CreateSubKey("TypeLib");
                    if (typeLibKey != null)
                    {
                        typeLibKey.SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                    }
                }
                CultureInfo invariantCulture = CultureInfo.InvariantCulture;
                Version assemblyVersion = type.Assembly.GetName().Version;
                RegistryKey versionKey;
                if (classKey != null)
                {
                    versionKey = classKey.CreateSubKey("Version");
                    if (versionKey != null)
                    {
                        versionKey.SetValue("", assemblyVersion.Major.ToString(invariantCulture) + "." + assemblyVersion.Minor.ToString(invariantCulture));
                    }
                    classKey.Close();
                }
            }
            catch (System.Security.SecurityException)
            {
                // Missing rights to write HKEY_CLASSES_ROOT are logged and swallowed, so
                // registration itself does not throw.
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
        }

        [ComUnregisterFunction]
        [ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                // Deletes the whole CLSID subtree written by RegisterFunction; a missing key
                // raises ArgumentException, which is logged below.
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
        #endregion -- COM Registration --

        #region -- IContextHelp --
        /// <summary>
        /// Fixed help context id reported to the host through IContextHelp.
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get
            {
                return 1083;
            }
        }
        #endregion

        #region -- IActiveXControl --
        /// <summary>
        ///
        /// </summary>
        /// <param name="invokeId"></param>
        /// <param name="functionCall"></param>
        /// <param name="dtm"></param>
        /// <returns></returns>
        /// <example></example>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            // Init fails on a null dtm, a dtm that is not an FDT manager callback, a refused view
            // registration or a failed form start; any exception is logged and also reported as
            // false to the host.
            try
            {
                if (dtm == null)
                {
                    return false;
                }

                // The as-cast yields null for other dtm types; the registration flag then stays
                // false and Init returns before the manager is dereferenced at the form-start
                // step.
                _objFDTManagerRef = dtm as IFDTManagerCallback;
                
                if (_objFDTManagerRef != null)
                {
                    IDTMStartAlwaysCallback svCallBack;

                    // A direct cast, so a callback that is not an IAlwaysView throws and is caught
                    // below as a failed Init.
                    svCallBack = _objFDTManagerRef.FetchStartAlwaysView();
                    _objAlwaysView = (IAlwaysView)svCallBack;
                }
                
                bool
                    blnIsViewRegisteredSuccessfully = false;
                // The view is handed to the manager by reference for registration and form start.
                _objIView = this;
                
                if (_objFDTManagerRef != null)
                    blnIsViewRegisteredSuccessfully = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);

                if (!blnIsViewRegisteredSuccessfully)
                    return false;

                // Get application Manager object
                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();

                #region DTMHelper Init
                // Shares the manager through the static DTMHelper for other code that reads it
                // there.
                DTMHelper.AppletItemManager = _objAppManager;
                #endregion

                // Starts the form by its full type name; on any code other than fncOK, Init fails
                // and the invoke id stays unset.
                enmRetCode = _objAppManager.fncStartFormbyRef(ref _objIView, "CYVAREX.Src.EasySetup.EasySetupSystemZero");
                if (enmRetCode != GeneralCodes.fncOK)
                {
                    return false;
                }
                else
                {
                    _strInvokeID = invokeId;
                }
                // Hands DTMHelper whatever item collection exists at this moment, which is null
                // unless SetAppletItemManagRef has already run.
                DTMHelper.ObjSvItems = _objSvItems;
                return true;
            }
            catch (NullReferenceException dtgObjErr)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, dtgObjErr.Message + dtgObjErr.StackTrace);
                return false;

            }
            catch (Exception excp)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, excp.Message + excp.StackTrace);
                return false;
            }
            finally
            {
            }
        }
        /// <summary>
        ///
        /// </summary>
        /// <returns></returns>
        /// <example></example>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // Closes the ActiveX instance only when the page was opened from easy setup, then
            // releases everything through Cleanup.
            if (_blnIsLaunchedfromEasySetup)
            {
                _objSvItems.CloseActivex(_strInvokeID);
            }
            Cleanup();
            return true;
        }
        #endregion

        /// <summary>Return string value from resource</summary>
        /// <param name="resourceId">resource id</param>
        /// <returns>String</returns>
        string IResource.GetTextFromResource(string resourceId)
        {
            // Resource lookups return null until Init has fetched the always view and again after
            // Cleanup has cleared it.
            if (_objAlwaysView == null)
            {
                return null;
            }
            return _objAlwaysView.LoadResString(resourceId);
        }
        /// <summary> </summary>
        /// <value> </value>
        bool IResource.IsLaunchedfromMDI
        {
            // The launch-from-MDI flag is accepted and ignored.
            set { }
        }
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Audit trail events are forwarded unchanged to the FDT manager.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        /// <summary>Return icon object from resource</summary>
        /// <param name="resourceId">resource id</param>
        /// <returns>Icon</returns>
        System.Drawing.Icon IResource.GetIconFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
            {
                return null;
            }
            return (System.Drawing.Icon)_objAlwaysView.LoadResIcon(resourceId);
        }
        /// <summary>Return Image object from resource</summary>
        /// <param name="resourceId">resource id</param>
        /// <returns>Image</returns>
        System.Drawing.Image IResource.GetImageFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
            {
                return null;
            }
            return (System.Drawing.Image)_objAlwaysView.LoadResImage(resourceId);
        }
        void IResource.IsLaunchedFromEasySetUp()
        {
            _blnIsLaunchedfromEasySetup = true;
        }
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool IsLastControl, ref bool isError)
        {
            // Easy setup navigation reports next index 27 and marks this page as the last; isError
            // is left unchanged.
            nextControlIndex = 27;
            IsLastControl = true;
        }
        #region -- IView --
        /// <summary>
        /// Destroy View
        /// </summary>
        /// <returns></returns>
        /// <example></example>
        ViewResult IView.Destroy()
        {
            // Shares Cleanup with PrepareToRelease; the disposed flag makes a second call skip the
            // unhooking.
            Cleanup();
            return ViewResult.vwsOK;
        }
        /// <summary>
        /// Hide
        /// </summary>
        /// <returns></returns>
        /// <example></example>
        ViewResult IView.Hide()
        {
            // Hide and Show need no work here and simply report success.
            return ViewResult.vwsOK;
        }
        /// <summary>
        /// Notify if value has changed
        /// </summary>
        /// <param name="lAppletItemHandle"></param>
        /// <param name="bShadowValue"></param>
        /// <param name="lStateInfo"></param>
        /// <param name="lUserlong"></param>
        /// <returns></returns>
        /// <example></example>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // When bit 0x10 of lStateInfo is set, the notification is acknowledged without
                // reading any item.
                if ((lStateInfo & 0x10) != 0)
                {
                    return ViewResult.vwsOK;
                }

                if (_objSvItems == null)
                {
                    return ViewResult.vwsError;
                }

                // A handle unknown to the item collection is reported as an error.
                DTGSVItem objItem = _objSvItems.GetItemByHandle(lAppletItemHandle);
                if (objItem == null)
                {
                    //Error
                    return ViewResult.vwsError;
                }
                //  To update current value.
                _objSvItems.GetItemCurrentValue(objItem);

                // Starts at 0, so the bar falls back to 0 if the manager leaves the variable
                // untouched.
                int intprogressbarSysZero = 0;
                switch (objItem.ItemName)
                {
                    case "FrontendCalcs_QmSystemZeroAdjustResults_progressTimer":
                        enmRetCode = _objAppManager.GetUInt(lAppletItemHandle, ref intprogressbarSysZero, true);
                        // Progress of 100 or more ends the run: the item is unregistered to stop
                        // cyclic updates, adjusted values are uploaded and the buttons disabled by
                        // Start come back; a value such as 57 only moves the bar.
                        if ((enmRetCode == GeneralCodes.fncOK) && (intprogressbarSysZero >= 100))
                        {
                            _objSvItems.UnRegister(objItem, true);
                            if (_objAlwaysView.StartSequence("Upload_AdjustSetValues") != GeneralCodes.fncOK)
                            {
                                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, "Not Able to Read Adjust Set Values");
                            }
                            btnAutoAdjust.Enabled = true;
                            btnWritesystemZero.Enabled = true;
                        }
                        // Updated on every progress notification, including the final one.
                        barControlSysZeroAdj.Value = intprogressbarSysZero;
                        break;
                }
                return ViewResult.vwsOK;

            }
            catch (NullReferenceException dtgObjErr)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, dtgObjErr.Message + dtgObjErr.StackTrace);
                // Exceptions are logged but reported as vwsOK, unlike the null-collection and
                // unknown-handle cases above.
                return ViewResult.vwsOK;
            }
            catch (Exception excp)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, excp.Message + excp.StackTrace);
                return ViewResult.vwsOK;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Set Applet component manager reference
        /// </summary>
        /// <param name="lViewHandle"></param>
        /// <param name="clsAppletItemManager"></param>
        /// <returns></returns>
        /// <example></example>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                bool
                    blnAppletItemManagRefSet;
                blnAppletItemManagRefSet = true;
                // A new item collection bound to this view handle replaces any earlier one.
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                _intViewHandle = lViewHandle;
                new DTGSequenceManager(_objSvItems);
                // Get Current culture
                _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);

                dtgCtrlItemHandler1.Register(clsAppletItemManager, (IResource)this);
                // These two handlers drive the second and third stages of the adjust chain;
                // Cleanup removes them.
                _objAlwaysView.AdjustSetValueCompleted += new EventHandler<CustomEventArgs>(_objAlwaysView_AdjustSetValueCompleted);
                _objAlwaysView.ProgressBarReadCompleted += new EventHandler<CustomEventArgs>(_objAlwaysView_ProgressBarReadCompleted);
                
                // Resets the bar, since the designer leaves it at a non-zero value.
                barControlSysZeroAdj.Value = 0;

                // The caption is set on the UI thread, marshalled with BeginInvoke when this call
                // arrives on another thread.
                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(RefreshUI));
                }
                else
                {
                    RefreshUI();
                }

                RegisterEvent();
                if (!blnAppletItemManagRefSet)
                {
                    return ViewResult.vwsError;
                }
                return ViewResult.vwsOK;
            }
            catch (NullReferenceException dtgObjErr)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, dtgObjErr.Message + dtgObjErr.StackTrace);
                return ViewResult.vwsError;
            }
            catch (Exception excp)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, excp.Message + excp.StackTrace);
                return ViewResult.vwsError;
            }
        }
        /// <summary>
        /// Show Form
        /// </summary>
        /// <returns></returns>
        /// <example></example>
        ViewResult IView.Show()
        {
            return ViewResult.vwsOK;
        }
        #endregion -- IView --

        #region -- Private Methods --
        /// <summary>
        /// Refresh the window caption from the resources
        /// </summary>
        private void RefreshUI()
        {
            // Caption comes from the "EASYSETUP" resource; skipped while the always view is
            // missing.
            if (_objAlwaysView != null)
            {
                lblWindowName.Text = _objAlwaysView.LoadResString("EASYSETUP");
            }
        }

        /// <summary>
        /// Initialise controls
        /// </summary>
        private void InitControls()
        {
        }

        /// <summary>
        /// Subscribes to culture changes; Cleanup removes this subscription along with the adjust
        /// events.
        /// </summary>
        private void RegisterEvent()
        {
            try
            {
                _objAlwaysView.OnCultureChanged += new EventHandler<CultureArgsEventArgs>(objAlwaysView_OnCultureChanged);
                return;
            }
            catch (System.Threading.ThreadAbortException)
            {
            }
        }
        /// <summary>
        /// Refresh UI
        /// </summary>
        /// <example></example>
        void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // Rebuilds the culture from the new country code, then reloads the caption on the UI
            // thread.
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
        /// <summary>
        /// Function to perform Cleanup Activities
        /// </summary>
        private void Cleanup()
        {
            //  1.  Unhook IView from ISVMan
            //  2.  Unhook IView from FDTManager
            //  3.  Unhook dispachter from SVItems
            //  4.  Unhook SVItems from AppMan

            try
            {
                // A repeat call returns here, but the finally block still runs; it finds the item
                // collection already null and does nothing.
                if (_blnDisposed)
                {
                    return;
                }

                if (dtgCtrlItemHandler1 != null)
                {
                    dtgCtrlItemHandler1.UnRegister();
                }
                if (_objAlwaysView != null)
                {
                    // Removing with a new delegate works because delegates compare equal when
                    // target and method match.
                    _objAlwaysView.AdjustSetValueCompleted -= new EventHandler<CustomEventArgs>(_objAlwaysView_AdjustSetValueCompleted);
                    _objAlwaysView.ProgressBarReadCompleted -= new EventHandler<CustomEventArgs>(_objAlwaysView_ProgressBarReadCompleted);
                    _objAlwaysView.OnCultureChanged -= new EventHandler<CultureArgsEventArgs>(objAlwaysView_OnCultureChanged);
                }
                _objFDTManagerRef = null;
                _objAlwaysView = null;
            
                dtgCtrlItemHandler1 = null;
                _blnDisposed = true;
            }
            catch (NullReferenceException dtgObjErr)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, dtgObjErr.Message + dtgObjErr.StackTrace);

            }
            finally
            {
                // Placed in finally so the view is unregistered and the item collection disposed
                // even when unhooking threw a NullReferenceException.
                if (_objSvItems != null)
                {
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                    _objAppManager = null;
                }
            }

        }

        /// <summary>
        /// Show the context help of this page
        /// </summary>
        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Help file name comes from the item collection and the country code is converted to
            // an integer for the help call.
            string helpFileName = _objSvItems.FetchHelpFileName();
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), helpFileName);
        }

        #endregion -- Private Methods --

        /// <summary>
        /// Second stage: once adjusted values are set, force the sequence that reads the progress
        /// timer.
        /// </summary>
        private void _objAlwaysView_AdjustSetValueCompleted(object sender, CustomEventArgs e)
        {
            _objAlwaysView.ForceSequence("READPROGRESSTIMER");
        }

        private void _objAlwaysView_ProgressBarReadCompleted(object sender, CustomEventArgs e)
        {
            // Third stage: register the progress item for cyclic refresh so NotifyChanged receives
            // its updates until it reaches 100.
            _objSvItems.Register(DataTypeId.enmTYPE_UNSIGN8, "FrontendCalcs_QmSystemZeroAdjustResults_progressTimer", true, _intViewHandle, (short)ControlValueID.dtgViewRefreshCyclical, DTGSVItemType.dtgAct);
        }

        private void btnAutoAdjust_Click(object sender, EventArgs e)
        {
            // If the sequence cannot be forced, the buttons stay enabled so the user can try
            // again.
            if (_objAlwaysView.ForceSequence("StartUserAdjust") != GeneralCodes.fncOK)
            {
                return;
            }

            // Both buttons stay disabled until NotifyChanged sees the progress reach 100.
            btnAutoAdjust.Enabled = false;
            btnWritesystemZero.Enabled = false;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            ((IRegUnregister)txtSystemZeroCorrection).CommitParameterChange();
            // The pending edit in the correction box is committed before the write sequence is
            // forced; the result of this call is not checked.
            _objAlwaysView.ForceSequence("WriteSystemZero");
        }
    }
}
