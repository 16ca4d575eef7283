/*
 * Provides a WinForms user control, hosted as an ActiveX control, that edits the pulse width of
 * digital output 1 and its min and max limits through three text-unit fields bound by object name
 * to device items. Init takes the host's callback object and always view, registers this view and
 * asks the applet item manager to start the form. SetAppletItemManagRef then builds the item set,
 * the culture, the item registrations, the window title and the culture-change subscription; it
 * reads the always view, so Init must come first. NotifyChanged reacts to the release items and to
 * the digital output 1 mode, marshalling UI work to the UI thread. PrepareToRelease and Destroy
 * share one guarded Cleanup, and two static COM functions add or remove the control's registry
 * entries.
 */
#region Using Directives
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Globalization;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Threading;
using Microsoft.Win32;
using Jigfdt.Fdt100;
using DRAVEVIO.DTM500.Library;
using GALNOBEX.Src;
#endregion

namespace CYVAREX.Src.EasySetup
{
    /// <summary>
    /// Easy setup page for the pulse width of digital output 1 and its minimum and maximum limits.
    /// The pulse width group is only enabled for the matching digital output mode.
    /// </summary>
    public sealed class EasySetupPulseWidth : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {
        #region Variable Declaration
        /// <summary>
        /// Source tag passed with every trace message this class writes.
        /// </summary>
        private const string STR_COMPONENT_NAME = "EasySetup_PulseWidth";
        /// <summary>
        /// Shared trace helper, fetched once and used only in the catch blocks.
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        private readonly IDlgHelp _objHelp;
        /// <summary>
        /// Set by Cleanup once its main steps finish, so later calls skip unregistering the handler
        /// and the culture event.
        /// </summary>
        private bool _blnDisposed;
        /// <summary>
        /// Set only by IResource.IsLaunchedFromEasySetUp; PrepareToRelease closes the ActiveX
        /// through the item set only when this is true.
        /// </summary>
        private bool _blnIsLaunchedfromEasySetup;
        /// <summary>
        /// Source of resource strings, icons, images, the country code and the culture-change
        /// event; it is null before Init and after Cleanup, and the resource getters then return
        /// null.
        /// </summary>
        private IAlwaysView _objAlwaysView;
        private IAppletItemManager _objAppManager;
        /// <summary>
        /// Culture used when converting item values; it is rebuilt from the country code in
        /// SetAppletItemManagRef and on each culture change.
        /// </summary>
        private CultureInfo _objCurrentCulture;
        private IFDTManagerCallback _objFDTManagerRef;
        /// <summary>
        /// Holds this control as an IView because the host calls take the view by ref, which needs
        /// a variable.
        /// </summary>
        private IView _objIView;
        /// <summary>
        /// Created in SetAppletItemManagRef and set back to null in Cleanup; NotifyChanged returns
        /// RET_ERROR while it is null.
        /// </summary>
        private DTGSVItems _objSvItems;
        /// <summary>
        /// Stored only after Init succeeds, and passed to CloseActivex so the host knows which
        /// instance to close.
        /// </summary>
        private string _strInvokeID;

        #endregion

        #region Constructor and Destructors
        /// <summary>
        /// Default Constructor
        /// This will initialize all the winform controls.
        /// </summary>
        public EasySetupPulseWidth()
        {
            //Initializes the control
            this.InitializeComponent();
            // Help helper used by onHelpRequested, which the next line wires to the control's
            // HelpRequested event.
            this._objHelp = new DlgHelp();
            HelpRequested += onHelpRequested;
        }
        #endregion

        #region IDTMActiveXControl Members
        /// <summary>
        /// Initializes the DTM parameter control.
        /// This is called by the ComClient.dll.
        /// This will gets the reference to all required DTM window.
        /// </summary>
        /// <param name="dtm">IDtm - dtm interface object</param>
        /// <returns>True for successful Initialization, otherwise returns false.</returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, Jigfdt.Fdt100.IDtm dtm)
        {
            try
            {
                // A null dtm fails at once, before any field is touched.
                if (dtm == null)
                {
                    return false;
                }
                // The as cast yields null when dtm lacks the callback interface; blnResult then
                // stays false and Init returns false below.
                this._objFDTManagerRef = dtm as IFDTManagerCallback;
                bool blnResult = false;
                if (this._objFDTManagerRef != null)
                {
                    // The always view is taken before registration so resources and the country
                    // code are available to the later setup steps.
                    IDTMStartAlwaysCallback objStartAlwaysView = this._objFDTManagerRef.FetchStartAlwaysView();
                    this._objAlwaysView = (IAlwaysView)objStartAlwaysView;
                }
                this._objIView = this;
                if (this._objFDTManagerRef != null)
                {
                    // Registration hands this view to the host with the invoke id and function
                    // call; a false result ends Init.
                    blnResult = this._objFDTManagerRef.InvokeSVAppletRegisterView(ref this._objIView, invokeId, functionCall);
                }
                if (!blnResult)
                {
                    return false;
                }
                this._objAppManager = this._objFDTManagerRef.FetchAppletItemmanager();
                // The class's full name is passed as a string, so renaming the class or moving its
                // namespace must update this literal.
                GeneralCodes dlgRes = this._objAppManager.fncStartFormbyRef(ref this._objIView, "CYVAREX.Src.EasySetup.EasySetupPulseWidth");
                if (dlgRes != GeneralCodes.FNCOK)
                {
                    return false;
                }
                // The invoke id is kept only when every step above succeeded.
                this._strInvokeID = invokeId;
                return true;
            }
            catch (NullReferenceException odnRFEx)
            {
                // Failures are traced with message and stack trace, and Init reports false instead
                // of throwing.
                this._objDebugger.DTGTraceMessage(EasySetupPulseWidth.STR_COMPONENT_NAME, Severity.Error, odnRFEx.Message + odnRFEx.StackTrace);
                return false;
            }
            catch (Exception odnEx)
            {
                this._objDebugger.DTGTraceMessage(EasySetupPulseWidth.STR_COMPONENT_NAME, Severity.Error, odnEx.Message + odnEx.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Closes the DTM parameter control.
        /// This is called by the ComClient.dll.
        /// </summary>
        /// <exception cref="NullReferenceException">NullReferenceException</exception>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // The item set from SetAppletItemManagRef must exist here, since this branch
            // dereferences it.
            if (this._blnIsLaunchedfromEasySetup)
            {
                this._objSvItems.CloseActivex(this._strInvokeID);
            }
            // Cleanup is shared with IView.Destroy; its guard makes a second call skip the main
            // steps.
            Cleanup();
            return true;
        }
        #endregion

        #region IResource Members

        string IResource.GetTextFromResource(string resourceId)
        {
            // Before Init or after Cleanup there is no always view, so no text is returned.
            if (this._objAlwaysView == null)
            {
                return null;
            }
            return this._objAlwaysView.LoadResString(resourceId);
        }

        bool IResource.IsLaunchedfromMDI
        {
            set
            {
                //This property indicate the User control launched from MDI Form
                //Suits for  Connection window accessed through Online menu item , detail window whether view is multiple instance or single instance.
            }
        }

        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // There is no null check, so this needs a successful Init and must not run after
            // Cleanup has cleared the reference.
            this._objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
            //Intentionally left blank
        }

        Icon IResource.GetIconFromResource(string resourceId)
        {
            if (this._objAlwaysView == null)
            {
                return null;
            }
            // The loaded object is cast to Icon, so a resource of another type throws
            // InvalidCastException.
            return (Icon)this._objAlwaysView.LoadResIcon(resourceId);
        }

        Image IResource.GetImageFromResource(string resourceId)
        {
            if (this._objAlwaysView == null)
            {
                return null;
            }
            // The loaded object is cast to Image; the same null rule as the other getters applies.
            return (Image)this._objAlwaysView.LoadResImage(resourceId);
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
            // Once set, this flag makes PrepareToRelease close the ActiveX through the item set.
            this._blnIsLaunchedfromEasySetup = true;
        }

        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool IsLastControl, ref bool isError)
        {
            // Reports a fixed next index of 13 and never the last page; isError is not written, so
            // the caller's value stays.
            nextControlIndex = 13;
            IsLastControl = false;
        }
        #endregion

        #region IContextHelp Members
        /// <summary>
        /// Contexthelp ID is a unique Integer Number across DTM
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get
            {
                // Fixed help ID returned for this page.
                return 1128;
            }
        }
        #endregion

        #region IView Members

        /// <summary>
        /// This function should close any resources currently open (File handles, pointers, etc.)
        /// </summary>
        ViewResult IView.Destroy()
        {
            // Releases registrations and references through the shared Cleanup, then always
            // reports RET_OK.
            Cleanup();
            return ViewResult.RET_OK;
        }

        /// <summary>
        /// This function should hide any UI's being displayed.
        /// </summary>
        ViewResult IView.Hide()
        {
            // To hide All UI's being displayed.
            return ViewResult.RET_OK;
        }

        /// <summary>
        /// This function is called by the AppManager in order to notify a client about item value changes.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Notifications with a zero state are ignored before any item lookup.
                if (lStateInfo == 0)
                {
                    return ViewResult.RET_OK;
                }
                if (this._objSvItems == null)
                {
                    return ViewResult.RET_ERROR;
                }
                // type conversion from int to SVItem
                DTGSVItem objTmpItem = this._objSvItems.GetItemByHandle(lAppletItemHandle);
                // Handles unknown to the item set are reported as RET_ERROR.
                if (objTmpItem == null)
                {
                    return ViewResult.RET_ERROR;
                }
                // To update current value to corresponding SVItem
                var objCurrentValue = this._objSvItems.GetItemCurrentValue(objTmpItem);
                // The current value is read once above and used by the matching branch; items with
                // other names fall through to RET_OK.
                switch (objTmpItem.ItemName)
                {
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        {
                            // Both release items are handled alike: the value is converted with
                            // the current culture, and true closes the ActiveX for this invoke id.
                            bool blnTmpChk = Convert.ToBoolean(objCurrentValue, this._objCurrentCulture);
                            if (blnTmpChk)
                            {
                                this._objSvItems.CloseActivex(this._strInvokeID);
                            }
                        }
                        break;
                    case "Coordinator_digitalOut1Mode":
                        {
                            // Notifications may arrive off the UI thread; BeginInvoke queues the
                            // mode update onto the UI thread without waiting for it.
                            if (this.InvokeRequired)
                            {
                                MethodInvoker objInvoker = this.DigitalOutputMode1Changed;
                                this.BeginInvoke(objInvoker);
                            }
                            else
                            {
                                this.DigitalOutputMode1Changed();
                            }
                            break;
                        }
                }
                return ViewResult.RET_OK;
            }
            catch (NullReferenceException objSqlEx)
            {
                // Exceptions are traced but RET_OK is still returned, so the host sees no failure
                // from a notification.
                this._objDebugger.DTGTraceMessage(EasySetupPulseWidth.STR_COMPONENT_NAME, Severity.Error, objSqlEx.Message + objSqlEx.StackTrace);
                return ViewResult.RET_OK;
            }
            catch (Exception objEx)
            {
                this._objDebugger.DTGTraceMessage(EasySetupPulseWidth.STR_COMPONENT_NAME, Severity.Error, objEx.Message + objEx.StackTrace);
                return ViewResult.RET_OK;
            }
        }

        /// <summary>
        /// This function is used to Initialize variables of UserControl,
        /// Register the SV items,
        /// Set the window title,
        /// Register Events.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // The manager is kept for Cleanup, which reaches it again through the item set.
                this._objAppManager = clsAppletItemManager;
                bool blnResult = true;
                // Receives an output value from fncRegisterViewAtAppletItem and is not read
                // afterwards.
                int intTmp = -1;

                // intitialize SVItems class object
                this._objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                new DTGSequenceManager(this._objSvItems);
                // Needs the always view from Init; if it is null, the NullReferenceException is
                // caught below and RET_ERROR returned.
                this._objCurrentCulture = new CultureInfo(this._objAlwaysView.GetCountryCode);
                // Registers the hidden item handler with the manager; Cleanup later calls its
                // UnRegister.
                this.dtgCtrlItemHandler1.Register(clsAppletItemManager, this);
                // A failure here returns at once, so the title refresh and culture subscription
                // below never happen.
                if (!this._objSvItems.RegisterFDTItems())
                {
                    return ViewResult.RET_ERROR;
                }
                // Each of the three registrations only clears blnResult on failure, so all are
                // tried and the result is reported at the end.
                if (this._objSvItems.Register(DataTypeId.VT_BOOLEAN, "&&private&&PreparetoRelease", false, DTGSVItemType.ITM_UPDATE) == null)
                {
                    blnResult = false;
                }
                if (this._objSvItems.Register(DataTypeId.VT_BOOLEAN, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.ITM_UPDATE) == null)
                {
                    blnResult = false;
                }
                if (this._objSvItems.Register(DataTypeId.VT_UNSIGNED, "Coordinator_digitalOut1Mode", false, DTGSVItemType.ITM_UPDATE) == null)
                {
                    blnResult = false;
                }
                // A non-FNCOK result also only clears blnResult, so setup continues.
                if (this._objAppManager.fncRegisterViewAtAppletItem("dummyobjectforregistration", false, lViewHandle, ref intTmp, 100, 0) != GeneralCodes.FNCOK)
                {
                    blnResult = false;
                }
                // The title is set on the UI thread, queued with BeginInvoke when called from
                // another thread.
                if (this.InvokeRequired)
                {
                    MethodInvoker objInvokeMethod = this.RefreshUI;
                    this.BeginInvoke(objInvokeMethod);
                }
                else
                {
                    this.RefreshUI();
                }

                // The culture subscription is made even when a registration failed, and RET_ERROR
                // is reported only afterwards.
                this.RegisterEvent();

                if (!blnResult)
                {
                    return ViewResult.RET_ERROR;
                }
                return ViewResult.RET_OK;
            }
            catch (NullReferenceException odnRFEx)
            {
                this._objDebugger.DTGTraceMessage(EasySetupPulseWidth.STR_COMPONENT_NAME, Severity.Error, odnRFEx.Message + odnRFEx.StackTrace);
                return ViewResult.RET_ERROR;
            }
            catch (Exception odnEx)
            {
                this._objDebugger.DTGTraceMessage(EasySetupPulseWidth.STR_COMPONENT_NAME, Severity.Error, odnEx.Message + odnEx.StackTrace);
                return ViewResult.RET_ERROR;
            }
        }

        /// <summary>
        /// This function makes sure that the UI Window is visible.
        /// </summary>
        ViewResult IView.Show()
        {
            return ViewResult.RET_OK;
        }

        #endregion

        #region Private Functions

        /// <summary>
        /// This function sets the window title from the resources.
        /// </summary>
        private void RefreshUI()
        {
            if (this._objAlwaysView != null)
            {
                // The title comes from the resource id EASYSETUP and is left unchanged when there
                // is no always view.
                this.lblWindowName.Text = this._objAlwaysView.LoadResString("EASYSETUP");
            }
        }

        /// <summary>
        /// Register all events.
        /// </summary>
        private void RegisterEvent()
        {
            try
            {
                // Subscribes to culture changes; Cleanup removes this same handler.
                this._objAlwaysView.OnCultureChanged += this.objAlwaysView_OnCultureChanged;
            }
            catch (ThreadAbortException)
            {
                //intentionally left out 
            }
        }

        /// <summary>
        /// This function will get called while culture has been changed.
        /// </summary>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // The culture is rebuilt before the refresh so later conversions use the new country
            // code.
            this._objCurrentCulture = new CultureInfo(this._objAlwaysView.GetCountryCode);
            if (this.InvokeRequired)
            {
                MethodInvoker objInvokeMethod = this.RefreshUI;
                this.BeginInvoke(objInvokeMethod);
            }
            else
            {
                this.RefreshUI();
            }
        }

        /// <summary>
        /// Enables Disables User ctr.
        /// </summary>
        private void EnableDisableGUIBasedOnConnectState()
        {
            // Reads the private connect item as a short with the current culture; the whole
            // control is enabled only when it equals CONNECTED, and any other value disables it.
            short intTmpConnectState = Convert.ToInt16(this._objSvItems.GetItemCurrentValue("&&private&&Connect"), this._objCurrentCulture);
            if (intTmpConnectState == (Int32)ConnectState.CONNECTED)
            {
                this.Enabled = true;
            }
            else
            {
                this.Enabled = false;
            }
        }

        /// <summary>
        /// Transmitter Type Changed
        /// </summary>
        private void TransmitterTypeChanged()
        {
            // The group starts enabled and is disabled only for MINT_VERSION.
            this.grpPulseWidth.Enabled = true;
            // The group is enabled for every transmitter type except MINT.
            if (this._objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.MINT_VERSION)
            {
                this.grpPulseWidth.Enabled = false;
            }
        }

        private void DigitalOutputMode1Changed()
        {
            // Reads the mode of digital output 1; the group is disabled first and re-enabled only
            // for the value 2, so a mode of 0 or 3 leaves it disabled.
            uint digitalOutPutMode1 = DTMHelper.GetUIntObjectValue("Coordinator_digitalOut1Mode", false);
            this.grpPulseWidth.Enabled = false;
            if (digitalOutPutMode1 == 2u)
            {
                this.grpPulseWidth.Enabled = true;
            }
        }
        #endregion

        #region Clean Up Handling

        /// <summary>
        /// Clean Up Handling
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // After a first Cleanup this returns at once; the finally block still runs, but by
                // then the item set is null and nothing is done.
                if (this._blnDisposed)
                {
                    return;
                }
                if (this.dtgCtrlItemHandler1 != null)
                {
                    this.dtgCtrlItemHandler1.UnRegister();
                }
                if (this._objAlwaysView != null)
                {
                    // Removing the handler drops the event's delegate to this control, so later
                    // culture changes no longer call into it.
                    this._objAlwaysView.OnCultureChanged -= this.objAlwaysView_OnCultureChanged;
                }
                this._objFDTManagerRef = null;
                this._objAlwaysView = null;
                this.dtgCtrlItemHandler1 = null;
                // The flag is set only after every step above, so an exception before it lets a
                // later Cleanup try again.
                this._blnDisposed = true;
            }
            catch (NullReferenceException objEx)
            {
                // Only NullReferenceException is caught here; the finally block below still
                // releases the item set.
                this._objDebugger.DTGTraceMessage(EasySetupPulseWidth.STR_COMPONENT_NAME, Severity.Error, objEx.Message + objEx.StackTrace);
            }
            finally
            {
                // Runs on every path, including the early return and the caught exception, so the
                // view is unregistered and the item set disposed once.
                if (this._objSvItems != null)
                {
                    // The view is unregistered from the manager before the item set holding that
                    // manager is disposed.
                    this._objSvItems.AppletItemManager.fncUnRegisterView(this);
                    this._objSvItems.Dispose();
                    this._objSvItems = null;
                    this._objAppManager = null;
                }
            }
        }
        #endregion

        #region Disposed Handling

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // Standard dispose pattern: the designer container is disposed only for managed
            // disposal, then the base control is disposed.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Registration Functions

        // used to handle registration 
        /// <summary>
        /// This function will enable the functions to be called without instantiating a class object.
        /// </summary>
        /// <param name="type">Type - component name which we need to register</param>
        /// <exception cref="SecurityException">SecurityException</exception>
        [ComVisible(false)]
        [ComRegisterFunction]
        private static void RegisterFunction(Type type)
        {
            // get the registry key for registering the control as an ActiveX
            try
            {
                // Opens the writable CLSID key named by the type's GUID in braced form; if the key
                // is missing it is null and no values are written.
                RegistryKey regkey = Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);
                if (regkey != null)
                {
                    // Marks the class as a control and, on the next line, adds it to an
                    // implemented component category.
                    regkey.CreateSubKey("Control");
                    // Register the control category
                    regkey.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                    // Set the MiscStatus flags
                    RegistryKey key3 = regkey.CreateSubKey("MiscStatus");
                    if (key3 != null)
                    {
                        // Writes a fixed MiscStatus value as the key's default value.
                        key3.SetValue("", "131457");
                    }
                    RegistryKey key4 = regkey.CreateSubKey("TypeLib");
                    if (key4 != null)
                    {
                        // The TypeLib default value is the assembly's type library GUID in braced
                        // form.
                        key4.SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                    }
                }
                CultureInfo culture = CultureInfo.InvariantCulture;
                var version = type.Assembly.GetName().Version;
                if (regkey != null)
                {
                    RegistryKey key5 = regkey.CreateSubKey("Version");
                    if (key5 != null)
                    {
                        key5.SetValue("", version.Major.ToString(culture) + "." + version.Minor.ToString(culture));
                    }
                    // The key is closed only when it was opened.
                    regkey.Close();
                }
            }
            catch (SecurityException)
            {
                // Missing rights are logged and registration stops; other exceptions reach the
                // caller.
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
        }

        /// <summary>
        /// This function will unregister the function which the function to be called without instantiating the class object.
        /// </summary>
        /// <param name="type">Type - component name which we need to unregister</param>
        /// <exception cref="SecurityException">SecurityException</exception>
        /// <exception cref="ArgumentException">ArgumentException</exception>
        [ComUnregisterFunction]
        [ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                // Deletes the whole CLSID key tree of the type; ArgumentException is thrown when
                // that key does not exist.
                Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
            }
            catch (SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
            catch (ArgumentException)
            {
                // A missing key is logged rather than failing unregistration.
                DebugTrace.LogError("Parameterize", " no such registry key ");
            }
        }

        #endregion

        /// <summary>
        /// Shows the help for this control.
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="hlpevent">HelpEventArgs</param>
        private void onHelpRequested(Object sender, HelpEventArgs hlpevent)
        {
            // Uses the item set and always view, so help works only after SetAppletItemManagRef
            // and before Cleanup; the country code is converted to an integer language value.
            string strPath = this._objSvItems.FetchHelpFileName();
            this._objHelp.ShowHelp(this, Convert.ToInt32(this._objAlwaysView.GetCountryCode), strPath);
        }

        #region InitializeComponent

        /// <summary>
        /// This member function initializes all the required UI components programmatically.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpPulseWidth = new System.Windows.Forms.GroupBox();
            this.txtPulseWidthMin = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtPulseWidthMax = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtPulseWidth = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpPulseWidth.SuspendLayout();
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
            this.panel1.Controls.Add(this.grpPulseWidth);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(788, 685);
            this.panel1.TabIndex = 1;
            // 
            // grpPulseWidth
            // 
            this.grpPulseWidth.Controls.Add(this.txtPulseWidthMin);
            this.grpPulseWidth.Controls.Add(this.txtPulseWidthMax);
            this.grpPulseWidth.Controls.Add(this.txtPulseWidth);
            this.grpPulseWidth.Location = new System.Drawing.Point(13, 12);
            this.grpPulseWidth.Name = "grpPulseWidth";
            this.grpPulseWidth.Size = new System.Drawing.Size(420, 108);
            this.grpPulseWidth.TabIndex = 10;
            this.grpPulseWidth.TabStop = false;
            this.grpPulseWidth.Text = "Dig.Out 41/42";
            // 
            // txtPulseWidthMin
            // 
            this.txtPulseWidthMin.AcceptsReturn = false;
            this.txtPulseWidthMin.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPulseWidthMin.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPulseWidthMin.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtPulseWidthMin.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtPulseWidthMin.AutoSize = true;
            this.txtPulseWidthMin.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtPulseWidthMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtPulseWidthMin.CaptionLabel = "min";
            this.txtPulseWidthMin.CaptionUnit = "ms";
            this.txtPulseWidthMin.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtPulseWidthMin.CycleTimeText = ((short)(0));
            this.txtPulseWidthMin.CycleTimeUnit = ((short)(0));
            this.txtPulseWidthMin.HideSelection = true;
            this.txtPulseWidthMin.LabelTextId = "MIN";
            this.txtPulseWidthMin.LeftLabel = ((short)(0));
            this.txtPulseWidthMin.LeftText = ((short)(65));
            this.txtPulseWidthMin.LeftUnit = ((short)(143));
            this.txtPulseWidthMin.Lines = new string[0];
            this.txtPulseWidthMin.Location = new System.Drawing.Point(164, 45);
            this.txtPulseWidthMin.MaxLength = 32767;
            this.txtPulseWidthMin.MaxLimt = "";
            this.txtPulseWidthMin.MinLimt = "";
            this.txtPulseWidthMin.Multiline = false;
            this.txtPulseWidthMin.Name = "txtPulseWidthMin";
            this.txtPulseWidthMin.ObjectNameDispVal = "";
            this.txtPulseWidthMin.ObjectNameText = "DigitalOutput_DO1_PulseWidth_MIN";
            this.txtPulseWidthMin.ObjectNameUnit = "";
            this.txtPulseWidthMin.PasswordChar = '\0';
            this.txtPulseWidthMin.ReadOnly = false;
            this.txtPulseWidthMin.RegisterStatusText = false;
            this.txtPulseWidthMin.RegisterStatusUnit = false;
            this.txtPulseWidthMin.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPulseWidthMin.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.BITTE_WERT_EINTRAGEN;
            this.txtPulseWidthMin.SetPrecision = ((short)(2));
            this.txtPulseWidthMin.ShowIcon = true;
            this.txtPulseWidthMin.Size = new System.Drawing.Size(214, 20);
            this.txtPulseWidthMin.SuppressResize = true;
            this.txtPulseWidthMin.TabIndex = 15;
            this.txtPulseWidthMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPulseWidthMin.TextWidth = ((short)(72));
            this.txtPulseWidthMin.ToolTipIcon = null;
            this.txtPulseWidthMin.ToolTipText = "";
            this.txtPulseWidthMin.UnitTextId = "ms";
            this.txtPulseWidthMin.UseSystemPasswordChar = false;
            this.txtPulseWidthMin.VisibleLabel = true;
            this.txtPulseWidthMin.VisibleUnit = true;
            this.txtPulseWidthMin.WidthLabel = ((short)(35));
            this.txtPulseWidthMin.WidthUnit = ((short)(70));
            this.txtPulseWidthMin.WordWrap = true;
            // 
            // txtPulseWidthMax
            // 
            this.txtPulseWidthMax.AcceptsReturn = false;
            this.txtPulseWidthMax.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPulseWidthMax.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPulseWidthMax.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtPulseWidthMax.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtPulseWidthMax.AutoSize = true;
            this.txtPulseWidthMax.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtPulseWidthMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtPulseWidthMax.CaptionLabel = "max";
            this.txtPulseWidthMax.CaptionUnit = "ms";
            this.txtPulseWidthMax.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtPulseWidthMax.CycleTimeText = ((short)(0));
            this.txtPulseWidthMax.CycleTimeUnit = ((short)(0));
            this.txtPulseWidthMax.HideSelection = true;
            this.txtPulseWidthMax.LabelTextId = "MAX";
            this.txtPulseWidthMax.LeftLabel = ((short)(0));
            this.txtPulseWidthMax.LeftText = ((short)(65));
            this.txtPulseWidthMax.LeftUnit = ((short)(143));
            this.txtPulseWidthMax.Lines = new string[0];
            this.txtPulseWidthMax.Location = new System.Drawing.Point(164, 71);
            this.txtPulseWidthMax.MaxLength = 32767;
            this.txtPulseWidthMax.MaxLimt = "";
            this.txtPulseWidthMax.MinLimt = "";
            this.txtPulseWidthMax.Multiline = false;
            this.txtPulseWidthMax.Name = "txtPulseWidthMax";
            this.txtPulseWidthMax.ObjectNameDispVal = "";
            this.txtPulseWidthMax.ObjectNameText = "DigitalOutput_DO1_PulseWidth_MAX";
            this.txtPulseWidthMax.ObjectNameUnit = "";
            this.txtPulseWidthMax.PasswordChar = '\0';
            this.txtPulseWidthMax.ReadOnly = false;
            this.txtPulseWidthMax.RegisterStatusText = false;
            this.txtPulseWidthMax.RegisterStatusUnit = false;
            this.txtPulseWidthMax.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPulseWidthMax.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.BITTE_WERT_EINTRAGEN;
            this.txtPulseWidthMax.SetPrecision = ((short)(2));
            this.txtPulseWidthMax.ShowIcon = true;
            this.txtPulseWidthMax.Size = new System.Drawing.Size(214, 20);
            this.txtPulseWidthMax.SuppressResize = true;
            this.txtPulseWidthMax.TabIndex = 14;
            this.txtPulseWidthMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPulseWidthMax.TextWidth = ((short)(72));
            this.txtPulseWidthMax.ToolTipIcon = null;
            this.txtPulseWidthMax.ToolTipText = "";
            this.txtPulseWidthMax.UnitTextId = "ms";
            this.txtPulseWidthMax.UseSystemPasswordChar = false;
            this.txtPulseWidthMax.VisibleLabel = true;
            this.txtPulseWidthMax.VisibleUnit = true;
            this.txtPulseWidthMax.WidthLabel = ((short)(35));
            this.txtPulseWidthMax.WidthUnit = ((short)(70));
            this.txtPulseWidthMax.WordWrap = true;
            // 
            // txtPulseWidth
            // 
            this.txtPulseWidth.AcceptsReturn = false;
            this.txtPulseWidth.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPulseWidth.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPulseWidth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtPulseWidth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtPulseWidth.AutoSize = true;
            this.txtPulseWidth.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtPulseWidth.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtPulseWidth.CaptionLabel = "Pulse Width";
            this.txtPulseWidth.CaptionUnit = "ms";
            this.txtPulseWidth.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtPulseWidth.CycleTimeText = ((short)(0));
            this.txtPulseWidth.CycleTimeUnit = ((short)(0));
            this.txtPulseWidth.HideSelection = true;
            this.txtPulseWidth.LabelTextId = "PULSES_WIDTH";
            this.txtPulseWidth.LeftLabel = ((short)(0));
            this.txtPulseWidth.LeftText = ((short)(160));
            this.txtPulseWidth.LeftUnit = ((short)(301));
            this.txtPulseWidth.Lines = new string[0];
            this.txtPulseWidth.Location = new System.Drawing.Point(6, 19);
            this.txtPulseWidth.MaxLength = 32767;
            this.txtPulseWidth.MaxLimt = "";
            this.txtPulseWidth.MinLimt = "";
            this.txtPulseWidth.Multiline = false;
            this.txtPulseWidth.Name = "txtPulseWidth";
            this.txtPulseWidth.ObjectNameDispVal = "";
            this.txtPulseWidth.ObjectNameText = "DigitalOutput_DO1_PulseWidth";
            this.txtPulseWidth.ObjectNameUnit = "";
            this.txtPulseWidth.PasswordChar = '\0';
            this.txtPulseWidth.ReadOnly = false;
            this.txtPulseWidth.RegisterStatusText = false;
            this.txtPulseWidth.RegisterStatusUnit = false;
            this.txtPulseWidth.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPulseWidth.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.BITTE_WERT_EINTRAGEN;
            this.txtPulseWidth.SetPrecision = ((short)(2));
            this.txtPulseWidth.ShowIcon = true;
            this.txtPulseWidth.Size = new System.Drawing.Size(372, 20);
            this.txtPulseWidth.SuppressResize = true;
            this.txtPulseWidth.TabIndex = 13;
            this.txtPulseWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPulseWidth.TextWidth = ((short)(135));
            this.txtPulseWidth.ToolTipIcon = null;
            this.txtPulseWidth.ToolTipText = "";
            this.txtPulseWidth.UnitTextId = "ms";
            this.txtPulseWidth.UseSystemPasswordChar = false;
            this.txtPulseWidth.VisibleLabel = true;
            this.txtPulseWidth.VisibleUnit = true;
            this.txtPulseWidth.WidthLabel = ((short)(130));
            this.txtPulseWidth.WidthUnit = ((short)(70));
            this.txtPulseWidth.WordWrap = true;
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
            // EasySetupPulseWidth
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EasySetupPulseWidth";
            this.Size = new System.Drawing.Size(788, 714);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.grpPulseWidth.ResumeLayout(false);
            this.grpPulseWidth.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #region Members

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Hidden item handler registered in SetAppletItemManagRef and set to null in Cleanup.
        /// </summary>
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        /// <summary>
        /// Its Enabled state follows the digital output 1 mode through DigitalOutputMode1Changed.
        /// </summary>
        private GroupBox grpPulseWidth;
        /// <summary>
        /// Bound to the pulse width minimum by the object name set in InitializeComponent.
        /// </summary>
        private DTGLabelTextUnit txtPulseWidthMin;
        /// <summary>
        /// Bound to the pulse width maximum by the object name set in InitializeComponent.
        /// </summary>
        private DTGLabelTextUnit txtPulseWidthMax;
        /// <summary>
        /// Bound to the pulse width value by the object name set in InitializeComponent.
        /// </summary>
        private DTGLabelTextUnit txtPulseWidth;
        /// <summary>
        /// Shows the localized title set by RefreshUI.
        /// </summary>
        private Label lblWindowName;
        private Panel panel1;
        private Panel panel2;
        private TableLayoutPanel tableLayoutPanel1;

        #endregion
    }
}
