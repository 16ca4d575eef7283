/*
 * Hosts one page of an Easy Setup sequence: a single language combo box bound to the device object
 * HMI_language, exposed to COM through registration hooks that write and remove its CLSID registry
 * entries. A host first calls IDtmActiveXControl.Init, which gets the always-view and the applet
 * item manager from the DTM and registers this control as a view. The manager then calls
 * IView.SetAppletItemManagRef, which builds the item collection, registers the watched items and
 * the control item handler, and subscribes to culture changes. Item changes arrive through
 * IView.NotifyChanged, which either closes the control on a release request or re-evaluates
 * whether the language group is enabled for the transmitter type. PrepareToRelease and Destroy
 * both end in Cleanup, which unhooks handlers and releases the item collection.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using System.Security;
using System.Globalization;
using Microsoft.Win32;
using Jigfdt;
using System.Runtime.InteropServices;
using GALNOBEX.Src;

namespace CYVAREX.Src.EasySetup
{
    public sealed class EasySetupLanguage
        : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {
        #region " COM Registration "
        /// <summary>
        /// Runs during COM registration and adds subkeys under this class's CLSID key, opened
        /// writable. If that key does not exist, nothing is written and the assembly version is
        /// only read.
        /// </summary>
        [ComRegisterFunction()]
        [ComVisible(false)]
        static void RegisterFunction(System.Type type)
        {
            RegistryKey key;
            try//If running under standard user account, it will throw below exception.
            {
                // The "B" format wraps the GUID in braces, the form CLSID subkey names take.
                key = Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);
                if (key != null)
                {
                    key.CreateSubKey("Control");
                    key.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                    RegistryKey tempRegKey = key.CreateSubKey("MiscStatus");
                    if (tempRegKey != null)
                    {
                        tempRegKey.SetValue("", "131457");

                    }
                    tempRegKey = key.CreateSubKey("TypeLib");
                    if (tempRegKey != null)
                    {
                        // The TypeLib default value is the assembly's type library GUID, also
                        // written in braced form.
                        tempRegKey.SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                    }
                }
                CultureInfo locInvariant = CultureInfo.InvariantCulture;
                System.Version version = type.Assembly.GetName().Version;
                if (key != null)
                {
                    RegistryKey temp = key.CreateSubKey("Version");
                    if (temp != null)
                    {
                        temp.SetValue("", version.Major.ToString(locInvariant) + "." + version.Minor.ToString(locInvariant));
                    }
                    key.Close();
                }
            }
            catch (SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
        }
        /// <summary>
        /// Removes the whole CLSID subtree for this type. A missing key raises ArgumentException,
        /// which is logged rather than thrown, so a second unregistration only logs.
        /// </summary>
        [ComVisible(false)]
        [ComUnregisterFunction()]
        static void Unregisterfunction(System.Type type)
        {
            try
            {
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
        #endregion
        #region "Variables"
        // readonly
        readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Component tag passed with every trace message this control writes.
        /// </summary>
        private const string STR_COMPONENT_NAME = "Easy_Setup";
        /// <summary>
        /// Applied in InitControls and overrides the designer's combo width of 247.
        /// </summary>
        private const int COMBO_WIDTH = 150;
        /// <summary>
        /// Created in the constructor and used only by onHelpRequested.
        /// </summary>
        private readonly IDlgHelp _objHelp;

        /// <summary>
        /// Set at the end of Cleanup so its unhooking part runs at most once.
        /// </summary>
        private bool _blnDisposed = false;
        /// <summary>
        /// Set by IResource.IsLaunchedFromEasySetUp and never cleared; it makes PrepareToRelease
        /// close the ActiveX before cleaning up.
        /// </summary>
        private bool _blnIsLaunchedfromEasySetup = false;
        /// <summary>
        /// Obtained in Init and cleared in Cleanup; it supplies resource strings, the country code,
        /// the transmitter type and culture-change events, so everything reading it needs Init to
        /// have succeeded.
        /// </summary>
        private IAlwaysView _objAlwaysView = null;
        private IAppletItemManager _objAppItemManager;
        /// <summary>
        /// Rebuilt from the always-view country code in SetAppletItemManagRef and on every culture
        /// change; used to convert item values.
        /// </summary>
        private CultureInfo _objCurrentCulture;
        private IFDTManagerCallback _objFDTManagerRef;
        private IView _objIView;
        /// <summary>
        /// Created in SetAppletItemManagRef and nulled in Cleanup. While it is null, NotifyChanged
        /// reports Error for non-zero state changes.
        /// </summary>
        private DTGSVItems _objSvItems;
        /// <summary>
        /// Stored only when Init fully succeeds, and passed to CloseActivex.
        /// </summary>
        private string _strInvokeID;

        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel2;
        private Label lblWindowName;
        private Panel panel1;
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private GroupBox grpLanguage;
        private DTGLblCmbUnit cboLanguage;
        #endregion
        #region "Constructor"
        /// <summary>
        /// The designer controls are built before InitControls so the combo exists when its width
        /// is set. The help handler is wired here, but it reads _objSvItems and _objAlwaysView, so
        /// it works only between SetAppletItemManagRef and Cleanup.
        /// </summary>
        public EasySetupLanguage()
        {
            InitializeComponent();
            this._objHelp = new DlgHelp();
            HelpRequested += onHelpRequested;
            InitControls();
        }
        #endregion

        #region " Methods "
        /// <summary>
        /// Refreshing Ui description
        /// </summary>
        private void RefreshUI()
        {
            // Both captions use the same resource id. Until Init supplies the always-view, the
            // designer text stays.
            if (_objAlwaysView != null)
            {
                lblWindowName.Text = _objAlwaysView.LoadResString("EASYSETUP");
                grpLanguage.Text = _objAlwaysView.LoadResString("EASYSETUP");
            }
        }

        private void InitControls()
        {
            cboLanguage.ComboWidth = COMBO_WIDTH;
        }

        /// <summary>
        /// cleanup method
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // A second call returns here, but the finally block still runs. Because the first
                // call nulled _objSvItems, the finally block then does nothing.
                if (_blnDisposed)
                {
                    return;
                }
                // Undoes the Register call made in SetAppletItemManagRef.
                if (dtgCtrlItemHandler1 != null)
                {
                    dtgCtrlItemHandler1.UnRegister();
                }
                if (_objAlwaysView != null)
                {
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                }
                _objFDTManagerRef = null;
                _objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                _blnDisposed = true;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
            }
            finally
            {
                // Runs even when the try block returns early or throws, so whenever a collection
                // exists the view is unregistered from the applet item manager and the collection
                // is disposed.
                if (_objSvItems != null)
                {
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                    _objAppItemManager = null;
                }
            }
        }
        //for remote help
        int IContextHelp.ContextHelpID
        {
            // Fixed identifier reported for remote context help.
            get { return 1142; }
        }
        #endregion

        #region "Interface Implementation"

        #region " IAXControl "
        /// <summary>
        /// Initializes the DTM browser interface with the parent FDTManager.
        /// </summary>       
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            // Returns false when dtm is null, when it is not an IFDTManagerCallback, when view
            // registration fails, or when starting the form does not return OK. Any exception is
            // traced and also yields false.
            try
            {
                if (dtm == null)
                {
                    return false;
                }
                // The as-cast gives null for a DTM without the callback interface. blnResult then
                // stays false and the method returns false below.
                _objFDTManagerRef = dtm as IFDTManagerCallback;
                bool blnResult = false;
                if (_objFDTManagerRef != null)
                {
                    IDTMStartAlwaysCallback objIDTMStart = _objFDTManagerRef.FetchStartAlwaysView();
                    _objAlwaysView = (IAlwaysView)objIDTMStart;
                }
                // The view is passed by ref, so both the register and the start calls receive this
                // control through the same field.
                _objIView = this;
                if (_objFDTManagerRef != null)
                {
                    blnResult = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
                }
                if (!blnResult)
                {
                    return false;
                }

                _objAppItemManager = _objFDTManagerRef.FetchAppletItemmanager();
                // The control's own fully qualified type name is passed to start the form for this
                // view.
                GeneralCodes generalCode = _objAppItemManager.fncStartFormbyRef(ref _objIView, "CYVAREX.Src.EasySetup.EasySetupLanguage");

                if (generalCode != GeneralCodes.OK)
                {
                    return false;
                }
                // Set only on success, so after a failed Init the invoke id stays null for any
                // later CloseActivex call.
                _strInvokeID = invokeId;
                return true;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return false;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Called right before the IDtmBrowser interface will be released
        /// This indicates the end of the lifetime of this browser object, and
        /// is called on the aggregating object.      
        /// /// </summary>        
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // Closing through _objSvItems here requires SetAppletItemManagRef to have created the
            // collection.
            if (_blnIsLaunchedfromEasySetup)
            {
                _objSvItems.CloseActivex(_strInvokeID);
            }
            Cleanup();
            return true;
        }
        #endregion
        #region " IResource "
        /// <summary>
        /// This method will provide an interface to get the string from the text resource
        /// </summary>      
        string IResource.GetTextFromResource(string resourceId)
        {
            // Returns null before Init or after Cleanup, when there is no always-view to load
            // from.
            if (_objAlwaysView == null)
            {
                return null;
            }
            return _objAlwaysView.LoadResString(resourceId);
        }

        bool IResource.IsLaunchedfromMDI
        {
            set
            {

            }
        }
        /// <summary>
        /// for audit trail
        /// </summary>      
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            //throw null of IFDT callback interface is reference can be null is view is used with DTM GUI
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {

        }

        /// <summary>
        /// This method will provide an interface to get the Image object from the text resource
        /// </summary>        
        Icon IResource.GetIconFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
            {
                return null;
            }
            // The loaded object is cast to Icon, so a resource of any other type raises
            // InvalidCastException.
            return (Icon)_objAlwaysView.LoadResIcon(resourceId);
        }

        /// <summary>
        /// This method will provide an interface to get the Image object from the text resource
        /// </summary>      
        System.Drawing.Image IResource.GetImageFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
            {
                return null;
            }
            return (Image)_objAlwaysView.LoadResImage(resourceId);
        }

        //used to detect whether screen is launched from Easy Setup
        void IResource.IsLaunchedFromEasySetUp()
        {
            // Only raises the flag. Nothing resets it, so every later PrepareToRelease closes the
            // ActiveX first.
            _blnIsLaunchedfromEasySetup = true;
        }
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool IsLastControl, ref bool isError)
        {
            // Always reports next index 21 and not-last. isError is left as the caller passed it.
            nextControlIndex = 21;
            IsLastControl = false;
        }
        #endregion

        #region IView

        ViewResult IView.Destroy()
        {
            // Shares Cleanup with PrepareToRelease. Whichever runs second finds the disposed flag
            // set and the collection already released.
            Cleanup();
            return ViewResult.Ok;
        }

        /// <summary>
        /// Ensures that the Form-based applet becomes hidden from the user.
        /// </summary>     
        ViewResult IView.Hide()
        {
            return ViewResult.Ok;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Exceptions are traced but still answered with Ok, unlike the explicit Error returns
            // for a missing collection or an unknown handle.
            try
            {
                // A zero state info is acknowledged with Ok without looking the item up.
                if (lStateInfo == 0)
                {
                    return ViewResult.Ok;
                }
                if (_objSvItems == null)
                {
                    return ViewResult.Error;
                }
                DTGSVItem item = _objSvItems.GetItemByHandle(lAppletItemHandle);
                if (item == null)
                {
                    return ViewResult.Error;
                }
                object value = _objSvItems.GetItemCurrentValue(item);
                // Item names not listed here fall through and are acknowledged with Ok.
                switch (item.ItemName)
                {
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        // Both release items are converted with the current culture; a true value
                        // closes the ActiveX under the stored invoke id.
                        bool blnRelease = Convert.ToBoolean(value, _objCurrentCulture);
                        if (blnRelease)
                        {
                            _objSvItems.CloseActivex(_strInvokeID);
                        }
                        break;
                    case "PhysicalBlockFEB_transmType":
                        // Notifications can arrive off the UI thread, so the enable update is
                        // queued with BeginInvoke, which returns without waiting for it to run.
                        if (InvokeRequired)
                        {
                            MethodInvoker objValue = TransmitterTypeChanged;
                            BeginInvoke(objValue);
                        }
                        else
                        {
                            TransmitterTypeChanged();
                        }
                        break;

                }
                return ViewResult.Ok;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.Ok;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.Ok;
            }
        }

        /// <summary>
        /// Ensures that the Form in this Form-based applet is associated to AppletItemManagerHost.
        /// </summary>
        /// <param name="lViewHandle"></param>
        /// <param name="clsAppletItemManager"></param>>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Must follow a successful Init, because it reads the country code from
            // _objAlwaysView. With a null always-view, the resulting NullReferenceException is
            // traced and Error is returned.
            try
            {
                _objAppItemManager = clsAppletItemManager;
                bool blnResult = true;
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                // The sequence manager is built around the item collection and not kept in a
                // field.
                new DTGSequenceManager(_objSvItems);
                _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);
                // If FDT item registration fails, the method returns Error here, before any named
                // item, UI refresh or culture subscription.
                if (!_objSvItems.RegisterFDTItems())
                {
                    return ViewResult.Error;
                }
                // A failed named registration only clears blnResult. The remaining items are still
                // registered and the UI refreshed before Error is returned at the end.
                if (_objSvItems.Register(DataTypeId.uNSIGNED_8, "&&private&&PreparetoRelease") == null)
                {
                    blnResult = false;
                }
                if (_objSvItems.Register(DataTypeId.uNSIGNED_8, "&&private&&PreparetoReleaseComm") == null)
                {
                    blnResult = false;
                }
                if (_objSvItems.Register(DataTypeId.dataincluding_array, "PhysicalBlockFEB_transmType") == null)
                {
                    blnResult = false;
                }
                if (_objSvItems.Register(DataTypeId.dataincluding_array, "dummyobjectforregistration") == null)
                {
                    blnResult = false;
                }
                // Off the UI thread, RefreshUI is queued before TransmitterTypeChanged, so the
                // captions are set before the group's enabled state.
                if (InvokeRequired)
                {
                    MethodInvoker objvalue = RefreshUI;
                    BeginInvoke(objvalue);
                }
                else
                {
                    RefreshUI();
                }
                if (InvokeRequired)
                {
                    MethodInvoker objMethodInvoker = TransmitterTypeChanged;
                    BeginInvoke(objMethodInvoker);
                }
                else
                {
                    TransmitterTypeChanged();
                }
                // Subscribed even when a named registration failed, so Cleanup still has a handler
                // to remove.
                RegisterEvent();
                if (!blnResult)
                {
                    return ViewResult.Error;
                }
                return ViewResult.Ok;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.Error, ex.Message + ex.StackTrace);
                return ViewResult.Error;
            }
        }

        /// <summary>
        /// Ensures that the Form-based applet becomes visible and activated.
        /// </summary>   
        ViewResult IView.Show()
        {
            return ViewResult.Ok;
        }

        /// <summary>
        /// /To Register the all method events
        /// </summary>  
        private void RegisterEvent()
        {
            // Only ThreadAbortException is caught. Any other exception, such as a
            // NullReferenceException from a null always-view, propagates to SetAppletItemManagRef,
            // which traces it and returns Error.
            try
            {
                // Each successful call adds another subscription; Cleanup removes one of them.
                _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
            }
            catch (System.Threading.ThreadAbortException)
            {

            }
        }

        /// <summary>
        /// /Culture Changed
        /// </summary>  
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs e)
        {
            // The culture is rebuilt on the raising thread; only the caption refresh is marshalled
            // to the UI thread.
            _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
            if (InvokeRequired)
            {
                MethodInvoker method = RefreshUI;
                BeginInvoke(method);
            }
            else
            {
                RefreshUI();
            }
        }

        /// <summary>
        /// This method is used to Enable or Disable the GUI based on the connect state
        /// </summary>  
        private void EnableDisableGUIBasedOnConnectState()
        {
            // The private connect item is read as a 16-bit integer using the current culture and
            // cast to ConnectState. Any value other than Connect disables the whole control, not
            // just the language group.
            ConnectState objConnectState =
                (ConnectState)Convert.ToInt16(_objSvItems.GetItemCurrentValue("&&private&&Connect"), _objCurrentCulture);

            //checking the connect state
            if (objConnectState == ConnectState.Connect)
            {
                Enabled = true;
            }
            else
            {
                Enabled = false;
            }
        }

        /// <summary>
        /// Transmitter type changed
        /// </summary>  
        private void TransmitterTypeChanged()
        {
            // Re-enabling first means that switching away from MINT turns the group back on.
            grpLanguage.Enabled = true;
            // The language group stays enabled for every transmitter type except MINT.
            if (_objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.MINT_VERSION)
            {
                grpLanguage.Enabled = false;
            }
        }
        #endregion

        #endregion

        #region " Dispose Method"
        /// <summary>
        /// Only designer components are disposed here. The item collection and handlers are
        /// released by Cleanup, through Destroy or PrepareToRelease.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region " Component Designer generated code "
        /// <summary>
        /// Lays out a two-row table with a fixed 29-pixel header row for the window name and a
        /// second row for the language group. The item handler is added beside the table and
        /// hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpLanguage = new System.Windows.Forms.GroupBox();
            this.cboLanguage = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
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
            this.panel1.Controls.Add(this.grpLanguage);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(788, 685);
            this.panel1.TabIndex = 1;
            // 
            // grpLanguage
            // 
            this.grpLanguage.Controls.Add(this.cboLanguage);
            this.grpLanguage.Location = new System.Drawing.Point(13, 12);
            this.grpLanguage.Name = "grpLanguage";
            this.grpLanguage.Size = new System.Drawing.Size(420, 57);
            this.grpLanguage.TabIndex = 3;
            this.grpLanguage.TabStop = false;
            this.grpLanguage.Text = "Easy Setup";
            // 
            // cboLanguage
            // 
            this.cboLanguage.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboLanguage.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboLanguage.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboLanguage.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboLanguage.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboLanguage.CaptionLabel = "Language";
            this.cboLanguage.CaptionUnit = null;
            this.cboLanguage.ComboWidth = 247;
            this.cboLanguage.CycleTimeCombo = 0;
            this.cboLanguage.DataSource = null;
            this.cboLanguage.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboLanguage.DropDownHeight = 106;
            this.cboLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLanguage.DropDownWidth = 100;
            this.cboLanguage.Editable = true;
            this.cboLanguage.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboLanguage.FormatInfo = null;
            this.cboLanguage.FormattingEnabled = true;
            this.cboLanguage.IntegralHeight = true;
            this.cboLanguage.ItemHeight = 13;
            this.cboLanguage.LabelTextId = "LANGUAGE";
            this.cboLanguage.LeftCombo = 155;
            this.cboLanguage.LeftLabel = 0;
            this.cboLanguage.LeftUnit = 408;
            this.cboLanguage.Location = new System.Drawing.Point(10, 19);
            this.cboLanguage.Margin = new System.Windows.Forms.Padding(0);
            this.cboLanguage.MaxDropDownItems = 8;
            this.cboLanguage.MaxLength = 0;
            this.cboLanguage.Name = "cboLanguage";
            this.cboLanguage.ObjectNameCombo = "HMI_language";
            this.cboLanguage.ObjectNameUnit = "";
            this.cboLanguage.RegisterStatusCombo = false;
            this.cboLanguage.RegisterStatusUnit = false;
            this.cboLanguage.SelectedIndex = -1;
            this.cboLanguage.SelectedItem = null;
            this.cboLanguage.SelectedValue = null;
            this.cboLanguage.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.ReadWrite;
            this.cboLanguage.ShowIcon = true;
            this.cboLanguage.Size = new System.Drawing.Size(403, 21);
            this.cboLanguage.Sorted = false;
            this.cboLanguage.SuppressResize = true;
            this.cboLanguage.TabIndex = 2;
            this.cboLanguage.Tag = "1";
            this.cboLanguage.ToolTipIcon = null;
            this.cboLanguage.ToolTipText = "";
            this.cboLanguage.UnitTextId = "";
            this.cboLanguage.VisibleLabel = true;
            this.cboLanguage.VisibleUnit = false;
            this.cboLanguage.WidthLabel = 125;
            this.cboLanguage.WidthUnit = 36;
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
            // EasySetupLanguage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EasySetupLanguage";
            this.Size = new System.Drawing.Size(788, 714);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.grpLanguage.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // The help file name comes from the item collection, and the always-view country code
            // is converted to an integer for ShowHelp. Both objects exist only between
            // SetAppletItemManagRef and Cleanup.
            string helpFileName = _objSvItems.FetchHelpFileName();
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), helpFileName);
        }
    }
}
