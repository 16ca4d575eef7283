/*
 * Hosts an easy-setup page for current output 1 as a COM-registered ActiveX control inside a
 * device type manager. IDtmActiveXControl.Init takes the FDT manager callback from the DTM,
 * fetches the always-view and applet item manager, and registers this control as a view. Starting
 * the form leads to IView.SetAppletItemManagRef, which builds the item set, registers the items
 * the page watches, refreshes captions, locks the output group for a MINT transmitter and
 * subscribes to culture changes. IView.NotifyChanged then reacts to item changes, and
 * NextClickedinEasySetup picks the following page from the option card slots. Destroy or
 * PrepareToRelease undo the registrations through Cleanup.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Jigfdt.Fdt100;

using DRAVEVIO.DTM500.Library;
using GALNOBEX.Src;

namespace CYVAREX.Src.EasySetup
{
    /// <summary>
    /// Easy setup page for the output value of current output 1.
    /// </summary>
    public sealed class EasySetupCurrentOutput1 : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {
        /* Constants */
        private const string STR_COMPONENT_NAME = "EasySetup_CurrentOutput1";
        /// <summary>
        /// InitControls applies this after InitializeComponent, so it replaces the designer's combo
        /// width of 225 with 150.
        /// </summary>
        private const int COMBO_WIDTH = 150;
        /* Private Variables */
        private IAlwaysView _objAlwaysView;
        /// <summary>
        /// Set in Init from the FDT manager, then replaced in SetAppletItemManagRef by the manager
        /// passed there; cleared in Cleanup's finally block.
        /// </summary>
        private IAppletItemManager _objAppManager;
        /// <summary>
        /// Culture used for Convert calls. It is built from the always-view country code in
        /// SetAppletItemManagRef and rebuilt on each culture change, and is null until then.
        /// </summary>
        private CultureInfo _objCurrentCulture;
        /// <summary>
        /// Obtained by casting the DTM passed to Init; stays null when the DTM does not implement
        /// the callback, which makes Init return false.
        /// </summary>
        private IFDTManagerCallback _objFDTManagerRef;
        private readonly IDlgHelp _objHelp;
        /// <summary>
        /// Kept in a field because the registration calls take the view by ref.
        /// </summary>
        private IView _objIView;
        /// <summary>
        /// Item set for this view, created in SetAppletItemManagRef. While it is non-null,
        /// Cleanup's finally block still has to unregister the view and dispose it.
        /// </summary>
        private DTGSVItems _objSvItems;
        /// <summary>
        /// Stored only when Init succeeds; CloseActivex uses it to close this control.
        /// </summary>
        private string _strInvokeID;
        /* Others */
        private bool _blnDisposed;
        /// <summary>
        /// Set by IResource.IsLaunchedFromEasySetUp; when true, PrepareToRelease closes the ActiveX
        /// before cleaning up.
        /// </summary>
        private bool _blnIsLaunchedfromEasySetup;
        /// <summary>
        /// Shared trace helper; every caught exception in this class is logged through it.
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        #region Constructor


        /// <summary>
        /// Constructs the easy setup page.
        /// </summary>
        public EasySetupCurrentOutput1()
        {
            // Must run before InitControls, because it creates cboOutputValueCO1.
            InitializeComponent();
            _objHelp = new DlgHelp();
            // The F1 handler reads _objSvItems and _objAlwaysView, so it needs Init and
            // SetAppletItemManagRef to have run first.
            HelpRequested += onHelpRequested;
            //Initialize the style of the folder and tree
            InitControls();
        }
        #endregion Constructor

        /// <summary>
        /// Registry file.
        /// </summary>
        /// <param name="type">Represents type.</param>
        [ComRegisterFunction, ComVisible(false)]
        private static void RegisterFunction(Type type)
        {
            // Runs during COM registration because of ComRegisterFunction. It adds the keys that
            // mark the class as a control under its CLSID key.
            try
            {
                // Opened writable. It returns null when the CLSID key does not exist, and then
                // nothing below is written.
                RegistryKey objRKey = Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);
                if (objRKey != null)
                {
                    objRKey.CreateSubKey("Control");
                    objRKey.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                    RegistryKey objMisStatus = objRKey.CreateSubKey("MiscStatus");
                    if (objMisStatus != null)
                    {
                        objMisStatus.SetValue("", "131457");
                    }
                    RegistryKey objTypeLib = objRKey.CreateSubKey("TypeLib");
                    if (objTypeLib != null)
                    {
                        // The default value is the assembly's type library GUID in braced "B"
                        // format.
                        objTypeLib.SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                    }
                }
                CultureInfo objCultureInfo = CultureInfo.InvariantCulture;
                Version objVersion = type.Assembly.GetName().Version;
                if (objRKey != null)
                {
                    RegistryKey objVersionKey = objRKey.CreateSubKey("Version");
                    if (objVersionKey != null)
                    {
                        objVersionKey.SetValue("", objVersion.Major.ToString(objCultureInfo) + "." + objVersion.Minor.ToString(objCultureInfo));
                    }
                    objRKey.Close();
                }
            }
            catch (System.Security.SecurityException)
            {
                // Only SecurityException is caught here, so other registry errors reach the
                // registration caller.
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }

        }


        /// <summary>
        /// UnregisterFunction() method used to unregister.
        /// </summary>
        /// <param name="type">Represents type.</param>
        [ComVisible(false), ComUnregisterFunction]

        private static void Unregisterfunction(Type type)
        {
            try
            {
                // Removes the whole CLSID tree, including every key that RegisterFunction added.
                Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
            catch (ArgumentException)
            {
                // ArgumentException means the key was absent; it is logged and not rethrown.
                DebugTrace.LogError("Parameterize", " no such registry key ");
            }
        }

        /// <summary>
        /// RefreshUI() method will be used to refresh the labels and groupboxes onCulturechanged event.
        /// </summary>
        private void RefreshUI()
        {
            // Does nothing until Init has fetched the always-view; the label and the group box
            // both get the "EASYSETUP" resource text.
            if (_objAlwaysView != null)
            {
                // Lables
                lblWindowName.Text = _objAlwaysView.LoadResString("EASYSETUP");
                // GroupBoxes
                grpCO1OutputValue.Text = _objAlwaysView.LoadResString("EASYSETUP");
            }
        }

        /// <summary>
        /// Initializes the Combos
        /// </summary>
        private void InitControls()
        {
            cboOutputValueCO1.ComboWidth = COMBO_WIDTH;
        }

        /// <summary>
        /// Cleanup the local resources
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // A later call skips this body, but the finally block still runs. Because
                // _objSvItems is nulled there, that second pass does nothing.
                if (_blnDisposed)
                    return;
                // Uninitializing CtrlItemHandler
                if (dtgCtrlItemHandler1 != null)
                {
                    // The item handler is unregistered before its reference is dropped below.
                    dtgCtrlItemHandler1.UnRegister();
                }

                // Cleanup the reference variables
                if (_objAlwaysView != null)
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                _objFDTManagerRef = null;
                _objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                // Set last, so if an earlier step throws, the flag stays false and a later call
                // tries again.
                _blnDisposed = true;
            }
            catch (NullReferenceException nullReferenceException)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.OnlyAssert, nullReferenceException.Message + nullReferenceException.StackTrace);
            }
            finally
            {
                // Runs on the early return and after exceptions too, so the view is always
                // unregistered from the manager and the item set disposed once.
                if (_objSvItems != null)
                {
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                    _objAppManager = null;
                }
            }
        }

        #region IContextHelp Members

        int IContextHelp.ContextHelpID
        {
            // Fixed context help id reported to the host.
            get { return 1146; }
        }
        #endregion

        #region IDtmActiveXContorl Interface

        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                // A null DTM fails at once, before any state is touched.
                if (dtm == null)
                {
                    return false;
                }

                // If the cast gives null, blnStatus stays false below and Init returns false.
                _objFDTManagerRef = dtm as IFDTManagerCallback;

                // Check the Validity of FDT Interface.
                bool blnStatus = false;

                #region Start Always
                IDTMStartAlwaysCallback objStartAlwaysRef;
                if (_objFDTManagerRef != null)
                {
                    objStartAlwaysRef = _objFDTManagerRef.FetchStartAlwaysView();
                    // A direct cast; a returned object that is not an IAlwaysView throws, and the
                    // general handler turns that into false.
                    _objAlwaysView = (IAlwaysView)objStartAlwaysRef;
                }
                #endregion

                #region Register with FDT Interface
                _objIView = this;
                if (_objFDTManagerRef != null)
                {
                    // Registers this control as the view for this invoke id and function call;
                    // false from here ends Init.
                    blnStatus = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId,
                                                                              functionCall);
                }
                if (blnStatus == false)
                {
                    return false;
                }
                #endregion

                #region Initialize AppletMan
                // Reached only after registration succeeded, so _objFDTManagerRef is non-null
                // here.
                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
                #endregion

                #region Helper Class
                // Shares the manager and always-view through static DTMHelper properties, which
                // NextClickedinEasySetup and DensiMassOnOffChanged call into.
                DTMHelper.AppletItemManager = _objAppManager;
                DTMHelper.ObjAlwaysView = _objAlwaysView;
                #endregion

                #region internal start form (call SetAppletItemManagerReg)
                // Passes the full type name of this class along with the view reference.
                GeneralCodes genCode = _objAppManager.fncStartFormbyRef(ref _objIView, "CYVAREX.Src.EasySetup.EasySetupCurrentOutput1");
                // _objSvItems is assigned only in SetAppletItemManagRef, so this publishes
                // whatever that call left, or null if it has not run.
                DTMHelper.ObjSvItems = _objSvItems;
                #endregion

                if (genCode != GeneralCodes.SUCCESS)
                {
                    return false;
                }
                // The invoke id is kept only on success, so CloseActivex never receives an id from
                // a failed Init.
                _strInvokeID = invokeId;
                return true;
            }
            catch (NullReferenceException nullReferenceException)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.OnlyAssert, nullReferenceException.Message + nullReferenceException.StackTrace);
                return false;
            }
            catch (Exception exception)
            {
                // Any failure is logged and reported as false, never thrown to the host.
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.OnlyAssert, exception.Message + exception.StackTrace);
                return false;
            }
        }
        /// <summary>
        /// Closes the ActiveX through the item set when launched from easy setup, which needs
        /// _objSvItems to exist, then cleans up; it always returns true.
        /// </summary>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            if (_blnIsLaunchedfromEasySetup)
                _objSvItems.CloseActivex(_strInvokeID);
            Cleanup();
            return true;
        }

        #endregion

        #region IResource Members

        string IResource.GetTextFromResource(string resourceId)
        {
            // Returns null before Init has set the always-view.
            if (_objAlwaysView != null)
            {
                return _objAlwaysView.LoadResString(resourceId);
            }
            return null;
        }

        bool IResource.IsLaunchedfromMDI
        {
            // The host's value is ignored.
            set { }
        }

        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Forwards audit-trail changes to the FDT manager, which needs Init to have set the
            // callback.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        /// <summary>
        /// Data state updates are ignored by this page.
        /// </summary>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        Icon IResource.GetIconFromResource(string resourceId)
        {
            if (_objAlwaysView != null)
            {
                return (Icon)_objAlwaysView.LoadResIcon(resourceId);
            }
            return null;
        }

        Image IResource.GetImageFromResource(string resourceId)
        {
            if (_objAlwaysView != null)
            {
                return (Image)_objAlwaysView.LoadResImage(resourceId);
            }
            return null;
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
            _blnIsLaunchedfromEasySetup = true;
        }

        /// <summary>
        /// Chooses the next page index. Slot 1 equal to 1 gives 18; otherwise slot 2 equal to 1
        /// gives 19; otherwise 20. For example, slot 1 = 0 and slot 2 = 1 gives 19. isError is
        /// never changed.
        /// </summary>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool IsLastControl, ref bool isError)
        {
            uint optionCardTypeSlot1 = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot1", false);
            uint optionCardTypeSlot2 = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot2", false);
            if (optionCardTypeSlot1 == 1)
            {
                nextControlIndex = 18;
            }
            else if (optionCardTypeSlot2 == 1)
            {
                nextControlIndex = 19;
            }
            else
            {
                nextControlIndex = 20;
            }
            IsLastControl = false;
        }
        #endregion

        #region IView Members

        /// <summary>
        /// Returns ViewResult depends on operation.
        /// </summary>
        /// <returns>Returns ViewResult onSuccess as Sucess.</returns>
        ViewResult IView.Destroy()
        {
            // Shares Cleanup with PrepareToRelease and always reports success (the enum is spelled
            // Sucess).
            Cleanup();
            return ViewResult.Sucess;
        }

        /// <summary>
        /// Hides the applet.
        /// </summary>
        /// <returns>ViewResult.Sucess.</returns>
        ViewResult IView.Hide()
        {
            return ViewResult.Sucess;
        }
        /// <summary>
        /// NotifyChanged() method execute when ever any value change occurs.
        /// </summary>
        /// <param name="lAppletItemHandle">Represents AppletItemHandle for corresponding Item.</param>
        /// <param name="bShadowValue">True if the value ware read from the shadow.</param>
        /// <param name="lStateInfo">state information for corresponding item.</param>
        /// <param name="lUserlong">user data storage of the applet item.</param>
        /// <returns>ViewResult.Sucess, or ViewResult.Failure if the item is not available.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // A state of 0 is treated as nothing to handle and returns success before any
                // lookup.
                if (lStateInfo == 0)
                {
                    return ViewResult.Sucess;
                }
                // Fails when called before SetAppletItemManagRef has built the item set.
                if (_objSvItems == null)
                {
                    return ViewResult.Failure;
                }
                DTGSVItem objSvItem = _objSvItems.GetItemByHandle(lAppletItemHandle);
                if (objSvItem == null)
                {
                    return ViewResult.Failure;
                }
                object objSvItemValue = _objSvItems.GetItemCurrentValue(objSvItem);
                switch (objSvItem.ItemName)
                {
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        // Both release items are read as a boolean in the current culture; true
                        // closes the ActiveX for the stored invoke id.
                        bool blnGoOffline = Convert.ToBoolean(objSvItemValue, _objCurrentCulture);
                        if (blnGoOffline)
                        {
                            _objSvItems.CloseActivex(_strInvokeID);
                        }
                        break;
                    case "PhysicalBlockFEB_transmType":
                        {
                            // The host may notify from another thread. BeginInvoke queues the
                            // update on the UI thread and returns before it runs.
                            if (InvokeRequired)
                            {
                                MethodInvoker transmitterTypeChanged = TransmitterTypeChanged;
                                BeginInvoke(transmitterTypeChanged);
                            }
                            else
                            {
                                TransmitterTypeChanged();
                            }
                        }
                        break;
                    // A change in this state rewrites which output mapping options are allowed;
                    // unlisted item names fall through with success.
                    case "PrimaryCalcs_DensiMassEnabledState":
                        {
                            if (InvokeRequired)
                            {
                                MethodInvoker densiMassOnOffChanged = DensiMassOnOffChanged;
                                BeginInvoke(densiMassOnOffChanged);
                            }
                            else
                            {
                                DensiMassOnOffChanged();
                            }
                        }
                        break;

                }

                return ViewResult.Sucess;
            }
            catch (NullReferenceException nullReferenceException)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.OnlyAssert, nullReferenceException.Message + nullReferenceException.StackTrace);
                // Exceptions are logged but still reported as success, unlike
                // SetAppletItemManagRef, which reports Failure.
                return ViewResult.Sucess;
            }
            catch (Exception exception)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.OnlyAssert, exception.Message + exception.StackTrace);
                return ViewResult.Sucess;
            }
        }

        /// <summary>
        /// SetAppletItemManagRef() used to Set AppletIemManagerRef into System items and Register Files.
        /// </summary>
        /// <param name="lViewHandle">Represents View Handle for the Tabsheet.</param>
        /// <param name="clsAppletItemManager">Represents appletitem list of item for tabsheet.</param>
        /// <returns>ViewResult depends on operation.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Replaces the manager fetched in Init with the one for this view.
                _objAppManager = clsAppletItemManager;
                bool blnItemStatus = true;

                // The item set is bound to this view handle; NotifyChanged and Cleanup both depend
                // on it.
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                // A sequence manager is constructed over the item set; no reference to it is kept
                // here.
                new DTGSequenceManager(_objSvItems);

                // Needs the always-view from Init; if it is null, the exception below turns this
                // call into Failure.
                _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);

                #region Initializing CtrlItemHandler
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);
                #endregion

                #region Register items to be used.
                // A failure here returns immediately, so captions, the transmitter lock and the
                // culture subscription are all skipped.
                if (!_objSvItems.RegisterFDTItems())
                    return ViewResult.Failure;
                // A failed single Register only clears blnItemStatus. Registration continues, the
                // UI is still refreshed, and the method returns Failure at the end.
                if (_objSvItems.Register(DataTypeId.Boolean, "&&private&&PreparetoRelease", false, DTGSVItemType.ActiveXItem) == null)
                {
                    blnItemStatus = false;
                }
                if (_objSvItems.Register(DataTypeId.Boolean, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.ActiveXItem) == null)
                {
                    blnItemStatus = false;
                }
                if (_objSvItems.Register(DataTypeId.Enum, "PhysicalBlockFEB_transmType", false, DTGSVItemType.ActiveXItem) == null)
                {
                    blnItemStatus = false;
                }
                if (_objSvItems.Register(DataTypeId.Enum, "PhysicalBlock_optioncardSlot1", true, DTGSVItemType.ActiveXItem) == null)
                {
                    blnItemStatus = false;
                }
                if (_objSvItems.Register(DataTypeId.Enum, "PhysicalBlock_optioncardSlot2", true, DTGSVItemType.ActiveXItem) == null)
                {
                    blnItemStatus = false;
                }
                if (_objSvItems.Register(DataTypeId.Enum, "PrimaryCalcs_DensiMassEnabledState", true, DTGSVItemType.ActiveXItem) == null)
                {
                    blnItemStatus = false;
                }
                if (_objSvItems.Register(DataTypeId.Enum, "dummyobjectforregistration", false, DTGSVItemType.ActiveXItem) == null)
                {
                    blnItemStatus = false;
                }
                #endregion

                // UI updates are marshalled to the UI thread when the caller is on another thread.
                if (InvokeRequired)
                {
                    MethodInvoker refreshUI = RefreshUI;
                    BeginInvoke(refreshUI);
                }
                else
                {
                    RefreshUI();
                }
                // Applies the transmitter-type lock once at startup; NotifyChanged reapplies it
                // when the type item changes.
                if (InvokeRequired)
                {
                    MethodInvoker transmitterTypeChanged = TransmitterTypeChanged;
                    BeginInvoke(transmitterTypeChanged);
                }
                else
                {
                    TransmitterTypeChanged();
                }
                // Subscribed last, after the item set exists; Cleanup removes this handler.
                RegisterEvent();
                return blnItemStatus ? ViewResult.Sucess : ViewResult.Failure;
            }
            catch (NullReferenceException nullReferenceException)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.OnlyAssert, nullReferenceException.Message + nullReferenceException.StackTrace);
                return ViewResult.Failure;
            }
            catch (Exception exception)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.OnlyAssert, exception.Message + exception.StackTrace);
                return ViewResult.Failure;
            }
        }

        /// <summary>
        /// Shows the AppletItems.
        /// </summary>
        /// <returns>ViewResult.Sucess.</returns>
        ViewResult IView.Show()
        {
            return ViewResult.Sucess;
        }

        #endregion

        #region Event Handling

        /// <summary>
        /// Register Event to refresh GUI when culture changed.
        /// </summary>
        private void RegisterEvent()
        {
            try
            {
                // The handler is attached to the always-view, whose culture event drives caption
                // refreshes.
                _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
            }
            catch (ThreadAbortException)
            {
            }
        }

        #endregion

        #region Culture
        /// <summary>
        /// Events to be executed when culture changed.
        /// </summary>
        /// <param name="sender">sender control.</param>
        /// <param name="ca">culture information through cultureargs.</param>
        void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // The culture is rebuilt before the refresh so that later Convert calls use the new
            // country code.
            _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);

            if (InvokeRequired)
            {
                MethodInvoker refreshUI = RefreshUI;
                BeginInvoke(refreshUI);
            }
            else
            {
                RefreshUI();
            }

        }
        #endregion

        private void EnableDisableGUIBasedOnConnectState()
        {
            // Reads the connect item as a 16-bit number and maps it to ConnectState; the whole
            // control is enabled only when Online.
            ConnectState currentConnectState = (ConnectState)Convert.ToInt16(_objSvItems.GetItemCurrentValue("&&private&&Connect"), _objCurrentCulture);

            if (currentConnectState == ConnectState.Online)
            {
                Enabled = true;
            }
            else
            {
                Enabled = false;
            }
        }
        /// <summary>
        /// Runs on the UI thread; it is called from SetAppletItemManagRef and whenever
        /// PhysicalBlockFEB_transmType changes.
        /// </summary>
        private void TransmitterTypeChanged()
        {
            // The group is re-enabled first so that a change away from MINT unlocks it again;
            // only a MINT transmitter leaves it disabled.
            grpCO1OutputValue.Enabled = true;

            // Reads the transmitter type from the always-view, so Init must have set it.
            if (_objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.MINT_VERSION)
            {
                grpCO1OutputValue.Enabled = false;
            }


        }

        private void DensiMassOnOffChanged()
        {
            // Reads the current state through DTMHelper, which Init wired to this page's manager.
            uint densiMass = DTMHelper.GetUIntObjectValue("PrimaryCalcs_DensiMassEnabledState", false);

            int[] byaEnable;
            // A value of 0 enables the first four of ten entries and disables the rest; any other
            // value, such as 2, enables all ten.
            if (densiMass == 0)
                byaEnable = new int[] { 1, 1, 1, 1, 0, 0, 0, 0, 0, 0 };
            else
                byaEnable = new int[] { 1, 1, 1, 1, 1, 1, 1, 1, 1, 1 };

            // Writes the enable flags to the limit object that belongs to the combo's
            // Coordinator_outputMappingCO1 object.
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_outputMappingCO1", byaEnable);
        }

        #region IDisposable Members

        /// <summary>
        /// A reference to a container object which contains a collection of components.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel2;
        private Label lblWindowName;
        private Panel panel1;
        /// <summary>
        /// A hidden handler, registered in SetAppletItemManagRef and unregistered and nulled in
        /// Cleanup.
        /// </summary>
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        /// <summary>
        /// Bound by the designer to Coordinator_outputMappingCO1; InitControls narrows its width.
        /// </summary>
        private DTGLblCmbUnit cboOutputValueCO1;
        private GroupBox grpCO1OutputValue;
        /// <summary>
        /// Used to clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; item-set teardown happens in Cleanup
            // through Destroy or PrepareToRelease.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanel1 = new TableLayoutPanel();
            panel2 = new Panel();
            lblWindowName = new Label();
            panel1 = new Panel();
            grpCO1OutputValue = new GroupBox();
            cboOutputValueCO1 = new DTGLblCmbUnit();
            dtgCtrlItemHandler1 = new DTGCtrlItemHandler();
            tableLayoutPanel1.SuspendLayout();
            panel2.SuspendLayout();
            panel1.SuspendLayout();
            grpCO1OutputValue.SuspendLayout();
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
            panel2.BackColor = Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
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
            panel1.BackColor = Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(grpCO1OutputValue);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(0, 29);
            panel1.Margin = new Padding(0);
            panel1.Name = "panel1";
            panel1.Size = new Size(788, 685);
            panel1.TabIndex = 1;
            // 
            // grpCO1OutputValue
            // 
            grpCO1OutputValue.Controls.Add(cboOutputValueCO1);
            grpCO1OutputValue.Location = new Point(13, 12);
            grpCO1OutputValue.Name = "grpCO1OutputValue";
            grpCO1OutputValue.Size = new Size(420, 57);
            grpCO1OutputValue.TabIndex = 4;
            grpCO1OutputValue.TabStop = false;
            grpCO1OutputValue.Text = "Easy Setup";
            // 
            // cboOutputValueCO1
            // 
            cboOutputValueCO1.AlignmentLabel = ContentAlignment.MiddleLeft;
            cboOutputValueCO1.AlignmentUnit = ContentAlignment.MiddleLeft;
            cboOutputValueCO1.AutoCompleteMode = AutoCompleteMode.None;
            cboOutputValueCO1.AutoCompleteSource = AutoCompleteSource.None;
            cboOutputValueCO1.BackColorControl = SystemColors.Window;
            cboOutputValueCO1.CaptionLabel = "Curr.Out 31/32/Uco";
            cboOutputValueCO1.CaptionUnit = null;
            cboOutputValueCO1.ComboWidth = 225;
            cboOutputValueCO1.CycleTimeCombo = 0;
            cboOutputValueCO1.DataSource = null;
            cboOutputValueCO1.DrawMode = DrawMode.Normal;
            cboOutputValueCO1.DropDownHeight = 106;
            cboOutputValueCO1.DropDownStyle = ComboBoxStyle.DropDownList;
            cboOutputValueCO1.DropDownWidth = 100;
            cboOutputValueCO1.Editable = true;
            cboOutputValueCO1.FlatStyle = FlatStyle.Standard;
            cboOutputValueCO1.FormatInfo = null;
            cboOutputValueCO1.FormattingEnabled = true;
            cboOutputValueCO1.IntegralHeight = true;
            cboOutputValueCO1.ItemHeight = 13;
            cboOutputValueCO1.LabelTextId = "CURRENTOUT1_OUTPUTVALUE";
            cboOutputValueCO1.LeftCombo = 155;
            cboOutputValueCO1.LeftLabel = 0;
            cboOutputValueCO1.LeftUnit = 386;
            cboOutputValueCO1.Location = new Point(10, 19);
            cboOutputValueCO1.MaxDropDownItems = 8;
            cboOutputValueCO1.MaxLength = 0;
            cboOutputValueCO1.Name = "cboOutputValueCO1";
            cboOutputValueCO1.ObjectNameCombo = "Coordinator_outputMappingCO1";
            cboOutputValueCO1.ObjectNameUnit = "";
            cboOutputValueCO1.RegisterStatusCombo = false;
            cboOutputValueCO1.RegisterStatusUnit = false;
            cboOutputValueCO1.SelectedIndex = -1;
            cboOutputValueCO1.SelectedItem = null;
            cboOutputValueCO1.SelectedValue = null;
            cboOutputValueCO1.SetIcon = ComboParameterIcon.NONE;
            cboOutputValueCO1.ShowIcon = true;
            cboOutputValueCO1.Size = new Size(416, 21);
            cboOutputValueCO1.Sorted = false;
            cboOutputValueCO1.SuppressResize = true;
            cboOutputValueCO1.TabIndex = 1;
            cboOutputValueCO1.Tag = "1";
            cboOutputValueCO1.ToolTipIcon = null;
            cboOutputValueCO1.ToolTipText = "";
            cboOutputValueCO1.UnitTextId = "";
            cboOutputValueCO1.VisibleLabel = true;
            cboOutputValueCO1.VisibleUnit = true;
            cboOutputValueCO1.WidthLabel = 125;
            cboOutputValueCO1.WidthUnit = 28;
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
            // EasySetupCurrentOutput1
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            Controls.Add(tableLayoutPanel1);
            Controls.Add(dtgCtrlItemHandler1);
            Margin = new Padding(0);
            Name = "EasySetupCurrentOutput1";
            Size = new Size(788, 714);
            tableLayoutPanel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel1.ResumeLayout(false);
            grpCO1OutputValue.ResumeLayout(false);
            ResumeLayout(false);

        }

        #endregion

        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // The help file name comes from the item set, so this needs SetAppletItemManagRef to
            // have run.
            string objRelativeHelpFilePath = this._objSvItems.FetchHelpFileName();
            // The always-view country code is converted to an integer and passed to the help
            // dialog with the file path.
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), objRelativeHelpFilePath);
        }
    }
}
