using DRAVEVIO.DTM500.Library;
using GALNOBEX.Src;
using System;
using System.Drawing;
using System.Windows.Forms;
using VerficationReport;

namespace CYVAREX.Src.Verification_Tools
{
	/// <summary>
	/// The pipe check report page: it works out the pipe check result, the deviation of the
	/// measured density from the density the check expects, and builds the pipe check report.
	/// </summary>
	public sealed class MeterPipeCheck_Report : UserControl, IView
	{
		private IAlwaysView _objAlwaysView;

		private Label lblResult;
		private Button btnGenerateReport;

		public MeterPipeCheck_Report()
		{
			InitializeComponent();
		}

		public ViewResult Destroy()
		{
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
			return ViewResult.ok;
		}

		public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
		{
			return ViewResult.ok;
		}

		/// <summary>
		/// Set reference to AlwaysView.
		/// </summary>
		internal void SetAlwaysViewObject(IAlwaysView alwaysView)
		{
			_objAlwaysView = alwaysView;
		}

		internal void RefreshStrings()
		{
			lblResult.Text = _objAlwaysView.LoadResString("DTM_METERPIPECHECK_RESULT");
		}

		/// <summary>
		/// The measured density against the empty pipe density (empty pipe method) or against the
		/// density of the fluid the operator entered (any other method), as a deviation in percent.
		/// </summary>
		private string PipeCheckResult()
		{
			var strEnum = DTMHelper.ObjSvItems.FncEnumFromDdm2String("ENUMCHECKMETHOD");
			bool blnEmptyPipe = DTGHelper.FncStringValFromEnmString(ref strEnum, DTMHelper.GetUIntObjectValue(DTMConstants.CHECKMETHOD, false)) == "EMPTYPIPE";
			float fltExpected = DTMHelper.GetFloatObjectValue(blnEmptyPipe ? DTMConstants.PRIMARYCALCS_SXDENSITYEMPTYPIPE : DTMConstants.DENSITYOFFLUID, false);
			float fltMeasured = DTMHelper.GetFloatObjectValue(DTMConstants.PRIMARYCALCS_SXDENSITY, true);
			string strDeviation = fltExpected == 0f ? "-" : ((fltMeasured - fltExpected) / fltExpected * 100f).ToString("0.00", _objAlwaysView.CurrentFrameCulture);
			return fltMeasured.ToString(_objAlwaysView.CurrentFrameCulture) + " kg/l (" + strDeviation + " %)";
		}

		private void btnGenerateReport_Click(object sender, EventArgs e)
		{
			MeterErosion_MonitorReport.UpdateReportInputs();
			VerficationReportControl.StrMeterPipeCheckResult = PipeCheckResult();
			new VerficationReportControl(false, true, false);
		}

		private void InitializeComponent()
		{
			this.lblResult = new Label();
			this.btnGenerateReport = MeterErosion_MonitorReport.NewReportButton("Generate report", 36, this.btnGenerateReport_Click);
			this.SuspendLayout();
			// 
			// lblResult
			// 
			this.lblResult.AutoSize = true;
			this.lblResult.Location = new Point(12, 12);
			this.lblResult.Text = "Pipe check result";
			// 
			// MeterPipeCheck_Report
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.lblResult);
			this.Controls.Add(this.btnGenerateReport);
			this.Name = "MeterPipeCheck_Report";
			this.Size = new Size(300, 80);
			this.ResumeLayout(false);
		}
	}
}
