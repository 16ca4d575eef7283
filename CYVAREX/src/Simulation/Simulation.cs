/*
 * A WinForms user control that is exposed through COM as an ActiveX view and edits device
 * simulation values. The constructor wires the header bar's menu items and buttons to handlers,
 * hides the file, database and settings menu entries, and collapses the navigation panel. The
 * static register and unregister functions write and remove the class's CLSID registry keys.
 * ShowControl enables only the inputs that match the simulation mode read through DTMHelper, and
 * GroupBoxNameChange relabels and shows groups according to option card slot and output mapping
 * values. SaveChanges commits or discards edits through the item handler, and Cleanup releases
 * handlers, views and event subscriptions once, guarded by _blnDisposed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Globalization;
using DRAVEVIO.DTM500.Library;
using GALNOBEX.Src;
using System.Diagnostics;
namespace CYVAREX.Src.Simulation
{
    public sealed partial class Simulation : UserControl, Jigfdt.Fdt100.IDtmActiveXControl, IView, IResource, IContextHelp
    {
        #region Local variable Declaration
        //Debugger Trace
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        private int _intFDTInvokeIdHdl = -1;
        private int _intFDTOperationHdl = -1;
        private int _intFDTActiveXViewNameHdl = -1;
        #region Constant Declaration
        /// <summary>
        /// Source tag passed with every trace message from this control.
        /// </summary>
        private const string STR_COMPONENT_NAME = "Simulation";
        /// <summary>
        /// InitSize applies this width to all five combo controls.
        /// </summary>
        private const int COMBO_WIDTH = 200;
        #endregion
        #region Declaration
        /// <summary>
        /// Released in Cleanup, which first unregisters this view from the object's
        /// AppletItemManager and then disposes it.
        /// </summary>
        private DTGSVItems _objSvItems;
        private IFDTManagerCallback _objFDTManagerRef;
        private IAppletItemManager _objAppletItemManager;
        /// <summary>
        /// RefreshUI, SaveChanges, GroupBoxNameChange and Cleanup all use this, so it must be
        /// assigned before any of them except Cleanup runs.
        /// </summary>
        private IAlwaysView _objAlwaysView;
        //adding Dialog box refernce
        private IDlg _objDlg;
        //ActiveX Specifc local variables
        private string _strInvokeID;
        /// <summary>
        /// Readonly, so it can only be assigned in the constructor, which it is.
        /// </summary>
        private readonly IDlgHelp _objHelp;
        #endregion
        #region Variable Declaration
        /// <summary>
        /// Set at the end of a successful Cleanup; a second Cleanup call sees it and returns at
        /// once.
        /// </summary>
        private bool _blnDisposed;
        private DTGSequenceManager _sequenceManager;
        /// <summary>
        /// May be null; SaveChanges and Cleanup check it before each use, and Cleanup sets it to
        /// null.
        /// </summary>
        private DTGCtrlItemHandler dtgCtrlItemHandler1;
        internal System.Globalization.CultureInfo ObjCurrentCultureInfo;
        #endregion
        #region "FDT Locking Status" Property
        private bool _blnFdtLocked;
        #endregion
        #region "RNA Status" Property
        private int _intViewHandle;
        #endregion
        private IView _objIView;
        private DRAVEVIO.DTM500.Library.IAppletItemManager _objAppManager;
        #region Controls
        private System.ComponentModel.IContainer components;
        private DTGButtonControl dtgButtonControl1;
        private Panel panel1;
        private Telerik.WinControls.UI.RadTreeView radTreeView1;
        private DTGHeaderBar dtgHeaderBar1;
        private Panel panel2;
        private SplitContainer splitContainer1;
        private Panel panel3;
        private DTGStatusBar dtgStatusBar1;
        private Label lblWindowName;
        private GroupBox grpSimulation;
        private DTGLblCmbUnit cboSimulationMode;
        private GroupBox grpSetupPulseOutput;
        private DTGLabelTextUnit txtQmMassFlowPerMin;
        private DTGLabelTextUnit txtQmMassFlowUnitMax;
        private DTGLabelTextUnit txtQmMassFlowPerMax;
        private DTGLabelTextUnit txtQmMassFlowUnitMin;
        private DTGLabelTextUnit txtQmMassFlowPercentage;
        private DTGLabelTextUnit txtQmMassFlowUnit;
        private GroupBox groupBox1;
        private DTGLabelTextUnit txtQvMassFlowPerMin;
        private DTGLabelTextUnit txtQvMassflowUnitMax;
        private DTGLabelTextUnit txtQvMassFlowPerMax;
        private DTGLabelTextUnit txtQvMassflowUnitMin;
        private DTGLabelTextUnit txtQvMassFlowPer;
        private DTGLabelTextUnit txtQvMassflowUnit;
        private DTGLabelTextUnit txtTemperaturePer;
        private DTGLabelTextUnit txtTemperatureUnit;
        private GroupBox groupBox4;
        private GroupBox groupBox3;
        private DTGLabelTextUnit txtDensityPercentage;
        private GroupBox grpIOut;
        private DTGLabelTextUnit txtCurrentOut3132Uco;
        private DTGLabelTextUnit txtCurrentOutV3V4;
        private DTGLabelTextUnit txtCurrentOutV1V2;
        private DTGLabelTextUnit txtDensityUnit;
        private GroupBox grpDigitalOutput4142;
        private DTGLblCmbUnit cboDO4142Logic;
        private GroupBox grpDigitalOutput5152;
        private DTGLblCmbUnit cboDO5152Logic;
        private DTGLabelTextUnit txtDO4142Frequency;
        private GroupBox grpDigitalInputV1V2;
        private DTGLblCmbUnit cboDigitalInputLogic;
        private GroupBox grpDigitalOutputV1V2;
        private DTGLblCmbUnit cboDOV1V2Logic;
        private DTGLabelTextUnit txtDO25152Pulse;
        private DTGLabelTextUnit txtDO4142Pulse;
        private TableLayoutPanel tableLayoutPanel1;
        #endregion
        #endregion
        #region public Constructor
        /// <summary>
        ///UserControl Constructor
        /// </summary>
        public Simulation()
        {
            // Must run first, because every statement below touches dtgHeaderBar1, splitContainer1
            // or combo controls that it creates.
            InitializeComponent();
            //Subscribing all the method to the ToolStrip menu Items

            dtgHeaderBar1.IdentficationToolStripMenuItem.Click +=
                DTmIdentficationToolStripMenuItemClick;
            dtgHeaderBar1.NavigationToolStripMenuItem.Click +=
                DTmNavigationToolStripMenuItemClick;
            // Both items start checked, so ShowHeaderBar's first branch applies as long as the
            // toolbar item is also checked.
            dtgHeaderBar1.NavigationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.ToolBarToolStripMenuItem.Click +=
                DTmToolBarToolStripMenuItemClick;
            // The navigation panel starts hidden; ShowNavigation is what collapses or expands it
            // later.
            splitContainer1.Panel1Collapsed = true;
            // The print button and the print menu item share one handler.
            dtgHeaderBar1.PrintButtonClick += DtgHeaderBar1PrintButtonClick;
            dtgHeaderBar1.PrintToolStripMenuItem.Click += DtgHeaderBar1PrintButtonClick;
            // Help from the menu item, the header button and the control's own HelpRequested event
            // (F1) all reach the same handler.
            dtgHeaderBar1.HelpDTMToolStripMenuItem.Click +=
                   DtgHeaderBar1HelpButtonClick;
            dtgHeaderBar1.HelpButtonClick += DtgHeaderBar1HelpButtonClick;
            _objHelp = new DRAVEVIO.DTM500.Library.DlgHelp();
            this.HelpRequested +=
                 DtgHeaderBar1HelpButtonClick;
            dtgHeaderBar1.CloseToolStripMenuItem.Click +=
                DTmCloseToolStripMenuItemClick;
            dtgHeaderBar1.AboutToolStripMenuItem.Click +=
                DTmAboutToolStripMenuItemClick;
            // These entries are hidden, so their actions cannot be reached from this view's menu.
            dtgHeaderBar1.NewToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ImpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ExpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.LoadFromDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsCrtnStngAllToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsDftStngToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ViewSettingToolStripMenuItem.Visible = false;
            // Runs after InitializeComponent because it sets widths on the combo controls.
            InitSize();
      }

        #endregion
        #region Component Registration
        /// <summary>
        /// Method for registering the component
        /// </summary>
        /// <param name="type">Contains the type of the component</param>
        [ComRegisterFunction,ComVisible(false)]
        static void RegisterFunction(Type type)
        {
            // Only SecurityException is caught here; any other exception reaches the caller
            // performing the registration.
            try
            {
                // Opens HKCR\CLSID\{guid} for writing, with the "B" format adding braces; if the
                // key does not exist, all of the writing below is skipped.
                var rkey = Registry.ClassesRoot.OpenSubKey("CLSID\\" + type.GUID.ToString("B"), true);
                if (rkey != null)
                {
                    // An empty "Control" subkey is the COM convention that lists the class as an
                    // ActiveX control.
                    rkey.CreateSubKey("Control");
                    rkey.CreateSubKey(@"Implemented Categories\{40FC6ED4-2438-11CF-A3DB-080036F12502}");
                    var rkeyMscStatus = rkey.CreateSubKey("MiscStatus");
                    if (rkeyMscStatus != null)
                    {
                        // An empty value name sets the key's default value, written here as a
                        // string.
                        rkeyMscStatus.SetValue("", "131457");
                    }
                    var rkeyTypeLib = rkey.CreateSubKey("TypeLib");
                    if (rkeyTypeLib != null)
                    {
                        // The default value of TypeLib is the assembly's type library GUID, in the
                        // same braced format.
                        rkeyTypeLib.SetValue("",
                                             Marshal.GetTypeLibGuidForAssembly(type.Assembly).ToString("B"));
                    }
                }

                var info = CultureInfo.InvariantCulture;


                var v = type.Assembly.GetName().Version;

                Microsoft.Win32.RegistryKey versionKey;
                if (rkey != null)
                {
                    versionKey = rkey.CreateSubKey("Version");
                    if (versionKey != null)
                    {
                        versionKey.SetValue("",
                            v.Major.ToString(info) + "." + v.Minor.ToString(info));
                    }
                    rkey.Close();
                }
            }
            catch (System.Security.SecurityException) { }
        }
        /// <summary>
        /// Method for unregistering the component
        /// </summary>
        /// <param name="type">Contains the type of the component to be unregistered</param>
        [ComVisible(false),ComUnregisterFunction]
        static void Unregisterfunction(Type type)
        {
            try
            {
                // Removes the whole CLSID\{guid} tree; ArgumentException, thrown when the key is
                // absent, is caught, so unregistering a class that is not registered does nothing.
                Registry.ClassesRoot.DeleteSubKeyTree("CLSID\\" + type.GUID.ToString("B"));
            }
            catch (System.Security.SecurityException) { }
            catch (System.ArgumentException) { }
        }
        #endregion
        #region UI Methods
        /// <summary>
        /// Refresh Strings in UI if Culture is Changed by User at Run time
        /// </summary>
        private void RefreshUI()
        {
            // If _objAlwaysView has not been set, the NullReferenceException is caught and logged
            // with its stack trace, and the labels keep their previous text.
            try
            {
                lblWindowName.Text = _objAlwaysView.LoadResString("SIMULATION");
                grpDigitalOutput4142.Text = _objAlwaysView.LoadResString("DIGITALOUTPUT1");
                grpDigitalOutput5152.Text = _objAlwaysView.LoadResString("DIGITALOUTPUT2");
            }
            catch (NullReferenceException ex)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR, ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Initialises the dropdown fields to the default value
        /// </summary>
        private void InitSize()
        {
            // All five combos get the same fixed width from COMBO_WIDTH.
            cboDO4142Logic.ComboWidth = COMBO_WIDTH;
            cboDO5152Logic.ComboWidth = COMBO_WIDTH;
            cboDOV1V2Logic.ComboWidth = COMBO_WIDTH;
            cboSimulationMode.ComboWidth = COMBO_WIDTH;
            cboDigitalInputLogic.ComboWidth = COMBO_WIDTH; 
        }
        /// <summary>
        /// Disabling and Enabling the property of DtgHeaderBar
        /// </summary>
        private void EnableDisabledtgHeaderBarButtons()
        {
            // All three header options are switched off first; only navigation can be switched
            // back on by the check below, and the control is then resized to a fixed 760 by 560.
            dtgHeaderBar1.EnableNavigationButton = false;
            dtgHeaderBar1.VisibleButtonDevice = false;
            dtgHeaderBar1.VisibleButtonDataBase = false;
            // Nothing fills this tree, so node zero is looked at only when there is one.
            // Navigation is enabled only when that root has children.
            if (radTreeView1.Nodes.Count > 0)
            {
                if (radTreeView1.Nodes[0].Nodes.Count > 0)
                {
                    dtgHeaderBar1.EnableNavigationButton = true;
                }
            }

            //Changing the size of the UserControl
            Size = new System.Drawing.Size(760, 560);
        }
        /// <summary>
        /// Passivating the Applet
        /// </summary>
        private void SaveChanges()
        {
            // Stays Unknown when there is no item handler, and that state falls through the switch
            // without any action.
            var objDataState = DataState.Unknown;

            if (dtgCtrlItemHandler1 != null)
            {
                objDataState = dtgCtrlItemHandler1.ControlDataModifiedStatus();
            }

            switch (objDataState)
            {
                // On Yes the pending edits are discarded; on No they are left untouched and
                // nothing is written.
                case DataState.Invalid:
                    {
                        var objDialogResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("DTM_MBOX_INVALID_DATA"),
                                                            MessageBoxButtons.YesNo,
                                                            MessageBoxIcon.Question,
                                                            MessageBoxDefaultButton.Button1,
                                                            (MessageBoxOptions)0, _objAlwaysView.LoadResString("DTM_INVALID_DATA"),
                                                            "", 0);
                        if (objDialogResult == DialogResult.Yes && dtgCtrlItemHandler1 != null)
                        {
                            dtgCtrlItemHandler1.DiscardDataChanges();
                        }
                        break;
                    }
                // Edits are committed before the download sequence is forced; the sequence is
                // forced even when the item handler is null.
                case DataState.Dirty:
                    {
                        if (dtgCtrlItemHandler1 != null)
                        {
                            dtgCtrlItemHandler1.CommitDataChanges();
                        }

                        // Only the MINT_VERSION transmitter type gets the alternative sequence
                        // name; every other type uses "Simulation_Download".
                        if (_objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.MINT_VERSION)
                        {
                            _objAlwaysView.ForceSequence("Simulation_Download_FCX4xx_Version");
                        }
                        else
                        {
                            _objAlwaysView.ForceSequence("Simulation_Download");
                        }
                    }
                    break;
                // A clean or unknown state needs neither a commit nor a download.
                case DataState.Clean:
                    break;
                case DataState.Unknown:
                    break;
            }
        }
        /// <summary>
        /// To Enable and disable menu toolbar property items
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DTmToolBarToolStripMenuItemClick(object sender, EventArgs e)
        {
           
            // The new check state of the toolbar item is read by ShowHeaderBar.
            ShowHeaderBar();
        }

        /// <summary>
        /// To Enable and disable menu identification property items
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void DTmIdentficationToolStripMenuItemClick(object sender, EventArgs e)
        {
           
            // Copies the menu item's check state to the header bar's identification button before
            // the layout is recomputed.
            if (dtgHeaderBar1.IdentficationToolStripMenuItem.Checked)
                dtgHeaderBar1.CheckIdentificationButton = true;
            else
                dtgHeaderBar1.CheckIdentificationButton = false;
            ShowHeaderBar();
        }
        /// <summary>
        /// To Show the Header Bar
        /// </summary>
        private void ShowHeaderBar()
        {
            // Each of the four check-state combinations sets a different header bar property; for
            // example, toolbar unchecked with identification checked sets ShowMenuAndIdent to
            // true. An indeterminate state matches no branch and changes nothing.
            if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked &&
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
            {
                dtgHeaderBar1.ShowMenuAndIdent = false;
            }
            else if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked &&
                 dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
            {
                dtgHeaderBar1.ShowMenuAndTool = true;
            }

            else if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Unchecked &&
                 dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Unchecked)
            {
                dtgHeaderBar1.ShowOnlyMenuBar = true;
            }
            else if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Unchecked &&
                 dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
            {
                dtgHeaderBar1.ShowMenuAndIdent = true;
            }
        }
        /// <summary>
        /// Cleaning up all the resources used to avoid memory leakage and crashing
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // This guard makes Cleanup safe to call more than once.
                if (_blnDisposed)
                {
                    return; //It means that if the function is called again, as it is already called that will be returned.
                }
                // Release order: the item handler unregisters first, then the view is removed from
                // the applet item manager, then the events are detached.
                if (dtgCtrlItemHandler1 != null)
                {
                    dtgCtrlItemHandler1.UnRegister();
                }

                if (_objSvItems != null)
                {
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                }

                if (_objAlwaysView != null)
                {
                    //Deregistering from events FDTLockStatus and UserLevel Modified
                    _objAlwaysView.UserLevelUpdate -= ObjAlwaysViewUserLevelUpdate;
                    // The FDTLockStatus event shares the user-level handler, so both subscriptions
                    // are removed with the same delegate.
                    _objAlwaysView.FDTLockStatus -= ObjAlwaysViewUserLevelUpdate;
                    _objAlwaysView.OnCultureChanged -= objAlwaysView_OnCultureChanged;
                    _objAlwaysView = null;
                }

                // _blnDisposed is set only if no exception happens before this point; after a
                // caught NullReferenceException it stays false, so a later call tries again.
                _objFDTManagerRef = null;
                dtgCtrlItemHandler1 = null;
                _blnDisposed = true;
                _objDlg = null;
            }
            catch (NullReferenceException)
            {
            }
            finally
            {
                // After a normal run _objSvItems is already null and nothing happens here; if an
                // exception cut the try block short, the release is tried once more.
                if (_objSvItems != null)
                {
                    _objSvItems.AppletItemManager.fncUnRegisterView(this);
                    _objSvItems.Dispose();
                    _objSvItems = null;
                }
            }
        }
        /// <summary>
        /// To collapse and expand the panel 1(navigation panel) accrdingly according to user input
        /// </summary>
        /// <param name="show">true if the navigation panel should be shown, else false</param>
        private void ShowNavigation(bool show)
        {
           
            // Equivalent to setting Panel1Collapsed to !show.
            if(show)
            {
                splitContainer1.Panel1Collapsed = false;
            }
            else
            {
                 splitContainer1.Panel1Collapsed = true;
            }
        }

        /// <summary>
        /// All controls are disabled
        /// </summary>
        private void DisableAllControls()
        {
            // Turns off every simulation input, so that ShowControl can then enable just the set
            // for the current mode.
            txtDensityPercentage.Enabled = false;
            txtDensityUnit.Enabled = false;
            txtCurrentOut3132Uco.Enabled = false;
            txtCurrentOutV1V2.Enabled = false;
            txtCurrentOutV3V4.Enabled = false;
            cboDigitalInputLogic.Enabled = false;
            cboDOV1V2Logic.Enabled = false;
            txtQmMassFlowPerMax.Enabled = false;
            txtQmMassFlowPerMin.Enabled = false;
            txtQmMassFlowPercentage.Enabled = false;
            txtQmMassFlowUnit.Enabled = false;
            txtQmMassFlowUnitMax.Enabled = false;
            txtQmMassFlowUnitMin.Enabled = false;
            txtQvMassFlowPer.Enabled = false;
            txtQvMassFlowPerMax.Enabled = false;
            txtQvMassFlowPerMin.Enabled = false;
            txtQvMassflowUnit.Enabled = false;
            txtQvMassflowUnitMax.Enabled = false;
            txtQvMassflowUnitMin.Enabled = false;
            txtTemperaturePer.Enabled = false;
            txtTemperatureUnit.Enabled = false;
            cboDO4142Logic.Enabled = false;
            cboDO5152Logic.Enabled = false;
            txtDO25152Pulse.Enabled = false;
            txtDO4142Pulse.Enabled = false;
            txtDO4142Frequency.Enabled = false;
        }

        /// <summary>
        /// Sets the Simulation Mode of the Dtm.
        /// </summary>
        private void ShowControl()
        {
            // Everything is disabled before the switch, so a mode outside 1 to 15, such as 0,
            // leaves all inputs disabled. For example, mode 2 enables only the three Qm percentage
            // fields.
            var intSimulationMode = DTMHelper.GetUIntObjectValue("Coordinator_simulationMode", false);
            DisableAllControls();
            switch (intSimulationMode)
            {
                case 1:
                    txtQmMassFlowUnit.Enabled = true;
                    txtQmMassFlowUnitMax.Enabled = true;
                    txtQmMassFlowUnitMin.Enabled = true;
                    break;
                case 2:
                    txtQmMassFlowPerMax.Enabled = true;
                    txtQmMassFlowPerMin.Enabled = true;
                    txtQmMassFlowPercentage.Enabled = true;
                    break;
                case 3:
                    txtQvMassflowUnit.Enabled = true;
                    txtQvMassflowUnitMax.Enabled = true;
                    txtQvMassflowUnitMin.Enabled = true;
                    break;
                case 4:
                    txtQvMassFlowPer.Enabled = true;
                    txtQvMassFlowPerMax.Enabled = true;
                    txtQvMassFlowPerMin.Enabled = true;
                    break;
                case 5:
                    txtDensityUnit.Enabled = true;
                    break;
                case 6:
                    txtDensityPercentage.Enabled = true;
                    break;
                case 7:
                    txtTemperatureUnit.Enabled = true;
                    break;
                case 8:
                    txtTemperaturePer.Enabled = true;
                    break;
                // Modes 12 and 13 enable the logic and pulse inputs of the two digital output
                // groups; only mode 12 also enables a frequency field.
                case 12:
                    cboDO4142Logic.Enabled = true;
                    txtDO4142Pulse.Enabled = true;
                    txtDO4142Frequency.Enabled = true;
                    break;
                case 13:
                    cboDO5152Logic.Enabled = true;
                    txtDO25152Pulse.Enabled = true;
                    break;
                case 14:
                    cboDOV1V2Logic.Enabled = true;
                    break;
                // The order of the cases has no effect; modes 9 to 11 are listed after 15 and each
                // selects one current output.
                case 15:
                    cboDigitalInputLogic.Enabled = true;
                    break;
                case 9:
                    txtCurrentOut3132Uco.Enabled = true;
                    break;
                case 10:
                    txtCurrentOutV1V2.Enabled = true;
                    break;
                case 11:
                    txtCurrentOutV3V4.Enabled = true;
                    break;
            }
        }
        /// <summary>
        /// Method responsible for chommging the Group Box name visibility
        /// </summary>
        private void GroupBoxNameChange()
        {
            // A slot value of 1, 2 or 3 decides which groups and fields appear below; any other
            // value shows none of them.
            uint UiOptionCardSlot1 = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot1", false);
            uint UiOptionCardSlot2 = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot2", false);
            uint UiOutputMapCurrentO2 = DTMHelper.GetUIntObjectValue("Coordinator_outputMappingCO2", false);
            uint UiOutputMapCurrentO3 = DTMHelper.GetUIntObjectValue("Coordinator_outputMappingCO3", false);
            // Everything optional is hidden first, so each call starts from the same state
            // whatever the previous values were.
            txtCurrentOutV1V2.Visible = false;
            txtCurrentOutV3V4.Visible = false;
            grpDigitalOutputV1V2.Visible = false;
            grpDigitalInputV1V2.Visible = false;
            if (UiOptionCardSlot1 == 2)
            {
                grpDigitalInputV1V2.Text = _objAlwaysView.LoadResString("DIGITALINPUT1");
                grpDigitalInputV1V2.Visible = true;
            }
            // If both slots hold 2, this later assignment overwrites the slot 1 text, and the slot
            // 2 label is shown.
            if (UiOptionCardSlot2 == 2)
            {
                grpDigitalInputV1V2.Text = _objAlwaysView.LoadResString("DIGITALINPUTOPCARD2");
                grpDigitalInputV1V2.Visible = true;
            }
            if (UiOptionCardSlot1 == 3)
            {
                grpDigitalOutputV1V2.Text = _objAlwaysView.LoadResString("DIGITALOUTPUT3");
                grpDigitalOutputV1V2.Visible = true;
            }
            // As with the input group, slot 2's text wins when both slots hold 3.
            if (UiOptionCardSlot2 == 3)
            {
                grpDigitalOutputV1V2.Text = _objAlwaysView.LoadResString("DIGITALOUTPUT3OPCARD2");
                grpDigitalOutputV1V2.Visible = true;
            }

            // V1V2 current appears only when slot 1 is 1 and the CO2 mapping is non-zero, and V3V4
            // only when slot 2 is 1 and the CO3 mapping is non-zero. For example, slot1=1,
            // slot2=3, CO2=4 shows V1V2, hides V3V4 and shows the digital output group with the
            // card 2 label.
            if (UiOptionCardSlot1 == 1 && UiOptionCardSlot2 == 1)
            {
                if (UiOutputMapCurrentO2 != 0)
                {
                    txtCurrentOutV1V2.Visible = true;
                }
                if (UiOutputMapCurrentO3 != 0)
                {
                    txtCurrentOutV3V4.Visible = true;
                }
            }
            else if (UiOptionCardSlot1 == 1 && UiOptionCardSlot2 != 1)
            {
                if (UiOutputMapCurrentO2 != 0)
                {
                    txtCurrentOutV1V2.Visible = true;
                }
                txtCurrentOutV3V4.Visible = false;
            }
            else if (UiOptionCardSlot1 != 1 && UiOptionCardSlot2 == 1)
            {
                txtCurrentOutV1V2.Visible = false;
                if (UiOutputMapCurrentO3 != 0)
                {
                    txtCurrentOutV3V4.Visible = true;
                }
            }
        }
        #endregion
    }
}
