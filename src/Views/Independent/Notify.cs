using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZalreVex.Contents;
using ZalreVex.Controllers;
using ZalreVex.Utils;

namespace ZalreVex.Views.Independent
{
    /// <summary>
    /// 신규 주문 알림창 at the bottom right of the primary screen, listing the received orders and
    /// repeating the sound every notify_interval seconds ("0": no repeat). Called from the socket
    /// thread: both calls are handed, in order, to the thread of the program's first window (Login,
    /// which lives as long as the program) and neither waits; under Mono a window on a UI thread of
    /// its own crashes the program now and then. A click brings Main to the front, shows its Orders
    /// page and closes the window. Disposed rather than closed, as Progress is.
    /// </summary>
    public class Notify : Form
    {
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
            OnFirstThread(() =>
            {
                if (_notify == null)
                {
                    _notify = new Notify();
                    _notify.Show();
                }
                _notify.SetList();
            });
        }

        public static void CloseForm()
        {
            OnFirstThread(() =>
            {
                _notify?.Dispose();
                _notify = null;
            });
        }

        private static void OnFirstThread(Action action)
        {
            FormCollection forms = Application.OpenForms;
            Form first = forms.Count > 0 ? forms[0] : null;
            if (first == null)
            {
                return;
            }
            if (first.InvokeRequired)
            {
                first.BeginInvoke(action);
            }
            else
            {
                action();
            }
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
