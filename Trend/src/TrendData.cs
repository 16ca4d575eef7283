using System;
using System.Collections.Generic;
using System.Globalization;
using DRAVEVIO.DTM500.Library;

namespace Trend
{
    /// <summary>
    /// Online trend class to interact with AppletItemManager
    /// and to store and provide the values
    /// </summary>
    public sealed class TrendData : IView
    {
        #region Events

        /// <summary>
        /// Update Method to update the Time Stamp
        /// </summary>
        public event EventHandler<ValueArgs> UpdateCustomTimeValues;
        /// <summary>
        /// Raised with "1" when the device connection is set and "0" when not connected; other
        /// states raise nothing.
        /// </summary>
        public event EventHandler<ValueArgs> UpdateConnectStatus;
        #endregion

        #region Private Members

        /// <summary>
        /// Handles start at -1 so NotifyChanged does not match them before registration.
        /// </summary>
        private int intViewSettingsHdl = -1;
        private int intTrendDataHdl = -1;
        private DTGSVItems _objSvItems;
        private IDlg _objDlg;
        private XmlObjectNames[] arrStValueStorage;
        internal string[] arrstrValues;
        internal IAppletItemManager objAppletItemManager;
        private int intViewHandle;
        private int intFilterHandle;
        private int intTimeStampHandle;
        internal string strObjectData;
        internal bool blnDefaultSettings;
        private int intConnectHandle;
        private int intPrivCountryCodeHdl;
        /// <summary>
        /// Culture 1033 is used for number parsing until the country code is read; it is not
        /// replaced from intCountryCode in this class.
        /// </summary>
        private CultureInfo objCultureInfo = new CultureInfo(1033);
        private int intCountryCode = 1033;
        private int intConnectStatus;
        private ConnectStates enmConnectStatus = ConnectStates.NotConnectedToDevice;
        private FormatId _formatID = 0;
        private string _strFormatData = string.Empty;
        private string _strIdentifier = String.Empty;
        private DataTypeId _typeID = 0;
        private int _typeData;
        private Dictionary<int, string> _arrEnumeration = new Dictionary<int, string>();
        #endregion

        /// <summary>
        /// To store the Object Value
        /// </summary>
        /// <param name="index">Index</param>
        /// <param name="value">Value</param>
        internal void StoreObjectValues(int index, string value)
        {
            // All Store and Get methods require InitData to have run with a size above index,
            // otherwise the array is null or too short.
            arrStValueStorage[index].strObjectValue = value;
        }

        /// <summary>
        /// to store object status
        /// </summary>
        /// <param name="index">index</param>
        /// <param name="value">value</param>
        internal void StoreObjectStatus(int index, string value)
        {
            arrStValueStorage[index].strObjectStatus = value;
        }

        /// <summary>
        /// To store Object Unit
        /// </summary>
        /// <param name="index">Index</param>
        /// <param name="value">Value</param>
        internal void StoreObjectUnit(int index, string value)
        {
            arrStValueStorage[index].strObjectUnit = value;
        }

        /// <summary>
        /// To store Object Minimum
        /// </summary>
        /// <param name="index">Index</param>
        /// <param name="value">Value</param>
        internal void StoreObjectMin(int index, string value)
        {
            arrStValueStorage[index].strObjectMin = value;
        }

        /// <summary>
        /// To store Object Max
        /// </summary>
        /// <param name="index">Index</param>
        /// <param name="value">Value</param>
        internal void StoreObjectMax(int index, string value)
        {
            arrStValueStorage[index].strObjectMax = value;
        }

        /// <summary>
        /// To store Cycle Time
        /// </summary>
        /// <param name="index">Index</param>
        /// <param name="value">Value</param>
        internal void StoreCycleTime(int index, int value)
        {
            arrStValueStorage[index].intCycleTime = value;
        }

        /// <summary>
        /// To store Caption
        /// </summary>
        /// <param name="index">Index</param>
        /// <param name="value">Value</param>
        internal void StoreCaption(int index, string value)
        {
            arrStValueStorage[index].strCaption = value;
        }

        /// <summary>
        /// To store the Shadow Flag
        /// </summary>
        /// <param name="index">Index</param>
        /// <param name="value">Value</param>
        internal void StoreShadow(int index, string value)
        {
            bool blnTemp;
            // Only "0" or "false" in any case count as false; anything else, including an empty
            // string, is true. A null value throws.
            blnTemp = (value == "0" || value.Equals("false", StringComparison.InvariantCultureIgnoreCase))?false:true;
            arrStValueStorage[index].blnShadow = blnTemp;
        }

        /// <summary>
        /// To store the Precision
        /// </summary>
        /// <param name="index">Index</param>
        /// <param name="value">Value</param>
        internal void StorePrecision(int index, string value)
        {
            // A non-numeric precision throws FormatException, which the loader does not catch.
            arrStValueStorage[index].intPrecision = Convert.ToInt32(value, objCultureInfo);
        }

         /// <summary>
         /// To store the Output Current Flag
         /// </summary>
         /// <param name="index">Index</param>
         /// <param name="value">Value</param>
        internal void StoreIsOutputCurrent(int index, string value)
        {
            bool blnTemp;
            blnTemp = (value == "0" || value.Equals("false", StringComparison.InvariantCultureIgnoreCase))?false:true;
            arrStValueStorage[index].IsOutputCurrent=blnTemp;
        }

        /// <summary>
        /// Get the Object Values based on index
        /// </summary>
        /// <param name="index">Curve Count</param>
        /// <returns>Value</returns>
        internal string GetObjectValues(int index)
        {
            return arrStValueStorage[index].strObjectValue;
        }

        /// <summary>
        /// To get the Unit
        /// </summary>
        /// <param name="index">Index</param>
        /// <returns>Unit</returns>
        internal string GetObjectUnit(int index)
        {
            return arrStValueStorage[index].strObjectUnit;
        }

        /// <summary>
        /// To get the status
        /// </summary>
        /// <param name="index">index</param>
        /// <returns>Status</returns>
        internal string GetObjectStatus(int index)
        {
            return arrStValueStorage[index].strObjectStatus;
        }

        /// <summary>
        /// To get the curve flag
        /// </summary>
        /// <param name="index">Index</param>
        /// <returns>Return the Curve Shadow flag</returns>
        internal bool GetShadow(int index)
        {
            return arrStValueStorage[index].blnShadow;
        }

        /// <summary>
        /// To get the curve Is output or Current
        /// </summary>
        /// <param name="index">Index</param>
        /// <returns>Return the Curve Output Current flag</returns>
        internal bool GetOutputCurrent(int index)
        {
            return arrStValueStorage[index].IsOutputCurrent;
        }

        /// <summary>
        /// To get the Min value
        /// </summary>
        /// <param name="index">Index</param>
        /// <returns>Min</returns>
        internal string GetObjectMin(int index)
        {
            return arrStValueStorage[index].strObjectMin;
        }

        /// <summary>
        /// To get the Max Value
        /// </summary>
        /// <param name="index">Index</param>
        /// <returns>Max</returns>
        internal string GetObjectMax(int index)
        {
            return arrStValueStorage[index].strObjectMax;
        }

        /// <summary>
        /// To get Combo items for the Range
        /// </summary>
        /// <param name="items">String List passed as Reference</param>
        internal void GetComboItems(out List<string> items)
        {
            // Slots without a caption are left out, so list positions need not equal storage
            // indexes.
            items = new List<string>(arrStValueStorage.Length);
            for (int intCounter = 0; intCounter < arrStValueStorage.Length; intCounter++)
            {
                if(!string.IsNullOrEmpty(arrStValueStorage[intCounter].strCaption))
                    items.Add(arrStValueStorage[intCounter].strCaption);
            }
        }

        /// <summary>
        /// This method initialize the container to store the values and names
        /// based on the number of the objects specified in the configuration file
        /// </summary>
        /// <param name="NoOfItems">Number of objects</param>
        internal void InitData(int NoOfItems)
        {
            // Both arrays are replaced, which discards every value stored before.
            arrStValueStorage = new XmlObjectNames[NoOfItems];
            arrstrValues = new string[NoOfItems];
        }

        /// <summary>
        /// To get the filter Value
        /// </summary>
        /// <param name="strobject"></param>
        internal string GetFilterValue(string strobject)
        {
            // The filter object is registered to get a handle, then read once as a string.
            objAppletItemManager.fncRegisterViewAtAppletItem(strobject, false, intViewHandle,
                                                  ref intFilterHandle, 0, 0);
            string value = string.Empty;
            objAppletItemManager.fncGetAsString(intFilterHandle, ref value, false);
            return value;
        }

        /// <summary>
        /// To Register for View Settings
        /// </summary>
        internal void RegisterViewSettings(string strObjectTrendData)
        {
            objAppletItemManager.fncRegisterViewAtAppletItem(strObjectTrendData, false,
                                                                  intViewHandle, ref intTrendDataHdl, 0, 0);
            // The private UseDefaultSettings item decides whether saved trend data is read; with
            // defaults on, strObjectData keeps its earlier value.
            objAppletItemManager.fncRegisterViewAtAppletItem("&&private&&UseDefaultSettings", false,
                                                             intViewHandle, ref intViewSettingsHdl, 0, 0);
            objAppletItemManager.fncGetBooleanValue(intViewSettingsHdl, ref blnDefaultSettings);
            if (!blnDefaultSettings)
                objAppletItemManager.fncGetAsString(intTrendDataHdl, ref strObjectData, false);
        }
        

        /// <summary>
        /// To Register for Custom Time Values
        /// </summary>
        /// <param name="strObjectTime">Object Name</param>
        /// <param name="shadow">Shadow Flag</param>
        /// <param name="cycleTime">Cycle Time Value</param>
        /// <returns></returns>
        internal bool RegisterCustomTimeObject(string strObjectTime, bool shadow, short cycleTime)
        {
            // Only an OK result counts as a custom time source; any other code leaves the trend on
            // polling time.
            GeneralCodes result = objAppletItemManager.fncRegisterViewAtAppletItem(strObjectTime, shadow, intViewHandle,
            ref intTimeStampHandle, 0, cycleTime);
            if (result == GeneralCodes.OK)
                return true;
            return false;
        }

        /// <summary>
        /// Register View
        /// </summary>
        /// <param name="objAppMng"></param>
        internal void Register(IAppletItemManager objAppMng)
        {
            objAppMng.fncRegisterView(this);
        }

        /// <summary>
        /// Register for CultureInfo
        /// </summary>
        /// <returns></returns>
        private GeneralCodes RegisterForCultureInfo()
        {
            GeneralCodes result = GeneralCodes.Error;
             // The country code is read only when the handle lookup succeeds; otherwise it stays
             // 1033.
             result = objAppletItemManager.GetItemHandle("&&private&&CountryCode",out intPrivCountryCodeHdl);
            if (result == GeneralCodes.OK)
            result = objAppletItemManager.GetUIntValue(intPrivCountryCodeHdl, ref intCountryCode);
            return result;
        }

        internal GeneralCodes RegisterForConnectStatus()
        {
            GeneralCodes result = GeneralCodes.Error;
            result = objAppletItemManager.fncRegisterViewAtAppletItem("&&private&&Connect", false,
                                                                 intViewHandle, ref intConnectHandle, 0, 0);
            return result;
        }

        #region Public Methods

        /// <summary>
        /// Property to provide the CountryCode
        /// </summary>
        internal int CountryCode
        {
            get
            {
                return intCountryCode;
            }
        }

        /// <summary>
        /// Update the XML Settings
        /// </summary>
        internal void UpdateViewSettings()
        {
            // The string is written to the item and then persisted; writing alone does not save
            // it.
            objAppletItemManager.fncPutStringValue(intTrendDataHdl, strObjectData);
            objAppletItemManager.fncSaveParameterToDataBase(intTrendDataHdl);
        }

        /// <summary>
        /// To get the Value of the Item
        /// </summary>
        /// <param name="svdObject">svdobject</param>
        /// <returns>return value</returns>
        public string GetItemValue(string svdObject, IResource objParent)
        {
            string svdValue = string.Empty;
            int intItemHandle = 0;
            GeneralCodes result = objAppletItemManager.fncRegisterViewAtAppletItem(svdObject, false,
                                                                                   intViewHandle, ref intItemHandle,
                                                                                   0, 0);
            if (result == GeneralCodes.OK)
            {
                result = objAppletItemManager.fncGetAsString(intItemHandle, ref svdValue, false);
                if (result == GeneralCodes.OK)
                {
                    result = objAppletItemManager.DDManagInst.GetObjectDataTypeInfo(svdObject, out _strIdentifier, out _typeID,
                                                                                out  _typeData, out _formatID, out _strFormatData);
                    if (result== GeneralCodes.OK && (_formatID == FormatId.Enumeration))
                    {
                        result = objAppletItemManager.DDManagInst.GetEnumerationData(_strFormatData, out _strIdentifier, out _arrEnumeration);
                        if (result == GeneralCodes.OK)
                        {
                            int iValue;
                            // A non-numeric value parses as 0, so enumeration entry 0 is shown if
                            // it exists.
                            Int32.TryParse(svdValue,out iValue);
                            if(_arrEnumeration.ContainsKey(iValue))
                                svdValue = objParent.GetTextFromResource(_arrEnumeration[iValue]);
                        }
                    }
                    // Non-enumeration values return the raw string; if registration or reading
                    // fails the object name itself is returned.
                    return svdValue;
                }
            }
            return svdObject;
        }

        /// <summary>
        /// To maintain data for PrintView
        /// </summary>
        /// <returns></returns>
        public System.Xml.XmlDocument SetPrintData()
        {
            System.Xml.XmlDocument xmlTrendData = new System.Xml.XmlDocument();
            xmlTrendData.XmlResolver = null;
            string filename = _objDlg.GetInstallationRoot + _objSvItems.FetchHelpFileName();
            // The print file sits beside the help file; keeping up to and including the last '\'
            // gives the folder. With no '\' in the path the result is just "OnlineTrend.xml".
            string printfilename = String.Format("{0}OnlineTrend.xml", filename.Substring(0, filename.LastIndexOf('\\') + 1));
            if (!printfilename.Equals(null))
            {
                try
                {
                    xmlTrendData.Load(printfilename);
                    return xmlTrendData;
                }
                catch (System.IO.FileNotFoundException)
                {
                    return null;
                }
                catch (Exception)
                {
                    return null;
                }
            }
            return null;
        }
        #endregion

        #region IView Members

        ViewResult IView.Destroy()
        {
            return ViewResult.OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                string svItemVal = string.Empty;
                // Notifications are routed by handle; handles not registered here are ignored.
                if (lAppletItemHandle == intViewSettingsHdl)
                {
                    objAppletItemManager.fncGetBooleanValue(intViewSettingsHdl, ref blnDefaultSettings);
                    if (!blnDefaultSettings)
                        objAppletItemManager.fncGetAsString(intTrendDataHdl, ref strObjectData, false);
                }
                else if (lAppletItemHandle == intTimeStampHandle)
                {
                    objAppletItemManager.fncGetStringValue(intTimeStampHandle, ref svItemVal);
                    if (UpdateCustomTimeValues != null)
                    {
                        ValueArgs args = new ValueArgs(svItemVal);
                        UpdateCustomTimeValues(this, args);
                    }
                }
                else if (lAppletItemHandle == intConnectHandle)
                {
                    objAppletItemManager.GetUIntValue(intConnectHandle, ref intConnectStatus);
                    // States other than ConnectIsSet and NotConnectedToDevice update the field but
                    // raise no event.
                    enmConnectStatus = (ConnectStates)intConnectStatus;
                    if (enmConnectStatus == ConnectStates.ConnectIsSet)
                    {
                        if (UpdateConnectStatus != null)
                        {
                            ValueArgs args = new ValueArgs("1");
                            UpdateConnectStatus(this, args);
                        }
                    }
                    else if (enmConnectStatus == ConnectStates.NotConnectedToDevice)
                    {
                        if (UpdateConnectStatus != null)
                        {
                            ValueArgs args = new ValueArgs("0");
                            UpdateConnectStatus(this, args);
                        }
                    }
                }
            }
            catch (NullReferenceException exp)
            {
                Trend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, exp.Message + exp.StackTrace);
            }
            return ViewResult.OK;
        }

        /// <summary>
        /// The view handle must be stored before any registration, since every register call passes
        /// it.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            objAppletItemManager = clsAppletItemManager;
            _objDlg = Dlg.GetInstance;
            _objSvItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            try
            {
                intViewHandle = lViewHandle;
                RegisterForCultureInfo();
            }
            catch (NullReferenceException exp)
            {
                Trend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, exp.Message + exp.StackTrace);
            }
            return ViewResult.OK;
        }

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        #endregion
    }
}
