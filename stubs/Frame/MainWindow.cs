// Stand-in for the FDT frame application's main window (outside code).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;

namespace Frame
{
    public class MainWindow : Form
    {
        private readonly Dtm _dtm;
        private readonly ListBox _functions = new ListBox { Dock = DockStyle.Fill };
        private readonly Label _status = new Label { Dock = DockStyle.Top, Height = 24 };
        private readonly TextBox _log = new TextBox { Dock = DockStyle.Bottom, Height = 120, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };
        private readonly Dictionary<string, Type> _functionTypes;
        private readonly Dictionary<string, Form> _windows = new Dictionary<string, Form>();
        private int _nextInvokeId = 1;

        public MainWindow(Dtm dtm)
        {
            _dtm = dtm;
            Text = "FDT frame";
            Size = new Size(520, 460);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            AddButton(buttons, "Connect", () => _dtm.Connect());
            AddButton(buttons, "Disconnect", () => _dtm.Disconnect());
            AddButton(buttons, "Upload", () => UploadDownload(OnlineParameterizeRequest.Upload));
            AddButton(buttons, "Download", () => UploadDownload(OnlineParameterizeRequest.Download));
            AddButton(buttons, "Open", () => Open(Convert.ToString(_functions.SelectedItem)));
            _functionTypes = FunctionTypes();
            _functions.Items.AddRange(_functionTypes.Keys.Cast<object>().ToArray());
            _functions.DoubleClick += (s, e) => Open(Convert.ToString(_functions.SelectedItem));
            Controls.Add(_functions);
            Controls.Add(_log);
            Controls.Add(buttons);
            Controls.Add(_status);
            _dtm.Store.CloseRequested += CloseFunction;
            _dtm.OpenViewRequested += OpenView;
            ShowStatus();
        }

        /// <summary>The windows of the functions that are open, by invoke id.</summary>
        public IDictionary<string, Form> Windows
        {
            get { return _windows; }
        }

        /// <summary>Closes a function's window; closing calls PrepareToRelease once.</summary>
        public void CloseFunction(string invokeId)
        {
            Form window;
            if (_windows.TryGetValue(invokeId, out window))
                window.Close();
        }

        /// <summary>Opens a framework view that a function asked for by its type name.</summary>
        private void OpenView(string invokeId, string viewName)
        {
            Type type = typeof(Dtm).Assembly.GetType(viewName);
            if (type == null)
            {
                Log("No view " + viewName);
                return;
            }
            ((Form)Activator.CreateInstance(type)).Show(this);
        }

        /// <summary>
        /// The DTM's functions: the classes that implement IDtmActiveXControl, by name, less the Easy
        /// Setup pages, which open inside the Easy Setup wizard.
        /// </summary>
        private static Dictionary<string, Type> FunctionTypes()
        {
            Assembly assembly = Assembly.Load("CYVAREX");
            Dictionary<string, Type> functions = assembly.GetTypes()
                .Where(t => typeof(IDtmActiveXControl).IsAssignableFrom(t) && !t.IsAbstract && t.Namespace != EasySetupWizard.PAGE_NAMESPACE)
                .ToDictionary(t => t.Name, t => t);
            functions.Add("EasySetup", typeof(EasySetupWizard));
            return functions.OrderBy(f => f.Key).ToDictionary(f => f.Key, f => f.Value);
        }

        private void AddButton(Control parent, string text, Action action)
        {
            var button = new Button { Text = text, AutoSize = true };
            button.Click += (s, e) =>
            {
                action();
                ShowStatus();
            };
            parent.Controls.Add(button);
        }

        public void Log(string text)
        {
            _log.AppendText(text + Environment.NewLine);
            Console.WriteLine(text);
        }

        private void ShowStatus()
        {
            _status.Text = (_dtm.Store.IsConnected ? "Connected" : "Disconnected") + "   TAG: " + _dtm.Get("&&private_PM&&TagName");
        }

        private void UploadDownload(OnlineParameterizeRequest request)
        {
            var driver = (IUploadDownloadHandlingByDriver)_dtm.FetchStartAlwaysView();
            GeneralCodes result = driver.Do(request, CompletionCallBack(request), null);
            Log(request + " requested: " + result);
        }

        /// <summary>The frame's callback for an upload or download: it logs the outcome.</summary>
        private UploadDownloadCompletionCallBack CompletionCallBack(OnlineParameterizeRequest request)
        {
            return ok => Log(request + " finished: " + (ok ? "success" : "failure"));
        }

        /// <summary>Opens a function as FDT does: control, window, handle, then Init on this thread; returns once it is shown.</summary>
        public IDtmActiveXControl Open(string function)
        {
            Type type;
            if (function == null || !_functionTypes.TryGetValue(function, out type))
            {
                Log("No function " + function);
                return null;
            }
            var control = (Control)Activator.CreateInstance(type);
            var wizard = control as EasySetupWizard;
            if (wizard != null)
                wizard.CompletionCallBack = CompletionCallBack(OnlineParameterizeRequest.EasySetup);
            var window = new Form { Text = function, ClientSize = control.Size };
            control.Dock = DockStyle.Fill;
            window.Controls.Add(control);
            window.CreateControl();
            control.CreateControl();
            string invokeId = (_nextInvokeId++).ToString();
            window.FormClosing += (s, e) =>
            {
                if (_windows.Remove(invokeId))
                    ((IDtmActiveXControl)control).PrepareToRelease();
            };
            _windows.Add(invokeId, window);
            if (!((IDtmActiveXControl)control).Init(invokeId, function, _dtm))
            {
                Log(function + ": Init failed");
                _windows.Remove(invokeId);
                window.Dispose();
                return null;
            }
            window.Show(this);
            // As a frame back in its message loop: the view's first notifications arrive.
            Application.DoEvents();
            return (IDtmActiveXControl)control;
        }
    }
}
