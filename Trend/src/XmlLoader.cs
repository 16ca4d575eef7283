/*
 * Reads the trend configuration file that sits in the help file's folder and fills the owning
 * Trend and its TrendData store with one slot per accepted curve. LoadFromXML builds the path,
 * loads the document and, when a device filter value is available, keeps only Parameter nodes
 * whose id appears in that filter; otherwise every Parameter is used. Each accepted node's child
 * values are copied into TrendData at the next free slot. It then registers an optional custom
 * time-stamp object, wiring the chart helper's handler and switching panels, and finally reads the
 * log settings into the log timer. XML, index and null errors are traced and end the load early,
 * keeping whatever was stored by then.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using System.IO;
using DRAVEVIO.DTM500.Library;

namespace Trend
{
    #region XMLClass

    /// <summary>
    /// Xml Loader to load the Online Trend XML
    /// </summary>
    internal class XmlLoader
    {
        /// <summary>
        /// Owning form whose fields (curve count, panels, timer, TrendData) are read and written
        /// during the load.
        /// </summary>
        private Trend objTrend;
        /// <summary>
        /// Filter ids in the order their nodes were accepted; null when no filter applies.
        /// </summary>
        internal ArrayList ArlFileredValues;
        private string strObjectTime = string.Empty;
        private string strPath;
        private XmlDocument xdocTrendConfigXml;
        ///// <summary>
        ///// stores filter array
        ///// </summary>
        private string[] strFilterArray;
        private bool blnShadow;
        /// <summary>
        /// Set only when a time-stamp entry is shadowed, so an unshadowed entry reuses the previous
        /// value, initially 0.
        /// </summary>
        internal short shCycleTime;
        private Int16 intLogInterval;
        ///// <summary>
        ///// XmlLoader constructor
        ///// </summary>
        ///// <param name="trend">Trend Instance</param>
        public XmlLoader(Trend trend)
        {
            this.objTrend = trend;
        }

        /// <summary>
        /// Load and parse the XML
        /// </summary>
        internal void LoadFromXML(IDDManager objDDMgr)
        {
            // Reset first so that a missing file, or an error before the count is computed, leaves
            // zero configured curves.
            objTrend.intConfigCurveCount = 0;
            try
            {
                objDDMgr.GetGeneralFilename("HelpFile", out strPath);
                IDlg objDLG = Dlg.GetInstance;
                strPath = Path.Combine(objDLG.GetInstallationRoot, strPath);
                // Drops the help file name to keep its folder; for example "Root\Help\x.chm"
                // becomes "Root\Help", then the config file name is appended.
                int iLastIndex = strPath.LastIndexOf("\\");
                strPath = strPath.Substring(0, iLastIndex);
                strPath = strPath + "\\" + objTrend.strTrendConfigFileName;
                // When the file is missing, an error dialog shows the resource text plus the path,
                // and TrendData is left untouched.
                if (File.Exists(strPath))
                {
                    xdocTrendConfigXml = new XmlDocument();
                    xdocTrendConfigXml.XmlResolver = null;
                    xdocTrendConfigXml.Load(strPath);
                }
                else
                {
                    objTrend.objDlg.DTGErrorMsg("DTGTrend", SeverityLevel.Error, objTrend.objHelper.GetTextFromResource("DTGTrend_ConfigPath") + "\n" + strPath);
                    return;
                }
                XmlNode[] xnlFilter = XMLHelper.GetSpecificNode(xdocTrendConfigXml, "Trend", "Filter");
                bool blnDataFilter = false;
                string strFilterVal = null;
                // The Filter node holds an object name; GetFilterValue registers that item and
                // returns its current value as text.
                if (xnlFilter != null && !string.IsNullOrEmpty(xnlFilter[0].InnerText))
                {
                    strFilterVal = objTrend.objTrendData.GetFilterValue(xnlFilter[0].InnerText);
                    // A default char array holds one '\0', so Trim strips leading and trailing
                    // null characters.
                    char[] charDel = new char[1];
                    strFilterVal = strFilterVal.Trim(charDel);
                    // A trailing ';' is dropped so Split does not produce an empty last entry; an
                    // empty string is left as it is and falls through to the unfiltered path.
                    if (strFilterVal.Length > 0 && strFilterVal[strFilterVal.Length - 1] == ';')
                        strFilterVal = strFilterVal.Remove(strFilterVal.Length - 1);
                    // Storage is sized from the split count: "3;5;" becomes "3;5" and gives 2
                    // slots. An empty value still gives 1 slot, but it is replaced at 657 because
                    // the filter is not used.
                    objTrend.objTrendData.InitData(strFilterVal.Split(';').Length);
                    strFilterVal = strFilterVal.Replace("\0", "");
                    if (!string.IsNullOrEmpty(strFilterVal))
                    {
                        blnDataFilter = true;
                        // Wrapping in ';' lets Contains match whole ids only: ";3;5;" contains
                        // ";5;" but not ";15;".
                        strFilterVal = ';' + strFilterVal + ';';
                    }
                }
                XmlNode[] xnlParameters = XMLHelper.GetSpecificNode(xdocTrendConfigXml, "Trend", "Parameters");
                int intCurveTotCount;

                if (blnDataFilter)
                {
                    // ";3;5;" splits into "", "3", "5", "", so subtracting the two empty ends
                    // gives 2 curves.
                    strFilterArray = strFilterVal.Split(';');
                    intCurveTotCount = strFilterArray.Length - 2;
                    ArlFileredValues = new ArrayList(intCurveTotCount);
                }
                else
                {
                    // Without a filter, the total is the child count of the first Parameters node,
                    // and storage is sized to match.
                    intCurveTotCount = xnlParameters[0].ChildNodes.Count;
                    objTrend.objTrendData.InitData(intCurveTotCount);
                    ArlFileredValues = null;
                }
                // At most 5 curves are configured for display, even when storage holds more.
                objTrend.intConfigCurveCount = (intCurveTotCount > 5 ? 5 : intCurveTotCount);
                int intCurveCount;
                int intArrayStorageLocation;

                // Each Parameters node restarts both the slot index and the filter position at 0.
                foreach (XmlNode xNode in xnlParameters)
                {
                    XmlNode[] xnlChilds = XMLHelper.GetChildNodes(xNode.ChildNodes, "Parameter");
                    intCurveCount = 0;
                    intArrayStorageLocation = 0;

                    foreach (XmlNode xn in xnlChilds)
                    {
                        if (blnDataFilter)
                        {
                            try
                            {
                                // Steps past the leading empty filter entry. If the position is
                                // already past the end, the node is skipped through the catch.
                                if (string.IsNullOrEmpty(strFilterArray[intArrayStorageLocation]))
                                    intArrayStorageLocation = intArrayStorageLocation + 1;
                            }
                            catch (IndexOutOfRangeException)
                            {
                                continue;
                            }
                            catch (NullReferenceException)
                            {
                                continue;
                            }
                            // Once the position reaches the array length, the remaining nodes are
                            // skipped.
                            if (intArrayStorageLocation == strFilterArray.Length) continue;
                            else if (!strFilterVal.Contains(";" + GetCurveId(xn, objTrend.objCurrentCultureInfo).ToString(objTrend.objCurrentCultureInfo) + ";"))
                            {
                                continue;
                            }
                        }
                        // Records the filter entry at the current position. With filter ";3;5;"
                        // and nodes with ids 3 then 5, node 3 stores "3" in slot 0 and node 5
                        // stores "5" in slot 1.
                        if (ArlFileredValues != null)
                            ArlFileredValues.Add(Convert.ToInt16(strFilterArray[intArrayStorageLocation], objTrend.objCurrentCultureInfo));
                        // Each optional child that is present is stored in slot intCurveCount;
                        // absent children leave that field unset.
                        XmlNode objectNameValue = XMLHelper.GetSpecificNode(xn, "ObjectNameValue");
                        if (objectNameValue != null)
                            objTrend.objTrendData.StoreObjectValues(intCurveCount, XMLHelper.GetNodeValue(objectNameValue));
                        objectNameValue = XMLHelper.GetSpecificNode(xn, "ObjectCaptionID");
                        // The caption node holds a resource key, which is translated before it is
                        // stored.
                        if (objectNameValue != null)
                            objTrend.objTrendData.StoreCaption(intCurveCount, objTrend.objHelper.GetTextFromResource(XMLHelper.GetNodeValue(objectNameValue)));
                        objectNameValue = XMLHelper.GetSpecificNode(xn, "ObjectNameStatus");
                        if (objectNameValue != null)
                            objTrend.objTrendData.StoreObjectStatus(intCurveCount, XMLHelper.GetNodeValue(objectNameValue));
                        objectNameValue = XMLHelper.GetSpecificNode(xn, "ObjectNameMin");
                        if (objectNameValue != null)
                            objTrend.objTrendData.StoreObjectMin(intCurveCount, XMLHelper.GetNodeValue(objectNameValue));
                        objectNameValue = XMLHelper.GetSpecificNode(xn, "ObjectNameMax");
                        if (objectNameValue != null)
                            objTrend.objTrendData.StoreObjectMax(intCurveCount, XMLHelper.GetNodeValue(objectNameValue));
                        objectNameValue = XMLHelper.GetSpecificNode(xn, "ObjectNameUnit");
                        if (objectNameValue != null)
                            objTrend.objTrendData.StoreObjectUnit(intCurveCount, XMLHelper.GetNodeValue(objectNameValue));
                        objectNameValue = XMLHelper.GetSpecificNode(xn, "CycleTimeValue");
                        if (objectNameValue != null)
                            objTrend.objTrendData.StoreCycleTime(intCurveCount, Convert.ToInt32(XMLHelper.GetNodeValue(objectNameValue), objTrend.objCurrentCultureInfo));
                        objectNameValue = XMLHelper.GetSpecificNode(xn, "Shadow");
                        if (objectNameValue != null)
                            objTrend.objTrendData.StoreShadow(intCurveCount, XMLHelper.GetNodeValue(objectNameValue));
                        objectNameValue = XMLHelper.GetSpecificNode(xn, "Precision");
                        if (objectNameValue != null)
                            objTrend.objTrendData.StorePrecision(intCurveCount, XMLHelper.GetNodeValue(objectNameValue));
                        objectNameValue = XMLHelper.GetSpecificNode(xn, "IsOutputCurrent");
                        if (objectNameValue != null)
                            objTrend.objTrendData.StoreIsOutputCurrent(intCurveCount, XMLHelper.GetNodeValue(objectNameValue));
                        // Both counters advance only for accepted nodes.
                        intCurveCount = intCurveCount + 1;
                        intArrayStorageLocation = intArrayStorageLocation + 1;
                    }
                }

                XmlNode[] xnlTimeStamp = XMLHelper.GetSpecificNode(xdocTrendConfigXml, "Trend", "TimeStamp");
                if (xnlTimeStamp != null)
                {
                    // Every TimeStamp node registers its object, and the last registration result
                    // decides blnCustomTime.
                    foreach (XmlNode xn in xnlTimeStamp)
                    {
                        XmlNode objectNameValue1 = XMLHelper.GetSpecificNode(xn, "TimeStampObject");
                        strObjectTime = XMLHelper.GetNodeValue(objectNameValue1);
                        objectNameValue1 = XMLHelper.GetSpecificNode(xn, "Shadow");
                        // Convert.ToBoolean expects the text true or false, ignoring case, unlike
                        // StoreShadow, which also accepts "0".
                        blnShadow = Convert.ToBoolean(XMLHelper.GetNodeValue(objectNameValue1), objTrend.objCurrentCultureInfo);
                        if (blnShadow)
                        {
                            objectNameValue1 = XMLHelper.GetSpecificNode(xn, "CycleTimeValue");
                            shCycleTime = Convert.ToInt16(XMLHelper.GetNodeValue(objectNameValue1), objTrend.objCurrentCultureInfo);
                        }
                        // The same handle field in TrendData is reused for each registration, so
                        // NotifyChanged reacts to the last registered time object.
                        objTrend.blnCustomTime = objTrend.objTrendData.RegisterCustomTimeObject(strObjectTime, blnShadow, shCycleTime);
                        if (objTrend.blnCustomTime)
                        {
                            
                            // Removing the handler before adding it keeps a single subscription if
                            // the load runs again.
                            objTrend.objTrendData.UpdateCustomTimeValues -= objTrend.objChartHelper.objTrendData_UpdateCustomTimeValues;
                            objTrend.objTrendData.UpdateCustomTimeValues += objTrend.objChartHelper.objTrendData_UpdateCustomTimeValues;
                            // With a custom time source, the scale panel replaces the polling-time
                            // panel and the custom time combo is filled.
                            objTrend.pnlScale.Visible = true;
                            objTrend.pnlPollingTime.Visible = false;
                            objTrend.LoadCustomTimeCombo();
                        }
                    }
                }
                XmlNode[] xnlLogSetting = XMLHelper.GetSpecificNode(xdocTrendConfigXml, "Trend","LogSettings");
                if (xnlLogSetting != null)
                {
                    XmlNode objectNameValue;
                    foreach (XmlNode xn in xnlLogSetting)
                    {
                        objectNameValue = XMLHelper.GetSpecificNode(xn, "LogFileSubName");
                        objTrend.strLogFileSubName = XMLHelper.GetNodeValue(objectNameValue);
                        objectNameValue = XMLHelper.GetSpecificNode(xn, "LogInterval");
                        string strVal = XMLHelper.GetNodeValue(objectNameValue);
                        // The interval is in seconds and the timer uses milliseconds, so 5 becomes
                        // 5000.
                        intLogInterval = Convert.ToInt16(strVal, objTrend.objCurrentCultureInfo);
                        objTrend.logTimer.Interval = intLogInterval * 1000;
                    }
                }

            }
            catch (XmlException e)
            {
                // A parse error stops the load; curves already stored and the count set at 660
                // remain.
                Trend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, e.Message + e.StackTrace);
                return;
            }
            catch (IndexOutOfRangeException exp)
            {
                Trend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, exp.Message + exp.StackTrace);
                return;
            }
            catch (NullReferenceException ex)
            {
                Trend.objDebugger.DTGTraceMessage("DTGTrend", Severity.Error, ex.Message + ex.StackTrace);
                return;
            }
        }

        /// <summary>
        /// To get the channel ID from xml node
        /// </summary>
        private static Int16 GetCurveId(XmlNode node, CultureInfo culInfo)
        {
            // Returns 0 when the node, its attributes or its "id" attribute is missing or not
            // numeric, so such a node passes the filter only if the filter lists 0.
            if (node != null && node.Attributes != null)
            {
                try
                {
                    return Convert.ToInt16(node.Attributes["id"].Value, culInfo);
                }
                catch (XmlException)
                {
                    return 0;
                }
                catch (FormatException)
                {
                    return 0;
                }
                catch (NullReferenceException)
                {
                    return 0;
                }
                catch (IndexOutOfRangeException)
                {
                    return 0;
                }
            }
            else
            {
                return 0;
            }
        }
    }

    #endregion
}
