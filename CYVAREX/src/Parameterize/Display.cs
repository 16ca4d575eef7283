/*
 * A settings page for the local display and its four operator pages. It shows designer-built group
 * boxes and label/combo fields, and takes part in the host's view lifecycle through IView. Show,
 * Hide, Destroy and NotifyChanged have no work to do and report success. SetAppletItemManagRef
 * registers the page with the item manager under a fixed name. RefreshUI re-localizes the page
 * caption.
 */
#region Added Assemblies

using DRAVEVIO.DTM500.Library;
using GALNOBEX.Src;
using System;
using System.Windows.Forms;

#endregion Added Assemblies

namespace CYVAREX.Src.Parameterize
{
    /// <summary>
    /// The display page: the local display's settings and its four operator pages. Every field is
    /// bound to its item by the item handler, so the page itself only registers.
    /// </summary>
    public sealed partial class Display : UserControl, IView
    {
        #region Variables

        /// <summary>
        /// The designer assigns this as the control's Name and the group's first caption.
        /// </summary>
        private const string COMPONENT_NAME = "Display";

        private const int COMBO_WIDTH = 150;

        /// <summary>
        /// Container for designer-created components. It may stay null, so Dispose checks it before
        /// releasing it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private GroupBox grpDisplay;
        private GroupBox grpDisplaySettings;
        private GroupBox grpOperatorPage1;
        private GroupBox grpOperatorPage2;
        private GroupBox grpOperatorPage3;
        private GroupBox grpOperatorPage4;
        private PictureBox picDisplay;
        private DTGLblCmbUnit cboVolumeFormat;
        private DTGLblCmbUnit cboMassFormat;
        private DTGLblCmbUnit cboDensityFormat;
        private DTGLblCmbUnit cboDateTimeFormat;
        private DTGLblCmbUnit cboConcentrationFormat;
        private DTGLblCmbUnit cboAutoscroll;
        private DTGLblCmbUnit cboTemperatureFormat;
        private DTGLblCmbUnit cboFlowrateFormat;
        private DTGLblCmbUnit cboVolumeFlowFormat;
        private DTGLblCmbUnit cboLanguage;
        private DTGLabelTextUnit txtContrast;
        private DTGLblCmbUnit cboOP1Bargraph;
        private DTGLblCmbUnit cboOP1DisplayMode;
        private DTGLblCmbUnit cboOP1FirstLine;
        private DTGLblCmbUnit cboOP1SecondLine;
        private DTGLblCmbUnit cboOP1ThirdLine;
        private DTGLblCmbUnit cboOP2Bargraph;
        private DTGLblCmbUnit cboOP2DisplayMode;
        private DTGLblCmbUnit cboOP2FirstLine;
        private DTGLblCmbUnit cboOP2SecondLine;
        private DTGLblCmbUnit cboOP2ThirdLine;
        private DTGLblCmbUnit cboOP3Bargraph;
        private DTGLblCmbUnit cboOP3DisplayMode;
        private DTGLblCmbUnit cboOP3FirstLine;
        private DTGLblCmbUnit cboOP3SecondLine;
        private DTGLblCmbUnit cboOP3ThirdLine;
        private DTGLblCmbUnit cboOP4Bargraph;
        private DTGLblCmbUnit cboOP4DisplayMode;
        private DTGLblCmbUnit cboOP4FirstLine;
        private DTGLblCmbUnit cboOP4SecondLine;
        private DTGLblCmbUnit cboOP4ThirdLine;

        #endregion Variables

        #region Constructor

        public Display()
        {
            // Builds every group and field. It must run before RefreshUI, which writes
            // grpDisplay.Text and would throw on a null group.
            InitializeComponent();
        }

        #endregion Constructor

        #region Main Function

        /// <summary>
        /// Sets the page's caption in the current language.
        /// </summary>
        internal void RefreshUI(IAlwaysView alwaysView)
        {
            // With no always view there is no resource source, so the caption keeps its current
            // text instead of failing.
            if (alwaysView == null)
                return;
            grpDisplay.Text = alwaysView.LoadResString("DISPLAY");
        }

        public ViewResult Destroy()
        {
            return ViewResult.SUCCESS;
        }

        public ViewResult Hide()
        {
            return ViewResult.SUCCESS;
        }

        /// <summary>
        /// The page follows no item of its own; the bound fields refresh themselves.
        /// </summary>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // All four arguments are ignored. Success is returned for every change notification so
            // the caller sees no error.
            return ViewResult.SUCCESS;
        }

        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // Receives the handle the manager assigns. The value is not kept after the call.
            int lActualHandle = -1;
            // Short-circuit order matters: a null manager fails at once without calling into it.
            // Any result other than GeneralCodes.OK from registration also makes the page report
            // FAILURE.
            if (clsAppletItemManager == null ||
                GeneralCodes.OK != clsAppletItemManager.fncRegisterViewAtAppletItem("dummyobjectforregistration", false, lViewHandle, ref lActualHandle, 0, 0))
            {
                return ViewResult.FAILURE;
            }
            return ViewResult.SUCCESS;
        }

        public ViewResult Show()
        {
            return ViewResult.SUCCESS;
        }

        #endregion Main Function

        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit Dispose (disposing true), not from a
            // finalizer, where managed objects may already be gone.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs in both cases so the UserControl and its child controls release their handles.
            base.Dispose(disposing);
        }
    }
}
