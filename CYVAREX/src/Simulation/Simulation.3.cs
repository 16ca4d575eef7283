/*
 * Connects the Simulation control to its FDT host and handles its closing. Init fetches the
 * manager callback and the always-view, registers this control as a view and starts the form. It
 * then hands the dialog, item and applet-manager fields to DTMHelper, sizes the control and shows
 * it. OK, Cancel, PrepareToRelease and the error path all run MessagesForSimulationGUI. That
 * method may ask for confirmation, then resets the simulation mode, commits changes, forces a
 * download sequence and closes the ActiveX. The other handlers keep the header-bar buttons and
 * menu items in step, open help and print views, and request the About view.
 */
using System;
using System.Windows.Forms;
using GALNOBEX.Src;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;

namespace CYVAREX.Src.Simulation
{
    public sealed partial class Simulation : System.Windows.Forms.UserControl,IDtmActiveXControl,IView,IResource,IContextHelp
    {
        #region ---------------------------private functions-----------------------------------
        /// <span class="code-SummaryComment"><summary></span>
        /// All the Simulation variables are initialized in this function
        /// <span class="code-SummaryComment"></summary></span>
        /// <span class="code-SummaryComment"><param name="invokeId">Transmitter Instance Id</param></span>
        /// <span class="code-SummaryComment"><param name="functionCall">Used to identify different view invocation requested, can be used for identifying operation in future</param></span>
        /// <span class="code-SummaryComment"><param name="dtm">IFDTManager object reference is used to invoke any function of a FDTManager console. </param></span>
        /// <span class="code-SummaryComment"><returns>true - when successfully initialised</returns></span>
        /// <span class="code-SummaryComment"><returns>false - if fails</returns></span>
        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            try
            {
                // A null dtm fails at once, before any field is assigned.
                if (dtm == null)
                {
                    return false;
                }

                // The as-cast gives null when dtm is not an IFDTManagerCallback; then no view is
                // fetched, registration is skipped, initSucceed stays false and Init returns
                // false.
                _objFDTManagerRef = dtm as IFDTManagerCallback;
                bool initSucceed = false;

                if (_objFDTManagerRef != null)
                {
                    IDTMStartAlwaysCallback objStartAlwaysCallback = _objFDTManagerRef.FetchStartAlwaysView();
                    // A direct cast, so a callback that is not an IAlwaysView throws
                    // InvalidCastException into the general catch below.
                    _objAlwaysView = (IAlwaysView)objStartAlwaysCallback;
                }
                // DTMHelper receives the always-view before registration is tried, so it keeps
                // this value even when Init later returns false.
                DTMHelper.ObjAlwaysView = _objAlwaysView;
                // Registration and fncStartFormbyRef take _objIView by ref, so it must be a field
                // that the callee is free to replace.
                _objIView = this;

                if (_objFDTManagerRef != null)
                    initSucceed = _objFDTManagerRef.InvokeSVAppletRegisterView(ref _objIView, invokeId, functionCall);

                if (!initSucceed)
                {
                    return false;
                }

                // Reached only after registration succeeded, which needs a non-null
                // _objFDTManagerRef.
                _objAppManager = _objFDTManagerRef.FetchAppletItemmanager();

                GeneralCodes genCode = _objAppManager.fncStartFormbyRef(ref _objIView, "CYVAREX.Src.Simulation.Simulation");

                if (genCode != GeneralCodes.Success)
                {
                    return false;
                }

                // The invoke id is stored only once the form has started; the close handlers and
                // the About request use it later.
                _strInvokeID = invokeId;

                // These three are copied from the fields as they stand now; Init itself does not
                // assign _objDlg or _objSvItems.
                DTMHelper.ObjDlg = _objDlg;
                DTMHelper.ObjSvItems = _objSvItems;
                DTMHelper.AppletItemManager = _objAppManager;

                // Only non-MINT transmitters get their group boxes renamed. A null always-view
                // here throws NullReferenceException into the catch.
                if(_objAlwaysView.TransmitterTypeValue != AlwaysView.TransmitterType.MINT_VERSION)
                {
                    GroupBoxNameChange();
                }

                // Size must be set on the UI thread. BeginInvoke only queues ReSize, so Init can
                // return before the size is applied.
                if (this.InvokeRequired == true)
                    this.BeginInvoke(new MethodInvoker(ReSize));
                else
                    ReSize();

                this.Visible = true;
                return true;
            }
            catch (NullReferenceException ex)
            {
                // A failure before the always-view and the dialog were set leaves nothing to show
                // the error with, so Init only reports it.
                if (_objAlwaysView == null || _objDlg == null)
                    return false;
                // Closes through the cancel path first and only then marks communication as
                // inactive.
                CloseOnError(ex);
                _objAlwaysView.CommunicationActive = false;
                return false;
            }
            catch (Exception ex)
            {
                if (_objAlwaysView == null || _objDlg == null)
                    return false;
                CloseOnError(ex);
                _objAlwaysView.CommunicationActive = false;
                return false;
            }
        }

        private void CloseOnError(Exception ex)
        {
            // Both resource lookups and the message box need _objAlwaysView and _objDlg, which is
            // why the catch blocks test them for null before calling here.
            _objDlg.DTGErrorMsg( _objAlwaysView.LoadResString("SIMULATION"), SeverityLevel.Error, _objAlwaysView.LoadResString("DTM_FATAL_ERROR"));
       // Passes a placeholder sender so an error closes through the same confirm-and-close path as
       // the Cancel button.
       DtgButtonControl1CancelButtonClick(new object(), new EventArgs());
        }

        bool IDtmActiveXControl.PrepareToRelease()
        {
            // Cleanup runs and true is returned even when the user did not confirm and
            // CloseSimulationGUI was skipped.
            MessagesForSimulationGUI();
            Cleanup();
            return true;
        }

        /// <span class="code-SummaryComment"><summary></span>
        /// Return the contex help value as a property. 
        /// This will help whenever custommer need to change the context help IDs.
        /// <span class="code-SummaryComment"></summary></span>
        /// <span class="code-SummaryComment"><value>context help value</value></span>
        int IContextHelp.ContextHelpID
        {
            get { return 1090; }
        }

        private void DTmCloseToolStripMenuItemClick(object sender, EventArgs e)
        {
            // Pending edits are discarded, not committed. This path also skips the simulation-mode
            // reset and the download sequence that CloseSimulationGUI performs.
            dtgCtrlItemHandler1.DiscardDataChanges();
            _objSvItems.CloseActivex(_strInvokeID);
        }

        private void DTmAboutToolStripMenuItemClick(object sender, EventArgs e)
        {
            // The About request is written as three applet items: invoke id, view type name, then
            // operation. A failed write is only logged at Record severity, and the remaining
            // writes still run.
            GeneralCodes genCode = _objAppManager.fncPutStringValue(_intFDTInvokeIdHdl, _strInvokeID);
            if (genCode != GeneralCodes.Success)
                _objDlg.DTGErrorMsg(Name, SeverityLevel.Record, "Updating AppletItems in ActiveX - FDTInvokeIdHdl FAILED");

            genCode = _objAppManager.fncPutStringValue(_intFDTActiveXViewNameHdl, "DRAVEVIO.DTM500.Library.DTGAbout");
            if (genCode != GeneralCodes.Success)
                _objDlg.DTGErrorMsg(Name, SeverityLevel.Record, "Updating AppletItems in ActiveX - FDTActiveXViewNameHdl FAILED");

            genCode = _objAppManager.fncPutStringValue(_intFDTOperationHdl, "IFdtActiveX::OpenActiveXControlRequest");
            if (genCode != GeneralCodes.Success)
                _objDlg.DTGErrorMsg(Name, SeverityLevel.Record, "Updating AppletItems in ActiveX - FDTOperationHdl FAILED");
        }

        private void DtgHeaderBar1PrintButtonClick(object sender, EventArgs e)
        {
            IView iVew = new DTMPrintView();
            // The print view is shown only when the applet manager accepts its registration;
            // otherwise nothing happens.
            GeneralCodes genCode = _objAppManager.fncRegisterView(iVew);

            if (genCode == GeneralCodes.Success)
            {
                iVew.Show();
            }
        }

        private void DtgButtonControl1CancelButtonClick(object sender, EventArgs e)
        {
            MessagesForSimulationGUI();
        }

        private void MessagesForSimulationGUI()
        {
            try
            {
                // Index 0 closes without asking. Any other index shows an OK-only information box,
                // and the close runs only when that box returns OK.
                if (((DTGIntermediateComboBox)cboSimulationMode).SelectedIndex != 0)
                {
                    if (_objDlg.DTGMessageBox(_objAlwaysView.LoadResString("CLOSESIMULATION"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                              MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("DTM_Information"), "", 0) == DialogResult.OK)
                    {
                        CloseSimulationGUI();
                    }
                }
                else if (((DTGIntermediateComboBox)cboSimulationMode).SelectedIndex == 0)
                {
                    CloseSimulationGUI();
                }
            }
            catch (NullReferenceException e)
            {
                // A missing dialog, view or combo box ends up here. It is traced only: reporting it
                // through CloseOnError would run this same method again through the cancel handler.
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR, e.Message + e.StackTrace);
            }
        }

        private void CloseSimulationGUI()
        {
            // Order matters: the mode item is set to 0, changes are committed, the download
            // sequence is forced, and the ActiveX is closed last.
            _objSvItems.PutItemValue("Coordinator_simulationMode", 0);
            dtgCtrlItemHandler1.CommitDataChanges();
            // MINT transmitters use their own download sequence name.
            if (_objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.MINT_VERSION)
            {
                _objAlwaysView.ForceSequence("Simulation_Download_FCX4xx_Version");
            }
            else
            {
                _objAlwaysView.ForceSequence("Simulation_Download");
            }
            _objSvItems.CloseActivex(_strInvokeID);
        }

        private void DtgButtonControl1OkButtonClick(object sender, EventArgs e)
        {
            MessagesForSimulationGUI();
        }

        private void DtgButtonControl1ApplyButtonClick(object sender, EventArgs e)
        {
            // Apply saves the changes but leaves the control open.
            SaveChanges();
        }

        private void DtgHeaderBar1NavigationClick(object sender, EventArgs e)
        {
            // The navigation button state is copied to the menu check mark;
            // DTmNavigationToolStripMenuItemClick copies it back the other way.
            if (dtgHeaderBar1.CheckNavigationButton)
            {
                dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Checked;
                ShowNavigation(true);
            }
            else
            {
                dtgHeaderBar1.NavigationToolStripMenuItem.CheckState = CheckState.Unchecked;
                ShowNavigation(false);
            }
        }

        private void DtgHeaderBar1HeaderClick(object sender, EventArgs e)
        {
            if (dtgHeaderBar1.CheckIdentificationButton)
            {
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Checked;
            }
            else
            {
                dtgHeaderBar1.IdentficationToolStripMenuItem.CheckState = CheckState.Unchecked;
            }
            // The header bar is refreshed in both cases, after the menu item has been synced.
            ShowHeaderBar();
        }

        private void DtgHeaderBar1HelpButtonClick(object sender, EventArgs e)
        {
            string strHelpFileName = _objSvItems.FetchHelpFileName();
            // The help file name comes from the item store, and the always-view's country code is
            // converted to an int.
            _objHelp.ShowHelp(this, Convert.ToInt32(_objAlwaysView.GetCountryCode), strHelpFileName);
        }

        private void DTmNavigationToolStripMenuItemClick(object sender, EventArgs e)
        {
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
        /// <span class="code-SummaryComment"><summary></span>
        /// This method is created when it is called on Invokeonrequired
        /// <span class="code-SummaryComment"></summary></span>
        void InvokeRequiredCheckNeededMethods()
        {
            // The user-level settings are applied before RefreshUI redraws the control.
            UpdateGuiForUserLevel();
            RefreshUI();
        }

        /// <span class="code-SummaryComment"><summary></span>
        /// This method is added to implement the invoke 
        /// whenever reusize is called.
        /// <span class="code-SummaryComment"></summary></span>
        void ReSize()
        {
            // Sets a fixed size of 758 by 644; Init runs this through BeginInvoke when it is
            // called off the UI thread.
            Size = new System.Drawing.Size(758, 644);
        }

        /// <span class="code-SummaryComment"><summary></span>
        /// Clean up any resources being used.
        /// <span class="code-SummaryComment"></summary></span>
        /// <span class="code-SummaryComment"><param name="disposing">true if managed resources should be disposed; otherwise, false.</param></span>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose; the base class is
            // called in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

    }
}
