/*
 * A COM-visible WinForms user control that shows one easy-setup page, made of a value field with
 * its min and max fields, inside a DTM host. The host calls Init, which gets the always-view and
 * applet item manager from the DTM, registers this control as a view and starts it as a form. The
 * server then calls SetAppletItemManagRef, which builds the item set, registers two boolean
 * release actions and subscribes to culture changes. NotifyChanged watches those actions and
 * closes the ActiveX instance once either becomes true. PrepareToRelease and Destroy both end in
 * Cleanup, which unregisters the handlers once and releases the item set.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using DRAVEVIO.DTM500.Library;
using System.Runtime.InteropServices;
using System.Security;
using Jigfdt.Fdt100;
using Microsoft.Win32;
using System.Threading;
using GALNOBEX.Src;
using System.Globalization;

namespace CYVAREX.Src.EasySetup
{
    /// <summary>
    /// The view, resource, ActiveX-control and context-help members below are explicit interface
    /// implementations, so the host can reach them only through those interfaces.
    /// </summary>
    public sealed class EasySetupQvMax : UserControl,IView,IResource,IDtmActiveXControl,IContextHelp
    {
        /// <summary>
        /// Shared trace helper; every catch block in this class logs through it with the component
        /// name and severity Error.
        /// </summary>
        readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        readonly IDlgHelp _objHelp;
        /// <summary>
        /// Set at the end of Cleanup's try block, so a second Cleanup call skips the unregistration
        /// steps.
        /// </summary>
        bool _blnDisposed;
        /// <summary>
        /// Set only by IsLaunchedFromEasySetUp; when true, PrepareToRelease closes the ActiveX
        /// instance before cleaning up.
        /// </summary>
        bool _blnIsLaunchedfromEasySetup;
        IAlwaysView _objAlwaysView;
        IAppletItemManager _objAppManager;
        /// <summary>
        /// Built from the always-view's country code in SetAppletItemManagRef and again on each
        /// culture change; used when converting item values.
        /// </summary>
        CultureInfo _objCurrentCulture;
        IFDTManagerCallback _objFDTManagerRef;
        /// <summary>
        /// Kept in a field because InvokeSVAppletRegisterView and fncStartFormbyRef both take the
        /// view by ref.
        /// </summary>
        IView _objIView;
        /// <summary>
        /// Null until SetAppletItemManagRef creates it and null again after Cleanup; NotifyChanged
        /// reports GeneralError while it is null.
        /// </summary>
        DTGSVItems _objSvItems;
        const string STR_COMPONENT_NAME = "EasySetup_QvMax";
        const string STR_EASYSETUP = "EASYSETUP";
        /// <summary>
        /// The two release item names are registered as boolean actions and matched in
        /// NotifyChanged; STR_CONNECT is read by EnableDisableGUIBasedOnConnectState.
        /// </summary>
        const string STR_PREPARETORELEASE = "&&private&&PreparetoRelease";
        const string STR_PREPARETORELEASECOMM = "&&private&&PreparetoReleaseComm";
        const string STR_CONNECT = "&&private&&Connect";
        /// <summary>
        /// Stored by Init only after the form has started successfully, and passed to CloseActivex
        /// when the control releases itself.
        /// </summary>
        string _strInvokeID;
        IContainer components;
        TableLayoutPanel tableLayoutPanel1;
        Panel panel2;
        Label lblWindowName;
        Panel panel1;
        /// <summary>
        /// Hidden handler that is registered with the applet item manager in SetAppletItemManagRef
        /// and unregistered in Cleanup.
        /// </summary>
        DTGCtrlItemHandler dtgCtrlItemHandler1;
        GroupBox grpQvMax;
        DTGLabelTextUnit txtQvMax;
        DTGLabelTextUnit txtQvMaxmin;
        DTGLabelTextUnit txtQvMaxmax;
        /// <summary>
        /// Builds the designer layout first, then creates the help dialog helper and routes F1 help
        /// requests to onHelpRequested.
        /// </summary>
        public EasySetupQvMax()
        {
            InitializeComponent();
            _objHelp = new DlgHelp();
            HelpRequested += onHelpRequested;
        }

        /// <summary> This function executes while registering the object 
        /// DtM controls. It changes the value in registry so that it loads the dtm 
        /// as a control instead of an executable</summary>
        /// <param name="type">Type</param>
        [ComVisible(false), ComRegisterFunction]
        private static void RegisterFunction(Type type)
        {
            try
            {
                // Opens this class's CLSID key under HKEY_CLASSES_ROOT for writing, with the GUID
                // in braced "B" format; when the key is absent, every write below is skipped.
                var registryKey = Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);
                RegistryKey progId;
                RegistryKey typeLib;
                if (registryKey != null)
                {
                    // The Control subkey and the implemented-category subkey let COM containers
                    // list the class as an ActiveX control.
                    registryKey.CreateSubKey("Control");
                    registryKey.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                    progId = registryKey.CreateSubKey("MiscStatus");
                    if (progId != null)
                    {
                        progId.SetValue("", "131457");
                    }
                    typeLib = registryKey.CreateSubKey("TypeLib");
                    if (typeLib != null)
                    {
                        // The TypeLib default value is the assembly's type library GUID, also in
                        // braced form.
                        typeLib.SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                    }
                }
                var invariantCulture = CultureInfo.InvariantCulture;
                Version version = type.Assembly.GetName().Version;
                RegistryKey keyVersion;
                if (registryKey != null)
                {
                    keyVersion = registryKey.CreateSubKey("Version");
                    if (keyVersion != null)
                    {
                        keyVersion.SetValue("", version.Major.ToString(invariantCulture) + "." + version.Minor.ToString(invariantCulture));
                    }
                    registryKey.Close();
                }
            }
            catch (SecurityException)
            {
                // Only SecurityException is caught here; any other exception leaves the
                // registration function.
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
        }

        /// <summary> This function executes while unregistering the object 
        /// Dtm controls. It changes the value in registry so that it loads the dtm 
        /// as executable instead of the control</summary>
        /// <param name="type">Type</param>
        [ComUnregisterFunction, ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                // Removes the whole CLSID subtree, which includes every subkey the register
                // function wrote; a missing key raises ArgumentException, which is logged below.
                Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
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

        /// <summary> This function sets the texts and ToolTip Text to the 
        /// Controls from Server </summary>
        /// <param name="" />     
        private void RefreshUI()
        {
            // Does nothing until Init has fetched the always-view; the group box caption and the
            // window title both take the same resource string.
            if (_objAlwaysView != null)
            {
                grpQvMax.Text = _objAlwaysView.LoadResString(STR_EASYSETUP);
                lblWindowName.Text = _objAlwaysView.LoadResString(STR_EASYSETUP);
            }
        }

        /// <summary> This function is to clean all state variables </summary> 
        /// <param name="" />    
        private void Cleanup()
        {
            try
            {
                // A repeated call returns here, but the finally block below still runs.
                if (_blnDisposed) return;

                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.UnRegister();

                this._objFDTManagerRef = null;
                if (_objAlwaysView != null)
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                this._objAlwaysView = null;
                this.dtgCtrlItemHandler1 = null;
                _blnDisposed = true;
            }
            catch (NullReferenceException nullEx)
            {
                // Only NullReferenceException is logged; other exceptions still propagate once the
                // finally block has run.
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, nullEx.Message + nullEx.StackTrace);
            }
            finally
            {
                // Runs even when the try block returned early or threw; it unregisters the view,
                // disposes the item set and clears both references, and its null check makes later
                // calls do nothing.
                if (_objSvItems != null)
                {
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                    _objAppManager = null;
                }
            }
        }

        int IContextHelp.ContextHelpID
        {
            get { return 1110; }
        }

        /// <summary>
        /// Init gets called by the dll file and it performs all the necessary
        /// actions required to initialize the UI
        /// 
        /// </summary>
        /// <param name="invokeId"></param>
        /// <param name="functionCall"></param>
        /// <param name="dtm"></param>
        /// <returns></returns>
        bool IDtmActiveXControl.Init( string invokeId, string functionCall, IDtm dtm)
        {
            // The order matters: get the callback, register the view, get the item manager, then
            // start the form; any failed step returns false and leaves the later steps undone.
            try
            {
                // A null DTM returns false before any field is touched.
                if (dtm == null)
                    return false;

                // The as-cast leaves the reference null when the DTM lacks IFDTManagerCallback;
                // blnResult then stays false and Init returns false.
                _objFDTManagerRef = dtm as IFDTManagerCallback;
                bool blnResult = false;

                if (_objFDTManagerRef != null)
                {
                    IDTMStartAlwaysCallback objStarts = _objFDTManagerRef.FetchStartAlwaysView();
                    // A direct cast, so a callback object that is not an IAlwaysView throws
                    // InvalidCastException, which the general catch turns into false.
                    _objAlwaysView = (IAlwaysView)objStarts;
                }

                _objIView = this;
                if (_objFDTManagerRef != null)
                    blnResult = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
                //If failed returns
                if (!blnResult)
                    return false;

                if (_objFDTManagerRef != null)
                    _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();

                // Publishes the item manager through the static DTMHelper for code outside this
                // control.
                DTMHelper.AppletItemManager = _objAppManager; 



                // The form is started by its full type name, so this string must match this
                // class's namespace and name.
                GeneralCodes genResult = _objAppManager.fncStartFormbyRef(ref _objIView, "CYVAREX.Src.EasySetup.EasySetupQvMax");
                if (genResult != GeneralCodes.success)
                    return false;

                _strInvokeID = invokeId;

                DTMHelper.ObjSvItems = _objSvItems;
                return true;
            }
            catch (NullReferenceException nullEx)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, nullEx.Message + nullEx.StackTrace);
                return false;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return false;
            }
        }

        /// <summary> Prepares the Control before releasing </summary>
        /// <param name="" />          
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // The ActiveX instance is closed only when the page was opened from easy setup;
            // Cleanup runs in both cases and the result is always true.
            if (_blnIsLaunchedfromEasySetup)
                _objSvItems.CloseActivex(_strInvokeID);

            Cleanup();
            return true;
        }

        /// <summary> This function gets the texts from server </summary>
        /// <param name="resourceId" />          
        String IResource.GetTextFromResource(String resourceId)
        {
            // Returns null before Init or after Cleanup, because the always-view reference is null
            // then.
            if (_objAlwaysView == null)
                return null;

            return _objAlwaysView.LoadResString(resourceId);
        }

        /// <summary> Stores the status whether launched from MDI or not </summary>
        /// <param name="Value" />          
        bool IResource.IsLaunchedfromMDI
        {
            // The assigned value is ignored.
            set { }
        }

        /// <summary> This function writes the old value and the new value fopr which the 
        /// variable has been changed. </summary>
        /// <param name="parameterName" />       
        /// <param name="changedFrom" />          
        /// <param name="changedTo" />          
        void IResource.PerformAuditTrailVariableEvent(String parameterName, String changedFrom, String changedTo)
        {
            // Forwards the parameter name with its old and new values unchanged to the DTM
            // callback.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        /// <summary> This function is used to do some operation (if any) 
        /// when parameter status is changed </summary>
        /// <param name="objectName" />          
        /// <param name="parameterState" />          
        void IResource.UpdateParameterDataState(String objectName, DataState parameterState)
        {
            //Nothing
        }

        /// <summary> This function is used to get the icon from the server </summary>
        /// <param name="resourceId" />          
        Icon IResource.GetIconFromResource(String resourceId)
        {
            if (_objAlwaysView == null)
                return null;

            // The loaded resource is cast directly to Icon, so a resource of another type throws
            // InvalidCastException.
            return ((Icon)_objAlwaysView.LoadResIcon(resourceId));
        }

        /// <summary> This function is used to get the image from the server </summary>
        /// <param name="resourceId" />          
        Image IResource.GetImageFromResource(String resourceId)
        {
            if (_objAlwaysView == null)
                return null;

            return ((Image)_objAlwaysView.LoadResImage(resourceId));
        }

        /// <summary> This function is used to check whether SetUP Window opens from the
        /// easy setup or normal mode</summary>
        /// <param name="" />          
        void IResource.IsLaunchedFromEasySetUp()
        {
            // Only sets the flag; nothing in this class clears it.
            _blnIsLaunchedfromEasySetup = true;
        }

        /// <summary>
        /// Always reports the same fixed next-page index and that this page is not the last;
        /// isError keeps the value the caller passed.
        /// </summary>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool IsLastControl, ref bool isError)
        {
            nextControlIndex = 23;
            IsLastControl = false;
        }

        /// <summary>
        /// This function is used to free the controls resources if loaded.
        /// This function is invoked immediately before the view is destroyed,
        /// after Hide() function call.
        /// </summary>
        /// <param></param>
        /// <returns></returns>
        ViewResult IView.Destroy()
        {
            // Same cleanup path as PrepareToRelease, but without closing the ActiveX instance.
            Cleanup();
            return ViewResult.Success;
        }

        /// <summary>
        /// This function is used to hide the controls and make 
        /// the resources of the controls inactive
        /// </summary>
        /// <param></param>
        /// <returns></returns>
        ViewResult IView.Hide()
        {

            // No work is needed to hide this view; it always reports success.
            return ViewResult.Success;
        }

        /// <summary>
        /// This function is called by Server when a variable is changed in Function Block.
        /// </summary>
        /// <param name="lAppletItemHandle"></param>
        /// <param name="bShadowValue"></param>
        /// <param name="lStateInfo"></param>
        /// <param name="lUserlong"></param>
        /// <returns></returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            ViewResult functionReturnValue;
            object objReadValue;
            DTGSVItem DtgItem;
            bool blnPreparetoRelease;
            try
            {
                // A state info of 0 returns Success without reading any item.
                if(lStateInfo==0)
                {
                    functionReturnValue = ViewResult.Success;
                    return functionReturnValue;
                }
                // Before SetAppletItemManagRef or after Cleanup there is no item set, so the call
                // reports GeneralError.
                if ((_objSvItems == null))
                {
                    functionReturnValue = ViewResult.GeneralError;
                    return functionReturnValue;
                }
                DtgItem = _objSvItems.GetItemByHandle(lAppletItemHandle);
                if (DtgItem == null)
                {
                    functionReturnValue = ViewResult.GeneralError;
                    return functionReturnValue;
                }
                objReadValue = _objSvItems.GetItemCurrentValue(DtgItem);

                // Only the two release actions are handled; any other item name falls through and
                // still returns Success.
                switch (DtgItem.ItemName)
                {
                    case STR_PREPARETORELEASE:
                    case STR_PREPARETORELEASECOMM:
                        // For example, a current value of true or "True" converts to true and
                        // closes this ActiveX instance; false leaves it open.
                        blnPreparetoRelease = Convert.ToBoolean(objReadValue,_objCurrentCulture);
                        if (blnPreparetoRelease)
                            _objSvItems.CloseActivex(_strInvokeID);
                        break;
                }
                functionReturnValue = ViewResult.Success;
                return functionReturnValue;
            }
            catch (NullReferenceException nullEx)
            {
                // Both catch blocks log the exception and still return Success, so the server
                // never sees an error from this method.
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, nullEx.Message + nullEx.StackTrace);
                functionReturnValue = ViewResult.Success;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                functionReturnValue = ViewResult.Success;
            }

            return functionReturnValue;
        }

        /// <summary>
        /// This function is called by the Server after successful registration of View 
        /// </summary>
        /// <param name="lViewHandle"></param>
        /// <param name="clsAppletItemManager"></param>
        /// <returns></returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                bool blnresult = true;
                // The item set is tied to the given manager and view handle; NotifyChanged looks
                // up items by handle through it.
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                // The sequence manager is built on the item set, but no reference to it is kept
                // here.
                new DTGSequenceManager(_objSvItems);
                // Needs the always-view that Init fetched; if it is null, the
                // NullReferenceException is caught and the method returns GeneralError.
                _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);

                // If the FDT items fail to register, the method returns before the release actions
                // are registered and before the UI refresh.
                if (!_objSvItems.RegisterFDTItems())
                {
                    return ViewResult.GeneralError;
                }

                // Both actions are always attempted; a failure only clears blnresult, which is
                // reported after the UI refresh and the event registration.
                if (_objSvItems.Register(DataTypeId.Boolean, STR_PREPARETORELEASE, false, DTGSVItemType.Action) == null)
                    blnresult = false;

                if (_objSvItems.Register(DataTypeId.Boolean, STR_PREPARETORELEASECOMM, false, DTGSVItemType.Action) == null)
                    blnresult = false;

                // Off the UI thread, RefreshUI is queued with BeginInvoke and runs later, so this
                // method may return before the texts change.
                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(RefreshUI));
                }
                else
                {
                    RefreshUI();
                }    
                // Cleanup removes this subscription.
                RegisterEvent();
                if (!blnresult)
                    return ViewResult.GeneralError;

                return ViewResult.Success;
            }
            catch (NullReferenceException nullEx)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, nullEx.Message + nullEx.StackTrace);
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
            }

            return ViewResult.GeneralError;
        }

        /// <summary>
        /// This function is used to show the controls to make them visible in the UI.
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Show()
        {
            // No work is needed to show this view; it always reports success.
            return ViewResult.Success;
        }

        /// <summary>
        /// This function is to register the event
        /// </summary>
        private void RegisterEvent()
        {
            try
            {
                // A ThreadAbortException during subscription is swallowed; any other exception
                // reaches the caller.
                _objAlwaysView.OnCultureChanged+=objAlwaysView_OnCultureChanged;
            }
            catch(ThreadAbortException)
            {
            }
        }

        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // The culture is rebuilt before the texts are refreshed; the refresh is queued to the
            // UI thread when needed.
            _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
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
        /// This function is to enable the controls based on connect status which is driven remotely
        /// </summary>       
        private void EnableDisableGUIBasedOnConnectState()
        {
            // The connect item's value is converted to Int16 with the current culture and cast to
            // ConnectState; the whole control is enabled only for Fail and disabled for every
            // other state.
            ConnectState connectDataType = (ConnectState)Convert.ToInt16(_objSvItems.GetItemCurrentValue(STR_CONNECT), _objCurrentCulture);
            if (connectDataType == ConnectState.Fail)
                Enabled = true;
            else
                Enabled = false;
        }

        /// <summary>
        /// Shows the help for this view
        /// </summary>
        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // The help file name comes from the item set, and the country code is converted to
            // Int32 and passed to the help dialog.
            string strHelpFileName = _objSvItems.FetchHelpFileName();
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), strHelpFileName);
        }

        protected override void Dispose(bool disposing)
        {
            // Follows the designer dispose pattern; it disposes only the components container and
            // does not call Cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a two-row table with a 29-pixel title row holding the window label and
        /// a scrolling panel below it with one group box. The box holds three label-text-unit
        /// fields bound to parameter object names, and the min and max fields are bound to the same
        /// names the main field uses as its limits. The item handler is added hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpQvMax = new System.Windows.Forms.GroupBox();
            this.txtQvMax = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtQvMaxmin = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtQvMaxmax = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpQvMax.SuspendLayout();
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
            this.panel1.Controls.Add(this.grpQvMax);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(788, 685);
            this.panel1.TabIndex = 1;
            // 
            // grpQvMax
            // 
            this.grpQvMax.Controls.Add(this.txtQvMax);
            this.grpQvMax.Controls.Add(this.txtQvMaxmin);
            this.grpQvMax.Controls.Add(this.txtQvMaxmax);
            this.grpQvMax.Location = new System.Drawing.Point(13, 13);
            this.grpQvMax.Name = "grpQvMax";
            this.grpQvMax.Size = new System.Drawing.Size(422, 111);
            this.grpQvMax.TabIndex = 18;
            this.grpQvMax.TabStop = false;
            this.grpQvMax.Text = "Easy Setup";
            // 
            // txtQvMax
            // 
            this.txtQvMax.AcceptsReturn = false;
            this.txtQvMax.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQvMax.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQvMax.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtQvMax.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtQvMax.AutoSize = true;
            this.txtQvMax.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtQvMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtQvMax.CaptionLabel = "Qv Max";
            this.txtQvMax.CaptionUnit = "";
            this.txtQvMax.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtQvMax.CycleTimeText = ((short)(0));
            this.txtQvMax.CycleTimeUnit = ((short)(0));
            this.txtQvMax.HideSelection = true;
            this.txtQvMax.LabelTextId = "QVMAX";
            this.txtQvMax.LeftLabel = 0;
            this.txtQvMax.LeftText = 110;
            this.txtQvMax.LeftUnit = 266;
            this.txtQvMax.Lines = new string[0];
            this.txtQvMax.Location = new System.Drawing.Point(6, 19);
            this.txtQvMax.MaxLength = 32767;
            this.txtQvMax.MaxLimt = "FrontendCalcs_VolFlowValuesRangeInUserUnit_max";
            this.txtQvMax.MinLimt = "FrontendCalcs_VolFlowValuesRangeInUserUnit_min";
            this.txtQvMax.Multiline = false;
            this.txtQvMax.Name = "txtQvMax";
            this.txtQvMax.ObjectNameDispVal = "";
            this.txtQvMax.ObjectNameText = "FrontendCalcs_QvMax1";
            this.txtQvMax.ObjectNameUnit = "CustomUnit_Qv";
            this.txtQvMax.PasswordChar = '\0';
            this.txtQvMax.ReadOnly = false;
            this.txtQvMax.RegisterStatusText = false;
            this.txtQvMax.RegisterStatusUnit = false;
            this.txtQvMax.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtQvMax.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadWrite;
            this.txtQvMax.SetPrecision = 2;
            this.txtQvMax.ShowIcon = true;
            this.txtQvMax.Size = new System.Drawing.Size(367, 20);
            this.txtQvMax.SuppressResize = true;
            this.txtQvMax.TabIndex = 10;
            this.txtQvMax.Tag = "1";
            this.txtQvMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQvMax.TextWidth = 150;
            this.txtQvMax.ToolTipIcon = null;
            this.txtQvMax.ToolTipText = "";
            this.txtQvMax.UnitTextId = "";
            this.txtQvMax.UseSystemPasswordChar = false;
            this.txtQvMax.VisibleLabel = true;
            this.txtQvMax.VisibleUnit = true;
            this.txtQvMax.WidthLabel = 80;
            this.txtQvMax.WidthUnit = 100;
            this.txtQvMax.WordWrap = true;
            // 
            // txtQvMaxmin
            // 
            this.txtQvMaxmin.AcceptsReturn = false;
            this.txtQvMaxmin.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQvMaxmin.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQvMaxmin.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtQvMaxmin.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtQvMaxmin.AutoSize = true;
            this.txtQvMaxmin.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtQvMaxmin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtQvMaxmin.CaptionLabel = "min";
            this.txtQvMaxmin.CaptionUnit = "";
            this.txtQvMaxmin.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtQvMaxmin.CycleTimeText = ((short)(0));
            this.txtQvMaxmin.CycleTimeUnit = ((short)(0));
            this.txtQvMaxmin.HideSelection = true;
            this.txtQvMaxmin.LabelTextId = "MIN";
            this.txtQvMaxmin.LeftLabel = 0;
            this.txtQvMaxmin.LeftText = 65;
            this.txtQvMaxmin.LeftUnit = 158;
            this.txtQvMaxmin.Lines = new string[0];
            this.txtQvMaxmin.Location = new System.Drawing.Point(114, 45);
            this.txtQvMaxmin.MaxLength = 32767;
            this.txtQvMaxmin.MaxLimt = "";
            this.txtQvMaxmin.MinLimt = "";
            this.txtQvMaxmin.Multiline = false;
            this.txtQvMaxmin.Name = "txtQvMaxmin";
            this.txtQvMaxmin.ObjectNameDispVal = "";
            this.txtQvMaxmin.ObjectNameText = "FrontendCalcs_VolFlowValuesRangeInUserUnit_min";
            this.txtQvMaxmin.ObjectNameUnit = "CustomUnit_Qv";
            this.txtQvMaxmin.PasswordChar = '\0';
            this.txtQvMaxmin.ReadOnly = false;
            this.txtQvMaxmin.RegisterStatusText = false;
            this.txtQvMaxmin.RegisterStatusUnit = false;
            this.txtQvMaxmin.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtQvMaxmin.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadWrite;
            this.txtQvMaxmin.SetPrecision = 2;
            this.txtQvMaxmin.ShowIcon = true;
            this.txtQvMaxmin.Size = new System.Drawing.Size(258, 20);
            this.txtQvMaxmin.SuppressResize = true;
            this.txtQvMaxmin.TabIndex = 9;
            this.txtQvMaxmin.Tag = "1";
            this.txtQvMaxmin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQvMaxmin.TextWidth = 87;
            this.txtQvMaxmin.ToolTipIcon = null;
            this.txtQvMaxmin.ToolTipText = "";
            this.txtQvMaxmin.UnitTextId = "";
            this.txtQvMaxmin.UseSystemPasswordChar = false;
            this.txtQvMaxmin.VisibleLabel = true;
            this.txtQvMaxmin.VisibleUnit = true;
            this.txtQvMaxmin.WidthLabel = 35;
            this.txtQvMaxmin.WidthUnit = 100;
            this.txtQvMaxmin.WordWrap = true;
            // 
            // txtQvMaxmax
            // 
            this.txtQvMaxmax.AcceptsReturn = false;
            this.txtQvMaxmax.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQvMaxmax.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQvMaxmax.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtQvMaxmax.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtQvMaxmax.AutoSize = true;
            this.txtQvMaxmax.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtQvMaxmax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtQvMaxmax.CaptionLabel = "max";
            this.txtQvMaxmax.CaptionUnit = "";
            this.txtQvMaxmax.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtQvMaxmax.CycleTimeText = ((short)(0));
            this.txtQvMaxmax.CycleTimeUnit = ((short)(0));
            this.txtQvMaxmax.HideSelection = true;
            this.txtQvMaxmax.LabelTextId = "MAX";
            this.txtQvMaxmax.LeftLabel = 0;
            this.txtQvMaxmax.LeftText = 65;
            this.txtQvMaxmax.LeftUnit = 158;
            this.txtQvMaxmax.Lines = new string[0];
            this.txtQvMaxmax.Location = new System.Drawing.Point(114, 71);
            this.txtQvMaxmax.MaxLength = 32767;
            this.txtQvMaxmax.MaxLimt = "";
            this.txtQvMaxmax.MinLimt = "";
            this.txtQvMaxmax.Multiline = false;
            this.txtQvMaxmax.Name = "txtQvMaxmax";
            this.txtQvMaxmax.ObjectNameDispVal = "";
            this.txtQvMaxmax.ObjectNameText = "FrontendCalcs_VolFlowValuesRangeInUserUnit_max";
            this.txtQvMaxmax.ObjectNameUnit = "CustomUnit_Qv";
            this.txtQvMaxmax.PasswordChar = '\0';
            this.txtQvMaxmax.ReadOnly = false;
            this.txtQvMaxmax.RegisterStatusText = false;
            this.txtQvMaxmax.RegisterStatusUnit = false;
            this.txtQvMaxmax.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtQvMaxmax.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadWrite;
            this.txtQvMaxmax.SetPrecision = 2;
            this.txtQvMaxmax.ShowIcon = true;
            this.txtQvMaxmax.Size = new System.Drawing.Size(258, 20);
            this.txtQvMaxmax.SuppressResize = true;
            this.txtQvMaxmax.TabIndex = 8;
            this.txtQvMaxmax.Tag = "1";
            this.txtQvMaxmax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQvMaxmax.TextWidth = 87;
            this.txtQvMaxmax.ToolTipIcon = null;
            this.txtQvMaxmax.ToolTipText = "";
            this.txtQvMaxmax.UnitTextId = "";
            this.txtQvMaxmax.UseSystemPasswordChar = false;
            this.txtQvMaxmax.VisibleLabel = true;
            this.txtQvMaxmax.VisibleUnit = true;
            this.txtQvMaxmax.WidthLabel = 35;
            this.txtQvMaxmax.WidthUnit = 100;
            this.txtQvMaxmax.WordWrap = true;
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
            // EasySetupQvMax
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EasySetupQvMax";
            this.Size = new System.Drawing.Size(788, 714);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.grpQvMax.ResumeLayout(false);
            this.grpQvMax.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
