/*
 * Lays child controls out in one vertical, auto-scrolling column whose widths follow the panel's
 * client width, and lets the user drag with the left mouse button to scroll. A size change starts
 * a 100 ms timer, and on its tick the children are stretched, along with the children of any
 * nested TransParentFlowLayoutPanel. Wheel-down, scrollbar scrolls and upward drags all lead to
 * HandleScroll, which raises ScrollEvent when the view is near the bottom. The _isScroll flag is
 * shared by HandleScroll, OnScroll and OnMouseWheel, so base scroll and wheel handling is skipped
 * while ScrollEvent runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalreVex.Views.Components.Public
{
    class DoubleBufferFlowLayoutPanel : FlowLayoutPanel
    {
        /// <summary>
        /// Pointer position from the last left-button press or drag step; OnMouseMove scrolls by
        /// the vertical distance from it.
        /// </summary>
        private Point _mouseLastPosition;
        private Timer _timer;
        /// <summary>
        /// Re-entrancy guard that is true only while HandleScroll checks the bottom and raises
        /// ScrollEvent.
        /// </summary>
        private bool _isScroll;

        public event EventHandler ScrollEvent;

        private void FunctionScrollEvent()
        {
            if (ScrollEvent != null)
            {
                ScrollEvent(this, new EventArgs());
            }
        }
        public DoubleBufferFlowLayoutPanel()
        {
            this.WrapContents = false;
            this.AutoScroll = true;
            this.FlowDirection = FlowDirection.TopDown;
            this.DoubleBuffered = true;
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
            this.ControlAdded += DoubleBufferFlowLayoutPanel_ControlAdded;
            this.ControlRemoved += DoubleBufferFlowLayoutPanel_ControlRemoved;
            this.Scroll += DoubleBufferFlowLayoutPanel_Scroll;
            this.MouseWheel += DoubleBufferFlowLayoutPanel_MouseWheel;
            _timer = new Timer();
            _timer.Interval = 100;
            _timer.Tick += (sender, e) => ResizeFinished();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Resizing is deferred to the timer tick instead of running on every size change.
            _timer.Start();
        }

        void ResizeFinished()
        {
            // Stopping first makes the tick run once until the next size change starts the timer
            // again.
            _timer.Stop();
            this.SuspendLayout();
            foreach (Control ctl in this.Controls)
            {
                // With a 400 px client width and left and right margins of 3, the child becomes
                // 394 px wide.
                ctl.Width = this.ClientSize.Width - ctl.Margin.Horizontal;
                ResizeChildControls(ctl);
            }
            this.ResumeLayout();
        }

        void ResizeChildControls(Control parent)
        {
            foreach (Control ctl in parent.Controls)
            {
                if (ctl is TransParentFlowLayoutPanel)
                {
                    foreach(Control childCtl in ctl.Controls)
                    {
                        // Uses this outer panel's client width, not the nested panel's, and does
                        // not descend into these children.
                        childCtl.Width = this.ClientSize.Width - childCtl.Margin.Horizontal;
                    }
                }
                else
                {
                    ResizeChildControls(ctl);
                }
            }
        }

        void DoubleBufferFlowLayoutPanel_ControlRemoved(object sender, ControlEventArgs e)
        {
            // Each control removed from this panel is disposed, so it cannot be added anywhere
            // again afterwards.
            e.Control.Dispose();
        }

        void DoubleBufferFlowLayoutPanel_ControlAdded(object sender, ControlEventArgs e)
        {
            e.Control.Width = this.ClientSize.Width - e.Control.Margin.Horizontal;
        }

        private void HandleScroll()
        {
            if (_isScroll == false)
            {
                _isScroll = true;

                // With Maximum 1000 and Height 300, a Value of 750 gives 1050, so ScrollEvent
                // fires.
                if (this.VerticalScroll.Value + this.Height > this.VerticalScroll.Maximum)
                {
                    FunctionScrollEvent();
                }

                _isScroll = false;
            }
        }

        void DoubleBufferFlowLayoutPanel_MouseWheel(object sender, MouseEventArgs e)
        {
            // A negative Delta means wheel-down, the only direction that can reach the bottom.
            if (e.Delta < 0)
            {
                HandleScroll();
            }
        }

        private void DoubleBufferFlowLayoutPanel_Scroll(object sender, ScrollEventArgs e)
        {
            HandleScroll();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _mouseLastPosition = e.Location;
            }
            base.OnMouseDown(e);
        }

        private void HandleDelta(int delta)
        {
            try
            {
                // If the last Y was 200 and is now 180, delta is -20 and Value grows by 20,
                // scrolling down; a positive delta that would push Value below 0 leaves it
                // unchanged.
                this.VerticalScroll.Value -= (this.VerticalScroll.Value - delta < 0) ? 0 : delta;

                if (delta < 0)
                {
                    // Raises Scroll so a downward drag goes through the same bottom check as the
                    // scrollbar.
                    OnScroll(null);
                }
            }
            catch { }

            // Runs even when setting Value throws, because the catch above swallows the exception.
            this.PerformLayout();
            this.Refresh();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                var delta = e.Y - _mouseLastPosition.Y;
                HandleDelta(delta);
                _mouseLastPosition = e.Location;
            }
            base.OnMouseMove(e);
        }

        protected override void OnScroll(ScrollEventArgs se)
        {
            if (_isScroll == false)
            {
                // Skipped while HandleScroll is raising ScrollEvent, so scrolling triggered from a
                // handler does not start another check.
                base.OnScroll(se);
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (_isScroll == false)
            {
                base.OnMouseWheel(e);
            }
        }

        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                System.Windows.Forms.CreateParams cp = base.CreateParams;
                cp.Style |= 0x02000000; // Turn on WS_CLIPCHILDREN
                return cp;
            }
        }
    }
}
