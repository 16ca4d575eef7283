/*
 * Hosts one easy-setup page as a DTM ActiveX view. The page holds one combo box bound to the
 * object "Coordinator_outputMappingCO3". Init takes the FDT manager callback and the always view
 * from the DTM, registers this control as a view, and starts the form through the applet item
 * manager. SetAppletItemManagRef needs the always view that Init stores: it builds the DTGSVItems
 * collection, registers the state variables and subscribes to culture changes. NotifyChanged then
 * routes item changes to handlers that enable or disable the group box or rewrite a limit list,
 * moving the work to the UI thread with BeginInvoke. Destroy and PrepareToRelease both end in
 * Cleanup, which the _blnDisposed flag guards.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Jigfdt.Fdt100;
using DRAVEVIO.DTM500.Library;

namespace CYVAREX.Src.EasySetup
{
    /// <summary>
    /// User Control for EasySetupCurrentOutput3
    /// </summary>
    public sealed class EasySetupCurrentOutput3 : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp 
    {
        #region Private declaration

        /// <summary>
        /// Component name.
        /// </summary>
        private const string STR_COMPONENT_NAME = "EasySetup_CurrentOutput3";

        /// <summary>
        /// Indicating whether the component is already disposed or not.
        /// </summary>
        private bool _blnDisposed;

        /// <summary>
        /// Bool denoted the DTM is launched from EasySetup App
        /// </summary>
        private bool _blnIsLaunchedfromEasySetup;

        /// <summary>
        /// Instance of always view.
        /// </summary>
        private GALNOBEX.Src.IAlwaysView _objAlwaysView;

        /// <summary>
        /// Instance of Applet Item Manager.
        /// </summary>
        private IAppletItemManager _objAppManager;

        /// <summary>
        /// Current Culture.
        /// </summary>
        private CultureInfo _objCurrentCulture;

        /// <summary>
        /// The Fdt Manger callback object
        /// </summary>
        private IFDTManagerCallback _objFDTManagerRef;

        /// <summary>
        /// Instance of i view.
        /// </summary>
        private IView _objIView;

        /// <summary>
        /// Instance of DTGSVItems.
        /// </summary>
        private DTGSVItems _objSvItems;

        /// <summary>
        /// The invoke ID
        /// </summary>
        private string _strInvokeID;

        /// <summary>
        /// Representation of help file
        /// </summary>
        private readonly IDlgHelp _objHelp;

        /// <summary>
        /// DisplayWidth for the combo box.Need to set the width of the combo box
        /// </summary> 
        private const int COMBO_WIDTH = 150;

        /// <summary>
        /// Debugger for backend dll.
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="EasySetupCurrentOutput3"/> class.
        /// </summary>
        public EasySetupCurrentOutput3()
        {
            // The designer controls must exist before InitControls runs, because InitControls
            // writes to cboOutputValueCO3 and replaces the designer combo width of 208 with
            // COMBO_WIDTH (150).
            InitializeComponent();
            this._objHelp = new DlgHelp();
            // The help handler reads _objSvItems and _objAlwaysView, so it only has data after
            // Init and SetAppletItemManagRef have run.
            this.HelpRequested += this.onHelpRequested;
            InitControls();
        }

        #endregion

        #region Register and UnRegister COM functions

        /// <summary>
        /// Register method needed for COM Object
        /// </summary>
        /// <param name="type">type value</param>
        [System.Runtime.InteropServices.ComVisible(false)]
        [System.Runtime.InteropServices.ComRegisterFunction]
        private static void RegisterFunction(Type type)
        {
            // Runs when the assembly is registered for COM. It fills the CLSID key that
            // registration has already created for this type's GUID.
            try
            {
                // The "B" format gives the GUID in braces, which matches the CLSID key name. The
                // key is opened writable. If it does not exist, OpenSubKey returns null and every
                // subkey step below is skipped.
                Microsoft.Win32.RegistryKey objKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);

                if (objKey != null)
                {
                    objKey.CreateSubKey("Control");
                    objKey.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");

                    //Editor option 
                    Microsoft.Win32.RegistryKey objSubKey = objKey.CreateSubKey("MiscStatus");
                    if (objSubKey != null)
                    {
                        // Writes the fixed string as the default value of MiscStatus.
                        objSubKey.SetValue("", "131457");
                    }

                    Microsoft.Win32.RegistryKey objTypeLib = objKey.CreateSubKey("TypeLib");
                    if (objTypeLib != null)
                    {
                        // The TypeLib default value is the assembly's type library GUID, also
                        // written in braces.
                        objTypeLib.SetValue("", System.Runtime.InteropServices.Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                    }
                }

                CultureInfo objInvariantCulture = CultureInfo.InvariantCulture;

                Version objversion = type.Assembly.GetName().Version;

                Microsoft.Win32.RegistryKey objVersion;
                if (objKey != null)
                {
                    objVersion = objKey.CreateSubKey("Version");
                    if (objVersion != null)
                    {
                        objVersion.SetValue("", objversion.Major.ToString(objInvariantCulture) + "." +
                            objversion.Minor.ToString(objInvariantCulture));
                    }
                    // The key is closed only on the path where it was opened.
                    objKey.Close();
                }
            }
            catch (System.Security.SecurityException)
            {
                // Missing rights are logged and swallowed, so registration does not fail on them.
                // Any other exception still propagates to the registration tool.
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
        }

        /// <summary>
        /// UnRegister method needed for COM Object
        /// </summary>
        /// <param name="type">Type value</param>
        [System.Runtime.InteropServices.ComVisible(false)]
        [System.Runtime.InteropServices.ComUnregisterFunction]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                // Deletes the whole CLSID tree for this GUID, including every subkey written by
                // RegisterFunction.
                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
            catch (ArgumentException)
            {
                // DeleteSubKeyTree throws ArgumentException when the key does not exist. That case
                // is only logged.
                DebugTrace.LogError("Parameterize", " no such registry key ");
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Refreshes Ui.
        /// </summary>
        private void RefreshUI()
        {
            // Before Init has set the always view there is nothing to load captions from, so the
            // designer text stays.
            if(this._objAlwaysView != null)
            {
                // The group box caption and the header label both receive the same "EASYSETUP"
                // resource string.
                grpCO3OutputValue.Text = this._objAlwaysView.LoadResString("EASYSETUP");
                this.lblWindowName.Text = this._objAlwaysView.LoadResString("EASYSETUP");
            }
        }

       

        /// <summary>
        /// Initializes the controls.
        /// </summary>
        private void InitControls()
        {
            this.cboOutputValueCO3.ComboWidth = COMBO_WIDTH;

        }

        /// <summary>
        /// Cleanup method to be called from iview.destroy and prepare for release.
        /// </summary>
        private void Cleanup()
        {
            try
            {
                //Check disposed first so nothing happens if already called.
                if (this._blnDisposed)
                {
                    // The early return makes a second call through Destroy or PrepareToRelease
                    // skip the try block. The finally block still runs, but _objSvItems is already
                    // null by then.
                    return;
                }

                if (dtgCtrlItemHandler1 != null)
                {
                    // The control item handler is unregistered from the applet manager before its
                    // reference is dropped, matching the Register call in SetAppletItemManagRef.
                    dtgCtrlItemHandler1.UnRegister();
                }


                this._objFDTManagerRef = null;

                if (this._objAlwaysView != null)
                {
                    // Unsubscribing stops the always view from calling back into this released
                    // control on later culture changes.
                    this._objAlwaysView.OnCultureChanged -= this.objAlwaysView_OnCultureChanged;
                }
                this._objAlwaysView = null;

                //Clean up the dtg controls if any

                this.dtgCtrlItemHandler1 = null;

                // The flag is set only when the whole try block completes. If a
                // NullReferenceException is logged first, a later call repeats the cleanup.
                this._blnDisposed = true;
            }

            catch (NullReferenceException nullEx)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.DTG_Critical, nullEx.Message + nullEx.StackTrace);
            }
            finally
            {
                // Runs even on an early return or an exception. It unregisters this view from the
                // collection's applet item manager, then disposes and clears the collection and
                // the manager reference.
                if (this._objSvItems != null)
                {//AppletItemManager
                    this._objSvItems.AppletItemManager.fncUnRegisterView(this);//fnc UnRegister the IView on the ASSET Applet Item Manager
                    this._objSvItems.Dispose();
                    this._objSvItems = null;
                    this._objAppManager = null;
                } 
            }
        }
        #endregion

        #region IContextHelp Members

        int IContextHelp.ContextHelpID
        {
            get
            {
                // A fixed context help ID reported to the host for this page.
                return 1148;
            }
        }
        #endregion

        #region IDtmActiveXControl Members

        /// <summary>
        /// Initializes the specified invoke id.
        /// </summary>
        /// <param name="invokeId">The invoke id.</param>
        /// <param name="functionCall">The function call.</param>
        /// <param name="dtm">The dtm.</param>
        /// <returns></returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                // Without a DTM there is no callback to register with, so Init fails at once.
                if (dtm == null)
                {
                    return false;
                }

                //typecaste to required interface

                this._objFDTManagerRef = dtm as IFDTManagerCallback;

                // Stays false when the DTM does not implement IFDTManagerCallback, so the check
                // below makes Init return false.
                bool blnResult = false;

                if (_objFDTManagerRef != null)
                {
                    IDTMStartAlwaysCallback objIAlwaysView = _objFDTManagerRef.FetchStartAlwaysView();
                    // A direct cast. If the fetched object is not a GALNOBEX IAlwaysView, the
                    // InvalidCastException reaches the general catch and Init returns false.
                    _objAlwaysView = (GALNOBEX.Src.IAlwaysView)objIAlwaysView;
                }


                // Passed by ref to both registration calls below, which receive this control as
                // the view.
                this._objIView = this as IView;

                if (_objFDTManagerRef != null)
                {
                    // Registers the view under the given invoke ID and function call. A false
                    // result ends Init before the form starts.
                    blnResult = _objFDTManagerRef.InvokeSVAppletRegisterView(ref this._objIView, invokeId, functionCall);
                }

                if (!blnResult)
                {
                    return false;
                }

                //Start the form.
                this._objAppManager = _objFDTManagerRef.FetchAppletItemmanager();

                // Publishes the manager and always view through the static DTMHelper.
                // OptionCardSlotChanged and DensiMassOnOffChanged read object values through that
                // helper.
                DTMHelper.AppletItemManager = this._objAppManager;
                DTMHelper.ObjAlwaysView = this._objAlwaysView;

                // Starts the form by its full type name. Any code other than NoError makes Init
                // return false.
                GeneralCodes eCode = this._objAppManager.fncStartFormbyRef(ref this._objIView, "CYVAREX.Src.EasySetup.EasySetupCurrentOutput3");
                // Receives whatever _objSvItems holds at this point. It is non-null only if
                // SetAppletItemManagRef has already run.
                DTMHelper.ObjSvItems = _objSvItems;

                if (GeneralCodes.NoError != eCode)
                {
                    return false;
                }

                // The invoke ID is stored only on success. CloseActivex later uses it in
                // PrepareToRelease and NotifyChanged.
                this._strInvokeID = invokeId;
                return true;

            }
            catch (NullReferenceException nullEx)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.DTG_Critical, nullEx.Message + nullEx.StackTrace);

                return false;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.DTG_Critical, ex.Message + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Preparation before a DTM is closed is done here.
        /// GUI is informed thats a close is about to happen..
        /// and the close should not be canceled.
        /// </summary>
        /// <returns></returns>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // Only when IsLaunchedFromEasySetUp set the flag is the ActiveX closed with the stored
            // invoke ID before cleanup. Returning true tells the caller the close goes ahead.
            if(_blnIsLaunchedfromEasySetup)
                this._objSvItems.CloseActivex(this._strInvokeID);
            
            Cleanup();
            return true;
        } 
        #endregion

        #region IResource Members

        /// <summary>
        /// Gets the text from resources.
        /// </summary>
        /// <param name="resourceId">The resource id.</param>
        /// <returns></returns>
        string IResource.GetTextFromResource(string resourceId)
        {
            // Returns null until Init has stored the always view.
            if (this._objAlwaysView == null)
            {
                return null;
            }
            return this._objAlwaysView.LoadResString(resourceId);
        }
        /// <summary>
        /// Set True if Launched from MDI
        /// </summary>
        /// <value></value>
        bool DRAVEVIO.DTM500.Library.IResource.IsLaunchedfromMDI
        {
            // The value passed in is discarded.
            set {
            }
        }

        /// <summary>
        /// Update the Audit variable list
        /// </summary>
        /// <param name="parameterName"></param>
        /// <param name="changedFrom"></param>
        /// <param name="changedTo"></param>
        /// <returns></returns>
        void DRAVEVIO.DTM500.Library.IResource.PerformAuditTrailVariableEvent(string parameterName,
                                                                    string changedFrom, string changedTo)
        {

            // Forwards the audit entry to the FDT manager callback that Init stored.
            this._objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        /// <summary>
        /// Implemntation for button state change notifier
        /// </summary>
        /// <param name="objectName">object name</param>
        /// <param name="parameterState">DataState</param>
        void DRAVEVIO.DTM500.Library.IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        /// <summary>
        /// Gets the icon from resource.
        /// </summary>
        /// <param name="resourceId">The resource id.</param>
        /// <returns></returns>
        System.Drawing.Icon IResource.GetIconFromResource(string resourceId)
        {
            // Returns null until Init has stored the always view. Otherwise the loaded resource is
            // cast to Icon.
            if (this._objAlwaysView == null)
            {
                return null;
            }

            return (Icon)this._objAlwaysView.LoadResIcon(resourceId);
        }

        /// <summary>
        /// Gets the image from resource.
        /// </summary>
        /// <param name="resourceId">The resource id.</param>
        /// <returns></returns>
        System.Drawing.Image IResource.GetImageFromResource(string resourceId)
        {
            if (this._objAlwaysView == null)
            {
                return null;
            }

            // Same as the icon lookup, but the loaded resource is cast to Image.
            return (Image)this._objAlwaysView.LoadResImage(resourceId);
        }

        /// <summary>
        /// Sets the dtm lunched from easy setup to true
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
            // Read by PrepareToRelease to decide whether to close the ActiveX first.
            this._blnIsLaunchedfromEasySetup = true;
        }

        /// <summary>
        /// Gives the index of the next control in tool strip, if availble in the control.
        /// </summary>
        /// <param name="nextControlIndex">index of the next control.</param>
        /// <param name="IsLastControl">Bool denoting the last control in tab order.</param>
        /// <param name="isError ">Bool denoting the current control has errors.</param>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool IsLastControl, ref bool isError)
        {
            // Always reports next index 20 and "not last". isError is not assigned, so the
            // caller's value stays as it was.
            nextControlIndex = 20;
            IsLastControl = false;
          
        }

       
        #endregion

        #region IView Members

        /// <summary>
        /// Destroys this instance.
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Destroy()
        {
            // Shares Cleanup with PrepareToRelease. The disposed guard makes the second of the two
            // calls harmless.
            this.Cleanup();
            return ViewResult.Ok;
        }

        /// <summary>
        /// Hides this instance.
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Hide()
        {
            return ViewResult.Ok;
        }

        /// <summary>
        /// Notifies the change.
        /// </summary>
        /// <param name="lAppletItemHandle">The l applet item handle.</param>
        /// <param name="bShadowValue">if set to <c>true</c> [b shadow value].</param>
        /// <param name="lStateInfo">The l state info.</param>
        /// <param name="lUserlong">The l userlong.</param>
        /// <returns></returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // A zero state info ends the call with Ok before any item lookup.
                if (lStateInfo == 0)
                {
                    return ViewResult.Ok;
                }

                if (this._objSvItems == null)
                {
                    // Before SetAppletItemManagRef has built the collection, no handle can be
                    // resolved.
                    return ViewResult.Failed;
                }

                // Maps the handle to an item registered in SetAppletItemManagRef. An unknown
                // handle returns Failed.
                DTGSVItem objSvItem = this._objSvItems.GetItemByHandle(lAppletItemHandle);

                if (objSvItem == null)
                {
                    return ViewResult.Failed;
                }

                // Read for every item, though only the two release items use the value.
                object objValue = this._objSvItems.GetItemCurrentValue(objSvItem);

                switch (objSvItem.ItemName)
                {
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        // Converted with the culture taken from the always view. A true value
                        // closes the ActiveX under the invoke ID stored by Init.
                        bool blnItemValue = Convert.ToBoolean(objValue, this._objCurrentCulture);

                        if (blnItemValue)
                        {
                            this._objSvItems.CloseActivex(this._strInvokeID);
                        }

                        break;
                    case "PhysicalBlockFEB_transmType":
                        // The notification may arrive off the UI thread. BeginInvoke queues the
                        // handler on the control's thread and returns without waiting for it.
                        if (InvokeRequired)
                        {
                            MethodInvoker actTransmitterTypeChange = new MethodInvoker(this.TransmitterTypeChanged);
                            this.BeginInvoke(actTransmitterTypeChange);

                        }
                        else
                        {
                            TransmitterTypeChanged();
                        }
                        break;
                    case "PrimaryCalcs_DensiMassEnabledState":
                        if (InvokeRequired)
                        {
                            MethodInvoker actDensiMassOnOffChange = new MethodInvoker(this.DensiMassOnOffChanged);
                            this.BeginInvoke(actDensiMassOnOffChange);
                        }
                        else
                        {
                            DensiMassOnOffChanged();
                        }

                        break;
                    // Both slot items share one handler, and that handler reads only slot 2.
                    case "PhysicalBlock_optioncardSlot1":
                    case "PhysicalBlock_optioncardSlot2":

                        if (InvokeRequired)
                        {
                            MethodInvoker actOPtionCardChange = new MethodInvoker(this.OptionCardSlotChanged);
                            this.BeginInvoke(actOPtionCardChange);
                        }
                        else
                        {
                            OptionCardSlotChanged();
                        }

                        break;
                }

                // Item names not matched by the switch are ignored and still return Ok.
                return ViewResult.Ok;
            }
            catch (NullReferenceException nullEx)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.DTG_Critical, nullEx.Message + nullEx.StackTrace);
                // Exceptions are logged and reported as Ok, so the caller never sees a failure
                // from this method.
                return ViewResult.Ok;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.DTG_Critical, ex.Message + ex.StackTrace);
                return ViewResult.Ok;
            }
        }

        /// <summary>
        /// Sets the app manager ref.
        /// </summary>
        /// <param name="lViewHandle">The l view handle.</param>
        /// <param name="clsAppletItemManager">The CLS applet item manager.</param>
        /// <returns></returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {

            try
            {
                //Method to Show Current Window
                this._objAppManager = clsAppletItemManager;

                bool blnresult = true;

                // Builds the item collection bound to this view handle. NotifyChanged, Cleanup and
                // the help handler all depend on it.
                this._objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                DTGSequenceManager objDTGSequenceManager = new DTGSequenceManager(this._objSvItems);

                // Needs the always view that Init stored. If it is null, the
                // NullReferenceException is caught below and the method returns Failed.
                this._objCurrentCulture = new CultureInfo(this._objAlwaysView.GetCountryCode);
                //Register our message pump
                this.dtgCtrlItemHandler1.Register(clsAppletItemManager, this);

                if (!_objSvItems.RegisterFDTItems())
                {
                    // A failed FDT registration returns at once, before any state variable is
                    // registered, the captions refresh or the culture event is subscribed.
                    return ViewResult.Failed;
                }

                //Register svd's here
                if (this._objSvItems.Register(DataTypeId.Boolean, "&&private&&PreparetoRelease"
                    , false, DTGSVItemType.StateVariable) == null)
                {
                    // A null from any Register call marks the method failed. Registration still
                    // goes on with the remaining items, and the result is returned only at the
                    // end.
                    blnresult = false;
                }

                if (this._objSvItems.Register(DataTypeId.Boolean, "&&private&&PreparetoReleaseComm", false,
                    DTGSVItemType.StateVariable) == null)
                {
                    blnresult = false;
                }

                if (this._objSvItems.Register(DataTypeId.Unsigned16, "PhysicalBlockFEB_transmType"
                    , false, DTGSVItemType.StateVariable) == null)
                {
                    blnresult = false;
                }

                if (this._objSvItems.Register(DataTypeId.Unsigned16, "PhysicalBlock_optioncardSlot1"
                  , true, DTGSVItemType.StateVariable) == null)
                {
                    blnresult = false;
                }

                if (this._objSvItems.Register(DataTypeId.Unsigned16, "PhysicalBlock_optioncardSlot2"
                  , true, DTGSVItemType.StateVariable) == null)
                {
                    blnresult = false;
                }

                if (this._objSvItems.Register(DataTypeId.Unsigned16, "PrimaryCalcs_DensiMassEnabledState"
                   , true, DTGSVItemType.StateVariable) == null)
                {
                    blnresult = false;
                }

                if (this._objSvItems.Register(DataTypeId.Unsigned16, "dummyobjectforregistration"
                  , false, DTGSVItemType.StateVariable) == null)
                {
                    blnresult = false;
                }

                //Refresh the CAPTIONS ACCORDING THE THE LANGUAGE SELECTED
                if (InvokeRequired)
                {
                    // Captions are refreshed here because the always view now exists. BeginInvoke
                    // is used when this call comes from another thread.
                    MethodInvoker actRefreshUI = new MethodInvoker(this.RefreshUI);
                    this.BeginInvoke(actRefreshUI);
                }
                else
                {
                    RefreshUI();
                }

                if (InvokeRequired)
                {
                    // Sets the group's enabled state once from the current transmitter type,
                    // without waiting for a change notification.
                    MethodInvoker actTransmitterTypeChange = new MethodInvoker(this.TransmitterTypeChanged);
                    this.BeginInvoke(actTransmitterTypeChange);
                }
                else
                {
                    TransmitterTypeChanged();
                }

                // Subscribes even when some Register calls failed. Only a failed RegisterFDTItems
                // skips the subscription.
                registerEvent();
                if (!blnresult)
                {
                    return ViewResult.Failed;
                }

                else return ViewResult.Ok;
            }
            catch (NullReferenceException nullEx)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.DTG_Critical, nullEx.Message + nullEx.StackTrace);
                return ViewResult.Failed;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.DTG_Critical, ex.Message + ex.StackTrace);
                return ViewResult.Failed;
            }

        }

        /// <summary>
        /// Shows this instance.
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Show()
        {
            return ViewResult.Ok;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Registers the event.
        /// </summary>
        private void registerEvent()
        {
            try
            {
                // Paired with the unsubscribe in Cleanup. Each call to SetAppletItemManagRef adds
                // one more subscription.
                this._objAlwaysView.OnCultureChanged += this.objAlwaysView_OnCultureChanged;
            }
            catch (System.Threading.ThreadAbortException)
            {
            }

        }

        /// <summary>
        /// Event for language changed
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="ca">ca object</param>
        private void objAlwaysView_OnCultureChanged(object sender, GALNOBEX.Src.CultureArgsEventArgs ca)
        {
            // The culture is rebuilt before the refresh, so later value conversions in
            // NotifyChanged use the new country code.
            this._objCurrentCulture = new CultureInfo(this._objAlwaysView.GetCountryCode);
            if (InvokeRequired)
            {
                MethodInvoker mi2 = new MethodInvoker(this.RefreshUI);
                this.BeginInvoke(mi2);
            }
            else
            {
                this.RefreshUI();
            }
        }

        /// <summary>
        /// Enables the disable GUI based on connect state.
        /// </summary>
        private void EnableDisableGUIBasedOnConnectState()
        {
            ConnectState connStatus = (ConnectState)Convert.ToInt16(this._objSvItems.GetItemCurrentValue(DTMConstants.STR_SVD_CONNECT), this._objCurrentCulture);
            if (connStatus == ConnectState.Online)
                this.Enabled = true;
            else
                this.Enabled = false;
        }

        /// <summary>
        /// The group is enabled for any transmitter type other than MINT.
        /// </summary>
        private void TransmitterTypeChanged()
        {
            // The group starts enabled and is disabled only for the MINT_VERSION transmitter type.
            this.grpCO3OutputValue.Enabled =  true;
            if (this._objAlwaysView.TransmitterTypeValue == GALNOBEX.Src.AlwaysView.TransmitterType.MINT_VERSION)
            {
                this.grpCO3OutputValue.Enabled = false;
            }
        }

        private void OptionCardSlotChanged()
        {
            // Only slot 2 decides the state. The group is enabled when that slot reports the
            // Analog option card type and disabled for any other value.
            uint intSlot2Value = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot2", false);

            this.grpCO3OutputValue.Enabled = false;
            if (intSlot2Value == (uint)OptionCardType.Analog)
                this.grpCO3OutputValue.Enabled = true;
        }

        private void DensiMassOnOffChanged()
        {
            uint intDensiMass = DTMHelper.GetUIntObjectValue("PrimaryCalcs_DensiMassEnabledState", false);

            int[] values;

            //Density is OFF
            if (intDensiMass == (uint)DensiMassEnabledState.OFF)
            {
                // When DensiMass is OFF, the first four of the eleven entries are 1 and the other
                // seven are 0. Any other state sets all eleven to 1.
                values = new int[] { 1, 1, 1, 1, 0, 0, 0, 0, 0, 0, 0 };
            }
            else
            {
                values = new int[] { 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1 };
            }

            // The target name is the combo's object name "Coordinator_outputMappingCO3" with the
            // "&&ObjectLimit&&" prefix.
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_outputMappingCO3", values);

        } 
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer components. Registrations are released by Cleanup,
            // through Destroy or PrepareToRelease.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblWindowName;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// A hidden item handler, registered with the applet manager in SetAppletItemManagRef and
        /// unregistered in Cleanup.
        /// </summary>
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private System.Windows.Forms.GroupBox grpCO3OutputValue;
        private DTGLblCmbUnit cboOutputValueCO3;

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpCO3OutputValue = new System.Windows.Forms.GroupBox();
            this.cboOutputValueCO3 = new DTGLblCmbUnit();
            this.dtgCtrlItemHandler1 = new DTGCtrlItemHandler();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpCO3OutputValue.SuspendLayout();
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
            this.panel1.Controls.Add(this.grpCO3OutputValue);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(788, 685);
            this.panel1.TabIndex = 1;
            // 
            // grpCO3OutputValue
            // 
            this.grpCO3OutputValue.Controls.Add(this.cboOutputValueCO3);
            this.grpCO3OutputValue.Location = new System.Drawing.Point(12, 12);
            this.grpCO3OutputValue.Name = "grpCO3OutputValue";
            this.grpCO3OutputValue.Size = new System.Drawing.Size(420, 57);
            this.grpCO3OutputValue.TabIndex = 6;
            this.grpCO3OutputValue.TabStop = false;
            this.grpCO3OutputValue.Text = "Easy Setup";
            // 
            // cboOutputValueCO3
            // 
            this.cboOutputValueCO3.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboOutputValueCO3.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboOutputValueCO3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboOutputValueCO3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboOutputValueCO3.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboOutputValueCO3.CaptionLabel = "Current Out 3 Output";
            this.cboOutputValueCO3.CaptionUnit = null;
            this.cboOutputValueCO3.ComboWidth = 208;
            this.cboOutputValueCO3.CycleTimeCombo = 0;
            this.cboOutputValueCO3.DataSource = null;
            this.cboOutputValueCO3.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboOutputValueCO3.DropDownHeight = 106;
            this.cboOutputValueCO3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOutputValueCO3.DropDownWidth = 100;
            this.cboOutputValueCO3.Editable = true;
            this.cboOutputValueCO3.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboOutputValueCO3.FormatInfo = null;
            this.cboOutputValueCO3.FormattingEnabled = true;
            this.cboOutputValueCO3.IntegralHeight = true;
            this.cboOutputValueCO3.ItemHeight = 13;
            this.cboOutputValueCO3.LabelTextId = "CURRENTOUT3_OUTPUTVALUE";
            this.cboOutputValueCO3.LeftCombo = 155;
            this.cboOutputValueCO3.LeftLabel = 0;
            this.cboOutputValueCO3.LeftUnit = 369;
            this.cboOutputValueCO3.Location = new System.Drawing.Point(11, 19);
            this.cboOutputValueCO3.MaxDropDownItems = 8;
            this.cboOutputValueCO3.MaxLength = 0;
            this.cboOutputValueCO3.Name = "cboOutputValueCO3";
            this.cboOutputValueCO3.ObjectNameCombo = "Coordinator_outputMappingCO3";
            this.cboOutputValueCO3.ObjectNameUnit = "";
            this.cboOutputValueCO3.RegisterStatusCombo = false;
            this.cboOutputValueCO3.RegisterStatusUnit = false;
            this.cboOutputValueCO3.SelectedIndex = -1;
            this.cboOutputValueCO3.SelectedItem = null;
            this.cboOutputValueCO3.SelectedValue = null;
            this.cboOutputValueCO3.SetIcon = ComboParameterIcon.Edit;
            this.cboOutputValueCO3.ShowIcon = true;
            this.cboOutputValueCO3.Size = new System.Drawing.Size(398, 21);
            this.cboOutputValueCO3.Sorted = false;
            this.cboOutputValueCO3.SuppressResize = true;
            this.cboOutputValueCO3.TabIndex = 1;
            this.cboOutputValueCO3.Tag = "1";
            this.cboOutputValueCO3.ToolTipIcon = null;
            this.cboOutputValueCO3.ToolTipText = "";
            this.cboOutputValueCO3.UnitTextId = "";
            this.cboOutputValueCO3.VisibleLabel = true;
            this.cboOutputValueCO3.VisibleUnit = true;
            this.cboOutputValueCO3.WidthLabel = 125;
            this.cboOutputValueCO3.WidthUnit = 28;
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
            // EasySetupCurrentOutput3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EasySetupCurrentOutput3";
            this.Size = new System.Drawing.Size(788, 714);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.grpCO3OutputValue.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Implemtation of the overridden event HelpRequested to show the context help
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="hlpevent">HelpEventArgs object</param>
        private void onHelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            // The help file name comes from the item collection and the language ID from the
            // always view's country code, so both Init and SetAppletItemManagRef must have run.
            string strCurrentFilePath = this._objSvItems.FetchHelpFileName();
            this._objHelp.ShowHelp(this, Convert.ToInt32(this._objAlwaysView.GetCountryCode), strCurrentFilePath);
        }
    }
}
