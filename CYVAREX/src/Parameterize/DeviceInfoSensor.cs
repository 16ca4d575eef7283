using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace CYVAREX.Src.Parameterize
{
    public sealed partial class DeviceInfoSensor : UserControl, DRAVEVIO.DTM500.Library.IView
    {
        // Constant

        private const string COMPONENT_NAME = "Device Info - Sensor";

        private const int COMBO_WIDTH = 160;

        // Variables

        private DRAVEVIO.DTM500.Library.IAppletItemManager _objAppItemManager;

        private GALNOBEX.Src.IAlwaysView _objAlwaysView;

        private readonly DRAVEVIO.DTM500.Library.DTGDebuggerHelper _objDebugger = DRAVEVIO.DTM500.Library.DTGDebuggerHelper.GetInstance;

        public DeviceInfoSensor()
        {

            InitializeComponent();
            // InitSize must run after InitializeComponent, because that call creates
            // cboFeatureSeries and sets its width.
            InitSize();
        }

        internal void RefreshUI(GALNOBEX.Src.IAlwaysView objAlwaysView)
        {

            // With a null view the group captions keep their designer texts, "Sensor" and
            // "Calibration".
            if (objAlwaysView == null)
            {
                return;
            }
            // The resource keys must exist in the string table that LoadResString reads.
            grpSensor.Text = objAlwaysView.LoadResString("SENSOR");
            grpCalibration.Text = objAlwaysView.LoadResString("CALIBRATION");
        }

        internal GALNOBEX.Src.IAlwaysView SetAlwaysView
        {
            set
            {
                _objAlwaysView = value;
            }
        }

        private void InitSize()
        {
            // This replaces the designer's ComboWidth of 196 with 160, so width changes belong in
            // COMBO_WIDTH.
            cboFeatureSeries.ComboWidth = COMBO_WIDTH;
        }

        private void UpdateCalibrationDates()
        {
            double d_FirstCalDate, m_FirstCalDate, y_FirstCalDate;
            double d_LastCalDate, m_LastCalDate, y_LastCalDate;

            DTMHelper.GetItemUIntValue("PhysicalBlockFEB_firstSensorCalDate_day", true, out d_FirstCalDate);
            DTMHelper.GetItemUIntValue("PhysicalBlockFEB_firstSensorCalDate_month", true, out m_FirstCalDate);
            DTMHelper.GetItemUIntValue("PhysicalBlockFEB_firstSensorCalDate_year", true, out y_FirstCalDate);

            // The device reports the year as an offset from 1900.
            y_FirstCalDate = 1900d + y_FirstCalDate;
            // The date is built as year-month-day with no zero padding, because ToString("") on a
            // double gives the general format. For example, a year value of 124, month 3 and day 7
            // produce "2024-3-7".
            string firstCalDate = y_FirstCalDate.ToString("") + "-" + m_FirstCalDate.ToString("") + "-" + d_FirstCalDate.ToString("");
            // The object name "FirstCallDate", with its double l, must match
            // txtFirstCalDate.ObjectNameText in the designer, or the field will not show this
            // string.
            DTMHelper.UpdateStringSVDObject("FirstCallDate", firstCalDate);

            DTMHelper.GetItemUIntValue("PhysicalBlockFEB_lastSensorCalDate_day", true, out d_LastCalDate);
            DTMHelper.GetItemUIntValue("PhysicalBlockFEB_lastSensorCalDate_month", true, out m_LastCalDate);
            DTMHelper.GetItemUIntValue("PhysicalBlockFEB_lastSensorCalDate_year", true, out y_LastCalDate);

            // The device reports the year as an offset from 1900.
            y_LastCalDate = 1900d + y_LastCalDate;
            string lastCalDate = y_LastCalDate.ToString("") + "-" + m_LastCalDate.ToString("") + "-" + d_LastCalDate.ToString("");
            // "LastCallDate" must likewise match txtLastCalDate.ObjectNameText.
            DTMHelper.UpdateStringSVDObject("LastCallDate", lastCalDate);
        }

        /// <summary>
        /// Refreshes the calibration dates once a full or partial upload has completed.
        /// </summary>
        /// <param name="sender">object specifying the event sent</param>
        /// <param name="e">arguments associated with the event</param>
        private void ObjAlwaysViewFullorPartialReadCompleted(object sender, GALNOBEX.Src.CustomEventArgs e)
        {
            // The upload event may be raised off the UI thread. BeginInvoke queues the update on
            // the control's thread without waiting, so the handler returns at once.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(UpdateCalibrationDates));
            }
            else
            {
                UpdateCalibrationDates();
            }
        }



        #region IView.Members

        /// <summary>
        /// Destroys the view and unsubscribes from the upload notification
        /// </summary>
        /// <returns>Returns ViewResult.VRES_OK</returns>
        public DRAVEVIO.DTM500.Library.ViewResult Destroy()
        {
            // Unsubscribing keeps the upload event from calling into a destroyed view. This
            // expects SetAlwaysView to have set the view, otherwise it throws here.
            _objAlwaysView.FullorPartialUploadCompleted -= ObjAlwaysViewFullorPartialReadCompleted;
            return DRAVEVIO.DTM500.Library.ViewResult.VRES_OK;
        }

        /// <summary>
        /// Called when the view is hidden
        /// </summary>
        /// <returns>Returns ViewResult.VRES_OK</returns>
        public DRAVEVIO.DTM500.Library.ViewResult Hide()
        {
            return DRAVEVIO.DTM500.Library.ViewResult.VRES_OK;
        }

        /// <summary>
        /// Handles messages sent by the applet items.
        /// </summary>
        /// <param name="lAppletItemHandle">Handler of the item that notified a change <br> To 
        /// access the item use the fnc_GetItemName IAppletItemManager function</param>
        /// <param name="bShadowValue">A value that indicates whether the value is a shadow value <br> 
        /// TRUE if it is a shadow value. Otherwise, this parameter is FALSE.</param>
        /// <param name="lStateInfo">A value that indicates the state of applet item</param>
        /// <param name="lUserlong">Value of lUserLong param set using fncSetItemUserlong method of AppletItem</param>
        /// <returns>Returns ViewResult.VRES_OK on successful execution of the function.
        /// Else ViewResult.VRES_ERROR.</returns>
        public DRAVEVIO.DTM500.Library.ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            string name;

            try
            {

                // If SetAppletItemManagRef has not yet run, every notification returns VRES_ERROR.
                if (null == _objAppItemManager)
                {
                    return DRAVEVIO.DTM500.Library.ViewResult.VRES_ERROR;
                }

                _objAppItemManager.GetItemName(lAppletItemHandle, out name);
            }
            catch (NullReferenceException)
            {
                return DRAVEVIO.DTM500.Library.ViewResult.VRES_ERROR;
            }
            catch (System.Exception)
            {
                return DRAVEVIO.DTM500.Library.ViewResult.VRES_ERROR;
            }

            return DRAVEVIO.DTM500.Library.ViewResult.VRES_OK;
        }

        /// <summary>
        /// INITIALIZATION: Registers the view for notifications at a dummy applet item,
        /// populates the calibration dates and subscribes to the upload notification.
        /// </summary>
        /// <param name="lViewHandle">Handle of the viewing object used in each call to the 
        /// IAppletItemManager manager. This value must be supplied to the manager on each subsequent call.</param>
        /// <param name="clsAppletItemManager">Instance of the interface implemented by the applet 
        /// instance and which provides access to the items</param>
        /// <returns> Returns ViewResult.VRES_OK on successful execution of the function.
        /// Else ViewResult.VRES_ERROR.</returns>
        public DRAVEVIO.DTM500.Library.ViewResult SetAppletItemManagRef(int lViewHandle, DRAVEVIO.DTM500.Library.IAppletItemManager clsAppletItemManager)
        {
            try
            {
                int lItemHandle = -1;
                _objAppItemManager = clsAppletItemManager;

                bool bReturnValue = true;

                // A failed registration does not stop the setup: the dates are still filled and
                // the event is still subscribed, but the method returns VRES_ERROR.
                if (GeneralCodes.OK != _objAppItemManager.fncRegisterViewAtAppletItem(
                        "dummyobjectforregistration",
                        false,
                        lViewHandle, ref lItemHandle, 0, 0))
                {
                    bReturnValue = false;
                }

                //Populate Calibration Dates
                UpdateCalibrationDates();
                // This subscribes only after the first fill of the dates. SetAlwaysView must be
                // called before SetAppletItemManagRef. If it is not, this line throws a
                // NullReferenceException, which is caught below and returns VRES_ERROR, after
                // registration and the date fill have already run.
                _objAlwaysView.FullorPartialUploadCompleted += ObjAlwaysViewFullorPartialReadCompleted;

                // Both paths that reach this line return VRES_OK only when registration returned
                // GeneralCodes.OK.
                return bReturnValue == true ? DRAVEVIO.DTM500.Library.ViewResult.VRES_OK : DRAVEVIO.DTM500.Library.ViewResult.VRES_ERROR;
            }
            catch (NullReferenceException)
            {
                return DRAVEVIO.DTM500.Library.ViewResult.VRES_ERROR;
            }
            catch (System.Exception)
            {
                return DRAVEVIO.DTM500.Library.ViewResult.VRES_ERROR;
            }
        }

        /// <summary>
        /// Called when the view is shown
        /// </summary>
        /// <returns>Returns ViewResult.VRES_OK</returns>
        public DRAVEVIO.DTM500.Library.ViewResult Show()
        {
            return DRAVEVIO.DTM500.Library.ViewResult.VRES_OK;
        }

        #endregion
    }
}
