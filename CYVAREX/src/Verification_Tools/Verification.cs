/*
 * A Windows Forms user control that serves as an FDT ActiveX view for a verification workflow,
 * with a navigation tree on the left and one visible child page on the right. The host calls Init,
 * which fetches the always-view and the applet item manager, registers this view, registers the
 * child pages, builds the tree and opens the General page. IView.SetAppletItemManagRef builds the
 * item wrapper, sequence manager and dialog that later code reads. It also reads _objAlwaysView,
 * so it needs Init to have fetched the always-view first. Item changes come back through
 * IView.NotifyChanged, which dispatches by item name to connect, lock, release or sequence
 * handling. OK, Cancel, Apply and Close commit or discard through the control item handler and end
 * with CloseActivex, while PrepareToRelease and Destroy both run Cleanup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using GALNOBEX.Src;
using DRAVEVIO.DTM500.Library;
using Telerik.WinControls.UI;

namespace CYVAREX.Src.Verification_Tools
{
    #region Verification Component
    /// <summary>
    /// The control is both the host-facing ActiveX control and the IView that the applet item
    /// manager notifies. Its IResource members forward to the always-view object, so they return
    /// null until Init has set that object.
    /// </summary>
    public sealed class Verification : UserControl, Jigfdt.Fdt100.IDtmActiveXControl, IView, IResource, IContextHelp
    {
        #region MemberVariables

        /// <summary>logger constant</summary>
        private const string STR_COMPONENT_NAME = "Verification";
        #region class Variables
        /// <summary>combo width constant</summary>
        private const int COMBO_WIDTH = 100;

        /// <summary>The svd item manager object reference</summary>
        private DTGSVItems _objSvItems;

        /// <summary>The avd object reference</summary>
        private IAlwaysView _objAlwaysView;

        /// <summary>The manager object reference</summary>
        private IAppletItemManager _objAppletItemManager;

        /// <summary>The help object reference</summary>
        private IDlgHelp _objHelp;

        /// <summary>Flag to indicate if disposed has been called</summary>
        private bool _blnDisposed;

        /// <summary>FDT lock state</summary>
        private bool _blnFdtLocked;

        /// <summary>current version country code object</summary>
        private CultureInfo _objCurrentFrameCulture;

        /// <summary>The dialog object reference</summary>
        private IDlg _objDlg;

        /// <summary>The fdt manager object ref</summary>
        private IFDTManagerCallback _objFDTManagerRef;

        /// <summary>The help index object reference</summary>
        private readonly int _intHelpIndex;

        /// <summary>The view object reference</summary>
        private IView _objIView;

        /// <summary>property to store IContex InvokeID</summary>
        private string _strInvokeID;

        /// <summary>The Sequence Manager Object</summary>
        private DTGSequenceManager _objSequenceManager;

        /// <summary>The last selected tree node</summary>
        private RadTreeNode lastSelectedNode;

        #endregion

        #region FDT Objects Constant
        /// <summary>GlobalID application item</summary>
        private int _intFDTOperationHdl = -1;

        /// <summary>FDT Invoke ID handler</summary>
        /// <value>The int FDT invoke id Global ID.</value>
        private int _intFDTInvokeIDHdl = -1;

        /// <summary>GlobaleID AppletItem</summary>
        private int _intFDTActiveXViewNameHdl = -1;

        #endregion
        #endregion
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Container created in InitializeComponent; Dispose releases it and, only when it exists,
        /// the SV item wrapper too.
        /// </summary>
        private IContainer components;
        private SplitContainer splitContainer1;
        private Panel panel1;
        private RadTreeView tvwCalibrationTree;
        private DTGButtonControl dtgButtonControl1;
        private Panel panel3;
        private Panel panel2;
        private DTGStatusBar dtgStatusBar1;
        private DTGHeaderBar dtgHeaderBar1;
        private DTGLabel dtglblWindowName;
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        private Panel pnlControls;
        private Label lblCaption;
        private GroupBox gbxWelcome;
        private GroupBox gbxVerify;
        private Label lblProceed;
        private GroupBox gbxTechSupport;
        private RichTextBox richTextBoxCopyRightMsg;
        private RichTextBox rtbTechSupportAdd2;
        private RichTextBox rtbTechSupportAdd3;
        private RichTextBox rtbTechSupportAdd1;
        private GroupBox gbxDeviceDetails;
        private DTGLabel dtgLabel4;
        private DTGLabel dtgLabel2;
        private DTGLabel dtgLabel3;
        private DTGLabel dtgLabel1;
        private PictureBox pbxScanMaster;
        private Label lblFlowMeter;
        private Label lblScanMaster;
        private PictureBox pbxLogo;
        /// <summary>
        /// Despite its name, this report panel is the one ShowControl shows for the "Report" tag,
        /// and Cleanup calls its Destroy method.
        /// </summary>
        private MeterErosion_MonitorReport verification_Identify1;
        /// <summary>
        /// Shown for both the "General" tag and the component-name tag, which is the page Init
        /// opens first.
        /// </summary>
        private StartVerification startVerification1;
        private MeterErosionMonitor meterErosionMonitor1;
        private MeterPipeCheck meterPipeCheck1;
        private Operator_Input operator_Input1;
        private MeterPipeCheck_Report meterPipeCheck_Report1;
        private GenerateFullReport generateFullReport1;

        /// <summary>
        /// Initializes a new instance of the <see cref="Verification"/> class.
        /// </summary>
        public Verification()
        {
            // Must run first, because every subscription and menu change below touches controls
            // that InitializeComponent creates.
            InitializeComponent();
            this.dtgHeaderBar1.IdentficationToolStripMenuItem.Click += new EventHandler(IdentficationToolStripMenuItemClick);
            this.dtgHeaderBar1.NavigationToolStripMenuItem.Click += new EventHandler(NavigationToolStripMenuItemClick);
            // Both menu items start checked, matching the designer's CheckNavigationButton and
            // CheckIdentificationButton values of true, so the menu and the header buttons agree
            // from the start.
            this.dtgHeaderBar1.NavigationToolStripMenuItem.Checked = true;
            this.dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;

            this.dtgHeaderBar1.ToolBarToolStripMenuItem.Click += new EventHandler(ToolBarToolStripMenuItemClick);

            // we want context-sensitive help to work
            this.dtgHeaderBar1.HelpDTMToolStripMenuItem.Click += new EventHandler(HelpDTMToolStripMenuItemClick);
            // The header help button and the help menu item share one handler.
            this.dtgHeaderBar1.HelpButtonClick += new EventHandler(HelpDTMToolStripMenuItemClick);

            // Help object used by HelpDTMToolStripMenuItemClick to open the help file for the
            // current country code.
            _objHelp = new DlgHelp();
            // F1 (HelpRequested) goes to the same handler, which reads _objSvItems, so help only
            // works after SetAppletItemManagRef has created that wrapper.
            base.HelpRequested += new HelpEventHandler(HelpDTMToolStripMenuItemClick);


            // The navigation panel stays collapsed until LoadTreeNodes finds a root with children
            // and opens it.
            splitContainer1.Panel1Collapsed = true; // hide nav panel
            // File and database menu entries are hidden here for good. ApplyUserAccess later
            // changes only Enabled, never Visible, so these stay hidden.
            this.dtgHeaderBar1.NewToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.ImpFileToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.ExpFileToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.LoadFromDatabaseToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Visible = false;
            
            this.dtgHeaderBar1.UsCrtnStngAllToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.UsDftStngToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.UsToolStripMenuItem.Visible = false;
            this.dtgHeaderBar1.ViewSettingToolStripMenuItem.Visible = false;
            // The device and database toolbar buttons are hidden as well, although ApplyUserAccess
            // still sets their enabled state.
            this.dtgHeaderBar1.VisibleButtonDataBase = false;
            this.dtgHeaderBar1.VisibleButtonDevice = false;
            this.dtgHeaderBar1.VisibleButtonToDevice = false;
            this.dtgHeaderBar1.VisibleButtonFromDevice = false;



            this.dtgHeaderBar1.AboutToolStripMenuItem.Click += new EventHandler(AboutToolStripMenuItemClick);
            this.dtgHeaderBar1.CloseToolStripMenuItem.Click += new EventHandler(CloseToolStripMenuItemClick);
            // The toolbar print button and the print menu item run the same handler.
            this.dtgHeaderBar1.PrintButtonClick += new EventHandler(this.DtgHeaderBar1PrintButtonClick);
            this.dtgHeaderBar1.PrintToolStripMenuItem.Click += new EventHandler(this.DtgHeaderBar1PrintButtonClick);
            // InitSize has an empty body, and ReSize sets the actual size during
            // PerformGUIOperations.
            InitSize();
        }

        /// <summary>
        /// Gets the current Context help ID.
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get
            {
                // _intHelpIndex is readonly and is not assigned in the constructor, so this
                // returns the int default of 0.
                return this._intHelpIndex;
            }
        }

        /// <summary>
        /// Initializes the size.
        /// </summary>
        private void InitSize()
        {
        }

        /// <summary>
        /// Handles the PrintButtonClick event of the DtgHeaderBar1 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void DtgHeaderBar1PrintButtonClick(object sender, EventArgs e)
        {
            // A fresh print view is created on each click and must be registered with the applet
            // item manager before it is shown. This needs _objAppletItemManager, which Init or
            // SetAppletItemManagRef assigns.
            IView printView = new DTMPrintView();
            GeneralCodes gcRetVal = _objAppletItemManager.fncRegisterView(printView);

            // Any return code other than General_Ok leaves the print view unshown, without any
            // message.
            if (gcRetVal == GeneralCodes.General_Ok)
            {
                printView.Show();
            }
        }

        /// <summary>
        /// Registers the event.
        /// </summary>
        private void RegisterEvent()
        {
            // Subscriptions made after Init. Cleanup removes each one with a matching handler.
            _objAlwaysView.OnCultureChanged += this.objAlwaysView_OnCultureChanged;
            _objAlwaysView.UserLevelUpdate += this.ObjAlwaysViewUserLevelUpdate;
            // A change in FDT lock status reuses the user-level handler, because both only require
            // a fresh run of ApplyUserAccess.
            _objAlwaysView.FDTLockStatus += new EventHandler<CustomEventArgs>(ObjAlwaysViewUserLevelUpdate);
        }

        /// <summary>
        /// Gets the OnUserLevelUpdate.
        /// </summary>
        /// <param name="sender">The object.</param>
        /// <param name="e">.</param>
        private void ObjAlwaysViewUserLevelUpdate(object sender, CustomEventArgs e)
        {
            // The always-view may raise events on a worker thread. BeginInvoke queues
            // ApplyUserAccess on the UI thread and returns without waiting.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(ApplyUserAccess));
            }
            else
            {
                this.ApplyUserAccess();
            }
        }

        /// <summary>
        /// Objects the always view_ on culture changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="ca">The <see cref="GALNOBEX.Src.CultureArgsEventArgs"/> instance containing the event data.</param>
        private void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // The culture is rebuilt from the country code before the strings are refreshed.
            // NotifyChanged and EnableDisableGUIBasedOnConnectState later convert item values with
            // _objCurrentFrameCulture, so they pick up the new culture too.
            _objCurrentFrameCulture = new CultureInfo(_objAlwaysView.GetCountryCode);
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(RefreshStrings));
            }
            else
            {
                this.RefreshStrings();
            }
        }

        /// <summary>
        /// Applies the user access.
        /// </summary>
        private void ApplyUserAccess()
        {
            // Reads the lock item by name and converts it with the frame culture's number format.
            // The result sets the baseline for the save and device controls.
            _blnFdtLocked = Convert.ToBoolean(_objSvItems.GetItemCurrentValue("&&private_Fdt&&Locked"), _objAlwaysView.CurrentFrameCulture.NumberFormat);

            // Baseline state: printing is on, and save, device and to-device are on only while the
            // FDT is unlocked.
            this.dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = true;
            this.dtgHeaderBar1.PrintToolStripMenuItem.Enabled = true;

            this.dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = !_blnFdtLocked;
            this.dtgHeaderBar1.EnableButtonDevice = !_blnFdtLocked;
            this.dtgHeaderBar1.EnableToDeviceButton = !_blnFdtLocked;

            // The user level overrides the baseline. Plant forces the device button on even when
            // locked, with save and to-device off. None turns off all five controls. Any other
            // level keeps the lock-based baseline. Example: locked with level Plant gives
            // EnableButtonDevice true, while locked with any other non-None level gives false.
            switch (_objAlwaysView.UserLevel)
            {
                case SV4USER.Plant:
                    this.dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                    this.dtgHeaderBar1.EnableButtonDevice = true;
                    this.dtgHeaderBar1.EnableToDeviceButton = false;
                    break;
                case SV4USER.None:
                    this.dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = false;
                    this.dtgHeaderBar1.PrintToolStripMenuItem.Enabled = false;
                    this.dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                    this.dtgHeaderBar1.EnableButtonDevice = false;
                    this.dtgHeaderBar1.EnableToDeviceButton = false;
                    break;
            }
        }

        /// <summary>
        /// Prepare to show The Screen GUI
        /// </summary>
        private void PerformGUIOperations()
        {
            // Order matters: the tree is built first, which runs EnableDisableNodes and makes the
            // control visible. Then come strings and access rights, and last the fixed size.
            this.LoadTreeNodes();
            this.RefreshStrings();
            this.ApplyUserAccess();
            this.ReSize();
        }

        /// <summary>
        /// Refresh The Strings
        /// </summary>
        private void RefreshStrings()
        {
            // The window title comes from a resource key. The two report pages refresh their own
            // texts, and the other pages are not asked to.
            this.dtglblWindowName.Text = _objAlwaysView.LoadResString("DTM_CALIBRATION");
            this.meterPipeCheck_Report1.RefreshStrings();
            this.verification_Identify1.RefreshStrings();
        }

        /// <summary>
        /// Shows the header bar.
        /// </summary>
        private void ShowHeaderBar()
        {
            // Maps the toolbar and identification check states to header layouts. Toolbar checked
            // with identification checked sets ShowMenuAndIdent false. Toolbar checked with
            // identification unchecked sets ShowMenuAndTool. Toolbar unchecked with identification
            // unchecked shows only the menu bar. Toolbar unchecked with identification checked
            // sets ShowMenuAndIdent true.
            if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked)
            {
                if (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
                {
                    dtgHeaderBar1.ShowMenuAndIdent = false;
                }
                else
                {
                    dtgHeaderBar1.ShowMenuAndTool = true;
                }
            }
            else
            {
                if (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
                {
                    dtgHeaderBar1.ShowOnlyMenuBar = true;
                }
                else
                {
                    dtgHeaderBar1.ShowMenuAndIdent = true;
                }
            }
        }

        /// <summary>
        /// Cleanup all the ref variables
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // PrepareToRelease and Destroy both call Cleanup. This flag makes only the first
                // completed run do the work.
                if (_blnDisposed)
                {
                    return;
                }

                if (dtgCtrlItemHandler1 != null)
                {
                    // Unregisters the item handler that Init registered with the applet item
                    // manager.
                    dtgCtrlItemHandler1.UnRegister();
                }

                if (_objSvItems != null)
                {
                    // The report page is destroyed and this view is unregistered before the
                    // wrapper is disposed. The field is then set to null so the finally block and
                    // Dispose skip it.
                    this.verification_Identify1.Destroy();
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                }

                if (_objAlwaysView != null)
                {
                    // Removes the three subscriptions added by RegisterEvent and the completion
                    // subscription added in SetAppletItemManagRef.
                    _objAlwaysView.OnCultureChanged -= this.objAlwaysView_OnCultureChanged;
                    _objAlwaysView.UserLevelUpdate -= this.ObjAlwaysViewUserLevelUpdate;
                    _objAlwaysView.FDTLockStatus -= new EventHandler<CustomEventArgs>(this.ObjAlwaysViewUserLevelUpdate);
                    _objAlwaysView.VerificationcalibrationCompleted -= new EventHandler<CustomEventArgs>(_objAlwaysView_VerificationcalibrationCompleted);
                    _objAlwaysView = null;
                }
                _objFDTManagerRef = null;

                dtgCtrlItemHandler1 = null;
                // The flag is set last. A NullReferenceException earlier in the block leaves it
                // false, so a later call runs Cleanup again.
                _blnDisposed = true;
               
            }
            catch (NullReferenceException)
            {
            }
            finally
            {
                // If the try block stopped before the wrapper was released, for example when
                // Destroy on the report page threw, this still unregisters the view and disposes
                // the wrapper.
                if (_objSvItems != null)
                {
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                }
            }
        }

        /// <summary>
        /// Loads the tree nodes.
        /// </summary>
        private void LoadTreeNodes()
        {
            // MakeTree fills the tree for the component name through DTMHelper, which Init pointed
            // at this view's always-view, items and dialog.
            DTMHelper.MakeTree(ref tvwCalibrationTree, CYVAREX.Src.Verification_Tools.Verification.STR_COMPONENT_NAME);
            // The navigation button stays off unless the root has children.
            this.dtgHeaderBar1.EnableNavigationButton = false;
            if (tvwCalibrationTree.Nodes.Count == 0)
            {
                // An empty tree returns before EnableDisableNodes, which indexes Nodes[0] without
                // checking.
                return;
            }
            // With children under the root, the first child is selected, the navigation button is
            // enabled, the panel is opened and all nodes are expanded.
            if (tvwCalibrationTree.Nodes[0].Nodes.Count > 0)
            {
                tvwCalibrationTree.Nodes[0].Font = new Font(this.Font, FontStyle.Regular);
                tvwCalibrationTree.Nodes[0].Nodes[0].Selected = true;
                this.dtgHeaderBar1.EnableNavigationButton = true;
                this.splitContainer1.Panel1Collapsed = false;
                this.tvwCalibrationTree.ExpandAll();
            }
            EnableDisableNodes();
        }

        /// <summary>
        /// Enables tree pages from the unsigned verification state. A value of 0 disables every
        /// child of the root except the first, and also the first grandchild under the fourth
        /// child. A value of 1 enables all of them. Any other value leaves the nodes unchanged. For
        /// 0 or 1 it needs at least four children under the root, and a child under the fourth. It
        /// always makes the control visible, which undoes Init's Visible = false.
        /// </summary>
        private void EnableDisableNodes()
        {
            UInt32 monitoringstate = DTMHelper.GetUIntObjectValue("PrimaryCalcs_VerificationEnabledState", true);
            if (monitoringstate == 0)
            {
                foreach (RadTreeNode n in tvwCalibrationTree.Nodes[0].Nodes)
                {
                    n.Enabled = false;
                }
                // The loop has already disabled every child. This line and the next then set the
                // grandchild and re-enable the first child, so the first page stays reachable
                // while verification is off.
                this.tvwCalibrationTree.Nodes[0].Nodes[3].Nodes[0].Enabled = false;
                this.tvwCalibrationTree.Nodes[0].Nodes[0].Enabled = true;
            }
            else if (monitoringstate == 1)
            {
                foreach (RadTreeNode n in tvwCalibrationTree.Nodes[0].Nodes)
                {
                    n.Enabled = true;
                }
                this.tvwCalibrationTree.Nodes[0].Nodes[3].Nodes[0].Enabled = true;
                this.tvwCalibrationTree.Nodes[0].Nodes[0].Enabled = true;
            }
            // The control first becomes visible here, once after tree loading and again after each
            // completed verification.
            this.Visible = true;
        }

        /// <summary>
        /// Register the subcontrol wit AvD
        /// </summary>
        private void RegisterSubControls()
        {
            // Five pages get the always-view object. Six are registered with the applet item
            // manager, because meterPipeCheck1 is registered without receiving the always-view.
            // The full-report page gets neither.
            this.verification_Identify1.SetAlwaysViewObject(_objAlwaysView);
            this.meterPipeCheck_Report1.SetAlwaysViewObject(_objAlwaysView);
            this.meterErosionMonitor1.SetAlwaysViewObject(_objAlwaysView); 
            this.operator_Input1.SetAlwaysViewObject(_objAlwaysView);
            this.startVerification1.SetAlwaysViewObject(_objAlwaysView);
            this._objAppletItemManager.fncRegisterView(this.verification_Identify1);
            this._objAppletItemManager.fncRegisterView(this.meterPipeCheck_Report1);
            this._objAppletItemManager.fncRegisterView(this.meterErosionMonitor1);
            this._objAppletItemManager.fncRegisterView(this.meterPipeCheck1);
            this._objAppletItemManager.fncRegisterView(this.operator_Input1);
            this._objAppletItemManager.fncRegisterView(this.startVerification1);
        }

        /// <summary>
        /// Tvw_s the node mouse up.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="Telerik.WinControls.UI.RadTreeViewMouseEventArgs"/> instance containing the event data.</param>
        private void radTreeView1_NodeMouseUp(object sender, RadTreeViewMouseEventArgs e)
        {
            try
            {
                // Clicking the node whose text equals the localized "VERIFICATION" string
                // reselects the current page node instead of switching. If no page has been
                // selected yet, the NullReferenceException is caught below and ignored.
                if (string.Equals(e.Node.Text, _objAlwaysView.LoadResString("VERIFICATION")))
                {
                    lastSelectedNode.Selected = true;
                }
                else if (!(e.Node.Equals(lastSelectedNode) || e.Node.GetParentByDepth(e.Node.Level - 1) == lastSelectedNode)) // switch the panels
                {
                    // The node's tag names the page. A node without a tag throws a
                    // NullReferenceException, which is caught and ignored.
                    string tag = e.Node.Tag.ToString();
                    if (!string.IsNullOrEmpty(tag))
                    {
                        this.ShowControl(tag);
                    }
                }
            }
            catch (NullReferenceException) //49240
            {
            }
        }
        /// <summary>
        /// Shows the verification report.
        /// </summary>
        internal void ShowVerificationReport()
        {
            // Shows the report page directly, for callers outside this class. Unlike ShowControl,
            // it leaves the caption, the tree highlight and the pipe-check and full-report pages
            // as they are.
            startVerification1.Visible = false;
            this.gbxWelcome.Visible = false;
            this.meterErosionMonitor1.Visible = false;
            this.meterPipeCheck1.Visible = false;
            this.operator_Input1.Visible = false;
            verification_Identify1.Visible = true;
            this.verification_Identify1.Location = new Point(18, 13);
            this.verification_Identify1.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Show the control which is been selected in the treeview
        /// </summary>
        /// <param name="strCurrentControl">String object which is association with every node in tree view</param>
        private void ShowControl(string strCurrentControl)
        {
            try
            {
                // Every page, including the welcome box, is hidden first so that exactly one is
                // visible after the switch. The caption is reset to the component name so each
                // case can append its separator and page name.
                verification_Identify1.Visible = false;
                startVerification1.Visible = false;
                this.gbxWelcome.Visible = false;              
                this.meterErosionMonitor1.Visible = false;
                this.meterPipeCheck1.Visible = false;
                this.operator_Input1.Visible = false;
                this.meterPipeCheck_Report1.Visible = false;
                this.generateFullReport1.Visible = false;
                this.lblCaption.Text = CYVAREX.Src.Verification_Tools.Verification.STR_COMPONENT_NAME;
                // Tags are matched as exact strings. "General" and the component name show the
                // same page. An unknown tag leaves every page hidden, with the bare caption.
                switch (strCurrentControl)
                {
                    case "General":
                        startVerification1.Visible = true;
                        this.startVerification1.Location = new Point(18, 13);
                        this.startVerification1.Dock = DockStyle.Fill;
                        // Example: the "General" tag gives a caption of "Verification", then the
                        // localized separator, then "General".
                        this.lblCaption.Text = this.lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") + "General";
                        break;
                    
                    case "Operator Input":
                        this.operator_Input1.Visible = true;
                        this.operator_Input1.Location = new Point(18, 13);
                        this.operator_Input1.Dock = DockStyle.Fill;
                        this.lblCaption.Text = this.lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") + "Operator Input";
                        break;

                    case "Report":
                        verification_Identify1.Visible = true;
                        this.verification_Identify1.Location = new Point(18, 13);
                        this.verification_Identify1.Dock = DockStyle.Fill;
                        this.lblCaption.Text = this.lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") + "Report";
                        // The report page reloads health status and diagnosis history every time
                        // it is shown, not only the first time.
                        this.verification_Identify1.UpdateHealthStatus();
                        this.verification_Identify1.UpdateDiagnosisHistory();
                        break;
                    
                    // The component-name case is the page Init opens with, and its caption reads
                    // "General" just like the "General" tag.
                    case STR_COMPONENT_NAME:
                        startVerification1.Visible = true;
                        this.startVerification1.Location = new Point(18, 13);
                        this.startVerification1.Dock = DockStyle.Fill;
                        this.lblCaption.Text = this.lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") + "General";
                        break;

                    case "Meter Erosion Monitor":
                        this.meterErosionMonitor1.Visible = true;
                        this.meterErosionMonitor1.Location = new Point(18, 13);
                        this.meterErosionMonitor1.Dock = DockStyle.Fill;
                        this.lblCaption.Text = this.lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") + "Meter Erosion Monitor";
                        break;

                    case "Meter Pipe Check":
                        this.meterPipeCheck1.Visible = true;
                        this.meterPipeCheck1.Location = new Point(18, 13);
                        this.meterPipeCheck1.Dock = DockStyle.Fill;
                        this.lblCaption.Text = this.lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") + "Meter Pipe Check";
                        break;

                    case "Pipe Check Report":
                        this.meterPipeCheck_Report1.Visible = true;
                        this.meterPipeCheck_Report1.Location = new Point(18, 13);
                        this.meterPipeCheck_Report1.Dock = DockStyle.Fill;
                        this.lblCaption.Text = this.lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") + "Pipe Check Report";
                        break;

                    case "Full Report":
                        this.generateFullReport1.Visible = true;
                        this.generateFullReport1.Location = new Point(18, 13);
                        this.generateFullReport1.Dock = DockStyle.Fill;
                        this.lblCaption.Text = this.lblCaption.Text + _objAlwaysView.LoadResString("DTM_SEPERATOR") + "Full Report";
                        break;
                }

                // Only the root's direct children are searched, by Text, not by Tag. On a match
                // the previous page node goes back to regular, the new one becomes bold and the
                // tree is re-laid out. With no match, the old highlight stays.
                foreach (RadTreeNode n in tvwCalibrationTree.Nodes[0].Nodes)
                {
                    if (n.Text == strCurrentControl)
                    {
                        if (lastSelectedNode != null)
                        {
                            lastSelectedNode.Font = new Font(lastSelectedNode.Font, FontStyle.Regular);
                        }
                        lastSelectedNode = n;
                        this.BoldNode();
                        tvwCalibrationTree.InvalidateLayout();
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while switching pages shows a fatal error and closes the view
                // through the Cancel path.
                CloseOnError(ex);
            }
        }

        /// <summary>
        /// Bolds the node.
        /// </summary>
        private void BoldNode()
        {
            // The bold font is built from the control's own font, not the node's, so a page node
            // uses the control's typeface while it is current.
            this.lastSelectedNode.Font = new Font(this.Font, FontStyle.Bold);
        }

        /// <summary>
        /// Closes the on error.
        /// </summary>
        /// <param name="ex">The exception</param>
        private void CloseOnError(Exception ex)
        {
            // Shows a fatal error under the component name, then discards pending edits and closes
            // through the Cancel handler.
            _objDlg.DTGErrorMsg(CYVAREX.Src.Verification_Tools.Verification.STR_COMPONENT_NAME, SeverityLevel.Error, _objAlwaysView.LoadResString("DTM_FATAL_ERROR"));
            this.DtgButtonControl1CancelButtonClick(new object(), new EventArgs());
        }

        /// <summary>
        /// Initilization of the FDT Interface
        /// </summary>
        /// <param name="invokeId">String object for the call back id</param>
        /// <param name="functionCall">String object for the functioncall</param>
        /// <param name="dtm">Applet item manager reference</param>
        /// <returns>bool true,, false</returns>
        bool Jigfdt.Fdt100.IDtmActiveXControl.Init(string invokeId, string functionCall, Jigfdt.Fdt100.IDtm dtm)
        {
            try
            {
                // A null host returns false before any field is changed.
                if (dtm == null)
                {
                    return false;
                }
                // Hidden during setup, and shown again by EnableDisableNodes.
                this.Visible = false;
                // Uses an "as" cast: a host that is not an IFDTManagerCallback leaves blnRetVal
                // false below, so Init returns false.
                _objFDTManagerRef = dtm as IFDTManagerCallback;
                bool blnRetVal = false;
                if (_objFDTManagerRef != null)
                {
                    IDTMStartAlwaysCallback objStart = _objFDTManagerRef.FetchStartAlwaysView();
                    // This hard cast throws if the start callback is not an IAlwaysView. The
                    // general handler then finds _objAlwaysView still null and returns false
                    // without a dialog.
                    _objAlwaysView = (IAlwaysView)objStart;

                }
                // Passed by reference to the host registration calls, so the host may replace the
                // stored view reference.
                _objIView = this;
                if (_objFDTManagerRef != null)
                {
                    blnRetVal = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);
                }
                if (!blnRetVal)
                {
                    return false;
                }
                // Fetched only after view registration succeeded.
                _objAppletItemManager = _objFDTManagerRef.FetchAppletItemmanager();

                // Starts the form by reference with its full type name. Any code other than
                // General_Ok aborts Init.
                GeneralCodes gcRetVal = _objAppletItemManager.fncStartFormbyRef(ref _objIView, "CYVAREX.Src.Verification_Tools.Verification");
                if (gcRetVal != GeneralCodes.General_Ok)
                {
                    return false;
                }
                // Kept for every later CloseActivex call: the OK, Cancel and Close actions, and
                // the release items in NotifyChanged.
                this._strInvokeID = invokeId;
                // Publishes the shared objects to the static DTMHelper used by tree building and
                // value helpers. _objSvItems and _objDlg come from SetAppletItemManagRef, so they
                // are whatever that method has set by this point.
                DTMHelper.ObjAlwaysView = this._objAlwaysView;
                DTMHelper.ObjSvItems = this._objSvItems;
                DTMHelper.ObjDlg = this._objDlg;
                // Registers the handler that later commits or discards edits and reports their
                // state to SaveChanges.
                dtgCtrlItemHandler1.Register(_objAppletItemManager, this);
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(RegisterSubControls));
                }
                else
                {
                    this.RegisterSubControls();
                }

                // When called off the UI thread, both steps are queued in this order, so the pages
                // are registered before the tree and strings are built.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(PerformGUIOperations));
                }
                else
                {
                    this.PerformGUIOperations();
                }


                // The always-view events are subscribed only after the GUI setup has been called
                // or queued.
                RegisterEvent();

                // The tree is loaded by PerformGUIOperations, which was only queued when called off
                // the UI thread; an empty tree has no root to make bold.
                if (tvwCalibrationTree.Nodes.Count > 0)
                    tvwCalibrationTree.Nodes[0].Font = new Font(this.Font, FontStyle.Bold);
                // Runs at once even when PerformGUIOperations was only queued, so the General page
                // is shown before the tree exists.
                ShowControl(CYVAREX.Src.Verification_Tools.Verification.STR_COMPONENT_NAME);

                return true;
            }
            catch (NullReferenceException ex)
            {
                // Both handlers do the same thing. The error is shown, changes are discarded, and
                // the control is closed. A failure before the always-view and the dialog were set
                // leaves nothing to show the error with, so Init only reports it.
                if (_objAlwaysView == null || _objDlg == null)
                    return false;
                CloseOnError(ex);
                return false;
            }
            catch (Exception ex)
            {
                if (_objAlwaysView == null || _objDlg == null)
                    return false;
                CloseOnError(ex);
                return false;
            }
        }

        /// <summary>
        /// ReSize this Instance.
        /// </summary>
        private void ReSize()
        {
            // Same size as the designer sets for this control.
            this.Size = new Size(758, 644);
        }

        /// <summary>
        /// Called before closing the dtm
        /// </summary>
        /// <returns>bool true, false</returns>
        bool Jigfdt.Fdt100.IDtmActiveXControl.PrepareToRelease()
        {
            // Always reports success; Cleanup ignores repeated calls through its disposed flag.
            Cleanup();
            return true;
        }

        /// <summary>
        /// interface method to get the string object from resource files
        /// </summary>
        /// <param name="resourceId">resource IDobject</param>
        /// <returns>String</returns>
        string IResource.GetTextFromResource(string resourceId)
        {
            // Null before Init. After Init the call is forwarded through the always-view's
            // IResource interface.
            if (_objAlwaysView == null)
            {
                return null;
            }
            return ((IResource)_objAlwaysView).GetTextFromResource(resourceId);
        }

        /// <summary>
        /// Launch visible of DTM
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            set
            {
                // Inside an MDI host the menu is cleared, the status bar is hidden, only the
                // toolbar is shown, and the help and print buttons are hidden. Setting false
                // changes nothing.
                if (value)
                {
                    this.dtgHeaderBar1.HeaderBarMenuStrip.Items.Clear();
                    this.dtgHeaderBar1.EnableIdentificationButton = false;
                    this.dtgStatusBar1.Visible = false;
                    this.dtgHeaderBar1.ShowOnlyToolBar = true;
                    this.dtgHeaderBar1.NavigationToolStripMenuItem.Checked = false;
                    this.dtgHeaderBar1.HeaderBarToolStripSeparator4.Visible = false;
                    this.dtgHeaderBar1.HeaderBarToolStripHelpButton.Visible = false;
                    this.dtgHeaderBar1.HeaderBarToolStripPrintButton.Visible = false;
                }
            }
        }

        /// <summary>
        /// Audit trail 
        /// </summary>
        /// <param name="parameterName">string parameter object</param>
        /// <param name="changedFrom">string changedfrom object</param>
        /// <param name="changedTo">string changedto object</param> 
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Forwards the audit entry to the FDT manager that Init stored.
            _objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        /// <summary>
        /// Method to Update the Parameter Data State
        /// </summary>
        /// <param name="objectName">ObjectName</param>
        /// <param name="parameterState">ParameterState</param>
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
            //ignored
        }

        /// <summary>
        /// Method to get the icon from resource file
        /// </summary>
        /// <param name="resourceId">ResourceID</param>
        /// <returns>Icon</returns>
        Icon IResource.GetIconFromResource(string resourceId)
        {
            // Same forwarding as for text: null before Init.
            if (_objAlwaysView == null)
            {
                return null;
            }
            return ((IResource)_objAlwaysView).GetIconFromResource(resourceId);
        }

        /// <summary>
        /// Method to get the image from resource file
        /// </summary>
        /// <param name="resourceId">ResourceID</param>
        /// <returns>Image</returns>
        Image IResource.GetImageFromResource(string resourceId)
        {
            // Same forwarding as for text: null before Init.
            if (_objAlwaysView == null)
            {
                return null;
            }
            return ((IResource)_objAlwaysView).GetImageFromResource(resourceId);
        }

        /// <summary>
        /// method to launch control from easy setup
        /// </summary>
      
        void IResource.IsLaunchedFromEasySetUp()
        {
            ////do nothing
        }

        /// <summary>
        /// Method to launch control from easy setup
        /// </summary>
        /// <param name="nextControlIndex">int ref object</param>
        /// <param name="isLastControl">bool isLastControl object</param>
        /// <param name="isError">bool isError object</param>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
            //do nothing
        }

        /// <summary>
        /// interface method to Destroy
        /// </summary>
        /// <returns>ViewResult</returns>
        ViewResult IView.Destroy()
        {
            // Releases everything through Cleanup and reports Success, even if Cleanup had already
            // run.
            Cleanup();
            return ViewResult.Success;
        }

        /// <summary>
        /// interface method to Hide Window
        /// </summary>
        /// <returns>ViewResult</returns>
        ViewResult IView.Hide()
        {
            // Hiding needs no work here, so it reports Success.
            return ViewResult.Success;
        }

        /// <summary>
        /// Method to Notify the change in SVD Item
        /// </summary>
        /// <param name="lAppletItemHandle">Applet Item Handle</param>
        /// <param name="bShadowValue">ShadowValue</param>
        /// <param name="lStateInfo">lStateInfo</param>
        /// <param name="lUserlong">Userlong</param>
        /// <returns>ViewResult</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // A state of 0, or a call before SetAppletItemManagRef created the wrapper,
                // returns Failure without reading any item.
                if (lStateInfo == 0 || _objSvItems == null)
                {
                    return ViewResult.Failure;
                }
                // Resolves the handle to an item. Unknown handles return Failure.
                DTGSVItem objItem = _objSvItems.GetItemByHandle(lAppletItemHandle);
                if (objItem == null)
                {
                    return ViewResult.Failure;
                }
                // The value is read once. The release cases and the sequence dispatch use this
                // copy.
                object objCurrentValue = _objSvItems.GetItemCurrentValue(objItem);
                switch (objItem.ItemName)
                {
                    // A connect-state change re-evaluates whether the whole control is enabled, on
                    // the UI thread.
                    case "&&private&&Connect":
                        if (this.InvokeRequired)
                        {
                            this.BeginInvoke(new MethodInvoker(EnableDisableGUIBasedOnConnectState));
                        }
                        else
                        {
                            this.EnableDisableGUIBasedOnConnectState();
                        }
                        break;
                    case "&&private_Fdt&&Locked":
                        // Refreshes the lock flag by item name and then reapplies access rights on
                        // the UI thread, like the user-level event does.
                        _blnFdtLocked = Convert.ToBoolean(_objSvItems.GetItemCurrentValue("&&private_Fdt&&Locked"), _objAlwaysView.CurrentFrameCulture.NumberFormat);
                        if (this.InvokeRequired)
                        {
                            this.BeginInvoke(new MethodInvoker(ApplyUserAccess));
                        }
                        else
                        {
                            this.ApplyUserAccess();
                        }
                        break;
                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        // Both release items close the view when their value converts to true
                        // under the frame culture. A false value does nothing.
                        bool blnPrepareRelease = Convert.ToBoolean(objCurrentValue, _objCurrentFrameCulture);
                      
                        if (blnPrepareRelease)
                        {
                            _objSvItems.CloseActivex(_strInvokeID);//Fix for 218360
                        }
                        break;
                    default :
                        // sequences
                        if (objItem.ItemType == DTGSVItemType.Variable)
                        {
                            DTGSequence objSequence = _objSequenceManager.GetSequenceByIdentifier(objItem.ItemName);
                            if (objSequence != null)
                            {
                                objSequence.RaiseEvent(objItem.ItemName, objCurrentValue, lStateInfo, bShadowValue);
	                        }
                        }
                        break;
                }
            }
            catch (NullReferenceException) //219819
            {
            }
            catch (ArgumentException) //226164
            {
            }
            catch (Exception) //226164
            {
            }
            // Every caught exception is swallowed, so the host receives Success after a failed
            // dispatch too.
            return ViewResult.Success;
        }

        /// <summary>
        /// Method to Register the Ref object
        /// </summary>
        /// <param name="lViewHandle">View Handle</param>
        /// <param name="clsAppletItemManager">Applet item manager</param>
        /// <returns>ViewResult</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Collects failures so that every registration is attempted before the result is
                // decided.
                bool blnIsRegistered = true;
                _objAppletItemManager = clsAppletItemManager;
                // Two wrappers are built on the same manager and handle. The instance one serves
                // this view. The static one is shared by all instances, the last one created wins,
                // and SetSvItems restores it into DTMHelper.
                _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                _svItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                // Sequences dispatched by NotifyChanged are looked up through this manager, which
                // is bound to the instance wrapper.
                _objSequenceManager = new DTGSequenceManager(_objSvItems);
                DTMHelper.ObjSvItems = this._objSvItems;
                _objDlg = Dlg.GetInstance;
                // If the base FDT items fail to register, the method returns Failure at once. The
                // later items, the completion event and the startup sequences are then skipped.
                if (!_objSvItems.RegisterFDTItems())
                {
                    return ViewResult.Failure;
                }
                // Each call stores an item handle through ref for the About action, then drops the
                // view's registration at that item.
                if (!RegisterUnregisterObjects(lViewHandle, "&&private_FDT&&FDT_InvokeId", ref _intFDTInvokeIDHdl))
                {
                    blnIsRegistered = false;
                }
                if (!RegisterUnregisterObjects(lViewHandle, "&&private_FDT&&ActiveX_Viewname", ref _intFDTActiveXViewNameHdl))
                {
                    blnIsRegistered = false;
                }
                if (!RegisterUnregisterObjects(lViewHandle, "&&private_FDT&&FDT_Operation", ref _intFDTOperationHdl))
                {
                    blnIsRegistered = false;
                }
                // Register returns null on failure; the loop goes on so the remaining items still
                // get registered.
                if (_objSvItems.Register(DataTypeId.UNSIGNED_INTEGER, "&&private&&Connect", false, DTGSVItemType.Request) == null)
                {
                    blnIsRegistered = false;
                }
                // Needs Init to have set _objAlwaysView. If it is null, the NullReferenceException
                // is swallowed and Success is returned with the remaining registrations, the event
                // and the sequences skipped.
                _objCurrentFrameCulture = _objAlwaysView.CurrentFrameCulture;
                if (_objSvItems.Register(DataTypeId.ENUMERATED, "&&private&&PreparetoReleaseComm", false, DTGSVItemType.Request) == null)
                {
                    blnIsRegistered = false;
                }   

               
                if (_objSvItems.Register(DataTypeId.ENUMERATED, "&&private&&PreparetoRelease", false, DTGSVItemType.Request) == null)
                {
                    blnIsRegistered = false;
                }
                if (_objSvItems.Register(DataTypeId.ENUMERATED, "&&private_Fdt&&Locked", false, DTGSVItemType.Request) == null)
                {
                    blnIsRegistered = false;
                }

                // Recomputes tree enablement whenever a verification finishes. Cleanup removes
                // this subscription.
                _objAlwaysView.VerificationcalibrationCompleted += new EventHandler<CustomEventArgs>(_objAlwaysView_VerificationcalibrationCompleted);
                // The upload sequence is started or queued before the child pages save their
                // datasets.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(RunUploadSequence));
                }
                else
                {
                    this.RunUploadSequence();
                }


                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(UpdateDataset));
                }
                else
                {
                    this.UpdateDataset();
                }


         
                   

                // Failure is reported only after the event subscription and the startup work have
                // already been done or queued.
                if (!blnIsRegistered)
                {
                    return ViewResult.Failure;
                }
            }
            catch (NullReferenceException) // 213352
            {
            }
            catch (ArgumentException) //226164
            {
            }
            catch (Exception) //226164
            {
            }

            // Swallowed exceptions also end here, with Success.
            return ViewResult.Success;
        }

        /// <summary>
        /// interface method to Show the window
        /// </summary>
        /// <returns>ViewResult</returns>
        ViewResult IView.Show()
        {
            // Showing needs no work here, so it reports Success.
            return ViewResult.Success;
        }

        /// <summary>
        /// Method to Enable or disable  gui based on connect state
        /// </summary>
        private void EnableDisableGUIBasedOnConnectState()
        {
            // The connect value is converted to Int16 with the frame culture and cast to
            // ConnectState. Only the online state enables the control; disabling it also disables
            // every child.
            ConnectState connectState = (ConnectState)Convert.ToInt16(_objSvItems.GetItemCurrentValue("&&private&&Connect"), _objCurrentFrameCulture);
            if (connectState == ConnectState.CONNECT_STATE_ONLINE)
            {
                this.Enabled = true;
            }
            else
            {
                this.Enabled = false;
            }
        }

        /// <summary>
        /// Event to Download 
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void BtnTrimClick(object sender, EventArgs e)
        {
            // Writes 0 to the fixed output value object and then forces the write sequence for
            // that value.
            DTMHelper.UpdateFloatSVDObject("fixedOutputValue", 0);
            _objAlwaysView.ForceSequence("SEQ_FIXED_OUTPUT_VALUE_WRITE");
        }

        /// <summary>
        /// Occurs when Cancel button clicked.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void DtgButtonControl1CancelButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Discards edits and closes through the invoke ID. Any failure is swallowed. The
                // hidden fourth button and both CloseOnError overloads also end here.
                dtgCtrlItemHandler1.DiscardDataChanges();
                _objSvItems.CloseActivex(_strInvokeID);
            }
            catch (Exception) //207049
            {
            }
        }
        /// <summary>
        /// Event to OK button.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void DtgButtonControl1OkButtonClick(object sender, EventArgs e)
        {
            
            try
            {
                 // Saves to the database with an empty string argument, commits the edits and
                 // closes. If the save throws, the commit and close are skipped, without any
                 // message.
                 this._objSvItems.SaveToDatabase(string.Empty);
                dtgCtrlItemHandler1.CommitDataChanges();
                _objSvItems.CloseActivex(_strInvokeID);

            }
            catch (Exception) //207050
            {
            }
        }

        /// <summary>
        /// Event to apply button.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void DtgButtonControl1ApplyButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Apply runs SaveChanges in Apply mode, which never closes the view.
                SaveChanges(EnumCaller.Apply);
            }
            catch (Exception) //207051
            {
            }
        }

        /// <summary>
        /// Method for Save changes for control
        /// </summary>
        /// <param name="caller">The caller</param>
        private void SaveChanges(EnumCaller caller)
        {
            try
            {
                // The handler reports whether the edits are invalid, modified, consistent or
                // unknown, and each state is handled separately.
                DataState getDataState = dtgCtrlItemHandler1.ControlDataModifiedStatus();
                switch (getDataState)
                {
                    case DataState.DataInvalid:
                        // For invalid data, Yes discards the edits and closes only for callers
                        // other than Apply. No keeps the invalid edits in place.
                        if (_objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_MBOX_INVALID_DATA"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("DTM_INVALID_DATA"), string.Empty, 0) == DialogResult.Yes)
                        {
                            dtgCtrlItemHandler1.DiscardDataChanges();
                            if (caller != EnumCaller.Apply)
                            {
                                _objSvItems.CloseActivex(_strInvokeID);
                            }
                        }
                        break;
                    case DataState.DataModified:
                        // Modified data is acted on only for Apply: commit, save both child
                        // datasets, update the erosion page icon, then start the download
                        // sequence. Other callers do nothing in this state.
                        switch (caller)
                        {
                            case EnumCaller.Apply:
                                if (dtgCtrlItemHandler1 != null)
                                {
                                    dtgCtrlItemHandler1.CommitDataChanges();
                                }
                                operator_Input1.SaveItemsToDataSet();
                                meterPipeCheck1.SaveItemsToDataSet();
                                this.meterErosionMonitor1.SetShowIcon();
                                _objAlwaysView.StartSequence("VERIFICATION_DOWNLOAD_SEQUENCE");
                                break;
                        }
                        break;
                    case DataState.DataConsistent:
                        // Consistent or unknown data closes the view for callers other than Apply.
                        // For Apply nothing happens.
                        if (caller != EnumCaller.Apply)
                        {
                            _objSvItems.CloseActivex(_strInvokeID);
                        }
                        break;
                    case DataState.DataUnknownState:
                    default:
                        if (caller != EnumCaller.Apply)
                        {
                            _objSvItems.CloseActivex(_strInvokeID);
                        }
                        break;
                }
            }
            catch (NullReferenceException ex) //204184
            {
                // A null reference while saving shows the update-failed message and then runs the
                // Cancel path.
                CloseOnError(ex, "DTM_UPDATE_FAILED");
            }
        }

        /// <summary>
        /// Closes the on error.
        /// </summary>
        /// <param name="ex">NullRef</param>
        /// <param name="messageID">Message ID</param>
        private void CloseOnError(Exception ex, string messageID)
        {
            // Unlike the one-argument overload, the title comes from a resource and the message
            // key is chosen by the caller.
            _objDlg.DTGErrorMsg(_objAlwaysView.LoadResString("DTM_CALIBRATION"),
                                SeverityLevel.Error,
                                _objAlwaysView.LoadResString(messageID));
            this.DtgButtonControl1CancelButtonClick(new object(), new EventArgs());
        }
        /// <summary>
        /// Method for Header Bar Navigation Button Clicked.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void DtgHeaderBar1NavigationClick(object sender, EventArgs e)
        {
            // Keeps the navigation menu check and the collapsed tree panel in step with the
            // header's navigation button.
            if (dtgHeaderBar1.CheckNavigationButton)
            {
                dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Checked;
                this.splitContainer1.Panel1Collapsed = false;
            }
            else
            {
                dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Unchecked;
                this.splitContainer1.Panel1Collapsed = true;
            }
        }

        /// <summary>
        /// Closes the tool strip menu item click.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void CloseToolStripMenuItemClick(object sender, EventArgs e)
        {
                // Discards and closes like Cancel, but without a try block, so failures propagate
                // to the caller.
                dtgCtrlItemHandler1.DiscardDataChanges();
                _objSvItems.CloseActivex(_strInvokeID);
        }

        /// <summary>
        /// Occurs when About  clicked.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void AboutToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Invoke ID
            GeneralCodes gcRetVal = _objAppletItemManager.fncPutStringValue(_intFDTInvokeIDHdl, _strInvokeID);
            // Writes the invoke ID, the view type name and the operation into the three item
            // handles from SetAppletItemManagRef, in that order. Each failure shows a warning and
            // the next write still runs.
            if (gcRetVal != GeneralCodes.General_Ok)
            {
                _objDlg.DTGErrorMsg(this.Name, SeverityLevel.Warning, _objAlwaysView.LoadResString("FDTInvokeIdHdl_FAILED"));
            }

            // Iview name
            gcRetVal = _objAppletItemManager.fncPutStringValue(_intFDTActiveXViewNameHdl, "DRAVEVIO.DTM500.Library.DTGAbout");
            if (gcRetVal != GeneralCodes.General_Ok)
            {
                _objDlg.DTGErrorMsg(this.Name, SeverityLevel.Warning, _objAlwaysView.LoadResString("FDTActiveXViewNameHdl_FAILED"));
            }

            // Operation
            gcRetVal = _objAppletItemManager.fncPutStringValue(_intFDTOperationHdl, "IFdtActiveX::OpenActiveXControlRequest");
            if (gcRetVal != GeneralCodes.General_Ok)
            {
                _objDlg.DTGErrorMsg(this.Name, SeverityLevel.Warning, _objAlwaysView.LoadResString("FDTOperationHdl_FAILED"));
            }
        }

        /// <summary>
        /// Registers the unregister objects.
        /// </summary>
        /// <param name="viewHandle">Applet item manager view handle.</param>
        /// <param name="objectName">Object Name.</param>
        /// <param name="itemHandle">The field that keeps the item's handle for About.</param>
        /// <returns>True/False based on regster and unregister status.</returns>
        bool RegisterUnregisterObjects(int viewHandle, string objectName, ref int itemHandle)
        {
            // Registers the view at the named item to get its handle through itemHandle. On
            // failure it shows a critical message and returns false, leaving the handle as the
            // manager returned it.
            GeneralCodes gcRetVal = _objAppletItemManager.fncRegisterViewAtAppletItem(objectName, false, viewHandle, ref itemHandle, 0, 0);
            if (gcRetVal != GeneralCodes.General_Ok)
            {
                _objDlg.DTGErrorMsg(CYVAREX.Src.Verification_Tools.Verification.STR_COMPONENT_NAME,
                                    SeverityLevel.Critical,
                                    "Registering appletitems inside ActiveX " + objectName + " FAILED");
                return false;
            }
            // After success the view is unregistered from the item at once, and only the handle is
            // kept for later writes.
            _objAppletItemManager.fncUnRegisterViewAtAppletItem(viewHandle, itemHandle, false);
            return true;
        }

        /// <summary>
        /// Toolbar menu item click
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">eventargs</param>
        private void ToolBarToolStripMenuItemClick(object sender, EventArgs e)
        {
          
            // Recomputes the header layout from the current toolbar and identification check
            // states.
            this.ShowHeaderBar();
        }

        /// <summary>
        /// Identification menu item click
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">eventargs</param>
        private void IdentficationToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Copies the menu check to the header's identification button before recomputing the
            // layout.
            if (this.dtgHeaderBar1.IdentficationToolStripMenuItem.Checked)
            {
                dtgHeaderBar1.CheckIdentificationButton = true;
            }
            else
            {
                 dtgHeaderBar1.CheckIdentificationButton = false;
            }
            this.ShowHeaderBar();
        }

        /// <summary>
        /// Identification header button click
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">eventargs</param>
        private void DtgHeaderBar1HeaderClick(object sender, EventArgs e)
        {
            // The reverse direction: copies the header button state to the menu check, then
            // recomputes the layout.
            if (dtgHeaderBar1.CheckIdentificationButton)
            {
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Checked;
            }
            else
            {
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Unchecked;
            }

            this.ShowHeaderBar();
        }

        /// <summary>
        /// Menu Item click
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">eventargs</param>
        private void NavigationToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Keeps the header navigation button and the panel in step with the menu check.
            if (dtgHeaderBar1.NavigationToolStripMenuItem.Checked)
            {
                dtgHeaderBar1.CheckNavigationButton = true;
                this.splitContainer1.Panel1Collapsed = false;
            }
            else
            {
                dtgHeaderBar1.CheckNavigationButton = false;
                this.splitContainer1.Panel1Collapsed = true;
            }
        }

        /// <summary>
        /// Method for Help button click.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void HelpDTMToolStripMenuItemClick(object sender, EventArgs e)
        {

            // The help file name comes from the item wrapper. An empty name shows nothing;
            // otherwise help opens for the always-view's country code.
            string strHelpFileName = _objSvItems.FetchHelpFileName();
            if (strHelpFileName.Length == 0)
            {
                return;
            }
            _objHelp.ShowHelp(this, _objAlwaysView.GetCountryCode, strHelpFileName);
        }


        /// <summary>
        /// Static, so it is shared by every instance and holds the wrapper from the last
        /// SetAppletItemManagRef call.
        /// </summary>
        private static DRAVEVIO.DTM500.Library.DTGSVItems _svItems;

        /// <summary>
        /// Points DTMHelper back at the shared static wrapper, for callers that changed
        /// DTMHelper.ObjSvItems meanwhile.
        /// </summary>
        internal static void SetSvItems()
        {
            DTMHelper.ObjSvItems = _svItems;
        }

        /// <summary>
        /// After a verification completes, the verification state is read again and the tree pages
        /// are re-enabled or disabled.
        /// </summary>
        private void _objAlwaysView_VerificationcalibrationCompleted(object sender, CustomEventArgs e)
        {
            this.EnableDisableNodes();
        }

        private void RunUploadSequence()
        {
            // Starts the verification upload sequence through the always-view.
            // SetAppletItemManagRef runs or queues it.
            this._objAlwaysView.StartSequence("VERIFICATIONUPLOADSEQUENCE");
        }

        private void UpdateDataset()
        {
            // Both input pages store their current items in the dataset, in this order, after the
            // upload sequence has been started.
            operator_Input1.SaveItemsToDataSet();
            meterPipeCheck1.SaveItemsToDataSet();
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The item wrapper is disposed here only when disposing and the container exists, and
            // only if Cleanup has not already released it.
            if (disposing && (components != null))
            {
                components.Dispose();
                if (_objSvItems != null)
                {
                    _objSvItems.Dispose();
                    _objSvItems = null;
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CYVAREX.Src.Verification_Tools.Verification));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tvwCalibrationTree = new Telerik.WinControls.UI.RadTreeView();
            this.dtgButtonControl1 = new DRAVEVIO.DTM500.Library.DTGButtonControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pnlControls = new System.Windows.Forms.Panel();
            this.generateFullReport1 = new CYVAREX.Src.Verification_Tools.GenerateFullReport();
            this.meterPipeCheck_Report1 = new CYVAREX.Src.Verification_Tools.MeterPipeCheck_Report();
            this.operator_Input1 = new CYVAREX.Src.Verification_Tools.Operator_Input();
            this.meterPipeCheck1 = new CYVAREX.Src.Verification_Tools.MeterPipeCheck();
            this.meterErosionMonitor1 = new CYVAREX.Src.Verification_Tools.MeterErosionMonitor();
            this.verification_Identify1 = new CYVAREX.Src.Verification_Tools.MeterErosion_MonitorReport();
            this.gbxWelcome = new System.Windows.Forms.GroupBox();
            this.gbxVerify = new System.Windows.Forms.GroupBox();
            this.lblProceed = new System.Windows.Forms.Label();
            this.gbxTechSupport = new System.Windows.Forms.GroupBox();
            this.richTextBoxCopyRightMsg = new System.Windows.Forms.RichTextBox();
            this.rtbTechSupportAdd2 = new System.Windows.Forms.RichTextBox();
            this.rtbTechSupportAdd3 = new System.Windows.Forms.RichTextBox();
            this.rtbTechSupportAdd1 = new System.Windows.Forms.RichTextBox();
            this.gbxDeviceDetails = new System.Windows.Forms.GroupBox();
            this.dtgLabel4 = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.dtgLabel2 = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.dtgLabel3 = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.dtgLabel1 = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.pbxScanMaster = new System.Windows.Forms.PictureBox();
            this.lblFlowMeter = new System.Windows.Forms.Label();
            this.lblScanMaster = new System.Windows.Forms.Label();
            this.pbxLogo = new System.Windows.Forms.PictureBox();
            this.startVerification1 = new CYVAREX.Src.Verification_Tools.StartVerification();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblCaption = new System.Windows.Forms.Label();
            this.dtglblWindowName = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.dtgHeaderBar1 = new DRAVEVIO.DTM500.Library.DTGHeaderBar();
            this.dtgCtrlItemHandler1 = new DRAVEVIO.DTM500.Library.DTGCtrlItemHandler();
            this.dtgStatusBar1 = new DRAVEVIO.DTM500.Library.DTGStatusBar();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tvwCalibrationTree)).BeginInit();
            this.panel3.SuspendLayout();
            this.pnlControls.SuspendLayout();
            this.gbxWelcome.SuspendLayout();
            this.gbxVerify.SuspendLayout();
            this.gbxTechSupport.SuspendLayout();
            this.gbxDeviceDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxScanMaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogo)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.White;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 117);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            this.splitContainer1.Panel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dtgButtonControl1);
            this.splitContainer1.Panel2.Controls.Add(this.panel3);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            this.splitContainer1.Size = new System.Drawing.Size(758, 483);
            this.splitContainer1.SplitterDistance = 161;
            this.splitContainer1.TabIndex = 11;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.tvwCalibrationTree);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(161, 479);
            this.panel1.TabIndex = 0;
            // 
            // tvwCalibrationTree
            // 
            this.tvwCalibrationTree.AccessibleName = "RadTreeView";
            this.tvwCalibrationTree.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
            this.tvwCalibrationTree.AllowDefaultContextMenu = false;
            this.tvwCalibrationTree.BackColor = System.Drawing.Color.Transparent;
            this.tvwCalibrationTree.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tvwCalibrationTree.BackgroundImage")));
            this.tvwCalibrationTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwCalibrationTree.EnableKeyMap = true;
            this.tvwCalibrationTree.Font = new System.Drawing.Font("Tahoma", 8.6F);
            this.tvwCalibrationTree.Location = new System.Drawing.Point(0, 0);
            this.tvwCalibrationTree.Margin = new System.Windows.Forms.Padding(0);
            this.tvwCalibrationTree.Name = "tvwCalibrationTree";
            this.tvwCalibrationTree.Padding = new System.Windows.Forms.Padding(4);
            this.tvwCalibrationTree.ShowLines = true;
            this.tvwCalibrationTree.Size = new System.Drawing.Size(159, 477);
            this.tvwCalibrationTree.TabIndex = 7;
            this.tvwCalibrationTree.Text = "radTreeView1";
            this.tvwCalibrationTree.ThemeName = "ApplicationDefault";
            this.tvwCalibrationTree.NodeMouseUp += new Telerik.WinControls.UI.RadTreeView.TreeViewMouseEventHandler(this.radTreeView1_NodeMouseUp);
            // 
            // dtgButtonControl1
            // 
            this.dtgButtonControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dtgButtonControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.dtgButtonControl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dtgButtonControl1.Button1Enabled = true;
            this.dtgButtonControl1.Button1Text = "DTGBUTTONCONTROL_OK";
            this.dtgButtonControl1.Button2Enabled = true;
            this.dtgButtonControl1.Button2Text = "Cancel";
            this.dtgButtonControl1.Button3Enabled = true;
            this.dtgButtonControl1.Button3Text = "Apply";
            this.dtgButtonControl1.Button4Enabled = false;
            this.dtgButtonControl1.Button4Text = "Next";
            this.dtgButtonControl1.Location = new System.Drawing.Point(0, 445);
            this.dtgButtonControl1.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.dtgButtonControl1.Name = "dtgButtonControl1";
            this.dtgButtonControl1.ShowButton1 = true;
            this.dtgButtonControl1.ShowButton2 = true;
            this.dtgButtonControl1.ShowButton3 = true;
            this.dtgButtonControl1.ShowButton4 = false;
            this.dtgButtonControl1.Size = new System.Drawing.Size(593, 33);
            this.dtgButtonControl1.TabIndex = 3;
            this.dtgButtonControl1.Button2Click += new System.EventHandler(this.DtgButtonControl1CancelButtonClick);
            this.dtgButtonControl1.Button1Click += new System.EventHandler(this.DtgButtonControl1OkButtonClick);
            this.dtgButtonControl1.Button3Click += new System.EventHandler(this.DtgButtonControl1ApplyButtonClick);
            this.dtgButtonControl1.Button4Click += new System.EventHandler(this.DtgButtonControl1CancelButtonClick);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.AutoScroll = true;
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.pnlControls);
            this.panel3.Location = new System.Drawing.Point(0, 29);
            this.panel3.Margin = new System.Windows.Forms.Padding(4, 0, 0, 4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(593, 412);
            this.panel3.TabIndex = 2;
            // 
            // pnlControls
            // 
            this.pnlControls.AutoScroll = true;
            this.pnlControls.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.pnlControls.AutoSize = true;
            this.pnlControls.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnlControls.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlControls.Controls.Add(this.generateFullReport1);
            this.pnlControls.Controls.Add(this.meterPipeCheck_Report1);
            this.pnlControls.Controls.Add(this.operator_Input1);
            this.pnlControls.Controls.Add(this.meterPipeCheck1);
            this.pnlControls.Controls.Add(this.meterErosionMonitor1);
            this.pnlControls.Controls.Add(this.verification_Identify1);
            this.pnlControls.Controls.Add(this.gbxWelcome);
            this.pnlControls.Controls.Add(this.startVerification1);
            this.pnlControls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlControls.Location = new System.Drawing.Point(0, 0);
            this.pnlControls.Name = "pnlControls";
            this.pnlControls.Size = new System.Drawing.Size(591, 410);
            this.pnlControls.TabIndex = 5;
            // 
            // generateFullReport1
            // 
            this.generateFullReport1.Location = new System.Drawing.Point(309, 223);
            this.generateFullReport1.Name = "generateFullReport1";
            this.generateFullReport1.Size = new System.Drawing.Size(134, 60);
            this.generateFullReport1.TabIndex = 8;
            // 
            // meterPipeCheck_Report1
            // 
            this.meterPipeCheck_Report1.AutoScroll = true;
            this.meterPipeCheck_Report1.Location = new System.Drawing.Point(379, 123);
            this.meterPipeCheck_Report1.Name = "meterPipeCheck_Report1";
            this.meterPipeCheck_Report1.Size = new System.Drawing.Size(133, 50);
            this.meterPipeCheck_Report1.TabIndex = 7;
            // 
            // operator_Input1
            // 
            this.operator_Input1.AutoScroll = true;
            this.operator_Input1.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.operator_Input1.Location = new System.Drawing.Point(218, 237);
            this.operator_Input1.Name = "operator_Input1";
            this.operator_Input1.Size = new System.Drawing.Size(70, 70);
            this.operator_Input1.TabIndex = 6;
            // 
            // meterPipeCheck1
            // 
            this.meterPipeCheck1.AutoScroll = true;
            this.meterPipeCheck1.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.meterPipeCheck1.Location = new System.Drawing.Point(95, 238);
            this.meterPipeCheck1.Name = "meterPipeCheck1";
            this.meterPipeCheck1.Size = new System.Drawing.Size(70, 70);
            this.meterPipeCheck1.TabIndex = 5;
            // 
            // meterErosionMonitor1
            // 
            this.meterErosionMonitor1.AutoScroll = true;
            this.meterErosionMonitor1.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.meterErosionMonitor1.Location = new System.Drawing.Point(218, 124);
            this.meterErosionMonitor1.Name = "meterErosionMonitor1";
            this.meterErosionMonitor1.Size = new System.Drawing.Size(82, 70);
            this.meterErosionMonitor1.TabIndex = 4;
            // 
            // verification_Identify1
            // 
            this.verification_Identify1.AutoScroll = true;
            this.verification_Identify1.Location = new System.Drawing.Point(336, 17);
            this.verification_Identify1.Name = "verification_Identify1";
            this.verification_Identify1.Size = new System.Drawing.Size(152, 73);
            this.verification_Identify1.TabIndex = 3;
            // 
            // gbxWelcome
            // 
            this.gbxWelcome.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxWelcome.Controls.Add(this.gbxVerify);
            this.gbxWelcome.Controls.Add(this.gbxTechSupport);
            this.gbxWelcome.Controls.Add(this.gbxDeviceDetails);
            this.gbxWelcome.Controls.Add(this.pbxScanMaster);
            this.gbxWelcome.Controls.Add(this.lblFlowMeter);
            this.gbxWelcome.Controls.Add(this.lblScanMaster);
            this.gbxWelcome.Controls.Add(this.pbxLogo);
            this.gbxWelcome.Location = new System.Drawing.Point(38, 107);
            this.gbxWelcome.Name = "gbxWelcome";
            this.gbxWelcome.Size = new System.Drawing.Size(157, 100);
            this.gbxWelcome.TabIndex = 1;
            this.gbxWelcome.TabStop = false;
            this.gbxWelcome.Text = "Welcome";
            // 
            // gbxVerify
            // 
            this.gbxVerify.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxVerify.Controls.Add(this.lblProceed);
            this.gbxVerify.Location = new System.Drawing.Point(11, 43);
            this.gbxVerify.Name = "gbxVerify";
            this.gbxVerify.Size = new System.Drawing.Size(131, 38);
            this.gbxVerify.TabIndex = 7;
            this.gbxVerify.TabStop = false;
            // 
            // lblProceed
            // 
            this.lblProceed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProceed.Location = new System.Drawing.Point(7, 11);
            this.lblProceed.Name = "lblProceed";
            this.lblProceed.Size = new System.Drawing.Size(118, 18);
            this.lblProceed.TabIndex = 0;
            this.lblProceed.Text = "Please select \"Verification\" to proceed";
            this.lblProceed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbxTechSupport
            // 
            this.gbxTechSupport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxTechSupport.Controls.Add(this.richTextBoxCopyRightMsg);
            this.gbxTechSupport.Controls.Add(this.rtbTechSupportAdd2);
            this.gbxTechSupport.Controls.Add(this.rtbTechSupportAdd3);
            this.gbxTechSupport.Controls.Add(this.rtbTechSupportAdd1);
            this.gbxTechSupport.Location = new System.Drawing.Point(10, -108);
            this.gbxTechSupport.Name = "gbxTechSupport";
            this.gbxTechSupport.Size = new System.Drawing.Size(132, 145);
            this.gbxTechSupport.TabIndex = 6;
            this.gbxTechSupport.TabStop = false;
            this.gbxTechSupport.Text = "Technical Support";
            // 
            // richTextBoxCopyRightMsg
            // 
            this.richTextBoxCopyRightMsg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBoxCopyRightMsg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.richTextBoxCopyRightMsg.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBoxCopyRightMsg.Location = new System.Drawing.Point(11, 124);
            this.richTextBoxCopyRightMsg.Name = "richTextBoxCopyRightMsg";
            this.richTextBoxCopyRightMsg.ReadOnly = true;
            this.richTextBoxCopyRightMsg.Size = new System.Drawing.Size(43, 16);
            this.richTextBoxCopyRightMsg.TabIndex = 9;
            this.richTextBoxCopyRightMsg.Text = "DRAVEVIO DTM FCx1xx / FCx4xx HART CoriolisMaster Copyright 2010 DRAVEVIO. All rights reserv" +
                "ed";
            // 
            // rtbTechSupportAdd2
            // 
            this.rtbTechSupportAdd2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rtbTechSupportAdd2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.rtbTechSupportAdd2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbTechSupportAdd2.Location = new System.Drawing.Point(-6, 18);
            this.rtbTechSupportAdd2.Name = "rtbTechSupportAdd2";
            this.rtbTechSupportAdd2.ReadOnly = true;
            this.rtbTechSupportAdd2.Size = new System.Drawing.Size(148, 101);
            this.rtbTechSupportAdd2.TabIndex = 8;
            this.rtbTechSupportAdd2.Text = "DRAVEVIO Inc.\n100 Sample Road\nSampletown, ST 00000\nUSA\nTel. : +1 000 000 0000\n" +
                "Fax  : +1 000 000 0001\nsupport@us.support.example";
            // 
            // rtbTechSupportAdd3
            // 
            this.rtbTechSupportAdd3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbTechSupportAdd3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.rtbTechSupportAdd3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbTechSupportAdd3.Location = new System.Drawing.Point(-51, 18);
            this.rtbTechSupportAdd3.Name = "rtbTechSupportAdd3";
            this.rtbTechSupportAdd3.ReadOnly = true;
            this.rtbTechSupportAdd3.Size = new System.Drawing.Size(171, 101);
            this.rtbTechSupportAdd3.TabIndex = 8;
            this.rtbTechSupportAdd3.Text = "DRAVEVIO Ltd.\nNo. 1, Sample Lane\nSample District\n" +
                "Sample City, 000000, P.R. China\nTel. : +86(0) 00 0000 0000\nFax  : +86(0" +
                ") 00 0000 0001";
            // 
            // rtbTechSupportAdd1
            // 
            this.rtbTechSupportAdd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.rtbTechSupportAdd1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbTechSupportAdd1.Location = new System.Drawing.Point(11, 19);
            this.rtbTechSupportAdd1.Name = "rtbTechSupportAdd1";
            this.rtbTechSupportAdd1.ReadOnly = true;
            this.rtbTechSupportAdd1.Size = new System.Drawing.Size(175, 99);
            this.rtbTechSupportAdd1.TabIndex = 8;
            this.rtbTechSupportAdd1.Text = "DRAVEVIO GmbH\nBeispielstraße 1\nD-00000 Beispielstadt\nDeutschland" +
                "\nTel. : +49 000 000 000\nFax  : +49 000 000 001\nservice@de." +
                "support.example";
            // 
            // gbxDeviceDetails
            // 
            this.gbxDeviceDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxDeviceDetails.Controls.Add(this.dtgLabel4);
            this.gbxDeviceDetails.Controls.Add(this.dtgLabel2);
            this.gbxDeviceDetails.Controls.Add(this.dtgLabel3);
            this.gbxDeviceDetails.Controls.Add(this.dtgLabel1);
            this.gbxDeviceDetails.Location = new System.Drawing.Point(10, -212);
            this.gbxDeviceDetails.Name = "gbxDeviceDetails";
            this.gbxDeviceDetails.Size = new System.Drawing.Size(132, 100);
            this.gbxDeviceDetails.TabIndex = 5;
            this.gbxDeviceDetails.TabStop = false;
            // 
            // dtgLabel4
            // 
            this.dtgLabel4.Caption = "05.00.00";
            this.dtgLabel4.LabelTextID = "";
            this.dtgLabel4.Location = new System.Drawing.Point(167, 46);
            this.dtgLabel4.Name = "dtgLabel4";
            this.dtgLabel4.ObjectNameLabel = "DTMVersion";
            this.dtgLabel4.SetPrecision = 0;
            this.dtgLabel4.Size = new System.Drawing.Size(124, 16);
            this.dtgLabel4.TabIndex = 3;
            this.dtgLabel4.Text = "05.00.00";
            this.dtgLabel4.ToolTipTextID = "";
            // 
            // dtgLabel2
            // 
            this.dtgLabel2.Caption = "00.00.00";
            this.dtgLabel2.LabelTextID = "";
            this.dtgLabel2.Location = new System.Drawing.Point(168, 71);
            this.dtgLabel2.Name = "dtgLabel2";
            this.dtgLabel2.ObjectNameLabel = "LimitFileVersion";
            this.dtgLabel2.SetPrecision = 0;
            this.dtgLabel2.Size = new System.Drawing.Size(124, 16);
            this.dtgLabel2.TabIndex = 3;
            this.dtgLabel2.Text = "00.00.00";
            this.dtgLabel2.ToolTipTextID = "";
            // 
            // dtgLabel3
            // 
            this.dtgLabel3.Caption = "Software version";
            this.dtgLabel3.LabelTextID = "SOFTWARE_VERSION";
            this.dtgLabel3.Location = new System.Drawing.Point(8, 46);
            this.dtgLabel3.Name = "dtgLabel3";
            this.dtgLabel3.ObjectNameLabel = "";
            this.dtgLabel3.SetPrecision = 0;
            this.dtgLabel3.Size = new System.Drawing.Size(124, 16);
            this.dtgLabel3.TabIndex = 3;
            this.dtgLabel3.Text = "Software version";
            this.dtgLabel3.ToolTipTextID = "";
            // 
            // dtgLabel1
            // 
            this.dtgLabel1.Caption = "Limit file version";
            this.dtgLabel1.LabelTextID = "LIMITFILE_VERSION";
            this.dtgLabel1.Location = new System.Drawing.Point(9, 71);
            this.dtgLabel1.Name = "dtgLabel1";
            this.dtgLabel1.ObjectNameLabel = "";
            this.dtgLabel1.SetPrecision = 0;
            this.dtgLabel1.Size = new System.Drawing.Size(124, 16);
            this.dtgLabel1.TabIndex = 3;
            this.dtgLabel1.Text = "Limit file version";
            this.dtgLabel1.ToolTipTextID = "";
            // 
            // pbxScanMaster
            // 
            this.pbxScanMaster.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbxScanMaster.Image = ((System.Drawing.Image)(resources.GetObject("pbxScanMaster.Image")));
            this.pbxScanMaster.Location = new System.Drawing.Point(-12, 16);
            this.pbxScanMaster.Name = "pbxScanMaster";
            this.pbxScanMaster.Size = new System.Drawing.Size(164, 108);
            this.pbxScanMaster.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbxScanMaster.TabIndex = 4;
            this.pbxScanMaster.TabStop = false;
            // 
            // lblFlowMeter
            // 
            this.lblFlowMeter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlowMeter.Location = new System.Drawing.Point(8, 80);
            this.lblFlowMeter.Name = "lblFlowMeter";
            this.lblFlowMeter.Size = new System.Drawing.Size(138, 14);
            this.lblFlowMeter.TabIndex = 3;
            this.lblFlowMeter.Text = "FlowMeter Verification";
            // 
            // lblScanMaster
            // 
            this.lblScanMaster.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScanMaster.Location = new System.Drawing.Point(8, 58);
            this.lblScanMaster.Name = "lblScanMaster";
            this.lblScanMaster.Size = new System.Drawing.Size(222, 22);
            this.lblScanMaster.TabIndex = 2;
            this.lblScanMaster.Text = "DTM_GUI_Caption";
            // 
            // pbxLogo
            // 
            this.pbxLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbxLogo.Image = ((System.Drawing.Image)(resources.GetObject("pbxLogo.Image")));
            this.pbxLogo.InitialImage = ((System.Drawing.Image)(resources.GetObject("pbxLogo.InitialImage")));
            this.pbxLogo.Location = new System.Drawing.Point(11, 17);
            this.pbxLogo.Name = "pbxLogo";
            this.pbxLogo.Size = new System.Drawing.Size(78, 34);
            this.pbxLogo.TabIndex = 1;
            this.pbxLogo.TabStop = false;
            // 
            // startVerification1
            // 
            this.startVerification1.Location = new System.Drawing.Point(54, 3);
            this.startVerification1.Name = "startVerification1";
            this.startVerification1.Size = new System.Drawing.Size(136, 73);
            this.startVerification1.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblCaption);
            this.panel2.Controls.Add(this.dtglblWindowName);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4, 4, 0, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(593, 25);
            this.panel2.TabIndex = 0;
            // 
            // lblCaption
            // 
            this.lblCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaption.Location = new System.Drawing.Point(8, 3);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(574, 17);
            this.lblCaption.TabIndex = 4;
            this.lblCaption.Text = "Verification";
            // 
            // dtglblWindowName
            // 
            this.dtglblWindowName.AutoSize = true;
            this.dtglblWindowName.Caption = "";
            this.dtglblWindowName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtglblWindowName.LabelTextID = "";
            this.dtglblWindowName.Location = new System.Drawing.Point(18, 3);
            this.dtglblWindowName.Name = "dtglblWindowName";
            this.dtglblWindowName.ObjectNameLabel = "";
            this.dtglblWindowName.SetPrecision = 0;
            this.dtglblWindowName.Size = new System.Drawing.Size(0, 16);
            this.dtglblWindowName.TabIndex = 0;
            this.dtglblWindowName.ToolTipTextID = "";
            // 
            // dtgHeaderBar1
            // 
            this.dtgHeaderBar1.BackColor = System.Drawing.Color.White;
            this.dtgHeaderBar1.CheckDataBase = false;
            this.dtgHeaderBar1.CheckDevice = false;
            this.dtgHeaderBar1.CheckFromDevice = false;
            this.dtgHeaderBar1.CheckIdentificationButton = true;
            this.dtgHeaderBar1.CheckNavigationButton = true;
            this.dtgHeaderBar1.CheckToDevice = false;
            this.dtgHeaderBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dtgHeaderBar1.EnableButtonAdjustSetValue = false;
            this.dtgHeaderBar1.EnableButtonCalibration = false;
            this.dtgHeaderBar1.EnableButtonDataBase = true;
            this.dtgHeaderBar1.EnableButtonDevice = true;
            this.dtgHeaderBar1.EnableButtonDevReset = false;
            this.dtgHeaderBar1.EnableButtonDiagnosis = false;
            this.dtgHeaderBar1.EnableButtonLoadFromDatabase = true;
            this.dtgHeaderBar1.EnableButtonNew = true;
            this.dtgHeaderBar1.EnableButtonObserve = false;
            this.dtgHeaderBar1.EnableButtonOptions = true;
            this.dtgHeaderBar1.EnableButtonSaveToDatabase = true;
            this.dtgHeaderBar1.EnableButtonSimulation = false;
            this.dtgHeaderBar1.EnableButtonTrend = false;
            this.dtgHeaderBar1.EnableEditMenus = true;
            this.dtgHeaderBar1.EnableFromDeviceButton = true;
            this.dtgHeaderBar1.EnableIdentificationButton = true;
            this.dtgHeaderBar1.EnableNavigationButton = true;
            this.dtgHeaderBar1.EnableSepratorFirst = true;
            this.dtgHeaderBar1.EnableSepratorSecond = true;
            this.dtgHeaderBar1.EnableToDeviceButton = true;
            this.dtgHeaderBar1.Location = new System.Drawing.Point(0, 0);
            this.dtgHeaderBar1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.dtgHeaderBar1.Name = "dtgHeaderBar1";
            this.dtgHeaderBar1.ShowMenuAndIdent = false;
            this.dtgHeaderBar1.ShowMenuAndTool = false;
            this.dtgHeaderBar1.ShowOnlyMenuBar = false;
            this.dtgHeaderBar1.ShowOnlyToolBar = false;
            this.dtgHeaderBar1.Size = new System.Drawing.Size(758, 117);
            this.dtgHeaderBar1.TabIndex = 9;
            this.dtgHeaderBar1.ToolTipFromDevice = "DTM_Tooltip_FromDevice";
            this.dtgHeaderBar1.ToolTipHelpButton = "DTM_Tooltip_Help";
            this.dtgHeaderBar1.ToolTipHideIdentification = "DTM_Tooltip_Show_Hide_Identification";
            this.dtgHeaderBar1.ToolTipHideNavigation = "DTM_Tooltip_Show_Hide_Navigation";
            this.dtgHeaderBar1.ToolTipLoadFromDatabase = "DTM_Tooltip_LoadFromDatabase";
            this.dtgHeaderBar1.ToolTipNew = "DTM_Tooltip_New";
            this.dtgHeaderBar1.ToolTipPrintButton = "DTM_Tooltip_Print";
            this.dtgHeaderBar1.ToolTipSaveToDatabase = "DTM_Tooltip_SaveToDatabase";
            this.dtgHeaderBar1.ToolTipTextAdjustSetVal = "DTM_Tooltip_AdjustSet";
            this.dtgHeaderBar1.ToolTipTextCalibration = "DTM_Tooltip_Calibration";
            this.dtgHeaderBar1.ToolTipTextDataBase = "DTM_Tooltip_DataSource_Database";
            this.dtgHeaderBar1.ToolTipTextDesc = "DTM_Tooltip_Desc";
            this.dtgHeaderBar1.ToolTipTextDescValue = "DTM_Tooltip_DescVal";
            this.dtgHeaderBar1.ToolTipTextDevice = "DTM_Tooltip_Device";
            this.dtgHeaderBar1.ToolTipTextDeviceDataSet = "DTM_Tooltip_DataSource_Device";
            this.dtgHeaderBar1.ToolTipTextDeviceReset = "DTM_Tooltip_DevReset";
            this.dtgHeaderBar1.ToolTipTextDeviceValue = "DTM_Tooltip_DeviceVal";
            this.dtgHeaderBar1.ToolTipTextDiagnosis = "DTM_Tooltip_Diagnosis";
            this.dtgHeaderBar1.ToolTipTextObserve = "DTM_Tooltip_Observe";
            this.dtgHeaderBar1.ToolTipTextOptionButton = "DTM_Tooltip_EasySetup";
            this.dtgHeaderBar1.ToolTipTextSimulation = "DTM_Tooltip_Simulation";
            this.dtgHeaderBar1.ToolTipTextTag = "DTM_Tooltip_Tag";
            this.dtgHeaderBar1.ToolTipTextTagValue = "DTM_Tooltip_TagValue";
            this.dtgHeaderBar1.ToolTipTextTrend = "DTM_Tooltip_Trend";
            this.dtgHeaderBar1.ToolTipToDevice = "DTM_Tooltip_ToDevice";
            this.dtgHeaderBar1.VisibleButtonAdjustSetValue = false;
            this.dtgHeaderBar1.VisibleButtonCalibration = false;
            this.dtgHeaderBar1.VisibleButtonDataBase = true;
            this.dtgHeaderBar1.VisibleButtonDevice = true;
            this.dtgHeaderBar1.VisibleButtonDevReset = false;
            this.dtgHeaderBar1.VisibleButtonDiagnosis = false;
            this.dtgHeaderBar1.VisibleButtonFromDevice = true;
            this.dtgHeaderBar1.VisibleButtonLoadFromDatabase = false;
            this.dtgHeaderBar1.VisibleButtonNew = false;
            this.dtgHeaderBar1.VisibleButtonObserve = false;
            this.dtgHeaderBar1.VisibleButtonOptions = false;
            this.dtgHeaderBar1.VisibleButtonSaveToDatabase = false;
            this.dtgHeaderBar1.VisibleButtonSimulation = false;
            this.dtgHeaderBar1.VisibleButtonToDevice = true;
            this.dtgHeaderBar1.VisibleButtonTrend = false;
            this.dtgHeaderBar1.VisibleSepratorFirst = false;
            this.dtgHeaderBar1.VisibleSepratorSecond = false;
            this.dtgHeaderBar1.HideNavClick += new System.EventHandler(this.DtgHeaderBar1NavigationClick);
            this.dtgHeaderBar1.HideIdentificationClick += new System.EventHandler(this.DtgHeaderBar1HeaderClick);
            // 
            // dtgCtrlItemHandler1
            // 
            this.dtgCtrlItemHandler1.BackColor = System.Drawing.Color.Azure;
            this.dtgCtrlItemHandler1.Location = new System.Drawing.Point(49, 552);
            this.dtgCtrlItemHandler1.Name = "dtgCtrlItemHandler1";
            this.dtgCtrlItemHandler1.RegisterStatus = false;
            this.dtgCtrlItemHandler1.Size = new System.Drawing.Size(60, 20);
            this.dtgCtrlItemHandler1.TabIndex = 8;
            this.dtgCtrlItemHandler1.Visible = false;
            // 
            // dtgStatusBar1
            // 
            this.dtgStatusBar1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dtgStatusBar1.BackgroundImage")));
            this.dtgStatusBar1.ChangeDirectOnDevice = false;
            this.dtgStatusBar1.CommunicationActive = false;
            this.dtgStatusBar1.CommunicationInProgress = false;
            this.dtgStatusBar1.ConnectionState = DRAVEVIO.DTM500.Library.ConnectionState.NoCommunication;
            this.dtgStatusBar1.CustomSequenceRegiser = false;
            this.dtgStatusBar1.DataSetSource = DRAVEVIO.DTM500.Library.DataSource.Nothing;
            this.dtgStatusBar1.DeviceDiagnosisStatus = DRAVEVIO.DTM500.Library.DeviceDiagnosisStatus.Ok;
            this.dtgStatusBar1.DirectMode = false;
            this.dtgStatusBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dtgStatusBar1.InstanceDataSet = DRAVEVIO.DTM500.Library.InstanceDataSet.DataTypeDisabled;
            this.dtgStatusBar1.IsCommunicationSet = false;
            this.dtgStatusBar1.Location = new System.Drawing.Point(0, 600);
            this.dtgStatusBar1.Margin = new System.Windows.Forms.Padding(0);
            this.dtgStatusBar1.Name = "dtgStatusBar1";
            this.dtgStatusBar1.ProgressBarMaximum = 100;
            this.dtgStatusBar1.ProgressBarMinimum = 0;
            this.dtgStatusBar1.ProgressBarValue = 0;
            this.dtgStatusBar1.SequenceObjects = new string[0];
            this.dtgStatusBar1.Size = new System.Drawing.Size(758, 44);
            this.dtgStatusBar1.TabIndex = 10;
            this.dtgStatusBar1.UserRole = "";
            // 
            // Verification
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.dtgStatusBar1);
            this.Controls.Add(this.dtgHeaderBar1);
            this.Controls.Add(this.dtgCtrlItemHandler1);
            this.Name = "Verification";
            this.Size = new System.Drawing.Size(758, 644);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tvwCalibrationTree)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlControls.ResumeLayout(false);
            this.gbxWelcome.ResumeLayout(false);
            this.gbxVerify.ResumeLayout(false);
            this.gbxTechSupport.ResumeLayout(false);
            this.gbxDeviceDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxScanMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLogo)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
    #endregion
}
