/*
 * Hosts a Windows Forms control as an ActiveX view that shows one output-value combo box for
 * digital output 1, chosen by the Coordinator_digitalOut1Mode item. The host first calls
 * IDtmActiveXControl.Init, which gets the always-view and applet item manager from the DTM and
 * starts the form. SetAppletItemManagRef then builds the DTGSVItems wrapper, registers the hidden
 * control item handler and subscribes to the applet items. Item changes arrive in
 * IView.NotifyChanged, which moves work to the UI thread to switch the visible combo or rebuild
 * the option limit arrays of the three mapping objects. In the easy-setup wizard,
 * NextClickedinEasySetup picks the next page, committing and downloading edits first in pulse
 * mode, and PrepareToRelease or Destroy tears the view down through Cleanup.
 */
namespace CYVAREX.Src.EasySetup
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using DRAVEVIO.DTM500.Library;
    using GALNOBEX.Src;
    using Microsoft.Win32;
    using Jigfdt.Fdt100;

    /// <summary>
    /// The View Class EasySetupDo1OutputValue
    /// </summary>
    public sealed class EasySetupDo1OutputValue : UserControl, IView, IResource, IDtmActiveXControl,IContextHelp
    {
        /// <summary>
        /// The string used for getting the name of the current class or component in trace messages
        /// </summary>
        private const string STR_COMPONENT_NAME = "DO1_OutputValue";

        /// <summary>
        /// Standard Width for all Combo boxes
        /// </summary>
        private const int COMBO_WIDTH = 150;

        #region Private Members

        /// <summary>
        /// Function used to call the Debugger functions
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        /// <summary>
        /// The _help
        /// </summary>
        private readonly IDlgHelp _objHelp;

        /// <summary>
        /// Boolean value to indicate that the interface is already disposed
        /// </summary>
        private bool _blnDisposed;

        /// <summary>
        /// Object holds the DTM Launch flag for Easu Setup
        /// </summary>
        private bool _blnIsLaunchedfromEasySetup;

        /// <summary>
        /// Interface for Always View
        /// </summary>
        private IAlwaysView _objAlwaysView;

        /// <summary>
        /// Get the Object for IAppletItemManager
        /// </summary>
        private IAppletItemManager _objAppManager;

        /// <summary>
        /// Current Culture info
        /// </summary>
        private CultureInfo _objCurrentCulture;

        /// <summary>
        /// Get the Object for FDTManager Callback
        /// </summary>
        private IFDTManagerCallback _objFDTManagerRef;

        /// <summary>
        /// Get the Object for IView
        /// </summary>
        private IView _objIView;

        /// <summary>
        /// The object of class DTGSVItems
        /// </summary>
        private DTGSVItems _objSvItems;

        /// <summary>
        /// Invoke Id
        /// </summary>
        private string _strInvokeID;

        /// <summary>
        /// Overlap moving to next page when it dialog data changed but write was not initiated
        /// </summary>
        private bool _blnMovedToNextScreen;

        /// <summary>
        /// Overlap moving to next page when it dialog data changed but write was not initiated
        /// </summary>
        private int _intActiveFlag;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="EasySetupDo1OutputValue"/> class
        /// </summary>
        public EasySetupDo1OutputValue()
        {
            // InitializeComponent must run first because it creates the combo boxes that
            // InitControls resizes. The help handler hooked here only works once _objSvItems and
            // _objAlwaysView have been set by the later host calls.
            this.InitializeComponent();            
            this._objHelp = new DlgHelp();
            this.HelpRequested += onHelpRequested;
            // Replaces the designer widths (183 for logic and frequency, 209 for pulse) so that
            // all three combos use COMBO_WIDTH, which is 150.
            this.InitControls();
        }

        /// <summary>
        /// A fixed value returned through IContextHelp; it does not depend on any state of the
        /// control.
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get { return 1067; }
        }

        #region COM Registration Methods

        /// <summary>
        /// This function is used to Register the Class with Greater Security
        /// </summary>
        /// <param name="type">Current Class type</param>
        [ComRegisterFunction]
        [ComVisible(false)]
        private static void RegisterFunction(Type type)
        {
            try
            {
                // Opens HKCR\CLSID\{guid} for writing, with the GUID in the braced "B" format. The
                // result is null when the key does not exist, and in that case nothing is written.
                RegistryKey objRegKeyCurr = Registry.ClassesRoot.OpenSubKey(@"CLSID\" + type.GUID.ToString("B"), true);

                if (objRegKeyCurr != null)
                {
                    // Adds the Control, implemented-category, MiscStatus and TypeLib subkeys under
                    // the class key. CreateSubKey opens a key that already exists, so registering
                    // again overwrites the values instead of failing.
                    objRegKeyCurr.CreateSubKey("Control");
                    objRegKeyCurr.CreateSubKey(@"Implemented Categories\{40FC6ED4-2438-11CF-A3DB-080036F12502}");

                    var registryKey = objRegKeyCurr.CreateSubKey("MiscStatus");
                    if (registryKey != null)
                        registryKey.SetValue(string.Empty, "131457");
                    // The TypeLib default value is the type library GUID of the assembly, also in
                    // braced format.
                    var regBaseKey = objRegKeyCurr.CreateSubKey("TypeLib");
                    if (regBaseKey != null)
                        regBaseKey.SetValue(
                            string.Empty, Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                }

                // The invariant culture keeps the version digits from being formatted by the
                // user's locale.
                var inVariantInfo = CultureInfo.InvariantCulture;
                var asmVersion = type.Assembly.GetName().Version;

                if (objRegKeyCurr != null)
                {
                    var objSubKey = objRegKeyCurr.CreateSubKey("Version");

                    if (objSubKey != null)
                        objSubKey.SetValue(
                            string.Empty, asmVersion.Major.ToString(inVariantInfo) + "." + asmVersion.Minor.ToString(inVariantInfo));
                    // The key is closed only inside the null check, because a null key was never
                    // opened.
                    objRegKeyCurr.Close();
                }
            }
            catch (System.Security.SecurityException)
            {
                // Writing under HKEY_CLASSES_ROOT needs administrator rights. A SecurityException
                // is logged and not rethrown, so the class is left without these extra keys.
                DebugTrace.LogError(
                    "Parameterize", " caller has insufficient access rights administration right are required ");
            }
        }

        /// <summary>
        /// This function is used to Unregister the Class with Greater Security
        /// </summary>
        /// <param name="type">Current Class type</param>
        [ComUnregisterFunction]
        [ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                // Removes the whole CLSID key for this class, including every subkey that
                // RegisterFunction wrote.
                Registry.ClassesRoot.DeleteSubKeyTree(@"CLSID\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
                DebugTrace.LogError(
                    "Parameterize", " caller has insufficient access rights administration right are required ");
            }
            catch (ArgumentException)
            {
                // DeleteSubKeyTree throws ArgumentException when the key is already gone, for
                // example on a second unregistration. The error is only logged.
                DebugTrace.LogError("Parameterize", " no such registry key ");
            }
        }

        #endregion

        /// <summary>
        /// Method to refresh the Language Resource values
        /// </summary>
        private void RefreshUI()
        {
            // Until Init has fetched the always-view there are no localized strings, so the header
            // label keeps its empty designer text.
            if (this._objAlwaysView != null)
            {
                lblWindowName.Text = this._objAlwaysView.LoadResString("EASYSETUP");
            }
        }

        /// <summary>
        /// Initializes the controls.
        /// </summary>
        private void InitControls()
        {
            cboDO1PulseOutputValue.ComboWidth = COMBO_WIDTH;
            cboDO1FrequencyOutputValue.ComboWidth = COMBO_WIDTH;
            cboDO1OutputValueLogic.ComboWidth = COMBO_WIDTH;
        }

        /// <summary>
        /// Method to cleanup.
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // This guard makes a repeated Cleanup stop here, since Destroy and
                // PrepareToRelease both call it. The finally block below still runs when this
                // early return is taken.
                if (this._blnDisposed)
                {
                    return;
                }

                if (this.dtgCtrlItemHandler1 != null)
                {
                    // Unregisters the hidden item handler from the item manager before the
                    // reference is dropped, so it stops receiving item updates.
                    this.dtgCtrlItemHandler1.UnRegister();
                }

                this._objFDTManagerRef = null;
                if (this._objAlwaysView != null)
                {
                    // Removes the culture handler added by RegisterEvent. Without this, the
                    // always-view would keep a reference to this control and keep calling into it
                    // after release.
                    this._objAlwaysView.OnCultureChanged -= this.objAlwaysView_OnCultureChanged;
                }
                this._objAlwaysView = null;
                this.dtgCtrlItemHandler1 = null;
                this._blnDisposed = true;
            }
            catch (NullReferenceException nullExp)
            {
                // Only NullReferenceException is caught. When it is thrown, _blnDisposed stays
                // false, so a later call runs these steps again.
                this._objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ErrorMessage, nullExp.Message + nullExp.StackTrace);
            }
            finally 
            {
                // Runs whether the try block returned early, threw or finished. Because
                // _objSvItems is set to null here, a second Cleanup skips this block.
                if (_objSvItems != null)
                {
                    // The view is unregistered through the wrapper's AppletItemManager before the
                    // wrapper is disposed; reversing the order would call into a disposed object.
                    this._objSvItems.AppletItemManager.fncUnRegisterView(this);

                    this._objSvItems.Dispose();
                    this._objSvItems = null;
                    this._objAppManager = null;
                }
            }
        }

        /// <summary>
        /// Initialize Method for the Active X
        /// </summary>
        /// <param name="invokeId">current invoke ID</param>
        /// <param name="functionCall">current function call</param>
        /// <param name="dtm">current DTM</param>
        /// <returns>True if succeeded, false if not</returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                // Without a DTM there is nothing to attach to, so the host gets false and no field
                // is touched.
                if (dtm == null)
                {
                    return false;
                }

                // When the DTM does not implement IFDTManagerCallback, the cast gives null. No
                // always-view is fetched, blnSVView stays false, and Init returns false below.
                this._objFDTManagerRef = dtm as IFDTManagerCallback;
                var blnSVView = false;

                if (this._objFDTManagerRef != null)
                {
                    var objStartAlwaysRef = this._objFDTManagerRef.FetchStartAlwaysView();
                    this._objAlwaysView = (IAlwaysView)objStartAlwaysRef;
                }

                // The registration and form-start calls take the view by ref, so it is held in a
                // field instead of passing this directly.
                this._objIView = this;

                if (this._objFDTManagerRef != null)
                {
                    // Registers this view with the FDT manager for the given invoke ID and
                    // function call. A false result ends Init before the item manager is fetched.
                    blnSVView = this._objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView,
                                                                                       invokeId,
                                                                                       functionCall);
                }

                if (!blnSVView)
                {
                    return false;
                }

                // The item manager and always-view are stored on the static DTMHelper. The
                // DTMHelper calls made later in this class go through that shared state.
                this._objAppManager = this._objFDTManagerRef.FetchAppletItemmanager();

                DTMHelper.AppletItemManager = this._objAppManager;
                DTMHelper.ObjAlwaysView = this._objAlwaysView;

                // Starts the form by this class's full type name. Any result other than Ok makes
                // Init return false.
                GeneralCodes eRetVal =this._objAppManager.fncStartFormbyRef(ref _objIView, "CYVAREX.Src.EasySetup.EasySetupDo1OutputValue");
                // _objSvItems is only assigned in SetAppletItemManagRef, so this stores whatever
                // that method has set by now, or null if it has not yet run.
                DTMHelper.ObjSvItems = this._objSvItems;

                if (eRetVal != GeneralCodes.Ok)
                {
                    return false;
                }

                //DensiMass On/Off Event to update Octets.
                DensiMassOnOffChanged();

                // The invoke ID is stored only when Init succeeds. CloseActivex in
                // PrepareToRelease and NotifyChanged uses it to close this instance.
                this._strInvokeID = invokeId;

                return true;
            }
            catch (System.NullReferenceException nullExp)
            {
                // Every exception is traced and turned into false, so the host sees a failed init
                // and not an exception.
                this._objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ErrorMessage, nullExp.Message + nullExp.StackTrace);
                return false;
            }
            catch (Exception exp)
            {
                this._objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ErrorMessage, exp.Message + exp.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Function is called from the host container to uninitialize the Activex View
        /// </summary>
        /// <returns>True if succeeded, false if not</returns>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // added to fix IOP defect 2711, DO1 Asscociated device making comm unavailable after launching and closing the EasySetup for DO1
            if (this._blnIsLaunchedfromEasySetup)
            {
                // This must come before Cleanup, which disposes _objSvItems and sets it to null.
                // It only runs when the host reported an easy-setup launch through
                // IsLaunchedFromEasySetUp.
                this._objSvItems.CloseActivex(this._strInvokeID);
            }

            // The result is always true, even if Cleanup traced an error.
            this.Cleanup();

            return true;
        }

        #region IResource Interface

        /// <summary>
        /// Method to get the localization of resX files
        /// </summary>
        /// <param name="resourceId">Resource id</param>
        /// <returns>Localization String</returns>
        string IResource.GetTextFromResource(string resourceId)
        {
            // _objAlwaysView is null before Init and after Cleanup, and callers then get null text
            // instead of a lookup.
            if (this._objAlwaysView == null)
            {
                return null;
            }

            return this._objAlwaysView.LoadResString(resourceId);
        }

        /// <summary>
        /// Gets or sets a value indicating whether its launched from MDI or not
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            // The assigned value is ignored, and nothing in this control records an MDI launch.
            set
            {
            }
        }

        /// <summary>
        /// Method to perform Audit Trail Variable entries
        /// </summary>
        /// <param name="parameterName">Parameter Name</param>
        /// <param name="changedFrom">Value from which values are changed</param>
        /// <param name="changedTo">Value to which values are changed</param>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Uses _objFDTManagerRef, which is set in Init and cleared in Cleanup, so this only
            // works between those two calls.
            this._objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        /// <summary>
        /// Method to update the parameter data state.
        /// </summary>
        /// <param name="objectName">Short name of the parameter</param>
        /// <param name="parameterState">Parameter data state, who to set</param>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        /// <summary>
        /// Gets the icon.
        /// </summary>
        /// <param name="resourceId">The resource id.</param>
        Icon IResource.GetIconFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
            {
                return null;
            }

            // The loaded resource object is cast straight to Icon. With no always-view the result
            // is null.
            return (Icon)_objAlwaysView.LoadResIcon(resourceId);
        }

        /// <summary>
        /// Gets the image.
        /// </summary>
        /// <param name="resourceId">The resource id.</param>
        Image IResource.GetImageFromResource(string resourceId)
        {
            if (this._objAlwaysView == null)
            {
                return null;
            }

            // The loaded object is cast straight to Image, following the same null rule as the
            // icon lookup.
            return (Image)this._objAlwaysView.LoadResImage(resourceId);
        }
        #endregion

        /// <summary>
        /// Function to send notification when applet is launch from easy setup
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
            // A one-way flag: nothing in this class resets it, and PrepareToRelease reads it.
            this._blnIsLaunchedfromEasySetup = true;
        }

        /// <summary>
        /// Function to send notification when Next button is clicked on EasySetup and then move to corresponding screen
        /// </summary>
        /// <param name="nextControlIndex">return the type of control to be moved</param>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool IsLastControl, ref bool isError)
        {
            // Reads the current DO1 mode item through DTMHelper. Each handled mode sends the
            // wizard to a different page. Any mode outside the four tested leaves nextControlIndex
            // as the caller passed it, and isError is never written.
            uint uiDo1Mode = DTMHelper.GetUIntObjectValue("Coordinator_digitalOut1Mode", false);            

            if (uiDo1Mode == (uint)AlwaysView.DO1Mode.Pulse)
            {
                // Pulse mode works across two calls. The call that leaves this page sets
                // _blnMovedToNextScreen. The next call only clears it and does not touch
                // nextControlIndex or IsLastControl.
                if (!this._blnMovedToNextScreen)
                {
                    var dataState = dtgCtrlItemHandler1.ControlDataModifiedStatus();

                    // Invalid data sends the wizard back to the DO1 mode page. The control is
                    // re-enabled and the cursor reset so the user can correct the value.
                    if (dataState == DataState.DataInvalid)
                    {
                        this.Enabled = true;
                        this.Cursor = Cursors.Default;
                        nextControlIndex = (int)(AlwaysView.EasySetUpNavIndex.DO1MODE);
                        IsLastControl = false;
                        return;
                    }
                    else if (dataState == DataState.DataModified)
                    {
                        // Edits are committed to their items before the download sequence starts,
                        // so the sequence uses the new values.
                        dtgCtrlItemHandler1.CommitDataChanges();
                        // DownloadOutputValue sets _intActiveFlag to 1 before it starts the
                        // sequence. Example: flag 0, result Ok, flag now 1, so the check below
                        // moves to DO1CUTOFF and sets the flag back to 0.
                        if (this._intActiveFlag == 0)
                        {
                            // A ClientError sends the wizard back to the DO1 mode page and leaves
                            // the flag at 1. On the next click with data still modified, the
                            // download is skipped and the page moves on.
                            if ((int)this.DownloadOutputValue() == (int)GeneralCodes.ClientError)
                            {
                                this.Enabled = true;
                                this.Cursor = Cursors.Default;
                                nextControlIndex = (int)(AlwaysView.EasySetUpNavIndex.DO1MODE);
                                IsLastControl = false;
                                this._intActiveFlag = 1;
                                return;
                            }
                        }
                    }
                    else
                    {
                        // Unmodified data needs no download, so the flag is set so that the page
                        // moves on straight away.
                        this._intActiveFlag = 1;
                    }

                    // The flag goes back to 0 after leaving the page, so an edit on a later visit
                    // triggers the download again.
                    if (this._intActiveFlag == 1)
                    {
                        this._blnMovedToNextScreen = true;
                        nextControlIndex = (int)(AlwaysView.EasySetUpNavIndex.DO1CUTOFF);
                        IsLastControl = false;
                        this._intActiveFlag = 0;
                    }
                }
                else
                {
                    this._blnMovedToNextScreen = false;
                }
            }
            else if (uiDo1Mode == (uint)AlwaysView.DO1Mode.Frequency)
            {
                // Frequency mode, and the On and Off modes below, move to their pages without
                // committing or downloading.
                nextControlIndex = (int)(AlwaysView.EasySetUpNavIndex.DO1FAULT);
            }
            else if (uiDo1Mode == (uint)AlwaysView.DO1Mode.On || uiDo1Mode == (uint)AlwaysView.DO1Mode.Off)
            {
                nextControlIndex = (int)(AlwaysView.EasySetUpNavIndex.Channel41);
            }

        }        

        /// <summary>
        /// This function is called from the host container to destroy the view
        /// </summary>
        /// <returns>sucess if destroyed or faliure.</returns>
        ViewResult IView.Destroy()
        {
            // Runs the same teardown as PrepareToRelease but never calls CloseActivex, and always
            // reports Success.
            this.Cleanup();

            return ViewResult.Success;
        }

        /// <summary>
        /// Function is called from the Host Container to hide the view
        /// </summary>
        ViewResult IView.Hide()
        {
            // Hide and Show do nothing and always report Success.
            return ViewResult.Success;
        }

        /// <summary>
        /// Function is called from the Host Container for notifying notification
        /// </summary>
        /// <param name="lAppletItemHandle">Current AppletItem Handle</param>
        /// <param name="bShadowValue">True for Shadow Value, False for Actual Value</param>
        /// <param name="lStateInfo">Current State Info</param>
        /// <param name="lUserlong">Current User Defined Value</param>
        /// <returns>Success if handled, Failure if unhandled</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // A notification whose state info equals Ok is acknowledged without reading the
                // item. Only other states are handled below.
                if (lStateInfo == (int)GeneralCodes.Ok)
                {
                    return ViewResult.Success;
                }

                var uiValue = 0u;

                string strItemBuffer;
                // The handle is mapped back to the registered item name, and that name selects the
                // reaction below.
                this._objAppManager.GetItemName(lAppletItemHandle, out strItemBuffer);

                switch (strItemBuffer)
                {
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        // Both release items hold a uint. Zero converts to false and is ignored;
                        // any nonzero value closes this ActiveX instance through its stored invoke
                        // ID.
                        this._objAppManager.GetUIntEx(lAppletItemHandle, ref uiValue, false);

                        // Conversion from uint value to true or false
                        var blnPrepareToReleaseComm = Convert.ToBoolean(uiValue, this._objCurrentCulture);

                        if (!blnPrepareToReleaseComm)
                        {
                            break;
                        }

                        this._objSvItems.CloseActivex(this._strInvokeID);
                        break;
                    case "Coordinator_digitalOut1Mode":
                        // Notifications may arrive on another thread. BeginInvoke queues the combo
                        // update on the control's thread and returns without waiting for it.
                        if (InvokeRequired)
                        {
                            MethodInvoker objEnable = Do1ModeChanged;
                            BeginInvoke(objEnable);
                            break;
                        }

                        // Fill the Offset based on Do1 Mode
                        Do1ModeChanged();
                        break;

                    case "PrimaryCalcs_DensiMassEnabledState":
                        {
                            // The same rule applies here: the call runs directly on the UI thread,
                            // and from any other thread it is queued with BeginInvoke.
                            if (!InvokeRequired)
                            {
                                DensiMassOnOffChanged();
                            }
                            else { 
                            MethodInvoker objEnable = DensiMassOnOffChanged;
                            BeginInvoke(objEnable);
                            }

                            break;
                        }
                    case "PrimaryCalcs_BatchFlowEnabledState":
                        {
                            if (!InvokeRequired)
                            {
                                BatchFlowOnOffChanged();
                            }
                            else {
                                MethodInvoker objEnable = BatchFlowOnOffChanged;
                                BeginInvoke(objEnable);
                            }

                            break;
                        }
                }

                // Registered items without a case, such as PhysicalBlockFEB_transmType and
                // dummyobjectforregistration, fall through to this point and are acknowledged.
                return ViewResult.Success;
            }
            catch (NullReferenceException nullExp)
            {
                // Even on an exception the host is told Success, so failures only show up in the
                // trace.
                this._objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ErrorMessage, nullExp.Message + nullExp.StackTrace);
                return ViewResult.Success;
            }
            catch (Exception exp)
            {
                this._objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ErrorMessage, exp.Message + exp.StackTrace);
                return ViewResult.Success;
            }          
        }

        /// <summary>
        /// Function is called from the host container to set the Applet Manager Reference for this view
        /// </summary>
        /// <param name="lViewHandle">Current View Handle</param>
        /// <param name="clsAppletItemManager">Applet Item Manager to be set</param>
        /// <returns>Success if handled, Failure if unhandled.</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Must follow Init, because _objAlwaysView is used below for the country code. If
                // the always-view is null, that access throws, and the catch turns it into
                // Failure.
                this._objAppManager = clsAppletItemManager;
                var blnRegStatus = true;
                var intUserHandle = -1;

                // Wraps the item manager for this view handle. The wrapper is later used by
                // CloseActivex, the help lookup, EnableDisableGUIBasedOnConnectState and Cleanup.
                this._objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                // The sequence manager is built around the wrapper, and no reference to it is kept
                // in this class.
                new DTGSequenceManager(this._objSvItems);

                this._objCurrentCulture = new CultureInfo(this._objAlwaysView.GetCountryCode);

                // Registers the hidden control item handler. NextClickedinEasySetup later asks it
                // for the modified state of the data and commits through it.
                this.dtgCtrlItemHandler1.Register(clsAppletItemManager, this);

                // If FDT item registration fails, the method returns before any of the single-item
                // registrations below are made.
                if (!this._objSvItems.RegisterFDTItems())
                {
                    return ViewResult.Failure;
                }
                // A failed registration clears blnRegStatus, but the others still run.
                // intUserHandle is passed by ref and reused for each call. The combined result is
                // returned only after the UI refresh and event hookup, so a partial failure still
                // leaves the view connected.
                if (this._objAppManager.fncRegisterViewAtAppletItem("&&private&&PreparetoRelease", false, lViewHandle, ref intUserHandle, 100, 0) != GeneralCodes.Ok)
                {
                    blnRegStatus = false;
                }

                if (this._objAppManager.fncRegisterViewAtAppletItem("&&private&&PreparetoReleaseComm", false, lViewHandle, ref intUserHandle, 100, 0) != GeneralCodes.Ok)
                {
                    blnRegStatus = false;
                }

                if (this._objAppManager.fncRegisterViewAtAppletItem("PhysicalBlockFEB_transmType", true, lViewHandle, ref intUserHandle, 100, 0) != GeneralCodes.Ok)
                {
                    blnRegStatus = false;
                }

                if (this._objAppManager.fncRegisterViewAtAppletItem("Coordinator_digitalOut1Mode", false, lViewHandle, ref intUserHandle, 100, 0) != GeneralCodes.Ok)
                {
                    blnRegStatus = false;
                }

                if (this._objAppManager.fncRegisterViewAtAppletItem("PrimaryCalcs_DensiMassEnabledState", false, lViewHandle, ref intUserHandle, 100, 0) != GeneralCodes.Ok)
                {
                    blnRegStatus = false;
                }

                if (this._objAppManager.fncRegisterViewAtAppletItem("PrimaryCalcs_BatchFlowEnabledState", false, lViewHandle, ref intUserHandle, 100, 0) != GeneralCodes.Ok)
                {
                    blnRegStatus = false;
                }

                if (this._objAppManager.fncRegisterViewAtAppletItem("dummyobjectforregistration", false, lViewHandle, ref intUserHandle, 100, 0) != GeneralCodes.Ok)
                {
                    blnRegStatus = false;
                }

                //Update Octets. Need it if view launched from SVD.
                DensiMassOnOffChanged();

               //For text Resource Handling
                if (InvokeRequired)
                {
                    // RefreshUI sets a label's text, so it has to run on the control's thread.
                    MethodInvoker objMethod = RefreshUI;
                    BeginInvoke(objMethod);
                }
                else
                {
                    RefreshUI();
                }

                // The culture handler is added once, even over repeated calls, and Cleanup
                // removes it.
                this.RegisterEvent();

                // Failure is reported only here, after every registration was tried and the view
                // was connected.
                if (!blnRegStatus)
                {
                    return ViewResult.Failure;
                }
                return ViewResult.Success;
            }
            catch (NullReferenceException nullExp)
            {
                this._objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ErrorMessage, nullExp.Message + nullExp.StackTrace);
                return ViewResult.Failure;
            }
            catch (Exception exp)
            {
                this._objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ErrorMessage, exp.Message + exp.StackTrace);
                return ViewResult.Failure;
            }
        }

        /// <summary>
        /// Function is called from the Host Container to show the view
        /// </summary>
        /// <returns>Success if handled, Failure if unhandled.</returns>
        ViewResult IView.Show()
        {
            return ViewResult.Success;
        }


        /// <summary>
        /// Method to register the events corresponding to the view.
        /// </summary>
        private void RegisterEvent()
        {
            try
            {
                // A ThreadAbortException is swallowed here; the runtime raises it again at the end
                // of the catch block anyway.
                this._objAlwaysView.OnCultureChanged -= this.objAlwaysView_OnCultureChanged;
                this._objAlwaysView.OnCultureChanged += this.objAlwaysView_OnCultureChanged;
            }
            catch (System.Threading.ThreadAbortException)
            {
            }
        }

        #region Event Handler
      
        /// <summary>
        /// Function to handle OnCultureChanged event of AlwaysView
        /// </summary>
        /// <param name="sender">The sender Parameter</param>
        /// <param name="ca">Culture Argument</param>
        private void objAlwaysView_OnCultureChanged(object sender,CultureArgsEventArgs ca)
        {
            // The culture is rebuilt from the always-view's country code before the refresh.
            // NotifyChanged and EnableDisableGUIBasedOnConnectState use it for their number
            // conversions.
            this._objCurrentCulture = new CultureInfo(this._objAlwaysView.GetCountryCode);

            if (InvokeRequired)
            {
                MethodInvoker objMethod = RefreshUI;
                BeginInvoke(objMethod);
                return;
            }
            RefreshUI();
        }

        #endregion

        #region User-Defined Private Methods

        /// <summary>
        /// Updates the page content according to the communication state
        /// </summary>
        private void EnableDisableGUIBasedOnConnectState()
        {
            // Converts the current value of the "&&private&&Connect" item to Int16 with the stored
            // culture and casts it to ConnectState. This needs _objSvItems and _objCurrentCulture
            // from SetAppletItemManagRef.
            var enuConnState = (GALNOBEX.Src.AlwaysView.ConnectState)(Convert.ToInt16(this._objSvItems.GetItemCurrentValue("&&private&&Connect"), this._objCurrentCulture));

            // Only the Online state enables the control. Every other state disables it together
            // with all its child controls.
            if (enuConnState == GALNOBEX.Src.AlwaysView.ConnectState.Online)
            {
                Enabled = true;
            }
            else
            {
                Enabled = false;
            }
        }
        
        /// <summary>
        /// Decide EasySetup Do1Output is to be enabled or disabled on TransmitterType changed.
        /// </summary>
        private void TransmitterTypeChanged()
        {
            this.grpOutputValue.Enabled = true;
            // A MINT transmitter type disables the group, and every other type enables
            // it.
            if (this._objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.MINT_VERSION)
            {
                this.grpOutputValue.Enabled = false;
            }
        }

        /// <summary>
        /// Handles the Do1 mode changed.
        /// </summary>
        private void Do1ModeChanged()
        {
            // The mode is read again from the item each time, not taken from the notification that
            // triggered the call.
            uint uiDo1Mode = DTMHelper.GetUIntObjectValue("Coordinator_digitalOut1Mode", false);            

            //Make it false before going any operation based on DO1 Mode
            this.cboDO1FrequencyOutputValue.Visible = false;
            // All three combos sit at the same point in the group box, so hiding all of them first
            // keeps at most one visible. A mode value that matches no case leaves all three
            // hidden.
            this.cboDO1OutputValueLogic.Visible = false;
            this.cboDO1PulseOutputValue.Visible = false;


            switch (uiDo1Mode)
            {
                case (uint)AlwaysView.DO1Mode.Pulse: //Pulse Mode
                    this.cboDO1PulseOutputValue.Visible = true;                    
                    break;
                case (uint)AlwaysView.DO1Mode.Frequency: //Frequency Mode                    
                    this.cboDO1FrequencyOutputValue.Visible = true;
                    // Frequency mode must re-enable the combo because Off mode shows the same
                    // combo disabled. Without this, switching from Off to Frequency would leave it
                    // greyed out.
                    this.cboDO1FrequencyOutputValue.Enabled = true;
                    break;
                case (uint)AlwaysView.DO1Mode.On: //Logic On Event
                    this.cboDO1OutputValueLogic.Visible = true;
                    break;
                case (uint)AlwaysView.DO1Mode.Off://Logic Off Event
                    // Off mode shows the frequency mapping combo disabled, not the logic combo
                    // that On mode shows.
                    this.cboDO1FrequencyOutputValue.Visible = true;
                    this.cboDO1FrequencyOutputValue.Enabled = false;
                    break; 
            }

        }

        /// <summary>
        /// Handles the Densi Mass On Off changed.
        /// </summary>
        private void DensiMassOnOffChanged() {
            // Both enable states are read because the logic array depends on both. Any nonzero
            // value counts as enabled.
            uint uiDensiMassEnableState = DTMHelper.GetUIntObjectValue("PrimaryCalcs_DensiMassEnabledState", false);
            uint uiBatchFlowEnableState = DTMHelper.GetUIntObjectValue("PrimaryCalcs_BatchFlowEnabledState", false);

            int[] arrFrequencyOctets;

            int[] arrPulseOctets;

            //Initialize Logic Octets
            int[] arrLogicOctets = { 1, 1, 1, 1, 1, 1 };
            
            // With DensiMass off, the frequency entries after the fifth and the pulse entries
            // after the third get 0. With it on, every entry is 1.
            if (uiDensiMassEnableState == 0)//Densi Mass Option is Off
            {
                arrFrequencyOctets = new int[] {
                1, // No Output, Information Only
                1, // Totalizer Pulse
                1, // Mass Flow Frequency
                1, // Vol Flow Frequency
                1, //Standard Vol Flow Freq
                0, // Density Frequency
                0, // Configuration Value Input
                0, // Temperature Frequency
                0, // SOS Frequency
                0, // Meter Temp Frequency
                0 // Line Temp Frequency
                };

                arrPulseOctets = new int[] {
                1, // No Output, Information Only
                1, // Totalizer Pulse
                1, // Mass Flow Frequency
                0, // Vol Flow Frequency                   
                0, //Density
                0  //Configuration Input                 
                };

                if (uiBatchFlowEnableState == 0) {
                    // In the logic array, position 4 follows the batch flow state and position 5
                    // follows DensiMass. For example, DensiMass off with batch flow on gives
                    // {1,1,1,1,1,0}.
                    arrLogicOctets = new int[] { 1, 1, 1, 1, 0, 0 };
                }
                else {
                    arrLogicOctets = new int[] { 1, 1, 1, 1, 1, 0 };
                }
                
            }
            else {
                arrFrequencyOctets = new int[] {
                1, // No Output, Information Only
                1, // Totalizer Pulse
                1, // Mass Flow Frequency
                1, // Vol Flow Frequency
                1, //Standard Vol Flow Freq
                1, // Density Frequency
                1, // Configuration Value Input
                1, // Temperature Frequency
                1, // SOS Frequency
                1, // Meter Temp Frequency
                1 // Line Temp Frequency
                };

                arrPulseOctets = new int[] {
                1, // No Output, Information Only
                1, // Totalizer Pulse
                1, // Mass Flow Frequency
                1, // Vol Flow Frequency                   
                1, //Density
                1  //Configuration Input                 
                };

                if (uiBatchFlowEnableState == 0)
                {
                    arrLogicOctets = new int[] { 1, 1, 1, 1, 0, 1 };
                }
                else {
                    arrLogicOctets = new int[] { 1, 1, 1, 1, 1, 1 };
                }
            }            

            //Update the Octets View
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_outputMappingFreqDO1", arrFrequencyOctets);
            // Each array is written to the "&&ObjectLimit&&" item of the mapping object that the
            // matching combo binds to through ObjectNameCombo in the designer code.
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_outputMappingPulseDO1", arrPulseOctets);
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_outputMappingLogicDO1", arrLogicOctets);
        }

        /// <summary>
        /// Handles the Batch Flow On/Off changed.
        /// </summary>
        private void BatchFlowOnOffChanged() {
            // Uses the same logic table as DensiMassOnOffChanged. Only the logic array is rebuilt,
            // because the frequency and pulse arrays there depend on DensiMass alone.
            uint uiBatchFlowEnableState = DTMHelper.GetUIntObjectValue("PrimaryCalcs_BatchFlowEnabledState", false);
            uint uiDensiMassEnableState = DTMHelper.GetUIntObjectValue("PrimaryCalcs_DensiMassEnabledState", false);

            // This all-ones default is replaced in every branch below.
            int[] arrLogicOctets = {1, 1, 1, 1, 1, 1};

            if (uiBatchFlowEnableState == 0)//Batch Flow Option is Off
            {
                if (uiDensiMassEnableState == 0) {
                    // For example, batch flow off with DensiMass on gives {1,1,1,1,0,1}.
                    arrLogicOctets = new int[] {1, 1, 1, 1, 0, 0};
                }
                else {
                    arrLogicOctets = new int[] {1, 1, 1, 1, 0, 1};
                }
            }
            else {
                if (uiDensiMassEnableState == 0) {
                    arrLogicOctets = new int[] {1, 1, 1, 1, 1, 0};
                }
                else {
                    arrLogicOctets = new int[] {1, 1, 1, 1, 1, 1};
                }
            }
            
            //Update the Octets View
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_outputMappingLogicDO1", arrLogicOctets);
        }
        
        /// <summary>
        /// Method to download the output value
        /// </summary>
        /// <returns>Success if handled, Failure if unhandled.</returns>
        private GeneralCodes DownloadOutputValue()
        {
            // The flag is set before the start, whatever the outcome. NextClickedinEasySetup
            // relies on this to leave the page after a download.
            this._intActiveFlag = 1;
            // Starts the named sequence through the always-view. The result is returned unchanged
            // so the caller can test for ClientError.
            GeneralCodes enuGeneralCodes = this._objAlwaysView.StartSequence("EASYSETUP_OUTPUTVALUE");
            if (enuGeneralCodes != GeneralCodes.Ok)
            {
                // Any non-Ok result is only traced: DD_CMD_ALREADY_IN_PROGRESS and ClientError at
                // info level, anything else as a warning. Nothing is retried.
                if (enuGeneralCodes == GeneralCodes.DD_CMD_ALREADY_IN_PROGRESS)
                {
                    this._objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.InfoMessage, "There is no change in the values, Sequence is no needed!");
                }
                else if (enuGeneralCodes == GeneralCodes.ClientError)
                {
                    this._objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.InfoMessage, "Sequence is running in background, Please Wait!");
                }
                else 
                {
                    this._objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.WarningMessage, "Error in Starting Sequence");
                }                
            }

            return enuGeneralCodes;
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer components are disposed here. Teardown on the host side goes
            // through Cleanup from Destroy or PrepareToRelease.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        #region Windows Form Designer generated code

        /// <summary>
        /// Device Variable Overview Needed for Designer use
        /// </summary>
        private IContainer components;

        /// <summary>
        /// A single-column layout. Row 0, a fixed 29 pixels, holds panel2 with the header label,
        /// and row 1 holds panel1 with the output group box.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel2;
        /// <summary>
        /// Its text is set by RefreshUI from the "EASYSETUP" resource, and it stays empty while
        /// there is no always-view.
        /// </summary>
        private Label lblWindowName;
        private Panel panel1;
        /// <summary>
        /// A hidden helper that is registered in SetAppletItemManagRef, queried and committed in
        /// NextClickedinEasySetup, and unregistered and set to null in Cleanup.
        /// </summary>
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        /// <summary>
        /// TransmitterTypeChanged disables this group for a MINT transmitter type and enables it
        /// for every other type.
        /// </summary>
        private GroupBox grpOutputValue;
        /// <summary>
        /// The three combos share location (11, 22) in the group. They bind to the pulse, frequency
        /// and logic mapping objects, and Do1ModeChanged picks which one is visible.
        /// </summary>
        private DTGLblCmbUnit cboDO1PulseOutputValue;
        private DTGLblCmbUnit cboDO1FrequencyOutputValue;
        private DTGLblCmbUnit cboDO1OutputValueLogic;

        /// <summary>
        /// Initialize the Component
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpOutputValue = new System.Windows.Forms.GroupBox();
            this.cboDO1OutputValueLogic = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboDO1PulseOutputValue = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cboDO1FrequencyOutputValue = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpOutputValue.SuspendLayout();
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
            this.panel1.Controls.Add(this.grpOutputValue);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(788, 685);
            this.panel1.TabIndex = 1;
            // 
            // grpOutputValue
            // 
            this.grpOutputValue.Controls.Add(this.cboDO1OutputValueLogic);
            this.grpOutputValue.Controls.Add(this.cboDO1PulseOutputValue);
            this.grpOutputValue.Controls.Add(this.cboDO1FrequencyOutputValue);
            this.grpOutputValue.Location = new System.Drawing.Point(12, 12);
            this.grpOutputValue.Name = "grpOutputValue";
            this.grpOutputValue.Size = new System.Drawing.Size(486, 57);
            this.grpOutputValue.TabIndex = 8;
            this.grpOutputValue.TabStop = false;
            this.grpOutputValue.Text = "Dig.Out 41/42";
            // 
            // cboDO1OutputValueLogic
            // 
            this.cboDO1OutputValueLogic.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDO1OutputValueLogic.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDO1OutputValueLogic.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboDO1OutputValueLogic.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboDO1OutputValueLogic.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboDO1OutputValueLogic.CaptionLabel = "Logic Output Action";
            this.cboDO1OutputValueLogic.CaptionUnit = null;
            this.cboDO1OutputValueLogic.ComboWidth = 183;
            this.cboDO1OutputValueLogic.CycleTimeCombo = 0;
            this.cboDO1OutputValueLogic.DataSource = null;
            this.cboDO1OutputValueLogic.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboDO1OutputValueLogic.DropDownHeight = 106;
            this.cboDO1OutputValueLogic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDO1OutputValueLogic.DropDownWidth = 150;
            this.cboDO1OutputValueLogic.Editable = true;
            this.cboDO1OutputValueLogic.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboDO1OutputValueLogic.FormatInfo = null;
            this.cboDO1OutputValueLogic.FormattingEnabled = true;
            this.cboDO1OutputValueLogic.IntegralHeight = true;
            this.cboDO1OutputValueLogic.ItemHeight = 13;
            this.cboDO1OutputValueLogic.LabelTextId = "LOGIC_OUTPUT_ACTION";
            this.cboDO1OutputValueLogic.LeftCombo = 155;
            this.cboDO1OutputValueLogic.LeftLabel = 0;
            this.cboDO1OutputValueLogic.LeftUnit = 344;
            this.cboDO1OutputValueLogic.Location = new System.Drawing.Point(11, 22);
            this.cboDO1OutputValueLogic.MaxDropDownItems = 8;
            this.cboDO1OutputValueLogic.MaxLength = 0;
            this.cboDO1OutputValueLogic.Name = "cboDO1OutputValueLogic";
            this.cboDO1OutputValueLogic.ObjectNameCombo = "Coordinator_outputMappingLogicDO1";
            this.cboDO1OutputValueLogic.ObjectNameUnit = "";
            this.cboDO1OutputValueLogic.RegisterStatusCombo = false;
            this.cboDO1OutputValueLogic.RegisterStatusUnit = false;
            this.cboDO1OutputValueLogic.SelectedIndex = -1;
            this.cboDO1OutputValueLogic.SelectedItem = null;
            this.cboDO1OutputValueLogic.SelectedValue = null;
            this.cboDO1OutputValueLogic.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.NotSet;
            this.cboDO1OutputValueLogic.ShowIcon = true;
            this.cboDO1OutputValueLogic.Size = new System.Drawing.Size(346, 21);
            this.cboDO1OutputValueLogic.Sorted = false;
            this.cboDO1OutputValueLogic.SuppressResize = true;
            this.cboDO1OutputValueLogic.TabIndex = 5;
            this.cboDO1OutputValueLogic.ToolTipIcon = null;
            this.cboDO1OutputValueLogic.ToolTipText = "";
            this.cboDO1OutputValueLogic.UnitTextId = "";
            this.cboDO1OutputValueLogic.VisibleLabel = true;
            this.cboDO1OutputValueLogic.VisibleUnit = true;
            this.cboDO1OutputValueLogic.WidthLabel = 125;
            this.cboDO1OutputValueLogic.WidthUnit = 0;
            // 
            // cboDO1PulseOutputValue
            // 
            this.cboDO1PulseOutputValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDO1PulseOutputValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDO1PulseOutputValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboDO1PulseOutputValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboDO1PulseOutputValue.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboDO1PulseOutputValue.CaptionLabel = "Output Value";
            this.cboDO1PulseOutputValue.CaptionUnit = null;
            this.cboDO1PulseOutputValue.ComboWidth = 209;
            this.cboDO1PulseOutputValue.CycleTimeCombo = 0;
            this.cboDO1PulseOutputValue.DataSource = null;
            this.cboDO1PulseOutputValue.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboDO1PulseOutputValue.DropDownHeight = 106;
            this.cboDO1PulseOutputValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDO1PulseOutputValue.DropDownWidth = 150;
            this.cboDO1PulseOutputValue.Editable = true;
            this.cboDO1PulseOutputValue.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboDO1PulseOutputValue.FormatInfo = null;
            this.cboDO1PulseOutputValue.FormattingEnabled = true;
            this.cboDO1PulseOutputValue.IntegralHeight = true;
            this.cboDO1PulseOutputValue.ItemHeight = 13;
            this.cboDO1PulseOutputValue.LabelTextId = "OUTPUT_VALUE";
            this.cboDO1PulseOutputValue.LeftCombo = 155;
            this.cboDO1PulseOutputValue.LeftLabel = 0;
            this.cboDO1PulseOutputValue.LeftUnit = 370;
            this.cboDO1PulseOutputValue.Location = new System.Drawing.Point(11, 22);
            this.cboDO1PulseOutputValue.MaxDropDownItems = 8;
            this.cboDO1PulseOutputValue.MaxLength = 0;
            this.cboDO1PulseOutputValue.Name = "cboDO1PulseOutputValue";
            this.cboDO1PulseOutputValue.ObjectNameCombo = "Coordinator_outputMappingPulseDO1";
            this.cboDO1PulseOutputValue.ObjectNameUnit = "";
            this.cboDO1PulseOutputValue.RegisterStatusCombo = false;
            this.cboDO1PulseOutputValue.RegisterStatusUnit = false;
            this.cboDO1PulseOutputValue.SelectedIndex = -1;
            this.cboDO1PulseOutputValue.SelectedItem = null;
            this.cboDO1PulseOutputValue.SelectedValue = null;
            this.cboDO1PulseOutputValue.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.NotSet;
            this.cboDO1PulseOutputValue.ShowIcon = true;
            this.cboDO1PulseOutputValue.Size = new System.Drawing.Size(392, 21);
            this.cboDO1PulseOutputValue.Sorted = false;
            this.cboDO1PulseOutputValue.SuppressResize = true;
            this.cboDO1PulseOutputValue.TabIndex = 3;
            this.cboDO1PulseOutputValue.ToolTipIcon = null;
            this.cboDO1PulseOutputValue.ToolTipText = "";
            this.cboDO1PulseOutputValue.UnitTextId = "";
            this.cboDO1PulseOutputValue.VisibleLabel = true;
            this.cboDO1PulseOutputValue.VisibleUnit = true;
            this.cboDO1PulseOutputValue.WidthLabel = 125;
            this.cboDO1PulseOutputValue.WidthUnit = 20;
            // 
            // cboDO1FrequencyOutputValue
            // 
            this.cboDO1FrequencyOutputValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDO1FrequencyOutputValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDO1FrequencyOutputValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboDO1FrequencyOutputValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboDO1FrequencyOutputValue.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboDO1FrequencyOutputValue.CaptionLabel = "Output Value";
            this.cboDO1FrequencyOutputValue.CaptionUnit = null;
            this.cboDO1FrequencyOutputValue.ComboWidth = 183;
            this.cboDO1FrequencyOutputValue.CycleTimeCombo = 0;
            this.cboDO1FrequencyOutputValue.DataSource = null;
            this.cboDO1FrequencyOutputValue.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboDO1FrequencyOutputValue.DropDownHeight = 106;
            this.cboDO1FrequencyOutputValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDO1FrequencyOutputValue.DropDownWidth = 150;
            this.cboDO1FrequencyOutputValue.Editable = true;
            this.cboDO1FrequencyOutputValue.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboDO1FrequencyOutputValue.FormatInfo = null;
            this.cboDO1FrequencyOutputValue.FormattingEnabled = true;
            this.cboDO1FrequencyOutputValue.IntegralHeight = true;
            this.cboDO1FrequencyOutputValue.ItemHeight = 13;
            this.cboDO1FrequencyOutputValue.LabelTextId = "OUTPUT_VALUE";
            this.cboDO1FrequencyOutputValue.LeftCombo = 155;
            this.cboDO1FrequencyOutputValue.LeftLabel = 0;
            this.cboDO1FrequencyOutputValue.LeftUnit = 344;
            this.cboDO1FrequencyOutputValue.Location = new System.Drawing.Point(11, 22);
            this.cboDO1FrequencyOutputValue.MaxDropDownItems = 8;
            this.cboDO1FrequencyOutputValue.MaxLength = 0;
            this.cboDO1FrequencyOutputValue.Name = "cboDO1FrequencyOutputValue";
            this.cboDO1FrequencyOutputValue.ObjectNameCombo = "Coordinator_outputMappingFreqDO1";
            this.cboDO1FrequencyOutputValue.ObjectNameUnit = "";
            this.cboDO1FrequencyOutputValue.RegisterStatusCombo = false;
            this.cboDO1FrequencyOutputValue.RegisterStatusUnit = false;
            this.cboDO1FrequencyOutputValue.SelectedIndex = -1;
            this.cboDO1FrequencyOutputValue.SelectedItem = null;
            this.cboDO1FrequencyOutputValue.SelectedValue = null;
            this.cboDO1FrequencyOutputValue.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.NotSet;
            this.cboDO1FrequencyOutputValue.ShowIcon = true;
            this.cboDO1FrequencyOutputValue.Size = new System.Drawing.Size(346, 21);
            this.cboDO1FrequencyOutputValue.Sorted = false;
            this.cboDO1FrequencyOutputValue.SuppressResize = true;
            this.cboDO1FrequencyOutputValue.TabIndex = 4;
            this.cboDO1FrequencyOutputValue.ToolTipIcon = null;
            this.cboDO1FrequencyOutputValue.ToolTipText = "";
            this.cboDO1FrequencyOutputValue.UnitTextId = "";
            this.cboDO1FrequencyOutputValue.VisibleLabel = true;
            this.cboDO1FrequencyOutputValue.VisibleUnit = true;
            this.cboDO1FrequencyOutputValue.WidthLabel = 125;
            this.cboDO1FrequencyOutputValue.WidthUnit = 0;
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
            // EasySetupDo1OutputValue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EasySetupDo1OutputValue";
            this.Size = new System.Drawing.Size(788, 714);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.grpOutputValue.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Eventhandler to handle the HelpRequested event of the control
        /// </summary>
        /// <param name="sender">sender for the view</param>
        /// <param name="hlpevent">help request arguments</param>
        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Needs both SetAppletItemManagRef and Init to have run first. The wrapper supplies
            // the help file name, and the always-view country code is converted to Int32 for the
            // help call.
            string sHelpfile = _objSvItems.FetchHelpFileName();
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), sHelpfile);
        }
    }
}
