using System;
using System.Drawing;
using System.Windows.Forms;
using VerficationReport;

namespace CYVAREX.Src.Verification_Tools
{
	/// <summary>
	/// The full report page: builds the detailed verification report with the identification,
	/// the device parameters, the diagnosis and the meter erosion monitor.
	/// </summary>
	public sealed class GenerateFullReport : UserControl
	{
		private Button btnGenerateReport;

		public GenerateFullReport()
		{
			InitializeComponent();
		}

		private void btnGenerateReport_Click(object sender, EventArgs e)
		{
			MeterErosion_MonitorReport.UpdateReportInputs();
			new VerficationReportControl(false, false, true);
		}

		private void InitializeComponent()
		{
			this.btnGenerateReport = MeterErosion_MonitorReport.NewReportButton("Generate full report", 12, this.btnGenerateReport_Click);
			this.SuspendLayout();
			// 
			// GenerateFullReport
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.btnGenerateReport);
			this.Name = "GenerateFullReport";
			this.Size = new Size(300, 60);
			this.ResumeLayout(false);
		}
	}
}
