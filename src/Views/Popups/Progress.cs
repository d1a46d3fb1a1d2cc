using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace ZalreVex.Views.Popups
{
    /// <summary>
    /// 처리중 표시. Runs on its own UI thread, so it keeps painting while the caller's thread is
    /// blocked in an HTTP call. Calls need not be balanced: a second Show while one is up does
    /// nothing, and Close with nothing shown does nothing. Neither call waits for the other thread.
    /// The form is disposed rather than closed: Mono ignores a close request while another form
    /// (Main, shown with ShowDialog) is the active modal one.
    /// </summary>
    public class Progress : Form
    {
        private static readonly object _sync = new object();
        // Thread of the wanted form, null once closed; a form on any other thread closes itself.
        private static Thread _thread;
        private static Progress _progress;

        private Progress(Rectangle owner)
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            BackColor = Color.White;
            Size = new Size(200, 70);
            Location = new Point(owner.X + (owner.Width - Width) / 2, owner.Y + (owner.Height - Height) / 2);
            Controls.Add(new Label { Text = "처리중입니다...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("SpoqaHanSans-Regular", 16.5F, GraphicsUnit.Pixel) });
            Controls.Add(new ProgressBar { Style = ProgressBarStyle.Marquee, Dock = DockStyle.Bottom, Height = 10 });
        }

        protected override bool ShowWithoutActivation => true;

        public static void ShowSplashScreen(Control owner)
        {
            // The owner is read on its own thread, before the splash thread starts.
            Rectangle bounds = owner == null ? Screen.PrimaryScreen.WorkingArea
                : owner.InvokeRequired ? (Rectangle)owner.Invoke(new Func<Rectangle>(() => owner.Bounds)) : owner.Bounds;
            lock (_sync)
            {
                if (_thread != null)
                {
                    return;
                }
                _thread = new Thread(() => Run(new Progress(bounds)));
                _thread.SetApartmentState(ApartmentState.STA);
                _thread.IsBackground = true;
                _thread.Start();
            }
        }

        /// <summary>
        /// Shows the form without activating it and runs its thread's messages until it is disposed.
        /// Application.Run(form) would activate it, moving the focus off the owner's thread; under
        /// Mono that cross-thread focus change corrupts memory and the program crashes.
        /// </summary>
        internal static void Run(Form form)
        {
            form.Show();
            while (!form.IsDisposed)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public static void CloseForm()
        {
            lock (_sync)
            {
                _progress?.BeginInvoke(new MethodInvoker(_progress.Dispose));
                _progress = null;
                _thread = null;
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            lock (_sync)
            {
                if (_thread == Thread.CurrentThread)
                {
                    _progress = this;
                    return;
                }
            }
            BeginInvoke(new MethodInvoker(Dispose));
        }
    }
}
