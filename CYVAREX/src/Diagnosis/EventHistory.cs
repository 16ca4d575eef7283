using System;
using System.Globalization;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using GALNOBEX.Src;

namespace CYVAREX.Src.Diagnosis
{
    ///<summary>
    /// Lists the entries of the device's event buffer: time stamp, event and condition
    ///</summary>
    public sealed class EventHistory : UserControl
    {
        #region Members

        /// <summary>
        /// Number of event buffer entries the device reports
        /// </summary>
        private const string SVD_EVENTBUFFER_ENTRIES = "EventBuffer_numberOfEntries";

        /// <summary>
        /// Prefixes of the per entry objects; the entry number (1 based) follows
        /// </summary>
        private const string SVD_EVENTBUFFER_TIMESTAMP = "EventBuffer_timeStamp_";
        private const string SVD_EVENTBUFFER_EVENT = "EventBuffer_event_";
        private const string SVD_EVENTBUFFER_CONDITION = "EventBuffer_condition_";

        /// <summary>
        /// Event history rows as the verification report reads them: time stamp, event, condition
        /// </summary>
        public static string[,] StrArrEventHistoryReport = new string[DTMConstants.EVENT_HISTORY_ROWS, DTMConstants.EVENT_HISTORY_TOTAL_COLUMNS];

        private IAlwaysView objAlwaysView;
        private DTGSVItems objSvItems;
        private IDlg objDlg;
        private ListView lvwEventHistory;
        private ColumnHeader colTimeStamp;
        private ColumnHeader colEvent;
        private ColumnHeader colCondition;
        private Button btnRefresh;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public EventHistory()
        {
            InitializeComponent();
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// Sets the always view object and listens for the end of the event buffer read
        /// </summary>
        /// <param name="alwaysView">IAlwaysView</param>
        internal void SetAlwaysViewObject(IAlwaysView alwaysView)
        {
            objAlwaysView = alwaysView;
            objAlwaysView.EventHistoryReadCompleted += new EventHandler<CustomEventArgs>(objAlwaysView_EventHistoryReadCompleted);
        }

        /// <summary>
        /// Sets the items and dialog objects
        /// </summary>
        /// <param name="svItems">DTGSVItems</param>
        /// <param name="dlg">IDlg</param>
        internal void SetItems(DTGSVItems svItems, IDlg dlg)
        {
            objSvItems = svItems;
            objDlg = dlg;
        }

        /// <summary>
        /// Reading the buffer is allowed unless the FDT lock is set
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
            colEvent.Text = objAlwaysView.LoadResString("DTM_EVENT_BUFFER");
            colCondition.Text = objAlwaysView.LoadResString("DTM_CONDITION");
            btnRefresh.Text = objAlwaysView.LoadResString("DTM_FROM_DEVICE");
        }

        /// <summary>
        /// Stops listening to the always view
        /// </summary>
        internal void CleanUP()
        {
            if (objAlwaysView != null)
            {
                objAlwaysView.EventHistoryReadCompleted -= new EventHandler<CustomEventArgs>(objAlwaysView_EventHistoryReadCompleted);
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Reads the event buffer each time the page is shown
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (Visible && objAlwaysView != null)
            {
                objAlwaysView.ForceSequence(Constants.SEQ_READ_EVENT_BUFFER);
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            objAlwaysView.ForceSequence(Constants.SEQ_READ_EVENT_BUFFER);
        }

        private void objAlwaysView_EventHistoryReadCompleted(object sender, CustomEventArgs e)
        {
            LoadEventHistory();
        }

        /// <summary>
        /// Lists the device's event buffer entries and fills the report rows from them
        /// </summary>
        private void LoadEventHistory()
        {
            int intEntries = Math.Min((int)DTMHelper.GetUIntObjectValue(SVD_EVENTBUFFER_ENTRIES, true), DTMConstants.EVENT_HISTORY_ROWS);
            StrArrEventHistoryReport = new string[DTMConstants.EVENT_HISTORY_ROWS, DTMConstants.EVENT_HISTORY_TOTAL_COLUMNS];
            lvwEventHistory.Items.Clear();
            for (int intIndex = 0; intIndex < intEntries; intIndex++)
            {
                string strNumber = (intIndex + 1).ToString(CultureInfo.InvariantCulture);
                StrArrEventHistoryReport[intIndex, DTMConstants.EVENT_HISTORY_TIMESTAMP] =
                    DTMHelper.GetUIntObjectValue(SVD_EVENTBUFFER_TIMESTAMP + strNumber, true).ToString(CultureInfo.CurrentCulture) + " h";
                StrArrEventHistoryReport[intIndex, DTMConstants.EVENT_HISTORY_EVENT] = DTMHelper.GetStringObjectValue(SVD_EVENTBUFFER_EVENT + strNumber, true);
                StrArrEventHistoryReport[intIndex, DTMConstants.EVENT_HISTORY_CONDITION] = DTMHelper.GetStringObjectValue(SVD_EVENTBUFFER_CONDITION + strNumber, true);

                ListViewItem lviEntry = new ListViewItem(StrArrEventHistoryReport[intIndex, DTMConstants.EVENT_HISTORY_TIMESTAMP]);
                lviEntry.SubItems.Add(StrArrEventHistoryReport[intIndex, DTMConstants.EVENT_HISTORY_EVENT]);
                lviEntry.SubItems.Add(StrArrEventHistoryReport[intIndex, DTMConstants.EVENT_HISTORY_CONDITION]);
                lvwEventHistory.Items.Add(lviEntry);
            }
        }

        private void InitializeComponent()
        {
            this.lvwEventHistory = new ListView();
            this.colTimeStamp = new ColumnHeader();
            this.colEvent = new ColumnHeader();
            this.colCondition = new ColumnHeader();
            this.btnRefresh = new Button();
            this.SuspendLayout();
            // 
            // lvwEventHistory
            // 
            this.lvwEventHistory.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lvwEventHistory.Columns.AddRange(new ColumnHeader[] { this.colTimeStamp, this.colEvent, this.colCondition });
            this.lvwEventHistory.FullRowSelect = true;
            this.lvwEventHistory.GridLines = true;
            this.lvwEventHistory.Location = new System.Drawing.Point(8, 8);
            this.lvwEventHistory.Name = "lvwEventHistory";
            this.lvwEventHistory.Size = new System.Drawing.Size(708, 350);
            this.lvwEventHistory.View = View.Details;
            this.colTimeStamp.Width = 120;
            this.colEvent.Width = 260;
            this.colCondition.Width = 300;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnRefresh.Location = new System.Drawing.Point(616, 366);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(100, 24);
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            // 
            // EventHistory
            // 
            this.Controls.Add(this.lvwEventHistory);
            this.Controls.Add(this.btnRefresh);
            this.Name = "EventHistory";
            this.Size = new System.Drawing.Size(724, 398);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
