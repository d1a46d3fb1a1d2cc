// Stand-in for the MetroFramework WinForms control library: MetroForm, a borderless form with a drawn header.
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace MetroFramework.Forms
{
    public enum MetroFormShadowType { Flat, AeroShadow }
    public enum MetroFormBorderStyle { None, FixedSingle }

    /// <summary>
    /// Draws its own header: a bar in the Style colour, the title (Text) unless DisplayHeader is false, and
    /// close/maximise/minimise boxes as Buttons, so a click on the close box leaves a Button as ActiveControl
    /// when FormClosing is raised. Dragged by the header; resized by the bottom-right corner when Resizable.
    /// </summary>
    public class MetroForm : Form
    {
        const int Grip = 12;
        MetroColorStyle _style = MetroColorStyle.Blue;
        MetroFormBorderStyle _borderStyle = MetroFormBorderStyle.None;
        bool _displayHeader = true, _moving, _sizing;
        Point _down;

        public MetroForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            BackColor = Color.White;
            Padding = new Padding(20, 60, 20, 20);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public MetroColorStyle Style { get => _style; set { _style = value; Invalidate(); } }

        public bool Resizable { get; set; } = true;

        /// <summary>Kept only: a borderless form here has no shadow.</summary>
        public MetroFormShadowType ShadowType { get; set; } = MetroFormShadowType.Flat;

        public MetroFormBorderStyle BorderStyle { get => _borderStyle; set { _borderStyle = value; Invalidate(); } }

        bool _minimized, _maximized;

        /// <summary>
        /// Minimized once set so, until the form is activated again, and Maximized until set otherwise. On a 64-bit host
        /// Mono reads _NET_WM_STATE in 4-byte steps over 8-byte items, so of a minimised modal form's _NET_WM_STATE_MODAL,
        /// _NET_WM_STATE_HIDDEN it sees the first only, and of a maximised one's two _MAXIMIZED_ items one: under a window
        /// manager Main would read Normal, and setting Normal would not restore it. Before Normal is set on a maximised
        /// form, Mono's cached state of its window (Hwnd.cached_window_state) is set to Maximized, so that Mono asks the
        /// window manager to restore it.
        /// </summary>
        public new FormWindowState WindowState
        {
            get => _minimized ? FormWindowState.Minimized : _maximized ? FormWindowState.Maximized : base.WindowState;
            set
            {
                if (_maximized && value == FormWindowState.Normal && IsHandleCreated)
                {
                    object hwnd = typeof(Form).Assembly.GetType("System.Windows.Forms.Hwnd").GetMethod("ObjectFromHandle").Invoke(null, new object[] { Handle });
                    hwnd.GetType().GetField("cached_window_state", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(hwnd, FormWindowState.Maximized);
                }
                _minimized = value == FormWindowState.Minimized;
                _maximized = value == FormWindowState.Maximized || _minimized && _maximized;
                base.WindowState = value;
            }
        }

        protected override void OnActivated(EventArgs e)
        {
            _minimized = false;
            base.OnActivated(e);
        }

        public bool DisplayHeader
        {
            get => _displayHeader;
            set { _displayHeader = value; OnPaddingChanged(EventArgs.Empty); Invalidate(); }
        }

        /// <summary>The header keeps its room: Padding.Top is at least 60, or 30 without the title.</summary>
        protected override void OnPaddingChanged(EventArgs e)
        {
            int top = _displayHeader ? 60 : 30;
            if (Padding.Top < top)
                Padding = new Padding(Padding.Left, top, Padding.Right, Padding.Bottom);
            else
                base.OnPaddingChanged(e);
        }

        protected override void OnLoad(EventArgs e)
        {
            if (ControlBox)
            {
                // A modal form closes through DialogResult, so FormClosing sees Cancel there on every platform.
                AddBox("×", () => { if (Modal) DialogResult = DialogResult.Cancel; else Close(); });
                if (MaximizeBox)
                    AddBox("□", () => WindowState = WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized);
                if (MinimizeBox)
                    AddBox("_", () => WindowState = FormWindowState.Minimized);
            }
            base.OnLoad(e);
        }

        /// <summary>
        /// Kept within its screen's working area, as WinForms keeps a CenterParent form; Mono centres it on its owner
        /// only, so Main, centred on the hidden Login, opened partly off-screen.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            if (StartPosition == FormStartPosition.CenterParent)
            {
                Rectangle area = Screen.FromControl(this).WorkingArea;
                Location = new Point(Math.Max(area.Left, Math.Min(Left, area.Right - Width)), Math.Max(area.Top, Math.Min(Top, area.Bottom - Height)));
            }
            base.OnShown(e);
        }

        int _boxLeft;

        void AddBox(string glyph, Action action)
        {
            if (_boxLeft == 0)
                _boxLeft = ClientSize.Width - 5;
            var box = new Button
            {
                Text = glyph,
                Font = MetroPaint.Font(14f, 1),
                Size = new Size(25, 20),
                Location = new Point(_boxLeft -= 25, 5),
                Anchor = AnchorStyles.Top | AnchorStyles.Right,
                FlatStyle = FlatStyle.Flat,
                ForeColor = Color.FromArgb(153, 153, 153),
                BackColor = BackColor,
                TabStop = false
            };
            box.FlatAppearance.BorderSize = 0;
            box.Click += (s, e) => { box.Focus(); action(); };
            Controls.Add(box);
            box.BringToFront();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var brush = new SolidBrush(MetroPaint.Of(_style)))
                e.Graphics.FillRectangle(brush, 0, 0, Width, 5);
            if (_borderStyle == MetroFormBorderStyle.FixedSingle)
                using (var pen = new Pen(MetroPaint.Border))
                    e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            if (_displayHeader)
                TextRenderer.DrawText(e.Graphics, Text, MetroPaint.Font(24f, 0), new Point(20, 20), MetroPaint.Text);
        }

        bool InGrip(Point p) => Resizable && WindowState == FormWindowState.Normal && p.X >= Width - Grip && p.Y >= Height - Grip;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left || WindowState != FormWindowState.Normal)
                return;
            _sizing = InGrip(e.Location);
            _moving = !_sizing && e.Y < Padding.Top;
            _down = _sizing ? new Point(Width - e.X, Height - e.Y) : e.Location;
            Capture = _sizing || _moving;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_moving)
                Location = new Point(Left + e.X - _down.X, Top + e.Y - _down.Y);
            else if (_sizing)
                Size = new Size(e.X + _down.X, e.Y + _down.Y);
            else if (Resizable)
                Cursor = InGrip(e.Location) ? Cursors.SizeNWSE : Cursors.Default;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            _moving = _sizing = false;
            Capture = false;
        }
    }
}
