// Stand-in for the DTM framework's dialog, resource and trace services (outside code).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Dialogs. A test's own call may set the answers that the next message boxes give (and
    /// their text is kept); otherwise the message box is shown.
    /// </summary>
    public sealed class Dlg : IDlg
    {
        private static readonly Dlg _instance = new Dlg();

        public static IDlg GetInstance
        {
            get { return _instance; }
        }

        public static Queue<DialogResult> Answers { get; } = new Queue<DialogResult>();

        public static List<string> Shown { get; } = new List<string>();

        public string GetInstallationRoot
        {
            get { return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + "\\"; }
        }

        public IAppletItemManager AppletItemMngRef { private get; set; }

        public DialogResult DTGMessageBox(string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton,
            MessageBoxOptions options, string caption, string helpFile, long helpContext)
        {
            Shown.Add(caption + ": " + text);
            if (Answers.Count > 0)
                return Answers.Dequeue();
            return MessageBox.Show(text, caption, buttons, icon, defaultButton);
        }

        public void DTGErrorMsg(string title, SeverityLevel severity, string message)
        {
            DTGMessageBox(message, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, 0, title, string.Empty, 0L);
        }

        public void CleanUp()
        {
        }

        /// <summary>The common file dialogs.</summary>
        public ICComDlg ComDlg
        {
            get { return new ComDlg(); }
        }
    }

    /// <summary>
    /// Strings from the project's resource file (Resources.txt in the installation root: id, tab,
    /// text) where it has them, else the id itself; images and icons are blank placeholders.
    /// </summary>
    public sealed class ResourceServer : IResourceServer
    {
        private static Dictionary<string, string> _strings;
        private CultureInfo _culture = CultureInfo.GetCultureInfo("en-US");

        public void SetCulture(object culture)
        {
            _culture = culture is string ? CultureInfo.GetCultureInfo((string)culture) : CultureInfo.GetCultureInfo(Convert.ToInt32(culture, CultureInfo.InvariantCulture));
        }

        public string GetString(string id)
        {
            return id;
        }

        public string GetStringFromFile(string id, string resourceName)
        {
            if (_strings == null)
            {
                _strings = new Dictionary<string, string>();
                string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources.txt");
                if (File.Exists(path))
                    foreach (string[] line in Array.ConvertAll(File.ReadAllLines(path), l => l.Split(new[] { '\t' }, 2)))
                        if (line.Length == 2)
                            _strings[line[0]] = line[1];
            }
            string text;
            return id != null && _strings.TryGetValue(id, out text) ? text : id;
        }

        public object GetIconFromFile(string id, string resourceName)
        {
            return Icon.FromHandle(new Bitmap(16, 16).GetHicon());
        }

        public object GetImageFromFile(string id, string resourceName)
        {
            return new Bitmap(16, 16);
        }

        public Icon GetIcon(string id)
        {
            return (Icon)GetIconFromFile(id, null);
        }
    }

    /// <summary>Tracing: writes to stderr.</summary>
    public sealed class DTGDebuggerHelper
    {
        private static readonly DTGDebuggerHelper _instance = new DTGDebuggerHelper();

        public static DTGDebuggerHelper GetInstance
        {
            get { return _instance; }
        }

        public void DTGTraceMessage(string component, Severity severity, string message)
        {
            Console.Error.WriteLine("[" + severity + "] " + component + ": " + message);
        }

        /// <summary>Writes a message, broken into lines of at most the given width.</summary>
        public void WriteLine(string message, int width)
        {
            for (int i = 0; i < message.Length; i += width)
                Console.Error.WriteLine(message.Substring(i, Math.Min(width, message.Length - i)));
        }
    }

    public static class PlugInMacros
    {
        public const int MAX_MESSAGEBOX_WIDTH = 80;
    }

    public static class DebugTrace
    {
        public static void LogError(string component, Severity severity, string message)
        {
            DTGDebuggerHelper.GetInstance.DTGTraceMessage(component, severity, message);
        }

        public static void LogError(string component, string message)
        {
            DTGDebuggerHelper.GetInstance.DTGTraceMessage(component, Severity.Error, message);
        }
    }
}
