/*
 * Provides a Windows Forms user control, registered for COM as an ActiveX control, that shows one
 * easy-setup page with a single labelled value box for the FrontendCalcs_TempMinScaling and
 * FrontendCalcs_TemperatureValuesUnits object names. Init takes the host DTM, gets the FDT manager
 * callback and the always-view from it, registers this control as a view and starts it through the
 * applet item manager. SetAppletItemManagRef then builds the SV item set, binds the item handler,
 * registers two private boolean release items, sets captions and subscribes to culture changes.
 * NotifyChanged reacts to those release items by closing the ActiveX. Destroy and PrepareToRelease
 * both end in Cleanup, whose main body is guarded by a disposed flag.
 */
namespace CYVAREX.Src.EasySetup
{
  using System;
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;
  using DRAVEVIO.DTM500.Library;
  using GALNOBEX.Src;
  using System.Globalization;
  using System.Resources;
  using System.Runtime.InteropServices;
  using System.Threading;
  using Microsoft.Win32;
  using System.Security;
  using Jigfdt.Fdt100;

  /// <summary>
    /// EasySetupTemperatureMin
    /// </summary>
    public sealed class EasySetupTemperatureMin : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {
        /// <summary>
        /// Help
        /// </summary>
        private readonly IDlgHelp _objHelp;

        /// <summary>
        /// Debugger
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        /// <summary>
        /// COMPONENT_NAME
        /// </summary>
        private const string STR_COMPONENT_NAME = "EasySetup_CurrentOutput1";

        /// <summary>
        /// Was dispose already called?
        /// </summary>
        private bool _blnDisposed;

        /// <summary>
        /// called from EasySetup
        /// </summary>
        private bool _blnIsLaunchedfromEasySetup;

        /// <summary>
        /// AlwaysView
        /// </summary>
        private IAlwaysView _objAlwaysView;

        /// <summary>
        /// AppManager
        /// </summary>
        private IAppletItemManager _objAppManager;

        /// <summary>
        /// CultureInfo object
        /// </summary>
        private CultureInfo _objCurrentCulture = null;

        /// <summary>
        /// fdt manager callback instance
        /// </summary>
        private IFDTManagerCallback _objFDTManagerRef;

        /// <summary>
        /// object that is been created
        /// </summary>
        private IView _objIView = null;

        /// <summary>
        /// SvItems
        /// </summary>
        private DTGSVItems _objSvItems;

        ///<summary> 
        ///Variable to hold invoke ID string
        ///</summary>
        private string _strInvokeID;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel2;
        private Label lblWindowName;
        private Panel panel1;
        /// <summary>
        /// Hidden helper component that is bound to the applet item manager in
        /// SetAppletItemManagRef and unregistered in Cleanup.
        /// </summary>
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private GroupBox grpTemperatureMin;
        /// <summary>
        /// Value box whose object names, label and unit settings are all set in InitializeComponent
        /// rather than at run time.
        /// </summary>
        private DTGLabelTextUnit txtTempMin;

        /// <summary>
        /// ContextHelpID
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get
            {
                // Fixed help topic ID reported to the host, the same for every culture and state.
                return (1110);
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public EasySetupTemperatureMin()
        {
            // The designer layout is built first so the child controls exist before any interface
            // call touches them.
            InitializeComponent();
            _objHelp = new DlgHelp();
            // F1 on this control goes to onHelpRequested, which reads the SV items and
            // always-view, so help works only after SetAppletItemManagRef has run.
            this.HelpRequested += new HelpEventHandler(onHelpRequested);
        }

        /// <summary>
        /// RegisterFunction
        /// </summary>
        /// <param name="type">type</param>
        [ComRegisterFunctionAttribute]
        [ComVisible(false)]
        private static void RegisterFunction(System.Type type)
        {
            try
            {
                // Opens the class's CLSID key for writing; the "B" format gives the GUID in
                // braces, as the key names use.
                RegistryKey key = Registry.ClassesRoot.OpenSubKey(@"CLSID\" + type.GUID.ToString("B"), true);
                // If the key is absent nothing is written under it, though the version lookup
                // below still runs.
                if (key != null)
                {
                    // Marks the class as a control; the category GUID is written as a literal
                    // subkey name.
                    key.CreateSubKey("Control");
                    key.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                    RegistryKey miscStatus = key.CreateSubKey("MiscStatus");
                    if (miscStatus != null)
                    {
                        miscStatus.SetValue(string.Empty, "131457");
                    }

                    RegistryKey typeLib = key.CreateSubKey("TypeLib");
                    if (typeLib != null)
                    {
                        // Points the class at the type library GUID derived from the assembly, so
                        // COM clients can find its type information.
                        typeLib.SetValue(string.Empty, Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                    }
                }

                // Invariant culture keeps the version digits unaffected by the machine's regional
                // settings.
                CultureInfo ci = CultureInfo.InvariantCulture;
                Version ver = type.Assembly.GetName().Version;

                if (key != null)
                {
                    RegistryKey version = key.CreateSubKey("Version");
                    if (version != null)
                    {
                        version.SetValue(string.Empty, ver.Major.ToString(ci) + "." + ver.Minor.ToString(ci));
                    }

                    key.Close();
                }
            }
            catch (SecurityException)
            {
                // Without administrative rights the failure is only logged; the method returns
                // normally.
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
        }

        /// <summary>
        /// unregister function
        /// </summary>
        /// <param name="type">type</param>
        [ComUnregisterFunctionAttribute]
        [ComVisibleAttribute(false)]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                // Removes the whole CLSID key, including every subkey written by RegisterFunction.
                Registry.ClassesRoot.DeleteSubKeyTree(@"CLSID\" + type.GUID.ToString("B"));
            }
            catch (SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
            catch (ArgumentException)
            {
                // ArgumentException here means the key does not exist, for example on a second
                // unregistration; it is logged and ignored.
                DebugTrace.LogError("Parameterize", " no such registry key ");
            }
        }

        #region IDtmActiveXControl Members
        /// <summary>
        /// Init
        /// </summary>
        /// <param name="invokeId">invoke id</param>
        /// <param name="functionCall">function Call</param>
        /// <param name="dtm">dtm</param>
        /// <returns>true - if success or else false</returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                //// check for dtm object
                if (dtm == null)
                {
                    // Without a DTM nothing can be wired, so the control reports failure.
                    return false;
                }

                //// cast DTM object to IFDTManagerCallback
                _objFDTManagerRef = dtm as IFDTManagerCallback;
                // Stays false if the DTM does not implement IFDTManagerCallback, which makes Init
                // fail below.
                bool blnInvokeSVApplet = false;
                IDTMStartAlwaysCallback clsIDTMStart;
                //// Get the IStartAlwaysView ref from fdt manager ref object.
                //// using this object interface ref. we can call any IAlwaysView method
                if (_objFDTManagerRef != null)
                {
                    clsIDTMStart =
                        _objFDTManagerRef.FetchStartAlwaysView();
                    // The start object is cast straight to IAlwaysView; if it does not implement
                    // it, the cast throws and the catch below returns false. This reference
                    // supplies resources, culture and the help country code for the rest of the
                    // class.
                    _objAlwaysView = (IAlwaysView)clsIDTMStart;
                }

                // ref parameters need a variable, so this instance is stored in a field before
                // being passed to the manager calls.
                _objIView = this;
                if (_objFDTManagerRef != null)
                {
                    // Registers this control as the view for the given invoke ID and function
                    // call; a false result aborts Init.
                    blnInvokeSVApplet = _objFDTManagerRef.InvokeSVAppletRegisterView(
                                                                        ref _objIView,
                                                                        invokeId,
                                                                        functionCall);
                }

                if (blnInvokeSVApplet == false)
                {
                    return false;
                }

                GeneralCodes svCode;
                //// fetch AppletItemmanager
                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
                // Starts the form by its full type name; any non-zero GeneralCodes value is
                // treated as failure.
                svCode = _objAppManager.fncStartFormbyRef(
                                                    ref _objIView,
                                                    "CYVAREX.Src.EasySetup.EasySetupTemperatureMin");
                if (svCode != 0)
                {
                    return false;
                }

                // The invoke ID is kept only after full success; PrepareToRelease and
                // NotifyChanged pass it to CloseActivex.
                _strInvokeID = invokeId;
                return true;
            }
            catch (NullReferenceException ex)
            {
                // Exceptions are traced and turned into a false result instead of reaching the COM
                // host.
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.MessageLevel, ex.Message + ex.StackTrace);
                return false;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.MessageLevel, ex.Message + ex.StackTrace);
                return false;
            }
        }
        
        /// <summary>
        /// PrepareToRelease
        /// </summary>
        /// <returns>release</returns>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // When IsLaunchedFromEasySetUp has marked the control, it first asks the SV items to
            // close its ActiveX for the stored invoke ID; this needs _objSvItems from
            // SetAppletItemManagRef.
            if (_blnIsLaunchedfromEasySetup)
            {
                _objSvItems.CloseActivex(_strInvokeID);
            }

            // Reports true whatever Cleanup does.
            Cleanup();
            return true;
        }
        #endregion

        #region IResource Members
        /// <summary>
        /// Gets a text from the resources
        /// </summary>
        /// <param name="resourceId">resource Id</param>
        /// <returns>resource text</returns>
        string IResource.GetTextFromResource(string resourceId)
        {
            // Returns null when no always-view is held, that is before Init succeeds or after
            // Cleanup.
            return _objAlwaysView == null ? null : _objAlwaysView.LoadResString(resourceId);
        }

        /// <summary>
        /// IsLaunchedfromMDI
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            // The value is ignored; this control keeps no MDI state.
            set { }
        }

        /// <summary>
        /// PerformAuditTrailVariableEvent
        /// </summary>
        /// <param name="parameterName">parameterName</param>
        /// <param name="changedFrom">changedFrom</param>
        /// <param name="changedTo">changedTo</param>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Forwards audit-trail entries to the FDT manager; this needs Init to have succeeded
            // and Cleanup not yet run, since Cleanup clears the reference.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        /// <summary>
        /// UpdateParameterDataState
        /// </summary>
        /// <param name="objectName">objectName</param>
        /// <param name="parameterState">parameterState</param>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        /// <summary>
        /// GetIconFromResource
        /// </summary>
        /// <param name="resourceId">resourceId</param>
        /// <returns>Icon</returns>
        Icon IResource.GetIconFromResource(string resourceId)
        {
            // Same null guard as GetTextFromResource; the loaded object is cast to Icon.
            return _objAlwaysView == null ? null : (Icon)_objAlwaysView.LoadResIcon(resourceId);
        }

        /// <summary>
        /// GetImageFromResource
        /// </summary>
        /// <param name="resourceId">resourceId</param>
        /// <returns>image</returns>
        Image IResource.GetImageFromResource(string resourceId)
        {
            return _objAlwaysView == null ? null : (Image)_objAlwaysView.LoadResImage(resourceId);
        }


        /// <summary>
        /// Marks the control as launched from the easy setup
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
            // Only sets the flag read by PrepareToRelease; nothing in this class resets it.
            _blnIsLaunchedfromEasySetup = true;
        }


        /// <summary>
        /// Sets the next control of the easy setup
        /// </summary>
        /// <param name="nextControlIndex">for next control index</param>
        /// <param name="IsLastControl">checking whether it is last control or not</param>
        ///  <param name="isError">checking if there is any error</param>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool IsLastControl, ref bool isError)
        {
            // The next page index is fixed and this page is never reported as the last; isError is
            // left as the caller passed it.
            nextControlIndex = 26;
            IsLastControl = false;
        }
        #endregion

        #region IView Members
        /// <summary>
        /// On destroy
        /// </summary>
        /// <returns>destroyed</returns>
        ViewResult IView.Destroy()
        {
            // Shares teardown with PrepareToRelease; the disposed flag in Cleanup makes a second
            // call skip the main body.
            Cleanup();
            return ViewResult.OK;
        }

        /// <summary>
        /// On hide
        /// </summary>
        /// <returns>Result</returns>
        ViewResult IView.Hide()
        {
            // Hiding needs no work; all registrations stay in place.
            return ViewResult.OK;
        }

        /// <summary>
        /// On Notify changed
        /// </summary>
        /// <param name="lAppletItemHandle">AppletItemHandle</param>
        /// <param name="bShadowValue">true for shadow value</param>
        /// <param name="lStateInfo">State Information</param>
        /// <param name="lUserlong">user long</param>
        /// <returns>ok result</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                //// check if state information is zero return
                if (lStateInfo == 0)
                {
                    // A zero state info is ignored before any lookup.
                    return ViewResult.OK;
                }

                //// check if SV items is null, return error
                if (_objSvItems == null)
                {
                    // Before SetAppletItemManagRef has run, or after Cleanup, there are no items
                    // to look up.
                    return ViewResult.Error;
                }

                //// get sv item by handle from SV items
                DTGSVItem clsSVItem = _objSvItems.GetItemByHandle(lAppletItemHandle);
                // Handles not found in the item set are reported as errors.
                if (clsSVItem == null)
                {
                    return ViewResult.Error;
                }

                //// get current value of the SVitem
                object objValue = _objSvItems.GetItemCurrentValue(clsSVItem);

                // Only the two private release items registered in SetAppletItemManagRef are acted
                // on; every other item falls to the default case with no action.
                switch (clsSVItem.ItemName)
                {
                    #region PPP
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        {
                            // Converts with the culture taken from the always-view; a value of
                            // true closes the ActiveX, false leaves it open.
                            bool blnFlag = Convert.ToBoolean(objValue, _objCurrentCulture);
                            if (blnFlag)
                            {
                                _objSvItems.CloseActivex(_strInvokeID);
                            }
                        }

                        break;
                    #endregion

                    default:
                        break;
                }

                return ViewResult.OK;
            }
            catch (NullReferenceException ex)
            {
                // Exceptions are traced but still report OK, unlike the lookup failures above,
                // which return Error.
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.MessageLevel, ex.Message + ex.StackTrace);
                return ViewResult.OK;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.MessageLevel, ex.Message + ex.StackTrace);
                return ViewResult.OK;
            }
        }

        /// <summary>
        /// SetAppletItemManagRef
        /// </summary>
        /// <param name="lViewHandle">View Handle</param>
        /// <param name="clsAppletItemManager">Applet Item Manager</param>
        /// <returns>result</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Replaces the manager obtained in Init with the one supplied here.
                _objAppManager = clsAppletItemManager;
                // Collects failures of the two private registrations so both are attempted before
                // the result is decided.
                bool blnValue = true;
               
                // The item set is tied to this view handle; NotifyChanged, help and Cleanup all
                // work through it.
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                DTGSequenceManager objSequenceManager = new DTGSequenceManager(_objSvItems);

                // Needs _objAlwaysView from Init; if it is null the NullReferenceException is
                // caught below and Error is returned.
                _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
                // Binds the designer's item handler to the manager with this control as its owner.
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);

                // If the FDT items cannot be registered the method stops here, before the private
                // items, captions and culture event are set up.
                if (!_objSvItems.RegisterFDTItems())
                {
                    return ViewResult.Error;
                }

                // Both private flags start false; a later change to true triggers CloseActivex in
                // NotifyChanged.
                if (_objSvItems.Register(DataTypeId.BOOLEAN, "&&private&&PreparetoRelease", false, DTGSVItemType.Private) == null)
                {
                    blnValue = false;
                }

                if (_objSvItems.Register(DataTypeId.BOOLEAN, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.Private) == null)
                {
                    blnValue = false;
                }

                // When called off the UI thread, BeginInvoke queues the refresh, so the captions
                // may change after this method has returned.
                if (InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(RefreshUI));
                }
                else
                {
                    RefreshUI();
                }

                // The culture event is subscribed even when a private item failed to register, so
                // an Error result still leaves the handler attached.
                RegisterEvent();
                if (blnValue == false)
                {
                    return ViewResult.Error;
                }

                return ViewResult.OK;
            }
            catch (NullReferenceException ex)
            {
                // Unlike NotifyChanged, exceptions here produce Error.
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.MessageLevel, ex.Message + ex.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.MessageLevel, ex.Message + ex.StackTrace);
                return ViewResult.Error;
            }
        }

        /// <summary>
        /// On show
        /// </summary>
        /// <returns>result Of OK</returns>
        ViewResult IView.Show()
        {
            // Showing needs no work; captions are already set by SetAppletItemManagRef and culture
            // changes.
            return ViewResult.OK;
        }

        #endregion

        /// <summary>
        /// To Refresh UI
        /// </summary>
        private void RefreshUI()
        {
            // Without an always-view the designer default texts remain.
            if (_objAlwaysView != null)
            {
                // Header label and group box both take the same EASYSETUP resource text.
                lblWindowName.Text = _objAlwaysView.LoadResString("EASYSETUP");
                grpTemperatureMin.Text = _objAlwaysView.LoadResString("EASYSETUP");
            }
        }


        /// <summary>
        /// Releases the registered items and references
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // A repeated call skips the unregistering; the finally block still runs but does
                // nothing once the SV items are null.
                if (_blnDisposed)
                {
                    return;
                }

                if (dtgCtrlItemHandler1 != null)
                {
                    // Detaches the item handler before the references are dropped.
                    dtgCtrlItemHandler1.UnRegister();
                }

                if (_objAlwaysView != null)
                {
                    // Removing with a new delegate instance works because delegate equality
                    // compares target and method.
                    _objAlwaysView.OnCultureChanged -= new EventHandler<CultureArgsEventArgs>(objAlwaysView_OnCultureChanged);
                }

                // After these are cleared the IResource getters return null.
                _objFDTManagerRef = null;
                _objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                _blnDisposed = true;
            }
            catch (NullReferenceException ex)
            {
                // Only null references are caught here; other exceptions propagate after the
                // finally block has run.
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.MessageLevel, ex.Message + ex.StackTrace);
            }
            finally
            {
                // Runs even after an early return or an exception above, so the view is
                // unregistered and the item set disposed whenever one exists.
                if (_objSvItems != null)
                {
                    // Unregisters through the manager held by the item set, the one passed to
                    // SetAppletItemManagRef.
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                    _objAppManager = null;
                }
            }
        }

       /// <summary>
        /// objAlwaysView_OnCultureChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="ca">ca</param>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // Rebuilds the culture that NotifyChanged uses for value conversion before the
            // captions reload.
            _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
            
            // The event may arrive on a non-UI thread, so the refresh is marshalled with
            // BeginInvoke when needed.
            if (InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(RefreshUI));
            }
            else
            {
                RefreshUI();
            }
        }

        /// <summary>
        /// To Register Event
        /// </summary>
        private void RegisterEvent()
        {
            try
            {
                // The handler is subscribed on every SetAppletItemManagRef call and is removed
                // only by Cleanup. Repeated calls would attach it more than once.
                _objAlwaysView.OnCultureChanged += new EventHandler<CultureArgsEventArgs>(objAlwaysView_OnCultureChanged);
            }
            catch (ThreadAbortException ex)
            {
                // The runtime raises a ThreadAbortException again at the end of this catch block
                // unless the abort is reset, so the thread still ends.
                ex.ToString();
            }
        }

        /// <summary>
        /// Shows the help for this control
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="hlpevent">help event arguments</param>
        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Reads both the SV items and the always-view, so it depends on SetAppletItemManagRef
            // having run; the country code string is converted to an integer for the help call.
            string strHelpFileName = _objSvItems.FetchHelpFileName();
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), strHelpFileName);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the host-side teardown happens in
            // Cleanup, reached through Destroy or PrepareToRelease.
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
            this.grpTemperatureMin = new System.Windows.Forms.GroupBox();
            this.txtTempMin = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpTemperatureMin.SuspendLayout();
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
            this.panel1.Controls.Add(this.grpTemperatureMin);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(788, 685);
            this.panel1.TabIndex = 1;
            // 
            // grpTemperatureMin
            // 
            this.grpTemperatureMin.Controls.Add(this.txtTempMin);
            this.grpTemperatureMin.Location = new System.Drawing.Point(13, 12);
            this.grpTemperatureMin.Name = "grpTemperatureMin";
            this.grpTemperatureMin.Size = new System.Drawing.Size(420, 57);
            this.grpTemperatureMin.TabIndex = 4;
            this.grpTemperatureMin.TabStop = false;
            this.grpTemperatureMin.Text = "Easy Setup";
            // 
            // txtTempMin
            // 
            this.txtTempMin.AcceptsReturn = false;
            this.txtTempMin.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTempMin.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTempMin.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtTempMin.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtTempMin.AutoSize = true;
            this.txtTempMin.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtTempMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtTempMin.CaptionLabel = "Temperature Min";
            this.txtTempMin.CaptionUnit = "";
            this.txtTempMin.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtTempMin.CycleTimeText = ((short)(0));
            this.txtTempMin.CycleTimeUnit = ((short)(0));
            this.txtTempMin.HideSelection = true;
            this.txtTempMin.LabelTextId = "TEMPMINSCALING";
            this.txtTempMin.LeftLabel = 0;
            this.txtTempMin.LeftText = 182;
            this.txtTempMin.LeftUnit = 338;
            this.txtTempMin.Lines = new string[0];
            this.txtTempMin.Location = new System.Drawing.Point(6, 19);
            this.txtTempMin.MaxLength = 32767;
            this.txtTempMin.MaxLimt = "";
            this.txtTempMin.MinLimt = "";
            this.txtTempMin.Multiline = false;
            this.txtTempMin.Name = "txtTempMin";
            this.txtTempMin.ObjectNameDispVal = "";
            this.txtTempMin.ObjectNameText = "FrontendCalcs_TempMinScaling";
            this.txtTempMin.ObjectNameUnit = "FrontendCalcs_TemperatureValuesUnits";
            this.txtTempMin.PasswordChar = '\0';
            this.txtTempMin.ReadOnly = false;
            this.txtTempMin.RegisterStatusText = false;
            this.txtTempMin.RegisterStatusUnit = false;
            this.txtTempMin.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtTempMin.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadWrite;
            this.txtTempMin.SetPrecision = 2;
            this.txtTempMin.ShowIcon = true;
            this.txtTempMin.Size = new System.Drawing.Size(409, 20);
            this.txtTempMin.SuppressResize = true;
            this.txtTempMin.TabIndex = 14;
            this.txtTempMin.Tag = "1";
            this.txtTempMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTempMin.TextWidth = 150;
            this.txtTempMin.ToolTipIcon = null;
            this.txtTempMin.ToolTipText = "";
            this.txtTempMin.UnitTextId = "";
            this.txtTempMin.UseSystemPasswordChar = false;
            this.txtTempMin.VisibleLabel = true;
            this.txtTempMin.VisibleUnit = true;
            this.txtTempMin.WidthLabel = 152;
            this.txtTempMin.WidthUnit = 70;
            this.txtTempMin.WordWrap = true;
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
            // EasySetupTemperatureMin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EasySetupTemperatureMin";
            this.Size = new System.Drawing.Size(788, 714);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.grpTemperatureMin.ResumeLayout(false);
            this.grpTemperatureMin.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
