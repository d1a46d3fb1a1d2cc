/*
 * Tests the Orders page, its item lines, dialogs and printer settings, and, in SalesTests, the
 * Sales page, all against shop 78. Each test signs in through SignIn, places customer orders with
 * Place through the fixture's /test/orders/ endpoint, works the page by pressing buttons on cards
 * and lines, and compares what is shown with the fixture's view of the orders read back by Order,
 * Orders and Count. Dialogs such as RejectReason, DeliveryPickup and SelectShop are answered by Ui
 * handlers in the order they open, and the messages shown are asserted from ui.Messages.
 * SalesTests reuses the placing and reading helpers through an OrderTests instance built on the
 * same fixture.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using MetroFramework.Controls;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;
using ZalreVex.Contents;
using ZalreVex.Utils;
using ZalreVex.Views.Components.Order;
using ZalreVex.Views.Components.Sales;
using ZalreVex.Views.Dialog;
using ZalreVex.Views.Menu;
using ZalreVex.Views.Popups;

namespace ZalreVex.Tests
{
    /// <summary>Orders page, receipts and the Sales page, on shop 78 whose orders only these tests place.</summary>
    [Collection("App")]
    public class OrderTests
    {
        /// <summary>
        /// Shop is the name chosen in SelectShop and printed on receipts; Ask is the confirmation
        /// shown when an order is processed.
        /// </summary>
        private const string Shop = "샘플마켓 역삼점", Ask = "주문을 처리 하시겠습니까?";
        private readonly AppFixture app;

        public OrderTests(AppFixture app)
        {
            this.app = app;
        }

        [Fact]
        public void AnOrderIsPartlyDeclinedAcceptedForACourierReRequestedAndAPickupHandedOver()
        {
            SignIn();
            // The delivery has two lines, item 21 with quantities 2 and 1, and auto-approval after
            // 600 s; the pickup uses the endpoint's default items.
            int delivery = Place("D", "21:2,21:1", 600), pickup = Place("P");
            // RejectReason picks the second reason, recorded as BUSY; the first DeliveryPickup
            // chooses 30 minutes, checked against pickup_expected_at, and the second 60.
            var ui = new Ui()
                .On<RejectReason>(f => Choose(f, 1))
                .On<DeliveryPickup>(f => { Ui.Click(f, "btn_30min"); Ui.Click(f, "btn_OrderConfirm"); })
                .On<DeliveryPickup>(f => { Ui.Click(f, "btn_60min"); Ui.Click(f, "btn_OrderConfirm"); });

            ui.Run(() =>
            {
                var orders = Open();
                var card = Card(orders, delivery);
                // The approval label of the auto-approving delivery must read a time from 09:50 to
                // 10:00.
                Assert.Matches("^(09:5[0-9]|10:00)$", Ui.Field<Control>(card, "lb_ApproveMessage2").Text);
                // Only the card placed with auto shows the approval label.
                Assert.Equal(new[] { true, false }, new[] { card, Card(orders, pickup) }.Select(c => Ui.Field<Control>(c, "lb_ApproveMessage2").Visible));
                // Declines the second line, then confirms the card, which opens RejectReason and
                // DeliveryPickup in turn.
                Press(Lines(card)[1], "btn_Reject");
                Press(card, "btn_OrderConfirm");
                // The tab button shows its label and the fixture's count of orders still waiting.
                Assert.Equal("대기\r\n" + Count("standby"), Ui.Field<Control>(orders, "btn_standby").Text);
                var d = Order(delivery);
                // The kept line ends with status 410 and the declined one with 420.
                Assert.Equal(new[] { "410", "420" }, d["order_group"][0]["items"].Select(i => (string)i["status"]));
                Assert.Equal("BUSY", (string)d["order_group"][0]["items"][1]["reason_code"]);
                Assert.InRange(((DateTime)d["order_group"][0]["delivery_status"]["pickup_expected_at"] - DateTime.Now).TotalMinutes, 29, 30.1);
                Press(Card(orders, pickup), "btn_OrderConfirm");

                // The fixture moves the delivery's courier status to 311, which gives its card a
                // ReRequest button on the receipt tab.
                app.Post($"/test/orders/{delivery}/delivery/311/");
                Ui.Click(orders, "btn_receipt");
                Assert.Equal("접수\r\n" + Count("receipt"), Ui.Field<Control>(orders, "btn_receipt").Text);
                Press(Lines<Delivery_Status>(Card(orders, delivery)).Single(), "btn_ReRequest");
                // After re-requesting, the order group is back at status 310.
                Assert.Equal("310", (string)Order(delivery)["order_group"][0]["status"]);
                Press(Card(orders, pickup), "btn_Completed");

                // The re-requested courier's countdown stops when the tab change takes its card away.
                Ui.Click(orders, "btn_receipt");
                // The timer of the delivery's only status line, taken while the card is on the
                // receipt tab.
                var countdown = Ui.Field<System.Windows.Forms.Timer>(Lines<Delivery_Status>(Card(orders, delivery)).Single(), "timer");
                Assert.True(countdown.Enabled);
                Ui.Click(orders, "btn_complete");
                Assert.False(countdown.Enabled);
                // Setting SelectedValue in code does not raise SelectionChangeCommitted, so the
                // handler is called directly.
                Ui.Field<ComboBox>(orders, "cb_CompleteFilter").SelectedValue = "take";
                Ui.Call(orders, "cb_Filter_SelectionChangeCommitted", null, EventArgs.Empty);
                Assert.Contains(pickup, Cards(orders).Select(c => c.OrderId));
                // Every card shown under the filter is one the fixture marks "take".
                Assert.All(Cards(orders), c => Assert.Equal("take", (string)Order(c.OrderId)["complete_filter"]));
            });

            // Messages in order: courier request done, the confirmation, re-request done, and the
            // hand-over confirmation.
            Assert.Equal(new[] { "라이더 배차 요청이 완료되었습니다.\r\n '접수'화면에서 배차 결과 확인이 가능합니다.", Ask, "재요청 완료되었습니다.", "상품전달완료 처리를 하시겠습니까?" }, ui.Messages);
        }

        [Fact]
        public void DecliningEveryItemCancelsWithoutAPickupTimeWhichMustOtherwiseBeChosen()
        {
            SignIn();
            int all = Place("D", "21:2,21:1"), kept = Place("D");
            var ui = new Ui()
                .On<RejectReason>(f => Choose(f, 0))
                .On<RejectReason>(f => Choose(f, 0))
                .On<RejectReason>(f => Choose(f, 2))
                .On<DeliveryPickup>(f => f.BeginInvoke((Action)(() => { Ui.Click(f, "btn_OrderConfirm"); Ui.Click(f, "btn_Close"); })));

            ui.Run(() =>
            {
                var orders = Open();
                var lines = Lines(Card(orders, all));
                // A second press on a declined line clears its decline without a dialog, so the
                // third press opens the second RejectReason.
                Press(lines[0], "btn_Reject");
                Press(lines[0], "btn_Reject");
                Assert.Null(lines[0].RejectCode);
                Press(lines[0], "btn_Reject");
                Press(lines[1], "btn_Reject");
                // With every line declined, confirming cancels the order and opens no
                // DeliveryPickup.
                Press(Card(orders, all), "btn_OrderConfirm");
                // Confirming without a pickup time shows the pickup-time message, and the order
                // stays on the waiting list.
                Press(Card(orders, kept), "btn_OrderConfirm");
                Assert.Contains(kept, Cards(orders).Select(c => c.OrderId));
                Ui.Click(orders, "btn_complete");
                // On the complete tab both declined lines draw their names with a red component of
                // 255.
                Assert.Equal(new[] { 255, 255 }, Lines(Card(orders, all)).Select(l => (int)Ui.Field<Control>(l, "lb_Name").ForeColor.R));
            });

            var order = Order(all);
            Assert.Equal("cancel", (string)order["complete_filter"]);
            // Each line's decline quantity equals its ordered quantity: 2 for SOLD_OUT and 1 for
            // CLOSING.
            Assert.Equal(new[] { "SOLD_OUT:2", "CLOSING:1" }, order["order_group"][0]["items"].Select(i => i["reason_code"] + ":" + i["decline_qty"]));
            Assert.Equal("standby", (string)Order(kept)["tab"]);
            Assert.Equal(new[] { Ask, "픽업 희망 시간을 선택해주세요." }, ui.Messages);
        }

        [Fact]
        public void AnOrderProcessedElsewhereLeavesTheListAndACourierRefusalIsTold()
        {
            SignIn();
            int gone = Place("P"), refused = Place("D");
            var ui = new Ui().On<DeliveryPickup>(f => { Ui.Click(f, "btn_10min"); Ui.Click(f, "btn_OrderConfirm"); });

            ui.Run(() =>
            {
                var orders = Open();
                // The order is cancelled behind the page's back, so its confirm answers that it
                // was already processed and the card leaves the list.
                app.Post($"/test/orders/{gone}/cancel/");
                Press(Card(orders, gone), "btn_OrderConfirm");
                Assert.DoesNotContain(gone, Cards(orders).Select(c => c.OrderId));
                Assert.Equal("대기\r\n" + Count("standby"), Ui.Field<Control>(orders, "btn_standby").Text);
                // The fixture's courier now refuses, so the delivery ends at status 311 and the
                // refusal reason is shown.
                app.Post("/test/courier/?refuse=true");
                Press(Card(orders, refused), "btn_OrderConfirm");
            });

            Assert.Equal("311", (string)Order(refused)["order_group"][0]["status"]);
            Assert.Equal(new[] { Ask, "이미 처리된 주문입니다.", "아래의 사유로 배달이 거절 되었습니다.\r\n거절사유: 주변에 배차 가능한 기사님이 없습니다.\r\n\r\n'접수'화면에서 내용 확인 후 재요청 또는 마켓링크 고객센터로 연락주세요." }, ui.Messages);
        }

        [Fact]
        public void TheWaitingListLoadsPageAfterPageOnScrollToTheLastOrder()
        {
            SignIn();
            // Waiting counts these 21 as well as any orders earlier tests left on standby.
            var placed = Enumerable.Range(0, 21).Select(i => Place("P")).ToList();
            int waiting = Count("standby");

            new Ui().Run(() =>
            {
                var orders = Open();
                // Only the first page of 10 is loaded on opening.
                Assert.Equal(10, Cards(orders).Count);
                // Calls ceil(waiting / 10) scroll events, one more than the pages still unloaded:
                // for 21 waiting, i runs 0 to 2, loading pages two and three and then checking
                // that a further scroll adds nothing.
                for (int i = 0; i <= (waiting - 1) / 10; i++)
                    Ui.Call(orders, "pnl_List_ScrollEvent", null, EventArgs.Empty);
                // Distinct ids equal to the card count show no page was added twice.
                Assert.Equal(waiting, Cards(orders).Select(c => c.OrderId).Distinct().Count());
                Assert.Equal(waiting, Cards(orders).Count);
            });

            // Cancelled so they do not fill later tests' waiting lists.
            foreach (int id in placed)
                app.Post($"/test/orders/{id}/cancel/");
        }

        [Fact]
        public void TheTestPageAndAnOrdersReceiptPrintOnTheConfiguredSerialPrinter()
        {
            SignIn();
            int id = Place("D", "21:2");
            // Removing every printer makes the first receipt show the no-printer message.
            foreach (DataRow row in Preference.GetPrinter().Rows)
                Preference.RemovePrinter(row["id"].ToString());
            string test = null, receipt = null;
            var ui = new Ui();
            // A pty pair stands in for the serial line: the program prints on one end, this test reads the other.
            string port = "/dev/ttyS" + Process.GetCurrentProcess().Id, end = "/tmp/printer" + Process.GetCurrentProcess().Id;
            // socat links two raw ptys at port and end; the process id in both paths keeps runs
            // apart.
            var socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={port} pty,raw,echo=0,link={end}") { UseShellExecute = false });
            try
            {
                // Waits until socat has created both links.
                AppFixture.WaitFor(() => File.Exists(port) && File.Exists(end));
                // Starts reading before anything is printed.
                var printer = new Printout(end);
                ui.Run(() =>
                {
                    var orders = Open();
                    Press(Card(orders, id), "btn_Receipt");
                    var config = new ConfigPrinter();
                    config.Show();
                    config.PrinterName = "주방";
                    config.PortName = port;
                    // Two copies, so the receipt is awaited after two cuts.
                    config.Numberofprint = "2";
                    test = printer.Of(1, () => Ui.Click(config, "btn_Print"));
                    // Saves the printer, so the next receipt goes to the port.
                    Ui.Click(config, "lb_Save");
                    receipt = printer.Of(2, () => Press(Card(orders, id), "btn_Receipt"));
                });
            }
            finally
            {
                // kill sends socat a terminate signal, which also ends the reader's pty, and the
                // process is then awaited.
                Process.Start("kill", socat.Id.ToString()).WaitForExit();
                socat.WaitForExit();
            }

            var order = Order(id);
            var line = order["order_group"][0]["items"][0];
            // The test page ends with "TEST", a newline and the cut sequence.
            Assert.EndsWith("TEST\n\x1dV\x01", test);
            Assert.Equal(new[] { "연결된 프린터가 없습니다.", "저장되었습니다." }, ui.Messages);
            // Splitting on a text gives one more piece than its occurrences, so each line must
            // appear exactly twice, once per copy.
            foreach (string text in new[] { $"{line["item"]["name"]} \t{line["total_qty"]}개 \t{line["price"]:#,0}", $"결제금액\t{order["pay_amount"]:#,0}", "매장명: " + Shop })
                Assert.Equal(2, receipt.Split(new[] { text }, StringSplitOptions.None).Length - 1);
        }

        /// <summary>Signs in as owner with shop 78, as Login and SelectShop do.</summary>
        internal static void SignIn()
        {
            // Signs in over the API and keeps the token, then chooses Shop through SelectShop as
            // the login flow would.
            string reply = HttpService.doHttpPostRequest(Common.API_STORE_LOGIN_PASSWORD, new Hashtable { { "username", "owner" }, { "password", "owner1234" } });
            Preference.SetProfile("access_token", JsonConvert.DeserializeObject<Contents.StoreV2.Login_Verify>(reply).data.access_token);
            new Ui().On<SelectShop>(f =>
            {
                Ui.Field<ComboBox>(f, "cb_ShopList").SelectedItem = Shop;
                Ui.Click(f, "btn_Complete");
            }).Run(() => new SelectShop().ShowDialog());
            // Stores the codes the Orders page reads through Preference.
            Preference.SetSalad(JsonConvert.DeserializeObject<Contents.StoreV2.Salad_Codes>(HttpService.doHttpGetRequest(Common.API_SALAD_CODES)));
        }

        /// <summary>A customer's new order at shop 78 (items "id:qty,..."; auto: seconds to auto-approval).</summary>
        internal int Place(string pickup, string items = null, int auto = 0) =>
            (int)app.Post($"/test/orders/?shop=78&pickup={pickup}&items={items}&auto={auto}")["id"];

        /// <summary>
        /// Single throws unless exactly one listed order has the id.
        /// </summary>
        internal JToken Order(int id) => Orders().Single(o => (int)o["id"] == id);

        internal IEnumerable<JToken> Orders() => JObject.Parse(app.Get("/test/orders/?shop=78"))["data"];

        private int Count(string tab) => Orders().Count(o => (string)o["tab"] == tab);

        /// <summary>The Orders page as the 주문관리 menu shows it: the waiting list.</summary>
        private static Orders Open()
        {
            var orders = new Orders();
            orders.Show();
            return orders;
        }

        private static List<Item_Orders> Cards(Orders orders) => Lines<Item_Orders>(Ui.Field<Control>(orders, "pnl_List"));

        private static Item_Orders Card(Orders orders, int id) => Cards(orders).Single(c => c.OrderId == id);

        private static List<Item_Orders_Item> Lines(Item_Orders card) => Lines<Item_Orders_Item>(card);

        /// <summary>
        /// A card keeps its lines in pnl_ContentList; any other control is searched directly, as
        /// pnl_List is for cards.
        /// </summary>
        private static List<T> Lines<T>(Control card) where T : Control =>
            (card is Item_Orders ? Ui.Field<Control>(card, "pnl_ContentList") : card).Controls.OfType<T>().ToList();

        internal static void Press(Control control, string button) => Ui.Field<Button>(control, button).PerformClick();

        /// <summary>Picks the reason at that place in RejectReason and confirms it.</summary>
        private static void Choose(RejectReason form, int reason)
        {
            // Reasons are picked by position among the radio buttons.
            Ui.Field<Control>(form, "pnl_RadioButtons").Controls.OfType<MetroRadioButton>().ElementAt(reason).Checked = true;
            Ui.Click(form, "btn_OK");
        }

        /// <summary>The other end of the serial port: what the printer receives, read as code page 949.</summary>
        private class Printout
        {
            /// <summary>
            /// Written by the reader thread and cleared and read by Of, always under lock.
            /// </summary>
            private readonly MemoryStream got = new MemoryStream();

            public Printout(string end)
            {
                var pty = new FileStream(end, FileMode.Open, FileAccess.Read);
                // A background thread copies whatever arrives until the read returns 0 or the pty
                // closes with an IOException.
                new Thread(() =>
                {
                    var buffer = new byte[4096];
                    try
                    {
                        for (int n; (n = pty.Read(buffer, 0, buffer.Length)) > 0;)
                            lock (got) got.Write(buffer, 0, n);
                    }
                    catch (IOException) { }
                }) { IsBackground = true }.Start();
            }

            /// <summary>What arrives while the action runs, once the paper has been cut that many times.</summary>
            public string Of(int cuts, Action print)
            {
                // Cleared first so only this print's bytes are counted.
                lock (got) got.SetLength(0);
                print();
                Func<string> text = () => { lock (got) return Encoding.GetEncoding(949).GetString(got.ToArray()); };
                // The text splits into cuts + 1 pieces once that many cuts have arrived: "A" cut
                // "B" cut gives 3 pieces for 2 cuts.
                AppFixture.WaitFor(() => text().Split(new[] { "\x1dV\x01" }, StringSplitOptions.None).Length > cuts, 5);
                return text();
            }
        }
    }

    [Collection("App")]
    public class SalesTests
    {
        private readonly AppFixture app;
        private readonly OrderTests shop;

        public SalesTests(AppFixture app)
        {
            this.app = app;
            // OrderTests is built on the same fixture only to reuse Place, Order and Orders.
            shop = new OrderTests(app);
        }

        [Fact]
        public void TheSalesPageShowsTheDaysTotalsAndDetailByOrderAndByConfirmationDate()
        {
            OrderTests.SignIn();
            // Three pickups: confirmed has item 21 with quantity 2, the others the endpoint's
            // default items.
            int confirmed = shop.Place("P", "21:2"), taken = shop.Place("P"), cancelled = shop.Place("P");
            foreach (int id in new[] { confirmed, taken })
            {
                // Accepts every item with none declined, then processes the order with an empty
                // PUT.
                HttpService.doHttpPutRequestJson(Common.API_STORE_ORDERS_ITEMS.Replace("{id}", id.ToString()),
                    new JObject { ["confirm"] = new JArray(shop.Order(id)["order_group"][0]["items"].Select(i => i["id"])), ["decline"] = new JArray() });
                HttpService.doHttpPutRequestJson(Common.API_STORE_ORDERS_ID.Replace("{id}", id.ToString()), null);
            }
            // The fixture confirms one order and cancels another, setting the dates filtered on
            // below.
            app.Post($"/test/orders/{confirmed}/confirm/");
            app.Post($"/test/orders/{cancelled}/cancel/");
            var done = shop.Orders().Where(o => (string)o["tab"] == "complete").ToList();
            // Completed orders that are sales (not cancelled) or cancellations, whose given date
            // field falls today; orders without that date are left out.
            Func<string, bool, List<JToken>> of = (date, sale) =>
                done.Where(o => ((string)o["complete_filter"] != "cancel") == sale && ((DateTime?)o[date])?.Date == DateTime.Today).ToList();
            // Sums order_amount in the page's format, such as "12,000원".
            Func<List<JToken>, string> won = x => string.Format("{0:#,0}원", x.Sum(o => (int)o["order_amount"]));
            // The orders' items counted: sold (accepted) or cancelled (all); a day's 상세 line of 우유 1L.
            Func<List<JToken>, bool, List<JToken>> lines = (x, sale) =>
                x.SelectMany(o => o["order_group"][0]["items"]).Where(i => !sale || (string)i["status"] == "410").ToList();
            Func<List<JToken>, bool, int> qty = (x, sale) => lines(x, sale).Sum(i => (int)i["total_qty"]);
            // The expected 상세 text: summed quantity and summed price of the counted lines.
            Func<List<JToken>, bool, string> detail = (x, sale) => $"우유 1L   {qty(x, sale)}개   {lines(x, sale).Sum(i => (int)i["price"]):#,0}원";

            new Ui().Run(() =>
            {
                var sales = new Sales();
                sales.Show();
                Assert.Equal(won(of("purchased_at", true)), Ui.Field<Control>(sales, "lb_TotalSalePrice").Text);
                Assert.Equal(won(of("purchased_at", false)), Ui.Field<Control>(sales, "lb_TotalCancelPrice").Text);
                // The page's item count is the sum of every value in the items summary.
                string items = ((JObject)JObject.Parse(HttpService.doHttpGetRequest(Common.API_STORE_ITEMS_SUMMARY))["data"]).Properties().Sum(p => (int)p.Value).ToString();
                Assert.Equal(new[] { items, qty(of("purchased_at", true), true) + "개", qty(of("purchased_at", false), false) + "개" },
                    new[] { "lb_ItemCount", "lb_TotalSaleCount", "lb_TotalCancelCount" }.Select(n => Ui.Field<Control>(sales, n).Text));

                Ui.Field<ComboBox>(sales, "cb_Confirm").SelectedValue = "confirm_";
                // Called directly, since setting SelectedValue does not raise the committed event.
                Ui.Call(sales, "cb_Confirm_SelectionChangeCommitted", null, EventArgs.Empty);
                Assert.Equal(won(of("confirmed_at", true)), Ui.Field<Control>(sales, "lb_TotalSalePrice").Text);
                var tabs = Ui.Field<TabControl>(sales, "tc_Sales");
                tabs.SelectedIndex = 1;
                // The completed tab shows exactly one Item_Sales, today's, under confirmation
                // date.
                var day = Ui.Field<Control>(sales, "pnl_Complete").Controls.OfType<Item_Sales>().Single();
                Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd") + "총 " + won(of("confirmed_at", true)) + $" ({of("confirmed_at", true).Count} 주문)", day.Date + day.PriceCount);
                OrderTests.Press(day, "btn_Detail");
                Assert.Equal(detail(of("confirmed_at", true), true), Ui.Field<Control>(day, "lb_Detail").Text);

                tabs.SelectedIndex = 2;
                day = Ui.Field<Control>(sales, "pnl_Cancel").Controls.OfType<Item_Sales>().Single();
                OrderTests.Press(day, "btn_Detail");
                // The cancelled tab's day groups cancelled orders by completed_at.
                Assert.Equal(detail(of("completed_at", false), false), Ui.Field<Control>(day, "lb_Detail").Text);

                // A range of yesterday only leaves the cancelled panel empty after searching.
                Ui.Field<DateTimePicker>(sales, "dtp_FromDate").Value = Ui.Field<DateTimePicker>(sales, "dtp_ToDate").Value = DateTime.Today.AddDays(-1);
                Ui.Click(sales, "btn_Search");
                Assert.Empty(Ui.Field<Control>(sales, "pnl_Cancel").Controls);
            });
        }
    }
}
