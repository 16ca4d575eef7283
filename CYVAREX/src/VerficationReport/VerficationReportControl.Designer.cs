using System;
using System.ComponentModel;

using System.Drawing;


using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Syncfusion.Pdf;
using Syncfusion.Pdf.Graphics;
using Syncfusion.Pdf.Tables;
using CYVAREX.Src;
using Trend;



namespace VerficationReport
{
    public partial class VerficationReportControl : UserControl, IDisposable
    {
        /// <summary>
        /// This method is responsible for initializing the table values. 
        /// </summary>	
        /// <param name="sender">Sender Object</param>
        /// <param name="args">Table arguments</param>
        /// <returns>void</returns>	
        private void ObjPgridCustNameTableBeginCellLayout(object sender, BeginCellLayoutEventArgs args)
        {

            float fltCellHeight = args.Bounds.Height;
            switch (args.RowIndex)
            {
                case 0:
                    if (fltCellHeight > _fltArrMaxValTableCustName[args.RowIndex])
                    {
                        _fltArrMaxValTableCustName[args.RowIndex] = fltCellHeight;
                    }
                    break;
                case 1:
                    if (fltCellHeight > _fltArrMaxValTableCustName[args.RowIndex])
                    {
                        _fltArrMaxValTableCustName[args.RowIndex] = fltCellHeight;
                    }
                    break;
                case 2:
                    if (fltCellHeight > _fltArrMaxValTableCustName[args.RowIndex])
                    {
                        _fltArrMaxValTableCustName[args.RowIndex] = fltCellHeight;
                    }
                    break;
                case 3:
                    if (fltCellHeight > _fltArrMaxValTableCustName[args.RowIndex])
                    {
                        _fltArrMaxValTableCustName[args.RowIndex] = fltCellHeight;
                    }
                    break;
                case 4:
                    if (fltCellHeight > _fltArrMaxValTableCustName[args.RowIndex])
                    {
                        _fltArrMaxValTableCustName[args.RowIndex] = fltCellHeight;
                    }
                    break;
                default:
                    _fltArrMaxValTableCustName[args.RowIndex] = fltCellHeight;
                    break;
            }
        }

        private void objPdfGridSig_BeginRowLayout(object sender, BeginRowLayoutEventArgs args)
        {
            PdfFont objFont = new PdfStandardFont(PdfFontFamily.Helvetica, 6f);

            PdfCellStyle objCellStyle = new PdfCellStyle();

            PdfPen objPen = new PdfPen(new PdfColor(Color.White));


            objCellStyle.Font = objFont;
            objCellStyle.StringFormat = new PdfStringFormat(PdfTextAlignment.Center, PdfVerticalAlignment.Bottom);
            objCellStyle.BorderPen = objPen;

            args.MinimalHeight = 10f;
            args.CellStyle = objCellStyle;


        }

        private void ObjPdfGridSigBeginCellLayout(object sender, BeginCellLayoutEventArgs args)
        {
            _fltArrMaxValTableSignature[args.RowIndex] = args.Bounds.Height;
        }

        /// <summary>
        /// Displays the dravevio factory adresses.
        /// </summary>
        private void DisplayDravevioFactoryAdresses()
        {
            try
            {
                float fltYPosition = 10;

                float fltTempTopPalcement = 0;
                RectangleF objTopRects = new RectangleF(fltYPosition, fltTempTopPalcement,
                  _objPdfDoc.Pages[0].GetClientSize().Width,
                  35 + 30);
                PdfPageTemplateElement objTop = new PdfPageTemplateElement(objTopRects);
                PdfPen objLine = new PdfPen(Color.Gray, 0.7f);
                objTop.Graphics.DrawLine(objLine, 10, 0, _objPage.Graphics.ClientSize.Width - 25 + 00 + 10, 0);

                PdfSolidBrush objBrush = new PdfSolidBrush(Color.Gray);
                PdfFont objFont = new PdfStandardFont(PdfFontFamily.Helvetica, 6f, PdfFontStyle.Bold);
                PdfStringFormat objFormat = new PdfStringFormat();
                objFormat.Alignment = PdfTextAlignment.Center;
                objFormat.LineAlignment = PdfVerticalAlignment.Middle;

                objTop.Graphics.DrawString(CYVAREX.Src.DTMHelper.ObjAlwaysView.LoadResString("DRAVEVIO_ADDRESS_GERMANY"),
                objFont, objBrush, new RectangleF(10, 0, 120, objTop.Height), objFormat);
                objTop.Graphics.DrawString(CYVAREX.Src.DTMHelper.ObjAlwaysView.LoadResString("DRAVEVIO_ADDRESS_USA"),
                objFont, objBrush, new RectangleF(120, 0, 120 + 120, objTop.Height), objFormat);
                objTop.Graphics.DrawString(CYVAREX.Src.DTMHelper.ObjAlwaysView.LoadResString("DRAVEVIO_ADDRESS_CHINA"),
                objFont, objBrush, new RectangleF(240, 0, 120 + 120 + 120, objTop.Height), objFormat);



                objFormat = new PdfStringFormat();
                objFormat.Alignment = PdfTextAlignment.Right;
                objFormat.LineAlignment = PdfVerticalAlignment.Bottom;

                PdfPageNumberField objField = new PdfPageNumberField(objFont, objBrush);
                PdfPageCountField objCount = new PdfPageCountField(objFont, objBrush);



                PdfCompositeField composite = new PdfCompositeField(objFont, objBrush, "Page {0} of {1}", objField, objCount);
                composite.Bounds = objTop.Bounds;
                composite.Draw(objTop.Graphics, new PointF(495, 40));

                _objPdfDoc.Template.Bottom = objTop;
            }
            catch (PdfLightTableException objEx)
            {
                _objDebugger.DTGTraceMessage(StrComponentName, Severity.Error, objEx.Message);
            }
        }
        
        /// <summary>
        /// Displays the report header with the logo.
        /// </summary>
        private void DisplayHeaderWithLogo(string strReportName)
        {
            //Create rectangular object to hold the header
            RectangleF objRectangularLayout = new RectangleF(10, 0, _objPage.Graphics.ClientSize.Width - 25, 35);

            PdfPageTemplateElement objTop = new PdfPageTemplateElement(objRectangularLayout);
            PdfFont objHeaderTitleFont = new PdfStandardFont(PdfFontFamily.Helvetica, 20);

            System.Drawing.Color objTitleColor = System.Drawing.Color.Black;
            System.Drawing.SizeF objImageSize = new System.Drawing.SizeF(100, 20);
            PointF objImageLocation = new PointF((_objPage.Graphics.ClientSize.Width - 25) - objImageSize.Width - 20, 5);

            PdfImage objBannerImage = new PdfBitmap(_objDlg.GetInstallationRoot + "Resources\\DRAVEVIOLogoTag.jpg");
            objTop.Graphics.DrawImage(objBannerImage, objImageLocation, objImageSize);

            //Show the Header Title
            PdfSolidBrush objBrush = new PdfSolidBrush(objTitleColor);

            PdfPen objLinePen = new PdfPen(Color.Black, 3f);

            objHeaderTitleFont = new PdfStandardFont(PdfFontFamily.Helvetica, 12, PdfFontStyle.Bold);

            PdfStringFormat objHeaderFormat = new PdfStringFormat();
            objHeaderFormat.Alignment = PdfTextAlignment.Center;
            objHeaderFormat.LineAlignment = PdfVerticalAlignment.Middle;
            objTop.Graphics.DrawString(CYVAREX.Src.DTMHelper.ObjAlwaysView.LoadResString("DTM_VERIFICATIONREPORT"), objHeaderTitleFont, objBrush,
                new RectangleF(10, 0, objTop.Width, objTop.Height), objHeaderFormat);

            objBrush = new PdfSolidBrush(Color.Gray);
            objHeaderTitleFont = new PdfStandardFont(PdfFontFamily.Helvetica, 6, PdfFontStyle.Regular);
            objHeaderFormat = new PdfStringFormat();
            objHeaderFormat.Alignment = PdfTextAlignment.Left;
            objHeaderFormat.LineAlignment = PdfVerticalAlignment.Bottom;

            objTop.Graphics.DrawString(strReportName, objHeaderTitleFont, objBrush, new RectangleF(10, 0, objTop.Width, objTop.Height - 8), objHeaderFormat);

            objLinePen = new PdfPen(Color.Black, 0.7f);

            objTop.Graphics.DrawLine(objLinePen, 10, 0, _objPage.Graphics.ClientSize.Width - 25 - 15, 0);

            objLinePen = new PdfPen(Color.Black, 1f);

            objTop.Graphics.DrawLine(objLinePen, 10, 3, _objPage.Graphics.ClientSize.Width - 25 - 15, 3);

            objLinePen = new PdfPen(Color.Black, 1f);

            objTop.Graphics.DrawLine(objLinePen, 10, objTop.Height - 3, _objPage.Graphics.ClientSize.Width - 25 - 15, objTop.Height - 3);

            objTop.Graphics.DrawLine(objLinePen, 10, objTop.Height, _objPage.Graphics.ClientSize.Width - 25 - 15, objTop.Height);

            _objPdfDoc.Template.Top = objTop;
        }

        /// <summary>
        /// Displays the signature.
        /// </summary>
        private float DisplaySignature(float fltYLoc)
        {
            try
            {
                PdfLightTableLayoutFormat objLayoutFormat = new PdfLightTableLayoutFormat { Layout = PdfLayoutType.Paginate };
                PdfLightTable objPdfGridSig = new PdfLightTable();
                var arrTableValue = new string[2, 1];
                string strValue = CYVAREX.Src.DTMHelper.ObjAlwaysView.LoadResString("RES_DATE") + " " +
                            CYVAREX.Src.DTMHelper.GetStringObjectValue("ReportDate", false) +
                           "                                    " + CYVAREX.Src.DTMHelper.ObjAlwaysView.LoadResString("RES_OPERATOR_SIGNATURE") +
                           "                                     " + CYVAREX.Src.DTMHelper.ObjAlwaysView.LoadResString("RES_OPERATOR_NAME") +
                           " " + CYVAREX.Src.DTMHelper.GetStringObjectValue("OperatorName", false);

                arrTableValue[0, 0] = " ";

                arrTableValue[1, 0] = strValue;
                objPdfGridSig.DataSource = arrTableValue;
                objPdfGridSig.BeginRowLayout += objPdfGridSig_BeginRowLayout;
                objPdfGridSig.BeginCellLayout += ObjPdfGridSigBeginCellLayout;
                PdfPage objPage = _objPdfDoc.Pages[_objPdfDoc.Pages.Count - 1];

                //Set the PdfGrid style

                objPdfGridSig.Style.BorderPen = new PdfPen(new PdfColor(Color.Black));
                objPdfGridSig.Columns[0].Width = (objPage.Graphics.ClientSize.Width - 45f) / 1F;
                _fltSigYLoc = fltYLoc + 35f;
                for (int intIndex = 0; intIndex < 4; intIndex++)
                {
                    _fltSigYLoc += _fltArrMaxValTableMeterErosionMonitorStatus[intIndex];
                }
                float fltEndYloc = objPage.GetClientSize().Height - _fltSigYLoc;
                if (fltEndYloc < 0)
                {
                    _objPdfDoc.Pages.Add();
                    objPage = _objPdfDoc.Pages[_objPdfDoc.Pages.Count - 1];
                    fltEndYloc *= -1f;
                    _fltSigYLoc = fltEndYloc;
                }
                objPdfGridSig.Draw(objPage, 10, _fltSigYLoc, objPage.Graphics.ClientSize.Width - 25f, objLayoutFormat);

                return _fltSigYLoc;

            }
            catch (PdfLightTableException objEx)
            {
                _objDebugger.DTGTraceMessage(StrComponentName, Severity.Error, objEx.Message);
                return fltYLoc;
            }
        }

        /// <summary>
        /// Displays the meter pipe check signature.
        /// </summary>
        private float DisplayMeterPipeCheckSignature(float fltYLoc)
        {
            try
            {
                PdfLightTableLayoutFormat objLayoutFormat = new PdfLightTableLayoutFormat { Layout = PdfLayoutType.Paginate };
                PdfLightTable objPdfGridSig = new PdfLightTable();
                var arrTableValue = new string[2, 1];
                string strValue = CYVAREX.Src.DTMHelper.ObjAlwaysView.LoadResString("RES_DATE") + " " +
                    CYVAREX.Src.DTMHelper.GetStringObjectValue("ReportDate", false) +
                    "                                    " + CYVAREX.Src.DTMHelper.ObjAlwaysView.LoadResString("RES_OPERATOR_SIGNATURE") +
                    "                                     " + CYVAREX.Src.DTMHelper.ObjAlwaysView.LoadResString("RES_OPERATOR_NAME") +
                    " " + CYVAREX.Src.DTMHelper.GetStringObjectValue("OperatorName", false);

                arrTableValue[0, 0] = " ";

                arrTableValue[1, 0] = strValue;
                objPdfGridSig.DataSource = arrTableValue;
                objPdfGridSig.BeginRowLayout += objPdfGridSig_BeginRowLayout;
                objPdfGridSig.BeginCellLayout += ObjPdfGridSigBeginCellLayout;
                PdfPage objPage = _objPdfDoc.Pages[_objPdfDoc.Pages.Count - 1];

                //Set the PdfGrid style
                objPdfGridSig.Style.BorderPen = new PdfPen(new PdfColor(Color.Black));
                objPdfGridSig.Columns[0].Width = (objPage.Graphics.ClientSize.Width - 45f) / 1F;
                _fltSigYLoc = fltYLoc + 10;
                for (int intIndex = 0; intIndex < 4; intIndex++)
                {
                    _fltSigYLoc += _fltArrMaxValTableMeterPipeCheckStatus[intIndex];
                }
                float fltEndYloc = objPage.GetClientSize().Height - _fltSigYLoc;
                if (fltEndYloc < 0)
                {
                    _objPdfDoc.Pages.Add();
                    objPage = _objPdfDoc.Pages[_objPdfDoc.Pages.Count - 1];
                    fltEndYloc *= -1f;
                    _fltSigYLoc = fltEndYloc;
                }
                objPdfGridSig.Draw(objPage, 10, _fltSigYLoc, objPage.Graphics.ClientSize.Width - 25f, objLayoutFormat);

                return _fltSigYLoc;

            }
            catch (PdfLightTableException objEx)
            {
                _objDebugger.DTGTraceMessage(StrComponentName, Severity.Error, objEx.Message);
                return fltYLoc;
            }
        }

        /// <summary>
        /// Releases the PDF document once.
        /// </summary>
        void IDisposable.Dispose()
        {
            if (!(_blnDisposed))
            {
                //dispose the PDF doc
                if(_objPdfDoc != null)
                {
                    _objPdfDoc.DisposeOnClose(this);
                }

                _blnDisposed = true;
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.webBrowser2 = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowser2
            // 
            this.webBrowser2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser2.Location = new System.Drawing.Point(0, 0);
            this.webBrowser2.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser2.Name = "webBrowser2";
            this.webBrowser2.Size = new System.Drawing.Size(338, 252);
            this.webBrowser2.TabIndex = 0;
            this.webBrowser2.Visible = false;
            // 
            // VerficationReportControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.webBrowser2);
            this.Name = "VerficationReportControl";
            this.Size = new System.Drawing.Size(338, 252);
            this.ResumeLayout(false);
        }

        #endregion

    }

}
