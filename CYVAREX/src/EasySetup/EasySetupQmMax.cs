/*
 * Shows one wizard page for the maximum mass flow and binds its three fields to device items. The
 * page's own field values and the help file name come through the applet item manager; resource
 * strings, icons, images and the country code come from the host's always-view. The host must call
 * Init before SetAppletItemManagRef, because Init gets the always-view and SetAppletItemManagRef
 * reads the country code from it. After that, NotifyChanged watches two private release items and
 * closes the page when either becomes true. Destroy and PrepareToRelease both end in Cleanup,
 * which unregisters the handlers and disposes the item collection; the static COM functions add
 * and remove the ActiveX registry keys.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Globalization;

using Jigfdt.Fdt100;
using DRAVEVIO.DTM500.Library;
using GALNOBEX.Src;
using CYVAREX;

namespace CYVAREX.Src.EasySetup
{
    /// <summary>
    /// A wizard page for the maximum mass flow. It is hosted as an ActiveX control and bound to
    /// device items through the applet item manager.
    /// </summary>
    public sealed class EasySetupQmMax : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {
        #region Member variables

        /// <summary>
        /// Passed as the component tag with every trace message that this page writes.
        /// </summary>
        private const string STR_COMPONENT_NAME = "EasySetup_QmMax";
        /// <summary>
        /// Used as the text width of the main QmMax field in InitializeComponent. The min and max
        /// fields use a fixed width of 87 instead.
        /// </summary>
        private const int COMBO_WIDTH = 150;

        /// <summary>
        /// The same shared debugger instance is used for all trace output of this page.
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Created in the constructor and used only by onHelpRequested to open the help file.
        /// </summary>
        private readonly IDlgHelp _objHelp;

        /// <summary>
        /// Set as the last step of Cleanup's try block. It stays false if Cleanup throws before
        /// reaching that step.
        /// </summary>
        private bool _blnDisposed;
        /// <summary>
        /// Set only by IResource.IsLaunchedFromEasySetUp and read by PrepareToRelease.
        /// </summary>
        private bool _blnIsLaunchedfromEasySetup = false;

        /// <summary>
        /// Set in Init and cleared in Cleanup. Supplies resource strings, icons, images, the
        /// country code and the culture-changed event.
        /// </summary>
        private IAlwaysView _objAlwaysView;
        /// <summary>
        /// Set in Init and cleared in the finally block of Cleanup. It is also published to
        /// DTMHelper.AppletItemManager.
        /// </summary>
        private IAppletItemManager _objAppManager;

        /// <summary>
        /// Built from the always-view's country code in SetAppletItemManagRef and rebuilt on every
        /// culture change. It is passed to the Convert calls that read item values.
        /// </summary>
        private CultureInfo _objCurrentCulture;
        /// <summary>
        /// Host callback, cast from the dtm passed to Init. It stays null if that dtm does not
        /// implement IFDTManagerCallback.
        /// </summary>
        private IFDTManagerCallback _objFDTManagerRef;
        /// <summary>
        /// Holds this page as an IView so that it can be passed by ref to the host's register and
        /// start calls.
        /// </summary>
        private IView _objIView;

        /// <summary>
        /// Null until SetAppletItemManagRef runs and null again after Cleanup. NotifyChanged checks
        /// for null, but onHelpRequested and EnableDisableGUIBasedOnConnectState do not.
        /// </summary>
        DTGSVItems _objSvItems;
        /// <summary>
        /// Stored only when Init succeeds. CloseActivex uses it to tell the host which page to
        /// close.
        /// </summary>
        private string _strInvokeID;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblWindowName;
        private System.Windows.Forms.Panel panel1;
        private DRAVEVIO.DTM500.Library.DTGCtrlItemHandler dtgCtrlItemHandler1;
        private System.Windows.Forms.GroupBox grpQmMax;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtQmMax;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtQmMaxmin;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtQmMaxmax;

        #endregion

        /// <summary>
        /// Only builds the controls and hooks up help. All binding to the host happens later, in
        /// Init and SetAppletItemManagRef.
        /// </summary>
        public EasySetupQmMax()
        {
            InitializeComponent();
            _objHelp = new DlgHelp();
            this.HelpRequested += new HelpEventHandler(onHelpRequested);
            
        }

        /// <summary>
        /// Runs during COM registration of the assembly. Every subkey is written under the class's
        /// CLSID key, formatted with braces by the "B" format.
        /// </summary>
        [ComVisible(false), ComRegisterFunction]
        private static void RegisterFunction(Type type)
        {
            try
            {
                // Opened writable. If the CLSID key does not exist, none of the subkeys below are
                // written.
                RegistryKey key = Registry.ClassesRoot.OpenSubKey(@"CLSID\" + type.GUID.ToString("B"), true);
                RegistryKey rk1, rk2, rk3;

                if (key != null)
                {
                    key.CreateSubKey("Control");
                    key.CreateSubKey(@"Implemented Categories\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                    rk1 = key.CreateSubKey(@"MiscStatus");
                    if (rk1 != null)
                    {
                        rk1.SetValue("", "131457");
                    }
                    rk2 = key.CreateSubKey(@"TypeLib");

                    if (rk2 != null)
                    {
                        // Stores the assembly's type library GUID, also formatted with braces.
                        rk2.SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                    }
                }

                CultureInfo invariantCulture = CultureInfo.InvariantCulture;
                Version version = type.Assembly.GetName().Version;

                if (key != null)
                {
                    rk3 = key.CreateSubKey("Version");
                    if (rk3 != null)
                    {
                        rk3.SetValue("", version.Major.ToString(invariantCulture) + @"." + version.Minor.ToString(invariantCulture));
                    }

                    key.Close();
                }
            }
            catch (System.Security.SecurityException)
            {
                // Writing under ClassesRoot needs administrator rights. Without them the
                // registration is only logged.
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
        }

        /// <summary>
        /// Runs during COM unregistration.
        /// </summary>
        [ComUnregisterFunction, ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                // Removes the whole CLSID tree, including the subkeys written by RegisterFunction.
                Registry.ClassesRoot.DeleteSubKeyTree(@"CLSID\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
            catch (System.ArgumentException)
            {
                // Raised when the CLSID key does not exist, for example when the type was never
                // registered.
                DebugTrace.LogError("Parameterize", " no such registry key ");
            }
        }

        /// <summary>
        /// Both the group box caption and the header label get the same resource string. Does
        /// nothing before Init or after Cleanup, while _objAlwaysView is null.
        /// </summary>
        private void RefreshUI()
        {
            if (_objAlwaysView != null)
            {
				grpQmMax.Text = _objAlwaysView.LoadResString("EASYSETUP");
                lblWindowName.Text = _objAlwaysView.LoadResString("EASYSETUP");

            }
        }

        /// <summary>
        /// Safe to call more than once. _blnDisposed makes later calls skip the unregister. The
        /// finally block still runs on that early return, but it finds _objSvItems already null, so
        /// nothing is released twice.
        /// </summary>
        private void Cleanup()
        {
            try
            {                
                if (_blnDisposed)
                {
                    return;
                }

                // The handler was registered with the item manager in SetAppletItemManagRef.
                if (dtgCtrlItemHandler1 != null)
                {
                    dtgCtrlItemHandler1.UnRegister();
                }

                if (_objAlwaysView != null)
                {
                    // Unsubscribing with a new delegate instance works because delegates compare
                    // equal when they have the same target and method.
                    _objAlwaysView.OnCultureChanged -= new EventHandler<CultureArgsEventArgs>(objAlwaysView_OnCultureChanged);
                }

                _objFDTManagerRef = null;
                _objAlwaysView = null;
                dtgCtrlItemHandler1 = null;

                _blnDisposed = true;
            }
            catch (NullReferenceException e)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.error, e.Message + e.StackTrace);
            }
            finally
            {
                // Runs even when the try block threw, so the view is always unregistered from the
                // applet item manager and the items are disposed once.
                if (_objSvItems != null)
                {
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                    _objAppManager = null;

                }
            }
        }

        #region IContextHelp Membmers

        /// <summary>
        /// Fixed help context ID for this page.
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            // Reported to the host so that it can open the help topic for this page.
            get { return 1110; }
        }

        #endregion
      
        #region IDtmActiveXControl Members

        /// <summary>
        /// Attaches the page to the host. The steps run in order, and any failure returns false.
        /// First it gets the host callback, then the always-view, then it registers the view, then
        /// it starts the form through the applet item manager. A false return leaves any references
        /// already set in place; PrepareToRelease or Destroy clears them.
        /// </summary>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                // A null dtm fails before any field is set.
                if (dtm == null)
                {
                    return false;
                }

                // The as-cast gives null when dtm does not implement the callback. blnRetVal then
                // stays false and Init returns false below.
                _objFDTManagerRef = dtm as IFDTManagerCallback;

                bool blnRetVal = false;
                if (_objFDTManagerRef != null)
                {
                    IDTMStartAlwaysCallback objTemp = _objFDTManagerRef.FetchStartAlwaysView();
                    _objAlwaysView = (IAlwaysView)objTemp;
                }

                _objIView = this;

                if (_objFDTManagerRef != null)
                {
                    // Passed by ref, so the host can replace the reference held in _objIView.
                    blnRetVal = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
                }

                if (!blnRetVal)
                {
                    return false;
                }

                // Reached only with a non-null host reference, because blnRetVal stays false when
                // the cast above fails.
                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
                // Publishes the manager on the static DTMHelper, where it is shared beyond this
                // instance.
                DTMHelper.AppletItemManager = _objAppManager;
                // The type name string identifies this page to the item manager. It must match the
                // class's full name.
                GeneralCodes theResult = _objAppManager.fncStartFormbyRef(ref _objIView,
                                                       "CYVAREX.Src.EasySetup.EasySetupQmMax");
                if (theResult != GeneralCodes.fOK)
                {
                    return false;
                }

                _strInvokeID = invokeId;
                // Hands over whatever _objSvItems holds at this point. It is null unless
                // SetAppletItemManagRef has already run.
                DTMHelper.ObjSvItems = _objSvItems;
                return true;
            }
            catch (NullReferenceException e)
            {
                // Init never lets an exception out. Every failure is traced and reported as false.
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.error, e.Message + e.StackTrace);
                return false;
            }
            catch (Exception e)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.error, e.Message + e.StackTrace);
                return false;
            }
        }

        bool IDtmActiveXControl.PrepareToRelease()
        {
            // CloseActivex runs only when the wizard has called IsLaunchedFromEasySetUp. Otherwise
            // the page is only cleaned up.
            if (_blnIsLaunchedfromEasySetup)
            {
                _objSvItems.CloseActivex(_strInvokeID);
            }
            // Cleanup runs whether or not CloseActivex ran, and the method always reports true.
            Cleanup();
            return true;
        }

        #endregion

        #region IResource Members
        
        /// <summary>
        /// Returns null until Init has obtained the always-view and after Cleanup has cleared it.
        /// </summary>
        string IResource.GetTextFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
            {
                return null;
            }
            
            return _objAlwaysView.LoadResString(resourceId);
        }
        bool IResource.IsLaunchedfromMDI
        {
            // The assigned value is discarded.
            set { }
        }
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Forwards straight to the host and needs the reference set by Init.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }
        /// <summary>
        /// Parameter state changes are ignored by this page.
        /// </summary>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {

        }
        
        Icon IResource.GetIconFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
            {
                return null;
            }

            // The always-view's result is cast to Icon, and the cast throws if the resource has
            // another type.
            return (Icon)_objAlwaysView.LoadResIcon(resourceId);
        }
        
        Image IResource.GetImageFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
            {
                return null;
            }
            
            return (Image)_objAlwaysView.LoadResImage(resourceId);
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
             _blnIsLaunchedfromEasySetup = true;
        }

        /// <summary>
        /// Always points the wizard to the fixed next index and reports that this is not the last
        /// page. isError is left as the caller passed it.
        /// </summary>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool IsLastControl, ref bool isError)
        {
            // Fixed index of the next wizard page.
            nextControlIndex = 22;
            // Overwrites whatever the caller passed in IsLastControl.
            IsLastControl = false;
        }

        #endregion
 
        #region IView Members

        /// <summary>
        /// Safe to call after PrepareToRelease, because the guard in Cleanup skips the second
        /// unregister.
        /// </summary>
        ViewResult IView.Destroy()
        {
            Cleanup();
            return ViewResult.Success;
        }

        /// <summary>
        /// Hide and Show do no work and always report success.
        /// </summary>
        ViewResult IView.Hide()
        {
            return ViewResult.Success;
        }
    
        /// <summary>
        /// Looks up the changed item by its handle, reads the item's current value and acts only on
        /// the private release items. Every other item name falls through to Success.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // A state of 0 is acknowledged and otherwise ignored.
                if (lStateInfo == 0)
                {
                    return ViewResult.Success;
                }

                if (_objSvItems == null)
                {
                    return ViewResult.fFailed;
                }

                DTGSVItem theItem = _objSvItems.GetItemByHandle(lAppletItemHandle);
                if (theItem == null)
                {
                    return ViewResult.fFailed;
                }

                // The value is read for every item, before the switch, even though only the
                // release items use it.
                object objValues = _objSvItems.GetItemCurrentValue(theItem);

                switch (theItem.ItemName)
                {
                    // Both private release items are registered in SetAppletItemManagRef. When
                    // either is set true, this page closes itself.
                    case ("&&private&&PreparetoReleaseComm"):
                    case ("&&private&&PreparetoRelease"):
                        {
                            // The release items are registered as bytes, so a value of 0 converts
                            // to false and any non-zero value converts to true.
                            bool value = Convert.ToBoolean(objValues, _objCurrentCulture);
                            if (value == true)
                            {
                                _objSvItems.CloseActivex(_strInvokeID);
                            }
                        }
                        break;
                    default:
                        break;
                }

                return ViewResult.Success;
            }
            catch (NullReferenceException e)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.error, e.Message + e.StackTrace);
                // Exceptions are traced but reported as Success, so the host does not see a
                // failure here.
                return ViewResult.Success;
            }
            catch (Exception e)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.error, e.Message + e.StackTrace);
                return ViewResult.Success;
            }
        }
       
        /// <summary>
        /// The host calls this with the item manager. _objSvItems must exist before the culture,
        /// handler and private items are used. _objAlwaysView is set in Init, so if it is missing
        /// the culture line throws and the method returns fFailed.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle,
                                                   IAppletItemManager clsAppletItemManager)
        {
            try
            {
                bool flag = true;
                // Wraps the manager and view handle. Every later item lookup on this page goes
                // through this object.
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                DTGSequenceManager objSequenceManager = new DTGSequenceManager(_objSvItems);
                _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);

                // Binds the designer fields to the manager through their object names.
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);

                // If the FDT items fail to register, the method returns at once. The private items
                // are not registered, the UI is not refreshed and the culture event is not
                // subscribed.
                if (!_objSvItems.RegisterFDTItems())
                {
                    return ViewResult.fFailed;
                }

                // A failed private registration does not stop the method here. The UI is still
                // refreshed and the culture event is still subscribed, and only then is fFailed
                // returned.
                if (_objSvItems.Register(DataTypeId.Byte, "&&private&&PreparetoRelease",
                                        false, DTGSVItemType.Private) == null)
                {
                    flag = false;
                }

                if (_objSvItems.Register(DataTypeId.Byte, "&&private&&PreparetoReleaseComm",
                                        false, DTGSVItemType.Private) == null)
                {
                    flag = false;
                }

                // The host may call in from a worker thread. BeginInvoke queues RefreshUI on the
                // UI thread without waiting for it.
                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(RefreshUI));
                }
                else
                {
                    RefreshUI();
                }

                // Each call subscribes one more handler to the culture event, and Cleanup removes
                // only one.
                RegisterEvent();

                if (flag == false)
                {
                    return ViewResult.fFailed;	// operation failed
                }

                return ViewResult.Success;	//SetAppletItemManagerRef succeeded
            }
            catch (NullReferenceException e)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.error, e.Message + e.StackTrace);
                return ViewResult.fFailed;
            }
            catch (Exception e)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.error, e.Message + e.StackTrace);
                return ViewResult.fFailed;
            }
        }
        ViewResult IView.Show()
        {
            return ViewResult.Success;
        }
        #endregion

        /// <summary>
        /// A ThreadAbortException is swallowed here. Any other exception propagates to the caller's
        /// catch blocks.
        /// </summary>
        private void RegisterEvent()
        {
            try
            {
                // Subscribed once per SetAppletItemManagRef call. Calling it again would add a
                // second handler.
                _objAlwaysView.OnCultureChanged += new EventHandler<CultureArgsEventArgs>(objAlwaysView_OnCultureChanged);
            }
            catch (System.Threading.ThreadAbortException)
            {
            }
        }

        /// <summary>
        /// Raised by the always-view. It may arrive on a thread other than the UI thread, which is
        /// why the refresh is marshalled below.
        /// </summary>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // The culture is replaced before the refresh, so later value conversions use the new
            // country code.
            _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);

            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(RefreshUI));
                return;
            }

            RefreshUI();
        }

        /// <summary>
        /// Reads the private Connect item by name, converts it to Int16 with the current culture
        /// and casts it to ConnectState. It needs _objSvItems and throws while that is null.
        /// </summary>
        private void EnableDisableGUIBasedOnConnectState()
        {
            // The control is enabled only in the Download connect state. Every other state
            // disables the whole page.
            ConnectState connStatus =
                (ConnectState)Convert.ToInt16(_objSvItems.GetItemCurrentValue("&&private&&Connect"), _objCurrentCulture);

            if (connStatus == ConnectState.Download)
            {
                Enabled = true;
            }
            else
            {
                Enabled = false;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Cleanup of the host bindings is separate. It runs through Destroy or
            // PrepareToRelease, not here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a one-column table with a fixed 29-pixel header row holding the title label. The
        /// second row is a scrolling panel holding the group box with the three label-text-unit
        /// fields. Each field's ObjectNameText names the device item it shows, and all three share
        /// the unit item CustomUnit_Qm. The main field's MinLimt and MaxLimt name the same items
        /// that the min and max fields display. The item handler is added to the page but is not
        /// visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpQmMax = new System.Windows.Forms.GroupBox();
            this.txtQmMax = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtQmMaxmin = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtQmMaxmax = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpQmMax.SuspendLayout();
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
            this.panel1.Controls.Add(this.grpQmMax);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(788, 685);
            this.panel1.TabIndex = 1;
            // 
            // grpQmMax
            // 
            this.grpQmMax.Controls.Add(this.txtQmMax);
            this.grpQmMax.Controls.Add(this.txtQmMaxmin);
            this.grpQmMax.Controls.Add(this.txtQmMaxmax);
            this.grpQmMax.Location = new System.Drawing.Point(13, 12);
            this.grpQmMax.Name = "grpQmMax";
            this.grpQmMax.Size = new System.Drawing.Size(404, 111);
            this.grpQmMax.TabIndex = 17;
            this.grpQmMax.TabStop = false;
            this.grpQmMax.Text = "Easy Setup";
            // 
            // txtQmMax
            // 
            this.txtQmMax.AcceptsReturn = false;
            this.txtQmMax.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQmMax.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQmMax.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtQmMax.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtQmMax.AutoSize = true;
            this.txtQmMax.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtQmMax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtQmMax.CaptionLabel = "Qm Max";
            this.txtQmMax.CaptionUnit = "";
            this.txtQmMax.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtQmMax.CycleTimeText = ((short)(0));
            this.txtQmMax.CycleTimeUnit = ((short)(0));
            this.txtQmMax.HideSelection = true;
            this.txtQmMax.LabelTextId = "QMMAX";
            this.txtQmMax.LeftLabel = 0;
            this.txtQmMax.LeftText = 130;
            this.txtQmMax.LeftUnit = 286;
            this.txtQmMax.Lines = new string[0];
            this.txtQmMax.Location = new System.Drawing.Point(6, 19);
            this.txtQmMax.MaxLength = 32767;
            this.txtQmMax.MaxLimt = "FrontendCalcs_MassFlowValuesRangeInUserUnit_max";
            this.txtQmMax.MinLimt = "FrontendCalcs_MassFlowValuesRangeInUserUnit_min";
            this.txtQmMax.Multiline = false;
            this.txtQmMax.Name = "txtQmMax";
            this.txtQmMax.ObjectNameDispVal = "";
            this.txtQmMax.ObjectNameText = "FrontendCalcs_QmMax1";
            this.txtQmMax.ObjectNameUnit = "CustomUnit_Qm";
            this.txtQmMax.PasswordChar = '\0';
            this.txtQmMax.ReadOnly = false;
            this.txtQmMax.RegisterStatusText = false;
            this.txtQmMax.RegisterStatusUnit = false;
            this.txtQmMax.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtQmMax.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Normal;
            this.txtQmMax.SetPrecision = 2;
            this.txtQmMax.ShowIcon = true;
            this.txtQmMax.Size = new System.Drawing.Size(367, 20);
            this.txtQmMax.SuppressResize = true;
            this.txtQmMax.TabIndex = 6;
            this.txtQmMax.Tag = "1";
            this.txtQmMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQmMax.TextWidth = COMBO_WIDTH;
            this.txtQmMax.ToolTipIcon = null;
            this.txtQmMax.ToolTipText = "";
            this.txtQmMax.UnitTextId = "";
            this.txtQmMax.UseSystemPasswordChar = false;
            this.txtQmMax.VisibleLabel = true;
            this.txtQmMax.VisibleUnit = true;
            this.txtQmMax.WidthLabel = 100;
            this.txtQmMax.WidthUnit = 80;
            this.txtQmMax.WordWrap = true;
            // 
            // txtQmMaxmin
            // 
            this.txtQmMaxmin.AcceptsReturn = false;
            this.txtQmMaxmin.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQmMaxmin.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQmMaxmin.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtQmMaxmin.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtQmMaxmin.AutoSize = true;
            this.txtQmMaxmin.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtQmMaxmin.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtQmMaxmin.CaptionLabel = "min";
            this.txtQmMaxmin.CaptionUnit = "";
            this.txtQmMaxmin.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtQmMaxmin.CycleTimeText = ((short)(0));
            this.txtQmMaxmin.CycleTimeUnit = ((short)(0));
            this.txtQmMaxmin.HideSelection = true;
            this.txtQmMaxmin.LabelTextId = "MIN";
            this.txtQmMaxmin.LeftLabel = 0;
            this.txtQmMaxmin.LeftText = 65;
            this.txtQmMaxmin.LeftUnit = 158;
            this.txtQmMaxmin.Lines = new string[0];
            this.txtQmMaxmin.Location = new System.Drawing.Point(134, 45);
            this.txtQmMaxmin.MaxLength = 32767;
            this.txtQmMaxmin.MaxLimt = "";
            this.txtQmMaxmin.MinLimt = "";
            this.txtQmMaxmin.Multiline = false;
            this.txtQmMaxmin.Name = "txtQmMaxmin";
            this.txtQmMaxmin.ObjectNameDispVal = "";
            this.txtQmMaxmin.ObjectNameText = "FrontendCalcs_MassFlowValuesRangeInUserUnit_min";
            this.txtQmMaxmin.ObjectNameUnit = "CustomUnit_Qm";
            this.txtQmMaxmin.PasswordChar = '\0';
            this.txtQmMaxmin.ReadOnly = false;
            this.txtQmMaxmin.RegisterStatusText = false;
            this.txtQmMaxmin.RegisterStatusUnit = false;
            this.txtQmMaxmin.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtQmMaxmin.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Normal;
            this.txtQmMaxmin.SetPrecision = 2;
            this.txtQmMaxmin.ShowIcon = true;
            this.txtQmMaxmin.Size = new System.Drawing.Size(239, 20);
            this.txtQmMaxmin.SuppressResize = true;
            this.txtQmMaxmin.TabIndex = 5;
            this.txtQmMaxmin.Tag = "1";
            this.txtQmMaxmin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQmMaxmin.TextWidth = 87;
            this.txtQmMaxmin.ToolTipIcon = null;
            this.txtQmMaxmin.ToolTipText = "";
            this.txtQmMaxmin.UnitTextId = "";
            this.txtQmMaxmin.UseSystemPasswordChar = false;
            this.txtQmMaxmin.VisibleLabel = true;
            this.txtQmMaxmin.VisibleUnit = true;
            this.txtQmMaxmin.WidthLabel = 35;
            this.txtQmMaxmin.WidthUnit = 80;
            this.txtQmMaxmin.WordWrap = true;
            // 
            // txtQmMaxmax
            // 
            this.txtQmMaxmax.AcceptsReturn = false;
            this.txtQmMaxmax.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQmMaxmax.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtQmMaxmax.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtQmMaxmax.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtQmMaxmax.AutoSize = true;
            this.txtQmMaxmax.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtQmMaxmax.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtQmMaxmax.CaptionLabel = "max";
            this.txtQmMaxmax.CaptionUnit = "";
            this.txtQmMaxmax.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtQmMaxmax.CycleTimeText = ((short)(0));
            this.txtQmMaxmax.CycleTimeUnit = ((short)(0));
            this.txtQmMaxmax.HideSelection = true;
            this.txtQmMaxmax.LabelTextId = "MAX";
            this.txtQmMaxmax.LeftLabel = 0;
            this.txtQmMaxmax.LeftText = 65;
            this.txtQmMaxmax.LeftUnit = 158;
            this.txtQmMaxmax.Lines = new string[0];
            this.txtQmMaxmax.Location = new System.Drawing.Point(134, 71);
            this.txtQmMaxmax.MaxLength = 32767;
            this.txtQmMaxmax.MaxLimt = "";
            this.txtQmMaxmax.MinLimt = "";
            this.txtQmMaxmax.Multiline = false;
            this.txtQmMaxmax.Name = "txtQmMaxmax";
            this.txtQmMaxmax.ObjectNameDispVal = "";
            this.txtQmMaxmax.ObjectNameText = "FrontendCalcs_MassFlowValuesRangeInUserUnit_max";
            this.txtQmMaxmax.ObjectNameUnit = "CustomUnit_Qm";
            this.txtQmMaxmax.PasswordChar = '\0';
            this.txtQmMaxmax.ReadOnly = false;
            this.txtQmMaxmax.RegisterStatusText = false;
            this.txtQmMaxmax.RegisterStatusUnit = false;
            this.txtQmMaxmax.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtQmMaxmax.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Normal;
            this.txtQmMaxmax.SetPrecision = 2;
            this.txtQmMaxmax.ShowIcon = true;
            this.txtQmMaxmax.Size = new System.Drawing.Size(239, 20);
            this.txtQmMaxmax.SuppressResize = true;
            this.txtQmMaxmax.TabIndex = 4;
            this.txtQmMaxmax.Tag = "1";
            this.txtQmMaxmax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQmMaxmax.TextWidth = 87;
            this.txtQmMaxmax.ToolTipIcon = null;
            this.txtQmMaxmax.ToolTipText = "";
            this.txtQmMaxmax.UnitTextId = "";
            this.txtQmMaxmax.UseSystemPasswordChar = false;
            this.txtQmMaxmax.VisibleLabel = true;
            this.txtQmMaxmax.VisibleUnit = true;
            this.txtQmMaxmax.WidthLabel = 35;
            this.txtQmMaxmax.WidthUnit = 80;
            this.txtQmMaxmax.WordWrap = true;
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
            // EasySetupQmMax
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EasySetupQmMax";
            this.Size = new System.Drawing.Size(788, 714);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.grpQmMax.ResumeLayout(false);
            this.grpQmMax.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Runs when the user presses F1 on the page. Before SetAppletItemManagRef or after
        /// Cleanup, _objSvItems is null and the call throws.
        /// </summary>
        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {

            // Needs both _objSvItems and _objAlwaysView. The country code must be numeric for
            // Convert.ToInt32 to succeed.
            string theFileName = _objSvItems.FetchHelpFileName();
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), theFileName);

        }
    }
}
