#pragma warning disable 1591

namespace CYVAREX.Src.EasySetup
{
    /// <summary>
    /// For Setting Active Parameters.
    /// Easy Setup screen for the pulses per unit of the digital output.
    /// </summary>
    public sealed partial class EasySetupPulsesPerUnit : System.Windows.Forms.UserControl,
                                                       DRAVEVIO.DTM500.Library.IView,
                                                       DRAVEVIO.DTM500.Library.IResource,
                                                       Jigfdt.Fdt100.IDtmActiveXControl,
                                                       DRAVEVIO.DTM500.Library.IContextHelp
    {
        #region Constants

        /// <summary>
        /// Represents the name for the Component EasySetup_PulsesPerUnit.
        /// </summary>
        private const string STR_COMPONENT_NAME = "EasySetup_PulsesPerUnit";
        #endregion

        #region Private Fields

        /// <summary>
        /// To Log the Debugging messages.
        /// </summary>
        private readonly DRAVEVIO.DTM500.Library.DTGDebuggerHelper _objDebugger = DRAVEVIO.DTM500.Library.DTGDebuggerHelper.GetInstance;

        /// <summary>
        /// Tell if the DTM is disposed.
        /// </summary>
        private bool _blnDisposed;

        /// <summary>
        /// Tell if the View is opened from Easy Setup DTM.
        /// </summary>
        private bool _blnIsLaunchedfromEasySetup;

        /// <summary>
        /// Tell if the view is moved to next.
        /// </summary>
        private bool _blnMovedToNextScreen;

        /// <summary>
        /// To access IAlwaysView methods.
        /// </summary>
        private GALNOBEX.Src.IAlwaysView _objAlwaysView;

        /// <summary>
        /// To access IAppletItemManager methods.
        /// </summary>
        private DRAVEVIO.DTM500.Library.IAppletItemManager _objAppManager;

        /// <summary>
        /// To store Present Culture information.
        /// </summary>
        private System.Globalization.CultureInfo _objCurrentCulture;

        /// <summary>
        /// To access items of IFDTManagerCallback.
        /// </summary>
        private DRAVEVIO.DTM500.Library.IFDTManagerCallback _objFDTManagerRef;

        /// <summary>
        /// To access items of this View.
        /// </summary>
        private DRAVEVIO.DTM500.Library.IView _objIView;

        /// <summary>
        /// To access items of DTGSVItems.
        /// </summary>
        private DRAVEVIO.DTM500.Library.DTGSVItems _objSvItems;

        /// <summary>
        /// Id for the ActiveX.
        /// </summary>
        private string _strInvokeID;
        /// <summary>
        /// To track the modified AO Screen.
        /// </summary>
        private int _intActiveFlag;

        #endregion
        /// <summary>
        /// Generic method for creating Default Active Screen.
        /// </summary>
        public EasySetupPulsesPerUnit()
        {
            InitializeComponent();

            _objHelp = new DRAVEVIO.DTM500.Library.DlgHelp();
            HelpRequested += onHelpRequested;
        }
        /// <summary>
        /// Gets the Context Help ID.
        /// </summary>
        int DRAVEVIO.DTM500.Library.IContextHelp.ContextHelpID
        {
            get
            {
                return 1128;
            }
        }

        #region Method for Registration of ActiveX

        /// <summary>
        /// Registers this ActiveX to the registry.
        /// </summary>
        /// <param name="type">Contains type of the Component.</param>
        [System.Runtime.InteropServices.ComRegisterFunction]
        [System.Runtime.InteropServices.ComVisible(false)]
        private static void RegisterFunction(System.Type type)
        {
            try
            {
                // Open the CLSID key
                Microsoft.Win32.RegistryKey rk =
                Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(
                "CLSID\\" + type.GUID.ToString("B"), true);

                if (rk != null)
                {
                    // Add the Control key    
                    rk.CreateSubKey("Control");

                    // Add the Implemented Categories key 
                    rk.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");

                    // Add the MiscStatus key and set it's value
                    Microsoft.Win32.RegistryKey ctlKey = rk.CreateSubKey("MiscStatus");
                    if (ctlKey != null)
                    {
                        ctlKey.SetValue("", "131457");
                    }

                    // Add the TypeLib key
                    Microsoft.Win32.RegistryKey typeKey = rk.CreateSubKey("TypeLib");
                    if (typeKey != null)
                    {
                        typeKey.SetValue("", System.Runtime.InteropServices.Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                    }
                }

                // Get the invariant culture info
                System.Globalization.CultureInfo invariant = System.Globalization.CultureInfo.InvariantCulture;

                // Get the control version
                System.Version version = type.Assembly.GetName().Version;

                if (rk != null)
                {
                    Microsoft.Win32.RegistryKey ctlKey = rk.CreateSubKey("Version");
                    if (ctlKey != null)
                    {
                        ctlKey.SetValue("", version.Major.ToString(invariant) + "." + version.Minor.ToString(invariant));
                    }

                    // Close the CLSID Key
                    rk.Close();
                }
            }
            catch (System.Security.SecurityException)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
        }

        /// <summary>
        /// Unregisters this ActiveX from the registry.
        /// </summary>
        /// <param name="type">Contains type of the Component.</param>
        [System.Runtime.InteropServices.ComUnregisterFunction]
        [System.Runtime.InteropServices.ComVisible(false)]
        private static void Unregisterfunction(System.Type type)
        {
            try
            {
                // Delete the key as the user control is unregistered
                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
            catch (System.ArgumentException)
            {
                DRAVEVIO.DTM500.Library.DebugTrace.LogError("Parameterize", " no such registry key ");
            }
        }
        #endregion Method for Registration of ActiveX

        #region Method for Refreshing UI

        /// <summary>
        /// Refreshes the User Interface.
        /// </summary>
        private void RefreshUI()
        {
            if (_objAlwaysView != null)
            {
                // Set the caption name of the button and form based on the localized language file in the registry.
                lblWindowName.Text = _objAlwaysView.LoadResString("EASYSETUP"); 
            }
        }

        #endregion Method for Refreshing UI
        #region Method for Cleanup
        /// <summary>
        /// Cleans the memory allocated for the ActiveX.
        /// </summary>
        private void Cleanup()
        {
            try
            {
                if (_blnDisposed)
                {
                    return;
                }

                // To unregister the Control Handlers.
                if (dtgCtrlItemHandler1 != null)
                {
                    this.dtgCtrlItemHandler1.UnRegister();
                }

                _objFDTManagerRef = null;
                if (_objAlwaysView != null)
                {
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                }

                _objAlwaysView = null;
                this.dtgCtrlItemHandler1 = null;
                _blnDisposed = true;
            }
            catch (System.NullReferenceException nullRefEx)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, DRAVEVIO.DTM500.Library.Severity.Error, nullRefEx.Message + nullRefEx.StackTrace);
            }
            finally
            {
                if (_objSvItems != null)
                {
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                    _objAppManager = null;
                }
            }
        }
        #endregion Method for Cleanup
        #region Methods of IDtmActiveXControl

        /// <summary>
        /// This method will be raised when the ActiveX is invoked by the DTM.
        /// </summary>
        /// <param name="invokeId">Active id assigned by DTM to the Activex.</param>
        /// <param name="functionCall">Strings passed from DTM to activex used to identify the view to display.</param>
        /// <param name="dtm">IDtm Interface for getting FDTManager callback.</param>
        /// <returns>True/False, based on passed / failed respectively.</returns>
        bool Jigfdt.Fdt100.IDtmActiveXControl.Init(string invokeId, string functionCall, Jigfdt.Fdt100.IDtm dtm)
        {
            try
            {
                if (dtm == null)
                {
                    return false;
                }

                // Get the FDTManagerCallback.
                _objFDTManagerRef = dtm as DRAVEVIO.DTM500.Library.IFDTManagerCallback;

                bool blnRetStatus = false;
                // Fetch the alwaysView.
                if (_objFDTManagerRef != null)
                {
                    // To get the AlwaysView callback and register the view.
                    DRAVEVIO.DTM500.Library.IDTMStartAlwaysCallback objAlwaysCallBack = _objFDTManagerRef.FetchStartAlwaysView();
                    _objAlwaysView = (GALNOBEX.Src.IAlwaysView)objAlwaysCallBack;
                }

                _objIView = this;

                // Invoke the SVApplet Register Method to Register the View.
                if (_objFDTManagerRef != null)
                {
                    blnRetStatus = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
                }

                if (!blnRetStatus)
                {
                    return false;
                }

                // Get the Applet Manager Reference.
                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();

                DTMHelper.AppletItemManager = _objAppManager;
                DTMHelper.ObjAlwaysView = _objAlwaysView;

                // Start the View Form
                DRAVEVIO.DTM500.Library.GeneralCodes retValue = _objAppManager.fncStartFormbyRef(ref _objIView, "CYVAREX.Src.EasySetup.EasySetupPulsesPerUnit");
                DTMHelper.ObjSvItems = _objSvItems;

                if (retValue != DRAVEVIO.DTM500.Library.GeneralCodes.OK)
                {
                    return false;
                }

                PulseOutputValueChanged();
                _strInvokeID = invokeId;
                return true;
            }
            catch (System.NullReferenceException nullRefEx)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, DRAVEVIO.DTM500.Library.Severity.Error, nullRefEx.Message + nullRefEx.StackTrace);
                return false;
            }
            catch (System.Exception exceptionObj)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, DRAVEVIO.DTM500.Library.Severity.Error, exceptionObj.Message + exceptionObj.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// This method gets called prior before the Activex window is closed.
        /// </summary>
        /// <returns>Flag indicates whether ActiveX can be closed, true/false.</returns>
        bool Jigfdt.Fdt100.IDtmActiveXControl.PrepareToRelease()
        {
            if (_blnIsLaunchedfromEasySetup)
            {
                _objSvItems.CloseActivex(_strInvokeID);
            }

            Cleanup();
            return true;
        }

        #endregion

        #region  Implementation of IResource Interface

        /// <summary>
        /// Returns the Text from the ResourceManager.
        /// </summary>
        /// <param name="resourceId">ID to get the Text.</param>
        /// <returns>String from the ResourceManager.</returns>
        string DRAVEVIO.DTM500.Library.IResource.GetTextFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
            {
                return null;
            }

            return _objAlwaysView.LoadResString(resourceId);
        }

        /// <summary>
        /// Specifies whether the Activex is launched from MDI (Host) or not.
        /// </summary>
        bool DRAVEVIO.DTM500.Library.IResource.IsLaunchedfromMDI
        {
            set
            {
                // Nothing to Implement
            }
        }

        /// <summary>
        /// Function is used to call AlwaysView ProcessAuditTrailEvent.
        /// </summary>
        /// <param name="parameterName">item Name</param>
        /// <param name="changedFrom">original Value</param>
        /// <param name="changedTo">modified Value</param>
        void DRAVEVIO.DTM500.Library.IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Process the ProcessAuditTrailEvent in AlwaysView dll
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        /// <summary>
        /// Updates the state in the Inherent Control. 
        /// </summary>
        /// <param name="objectName">Name of the Parameter.</param>
        /// <param name="parameterState">Data State of the Parameter.</param>
        void DRAVEVIO.DTM500.Library.IResource.UpdateParameterDataState(string objectName, DRAVEVIO.DTM500.Library.DataState parameterState)
        {
        }

        /// <summary>
        /// Get the Icon from resource.res that is used inside Lift Key.
        /// </summary>
        /// <param name="resourceId">Resource ID of Image to be fetched.</param>
        /// <returns>Icon from resource.res</returns>
        System.Drawing.Icon DRAVEVIO.DTM500.Library.IResource.GetIconFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
            {
                return null;
            }

            return (System.Drawing.Icon)_objAlwaysView.LoadResIcon(resourceId);
        }

        /// <summary>
        /// Get the Image from resource.res that is used inside Easy Setup.
        /// </summary>
        /// <param name="resourceId">Resource ID of Image to be fetched.</param>
        /// <returns>Image from resource.res</returns>
        System.Drawing.Image DRAVEVIO.DTM500.Library.IResource.GetImageFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
            {
                return null;
            }

            return (System.Drawing.Image)_objAlwaysView.LoadResImage(resourceId);
        }

        /// <summary>
        /// Sets the EasySetupStatus.
        /// </summary>
        void DRAVEVIO.DTM500.Library.IResource.IsLaunchedFromEasySetUp()
        {
            _blnIsLaunchedfromEasySetup = true;
        }


        /// <summary>
        /// Handles the Next Button click in Easy Setup.
        /// </summary>
        /// <param name="nextControlIndex">Index of the next Control.</param>
        /// <param name="IsLastControl">To tell if any Control present after this Control.</param>
        /// <param name="isError">Tell if an Error has occured which makes the DTM to stay in the same screen.</param>
        void DRAVEVIO.DTM500.Library.IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool IsLastControl, ref bool isError)
        {
            if (!_blnMovedToNextScreen)
            {
                //Control data state is checked here and given to Dtg base class for further action
                DRAVEVIO.DTM500.Library.DataState ctrlItmModifiedState = dtgCtrlItemHandler1.ControlDataModifiedStatus();

                if (ctrlItmModifiedState == DRAVEVIO.DTM500.Library.DataState.InValidData)
                {
                    Enabled = true;
                    Cursor = System.Windows.Forms.Cursors.Default;
                    nextControlIndex = 10;
                    IsLastControl = false;
                    return;
                }

                // commiting the data
                if (ctrlItmModifiedState == DRAVEVIO.DTM500.Library.DataState.Modified)
                {
                    dtgCtrlItemHandler1.CommitDataChanges();

                    // Downloading the data if the sequence is over.
                    if (_intActiveFlag == 0)
                    {
                        DRAVEVIO.DTM500.Library.GeneralCodes seqResult = DownloadPulsesPerUnit();

                        if (seqResult == DRAVEVIO.DTM500.Library.GeneralCodes.SequenceRunningInBackground)
                        {
                            Enabled = true;
                            Cursor = System.Windows.Forms.Cursors.Default;

                            nextControlIndex = 10;
                            IsLastControl = false;
                            _intActiveFlag = 1;
                            return;
                        }
                    }
                }
                else
                {
                    _intActiveFlag = 1;
                }

                if (_intActiveFlag == 1)
                {
                    _blnMovedToNextScreen = true;
                    nextControlIndex = 11;
                    IsLastControl = false;
                    _intActiveFlag = 0;
                }
            }
            //  Moving to next screen explicitly works only when the user comes back from the next screen and
            // clicks next without making any change in this screen.
            else
            {
                _blnMovedToNextScreen = false;
            }
        }
        #endregion
        #region Implementation of IView Interface

        /// <summary>
        /// This method is called by the FDT to destroy a view that was created by the Show() method.
        /// </summary>
        /// <returns>Returns LAUNCH_BACKGROUND if the execution path was running, END if terminating.</returns>
        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.Destroy()
        {
            Cleanup();
            return DRAVEVIO.DTM500.Library.ViewResult.Ok;
        }

        /// <summary>
        /// This method is called by the FDT to make the view invisible without deleting it.
        /// </summary>
        /// <returns>Returns LAUNCH_BACKGROUND if the execution path was running, END if terminating.</returns>
        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.Hide()
        {
            return DRAVEVIO.DTM500.Library.ViewResult.Ok;
        }

        /// <summary>
        /// This method is called by the FDT to notify the IView of a change in data.
        /// </summary>
        /// <param name="lAppletItemHandle">Contains the Handle of the Item for which the change notification has come.</param>
        /// <param name="bShadowValue">Tells on what value has changed. True-Shadow, False-Actual.</param>
        /// <param name="lStateInfo">Data state flag.</param>
        /// <param name="lUserlong">User defined data.</param>
        /// <returns>Returns LAUNCH_BACKGROUND if the execution path was running, END if terminating.</returns>
        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // If there is no data modified.
                if (lStateInfo == 0)
                {
                    return DRAVEVIO.DTM500.Library.ViewResult.Ok;
                }

                // If Items are not created.
                if (_objSvItems == null)
                {
                    return DRAVEVIO.DTM500.Library.ViewResult.Error;
                }

                PulseOutputValueChanged();

                // Fetch the item with the help of handle.
                DRAVEVIO.DTM500.Library.DTGSVItem objSVItem = _objSvItems.GetItemByHandle(lAppletItemHandle);

                if (objSVItem == null)
                {
                    return DRAVEVIO.DTM500.Library.ViewResult.Error;
                }

                // to fetch the latest value of the item.
                object objValue = _objSvItems.GetItemCurrentValue(objSVItem);

                switch (objSVItem.ItemName)
                {
                    // To close the DTM once close message is obtained.
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":    

                         bool blnRetVal = System.Convert.ToBoolean(objValue, _objCurrentCulture);

                        if (blnRetVal)
                        {
                            _objSvItems.CloseActivex(_strInvokeID);
                        }

                        break;
                    
                    case "Coordinator_digitalOut1Mode":
                        if (InvokeRequired)
                        {   
                            // pass the control of further process to DigitalOutputMode1Changed
                            System.Windows.Forms.MethodInvoker objMethodInvokerDigiOut = new System.Windows.Forms.MethodInvoker(DigitalOutputMode1Changed);
                            BeginInvoke(objMethodInvokerDigiOut);
                        }
                        else
                        {
                            DigitalOutputMode1Changed();
                        }
                        break;

                    case "Coordinator_outputMappingPulseDO1":
                    case "CustomUnit_MassTotalizer":
                    case "CustomUnit_VolumeTotalizer":
                        if (InvokeRequired)
                        {   
                            // pass the control of further process to PulseOutputValueChanged
                            System.Windows.Forms.MethodInvoker objMethodInvoker = new System.Windows.Forms.MethodInvoker(PulseOutputValueChanged);
                            BeginInvoke(objMethodInvoker);
                        }
                        else
                        {
                            PulseOutputValueChanged();
                        }
                        break;
                }

                return DRAVEVIO.DTM500.Library.ViewResult.Ok;
            }
            catch (System.NullReferenceException nullRefEx)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, DRAVEVIO.DTM500.Library.Severity.Error, nullRefEx.Message + nullRefEx.StackTrace);
                return DRAVEVIO.DTM500.Library.ViewResult.Ok;
            }
            catch (System.Exception exceptionObj)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, DRAVEVIO.DTM500.Library.Severity.Error, exceptionObj.Message + exceptionObj.StackTrace);
                return DRAVEVIO.DTM500.Library.ViewResult.Ok;
            }
        }

        /// <summary>
        /// This method is called by the FDT to pass a reference of DTM500's AppletItemManager to an IView.
        /// </summary>   
        /// <param name="lViewHandle">Contains the Handle of the this View.</param>
        /// <param name="clsAppletItemManager">ApplletItemmanager to access/register Items.</param>
        /// <returns>Returns LAUNCH_BACKGROUND if the execution path was running, END if terminating.</returns>
        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.SetAppletItemManagRef(int lViewHandle, DRAVEVIO.DTM500.Library.IAppletItemManager clsAppletItemManager)
        {
            try
            {
                _objAppManager = clsAppletItemManager;

                bool retStatus = true;
                int lStateParam = -1;

                _objSvItems = new DRAVEVIO.DTM500.Library.DTGSVItems(clsAppletItemManager, lViewHandle);
                // To handle the Sequence and its Events
                new DRAVEVIO.DTM500.Library.DTGSequenceManager(_objSvItems);

                // Getting Country Code from AlwaysView.
                _objCurrentCulture = new System.Globalization.CultureInfo(_objAlwaysView.GetCountryCode);

                // Registering control items
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);

                if (!_objSvItems.RegisterFDTItems())
                {
                    return DRAVEVIO.DTM500.Library.ViewResult.Error;
                }

                // Register for PreparetoRel
                if (_objSvItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Boolean, "&&private&&PreparetoRelease", false, DRAVEVIO.DTM500.Library.DTGSVItemType.Input) == null)
                {
                    retStatus = false;
                }

                // Register for PreparetoReleaseComm
                if (_objSvItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Boolean, "&&private&&PreparetoReleaseComm", false, DRAVEVIO.DTM500.Library.DTGSVItemType.Input) == null)
                {
                    retStatus = false;
                }

                if (_objSvItems.Register(DRAVEVIO.DTM500.Library.DataTypeId.Enumerated, "Coordinator_digitalOut1Mode", false, DRAVEVIO.DTM500.Library.DTGSVItemType.Input) == null)
                {
                    retStatus = false;
                }

                // Register for harTag - Coordinator_outputMappingPulseDO1
                if (_objAppManager.fncRegisterViewAtAppletItem("Coordinator_outputMappingPulseDO1", false, lViewHandle, ref lStateParam, 0, 0) != DRAVEVIO.DTM500.Library.GeneralCodes.OK)
                {
                    retStatus = false;
                }

                // Register for harTag - MassTotalizer
                if (_objAppManager.fncRegisterViewAtAppletItem("CustomUnit_MassTotalizer", false, lViewHandle, ref lStateParam, 0, 0) != DRAVEVIO.DTM500.Library.GeneralCodes.OK)
                {
                    retStatus = false;
                }

                // Register for harTag - VolTotalizer
                if (_objAppManager.fncRegisterViewAtAppletItem("CustomUnit_VolumeTotalizer", false, lViewHandle, ref lStateParam, 0, 0) != DRAVEVIO.DTM500.Library.GeneralCodes.OK)
                {
                    retStatus = false;
                }

                // Register for dummyobjectforregistration since load is called only once. 
                if (_objAppManager.fncRegisterViewAtAppletItem("dummyobjectforregistration", false, lViewHandle, ref lStateParam, 100, 0) != DRAVEVIO.DTM500.Library.GeneralCodes.OK)
                {
                    retStatus = false;
                }

                if (InvokeRequired)
                {
                    // pass the control of further process to Refreshes UI
                    BeginInvoke(new System.Windows.Forms.MethodInvoker(RefreshUI));
                }
                else
                {
                    RefreshUI();
                }

                // To refresh the screen, once the traslated Strings arrive.
                RegisterEvent();

                if (!retStatus)
                {
                    return DRAVEVIO.DTM500.Library.ViewResult.Error;
                }

                return DRAVEVIO.DTM500.Library.ViewResult.Ok;
            }
            catch (System.NullReferenceException nullRefEx)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, DRAVEVIO.DTM500.Library.Severity.Error, nullRefEx.Message + nullRefEx.StackTrace);
                return DRAVEVIO.DTM500.Library.ViewResult.Error;
            }
            catch (System.Exception exceptionObj)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, DRAVEVIO.DTM500.Library.Severity.Error, exceptionObj.Message + exceptionObj.StackTrace);
                return DRAVEVIO.DTM500.Library.ViewResult.Error;
            }
        }

        /// <summary>
        /// This method is called by the FDT to raise the dialog box.
        /// </summary>
        /// <returns>Returns LAUNCH_BACKGROUND if the execution path was running, END if terminating.</returns>
        DRAVEVIO.DTM500.Library.ViewResult DRAVEVIO.DTM500.Library.IView.Show()
        {
            return DRAVEVIO.DTM500.Library.ViewResult.Ok;
        }

        #endregion
        #region Private Methods

        /// <summary>
        /// Registers for Events like Culture Change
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

        /// <summary>
        /// Alwaysview Culture Chaneg Method.
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="ca">Culture</param>
        private void objAlwaysView_OnCultureChanged(object sender, GALNOBEX.Src.CultureArgsEventArgs ca)
        {
            _objCurrentCulture = new System.Globalization.CultureInfo(_objAlwaysView.GetCountryCode);

            if (InvokeRequired)
            {   
                // pass the control of further process to Refresh the UI
                BeginInvoke(new System.Windows.Forms.MethodInvoker(RefreshUI));
            }
            else
            {
                RefreshUI();
            }
        }
        
        /// <summary>
        /// Greys out the GUI Based on Connection State.
        /// </summary>
        private void EnableDisableGUIBasedOnConnectState()
        {
            DRAVEVIO.DTM500.Library.ConnectState strConnectState;
            strConnectState = (DRAVEVIO.DTM500.Library.ConnectState)(System.Convert.ToInt16(_objSvItems.GetItemCurrentValue("&&private&&Connect"), _objCurrentCulture));
            Enabled = (strConnectState == DRAVEVIO.DTM500.Library.ConnectState.Connected); 
        }

        /// <summary>
        /// Changes GUI Based on TransmitterType.
        /// </summary>
        private void TransmitterTypeChanged()
        {
            grpPulsesPerUnit.Enabled = true;

            if (_objAlwaysView.TransmitterTypeValue == GALNOBEX.Src.AlwaysView.TransmitterType.MINT_VERSION)
            {
                grpPulsesPerUnit.Enabled = false;
            }
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            this.grpPulsesPerUnit = new System.Windows.Forms.GroupBox();
            this.lblUnitForMax = new System.Windows.Forms.Label();
            this.lblUnitForMin = new System.Windows.Forms.Label();
            this.lblUnitForPulses = new System.Windows.Forms.Label();
            this.txtPulsesPerUnitMax = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtPulsesPerUnitMin = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtPulsesPerUnit = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpPulsesPerUnit.SuspendLayout();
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
            this.panel1.Controls.Add(this.grpPulsesPerUnit);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(788, 685);
            this.panel1.TabIndex = 1;
            // 
            // grpPulsesPerUnit
            // 
            this.grpPulsesPerUnit.Controls.Add(this.lblUnitForMax);
            this.grpPulsesPerUnit.Controls.Add(this.lblUnitForMin);
            this.grpPulsesPerUnit.Controls.Add(this.lblUnitForPulses);
            this.grpPulsesPerUnit.Controls.Add(this.txtPulsesPerUnitMax);
            this.grpPulsesPerUnit.Controls.Add(this.txtPulsesPerUnitMin);
            this.grpPulsesPerUnit.Controls.Add(this.txtPulsesPerUnit);
            this.grpPulsesPerUnit.Location = new System.Drawing.Point(14, 13);
            this.grpPulsesPerUnit.Name = "grpPulsesPerUnit";
            this.grpPulsesPerUnit.Size = new System.Drawing.Size(431, 108);
            this.grpPulsesPerUnit.TabIndex = 11;
            this.grpPulsesPerUnit.TabStop = false;
            this.grpPulsesPerUnit.Text = "Dig.Out 41/42";
            // 
            // lblUnitForMax
            // 
            this.lblUnitForMax.AutoSize = true;
            this.lblUnitForMax.Location = new System.Drawing.Point(317, 74);
            this.lblUnitForMax.Name = "lblUnitForMax";
            this.lblUnitForMax.Size = new System.Drawing.Size(35, 13);
            this.lblUnitForMax.TabIndex = 18;
            this.lblUnitForMax.Text = "label1";
            // 
            // lblUnitForMin
            // 
            this.lblUnitForMin.AutoSize = true;
            this.lblUnitForMin.Location = new System.Drawing.Point(317, 48);
            this.lblUnitForMin.Name = "lblUnitForMin";
            this.lblUnitForMin.Size = new System.Drawing.Size(35, 13);
            this.lblUnitForMin.TabIndex = 17;
            this.lblUnitForMin.Text = "label1";
            // 
            // lblUnitForPulses
            // 
            this.lblUnitForPulses.AutoSize = true;
            this.lblUnitForPulses.Location = new System.Drawing.Point(317, 22);
            this.lblUnitForPulses.Name = "lblUnitForPulses";
            this.lblUnitForPulses.Size = new System.Drawing.Size(21, 13);
            this.lblUnitForPulses.TabIndex = 16;
            this.lblUnitForPulses.Text = "bbl";
            // 
            // txtPulsesPerUnitMax
            // 
            this.txtPulsesPerUnitMax.AcceptsReturn = false;
            this.txtPulsesPerUnitMax.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPulsesPerUnitMax.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPulsesPerUnitMax.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtPulsesPerUnitMax.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtPulsesPerUnitMax.AutoSize = true;
            this.txtPulsesPerUnitMax.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtPulsesPerUnitMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtPulsesPerUnitMax.CaptionLabel = "max";
            this.txtPulsesPerUnitMax.CaptionUnit = null;
            this.txtPulsesPerUnitMax.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtPulsesPerUnitMax.CycleTimeText = ((short)(0));
            this.txtPulsesPerUnitMax.CycleTimeUnit = ((short)(0));
            this.txtPulsesPerUnitMax.HideSelection = true;
            this.txtPulsesPerUnitMax.LabelTextId = "MAX";
            this.txtPulsesPerUnitMax.LeftLabel = 0;
            this.txtPulsesPerUnitMax.LeftText = 65;
            this.txtPulsesPerUnitMax.LeftUnit = 158;
            this.txtPulsesPerUnitMax.Lines = new string[0];
            this.txtPulsesPerUnitMax.Location = new System.Drawing.Point(162, 70);
            this.txtPulsesPerUnitMax.MaxLength = 32767;
            this.txtPulsesPerUnitMax.MaxLimt = "";
            this.txtPulsesPerUnitMax.MinLimt = "";
            this.txtPulsesPerUnitMax.Multiline = false;
            this.txtPulsesPerUnitMax.Name = "txtPulsesPerUnitMax";
            this.txtPulsesPerUnitMax.ObjectNameDispVal = "";
            this.txtPulsesPerUnitMax.ObjectNameText = "DigitalOutput_DO1_PulseFactor_MAX";
            this.txtPulsesPerUnitMax.ObjectNameUnit = "";
            this.txtPulsesPerUnitMax.PasswordChar = '\0';
            this.txtPulsesPerUnitMax.ReadOnly = false;
            this.txtPulsesPerUnitMax.RegisterStatusText = false;
            this.txtPulsesPerUnitMax.RegisterStatusUnit = false;
            this.txtPulsesPerUnitMax.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPulsesPerUnitMax.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadWrite;
            this.txtPulsesPerUnitMax.SetPrecision = 2;
            this.txtPulsesPerUnitMax.ShowIcon = true;
            this.txtPulsesPerUnitMax.Size = new System.Drawing.Size(160, 20);
            this.txtPulsesPerUnitMax.SuppressResize = true;
            this.txtPulsesPerUnitMax.TabIndex = 14;
            this.txtPulsesPerUnitMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPulsesPerUnitMax.TextWidth = 87;
            this.txtPulsesPerUnitMax.ToolTipIcon = null;
            this.txtPulsesPerUnitMax.ToolTipText = "";
            this.txtPulsesPerUnitMax.UnitTextId = "";
            this.txtPulsesPerUnitMax.UseSystemPasswordChar = false;
            this.txtPulsesPerUnitMax.VisibleLabel = true;
            this.txtPulsesPerUnitMax.VisibleUnit = true;
            this.txtPulsesPerUnitMax.WidthLabel = 35;
            this.txtPulsesPerUnitMax.WidthUnit = 1;
            this.txtPulsesPerUnitMax.WordWrap = true;
            // 
            // txtPulsesPerUnitMin
            // 
            this.txtPulsesPerUnitMin.AcceptsReturn = false;
            this.txtPulsesPerUnitMin.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPulsesPerUnitMin.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPulsesPerUnitMin.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtPulsesPerUnitMin.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtPulsesPerUnitMin.AutoSize = true;
            this.txtPulsesPerUnitMin.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtPulsesPerUnitMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtPulsesPerUnitMin.CaptionLabel = "min";
            this.txtPulsesPerUnitMin.CaptionUnit = null;
            this.txtPulsesPerUnitMin.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtPulsesPerUnitMin.CycleTimeText = ((short)(0));
            this.txtPulsesPerUnitMin.CycleTimeUnit = ((short)(0));
            this.txtPulsesPerUnitMin.HideSelection = true;
            this.txtPulsesPerUnitMin.LabelTextId = "MIN";
            this.txtPulsesPerUnitMin.LeftLabel = 0;
            this.txtPulsesPerUnitMin.LeftText = 65;
            this.txtPulsesPerUnitMin.LeftUnit = 158;
            this.txtPulsesPerUnitMin.Lines = new string[0];
            this.txtPulsesPerUnitMin.Location = new System.Drawing.Point(162, 44);
            this.txtPulsesPerUnitMin.MaxLength = 32767;
            this.txtPulsesPerUnitMin.MaxLimt = "";
            this.txtPulsesPerUnitMin.MinLimt = "";
            this.txtPulsesPerUnitMin.Multiline = false;
            this.txtPulsesPerUnitMin.Name = "txtPulsesPerUnitMin";
            this.txtPulsesPerUnitMin.ObjectNameDispVal = "";
            this.txtPulsesPerUnitMin.ObjectNameText = "DigitalOutput_DO1_PulseFactor_MIN";
            this.txtPulsesPerUnitMin.ObjectNameUnit = "";
            this.txtPulsesPerUnitMin.PasswordChar = '\0';
            this.txtPulsesPerUnitMin.ReadOnly = false;
            this.txtPulsesPerUnitMin.RegisterStatusText = false;
            this.txtPulsesPerUnitMin.RegisterStatusUnit = false;
            this.txtPulsesPerUnitMin.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPulsesPerUnitMin.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadWrite;
            this.txtPulsesPerUnitMin.SetPrecision = 2;
            this.txtPulsesPerUnitMin.ShowIcon = true;
            this.txtPulsesPerUnitMin.Size = new System.Drawing.Size(160, 20);
            this.txtPulsesPerUnitMin.SuppressResize = true;
            this.txtPulsesPerUnitMin.TabIndex = 13;
            this.txtPulsesPerUnitMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPulsesPerUnitMin.TextWidth = 87;
            this.txtPulsesPerUnitMin.ToolTipIcon = null;
            this.txtPulsesPerUnitMin.ToolTipText = "";
            this.txtPulsesPerUnitMin.UnitTextId = "";
            this.txtPulsesPerUnitMin.UseSystemPasswordChar = false;
            this.txtPulsesPerUnitMin.VisibleLabel = true;
            this.txtPulsesPerUnitMin.VisibleUnit = true;
            this.txtPulsesPerUnitMin.WidthLabel = 35;
            this.txtPulsesPerUnitMin.WidthUnit = 1;
            this.txtPulsesPerUnitMin.WordWrap = true;
            // 
            // txtPulsesPerUnit
            // 
            this.txtPulsesPerUnit.AcceptsReturn = false;
            this.txtPulsesPerUnit.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPulsesPerUnit.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPulsesPerUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtPulsesPerUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtPulsesPerUnit.AutoSize = true;
            this.txtPulsesPerUnit.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtPulsesPerUnit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtPulsesPerUnit.CaptionLabel = "Pulses per Unit";
            this.txtPulsesPerUnit.CaptionUnit = null;
            this.txtPulsesPerUnit.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtPulsesPerUnit.CycleTimeText = ((short)(0));
            this.txtPulsesPerUnit.CycleTimeUnit = ((short)(0));
            this.txtPulsesPerUnit.HideSelection = true;
            this.txtPulsesPerUnit.LabelTextId = "PULSES_PER_UNIT";
            this.txtPulsesPerUnit.LeftLabel = 0;
            this.txtPulsesPerUnit.LeftText = 155;
            this.txtPulsesPerUnit.LeftUnit = 311;
            this.txtPulsesPerUnit.Lines = new string[0];
            this.txtPulsesPerUnit.Location = new System.Drawing.Point(9, 18);
            this.txtPulsesPerUnit.MaxLength = 32767;
            this.txtPulsesPerUnit.MaxLimt = "DigitalOutput_DO1_PulseFactor_MAX";
            this.txtPulsesPerUnit.MinLimt = "DigitalOutput_DO1_PulseFactor_MIN";
            this.txtPulsesPerUnit.Multiline = false;
            this.txtPulsesPerUnit.Name = "txtPulsesPerUnit";
            this.txtPulsesPerUnit.ObjectNameDispVal = "";
            this.txtPulsesPerUnit.ObjectNameText = "DigitalOutput_DO1_PulseFactor";
            this.txtPulsesPerUnit.ObjectNameUnit = "";
            this.txtPulsesPerUnit.PasswordChar = '\0';
            this.txtPulsesPerUnit.ReadOnly = false;
            this.txtPulsesPerUnit.RegisterStatusText = false;
            this.txtPulsesPerUnit.RegisterStatusUnit = false;
            this.txtPulsesPerUnit.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPulsesPerUnit.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadWrite;
            this.txtPulsesPerUnit.SetPrecision = 2;
            this.txtPulsesPerUnit.ShowIcon = true;
            this.txtPulsesPerUnit.Size = new System.Drawing.Size(314, 20);
            this.txtPulsesPerUnit.SuppressResize = true;
            this.txtPulsesPerUnit.TabIndex = 12;
            this.txtPulsesPerUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPulsesPerUnit.TextWidth = 150;
            this.txtPulsesPerUnit.ToolTipIcon = null;
            this.txtPulsesPerUnit.ToolTipText = "";
            this.txtPulsesPerUnit.UnitTextId = "";
            this.txtPulsesPerUnit.UseSystemPasswordChar = false;
            this.txtPulsesPerUnit.VisibleLabel = true;
            this.txtPulsesPerUnit.VisibleUnit = true;
            this.txtPulsesPerUnit.WidthLabel = 125;
            this.txtPulsesPerUnit.WidthUnit = 1;
            this.txtPulsesPerUnit.WordWrap = true;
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
            // EasySetupPulsesPerUnit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EasySetupPulsesPerUnit";
            this.Size = new System.Drawing.Size(788, 714);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.grpPulsesPerUnit.ResumeLayout(false);
            this.grpPulsesPerUnit.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblWindowName;
        private System.Windows.Forms.Panel panel1;
        private DRAVEVIO.DTM500.Library.DTGCtrlItemHandler dtgCtrlItemHandler1;
        private System.Windows.Forms.GroupBox grpPulsesPerUnit;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtPulsesPerUnitMax;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtPulsesPerUnitMin;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtPulsesPerUnit;
        private System.Windows.Forms.Label lblUnitForMax;
        private System.Windows.Forms.Label lblUnitForMin;
        private System.Windows.Forms.Label lblUnitForPulses;
   }
}
