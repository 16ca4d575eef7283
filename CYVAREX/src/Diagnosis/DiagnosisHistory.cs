using System;
using System.Collections;
using System.Globalization;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using GALNOBEX.Src;

namespace CYVAREX.Src.Diagnosis
{
    ///<summary>
    /// Lists the diagnosis conditions the device keeps in its alarm history, with time stamp,
    /// totalizer and alarm duration
    ///</summary>
    public sealed class DiagnosisHistory : UserControl
    {
        #region Members

        /// <summary>
        /// Prefixes of the per condition history objects; the condition's bit offset follows
        /// </summary>
        private const string SVD_ALARMHISTORY_TIMESTAMP = "alarmHistory_timeStamp_";
        private const string SVD_ALARMHISTORY_DURATION = "alarmHistory_duration_";
        private const string SVD_ALARMHISTORY_TOTALIZER = "alarmHistory_totalizer_";

        /// <summary>
        /// Diagnosis history rows as the verification report reads them: time stamp, alarm,
        /// possible cause, suggested action, totalizer, alarm duration
        /// </summary>
        public static string[,] StrArrDiagHistoryReport = new string[DTMConstants.DIAGNOSIS_HISTORY_ROWS, DTMConstants.DIAGNOSIS_HISTORY_TOTAL_COLUMNS];

        private IAlwaysView objAlwaysView;
        private IDlg objDlg;
        /// <summary>
        /// The overview's condition table (key: bit offset) and the current diagnosis bits
        /// </summary>
        private Hashtable htDiagData = new Hashtable();
        private ulong ulCurrentDiagnostics;
        private ListView lvwDiagnosisHistory;
        private ColumnHeader colTimeStamp;
        private ColumnHeader colAlarm;
        private ColumnHeader colPossibleCause;
        private ColumnHeader colSuggestedAction;
        private ColumnHeader colTotalizer;
        private ColumnHeader colAlarmDuration;
        private Button btnRefresh;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public DiagnosisHistory()
        {
            InitializeComponent();
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// Sets the always view object and listens for the end of the history read
        /// </summary>
        /// <param name="alwaysView">IAlwaysView</param>
        internal void SetAlwaysViewObject(IAlwaysView alwaysView)
        {
            objAlwaysView = alwaysView;
            objAlwaysView.HistoryReadCompleted += new EventHandler<CustomEventArgs>(objAlwaysView_HistoryReadCompleted);
        }

        /// <summary>
        /// Sets the dialog object
        /// </summary>
        /// <param name="dlg">IDlg</param>
        internal void SetDLG(IDlg dlg)
        {
            objDlg = dlg;
        }

        /// <summary>
        /// Takes the overview's condition table and current diagnosis bits
        /// </summary>
        /// <param name="diagData">Hashtable keyed by bit offset</param>
        /// <param name="currentDiagnostics">ulong</param>
        internal void SetDiagnosis(Hashtable diagData, ulong currentDiagnostics)
        {
            htDiagData = diagData;
            ulCurrentDiagnostics = currentDiagnostics;
        }

        /// <summary>
        /// Reading the history is allowed unless the FDT lock is set
        /// </summary>
        /// <param name="blnFdtLocked">bool</param>
        internal void ApplyUserAccess(bool blnFdtLocked)
        {
            btnRefresh.Enabled = !blnFdtLocked;
        }

        /// <summary>
        /// Refreshes the column and button texts
        /// </summary>
        internal void RefreshStrings()
        {
            colTimeStamp.Text = objAlwaysView.LoadResString("DTM_DIAG_TIMESTAMP");
            colAlarm.Text = objAlwaysView.LoadResString("FEX_AlarmDesc");
            colPossibleCause.Text = objAlwaysView.LoadResString("FEX_POSSCAUSE");
            colSuggestedAction.Text = objAlwaysView.LoadResString("DTM_DIAG_SUGG_ACT");
            colTotalizer.Text = objAlwaysView.LoadResString("DTM_TOTALIZER");
            colAlarmDuration.Text = objAlwaysView.LoadResString("DTM_ALARMDURATION");
            btnRefresh.Text = objAlwaysView.LoadResString("DTM_FROM_DEVICE");
        }

        /// <summary>
        /// Stops listening to the always view
        /// </summary>
        internal void CleanUP()
        {
            if (objAlwaysView != null)
            {
                objAlwaysView.HistoryReadCompleted -= new EventHandler<CustomEventArgs>(objAlwaysView_HistoryReadCompleted);
            }
        }

        /// <summary>
        /// Time stamp and alarm duration of a condition's last history entry
        /// </summary>
        /// <param name="intBitOffset">the condition's bit offset</param>
        /// <returns>time stamp and duration in operating hours</returns>
        public string GetTimeStampAndAlarmDuration(int intBitOffset)
        {
            string strBitOffset = intBitOffset.ToString(CultureInfo.InvariantCulture);
            return DTMHelper.GetUIntObjectValue(SVD_ALARMHISTORY_TIMESTAMP + strBitOffset, true).ToString(CultureInfo.CurrentCulture) + " h, " +
                DTMHelper.GetUIntObjectValue(SVD_ALARMHISTORY_DURATION + strBitOffset, true).ToString(CultureInfo.CurrentCulture) + " h";
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Reads the history each time the page is shown
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible && objAlwaysView != null)
            {
                objAlwaysView.ForceSequence(Constants.SEQ_READ_HISTORY);
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            objAlwaysView.ForceSequence(Constants.SEQ_READ_HISTORY);
        }

        private void objAlwaysView_HistoryReadCompleted(object sender, CustomEventArgs e)
        {
            LoadDiagnosisHistory();
        }

        /// <summary>
        /// Lists the conditions of the device's alarm history (newest first) and fills the
        /// report rows from them
        /// </summary>
        private void LoadDiagnosisHistory()
        {
            int[] arrintHistory = null;
            DTMHelper.GetItemOctetsValue(Constants.SVD_ALARMHISTORY, true, ref arrintHistory);
            int intEntries = arrintHistory == null ? 0 : Math.Min(arrintHistory.Length, DTMConstants.DIAGNOSIS_HISTORY_ROWS);
            StrArrDiagHistoryReport = new string[DTMConstants.DIAGNOSIS_HISTORY_ROWS, DTMConstants.DIAGNOSIS_HISTORY_TOTAL_COLUMNS];
            lvwDiagnosisHistory.Items.Clear();
            for (int intIndex = 0; intIndex < intEntries; intIndex++)
            {
                int intBitOffset = arrintHistory[intIndex];
                string strBitOffset = intBitOffset.ToString(CultureInfo.InvariantCulture);
                Hashtable htCondition = htDiagData != null && htDiagData.ContainsKey(intBitOffset) ? (Hashtable)htDiagData[intBitOffset] : new Hashtable();

                StrArrDiagHistoryReport[intIndex, DTMConstants.DIAGNOSIS_HISTORY_LABEL] =
                    DTMHelper.GetUIntObjectValue(SVD_ALARMHISTORY_TIMESTAMP + strBitOffset, true).ToString(CultureInfo.CurrentCulture) + " h";
                StrArrDiagHistoryReport[intIndex, DTMConstants.DIAGNOSIS_HISTORY_ALARMDESC] = LoadConditionString(htCondition, "Name", strBitOffset);
                StrArrDiagHistoryReport[intIndex, DTMConstants.DIAGNOSIS_HISTORY_POSSIBLE_CAUSE] = LoadConditionString(htCondition, "PossibleCause", string.Empty);
                StrArrDiagHistoryReport[intIndex, DTMConstants.DIAGNOSIS_HISTORY_SUGGESTED_ACTION] = LoadConditionString(htCondition, "SuggestedAction", string.Empty);
                StrArrDiagHistoryReport[intIndex, DTMConstants.DIAGNOSIS_HISTORY_TOTALIZER] =
                    DTMHelper.GetFloatObjectValue(SVD_ALARMHISTORY_TOTALIZER + strBitOffset, true).ToString(CultureInfo.CurrentCulture);
                StrArrDiagHistoryReport[intIndex, DTMConstants.DIAGNOSIS_HISTORY_ALARM_DURATION] =
                    DTMHelper.GetUIntObjectValue(SVD_ALARMHISTORY_DURATION + strBitOffset, true).ToString(CultureInfo.CurrentCulture) + " h";

                ListViewItem lviEntry = new ListViewItem(StrArrDiagHistoryReport[intIndex, 0]);
                for (int intColumn = 1; intColumn < DTMConstants.DIAGNOSIS_HISTORY_TOTAL_COLUMNS; intColumn++)
                {
                    lviEntry.SubItems.Add(StrArrDiagHistoryReport[intIndex, intColumn]);
                }
                // A condition that is still active is shown in bold
                if ((ulCurrentDiagnostics & (1UL << intBitOffset)) != 0)
                {
                    lviEntry.Font = new System.Drawing.Font(lvwDiagnosisHistory.Font, System.Drawing.FontStyle.Bold);
                }
                lvwDiagnosisHistory.Items.Add(lviEntry);
            }
        }

        /// <summary>
        /// Localized text of a condition's entry, or the default when the condition has none
        /// </summary>
        private string LoadConditionString(Hashtable htCondition, string strKey, string strDefault)
        {
            return htCondition.ContainsKey(strKey) ? objAlwaysView.LoadResString((string)htCondition[strKey]) : strDefault;
        }

        private void InitializeComponent()
        {
            this.lvwDiagnosisHistory = new ListView();
            this.colTimeStamp = new ColumnHeader();
            this.colAlarm = new ColumnHeader();
            this.colPossibleCause = new ColumnHeader();
            this.colSuggestedAction = new ColumnHeader();
            this.colTotalizer = new ColumnHeader();
            this.colAlarmDuration = new ColumnHeader();
            this.btnRefresh = new Button();
            this.SuspendLayout();
            // 
            // lvwDiagnosisHistory
            // 
            this.lvwDiagnosisHistory.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lvwDiagnosisHistory.Columns.AddRange(new ColumnHeader[] { this.colTimeStamp, this.colAlarm, this.colPossibleCause,
                this.colSuggestedAction, this.colTotalizer, this.colAlarmDuration });
            this.lvwDiagnosisHistory.FullRowSelect = true;
            this.lvwDiagnosisHistory.GridLines = true;
            this.lvwDiagnosisHistory.Location = new System.Drawing.Point(8, 8);
            this.lvwDiagnosisHistory.Name = "lvwDiagnosisHistory";
            this.lvwDiagnosisHistory.Size = new System.Drawing.Size(764, 340);
            this.lvwDiagnosisHistory.View = View.Details;
            this.colTimeStamp.Width = 90;
            this.colAlarm.Width = 150;
            this.colPossibleCause.Width = 180;
            this.colSuggestedAction.Width = 180;
            this.colTotalizer.Width = 70;
            this.colAlarmDuration.Width = 80;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnRefresh.Location = new System.Drawing.Point(672, 356);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(100, 24);
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            // 
            // DiagnosisHistory
            // 
            this.Controls.Add(this.lvwDiagnosisHistory);
            this.Controls.Add(this.btnRefresh);
            this.Name = "DiagnosisHistory";
            this.Size = new System.Drawing.Size(780, 387);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
