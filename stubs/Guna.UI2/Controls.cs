// Stand-in for the Guna UI control package (not served by any registry here): only the
// controls and members that Form2 uses, built on the plain WinForms controls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Guna.UI2.WinForms
{
    /// <summary>A button that can stay checked, and is then filled in CheckedState.FillColor.</summary>
    public class Guna2Button : Button
    {
        private bool _checked;

        public Guna2Button()
        {
            CheckedState = new Guna2CheckedState(Invalidate);
        }

        public bool Checked
        {
            get { return _checked; }
            set { _checked = value; Invalidate(); }
        }

        public Guna2CheckedState CheckedState { get; private set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!Checked)
                return;
            using (var brush = new SolidBrush(CheckedState.FillColor))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle,
                CheckedState.FillColor.GetBrightness() < 0.5f ? Color.White : Color.Black);
        }
    }

    /// <summary>How a Guna2Button looks while it is checked.</summary>
    public class Guna2CheckedState
    {
        private readonly Action _changed;
        private Color _fillColor = SystemColors.Highlight;

        internal Guna2CheckedState(Action changed)
        {
            _changed = changed;
        }

        public Color FillColor
        {
            get { return _fillColor; }
            set { _fillColor = value; _changed(); }
        }
    }

    public class Guna2TextBox : TextBox
    {
    }
}
