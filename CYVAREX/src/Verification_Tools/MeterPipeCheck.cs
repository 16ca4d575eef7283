/*
 * Shows the meter pipe check page: a check method and fluid density that the operator edits, six
 * read-only sensor values, and a plot of density against frequency. SetAppletItemManagRef
 * registers the view at the six plotted items. Each change notice then only invalidates the plot,
 * and its Paint handler reads the values again and scales them into the plot area. The plot is
 * held in a static field that each new instance replaces, so the handler and RepaintPlot work on
 * the plot of the latest instance.
 */
using DRAVEVIO.DTM500.Library;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CYVAREX.Src.Verification_Tools
{
	/// <summary>
	/// The "Meter Pipe Check" page: the check method and the fluid density the operator enters,
	/// the sensor's empty and full pipe calibration values and the present frequency and density.
	/// The plot shows the density over the tube frequency for both calibration points and the
	/// present value; the pipe check report copies it.
	/// </summary>
	public sealed class MeterPipeCheck : UserControl, IView
	{
		private const string COMPONENT_NAME = "Meter Pipe Check";

		/// <summary>The plot that the pipe check report copies as a picture.</summary>
		public static Control xyPlotMeterPipeCheck;

		private GroupBox gbxSettings;
		private GroupBox gbxCalibration;
		private GroupBox gbxPlot;
		private DTGLblCmbUnit cboCheckMethod;
		private DTGLabelTextUnit txtDensityOfFluid;
		private DTGLabelTextUnit txtFrequencyEmptyPipe;
		private DTGLabelTextUnit txtFrequencyFullPipe;
		private DTGLabelTextUnit txtDensityEmptyPipe;
		private DTGLabelTextUnit txtDensityFullPipe;
		private DTGLabelTextUnit txtFrequencyCompensated;
		private DTGLabelTextUnit txtDensity;

		public MeterPipeCheck()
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
			// Every notice repaints, whatever item changed; the handle, shadow flag and state info
			// are not looked at.
			return RepaintPlot(this, xyPlotMeterPipeCheck);
		}

		public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
		{
			// These are the six items that the plot and the read-only fields show; the result is
			// notok if any one registration fails.
			return RegisterPlotItems(clsAppletItemManager, lViewHandle, DTMConstants.PRIMARYCALCS_SXFREQUENCYEMPTYPIPE, DTMConstants.PRIMARYCALCS_SXFREQUENCYFULLPIPE,
				DTMConstants.PRIMARYCALCS_SXDENSITYEMPTYPIPE, DTMConstants.PRIMARYCALCS_SXDENSITYFULLPIPE,
				DTMConstants.PRIMARYCALCS_SXFREQUENCYCOMPENSATED, DTMConstants.PRIMARYCALCS_SXDENSITY) ? ViewResult.ok : ViewResult.notok;
		}

		/// <summary>
		/// A plot reads its values when it paints, so any change of them only repaints it.
		/// </summary>
		internal static ViewResult RepaintPlot(Control view, Control plot)
		{
			if (view.InvokeRequired)
			{
				// From another thread the invalidate is queued onto the view's UI thread with
				// BeginInvoke, and the method returns at once without waiting for the repaint.
				view.BeginInvoke(new MethodInvoker(plot.Invalidate));
			}
			else
			{
				plot.Invalidate();
			}
			return ViewResult.ok;
		}

		/// <summary>
		/// Registers the view at the device values its plot shows; every one is tried.
		/// </summary>
		internal static bool RegisterPlotItems(IAppletItemManager clsAppletItemManager, int lViewHandle, params string[] strItems)
		{
			bool bRegister = true;
			// One ref handle is passed to every registration in turn, so each call sees the value
			// that the previous one left.
			int lChangedHandle = -1;
			foreach (string strItem in strItems)
			{
				// A failed item only clears the flag; the loop goes on, so the remaining items
				// still get registered. With no items the result is true.
				if (clsAppletItemManager.fncRegisterViewAtAppletItem(strItem, true, lViewHandle, ref lChangedHandle, 0, 0) != GeneralCodes.OK)
				{
					bRegister = false;
				}
			}
			return bRegister;
		}

		/// <summary>
		/// A white plot area that draws itself with the given handler.
		/// </summary>
		internal static Panel NewPlot(PaintEventHandler paint)
		{
			Panel plot = new Panel { BackColor = Color.White, Location = new Point(6, 19), Size = new Size(340, 150) };
			plot.Paint += paint;
			return plot;
		}

		/// <summary>
		/// Commits the fields the operator enters to the data set.
		/// </summary>
		internal void SaveItemsToDataSet()
		{
			// Only the fluid density is committed, since it is the one field that
			// InitializeComponent creates editable.
			txtDensityOfFluid.CommitParameterChange();
		}

		/// <summary>
		/// Draws the density over the frequency: the line through the empty and the full pipe
		/// calibration points, and the present value as a red point.
		/// </summary>
		private void xyPlotMeterPipeCheck_Paint(object sender, PaintEventArgs e)
		{
			var points = new[]
			{
				new PointF(DTMHelper.GetFloatObjectValue(DTMConstants.PRIMARYCALCS_SXFREQUENCYEMPTYPIPE, true), DTMHelper.GetFloatObjectValue(DTMConstants.PRIMARYCALCS_SXDENSITYEMPTYPIPE, true)),
				new PointF(DTMHelper.GetFloatObjectValue(DTMConstants.PRIMARYCALCS_SXFREQUENCYFULLPIPE, true), DTMHelper.GetFloatObjectValue(DTMConstants.PRIMARYCALCS_SXDENSITYFULLPIPE, true)),
				new PointF(DTMHelper.GetFloatObjectValue(DTMConstants.PRIMARYCALCS_SXFREQUENCYCOMPENSATED, true), DTMHelper.GetFloatObjectValue(DTMConstants.PRIMARYCALCS_SXDENSITY, true))
			};
			// The 40 px left margin keeps the kg/l label clear, and the 30 px cut in height leaves
			// room for the Hz label below; on the 340 by 150 plot the area is 290 by 120 from (40,
			// 10).
			Rectangle area = new Rectangle(40, 10, xyPlotMeterPipeCheck.Width - 50, xyPlotMeterPipeCheck.Height - 30);
			// The ranges are widened by 1 Hz and 0.1 kg/l on each side, so three equal values
			// still give a nonzero span to divide by.
			float minX = Math.Min(points[0].X, Math.Min(points[1].X, points[2].X)) - 1f;
			float maxX = Math.Max(points[0].X, Math.Max(points[1].X, points[2].X)) + 1f;
			float minY = Math.Min(points[0].Y, Math.Min(points[1].Y, points[2].Y)) - 0.1f;
			float maxY = Math.Max(points[0].Y, Math.Max(points[1].Y, points[2].Y)) + 0.1f;
			// Y is flipped because screen y grows downward. Example: frequencies 400, 405 and 410
			// give minX 399 and maxX 411, so 405 lands 6/12 of the way across, at x = 40 + 145 =
			// 185 on the default plot.
			Func<PointF, PointF> toScreen = p => new PointF(area.Left + (p.X - minX) / (maxX - minX) * area.Width, area.Bottom - (p.Y - minY) / (maxY - minY) * area.Height);

			e.Graphics.DrawRectangle(Pens.Black, area);
			e.Graphics.DrawString("Hz", Font, Brushes.Black, area.Right - 20, area.Bottom + 2);
			e.Graphics.DrawString("kg/l", Font, Brushes.Black, 2, area.Top);
			e.Graphics.DrawLine(Pens.Blue, toScreen(points[0]), toScreen(points[1]));
			for (int i = 0; i < points.Length; i++)
			{
				PointF p = toScreen(points[i]);
				// Each point is an 8 px circle centred on its value; index 2, the present
				// frequency and density, is red, and the two calibration points are blue.
				e.Graphics.FillEllipse(i == 2 ? Brushes.Red : Brushes.Blue, p.X - 4, p.Y - 4, 8, 8);
			}
		}

		/// <summary>
		/// The caption also serves as the label's text id; every field gets the same column layout
		/// and four decimal places, and callers give only its top and whether it is read-only.
		/// </summary>
		private static DTGLabelTextUnit NewField(string caption, string item, string unit, int top, bool readOnly)
		{
			return new DTGLabelTextUnit
			{
				CaptionLabel = caption,
				LabelTextId = caption,
				ObjectNameText = item,
				CaptionUnit = unit,
				UnitTextId = unit,
				ReadOnly = readOnly,
				Location = new Point(6, top),
				Size = new Size(357, 20),
				WidthLabel = 150,
				LeftText = 160,
				TextWidth = 130,
				LeftUnit = 296,
				WidthUnit = 60,
				SetPrecision = 4
			};
		}

		private void InitializeComponent()
		{
			this.gbxSettings = new GroupBox();
			this.gbxCalibration = new GroupBox();
			this.gbxPlot = new GroupBox();
			this.cboCheckMethod = new DTGLblCmbUnit();
			this.txtDensityOfFluid = NewField("Density of fluid", DTMConstants.DENSITYOFFLUID, "kg/l", 46, false);
			this.txtFrequencyEmptyPipe = NewField("Frequency empty pipe", DTMConstants.PRIMARYCALCS_SXFREQUENCYEMPTYPIPE, "Hz", 19, true);
			this.txtFrequencyFullPipe = NewField("Frequency full pipe", DTMConstants.PRIMARYCALCS_SXFREQUENCYFULLPIPE, "Hz", 43, true);
			this.txtDensityEmptyPipe = NewField("Density empty pipe", DTMConstants.PRIMARYCALCS_SXDENSITYEMPTYPIPE, "kg/l", 67, true);
			this.txtDensityFullPipe = NewField("Density full pipe", DTMConstants.PRIMARYCALCS_SXDENSITYFULLPIPE, "kg/l", 91, true);
			this.txtFrequencyCompensated = NewField("Frequency", DTMConstants.PRIMARYCALCS_SXFREQUENCYCOMPENSATED, "Hz", 115, true);
			this.txtDensity = NewField("Density", DTMConstants.PRIMARYCALCS_SXDENSITY, "kg/l", 139, true);
			xyPlotMeterPipeCheck = NewPlot(this.xyPlotMeterPipeCheck_Paint);
			this.SuspendLayout();
			// 
			// cboCheckMethod
			// 
			this.cboCheckMethod.CaptionLabel = "Check method";
			this.cboCheckMethod.LabelTextId = "DTM_METERPIPECHECK_SELECT_CHECK_METHOD";
			this.cboCheckMethod.ObjectNameCombo = DTMConstants.CHECKMETHOD;
			this.cboCheckMethod.Location = new Point(6, 19);
			this.cboCheckMethod.Size = new Size(357, 21);
			this.cboCheckMethod.WidthLabel = 150;
			this.cboCheckMethod.LeftCombo = 160;
			this.cboCheckMethod.ComboWidth = 130;
			this.cboCheckMethod.DropDownStyle = ComboBoxStyle.DropDownList;
			// 
			// gbxSettings
			// 
			this.gbxSettings.Controls.Add(this.cboCheckMethod);
			this.gbxSettings.Controls.Add(this.txtDensityOfFluid);
			this.gbxSettings.Location = new Point(12, 12);
			this.gbxSettings.Size = new Size(380, 76);
			this.gbxSettings.Text = COMPONENT_NAME;
			// 
			// gbxCalibration
			// 
			this.gbxCalibration.Controls.Add(this.txtFrequencyEmptyPipe);
			this.gbxCalibration.Controls.Add(this.txtFrequencyFullPipe);
			this.gbxCalibration.Controls.Add(this.txtDensityEmptyPipe);
			this.gbxCalibration.Controls.Add(this.txtDensityFullPipe);
			this.gbxCalibration.Controls.Add(this.txtFrequencyCompensated);
			this.gbxCalibration.Controls.Add(this.txtDensity);
			this.gbxCalibration.Location = new Point(12, 94);
			this.gbxCalibration.Size = new Size(380, 166);
			this.gbxCalibration.Text = "Sensor";
			// 
			// gbxPlot
			// 
			this.gbxPlot.Controls.Add(xyPlotMeterPipeCheck);
			this.gbxPlot.Location = new Point(12, 266);
			this.gbxPlot.Size = new Size(380, 178);
			this.gbxPlot.Text = "Density / frequency";
			// 
			// MeterPipeCheck
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.gbxSettings);
			this.Controls.Add(this.gbxCalibration);
			this.Controls.Add(this.gbxPlot);
			this.Name = "MeterPipeCheck";
			this.Size = new Size(420, 460);
			this.ResumeLayout(false);
		}
	}
}
