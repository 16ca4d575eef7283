/*
 * Displays the device's diagnosis conditions in a two-level Telerik tree and lets permitted users
 * simulate one condition and keep a recording list. The tree has a health root over sensor,
 * electronics, configuration and operation categories. SetAlwaysViewObject must supply the frame
 * object before the container calls SetAppletItemManagRef, which registers items, loads the XML
 * condition table into htTreeNodesData keyed by bit offset, and builds the diagnosis tree.
 * NotifyChanged packs the status array into a 64-bit word and, when it changes, runs
 * UpdateDiagnosisTree on the UI thread to rebuild leaves, fill the shared report array, count
 * alarms and publish the health class. Simulation mode brings a second, checkable tree to the
 * front that reuses the radRootNode and category fields, and WriteSimulationValue writes the
 * checked leaf's Tag to the device.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using System.Globalization;
using System.Text;
using GALNOBEX.Src;
using DRAVEVIO.DTM500.Library;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Xml;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using Telerik.WinControls.Commands;
namespace CYVAREX.Src.Diagnosis
{
    //This class is used for the following functionalities:
    //1. Displays the elements like active Diagnosis conditions and Simulation conditions
    //2. Displays the elements like detected deviations, possible causes and suggested actions

    public sealed class Diagnosis_Overview_VerificationTools : System.Windows.Forms.UserControl, IView, DRAVEVIO.DTM500.Library.IResource
    {
        #region Class Members
        //Holds the current culture of a ENU/GER/FRA/ESP
        private CultureInfo objCurrentCulture = new CultureInfo(1033);

        //Update interval of the cyclic diagnosis registration
        const short DIAG_UPDATEINTERVAL = 10;

        /// <summary>
        /// Receives the int array read from the status item. Each status notification replaces it
        /// with the array returned by GetItemCurrentValue, so the initial length of six is only a
        /// starting value.
        /// </summary>
        private int[] arrintDiagExtTmp = new int[6];

        /// <summary>
        /// Eight bytes give BitConverter.ToUInt64 a full 64-bit word to read. If the device returns
        /// more than eight elements, the copy loop runs past the end, throws, and the outer catch
        /// in NotifyChanged reports vwrOK.
        /// </summary>
        private byte[] arrbytDiagExtbytes = new byte[8];

        /// <summary>
        /// Handle passed to Register in RegisterCyclicobjects. The same value is used whichever of
        /// the two status items is registered.
        /// </summary>
        private int intDiagExtHandle = 1;

        /// <summary>
        /// Receives the int array of the diagnosisSimulation item, replaced on each simulation
        /// notification in the same way as arrintDiagExtTmp.
        /// </summary>
        private int[] arrintDiagSimTmp = new int[6];

        /// <summary>
        /// Byte buffer for the simulation word, packed the same way as arrbytDiagExtbytes.
        /// </summary>
        private byte[] arrbytDiagSimbytes = new byte[8];

        private int intDiagSimHandle = 1;

        /// <summary>
        /// Localised title of the tree currently in front, set by the two ChangeTree methods. The
        /// node handlers compare it with the DTM_DIAG_OVERVIEW text to ignore events while the
        /// diagnosis tree is active. It is null until the first mode switch, so before then that
        /// comparison does not match.
        /// </summary>
        internal String strActiveTree;

        /// <summary>
        /// Root of whichever tree was built last. PrepareDiagnosisTree and PrepareSimulationTree
        /// both replace it, so it and radCategory1 to radCategory4 refer to the tree in front after
        /// a mode switch.
        /// </summary>
        private Telerik.WinControls.UI.RadTreeNode radRootNode;

        /// <summary>
        /// Created in SetAppletItemManagRef. Until then NotifyChanged returns vwrERROR, and the
        /// methods that register, write or unregister items would dereference null.
        /// </summary>
        private DTGSVItems objDtgItems;

        /// <summary>
        /// Scratch reference used by UnregisterCyclicObjects to hold the item found by name before
        /// unregistering it.
        /// </summary>
        private DTGSVItem objDtgItem;

        /// <summary>
        /// Dialog singleton used for the confirmation boxes and for the save-file dialog in
        /// btnSave_Click.
        /// </summary>
        private IDlg objDlg = Dlg.GetInstance;

        //Configuration file Name
        private string strConfigFileName = Constants.XMLFILENAME;

        /// <summary>
        /// Last status word handled by NotifyChanged. A notification whose packed word equals this
        /// value causes no redraw. The mode switches and UpdateNamurDatatoDiagnosis reset it to 0.
        /// </summary>
        private ulong ulDiagExtValue = 0;
        /// <summary>
        /// Last simulation word handled. It is updated even outside simulation mode, but the tree
        /// is redrawn only while blnSetSimulationMode is set.
        /// </summary>
        private ulong ulDiagSimValue = 0;
        /// <summary>
        /// Holds the loaded configuration document. External resolution is turned off before Load
        /// in LoadConfigFileAndStoreData.
        /// </summary>
        private XmlDocument xdoc = new XmlDocument();
        /// <summary>
        /// DiagNode entries found in the configuration document, each passed to StoreNodeData.
        /// </summary>
        private XmlNode[] xNodes;
        /// <summary>
        /// The fields from here to strNamurObjectname are scratch values written by StoreNodeData
        /// for each entry. After loading they hold the values of the last entry read. The
        /// per-condition copies live in htTreeNodesData.
        /// </summary>
        private string strName;
        private string strCategory;
        private string strPossCause;
        private string strSuggAction;
        private int intIconIndex;
        private int intSeverity;
        private int intBitOffset;
        private int intSimlnBitoffset;
        private string strMoreInfo;
        private string strNamurObjectname;        
        /// <summary>
        /// Leaf most recently added by UpdateDiagnosisTree. The alarm counting after the category
        /// switch reads its icon.
        /// </summary>
        private RadTreeNode radDiagCondition;
        /// <summary>
        /// Packed status word from the most recent status notification. UpdateDiagnosisTree reads
        /// it, and GetCurrentDiagnostics exposes it whether or not the tree was redrawn.
        /// </summary>
        private ulong ulValue = 0;
        /// <summary>
        /// Packed simulation word from the most recent simulation notification.
        /// UpdateDiagnosisSimulationTree tests its bits.
        /// </summary>
        private ulong ulSimValue = 0;
        /// <summary>
        /// Sensor, electronics, configuration and operation nodes, in that order, as created by the
        /// Prepare methods. The category string in the condition table selects which one a
        /// condition goes under.
        /// </summary>
        private RadTreeNode radCategory1, radCategory2, radCategory3, radCategory4;
        /// <summary>
        /// Frame object supplying resource strings and icons, user level, lock state, transmitter
        /// type and culture. It must be set through SetAlwaysViewObject before
        /// SetAppletItemManagRef runs.
        /// </summary>
        private IAlwaysView objAlwaysView;
        /// <summary>
        /// Set around changes made from code to the simulation check box and to tree check states,
        /// so chkSimulationMode_CheckStateChanged and radDiagSimulation_NodeCheckedChanged return
        /// without acting.
        /// </summary>
        private bool blnRecursion = false;
        private bool blnInitialising = true;
        /// <summary>
        /// Comparer for the recording list. The column-click handler changes its column and order.
        /// </summary>
        private ListViewColumnSorter lstViewSorter;
        /// <summary>
        /// Maps a bit offset (int) to a Hashtable of one condition's fields: Name, Category,
        /// PossibleCause, SuggestedAction, IconIndex and the optional ones. StoreNodeData fills it,
        /// UpdateNamurDatatoDiagnosis rewrites IconIndex, and GetDiagData hands out this same
        /// instance.
        /// </summary>
        private Hashtable htTreeNodesData = new Hashtable();
        /// <summary>
        /// Resource server used only by FillImageList. The constructor fixes its culture.
        /// </summary>
        private IResourceServer objResourseServer;
        /// <summary>
        /// True while the simulation tree is in front. NotifyChanged uses it to send status changes
        /// to UpdateDiagnosisSimulationTree instead of UpdateDiagnosisTree, and to decide whether a
        /// new simulation word is drawn.
        /// </summary>
        internal bool blnSetSimulationMode = false;
        /// <summary>
        /// True after the view has entered simulation. SwitchOffSimulation clears it only when the
        /// status write succeeds. The simulation check box handler asks for confirmation on uncheck
        /// only while it is set.
        /// </summary>
        internal bool blnSimlnMode = false;
        /// <summary>
        /// One search command shared by GetCheckState and UpdateDiagnosisSimulationTree to find
        /// leaves by their displayed text.
        /// </summary>
        private FindByTextCommand FindCmd = new FindByTextCommand();
        /// <summary>
        /// Resource key for the health caption. It is set only for the two known transmitter types,
        /// so it keeps its previous value, empty at first, for any other type.
        /// </summary>
        private string strDeviceHealth=string.Empty;
        /// <summary>
        /// The counters and duration below are written by UpdateDiagnosisTree. The two failure
        /// counters are only incremented there, so they keep growing across rebuilds unless reset
        /// through their property setters.
        /// </summary>
        private int _failureAlarmsCount;
        private int _outOfSpecificationAlarmsCount;
        private int _alarmCount;
        private string _alarmDuration;
        #endregion

        #region Constructor [Public]

        /// <summary>
        /// Construction prepares only the controls, the icon list and the list sorter. No device
        /// items are registered and no tree exists until the container calls SetAppletItemManagRef.
        /// </summary>
        public Diagnosis_Overview_VerificationTools()
        {
            // Must run first, because FillImageList and the sorter assignment use imglstIcons and
            // printableListView1, which are created here.
            InitializeComponent();
            // The icon server is fixed to en-US. Language only affects strings loaded through
            // objAlwaysView.
            objResourseServer = new ResourceServer();
            objResourseServer.SetCulture("en-US");
            // Replaces the images loaded by the designer with icons from the resource server. The
            // tree icon indexes used throughout depend on the order set there.
            FillImageList();
            // The sorter uses the default culture because the frame's culture is not known until
            // SetAppletItemManagRef runs.
            lstViewSorter = new ListViewColumnSorter(objCurrentCulture);
            printableListView1.ListViewItemSorter = lstViewSorter;
            // The list starts empty, so this leaves the Delete, Print and Save buttons disabled.
            ListViewupdated();
        }

        #endregion

        #region EventHandler Declaration

        /// <summary>
        /// Raised at the end of each UpdateDiagnosisTree pass that completes, after the health
        /// text, the DiagnosisStatus item and the alarm counters have been updated.
        /// </summary>
        public event EventHandler<CustomEventArgs> UpdateMeterStatusSummary;

        #endregion

        #region Internal Methods
        //get the hashTable with all the featurelocked data
        internal Hashtable GetDiagData
        {
            // Returns the live table, not a copy. Callers see later icon updates, and any change a
            // caller makes affects the next tree build.
            get
            {
                return htTreeNodesData;
            }
        }

        /// <summary>
        /// Returns the last packed status word, even when NotifyChanged skipped the redraw because
        /// the value was unchanged.
        /// </summary>
        internal ulong GetCurrentDiagnostics
        {
            get
            {
                return ulValue;
            }
        }

        /// <summary>
        /// Releases only the item collection. The objAlwaysView handlers and the tree nodes are
        /// left as they are, and the method returns vwrOK in every case.
        /// </summary>
        ViewResult DRAVEVIO.DTM500.Library.IView.Destroy()
        {
            // Destroy :
            // The destroy function is called on each IView after a new Device Specific DTM is initiated, 
            // prior to further use/cleaning of the created reference object.
            if (objDtgItems != null)
            {
                // Only the item collection is released here. The event handlers are removed
                // separately by CleanUp.
                objDtgItems.Dispose();
            }

            return ViewResult.vwrOK;
        }

        /// <summary>
        /// Returns vwrOK without changing the control's visibility.
        /// </summary>
        ViewResult DRAVEVIO.DTM500.Library.IView.Hide()
        {
            // Hide :
            // From the FDT Container, this function is invoked to hide the user interface created by this IView
            return ViewResult.vwrOK;
        }

        /// <summary>
        /// This array is shared across all instances and read by the verification report. It has 25
        /// rows and five columns: 0 health class, 1 category, 2 condition name, 3 possible cause, 4
        /// suggested action.
        /// </summary>
        public static string[,] StrArrDiagOverviewReport = new string[25, 5];

        /// <summary>
        /// Called by the container when a registered item changes. It dispatches on the item name.
        /// Tree work is sent to the UI thread when the call arrives on another thread.
        /// </summary>
        ViewResult DRAVEVIO.DTM500.Library.IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {

            DTGSVItem DTGItem;

            try
            {
                // The collection exists only after SetAppletItemManagRef, so notifications that
                // arrive earlier are rejected.
                if (objDtgItems == null)
                {
                    return ViewResult.vwrERROR;
                }

                // A handle not known to the collection is reported as an error, not ignored.
                DTGItem = objDtgItems.GetItemByHandle(lAppletItemHandle);

                if (DTGItem == null)
                {
                    return ViewResult.vwrERROR;
                }

                var objValue = objDtgItems.GetItemCurrentValue(DTGItem);

                // Item names without a case, including the registered NamurUpdated, fall through
                // and return vwrOK with no action. The view reacts to NAMUR changes through
                // objAlwaysView_UpdateNamurConfig.
                switch (DTGItem.ItemName)
                {
                    case "deviceStatus5":
                        // The value is cast to int[]. Any other type throws InvalidCastException,
                        // which the outer catch turns into vwrOK.
                        arrintDiagExtTmp = (int[])(objDtgItems.GetItemCurrentValue("deviceStatus5"));

                        // Copies element i into byte i. Only as many bytes as the device returned
                        // are overwritten.
                        for (int i = 0; i < arrintDiagExtTmp.Length; i++)
                        {
                            arrbytDiagExtbytes[i] = Convert.ToByte(arrintDiagExtTmp[i]);
                        }

                        // The device array is packed little-endian into one 64-bit word, so
                        // element 0 holds bits 0–7. For example, elements {0x01, 0x02, 0, 0, 0, 0}
                        // give 0x0201 = 513, which sets condition bits 0 and 9. Bytes past the
                        // returned array's length keep their previous contents, and an element
                        // above 255 makes Convert.ToByte throw, which the outer catch turns into
                        // vwrOK.
                        ulValue = BitConverter.ToUInt64(arrbytDiagExtbytes, 0);

                        // The tree is rebuilt only when the packed word differs from the last one
                        // handled. Clearing ulDiagExtValue elsewhere forces the next notification
                        // to redraw even if the device value has not changed.
                        if (ulDiagExtValue != ulValue)
                        {
                            ulDiagExtValue = ulValue;
                            // Outside simulation mode a changed status word rebuilds the diagnosis
                            // tree from ulValue.
                            if (!blnSetSimulationMode)
                            {
                                if (InvokeRequired)
                                {
                                    // This path queues the rebuild and returns at once, while the
                                    // other branches below use EndInvoke and block the caller
                                    // until the UI thread has finished.
                                    MethodInvoker Update = delegate { UpdateDiagnosisTree(); };
                                    this.BeginInvoke(Update);
                                }
                                else
                                {
                                    UpdateDiagnosisTree();
                                }
                            }
                            else
                            {
                                // In simulation mode a changed status word redraws the simulation
                                // tree. That redraw tests ulSimValue, so it shows the last
                                // simulation word again and not the new status bits.
                                if (InvokeRequired)
                                {
                                    MethodInvoker Update = delegate { UpdateDiagnosisSimulationTree(); };
                                    // BeginInvoke followed by EndInvoke makes the notification
                                    // thread wait until the UI thread has run the update, so
                                    // ulValue cannot be overwritten by the next notification while
                                    // the tree is still being drawn.
                                    IAsyncResult result = this.BeginInvoke(Update);
                                    this.EndInvoke(result);
                                }
                                else
                                {
                                    UpdateDiagnosisSimulationTree();
                                }
                            }
                        }
                        break;

                    // Same packing and change test as the deviceStatus5 branch. Unlike that
                    // branch, the normal-mode path here also waits for the UI thread through
                    // EndInvoke.
                    case "deviceStatus7":
                        arrintDiagExtTmp = (int[])(objDtgItems.GetItemCurrentValue("deviceStatus7"));

                        for (int i = 0; i < arrintDiagExtTmp.Length; i++)
                        {
                            arrbytDiagExtbytes[i] = Convert.ToByte(arrintDiagExtTmp[i]);
                        }

                        ulValue = BitConverter.ToUInt64(arrbytDiagExtbytes, 0);

                        if (ulDiagExtValue != ulValue)
                        {
                            ulDiagExtValue = ulValue;
                            if (!blnSetSimulationMode)
                            {
                                if (InvokeRequired)
                                {
                                    MethodInvoker Update = delegate { UpdateDiagnosisTree(); };
                                    IAsyncResult result = this.BeginInvoke(Update);
                                    this.EndInvoke(result);
                                }
                                else
                                {
                                    UpdateDiagnosisTree();
                                }
                            }
                            else
                            {
                                if (InvokeRequired)
                                {
                                    MethodInvoker Update = delegate { UpdateDiagnosisSimulationTree(); };
                                    IAsyncResult result = this.BeginInvoke(Update);
                                    this.EndInvoke(result);
                                }
                                else
                                {
                                    UpdateDiagnosisSimulationTree();
                                }
                            }
                        }
                        break;

                    // The simulation word has its own buffers, so a simulation notification does
                    // not disturb the packed status word in ulValue.
                    case "diagnosisSimulation":
                        arrintDiagSimTmp = (int[])(objDtgItems.GetItemCurrentValue("diagnosisSimulation"));
                        for (int i = 0; i < arrintDiagSimTmp.Length; i++)
                        {
                            arrbytDiagSimbytes[i] = Convert.ToByte(arrintDiagSimTmp[i]);
                        }
                        // The simulation word uses the same little-endian packing as the status
                        // word: bit n is condition n of the 48 checked by
                        // UpdateDiagnosisSimulationTree.
                        ulSimValue = BitConverter.ToUInt64(arrbytDiagSimbytes, 0);
                        // As with the status word, an unchanged value causes no redraw.
                        if (ulDiagSimValue != ulSimValue)
                        {
                            ulDiagSimValue = ulSimValue;
                            // A new simulation word is shown only while the panel is in simulation
                            // mode; otherwise only ulDiagSimValue is updated.
                            if (blnSetSimulationMode)
                            {
                                if (InvokeRequired)
                                {
                                    MethodInvoker Update = delegate { UpdateDiagnosisSimulationTree(); };
                                    IAsyncResult result = this.BeginInvoke(Update);
                                    this.EndInvoke(result);
                                }
                                else
                                {
                                    UpdateDiagnosisSimulationTree();
                                }
                                // Expansion is sent to the UI thread as a separate call after the
                                // redraw. It acts on radRootNode, which in simulation mode is the
                                // simulation tree's root.
                                if (InvokeRequired)
                                {
                                    MethodInvoker Update = delegate { radRootNode.ExpandAll(); };
                                    IAsyncResult result = this.BeginInvoke(Update);
                                    this.EndInvoke(result);
                                }
                                else
                                {
                                    radRootNode.ExpandAll();
                                }
                            }
                        }
                        break;

                    // Connection status
                    case "&&private&&Connect":
                        int ConnStatus = 0;
                        // The connection state arrives as an unsigned value and is cast to
                        // ConnectState.
                        objDtgItems.GetItemCurrentUIntValue("&&private&&Connect", ref ConnStatus);

                        // Only Connected and DISCONNECTED are handled. Any other state leaves the
                        // view and the DiagnosisStatus item unchanged.
                        ConnectState Status = (ConnectState)ConnStatus;

                        // Update view only if there is a attached PD
                        if (Status == ConnectState.Connected)
                        {
                            // On connect, only the health text and status are refreshed from the
                            // current root icon. The tree itself is not rebuilt until a changed
                            // status word arrives.
                            if (InvokeRequired)
                            {
                                this.BeginInvoke((MethodInvoker)UpdateHealthTextAndStatusBar);
                            }
                            else
                            {
                                UpdateHealthTextAndStatusBar();
                            }
                        }
                        else if (Status == ConnectState.DISCONNECTED)
                        {
                            // A lost connection reports the health state as unknown instead of
                            // leaving the last health shown.
                            DTMHelper.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.UNKNOWN);
                        }
                        break;
                    case "diagnosisSimulationStatus":
                        // The item value is unboxed directly to int, so any other boxed type
                        // throws here and is absorbed by the catch below.
                        int intSimlnStatus = (int)(objDtgItems.GetItemCurrentValue("diagnosisSimulationStatus"));
                        // Only the value 1 switches the view into simulation mode. Leaving
                        // simulation mode is driven from the check box, not from this
                        // notification.
                        if (intSimlnStatus != 1)
                        {
                            break;
                        }
                        if (InvokeRequired)
                        {
                            this.BeginInvoke((MethodInvoker)ChangeTreeToSimulationMode);
                        }
                        else
                        {
                            ChangeTreeToSimulationMode();
                        }
                        break;
                }
                // Every handled branch, including those that did nothing, reports success.
                return ViewResult.vwrOK;
            }
            catch (Exception)
            {
                // Every exception in the handler is reported to the container as success, so a
                // failed update leaves the tree as it was without any error signal.
                return ViewResult.vwrOK;
            }
        }

        /// <summary>
        /// Creates the item collection, adopts the frame culture, registers four description items,
        /// subscribes to two frame events and builds the diagnosis view. The cyclic status items
        /// are registered separately by RegisterCyclicobjects.
        /// </summary>
        ViewResult DRAVEVIO.DTM500.Library.IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // SetAppletItemManagRef :
            // The SetAppletItemManagRef() is called by the FDT Container to assign a reference to IAppletItemManager object.
            // This function is called as a part of IView creation process and may be used to couple the IAppletItemManager to 
            // IView for easier updating of dirty state of a user interface.
            Boolean blnSuccess = true;
            try
            {
                // To register data objects for communication with device...
                objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                if (objDtgItems == null)
                {
                    return ViewResult.vwrERROR;
                }
                // objAlwaysView must already be set through SetAlwaysViewObject. If it is not,
                // this line throws NullReferenceException and the method returns vwrERROR before
                // registering anything.
                objCurrentCulture = new CultureInfo(objAlwaysView.GetCountryCode);
                //Register for connect change notifications
                if (objDtgItems.Register(DataTypeId.BIT_ENUM, "&&private&&Connect", false, DTGSVItemType.DESCRIPTION_ONLY) == null)
                {
                    blnSuccess = false;
                }

                // A failed registration only clears blnSuccess. The remaining items are still
                // registered and the view is still built, and the failure shows as vwrERROR at the
                // end.
                if (objDtgItems.Register(DataTypeId.BIT_ENUM, "diagnosisSimulationStatus", false, DTGSVItemType.DESCRIPTION_ONLY) == null)
                {
                    blnSuccess = false;
                }

                // This item is an unsigned array, which NotifyChanged casts to int[] and packs
                // into ulSimValue.
                if (objDtgItems.Register(DataTypeId.UNSIGNED32_ARRAY, "diagnosisSimulation", true, DTGSVItemType.DESCRIPTION_ONLY) == null)
                {
                    blnSuccess = false;
                }
                //Register for Namur config changed notification.
                if (objDtgItems.Register(DataTypeId.BIT_ENUM, "NamurUpdated", false, DTGSVItemType.DESCRIPTION_ONLY) == null)
                {
                    blnSuccess = false;
                }

                // Handlers added here are removed in CleanUp, and the two lists must stay paired
                // so the panel is not kept alive by objAlwaysView.
                objAlwaysView.FDTLockStatus += new EventHandler<CustomEventArgs>(objAlwaysView_FDTLockStatus);
                objAlwaysView.UpdateNamurConfig += new EventHandler<LoadArchiveArgs>(objAlwaysView_UpdateNamurConfig);

                //Initalize the Diagnosis View.
                if (InvokeRequired)
                {
                    // Off the UI thread, initialisation is only queued. The method then returns
                    // before the condition table is loaded and the tree is built.
                    MethodInvoker Update = delegate { InitDiagnosisView(); };
                    this.BeginInvoke(Update);

                }
                else
                {
                    InitDiagnosisView();
                }

                // The flag is cleared even when InitDiagnosisView has only been queued.
                blnInitialising = false;

                if (!blnSuccess)
                {
                    return ViewResult.vwrERROR;
                }
                else
                {
                    return ViewResult.vwrOK;
                }
            }
            catch (NullReferenceException)
            {
                // Only NullReferenceException is turned into vwrERROR here. Subscriptions made
                // before the exception stay in place.
                return ViewResult.vwrERROR;
            }
        }

        /// <summary>
        /// Only rewrites icon indexes in the condition table and resets ulDiagExtValue. The visible
        /// tree changes when the next status rebuild runs.
        /// </summary>
        void objAlwaysView_UpdateNamurConfig(object sender, LoadArchiveArgs e)
        {
            UpdateNamurDatatoDiagnosis();
        }

        /// <summary>
        /// Recomputes whether simulation and recording are available from the current lock state
        /// and user level.
        /// </summary>
        void objAlwaysView_FDTLockStatus(object sender, EventArgs e)
        {
            CheckAcess();
        }

        /// <summary>
        /// Returns vwrOK without changing the control's visibility.
        /// </summary>
        ViewResult DRAVEVIO.DTM500.Library.IView.Show()
        {
            // Show :
            // From the FDT Container, this function is invoked to show the user interface created by this IView
            return ViewResult.vwrOK;
        }
        // Sets the always view object to the view
        internal void SetAlwaysViewObject(IAlwaysView alwaysView)
        {
            // Must be called before SetAppletItemManagRef, which reads the country code and
            // subscribes to events on this object.
            objAlwaysView = alwaysView;
        }
        // Sets the localized strings to the view.
        internal void RefreshStrings()
        {
            // Does nothing until the frame object is set. The column indexes 0 to 4 follow the
            // list's column order: severity, condition, cause, action, timestamp.
            if (objAlwaysView != null)
            {
                chkSimulationMode.Text = objAlwaysView.LoadResString("DTM_SIMULATION_MODE");
                chkDiagnosisRecording.Text = objAlwaysView.LoadResString("DTM_DIAG_REC");
                gbDiagnosis.Text = objAlwaysView.LoadResString("DTM_DIAGNOSISMONITORING");
                gbxDiagnosisRecording.Text = objAlwaysView.LoadResString("DTM_DIAG_REC");
                printableListView1.Columns[0].Text = objAlwaysView.LoadResString("DTM_DIAG_SEVERITY");
                printableListView1.Columns[1].Text = objAlwaysView.LoadResString("FEX_AlarmDesc");
                printableListView1.Columns[2].Text = objAlwaysView.LoadResString("FEX_POSSCAUSE");
                printableListView1.Columns[3].Text = objAlwaysView.LoadResString("DTM_DIAG_SUGG_ACT");
                printableListView1.Columns[4].Text = objAlwaysView.LoadResString("DTM_DIAG_TIMESTAMP");
            }
        }
        //clears all the nodes in the active and the simualtionmode trees
        internal void ClearAll()
        {
            // Removes the nodes of both trees. The radRootNode and category fields still point at
            // the removed nodes until a Prepare method builds new ones.
            if (radActiveDiagnosisTree.Nodes.Count > 0)
            {
                radActiveDiagnosisTree.Nodes.Clear();
            }
            if (radSimlnDiagnosisTree.Nodes.Count > 0)
            {
                radSimlnDiagnosisTree.Nodes.Clear();
            }
            // With both trees empty, the health is reported as unknown.
            DTMHelper.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.UNKNOWN);
        }
        //writes the simulationvalue to the device
        internal void WriteSimulation()
        {
            // Builds a six-element array, one element per byte of the simulation word, from the
            // checked simulation nodes and writes it to diagnosisSimulation. WriteSimulationValue
            // is the other write path and sends a single 64-bit value taken from a node's Tag.
            String strDiagnosisSimulationENMString;
            int intArrIndex = 0;
            int intBitOffset = 0;
            bool blnCheckBoxState = false;
            GeneralCodes gnrResult = GeneralCodes.FAILED;
            var intArrSimulationValue = new int[6];
            int intShiftCount = 0;
            // Enumeration text for the simulation item. It is passed by reference to the helper,
            // which reads one entry per offset.
            String strEnum = objDtgItems.FncEnumFromDdm2String("ENM_DEVICE_DIAG_SIM");

            // Forty-eight offsets match six bytes of eight bits, the width of the array written
            // below.
            for (intBitOffset = 0; intBitOffset < 48; intBitOffset++)
            {
                // The simulation enumeration is looked up one-based, so loop offset 0 asks for
                // entry 1.
                strDiagnosisSimulationENMString = DTGHelper.FncStringValFromEnmString(ref strEnum, (intBitOffset + 1));
                if (!string.IsNullOrEmpty(strDiagnosisSimulationENMString))
                {
                    // Tree nodes are matched by their localised display text, so the resource
                    // string must equal the node text built in PrepareSimulationTree.
                    blnCheckBoxState = GetCheckState(objAlwaysView.LoadResString(strDiagnosisSimulationENMString));
                    if (blnCheckBoxState)
                    {
                        // Each condition bit maps to one byte and one bit within it. For example,
                        // bit offset 13 gives array index 1 and shift 5, so element 1 becomes 2^5
                        // = 32.
                        intArrIndex = intBitOffset / 8;
                        intShiftCount = intBitOffset % 8;
                        intArrSimulationValue = new int[6];
                        intArrSimulationValue[intArrIndex] = Convert.ToInt32(Math.Pow(2, intShiftCount));
                    }
                }
            }
            // If no node matched, the array is still the six zeros created at the top, so writing
            // it clears the simulation.
            gnrResult = objDtgItems.PutItemValue("diagnosisSimulation", intArrSimulationValue);
            if (gnrResult == GeneralCodes.OK)
            {
                // The write sequence is forced only after the device accepted the new value.
                objAlwaysView.ForceSequence(Constants.SEQ_WRITE_DIAG_SIMLN);
            }
        }

        internal bool GetCheckState(string nodeName)
        {
            // The search runs over the category nodes under the root. Only the first match is
            // inspected, so duplicate display names resolve to the earlier node.
            List<object> objects = RadTreeView.ExecuteBatchCommand(radRootNode.Nodes, -1, FindCmd, new object[] { nodeName });
            // A null search result counts as unchecked.
            if (objects != null && ((RadTreeNode)objects[0]).Checked)
            {
                return true;
            }
            return false;
        }
        // Writes the simulation value to Diagnosis Simulation Parameter  in device
        internal void WriteSimulationValue()
        {
            // Writes through DTMHelper as an unsigned 64-bit value. GetValueOfCheckedNode also
            // resets pending icons, so the tree changes even when this write fails.
            GeneralCodes gnrResult = GeneralCodes.FAILED;
            gnrResult = DTMHelper.PutItemValue("diagnosisSimulation", GetValueOfCheckedNode(), DataType.UNSIGNED64);
            if (gnrResult == GeneralCodes.OK)
            {
                objAlwaysView.ForceSequence(Constants.SEQ_WRITE_DIAG_SIMLN);
            }
        }
        //returns the node which checked for simulation
        internal int GetValueOfCheckedNode()
        {
            // Walks two levels, categories and then their leaves. The root is not a leaf here.
            int intvalue = 0;
            foreach (RadTreeNode radNode in radRootNode.Nodes)
            {
                foreach (RadTreeNode radChildNode in radNode.Nodes)
                {
                    if (radChildNode.CheckState == Telerik.WinControls.Enumerations.ToggleState.On)
                    {
                        // Image index 1 is the "changed by user" icon. Once the value is written,
                        // the pending marker is replaced by the OK icon on the node, its category
                        // and the root.
                        if (radChildNode.ImageIndex == 1)
                        {
                            radChildNode.ImageIndex = (int)ImageListIconIndex.Ok;
                            radChildNode.SelectedImageIndex = (int)ImageListIconIndex.Ok;
                            radNode.ImageIndex = (int)ImageListIconIndex.Ok;
                            radNode.SelectedImageIndex = (int)ImageListIconIndex.Ok;
                        }
                        if (radRootNode.ImageIndex == 1)
                        {
                            radRootNode.ImageIndex = (int)ImageListIconIndex.Ok;
                            radRootNode.SelectedImageIndex = (int)ImageListIconIndex.Ok;
                        }
                        // Tag holds the SimulationValue read from the configuration file. When
                        // several nodes are checked, the last one in tree order decides the value
                        // written. ClearOtherCheckedNodes normally keeps it to one.
                        intvalue = (int)radChildNode.Tag;
                    }
                    else if (radChildNode.Nodes.Count > 0 && radChildNode.ImageIndex == 1)
                    {
                        // An unchecked leaf that still has detail children and the changed-by-user
                        // icon loses the children and returns to OK, together with its category,
                        // so a deselected simulation shows as cleared.
                        radChildNode.Nodes.Clear();
                        radChildNode.ImageIndex = (int)ImageListIconIndex.Ok;
                        radChildNode.SelectedImageIndex = (int)ImageListIconIndex.Ok;
                        radNode.ImageIndex = (int)ImageListIconIndex.Ok;
                        radNode.SelectedImageIndex = (int)ImageListIconIndex.Ok;

                    }
                }
            }
            // If nothing is checked, this returns 0.
            return intvalue;
        }
        //writes the zero value to the device
        internal void SwitchOffSimulation()
        {
            GeneralCodes gnrResult = GeneralCodes.FAILED;
            // The status is written before the value. The simulation tree is cleared whatever the
            // result, but blnSimlnMode is cleared only when the status write succeeds.
            gnrResult = objDtgItems.PutItemValue("diagnosisSimulationStatus", 0);
            objDtgItems.PutItemValue("diagnosisSimulation", 0);
            // Only the simulation tree is emptied here. In the check-box handler,
            // ChangeTreeToActiveDiagnosisMode follows and builds the diagnosis tree again.
            radSimlnDiagnosisTree.Nodes.Clear();
            if (gnrResult == GeneralCodes.OK)
            {
                objAlwaysView.ForceSequence(Constants.SEQ_WRITE_DIAG_SIMLN_OFF);
                blnSimlnMode = false;
            }
        }
        //regists the digital electronics for cyclic data
        internal void RegisterCyclicobjects()
        {
            // HART revision 5 devices report status in deviceStatus5; every other value uses
            // deviceStatus7. NotifyChanged handles both names with the same packing.
            if (objAlwaysView.EDPHARTSupport == 5)
            {
                // Both branches register with the same handle and update interval. The caller gets
                // no result either way.
                if (objDtgItems.Register(DataTypeId.UNSIGNED32_ARRAY, "deviceStatus5", true, intDiagExtHandle, DIAG_UPDATEINTERVAL, DTGSVItemType.DESCRIPTION_ONLY) == null)
                {
                    return;
                }
            }
            else
            {
                // A failed registration here is ignored, so as on the other branch the view simply
                // receives no status notifications.
                objDtgItems.Register(DataTypeId.UNSIGNED32_ARRAY, "deviceStatus7", true, intDiagExtHandle, DIAG_UPDATEINTERVAL, DTGSVItemType.DESCRIPTION_ONLY);
            }
        }
        //apply fdt lock 
        internal void ApplyUserAccess(bool blnFdtLocked)
        {
            // Whichever of ApplyUserAccess, ListViewupdated and
            // chkDiagnosisRecording_CheckStateChanged runs last decides the button state.
            btnSave.Enabled = !blnFdtLocked;
            btnPrint.Enabled = !blnFdtLocked;
            btnDelete.Enabled = !blnFdtLocked;
            // Operator and maintenance users never get the recording buttons, even when the FDT
            // lock is off. This check overrides the lock-based setting above.
            if (objAlwaysView.UserLevel == SV4USER.OPERATOR || objAlwaysView.UserLevel == SV4USER.MAINTENANCE)
            {
                btnSave.Enabled = false;
                btnPrint.Enabled = false;
                btnDelete.Enabled = false;
            }
        }
        // unregist the digital electronics from cyclic data
        internal void UnregisterCyclicObjects()
        {
            // Both names are tried because RegisterCyclicobjects registers only one of them,
            // depending on the HART revision. A name that is not registered returns null and is
            // skipped.
            objDtgItem = objDtgItems.GetItemByName("deviceStatus5");
            if (objDtgItem != null)
            {
                objDtgItems.UnRegister(objDtgItem);
            }

            objDtgItem = objDtgItems.GetItemByName("deviceStatus7");
            if (objDtgItem != null)
            {
                objDtgItems.UnRegister(objDtgItem);
            }
        }
        //cleans the registered events
        internal void CleanUp()
        {
            // Removing a new delegate instance works because delegates compare equal when target
            // and method match. These lines must mirror the subscriptions made in
            // SetAppletItemManagRef.
            objAlwaysView.FDTLockStatus -= new EventHandler<CustomEventArgs>(objAlwaysView_FDTLockStatus);
            objAlwaysView.UpdateNamurConfig -= new EventHandler<LoadArchiveArgs>(objAlwaysView_UpdateNamurConfig);
        }
        #endregion

        #region Properties

        /// <summary>
        /// Counter incremented by UpdateDiagnosisTree whenever the root icon is Fail after a
        /// condition is added. The setter is the only way to reset it.
        /// </summary>
        public int FailureAlarmCount
        {
            get
            {
                return _failureAlarmsCount;
            }
            set
            {
                _failureAlarmsCount = value;
            }
        }

        /// <summary>
        /// Counter incremented by UpdateDiagnosisTree for out-of-specification conditions. The
        /// setter is the only way to reset it.
        /// </summary>
        public int OutOfSpecificationCount
        {
            get
            {
                return _outOfSpecificationAlarmsCount;
            }
            set
            {
                _outOfSpecificationAlarmsCount = value;
            }
        }

        /// <summary>
        /// UpdateDiagnosisTree sets this to 1, not a running count, when a condition is added while
        /// the root icon is still OK.
        /// </summary>
        public int AlarmCounts
        {
            get
            {
                return _alarmCount;
            }
            set
            {
                _alarmCount = value;
            }
        }

        /// <summary>
        /// Text left by the last active condition of the most recent scan: either the history
        /// lookup for the one named condition or the fixed threshold text.
        /// </summary>
        public string AlarmDuration
        {
            get
            {
                return _alarmDuration;
            }
            set
            {
                _alarmDuration = value;
            }
        }
        #endregion

        #region Protected Methods
        //Clean up
        protected override void Dispose(bool disposing)
        {
            // components owns the image list. The child controls are disposed through the base
            // class.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Private Methods

        #region CreateDiagnosisTree(s)
        // Change the diagnosis monitoring to simulation mode.
        private void ChangeTreeToSimulationMode()
        {
            // Setting the simulation title makes the node handlers stop ignoring check and mouse
            // events.
            strActiveTree = objAlwaysView.LoadResString("DTM_SIMULATION");
            // The active tree is hidden and emptied before the simulation tree is built.
            // ulDiagExtValue is cleared so the first status word after the switch is processed.
            blnInitialising = true;
            // Both trees are docked to fill the same group box, so switching modes only changes
            // which one is in front.
            radActiveDiagnosisTree.SendToBack();
            radSimlnDiagnosisTree.BringToFront();
            if (!chkSimulationMode.Checked)
            {
                // The check box is set from code here, and blnRecursion stops its handler from
                // asking the user again.
                blnRecursion = true;
                chkSimulationMode.Checked = true;
                blnRecursion = false;
            }
            if (radActiveDiagnosisTree.Nodes.Count > 0)
            {
                radActiveDiagnosisTree.Nodes.Clear();
            }
            if (radSimlnDiagnosisTree.Nodes.Count > 0)
            {
                radSimlnDiagnosisTree.Nodes.Clear();
            }

            // Replaces radRootNode and the category fields with the new tree's nodes. From the
            // next line on, NotifyChanged sends status changes to the simulation tree.
            PrepareSimulationTree();
            blnSetSimulationMode = true;
            // Recording is unavailable while simulating, so no simulated condition is added to the
            // recording list.
            gbxDiagnosisRecording.Enabled = false;
            blnInitialising = false;
            ulDiagExtValue = 0;
            blnSimlnMode = true;
        }
        // Change the diagnosis monitoring to Diagnosis mode.
        private void ChangeTreeToActiveDiagnosisMode()
        {
            // Setting the overview title makes the node handlers return early while the diagnosis
            // tree is in front.
            strActiveTree = objAlwaysView.LoadResString("DTM_DIAG_OVERVIEW");
            radSimlnDiagnosisTree.SendToBack();
            radActiveDiagnosisTree.BringToFront();
            // Clearing the last status word makes the next notification repopulate the rebuilt
            // tree.
            ulDiagExtValue = 0;
            if (radSimlnDiagnosisTree.Nodes.Count > 0)
            {
                radSimlnDiagnosisTree.Nodes.Clear();
            }
            if (radActiveDiagnosisTree.Nodes.Count > 0)
            {
                radActiveDiagnosisTree.Nodes.Clear();
            }
            // Also publishes NO_DIAG_CONDITION, so the health reads OK until the next status
            // rebuild.
            PrepareDiagnosisTree();
            blnSetSimulationMode = false;
            // Returning to diagnosis mode re-enables the recording group.
            gbxDiagnosisRecording.Enabled = true;

        }

        // Called to update the tree before simulation mode is active.
        private void UpdateDiagnosisSimulationTree()
        {
            // Unlike UpdateDiagnosisTree, this pass does not clear or rebuild nodes. It finds each
            // configured leaf by its localised text and sets its details and icon from the bit of
            // the same index in ulSimValue.
            UInt64 ulCondition = 0x0000000000000001;
            RadTreeNode radChildNode;
            RadTreeNode radTriggeredChildNode = null;
            try
            {
                radSimlnDiagnosisTree.BeginUpdate();

                // Category icons restart at OK on each pass and are raised again by every
                // simulated condition.
                radCategory1.ImageIndex = (int)ImageListIconIndex.Ok;
                radCategory2.ImageIndex = (int)ImageListIconIndex.Ok;
                radCategory3.ImageIndex = (int)ImageListIconIndex.Ok;
                radCategory4.ImageIndex = (int)ImageListIconIndex.Ok;

                bool blnState;
                Hashtable htConditionDetails = new Hashtable();
                string strPossibleCause = string.Empty;
                string strSuggestedAction = string.Empty;
                string strName = string.Empty;
                // The simulation scan uses the same bit-to-mask rule: at index k, ulCondition is
                // 2^k. Every configured condition is revisited, so conditions no longer simulated
                // are reset to OK.
                for (int intIndex = 0; intIndex <= 47; intIndex++, ulCondition = ulCondition * 2)
                {
                    if (htTreeNodesData.ContainsKey(intIndex))
                    {
                        htConditionDetails = (Hashtable)htTreeNodesData[intIndex];
                    }
                    if (htTreeNodesData.ContainsKey(intIndex))
                    {
                        if (htConditionDetails.Count != 0)
                        {
                            // Only conditions with a SimulationValue have leaves in the simulation
                            // tree, so the others are skipped.
                            if (htConditionDetails.ContainsKey("SimulationValue"))
                            {
                                strPossibleCause = objAlwaysView.LoadResString(htConditionDetails["PossibleCause"].ToString());
                                strSuggestedAction = objAlwaysView.LoadResString(htConditionDetails["SuggestedAction"].ToString());
                                strName = objAlwaysView.LoadResString(htConditionDetails["Name"].ToString());
                                List<object> objects = null;
                                // The category text selects which category's leaves are searched.
                                // An unknown category does nothing.
                                switch (htConditionDetails["Category"].ToString())
                                {

                                    case "DIAG_SENSOR":
                                        objects = RadTreeView.ExecuteBatchCommand(radCategory1.Nodes, -1, FindCmd, new object[] { strName });
                                        if (objects == null)
                                        {
                                            // A leaf whose text is not found, for example after a
                                            // language change, is skipped for this pass.
                                            break;
                                        }
                                        radTriggeredChildNode = (RadTreeNode)objects[0];
                                        // A simulated bit adds cause and action children only once
                                        // and keeps the user's check state while updating the
                                        // icon.
                                        if ((ulSimValue & ulCondition) != 0)
                                        {
                                            blnState = radTriggeredChildNode.Checked;
                                            blnRecursion = true;
                                            if (radTriggeredChildNode.Nodes.Count == 0)
                                            {
                                                if (!string.IsNullOrEmpty(strPossibleCause))
                                                {
                                                    radChildNode = radTriggeredChildNode.Nodes.Add(objAlwaysView.LoadResString("FEX_POSSCAUSE") + ": " + strPossibleCause);
                                                    radChildNode.ShowCheckBox = false;
                                                }
                                                if (!string.IsNullOrEmpty(strSuggestedAction))
                                                {
                                                    radChildNode = radTriggeredChildNode.Nodes.Add(objAlwaysView.LoadResString("DTM_DIAG_SUGG_ACT") + ": " + strSuggestedAction);
                                                    radChildNode.ShowCheckBox = false;
                                                }
                                            }
                                            radTriggeredChildNode.ImageIndex = (int)htConditionDetails["IconIndex"];
                                            radTriggeredChildNode.SelectedImageIndex = (int)htConditionDetails["IconIndex"];
                                            // Checked is restored with blnRecursion held, so
                                            // NodeCheckedChanged ignores it.
                                            if (blnState)
                                            {
                                                radTriggeredChildNode.Checked = true;
                                            }

                                            // A category icon only rises during the pass. It takes
                                            // the highest icon index among its simulated leaves.
                                            if (radCategory1.ImageIndex < radTriggeredChildNode.ImageIndex)
                                            {
                                                radCategory1.ImageIndex = radTriggeredChildNode.ImageIndex;
                                                radCategory1.SelectedImageIndex = radTriggeredChildNode.ImageIndex;
                                            }
                                            blnRecursion = false;
                                        }
                                        else
                                        {
                                            // A bit no longer simulated removes the detail
                                            // children and returns the leaf to OK.
                                            if (radTriggeredChildNode.Nodes.Count > 0)
                                            {
                                                radTriggeredChildNode.Nodes.Clear();
                                            }
                                            radTriggeredChildNode.ImageIndex = (int)ImageListIconIndex.Ok;
                                            radTriggeredChildNode.SelectedImageIndex = (int)ImageListIconIndex.Ok;
                                        }
                                        break;
                                    // Same steps as the sensor branch, applied to the electronics
                                    // category in radCategory2.
                                    case "DIAG_ELECTRONICS":
                                        objects = RadTreeView.ExecuteBatchCommand(radCategory2.Nodes, -1, FindCmd, new object[] { strName });
                                        if (objects == null)
                                        {
                                            break;
                                        }
                                        radTriggeredChildNode = (RadTreeNode)objects[0];
                                        if ((ulSimValue & ulCondition) != 0)
                                        {
                                            blnState = radTriggeredChildNode.Checked;
                                            blnRecursion = true;
                                            if (radTriggeredChildNode.Nodes.Count == 0)
                                            {
                                                if (!string.IsNullOrEmpty(strPossibleCause))
                                                {
                                                    radChildNode = radTriggeredChildNode.Nodes.Add(objAlwaysView.LoadResString("FEX_POSSCAUSE") + ": " + strPossibleCause);
                                                    radChildNode.ShowCheckBox = false;
                                                }
                                                if (!string.IsNullOrEmpty(strSuggestedAction))
                                                {
                                                    radChildNode = radTriggeredChildNode.Nodes.Add(objAlwaysView.LoadResString("DTM_DIAG_SUGG_ACT") + ": " + strSuggestedAction);
                                                    radChildNode.ShowCheckBox = false;
                                                }
                                            }
                                            radTriggeredChildNode.ImageIndex = (int)htConditionDetails["IconIndex"];
                                            radTriggeredChildNode.SelectedImageIndex = (int)htConditionDetails["IconIndex"];
                                            if (blnState)
                                            {
                                                radTriggeredChildNode.Checked = true;
                                            }

                                            if (radCategory2.ImageIndex < radTriggeredChildNode.ImageIndex)
                                            {
                                                radCategory2.ImageIndex = radTriggeredChildNode.ImageIndex;
                                                radCategory2.SelectedImageIndex = radTriggeredChildNode.ImageIndex;
                                            }
                                            blnRecursion = false;
                                        }
                                        else
                                        {
                                            if (radTriggeredChildNode.Nodes.Count > 0)
                                            {
                                                radTriggeredChildNode.Nodes.Clear();
                                            }
                                            radTriggeredChildNode.ImageIndex = (int)ImageListIconIndex.Ok;
                                            radTriggeredChildNode.SelectedImageIndex = (int)ImageListIconIndex.Ok;
                                        }
                                        break;
                                    // Same steps as the sensor branch, applied to the
                                    // configuration category in radCategory3.
                                    case "DIAG_CONFIGURATION":
                                        objects = RadTreeView.ExecuteBatchCommand(radCategory3.Nodes, -1, FindCmd, new object[] { strName });
                                        if (objects == null)
                                        {
                                            break;
                                        }
                                        radTriggeredChildNode = (RadTreeNode)objects[0];
                                        if ((ulSimValue & ulCondition) != 0)
                                        {
                                            blnState = radTriggeredChildNode.Checked;
                                            blnRecursion = true;
                                            if (radTriggeredChildNode.Nodes.Count == 0)
                                            {
                                                if (!string.IsNullOrEmpty(strPossibleCause))
                                                {
                                                    radChildNode = radTriggeredChildNode.Nodes.Add(objAlwaysView.LoadResString("FEX_POSSCAUSE") + ": " + strPossibleCause);
                                                    radChildNode.ShowCheckBox = false;
                                                }
                                                if (!string.IsNullOrEmpty(strSuggestedAction))
                                                {
                                                    radChildNode = radTriggeredChildNode.Nodes.Add(objAlwaysView.LoadResString("DTM_DIAG_SUGG_ACT") + ": " + strSuggestedAction);
                                                    radChildNode.ShowCheckBox = false;
                                                }
                                            }
                                            radTriggeredChildNode.ImageIndex = (int)htConditionDetails["IconIndex"];
                                            radTriggeredChildNode.SelectedImageIndex = (int)htConditionDetails["IconIndex"];
                                            if (blnState)
                                            {
                                                radTriggeredChildNode.Checked = true;
                                            }

                                            if (radCategory3.ImageIndex < radTriggeredChildNode.ImageIndex)
                                            {
                                                radCategory3.ImageIndex = radTriggeredChildNode.ImageIndex;
                                                radCategory3.SelectedImageIndex = radTriggeredChildNode.ImageIndex;
                                            }
                                            blnRecursion = false;
                                        }
                                        else
                                        {
                                            if (radTriggeredChildNode.Nodes.Count > 0)
                                            {
                                                radTriggeredChildNode.Nodes.Clear();
                                            }
                                            radTriggeredChildNode.ImageIndex = (int)ImageListIconIndex.Ok;
                                            radTriggeredChildNode.SelectedImageIndex = (int)ImageListIconIndex.Ok;
                                        }
                                        break;
                                    // Same steps as the sensor branch, applied to the operation
                                    // category in radCategory4.
                                    case "DIAG_OPERATION":
                                        objects = RadTreeView.ExecuteBatchCommand(radCategory4.Nodes, -1, FindCmd, new object[] { strName });
                                        if (objects == null)
                                        {
                                            break;
                                        }
                                        radTriggeredChildNode = (RadTreeNode)objects[0];
                                        if ((ulSimValue & ulCondition) != 0)
                                        {
                                            blnState = radTriggeredChildNode.Checked;
                                            blnRecursion = true;
                                            if (radTriggeredChildNode.Nodes.Count == 0)
                                            {
                                                if (!string.IsNullOrEmpty(strPossibleCause))
                                                {
                                                    radChildNode = radTriggeredChildNode.Nodes.Add(objAlwaysView.LoadResString("FEX_POSSCAUSE") + ": " + strPossibleCause);
                                                    radChildNode.ShowCheckBox = false;
                                                }
                                                if (!string.IsNullOrEmpty(strSuggestedAction))
                                                {
                                                    radChildNode = radTriggeredChildNode.Nodes.Add(objAlwaysView.LoadResString("DTM_DIAG_SUGG_ACT") + ": " + strSuggestedAction);
                                                    radChildNode.ShowCheckBox = false;
                                                }
                                            }
                                            radTriggeredChildNode.ImageIndex = (int)htConditionDetails["IconIndex"];
                                            radTriggeredChildNode.SelectedImageIndex = (int)htConditionDetails["IconIndex"];
                                            if (blnState)
                                            {
                                                radTriggeredChildNode.Checked = true;
                                            }

                                            if (radCategory4.ImageIndex < radTriggeredChildNode.ImageIndex)
                                            {
                                                radCategory4.ImageIndex = radTriggeredChildNode.ImageIndex;
                                                radCategory4.SelectedImageIndex = radTriggeredChildNode.ImageIndex;
                                            }
                                            blnRecursion = false;
                                        }
                                        else
                                        {
                                            if (radTriggeredChildNode.Nodes.Count > 0)
                                            {
                                                radTriggeredChildNode.Nodes.Clear();
                                            }
                                            radTriggeredChildNode.ImageIndex = (int)ImageListIconIndex.Ok;
                                            radTriggeredChildNode.SelectedImageIndex = (int)ImageListIconIndex.Ok;
                                        }
                                        break;
                                    default: break;
                                }
                            }
                        }
                    }
                }
                // The tree is expanded so all simulated details are visible.
                radRootNode.ExpandAll();
                // The root icon is not changed in this pass, so it keeps the under-test icon set
                // by PrepareSimulationTree.
                radSimlnDiagnosisTree.Refresh();
                radSimlnDiagnosisTree.EndUpdate();
            }
            catch (IndexOutOfRangeException)
            {

            }
            catch (NullReferenceException)
            {

            }
        }
        // To update the Diagnosismonitoring or factory calibration status.
        private void InitDiagnosisView()
        {
            // The condition table is loaded before the tree is built, so the first status rebuild
            // finds its entries. Access is checked last, so the controls reflect lock state and
            // user level.
            LoadConfigFileAndStoreData();
            PrepareDiagnosisTree();
            CheckAcess();
        }
        //To update the the Access levels according to the user
        private void CheckAcess()
        {
            // The FDT lock takes precedence over the user level. While locked, simulation and
            // recording stay disabled for every user.
            if (objAlwaysView.GetFDTLockStatus)
            {
                // Returning here skips the user-level check, so unlocking alone does not re-enable
                // the controls until this method runs again.
                chkSimulationMode.Enabled = false;
                gbxDiagnosisRecording.Enabled = false;
                return;
            }
            // Only specialist and service users may start simulation or use the recording list.
            if (objAlwaysView.UserLevel == SV4USER.SPECIALIST || objAlwaysView.UserLevel == SV4USER.SERVICE)
            {
                chkSimulationMode.Enabled = true;
                gbxDiagnosisRecording.Enabled = true;
            }
            else
            {
                chkSimulationMode.Enabled = false;
                gbxDiagnosisRecording.Enabled = false;
            }
        }

        // Meethod to update Diagnosis depends on the Diagnosis register values.
        private void UpdateDiagnosisTree()
        {
            // Rebuilds the diagnosis leaves for ulValue. Each bit that is set and configured adds
            // a leaf with cause and action children, raises the category and root icons, fills a
            // report row, updates the alarm counters and, when recording is on, adds a recording
            // entry.
            UInt64 ulCondition = 0x0000000000000001;

            try
            {
                radActiveDiagnosisTree.BeginUpdate();

                // The report rows are rebuilt from scratch on every update, together with the
                // shared row counter, so the report always reflects the latest status word only.
                StrArrDiagOverviewReport = new string[25, 5];

                // The row counter lives on the report control and is shared with it. Resetting it
                // here together with the array keeps the two in step.
                VerficationReport.VerficationReportControl.IntDiagOverviewRowCount = 0;

                // Health starts at OK on each rebuild and is raised by each active condition. A
                // word with no bits set therefore reports OK.
                radRootNode.ImageIndex = (int)ImageListIconIndex.Ok;
                // A category without leaves is left alone. Its icon can only have been raised
                // while adding a leaf, so it is still OK.
                if (radCategory1.Nodes.Count > 0)
                {
                    radCategory1.Nodes.Clear();
                    radCategory1.ImageIndex = (int)ImageListIconIndex.Ok;
                }
                if (radCategory2.Nodes.Count > 0)
                {
                    radCategory2.Nodes.Clear();
                    radCategory2.ImageIndex = (int)ImageListIconIndex.Ok;
                }
                if (radCategory3.Nodes.Count > 0)
                {
                    radCategory3.Nodes.Clear();
                    radCategory3.ImageIndex = (int)ImageListIconIndex.Ok;
                }
                if (radCategory4.Nodes.Count > 0)
                {
                    radCategory4.Nodes.Clear();
                    radCategory4.ImageIndex = (int)ImageListIconIndex.Ok;
                }

                Hashtable htConditionDetails = new Hashtable();
                string strPossibleCause = string.Empty;
                string strSuggestedAction = string.Empty;
                string strName = string.Empty;
                // Bits 0 to 47 are scanned. ulCondition is doubled at the end of every pass,
                // including skipped ones, so at index k it always equals 2^k; for example, index 5
                // tests mask 32.
                for (int intIndex = 0; intIndex <= 47; intIndex++)
                {
                    // Example: ulValue 0x21 (33) has bits 0 and 5 set, so only the passes with
                    // intIndex 0 and 5 go further.
                    if ((ulValue & ulCondition) != 0)
                    {

                        // Only bits that have a BitOffset entry in the configuration file are
                        // shown. Set bits without an entry are ignored.
                        if (htTreeNodesData.ContainsKey(intIndex))
                        {
                            htConditionDetails = (Hashtable)htTreeNodesData[intIndex];
                        }
                        if (htTreeNodesData.ContainsKey(intIndex))
                        {
                            if (htConditionDetails.Count != 0)
                            {
                                strPossibleCause = objAlwaysView.LoadResString(htConditionDetails["PossibleCause"].ToString());
                                strSuggestedAction = objAlwaysView.LoadResString(htConditionDetails["SuggestedAction"].ToString());
                                strName = objAlwaysView.LoadResString(htConditionDetails["Name"].ToString());
                                // The bell is sounded once per active configured condition in this
                                // pass, subject to the ALARM_BELL_ENABLE parameter.
                                RingAlarm();

                                switch ((string)htConditionDetails["Category"])
                                {

                                    case "DIAG_SENSOR":
                                        radDiagCondition = radCategory1.Nodes.Add(objAlwaysView.LoadResString(strName));
                                        StrArrDiagOverviewReport[VerficationReport.VerficationReportControl.IntDiagOverviewRowCount, 1] = objAlwaysView.LoadResString("DIAG_SENSOR");
                                        StrArrDiagOverviewReport[VerficationReport.VerficationReportControl.IntDiagOverviewRowCount, 2] = objAlwaysView.LoadResString(strName);
                                        // An empty cause adds no child and leaves the report cell
                                        // null. The same applies to the action below.
                                        if (!string.IsNullOrEmpty(strPossibleCause))
                                        {
                                            radDiagCondition.Nodes.Add(objAlwaysView.LoadResString("FEX_POSSCAUSE") + ": " + strPossibleCause);
                                            StrArrDiagOverviewReport[VerficationReport.VerficationReportControl.IntDiagOverviewRowCount, 3] = strPossibleCause;
                                        }
                                        if (!string.IsNullOrEmpty(strSuggestedAction))
                                        {
                                            radDiagCondition.Nodes.Add(objAlwaysView.LoadResString("DTM_DIAG_SUGG_ACT") + ": " + strSuggestedAction);
                                            StrArrDiagOverviewReport[VerficationReport.VerficationReportControl.IntDiagOverviewRowCount, 4] = strSuggestedAction;
                                        }
                                        radDiagCondition.ImageIndex = (int)htConditionDetails["IconIndex"];
                                        // Severity is compared by image-list index: a higher index
                                        // wins for the category and then for the root. With the
                                        // icon order loaded in FillImageList, failure (6) outranks
                                        // under test (5), off specification (4), maintenance (3)
                                        // and OK (2).
                                        if (radCategory1.ImageIndex < radDiagCondition.ImageIndex)
                                        {
                                            radCategory1.ImageIndex = radDiagCondition.ImageIndex;
                                            // Column 0 of the report row is filled only when this
                                            // condition raises its category icon. A condition no
                                            // worse than an earlier one in the same category
                                            // leaves column 0 empty.
                                            var val = (ImageListIconIndex)radDiagCondition.ImageIndex;
                                            switch (val)
                                            {
                                                case ImageListIconIndex.Ok:
                                                    StrArrDiagOverviewReport[VerficationReport.VerficationReportControl.IntDiagOverviewRowCount, 0] = objAlwaysView.LoadResString("DTM_NAMUR_OK");
                                                    break;
                                                case ImageListIconIndex.Fail:
                                                    StrArrDiagOverviewReport[VerficationReport.VerficationReportControl.IntDiagOverviewRowCount, 0] = objAlwaysView.LoadResString("DTM_NAMUR_FAILURE");
                                                    break;
                                                case ImageListIconIndex.Maintenance:
                                                    StrArrDiagOverviewReport[VerficationReport.VerficationReportControl.IntDiagOverviewRowCount, 0] = objAlwaysView.LoadResString("DTM_NAMUR_MAINTENANCE_REQUEST");
                                                    break;
                                                case ImageListIconIndex.OutOfSpecs:
                                                    StrArrDiagOverviewReport[VerficationReport.VerficationReportControl.IntDiagOverviewRowCount, 0] = objAlwaysView.LoadResString("DTM_NAMUR_OUT_OF_SPECIFICATION");
                                                    break;
                                                case ImageListIconIndex.Test:
                                                    StrArrDiagOverviewReport[VerficationReport.VerficationReportControl.IntDiagOverviewRowCount, 0] = objAlwaysView.LoadResString("DTM_DEV_TEST");
                                                    break;
                                                   
                                            }
                                        }
                                        // The root takes the highest icon index of any category,
                                        // so after the scan it shows the worst class found.
                                        if (radRootNode.ImageIndex < radCategory1.ImageIndex)
                                        {
                                            radRootNode.ImageIndex = radCategory1.ImageIndex;
                                        }
                                        break;
                                    // Same steps as the sensor branch, for radCategory2, with the
                                    // DIAG_ELECTRONICS label in report column 1.
                                    case "DIAG_ELECTRONICS":
                                        radDiagCondition = radCategory2.Nodes.Add(objAlwaysView.LoadResString(strName));
                                        StrArrDiagOverviewReport[VerficationReport.VerficationReportControl.IntDiagOverviewRowCount, 1] = objAlwaysView.LoadResString("DIAG_ELECTRONICS");
                                        StrArrDiagOverviewReport[VerficationReport.VerficationReportControl.IntDiagOverviewRowCount, 2] = objAlwaysView.LoadResString(strName);
                                        if (!string.IsNullOrEmpty(strPossibleCause))
                                        {
                                            radDiagCondition.Nodes.Add(objAlwaysView.LoadResString("FEX_POSSCAUSE") + ": " + strPossibleCause);
                                            StrArrDiagOverviewReport[VerficationReport.VerficationReportControl.IntDiagOverviewRowCount, 3] = strPossibleCause;
                                        }
                                        if (!string.IsNullOrEmpty(strSuggestedAction))
                                        {
                                            radDiagCondition.Nodes.Add(objAlwaysView.LoadResString("DTM_DIAG_SUGG_ACT") + ": " + strSuggestedAction);
                                            StrArrDiagOverviewReport[VerficationReport.VerficationReportControl.IntDiagOverviewRowCount, 4] = strSuggestedAction;
                                        }
                                        radDiagCondition.ImageIndex = (int)htConditionDetails["IconIndex"];
                                        if (radCategory2.ImageIndex < radDiagCondition.ImageIndex)
                                        {
                                            radCategory2.ImageIndex = radDiagCondition.ImageIndex;
                                          var val = (ImageListIconIndex)radDiagCondition.ImageIndex;
                                            switch (val)
                                            {
                                                case ImageListIconIndex.Ok:
                                                    StrArrDiagOverviewReport[VerficationReport.VerficationReportControl.IntDiagOverviewRowCount, 0] = objAlwaysView.LoadResString("DTM_NAMUR_OK");
                                                    break;
                                                case ImageListIconIndex.Fail:
                                                    StrArrDiagOverviewReport[VerficationReport.VerficationReportControl.IntDiagOverviewRowCount, 0] = objAlwaysView.LoadResString("DTM_NAMUR_FAILURE");
                                                    break;
                                                case ImageListIconIndex.Maintenance:
                                                    StrArrDiagOverviewReport[VerficationReport.VerficationReportControl.IntDiagOverviewRowCount, 0] = objAlwaysView.LoadResString("DTM_NAMUR_MAINTENANCE_REQUEST");
                                                    break;
                                                case ImageListIconIndex.OutOfSpecs:
                                                    StrArrDiagOverviewReport[VerficationReport.VerficationReportControl.IntDiagOverviewRowCount, 0] = objAlwaysView.LoadResString("DTM_NAMUR_OUT_OF_SPECIFICATION");
                                                    break;
                                                case ImageListIconIndex.Test:
                                                    StrArrDiagOverviewReport[VerficationReport.VerficationReportControl.IntDiagOverviewRowCount, 0] = objAlwaysView.LoadResString("DTM_DEV_TEST");
                                                    break;
                                         
                                            }
                                        }
                                        if (radRootNode.ImageIndex < radCategory2.ImageIndex)
                                        {
                                            radRootNode.ImageIndex = radCategory2.ImageIndex;
                                        }
                                        break;
                                    // Same steps as the sensor branch, for radCategory3, with the
                                    // DIAG_CONFIGURATION label in report column 1.
                                    case "DIAG_CONFIGURATION":
                                        radDiagCondition = radCategory3.Nodes.Add(objAlwaysView.LoadResString(strName));
                                        StrArrDiagOverviewReport[VerficationReport.VerficationReportControl.IntDiagOverviewRowCount, 1] = objAlwaysView.LoadResString("DIAG_CONFIGURATION");
                                        StrArrDiagOverviewReport[VerficationReport.VerficationReportControl.IntDiagOverviewRowCount, 2] = objAlwaysView.LoadResString(strName);
                                        if (!string.IsNullOrEmpty(strPossibleCause))
                                        {
                                            radDiagCondition.Nodes.Add(objAlwaysView.LoadResString("FEX_POSSCAUSE") + ": " + strPossibleCause);
                                            StrArrDiagOverviewReport[VerficationReport.VerficationReportControl.IntDiagOverviewRowCount, 3] = strPossibleCause;
                                        }
                                        if (!string.IsNullOrEmpty(strSuggestedAction))
                                        {
                                            radDiagCondition.Nodes.Add(objAlwaysView.LoadResString("DTM_DIAG_SUGG_ACT") + ": " + strSuggestedAction);
                                            StrArrDiagOverviewReport[VerficationReport.VerficationReportControl.IntDiagOverviewRowCount, 4] = strSuggestedAction;
                                        }
                                        radDiagCondition.ImageIndex = (int)htConditionDetails["IconIndex"];
                                        if (radCategory3.ImageIndex < radDiagCondition.ImageIndex)
                                        {
                                            radCategory3.ImageIndex = radDiagCondition.ImageIndex;
                                            var val = (ImageListIconIndex)radDiagCondition.ImageIndex;
                                            switch (val)
                                            {
                                                case ImageListIconIndex.Ok:
                                                    StrArrDiagOverviewReport[VerficationReport.VerficationReportControl.IntDiagOverviewRowCount, 0] = objAlwaysView.LoadResString("DTM_NAMUR_OK");
                                                    break;
                                                case ImageListIconIndex.Fail:
                                                    StrArrDiagOverviewReport[VerficationReport.VerficationReportControl.IntDiagOverviewRowCount, 0] = objAlwaysView.LoadResString("DTM_NAMUR_FAILURE");
                                                    break;
                                                case ImageListIconIndex.Maintenance:
                                                    StrArrDiagOverviewReport[VerficationReport.VerficationReportControl.IntDiagOverviewRowCount, 0] = objAlwaysView.LoadResString("DTM_NAMUR_MAINTENANCE_REQUEST");
                                                    break;
                                                case ImageListIconIndex.OutOfSpecs:
                                                    StrArrDiagOverviewReport[VerficationReport.VerficationReportControl.IntDiagOverviewRowCount, 0] = objAlwaysView.LoadResString("DTM_NAMUR_OUT_OF_SPECIFICATION");
                                                    break;
                                                case ImageListIconIndex.Test:
                                                    StrArrDiagOverviewReport[VerficationReport.VerficationReportControl.IntDiagOverviewRowCount, 0] = objAlwaysView.LoadResString("DTM_DEV_TEST");
                                                    break;
                                         
                                            }
                                        }
                                        if (radRootNode.ImageIndex < radCategory3.ImageIndex)
                                        {
                                            radRootNode.ImageIndex = radCategory3.ImageIndex;
                                            
                                        }
                                        break;
                                    // Same steps as the sensor branch, for radCategory4, with the
                                    // DIAG_OPERATION label in report column 1.
                                    case "DIAG_OPERATION":
                                        radDiagCondition = radCategory4.Nodes.Add(objAlwaysView.LoadResString(strName));
                                        StrArrDiagOverviewReport[VerficationReport.VerficationReportControl.IntDiagOverviewRowCount, 1] = objAlwaysView.LoadResString("DIAG_OPERATION");
                                        StrArrDiagOverviewReport[VerficationReport.VerficationReportControl.IntDiagOverviewRowCount, 2] = objAlwaysView.LoadResString(strName);
                                        if (!string.IsNullOrEmpty(strPossibleCause))
                                        {
                                            radDiagCondition.Nodes.Add(objAlwaysView.LoadResString("FEX_POSSCAUSE") + ": " + strPossibleCause);
                                            StrArrDiagOverviewReport[VerficationReport.VerficationReportControl.IntDiagOverviewRowCount, 3] = strPossibleCause;
                                        }
                                        if (!string.IsNullOrEmpty(strSuggestedAction))
                                        {
                                            radDiagCondition.Nodes.Add(objAlwaysView.LoadResString("DTM_DIAG_SUGG_ACT") + ": " + strSuggestedAction);
                                            StrArrDiagOverviewReport[VerficationReport.VerficationReportControl.IntDiagOverviewRowCount, 4] = strSuggestedAction;
                                        }
                                        radDiagCondition.ImageIndex = (int)htConditionDetails["IconIndex"];
                                        if (radCategory4.ImageIndex < radDiagCondition.ImageIndex)
                                        {
                                            radCategory4.ImageIndex = radDiagCondition.ImageIndex;
                                            var val=(ImageListIconIndex)radDiagCondition.ImageIndex;
                                            switch (val)
                                            {
                                                case ImageListIconIndex.Ok:
                                                    StrArrDiagOverviewReport[VerficationReport.VerficationReportControl.IntDiagOverviewRowCount, 0] = objAlwaysView.LoadResString("DTM_NAMUR_OK"); 
                                                    break;
                                                case ImageListIconIndex.Fail:
                                                   StrArrDiagOverviewReport[VerficationReport.VerficationReportControl.IntDiagOverviewRowCount,0] = objAlwaysView.LoadResString("DTM_NAMUR_FAILURE"); 
                                                    break;
                                                case ImageListIconIndex.Maintenance:
                                                    StrArrDiagOverviewReport[VerficationReport.VerficationReportControl.IntDiagOverviewRowCount, 0] = objAlwaysView.LoadResString("DTM_NAMUR_MAINTENANCE_REQUEST");
                                                    break;
                                                case ImageListIconIndex.OutOfSpecs:
                                                    StrArrDiagOverviewReport[VerficationReport.VerficationReportControl.IntDiagOverviewRowCount, 0] = objAlwaysView.LoadResString("DTM_NAMUR_OUT_OF_SPECIFICATION");
                                                    break;
                                                case ImageListIconIndex.Test:
                                                    StrArrDiagOverviewReport[VerficationReport.VerficationReportControl.IntDiagOverviewRowCount, 0] = objAlwaysView.LoadResString("DTM_DEV_TEST");
                                                    break;
                                                
                                            }
                                        }
                                        if (radRootNode.ImageIndex < radCategory4.ImageIndex)
                                        {
                                            radRootNode.ImageIndex = radCategory4.ImageIndex;
                                        }
                                        break;
                                    default: break;
                                }
                                // The report row advances only when name, cause and action all
                                // resolved to non-empty text. Otherwise the next condition
                                // overwrites the same row.
                                if (strName != "" && strPossibleCause != "" && strSuggestedAction != "")
                                {
                                    VerficationReport.VerficationReportControl.IntDiagOverviewRowCount += 1;
                                }
                                if (htTreeNodesData.ContainsKey(intIndex))
                                {
                                    htConditionDetails = (Hashtable)htTreeNodesData[intIndex];
                                }
                                //This part of the function will fetch the count of each failure status.
                                if (radDiagCondition.ImageIndex == (int)ImageListIconIndex.OutOfSpecs || strName == "Sensor driver current too high")
                                {
                                    // The name test compares the resolved, possibly translated,
                                    // text with a fixed English string. It matches only when
                                    // LoadResString returns exactly that text.
                                    _outOfSpecificationAlarmsCount++;
                                }
                                // This checks the root icon as it stands so far in the scan, not
                                // the icon of this condition.
                                if (radRootNode.ImageIndex == (int)ImageListIconIndex.Fail)
                                {
                                    _failureAlarmsCount++;
                                }
                                else if (radRootNode.ImageIndex == (int)ImageListIconIndex.Ok)
                                {
                                    // The alarm count is set to 1, not incremented.
                                    _alarmCount = 1;
                                }
                                // _alarmDuration is overwritten for each active condition, so
                                // after the scan it holds the value for the last one.
                                if (strName == "Sensor driver current too high")
                                {
                                    DiagnosisHistory diagnosis = new DiagnosisHistory();
                                    _alarmDuration = diagnosis.GetTimeStampAndAlarmDuration(34);
                                }
                                else
                                {
                                    _alarmDuration = "Threshold not exceeded";
                                }
                                // One entry is recorded per active configured condition in this
                                // pass, so a condition that stays active adds a new row on every
                                // rebuild.
                                if (chkDiagnosisRecording.Checked)
                                {
                                    // A copy is passed so the recording entry cannot change the
                                    // shared condition table.
                                    UpdateDiagnosisRecording((Hashtable)htConditionDetails.Clone());
                                }

                            }
                        }
                    }
                    ulCondition = ulCondition * 2;
                }
                // The health text is refreshed after the scan so the root shows the worst class
                // found.
                UpdateHealthTextAndStatusBar();

                radRootNode.ExpandAll();

                //Notifies the subscribers about the updated diagnosis
                if (UpdateMeterStatusSummary != null)
                {
                    // Subscribers are notified after the health has been published, so they read
                    // the new DiagnosisStatus and counters.
                    UpdateMeterStatusSummary(this, new CustomEventArgs());
                }

                radActiveDiagnosisTree.Refresh();
                radActiveDiagnosisTree.EndUpdate();
            }
            catch (NullReferenceException)
            {

            }
        }
        //updates the UI outputindicator and the device health lable  with respective icon at the statusbar
        internal void UpdateHealthTextAndStatusBar()
        {
            // The root icon, raised during the scan, is the only input. Both the caption and the
            // DiagnosisStatus item follow from it.
            var val = (ImageListIconIndex)radRootNode.ImageIndex;
            // Only the two ITM transmitter types set the health resource key. Any other type keeps
            // the key from the previous call, which is empty on first use.
            if (objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.MINT_VERSION)
            {
                strDeviceHealth = "RES_HEALTH_MINT";
            }
            else if (objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.NON_MINT_VERSION)
            {
                strDeviceHealth = "RES_HEALTH_REMOTEINTEGRAL";
            }
            switch (val)
            {
                case ImageListIconIndex.Ok:
                    radRootNode.Text = objAlwaysView.LoadResString(strDeviceHealth) + " : " + objAlwaysView.LoadResString("DTM_NAMUR_OK");
                    DTMHelper.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.NO_DIAG_CONDITION);
                    break;
                case ImageListIconIndex.Fail:
                    radRootNode.Text = objAlwaysView.LoadResString(strDeviceHealth) + " : " + objAlwaysView.LoadResString("DTM_NAMUR_FAILURE");
                    DTMHelper.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.DEVICE_FAILURE);
                    break;
                case ImageListIconIndex.Maintenance:
                    radRootNode.Text = objAlwaysView.LoadResString(strDeviceHealth) + " : " + objAlwaysView.LoadResString("DTM_NAMUR_MAINTENANCE_REQUEST");
                    DTMHelper.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.MAINTENANCE_REQUIRED);
                    break;
                // Each icon class is also written to the private DiagnosisStatus item so other
                // views see the same health.
                case ImageListIconIndex.OutOfSpecs:
                    radRootNode.Text = objAlwaysView.LoadResString(strDeviceHealth) + " : " + objAlwaysView.LoadResString("DTM_NAMUR_OUT_OF_SPECIFICATION");
                    DTMHelper.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.DEVICE_OFF_SPECIFICATION);
                    break;
                case ImageListIconIndex.Test:
                    radRootNode.Text = objAlwaysView.LoadResString(strDeviceHealth) + " : " + objAlwaysView.LoadResString("DTM_DEV_TEST");
                    DTMHelper.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.DEVICE_UNDER_TEST);
                    break;
                
                // Any other index, such as blank or "changed by user", leaves the root text and
                // the status unchanged.
                default: break;
            }
        }

        #region other private methods
        //fills the image list with icons for different statuses
        private void FillImageList()
        {
            // The list is cleared so the icons get indexes 0 to 6 in this exact order. A missing
            // icon shifts every later index, and the severity comparisons depend on that order.
            if (imglstIcons.Images.Count > 0)
            {
                imglstIcons.Images.Clear();
            }
            Icon diagImage;
            // Each icon is added only if the server returns it.
            diagImage = objResourseServer.GetIcon("Blank");
            if (diagImage != null)
            {
                imglstIcons.Images.Add(diagImage);//BLANK //index=0
            }
            diagImage = objResourseServer.GetIcon("value_is_changed_by_user");
            if (diagImage != null)
            {
                imglstIcons.Images.Add(diagImage);//ValueChanged by user //index =1
            }
            diagImage = objResourseServer.GetIcon("device_ok");
            if (diagImage != null)
            {
                imglstIcons.Images.Add(diagImage);//DEVICE OK //index = 2
            }
            diagImage = objResourseServer.GetIcon("device_maintenance_required");
            if (diagImage != null)
            {
                imglstIcons.Images.Add(diagImage);//Maintainence Required //index = 3
            }
            diagImage = objResourseServer.GetIcon("device_off_specification");
            if (diagImage != null)
            {
                imglstIcons.Images.Add(diagImage);//device off specification //index = 4
            }
            diagImage = objResourseServer.GetIcon("device_under_test");
            if (diagImage != null)
            {
                imglstIcons.Images.Add(diagImage);//device under test //index = 5
            }
            diagImage = objResourseServer.GetIcon("device_failure");
            if (diagImage != null)
            {
                imglstIcons.Images.Add(diagImage);//device failure //index 6
            }

        }
        //loads the namur infromation from the XML file.
        private void StoreNodeData(XmlNode xNode)
        {

            // Each child element is optional. A missing one is simply not stored, but later
            // lookups of Name, Category, PossibleCause or SuggestedAction assume they exist.
            XmlNode xNode1 = null;
            // A fresh table per entry gives each bit offset its own set of fields. The parsed
            // values are also copied into the class-level scratch fields.
            Hashtable htNamur = new Hashtable();
            xNode1 = XMLHelper.GetSpecificNode(xNode, "Name");
            if (xNode1 != null)
            {
                strName = XMLHelper.GetNodeValue(xNode1);
                htNamur.Add("Name", strName);
            }


            xNode1 = XMLHelper.GetSpecificNode(xNode, "Category");
            if (xNode1 != null)
            {
                strCategory = XMLHelper.GetNodeValue(xNode1);
                htNamur.Add("Category", strCategory);
            }

            xNode1 = XMLHelper.GetSpecificNode(xNode, "PossibleCause");
            if (xNode1 != null)
            {
                strPossCause = XMLHelper.GetNodeValue(xNode1);
                htNamur.Add("PossibleCause", strPossCause);
            }
            xNode1 = XMLHelper.GetSpecificNode(xNode, "SuggestedAction");
            if (xNode1 != null)
            {
                strSuggAction = XMLHelper.GetNodeValue(xNode1);
                htNamur.Add("SuggestedAction", strSuggAction);
            }

            xNode1 = XMLHelper.GetSpecificNode(xNode, "IconIndex");
            if (xNode1 != null)
            {
                // Numbers are parsed with objCurrentCulture, which is en-US (1033) until
                // SetAppletItemManagRef replaces it with the frame's country code.
                intIconIndex = int.Parse(XMLHelper.GetNodeValue(xNode1), objCurrentCulture.NumberFormat);
                // int.Parse throws FormatException on non-numeric text, and that exception is not
                // among those LoadConfigFileAndStoreData catches.
                htNamur.Add("IconIndex", intIconIndex);
            }
            xNode1 = XMLHelper.GetSpecificNode(xNode, "SimulationValue");
            if (xNode1 != null)
            {
                intSimlnBitoffset = int.Parse(XMLHelper.GetNodeValue(xNode1), objCurrentCulture.NumberFormat);
                // SimulationValue becomes the leaf's Tag in PrepareSimulationTree and is the value
                // WriteSimulationValue sends to the device.
                htNamur.Add("SimulationValue", intSimlnBitoffset);
            }
            xNode1 = XMLHelper.GetSpecificNode(xNode, "Severity");
            if (xNode1 != null)
            {
                // Severity fills the first column of a recording entry.
                intSeverity = int.Parse(XMLHelper.GetNodeValue(xNode1), objCurrentCulture.NumberFormat);
                htNamur.Add("Severity", intSeverity);
            }
            xNode1 = XMLHelper.GetSpecificNode(xNode, "NamurObjectName");
            if (xNode1 != null)
            {
                strNamurObjectname = XMLHelper.GetNodeValue(xNode1);
                // Names the device parameter that UpdateNamurDatatoDiagnosis reads to get this
                // condition's NAMUR class.
                htNamur.Add("NamurObjectName", strNamurObjectname);
            }
            xNode1 = XMLHelper.GetSpecificNode(xNode, "MoreInfo");
            if (xNode1 != null)
            {
                strMoreInfo = XMLHelper.GetNodeValue(xNode1);
                htNamur.Add("MoreInfo", strMoreInfo);
            }
            xNode1 = XMLHelper.GetSpecificNode(xNode, "BitOffset");
            if (xNode1 != null)
            {
                // Only entries with a BitOffset are kept, keyed by that offset. A repeated offset
                // makes Hashtable.Add throw ArgumentException, which LoadConfigFileAndStoreData
                // does not catch.
                intBitOffset = int.Parse(XMLHelper.GetNodeValue(xNode1), objCurrentCulture.NumberFormat);
                htTreeNodesData.Add(intBitOffset, htNamur);
            }
        }

        /// <summary>
        /// Reads each configured condition's NAMUR class from the device and stores the matching
        /// icon index in the condition table. The tree changes only on the next status rebuild.
        /// </summary>
        private void UpdateNamurDatatoDiagnosis()
        {
            Hashtable htNamur;
            // This is the same Hashtable instance, not a copy, so updates land directly in
            // htTreeNodesData.
            Hashtable htTreeNodeDatatemp = htTreeNodesData;
            double Getdbl = 0;
            int IntImageIndex = 0;
            for (int intIndex = 0; intIndex <= 47; intIndex++)
            {
                if (htTreeNodesData.ContainsKey(intIndex))
                {
                    if (htTreeNodesData.Count != 0)
                    {
                        if (htTreeNodesData.ContainsKey(intIndex))
                        {
                            htNamur = (Hashtable)htTreeNodesData[intIndex];
                            // Each condition's NAMUR class is read from the device parameter named
                            // in NamurObjectName and turned into the icon used for severity
                            // ranking.
                            DTMHelper.GetItemUIntValue((string)htNamur["NamurObjectName"], true, out Getdbl);
                            // Example: class 2 sets IntImageIndex to OutOfSpecs. A class outside 0
                            // to 4 matches no case, so IntImageIndex keeps the value set for the
                            // previous condition, starting from 0.
                            switch ((int)Getdbl)
                            {
                                case 1://function check/ or test
                                    IntImageIndex = (int)ImageListIconIndex.Test;
                                    break;
                                case 2://out of specification
                                    IntImageIndex = (int)ImageListIconIndex.OutOfSpecs;
                                    break;
                                case 3://maintenance
                                    IntImageIndex = (int)ImageListIconIndex.Maintenance;
                                    break;
                                case 4://failure
                                    IntImageIndex = (int)ImageListIconIndex.Fail;
                                    break;
                                // Class 0 maps to image index 0, the blank icon, which ranks below
                                // every other icon in the severity comparisons.
                                case 0://ok
                                    IntImageIndex = 0;
                                    break;
                            }
                            // Overwriting the entry changes the icon that UpdateDiagnosisTree uses
                            // for this condition's leaf and for severity ranking.
                            htNamur["IconIndex"] = IntImageIndex;
                            htTreeNodeDatatemp[intIndex] = htNamur;
                        }
                    }
                }
            }
            // Assigns the same instance back, so GetDiagData callers still hold the current table.
            htTreeNodesData = htTreeNodeDatatemp;
            // Clearing the last status word forces the next status notification to rebuild the
            // tree with the new icon classes.
            ulDiagExtValue = 0;
        }

        //loads the xml file and stores the elements into a HashTable
        private void LoadConfigFileAndStoreData()
        {
            try
            {
                String strPath = String.Empty;

                // Example: if the help file resolves to <root>/Help/x.chm, the configuration path
                // becomes <root>/Help/ followed by strConfigFileName.
                strPath = objDtgItems.FetchGeneralFileName("HelpFile");
                IDlg objDialog = Dlg.GetInstance;
                // The configuration file is expected in the same folder as the help file, resolved
                // under the installation root.
                strPath = Path.Combine(objDialog.GetInstallationRoot, strPath);
                strPath = Path.Combine(Path.GetDirectoryName(strPath), strConfigFileName);
                // With no resolver, the XML load does not fetch external DTDs or entities.
                xdoc.XmlResolver = null;
                xdoc.Load(strPath);
                // Each returned DiagNode is one condition entry. StoreNodeData keeps only those
                // that have a BitOffset.
                xNodes = XMLHelper.GetSpecificNode(xdoc, "Diagnosis", "DiagNode");

                // Only the listed file and access errors are absorbed. The tree is then built with
                // an empty condition table and shows no conditions.
                foreach (XmlNode xdataNode in xNodes)
                {
                    StoreNodeData(xdataNode);
                }
            }
            catch (DirectoryNotFoundException)
            {
            }
            catch (FileNotFoundException)
            {
            }
            catch (AccessViolationException)
            {
            }
            catch (FileLoadException)
            {
            }
        }

        //Prepares the simulation tree.
        private void PrepareSimulationTree()
        {

            try
            {
                // blnRecursion is held while nodes are created so NodeCheckedChanged ignores the
                // changes made here.
                blnRecursion = true;
                radSimlnDiagnosisTree.BeginUpdate();
                if (objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.MINT_VERSION)
                {
                    strDeviceHealth = "RES_HEALTH_MINT";
                }
                else if (objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.NON_MINT_VERSION)
                {
                    strDeviceHealth = "RES_HEALTH_REMOTEINTEGRAL";
                }
                // In simulation mode the root starts as "under test" rather than OK.
                radRootNode = new Telerik.WinControls.UI.RadTreeNode(objAlwaysView.LoadResString(strDeviceHealth), (int)ImageListIconIndex.Test, (int)ImageListIconIndex.Test);
                radRootNode.Text = objAlwaysView.LoadResString(strDeviceHealth) + " : " + objAlwaysView.LoadResString("DTM_DEV_TEST");
                radSimlnDiagnosisTree.Nodes.Add(radRootNode);

                // Category nodes start at OK. UpdateDiagnosisSimulationTree raises them from the
                // simulated leaves.
                radCategory1 = new Telerik.WinControls.UI.RadTreeNode(objAlwaysView.LoadResString("DIAG_SENSOR"), (int)ImageListIconIndex.Ok, (int)ImageListIconIndex.Ok);
                radRootNode.Nodes.Add(radCategory1);

                radCategory2 = new Telerik.WinControls.UI.RadTreeNode(objAlwaysView.LoadResString("DIAG_ELECTRONICS"), (int)ImageListIconIndex.Ok, (int)ImageListIconIndex.Ok);
                radRootNode.Nodes.Add(radCategory2);

                radCategory3 = new Telerik.WinControls.UI.RadTreeNode(objAlwaysView.LoadResString("DIAG_CONFIGURATION"), (int)ImageListIconIndex.Ok, (int)ImageListIconIndex.Ok);
                radRootNode.Nodes.Add(radCategory3);

                radCategory4 = new Telerik.WinControls.UI.RadTreeNode(objAlwaysView.LoadResString("DIAG_OPERATION"), (int)ImageListIconIndex.Ok, (int)ImageListIconIndex.Ok);
                radRootNode.Nodes.Add(radCategory4);


                // Scanning offsets 0 to 47 in order makes the leaves within a category appear in
                // bit-offset order.
                Hashtable htConditionDetails = new Hashtable();
                for (int intIndex = 0; intIndex <= 47; intIndex++)
                {
                    if (htTreeNodesData.ContainsKey(intIndex))
                    {
                        htConditionDetails = (Hashtable)htTreeNodesData[intIndex];

                        // Only conditions with a SimulationValue can be simulated, so only they
                        // get a node. Tag carries that value to GetValueOfCheckedNode.
                        if (htConditionDetails.ContainsKey("SimulationValue"))
                        {
                            // The leaf text is the localised name. GetCheckState,
                            // UpdateDiagnosisSimulationTree and ClearOtherCheckedNodes all find
                            // leaves by this text.
                            string strName = objAlwaysView.LoadResString(htConditionDetails["Name"].ToString());
                            int intSimulationValue = (int)htConditionDetails["SimulationValue"];
                            RadTreeNode radChildNode;
                            switch (htConditionDetails["Category"].ToString())
                            {
                                case "DIAG_SENSOR":
                                    radChildNode = new Telerik.WinControls.UI.RadTreeNode(strName, (int)ImageListIconIndex.Ok, (int)ImageListIconIndex.Ok);
                                    radChildNode.Tag = intSimulationValue;
                                    radCategory1.Nodes.Add(radChildNode);
                                    break;

                                case "DIAG_ELECTRONICS":
                                    radChildNode = new Telerik.WinControls.UI.RadTreeNode(strName, (int)ImageListIconIndex.Ok, (int)ImageListIconIndex.Ok);
                                    radChildNode.Tag = intSimulationValue;
                                    radCategory2.Nodes.Add(radChildNode);
                                    break;

                                case "DIAG_CONFIGURATION":
                                    radChildNode = new Telerik.WinControls.UI.RadTreeNode(strName, (int)ImageListIconIndex.Ok, (int)ImageListIconIndex.Ok);
                                    radChildNode.Tag = intSimulationValue;
                                    radCategory3.Nodes.Add(radChildNode);
                                    break;

                                case "DIAG_OPERATION":
                                    radChildNode = new Telerik.WinControls.UI.RadTreeNode(strName, (int)ImageListIconIndex.Ok, (int)ImageListIconIndex.Ok);
                                    radChildNode.Tag = intSimulationValue;
                                    radCategory4.Nodes.Add(radChildNode);
                                    break;
                                default: break;
                            }
                        }
                    }
                }
                // Check boxes are enabled for the whole tree, so the root and category nodes also
                // show them. radDiagSimulation_NodeMouseUp unchecks those nodes when clicked.
                radSimlnDiagnosisTree.CheckBoxes = true;
                radRootNode.ExpandAll();
                blnRecursion = false;
                radSimlnDiagnosisTree.EndUpdate();
                // While the simulation tree is built, the container is told the device is under
                // test.
                DTMHelper.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.DEVICE_UNDER_TEST);

            }
            catch (IndexOutOfRangeException)
            {

            }
            catch (NullReferenceException)
            {

            }
        }
        //prepares the diagnosis tree
        private void PrepareDiagnosisTree()
        {
            // Builds only the root and the four empty categories. Leaves are added later by
            // UpdateDiagnosisTree when a status word arrives.
            try
            {
                if (objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.MINT_VERSION)
                {
                    strDeviceHealth = "RES_HEALTH_MINT";
                }
                else if (objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.NON_MINT_VERSION)
                {
                    strDeviceHealth = "RES_HEALTH_REMOTEINTEGRAL";
                }
                radActiveDiagnosisTree.BeginUpdate();
                //First node belongs to Device Health
                //The next nodes represent Sensor, Electronics, Configuration and Operation nodes
                radRootNode = new Telerik.WinControls.UI.RadTreeNode(objAlwaysView.LoadResString(strDeviceHealth),
                                 (int)ImageListIconIndex.Ok, (int)ImageListIconIndex.Ok);

                // The caption is the health resource text followed by the OK class.
                // UpdateHealthTextAndStatusBar rewrites it after each rebuild.
                radRootNode.Text = objAlwaysView.LoadResString(strDeviceHealth) + " : " + objAlwaysView.LoadResString("DTM_NAMUR_OK");
                radActiveDiagnosisTree.Nodes.Add(radRootNode);

                radCategory1 = new Telerik.WinControls.UI.RadTreeNode(objAlwaysView.LoadResString("DIAG_SENSOR"),
                                     (int)ImageListIconIndex.Ok, (int)ImageListIconIndex.Ok);
                radRootNode.Nodes.Add(radCategory1);

                radCategory2 = new Telerik.WinControls.UI.RadTreeNode(objAlwaysView.LoadResString("DIAG_ELECTRONICS"),
                                       (int)ImageListIconIndex.Ok, (int)ImageListIconIndex.Ok);
                radRootNode.Nodes.Add(radCategory2);

                radCategory3 = new Telerik.WinControls.UI.RadTreeNode(objAlwaysView.LoadResString("DIAG_CONFIGURATION"),
                                      (int)ImageListIconIndex.Ok, (int)ImageListIconIndex.Ok);
                radRootNode.Nodes.Add(radCategory3);

                radCategory4 = new Telerik.WinControls.UI.RadTreeNode(objAlwaysView.LoadResString("DIAG_OPERATION"),
                                      (int)ImageListIconIndex.Ok, (int)ImageListIconIndex.Ok);
                radRootNode.Nodes.Add(radCategory4);
                // The root is expanded at once, so leaves added later under a category are shown
                // without user action.
                radRootNode.ExpandAll();

                radActiveDiagnosisTree.EndUpdate();
                // A freshly built diagnosis tree reports no active condition until the first
                // status word arrives.
                DTMHelper.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.NO_DIAG_CONDITION);
            }
            catch (IndexOutOfRangeException)
            {

            }
            catch (NullReferenceException)
            {

            }
        }

        //Clear other checked nodes if any and this function will be used 
        //for simulation node since we will simulate only once
        private void ClearOtherCheckedNodes(string NodeName)
        {
            // Only one condition may be simulated at a time. Checking one unchecks every other
            // leaf and flips its icon between "changed by user" (1) and OK (2).
            foreach (RadTreeNode node in radRootNode.Nodes)
            {
                // Leaves are compared by text, so any other leaf with the same text as NodeName
                // would also stay checked.
                foreach (RadTreeNode nodeTmp in node.Nodes)
                {
                    if (nodeTmp.CheckState == Telerik.WinControls.Enumerations.ToggleState.On && nodeTmp.Text != NodeName)
                    {
                        nodeTmp.CheckState = Telerik.WinControls.Enumerations.ToggleState.Off;
                        if (nodeTmp.ImageIndex == 1)
                        {
                            nodeTmp.ImageIndex = 2;
                        }
                        else
                        {
                            nodeTmp.ImageIndex = 1;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Asks the device to enter simulation and switches the view only if the write succeeds. If
        /// the device then reports diagnosisSimulationStatus 1, NotifyChanged calls
        /// ChangeTreeToSimulationMode again and the simulation tree is built once more.
        /// </summary>
        private void SetSimulationMode()
        {
            GeneralCodes result = GeneralCodes.FAILED;
            // blnInitialising is held while the status is written and is released before the tree
            // changes.
            blnInitialising = true;
            // The status is written through DTMHelper here, while SwitchOffSimulation writes it
            // through objDtgItems.
            result = DTMHelper.PutItemValue("diagnosisSimulationStatus", 1);
            blnInitialising = false;
            // The view switches only when the device accepted the status write. Otherwise the
            // check box stays checked and the tree is left unchanged.
            if (result == GeneralCodes.OK)
            {
                ChangeTreeToSimulationMode();
            }
        }

        /// <summary>
        /// Adds one row per call for a copy of a condition's table, newest at the top, and trims
        /// the list once it reaches 100 rows.
        /// </summary>
        private void UpdateDiagnosisRecording(Hashtable htNodeData)
        {
            Hashtable htData = htNodeData;
            // The name stays a resource key here. It is translated for the visible column and kept
            // untranslated in Tag.
            String strName = htData["Name"].ToString();
            // The severity is formatted with the frame culture. The timestamp uses the current
            // culture, with '/' replaced by '.'.
            ListViewItem item = new ListViewItem(
                new string[]{((int)htData["Severity"]).ToString(objAlwaysView.CurrentFrameCulture.NumberFormat), objAlwaysView.LoadResString(strName), 
                              objAlwaysView.LoadResString(htData["PossibleCause"].ToString()),
                              objAlwaysView.LoadResString(htData["SuggestedAction"].ToString()),
                              DateTime.Now.ToString().Replace('/', '.')});

            // Tag keeps the untranslated resource key so GetItemByTag can find entries regardless
            // of language.
            item.Tag = strName;
            // The recording list is kept bounded at about 100 entries. It is first sorted by
            // column 4, the timestamp, before older rows are dropped.
            if (printableListView1.Items.Count >= 100)
            {
                ColumnClickEventArgs e = new ColumnClickEventArgs(4);
                printableListView1_ColumnClick(new object(), e);
                // With exactly 100 rows, indexes 99 down to 49 are removed, which is 51 rows. That
                // leaves 49 rows, and 50 once the new one is inserted.
                for (int i = 99; i >= 49; i--)
                {
                    printableListView1.Items.RemoveAt(i);
                }
            }
            if (!printableListView1.Items.Contains(item))
            {
                // New entries go to the top, so the unsorted list reads newest first.
                printableListView1.Items.Insert(0, item);
            }
            // Re-enables the buttons once the list has an entry, whatever ApplyUserAccess set
            // before.
            ListViewupdated();
        }

        /// <summary>
        /// Reads ALARM_BELL_ENABLE on every call, so a change to the parameter takes effect at the
        /// next active condition. When enabled, it plays the system Asterisk sound.
        /// </summary>
        private void RingAlarm()
        {
            bool blnConfigVal = false;
            DTMHelper.GetItemBooleanValue("ALARM_BELL_ENABLE", false, out blnConfigVal);
            if (blnConfigVal)
            {
                System.Media.SystemSounds.Asterisk.Play();
            }
        }

        /// <summary>
        /// Maps an icon index to its localised NAMUR class text. This is the same mapping
        /// UpdateDiagnosisTree applies inline for report column 0. Blank, changed-by-user and
        /// unknown indexes give an empty string.
        /// </summary>
        private string GetNamurClass(int iconValue)
        {
            var val = (ImageListIconIndex)iconValue;
            switch (val)
            {
                case ImageListIconIndex.Ok:
                    return objAlwaysView.LoadResString("DTM_NAMUR_OK");
                case ImageListIconIndex.OutOfSpecs:
                    return objAlwaysView.LoadResString("DTM_NAMUR_OUT_OF_SPECIFICATION");
                case ImageListIconIndex.Test:
                    return objAlwaysView.LoadResString("DTM_DEV_TEST");
                case ImageListIconIndex.Maintenance:
                    return objAlwaysView.LoadResString("DTM_NAMUR_MAINTENANCE_REQUEST");
                case ImageListIconIndex.Fail:
                    return objAlwaysView.LoadResString("DTM_NAMUR_FAILURE");

                default:
                    return string.Empty;
            }

        }

        /// <summary>
        /// Returns the first item whose Tag text equals the given resource key, or null if no item
        /// matches.
        /// </summary>
        private ListViewItem GetItemByTag(string tag)
        {
            foreach (ListViewItem item in printableListView1.Items)
            {
                // Every item must have a Tag; a null Tag throws here.
                if (item.Tag.ToString() == tag)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Decides the button state from the item count alone, with no check of lock state or user
        /// level.
        /// </summary>
        private void ListViewupdated()
        {
            // The buttons follow the item count only. ApplyUserAccess may disable them again for
            // lock or user level.
            if (printableListView1.Items.Count > 0)
            {
                btnDelete.Enabled = true;
                btnPrint.Enabled = true;
                btnSave.Enabled = true;
            }
            else
            {
                btnDelete.Enabled = false;
                btnPrint.Enabled = false;
                btnSave.Enabled = false;
            }
        }
        #endregion
        #endregion
        #endregion

        #region Event Delegates Methods

        #region Buttons Eventhandlers

        //Swithces the mode to simulationn and writes the simulation value
        private void chkSimulationMode_CheckStateChanged(object sender, EventArgs e)
        {
            // Changes made from code set blnRecursion so that no confirmation dialog appears and
            // no device write is made.
            if (blnRecursion)
            {
                return;
            }
            // Checking the box asks the user to start simulation. Yes goes through
            // SetSimulationMode, and No puts the box back unchecked without entering this handler
            // again.
            if (chkSimulationMode.CheckState == System.Windows.Forms.CheckState.Checked)
            {
                if (objDlg.DTGMessageBox(objAlwaysView.LoadResString("START_SIMLN"), MessageBoxButtons.YesNo,
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0,
                objAlwaysView.LoadResString("DTM_SIMULATION"), string.Empty, 0) == DialogResult.Yes)
                {
                    SetSimulationMode();
                }
                else
                {
                    blnRecursion = true;
                    chkSimulationMode.Checked = false;
                    blnRecursion = false;
                }
            }
            else
            {
                // Confirmation is asked only when the device is actually in simulation. Otherwise
                // unchecking just returns to the diagnosis view.
                if (blnSimlnMode)
                {
                    if (objDlg.DTGMessageBox(objAlwaysView.LoadResString("DIA_STOP_DIAG_SIMLN"), MessageBoxButtons.OKCancel,
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0,
                objAlwaysView.LoadResString("DTM_SIMULATION"), string.Empty, 0) == DialogResult.OK)
                    {
                        // After OK, simulation is switched off on the device and execution
                        // continues below to rebuild the diagnosis tree.
                        SwitchOffSimulation();
                    }
                    else
                    {
                        // If the user cancels, the check box is restored without re-entering this
                        // handler, and the view stays in simulation.
                        blnRecursion = true;
                        chkSimulationMode.Checked = true;
                        blnRecursion = false;
                        return;
                    }
                }
                // blnInitialising is held while the diagnosis tree is rebuilt.
                blnInitialising = true;
                ChangeTreeToActiveDiagnosisMode();
                blnInitialising = false;
            }
        }
        //Enables and desables the diagosis recordings
        private void chkDiagnosisRecording_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkDiagnosisRecording.Checked)
            {
                // Turning recording on only enables the list. The buttons stay as they were until
                // ListViewupdated runs after the next recorded entry.
                printableListView1.Enabled = true;
                return;
            }
            // Turning recording off discards all recorded entries, not just hides them.
            if (printableListView1.Items.Count > 0)
                printableListView1.Items.Clear();
            // The buttons are disabled directly, because the list is now empty or unused.
            printableListView1.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;
            btnSave.Enabled = false;
        }
        //Sets the simulation value for the selected node when the node is checked
        private void radDiagSimulation_NodeCheckedChanged(object sender, RadTreeViewEventArgs e)
        {
            // The mode is told apart by comparing localised text, so both calls must use the same
            // resource key and language.
            if (strActiveTree == objAlwaysView.LoadResString("DTM_DIAG_OVERVIEW"))
            {
                return;
            }
            if (blnRecursion)
            {
                return;
            }
            // Category and root nodes have no Tag and are not simulated on their own.
            if (e.Node.Tag == null)
            {
                return;
            }
            if (e.Node.CheckState == Telerik.WinControls.Enumerations.ToggleState.On)
            {
                // The Modified icon stays until GetValueOfCheckedNode replaces it with OK when the
                // value is written.
                e.Node.ImageIndex = (int)ImageListIconIndex.Modified;
                e.Node.SelectedImageIndex = (int)ImageListIconIndex.Modified;
                // GetParentByDepth(Level - 1) returns the immediate parent, so the category icon
                // follows the leaf.
                e.Node.GetParentByDepth(e.Node.Level - 1).ImageIndex = (int)ImageListIconIndex.Modified;
                e.Node.GetParentByDepth(e.Node.Level - 1).SelectedImageIndex = (int)ImageListIconIndex.Modified;
                ClearOtherCheckedNodes(e.Node.Text);
                return;
            }
            else
            {
                // In tri-state mode a node can also be indeterminate. That state matches neither
                // branch and changes nothing.
                if (e.Node.CheckState == Telerik.WinControls.Enumerations.ToggleState.Off)
                {
                    // Unchecking toggles the icon. A node showing "changed by user" returns to OK,
                    // and any other node is marked as changed.
                    if (e.Node.ImageIndex == 1)
                    {
                        e.Node.ImageIndex = (int)ImageListIconIndex.Ok;
                        e.Node.SelectedImageIndex = (int)ImageListIconIndex.Ok;
                        e.Node.GetParentByDepth(e.Node.Level - 1).ImageIndex = (int)ImageListIconIndex.Ok;
                        e.Node.GetParentByDepth(e.Node.Level - 1).SelectedImageIndex = (int)ImageListIconIndex.Ok;
                    }
                    else
                    {
                        e.Node.ImageIndex = (int)ImageListIconIndex.Modified;
                        e.Node.SelectedImageIndex = (int)ImageListIconIndex.Modified;
                        e.Node.GetParentByDepth(e.Node.Level - 1).ImageIndex = (int)ImageListIconIndex.Modified;
                        e.Node.GetParentByDepth(e.Node.Level - 1).SelectedImageIndex = (int)ImageListIconIndex.Modified;
                    }
                }
            }
        }

        //Sorts the diagnosis recording list by the clicked column
        private void printableListView1_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            try
            {
                // Clicking the current sort column again reverses the order. A new column always
                // starts ascending.
                if (e.Column == lstViewSorter.SortColumn)
                {
                    if (lstViewSorter.Order == SortOrder.Ascending)
                    {
                        lstViewSorter.Order = SortOrder.Descending;
                    }
                    else
                    {
                        lstViewSorter.Order = SortOrder.Ascending;
                    }
                }
                else
                {
                    lstViewSorter.SortColumn = e.Column;
                    lstViewSorter.Order = SortOrder.Ascending;
                }
                // Applies lstViewSorter, installed as the list's item sorter in the constructor,
                // with the column and order set above.
                printableListView1.Sort();
            }
            catch (NullReferenceException)
            {
            }
        }

        //Clears the diagnosis recording list after confirmation.
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if(printableListView1.Items.Count>0)
            {
                // The default button is No, so pressing Enter keeps the list.
                DialogResult result=Dlg.GetInstance.DTGMessageBox(objAlwaysView.LoadResString("DTM_DIAG_DEL_DIAG_REC"),MessageBoxButtons.YesNo,MessageBoxIcon.Question, MessageBoxDefaultButton.Button2,0,
                    objAlwaysView.LoadResString("DTM_CONFIRMATIOM"),string.Empty,0L);
                // Only an explicit No keeps the list. Any other dialog result clears it.
                if (result == DialogResult.No)
                {
                    return;
                }
                printableListView1.Items.Clear();
                ListViewupdated();
            }
        }

        /// <summary>
        /// Writes the recording list as comma-separated text: a localised header line, then one
        /// line per row in the current display order.
        /// </summary>
        private void btnSave_Click(object sender,EventArgs e)
        {
            try
            {
                // The shared common dialog is configured on every click before it is shown, so
                // earlier settings do not carry over.
                ICComDlg cdlgReport = objDlg.ComDlg;
                cdlgReport.AddExtension = true;
                // CSV is the first filter and the default extension.
                cdlgReport.Filter = "csv files (*.csv)|*.csv|All files (*.*)|*.*";
                cdlgReport.DefaultExt = ".csv";
                cdlgReport.Title = objAlwaysView.LoadResString("SAVE_AS");
                DialogResult drOK= (DialogResult)cdlgReport.ShowSaveFileDialog();
                // Only Cancel stops here. Any other dialog result goes on to write to FileName.
                if (drOK == DialogResult.Cancel)
                {
                    return;
                }
                string savePath = cdlgReport.FileName;
                // An existing file is overwritten.
                StreamWriter SaveFile = new StreamWriter(savePath);
                // The header names come from resources. The condition column uses DTM_DIAG_COND
                // here, while RefreshStrings labels the list column with FEX_AlarmDesc.
                string headerString = objAlwaysView.LoadResString("DTM_DIAG_SEVERITY") + ","
                    + objAlwaysView.LoadResString("DTM_DIAG_COND") + ","
                    + objAlwaysView.LoadResString("FEX_POSSCAUSE") + ","
                    + objAlwaysView.LoadResString("DTM_DIAG_SUGG_ACT") + ","
                    + objAlwaysView.LoadResString("DTM_DIAG_TIMESTAMP");
                SaveFile.WriteLine(headerString);
                for (int i = 0; i < printableListView1.Items.Count; i++)
                {
                    headerString = string.Empty;
                    ListViewItem objItem = printableListView1.Items[i];
                    StringBuilder objLine = new StringBuilder();
                    // Five columns are written in list order, separated by commas. Cell text is
                    // written as is.
                    for (int j = 0; j < 5; j++)
                    {
                        if (string.IsNullOrEmpty(objLine.ToString()))
                        {
                            objLine.Append(objItem.SubItems[j].Text);
                        }
                        else
                        {
                            objLine.Append(",");
                            objLine.Append(objItem.SubItems[j].Text);
                        }
                    }
                    // Each row produces exactly one line of five cells, matching the five header
                    // names.
                    SaveFile.WriteLine(objLine.ToString());
                }
                SaveFile.Close();
            }
            catch (NullReferenceException exp)
            {
                // A NullReferenceException is written to the trace under this control's Name as
                // two entries, message and stack trace, and the user sees no message.
                Diagnosis.objDebugger.DTGTraceMessage(this.Name, Severity.ERROR,
                                    "Exception Occured in DiagOverview:" + exp.Message);
                Diagnosis.objDebugger.DTGTraceMessage(this.Name, Severity.ERROR,
                                   "Stack Trace :" + exp.StackTrace);
            }
            
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Printing is done entirely by PrintableListView, in the list's current order.
            printableListView1.Print();
        }
        #endregion

        #region Tree Event Handlers
        //Since we are using the tri-state option enabled we need to specify the under image of not checked.
        private void radDiagSimulation_NodeMouseUp(object sender, RadTreeViewMouseEventArgs e)
        {
            if (strActiveTree == objAlwaysView.LoadResString("DTM_DIAG_OVERVIEW"))
            {
                return;
            }
            // Category and root nodes have no Tag and cannot stay checked. A click on one leaves
            // it unchecked with the "changed by user" icon.
            if(e.Node.Tag==null&&e.Node.Checked)
            {
                e.Node.Checked =false;
            }
            // Runs after the uncheck above, so a category or root node that was just unchecked
            // also gets the Modified icon.
            if (e.Node.Tag == null && !e.Node.Checked)
            {
                e.Node.ImageIndex = (int)ImageListIconIndex.Modified;
                e.Node.SelectedImageIndex = (int)ImageListIconIndex.Modified;
            }
        }
        #endregion
        #endregion
        

        
        
        #region IResource Methods

        /// <summary>
        /// Unlike GetTextFromResource, these two resource lookups require objAlwaysView to be set.
        /// </summary>
        Icon IResource.GetIconFromResource(string ResourceId)
        {
            return (Icon)objAlwaysView.LoadResIcon(ResourceId);
        }

        Image IResource.GetImageFromResource(string ResourceId)
        {
            return (Image)objAlwaysView.LoadResImage(ResourceId);
        }

        string IResource.GetTextFromResource(string ResourceId)
        {
            // With no frame object yet, resource text resolves to null instead of throwing.
            if (objAlwaysView == null)
                return null;

            return objAlwaysView.LoadResString(ResourceId);
        }

        /// <summary>
        /// These IResource members have no effect in this view, and the setter below discards its
        /// value.
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
        }

        bool IResource.IsLaunchedfromMDI { set { } }

        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom,
          string ChangedTo)
        {
        }

        void IResource.UpdateParameterDataState(string ObjectName, DRAVEVIO.DTM500.Library.DataState ParameterState)
        {
        }

        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
        }
        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// gbDiagnosis hosts both trees, each docked to fill it. The ChangeTree methods switch
        /// modes by bringing one to the front.
        /// </summary>
        private System.Windows.Forms.GroupBox gbDiagnosis;
        private System.Windows.Forms.ImageList imglstIcons;
        private Telerik.WinControls.UI.RadTreeView radActiveDiagnosisTree;
        private System.Windows.Forms.GroupBox gbxDiagnosisRecording;
        private System.Windows.Forms.CheckBox chkDiagnosisRecording;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.CheckBox chkSimulationMode;
        private Telerik.WinControls.UI.RadTreeView radSimlnDiagnosisTree;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private PrintableListView printableListView1;
        private System.Windows.Forms.ColumnHeader clmSeverity;
        private System.Windows.Forms.ColumnHeader clmCondition;
        private System.Windows.Forms.ColumnHeader clmPosCause;
        private System.Windows.Forms.ColumnHeader clmSugAction;
        private System.Windows.Forms.ColumnHeader clmTimeStamp;
        /// <summary>
        /// The list displays columnHeader11 to columnHeader15. These are the five columns that
        /// RefreshStrings relabels by index.
        /// </summary>
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader15;

        /// <summary>
        /// Both trees share imglstIcons, whose images FillImageList replaces after this runs. Only
        /// the simulation tree gets check boxes, tri-state mode and the node event handlers. The
        /// recording group and the simulation check box start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Diagnosis_Overview_VerificationTools));
            this.gbDiagnosis = new System.Windows.Forms.GroupBox();
            this.radActiveDiagnosisTree = new Telerik.WinControls.UI.RadTreeView();
            this.imglstIcons = new System.Windows.Forms.ImageList(this.components);
            this.radSimlnDiagnosisTree = new Telerik.WinControls.UI.RadTreeView();
            this.gbxDiagnosisRecording = new System.Windows.Forms.GroupBox();
            this.printableListView1 = new PrintableListView();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.chkDiagnosisRecording = new System.Windows.Forms.CheckBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.chkSimulationMode = new System.Windows.Forms.CheckBox();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.clmSeverity = new System.Windows.Forms.ColumnHeader();
            this.clmCondition = new System.Windows.Forms.ColumnHeader();
            this.clmPosCause = new System.Windows.Forms.ColumnHeader();
            this.clmSugAction = new System.Windows.Forms.ColumnHeader();
            this.clmTimeStamp = new System.Windows.Forms.ColumnHeader();
            this.gbDiagnosis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radActiveDiagnosisTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSimlnDiagnosisTree)).BeginInit();
            this.gbxDiagnosisRecording.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbDiagnosis
            // 
            this.gbDiagnosis.Controls.Add(this.radActiveDiagnosisTree);
            this.gbDiagnosis.Controls.Add(this.radSimlnDiagnosisTree);
            this.gbDiagnosis.Location = new System.Drawing.Point(2, 0);
            this.gbDiagnosis.Name = "gbDiagnosis";
            this.gbDiagnosis.Size = new System.Drawing.Size(700, 300);
            this.gbDiagnosis.TabIndex = 0;
            this.gbDiagnosis.TabStop = false;
            this.gbDiagnosis.Text = "Diagnostics Monitoring";
            // 
            // radActiveDiagnosisTree
            // 
            this.radActiveDiagnosisTree.AccessibleName = "RadTreeView";
            this.radActiveDiagnosisTree.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
            this.radActiveDiagnosisTree.AllowDefaultContextMenu = false;
            this.radActiveDiagnosisTree.AutoScrollMargin = new System.Drawing.Size(10, 10);
            this.radActiveDiagnosisTree.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.radActiveDiagnosisTree.Cursor = System.Windows.Forms.Cursors.Default;
            this.radActiveDiagnosisTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radActiveDiagnosisTree.Font = new System.Drawing.Font("Tahoma", 8.6F);
            this.radActiveDiagnosisTree.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radActiveDiagnosisTree.ImageList = this.imglstIcons;
            this.radActiveDiagnosisTree.Location = new System.Drawing.Point(3, 16);
            this.radActiveDiagnosisTree.Name = "radActiveDiagnosisTree";
            this.radActiveDiagnosisTree.ShowExpandCollapse = false;
            this.radActiveDiagnosisTree.ShowLines = true;
            this.radActiveDiagnosisTree.ShowPlusMinus = false;
            this.radActiveDiagnosisTree.Size = new System.Drawing.Size(694, 281);
            this.radActiveDiagnosisTree.TabIndex = 0;
            this.radActiveDiagnosisTree.Text = "radTreeView1";
            this.radActiveDiagnosisTree.ThemeName = "ApplicationDefault";
            // 
            // imglstIcons
            // 
            this.imglstIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglstIcons.ImageStream")));
            this.imglstIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.imglstIcons.Images.SetKeyName(0, "");
            this.imglstIcons.Images.SetKeyName(1, "");
            this.imglstIcons.Images.SetKeyName(2, "");
            this.imglstIcons.Images.SetKeyName(3, "");
            this.imglstIcons.Images.SetKeyName(4, "");
            this.imglstIcons.Images.SetKeyName(5, "");
            // 
            // radSimlnDiagnosisTree
            // 
            this.radSimlnDiagnosisTree.AccessibleName = "RadTreeView";
            this.radSimlnDiagnosisTree.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
            this.radSimlnDiagnosisTree.AllowDefaultContextMenu = false;
            this.radSimlnDiagnosisTree.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.radSimlnDiagnosisTree.CheckBoxes = true;
            this.radSimlnDiagnosisTree.Cursor = System.Windows.Forms.Cursors.Default;
            this.radSimlnDiagnosisTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radSimlnDiagnosisTree.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radSimlnDiagnosisTree.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radSimlnDiagnosisTree.ImageList = this.imglstIcons;
            this.radSimlnDiagnosisTree.LoadOnDemand = true;
            this.radSimlnDiagnosisTree.Location = new System.Drawing.Point(3, 16);
            this.radSimlnDiagnosisTree.Name = "radSimlnDiagnosisTree";
            this.radSimlnDiagnosisTree.ShowExpandCollapse = false;
            this.radSimlnDiagnosisTree.ShowLines = true;
            this.radSimlnDiagnosisTree.ShowPlusMinus = false;
            this.radSimlnDiagnosisTree.Size = new System.Drawing.Size(694, 281);
            this.radSimlnDiagnosisTree.TabIndex = 1;
            this.radSimlnDiagnosisTree.Text = "radTreeView1";
            this.radSimlnDiagnosisTree.ThemeName = "ApplicationDefault";
            this.radSimlnDiagnosisTree.TriStateMode = true;
            this.radSimlnDiagnosisTree.NodeMouseUp += new Telerik.WinControls.UI.RadTreeView.TreeViewMouseEventHandler(this.radDiagSimulation_NodeMouseUp);
            this.radSimlnDiagnosisTree.NodeCheckedChanged += new Telerik.WinControls.UI.RadTreeView.TreeViewEventHandler(this.radDiagSimulation_NodeCheckedChanged);
            // 
            // gbxDiagnosisRecording
            // 
            this.gbxDiagnosisRecording.Controls.Add(this.printableListView1);
            this.gbxDiagnosisRecording.Controls.Add(this.chkDiagnosisRecording);
            this.gbxDiagnosisRecording.Controls.Add(this.btnPrint);
            this.gbxDiagnosisRecording.Controls.Add(this.btnSave);
            this.gbxDiagnosisRecording.Controls.Add(this.btnDelete);
            this.gbxDiagnosisRecording.Location = new System.Drawing.Point(18, 337);
            this.gbxDiagnosisRecording.Name = "gbxDiagnosisRecording";
            this.gbxDiagnosisRecording.Size = new System.Drawing.Size(700, 196);
            this.gbxDiagnosisRecording.TabIndex = 1;
            this.gbxDiagnosisRecording.TabStop = false;
            this.gbxDiagnosisRecording.Text = "DTM_DIAGNOSISRECORDING";
            this.gbxDiagnosisRecording.Visible = false;
            // 
            // printableListView1
            // 
            this.printableListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader14,
            this.columnHeader15});
            this.printableListView1.GridLines = true;
            this.printableListView1.Location = new System.Drawing.Point(8, 40);
            this.printableListView1.Name = "printableListView1";
            this.printableListView1.Size = new System.Drawing.Size(670, 150);
            this.printableListView1.TabIndex = 5;
            this.printableListView1.UseCompatibleStateImageBehavior = false;
            this.printableListView1.View = System.Windows.Forms.View.Details;
            // 
            // chkDiagnosisRecording
            // 
            this.chkDiagnosisRecording.AutoSize = true;
            this.chkDiagnosisRecording.Location = new System.Drawing.Point(8, 18);
            this.chkDiagnosisRecording.Name = "chkDiagnosisRecording";
            this.chkDiagnosisRecording.Size = new System.Drawing.Size(77, 17);
            this.chkDiagnosisRecording.TabIndex = 0;
            this.chkDiagnosisRecording.Text = "PRO_REC";
            this.chkDiagnosisRecording.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkDiagnosisRecording.UseVisualStyleBackColor = true;
            this.chkDiagnosisRecording.CheckStateChanged += new System.EventHandler(this.chkDiagnosisRecording_CheckStateChanged);
            // 
            // btnPrint
            // 
            this.btnPrint.BackgroundImage = global::CYVAREX.Properties.Resources.btnPrint_BackgroundImage;
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnPrint.Enabled = false;
            this.btnPrint.Location = new System.Drawing.Point(625, 0);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(19, 19);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImage = global::CYVAREX.Properties.Resources.btnSave_BackgroundImage;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSave.Enabled = false;
            this.btnSave.Location = new System.Drawing.Point(650, 0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(19, 19);
            this.btnSave.TabIndex = 3;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackgroundImage = global::CYVAREX.Properties.Resources.btnDelete_BackgroundImage;
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnDelete.Enabled = false;
            this.btnDelete.Location = new System.Drawing.Point(675, 0);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(19, 19);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // chkSimulationMode
            // 
            this.chkSimulationMode.Location = new System.Drawing.Point(241, 316);
            this.chkSimulationMode.Name = "chkSimulationMode";
            this.chkSimulationMode.Size = new System.Drawing.Size(264, 24);
            this.chkSimulationMode.TabIndex = 7;
            this.chkSimulationMode.Text = "DTM_SIMULATION_MODE";
            this.chkSimulationMode.Visible = false;
            this.chkSimulationMode.CheckStateChanged += new System.EventHandler(this.chkSimulationMode_CheckStateChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "EDP300_Severity";
            this.columnHeader1.Width = 50;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "EDP300_Condition";
            this.columnHeader2.Width = 120;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "EDP300_PossibleCause";
            this.columnHeader3.Width = 130;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "EDP300_SugAction";
            this.columnHeader4.Width = 130;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "EDP300_TimeStamp";
            this.columnHeader5.Width = 100;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "EDP300_Severity";
            this.columnHeader6.Width = 50;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "EDP300_Condition";
            this.columnHeader7.Width = 120;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "EDP300_PossibleCause";
            this.columnHeader8.Width = 130;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "EDP300_SugAction";
            this.columnHeader9.Width = 130;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "EDP300_TimeStamp";
            this.columnHeader10.Width = 100;
            // 
            // clmSeverity
            // 
            this.clmSeverity.Text = "EDP300_Severity";
            this.clmSeverity.Width = 50;
            // 
            // clmCondition
            // 
            this.clmCondition.Text = "EDP300_Condition";
            this.clmCondition.Width = 120;
            // 
            // clmPosCause
            // 
            this.clmPosCause.Text = "EDP300_PossibleCause";
            this.clmPosCause.Width = 130;
            // 
            // clmSugAction
            // 
            this.clmSugAction.Text = "EDP300_SugAction";
            this.clmSugAction.Width = 130;
            // 
            // clmTimeStamp
            // 
            this.clmTimeStamp.Text = "EDP300_TimeStamp";
            this.clmTimeStamp.Width = 100;
            // 
            // Diagnosis_Overview_VerificationTools
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.gbxDiagnosisRecording);
            this.Controls.Add(this.chkSimulationMode);
            this.Controls.Add(this.gbDiagnosis);
            this.Name = "Diagnosis_Overview_VerificationTools";
            this.Size = new System.Drawing.Size(743, 384);
            this.gbDiagnosis.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radActiveDiagnosisTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSimlnDiagnosisTree)).EndInit();
            this.gbxDiagnosisRecording.ResumeLayout(false);
            this.gbxDiagnosisRecording.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }

}
