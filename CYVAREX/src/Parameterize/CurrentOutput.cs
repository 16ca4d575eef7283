/*
 * Keeps a WinForms panel of up to three current-output groups in step with device values that
 * arrive through an applet item manager. SetAppletItemManagRef must run first: it stores the
 * manager and registers this view for the density/mass state item and both option card slot items.
 * Until it runs, NotifyChanged returns FAIL. NotifyChanged looks up the changed item's name and
 * does one of two things, moving onto the UI thread when needed: it rewrites the output mapping
 * limits of all three outputs, or it shows or hides groups 2 and 3.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using GALNOBEX.Src;

namespace CYVAREX.Src.Parameterize {
    /// <summary>
    /// This class defines the "Current Output" applet.
    /// </summary>
    public sealed partial class CurrentOutput : UserControl, IView {
        #region Constants (const)
        /// <summary>
        /// Applied by InitSize to each of the fifteen combo boxes.
        /// </summary>
        private const int COMBO_WIDTH = 150;
        private const string COMPONENT_NAME = "Current Output";
        #endregion Constants (const)

        #region Member Variables
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        /// <summary>
        /// Null until SetAppletItemManagRef stores it, and NotifyChanged returns FAIL while it is
        /// null.
        /// </summary>
        private IAppletItemManager _objAppItemManager = null;
        #endregion Member Variables

        public CurrentOutput() {
            InitializeComponent();
            // InitSize must follow InitializeComponent, because the combo boxes it casts and
            // resizes are created there.
            InitSize();
        }

        public ViewResult Destroy() {
            return ViewResult.OK;
        }

        public ViewResult Hide() {
            return ViewResult.OK;
        }

        /// <summary>
        /// Dispatches on the name of the changed item. Names with no case fall through and still
        /// return OK, and any exception is turned into FAIL instead of being thrown.
        /// </summary>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong) {
            try {
                if (_objAppItemManager == null) {
                    return ViewResult.FAIL;
                }

                string appletItemName;
                _objAppItemManager.GetItemName(lAppletItemHandle, out appletItemName);
                switch (appletItemName) {
                    case "PrimaryCalcs_DensiMassEnabledState":
                        uint densiMassOnOff = 0;
                        // The value is read on the notifying thread and captured by the delegate,
                        // so the UI thread applies the value as it was at notification time.
                        _objAppItemManager.GetUIntEx(lAppletItemHandle, ref densiMassOnOff);
                        // BeginInvoke queues the update without waiting, so this method can return
                        // OK before the limits are written.
                        if (InvokeRequired) {
                            MethodInvoker objMethodIn = delegate { DensiMassOnOffChanged(densiMassOnOff); };
                            BeginInvoke(objMethodIn);
                        } else {
                            DensiMassOnOffChanged(densiMassOnOff);
                        }
                        break;

                    case "PhysicalBlock_optioncardSlot1":
                    case "PhysicalBlock_optioncardSlot2":
                        // Both slot items share one handler, and that handler re-reads both slots,
                        // so a change to either slot refreshes both groups.
                        if (InvokeRequired) {
                            MethodInvoker objSlotInvoker = OptionCardSlotChanged;
                            BeginInvoke(objSlotInvoker);
                        } else {
                            OptionCardSlotChanged();
                        }
                        break;

                    default:
                        break;
                }
                return ViewResult.OK;
            } catch (NullReferenceException) {
                return ViewResult.FAIL;
            }
            catch (Exception) {
                return ViewResult.FAIL;
            }
        }

        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager) {
            try {
                int itemViewHandle = -1;
                // The manager is stored before any registration, so it stays set even when a
                // registration fails and FAIL is returned.
                _objAppItemManager = clsAppletItemManager;

                // Stays true only if every registration returns OK. A failed registration does not
                // stop the ones after it.
                var isRegisterOk = true;

                #region Register SAV observers
                
                GeneralCodes generalCodes;

                // A single itemViewHandle is passed by ref to every call, so each call overwrites
                // it and only the last value remains.
                generalCodes = _objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_DensiMassEnabledState", false, lViewHandle, ref itemViewHandle, 0, 0);
                if (generalCodes != GeneralCodes.OK) {
                    isRegisterOk = false;
                }

                generalCodes = _objAppItemManager.fncRegisterViewAtAppletItem("PhysicalBlock_optioncardSlot1", false, lViewHandle, ref itemViewHandle, 0, 0);
                if (generalCodes != GeneralCodes.OK) {
                    isRegisterOk = false;
                }

                generalCodes = _objAppItemManager.fncRegisterViewAtAppletItem("PhysicalBlock_optioncardSlot2", false, lViewHandle, ref itemViewHandle, 0, 0);
                if (generalCodes != GeneralCodes.OK) {
                    isRegisterOk = false;
                }

                #endregion Register SAV observers

                #region Register Attribute Observers
                
                // Its result counts toward isRegisterOk in the same way as the three registrations
                // above.
                generalCodes = _objAppItemManager.fncRegisterViewAtAppletItem("dummyobjectforregistration", false, lViewHandle, ref itemViewHandle, 0, 0);
                if (generalCodes != GeneralCodes.OK) {
                    isRegisterOk = false;
                }

                #endregion Register Attribute Observers

                // For example, if only the slot 2 registration fails, the other three still
                // register and the method returns FAIL.
                return isRegisterOk ? ViewResult.OK : ViewResult.FAIL;
            } catch (NullReferenceException) {
                return ViewResult.FAIL;
            }
            catch (Exception) {
                return ViewResult.FAIL;
            }
        }

        public ViewResult Show() {
            return ViewResult.OK;
        }

        #region Multi-Language Support
        /// <summary>
        /// Updates UI elements with localized resource strings.
        /// </summary>
        /// <param name="objAlwaysView"></param>
        internal void RefreshUI(IAlwaysView objAlwaysView) {
            // With no view, the group captions keep their current text.
            if (objAlwaysView == null) {
                return;
            }

            // Each group caption gets its own resource key, numbered 1 to 3.
            grpCurrentOutput1.Text = objAlwaysView.LoadResString("CURRENTOUTPUT1");
            grpCurrentOutput2.Text = objAlwaysView.LoadResString("CURRENTOUTPUT2");
            grpCurrentOutput3.Text = objAlwaysView.LoadResString("CURRENTOUTPUT3");
        }
        #endregion

        #region Initialize UI
        /// <summary>
        /// Sets the width of the combo boxes.
        /// </summary>
        private void InitSize() {
            ((DTGIntermediateComboBox)cboIOut20mACO1).ComboWidth = COMBO_WIDTH;
            ((DTGIntermediateComboBox)cboIOut20mACO2).ComboWidth = COMBO_WIDTH;
            ((DTGIntermediateComboBox)cboIOut20mACO3).ComboWidth = COMBO_WIDTH;
            ((DTGIntermediateComboBox)cboIOut3MACO1).ComboWidth = COMBO_WIDTH;
            ((DTGIntermediateComboBox)cboIOut3MACO2).ComboWidth = COMBO_WIDTH;
            ((DTGIntermediateComboBox)cboIOut3MACO3).ComboWidth = COMBO_WIDTH;
            ((DTGIntermediateComboBox)cboIOutForAlarmCO1).ComboWidth = COMBO_WIDTH;
            ((DTGIntermediateComboBox)cboIOutForAlarmCO2).ComboWidth = COMBO_WIDTH;
            ((DTGIntermediateComboBox)cboIOutForAlarmCO3).ComboWidth = COMBO_WIDTH;
            ((DTGIntermediateComboBox)cboIOutModeCO1).ComboWidth = COMBO_WIDTH;
            ((DTGIntermediateComboBox)cboIOutModeCO2).ComboWidth = COMBO_WIDTH;
            ((DTGIntermediateComboBox)cboIOutModeCO3).ComboWidth = COMBO_WIDTH;
            ((DTGIntermediateComboBox)cboOutputValueCO1).ComboWidth = COMBO_WIDTH;
            ((DTGIntermediateComboBox)cboOutputValueCO2).ComboWidth = COMBO_WIDTH;
            ((DTGIntermediateComboBox)cboOutputValueCO3).ComboWidth = COMBO_WIDTH;
        }
        #endregion

        #region Observer Callback Methods
        /// <summary>
        /// Called when the density/mass calculation state changes.
        /// Updates the enumeration limits of the output value selection for each current output.
        /// </summary>
        /// <param name="densiMassOnOff"></param>
        private void DensiMassOnOffChanged(uint densiMassOnOff) {
            // The CO1 list has 10 entries and the CO2 list has 11. Each 1 keeps the matching
            // enumeration entry available and each 0 removes it.
            int[] currOut1OutputMappingValues, currOut2OutputMappingValues;

            // Only 0 counts as disabled, and any other value enables every entry. With 0, CO1
            // keeps its first four entries and CO2/CO3 keep their first five.
            if (densiMassOnOff == 0) {
                // No density or mass available, so update the output mapping values
                currOut1OutputMappingValues = new[] { 1, 1, 1, 1, 0, 0, 0, 0, 0, 0 };
                currOut2OutputMappingValues = new[] { 1, 1, 1, 1, 1, 0, 0, 0, 0, 0, 0 };
            } else {
                currOut1OutputMappingValues = new[] { 1, 1, 1, 1, 1, 1, 1, 1, 1, 1 };
                currOut2OutputMappingValues = new[] { 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1 };
            }

            // current outputs 2 and 3 share the same output mapping list
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_outputMappingCO1", currOut1OutputMappingValues);
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_outputMappingCO2", currOut2OutputMappingValues);
            // CO3 is given the same array instance as CO2.
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&Coordinator_outputMappingCO3", currOut2OutputMappingValues);
        }

        /// <summary>
        /// Called when an option card slot changes.
        /// Shows current outputs 2 and 3 only when their option card is present.
        /// </summary>
        private void OptionCardSlotChanged() {
            // Slot 1 decides whether output 2 is shown, and slot 2 decides whether output 3 is
            // shown. The values are read fresh here rather than taken from the notification.
            var currOut2 = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot1", false);
            var currOut3 = DTMHelper.GetUIntObjectValue("PhysicalBlock_optioncardSlot2", false);

            // Only a value of exactly 1 shows a group. Zero or any other value hides it.
            grpCurrentOutput2.Visible = currOut2 == 1;
            grpCurrentOutput3.Visible = currOut3 == 1;
        }
        #endregion
    }
}
