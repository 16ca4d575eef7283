using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using Jigfdt.Fdt100;
using DRAVEVIO.DTM500.Library;
using GALNOBEX.Src;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Security;

namespace CYVAREX.Src.EasySetup
{
    /// <summary>
    /// This view is entry point for Density Min Scaling function in Easy Setup Family
    /// </summary>
    public sealed class EasySetupDensityMin : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {
        #region "Variables"

        /// <summary>
        /// Component name for debug trace
        /// </summary>
        private const string STR_COMPONENT_NAME = "EasySetup_CurrentOutput1";

        /// <summary>
        /// Indicates the DlgHelp instance
        /// </summary>
        private readonly IDlgHelp _objHelp;

        /// <summary>
        /// Always view interface object
        /// </summary>
        private IAlwaysView _objAlwaysView;

        /// <summary>
        /// AppletItemManager object
        /// </summary>
        private IAppletItemManager _objAppManager;

        /// <summary>
        /// Holds the current culture
        /// </summary>
        private CultureInfo _objCurrentCulture;
 
        /// <summary>
        /// Holds the status whether the resources are already freed
        /// </summary>
        private bool _blnDisposed;

        /// <summary>
        /// FDT Manager Callbavk
        /// </summary>
        private IFDTManagerCallback _objFDTManagerRef;

        /// <summary>
        /// Indicates if the view is started by Easy Setup
        /// </summary>
        private bool _blnIsLaunchedfromEasySetup;

        /// <summary>
        /// View interface object
        /// </summary>
        private IView _objIView;

        /// <summary>
        /// SVitems object
        /// </summary>
        private DTGSVItems _objSvItems;

        /// <summary>
        /// Current activex invoke id 
        /// </summary>
        private String _strInvokeID;

        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        #endregion "Variables"

        #region "Function"
        /// <summary>
        /// Constructor
        /// </summary>
        public EasySetupDensityMin()
        {
            InitializeComponent();
            // The help dialog is created once per control and reused for each help request.
            _objHelp = new DlgHelp();
            // F1 help is wired here once for the lifetime of the control.
            this.HelpRequested += onHelpRequested;
        }

        /// <summary>
        /// Registers the Applet COM object so that the .tlb file will
        /// be generated
        /// </summary>
        /// <param name="type">Type</param>
        [ComRegisterFunction, ComVisible(false)]
        private static void RegisterFunction(Type type)
        {
            try
            {
                // The key is opened writable. If the CLSID key does not exist, nothing is written,
                // including the version.
                RegistryKey regKey = Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);

                if (regKey != null)
                {
                    regKey.CreateSubKey("Control");
                    regKey.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                    RegistryKey regKeyTMP = regKey.CreateSubKey("MiscStatus");
                    if (regKeyTMP != null)
                    {
                        regKeyTMP.SetValue("", "131457");
                    }

                    regKeyTMP = regKey.CreateSubKey("TypeLib");
                    if (regKeyTMP != null)
                        regKeyTMP.SetValue("",
                                        Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                }

                CultureInfo ci = CultureInfo.InvariantCulture;
                Version v = type.Assembly.GetName().Version;
                if (regKey != null)
                {
                    RegistryKey regKeyVersion = regKey.CreateSubKey("Version");
                    if (regKeyVersion != null)
                        regKeyVersion.SetValue("", v.Major.ToString(ci) + "." + v.Minor.ToString(ci));
                    // The key is closed only on this path, which needs regKey to be non-null.
                    regKey.Close();
                }
            }
            catch (SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
        }

        /// <summary>
        /// Unregisters AppletServer COM object
        /// </summary>
        /// <param name="type">Type</param>
        [ComVisible(false), ComUnregisterFunction]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                // This removes the whole CLSID subtree, including the Control, category,
                // MiscStatus, TypeLib and Version keys written at registration.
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

        /// <summary>
        /// This method facilitates to refresh the UI.
        /// Gets the General string for culture change event and calls the respective methods
        /// for each parameter to set once culture change event happens
        /// </summary>
        private void RefreshUI()
        {
            // Control may be refreshed before it is loaded.
            if (_objAlwaysView == null) return;

            // The caption and the group box title both use the same resource id.
            lblWindowName.Text = _objAlwaysView.LoadResString("EASYSETUP");
            grpDensityMin.Text = _objAlwaysView.LoadResString("EASYSETUP");

        }

        /// <summary>
        /// Frees the resources
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // A second call returns here, but the finally block still runs. It does nothing
                // then, because _objSvItems was already set to null on the first pass.
                if (_blnDisposed) return;

                if (dtgCtrlItemHandler1 != null)
                    dtgCtrlItemHandler1.UnRegister();

                _objFDTManagerRef = null;
                if (_objAlwaysView != null)
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                _objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                _blnDisposed = true;
            }
            catch (NullReferenceException ne)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.high, ne.Message + ne.StackTrace);
            }
            finally
            {
                // This runs even when a NullReferenceException was caught above, so the view is
                // always unregistered and the items disposed on the first call.
                if (_objSvItems != null)
                {
                    // The view is unregistered from the manager before the items are disposed,
                    // while the manager reference is still reachable through _objSvItems.
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                    _objAppManager = null;
                }
            }
        }

        #endregion "Functions"

        #region "Interface implementations"
        /// <summary>
        /// Gets the context help id
        /// </summary>
        int IContextHelp.ContextHelpID => 1110;

        /// <summary>
        /// Called by a client DTM object (using fdtInvoke) for initializing the active x control
        /// </summary>
        /// <param name="invokeId">Invocation identifier</param>
        /// <param name="functionCall">Function call</param>
        /// <param name="dtm">Parent dtm's reference</param>
        /// <returns>true on success, false otherwise</returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                // Without a parent DTM there is nothing to register with, so initialization fails
                // at once.
                if (dtm == null)
                {
                    return false;
                }

                // If dtm does not implement the callback, no manager call is made and objReturn
                // stays false. Init then returns false at 247, before the manager reference is
                // used at 252.
                _objFDTManagerRef = dtm as IFDTManagerCallback;
                var objReturn = false;

                if (_objFDTManagerRef != null)
                {
                    var objTemp = _objFDTManagerRef.FetchStartAlwaysView();
                    _objAlwaysView =(IAlwaysView) objTemp;
                }

                _objIView = this;

                if (_objFDTManagerRef != null)
                    objReturn = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);

                if (!objReturn)
                {
                    return false;
                }

                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();

                // The string passed here has to match this class's full type name, because the
                // item manager starts the form under that name.
                if (_objAppManager.fncStartFormbyRef(ref _objIView, "CYVAREX.Src.EasySetup.EasySetupDensityMin") != GeneralCodes.Ok)
                {
                    return false;
                }

                // The invoke id is stored only after a successful start. It is the id later passed
                // to CloseActivex.
                _strInvokeID = invokeId;
                return true;
            }
            catch (NullReferenceException npe)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.high, npe.Message + npe.StackTrace);
                return false;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.high, ex.Message + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Cleanup the up on close
        /// </summary>
        /// <returns>true on success, false otherwise</returns>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // The control asks for its own close only in the Easy Setup flow. This needs
            // SetAppletItemManagRef to have run, because _objSvItems is used here before Cleanup
            // clears it.
            if (_blnIsLaunchedfromEasySetup)
            {
                _objSvItems.CloseActivex(_strInvokeID);
            }
            Cleanup();
            return true;
        }

        /// <summary>
        /// Gets the resource string/ text from resource
        /// </summary>
        string IResource.GetTextFromResource(string resourceId)
        {
            // This returns null while no always view is held, that is before Init or after
            // Cleanup.
            return _objAlwaysView?.LoadResString(resourceId);
        }

        /// <summary>
        /// Sets wether the form as opened from MDIS
        /// </summary>
        bool IResource.IsLaunchedfromMDI {set { }}
    

        /// <summary>
        /// Internal method to control the audit trail call back to the manager
        /// </summary>
        /// <param name="parameterName">Parameter name</param>
        /// <param name="changedFrom">OldValue</param>
        /// <param name="changedTo">NewValue</param>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
                // This needs a callback from Init and must not be called after Cleanup, which
                // clears the reference.
                _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }


        /// <summary>
        /// Updates the object data state
        /// </summary>
        /// <param name="objectName">object whose quality needs to be updated</param>
        /// <param name="parameterState">data state of the parameter</param>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        /// <summary>
        /// Get resource Icon method from resource
        /// </summary>
        /// <param name="resourceId">Resource ID </param>
        /// <returns>Icon</returns>
        Icon IResource.GetIconFromResource(string resourceId)
        {
            // This is null before Init and after Cleanup, like the text lookup.
            return (Icon)_objAlwaysView?.LoadResIcon(resourceId);
        }

        /// <summary>
        /// Get resource image method from resource
        /// </summary>
        /// <param name="resourceId">Resource ID </param>
        /// <returns>Image</returns>
        Image IResource.GetImageFromResource(string resourceId)
        {
            return (Image)_objAlwaysView?.LoadResImage(resourceId);
        }

        /// <summary>
        /// To notify easy view we are launched from easy setup
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
            _blnIsLaunchedfromEasySetup = true;
        }
        
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool IsLastControl, ref bool isError)
        {
            // After this step the wizard goes on to step 24, and this step is never the last one.
            // isError is never changed here.
            nextControlIndex = 24;
            IsLastControl = false;
        }

        /// <summary>
        /// Called by the SDK to destroy this view
        /// </summary>
        /// <returns>The result of the operation</returns>
        ViewResult IView.Destroy()
        {
            Cleanup();
            return ViewResult.Ok;
        }

        /// <summary>
        /// Called by the SDK to hide this view
        /// </summary>
        /// <returns>The result of the operation</returns>
        ViewResult IView.Hide()
        {
            return ViewResult.Ok;
        }

        /// <summary>
        /// Called by the SDK to notify the update of a parameter/method value
        /// </summary>
        /// <param name="lAppletItemHandle">The applet item handle</param>
        /// <param name="bShadowValue">The value of the applet item</param>
        /// <param name="lStateInfo">Indicates the type of the applet item</param>
        /// <param name="lUserlong">User data</param>
        /// <returns>The result of the operation</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // A state of 0 is the reset notification. It is answered Ok before any item
                // lookup, so it never counts as an error even when no items are registered yet.
                if (lStateInfo == 0)// Ignoring reset notification
                {
                    return ViewResult.Ok;
                }

                if (_objSvItems == null)
                {
                    return ViewResult.Error;
                }

                var objItem = _objSvItems.GetItemByHandle(lAppletItemHandle);

                if (objItem == null)
                {
                    return ViewResult.Error;
                }

                var objValue = _objSvItems.GetItemCurrentValue(objItem);
                switch (objItem.ItemName)
                {
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        {
                            // The value is read through the culture taken from the country code.
                            // Only a true value closes the control; false leaves it open.
                            var blnValue = Convert.ToBoolean(objValue, _objCurrentCulture);
                            if (blnValue)
                                _objSvItems.CloseActivex(_strInvokeID);

                        }
                        break;
                }
                return ViewResult.Ok;
            }

            catch (NullReferenceException ne)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.high, ne.Message + ne.StackTrace);
                return ViewResult.Ok;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.high, ex.Message + ex.StackTrace);
                return ViewResult.Ok;
            }
        }

        /// <summary>
        /// Called by the SDK to hold the applet item manager reference
        /// </summary>
        /// <param name="lViewHandle">View handle</param>
        /// <param name="clsAppletItemManager">Applet item manager instance</param>
        /// <returns>The result of the applet item manager</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                _objAppManager = clsAppletItemManager;
                var blnRetVal = true;
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                new DTGSequenceManager(_objSvItems);
                // The culture is built from the country code of the always view. That view is set
                // in Init, so this call has to come after Init. Without it the
                // NullReferenceException below is caught and the result is Error.
                _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);

                /*
                Register the view to Help Control
                */
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);

                if (!_objSvItems.RegisterFDTItems())
                {
                    return ViewResult.Error;
                }

                // Both release items are registered as Notify so that their changes come back
                // through NotifyChanged. A failed registration only clears blnRetVal, so the
                // second item, the UI refresh and the culture event are still set up before Error
                // is returned.
                var objTemp = _objSvItems.Register(DataTypeId.UInt8, "&&private&&PreparetoRelease", false, DTGSVItemType.Notify);
                if (objTemp == null)
                {
                    blnRetVal = false;
                }

                objTemp = _objSvItems.Register(DataTypeId.UInt8, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.Notify);
                if (objTemp == null)
                {
                    blnRetVal = false;
                }

                // The host may call this off the UI thread. BeginInvoke queues the refresh on the
                // control's thread and does not wait for it.
                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(RefreshUI));
                }
                else
                {
                    RefreshUI();
                }
                RegisterEvent();
                if (!blnRetVal)
                {
                    return ViewResult.Error;
                }
                return ViewResult.Ok;
            }
            catch (NullReferenceException ne)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.high, ne.Message + ne.StackTrace);
                return ViewResult.Error;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.high, ex.Message + ex.StackTrace);
                return ViewResult.Error;
            }
        }

        /// <summary>
        /// Called by the SDK to show this view
        /// </summary>
        /// <returns>The result of the operation</returns>
        ViewResult IView.Show()
        {
            return ViewResult.Ok;
        }

        /// <summary>
        /// Registering for events
        /// </summary>
        private void RegisterEvent()
        {
            try
            {
                // The runtime raises ThreadAbortException again at the end of this catch block.
                // Catching it here only keeps it from being handled as an ordinary error.
                _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
            }
            catch (System.Threading.ThreadAbortException)
            {
                //DO NOTHING
                //This is to handle a behaviour in IE, where in this event thread is sometimes aborted.
            }
        }

        /// <summary>
        /// Event Handler for the CultureChanged event.
        /// </summary>
        /// <param name="sender">Sender object</param>
        /// <param name="ca">Event arguments</param>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // The culture is rebuilt before the refresh, so values converted afterwards use the
            // new language.
            _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);

            //Refreshes the View strings
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(RefreshUI));
            }
            else
            {
                RefreshUI();
            }
        }
        #endregion "Interface implementations"

        #region "Windows Form Designer generated code"
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblWindowName;
        private System.Windows.Forms.Panel panel1;
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private System.Windows.Forms.GroupBox grpDensityMin;
        private DTGLabelTextUnit txtDensityMin;

        /// <summary>
        /// Releases the unmanaged resources hold by applet window
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false</param>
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
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            panel2 = new System.Windows.Forms.Panel();
            lblWindowName = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            grpDensityMin = new System.Windows.Forms.GroupBox();
            txtDensityMin = new DTGLabelTextUnit();
            dtgCtrlItemHandler1 = new DTGCtrlItemHandler();
            tableLayoutPanel1.SuspendLayout();
            panel2.SuspendLayout();
            panel1.SuspendLayout();
            grpDensityMin.SuspendLayout();
            SuspendLayout();

            //----------------

            // tableLayoutPanel1
            //----------------
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(panel2, 0, 0);
            tableLayoutPanel1.Controls.Add(panel1, 0, 1);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.Size = new System.Drawing.Size(788, 714);
            tableLayoutPanel1.TabIndex = 7;

            //----------------
            // panel2
            //----------------
            panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel2.Controls.Add(lblWindowName);
            panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            panel2.Location = new System.Drawing.Point(0, 0);
            panel2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(788, 25);
            panel2.TabIndex = 0;

            //----------------
            // lblWindowName
            //----------------
            lblWindowName.AutoSize = true;
            lblWindowName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblWindowName.Location = new System.Drawing.Point(20, 3);
            lblWindowName.Name = "lblWindowName";
            lblWindowName.Size = new System.Drawing.Size(0, 16);
            lblWindowName.TabIndex = 0;

            //----------------
            // panel1
            //----------------
            panel1.AutoScroll = true;
            panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel1.Controls.Add(grpDensityMin);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 29);
            panel1.Margin = new System.Windows.Forms.Padding(0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(788, 685);
            panel1.TabIndex = 1;

            //----------------
            // grpDensityMin
            //----------------
            grpDensityMin.Controls.Add(txtDensityMin);
            grpDensityMin.Location = new System.Drawing.Point(13, 12);
            grpDensityMin.Name = "grpDensityMin";
            grpDensityMin.Size = new System.Drawing.Size(420, 57);
            grpDensityMin.TabIndex = 4;
            grpDensityMin.TabStop = false;
            grpDensityMin.Text = "Easy Setup";

            //----------------
            // txtDensityMin
            //----------------
            txtDensityMin.AcceptsReturn = false;
            txtDensityMin.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            txtDensityMin.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            txtDensityMin.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            txtDensityMin.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            txtDensityMin.AutoSize = true;
            txtDensityMin.BackColorControl = System.Drawing.SystemColors.Window;
            txtDensityMin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            txtDensityMin.CaptionLabel = "Denisty Min";
            txtDensityMin.CaptionUnit = "";
            txtDensityMin.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            txtDensityMin.CycleTimeText = ((short)(0));
            txtDensityMin.CycleTimeUnit = ((short)(0));
            txtDensityMin.HideSelection = true;
            txtDensityMin.LabelTextId = "DENSITYMINSCALING";
            txtDensityMin.LeftLabel = 0;
            txtDensityMin.LeftText = 182;
            txtDensityMin.LeftUnit = 338;
            txtDensityMin.Lines = new string[0];
            txtDensityMin.Location = new System.Drawing.Point(6, 19);
            txtDensityMin.MaxLength = 32767;
            txtDensityMin.MaxLimt = "";
            txtDensityMin.MinLimt = "";
            txtDensityMin.Multiline = false;
            txtDensityMin.Name = "txtDensityMin";
            txtDensityMin.ObjectNameDispVal = "";
            txtDensityMin.ObjectNameText = "FrontendCalcs_DensityMinScaling";
            txtDensityMin.ObjectNameUnit = "CustomUnit_Density";
            txtDensityMin.PasswordChar = '\0';
            txtDensityMin.ReadOnly = false;
            txtDensityMin.RegisterStatusText = false;
            txtDensityMin.RegisterStatusUnit = false;
            txtDensityMin.ScrollBars = System.Windows.Forms.ScrollBars.None;
            txtDensityMin.SetIcon = ParameterIcon.CurrentTransmitter;
            txtDensityMin.SetPrecision = 2;
            txtDensityMin.ShowIcon = true;
            txtDensityMin.Size = new System.Drawing.Size(409, 20);
            txtDensityMin.SuppressResize = true;
            txtDensityMin.TabIndex = 12;
            txtDensityMin.Tag = "1";
            txtDensityMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtDensityMin.TextWidth = 150;
            txtDensityMin.ToolTipIcon = null;
            txtDensityMin.ToolTipText = "";
            txtDensityMin.UnitTextId = "";
            txtDensityMin.UseSystemPasswordChar = false;
            txtDensityMin.VisibleLabel = true;
            txtDensityMin.VisibleUnit = true;
            txtDensityMin.WidthLabel = 152;
            txtDensityMin.WidthUnit = 70;
            txtDensityMin.WordWrap = true;

            //----------------
            // dtgCtrlItemHandler1
            //----------------
            dtgCtrlItemHandler1.Location = new System.Drawing.Point(505, 61);
            dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            dtgCtrlItemHandler1.RegisterStatus = false;
            dtgCtrlItemHandler1.Size = new System.Drawing.Size(89, 38);
            dtgCtrlItemHandler1.TabIndex = 6;
            dtgCtrlItemHandler1.Visible = false;
            //----------------

            // UserControl1
            //----------------
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            Controls.Add(tableLayoutPanel1);
            Controls.Add(dtgCtrlItemHandler1);
            Margin = new System.Windows.Forms.Padding(0);
            Name = "EasySetupDensityMin";
            Size = new System.Drawing.Size(788, 714);
            tableLayoutPanel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel1.ResumeLayout(false);
            grpDensityMin.ResumeLayout(false);
            grpDensityMin.PerformLayout();
            ResumeLayout(false);
        }
        #endregion "Windows Form Designer generated code"
        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
           // Help works only after SetAppletItemManagRef, because the file name comes from
           // _objSvItems. The country code must be a numeric string for the Int32 conversion.
           var fileName= _objSvItems.FetchHelpFileName();
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), fileName);

        }
    }
}
