using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ZalreVex.Contents;
using ZalreVex.Controllers;
using ZalreVex.Utils;
using ZalreVex.Views.Popups;

namespace ZalreVex.Views.Independent
{
    /// <summary>
    /// 신규 주문 알림창 at the bottom right of the primary screen, listing the received orders and
    /// repeating the sound every notify_interval seconds ("0": no repeat). Called from the socket
    /// thread, so it runs on its own UI thread; neither call waits for it. A click brings Main to
    /// the front, shows its Orders page and closes the window. Disposed rather than closed, as
    /// Progress is.
    /// </summary>
    public class Notify : Form
    {
        private static readonly object _sync = new object();
        // Thread of the wanted form, null once closed; a form on any other thread closes itself.
        private static Thread _thread;
        private static Notify _notify;

        private readonly Label lb_List;
        private readonly System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();

        private Notify()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            TopMost = true;
            StartPosition = FormStartPosition.Manual;
            BackColor = Color.White;
            lb_List = new Label { Dock = DockStyle.Fill, Padding = new Padding(10), Font = new Font("SpoqaHanSans-Regular", 16.5F, GraphicsUnit.Pixel) };
            lb_List.Click += Notify_Click;
            Controls.Add(lb_List);
            _timer.Tick += (sender, e) => Util.PlaySound("default");
            Disposed += (sender, e) => _timer.Dispose();
        }

        protected override bool ShowWithoutActivation => true;

        public static void ShowSplashScreen()
        {
            lock (_sync)
            {
                // A shown window re-reads the list; one still starting reads it when shown.
                _notify?.BeginInvoke(new MethodInvoker(_notify.SetList));
                if (_thread != null)
                {
                    return;
                }
                _thread = new Thread(() => Progress.Run(new Notify()));
                _thread.SetApartmentState(ApartmentState.STA);
                _thread.IsBackground = true;
                _thread.Start();
            }
        }

        public static void CloseForm()
        {
            lock (_sync)
            {
                _notify?.BeginInvoke(new MethodInvoker(_notify.Dispose));
                _notify = null;
                _thread = null;
            }
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            lock (_sync)
            {
                if (_thread != Thread.CurrentThread)
                {
                    BeginInvoke(new MethodInvoker(Dispose));
                    return;
                }
                _notify = this;
            }
            SetList();
        }

        private void SetList()
        {
            DataRow[] rows = Preference.GetReceived().Rows.Cast<DataRow>().ToArray();
            lb_List.Text = "신규 주문이 도착했습니다." + string.Concat(rows.Select(row => $"\r\n{row["order_number"]}  {row["body"]}"));
            ClientSize = new Size(420, 50 + 25 * rows.Length);
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            Location = new Point(area.Right - Width, area.Bottom - Height);

            // Restarted on every new list, so the repeat counts from the latest sound.
            int interval = int.Parse(Preference.GetPreference("notify_interval") ?? "15");
            _timer.Stop();
            if (interval > 0)
            {
                _timer.Interval = interval * 1000;
                _timer.Start();
            }
        }

        private void Notify_Click(object sender, EventArgs e)
        {
            // Activating a minimised Main restores it (Main_Activated).
            WindowHelper.SetForegroundWindow(WindowHelper.FindWindow(null, Common.MAIN_TEXT));
            WebSocketController.Instance.FunctionRefreshEvent();
            CloseForm();
        }
    }
}
