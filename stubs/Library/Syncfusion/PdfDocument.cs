// Stand-in for Syncfusion Essential PDF (Syncfusion.Pdf, third-party code not available here): the
// document, its pages and page templates. Drawing is recorded per page and written as a real PDF
// through PDFsharp when the document is saved, so that page-number fields know the page count.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using PdfSharp.Drawing;
using Syncfusion.Pdf.Graphics;
using Syncfusion.Pdf.Security;

namespace Syncfusion.Pdf
{
    public delegate void PageAddedEventHandler(object sender, PageAddedEventArgs args);

    /// <summary>A4 pages (595 x 842 pt); drawing positions are relative to the page's client area.</summary>
    public class PdfDocument
    {
        internal const float PageWidth = 595f;
        internal const float PageHeight = 842f;
        private readonly List<IDisposable> _disposeOnClose = new List<IDisposable>();

        public PdfDocument()
        {
            PageSettings = new PdfPageSettings();
            Pages = new PdfPageCollection(this);
            Template = new PdfDocumentTemplate();
            Security = new PdfSecurity();
        }

        public PdfPageSettings PageSettings { get; private set; }

        public PdfPageCollection Pages { get; private set; }

        public PdfDocumentTemplate Template { get; private set; }

        public PdfSecurity Security { get; private set; }

        /// <summary>Writes every page with the top and bottom templates; the stream stays open.</summary>
        public void Save(Stream stream)
        {
            var doc = new PdfSharp.Pdf.PdfDocument();
            PdfMargins m = PageSettings.Margins;
            for (int i = 0; i < Pages.Count; i++)
            {
                PdfSharp.Pdf.PdfPage page = doc.AddPage();
                page.Width = XUnit.FromPoint(PageWidth);
                page.Height = XUnit.FromPoint(PageHeight);
                using (XGraphics gfx = XGraphics.FromPdfPage(page))
                {
                    float top = m.Top;
                    if (Template.Top != null)
                    {
                        Template.Top.Graphics.Render(gfx, m.Left, top, i + 1, Pages.Count);
                        top += Template.Top.Height;
                    }
                    Pages[i].Graphics.Render(gfx, m.Left, top, i + 1, Pages.Count);
                    if (Template.Bottom != null)
                    {
                        Template.Bottom.Graphics.Render(gfx, m.Left, PageHeight - m.Bottom - Template.Bottom.Height, i + 1, Pages.Count);
                    }
                }
            }
            Security.Apply(doc);
            doc.Save(stream, false);
        }

        /// <summary>Disposes the objects handed to DisposeOnClose.</summary>
        public void Close()
        {
            IDisposable[] objects = _disposeOnClose.ToArray();
            _disposeOnClose.Clear();
            foreach (IDisposable obj in objects)
            {
                obj.Dispose();
            }
        }

        public void DisposeOnClose(IDisposable obj)
        {
            _disposeOnClose.Add(obj);
        }

        internal SizeF ClientSize
        {
            get
            {
                PdfMargins m = PageSettings.Margins;
                float height = PageHeight - m.Top - m.Bottom;
                if (Template.Top != null)
                {
                    height -= Template.Top.Height;
                }
                if (Template.Bottom != null)
                {
                    height -= Template.Bottom.Height;
                }
                return new SizeF(PageWidth - m.Left - m.Right, height);
            }
        }
    }

    public class PdfPageSettings
    {
        public PdfPageSettings()
        {
            Margins = new PdfMargins();
        }

        public PdfMargins Margins { get; private set; }
    }

    public class PdfMargins
    {
        public PdfMargins()
        {
            All = 40f;
        }

        public float Left { get; set; }

        public float Top { get; set; }

        public float Right { get; set; }

        public float Bottom { get; set; }

        public float All
        {
            set { Left = Top = Right = Bottom = value; }
        }
    }

    /// <summary>The document's one section: its page settings are the document's.</summary>
    public class PdfSection
    {
        internal PdfSection(PdfDocument document)
        {
            PageSettings = document.PageSettings;
        }

        public PdfPageSettings PageSettings { get; private set; }
    }

    public class PdfDocumentTemplate
    {
        public PdfPageTemplateElement Top { get; set; }

        public PdfPageTemplateElement Bottom { get; set; }
    }

    /// <summary>A header or footer drawn on every page; only its height counts, it spans the client width.</summary>
    public class PdfPageTemplateElement
    {
        public PdfPageTemplateElement(RectangleF bounds)
        {
            Bounds = bounds;
            Graphics = new PdfGraphics(() => bounds.Size);
        }

        public PdfGraphics Graphics { get; private set; }

        public RectangleF Bounds { get; private set; }

        public float Width
        {
            get { return Bounds.Width; }
        }

        public float Height
        {
            get { return Bounds.Height; }
        }
    }

    public class PdfPageCollection
    {
        private readonly PdfDocument _document;
        private readonly List<PdfPage> _pages = new List<PdfPage>();

        internal PdfPageCollection(PdfDocument document)
        {
            _document = document;
        }

        public event PageAddedEventHandler PageAdded;

        public int Count
        {
            get { return _pages.Count; }
        }

        public PdfPage this[int index]
        {
            get { return _pages[index]; }
        }

        public PdfPage Add()
        {
            var page = new PdfPage(_document);
            _pages.Add(page);
            if (PageAdded != null)
            {
                PageAdded(this, new PageAddedEventArgs(page));
            }
            return page;
        }

        internal PdfPage Next(PdfPage page)
        {
            int index = _pages.IndexOf(page) + 1;
            return index < _pages.Count ? _pages[index] : Add();
        }
    }

    public class PageAddedEventArgs : EventArgs
    {
        public PageAddedEventArgs(PdfPage page)
        {
            Page = page;
        }

        public PdfPage Page { get; private set; }
    }

    public class PdfPageBase
    {
        internal PdfPageBase(PdfDocument document)
        {
            Document = document;
            Graphics = new PdfGraphics(() => document.ClientSize);
        }

        internal PdfDocument Document { get; private set; }

        public PdfGraphics Graphics { get; private set; }

        public SizeF GetClientSize()
        {
            return Document.ClientSize;
        }
    }

    public class PdfPage : PdfPageBase
    {
        internal PdfPage(PdfDocument document) : base(document)
        {
            // Each page gets its own section object, though all share the document's page
            // settings, whereas in Syncfusion the pages added through the document's collection
            // belong to one shared section.
            Section = new PdfSection(document);
        }

        public PdfSection Section { get; private set; }
    }
}
