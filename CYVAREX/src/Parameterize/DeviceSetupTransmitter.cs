/*
 * A WinForms view that shows transmitter setup and keeps parts of it in step with device
 * parameters. SetAppletItemManagRef stores the applet item manager and registers the view for a
 * fixed set of item names. NotifyChanged is then called per changed item and dispatches on the
 * item name. Unit-code changes enable or disable the matching programmable-unit group box and copy
 * either a custom unit string or the combo's shown text into a CustomUnit_* SVD object through
 * DTMHelper. A density-mode change toggles the fixed-value field, and a DensiMass state change
 * toggles the concentration controls. UI work is marshalled to the control's thread with
 * BeginInvoke when needed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using GALNOBEX.Src;

namespace CYVAREX.Src.Parameterize
{
    public sealed partial class DeviceSetupTransmitter : UserControl, IView
    {
        /// <summary>
        /// Debugger
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        /// <summary>
        /// Component Name
        /// </summary>
        private const string COMPONENT_NAME = "Device Setup Transmitter";

        /// <summary>
        /// Constants : They defines the width of the combo boxes of the left side
        /// </summary>
        private const int COMBO_WIDTH = 150;
        /// <summary>
        /// InitSize gives nine of the fifteen combos this width and the other six COMBO_WIDTH.
        /// </summary>
        private const int COMBO_WIDTH_LEANT = 170;
        private const int COMBO_WIDTH_LEFTSIDE = 170;

        /// <summary>
        /// IAppletItemManager instance.
        /// </summary>
        private IAppletItemManager _objAppItemManager;

        /// <summary>
        /// Container released in Dispose when disposing is true.
        /// </summary>
        private IContainer components;
        private GroupBox grpTransmitter;
        private GroupBox grpUnits;
        private DTGLblCmbUnit cboUnitQv;
        private DTGLblCmbUnit cboUnitQm;
        private GroupBox grpProgUnitQm;
        private DTGLabelTextUnit txtProgUnitNameQm;
        private DTGLabelTextUnit txtProgUnitFactorQm;
        private GroupBox grpProgUnitDensity;
        private DTGLabelTextUnit txtProgUnitFactorDensity;
        private DTGLabelTextUnit txtProgUnitNameDensity;
        private DTGLblCmbUnit cboUnitDensity;
        private GroupBox grpProgUnitQv;
        private DTGLabelTextUnit txtProgUnitFactorQv;
        private DTGLabelTextUnit txtProgUnitNameQv;
        private DTGLblCmbUnit cboUnitConcentration;
        private DTGLblCmbUnit cboUnitMassTotalizer;
        private DTGLblCmbUnit cboUnitVolumeTotalizer;
        private DTGLblCmbUnit cboUnitTemperature;
        private DTGLblCmbUnit cboDensityMode;
        private DTGLabelTextUnit txtDampingQm;
        private DTGLabelTextUnit txtDampingDensity;
        private DTGLabelTextUnit txtDensityFixedValue;
        private GroupBox grpCutOffs;
        private DTGLabelTextUnit txtTXLocationTAG;
        private DTGLabelTextUnit txtLowFlowHysteresis;
        private DTGLabelTextUnit txtTXTAG;
        private DTGLabelTextUnit txtLowFlowCutOff;
        private DTGLabelTextUnit txtDensityCutOff;
        private DTGLblCmbUnit cboPlantDataSync;
        private GroupBox grpDensity;
        private GroupBox grpDamping;
        private GroupBox grpProgUnitMassTotalizer;
        private GroupBox grpFeatureSettings;
        private DTGLblCmbUnit cboDensiMassOnOff;
        private DTGLabelTextUnit txtDensiMassCode;
        private DTGLblCmbUnit cboFillMassOnOff;
        private DTGLabelTextUnit txtFillMassCode;
        private GroupBox grpConcentration;
        private DTGLblCmbUnit cboSubMatrixSelection;
        private DTGLblCmbUnit cboMedium;
        private GroupBox grpFieldOptimization;
        private DTGLabelTextUnit txtReferenceTemperature;
        private DTGLabelTextUnit txtDensityCorrection;
        private DTGLabelTextUnit txtConcZeroMatrix1;
        private DTGLabelTextUnit txtQmCorrection;
        private DTGLabelTextUnit txtConcZeroMatrix2;
        private DTGLabelTextUnit txtProgUnitFactorMassTot;
        private DTGLabelTextUnit txtProgUnitNameMassTot;
        private GroupBox grpProgUnitVolTotalizer;
        private DTGLabelTextUnit txtProgUnitFactorVolTot;
        private DTGLabelTextUnit txtProgUnitNameVolTot;
        private GroupBox grpPressureCorrection;
        private DTGLabelTextUnit txtPressureLevel;
        private GroupBox grpHoldLastGoodVal;
        private DTGLabelTextUnit txtThresholdHold;
        private DTGLabelTextUnit txtThresholdRelease;
        private DTGLabelTextUnit txtHoldTime;
        private DTGLblCmbUnit cboPressureUnit;
        private DTGLblCmbUnit cboVerificationOnOff;
        private DTGLabelTextUnit txtVeriMassCode;

        /// <summary>
        ///  DeviceSetup transmitter
        /// </summary>
        public DeviceSetupTransmitter()
        {
            // InitSize writes ComboWidth on the combo fields, so it has to run after
            // InitializeComponent has created those controls, or each assignment would dereference
            // null.
            InitializeComponent();
            InitSize();
        }

        /// <summary>
        /// Destroy method
        /// </summary>
        /// <returns>ViewResult</returns>
        public ViewResult Destroy()
        {
            // Destroy, Hide and Show hold no state and do no work here; each reports OK so the
            // host's view lifecycle can go on.
            return ViewResult.OK;
        }

        /// <summary>
        /// Hide method
        /// </summary>
        /// <returns>ViewResult</returns>
        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Notify Changed
        /// </summary>
        /// <param name="lAppletItemHandle">lAppletItemHandle</param>
        /// <param name="bShadowValue">bShadowValue</param>
        /// <param name="lStateInfo">lStateInfo</param>
        /// <param name="lUserlong">lLongObj</param>
        /// <returns>ViewResult</returns>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo,
                                        int lUserlong)
        {
            string strItemName;

            try
            {
                // SetAppletItemManagRef must be called before any notification is handled; until
                // then every call ends here with ERROR.
                if (_objAppItemManager == null)
                    return ViewResult.ERROR;

                // Only one switch case runs per call, so objectValue can serve several cases;
                // massFlowUnit is kept apart because the MassFlowCustomUnitsStrg case fills it
                // from DTMHelper instead of from the handle.
                uint objectValue = 0;
                uint massFlowUnit = 0;
                // The handle is turned into its item name, and the switch below matches that name
                // against the names registered in SetAppletItemManagRef; a name with no case falls
                // through and the method returns OK.
                _objAppItemManager.GetItemName(lAppletItemHandle, out strItemName);

                switch (strItemName)
                {
                    case "FrontendCalcs_DensityMode":
                        // The value is read here, on the calling thread, before any marshalling,
                        // so the queued delegate works on the value fetched now.
                        _objAppItemManager.GetUIntEx(lAppletItemHandle, ref objectValue, false);
                        // Enabling controls has to happen on the thread that owns them;
                        // BeginInvoke only queues the work, so NotifyChanged can return OK before
                        // DensityModeChanged has run.
                        if (InvokeRequired)
                        {
                            // The anonymous method captures the local objectValue and not a copy,
                            // which is why it is not written again after BeginInvoke.
                            MethodInvoker objDensityModeChangedDelegate = delegate { DensityModeChanged(objectValue); };
                            BeginInvoke(objDensityModeChangedDelegate);
                        }
                        else
                        {
                            DensityModeChanged(objectValue);
                        }
                        break;

                    case "FrontendCalcs_MassFlowValuesUnits":
                        // Unlike the density case, this one reads into massFlowUnit and passes
                        // that to UnitQmChanged.
                        _objAppItemManager.GetUIntEx(lAppletItemHandle, ref massFlowUnit, false);
                        if (InvokeRequired)
                        {
                            MethodInvoker objUnitQmChangedDelegate = delegate { UnitQmChanged(massFlowUnit); };
                            BeginInvoke(objUnitQmChangedDelegate);
                        }
                        else
                        {
                            UnitQmChanged(massFlowUnit);
                        }
                        break;

                    case "FrontendCalcs_VolFlowValuesUnits":
                        _objAppItemManager.GetUIntEx(lAppletItemHandle, ref objectValue, false);
                        if (InvokeRequired)
                        {
                            MethodInvoker objUnitQvChangedDelegate = delegate { UnitQvChanged(objectValue); };
                            BeginInvoke(objUnitQvChangedDelegate);
                        }
                        else
                        {
                            UnitQvChanged(objectValue);
                        }
                        break;
                    case "FrontendCalcs_DensityValuesUnits":
                        _objAppItemManager.GetUIntEx(lAppletItemHandle, ref objectValue, false);
                        if (InvokeRequired)
                        {
                            MethodInvoker objUnitDensityChangedDelegate = delegate { UnitDensityChanged(objectValue); };
                            BeginInvoke(objUnitDensityChangedDelegate);
                        }
                        else
                        {
                            UnitDensityChanged(objectValue);
                        }
                        break;
                    case "Totalizer_totQmUnitCode":
                        _objAppItemManager.GetUIntEx(lAppletItemHandle, ref objectValue, false);
                        if (InvokeRequired)
                        {
                            MethodInvoker objUnitMassTotalizerChangedDelegate = delegate
                                                                                   {
                                                                                       UnitMassTotalizerChanged(
                                                                                           objectValue);
                                                                                   };
                            BeginInvoke(objUnitMassTotalizerChangedDelegate);
                        }
                        else
                        {
                            UnitMassTotalizerChanged(objectValue);
                        }
                        break;

                    case "Totalizer_totQvUnitCode":
                        _objAppItemManager.GetUIntEx(lAppletItemHandle, ref objectValue, false);
                        if (InvokeRequired)
                        {
                            MethodInvoker objUnitVolumeTotalizerChangedDelegate = delegate
                                                                                     {
                                                                                         UnitVolumeTotalizerChanged(
                                                                                             objectValue);
                                                                                     };
                            BeginInvoke(objUnitVolumeTotalizerChangedDelegate);
                        }
                        else
                        {
                            UnitVolumeTotalizerChanged(objectValue);
                        }
                        break;
                    // A change of the custom string alone only matters while the unit in use is
                    // the custom one, so the current unit code is read back through DTMHelper and
                    // the string is pushed only when it is 254; with any other code the
                    // notification is ignored.
                    case "FrontendCalcs_MassFlowCustomUnitsStrg":
                        //Update SVD Object for custom Mass unit - Qm
                        massFlowUnit = DTMHelper.GetUIntObjectValue("FrontendCalcs_MassFlowValuesUnits", false);
                        // Example: if the mass flow unit reads 254, the new custom string is
                        // copied to CustomUnit_Qm; if it reads any other value, CustomUnit_Qm
                        // keeps the combo text written earlier by UnitQmChanged.
                        if (massFlowUnit == 254)
                            UpdateCustomUnitStringForQm();
                        break;
                    // The four custom-string cases from here down follow the same pattern as the
                    // mass flow case, each checking its own unit code before updating its
                    // CustomUnit_* object.
                    case "FrontendCalcs_VolumeFlowCustomUnitsStrg":
                        //Update SVD Object for custom volume unit - Qv

                        uint volumeUnit = DTMHelper.GetUIntObjectValue("FrontendCalcs_VolFlowValuesUnits", false);
                        if (volumeUnit == 254)
                            UpdateCustomUnitStringForQv();
                        break;

                    case "FrontendCalcs_DensityCustomUnitsStrg":
                        //Update SVD object for custom density unit - Density
                        uint densityUnit = DTMHelper.GetUIntObjectValue("FrontendCalcs_DensityValuesUnits",
                                                                         false);
                        if (densityUnit == 254)
                            UpdateCustomUnitStringForDensity();
                        break;
                    case "UnitsOfMeasure_massCustomStrg":
                        //Update the SVD Object for custom mass totalizer unit
                        uint massTotalunit = DTMHelper.GetUIntObjectValue("Totalizer_totQmUnitCode",
                                                                               false);
                        if (massTotalunit == 254)
                            UpdateCustomUnitStringForMassTotalizer();
                        break;
                    case "UnitsOfMeasure_volumeCustomStrg":
                        //Update the SVD Object for custom volume totalizer unit
                        uint volumeTotalUnit = DTMHelper.GetUIntObjectValue("Totalizer_totQvUnitCode",
                                                                             false);
                        if (volumeTotalUnit == 254)
                            UpdateCustomUnitStringForVolumeTotalizer();
                        break;
                    // No value is read from the handle here; DensiMassOnOffChanged reads the state
                    // itself through DTMHelper when it runs.
                    case "PrimaryCalcs_DensiMassEnabledState":
                        if (InvokeRequired)
                        {
                            MethodInvoker objDensiMassOnOffChangedDeletegate = DensiMassOnOffChanged;
                            BeginInvoke(objDensiMassOnOffChangedDeletegate);
                        }
                        else
                        {
                            DensiMassOnOffChanged();
                        }
                        break;
                }
                
            }

            catch (NullReferenceException)
            {
                return ViewResult.ERROR;
            }
            catch (Exception)
            {
                return ViewResult.ERROR;
            }
            // Reached after any case or an unmatched name, so OK does not show that a UI update
            // happened.
            return ViewResult.OK;
        }

        /// <summary>
        ///  Sets the applet Manager
        /// </summary>
        /// <param name="lViewHandle">lViewHandle</param>
        /// <param name="clsAppletItemManager">The Applet Item Manager</param>
        /// <returns>ViewResult</returns>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Passed by ref to every registration; the value it holds after each call is not
                // used by this method.
                int prevViewHandle = -1;
                // The reference is stored before registering; if the argument is null, the first
                // registration throws, the catch returns ERROR, and the field stays null, so
                // NotifyChanged later returns ERROR as well.
                _objAppItemManager = clsAppletItemManager;

                bool bRegRet = true;
                // Each registration is tried even after an earlier one fails, since bRegRet only
                // records failure; one failed name makes the whole call return ERROR but leaves
                // the other names registered.
                if (_objAppItemManager.fncRegisterViewAtAppletItem(
                        "FrontendCalcs_DampingOnOff", false, lViewHandle, ref prevViewHandle, 0, 0)
                    != GeneralCodes.OK)
                    bRegRet = false;

                if (_objAppItemManager.fncRegisterViewAtAppletItem(
                        "FrontendCalcs_DensityMode", false, lViewHandle, ref prevViewHandle, 0, 0)
                    != GeneralCodes.OK)
                    bRegRet = false;

                if (_objAppItemManager.fncRegisterViewAtAppletItem(
                        "FrontendCalcs_MassFlowValuesUnits", false, lViewHandle, ref prevViewHandle, 0, 0)
                    != GeneralCodes.OK)
                    bRegRet = false;

                if (_objAppItemManager.fncRegisterViewAtAppletItem(
                        "FrontendCalcs_VolFlowValuesUnits", false, lViewHandle, ref prevViewHandle, 0, 0)
                    != GeneralCodes.OK)
                    bRegRet = false;

                if (_objAppItemManager.fncRegisterViewAtAppletItem(
                        "FrontendCalcs_DensityValuesUnits", false, lViewHandle, ref prevViewHandle, 0, 0)
                    != GeneralCodes.OK)
                    bRegRet = false;

                if (_objAppItemManager.fncRegisterViewAtAppletItem(
                        "Totalizer_totQmUnitCode", false, lViewHandle, ref prevViewHandle, 0, 0)
                    != GeneralCodes.OK)
                    bRegRet = false;

                if (_objAppItemManager.fncRegisterViewAtAppletItem(
                        "Totalizer_totQvUnitCode", false, lViewHandle, ref prevViewHandle, 0, 0)
                    != GeneralCodes.OK)
                    bRegRet = false;

                if (_objAppItemManager.fncRegisterViewAtAppletItem(
                       "FrontendCalcs_MassFlowCustomUnitsStrg", false, lViewHandle, ref prevViewHandle, 0, 0)
                   != GeneralCodes.OK)
                    bRegRet = false;

                if (_objAppItemManager.fncRegisterViewAtAppletItem(
                       "FrontendCalcs_VolumeFlowCustomUnitsStrg", false, lViewHandle, ref prevViewHandle, 0, 0)
                   != GeneralCodes.OK)
                    bRegRet = false;

                if (_objAppItemManager.fncRegisterViewAtAppletItem(
                       "FrontendCalcs_DensityCustomUnitsStrg", false, lViewHandle, ref prevViewHandle, 0, 0)
                   != GeneralCodes.OK)
                    bRegRet = false;

                if (_objAppItemManager.fncRegisterViewAtAppletItem(
                       "UnitsOfMeasure_massCustomStrg", false, lViewHandle, ref prevViewHandle, 0, 0)
                   != GeneralCodes.OK)
                    bRegRet = false;

                if (_objAppItemManager.fncRegisterViewAtAppletItem(
                       "UnitsOfMeasure_volumeCustomStrg", false, lViewHandle, ref prevViewHandle, 0, 0)
                   != GeneralCodes.OK)
                    bRegRet = false;

                if (_objAppItemManager.fncRegisterViewAtAppletItem(
                        "PrimaryCalcs_DensiMassEnabledState", false, lViewHandle, ref prevViewHandle, 0, 0)
                    != GeneralCodes.OK)
                    bRegRet = false;
                
                // Registered like the others, with the same effect on bRegRet; NotifyChanged has
                // no case for this name.
                if (_objAppItemManager.fncRegisterViewAtAppletItem(
                        "dummyobjectforregistration", false, lViewHandle, ref prevViewHandle, 0, 0)
                    != GeneralCodes.OK)
                    bRegRet = false;

                // Example: thirteen registrations return OK and one returns another code, so
                // bRegRet is false and the result is ERROR.
                return bRegRet == true ? ViewResult.OK : ViewResult.ERROR;
            }
            catch (NullReferenceException)
            {
                return ViewResult.ERROR;
            }
            catch (Exception)
            {
                return ViewResult.ERROR;
            }
        }

        /// <summary>
        /// Show method 
        /// </summary>
        /// <returns>ViewResult</returns>
        public ViewResult Show()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Initialises UI Width
        /// </summary>
        private void InitSize()
        {
            // The two widths are applied per control; COMBO_WIDTH_LEFTSIDE is not used here.
            cboDensityMode.ComboWidth = COMBO_WIDTH;
            cboPlantDataSync.ComboWidth = COMBO_WIDTH_LEANT;
            cboUnitConcentration.ComboWidth = COMBO_WIDTH_LEANT;
            cboUnitDensity.ComboWidth = COMBO_WIDTH_LEANT;
            cboUnitMassTotalizer.ComboWidth = COMBO_WIDTH;
            cboUnitQm.ComboWidth = COMBO_WIDTH_LEANT;
            cboUnitQv.ComboWidth = COMBO_WIDTH;
            cboUnitTemperature.ComboWidth = COMBO_WIDTH_LEANT;
            cboUnitVolumeTotalizer.ComboWidth = COMBO_WIDTH;
            cboDensiMassOnOff.ComboWidth = COMBO_WIDTH_LEANT;
            cboFillMassOnOff.ComboWidth = COMBO_WIDTH_LEANT;
            cboMedium.ComboWidth = COMBO_WIDTH_LEANT;
            cboSubMatrixSelection.ComboWidth = COMBO_WIDTH;
            cboPressureUnit.ComboWidth = COMBO_WIDTH;
            cboVerificationOnOff.ComboWidth = COMBO_WIDTH_LEANT;
        }

        /// <summary>
        /// Density Mode Changed
        /// </summary>
        /// <param name="densityMode">density mode</param>
        private void DensityModeChanged(uint densityMode)
        {
            //enable fixed density value edit window, if "fixed value" selected, otherise disable it (density dependend on measurement)
            if (densityMode == 0) //fixed value:
                txtDensityFixedValue.Enabled = true;
            else
                txtDensityFixedValue.Enabled = false;
        }

        /// <summary>
        /// Set Mass Flow Custom unit enable and Disable Selectively on the 'Prog Unit Mass Flow' Groupbox
        /// </summary>
        /// <param name="unitQm">Current Value Unit Qm</param>
        private void UnitQmChanged(uint unitQm)
        {
            // The code 254 is the one value for which the programmable-unit group is opened and
            // filled from the device's custom unit string; every other code disables the group.
            if (unitQm == 254)
            {
                grpProgUnitQm.Enabled = true;
                UpdateCustomUnitStringForQm();
            }
            else
            {
                grpProgUnitQm.Enabled = false;
                // For a non-custom unit the SVD object gets the combo's current display text, so
                // CustomUnit_Qm always holds a unit name, either the custom string or the shown
                // one.
                DTMHelper.UpdateStringSVDObject("CustomUnit_Qm", cboUnitQm.Text);
            }
        }
        /// <summary>
        /// Set Volume flow Custom unit enable and Disable Selectively on the 'Prog Unit Volume Flow' Groupbox
        /// </summary>
        /// <param name="unitQv">Current Value Unit Qv</param>
        private void UnitQvChanged(uint unitQv)
        {
            // Same rule as UnitQmChanged, for volume flow: 254 opens the group and copies the
            // custom string, any other code copies the combo text into CustomUnit_Qv.
            if (unitQv == 254)
            {
                grpProgUnitQv.Enabled = true;
                UpdateCustomUnitStringForQv();
            }
            else
            {
                grpProgUnitQv.Enabled = false;
                DTMHelper.UpdateStringSVDObject("CustomUnit_Qv", cboUnitQv.Text);
            }
        }
        /// <summary>
        /// Set Density Custom unit enable and Disable Selectively on the 'Prog Unit Density' Groupbox
        /// </summary>
        /// <param name="unitDensity"> Current Density Unit</param>
        private void UnitDensityChanged(uint unitDensity)
        {
            // Same 254 rule for the density unit, writing CustomUnit_Density.
            if (unitDensity == 254)
            {
                grpProgUnitDensity.Enabled = true;
                UpdateCustomUnitStringForDensity();
            }
            else
            {
                grpProgUnitDensity.Enabled = false;
                DTMHelper.UpdateStringSVDObject("CustomUnit_Density", cboUnitDensity.Text);
            }
        }
        /// <summary>
        ///  Set Mass Totalizer Custom unit enable and Disable Selectively on the 'Prog Unit Mass Totalizer' Groupbox
        /// </summary>
        /// <param name="unitMassTotalizer"> Current Mass Totalizer Value</param>
        private void UnitMassTotalizerChanged(uint unitMassTotalizer)
        {
            // Same 254 rule for the mass totalizer unit; its custom string comes from the
            // UnitsOfMeasure item, not from a FrontendCalcs item.
            if (unitMassTotalizer == 254)
            {
                grpProgUnitMassTotalizer.Enabled = true;
                UpdateCustomUnitStringForMassTotalizer();
            }
            else
            {
                grpProgUnitMassTotalizer.Enabled = false;
                DTMHelper.UpdateStringSVDObject("CustomUnit_MassTotalizer", cboUnitMassTotalizer.Text);
            }
        }
        /// <summary>
        ///  Set Volume Totalizer Custom unit enable and Disable Selectively on the 'Prog Unit Volume Totalizer' Groupbox
        /// </summary>
        /// <param name="unitVolumeTotalizer">Current Volume Totalizer Value</param>
        private void UnitVolumeTotalizerChanged(uint unitVolumeTotalizer)
        {
            // Same 254 rule for the volume totalizer unit, writing CustomUnit_VolumeTotalizer.
            if (unitVolumeTotalizer == 254)
            {
                grpProgUnitVolTotalizer.Enabled = true;
                UpdateCustomUnitStringForVolumeTotalizer();
            }
            else
            {
                grpProgUnitVolTotalizer.Enabled = false;
                DTMHelper.UpdateStringSVDObject("CustomUnit_VolumeTotalizer", cboUnitVolumeTotalizer.Text);
            }
        }

        /// <summary>
        /// Update Customer unit string for Mass Unit qm
        /// </summary>
        private void UpdateCustomUnitStringForQm()
        {
            // Reads the custom string and copies it into the CustomUnit_Qm SVD object; called both
            // when the unit switches to 254 and when the string changes while the unit is 254.
            string customUnitString = DTMHelper.GetStringObjectValue("FrontendCalcs_MassFlowCustomUnitsStrg", false);
            DTMHelper.UpdateStringSVDObject("CustomUnit_Qm", customUnitString);

        }

        /// <summary>
        /// Update Customer unit string for Volume Unit qv
        /// </summary>
        private void UpdateCustomUnitStringForQv()
        {
            // Volume flow counterpart of UpdateCustomUnitStringForQm, writing CustomUnit_Qv.
            string customUnitString = DTMHelper.GetStringObjectValue("FrontendCalcs_VolumeFlowCustomUnitsStrg", false);
            DTMHelper.UpdateStringSVDObject("CustomUnit_Qv", customUnitString);
        }
        /// <summary>
        /// Update Customer unit string for Density Unit
        /// </summary>
        private void UpdateCustomUnitStringForDensity()
        {
            // Density counterpart, writing CustomUnit_Density.
            string customUnitString = DTMHelper.GetStringObjectValue("FrontendCalcs_DensityCustomUnitsStrg", false);
            DTMHelper.UpdateStringSVDObject("CustomUnit_Density", customUnitString);
        }
        /// <summary>
        /// Update Customer unit string for Mass totalizer Unit
        /// </summary>
        private void UpdateCustomUnitStringForMassTotalizer()
        {
            // Mass totalizer counterpart, reading the UnitsOfMeasure mass string and writing
            // CustomUnit_MassTotalizer.
            string customUnitString = DTMHelper.GetStringObjectValue("UnitsOfMeasure_massCustomStrg", false);
            DTMHelper.UpdateStringSVDObject("CustomUnit_MassTotalizer", customUnitString);
        }
        /// <summary>
        /// Update Customer unit string for Volume totalizer Unit
        /// </summary>
        private void UpdateCustomUnitStringForVolumeTotalizer()
        {
            // Volume totalizer counterpart, writing CustomUnit_VolumeTotalizer.
            string customUnitString = DTMHelper.GetStringObjectValue("UnitsOfMeasure_volumeCustomStrg", false);
            DTMHelper.UpdateStringSVDObject("CustomUnit_VolumeTotalizer", customUnitString);
        }

        /// <summary>
        /// Called from NotifyChanged on the UI thread, directly or through BeginInvoke, so it may
        /// set Enabled on the concentration controls.
        /// </summary>
        private void DensiMassOnOffChanged()
        {
            uint objectValue = DTMHelper.GetUIntObjectValue("PrimaryCalcs_DensiMassEnabledState", false);
            // All six controls are enabled first and disabled again only for state 0, so each call
            // leaves them in a state set by the current value alone. Example: 0 disables all six;
            // 1 or any other nonzero value leaves all six enabled.
            txtConcZeroMatrix1.Enabled = true;
            txtConcZeroMatrix2.Enabled = true;
            cboUnitConcentration.Enabled = true;
            txtReferenceTemperature.Enabled = true;
            cboMedium.Enabled = true;
            cboSubMatrixSelection.Enabled = true;
            if (objectValue == 0)
            {
                txtConcZeroMatrix1.Enabled = false;
                txtConcZeroMatrix2.Enabled = false;
                cboUnitConcentration.Enabled = false;
                txtReferenceTemperature.Enabled = false;
                cboMedium.Enabled = false;
                cboSubMatrixSelection.Enabled = false;
            }
        }

        /// <summary>
        /// Sets the captions of ten group boxes from resource keys; a null view returns at once and
        /// leaves the captions as they were.
        /// </summary>
        internal void RefreshUI(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView == null)
                return;

            grpTransmitter.Text = objAlwaysView.LoadResString("TRANSMITTER");
            grpUnits.Text = objAlwaysView.LoadResString("UNITS");
            grpProgUnitQm.Text = objAlwaysView.LoadResString("PROGUNITQM");
            grpProgUnitQv.Text = objAlwaysView.LoadResString("PROGUNITQV");
            grpProgUnitDensity.Text = objAlwaysView.LoadResString("PROGUNITDENSITY");
            grpCutOffs.Text = objAlwaysView.LoadResString("CUTOFFS");
            grpDamping.Text = objAlwaysView.LoadResString("DAMPING");
            grpDensity.Text = objAlwaysView.LoadResString("DENSITYNAME");
            grpFieldOptimization.Text = objAlwaysView.LoadResString("FIELD_OPTIMIZATION");
            grpConcentration.Text = objAlwaysView.LoadResString("CONCENTRATIONGRP");
        }

        /// <summary>
        /// Standard WinForms dispose pattern: the component container is released only on an
        /// explicit dispose, and the base class always runs so the control's own handle is freed
        /// too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
