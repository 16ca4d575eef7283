/*
 * Shows a dialog where the user picks a start and end time for a trend. The caller reads StartTime
 * and EndTime after the dialog closes with DialogResult.OK.
 */
using System;
using System.Windows.Forms;

using DRAVEVIO.DTM500.Library;

namespace Trend
{
    public partial class ChangeTime : Form
    {
        private IDlg objDlg = Dlg.GetInstance;
        /// <summary>
        /// Set only when OK is clicked; EndTime is then strictly later than StartTime.
        /// </summary>
        internal DateTime StartTime;
        internal DateTime EndTime;
        private Trend objTrend;
        
        /// <summary>
        /// Change time of History trend if time range is changed
        /// </summary>
        /// <param name="trend"></param>
        public ChangeTime(Trend trend)
        {            
            InitializeComponent();

            if (trend != null)
            {                
                objTrend = trend;
                this.lblStartTime.Text = objTrend.objHelper.GetTextFromResource("DTGTREND_START_TIME");
                this.lblEndTime.Text = objTrend.objHelper.GetTextFromResource("DTGTREND_END_TIME");

                // In history mode both pickers start at the same custom time, so the user must
                // move one of them before OK is accepted.
                if (objTrend.blnHistory == true)
                {
                    dtStartTime.Value = objTrend.objChartHelper.dtCustomTime;
                    dtEndTime.Value = objTrend.objChartHelper.dtCustomTime;
                }
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            StartTime = dtStartTime.Value;
            EndTime = dtEndTime.Value;

            // An equal or earlier end time is rejected with a message and the dialog stays open,
            // so no result is returned.
            if (EndTime <= StartTime)
            {
                objDlg.DTGMessageBox(objTrend.objHelper.GetTextFromResource("DTGTREND_DATE_RANGE"),
                                               MessageBoxButtons.OK,
                                               MessageBoxIcon.Asterisk,
                                               MessageBoxDefaultButton.Button1,
                                               MessageBoxOptions.DefaultDesktopOnly,
                                               objTrend.objHelper.GetTextFromResource("Trend"),
                                               "",
                                                0);
            }
            else
            {
                // The DialogResult must be set before Close so the caller sees OK rather than
                // Cancel.
                DialogResult = DialogResult.OK;
                this.Close();
            }
        }
    }
}
