/*
 * Collects an operator name, customer details and a report date, and exposes them through the
 * applet item manager. SetAppletItemManagRef creates and loads the item set, registers a string
 * item "ReportDate", registers the remaining items, then seeds the date picker with today. From
 * then on, each date change writes the formatted date into "ReportDate". SaveItemsToDataSet
 * commits the seven text fields, and the IResource lookups forward to the object passed to
 * SetAlwaysViewObject. SetAppletItemManagRef must run before the date can change, because the date
 * update dereferences _dtgItems without a null check.
 */
using System;
using DRAVEVIO.DTM500.Library;
using GALNOBEX.Src;
using System.Windows.Forms;
using System.Drawing;

namespace CYVAREX.Src.Verification_Tools
{
    public sealed partial class Operator_Input : UserControl, IView, DRAVEVIO.DTM500.Library.IResource
    {
        #region STR_COMPONENT_NAME
        /// <summary>
        /// COMPONENT NAME
        /// </summary>
        private const string STR_COMPONENT_NAME = "Operator Input";
        #endregion STR_COMPONENT_NAME

        #region Member variables

        /// <summary>
        /// _dtgItems
        /// </summary>
        private DTGSVItems _dtgItems;

        /// <summary>
        /// _objAlwaysView
        /// </summary>
        private IAlwaysView _objAlwaysView;

        /// <summary>
        /// _objDebugger
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DRAVEVIO.DTM500.Library.DTGDebuggerHelper.GetInstance;
        #endregion Member variables

        #region Public Methods

        /// <summary>
        /// Constructor
        /// </summary>
        public Operator_Input()
        {
            // Builds the layout only; _dtgItems stays null until SetAppletItemManagRef assigns it.
            InitializeComponent();        
        }

        /// <summary>
        /// IView.Destroy Implementation
        /// </summary>
        /// <returns></returns>
        public ViewResult Destroy()
        {
            // Destroy, Hide and Show do no work here and always report success.
            return ViewResult.VIEWREQ_RESULT_SUCCESSFUL;
        }

        /// <summary>
        /// IView.Hide Implementation
        /// </summary>
        /// <returns></returns>
        public ViewResult Hide()
        {
            return ViewResult.VIEWREQ_RESULT_SUCCESSFUL;
        }

        /// <summary>
        /// IView.NotifyChanged Implementation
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
                // The lookup only checks that the handle belongs to this view's item set; nothing
                // is read from the item or shown.
                DTGSVItem appletItem = _dtgItems.GetItemByHandle(lAppletItemHandle);
                if (appletItem == null)
                {
                    return ViewResult.VIEWREQ_RESULT_FAILED_OTHER;
                }
            }
            catch (NullReferenceException)
            {
                // Reached when NotifyChanged is called before SetAppletItemManagRef, while
                // _dtgItems is still null.
                return ViewResult.VIEWREQ_RESULT_FAILED_OTHER;
            }
            catch (Exception)
            {
                #region catch
                #region internal catch
                // Any other exception is also reported as the generic failure result instead of
                // propagating to the caller.
                try
                {
                    return ViewResult.VIEWREQ_RESULT_FAILED_OTHER;
                }
                catch
                {
                    //Exception occurred while handling an exception!!!                
                    return ViewResult.VIEWREQ_RESULT_FAILED_OTHER;
                }
                #endregion internal catch

                #endregion catch
            }
            return ViewResult.VIEWREQ_RESULT_SUCCESSFUL;
        }

        /// <summary>
        /// Initializes and registers the Dtgitem to the Applet Manager.
        /// </summary>
        /// <param name="lViewHandle"></param>
        /// <param name="clsAppletItemManager"></param>
        /// <returns></returns>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Replaces the reference to any earlier item set, so a repeated call starts from a
                // freshly loaded set.
                _dtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                // A load failure returns before anything is registered or the date picker is
                // touched.
                if (_dtgItems.LoadFromDatabase("") != GeneralCodes.GENERAL_SUCCESS)
                {
                    return ViewResult.VIEWREQ_RESULT_FAILED_OTHER;
                }
                // A failed ReportDate registration does not abort at once; the flag delays that
                // failure so the remaining items are still registered and the date is still
                // seeded.
                bool _bSuccess = true;
                DTGSVItem _reportDateSVItem = _dtgItems.Register(DataTypeId.DATA_TYPE_STRING, "ReportDate");
                if (_reportDateSVItem == null)
                {
                    _bSuccess = false;
                }
                // Unlike the ReportDate case, this failure returns at once and skips the date
                // seeding below.
                if (_dtgItems.RegisterFDTItems() == false)
                {
                    return ViewResult.VIEWREQ_RESULT_FAILED_OTHER;
                }
                // The report date starts as today; the operator may pick another one.
                dateTimePicker1.Value = DateTime.Today;
                // Setting Value raises ValueChanged only when the date actually changes, so this
                // explicit call still writes ReportDate when the picker already held today.
                UpdateOperateDateTimeField();
                // Reports the deferred ReportDate registration failure, after the other items are
                // registered and the date is written.
                if (_bSuccess == false)
                {
                    return ViewResult.VIEWREQ_RESULT_FAILED_OTHER;
                }
            }
            catch (NullReferenceException)
            {
                return ViewResult.VIEWREQ_RESULT_FAILED_OTHER;
            }
            catch (ArgumentException)
            {
                return ViewResult.VIEWREQ_RESULT_FAILED_OTHER;
            }
            catch (Exception)
            {
                #region catch
                #region internal catch
                try
                {
                    return ViewResult.VIEWREQ_RESULT_FAILED_OTHER;
                }
                catch
                {
                    //Exception occurred while handling an exception!!!                
                    return ViewResult.VIEWREQ_RESULT_FAILED_OTHER;
                }
                #endregion internal catch

                #endregion catch
            }
            return ViewResult.VIEWREQ_RESULT_SUCCESSFUL;
        }

        /// <summary>
        /// Update Operate Date Time Field with the picked date
        /// </summary>
        private void UpdateOperateDateTimeField()
        {
            string day = (dateTimePicker1.Value.Day).ToString();
            string month = (dateTimePicker1.Value.Month).ToString();
            string year = (dateTimePicker1.Value.Year).ToString();
            // Month, day and year are joined without zero padding, so 23 March 2015 becomes
            // "3/23/2015".
            string monthDayYear = month + "/" + day + "/" + year;
            // Writes under the name registered in SetAppletItemManagRef, so it throws if that
            // method has not yet created _dtgItems.
            _dtgItems.PutItemValue("ReportDate", monthDayYear); 
        }

        /// <summary>
        /// IView.Show Implementation
        /// </summary>
        /// <returns></returns>
        public ViewResult Show()
        {
            return ViewResult.VIEWREQ_RESULT_SUCCESSFUL;
        }

        #endregion Public Methods
        #region Private functions
        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            // Keeps ReportDate in step with every date the operator picks after setup.
            UpdateOperateDateTimeField();
        }
        #endregion Privtae fucntions

        /// <summary>
        /// Pass the Always View Object to this object
        /// </summary>
        /// <param name="alwaysView"></param>
        internal void SetAlwaysViewObject(IAlwaysView alwaysView)
        {
            // Until this is called, the three IResource lookups below return null.
            _objAlwaysView = alwaysView;
        }

        /// <summary>
        /// Commits the pending edit of each of the seven text fields in the layout, in a fixed
        /// order.
        /// </summary>
        internal void SaveItemsToDataSet()
        {
            txtOperatoName.CommitParameterChange();
            txtCustomerName.CommitParameterChange();
            txtCustomerID.CommitParameterChange();
            txtInstrumentOwner.CommitParameterChange();
            txtOrderNumber.CommitParameterChange();
            txtCustomerLocation.CommitParameterChange();
            txtSiteAddress.CommitParameterChange();
        }

        #region IResource Implementation

        Icon IResource.GetIconFromResource(string ResourceId)
        {
            // With no resource provider set yet, the lookup returns null instead of throwing.
            if (_objAlwaysView == null)
            {
                return null;
            }

            // The cast requires the always-view object to implement IResource as well; otherwise
            // it throws InvalidCastException.
            return ((IResource)_objAlwaysView).GetIconFromResource(ResourceId);
        }

        System.Drawing.Image IResource.GetImageFromResource(string ResourceId)
        {
            if (_objAlwaysView == null)
            {
                return null;
            }

            return ((IResource)_objAlwaysView).GetImageFromResource(ResourceId);
        }

        string IResource.GetTextFromResource(string ResourceId)
        {
            if (_objAlwaysView == null)
            {
                return null;
            }

            return ((IResource)_objAlwaysView).GetTextFromResource(ResourceId);
        }

        /// <summary>
        /// This member and the IResource members after it are implemented as no-ops: the setter
        /// discards its value and the methods leave their ref arguments unchanged.
        /// </summary>
        void IResource.IsLaunchedFromEasySetUp()
        {
        }

        bool IResource.IsLaunchedfromMDI
        {
            set
            {
            }
        }

        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
        }

        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
        }

        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {
        }

        #endregion IResource Implementation        
    }
}
