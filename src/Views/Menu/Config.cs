/*
 * Settings screen that loads stored preferences into its controls when the form loads and writes
 * each later change straight back through the control handlers. The widget toggle and interval
 * radio buttons save on change, while the volume slider saves and plays a sample sound on mouse
 * release. The printer area is rebuilt from Preference.GetPrinter rows, one button per printer,
 * and each button or the add button opens a ConfigPrinter dialog whose OK result triggers a full
 * rebuild.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZalreVex.Utils;
using ZalreVex.Views.Popups;
using MetroFramework;
using MetroFramework.Controls;

namespace ZalreVex.Views.Menu
{
    /// <summary>
    /// 환경 설정 화면
    /// </summary>
    public partial class Config : Form
    {
        /// <summary>
        /// The five interval radio buttons; each Tag string is the exact value stored under
        /// notify_interval.
        /// </summary>
        private MetroRadioButton[] _intervalList;

        /// <summary>
        /// initialize
        /// </summary>
        public Config()
        {
            InitializeComponent();

            // Must run after InitializeComponent, or the array would hold null entries.
            _intervalList = new MetroRadioButton[] { rb_Interval15, rb_Interval30, rb_Interval60, rb_Interval120, rb_Interval0 };
        }

        /// <summary>
        /// Setting Checked here fires the CheckedChanged handlers, which write the loaded values
        /// back unchanged. A missing notify_interval selects the "15" button, and a stored value
        /// matching no Tag makes First throw.
        /// </summary>
        private void Config_Load(object sender, EventArgs e)
        {
            // 위젯 세팅
            tg_Widget.Checked = Boolean.Parse(Preference.GetPreference("is_widget") ?? "False");

            // 볼륨 세팅
            tr_Volume.Value = AudioManager.GetSoundVolume();

            // 반복 알림 간격 세팅
            _intervalList.Where((button) => button.Tag.ToString().Equals(Preference.GetPreference("notify_interval") ?? "15")).First().Checked = true;

            // 주문서 출력 프린터 목록 로딩
            GetPrintList();
        }

        #region Event Handler

        private void tg_Widget_CheckedChanged(object sender, EventArgs e)
        {
            Preference.SetPreference("is_widget", tg_Widget.Checked.ToString());
        }

        private void tr_Volume_MouseUp(object sender, MouseEventArgs e)
        {
            // Saving only on mouse release means a drag writes once; the slider range 0 to 10
            // always fits UInt16.
            AudioManager.SetSoundVolume(Convert.ToUInt16(tr_Volume.Value));
            Util.PlaySound("galtenex_v1.wav");
        }

        private void rb_Interval_CheckedChanged(object sender, EventArgs e)
        {
            MetroRadioButton button = sender as MetroRadioButton;
            // CheckedChanged fires for the button being unchecked too, so only the newly checked
            // one is saved.
            if (button.Checked)
            {
                Preference.SetPreference("notify_interval", button.Tag.ToString());
            }
        }

        private void btn_AddPrint_Click(object sender, EventArgs e)
        {
            using (ConfigPrinter configPrinter = new ConfigPrinter())
            {
                // Centres the dialog over the top-level window, e.g. window X 100 and width 800
                // with dialog width 400 gives X = 100 + 400 - 200 = 300.
                configPrinter.Location = new Point(TopLevelControl.Location.X + (TopLevelControl.Width / 2) - (configPrinter.Width / 2),
                    TopLevelControl.Location.Y + (TopLevelControl.Height / 2) - (configPrinter.Height / 2));
                // Cancel leaves the list as it is; only OK rebuilds it.
                if (configPrinter.ShowDialog() == DialogResult.OK)
                {
                    GetPrintList();
                }
            }
        }

        #endregion

        #region Function

        private void GetPrintList()
        {
            // Cleared first so reloading after an add or edit does not duplicate buttons; the old
            // buttons are disposed.
            flp_PrintList.Controls.Cast<Control>().ToList().ForEach(control => control.Dispose());
            flp_PrintList.Controls.Clear();

            // Each row must supply printer_name and id columns; buttons are added in row order.
            foreach (DataRow dr in Preference.GetPrinter().Rows)
            {
                MetroButton button = new MetroButton
                {
                    Text = dr["printer_name"].ToString(),
                    Width = 150,
                    Height = 50,
                    Margin = new Padding(0, 0, 5, 5),
                    ForeColor = Color.FromArgb(9, 127, 255),
                    FontSize = MetroButtonSize.Medium,
                    FontWeight = MetroButtonWeight.Regular,
                    Highlight = true,
                    Style = MetroColorStyle.Blue,
                    BackColor = Color.White,
                    UseCustomBackColor = true,
                    UseCustomForeColor = true
                };
                // The handler captures its row and reloads it by id, so the dialog shows currently
                // stored values; Rows[0] requires that id still to exist.
                button.Click += delegate (object sender, EventArgs e)
                {
                    DataTable dt = Preference.GetPrinter(dr["id"].ToString());
                    using (ConfigPrinter configPrinter = new ConfigPrinter
                    {
                        Id = dt.Rows[0]["id"].ToString(),
                        IsUse = Boolean.Parse(dt.Rows[0]["is_use"].ToString()),
                        PrinterName = dt.Rows[0]["printer_name"].ToString(),
                        PortName = dt.Rows[0]["port"].ToString(),
                        Baudrate = dt.Rows[0]["baudrate"].ToString(),
                        Numberofprint = dt.Rows[0]["number_of_print"].ToString(),
                        PaperSize = dt.Rows[0]["paper_size"].ToString(),
                        LineFeed = dt.Rows[0]["line_feed"].ToString()
                    })
                    {
                        configPrinter.Location = new Point(TopLevelControl.Location.X + (TopLevelControl.Width / 2) - (configPrinter.Width / 2),
                                            TopLevelControl.Location.Y + (TopLevelControl.Height / 2) - (configPrinter.Height / 2));
                        if (configPrinter.ShowDialog() == DialogResult.OK)
                        {
                            GetPrintList();
                        }
                    }
                };
                flp_PrintList.Controls.Add(button);
            }
        }

        #endregion
    }
}
