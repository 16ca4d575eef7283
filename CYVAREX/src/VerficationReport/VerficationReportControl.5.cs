/*
 * Builds parts of a verification report PDF with Syncfusion light tables: a customer and site
 * header table, a bordered snapshot of an on-screen trend chart, and status tables for the meter
 * erosion monitor and the pipe check. Each table gets a string[,] data source, a row-layout
 * handler that sets fonts, white cell borders and alignment, and a cell-layout handler that
 * records the tallest cell seen per row in a shared float array. Both status tables are placed
 * below the trend grid by adding the first 20 entries of _fltArrMaxValTableTrend to the Y they are
 * given. That array is filled by the trend grid's cell handler, so the trend grid has to be laid
 * out before either status method runs. Only the erosion status method starts a new page when its
 * position runs past the page.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using CYVAREX.Src;
using CYVAREX.Src.Verification_Tools;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Graphics;
using Syncfusion.Pdf.Tables;


namespace VerficationReport
{
	/// <summary>
	/// taking care of creating the report from the panel
	/// </summary>
	public partial class VerficationReportControl : UserControl
	{
		#region Activities

		#region Private Functions

		/// <summary>
		/// Set the bounds for the trend tables
		/// </summary>
		/// <param name="sender">The object/sender that generates the event</param>
		/// <param name="args">Additional Event Arguments</param>
		private void ObjPdfGridTrendConductivityBeginCellLayout(object sender, BeginCellLayoutEventArgs args)
		{
			// The height of the cell being laid out; it is compared against the stored height for
			// this row.
			var fltCellHeight = args.Bounds.Height;
			// Rows 0 to 17 keep the largest cell height seen, so row 3 with cells of 12 and then 9
			// stays at 12. Any other row index takes the height of the last cell laid out.
			switch (args.RowIndex)
			{
				case 0:
					if (fltCellHeight > _fltArrMaxValTableTrend[args.RowIndex])
					{
						_fltArrMaxValTableTrend[args.RowIndex] = fltCellHeight;
					}
					break;
				case 1:
					if (fltCellHeight > _fltArrMaxValTableTrend[args.RowIndex])
					{
						_fltArrMaxValTableTrend[args.RowIndex] = fltCellHeight;
					}
					break;
				case 2:
					if (fltCellHeight > _fltArrMaxValTableTrend[args.RowIndex])
					{
						_fltArrMaxValTableTrend[args.RowIndex] = fltCellHeight;
					}
					break;
				case 3:
					if (fltCellHeight > _fltArrMaxValTableTrend[args.RowIndex])
					{
						_fltArrMaxValTableTrend[args.RowIndex] = fltCellHeight;
					}
					break;
				case 4:
					if (fltCellHeight > _fltArrMaxValTableTrend[args.RowIndex])
					{
						_fltArrMaxValTableTrend[args.RowIndex] = fltCellHeight;
					}
					break;
				case 5:
					if (fltCellHeight > _fltArrMaxValTableTrend[args.RowIndex])
					{
						_fltArrMaxValTableTrend[args.RowIndex] = fltCellHeight;
					}
					break;
				case 6:
					if (fltCellHeight > _fltArrMaxValTableTrend[args.RowIndex])
					{
						_fltArrMaxValTableTrend[args.RowIndex] = fltCellHeight;
					}
					break;
				case 7:
					if (fltCellHeight > _fltArrMaxValTableTrend[args.RowIndex])
					{
						_fltArrMaxValTableTrend[args.RowIndex] = fltCellHeight;
					}
					break;
				case 8:
					if (fltCellHeight > _fltArrMaxValTableTrend[args.RowIndex])
					{
						_fltArrMaxValTableTrend[args.RowIndex] = fltCellHeight;
					}
					break;
				case 9:
					if (fltCellHeight > _fltArrMaxValTableTrend[args.RowIndex])
					{
						_fltArrMaxValTableTrend[args.RowIndex] = fltCellHeight;
					}
					break;
				case 10:
					if (fltCellHeight > _fltArrMaxValTableTrend[args.RowIndex])
					{
						_fltArrMaxValTableTrend[args.RowIndex] = fltCellHeight;
					}
					break;
				case 11:
					if (fltCellHeight > _fltArrMaxValTableTrend[args.RowIndex])
					{
						_fltArrMaxValTableTrend[args.RowIndex] = fltCellHeight;
					}
					break;
				case 12:
					if (fltCellHeight > _fltArrMaxValTableTrend[args.RowIndex])
					{
						_fltArrMaxValTableTrend[args.RowIndex] = fltCellHeight;
					}
					break;
				case 13:
					if (fltCellHeight > _fltArrMaxValTableTrend[args.RowIndex])
					{
						_fltArrMaxValTableTrend[args.RowIndex] = fltCellHeight;
					}
					break;
				case 14:
					if (fltCellHeight > _fltArrMaxValTableTrend[args.RowIndex])
					{
						_fltArrMaxValTableTrend[args.RowIndex] = fltCellHeight;
					}
					break;
				case 15:
					if (fltCellHeight > _fltArrMaxValTableTrend[args.RowIndex])
					{
						_fltArrMaxValTableTrend[args.RowIndex] = fltCellHeight;
					}
					break;
				case 16:
					if (fltCellHeight > _fltArrMaxValTableTrend[args.RowIndex])
					{
						_fltArrMaxValTableTrend[args.RowIndex] = fltCellHeight;
					}
					break;
				case 17:
					if (fltCellHeight > _fltArrMaxValTableTrend[args.RowIndex])
					{
						_fltArrMaxValTableTrend[args.RowIndex] = fltCellHeight;
					}
					break;
				default:
					// No max comparison here, so for these rows the last cell in the row decides
					// the stored height.
					_fltArrMaxValTableTrend[args.RowIndex] = fltCellHeight;
					break;
			}
		}
		
		/// <summary>
		/// Set the rowlayout with the correct styling
		/// </summary>
		/// <param name="sender">The object/sender that generates the event</param>
		/// <param name="args">Additional Event Arguments</param>
		private void ObjPdfGridTrendConductivityBeginRowLayout(object sender, BeginRowLayoutEventArgs args)
		{
			// Two fonts: Helvetica 8 bold for the chart-name heading row and Helvetica 6 for the
			// data rows.
			var objPdfFont = new PdfStandardFont(PdfFontFamily.Helvetica, 6);
			var dodPdfFont = new PdfStandardFont(PdfFontFamily.Helvetica, 8, PdfFontStyle.Bold);
			
			var objCellStyle = new PdfCellStyle();
			objCellStyle.Font = objPdfFont;
			// A white border pen hides the inner cell borders; the black table border is set on
			// the table style.
			var objPen = new PdfPen(new PdfColor(Color.White));
			objCellStyle.BorderPen = objPen;

			// Row 0 is the heading row with a gray background; cases 1 and default give the same
			// plain style.
			switch (args.RowIndex)
			{
				case 0:
					// chartname heading
					objCellStyle.BackgroundBrush = new PdfSolidBrush(new PdfColor(Color.Gray));
					objCellStyle.Font = dodPdfFont;
					break;
				case 1:
					objCellStyle.Font = objPdfFont;
					break;
				default:
					objCellStyle.Font = objPdfFont;
					break;
			}
			
			// Each trend row is at least 10 points tall, even when the text is shorter.
			args.MinimalHeight = 10f;
			var objStringFormat = new PdfStringFormat(PdfTextAlignment.Left, PdfVerticalAlignment.Middle);

			objCellStyle.StringFormat = objStringFormat;
			args.CellStyle = objCellStyle;
		}

		private void DrawRectangleAndDrawLinesForTrend(string reportName)
		{
			// Picks the chart by comparing reportName with localized resource strings, so the
			// caller has to pass the same localized names. Any other name draws nothing, although
			// _objGraphics is still set from _objPage.
			var objPen = new PdfPen(Color.Black) {Color = Color.Black};
			_objGraphics = _objPage.Graphics;
			if (reportName == DTMHelper.ObjAlwaysView.LoadResString("DTM_METEREROSIONMONITOR"))
			{
				// The frame is 360x170 at x=30, starting 22 points below the stored trend Y.
				var objRectangle = new RectangleF(30f, _fltMeterErosionMonitorTrendYLoc + 22f, 360f, 170f);

				_objGraphics.DrawRectangle(objPen, objRectangle);
				// The image is placed 10 points inside the frame horizontally (40..380 within
				// 30..390) and sits from Y+30 to Y+180, inside the frame's Y+22 to Y+192.
				var objPointF = new PointF(40f, _fltMeterErosionMonitorTrendYLoc + 30f);
				// Captures the chart control as it looks on screen and embeds the bitmap in the
				// PDF.
				PdfImage image1 = new PdfBitmap(DrawImg(MeterErosion_MonitorReport.dtgxyPlot1));
				var sizeRect = new SizeF(340f, 150f);
				// DrawImage scales the bitmap to 340x150 whatever the control's pixel size is.
				_objGraphics.DrawImage(image1, objPointF, sizeRect);
				return;
			}
			if (reportName == DTMHelper.ObjAlwaysView.LoadResString("DTM_METERPIPECHECK"))
			{
				var objRectangle = new RectangleF(30f, _fltMeterPipeCheckTrendYLoc + 22f, 360f, 170f);

				_objGraphics.DrawRectangle(objPen, objRectangle);
				var objPointF = new PointF(40f, _fltMeterPipeCheckTrendYLoc + 30f);
				PdfImage image1 = new PdfBitmap(DrawImg(MeterPipeCheck.xyPlotMeterPipeCheck));
				var sizeRect = new SizeF(340f, 150f);
				_objGraphics.DrawImage(image1, objPointF, sizeRect);
				return;
			}
		}

		private Bitmap DrawImg(Control control)
		{
			control.CreateGraphics();
			// The bitmap matches the control's current size, so a resized control gives an image
			// of a different resolution, which is still scaled to the fixed PDF size.
			var printscreen = new Bitmap(control.Width, control.Height);
			// DrawToBitmap paints the control and its children into the bitmap.
			control.DrawToBitmap(printscreen, new Rectangle(0, 0, control.Width, control.Height));

			return printscreen;
		}

		/// <summary>
		/// Draws the erosion monitor status table under the trend grid and returns the top Y it was
		/// drawn at, not its bottom edge.
		/// </summary>
		private float DisplayMeterErosionMonitorStatus(float fltYLoc)
		{
			var objPdfGridMeterErosionMonitorStatus = new PdfLightTable();

			// Four rows by two columns. Row 0 is the heading and row 3 is the meter status summary
			// with StrMeterErosionStatus; rows 1 and 2 are not filled here.
			var dobjMeterErosionMonitorStatusTable = new string[4, 2];
			
			dobjMeterErosionMonitorStatusTable[0, 0] = " " + DTMHelper.ObjAlwaysView.LoadResString("DTM_METEREROSIONMONITOR_STATUS_SUMMARY");
			dobjMeterErosionMonitorStatusTable[0, 1] = " ";
		
			dobjMeterErosionMonitorStatusTable[3, 0] = " " + DTMHelper.ObjAlwaysView.LoadResString("DTM_METER_STATUS_SUMMARY");
			dobjMeterErosionMonitorStatusTable[3, 1] = StrMeterErosionStatus;
			
			objPdfGridMeterErosionMonitorStatus.DataSource = dobjMeterErosionMonitorStatusTable;
			// Handlers are attached before Draw so that styling and height tracking apply while
			// the table is laid out.
			objPdfGridMeterErosionMonitorStatus.BeginRowLayout += ObjPdfDisplayMeterErosionMonitorStatusBeginRowLayout;
			objPdfGridMeterErosionMonitorStatus.BeginCellLayout += ObjPdfDisplayMeterErosionMonitorStatusBeginCellLayout;
			objPdfGridMeterErosionMonitorStatus.Style.BorderPen = new PdfPen(new PdfColor(Color.Black));
			
			// Starts on the last page of the document, which is where the preceding content ended.
			var page = _objPdfDoc.Pages[_objPdfDoc.Pages.Count - 1];
			{
				// Places the table 100 points below fltYLoc, plus the sum of recorded trend row
				// heights.
				_fltMeterErosionMonitorStatusTableYLoc = fltYLoc + 100f;

				// Reads 20 entries, so _fltArrMaxValTableTrend has to hold at least 20 values.
				for (var intTemp = 0; intTemp < 20; intTemp++)
				{
					_fltMeterErosionMonitorStatusTableYLoc += _fltArrMaxValTableTrend[intTemp];
				}
				try
				{
					float fltbalancespace;
					// A negative balance means the computed Y falls past the bottom of the page's
					// client area.
					fltbalancespace = page.GetClientSize().Height - _fltMeterErosionMonitorStatusTableYLoc;
					if (fltbalancespace < 0)
					{
						// On overflow a new page is added and the table goes on it at a Y equal to
						// the overflow. For example, a client height of 780 and a Y of 820 give a
						// balance of -40, so the table is drawn at Y 40 on the new page.
						_objPdfDoc.Pages.Add();
						page = _objPdfDoc.Pages[_objPdfDoc.Pages.Count - 1];
						fltbalancespace *= -1;
						_fltMeterErosionMonitorStatusTableYLoc = fltbalancespace;
					}
					// Drawn at x=10 with a width of client width minus 25, which leaves 15 points
					// on the right.
					objPdfGridMeterErosionMonitorStatus.Draw(page, 10f, _fltMeterErosionMonitorStatusTableYLoc, page.Graphics.ClientSize.Width - 25f);
				}
				catch (Exception)
				{
					// ignored
				}
			}

			// The returned value is the adjusted Y, on the new page if one was added.
			return _fltMeterErosionMonitorStatusTableYLoc;
		}

		/// <summary>
		/// Set the Row and Font style for the PDFGrid
		/// </summary>
		/// <param name="sender">The object/sender that generates the event</param>
		/// <param name="args">Additional Event Arguments</param>
		private void ObjPdfDisplayMeterErosionMonitorStatusBeginRowLayout(object sender, BeginRowLayoutEventArgs args)
		{
			// Three fonts: 6 for plain rows, 8 bold for the heading, and 16 bold for the rows that
			// show status values.
			var objPdfFont = new PdfStandardFont(PdfFontFamily.Helvetica, 6f);
			var objPdfFontStatus = new PdfStandardFont(PdfFontFamily.Helvetica, 16f, PdfFontStyle.Bold);
			var ddodPdfFontS = new PdfStandardFont(PdfFontFamily.Helvetica, 8f, PdfFontStyle.Bold);

			var objCellStyle = new PdfCellStyle();
			var objPen = new PdfPen(new PdfColor(Color.White));
			var dodBackGroundBrush = new PdfSolidBrush(new PdfColor(Color.Gray));

			// A minimal height of 0 lets each row shrink to its text height.
			args.MinimalHeight = 0;

			switch (args.RowIndex)
			{
				// Row 0 is the gray heading row, and rows 2 to 4 use the large bold font. The
				// table has four rows (0 to 3), so case 4 does not occur for it.
				case 0:
					objCellStyle.BackgroundBrush = dodBackGroundBrush;
					objCellStyle.Font = ddodPdfFontS;
					break;
				case 2:
				case 3:
				case 4:
					objCellStyle.Font = objPdfFontStatus;
					break;
				default:
					objCellStyle.Font = objPdfFont;
					break;
			}
			objCellStyle.BorderPen = objPen;
			// Status table text is centred, unlike the left-aligned trend grid.
			var objStringFormat = new PdfStringFormat(PdfTextAlignment.Center, PdfVerticalAlignment.Middle);

			objCellStyle.StringFormat = objStringFormat;
			args.CellStyle = objCellStyle;
		}

		/// <summary>
		/// set the bounds for the status tables
		/// </summary>
		/// <param name="sender">The object/sender that generates the event</param>
		/// <param name="args">Additional Event Arguments</param>
		private void ObjPdfDisplayMeterErosionMonitorStatusBeginCellLayout(object sender, BeginCellLayoutEventArgs args)
		{
			// Same height tracking as the trend handler but into
			// _fltArrMaxValTableMeterErosionMonitorStatus. Rows 0 to 5 keep the maximum, and other
			// rows keep the last cell's height.
			var fltCellHeight = args.Bounds.Height;
			switch (args.RowIndex)
			{
				case 0:
					if (fltCellHeight > _fltArrMaxValTableMeterErosionMonitorStatus[args.RowIndex])
					{
						_fltArrMaxValTableMeterErosionMonitorStatus[args.RowIndex] = fltCellHeight;
					}
					break;
				case 1:
					if (fltCellHeight > _fltArrMaxValTableMeterErosionMonitorStatus[args.RowIndex])
					{
						_fltArrMaxValTableMeterErosionMonitorStatus[args.RowIndex] = fltCellHeight;
					}
					break;
				case 2:
					if (fltCellHeight > _fltArrMaxValTableMeterErosionMonitorStatus[args.RowIndex])
					{
						_fltArrMaxValTableMeterErosionMonitorStatus[args.RowIndex] = fltCellHeight;
					}
					break;
				case 3:
					if (fltCellHeight > _fltArrMaxValTableMeterErosionMonitorStatus[args.RowIndex])
					{
						_fltArrMaxValTableMeterErosionMonitorStatus[args.RowIndex] = fltCellHeight;
					}
					break;
				case 4:
					if (fltCellHeight > _fltArrMaxValTableMeterErosionMonitorStatus[args.RowIndex])
					{
						_fltArrMaxValTableMeterErosionMonitorStatus[args.RowIndex] = fltCellHeight;
					}
					break;
				case 5:
					if (fltCellHeight > _fltArrMaxValTableMeterErosionMonitorStatus[args.RowIndex])
					{
						_fltArrMaxValTableMeterErosionMonitorStatus[args.RowIndex] = fltCellHeight;
					}
					break;
				default:
					_fltArrMaxValTableMeterErosionMonitorStatus[args.RowIndex] = fltCellHeight;
					break;
			}
		}

		/// <summary>
		/// Draws the pipe check status table under the trend grid and returns the top Y it was
		/// drawn at.
		/// </summary>
		private float DisplayPipeCheckStatus(float fltYLoc)
		{
			var objPdfGridPipeCheckStatus = new PdfLightTable();

			var dobjMeterPipeCheckStatusTable = new string[4, 2];

			dobjMeterPipeCheckStatusTable[0, 0] = " " + DTMHelper.ObjAlwaysView.LoadResString("DTM_METERPIPECHECK_STATUS_SUMMARY");
			dobjMeterPipeCheckStatusTable[0, 1] = " ";

			// Gets the enumeration definition that maps CheckMethod values to resource keys.
			var strEMValue = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUMCHECKMETHOD");

			dobjMeterPipeCheckStatusTable[1, 0] = " " + DTMHelper.ObjAlwaysView.LoadResString("DTM_METERPIPECHECK_SELECT_CHECK_METHOD");
			// The numeric CheckMethod value is turned into a resource key through the enumeration
			// string and then localized for display.
			dobjMeterPipeCheckStatusTable[1, 1] = " " + DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref strEMValue, DTMHelper.GetUIntObjectValue("CheckMethod", false)));
			// Decides the layout by comparing localized text. For the empty pipe method the result
			// goes in row 2 and row 3 is blank; for other methods the fluid density fills row 2
			// and the result moves to row 3.
			if (DTMHelper.ObjAlwaysView.LoadResString(DTGHelper.FncStringValFromEnmString(ref strEMValue, DTMHelper.GetUIntObjectValue("CheckMethod", false))) == DTMHelper.ObjAlwaysView.LoadResString("EMPTYPIPE"))
			{
				dobjMeterPipeCheckStatusTable[2, 0] = " " + DTMHelper.ObjAlwaysView.LoadResString("DTM_METERPIPECHECK_RESULT");
				dobjMeterPipeCheckStatusTable[2, 1] = " " + StrMeterPipeCheckResult;
				dobjMeterPipeCheckStatusTable[3, 0] = " ";
				dobjMeterPipeCheckStatusTable[3, 1] = " ";
			}
			else
			{
				dobjMeterPipeCheckStatusTable[2, 0] = " " + DTMHelper.ObjAlwaysView.LoadResString("DTM_METERPIPECHECK_DENSITY_OF_FLUID");
				// The density float is turned into text by string concatenation, with no fixed
				// number format.
				dobjMeterPipeCheckStatusTable[2, 1] = " " + DTMHelper.GetFloatObjectValue("DensityOfFluid", false);
				dobjMeterPipeCheckStatusTable[3, 0] = " " + DTMHelper.ObjAlwaysView.LoadResString("DTM_METERPIPECHECK_RESULT");
				dobjMeterPipeCheckStatusTable[3, 1] = " " + StrMeterPipeCheckResult;
			}

			objPdfGridPipeCheckStatus.DataSource = dobjMeterPipeCheckStatusTable;
			objPdfGridPipeCheckStatus.BeginRowLayout += ObjPdfDisplayMeterPipeCheckBeginRowLayout;
			objPdfGridPipeCheckStatus.BeginCellLayout += ObjPdfDisplayMeterPipeCheckBeginCellLayout;
			objPdfGridPipeCheckStatus.Style.BorderPen = new PdfPen(new PdfColor(Color.Black));

			var page = _objPdfDoc.Pages[_objPdfDoc.Pages.Count - 1];

			// Only 5 points of gap here, compared with 100 in the erosion status table, again plus
			// the summed trend row heights.
			_fltMeterPipeCheckTableYLoc = fltYLoc + 5f;

			// Uses the trend heights, not the pipe check heights, so the position depends on the
			// trend grid being laid out first.
			for (var intTemp = 0; intTemp < 20; intTemp++)
			{
				_fltMeterPipeCheckTableYLoc += _fltArrMaxValTableTrend[intTemp];
			}

			// No page overflow check here: the table is drawn on the current last page at the
			// computed Y.
			try
			{
				objPdfGridPipeCheckStatus.Draw(page, 10f, _fltMeterPipeCheckTableYLoc, page.Graphics.ClientSize.Width - 25f);

			}
			catch (PdfLightTableException pge)
			{
				// Layout failures from the table are logged as warnings and the computed Y is
				// still returned.
				_objDebugger.DTGTraceMessage(StrComponentName, Severity.WARNING, pge.Message);
			}

			return _fltMeterPipeCheckTableYLoc;
		}

		/// <summary>
		/// Set the Row and Font style for the PDFGrid
		/// </summary>
		/// <param name="sender">The object/sender that generates the event</param>
		/// <param name="args">Additional Event Arguments</param>
		private void ObjPdfDisplayMeterPipeCheckBeginRowLayout(object sender, BeginRowLayoutEventArgs args)
		{
			var objPdfFont = new PdfStandardFont(PdfFontFamily.Helvetica, 6f);
			var ddodPdfFontS = new PdfStandardFont(PdfFontFamily.Helvetica, 8f, PdfFontStyle.Bold);

			var objCellStyle = new PdfCellStyle();
			var objPen = new PdfPen(new PdfColor(Color.White));
			var dodBackGroundBrush = new PdfSolidBrush(new PdfColor(Color.Gray));

			// A minimal height of 0 lets rows take their text height.
			args.MinimalHeight = 0;

			switch (args.RowIndex)
			{
				// Only row 0 gets the gray heading style; cases 1 and default both use the 6-point
				// font.
				case 0:
					objCellStyle.BackgroundBrush = dodBackGroundBrush;
					objCellStyle.Font = ddodPdfFontS;
					break;
				case 1:
					objCellStyle.Font = objPdfFont;
					break;
				default:
					objCellStyle.Font = objPdfFont;
					break;
			}
			objCellStyle.BorderPen = objPen;
			var objStringFormat = new PdfStringFormat(PdfTextAlignment.Center, PdfVerticalAlignment.Middle);

			objCellStyle.StringFormat = objStringFormat;
			args.CellStyle = objCellStyle;
		}

		/// <summary>
		/// set the bounds for the status tables
		/// </summary>
		/// <param name="sender">The object/sender that generates the event</param>
		/// <param name="args">Additional Event Arguments</param>
		private void ObjPdfDisplayMeterPipeCheckBeginCellLayout(object sender, BeginCellLayoutEventArgs args)
		{
			// Tracks row heights in _fltArrMaxValTableMeterPipeCheckStatus. Rows 0 to 5 keep the
			// maximum, and other rows keep the last cell's height.
			var fltCellHeight = args.Bounds.Height;
			switch (args.RowIndex)
			{
				case 0:
					if (fltCellHeight > _fltArrMaxValTableMeterPipeCheckStatus[args.RowIndex])
					{
						_fltArrMaxValTableMeterPipeCheckStatus[args.RowIndex] = fltCellHeight;
					}
					break;
				case 1:
					if (fltCellHeight > _fltArrMaxValTableMeterPipeCheckStatus[args.RowIndex])
					{
						_fltArrMaxValTableMeterPipeCheckStatus[args.RowIndex] = fltCellHeight;
					}
					break;
				case 2:
					if (fltCellHeight > _fltArrMaxValTableMeterPipeCheckStatus[args.RowIndex])
					{
						_fltArrMaxValTableMeterPipeCheckStatus[args.RowIndex] = fltCellHeight;
					}
					break;
				case 3:
					if (fltCellHeight > _fltArrMaxValTableMeterPipeCheckStatus[args.RowIndex])
					{
						_fltArrMaxValTableMeterPipeCheckStatus[args.RowIndex] = fltCellHeight;
					}
					break;
				case 4:
					if (fltCellHeight > _fltArrMaxValTableMeterPipeCheckStatus[args.RowIndex])
					{
						_fltArrMaxValTableMeterPipeCheckStatus[args.RowIndex] = fltCellHeight;
					}
					break;
				case 5:
					if (fltCellHeight > _fltArrMaxValTableMeterPipeCheckStatus[args.RowIndex])
					{
						_fltArrMaxValTableMeterPipeCheckStatus[args.RowIndex] = fltCellHeight;
					}
					break;
				default:
					_fltArrMaxValTableMeterPipeCheckStatus[args.RowIndex] = fltCellHeight;
					break;
			}
		}

		/// <summary>
		/// Draws the customer and site header table at a fixed position on _objPage and returns
		/// that Y.
		/// </summary>
		private float DisplayCustAdress(float fltYLoc)
		{
			var strCustName = DTMHelper.GetStringObjectValue("CustomerName", false);
			// Trailing NUL characters are removed from each value read, so padding does not show
			// in the PDF.
			var CustName = strCustName.TrimEnd('\0');
			var strSiteLocation = DTMHelper.GetStringObjectValue("Customerlocation", false);
			var custLocation = strSiteLocation.TrimEnd('\0');
			var strSiteId = DTMHelper.GetStringObjectValue("CustomerID", false);
			var custId = strSiteId.TrimEnd('\0');
			var strInstOwner = DTMHelper.GetStringObjectValue("InstrumentOwner", false);
			var instOwner = strInstOwner.TrimEnd('\0');
			var strField = DTMHelper.GetStringObjectValue("SiteAddress", false);
			var siteAddress = strField.TrimEnd('\0');
			var strandard = DTMHelper.GetStringObjectValue("OrderNo", false);
			var orderNo = strandard.TrimEnd('\0');
			
			var objPdfGridCustName = new PdfLightTable();

			// Five rows by four columns. Column 0 holds the site address label and value in rows 0
			// and 1, column 1 is a blank spacer, column 2 holds the labels, and column 3 holds the
			// matching values.
			var dobjCustNameTable = new string[5, 4];
			dobjCustNameTable[0, 0] = " " + DTMHelper.ObjAlwaysView.LoadResString("DTM_REPORT_SITEADDRESS");
			dobjCustNameTable[1, 0] = " " + siteAddress;
			dobjCustNameTable[0, 1] = " ";
			dobjCustNameTable[1, 1] = " ";
			dobjCustNameTable[2, 1] = " ";
			dobjCustNameTable[3, 1] = " ";
			dobjCustNameTable[4, 1] = " ";
			dobjCustNameTable[0, 2] = DTMHelper.ObjAlwaysView.LoadResString("DTM_REPORT_CUSTOMERNAME");
			dobjCustNameTable[1, 2] = DTMHelper.ObjAlwaysView.LoadResString("DTM_REPORT_CUSTOMERID");
			dobjCustNameTable[2, 2] = DTMHelper.ObjAlwaysView.LoadResString("DTM_REPORT_INSTRUMENTOWNER");
			dobjCustNameTable[3, 2] = DTMHelper.ObjAlwaysView.LoadResString("DTM_REPORT_ORDERNO");
			dobjCustNameTable[4, 2] = DTMHelper.ObjAlwaysView.LoadResString("DTM_REPORT_CUSTOMERLOCATION");
			dobjCustNameTable[0, 3] = " " + CustName;
			dobjCustNameTable[1, 3] = " " + custId;
			dobjCustNameTable[2, 3] = " " + instOwner;
			dobjCustNameTable[3, 3] = " " + orderNo;
			dobjCustNameTable[4, 3] = " " + custLocation;
			objPdfGridCustName.DataSource = dobjCustNameTable;
			objPdfGridCustName.BeginRowLayout += objPgridCustNameTable_BeginRowLayout;
			objPdfGridCustName.BeginCellLayout += ObjPgridCustNameTableBeginCellLayout;
			objPdfGridCustName.Style.BorderPen = new PdfPen(new PdfColor(Color.Black));
			// The fltYLoc argument is replaced by a fixed 35, so the header always starts 35
			// points from the top of _objPage.
			fltYLoc = 35f;
			// _fltYLocRectHt holds this top Y for the caller and any later layout code.
			_fltYLocRectHt = fltYLoc;
			// Drawn at x=10 with a width of client width minus 25, the same margins as the status
			// tables.
			objPdfGridCustName.Draw(_objPage, 10f, _fltYLocRectHt, _objPage.Graphics.ClientSize.Width - 25f);
			return _fltYLocRectHt;
		}

		/// <summary>
		/// Set the Row and Font style for the PDFGrid
		/// </summary>
		/// <param name="sender">The object/sender that generates the event</param>
		/// <param name="args">Additional Event Arguments</param>
		private void objPgridCustNameTable_BeginRowLayout(object sender, BeginRowLayoutEventArgs args)
		{
			// Every header row gets the same style: Helvetica 6, white inner borders, left and
			// middle alignment, and no row-specific cases.
			var objPdfFont = new PdfStandardFont(PdfFontFamily.Helvetica, 6f);
			var objCellStyle = new PdfCellStyle();
			var objPen = new PdfPen(new PdfColor(Color.White));
			objCellStyle.Font = objPdfFont;
			objCellStyle.BorderPen = objPen;
			objCellStyle.StringFormat = new PdfStringFormat(PdfTextAlignment.Left, PdfVerticalAlignment.Middle);

			args.CellStyle = objCellStyle;
		}
		#endregion
		#endregion

	}
}
