using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using System.Windows.Forms;

namespace CYVAREX.Src.Extras
{
    /// <summary>
    /// The Calibration function: hosts the user control that calibrates the current outputs.
    /// </summary>
    public sealed class Calibration : UserControl, IDtmActiveXControl
    {
        private readonly CalibrationCurrentout _calibrationCurrentout = new CalibrationCurrentout();
        private readonly DTGCtrlItemHandler _dtgCtrlItemHandler = new DTGCtrlItemHandler();
        private IAppletItemManager _objAppManager;

        /// <summary>
        /// Creates the instance of Calibration.
        /// </summary>
        public Calibration()
        {
            Size = _calibrationCurrentout.Size;
            _calibrationCurrentout.Dock = DockStyle.Fill;
            Controls.Add(_calibrationCurrentout);
            _dtgCtrlItemHandler.Parent = this;
        }

        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            IFDTManagerCallback fdtManager = dtm as IFDTManagerCallback;
            if (fdtManager == null)
                return false;

            // The view needs the always-view before the framework hands it the item manager.
            GALNOBEX.Src.IAlwaysView alwaysView = (GALNOBEX.Src.IAlwaysView)fdtManager.FetchStartAlwaysView();
            _calibrationCurrentout.SetAlwaysView(alwaysView);

            IView view = _calibrationCurrentout;
            if (!fdtManager.InvokeSVAppletRegisterView(ref view, invokeId, functionCall))
                return false;
            _objAppManager = fdtManager.FetchAppletItemmanager();
            if (_objAppManager.fncStartFormbyRef(ref view, "CYVAREX.Src.Extras.CalibrationCurrentout") != GeneralCodes.OK)
                return false;

            // Binds the adjust fields to their items.
            _dtgCtrlItemHandler.Register(_objAppManager, (IResource)alwaysView);
            _calibrationCurrentout.RefreshStrings();
            return true;
        }

        bool IDtmActiveXControl.PrepareToRelease()
        {
            _dtgCtrlItemHandler.UnRegister();
            // Destroy stops any calibration still running.
            ((IView)_calibrationCurrentout).Destroy();
            _objAppManager.fncUnRegisterView(_calibrationCurrentout);
            return true;
        }
    }
}
