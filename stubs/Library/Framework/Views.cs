// Stand-in for the DTM framework's own views and help (outside code): the About view that the
// frame opens by name, the print view, and help, which has no viewer here.
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>Help has no viewer here: it says which help file and context id were asked for.</summary>
    public class DlgHelp : IDlgHelp
    {
        public void ShowHelp(Control view, int countryCode, string helpFile)
        {
            var context = view as IContextHelp;
            Dlg.GetInstance.DTGMessageBox("Help file: " + helpFile + Environment.NewLine + "Context id: " + (context == null ? 0 : context.ContextHelpID) +
                Environment.NewLine + "Language: " + countryCode, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, 0, "Help", helpFile, 0L);
        }
    }

    /// <summary>The About view: the DTM's name and its parts' versions.</summary>
    public class DTGAbout : Form
    {
        public DTGAbout()
        {
            Text = "About";
            ClientSize = new Size(360, 160);
            var text = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true };
            text.Text = "HART Coriolis flowmeter DTM" + Environment.NewLine + string.Join(Environment.NewLine,
                AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetName()).Where(n => n.Name == "CYVAREX" || n.Name == "GALNOBEX" || n.Name == "Trend")
                    .Select(n => n.Name + " " + n.Version));
            Controls.Add(text);
        }
    }

    /// <summary>The print view: lists the data set's parameters and prints them.</summary>
    public class DTMPrintView : Form, IView
    {
        private readonly TextBox _text = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };
        private AppletItemManager _store;

        public DTMPrintView()
        {
            Text = "Print";
            ClientSize = new Size(420, 360);
            var print = new Button { Text = "Print", Dock = DockStyle.Bottom };
            print.Click += (s, e) => Print();
            Controls.Add(_text);
            Controls.Add(print);
        }

        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            _store = clsAppletItemManager as AppletItemManager;
            return _store == null ? ViewResult.VIEW_NOT_OK : ViewResult.VIEW_OK;
        }

        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            return ViewResult.VIEW_OK;
        }

        public ViewResult Destroy()
        {
            Close();
            return ViewResult.VIEW_OK;
        }

        public ViewResult Hide()
        {
            base.Hide();
            return ViewResult.VIEW_OK;
        }

        public new ViewResult Show()
        {
            _text.Lines = _store.Device.Names.Select(n => n + ": " + FormatValue(_store.GetValue(_store.Resolve(n), false))).ToArray();
            base.Show();
            return ViewResult.VIEW_OK;
        }

        private static string FormatValue(object value)
        {
            var array = value as int[];
            return array != null ? string.Join(".", array) : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
        }

        private void Print()
        {
            var document = new PrintDocument();
            int line = 0;
            document.PrintPage += (s, e) =>
            {
                float y = e.MarginBounds.Top;
                while (line < _text.Lines.Length && y < e.MarginBounds.Bottom)
                {
                    e.Graphics.DrawString(_text.Lines[line++], Font, Brushes.Black, e.MarginBounds.Left, y);
                    y += Font.GetHeight(e.Graphics);
                }
                e.HasMorePages = line < _text.Lines.Length;
            };
            using (var preview = new PrintPreviewDialog { Document = document })
                preview.ShowDialog(this);
        }
    }
}
