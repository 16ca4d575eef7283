namespace CYVAREX.Src.EasySetup
{
    using System;
    using System.Drawing;
    using System.Globalization;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Windows.Forms;
    using DRAVEVIO.DTM500.Library;
    using GALNOBEX.Src;
    using Microsoft.Win32;

    /// <summary>
    /// Easy setup page for the digital output 3 function.
    /// </summary>
    public sealed class EasySetupDo3Function : UserControl, IView, IResource, Jigfdt.Fdt100.IDtmActiveXControl, IContextHelp
    {
        /// <summary>
        /// Component name.
        /// </summary>
        private const string STR_COMPONENT_NAME = "DO2_Function";

        /// <summary>
        /// Combo box width.
        /// </summary>
        private const int COMBO_WIDTH = 150;

        /// <summary>
        /// Debugger object
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        /// <summary>
        /// Dialog help component 
        /// </summary>
        private readonly IDlgHelp _objHelp;

        /// <summary>
        ///  Flag to track disposed state
        /// </summary>
        private bool _blnDisposed = false;

        /// <summary>
        /// Flag indicating launch from Easy Setup
        /// </summary>
        private bool _blnIsLaunchedfromEasySetup = false;

        /// <summary>
        /// Fields for Always View.
        /// </summary>
        private IAlwaysView _objAlwaysView;

        /// <summary>
        ///  Field for Applet Item Manager.
        /// </summary>
        private IAppletItemManager _objAppManager;

        /// <summary>
        /// Field for Current culture.
        /// </summary>
        private CultureInfo _objCurrentCulture;

        /// <summary>
        /// Field of type IFDTManagerCallback interface.
        /// </summary>
        private IFDTManagerCallback _objFDTManagerRef;

        /// <summary>
        /// Field IView Object
        /// </summary>
        private IView _objIView;

        /// <summary>
        /// DTG SV Items for the View.
        /// </summary>
        private DTGSVItems _objSvItems;

        /// <summary>
        /// Field for InvokeId
        /// </summary>
        private string _strInvokeID;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// tableLayoutPanel1.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

        /// <summary>
        /// Panel for window heading.
        /// </summary>
        private System.Windows.Forms.Panel panel2;

        /// <summary>
        /// Label for window heading.
        /// </summary>
        private System.Windows.Forms.Label lblWindowName;

        /// <summary>
        /// Panel1.
        /// </summary>
        private System.Windows.Forms.Panel panel1;

        /// <summary>
        /// Dtg cntrol handler
        /// </summary>
        private DTGCtrlItemHandler dtgCtrlItemHandler1;

        /// <summary>
        /// Group for digital output mode.
        /// </summary>
        private System.Windows.Forms.GroupBox grpDOV1V2Mode;

        /// <summary>
        /// combo Do3 function
        /// </summary>
        private DTGLblCmbUnit cboDO3Function;

        /// <summary>
        /// Initializes a new instance of the <see cref="EasySetupDo3Function"/> class.
        /// </summary>
        public EasySetupDo3Function()
        {
            // InitializeComponent must run first: InitControls writes to cboDO3Function, which is
            // only created there, and the help handler is attached before any host wiring exists.
            this.InitializeComponent();
            this._objHelp = new DlgHelp();
            this.HelpRequested += this.onHelpRequested;
            // Overrides the designer's ComboWidth of 188 with COMBO_WIDTH (150), so the runtime
            // width matches the DropDownWidth set in the designer.
            this.InitControls();         
        }

        #region " COM Registration "

        /// <summary>
        /// Registers this Class as a ActiveX control and control categories
        /// </summary>
        /// <param name="type">
        /// type parameter
        /// </param>
        [ComVisible(false), ComRegisterFunction]
        private static void RegisterFunction(Type type)
        {
            try
            {
                // The class GUID is formatted with "B" (braces) because COM looks up CLSID keys in
                // that form; the key is opened writable so that subkeys can be added below it.
                RegistryKey objRegKey = Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);

                /* To mark the class as a control */
                if (objRegKey != null)
                {  
                    // The "Control" subkey and the implemented-category entry are what let an
                    // ActiveX container list this class as an insertable control.
                    objRegKey.CreateSubKey("Control");

                    /* To register the control category */
                    objRegKey.CreateSubKey(@"Implemented Categories\{40FC6ED4-2438-11CF-A3DB-080036F12502}");

                    /* Get the key curresponding to MiscStatus */
                    RegistryKey regKey = objRegKey.CreateSubKey("MiscStatus");

                    if (regKey != null)
                    {
                        // The MiscStatus default value is written as a string, because containers
                        // read this key as text holding the decimal flag set.
                        regKey.SetValue(string.Empty, "131457");
                    }

                    /* Get the key curresponding typelib */
                    RegistryKey regTypeLib = objRegKey.CreateSubKey("TypeLib");
                    if (regTypeLib != null)
                    {
                        // Points the control at the type library of the whole assembly, so all
                        // controls in the assembly share one TypeLib entry.
                        regTypeLib.SetValue(string.Empty, Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                    }
                }

                /* Get the Invariant culture */
                CultureInfo invariantInfo = CultureInfo.InvariantCulture;
                // Only Major.Minor go into the Version key, formatted with the invariant culture
                // so that no locale-specific digits or separators reach the registry.
                Version v = type.Assembly.GetName().Version;
                RegistryKey cntrlRegKey;
                if (objRegKey != null)
                {
                    cntrlRegKey = objRegKey.CreateSubKey("Version");
                    if (cntrlRegKey != null)
                    {
                        cntrlRegKey.SetValue(string.Empty, v.Major.ToString(invariantInfo) + "." + v.Minor.ToString(invariantInfo));
                    }

                    // The key is closed only when it was opened; if the CLSID key is missing,
                    // nothing is written and registration ends quietly.
                    objRegKey.Close();
                }
            }
            catch (SecurityException)
            {
                // Only SecurityException is caught, so any other registry failure escapes and
                // makes COM registration fail.
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
        }

        /// <summary>
        /// Unregister the Class as a ActiveX control
        /// </summary>
        /// <param name="type">
        /// Type parameter
        /// </param>
        [ComUnregisterFunction, ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                // Deletes the whole CLSID subtree, including the Control, category, MiscStatus,
                // TypeLib and Version keys written at registration.
                Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
            }
            catch (SecurityException)
            {
               DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
            catch (ArgumentException)
            {
                // DeleteSubKeyTree throws ArgumentException when the key is absent, so
                // unregistering an already removed class is logged and not treated as fatal.
                DebugTrace.LogError("Parameterize", " no such registry key ");
            }
        }

        #endregion

        #region " Methods "

        /// <summary>
        /// Refreshes set the texts from language independent external resource
        /// file
        /// </summary>
        private void RefreshUI()
        {
            if (this._objAlwaysView != null)
            {     
                // The heading stays empty until the always-view is available, which happens after
                // Init; culture changes call this again to reload it.
                this.lblWindowName.Text = this._objAlwaysView.LoadResString("EASYSETUP");
            }
        }

        /// <summary>
        /// Initializes combobox with a fixed width.
        /// </summary>
        private void InitControls()
        {
            this.cboDO3Function.ComboWidth = COMBO_WIDTH;
        }

        #endregion

        #region " Events "

        /// <summary>
        /// Cleans up resouces.
        /// </summary>
        private void Cleanup()
        {
            // Runs both from IView.Destroy and from PrepareToRelease; the _blnDisposed flag keeps
            // the handler from being unregistered twice.
            try
            {
                // Return if already disposed
                if (this._blnDisposed)
                {
                    return;
                }

                // Unregister the control item handler
                if (this.dtgCtrlItemHandler1 != null)
                {
                    this.dtgCtrlItemHandler1.UnRegister();
                }

               // cleanup the context interfaces pointers
                this._objFDTManagerRef = null;
                if (this._objAlwaysView != null)
                {
                    this._objAlwaysView.OnCultureChanged -= this.objAlwaysView_OnCultureChanged;
                }

                this._objAlwaysView = null;
                this.dtgCtrlItemHandler1 = null;

                // Indicate dispose state
                this._blnDisposed = true;
            }
            catch (NullReferenceException ex)
            {
                this._objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
            }
            finally
            {
                // This runs in finally even after the dispose flag has returned early, but
                // _objSvItems is set to null on the first pass, so the view is unregistered from
                // the applet item manager only once.
                if (this._objSvItems != null)
                {                 
                    // The view must be unregistered before _objSvItems is disposed, because the
                    // manager is reached through that object.
                    this._objSvItems.AppletItemManager.fncUnRegisterView(this);

                    this._objSvItems.Dispose();
                    this._objSvItems = null;
                    this._objAppManager = null;
                }
            }
            
        }

        #endregion

        #region "IContextHelp Members"

        /// <summary>
        /// Gets context help ID
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            // A fixed help context for this page; it must match the topic in the help file
            // returned by FetchHelpFileName.
            get { return 1072; }            
        }

        #endregion

        #region " IDtmActiveXControl Members "

        /// <summary>
        /// IDtmActiveXControl.Init method implementation
        /// </summary>
        /// <param name="invokeId">
        /// invoke Id
        /// </param>
        /// <param name="functionCall">
        /// function Call
        /// </param>
        /// <param name="dtm">
        /// Dtm parameter
        /// </param>
        /// <returns>
        /// bool indicating success or failure
        /// </returns>
        bool Jigfdt.Fdt100.IDtmActiveXControl.Init(string invokeId, string functionCall, Jigfdt.Fdt100.IDtm dtm)
        {
            try
            {
                // If dtm is null return false.
                if (dtm == null)
                {
                    return false;
                }

                // Retrieve FDTManagerCallback interface pointer
                this._objFDTManagerRef = dtm as IFDTManagerCallback;

                // The order matters: the always-view is fetched before the view registers, because
                // SetAppletItemManagRef, which the host can call during registration, reads the
                // country code from it.
                bool blnRetVal = false;

                // Check whether the FDTManagerCallback interface pointer is obtained or not.
                if (this._objFDTManagerRef != null)
                {
                    // Retrieve AlwaysView interface pointer
                    IDTMStartAlwaysCallback clsDtmAlwaysView = this._objFDTManagerRef.FetchStartAlwaysView();
                    this._objAlwaysView = (IAlwaysView)clsDtmAlwaysView;
                }

                this._objIView = this;

                if (this._objFDTManagerRef != null)
                {
                    // The view is passed by ref as an IView field, which is why this is kept in
                    // _objIView and not passed as a local.
                    blnRetVal = this._objFDTManagerRef.InvokeSVAppletRegisterView(ref this._objIView, invokeId, functionCall);
                }

                // Check whether the SV View Applet is invoked or not.
                if (blnRetVal == false)
                {
                    // On failure _objAlwaysView may already be set while _objAppManager is not;
                    // Init returns false without undoing that.
                    return false;
                }

                // Retrieve Applet Item Manager interface pointer
                this._objAppManager = this._objFDTManagerRef.FetchAppletItemmanager();

                // Publishes the shared items to the static DTMHelper, which NextClickedinEasySetup
                // and OptionCardSlotChanged read values through.
                DTMHelper.AppletItemManager = this._objAppManager;
                DTMHelper.ObjAlwaysView = this._objAlwaysView;

                //Request the form registration and it's display.
                GeneralCodes objReturnCode = this._objAppManager.fncStartFormbyRef(ref this._objIView, "CYVAREX.Src.EasySetup.EasySetupDo3Function");
                DTMHelper.ObjSvItems = this._objSvItems;

                // Check whether the form registration and display is successful.
                if (objReturnCode != GeneralCodes.OK)
                {
                    return false;
                }

                // Fill InvokeID string for later use
                this._strInvokeID = invokeId;

                return true;
            }
            catch (NullReferenceException ex)
            {
                this._objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return false;
            }
            catch (Exception ex)
            {
                this._objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// IDtmActiveXControl.PrepareToRelease method implementation
        /// </summary>
        /// <returns>
        /// Returns always true
        /// </returns>
        bool Jigfdt.Fdt100.IDtmActiveXControl.PrepareToRelease()
        {
            // When the page is hosted by Easy Setup, the host's ActiveX window is closed before
            // cleanup, because Cleanup sets _objSvItems to null.
            if (this._blnIsLaunchedfromEasySetup)
            {
                this._objSvItems.CloseActivex(this._strInvokeID);
            }

            this.Cleanup();
            return true;
        }

        #endregion

        #region " IResouce Members "

        /// <summary>
        /// IResource.GetTextFromResource method implementation
        /// </summary>
        /// <param name="resourceId">
        /// resource Id
        /// </param>
        /// <returns>
        /// string resulting from resource Id
        /// </returns>
        string IResource.GetTextFromResource(string resourceId)
        {
            if (this._objAlwaysView == null)
            {
                // Before Init, or after Cleanup, no resource source exists, so callers must handle
                // null.
                return null;
            }

            return this._objAlwaysView.LoadResString(resourceId);
        }

        /// <summary>
        /// IResource.IsLaunchedfromMDI method implementation
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set  
            {
            }
        }

        /// <summary>
        /// IResource.PerformAuditTrailVariableEvent method implementation
        /// </summary>
        /// <param name="parameterName">
        /// name of the changed parameter
        /// </param>
        /// <param name="changedFrom">
        /// changed from
        /// </param>
        /// <param name="changedTo">
        /// changed to
        /// </param>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // This needs a successful Init; before Init _objFDTManagerRef is null. Cleanup also
            // sets it back to null.
            this._objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }
        
        /// <summary>
        /// IResource.UpdateParameterDataState method implementation
        /// </summary>
        /// <param name="objectName">
        /// object name
        /// </param>
        /// <param name="parameterState">
        /// parameter state
        /// </param>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {           
        }

        /// <summary>
        /// IResource.GetIconFromResource method implementation
        /// </summary>
        /// <param name="resourceId">
        /// resource ID
        /// </param>
        /// <returns>
        /// icon object
        /// </returns>
        Icon IResource.GetIconFromResource(string resourceId)
        {
           if (this._objAlwaysView == null)
            {
                return null;
            }

            return (System.Drawing.Icon)this._objAlwaysView.LoadResIcon(resourceId);
        }

        /// <summary>
        /// IResource.GetImageFromResource method implementation
        /// </summary>
        /// <param name="resourceId">
        /// resource ID
        /// </param>
        /// <returns>
        /// image object
        /// </returns>
        Image IResource.GetImageFromResource(string resourceId)
        {
            if (this._objAlwaysView == null)            
            {
                return null;
            }

            return (Image)this._objAlwaysView.LoadResImage(resourceId);
        }
        
        /// <summary>
        /// IResource.IsLaunchedFromEasySetUp method implementation
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
            this._blnIsLaunchedfromEasySetup = true;
        }

        /// <summary>
        /// IResource.NextClickedinEasySetup method implementation
        /// </summary>
        /// <param name="nextControlIndex">
        /// next control index
        /// </param>
        /// <param name="IsLastControl">
        /// Is last control
        /// </param>
        /// <param name="isError">
        /// is error message
        /// </param>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool IsLastControl, ref bool isError)
        {
             // Mode 1 sends the wizard to step 16 (alarm setup); any other value, including 0 or
             // an unreadable value, goes to step 17 (summary status). isError is never set here,
             // so moving forward is never blocked.
             uint DO3Function = DTMHelper.GetUIntObjectValue("DigitalOutput_DO3_Mode");
             if (DO3Function == 1)
             {
                 // Alarm
                 nextControlIndex = 16; // Alarm
             }
             else
             {
                 // SummaryStatus
                 nextControlIndex = 17; // SummaryStatus
             }

            // This page is never the last one in the wizard, because an alarm or status step
            // always follows it.
            IsLastControl = false;
        }

        #endregion

        #region " IView Members "

        /// <summary>
        /// IView.Destroy method implementation
        /// </summary>
        /// <returns>
        /// viewresult that the resultant operation is a success or a failure
        /// </returns>
        ViewResult IView.Destroy()
        {
            this.Cleanup();
          return ViewResult.OK;
        }


        /// <summary>
        /// IView.Hide method implementation
        /// </summary>
        /// <returns>
        /// viewresult that the resultant operation is a success or a failure
        /// </returns>
        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// IView.NotifyChanged method implementation
        /// </summary>
        /// <param name="lAppletItemHandle">
        /// applet item handle
        /// </param>
        /// <param name="bShadowValue">
        /// indicating whether the value is shadow
        /// </param>
        /// <param name="lStateInfo">
        /// state Information
        /// </param>
        /// <param name="lUserlong">
        /// l Userlong
        /// </param>
        /// <returns>
        /// viewresult that the resultant operation is a success or a failure
        /// </returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {   
            try
            {
                // A zero state means nothing changed, so the value is not read.
                if (lStateInfo == 0)
                {
                    return ViewResult.OK;
                }
                
                DTGSVItem objSvItem;

                if (this._objSvItems == null)
        {
                   return ViewResult.Failed;
                }

                objSvItem = this._objSvItems.GetItemByHandle(lAppletItemHandle);
                if (objSvItem == null)
                {
                    return ViewResult.Failed;
                }

                object value = this._objSvItems.GetItemCurrentValue(objSvItem);
                switch (objSvItem.ItemName)
            {
                    // Both release items share one handler: a true value asks the host to close
                    // this control.
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        // The value is converted with the device's culture from
                        // SetAppletItemManagRef, so a notification that arrives before then
                        // converts with a null provider.
                        bool temp = Convert.ToBoolean(value, this._objCurrentCulture);
                        if (temp == true)
                    {
                            this._objSvItems.CloseActivex(this._strInvokeID);
                    }

                        break;
                case "PhysicalBlockFEB_transmType":
                        // Call Tranmitter Type so that Do3 Function Enable switches.
                    if (this.InvokeRequired)
                    {
                        System.Windows.Forms.MethodInvoker objMethodInvoker = new System.Windows.Forms.MethodInvoker(this.TransmitterTypeChanged);
                        this.BeginInvoke(objMethodInvoker);
                    }
                    else
                    {
                        this.TransmitterTypeChanged();
                    }

                    break;
                case "PhysicalBlock_optioncardSlot1":
                case "PhysicalBlock_optioncardSlot2":
                    // A change in either slot re-evaluates both, because the group state depends
                    // on the pair.
                    if (this.InvokeRequired)
                    {
                            System.Windows.Forms.MethodInvoker objMethodInvoker = new System.Windows.Forms.MethodInvoker(this.OptionCardSlotChanged);
                            this.BeginInvoke(objMethodInvoker);
                        }
                        else
                        {
                            this.OptionCardSlotChanged();
                        }

                        break;
                    default:
                        break;
                }

                return ViewResult.OK;
            }
            catch (NullReferenceException ex)
            {
                this._objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                // Exceptions are logged but reported as OK, so one bad notification never makes
                // the manager treat the view as failed.
                return ViewResult.OK;
            }
            catch (Exception ex)
        {
                this._objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.OK;
            }
        }

        /// <summary>
        /// IView.SetAppletItemManagRef method implementation
        /// </summary>
        /// <param name="lViewHandle">
        /// view handle
        /// </param>
        /// <param name="clsAppletItemManager">
        /// applet item manager
        /// </param>
        /// <returns>
        /// viewresult that the resultant operation is a success or a failure
        /// </returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                this._objAppManager = clsAppletItemManager;
                bool result = true;

                // Create SV Items object.         
                this._objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                // The instance is not kept; only its constructor, which receives _objSvItems, is
                // used.
                new DTGSequenceManager(this._objSvItems);

                // Retrieve Country Code
                this._objCurrentCulture = new System.Globalization.CultureInfo(this._objAlwaysView.GetCountryCode);
                // Register the control item handler
                this.dtgCtrlItemHandler1.Register(clsAppletItemManager, this);                

                // Only the FDT item registration aborts the method at once. A failed item below
                // only clears result, so every other item is still attempted and the UI is still
                // set up before Failed is returned.
                if (this._objSvItems.RegisterFDTItems() == false)
                {
                    return ViewResult.Failed;
                }

                // Register the View for PrepareToRelease item.
                if (this._objSvItems.Register(DataTypeId.UINT8, "&&private&&PreparetoRelease") == null)
                {
                    result = false;
                }

                if (this._objSvItems.Register(DataTypeId.UINT8, "&&private&&PreparetoReleaseComm") == null)
                {
                    result = false;
                }

                if (this._objSvItems.Register(DataTypeId.UINT32, "PhysicalBlockFEB_transmType") == null)
                {
                    result = false;
                }

                // The true passed here is the only difference from the other registrations; it is
                // given only for the two option-card slots.
                if (this._objSvItems.Register(DataTypeId.UINT32, "PhysicalBlock_optioncardSlot1", true) == null)
                {
                    result = false;
                }

                if (this._objSvItems.Register(DataTypeId.UINT32, "PhysicalBlock_optioncardSlot2", true) == null)
                {
                    result = false;
                }

                if (this._objSvItems.Register(DataTypeId.UINT32, "DigitalOutput_DO3_Mode") == null)
                {
                    result = false;
                }

                // This item is registered under a fixed name and nothing in this class reads it.
                if (this._objSvItems.Register(DataTypeId.UINT32, "dummyobjectforregistration") == null)
                {
                    result = false;
                }

                if (this.InvokeRequired)
                {
                    MethodInvoker objMethodInvoker = new MethodInvoker(this.RefreshUI);
                    this.BeginInvoke(objMethodInvoker);
                }
                else
                {
                    this.RefreshUI();
                }

                if (this.InvokeRequired)
                {
                    System.Windows.Forms.MethodInvoker objMethodInvoker = new System.Windows.Forms.MethodInvoker(this.TransmitterTypeChanged);
                    this.BeginInvoke(objMethodInvoker);
                }
                else
                {
                    // Runs the transmitter-type check once at start, because NotifyChanged fires
                    // only on later changes.
                    this.TransmitterTypeChanged();
                }
            
                this.RegisterEvent();

                if (result == false)
                {
                    return ViewResult.Failed;
                }
                
                return ViewResult.OK;
            }
            catch (NullReferenceException ex)
            {
                this._objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.Failed;
            }
            catch (Exception ex)
            {
                this._objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.Failed;
            }
        }

        /// <summary>
        /// IView.Show method implementation
        /// </summary>
        /// <returns>
        /// viewresult that the resultant operation is a success or a failure
        /// </returns>
        ViewResult IView.Show()
        {           
            return ViewResult.OK;
        }

        #endregion

        #region " Events "

        /// <summary>
        /// Register event
        /// </summary>
        private void RegisterEvent()
        {
            try
            {
                // The culture handler is attached after the culture is first read, so a change
                // between the two is not missed by the handler.
                this._objAlwaysView.OnCultureChanged += this.objAlwaysView_OnCultureChanged;
            }
            catch (System.Threading.ThreadAbortException)
            {
            }
        }

        /// <summary>
        /// Event Handler for Culture has been changed.
        /// </summary>
        /// <param name="sender">
        /// sender parameter
        /// </param>
        /// <param name="ca">
        /// arguments for culture changed event
        /// </param>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            this._objCurrentCulture = new CultureInfo(this._objAlwaysView.GetCountryCode);

            // Load UI strings based on the Current Culture.
            if (this.InvokeRequired)
            {
                MethodInvoker objMethodInvoker = new MethodInvoker(this.RefreshUI);
                this.BeginInvoke(objMethodInvoker);
            }
            else
            {
                this.RefreshUI();
            }
        }

        #endregion "	Events	"

        #region "	Event Handlers	"
  
        /// <summary>
        /// Handler for modifying the Label and Options as per
        /// the Connected state.
        /// </summary>
        private void EnableDisableGUIBasedOnConnectState()
        {
            // This method is not called anywhere in this class. Any connect state other than
            // OnLine disables the whole page.
            ConnectState connectedState = (ConnectState)Convert.ToInt16(this._objSvItems.GetItemCurrentValue("&&private&&Connect"), this._objCurrentCulture);

            if (connectedState == ConnectState.OnLine)
            {
                this.Enabled = true;
                }
            else
            {
                this.Enabled = false;
            }
        }

        private void TransmitterTypeChanged()
        {
            // The group is enabled first and then disabled only for MINT transmitters, so every
            // other type leaves it usable.
            this.grpDOV1V2Mode.Enabled = true;
            if (this._objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.MINT_VERSION)
            {
                this.grpDOV1V2Mode.Enabled = false;
            }
        }

        private void OptionCardSlotChanged()
        {
          uint optionCardSlot1 = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot1");
          uint optionCardSlot2 = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot2");
          // Starts disabled: only an option card with code 3 in a slot enables the group. Slot 2
          // is checked last, so when both slots hold 3 the caption shows V3/V4. The caption is
          // only rewritten when a slot matches, so with no match it keeps its last text.
          this.grpDOV1V2Mode.Enabled = false;
          if (optionCardSlot1 == 3)
          {
              this.grpDOV1V2Mode.Enabled = true;
              this.grpDOV1V2Mode.Text = "Dig.Out V1/V2";
          }

          if (optionCardSlot2 == 3)
          {
              this.grpDOV1V2Mode.Enabled = true;
              this.grpDOV1V2Mode.Text = "Dig.Out V3/V4";
           }
      }

        /// <summary>
        /// Clean up for Component
        /// </summary>
        /// <param name="disposing">parameter signifies that the value has to be disposed</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region " Component Designer generated code "
        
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
            this.grpDOV1V2Mode = new System.Windows.Forms.GroupBox();
            this.cboDO3Function = new DTGLblCmbUnit();
            this.dtgCtrlItemHandler1 = new DTGCtrlItemHandler();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpDOV1V2Mode.SuspendLayout();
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
            this.panel1.Controls.Add(this.grpDOV1V2Mode);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(788, 685);
            this.panel1.TabIndex = 1;
            //
            // grpDOV1V2Mode
            //
            this.grpDOV1V2Mode.Controls.Add(this.cboDO3Function);
            this.grpDOV1V2Mode.Location = new System.Drawing.Point(13, 12);
            this.grpDOV1V2Mode.Name = "grpDOV1V2Mode";
            this.grpDOV1V2Mode.Size = new System.Drawing.Size(420, 57);
            this.grpDOV1V2Mode.TabIndex = 9;
            this.grpDOV1V2Mode.TabStop = false;
            this.grpDOV1V2Mode.Text = "Dig.Out V1/V2";
            //
            // cboDO3Function
            //
            this.cboDO3Function.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDO3Function.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDO3Function.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboDO3Function.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboDO3Function.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboDO3Function.CaptionLabel = "Mode";
            this.cboDO3Function.CaptionUnit = null;
            this.cboDO3Function.ComboWidth = 188;
            this.cboDO3Function.CycleTimeCombo = 0;
            this.cboDO3Function.DataSource = null;
            this.cboDO3Function.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboDO3Function.DropDownHeight = 106;
            this.cboDO3Function.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDO3Function.DropDownWidth = COMBO_WIDTH;
            this.cboDO3Function.Editable = true;
            this.cboDO3Function.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboDO3Function.FormatInfo = null;
            this.cboDO3Function.FormattingEnabled = true;
            this.cboDO3Function.IntegralHeight = true;
            this.cboDO3Function.ItemHeight = 13;
            this.cboDO3Function.LabelTextId = "MODE";
            this.cboDO3Function.LeftCombo = 155;
            this.cboDO3Function.LeftLabel = 0;
            this.cboDO3Function.LeftUnit = 349;
            this.cboDO3Function.Location = new System.Drawing.Point(6, 19);
            this.cboDO3Function.MaxDropDownItems = 8;
            this.cboDO3Function.MaxLength = 0;
            this.cboDO3Function.Name = "cboDO3Function";
            this.cboDO3Function.ObjectNameCombo = "DigitalOutput_DO3_Mode";
            this.cboDO3Function.ObjectNameUnit = "";
            this.cboDO3Function.RegisterStatusCombo = false;
            this.cboDO3Function.RegisterStatusUnit = false;
            this.cboDO3Function.SelectedIndex = -1;
            this.cboDO3Function.SelectedItem = null;
            this.cboDO3Function.SelectedValue = null;
            this.cboDO3Function.SetIcon = ComboParameterIcon.SubParameter;
            this.cboDO3Function.ShowIcon = true;
            this.cboDO3Function.Size = new System.Drawing.Size(350, 21);
            this.cboDO3Function.Sorted = false;
            this.cboDO3Function.SuppressResize = true;
            this.cboDO3Function.TabIndex = 5;
            this.cboDO3Function.ToolTipIcon = null;
            this.cboDO3Function.ToolTipText = "";
            this.cboDO3Function.UnitTextId = "";
            this.cboDO3Function.VisibleLabel = true;
            this.cboDO3Function.VisibleUnit = true;
            this.cboDO3Function.WidthLabel = 125;
            this.cboDO3Function.WidthUnit = 0;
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
            // EasySetupDo3Function
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EasySetupDo3Function";
            this.Size = new System.Drawing.Size(788, 714);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.grpDOV1V2Mode.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        
        /// <summary>
        /// Callback for Help button
        /// </summary>
        /// <param name="sender">sending context</param>
        /// <param name="hlpevent">help event arguments</param>
        private void onHelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            string helpFile = this._objSvItems.FetchHelpFileName();
            // The country code is parsed as an integer to choose the help language; this depends
            // on _objSvItems and _objAlwaysView, so help requested before initialization or after
            // Cleanup throws.
            this._objHelp.ShowHelp(this, Convert.ToInt32(this._objAlwaysView.GetCountryCode), helpFile);
        }

        #endregion
    }
}
