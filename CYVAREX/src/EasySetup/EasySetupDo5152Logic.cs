/*
 * A user control hosted as an ActiveX control inside a DTM frame shows one combo box that edits
 * the DO2 logic output mapping, inside a group box that is enabled or disabled from device values.
 * Init gets the always-view and the applet item manager from the dtm, publishes them through
 * DTMHelper and starts the form. SetAppletItemManagRef builds the DTGSVItems wrapper and registers
 * for the device items this view watches. NotifyChanged then routes changes of those items to
 * DOModeChanged, DensiMassOnOffChanged or a close request. Cleanup releases these registrations
 * once, whether Destroy or PrepareToRelease calls it first.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using System.Runtime.InteropServices;
using Microsoft.Win32;                                          // required for registry access


//Jigfdt library
using Jigfdt.Fdt100;

using DRAVEVIO.DTM500.Library;

using GALNOBEX.Src;

namespace CYVAREX.Src.EasySetup
{
    /// <summary>
    /// EasySetupDo5152Logic class is the logic class for DO function Part in EasySetup
    /// </summary>
    public sealed class EasySetupDo5152Logic : System.Windows.Forms.UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {
        #region Variable Declarations
        /// <summary>
        /// Designer container; Dispose disposes it only when it is not null.
        /// </summary>
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel2;
        private Label lblWindowName;
        private Panel panel1;
        /// <summary>
        /// Hidden helper that SetAppletItemManagRef registers against the applet item manager;
        /// Cleanup unregisters it and sets it to null.
        /// </summary>
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        /// <summary>
        /// Set by Init from the dtm with an "as" cast, so it is null when the dtm does not
        /// implement IFDTManagerCallback; Init then returns false.
        /// </summary>
        private IFDTManagerCallback _objFDTManagerRef;
        /// <summary>
        /// Init points this at the control itself because the host calls take the view by ref.
        /// </summary>
        private IView _objIView;
        private IAppletItemManager _objAppManager;

        /// <summary>
        /// Makes Cleanup run its unregister steps once, even though both Destroy and
        /// PrepareToRelease call it.
        /// </summary>
        private bool _blnDisposed;
        /// <summary>
        /// Set by IResource.IsLaunchedFromEasySetUp; when true, PrepareToRelease first closes the
        /// ActiveX through _objSvItems.
        /// </summary>
        private bool _blnIsLaunchedfromEasySetup;
        /// <summary>
        /// Stored only at the end of a successful Init, and used to close the ActiveX later.
        /// </summary>
        private string _strInvokeID;

        // reference to alwaysview
        private IAlwaysView _objAlwaysView;

        //variable for saving current culture
        private CultureInfo _objCurrentCulture;

        //variable for DTGSVItems
        private DTGSVItems _objSvItems;

        private readonly IDlgHelp _objHelp;
        /// <summary>
        /// Tag passed with every trace message this control logs.
        /// </summary>
        private const string STR_COMPONENT_NAME = "DO2_Function";
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        //Constants Declarations
        private const int COMBO_WIDTH = 150;

        /// <summary>
        /// Enabled only while DOModeChanged reads a DO2 mode of 1.
        /// </summary>
        private GroupBox grpDO5152Logic;
        private DTGLblCmbUnit cboDO2LogicOutputAction;
        #endregion


        #region Constructor
        /// <summary>
        /// constructor function
        /// </summary>
        public EasySetupDo5152Logic()
        {
            // InitializeComponent must run first, because it creates the combo box that
            // InitControls changes.
            InitializeComponent();
            _objHelp = new DlgHelp();
            // The handler reads _objSvItems and _objAlwaysView, which are only set later by Init
            // and SetAppletItemManagRef.
            HelpRequested += onHelpRequested;
            InitControls();
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Handles the registration of the control.
        /// </summary>
        /// <param name="type"></param>
        [ComVisible(false), System.Runtime.InteropServices.ComRegisterFunction]
        private static void RegisterFunction(Type type)
        {
            // Runs during COM registration and writes the ActiveX entries under
            // HKEY_CLASSES_ROOT\CLSID\{guid}.
            try 
            {
                RegistryKey key;
                RegistryKey subKey2;
                RegistryKey subKey3;

                // Format "B" gives the GUID in braces. The key is opened for writing, and if it
                // does not exist yet nothing below is written.
                key = Registry.ClassesRoot.OpenSubKey("CLSID\\" +
                    type.GUID.ToString("B"), true);

                if (key != null)
                {
                    // These subkeys and values are what an ActiveX host reads when it lists and
                    // loads the control.
                    key.CreateSubKey("Control");

                    key.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");

                            subKey2 = key.CreateSubKey("MiscStatus");
                    if (subKey2 != null)
                    {
                        subKey2.SetValue("", "131457");
                    }

                            subKey3 = key.CreateSubKey("TypeLib");
                    if (subKey3 != null)
                    {
                        // The default value is the assembly's type library GUID, also in brace
                        // format.
                        subKey3.SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                    }
                }

                CultureInfo ci = CultureInfo.InvariantCulture;

                Version vs = type.Assembly.GetName().Version;

                RegistryKey subKey4;

                if (key != null)
                {
                    subKey4 = key.CreateSubKey("Version");

                    if (subKey4 != null)
                    {
                        subKey4.SetValue("", vs.Major.ToString(ci) + "." + vs.Minor.ToString(ci));
                    }

                    key.Close();
                }

            }
            catch (System.Security.SecurityException)
            {
                // Only SecurityException is caught here; any other exception leaves the method and
                // reaches the registration tool.
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }

        }

        /// <summary>
        /// Handles the deregistration of the file from the PC.
        /// </summary>
        /// <param name="type"></param>
        [ComVisible(false), System.Runtime.InteropServices.ComUnregisterFunction]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                // Deletes the whole CLSID entry together with every subkey RegisterFunction
                // created. An ArgumentException from a missing key is caught below.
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

        /// <summary>
        /// This method is used to Refresh UI
        /// </summary>
        private void RefreshUI()
        {
            // Until Init has set the always-view, the title label keeps its designer text.
            if (_objAlwaysView != null)
            {
                lblWindowName.Text = _objAlwaysView.LoadResString("EASYSETUP");
            }
        }

        /// <summary>
        /// private function to set the control width of the combobox
        /// </summary>
        private void InitControls()
        {
            ((DTGIntermediateComboBox)cboDO2LogicOutputAction).ComboWidth = COMBO_WIDTH;
        }

        /// <summary>
        /// Releases the registrations and references held by the control.
        /// </summary>
        private void Cleanup()
        {
        try
            {
                // This early return still passes through the finally block, which does nothing
                // once _objSvItems is null.
                if (_blnDisposed)
                {
                    return;
                }

                if (dtgCtrlItemHandler1 != null)
                {
                    // Unsubscribing here keeps a released view from getting item notifications.
                    dtgCtrlItemHandler1.UnRegister();
                }

                if (_objAlwaysView != null)
                {
                    // Removes the handler that RegisterEvent added, so culture changes stop
                    // calling into this control.
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                }

                _objFDTManagerRef = null;
                _objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                _blnDisposed = true;
            }

            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Debug, ex.Message + ex.StackTrace);
            }

            finally
            {
                // Runs whether or not the try block threw. It unregisters the view from the applet
                // item manager before disposing the wrapper that owns that manager reference.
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

        #region event handlers

        /// <summary>
        /// Method that will recieve the Context ID of the respective UI
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get
            {
                return 1072; // Easysetup ID
            }
        }

        /// <summary>
        /// Initializes the control and registers the view with the DTM.
        /// </summary>
        /// <param name="invokeId"></param>
        /// <param name="functionCall"></param>
        /// <param name="dtm"></param>
        /// <returns></returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
        // Init sets up the control in this order: get the always-view, register the view, get the
        // applet item manager, publish shared references, then start the form. Any failed step
        // returns false.
        try
            {
                if (dtm == null)
                {
                    return false;
                }

                _objFDTManagerRef = dtm as IFDTManagerCallback;
                bool blnInvokeReturn = false;

                IDTMStartAlwaysCallback objStartAlwaysCallback;

                if (_objFDTManagerRef != null)
                {
                    objStartAlwaysCallback = _objFDTManagerRef.FetchStartAlwaysView();
                    // A hard cast, so a callback that is not an IAlwaysView throws
                    // InvalidCastException; the general catch below turns that into false.
                    _objAlwaysView = (IAlwaysView)objStartAlwaysCallback;
                }

                _objIView = this;

                if (_objFDTManagerRef != null)
                {
                    // Without a manager reference, blnInvokeReturn stays false and Init fails at
                    // the next check.
                    blnInvokeReturn = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
                }

                if (!blnInvokeReturn)
                {
                    return false;
                }

                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();

                // DTMHelper is static shared state. DOModeChanged and DensiMassOnOffChanged read
                // item values through it, so it must be filled before they run.
                DTMHelper.AppletItemManager = _objAppManager;
                DTMHelper.ObjAlwaysView = _objAlwaysView;

                // The fully qualified type name of this control is passed to the applet item
                // manager when starting the form.
                GeneralCodes returnResult = _objAppManager.fncStartFormbyRef(ref _objIView, "CYVAREX.Src.EasySetup.EasySetupDo5152Logic");
                // This is non-null only if SetAppletItemManagRef has already run before this line.
                DTMHelper.ObjSvItems = _objSvItems;
                if (returnResult != GeneralCodes.GENERAL_OK)
                {
                    return false;
                }
                // Pushes the initial mapping limits before reporting success. _strInvokeID is set
                // only on this success path.
                DensiMassOnOffChanged();
                _strInvokeID = invokeId;
                return true;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Debug, ex.Message + ex.StackTrace);
                // Exceptions are logged with their stack trace, and the host just sees false.
                return false;
            }
            catch (System.Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Debug, ex.Message + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// This methos is used to invokes cleanup of resource before the activex is been destroyed.
        /// </summary>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // With the flag set, the ActiveX is closed with the invoke ID saved by Init before the
            // references are released.
            if (_blnIsLaunchedfromEasySetup)
            {
                _objSvItems.CloseActivex(_strInvokeID);
            }
            Cleanup();
            return true;
        }

        /// <summary>
        /// This method is used to Fetch text from Resource Server
        /// </summary>
        /// <param name="resourceId"></param>
        /// <returns></returns>
        string IResource.GetTextFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
            {
                // Returns null instead of throwing when the always-view has not been set yet.
                return null;
            }

            return _objAlwaysView.LoadResString(resourceId);
        }


        bool IResource.IsLaunchedfromMDI
        {
            // The value is discarded; this control keeps no MDI state.
            set
            {
            }
        }

        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Passes audit trail changes straight on to the FDT manager reference set in Init.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        /// <summary>
        /// This method is used to Fetch Icon from Resource Server
        /// </summary>
        /// <param name="resourceId"></param>
        /// <returns></returns>
        Icon IResource.GetIconFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
            {
                return null;
            }

            // The loaded object is cast to Icon, so a resource of another type throws here.
            return (Icon)_objAlwaysView.LoadResIcon(resourceId);
        }

        /// <summary>
        /// This method is used to Fetch Image from Resource Server
        /// </summary>
        /// <param name="resourceId"></param>
        /// <returns></returns>
        Image IResource.GetImageFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
            {
                return null;
            }

            return (Image)_objAlwaysView.LoadResImage(resourceId);
        }

        /// <summary>
        /// Marks the control as launched from easy setup.
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
            _blnIsLaunchedfromEasySetup = true;
        }

        /// <summary>
        /// Picks the next Easy Setup page index from the transmitter type: 21 for MINT_VERSION, 15
        /// for any other type. This page is never the last one, and isError is left unchanged.
        /// </summary>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool IsLastControl, ref bool isError)
        {
            if (_objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.MINT_VERSION)
            {
                nextControlIndex = 21;
            }
            else
            {
                nextControlIndex = 15;
            }

            IsLastControl = false;
        }

        /// <summary>
        /// Method to clean up and destroy the dialog
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Destroy()
        {
            // Destroy and PrepareToRelease share Cleanup, which _blnDisposed guards against
            // running twice.
            Cleanup();
            return ViewResult.VIEWRESULT_OK;
        }

        /// <summary>
        /// Hide and Show return OK without changing anything.
        /// </summary>
        ViewResult IView.Hide()
        {
            return ViewResult.VIEWRESULT_OK;
        }

        /// <summary>
        /// Handles the notify change that is exposed to the host application
        /// </summary>
        /// <param name="lAppletItemHandle"></param>
        /// <param name="bShadowValue"></param>
        /// <param name="lStateInfo"></param>
        /// <param name="lUserlong"></param>
        /// <returns></returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
        try
            {
                // A notification whose state info is 0 is ignored.
                if (lStateInfo == 0)
                {
                    return ViewResult.VIEWRESULT_OK;
                }
                uint unppdate = 0;
                bool bppdate;
                string strItemName;
                // The handle is turned into an item name and matched below. Names with no case
                // fall through and return OK.
                _objAppManager.GetItemName(lAppletItemHandle, out strItemName);
                switch (strItemName)
                {
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        _objAppManager.GetUIntEx(lAppletItemHandle, ref unppdate, false);
                        // Convert.ToBoolean treats any nonzero value as true. For example, 1
                        // closes the ActiveX and 0 does nothing.
                        bppdate = Convert.ToBoolean(unppdate, _objCurrentCulture);
                        if (!bppdate)
                        {
                            break;
                        }
                        _objSvItems.CloseActivex(_strInvokeID);
                        break;
                    case "DigitalOutput_DO2_Mode":
                        // Notifications can arrive on a non-UI thread. BeginInvoke queues the
                        // update on the UI thread and does not wait for it.
                        if (InvokeRequired)
                        {
                            MethodInvoker optionMethodDelegate = DOModeChanged;
                            BeginInvoke(optionMethodDelegate);
                        }
                        else
                        {
                            DOModeChanged();
                        }
                        break;
                    case "PrimaryCalcs_BatchFlowEnabledState":
                    // Both states lead to the same recompute, because the mapping mask depends on
                    // both values.
                    case "PrimaryCalcs_DensiMassEnabledState":
                        if (InvokeRequired)
                        {
                            MethodInvoker displayMethodDelegate = DensiMassOnOffChanged;
                            BeginInvoke(displayMethodDelegate);
                        }
                        else
                        {
                            DensiMassOnOffChanged();
                        }
                        break;
                }

                return ViewResult.VIEWRESULT_OK;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Debug, ex.Message + ex.StackTrace);
                // All failures are logged and still reported as OK, so the host never sees an
                // error from this method.
                return ViewResult.VIEWRESULT_OK;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Debug, ex.Message + ex.StackTrace);
                return ViewResult.VIEWRESULT_OK;
            }
        }

        /// <summary>
        /// This methos is the entry point for AppltemManager to interact with the Applet UserInterface
        /// </summary>
        /// <param name="lViewHandle"></param>
        /// <param name="clsAppletItemManager"></param>
        /// <returns></returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
        try
            {
                _objAppManager = clsAppletItemManager;
                bool blnRegisterSuccessful = true;
                int lRetStatus = -1;
                // A new wrapper is built for each call, tied to the view handle the host supplies.
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                // Instantiate the DTGSequenceManager class and pass the DTGSVItems to the constructor
                // Sequence Control creates its object in the SetAppletItemManagRef() method
                new DTGSequenceManager(_objSvItems);
                // Needs _objAlwaysView from Init. If it is null, the NullReferenceException is
                // caught below and Fail is returned.
                _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);

                //Register for each parameter in the applet
                if (!_objSvItems.RegisterFDTItems())
                {
                    return ViewResult.VIEWRESULT_Fail;
                }

                // Each failed registration only clears the flag, so every remaining item is still
                // tried. lRetStatus is shared and overwritten by each call.
                if (_objAppManager.fncRegisterViewAtAppletItem("&&private&&PreparetoRelease", false, lViewHandle, ref lRetStatus, 0, 0) != GeneralCodes.GENERAL_OK)
                {
                    blnRegisterSuccessful = false;
                }

                if (_objAppManager.fncRegisterViewAtAppletItem("&&private&&PreparetoReleaseComm", false, lViewHandle, ref lRetStatus, 0, 0) != GeneralCodes.GENERAL_OK)
                {
                    blnRegisterSuccessful = false;
                }

                if (_objAppManager.fncRegisterViewAtAppletItem("PhysicalBlockFEB_transmType", true, lViewHandle, ref lRetStatus, 0, 0) != GeneralCodes.GENERAL_OK)
                {
                    blnRegisterSuccessful = false;
                }

                if (_objAppManager.fncRegisterViewAtAppletItem("DigitalOutput_DO2_Mode", false, lViewHandle, ref lRetStatus, 0, 0) != GeneralCodes.GENERAL_OK)
                {
                    blnRegisterSuccessful = false;
                }

                // The two enabled-state items are registered with 100 as the fifth argument, while
                // the other items use 0.
                if (_objAppManager.fncRegisterViewAtAppletItem("PrimaryCalcs_DensiMassEnabledState", false, lViewHandle, ref lRetStatus, 100, 0) != GeneralCodes.GENERAL_OK)
                {
                    blnRegisterSuccessful = false;
                }

                if (_objAppManager.fncRegisterViewAtAppletItem("PrimaryCalcs_BatchFlowEnabledState", false, lViewHandle, ref lRetStatus, 100, 0) != GeneralCodes.GENERAL_OK)
                {
                    blnRegisterSuccessful = false;
                }

                if (_objAppManager.fncRegisterViewAtAppletItem("dummyobjectforregistration", false, lViewHandle, ref lRetStatus, 0, 0) != GeneralCodes.GENERAL_OK)
                {
                    blnRegisterSuccessful = false;
                }
                // The mapping, the title and the culture subscription are all set up even when
                // some registrations failed; the failure is reported only at the end.
                DensiMassOnOffChanged();

                //LANG3 IMplementation
                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(RefreshUI));
                }
                else
                {
                    RefreshUI();
                }

                //Register language change event to refresh UI
                RegisterEvent();

                if (!blnRegisterSuccessful)
                {
                    return ViewResult.VIEWRESULT_Fail;
                }

                return ViewResult.VIEWRESULT_OK;
            }

            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Debug, ex.Message + ex.StackTrace);
                return ViewResult.VIEWRESULT_Fail;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Debug, ex.Message + ex.StackTrace);
                return ViewResult.VIEWRESULT_Fail;
            }
        }

        ViewResult IView.Show()
        {
            return ViewResult.VIEWRESULT_OK;
        }

        #endregion

        #region LANG3 Support Methods
        /// <summary>
        /// This method registers events for Language change
        /// Added as part of LANG3 Development
        /// </summary>
        private void RegisterEvent()
        {
            try
            {
                // Only ThreadAbortException is caught here. A null always-view throws
                // NullReferenceException, which the caller's catch turns into Fail.
                _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
            }
            catch (ThreadAbortException)
            {
                // ignored
            }
        }

        /// <summary>
        /// This method reloads the resouces, refreshes the UI 
        /// when LANG3 culture change event is fired from alwaysView
        /// </summary>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // The culture is refreshed before the UI, so later value conversions use the new
            // country code.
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
        #endregion // LANG3 Support methods
    
        /// <summary>
        /// This method disables GUI based on Connect State
        /// </summary>
        private void EnableDisableGUIBasedOnConnectState()
        {
            // The connect item's current value is converted to a short and cast to ConnectState.
            // Connect_On enables the whole control, and any other state disables it.
            ConnectState connectState = (ConnectState)Convert.ToInt16(_objSvItems.GetItemCurrentValue(DTMConstants.STR_SVD_CONNECT), _objCurrentCulture);
            if (connectState == ConnectState.Connect_On)
            {
                Enabled = true;
            }
            else
            {
                Enabled = false;
            }
        }

        /// <summary>
        ///  Digital Output Functions
        /// </summary>
        private void DOModeChanged()
        {
            // The group starts disabled and is enabled only when the mode equals exactly 1.
            uint currentMode = DTMHelper.GetUIntObjectValue("DigitalOutput_DO2_Mode", false);
            grpDO5152Logic.Enabled = false;

            if (currentMode == 1)
            {
                grpDO5152Logic.Enabled = true;
            }
        }

        /// <summary>
        ///  This function disable the mapping dynamically, when density and batch flow function disable state.
        /// </summary>
        private void DensiMassOnOffChanged()
        {
            // Both values are read through DTMHelper, so Init must have set its references first.
            uint currentStatePrimarycalcsDensiMass = DTMHelper.GetUIntObjectValue("PrimaryCalcs_DensiMassEnabledState", false);
            uint currentStatePrimarycalcsBatchFlow = DTMHelper.GetUIntObjectValue("PrimaryCalcs_BatchFlowEnabledState", false);
            // This starting value is replaced in every branch below. The first four entries are
            // always 1, entry 4 is 1 only when batch flow is nonzero, and entry 5 is 1 only when
            // DensiMass is nonzero.
            int[] temparrylist = { 1, 1, 1, 1, 1, 1 };
            if (currentStatePrimarycalcsDensiMass == 0)  //0 means disable
            {
                if (currentStatePrimarycalcsBatchFlow == 0) //0 means disable
                {
                    temparrylist = new[] { 1, 1, 1, 1, 0, 0 };
                }
                else
                {
                    temparrylist = new[] { 1, 1, 1, 1, 1, 0 };
                }

            }
            else if (currentStatePrimarycalcsBatchFlow == 0) //0 means disable
            {
                // For example, DensiMass 2 with batch flow 0 gives {1,1,1,1,0,1}, and DensiMass 0
                // with batch flow 1 gives {1,1,1,1,1,0}.
                temparrylist = new[] { 1, 1, 1, 1, 0, 1 };
            }
            else
            {
                temparrylist = new[] { 1, 1, 1, 1, 1, 1 };
            }

            // The mask is written to the object-limit item for Coordinator_outputMappingLogicDO2,
            // the same object the combo box binds through ObjectNameCombo.
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_outputMappingLogicDO2", temparrylist);
        }

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            // Only designer components are disposed here. Item registrations are released by
            // Cleanup, through Destroy or PrepareToRelease.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanel1 = new TableLayoutPanel();
            panel2 = new Panel();
            lblWindowName = new Label();
            panel1 = new Panel();
            grpDO5152Logic = new GroupBox();
            cboDO2LogicOutputAction = new DTGLblCmbUnit();
            dtgCtrlItemHandler1 = new DTGCtrlItemHandler();
            tableLayoutPanel1.SuspendLayout();
            panel2.SuspendLayout();
            panel1.SuspendLayout();
            grpDO5152Logic.SuspendLayout();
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
            lblWindowName.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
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
            panel1.Controls.Add(grpDO5152Logic);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 29);
            panel1.Margin = new Padding(0);
            panel1.Name = "panel1";
            panel1.Size = new Size(788, 685);
            panel1.TabIndex = 1;
            // 
            // grpDO5152Logic
            // 
            grpDO5152Logic.Controls.Add(cboDO2LogicOutputAction);
            grpDO5152Logic.Location = new Point(13, 12);
            grpDO5152Logic.Name = "grpDO5152Logic";
            grpDO5152Logic.Size = new Size(420, 57);
            grpDO5152Logic.TabIndex = 9;
            grpDO5152Logic.TabStop = false;
            grpDO5152Logic.Text = "Dig.Out 51/52 Logic";
            // 
            // cboDO2LogicOutputAction
            // 
            ((DTGIntermediateComboBox)cboDO2LogicOutputAction).AlignmentLabel = ContentAlignment.MiddleLeft;
            ((DTGIntermediateComboBox)cboDO2LogicOutputAction).AlignmentUnit = ContentAlignment.MiddleLeft;
            ((DTGIntermediateComboBox)cboDO2LogicOutputAction).AutoCompleteMode = AutoCompleteMode.None;
            ((DTGIntermediateComboBox)cboDO2LogicOutputAction).AutoCompleteSource = AutoCompleteSource.None;
            ((DTGIntermediateComboBox)cboDO2LogicOutputAction).BackColorControl = SystemColors.Window;
            ((DTGIntermediateComboBox)cboDO2LogicOutputAction).CaptionLabel = "Logic Output Action";
            ((DTGIntermediateComboBox)cboDO2LogicOutputAction).CaptionUnit = null;
            ((DTGIntermediateComboBox)cboDO2LogicOutputAction).ComboWidth = 188;
            cboDO2LogicOutputAction.CycleTimeCombo = 0;
            ((DTGIntermediateComboBox)cboDO2LogicOutputAction).DataSource = null;
            ((DTGIntermediateComboBox)cboDO2LogicOutputAction).DrawMode = DrawMode.Normal;
            ((DTGIntermediateComboBox)cboDO2LogicOutputAction).DropDownHeight = 106;
            ((DTGIntermediateComboBox)cboDO2LogicOutputAction).DropDownStyle = ComboBoxStyle.DropDownList;
            ((DTGIntermediateComboBox)cboDO2LogicOutputAction).DropDownWidth = 150;
            ((DTGIntermediateComboBox)cboDO2LogicOutputAction).Editable = true;
            ((DTGIntermediateComboBox)cboDO2LogicOutputAction).FlatStyle = FlatStyle.Standard;
            ((DTGIntermediateComboBox)cboDO2LogicOutputAction).FormatInfo = null;
            ((DTGIntermediateComboBox)cboDO2LogicOutputAction).FormattingEnabled = true;
            ((DTGIntermediateComboBox)cboDO2LogicOutputAction).IntegralHeight = false;
            ((DTGIntermediateComboBox)cboDO2LogicOutputAction).ItemHeight = 13;
            cboDO2LogicOutputAction.LabelTextId = "LOGIC_OUTPUT_ACTION";
            ((DTGIntermediateComboBox)cboDO2LogicOutputAction).LeftCombo = 155;
            ((DTGIntermediateComboBox)cboDO2LogicOutputAction).LeftLabel = 0;
            ((DTGIntermediateComboBox)cboDO2LogicOutputAction).LeftUnit = 349;
            cboDO2LogicOutputAction.Location = new Point(6, 19);
            ((DTGIntermediateComboBox)cboDO2LogicOutputAction).MaxDropDownItems = 8;
            ((DTGIntermediateComboBox)cboDO2LogicOutputAction).MaxLength = 0;
            cboDO2LogicOutputAction.Name = "cboDO2LogicOutputAction";
            cboDO2LogicOutputAction.ObjectNameCombo = "Coordinator_outputMappingLogicDO2";
            cboDO2LogicOutputAction.ObjectNameUnit = "";
            cboDO2LogicOutputAction.RegisterStatusCombo = false;
            cboDO2LogicOutputAction.RegisterStatusUnit = false;
            ((DTGIntermediateComboBox)cboDO2LogicOutputAction).SelectedIndex = -1;
            ((DTGIntermediateComboBox)cboDO2LogicOutputAction).SelectedItem = null;
            ((DTGIntermediateComboBox)cboDO2LogicOutputAction).SelectedValue = null;
            ((DTGIntermediateComboBox)cboDO2LogicOutputAction).SetIcon = ComboParameterIcon.Parameter;
            ((DTGIntermediateComboBox)cboDO2LogicOutputAction).ShowIcon = true;
            cboDO2LogicOutputAction.Size = new Size(350, 21);
            ((DTGIntermediateComboBox)cboDO2LogicOutputAction).Sorted = false;
            ((DTGIntermediateComboBox)cboDO2LogicOutputAction).SuppressResize = true;
            cboDO2LogicOutputAction.TabIndex = 2;
            cboDO2LogicOutputAction.ToolTipIcon = null;
            cboDO2LogicOutputAction.ToolTipText = "";
            cboDO2LogicOutputAction.UnitTextId = "";
            ((DTGIntermediateComboBox)cboDO2LogicOutputAction).VisibleLabel = true;
            ((DTGIntermediateComboBox)cboDO2LogicOutputAction).VisibleUnit = true;
            ((DTGIntermediateComboBox)cboDO2LogicOutputAction).WidthLabel = 125;
            ((DTGIntermediateComboBox)cboDO2LogicOutputAction).WidthUnit = 0;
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
            // EasySetupDo5152Logic
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            Controls.Add(tableLayoutPanel1);
            Controls.Add(dtgCtrlItemHandler1);
            Margin = new Padding(0);
            Name = "EasySetupDo5152Logic";
            Size = new Size(788, 714);
            tableLayoutPanel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel1.ResumeLayout(false);
            grpDO5152Logic.ResumeLayout(false);
            ResumeLayout(false);

        }
        #endregion

        #region Help Support Methods

        /// <summary>
        /// This method shows User Help file for DTM based on Language installed.
        /// </summary>
        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Help needs _objSvItems and _objAlwaysView, so it works only after Init and
            // SetAppletItemManagRef have run. The country code is passed to the help call as an
            // integer.
            string strHelpFilename = _objSvItems.FetchHelpFileName();
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), strHelpFilename);
        }

        #endregion
    }
}
