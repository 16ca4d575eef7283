// Stand-in for the DTM framework's DTG controls (outside code): the row of four buttons at the foot
// of a view (OK, Cancel, Apply, Close). Its own code; members as the project uses them.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>Four buttons, right-aligned in order 1 to 4; each can be shown, enabled and captioned.</summary>
    public class DTGButtonControl : UserControl
    {
        private static readonly Dictionary<string, string> DefaultTexts = new Dictionary<string, string>
        {
            { "DTGBUTTONCONTROL_OK", "OK" }, { "DTGBUTTONCONTROL_CANCEL", "Cancel" },
            { "DTGBUTTONCONTROL_APPLY", "Apply" }, { "DTGBUTTONCONTROL_CLOSE", "Close" },
        };

        private readonly Button[] _buttons = new Button[4];
        private readonly string[] _texts = new string[4];
        private readonly bool[] _shown = { true, true, true, true };

        public DTGButtonControl()
        {
            var row = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.RightToLeft, WrapContents = false };
            for (int i = 3; i >= 0; i--)
            {
                int index = i;
                _buttons[i] = new Button { Name = "Button" + (i + 1), Size = new Size(80, 24), Margin = new Padding(3, 4, 3, 3) };
                _buttons[i].Click += (s, e) => OnButtonClick(index, e);
                row.Controls.Add(_buttons[i]);
            }
            Controls.Add(row);
            Button1Text = "DTGBUTTONCONTROL_OK";
            Button2Text = "DTGBUTTONCONTROL_CANCEL";
            Button3Text = "DTGBUTTONCONTROL_APPLY";
            Button4Text = "DTGBUTTONCONTROL_CLOSE";
            Size = new Size(400, 33);
        }

        public event EventHandler Button1Click;
        public event EventHandler Button2Click;
        public event EventHandler Button3Click;
        public event EventHandler Button4Click;

        private void OnButtonClick(int index, EventArgs e)
        {
            EventHandler handler = index == 0 ? Button1Click : index == 1 ? Button2Click : index == 2 ? Button3Click : Button4Click;
            if (handler != null)
                handler(this, e);
        }

        /// <summary>A caption that is a resource id shows the resource's text.</summary>
        private void SetText(int index, string text)
        {
            _texts[index] = text;
            string shown = string.IsNullOrEmpty(text) ? string.Empty : new ResourceServer().GetStringFromFile(text, null);
            string fallback;
            if (shown == text && text != null && DefaultTexts.TryGetValue(text, out fallback))
                shown = fallback;
            _buttons[index].Text = shown;
        }

        /// <summary>Visible reads false while the view is hidden, so the wish is kept apart.</summary>
        private void Show(int index, bool show)
        {
            _shown[index] = show;
            _buttons[index].Visible = show;
        }

        public string Button1Text
        {
            get { return _texts[0]; }
            set { SetText(0, value); }
        }

        public string Button2Text
        {
            get { return _texts[1]; }
            set { SetText(1, value); }
        }

        public string Button3Text
        {
            get { return _texts[2]; }
            set { SetText(2, value); }
        }

        public string Button4Text
        {
            get { return _texts[3]; }
            set { SetText(3, value); }
        }

        public bool Button1Enabled
        {
            get { return _buttons[0].Enabled; }
            set { _buttons[0].Enabled = value; }
        }

        public bool Button2Enabled
        {
            get { return _buttons[1].Enabled; }
            set { _buttons[1].Enabled = value; }
        }

        public bool Button3Enabled
        {
            get { return _buttons[2].Enabled; }
            set { _buttons[2].Enabled = value; }
        }

        public bool Button4Enabled
        {
            get { return _buttons[3].Enabled; }
            set { _buttons[3].Enabled = value; }
        }

        public bool ShowButton1
        {
            get { return _shown[0]; }
            set { Show(0, value); }
        }

        public bool ShowButton2
        {
            get { return _shown[1]; }
            set { Show(1, value); }
        }

        public bool ShowButton3
        {
            get { return _shown[2]; }
            set { Show(2, value); }
        }

        public bool ShowButton4
        {
            get { return _shown[3]; }
            set { Show(3, value); }
        }
    }
}
