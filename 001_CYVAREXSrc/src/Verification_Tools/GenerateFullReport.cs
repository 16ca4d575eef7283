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
		private System.ComponentModel.IContainer components = null;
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

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.btnGenerateReport = new Button();
			this.SuspendLayout();
			// 
			// btnGenerateReport
			// 
			this.btnGenerateReport.Location = new Point(12, 12);
			this.btnGenerateReport.Name = "btnGenerateReport";
			this.btnGenerateReport.Size = new Size(140, 25);
			this.btnGenerateReport.Text = "Generate full report";
			this.btnGenerateReport.Click += new EventHandler(this.btnGenerateReport_Click);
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
