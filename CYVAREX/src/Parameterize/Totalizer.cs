#region Namespace References

using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using GALNOBEX.Src;

#endregion Namespace References

namespace CYVAREX.Src.Parameterize
{
    public sealed class Totalizer : UserControl, IView
    {
        #region Globals

        private const string COMPONENT_NAME = "Totalizer";
        private IAppletItemManager _objAppItemManager;
        private IAlwaysView _objAlwaysView;
        private IDlg _objDlg;
        private DialogResult _enmDlgResult;

        #endregion Globals

        #region Debug Macros

        readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        #endregion Debug Macros

        #region Constructor

        public Totalizer()
        {
            InitializeComponent();
            InitSize();
        }

        #endregion Constructor

        #region Public Methods & Properties

        /// <summary>
        /// View destruction interface
        /// </summary>
        /// <returns>Return result of interface operation</returns>
        public ViewResult Destroy()
        {
            return ViewResult.ViewOk;
        }

        /// <summary>
        /// Hide methode
        /// </summary>
        /// <returns>always ViewOk</returns>
        public ViewResult Hide()
        {

            return ViewResult.ViewOk;
        }

        /// <summary>
        /// 동작설명 :Method called by DTM system to notify of updated Applet Item
        ///  parameter :lAppletItemHandle - IN - (Input parameter) Handle to the Applet item which was changed.
        ///             
        ///             iStateInfo - IN - (Input parameter) State information of the Operation, Status Applet Item
        ///             
        ///             iUserlong - IN - (Input parameter) This value can be used to hold a pointer to 
        ///                         the instance of the DTM which belongs to the View.
        /// </summary>
        /// <param name="lAppletItemHandle">Handle to the Applet item which was changed</param>
        /// <param name="bShadowValue">If true, this is a shadow value, otherwise a SVD value</param>
        /// <param name="lStateInfo">State Information of the Operation, Status Applet Item</param>
        /// <param name="lUserlong">Pointer to the instance of the DTM which belongs to the View</param>
        /// <returns>Return result of interface operation</returns>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            string strItemName;
            try
            {
                if (null == _objAppItemManager)
                {
                    return ViewResult.ViewFail;
                }

                _objAppItemManager.GetItemName(lAppletItemHandle, out strItemName);
                switch (strItemName)
                {
                    case "PrimaryCalcs_DensiMassEnabledState":
                        if (InvokeRequired == true)
                        {
                            MethodInvoker objDeleg = new MethodInvoker(DensiMassOnOffChanged);
                            BeginInvoke(objDeleg);
                        }
                        else
                        {
                            DensiMassOnOffChanged();
                        }
                        break;

                    case "PrimaryCalcs_BatchFlowEnabledState":
                        if (InvokeRequired == true)
                        {
                            MethodInvoker objDeleg = new MethodInvoker(BatchFlowOnOffChanged);
                            BeginInvoke(objDeleg);
                        }
                        else
                        {
                            BatchFlowOnOffChanged();
                        }
                        break;

                    case "totalizer_totBatchLagCorrMode":
                        if (InvokeRequired == true)
                        {
                            MethodInvoker objDeleg = new MethodInvoker(BatchLagCorrModeChanged);
                            BeginInvoke(objDeleg);
                        }
                        else
                        {
                            BatchLagCorrModeChanged();
                        }
                        break;

                    case "totalizer_totBatchMode":
                    case "CustomUnit_MassTotalizer":
                    case "CustomUnit_VolumeTotalizer":
                        if (InvokeRequired == true)
                        {
                            MethodInvoker objDeleg = new MethodInvoker(BatchModeChanged);
                            BeginInvoke(objDeleg);
                        }
                        else
                        {
                            BatchModeChanged();
                        }
                        break;
                }
            }
            catch (NullReferenceException objException)
            {
#if DEBUG
                _objDebugger.WriteLine(objException.ToString(), PlugInMacros.MAX_MESSAGEBOX_WIDTH);
#endif
                return ViewResult.ViewFail;
            }
            catch (Exception objException)
            {
#if DEBUG
                _objDebugger.WriteLine(objException.ToString(), PlugInMacros.MAX_MESSAGEBOX_WIDTH);
#endif
                return ViewResult.ViewFail;
            }
            return ViewResult.ViewOk;
        }

        /// <summary>
        /// 动作进行说明 : Set the Applet Item Manager reference in the GUI instance.
        /// </summary>
        /// <param name="lViewHandle">View handle, should be the same as iUserlong value of NotifyChanged().</param>
        /// <param name="clsAppletItemManager">Reference to the class that implements the IAppletItemManager interface.</param>
        /// <returns>ViewOk or ViewFail.</returns>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                int iAppletItemHandle = -1;
                _objAppItemManager = clsAppletItemManager;
                bool bResult = true;
                if (_objDlg == null)
                {
                    _objDlg = Dlg.GetInstance;
                }
                if (_objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_DensiMassEnabledState", false, lViewHandle, ref iAppletItemHandle, 0, 0) != GeneralCodes.Success)
                {
                    bResult = false;
                }
                if (_objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_BatchFlowEnabledState", false, lViewHandle, ref iAppletItemHandle, 0, 0) != GeneralCodes.Success)
                {
                    bResult = false;
                }
                if (_objAppItemManager.fncRegisterViewAtAppletItem("totalizer_totBatchLagCorrMode", false, lViewHandle, ref iAppletItemHandle, 0, 0) != GeneralCodes.Success)
                {
                    bResult = false;
                }
                if (_objAppItemManager.fncRegisterViewAtAppletItem("totalizer_totBatchMode", false, lViewHandle, ref iAppletItemHandle, 0, 0) != GeneralCodes.Success)
                {
                    bResult = false;
                }
                if (_objAppItemManager.fncRegisterViewAtAppletItem("CustomUnit_MassTotalizer", false, lViewHandle, ref iAppletItemHandle, 0, 0) != GeneralCodes.Success)
                {
                    bResult = false;
                }
                if (_objAppItemManager.fncRegisterViewAtAppletItem("CustomUnit_VolumeTotalizer", false, lViewHandle, ref iAppletItemHandle, 0, 0) != GeneralCodes.Success)
                {
                    bResult = false;
                }
                if (_objAppItemManager.fncRegisterViewAtAppletItem("dummyobjectforregistration", false, lViewHandle, ref iAppletItemHandle, 100, 0) != GeneralCodes.Success)
                {
                    bResult = false;
                }
                return !bResult ? ViewResult.ViewFail : ViewResult.ViewOk;
            }
            catch (NullReferenceException objException)
            {
#if DEBUG
                _objDebugger.WriteLine(objException.ToString(), PlugInMacros.MAX_MESSAGEBOX_WIDTH);
#endif
                return ViewResult.ViewFail;
            }
            catch (Exception objException)
            {
#if DEBUG
                _objDebugger.WriteLine(objException.ToString(), PlugInMacros.MAX_MESSAGEBOX_WIDTH);
#endif
                return ViewResult.ViewFail;
            }
        }

        /// <summary>
        /// 功能描述 : View show interface
        /// </summary>
        /// <returns>Return result of interface operation</returns>
        public ViewResult Show()
        {
            return ViewResult.ViewOk;
        }

        #endregion Public Methods & Properties

        #region Private Methods

        internal void RefreshUI(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView == null)
            {
                return;
            }
            grpOperation.Text = (objAlwaysView.LoadResString("OPERATION"));
            grpBatching.Text = (objAlwaysView.LoadResString("BATCHING"));
            grpTotalizer.Text = (objAlwaysView.LoadResString("TOTALIZER"));
        }

        internal IAlwaysView SetAlwaysView
        {
            set
            {
                _objAlwaysView = value;
            }
        }

        private void InitSize()
        {
            cmbBatchProcessValue.ComboWidth = 150;
            cboBatchLagCorrMode.ComboWidth = 150;
        }

        private void BatchFlowOnOffChanged()
        {
            uint uiBatchFlow = DTMHelper.GetUIntObjectValue("PrimaryCalcs_BatchFlowEnabledState", false);
            grpBatching.Enabled = true;
            if (uiBatchFlow == 0)
            {
                grpBatching.Enabled = false;
            }
        }

        private void BatchLagCorrModeChanged()
        {
            uint uiLagCorrMode = DTMHelper.GetUIntObjectValue("totalizer_totBatchLagCorrMode", false);
            if (uiLagCorrMode == 0)
            {
                txtAutoLagCorrQuantity.Visible = false;
                txtLagCorrQuantity.Visible = true;
                txtBatchAutoLogCorrFactor.Enabled = false;
            }
            else if (uiLagCorrMode == 1)
            {
                txtAutoLagCorrQuantity.Visible = true;
                txtLagCorrQuantity.Visible = false;
                txtBatchAutoLogCorrFactor.Enabled = true;
            }
        }

        private void BatchModeChanged()
        {
            uint uiBatchMode = DTMHelper.GetUIntObjectValue("totalizer_totBatchMode", false);
            uint uiLagCorrMode = DTMHelper.GetUIntObjectValue("totalizer_totBatchLagCorrMode", false);
            if (uiBatchMode == 0)
            {
                label2.Enabled = false;
                btnSetProcessValue.Enabled = false;
                cboBatchLagCorrMode.Enabled = false;
                txtAutoLagCorrQuantity.Enabled = false;
                txtBatchLagCorrTime.Enabled = false;
                txtBatchAutoLogCorrFactor.Enabled = false;
                lblPresetBatchUnit.Enabled = false;
                txtBatchProcessValueMass.Enabled = false;
                groupBox2.Enabled = false;
                groupBox3.Enabled = false;
                txtLagCorrQuantity.Enabled = false;
            }
            else
            {
                label2.Enabled = true;
                btnSetProcessValue.Enabled = true;
                cboBatchLagCorrMode.Enabled = true;
                txtAutoLagCorrQuantity.Enabled = true;
                txtBatchLagCorrTime.Enabled = true;
                lblPresetBatchUnit.Enabled = true;
                txtBatchProcessValueMass.Enabled = true;
                groupBox2.Enabled = true;
                groupBox3.Enabled = true;
                txtLagCorrQuantity.Enabled = true;
                if (uiLagCorrMode == 1)
                {
                    txtBatchAutoLogCorrFactor.Enabled = true;
                }

            }
            switch (uiBatchMode)
            {
                case 0:
                    lblPresetBatchUnit.Text = "";
                    break;
                case 64:
                case 65:
                case 67:
                    String sVolumeFlow;
                    sVolumeFlow = DTMHelper.GetStringObjectValue("CustomUnit_VolumeTotalizer", false);
                    lblPresetBatchUnit.Text = sVolumeFlow;
                    break;
                case 66:
                case 68:
                    String sMassFlow;
                    sMassFlow = DTMHelper.GetStringObjectValue("CustomUnit_MassTotalizer", false);
                    lblPresetBatchUnit.Text = sMassFlow;
                    break;
            }
            DTMHelper.UpdateStringSVDObject("DummyUnitForPresetBatchTotalizer", lblPresetBatchUnit.Text);

        }

        private void DensiMassOnOffChanged()
        {
            int[] iMem = new int[6] { 1, 1, 1, 1, 1, 1 };
            uint uiDensiMassOnOff = DTMHelper.GetUIntObjectValue("PrimaryCalcs_DensiMassEnabledState", false);
            if (uiDensiMassOnOff == 0)
            {
                iMem = new int[6] { 1, 1, 0, 1, 0, 0 };
            }
            DTMHelper.UpdateOctetsSVDObject("&&ObjectLimit&&totalizer_totBatchMode", iMem);
            this.txtNetMassflowFwd.Enabled = true;
            this.txtNetMassflowRev.Enabled = true;
            this.txtNetVolumeFlowFwd.Enabled = true;
            this.txtNetVolumeFlowRev.Enabled = true;
            this.txtVolFlowFwdTref.Enabled = true;
            this.txtVolFlowRevTref.Enabled = true;

            this.btnSetNetMassflowFwd.Enabled = true;
            this.btnSetNetMassflowRev.Enabled = true;
            this.btnSetNetVolumeflowFwd.Enabled = true;
            this.btnSetNewVolumeflowRev.Enabled = true;
            this.btnSetVolumeflowFwdTref.Enabled = true;
            this.btnSetVolumeflowRevTref.Enabled = true;
            
            this.btnResetNetMassflowFwd.Enabled = true;
            this.btnResetNetMassflowRev.Enabled = true;
            this.btnResetNewVolumeflowFwd.Enabled = true;
            this.btnResetNetVolumeflowRev.Enabled = true;
            this.btnResetVolumeflowFwdTref.Enabled = true;
            this.btnResetVolumeflowRevTref.Enabled = true;


            if (uiDensiMassOnOff == 0)
            {
                this.txtNetMassflowFwd.Enabled = false;
                this.txtNetMassflowRev.Enabled = false;
                this.txtNetVolumeFlowFwd.Enabled = false;
                this.txtNetVolumeFlowRev.Enabled = false;
                this.txtVolFlowFwdTref.Enabled = false;
                this.txtVolFlowRevTref.Enabled = false;

                this.btnSetNetMassflowFwd.Enabled = false;
                this.btnSetNetMassflowRev.Enabled = false;
                this.btnSetNetVolumeflowFwd.Enabled = false;
                this.btnSetNewVolumeflowRev.Enabled = false;
                this.btnSetVolumeflowFwdTref.Enabled = false;
                this.btnSetVolumeflowRevTref.Enabled = false;

                this.btnResetNetMassflowFwd.Enabled = false;
                this.btnResetNetMassflowRev.Enabled = false;
                this.btnResetNewVolumeflowFwd.Enabled = false;
                this.btnResetNetVolumeflowRev.Enabled = false;
                this.btnResetVolumeflowFwdTref.Enabled = false;
                this.btnResetVolumeflowRevTref.Enabled = false;
            }
        }

        private void BtnResetAllTotalizerClick(object sender, EventArgs e)
        {
            _enmDlgResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("RESETALLTOTALIZERMESSAGE"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("RESETALLTOTALIZER"), "", 0);

            if (_enmDlgResult == DialogResult.Yes)
            {
                _objAlwaysView.ForceSequence("ResetAllTotalizer");
            }
        }
        private void BtnResetAllMassTotalizerClick(object sender, EventArgs e)
        {
            _enmDlgResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("RESETALLMASSTOTALIZERMESSAGE"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("RESETALLMASSTOTALIZER"), "", 0);

            if (_enmDlgResult == DialogResult.Yes)
            {
                _objAlwaysView.ForceSequence("ResetAllMassTotalizer");
            }
        }
        private void BtnResetAllVolumnTotalizerClick(object sender, EventArgs e)
        {
            _enmDlgResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("RESETALLVOLTOTALIZERMESSAGE"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("RESETALLVOLTOTALIZER"), "", 0);

            if (_enmDlgResult == DialogResult.Yes)
            {
                _objAlwaysView.ForceSequence("ResetAllVolumeTotalizer");
            }
        }
        private void BtnResetMassflowFwdClick(object sender, EventArgs e)
        {
            _enmDlgResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("RESETTOTALIZERMESSAGE"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("RESETANYTOTALIZER"), "", 0);

            if (_enmDlgResult == DialogResult.Yes)
            {
                _objAlwaysView.ForceSequence("ResetMassFlowForwardTotalizer");
            }
        }

        private void BtnResetMassflowRevClick(object sender, EventArgs e)
        {
            _enmDlgResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("RESETTOTALIZERMESSAGE"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("RESETANYTOTALIZER"), "", 0);
            if (_enmDlgResult == DialogResult.Yes)
            {
                _objAlwaysView.ForceSequence("ResetMassFlowReverseTotalizer");
            }
        }

        private void BtnResetVolumeflowFwdClick(object sender, EventArgs e)
        {
            _enmDlgResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("RESETTOTALIZERMESSAGE"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("RESETANYTOTALIZER"), "", 0);

            if (_enmDlgResult == DialogResult.Yes)
            {
                _objAlwaysView.ForceSequence("ResetVolumeFlowForwardTotalizer");
            }
        }

        private void BtnResetVolumeflowRevClick(object sender, EventArgs e)
        {
            _enmDlgResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("RESETTOTALIZERMESSAGE"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("RESETANYTOTALIZER"), "", 0);

            if (_enmDlgResult == DialogResult.Yes)
            {
                _objAlwaysView.ForceSequence("ResetVolumeFlowReverseTotalizer");
            }
        }

        private void BtnResetNetMassflowFwdClick(object sender, EventArgs e)
        {
            _enmDlgResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("RESETTOTALIZERMESSAGE"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("RESETANYTOTALIZER"), "", 0);

            if (_enmDlgResult == DialogResult.Yes)
            {
                _objAlwaysView.ForceSequence("ResetNetMassFlowFwdTotalizer");
            }
        }

        private void BtnResetNetMassflowRevClick(object sender, EventArgs e)
        {
            _enmDlgResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("RESETTOTALIZERMESSAGE"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("RESETANYTOTALIZER"), "", 0);

            if (_enmDlgResult == DialogResult.Yes)
            {
                _objAlwaysView.ForceSequence("ResetNetMassFlowReverseTotalizer");
            }
        }

        private void BtnResetNewVolumeflowFwdClick(object sender, EventArgs e)
        {
            _enmDlgResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("RESETTOTALIZERMESSAGE"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("RESETANYTOTALIZER"), "", 0);

            if (_enmDlgResult == DialogResult.Yes)
            {
                _objAlwaysView.ForceSequence("ResetNetVolumeFlowFwdTotalizer");
            }
        }

        private void BtnResetNetVolumeflowRevClick(object sender, EventArgs e)
        {
            _enmDlgResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("RESETTOTALIZERMESSAGE"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("RESETANYTOTALIZER"), "", 0);

            if (_enmDlgResult == DialogResult.Yes)
            {
                _objAlwaysView.ForceSequence("ResetNetVolumeFlowReverseTotalizer");
            }
        }

        private void BtnResetVolumeflowFwdTrefClick(object sender, EventArgs e)
        {
            _enmDlgResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("RESETTOTALIZERMESSAGE"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("RESETANYTOTALIZER"), "", 0);

            if (_enmDlgResult == DialogResult.Yes)
            {
                _objAlwaysView.ForceSequence("ResetNetVolumeFlowFWDatTREFTotalizer");
            }
        }

        private void BtnResetVolumeflowRevTrefClick(object sender, EventArgs e)
        {
            _enmDlgResult = _objDlg.DTGMessageBox(_objAlwaysView.LoadResString("RESETTOTALIZERMESSAGE"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, 0, _objAlwaysView.LoadResString("RESETANYTOTALIZER"), "", 0);

            if (_enmDlgResult == DialogResult.Yes)
            {
                _objAlwaysView.ForceSequence("ResetNetVolumeFlowReverseatTREFTotalizer");
            }
        }

        private void BtnSetMassflowFwdClick(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("PresetMassFlowFWDTotalizer");
        }

        private void BtnSetMassflowRevClick(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("PresetMassFlowReverseTotalizer");
        }
        private void BtnSetVolumeflowFwdClick(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("PresetVolumeFlowFWDTotalizer");
        }

        private void BtnSetVolumeflowRevClick(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("PresetVolumeFlowReverseTotalizer");
        }

        private void BtnSetNetMassflowFwdClick(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("PresetNetMassFlowFWDTotalizer");
        }

        private void BtnSetNetMassflowRevClick(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("PresetNetMassFlowReverseTotalizer");
        }

        private void BtnSetNetVolumeflowFwdClick(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("PresetNetVolumeFlowFWDTotalizer");
        }

        private void BtnSetNewVolumeflowRevClick(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("PresetNetVolumeFlowReverseTotalizer");
        }

        private void BtnSetVolumeflowFwdTrefClick(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("PresetVolumeFlowFWDatTREFTotalizer");
        }

        private void BtnSetVolumeflowRevTrefClick(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("PresetVolumeFlowReverseatTREFTotalizer");
        }

        private void BtnStartAllTotalizerClick(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("StartAllTotalizer");
        }

        private void BtnStopAllTotalizerClick(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("StopAllTotalizer");
        }

        private void BtnSetProcessValueClick(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("PresetBatchTotal");
        }

        private void BtnResetBatchProcessValueClick(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("ResetBatchTotalizer");
        }

        private void BtnStartBatchingClick(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("StartBatchTotalizer");
        }

        private void BtnStopBatchingClick(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("StopBatchTotalizer");
        }

        private void Button1Click(object sender, EventArgs e)
        {
            _objAlwaysView.ForceSequence("ResetBatchCurrentCount");
        }

        #endregion Private Methods

        #region Region designer generate

        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grpOperation = new System.Windows.Forms.GroupBox();
            this.btnResetAllVolumnTotalizer = new System.Windows.Forms.Button();
            this.btnResetAllMassTotalizer = new System.Windows.Forms.Button();
            this.btnResetAllTotalizer = new System.Windows.Forms.Button();
            this.lblAllVolumeTotalizer = new System.Windows.Forms.Label();
            this.lblAllMassTotalizer = new System.Windows.Forms.Label();
            this.lblAllTotalizer = new System.Windows.Forms.Label();
            this.grpBatching = new System.Windows.Forms.GroupBox();
            this.lblPresetBatchUnit = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtCurrentBatchCounts = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.btnResetCurrentBatch = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnStartBatching = new System.Windows.Forms.Button();
            this.btnResetBatchProcessValue = new System.Windows.Forms.Button();
            this.txtCurrentBatchTotal = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.btnStopBatching = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cboBatchLagCorrMode = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtAutoLagCorrQuantity = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtBatchLagCorrTime = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtLagCorrQuantity = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtBatchAutoLogCorrFactor = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbBatchProcessValue = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.btnSetProcessValue = new System.Windows.Forms.Button();
            this.txtBatchProcessValueMass = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpTotalizer = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtNetMassflowFwd = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtVolFlowRevTref = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtMassflowRev = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtVolumeFlowFwd = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtVolumeFlowRev = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtNetMassflowRev = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtNetVolumeFlowFwd = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtNetVolumeFlowRev = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtVolFlowFwdTref = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtMassflowFwd = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.btnSetVolumeflowFwdTref = new System.Windows.Forms.Button();
            this.btnSetVolumeflowRevTref = new System.Windows.Forms.Button();
            this.btnSetMassflowRev = new System.Windows.Forms.Button();
            this.btnSetVolumeflowFwd = new System.Windows.Forms.Button();
            this.btnSetVolumeflowRev = new System.Windows.Forms.Button();
            this.btnSetNetMassflowFwd = new System.Windows.Forms.Button();
            this.btnSetNetMassflowRev = new System.Windows.Forms.Button();
            this.btnSetNetVolumeflowFwd = new System.Windows.Forms.Button();
            this.btnSetNewVolumeflowRev = new System.Windows.Forms.Button();
            this.btnSetMassflowFwd = new System.Windows.Forms.Button();
            this.btnResetVolumeflowFwdTref = new System.Windows.Forms.Button();
            this.btnResetVolumeflowRevTref = new System.Windows.Forms.Button();
            this.btnResetNetVolumeflowRev = new System.Windows.Forms.Button();
            this.btnResetNewVolumeflowFwd = new System.Windows.Forms.Button();
            this.btnResetNetMassflowRev = new System.Windows.Forms.Button();
            this.btnResetNetMassflowFwd = new System.Windows.Forms.Button();
            this.btnResetVolumeflowRev = new System.Windows.Forms.Button();
            this.btnResetVolumeflowFwd = new System.Windows.Forms.Button();
            this.btnResetMassflowRev = new System.Windows.Forms.Button();
            this.btnResetMassflowFwd = new System.Windows.Forms.Button();
            this.lblVolumeflowFwdTref = new System.Windows.Forms.Label();
            this.lblVolumeflowRevTref = new System.Windows.Forms.Label();
            this.lblNetVolumeflowRev = new System.Windows.Forms.Label();
            this.lblNetVolumeflowFwd = new System.Windows.Forms.Label();
            this.lblNetMassflowRev = new System.Windows.Forms.Label();
            this.lblNetMassflowFwd = new System.Windows.Forms.Label();
            this.lblVolumeflowRev = new System.Windows.Forms.Label();
            this.lblVolumeflowFwd = new System.Windows.Forms.Label();
            this.lblMassflowRev = new System.Windows.Forms.Label();
            this.lblMassflowFwd = new System.Windows.Forms.Label();
            this.btnStopAllTotalizer = new System.Windows.Forms.Button();
            this.btnStartAllTotalizer = new System.Windows.Forms.Button();
            this.grpOperation.SuspendLayout();
            this.grpBatching.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpTotalizer.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpOperation
            // 
            this.grpOperation.Controls.Add(this.btnResetAllVolumnTotalizer);
            this.grpOperation.Controls.Add(this.btnResetAllMassTotalizer);
            this.grpOperation.Controls.Add(this.btnResetAllTotalizer);
            this.grpOperation.Controls.Add(this.lblAllVolumeTotalizer);
            this.grpOperation.Controls.Add(this.lblAllMassTotalizer);
            this.grpOperation.Controls.Add(this.lblAllTotalizer);
            this.grpOperation.Controls.Add(this.grpBatching);
            this.grpOperation.Controls.Add(this.grpTotalizer);
            this.grpOperation.Controls.Add(this.btnStopAllTotalizer);
            this.grpOperation.Controls.Add(this.btnStartAllTotalizer);
            this.grpOperation.Location = new System.Drawing.Point(18, 13);
            this.grpOperation.Name = "grpOperation";
            this.grpOperation.Size = new System.Drawing.Size(771, 691);
            this.grpOperation.TabIndex = 0;
            this.grpOperation.TabStop = false;
            this.grpOperation.Text = COMPONENT_NAME;
            // 
            // btnResetAllVolumnTotalizer
            // 
            this.btnResetAllVolumnTotalizer.Location = new System.Drawing.Point(183, 70);
            this.btnResetAllVolumnTotalizer.Name = "btnResetAllVolumnTotalizer";
            this.btnResetAllVolumnTotalizer.Size = new System.Drawing.Size(102, 23);
            this.btnResetAllVolumnTotalizer.TabIndex = 22;
            this.btnResetAllVolumnTotalizer.Text = "Reset";
            this.btnResetAllVolumnTotalizer.UseVisualStyleBackColor = true;
            this.btnResetAllVolumnTotalizer.Click += new System.EventHandler(this.BtnResetAllVolumnTotalizerClick);
            // 
            // btnResetAllMassTotalizer
            // 
            this.btnResetAllMassTotalizer.Location = new System.Drawing.Point(183, 46);
            this.btnResetAllMassTotalizer.Name = "btnResetAllMassTotalizer";
            this.btnResetAllMassTotalizer.Size = new System.Drawing.Size(102, 23);
            this.btnResetAllMassTotalizer.TabIndex = 21;
            this.btnResetAllMassTotalizer.Text = "Reset";
            this.btnResetAllMassTotalizer.UseVisualStyleBackColor = true;
            this.btnResetAllMassTotalizer.Click += new System.EventHandler(this.BtnResetAllMassTotalizerClick);
            // 
            // btnResetAllTotalizer
            // 
            this.btnResetAllTotalizer.Location = new System.Drawing.Point(183, 22);
            this.btnResetAllTotalizer.Name = "btnResetAllTotalizer";
            this.btnResetAllTotalizer.Size = new System.Drawing.Size(102, 23);
            this.btnResetAllTotalizer.TabIndex = 20;
            this.btnResetAllTotalizer.Text = "Reset";
            this.btnResetAllTotalizer.UseVisualStyleBackColor = true;
            this.btnResetAllTotalizer.Click += new System.EventHandler(this.BtnResetAllTotalizerClick);
            // 
            // lblAllVolumeTotalizer
            // 
            this.lblAllVolumeTotalizer.AutoSize = true;
            this.lblAllVolumeTotalizer.Location = new System.Drawing.Point(19, 75);
            this.lblAllVolumeTotalizer.Name = "lblAllVolumeTotalizer";
            this.lblAllVolumeTotalizer.Size = new System.Drawing.Size(99, 13);
            this.lblAllVolumeTotalizer.TabIndex = 19;
            this.lblAllVolumeTotalizer.Text = "All Volume Totalizer";
            // 
            // lblAllMassTotalizer
            // 
            this.lblAllMassTotalizer.AutoSize = true;
            this.lblAllMassTotalizer.Location = new System.Drawing.Point(19, 51);
            this.lblAllMassTotalizer.Name = "lblAllMassTotalizer";
            this.lblAllMassTotalizer.Size = new System.Drawing.Size(89, 13);
            this.lblAllMassTotalizer.TabIndex = 18;
            this.lblAllMassTotalizer.Text = "All Mass Totalizer";
            // 
            // lblAllTotalizer
            // 
            this.lblAllTotalizer.AutoSize = true;
            this.lblAllTotalizer.Location = new System.Drawing.Point(19, 27);
            this.lblAllTotalizer.Name = "lblAllTotalizer";
            this.lblAllTotalizer.Size = new System.Drawing.Size(61, 13);
            this.lblAllTotalizer.TabIndex = 17;
            this.lblAllTotalizer.Text = "All Totalizer";
            // 
            // grpBatching
            // 
            this.grpBatching.Controls.Add(this.lblPresetBatchUnit);
            this.grpBatching.Controls.Add(this.groupBox3);
            this.grpBatching.Controls.Add(this.groupBox2);
            this.grpBatching.Controls.Add(this.groupBox1);
            this.grpBatching.Controls.Add(this.label2);
            this.grpBatching.Controls.Add(this.cmbBatchProcessValue);
            this.grpBatching.Controls.Add(this.btnSetProcessValue);
            this.grpBatching.Controls.Add(this.txtBatchProcessValueMass);
            this.grpBatching.Location = new System.Drawing.Point(13, 397);
            this.grpBatching.Name = "grpBatching";
            this.grpBatching.Size = new System.Drawing.Size(740, 276);
            this.grpBatching.TabIndex = 3;
            this.grpBatching.TabStop = false;
            this.grpBatching.Text = "FillMass";
            // 
            // lblPresetBatchUnit
            // 
            this.lblPresetBatchUnit.AutoSize = true;
            this.lblPresetBatchUnit.Location = new System.Drawing.Point(231, 53);
            this.lblPresetBatchUnit.Name = "lblPresetBatchUnit";
            this.lblPresetBatchUnit.Size = new System.Drawing.Size(27, 13);
            this.lblPresetBatchUnit.TabIndex = 62;
            this.lblPresetBatchUnit.Text = "ugal";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtCurrentBatchCounts);
            this.groupBox3.Controls.Add(this.btnResetCurrentBatch);
            this.groupBox3.Location = new System.Drawing.Point(398, 164);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(324, 94);
            this.groupBox3.TabIndex = 64;
            this.groupBox3.TabStop = false;
            // 
            // txtCurrentBatchCounts
            // 
            this.txtCurrentBatchCounts.AcceptsReturn = false;
            this.txtCurrentBatchCounts.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCurrentBatchCounts.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCurrentBatchCounts.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtCurrentBatchCounts.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtCurrentBatchCounts.AutoSize = true;
            this.txtCurrentBatchCounts.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtCurrentBatchCounts.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtCurrentBatchCounts.CaptionLabel = "No. of Batches";
            this.txtCurrentBatchCounts.CaptionUnit = "";
            this.txtCurrentBatchCounts.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtCurrentBatchCounts.CycleTimeText = 10;
            this.txtCurrentBatchCounts.CycleTimeUnit = 0;
            this.txtCurrentBatchCounts.HideSelection = true;
            this.txtCurrentBatchCounts.LabelTextId = "CURRENTBATCHCOUNTS";
            this.txtCurrentBatchCounts.LeftLabel = 0;
            this.txtCurrentBatchCounts.LeftText = 130;
            this.txtCurrentBatchCounts.LeftUnit = 201;
            this.txtCurrentBatchCounts.Lines = new string[0];
            this.txtCurrentBatchCounts.Location = new System.Drawing.Point(11, 16);
            this.txtCurrentBatchCounts.MaxLength = 32767;
            this.txtCurrentBatchCounts.MaxLimt = "";
            this.txtCurrentBatchCounts.MinLimt = "";
            this.txtCurrentBatchCounts.Multiline = false;
            this.txtCurrentBatchCounts.Name = "txtCurrentBatchCounts";
            this.txtCurrentBatchCounts.ObjectNameDispVal = "";
            this.txtCurrentBatchCounts.ObjectNameText = "totalizer_totBatchCurrentCount";
            this.txtCurrentBatchCounts.ObjectNameUnit = "";
            this.txtCurrentBatchCounts.PasswordChar = '\0';
            this.txtCurrentBatchCounts.ReadOnly = false;
            this.txtCurrentBatchCounts.RegisterStatusText = false;
            this.txtCurrentBatchCounts.RegisterStatusUnit = false;
            this.txtCurrentBatchCounts.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCurrentBatchCounts.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Set_Revert_online;
            this.txtCurrentBatchCounts.SetPrecision = 2;
            this.txtCurrentBatchCounts.ShowIcon = true;
            this.txtCurrentBatchCounts.Size = new System.Drawing.Size(218, 20);
            this.txtCurrentBatchCounts.SuppressResize = true;
            this.txtCurrentBatchCounts.TabIndex = 52;
            this.txtCurrentBatchCounts.Tag = "1";
            this.txtCurrentBatchCounts.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCurrentBatchCounts.TextWidth = 65;
            this.txtCurrentBatchCounts.ToolTipIcon = null;
            this.txtCurrentBatchCounts.ToolTipText = "";
            this.txtCurrentBatchCounts.UnitTextId = "";
            this.txtCurrentBatchCounts.UseSystemPasswordChar = false;
            this.txtCurrentBatchCounts.VisibleLabel = true;
            this.txtCurrentBatchCounts.VisibleUnit = true;
            this.txtCurrentBatchCounts.WidthLabel = 100;
            this.txtCurrentBatchCounts.WidthUnit = 15;
            this.txtCurrentBatchCounts.WordWrap = true;
            // 
            // btnResetCurrentBatch
            // 
            this.btnResetCurrentBatch.Location = new System.Drawing.Point(88, 49);
            this.btnResetCurrentBatch.Name = "btnResetCurrentBatch";
            this.btnResetCurrentBatch.Size = new System.Drawing.Size(148, 23);
            this.btnResetCurrentBatch.TabIndex = 56;
            this.btnResetCurrentBatch.Text = "Reset";
            this.btnResetCurrentBatch.UseVisualStyleBackColor = true;
            this.btnResetCurrentBatch.Click += new System.EventHandler(this.Button1Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnStartBatching);
            this.groupBox2.Controls.Add(this.btnResetBatchProcessValue);
            this.groupBox2.Controls.Add(this.txtCurrentBatchTotal);
            this.groupBox2.Controls.Add(this.btnStopBatching);
            this.groupBox2.Location = new System.Drawing.Point(398, 19);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(324, 144);
            this.groupBox2.TabIndex = 63;
            this.groupBox2.TabStop = false;
            // 
            // btnStartBatching
            // 
            this.btnStartBatching.Location = new System.Drawing.Point(88, 79);
            this.btnStartBatching.Name = "btnStartBatching";
            this.btnStartBatching.Size = new System.Drawing.Size(148, 23);
            this.btnStartBatching.TabIndex = 4;
            this.btnStartBatching.Text = " Start Batching";
            this.btnStartBatching.UseVisualStyleBackColor = true;
            this.btnStartBatching.Click += new System.EventHandler(this.BtnStartBatchingClick);
            // 
            // btnResetBatchProcessValue
            // 
            this.btnResetBatchProcessValue.Location = new System.Drawing.Point(88, 52);
            this.btnResetBatchProcessValue.Name = "btnResetBatchProcessValue";
            this.btnResetBatchProcessValue.Size = new System.Drawing.Size(148, 23);
            this.btnResetBatchProcessValue.TabIndex = 47;
            this.btnResetBatchProcessValue.Text = "Reset";
            this.btnResetBatchProcessValue.UseVisualStyleBackColor = true;
            this.btnResetBatchProcessValue.Click += new System.EventHandler(this.BtnResetBatchProcessValueClick);
            // 
            // txtCurrentBatchTotal
            // 
            this.txtCurrentBatchTotal.AcceptsReturn = false;
            this.txtCurrentBatchTotal.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCurrentBatchTotal.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtCurrentBatchTotal.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtCurrentBatchTotal.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtCurrentBatchTotal.AutoSize = true;
            this.txtCurrentBatchTotal.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtCurrentBatchTotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtCurrentBatchTotal.CaptionLabel = "Actual Batch Totalizer Values";
            this.txtCurrentBatchTotal.CaptionUnit = null;
            this.txtCurrentBatchTotal.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtCurrentBatchTotal.CycleTimeText = 3;
            this.txtCurrentBatchTotal.CycleTimeUnit = 0;
            this.txtCurrentBatchTotal.HideSelection = true;
            this.txtCurrentBatchTotal.LabelTextId = "CURRENTBATCHTOTAL";
            this.txtCurrentBatchTotal.LeftLabel = 0;
            this.txtCurrentBatchTotal.LeftText = 190;
            this.txtCurrentBatchTotal.LeftUnit = 261;
            this.txtCurrentBatchTotal.Lines = new string[0];
            this.txtCurrentBatchTotal.Location = new System.Drawing.Point(6, 19);
            this.txtCurrentBatchTotal.MaxLength = 32767;
            this.txtCurrentBatchTotal.MaxLimt = "";
            this.txtCurrentBatchTotal.MinLimt = "";
            this.txtCurrentBatchTotal.Multiline = false;
            this.txtCurrentBatchTotal.Name = "txtCurrentBatchTotal";
            this.txtCurrentBatchTotal.ObjectNameDispVal = "";
            this.txtCurrentBatchTotal.ObjectNameText = "totalizer_totBatchCurrentDisp";
            this.txtCurrentBatchTotal.ObjectNameUnit = "";
            this.txtCurrentBatchTotal.PasswordChar = '\0';
            this.txtCurrentBatchTotal.ReadOnly = false;
            this.txtCurrentBatchTotal.RegisterStatusText = false;
            this.txtCurrentBatchTotal.RegisterStatusUnit = false;
            this.txtCurrentBatchTotal.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCurrentBatchTotal.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Set_Revert_online;
            this.txtCurrentBatchTotal.SetPrecision = 2;
            this.txtCurrentBatchTotal.ShowIcon = true;
            this.txtCurrentBatchTotal.Size = new System.Drawing.Size(291, 20);
            this.txtCurrentBatchTotal.SuppressResize = true;
            this.txtCurrentBatchTotal.TabIndex = 53;
            this.txtCurrentBatchTotal.Tag = "1";
            this.txtCurrentBatchTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCurrentBatchTotal.TextWidth = 65;
            this.txtCurrentBatchTotal.ToolTipIcon = null;
            this.txtCurrentBatchTotal.ToolTipText = "";
            this.txtCurrentBatchTotal.UnitTextId = "";
            this.txtCurrentBatchTotal.UseSystemPasswordChar = false;
            this.txtCurrentBatchTotal.VisibleLabel = true;
            this.txtCurrentBatchTotal.VisibleUnit = true;
            this.txtCurrentBatchTotal.WidthLabel = 160;
            this.txtCurrentBatchTotal.WidthUnit = 28;
            this.txtCurrentBatchTotal.WordWrap = true;
            // 
            // btnStopBatching
            // 
            this.btnStopBatching.Location = new System.Drawing.Point(88, 106);
            this.btnStopBatching.Name = "btnStopBatching";
            this.btnStopBatching.Size = new System.Drawing.Size(148, 23);
            this.btnStopBatching.TabIndex = 54;
            this.btnStopBatching.Text = " Stop Batching";
            this.btnStopBatching.UseVisualStyleBackColor = true;
            this.btnStopBatching.Click += new System.EventHandler(this.BtnStopBatchingClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cboBatchLagCorrMode);
            this.groupBox1.Controls.Add(this.txtAutoLagCorrQuantity);
            this.groupBox1.Controls.Add(this.txtBatchLagCorrTime);
            this.groupBox1.Controls.Add(this.txtLagCorrQuantity);
            this.groupBox1.Controls.Add(this.txtBatchAutoLogCorrFactor);
            this.groupBox1.Location = new System.Drawing.Point(12, 89);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(373, 169);
            this.groupBox1.TabIndex = 62;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Lag Correction Settings";
            // 
            // cboBatchLagCorrMode
            // 
            this.cboBatchLagCorrMode.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboBatchLagCorrMode.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cboBatchLagCorrMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cboBatchLagCorrMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cboBatchLagCorrMode.BackColorControl = System.Drawing.SystemColors.Window;
            this.cboBatchLagCorrMode.CaptionLabel = "Mode";
            this.cboBatchLagCorrMode.CaptionUnit = null;
            this.cboBatchLagCorrMode.ComboWidth = 91;
            this.cboBatchLagCorrMode.CycleTimeCombo = 0;
            this.cboBatchLagCorrMode.DataSource = null;
            this.cboBatchLagCorrMode.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cboBatchLagCorrMode.DropDownHeight = 106;
            this.cboBatchLagCorrMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBatchLagCorrMode.DropDownWidth = 100;
            this.cboBatchLagCorrMode.Editable = true;
            this.cboBatchLagCorrMode.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cboBatchLagCorrMode.FormatInfo = null;
            this.cboBatchLagCorrMode.FormattingEnabled = true;
            this.cboBatchLagCorrMode.IntegralHeight = true;
            this.cboBatchLagCorrMode.ItemHeight = 13;
            this.cboBatchLagCorrMode.LabelTextId = "BATCHLOGCORRMODE";
            this.cboBatchLagCorrMode.LeftCombo = 80;
            this.cboBatchLagCorrMode.LeftLabel = 0;
            this.cboBatchLagCorrMode.LeftUnit = 177;
            this.cboBatchLagCorrMode.Location = new System.Drawing.Point(17, 22);
            this.cboBatchLagCorrMode.MaxDropDownItems = 8;
            this.cboBatchLagCorrMode.MaxLength = 0;
            this.cboBatchLagCorrMode.Name = "cboBatchLagCorrMode";
            this.cboBatchLagCorrMode.ObjectNameCombo = "totalizer_totBatchLagCorrMode";
            this.cboBatchLagCorrMode.ObjectNameUnit = "";
            this.cboBatchLagCorrMode.RegisterStatusCombo = false;
            this.cboBatchLagCorrMode.RegisterStatusUnit = false;
            this.cboBatchLagCorrMode.SelectedIndex = -1;
            this.cboBatchLagCorrMode.SelectedItem = null;
            this.cboBatchLagCorrMode.SelectedValue = null;
            this.cboBatchLagCorrMode.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Set_Revert_online;
            this.cboBatchLagCorrMode.ShowIcon = true;
            this.cboBatchLagCorrMode.Size = new System.Drawing.Size(183, 21);
            this.cboBatchLagCorrMode.Sorted = false;
            this.cboBatchLagCorrMode.SuppressResize = true;
            this.cboBatchLagCorrMode.TabIndex = 57;
            this.cboBatchLagCorrMode.Tag = "1";
            this.cboBatchLagCorrMode.ToolTipIcon = null;
            this.cboBatchLagCorrMode.ToolTipText = "";
            this.cboBatchLagCorrMode.UnitTextId = "";
            this.cboBatchLagCorrMode.VisibleLabel = true;
            this.cboBatchLagCorrMode.VisibleUnit = true;
            this.cboBatchLagCorrMode.WidthLabel = 50;
            this.cboBatchLagCorrMode.WidthUnit = 5;
            // 
            // txtAutoLagCorrQuantity
            // 
            this.txtAutoLagCorrQuantity.AcceptsReturn = false;
            this.txtAutoLagCorrQuantity.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtAutoLagCorrQuantity.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtAutoLagCorrQuantity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtAutoLagCorrQuantity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtAutoLagCorrQuantity.AutoSize = true;
            this.txtAutoLagCorrQuantity.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtAutoLagCorrQuantity.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtAutoLagCorrQuantity.CaptionLabel = "Auto. Lag Corr.Quantity";
            this.txtAutoLagCorrQuantity.CaptionUnit = "";
            this.txtAutoLagCorrQuantity.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtAutoLagCorrQuantity.CycleTimeText = 0;
            this.txtAutoLagCorrQuantity.CycleTimeUnit = 0;
            this.txtAutoLagCorrQuantity.HideSelection = true;
            this.txtAutoLagCorrQuantity.LabelTextId = "AUTOLOGCORRQUANTITY";
            this.txtAutoLagCorrQuantity.LeftLabel = 0;
            this.txtAutoLagCorrQuantity.LeftText = 200;
            this.txtAutoLagCorrQuantity.LeftUnit = 271;
            this.txtAutoLagCorrQuantity.Lines = new string[0];
            this.txtAutoLagCorrQuantity.Location = new System.Drawing.Point(17, 56);
            this.txtAutoLagCorrQuantity.MaxLength = 32767;
            this.txtAutoLagCorrQuantity.MaxLimt = "";
            this.txtAutoLagCorrQuantity.MinLimt = "";
            this.txtAutoLagCorrQuantity.Multiline = false;
            this.txtAutoLagCorrQuantity.Name = "txtAutoLagCorrQuantity";
            this.txtAutoLagCorrQuantity.ObjectNameDispVal = "";
            this.txtAutoLagCorrQuantity.ObjectNameText = "Totalizer_totBatchAutoLagCorrQuantity";
            this.txtAutoLagCorrQuantity.ObjectNameUnit = "";
            this.txtAutoLagCorrQuantity.PasswordChar = '\0';
            this.txtAutoLagCorrQuantity.ReadOnly = false;
            this.txtAutoLagCorrQuantity.RegisterStatusText = false;
            this.txtAutoLagCorrQuantity.RegisterStatusUnit = false;
            this.txtAutoLagCorrQuantity.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAutoLagCorrQuantity.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Set_Revert_online;
            this.txtAutoLagCorrQuantity.SetPrecision = 0;
            this.txtAutoLagCorrQuantity.ShowIcon = true;
            this.txtAutoLagCorrQuantity.Size = new System.Drawing.Size(322, 20);
            this.txtAutoLagCorrQuantity.SuppressResize = true;
            this.txtAutoLagCorrQuantity.TabIndex = 58;
            this.txtAutoLagCorrQuantity.Tag = "1";
            this.txtAutoLagCorrQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAutoLagCorrQuantity.TextWidth = 65;
            this.txtAutoLagCorrQuantity.ToolTipIcon = null;
            this.txtAutoLagCorrQuantity.ToolTipText = "0...0";
            this.txtAutoLagCorrQuantity.UnitTextId = "";
            this.txtAutoLagCorrQuantity.UseSystemPasswordChar = false;
            this.txtAutoLagCorrQuantity.VisibleLabel = true;
            this.txtAutoLagCorrQuantity.VisibleUnit = true;
            this.txtAutoLagCorrQuantity.WidthLabel = 170;
            this.txtAutoLagCorrQuantity.WidthUnit = 50;
            this.txtAutoLagCorrQuantity.WordWrap = true;
            // 
            // txtBatchLagCorrTime
            // 
            this.txtBatchLagCorrTime.AcceptsReturn = false;
            this.txtBatchLagCorrTime.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtBatchLagCorrTime.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtBatchLagCorrTime.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtBatchLagCorrTime.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtBatchLagCorrTime.AutoSize = true;
            this.txtBatchLagCorrTime.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtBatchLagCorrTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtBatchLagCorrTime.CaptionLabel = "Batch Lag Correction Time";
            this.txtBatchLagCorrTime.CaptionUnit = "s";
            this.txtBatchLagCorrTime.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtBatchLagCorrTime.CycleTimeText = 0;
            this.txtBatchLagCorrTime.CycleTimeUnit = 0;
            this.txtBatchLagCorrTime.HideSelection = true;
            this.txtBatchLagCorrTime.LabelTextId = "BATCHLAGCORRECTIONTIME";
            this.txtBatchLagCorrTime.LeftLabel = 0;
            this.txtBatchLagCorrTime.LeftText = 200;
            this.txtBatchLagCorrTime.LeftUnit = 271;
            this.txtBatchLagCorrTime.Lines = new string[0];
            this.txtBatchLagCorrTime.Location = new System.Drawing.Point(17, 84);
            this.txtBatchLagCorrTime.MaxLength = 32767;
            this.txtBatchLagCorrTime.MaxLimt = "";
            this.txtBatchLagCorrTime.MinLimt = "";
            this.txtBatchLagCorrTime.Multiline = false;
            this.txtBatchLagCorrTime.Name = "txtBatchLagCorrTime";
            this.txtBatchLagCorrTime.ObjectNameDispVal = "";
            this.txtBatchLagCorrTime.ObjectNameText = "Totalizer_totBatchLagCorrTime";
            this.txtBatchLagCorrTime.ObjectNameUnit = "";
            this.txtBatchLagCorrTime.PasswordChar = '\0';
            this.txtBatchLagCorrTime.ReadOnly = false;
            this.txtBatchLagCorrTime.RegisterStatusText = false;
            this.txtBatchLagCorrTime.RegisterStatusUnit = false;
            this.txtBatchLagCorrTime.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtBatchLagCorrTime.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Set_Revert_online;
            this.txtBatchLagCorrTime.SetPrecision = 1;
            this.txtBatchLagCorrTime.ShowIcon = true;
            this.txtBatchLagCorrTime.Size = new System.Drawing.Size(322, 20);
            this.txtBatchLagCorrTime.SuppressResize = true;
            this.txtBatchLagCorrTime.TabIndex = 60;
            this.txtBatchLagCorrTime.Tag = "1";
            this.txtBatchLagCorrTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBatchLagCorrTime.TextWidth = 65;
            this.txtBatchLagCorrTime.ToolTipIcon = null;
            this.txtBatchLagCorrTime.ToolTipText = "0.1...10.0";
            this.txtBatchLagCorrTime.UnitTextId = "s";
            this.txtBatchLagCorrTime.UseSystemPasswordChar = false;
            this.txtBatchLagCorrTime.VisibleLabel = true;
            this.txtBatchLagCorrTime.VisibleUnit = true;
            this.txtBatchLagCorrTime.WidthLabel = 170;
            this.txtBatchLagCorrTime.WidthUnit = 50;
            this.txtBatchLagCorrTime.WordWrap = true;
            // 
            // txtLagCorrQuantity
            // 
            this.txtLagCorrQuantity.AcceptsReturn = false;
            this.txtLagCorrQuantity.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLagCorrQuantity.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtLagCorrQuantity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtLagCorrQuantity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtLagCorrQuantity.AutoSize = true;
            this.txtLagCorrQuantity.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtLagCorrQuantity.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtLagCorrQuantity.CaptionLabel = "Lag Corr. Quantity";
            this.txtLagCorrQuantity.CaptionUnit = "";
            this.txtLagCorrQuantity.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtLagCorrQuantity.CycleTimeText = 0;
            this.txtLagCorrQuantity.CycleTimeUnit = 0;
            this.txtLagCorrQuantity.HideSelection = true;
            this.txtLagCorrQuantity.LabelTextId = "LAGCORRQUANTITY";
            this.txtLagCorrQuantity.LeftLabel = 0;
            this.txtLagCorrQuantity.LeftText = 200;
            this.txtLagCorrQuantity.LeftUnit = 271;
            this.txtLagCorrQuantity.Lines = new string[0];
            this.txtLagCorrQuantity.Location = new System.Drawing.Point(17, 56);
            this.txtLagCorrQuantity.MaxLength = 32767;
            this.txtLagCorrQuantity.MaxLimt = "";
            this.txtLagCorrQuantity.MinLimt = "";
            this.txtLagCorrQuantity.Multiline = false;
            this.txtLagCorrQuantity.Name = "txtLagCorrQuantity";
            this.txtLagCorrQuantity.ObjectNameDispVal = "";
            this.txtLagCorrQuantity.ObjectNameText = "Totalizer_totBatchLagCorrQuantity";
            this.txtLagCorrQuantity.ObjectNameUnit = "";
            this.txtLagCorrQuantity.PasswordChar = '\0';
            this.txtLagCorrQuantity.ReadOnly = false;
            this.txtLagCorrQuantity.RegisterStatusText = false;
            this.txtLagCorrQuantity.RegisterStatusUnit = false;
            this.txtLagCorrQuantity.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtLagCorrQuantity.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Set_Revert_online;
            this.txtLagCorrQuantity.SetPrecision = 2;
            this.txtLagCorrQuantity.ShowIcon = true;
            this.txtLagCorrQuantity.Size = new System.Drawing.Size(322, 20);
            this.txtLagCorrQuantity.SuppressResize = true;
            this.txtLagCorrQuantity.TabIndex = 55;
            this.txtLagCorrQuantity.Tag = "1";
            this.txtLagCorrQuantity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLagCorrQuantity.TextWidth = 65;
            this.txtLagCorrQuantity.ToolTipIcon = null;
            this.txtLagCorrQuantity.ToolTipText = "0...100";
            this.txtLagCorrQuantity.UnitTextId = "";
            this.txtLagCorrQuantity.UseSystemPasswordChar = false;
            this.txtLagCorrQuantity.VisibleLabel = true;
            this.txtLagCorrQuantity.VisibleUnit = true;
            this.txtLagCorrQuantity.WidthLabel = 170;
            this.txtLagCorrQuantity.WidthUnit = 50;
            this.txtLagCorrQuantity.WordWrap = true;
            // 
            // txtBatchAutoLogCorrFactor
            // 
            this.txtBatchAutoLogCorrFactor.AcceptsReturn = false;
            this.txtBatchAutoLogCorrFactor.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtBatchAutoLogCorrFactor.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtBatchAutoLogCorrFactor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtBatchAutoLogCorrFactor.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtBatchAutoLogCorrFactor.AutoSize = true;
            this.txtBatchAutoLogCorrFactor.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtBatchAutoLogCorrFactor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtBatchAutoLogCorrFactor.CaptionLabel = "Batch Auto. Lag Corr. Factor:";
            this.txtBatchAutoLogCorrFactor.CaptionUnit = "";
            this.txtBatchAutoLogCorrFactor.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtBatchAutoLogCorrFactor.CycleTimeText = 0;
            this.txtBatchAutoLogCorrFactor.CycleTimeUnit = 0;
            this.txtBatchAutoLogCorrFactor.HideSelection = true;
            this.txtBatchAutoLogCorrFactor.LabelTextId = "BATCHAUTOLOGCORRFACTOR";
            this.txtBatchAutoLogCorrFactor.LeftLabel = 0;
            this.txtBatchAutoLogCorrFactor.LeftText = 200;
            this.txtBatchAutoLogCorrFactor.LeftUnit = 271;
            this.txtBatchAutoLogCorrFactor.Lines = new string[0];
            this.txtBatchAutoLogCorrFactor.Location = new System.Drawing.Point(17, 112);
            this.txtBatchAutoLogCorrFactor.MaxLength = 32767;
            this.txtBatchAutoLogCorrFactor.MaxLimt = "";
            this.txtBatchAutoLogCorrFactor.MinLimt = "";
            this.txtBatchAutoLogCorrFactor.Multiline = false;
            this.txtBatchAutoLogCorrFactor.Name = "txtBatchAutoLogCorrFactor";
            this.txtBatchAutoLogCorrFactor.ObjectNameDispVal = "";
            this.txtBatchAutoLogCorrFactor.ObjectNameText = "totalizer_totBatchAutoLagCorrFactor";
            this.txtBatchAutoLogCorrFactor.ObjectNameUnit = "";
            this.txtBatchAutoLogCorrFactor.PasswordChar = '\0';
            this.txtBatchAutoLogCorrFactor.ReadOnly = false;
            this.txtBatchAutoLogCorrFactor.RegisterStatusText = false;
            this.txtBatchAutoLogCorrFactor.RegisterStatusUnit = false;
            this.txtBatchAutoLogCorrFactor.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtBatchAutoLogCorrFactor.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Set_Revert_online;
            this.txtBatchAutoLogCorrFactor.SetPrecision = 1;
            this.txtBatchAutoLogCorrFactor.ShowIcon = true;
            this.txtBatchAutoLogCorrFactor.Size = new System.Drawing.Size(322, 20);
            this.txtBatchAutoLogCorrFactor.SuppressResize = true;
            this.txtBatchAutoLogCorrFactor.TabIndex = 59;
            this.txtBatchAutoLogCorrFactor.Tag = "1";
            this.txtBatchAutoLogCorrFactor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBatchAutoLogCorrFactor.TextWidth = 65;
            this.txtBatchAutoLogCorrFactor.ToolTipIcon = null;
            this.txtBatchAutoLogCorrFactor.ToolTipText = "0.0...1.0";
            this.txtBatchAutoLogCorrFactor.UnitTextId = "";
            this.txtBatchAutoLogCorrFactor.UseSystemPasswordChar = false;
            this.txtBatchAutoLogCorrFactor.VisibleLabel = true;
            this.txtBatchAutoLogCorrFactor.VisibleUnit = true;
            this.txtBatchAutoLogCorrFactor.WidthLabel = 170;
            this.txtBatchAutoLogCorrFactor.WidthUnit = 50;
            this.txtBatchAutoLogCorrFactor.WordWrap = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 53);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(111, 13);
            this.label2.TabIndex = 61;
            this.label2.Text = "Preset Batch Totalizer";
            // 
            // cmbBatchProcessValue
            // 
            this.cmbBatchProcessValue.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbBatchProcessValue.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbBatchProcessValue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbBatchProcessValue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbBatchProcessValue.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbBatchProcessValue.CaptionLabel = "Batch Process Value";
            this.cmbBatchProcessValue.CaptionUnit = null;
            this.cmbBatchProcessValue.ComboWidth = 178;
            this.cmbBatchProcessValue.CycleTimeCombo = 0;
            this.cmbBatchProcessValue.DataSource = null;
            this.cmbBatchProcessValue.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbBatchProcessValue.DropDownHeight = 106;
            this.cmbBatchProcessValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBatchProcessValue.DropDownWidth = 100;
            this.cmbBatchProcessValue.Editable = true;
            this.cmbBatchProcessValue.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbBatchProcessValue.FormatInfo = null;
            this.cmbBatchProcessValue.FormattingEnabled = true;
            this.cmbBatchProcessValue.IntegralHeight = true;
            this.cmbBatchProcessValue.ItemHeight = 13;
            this.cmbBatchProcessValue.LabelTextId = "BATCHPROCESSVALUE";
            this.cmbBatchProcessValue.LeftCombo = 145;
            this.cmbBatchProcessValue.LeftLabel = 0;
            this.cmbBatchProcessValue.LeftUnit = 329;
            this.cmbBatchProcessValue.Location = new System.Drawing.Point(9, 19);
            this.cmbBatchProcessValue.MaxDropDownItems = 8;
            this.cmbBatchProcessValue.MaxLength = 0;
            this.cmbBatchProcessValue.Name = "cmbBatchProcessValue";
            this.cmbBatchProcessValue.ObjectNameCombo = "totalizer_totBatchMode";
            this.cmbBatchProcessValue.ObjectNameUnit = "";
            this.cmbBatchProcessValue.RegisterStatusCombo = false;
            this.cmbBatchProcessValue.RegisterStatusUnit = false;
            this.cmbBatchProcessValue.SelectedIndex = -1;
            this.cmbBatchProcessValue.SelectedItem = null;
            this.cmbBatchProcessValue.SelectedValue = null;
            this.cmbBatchProcessValue.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Set_Revert_online;
            this.cmbBatchProcessValue.ShowIcon = true;
            this.cmbBatchProcessValue.Size = new System.Drawing.Size(336, 21);
            this.cmbBatchProcessValue.Sorted = false;
            this.cmbBatchProcessValue.SuppressResize = true;
            this.cmbBatchProcessValue.TabIndex = 0;
            this.cmbBatchProcessValue.Tag = "1";
            this.cmbBatchProcessValue.ToolTipIcon = null;
            this.cmbBatchProcessValue.ToolTipText = "";
            this.cmbBatchProcessValue.UnitTextId = "";
            this.cmbBatchProcessValue.VisibleLabel = true;
            this.cmbBatchProcessValue.VisibleUnit = true;
            this.cmbBatchProcessValue.WidthLabel = 115;
            this.cmbBatchProcessValue.WidthUnit = 5;
            // 
            // btnSetProcessValue
            // 
            this.btnSetProcessValue.Location = new System.Drawing.Point(304, 48);
            this.btnSetProcessValue.Name = "btnSetProcessValue";
            this.btnSetProcessValue.Size = new System.Drawing.Size(81, 23);
            this.btnSetProcessValue.TabIndex = 48;
            this.btnSetProcessValue.Text = "Set";
            this.btnSetProcessValue.UseVisualStyleBackColor = true;
            this.btnSetProcessValue.Click += new System.EventHandler(this.BtnSetProcessValueClick);
            // 
            // txtBatchProcessValueMass
            // 
            this.txtBatchProcessValueMass.AcceptsReturn = false;
            this.txtBatchProcessValueMass.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtBatchProcessValueMass.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtBatchProcessValueMass.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtBatchProcessValueMass.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtBatchProcessValueMass.AutoSize = true;
            this.txtBatchProcessValueMass.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtBatchProcessValueMass.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtBatchProcessValueMass.CaptionLabel = null;
            this.txtBatchProcessValueMass.CaptionUnit = null;
            this.txtBatchProcessValueMass.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtBatchProcessValueMass.CycleTimeText = 0;
            this.txtBatchProcessValueMass.CycleTimeUnit = 0;
            this.txtBatchProcessValueMass.HideSelection = true;
            this.txtBatchProcessValueMass.LabelTextId = "";
            this.txtBatchProcessValueMass.LeftLabel = 0;
            this.txtBatchProcessValueMass.LeftText = 30;
            this.txtBatchProcessValueMass.LeftUnit = 101;
            this.txtBatchProcessValueMass.Lines = new string[0];
            this.txtBatchProcessValueMass.Location = new System.Drawing.Point(126, 49);
            this.txtBatchProcessValueMass.MaxLength = 32767;
            this.txtBatchProcessValueMass.MaxLimt = "";
            this.txtBatchProcessValueMass.MinLimt = "";
            this.txtBatchProcessValueMass.Multiline = false;
            this.txtBatchProcessValueMass.Name = "txtBatchProcessValueMass";
            this.txtBatchProcessValueMass.ObjectNameDispVal = "";
            this.txtBatchProcessValueMass.ObjectNameText = "totalizer_totBatchPresetTarget";
            this.txtBatchProcessValueMass.ObjectNameUnit = "";
            this.txtBatchProcessValueMass.PasswordChar = '\0';
            this.txtBatchProcessValueMass.ReadOnly = false;
            this.txtBatchProcessValueMass.RegisterStatusText = false;
            this.txtBatchProcessValueMass.RegisterStatusUnit = false;
            this.txtBatchProcessValueMass.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtBatchProcessValueMass.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Set_Revert_online;
            this.txtBatchProcessValueMass.SetPrecision = 2;
            this.txtBatchProcessValueMass.ShowIcon = true;
            this.txtBatchProcessValueMass.Size = new System.Drawing.Size(100, 20);
            this.txtBatchProcessValueMass.SuppressResize = true;
            this.txtBatchProcessValueMass.TabIndex = 49;
            this.txtBatchProcessValueMass.Tag = "1";
            this.txtBatchProcessValueMass.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBatchProcessValueMass.TextWidth = 65;
            this.txtBatchProcessValueMass.ToolTipIcon = null;
            this.txtBatchProcessValueMass.ToolTipText = "";
            this.txtBatchProcessValueMass.UnitTextId = "";
            this.txtBatchProcessValueMass.UseSystemPasswordChar = false;
            this.txtBatchProcessValueMass.VisibleLabel = true;
            this.txtBatchProcessValueMass.VisibleUnit = true;
            this.txtBatchProcessValueMass.WidthLabel = 0;
            this.txtBatchProcessValueMass.WidthUnit = 0;
            this.txtBatchProcessValueMass.WordWrap = true;
            // 
            // grpTotalizer
            // 
            this.grpTotalizer.Controls.Add(this.label1);
            this.grpTotalizer.Controls.Add(this.txtNetMassflowFwd);
            this.grpTotalizer.Controls.Add(this.txtVolFlowRevTref);
            this.grpTotalizer.Controls.Add(this.txtMassflowRev);
            this.grpTotalizer.Controls.Add(this.txtVolumeFlowFwd);
            this.grpTotalizer.Controls.Add(this.txtVolumeFlowRev);
            this.grpTotalizer.Controls.Add(this.txtNetMassflowRev);
            this.grpTotalizer.Controls.Add(this.txtNetVolumeFlowFwd);
            this.grpTotalizer.Controls.Add(this.txtNetVolumeFlowRev);
            this.grpTotalizer.Controls.Add(this.txtVolFlowFwdTref);
            this.grpTotalizer.Controls.Add(this.txtMassflowFwd);
            this.grpTotalizer.Controls.Add(this.btnSetVolumeflowFwdTref);
            this.grpTotalizer.Controls.Add(this.btnSetVolumeflowRevTref);
            this.grpTotalizer.Controls.Add(this.btnSetMassflowRev);
            this.grpTotalizer.Controls.Add(this.btnSetVolumeflowFwd);
            this.grpTotalizer.Controls.Add(this.btnSetVolumeflowRev);
            this.grpTotalizer.Controls.Add(this.btnSetNetMassflowFwd);
            this.grpTotalizer.Controls.Add(this.btnSetNetMassflowRev);
            this.grpTotalizer.Controls.Add(this.btnSetNetVolumeflowFwd);
            this.grpTotalizer.Controls.Add(this.btnSetNewVolumeflowRev);
            this.grpTotalizer.Controls.Add(this.btnSetMassflowFwd);
            this.grpTotalizer.Controls.Add(this.btnResetVolumeflowFwdTref);
            this.grpTotalizer.Controls.Add(this.btnResetVolumeflowRevTref);
            this.grpTotalizer.Controls.Add(this.btnResetNetVolumeflowRev);
            this.grpTotalizer.Controls.Add(this.btnResetNewVolumeflowFwd);
            this.grpTotalizer.Controls.Add(this.btnResetNetMassflowRev);
            this.grpTotalizer.Controls.Add(this.btnResetNetMassflowFwd);
            this.grpTotalizer.Controls.Add(this.btnResetVolumeflowRev);
            this.grpTotalizer.Controls.Add(this.btnResetVolumeflowFwd);
            this.grpTotalizer.Controls.Add(this.btnResetMassflowRev);
            this.grpTotalizer.Controls.Add(this.btnResetMassflowFwd);
            this.grpTotalizer.Controls.Add(this.lblVolumeflowFwdTref);
            this.grpTotalizer.Controls.Add(this.lblVolumeflowRevTref);
            this.grpTotalizer.Controls.Add(this.lblNetVolumeflowRev);
            this.grpTotalizer.Controls.Add(this.lblNetVolumeflowFwd);
            this.grpTotalizer.Controls.Add(this.lblNetMassflowRev);
            this.grpTotalizer.Controls.Add(this.lblNetMassflowFwd);
            this.grpTotalizer.Controls.Add(this.lblVolumeflowRev);
            this.grpTotalizer.Controls.Add(this.lblVolumeflowFwd);
            this.grpTotalizer.Controls.Add(this.lblMassflowRev);
            this.grpTotalizer.Controls.Add(this.lblMassflowFwd);
            this.grpTotalizer.Location = new System.Drawing.Point(13, 101);
            this.grpTotalizer.Name = "grpTotalizer";
            this.grpTotalizer.Size = new System.Drawing.Size(740, 294);
            this.grpTotalizer.TabIndex = 2;
            this.grpTotalizer.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(342, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 47;
            this.label1.Text = "Preset Value";
            // 
            // txtNetMassflowFwd
            // 
            this.txtNetMassflowFwd.AcceptsReturn = false;
            this.txtNetMassflowFwd.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtNetMassflowFwd.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtNetMassflowFwd.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtNetMassflowFwd.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtNetMassflowFwd.AutoSize = true;
            this.txtNetMassflowFwd.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtNetMassflowFwd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtNetMassflowFwd.CaptionLabel = null;
            this.txtNetMassflowFwd.CaptionUnit = null;
            this.txtNetMassflowFwd.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtNetMassflowFwd.CycleTimeText = 0;
            this.txtNetMassflowFwd.CycleTimeUnit = 0;
            this.txtNetMassflowFwd.HideSelection = true;
            this.txtNetMassflowFwd.LabelTextId = "";
            this.txtNetMassflowFwd.LeftLabel = 0;
            this.txtNetMassflowFwd.LeftText = 30;
            this.txtNetMassflowFwd.LeftUnit = 101;
            this.txtNetMassflowFwd.Lines = new string[0];
            this.txtNetMassflowFwd.Location = new System.Drawing.Point(313, 138);
            this.txtNetMassflowFwd.MaxLength = 32767;
            this.txtNetMassflowFwd.MaxLimt = "";
            this.txtNetMassflowFwd.MinLimt = "";
            this.txtNetMassflowFwd.Multiline = false;
            this.txtNetMassflowFwd.Name = "txtNetMassflowFwd";
            this.txtNetMassflowFwd.ObjectNameDispVal = "";
            this.txtNetMassflowFwd.ObjectNameText = "Totalizer_totPartQmPresetFwd";
            this.txtNetMassflowFwd.ObjectNameUnit = "CustomUnit_MassTotalizer";
            this.txtNetMassflowFwd.PasswordChar = '\0';
            this.txtNetMassflowFwd.ReadOnly = false;
            this.txtNetMassflowFwd.RegisterStatusText = false;
            this.txtNetMassflowFwd.RegisterStatusUnit = false;
            this.txtNetMassflowFwd.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtNetMassflowFwd.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Set_Revert_online;
            this.txtNetMassflowFwd.SetPrecision = 2;
            this.txtNetMassflowFwd.ShowIcon = true;
            this.txtNetMassflowFwd.Size = new System.Drawing.Size(178, 20);
            this.txtNetMassflowFwd.SuppressResize = true;
            this.txtNetMassflowFwd.TabIndex = 46;
            this.txtNetMassflowFwd.Tag = "1";
            this.txtNetMassflowFwd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNetMassflowFwd.TextWidth = 65;
            this.txtNetMassflowFwd.ToolTipIcon = null;
            this.txtNetMassflowFwd.ToolTipText = "";
            this.txtNetMassflowFwd.UnitTextId = "";
            this.txtNetMassflowFwd.UseSystemPasswordChar = false;
            this.txtNetMassflowFwd.VisibleLabel = true;
            this.txtNetMassflowFwd.VisibleUnit = true;
            this.txtNetMassflowFwd.WidthLabel = 0;
            this.txtNetMassflowFwd.WidthUnit = 75;
            this.txtNetMassflowFwd.WordWrap = true;
            // 
            // txtVolFlowRevTref
            // 
            this.txtVolFlowRevTref.AcceptsReturn = false;
            this.txtVolFlowRevTref.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtVolFlowRevTref.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtVolFlowRevTref.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtVolFlowRevTref.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtVolFlowRevTref.AutoSize = true;
            this.txtVolFlowRevTref.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtVolFlowRevTref.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtVolFlowRevTref.CaptionLabel = null;
            this.txtVolFlowRevTref.CaptionUnit = null;
            this.txtVolFlowRevTref.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtVolFlowRevTref.CycleTimeText = 0;
            this.txtVolFlowRevTref.CycleTimeUnit = 0;
            this.txtVolFlowRevTref.HideSelection = true;
            this.txtVolFlowRevTref.LabelTextId = "";
            this.txtVolFlowRevTref.LeftLabel = 0;
            this.txtVolFlowRevTref.LeftText = 30;
            this.txtVolFlowRevTref.LeftUnit = 101;
            this.txtVolFlowRevTref.Lines = new string[0];
            this.txtVolFlowRevTref.Location = new System.Drawing.Point(313, 258);
            this.txtVolFlowRevTref.MaxLength = 32767;
            this.txtVolFlowRevTref.MaxLimt = "";
            this.txtVolFlowRevTref.MinLimt = "";
            this.txtVolFlowRevTref.Multiline = false;
            this.txtVolFlowRevTref.Name = "txtVolFlowRevTref";
            this.txtVolFlowRevTref.ObjectNameDispVal = "";
            this.txtVolFlowRevTref.ObjectNameText = "Totalizer_totQnPresetRev";
            this.txtVolFlowRevTref.ObjectNameUnit = "CustomUnit_VolumeTotalizer";
            this.txtVolFlowRevTref.PasswordChar = '\0';
            this.txtVolFlowRevTref.ReadOnly = false;
            this.txtVolFlowRevTref.RegisterStatusText = false;
            this.txtVolFlowRevTref.RegisterStatusUnit = false;
            this.txtVolFlowRevTref.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtVolFlowRevTref.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Set_Revert_online;
            this.txtVolFlowRevTref.SetPrecision = 2;
            this.txtVolFlowRevTref.ShowIcon = true;
            this.txtVolFlowRevTref.Size = new System.Drawing.Size(178, 20);
            this.txtVolFlowRevTref.SuppressResize = true;
            this.txtVolFlowRevTref.TabIndex = 45;
            this.txtVolFlowRevTref.Tag = "1";
            this.txtVolFlowRevTref.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVolFlowRevTref.TextWidth = 65;
            this.txtVolFlowRevTref.ToolTipIcon = null;
            this.txtVolFlowRevTref.ToolTipText = "";
            this.txtVolFlowRevTref.UnitTextId = "";
            this.txtVolFlowRevTref.UseSystemPasswordChar = false;
            this.txtVolFlowRevTref.VisibleLabel = true;
            this.txtVolFlowRevTref.VisibleUnit = true;
            this.txtVolFlowRevTref.WidthLabel = 0;
            this.txtVolFlowRevTref.WidthUnit = 75;
            this.txtVolFlowRevTref.WordWrap = true;
            // 
            // txtMassflowRev
            // 
            this.txtMassflowRev.AcceptsReturn = false;
            this.txtMassflowRev.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtMassflowRev.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtMassflowRev.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtMassflowRev.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtMassflowRev.AutoSize = true;
            this.txtMassflowRev.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtMassflowRev.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtMassflowRev.CaptionLabel = null;
            this.txtMassflowRev.CaptionUnit = null;
            this.txtMassflowRev.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtMassflowRev.CycleTimeText = 0;
            this.txtMassflowRev.CycleTimeUnit = 0;
            this.txtMassflowRev.HideSelection = true;
            this.txtMassflowRev.LabelTextId = "";
            this.txtMassflowRev.LeftLabel = 0;
            this.txtMassflowRev.LeftText = 30;
            this.txtMassflowRev.LeftUnit = 101;
            this.txtMassflowRev.Lines = new string[0];
            this.txtMassflowRev.Location = new System.Drawing.Point(313, 66);
            this.txtMassflowRev.MaxLength = 32767;
            this.txtMassflowRev.MaxLimt = "";
            this.txtMassflowRev.MinLimt = "";
            this.txtMassflowRev.Multiline = false;
            this.txtMassflowRev.Name = "txtMassflowRev";
            this.txtMassflowRev.ObjectNameDispVal = "";
            this.txtMassflowRev.ObjectNameText = "Totalizer_totQmPresetRev";
            this.txtMassflowRev.ObjectNameUnit = "CustomUnit_MassTotalizer";
            this.txtMassflowRev.PasswordChar = '\0';
            this.txtMassflowRev.ReadOnly = false;
            this.txtMassflowRev.RegisterStatusText = false;
            this.txtMassflowRev.RegisterStatusUnit = false;
            this.txtMassflowRev.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMassflowRev.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Set_Revert_online;
            this.txtMassflowRev.SetPrecision = 2;
            this.txtMassflowRev.ShowIcon = true;
            this.txtMassflowRev.Size = new System.Drawing.Size(178, 20);
            this.txtMassflowRev.SuppressResize = true;
            this.txtMassflowRev.TabIndex = 44;
            this.txtMassflowRev.Tag = "1";
            this.txtMassflowRev.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMassflowRev.TextWidth = 65;
            this.txtMassflowRev.ToolTipIcon = null;
            this.txtMassflowRev.ToolTipText = "";
            this.txtMassflowRev.UnitTextId = "";
            this.txtMassflowRev.UseSystemPasswordChar = false;
            this.txtMassflowRev.VisibleLabel = true;
            this.txtMassflowRev.VisibleUnit = true;
            this.txtMassflowRev.WidthLabel = 0;
            this.txtMassflowRev.WidthUnit = 75;
            this.txtMassflowRev.WordWrap = true;
            // 
            // txtVolumeFlowFwd
            // 
            this.txtVolumeFlowFwd.AcceptsReturn = false;
            this.txtVolumeFlowFwd.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtVolumeFlowFwd.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtVolumeFlowFwd.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtVolumeFlowFwd.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtVolumeFlowFwd.AutoSize = true;
            this.txtVolumeFlowFwd.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtVolumeFlowFwd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtVolumeFlowFwd.CaptionLabel = null;
            this.txtVolumeFlowFwd.CaptionUnit = null;
            this.txtVolumeFlowFwd.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtVolumeFlowFwd.CycleTimeText = 0;
            this.txtVolumeFlowFwd.CycleTimeUnit = 0;
            this.txtVolumeFlowFwd.HideSelection = true;
            this.txtVolumeFlowFwd.LabelTextId = "";
            this.txtVolumeFlowFwd.LeftLabel = 0;
            this.txtVolumeFlowFwd.LeftText = 30;
            this.txtVolumeFlowFwd.LeftUnit = 101;
            this.txtVolumeFlowFwd.Lines = new string[0];
            this.txtVolumeFlowFwd.Location = new System.Drawing.Point(313, 90);
            this.txtVolumeFlowFwd.MaxLength = 32767;
            this.txtVolumeFlowFwd.MaxLimt = "";
            this.txtVolumeFlowFwd.MinLimt = "";
            this.txtVolumeFlowFwd.Multiline = false;
            this.txtVolumeFlowFwd.Name = "txtVolumeFlowFwd";
            this.txtVolumeFlowFwd.ObjectNameDispVal = "";
            this.txtVolumeFlowFwd.ObjectNameText = "Totalizer_totQvPresetFwd";
            this.txtVolumeFlowFwd.ObjectNameUnit = "CustomUnit_VolumeTotalizer";
            this.txtVolumeFlowFwd.PasswordChar = '\0';
            this.txtVolumeFlowFwd.ReadOnly = false;
            this.txtVolumeFlowFwd.RegisterStatusText = false;
            this.txtVolumeFlowFwd.RegisterStatusUnit = false;
            this.txtVolumeFlowFwd.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtVolumeFlowFwd.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Set_Revert_online;
            this.txtVolumeFlowFwd.SetPrecision = 2;
            this.txtVolumeFlowFwd.ShowIcon = true;
            this.txtVolumeFlowFwd.Size = new System.Drawing.Size(178, 20);
            this.txtVolumeFlowFwd.SuppressResize = true;
            this.txtVolumeFlowFwd.TabIndex = 43;
            this.txtVolumeFlowFwd.Tag = "1";
            this.txtVolumeFlowFwd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVolumeFlowFwd.TextWidth = 65;
            this.txtVolumeFlowFwd.ToolTipIcon = null;
            this.txtVolumeFlowFwd.ToolTipText = "";
            this.txtVolumeFlowFwd.UnitTextId = "";
            this.txtVolumeFlowFwd.UseSystemPasswordChar = false;
            this.txtVolumeFlowFwd.VisibleLabel = true;
            this.txtVolumeFlowFwd.VisibleUnit = true;
            this.txtVolumeFlowFwd.WidthLabel = 0;
            this.txtVolumeFlowFwd.WidthUnit = 75;
            this.txtVolumeFlowFwd.WordWrap = true;
            // 
            // txtVolumeFlowRev
            // 
            this.txtVolumeFlowRev.AcceptsReturn = false;
            this.txtVolumeFlowRev.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtVolumeFlowRev.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtVolumeFlowRev.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtVolumeFlowRev.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtVolumeFlowRev.AutoSize = true;
            this.txtVolumeFlowRev.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtVolumeFlowRev.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtVolumeFlowRev.CaptionLabel = null;
            this.txtVolumeFlowRev.CaptionUnit = null;
            this.txtVolumeFlowRev.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtVolumeFlowRev.CycleTimeText = 0;
            this.txtVolumeFlowRev.CycleTimeUnit = 0;
            this.txtVolumeFlowRev.HideSelection = true;
            this.txtVolumeFlowRev.LabelTextId = "";
            this.txtVolumeFlowRev.LeftLabel = 0;
            this.txtVolumeFlowRev.LeftText = 30;
            this.txtVolumeFlowRev.LeftUnit = 101;
            this.txtVolumeFlowRev.Lines = new string[0];
            this.txtVolumeFlowRev.Location = new System.Drawing.Point(313, 114);
            this.txtVolumeFlowRev.MaxLength = 32767;
            this.txtVolumeFlowRev.MaxLimt = "";
            this.txtVolumeFlowRev.MinLimt = "";
            this.txtVolumeFlowRev.Multiline = false;
            this.txtVolumeFlowRev.Name = "txtVolumeFlowRev";
            this.txtVolumeFlowRev.ObjectNameDispVal = "";
            this.txtVolumeFlowRev.ObjectNameText = "Totalizer_totQvPresetRev";
            this.txtVolumeFlowRev.ObjectNameUnit = "CustomUnit_VolumeTotalizer";
            this.txtVolumeFlowRev.PasswordChar = '\0';
            this.txtVolumeFlowRev.ReadOnly = false;
            this.txtVolumeFlowRev.RegisterStatusText = false;
            this.txtVolumeFlowRev.RegisterStatusUnit = false;
            this.txtVolumeFlowRev.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtVolumeFlowRev.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Set_Revert_online;
            this.txtVolumeFlowRev.SetPrecision = 2;
            this.txtVolumeFlowRev.ShowIcon = true;
            this.txtVolumeFlowRev.Size = new System.Drawing.Size(178, 20);
            this.txtVolumeFlowRev.SuppressResize = true;
            this.txtVolumeFlowRev.TabIndex = 42;
            this.txtVolumeFlowRev.Tag = "1";
            this.txtVolumeFlowRev.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVolumeFlowRev.TextWidth = 65;
            this.txtVolumeFlowRev.ToolTipIcon = null;
            this.txtVolumeFlowRev.ToolTipText = "";
            this.txtVolumeFlowRev.UnitTextId = "";
            this.txtVolumeFlowRev.UseSystemPasswordChar = false;
            this.txtVolumeFlowRev.VisibleLabel = true;
            this.txtVolumeFlowRev.VisibleUnit = true;
            this.txtVolumeFlowRev.WidthLabel = 0;
            this.txtVolumeFlowRev.WidthUnit = 75;
            this.txtVolumeFlowRev.WordWrap = true;
            // 
            // txtNetMassflowRev
            // 
            this.txtNetMassflowRev.AcceptsReturn = false;
            this.txtNetMassflowRev.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtNetMassflowRev.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtNetMassflowRev.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtNetMassflowRev.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtNetMassflowRev.AutoSize = true;
            this.txtNetMassflowRev.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtNetMassflowRev.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtNetMassflowRev.CaptionLabel = null;
            this.txtNetMassflowRev.CaptionUnit = null;
            this.txtNetMassflowRev.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtNetMassflowRev.CycleTimeText = 0;
            this.txtNetMassflowRev.CycleTimeUnit = 0;
            this.txtNetMassflowRev.HideSelection = true;
            this.txtNetMassflowRev.LabelTextId = "";
            this.txtNetMassflowRev.LeftLabel = 0;
            this.txtNetMassflowRev.LeftText = 30;
            this.txtNetMassflowRev.LeftUnit = 101;
            this.txtNetMassflowRev.Lines = new string[0];
            this.txtNetMassflowRev.Location = new System.Drawing.Point(313, 162);
            this.txtNetMassflowRev.MaxLength = 32767;
            this.txtNetMassflowRev.MaxLimt = "";
            this.txtNetMassflowRev.MinLimt = "";
            this.txtNetMassflowRev.Multiline = false;
            this.txtNetMassflowRev.Name = "txtNetMassflowRev";
            this.txtNetMassflowRev.ObjectNameDispVal = "";
            this.txtNetMassflowRev.ObjectNameText = "Totalizer_totPartQmPresetRev";
            this.txtNetMassflowRev.ObjectNameUnit = "CustomUnit_MassTotalizer";
            this.txtNetMassflowRev.PasswordChar = '\0';
            this.txtNetMassflowRev.ReadOnly = false;
            this.txtNetMassflowRev.RegisterStatusText = false;
            this.txtNetMassflowRev.RegisterStatusUnit = false;
            this.txtNetMassflowRev.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtNetMassflowRev.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Set_Revert_online;
            this.txtNetMassflowRev.SetPrecision = 2;
            this.txtNetMassflowRev.ShowIcon = true;
            this.txtNetMassflowRev.Size = new System.Drawing.Size(178, 20);
            this.txtNetMassflowRev.SuppressResize = true;
            this.txtNetMassflowRev.TabIndex = 41;
            this.txtNetMassflowRev.Tag = "1";
            this.txtNetMassflowRev.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNetMassflowRev.TextWidth = 65;
            this.txtNetMassflowRev.ToolTipIcon = null;
            this.txtNetMassflowRev.ToolTipText = "";
            this.txtNetMassflowRev.UnitTextId = "";
            this.txtNetMassflowRev.UseSystemPasswordChar = false;
            this.txtNetMassflowRev.VisibleLabel = true;
            this.txtNetMassflowRev.VisibleUnit = true;
            this.txtNetMassflowRev.WidthLabel = 0;
            this.txtNetMassflowRev.WidthUnit = 75;
            this.txtNetMassflowRev.WordWrap = true;
            // 
            // txtNetVolumeFlowFwd
            // 
            this.txtNetVolumeFlowFwd.AcceptsReturn = false;
            this.txtNetVolumeFlowFwd.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtNetVolumeFlowFwd.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtNetVolumeFlowFwd.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtNetVolumeFlowFwd.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtNetVolumeFlowFwd.AutoSize = true;
            this.txtNetVolumeFlowFwd.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtNetVolumeFlowFwd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtNetVolumeFlowFwd.CaptionLabel = null;
            this.txtNetVolumeFlowFwd.CaptionUnit = null;
            this.txtNetVolumeFlowFwd.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtNetVolumeFlowFwd.CycleTimeText = 0;
            this.txtNetVolumeFlowFwd.CycleTimeUnit = 0;
            this.txtNetVolumeFlowFwd.HideSelection = true;
            this.txtNetVolumeFlowFwd.LabelTextId = "";
            this.txtNetVolumeFlowFwd.LeftLabel = 0;
            this.txtNetVolumeFlowFwd.LeftText = 30;
            this.txtNetVolumeFlowFwd.LeftUnit = 101;
            this.txtNetVolumeFlowFwd.Lines = new string[0];
            this.txtNetVolumeFlowFwd.Location = new System.Drawing.Point(313, 186);
            this.txtNetVolumeFlowFwd.MaxLength = 32767;
            this.txtNetVolumeFlowFwd.MaxLimt = "";
            this.txtNetVolumeFlowFwd.MinLimt = "";
            this.txtNetVolumeFlowFwd.Multiline = false;
            this.txtNetVolumeFlowFwd.Name = "txtNetVolumeFlowFwd";
            this.txtNetVolumeFlowFwd.ObjectNameDispVal = "";
            this.txtNetVolumeFlowFwd.ObjectNameText = "Totalizer_totPartQvPresetFwd";
            this.txtNetVolumeFlowFwd.ObjectNameUnit = "CustomUnit_VolumeTotalizer";
            this.txtNetVolumeFlowFwd.PasswordChar = '\0';
            this.txtNetVolumeFlowFwd.ReadOnly = false;
            this.txtNetVolumeFlowFwd.RegisterStatusText = false;
            this.txtNetVolumeFlowFwd.RegisterStatusUnit = false;
            this.txtNetVolumeFlowFwd.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtNetVolumeFlowFwd.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Set_Revert_online;
            this.txtNetVolumeFlowFwd.SetPrecision = 2;
            this.txtNetVolumeFlowFwd.ShowIcon = true;
            this.txtNetVolumeFlowFwd.Size = new System.Drawing.Size(178, 20);
            this.txtNetVolumeFlowFwd.SuppressResize = true;
            this.txtNetVolumeFlowFwd.TabIndex = 40;
            this.txtNetVolumeFlowFwd.Tag = "1";
            this.txtNetVolumeFlowFwd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNetVolumeFlowFwd.TextWidth = 65;
            this.txtNetVolumeFlowFwd.ToolTipIcon = null;
            this.txtNetVolumeFlowFwd.ToolTipText = "";
            this.txtNetVolumeFlowFwd.UnitTextId = "";
            this.txtNetVolumeFlowFwd.UseSystemPasswordChar = false;
            this.txtNetVolumeFlowFwd.VisibleLabel = true;
            this.txtNetVolumeFlowFwd.VisibleUnit = true;
            this.txtNetVolumeFlowFwd.WidthLabel = 0;
            this.txtNetVolumeFlowFwd.WidthUnit = 75;
            this.txtNetVolumeFlowFwd.WordWrap = true;
            // 
            // txtNetVolumeFlowRev
            // 
            this.txtNetVolumeFlowRev.AcceptsReturn = false;
            this.txtNetVolumeFlowRev.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtNetVolumeFlowRev.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtNetVolumeFlowRev.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtNetVolumeFlowRev.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtNetVolumeFlowRev.AutoSize = true;
            this.txtNetVolumeFlowRev.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtNetVolumeFlowRev.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtNetVolumeFlowRev.CaptionLabel = null;
            this.txtNetVolumeFlowRev.CaptionUnit = null;
            this.txtNetVolumeFlowRev.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtNetVolumeFlowRev.CycleTimeText = 0;
            this.txtNetVolumeFlowRev.CycleTimeUnit = 0;
            this.txtNetVolumeFlowRev.HideSelection = true;
            this.txtNetVolumeFlowRev.LabelTextId = "";
            this.txtNetVolumeFlowRev.LeftLabel = 0;
            this.txtNetVolumeFlowRev.LeftText = 30;
            this.txtNetVolumeFlowRev.LeftUnit = 101;
            this.txtNetVolumeFlowRev.Lines = new string[0];
            this.txtNetVolumeFlowRev.Location = new System.Drawing.Point(313, 210);
            this.txtNetVolumeFlowRev.MaxLength = 32767;
            this.txtNetVolumeFlowRev.MaxLimt = "";
            this.txtNetVolumeFlowRev.MinLimt = "";
            this.txtNetVolumeFlowRev.Multiline = false;
            this.txtNetVolumeFlowRev.Name = "txtNetVolumeFlowRev";
            this.txtNetVolumeFlowRev.ObjectNameDispVal = "";
            this.txtNetVolumeFlowRev.ObjectNameText = "Totalizer_totPartQvPresetRev";
            this.txtNetVolumeFlowRev.ObjectNameUnit = "CustomUnit_VolumeTotalizer";
            this.txtNetVolumeFlowRev.PasswordChar = '\0';
            this.txtNetVolumeFlowRev.ReadOnly = false;
            this.txtNetVolumeFlowRev.RegisterStatusText = false;
            this.txtNetVolumeFlowRev.RegisterStatusUnit = false;
            this.txtNetVolumeFlowRev.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtNetVolumeFlowRev.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Set_Revert_online;
            this.txtNetVolumeFlowRev.SetPrecision = 2;
            this.txtNetVolumeFlowRev.ShowIcon = true;
            this.txtNetVolumeFlowRev.Size = new System.Drawing.Size(178, 20);
            this.txtNetVolumeFlowRev.SuppressResize = true;
            this.txtNetVolumeFlowRev.TabIndex = 39;
            this.txtNetVolumeFlowRev.Tag = "1";
            this.txtNetVolumeFlowRev.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNetVolumeFlowRev.TextWidth = 65;
            this.txtNetVolumeFlowRev.ToolTipIcon = null;
            this.txtNetVolumeFlowRev.ToolTipText = "";
            this.txtNetVolumeFlowRev.UnitTextId = "";
            this.txtNetVolumeFlowRev.UseSystemPasswordChar = false;
            this.txtNetVolumeFlowRev.VisibleLabel = true;
            this.txtNetVolumeFlowRev.VisibleUnit = true;
            this.txtNetVolumeFlowRev.WidthLabel = 0;
            this.txtNetVolumeFlowRev.WidthUnit = 75;
            this.txtNetVolumeFlowRev.WordWrap = true;
            // 
            // txtVolFlowFwdTref
            // 
            this.txtVolFlowFwdTref.AcceptsReturn = false;
            this.txtVolFlowFwdTref.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtVolFlowFwdTref.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtVolFlowFwdTref.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtVolFlowFwdTref.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtVolFlowFwdTref.AutoSize = true;
            this.txtVolFlowFwdTref.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtVolFlowFwdTref.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtVolFlowFwdTref.CaptionLabel = null;
            this.txtVolFlowFwdTref.CaptionUnit = null;
            this.txtVolFlowFwdTref.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtVolFlowFwdTref.CycleTimeText = 0;
            this.txtVolFlowFwdTref.CycleTimeUnit = 0;
            this.txtVolFlowFwdTref.HideSelection = true;
            this.txtVolFlowFwdTref.LabelTextId = "";
            this.txtVolFlowFwdTref.LeftLabel = 0;
            this.txtVolFlowFwdTref.LeftText = 30;
            this.txtVolFlowFwdTref.LeftUnit = 101;
            this.txtVolFlowFwdTref.Lines = new string[0];
            this.txtVolFlowFwdTref.Location = new System.Drawing.Point(313, 234);
            this.txtVolFlowFwdTref.MaxLength = 32767;
            this.txtVolFlowFwdTref.MaxLimt = "";
            this.txtVolFlowFwdTref.MinLimt = "";
            this.txtVolFlowFwdTref.Multiline = false;
            this.txtVolFlowFwdTref.Name = "txtVolFlowFwdTref";
            this.txtVolFlowFwdTref.ObjectNameDispVal = "";
            this.txtVolFlowFwdTref.ObjectNameText = "Totalizer_totQnPresetFwd";
            this.txtVolFlowFwdTref.ObjectNameUnit = "CustomUnit_VolumeTotalizer";
            this.txtVolFlowFwdTref.PasswordChar = '\0';
            this.txtVolFlowFwdTref.ReadOnly = false;
            this.txtVolFlowFwdTref.RegisterStatusText = false;
            this.txtVolFlowFwdTref.RegisterStatusUnit = false;
            this.txtVolFlowFwdTref.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtVolFlowFwdTref.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Set_Revert_online;
            this.txtVolFlowFwdTref.SetPrecision = 2;
            this.txtVolFlowFwdTref.ShowIcon = true;
            this.txtVolFlowFwdTref.Size = new System.Drawing.Size(178, 20);
            this.txtVolFlowFwdTref.SuppressResize = true;
            this.txtVolFlowFwdTref.TabIndex = 38;
            this.txtVolFlowFwdTref.Tag = "1";
            this.txtVolFlowFwdTref.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVolFlowFwdTref.TextWidth = 65;
            this.txtVolFlowFwdTref.ToolTipIcon = null;
            this.txtVolFlowFwdTref.ToolTipText = "";
            this.txtVolFlowFwdTref.UnitTextId = "";
            this.txtVolFlowFwdTref.UseSystemPasswordChar = false;
            this.txtVolFlowFwdTref.VisibleLabel = true;
            this.txtVolFlowFwdTref.VisibleUnit = true;
            this.txtVolFlowFwdTref.WidthLabel = 0;
            this.txtVolFlowFwdTref.WidthUnit = 75;
            this.txtVolFlowFwdTref.WordWrap = true;
            // 
            // txtMassflowFwd
            // 
            this.txtMassflowFwd.AcceptsReturn = false;
            this.txtMassflowFwd.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtMassflowFwd.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtMassflowFwd.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtMassflowFwd.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtMassflowFwd.AutoSize = true;
            this.txtMassflowFwd.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtMassflowFwd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtMassflowFwd.CaptionLabel = null;
            this.txtMassflowFwd.CaptionUnit = null;
            this.txtMassflowFwd.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtMassflowFwd.CycleTimeText = 0;
            this.txtMassflowFwd.CycleTimeUnit = 0;
            this.txtMassflowFwd.HideSelection = true;
            this.txtMassflowFwd.LabelTextId = "";
            this.txtMassflowFwd.LeftLabel = 0;
            this.txtMassflowFwd.LeftText = 30;
            this.txtMassflowFwd.LeftUnit = 101;
            this.txtMassflowFwd.Lines = new string[0];
            this.txtMassflowFwd.Location = new System.Drawing.Point(313, 42);
            this.txtMassflowFwd.MaxLength = 32767;
            this.txtMassflowFwd.MaxLimt = "";
            this.txtMassflowFwd.MinLimt = "";
            this.txtMassflowFwd.Multiline = false;
            this.txtMassflowFwd.Name = "txtMassflowFwd";
            this.txtMassflowFwd.ObjectNameDispVal = "";
            this.txtMassflowFwd.ObjectNameText = "Totalizer_totQmPresetFwd";
            this.txtMassflowFwd.ObjectNameUnit = "CustomUnit_MassTotalizer";
            this.txtMassflowFwd.PasswordChar = '\0';
            this.txtMassflowFwd.ReadOnly = false;
            this.txtMassflowFwd.RegisterStatusText = false;
            this.txtMassflowFwd.RegisterStatusUnit = false;
            this.txtMassflowFwd.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMassflowFwd.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Set_Revert_online;
            this.txtMassflowFwd.SetPrecision = 2;
            this.txtMassflowFwd.ShowIcon = true;
            this.txtMassflowFwd.Size = new System.Drawing.Size(178, 20);
            this.txtMassflowFwd.SuppressResize = true;
            this.txtMassflowFwd.TabIndex = 37;
            this.txtMassflowFwd.Tag = "1";
            this.txtMassflowFwd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMassflowFwd.TextWidth = 65;
            this.txtMassflowFwd.ToolTipIcon = null;
            this.txtMassflowFwd.ToolTipText = "";
            this.txtMassflowFwd.UnitTextId = "";
            this.txtMassflowFwd.UseSystemPasswordChar = false;
            this.txtMassflowFwd.VisibleLabel = true;
            this.txtMassflowFwd.VisibleUnit = true;
            this.txtMassflowFwd.WidthLabel = 0;
            this.txtMassflowFwd.WidthUnit = 75;
            this.txtMassflowFwd.WordWrap = true;
            // 
            // btnSetVolumeflowFwdTref
            // 
            this.btnSetVolumeflowFwdTref.Location = new System.Drawing.Point(505, 232);
            this.btnSetVolumeflowFwdTref.Name = "btnSetVolumeflowFwdTref";
            this.btnSetVolumeflowFwdTref.Size = new System.Drawing.Size(75, 23);
            this.btnSetVolumeflowFwdTref.TabIndex = 36;
            this.btnSetVolumeflowFwdTref.Text = "Set";
            this.btnSetVolumeflowFwdTref.UseVisualStyleBackColor = true;
            this.btnSetVolumeflowFwdTref.Click += new System.EventHandler(this.BtnSetVolumeflowFwdTrefClick);
            // 
            // btnSetVolumeflowRevTref
            // 
            this.btnSetVolumeflowRevTref.Location = new System.Drawing.Point(505, 256);
            this.btnSetVolumeflowRevTref.Name = "btnSetVolumeflowRevTref";
            this.btnSetVolumeflowRevTref.Size = new System.Drawing.Size(75, 23);
            this.btnSetVolumeflowRevTref.TabIndex = 35;
            this.btnSetVolumeflowRevTref.Text = "Set";
            this.btnSetVolumeflowRevTref.UseVisualStyleBackColor = true;
            this.btnSetVolumeflowRevTref.Click += new System.EventHandler(this.BtnSetVolumeflowRevTrefClick);
            // 
            // btnSetMassflowRev
            // 
            this.btnSetMassflowRev.Location = new System.Drawing.Point(505, 64);
            this.btnSetMassflowRev.Name = "btnSetMassflowRev";
            this.btnSetMassflowRev.Size = new System.Drawing.Size(75, 23);
            this.btnSetMassflowRev.TabIndex = 34;
            this.btnSetMassflowRev.Text = "Set";
            this.btnSetMassflowRev.UseVisualStyleBackColor = true;
            this.btnSetMassflowRev.Click += new System.EventHandler(this.BtnSetMassflowRevClick);
            // 
            // btnSetVolumeflowFwd
            // 
            this.btnSetVolumeflowFwd.Location = new System.Drawing.Point(505, 88);
            this.btnSetVolumeflowFwd.Name = "btnSetVolumeflowFwd";
            this.btnSetVolumeflowFwd.Size = new System.Drawing.Size(75, 23);
            this.btnSetVolumeflowFwd.TabIndex = 33;
            this.btnSetVolumeflowFwd.Text = "Set";
            this.btnSetVolumeflowFwd.UseVisualStyleBackColor = true;
            this.btnSetVolumeflowFwd.Click += new System.EventHandler(this.BtnSetVolumeflowFwdClick);
            // 
            // btnSetVolumeflowRev
            // 
            this.btnSetVolumeflowRev.Location = new System.Drawing.Point(505, 112);
            this.btnSetVolumeflowRev.Name = "btnSetVolumeflowRev";
            this.btnSetVolumeflowRev.Size = new System.Drawing.Size(75, 23);
            this.btnSetVolumeflowRev.TabIndex = 32;
            this.btnSetVolumeflowRev.Text = "Set";
            this.btnSetVolumeflowRev.UseVisualStyleBackColor = true;
            this.btnSetVolumeflowRev.Click += new System.EventHandler(this.BtnSetVolumeflowRevClick);
            // 
            // btnSetNetMassflowFwd
            // 
            this.btnSetNetMassflowFwd.Location = new System.Drawing.Point(505, 136);
            this.btnSetNetMassflowFwd.Name = "btnSetNetMassflowFwd";
            this.btnSetNetMassflowFwd.Size = new System.Drawing.Size(75, 23);
            this.btnSetNetMassflowFwd.TabIndex = 31;
            this.btnSetNetMassflowFwd.Text = "Set";
            this.btnSetNetMassflowFwd.UseVisualStyleBackColor = true;
            this.btnSetNetMassflowFwd.Click += new System.EventHandler(this.BtnSetNetMassflowFwdClick);
            // 
            // btnSetNetMassflowRev
            // 
            this.btnSetNetMassflowRev.Location = new System.Drawing.Point(505, 160);
            this.btnSetNetMassflowRev.Name = "btnSetNetMassflowRev";
            this.btnSetNetMassflowRev.Size = new System.Drawing.Size(75, 23);
            this.btnSetNetMassflowRev.TabIndex = 30;
            this.btnSetNetMassflowRev.Text = "Set";
            this.btnSetNetMassflowRev.UseVisualStyleBackColor = true;
            this.btnSetNetMassflowRev.Click += new System.EventHandler(this.BtnSetNetMassflowRevClick);
            // 
            // btnSetNetVolumeflowFwd
            // 
            this.btnSetNetVolumeflowFwd.Location = new System.Drawing.Point(505, 184);
            this.btnSetNetVolumeflowFwd.Name = "btnSetNetVolumeflowFwd";
            this.btnSetNetVolumeflowFwd.Size = new System.Drawing.Size(75, 23);
            this.btnSetNetVolumeflowFwd.TabIndex = 29;
            this.btnSetNetVolumeflowFwd.Text = "Set";
            this.btnSetNetVolumeflowFwd.UseVisualStyleBackColor = true;
            this.btnSetNetVolumeflowFwd.Click += new System.EventHandler(this.BtnSetNetVolumeflowFwdClick);
            // 
            // btnSetNewVolumeflowRev
            // 
            this.btnSetNewVolumeflowRev.Location = new System.Drawing.Point(505, 208);
            this.btnSetNewVolumeflowRev.Name = "btnSetNewVolumeflowRev";
            this.btnSetNewVolumeflowRev.Size = new System.Drawing.Size(75, 23);
            this.btnSetNewVolumeflowRev.TabIndex = 28;
            this.btnSetNewVolumeflowRev.Text = "Set";
            this.btnSetNewVolumeflowRev.UseVisualStyleBackColor = true;
            this.btnSetNewVolumeflowRev.Click += new System.EventHandler(this.BtnSetNewVolumeflowRevClick);
            // 
            // btnSetMassflowFwd
            // 
            this.btnSetMassflowFwd.Location = new System.Drawing.Point(505, 40);
            this.btnSetMassflowFwd.Name = "btnSetMassflowFwd";
            this.btnSetMassflowFwd.Size = new System.Drawing.Size(75, 23);
            this.btnSetMassflowFwd.TabIndex = 27;
            this.btnSetMassflowFwd.Text = "Set";
            this.btnSetMassflowFwd.UseVisualStyleBackColor = true;
            this.btnSetMassflowFwd.Click += new System.EventHandler(this.BtnSetMassflowFwdClick);
            // 
            // btnResetVolumeflowFwdTref
            // 
            this.btnResetVolumeflowFwdTref.Location = new System.Drawing.Point(170, 232);
            this.btnResetVolumeflowFwdTref.Name = "btnResetVolumeflowFwdTref";
            this.btnResetVolumeflowFwdTref.Size = new System.Drawing.Size(102, 23);
            this.btnResetVolumeflowFwdTref.TabIndex = 26;
            this.btnResetVolumeflowFwdTref.Text = "Reset";
            this.btnResetVolumeflowFwdTref.UseVisualStyleBackColor = true;
            this.btnResetVolumeflowFwdTref.Click += new System.EventHandler(this.BtnResetVolumeflowFwdTrefClick);
            // 
            // btnResetVolumeflowRevTref
            // 
            this.btnResetVolumeflowRevTref.Location = new System.Drawing.Point(170, 256);
            this.btnResetVolumeflowRevTref.Name = "btnResetVolumeflowRevTref";
            this.btnResetVolumeflowRevTref.Size = new System.Drawing.Size(102, 23);
            this.btnResetVolumeflowRevTref.TabIndex = 25;
            this.btnResetVolumeflowRevTref.Text = "Reset";
            this.btnResetVolumeflowRevTref.UseVisualStyleBackColor = true;
            this.btnResetVolumeflowRevTref.Click += new System.EventHandler(this.BtnResetVolumeflowRevTrefClick);
            // 
            // btnResetNetVolumeflowRev
            // 
            this.btnResetNetVolumeflowRev.Location = new System.Drawing.Point(170, 208);
            this.btnResetNetVolumeflowRev.Name = "btnResetNetVolumeflowRev";
            this.btnResetNetVolumeflowRev.Size = new System.Drawing.Size(102, 23);
            this.btnResetNetVolumeflowRev.TabIndex = 24;
            this.btnResetNetVolumeflowRev.Text = "Reset";
            this.btnResetNetVolumeflowRev.UseVisualStyleBackColor = true;
            this.btnResetNetVolumeflowRev.Click += new System.EventHandler(this.BtnResetNetVolumeflowRevClick);
            // 
            // btnResetNewVolumeflowFwd
            // 
            this.btnResetNewVolumeflowFwd.Location = new System.Drawing.Point(170, 184);
            this.btnResetNewVolumeflowFwd.Name = "btnResetNewVolumeflowFwd";
            this.btnResetNewVolumeflowFwd.Size = new System.Drawing.Size(102, 23);
            this.btnResetNewVolumeflowFwd.TabIndex = 23;
            this.btnResetNewVolumeflowFwd.Text = "Reset";
            this.btnResetNewVolumeflowFwd.UseVisualStyleBackColor = true;
            this.btnResetNewVolumeflowFwd.Click += new System.EventHandler(this.BtnResetNewVolumeflowFwdClick);
            // 
            // btnResetNetMassflowRev
            // 
            this.btnResetNetMassflowRev.Location = new System.Drawing.Point(170, 160);
            this.btnResetNetMassflowRev.Name = "btnResetNetMassflowRev";
            this.btnResetNetMassflowRev.Size = new System.Drawing.Size(102, 23);
            this.btnResetNetMassflowRev.TabIndex = 22;
            this.btnResetNetMassflowRev.Text = "Reset";
            this.btnResetNetMassflowRev.UseVisualStyleBackColor = true;
            this.btnResetNetMassflowRev.Click += new System.EventHandler(this.BtnResetNetMassflowRevClick);
            // 
            // btnResetNetMassflowFwd
            // 
            this.btnResetNetMassflowFwd.Location = new System.Drawing.Point(170, 136);
            this.btnResetNetMassflowFwd.Name = "btnResetNetMassflowFwd";
            this.btnResetNetMassflowFwd.Size = new System.Drawing.Size(102, 23);
            this.btnResetNetMassflowFwd.TabIndex = 21;
            this.btnResetNetMassflowFwd.Text = "Reset";
            this.btnResetNetMassflowFwd.UseVisualStyleBackColor = true;
            this.btnResetNetMassflowFwd.Click += new System.EventHandler(this.BtnResetNetMassflowFwdClick);
            // 
            // btnResetVolumeflowRev
            // 
            this.btnResetVolumeflowRev.Location = new System.Drawing.Point(170, 112);
            this.btnResetVolumeflowRev.Name = "btnResetVolumeflowRev";
            this.btnResetVolumeflowRev.Size = new System.Drawing.Size(102, 23);
            this.btnResetVolumeflowRev.TabIndex = 20;
            this.btnResetVolumeflowRev.Text = "Reset";
            this.btnResetVolumeflowRev.UseVisualStyleBackColor = true;
            this.btnResetVolumeflowRev.Click += new System.EventHandler(this.BtnResetVolumeflowRevClick);
            // 
            // btnResetVolumeflowFwd
            // 
            this.btnResetVolumeflowFwd.Location = new System.Drawing.Point(170, 88);
            this.btnResetVolumeflowFwd.Name = "btnResetVolumeflowFwd";
            this.btnResetVolumeflowFwd.Size = new System.Drawing.Size(102, 23);
            this.btnResetVolumeflowFwd.TabIndex = 19;
            this.btnResetVolumeflowFwd.Text = "Reset";
            this.btnResetVolumeflowFwd.UseVisualStyleBackColor = true;
            this.btnResetVolumeflowFwd.Click += new System.EventHandler(this.BtnResetVolumeflowFwdClick);
            // 
            // btnResetMassflowRev
            // 
            this.btnResetMassflowRev.Location = new System.Drawing.Point(170, 64);
            this.btnResetMassflowRev.Name = "btnResetMassflowRev";
            this.btnResetMassflowRev.Size = new System.Drawing.Size(102, 23);
            this.btnResetMassflowRev.TabIndex = 18;
            this.btnResetMassflowRev.Text = "Reset";
            this.btnResetMassflowRev.UseVisualStyleBackColor = true;
            this.btnResetMassflowRev.Click += new System.EventHandler(this.BtnResetMassflowRevClick);
            // 
            // btnResetMassflowFwd
            // 
            this.btnResetMassflowFwd.Location = new System.Drawing.Point(170, 40);
            this.btnResetMassflowFwd.Name = "btnResetMassflowFwd";
            this.btnResetMassflowFwd.Size = new System.Drawing.Size(102, 23);
            this.btnResetMassflowFwd.TabIndex = 17;
            this.btnResetMassflowFwd.Text = "Reset";
            this.btnResetMassflowFwd.UseVisualStyleBackColor = true;
            this.btnResetMassflowFwd.Click += new System.EventHandler(this.BtnResetMassflowFwdClick);
            // 
            // lblVolumeflowFwdTref
            // 
            this.lblVolumeflowFwdTref.AutoSize = true;
            this.lblVolumeflowFwdTref.Location = new System.Drawing.Point(6, 237);
            this.lblVolumeflowFwdTref.Name = "lblVolumeflowFwdTref";
            this.lblVolumeflowFwdTref.Size = new System.Drawing.Size(117, 13);
            this.lblVolumeflowFwdTref.TabIndex = 13;
            this.lblVolumeflowFwdTref.Text = "Volumeflow Fwd @Tref";
            // 
            // lblVolumeflowRevTref
            // 
            this.lblVolumeflowRevTref.AutoSize = true;
            this.lblVolumeflowRevTref.Location = new System.Drawing.Point(6, 261);
            this.lblVolumeflowRevTref.Name = "lblVolumeflowRevTref";
            this.lblVolumeflowRevTref.Size = new System.Drawing.Size(117, 13);
            this.lblVolumeflowRevTref.TabIndex = 12;
            this.lblVolumeflowRevTref.Text = "Volumeflow Rev @Tref";
            // 
            // lblNetVolumeflowRev
            // 
            this.lblNetVolumeflowRev.AutoSize = true;
            this.lblNetVolumeflowRev.Location = new System.Drawing.Point(6, 213);
            this.lblNetVolumeflowRev.Name = "lblNetVolumeflowRev";
            this.lblNetVolumeflowRev.Size = new System.Drawing.Size(104, 13);
            this.lblNetVolumeflowRev.TabIndex = 11;
            this.lblNetVolumeflowRev.Text = "Net Volumeflow Rev";
            // 
            // lblNetVolumeflowFwd
            // 
            this.lblNetVolumeflowFwd.AutoSize = true;
            this.lblNetVolumeflowFwd.Location = new System.Drawing.Point(6, 189);
            this.lblNetVolumeflowFwd.Name = "lblNetVolumeflowFwd";
            this.lblNetVolumeflowFwd.Size = new System.Drawing.Size(104, 13);
            this.lblNetVolumeflowFwd.TabIndex = 10;
            this.lblNetVolumeflowFwd.Text = "Net Volumeflow Fwd";
            // 
            // lblNetMassflowRev
            // 
            this.lblNetMassflowRev.AutoSize = true;
            this.lblNetMassflowRev.Location = new System.Drawing.Point(6, 165);
            this.lblNetMassflowRev.Name = "lblNetMassflowRev";
            this.lblNetMassflowRev.Size = new System.Drawing.Size(94, 13);
            this.lblNetMassflowRev.TabIndex = 9;
            this.lblNetMassflowRev.Text = "Net Massflow Rev";
            // 
            // lblNetMassflowFwd
            // 
            this.lblNetMassflowFwd.AutoSize = true;
            this.lblNetMassflowFwd.Location = new System.Drawing.Point(6, 141);
            this.lblNetMassflowFwd.Name = "lblNetMassflowFwd";
            this.lblNetMassflowFwd.Size = new System.Drawing.Size(94, 13);
            this.lblNetMassflowFwd.TabIndex = 8;
            this.lblNetMassflowFwd.Text = "Net Massflow Fwd";
            // 
            // lblVolumeflowRev
            // 
            this.lblVolumeflowRev.AutoSize = true;
            this.lblVolumeflowRev.Location = new System.Drawing.Point(6, 117);
            this.lblVolumeflowRev.Name = "lblVolumeflowRev";
            this.lblVolumeflowRev.Size = new System.Drawing.Size(84, 13);
            this.lblVolumeflowRev.TabIndex = 6;
            this.lblVolumeflowRev.Text = "Volumeflow Rev";
            // 
            // lblVolumeflowFwd
            // 
            this.lblVolumeflowFwd.AutoSize = true;
            this.lblVolumeflowFwd.Location = new System.Drawing.Point(6, 93);
            this.lblVolumeflowFwd.Name = "lblVolumeflowFwd";
            this.lblVolumeflowFwd.Size = new System.Drawing.Size(84, 13);
            this.lblVolumeflowFwd.TabIndex = 5;
            this.lblVolumeflowFwd.Text = "Volumeflow Fwd";
            // 
            // lblMassflowRev
            // 
            this.lblMassflowRev.AutoSize = true;
            this.lblMassflowRev.Location = new System.Drawing.Point(6, 69);
            this.lblMassflowRev.Name = "lblMassflowRev";
            this.lblMassflowRev.Size = new System.Drawing.Size(74, 13);
            this.lblMassflowRev.TabIndex = 4;
            this.lblMassflowRev.Text = "Massflow Rev";
            // 
            // lblMassflowFwd
            // 
            this.lblMassflowFwd.AutoSize = true;
            this.lblMassflowFwd.Location = new System.Drawing.Point(6, 45);
            this.lblMassflowFwd.Name = "lblMassflowFwd";
            this.lblMassflowFwd.Size = new System.Drawing.Size(74, 13);
            this.lblMassflowFwd.TabIndex = 3;
            this.lblMassflowFwd.Text = "Massflow Fwd";
            // 
            // btnStopAllTotalizer
            // 
            this.btnStopAllTotalizer.Location = new System.Drawing.Point(473, 22);
            this.btnStopAllTotalizer.Name = "btnStopAllTotalizer";
            this.btnStopAllTotalizer.Size = new System.Drawing.Size(105, 23);
            this.btnStopAllTotalizer.TabIndex = 1;
            this.btnStopAllTotalizer.Text = "Stop All Totalizer";
            this.btnStopAllTotalizer.UseVisualStyleBackColor = true;
            this.btnStopAllTotalizer.Click += new System.EventHandler(this.BtnStopAllTotalizerClick);
            // 
            // btnStartAllTotalizer
            // 
            this.btnStartAllTotalizer.Location = new System.Drawing.Point(340, 22);
            this.btnStartAllTotalizer.Name = "btnStartAllTotalizer";
            this.btnStartAllTotalizer.Size = new System.Drawing.Size(102, 23);
            this.btnStartAllTotalizer.TabIndex = 0;
            this.btnStartAllTotalizer.Text = " Start All Totalier";
            this.btnStartAllTotalizer.UseVisualStyleBackColor = true;
            this.btnStartAllTotalizer.Click += new System.EventHandler(this.BtnStartAllTotalizerClick);
            // 
            // Totalizer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMargin = new System.Drawing.Size(20, 20);
            this.Controls.Add(this.grpOperation);
            this.Name = COMPONENT_NAME;
            this.Size = new System.Drawing.Size(814, 735);
            this.grpOperation.ResumeLayout(false);
            this.grpOperation.PerformLayout();
            this.grpBatching.ResumeLayout(false);
            this.grpBatching.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpTotalizer.ResumeLayout(false);
            this.grpTotalizer.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox grpOperation;
        private System.Windows.Forms.GroupBox grpTotalizer;
        private System.Windows.Forms.Button btnStopAllTotalizer;
        private System.Windows.Forms.Button btnStartAllTotalizer;

        private System.Windows.Forms.Button btnSetVolumeflowFwdTref;
        private System.Windows.Forms.Button btnSetVolumeflowRevTref;
        private System.Windows.Forms.Button btnSetMassflowRev;
        private System.Windows.Forms.Button btnSetVolumeflowFwd;
        private System.Windows.Forms.Button btnSetVolumeflowRev;
        private System.Windows.Forms.Button btnSetNetMassflowFwd;
        private System.Windows.Forms.Button btnSetNetMassflowRev;
        private System.Windows.Forms.Button btnSetNetVolumeflowFwd;
        private System.Windows.Forms.Button btnSetNewVolumeflowRev;
        private System.Windows.Forms.Button btnSetMassflowFwd;
        private System.Windows.Forms.Button btnResetVolumeflowFwdTref;
        private System.Windows.Forms.Button btnResetVolumeflowRevTref;
        private System.Windows.Forms.Button btnResetNetVolumeflowRev;
        private System.Windows.Forms.Button btnResetNewVolumeflowFwd;
        private System.Windows.Forms.Button btnResetNetMassflowRev;
        private System.Windows.Forms.Button btnResetNetMassflowFwd;
        private System.Windows.Forms.Button btnResetVolumeflowRev;
        private System.Windows.Forms.Button btnResetVolumeflowFwd;
        private System.Windows.Forms.Button btnResetMassflowRev;

        private System.Windows.Forms.Button btnResetMassflowFwd;
        private System.Windows.Forms.Label lblVolumeflowFwdTref;

        private System.Windows.Forms.Label lblVolumeflowRevTref;
        private System.Windows.Forms.Label lblNetVolumeflowRev;

        private System.Windows.Forms.Label lblNetVolumeflowFwd;

        private System.Windows.Forms.Label lblNetMassflowRev;

        private System.Windows.Forms.Label lblNetMassflowFwd;

        private System.Windows.Forms.Label lblVolumeflowRev;

        private System.Windows.Forms.Label lblVolumeflowFwd;

        private System.Windows.Forms.Label lblMassflowRev;

        private System.Windows.Forms.Label lblMassflowFwd;

        private DTGLabelTextUnit txtMassflowFwd;
        private DTGLabelTextUnit txtNetMassflowFwd;
        private DTGLabelTextUnit txtVolFlowRevTref;
        private DTGLabelTextUnit txtMassflowRev;
        private DTGLabelTextUnit txtVolumeFlowFwd;
        private DTGLabelTextUnit txtVolumeFlowRev;
        private DTGLabelTextUnit txtNetMassflowRev;
        private DTGLabelTextUnit txtNetVolumeFlowFwd;
        private DTGLabelTextUnit txtNetVolumeFlowRev;
        private DTGLabelTextUnit txtVolFlowFwdTref;

        private System.Windows.Forms.GroupBox grpBatching;
        private DTGLabelTextUnit txtBatchProcessValueMass;
        private DTGLblCmbUnit cmbBatchProcessValue;
        private System.Windows.Forms.Button btnSetProcessValue;
        private System.Windows.Forms.Button btnResetBatchProcessValue;
        private System.Windows.Forms.Button btnStartBatching;
        private DTGLabelTextUnit txtCurrentBatchCounts;
        private DTGLabelTextUnit txtCurrentBatchTotal;
        private System.Windows.Forms.Button btnStopBatching;
        private DTGLabelTextUnit txtLagCorrQuantity;
        private System.Windows.Forms.Button btnResetAllVolumnTotalizer;
        private System.Windows.Forms.Button btnResetAllMassTotalizer;
        private System.Windows.Forms.Button btnResetAllTotalizer;
        private System.Windows.Forms.Label lblAllVolumeTotalizer;
        private System.Windows.Forms.Label lblAllMassTotalizer;
        private System.Windows.Forms.Label lblAllTotalizer;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnResetCurrentBatch;
        private DTGLblCmbUnit cboBatchLagCorrMode;
        private DTGLabelTextUnit txtAutoLagCorrQuantity;
        private DTGLabelTextUnit txtBatchAutoLogCorrFactor;
        private DTGLabelTextUnit txtBatchLagCorrTime;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblPresetBatchUnit;
        #endregion Region designer generate
    }
}
