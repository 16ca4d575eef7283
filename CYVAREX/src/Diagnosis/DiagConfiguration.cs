using System;
using System.IO;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Telerik.WinControls.UI;
using GALNOBEX.Src;
using Telerik.WinControls.Enumerations;
using System.Collections;
using System.Xml;
using System.Collections.Generic;
using System.Globalization;
using System.Drawing;
using System.Resources;
using Telerik.WinControls;

namespace CYVAREX.Src.Diagnosis
{
    public sealed class DiagConfiguration : UserControl, IView, IResource
    {
        #region Class Level Declarations

        private const short DIAG_UPDATEINTERVAL = 10;
        private IAlwaysView _objAlwaysView;
        private DTGSVItems _objDtgItems;

        private bool blnAlarmValueUpdated = false;
        private bool blnForcingParent = false;

        private UInt64 lErrValue;
        private XmlNode[] xNodes;
        private byte[] bytarrDiagConfigbytes = new byte[8];

        private string strConfigFileName = Constants.XMLFILENAME;
        private string StrEnum;
        private string strDeviceHealth = string.Empty;
        private Hashtable htTreeNodesData = new Hashtable();
        private XmlDocument xdoc = new XmlDocument();
        private RadTreeNode radRootNode;
        private RadTreeNode radCategory1;
        private RadTreeNode radCategory2;
        private RadTreeNode radCategory3;
        private RadTreeNode radCategory4;
        private RadTreeNode radCategory5;
        private RadTreeNode radCategory6;
        private string strName;
        private string strCategory;
        private string strPossCause;
        private string strSuggAction;
        private int intIconIndex, intSeverity, intBitOffset, intSimlnBitoffset;
        private string strMoreInfo;
        private IAsyncResult objAsyncResult;
        private CultureInfo objCurrentCulture = new CultureInfo(1033);

        private System.ComponentModel.IContainer components;
        private RadTreeView radTreeViewConfig;
        private GroupBox grpConfiguration;
        private DTGCheckBox dtgchkAlarmBell;
        #endregion

        #region constructors
        public DiagConfiguration()
        {
            InitializeComponent();
        }
        #endregion

        #region internal function

        internal void SetAlwaysViewObject(IAlwaysView alwaysView)
        {
            _objAlwaysView = alwaysView;
        }

        internal void ApplyUserAccess(bool blnFdtLocked)
        {
            radTreeViewConfig.Enabled = !blnFdtLocked;

            // An unknown or operator-level user can never edit the tree, even when the FDT is not
            // locked.
            if ((_objAlwaysView.UserLevel == SV4USER.UL_UNKNOWN) || (_objAlwaysView.UserLevel == SV4USER.UL_OPERATORIO))
            {
                radTreeViewConfig.Enabled = false;
            }
        }

        internal void RefreshStrings()
        {
            grpConfiguration.Text = _objAlwaysView.LoadResString("DIAG_CONFIGURATION");
            dtgchkAlarmBell.Text = _objAlwaysView.LoadResString("DTM_ALARM_BELL");
        }
        #endregion

        #region Private Functions
        //Update all configurable tree nodes according to the current device content

        /// <summary>
        /// Function to update the check state of the configuration tree nodes
        /// </summary>
        private void UpdateConfigTree()
        {
            int[] arrOctetValue = new int[6];
            Int32 intIndex;
            DTMHelper.GetItemOctetsValue(Constants.SVD_DIAGNOSIS_CONFIG_R, true, ref arrOctetValue);
            for (int X = 0; X < arrOctetValue.Length; X++)
            {
                bytarrDiagConfigbytes[X] = Convert.ToByte(arrOctetValue[X]);
            }

            // Only the first six bytes come from the device; the top two stay zero, so the mask
            // covers bits 0 to 47 of a little-endian UInt64. Example: octet 0 = 0x05 sets bits 0
            // and 2.
            UInt64 lDiagConfig = BitConverter.ToUInt64(bytarrDiagConfigbytes, 0);
            StrEnum = _objDtgItems.FncEnumFromDdm2String("ENM_DEVICE_DIAGNOSIS");
            lErrValue = 1;
            string strEnum = string.Empty;
            for (intIndex = 0; intIndex <= 47; intIndex++)
            {
                // The sense is inverted: a set bit in the device mask leaves the node unchecked,
                // and a clear bit checks it. WriteConfiguration keeps the same inversion through
                // GetCheckState.
                if ((lDiagConfig & lErrValue) != 0)
                {
                    strEnum = DTGHelper.FncStringValFromEnmString(ref StrEnum, intIndex);
                    if (!string.IsNullOrEmpty(strEnum))
                    {
                        SetCheckState(_objAlwaysView.LoadResString(strEnum), false);
                    }
                }
                else
                {
                    strEnum = DTGHelper.FncStringValFromEnmString(ref StrEnum, intIndex);
                    if (!string.IsNullOrEmpty(strEnum))
                    {
                        SetCheckState(_objAlwaysView.LoadResString(strEnum), true);
                    }
                }

                lErrValue = lErrValue * 2;
            }

            this.radRootNode.ExpandAll();
            radTreeViewConfig.Refresh();
            // Balances the BeginUpdate in PrepareConfigurationTree when this call comes after it;
            // otherwise EndUpdate is called without a matching BeginUpdate.
            radTreeViewConfig.EndUpdate();

        }

        /// <summary>
        /// Walks only the category level and the condition level under the single root node
        /// (Nodes[0]). A condition placed deeper is never reached.
        /// </summary>
        private void SetCheckState(string nodeName, bool checkState)
        {
            foreach (RadTreeNode node in radTreeViewConfig.Nodes[0].Nodes)
            {
                foreach (RadTreeNode childNode in node.Nodes)
                {
                    // Nodes are matched by their localized display text. Two conditions with the
                    // same text both take the state, and a name missing from the tree is ignored.
                    if (childNode.Text == nodeName)
                    {
                        childNode.Checked = checkState;
                        childNode.ImageIndex = 0;
                        childNode.SelectedImageIndex = 0;
                    }
                    // A checked child forces its category on, so the category never looks
                    // unchecked while any of its conditions is checked.
                    if (childNode.CheckState == ToggleState.On)
                    {
                        blnForcingParent = true;
                        childNode.GetParentByDepth(childNode.Level - 1).CheckState = ToggleState.On;
                        blnForcingParent = false;
                    }
                }
                if (node.CheckState == ToggleState.On)
                {
                    blnForcingParent = true;
                    node.GetParentByDepth(node.Level - 1).CheckState = ToggleState.On;
                    blnForcingParent = false;
                }
            }
        }

        private bool GetCheckState(string nodeName)
        {
            // Before the tree is built there are no nodes, so every condition reads as checked and
            // produces no bit when writing.
            if (radTreeViewConfig.Nodes.Count == 0) { return false; }
            foreach (RadTreeNode node in radTreeViewConfig.Nodes[0].Nodes)
            {
                foreach (RadTreeNode childNode in node.Nodes)
                {
                    if (childNode.Text == nodeName)
                    {
                        // Returns true for an unchecked node, so an unchecked node produces a set
                        // bit when writing. This matches the inverted read in UpdateConfigTree.
                        if (childNode.Checked == false)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }
        #endregion

        #region IView Implementation

        ViewResult IView.Destroy()
        {
            _objAlwaysView.UpdateNamurConfig -= ObjAlwaysViewUpdateNamurConfig;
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
                // Notifications fired while DDs are updating or while the default device is being
                // set are ignored, so the tree does not refresh from transient values.
                if ((lStateInfo & (int)StateInfo.UPDATINGDDS) != 0) return ViewResult.Success;
                if ((lStateInfo & (int)StateInfo.SETTINGDEFAULTDEVICE) != 0) return ViewResult.Success;

                //Get Item Specific Data
                DTGSVItem itmNotifiedItem = _objDtgItems.GetItemByHandle(lAppletItemHandle);
                if (itmNotifiedItem is null)
                {
                    Diagnosis.objDebugger.DTGTraceMessage(this.Name, Severity.TRC_N, "Failed to retrieve any items using DTGSVItem ");
                    return ViewResult.Error;
                }

                if (itmNotifiedItem.ItemName == Constants.SVD_DIAGNOSIS_CONFIG_R)
                {
                    if (InvokeRequired)
                    {
                        // EndInvoke blocks the notifying thread until the UI thread has finished
                        // the refresh, so the next notification sees an updated tree.
                        MethodInvoker methodUpdateConfigTree = () => UpdateConfigTree();
                        objAsyncResult = BeginInvoke(methodUpdateConfigTree);
                        EndInvoke(objAsyncResult);
                    }
                    else
                    {
                        UpdateConfigTree();
                    }
                }

                return ViewResult.Success;
            }
            catch (Exception)
            {
                // Every exception is reported as success to the caller, so a failed tree refresh
                // leaves the previous check states on screen.
                return ViewResult.Success;
            }
        }

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            bool L_bol_SucceededFlag = true;
            try
            {
                _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                // Replaces the fixed culture (LCID 1033) set in the field initializer; the numbers
                // in the XML are then parsed with the frame's country code.
                objCurrentCulture = new CultureInfo(_objAlwaysView.GetCountryCode);

                //Check if Initialization succeeded
                if (_objDtgItems is null)
                {
                    return ViewResult.Error;
                }

                if (_objDtgItems.Register(DataTypeId.ENUM, "&&private&&Connect", false, DTGSVItemType.DTGSVITEM_LOCAL) is null)
                {
                    L_bol_SucceededFlag = false;
                }
                // Subscribed here and removed in Destroy; a second call without Destroy would
                // subscribe the handler twice.
                _objAlwaysView.UpdateNamurConfig += ObjAlwaysViewUpdateNamurConfig;

                _objDtgItems.Register(DataTypeId.BOOL, "ALARM_BELL_ENABLE", false, DTGSVItemType.DTGSVITEM_LOCAL);
                // The flag makes the CheckedChanged handler skip the write back, so loading the
                // stored value does not echo it to the device.
                blnAlarmValueUpdated = true;
                object alarmBellEnable = _objDtgItems.GetItemCurrentValue("ALARM_BELL_ENABLE");
                dtgchkAlarmBell.Checked = Convert.ToBoolean(alarmBellEnable, _objAlwaysView.CurrentFrameCulture);
                blnAlarmValueUpdated = false;
                if (_objDtgItems.Register(DataTypeId.OCTET, Constants.SVD_DIAGNOSIS_CONFIG_R, false, DTGSVItemType.DTGSVITEM_LOCAL) is null)
                {
                    L_bol_SucceededFlag = false;
                }

                // Registration may run off the UI thread. BeginInvoke is not awaited there, so the
                // tree can still be empty when this method returns.
                if (InvokeRequired)
                {
                    MethodInvoker methodInitDiagnosisView = () => InitDiagnosisView();
                    BeginInvoke(methodInitDiagnosisView);
                }
                else
                {
                    InitDiagnosisView();
                }

                if (L_bol_SucceededFlag == true)
                {
                    return ViewResult.Success;
                }
                else
                {
                    return ViewResult.Error;
                }
            }
            catch (NullReferenceException)
            {
                return ViewResult.Error;
            }
        }

        ViewResult IView.Show()
        {
            return ViewResult.Success;
        }

        private void InitDiagnosisView()
        {
            LoadConfigFileAndStoreData();
            PrepareConfigurationTree();
        }

        /// <summary>
        /// Function to Load Configuration file and store data
        /// </summary>
        private void LoadConfigFileAndStoreData()
        {
            try
            {
                string strConfigFullPath = string.Empty;
                strConfigFullPath = _objDtgItems.FetchGeneralFileName("HelpFile");
                IDlg objDlg = Dlg.GetInstance;
                //Need to provide absolute path here, as dtm executable is not in the same folder
                strConfigFullPath = Path.Combine(objDlg.GetInstallationRoot, strConfigFullPath);
                strConfigFullPath = Path.Combine(Path.GetDirectoryName(strConfigFullPath), strConfigFileName);
                // A missing folder or file or a load failure is swallowed, so the tree is left
                // with only its root and category nodes.
                xdoc.Load(strConfigFullPath);
                // Store the bitOffsets with the other data to easily recover configuration
                // for the respective node configuration details .
                xNodes = XMLHelper.GetSpecificNode(xdoc, "Diagnosis", "DiagNode");
                foreach (XmlNode xNode in xNodes)
                {
                    StoreNodeData(xNode);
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

        /// <summary>
        /// Function to Store Node data into a HashTable
        /// </summary>
        /// <param name="xNode"></param>
        private void StoreNodeData(XmlNode xNode)
        {
            XmlNode xChildNode = null;
            Hashtable htNodeData = new Hashtable();

            xChildNode = XMLHelper.GetSpecificNode(xNode, "Name");
            if (xChildNode != null)
            {
                strName = XMLHelper.GetNodeValue(xChildNode);
                htNodeData.Add("Name", strName);
            }

            xChildNode = XMLHelper.GetSpecificNode(xNode, "Category");
            if (xChildNode != null)
            {
                strCategory = XMLHelper.GetNodeValue(xChildNode);
                htNodeData.Add("Category", strCategory);
            }

            xChildNode = XMLHelper.GetSpecificNode(xNode, "PossibleCause");
            if (xChildNode != null)
            {
                strPossCause = XMLHelper.GetNodeValue(xChildNode);
                htNodeData.Add("PossibleCause", strPossCause);
            }

            xChildNode = XMLHelper.GetSpecificNode(xNode, "SuggestedAction");
            if (xChildNode != null)
            {
                strSuggAction = XMLHelper.GetNodeValue(xChildNode);
                htNodeData.Add("SuggestedAction", strSuggAction);
            }

            xChildNode = XMLHelper.GetSpecificNode(xNode, "IconIndex");
            if (xChildNode != null)
            {
                // Numeric fields use int.Parse, so a non-numeric value throws FormatException and
                // stops loading at that node.
                intIconIndex = int.Parse(XMLHelper.GetNodeValue(xChildNode), objCurrentCulture.NumberFormat);
                htNodeData.Add("IconIndex", intIconIndex);
            }

            xChildNode = XMLHelper.GetSpecificNode(xNode, "SimulationValue");
            if (xChildNode != null)
            {
                intSimlnBitoffset = int.Parse(XMLHelper.GetNodeValue(xChildNode), objCurrentCulture.NumberFormat);
                htNodeData.Add("SimulationValue", intSimlnBitoffset);
            }

            xChildNode = XMLHelper.GetSpecificNode(xNode, "Severity");
            if (xChildNode != null)
            {
                intSeverity = int.Parse(XMLHelper.GetNodeValue(xChildNode), objCurrentCulture.NumberFormat);
                htNodeData.Add("Severity", intSeverity);
            }

            xChildNode = XMLHelper.GetSpecificNode(xNode, "MoreInfo");
            if (xChildNode != null)
            {
                strMoreInfo = XMLHelper.GetNodeValue(xChildNode);
                htNodeData.Add("MoreInfo", strMoreInfo);
            }

            //The BitOffset is used to specify the index in the htTreeNodesData HashTable.
            xChildNode = XMLHelper.GetSpecificNode(xNode, "BitOffset");
            if (xChildNode != null)
            {
                intBitOffset = int.Parse(XMLHelper.GetNodeValue(xChildNode), objCurrentCulture.NumberFormat);
                // BitOffset is the key. A node without one is dropped, and a duplicate offset
                // makes Hashtable.Add throw, which the callers' catch blocks do not handle.
                htTreeNodesData.Add(intBitOffset, htNodeData);
            }
        }

        /// <summary>
        /// Function to Prepare Configuration tree 
        /// </summary>
        private void PrepareConfigurationTree()
        {
            try
            {
                radTreeViewConfig.BeginUpdate();
                // With any other transmitter type the health key stays empty and the root text is
                // whatever LoadResString gives for it.
                if (_objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.MINT_VERSION)
                {
                    strDeviceHealth = "RES_HEALTH_MINT";
                }
                else if (_objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.NON_MINT_VERSION)
                {
                    strDeviceHealth = "RES_HEALTH_REMOTEINTEGRAL";
                }

                radRootNode = new RadTreeNode(_objAlwaysView.LoadResString(strDeviceHealth), 0, 0);
                radRootNode.Text = _objAlwaysView.LoadResString(strDeviceHealth);
                radTreeViewConfig.Nodes.Add(radRootNode);

                radCategory1 = new RadTreeNode(_objAlwaysView.LoadResString("DIAG_SENSOR"), 0, 0);
                radRootNode.Nodes.Add(radCategory1);

                radCategory2 = new RadTreeNode(_objAlwaysView.LoadResString("DIAG_ELECTRONICS"), 0, 0);
                radRootNode.Nodes.Add(radCategory2);

                radCategory3 = new RadTreeNode(_objAlwaysView.LoadResString("DIAG_CONFIGURATION"), 0, 0);
                radRootNode.Nodes.Add(radCategory3);

                radCategory4 = new RadTreeNode(_objAlwaysView.LoadResString("DIAG_OPERATION"), 2, 0);
                radRootNode.Nodes.Add(radCategory4);

                Hashtable hashNodeHashData = new Hashtable();

                RadTreeNode radChildNode;
                // Offsets outside 0..47 are stored but never shown, because only this range fits
                // the six-octet mask.
                for (int intLoopCount = 0; intLoopCount <= 47; intLoopCount++)
                {
                    if (htTreeNodesData.ContainsKey(intLoopCount) == true)
                    {
                        hashNodeHashData = (Hashtable)htTreeNodesData[intLoopCount];
                        // Only conditions that have a SimulationValue get a node; its value is
                        // kept in the node's Tag.
                        if (hashNodeHashData.ContainsKey("SimulationValue") == true)
                        {
                            string nodeName = _objAlwaysView.LoadResString(hashNodeHashData["Name"].ToString());
                            int simValue = (int)hashNodeHashData["SimulationValue"];
                            // A condition whose category matches none of the four cases is not
                            // shown. radCategory5 and radCategory6 are never filled.
                            switch (hashNodeHashData["Category"].ToString())
                            {
                                case "DIAG_SENSOR":
                                    radChildNode = new RadTreeNode(nodeName, 0, 0);
                                    radChildNode.Tag = simValue;
                                    radCategory1.Nodes.Add(radChildNode);
                                    break;

                                case "DIAG_ELECTRONICS":
                                    radChildNode = new RadTreeNode(nodeName, 0, 0);
                                    radChildNode.Tag = simValue;
                                    radCategory2.Nodes.Add(radChildNode);
                                    break;

                                case "DIAG_CONFIGURATION":
                                    radChildNode = new RadTreeNode(nodeName, 0, 0);
                                    radChildNode.Tag = simValue;
                                    radCategory3.Nodes.Add(radChildNode);
                                    break;

                                case "DIAG_OPERATION":
                                    radChildNode = new RadTreeNode(nodeName, 0, 0);
                                    radChildNode.Tag = simValue;
                                    radCategory4.Nodes.Add(radChildNode);
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }
                // EndUpdate is skipped when one of the caught exceptions fires, which leaves the
                // tree in update mode.
                radTreeViewConfig.CheckBoxes = true;
                radRootNode.ExpandAll();
                radTreeViewConfig.EndUpdate();
            }
            catch (IndexOutOfRangeException)
            {
            }
            catch (NullReferenceException)
            {
            }
        }

        /// <summary>
        /// Function to Write Configuration
        /// </summary>
        internal void WriteConfiguration()
        {
            //Get Number of octets
            string strEnum;
            int intOctetCount = 0;
            bool blnstateValue = false;
            GeneralCodes returnCode = GeneralCodes.GC_FAIL;
            int[] arrOctetValue = new int[6];
            int intArrayPosAvailable = 0;
            int intBitPosAvailable = 0;
            string strResourceID = _objDtgItems.FncEnumFromDdm2String("ENM_DEVICE_DIAGNOSIS");
            // Only conditions with a name in the device enumeration are written; the others keep a
            // zero bit, whatever the tree shows.
            for (intOctetCount = 0; intOctetCount <= 47; intOctetCount++)
            {
                intArrayPosAvailable = intOctetCount / 8;
                intBitPosAvailable = intOctetCount % 8;
                strEnum = DTGHelper.FncStringValFromEnmString(ref strResourceID, intOctetCount);
                if (!string.IsNullOrEmpty(strEnum))
                {
                    blnstateValue = GetCheckState(_objAlwaysView.LoadResString(strEnum));
                    if (blnstateValue == true)
                    {
                        // Adds 2^bit to the byte for this condition. Example: condition 13 goes to
                        // octet 1 (13 / 8) and adds 32 (2^(13 % 8)). Each index 0..47 is visited
                        // once, so a value never goes past 255.
                        arrOctetValue[intArrayPosAvailable] = arrOctetValue[intArrayPosAvailable] + Convert.ToInt32(Math.Pow(2, intBitPosAvailable));
                    }
                }
            }
            returnCode = _objDtgItems.PutItemValue(Constants.SVD_DIAGNOSIS_CONFIG_R, arrOctetValue);
            if (returnCode == GeneralCodes.GC_OK)
            {
                // The masking sequence starts only when the put returns GC_OK, so a failed write
                // never triggers it.
                _objAlwaysView.ForceSequence(Constants.WRITE_DIAG_MASKING);
            }
        }

        private void ObjAlwaysViewUpdateNamurConfig(object sender, LoadArchiveArgs e)
        {
            if (InvokeRequired)
            {
                MethodInvoker methodUpdateConfigTree = () => UpdateConfigTree();
                objAsyncResult = BeginInvoke(methodUpdateConfigTree);
                EndInvoke(objAsyncResult);
            }
            else
            {
                UpdateConfigTree();
            }
        }
        private void dtgchkAlarmBell_CheckedChanged(object sender, EventArgs e)
        {
            // Skips the write while the value is being loaded from the device.
            if (blnAlarmValueUpdated)
            {
                return;
            }
            if (dtgchkAlarmBell.Checked)
            {
                // The bool setting is written as an integer 1 or 0.
                DTMHelper.PutItemValue("ALARM_BELL_ENABLE", 1d, DataType.Integer);
            }
            else
            {
                DTMHelper.PutItemValue("ALARM_BELL_ENABLE", 0d, DataType.Integer);
            }
        }

        private void radTreeViewConfig_NodeCheckedChanged(object sender, RadTreeViewEventArgs e)
        {
            // A category (level 1) passes its state to all of its conditions, unless a condition
            // or the device load is forcing it on.
            if (e.Node.GetParentByDepth(e.Node.Level - 1) != null)
            {
                if (e.Node.Level == 1 && !blnForcingParent)
                {
                    foreach (RadTreeNode node in e.Node.Nodes)
                    {
                        node.CheckState = e.Node.CheckState;
                    }
                }
            }

            // The root passes its state to the categories and then directly to every condition,
            // unless the device load is forcing it on.
            if (e.Node.Level == 0 && !blnForcingParent)
            {
                foreach (RadTreeNode node in e.Node.Nodes)
                {
                    node.CheckState = e.Node.CheckState;
                }
                for (int i = 0; i <= e.Node.Nodes.Count - 1; i++)
                {
                    foreach (RadTreeNode node in e.Node.Nodes[i].Nodes)
                    {
                        node.CheckState = e.Node.CheckState;
                    }
                }
            }

            // Checking a condition turns its category on; unchecking one never turns the category
            // off.
            if (e.Node.Level == 2)
            {
                if (e.Node.CheckState == ToggleState.On)
                {
                    bool blnWasForcing = blnForcingParent;
                    blnForcingParent = true;
                    e.Node.GetParentByDepth(e.Node.Level - 1).CheckState = ToggleState.On;
                    blnForcingParent = blnWasForcing;
                }
            }
            radTreeViewConfig.Refresh();
        }
        #endregion

        #region IResource Implementation
        Icon IResource.GetIconFromResource(string ResourceId)
        {
            return (Icon)_objAlwaysView.LoadResIcon(ResourceId);
        }

        Image IResource.GetImageFromResource(string ResourceId)
        {
            return (Image)_objAlwaysView.LoadResImage(ResourceId);
        }

        string IResource.GetTextFromResource(string ResourceId)
        {
            if (!(_objAlwaysView is null))
                return _objAlwaysView.LoadResString(ResourceId);
            else
                return null;
        }

        void IResource.IsLaunchedFromEasySetUp() { }
        bool IResource.IsLaunchedfromMDI { set { } }
        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo) { }
        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState) { }
        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError) { }
        #endregion

        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.radTreeViewConfig = new RadTreeView();
            this.grpConfiguration = new GroupBox();
            this.dtgchkAlarmBell = new DTGCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.radTreeViewConfig)).BeginInit();
            this.grpConfiguration.SuspendLayout();
            this.SuspendLayout();
            // 
            // radTreeViewConfig
            // 
            this.radTreeViewConfig.AccessibleName = "RadTreeView";
            this.radTreeViewConfig.AccessibleRole = AccessibleRole.List;
            this.radTreeViewConfig.AllowDefaultContextMenu = false;
            this.radTreeViewConfig.BackColor = Color.Transparent;
            this.radTreeViewConfig.CheckBoxes = true;
            this.radTreeViewConfig.Font = new Font("Tahoma", 8.6F);
            this.radTreeViewConfig.Location = new Point(15, 19);
            this.radTreeViewConfig.Name = "radTreeViewConfig";
            this.radTreeViewConfig.ShowExpandCollapse = false;
            this.radTreeViewConfig.ShowLines = true;
            this.radTreeViewConfig.ShowPlusMinus = false;
            this.radTreeViewConfig.Size = new Size(506, 450);
            this.radTreeViewConfig.TabIndex = 0;
            this.radTreeViewConfig.Text = "radTreeView1";
            this.radTreeViewConfig.NodeCheckedChanged += new RadTreeView.TreeViewEventHandler(this.radTreeViewConfig_NodeCheckedChanged);
            // 
            // grpConfiguration
            // 
            this.grpConfiguration.Controls.Add(this.dtgchkAlarmBell);
            this.grpConfiguration.Controls.Add(this.radTreeViewConfig);
            this.grpConfiguration.Location = new Point(14, 17);
            this.grpConfiguration.Name = "grpConfiguration";
            this.grpConfiguration.Size = new Size(542, 530);
            this.grpConfiguration.TabIndex = 1;
            this.grpConfiguration.TabStop = false;
            this.grpConfiguration.Text = "DIAG_CONFIGURATION";
            // 
            // dtgchkAlarmBell
            // 
            this.dtgchkAlarmBell.Appearance = Appearance.Normal;
            this.dtgchkAlarmBell.CaptionTextID = "DTM_ALARM_BELL";
            this.dtgchkAlarmBell.CheckAlign = ContentAlignment.MiddleLeft;
            this.dtgchkAlarmBell.CheckBoxText = "DTM_ALARM_BELL";
            this.dtgchkAlarmBell.CheckState = CheckState.Unchecked;
            this.dtgchkAlarmBell.CycleTimeCheck = 0;
            this.dtgchkAlarmBell.Image = null;
            this.dtgchkAlarmBell.ImageAlign = ContentAlignment.MiddleCenter;
            this.dtgchkAlarmBell.ImageList = null;
            this.dtgchkAlarmBell.Location = new Point(15, 484);
            this.dtgchkAlarmBell.Name = "dtgchkAlarmBell";
            this.dtgchkAlarmBell.ObjectNameCheck = "ALARM_BELL_ENABLE";
            this.dtgchkAlarmBell.RegisterStatus = false;
            this.dtgchkAlarmBell.SetIcon = ChkParameterIcon.Standard;
            this.dtgchkAlarmBell.ShowIcon = true;
            this.dtgchkAlarmBell.Size = new Size(197, 17);
            this.dtgchkAlarmBell.TabIndex = 9;
            this.dtgchkAlarmBell.TextAlign = ContentAlignment.MiddleLeft;
            this.dtgchkAlarmBell.ToolTipIcon = null;
            this.dtgchkAlarmBell.ToolTipText = "";
            this.dtgchkAlarmBell.CheckedChanged += new EventHandler(this.dtgchkAlarmBell_CheckedChanged);
            // 
            // DiagConfiguration
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpConfiguration);
            this.Name = "DiagConfiguration";
            this.Size = new Size(572, 558);
            ((System.ComponentModel.ISupportInitialize)(this.radTreeViewConfig)).EndInit();
            this.grpConfiguration.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
