/*
 * Implements one Easy Setup wizard page as a COM-registered WinForms user control that shows a
 * single unit-concentration combo bound to a device item. The host first calls
 * IDtmActiveXControl.Init, which gets the always-view and the applet item manager from the FDT
 * callback, registers this control as a view and starts the form. IView.SetAppletItemManagRef then
 * builds the item wrapper, registers the device items and two boolean close-request items,
 * localizes the labels and subscribes to culture changes; it reads the always-view that Init
 * stored, so it fails with Error if Init has not run. NotifyChanged watches the two close items
 * and asks the host to close the control. Destroy and PrepareToRelease share Cleanup, whose
 * disposed flag makes repeated calls do nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Globalization;
using GALNOBEX.Src;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using Microsoft.Win32;

namespace CYVAREX.Src.EasySetup
{
    /// <summary>
    /// The four interfaces are the host's entry points: IDtmActiveXControl for start and release,
    /// IView for item callbacks, IResource for text, icons, audit trail and wizard navigation, and
    /// IContextHelp for the F1 help id.
    /// </summary>
    public sealed class EasySetupUnitConcentration : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {
        #region "Constants and Private Variables"

        /// <summary>
        /// Passed as the source name to every DTGTraceMessage call in this class.
        /// </summary>
        private const string STR_COMPONENT_NAME = "EasySetup_UnitConcentration";
        /// <summary>
        /// Applied in InitControls after InitializeComponent, so it replaces the designer's combo
        /// width of 226 with 150.
        /// </summary>
        private const int COMBO_WIDTH = 150;
        /// <summary>
        /// A single resource id supplies both the group box title and the header label text.
        /// </summary>
        private const string STR_EASYSETUP = "EASYSETUP";
        /// <summary>
        /// Name of one of two boolean cyclic items registered in SetAppletItemManagRef;
        /// NotifyChanged matches on these exact names, and a true value for either one triggers
        /// CloseActivex.
        /// </summary>
        private const string STR_CLOSEACTIVEX = "&&private&&PreparetoRelease";
        private const string STR_CLOSEACTIVEX_F = "&&private&&PreparetoReleaseComm";

        /// <summary>
        /// Taken from the shared GetInstance accessor, so every trace from this control goes to the
        /// same helper object.
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        #endregion

        #region "Constructor"
        /// <summary>
        /// This constructor
        /// 1) Creates the required instance of the Components
        /// 2) Invokes IControl Functions
        /// </summary>
        public EasySetupUnitConcentration()
        {
            // Must run before InitControls, because InitControls uses cboUnitConcentration, which
            // is created here.
            InitializeComponent();

            // The readonly help dialog field gets its value here, and only here.
            _objHelp = new DlgHelp();

            // The handler reads _objSvItems and _objAlwaysView, which are set only later by Init
            // and SetAppletItemManagRef.
            HelpRequested += onHelpRequested;
            InitControls();
        }

        #endregion

        #region "Private Routines"

        /// <summary>
        /// This function is used to register the UI
        /// </summary>
        [ComRegisterFunction, ComVisible(false)]
        private static void RegisterFunction(Type type)
        {
            // Runs during COM registration; the class key is found by the type GUID in braces
            // format ("B"), and the key is opened writable so subkeys can be added.
            try
            {
                // Opens the CLSID Key of UserControl class
                var objKey = Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);

                // If the CLSID key does not exist, none of the subkeys below are written, and the
                // Version block is skipped by the second null check as well.
                if (objKey != null)
                {
                    // Adds keys necessary for Microsoft Access
                    objKey.CreateSubKey("Control");
                    objKey.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                    var objsubKEY = objKey.CreateSubKey("MiscStatus");
                    
                    if (objsubKEY != null)
                    {
                        objsubKEY.SetValue("", "131457");
                    }
                    
                    var objsubKEY1 = objKey.CreateSubKey("TypeLib");
                    
                    if (objsubKEY1 != null)
                    {
                        // The TypeLib default value is the GUID of the containing assembly's type
                        // library, also written in braces format.
                        objsubKEY1.SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                    }
                }

                var objInv = CultureInfo.InvariantCulture;
                var objVersion = type.Assembly.GetName().Version;
                
                if (objKey != null)
                {
                    var objsubKey2 = objKey.CreateSubKey("Version");
                    
                    if (objsubKey2 != null)
                    {
                        objsubKey2.SetValue("", objVersion.Major.ToString(objInv) + "." + objVersion.Minor.ToString(objInv));
                    }

                    // The key is closed only after the Version subkey has been written.
                    objKey.Close();
                }
            }
            catch (System.Security.SecurityException)
            {
                // Only SecurityException is caught; it is logged and the method returns normally,
                // so the registration call itself does not report a failure.
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
        }

        /// <summary>
        /// This function is to unregister the UI
        /// </summary>
        [ComUnregisterFunction, ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                // Deletes CLSID Key of UserControl class
                Registry.ClassesRoot.DeleteSubKeyTree(@"CLSID\" + type.GUID.ToString("B"));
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
        /// This function is used to refresh the labels in the local language
        /// </summary>
        private void RefreshUi()
        {
            //--------------------------------------------------------------
            // CYCLIC PARAMETER - LOCAL LANGUAGE STRING
            //--------------------------------------------------------------
            if (_objAlwaysView != null)
            {
                // Skipped entirely while no always-view is set, which leaves the designer text
                // "Easy Setup" on the group box.
                grpUnitConcentration.Text = _objAlwaysView.LoadResString(STR_EASYSETUP);

                lblWindowName.Text = _objAlwaysView.LoadResString(STR_EASYSETUP);
            }
        }

        /// <summary>
        /// This method is used to handle the control initialization
        /// </summary>
        private void InitControls()
        {
            //--------------------------------------------------
            //CYCLIC PARAMETER- INITIALIZE CONTROLS
            //--------------------------------------------------
            cboUnitConcentration.ComboWidth = COMBO_WIDTH;
        }

        /// <summary>
        /// This function is for closing the activities
        /// </summary>
        private void Cleanup()
        {
            // Idempotent: on a second call the try block returns at once, and the finally block
            // finds _objSvItems already null.
            try
            {
                if (_blnDisposed)
                {
                    return;
                }

                //--------------------------------------------------------------
                //CYCLIC PARAMETER  - UNREGISTER CONTROL HANDLER
                //--------------------------------------------------------------
                if (dtgCtrlItemHandler1 != null)
                {
                    // Undoes the Register call made in SetAppletItemManagRef.
                    dtgCtrlItemHandler1.UnRegister();
                }
               
                _objFDTManagerRef = null;
                if (_objAlwaysView != null)
                {
                    // The handler is removed before the reference is cleared; after nulling, there
                    // would be no object left to unsubscribe from.
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                }
                _objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                
                // Set only when every step above completed; if a NullReferenceException escapes
                // earlier, the flag stays false and a later call tries again.
                _blnDisposed = true;
            }
            catch (NullReferenceException nullException)
            {
                // Write exception Message here 
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Verbose, nullException.Message + nullException.StackTrace);
            }
            finally
            {
                // Runs even after the early return or a caught exception, so the view is
                // unregistered from the item manager and the wrapper disposed whenever one exists.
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

        #region "IContextHelp Methods"
        /// <summary>
        /// This function is used to handle F1 help
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            // Fixed help context id returned to the host for F1 help.
            get { return 1112; }
        }

        #endregion
        
        #region "IDtmActiveXControl Methods"

        /// <summary>
        /// This routine is used to Initialize the FDT and SAV
        /// </summary>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm objIDtm)
        {
            // Returns false on any failure; every exception is logged and swallowed, so the host
            // only ever sees the boolean result.
            try
            {
                if (objIDtm == null)
                {
                    return false;
                }

                // A soft cast: if objIDtm does not implement IFDTManagerCallback, the field is
                // null, blnRefSend stays false, and the method returns false at the check below.
                _objFDTManagerRef = objIDtm as IFDTManagerCallback;

                var blnRefSend = false;

                //--------------------------------------------------
                // To fetch IAlwaysView  of OFC at load time Done here
                //--------------------------------------------------
                

                if (_objFDTManagerRef != null)
                {
                    var sav = _objFDTManagerRef.FetchStartAlwaysView();
                    // A hard cast: a returned object that is not an IAlwaysView raises
                    // InvalidCastException, which the general handler turns into false.
                    _objAlwaysView = (IAlwaysView) sav;
                }
                // Kept in a field because it is passed by ref to the registration and start calls
                // below.
                _objIView = this;

                //--------------------------------------------------
                // Register the control      
                //--------------------------------------------------

                if (_objFDTManagerRef != null)
                {
                    // Registers this view with the host under the invoke id and function call it
                    // was started with; a false result aborts Init.
                    blnRefSend = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
                }

                if (!blnRefSend)
                {
                    return false;
                }

                //--------------------------------------------------------
                // To fetch the AppletItemmanager reference
                //--------------------------------------------------------
                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();

                // Published on the static DTMHelper so other code can reach the same manager.
                DTMHelper.AppletItemManager = _objAppManager;

                //-------------------------------------------------------
                // To start the SAv reference
                //-------------------------------------------------------
                var lReturn = _objAppManager.fncStartFormbyRef(ref _objIView, "CYVAREX.Src.EasySetup.EasySetupUnitConcentration");

                if (lReturn != GeneralCodes.OK)
                {
                    return false;
                }

                // Stored only after a successful start; both CloseActivex calls use this id.
                _strInvokeID = invokeId;

                // Copies the current _objSvItems, which SetAppletItemManagRef creates; if that has
                // not run yet, null is stored.
                DTMHelper.ObjSvItems = _objSvItems;

                return true;
            }
            catch (NullReferenceException nullException)
            {
                // Write exception Message here 
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Verbose, nullException.Message + nullException.StackTrace);
                return false;
            }
            catch (Exception exception)
            {
                // Write exception Message here 
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Verbose, exception.Message + exception.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// This routine is used to Unload Easy Setup
        /// </summary>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // Only when the page was opened from Easy Setup is the host asked to close it before
            // local cleanup; the method returns true either way.
            if (_blnIsLaunchedfromEasySetup)
            {
                _objSvItems.CloseActivex(_strInvokeID);
            }
            Cleanup();
            return true;
        }

        #endregion
        #region "IResource Methods"

        /// <summary>
        /// This routine is used to fetch the Localized resource string
        /// </summary>
        string IResource.GetTextFromResource(string strResourceid)
        {
            // Returns null until Init has stored the always-view, and again after Cleanup clears
            // it.
            if (_objAlwaysView == null)
            {
                return null;
            }
            return _objAlwaysView.LoadResString(strResourceid);
        }

        /// <summary>
        /// The setter ignores the value it receives.
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set
            {
                return;
            }
        }


        /// <summary>
        /// This routine is used to Add Audit Trail
        /// </summary>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
           // Forwards to the FDT callback stored by Init; Cleanup sets that reference to null.
           _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }


        /// <summary>
        /// This routine is used to update the Data state.
        /// </summary>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        /// <summary>
        /// This function is for fetching the icon
        /// </summary>
        Icon IResource.GetIconFromResource(string resourceId)
        {
            // The untyped result of LoadResIcon is cast to Icon; without an always-view, the
            // result is null.
            return _objAlwaysView == null ? null : (Icon)_objAlwaysView.LoadResIcon(resourceId);
        }

        /// <summary>
        /// This function is for fetching the Image
        /// </summary>
        Image IResource.GetImageFromResource(string resourceId)
        {
            return _objAlwaysView == null ? null : (Image)_objAlwaysView.LoadResImage(resourceId);
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
            // A one-way flag; nothing in this class resets it, and PrepareToRelease reads it.
            _blnIsLaunchedfromEasySetup = true;
        }

        /// <summary>
        /// Implemented the Next Clicked option in the easy setup wizard
        /// </summary>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool IsLastControl, ref bool isError)
        {
            // A fixed index is always returned and the page never reports itself as last; isError
            // is left as the caller passed it.
            nextControlIndex = 26; // Index number of next control to be shown
            IsLastControl = false;
        }

        #endregion
        #region IView Interface Functions

        /// <summary>
        /// This routine is used to destroy the UI
        /// </summary>
        ViewResult IView.Destroy()
        {
            // Shares Cleanup with PrepareToRelease; the disposed flag keeps a second call
            // harmless.
            Cleanup();
            return ViewResult.Ok;
        }


        /// <summary>
        /// This routine is used to Hide the UI
        /// </summary>
        ViewResult IView.Hide()
        {
            return ViewResult.Ok;
        }

        /// <summary>
        /// This routine is used to process the notification of a changed applet item
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // A state value of zero returns Ok before any item lookup.
                if (lStateInfo == 0)
                {
                    return ViewResult.Ok;
                }

                if (_objSvItems == null)
                {
                    // The item wrapper is missing before SetAppletItemManagRef has run and after
                    // Cleanup.
                    return ViewResult.Error; // error processing
                }

                var lAppletItem = _objSvItems.GetItemByHandle(lAppletItemHandle);

                if (lAppletItem == null)
                {
                    return ViewResult.Error; // error processing
                }

                var objValue = _objSvItems.GetItemCurrentValue(lAppletItem);

                // Only the two close-request items are acted on; changes to any other item fall
                // through to Ok.
                switch (lAppletItem.ItemName)
                {
                    case STR_CLOSEACTIVEX:
                    case STR_CLOSEACTIVEX_F:

                        // Converted with the culture built from the always-view's country code,
                        // which SetAppletItemManagRef and the culture-change handler keep current.
                        var blnPrepareToRelease = Convert.ToBoolean(objValue, _objCurrentCulture);
                        if (blnPrepareToRelease)
                        {
                            // A false value is ignored; only true closes the control.
                            _objSvItems.CloseActivex(_strInvokeID);
                        }
                        break;
                    default:
                        break;
                }

                return ViewResult.Ok;
            }
            catch (NullReferenceException nullException)
            {
                // Write exception Message here 
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Verbose, nullException.Message + nullException.StackTrace);
                // Unlike the explicit Error returns above, an exception here is logged and Ok is
                // returned.
                return ViewResult.Ok;
            }
            catch (Exception exception)
            {
                // Write exception Message here 
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Verbose, exception.Message + exception.StackTrace);
                return ViewResult.Ok;
            }
        }
        /// <summary>
        /// This functions is used to Initialize the Views components
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Collects failures of the two close-item registrations, so that both are
                // attempted and the UI refresh and event subscription still run; only a
                // RegisterFDTItems failure returns early.
                var blnRetVal = true;

                // The view handle ties the registered items to this view inside the applet item
                // manager.
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                
                new DTGSequenceManager(_objSvItems);

                // Reads the always-view stored by Init; if Init has not run, this throws and the
                // catch below returns Error.
                _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);

                //--------------------------------------------------------
                //CYCLIC PARAMETER - REGISTER THE HANDLER FORM THE GRD VIEW
                //--------------------------------------------------------
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);

                //---------------------------------------------------------------
                // To register all the applet items used in the Control
                //---------------------------------------------------------------
                if (!_objSvItems.RegisterFDTItems())
                {
                    // Returning here skips the close-item registrations, the label refresh and the
                    // culture subscription.
                    return ViewResult.Error; // error processing
                }
                //------------------------------------------------------------------
                // To register Real time item for preparetorelease             
                //------------------------------------------------------------------
                if (_objSvItems.Register(DataTypeId.BOOLEAN, STR_CLOSEACTIVEX, false, DTGSVItemType.Cyclic) == null)
                {
                    // A null result from Register marks the failure, but the method goes on to the
                    // next registration.
                    blnRetVal = false;
                }
                if (_objSvItems.Register(DataTypeId.BOOLEAN, STR_CLOSEACTIVEX_F, false, DTGSVItemType.Cyclic) == null)
                {
                    blnRetVal = false;
                }
                // When called off the UI thread, RefreshUi is queued to the control's thread with
                // BeginInvoke, so the labels update later rather than before this method returns.
                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(RefreshUi));
                }
                else
                {
                    RefreshUi();
                }

                //----------------------------------------------------
                //Event Registrations        
                //----------------------------------------------------
                RegisterEvent();

                // Reported only after the refresh and event registration, so a failed close-item
                // registration still leaves a localized, subscribed view.
                if (!blnRetVal)
                {
                    return ViewResult.Error; // FAil
                }

                return ViewResult.Ok;
            }
            catch (NullReferenceException nullException)
            {
                // Write exception Message here 
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Verbose, nullException.Message + nullException.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception exception)
            {
                // Write exception Message here 
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Verbose, exception.Message + exception.StackTrace);
                return ViewResult.Error;
            }
        }
        /// <summary>
        /// This routine is used to Show the UI 
        /// </summary>
        ViewResult IView.Show()
        {
            return ViewResult.Ok;
        }

        /// <summary>
        /// To register the event for culture change
        /// </summary>
        private void RegisterEvent()
        {
            // The subscription made here is removed in Cleanup.
            try
            {
                //-----------------------
                // Register the event for the culture change
                //-----------------------
                _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
            }
            catch (System.Threading.ThreadAbortException)
            {

            }
        }

        /// <summary>
        /// This routine is for the culture change
        /// </summary>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            //Need to change the culture
            _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
            // The culture event can arrive on a non-UI thread, so the label refresh is marshalled
            // the same way as in SetAppletItemManagRef.
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(RefreshUi));
            }
            else
            {
                RefreshUi();
            }
        }

        
        #endregion


        #region "Variables"

        /// <summary>
        /// The field holds this control as an IView so it can be passed by ref to the host calls in
        /// Init.
        /// </summary>
        private IView _objIView;

        /// <summary>
        /// Created in SetAppletItemManagRef, disposed and nulled in Cleanup; most callbacks check
        /// it before use.
        /// </summary>
        private DTGSVItems _objSvItems;

        /// <summary>
        /// Set by Cleanup once teardown has finished.
        /// </summary>
        private bool _blnDisposed;

        /// <summary>
        /// Set by IsLaunchedFromEasySetUp and read by PrepareToRelease.
        /// </summary>
        private bool _blnIsLaunchedfromEasySetup;
        
        /// <summary>
        /// Invoke id from a successful Init, passed to CloseActivex.
        /// </summary>
        private string _strInvokeID;
        
        private readonly IDlgHelp _objHelp;

        /// <summary>
        /// Source of localized strings, icons, images and the country code; null before Init and
        /// after Cleanup.
        /// </summary>
        private IAlwaysView _objAlwaysView;

        /// <summary>
        /// FDT callback taken from the IDtm in Init; null when the cast fails and after Cleanup.
        /// </summary>
        private IFDTManagerCallback _objFDTManagerRef;

        /// <summary>
        /// Culture built from the country code and used when converting close-item values.
        /// </summary>
        private CultureInfo _objCurrentCulture;

        /// <summary>
        /// Manager returned by the FDT callback in Init; also published on DTMHelper.
        /// </summary>
        private IAppletItemManager _objAppManager;
        #endregion


        /// <summary>
        /// To handle the user pressing the F1 help key 
        /// </summary>
        void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string productCode;
            // The help file name comes from the item wrapper, so it is available only after
            // SetAppletItemManagRef.
            productCode= _objSvItems.FetchHelpFileName();

            // The country code is converted to an integer for the help dialog; the same value
            // builds the CultureInfo elsewhere.
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), productCode);
        }

        #region "Designer"

        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel2;
        private Label lblWindowName;
        private Panel panel1;
        /// <summary>
        /// Hidden helper registered with the item manager in SetAppletItemManagRef and unregistered
        /// in Cleanup.
        /// </summary>
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private GroupBox grpUnitConcentration;
        /// <summary>
        /// Combo bound to the device item named in ObjectNameCombo; its width is overridden in
        /// InitControls.
        /// </summary>
        private DTGLblCmbUnit cboUnitConcentration;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes only the designer components; the item and host teardown happens separately
            // in Cleanup, reached through Destroy or PrepareToRelease.
            if (disposing && components != null)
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
            tableLayoutPanel1 = new TableLayoutPanel();
            panel2 = new Panel();
            lblWindowName = new Label();
            panel1 = new Panel();
            grpUnitConcentration = new GroupBox();
            cboUnitConcentration = new DTGLblCmbUnit();
            dtgCtrlItemHandler1 = new DTGCtrlItemHandler();
            tableLayoutPanel1.SuspendLayout();
            panel2.SuspendLayout();
            panel1.SuspendLayout();
            grpUnitConcentration.SuspendLayout();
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
            panel1.Controls.Add(grpUnitConcentration);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 29);
            panel1.Margin = new Padding(0);
            panel1.Name = "panel1";
            panel1.Size = new Size(788, 685);
            panel1.TabIndex = 1;
            // 
            // grpUnitConcentration
            // 
            grpUnitConcentration.Controls.Add(cboUnitConcentration);
            grpUnitConcentration.Location = new Point(12, 12);
            grpUnitConcentration.Name = "grpUnitConcentration";
            grpUnitConcentration.Size = new Size(446, 57);
            grpUnitConcentration.TabIndex = 14;
            grpUnitConcentration.TabStop = false;
            grpUnitConcentration.Text = "Easy Setup";
            // 
            // cboUnitConcentration
            // 
            cboUnitConcentration.AlignmentLabel = ContentAlignment.MiddleLeft;
            cboUnitConcentration.AlignmentUnit = ContentAlignment.MiddleLeft;
            cboUnitConcentration.AutoCompleteMode = AutoCompleteMode.None;
            cboUnitConcentration.AutoCompleteSource = AutoCompleteSource.None;
            cboUnitConcentration.BackColorControl = SystemColors.Window;
            cboUnitConcentration.CaptionLabel = "Unit Concentration";
            cboUnitConcentration.CaptionUnit = null;
            cboUnitConcentration.ComboWidth = 226;
            cboUnitConcentration.CycleTimeCombo = 0;
            cboUnitConcentration.DataSource = null;
            cboUnitConcentration.DrawMode = DrawMode.Normal;
            cboUnitConcentration.DropDownHeight = 106;
            cboUnitConcentration.DropDownStyle = ComboBoxStyle.DropDownList;
            cboUnitConcentration.DropDownWidth = 100;
            cboUnitConcentration.Editable = true;
            cboUnitConcentration.FlatStyle = FlatStyle.Standard;
            cboUnitConcentration.FormatInfo = null;
            cboUnitConcentration.FormattingEnabled = true;
            cboUnitConcentration.IntegralHeight = true;
            cboUnitConcentration.ItemHeight = 13;
            cboUnitConcentration.LabelTextId = "UNITCONCENTRATION";
            cboUnitConcentration.LeftCombo = 165;
            cboUnitConcentration.LeftLabel = 0;
            cboUnitConcentration.LeftUnit = 397;
            cboUnitConcentration.Location = new Point(6, 19);
            cboUnitConcentration.MaxDropDownItems = 8;
            cboUnitConcentration.MaxLength = 0;
            cboUnitConcentration.Name = "cboUnitConcentration";
            cboUnitConcentration.ObjectNameCombo = "DensiMassCalc_concUnitSelection";
            cboUnitConcentration.ObjectNameUnit = "";
            cboUnitConcentration.RegisterStatusCombo = false;
            cboUnitConcentration.RegisterStatusUnit = false;
            cboUnitConcentration.SelectedIndex = -1;
            cboUnitConcentration.SelectedItem = null;
            cboUnitConcentration.SelectedValue = null;
            cboUnitConcentration.SetIcon = ComboParameterIcon.Config;
            cboUnitConcentration.ShowIcon = true;
            cboUnitConcentration.Size = new Size(413, 21);
            cboUnitConcentration.Sorted = false;
            cboUnitConcentration.SuppressResize = true;
            cboUnitConcentration.TabIndex = 20;
            cboUnitConcentration.Tag = "1";
            cboUnitConcentration.ToolTipIcon = null;
            cboUnitConcentration.ToolTipText = "";
            cboUnitConcentration.UnitTextId = "";
            cboUnitConcentration.VisibleLabel = true;
            cboUnitConcentration.VisibleUnit = true;
            cboUnitConcentration.WidthLabel = 135;
            cboUnitConcentration.WidthUnit = 15;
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
            // EasySetupUnitConcentration
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            Controls.Add(tableLayoutPanel1);
            Controls.Add(dtgCtrlItemHandler1);
            Margin = new Padding(0);
            Name = "EasySetupUnitConcentration";
            Size = new Size(788, 714);
            tableLayoutPanel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel1.ResumeLayout(false);
            grpUnitConcentration.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
