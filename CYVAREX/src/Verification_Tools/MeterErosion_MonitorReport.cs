using CYVAREX.Src.Diagnosis;
using DRAVEVIO.DTM500.Library;
using GALNOBEX.Src;
using System;
using System.Drawing;
using System.Windows.Forms;
using VerficationReport;

namespace CYVAREX.Src.Verification_Tools
{
	/// <summary>
	/// The "Report" page of the meter erosion monitor: the device health from the diagnosis
	/// overview, the diagnosis and event histories, and the plot of the driver current against
	/// its alarm level. "Generate report" builds the meter erosion verification report from them.
	/// </summary>
	public sealed class MeterErosion_MonitorReport : UserControl, IView
	{
		private const string COMPONENT_NAME = "Report";

		/// <summary>The plot that the erosion report copies as a picture.</summary>
		public static Control dtgxyPlot1;

		private IAlwaysView _objAlwaysView;
		private IAppletItemManager _objAppItemManager;
		private bool _blnOverviewRegistered;

		private GroupBox gbxHealthStatus;
		private GroupBox gbxDiagnosisHistory;
		private GroupBox gbxTrend;
		private Diagnosis_Overview_VerificationTools diagnosis_Overview1;
		private DiagnosisHistory diagnosisHistory1;
		private EventHistory eventHistory1;
		private Button btnGenerateReport;

		public MeterErosion_MonitorReport()
		{
			InitializeComponent();
		}

		public ViewResult Destroy()
		{
			if (_blnOverviewRegistered)
			{
				diagnosis_Overview1.UnregisterCyclicObjects();
				diagnosis_Overview1.CleanUp();
				diagnosisHistory1.CleanUP();
				eventHistory1.CleanUP();
				_objAppItemManager.fncUnRegisterView(diagnosis_Overview1);
				_blnOverviewRegistered = false;
			}
			return ViewResult.ok;
		}

		public ViewResult Hide()
		{
			return ViewResult.ok;
		}

		public ViewResult Show()
		{
			return ViewResult.ok;
		}

		public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
		{
			return MeterPipeCheck.RepaintPlot(this, dtgxyPlot1);
		}

		public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
		{
			_objAppItemManager = clsAppletItemManager;
			bool bRegister = MeterPipeCheck.RegisterPlotItems(clsAppletItemManager, lViewHandle, DTMConstants.PRIMARYCALCS_SXDRIVERCURRENTBASELINECALIBRATED,
				DTMConstants.PRIMARYCALCS_SXDRIVERCURRENTBASELINECALCULATED, DTMConstants.PRIMARYCALCS_SXDRIVERCURRENTMAXALARM);
			// The overview fills the diagnosis rows of the report; it needs the always view first.
			if (clsAppletItemManager.fncRegisterView(diagnosis_Overview1) != GeneralCodes.OK)
			{
				bRegister = false;
			}
			_blnOverviewRegistered = true;
			return bRegister ? ViewResult.ok : ViewResult.notok;
		}

		/// <summary>
		/// Set reference to AlwaysView.
		/// </summary>
		internal void SetAlwaysViewObject(IAlwaysView alwaysView)
		{
			_objAlwaysView = alwaysView;
			diagnosis_Overview1.SetAlwaysViewObject(alwaysView);
			diagnosisHistory1.SetAlwaysViewObject(alwaysView);
			eventHistory1.SetAlwaysViewObject(alwaysView);
		}

		internal void RefreshStrings()
		{
			gbxHealthStatus.Text = _objAlwaysView.LoadResString("DTM_METER_STATUS_SUMMARY");
			gbxTrend.Text = _objAlwaysView.LoadResString("DTM_METEREROSIONMONITOR");
			diagnosis_Overview1.RefreshStrings();
			diagnosisHistory1.RefreshStrings();
			eventHistory1.RefreshStrings();
		}

		/// <summary>
		/// Starts the overview's cyclic read of the device status, which rebuilds the health tree
		/// and the diagnosis rows of the report.
		/// </summary>
		internal void UpdateHealthStatus()
		{
			diagnosis_Overview1.RegisterCyclicobjects();
			diagnosis_Overview1.UpdateHealthTextAndStatusBar();
		}

		/// <summary>
		/// Reads the diagnosis history again with the overview's conditions, so that it names
		/// them, and hands the report its inputs.
		/// </summary>
		internal void UpdateDiagnosisHistory()
		{
			diagnosisHistory1.SetDiagnosis(diagnosis_Overview1.GetDiagData, diagnosis_Overview1.GetCurrentDiagnostics);
			_objAlwaysView.ForceSequence(GALNOBEX.Src.Constants.SEQ_READ_HISTORY);
			UpdateReportInputs();
		}

		/// <summary>
		/// Hands the report the row counts of both histories and the erosion tolerance level; each
		/// report page calls this before it builds its report.
		/// </summary>
		internal static void UpdateReportInputs()
		{
			VerficationReportControl.IntDiagHistoryRowCount = CountRows(DiagnosisHistory.StrArrDiagHistoryReport);
			VerficationReportControl.IntEventHistoryRowCount = CountRows(EventHistory.StrArrEventHistoryReport);
			VerficationReportControl.StrMeterErosionTolerenceLevel = DTMHelper.GetFloatObjectValue(DTMConstants.PRIMARYCALCS_SXDRIVERCURRENTMAXALARM, false) + " %";
		}

		/// <summary>
		/// The "Generate report" button of a report page.
		/// </summary>
		internal static Button NewReportButton(string text, int top, EventHandler click)
		{
			Button button = new Button { Location = new Point(12, top), Name = "btnGenerateReport", Size = new Size(140, 25), Text = text };
			button.Click += click;
			return button;
		}

		/// <summary>
		/// The filled rows of a history: they come first, up to the first row without an entry.
		/// </summary>
		private static int CountRows(string[,] strArrHistory)
		{
			int intRows = 0;
			while (strArrHistory != null && intRows < strArrHistory.GetLength(0) && !string.IsNullOrEmpty(strArrHistory[intRows, 0]))
			{
				intRows++;
			}
			return intRows;
		}

		/// <summary>
		/// The overview has rebuilt the health tree: the report's meter status follows its alarm
		/// counts, and the time the driver current exceeded its threshold.
		/// </summary>
		private void diagnosis_Overview1_UpdateMeterStatusSummary(object sender, CustomEventArgs e)
		{
			VerficationReportControl.StrMeterErosionThresholdTime = diagnosis_Overview1.AlarmDuration;
			if (diagnosis_Overview1.FailureAlarmCount > 0)
			{
				VerficationReportControl.StrMeterErosionStatus = _objAlwaysView.LoadResString("DTM_NAMUR_FAILURE");
			}
			else if (diagnosis_Overview1.OutOfSpecificationCount > 0)
			{
				VerficationReportControl.StrMeterErosionStatus = _objAlwaysView.LoadResString("DTM_NAMUR_OUT_OF_SPECIFICATION");
			}
			else
			{
				VerficationReportControl.StrMeterErosionStatus = _objAlwaysView.LoadResString("DTM_NAMUR_OK");
			}
		}

		private void btnGenerateReport_Click(object sender, EventArgs e)
		{
			UpdateDiagnosisHistory();
			new VerficationReportControl(true, false, false);
		}

		/// <summary>
		/// Draws the calibrated baseline of the driver current, the alarm level the tolerance puts
		/// above it, and the present baseline as a bar.
		/// </summary>
		private void dtgxyPlot1_Paint(object sender, PaintEventArgs e)
		{
			float fltCalibrated = DTMHelper.GetFloatObjectValue(DTMConstants.PRIMARYCALCS_SXDRIVERCURRENTBASELINECALIBRATED, true);
			float fltCalculated = DTMHelper.GetFloatObjectValue(DTMConstants.PRIMARYCALCS_SXDRIVERCURRENTBASELINECALCULATED, true);
			float fltAlarm = fltCalibrated * (1f + DTMHelper.GetFloatObjectValue(DTMConstants.PRIMARYCALCS_SXDRIVERCURRENTMAXALARM, true) / 100f);
			float fltMax = Math.Max(fltAlarm, fltCalculated) * 1.2f;
			if (fltMax <= 0f)
			{
				fltMax = 1f;
			}
			Rectangle area = new Rectangle(40, 10, dtgxyPlot1.Width - 50, dtgxyPlot1.Height - 30);
			Func<float, float> toScreen = v => area.Bottom - v / fltMax * area.Height;

			e.Graphics.DrawRectangle(Pens.Black, area);
			e.Graphics.DrawString("mA", Font, Brushes.Black, 2, area.Top);
			e.Graphics.FillRectangle(Brushes.SteelBlue, area.Left + area.Width / 3, toScreen(fltCalculated), area.Width / 3, area.Bottom - toScreen(fltCalculated));
			e.Graphics.DrawLine(Pens.Green, area.Left, toScreen(fltCalibrated), area.Right, toScreen(fltCalibrated));
			e.Graphics.DrawLine(Pens.Red, area.Left, toScreen(fltAlarm), area.Right, toScreen(fltAlarm));
		}

		private void InitializeComponent()
		{
			this.gbxHealthStatus = new GroupBox();
			this.gbxDiagnosisHistory = new GroupBox();
			this.gbxTrend = new GroupBox();
			this.diagnosis_Overview1 = new Diagnosis_Overview_VerificationTools();
			this.diagnosisHistory1 = new DiagnosisHistory();
			this.eventHistory1 = new EventHistory();
			this.btnGenerateReport = NewReportButton("Generate report", 8, this.btnGenerateReport_Click);
			dtgxyPlot1 = MeterPipeCheck.NewPlot(this.dtgxyPlot1_Paint);
			this.SuspendLayout();
			// 
			// diagnosis_Overview1
			// 
			this.diagnosis_Overview1.Dock = DockStyle.Fill;
			this.diagnosis_Overview1.Name = "diagnosis_Overview1";
			this.diagnosis_Overview1.UpdateMeterStatusSummary += new EventHandler<CustomEventArgs>(this.diagnosis_Overview1_UpdateMeterStatusSummary);
			// 
			// gbxHealthStatus
			// 
			this.gbxHealthStatus.Controls.Add(this.diagnosis_Overview1);
			this.gbxHealthStatus.Location = new Point(12, 40);
			this.gbxHealthStatus.Size = new Size(700, 250);
			this.gbxHealthStatus.Text = "Meter status";
			// 
			// diagnosisHistory1
			// 
			this.diagnosisHistory1.Dock = DockStyle.Left;
			this.diagnosisHistory1.Name = "diagnosisHistory1";
			this.diagnosisHistory1.Width = 420;
			// 
			// eventHistory1
			// 
			this.eventHistory1.Dock = DockStyle.Fill;
			this.eventHistory1.Name = "eventHistory1";
			// 
			// gbxDiagnosisHistory
			// 
			this.gbxDiagnosisHistory.Controls.Add(this.eventHistory1);
			this.gbxDiagnosisHistory.Controls.Add(this.diagnosisHistory1);
			this.gbxDiagnosisHistory.Location = new Point(12, 296);
			this.gbxDiagnosisHistory.Size = new Size(700, 160);
			this.gbxDiagnosisHistory.Text = "Diagnosis History";
			// 
			// gbxTrend
			// 
			this.gbxTrend.Controls.Add(dtgxyPlot1);
			this.gbxTrend.Location = new Point(12, 462);
			this.gbxTrend.Size = new Size(380, 178);
			this.gbxTrend.Text = "Meter Erosion Monitor";
			// 
			// MeterErosion_MonitorReport
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.gbxHealthStatus);
			this.Controls.Add(this.gbxDiagnosisHistory);
			this.Controls.Add(this.gbxTrend);
			this.Controls.Add(this.btnGenerateReport);
			this.Name = "MeterErosion_MonitorReport";
			this.Size = new Size(720, 650);
			this.ResumeLayout(false);
		}
	}
}
