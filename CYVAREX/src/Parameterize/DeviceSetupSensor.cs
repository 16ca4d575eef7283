/*
 * A WinForms user control that shows sensor range, density and flow settings, and enables or
 * disables groups of its input fields as device parameters change. SetAppletItemManagRef stores
 * the applet item manager and registers this view for change notices on three item names.
 * NotifyChanged then resolves the changed item's name and routes the dual-scale setting to
 * RangeModeConfigChanged and the DensiMass state to DensiMassOnOffChanged. Both updates are
 * marshalled onto the UI thread with BeginInvoke when a notice arrives from another thread.
 * RefreshUI reloads the sensor group caption from resource strings.
 */
using DRAVEVIO.DTM500.Library;
using System;
using System.Windows.Forms;
using GALNOBEX.Src;

namespace CYVAREX.Src.Parameterize
{
	///<summary>
	/// Class to Render the Sensor Tab Information in Parameterize window
	///</summary>
	public sealed partial class DeviceSetupSensor : UserControl, IView
	{
		#region Variable Declarations

		/// <summary>
		/// InitSize applies these widths: 140 to the two range-mode combos and 150 to the other
		/// three combos.
		/// </summary>
		private const int COMBO_WIDTH = 140;
		private const int COMBO_WIDTH_LEFTSIDE = 150;

		private const string COMPONENT_NAME = "Device Setup Sensor";
		/// <summary>
		/// This field is set by SetAppletItemManagRef. Until then NotifyChanged returns NOK and
		/// changes nothing.
		/// </summary>
		private IAppletItemManager _objAppItemManager;
		private System.ComponentModel.IContainer components;
		private GroupBox grpSensor;
		private DTGLabelTextUnit txtQmMaxDN;
		private DTGLblCmbUnit cboQmRangeMode;
		private DTGLabelTextUnit txtQmMaxmin;
		private DTGLabelTextUnit txtQmMaxmax;
		private DTGLabelTextUnit txtQmMax;
		private GroupBox groupBox1;
		private DTGLabelTextUnit txtQmMax2;
		private DTGLabelTextUnit txtQmMaxmin2;
		private DTGLabelTextUnit txtQmMaxmax2;
		private GroupBox groupBox2;
		private DTGLabelTextUnit txtQvMax2;
		private DTGLabelTextUnit txtQvMaxmin2;
		private DTGLabelTextUnit txtQvMaxmax2;
		private DTGLabelTextUnit txtQvMax;
		private DTGLabelTextUnit txtQvMaxmin;
		private DTGLabelTextUnit txtQvMaxmax;
		private DTGLabelTextUnit txtConcMax;
		private DTGLabelTextUnit txtConcMin;
		private DTGLabelTextUnit txtDensityMax;
		private DTGLabelTextUnit txtTempMax;
		private DTGLabelTextUnit txtNetQvMax;
		private DTGLabelTextUnit txtDensityMin;
		private DTGLabelTextUnit txtNetQmMax;
		private DTGLblCmbUnit cboRangeModeConfig;
		private DTGLabelTextUnit txtQvMaxDN;
		private DTGLblCmbUnit cboQvRangeMode;
		private DTGLabelTextUnit txtQvatTrefMax;
		private DTGLabelTextUnit txtSensorTag;
		private DTGLabelTextUnit txtSensorLocationTag;
		private DTGLabelTextUnit txtDensityatTrefMax;
		private DTGLabelTextUnit txtDensityatTrefMin;
		private GroupBox groupBox3;
		private GroupBox grpOperatingMode;
		private DTGLblCmbUnit cboFlowIndication;
		private DTGLblCmbUnit cboFlowDirection;
		private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
		#endregion			

        #region constructor
        /// <summary>
        /// constructor
        /// </summary>
        public DeviceSetupSensor()
        {
            // InitSize has to run after InitializeComponent, because it sets widths on combos that
            // the designer code creates; before that the fields are still null.
            InitializeComponent();
            InitSize();
        }
        #endregion

        #region IView members

        /// <summary>
        /// Destroy, Hide and Show do no work and always report OK.
        /// </summary>
        public ViewResult Destroy()
        {
            return ViewResult.OK;
        }

        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Without a manager the handle cannot be turned into an item name, so the notice
                // is rejected.
                if (_objAppItemManager == null)
                {
                    return ViewResult.NOK;
                }

                string sItemName;
                _objAppItemManager.GetItemName(lAppletItemHandle, out sItemName);
                // Only these two names lead to an action. Any other name, including the third
                // registered one, falls through and the method returns OK.
                switch (sItemName)
                {
                    case "FrontendCalcs_DualScaleConfig":
                        uint rangeModeConfig = 0;
                        _objAppItemManager.GetUIntEx(lAppletItemHandle, ref rangeModeConfig, false);
                        // WinForms controls may only be touched on the thread that created them.
                        // BeginInvoke queues the update without waiting, so OK is returned before
                        // the controls change. The lambda captures the value that was read just
                        // above.
                        if (InvokeRequired)
                        {
                            BeginInvoke(new MethodInvoker(() => RangeModeConfigChanged(rangeModeConfig)));
                        }
                        else
                        {
                            RangeModeConfigChanged(rangeModeConfig);
                        }
                        break;
                    case "PrimaryCalcs_DensiMassEnabledState":
                        if (InvokeRequired)
                        {
                            // DensiMassOnOffChanged reads the item value itself when it runs, so a
                            // queued call uses the value current at that moment rather than the
                            // value at the time of the notice.
                            BeginInvoke(new MethodInvoker(DensiMassOnOffChanged));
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
                // Both catch blocks behave the same way: any exception while handling the notice
                // turns into NOK.
                return ViewResult.NOK;
            }
            catch (Exception)
            {
                return ViewResult.NOK;
            }
            return ViewResult.OK;
        }

        /// <summary>
        /// The manager is stored before any registration is tried, so notices can still be handled
        /// even if a registration fails. All three registrations are always attempted. A nonzero
        /// return from any of them makes the result NOK, and every call overwrites the shared
        /// lRegistrationID. If the manager is null, the first call throws and the method returns
        /// NOK, leaving the field null.
        /// </summary>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                int lRegistrationID = -1;
                _objAppItemManager = clsAppletItemManager;

                bool bRegistrationResult = true;
                if (_objAppItemManager.fncRegisterViewAtAppletItem("FrontendCalcs_DualScaleConfig", false, lViewHandle, ref lRegistrationID, 0, 0) != 0)
                {
                    bRegistrationResult = false;
                }
                if (_objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_DensiMassEnabledState", false, lViewHandle, ref lRegistrationID, 0, 0) != 0)
                {
                    bRegistrationResult = false;
                }
                if (_objAppItemManager.fncRegisterViewAtAppletItem("dummyobjectforregistration", false, lViewHandle, ref lRegistrationID, 0, 0) != 0)
                {
                    bRegistrationResult = false;
                }

                return bRegistrationResult ? ViewResult.OK : ViewResult.NOK;
            }
            catch (NullReferenceException)
            {
                return ViewResult.NOK;
            }
            catch (Exception)
            {
                return ViewResult.NOK;
            }
        }

        public ViewResult Show()
        {
            return ViewResult.OK;
        }
        #endregion IView members

        #region private methods
        /// <summary>
        /// Sets the width of each combo by position: the range-mode combos sit on the right side
        /// and the other three on the left.
        /// </summary>
        private void InitSize()
        {
            cboQmRangeMode.ComboWidth = COMBO_WIDTH;
            cboQvRangeMode.ComboWidth = COMBO_WIDTH;
            cboRangeModeConfig.ComboWidth = COMBO_WIDTH_LEFTSIDE;
            cboFlowDirection.ComboWidth = COMBO_WIDTH_LEFTSIDE;
            cboFlowIndication.ComboWidth = COMBO_WIDTH_LEFTSIDE;
        }

        /// <summary>
        /// Every affected control is disabled first, so switching modes never leaves controls
        /// enabled from an earlier mode. For example, value 1 enables both the Qm and Qv
        /// second-range fields and their range-mode combos, 2 enables only the Qm set, 3 enables
        /// only the Qv set, and 0 or any other value leaves all eight controls disabled.
        /// </summary>
        private void RangeModeConfigChanged(uint rangeModeConfig)
        {
            DisableAllAffectedControls();
            switch (rangeModeConfig)
            {
                case 1:
                    txtQmMax2.Enabled = true;
                    txtQmMaxmin2.Enabled = true;
                    txtQmMaxmax2.Enabled = true;
                    cboQmRangeMode.Enabled = true;
                    txtQvMax2.Enabled = true;
                    txtQvMaxmin2.Enabled = true;
                    txtQvMaxmax2.Enabled = true;
                    cboQvRangeMode.Enabled = true;
                    break;
                case 2:
                    txtQmMax2.Enabled = true;
                    txtQmMaxmin2.Enabled = true;
                    txtQmMaxmax2.Enabled = true;
                    cboQmRangeMode.Enabled = true;
                    break;
                case 3:
                    txtQvMax2.Enabled = true;
                    txtQvMaxmin2.Enabled = true;
                    txtQvMaxmax2.Enabled = true;
                    cboQvRangeMode.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// These are exactly the eight controls that RangeModeConfigChanged may enable again.
        /// </summary>
        private void DisableAllAffectedControls()
        {
            txtQmMax2.Enabled = false;
            txtQmMaxmin2.Enabled = false;
            txtQmMaxmax2.Enabled = false;
            cboQmRangeMode.Enabled = false;
            txtQvMax2.Enabled = false;
            txtQvMaxmin2.Enabled = false;
            txtQvMaxmax2.Enabled = false;
            cboQvRangeMode.Enabled = false;
        }

        private void DensiMassOnOffChanged()
        {
            var densiMassEnabled = DTMHelper.GetUIntObjectValue("PrimaryCalcs_DensiMassEnabledState", false);
            // Zero disables the seven density, concentration and net flow fields; any nonzero
            // value enables them.
            if (densiMassEnabled == 0)
            {
                txtDensityatTrefMin.Enabled = false;
                txtDensityatTrefMax.Enabled = false;
                txtConcMin.Enabled = false;
                txtConcMax.Enabled = false;
                txtNetQvMax.Enabled = false;
                txtNetQmMax.Enabled = false;
                txtQvatTrefMax.Enabled = false;
            }
            else
            {
                txtDensityatTrefMin.Enabled = true;
                txtDensityatTrefMax.Enabled = true;
                txtConcMin.Enabled = true;
                txtConcMax.Enabled = true;
                txtNetQvMax.Enabled = true;
                txtNetQmMax.Enabled = true;
                txtQvatTrefMax.Enabled = true;
            }
        }

        #endregion private methods

        #region Render
        /// <summary>
        /// Updates Sensor Tab Information
        /// </summary>
        /// <param name="objAlwaysView">always view instance</param>
        internal void RefreshUI(IAlwaysView objAlwaysView)
        {
            // With no view instance there is no source for the resource strings, so the caption is
            // left as it is.
            if (objAlwaysView == null) return;

            //// Refresh all content which can change outside DTM, e. g. resource content (Strings, Images, etc.)
            grpSensor.Text = objAlwaysView.LoadResString("SENSOR");
        }
        #endregion 

        /// <summary>
        /// The designer container is released only on an explicit dispose, not during finalization;
        /// then the base control cleans up its own resources.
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
