/*
 * Packs the trend view's settings into one delimited string and restores them from it, and fills
 * the view's captions from resources. Helper reads and writes controls and fields of the Trend
 * instance given to its constructor. GetCurrentSettingsValues writes the save path, log-to-file
 * flag and each curve's state into objTrendData.strObjectData. Checksettings registers the view's
 * settings and, when they are not defaults and no filtered values exist, has
 * SetCurrentSettingsValues parse that string back in the same field order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Trend
{
    /// <summary>
    ///  <Description>EventArgs for communication with Parameterview control.</Description>
    /// </summary>
    public class ValueArgs : EventArgs
    {
        /// <summary>
        /// Set once by the constructor and exposed read-only through Value.
        /// </summary>
        String strValue;
        public ValueArgs(String value)
        {
            strValue = value;
        }
        public String Value
        {
            get { return strValue; }
        }
    }
    /// <summary>
    /// <Description>For getting resource and tooltp,force settings to  configurable containers.</Description>
    /// </summary>
    class Helper
    {
        Trend objTrend;
        public Helper(Trend trend)
        {
            objTrend = trend;
        }

        #region  Resource and Tooltips

        /// <summary>
        /// A caption is replaced only when the lookup gives a non-empty string; otherwise the
        /// existing text stays.
        /// </summary>
        internal void LoadResourceStrings()
        {
            String strResouce=string.Empty;//To hold resource string
            
             //Read strings for initialisation
             
            strResouce = GetTextFromResource("DTGTrend_Values");
            if (!string.IsNullOrEmpty(strResouce))
                objTrend.grpTrendValues.Text = strResouce;
            strResouce = GetTextFromResource("DTGTrend_Area");
            if (!string.IsNullOrEmpty(strResouce))
                objTrend.grpTrendArea.Text = strResouce; 
            strResouce = GetTextFromResource("DTGTrend_Configuration");
            if (!string.IsNullOrEmpty(strResouce))
                objTrend.grpTrendConfig.Text = strResouce; 
            strResouce = GetTextFromResource("DTGTrend_LogToFile");
            if (!string.IsNullOrEmpty(strResouce))
                objTrend.chkLogToFile.Text = strResouce;
            strResouce = GetTextFromResource("DTGTrend_Browse");
            if (!string.IsNullOrEmpty(strResouce))
                objTrend.btnBrowse.Text = strResouce;
        }

        /// <summary>
        /// Returns the id itself when it is empty or objTrend has no parent, so a caption falls
        /// back to its key.
        /// </summary>
        internal string GetTextFromResource(string ResourceId)
        {
            string strResouce = ResourceId;//To hold resource string
            if (!string.IsNullOrEmpty(ResourceId))
            {
                if (objTrend.objParent != null)
                    strResouce = objTrend.objParent.GetTextFromResource(ResourceId);
            }
            return strResouce;
        }
        /// <summary>
        /// Only the first '&amp;' is removed: a resource text "&amp;Browse" gives the tooltip
        /// "Browse".
        /// </summary>
        internal string GetToolTip(string resourceID)
        {
            string strReturn = string.Empty;
            strReturn = GetTextFromResource(resourceID);
            int intIndex = strReturn.IndexOf('&');
            if (intIndex >=0)
                strReturn = strReturn.Remove(intIndex, 1);
            return strReturn;
        }

        #endregion
        #region  Validation

        /// <summary>
        /// Appends one curve entry "&lt;flag&gt;%&lt;index&gt;#", the flag being 1 or 0; an active
        /// curve at index 3 gives "1%3#".
        /// </summary>
        private void UpdateViewSettingsString(ref StringBuilder sbData, bool checkState, int comboIndex)
        {
            sbData.Append(Convert.ToInt32(checkState, objTrend.objCurrentCultureInfo));
            sbData.Append('%');
            sbData.Append(comboIndex);
    sbData.Append('#');
        }
        /// <summary>
        /// With path "logs", logging on and curves (active, 3) and (inactive, 0) the result is
        /// "#logs#1#1%3#0%0#". With no configured curves nothing is written and strObjectData keeps
        /// its old value.
        /// </summary>
        internal void GetCurrentSettingsValues()
        {
            if (objTrend.intConfigCurveCount <=0)
                return;
            StringBuilder sbData = new StringBuilder();
            sbData.Append('#');
             // An empty path is written as a space because the reader splits with
             // RemoveEmptyEntries; an empty field would be dropped and shift every later field.
             if (string.IsNullOrEmpty(objTrend.strSavePath))
                sbData.Append(" ");
            else
                sbData.Append(objTrend.strSavePath);
            sbData.Append('#');
            sbData.Append(Convert.ToInt32(objTrend.chkLogToFile.Checked,objTrend.objCurrentCultureInfo));
            sbData.Append('#');
            // Controls are looked up by name for each curve number, so entries follow curve order
            // 1..n, not the Controls collection order.
            for (int i = 1; i <= objTrend.intConfigCurveCount; i++)
            {
                foreach (Control con in objTrend.grpTrendConfig.Controls)
                {
                    if (con.Name == "trendValues" + i.ToString(objTrend.objCurrentCultureInfo) )
                    {
                        ParameterView view = null;
                        view = (ParameterView)con;
                        UpdateViewSettingsString(ref sbData, view.IsActive, view.intIndex);
                    }
                }
            }
            objTrend.objTrendData.strObjectData = sbData.ToString();
        }
        private void SetCurrentSettingsValues()
        {
            if (string.IsNullOrEmpty(objTrend.strObjectNameTrend) == true)
                return;
            if(objTrend.intConfigCurveCount <= 0)
                return;
            char[] delimiterSetting = { '#' };
            char[] delimiter = { '%' };           
            // "#logs#1#1%3#0%0#" yields ["logs","1","1%3","0%0"]: the path, the log flag, then one
            // entry per curve.
            string[] strSettingData = objTrend.objTrendData.strObjectData.Split(delimiterSetting, StringSplitOptions.RemoveEmptyEntries); ;

            // A field starting with two NUL characters is cleared; a cleared curve field splits to
            // nothing and is skipped below.
            for (int i = 0; i < strSettingData.Length; i++)
                if (strSettingData[i].StartsWith("\0\0", StringComparison.Ordinal)) strSettingData[i] = string.Empty;

            if (!(strSettingData[0].Equals(" ")))
                objTrend.strSavePath = strSettingData[0];
            else
                objTrend.strSavePath = string.Empty;
            objTrend.txtPath.Text = objTrend.strSavePath;
            // Runs after strSavePath and txtPath hold the restored path.
            objTrend.objFileHelper.FormTrendLogFileName();
            
            // Curve fields start after the path and log flag, and i2 advances only on a matching
            // control, mirroring the writer.
            int i2 = 2;
            string[] strTemp = null;
            // Scans the configured curve controls, as many as GetCurrentSettingsValues wrote.
            for (int curveCount = 1; curveCount <= objTrend.intConfigCurveCount; curveCount++)
            {
                foreach (Control con in objTrend.grpTrendConfig.Controls)
                {
                    if (con.Name == "trendValues" + curveCount.ToString(objTrend.objCurrentCultureInfo))
                    {
                        strTemp = strSettingData[i2++].Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
                        if (strTemp.Length > 0)
                        {
                            ParameterView view = (ParameterView)con;
                            // The flag was stored as 0 or 1, so it is read as an int first; any
                            // non-zero value becomes true.
                            view.SetCurrentSettings(Convert.ToBoolean(Convert.ToInt32(strTemp[0], objTrend.objCurrentCultureInfo), objTrend.objCurrentCultureInfo), Convert.ToInt32(strTemp[1], objTrend.objCurrentCultureInfo));
                        }
                    }
                }
            }
            
            // A string holding only the path leaves the checkbox unchanged.
            if(strSettingData.Length > 1)
                objTrend.chkLogToFile.Checked = Convert.ToBoolean(Convert.ToInt32(strSettingData[1], objTrend.objCurrentCultureInfo), objTrend.objCurrentCultureInfo);
            
        }

       

        /// <summary>
        /// Does nothing without an object name or when default settings are in use; when saved
        /// settings exist but filtered values are loaded, a message is shown instead of restoring
        /// them.
        /// </summary>
        internal void Checksettings()
        {
            if (string.IsNullOrEmpty(objTrend.strObjectNameTrend) == false)
            {
                
                objTrend.objTrendData.RegisterViewSettings(objTrend.strObjectNameTrend);
                if (objTrend.objTrendData.blnDefaultSettings == false && objTrend.objXMLloader.ArlFileredValues==null)
                {
                    SetCurrentSettingsValues();
                }
                else if (objTrend.objTrendData.blnDefaultSettings == false && objTrend.objXMLloader.ArlFileredValues != null)
                {
                       
                    objTrend.objDlg.DTGMessageBox(GetTextFromResource("DTGTREND_FILTER_SETTINGS"),
                                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                                                MessageBoxOptions.DefaultDesktopOnly, GetTextFromResource("Trend"), "",0);
                }
            }
        }
        #endregion
    }
}
