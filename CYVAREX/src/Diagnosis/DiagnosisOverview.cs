/*
 * Shows device diagnosis as a tree and lets the user simulate diagnosis conditions. After
 * SetAlwaysViewObject, SetAppletItemManagRef registers device items, loads an XML table of
 * conditions keyed by bit position into htTreeNodesData, and builds the live tree. NotifyChanged
 * packs each reported byte array into a 64-bit mask. When the mask changes, it rebuilds the live
 * tree or the checkbox simulation tree on the UI thread, raises category and root icons, and
 * writes an overall status to the archive. Both trees fill one panel and are swapped by z-order,
 * while blnInitialising and blnRecursion mute notifications and check events during rebuilds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Media;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using DRAVEVIO.DTM500.Library;
using CYVAREX.Properties;
using GALNOBEX.Src;
using Telerik.WinControls.Commands;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;

namespace CYVAREX.Src.Diagnosis
{

    ///<summary>
    /// Contain logic to handle display of the diagnosis screen
    ///</summary>
    public sealed class DiagnosisOverview : UserControl, IView, IResource
    {
        #region Members
        #region Constants

        /// <summary>
        /// Update interval passed to DTGSVItems.Register when RegisterCyclicobjects subscribes to
        /// deviceStatus5 or deviceStatus7. The unit is whatever that Register overload expects.
        /// </summary>
        private const short DIAG_UPDATEINTERVAL = 10;
        #endregion

        #region Instances
        /// <summary>
        /// Localized caption of the tree on show. radDiagSimulation_NodeCheckedChanged and
        /// radDiagSimulation_NodeMouseUp compare it with the DTM_DIAG_OVERVIEW text to ignore node
        /// events while the live tree is active. It starts empty, so that comparison fails until a
        /// mode switch sets it.
        /// </summary>
        internal string strActiveTree = string.Empty;
        /// <summary>
        /// LCID 1033 (en-US) until SetAppletItemManagRef replaces it with the host's country code.
        /// StoreNodeData parses numeric XML values with this culture's number format, so the
        /// replacement must happen before the configuration is loaded, which SetAppletItemManagRef
        /// ensures by setting it before InitDiagnosisView.
        /// </summary>
        private CultureInfo objCurrentCulture = new CultureInfo(1033);
        /// <summary>
        /// Root of whichever tree was built last. PrepareDiagnosisTree and PrepareSimulationTree
        /// each replace it, and the update, check-state, header and NodeCheckedChanged logic all
        /// work from it.
        /// </summary>
        private RadTreeNode radRootNode;

        /// <summary>
        /// Item-manager wrapper created in SetAppletItemManagRef. It is null before that, in which
        /// case NotifyChanged reports Failure.
        /// </summary>
        private DTGSVItems objDtgItems;
        /// <summary>
        /// Scratch reference that UnregisterCyclicObjects reuses while looking items up by name.
        /// </summary>
        private DTGSVItem objDtgItem;
        private IDlg objDlg;

        /// <summary>
        /// Receives the deviceStatus5 or deviceStatus7 integer array. Each element is narrowed to
        /// one byte of arrintDiagExtbytes before the mask is built.
        /// </summary>
        private int[] arrintDiagExtTmp = new int[6];
        /// <summary>
        /// Eight-byte buffer for BitConverter.ToUInt64. Only the positions covered by the incoming
        /// array are written, so with a six-element array the top two bytes stay zero and bits 48
        /// to 63 are always clear.
        /// </summary>
        private byte[] arrintDiagExtbytes = new byte[8];
        /// <summary>
        /// Last live mask that triggered a redraw; deviceStatus5 and deviceStatus7 share it.
        /// Setting it to 0 makes the next non-zero mask count as a change and redraw.
        /// </summary>
        private ulong ulDiagExtValue = 0;
        /// <summary>
        /// Handle passed with the cyclic status item registration in RegisterCyclicobjects.
        /// </summary>
        private int intDiagExtHandle = 1;

        /// <summary>
        /// Counterparts of the four fields above for the diagnosisSimulation item. ulDiagSimValue
        /// holds the last simulation mask that caused a redraw, so repeated identical echoes do
        /// nothing.
        /// </summary>
        private int[] arrintDiagSimTmp = new int[6];
        private byte[] arrbytDiagSimbytes = new byte[8];
        private ulong ulDiagSimValue = 0;
        private int intDiagSimHandle = 1;

        /// <summary>
        /// DiagNode elements found under the Diagnosis element by LoadConfigFileAndStoreData; each
        /// becomes one entry of htTreeNodesData.
        /// </summary>
        private XmlNode[] xNodes;

        /// <summary>
        /// File name of the XML condition table. LoadConfigFileAndStoreData looks for it in the
        /// directory of the help file.
        /// </summary>
        string strConfigFileName = Constants.XMLFILENAME;
        XmlDocument xdoc = new XmlDocument();

        /// <summary>
        /// Scratch fields that StoreNodeData overwrites for every DiagNode. Only the per-node
        /// Hashtable it builds keeps the values, so these hold whatever the last parsed node
        /// contained.
        /// </summary>
        string strName;
        string strCategory;
        string strPossCause;
        string strSuggAction;
        int intIconIndex;
        int intSeverity;
        int intBitOffset;
        int intSimlnBitoffset;
        string strMoreInfo;
        string strNamurObjectname;

        /// <summary>
        /// Most recent condition node UpdateDiagnosisTree added to the live tree, used while its
        /// detail children and icon are set.
        /// </summary>
        private RadTreeNode radDiagCondition;
        /// <summary>
        /// Current live diagnosis mask, where bit n refers to htTreeNodesData key n. NotifyChanged
        /// updates it even in simulation mode, and GetCurrentDiagnostics exposes it.
        /// </summary>
        private ulong ulValue = 0;
        /// <summary>
        /// Current simulation mask read from diagnosisSimulation. UpdateDiagnosisSimulationTree
        /// tests its bits to decide which simulated conditions show details.
        /// </summary>
        private ulong ulSimValue = 0;
        /// <summary>
        /// Category nodes for DIAG_SENSOR, DIAG_ELECTRONICS, DIAG_CONFIGURATION and DIAG_OPERATION,
        /// in that order. Both tree builders recreate all four, so they point into the tree built
        /// last.
        /// </summary>
        private RadTreeNode radCategory1;
        private RadTreeNode radCategory2;
        private RadTreeNode radCategory3;
        private RadTreeNode radCategory4;
        /// <summary>
        /// Host view that supplies resource strings, user level, lock state, transmitter type,
        /// culture and events. It must be set through SetAlwaysViewObject before
        /// SetAppletItemManagRef, which dereferences it at once.
        /// </summary>
        private IAlwaysView objAlwaysView;
        /// <summary>
        /// True until SetAppletItemManagRef finishes, and again while trees are rebuilt or the
        /// simulation status is written. NotifyChanged returns at once while it is set.
        /// </summary>
        private bool blnInitialising = true;
        /// <summary>
        /// Set around code that changes the simulation check box or node checks, so that
        /// chkSimulationMode_CheckStateChanged and radDiagSimulation_NodeCheckedChanged return
        /// without prompting or changing icons.
        /// </summary>
        private bool blnRecursion = false;

        /// <summary>
        /// Condition table from the XML file. The key is the int BitOffset; the value is a
        /// Hashtable with keys such as Name, Category, PossibleCause, SuggestedAction, IconIndex,
        /// Severity, SimulationValue, NamurObjectName and MoreInfo. Each key is present only when
        /// its element was present.
        /// </summary>
        private Hashtable htTreeNodesData = new Hashtable();
        /// <summary>
        /// Telerik find-by-text command used with ExecuteBatchCommand to locate a condition node by
        /// its localized text.
        /// </summary>
        FindByTextCommand FindCmd = new FindByTextCommand();
        /// <summary>
        /// Resource key of the root caption, chosen from the transmitter type. It keeps its
        /// previous value when the type matches neither known case.
        /// </summary>
        private string strDeviceHealth = String.Empty;
        /// <summary>
        /// Sorter attached to the recording list. Column clicks and UpdateDiagnosisRecording change
        /// its column and order before calling Sort.
        /// </summary>
        ListViewColumnSorter lstViewSorter;
        private IResourceServer objResourseServer;
        /// <summary>
        /// True while the simulation tree is the one shown. NotifyChanged uses it to route status
        /// changes to the simulation update instead of the live rebuild.
        /// </summary>
        internal bool blnSetSimulationMode = false;
        /// <summary>
        /// True after switching to simulation mode, and false once SwitchOffSimulation's status
        /// write succeeds. It decides whether unchecking the simulation box first asks to stop
        /// simulation in the device.
        /// </summary>
        internal bool blnSimlnMode;
        #endregion

        #region Controls
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox gbDiagnosis;
        private System.Windows.Forms.ImageList imglstIcons;
        /// <summary>
        /// Live diagnosis tree. It and radSimlnDiagnosisTree both fill gbDiagnosis, so only their
        /// z-order decides which one the user sees.
        /// </summary>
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
        /// <summary>
        /// Recording list with five columns: severity, condition, possible cause, suggested action
        /// and time stamp. RefreshStrings and UpdateDiagnosisRecording rely on that order.
        /// </summary>
        private PrintableListView printableListView1;
        private System.Windows.Forms.ColumnHeader clmSeverity;
        private System.Windows.Forms.ColumnHeader clmCondition;
        private System.Windows.Forms.ColumnHeader clmPosCause;
        private System.Windows.Forms.ColumnHeader clmSugAction;
        private System.Windows.Forms.ColumnHeader clmTimeStamp;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        #endregion

        #endregion

        /// <summary>
        ///Constructor get called the first time the view is displayed
        /// </summary>

        public DiagnosisOverview()
        {
            // InitializeComponent must run first, because FillImageList, the sorter setup and
            // ListViewupdated all touch controls it creates.
            this.InitializeComponent();
            // Tree icons come from a local resource server fixed to en-US, independent of the host
            // culture used for texts.
            objResourseServer = new ResourceServer();
            objResourseServer.SetCulture("en-US");
            FillImageList();
            // The sorter receives the en-US culture current at construction, not the host culture
            // SetAppletItemManagRef loads later.
            lstViewSorter = new ListViewColumnSorter(objCurrentCulture);
            printableListView1.ListViewItemSorter = lstViewSorter;
            // The list is still empty here, so this leaves Delete, Print and Save disabled.
            ListViewupdated();

        }
        /// <summary>
        /// Live condition table, handed out by reference, so callers see later IconIndex updates
        /// from UpdateNamurDatatoDiagnosis.
        /// </summary>
        internal Hashtable GetDiagData { get { return htTreeNodesData; } }
        /// <summary>
        /// Last live mask decoded by NotifyChanged, in either mode.
        /// </summary>
        internal ulong GetCurrentDiagnostics { get { return ulValue; } }

        #region IView Members

        ViewResult IView.Destroy()
        {
            // Releases the item-manager wrapper only if SetAppletItemManagRef created one.
            if (objDtgItems != null) { objDtgItems.Dispose(); }
            return ViewResult.Success;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.Success;
        }

        /// <summary>
        /// Called for each changed item; dispatches on the item name. Failure is returned only when
        /// the wrapper or the item is missing. Every other path, including an exception inside a
        /// case, returns Success.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Drops notifications while the view is being built, rebuilt or writing the
                // simulation status.
                if (blnInitialising) { return ViewResult.Success; }
                if (objDtgItems == null) { return ViewResult.Failure; }
                DTGSVItem objDtgItem = objDtgItems.GetItemByHandle(lAppletItemHandle);
                if (objDtgItem == null) { return ViewResult.Failure; }

                objDtgItems.GetItemCurrentValue(objDtgItem);

                switch (objDtgItem.ItemName)
                {
                    #region deviceStatus5
                    case "deviceStatus5":
                        {
                            // Registered as an integer array. Each element must fit in a byte,
                            // otherwise Convert.ToByte throws and the catch below returns Success
                            // without a redraw.
                            arrintDiagExtTmp = (int[])objDtgItems.GetItemCurrentValue("deviceStatus5");

                            for (int intCnt = 0; intCnt < arrintDiagExtTmp.Length; intCnt++)
                            {
                                arrintDiagExtbytes[intCnt] = Convert.ToByte(arrintDiagExtTmp[intCnt]);
                            }

                            // Element 0 becomes the low byte on a little-endian machine. For
                            // example, [0x01, 0x04, 0, 0, 0, 0] gives 0x0401, which is bits 0 and
                            // 10, so the conditions with BitOffset 0 and 10 are shown.
                            ulValue = BitConverter.ToUInt64(arrintDiagExtbytes, 0);

                            // Redraws only when the mask differs from the last drawn one. The
                            // stored value is updated first, so a repeated notification is a
                            // no-op.
                            if (ulDiagExtValue != ulValue)
                            {
                                ulDiagExtValue = ulValue;

                                // In simulation mode the live mask still updates ulValue, but the
                                // redraw targets the simulation tree, which tests ulSimValue
                                // instead.
                                if (!blnSetSimulationMode)
                                {
                                    if (InvokeRequired)
                                    {
                                        // Posts the live rebuild to the UI thread without waiting.
                                        // The simulation path below blocks on EndInvoke until its
                                        // update has run.
                                        BeginInvoke(new MethodInvoker(() => { UpdateDiagnosisTree(); }));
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
                                        MethodInvoker MI = (new MethodInvoker(() => { UpdateDiagnosisSimulationTree(); }));
                                        IAsyncResult x = BeginInvoke(MI);
                                        EndInvoke(x);

                                    }
                                    else
                                    {
                                        UpdateDiagnosisSimulationTree();
                                    }
                                }
                            }
                            break;
                        }
                    #endregion

                    #region deviceStatus7
                    // Same decoding as deviceStatus5. RegisterCyclicobjects registers one of the
                    // two per call, and both share ulDiagExtValue for change detection.
                    case "deviceStatus7":
                        {
                            arrintDiagExtTmp = (int[])objDtgItems.GetItemCurrentValue("deviceStatus7");

                            for (int intCnt = 0; intCnt < arrintDiagExtTmp.Length; intCnt++)
                            {
                                arrintDiagExtbytes[intCnt] = Convert.ToByte(arrintDiagExtTmp[intCnt]);
                            }

                            ulValue = BitConverter.ToUInt64(arrintDiagExtbytes, 0);

                            if (ulDiagExtValue != ulValue)
                            {
                                ulDiagExtValue = ulValue;

                                if (!blnSetSimulationMode)
                                {
                                    if (InvokeRequired)
                                    {
                                        // Here both branches wait for the UI thread to finish the
                                        // update before the notification returns.
                                        IAsyncResult x = BeginInvoke(new MethodInvoker(() => { UpdateDiagnosisTree(); }));
                                        EndInvoke(x);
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
                                        IAsyncResult x = BeginInvoke(new MethodInvoker(() => { UpdateDiagnosisSimulationTree(); }));
                                        EndInvoke(x);
                                    }
                                    else
                                    {
                                        UpdateDiagnosisSimulationTree();
                                    }

                                }
                            }
                            break;
                        }
                    #endregion

                    #region diagnosis Simulation
                    // Simulation mask echoed by the device. ulDiagSimValue is updated in either
                    // mode, but the tree only changes while the simulation tree is shown.
                    case "diagnosisSimulation":
                        {
                            arrintDiagSimTmp = (int[])objDtgItems.GetItemCurrentValue("diagnosisSimulation");

                            for (int intCnt = 0; intCnt < arrintDiagSimTmp.Length; intCnt++)
                            {
                                arrbytDiagSimbytes[intCnt] = Convert.ToByte(arrintDiagSimTmp[intCnt]);
                            }

                            // Decoded like the live mask: bit n matches BitOffset n in
                            // htTreeNodesData.
                            ulSimValue = BitConverter.ToUInt64(arrbytDiagSimbytes, 0);

                            if (ulDiagSimValue != ulSimValue)
                            {
                                ulDiagSimValue = ulSimValue;

                                if (blnSetSimulationMode)
                                {
                                    if (InvokeRequired)
                                    {
                                        MethodInvoker MI = (new MethodInvoker(() => { UpdateDiagnosisSimulationTree(); }));
                                        IAsyncResult x = BeginInvoke(MI);
                                        EndInvoke(x);
                                    }
                                    else
                                    {
                                        UpdateDiagnosisSimulationTree();
                                    }

                                    if (InvokeRequired)
                                    {
                                        MethodInvoker MI = (new MethodInvoker(() => { radRootNode.ExpandAll(); }));
                                        IAsyncResult x = BeginInvoke(MI);
                                        EndInvoke(x);
                                    }
                                    else
                                    {
                                        radRootNode.ExpandAll();
                                    }
                                }
                            }
                            break;
                        }
                    #endregion

                    #region check for disconnect

                    // Host connection state item registered in SetAppletItemManagRef.
                    case "&&private&&Connect":
                        {
                            int intcontype = 0;

                            objDtgItems.GetItemCurrentUIntValue("&&private&&Connect", ref intcontype);

                            // Only Connected and Disconnected are handled; any other state leaves
                            // the view unchanged.
                            ConnectState ctype = (ConnectState)intcontype;

                            switch (ctype)
                            {
                                case DRAVEVIO.DTM500.Library.ConnectState.Connected:
                                    if (InvokeRequired)
                                    {
                                        // On connect, the root caption and archive status are
                                        // re-derived from the root icon, which still holds the
                                        // state reached in the last rebuild.
                                        BeginInvoke(new MethodInvoker(UpdateHealthTextAndStatusBar));
                                    }
                                    else
                                    {
                                        UpdateHealthTextAndStatusBar();
                                    }
                                    break;

                                case DRAVEVIO.DTM500.Library.ConnectState.Disconnected:
                                    //Update the value of Device diagnosis status in archive to 0.
                                    DTMHelper.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.DiagnosisInactive, DataType.INTEGER);
                                    break;
                            }
                            break;
                        }

                    #endregion

                    #region diagnosisSimulationStatus
                    // Value 1 means the device reports simulation on, so the view switches to the
                    // simulation tree. Other values do nothing here; leaving simulation goes
                    // through the check box handler.
                    case "diagnosisSimulationStatus":
                        {
                            int diagSimStatus = (int)objDtgItems.GetItemCurrentValue("diagnosisSimulationStatus");

                            if (diagSimStatus == 1)
                            {
                                if (InvokeRequired)
                                {
                                    BeginInvoke(new MethodInvoker(ChangeTreeToSimulationMode));
                                }
                                else
                                {
                                    ChangeTreeToSimulationMode();
                                }
                            }
                            break;
                        }
                    #endregion
                }

                // Reached after any handled or unmatched item name, so names not listed above are
                // accepted silently.
                return ViewResult.Success;
            }

            catch (Exception)
            {
                return ViewResult.Success;
            }
        }

        /// <summary>
        /// Connects the view to the host's item manager. It registers four non-cyclic items,
        /// subscribes to host events, builds the live tree and then opens NotifyChanged. It returns
        /// Failure if any registration returned null, or on a NullReferenceException, for example
        /// when SetAlwaysViewObject has not been called yet.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle,
        IAppletItemManager clsAppletItemManager)
        {
            bool blnErrFlag = true;
            try
            {
                objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                if (objDtgItems == null) { return ViewResult.Failure; }

                // objAlwaysView must already be set. The culture is needed before
                // InitDiagnosisView parses numbers in the XML table.
                objCurrentCulture = new CultureInfo(objAlwaysView.GetCountryCode);

                objDlg = Dlg.GetInstance;

                // A failed registration only clears blnErrFlag. The remaining registrations, event
                // subscriptions and tree setup still run.
                if (objDtgItems.Register(DataTypeId.UInt, "&&private&&Connect", false, DTGSVItemType.DTGSV_ITEM_OWN) == null)
                { blnErrFlag = false; }

                if (objDtgItems.Register(DataTypeId.UInt, "diagnosisSimulationStatus", false, DTGSVItemType.DTGSV_ITEM_OWN) == null)
                { blnErrFlag = false; }

                if (objDtgItems.Register(DataTypeId.IntegerArray, "diagnosisSimulation", true, DTGSVItemType.DTGSV_ITEM_OWN) == null)
                { blnErrFlag = false; }

                if (objDtgItems.Register(DataTypeId.UInt, "NamurUpdated", false, DTGSVItemType.DTGSV_ITEM_OWN) == null)
                { blnErrFlag = false; }

                objAlwaysView.FDTLockStatus += new EventHandler<CustomEventArgs>(objAlwaysView_FDTLockStatus);
                objAlwaysView.UpdateNamurConfig += new EventHandler<LoadArchiveArgs>(objAlwaysView_UpdateNamurConfig);
                // Tree setup must run on the UI thread. When it is posted, blnInitialising below
                // is cleared without waiting, so notifications can arrive before InitDiagnosisView
                // has run.
                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(() => { InitDiagnosisView(); }));
                }
                else
                {
                    InitDiagnosisView();
                }
                // From here on, NotifyChanged processes item changes.
                blnInitialising = false;
                if (blnErrFlag)
                {
                    return ViewResult.Success;
                }
                return ViewResult.Failure;
            }
            catch (NullReferenceException) { return ViewResult.Failure; }
        }

        private void objAlwaysView_UpdateNamurConfig(object sender, LoadArchiveArgs e)
        {
            // A reloaded NAMUR configuration changes the icon index stored for each condition in
            // htTreeNodesData.
            UpdateNamurDatatoDiagnosis();
        }

        private void objAlwaysView_FDTLockStatus(object sender, EventArgs e)
        {
            // Re-evaluates whether the simulation check box and the recording group are enabled
            // after the FDT lock state changes.
            CheckAcess();
        }

        ViewResult IView.Show()
        {
            return ViewResult.Success;
        }
        #endregion

        #region Functions

        /// <summary>
        /// SetAlwaysViewObject is the function that sets the object reference.
        /// </summary>
        /// <param name="alwaysView">object of type AlwaysView</param>
        internal void SetAlwaysViewObject(IAlwaysView alwaysView)
        {
            // Must be called before SetAppletItemManagRef and before any string refresh, since
            // nearly every method reads resources through this object.
            objAlwaysView = alwaysView;
        }

        /// <summary>
        /// Reloads captions from the host's resources and does nothing before SetAlwaysViewObject.
        /// Column positions 0 to 4 match the sub-item order built in UpdateDiagnosisRecording.
        /// </summary>
        internal void RefreshStrings()
        {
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

        /// <summary>
        /// ClearAll function clears the tree()
        /// </summary>
        internal void ClearAll()
        {
            // Empties both trees and marks diagnosis inactive in the archive. radRootNode and the
            // category fields still point at the removed nodes until a tree is prepared again.
            if (radActiveDiagnosisTree.Nodes.Count > 0)
            {
                radActiveDiagnosisTree.Nodes.Clear();
            }
            if (radSimlnDiagnosisTree.Nodes.Count > 0)
            {
                radSimlnDiagnosisTree.Nodes.Clear();
            }
            DTMHelper.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.DiagnosisInactive, DataType.INTEGER);
        }

        /// <summary>
        /// WriteSimulation function reads the simulation bits and writes to the device
        /// </summary>
        internal void WriteSimulation()
        {
            string tmp;
            int intCntr = 0;
            bool blnStatus = false;

            GeneralCodes Status = GeneralCodes.Success;
            int[] arrintTmp = new int[6];

            int intIndex = 0;
            int intBit = 0;

            // The device enumeration string is read once and then queried by position for each of
            // the 48 simulation bits.
            string strEnumValues = objDtgItems.FncEnumFromDdm2String("ENM_DEVICE_DIAG_SIM");

            // Position intCntr + 1 is passed for bit intCntr. Entries whose text is empty are
            // skipped.
            for (intCntr = 0; intCntr <= 47; intCntr++)
            {
                tmp = DTGHelper.FncStringValFromEnmString(ref strEnumValues, intCntr + 1);
                if (!string.IsNullOrEmpty(tmp))
                {
                    // The entry text is localized and matched against node text in the simulation
                    // tree. That tree's node texts come from the localized Name of each table
                    // entry, so both must resolve to the same string to match.
                    blnStatus = GetCheckState(objAlwaysView.LoadResString(tmp));

                    if (blnStatus)
                    {
                        // Maps a bit position to an array slot and a bit. For example, intCntr 10
                        // gives intIndex 1 and intBit 2, so slot 1 gets 2^2 = 4.
                        intIndex = intCntr / 8;
                        intBit = intCntr % 8;
                        arrintTmp = new int[6];
                        arrintTmp[intIndex] = Convert.ToInt32(Math.Pow(2, intBit));
                    }
                }
            }

            // The host's write-simulation sequence is forced only when the device write succeeds.
            Status = objDtgItems.PutItemValue("diagnosisSimulation", arrintTmp);

            if (Status == GeneralCodes.Success)
            {
                objAlwaysView.ForceSequence(Constants.SEQ_WRITE_DIAG_SIMLN);
            }
        }

        /// <summary>
        /// GetCheckState function get called to check node states
        /// </summary>
        /// <param name="nodeName">string nodeName</param>
        /// <returns>Boolean value</returns>
        internal bool GetCheckState(string nodeName)
        {
            // Searches below the root for a node matching this text and reports the first match's
            // Checked state. A null result means not found and gives false.
            List<object> result = RadTreeView.ExecuteBatchCommand(radRootNode.Nodes, -1, FindCmd, nodeName);
            if (result != null && ((RadTreeNode)result[0]).Checked)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// WriteSimulationValue function writes the value of the checked simulation node to the device
        /// </summary>
        internal void WriteSimulationValue()
        {
            GeneralCodes Status = GeneralCodes.Success;

            // Writes the Tag of the checked condition as one USINT, or 0 when nothing is checked.
            // GetValueOfCheckedNode also resets pending Modified icons as a side effect.
            Status = DTMHelper.PutItemValue("diagnosisSimulation", GetValueOfCheckedNode(), DataType.USINT);
            if (Status == GeneralCodes.Success)
            {
                objAlwaysView.ForceSequence(Constants.SEQ_WRITE_DIAG_SIMLN);
            }
        }

        /// <summary>
        /// GetValueOfCheckedNode Function get called to get value of checked Node
        /// </summary>
        /// <returns>Int value</returns>
        internal int GetValueOfCheckedNode()
        {
            // Stays 0 when no condition node is checked.
            int intVal = 0;
            // Walks only two levels: the categories under the root and their condition nodes.
            // Detail lines below conditions are not visited.
            foreach (RadTreeNode root_node in this.radRootNode.Nodes)
            {
                foreach (RadTreeNode child_node in root_node.Nodes)
                {
                    if (child_node.CheckState == ToggleState.On)
                    {
                        // The checked node's pending change is about to be written, so its
                        // Modified icon and its category's icon revert to Ok.
                        if (child_node.ImageIndex == (int)ImageListIconIndex.Modified)
                        {
                            child_node.ImageIndex = (int)ImageListIconIndex.Ok;
                            child_node.SelectedImageIndex = (int)ImageListIconIndex.Ok;

                            //Update Category node img
                            root_node.ImageIndex = (int)ImageListIconIndex.Ok;
                            root_node.SelectedImageIndex = (int)ImageListIconIndex.Ok;
                        }
                        // The root also loses a pending Modified icon once a checked value is
                        // found.
                        if (radRootNode.ImageIndex == (int)ImageListIconIndex.Modified)
                        {
                            radRootNode.ImageIndex = (int)ImageListIconIndex.Ok;
                            radRootNode.SelectedImageIndex = (int)ImageListIconIndex.Ok;
                        }
                        // Tag holds the SimulationValue from the XML table, set in
                        // PrepareSimulationTree. If several nodes are checked, the last one
                        // visited wins.
                        intVal = (int)child_node.Tag;
                    }
                    else
                    {
                        //For changing nodes img back from valuechangedbyuser to devicok
                        //Revert Child Node
                        if (child_node.Nodes.Count > 0 && (child_node.ImageIndex == (int)ImageListIconIndex.Modified))
                        {
                            // An unchecked node that still shows Modified and has detail children
                            // was active in the device and is being cleared. Its details are
                            // removed and it shows Ok.
                            child_node.Nodes.Clear();
                            child_node.ImageIndex = (int)ImageListIconIndex.Ok;
                            child_node.SelectedImageIndex = (int)ImageListIconIndex.Ok;

                            //Update Category node img
                            root_node.ImageIndex = (int)ImageListIconIndex.Ok;
                            root_node.SelectedImageIndex = (int)ImageListIconIndex.Ok;
                        }
                    }
                }
            }
            return intVal;
        }

        /// <summary>
        /// SwithOffSimulation function get called to switch simulation off in the device
        /// </summary>
        internal void SwitchOffSimulation()
        {
            GeneralCodes Status = GeneralCodes.Success;
            // Only the status write's result decides whether the off sequence is forced and
            // blnSimlnMode cleared. The mask write and the tree clearing happen either way.
            Status = objDtgItems.PutItemValue("diagnosisSimulationStatus", 0);
            objDtgItems.PutItemValue("diagnosisSimulation", 0);
            radSimlnDiagnosisTree.Nodes.Clear();

            if (Status == GeneralCodes.Success)
            {
                objAlwaysView.ForceSequence(Constants.SEQ_WRITE_DIAG_SIMLN_OFF);
                blnSimlnMode = false;
            }
        }

        /// <summary>
        /// RegisterCyclicobjects is the function that registers the cyclic items with the FDT.
        /// </summary>
        internal void RegisterCyclicobjects()
        {

            // Devices with HART support level 5 report through deviceStatus5, and all others
            // through deviceStatus7. Both feed the same decoding in NotifyChanged.
            if (objAlwaysView.EDPHARTSupport == 5)
            {
                if (objDtgItems.Register(DataTypeId.IntegerArray, "deviceStatus5", true, intDiagExtHandle, DIAG_UPDATEINTERVAL, DTGSVItemType.DTGSV_ITEM_OWN) == null)
                {
                    return;
                }
            }
            else
            {
                objDtgItems.Register(DataTypeId.IntegerArray, "deviceStatus7", true, intDiagExtHandle, DIAG_UPDATEINTERVAL, DTGSVItemType.DTGSV_ITEM_OWN);
            }

        }
        /// <summary>
        /// This function is used to change the user access of the controls.
        /// </summary>
        /// <param name="blnFdtLocked">True/False</param>
        internal void ApplyUserAccess(bool blnFdtLocked)
        {
            // The FDT lock disables the recording buttons. Operator and no-access levels then
            // force them off even when unlocked.
            btnSave.Enabled = !blnFdtLocked;
            btnPrint.Enabled = !blnFdtLocked;
            btnDelete.Enabled = !blnFdtLocked;

            if (objAlwaysView.UserLevel == SV4USER.OPERATOR || objAlwaysView.UserLevel == SV4USER.NO_ACCESS)
            {
                btnSave.Enabled = false;
                btnPrint.Enabled = false;
                btnDelete.Enabled = false;
            }
        }
        /// <summary>
        /// UnregisterCyclicObjects is the function that unregisters the cyclic item.
        /// </summary>
        internal void UnregisterCyclicObjects()
        {
            // Both names are tried, so this works whichever one RegisterCyclicobjects registered.
            // A name that was not registered yields null and is skipped.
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

        internal void CleanUp()
        {
            // Removing with a new delegate instance works because delegates compare equal by
            // target and method. Call this before discarding the view so the host stops invoking
            // its handlers.
            objAlwaysView.FDTLockStatus -= new EventHandler<CustomEventArgs>(objAlwaysView_FDTLockStatus);
            objAlwaysView.UpdateNamurConfig -= objAlwaysView_UpdateNamurConfig;
        }

        /// <summary>
        /// ChangeTreeToSimulationMode function sets the current tree to simulaiton mode tree
        /// </summary>
        private void ChangeTreeToSimulationMode()
        {
            // The stored localized caption lets the node event handlers tell which tree is active.
            strActiveTree = objAlwaysView.LoadResString("DTM_SIMULATION");

            // Set Simulation mode
            blnInitialising = true;

            // Set the control visible
            radActiveDiagnosisTree.SendToBack();
            // Both trees fill the same group box, so bringing this one to the front is what makes
            // it visible.
            radSimlnDiagnosisTree.BringToFront();

            if (!chkSimulationMode.Checked)
            {
                // When the device reported simulation by itself, the box is checked here.
                // blnRecursion keeps its handler from asking to start simulation again.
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

            // Builds a fresh simulation tree and replaces radRootNode and the category fields, so
            // later updates work on it.
            PrepareSimulationTree();

            blnSetSimulationMode = true;

            // Recording is disabled in simulation. UpdateDiagnosisTree, which feeds the list, is
            // not called while blnSetSimulationMode is set.
            gbxDiagnosisRecording.Enabled = false;
            blnInitialising = false;
            // Resetting the last drawn live mask makes the next non-zero status notification run
            // an update.
            ulDiagExtValue = 0;
            blnSimlnMode = true;
        }

        /// <summary>
        /// ChangeTreeToActiveDiagnosisMode function sets the current tree to active diagnosis mode tree
        /// </summary>
        private void ChangeTreeToActiveDiagnosisMode()
        {

            // Switches the caption checked by the node handlers, so simulation tree events are
            // ignored from now on.
            strActiveTree = objAlwaysView.LoadResString("DTM_DIAG_OVERVIEW");

            // Set the control visible
            radSimlnDiagnosisTree.SendToBack();
            radActiveDiagnosisTree.BringToFront();
            // The new live tree starts with empty categories. Clearing the last drawn mask ensures
            // the next non-zero status mask fills them.
            ulDiagExtValue = 0;

            if (radSimlnDiagnosisTree.Nodes.Count > 0)
            {
                radSimlnDiagnosisTree.Nodes.Clear();
            }
            if (radActiveDiagnosisTree.Nodes.Count > 0)
            {
                radActiveDiagnosisTree.Nodes.Clear();
            }

            PrepareDiagnosisTree();
            blnSetSimulationMode = false;
            // Recording is re-enabled here whatever CheckAcess decided earlier.
            gbxDiagnosisRecording.Enabled = true;

        }

        /// <summary>
        /// UpdateDiagnosisSimulationTree Function get called to update simulation tree
        /// </summary>
        private void UpdateDiagnosisSimulationTree()
        {
            // Updates the simulation tree from ulSimValue without rebuilding it. Each of the 48
            // bits whose entry has a SimulationValue is handled. A set bit gives its node cause
            // and action children plus its severity icon; a clear bit removes the children and
            // shows Ok.
            try
            {
                ulong intNodeValue = 1;
                radSimlnDiagnosisTree.BeginUpdate();
                // Category icons restart at Ok and are raised again by each active child below.
                // Only ImageIndex is reset here, not SelectedImageIndex.
                radCategory1.ImageIndex = (int)ImageListIconIndex.Ok;
                radCategory2.ImageIndex = (int)ImageListIconIndex.Ok;
                radCategory3.ImageIndex = (int)ImageListIconIndex.Ok;
                radCategory4.ImageIndex = (int)ImageListIconIndex.Ok;

                Hashtable htTmp = new Hashtable();
                String strPossCause = String.Empty;
                String strSuggAction = String.Empty;
                String strDiagName = String.Empty;
                RadTreeNode childnode;
                RadTreeNode childnode1;
                RadTreeNode diagNode = null;
                List<Object> result;
                for (int intIndx = 0; intIndx <= 47; intIndx++)
                {
                    intNodeValue = 1;
                    // The test value is 1 shifted left by the bit index; for example, bit 10 gives
                    // 0x400.
                    intNodeValue <<= intIndx;

                    if (htTreeNodesData.ContainsKey(intIndx))
                    {
                        htTmp = (Hashtable)htTreeNodesData[intIndx];
                    }

                    // Only entries with a SimulationValue have nodes in this tree, so other
                    // entries are skipped.
                    if (htTreeNodesData.ContainsKey(intIndx) && htTmp.Count != 0 && htTmp.ContainsKey("SimulationValue"))
                    {
                        strPossCause = objAlwaysView.LoadResString(htTmp["PossibleCause"].ToString());
                        strSuggAction = objAlwaysView.LoadResString(htTmp["SuggestedAction"].ToString());
                        strDiagName = objAlwaysView.LoadResString(htTmp["Name"].ToString());

                        switch (htTmp["Category"].ToString())
                        {
                            case "DIAG_SENSOR":
                                result = RadTreeView.ExecuteBatchCommand(radCategory1.Nodes, -1, FindCmd, strDiagName);
                                if (result != null)
                                {
                                    diagNode = (RadTreeNode)result[0];
                                    if ((ulSimValue & intNodeValue) != 0)
                                    {
                                        // The check state is saved and reapplied, and blnRecursion
                                        // mutes NodeCheckedChanged. In tri-state mode a parent's
                                        // check follows its children, so adding unchecked detail
                                        // children could otherwise change it.
                                        bool blnCheckedState = diagNode.Checked;
                                        blnRecursion = true;
                                        // Children are added only when none exist yet, so repeated
                                        // notifications with the bit still set do not duplicate
                                        // them.
                                        if (diagNode.Nodes.Count == 0)
                                        {
                                            if (!string.IsNullOrEmpty(strPossCause))
                                            {
                                                childnode = diagNode.Nodes.Add(objAlwaysView.LoadResString("FEX_POSSCAUSE") + ": " + strPossCause);
                                                // Detail lines get no checkbox and carry no Tag, so
                                                // they are not offered as simulation choices.
                                                childnode.ShowCheckBox = false;
                                            }

                                            if (!string.IsNullOrEmpty(strSuggAction))
                                            {
                                                childnode1 = diagNode.Nodes.Add(objAlwaysView.LoadResString("DTM_DIAG_SUGG_ACT") + ": " + strSuggAction);
                                                childnode1.ShowCheckBox = false;
                                            }
                                        }
                                        diagNode.ImageIndex = (int)htTmp["IconIndex"];
                                        diagNode.SelectedImageIndex = (int)htTmp["IconIndex"];
                                        if (blnCheckedState)
                                        {
                                            diagNode.Checked = true;
                                        }
                                        // The larger icon index wins, so the category keeps the
                                        // largest index among its active children. FillImageList
                                        // places device_failure last.
                                        if (radCategory1.ImageIndex < diagNode.ImageIndex)
                                        {
                                            radCategory1.ImageIndex = diagNode.ImageIndex;
                                            radCategory1.SelectedImageIndex = diagNode.ImageIndex;
                                        }
                                        blnRecursion = false;
                                    }
                                    else
                                    {
                                        // Bit clear: the condition is not simulated, so its
                                        // details are removed and it shows Ok.
                                        if (diagNode.Nodes.Count > 0)
                                        {
                                            diagNode.Nodes.Clear();
                                        }
                                        diagNode.ImageIndex = (int)ImageListIconIndex.Ok;
                                        diagNode.SelectedImageIndex = (int)ImageListIconIndex.Ok;
                                    }

                                }
                                break;

                            // Same handling as DIAG_SENSOR, against radCategory2.
                            case "DIAG_ELECTRONICS":
                                result = RadTreeView.ExecuteBatchCommand(radCategory2.Nodes, -1, FindCmd, strDiagName);
                                if (result != null)
                                {
                                    diagNode = (RadTreeNode)result[0];
                                    if ((ulSimValue & intNodeValue) != 0)
                                    {
                                        bool blnCheckedState = diagNode.Checked;
                                        blnRecursion = true;
                                        if (diagNode.Nodes.Count == 0)
                                        {
                                            if (!string.IsNullOrEmpty(strPossCause))
                                            {
                                                childnode = diagNode.Nodes.Add(objAlwaysView.LoadResString("FEX_POSSCAUSE") + ": " + strPossCause);
                                                childnode.ShowCheckBox = false;
                                            }

                                            if (!string.IsNullOrEmpty(strSuggAction))
                                            {
                                                childnode1 = diagNode.Nodes.Add(objAlwaysView.LoadResString("DTM_DIAG_SUGG_ACT") + ": " + strSuggAction);
                                                childnode1.ShowCheckBox = false;
                                            }
                                        }
                                        diagNode.ImageIndex = (int)htTmp["IconIndex"];
                                        diagNode.SelectedImageIndex = (int)htTmp["IconIndex"];
                                        if (blnCheckedState)
                                        {
                                            diagNode.Checked = true;
                                        }
                                        if (radCategory2.ImageIndex < diagNode.ImageIndex)
                                        {
                                            radCategory2.ImageIndex = diagNode.ImageIndex;
                                            radCategory2.SelectedImageIndex = diagNode.ImageIndex;
                                        }
                                        blnRecursion = false;
                                    }
                                    else
                                    {
                                        if (diagNode.Nodes.Count > 0)
                                        {
                                            diagNode.Nodes.Clear();
                                        }
                                        diagNode.ImageIndex = (int)ImageListIconIndex.Ok;
                                        diagNode.SelectedImageIndex = (int)ImageListIconIndex.Ok;
                                    }

                                }
                                break;

                            // Same handling as DIAG_SENSOR, against radCategory3.
                            case "DIAG_CONFIGURATION":
                                result = RadTreeView.ExecuteBatchCommand(radCategory3.Nodes, -1, FindCmd, strDiagName);
                                if (result != null)
                                {
                                    diagNode = (RadTreeNode)result[0];
                                    if ((ulSimValue & intNodeValue) != 0)
                                    {
                                        bool blnCheckedState = diagNode.Checked;
                                        blnRecursion = true;
                                        if (diagNode.Nodes.Count == 0)
                                        {
                                            if (!string.IsNullOrEmpty(strPossCause))
                                            {
                                                childnode = diagNode.Nodes.Add(objAlwaysView.LoadResString("FEX_POSSCAUSE") + ": " + strPossCause);
                                                childnode.ShowCheckBox = false;
                                            }

                                            if (!string.IsNullOrEmpty(strSuggAction))
                                            {
                                                childnode1 = diagNode.Nodes.Add(objAlwaysView.LoadResString("DTM_DIAG_SUGG_ACT") + ": " + strSuggAction);
                                                childnode1.ShowCheckBox = false;
                                            }
                                        }
                                        diagNode.ImageIndex = (int)htTmp["IconIndex"];
                                        diagNode.SelectedImageIndex = (int)htTmp["IconIndex"];
                                        if (blnCheckedState)
                                        {
                                            diagNode.Checked = true;
                                        }
                                        if (radCategory3.ImageIndex < diagNode.ImageIndex)
                                        {
                                            radCategory3.ImageIndex = diagNode.ImageIndex;
                                            radCategory3.SelectedImageIndex = diagNode.ImageIndex;
                                        }
                                        blnRecursion = false;
                                    }
                                    else
                                    {
                                        if (diagNode.Nodes.Count > 0)
                                        {
                                            diagNode.Nodes.Clear();
                                        }
                                        diagNode.ImageIndex = (int)ImageListIconIndex.Ok;
                                        diagNode.SelectedImageIndex = (int)ImageListIconIndex.Ok;
                                    }

                                }
                                break;

                            // Same handling as DIAG_SENSOR, against radCategory4.
                            case "DIAG_OPERATION":
                                result = RadTreeView.ExecuteBatchCommand(radCategory4.Nodes, -1, FindCmd, strDiagName);
                                if (result != null)
                                {
                                    diagNode = (RadTreeNode)result[0];
                                    if ((ulSimValue & intNodeValue) != 0)
                                    {
                                        bool blnCheckedState = diagNode.Checked;
                                        blnRecursion = true;
                                        if (diagNode.Nodes.Count == 0)
                                        {
                                            if (!string.IsNullOrEmpty(strPossCause))
                                            {
                                                childnode = diagNode.Nodes.Add(objAlwaysView.LoadResString("FEX_POSSCAUSE") + ": " + strPossCause);
                                                childnode.ShowCheckBox = false;
                                            }

                                            if (!string.IsNullOrEmpty(strSuggAction))
                                            {
                                                childnode1 = diagNode.Nodes.Add(objAlwaysView.LoadResString("DTM_DIAG_SUGG_ACT") + ": " + strSuggAction);
                                                childnode1.ShowCheckBox = false;
                                            }
                                        }
                                        diagNode.ImageIndex = (int)htTmp["IconIndex"];
                                        diagNode.SelectedImageIndex = (int)htTmp["IconIndex"];
                                        if (blnCheckedState)
                                        {
                                            diagNode.Checked = true;
                                        }
                                        if (radCategory4.ImageIndex < diagNode.ImageIndex)
                                        {
                                            radCategory4.ImageIndex = diagNode.ImageIndex;
                                            radCategory4.SelectedImageIndex = diagNode.ImageIndex;
                                        }
                                        blnRecursion = false;
                                    }
                                    else
                                    {
                                        if (diagNode.Nodes.Count > 0)
                                        {
                                            diagNode.Nodes.Clear();
                                        }
                                        diagNode.ImageIndex = (int)ImageListIconIndex.Ok;
                                        diagNode.SelectedImageIndex = (int)ImageListIconIndex.Ok;
                                    }

                                }
                                break;
                        }
                    }
                }
                // Expanding keeps the newly added detail lines visible before the tree repaints.
                radRootNode.ExpandAll();

                ((Control)(this.radSimlnDiagnosisTree)).Refresh();
                radSimlnDiagnosisTree.EndUpdate();

            }
            catch (IndexOutOfRangeException)
            {
            }
            catch (NullReferenceException)
            {
            }
        }

        /// <summary>
        /// The XML table is loaded first, so later status masks can be decoded against it. Access
        /// rules are applied last, to the controls of the fresh tree.
        /// </summary>
        private void InitDiagnosisView()
        {
            LoadConfigFileAndStoreData();
            PrepareDiagnosisTree();
            CheckAcess();
        }

        private void CheckAcess()
        {
            // A locked FDT session, or an operator or no-access user, may neither start simulation
            // nor use recording.
            if (objAlwaysView.GetFDTLockStatus || objAlwaysView.UserLevel == SV4USER.OPERATOR || objAlwaysView.UserLevel == SV4USER.NO_ACCESS)
            {
                chkSimulationMode.Enabled = false;
                gbxDiagnosisRecording.Enabled = false;
            }
            else
            {
                chkSimulationMode.Enabled = true;
                gbxDiagnosisRecording.Enabled = true;
            }
        }

        /// <summary>
        /// UpdateDiagnosisTree function get called to update disgnosis tree
        /// </summary>
        private void UpdateDiagnosisTree()
        {
            ulong intNodeValue = 1;
            try
            {
                // Rebuilds the live tree from ulValue. The categories are emptied, and for each
                // set bit that has a table entry, a condition node with cause and action children
                // is added under its category.
                radActiveDiagnosisTree.BeginUpdate();
                // The root icon restarts at Ok and is raised by each active condition.
                // UpdateHealthTextAndStatusBar later derives the caption and archive status from
                // it.
                radRootNode.ImageIndex = (int)ImageListIconIndex.Ok;
                // A category's icon is reset only when it had children. An empty category was
                // never raised, so it is still Ok.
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
                Hashtable htTmp = new Hashtable();
                String strPossCause = String.Empty;
                String strSuggAction = String.Empty;
                String strDiagName = String.Empty;
                for (int intIndx = 0; intIndx <= 47; intIndx++)
                {
                    intNodeValue = 1;
                    intNodeValue <<= intIndx;

                    // For example, ulValue 0x401 visits bits 0 and 10. A set bit without a table
                    // entry adds nothing.
                    if ((ulValue & intNodeValue) != 0)
                    {
                        if (htTreeNodesData.ContainsKey(intIndx))
                        {
                            htTmp = (Hashtable)htTreeNodesData[intIndx];
                        }

                        if (htTreeNodesData.ContainsKey(intIndx) && htTmp.Count != 0)
                        {
                            strPossCause = objAlwaysView.LoadResString(htTmp["PossibleCause"].ToString());
                            strSuggAction = objAlwaysView.LoadResString(htTmp["SuggestedAction"].ToString());
                            strDiagName = objAlwaysView.LoadResString(htTmp["Name"].ToString());

                            // Rings once for each active condition that has a table entry, when
                            // the bell option is on.
                            RingAlarm();

                            switch ((string)htTmp["Category"])
                            {
                                case "DIAG_SENSOR":
                                    // The node text is the condition name. The recording row keeps
                                    // the unlocalized name as its Tag instead.
                                    radDiagCondition = radCategory1.Nodes.Add(objAlwaysView.LoadResString(strDiagName));

                                    if (!string.IsNullOrEmpty(strPossCause))
                                    {
                                        radDiagCondition.Nodes.Add(objAlwaysView.LoadResString("FEX_POSSCAUSE") + ": " + strPossCause);
                                    }

                                    if (!string.IsNullOrEmpty(strSuggAction))
                                    {
                                        radDiagCondition.Nodes.Add(objAlwaysView.LoadResString("DTM_DIAG_SUGG_ACT") + ": " + strSuggAction);
                                    }

                                    radDiagCondition.ImageIndex = (int)htTmp["IconIndex"];
                                    // A condition whose IconIndex is above the category's current
                                    // index raises the category, and through the next check the
                                    // root. Lower values leave both unchanged.
                                    if (radCategory1.ImageIndex < radDiagCondition.ImageIndex)
                                    {
                                        radCategory1.ImageIndex = radDiagCondition.ImageIndex;
                                    }

                                    if (radRootNode.ImageIndex < radCategory1.ImageIndex)
                                    {
                                        radRootNode.ImageIndex = radCategory1.ImageIndex;
                                    }
                                    break;

                                // Same as DIAG_SENSOR, for radCategory2.
                                case "DIAG_ELECTRONICS":
                                    radDiagCondition = radCategory2.Nodes.Add(objAlwaysView.LoadResString(strDiagName));

                                    if (!string.IsNullOrEmpty(strPossCause))
                                    {
                                        radDiagCondition.Nodes.Add(objAlwaysView.LoadResString("FEX_POSSCAUSE") + ": " + strPossCause);
                                    }

                                    if (!string.IsNullOrEmpty(strSuggAction))
                                    {
                                        radDiagCondition.Nodes.Add(objAlwaysView.LoadResString("DTM_DIAG_SUGG_ACT") + ": " + strSuggAction);
                                    }

                                    radDiagCondition.ImageIndex = (int)htTmp["IconIndex"];
                                    if (radCategory2.ImageIndex < radDiagCondition.ImageIndex)
                                    {
                                        radCategory2.ImageIndex = radDiagCondition.ImageIndex;
                                    }

                                    if (radRootNode.ImageIndex < radCategory2.ImageIndex)
                                    {
                                        radRootNode.ImageIndex = radCategory2.ImageIndex;
                                    }
                                    break;

                                // Same as DIAG_SENSOR, for radCategory3.
                                case "DIAG_CONFIGURATION":
                                    radDiagCondition = radCategory3.Nodes.Add(objAlwaysView.LoadResString(strDiagName));

                                    if (!string.IsNullOrEmpty(strPossCause))
                                    {
                                        radDiagCondition.Nodes.Add(objAlwaysView.LoadResString("FEX_POSSCAUSE") + ": " + strPossCause);
                                    }

                                    if (!string.IsNullOrEmpty(strSuggAction))
                                    {
                                        radDiagCondition.Nodes.Add(objAlwaysView.LoadResString("DTM_DIAG_SUGG_ACT") + ": " + strSuggAction);
                                    }

                                    radDiagCondition.ImageIndex = (int)htTmp["IconIndex"];
                                    if (radCategory3.ImageIndex < radDiagCondition.ImageIndex)
                                    {
                                        radCategory3.ImageIndex = radDiagCondition.ImageIndex;
                                    }

                                    if (radRootNode.ImageIndex < radCategory3.ImageIndex)
                                    {
                                        radRootNode.ImageIndex = radCategory3.ImageIndex;
                                    }
                                    break;

                                // Same as DIAG_SENSOR, for radCategory4.
                                case "DIAG_OPERATION":
                                    radDiagCondition = radCategory4.Nodes.Add(objAlwaysView.LoadResString(strDiagName));

                                    if (!string.IsNullOrEmpty(strPossCause))
                                    {
                                        radDiagCondition.Nodes.Add(objAlwaysView.LoadResString("FEX_POSSCAUSE") + ": " + strPossCause);
                                    }

                                    if (!string.IsNullOrEmpty(strSuggAction))
                                    {
                                        radDiagCondition.Nodes.Add(objAlwaysView.LoadResString("DTM_DIAG_SUGG_ACT") + ": " + strSuggAction);
                                    }

                                    radDiagCondition.ImageIndex = (int)htTmp["IconIndex"];
                                    if (radCategory4.ImageIndex < radDiagCondition.ImageIndex)
                                    {
                                        radCategory4.ImageIndex = radDiagCondition.ImageIndex;
                                    }

                                    if (radRootNode.ImageIndex < radCategory4.ImageIndex)
                                    {
                                        radRootNode.ImageIndex = radCategory4.ImageIndex;
                                    }
                                    break;
                            }

                            if (htTreeNodesData.ContainsKey(intIndx))
                            {
                                htTmp = (Hashtable)htTreeNodesData[intIndx];
                            }

                            // Rows are recorded only while the recording box is checked. Each
                            // redraw adds one row per active condition.
                            if (chkDiagnosisRecording.Checked)
                            {
                                UpdateDiagnosisRecording(htTmp);
                            }
                        }
                    }
                }
              
                // Runs after every active condition has raised the root icon, so the caption shows
                // the final overall state.
                UpdateHealthTextAndStatusBar();

                radRootNode.ExpandAll();

                ((Control)(this.radActiveDiagnosisTree)).Refresh();
                radActiveDiagnosisTree.EndUpdate();
            }

            catch (NullReferenceException) { }
        }

        private void UpdateHealthTextAndStatusBar()
        {
            // The root icon encodes the overall state reached in the last rebuild or tree
            // preparation.
            ImageListIconIndex intIconIndex = (ImageListIconIndex)radRootNode.ImageIndex;

            if (objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.MINT_VERSION)
            {
                strDeviceHealth = "RES_HEALTH_MINT";
            }
            else if (objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.NON_MINT_VERSION)
            {
                strDeviceHealth = "RES_HEALTH_REMOTEINTEGRAL";
            }

            // Icon indexes other than these five, such as Blank or Modified, leave the caption and
            // the archive status unchanged.
            switch (intIconIndex)
            {

                case ImageListIconIndex.Ok:
                    radRootNode.Text = objAlwaysView.LoadResString(strDeviceHealth) + " : " + objAlwaysView.LoadResString("DTM_NAMUR_OK");
                    //Update the value of Device diagnosis status in archive to 5.
                    DTMHelper.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.DiagnosisActiveNoErrors, DataType.INTEGER);
                    break;

                case ImageListIconIndex.Fail:
                    radRootNode.Text = objAlwaysView.LoadResString(strDeviceHealth) + " : " + objAlwaysView.LoadResString("DTM_NAMUR_FAILURE");
                    //Update the value of Device diagnosis status in archive to 1.
                    DTMHelper.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.DiagnosisActiveWithErrors, DataType.INTEGER);
                    break;

                case ImageListIconIndex.Maintenance:
                    radRootNode.Text = objAlwaysView.LoadResString(strDeviceHealth) + " : " + objAlwaysView.LoadResString("DTM_NAMUR_MAINTENANCE_REQUEST");
                    //Update the value of Device diagnosis status in archive to 4.
                    DTMHelper.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.DiagnosisActiveWithMaintenanceRequired, DataType.INTEGER);
                    break;

                case ImageListIconIndex.OutOfSpecs:
                    radRootNode.Text = objAlwaysView.LoadResString(strDeviceHealth) + " : " + objAlwaysView.LoadResString("DTM_NAMUR_OUT_OF_SPECIFICATION");
                    //Update the value of Device diagnosis status in archive to 3.
                    DTMHelper.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.DiagnosisActiveWithOutOfSpecification, DataType.INTEGER);
                    break;

                case ImageListIconIndex.Test:
                    radRootNode.Text = objAlwaysView.LoadResString(strDeviceHealth) + " : " + objAlwaysView.LoadResString("DTM_DEV_TEST");
                    //Update the value of Device diagnosis status in archive to 2.
                    DTMHelper.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.DiagnosisActiveWithFunctionTest, DataType.INTEGER);
                    break;
            }
        }

        /// <summary>
        /// FillImageList function get called to fill the image list[imglstIcons]
        /// </summary>
        private void FillImageList()
        {
            //Clearing the ImageList
            if (imglstIcons.Images.Count > 0)
            {
                // Replaces the images loaded by the designer with the resource server's icons.
                imglstIcons.Images.Clear();
            }

            // The add order defines the image indexes: 0 Blank, 1 value changed by user, 2 device
            // ok, 3 maintenance required, 4 off specification, 5 under test, 6 failure, when every
            // icon is found. A missing icon is skipped, and the icons after it move down by one.
            Icon icn = objResourseServer.GetIcon("Blank");
            if (icn != null) { imglstIcons.Images.Add(icn); }
            icn = objResourseServer.GetIcon("value_is_changed_by_user");
            if (icn != null) { imglstIcons.Images.Add(icn); }
            icn = objResourseServer.GetIcon("device_ok");
            if (icn != null) { imglstIcons.Images.Add(icn); }
            icn = objResourseServer.GetIcon("device_maintenance_required");
            if (icn != null) { imglstIcons.Images.Add(icn); }
            icn = objResourseServer.GetIcon("device_off_specification");
            if (icn != null) { imglstIcons.Images.Add(icn); }
            icn = objResourseServer.GetIcon("device_under_test");
            if (icn != null) { imglstIcons.Images.Add(icn); }
            icn = objResourseServer.GetIcon("device_failure");
            if (icn != null) { imglstIcons.Images.Add(icn); }
        }

        /// <summary>
        /// StoreNodeData function is used for storing the configuration details
        /// </summary>
        /// <param name="xNode">XmlNode object</param>
        private void StoreNodeData(XmlNode xNode)
        {
            // Each optional child element is copied into a per-node Hashtable under its element
            // name. Numeric elements are parsed with objCurrentCulture.
            XmlNode xmlNode = null;
            Hashtable htTmp = new Hashtable();

            xmlNode = XMLHelper.GetSpecificNode(xNode, "Name");

            if (xmlNode != null)
            {
                strName = XMLHelper.GetNodeValue(xmlNode);
                htTmp.Add("Name", strName);
            }
            xmlNode = XMLHelper.GetSpecificNode(xNode, "Category");
            if (xmlNode != null)
            {
                strCategory = XMLHelper.GetNodeValue(xmlNode);
                htTmp.Add("Category", strCategory);
            }
            xmlNode = XMLHelper.GetSpecificNode(xNode, "PossibleCause");
            if (xmlNode != null)
            {
                strPossCause = XMLHelper.GetNodeValue(xmlNode);
                htTmp.Add("PossibleCause", strPossCause);
            }
            xmlNode = XMLHelper.GetSpecificNode(xNode, "SuggestedAction");
            if (xmlNode != null)
            {
                strSuggAction = XMLHelper.GetNodeValue(xmlNode);
                htTmp.Add("SuggestedAction", strSuggAction);
            }
            xmlNode = XMLHelper.GetSpecificNode(xNode, "IconIndex");
            if (xmlNode != null)
            {
                // int.Parse throws FormatException on non-numeric text, and
                // LoadConfigFileAndStoreData does not catch it.
                intIconIndex = int.Parse(XMLHelper.GetNodeValue(xmlNode), objCurrentCulture.NumberFormat);
                htTmp.Add("IconIndex", intIconIndex);
            }
            xmlNode = XMLHelper.GetSpecificNode(xNode, "SimulationValue");
            if (xmlNode != null)
            {
                // The presence of SimulationValue is what makes a condition appear in the
                // simulation tree and gives its node a Tag.
                intSimlnBitoffset = int.Parse(XMLHelper.GetNodeValue(xmlNode), objCurrentCulture.NumberFormat);
                htTmp.Add("SimulationValue", intSimlnBitoffset);
            }

            xmlNode = XMLHelper.GetSpecificNode(xNode, "Severity");
            if (xmlNode != null)
            {
                intSeverity = int.Parse(XMLHelper.GetNodeValue(xmlNode), objCurrentCulture.NumberFormat);
                htTmp.Add("Severity", intSeverity);
            }
            xmlNode = XMLHelper.GetSpecificNode(xNode, "NamurObjectName");
            if (xmlNode != null)
            {
                strNamurObjectname = XMLHelper.GetNodeValue(xmlNode);
                htTmp.Add("NamurObjectName", strNamurObjectname);
            }
            xmlNode = XMLHelper.GetSpecificNode(xNode, "MoreInfo");
            if (xmlNode != null)
            {
                strMoreInfo = XMLHelper.GetNodeValue(xmlNode);
                htTmp.Add("MoreInfo", strMoreInfo);
            }
            xmlNode = XMLHelper.GetSpecificNode(xNode, "BitOffset");
            if (xmlNode != null)
            {
                // A node without BitOffset is dropped. A repeated BitOffset makes Hashtable.Add
                // throw ArgumentException.
                intBitOffset = int.Parse(XMLHelper.GetNodeValue(xmlNode), objCurrentCulture.NumberFormat);

                //Updating the Hashtable, which contains all the nodes info,where Key is "BitOffset" & Value is Hashtable 
                htTreeNodesData.Add(intBitOffset, htTmp);
            }

        }

        private void UpdateNamurDatatoDiagnosis()
        {
            // htNamData is the same Hashtable as htTreeNodesData, so the entries are updated in
            // place.
            Hashtable htNamData = htTreeNodesData;
            Hashtable htTemp;
            double dblValue = 0;
            int intIconIndex = 0;
            for (int intIndx = 0; intIndx <= 47; intIndx++)
            {
                if (htNamData.ContainsKey(intIndx) && htNamData.Count != 0 && htNamData.ContainsKey(intIndx))
                {
                    htTemp = (Hashtable)htNamData[intIndx];
                    // Reads the current NAMUR classification of the item named by the entry's
                    // NamurObjectName.
                    DTMHelper.GetItemUIntValue((string)htTemp["NamurObjectName"], true, out dblValue);
                    // Classification 1 maps to the Test icon, 2 to OutOfSpecs, 3 to Maintenance
                    // and 4 to Fail, while 0 maps to icon index 0.
                    switch ((int)dblValue)
                    {
                        case 1:
                            intIconIndex = (int)ImageListIconIndex.Test;
                            break;

                        case 2:
                            intIconIndex = (int)ImageListIconIndex.OutOfSpecs;
                            break;

                        case 3:
                            intIconIndex = (int)ImageListIconIndex.Maintenance;
                            break;

                        case 4:
                            intIconIndex = (int)ImageListIconIndex.Fail;
                            break;
                        case 0:
                            intIconIndex = 0;
                            break;
                    }

                    // The new IconIndex takes effect at the next tree update, since nodes copy it
                    // only while being rebuilt.
                    htTemp["IconIndex"] = intIconIndex;
                    htNamData[intIndx] = htTemp;
                }
            }

            htTreeNodesData = htNamData;

            // Force Redraw of diagnosis
            ulDiagExtValue = 0;
        }

        /// <summary>
        /// LoadConfigFileAndStoreData function get called to store configuration file data
        /// </summary>
        private void LoadConfigFileAndStoreData()
        {
            // A missing or unreadable file is swallowed. htTreeNodesData then stays empty, and
            // both trees show categories without conditions.
            try
            {
                string strPath = String.Empty;
                // The table is expected in the same directory as the help file that
                // FetchGeneralFileName names, resolved under the installation root.
                strPath = objDtgItems.FetchGeneralFileName("HelpFile");
                IDlg objIDlg = Dlg.GetInstance;
                strPath = Path.Combine(objIDlg.GetInstallationRoot, strPath);
                // For example, installation root R and help file Help\x.chm give R\Help\ joined
                // with strConfigFileName.
                strPath = Path.Combine(Path.GetDirectoryName(strPath), strConfigFileName);

                // With no XmlResolver, loading does not fetch external DTDs or entities referenced
                // by the file.
                xdoc.XmlResolver = null;
                xdoc.Load(strPath);

                xNodes = XMLHelper.GetSpecificNode(xdoc, "Diagnosis", "DiagNode");

                // Each DiagNode adds at most one entry to htTreeNodesData.
                foreach (XmlNode xNode in xNodes)
                {
                    StoreNodeData(xNode);
                }
            }
            #region Handling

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

            #endregion
        }

        /// <summary>
        /// PrepareSimulationTree function get called to prepare simulation eriented tree
        /// </summary>
        private void PrepareSimulationTree()
        {
            RadTreeNode radCategory;
            try
            {
                // blnRecursion stays set while nodes are created, so check events raised during
                // building do nothing.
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

                // The root starts with the Test icon and caption because the device is in
                // simulation.
                radRootNode = new RadTreeNode(objAlwaysView.LoadResString(strDeviceHealth), (int)ImageListIconIndex.Test, (int)ImageListIconIndex.Test);
                radRootNode.Text = objAlwaysView.LoadResString(strDeviceHealth) + " : " + objAlwaysView.LoadResString("DTM_DEV_TEST");
                
                radSimlnDiagnosisTree.Nodes.Add(radRootNode);

                radCategory1 = new RadTreeNode(objAlwaysView.LoadResString("DIAG_SENSOR"), (int)ImageListIconIndex.Ok, (int)ImageListIconIndex.Ok);
                radRootNode.Nodes.Add(radCategory1);

                radCategory2 = new RadTreeNode(objAlwaysView.LoadResString("DIAG_ELECTRONICS"), (int)ImageListIconIndex.Ok, (int)ImageListIconIndex.Ok);
                radRootNode.Nodes.Add(radCategory2);

                radCategory3 = new RadTreeNode(objAlwaysView.LoadResString("DIAG_CONFIGURATION"), (int)ImageListIconIndex.Ok, (int)ImageListIconIndex.Ok);
                radRootNode.Nodes.Add(radCategory3);

                radCategory4 = new RadTreeNode(objAlwaysView.LoadResString("DIAG_OPERATION"), (int)ImageListIconIndex.Ok, (int)ImageListIconIndex.Ok);
                radRootNode.Nodes.Add(radCategory4);

                Hashtable htTmp = new Hashtable();
                String strDiagName;
                int intSimValue;
                for (int intIndx = 0; intIndx <= 47; intIndx++)
                {
                    if (htTreeNodesData.ContainsKey(intIndx))
                    {
                        htTmp = (Hashtable)htTreeNodesData[intIndx];
                        if (htTmp.ContainsKey("SimulationValue"))
                        {
                            strDiagName = objAlwaysView.LoadResString(htTmp["Name"].ToString());
                            intSimValue = (int)htTmp["SimulationValue"];
                            switch (htTmp["Category"].ToString())
                            {
                                case "DIAG_SENSOR":
                                    radCategory = new RadTreeNode(strDiagName, (int)ImageListIconIndex.Ok, (int)ImageListIconIndex.Ok);
                                    // Tag carries the value WriteSimulationValue sends. A non-null
                                    // Tag also marks the node as a selectable condition for the
                                    // check and mouse handlers.
                                    radCategory.Tag = intSimValue;
                                    radCategory1.Nodes.Add(radCategory);
                                    break;

                                case "DIAG_ELECTRONICS":
                                    radCategory = new RadTreeNode(strDiagName, (int)ImageListIconIndex.Ok, (int)ImageListIconIndex.Ok);
                                    radCategory.Tag = intSimValue;
                                    radCategory2.Nodes.Add(radCategory);
                                    break;

                                case "DIAG_CONFIGURATION":
                                    radCategory = new RadTreeNode(strDiagName, (int)ImageListIconIndex.Ok, (int)ImageListIconIndex.Ok);
                                    radCategory.Tag = intSimValue;
                                    radCategory3.Nodes.Add(radCategory);
                                    break;

                                case "DIAG_OPERATION":
                                    radCategory = new RadTreeNode(strDiagName, (int)ImageListIconIndex.Ok, (int)ImageListIconIndex.Ok);
                                    radCategory.Tag = intSimValue;
                                    radCategory4.Nodes.Add(radCategory);
                                    break;
                            }
                        }
                    }
                }

                //Add Checkboxes to the Nodes
                radSimlnDiagnosisTree.CheckBoxes = true;

                //Expand all the nodes
                radRootNode.ExpandAll();
                //Reset the flag for recursion
                blnRecursion = false;

                radSimlnDiagnosisTree.EndUpdate();

                //Update the value of Device diagnosis status in archive to 2.
                DTMHelper.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.DiagnosisActiveWithFunctionTest, DataType.INTEGER);
            }
            catch (IndexOutOfRangeException)
            {
            }
            catch (NullReferenceException)
            {
            }

        }

        /// <summary>
        /// PrepareDiagnosisTree function gets called to prepare diagnosis tree
        /// </summary>
        private void PrepareDiagnosisTree()
        {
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
                // The root starts at Ok and the categories start empty. UpdateDiagnosisTree fills
                // them on the next mask change.
                radRootNode = new RadTreeNode(objAlwaysView.LoadResString(strDeviceHealth), (int)ImageListIconIndex.Ok, (int)ImageListIconIndex.Ok);
                radRootNode.Text = objAlwaysView.LoadResString(strDeviceHealth) + " : " + objAlwaysView.LoadResString("DTM_NAMUR_OK");
                radActiveDiagnosisTree.Nodes.Add(radRootNode);
                
                radCategory1 = new RadTreeNode(objAlwaysView.LoadResString("DIAG_SENSOR"), (int)ImageListIconIndex.Ok, (int)ImageListIconIndex.Ok);
                radRootNode.Nodes.Add(radCategory1);
                
                radCategory2 = new RadTreeNode(objAlwaysView.LoadResString("DIAG_ELECTRONICS"), (int)ImageListIconIndex.Ok, (int)ImageListIconIndex.Ok);
                radRootNode.Nodes.Add(radCategory2);

             
                radCategory3 = new RadTreeNode(objAlwaysView.LoadResString("DIAG_CONFIGURATION"), (int)ImageListIconIndex.Ok, (int)ImageListIconIndex.Ok);
                radRootNode.Nodes.Add(radCategory3);

               
                radCategory4 = new RadTreeNode(objAlwaysView.LoadResString("DIAG_OPERATION"), (int)ImageListIconIndex.Ok, (int)ImageListIconIndex.Ok);
                radRootNode.Nodes.Add(radCategory4);

                //Expand all the nodes
                radRootNode.ExpandAll();
                radActiveDiagnosisTree.EndUpdate();

                //Update the value of Device diagnosis status in archive to 5.
                DTMHelper.PutItemValue("&&private&&DiagnosisStatus", DeviceDiagnosisStatus.DiagnosisActiveNoErrors, DataType.INTEGER);
            }
            catch (IndexOutOfRangeException)
            {
            }
            catch (NullReferenceException)
            {
            }

        }

        /// <summary>
        /// ClearOtherCheckedNodes function uncheckes all other than specifed node 
        /// </summary>
        /// <param name="NodeName">string NodeName</param>
        private void ClearOtherCheckedNodes(string NodeName)
        {
            // Keeps a single checked condition by unchecking every other one. A node that showed
            // Modified returns to Ok; any other is marked Modified as a pending change.
            foreach (RadTreeNode rtNode in this.radRootNode.Nodes)
            {
                foreach (RadTreeNode childrtNode in rtNode.Nodes)
                {
                    if (childrtNode.CheckState == ToggleState.On && !string.Equals(childrtNode.Text, NodeName))
                    {
                        childrtNode.CheckState = ToggleState.Off;

                        if (childrtNode.ImageIndex == (int)ImageListIconIndex.Modified)
                        {
                            childrtNode.ImageIndex = (int)ImageListIconIndex.Ok;
                        }
                        else
                        {
                            childrtNode.ImageIndex = (int)ImageListIconIndex.Modified;
                        }
                    }
                }
            }
        }

        private void SetSimulationMode()
        {
            GeneralCodes Status = GeneralCodes.Success;

            // blnInitialising mutes NotifyChanged while the status is written, so a notification
            // during the write cannot start a second switch.
            blnInitialising = true;
            Status = DTMHelper.PutItemValue("diagnosisSimulationStatus", 1, DataType.INTEGER);

            blnInitialising = false;

            // If the write fails, the check box stays checked but the tree does not switch.
            if (Status == GeneralCodes.Success)
            {
                ChangeTreeToSimulationMode();
            }

        }

        /// <summary>
        /// UpdateDiagnosisRecording function is used to store diagnosis details
        /// </summary>
        /// <param name="htNodeData">Hashtable htNodeData</param>
        private void UpdateDiagnosisRecording(Hashtable htNodeData)
        {
            // Row sub-items are: severity in the host culture, then the localized name, cause and
            // action, then the local time with '/' replaced by '.'.
            string strNodeName = htNodeData["Name"].ToString();

            ListViewItem objListItem1 = new ListViewItem(new string[]{((int)htNodeData["Severity"]).ToString(objAlwaysView.CurrentFrameCulture.NumberFormat),
                                                                            objAlwaysView.LoadResString(strNodeName),
                                                                            objAlwaysView.LoadResString(htNodeData["PossibleCause"].ToString()),
                                                                            objAlwaysView.LoadResString(htNodeData["SuggestedAction"].ToString()),
                                                                            DateTime.Now.ToString().Replace('/', '.')});

            // Tag keeps the unlocalized name, so GetItemByTag can find rows by key.
            objListItem1.Tag = strNodeName;

            // At 100 rows the list is sorted by the time column, newest first, and rows 99 down
            // to 49 are removed. That leaves the 49 newest rows, and the new row makes 50.
            if (printableListView1.Items.Count >= 100)
            {
                // To sort oldest date times in bottom of the list ,so that the oldest diag indication can be removed 
                lstViewSorter.SortColumn = 4;
                lstViewSorter.Order = System.Windows.Forms.SortOrder.Descending;
                printableListView1.Sort();

                for (int intCnt = 99; intCnt >= 49; intCnt--)
                {
                    printableListView1.Items.RemoveAt(intCnt);
                }
            }

            if (!printableListView1.Items.Contains(objListItem1))
            {
                // New rows go at the top.
                printableListView1.Items.Insert(0, objListItem1);
            }
            // Enables Delete, Print and Save now that the list has rows.
            ListViewupdated();


        }

        /// <summary>
        /// To give a sound alert if ringbell option is enabled.
        /// </summary>
        private void RingAlarm()
        {
            bool IsAlarmEnabled = false;
            //Read the Ring Bell option from the Options context menu.
            DTMHelper.GetItemBooleanValue("ALARM_BELL_ENABLE", false, out IsAlarmEnabled);
            //If it is set to One give an alert beep.
            if (IsAlarmEnabled)
            {
                // Plays once per call. UpdateDiagnosisTree calls this for each active condition,
                // so several conditions give several sounds.
                SystemSounds.Asterisk.Play();
            }
        }

        /// <summary>
        /// Maps an icon index to its localized NE107 class text. Any other index gives an empty
        /// string.
        /// </summary>
        private string GetNamurClass(int iconValue)
        {

            //Diagnosis [NE107 classification] 
            switch ((ImageListIconIndex)iconValue)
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
            }
            return string.Empty;
        }

        /// <summary>
        /// Linear search for the first row whose Tag text equals tag, returning null if none. Every
        /// row needs a non-null Tag, which UpdateDiagnosisRecording sets.
        /// </summary>
        private ListViewItem GetItemByTag(string tag)
        {
            foreach (ListViewItem item in printableListView1.Items)
            {
                if (item.Tag.ToString() == tag)
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Recording buttons follow whether the list has rows, regardless of user level or lock
        /// state.
        /// </summary>
        private void ListViewupdated()
        {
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
        #region Events
        /// <summary>
        /// Function is used to get the simulation value    
        /// </summary>
        private void chkSimulationMode_CheckStateChanged(object sender, EventArgs e)
        {
            // Programmatic check changes return here, so only user clicks prompt.
            if (blnRecursion) { return; }

            if (chkSimulationMode.CheckState == CheckState.Checked)
            //Simulation Mode
            {
                if (objDlg.DTGMessageBox(objAlwaysView.LoadResString("START_SIMLN"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                            0, objAlwaysView.LoadResString("DTM_SIMULATION"), "", 0L) == DialogResult.Yes)
                {
                    // SetSimulationMode writes the status to the device and switches trees only if
                    // the write succeeds.
                    SetSimulationMode();
                }
                else
                {
                    // Declined: the check is undone without re-entering this handler.
                    blnRecursion = true;
                    chkSimulationMode.Checked = false;
                    blnRecursion = false;
                }
            }
            else
            //Diagnosis Mode
            {
                // Unchecking asks to stop simulation only if the device was put into simulation.
                // Otherwise the view just returns to the live tree.
                if (blnSimlnMode)
                {
                    if (objDlg.DTGMessageBox(objAlwaysView.LoadResString("DIA_STOP_DIAG_SIMLN"), MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                             0, objAlwaysView.LoadResString("DTM_SIMULATION"), "", 0L) == DialogResult.OK)
                    {
                        // Stop the simulation
                        SwitchOffSimulation();
                    }
                    else
                    {
                        // Cancelled: the box is re-checked and simulation stays on.
                        blnRecursion = true;
                        chkSimulationMode.Checked = true;
                        blnRecursion = false;
                        return;
                    }
                }

                // blnInitialising mutes NotifyChanged while the live tree is rebuilt.
                blnInitialising = true;
                ChangeTreeToActiveDiagnosisMode();
                blnInitialising = false;
            }
        }
        /// <summary>
        /// Function is used to get the diagnosis recording value    
        /// </summary>
        private void chkDiagnosisRecording_CheckStateChanged(object sender, EventArgs e)
        {
            // Turning recording off discards all rows and disables the buttons. Turning it on only
            // enables the list and leaves the buttons to ListViewupdated.
            if (chkDiagnosisRecording.Checked)
            {
                printableListView1.Enabled = true;
            }
            else
            {
                if (printableListView1.Items.Count > 0)
                {
                    printableListView1.Items.Clear();
                }
                printableListView1.Enabled = false;
                btnDelete.Enabled = false;
                btnPrint.Enabled = false;
                btnSave.Enabled = false;
            }
        }
        /// <summary>
        /// Update checkbox
        /// </summary>
        private void radDiagSimulation_NodeCheckedChanged(object sender, RadTreeViewEventArgs e)
        {
            // Ignored while the live tree is active. strActiveTree holds the localized caption of
            // the current tree.
            if (strActiveTree == objAlwaysView.LoadResString("DTM_DIAG_OVERVIEW"))
            {
                return;
            }

            // Root and category nodes have no Tag and are skipped, as are checks made by code
            // under blnRecursion.
            if (blnRecursion || e.Node.Tag == null) { return; }
            if (e.Node.CheckState == ToggleState.On)
            {
                // Checking marks the node as a pending change, marks its category too, and
                // unchecks every other condition.
                e.Node.ImageIndex = (int)ImageListIconIndex.Modified;
                e.Node.SelectedImageIndex = (int)ImageListIconIndex.Modified;

                // GetParentByDepth(Level - 1) is the node one level up, the category.
                e.Node.GetParentByDepth(e.Node.Level - 1).ImageIndex = (int)ImageListIconIndex.Modified;
                e.Node.GetParentByDepth(e.Node.Level - 1).SelectedImageIndex = (int)ImageListIconIndex.Modified;

                ClearOtherCheckedNodes(e.Node.Text);

            }
            else if (e.Node.CheckState == ToggleState.Off)
            {
                // Unchecking a node that was only pending reverts it and its category to Ok.
                // Otherwise both are marked Modified as a pending change.
                if (e.Node.ImageIndex == (int)ImageListIconIndex.Modified)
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
        /// <summary>
        /// Function is used to get sort based on selected column in describing listview    
        /// </summary>
        private void printableListView1_ColumnClick(object sender, System.Windows.Forms.ColumnClickEventArgs e)
        {
            // Clicking the same column toggles the direction, and clicking another column starts
            // ascending. UpdateDiagnosisRecording may later switch the sorter to column 4
            // descending.
            try
            {
                // Determine if clicked column is already the column that is being sorted.
                if (e.Column == lstViewSorter.SortColumn)
                {
                    // Reverse the current sort direction for this column.
                    if (lstViewSorter.Order == System.Windows.Forms.SortOrder.Ascending)
                    {
                        lstViewSorter.Order = System.Windows.Forms.SortOrder.Descending;
                    }
                    else
                    {
                        lstViewSorter.Order = System.Windows.Forms.SortOrder.Ascending;
                    }
                }
                else
                {
                    // Set the column number that is to be sorted; default to ascending.
                    lstViewSorter.SortColumn = e.Column;
                    lstViewSorter.Order = System.Windows.Forms.SortOrder.Ascending;
                }

                // Perform the sort with these new sort options.
                this.printableListView1.Sort();
            }
            catch (NullReferenceException) { }
        }
        /// <summary>
        /// Function is used to delete the Diagnosis Recording    
        /// </summary>
        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            if (printableListView1.Items.Count > 0)
            {
                // The confirmation defaults to No (Button2), and any answer other than No clears
                // the list.
                System.Windows.Forms.DialogResult dlgResult = Dlg.GetInstance.DTGMessageBox(objAlwaysView.LoadResString("DTM_DIAG_DEL_DIAG_REC"),
                    System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question,
                    System.Windows.Forms.MessageBoxDefaultButton.Button2, 0,
                    objAlwaysView.LoadResString("DTM_CONFIRMATIOM"), "", 0L);

                if (dlgResult == DialogResult.No) { return; }
                printableListView1.Items.Clear();
                ListViewupdated();
            }
        }
        /// <summary>
        /// Function is used to save the Diagnosis Recording in the csv file
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Uses the host's common dialog; cancelling writes nothing.
                ICComDlg dlg = objDlg.ComDlg;
                dlg.AddExtension = true;
                dlg.Filter = "csv files (*.csv)|*.csv|All files (*.*)|*.*";
                dlg.DefaultExt = ".csv";
                dlg.Title = objAlwaysView.LoadResString("SAVE_AS");
                DialogResult intRetVal = (DialogResult)dlg.ShowSaveFileDialog();

                if (intRetVal == DialogResult.Cancel)
                {
                    return;
                }

                // Constructing StreamWriter with a path overwrites an existing file there.
                String strFile = dlg.FileName;

                //Variable used to create the file 
                StreamWriter objWrite = new StreamWriter(strFile);

                // Saves the Headings
                string strFileContent = objAlwaysView.LoadResString("DTM_DIAG_SEVERITY") + "," +
                                                    objAlwaysView.LoadResString("DTM_DIAG_COND") + "," +
                                                    objAlwaysView.LoadResString("FEX_POSSCAUSE") + "," +
                                                    objAlwaysView.LoadResString("DTM_DIAG_SUGG_ACT") + "," +
                                                    objAlwaysView.LoadResString("DTM_DIAG_TIMESTAMP");

                objWrite.WriteLine(strFileContent);

                // Each row is written as its five sub-items joined by commas in column order,
                // after a localized header line.
                for (int intIndex = 0; intIndex < printableListView1.Items.Count; intIndex++)
                {
                    strFileContent = string.Empty;
                    ListViewItem objListViewItem = printableListView1.Items[intIndex];

                    StringBuilder sb = new StringBuilder();
                    for (int intSubItemIndex = 0; intSubItemIndex < 5; intSubItemIndex++)
                    {
                        if (String.IsNullOrEmpty(sb.ToString()))
                            sb.Append(objListViewItem.SubItems[intSubItemIndex].Text);
                        else
                        {
                            sb.Append(",");
                            sb.Append(objListViewItem.SubItems[intSubItemIndex].Text);
                        }
                    }

                    objWrite.WriteLine(sb.ToString());
                }

                objWrite.Close();
            }
            catch (NullReferenceException objNullReferenceException)
            {
                // Only NullReferenceException is caught and traced here; other exceptions leave
                // the click handler.
                Diagnosis.objDebugger.DTGTraceMessage(this.Name, Severity.Exception, "Exception Occured in DiagOverview:" + objNullReferenceException.Message);
                Diagnosis.objDebugger.DTGTraceMessage(this.Name, Severity.Exception, "Stack Trace :" + objNullReferenceException.StackTrace);
            }
        }
        /// <summary>
        /// Function is used to print the Diagnosis Recording
        /// </summary>
        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            // Printing is handled entirely by PrintableListView.
            printableListView1.Print();
        }

        /// <summary>
        /// Update checkbox
        /// </summary>
        private void radDiagSimulation_NodeMouseUp(object sender, RadTreeViewMouseEventArgs e)
        {
            // Ignored on the live tree.
            if (strActiveTree == objAlwaysView.LoadResString("DTM_DIAG_OVERVIEW"))
            {
                return;
            }
            // Root and category nodes carry no Tag and cannot stay checked. A click unchecks them
            // and gives them the Modified icon.
            if (null == e.Node.Tag && e.Node.Checked)
            {
                e.Node.Checked = false;
            }
            if (null == e.Node.Tag && !e.Node.Checked)
            {
                e.Node.ImageIndex = ((int)ImageListIconIndex.Modified);
                e.Node.SelectedImageIndex = ((int)ImageListIconIndex.Modified);
            }
        }
        #endregion
        #region IResource Members

        /// <summary>
        /// Gets the icon of the resource id passed to it if exists else returns Null
        /// <param name="ResourceId"> Id of the resource</param>
        /// </summary>
        Icon IResource.GetIconFromResource(string ResourceId)
        {
            // Delegates to the host's icon loader and casts the result.
            return (System.Drawing.Icon)objAlwaysView.LoadResIcon(ResourceId);
        }

        /// <summary>
        /// Gets the image of the resource id passed to it if exists else returns Null
        /// <param name="ResourceId"> Id of the resource</param>
        /// </summary>
        Image IResource.GetImageFromResource(string ResourceId)
        {
            return (System.Drawing.Image)objAlwaysView.LoadResImage(ResourceId);
        }

        /// <summary>
        /// Gets the string equivalent of the resource id passed to it if exists else returns Null
        /// <param name="ResourceId"> Id of the resource</param>
        /// </summary>

        string IResource.GetTextFromResource(string ResourceId)
        {
            // Returns null before SetAlwaysViewObject has been called.
            if ((objAlwaysView == null)) { return null; }
            return objAlwaysView.LoadResString(ResourceId);
        }

        /// <summary>
        /// To check whether the DTM is launched from First Time Wizard
        /// </summary>

        void IResource.IsLaunchedFromEasySetUp()
        {
        }

        /// <summary>
        /// Property to change the launch mode from MDI to standalone.
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            // The assigned value is ignored.
            set
            {
            }
        }

        /// <summary>
        /// This function performs to audit the variable changes. - will be trigerred when user tries to write the view with any changed value to device
        /// through FDT application or settings tab.
        /// </summary>
        /// <param name="ParameterName">Variable Name</param>
        /// <param name="ChangedFrom">Old Value</param>
        /// <param name="ChangedTo">New Value</param>
        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
        }

        /// <summary>
        /// This function performs to Update the Parameter Data State.
        /// </summary>
        /// <param name="ObjectName">DDO/HartVariable Name</param>
        /// <param name="ParameterState">State of Data (Success,Failure..)</param>
        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {
        }

        /// <summary>
        /// This function performs to Get Next button Control.
        /// </summary>
        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
        }

        #endregion
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer-created components such as the image list. objDtgItems is released
            // through IView.Destroy instead.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer layout: both trees fill gbDiagnosis and overlap, so z-order decides which one
        /// is seen. The simulation tree has tri-state checkboxes and the two node handlers. The
        /// list uses columnHeader11 to columnHeader15 in Details view, and Delete, Print and Save
        /// start disabled. FillImageList later replaces the image stream loaded here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiagnosisOverview));
            this.gbDiagnosis = new System.Windows.Forms.GroupBox();
            this.radActiveDiagnosisTree = new Telerik.WinControls.UI.RadTreeView();
            this.imglstIcons = new System.Windows.Forms.ImageList(this.components);
            this.radSimlnDiagnosisTree = new Telerik.WinControls.UI.RadTreeView();
            this.gbxDiagnosisRecording = new System.Windows.Forms.GroupBox();
            this.printableListView1 = new PrintableListView();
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
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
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
            this.gbDiagnosis.Location = new System.Drawing.Point(20, 42);
            this.gbDiagnosis.Name = "gbDiagnosis";
            this.gbDiagnosis.Size = new System.Drawing.Size(700, 300);
            this.gbDiagnosis.TabIndex = 0;
            this.gbDiagnosis.TabStop = false;
            this.gbDiagnosis.Text = "DIAGNOSISMONITORING";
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
            this.gbxDiagnosisRecording.Location = new System.Drawing.Point(18, 350);
            this.gbxDiagnosisRecording.Name = "gbxDiagnosisRecording";
            this.gbxDiagnosisRecording.Size = new System.Drawing.Size(700, 196);
            this.gbxDiagnosisRecording.TabIndex = 1;
            this.gbxDiagnosisRecording.TabStop = false;
            this.gbxDiagnosisRecording.Text = "DTM_DIAGNOSISRECORDING";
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
            this.printableListView1.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.printableListView1_ColumnClick);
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
            this.btnPrint.BackgroundImage = Resources.btnPrint_BackgroundImage;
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
            this.btnSave.BackgroundImage = Resources.btnSave_BackgroundImage;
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
            this.btnDelete.BackgroundImage = Resources.btnDelete_BackgroundImage;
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
            this.chkSimulationMode.Location = new System.Drawing.Point(20, 19);
            this.chkSimulationMode.Name = "chkSimulationMode";
            this.chkSimulationMode.Size = new System.Drawing.Size(264, 24);
            this.chkSimulationMode.TabIndex = 7;
            this.chkSimulationMode.Text = "DTM_SIMULATION_MODE";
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
            // DiagnosisOverview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.gbxDiagnosisRecording);
            this.Controls.Add(this.chkSimulationMode);
            this.Controls.Add(this.gbDiagnosis);
            this.Name = "DiagnosisOverview";
            this.Size = new System.Drawing.Size(743, 591);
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
