/*
 * Provides one easy-setup page, a user control that shows and edits the logic output action of a
 * digital output, and enables, limits and captions that setting from device item values. Init
 * comes first: it resolves the manager callback and always-view, points the shared DTMHelper
 * statics at them and starts the form. SetAppletItemManagRef then builds the item set, registers
 * the watched items and runs the first refresh; it needs the always-view from Init. After that,
 * NotifyChanged routes each item change by name to a handler and moves UI work onto the control's
 * thread. PrepareToRelease or Destroy finish in Cleanup, which unregisters and drops the
 * references.
 */
#region User namespaces

using System;
using System.Globalization;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Jigfdt.Fdt100;
using Microsoft.Win32;
using DRAVEVIO.DTM500.Library;
using GALNOBEX.Src;


#endregion User namespaces

namespace CYVAREX.Src.EasySetup
{
    /// <summary>
    /// The EasySetupDoV1V2Logic handles the functionalities of EasySetupDoV1V2Logic User Control.
    /// </summary>
    public sealed class EasySetupDoV1V2Logic : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the EasySetupDoV1V2Logic
        /// </summary>
        public EasySetupDoV1V2Logic()
        {
            // The designer controls must exist before InitControls and the help hookup touch them,
            // so this call comes first.
            InitializeComponent();

            this._objHelp = new DlgHelp();
            // F1 help goes through onHelpRequested. That handler reads _objSvItems and
            // _objAlwaysView, so it only has data after Init and SetAppletItemManagRef have run.
            this.HelpRequested += new HelpEventHandler(this.onHelpRequested);
            // Runs after InitializeComponent, so the combo width set here replaces the designer
            // value of 188 with 150.
            this.InitControls();
        }

        #endregion Constructors

        #region Member Variables

        /// <summary>
        /// Tag passed with every trace message this control writes from its exception handlers.
        /// </summary>
        private const string STR_COMPONENT_NAME = "DO2_Function";        
        /// <summary>
        /// Width given to the logic output action combo in InitControls. It overrides the designer
        /// setting.
        /// </summary>
        private const int COMBO_WIDTH = 150;
        /// <summary>
        /// Passed as the state argument when SetAppletItemManagRef registers the items that
        /// NotifyChanged handles by value. The two prepare-to-release items are registered with 0
        /// instead.
        /// </summary>
        private const int VALUE_STATE_CHANGED = 100;

        /// <summary>
        /// Debugger helper instance
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        /// <summary>
        /// Dialog help instance
        /// </summary>
        private readonly IDlgHelp _objHelp;

        /// <summary>
        /// is disposed flag
        /// </summary>
        private bool _blnDisposed;

        /// <summary>
        /// Flag which identifies whether the EasySetup is in progress.
        /// </summary>
        private bool _blnIsLaunchedfromEasySetup;

        /// <summary>
        /// An AlwaysView Reference for DRAVEVIO DTM Manager
        /// </summary>
        private IAlwaysView _objAlwaysView;

        /// <summary>
        /// To hold the applet item manager reference
        /// </summary>
        private IAppletItemManager _objAppManager;

        /// <summary>
        /// To Hold the current culture
        /// </summary>
        private CultureInfo _objCurrentCulture;

        /// <summary>
        /// FDT Manager
        /// </summary>
        private IFDTManagerCallback _objFDTManagerRef;

        /// <summary>
        /// Holds the IView
        /// </summary>
        private IView _objIView;

        /// <summary>
        /// this variable holds svitems of the control
        /// </summary>
        private DTGSVItems _objSvItems;

        /// <summary>
        /// To Hold the invokeId
        /// </summary>
        private string _strInvokeID;

        #endregion Member Variables

        #region Static Methods

        /// <summary>
        /// Register method with static RegisterFunction attribute so that this method gets called end of class load.
        /// </summary>
        /// <param name="type"> Type passed from Class Load Event.</param>
        [ComRegisterFunctionAttribute]
        [ComVisible(false)]
        private static void RegisterFunction(Type type)
        {
            // Only SecurityException is caught and logged. Any other exception leaves this method.
            try
            {
                // Opens the class's CLSID key for writing, using the braced GUID form. If the key
                // does not exist, the result is null and none of the subkeys below are written,
                // although the version is still read.
                RegistryKey objHKCR = Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);
                if (objHKCR != null)
                {
                    objHKCR.CreateSubKey("Control");
                    // Adds the component-category subkey. The GUID is written exactly as given.
                    objHKCR.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");

                    RegistryKey objRegMisc = objHKCR.CreateSubKey("MiscStatus");
                    if (objRegMisc != null)
                    {
                        // Sets the default (unnamed) value of MiscStatus. The number is stored as
                        // given.
                        objRegMisc.SetValue(String.Empty, "131457");
                    }

                    RegistryKey objRegTypelib = objHKCR.CreateSubKey("TypeLib");
                    if (objRegTypelib != null)
                    {
                        // Points the class at its assembly's type library, stored as a braced GUID
                        // string.
                        objRegTypelib.SetValue(String.Empty, Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                    }
                }

                // The invariant culture keeps the version digits free of locale-specific
                // formatting.
                CultureInfo objCulture = CultureInfo.InvariantCulture;
                Version objAssemblyVer = type.Assembly.GetName().Version;

                if (objHKCR != null)
                {
                    RegistryKey objRegVersion = objHKCR.CreateSubKey("Version");
                    if (objRegVersion != null)
                    {
                        objRegVersion.SetValue(String.Empty, objAssemblyVer.Major.ToString(objCulture) + "." + objAssemblyVer.Minor.ToString(objCulture));
                    }

                    // The CLSID key is closed here, at the end of the success path.
                    objHKCR.Close();
                }
            }
            catch (System.Security.SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
        }

        /// <summary>
        /// Unregister method with static UnregisterFunction attribute so that this method gets called during during unload of the class.
        /// </summary>
        /// <param name="type"> Type passed from Class Load Event.</param>
        [ComVisible(false)]
        [ComUnregisterFunction]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                // Removes the whole CLSID subtree, including every subkey RegisterFunction added.
                Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
            catch (ArgumentException)
            {
                // If the key does not exist, DeleteSubKeyTree throws ArgumentException. That case
                // is logged rather than raised.
                DebugTrace.LogError("Parameterize", " no such registry key ");
            }
        }

        #endregion Static Methods

        #region Private Methods

        /// <summary>
        /// Refresh the UI by clearing and getting the caption, unit, tooltip and form text
        /// from the resource file.
        /// </summary>
        private void RefreshUI()
        {
            // Before Init has supplied the always-view, the title label is left unchanged.
            if (null != _objAlwaysView)
            {
                lblWindowName.Text = _objAlwaysView.LoadResString("EASYSETUP");
            }
        }

        /// <summary>
        /// Initializes the Objects
        /// </summary>
        private void InitControls()
        {
            cboDO3LogicOutputAction.ComboWidth = COMBO_WIDTH;           
        }

        /// <summary>
        /// cleanup the object before dipsosing
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // Makes repeated calls short: PrepareToRelease and Destroy both end here. On a
                // second call the try body returns at once, and the finally block finds
                // _objSvItems already null, so nothing more happens.
                if (this._blnDisposed)
                {
                    return;
                }

                if (null != dtgCtrlItemHandler1)
                {
                    // Undoes the Register call that SetAppletItemManagRef made on this hidden
                    // handler.
                    this.dtgCtrlItemHandler1.UnRegister();
                }
                              
                this._objFDTManagerRef = null;
                if (null != this._objAlwaysView)
                {
                    // Removal works even with a new delegate instance, because delegates compare
                    // by target and method. This matches the subscription made in RegisterEvent.
                    this._objAlwaysView.OnCultureChanged -= new EventHandler<CultureArgsEventArgs>(this.objAlwaysView_OnCultureChanged);
                }
                this._objAlwaysView = null;
                
                this.dtgCtrlItemHandler1 = null;
               
                // Set last, so a NullReferenceException thrown above leaves the flag clear and a
                // later call tries the cleanup again.
                _blnDisposed = true;
            }
            catch (NullReferenceException ex)
            {                
                this._objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.HIGH, ex.Message + ex.StackTrace);
            }
            finally
            {
                // Runs even after an early return or a caught exception. It unregisters this view
                // from the item manager and disposes the item set that SetAppletItemManagRef
                // created.
                if (_objSvItems != null)
                {
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                    _objAppManager = null;
                }
            }
        }        
       
        #endregion Private Methods      

        #region Interface Prop/Methods

        #region IContextHelp.ContextHelpID

        /// <summary>
        /// IContextHelpID Interface Method
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            // Returns a fixed help context id, whatever the control's state.
            get
            {
                // return the variable help context id.
                return 1160;
            }
        }

        #endregion IContextHelp.ContextHelpID

        #region IDtmActiveXControl

        #region IDtmActiveXControl.Init()

        /// <summary>
        /// Host uses this method to pass a session reference to an activeX control (this parameter is required).
        /// </summary>
        /// <param name="invokeId">string representation of the invokeId if this object was called with a systemcall,
        /// null otherwise. An activex may use this id further to open a second activex window with a different
        /// system method.</param>
        /// <param name="functionCall">string with the name of the function to be called while initializing.</param>
        /// <param name="dtm">a reference to the dtm holding this object, may be null.</param>
        /// <returns>True when success otherwise false.</returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                // Without a DTM nothing can be resolved, so Init fails before touching any field.
                if (null == dtm)
                {
                    return false;
                }

                // If the DTM does not implement the manager callback, the cast gives null.
                // blnRetVal then stays false and Init returns false below.
                _objFDTManagerRef = dtm as IFDTManagerCallback;

                bool blnRetVal = false;
                if (_objFDTManagerRef != null)
                {
                    IDTMStartAlwaysCallback baseobject = _objFDTManagerRef.FetchStartAlwaysView();
                    // The always-view comes from the manager and is used for resources, culture,
                    // transmitter type and help.
                    _objAlwaysView = (IAlwaysView)baseobject;
                }

                _objIView = this;

                if (_objFDTManagerRef != null)
                {
                    // Registers this control as a view with the host, passing the invoke id and
                    // function name through unchanged.
                    blnRetVal = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
                }

                if (!blnRetVal)
                {
                    return false;
                }

                // Reached only after a successful view registration, so _objFDTManagerRef is not
                // null here.
                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();

                // The shared helper is pointed at this page's objects before any DTMHelper call.
                DTMHelper.AppletItemManager = _objAppManager;
                // These static assignments must come before DensiMassOnOffChanged, because that
                // method reads and writes items only through DTMHelper.
                DTMHelper.ObjAlwaysView = _objAlwaysView;


                GeneralCodes code = _objAppManager.fncStartFormbyRef(ref _objIView, "CYVAREX.Src.EasySetup.EasySetupDoV1V2Logic");
                // Hands the helper whatever item set this page holds at this point, which is null
                // until SetAppletItemManagRef has run.
                DTMHelper.ObjSvItems = _objSvItems;

                // A start code other than CODE_OK fails Init, but the DTMHelper statics stay set.
                if (code != DRAVEVIO.DTM500.Library.GeneralCodes.CODE_OK)
                {
                    return false;
                }

                // Applies the batch flow and DensiMass limits to the output action choices once
                // the form has started.
                this.DensiMassOnOffChanged();
                // The invoke id is kept only after a successful start. PrepareToRelease and the
                // prepare-to-release notification later use it to close this window.
                _strInvokeID = invokeId;

                return true;
            }
            catch (NullReferenceException ex)
            {                
                this._objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.HIGH, ex.Message + ex.StackTrace);
                return false;
            }
            catch (Exception ex)
            {                
                this._objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.HIGH, ex.Message + ex.StackTrace);
                return false;
            }
        }

        #endregion IDtmActiveXControl.Init()

        #region IDtmActiveXControl.PrepareToRelease()

        /// <summary>
        ///  Prepare Control for closure
        /// </summary>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // The flag is set only through IResource.IsLaunchedFromEasySetUp. Only in that case is
            // the ActiveX window closed by its stored invoke id before cleanup.
            if (_blnIsLaunchedfromEasySetup)
            {
                _objSvItems.CloseActivex(_strInvokeID);
            }

            Cleanup();

            // Always reports success, whether or not the steps above did anything.
            return true;
        }

        #endregion IDtmActiveXControl.PrepareToRelease()

        #endregion IDtmActiveXControl

        #region IResource

        /// <summary>
        /// Returns the corresponding string to the passed resource ID
        /// </summary>
        /// <param name="resourceId">Resource ID of the string</param>
        /// <returns>The corresponding string to the passed resource ID</returns>
        string IResource.GetTextFromResource(string resourceId)
        {
            if (null == _objAlwaysView)
            {
                // Before Init has supplied the always-view, every resource lookup gives null
                // instead of throwing.
                return null;
            }

            return _objAlwaysView.LoadResString(resourceId);
        }

        /// <summary>
        /// property is set from mainform when starting as activex
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set
            {
            }
        }

        /// <summary>
        /// Performs Audit trail Varibale Event. 
        /// </summary>
        /// <param name="parameterName"> parameterName</param>
        /// <param name="changedFrom"> changedFrom </param>
        /// <param name="changedTo"> changedTo </param>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Forwards the audit entry to the manager callback. Init must have set that reference
            // first.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        /// <summary>
        /// Update The Database State
        /// </summary>
        /// <param name="objectName"> objectName </param>
        /// <param name="parameterState"> parameterState </param>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        #endregion IResource

        #region Resource

        Icon IResource.GetIconFromResource(string resourceId)
        {
            if (null == this._objAlwaysView)
            {
                return null;
            }

            // Casts the always-view result to Icon. Before Init the method returns null instead.
            return (Icon)this._objAlwaysView.LoadResIcon(resourceId);
        }

        Image IResource.GetImageFromResource(string resourceId)
        {
            if (null == this._objAlwaysView)
            {
                return null;
            }

            return (Image)this._objAlwaysView.LoadResImage(resourceId);
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
            // Once set, this flag is never cleared in this class. It makes PrepareToRelease close
            // the window by invoke id.
            _blnIsLaunchedfromEasySetup = true;
        }

        #endregion Resource

        #region IResource.NextClickedinEasySetup

        /// <summary>
        /// This function asks this usercontrol to give the index of next usercontrol.
        /// Appropriate values for next index
        /// </summary>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool IsLastControl, ref bool isError)
        {
            // This page always names the same fixed index as the next step and never reports
            // itself as the last one. isError is left as the caller passed it.
            nextControlIndex = 17; // This is a hardcoded value
            IsLastControl = false;
        }

        #endregion IResource.NextClickedinEasySetup

        #region IView Members

        #region IView.Destroy()

        /// <summary>
        /// View Interface Method
        /// </summary>
        /// <returns>ViewResult.VIEW_OK or an ViewResult.VRESULT_FAILED if an error occured during processing
        /// (no further attempt to access the view will be made in this case)</returns>
        ViewResult IView.Destroy()
        {
            // Both Destroy and PrepareToRelease lead to Cleanup, and its disposed flag keeps the
            // second run short.
            this.Cleanup();
            return ViewResult.VIEW_OK;
        }

        #endregion IView.Destroy()

        #region IView.Hide()

        /// <summary>
        /// View Interface Method
        /// </summary>
        /// <returns>ViewResult.VIEW_OK or an ViewResult.VRESULT_FAILED if an error occured during processing</returns>
        ViewResult IView.Hide()
        {
            // Hide and Show do no work and always report success.
            return ViewResult.VIEW_OK;
        }

        #endregion IView.Hide()

        #region IView.NotifyChanged()

        /// <summary>
        /// View Interface Method
        /// </summary>
        /// <param name="lAppletItemHandle">The item (of 0 if no item is involved)</param>
        /// <param name="bShadowValue">If bShadow = True, the item state is given with lStateInfo (not used)</param>
        /// <param name="lStateInfo">The item state if bShadow = True (not used)</param>
        /// <param name="lUserlong">If bShadow = False</param>
        /// <returns>ViewResult.VIEW_OK or an ViewResult.VRESULT_FAILED if an error occured during processing</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // A notification with state info 0 is acknowledged without looking up the item.
                if (lStateInfo == 0)
                {
                    return ViewResult.VIEW_OK;
                }

                string strItemName;
                uint ui32PulseOut = 0;
                bool blnResult;

                // The item handle is turned into its name, and the switch below works on that
                // name. A name with no case simply returns VIEW_OK.
                _objAppManager.GetItemName(lAppletItemHandle, out strItemName);

                switch (strItemName)
                {
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        {
                            // Reads the item's current value as an unsigned integer.
                            _objAppManager.GetUIntEx(lAppletItemHandle, ref ui32PulseOut,false);

                            // Convert.ToBoolean maps 0 to false and any other value to true. So a
                            // value of 0 does nothing, and for example 1 closes the window.
                            blnResult = Convert.ToBoolean(ui32PulseOut, _objCurrentCulture);
                            if (!blnResult)
                            {
                                break;
                            }

                            _objSvItems.CloseActivex(_strInvokeID);
                            break;
                        }
                    case "PhysicalBlockFEB_transmType":
                        {   
                            if (this.InvokeRequired)
                            {
                                // BeginInvoke queues the handler on the UI thread and returns at
                                // once, so the handler runs after this notification returns.
                                MethodInvoker delMethodInvoker = new MethodInvoker(this.TransmitterTypeChanged);
                                this.BeginInvoke(delMethodInvoker);
                            }
                            else
                            {
                                TransmitterTypeChanged();
                            }

                            break;
                        }
                    // Both option card slots go to one handler, because it reads both slots each
                    // time.
                    case "PhysicalBlock_optioncardSlot1":
                    case "PhysicalBlock_optioncardSlot2":
                        {
                            if (this.InvokeRequired)
                            {
                                MethodInvoker delMethodInvoker = new MethodInvoker(this.OptionCardSlotChanged);
                                this.BeginInvoke(delMethodInvoker);
                            }
                            else
                            {
                                OptionCardSlotChanged();
                            }

                            break;
                        }
                    case "DigitalOutput_DO3_Mode":
                        {
                            if (this.InvokeRequired)
                            {
                                MethodInvoker delMethodInvoker = new MethodInvoker(this.DOModeChanged);
                                this.BeginInvoke(delMethodInvoker);
                            }
                            else
                            {
                                DOModeChanged();
                            }

                            break;
                        }
                    // Batch flow and DensiMass share one handler, because the allowed choices
                    // depend on both values together.
                    case "PrimaryCalcs_BatchFlowEnabledState":
                    case "PrimaryCalcs_DensiMassEnabledState":
                        {
                            if (this.InvokeRequired)
                            {
                                MethodInvoker delMethodInvoker = new MethodInvoker(this.DensiMassOnOffChanged);

                                this.BeginInvoke(delMethodInvoker);
                            }
                            else
                            {
                                DensiMassOnOffChanged();
                            }
                            break;
                        }
                }

                return ViewResult.VIEW_OK;
            }
            catch (NullReferenceException ex)
            {               
                this._objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.HIGH, ex.Message + ex.StackTrace); 
                return ViewResult.VIEW_OK;
            }
            catch (Exception ex)
            {                
                this._objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.HIGH, ex.Message + ex.StackTrace);
                return ViewResult.VIEW_OK;
            }
        }

        #endregion IView.NotifyChanged()

        #region IView.SetAppletItemManagRef()

        /// <summary>
        /// View Interface Method
        /// </summary>
        /// <param name="lViewHandle">Reference handle by the Item Manager</param>
        /// <param name="clsAppletItemManager">The AppletItemManager reference</param>
        /// <returns>ViewResult.VIEW_OK or an ViewResult.VRESULT_FAILED if an error occured during processing</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // The manager is stored before anything else, because DensiMassOnOffChanged and
                // NotifyChanged depend on it.
                _objAppManager = clsAppletItemManager;
                bool blnResult = true;
                int res = -1;

                // Creates the item set for this view handle. Cleanup later unregisters and
                // disposes it.
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                new DTGSequenceManager(this._objSvItems);

                // Cache the current culture
                this._objCurrentCulture = new CultureInfo(this._objAlwaysView.GetCountryCode);

                // Registering for IResource
                this.dtgCtrlItemHandler1.Register(clsAppletItemManager, this);

                // If the item set cannot register its items, the method returns before any watched
                // item is registered and before the UI refresh.
                if (!this._objSvItems.RegisterFDTItems())
                {
                    return ViewResult.VIEW_FAILED;
                }

                // Each registration result is checked, and a failure only clears blnResult. The
                // remaining registrations and the UI refresh still run, and VIEW_FAILED is
                // returned at the end. The ref result value is reused each time and never read.
                if (_objAppManager.fncRegisterViewAtAppletItem("&&private&&PreparetoRelease", false, lViewHandle, ref res, 0, 0)
                    != DRAVEVIO.DTM500.Library.GeneralCodes.CODE_OK)
                {
                    blnResult = false;
                }
                if (_objAppManager.fncRegisterViewAtAppletItem("&&private&&PreparetoReleaseComm", false, lViewHandle, ref res, 0, 0)
                    != DRAVEVIO.DTM500.Library.GeneralCodes.CODE_OK)
                {
                    blnResult = false;                
                }
                // Registered with the value-state tag, so its changes reach NotifyChanged and
                // TransmitterTypeChanged.
                if (_objAppManager.fncRegisterViewAtAppletItem("PhysicalBlockFEB_transmType", true, lViewHandle, ref res, VALUE_STATE_CHANGED, 0)
                    != DRAVEVIO.DTM500.Library.GeneralCodes.CODE_OK)
                {
                    blnResult = false;                    
                }
                if (_objAppManager.fncRegisterViewAtAppletItem("PhysicalBlock_optioncardSlot1", true, lViewHandle, ref res, VALUE_STATE_CHANGED, 0)
                    != DRAVEVIO.DTM500.Library.GeneralCodes.CODE_OK)
                {
                    blnResult = false;                    
                }
                if (_objAppManager.fncRegisterViewAtAppletItem("PhysicalBlock_optioncardSlot2", true, lViewHandle, ref res, VALUE_STATE_CHANGED, 0)
                    != DRAVEVIO.DTM500.Library.GeneralCodes.CODE_OK)
                {
                    blnResult = false;                    
                }
                if (_objAppManager.fncRegisterViewAtAppletItem("DigitalOutput_DO3_Mode", false, lViewHandle, ref res, VALUE_STATE_CHANGED, 0)
                    != DRAVEVIO.DTM500.Library.GeneralCodes.CODE_OK)
                {
                    blnResult = false;                    
                }
                if (_objAppManager.fncRegisterViewAtAppletItem("PrimaryCalcs_DensiMassEnabledState", false, lViewHandle, ref res, VALUE_STATE_CHANGED, 0)
                    != DRAVEVIO.DTM500.Library.GeneralCodes.CODE_OK)
                {
                    blnResult = false;                    
                }
                if (_objAppManager.fncRegisterViewAtAppletItem("PrimaryCalcs_BatchFlowEnabledState", false, lViewHandle, ref res, VALUE_STATE_CHANGED, 0)
                    != DRAVEVIO.DTM500.Library.GeneralCodes.CODE_OK)
                {
                    blnResult = false;                
                }
                // This name has no case in NotifyChanged, so notifications for it end at VIEW_OK.
                if (_objAppManager.fncRegisterViewAtAppletItem("dummyobjectforregistration", false, lViewHandle, ref res, VALUE_STATE_CHANGED, 0)
                    != DRAVEVIO.DTM500.Library.GeneralCodes.CODE_OK)
                {
                    blnResult = false;                   
                }

                // Runs directly on the calling thread. It does not touch any control and only
                // updates the limit object through DTMHelper.
                this.DensiMassOnOffChanged();

                // Both UI refreshes are posted to the UI thread when called from another thread,
                // so they may finish after this method has returned.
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

                // Subscribes to culture changes only after the refresh is queued. Cleanup removes
                // this subscription.
                RegisterEvent();

                // The registration result is applied only here, after the UI setup has already
                // run.
                if (!blnResult)
                {
                    return ViewResult.VIEW_FAILED;
                }

                return ViewResult.VIEW_OK;
            }
            catch (NullReferenceException e)
            {                
                this._objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.HIGH, e.Message + e.StackTrace);
                return ViewResult.VIEW_FAILED;
            }
            catch (Exception ex)
            {                
                this._objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.HIGH, ex.Message + ex.StackTrace);
                return ViewResult.VIEW_FAILED;
            }
        }

        #endregion IView.SetAppletItemManagRef()

        #region IView.Show()

        /// <summary>
        /// View Interface Method
        /// </summary>
        /// <returns>ViewResult.VIEW_OK or an ViewResult.VRESULT_FAILED if an error occured during processing</returns>
        ViewResult IView.Show()
        {
            return ViewResult.VIEW_OK;
        }

        #endregion IView.Show()

        #endregion IView Members

        #endregion Interface Prop/Methods

        #region Events

        /// <summary>
        /// Register to the DRAVEVIO.DTM500.Library Events
        /// </summary>
        private void RegisterEvent()
        {
            try
            {
                // Needs _objAlwaysView. If it is null, the NullReferenceException reaches the
                // handler in SetAppletItemManagRef.
                this._objAlwaysView.OnCultureChanged += new EventHandler<CultureArgsEventArgs>(this.objAlwaysView_OnCultureChanged);
            }
            catch (System.Threading.ThreadAbortException)
            {
                // Only a thread abort is swallowed here.
                ; // do nothing
            }
        }

        /// <summary>
        /// This console is used for handling Culture Events.
        /// </summary>
        /// <param name="sender"> Sender object</param>
        /// <param name="ca"> CultureArgsEventArgs, It will contain the culture informations. </param>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // The culture is rebuilt from the new country code before the refresh, so later
            // conversions use it.
            _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(RefreshUI));
            }
            else
            {
                RefreshUI();
            }
        }

        #endregion Events

        #region UIEvents

        /// <summary>
        /// based on the lock state, the GUI buttons are enabled or disabled.
        /// </summary>
        private void EnableDisableGUIBasedOnConnectState()
        {
            // Reads the connect item's current value as a 16-bit integer and compares it with
            // ONLINE. Any other state disables the whole control.
            ConnectState connectState = (ConnectState)Convert.ToInt16(_objSvItems.GetItemCurrentValue("&&private&&Connect"), _objCurrentCulture);
            if (connectState == ConnectState.ONLINE)
            {
                this.Enabled = true;
            }
            else
            {
                this.Enabled = false;
            }
        }

        /// <summary>
        /// Enable Disable control depending on transmitter type.
        /// </summary>
        private void TransmitterTypeChanged()
        {
            // Enables the group first, so the group is enabled again after it leaves the MINT
            // type. Both this method and DOModeChanged write the same Enabled flag, so whichever
            // runs last decides.
            grpDOV1V2Logic.Enabled = true;   
            // For the MINT transmitter type the group is always disabled; every other type
            // enables it again.
            if (_objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.MINT_VERSION)
            {
                // Only the MINT type disables the group. Every other type leaves it enabled.
                grpDOV1V2Logic.Enabled = false;                
            }
        }
        /// <summary>
        /// DO Mode Changed
        /// </summary>
        private void DOModeChanged()
        {

            uint uiDOMode;
            // Reads the DO mode through the shared helper, so Init must have set the DTMHelper
            // statics.
            uiDOMode = DTMHelper.GetUIntObjectValue("DigitalOutput_DO3_Mode", false);

            // Only mode 1 enables the group. For example, mode 0 or 2 leaves it disabled.
            grpDOV1V2Logic.Enabled = false;
            if (uiDOMode ==1)
            {
                grpDOV1V2Logic.Enabled = true; 
            }                      
        }
        /// <summary>
        /// Updates the group caption depending on the option card fitted in each slot.
        /// </summary>
        private void OptionCardSlotChanged()
        {
            uint slotOneValue = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot1", false);
            uint slotTwoValue = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot2", false);
            // Each slot is checked on its own. When both slots hold 3, slot two is checked last
            // and its caption wins. When neither does, the caption keeps its previous text.
            if (slotOneValue == 3)
            {
                this.grpDOV1V2Logic.Text = "Dig.Out V1/V2 Logic";
              
            }
            if (slotTwoValue == 3)
            {
                this.grpDOV1V2Logic.Text = "Dig.Out V3/V4 Logic";             
            } 
        }
        /// <summary>
        /// Limits the logic output action choices depending on whether
        /// batch flow and DensiMass are enabled.
        /// </summary>
        private void DensiMassOnOffChanged()
        {
            uint uiDensiMass = DTMHelper.GetUIntObjectValue("PrimaryCalcs_DensiMassEnabledState", false);

            uint BatchFlow = DTMHelper.GetUIntObjectValue("PrimaryCalcs_BatchFlowEnabledState", false);

            // This start value is always replaced by one of the four branches below.
            int[] intNavigationOctet = new int[] {1, 1, 1, 1, 1, 1};

            // The first four choices are always allowed. The fifth is allowed only when batch flow
            // is non-zero and the sixth only when DensiMass is non-zero. For example, DensiMass 0
            // with batch flow 1 gives {1,1,1,1,1,0}.
            if (uiDensiMass == 0)
            {
                if (BatchFlow == 0)
                {
                    intNavigationOctet = new int[] {1, 1, 1, 1, 0, 0 };
                }
                else
                {
                    intNavigationOctet = new int[] { 1, 1, 1, 1, 1, 0 };
                }                
            }
            else
            {
                if (BatchFlow == 0)
                {
                    intNavigationOctet = new int[] { 1, 1, 1, 1, 0, 1 };
                }
                else
                {
                    intNavigationOctet = new int[] { 1, 1, 1, 1, 1, 1 };
                }
            }
            // Writes the mask to the limit object whose name has the same suffix as the combo's
            // ObjectNameCombo.
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_outputMappingLogicDO3", intNavigationOctet);
        }
        #endregion     

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>        
        protected override void Dispose(bool disposing)
        {
            // Frees only the designer container. Cleanup runs through Destroy or PrepareToRelease
            // and is not called here.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion Dispose

        #region Control Designer Code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel2;
        /// <summary>
        /// Title label. RefreshUI fills it from the resources at start and on each culture change.
        /// </summary>
        private Label lblWindowName;
        private Panel panel1;
        /// <summary>
        /// Hidden item handler. SetAppletItemManagRef registers it with the manager and this
        /// control, Cleanup unregisters it and sets it to null.
        /// </summary>
        private DTGCtrlItemHandler dtgCtrlItemHandler1;    
        /// <summary>
        /// TransmitterTypeChanged and DOModeChanged enable or disable this group, and
        /// OptionCardSlotChanged sets its caption.
        /// </summary>
        private GroupBox grpDOV1V2Logic;
        #region DTG_DESIGNER_GENERATED_CODE_INIT_CALLS
        /// <summary>
        /// Combo bound by object name to the logic output item. DensiMassOnOffChanged sets which of
        /// its choices are allowed.
        /// </summary>
        private DTGLblCmbUnit cboDO3LogicOutputAction;
        #endregion DTG_DESIGNER_GENERATED_CODE_INIT_CALLS

        /// <summary>
        /// Required method for Designer support - Initializes all the control components
        /// </summary>
        private void InitializeComponent()
        {
        	this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
        	this.panel2 = new System.Windows.Forms.Panel();
        	this.lblWindowName = new System.Windows.Forms.Label();
        	this.panel1 = new System.Windows.Forms.Panel();
        	this.grpDOV1V2Logic = new System.Windows.Forms.GroupBox();
        	this.cboDO3LogicOutputAction = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
        	this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
        	this.tableLayoutPanel1.SuspendLayout();
        	this.panel2.SuspendLayout();
        	this.panel1.SuspendLayout();
        	this.grpDOV1V2Logic.SuspendLayout();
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
        	this.panel1.Controls.Add(this.grpDOV1V2Logic);
        	this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
        	this.panel1.Location = new System.Drawing.Point(0, 29);
        	this.panel1.Margin = new System.Windows.Forms.Padding(0);
        	this.panel1.Name = "panel1";
        	this.panel1.Size = new System.Drawing.Size(788, 685);
        	this.panel1.TabIndex = 1;
        	// 
        	// grpDOV1V2Logic
        	// 
        	this.grpDOV1V2Logic.Controls.Add(this.cboDO3LogicOutputAction);
        	this.grpDOV1V2Logic.Location = new System.Drawing.Point(13, 12);
        	this.grpDOV1V2Logic.Name = "grpDOV1V2Logic";
        	this.grpDOV1V2Logic.Size = new System.Drawing.Size(420, 57);
        	this.grpDOV1V2Logic.TabIndex = 9;
        	this.grpDOV1V2Logic.TabStop = false;
        	this.grpDOV1V2Logic.Text = "Dig.Out V1/V2 Logic";
        	// 
        	// cboDO3LogicOutputAction
        	// 
        	this.cboDO3LogicOutputAction.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
        	this.cboDO3LogicOutputAction.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
        	this.cboDO3LogicOutputAction.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
        	this.cboDO3LogicOutputAction.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
        	this.cboDO3LogicOutputAction.BackColorControl = System.Drawing.SystemColors.Window;
        	this.cboDO3LogicOutputAction.CaptionLabel = "Logic Output Action";
        	this.cboDO3LogicOutputAction.CaptionUnit = null;
        	this.cboDO3LogicOutputAction.ComboWidth = 188;
        	this.cboDO3LogicOutputAction.CycleTimeCombo = 0;
        	this.cboDO3LogicOutputAction.DataSource = null;
        	this.cboDO3LogicOutputAction.DrawMode = System.Windows.Forms.DrawMode.Normal;
        	this.cboDO3LogicOutputAction.DropDownHeight = 106;
        	this.cboDO3LogicOutputAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        	this.cboDO3LogicOutputAction.DropDownWidth = 150;
        	this.cboDO3LogicOutputAction.Editable = true;
        	this.cboDO3LogicOutputAction.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
        	this.cboDO3LogicOutputAction.FormatInfo = null;
        	this.cboDO3LogicOutputAction.FormattingEnabled = true;
        	this.cboDO3LogicOutputAction.IntegralHeight = true;
        	this.cboDO3LogicOutputAction.ItemHeight = 13;
        	this.cboDO3LogicOutputAction.LabelTextId = "LOGIC_OUTPUT_ACTION";
        	this.cboDO3LogicOutputAction.LeftCombo = 155;
        	this.cboDO3LogicOutputAction.LeftLabel = 0;
        	this.cboDO3LogicOutputAction.LeftUnit = 349;
        	this.cboDO3LogicOutputAction.Location = new System.Drawing.Point(10, 20);
        	this.cboDO3LogicOutputAction.MaxDropDownItems = 8;
        	this.cboDO3LogicOutputAction.MaxLength = 0;
        	this.cboDO3LogicOutputAction.Name = "cboDO3LogicOutputAction";
        	this.cboDO3LogicOutputAction.ObjectNameCombo = "Coordinator_outputMappingLogicDO3";
        	this.cboDO3LogicOutputAction.ObjectNameUnit = "";
        	this.cboDO3LogicOutputAction.RegisterStatusCombo = false;
        	this.cboDO3LogicOutputAction.RegisterStatusUnit = false;
        	this.cboDO3LogicOutputAction.SelectedIndex = -1;
        	this.cboDO3LogicOutputAction.SelectedItem = null;
        	this.cboDO3LogicOutputAction.SelectedValue = null;
        	this.cboDO3LogicOutputAction.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
        	this.cboDO3LogicOutputAction.ShowIcon = true;
        	this.cboDO3LogicOutputAction.Size = new System.Drawing.Size(350, 21);
        	this.cboDO3LogicOutputAction.Sorted = false;
        	this.cboDO3LogicOutputAction.SuppressResize = true;
        	this.cboDO3LogicOutputAction.TabIndex = 2;
        	this.cboDO3LogicOutputAction.ToolTipIcon = null;
        	this.cboDO3LogicOutputAction.ToolTipText = "";
        	this.cboDO3LogicOutputAction.UnitTextId = "";
        	this.cboDO3LogicOutputAction.VisibleLabel = true;
        	this.cboDO3LogicOutputAction.VisibleUnit = true;
        	this.cboDO3LogicOutputAction.WidthLabel = 125;
        	this.cboDO3LogicOutputAction.WidthUnit = 0;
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
        	// EasySetupDoV1V2Logic
        	// 
        	this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        	this.BackColor = System.Drawing.Color.White;
        	this.Controls.Add(this.tableLayoutPanel1);
        	this.Controls.Add(this.dtgCtrlItemHandler1);
        	this.Margin = new System.Windows.Forms.Padding(0);
        	this.Name = "EasySetupDoV1V2Logic";
        	this.Size = new System.Drawing.Size(788, 714);
        	this.tableLayoutPanel1.ResumeLayout(false);
        	this.panel2.ResumeLayout(false);
        	this.panel2.PerformLayout();
        	this.panel1.ResumeLayout(false);
        	this.grpDOV1V2Logic.ResumeLayout(false);
        	this.ResumeLayout(false);
        }
        #endregion Control Designer Code

		#region ContextHelp
        /// <summary>
        /// Event Handler when Help is requested
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="hlpevent">HelpEventArgs</param>
        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Both lookups need SetAppletItemManagRef and Init to have run first. Before then,
            // _objSvItems or _objAlwaysView is still null.
            String strHelpFileName = _objSvItems.FetchHelpFileName();
            // The country code is converted to an integer and passed with this page's window as
            // the owner of the help display.
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), strHelpFileName);
        }
        #endregion ContextHelp
    }
}
