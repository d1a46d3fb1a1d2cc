/*
 * Main is the shell window of the store client: it hosts the menu pages as hidden MDI children and
 * shows one at a time. The five menu items, the icon arrays and the five-cell strip under the menu
 * all share one index, so a click lights up the item at index i and paints strip cell i. Shop data
 * comes from Preference. The constructor fetches shared codes and creates the child pages.
 * Main_Load starts the clock timer and subscribes to the WebSocketController singleton before
 * calling its Init. Connection changes, refresh requests and order updates from that socket are
 * moved onto the UI thread where needed and then shown in the header or on the Orders page.
 * Closing, logout and shop change set DialogResult to OK and raise their own events for the caller
 * to act on.
 */
using MetroFramework;
using MetroFramework.Controls;
using MetroFramework.Forms;
using ZalreVex.Contents;
using ZalreVex.Contents.StoreV2;
using ZalreVex.Controllers;
using ZalreVex.Utils;
using ZalreVex.Views.Independent;
using ZalreVex.Views.Menu;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using Orders = ZalreVex.Views.Menu.Orders;
using log4net;
using System.Timers;

namespace ZalreVex.Views
{
    public partial class Main : MetroForm
    {
        /// <summary>
        /// Logger named after the declaring type; the handlers below only write errors to it.
        /// </summary>
        readonly ILog log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Stays null until the first OnTimedEvent call from Main_Load creates it; Main_FormClosing
        /// stops it, disposes it and sets it back to null.
        /// </summary>
        private System.Timers.Timer _timer = null;
        /// <summary>
        /// Highlighted icons, in the same order as the menu items, so index i belongs to
        /// menuStrip.Items[i].
        /// </summary>
        private Bitmap[] _activateIconList;
        /// <summary>
        /// Grey icons, ordered to match _activateIconList; the designer starts every item with one
        /// of these.
        /// </summary>
        private Bitmap[] _deactivateIconList;
        /// <summary>
        /// Indexed [column, row] to match the five columns and one row of tableLayoutPanel2;
        /// CellPaint reads it and menuStrip_ItemClicked writes it.
        /// </summary>
        private Color[,] _bgColors;

        // 상단 바
        public event EventHandler MainClosed;
        /// <summary>
        /// Raised only after the user confirms exit in Main_FormClosing, and only after
        /// DialogResult has been set to OK.
        /// </summary>
        private void FunctionClosedEvent() { if (MainClosed != null) { MainClosed(this, new EventArgs()); } }
       
        // 로그아웃
        public event EventHandler Logouted;
        /// <summary>
        /// Raised from lb_Logout_Click after DialogResult is set to OK.
        /// </summary>
        private void FunctionLogoutEvent() { if (Logouted != null) { Logouted(this, new EventArgs()); } }

        // 가게변경
        public event EventHandler ShopChanged;
        /// <summary>
        /// Raised when the Shop child page reports a shop change, via Shop_ShopChanged.
        /// </summary>
        private void FunctionShopChangedEvent() { if (ShopChanged != null) { ShopChanged(this, new EventArgs()); } }

        // 현재 페이지
        public Type CurrentPage
        {
            get
            {
                // Returns the type of the first visible MDI child, or null before any page has
                // been shown.
                return GetActivateMdiChild();
            }
            set
            {
                // Maps each page type to its menu item so the setter can reuse the click
                // highlighting. A type that is not listed throws KeyNotFoundException.
                Dictionary<Type, ToolStripMenuItem> menuItems = new Dictionary<Type, ToolStripMenuItem>()
                {
                    { typeof(Menu.Store), this.StoreToolStripMenuItem },
                    { typeof(Menu.Orders), this.OrdersToolStripMenuItem },
                    { typeof(Menu.Sales), this.SalesToolStripMenuItem },
                    { typeof(Menu.Shop), this.ShopToolStripMenuItem },
                    { typeof(Menu.Config), this.ConfigToolStripMenuItem }
                };

                // Highlighting comes first, then the page switch, so the menu strip and the
                // visible page agree.
                this.menuStrip_ItemClicked(this, new ToolStripItemClickedEventArgs(menuItems[value]));
                this.ShowMdiChild(value);
            }
        }

        public Main()
        {
            // The controls must exist before the icon arrays and child forms below are wired to
            // them.
            InitializeComponent();           

            this._activateIconList = new[] { Properties.Resources.icon_1, Properties.Resources.icon_2, Properties.Resources.icon_3, Properties.Resources.icon_4, Properties.Resources.icon_5 };
            this._deactivateIconList = new[] { Properties.Resources.icon_1_2, Properties.Resources.icon_2_2, Properties.Resources.icon_3_2, Properties.Resources.icon_4_2, Properties.Resources.icon_5_2 };
            // One row of five colours, one per strip column. All start as the default empty colour
            // until a menu item is clicked.
            this._bgColors = new Color[5, 1];

            // Shared codes are stored only when validation returns "S0000"; any other result
            // leaves Preference untouched and construction goes on.
            var saladResponse = HttpService.doHttpGetRequest(Common.API_SALAD_CODES);
            if (Util.ResponseValidation(this, saladResponse) == "S0000")
            {
                Preference.SetSalad(JsonConvert.DeserializeObject<Salad_Codes>(saladResponse));
            }

            // The Orders page is created only if the shop setting contains "O", and Store only if
            // it contains "I". When a page is absent, ShowMdiChild for its type hides every child
            // and shows nothing.
            if (Preference.GetShop("franchisee_use_menu_order").Contains("O"))
            {
                Menu.Orders orders = new Menu.Orders();
                orders.MdiParent = this;
                // The children are parented but not shown here; ShowMdiChild makes one visible
                // later.
                orders.Dock = DockStyle.Fill;
            }
            if (Preference.GetShop("franchisee_use_menu_order").Contains("I"))
            {
                Menu.Store store = new Menu.Store();
                store.MdiParent = this;
                store.Dock = DockStyle.Fill;
            }

            Menu.Sales sales = new Menu.Sales();
            sales.MdiParent = this;
            sales.Dock = DockStyle.Fill;

            var shop = new Menu.Shop();
            shop.MdiParent = this;
            shop.Dock = DockStyle.Fill;
            // A shop change in the child closes the loop through Shop_ShopChanged, which sets
            // DialogResult and raises this form's ShopChanged.
            shop.ShopChanged += Shop_ShopChanged;

            Menu.Config config = new Menu.Config();
            config.MdiParent = this;
            config.Dock = DockStyle.Fill;
        }

        private void Shop_ShopChanged(object sender, EventArgs e)
        {
            // Setting DialogResult to OK both ends a modal Main and skips the exit prompt in
            // Main_FormClosing.
            DialogResult = DialogResult.OK;
            FunctionShopChangedEvent();
        }

        private void Main_Load(object sender, EventArgs e)
        {
            // Passing the form as sender fills the clock label at once and creates the one-second
            // timer. Timer ticks pass the Timer as sender, so no second timer is ever made.
            this.OnTimedEvent(sender, null);
            this.lb_Name.Text = Preference.GetShop("name");
            // The logo URL is loaded over plain http by swapping the scheme string before the
            // asynchronous load.
            this.pb_Thumbnail.LoadAsync(Preference.GetShop("franchisee_logo_image").Replace("https:", "http:"));

            this.Text = Common.MAIN_TEXT;
            // Both settings must hold "True" or "False" (any case), or bool.Parse throws a
            // FormatException.
            this.btn_Holiday.Enabled = bool.Parse(Preference.GetProfile("manage-today-all"));
            this.btn_Holiday.Text = bool.Parse(Preference.GetShop("is_holiday")) ? "오늘은 휴무" : "오늘만 휴무하기";

            WebSocketController.Instance.ConnectedChanged += Instance_ConnectedChanged;
            WebSocketController.Instance.Refreshed += Instance_Refreshed;
            WebSocketController.Instance.OrderChanged += Instance_OrderChanged;
            // The handlers are attached before Init, so a connection state raised during Init
            // already reaches the header labels.
            WebSocketController.Instance.Init();

            try
            {
                // GetDeviceInfo runs here; a failure of its public IP download arrives as the
                // WebException caught below.
                HttpService.doHttpPostRequestJson(Common.API_LOG_PATH + "de/", GetDeviceInfo());
            }
            catch (WebException ex)
            {
                // The public IP lookup failed: Main opens all the same, with the device unregistered.
                log.Error(ex.ToString());
            }
            try
            {
                // A FileLoadException while setting up analytics is handled by downloading a
                // runtime update package, running it, waiting for it to exit and then restarting
                // the application.
                CSharpAnalytics.AutoMeasurement.Instance = new CSharpAnalytics.WinFormAutoMeasurement();
                CSharpAnalytics.AutoMeasurement.Instance.Client.UserId = Preference.GetPreference("uuid");
                CSharpAnalytics.AutoMeasurement.Start(new CSharpAnalytics.MeasurementConfiguration("UA-XXXXXXXXX-X", "galtenex", Application.ProductVersion));
            }
            catch (System.IO.FileLoadException)
            {
                //install kb2468871
                var fileName = "ndp40-kb2468871-v2-x86.exe";
                using (WebClient Client = new WebClient())
                {
                    Client.DownloadFile(Common.DOWNLOAD_PATH + "SC/Packages/DotNetFX40/" + fileName, fileName);
                }
                log.Error("kb2468871 install start!");
                Process process = Process.Start(fileName);
                WindowHelper.SetForegroundWindow(process.MainWindowHandle);
                process.WaitForExit();
                Application.Restart();
                // Application.Restart starts a new instance, and Environment.Exit ends this one at
                // once without running the rest of Load.
                Environment.Exit(0);
            }
        }

        private void Instance_OrderChanged(object sender, OrderEventArgs e)
        {
            // Updates apply only while Orders is the visible page; otherwise the event is dropped.
            if (this.CurrentPage == typeof(Orders))
            {
                foreach (Orders ordersForm in this.MdiChildren.OfType<Orders>())
                {
                    // Server statuses fold into three tabs: 300 goes to STANDBY, 310/311/331/340
                    // go to RECEIPT, and 301/350 go to COMPLETE. Any other status leaves the tab
                    // unchanged.
                    switch (e.Status)
                    {
                        case ORDER_STATUS.ORDER_SHIPPING_300:
                            ordersForm.CurrentStatus = Orders.OrderStatus.STANDBY;
                            break;
                        case ORDER_STATUS.ORDER_SHIPPING_310:
                        case ORDER_STATUS.ORDER_SHIPPING_311:
                        case ORDER_STATUS.ORDER_SHIPPING_331:
                        case ORDER_STATUS.ORDER_SHIPPING_340:
                            ordersForm.CurrentStatus = Orders.OrderStatus.RECEIPT;
                            break;
                        case ORDER_STATUS.ORDER_SHIPPING_301:
                        case ORDER_STATUS.ORDER_SHIPPING_350:
                            ordersForm.CurrentStatus = Orders.OrderStatus.COMPLETE;
                            break;
                    }
                }
            }
        }

        private void Instance_ConnectedChanged(object sender, WebSocketEventArgs e)
        {
            // Socket events can arrive after the form is gone, and Invoke on a disposed form would
            // throw, so this returns early.
            if (this.IsDisposed)
            {
                return;
            }
            if (this.InvokeRequired)
            {
                // The socket raises this off the UI thread, so the label update is marshalled
                // synchronously. The branch below does the same work when the call is already on
                // the UI thread.
                this.Invoke(new MethodInvoker(() =>
                {
                    if (e.IsConnected)
                    {
                        this.lb_SocketStatus2.Text = "연결 상태 정상";
                        // A connected socket turns the dot green, and a disconnected one turns it
                        // red.
                        this.lb_SocketStatus1.ForeColor = Color.FromArgb(255, 0, 189, 82);
                    }
                    else
                    {
                        this.lb_SocketStatus2.Text = "연결 상태 끊김";
                        this.lb_SocketStatus1.ForeColor = Color.FromArgb(255, 255, 64, 64);
                    }
                }));
            }
            else
            {
                if (e.IsConnected)
                {
                    this.lb_SocketStatus2.Text = "연결 상태 정상";
                    this.lb_SocketStatus1.ForeColor = Color.FromArgb(255, 0, 189, 82);
                }
                else
                {
                    this.lb_SocketStatus2.Text = "연결 상태 끊김";
                    this.lb_SocketStatus1.ForeColor = Color.FromArgb(255, 255, 64, 64);
                }
            }
        }

        private void Instance_Refreshed(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                // A refresh request from the socket always switches to the Orders page, whatever
                // page was showing.
                this.Invoke(new MethodInvoker(() => this.CurrentPage = typeof(Orders)));
            }
            else
            {
                this.CurrentPage = typeof(Orders);
            }
        }

        private void ShowMdiChild(Type child)
        {
            // Hides every child and then shows only the one whose exact runtime type matches. A
            // subclass of the requested type would stay hidden.
            this.SuspendLayout();
            foreach (Form item in this.MdiChildren)
            {
                item.Hide();
                if (item.GetType() == child)
                {
                    item.Show();
                }
            }
            this.ResumeLayout();

            // Analytics are tracked only once the form is visible, so page switches made before it
            // is shown are not recorded.
            if (Visible)
            {
                CSharpAnalytics.AutoMeasurement.Client.TrackEvent(child.Name, this.Name);
            }
        }

        private Type GetActivateMdiChild()
        {
            // Returns at the first visible child in MdiChildren order; ShowMdiChild keeps at most
            // one visible.
            foreach (Form item in this.MdiChildren)
            {
                if (item.Visible)
                {
                    return item.GetType();
                }
            }
            return null;
        }

        #region 메뉴 바
        private void OrdersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // These click handlers switch pages only. The highlighting is done by
            // menuStrip_ItemClicked, which the menu strip raises for the same click.
            this.ShowMdiChild(typeof(Menu.Orders));
        }

        private void StoreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ShowMdiChild(typeof(Menu.Store));
        }
        private void SalesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ShowMdiChild(typeof(Menu.Sales));
        }

        private void ShopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ShowMdiChild(typeof(Menu.Shop));
        }
        private void ConfigToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ShowMdiChild(typeof(Menu.Config));
        }
        #endregion

        #region 메인 사이즈 조절
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams handleParam = base.CreateParams;
                // ORs one extended window style bit into the creation parameters. This takes
                // effect only when the window handle is created.
                handleParam.ExStyle |= 0x02000000;
                return handleParam;
            }
        }
        #endregion

        #region MenuStrip
        private void menuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The loop relies on the menu items, the icon arrays and the _bgColors rows sharing
            // the same order. For example, clicking the third item (Sales) turns index 2 red,
            // gives it icon_3, and greys out the other four.
            for (int i = 0; i < this.menuStrip.Items.Count; i++)
            {
                if (e.ClickedItem == this.menuStrip.Items[i])
                {
                    this.menuStrip.Items[i].ForeColor = MetroColors.Red;
                    this.menuStrip.Items[i].Image = this._activateIconList[i];
                    this._bgColors[i, 0] = MetroColors.Red;
                }
                else
                {
                    this.menuStrip.Items[i].ForeColor = MetroColors.Silver;
                    this.menuStrip.Items[i].Image = this._deactivateIconList[i];
                    this._bgColors[i, 0] = Color.Transparent;
                }
            }
            // Refresh repaints the strip now, so CellPaint draws the new colours under the menu.
            this.tableLayoutPanel2.Refresh();
        }

        #endregion

        private void tableLayoutPanel2_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            // Each of the five 20% columns of the 4 px strip is filled with its stored colour,
            // giving a red bar under the selected item and nothing under the others.
            using (SolidBrush brush = new SolidBrush(this._bgColors[e.Column, e.Row]))
            {
                var g = e.Graphics;
                g.FillRectangle(brush, e.CellBounds);
            }
        }

        private void Main_Resize(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
            {
                // A missing is_widget preference counts as "False", so the widget splash appears
                // only when it was turned on explicitly.
                if (bool.Parse(Preference.GetPreference("is_widget") ?? "False"))
                {
                    Widget.ShowSplashScreen();
                }
            }
            else
            {
                // Any state other than minimized closes the widget, including restore and
                // maximize.
                Widget.CloseForm();
            }
        }

        private void menuStrip_Resize(object sender, EventArgs e)
        {
            // Shares the strip width equally among the items with integer division. For example,
            // 780 / 5 = 156 px each, matching the five equal strip columns, and any remainder is
            // left unused.
            var width = this.menuStrip.Width / this.menuStrip.Items.Count;
            foreach (var item in this.menuStrip.Items)
            {
                ((ToolStripMenuItem)item).Width = width;
            }
        }
        private void OnTimedEvent(object sender, ElapsedEventArgs e)
        {
            try
            {
                if (this.lb_Datetime.InvokeRequired)
                {
                    // Timer ticks run on a pool thread, so the label is updated through
                    // BeginInvoke without blocking the tick. The format yields the month, the
                    // two-digit day, the day name abbreviated for the current culture, and a
                    // 24-hour time.
                    this.lb_Datetime.BeginInvoke(new MethodInvoker(() => this.lb_Datetime.Text = DateTime.Now.ToString("M.dd (ddd) HH:mm")));
                }
                else
                {
                    this.lb_Datetime.Text = DateTime.Now.ToString("M.dd (ddd) HH:mm");
                }
            }
            catch (Exception ex)
            {
                // Errors such as a disposed label during shutdown are logged, and the timer keeps
                // running.
                log.Error(ex.StackTrace);
            }

            if (sender is Main && this._timer == null)
            {
                this._timer = new System.Timers.Timer();
                this._timer.Elapsed += new ElapsedEventHandler(this.OnTimedEvent);
                this._timer.Interval = 1000;
                this._timer.Enabled = true;
            }
        }

        private void btn_Holiday_Click(object sender, EventArgs e)
        {
            var trackData = Util.GetTrackData(sender);
            // The click is reported to analytics before the confirmation dialog, even if the user
            // then declines.
            CSharpAnalytics.AutoMeasurement.Client.TrackEvent(trackData.Item1, trackData.Item2);

            // The current flag chooses the wording of the question: a shop already on holiday is
            // asked about cancelling it, and other shops about setting it.
            var isHoliday = bool.Parse(Preference.GetShop("is_holiday"));
            if (MetroMessageBox.Show(this, $"오늘만 휴무 {(isHoliday ? "해제" : "설정")}하시겠습니까?", "알림", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
            {
                // The server toggles the holiday and returns the updated shop. The button text and
                // the stored shop follow the response, not the local guess.
                var holidayResponse = HttpService.doHttpPostRequest(Common.API_STORE_HOLIDAY_NOW.Replace("{shopid}", Preference.GetShop("id")), null);
                if (Util.ResponseValidation(sender, holidayResponse) == "S0000")
                {
                    Contents.StoreV2.Shop shop = JsonConvert.DeserializeObject<Contents.StoreV2.Shop>(holidayResponse);

                    if(shop.data.is_holiday)
                    {
                        this.btn_Holiday.Text = "오늘은 휴무";
                    }
                    else
                    {
                        this.btn_Holiday.Text = "오늘만 휴무하기";
                    }

                    
                    Preference.SetShop(shop.data);

                    // Assigning the current page to itself runs the setter again: the menu is
                    // re-highlighted and the visible child is hidden and shown once more after the
                    // shop data changed.
                    this.CurrentPage = this.CurrentPage;
                }
            }
        }

        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The exit prompt appears only while DialogResult is still Cancel and a Button is the
            // active control. Logout and shop change set OK first, so they close without asking.
            if((sender as Form).ActiveControl is Button && this.DialogResult == DialogResult.Cancel)
            {
                if (MetroMessageBox.Show(this, "라스트오더 프로그램을 종료하시겠습니까?", "알림", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
                {
                    this.DialogResult = DialogResult.OK;
                    this.FunctionClosedEvent();
                }
                else
                {
                    // Cancelling the close here keeps the timer and socket running, because the
                    // cleanup below is skipped.
                    e.Cancel = true;
                    return;
                }
            }

            if (this._timer != null)
            {
                this._timer.Stop();
                // The timer is stopped and detached before disposal so a late tick does not touch
                // a closing form.
                this._timer.Elapsed -= new ElapsedEventHandler(this.OnTimedEvent);
                this._timer.Dispose();
                this._timer = null;
            }

            // Only OrderChanged is detached here, and then the socket is closed with a text
            // reason. The connection handler protects itself with its IsDisposed check.
            WebSocketController.Instance.OrderChanged -= Instance_OrderChanged;
            WebSocketController.Instance.Close("종료");
        }

        private void lb_Logout_Click(object sender, EventArgs e)
        {
            // Confirmation sets DialogResult to OK, which skips the exit prompt in
            // Main_FormClosing, and then raises Logouted.
            if (MetroMessageBox.Show(this, "정말 로그아웃 하시겠습니까?", "알림", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
            {
                this.DialogResult = DialogResult.OK;
                this.FunctionLogoutEvent();
            }
        }

        private JObject GetDeviceInfo()
        {
            var uuid = Preference.GetPreference("uuid");
            // The device id is created once and saved in Preference, so later launches report the
            // same uuid. It also fills the adid and push fields.
            if(string.IsNullOrEmpty(uuid))
            {
                uuid = Guid.NewGuid().ToString();
                Preference.SetPreference("uuid", uuid);
            }
            // Location, rooting and subscription fields are sent as fixed values. Only the ids,
            // version, OS details and public IP vary.
            return new JObject()
            {
                ["member_id"] = Preference.GetProfile("id"),
                ["shop_id"] = Preference.GetShop("id"),
                ["uuid"] = uuid,
                ["application"] = "GALTENEX_STORE",
                ["version"] = Application.ProductVersion,
                ["device"] = "",
                ["platform"] = Environment.OSVersion.Platform.ToString(),
                ["platform_version"] = Environment.OSVersion.Version.ToString(),
                ["adid"] = uuid,
                ["push"] = uuid,
                ["is_rooted"] = false,
                ["is_subscribed"] = false,
                ["lat"] = 0,
                ["lon"] = 0,
                ["country"] = "KR",
                ["language"] = "ko",
                ["ip"] = new WebClient().DownloadString(Common.IP_PATH).Trim()
            };
        }

        private void Main_Activated(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
            {
                // Looks up the window by its title, so this depends on this.Text still matching
                // the title set in Main_Load.
                IntPtr hWnd = WindowHelper.FindWindow(null, this.Text);

                if (!hWnd.Equals(IntPtr.Zero))
                {
                    // The window is restored asynchronously and then brought to the foreground.
                    WindowHelper.ShowWindowAsync(hWnd, (int)WindowHelper.WindowShow.NORMAL);
                    WindowHelper.SetForegroundWindow(hWnd);
                }
            }
            this.Refresh();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }

        private void Main_Shown(object sender, EventArgs e)
        {
            // Brings the window titled Common.MAIN_TEXT to the front once on first display, using
            // the same title that Main_Load sets.
            Utils.WindowHelper.bringToFront(Contents.Common.MAIN_TEXT);
        }
    }
}
