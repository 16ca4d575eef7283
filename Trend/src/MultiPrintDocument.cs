using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using DRAVEVIO.DTM500.Library;

namespace Trend
{
    /// <summary>
    /// Prints several documents as one: the pages of each in turn, every page headed with the
    /// device name and tag and numbered out of Count.
    /// </summary>
    public class MultiPrintDocument : PrintDocument
    {
        private readonly PrintDocument[] _documents;
        private int _docIndex;
        private int _page;
        private PrintEventArgs _args;

        /// <summary>Resource of the hosting view.</summary>
        public IResource _resource;

        internal string DeviceName;
        internal string DeviceTag;

        /// <summary>Total number of pages, for the page numbers.</summary>
        internal int Count;

        public MultiPrintDocument(PrintDocument[] documents)
        {
            _documents = documents;
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            base.OnBeginPrint(e);
            if (_documents.Length == 0)
                e.Cancel = true;
            if (e.Cancel)
                return;
            _args = e;
            _docIndex = 0;
            _page = 0;
            CallMethod(_documents[_docIndex], "OnBeginPrint", e);
        }

        protected override void OnQueryPageSettings(QueryPageSettingsEventArgs e)
        {
            e.PageSettings = DefaultPageSettings;
            CallMethod(_documents[_docIndex], "OnQueryPageSettings", e);
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            _page++;
            DrawHeader(e);
            CallMethod(_documents[_docIndex], "OnPrintPage", e);
            base.OnPrintPage(e);
            if (e.Cancel || e.HasMorePages)
                return;
            CallMethod(_documents[_docIndex], "OnEndPrint", _args);
            _docIndex++;
            if (_docIndex < _documents.Length)
            {
                CallMethod(_documents[_docIndex], "OnBeginPrint", _args);
                e.HasMorePages = true;
            }
        }

        /// <summary>Device name and tag at the left of the top margin, the page number at its right.</summary>
        private void DrawHeader(PrintPageEventArgs e)
        {
            using (var font = new Font("Microsoft Sans Serif", 9))
            {
                float y = Math.Max(0, e.MarginBounds.Top - 2 * font.GetHeight(e.Graphics) - 10);
                e.Graphics.DrawString(DeviceName + "    " + DeviceTag, font, Brushes.Black, e.MarginBounds.Left, y);
                string page = _page + " / " + Count;
                SizeF size = e.Graphics.MeasureString(page, font);
                e.Graphics.DrawString(page, font, Brushes.Black, e.MarginBounds.Right - size.Width, y);
                e.Graphics.DrawLine(Pens.Gray, e.MarginBounds.Left, y + font.GetHeight(e.Graphics) + 2, e.MarginBounds.Right, y + font.GetHeight(e.Graphics) + 2);
            }
        }

        /// <summary>Runs a protected print step of a part document.</summary>
        private static void CallMethod(PrintDocument document, string methodName, object args)
        {
            typeof(PrintDocument).InvokeMember(methodName, BindingFlags.InvokeMethod | BindingFlags.Instance | BindingFlags.NonPublic, null, document, new[] { args });
        }
    }
}
