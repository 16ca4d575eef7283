/*
 * Hosts the diagnosis screen as a view inside an FDT frame. Init relies on objSvItems and objDlg,
 * which only IView.SetAppletItemManagRef assigns; that method builds the item set, registers the
 * connect, release and lock items and connects. Init then fetches the always-view, registers and
 * starts this view, and runs its setup steps on the UI thread. A tree on the left picks which of
 * six child panels ShowControl makes visible, and the key it records in strControlName decides
 * what OK, Apply and Cancel do. NotifyChanged reacts to connection, release and lock changes, and
 * PrepareToRelease followed by Cleanup tears everything down.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Jigfdt.Fdt100;
using DRAVEVIO.DTM500.Library;
using GALNOBEX.Src;


namespace CYVAREX.Src.Diagnosis
{

    /// <summary>
    /// Diagnosis
    /// </summary>
    public sealed partial class Diagnosis: UserControl, IResource, IContextHelp, IDtmActiveXControl, IView
    {
        #region "CONSTANTS"
        /// <summary>
        /// Source name for the trace messages in the constructor and for the log lines written by
        /// the from-device handler.
        /// </summary>
        private const string COMPONENT_NAME = "DRAVEVIO DTM Cor_IF HART -> Diagnosis";
        #endregion


        #region "BINDINGS DECLARATION"
        /// <summary>
        /// Item set for this view, created in SetAppletItemManagRef and set to null again in
        /// Cleanup's finally block; until then NotifyChanged returns FAILED and the help and close
        /// calls that use it throw.
        /// </summary>
        private DTGSVItems objSvItems;
        /// <summary>
        /// Taken from the dtm passed to Init and cleared in Cleanup; the audit trail call in
        /// IResource goes through it.
        /// </summary>
        private IFDTManagerCallback objFDTManagerRef;
        /// <summary>
        /// Assigned first in SetAppletItemManagRef and again in Init from the FDT manager; views
        /// are registered with it in RegisterSubControls and when printing.
        /// </summary>
        private IAppletItemManager objAppletItemManager;
        /// <summary>
        /// Process-wide debugger helper instance, fetched once in the constructor before the first
        /// trace call.
        /// </summary>
        private readonly DTGDebuggerHelper objDebugHelper;
        /// <summary>
        /// Set in Init by casting the start-always callback, so it stays null if that object is not
        /// an IAlwaysView; it supplies localized strings, user level, lock status and sequences,
        /// and is cleared in Cleanup.
        /// </summary>
        private IAlwaysView objAlwaysView;
        /// <summary>
        /// Dialog singleton fetched in SetAppletItemManagRef, used for message boxes and for the
        /// error shown by CloseOnError.
        /// </summary>
        private IDlg objDlg;
        /// <summary>
        /// This control cast to IView, kept in a field because the register and start calls take it
        /// by ref.
        /// </summary>
        private IView objIView;
        /// <summary>
        /// Created in the constructor; shows help for the file named by the item set.
        /// </summary>
        private IDlgHelp objHelp;
        #endregion

        #region "DECLARATION"
        /// <summary>
        /// Invoke id from Init, stored only after the view was registered and started; CloseActivex
        /// and the About request send it back to the frame.
        /// </summary>
        private string strInvokeID;
        /// <summary>
        /// Set at the end of Cleanup's try block so a second Cleanup call returns before
        /// unregistering anything again.
        /// </summary>
        private bool blnDisposed;
        /// <summary>
        /// English key of the panel last chosen by ShowControl, such as "Diagnosis Overview";
        /// ConditionalDownload and the cancel handler branch on it, and it is also looked up as a
        /// resource id to find its tree node.
        /// </summary>
        private string strControlName;
        /// <summary>
        /// Caption text built by ShowControl: the localized root name, a separator and the
        /// localized panel name.
        /// </summary>
        private string strDisplay;
        /// <summary>
        /// Mirrors the connect item; NotifyChanged enables or disables the whole control from it,
        /// and SetAppletItemManagRef connects only while it is false.
        /// </summary>
        private bool blnConnected;
        private List<string> lsttreeNodes = new List<string>();
        /// <summary>
        /// Tree node of the panel now shown, drawn in bold; null until ShowControl first finds a
        /// matching node.
        /// </summary>
        private Telerik.WinControls.UI.RadTreeNode lastSelectedNode;
        /// <summary>
        /// Context help id returned by IContextHelp; stays 0 until ShowControl shows a known panel.
        /// </summary>
        int intHelpIndex = 0;
        private IAsyncResult objAsyncRestult;
        /// <summary>
        /// Lock flag read from the "&amp;&amp;private_Fdt&amp;&amp;Locked" item, both by
        /// ApplyUserAccess and by NotifyChanged when that item changes.
        /// </summary>
        private bool blnFdtLocked = false;
        #endregion
        #region "INITIALIZATION"
        /// <summary>
        /// 
        /// </summary>
        public Diagnosis()
        {

            // The helper must exist before the first trace message below.
            objDebugHelper = DRAVEVIO.DTM500.Library.DTGDebuggerHelper.GetInstance;
            objDebugHelper.DTGTraceMessage(COMPONENT_NAME,
                                  DRAVEVIO.DTM500.Library.Severity.SeverityInfo, "Inside Diagbosis Constructor");


            // Creates dtgHeaderBar1 and the other controls, so it must run before any of their
            // events are hooked or properties set.
            InitializeComponent(); 
           

            //  set up for Header Bar Menus
            dtgHeaderBar1.IdentficationToolStripMenuItem.Click += this.dTMIdentficationToolStripMenuItem_Click;
            // The navigation and identification menu items start checked, so their first click
            // unchecks them.
            dtgHeaderBar1.NavigationToolStripMenuItem.Click += this.dTMNaviagationToolStripMenuItem_Click;
            dtgHeaderBar1.NavigationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.IdentficationToolStripMenuItem.Checked = true;
            dtgHeaderBar1.ToolBarToolStripMenuItem.Click += this.dTMToolBarToolStripMenuItem_Click;
            dtgHeaderBar1.HelpDTMToolStripMenuItem.Click += this.dtgHeaderBar1_HelpButtonClick;
            dtgHeaderBar1.HelpButtonClick += this.dtgHeaderBar1_HelpButtonClick;
            // The navigation pane stays collapsed until MakeTree finds child nodes to show in it.
            this.splitContainer1.Panel1Collapsed = true ;
            // The toolbar print button and the print menu item share one handler.
            dtgHeaderBar1.PrintButtonClick += this.dtgHeaderBar1_PrintButtonClick;
            dtgHeaderBar1.PrintToolStripMenuItem.Click  += this.dtgHeaderBar1_PrintButtonClick;
            // Closing from the menu discards pending edits before closing, unlike the OK button.
            dtgHeaderBar1.CloseToolStripMenuItem.Click += this.dTMCloseToolStripMenuItem_Click;

            // Disable visibility of menu options, not needed by DTM
            dtgHeaderBar1.NewToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ImpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ExpFileToolStripMenuItem.Visible = false;
            dtgHeaderBar1.LoadFromDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsCrtnStngAllToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsDftStngToolStripMenuItem.Visible = false;
            dtgHeaderBar1.UsToolStripMenuItem.Visible = false;
            dtgHeaderBar1.ViewSettingToolStripMenuItem.Visible = false;

            // Disable visibility of tool bar buttons, not needed by DTM
            dtgHeaderBar1.VisibleButtonDevice         = false;
            dtgHeaderBar1.VisibleButtonDataBase = false;

            //Since device and database buttons are not visible, initialize to disabled
            dtgHeaderBar1.EnableToDeviceButton = false;
            // Only the from-device button stays enabled; it starts the ReadDiagnosisSettings
            // sequence.
            dtgHeaderBar1.EnableFromDeviceButton = true;
            dtgHeaderBar1.EnableButtonDataBase = false;
            dtgHeaderBar1.EnableButtonDevice = false;
            dtgHeaderBar1.CheckIdentificationButton = false ;


            // Initilaize the Helper Reference.
            this.objHelp =   new   DRAVEVIO.DTM500.Library.DlgHelp();

            // F1 on the control goes to the same handler as the Help button and menu item.
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.dtgHeaderBar1_HelpButtonClick);

            this.dtgHeaderBar1.CheckIdentificationButton = false ;

            // About opens a separate view through items set on the frame, not a dialog owned by
            // this control.
            dtgHeaderBar1.AboutToolStripMenuItem.Click += this.dTMAboutToolStripMenuItem_Click;
            objDebugHelper.DTGTraceMessage(COMPONENT_NAME, 
                Severity.SeverityInfo, "End of Diagnosis Constructor");
            
        }
        
        #endregion

        #region "FDT METHODS"
        /// <summary>
        /// 
        /// </summary>
        /// <param name="invokeId"></param>
        /// <param name="functionCall"></param>
        /// <param name="dtm"></param>
        /// <returns></returns>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            // Only a NullReferenceException is caught. Once the always-view and the dialog are set,
            // such a failure shows an error and closes the view through the cancel path.
            try
            {
                // Retrieve the IFDTManager interface pointer from the main FDT executable
                if (dtm == null) { return false; }
                // If dtm does not implement IFDTManagerCallback, the cast gives null and the next
                // call throws. Init then returns false below.
                objFDTManagerRef = dtm as IFDTManagerCallback;

                // Registration result; a false here ends Init before the applet item manager is
                // fetched.
                bool blnSettings = false;
                // The start-always callback is cast with "as", so a wrong type leaves
                // objAlwaysView null instead of throwing here.
                IDTMStartAlwaysCallback objStartAlways = objFDTManagerRef.FetchStartAlwaysView();
                objAlwaysView = objStartAlways as IAlwaysView;
                //Register this view as an sv4 view ( for parametrization ) 
                objIView = (IView)this;
                // Registers this control with the frame for the given invoke id and function call;
                // objIView goes by ref.
                blnSettings = objFDTManagerRef.InvokeSVAppletRegisterView(ref objIView, invokeId, functionCall);
                if (blnSettings == false)
                {
                    objDebugger.DTGTraceMessage(this.Name, Severity.SeverityError, "IDtmActiveXControl.Init failed");
                    return false;
                }

                // Retrieve the AppletItemManager
                objAppletItemManager = objFDTManagerRef.FetchAppletItemmanager();

                //and start the view in GUI-ItemHandler as validation view
                DRAVEVIO.DTM500.Library.GeneralCodes objResult = objAppletItemManager.fncStartFormbyRef(ref objIView, "CYVAREX.Src.Diagnosis.Diagnosis");
                // Any result other than NO_ERROR from starting the form makes Init return false
                // before strInvokeID or the shared helper fields are set.
                if (objResult != GeneralCodes.NO_ERROR )
                {
                    return false;
                }
                // Stored only once the view is started; the close, About and release paths all
                // send it back to the frame.
                strInvokeID = invokeId;
                // These three references go into DTMHelper's static fields so they are shared with
                // DTMHelper's static calls used in this class.
                DTMHelper._objAlwaysView = objAlwaysView;
                DTMHelper.objSvItems = objSvItems;
                DTMHelper.objDlg = objDlg;

                //Register item with controls for sync
                if (dtgCtrlItemHandler1 != null) { dtgCtrlItemHandler1.Register(objAppletItemManager, this); }

                //Configure gui via always view
                if (this.InvokeRequired)
                {
                    // When called off the UI thread each setup step is queued with BeginInvoke;
                    // the queued calls run later in the order posted, after Init has already
                    // returned true, and their exceptions are not caught by Init's catch.
                    this.BeginInvoke((MethodInvoker)delegate () { RegisterSubControls(); });
                }
                else
                {
                    RegisterSubControls();
                }

                //check language settings
                UpdateDisplay();
                // MakeTree runs after UpdateDisplay and before SetInitialGUI, because ShowControl
                // looks for the tree nodes that MakeTree creates in order to bold the chosen one.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke((MethodInvoker)delegate () { MakeTree(); });
                }
                else
                {
                    MakeTree();
                }

                if (this.InvokeRequired)
                {
                    this.BeginInvoke((MethodInvoker)delegate () { SetInitialGUI(); });
                }
                else
                {
                    SetInitialGUI();
                }
                // CheckAccess sets the button row from the frame lock status and user level once;
                // later lock item changes go through ApplyUserAccess instead.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke((MethodInvoker)delegate () { CheckAccess(); });
                }
                else
                {
                    CheckAccess();
                } 

                // NamurUpdated is reset to 0 before the initial upload; ShowControl later writes 3
                // for the overview and 2 for the NE 107 panel.
                DTMHelper.PutItemValue("NamurUpdated", 0, DataType.TYPE_INT32);
                if (this.InvokeRequired)
                {
                    this.BeginInvoke((MethodInvoker)delegate () { StartUpload(); });
                }
                else
                {
                    // Starts the same ReadDiagnosisSettings sequence as the from-device button.
                    StartUpload();
                }

                if (!this.InvokeRequired)
                {
                    // 571 + 73 gives 644, the height the designer gives this control, so on the UI
                    // thread the view is sized to its designed 758 by 644.
                    this.Size = new System.Drawing.Size(758, 571 + 73);
                }

                return true;
            }
            //otherwise close the dtm
            catch (System.NullReferenceException ex)
            {
                // A failure before the always-view and the dialog were set leaves nothing to show
                // the error with, so Init only reports it.
                if (objAlwaysView == null || objDlg == null)
                    return false;
                // With the always-view and dialog available, the error is shown and the cancel
                // handler closes the view.
                CloseOnError(ex, "IDtmActiveXControl.Init failed");
                return false;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        bool IDtmActiveXControl.PrepareToRelease()
        {
            // If simulation is still on, the user is told about it, pending data is committed and
            // simulation is switched off, on the UI thread and before ClearAll and Cleanup, which
            // run whatever the answer.
            if (diagnosisOverview1.blnSimlnMode)
            {
                // The box has only an OK button, so the commit and switch-off below follow
                // whenever it returns OK.
                if (objDlg.DTGMessageBox(objAlwaysView.LoadResString("DTM_INFRMN_SIMLN"), MessageBoxButtons.OK,
                    MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification, objAlwaysView.LoadResString("DTM_INFORMATION"),
                    "", 0) == System.Windows.Forms.DialogResult.OK)
                {
                    // Pending edits are committed before simulation is switched off.
                    dtgCtrlItemHandler1.CommitDataChanges();
                    if (this.InvokeRequired)
                    {
                        // Invoke, unlike BeginInvoke, waits until the switch-off has run on the UI
                        // thread, so ClearAll and Cleanup below come after it.
                        this.Invoke((MethodInvoker)delegate () { diagnosisOverview1.SwitchOffSimulation(); });
                    }
                    else
                    {
                        diagnosisOverview1.SwitchOffSimulation();
                    }

                }
            }
            // ClearAll runs here and again in Cleanup's finally block while objSvItems is still
            // set.
            diagnosisOverview1.ClearAll();
            Cleanup();
            return true;
        }
        #endregion

        #region "EVENT HANDLER"

        #region "NAVIGATION CONTROL"


        /// <summary>
        /// Show/Hide Navigation Click
        /// </summary>
        /// <param name="sender">
        /// Objec sender
        /// </param>
        /// <param name="e">
        /// EventArgs e
        /// </param>
        private void dtgHeaderBar1_HideNavClick(object sender, EventArgs e)
        {
            // The header bar has already toggled its button state; the menu check and the split
            // panel are brought into line with it.
            if (dtgHeaderBar1.CheckNavigationButton)
            {
                dtgHeaderBar1.NavigationToolStripMenuItem.CheckState =
                        System.Windows.Forms.CheckState.Checked;
                ShowNavigation(true);
            }
            else
            {
                dtgHeaderBar1.NavigationToolStripMenuItem.CheckState =
                    CheckState.Unchecked;
                ShowNavigation(false);
            }

        }
        /// <summary>
        /// download data from device to DTM 
        /// </summary>
        /// <param name="sender">
        /// </param>
        /// <param name="e">
        /// </param>
        private void DtgHeaderBar1FromDeviceClick(object sender, EventArgs e)
        {
            try
            {
                // ForceSequence returns a code instead of throwing, so a failed start is only
                // logged; a null objAlwaysView throws and closes the view with the update-failed
                // message.
                DRAVEVIO.DTM500.Library.GeneralCodes objResult = objAlwaysView.ForceSequence("ReadDiagnosisSettings");
                if (objResult != GeneralCodes.NO_ERROR)
                {
                    // Both outcomes are written through LogError, so the success line appears in
                    // the error log too.
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(Diagnosis.COMPONENT_NAME, " Error in Starting Sequence");
                }
                else
                {
                    DRAVEVIO.DTM500.Library.DebugTrace.LogError(Diagnosis.COMPONENT_NAME, "Started Sequence Parametrize_Upload succesfully");
                }
            }
            catch (System.NullReferenceException ex)
            {
                CloseOnError(ex, "DTM_UPDATE_FAILED");
            }
        }

        
        

        /// <summary>
        /// Show the help
        /// </summary>
        /// <param name="sender">
        /// Object Sender
        /// </param>
        /// <param name="e">
        /// </param>
        private void dtgHeaderBar1_HelpButtonClick(object sender, System.EventArgs e)
        {
            try
            {
                // A NullReferenceException here, for example before objSvItems or objAlwaysView
                // exist, is swallowed and no help is shown.
                string strHelpFile = objSvItems.FetchHelpFileName();
                // The frame country code is converted to an int to select the help language.
                this.objHelp.ShowHelp(this, Convert.ToInt32(this.objAlwaysView.GetCountryCode),
                    strHelpFile);
            }
            catch (System.NullReferenceException)
            {
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dTMNaviagationToolStripMenuItem_Click(object sender, System.EventArgs e)
        {

            // The menu item has already toggled its check; the toolbar button and the split panel
            // follow it.
            if (dtgHeaderBar1.NavigationToolStripMenuItem.Checked)
            {
                dtgHeaderBar1.CheckNavigationButton = true;
                ShowNavigation(true);
            }
            else
            {
                dtgHeaderBar1.CheckNavigationButton = false;
                ShowNavigation(false);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dTMIdentficationToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The identification toolbar button follows the menu check, then ShowHeaderBar
            // recomputes the header layout.
            if (dtgHeaderBar1.IdentficationToolStripMenuItem.Checked)
            {
                dtgHeaderBar1.CheckIdentificationButton =  true;
            }
            else
            {
                dtgHeaderBar1.CheckIdentificationButton = false ;
            }
            this.ShowHeaderBar();
        }
        #endregion

        #region "ABOUT CONTROL"

        /// <summary>
        /// show the about and copyright notice window
        /// </summary>
        /// <param name="sender">
        /// The Object.
        /// </param>
        /// <param name="e">
        /// The EventArgs.
        /// </param>
        private void dTMAboutToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Passes the invokeid to the about dlg
            DRAVEVIO.DTM500.Library.GeneralCodes functionCode = DTMHelper.PutItemValue("&&private_FDT&&FDT_InvokeId", strInvokeID, DataType.TYPE_STRING);
            // Passes the ViewName to be opened as Active view in the main.
            functionCode = DTMHelper.PutItemValue("&&private_FDT&&ActiveX_Viewname", "DRAVEVIO.DTM500.Library.DTGAbout", DataType.TYPE_STRING);
            // Activex Control to be opened
            functionCode = DTMHelper.PutItemValue("&&private_FDT&&FDT_Operation", "IFdtActiveX::OpenActiveXControlRequest", DataType.TYPE_STRING);

        }


        #endregion

        #region "DIAGNOSIS!!CONTROL"


        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dTMCloseToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            //Discard all modifications to Items
            dtgCtrlItemHandler1.DiscardDataChanges();
            // Pending edits are dropped first so closing leaves no uncommitted item values.
            objSvItems.CloseActivex(strInvokeID);
        }


        private void dtgHeaderBar1_PrintButtonClick(object sender, System.EventArgs e)
        {


            //  Open the Print View Dialog. 
            GeneralCodes intResult;
            // A new print view is created per click and shown only if the applet item manager
            // accepts its registration.
            IView oView = new DTMPrintView();
            intResult = objAppletItemManager.fncRegisterView(oView);
            if (intResult == GeneralCodes.NO_ERROR)
            {
                oView.Show();
            }


        }

        /// <summary>
        /// Mechanism to Show / Hide the tool bar
        /// </summary>
        /// <param name="sender">
        /// </param>
        /// <param name="e">
        /// </param>
        private void dTMToolBarToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            ShowHeaderBar();
        }
        #endregion

        #region "BUTTON EVENT HANDLER"

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtgButtonControl1_CancelButtonClick(object sender, EventArgs e)
        {
            // strControlName holds the English name of the shown panel, as ShowControl sets it.
            if (strControlName == "Diagnosis Overview")
            {
                // The overview is in simulation when its active tree label equals the localized
                // simulation text; only then is the user asked before closing.
                if (diagnosisOverview1.strActiveTree == objAlwaysView.LoadResString("DTM_SIMULATION"))
                {
                    // On Yes, edits are committed, simulation is switched off on the UI thread,
                    // then the view closes; on No nothing happens and the view stays open.
                    if (objDlg.DTGMessageBox(objAlwaysView.LoadResString("DIA_STOP_DIAG_SIMLN"),
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.DefaultDesktopOnly,
                                objAlwaysView.LoadResString("DTM_WARNING"), "", 0) == System.Windows.Forms.DialogResult.Yes)
                    {
                        dtgCtrlItemHandler1.CommitDataChanges();
                        if (this.InvokeRequired)
                        {
                            this.Invoke((MethodInvoker)delegate () { diagnosisOverview1.SwitchOffSimulation(); });
                        }
                        else
                        {
                            diagnosisOverview1.SwitchOffSimulation();
                        }

                        objSvItems.CloseActivex(strInvokeID);
                    }
                   
                }
                else
                {
                    // An overview not in simulation closes without committing or discarding edits.
                    objSvItems.CloseActivex(strInvokeID);
                }
            }
            else
            {
                //Push Cancel to all Items
                dtgCtrlItemHandler1.DiscardDataChanges();
               
                // Every other panel, and an empty strControlName, discards pending edits and then
                // closes.
                objSvItems.CloseActivex(strInvokeID);
            }

        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtgButtonControl1_OkButtonClick(object sender, EventArgs e)
        {
            // OK runs the same write as Apply and then closes the view; Apply leaves it open.
            ConditionalDownload();
            objSvItems.CloseActivex(strInvokeID);
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtgButtonControl1_ApplyButtonClick(object sender, EventArgs e)
        {
            ConditionalDownload();
        }

        #endregion
        #region "USER"
        /// <summary>
        /// 
        /// </summary>
        private void ConditionalDownload()
        {
            // Keys with no case here, such as "Event History" and "Diagnosis History", and a null
            // key make Apply and OK write nothing.
            switch (strControlName)
            {
                case "Diagnosis Overview":
                    // The overview writes its simulation values only while its set-simulation flag
                    // is on.
                    if (diagnosisOverview1.blnSetSimulationMode)
                    {
                        diagnosisOverview1.WriteSimulation();
                    }
                    break;
                case "Diagnosis Masking":
                    diagConfiguration1.WriteConfiguration();
                    break;
                case "NE 107 Configuration":
                    // NamurUpdated is reset to 0 before the NE 107 download sequence is started.
                    DTMHelper.PutItemValue("NamurUpdated", 0, DataType.TYPE_INT32);
                    objAlwaysView.StartSequence(GALNOBEX.Src.Constants.SEQUENCE_NAMURCONFIGURATION_DOWNLOAD);                    
                    break;
                case "Diagnosis Settings":
                    // Pending control edits are committed first, then the diagnosis configuration
                    // download sequence is forced.
                    dtgCtrlItemHandler1.CommitDataChanges();
                    objAlwaysView.ForceSequence("Download_DiagConfiguration");
                    break;
            }
        }
        
        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radTreeView1_NodeMouseUp(object sender, Telerik.WinControls.UI.RadTreeViewMouseEventArgs e)
        {
            try
            {
                // The root node is recognized by its localized text; clicking it reselects the
                // last panel's node and changes nothing, and with no such node yet the
                // NullReferenceException is swallowed.
                if (String.Equals(e.Node.Text, objAlwaysView.LoadResString("DTM_DIAGNOSIS")))
                {
                    lastSelectedNode.Selected = true;
                    return;
                }
                // A click on the node already shown, or on a node whose ancestor found by
                // GetParentByDepth(Level - 1) is that node, leaves the panel as it is.
                if (Object.Equals(e.Node, lastSelectedNode) || Object.ReferenceEquals(e.Node.GetParentByDepth(e.Node.Level - 1), lastSelectedNode))
                {
                    return;
                }
                // The node Tag holds the panel key passed to ShowControl; a node without a Tag
                // throws here and the click is ignored.
                String ctrlCommand = e.Node.Tag.ToString();
                if (!string.IsNullOrEmpty(ctrlCommand))
                {
                    ShowControl(ctrlCommand);
                }
            }
            catch (System.NullReferenceException)
            {
                
            }
        }

        /// <summary>
        /// 
        /// </summary>
        private void StartUpload()
        {
            // Called once from Init to read the current diagnosis settings from the device.
            objAlwaysView.ForceSequence("ReadDiagnosisSettings");
        }
        
        /// <summary>
        /// 
        /// </summary>
        /// <param name="strCurrentControl"></param>
        private void ShowControl(string strCurrentControl)
        {
            try
            {
                // The key is recorded before anything else, so ConditionalDownload and Cancel use
                // it even if the method then fails.
                strControlName = strCurrentControl;
                // Caption starts as the localized root name; each known key appends a separator
                // and its own title.
                strDisplay = objAlwaysView.LoadResString("DTM_DIAGNOSIS");
                //hide All Other Controls
                this.diagnosisOverview1.Visible  = false;
                this.eventHistory1.Visible = false;
                this.diagnosisHistory1.Visible = false;
                this.diagConfiguration1.Visible = false;
                this.slotConfiguration1.Visible = false;
                this.diagnosisConfiguration1.Visible = false;
                // The history panel receives the overview's current diagnosis data on every
                // switch, whichever panel is chosen.
                this.diagnosisHistory1.SetDiagnosis(this.diagnosisOverview1.GetDiagData, this.diagnosisOverview1.GetCurrentDiagnostics);
                // Cyclic objects are always unregistered and are registered again only when the
                // overview is shown, so they run just while it is visible.
                diagnosisOverview1.UnregisterCyclicObjects();
                switch (strControlName)
                {
                    case "Diagnosis Overview":
                        diagnosisOverview1.RegisterCyclicobjects ();
                        this.diagnosisOverview1.Visible  = true ;
                        // The overview writes 3 to NamurUpdated; the NE 107 panel writes 2 below.
                        DTMHelper.PutItemValue("NamurUpdated", 3, DataType.TYPE_INT32);
                        strDisplay += objAlwaysView.LoadResString("DTM_SEPERATOR") + objAlwaysView.LoadResString("DTM_DIAG_OVERVIEW");
                        // Each known panel sets the context help id; an unknown key keeps the
                        // previous one.
                        intHelpIndex = 1093;
                        break;
                    case "Diagnosis Masking":
                        this.diagConfiguration1.Visible = true ;
                        strDisplay += objAlwaysView.LoadResString("DTM_SEPERATOR") + objAlwaysView.LoadResString("DTM_CONFIGURATION");
                        intHelpIndex = 1094;
                        break;
                    case "Event History":
                        this.eventHistory1.Visible = true;
                        strDisplay += objAlwaysView.LoadResString("DTM_SEPERATOR") + objAlwaysView.LoadResString("DTM_EVENTHISTORY");
                        intHelpIndex = 1093;
                        break;
                    case "Diagnosis History":
                        this.diagnosisHistory1.Visible = true;
                        strDisplay += objAlwaysView.LoadResString("DTM_SEPERATOR") + objAlwaysView.LoadResString("DTM_DIAGHISTORY");
                        intHelpIndex = 1093;
                        break;
                    case "NE 107 Configuration":
                        this.slotConfiguration1.Visible = true;
                        DTMHelper.PutItemValue("NamurUpdated", 2, DataType.TYPE_INT32);
                        strDisplay += objAlwaysView.LoadResString("DTM_SEPERATOR") + objAlwaysView.LoadResString("DIA_NECONFIG");
                        intHelpIndex = 1093;
                        break;
                    case "Diagnosis Settings":
                        this.diagnosisConfiguration1.Visible = true;
                        strDisplay += objAlwaysView.LoadResString("DTM_SEPERATOR") + objAlwaysView.LoadResString("DIAG_CONFIG");
                        intHelpIndex = 1093;
                        break;
                }

                // Only direct children of the root are searched, matching node text against the
                // key looked up as a resource id.
                foreach (Telerik.WinControls.UI.RadTreeNode tn in this.radTreeView1.Nodes[0].Nodes)
                {
                    if (tn.Text == objAlwaysView.LoadResString(strControlName))
                    {
                        // Example: moving from the overview to "Event History" sets the overview
                        // node back to regular, bolds the event history node and makes it
                        // lastSelectedNode; with no match the bold node stays unchanged.
                        if (null != lastSelectedNode)
                        {
                            lastSelectedNode.Font = new System.Drawing.Font(lastSelectedNode.Font, System.Drawing.FontStyle.Regular);
                        }
                        tn.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
                        lastSelectedNode = tn;
                        this.radTreeView1.InvalidateLayout();
                        break;
                    }
                }
                // The caption shows e.g. the root name, separator and panel title; for an unknown
                // key only the root name.
                this.lblWindowName.Text = strDisplay;
            }
            catch (System.NullReferenceException exc)
            {
                // A NullReferenceException here, e.g. with no always-view, shows the fatal error
                // and runs the cancel handler.
                CloseOnError(exc);
            }
        }
        /// <summary>
        /// 
        /// </summary>
        private void ApplyUserAccess()
        {
            // Reads the lock item, with false when it cannot be read, and keeps it in blnFdtLocked
            // for this call and the sub-panels.
            DTMHelper.GetItemBooleanValue("&&private_Fdt&&Locked", false, out blnFdtLocked);
            // Printing is re-enabled first; only the operator, locked and observer branches below
            // disable it again.
            this.dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = true;
            this.dtgHeaderBar1.PrintToolStripMenuItem.Enabled = true;
            // Unlocked maintenance or administrator users get OK, Cancel and Apply and no Close
            // button.
            if (blnFdtLocked == false && (objAlwaysView.UserLevel == SV4USER.SV4_MAINTAINENCE ||
                objAlwaysView.UserLevel == SV4USER.SV4_ADMINSTRATOR))
            {
                dtgButtonControl1.ShowButton1 = true;
                dtgButtonControl1.ShowButton2 = true;
                dtgButtonControl1.ShowButton3 = true;
                dtgButtonControl1.ShowButton4 = false;
            }
            else if (objAlwaysView.UserLevel == SV4USER.SV4_OPERATOR || (blnFdtLocked == true && objAlwaysView.UserLevel != SV4USER.SV4_OBSERVER))
            {
                dtgButtonControl1.ShowButton1 = false;
                dtgButtonControl1.ShowButton2 = false;
                dtgButtonControl1.ShowButton3 = false;
                dtgButtonControl1.ShowButton4 = true;

                this.dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                // Example: an unlocked operator keeps the device button enabled, a locked user of
                // any other level loses it.
                dtgHeaderBar1.EnableButtonDevice = !blnFdtLocked;
                this.dtgHeaderBar1.EnableToDeviceButton = false;
                
                //Disallow print if user role is SV4_OPERATOR or blnFdtLocked == true and objAlwaysView.UserLevel != SV4USER.SV4_OBSERVER                
                dtgHeaderBar1.PrintToolStripMenuItem.Enabled = false;
                dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = false;
            }
            else if (objAlwaysView.UserLevel == SV4USER.SV4_OBSERVER)
            {
                dtgButtonControl1.ShowButton1 = false;
                dtgButtonControl1.ShowButton2 = false;
                dtgButtonControl1.ShowButton3 = false;
                dtgButtonControl1.ShowButton4 = true;
                           
                dtgHeaderBar1.PrintToolStripMenuItem.Enabled = false;
                dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = false;
                this.dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                dtgHeaderBar1.EnableButtonDevice = false;
                this.dtgHeaderBar1.EnableToDeviceButton = false;
            }
            // Four sub-panels receive the lock flag; slotConfiguration1 and
            // diagnosisConfiguration1 are not passed it here.
            diagnosisHistory1.ApplyUserAccess(blnFdtLocked);
            diagConfiguration1.ApplyUserAccess(blnFdtLocked);
            diagnosisOverview1.ApplyUserAccess(blnFdtLocked);
            eventHistory1.ApplyUserAccess(blnFdtLocked);
        }
        /// <summary>
        /// Mechanism to Show / Hide Naviagtion
        /// </summary>
        /// <param name="Show">
        /// Show
        /// </param>
        private void ShowNavigation(bool Show)
        {
            // Collapsing Panel1 hides the tree and gives the whole width to the panel area.
            if (Show)
            {
                splitContainer1.Panel1Collapsed = false ;
            }
            else
            {
                splitContainer1.Panel1Collapsed = true;
            }
        }
        
        /// <summary>
        /// Mechanism to Show/ Hide Toolbar  and Identification
        /// </summary>
        private void ShowHeaderBar()
        {
            // With the toolbar checked, identification checked sets ShowMenuAndIdent false and
            // unchecked sets ShowMenuAndTool true; with the toolbar unchecked, identification
            // unchecked sets ShowOnlyMenuBar and checked sets ShowMenuAndIdent.
            if (dtgHeaderBar1.ToolBarToolStripMenuItem.CheckState == CheckState.Checked)
            {
                if (dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState == CheckState.Checked)
                {
                    this.dtgHeaderBar1.ShowMenuAndIdent = false;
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


        private void CheckAccess()
        {
           // Uses the frame's lock status rather than the lock item; a locked frame or any level
           // other than maintenance or administrator leaves only an enabled Close button.
           if (this.objAlwaysView.GetFDTLockStatus ||( this.objAlwaysView.UserLevel != SV4USER.SV4_MAINTAINENCE &&
               this.objAlwaysView.UserLevel != SV4USER.SV4_ADMINSTRATOR))
            {
               this.dtgButtonControl1.ShowButton1 = false;
               this.dtgButtonControl1.ShowButton2 = false;
               this.dtgButtonControl1.ShowButton3 = false;
               this.dtgButtonControl1.ShowButton4 = true;
               this.dtgButtonControl1.Button4Enabled = true;
            }
            else
           {
               // Otherwise OK, Cancel and Apply are shown and Close is hidden and disabled.
               this.dtgButtonControl1.ShowButton1 = true;
               this.dtgButtonControl1.ShowButton2 = true;
               this.dtgButtonControl1.ShowButton3 = true;
               this.dtgButtonControl1.ShowButton4 = false;
               this.dtgButtonControl1.Button4Enabled = false;
           }
        }
        #endregion

        #region "FDT CLEANUP"
        /// <summary>
        /// 
        /// </summary>
        private void Cleanup()
        {
            try
            {
                // Returns on a second call, but the finally block still runs; it does nothing then
                // because objSvItems was already set to null.
                if (blnDisposed == true) { return; }

                //Unregister Events
                objAlwaysView.OnCultureChanged -= new EventHandler<CultureArgsEventArgs>(this.objAlwaysView_FrameCultureChanged);
               

                //Unbind synced items
                if (dtgCtrlItemHandler1 != null) { dtgCtrlItemHandler1.UnRegister(); }

                // References are dropped only after the culture handler is removed and the control
                // handler unregistered, since both use them.
                objFDTManagerRef = null;
                objAlwaysView = null;
                dtgCtrlItemHandler1 = null;
                blnDisposed = true;
                // Sub-panel cleanup runs after blnDisposed is set, so a NullReferenceException in
                // it is swallowed and Cleanup is not retried.
                diagnosisOverview1.CleanUp();
                diagnosisHistory1.CleanUP();
                eventHistory1.CleanUP();
                slotConfiguration1.CleanUp();

            }
            catch (System.NullReferenceException) { }
            finally
            {
                // Runs even after a swallowed exception, so the views are unregistered and the
                // item set disposed once as long as objSvItems exists.
                if (objSvItems != null)
                {
                    diagnosisOverview1.ClearAll();
                    // Unregistering uses the item set's own manager reference and then disposes
                    // the item set, so it must come last.
                    objSvItems.AppletItemManager.fncUnRegisterView(diagnosisOverview1);
                    objSvItems.AppletItemManager.fncUnRegisterView(diagConfiguration1);
                    objSvItems.AppletItemManager.fncUnRegisterView(this);                    
                    objSvItems.Dispose();
                    objSvItems = null;
                }
                
            }
        }
        #endregion  "FDT CLEANUP"

        #region "FDT WINDOW"

        /// <summary>
        /// 
        /// </summary>
        void RegisterSubControls()
        {
            // Every sub-panel gets the always-view before its strings are refreshed or it is
            // shown; diagnosisConfiguration1 takes it through a differently named setter.
            diagnosisOverview1.SetAlwaysViewObject(objAlwaysView);
            diagnosisHistory1.SetAlwaysViewObject(objAlwaysView);
            eventHistory1.SetAlwaysViewObject(objAlwaysView);
            slotConfiguration1.SetAlwaysViewObject(objAlwaysView);
            diagConfiguration1.SetAlwaysViewObject(objAlwaysView);
            diagnosisConfiguration1.SetStartAlwView(objAlwaysView);
            // Three sub-panels are registered as views with the applet item manager, then the
            // culture change event is hooked; Cleanup removes that handler.
            objAppletItemManager.fncRegisterView(diagnosisOverview1);
            objAppletItemManager.fncRegisterView(diagConfiguration1);
            objAppletItemManager.fncRegisterView(diagnosisConfiguration1);
            //Register Events
            objAlwaysView.OnCultureChanged += new EventHandler<CultureArgsEventArgs>(this.objAlwaysView_FrameCultureChanged);
            
        }
        /// <summary>
        ///  When Culture Change event hits the fdt frame,
        ///  the new culture info is given to this function
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="ca"></param>
        private void objAlwaysView_FrameCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // The frame may raise the culture change off the UI thread, so the refresh is queued
            // and this call returns at once.
            if (this.InvokeRequired)
            {
                this.BeginInvoke((MethodInvoker)delegate () { UpdateDisplay(); });
                return;
            }
            UpdateDisplay();
        }
        /// <summary>
        /// 
        /// </summary>
        private void UpdateDisplay()
        {
            // Every sub-panel reloads its localized text; diagnosisConfiguration1 does it through
            // RefreshUI.
            diagnosisOverview1.RefreshStrings();
            eventHistory1.RefreshStrings();
            diagnosisHistory1.RefreshStrings();
            slotConfiguration1.RefreshStrings();
            diagConfiguration1.RefreshStrings();
            diagnosisConfiguration1.RefreshUI();
        }
       
        #endregion

        #region "UTIL"
        /// <summary>
        /// 
        /// </summary>
        private void MakeTree()
        {
            // DTMHelper fills the tree for "Diagnosis" by ref; the navigation button stays
            // disabled unless the root has children.
            DTMHelper.MakeTree(ref this.radTreeView1, "Diagnosis");
            this.dtgHeaderBar1.EnableNavigationButton = false;
            // An empty tree returns at once, leaving the navigation pane collapsed and the root
            // text unset.
            if (this.radTreeView1.Nodes.Count == 0)
            {
                return;
            }
            if (this.radTreeView1.Nodes[0].Nodes.Count > 0)
            {
                // With at least one child, the root is bolded, the first child selected, the pane
                // opened and all nodes expanded.
                this.radTreeView1.Nodes[0].Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
                this.radTreeView1.Nodes[0].Nodes[0].Selected = true;
                this.dtgHeaderBar1.EnableNavigationButton = true;
                this.splitContainer1.Panel1Collapsed = false;
                this.radTreeView1.ExpandAll();
            }
            // The root gets the same localized text that the node click handler compares against
            // to detect a root click.
            this.radTreeView1.Nodes[0].Text = objAlwaysView.LoadResString("DTM_DIAGNOSIS");
        }

        /// <summary>
        /// 
        /// </summary>
        private void RegisterEvent()
        {
        }
        /// <summary>
        /// 
        /// </summary>
        private void SetInitialGUI()
        {
            // The overview is the first panel shown; this also sets the initial caption, help id
            // and NamurUpdated value.
            ShowControl ("Diagnosis Overview");
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="rTNode"></param>
        /// <param name="action"></param>
        private void EnableDisableNodes(Telerik.WinControls.UI.RadTreeNode rTNode, bool action)
        {
            // Applies the flag to this node and recursively to every descendant; nodes without
            // children are also collapsed.
            rTNode.Enabled = action;
            if (rTNode.Nodes.Count > 0)
            {
                foreach (Telerik.WinControls.UI.RadTreeNode childNode in rTNode.Nodes)
                {
                    EnableDisableNodes(childNode, action);
                }
            }
            else
            {
                rTNode.Collapse();
            }

        }

        private void CloseOnError(System.Exception ex,string messageID)
        {
            // Shows a major error titled with the localized root name and the localized text for
            // messageID, then closes through the cancel handler.
            this.objDlg.DTGErrorMsg(this.objAlwaysView.LoadResString("DTM_DIAGNOSIS"), SeverityLevel.MajorError, this.objAlwaysView.LoadResString(messageID));
            // Closing follows the cancel rules for strControlName, so on the overview in
            // simulation the user is asked again and may keep the view open.
            this.dtgButtonControl1_CancelButtonClick(new object(), new EventArgs());
        }

        /// <summary>
        /// Same as the overload above but always with the fatal error text.
        /// </summary>
        private void CloseOnError(System.Exception ex)
        {
            this.objDlg.DTGErrorMsg(this.objAlwaysView.LoadResString("DTM_DIAGNOSIS"), SeverityLevel.MajorError, this.objAlwaysView.LoadResString("DTM_FATAL_ERROR"));
            this.dtgButtonControl1_CancelButtonClick(new object(), new EventArgs());
        }
       
        #endregion

        #endregion

        #region "FDT INTERFACE METHOD IMPLEMENTATION"
        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Destroy()
        { 
            // Destroy, Hide and Show report success without acting; release work is done in
            // PrepareToRelease.
            return ViewResult.SUCCESS;            
        }
        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Hide()
        { 
            return ViewResult.SUCCESS;            
        }

        /// <summary>
        /// sinking events. this method is called during any event that one of the bounded items undergo.
        /// </summary>
        /// <param name="lAppletItemHandle">
        /// </param>
        /// <param name="bShadowValue">
        /// </param>
        /// <param name="lStateInfo">
        /// </param>
        /// <param name="lUserLong">
        /// </param>
        /// <returns>
        /// </returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserLong)
        {
            try
            {
                // The item set exists only after SetAppletItemManagRef; before that every
                // notification fails.
                if (objSvItems == null)
                {
                    objDebugger.DTGTraceMessage(this.Name, 
                        Severity.SeverityError,
                        "Failed to retrieve any items using DTGSVItems");
                    return ViewResult.FAILED;
                }
                // The handle is mapped back to a registered item, whose name picks the case below;
                // unknown names fall through and return SUCCESS.
                DTGSVItem objItem = objSvItems.GetItemByHandle(lAppletItemHandle);
                if (objItem == null)
                {
                    objDebugger.DTGTraceMessage(this.Name,
                        Severity.SeverityError,
                        "Failed to retrieve any items using DTGSVItem");
                    return ViewResult.FAILED;
                }
                objDebugger.DTGTraceMessage(this.Name,Severity.SeverityInfo,
                    "Object called is  : " + objItem.ItemName);
                switch (objItem.ItemName)
                {
                    case "&&private&&Connect":
                        int intConnect = 0;
                        // The connect value is read as an unsigned int and cast to ConnectState;
                        // only Connected_ counts as connected.
                        objSvItems.GetItemCurrentUIntValue("&&private&&Connect", ref intConnect);
                        var connectState = (ConnectState)intConnect;
                        switch (connectState)
                        {
                            case ConnectState.Connected_:
                                blnConnected = true;
                                break;
                            default:
                                blnConnected = false;
                                 break;   
                        }
                        if (this.InvokeRequired)
                        {
                            // Enabling is queued to the UI thread when needed; a disconnected
                            // state disables the whole control.
                            this.BeginInvoke((MethodInvoker)delegate () { this.Enabled = blnConnected; });
                        }
                        else
                        {
                            this.Enabled = blnConnected;
                        }
                        break;

                    case "&&private&&PreparetoReleaseComm":
                    case "&&private&&PreparetoRelease":
                        // Both release items lead here and read the PreparetoRelease item; when it
                        // is true the view closes itself.
                        bool isReadytoRelease = false;
                        objSvItems.GetItemCurrentBoolValue("&&private&&PreparetoRelease", ref isReadytoRelease);
                        if (isReadytoRelease)
                        {
                            objSvItems.CloseActivex(this.strInvokeID);
                        }
                        break;
                    case "&&private_Fdt&&Locked":
                        // The lock value is converted with the frame culture's number format, then
                        // the access rules are reapplied on the UI thread.
                        blnFdtLocked = Convert.ToBoolean(objSvItems.GetItemCurrentValue("&&private_Fdt&&Locked"), objAlwaysView.CurrentFrameCulture.NumberFormat);
                        if (this.InvokeRequired)
                        {
                            this.BeginInvoke((MethodInvoker)delegate () { ApplyUserAccess(); });
                        }
                        else
                        {
                            ApplyUserAccess();
                        }
                        break;
                }
               
                // Any exception above is caught below and also reported as SUCCESS, so the frame
                // never sees a failure from a throwing handler.
                return ViewResult.SUCCESS;
                
            }
            catch (System.Exception) { return ViewResult.SUCCESS; }

        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="lViewHandle"></param>
        /// <param name="clsAppletItemManager"></param>
        /// <returns></returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {

                //Initiate applet item manager
                Boolean blnRes = true;                
                // Must run before Init uses the item set and dialog; DTMHelper and two sub-panels
                // get them here as well.
                objAppletItemManager = clsAppletItemManager;
                objSvItems = new DTGSVItems(clsAppletItemManager,lViewHandle);
                objDlg = DRAVEVIO.DTM500.Library.Dlg.GetInstance;
                DTMHelper.objSvItems = objSvItems;
                diagnosisHistory1.SetDLG(objDlg);
                eventHistory1.SetItems(objSvItems, objDlg);
                //register items 
                if (objSvItems.RegisterFDTItems() == false)
                {
                    return ViewResult.FAILED;
                }
                // A null return marks one item as failed but registration continues, so the other
                // items are still registered.
                if (objSvItems.Register(DataTypeId.TYPEID_INT32, "&&private&&Connect", false,
                    DTGSVItemType.SVITEM_SINGLE) == null)
                {
                    blnRes = false;
                }
                if (objSvItems.Register(DataTypeId.TYPEID_BOOL, "&&private&&PreparetoReleaseComm", false,
                    DTGSVItemType.SVITEM_SINGLE) == null)
                {
                    blnRes = false;
                }
                if (objSvItems.Register(DataTypeId.TYPEID_BOOL, "&&private&&PreparetoRelease", false,
                    DTGSVItemType.SVITEM_SINGLE) == null)
                {
                    blnRes = false;
                }
                if (objSvItems.Register(DataTypeId.TYPEID_BOOL, "&&private_Fdt&&Locked", false,
                    DTGSVItemType.SVITEM_SINGLE) == null)
                {
                    blnRes = false;
                }
                
                // Connect is called while not connected whatever the item results, e.g. with only
                // the lock item failing the other three are registered, Connect runs and FAILED is
                // returned.
                if (this.blnConnected == false)
                {
                    objSvItems.Connect("");
                }
                if (blnRes)
                {
                    return ViewResult.SUCCESS;
                }
                return ViewResult.FAILED;

            }
            catch (System.NullReferenceException) { return ViewResult.FAILED; }
        }
        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        ViewResult IView.Show()
        {
            return ViewResult.SUCCESS;
        }
        #endregion

        #region "ANCESTOR INTERFACE IMPLEMENTATIONS"

        #region "IResource"
        /// <summary>
        /// 
        /// </summary>
        /// <param name="ResourceId"></param>
        /// <returns></returns>
        string IResource.GetTextFromResource(string ResourceId)
        {
            // Without the always-view the id itself is returned as the text.
            if (this.objAlwaysView == null) { return ResourceId; }
            return ((IResource)this.objAlwaysView).GetTextFromResource(ResourceId);
        }
        /// <summary>
        /// 
        /// </summary>
        bool IResource.IsLaunchedfromMDI
        {
            // Only a true value changes anything; it hides the status bar, clears the header menu
            // strip and leaves a reduced toolbar with the from-device button.
            set
            {
                if (value == true)
                {
                    this.dtgStatusBar1.Visible = false;
                    this.dtgStatusBar1.Tag = 2;
                    this.dtgHeaderBar1.EnableIdentificationButton = false;
                    this.dtgHeaderBar1.ShowOnlyToolBar = true;
                    this.dtgHeaderBar1.CheckNavigationButton = false;
                    this.dtgHeaderBar1.NavigationToolStripMenuItem.Checked = false;
                    // After this the menu item handlers hooked in the constructor have no menu
                    // from which to be clicked.
                    this.dtgHeaderBar1.HeaderBarMenuStrip.Items.Clear();
                    this.dtgHeaderBar1.HeaderBarToolStripSeparator4.Visible = false;
                    this.dtgHeaderBar1.HeaderBarToolStripHelpButton.Visible = false;
                    this.dtgHeaderBar1.HeaderBarToolStripPrintButton.Visible = false;
                    this.dtgHeaderBar1.VisibleButtonLoadFromDatabase = false;
                    this.dtgHeaderBar1.VisibleButtonFromDevice = true;
                    this.dtgHeaderBar1.VisibleButtonSaveToDatabase = false;
                    this.dtgHeaderBar1.VisibleButtonToDevice = false;
                    this.dtgHeaderBar1.VisibleSepratorFirst = false;
                    this.dtgHeaderBar1.VisibleSepratorSecond = false;
                }
            }
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="ParameterName"></param>
        /// <param name="ChangedFrom"></param>
        /// <param name="ChangedTo"></param>
        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
            // Forwards the parameter change to the FDT manager reference captured in Init.
            objFDTManagerRef.ProcessAuditTrailVariableEvent(ParameterName, ChangedFrom, ChangedTo);
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="ObjectName"></param>
        /// <param name="ParameterState"></param>
        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="ResourceId"></param>
        /// <returns></returns>
        System.Drawing.Image IResource.GetImageFromResource(string ResourceId)
        {
            // Images and icons come from the always-view; without it null is returned.
            if (this.objAlwaysView == null) { return null; }
            return ((IResource)this.objAlwaysView).GetImageFromResource(ResourceId);
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="ResourceId"></param>
        /// <returns></returns>
        System.Drawing.Icon IResource.GetIconFromResource(string ResourceId)
        {
            if (this.objAlwaysView == null) { return null; }
            return ((IResource)this.objAlwaysView).GetIconFromResource(ResourceId);
        }

        /// <summary>
        /// 
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
        }
        /// <summary>
        /// Easy setup navigation is not handled; the ref arguments are left unchanged.
        /// </summary>
        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
        }
        #endregion

        #region "IContextHelp"
        /// <summary>
        /// Get Context Help ID
        /// </summary>
        int IContextHelp.ContextHelpID
        {
            get
            {
                // The id set by the last ShowControl call, or 0 before any panel is shown.
                return intHelpIndex ;
            }
        }

        #endregion
        #endregion
        
    }
}
