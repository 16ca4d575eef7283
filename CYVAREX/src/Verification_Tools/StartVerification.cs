/*
 * Shows or hides a message asking the user to call the service organization, depending on whether
 * the device reports the verification feature as enabled. SetAppletItemManagRef keeps the applet
 * item manager, registers this view for the verification-state item and a second item, then sets
 * the label once from the current value. After that, NotifyChanged turns each changed item handle
 * back into a name and, for the verification-state item, runs the same label update on the
 * control's thread. SetAppletItemManagRef must therefore run before any notification can succeed.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using System.Reflection;
using GALNOBEX.Src;

namespace CYVAREX.Src.Verification_Tools
{
    /// <summary>
    /// This class is to set StartVerification on Verification tab.
    /// </summary>
    public sealed partial class StartVerification : UserControl, IView
    {
        private const string COMPONENT_NAME = "Start Verification";

        private DTGSVItems _dtgItems = null;
        /// <summary>
        /// Set by SetAppletItemManagRef; while it is still null, NotifyChanged returns an error
        /// because it cannot turn handles into names.
        /// </summary>
        private IAppletItemManager _objAppItemManager = null;
        private IAlwaysView _objAlwaysView = null;
        readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        public StartVerification()
        {
            InitializeComponent();
            // Runs after InitializeComponent so it replaces the designer's ComboWidth of 219;
            // placed before that call, the designer value would win.
            cboVerificationFeature.ComboWidth = 100;
        }

        internal void SetAlwaysViewObject(IAlwaysView alwaysView)
        {
            this._objAlwaysView = alwaysView;
            
        }
		
        #region IView Members
        /// <summary>
        /// This method Destroy .
        /// </summary> 
        public ViewResult Destroy()
        {
            return ViewResult.DTGViewOk;
        }

        /// <summary>
        /// This method use to Hides the view.
        /// </summary>
        public ViewResult Hide()
        {
            return ViewResult.DTGViewOk;
        }
        
        /// <summary>
        /// Notification handler method that is called when an Applet Item
        /// changed on the Interface Device
        /// </summary>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            string strAppletItemName;
            try
            {
                // A notification that arrives before registration is reported as an error rather
                // than ignored.
                if (_objAppItemManager == null)
                {
                    return ViewResult.DTGViewError;
                }
                _objAppItemManager.GetItemName(lAppletItemHandle, out strAppletItemName);

                switch (strAppletItemName)
                {
                    #region Contact service label
                    case "PrimaryCalcs_VerificationEnabledState":
                        // Notifications may arrive off the UI thread. BeginInvoke queues the label
                        // update on the control's thread and returns without waiting for it.
                        if (this.InvokeRequired)
                        {
                            BeginInvoke(new MethodInvoker(ShowHideContactDravevioLabel));
                        }
                        else
                        {
                            ShowHideContactDravevioLabel();
                        }
                        break;
                    #endregion

                    // Every other name, including the second registered item, is ignored and
                    // returns DTGViewOk.
                    default:
                        break;
                }
            }
            catch (NullReferenceException)
            {
                return ViewResult.DTGViewError;
            }
            catch (Exception)
            {
                return ViewResult.DTGViewError;
            }
            return ViewResult.DTGViewOk;
        }

        /// <summary>
        /// Method used to register the AppletItem Manager references and AppletItems to be used
        /// with the AppletItemManager
        /// </summary>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                bool bReturnOk = true;
                this._objAppItemManager = clsAppletItemManager;
                // The same cookie variable is passed by ref to both registrations, so whatever the
                // first call writes into it is what the second call receives.
                int cookie = -1;

                #region Contact service label
                if (_objAppItemManager.fncRegisterViewAtAppletItem(
                    "PrimaryCalcs_VerificationEnabledState", true, lViewHandle, ref cookie, 0, 0) != GeneralCodes.DTGGeneralOk)
                {
                    bReturnOk = false;
                }
                #endregion

                #region Dummy Object to invoke while NotifyChanged()
                // A failure here only clears bReturnOk, so both registrations and the label
                // refresh are still attempted before the error is returned.
                if (_objAppItemManager.fncRegisterViewAtAppletItem(
                    "dummyobjectforregistration", false, lViewHandle, ref cookie, 0, 0) != GeneralCodes.DTGGeneralOk)
                {
                    bReturnOk = false;
                }
                #endregion

                // The label follows the current device value even when a registration failed, so
                // the view is not left stale.
                ShowHideContactDravevioLabel();

                if (!bReturnOk)
                {
                    return ViewResult.DTGViewError;
                }
            }
            catch (NullReferenceException)
            {
                return ViewResult.DTGViewError;
            }
            catch (ArgumentException)
            {
                return ViewResult.DTGViewError;
            }
            catch (Exception)
            {
                return ViewResult.DTGViewError;
            }
            return ViewResult.DTGViewOk;
        }

        /// <summary>
        /// This method use to Show the view.
        /// </summary>
        public ViewResult Show()
        {
            return ViewResult.DTGViewOk;
        }
        #endregion
        private void ShowHideContactDravevioLabel()
        {
            uint uiVerificationFlag = DTMHelper.GetUIntObjectValue("PrimaryCalcs_VerificationEnabledState", true);
            // Only 0 and 1 change visibility. Any other value, for example 2, leaves the label as
            // it was, which at first is visible, the WinForms default.
            if (uiVerificationFlag == 0)
            {
                lblEnableVerify.Visible = true;
            }
            else if (uiVerificationFlag == 1)
            {
                lblEnableVerify.Visible = false;
            }
        }
    }
}
