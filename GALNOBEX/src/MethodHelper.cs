/*
 * Static helpers that keep paired text items in step, compare two readings of a device value,
 * decode diagnosis bytes into status entries, register the internal items that the other helpers
 * look up by name, and set up menus and connection state. The four Update methods all pass through
 * CopyStringsBetweenAppletItems. It reads two items through an IAppletItemManager, removes NUL
 * characters, and writes the first item's text into the second when the two differ, optionally cut
 * and upper-cased. The register methods must run before any helper that calls GetItemByName on the
 * same names. The static AppletItemManager property must be assigned before UpdateUIntSVDObject or
 * RegisterMenus can write anything. Mismatches and faults are reported by filling
 * StatusInformation entries at a caller-supplied index.
 */
using System;
using System.Text;
using DRAVEVIO.DTM500.Library;

namespace GALNOBEX.Src
{
    /// <summary>
    /// Sealed and given a private constructor, so it is never instantiated; every member is static,
    /// and the AppletItemManager property is one value shared by all callers.
    /// </summary>
    public sealed class MethodHelper
    {
        #region Private attributes

        /// <summary>
        /// Debugging object.
        /// </summary>
        private static readonly DTGDebuggerHelper _objDebugger =
            DTGDebuggerHelper.GetInstance;

        /// <summary>
        /// Identifier whilst debugging COMPONENT_NAME.
        /// </summary>
        private const string COMPONENT_NAME = "MethodHelper";
        #endregion

        /// <summary>
        /// MethodHelper
        /// </summary>
        private MethodHelper()
        {
        }
        /// <summary>
        /// Update SVD Tag.
        /// </summary>
        /// <param name="lStateInfo">Integer state.info.</param>
        /// <param name="objCurrentCulture">current culture.</param>
        /// <param name="clsAppletItemManager">Applet item manager.</param>
        public static void UpdateSVDTag(int lStateInfo, DTGSVItems dtgItems,
              System.Globalization.CultureInfo objCurrentCulture,
              IAppletItemManager clsAppletItemManager )
        {
           
                // STATEINFO_FAIL(8)
                if ((lStateInfo & 8) == 0)
                {
                    // Reads TAG as the result and writes it into the private TagName item, with no
                    // cutting or upper-casing. For example, lStateInfo 9 has the 8 bit set (9 & 8
                    // = 8), so nothing is copied, while 5 & 8 = 0 lets the copy run.
                    CopyStringsBetweenAppletItems(
                       (int)(dtgItems.GetItemByName("TAG").ItemHandle), 
                       (int)(dtgItems.GetItemByName("&&private_PM&&TagName").ItemHandle), 
                       false, true, objCurrentCulture, clsAppletItemManager );
                }
           
        }

        /// <summary>
        /// Update Applet Item Tag Name.
        /// </summary>
        /// <param name="lStateInfo">Integer state.info.</param>
        /// <param name="objCurrentCulture">current culture.</param>
        /// <param name="clsAppletItemManager">Applet item manager.</param>
        public static void UpdateAppletItemTagName(int lStateInfo,
           DTGSVItems dtgItems,
              System.Globalization.CultureInfo objCurrentCulture,
              IAppletItemManager clsAppletItemManager )
        {
           
                // STATEINFO_FAIL(8)
                if ((lStateInfo & 8) == 0)
                {
                    // The reverse direction: the private TagName value is cut to at most 8
                    // characters, upper-cased and written into TAG. For example, "flow_meter_1"
                    // arrives in TAG as "FLOW_MET".
                    CopyStringsBetweenAppletItems(
                       (int)(dtgItems.GetItemByName("&&private_PM&&TagName").ItemHandle),
                       (int)( dtgItems.GetItemByName("TAG").ItemHandle),
                       true, true, objCurrentCulture, clsAppletItemManager );
                }
            
        }

        /// <summary>
        /// Update Applet Item Descriptor.
        /// </summary>
        /// <param name="lStateInfo">Integer state.info.</param>
        /// <param name="objCurrentCulture">current culture.</param>
        /// <param name="clsAppletItemManager">Applet item manager.</param>
        public static void UpdateAppletItemDescriptor(int lStateInfo,
          DTGSVItems dtgItems,
              System.Globalization.CultureInfo objCurrentCulture,
              IAppletItemManager clsAppletItemManager )
        {
              // STATEINFO_FAIL(8)
                if ((lStateInfo & 8) == 0)
                {
                    // bSync is true and bTag false here, so the private Descriptor value is cut to
                    // at most 16 characters and upper-cased before it is written into descriptor.
                    CopyStringsBetweenAppletItems(
                       (int)(dtgItems.GetItemByName("&&private_PM&&Descriptor").ItemHandle), 
                       (int)(dtgItems.GetItemByName("descriptor").ItemHandle),
                       true, false, objCurrentCulture, clsAppletItemManager );
                }
            
        }


        /// <summary>
        /// Update Descriptor.
        /// </summary>
        /// <param name="lStateInfo">Integer state.info.</param>
        /// <param name="objCurrentCulture">current culture.</param>
        /// <param name="clsAppletItemManager">Applet item manager.</param>
        public static void UpdateDescriptor(int lStateInfo,
         DTGSVItems dtgItems,
             System.Globalization.CultureInfo objCurrentCulture,
             IAppletItemManager clsAppletItemManager )
        {
            
                // STATEINFO_FAIL(8)
                if ((lStateInfo & 8) == 0)
                {
                    // Copies descriptor into the private Descriptor item as read, with bSync false
                    // so the length and case are left alone; this method and
                    // UpdateAppletItemDescriptor form a pair like the two tag methods.
                    CopyStringsBetweenAppletItems(
                       (int)(dtgItems.GetItemByName("descriptor").ItemHandle),
                       (int)(dtgItems.GetItemByName("&&private_PM&&Descriptor").ItemHandle),
                       false, false, objCurrentCulture, clsAppletItemManager );
                }

            
        }

        /// <summary>
        /// Copy Strings Between Applet Items.
        /// </summary>
        /// <param name="iResult">result handle.</param>
        /// <param name="iSource">Source handle.</param>
        /// <param name="bSync">true or false.</param>
        /// <param name="bTag">true or false.</param>
        /// <param name="objCurrentCulture">current culture.</param>
        private static void CopyStringsBetweenAppletItems(int iResult, int iSource,
            bool bSync, bool bTag,
            System.Globalization.CultureInfo objCurrentCulture, IAppletItemManager objAppletItemManager )
        {
            // A NullReferenceException or IndexOutOfRangeException raised while reading, comparing
            // or writing is swallowed; if it happens before the final put, the source item is left
            // unchanged.
            try
            {
                // strData serves as the ref buffer for both reads; strDataOld and strResult start
                // empty, so an empty read compares as the empty string.
                string strData = string.Empty; string strResult = string.Empty; string strDataOld = string.Empty;
                            
                // Copy the data
                objAppletItemManager.fncGetAsString(iSource, ref strData, false);
                // Only a non-empty source goes through StripASCIIZeros; the cleaned copy in
                // strDataOld is used only for the comparison below.
                if (!string.IsNullOrEmpty(strData))
                {
                    // Strip out any trailing zero characters before copying to temp string
                    strDataOld = StripASCIIZeros(strData);
                }
                // The second read fetches the item whose text is to be propagated, which is the
                // iResult argument.
                objAppletItemManager.fncGetAsString(iResult, ref strData, false);
                if (!string.IsNullOrEmpty(strData))
                {
                    // strResult is both compared and written, so the value stored into iSource has
                    // its NULs removed and its outer white space trimmed by StripASCIIZeros.
                    strResult = StripASCIIZeros(strData);
                }
                // string inequality is ordinal and case-sensitive, so "FT101" against "ft101"
                // differs and triggers a write, while "FT101 " against "FT101" does not. An empty
                // result against a non-empty source also differs, so the source is then
                // overwritten with an empty string.
                if (strResult.Trim() != strDataOld.Trim())
                {
                    // If we are synchronising then copy the data back.
                    if (bSync)
                    {
                        // see if we need to chop the TAG
                        strResult = ChopString(strResult, bTag, 
                            objCurrentCulture);
                    }
                    // update the data value source with the result string.
                    objAppletItemManager.fncPutValueAsString(iSource, strResult);
                }

            }
            catch (NullReferenceException)
            {
            }
            catch(IndexOutOfRangeException)
            {
            }
        }

        /// <summary>
        /// Strip ASCII Zeros.
        /// </summary>
        /// <param name="strData">string.</param>
        /// <returns>string.</returns>
        private static string StripASCIIZeros(string strData)
        {
            // Returns an empty string instead of throwing when a NullReferenceException or
            // IndexOutOfRangeException occurs during the scan.
            try
            {
                string strVal = String.Empty;
                StringBuilder strChars = new StringBuilder(strVal);
                // Null or empty input skips the scan and returns the empty strVal unchanged.
                if (!string.IsNullOrEmpty(strData))
                {
                    char[] charCodes = strData.ToCharArray();
                    // ASCII encoding gives NUL the byte 0 and gives non-ASCII characters a nonzero
                    // replacement byte, so only NUL characters are filtered out. If the byte array
                    // is shorter than the char array, data[i] throws and the catch returns an
                    // empty string.
                    byte[] data = Encoding.ASCII.GetBytes(strData);
                    for (int i = 0; i < charCodes.Length; i++)
                    {
                        // NULs are removed anywhere in the string, not only at the end: A, NUL, B,
                        // NUL, NUL becomes "AB".
                        if (data[i] != (byte)(0))
                        {
                            strChars.Append(charCodes[i]);
                        }
                    }
                    strVal = strChars.ToString();
                    // TrimStart and TrimEnd with an empty char array remove white space, so " AB "
                    // becomes "AB"; interior spaces are kept.
                    strVal = strVal.TrimStart(new char[] { }).TrimEnd(new char[] { });
                }
                return strVal;
            }
            catch (NullReferenceException)
            {
                return "";
                
            }
            catch(IndexOutOfRangeException)
            {
                return "";
                
            }
        }

        /// <summary>
        /// Chop String.
        /// </summary>
        /// <param name="strBase">string.</param>
        /// <param name="bTag">true or false.</param>
        /// <param name="objCurrentCulture">current culture.</param>
        /// <returns>string.</returns>
        private static string ChopString(string strBase, bool bTag, 
            System.Globalization.CultureInfo objCurrentCulture)
        {
            
            // bTag selects the width: 8 characters for the tag path and 16 for the descriptor
            // path.
            if (bTag)
            {
                try
                {
                    // Substring throws ArgumentOutOfRangeException when the text is shorter than
                    // 8, and the catch then upper-cases the whole string. So "ft1" becomes "FT1",
                    // and "flow_meter_1" becomes "FLOW_MET". Both use objCurrentCulture for the
                    // case change.
                    strBase = strBase.Substring(0, 8).ToUpper(objCurrentCulture);
                }
                catch (ArgumentOutOfRangeException)
                {
                    strBase = strBase.ToUpper(objCurrentCulture);
                }
            }
            else
            {
                try
                {
                    // Same rule at 16 characters: a 20-character text keeps its first 16, and a
                    // shorter one is only upper-cased.
                    strBase = strBase.Substring(0, 16).ToUpper(objCurrentCulture);
                }
                catch (ArgumentOutOfRangeException)
                {
                    strBase = strBase.ToUpper(objCurrentCulture);
                }
            }
            return strBase;
        }

        /// <summary>
        /// Single Data Access Check Validity
        /// </summary>
        /// <param name="strSVDObjectName">SVD Object Name.</param>
        /// <param name="intCount">integer count.</param>
        /// <param name="statusInfo">status informationr[].</param>
        public static bool SingleDataAccessCheckValidity(
               DTGSVItems dtgItems,
               string strSVDObjectName, 
               int intCount, 
               ref StatusInformation[] statusInfo)
        {
            // Starts as valid; a name that GetItemByName does not resolve leaves the result true
            // and writes no entry.
            bool intResult = true;
            DTGSVItem item = dtgItems.GetItemByName(strSVDObjectName);
            if (null != item)
            {
                // Validity is tested by putting the item's current value back through
                // PutItemValue; any return code other than Success marks the entry.
                object objtmpBase = dtgItems.GetItemCurrentValue(item);
                GeneralCodes retCodes = dtgItems.PutItemValue(strSVDObjectName, objtmpBase);
                if (retCodes != GeneralCodes.Success)
                {
                    intResult = false;
                    // The entry goes at intCount, but intCount is not advanced here, so the caller
                    // must move to the next slot itself; an intCount outside the array throws
                    // IndexOutOfRangeException.
                    statusInfo[intCount].description = "Value not valid for '" + strSVDObjectName + "'";
                    statusInfo[intCount].name = strSVDObjectName;
                    statusInfo[intCount].index = intCount;
                }
            }
            return intResult;
        }

        /// <summary>
        /// Online Diagnosis.
        /// </summary>
        /// <param name="objAppletItemManager">IAppletItemManager.</param>
        /// <param name="svdObject">svdObject.</param>
        /// <param name="bStatus">true or false.</param>
        /// <param name="statusInfo">Status Information [] Array.</param>
        /// <param name="intCount">Count.</param>
        /// <param name="bIdentify">true or false.</param>
        public static void GetOnlineDiagnosis(IAppletItemManager objAppletItemManager,
             DTGSVItems dtgItems,
             System.Globalization.CultureInfo objCurrentCulture,
            DataTypeId enmDataTypeId, string svdObject,
            ref bool bStatus, ref StatusInformation[] statusInfo,
            ref int intCount, bool bIdentify, bool bRegistered )
        {
            // When the caller has not registered svdObject, it is registered here as an internal
            // item and unregistered at the end.
            if (!bRegistered)
            {
                DTGSVItem objTag = dtgItems.Register(enmDataTypeId, svdObject, false, DTGSVItemType.Internal);

                if (null == objTag)
                {
                    // Returning here skips the comparison and the UnRegister at the end, and
                    // leaves bStatus, statusInfo and intCount untouched.
                    return; // no point going on
                }
            }

            // Each branch reads the value twice, once plain and once with an extra true argument,
            // and compares the two. Any DataTypeId not listed, such as Integer8, falls to default
            // and is never reported as a mismatch.
            switch (enmDataTypeId)
            {
                case DataTypeId.Int8:
                case DataTypeId.Int16:
                case DataTypeId.Uint8:
                case DataTypeId.Uint32:
                    /* Lets check as floats, there seems to be some discrepancy... */
                    {
                        // Whole-number types are converted to double with objCurrentCulture and
                        // compared as doubles.
                        double dblApplicationValue =
                        Convert.ToDouble(dtgItems.GetItemCurrentValue(svdObject),
                                         objCurrentCulture);
                        double dblSensorValue =
                           Convert.ToDouble(
                           dtgItems.GetItemCurrentValue(svdObject, true),
                                           objCurrentCulture);

                        // double.Epsilon is the smallest positive double, so any real difference
                        // counts: 5 against 6 differs by 1 and is a mismatch. A NaN on either side
                        // suppresses the report.
                        if ((Math.Abs(dblSensorValue - dblApplicationValue) >
                                      double.Epsilon) &&
                            !Double.IsNaN(dblSensorValue) &&
                            !Double.IsNaN(dblApplicationValue))
                        {
                            // bStatus is only ever set to false here, never back to true, so it
                            // accumulates over a series of calls that share the same flag.
                            bStatus = false;

                            if (bIdentify)
                            {
                                // bIdentify only picks which fixed description text is stored; the
                                // name field below carries the actual svdObject.
                                statusInfo[intCount].description =
                                         "values mismatch for 'svdObject' in 'Identify'";
                            }
                            else
                            {
                                statusInfo[intCount].description =
                                         "values mismatch for 'svdObject' in 'Parameterize'";
                            }

                            statusInfo[intCount].name = svdObject;
                            statusInfo[intCount].index = intCount;
                            // Advancing intCount puts the next mismatch in a new slot, so
                            // statusInfo must have room for every mismatch the caller may collect.
                            intCount++;
                        }
                    }
                    break;

                case DataTypeId.String:
                    {
                        // A null value converts to an empty string, so the Trim calls below cannot
                        // fail on it.
                        string strResult =
                            Convert.ToString(
                            dtgItems.GetItemCurrentValue(svdObject),
                                          objCurrentCulture);

                        string strOnlineValue =
                            Convert.ToString(
                            dtgItems.GetItemCurrentValue(svdObject, true),
                                          objCurrentCulture);

                        // Ordinal comparison after trimming: case and inner characters matter,
                        // while leading or trailing white space does not.
                        if (String.CompareOrdinal(strResult.Trim(), strOnlineValue.Trim()) != 0)
                        {
                            bStatus = false;

                            if (bIdentify)
                            {
                                statusInfo[intCount].description =
                                     "values mismatch for 'svdObject' in 'Identify'";
                            }
                            else
                            {
                                statusInfo[intCount].description =
                                     "values mismatch for 'svdObject' in 'Parameterize'";
                            }


                            statusInfo[intCount].name = svdObject;
                            statusInfo[intCount].index = intCount;
                            intCount++;
                        }
                    }
                    break;

                case DataTypeId.PackedAscii:
                case DataTypeId.Ascii:
                    {
                       string strResult = string.Empty;
                        string strOnlineValue = string.Empty;

                        // Ascii and PackedAscii values are read as text through the item handle,
                        // with the last argument false for one read and true for the other.
                        // GetItemByName is called again for each read.
                        objAppletItemManager.fncGetAsString(
                            dtgItems.GetItemByName(svdObject).ItemHandle, ref strResult, false);
                        objAppletItemManager.fncGetAsString(
                            dtgItems.GetItemByName(svdObject).ItemHandle, 
                            ref strOnlineValue, true);

                        if (String.CompareOrdinal(strResult.Trim(), strOnlineValue.Trim()) != 0)
                        {
                            bStatus = false;

                            // Recording is handed to CheckDataTypesPcAandOctets, which fills the
                            // same fields and advances intCount like the other branches.
                            CheckDataTypesPcAandOctets(bIdentify, statusInfo, ref intCount, svdObject);
                        }
                    }
                    break;

                case DataTypeId.Date:
                    {
                        int[] arrBase = null;
                        int[] arrCmp = null;

                        // Dates come back as int arrays; arrBase and arrCmp start as null, so a
                        // read that leaves them null reaches CompareArrayData's null handling.
                        objAppletItemManager.fncGetHartDate(dtgItems.GetItemByName(svdObject).ItemHandle, 
                            ref arrBase, false);

                        objAppletItemManager.fncGetHartDate(dtgItems.GetItemByName(svdObject).ItemHandle, 
                            ref arrCmp, true);

                        // Two null arrays count as a mismatch here, because CompareArrayData
                        // returns false for that case.
                        if (!CompareArrayData(arrBase, arrCmp))
                        {
                            bStatus = false;

                            if (bIdentify)
                            {
                                statusInfo[intCount].description =
                                           "values mismatch for 'svdObject' in 'Identify'";
                            }
                            else
                            {
                                statusInfo[intCount].description =
                                           "values mismatch for 'svdObject' in 'Parameterize'";
                            }

                            statusInfo[intCount].name = svdObject;
                            statusInfo[intCount].index = intCount;
                            intCount++;
                        }
                    }
                    break;

                default:
                    break;
            }

            // Undoes the registration made at the top; a caller that passed bRegistered true keeps
            // its item.
            if (!bRegistered)
            {
                dtgItems.UnRegister(dtgItems.GetItemByName(svdObject));
            }
        }

        /// <summary>
        /// Compare Array Data.
        /// </summary>
        /// <param name="arrBase"></param>
        /// <param name="arrCmp"></param>
        /// <returns></returns>
        public static bool CompareArrayData(int[] arrBase, int[] arrCmp)
        {
            // Both null is treated as "not equal". If only arrBase is null, the loop still runs on
            // arrCmp and the result is true. If only arrCmp is null, the result is false.
            if (arrBase == null && arrCmp == null)
            {
                return false;
            }
            // Different lengths are a mismatch even when the shared prefix agrees: {1,2} against
            // {1,2,3} returns false.
            if (arrBase != null && (arrCmp == null || arrCmp.Length != arrBase.Length))
            {
                return false;
            }

            // Equal-length arrays are compared position by position, and the first difference ends
            // the scan: {1,2,3} against {1,2,4} returns false at i = 2.
            for (int i = 0; i < arrCmp.Length; i++)
            {
                if (arrBase != null && arrCmp[i] != arrBase[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Check DataTypes Pc Aand Octets
        /// </summary>
        /// <param name="bIdentify">true or false.</param>
        /// <param name="statusInfo">StatusInformation [].</param> 
        /// <param name="intCount">integer.</param>
        /// <param name="svdObject">svdObject.</param>
        public static void CheckDataTypesPcAandOctets(Boolean bIdentify, 
            StatusInformation[] statusInfo, 
            ref int intCount, 
            string svdObject)
        {
            // Only the description depends on bIdentify; name and index are always svdObject and
            // the current intCount.
            if (bIdentify)
            {
                statusInfo[intCount].description =
                           "values mismatch for 'svdObject' in 'Identify'";
            }
            else
            {
                statusInfo[intCount].description =
                           "values mismatch for 'svdObject' in 'Parameterize'";
            }

            statusInfo[intCount].name = svdObject;
            statusInfo[intCount].index = intCount;
            // intCount is passed by ref so the caller sees the advance; the array is not, which is
            // enough because only its elements are assigned.
            intCount++;
        }

        /// <summary>
        /// Register the menus and set the easy set up menu states.
        /// </summary>
        /// <param name="objMenuManager">Menu manager.</param>
        /// <param name="dtgItems">DTG SV Items.</param>
        public static void RegisterMenus(DTGMenuManager objMenuManager, DTGSVItems dtgItems)
        {
            // Each menu is added with a MenuType of Offline, Online or Both, and the same manager
            // instance is passed to SetConnectionStateMenus for enabling and disabling.
            objMenuManager.AddMenu("Connect", MenuType.Offline);
            objMenuManager.AddMenu("Disconnect", MenuType.Online);
            objMenuManager.AddMenu("Identification", MenuType.Both);
            objMenuManager.AddMenu("MainOperation", MenuType.Both);
            objMenuManager.AddMenu("About", MenuType.Both);
            objMenuManager.AddMenu("LoadFromDataBase", MenuType.Both);
            objMenuManager.AddMenu("SaveToDataBase", MenuType.Both);
            objMenuManager.AddMenu("Print", MenuType.Both);
            objMenuManager.AddMenu("Parameterize", MenuType.Both);
            objMenuManager.AddMenu("Calibration", MenuType.Both);
            objMenuManager.AddMenu("Resets", MenuType.Both);
            objMenuManager.AddMenu("MenuSetSlaveAddr", MenuType.Online);
            objMenuManager.AddMenu("LoadFromDevice", MenuType.Online);
            objMenuManager.AddMenu("SaveToDevice", MenuType.Online);
            objMenuManager.AddMenu("EasySetUp", MenuType.Online);
            objMenuManager.AddMenu("Diagnosis", MenuType.Online);
            objMenuManager.AddMenu("Verification", MenuType.Both);
            objMenuManager.AddMenu("Operate", MenuType.Online);
            objMenuManager.AddMenu("Simulation", MenuType.Online);

            // The menu-state items are each set to 2 through UpdateUIntSVDObject, which writes
            // nothing unless AppletItemManager is assigned and the name resolves to a handle.
            // Names are matched exactly as spelled here.
            UpdateUIntSVDObject("&&Menu_State&&EastSetUp_1", 2);
            UpdateUIntSVDObject("&&Menu_State&&EastSetUp_2", 2);
            UpdateUIntSVDObject("&&Menu_State&&EastSetUp_3", 2);
            UpdateUIntSVDObject("&&Menu_State&&EastSetUp_4", 2);
            UpdateUIntSVDObject("&&Menu_State&&EastSetUp_5", 2);
            UpdateUIntSVDObject("&&Menu_State&&EastSetUp_6", 2);
            UpdateUIntSVDObject("&&Menu_State&&EastSetUp_7", 2);
            UpdateUIntSVDObject("&&Menu_State&&EastSetUp_8", 2);
            UpdateUIntSVDObject("&&Menu_State&&EastSetUp_9", 2);
            UpdateUIntSVDObject("&&Menu_State&&EastSetUp_10", 2);
            UpdateUIntSVDObject("&&Menu_State&&EastSetUp_11", 2);
            UpdateUIntSVDObject("&&Menu_State&&EastSetUp_12", 2);
            UpdateUIntSVDObject("&&Menu_State&&EastSetUp_13", 2);
            UpdateUIntSVDObject("&&Menu_State&&EastSetUp_14", 2);
            UpdateUIntSVDObject("&&Menu_State&&EastSetUp_15", 2);
            UpdateUIntSVDObject("&&Menu_State&&EastSetUp_16", 2);
            UpdateUIntSVDObject("&&Menu_State&&EastSetUp_17", 2);
            UpdateUIntSVDObject("&&Menu_State&&EastSetUp_18", 2);
            UpdateUIntSVDObject("&&Menu_State&&EastSetUp_19", 2);
            UpdateUIntSVDObject("&&Menu_State&&EastSetUp_20", 2);
            UpdateUIntSVDObject("&&Menu_State&&EastSetUp_21", 2);
            UpdateUIntSVDObject("&&Menu_State&&EastSetUp_22", 2);
            UpdateUIntSVDObject("&&Menu_State&&EasySetUp_23", 2);
            UpdateUIntSVDObject("&&Menu_State&&EasySetUp_24", 2);
            UpdateUIntSVDObject("&&Menu_State&&EasySetUp_25", 2);
            UpdateUIntSVDObject("&&Menu_State&&EasySetUp_26", 2);
            UpdateUIntSVDObject("&&Menu_State&&EasySetUp_27", 2);
        }

        /// <summary>
        /// Gets or sets the applet item manager.
        /// </summary>
        public static IAppletItemManager AppletItemManager { set; get; }

        /// <summary>
        /// Update UInt SVD Object.
        /// </summary>
        /// <param name="objectName">name of object.</param>
        /// <param name="value">integer value.</param>
        public static void UpdateUIntSVDObject(string objectName, int value)
        {
            try
            {
                // SomeVariable receives the item handle from GetItemHandle; -1 is only its
                // starting value.
                int SomeVariable = -1;
                if (AppletItemManager != null)
                {
                    GeneralCodes retCodes = AppletItemManager.GetItemHandle(objectName,
                        out SomeVariable);
                    // The value is written only when the handle lookup succeeds; neither a failed
                    // lookup nor a failed put is reported to the caller.
                    if (retCodes == GeneralCodes.Success)
                    {
                        retCodes = AppletItemManager.PutUIntValue(SomeVariable, value, false);
                    }
                }
            }
            catch (NullReferenceException)
            {
            }

        }
        /// <summary>
        /// Registers the internal items that other helpers read by name, among them the Connect
        /// item used by SetConnectState and the private TagName and Descriptor items used by the
        /// Update methods, so it must be called before those. Every registration is attempted even
        /// after one fails.
        /// </summary>
        public static bool RegisterPrivAppletItem(DTGSVItems dtgItems)
        {
            bool result = true;
            DTGSVItem tmpM = dtgItems.Register(DataTypeId.Uint32,
                           "&&private&&Connect", false, DTGSVItemType.Internal);
            if (null == tmpM)
            {
                result = false;
            }
            tmpM = dtgItems.Register(DataTypeId.Uint32, "&&private&&OperationState",
                false, DTGSVItemType.Internal);

            if (null == tmpM)
            {
                result = false;
            }
            // The two Menu_State registrations, CommunicationActive and PRINT_FILE are not
            // followed by a null check before tmpM is reassigned, so they do not affect the return
            // value.
            tmpM = dtgItems.Register(DataTypeId.Uint32, "&&Menu_State&&Connect",
                false, DTGSVItemType.Internal);

            tmpM = dtgItems.Register(DataTypeId.Uint32, "&&Menu_State&&Calibration",
                false, DTGSVItemType.Internal);

            tmpM = dtgItems.Register(DataTypeId.Integer8,
                    "&&private&&CommunicationActive", false, DTGSVItemType.Internal);

            tmpM = dtgItems.Register(DataTypeId.String, "&&private&&PRINT_FILE",
                false, DTGSVItemType.Internal);

            // Register country code : Private storage - not reqd during Identify
            tmpM = dtgItems.Register(DataTypeId.Uint32, "&&private&&CountryCode",
                false, DTGSVItemType.Internal);

            if (null == tmpM)
            {
                result = false;
            }

            // Register level : Private storage - not reqd during Identify
            tmpM = dtgItems.Register(DataTypeId.Uint32, "&&private&&UserLevel", false, DTGSVItemType.Internal);

            if (null == tmpM)
            {
                result = false;
            }

            tmpM = dtgItems.Register(DataTypeId.String, "&&private_PM&&TagName", false, DTGSVItemType.Internal);

            if (null == tmpM)
            {
                result = false;
            }

            tmpM = dtgItems.Register(DataTypeId.String, "&&private_PM&&Descriptor", false, DTGSVItemType.Internal);

            if (null == tmpM)
            {
                result = false;
            }

            tmpM = dtgItems.Register(DataTypeId.Integer8, "&&private_Fdt&&Locked", false, DTGSVItemType.Internal);

            if (null == tmpM)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Returns false if any registration below returns null, but still attempts all of them;
        /// TAG and descriptor here are the items the Update methods look up.
        /// </summary>
        public static bool RegisterIdentifySvdObjects(DTGSVItems dtgItems)
        {
            bool result = true;
            DTGSVItem tmpM;
            tmpM = dtgItems.Register(DataTypeId.String, "mfrId", true, DTGSVItemType.Internal);

            if (null == tmpM)
            {
                result = false;
            }

            // Register the mfrApplicationVersionHMI
            tmpM = dtgItems.Register(DataTypeId.Uint32, "PhysicalBlockFEB_applicationVersionHMI", true, DTGSVItemType.Internal);

            if (null == tmpM)
            {
                result = false;
            }

            // Register the mfrApplicationVersion for Display
            tmpM = dtgItems.Register(DataTypeId.String, "PhysicalBlockFEB_applicationVersion_Display", false, DTGSVItemType.Internal);

            if (null == tmpM)
            {
                result = false;
            }

            // Register the mfrDeviceType
            tmpM = dtgItems.Register(DataTypeId.Uint32, "mfrDeviceType", true, DTGSVItemType.Internal);

            if (null == tmpM)
            {
                result = false;
            }

            // Register the DEVICE_ID_DISPLAY
            tmpM = dtgItems.Register(DataTypeId.String, "DEVICE_ID_DISPLAY", false, DTGSVItemType.Internal);

            if (null == tmpM)
            {
                result = false;
            }

            tmpM = dtgItems.Register(DataTypeId.Uint32, "IdenPollAddr", false, DTGSVItemType.Internal);

            if (null == tmpM)
            {
                result = false;
            }

            tmpM = dtgItems.Register(DataTypeId.Uint32, "pollAddr", true, DTGSVItemType.Internal);

            if (null == tmpM)
            {
                result = false;
            }

            // TAG and descriptor are registered as PackedAscii, so GetOnlineDiagnosis compares
            // them through its text branch.
            tmpM = dtgItems.Register(DataTypeId.PackedAscii, "TAG", false, DTGSVItemType.Internal);

            if (null == tmpM)
            {
                result = false;
            }

            tmpM = dtgItems.Register(DataTypeId.PackedAscii, "descriptor", false, DTGSVItemType.Internal);

            if (null == tmpM)
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// This Register all the DTM's.
        /// </summary>
        /// <param name="dtgItems">DTG SV Items.</param>
        public static bool RegisterDTMSvdobjects(DTGSVItems dtgItems)
        {
            // Every registration below is followed by a null check, so the result is false when
            // any of them returns null. IdenPollAddr and TAG are also registered by
            // RegisterIdentifySvdObjects, here with true as the third argument.
            bool result = true;
            DTGSVItem tmpM;

            // To register UI display unit index
            tmpM = dtgItems.Register(DataTypeId.Uint32, "svUnit", false, DTGSVItemType.Internal);

            if (null == tmpM)
            {
                result = false;
            }

            tmpM = dtgItems.Register(DataTypeId.Uint32, "transSpecRev", true, DTGSVItemType.Internal);

            if (null == tmpM)
            {
                result = false;
            }

            tmpM = dtgItems.Register(DataTypeId.Uint32, "univCmdRev", true, DTGSVItemType.Internal);

            if (null == tmpM)
            {
                result = false;
            }

            tmpM = dtgItems.Register(DataTypeId.Uint32, "IdenPollAddr", true, DTGSVItemType.Internal);

            if (null == tmpM)
            {
                result = false;
            }

            tmpM = dtgItems.Register(DataTypeId.PackedAscii, "TAG", true, DTGSVItemType.Internal);

            if (null == tmpM)
            {
                result = false;
            }

            tmpM = dtgItems.Register(DataTypeId.Uint32, "swWriteProtection", true, DTGSVItemType.Internal);

            if (null == tmpM)
            {
                result = false;
            }

            // deviceInstallDate is the only Date item registered in these methods, the type that
            // GetOnlineDiagnosis compares through CompareArrayData.
            tmpM = dtgItems.Register(DataTypeId.Date, "deviceInstallDate", true, DTGSVItemType.Internal);

            if (null == tmpM)
            {
                result = false;
            }

            tmpM = dtgItems.Register(DataTypeId.Uint32, "finalAssyNumber", true, DTGSVItemType.Internal);

            if (null == tmpM)
            {
                result = false;
            }

            //Register all Extended Device SVDS
            tmpM = dtgItems.Register(DataTypeId.Uint32, "hardwareRevisionHART", true, DTGSVItemType.Internal);

            if (null == tmpM)
            {
                result = false;
            }



            tmpM = dtgItems.Register(DataTypeId.Uint32, "softwareRevisionHART", true, DTGSVItemType.Internal);

            if (null == tmpM)
            {
                result = false;
            }
            tmpM = dtgItems.Register(DataTypeId.Uint32, "sensorSerialNumber", true, DTGSVItemType.Internal);

            if (null == tmpM)
            {
                result = false;
            }


            tmpM = dtgItems.Register(DataTypeId.Uint32, "FrontendCalcs_TemperatureValuesUnits", false, DTGSVItemType.Internal);

            if (null == tmpM)
            {
                result = false;
            }



            tmpM = dtgItems.Register(DataTypeId.Uint32, "FrontendCalcs_DensityValuesUnits", false, DTGSVItemType.Internal);

            if (null == tmpM)
            {
                result = false;
            }
            tmpM = dtgItems.Register(DataTypeId.Uint32, "dummyobjectforregistration", false, DTGSVItemType.Internal);

            if (null == tmpM)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// On lin eDevice status parameters.
        /// </summary>
        /// <param name="statusInfo">StatusInformation[].</param>
        /// <param name="objCurrentCulture">CultureInfo.</param>
        /// <returns></returns>
        public static bool DiagnosisParamsOnlineDeviceStatus(StatusInformation[] statusInfo, 
            DTGSVItems dtgItems,
            System.Globalization.CultureInfo objCurrentCulture)
        {
            // Entries start at index 1 and statusInfo[0] is never written. At most six bits are
            // reported: three in byte zero, two in byte one and one in byte two. The array
            // therefore needs at least seven slots.
            bool bStatus = true;
            int intCount = 1;
            int intValue = 0;
            // intResult is passed by value to CheckDiagnosisByte0, which overwrites its own copy,
            // so the value set here does not matter.
            int intResult = 1;

            for (int i = 0; i < 3; i++)
            {
                string strTmp = "diagnosisByte" + i;
                // Each of diagnosisByte0 to diagnosisByte2 is registered, read and unregistered in
                // turn; a byte whose registration returns null is skipped and reports nothing.
                DTGSVItem tmpByte = dtgItems.Register(DataTypeId.Uint32, strTmp, true, DTGSVItemType.Internal);
                if (tmpByte != null)
                {
                    object tmp1 = dtgItems.GetItemCurrentValue(strTmp);

                    // A null current value converts to 0, which sets no bits and adds no entry.
                    intValue = Convert.ToInt32(tmp1, objCurrentCulture);

                    // Called for every byte, but it only acts when i is 0.
                    CheckDiagnosisByte0(i, intValue, intResult, ref bStatus, ref statusInfo, ref intCount);
                    
                    // Byte one checks bits 0x1 and 0x2, and each adds one entry; a value of 3 adds
                    // both, at consecutive indices.
                    if ((i) == 1)
                    {
                        intResult = intValue & 0x1;
                        if (intResult != 0)
                        {
                            bStatus = false;
                            statusInfo[intCount].description = "Byte One :DAC Zero Status'";
                            statusInfo[intCount].name = "DAC Zero Status";
                            statusInfo[intCount].index = intCount;
                            intCount = intCount + 1;
                        }
                        intResult = intValue & 0x2;
                        if (intResult != 0)
                        {
                            bStatus = false;
                            statusInfo[intCount].description = "Byte One :DAC Gain Status'";
                            statusInfo[intCount].name = "DAC Gain Status";
                            statusInfo[intCount].index = intCount;
                            intCount = intCount + 1;

                        }

                    }

                    // Byte two checks only bit 0x1, and higher bits are ignored, so 0xFE reports
                    // nothing.
                    if ((i) == 2)
                    {
                        intResult = intValue & 0x1;
                        if (intResult != 0)
                        {
                            bStatus = false;
                            statusInfo[intCount].description = "Byte Two :Floating Point Status'";
                            statusInfo[intCount].name = "Floating Point Status";
                            statusInfo[intCount].index = intCount;
                            intCount = intCount + 1;

                        }
                    }

                    dtgItems.UnRegister(dtgItems.GetItemByName(strTmp));
                }

            }

            // intCount is local, so the caller learns what was found only from the array contents
            // and the false return. For example, byte zero 0x05 and byte one 0x02 fill indices 1
            // to 3 and return false.
            return bStatus;
        }

        /// <summary>
        /// CheckDiagnosisByte0
        /// </summary>
        /// <param name="i">integer</param>
        /// <param name="iValue">integer value</param>
        /// <param name="intResult">integer</param>
        /// <param name="blnStatus">true or false.</param>
        /// <param name="statusInfo">StatusInformation [].</param>
        /// <param name="intCount">integer count.</param>
        public static void CheckDiagnosisByte0(int i, int iValue, int intResult,
            ref bool blnStatus, 
            ref StatusInformation[] statusInfo, 
            ref int intCount)
        {
            // Checks the low three bits of byte zero in the order 0x1, 0x2, 0x4, so set bits fill
            // consecutive slots in that order; bits above 0x4 are ignored.
            if (i == 0)
            {
                intResult = iValue & 0x1;
                if (intResult != 0)
                {
                    blnStatus = false;
                    statusInfo[intCount].description = "Byte Zero :Typecode Status'";
                    statusInfo[intCount].name = "Typecode Status";
                    statusInfo[intCount].index = intCount;
                    intCount = intCount + 1;
                }
                intResult = iValue & 0x2;
                if (intResult != 0)
                {
                    blnStatus = false;
                    statusInfo[intCount].description = "Byte Zero :Sensor status'";
                    statusInfo[intCount].name = "Sensor status";
                    statusInfo[intCount].index = intCount;
                    intCount = intCount + 1;
                }
                intResult = iValue & 0x4;
                if (intResult != 0)
                {
                    blnStatus = false;
                    statusInfo[intCount].description = "Byte Zero :Final assembly number status'";
                    statusInfo[intCount].name = "Final assembly number status";
                    statusInfo[intCount].index = intCount;
                    intCount = intCount + 1;
                }
            }
        }

        /// <summary>
        /// Set Connection State Menus.
        /// </summary>
        /// <param name="objCurrentCulture">CultureInfo.</param>
        public static void SetConnectionStateMenus(DTGMenuManager objMenuManager,
            DTGSVItems dtgItems,
            ref bool blnIsConnected,
            System.Globalization.CultureInfo objCurrentCulture)
        {
            // Reads the connect item, updates blnIsConnected through the ref, then passes the same
            // state to the menu manager.
            ConnectState enuConnectState=SetConnectState(dtgItems, ref blnIsConnected, objCurrentCulture);

            //Call DTM Menu Manager to Disable/Enable Menu
            objMenuManager.EnableDisableMenus(enuConnectState);

        }

        /// <summary>
        /// Set Menu.
        /// </summary>
        /// <param name="dtgItems">DTG SV Items.</param>
        /// <param name="blnIsConnected">true or false.</param>
        /// <param name="objCurrentCulture">CultureInfo</param>
        public static ConnectState SetConnectState(DTGSVItems dtgItems,
           ref bool blnIsConnected,
           System.Globalization.CultureInfo objCurrentCulture)
        {
            // Reads the Connect item registered by RegisterPrivAppletItem and narrows it with
            // Convert.ToInt16, which throws OverflowException above 32767; a null value converts
            // to 0.
            ConnectState enuConnectState = (ConnectState)Convert.ToInt16(dtgItems.GetItemCurrentValue("&&private&&Connect"), objCurrentCulture);
            // Only Connected sets the flag; any other value, including one with no named enum
            // member, yields false and is still returned as is.
            if (ConnectState.Connected == enuConnectState)
            {
                blnIsConnected = true;
            }
            else
            {
                blnIsConnected = false;
            }
            return enuConnectState;
        }
    }
}
