/*
 * Provides one page of an easy-setup sequence as a Windows Forms user control, hosted as an
 * ActiveX applet of a DTM, that shows an upper-frequency entry field in Hz. Init registers the
 * control as a view with the FDT manager and starts the form. When the host passes the item
 * manager to SetAppletItemManagRef, the control builds its item collection, registers its process
 * items and subscribes to culture changes. NotifyChanged then reacts to item updates: a
 * digital-out-1 mode change toggles the frequency field, and a release request closes the applet.
 * PrepareToRelease and Destroy both end in Cleanup, which runs its main part only once and
 * unregisters the view.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using GALNOBEX.Src;
using System.Drawing;
using Jigfdt.Fdt100;
using System.Reflection;
using System.Globalization;
using System.Runtime.InteropServices;

namespace CYVAREX.Src.EasySetup
{
    /// <summary>
    /// EasySetupUpperFrequency class
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1704:IdentifiersShouldBeSpelledCorrectly", MessageId = "Upper")]
    public sealed class EasySetupUpperFrequency : System.Windows.Forms.UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {
        #region Private Member Variables

        /// <summary>
        /// container to dispose.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Hidden control that binds the designer controls to applet items; it is registered in
        /// SetAppletItemManagRef and unregistered and nulled in Cleanup.
        /// </summary>
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        System.Windows.Forms.Panel panel1;
        System.Windows.Forms.Panel panel2;
        System.Windows.Forms.Label lblWindowName;
        System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private GroupBox grpLanguage;
        private DTGLabelTextUnit txtUpperFrequency;
        const string STR_COMPONENT_NAME = "Easy_Setup";
        /// <summary>
        /// Set at the end of a successful Cleanup, so a second call from Destroy or
        /// PrepareToRelease skips the teardown.
        /// </summary>
        private bool _blnDisposed;
        /// <summary>
        /// Resource and culture source fetched in Init; when it is null, the resource getters
        /// return null and RefreshUI leaves the captions unchanged.
        /// </summary>
        private IAlwaysView _objAlwaysView;
        private IFDTManagerCallback _objFDTManagerRef;
        private IAppletItemManager _objAppItemManager;
        /// <summary>
        /// Holds this control as IView so it can be passed by ref, because a ref argument needs an
        /// assignable variable.
        /// </summary>
        private IView _objIView;
        /// <summary>
        /// Created only in SetAppletItemManagRef and cleared in Cleanup; NotifyChanged returns
        /// FAILURE while it is null.
        /// </summary>
        private DTGSVItems _objSvItems;
        /// <summary>
        /// Culture built from the host's country code, used to convert item values; it is rebuilt
        /// whenever the culture changes.
        /// </summary>
        private CultureInfo _objCurrentCulture;
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Set by IResource.IsLaunchedFromEasySetUp; when true, PrepareToRelease closes the ActiveX
        /// before cleaning up.
        /// </summary>
        private bool _blnIsLaunchedfromEasySetup;
        private const int COMBO_WIDTH = 150;
        private readonly IDlgHelp _objHelp;
        /// <summary>
        /// Invoke id from Init, passed back to CloseActivex when the applet has to close.
        /// </summary>
        private string _strInvokeID;

        #endregion

        #region public members

        int IContextHelp.ContextHelpID
        {
            // Fixed context-help id reported for this page.
            get { return 1149; }
        }

        #endregion

        #region IDtmActiveXControl Interface

        /// <summary>
        /// Init method  
        /// </summary>
        /// <param name="invokeId">return the invokeId from SFC this a an ide to the applet</param>
        /// <param name="functionCall">String that indicates from where the applet is called</param>
        /// <param name="dtm">Reference of your DTM as a base class</param>
        /// <returns>returns true for success and false for failure</returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            // Succeeds only when every step succeeds: a view registration that returns true and a
            // form start that returns OK_NonBlocking. Any exception is traced and turned into
            // false.
            try
            {
                if (dtm == null)
                    return (false);

                // A dtm that does not implement IFDTManagerCallback gives null here, which leaves
                // blnresult false and makes Init return false.
                _objFDTManagerRef = dtm as IFDTManagerCallback;

                bool blnresult = false;
                IDTMStartAlwaysCallback objIDTMStartAlwaysCallback;
                if (_objFDTManagerRef != null)
                {
                    objIDTMStartAlwaysCallback = _objFDTManagerRef.FetchStartAlwaysView();
                    // The start-always callback is cast to IAlwaysView, which later supplies
                    // resources, culture and the country code.
                    _objAlwaysView = (IAlwaysView)objIDTMStartAlwaysCallback;

                }
                _objIView = this;

                if (_objFDTManagerRef != null)
                {
                    blnresult = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
                }
                if (blnresult == false)
                {
                    return false;
                }

                // Reached only when the registration above succeeded, so _objFDTManagerRef is not
                // null here.
                _objAppItemManager = _objFDTManagerRef.FetchAppletItemmanager();

                // The form is started by its full type name and must report OK_NonBlocking; any
                // other code fails Init.
                GeneralCodes rCode = _objAppItemManager.fncStartFormbyRef(ref _objIView, "CYVAREX.Src.EasySetup.EasySetupUpperFrequency");
                if (rCode != GeneralCodes.OK_NonBlocking)
                {
                    return false;
                }

                _strInvokeID = invokeId;

                // Publishes the item collection and the manager through the static DTMHelper,
                // whose GetUIntObjectValue Do1ModeChanged reads. _objSvItems stays null here
                // unless SetAppletItemManagRef has already run.
                DTMHelper.ObjSvItems = _objSvItems;

                DTMHelper.AppletItemManager = _objAppItemManager;

                return true;
            }
            catch (NullReferenceException ExNullReference)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ExNullReference.Message + ExNullReference.StackTrace);
                return false;
            }
            catch (Exception Ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, Ex.Message + Ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Method called by the server prior to unloading to ensure that no active item is registered
        /// before exiting. The Active X can refuse to unload if there are items which are active.
        /// For Example PV without Burst raw
        /// </summary>
        /// <returns>returns true for success and false for failure</returns>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // Closing must happen before Cleanup, because Cleanup disposes and nulls _objSvItems.
            if (_blnIsLaunchedfromEasySetup)
                _objSvItems.CloseActivex(_strInvokeID);

            Cleanup();

            return true;
        }
        #endregion

        #region IResource Interface
        /// <summary>
        /// Returns the string from the Resource strings.
        /// </summary>
        /// <param name="resourceId">Resource ID.</param>
        /// <returns>Returns the string based on resource id.</returns>
        String IResource.GetTextFromResource(String resourceId)
        {
            // Returns null before Init has fetched the always view or after Cleanup has cleared
            // it.
            if (_objAlwaysView == null)
                return null;
            else
                return _objAlwaysView.LoadResString(resourceId);
        }

        /// <summary>
        /// set property to IsLaunchedfromMDI.
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            // The assigned value is ignored.
            set { }
        }

        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Forwards audit-trail changes straight to the FDT manager reference.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        /// <summary>
        /// Parameter state updates are not handled by this page.
        /// </summary>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        /// <summary>
        /// Returns the Icon from the Resource .
        /// </summary>
        /// <param name="resourceId">Resource ID.</param>
        /// <returns>Returns the Icon based on resource id.</returns>
        Icon IResource.GetIconFromResource(String resourceId)
        {
            if (_objAlwaysView == null)
                return null;
            else
                return (Icon)_objAlwaysView.LoadResIcon(resourceId);
        }

        /// <summary>
        /// Returns the Image from the Resource .
        /// </summary>
        /// <param name="resourceId">Resource ID.</param>
        /// <returns>Returns the Image based on resource id.</returns>
        Image IResource.GetImageFromResource(String resourceId)
        {
            if (_objAlwaysView == null)
                return null;
            else
                return (Image)_objAlwaysView.LoadResImage(resourceId);
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
            // Only raises the flag that makes PrepareToRelease close the ActiveX.
            _blnIsLaunchedfromEasySetup = true;
        }

        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool IsLastControl, ref bool isError)
        {
            // Tells the easy-setup host to continue with control index 13, and that this page is
            // not the last; isError is left as passed in.
            nextControlIndex = 13;
            IsLastControl = false;
        }

        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the EasySetupUpperFrequency class.
        /// </summary>
        public EasySetupUpperFrequency()
        {
            InitializeComponent();
            // The help object is readonly, so it has to be created in the constructor;
            // onHelpRequested uses it.
            _objHelp = new DlgHelp();
            HelpRequested += onHelpRequested;
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Method called to register function.
        /// </summary>
        /// <param name="type"></param>
        [System.Runtime.InteropServices.ComVisible(false), System.Runtime.InteropServices.ComRegisterFunction]
        private static void RegisterFunction(Type type)
        {
            // COM registration hook: it extends the class's existing CLSID key with the ActiveX
            // subkeys. When that key does not exist, nothing is written.
            try
            {
                Microsoft.Win32.RegistryKey regKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);

                if (regKey != null)
                {
                    // The empty Control subkey and the implemented-category subkey mark the class
                    // as an ActiveX control for COM containers.
                    regKey.CreateSubKey("Control");
                    regKey.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                    Microsoft.Win32.RegistryKey registryMiscStatusKey = regKey.CreateSubKey("MiscStatus");
                    if (registryMiscStatusKey != null)
                    {
                        // MiscStatus gets a fixed default value that is passed through as a
                        // string.
                        registryMiscStatusKey.SetValue("", "131457");
                    }
                    Microsoft.Win32.RegistryKey registerTypelibKey = regKey.CreateSubKey("TypeLib");
                    if (registerTypelibKey != null)
                    {
                        // The type library entry is the assembly's type-library GUID in braces
                        // format ("B").
                        registerTypelibKey.SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));

                    }
                }


                System.Globalization.CultureInfo cInfo = System.Globalization.CultureInfo.InvariantCulture;

                System.Version ver = type.Assembly.GetName().Version;
                if (regKey != null)
                {
                    Microsoft.Win32.RegistryKey Key = regKey.CreateSubKey("Version");
                    if (Key != null)
                    {
                        Key.SetValue("", ver.Major.ToString(cInfo) + "." + ver.Minor.ToString(cInfo));

                    }
                    // The key is closed only on this path; a SecurityException skips the close and
                    // is logged below.
                    regKey.Close();
                }
            }
            catch (System.Security.SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }


        }

        /// <summary>
        /// Method called to unregister function.
        /// </summary>
        /// <param name="type"></param>
        [System.Runtime.InteropServices.ComUnregisterFunction, System.Runtime.InteropServices.ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                // Removes the whole CLSID subtree, including every subkey that RegisterFunction
                // created.
                Microsoft.Win32.Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
            catch (ArgumentException)
            {
                // DeleteSubKeyTree throws ArgumentException when the key is missing, so
                // unregistering twice only logs.
                DebugTrace.LogError("Parameterize", " no such registry key ");
            }


        }


        /// <summary>
        /// to refresh the caption of the ui according to the logged in culture
        /// </summary>
        private void RefreshUI()
        {
            // Both the window title and the group caption take the same resource string; they keep
            // their designer text when no always view exists.
            if (_objAlwaysView != null)
            {
                lblWindowName.Text = _objAlwaysView.LoadResString("EASYSETUP");
                grpLanguage.Text = _objAlwaysView.LoadResString("EASYSETUP");
            }
        }
        /// <summary>
        /// clean up the used variables
        /// </summary>
        private void Cleanup()
        {
            // Runs from both PrepareToRelease and Destroy, so its main part is guarded by
            // _blnDisposed.
            try
            {
                if (_blnDisposed)
                    return;

                if (dtgCtrlItemHandler1 != null)
                {
                    // Unregisters the item handler before the references are dropped.
                    dtgCtrlItemHandler1.UnRegister();
                }

                _objFDTManagerRef = null;
                // Unsubscribes from the culture event so the always view no longer holds a
                // reference to this control.
                if (_objAlwaysView != null)
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                _objAlwaysView = null;

                dtgCtrlItemHandler1 = null;


                _blnDisposed = true;
            }
            catch (NullReferenceException Ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, Ex.Message + Ex.StackTrace);


            }
            finally
            {
                // The finally block also runs on the early return above, but after one completed
                // call _objSvItems is already null there, so the view is unregistered and disposed
                // only once.
                if (_objSvItems != null)
                {
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                    _objAppItemManager = null;

                }
            }
        }
        #endregion

        #region IView Members


        /// <summary>
        /// destroys the instance of the view(clean-up's activities can be performed here if any)
        /// </summary>
        /// <returns>Return success or failure</returns>
        ViewResult IView.Destroy()
        {
            // Always reports SUCCESS; failures inside Cleanup are only traced.
            Cleanup();

            return ViewResult.SUCCESS;
        }

        /// <summary>
        /// hide the view in the viewholder
        /// </summary>
        /// <returns>Return success or failure</returns>
        ViewResult IView.Hide()
        {
            // Hide and Show need no work for this page and report SUCCESS.
            return ViewResult.SUCCESS;
        }

        /// <summary>
        /// notifies the changed item to the Applet and also provides additional
        /// information about hints for updating (i.e. Full update or shadow only)
        /// </summary>
        /// <param name="lAppletItemHandle">applet item handle</param>
        /// <param name="bShadowValue">shadow value</param>
        /// <param name="lStateInfo">state info</param>
        /// <param name="lUserlong">user long</param>
        /// <returns>Return success or failure</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Passive updates are ignored, and an unknown handle or a missing item collection
            // returns FAILURE. Exceptions are traced yet still return SUCCESS to the caller.
            try
            {
                if (lStateInfo == (int)DataState.Passive)
                {
                    return ViewResult.SUCCESS;
                }

                if (_objSvItems == null)
                {
                    return ViewResult.FAILURE;
                }
                DTGSVItem objItem = null;
                objItem = _objSvItems.GetItemByHandle(lAppletItemHandle);
                if (objItem == null)
                {
                    return ViewResult.FAILURE;
                }

                // The value is read once here and used only by the release cases; the mode case
                // reads its value again through DTMHelper.
                Object objvalue = _objSvItems.GetItemCurrentValue(objItem);

                switch (objItem.ItemName)
                {
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        // Converted with the current culture; any true value closes the applet
                        // with the stored invoke id.
                        bool blnResult = Convert.ToBoolean(objvalue, _objCurrentCulture);
                        if (blnResult)
                            _objSvItems.CloseActivex(_strInvokeID);
                        break;
                    case "Coordinator_digitalOut1Mode":
                        // Notifications can come from a thread other than the UI thread, so the UI
                        // update is posted with BeginInvoke when InvokeRequired is true.
                        if (InvokeRequired)
                        {
                            MethodInvoker objMethodInvoker = Do1ModeChanged;
                            BeginInvoke(objMethodInvoker);
                        }
                        else
                        {
                            Do1ModeChanged();
                        }
                        break;
                }

                return ViewResult.SUCCESS;
            }
            catch (NullReferenceException Ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, Ex.Message + Ex.StackTrace);


                return ViewResult.SUCCESS;
            }
            catch (Exception Ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, Ex.Message + Ex.StackTrace);

                return ViewResult.SUCCESS;
            }

        }

        /// <summary>
        /// sets the reference of the appletitem manager reference to Validator
        /// </summary>
        /// <param name="lViewHandle">View handle</param>
        /// <param name="clsAppletItemManager">Appelt Item Mnageer</param>
        /// <returns>Return success or failure</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Builds the item collection for this view handle, registers the handler controls
                // and items, then refreshes the UI. A null _objAlwaysView makes the culture line
                // throw, and that is caught and returned as FAILURE.
                _objAppItemManager = clsAppletItemManager;
                bool blnRegister = true;

                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                // The sequence manager is created over the item collection; this code keeps no
                // reference to it.
                new DTGSequenceManager(_objSvItems);

                _objCurrentCulture = new System.Globalization.CultureInfo(_objAlwaysView.GetCountryCode);

                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);

                // A failed FDT item registration returns at once, before the named items, the UI
                // refresh and the culture subscription.
                if (_objSvItems.RegisterFDTItems() != true)
                {
                    return ViewResult.FAILURE;
                }
                // Register returns null on failure. Every item is still tried, and the flag only
                // records whether any of them failed.
                if (_objSvItems.Register(DataTypeId.DT_ENUM, "&&private&&PreparetoRelease", false, DTGSVItemType.ProcessVariable) == null)
                {
                    blnRegister = false;
                }
                if (_objSvItems.Register(DataTypeId.DT_ENUM, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.ProcessVariable) == null)
                {
                    blnRegister = false;
                }

                if (_objSvItems.Register(DataTypeId.DT_SHORT, "PhysicalBlockFEB_transmType", false, DTGSVItemType.ProcessVariable) == null)
                {
                    blnRegister = false;
                }

                if (_objSvItems.Register(DataTypeId.DT_SHORT, "Coordinator_digitalOut1Mode", false, DTGSVItemType.ProcessVariable) == null)
                {
                    blnRegister = false;
                }

                // Registered like the other process items, but NotifyChanged has no case for it.
                if (_objSvItems.Register(DataTypeId.DT_SHORT, "dummyobjectforregistration", false, DTGSVItemType.ProcessVariable) == null)
                {
                    blnRegister = false;
                }

                if (InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(RefreshUI));
                }
                else
                {
                    RefreshUI();
                }

                // The culture subscription and the UI refresh happen even when a named
                // registration failed; FAILURE is reported only afterwards.
                RegisterEvent();

                if (!blnRegister)
                {
                    return ViewResult.FAILURE;
                }
                return ViewResult.SUCCESS;
            }
            catch (NullReferenceException Ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, Ex.Message + Ex.StackTrace);


                return ViewResult.FAILURE;
            }
            catch (Exception Ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, Ex.Message + Ex.StackTrace);

                return ViewResult.FAILURE;
            }
        }

        /// <summary>
        /// Subscribes to culture changes; Cleanup removes the same handler.
        /// </summary>
        private void RegisterEvent()
        {
            try
            {
                _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
            }
            catch (System.Threading.ThreadAbortException)
            {
                return;
            }
        }

        /// <summary>
        /// Rebuilds the conversion culture first and then refreshes the captions, marshalling to
        /// the UI thread when needed.
        /// </summary>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            _objCurrentCulture = new System.Globalization.CultureInfo(_objAlwaysView.GetCountryCode);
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
        /// Reads the connect item as Int16 and casts it to ConnectState; the control is enabled
        /// only when the state is Online, and any other state disables it.
        /// </summary>
        private void EnableDisableGUIBasedOnConnectState()
        {
            ConnectState connectState = (ConnectState)Convert.ToInt16(_objSvItems.GetItemCurrentValue(Constants.CONNECT), _objCurrentCulture);
            if (connectState == ConnectState.Online)
            {
                Enabled = true;
            }
            else
            {
                Enabled = false;
            }
        }

        /// <summary>
        /// show the view in the viewholder
        /// </summary>
        /// <returns>Return success or failure</returns>
        ViewResult IView.Show()
        {
            return ViewResult.SUCCESS;
        }
        #endregion

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; 
        /// false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only when called from Dispose(), then always hands
            // off to the base control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Inits
        /// <summary>
        /// Enables the frequency field only when the mode reads exactly 3, for example 3 gives
        /// enabled and 0 or 2 gives disabled. The field is disabled first so every other value ends
        /// disabled.
        /// </summary>
        void Do1ModeChanged()
        {
            uint do1Mode = DTMHelper.GetUIntObjectValue("Coordinator_digitalOut1Mode", false);
            txtUpperFrequency.Enabled = false;
            if (do1Mode == 3)
            {
                txtUpperFrequency.Enabled = true;
            }
        }

        /// <summary>
        /// to initialises the component.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpLanguage = new System.Windows.Forms.GroupBox();
            this.txtUpperFrequency = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpLanguage.SuspendLayout();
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
            this.panel1.Controls.Add(this.grpLanguage);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(788, 693);
            this.panel1.TabIndex = 1;
            // 
            // grpLanguage
            // 
            this.grpLanguage.Controls.Add(this.txtUpperFrequency);
            this.grpLanguage.Location = new System.Drawing.Point(13, 12);
            this.grpLanguage.Name = "grpLanguage";
            this.grpLanguage.Size = new System.Drawing.Size(420, 57);
            this.grpLanguage.TabIndex = 3;
            this.grpLanguage.TabStop = false;
            this.grpLanguage.Text = "Easy Setup";
            // 
            // txtUpperFrequency
            // 
            this.txtUpperFrequency.AcceptsReturn = false;
            this.txtUpperFrequency.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtUpperFrequency.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtUpperFrequency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtUpperFrequency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtUpperFrequency.AutoSize = true;
            this.txtUpperFrequency.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtUpperFrequency.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtUpperFrequency.CaptionLabel = "Upper Frequency";
            this.txtUpperFrequency.CaptionUnit = "Hz";
            this.txtUpperFrequency.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtUpperFrequency.CycleTimeText = ((System.Int16)(0));
            this.txtUpperFrequency.CycleTimeUnit = ((System.Int16)(0));
            this.txtUpperFrequency.HideSelection = true;
            this.txtUpperFrequency.LabelTextId = "UPPERFREQUENCY";
            this.txtUpperFrequency.LeftLabel = ((short)(0));
            this.txtUpperFrequency.LeftText = ((short)(160));
            this.txtUpperFrequency.LeftUnit = ((short)(301));
            this.txtUpperFrequency.Lines = new string[0];
            this.txtUpperFrequency.Location = new System.Drawing.Point(6, 19);
            this.txtUpperFrequency.MaxLength = 32767;
            this.txtUpperFrequency.MaxLimt = "";
            this.txtUpperFrequency.MinLimt = "";
            this.txtUpperFrequency.Multiline = false;
            this.txtUpperFrequency.Name = "txtUpperFrequency";
            this.txtUpperFrequency.ObjectNameDispVal = "";
            this.txtUpperFrequency.ObjectNameText = "DigitalOutput_DO1_MaxFrequency";
            this.txtUpperFrequency.ObjectNameUnit = "";
            this.txtUpperFrequency.PasswordChar = '\0';
            this.txtUpperFrequency.ReadOnly = false;
            this.txtUpperFrequency.RegisterStatusText = false;
            this.txtUpperFrequency.RegisterStatusUnit = false;
            this.txtUpperFrequency.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtUpperFrequency.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadOnly;
            this.txtUpperFrequency.SetPrecision = 2;
            this.txtUpperFrequency.ShowIcon = true;
            this.txtUpperFrequency.Size = new System.Drawing.Size(342, 20);
            this.txtUpperFrequency.SuppressResize = true;
            this.txtUpperFrequency.TabIndex = 13;
            this.txtUpperFrequency.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUpperFrequency.TextWidth = 135;
            this.txtUpperFrequency.ToolTipIcon = "";
            this.txtUpperFrequency.ToolTipText = "0.25 ... 10500.0";
            this.txtUpperFrequency.UnitTextId = "Hz";
            this.txtUpperFrequency.UseSystemPasswordChar = false;
            this.txtUpperFrequency.VisibleLabel = true;
            this.txtUpperFrequency.VisibleUnit = true;
            this.txtUpperFrequency.WidthLabel = 130;
            this.txtUpperFrequency.WidthUnit = 40;
            this.txtUpperFrequency.WordWrap = true;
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
            // EasySetupUpperFrequency
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EasySetupUpperFrequency";
            this.Size = new System.Drawing.Size(788, 714);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.grpLanguage.ResumeLayout(false);
            this.grpLanguage.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Context help requested
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="hlpevent"></param>
        void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Takes the help file name from the item collection and converts the country code to
            // an integer for the help call, so it relies on both _objSvItems and _objAlwaysView
            // still being set.
            string strDLLName = _objSvItems.FetchHelpFileName();
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), strDLLName);
        }
        #endregion
    }
}
