using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Globalization;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using GALNOBEX.Src;

namespace CYVAREX.Src.EasySetup
{
    #region EasysetupUnitMassflowQm class declaration

    /// <summary>
    /// class
    /// EasySetupUnitMassFlowQm
    /// </summary>
    public sealed class EasySetupUnitMassFlowQm : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {        
        #region Fields
        /// <summary>
        /// File name of this class. 
        /// This is used for debug logging to identify the information logged is from this class
        /// </summary>
        private const string STR_COMPONENT_NAME = "EasySetup_UnitMassFlowQm";

        private const int COMBO_WIDTH = 150;

        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        private readonly IDlgHelp _objHelp;
        private bool _blnDisposed;

        /// <summary>
        /// bool true if this class is launched from
        /// easy setup dialog else false.
        /// </summary>
        private bool _blnIsLaunchedfromEasySetup;

        private IAlwaysView _objAlwaysView;

        private IAppletItemManager _objAppManager;

        private CultureInfo _objCurrentCulture;

        private IFDTManagerCallback _objFDTManagerRef;

        private IView _objIView;

        private DTGSVItems _objSvItems;

        private string _strInvokeID;


        /// <summary>
        /// bool: True if Next button is clicked in Easysetup
        /// (to be used in NextClickedInEasyset function)
        /// </summary> 
        private bool _blnMovedToNextScreen;

        /// <summary>
        /// int: Variable holds current status of Test Active
        /// (to be used for sequence status)
        /// </summary>
        private int _intActiveFlag;

        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel2;
        private Label lblWindowName;
        private Panel panel1;
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private GroupBox grpUnitMassflowQm;
        private DTGLblCmbUnit cboUnitQm;
        private GroupBox grpProgUnitQm;
        private DTGLabelTextUnit txtProgUnitFactorQm;
        private DTGLabelTextUnit txtProgUnitNameQm;
        #endregion



        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="EasySetupUnitMassFlowQm"/> class.
        /// </summary>
        public EasySetupUnitMassFlowQm()
        {
            InitializeComponent();

            _objHelp = new DlgHelp();
            // The help handler needs _objSvItems and _objAlwaysView, which exist only after Init
            // and SetAppletItemManagRef.
            HelpRequested += onHelpRequested;

            // Runs after InitializeComponent because it sets a property on a control created
            // there.
            InitControls();                     
        }

        #endregion

        #region Registry

        /// <summary>
        /// This method will be called when the control is being registered
        /// </summary>
        /// <param name="type">Type of the Object</param>
        [ComRegisterFunction]
        [ComVisible(false)]
        private static void RegisterFunction(Type type)
        {
            try
            {
                // Open the CLSID\{guid} key for write access
                var objRegKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);
                // And create the 'Control' key - 
                // this allows it to show up in the ActiveX control container 
                if (objRegKey != null)
                {
                    objRegKey.CreateSubKey("Control");
                    // Next create the CatID key - this allows it to show up in the Visual Studio .NET IDE's
                    // toolbox
                    objRegKey.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");

                    // Set 'MiscStatus' - this is optional
                    var objSubKey = objRegKey.CreateSubKey("MiscStatus");
                    if (objSubKey != null)
                        objSubKey.SetValue("", "131457"); // OLEMISC_INVISIBLEATRUNTIME, OLEMISC_RECOMPOSEONRESIZE

                    // Set 'TypeLib' - this is optional
                    objSubKey = objRegKey.CreateSubKey("TypeLib");
                    if (objSubKey != null)
                        objSubKey.SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                }
                // Set 'Version' - this is optional
                var objCultureInfo = System.Globalization.CultureInfo.InvariantCulture;
                var objVersion = type.Assembly.GetName().Version;

                // The version key is written only when the CLSID key exists; the key is closed
                // only in that branch.
                if (objRegKey != null)
                {
                    var objKey = objRegKey.CreateSubKey("Version");
                    if (objKey != null)
                        objKey.SetValue("", objVersion.Major.ToString(objCultureInfo) + "." + objVersion.Minor.ToString(objCultureInfo));
                    objRegKey.Close();
                }
            }
            catch (System.Security.SecurityException)
            {                
                // Registration without administrator rights only logs; the registration itself
                // still reports success.
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required "); //#Security Exception
            }
        }

        /// <summary>
        /// This method will be called when the control is unregistered
        /// </summary>
        /// <param name="type">Type of the Object</param>
        [ComVisible(false)]
        [ComUnregisterFunction]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                // Removes the whole CLSID key, including Control, MiscStatus, TypeLib and Version.
                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {                
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
            catch (ArgumentException)
            {                
                // An ArgumentException means the key was not present, which is logged and ignored.
                DebugTrace.LogError("Parameterize", " no such registry key ");
            }
        }
        #endregion
                

        #region Instance Methods

        /// <summary>
        /// Refresh the UI with Language change
        /// </summary>
        private void RefreshUI()
        {
            // Texts stay at their designer defaults until the always view is known.
            if (_objAlwaysView != null)
            {
                // Update Language text
                grpUnitMassflowQm.Text = _objAlwaysView.LoadResString("EASYSETUP");
                grpProgUnitQm.Text = _objAlwaysView.LoadResString("PROGUNITQM");                
                lblWindowName.Text = _objAlwaysView.LoadResString("EASYSETUP");
            }
        }


        /// <summary>
        /// Initialize Screen controls
        /// </summary>
        private void InitControls()
        {
            // Overrides the designer width of 226 so that the combo lines up with the two text
            // fields, which use the same width.
            cboUnitQm.ComboWidth = COMBO_WIDTH;
        }


        /// <summary>
        /// method to perform clean up.Invoked from either
        /// Destroy() or From dispose()(If dispose() was not called)
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // The guard makes Cleanup run its body once, whether Destroy or PrepareToRelease
                // comes first. The finally block still runs on every call, but it checks
                // _objSvItems for null, so it releases the view only once.
                if (_blnDisposed) return;

                if (_objAlwaysView != null) _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                if (dtgCtrlItemHandler1 != null) dtgCtrlItemHandler1.UnRegister();
                _objFDTManagerRef = null;
                _objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                _blnDisposed = true;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR, ex.Message + ex.StackTrace);
            }
            finally
            {
                // The finally block runs even if unregistering the handler throws, so the view is
                // always removed from the item manager and the items are disposed.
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

        #region IContextHelp Members

        /// <summary>
        /// This is the Gets the context ID assigned to a control
		/// the user clicked or selected, by pressing F1 help
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get
            {
                return 0x458; // 1112
            }
        }

        #endregion

        #region IDtmActiveXControl Members

        /// <summary>
        /// Initializes this DTM ActiveX control
        /// This is invoked only when the ActiveX control is started by the FdtHart
        /// </summary>
        /// <param name="invokeId">This is a ID like number: This can be used to identify this ActiveX control instance in the FDT system</param>
        /// <param name="functionCall">This would be string passed by the DtmHart to the ActiveX control - This string can be used to customize the ActiveX control’s behavior</param>
        /// <param name="dtm">Gets the IDtm inteface</param>
        /// <returns>Return TRUE if Initialization is succeeded else return FALSE</returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                if (dtm == null)
                {
                    return false;
                }
                
                // get the IFDTManagerCallback interface
                _objFDTManagerRef = dtm as IFDTManagerCallback;

                // Stays false when the DTM does not offer IFDTManagerCallback, so Init returns
                // false before any applet manager call.
                var blnIsInvokeSequenceSucceeded = false;

                if (_objFDTManagerRef != null)
                {
                    // fetch IDTMStartAlways Interface from DTM
                    var objIdtmStart = _objFDTManagerRef.FetchStartAlwaysView();
                    // The cast throws when the DTM returns another type; the general catch then
                    // makes Init return false.
                    _objAlwaysView = (IAlwaysView)objIdtmStart;
                }

                // set the UserControl's IView interface to the app manager
                _objIView = this;

                // invoke the SVAPPLET's IAppletItemManager.RegisterView method
                if (_objFDTManagerRef != null)
                    blnIsInvokeSequenceSucceeded = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);


                if (!(blnIsInvokeSequenceSucceeded))
                {
                    return false;
                }

                // Get the pointer to DTM500 control library
                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
                DTMHelper.AppletItemManager = _objAppManager;
                // The form name must match this class's full name; the applet manager starts the
                // view by that name.
                var enmStartResult = _objAppManager.fncStartFormbyRef(ref _objIView, "CYVAREX.Src.EasySetup.EasySetupUnitMassFlowQm");

                if (enmStartResult != GeneralCodes.SUCCESS)
                {
                    return false;
                }

                // The invoke ID is stored only after a successful start; PrepareToRelease and the
                // release notification close the ActiveX with it.
                _strInvokeID = invokeId;
                // _objSvItems is still null here unless SetAppletItemManagRef already ran during
                // the start call.
                DTMHelper.ObjSvItems = _objSvItems;
                return true;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR, ex.Message + ex.StackTrace);
                return false;
            }
            catch(Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR, ex.Message + ex.StackTrace);
                return false;
            }
        }


        /// <summary>
        /// This method is called when the dialog launched from dtm is.
        /// closed.This function performs the cleanup of resource 
        /// allocated.
        /// </summary>
        /// <returns></returns>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // The ActiveX instance is closed with the invoke ID only when Easy Setup launched it;
            // that ID is set only after Init succeeded.
            if (_blnIsLaunchedfromEasySetup) _objSvItems.CloseActivex(_strInvokeID);
            // Cleanup runs even when the close is skipped; its _blnDisposed guard makes a later
            // IView.Destroy call harmless.
            Cleanup();
            return true;
        }

        #endregion

        #region IResource Members
        /// <summary>
        /// This method to get text from the resource file 
        /// for a specified resource id
        /// </summary>
        /// <param name="resourceId">id of resources</param>
        /// <returns>text fetched from resource file</returns>
        string IResource.GetTextFromResource(string resourceId)
        {
            return (_objAlwaysView == null) ? null : _objAlwaysView.LoadResString(resourceId);
        }

        /// <summary>
        /// Sets IsLaunchedfromMDI 
        /// </summary>       
        bool IResource.IsLaunchedfromMDI
        {
            set { /*Not Needed*/}
        }

        /// <summary>
        /// This method fetch the text from the resource file 
        /// based on specified resource id 
        /// and write the text to audit trail file.
        /// </summary>
        /// <param name="parameterName"> parameter being changed</param>
        /// <param name="changedFrom"> Changed From Value</param>
        /// <param name="changedTo"> Changed To Value</param>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Requires Init to have set the manager reference; there is no null check here.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        /// <summary>
        /// This method updates the param data
        /// modified status.
        /// </summary>
        /// <param name="objectName">Name of the Object</param>
        /// <param name="parameterState">Status of the parameter</param>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
            // This method is not used in the Easysetup as it is not required
        }

        /// <summary>
        /// This method to get Icon from the resource file 
        /// for a specified resource id
        /// </summary>
        /// <param name="resourceId">id of resources</param>
        /// <returns>text fetched from resource file</returns>
        Icon IResource.GetIconFromResource(string resourceId)
        {
            return (_objAlwaysView == null) ? null : (Icon)_objAlwaysView.LoadResIcon(resourceId);
        }

        /// <summary>
        /// This method to get Image from the resource file 
        /// for a specified resource id
        /// </summary>
        /// <param name="resourceId">id of resources</param>
        /// <returns>text fetched from resource file</returns>
        Image IResource.GetImageFromResource(string resourceId)
        {
            return (_objAlwaysView == null) ? null : (Image)_objAlwaysView.LoadResImage(resourceId);
        }

        /// <summary>
        /// Allows the Easy Setup dialog to know which easy setup dialog is being launched
        /// and do the required operations in the Next Click 
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
            _blnIsLaunchedfromEasySetup = true;
        }

        /// <summary>
        /// Gets the index of the next control to focus in EasySetup when
        /// Next is Clicked from EasySetup 
        /// </summary>
        /// <param name="nextControlIndex">Index of next control</param>
        /// <param name="isLastControl">Last control flag</param>
        /// <param name="isError">True when error</param>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
            // Next arrives twice for one screen change: the first pass decides where to go and
            // sets _blnMovedToNextScreen, the second pass only clears it. Without the flag the
            // second call would commit and start the sequence again.
            if (!_blnMovedToNextScreen)
            {
                var enmDataModifiedStatus = dtgCtrlItemHandler1.ControlDataModifiedStatus();

                // DEVICE status means values differ on the device side only, so nothing is
                // committed; index 2 is reported and the flags stay untouched, so the next click
                // runs this check again.
                if (enmDataModifiedStatus == DataState.DEVICE)
                {
                    Enabled = true;
                    Cursor = Cursors.Default;
                    nextControlIndex = 2;
                    isLastControl = false;
                    return;
                }

                if (enmDataModifiedStatus == DataState.HOST_DEVICE)
                {
                    // Commit must happen before DownloadQMAX, because the sequence started there
                    // works on the values just written.
                    dtgCtrlItemHandler1.CommitDataChanges();

                    // DownloadQMAX sets _intActiveFlag to 1 before starting the sequence. When the
                    // start reports SEQ_PRGANDCONFSEQ, the page reports index 2 and keeps the flag
                    // at 1, so the next Next skips the download and goes on to index 3. Any other
                    // start result also leaves the flag at 1 and falls through to index 3 at once.
                    if (_intActiveFlag == 0 && DownloadQMAX() == GeneralCodes.SEQ_PRGANDCONFSEQ)
                    {
                        Enabled = true;
                        Cursor = Cursors.Default;
                        nextControlIndex = 2;
                        isLastControl = false;
                        _intActiveFlag = 1;
                        return;
                    }
                }
                else
                {
                    // No host change to commit, so the page may move on without starting a
                    // sequence.
                    _intActiveFlag = 1;
                }

                // Reset to 0 so that a later visit to this page starts the download again.
                if (_intActiveFlag == 1)
                {
                    _blnMovedToNextScreen = true;
                    nextControlIndex = 3;
                    isLastControl = false;
                    _intActiveFlag = 0;
                }
            }
            else
            {
                _blnMovedToNextScreen = false;
            }
        }
        #endregion


        #region Implementation of Interface IView

        /// <summary>
        /// Implementation of Interface method to get called to destroy UI
        /// </summary>
        ViewResult IView.Destroy()
        {
            Cleanup();
            return ViewResult.OK;
        }

        /// <summary>
        /// Implementation of Interface method to hide the UI
        /// </summary>
        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Implementation of IView Interface 
        /// method to get called  for any notifications like show, hide, destory etc from svitems
        /// </summary>
        /// <param name="lAppletItemHandle">Svitem Handle</param>
        /// <param name="bShadowValue">Notification Value</param> 
        /// <param name="lStateInfo">Notification state info</param>
        /// <param name="lUserlong">User_Long defined in svitems</param>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // A zero state carries no change, so it is accepted without looking up the item.
                if (lStateInfo == 0)
                {
                    return ViewResult.OK;
                }
                if (_objSvItems == null)
                {
                    return ViewResult.REQUEST_FAILED;
                }

                var objItem = _objSvItems.GetItemByHandle(lAppletItemHandle);

                if (objItem == null)
                {
                    return ViewResult.REQUEST_FAILED;
                }

                // NOTE: Fetching this current value helps FIND_FIRST_ITEM calls work
                var objVal = _objSvItems.GetItemCurrentValue(objItem);

                switch (objItem.ItemName)
                {
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        // The value is read with the culture of the device language;
                        // _objCurrentCulture is null until SetAppletItemManagRef has run.
                        var blnPreparetoRelease = Convert.ToBoolean(objVal, _objCurrentCulture);
                        if (blnPreparetoRelease) _objSvItems.CloseActivex(_strInvokeID);
                        break;
                    case "FrontendCalcs_MassFlowValuesUnits":
                        // Notifications can arrive on a thread other than the UI thread;
                        // BeginInvoke queues the update on the UI thread without blocking the
                        // caller.
                        if (InvokeRequired)
                        {
                            //For Pointer of type MethodInvoker pointing to the function UnitQmChanged
                            MethodInvoker objRef = UnitQmChanged;

                            //make the call to the function
                            BeginInvoke(objRef);
                        }
                        else
                        {
                            UnitQmChanged();
                        }
                        break;
                    case "FrontendCalcs_MassFlowCustomUnitsStrg":
                        //Get the value to be updated i.e UnitQm
                        var uintUnitQm = DTMHelper.GetUIntObjectValue("FrontendCalcs_MassFlowValuesUnits", false);

                        //This case is handled when the value received is for custom unit
                        //when Qm Unit value is Custom Qm
                        if (uintUnitQm == 254u)
                        {
                            UpdateCustomUnitStringForQm();
                        }
                        break;

                }

                return ViewResult.OK;

            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR, ex.Message + ex.StackTrace);
                return ViewResult.OK;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR, ex.Message + ex.StackTrace);
                return ViewResult.OK;
            }
        }

        /// <summary>
        /// Implementation of Interface method to initialize 
        /// SVItems and AppletItemManager once download is complete in DTM
        /// </summary>
        /// <param name="lViewHandle">View Handle</param>
        /// <param name="clsAppletItemManager">Applet Item Manager instance</param>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                _objAppManager = clsAppletItemManager;
                var blnSuccess = true;
                
                // The items must exist before the handler registers and before any Register call;
                // NotifyChanged returns REQUEST_FAILED while _objSvItems is null.
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                new DTGSequenceManager(_objSvItems);

                // Needs _objAlwaysView, which is set in Init; if it is null the exception path
                // returns REQUEST_FAILED.
                _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);

                // A failure here stops at once, while a failed Register below only marks the
                // result as failed and the remaining steps still run.
                if (!_objSvItems.RegisterFDTItems())
                    return ViewResult.REQUEST_FAILED;

                if (_objSvItems.Register(DataTypeId.BOOL, "&&private&&PreparetoRelease", false) == null)
                    blnSuccess = false;

                if (_objSvItems.Register(DataTypeId.BOOL, "&&private&&PreparetoReleaseComm", false) == null)
                    blnSuccess = false;

                //Regiter Qm to get notifiaction fro Unit Qm
                if (_objSvItems.Register(DataTypeId.INT_ENUMERATED, "FrontendCalcs_MassFlowValuesUnits", false) == null)
                    blnSuccess = false;
                //Regiter Qm to get notifiaction for custom Qm units
                if (_objSvItems.Register(DataTypeId.STRING, "FrontendCalcs_MassFlowCustomUnitsStrg", false) == null)
                    blnSuccess = false;


                //Register for updating all svitems
                if (_objSvItems.Register(DataTypeId.INT_ENUMERATED, "dummyobjectforregistration", false) == null)
                    blnSuccess = false;


                if (InvokeRequired)
                {
                    //For Pointer of type MethodInvoker pointing to the function Refreshui
                    MethodInvoker objRef = RefreshUI;

                    //make the call to the function
                    BeginInvoke(objRef);
                }
                else
                {
                    RefreshUI();
                }

                // The culture event is hooked on every call; a second call would add a second
                // handler.
                RegisterEvent();

                // Returns REQUEST_FAILED when any single Register returned null, even though the
                // UI has already been refreshed.
                return blnSuccess == false ? ViewResult.REQUEST_FAILED : ViewResult.OK;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR, ex.Message + ex.StackTrace);
                return ViewResult.REQUEST_FAILED;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR, ex.Message + ex.StackTrace);
                return ViewResult.REQUEST_FAILED;
            }
        }

        /// <summary>
        /// Implementation of Interface method to get called to Show UI
        /// </summary>
        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }
        #endregion

        #region Event related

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
        /// Occurs when [language changed] notification is received from always view.
        /// </summary>
        private void objAlwaysView_OnCultureChanged(object sender, GALNOBEX.Src.CultureArgsEventArgs ca)
        {
            // The culture is rebuilt before the refresh so that values converted afterwards use
            // the new language.
            _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
            if (InvokeRequired)
            {
                // For Pointer of type MethodInvoker pointing to the function RefreshUI
                MethodInvoker objRef = RefreshUI;
                /* and make the call to the RefreshUI function
                This will call to other thread and allow 
                our application to execute more efficiient */
                BeginInvoke(objRef);
            }
            else
            {
                RefreshUI();
            }
        }

        /// <summary>
        /// When Qm Unit is changed, updates the user 
        /// defined unit string for Qm
        /// </summary>
        private void UnitQmChanged()
        {
            var uintUnitQm = DTMHelper.GetUIntObjectValue("FrontendCalcs_MassFlowValuesUnits", false);

            // 254 is the unit value the page treats as custom: only then is the name and factor
            // group enabled and the device's custom name shown.
            if (uintUnitQm == 254u)
            {
                grpProgUnitQm.Enabled = true;
                UpdateCustomUnitStringForQm();
            }
            else
            {
                grpProgUnitQm.Enabled = false;
                // For a predefined unit the displayed unit text becomes the shared custom unit
                // string, so other views show the selected unit name.
                DTMHelper.UpdateStringSVDObject("CustomUnit_Qm", cboUnitQm.Text);
            }
        }

        /// <summary>
        /// Get the user defined unit string for 
        /// Qm when Unit Qm is Custom
        /// </summary>
        private void UpdateCustomUnitStringForQm()
        {
            var strCustomUnitString = DTMHelper.GetStringObjectValue("FrontendCalcs_MassFlowCustomUnitsStrg", false);
            DTMHelper.UpdateStringSVDObject("CustomUnit_Qm", strCustomUnitString);
        }

        #endregion

        #region Sequence Related

        /// <summary>
        /// Invoke Sequence for Saving the Q 
        /// Value in Volume Unit Per Time Signal.
        /// </summary>
        private GeneralCodes DownloadQMAX()
        {
            // The flag is set before the start call so that NextClickedinEasySetup sees a running
            // download whatever the start result is.
            _intActiveFlag = 1;
            var enmSequenceInvokeStatus = _objAlwaysView.StartSequence("EASYSETUP_QFLOWRATE_UNIT");
           
            if (enmSequenceInvokeStatus != GeneralCodes.SUCCESS)
            {
                // Every result other than SUCCESS is only traced here; the caller decides from the
                // returned code.
                if (enmSequenceInvokeStatus == GeneralCodes.SEQ_OPERATION_IN_PROGRESS)
                {
                    _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.OK, "There is no change in the values, Sequence is no needed!");
                }
                else if (enmSequenceInvokeStatus == GeneralCodes.SEQ_PRGANDCONFSEQ)
                {
                    _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.OK, "Sequence is running in background, Please Wait!");
                }
                else
                {
                    _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.WARNING, "Error in Starting Sequence");
                }
            }
                        
            return enmSequenceInvokeStatus;
        }
        #endregion

        /// <summary>
        /// Releases the unmanaged Object Allocated for Controls
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initializes all contorls in Easysetup Unit M Flow Qm
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanel1 = new TableLayoutPanel();
            panel2 = new Panel();
            lblWindowName = new Label();
            panel1 = new Panel();
            grpUnitMassflowQm = new GroupBox();
            grpProgUnitQm = new GroupBox();
            txtProgUnitFactorQm = new DTGLabelTextUnit();
            txtProgUnitNameQm = new DTGLabelTextUnit();
            cboUnitQm = new DTGLblCmbUnit();
            dtgCtrlItemHandler1 = new DTGCtrlItemHandler();
            tableLayoutPanel1.SuspendLayout();
            panel2.SuspendLayout();
            panel1.SuspendLayout();
            grpUnitMassflowQm.SuspendLayout();
            grpProgUnitQm.SuspendLayout();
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
            lblWindowName.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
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
            panel1.Controls.Add(grpUnitMassflowQm);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 29);
            panel1.Margin = new Padding(0);
            panel1.Name = "panel1";
            panel1.Size = new Size(788, 685);
            panel1.TabIndex = 1;
            //  
            // grpUnitMassflowQm   
            // 
            grpUnitMassflowQm.Controls.Add(grpProgUnitQm);
            grpUnitMassflowQm.Controls.Add(cboUnitQm);            
            grpUnitMassflowQm.Location = new Point(13, 12);
            grpUnitMassflowQm.Name = "grpUnitMassflowQm";
            grpUnitMassflowQm.Size = new Size(446, 141);
            grpUnitMassflowQm.TabIndex = 10;
            grpUnitMassflowQm.TabStop = false;
            grpUnitMassflowQm.Text = "Easy Setup";
            // 
            // grpProgUnitQm   
            // 
            grpProgUnitQm.Controls.Add(txtProgUnitFactorQm);
            grpProgUnitQm.Controls.Add(txtProgUnitNameQm);
            grpProgUnitQm.Location = new Point(10, 46);
            grpProgUnitQm.Name = "grpProgUnitQm";
            grpProgUnitQm.Size = new Size(418, 79);
            grpProgUnitQm.TabIndex = 13;
            grpProgUnitQm.TabStop = false;
            grpProgUnitQm.Text = "Prog. Unit Qm (custom)";
            // 
            // txtProgUnitFactorQm   
            // 
            txtProgUnitFactorQm.AcceptsReturn = false;
            txtProgUnitFactorQm.AlignmentLabel = ContentAlignment.MiddleLeft;
            txtProgUnitFactorQm.AlignmentUnit = ContentAlignment.MiddleLeft;
            txtProgUnitFactorQm.AutoCompleteMode = AutoCompleteMode.None;
            txtProgUnitFactorQm.AutoCompleteSource = AutoCompleteSource.None;
            txtProgUnitFactorQm.AutoSize = true;
            txtProgUnitFactorQm.BackColorControl = SystemColors.Window;
            txtProgUnitFactorQm.BorderStyle = BorderStyle.Fixed3D;
            txtProgUnitFactorQm.CaptionLabel = "Unit Factor";
            txtProgUnitFactorQm.CaptionUnit = "";
            txtProgUnitFactorQm.CharacterCasing = CharacterCasing.Normal;
            txtProgUnitFactorQm.CycleTimeText = 0;
            txtProgUnitFactorQm.CycleTimeUnit = 0;
            txtProgUnitFactorQm.HideSelection = true;
            txtProgUnitFactorQm.LabelTextId = "UNITFACTOR";
            txtProgUnitFactorQm.LeftLabel = 0;
            txtProgUnitFactorQm.LeftText = 159;
            txtProgUnitFactorQm.LeftUnit = 315;
            txtProgUnitFactorQm.Lines = new string[0];
            txtProgUnitFactorQm.Location = new Point(6, 45);
            txtProgUnitFactorQm.MaxLength = 32767;
            txtProgUnitFactorQm.MaxLimt = "";
            txtProgUnitFactorQm.MinLimt = "";
            txtProgUnitFactorQm.Multiline = false;
            txtProgUnitFactorQm.Name = "txtProgUnitFactorQm";
            txtProgUnitFactorQm.ObjectNameDispVal = "";
            txtProgUnitFactorQm.ObjectNameText = "FrontendCalcs_MassFlowValuesUserUnitConvFactor";
            txtProgUnitFactorQm.ObjectNameUnit = "";
            txtProgUnitFactorQm.PasswordChar = '\0';
            txtProgUnitFactorQm.ReadOnly = false;
            txtProgUnitFactorQm.RegisterStatusText = false;
            txtProgUnitFactorQm.RegisterStatusUnit = false;
            txtProgUnitFactorQm.ScrollBars = ScrollBars.None;
            txtProgUnitFactorQm.SetIcon = ParameterIcon.STATIC;
            txtProgUnitFactorQm.SetPrecision = 2;
            txtProgUnitFactorQm.ShowIcon = true;
            txtProgUnitFactorQm.Size = new Size(321, 20);
            txtProgUnitFactorQm.SuppressResize = true;
            txtProgUnitFactorQm.TabIndex = 14;
            txtProgUnitFactorQm.Tag = "1";
            txtProgUnitFactorQm.TextAlign = HorizontalAlignment.Right;
            txtProgUnitFactorQm.TextWidth = COMBO_WIDTH;
            txtProgUnitFactorQm.ToolTipIcon = null;
            txtProgUnitFactorQm.ToolTipText = "";
            txtProgUnitFactorQm.UnitTextId = "";
            txtProgUnitFactorQm.UseSystemPasswordChar = false;
            txtProgUnitFactorQm.VisibleLabel = true;
            txtProgUnitFactorQm.VisibleUnit = true;
            txtProgUnitFactorQm.WidthLabel = 129;
            txtProgUnitFactorQm.WidthUnit = 5;
            txtProgUnitFactorQm.WordWrap = true;
            // 
            // txtProgUnitNameQm   
            // 
            txtProgUnitNameQm.AcceptsReturn = false;
            txtProgUnitNameQm.AlignmentLabel = ContentAlignment.MiddleLeft;
            txtProgUnitNameQm.AlignmentUnit = ContentAlignment.MiddleLeft;
            txtProgUnitNameQm.AutoCompleteMode = AutoCompleteMode.None;
            txtProgUnitNameQm.AutoCompleteSource = AutoCompleteSource.None;
            txtProgUnitNameQm.AutoSize = true;
            txtProgUnitNameQm.BackColorControl = SystemColors.Window;
            txtProgUnitNameQm.BorderStyle = BorderStyle.Fixed3D;
            txtProgUnitNameQm.CaptionLabel = "Unit Name";
            txtProgUnitNameQm.CaptionUnit = "";
            txtProgUnitNameQm.CharacterCasing = CharacterCasing.Normal;
            txtProgUnitNameQm.CycleTimeText = 0;
            txtProgUnitNameQm.CycleTimeUnit = 0;
            txtProgUnitNameQm.HideSelection = true;
            txtProgUnitNameQm.LabelTextId = "UNITNAME";
            txtProgUnitNameQm.LeftLabel = 0;
            txtProgUnitNameQm.LeftText = 159;
            txtProgUnitNameQm.LeftUnit = 315;
            txtProgUnitNameQm.Lines = new string[0];
            txtProgUnitNameQm.Location = new Point(6, 19);
            txtProgUnitNameQm.MaxLength = 32767;
            txtProgUnitNameQm.MaxLimt = "";
            txtProgUnitNameQm.MinLimt = "";
            txtProgUnitNameQm.Multiline = false;
            txtProgUnitNameQm.Name = "txtProgUnitNameQm";
            txtProgUnitNameQm.ObjectNameDispVal = "";
            txtProgUnitNameQm.ObjectNameText = "FrontendCalcs_MassFlowCustomUnitsStrg";
            txtProgUnitNameQm.ObjectNameUnit = "";
            txtProgUnitNameQm.PasswordChar = '\0';
            txtProgUnitNameQm.ReadOnly = false;
            txtProgUnitNameQm.RegisterStatusText = false;
            txtProgUnitNameQm.RegisterStatusUnit = false;
            txtProgUnitNameQm.ScrollBars = ScrollBars.None;
            txtProgUnitNameQm.SetIcon = ParameterIcon.STATIC;
            txtProgUnitNameQm.SetPrecision = 2;
            txtProgUnitNameQm.ShowIcon = true;
            txtProgUnitNameQm.Size = new Size(322, 20);
            txtProgUnitNameQm.SuppressResize = true;
            txtProgUnitNameQm.TabIndex = 13;
            txtProgUnitNameQm.Tag = "1";
            txtProgUnitNameQm.TextAlign = HorizontalAlignment.Left;
            txtProgUnitNameQm.TextWidth = COMBO_WIDTH;
            txtProgUnitNameQm.ToolTipIcon = null;
            txtProgUnitNameQm.ToolTipText = "";
            txtProgUnitNameQm.UnitTextId = "";
            txtProgUnitNameQm.UseSystemPasswordChar = false;
            txtProgUnitNameQm.VisibleLabel = true;
            txtProgUnitNameQm.VisibleUnit = true;
            txtProgUnitNameQm.WidthLabel = 129;
            txtProgUnitNameQm.WidthUnit = 5;
            txtProgUnitNameQm.WordWrap = true;
            // 
            // cboUnitQm   
            // 
            cboUnitQm.AlignmentLabel = ContentAlignment.MiddleLeft;
            cboUnitQm.AlignmentUnit = ContentAlignment.MiddleLeft;
            cboUnitQm.AutoCompleteMode = AutoCompleteMode.None;
            cboUnitQm.AutoCompleteSource = AutoCompleteSource.None;
            cboUnitQm.BackColorControl = SystemColors.Window;
            cboUnitQm.CaptionLabel = "Unit Massflow Qm";
            cboUnitQm.CaptionUnit = null;
            cboUnitQm.ComboWidth = 226;
            cboUnitQm.CycleTimeCombo = 0;
            cboUnitQm.DataSource = null;
            cboUnitQm.DrawMode = DrawMode.Normal;
            cboUnitQm.DropDownHeight = 106;
            cboUnitQm.DropDownStyle = ComboBoxStyle.DropDownList;
            cboUnitQm.DropDownWidth = 100;
            cboUnitQm.Editable = true;
            cboUnitQm.FlatStyle = FlatStyle.Standard;
            cboUnitQm.FormatInfo = null;
            cboUnitQm.FormattingEnabled = true;
            cboUnitQm.IntegralHeight = true;
            cboUnitQm.ItemHeight = 13;
            cboUnitQm.LabelTextId = "UNITQM";
            cboUnitQm.LeftCombo = 165;
            cboUnitQm.LeftLabel = 0;
            cboUnitQm.LeftUnit = 397;
            cboUnitQm.Location = new Point(10, 19);
            cboUnitQm.MaxDropDownItems = 8;
            cboUnitQm.MaxLength = 0;
            cboUnitQm.Name = "cboUnitQm";
            cboUnitQm.ObjectNameCombo = "FrontendCalcs_MassFlowValuesUnits";
            cboUnitQm.ObjectNameUnit = "";
            cboUnitQm.RegisterStatusCombo = false;
            cboUnitQm.RegisterStatusUnit = false;
            cboUnitQm.SelectedIndex = -1;
            cboUnitQm.SelectedItem = null;
            cboUnitQm.SelectedValue = null;
            cboUnitQm.SetIcon = ComboParameterIcon.STATIC;
            cboUnitQm.ShowIcon = true;
            cboUnitQm.Size = new Size(413, 21);
            cboUnitQm.Sorted = false;
            cboUnitQm.SuppressResize = true;
            cboUnitQm.TabIndex = 11;
            cboUnitQm.Tag = "1";
            cboUnitQm.ToolTipIcon = null;
            cboUnitQm.ToolTipText = "";
            cboUnitQm.UnitTextId = "";
            cboUnitQm.VisibleLabel = true;
            cboUnitQm.VisibleUnit = true;
            cboUnitQm.WidthLabel = 135;
            cboUnitQm.WidthUnit = 15;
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
            // EasySetupUnitMassFlowQm   
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            Controls.Add(tableLayoutPanel1);
            Controls.Add(dtgCtrlItemHandler1);
            Margin = new Padding(0);
            Name = "EasySetupUnitMassFlowQm";
            Size = new Size(788, 714);
            tableLayoutPanel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel1.ResumeLayout(false);
            grpUnitMassflowQm.ResumeLayout(false);
            grpProgUnitQm.ResumeLayout(false);
            grpProgUnitQm.PerformLayout();
            ResumeLayout(false);
        }

        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Help needs both the item list and the always view, so it works only after Init and
            // SetAppletItemManagRef.
            var objFileName = _objSvItems.FetchHelpFileName();
            // The country code string must parse as an integer; it is passed to the help as the
            // language.
            _objHelp.ShowHelp(this, (Convert.ToInt32(_objAlwaysView.GetCountryCode)), objFileName);
        }

    }

    #endregion
}
