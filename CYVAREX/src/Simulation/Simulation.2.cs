/*
 * Reacts to device parameter changes for the Simulation view. IView.NotifyChanged takes a changed
 * item handle, drops changes flagged as coming from the device, resolves the handle to an item
 * name and dispatches to a handler, queuing it with BeginInvoke when it is called off the UI
 * thread. The mode handlers read device objects through DTMHelper to show or hide output group
 * boxes and their fields, and several of them call FilterSimulationMode. That method recomputes
 * which simulation modes may be chosen and writes the result as an octet limit on
 * Coordinator_simulationMode. SetAppletItemManagRef must run first: it builds _objSvItems and the
 * sequence manager, registers each item the dispatcher handles, hooks culture, user-level and lock
 * events, and starts the upload sequence.
 */
#region USING DIRECTIVES

using System;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Threading;

using System.Windows.Forms;

using DRAVEVIO.DTM500.Library;
using GALNOBEX.Src;
using Jigfdt.Fdt100;

#endregion

#region NAMESPACE

namespace CYVAREX.Src.Simulation
{
    /// <summary>
    /// Class implements Simulation DTM
    /// </summary>
    public sealed partial class Simulation : UserControl, IDtmActiveXControl, IView, IResource, IContextHelp
    {
        #region Private Methods

        /// <summary>
        /// Method to Control Group Box Visibility for Digital Output-1
        /// based on Digital Output-1 Selection
        /// </summary>
        private void DO1ModeChanged()
        {
            // Read SVD objects 
            uint uintDigitalOut1Mode = DTMHelper.GetUIntObjectValue( "Coordinator_digitalOut1Mode", false );
            uint uintSimMode = DTMHelper.GetUIntObjectValue( "Coordinator_simulationMode", false );
            // The group is made visible before the checks, so any non-zero mode leaves it shown.
            // FilterSimulationMode runs before the early returns, so the simulation mode limit is
            // refreshed on every path, mode 0 included.
            grpDigitalOutput4142.Visible = true;
            FilterSimulationMode();

            // Mode 0 hides the whole group and returns, leaving the visibility of the fields
            // inside it as it was.
            if(uintDigitalOut1Mode == 0)
            {
                grpDigitalOutput4142.Visible = false;
                return;
            }
            // All three fields are hidden first, so at most one of them ends up visible. Modes 1,
            // 2 and 3 each show one field; any other non-zero mode leaves an empty but visible
            // group. Example: mode 2 ends with only txtDO4142Pulse visible.
            cboDO4142Logic.Visible = false;
            txtDO4142Frequency.Visible = false;
            txtDO4142Pulse.Visible = false;

            if(uintDigitalOut1Mode == 1)
            {
                cboDO4142Logic.Visible = true;
                return;
            }

            if(uintDigitalOut1Mode == 2)
            {
                txtDO4142Pulse.Visible = true;
                return;
            }

            if(uintDigitalOut1Mode == 3)
            {
                txtDO4142Frequency.Visible = true;
            }
        }

        /// <summary>
        /// Method to Control Group Box Visibility for Digital Output-1 
        /// based on Digital Output-1 Selection in MINT
        /// </summary>
        private void DO1ModeChangedMint()
        {
            // Read SVD objects 
            uint uintDigitalOut1Mode = DTMHelper.GetUIntObjectValue( "Coordinator_digitalOut1Mode", false );

            // Same visibility rules as DO1ModeChanged, but without a FilterSimulationMode call, so
            // on the MINT path a DO1 mode change does not rewrite the simulation mode limit.
            grpDigitalOutput4142.Visible = true;

            if(uintDigitalOut1Mode == 0)
            {
                grpDigitalOutput4142.Visible = false;
                return;
            }
            // As in DO1ModeChanged, the fields are reset before one is chosen, so a previous
            // selection never stays visible alongside a new one.
            cboDO4142Logic.Visible = false;
            txtDO4142Frequency.Visible = false;
            txtDO4142Pulse.Visible = false;

            if(uintDigitalOut1Mode == 1)
            {
                cboDO4142Logic.Visible = true;
                return;
            }

            if( uintDigitalOut1Mode == 2)
            {
                txtDO4142Pulse.Visible = true;
                return;
            }

            // Modes above 3 fall through with all three fields hidden inside a visible group.
            if( uintDigitalOut1Mode == 3 )
            {
                txtDO4142Frequency.Visible = true;
            }
        }

        /// <summary>
        /// Method to Control Group Box Visibility for Digital Output-2
        /// basedon Digital Output-2 Selection
        /// </summary>
        /// 
        private void DO2ModeChanged()
        {
            // Read  SVD objects
            uint uintDigitalOut2Mode = DTMHelper.GetUIntObjectValue( "DigitalOutput_DO2_Mode", false );
            uint uintSimMode1 = DTMHelper.GetUIntObjectValue( "Coordinator_simulationMode", false );

            // DO2 has only a logic selector and a pulse field. The pulse field belongs to modes 4,
            // 5 and 6, so modes 2 and 3 leave both fields hidden inside a visible group.
            grpDigitalOutput5152.Visible = true;
            FilterSimulationMode();


            if(uintDigitalOut2Mode == 0)
            {
                grpDigitalOutput5152.Visible = false;
                return;
            }
            cboDO5152Logic.Visible = false;
            txtDO25152Pulse.Visible = false;

            if(uintDigitalOut2Mode == 1)
            {
                cboDO5152Logic.Visible = true;
                return;
            }

            // Example: mode 5 shows txtDO25152Pulse; mode 3 shows nothing but the group frame.
            if((uintDigitalOut2Mode == 4) || (uintDigitalOut2Mode == 5) || (uintDigitalOut2Mode == 6))
            {
                txtDO25152Pulse.Visible = true;
            }
        }

        /// <summary>
        /// Method to Control Group Box Visibility for Digital Output-2 
        /// basedon Digital Output-2 Selection in MINT
        /// </summary>
        private void DO2ModeChangedMint()
        {
            // Read  SVD objects
            uint uintDigitalOut2Mode = DTMHelper.GetUIntObjectValue( "DigitalOutput_DO2_Mode", false );

            // Same rules as DO2ModeChanged without the FilterSimulationMode call, matching the
            // MINT variant of DO1.
            grpDigitalOutput5152.Visible = true;
            if(uintDigitalOut2Mode == 0)
            {
                grpDigitalOutput5152.Visible = false;
                return;
            }
            cboDO5152Logic.Visible = false;
            txtDO25152Pulse.Visible = false;

            if(uintDigitalOut2Mode == 1)
            {
                cboDO5152Logic.Visible = true;
                return;
            }

            if((uintDigitalOut2Mode == 4) || (uintDigitalOut2Mode == 5) || (uintDigitalOut2Mode == 6))
            {
                txtDO25152Pulse.Visible = true;
            }
        }

        /// <summary>
        /// Method for Digital Output V3-V4
        /// </summary>
        private void DO3ModeChanged()
        {
            uint uintSlot1 = DTMHelper.GetUIntObjectValue( "PhysicalBlock_optioncardSlot1", false );
            uint uintSlot2 = DTMHelper.GetUIntObjectValue( "PhysicalBlock_optioncardSlot2", false );

            // The method acts only when either option card slot reads 3. Otherwise neither
            // grpDigitalOutputV1V2 nor the simulation mode limit is touched. This is the same slot
            // condition FilterSimulationMode uses for entry 14.
            if((uintSlot1 == 3 ) || (uintSlot2 == 3))
            {
                uint uintDigitalOut3Mode = DTMHelper.GetUIntObjectValue( "DigitalOutput_DO3_Mode", false );
                grpDigitalOutputV1V2.Visible = true;
                FilterSimulationMode();

                if(uintDigitalOut3Mode == 0)
                {
                    grpDigitalOutputV1V2.Visible = false;
                    return;
                }
                // Only mode 1 shows the logic selector; any other non-zero mode leaves the group
                // visible with the selector hidden.
                cboDOV1V2Logic.Visible = false;

                if(uintDigitalOut3Mode == 1)
                {
                    cboDOV1V2Logic.Visible = true;
                }
            }
        }

        /// <summary>
        /// Method for Current Output V1-V2
        /// </summary>
        private void CO2ModeChanged()
        {
            uint uintOutputMappingCO2 = DTMHelper.GetUIntObjectValue( "Coordinator_outputMappingCO2", false );
            uint uintoptioncardSlot1 = DTMHelper.GetUIntObjectValue( "PhysicalBlock_optioncardSlot1", false );

            // Hidden by default and shown only when slot 1 reads 1 and CO2 has a non-zero mapping.
            // This is the same test that keeps entry 10 in FilterSimulationMode. Example: slot 1 =
            // 1 with mapping 0 leaves the field hidden.
            txtCurrentOutV1V2.Visible = false;
            FilterSimulationMode();

            if((uintoptioncardSlot1 == 1) && (uintOutputMappingCO2 != 0))
            {
                txtCurrentOutV1V2.Visible = true;
            }
        }

        /// <summary>
        /// Method for Current Output V3-V4
        /// </summary>
        private void CO3ModeChanged()
        {
            uint uintOutputMappingCO3 = DTMHelper.GetUIntObjectValue( "Coordinator_outputMappingCO3", false );
            uint uintoptioncardSlot2 = DTMHelper.GetUIntObjectValue( "PhysicalBlock_optioncardSlot2", false );

            // Mirror of CO2ModeChanged for slot 2 and the CO3 mapping, matching the test behind
            // entry 11 in FilterSimulationMode.
            txtCurrentOutV3V4.Visible = false;
            FilterSimulationMode();

            if((uintoptioncardSlot2 == 1) && (uintOutputMappingCO3 != 0))
            {
                txtCurrentOutV3V4.Visible = true;
            }
        }

        /// <summary>
        /// Method for Digital Output-1 Simulation Logic
        /// </summary>
        private void DO1SimulationLogicChanged()
        {
            // Read SVD objects 
            uint uintDO1SimLogic = DTMHelper.GetUIntObjectValue( "DigitalOutput_DO1_SimulationLogic", false );

            // Logic 0 writes simulation value 0 and logic 1 writes 1, both as an 8-bit unsigned
            // value. Any other logic value writes nothing, leaving the earlier simulation value in
            // place.
            if(uintDO1SimLogic == 0)
            {
                // Write SVD Object
                DTMHelper.PutItemValue( "DigitalOutput_DO1_SimulationValue", 0.0, DataType.Uint8 );
            }
            else if(uintDO1SimLogic == 1)
            {
                // Write SVD Object
                DTMHelper.PutItemValue( "DigitalOutput_DO1_SimulationValue", 1.0, DataType.Uint8 );
            }
        }

        /// <summary>
        /// Method for Digital Output-2 Simulation Logic
        /// </summary>
        private void DO2SimulationLogicChanged()
        {
            // Read SVD objects 
            uint uintDO2SimLogic = DTMHelper.GetUIntObjectValue( "DigitalOutput_DO2_SimulationLogic", false );

            // Same mapping as DO1SimulationLogicChanged, applied to the DO2 objects.
            if(uintDO2SimLogic == 0)
            {
                // Write SVD Object
                DTMHelper.PutItemValue( "DigitalOutput_DO2_SimulationValue", 0.0, DataType.Uint8 );
            }
            else if(uintDO2SimLogic == 1)
            {
                // Write SVD Object
                DTMHelper.PutItemValue( "DigitalOutput_DO2_SimulationValue", 1.0, DataType.Uint8 );
            }
        }

        /// <summary>
        /// Method for Transmitter Type
        /// </summary>
        private void TransmitterTypeChanged()
        {
            // The default limit allows all sixteen simulation modes. The array chosen here is
            // written to the Coordinator_simulationMode limit at the end. FilterSimulationMode
            // writes the same limit object, so whichever of the two runs last decides which modes
            // are offered.
            int[] intCurrentDisableArr = { 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1 };
            uint uintTransType = DTMHelper.GetUIntObjectValue( "PhysicalBlockFEB_transmType", true );

            // Transmitter type 4 clears entries 9, 10, 11, 14 and 15. It also hides the V1V2
            // digital output, V1V2 digital input and current output groups whatever the option
            // cards hold.
            if(uintTransType == 4)
            {
                intCurrentDisableArr = new[] { 1, 1, 1, 1, 1, 1, 1, 1, 1, 0, 0, 0, 1, 1, 0, 0 };

                grpDigitalOutputV1V2.Visible = false;
                grpDigitalInputV1V2.Visible = false;
                grpIOut.Visible = false;
            }
            else
            {
                // For other types, each group is shown when either slot reads its value: 3 for
                // digital output, 2 for digital input and 1 for current output. This branch only
                // ever sets groups visible.
                uint uintoptioncardSlot1 = DTMHelper.GetUIntObjectValue( "PhysicalBlock_optioncardSlot1", false );
                uint uintoptioncardSlot2 = DTMHelper.GetUIntObjectValue( "PhysicalBlock_optioncardSlot2", false );

                if((uintoptioncardSlot1 == 3 ) || (uintoptioncardSlot2 == 3 ))
                {
                    grpDigitalOutputV1V2.Visible = true;
                }
                if((uintoptioncardSlot1 == 2 ) || (uintoptioncardSlot2 == 2 ))
                {
                    grpDigitalInputV1V2.Visible = true;
                }
                if((uintoptioncardSlot1 == 1 ) || (uintoptioncardSlot2 == 1 ))
                {
                    grpIOut.Visible = true;
                }
            }

            //update octet value
            DTMHelper.UpdateOctetsSVDObject( "&&ObjectLimit&&Coordinator_simulationMode", intCurrentDisableArr );
        }

        /// <summary>
        /// Method to narrow the Simulation Modes to the outputs of the device
        /// </summary>
        private void FilterSimulationMode()
        {
            // Read SVD objects
            uint uintSlot1 = DTMHelper.GetUIntObjectValue( "PhysicalBlock_optioncardSlot1", false );
            uint uintSlot2 = DTMHelper.GetUIntObjectValue( "PhysicalBlock_optioncardSlot2", false );
            // One entry per simulation mode, as in TransmitterTypeChanged: the process values
            // (1 to 8) and current output 31-32 (9) are always there. The other outputs keep their
            // mode under the same conditions that show their fields.
            int[] intSimulationModeArr = { 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1 };

            // Entry 10 stays allowed only when slot 1 reads 1 and CO2 has a mapping. Example: slot
            // 1 = 2 clears it whatever the mapping is.
            if(!((uintSlot1 == 1) && (DTMHelper.GetUIntObjectValue( "Coordinator_outputMappingCO2", false ) != 0)))
            {
                intSimulationModeArr[10] = 0;
            }
            // Entry 11 applies the same test to slot 2 and the CO3 mapping.
            if(!((uintSlot2 == 1) && (DTMHelper.GetUIntObjectValue( "Coordinator_outputMappingCO3", false ) != 0)))
            {
                intSimulationModeArr[11] = 0;
            }
            // Entries 12 and 13 depend only on the DO1 and DO2 modes, not on any slot; a mode of 0
            // clears the entry.
            if(DTMHelper.GetUIntObjectValue( "Coordinator_digitalOut1Mode", false ) == 0)
            {
                intSimulationModeArr[12] = 0;
            }
            if(DTMHelper.GetUIntObjectValue( "DigitalOutput_DO2_Mode", false ) == 0)
            {
                intSimulationModeArr[13] = 0;
            }
            // Entry 14 needs a slot reading 3 and a non-zero DO3 mode. Example: slot 2 = 3 with
            // DO3 mode 0 clears it.
            if(!(((uintSlot1 == 3) || (uintSlot2 == 3)) && (DTMHelper.GetUIntObjectValue( "DigitalOutput_DO3_Mode", false ) != 0)))
            {
                intSimulationModeArr[14] = 0;
            }
            // Entry 15 needs either slot to read 2 and has no mode check.
            if((uintSlot1 != 2) && (uintSlot2 != 2))
            {
                intSimulationModeArr[15] = 0;
            }

            //update octet value
            DTMHelper.UpdateOctetsSVDObject( "&&ObjectLimit&&Coordinator_simulationMode", intSimulationModeArr );
        }

        /// <summary>
        /// This method returns string from Resources
        /// </summary>
        /// <param name="resourceId">Resource ID</param>
        /// <returns>string value</returns>
        private string GetTextFromResource(string resourceId)
        {
           
            // Without _objAlwaysView the resource id itself is returned, so callers get the key
            // text instead of an empty or null result.
            if(_objAlwaysView != null)
            {
                return _objAlwaysView.LoadResString(resourceId);
            }

            return resourceId;
        }
               
        /// <summary>
        /// Update the GUI depending upon User Level
        /// </summary>
        private void UpdateGuiForUserLevel()
        {
            // Any exception ends the update without a trace message, so the controls keep whatever
            // state was reached before it.
            try
            {
                // The lock flag is read first because it picks the base button layout, which the
                // user-level switch below may override. It is converted with the number format of
                // the frame culture.
                _blnFdtLocked = Convert.ToBoolean(_objSvItems.GetItemCurrentValue("&&private_Fdt&&Locked"), this._objAlwaysView.CurrentFrameCulture.NumberFormat);
                //Enable Print button and menu item
                this.dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = true;
                // Print is enabled again on every call, so leaving viewer level restores it; only
                // the viewer case below disables it.
                this.dtgHeaderBar1.PrintToolStripMenuItem.Enabled = true;

                // Locked shows only button 2, labelled Close. Unlocked shows buttons 1 to 3 with
                // button 2 labelled Cancel. Button 4 is hidden in both.
                if (this._blnFdtLocked)
                {
                    this.dtgButtonControl1.ShowButton1 = false;
                    this.dtgButtonControl1.ShowButton2 = true;
                    this.dtgButtonControl1.ShowButton3 = false;
                    this.dtgButtonControl1.ShowButton4 = false;

                    this.dtgButtonControl1.Button2Text = this._objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
                }
                else
                {
                    this.dtgButtonControl1.ShowButton1 = true;
                    this.dtgButtonControl1.ShowButton2 = true;
                    this.dtgButtonControl1.ShowButton3 = true;
                    this.dtgButtonControl1.ShowButton4 = false;
                    this.dtgButtonControl1.Button2Text = this._objAlwaysView.LoadResString("DTGBUTTONCONTROL_CANCEL");
                }

                //User level update for DTM 500
                switch (this._objAlwaysView.UserLevel)
                {
                    // User and viewer levels both force the Close-only layout whatever the lock
                    // state; any other level keeps the layout chosen above.
                    case SV4USER.LEVEL_USER:

                        //Disable ToDatabase button and Menu Item and disable ToDevice Button and Menu Item
                        this.dtgHeaderBar1.SaveToDatabaseToolStripMenuItem.Enabled = false;
                        // At user level the device button stays enabled while the to-device button
                        // and the save-to-database menu item are disabled.
                        this.dtgHeaderBar1.EnableButtonDevice = true;
                        this.dtgHeaderBar1.EnableToDeviceButton = false;
                        this.dtgButtonControl1.ShowButton1 = false;
                        this.dtgButtonControl1.ShowButton2 = true;
                        this.dtgButtonControl1.ShowButton3 = false;
                        this.dtgButtonControl1.ShowButton4 = false;
                        this.dtgButtonControl1.Button2Text = this._objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
                        break;

                    // Viewer level also loses the print button and menu item that were enabled at
                    // the start.
                    case SV4USER.LEVEL_VIEWER:
                        
                        // Disable Print button and menu item
                        this.dtgHeaderBar1.HeaderBarToolStripPrintButton.Enabled = false;
                        this.dtgHeaderBar1.PrintToolStripMenuItem.Enabled = false;
                        this.dtgButtonControl1.ShowButton1 = false;
                        this.dtgButtonControl1.ShowButton2 = true;
                        this.dtgButtonControl1.ShowButton3 = false;
                        this.dtgButtonControl1.ShowButton4 = false;
                        this.dtgButtonControl1.Button2Text = this._objAlwaysView.LoadResString("DTGBUTTONCONTROL_CLOSE");
                        break;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Register event for culture change
        /// </summary>
        private void RegisterEvent()
        {
            // Only ThreadAbortException is caught here. Any other exception reaches the try in
            // SetAppletItemManagRef, which traces it and returns unknown handles.
            try
            {
                this._objAlwaysView.OnCultureChanged += objAlwaysView_OnCultureChanged;
                // User level updates and FDT lock status changes share one handler, because
                // UpdateGuiForUserLevel reads both the lock flag and the user level on each call.
                this._objAlwaysView.UserLevelUpdate += this.ObjAlwaysViewUserLevelUpdate;
                this._objAlwaysView.FDTLockStatus += this.ObjAlwaysViewUserLevelUpdate;
            }
            catch (ThreadAbortException)
            {
            }
        }

        /// <summary>
        /// This event handler is for User Level Change 
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">CustomEventArgs</param>
        private void ObjAlwaysViewUserLevelUpdate(object sender, CustomEventArgs e)
        {
            // The event arguments are ignored; the layout is rebuilt from the current lock flag
            // and user level.
            this.UpdateGuiForUserLevel();
        }

        /// <summary>
        /// Event handler for culture change event
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="ca">CultureArgsEventArgs</param>
        private void objAlwaysView_OnCultureChanged(object sender, GALNOBEX.Src.CultureArgsEventArgs ca)
        {
            // The culture is rebuilt on the event thread before RefreshUI is queued, so the
            // refresh and later conversions use the new country code.
            ObjCurrentCultureInfo = new CultureInfo(this._objAlwaysView.GetCountryCode);
            if (this.InvokeRequired)
            {
                this.BeginInvoke((MethodInvoker)this.RefreshUI);
            }
            else
            {
                RefreshUI();
            }
        }

        /// <summary>
        /// This method enables or disables the GUI. 
        /// </summary>        
        private void EnableDisableGUIBasedOnConnectState()
        {
            // The connect item is converted to a 16-bit integer with the current culture and cast
            // to ConnectState. The whole control is enabled only for CONNECTED and disabled for
            // every other state.
            ConnectState connState = (ConnectState)(Convert.ToInt16(this._objSvItems.GetItemCurrentValue("&&private&&Connect"), ObjCurrentCultureInfo));
            if (connState == ConnectState.CONNECTED)
            {
                this.Enabled = true;
            }
            else
            {
                this.Enabled = false;
            }
        }

        #endregion Private Methods

        #region Public Methods
        #region IView Methods

        /// <summary>
        /// Implements Destroy function of IView
        /// </summary>
        /// <returns> 0- No Error </returns>
        ViewResult IView.Destroy()
        {
            // Cleanup runs before success is reported; this method always returns ok.
            this.Cleanup();
            return ViewResult.ViewsResultOk;
        }

        /// <summary>
        /// Implements Hide function of IView
        /// </summary>
        /// <returns> 0- No Error </returns>
        ViewResult IView.Hide()
        {
            // Hiding does no work here; the view always reports ok.
            return ViewResult.ViewsResultOk;
        }

        /// <summary>
        /// Implements NotifyChanged function of view interface.
        /// </summary>
        /// <param name="lAppletItemHandle">AppletItem/Variable Handle</param>
        /// <param name="bShadowValue">Flag that indicates whether the value is a shadow value or handler value</param>
        /// <param name="lStateInfo">Event Id that identifies the way how the value was changed</param>
        /// <param name="lUserlong">Userlong connected with the Item</param>
        /// <returns>Returns 0 if no error; otherwise reasons for an error</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue,
                                       int lStateInfo, int lUserlong)
        {
            string svditemName;
            DTGSVItem dtgSVItem;

            try
            {
                // Changes flagged as coming from the device are dropped before any lookup, so none
                // of the handlers below runs for them.
                if ((lStateInfo & (int)FactoryState.ChangedFromDevice) != 0)
                {
                    return ViewResult.ViewsResultOk;
                }
                // A missing application manager or an unknown handle both report unknown handles,
                // and both checks return before any handler runs.
                if (_objAppManager == null)
                {
                    return ViewResult.ViewsResultUnknownHandles;
                }
                dtgSVItem = _objSvItems.GetItemByHandle(lAppletItemHandle);
                if (dtgSVItem == null)
                {
                    return ViewResult.ViewsResultUnknownHandles;
                }
                // The handle is resolved to its item name so the switch can dispatch on names.
                // Names not listed fall through and report ok.
                _objAppManager.GetItemName(lAppletItemHandle, out svditemName);

                switch (svditemName)
                {
                    // Every case follows one pattern. Called off the UI thread, the handler is
                    // queued with BeginInvoke and NotifyChanged returns without waiting; otherwise
                    // the handler runs inline.
                    case "&&private_Fdt&&Locked":
                        
                        if (this.InvokeRequired)
                        {
                            this.BeginInvoke((MethodInvoker)this.UpdateGuiForUserLevel);
                        }
                        else
                        {
                            this.UpdateGuiForUserLevel();
                        }

                        break;

                    case "&&private&&Connect":
                        if (this.InvokeRequired)
                        {
                            this.BeginInvoke((MethodInvoker)this.EnableDisableGUIBasedOnConnectState);
                        }
                        else
                        {
                            this.EnableDisableGUIBasedOnConnectState();
                        }
                        break;
                 
                    // A change of the simulation mode itself only calls ShowControl; it does not
                    // rerun FilterSimulationMode.
                    case "Coordinator_simulationMode":
                        if (this.InvokeRequired)
                        {
                            this.BeginInvoke((MethodInvoker)this.ShowControl);
                        }
                        else
                        {
                            this.ShowControl();
                        }
                        break;

                    case "Coordinator_digitalOut1Mode":
                        // For the MINT transmitter the Mint variants run, and these leave the
                        // simulation mode limit unchanged.
                        if (this._objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.MINT_VERSION)
                        {
                            if (this.InvokeRequired)
                            {
                                this.BeginInvoke((MethodInvoker)this.DO1ModeChangedMint);
                            }
                            else
                            {
                                DO1ModeChangedMint();
                            }
                        }
                        else
                        {
                            if (this.InvokeRequired)
                            {
                                this.BeginInvoke((MethodInvoker)this.DO1ModeChanged);
                            }
                            else
                            {
                                DO1ModeChanged();
                            }
                        }
                        break;

                    case "DigitalOutput_DO2_Mode":
                        // Same MINT split as for DO1.
                        if (this._objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.MINT_VERSION)
                        {
                            if (this.InvokeRequired)
                            {
                                this.BeginInvoke((MethodInvoker)this.DO2ModeChangedMint);
                            }
                            else
                            {
                                DO2ModeChangedMint();
                            }
                        }
                        else
                        {
                            if (this.InvokeRequired)
                            {
                                this.BeginInvoke((MethodInvoker)this.DO2ModeChanged);
                            }
                            else
                            {
                                DO2ModeChanged();
                            }
                        }
                        break;

                    case "DigitalOutput_DO3_Mode":
                        // DO3, CO2 and CO3 changes are ignored for the MINT transmitter; break
                        // leaves the switch and the method reports ok.
                        if (this._objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.MINT_VERSION)
                        {
                            break;
                        }                        
                        
                        if (this.InvokeRequired)
                        {
                            this.BeginInvoke((MethodInvoker)this.DO3ModeChanged);
                        }
                        else
                        {
                            DO3ModeChanged();
                        }

                        break;

                    case "Coordinator_outputMappingCO2":
                        if (this._objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.MINT_VERSION)
                        {
                            break;
                        }                        

                        if (this.InvokeRequired)
                        {
                            this.BeginInvoke((MethodInvoker)this.CO2ModeChanged);
                        }
                        else
                        {
                            CO2ModeChanged();
                        }

                        break;

                    case "Coordinator_outputMappingCO3":
                        if (this._objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.MINT_VERSION)
                        {
                            break;
                        }                        

                        if (this.InvokeRequired)
                        {
                            this.BeginInvoke((MethodInvoker)this.CO3ModeChanged);
                        }
                        else
                        {
                            CO3ModeChanged();
                        }
                        break;

                    case "DigitalOutput_DO1_SimulationLogic":
                        if (this.InvokeRequired)
                        {
                            this.BeginInvoke((MethodInvoker)this.DO1SimulationLogicChanged);
                        }
                        else
                        {
                            DO1SimulationLogicChanged();
                        }

                        break;

                    case "DigitalOutput_DO2_SimulationLogic":
                        if (this.InvokeRequired)
                        {
                            this.BeginInvoke((MethodInvoker)this.DO2SimulationLogicChanged);
                        }
                        else
                        {
                            DO2SimulationLogicChanged();
                        }
                        break;

                    // Transmitter type changes are handled for every transmitter type, MINT
                    // included.
                    case "PhysicalBlockFEB_transmType":
                        if (this.InvokeRequired)
                        {
                            this.BeginInvoke((MethodInvoker)this.TransmitterTypeChanged);
                        }
                        else
                        {
                            TransmitterTypeChanged();
                        }
                        break;

                    // A change of either slot first renames group boxes, then refilters the
                    // simulation modes. Off the UI thread both calls are queued in this order on
                    // the control's message queue. The MINT transmitter ignores slot changes.
                    case "PhysicalBlock_optioncardSlot1":
                    case "PhysicalBlock_optioncardSlot2":
                        if (this._objAlwaysView.TransmitterTypeValue != AlwaysView.TransmitterType.MINT_VERSION)
                        {
                            if (this.InvokeRequired)
                            {
                                MethodInvoker methodInvoker = this.GroupBoxNameChange;
                                this.BeginInvoke(methodInvoker);
                            }
                            else
                            {
                                this.GroupBoxNameChange();
                            }

                            if (this.InvokeRequired)
                            {
                                MethodInvoker methodInvoker1 = this.FilterSimulationMode;
                                this.BeginInvoke(methodInvoker1);
                            }
                            else
                            {
                                this.FilterSimulationMode();
                            }
                        }
                        break;   
                }              
                return ViewResult.ViewsResultOk;
            }
            catch (NullReferenceException exep)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.High, exep.Message + exep.StackTrace);
                return ViewResult.ViewsResultOk;
            }
            catch (Exception exep)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.High, exep.Message + exep.StackTrace);
                return ViewResult.ViewsResultOk;
            }
        }

        /// <summary>
        /// Implements SetAppletItemManagRef function of IView
        /// </summary>
        /// <param name="lViewHandle"> View handle received from FDT </param>
        /// <param name="clsAppletItemManager"> AppletItemManager reference received from FDT Object </param> 
        /// <returns>ViewResult </returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // The view handle and manager are stored first because the item collection, the
                // sequence manager and the later registrations all use them.
                this._intViewHandle = lViewHandle;
                this._objAppletItemManager = clsAppletItemManager;

                this._objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                // The sequence manager works on the item collection just created, so it must be
                // built after it.
                this._sequenceManager = new DTGSequenceManager(this._objSvItems);

                //Register CtrlItem Handler
                bool blnCfgStatus = true;
                // Without the control item handler the method returns unknown handles before any
                // event is hooked or any item registered.
                if (this.dtgCtrlItemHandler1 != null)
                {
                    this.dtgCtrlItemHandler1.Register(clsAppletItemManager, this);
                }
                else
                {
                    return ViewResult.ViewsResultUnknownHandles;
                }

                this._objDlg = Dlg.GetInstance;              

                // Culture, user level and lock events are hooked before the items are registered.
                this.RegisterEvent();

                if (this.InvokeRequired)
                {
                    this.BeginInvoke((MethodInvoker)this.InvokeRequiredCheckNeededMethods);
                }
                else
                {
                    this.InvokeRequiredCheckNeededMethods();
                }
                this.lblWindowName.Font = new Font(this.Font, FontStyle.Bold);

                // A failure of RegisterFDTItems returns at once. Failures of the registrations
                // below only clear blnCfgStatus and let registration continue, so one failed item
                // does not stop the rest.
                if (!_objSvItems.RegisterFDTItems())
                {
                    return ViewResult.ViewsResultUnknownHandles;
                }
               
                // Three private FDT items are registered by name, and each handle is written back
                // into its field through ref.
                GeneralCodes eErrorCode = this._objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_InvokeId", false,this._intViewHandle, 
                                                           ref this._intFDTInvokeIdHdl, 0, 0);
                if (eErrorCode != GeneralCodes.GeneralErrorFree)
                {
                    blnCfgStatus = false; 
                }                                  
               
                eErrorCode = this._objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&ActiveX_Viewname",false, this._intViewHandle,
                                                           ref this._intFDTActiveXViewNameHdl, 0, 0);
                if (eErrorCode != GeneralCodes.GeneralErrorFree)
                {
                    blnCfgStatus = false;                        
                }                    

                eErrorCode = this._objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&FDT_Operation",false, this._intViewHandle,
                                                          ref this._intFDTOperationHdl, 0, 0);
                if (eErrorCode != GeneralCodes.GeneralErrorFree)
                {
                    blnCfgStatus = false;                       
                }
              
                 // These private items cover release preparation, the lock flag and the connect
                 // state. The lock flag and connect state are the two private names NotifyChanged
                 // dispatches on.
                 if (_objSvItems.Register(DataTypeId.DeviceVariableLocalProcess, "&&private&&PreparetoRelease",
                                           false, DTGSVItemType.DT_GENERIC) == null)
                 {
                     blnCfgStatus = false;
                 } 
                
                if (_objSvItems.Register(DataTypeId.DeviceVariableLocalProcess, "&&private&&PreparetoReleaseComm",
                                          false, DTGSVItemType.DT_GENERIC) == null)
                 {
                     blnCfgStatus = false;
                 } 
                 
                if(_objSvItems.Register(DataTypeId.DeviceVariableLocalProcess, "&&private_Fdt&&Locked", false,
                                         DTGSVItemType.DT_GENERIC) == null)
                 {
                     blnCfgStatus = false;
                 } 

                 if (_objSvItems.Register(DataTypeId.DeviceVariableLocalProcess, "&&private&&Connect",false, DTGSVItemType.DT_GENERIC) 
                     == null)
                 {
                     blnCfgStatus = false;
                 } 

                 // Coordinator_simulationMode is registered twice, with the third argument false
                 // and then true. The other device items use false, except
                 // PhysicalBlockFEB_transmType, which is registered only with true.
                 if (_objSvItems.Register(DataTypeId.DeviceVariableCyclic, "Coordinator_simulationMode",
                                           false, DTGSVItemType.DT_GENERIC) == null)
                 {
                     blnCfgStatus = false;
                 } 
                 if (_objSvItems.Register(DataTypeId.DeviceVariableCyclic, "Coordinator_simulationMode",
                                           true, DTGSVItemType.DT_GENERIC) == null)
                 {
                     blnCfgStatus = false;
                 } 
                 // Each of these device items has a matching case in NotifyChanged.
                 if (_objSvItems.Register(DataTypeId.DeviceVariableCyclic, "Coordinator_digitalOut1Mode",
                                           false, DTGSVItemType.DT_GENERIC) == null)
                 {
                     blnCfgStatus = false;
                 }
                 if (_objSvItems.Register(DataTypeId.DeviceVariableCyclic, "DigitalOutput_DO2_Mode",
                                           false, DTGSVItemType.DT_GENERIC) == null)
                 {
                     blnCfgStatus = false;
                 }
                 if (_objSvItems.Register(DataTypeId.DeviceVariableCyclic, "DigitalOutput_DO3_Mode",
                                           false, DTGSVItemType.DT_GENERIC) == null)
                 {
                     blnCfgStatus = false;
                 }
                 if (_objSvItems.Register(DataTypeId.DeviceVariableCyclic, "Coordinator_outputMappingCO2",
                                           false, DTGSVItemType.DT_GENERIC) == null)
                 {
                     blnCfgStatus = false;
                 }
                 if (_objSvItems.Register(DataTypeId.DeviceVariableCyclic, "Coordinator_outputMappingCO3",
                                           false, DTGSVItemType.DT_GENERIC) == null)
                 {
                     blnCfgStatus = false;
                 }
                 if (_objSvItems.Register(DataTypeId.DeviceVariableCyclic, "DigitalOutput_DO1_SimulationLogic",
                                           false, DTGSVItemType.DT_GENERIC) == null)
                 {
                     blnCfgStatus = false;
                 }
                 if (_objSvItems.Register(DataTypeId.DeviceVariableCyclic, "DigitalOutput_DO2_SimulationLogic",
                                           false, DTGSVItemType.DT_GENERIC) == null)
                 {
                     blnCfgStatus = false;
                 }                    
                 if (_objSvItems.Register(DataTypeId.DeviceVariableCyclic, "PhysicalBlockFEB_transmType",
                                           true, DTGSVItemType.DT_GENERIC) == null)
                 {
                    blnCfgStatus = false;
                 }
                 if (_objSvItems.Register(DataTypeId.DeviceVariableCyclic, "PhysicalBlock_optioncardSlot1",
                                           false, DTGSVItemType.DT_GENERIC) == null)
                 {
                    blnCfgStatus = false;
                 } 
                 if (_objSvItems.Register(DataTypeId.DeviceVariableCyclic, "PhysicalBlock_optioncardSlot2",
                                           false, DTGSVItemType.DT_GENERIC) == null)
                 {
                     blnCfgStatus = false;
                 } 
                 if (_objSvItems.Register(DataTypeId.DeviceVariableCyclic, "dummyobjectforregistration",
                                           false, DTGSVItemType.DT_GENERIC) == null)
                 {
                     blnCfgStatus = false;
                 }                    

                // Header bar buttons are set on the UI thread, queued when this call arrives from
                // another thread.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke((MethodInvoker)this.EnableDisabledtgHeaderBarButtons);
                }
                else
                {
                    this.EnableDisabledtgHeaderBarButtons();
                }

                //to set the proper cultureinfo
                ObjCurrentCultureInfo = new CultureInfo(this._objAlwaysView.GetCountryCode);

                GeneralCodes eStartedOk;
                // The MINT transmitter uploads through its own sequence name. The sequence is
                // started even when some registrations failed.
                if (_objAlwaysView.TransmitterTypeValue == AlwaysView.TransmitterType.MINT_VERSION)
                {
                    eStartedOk = _objAlwaysView.StartSequence("Simulation_Upload_FCX1xx_Version");
                }
                else
                {
                    eStartedOk = _objAlwaysView.StartSequence("Simulation_Upload");
                }
                
                // Ok only when every registration above succeeded. Otherwise unknown handles is
                // returned, although the view is already set up and the upload sequence started.
                if (blnCfgStatus == true)
                {
                    return ViewResult.ViewsResultOk;
                }
                else
                {
                    return ViewResult.ViewsResultUnknownHandles;
                }
            }
            catch (NullReferenceException exep)
            {
                // On any exception the message is traced, CommunicationActive on _objAlwaysView is
                // cleared and unknown handles is returned.
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.High, exep.Message + exep.StackTrace);
                this._objAlwaysView.CommunicationActive = false;
                return ViewResult.ViewsResultUnknownHandles;
            }
            catch (Exception exep)
            {
                _objDebugger.DTGTraceMessage(STR_COMPONENT_NAME, Severity.High, exep.Message + exep.StackTrace);
                this._objAlwaysView.CommunicationActive = false;
                return ViewResult.ViewsResultUnknownHandles;
            }
        }

        /// <summary>
        /// Implements Show function of IView
        /// </summary>
        /// <returns> 0- No Error </returns>
        ViewResult IView.Show()
        {
            // Showing does no work here; the view always reports ok.
            return ViewResult.ViewsResultOk;
        }

        #endregion IView Methods

        #region IResource Methods

        /// <summary>
        /// Implements NextClickedinEasySetup Method
        /// </summary>
        /// <param name="nextControlIndex">int</param>
        /// <param name="isLastControl">bool</param>
        /// <param name="isError">bool</param>
        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
        }

        /// <summary>
        /// Implements GetTextFromResource Method
        /// </summary>
        /// <param name="resourceId">int</param>
        /// <returns>string value</returns>
        string IResource.GetTextFromResource(string resourceId)
        {
            // Delegates to the private lookup, which falls back to returning the id itself.
            return this.GetTextFromResource(resourceId);
        }

        /// <summary>
        /// Implements IsLaunchedfromMDI Method
        /// </summary>
        /// <param name="value">bool</param>
        bool IResource.IsLaunchedfromMDI
        {
            set
            {
                // Only true has an effect. The status bar is hidden, the header bar is reduced to
                // its toolbar with navigation checked, its menu items are cleared and the help,
                // print and separator items are hidden. Setting false restores none of these.
                if (value)
                {
                    this.dtgStatusBar1.Visible = false;
                    dtgHeaderBar1.EnableIdentificationButton = false;

                       dtgHeaderBar1.ShowOnlyToolBar = true;
                       this.dtgHeaderBar1.CheckNavigationButton = true;
                       this.dtgHeaderBar1.CheckIdentificationButton = false;
                       dtgHeaderBar1.NavigationToolStripMenuItem.Checked = false;
                       this.dtgHeaderBar1.HeaderBarMenuStrip.Items.Clear();
                       this.dtgHeaderBar1.HeaderBarToolStripSeparator4.Visible = false;
                       this.dtgHeaderBar1.HeaderBarToolStripHelpButton.Visible = false;
                       this.dtgHeaderBar1.HeaderBarToolStripPrintButton.Visible = false;
                }
            }
        }

        /// <summary>
        /// Implements PerformAuditTrailVariableEvent method
        /// </summary>
        /// <param name="parameterName">string value</param>
        /// <param name="changedFrom">string value</param>
        /// <param name="changedTo">string value</param>
        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            // Forwarded unchanged to _objFDTManagerRef.
            this._objFDTManagerRef.ProcessAuditTrailVariableEvent(parameterName, changedFrom, changedTo);
        }

        /// <summary>
        /// Implements UpdateParameterDataState method
        /// </summary>
        /// <param name="objectName">string value</param>
        /// <param name="parameterState">DataState value</param> 
        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        /// <summary>
        /// Implements GetIconFromResource method
        /// </summary>
        /// <param name="resourceId">string value</param>
        /// <returns>value</returns>
        Icon IResource.GetIconFromResource(string resourceId)
        {
            // Returns null when _objAlwaysView is not set; otherwise the loaded resource is cast
            // to Icon.
            if (this._objAlwaysView != null)
            {
                return (Icon)_objAlwaysView.LoadResIcon(resourceId);
            }
            return null;
        }
        /// <summary>
        /// Implements GetImageFromResource method
        /// </summary>
        /// <param name="resourceId">string value</param>
        /// <returns>value</returns>
        Image IResource.GetImageFromResource(string resourceId)
        {
            // Same pattern for images: null without _objAlwaysView, otherwise the loaded resource
            // cast to Image.
            if (this._objAlwaysView != null)
            {
                return (Image)_objAlwaysView.LoadResImage(resourceId);
            }
            return null;
        }
        /// <summary>
        /// Empty body: launching from easy setup changes nothing in this view.
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
        }

        #endregion IResource Methods

        #endregion Public Methods
    }
}
#endregion Namespace
