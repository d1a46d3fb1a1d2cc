/*
 * Each test signs the member in through SelectShop, then opens Main modally on a UI thread of its
 * own and waits until its socket status label reports a connection. It then drives pages, the
 * reminder, the holiday button, a shop switch or Config from Main's message loop through Later.
 * Values read there are copied into locals and asserted after the UI thread ends; an exception
 * raised in the loop is kept in error and rethrown by Run. Orders are created, cancelled or moved
 * through app.Post test calls, which the server pushes over the socket, and its logs are read back
 * through Logs. Message boxes are answered Yes/OK by Ui, whose Messages list keeps the questions
 * in the order they were asked.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;
using ZalreVex.Contents;
using ZalreVex.Contents.StoreV2;
using ZalreVex.Controllers;
using ZalreVex.Utils;
using ZalreVex.Views;
using ZalreVex.Views.Components.Store;
using ZalreVex.Views.Dialog;
using ZalreVex.Views.Independent;
using ZalreVex.Views.Menu;
using ZalreVex.Views.Popups;
using Orders = ZalreVex.Views.Menu.Orders;
using Shop = ZalreVex.Views.Menu.Shop;

namespace ZalreVex.Tests
{
    /// <summary>
    /// Main opened as Login opens it (modal, on the Store page) after signing in, and its pages,
    /// reminder and widget driven on it; each test closes Main, which closes the socket.
    /// </summary>
    [Collection("App")]
    public class MainTests
    {
        /// <summary>
        /// Shop names exactly as cb_ShopList lists them: SignIn selects by item text, and lb_Name
        /// is compared against them.
        /// </summary>
        private const string Gangnam = "샘플마켓 강남점", Yeoksam = "샘플마켓 역삼점";
        private readonly AppFixture app;
        /// <summary>
        /// Holds the first exception raised inside a Later action; Run and the shop-switch test
        /// rethrow or check it once the UI thread has ended.
        /// </summary>
        private Exception error;

        /// <summary>
        /// The fixture is shared by the App collection, so these tests use one server process and
        /// run one after another.
        /// </summary>
        public MainTests(AppFixture app)
        {
            this.app = app;
        }

        [Fact]
        public void MainShowsTheShopTracksItsPagesAndHolidayAndAsksBeforeQuitting()
        {
            SignIn(Gangnam);
            // Logging is configured through the private Program.ConfigureLog only when the
            // repository is not configured yet, so the log entries checked at the end get sent.
            if (!log4net.LogManager.GetRepository(typeof(Program).Assembly).Configured)
                typeof(Program).GetMethod("ConfigureLog", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            // Device log entries counted before Main opens; the later comparison shows that this
            // Main sent a new one.
            int devices = Logs("de").Length;
            string name = null, clock = null, holiday = null, after = null;
            Type page = null;
            IntPtr window = IntPtr.Zero;
            bool quit = false;

            // Values are only copied out here, because an Assert failing inside the loop would
            // only be stored in error.
            var ui = Run(m =>
            {
                name = Ui.Field<Control>(m, "lb_Name").Text;
                clock = Ui.Field<Control>(m, "lb_Datetime").Text;
                window = WindowHelper.FindWindow(null, Common.MAIN_TEXT);
                // PerformClick goes through the menu handler, which switches CurrentPage and
                // writes the action Orders log line checked at the end.
                Ui.Field<ToolStripMenuItem>(m, "OrdersToolStripMenuItem").PerformClick();
                page = m.CurrentPage;
                // Each click asks a Yes/No question that Ui answers Yes, so the first click turns
                // the holiday on and the second turns it off; the text and the is_holiday shop
                // value are read after each.
                Ui.Click(m, "btn_Holiday");
                holiday = Ui.Field<Control>(m, "btn_Holiday").Text + Preference.GetShop("is_holiday");
                Ui.Click(m, "btn_Holiday");
                after = Ui.Field<Control>(m, "btn_Holiday").Text + Preference.GetShop("is_holiday");
                // Subscribed last, so it catches the close done by Run's finally; quit only
                // becomes true if the quit question was answered Yes.
                m.MainClosed += (s, e) => quit = true;
                m.ActiveControl = Ui.Field<Control>(m, "btn_Holiday");
            });

            Assert.Equal(Gangnam, name);
            // The last six characters of the label are cut off, so only the date part is compared,
            // formatted as M.dd (ddd) in the current culture.
            Assert.Equal(DateTime.Now.ToString("M.dd (ddd)"), clock.Substring(0, clock.Length - 6));
            Assert.NotEqual(IntPtr.Zero, window);
            Assert.Equal(typeof(Orders), page);
            Assert.Equal("오늘은 휴무True", holiday);
            Assert.Equal("오늘만 휴무하기False", after);
            // In order: the two holiday questions, then the quit question raised by closing Main.
            Assert.Equal(new[] { "오늘만 휴무 설정하시겠습니까?", "오늘만 휴무 해제하시겠습니까?", "라스트오더 프로그램을 종료하시겠습니까?" }, ui.Messages);
            Assert.True(quit);
            // The newest device entry must carry member 1 and shop 77, the ids SignIn gets on the
            // server, and this device's uuid.
            JToken device = Logs("de").Last()["body"];
            Assert.True(Logs("de").Length > devices);
            Assert.Equal(new[] { "1", "77", Preference.GetPreference("uuid") }, new[] { device["member_id"], device["shop_id"], device["uuid"] }.Select(t => (string)t));
            // Log lines reach the server on their own schedule, so the server's log list is polled
            // until both messages appear.
            AppFixture.WaitFor(() => new[] { "category Main, action Orders,", "category Main, action tableLayoutPanel1.btn_Holiday," }
                .All(e => Logs("logs").Any(l => ((string)l["body"]["message"]).Contains(e))));
        }

        /// <summary>
        /// A new order opens the reminder listing it, repeating at the set interval; a click shows
        /// the Orders page, which then follows the accepting push.
        /// </summary>
        [Fact]
        public void ANewOrderRemindsAndTheReminderOpensTheOrdersPageThatFollowsPushes()
        {
            SignIn(Gangnam);
            // The interval is stored in seconds as a string; the reminder's timer is expected to
            // run at 30000 ms.
            Preference.SetPreference("notify_interval", "30");
            string list = null;
            int interval = 0;
            Orders.OrderStatus status = Orders.OrderStatus.COMPLETE;

            Run(m =>
            {
                // A pickup order for shop 77; the server pushes it over the socket, and the push
                // opens the reminder.
                JToken order = app.Post("/test/orders/?shop=77&pickup=P");
                // Until pumps this thread's messages, so the socket event and the reminder's
                // creation can run while it waits.
                Until(() => Reminder()?.Visible == true && Ui.Field<Control>(Reminder(), "lb_List").Text.Contains(Number(order)));
                Notify notify = Reminder();
                var timer = Ui.Field<Timer>(notify, "_timer");
                // 0 is recorded when the timer is off, so the assertion can tell that there is no
                // repeat apart from a wrong interval.
                interval = timer.Enabled ? timer.Interval : 0;
                list = Ui.Field<Control>(notify, "lb_List").Text;

                // Posted rather than called, so the click handler runs from the message loop while
                // the next Until keeps pumping.
                notify.BeginInvoke(new MethodInvoker(() => Ui.Call(notify, "Notify_Click", notify, EventArgs.Empty)));
                // Reminder() reads Notify's static _notify, so null means the click closed the
                // reminder.
                Until(() => m.CurrentPage == typeof(Orders) && Reminder() == null);
                // The items are accepted straight through the API; the Orders page must move to
                // RECEIPT from the server's push alone.
                Accept(order);
                Orders orders = m.MdiChildren.OfType<Orders>().Single();
                Until(() => orders.CurrentStatus == Orders.OrderStatus.RECEIPT);
                status = orders.CurrentStatus;
            });

            Assert.Equal(30000, interval);
            Assert.Contains("[방문포장] 새로운 주문이 접수되었습니다.", list);
            Assert.StartsWith("신규 주문이 도착했습니다.", list);
            Assert.Equal(Orders.OrderStatus.RECEIPT, status);
            // The received table must end empty once the order has been accepted.
            Assert.Empty(Preference.GetReceived().Rows);
        }

        /// <summary>
        /// 300 shows the waiting tab, 310/331/340 the accepted one, 301/350 the done one; the reminder
        /// (with interval "0": no repeat) stays while any order waits and closes with the last.
        /// </summary>
        [Fact]
        public void PushesMoveTheOrdersTabAndTheReminderStaysWhileAnOrderWaits()
        {
            SignIn(Gangnam);
            Preference.SetPreference("notify_interval", "0");

            Run(m =>
            {
                // Setting CurrentPage creates the Orders child; starting it on COMPLETE shows that
                // the first push moves the tab.
                m.CurrentPage = typeof(Orders);
                Orders orders = m.MdiChildren.OfType<Orders>().Single();
                orders.CurrentStatus = Orders.OrderStatus.COMPLETE;
                // lines: the reminder's lines (title and orders), none when it is closed; it never repeats.
                Action<Orders.OrderStatus, int> expect = (tab, lines) => Until(() => orders.CurrentStatus == tab && (Reminder()?.Visible == true
                    ? Ui.Field<Control>(Reminder(), "lb_List").Text.Split('\n').Length == lines && !Ui.Field<Timer>(Reminder(), "_timer").Enabled
                    : lines == 0));

                // The server pushes each change on its own, so every step waits for the last one's effect.
                JToken delivery = app.Post("/test/orders/?shop=77&pickup=D"), pickup = app.Post("/test/orders/?shop=77&pickup=P");
                // The two pushes arrive separately, so this waits for both orders to be listed
                // before the first line count.
                Until(() => Reminder()?.Visible == true && new[] { delivery, pickup }.All(o => Ui.Field<Control>(Reminder(), "lb_List").Text.Contains(Number(o))));
                // Three lines: the title plus one for each waiting order.
                expect(Orders.OrderStatus.STANDBY, 3);
                Accept(delivery);
                // Once the delivery is accepted, only the pickup waits: title plus one line.
                expect(Orders.OrderStatus.RECEIPT, 2);
                app.Post("/test/orders/" + pickup["id"] + "/cancel/");
                // Cancelling the last waiting order closes the reminder and shows the done tab.
                expect(Orders.OrderStatus.COMPLETE, 0);
                app.Post("/test/orders/" + delivery["id"] + "/delivery/331/");
                // Delivery status 331 shows the accepted tab again.
                expect(Orders.OrderStatus.RECEIPT, 0);
                // Reset to COMPLETE so that the 340 push is seen to move the tab, not just leave
                // it on RECEIPT.
                orders.CurrentStatus = Orders.OrderStatus.COMPLETE;
                app.Post("/test/orders/" + delivery["id"] + "/delivery/340/");
                expect(Orders.OrderStatus.RECEIPT, 0);
                // Status 350 ends the delivery on the done tab.
                app.Post("/test/orders/" + delivery["id"] + "/delivery/350/");
                expect(Orders.OrderStatus.COMPLETE, 0);
            });
        }

        /// <summary>
        /// Without the manage-today-all permission the holiday button is disabled, and its text
        /// follows the stored is_holiday value.
        /// </summary>
        [Fact]
        public void TheHolidayButtonNeedsThePermissionAndShowsTodaysState()
        {
            SignIn(Gangnam);
            // Both values are set before Run, so Main finds them when it sets up the button.
            Preference.SetProfile("manage-today-all", "False");
            Preference.SetShop("is_holiday", "True");
            Button holiday = null;
            bool enabled = true;

            // The button itself is kept so that its text can be checked after Run.
            Run(m => enabled = (holiday = Ui.Field<Button>(m, "btn_Holiday")).Enabled);

            Assert.False(enabled);
            Assert.Equal("오늘은 휴무", holiday.Text);
        }

        /// <summary>
        /// From the Shop page the member picks the other shop; Login closes Main and opens a new one
        /// with that shop's name, items and order topic.
        /// </summary>
        [Fact]
        public void TheShopPageSwitchesShopAndMainComesBackForIt()
        {
            SignIn(Gangnam);
            string name = null, number = null;
            string[] items = null;
            bool done = false;
            // Run is not used: two Main windows open one after the other, and Login opens the
            // second, so the handlers are chained by hand.
            var ui = new Ui();
            // Each Ui handler acts only once, so the second On<Main> answers the new Main that
            // Login opens after the switch.
            ui.On<Main>(first => Later(first, () =>
            {
                try
                {
                    Until(() => Connected(first));
                    // Registered before the change-shop click, because Poll has to find this
                    // handler when SelectShop appears.
                    ui.On<SelectShop>(s => Later(s, () =>
                    {
                        Ui.Field<ComboBox>(s, "cb_ShopList").SelectedItem = Yeoksam;
                        Ui.Click(s, "btn_Complete");
                    }));
                    ui.On<Main>(second => Later(second, () =>
                    {
                        try
                        {
                            Until(() => Connected(second));
                            name = Ui.Field<Control>(second, "lb_Name").Text;
                            // Gives the Store page time to fill pnl_List for the new shop.
                            Ui.Pump(500);
                            items = Ui.Field<Control>(second.MdiChildren.OfType<Store>().Single(), "pnl_List").Controls.OfType<Item_Store>()
                                .Select(i => Ui.Field<Control>(i, "lb_Name").Text).ToArray();
                            // 78 is the other shop's id on the server; the wait ends when the
                            // pushed order is stored as received, which shows the new Main's
                            // socket follows that shop.
                            number = Number(app.Post("/test/orders/?shop=78&pickup=P"));
                            Until(() => Preference.GetReceived().Rows.Cast<DataRow>().Any(r => (string)r["order_number"] == number));
                            // A socket opened before the switched-from one has closed keeps receiving.
                            bool again = false;
                            // The socket is reopened; ConnectedChanged is subscribed before Init
                            // so that the reconnection cannot be missed.
                            WebSocketController.Instance.Close("가게선택");
                            WebSocketController.Instance.ConnectedChanged += (s, e) => again = e.IsConnected;
                            WebSocketController.Instance.Init();
                            Until(() => again);
                            // A second order shows that the reopened socket still receives.
                            number = Number(app.Post("/test/orders/?shop=78&pickup=P"));
                            Until(() => Preference.GetReceived().Rows.Cast<DataRow>().Any(r => (string)r["order_number"] == number));
                        }
                        finally
                        {
                            // Logging out closes the second Main, which also ends the change-shop
                            // click in the first.
                            Ui.Click(second, "lb_Logout");
                        }
                    }));
                    // Showing the Shop page creates the child form whose btn_ChangeShop is
                    // clicked.
                    first.CurrentPage = typeof(Shop);
                    Ui.Click(first.MdiChildren.OfType<Shop>().Single(), "btn_ChangeShop");
                }
                finally
                {
                    // The click returns once the new Main is left, Login having closed this one.
                    if (name == null)
                        first.DialogResult = DialogResult.Cancel;
                    // Lets the Login pumping loop below end.
                    done = true;
                }
            }));

            ui.Run(() =>
            {
                // Login is shown modeless, and the loop pumps messages so that Ui's poll timer and
                // the Later callbacks can run until done.
                new Login().Show();
                while (!done)
                    Ui.Pump(100);
            });

            // Later stores errors in this class, not in Ui, so ui.Run does not throw them and they
            // are checked here.
            Assert.Null(error);
            Assert.Equal(Yeoksam, name);
            // The Store list must hold an item of the new shop and none of the old one.
            Assert.Contains("우유 1L", items);
            Assert.DoesNotContain("참치김밥", items);
            Assert.Empty(Preference.GetReceived().Rows);
        }

        /// <summary>
        /// The Config page keeps the widget switch, volume, interval and printers (added, edited and
        /// removed through ConfigPrinter) and shows them again; the widget of a minimised Main closes
        /// on its click (which raises Main) and when Main_Resize finds Main restored.
        /// </summary>
        [Fact]
        public void ConfigKeepsItsSettingsAndPrintersAndTheWidgetStandsInForMinimisedMain()
        {
            SignIn(Gangnam);
            // A random six-character suffix keeps printers left by other runs from matching the
            // StartsWith checks.
            string printer = "P" + Guid.NewGuid().ToString("N").Substring(0, 6);
            string[] added = null, edited = null, removed = null;
            bool widget = false, widgetClosed = false, loaded = false;
            // Starts from False, so the final True shows that the toggle was stored.
            Preference.SetPreference("is_widget", "False");
            // One handler for each ConfigPrinter window: the first adds the printer, the second
            // renames the shown printer to its name plus 2, and the third removes it.
            var ui = new Ui()
                .On<ConfigPrinter>(f => Later(f, () => SavePrinter(f, printer)))
                .On<ConfigPrinter>(f => Later(f, () => SavePrinter(f, Ui.Field<Control>(f, "tb_PrinterName").Text + "2")))
                .On<ConfigPrinter>(f => Later(f, () => Ui.Click(f, "btn_Remove")));

            Run(m =>
            {
                m.CurrentPage = typeof(Config);
                Config config = m.MdiChildren.OfType<Config>().Single();
                Ui.Field<CheckBox>(config, "tg_Widget").Checked = true;
                var volume = Ui.Field<MetroFramework.Controls.MetroTrackBar>(config, "tr_Volume");
                volume.Value = 3;
                // After Value is set, mouse-up is raised, as when a drag on the track bar ends.
                Ui.Call(volume, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Ui.Field<RadioButton>(config, "rb_Interval60").Checked = true;

                Func<string[]> list = () => Ui.Field<Control>(config, "flp_PrintList").Controls.Cast<Control>().Select(c => c.Text).ToArray();
                // Finds the printer's button by prefix, so it matches both the first name and the
                // renamed one.
                Action click = () => Ui.Call(Ui.Field<Control>(config, "flp_PrintList").Controls.Cast<Control>().Single(b => b.Text.StartsWith(printer)), "OnClick", EventArgs.Empty);
                // Each click returns after its ConfigPrinter window has been handled, so the list
                // is read right after.
                Ui.Click(config, "btn_AddPrint");
                added = list();
                click();
                edited = list();
                click();
                removed = list();

                // Mono never reports the modal Main minimised: show the widget as Main_Resize then does.
                Widget.ShowSplashScreen();
                // Single asserts that exactly one widget is open.
                Form shown = Application.OpenForms.OfType<Widget>().Single();
                widget = shown.Visible;
                // The first path closes the widget by its click; it is shown again so that
                // Main_Resize can close it by the second path.
                Ui.Call(shown, "Widget_Click", shown, EventArgs.Empty);
                Widget.ShowSplashScreen();
                Ui.Call(m, "Main_Resize", m, EventArgs.Empty);
                widgetClosed = shown.IsDisposed && !Application.OpenForms.OfType<Widget>().Any();

                // A fresh Config reads the stored settings; using disposes it before Main closes.
                using (var again = new Config())
                {
                    again.Show();
                    loaded = Ui.Field<CheckBox>(again, "tg_Widget").Checked && Ui.Field<MetroFramework.Controls.MetroTrackBar>(again, "tr_Volume").Value == 3
                        && Ui.Field<RadioButton>(again, "rb_Interval60").Checked;
                }
            }, ui);

            // Settings are stored as strings: the switch as True and the interval in seconds.
            Assert.Equal(new[] { "True", "60" }, new[] { Preference.GetPreference("is_widget"), Preference.GetPreference("notify_interval") });
            Assert.Equal(3, AudioManager.GetSoundVolume());
            Assert.Contains(printer, added);
            Assert.Contains(printer + "2", edited);
            Assert.DoesNotContain(printer, edited);
            Assert.DoesNotContain(printer + "2", removed);
            Assert.DoesNotContain(Preference.GetPrinter().Rows.Cast<DataRow>(), r => ((string)r["printer_name"]).StartsWith(printer));
            Assert.True(widget);
            Assert.True(widgetClosed);
            Assert.True(loaded);
            // The quit question is filtered out; what remains is two save notices and the removal
            // question, which names the renamed printer.
            Assert.Equal(new[] { "저장되었습니다.", "저장되었습니다.", "'" + printer + "2' 프린터를 제거하시겠습니까?" }, ui.Messages.Where(s => s != "라스트오더 프로그램을 종료하시겠습니까?"));
        }

        /// <summary>
        /// Adds an extra port entry so that one can be selected; lb_Save is not a Button, so
        /// Ui.Click raises it through OnClick.
        /// </summary>
        private static void SavePrinter(ConfigPrinter f, string name)
        {
            var port = Ui.Field<ComboBox>(f, "cb_Port");
            port.Items.Add("/dev/ttyS99");
            port.SelectedItem = "/dev/ttyS99";
            Ui.Field<Control>(f, "tb_PrinterName").Text = name;
            Ui.Click(f, "lb_Save");
        }

        /// <summary>
        /// Opens Main as Login does and, once its socket is connected, runs the action on it from
        /// its message loop; then closes it (the quit question is answered Yes).
        /// </summary>
        private Ui Run(Action<Main> act, Ui ui = null)
        {
            // Acts on the first Main shown; a Ui passed in keeps its own handlers for the windows
            // the action opens.
            ui = (ui ?? new Ui()).On<Main>(m => Later(m, () =>
            {
                try
                {
                    // Actions that need the socket would fail before the status label reports a
                    // connection.
                    Until(() => Connected(m));
                    // Lets the logo and thumbnails finish loading first.
                    Ui.Pump(500);
                    // Any exception here goes to Later's catch, and the finally below still closes
                    // Main.
                    act(m);
                }
                finally
                {
                    // As the window's close box does.
                    m.DialogResult = DialogResult.Cancel;
                }
            }));
            // The body runs on Ui's own STA thread, whose poll timer answers the boxes and the
            // handlers.
            ui.Run(() =>
            {
                using (var main = new Main())
                {
                    // Main starts on the Store page, as when Login opens it.
                    main.CurrentPage = typeof(Store);
                    // Returns when the finally above sets DialogResult; the quit question asked
                    // then is answered Yes by Ui.
                    main.ShowDialog();
                }
            });
            // Rethrows the first error from a Later action, keeping its original stack trace.
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
            return ui;
        }

        /// <summary>
        /// Exact text match; any other status text counts as not connected.
        /// </summary>
        private static bool Connected(Main m) => Ui.Field<Control>(m, "lb_SocketStatus2").Text == "연결 상태 정상";

        /// <summary>
        /// Runs the action from the form's message loop, where the boxes it opens get answered;
        /// keeps its error (the loop would swallow it).
        /// </summary>
        private void Later(Control c, Action act) => c.BeginInvoke(new MethodInvoker(() =>
        {
            try
            {
                act();
            }
            catch (Exception ex)
            {
                // Only the first error is kept; later ones are often just effects of it.
                error = error ?? ex;
            }
        }));

        /// <summary>Waits on the UI thread, letting its messages (socket events, reloads) run.</summary>
        private static void Until(Func<bool> condition)
        {
            // The same 15 seconds as AppFixture.WaitFor, but it pumps messages because it runs on
            // the UI thread.
            var until = DateTime.Now.AddSeconds(15);
            while (!condition())
            {
                Assert.True(DateTime.Now < until, "timed out waiting");
                // Pumping 100 ms between checks lets pushes, timers and posted calls run.
                Ui.Pump(100);
            }
        }

        /// <summary>The reminder window while it is shown.</summary>
        private static Notify Reminder() => (Notify)typeof(Notify).GetField("_notify", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);

        /// <summary>
        /// Drops the first twelve characters of the order number; the rest is what the reminder
        /// list and the received table are matched against.
        /// </summary>
        private static string Number(JToken order) => ((string)order["order_number"]).Substring(12);

        /// <summary>Accepts every item of the order as the Orders page does.</summary>
        private static void Accept(JToken order) =>
            HttpService.doHttpPutRequestJson(Common.API_STORE_ORDERS_ITEMS.Replace("{id}", (string)order["id"]),
                new JObject { ["confirm"] = new JArray(order["order_group"][0]["items"].Select(i => i["id"])) });

        /// <summary>
        /// Reads the server's whole log list and keeps the entries of one kind, such as de for
        /// devices or logs for messages.
        /// </summary>
        private JToken[] Logs(string kind) => JObject.Parse(app.Get("/test/logs/"))["data"].Where(l => (string)l["kind"] == kind).ToArray();

        /// <summary>Signs the owner in and picks the shop as the program does.</summary>
        private static void SignIn(string shop)
        {
            // Signs in with the owner account and keeps the access token and member id in the
            // profile, as the program does after logging in.
            var data = JsonConvert.DeserializeObject<Login_Verify>(HttpService.doHttpPostRequest(Common.API_STORE_LOGIN_PASSWORD, new Hashtable { { "username", "owner" }, { "password", "owner1234" } })).data;
            Preference.SetProfile("access_token", data.access_token);
            Preference.SetProfile("id", data.member.id.ToString());
            // SelectShop is shown modally on a Ui thread; the handler picks the shop and completes
            // it, which ends ShowDialog.
            new Ui().On<SelectShop>(f =>
            {
                Ui.Field<ComboBox>(f, "cb_ShopList").SelectedItem = shop;
                Ui.Click(f, "btn_Complete");
            }).Run(() => new SelectShop().ShowDialog());
        }
    }
}
