// Stand-in for the DTM framework's Easy Setup wizard container (outside code). It holds the
// project's easy setup pages by index, opens each as FDT opens a function (Init, then
// IsLaunchedFromEasySetUp), asks the page where Next goes (NextClickedinEasySetup), and on
// Finish asks the start-always view for the easy setup download.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Jigfdt.Fdt100;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>Wizard page indices that pages name.</summary>
    public enum EasySetupControlEnum
    {
        CURRENT_OUTPUTCO2VALIDATOR = 19,
        CURRENT_OUTPUT2ACTION23 = 20,
    }

    public class EasySetupWizard : UserControl, IDtmActiveXControl
    {
        /// <summary>The namespace of the pages; the frame does not list them as functions.</summary>
        public const string PAGE_NAMESPACE = "CYVAREX.Src.EasySetup";

        /// <summary>The pages by index, as the pages' own Next handlers number them.</summary>
        private static readonly string[] PageNames =
        {
            null, null, "UnitMassFlowQm", "UnitVolumeFlowQv", "UnitDensity", "UnitTemperature", "UnitMassTotalizer",
            "UnitVolumeTotalizer", "Do1Function", "Do1OutputValue", "PulsesPerUnit", "PulseWidth", "UpperFrequency",
            "Do2Function", "Do5152Logic", "Do3Function", "DoV1V2Logic", "CurrentOutput1", "CurrentOutput2", "CurrentOutput3",
            "Language", "QmMax", "QvMax", "DensityMin", "DensityMax", "TemperatureMin", "TemperatureMax", "SystemZero",
        };

        private readonly Panel _pageHost = new Panel { Dock = DockStyle.Fill };
        private readonly Button _back = new Button { Text = "< Back", AutoSize = true };
        private readonly Button _next = new Button { Text = "Next >", AutoSize = true };
        private readonly Button _finish = new Button { Text = "Finish", AutoSize = true };
        private readonly Button _cancel = new Button { Text = "Cancel", AutoSize = true };
        private readonly Stack<int> _visited = new Stack<int>();
        private IDtm _dtm;
        private string _invokeId;
        private bool _lastReached;

        public EasySetupWizard()
        {
            Size = new Size(800, 760);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.AddRange(new Control[] { _cancel, _finish, _next, _back });
            Controls.Add(_pageHost);
            Controls.Add(buttons);
            _back.Click += (s, e) => Back();
            _next.Click += (s, e) => Next();
            _finish.Click += (s, e) => Finish();
            _cancel.Click += (s, e) => Cancel();
            PageIndex = -1;
        }

        /// <summary>The frame's callback for the easy setup download.</summary>
        public UploadDownloadCompletionCallBack CompletionCallBack { get; set; }

        public int PageIndex { get; private set; }

        public Control Page { get; private set; }

        private static Type PageType(int index)
        {
            return index < 0 || index >= PageNames.Length || PageNames[index] == null
                ? null : Type.GetType(PAGE_NAMESPACE + ".EasySetup" + PageNames[index] + ", CYVAREX");
        }

        public bool Init(string invokeId, string functionCall, IDtm dtm)
        {
            _dtm = dtm;
            _invokeId = invokeId;
            return ShowPage(Enumerable.Range(0, PageNames.Length).First(i => PageNames[i] != null));
        }

        public bool PrepareToRelease()
        {
            ReleasePage();
            return true;
        }

        private bool ShowPage(int index)
        {
            Type type = PageType(index);
            if (type == null)
                return false;
            ReleasePage();
            var page = (Control)Activator.CreateInstance(type);
            page.Dock = DockStyle.Fill;
            _pageHost.Controls.Add(page);
            page.CreateControl();
            if (!((IDtmActiveXControl)page).Init(_invokeId + "." + index, PageNames[index], _dtm))
            {
                DebugTrace.LogError("EasySetupWizard", "Init failed: " + PageNames[index]);
                _pageHost.Controls.Remove(page);
                page.Dispose();
                return false;
            }
            ((IResource)page).IsLaunchedFromEasySetUp();
            Page = page;
            PageIndex = index;
            _back.Enabled = _visited.Count > 0;
            _finish.Enabled = _lastReached || index == PageNames.Length - 1;
            return true;
        }

        private void ReleasePage()
        {
            if (Page == null)
                return;
            Control page = Page;
            Page = null;
            ((IDtmActiveXControl)page).PrepareToRelease();
            _pageHost.Controls.Remove(page);
            page.Dispose();
        }

        /// <summary>The page's bound controls: an invalid edit keeps the wizard on the page, a valid one is committed.</summary>
        private bool CommitPage()
        {
            foreach (DTGCtrlItemHandler handler in Handlers(Page))
            {
                if (handler.ControlDataModifiedStatus() == DataState.InValidData)
                    return false;
                handler.CommitDataChanges();
            }
            return true;
        }

        private static IEnumerable<DTGCtrlItemHandler> Handlers(Control control)
        {
            foreach (Control child in control.Controls)
            {
                if (child is DTGCtrlItemHandler)
                    yield return (DTGCtrlItemHandler)child;
                foreach (DTGCtrlItemHandler handler in Handlers(child))
                    yield return handler;
            }
        }

        /// <summary>
        /// Goes where the page says; it stays where the page names itself, reports an error or holds
        /// an invalid value. The page is asked twice, as the pages expect: first it commits and sends
        /// what it sends itself, then the container commits the page's other edits, and the second
        /// answer (a page that moved on the first time leaves it as it was) routes on those values.
        /// </summary>
        public void Next()
        {
            if (Page == null)
                return;
            int next = PageIndex;
            bool isLast = false;
            bool isError = false;
            ((IResource)Page).NextClickedinEasySetup(ref next, ref isLast, ref isError);
            if (isLast)
            {
                _lastReached = true;
                _finish.Enabled = true;
            }
            if (isError || next == PageIndex || !CommitPage())
                return;
            ((IResource)Page).NextClickedinEasySetup(ref next, ref isLast, ref isError);
            if (isError || next == PageIndex)
                return;
            _visited.Push(PageIndex);
            if (!ShowPage(next))
                _visited.Pop();
        }

        public void Back()
        {
            if (_visited.Count > 0)
                ShowPage(_visited.Pop());
        }

        /// <summary>Commits the page and asks the start-always view for the easy setup download, then closes.</summary>
        public GeneralCodes Finish()
        {
            if (Page == null || !CommitPage())
                return GeneralCodes.E_FAIL;
            var driver = (IUploadDownloadHandlingByDriver)((IFDTManagerCallback)_dtm).FetchStartAlwaysView();
            GeneralCodes result = driver.Do(OnlineParameterizeRequest.EasySetup, CompletionCallBack, null);
            Close();
            return result;
        }

        /// <summary>Closes the wizard; nothing is downloaded.</summary>
        public void Cancel()
        {
            Close();
        }

        private void Close()
        {
            ReleasePage();
            ((AppletItemManager)((IFDTManagerCallback)_dtm).FetchAppletItemmanager()).CloseActivex(_invokeId);
        }
    }
}
