#region Added Assemblies

using DRAVEVIO.DTM500.Library;
using GALNOBEX.Src;
using System;
using System.Windows.Forms;

#endregion Added Assemblies

namespace CYVAREX.Src.Parameterize
{
    public sealed partial class Diagnostics : UserControl,IView
    {
        #region Variables

        /// <summary>
        /// The designer assigns this as the control's Name, so both must be changed together.
        /// </summary>
        private const string COMPONENT_NAME = "Diagnostics";

        private IAppletItemManager _objAppItemManager = null;

        readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        #endregion Variables

        #region Constructor

        /// <summary>
        /// The enabled state of the concentration limit boxes is only updated once a DensiMass
        /// change notification arrives; until then they keep their designer state, which is
        /// enabled.
        /// </summary>
        public Diagnostics()
        {
            //. Initialize the UI component
            InitializeComponent();
        }
        #endregion Constructor

        #region Main Function

        /// <summary>
        /// Method to initialize the labels w.r.t. selected device and view category
        /// </summary>
        /// <param name="alwaysView"></param>
        internal void RefreshUI(IAlwaysView alwaysView)
        {
            // Checking for the null value
            if (alwaysView == null)
            {
                // A null view leaves the group caption at its designer default, "Alarm Limits".
                return;
            }
            else
            {
                //print the relevant text on Tab pages
                grpAlarmLimits.Text = alwaysView.LoadResString("ALARMLIMITS");
            }
        }

        /// <summary>
        /// This method is used to destroy the view
        /// </summary>
        /// <returns></returns>
        public ViewResult Destroy()
        {
            return ViewResult.SUCCESS;
        }

        /// <summary>
        /// This method is used to hide the view
        /// </summary>
        /// <returns></returns>
        public ViewResult Hide()
        {
            return ViewResult.SUCCESS;
        }

        /// <summary>
        /// This method is used to notify the view, if anything is changed
        /// </summary>
        /// <param name="lAppletItemHandle"></param>
        /// <param name="bShadowValue"></param>
        /// <param name="lStateInfo"></param>
        /// <param name="lUserlong"></param>
        /// <returns></returns>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                if (null == _objAppItemManager)
                {
                    return ViewResult.FAILURE;
                }
                string sItemName;
                // Only the item name decides the handling; bShadowValue, lStateInfo and lUserlong
                // are not read.
                _objAppItemManager.GetItemName(lAppletItemHandle, out sItemName);

                switch (sItemName)
                {
                    case ("PrimaryCalcs_DensiMassEnabledState"):
                        {
                            //This will update UI for DensiMass on/off (2014-06-26)
                            if (InvokeRequired)
                            {
                                // DensiMassOnOffChanged sets Enabled on controls, so it must run
                                // on the thread that owns the handle; BeginInvoke queues it there
                                // and returns without waiting.
                                MethodInvoker newMethodInvoker = DensiMassOnOffChanged;
                                BeginInvoke(newMethodInvoker);
                            }
                            else
                            {
                                DensiMassOnOffChanged();
                            }
                        }
                        break;
                    // Notifications for any other registered item are accepted with SUCCESS and
                    // change nothing.
                    default:
                        break;
                }
            }
            catch (NullReferenceException) //Only Object reference error is handled w.r.t NotifyChanged(STK-737)
            {
                return ViewResult.FAILURE;
            }
            catch (Exception)
            {
                return ViewResult.FAILURE;
            }
            return ViewResult.SUCCESS;
        }

        /// <summary>
        /// This method is used to load the applet item manager reference to view
        /// </summary>
        /// <param name="lViewHandle"></param>
        /// <param name="clsAppletItemManager"></param>
        /// <returns></returns>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Both registration calls pass this same variable by ref, so after the second call
                // it holds only the second call's value.
                int lActualHandle = -1;
                //Save the Reference of the
                _objAppItemManager = clsAppletItemManager;
                bool bRetValue = true;

                //Register for change notification for the AppletItems.

                if (GeneralCodes.OK != _objAppItemManager.fncRegisterViewAtAppletItem("PrimaryCalcs_DensiMassEnabledState", false, lViewHandle, ref lActualHandle, 0, 0))
                {
                    bRetValue = false;
                }

                // Failure of either registration makes the result FAILURE, but the manager
                // reference saved above is kept, so NotifyChanged still runs afterwards.
                if (GeneralCodes.OK != _objAppItemManager.fncRegisterViewAtAppletItem("dummyobjectforregistration", false, lViewHandle, ref lActualHandle, 0, 0))
                {
                    bRetValue = false;
                }
                return bRetValue ? ViewResult.SUCCESS : ViewResult.FAILURE;
            }
            catch (NullReferenceException)
            {
                return ViewResult.FAILURE;
            }
            catch (Exception)
            {
                return ViewResult.FAILURE;
            }
        }

        /// <summary>
        /// This method is used to show the view
        /// </summary>
        /// <returns></returns>
        public ViewResult Show()
        {
            return ViewResult.SUCCESS;
        }
        #endregion Main Function

        #region Utility Function

        /// <summary>
        /// This function Updates UI for DensiMass on/off (2014-06-26)
        /// </summary>
        private void DensiMassOnOffChanged()
        {
            // A mode of zero disables all four concentration limit boxes; any non-zero value
            // enables them. The value is read again from the device object here, not taken from
            // the notification arguments.
            uint nDensiMassMode = DTMHelper.GetUIntObjectValue("PrimaryCalcs_DensiMassEnabledState", false);
            if (0u == nDensiMassMode)
            {
                txtConcentraionPercentageMax.Enabled = false;
                txtConcentraionPercentageMin.Enabled = false;
                txtConcentraionUnitMax.Enabled = false;
                txtConcentraionUnitMin.Enabled = false;
            }
            else
            {
                txtConcentraionPercentageMax.Enabled = true;
                txtConcentraionPercentageMin.Enabled = true;
                txtConcentraionUnitMax.Enabled = true;
                txtConcentraionUnitMin.Enabled = true;
            }
        }
        #endregion Utility Function
    }
}
