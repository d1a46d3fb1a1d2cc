using System;
using System.Drawing;
using System.Windows.Forms;
using ZalreVex.Contents;
using ZalreVex.Utils;

namespace ZalreVex.Views.Independent
{
    /// <summary>
    /// 아이콘 모드: the small window kept on the desktop while Main is minimised. Shown and closed
    /// from Main's thread; a click brings Main back as Main_Activated does.
    /// </summary>
    public class Widget : Form
    {
        private static Widget _widget;

        private Widget()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            Size = new Size(90, 90);
            Location = new Point(Screen.PrimaryScreen.WorkingArea.Right - Width - 20, Screen.PrimaryScreen.WorkingArea.Top + 20);
            var label = new Label { Text = "주문\r\n알림", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, BackColor = Color.FromArgb(255, 64, 64), ForeColor = Color.White, Font = new Font("SpoqaHanSans-Bold", 18F, GraphicsUnit.Pixel) };
            label.Click += Widget_Click;
            Controls.Add(label);
        }

        protected override bool ShowWithoutActivation => true;

        public static void ShowSplashScreen()
        {
            if (_widget == null)
            {
                _widget = new Widget();
                _widget.Show();
            }
        }

        public static void CloseForm()
        {
            // Disposed rather than closed, as Progress is.
            _widget?.Dispose();
            _widget = null;
        }

        private void Widget_Click(object sender, EventArgs e)
        {
            IntPtr hWnd = WindowHelper.FindWindow(null, Common.MAIN_TEXT);

            if (!hWnd.Equals(IntPtr.Zero))
            {
                WindowHelper.ShowWindowAsync(hWnd, (int)WindowHelper.WindowShow.NORMAL);
                WindowHelper.SetForegroundWindow(hWnd);
            }
            // Main_Resize closes it too, but Mono raises no Resize when Main is restored.
            CloseForm();
        }
    }
}
