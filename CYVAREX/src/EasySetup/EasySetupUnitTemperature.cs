using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Security.Permissions;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using GALNOBEX.Src;
using System.Drawing;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Security;
using System.Diagnostics;
using System.Globalization;
using System.Reflection;
using System.Threading;
namespace CYVAREX.Src.EasySetup
{
    /// <summary>
    /// This UserControl is a Easysetup control for Unit Temperature.
    /// As this is an ActiveX control this class implement the IView
    /// and IDtmActiveXControl interface. This ActiveX Control will be invoked
    /// from Easy Setup
    /// </summary>

    public sealed class EasySetupUnitTemperature : UserControl, IView, IResource, IDtmActiveXControl,IContextHelp
    {
        /// <summary>Reference object for communicating with
        /// DtmApplet Item Manager</summary>
        IAppletItemManager _objAppManager;
        /// <summary>Reference object for DSTGManager</summary>
        IFDTManagerCallback _objFDTManagerRef;
        /// <summary>Reference to IView communication</summary>
        IView _objIView;
        /// <summary>Reference object for DTGSVItems</summary>
        DTGSVItems _objSvItems;
        /// <summary>Reference object for DebugTrace.</summary>
        readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>Flag for Dispose</summary>
        private bool _blnDisposed;
        /// <summary>Instance object of Resource server interface.
        /// Used for getting Texts from resource.</summary>
        IAlwaysView _objAlwaysView;
        /// <summary>Name of the custom Activex Control.As this
        /// is been used by Easy Setup,it is named based on the
        /// perspective of Easy Setup</summary>
        private const string STR_COMPONENT_NAME = "EasySetup_UnitTemperature";
        /// <summary>Invoked id of the ActiveX control</summary>
        string _strInvokeID = null;
        /// <summary>
        /// flag to check if call is launched from EasySetup.
        /// </summary>
        private bool _blnIsLaunchedfromEasySetup;
        /// <summary>CultureInfo object</summary>
        private CultureInfo _objCurrentCulture;
        /// <summary>
        /// Width used for the Combobox
        /// </summary>
        private const int COMBO_WIDTH = 150;
        private readonly IDlgHelp _objHelp;
        int _intActiveFlag = 0;
        private bool _blnMovedToNextScreen;

        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel2;
        private Label lblWindowName;
        private Panel panel1;
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private GroupBox grpUnitTemperature;
        private DTGLblCmbUnit cboUnitTemperature;

        /// <summary>
        /// Constructor
        /// </summary>
        public EasySetupUnitTemperature()
        {
            InitializeComponent();
            _objHelp = new DlgHelp();
            this.HelpRequested += onHelpRequested;
            InitControls();
        }
        // Add and Remove the component categories
        [ComVisible(false)]
        [ComRegisterFunction]
        private static void RegisterFunction(Type type)
        {
            try
            {
                // The key opened here is the CLSID key that COM registration has already created
                // for this type. If it is missing, the code writes nothing and adds no version.
                RegistryKey key = Registry.ClassesRoot.OpenSubKey(@"CLSID\" + type.GUID.ToString("B"), true);

                if (key != null)
                {
                    key.CreateSubKey("Control");

                    key.CreateSubKey(@"Implemented Categories\{40FC6ED4-2438-11CF-A3DB-080036F12502}");

                    RegistryKey keymiscstatus = key.CreateSubKey("MiscStatus");
                    if (keymiscstatus != null)
                    {
                        // The MiscStatus value is written as a string, as COM expects for ActiveX
                        // registration.
                        keymiscstatus.SetValue("", "131457");
                    }

                    RegistryKey keytypelib = key.CreateSubKey("TypeLib");
                    if (keytypelib != null)
                    {
                        keytypelib.SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                    }
                }

                CultureInfo invariantculture = CultureInfo.InvariantCulture;
                Version version = type.Assembly.GetName().Version;
                if (key != null)
                {
                    RegistryKey keyversion = key.CreateSubKey("Version");
                    if (keyversion != null)
                    {
                        // Only the major and minor parts are written, for example 2.3 for assembly
                        // version 2.3.1.0. The invariant culture keeps the separator as a dot.
                        keyversion.SetValue("", version.Major.ToString(invariantculture) + "." + version.Minor.ToString(invariantculture));
                    }

                    key.Close();
                }
            }
            //---Exceptions from CreateSubKey(registry permission) ---
            catch (SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
        }



        [ComUnregisterFunction]
        [ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                // This deletes the whole CLSID tree for the type, including the keys added at
                // registration. If the key does not exist, the ArgumentException is logged below.
                Registry.ClassesRoot.DeleteSubKeyTree(@"CLSID\" + type.GUID.ToString("B"));
            }
            catch (SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
            catch (ArgumentException)
            {
                DebugTrace.LogError("Parameterize", " no such registry key ");
            }
        }

        /// <summary>
        /// rebinds the context help id for UnitTemperature
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get
            {
                // This fixed id selects this page's topic in the context help.
                return 1112;
            }
        }

        /// <summary>
        /// ActiveX sites can provide a new IDtmActiveXControl upon every
        /// invocation by calling GetControl on the instance of
        /// IEasySetupApplet. If this method returns false ActiveX site can discard
        /// control and try another id.
        /// Gets called before the activex control is loaded, events/properties
        /// not yet ready to use. Use PrepareToDisplay.
        /// </summary>
        /// <param name="invokeId">Unique invocation ID per component instance.
        /// Discard this object when the current instance of activex control is
        /// destroyed.</param>
        /// <param name="functionCall">unique character string that tells what UI
        /// mask to come up with in the activex control.</param>
        /// <param name="dtm">allows to query IFDTPlant interface
        /// This method provides unique information for the startup
        /// of the Activex</param>
        /// <returns>true if the Activex control could be initialised</returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                // A null dtm or a failed view registration makes the site discard this control and
                // try another id, as described above.
                if (dtm == null)
                {
                    return false;
                }
                //-- get the reference of IFDTManagerCallback
                _objFDTManagerRef = dtm as IFDTManagerCallback;
                bool blnResult = false;
                if (_objFDTManagerRef != null)
                {
                    IDTMStartAlwaysCallback objStartAlwayView = _objFDTManagerRef.FetchStartAlwaysView();
                    _objAlwaysView = (IAlwaysView)objStartAlwayView;
                }
                _objIView = this;

                if (_objFDTManagerRef != null)
                {
                    // This registers _objIView (this object) with the host. If the registration
                    // fails, no applet item manager is fetched.
                    blnResult = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
                }
                if (blnResult == false)
                {
                    return false;

                }
                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
                // This shared static is set by every instance that initialises, so the last one to
                // initialise wins.
                DTMHelper.AppletItemManager = _objAppManager;
                //--Get the Control with required SOP format
                GeneralCodes strUserControl = _objAppManager.fncStartFormbyRef
                    (ref _objIView, "CYVAREX.Src.EasySetup.EasySetupUnitTemperature");
                if (strUserControl != GeneralCodes.OK)
                {
                    return false;
                }
                _strInvokeID = invokeId;
                // At this point _objSvItems may still be null, because it is created only when the
                // host calls SetAppletItemManagRef.
                DTMHelper.ObjSvItems = _objSvItems;
                return true;
            }
             catch (NullReferenceException exc)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME
                                            , Severity.Error, exc.Message + exc.StackTrace);
                return false;
            }
            catch (Exception exc)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME
                                            , Severity.Error, exc.Message + exc.StackTrace);
                return false;
            }
        }
        /// <summary>
        /// Performs Clean Up at the "Finally" Block
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // Destroy and PrepareToRelease both call this method. The flag makes the handler
                // unregister only once.
                if (_blnDisposed)
                    return;


                if (dtgCtrlItemHandler1 != null)
                {
                    dtgCtrlItemHandler1.UnRegister();
                }
                _objFDTManagerRef = null;

                if (_objAlwaysView != null)
                {
                    _objAlwaysView.OnCultureChanged -= this.objAlwaysView_OnCultureChanged;
                }
                _objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                _blnDisposed = true;
            }
            //--Indicates passing a null reference ---
            catch (NullReferenceException exnull)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME
                                            , Severity.Error, exnull.Message + exnull.StackTrace);
            }
            finally
            {
                if (_objSvItems != null)
                {
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    //--Performs application-defined tasks associated with freeing,
                    //--releasing, or resetting unmanaged resources
                    _objSvItems.Dispose();
                    _objSvItems = null;
                    _objAppManager = null;
                }

            }

        }
        /// <summary>
        /// Request from easysetup manager to close the activex.
        /// If activex returns false manager shows a messageboox
        /// telling that some activity is beoing done in the activex
        /// </summary>
        /// <returns>activex is ok with closing</returns>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            if (_blnIsLaunchedfromEasySetup)
            {
                // This runs only when IsLaunchedFromEasySetUp was called. In that case _objSvItems
                // must already exist, because there is no null check here.
                _objSvItems.CloseActivex(_strInvokeID);
            }
            Cleanup();
            return true;

        }

        /// <summary>
        /// Gets the text from resource
        /// </summary>
        /// <param name="resourceId">An instance of the
        /// Target object</param>
        /// <returns>Value as string</returns>
        string IResource.GetTextFromResource(string resourceId)
        {
            //-- Check Objects Are not null and there is [resource Tag]
            if (_objAlwaysView == null)
            {
                return null;
            }
            return _objAlwaysView.LoadResString(resourceId);
        }

        /// <summary>
        /// Currently not Used
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set { }
        }
        /// <summary>
        /// Perform audit trail variable event
        /// </summary>
        /// <param name="parameterName">parameter name</param>
        /// <param name="changedFrom">changed from</param>
        /// <param name="changedTo">changed to</param>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // This requires a successful Init. After Cleanup the reference is null and this call
            // throws.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        /// <summary>
        /// Currently not Used
        /// </summary>
        /// <param name="objectName">Controlname</param>
        /// <param name="parameterState">SP_STATE</param>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }
        /// <summary>
        /// Gets the Icon from resource
        /// </summary>
        /// <param name="resourceId">An instance of the
        /// Target object</param>
        /// <returns>Value as Icon</returns>
        Icon IResource.GetIconFromResource(string resourceId)
        {
            //-- Check Objects Are not null and there is [resource Tag]
            if (_objAlwaysView == null)
            {
                return null;
            }

            return (Icon)_objAlwaysView.LoadResIcon(resourceId);
        }

        /// <summary>
        /// Gets the Image from resource
        /// </summary>
        /// <param name="resourceId">An instance of the
        /// Target object</param>
        /// <returns>Value as Image</returns>
        Image IResource.GetImageFromResource(string resourceId)
        {
            //-- Check Objects Are not null and there is [resource Tag]
            if (_objAlwaysView == null)
            {
                return null;
            }

            return (Image)_objAlwaysView.LoadResImage(resourceId);
        }
        /// <summary>
        /// flag to check if call is launched from easy setup.
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
            _blnIsLaunchedfromEasySetup = true;
        }

        /// <summary>
        /// This function informs the controls in the easysetup UI
        /// index of the next UI control in the easy setup
        /// window which to be bought to focus, this function
        /// also determines if the current control
        /// is the last control in easysetup
        /// window</summary>
        /// <param name="nextControlIndex">index of the control which has to be bought to focus</param>
        /// <param name="isLastControl">true if the current control is the last control</param>
        /// <param name="isError">error in the control</param>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
            // Calls alternate between this branch and the else branch below, which resets the
            // flag. nextControlIndex and isLastControl are left untouched on the reset call.
            if (!_blnMovedToNextScreen)
            {
                DataState dataStatus = dtgCtrlItemHandler1.ControlDataModifiedStatus();

                if (dataStatus == DataState.DirtyValidated)
                {
                   
                        this.Enabled = true;
                        this.Cursor = Cursors.Default;
                        // Returning here without setting _blnMovedToNextScreen keeps the wizard on
                        // index 5 and leaves the state unchanged, so the next click on Next runs
                        // this same check again.
                        nextControlIndex = 5;
                        isLastControl = false;
                        return;
                }

               else if (dataStatus == DataState.DirtyUnvalidated)
                {
                    //Send the changes to device
                    dtgCtrlItemHandler1.CommitDataChanges();

                    // _intActiveFlag is 0 only when no download has been started for the current
                    // pass. DownloadTemperatureUnit sets it to 1 before starting the sequence, so
                    // a second Next click while the first pass is still open does not start the
                    // sequence a second time.
                    if (_intActiveFlag == 0)
                        if (DownloadTemperatureUnit() == GeneralCodes.ALREADY_RUNNING)
                        {
                                this.Enabled = true;
                                this.Cursor = Cursors.Default;
                                nextControlIndex = 5;
                                isLastControl = false;
                                _intActiveFlag = 1;
                                return;
                            }
                        
                  
                }
                else
                {
                    // With no pending edit there is nothing to download, so the flag is set
                    // directly and the page advances.
                    _intActiveFlag = 1;
                }
                // The flag is reset to 0 on every advance, so coming back to this page later
                // allows a new download.
                if (_intActiveFlag == 1)
                {
                    // The next call into this method will only clear this flag and do nothing
                    // else. This makes every second call a no-op, for example a call made by the
                    // host after the page has already moved on.
                    _blnMovedToNextScreen = true;
                    nextControlIndex = 6;
                    isLastControl = false;
                    _intActiveFlag = 0;
                    return;
                }
            }
            else
            {
                _blnMovedToNextScreen = false;
            }
        }

        /// <summary>
        /// This function is called by the UI manager if it is going to
        /// destroy this view. After the view returns from this method,
        /// the corresponding window and all its members will not
        /// exist any longer
        /// </summary>
        /// <returns>Returns the Result.</returns>
        ViewResult IView.Destroy()
        {
            Cleanup();
            return ViewResult.OK;

        }

        /// <summary>
        /// This function is called by the UI manager if it is going to
        /// hide this view.
        /// This function is called by the host if it is going to high this view from the window.
        /// </summary>
        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// This function is normally used to display live values. The UI
        /// manager calls this function if a subscribed variable changed
        /// its value
        /// </summary>
        /// <param name="lAppletItemHandle">Applet item handle of the item</param>
        /// <param name="bShadowValue">shadow value</param>
        /// <param name="lStateInfo">state info</param>
        /// <param name="lUserlong">User long</param>
        /// <returns>Returns the view result</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // A state info of 0 is treated as "no change to report" and is acknowledged
                // without looking the item up.
                if (lStateInfo == 0)
                {
                    return ViewResult.OK;
                }
                if (_objSvItems == null)
                {
                    return ViewResult.Failed;
                }
                DTGSVItem objDtgSVItem = _objSvItems.GetItemByHandle(lAppletItemHandle);
                if (objDtgSVItem == null)
                {
                    return ViewResult.Failed;
                }
                Object objValue = _objSvItems.GetItemCurrentValue(objDtgSVItem);
                switch (objDtgSVItem.ItemName)
                {
                    // Both private flags are registered in SetAppletItemManagRef. Either one being
                    // true asks this control to close its ActiveX instance under the invoke id
                    // that Init stored.
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        // The culture comes from the country code set in SetAppletItemManagRef.
                        // Before that call it is null, and the conversion then uses the current
                        // thread culture.
                        bool blnValue = Convert.ToBoolean(objValue, _objCurrentCulture);
                        if (blnValue)
                        {
                            _objSvItems.CloseActivex(_strInvokeID);
                        }
                        break;
                }
                return ViewResult.OK;
            }
            //Exceptions from GetItemByHandle,GetItemCurrentValue
            catch (NullReferenceException exc)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME
                                            , Severity.Error, exc.Message + exc.StackTrace);
                return ViewResult.OK;
            }
            catch (Exception exc)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME
                                            , Severity.Error, exc.Message + exc.StackTrace);
                return ViewResult.OK;
            }
        }

        /// <summary>
        /// This function inits the communikation between the
        /// view and the host.
        /// </summary>
        /// <param name="lViewHandle">Handle of the view witch is defined
        /// by the host. Mustbe used when fncSubscribeItem is called</param>
        /// <param name="clsAppletItemManager">Pointer to the item manager
        /// that is to be used for the communication</param>
        /// <returns>Returns the ViewResult. Only OK and FAILED are
        /// allowed as return values</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                bool blnStatus = true;

                // This must run before the culture is read and before the handler registers.
                // Cleanup, NotifyChanged and help all depend on _objSvItems.
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                new DTGSequenceManager(_objSvItems);
                // _objAlwaysView is set in Init. If Init found no FDT manager callback, this line
                // throws and the method returns Failed.
                _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);

                this.dtgCtrlItemHandler1.Register(clsAppletItemManager, (IResource)this);

                // Create AppletHandle by Registering Global FDT parameters
                if (_objSvItems.RegisterFDTItems() == false)
                {
                    return ViewResult.Failed;
                }
                // A failed registration of either private flag only marks the status. The UI
                // refresh and the culture subscription still happen before Failed is returned.
                if (_objSvItems.Register(DataTypeId.dtBoolean,
                                   "&&private&&PreparetoRelease", false, DTGSVItemType.sviVariable) == null)
                {
                    blnStatus = false;
                }

                if (_objSvItems.Register(DataTypeId.dtBoolean,
                                  "&&private&&PreparetoReleaseComm", false, DTGSVItemType.sviVariable) == null)
                {
                    blnStatus = false;
                }

                //Refresh culture-sensitive UI information.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(RefreshUI));
                }
                else
                {
                    RefreshUI();
                }
                RegisterEvent();
                if (!blnStatus)
                    return ViewResult.Failed;
                return ViewResult.OK;

            }
            //--Indicates passing a null reference ---
            catch (NullReferenceException exnull)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME
                                            , Severity.Error, exnull.Message + exnull.StackTrace);
                return ViewResult.Failed;
            }
            catch (Exception exc)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME
                                            , Severity.Error, exc.Message + exc.StackTrace);
                return ViewResult.Failed;
            }

        }

        /// <summary>
        /// This function is called by the UI manager if it is going to
        /// show this view.
        /// This function is called by the host if it is going to show this view inside the main easysetup window.
        /// </summary>
        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        /// <summary>
        ///subcribes to the CultureInforChanged event
        /// </summary>
        private void RegisterEvent()
        {
            try
            {
                 // The subscription is made on every SetAppletItemManagRef call and is
                 // removed in Cleanup. A repeated call before Cleanup would therefore add a second handler.
                 _objAlwaysView.OnCultureChanged += this.objAlwaysView_OnCultureChanged;
            }
            catch (ThreadAbortException)
            {
            }
        }

        /// <summary>
        /// event handler for culture
        /// </summary>
        /// <param name="sender">object sender</param>
        /// <param name="ca">culture argument</param>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // The culture is rebuilt before RefreshUI so that later conversions match the new
            // texts.
            _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(RefreshUI));
                return;
            }
            RefreshUI();
        }
        /// <summary>
        /// Refreshes active UI window with latest
        /// localized text when culture info is changed
        /// </summary>
        private void RefreshUI()
        {
            // Both texts use the same resource id, so the group box and the title show the same
            // string.
            if (_objAlwaysView != null)
            {
                grpUnitTemperature.Text = _objAlwaysView.LoadResString("EASYSETUP");
                lblWindowName.Text = _objAlwaysView.LoadResString("EASYSETUP");
            }
        }

        /// <summary>
        /// To Download Unit variable.
        /// </summary>
        /// <returns>The result of the Function.</returns>
        private GeneralCodes DownloadTemperatureUnit()
        {
            // The flag is set before the sequence starts. Any result, including a failure,
            // therefore counts as one attempt for this pass.
            _intActiveFlag = 1;
            GeneralCodes objSequenceCode = _objAlwaysView.StartSequence("EASYSETUP_Temperature_UNIT");
            if (objSequenceCode != GeneralCodes.OK)
            {
                // NOT_NEEDED and ALREADY_RUNNING are expected outcomes and are only traced as
                // info. Every other non-OK code is traced as a warning and returned to the caller.
                if (objSequenceCode == GeneralCodes.NOT_NEEDED)
                {
                    _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Info, "There is no change in the values, Sequence is no needed!");
                }
                else if (objSequenceCode == GeneralCodes.ALREADY_RUNNING)
                {
                    _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Info, "Sequence is running in background, Please Wait!");
                }
                else
                {
                    _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Warning, "Error in Starting Sequence");
                }
            }
            return objSequenceCode;
        }

        /// <summary>
        /// Sets the width of the combobox
        /// </summary>
        private void InitControls()
        {
            // This overrides the designer width of 226 and runs after InitializeComponent.
            cboUnitTemperature.ComboWidth = COMBO_WIDTH;
        }

        /// <summary>
        /// Handles help request event based on current F1 context
        /// </summary>
        /// <param name="sender">Reference object</param>
        /// <param name="hlpevent">help arguments</param>
        
        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // The host must have called SetAppletItemManagRef and Init first. The country code
            // string must parse as an integer.
            string strHelpFileName=_objSvItems.FetchHelpFileName();
            _objHelp.ShowHelp(this,Convert.ToInt32(_objAlwaysView.GetCountryCode),strHelpFileName);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.panel2 = new Panel();
            this.lblWindowName = new Label();
            this.panel1 = new Panel();
            this.grpUnitTemperature = new GroupBox();
            this.cboUnitTemperature = new DTGLblCmbUnit();
            this.dtgCtrlItemHandler1 = new DTGCtrlItemHandler();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpUnitTemperature.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 29F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel1.Size = new Size(788, 714);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // panel2
            // 
            this.panel2.BackColor = Color.FromArgb(240, 240, 240);
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblWindowName);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Margin = new Padding(0, 0, 0, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(788, 25);
            this.panel2.TabIndex = 0;
            // 
            // lblWindowName
            // 
            this.lblWindowName.AutoSize = true;
            this.lblWindowName.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblWindowName.Location = new Point(20, 3);
            this.lblWindowName.Name = "lblWindowName";
            this.lblWindowName.Size = new Size(0, 16);
            this.lblWindowName.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = Color.FromArgb(240, 240, 240);
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.grpUnitTemperature);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 29);
            this.panel1.Margin = new Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(788, 685);
            this.panel1.TabIndex = 1;
            // 
            // grpUnitTemperature
            // 
            this.grpUnitTemperature.Controls.Add(this.cboUnitTemperature);
            this.grpUnitTemperature.Location = new Point(12, 10);
            this.grpUnitTemperature.Name = "grpUnitTemperature";
            this.grpUnitTemperature.Size = new Size(446, 57);
            this.grpUnitTemperature.TabIndex = 13;
            this.grpUnitTemperature.TabStop = false;
            this.grpUnitTemperature.Text = "Easy Setup";
            // 
            // cboUnitTemperature
            // 
            this.cboUnitTemperature.AlignmentLabel = ContentAlignment.MiddleLeft;
            this.cboUnitTemperature.AlignmentUnit = ContentAlignment.MiddleLeft;
            this.cboUnitTemperature.AutoCompleteMode = AutoCompleteMode.None;
            this.cboUnitTemperature.AutoCompleteSource = AutoCompleteSource.None;
            this.cboUnitTemperature.BackColorControl = SystemColors.Window;
            this.cboUnitTemperature.CaptionLabel = "Unit Temperature";
            this.cboUnitTemperature.CaptionUnit = null;
            this.cboUnitTemperature.ComboWidth = 226;
            this.cboUnitTemperature.CycleTimeCombo = 0;
            this.cboUnitTemperature.DataSource = null;
            this.cboUnitTemperature.DrawMode = DrawMode.Normal;
            this.cboUnitTemperature.DropDownHeight = 106;
            this.cboUnitTemperature.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboUnitTemperature.DropDownWidth = 100;
            this.cboUnitTemperature.Editable = true;
            this.cboUnitTemperature.FlatStyle = FlatStyle.Standard;
            this.cboUnitTemperature.FormatInfo = null;
            this.cboUnitTemperature.FormattingEnabled = true;
            this.cboUnitTemperature.IntegralHeight = true;
            this.cboUnitTemperature.ItemHeight = 13;
            this.cboUnitTemperature.LabelTextId = "UNITTEMPERATURE";
            this.cboUnitTemperature.LeftCombo = 165;
            this.cboUnitTemperature.LeftLabel = 0;
            this.cboUnitTemperature.LeftUnit = 397;
            this.cboUnitTemperature.Location = new Point(6, 19);
            this.cboUnitTemperature.MaxDropDownItems = 8;
            this.cboUnitTemperature.MaxLength = 0;
            this.cboUnitTemperature.Name = "cboUnitTemperature";
            this.cboUnitTemperature.ObjectNameCombo = "FrontendCalcs_TemperatureValuesUnits";
            this.cboUnitTemperature.ObjectNameUnit = "";
            this.cboUnitTemperature.RegisterStatusCombo = false;
            this.cboUnitTemperature.RegisterStatusUnit = false;
            this.cboUnitTemperature.SelectedIndex = -1;
            this.cboUnitTemperature.SelectedItem = null;
            this.cboUnitTemperature.SelectedValue = null;
            this.cboUnitTemperature.SetIcon = ComboParameterIcon.ReadWrite;
            this.cboUnitTemperature.ShowIcon = true;
            this.cboUnitTemperature.Size = new Size(413, 21);
            this.cboUnitTemperature.Sorted = false;
            this.cboUnitTemperature.SuppressResize = true;
            this.cboUnitTemperature.TabIndex = 17;
            this.cboUnitTemperature.Tag = "1";
            this.cboUnitTemperature.ToolTipIcon = null;
            this.cboUnitTemperature.ToolTipText = "";
            this.cboUnitTemperature.UnitTextId = "";
            this.cboUnitTemperature.VisibleLabel = true;
            this.cboUnitTemperature.VisibleUnit = true;
            this.cboUnitTemperature.WidthLabel = 135;
            this.cboUnitTemperature.WidthUnit = 15;
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.Location = new Point(505, 61);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new Size(89, 38);
            this.dtgCtrlItemHandler1.TabIndex = 6;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // EasySetupUnitTemperature
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Margin = new Padding(0);
            this.Name = "EasySetupUnitTemperature";
            this.Size = new Size(788, 714);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.grpUnitTemperature.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
