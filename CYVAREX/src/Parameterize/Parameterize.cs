#region TEMPLATE VERSION

//////////////////////////////////////////////////////////////////////////////
//		TEMPLATE VERSION :V1.00.00
//////////////////////////////////////////////////////////////////////////////

#endregion

#region NameSpaces

using System;
using System.Drawing;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using GALNOBEX.Src;
using Jigfdt.Fdt100;
using Microsoft.Win32;
using Telerik.WinControls.UI;

#endregion NameSpaces

namespace CYVAREX.Src.Parameterize
{
    #region Interfaces and ActiveX clsses

    public partial class Parameterize : UserControl, IDtmActiveXControl, IView, IResource, IContextHelp
    {
        #region Properties

        /// <summary>
        /// Tag that identifies this view in DebugTrace entries, debugger traces and the help error
        /// dialog. It is also the key that DTMHelper.MakeTree receives when it builds this view's
        /// navigation tree.
        /// </summary>
        private const string COMPONENT_NAME = "Parameterize";
        /// <summary>
        /// These three applet item handles start at -1. DTMHelper.RegisterParameterizeAppletItems
        /// fills them through ref arguments in SetAppletItemManagRef. The About menu handler passes
        /// the same fields on by ref, so it still sees -1 if that registration has not run.
        /// </summary>
        private int _intFDTActiveXViewNameHdl = -1;
        private int _intFDTInvokeIdHdl = -1;
        private int _intFDTOperationHdl = -1;
        /// <summary>
        /// Filled by DTMHelper.LoadResourceStrings through a ref argument during Init.
        /// </summary>
        private string _paraOverview = string.Empty;
        /// <summary>
        /// Key of the section currently shown in pnlMain, such as "OVERVIEW" or "TOTALIZER".
        /// ShowControl writes it and UpdateDisplay reads it to pick the caption and the child to
        /// refresh. It starts empty, so UpdateDisplay matches no section before the first
        /// ShowControl call.
        /// </summary>
        private string _strControlName = string.Empty;
        /// <summary>
        /// Shared debugger instance. SaveChanges uses it to trace whether the download sequence
        /// started after Apply.
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        private readonly IDlgHelp _objHelp;
        private GALNOBEX.Src.IAlwaysView _objAlwaysView;
        private IAppletItemManager _objAppManager;

        /// <summary>
        /// Returns the help topic of the section last chosen by ShowControl. The value is 0 until a
        /// section has been shown.
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get
            {
                // Each case in ShowControl writes _intHelpIndex. An unknown key leaves the
                // previous topic in place.
                return _intHelpIndex;
            }
        }

        /// <summary>
        /// Culture built from the host's country code. ApplyUserAccess uses it to convert the
        /// Connect item, and HideShowControlsBaseOnConnectState passes it to MethodHelper.
        /// objAlwaysView_OnCultureChanged rebuilds it when the host language changes.
        /// </summary>
        internal CultureInfo ObjCurrentCultureInfo;
        private IDlg _objDlg;
        private IFDTManagerCallback _objFDTManagerRef;
        private IView _objIView;
        private DTGSequenceManager _sequenceManager;
        private string _strInvokeID;
        private DTGSVItems _svItems;
        /// <summary>
        /// Updated by ref inside MethodHelper.SetConnectState. NotifyChanged then hands it to
        /// EnableDisableHeaderButton.
        /// </summary>
        private bool _blnConnected;
        /// <summary>
        /// True only when the CurrentSource item converts to exactly 2. It selects the data source
        /// button state and the ONLINE/OFFLINE suffix of the caption.
        /// </summary>
        private bool _blnDevice;
        /// <summary>
        /// Makes the first stage of Cleanup run at most once, because Cleanup is reachable from
        /// both PrepareToRelease and IView.Destroy.
        /// </summary>
        private bool _blnDisposed;
        /// <summary>
        /// When true, PrepareToRelease closes without the save prompt. Cancel sets it, as do a
        /// close through SaveChanges or ConditionalClose and the case where nothing changed. OK and
        /// Apply reset it to false before saving.
        /// </summary>
        private bool _blnDontSave;
        /// <summary>
        /// Last data source value. NotifyChanged sets it from CurrentSource, and the Database and
        /// Device header handlers update it by ref. A value of 1 triggers the device/instance
        /// comparison. A value of 2 triggers the download paths in SaveChanges and
        /// ConditionalClose.
        /// </summary>
        private double _dblDataSet;
        private int _intHelpIndex;
        /// <summary>
        /// Tree node currently shown in bold. ShowControl un-bolds it before replacing it, and a
        /// click on the root node reselects it. It is null until ShowControl first finds a matching
        /// node.
        /// </summary>
        private Telerik.WinControls.UI.RadTreeNode _lastSelectedNode;

        #endregion Properties

        #region Constructor

        public Parameterize()
        {

                        // Must run first, because every later line subscribes to controls that
                        // InitializeComponent creates.
                        InitializeComponent();

            // Makes this control the parent of the hidden item handler.
            dtgCtrlItemHandler1.Parent = this;

            // The Database and Device header buttons both route to DTMHelper handlers, which may
            // change _dblDataSet.
            dtgHeaderBar1.DataBaseButtonClick += OnDBClicked;
            dtgHeaderBar1.DeviceButtonClick += OnDvcClicked;
            dtgHeaderBar1.IdentficationToolStripMenuItem.Click += IdentficationToolStripMenuItemClick;
            // Both menu entries start checked, matching the identification area and navigation
            // pane as initially shown.
            dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.NavigationToolStripMenuItem.Click += NavigationToolStripMenuItemClick;
            dtgHeaderBar1.NavigationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.ToolBarToolStripMenuItem.Click += ToolBarToolStripMenuItemClick;
            dtgHeaderBar1.HelpDTMToolStripMenuItem.Click += HelpDTMToolStripMenuItemClick;
            dtgHeaderBar1.HelpButtonClick += HelpDTMToolStripMenuItemClick;
            // Assigned here because the field is readonly. The help button, the Help menu entry
            // and F1 all reach _objHelp.ShowHelp.
            _objHelp = new DlgHelp();
            // F1 on this control opens the same help as the header bar Help button.
            HelpRequested += HelpDTMToolStripMenuItemClick;

            // The tree pane stays collapsed until MakeTree finds more than one section under the
            // root.
            splitContainer1.Panel1Collapsed = true;
            dtgHeaderBar1.PrintButtonClick += DtgHeaderBar1PrintButtonClick;
            dtgHeaderBar1.PrintToolStripMenuItem.Click += DtgHeaderBar1PrintButtonClick;
            dtgHeaderBar1.CloseToolStripMenuItem.Click += CloseToolStripMenuItemClick;
            // The helper receives the header bar only after the handlers above are attached.
            DTMHelper.ParameterizeInitialize(dtgHeaderBar1);
            dtgHeaderBar1.AboutToolStripMenuItem.Click += AboutToolStripMenuItemClick;
        }

        #endregion Constructor

        #region IDtm Members

        #region COM registration

        /// <summary>
        /// Runs during COM registration of the assembly. It adds ActiveX subkeys under
        /// HKCR\CLSID\{guid}, using the type GUID in braced "B" format. If the CLSID key cannot be
        /// opened, nothing is written. A SecurityException is logged; any other exception
        /// propagates to the registration tool.
        /// </summary>
        [ComVisible(false), ComRegisterFunction]
        private static void RegisterFunction(Type type)
        {
            string subKeyName = "CLSID\\" + type.GUID.ToString("B");
            try
            {
                // Opened writable because subkeys are created beneath it. A null result means the
                // CLSID key does not exist yet.
                RegistryKey rkCLSID = Registry.ClassesRoot.OpenSubKey(subKeyName, true);
                if (rkCLSID != null)
                {
                    rkCLSID.CreateSubKey("Control");
                    // The category GUID is a fixed constant written as a key name.
                    rkCLSID.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");

                    RegistryKey rkMiscStatus = rkCLSID.CreateSubKey("MiscStatus");
                    // Sets the default value of MiscStatus to the fixed string. The ?. skips the
                    // write if CreateSubKey returns null.
                    rkMiscStatus?.SetValue("", "131457");

                    RegistryKey rkTypelib = rkCLSID.CreateSubKey("TypeLib");
                    // Default value of TypeLib is the assembly's type library GUID, in braces.
                    rkTypelib?.SetValue("",
                                        Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                }

                // The invariant culture keeps the version digits free of machine-specific number
                // formatting.
                CultureInfo ci = CultureInfo.InvariantCulture;
                Version verInfo = type.Assembly.GetName().Version;

                if (rkCLSID != null)
                {
                    RegistryKey rkVersion = rkCLSID.CreateSubKey("Version");
                    // Only Major.Minor is written, joined by a dot; build and revision are left
                    // out.
                    rkVersion?.SetValue("",
                                        verInfo.Major.ToString(ci) + "." + verInfo.Minor.ToString(ci));
                    // The key is closed only on the path where it was opened.
                    rkCLSID.Close();
                }
            }
            catch (SecurityException)
            {
                DebugTrace.LogError(COMPONENT_NAME,
                                    "caller has insufficient access rights, administration right are required");
            }
        }

        /// <summary>
        /// Removes the whole CLSID subtree. DeleteSubKeyTree throws ArgumentException when the key
        /// is missing, so unregistering twice only logs "no such registry key".
        /// </summary>
        [ComVisible(false), ComUnregisterFunction]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
            }
            catch (SecurityException)
            {
                DebugTrace.LogError(COMPONENT_NAME,
                                    "caller has insufficient access rights, administration right are required");
            }
            catch (ArgumentException)
            {
                DebugTrace.LogError(COMPONENT_NAME, "no such registry key");
            }
        }

        #endregion COM registration

        /// <summary>
        /// ActiveX entry point. It returns false if dtm is null, if view registration fails, if the
        /// form fails to start, or after any exception (once CloseOnError has run). It returns true
        /// only once the UI work has been queued and the host events subscribed.
        /// </summary>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {

            try
            {
                // ReSharper disable once RedundantCast
                if ((object)dtm == null)
                    return false;

                DebugTrace.LogError("Jordan", Severity.Error, "Build 05.00.00.11 - Latest build");
                #region Holding Reference

                // The control stays hidden until InvokeRequiredCheckNeededMethods has built the
                // tree and applied user access.
                Visible = false;
                // If dtm is not an IFDTManagerCallback, the reference stays null, no always view
                // is fetched, and retval remains false, so Init returns false at the check below.
                _objFDTManagerRef = dtm as IFDTManagerCallback;
                bool retval = false;
                IDTMStartAlwaysCallback startAlways;

                if (_objFDTManagerRef != null)
                {
                    startAlways = _objFDTManagerRef.FetchStartAlwaysView();
                    _objAlwaysView = (GALNOBEX.Src.IAlwaysView)startAlways;
                }

                // Publishes the always view, possibly null, to DTMHelper's static state; later
                // helper calls such as GetUIntObjectValue read it from there.
                DTMHelper.ObjAlwaysView = _objAlwaysView;


                // Held in a field because both registration calls take the view by ref.
                _objIView = this;

                if (_objFDTManagerRef != null)
                    retval = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);

                if (!retval)
                {
                    return false;
                }
                #endregion Holding Reference

                #region Initialisation

                // Only reached when _objFDTManagerRef is non-null, since retval can be true only
                // after the registration call on it.
                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
                DTMHelper.AppletItemManager = _objAppManager;
                // Starts the form by its fully qualified type name. Any result other than OK makes
                // Init return false.
                GeneralCodes startReForm =
                    _objAppManager.fncStartFormbyRef(ref _objIView,
                                                     "CYVAREX.Src.Parameterize.Parameterize");

                if (startReForm != GeneralCodes.OK)
                    return false;

                // Stored only after the form started. CloseOnError calls from earlier failures
                // receive the null it held before.
                _strInvokeID = invokeId;

                #endregion Initialisation

                // _objDlg and _svItems are assigned in IView.SetAppletItemManagRef. Here they are
                // copied into DTMHelper's statics, so DTMHelper gets null if that method has not
                // run yet.
                DTMHelper.ObjDlg = _objDlg;
                DTMHelper.ObjSvItems = _svItems;
                DTMHelper.LoadResourceStrings(ref _paraOverview, _objAlwaysView);

                // The UI setup must run on the control's thread. With BeginInvoke, Init may return
                // true before the tree exists.
                if (InvokeRequired)
                    BeginInvoke(new MethodInvoker(InvokeRequiredCheckNeededMethods));
                else
                    InvokeRequiredCheckNeededMethods();

                // The three host events are subscribed last. Cleanup removes the same three.
                RegisterEvent();

                return true;
            }
            catch (NullReferenceException nullException)
            {
                               // Any failure closes the view through CloseOnError and reports
                               // false to the caller.
                               DTMHelper.CloseOnError(_svItems, nullException, _objDlg, _objAlwaysView, _strInvokeID);
                return false;
            }
            catch (Exception exception)
            {
                DTMHelper.CloseOnError(_svItems, exception, _objDlg, _objAlwaysView, _strInvokeID);
                               return false;
            }
        }

        /// <summary>
        /// Called by the host before release. Unless _blnDontSave is set, SaveChanges with
        /// Close_gui may show the save prompt. Cleanup then runs and true is always returned.
        /// </summary>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            if (!_blnDontSave)
                SaveChanges(EnumCaller.Close_gui, "Parameterize_Download");

            Cleanup();

            return true;
        }

        #endregion IDtm Members

        #region IResource Members

        string IResource.GetTextFromResource(string resourceId)
        {
            // Without an always view, the resource id itself is returned as the text.
            return _objAlwaysView == null
                       ? resourceId
                       : ((IResource)_objAlwaysView).GetTextFromResource(resourceId);
        }

        bool IResource.IsLaunchedfromMDI
        {
            // Only true has an effect. Assigning false changes nothing.
            set
            {
                if (value)
                    DTMHelper.IsLaunchedFromMdi(dtgHeaderBar1, dtgStatusBar1);
            }
        }

        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {

                        // Forwards the parameter change to the FDT manager for audit logging.
                        _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom,
                                                             changedTo);

        }

        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {

        }

        Image IResource.GetImageFromResource(string resourceId)
        {
            // Returns null for images and icons when no always view is held, unlike the text
            // lookup, which returns the id.
            return _objAlwaysView == null
                       ? null
                       : ((IResource)_objAlwaysView).GetImageFromResource(resourceId);
        }

        Icon IResource.GetIconFromResource(string resourceId)
        {
            return _objAlwaysView == null
                       ? null
                       : ((IResource)_objAlwaysView).GetIconFromResource(resourceId);
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
        }

        void IResource.NextClickedinEasySetup(ref int nextControlIndex,
                                           ref bool isLastControl,
                                           ref bool isError)
        {
        }

        #endregion IResource Members

        #region IView Members

        /// <summary>
        /// A second Cleanup after PrepareToRelease does no further work: _blnDisposed skips the
        /// first stage and the nulled _svItems skips the second.
        /// </summary>
        ViewResult IView.Destroy()
        {
            Cleanup();
            return ViewResult.OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Host callback for a changed applet item. The item is looked up by handle, and an unknown
        /// handle returns AccessDenied. Work is then dispatched on the item name. UI changes go
        /// through BeginInvoke when the call comes from another thread.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
                        try
            {
                DTGSVItem itm = _svItems.GetItemByHandle(lAppletItemHandle);

                if (itm == null)
                {
                    return ViewResult.AccessDenied;
                }

                // The value is read once, so every branch below works on the same snapshot.
                object current = _svItems.GetItemCurrentValue(itm);
                // A Connect change refreshes the connect state and header buttons. The switch
                // below still runs, and since this name has no case there, it reaches default.
                if (itm.ItemName == "&&private&&Connect")
                {
                    HideShowControlsBaseOnConnectState();
                    DTMHelper.EnableDisableHeaderButton(_blnConnected, dtgHeaderBar1);
                }
                switch (itm.ItemName)
                {
                    case "&&private&&CurrentSource":
                        if (_objAlwaysView == null)
                            break;
                        // Converted with the host frame's number format. Example: "2" gives 2.0,
                        // and |2.0 − 2.0| = 0 < double.Epsilon, so _blnDevice becomes true. "1"
                        // gives 1.0, a difference of 1, so it becomes false. The Epsilon test
                        // passes only on exact equality.
                        _dblDataSet = Convert.ToDouble(current, _objAlwaysView.CurrentFrameCulture.NumberFormat);
                        if (Math.Abs(_dblDataSet - 2.00) < double.Epsilon)
                        {
                            _blnDevice = true;
                        }
                        else
                        {
                            _blnDevice = false;
                        }

                        if (InvokeRequired)
                        {
                            // The helper writes dtgHeaderBar1 back through its out argument.
                            MethodInvoker callSetDatasourceButton = () => { DTMHelper.SetDatasourceButton(_blnDevice, out dtgHeaderBar1, dtgHeaderBar1); };
                            BeginInvoke(callSetDatasourceButton);
                        }
                        else
                        {
                            DTMHelper.SetDatasourceButton(_blnDevice, out dtgHeaderBar1, dtgHeaderBar1);
                        }
                        // The caption is updated after the data source button, so its
                        // ONLINE/OFFLINE suffix follows the new _blnDevice.
                        if (InvokeRequired)
                        {
                            BeginInvoke(new MethodInvoker(UpdateDisplay));
                        }
                        else
                        {
                            UpdateDisplay();
                        }
                        break;
                    case "&&private_Fdt&&Locked":
                        if (InvokeRequired)
                        {
                            // A lock change recomputes the header and button access on the UI
                            // thread.
                            MethodInvoker applyUser = ApplyUserAccess;
                            BeginInvoke(applyUser);
                        }
                        else
                        {
                            ApplyUserAccess();
                        }
                        break;
                    // Both slot items go to one handler, which rereads both slot values itself.
                    case "PhysicalBlock_optioncardSlot1":
                    case "PhysicalBlock_optioncardSlot2":
                        if (InvokeRequired)
                        {
                            MethodInvoker invokeOptionSltChanged = OptionCardSlotChanged;
                            BeginInvoke(invokeOptionSltChanged);
                        }
                        else
                        {
                            OptionCardSlotChanged();
                        }
                        break;
                    // Release notifications need no action here.
                    case "&&private&&PreparetoRelease":
                    case "&&private&&PreparetoReleaseComm":
                        break;
                    default:

                        // Device identification items are routed to the sequence whose identifier
                        // equals the item name. CurrentSequenceName is set before RaiseEvent so
                        // that handlers can read it. With no matching sequence, nothing happens.
                        if (itm.ItemType == DTGSVItemType.DeviceIdentification)
                        {
                            DTGSequence sequence = _sequenceManager.GetSequenceByIdentifier(itm.ItemName);
                            if (sequence != null)
                            {
                                Helper.CurrentSequenceName = sequence.Identifier;
                                sequence.RaiseEvent(itm.ItemName, current, lStateInfo, bShadowValue);
                            }
                        }
                        break;
                }

            }
            catch (NullReferenceException nullException)
            {
                // Every exception closes the view through CloseOnError and reports AccessDenied to
                // the host.
                DTMHelper.CloseOnError(_svItems, nullException, _objDlg, _objAlwaysView, _strInvokeID);
                               return ViewResult.AccessDenied;
            }
            catch (ArgumentException argumentException)
            {
                DTMHelper.CloseOnError(_svItems, argumentException, _objDlg, _objAlwaysView, _strInvokeID);
                               return ViewResult.AccessDenied;
            }
            catch (Exception exception)
            {
                DTMHelper.CloseOnError(_svItems, exception, _objDlg, _objAlwaysView, _strInvokeID);
                               return ViewResult.AccessDenied;
            }
            return ViewResult.OK;
        }

        /// <summary>
        /// Builds the item access objects for this view handle. _svItems must exist before
        /// _sequenceManager, which wraps it, and RegisterFDTItems must succeed before anything else
        /// is registered.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {

                        try
            {
                int handle = -1;
                _objAppManager = clsAppletItemManager;
                bool retVal = true;
                _svItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                _sequenceManager = new DTGSequenceManager(_svItems);
                // The item handler binds to the manager with this control as owner. Cleanup
                // unregisters it.
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);

                _objAppManager = clsAppletItemManager;

                // Dialog singleton used for every message box and error dialog in this view.
                _objDlg = Dlg.GetInstance;

                if (!_svItems.RegisterFDTItems())
                    return ViewResult.AccessDenied;

                // Needs _objAlwaysView from Init. If it is null, the NullReferenceException is
                // caught below, the view closes and AccessDenied is returned.
                ObjCurrentCultureInfo = new CultureInfo(_objAlwaysView.GetCountryCode);

                // The handles come back through ref into the three handle fields that the About
                // handler uses later.
                DTMHelper.RegisterParameterizeAppletItems(_objAppManager, _svItems, ref lViewHandle,
                                                          ref _intFDTInvokeIdHdl, ref _intFDTOperationHdl,
                                                          ref _intFDTActiveXViewNameHdl, _objDlg);

                // Registers for the transmitter type item so its changes reach NotifyChanged. A
                // failure only turns the result into AccessDenied; the steps above are not
                // reverted.
                const string sInstanceSensor = "PhysicalBlockFEB_transmType";
                if (_objAppManager.fncRegisterViewAtAppletItem(sInstanceSensor, false, lViewHandle,
                                                               ref handle) !=
                    GeneralCodes.OK)
                    retVal = false;

                return retVal ? ViewResult.OK : ViewResult.AccessDenied;

            }
            catch (NullReferenceException nullException)
            {
                DTMHelper.CloseOnError(_svItems, nullException, _objDlg, _objAlwaysView, _strInvokeID);
                               return ViewResult.AccessDenied;
            }
            catch (ArgumentException argumentException)
            {
                DTMHelper.CloseOnError(_svItems, argumentException, _objDlg, _objAlwaysView, _strInvokeID);
                               return ViewResult.AccessDenied;
            }
            catch (Exception exception)
            {
                DTMHelper.CloseOnError(_svItems, exception, _objDlg, _objAlwaysView, _strInvokeID);
                               return ViewResult.AccessDenied;
            }
        }

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        #endregion IView Members

        #endregion Interfaces and ActiveX clsses

        #region Functions

        #region Interface Registration
        private void RegisterChildGUIs()
        {
            // Five children get the always view directly. The ten registrations below make the
            // manager notify each child view itself, and Cleanup unregisters the same ten.
            digital_Output1.SetAlwaysView = _objAlwaysView;
            digital_Input1.SetAlwaysView = _objAlwaysView;
            totalizer1.SetAlwaysView = _objAlwaysView;
            deviceInfo_Sensor1.SetAlwaysView = _objAlwaysView;
            deviceInfo_Transmitter1.SetAlwaysView = _objAlwaysView;
            _objAppManager.fncRegisterView(current_Output1);
            _objAppManager.fncRegisterView(deviceSetup_Sensor1);
            _objAppManager.fncRegisterView(deviceInfo_Sensor1);
            _objAppManager.fncRegisterView(deviceSetup_Transmitter1);
            _objAppManager.fncRegisterView(deviceInfo_Transmitter1);

            _objAppManager.fncRegisterView(digital_Input1);
            _objAppManager.fncRegisterView(digital_Output1);
            _objAppManager.fncRegisterView(display1);
            _objAppManager.fncRegisterView(totalizer1);
            _objAppManager.fncRegisterView(diagnostics1);
        }

        #endregion Interface Registration

        private void MakeTree()
        {

            try
            {
                // The helper fills the tree for this component. Navigation stays disabled unless
                // more than one section is found.
                DTMHelper.MakeTree(ref radTreeView1, COMPONENT_NAME);
                dtgHeaderBar1.EnableNavigationButton = false;
                // With an empty tree, no section is shown and UpdateDisplay is not called.
                if (radTreeView1.Nodes.Count == 0)
                    return;

                radTreeView1.Nodes[0].Text = _objAlwaysView.LoadResString("PARAMETERIZE");

                radTreeView1.Nodes[0].Font = new Font(Font, FontStyle.Bold);
                // The navigation pane opens only when the root has more than one child. The first
                // child is then bolded and selected, and the tree is expanded.
                if (radTreeView1.Nodes[0].Nodes.Count > 1)
                {
                    radTreeView1.Nodes[0].Nodes[0].Font = new Font(Font, FontStyle.Bold);
                    radTreeView1.Nodes[0].Nodes[0].Selected = true;
                    dtgHeaderBar1.EnableNavigationButton = true;
                    splitContainer1.Panel1Collapsed = false;
                    radTreeView1.ExpandAll();
                }
                else
                {
                    dtgHeaderBar1.EnableNavigationButton = false;
                    splitContainer1.Panel1Collapsed = true;
                }

                #region Signal Caliberation

                // Reads the three configuration values that decide which sections stay visible.
                // This relies on the fixed child order under the root, using indexes 3 to 6 and 9.
                uint tType = DTMHelper.GetUIntObjectValue("PhysicalBlockFEB_transmType", false);
                uint optSlotSen = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot1", false);
                uint optSlotFlow = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot2", false);

                    // For transmitter type 4, the loop covers indexes 3 to 6. Indexes 3, 4 and 6
                    // are hidden together with all their children. At index 5, only the child
                    // whose text equals DIGITALOUTPUT3 is hidden, and continue skips hiding the
                    // section itself.
                    if (tType == 4)
                    {
                        for (int i = 3; i < 7; i++)
                        {
                            if (i == 5)
                            {
                                foreach (RadTreeNode node in radTreeView1.Nodes[0].Nodes[i].Nodes)
                                {
                                    if (node.Text == _objAlwaysView.LoadResString("DIGITALOUTPUT3"))
                                    {
                                        node.Visible = false;
                                    }

                                }
                                continue;
                            }
                            radTreeView1.Nodes[0].Nodes[i].Visible = false;
                            foreach (RadTreeNode node in radTreeView1.Nodes[0].Nodes[i].Nodes)
                            {
                                node.Visible = false;
                            }
                        }
                    }

                    #region Signal Tab

                    else
                    {
                        // For any other type, section 9 is hidden and the option card slots decide
                        // the rest.
                        radTreeView1.Nodes[0].Nodes[9].Visible = false;

                        //Digital Input
                        if (optSlotSen == 2 || optSlotFlow == 2)
                        {
                            // The digital input section at index 6 shows when either slot reads 2.
                            // If both do, slot 2's text wins because it is assigned last. Example:
                            // slot1 = 2 and slot2 = 0 gives the DIGITALINPUT1 label.
                            radTreeView1.Nodes[0].Nodes[6].Visible = true;
                            radTreeView1.Nodes[0].Nodes[6].Nodes[0].Visible = true;
                            if (optSlotSen == 2)
                            {
                                radTreeView1.Nodes[0].Nodes[6].Nodes[0].Text =
                                    _objAlwaysView.LoadResString("DIGITALINPUT1");
                            }
                            if (optSlotFlow == 2)
                            {
                                radTreeView1.Nodes[0].Nodes[6].Nodes[0].Text = _objAlwaysView.LoadResString("DIGITALINPUTOPCARD2");
                            }
                        }
                        else
                        {
                            radTreeView1.Nodes[0].Nodes[6].Visible = false;
                            radTreeView1.Nodes[0].Nodes[6].Nodes[0].Visible = false;
                        }

                        //Digital Output
                        if (optSlotSen == 3 || optSlotFlow == 3)
                        {
                            // A slot value of 3 shows the third digital output child under index
                            // 5. When both slots read 3, slot 2's label overwrites slot 1's.
                            if (optSlotSen == 3)
                            {
                                radTreeView1.Nodes[0].Nodes[5].Nodes[2].Text =
                                    _objAlwaysView.LoadResString("DIGITALOUTPUT3");
                                radTreeView1.Nodes[0].Nodes[5].Nodes[2].Visible = true;
                            }

                            if (optSlotFlow == 3)
                            {
                                radTreeView1.Nodes[0].Nodes[5].Nodes[2].Text =
                                    _objAlwaysView.LoadResString("DIGITALOUTPUT3OPCARD2");
                                radTreeView1.Nodes[0].Nodes[5].Nodes[2].Visible = true;
                            }
                        }
                        else
                        {
                            radTreeView1.Nodes[0].Nodes[5].Nodes[2].Visible = false;
                        }

                        // Current Output

                        if (optSlotSen != 1)
                        {
                            // Current output child 1 stays only when slot 1 reads 1, and child 2
                            // only when slot 2 reads 1. Example: slot1 = 1 and slot2 = 3 keeps
                            // child 1 and hides child 2.
                            radTreeView1.Nodes[0].Nodes[4].Nodes[1].Visible = false;
                        }
                        if (optSlotFlow != 1)
                        {
                            radTreeView1.Nodes[0].Nodes[4].Nodes[2].Visible = false;
                        }
                    }

                    #endregion Signal Tab

                #endregion Signal Caliberation
                // Opens on the overview. ShowControl ends with UpdateDisplay, so the caption is
                // built twice here.
                ShowControl("OVERVIEW");


                UpdateDisplay();

            }
            catch (IndexOutOfRangeException)
            {
            }
            catch (NullReferenceException)
            {
            }
        }
        private void HideAllUserControls()
        {
            // Hides all thirteen children of pnlMain. ShowControl calls this first, so at most one
            // section is visible at a time.
            current_Output1.Visible = false;
            deviceInfo_Sensor1.Visible = false;
            deviceInfo_Transmitter1.Visible = false;
            deviceSetup_Sensor1.Visible = false;
            deviceSetup_Transmitter1.Visible = false;
            digital_Input1.Visible = false;
            digital_Output1.Visible = false;
            display1.Visible = false;
            totalizer1.Visible = false;
            diagnostics1.Visible = false;
            grpOverview.Visible = false;
            grpOverviewForEnhanced.Visible = false;
            modbus1.Visible = false;
        }
        internal void ShowControl(string controlName)
        {
            try
            {
                // Stored before anything else, so the UpdateDisplay call at the end sees the new
                // key. An unknown key still ends with every section hidden.
                _strControlName = controlName;

                HideAllUserControls();

                switch (controlName)
                {
                    case "CURRENTOUTPUT":
                        current_Output1.Visible = true;
                        // Dock Fill overrides the Location just set, so the section fills pnlMain.
                        current_Output1.Location = new Point(0 + 18, 0 + 13);
                        current_Output1.Dock = DockStyle.Fill;
                        _intHelpIndex = 0x47a;
                        break;
                    case "OVERVIEW":
                        // The overview group depends on transmitter type. Type 4 shows
                        // grpOverview, and any other type shows grpOverviewForEnhanced. Neither is
                        // docked; each gets an explicit size, and pnlMain's AutoScroll scrolls it.
                        uint tType = DTMHelper.GetUIntObjectValue("PhysicalBlockFEB_transmType", false);
                        if (tType != 4)
                        {
                            grpOverviewForEnhanced.Visible = true;
                            grpOverviewForEnhanced.Location = new Point(0 + 18, 0 + 18);
                            grpOverviewForEnhanced.Size = new Size(668, 415);
                        }
                        else
                        {
                            grpOverview.Visible = true;
                            grpOverview.Location = new Point(0 + 18, 0 + 18);
                            grpOverview.Size = new Size(834, 382);
                        }
                        _intHelpIndex = 0x419;
                        break;
                    case "DEVINFO_SENSOR":
                        deviceInfo_Sensor1.Visible = true;
                        deviceInfo_Sensor1.Location = new Point(0 + 18, 0 + 18);
                        deviceInfo_Sensor1.Dock = DockStyle.Fill;
                        _intHelpIndex = 0x41b;
                        break;
                    case "DEVINFO_TRANSMITTER":
                        deviceInfo_Transmitter1.Visible = true;
                        deviceInfo_Transmitter1.Location = new Point(0 + 18, 0 + 18);
                        deviceInfo_Transmitter1.Dock = DockStyle.Fill;
                        _intHelpIndex = 0x41e;
                        break;
                    case "DEVSETUP_SENSOR":
                        deviceSetup_Sensor1.Visible = true;
                        deviceSetup_Sensor1.Location = new Point(0 + 18, 0 + 18);
                        deviceSetup_Sensor1.Dock = DockStyle.Fill;
                        _intHelpIndex = 0x456;
                        break;
                    case "DEVSETUP_TRANSMITTER":
                        deviceSetup_Transmitter1.Visible = true;
                        deviceSetup_Transmitter1.Location = new Point(0 + 18, 0 + 18);
                        deviceSetup_Transmitter1.Dock = DockStyle.Fill;
                        _intHelpIndex = 0x458;
                        break;
                    case "DIGITALINPUT":
                        digital_Input1.Visible = true;
                        digital_Input1.Location = new Point(0 + 18, 0 + 18);
                        digital_Input1.Dock = DockStyle.Fill;
                        _intHelpIndex = 0x47d;
                        break;
                    case "DIGITALOUTPUT":
                        digital_Output1.Visible = true;
                        digital_Output1.Location = new Point(0 + 18, 0 + 18);
                        digital_Output1.Dock = DockStyle.Fill;
                        _intHelpIndex = 0x468;
                        break;
                    case "DISPLAY":
                        display1.Visible = true;
                        display1.Location = new Point(0 + 18, 0 + 18);
                        display1.Dock = DockStyle.Fill;
                        _intHelpIndex = 0x477;
                        break;
                    case "TOTALIZER":
                        totalizer1.Visible = true;
                        totalizer1.Location = new Point(0 + 18, 0 + 18);
                        totalizer1.Dock = DockStyle.Fill;
                        _intHelpIndex = 0x48a;
                        break;
                    case "DIAGNOSTICS":
                        diagnostics1.Visible = true;
                        diagnostics1.Location = new Point(0 + 18, 0 + 18);
                        diagnostics1.Dock = DockStyle.Fill;
                        _intHelpIndex = 0x439;
                        break;
                    case "MODBUS":
                        modbus1.Visible = true;
                        modbus1.Location = new Point(0 + 18, 0 + 18);
                        modbus1.Dock = DockStyle.Fill;
                        _intHelpIndex = 0x438;
                        break;

                }
                // Finds the top-level node whose text equals the localized string for the key. It
                // un-bolds the previous node, bolds the new one, and resets the Device Info and
                // Device Setup groups at indexes 1 and 2 to regular.
                foreach (RadTreeNode n in radTreeView1.Nodes[0].Nodes)
                {
                    if (n.Text == _objAlwaysView.LoadResString(controlName))
                    {
                        if (_lastSelectedNode != null)
                            _lastSelectedNode.Font = new Font(_lastSelectedNode.Font, FontStyle.Regular);
                        _lastSelectedNode = n;
                        BoldNode();
                        radTreeView1.Nodes[0].Nodes[1].Font = new Font(Font, FontStyle.Regular);
                        radTreeView1.Nodes[0].Nodes[2].Font = new Font(Font, FontStyle.Regular);
                        radTreeView1.InvalidateLayout();
                        break;
                    }
                }
                // Device info keys are matched among the children of index 1, and that group node
                // is bolded. A match here replaces any match from the top-level loop.
                if (controlName == "DEVINFO_SENSOR" || controlName == "DEVINFO_TRANSMITTER")
                {
                    foreach (RadTreeNode n in radTreeView1.Nodes[0].Nodes[1].Nodes)
                    {
                        if (n.Text == _objAlwaysView.LoadResString(controlName))
                        {
                            if (_lastSelectedNode != null)
                                _lastSelectedNode.Font = new Font(_lastSelectedNode.Font, FontStyle.Regular);
                            _lastSelectedNode = n;
                            BoldNode();
                            radTreeView1.Nodes[0].Nodes[1].Font = new Font(Font, FontStyle.Bold);
                            radTreeView1.Nodes[0].Nodes[2].Font = new Font(Font, FontStyle.Regular);
                            radTreeView1.InvalidateLayout();
                            break;
                        }
                    }
                }
                // Same as above for device setup keys under index 2, which is bolded while index 1
                // is set to regular.
                if (controlName == "DEVSETUP_SENSOR" || controlName == "DEVSETUP_TRANSMITTER")
                {
                    foreach (RadTreeNode n in radTreeView1.Nodes[0].Nodes[2].Nodes)
                    {
                        if (n.Text == _objAlwaysView.LoadResString(controlName))
                        {
                            if (_lastSelectedNode != null)
                                _lastSelectedNode.Font = new Font(_lastSelectedNode.Font, FontStyle.Regular);
                            _lastSelectedNode = n;
                            BoldNode();
                            radTreeView1.Nodes[0].Nodes[1].Font = new Font(Font, FontStyle.Regular);
                            radTreeView1.Nodes[0].Nodes[2].Font = new Font(Font, FontStyle.Bold);
                            radTreeView1.InvalidateLayout();
                            break;
                        }
                    }
                }
                // Refreshes the caption and the shown child for the new key.
                UpdateDisplay();
            }
            catch (NullReferenceException nullException)
            {
                // These four exception types close the view. Any other exception propagates to the
                // caller.
                DTMHelper.CloseOnError(_svItems, nullException, _objDlg, _objAlwaysView, _strInvokeID);
                           }
            catch (ArgumentException argumentException)
            {
                DTMHelper.CloseOnError(_svItems, argumentException, _objDlg, _objAlwaysView, _strInvokeID);
                               }
            catch (OverflowException overflowException)
            {
                DTMHelper.CloseOnError(_svItems, overflowException, _objDlg, _objAlwaysView, _strInvokeID);
                               }
            catch (FormatException formatException)
            {
                DTMHelper.CloseOnError(_svItems, formatException, _objDlg, _objAlwaysView, _strInvokeID);
                               }
        }

        private void OptionCardSlotChanged()
        {
            uint opSloT1 = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot1", false);
            uint opSloT2 = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot2", false);
            // Everything is made visible first, then hidden again if neither slot reads 2.
            // Example: slot1 = 3 and slot2 = 2 stays visible; 1 and 3 hides it. Only the digital
            // input button, its image and connector lines on the enhanced overview are affected.
            label17.Visible = true;
            label14.Visible = true;
            pictureBox14.Visible = true;
            pictureBox22.Visible = true;
            btnDigitalInput.Visible = true;

            if (opSloT1 != 2 && opSloT2 != 2)
            {
                label17.Visible = false;
                label14.Visible = false;
                pictureBox14.Visible = false;
                pictureBox22.Visible = false;
                btnDigitalInput.Visible = false;
            }

        }

        /// <summary>
        /// This function will hide or show User Controls .
        /// </summary>
        private void HideShowControlsBaseOnConnectState()
        {

            // The effect that matters is _blnConnected, updated by ref. Both branches return
            // without further work.
            ConnectState connect = MethodHelper.SetConnectState(_svItems, ref _blnConnected, ObjCurrentCultureInfo);
            if (connect == ConnectState.Online)
            {
                if (InvokeRequired)
                {
                    return;
                }

            }
            else
            {
                if (InvokeRequired)
                {
                    return;
                }
            }
        }
        /// <summary>
        /// This function will call those function only once for which "InvokRequired" should be used.
        /// </summary>
        private void InvokeRequiredCheckNeededMethods()
        {
            // Children get the always view and their registrations before MakeTree shows the first
            // section. Access is applied once the tree exists. Visible is set last, which undoes
            // the hiding done in Init.
            RegisterChildGUIs();
            MakeTree();

            ApplyUserAccess();
            ReSize();
            Visible = true;
        }

        /// <summary>
        /// Resize The UI control.
        /// </summary>
        private void ReSize()
        {
            // The fixed size equals the size set in InitializeComponent.
            Size = new Size(758, 644);
        }

        /// <summary>
        ///  Performs all the UI changes needed to take view as per changed language or tag params.
        /// </summary>
        private void UpdateDisplay()
        {
            // The caption is built as base + separator + section name + " - " + ONLINE or OFFLINE.
            // Example: on DISPLAY with _blnDevice false, it reads PARAMETERIZE, separator,
            // DISPLAY, " - ", OFFLINE. The suffix follows the data source value, not the
            // connection state.
            lblCaption.Text = _objAlwaysView.LoadResString("PARAMETERIZE");
            string conTest;
            if (_blnDevice)
            {
                conTest = " - " + _objAlwaysView.LoadResString("ONLINE");
            }
            else
            {
                conTest = " - " + _objAlwaysView.LoadResString("OFFLINE");
            }

            // A null key leaves only the base caption.
            if (_strControlName == null) return;

            switch (_strControlName)
            {
                // The overview returns without refreshing a child. Every other section passes the
                // always view to its child's RefreshUI after setting the caption.
                case "OVERVIEW":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") + _objAlwaysView.LoadResString("OVERVIEW") + conTest;
                    return;
                case "DEVINFO_SENSOR":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") +
                        _objAlwaysView.LoadResString("DEVICEINFOSENSOR") + conTest;
                    deviceInfo_Sensor1.RefreshUI(_objAlwaysView);
                    break;
                case "DEVINFO_TRANSMITTER":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") +
                                      _objAlwaysView.LoadResString("DEVICEINFOTRANSMITTER") + conTest;
                    deviceInfo_Transmitter1.RefreshUI(_objAlwaysView);
                    break;
                case "CURRENTOUTPUT":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") + _objAlwaysView.LoadResString("CURRENTOUTPUT") +
                                      conTest;
                    current_Output1.RefreshUI(_objAlwaysView);
                    break;
                case "DEVSETUP_SENSOR":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") +
                                      _objAlwaysView.LoadResString("DEVICESETUP_SENSOR") + conTest;
                    deviceSetup_Sensor1.RefreshUI(_objAlwaysView);
                    break;
                case "DEVSETUP_TRANSMITTER":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") +
                                      _objAlwaysView.LoadResString("DEVICESETUP_TRANSMITTER") + conTest;
                    deviceSetup_Transmitter1.RefreshUI(_objAlwaysView);
                    break;
                case "DIGITALINPUT":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") + _objAlwaysView.LoadResString("DIGITALINPUT") +
                                      conTest;
                    digital_Input1.RefreshUI(_objAlwaysView);
                    break;
                case "DIGITALOUTPUT":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") +
                                      _objAlwaysView.LoadResString("DIGITALOUTPUT") + conTest;
                    digital_Output1.RefreshUI(_objAlwaysView);
                    break;
                case "TOTALIZER":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") +
                                      _objAlwaysView.LoadResString("TOTALIZER") + conTest;
                    totalizer1.RefreshUI(_objAlwaysView);
                    break;
                case "DISPLAY":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") +
                                      _objAlwaysView.LoadResString("DISPLAY") + conTest;
                    display1.RefreshUI(_objAlwaysView);
                    break;
                case "DIAGNOSTICS":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") +
                                      _objAlwaysView.LoadResString("DIAGNOSTICS") + conTest;
                    diagnostics1.RefreshUI(_objAlwaysView);
                    break;
                case "MODBUS":
                    lblCaption.Text = lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") + _objAlwaysView.LoadResString("MODBUS") +
                                      conTest;
                    modbus1.RefreshUI(_objAlwaysView);
                    break;
            }

        }

        /// <summary>
        /// Check for changes in the respective UI.
        /// </summary>
        private void SaveChanges(EnumCaller caller, string sequenceName)
        {
            try
            {
                // The item handler's data state decides the path. InValidData goes to a helper,
                // Modified depends on the caller, and Identical or any other state closes without
                // saving, except for Apply.
                DataState state = dtgCtrlItemHandler1.ControlDataModifiedStatus();
                switch (state)
                {
                    case DataState.InValidData:
                        // The helper may set _blnDontSave through the ref argument.
                        DTMHelper.SaveInValidDataModified(_objDlg, _objAlwaysView, dtgCtrlItemHandler1,
                                                          _svItems, _strInvokeID, caller, ref _blnDontSave);
                        break;
                    case DataState.Modified:

                        switch (caller)
                        {
                            case EnumCaller.Close_gui:
                                // On close with changes, Yes goes to ConditionalClose, which
                                // commits and offers a sync. No discards the pending changes, so
                                // nothing stays modified.
                                DialogResult modified = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SAVE_CHANGES"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("DTM_CHANGED_DATA"), "", 0L);
                                if (modified == DialogResult.Yes)
                                {
                                    ConditionalClose(caller, sequenceName);
                                }
                                else
                                {
                                    dtgCtrlItemHandler1.DiscardDataChanges();
                                }

                                break;
                            case EnumCaller.Apply:
                                // The changes are committed first, so the download below sends
                                // the values just entered; they stay committed even when the
                                // sequence fails to start.
                                dtgCtrlItemHandler1.CommitDataChanges();
                                // Data set 1 makes _svItems compare the device and instance data
                                // sets after the commit.
                                if (Math.Abs(_dblDataSet - 1.00) < double.Epsilon)
                                {
                                    _svItems.CompareDeviceAndInstanceDataset();
                                }
                                // With the host not connected, no sequence is started. The changes
                                // stay committed.
                                if (_objAlwaysView.IsConnected)
                                {
                                    // Only data set 2 starts a download here.
                                    if (Math.Abs(_dblDataSet - 2.00) < double.Epsilon)
                                    {
                                        GeneralCodes codes = _svItems.StartSequence(sequenceName);
                                        // When the first start returns this specific code, one of
                                        // two fixed fallback sequences is tried instead, chosen by
                                        // transmitter type. The trace shows the result of the
                                        // retry but names the original sequence.
                                        if ((int)codes == -2142633982)
                                        {
                                            if (_objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.NON_MINT_VERSION)
                                            {
                                                codes = _svItems.StartSequence("Parameterize_Download_FCX1xx_Version");
                                            }
                                            else
                                            {
                                                codes = _svItems.StartSequence("Parameterize_Download_AllValues");
                                            }
                                        }
                                        if (codes != GeneralCodes.OK)
                                        {
                                            _objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Error,
                                                                         " Error starting Sequence " + sequenceName +
                                                                         "\nReason: " + codes);
                                        }
                                        else
                                        {
                                            _objDebugger.DTGTraceMessage(COMPONENT_NAME, Severity.Success,
                                                                         "Started Sequence " + sequenceName + " succesfully");
                                        }
                                    }
                                }
                                break;
                            case EnumCaller.OK:
                                // OK with changes goes through ConditionalClose, which prompts,
                                // syncs and closes.
                                ConditionalClose(caller, sequenceName);
                                break;
                        }
                        break;
                    case DataState.Identical:
                        // With nothing to save, the view closes unless the caller is Apply, which
                        // leaves it open. _blnDontSave keeps PrepareToRelease from prompting
                        // again.
                        _blnDontSave = true;
                        if (caller != EnumCaller.Apply)
                            _svItems.CloseActivex(_strInvokeID);
                        break;
                    default:
                        _blnDontSave = true;
                        if (caller != EnumCaller.Apply)
                            _svItems.CloseActivex(_strInvokeID);
                        break;
                }
            }
            catch (NullReferenceException nullException)
            {
                // A NullReferenceException closes the view with the update-failed message key.
                // Other exceptions propagate, and the OK and Apply handlers also catch only
                // NullReferenceException.
                DTMHelper.CloseOnError(_svItems, nullException, _objDlg, _objAlwaysView, _strInvokeID, "DTM_UPDATE_FAILED");
                               return;
            }
        }

        public void SaveTheChange()
        {
            // Commits pending edits without prompting or starting a download.
            dtgCtrlItemHandler1.CommitDataChanges();
        }


        /// <summary>
        /// Closes the window
        /// </summary>
        private void ConditionalClose(EnumCaller caller, string sequanceName)
        {

            // Records the dialog answer. It stays None when no dialog is shown.
            DialogResult caliber = DialogResult.None;


            // The commit happens before any question is asked, so answering Cancel later does not
            // undo it.
            dtgCtrlItemHandler1.CommitDataChanges();

            if (Math.Abs(_dblDataSet - 1.00) < double.Epsilon)
            {
                _svItems.CompareDeviceAndInstanceDataset();
            }
            // When the host is not connected, the sync question appears only if communication is
            // set. A Yes starts the sequence through the always view, with no fallback retry.
            if (_objAlwaysView.IsConnected == false)
            {
                caliber = DialogResult.None;

                if (_objAlwaysView.IsCommunicationSet())
                {
                    // OK offers Yes/No/Cancel, while Close_gui offers only Yes/No, so Cancel can
                    // only come from OK.
                    if (caller == EnumCaller.OK)
                        caliber = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("DTM_SYNC"), "", 0L);
                    else if (caller == EnumCaller.Close_gui)
                        caliber = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("DTM_SYNC"), "", 0L);

                    if (caliber == DialogResult.Yes)
                    {

                        _objAlwaysView.StartSequence(sequanceName);
                    }

                }
            }
            else
            {
                if (caller == EnumCaller.OK)
                    caliber =
                        _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"),
                                              MessageBoxButtons.YesNoCancel,
                                              MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0,
                                              _objAlwaysView.LoadResString("DTM_SYNC"), "", 0L);
                else if (caller == EnumCaller.Close_gui)
                    caliber =
                        _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_SYNC_DATASET_DEVICE"),
                                              MessageBoxButtons.YesNo,
                                              MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0,
                                              _objAlwaysView.LoadResString("DTM_SYNC"), "", 0L);

                if (caliber == DialogResult.Yes)
                {
                    // Connected and Yes: with data set 1, the FDT manager gets a sequence request
                    // under a fresh GUID id, and the result is not used. With data set 2, the data
                    // is saved to the database with an empty argument, then the download runs with
                    // the same fallback as in Apply.
                    if (Math.Abs(_dblDataSet - 1.00) < double.Epsilon)
                    {
                        // ReSharper disable once UnusedVariable
                        bool args = _objFDTManagerRef.NormalSequenceRequest(Guid.NewGuid().ToString(), sequanceName);

                    }
                    else if (Math.Abs(_dblDataSet - 2.00) < double.Epsilon)
                    {
                        _svItems.SaveToDatabase("");

                        GeneralCodes code = _svItems.StartSequence(sequanceName);
                        if ((int)code == -2142633982)
                        {
                            if (_objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.NON_MINT_VERSION)
                            {
                                code = _svItems.StartSequence("Parameterize_Download_FCX1xx_Version");
                            }
                            else
                            {
                                code = _svItems.StartSequence("Parameterize_Download_AllValues");
                            }
                        }
                    }
                }
                else if (caliber != DialogResult.Cancel && Math.Abs(_dblDataSet - 2.00) < double.Epsilon)
                {
                    // When the user answers No and the data set is 2, the download still starts.
                    // Only the database write is skipped. Cancel starts nothing.
                    GeneralCodes code = _svItems.StartSequence(sequanceName);
                    if ((int)code == -2142633982)
                    {
                        if (_objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.NON_MINT_VERSION)
                        {
                            code = _svItems.StartSequence("Parameterize_Download_FCX1xx_Version");
                        }
                        else
                        {
                            code = _svItems.StartSequence("Parameterize_Download_AllValues");
                        }
                    }

                }
            }
            // Only OK closes the view here, and Cancel keeps it open. For Close_gui, the close
            // continues in PrepareToRelease, which runs Cleanup.
            if (caller == EnumCaller.OK && caliber != DialogResult.Cancel)
            {
                _blnDontSave = true;
                _svItems.CloseActivex(_strInvokeID);
            }
        }


        #region Event Registration

        private void RegisterEvent()
        {
            // FDTLockStatus and UserLevelUpdate share one handler, because both only require
            // ApplyUserAccess to run again.
            _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
            _objAlwaysView.UserLevelUpdate += ObjAlwaysViewUserLevelUpdate;
            _objAlwaysView.FDTLockStatus += ObjAlwaysViewUserLevelUpdate;
        }

        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // The culture is rebuilt before the caption refresh, so later conversions use the new
            // country code.
            ObjCurrentCultureInfo = new CultureInfo(_objAlwaysView.GetCountryCode);
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(UpdateDisplay));
            else
                UpdateDisplay();
        }

        private void ObjAlwaysViewUserLevelUpdate(object sender, CustomEventArgs e)
        {

            // Called directly on the event's thread, with no InvokeRequired check.
            ApplyUserAccess();

        }
        #endregion Event Registration


        private void ToolBarToolStripMenuItemClick(object sender, EventArgs e)
        {
            // This will show the Header Bar.
            DTMHelper.ShowHeaderBarParameterize(dtgHeaderBar1);
        }

        private void AboutToolStripMenuItemClick(object sender, EventArgs e)
        {
            // This function will take care of displaying About window of CIF DTM.
            DTMHelper.AboutToolStripMenuItemParameterize(_objAppManager, _objDlg, ref _intFDTInvokeIdHdl, ref _strInvokeID, Name, ref _intFDTActiveXViewNameHdl, ref _intFDTOperationHdl);
        }

        //  Helper function to clean up code
        private void Cleanup()
        {
            // Cleanup has two stages. The inner block runs once, guarded by _blnDisposed, and
            // swallows a NullReferenceException. The finally block always runs but only works
            // while _svItems is non-null, so a repeated call does nothing.
            try
            {
                try
                {
                    if (_blnDisposed == false)
                    {
                        if (dtgCtrlItemHandler1 != null)
                        {
                            // The item handler is unregistered before its field is cleared.
                            dtgCtrlItemHandler1.UnRegister();
                        }
                        _objFDTManagerRef = null;
                        if (_objAlwaysView != null)
                        {
                            {
                                // Removes the three subscriptions that RegisterEvent added.
                                _objAlwaysView.FDTLockStatus -= ObjAlwaysViewUserLevelUpdate;
                                _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                                _objAlwaysView.UserLevelUpdate -= ObjAlwaysViewUserLevelUpdate;
                            }
                        }

                        dtgCtrlItemHandler1 = null;
                        _blnDisposed = true;
                        _sequenceManager = null;
                        _objDlg = null;
                        _objAlwaysView = null;
                    }
                }
                catch (NullReferenceException)
                {
                }
            }
            finally
            {
                if (_svItems != null)
                {
                    // Child views are unregistered before this view, and _svItems is disposed
                    // last. This needs _objAppManager, which Init and SetAppletItemManagRef
                    // assign.
                    _objAppManager.fncUnRegisterView(current_Output1);
                    _objAppManager.fncUnRegisterView(deviceSetup_Sensor1);
                    _objAppManager.fncUnRegisterView(deviceInfo_Sensor1);
                    _objAppManager.fncUnRegisterView(diagnostics1);
                    _objAppManager.fncUnRegisterView(deviceSetup_Transmitter1);
                    _objAppManager.fncUnRegisterView(deviceInfo_Transmitter1);
                    _objAppManager.fncUnRegisterView(digital_Input1);
                    _objAppManager.fncUnRegisterView(digital_Output1);
                    _objAppManager.fncUnRegisterView(display1);
                    _objAppManager.fncUnRegisterView(totalizer1);
                    _svItems.AppletItemManager.fncUnRegisterView(this);
                    _svItems.Dispose();
                    _svItems = null;
                    _objAppManager = null;
                }
            }
        }

        private void BoldNode()
        {
            // Requires _lastSelectedNode to be non-null. ShowControl assigns it just before each
            // call.
            _lastSelectedNode.Font = new Font(Font, FontStyle.Bold);
        }
        private void UnBoldNode(RadTreeNodeCollection nodes)
        {
            if (nodes == null)
            {
                // A null collection throws instead of being treated as empty.
                throw new ArgumentNullException("nodes");
            }
            // Sets each node to regular, then recurses into its children, depth first.
            foreach (RadTreeNode n in nodes)
            {
                n.Font = new Font(Font, FontStyle.Regular);
                if (n.Nodes.Count > 0)
                {
                    UnBoldNode(n.Nodes);
                }
            }
        }

        private void BoldNodes(Telerik.WinControls.UI.RadTreeViewMouseEventArgs e)
        {
            // A level 3 node bolds its ancestors at depths 1 and 2. A level 2 node bolds its
            // depth-1 parent, and bolds itself too when it has a first child. A level 1 node bolds
            // only itself.
            if (e.Node.Level == 3)
            {
                if (e.Node.GetParentByDepth(1) != null)
                {
                    e.Node.GetParentByDepth(1).Font = new Font(Font, FontStyle.Bold);
                }
                if (e.Node.GetParentByDepth(2) != null)
                {
                    e.Node.GetParentByDepth(2).Font = new Font(Font, FontStyle.Bold);
                }
            }
            else if (e.Node.Level == 2)
            {
                if ((e.Node.GetParentByDepth(1) != null) && (e.Node.Nodes[0] == null))
                {
                    e.Node.GetParentByDepth(1).Font = new Font(Font, FontStyle.Bold);
                }
                if (e.Node.Nodes[0] != null)
                {
                    e.Node.GetParentByDepth(1).Font = new Font(Font, FontStyle.Bold);
                    e.Node.Font = new Font(Font, FontStyle.Bold);
                }
            }
            else if (e.Node.Level == 1)
            {
                if (e.Node != null)
                {
                    e.Node.Font = new Font(Font, FontStyle.Bold);
                }
            }
        }

        private void RadTreeView1MouseUp(object sender, Telerik.WinControls.UI.RadTreeViewMouseEventArgs e)
        {
            try
            {
                // A click on the root reselects the current section, so the root never stays
                // selected.
                if (string.Equals(e.Node.Text, _objAlwaysView.LoadResString("PARAMETERIZE")))
                {
                    _lastSelectedNode.Selected = true;
                    return;
                }
                // Clicking the current node, or a node whose ancestor at one level up is the
                // current node, changes nothing.
                if (e.Node == _lastSelectedNode)
                    return;
                if (e.Node.GetParentByDepth(e.Node.Level - 1) == _lastSelectedNode)
                    return;
                // The sensor page opens when the Tag equals DEVINFO_SENSOR or DEVICEINFO and the
                // path lies under DEVICEINFO, so the group node itself also opens it.
                if (e.Node.Tag.ToString().Equals(_objAlwaysView.LoadResString("DEVINFO_SENSOR")) || e.Node.Tag.ToString().Equals(_objAlwaysView.LoadResString("DEVICEINFO")))
                {
                    if (e.Node.FullPath.Contains(_objAlwaysView.LoadResString("DEVICEINFO")))
                    {
                        ShowControl("DEVINFO_SENSOR");
                        return;
                    }
                }
                // The transmitter page also requires the path to lie under DEVICEINFO.
                if (e.Node.Tag.ToString().Equals(_objAlwaysView.LoadResString("DEVINFO_TRANSMITTER")) && e.Node.FullPath.Contains(_objAlwaysView.LoadResString("DEVICEINFO")))
                {
                    ShowControl("DEVINFO_TRANSMITTER");
                }

                else if (e.Node.Tag.ToString().Equals(_objAlwaysView.LoadResString("CURRENTOUTPUT")))
                {
                    ShowControl("CURRENTOUTPUT");
                }

                else
                {
                    // Same pattern for setup: the group node or the sensor tag under DEVICE_SETUP
                    // opens the sensor setup page.
                    if (e.Node.Tag.ToString().Equals(_objAlwaysView.LoadResString("DEVSETUP_SENSOR")) || e.Node.Tag.ToString().Equals(_objAlwaysView.LoadResString("DEVICE_SETUP")))
                    {
                        if (e.Node.FullPath.Contains(_objAlwaysView.LoadResString("DEVICE_SETUP")))
                        {
                            ShowControl("DEVSETUP_SENSOR");
                            return;
                        }
                    }
                    if (e.Node.Tag.ToString().Equals(_objAlwaysView.LoadResString("DEVSETUP_TRANSMITTER")) && e.Node.FullPath.Contains(_objAlwaysView.LoadResString("DEVICE_SETUP")))
                    {
                        ShowControl("DEVSETUP_TRANSMITTER");
                    }
                    else if (e.Node.Tag.ToString().Equals(_objAlwaysView.LoadResString("DIGITALINPUT")))
                    {
                        ShowControl("DIGITALINPUT");
                    }

                    else if (e.Node.Tag.ToString().Equals(_objAlwaysView.LoadResString("DIGITALOUTPUT")))
                    {
                        ShowControl("DIGITALOUTPUT");
                    }

                    else if (e.Node.Tag.ToString().Equals(_objAlwaysView.LoadResString("TOTALIZER")))
                    {
                        ShowControl("TOTALIZER");
                    }

                    else if (e.Node.Tag.ToString().Equals(_objAlwaysView.LoadResString("DISPLAY")))
                    {
                        ShowControl("DISPLAY");
                    }

                    else if (e.Node.Tag.ToString().Equals(_objAlwaysView.LoadResString("DIAGNOSTICS")))
                    {
                        ShowControl("DIAGNOSTICS");
                    }

                    else if (e.Node.Tag.ToString().Equals(_objAlwaysView.LoadResString("OVERVIEW")))
                    {
                        ShowControl("OVERVIEW");
                    }
                    else if (e.Node.Tag.ToString().Equals(_objAlwaysView.LoadResString("MODBUS")))
                    {
                        ShowControl("MODBUS");
                    }
                }
            }
            catch (NullReferenceException nullException)
            {
                // A missing node, Tag or last selection ends here and closes the view.
                DTMHelper.CloseOnError(_svItems, nullException, _objDlg, _objAlwaysView, _strInvokeID);
                               return;
            }
            catch (IndexOutOfRangeException indexException)
            {
                DTMHelper.CloseOnError(_svItems, indexException, _objDlg, _objAlwaysView, _strInvokeID);
                                return;
            }

        }

        #endregion Functions

        #region Event Handeler

        #region Paramterize Events

        private void ApplyUserAccess()
        {
            // Enables and Disables Control Button depending upon Connect.
            if (_objAlwaysView == null)
            {
                return;
            }

            // Lock and connect state are both read from private items. The lock value uses the
            // frame's number format, and the connect value uses ObjCurrentCultureInfo.
            bool isLock = Convert.ToBoolean(_svItems.GetItemCurrentValue("&&private_Fdt&&Locked"), (_objAlwaysView.CurrentFrameCulture.NumberFormat));
            dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = true;
            dtgHeaderBar1.PrintToolStripMenuItem.Enabled = true;

            ConnectState con = (ConnectState)Convert.ToInt16(_svItems.GetItemCurrentValue("&&private&&Connect"), ObjCurrentCultureInfo);


            // Database save is allowed only when unlocked.
            dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = !isLock;


            // Online enables the device button, and the To Device button only while unlocked.
            // Offline leaves both as they were.
            if (con == ConnectState.Online)
            {
                dtgHeaderBar1.EnableButtonDevice = true;
                dtgHeaderBar1.EnableToDeviceButton = !isLock;
            }

            // When locked, only the second button is shown, relabeled Close.
            if (isLock)
            {
                dtgButtonControl1.ShowButton1 = false;
                dtgButtonControl1.ShowButton2 = true;
                dtgButtonControl1.ShowButton3 = false;
                dtgButtonControl1.ShowButton4 = false;
                dtgButtonControl1.Button2Text = _objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
            }
            else
            {
                dtgButtonControl1.ShowButton1 = true;
                dtgButtonControl1.ShowButton2 = true;
                dtgButtonControl1.ShowButton3 = true;
                dtgButtonControl1.ShowButton4 = false;

            }
            // User level is applied after the lock rules, so it overrides them. Example: an
            // unlocked BasicExpert still ends with only the Close button and no To Device. Other
            // levels keep the lock result.
            switch (_objAlwaysView.UserLevel)
            {
                case SV4USER.Operator:
                    dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = false;
                    dtgHeaderBar1.PrintToolStripMenuItem.Enabled = false;
                    dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                    dtgHeaderBar1.EnableButtonDevice = false;
                    dtgHeaderBar1.EnableToDeviceButton = false;
                    dtgButtonControl1.ShowButton1 = false;
                    dtgButtonControl1.ShowButton2 = true;
                    dtgButtonControl1.ShowButton3 = false;
                    dtgButtonControl1.ShowButton4 = false;
                    dtgButtonControl1.Button2Text = _objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
                    break;
                case SV4USER.BasicExpert:

                    dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                    dtgHeaderBar1.EnableButtonDevice = true;
                    dtgHeaderBar1.EnableToDeviceButton = false;
                    dtgButtonControl1.ShowButton1 = false;
                    dtgButtonControl1.ShowButton2 = true;
                    dtgButtonControl1.ShowButton3 = false;
                    dtgButtonControl1.ShowButton4 = false;
                    dtgButtonControl1.Button2Text = _objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
                    break;
            }
        }

        #region Header Bar events

        private void NavigationToolStripMenuItemClick(object sender, EventArgs e)
        {
            DTMHelper.NavigationToolStripMenuItem(dtgHeaderBar1, splitContainer1);
        }

        private void DtgHeaderBar1HeaderClick(object sender, EventArgs e)
        {
            DTMHelper.ParameterizeHeaderClick(dtgHeaderBar1);
        }

        private void IdentficationToolStripMenuItemClick(object sender, EventArgs e)
        {
            // For Showing or Hiding the Identification Button of HeaderBar.
            DTMHelper.IdentficationToolStripMenuItem(dtgHeaderBar1);
        }

        private void OnDBClicked(object sender, EventArgs e)
        {
            // The Database and Device buttons may change the data source, and it comes back
            // through the ref into _dblDataSet.
            DTMHelper.OnDBClicked(_svItems, _objDlg, dtgHeaderBar1, _objAlwaysView, ref _dblDataSet, _strInvokeID);
        }

        private void OnDvcClicked(object sender, EventArgs e)
        {
            DTMHelper.OnDvcClicked(_svItems, _objDlg, dtgHeaderBar1, _objAlwaysView, ref _dblDataSet, _strInvokeID);
        }

        private void DtgHeaderBar1ToDeviceButtonClick(object sender, EventArgs e)
        {
            DTMHelper.ToDeviceButtonClick(_svItems, _objDlg, _objAlwaysView, _strInvokeID);
        }

        private void DtgHeaderBar1FromDeviceClick(object sender, EventArgs e)
        {
            DTMHelper.FromParamDeviceClick(_svItems, _objDlg, _objAlwaysView, _strInvokeID);
        }

        private void DtgHeaderBar1PrintButtonClick(object sender, EventArgs e)
        {
            DTMHelper.ParamPrintButtonClick(_objAppManager);
        }

        private void CloseToolStripMenuItemClick(object sender, EventArgs e)
        {
            DTMHelper.ParameterizeCloseGUI(_svItems, _strInvokeID);
        }

        #endregion Header Bar events

        #region Control Button events

        private void DtgButtonControl1CloseButtonClick(object sender, EventArgs e)
        {
            DTMHelper.ParameterizeCloseGUI(_svItems, _strInvokeID);
        }

        private void DtgButtonControl1CancelButtonClick(object sender, EventArgs e)
        {
            // Discards pending edits and sets _blnDontSave, so PrepareToRelease skips the save
            // prompt on the way out.
            dtgCtrlItemHandler1.DiscardDataChanges();
            _blnDontSave = true;
            DTMHelper.ParameterizeCloseGUI(_svItems, _strInvokeID);
        }


        private void DtgButtonControl1OkButtonClick(object sender, EventArgs e)
        {

            try
            {
                // Reset so that, if the view stays open after Cancel in a dialog, a later release
                // prompts again.
                _blnDontSave = false;

                SaveChanges(EnumCaller.OK, "Parameterize_Download");

            }
            catch (NullReferenceException nullException)
            {
                DTMHelper.CloseOnError(_svItems, nullException, _objDlg, _objAlwaysView, _strInvokeID);
                return;
            }
        }

        private void DtgButtonControl1ApplyButtonClick(object sender, EventArgs e)
        {
            try
            {
                _blnDontSave = false;

                // Apply commits and may download, but the view stays open.
                SaveChanges(EnumCaller.Apply, "Parameterize_Download");
            }
            catch (NullReferenceException nullException)
            {
                DTMHelper.CloseOnError(_svItems, nullException, _objDlg, _objAlwaysView, _strInvokeID);
                return;
            }
        }

        #endregion Control Button events

        private void DtgHeaderBar1NavigationClick(object sender, EventArgs e)
        {
            DTMHelper.NavigationClick(dtgHeaderBar1, splitContainer1);
        }

        #endregion Paramterize Events

        #region DTM Overview 

        // This is the Click Event for DTM  Help Button.
        private void HelpDTMToolStripMenuItemClick(object sender, EventArgs e)
        {
            try
            {
                // The help file name comes from the items. The country code is converted to an
                // integer to choose the help language.
                string sHelpFilepath = _svItems.FetchHelpFileName();
                _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), sHelpFilepath);
            }
            catch (NullReferenceException)
            {
                // Only a NullReferenceException is reported, as a help error dialog.
                _objDlg.DTGErrorMsg(COMPONENT_NAME, SeverityLevel.Error, _objAlwaysView.LoadResString("ERROR_HELP"));
                            }
        }

        private void BtnDeviceSetupSensorClick(object sender, EventArgs e)
        {
            // Each overview button opens a section through the same ShowControl key as the
            // matching tree node. The Ext handlers belong to the buttons on the enhanced overview.
            ShowControl("DEVSETUP_SENSOR");
        }

        private void BtnDeviceSetupTransmitterClick(object sender, EventArgs e)
        {
            ShowControl("DEVSETUP_TRANSMITTER");
        }

        private void BtnTotalizerClick(object sender, EventArgs e)
        {
            ShowControl("TOTALIZER");
        }

        private void BtnDiagnosticsClick(object sender, EventArgs e)
        {
            ShowControl("DIAGNOSTICS");
        }

        private void BtnDeviceInfoTransmitterClick(object sender, EventArgs e)
        {
            ShowControl("DEVINFO_TRANSMITTER");
        }

        private void BtnDeviceInfoSensorClick(object sender, EventArgs e)
        {
            ShowControl("DEVINFO_SENSOR");
        }

        private void BtnDigitalOutputClick(object sender, EventArgs e)
        {
            ShowControl("DIGITALOUTPUT");
        }

        private void BtnModbusClick(object sender, EventArgs e)
        {
            ShowControl("MODBUS");
        }

        private void BtnExtSensorClick(object sender, EventArgs e)
        {
            ShowControl("DEVSETUP_SENSOR");
        }

        private void BtnExtTransmitterClick(object sender, EventArgs e)
        {
            ShowControl("DEVSETUP_TRANSMITTER");
        }

        private void BtnExtTotalizerClick(object sender, EventArgs e)
        {
            ShowControl("TOTALIZER");
        }

        private void BtnExtDiagnosticsClick(object sender, EventArgs e)
        {
            ShowControl("DIAGNOSTICS");
        }

        private void BtnExtDeviceInfoTransmitterClick(object sender, EventArgs e)
        {
            ShowControl("DEVINFO_TRANSMITTER");
        }

        private void BtnExtDeviceInfoSensorClick(object sender, EventArgs e)
        {
            ShowControl("DEVINFO_SENSOR");
        }

        private void BtnExtDigitalOutputClick(object sender, EventArgs e)
        {
            ShowControl("DIGITALOUTPUT");
        }

        private void BtnCurrentOutputClick(object sender, EventArgs e)
        {
            ShowControl("CURRENTOUTPUT");
        }

        private void BtnDigitalInputClick(object sender, EventArgs e)
        {
            ShowControl("DIGITALINPUT");
        }

        private void BtnExtModbusClick(object sender, EventArgs e)
        {
            ShowControl("MODBUS");
        }

        private void BtnDisplayClick(object sender, EventArgs e)
        {
            ShowControl("DISPLAY");
        }
        #endregion DTM Overview
        #endregion Event Handeler
    }
}
