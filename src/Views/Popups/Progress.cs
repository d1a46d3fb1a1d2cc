using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalreVex.Views.Popups
{
    /// <summary>
    /// 처리중 표시 over the owner, shown before a blocking HTTP call and closed after it. Owned by the
    /// owner's form, it stays over that form and under a message box shown meanwhile. It lives on
    /// the owner's thread and is painted when shown; Mono puts it on the screen only once that
    /// thread's messages run again. A form on a UI thread of its own would keep painting, but under
    /// Mono it crashes the program now and then (its X11 driver shares its state between threads).
    /// Calls need not be balanced: a second Show while one is up does nothing, and Close with
    /// nothing shown does nothing. The form is disposed rather than closed: Mono ignores a close
    /// request while another form (Main, shown with ShowDialog) is the active modal one.
    /// </summary>
    public class Progress : Form
    {
        private static Progress _progress;

        private Progress(Rectangle owner)
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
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
            if (_progress == null)
            {
                _progress = new Progress(owner == null ? Screen.PrimaryScreen.WorkingArea : owner.Bounds) { Owner = owner as Form };
                _progress.Show();
                _progress.Refresh();
            }
        }

        public static void CloseForm()
        {
            _progress?.Dispose();
            _progress = null;
        }
    }
}
