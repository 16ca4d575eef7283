/*
 * A COM-registered WinForms user control that hosts the easy-setup page for a maximum temperature
 * value, whose designer-bound field is driven by device parameters. The host first calls Init,
 * which gets the always-view resource provider, registers this control as a view and starts the
 * form through the applet item manager. The manager then calls SetAppletItemManagRef, which
 * creates the shared DTGSVItems, sets the culture, registers the bound controls and two private
 * release items, fills the captions and subscribes to culture changes. NotifyChanged watches those
 * release items and closes the ActiveX when either turns true. Destroy and PrepareToRelease both
 * end in Cleanup, which drops these references once.
 */
using DRAVEVIO.DTM500.Library;
using GALNOBEX;
using GALNOBEX.Src;
using Jigfdt.Fdt100;
using Microsoft.Win32;
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace CYVAREX.Src.EasySetup
{
    [Guid("DF16203E-4784-4e61-A716-5E3202B3F2A4")]
    [ProgId("EasySetupTemperatureMax.EasySetupTemperatureMax")]
    //This class represents the Easy Setup Page for Temperature Max.
    public sealed partial class EasySetupTemperatureMax : UserControl, IView, IResource, IDtmActiveXControl,IContextHelp
    {
        /// <summary>
        /// Component name passed to every trace call in this class's catch blocks.
        /// </summary>
        private const string STR_COMPONENT_NAME = "EasySetup_CurrentOutput1";
        /// <summary>
        /// Created in the constructor and used only by onHelpRequested, together with the help file
        /// name from _objSvItems and the numeric country code.
        /// </summary>
        private readonly IDlgHelp _objHelp;

        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Set at the end of Cleanup's try block, so a second Destroy or PrepareToRelease skips the
        /// handler and event teardown.
        /// </summary>
        private bool _blnDisposed;
        /// <summary>
        /// Set only through IResource.IsLaunchedFromEasySetUp; PrepareToRelease closes the ActiveX
        /// itself only when this is true.
        /// </summary>
        private bool _blnIsLaunchedfromEasySetup;
        private IAlwaysView _objAlwaysView;
        private IAppletItemManager _objAppManager;
        /// <summary>
        /// Rebuilt from the always-view country code in SetAppletItemManagRef and on every culture
        /// change, and used to convert notified item values.
        /// </summary>
        private System.Globalization.CultureInfo _objCurrentCulture;
        private IFDTManagerCallback _objFDTManagerRef;
        private IView _objIView;
        private DTGSVItems _objSvItems;
        /// <summary>
        /// Stored only after Init has fully succeeded; it is the id later handed to CloseActivex.
        /// </summary>
        private string _strInvokeID;

        public EasySetupTemperatureMax()
        {
            // Controls must exist before the help handler is attached and before the host calls
            // Init.
            InitializeComponent();
            _objHelp = new DlgHelp();
            HelpRequested += onHelpRequested;

        }
        #region IContextHelp Members

        int IContextHelp.ContextHelpID
        {
            get
            {
                return 1110;

            }
        }

        #endregion

        #region IDtmActiveXControl Members

        /// <summary>
        /// Returns false when dtm is null, when view registration fails or when the form does not
        /// start with SUCCESS; any exception is traced and also yields false. If dtm is not an
        /// IFDTManagerCallback, result stays false and Init returns false.
        /// </summary>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                if (dtm == null)
                {
                    return false;
                }

                _objFDTManagerRef = dtm as IFDTManagerCallback;
                var result = false;
                if (_objFDTManagerRef != null)
                {
                    var cbk = _objFDTManagerRef.FetchStartAlwaysView();
                    // A direct cast, so a callback object that is not an IAlwaysView throws and
                    // ends in the general catch with false.
                    _objAlwaysView = (IAlwaysView)cbk;
                }

                // Passed by ref to the host calls below so they receive this control as the view.
                _objIView = this;

                if (_objFDTManagerRef != null)
                {
                    result = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
                }

                if (!result)
                {
                    return false;
                }

                // Reached only when registration returned true, which requires _objFDTManagerRef
                // to be non-null.
                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();
                var generalCode = _objAppManager.fncStartFormbyRef(ref _objIView, "CYVAREX.Src.EasySetup.EasySetupTemperatureMax");
                if (generalCode != GeneralCodes.SUCCESS)
                {
                    return false;
                }

                _strInvokeID = invokeId;
                return true;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERR, ex.Message + ex.StackTrace);
                return false;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERR, ex.Message + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Closes the ActiveX first when launched from easy setup, then releases resources; the
        /// host always gets true.
        /// </summary>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            if (_blnIsLaunchedfromEasySetup)
            {
                _objSvItems.CloseActivex(_strInvokeID);
            }
            Cleanup();
            return true;
        }


        string IResource.GetTextFromResource(string resourceId)
        {
            // Null before Init has found an always-view and after Cleanup has cleared it.
            if (_objAlwaysView == null)
            {
                return null;
            }
            return _objAlwaysView.LoadResString(resourceId);
        }

        bool IResource.IsLaunchedfromMDI
        {
            // The value is ignored; this page keeps no MDI state.
            set { }
        }

        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Forwards audit events unchanged to the FDT manager reference obtained in Init.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        System.Drawing.Icon IResource.GetIconFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
            {
                return null;
            }
            return (System.Drawing.Icon)_objAlwaysView.LoadResIcon(resourceId);
        }

        System.Drawing.Image IResource.GetImageFromResource(string resourceId)
        {
            if (_objAlwaysView == null)
            {
                return null;
            }
            return (System.Drawing.Image)_objAlwaysView.LoadResImage(resourceId);
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
            // Only records the launch mode; PrepareToRelease reads it.
            _blnIsLaunchedfromEasySetup = true;
        }

        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool IsLastControl, ref bool isError)
        {
            // The incoming values are ignored, and isError is left as the caller passed it.
            nextControlIndex = 27; // 28th page '27'
            IsLastControl = false;
        }
        #endregion

        #region IView Members

        ViewResult IView.Destroy()
        {
            Cleanup();
            return ViewResult.Success;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.Success;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Status notifications are acknowledged without looking up any item.
                if (lStateInfo == (int)NotifyStateInfo.SpNotifyStatus)
                {
                    return ViewResult.Success;
                }
                // Items exist only after SetAppletItemManagRef, so earlier notifications fail
                // here.
                if (_objSvItems == null)
                {
                    return ViewResult.GeneralFailure;
                }
                var item = _objSvItems.GetItemByHandle(lAppletItemHandle);

                if (item == null)
                { return ViewResult.GeneralFailure; }

                var cuiItemValue = _objSvItems.GetItemCurrentValue(item);

                // Only the two private release items registered in SetAppletItemManagRef are
                // handled; other item names fall through to Success.
                switch (item.ItemName)
                {
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        // A value that converts to false leaves the control open; a conversion
                        // error lands in the catch, which still reports Success.
                        var blnCuiValue = Convert.ToBoolean(cuiItemValue, _objCurrentCulture);
                        if (blnCuiValue)
                        {
                            _objSvItems.CloseActivex(_strInvokeID);
                        }
                        break;
                }
                return ViewResult.Success;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERR, ex.Message + ex.StackTrace);
                return ViewResult.Success;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERR, ex.Message + ex.StackTrace);
                return ViewResult.Success;
            }
        }

        /// <summary>
        /// Must follow Init, because the culture is read from the always-view stored there; if it
        /// is null, the exception is traced and GeneralFailure returned.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                _objAppManager = clsAppletItemManager;
                var blnSuccess = true;

                // Creates all the frequently used FDT SV items managed by DTM SAV.
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                var manager = new DTGSequenceManager(_objSvItems);

                _objCurrentCulture = new System.Globalization.CultureInfo(_objAlwaysView.GetCountryCode);


                // Binds the designer controls, such as txtTempMax, to the applet item manager for
                // this view.
                this.dtgCtrlItemHandler1.Register(clsAppletItemManager, this);
                //Register each bound controls in the form with the DTM500 controls handler

                // Register the frequently used FDT SV items managed by DTM SAV.
                if (!this._objSvItems.RegisterFDTItems())
                {
                    // Returns before captions are filled or the culture event is subscribed.
                    return ViewResult.GeneralFailure;
                }

                // During initialization, register the GUI hints as well (live variables with context)
                if (_objSvItems.Register(DataTypeId.Integer, "&&private&&PreparetoRelease") == null)
                {
                    // A failed private-item registration does not stop setup; the remaining steps
                    // still run and the result becomes GeneralFailure at the end.
                    blnSuccess = false;
                }
                // This is used for close the Activex control, when selected comm is changed
                if (_objSvItems.Register(DataTypeId.Integer, "&&private&&PreparetoReleaseComm") == null)
                {
                    blnSuccess = false;
                }
                // The manager may call from a non-UI thread, so caption updates are marshalled to
                // the control's thread.
                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(RefreshUI));
                }
                else
                {
                    RefreshUI();
                }
                // Subscribed after the first refresh; Cleanup removes this subscription.
                RegisterEvent();
                return !blnSuccess ? ViewResult.GeneralFailure : ViewResult.Success;
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERR, ex.Message + ex.StackTrace);
                return ViewResult.GeneralFailure;
            }
            catch (Exception ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERR, ex.Message + ex.StackTrace);
                return ViewResult.GeneralFailure;
            }
        }

        ViewResult IView.Show()
        {
            return ViewResult.Success;
        }
        #endregion

        #region General Functions

        /// <summary>
        /// Runs during COM registration and writes the control, category, MiscStatus, TypeLib and
        /// Version subkeys under the class's CLSID key; nothing is written if that key cannot be
        /// opened.
        /// </summary>
        [ComVisible(false), ComRegisterFunction]
        private static void RegisterFunction(Type type)
        {
            try
            {
                // Open CLSID key of this server
                var classkey = Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);

                // Make up Programmable Control category for our Control
                if (classkey != null)
                {
                    classkey.CreateSubKey("Control");
                    classkey.CreateSubKey("Implemented Categories\\{40FC6ED4-2438-11CF-A3DB-080036F12502}");

                    var misCstatusKey = classkey.CreateSubKey("MiscStatus");
                    if (misCstatusKey != null)
                    {
                        // The value here depends on the control's behavior:
                        misCstatusKey.SetValue("", "131457");
                    }

                    var typeLibKey = classkey.CreateSubKey("TypeLib");
                    if (typeLibKey != null)
                    {
                        // Set TypeLibId
                        typeLibKey.SetValue("", Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                    }
                }

                // Ensure InvariantCulture
                var culture = System.Globalization.CultureInfo.InvariantCulture;

                var objVersion = type.Assembly.GetName().Version;

                // Store assembly and implementation version here
                // So host knows exactly what he's hosting
                if (classkey != null)
                {
                    var versionKey = classkey.CreateSubKey("Version");
                    if (versionKey != null)
                    {
                        versionKey.SetValue("", objVersion.Major.ToString(culture) + "." + objVersion.Minor.ToString(culture));
                    }
                    classkey.Close();
                }
            }
            catch (System.Security.SecurityException)
            {
                // Missing registry rights are logged rather than failing registration.
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            } // Catch
        } // RegisterFunction

        /// <summary>
        /// Deletes the whole CLSID tree for this class; a missing key raises ArgumentException,
        /// which is logged.
        /// </summary>
        [ComVisible(false), ComUnregisterFunction]
        private static void Unregisterfunction(Type type)
        {
            try
            {
                // Remove whole subkey without exception
                Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException)
            {
                DebugTrace.LogError("Parameterize", " caller has insufficient access rights administration right are required ");
            } // Catch
            catch (ArgumentException)
            {
                DebugTrace.LogError("Parameterize", " no such registry key ");
            } // Catch
        } // Unregisterfunction

        /*********************************************************
        * Function : RefreshUI
        * Description: This function refresh the UI
        * 
        *******************************************************/
        private void RefreshUI()
        {
            // Both the header label and the group box get the same resource text; with no
            // always-view the captions stay as designed.
            if (_objAlwaysView != null)
            {
                this.lblWindowName.Text = _objAlwaysView.LoadResString("EASYSETUP"); //swiftRes
                this.grpTemperatureMin.Text = _objAlwaysView.LoadResString("EASYSETUP");//swiftRes IDS_EASYSETUP
            }
        }


        /*********************************************************
         * Function : Cleanup
         * Description: This function releases the form resourcess
         * 
        *******************************************************/
        private void Cleanup()
        {
            try
            {
                // A repeat call returns here, yet the finally block still runs; by then
                // _objSvItems is null, so it does nothing.
                if (_blnDisposed)
                {
                    return;
                }
                if (dtgCtrlItemHandler1 != null)
                {
                    // Unregisters the bound controls before the field is nulled, so later calls
                    // cannot reach the handler.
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
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERR, ex.Message + ex.StackTrace);
            }
            finally
            {
                // Runs even when the try block threw, so the view is always unregistered from the
                // applet manager and the items are disposed when they exist.
                if (_objSvItems != null)
                {
                    // Unregisters the view before disposing the items that hold the manager
                    // reference.
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                    _objAppManager = null;
                }
            }
        }

        /*********************************************************
         * Function : RegisterEvent
         * Description: This function subscribes to the culture change event
         * 
        *******************************************************/
        private void RegisterEvent()
        {
            try
            {
                // Paired with the removal in Cleanup; a null always-view throws here and is caught
                // by SetAppletItemManagRef.
                _objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
            }
            catch (System.Threading.ThreadAbortException)
            {
            }
        }

        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs e)
        {
            // The culture is rebuilt before the refresh so later conversions in NotifyChanged use
            // the new country code.
            _objCurrentCulture = new System.Globalization.CultureInfo(_objAlwaysView.GetCountryCode);
            // The event may come from another thread; the refresh is posted to the UI thread and
            // the handler returns at once.
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(RefreshUI));
                return;
            }
            RefreshUI();
        }

        private void onHelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Depends on SetAppletItemManagRef having created _objSvItems and on the always-view
            // still being set.
            var helpFileName = _objSvItems.FetchHelpFileName();
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), helpFileName);
        }

        #endregion
    }
}
