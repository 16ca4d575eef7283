/*
 * Shows one easy-setup wizard page as a COM-registered ActiveX user control with a single combo
 * bound to the device object DigitalOutput_DO2_Mode. The host first calls IDtmActiveXControl.Init,
 * which gets the always-view and applet item manager through IFDTManagerCallback, registers this
 * view and starts the form. SetAppletItemManagRef builds the DTGSVItems, registers the items the
 * page listens to, and publishes the items, manager and always-view into the static DTMHelper,
 * which the DO2 limit update and the page routing read through. NotifyChanged then reacts to
 * release requests and to changes of the DO1 mode, and NextClickedinEasySetup picks the following
 * wizard page. Destroy and PrepareToRelease both end in Cleanup, which can run more than once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using GALNOBEX.Src;
using CYVAREX.Src;
using Jigfdt.Fdt100;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.Security;
using IView = DRAVEVIO.DTM500.Library.IView;
namespace CYVAREX.Src.EasySetup
{
    #region Class EasySetupDo2Function
    /// <summary>
    /// Class to display easy setup hart generic parameters.
    /// </summary>
    public sealed class EasySetupDo2Function : UserControl, IView, IResource, IDtmActiveXControl, IContextHelp
    {
        #region Variables
        /// <summary>
        /// Singleton trace helper; every catch block in this class logs through it with
        /// STR_COMPONENT_NAME and high severity.
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Component tag written with every trace message from this class.
        /// </summary>
        private const string STR_COMPONENT_NAME = "DO2_Function";
        /// <summary>
        /// Width applied in InitControls, overriding the 188 that the designer sets on the same
        /// combo.
        /// </summary>
        private const int COMBO_WIDTH = 150;
        /// <summary>
        /// Instance of AlwaysView
        /// </summary>
        private IAlwaysView _objAlwaysView;

        /// <summary>
        /// Instance of Help class
        /// </summary>
        private readonly IDlgHelp _objHelp;

        /// <summary>
        /// Instance of FDT Manager
        /// </summary>
        private IFDTManagerCallback _objFDTManagerRef;
        /// <summary>
        /// Instance of DTG items
        /// </summary>
        private DTGSVItems _objSvItems;
        /// <summary>
        /// Instance of AppletItem Manager
        /// </summary>
        private IAppletItemManager _objAppManager;

        /// <summary>
        /// Set by IResource.IsLaunchedFromEasySetUp; when true, PrepareToRelease asks the SV items
        /// to close the ActiveX under the stored invoke ID before cleaning up.
        /// </summary>
        private bool _blnIsLaunchedfromEasySetup;

        /// <summary>
        /// Instance of IView
        /// </summary>
        private IView _objIView;

        /// <summary>
        /// Instance of Invoke ID
        /// </summary>
        private string _strInvokeID;

        /// <summary>
        /// Built from the always-view country code in SetAppletItemManagRef and again on each
        /// culture change; used as the format provider when item values are converted.
        /// </summary>
        private CultureInfo _objCurrentCulture;
        /// <summary>
        /// Is dispose done
        /// </summary>
        private bool _blnDisposed ;

        /// <summary>
        /// Designer container, disposed in Dispose(bool) when disposing is true.
        /// </summary>
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel2;
        private Label lblWindowName;
        private Panel panel1;
        /// <summary>
        /// Hidden item handler, registered with the applet item manager in SetAppletItemManagRef
        /// and unregistered in Cleanup.
        /// </summary>
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private GroupBox grpDO2Function;
        /// <summary>
        /// Bound to DigitalOutput_DO2_Mode through ObjectNameCombo in InitializeComponent.
        /// </summary>
        private DTGLblCmbUnit cboDO2Function;
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public EasySetupDo2Function()
        {
            // Must run first, because InitControls casts cboDO2Function, which only exists once
            // the designer code has created it.
            InitializeComponent();
            _objHelp = new DlgHelp();
            // The F1 handler reads _objSvItems and _objAlwaysView, so help only works after Init
            // and SetAppletItemManagRef have filled them.
            HelpRequested += onHelpRequested;
            InitControls();            
        }

        #region PRIVATE METHODS

        #region COM Registration functions

        /// <summary>
        /// Function to register dll
        /// </summary>
        /// <param name="type"></param>
        [ComVisible(false)]
        [ComRegisterFunction]
        private static void RegisterFunction(Type type)
        {
            // Runs when the assembly is registered for COM and adds subkeys under this type's
            // CLSID key, written in braces format by ToString("B").
            try
            {
                // Open the CLSID\{guid} key 
                RegistryKey key = Registry.ClassesRoot.OpenSubKey(
                                              "CLSID\\" +
                                              type.GUID.ToString("B"),true);

                // If the control is registered as "Insertable" then add the 
                // Insertable key - This places the control in Insert Object dialog
                // Add the Control key - this indicates that this is an ActiveX 
                // control and not just an OLE object
                if (key != null)
                {
                    // The Control subkey marks the class as an ActiveX control, in addition to the
                    // category key added next.
                    key.CreateSubKey("Control");
                    key.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                    // Sets the default value of MiscStatus; CreateSubKey may return null, hence
                    // the check.
                    RegistryKey insertable = key.CreateSubKey("MiscStatus");
                    if (insertable != null) insertable.SetValue("", "131457");

                    // Points the class at the assembly's type library GUID, also in braces format.
                    RegistryKey typeLib = key.CreateSubKey("TypeLib");
                    if (typeLib != null)
                        typeLib.SetValue("",
                                         Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                }
                CultureInfo invariantculture = CultureInfo.InvariantCulture;
                var assemblyVersion = type.Assembly.GetName().Version;
                if (key != null)
                {
                    RegistryKey key1 = key.CreateSubKey("Version");
                    if (key1 != null)
                        key1.SetValue("",
                                      assemblyVersion.Major.ToString(invariantculture) + "." +
                                      assemblyVersion.Minor.ToString(invariantculture));
                    // The CLSID key is closed only here, after both blocks that write under it.
                    key.Close();
                }
            }
            catch (SecurityException)
            {
                // Only SecurityException is caught: it is logged and registration ends without
                // rethrowing, so a missing admin right shows only in the log.
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
        }

        /// <summary>
        /// Function to unregister dll
        /// </summary>
        /// <param name="type"></param>
        [ComUnregisterFunction]
        [ComVisible(false)]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                // Removes the whole CLSID tree, including every subkey RegisterFunction added.
                Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" +
                                                      type.GUID.ToString("B"));               
            }
            catch (SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            }
            catch (ArgumentException)
            {
                // DeleteSubKeyTree throws ArgumentException when the key is absent, for example
                // when the class is unregistered twice; this is logged only.
                DebugTrace.LogError("Parameterize", " no such registry key ");
            }
        }

        #endregion

        /// <summary>
        /// Function to refresh the user interface.
        /// </summary>
        private void RefreshUI()
        {
            // Before Init sets the always-view, the label keeps its previous text.
            if (_objAlwaysView != null)
            {
                // Callers marshal this onto the UI thread with BeginInvoke when needed, because it
                // sets a control's text.
                lblWindowName.Text = _objAlwaysView.LoadResString("EASYSETUP");                
            }
        }

        /// <summary>
        /// Function to reset the properties of controls on the view.
        /// </summary>
        private void InitControls()
        {
            ((DTGIntermediateComboBox)cboDO2Function).ComboWidth = COMBO_WIDTH;
        }

        /// <summary>
        /// Function to perform cleanup
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // Both Destroy and PrepareToRelease call Cleanup. On the second call this return
                // still runs the finally block, but that block finds _objSvItems null and does
                // nothing.
                if (_blnDisposed)
                {
                    return;
                }

                if(dtgCtrlItemHandler1!=null)
                {
                    // Unregisters the handler from the applet item manager before the reference is
                    // dropped below.
                    dtgCtrlItemHandler1.UnRegister();
                }

                _objFDTManagerRef = null;               
                if (_objAlwaysView != null)
                {
                    // Unsubscribes so the always-view no longer holds a delegate to this control.
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                }
                _objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                _blnDisposed = true;
            }
                catch (NullReferenceException ex)
                {
                    // A NullReferenceException is traced, and the finally block still releases the
                    // SV items.
                    _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.HIGH, ex.Message + ex.StackTrace);
                }
            finally
            {

                // Runs on every path, including the early return and a caught exception. It
                // unregisters this view from the applet item manager, then disposes the items;
                // nulling them makes any later run skip this block.
                if (_objSvItems != null)
                {
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                    _objAppManager = null;
                }
            }
        }
        /// <summary>
        /// Returns a fixed context help identifier for this page.
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get
            {
                return 1072;
            }
        }
        #endregion

        #region INTERFACE METHODS



        #region DtmActiveXControl IMPLEMENTATION
        /// <summary>
        /// Initialize the Parameterize view.
        /// </summary>
        /// <param name="invokeId">Invoke id</param>
        /// <param name="functionCall">Function call flag</param>
        /// <param name="dtm">AlwaysView Reference</param>
        /// <returns>True if success otherwise false</returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            // Returns false for a null dtm, a dtm that is not an IFDTManagerCallback, a failed
            // view registration or a nonzero start result; any exception is traced and also turns
            // into false.
            try
            {
                if (dtm == null)
                    return false;

                _objFDTManagerRef = dtm as IFDTManagerCallback;
                var isInvokeSuccess = false;

                if (_objFDTManagerRef != null)
                {
                    // The always-view must be stored before the form is started, because
                    // SetAppletItemManagRef builds the culture from its country code.
                    var alwaysviewCallback = _objFDTManagerRef.FetchStartAlwaysView();
                    _objAlwaysView = (IAlwaysView)alwaysviewCallback;
                }

                // The view reference is passed by ref to both calls below, so it is held in a
                // field rather than a local.
                _objIView = this;

                // Invoke SV Service
                if (_objFDTManagerRef != null)
                {
                    // Without the FDT manager this stays false and Init returns false here.
                    isInvokeSuccess = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
                }
                if (!isInvokeSuccess)
                    return false;

                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
                DTMHelper.AppletItemManager = _objAppManager;
                DTMHelper.ObjAlwaysView = _objAlwaysView;
                // A nonzero result means the form could not be started; the string names this
                // class for the applet item manager.
                var lResult = _objAppManager.fncStartFormbyRef(ref _objIView,
                                                               "CYVAREX.Src.EasySetup.EasySetupDo2Function");
                DTMHelper.ObjSvItems = _objSvItems;
                // Applies the DO2 mode limits once from the current DO1 mode, so the combo starts
                // consistent; NotifyChanged repeats this on every later DO1 change.
                DigitalOutput1ModeChanged();
                if (lResult != 0)
                    return false;

                // Stored only on success; CloseActivex uses it in PrepareToRelease and
                // NotifyChanged.
                _strInvokeID = invokeId;

                return true;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.HIGH, ex.Message + ex.StackTrace);
                return false;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.HIGH, ex.Message + ex.StackTrace);
                return false;
            }
        }


        /// <summary>
        /// Function to prepare dtm for release.
        /// </summary>
        /// <returns>True if success otherwise false.</returns>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            if (_blnIsLaunchedfromEasySetup)
            {
                // Closes the hosted ActiveX under the invoke ID saved by Init, before Cleanup
                // disposes the SV items.
                _objSvItems.CloseActivex(_strInvokeID);
            }
            Cleanup();
            return true;
        }

        #endregion

       

        #region IResource implementation
        /// <summary>
        /// Function to get the string from resource file.
        /// </summary>
        /// <param name="resourceId">Resource Id</param>
        /// <returns>String from resource.</returns>
        string IResource.GetTextFromResource(string resourceId)
        {
            // Returns null until Init has set the always-view; the same holds for the icon and
            // image lookups below.
            if (_objAlwaysView == null)
                return null;
            return _objAlwaysView.LoadResString(resourceId);
        }
        /// <summary>
        /// Function to set the launched from mdi.
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            // The value is ignored; this page keys only on IsLaunchedFromEasySetUp.
            set { }
        }

        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Forwards the audit entry unchanged to the FDT manager obtained in Init.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        /// <summary>
        /// Function to set data state of the control
        /// </summary>
        /// <param name="objectName">Name of the object</param>
        /// <param name="parameterState">State of the parameter</param>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {

        }
        /// <summary>
        /// Function to get icon from resource file.
        /// </summary>
        /// <param name="resourceId">Resource Id</param>
        /// <returns>Icon inforamtion.</returns>
        Icon IResource.GetIconFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
                return null;
            return (Icon)(_objAlwaysView.LoadResIcon(resourceId));
        }

        /// <summary>
        /// Function to get image from resource file.
        /// </summary>
        /// <param name="resourceId">Resource Id</param>
        /// <returns>Image inforamtion.</returns>
        Image IResource.GetImageFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
                return null;
            return (Image)(_objAlwaysView.LoadResImage(resourceId));
        }
        /// <summary>
        /// Function to Notify that view is launched from EasyStep up
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
            // Read by PrepareToRelease to decide whether the ActiveX must be closed explicitly.
            _blnIsLaunchedfromEasySetup = true;
        }

       


        #endregion

        /// <summary>
        /// Function to navigate through easy setup based on configurations
        /// </summary>
        /// <param name="nextControlIndex">index of next control id</param>
        /// <param name="IsLastControl">is it the last control.</param>
        /// <param name="isError">To check if there is any errors</param>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool IsLastControl, ref bool isError)
        {

            // Picks the next wizard page. DO2 mode 1 always goes to page 14, ahead of any
            // transmitter or option card check; otherwise a MINT transmitter goes to 21, a
            // card value of 3 in either slot goes to 15, and anything else goes to 17.
            uint dioMode = DTMHelper.GetUIntObjectValue("DigitalOutput_DO2_Mode", false);
            if (dioMode == 1u)
            {
                nextControlIndex = 14;
            }
            else
            {
                if (_objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.MINT_VERSION)
                {
                    nextControlIndex = 21;
                }
                else
                {
                    var selIndexSlot1 = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot1", false);
                    var selIndexSlot2 = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot2", false);
                    if ((selIndexSlot1 == 3) || (selIndexSlot2 == 3))
                    {
                        nextControlIndex = 15;
                    }
                    else
                    {
                        nextControlIndex = 17;
                    }
                }
            }
            // This page never reports itself as the last one, and it leaves isError as the caller
            // passed it.
            IsLastControl = false;
        }

        #region IView implementation
        /// <summary>
        /// Function to destroy DTG items, UNREGISTER, CLEAR and Release.
        /// </summary>
        /// <returns>ViewResult.lRESULT_OK if success otherwise E_FAIL.</returns>
        ViewResult IView.Destroy()
        {
            // Shares Cleanup with PrepareToRelease; the disposed flag and the nulled items keep a
            // second run harmless.
            Cleanup();
            return ViewResult.lRESULT_OK;
        }

        /// <summary>
        /// Function to hide Parameterize view.
        /// </summary>
        /// <returns>ViewResult.lRESULT_OK if success otherwise E_FAIL.</returns>
        ViewResult IView.Hide()
        {
            // Hide and Show do no work and always report success.
            return ViewResult.lRESULT_OK;
        }

        /// <summary>
        /// Function to set the notify changes.
        /// </summary>
        /// <param name="lAppletItemHandle">AppletItem Handle</param>
        /// <param name="lStateInfo">State info Flag</param>
        /// <param name="lUserlong">Event Type</param>
        /// <param name="bShadowValue">Is value located in shadow mode.</param>
        /// <returns>ViewResult.lRESULT_OK if success otherwise E_FAIL.</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // A zero state flag is acknowledged without reading any item.
                if (lStateInfo == 0)
                    return ViewResult.lRESULT_OK;

                // Fails until SetAppletItemManagRef has created the SV items.
                if (_objSvItems == null)
                    return ViewResult.lRESULT_FAIL;

                var objItem = _objSvItems.GetItemByHandle(lAppletItemHandle);
                if (objItem == null)
                    return ViewResult.lRESULT_FAIL;

                var currentValue = _objSvItems.GetItemCurrentValue(objItem);

                // Only the two release items and the DO1 mode are handled; any other item name
                // falls through and returns OK.
                switch (objItem.ItemName)
                {
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        {
                            // Converted with the current culture; only a true value closes the
                            // ActiveX, so false is ignored.
                            var blnIsFDTPrepareToRelease = Convert.ToBoolean(currentValue, _objCurrentCulture);
                            if (blnIsFDTPrepareToRelease)
                            {
                                _objSvItems.CloseActivex(_strInvokeID);
                            }
                            break;
                        }
                    case "Coordinator_digitalOut1Mode":
                        {
                            // Notifications can arrive off the UI thread; BeginInvoke posts the
                            // update without waiting for it.
                            if (InvokeRequired)
                            {
                                var objDA = new MethodInvoker(DigitalOutput1ModeChanged);
                                BeginInvoke(objDA);
                            }
                            else
                            {
                                DigitalOutput1ModeChanged();
                            }
                        }
                        break;
                }
                    
                return ViewResult.lRESULT_OK;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.HIGH, ex.Message + ex.StackTrace);
                // Errors are traced but still reported as OK, so the caller sees success either
                // way.
                return ViewResult.lRESULT_OK;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.HIGH, ex.Message + ex.StackTrace);
                return ViewResult.lRESULT_OK;
            }
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                _objAppManager = clsAppletItemManager;
                var blnRegistered = true;
                // The view handle ties these items to this view in the applet item manager.
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                var objSequenceManager = new DTGSequenceManager(_objSvItems);

                // Reads the always-view stored by Init; if Init has not run, the resulting
                // NullReferenceException is caught below and FAIL is returned.
                _objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
                // Registers the hidden handler, and through it the designer-bound controls, with
                // the same manager.
                dtgCtrlItemHandler1.Register(clsAppletItemManager, this);

                #region Register FDT Parameters 

                // A failure here returns at once, before DTMHelper is filled, the label is
                // refreshed or the culture event is hooked.
                if (!_objSvItems.RegisterFDTItems())
                {
                    return ViewResult.lRESULT_FAIL;
                }

                #endregion

                // Shared static state: DTMHelper.GetUIntObjectValue and UpdateOctetsSVDObject,
                // used by this page, work through these references.
                DTMHelper.objSvItems = _objSvItems;
                DTMHelper.AppletItemManager = _objAppManager;
                DTMHelper.ObjAlwaysView = _objAlwaysView;               


                #region Register DTG Parameters

                // A null result marks the registration as failed but does not stop it, so every
                // remaining item is still registered and FAIL is reported only at the end.
                if (_objSvItems.Register(DataTypeId.DtEnumerated, "&&private&&PreparetoRelease", false, DTGSVItemType.FDT) == null)
                {
                    blnRegistered = false;
                }
                if (_objSvItems.Register(DataTypeId.DtEnumerated, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.FDT) == null)
                {
                    blnRegistered = false;
                }
                if (_objSvItems.Register(DataTypeId.DtUnsigned, "PhysicalBlockFEB_transmType", false, DTGSVItemType.FDT) == null)
                {
                    blnRegistered = false;
                }

                // Registering the DO1 mode is what makes NotifyChanged receive its changes and
                // update the DO2 limits.
                if (_objSvItems.Register(DataTypeId.DtUnsigned, "Coordinator_digitalOut1Mode", false, DTGSVItemType.FDT) == null)
                {
                    blnRegistered = false;
                }

                if (_objSvItems.Register(DataTypeId.DtUnsigned, "dummyobjectforregistration", false, DTGSVItemType.FDT) == null)
                {
                    blnRegistered = false;
                }

                #endregion


                // For Multilingual Changes
                if (InvokeRequired)
                {
                    // Posted to the UI thread when called from another thread, because RefreshUI
                    // sets label text.
                    BeginInvoke(new MethodInvoker(RefreshUI));
                }
                else
                {
                    RefreshUI();
                }
                // Subscribes even when a registration above failed, so culture changes still
                // update the label.
                RegisterEvent();
                if (!blnRegistered)
                {
                    return ViewResult.lRESULT_FAIL;
                }

                return ViewResult.lRESULT_OK;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.HIGH, ex.Message + ex.StackTrace);
                return ViewResult.lRESULT_FAIL;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.HIGH, ex.Message + ex.StackTrace);
                return ViewResult.lRESULT_FAIL;
            }
        }

        /// <summary>
        /// Function to launch parameterize ui.
        /// </summary>
        /// <returns>ViewResult.lRESULT_OK if success otherwise E_FAIL.</returns>
        ViewResult IView.Show()
        {           
            return ViewResult.lRESULT_OK;
        }
        #endregion

        //EH delegate to register to all events
        private void RegisterEvent()
        {
            try
            {
                // Removing before adding leaves exactly one subscription, even if this is called
                // again.
                _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
            }
            catch (System.Threading.ThreadAbortException)
            {
                // Nothing TO DO
            }
        }

        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs e)
        {
            // Rebuilds the culture from the new country code, then reloads the title on the UI
            // thread.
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

        private void EnableDisableGUIBasedOnConnectState()
        {
            var connectVal = (ConnectState)Convert.ToInt16(_objSvItems.GetItemCurrentValue(DTMConstants.STR_SVD_CONNECT), _objCurrentCulture);
            if (connectVal == ConnectState.DTMEdited)
            {
                Enabled = true;
            }
            else
            {
                Enabled = false;
            }
        }

        private void TransmitterTypeChanged()
        {
            grpDO2Function.Enabled = true;
            // The group is enabled by default and disabled only for a MINT transmitter.
            if (this._objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.MINT_VERSION)
            {
                grpDO2Function.Enabled = false;
            }
        }

        private void DigitalOutput1ModeChanged()
        {
            // A DO1 mode of 2 sets all five limit flags to 1, and any other value keeps
            // {1,1,0,0,0}. For example, mode 2 writes {1,1,1,1,1}, and mode 0 writes {1,1,0,0,0}.
            var dioMode = DTMHelper.GetUIntObjectValue("Coordinator_digitalOut1Mode", false);
            var bits = new[] { 1, 1, 0, 0, 0 };
            if (dioMode == 2u)
            {
                bits = new[] { 1, 1, 1, 1, 1 };
            }
            // Writes the flags to the ObjectLimit entry of the DO2 mode object through the static
            // DTMHelper.
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&DigitalOutput_DO2_Mode", bits);
           
        }

        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Both the help file name and the country code come from objects set in Init and
            // SetAppletItemManagRef.
            string helpFileName = _objSvItems.FetchHelpFileName();
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), helpFileName);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; host references and SV items are
            // released by Cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblWindowName = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpDO2Function = new System.Windows.Forms.GroupBox();
            this.cboDO2Function = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpDO2Function.SuspendLayout();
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
            this.panel1.Controls.Add(this.grpDO2Function);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(788, 685);
            this.panel1.TabIndex = 1;
            // 
            // grpDO2Function
            // 
            this.grpDO2Function.Controls.Add(this.cboDO2Function);
            this.grpDO2Function.Location = new System.Drawing.Point(13, 12);
            this.grpDO2Function.Name = "grpDO2Function";
            this.grpDO2Function.Size = new System.Drawing.Size(420, 57);
            this.grpDO2Function.TabIndex = 9;
            this.grpDO2Function.TabStop = false;
            this.grpDO2Function.Text = "Dig.Out 51/52";
            // 
            // cboDO2Function
            // 
            this.cboDO2Function.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDO2Function.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboDO2Function.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboDO2Function.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboDO2Function.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboDO2Function.CaptionLabel = "Mode";
            this.cboDO2Function.CaptionUnit = null;
            this.cboDO2Function.ComboWidth = 188;
            this.cboDO2Function.CycleTimeCombo = 0;
            this.cboDO2Function.DataSource = null;
            this.cboDO2Function.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboDO2Function.DropDownHeight = 106;
            this.cboDO2Function.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDO2Function.DropDownWidth = 150;
            this.cboDO2Function.Editable = true;
            this.cboDO2Function.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboDO2Function.FormatInfo = null;
            this.cboDO2Function.FormattingEnabled = true;
            this.cboDO2Function.IntegralHeight = true;
            this.cboDO2Function.ItemHeight = 13;
            this.cboDO2Function.LabelTextId = "MODE";
            this.cboDO2Function.LeftCombo = 155;
            this.cboDO2Function.LeftLabel = 0;
            this.cboDO2Function.LeftUnit = 349;
            this.cboDO2Function.Location = new System.Drawing.Point(6, 19);
            this.cboDO2Function.MaxDropDownItems = 8;
            this.cboDO2Function.MaxLength = 0;
            this.cboDO2Function.Name = "cboDO2Function";
            this.cboDO2Function.ObjectNameCombo = "DigitalOutput_DO2_Mode";
            this.cboDO2Function.ObjectNameUnit = "";
            this.cboDO2Function.RegisterStatusCombo = false;
            this.cboDO2Function.RegisterStatusUnit = false;
            this.cboDO2Function.SelectedIndex = -1;
            this.cboDO2Function.SelectedItem = null;
            this.cboDO2Function.SelectedValue = null;
            this.cboDO2Function.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Edit;
            this.cboDO2Function.ShowIcon = true;
            this.cboDO2Function.Size = new System.Drawing.Size(350, 21);
            this.cboDO2Function.Sorted = false;
            this.cboDO2Function.SuppressResize = true;
            this.cboDO2Function.TabIndex = 5;
            this.cboDO2Function.ToolTipIcon = null;
            this.cboDO2Function.ToolTipText = "";
            this.cboDO2Function.UnitTextId = "";
            this.cboDO2Function.VisibleLabel = true;
            this.cboDO2Function.VisibleUnit = true;
            this.cboDO2Function.WidthLabel = 125;
            this.cboDO2Function.WidthUnit = 0;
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
            // EasySetupDo2Function
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "EasySetupDo2Function";
            this.Size = new System.Drawing.Size(788, 714);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.grpDO2Function.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion


    }
    #endregion
}
