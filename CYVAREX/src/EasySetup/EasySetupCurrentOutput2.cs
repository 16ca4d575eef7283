/*
 * Hosts one Easy Setup page as an ActiveX user control with a single combo box for the second
 * current output, and registers or removes its COM class keys. The host calls Init first, which
 * registers this view through the FDT manager callback, keeps the always-view object and asks the
 * applet item manager to start the form. SetAppletItemManagRef depends on that always-view to
 * build the DTGSVItems wrapper, register the device items this page watches and subscribe to
 * culture changes. Later value changes reach NotifyChanged, which runs the matching handler on the
 * UI thread. PrepareToRelease and Destroy both end in Cleanup, which releases items, events and
 * shared references only once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Jigfdt.Fdt100;
using GALNOBEX.Src;
using DRAVEVIO.DTM500.Library;
using System.Runtime.InteropServices;
using System.Threading;
using System.Globalization;
using Microsoft.Win32;
namespace CYVAREX.Src.EasySetup
{
    /// <summary>
    /// Defines the <see cref="EasySetupCurrentOutput2" />
    /// </summary>
    public sealed class EasySetupCurrentOutput2 : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {
        #region Members

        /// <summary>
        /// This part name
        /// </summary>
        private const string STR_COMPONENT_NAME = "EasySetup_CurrentOutput2";
        /// <summary>
        /// Defines the COMBO_WIDTH
        /// </summary>
        private const int COMBO_WIDTH = 150;
        /// <summary>
        /// Value of the dialogue help implementation
        /// </summary>
        private readonly IDlgHelp _objHelp;

        /// <summary>
        /// Flag to check if the form is disposed
        /// </summary>
        private bool _blnDisposed;
        /// <summary>
        /// if the configuration is launched from easysetup
        /// </summary>
        private bool _blnIsLaunchedfromEasySetup;

        /// <summary>
        /// Instance of Interface IAlwaysView
        /// </summary>
        private IAlwaysView _objAlwaysView;

        /// <summary>
        /// Instance of AppletItemmanager class 
        /// </summary>
        private IAppletItemManager _objAppManager;

        /// <summary>
        /// instance of Current native culture
        /// </summary>
        private CultureInfo _objCurrentCulture;

        /// <summary>
        /// Instance of IFDTManagerCallback class
        /// </summary>
        private IFDTManagerCallback _objFDTManagerRef;

        /// <summary>
        /// Instance of IView class 
        /// </summary>
        private IView _objIView;

        /// <summary>
        /// Instance of DTGSVItems class
        /// </summary>
        private DTGSVItems _objSvItems;

        /// <summary>
        /// Instance of string class 
        /// </summary>
        private string _strInvokeID;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Designer-created layout and controls; the label and group captions are replaced from the
        /// resource table in RefreshUI.
        /// </summary>
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel2;
        private Label lblWindowName;
        private Panel panel1;
        /// <summary>
        /// Hidden item handler that SetAppletItemManagRef registers against the applet item manager
        /// and Cleanup unregisters and sets to null.
        /// </summary>
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private GroupBox grpCO2OutputValue;
        /// <summary>
        /// Combo bound to the Coordinator_outputMappingCO2 object; its option limits are rewritten
        /// by DensiMassOnOffChanged and its enabled state follows grpCO2OutputValue.
        /// </summary>
        private DTGLblCmbUnit cboOutputValueCO2;

        /// <summary>
        /// Defines the _objDebugger
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="EasySetupCurrentOutput2"/> class.
        /// </summary>
        public EasySetupCurrentOutput2()
        {
            // Builds the designer controls before anything else, because InitControls and the help
            // hook below work on those controls.
            InitializeComponent();

            // Help helper used by onHelpRequested when F1 is pressed.
            _objHelp = new DlgHelp();

            //F1
            this.HelpRequested += onHelpRequested;
            // Runs after InitializeComponent, so the combo width of 208 set by the designer is
            // replaced by COMBO_WIDTH, which is 150.
            InitControls();
        }

        #region Com Registration

        /// <summary>
        /// The RegisterFunction
        /// </summary>
        /// <param name="type">The type<see cref="Type"/></param>
        [ComVisible(false), ComRegisterFunction()]
        static void RegisterFunction(Type type)
        {
            // A missing CLSID key is skipped quietly, and a SecurityException from the registry is
            // only logged, so registration never throws to the COM registration tool.
            try
            {
                //get the class' unique ID (created by Guidgen)
                RegistryKey clsidKey = Registry.ClassesRoot.OpenSubKey(@"CLSID\" + type.GUID.ToString("B"), true);

                //Add a sub key to the class to mark our new ActiveX group
                if (null != clsidKey)
                {
                    // Marks the class as a control under its CLSID key.
                    clsidKey.CreateSubKey("Control");
                    // Adds the implemented-category subkey under the class key exactly as written.
                    clsidKey.CreateSubKey(@"Implemented Categories\{40FC6ED4-2438-11CF-A3DB-080036F12502}");

                    // Registry key added for control to work offline as a standalone.
                    var rkMiscStatus = clsidKey.CreateSubKey("MiscStatus");
                    // CreateSubKey may return null, so each value is written only when its key
                    // exists.
                    if (null != rkMiscStatus)
                    {
                        // Writes the fixed MiscStatus default value as given.
                        rkMiscStatus.SetValue("", "131457");
                    }

                    // Associate the Control with the Type Library It supports.
                    var typelib = clsidKey.CreateSubKey("TypeLib");
                    if (null != typelib)
                    {
                        // Links the control to the type library GUID of its own assembly, in
                        // registry brace format.
                        typelib.SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                    }
                    // Invariant culture keeps the version string free of locale-specific digits,
                    // so for example version 3.12 is written as "3.12".
                    var invariantInfo = CultureInfo.InvariantCulture;
                    // Only the major and minor parts of the assembly version are used below.
                    Version version = type.Assembly.GetName().Version;
                    if (null != clsidKey)
                    {
                        // Writes the "Major.Minor" version under a Version subkey, then closes the
                        // class key.
                        var verKey = clsidKey.CreateSubKey("Version");
                        if (null != verKey)
                        {
                            verKey.SetValue("", version.Major.ToString(invariantInfo) + "." +
                        version.Minor.ToString(invariantInfo));
                        }

                        // Closing the class key ends registration; the subkeys were opened with
                        // CreateSubKey as well.
                        clsidKey.Close();
                    }
                }
            }
            catch (System.Security.SecurityException)
            {
                // Writing under HKEY_CLASSES_ROOT needs administrator rights, so without them the
                // error is only logged.
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
        }

        /// <summary>
        /// The Unregisterfunction
        /// </summary>
        /// <param name="type">The type<see cref="Type"/></param>
        [ComVisible(false), ComUnregisterFunction()]
        static void Unregisterfunction(Type type)
        {
            //In case we just want to delete certain values and not the whole class, 
            // we can used OpenSubKey, and SetValue as above.  By deleting the whole tree,
            // we actually make the control unavailable in FDT software we've tested.
            try
            {
                // Removes the whole CLSID tree for this class, so every subkey written in
                // RegisterFunction goes with it.
                Registry.ClassesRoot.DeleteSubKeyTree(@"CLSID\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
                // Missing rights are logged and unregistration ends without throwing.
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
            catch (System.ArgumentException)
            {
                // DeleteSubKeyTree throws ArgumentException when the key does not exist, so
                // unregistering twice only logs.
                DebugTrace.LogError("Parameterize", " no such registry key ");
            }
        }

        #endregion

        #region External

        /// <summary>
        /// Implementation of Help file
        /// </summary>
        /// <returns>The <see cref="int"/></returns>
        int IContextHelp.ContextHelpID { get { return 1147; } }

        #endregion

        #region Private Functions

        /// <summary>
        /// Method to refreshes UI 
        /// </summary>
        private void RefreshUI()
        {
            // Without an always-view (before Init or after Cleanup) the captions keep their
            // current text.
            if (null != _objAlwaysView)
            {
                // Both the window title and the group caption load the same "EASYSETUP" resource.
                lblWindowName.Text = _objAlwaysView.LoadResString("EASYSETUP");
                grpCO2OutputValue.Text = _objAlwaysView.LoadResString("EASYSETUP");
            }
        }

        /// <summary>
        /// Method of setting Combo width
        /// </summary>
        private void InitControls()
        {
            // Overrides the width set in InitializeComponent.
            cboOutputValueCO2.ComboWidth = COMBO_WIDTH;
        }

        /// <summary>
        /// Method to clean up . Unregister the events ,Delete objects
        /// </summary>
        private void Cleanup()
        {
            // Releases everything this view holds; the finally block below also runs when the
            // guard returns early or a NullReferenceException is caught.
            try
            {
                // Guard for repeated calls, because PrepareToRelease and Destroy both call
                // Cleanup.
                if (_blnDisposed)
                {
                    return;
                }
                // Unregister all dich items
                if (null != dtgCtrlItemHandler1)
                {
                    // Unregisters the control-bound items before the handler reference is dropped.
                    dtgCtrlItemHandler1.UnRegister();
                }
                // Delete the objects created
                if (null != _objAlwaysView)
                {
                    // Unsubscribing before the reference is cleared stops the always-view from
                    // calling RefreshUI on a released control.
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                }
                // Clearing these references means later calls that use them, such as
                // PerformAuditTrailVariableEvent or TransmitterTypeChanged, will fail.
                _objFDTManagerRef = null;
                _objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                // Set last so that only a pass that got this far counts as done; if an exception
                // is caught first, a later call runs the steps again.
                _blnDisposed = true;
            }
            catch (NullReferenceException ex)
            {
                // The failure is only traced, and the finally block still releases the items
                // wrapper.
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR, ex.Message + ex.StackTrace);
            }
            finally
            {
                // On a second call _objSvItems is already null, so this block does nothing even
                // though finally runs.
                if (null != _objSvItems)
                {
                    // The view is unregistered from the applet item manager before the wrapper
                    // that holds it is disposed.
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                    _objAppManager = null;
                }
            }
        }
        #endregion
        #region External Interface
        /// <summary>
        /// Init method of Active X to accept Function call type and  invoke ID 
        /// </summary>
        /// <param name="invokeId">The invokeId<see cref="System.String"/></param>
        /// <param name="functionCall">The functionCall<see cref="System.String"/></param>
        /// <param name="dtm">The dtm<see cref="Jigfdt.Fdt100.IDtm"/></param>
        /// <returns>The <see cref="bool"/></returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            // Returns true only when the view was both registered and started; each failure path,
            // thrown exceptions included, returns false.
            try
            {

                // A null DTM is rejected before any field is changed.
                if (null == dtm)
                {
                    return false;
                }

                // If the DTM does not implement IFDTManagerCallback the cast gives null,
                // viewRegisterResult stays false and Init returns false below.
                _objFDTManagerRef = dtm as IFDTManagerCallback;
                GALNOBEX.Src.IAlwaysView alwaysView = null;
                bool viewRegisterResult = false;
                if (null != _objFDTManagerRef)
                {
                    IDTMStartAlwaysCallback startAlwaysView = _objFDTManagerRef.FetchStartAlwaysView();
                    // Direct cast, so a start-always object of another type throws
                    // InvalidCastException, which is caught below and turns into false.
                    alwaysView = (GALNOBEX.Src.IAlwaysView)startAlwaysView;
                    _objAlwaysView = alwaysView;
                }
                // Held in a field because the register and start calls take the view by ref.
                _objIView = this;
                if (null != _objFDTManagerRef)
                {
                    // Registers this view for the given invoke ID and function call; a false
                    // result ends Init.
                    viewRegisterResult = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
                }
                if (!viewRegisterResult)
                {
                    return false;
                }
                // Reached only when _objFDTManagerRef is not null, because otherwise
                // viewRegisterResult is still false.
                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
                // Publishes the manager and always-view through DTMHelper's static members, which
                // the slot and density handlers read through DTMHelper.
                DTMHelper.AppletItemManager = _objAppManager;
                DTMHelper.ObjAlwaysView = _objAlwaysView;
                // Starts the form by its full type name; anything other than DD_SUCCESS makes Init
                // return false.
                var viewStartResult = _objAppManager.fncStartFormbyRef(ref _objIView, @"CYVAREX.Src.EasySetup.EasySetupCurrentOutput2");
                // Copies whatever _objSvItems holds at this point; only SetAppletItemManagRef
                // assigns it.
                DTMHelper.ObjSvItems = _objSvItems;
                if (viewStartResult != GeneralCodes.DD_SUCCESS)
                {
                    return false;
                }
                // Stored only after a successful start, for use by CloseActivex later.
                _strInvokeID = invokeId;
            }
            catch (NullReferenceException ex)
            {
                // Traced and reported to the host as a failed Init.
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR, ex.Message + ex.StackTrace);
                return false;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR, ex.Message + ex.StackTrace);
                return false;
            }
            // All steps succeeded.
            return true;
        }

        /// <summary>
        /// Implemented Interface method for Active X
        /// </summary>
        /// <returns>The <see cref="bool"/></returns>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // Only a page launched from Easy Setup closes its ActiveX by invoke ID, and it must do
            // so before Cleanup sets _objSvItems to null.
            if (_blnIsLaunchedfromEasySetup)
            {
                _objSvItems.CloseActivex(_strInvokeID);
            }
            // Cleanup runs every time and the method always reports true.
            Cleanup();
            return true;
        }

        /// <summary>
        /// Interface method implementation of the method to get a string from the resource string table
        /// </summary>
        /// <param name="resourceId">The resourceId<see cref="System.String"/></param>
        /// <returns>The <see cref="string"/></returns>
        string IResource.GetTextFromResource(string resourceId)
        {
            // Before Init, or after Cleanup, resource lookups return null instead of throwing.
            if (null == _objAlwaysView)
            {
                return null;
            }
            return _objAlwaysView.LoadResString(resourceId);
        }

        /// <summary>
        /// Interface method implementation - control if  launched from easy setup
        /// </summary>
        /// <value>Sets the isLaunchedfromMDI</value>
        bool IResource.IsLaunchedfromMDI
        {
            // The value is ignored; the Easy Setup flag is set only through
            // IsLaunchedFromEasySetUp.
            set
            {
                //No Implementation
            }
        }
        /// <summary>
        /// Forwards an audit-trail change to the FDT manager; _objFDTManagerRef is used without a
        /// check, so Init must have succeeded and Cleanup must not have run yet.
        /// </summary>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {

            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);

        }

        /// <summary>
        /// Sets the parameter's state to either not syhnchronized or to dirty.
        /// It is used to ensure the correct icon is shown in front of the parameter
        /// </summary>
        /// <param name="objectName">Resource id (object id)</param>
        /// <param name="parameterState">Not synchronized or dirty</param>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        /// <summary>
        /// Method to gets the icon from resource String table
        /// </summary>
        /// <param name="resourceId">The resourceId<see cref="System.String"/></param>
        /// <returns>The <see cref="Icon"/></returns>
        Icon IResource.GetIconFromResource(string resourceId)
        {
            // Returns null when there is no always-view; otherwise the resource is cast to Icon
            // directly.
            if (null == _objAlwaysView)
            {
                return null;
            }
            return (Icon)_objAlwaysView.LoadResIcon(resourceId);
        }

        /// <summary>
        /// Gets the image from resource String table
        /// </summary>
        /// <param name="resourceId">The resourceId<see cref="System.String"/></param>
        /// <returns>The <see cref="Image"/></returns>
        Image IResource.GetImageFromResource(string resourceId)
        {
            // Returns null when there is no always-view; otherwise the resource is cast to Image
            // directly.
            if (null == _objAlwaysView)
            {
                return null;
            }
            return (Image)_objAlwaysView.LoadResImage(resourceId);
        }

        /// <summary>
        /// Interface method implementation - Launched from easy setup
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
            // The flag only makes PrepareToRelease close the ActiveX by invoke ID.
            _blnIsLaunchedfromEasySetup = true;
        }

        /// <summary>
        /// Method to get next control index
        /// </summary>
        /// <param name="nextControlIndex">The nextControlIndex<see cref="int"/></param>
        /// <param name="IsLastControl">The IsLastControl<see cref="bool"/></param>
        /// <param name="isError">The isError<see cref="bool"/></param>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool IsLastControl, ref bool isError)
        {
            // Picks the next Easy Setup page from option card slot 2: a value of 1 goes to the CO2
            // validator page, and any other value, for example 0, goes to the Action23 page.
            uint optionCardSlot2 = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot2", false);
            if (1 == optionCardSlot2)
            {
                nextControlIndex = (int)EasySetupControlEnum.CURRENT_OUTPUTCO2VALIDATOR;
            }
            else
            {
                nextControlIndex = (int)EasySetupControlEnum.CURRENT_OUTPUT2ACTION23;
            }
            // This page is never the last, and isError is left as the caller passed it.
            IsLastControl = false;
        }

        /// <summary>
        /// Removes the applets from memory
        /// </summary>
        /// <returns>The <see cref="ViewResult"/></returns>
        ViewResult IView.Destroy()
        {
            // Same release path as PrepareToRelease, but without closing the ActiveX.
            Cleanup();
            return ViewResult.VIEW_RESULT_SUCCESS;
        }

        /// <summary>
        /// Hides the view itself
        /// </summary>
        /// <returns>The <see cref="ViewResult"/></returns>
        ViewResult IView.Hide()
        {
            // Show and Hide do no work and always report success.
            return ViewResult.VIEW_RESULT_SUCCESS;
        }

        /// <summary>
        /// The NotifyChanged
        /// </summary>
        /// <param name="lAppletItemHandle">The lAppletItemHandle<see cref="int"/></param>
        /// <param name="bShadowValue">The bShadowValue<see cref="bool"/></param>
        /// <param name="lStateInfo">The lStateInfo<see cref="int"/></param>
        /// <param name="lUserlong">The lUserlong<see cref="int"/></param>
        /// <returns>The <see cref="ViewResult"/></returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Every path that reaches a handler, or throws, reports success; only a missing item
            // wrapper or an unknown handle gives FAIL.
            try
            {
                // A state info of 0 is treated as no change, even before the wrapper is checked.
                if (0 == lStateInfo)
                {
                    return ViewResult.VIEW_RESULT_SUCCESS;
                }
                if (null == _objSvItems)
                {
                    return ViewResult.VIEW_RESULT_FAIL;
                }
                // Handles not known to this view's wrapper are reported as failures.
                var appletItem = _objSvItems.GetItemByHandle(lAppletItemHandle);
                if (null == appletItem)
                {
                    return ViewResult.VIEW_RESULT_FAIL;
                }
                // Read once here but used only by the release cases; the other cases read their
                // values again inside their handlers.
                var itemValue = _objSvItems.GetItemCurrentValue(appletItem);
                switch (appletItem.ItemName)
                {
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        // The raw value is converted with the device culture; a true value closes
                        // this ActiveX by invoke ID.
                        var val = Convert.ToBoolean(itemValue, _objCurrentCulture);
                        if (val)
                        {
                            _objSvItems.CloseActivex(_strInvokeID);
                        }
                        break;
                    case "PhysicalBlockFEB_transmType":
                        // Notifications can arrive off the UI thread, so the handler is posted
                        // with BeginInvoke, which also means it runs after NotifyChanged has
                        // returned.
                        if (InvokeRequired)
                        {
                            MethodInvoker del = TransmitterTypeChanged;
                            BeginInvoke(del);
                        }
                        else
                        {
                            TransmitterTypeChanged();
                        }
                        break;
                    // A density or mass-flow state change rewrites the combo's option limits.
                    case "PrimaryCalcs_DensiMassEnabledState":
                        if (InvokeRequired)
                        {
                            MethodInvoker del = DensiMassOnOffChanged;
                            BeginInvoke(del);
                        }
                        else
                        {
                            DensiMassOnOffChanged();
                        }
                        break;
                    // Both slots call the same handler, which reads only slot 1.
                    case "PhysicalBlock_optioncardSlot1":
                    case "PhysicalBlock_optioncardSlot2":
                        if (InvokeRequired)
                        {
                            MethodInvoker del = OptionCardSlotChanged;
                            BeginInvoke(del);
                        }
                        else
                        {
                            OptionCardSlotChanged();
                        }
                        break;
                }
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR, ex.Message + ex.StackTrace);
                // Exceptions are traced but still reported as success to the caller.
                return ViewResult.VIEW_RESULT_SUCCESS;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR, ex.Message + ex.StackTrace);
                return ViewResult.VIEW_RESULT_SUCCESS;
            }
            return ViewResult.VIEW_RESULT_SUCCESS;
        }
        #endregion

        #region Public Functions

        /// <summary>
        /// Method to Set references to IAppletItemManager class
        /// </summary>
        /// <param name="lViewHandle">The lViewHandle<see cref="int"/></param>
        /// <param name="clsAppletItemManager">The clsAppletItemManager<see cref="IAppletItemManager"/></param>
        /// <returns>The <see cref="ViewResult"/></returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Needs the always-view from Init for the culture; without it the
            // NullReferenceException below turns the call into FAIL.
            try
            {

                _objAppManager = clsAppletItemManager;
                var blnAllSuccess = true;
                // The wrapper is tied to this view handle; NotifyChanged, the handlers and Cleanup
                // all go through this field.
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                var lSequence = new DTGSequenceManager(_objSvItems);
                // The country code from the always-view becomes the culture for later value
                // conversions.
                _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
                // Binds the designer controls, such as the combo, to the applet item manager.
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);

                // If the wrapper's base registration fails, the call returns FAIL before any item
                // below is registered.
                if (!_objSvItems.RegisterFDTItems())
                {
                    return ViewResult.VIEW_RESULT_FAIL;
                }
                // Register returns null on failure; the loop of checks keeps going so every item
                // is tried, and a single failure turns the result into FAIL at the end.
                if (null == _objSvItems.Register(DataTypeId.T_UNSIGNED_8, "&&private&&PreparetoRelease"))
                    blnAllSuccess = false;
                if (null == _objSvItems.Register(DataTypeId.T_UNSIGNED_8, "&&private&&PreparetoReleaseComm"))
                    blnAllSuccess = false;
                if (null == _objSvItems.Register(DataTypeId.T_UNSIGNED_32, "PhysicalBlockFEB_transmType"))
                    blnAllSuccess = false;
                // These three are registered with an extra true flag; the others use the default
                // overload.
                if (null == _objSvItems.Register(DataTypeId.T_UNSIGNED_32, "PhysicalBlock_optioncardSlot1", true))
                    blnAllSuccess = false;
                if (null == _objSvItems.Register(DataTypeId.T_UNSIGNED_32, "PhysicalBlock_optioncardSlot2", true))
                    blnAllSuccess = false;
                if (null == _objSvItems.Register(DataTypeId.T_UNSIGNED_32, "PrimaryCalcs_DensiMassEnabledState", true))
                   blnAllSuccess = false;
                // This item is registered but no case in NotifyChanged handles it.
                if (null == _objSvItems.Register(DataTypeId.T_UNSIGNED_32, "dummyobjectforregistration"))
                    blnAllSuccess = false;

                // Captions and the transmitter-type check run once here, on the UI thread, before
                // any change notification.
                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(RefreshUI));
                }
                else
                {
                    RefreshUI();
                }
                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(TransmitterTypeChanged));
                }
                else
                {
                    TransmitterTypeChanged();
                }
                // The culture subscription is made even when some registrations failed.
                RegisterEvent();
                // Reported only after the UI refresh and event subscription, so a partly
                // registered view is still live.
                if (!blnAllSuccess)
                {
                    return ViewResult.VIEW_RESULT_FAIL;
                }
            }
            catch (NullReferenceException ex)
            {
                // Exceptions before this point, including a null always-view, are traced and
                // reported as FAIL.
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR, ex.Message + ex.StackTrace);
                return ViewResult.VIEW_RESULT_FAIL;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR, ex.Message + ex.StackTrace);
                return ViewResult.VIEW_RESULT_FAIL;
            }
            return ViewResult.VIEW_RESULT_SUCCESS;
        }

        /// <summary>
        /// Method to shows the view itself
        /// </summary>
        /// <returns>The <see cref="ViewResult"/></returns>
        ViewResult IView.Show()
        {
            return ViewResult.VIEW_RESULT_SUCCESS;
        }
        #endregion

        #region User defined

        /// <summary>
        /// Method to subscribes AlwaysView for CVS2-9269 to update and load the labels and captions when the culture is changed.
        /// </summary>
        private void RegisterEvent()
        {
            // Subscribes to culture changes; Cleanup removes the same handler.
            try
            {
                // Only ThreadAbortException is caught here; other exceptions reach the caller's
                // handler.
                _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
            }
            catch (ThreadAbortException)
            {
                //do nothing. this is only triggered when the environement is css
            }
        }

        /// <summary>
        /// Event Handler of AlwaysView to check Culture change
        ///  to update and load the labels and captions when the culture is changed.
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/></param>
        /// <param name="ca">The ca<see cref="CultureArgsEventArgs"/></param>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // The culture is rebuilt before the refresh, so later value conversions use the new
            // country code.
            _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
            // The event can be raised from another thread, so RefreshUI is marshalled onto the
            // control's thread.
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
        /// Method to enable or disablle control to user input based on connect state.
        /// </summary>
        private void EnableDisableGUIBasedOnConnectState()
        {
            // The connect item is converted to a short and then to ConnectState; only ON_LINE
            // enables the whole control, and every other state disables it.
            var connectState = (ConnectState)Convert.ToInt16(_objSvItems.GetItemCurrentValue("&&private&&Connect"), _objCurrentCulture);
            if (connectState == ConnectState.ON_LINE)
            {
                Enabled = true;
            }
            else
            {
                Enabled = false;
            }

        }
        /// <summary>
        /// Method to Transmitter Type value Changed
        /// </summary>
        private void TransmitterTypeChanged()
        {
            // Enables the group first and disables it only for the MINT_VERSION transmitter type;
            // this runs after the slot handler too, so whichever runs last sets the result.
            grpCO2OutputValue.Enabled = true;
            if (_objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.MINT_VERSION)
            {
                grpCO2OutputValue.Enabled = false;
            }
        }


        /// <summary>
        /// Method to Option Card Slot Changed
        /// </summary>
        private void OptionCardSlotChanged()
        {
            // Reads slot 1 only: a value of 1 enables the CO2 group, and any other value, for
            // example 0 or 2, disables it.
            var optionCardSlowtValue = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot1", false);
            grpCO2OutputValue.Enabled = false;
            if (optionCardSlowtValue == 1)
            {
                grpCO2OutputValue.Enabled = true;
            }
        }

        /// <summary>
        /// Method to Density Massflow on/off changed
        /// </summary>
        private void DensiMassOnOffChanged()
        {
            // A state of 0 keeps only the first four of eleven entries in the combo's limit
            // object; any other value allows all eleven.
            var optionDensiMassEnableStateValue = DTMHelper.GetUIntObjectValue("PrimaryCalcs_DensiMassEnabledState", false);
            int[] variableArray;
            if (optionDensiMassEnableStateValue == 0)
            {
                variableArray = new int[11] { 1, 1, 1, 1, 0, 0, 0, 0, 0, 0, 0 };
            }
            else
            {
                variableArray = new int[11] { 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1 };
            }
            // Writes the octet array to the limit object that shares the combo's object name,
            // Coordinator_outputMappingCO2.
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_outputMappingCO2", variableArray);
        }

        /// <summary>
        /// Shows the context help on F1
        /// </summary>
        /// <param name="sender">The sender<see cref="object"/></param>
        /// <param name="hlpevent">The hlpevent<see cref="HelpEventArgs"/></param>
        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Needs both _objSvItems and _objAlwaysView, so F1 pressed before
            // SetAppletItemManagRef or after Cleanup throws here.
            string helpFileName = _objSvItems.FetchHelpFileName();
            // The country code string is parsed as an integer for the help language.
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), helpFileName);
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Frees only the designer components; the device items and events are released by
            // Cleanup.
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
            this.grpCO2OutputValue = new System.Windows.Forms.GroupBox();
            this.cboOutputValueCO2 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpCO2OutputValue.SuspendLayout();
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
            this.panel1.Controls.Add(this.grpCO2OutputValue);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(788, 685);
            this.panel1.TabIndex = 1;
            // 
            // grpCO2OutputValue
            // 
            this.grpCO2OutputValue.Controls.Add(this.cboOutputValueCO2);
            this.grpCO2OutputValue.Location = new System.Drawing.Point(13, 12);
            this.grpCO2OutputValue.Name = "grpCO2OutputValue";
            this.grpCO2OutputValue.Size = new System.Drawing.Size(420, 57);
            this.grpCO2OutputValue.TabIndex = 5;
            this.grpCO2OutputValue.TabStop = false;
            this.grpCO2OutputValue.Text = "Easy Setup";
            // 
            // cboOutputValueCO2
            // 
            this.cboOutputValueCO2.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboOutputValueCO2.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboOutputValueCO2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboOutputValueCO2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboOutputValueCO2.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboOutputValueCO2.CaptionLabel = "Current Out 2 Output";
            this.cboOutputValueCO2.CaptionUnit = null;
            this.cboOutputValueCO2.ComboWidth = 208;
            this.cboOutputValueCO2.CycleTimeCombo = 0;
            this.cboOutputValueCO2.DataSource = null;
            this.cboOutputValueCO2.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboOutputValueCO2.DropDownHeight = 106;
            this.cboOutputValueCO2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOutputValueCO2.DropDownWidth = 100;
            this.cboOutputValueCO2.Editable = true;
            this.cboOutputValueCO2.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboOutputValueCO2.FormatInfo = null;
            this.cboOutputValueCO2.FormattingEnabled = true;
            this.cboOutputValueCO2.IntegralHeight = true;
            this.cboOutputValueCO2.ItemHeight = 13;
            this.cboOutputValueCO2.LabelTextId = "CURRENTOUT2_OUTPUTVALUE";
            this.cboOutputValueCO2.LeftCombo = 155;
            this.cboOutputValueCO2.LeftLabel = 0;
            this.cboOutputValueCO2.LeftUnit = 369;
            this.cboOutputValueCO2.Location = new System.Drawing.Point(10, 19);
            this.cboOutputValueCO2.MaxDropDownItems = 8;
            this.cboOutputValueCO2.MaxLength = 0;
            this.cboOutputValueCO2.Name = "cboOutputValueCO2";
            this.cboOutputValueCO2.ObjectNameCombo = "Coordinator_outputMappingCO2";
            this.cboOutputValueCO2.ObjectNameUnit = "";
            this.cboOutputValueCO2.RegisterStatusCombo = false;
            this.cboOutputValueCO2.RegisterStatusUnit = false;
            this.cboOutputValueCO2.SelectedIndex = -1;
            this.cboOutputValueCO2.SelectedItem = null;
            this.cboOutputValueCO2.SelectedValue = null;
            this.cboOutputValueCO2.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.ReadWrite;
            this.cboOutputValueCO2.ShowIcon = true;
            this.cboOutputValueCO2.Size = new System.Drawing.Size(398, 21);
            this.cboOutputValueCO2.Sorted = false;
            this.cboOutputValueCO2.SuppressResize = true;
            this.cboOutputValueCO2.TabIndex = 1;
            this.cboOutputValueCO2.Tag = "1";
            this.cboOutputValueCO2.ToolTipIcon = null;
            this.cboOutputValueCO2.ToolTipText = "";
            this.cboOutputValueCO2.UnitTextId = "";
            this.cboOutputValueCO2.VisibleLabel = true;
            this.cboOutputValueCO2.VisibleUnit = true;
            this.cboOutputValueCO2.WidthLabel = 125;
            this.cboOutputValueCO2.WidthUnit = 28;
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
            // EasySetupCurrentOutput2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EasySetupCurrentOutput2";
            this.Size = new System.Drawing.Size(788, 714);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.grpCO2OutputValue.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
