// Stand-in for the outside progress-bar control FEX300EXT.BarControl: a plain WinForms control
// that draws Value percent (0 to 100) of its width in BarColor, with the percent as text.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FEX300EXT
{
    public class BarControl : Control
    {
        private int _value;
        private Color _barColor = Color.DodgerBlue;

        public BarControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        public int Value
        {
            get { return _value; }
            set { _value = value; Invalidate(); }
        }

        public Color BarColor
        {
            get { return _barColor; }
            set { _barColor = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int percent = Math.Max(0, Math.Min(100, _value));
            Rectangle frame = new Rectangle(0, 0, Width - 1, Height - 1);
            using (Brush bar = new SolidBrush(_barColor))
            {
                e.Graphics.FillRectangle(bar, 0, 0, Width * percent / 100, Height);
            }
            e.Graphics.DrawRectangle(Pens.Gray, frame);
            TextRenderer.DrawText(e.Graphics, percent + " %", Font, frame, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
