/*
 * Drives the store item screens (the Store list, direct registration, barcode and name search, and
 * the cart) through Ui against the test server, then reads the items back through the store items
 * API. Each test signs in and picks a shop with SignIn, and it creates its own items through
 * Create under a random Tag name, so searches see only that test's items. Private controls and
 * handlers are reached by name through Ui.Field and Ui.Call. Rows and Scan pump messages so loads
 * that finish later are done before anything is read. The dialogs' messages collect in ui.Messages
 * and are compared in order at the end.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MetroFramework.Controls;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using Xunit;
using ZalreVex.Contents;
using ZalreVex.Contents.StoreV2;
using ZalreVex.Utils;
using ZalreVex.Views.Components.Public;
using ZalreVex.Views.Components.Store;
using ZalreVex.Views.Dialog;
using ZalreVex.Views.Menu;
using ZalreVex.Views.Menu.StoreMenu;
using ZalreVex.Views.Popups;

namespace ZalreVex.Tests
{
    [Collection("App")]
    public class StoreTests
    {
        /// <summary>
        /// These must match entries in the server's shop list exactly, because SignIn selects the
        /// combo box item by its text.
        /// </summary>
        private const string Gangnam = "샘플마켓 강남점", Yeoksam = "샘플마켓 역삼점";
        /// <summary>
        /// The message a page shows for a price tag outside the next 24 hours.
        /// </summary>
        private const string OutOfDay = "현재 기준 24시간 이내의 상품만 등록가능 합니다.";
        private readonly AppFixture app;

        public StoreTests(AppFixture app)
        {
            this.app = app;
        }

        [Fact]
        public void TheStorePageListsSearchesSortsPagesAndChangesItems()
        {
            SignIn(Yeoksam);
            string tag = Tag();
            // The quick edit keeps an end time off the 10-minute marks.
            DateTime endAt = DateTime.Today.AddDays(1).AddHours(14).AddMinutes(3);
            // Item i gets quantity i, and only item 10 gets endAt. Sort code 2 puts the highest
            // quantity first (11, 10, …), so the second row is the item with endAt.
            for (int i = 1; i <= 11; i++)
                Create(tag + " " + i, i, i == 10 ? endAt : (DateTime?)null);
            string help = null;
            bool loading = true, overlay = false;
            var ui = new Ui()
                .On<ModifyStoreItem>(f => { Ui.Field<Control>(f, "tb_OriginalPrice").Text = "1500"; Ui.Click(f, "btn_OK"); })
                .On<Helps>(f => { help = f.Text; Ui.Click(f, "btn_OK"); });
            // Looks for the working overlay from another thread while the page's thread waits for the list.
            new System.Threading.Thread(() =>
            {
                // overlay is OR-ed, so one sighting of the working overlay stays true until the
                // run ends and loading is cleared.
                while (loading)
                    overlay |= Overlays() > 0;
            }) { IsBackground = true }.Start();

            ui.Run(() =>
            {
                var store = new Store();
                store.Show();
                // The button shows the 판매중 label above the activate count taken from the summary
                // API.
                Assert.Equal("판매중" + Environment.NewLine + Summary()["activate"], Ui.Field<Control>(store, "btn_Activate").Text);

                Ui.Field<PlaceholderTextBox>(store, "tb_Name").Text = tag;
                Ui.Field<ComboBox>(store, "cb_Sort").SelectedValue = "2";
                // Setting SelectedValue in code does not raise SelectionChangeCommitted, which
                // WinForms raises only for a user's choice, so the handler is called by hand.
                Ui.Call(store, "cb_Sort_SelectionChangeCommitted", null, EventArgs.Empty);
                // Only ten rows show at first: quantities 11 down to 2.
                Assert.Equal(Enumerable.Range(2, 10).Reverse().Select(i => tag + " " + i), Names(store));
                // The scroll handler loads the next page, which appends item 1, the lowest
                // quantity, at the end.
                Ui.Call(store, "pnl_List_ScrollEvent", null, EventArgs.Empty);
                Assert.Equal(tag + " 1", Names(store).Last());

                Item_Store first = Rows(store)[0], second = Rows(store)[1];
                Press(first, "btn_Qty");
                var qty = Ui.Field<Control>(first, "itemStoreQty");
                var box = Ui.Field<Control>(qty, "tb_Quantity");
                // The stock box takes no '.', and +/- leave a number too long for an int.
                var dot = new KeyPressEventArgs('.');
                Ui.Call(qty, "tb_Quantity_KeyPress", null, dot);
                Assert.True(dot.Handled);
                string stock = box.Text;
                // Eleven digits exceed int.MaxValue (2147483647), so pressing Up must leave the
                // text as it is.
                box.Text = "99999999999";
                Press(qty, "btn_Up");
                Assert.Equal("99999999999", box.Text);
                box.Text = stock;
                Press(qty, "btn_Up");
                // The first row is item 11, so the restored stock is 11, Up makes it 12, and 12 is
                // what is saved.
                Press(qty, "btn_Save");
                Assert.Equal(12, (int)Item(first.ItemId)["qty"]);
                // The ModifyStoreItem handler set up above sets the original price to 1500 and
                // confirms. The end time must come back as 14:03 and not be moved to a 10-minute
                // mark.
                Press(Rows(store)[1], "btn_Modify");
                Assert.Equal(1500, (int)Item(second.ItemId)["original_price"]);
                Assert.Equal(endAt, (DateTime)Item(second.ItemId)["sell_end_at"]);

                // Ticking both rows makes the confirmation read "2건", and the items go to status
                // "W".
                Rows(store)[0].Checked = Rows(store)[1].Checked = true;
                Ui.Click(store, "btn_Sale_Inactivate");
                Assert.Equal("W", (string)Item(first.ItemId)["item_status"]);
                // 전체선택 on one list leaves the next list's first press ticking every item.
                Ui.Click(store, "btn_Sale_SelectAll");
                // The second list is entered here, so its select-all press is the one that must
                // tick every item.
                Ui.Click(store, "btn_Inactivate");
                Ui.Click(store, "btn_Sale_SelectAll");
                Ui.Click(store, "btn_Sale_End");
                Assert.Equal(new[] { "E", "E" }, new[] { first, second }.Select(r => (string)Item(r.ItemId)["item_status"]));
                // The Helps handler records the dialog's title in help and closes it.
                Ui.Click(store, "btn_Help");
            });

            // Stops the polling thread before checking that it saw the overlay at least once.
            loading = false;
            Assert.True(overlay);
            // The overlay must also close again, within the limit of 2 passed to WaitFor.
            AppFixture.WaitFor(() => Overlays() == 0, 2);
            Assert.Equal("상품관리 도움말", help);
            // The two confirmations are the only messages: the quantity save, the quick edit and
            // help add none.
            Assert.Equal(new[] { "2건의 상품을 정말 판매중지 처리 하시겠습니까?", "종료시 상품이 삭제됩니다.\r\n2건의 상품을 정말 종료 하시겠습니까? " }, ui.Messages);
        }

        /// <summary>
        /// Counts the open Progress forms, the working overlay. It is read from a thread other than
        /// the one that opens and closes them.
        /// </summary>
        private static int Overlays()
        {
            try
            {
                return Application.OpenForms.OfType<Progress>().Count();
            }
            catch (InvalidOperationException)
            {
                // The list changed while it was read.
                return 0;
            }
        }

        /// <summary>The item's name holds a '+', which the page's search sends as typed.</summary>
        [Fact]
        public void AnItemIsRegisteredInStepsThenModifiedAndRemoved()
        {
            SignIn(Gangnam);
            string name = "1+1 " + Tag(), image = Path.Combine(Path.GetTempPath(), name + ".png");
            // An 8×8 blank PNG in the temp folder serves as the item's picture file.
            using (var bitmap = new Bitmap(8, 8))
                bitmap.Save(image, System.Drawing.Imaging.ImageFormat.Png);
            var ui = new Ui();

            ui.Run(() =>
            {
                var store = new Store();
                store.Show();
                var direct = Way<Store_Regist_Direct>(Regist(store), "btn_Direct");
                Ui.Field<MetroCheckBoxComboBox>(direct, "cb_Category").CheckBoxItems["도시락"].Checked = true;
                Ui.Field<Control>(direct, "tb_Name").Text = name;
                Ui.Field<Control>(direct, "tb_OriginalPrice").Text = "5000";
                Ui.Field<Control>(direct, "tb_Price").Text = "3000";
                Ui.Field<Control>(direct, "tb_Qty").Text = "10";
                Ui.Click(direct, "btn_Completed");
                Ui.Click(direct, "btn_Completed");
                // The picture is given as a file path in pb_Image1's Tag rather than through a
                // file dialog, before the next step is completed.
                Ui.Field<PictureBox>(direct, "pb_Image1").Tag = image;
                Ui.Click(direct, "btn_Completed");
                Ui.Field<CheckBox>(direct, "tg_Option").Checked = true;
                Ui.Field<Control>(direct, "tb_OptionTitle").Text = "Size";
                // The index names the option rows S0, S1, and so on; the assertion below expects
                // exactly two rows.
                foreach (var option in Options(direct).Select((o, i) => new { o, i }))
                {
                    option.o.OptionName = "S" + option.i;
                    option.o.OptionPrice = "0";
                    option.o.OptionQty = "5";
                }
                Ui.Click(direct, "btn_Completed");
                Ui.Click(direct, "btn_Completed");

                // The search sends the name with its '+', so finding exactly one item shows the
                // text went through as typed.
                JToken item = Find(name).Single();
                Assert.Equal(new[] { "S0", "S1" }, item["options"].Select(o => (string)o["name"]));
                Assert.Single(item["images"]);
                Assert.Equal("도시락", (string)item["tags"][0]["name"]);

                // The registration page stays in pnl_Main, and Step opens the same page again for
                // editing.
                var modify = Ui.Field<Control>(store, "pnl_Main").Controls.OfType<Store_Regist_Direct>().Single();
                // S4 is the step that holds the options, so renaming the first one to "Small" must
                // reach the server.
                Step(store, name, Store_Regist_Direct.STEP.S4);
                Options(modify)[0].OptionName = "Small";
                Ui.Click(modify, "btn_Completed");
                Assert.Equal("Small", (string)Item((int)item["id"])["options"][0]["name"]);

                // An item with no order end time keeps none through its sale step.
                string plain = Tag();
                // Created with no end time, so Create sends an empty sell_end_at.
                Create(plain, 1, null);
                Step(store, plain, Store_Regist_Direct.STEP.S2);
                Ui.Click(modify, "btn_Completed");
                Assert.Null((string)Find(plain).Single()["buy_end_at"]);

                // Removing from step S1 asks for confirmation first and then sets the status to
                // "E".
                Step(store, name, Store_Regist_Direct.STEP.S1);
                Ui.Click(modify, "btn_Remove");
                Assert.Equal("E", (string)Item((int)item["id"])["item_status"]);
            });

            // One registration, two modifications, then the removal's question and its result, in
            // that order.
            Assert.Equal(new[] { "등록이 완료되었습니다.", "수정이 완료되었습니다.", "수정이 완료되었습니다.", "정말 삭제하시겠습니까?", "삭제가 완료되었습니다." }, ui.Messages);
        }

        [Fact]
        public void CatalogueItemsFoundByBarcodeAndNameAreRegisteredFromTheCart()
        {
            SignIn(Yeoksam);
            // The cart is emptied first so its count starts at zero: the barcode item and the
            // searched item make the 2 in the label.
            Preference.ClearCart();
            DateTime tagHour = DateTime.Now.AddHours(3);
            // The tag holds only the hour and day of a time three hours ahead, so the minutes drop
            // out. At 10:40 the tag says 13, and the sale must end at 12:40.
            string priceTag = "8809000000014" + "0" + tagHour.ToString("HHdd");
            var ui = new Ui();

            ui.Run(() =>
            {
                var store = new Store();
                store.Show();
                var regist = Regist(store);
                var barcode = Way<Store_Regist_Barcode>(regist, "btn_Barcode");
                Scan(barcode, priceTag);

                var search = Way<Store_Regist_Search>(regist, "btn_Search");
                Ui.Field<Control>(search, "tb_Name").Text = "요구르트";
                Ui.Click(search, "btn_SearchName");
                // Gives the name search time to fill its result list before its only row is
                // pressed.
                Ui.Pump(300);
                Press(Ui.Field<Control>(search, "pnl_List_Regist_Name").Controls.OfType<Item_Store>().Single(), "btn_Cart");
                Assert.Equal("담은 상품 총 2개", Ui.Field<Control>(search, "lb_TotalCount").Text);

                // btn_Packaged sits on the search page, so the click goes to that page, while the
                // cart still opens in the registration panel.
                var cart = Way<Store_Regist_CartList>(regist, "btn_Packaged", search);
                Assert.True(cart.Visible);
                Assert.Equal(2, Ui.Field<Control>(cart, "pnl_List").Controls.OfType<Item_Store>().Count());
                Ui.Click(cart, "btn_StartSale");
            });

            Assert.Equal(new[] { "등록이 완료되었습니다." }, ui.Messages);
            // Starting the sale registers both items and empties the cart.
            Assert.Equal(0, Preference.GetCartCount());
            JToken sandwich = Find("에그 샌드위치").Single(), yogurt = Find("딸기 요구르트").Single();
            // The end time is the tag's hour, 20 minutes earlier, as traced at the tag above.
            Assert.Equal(tagHour.Date.AddHours(tagHour.Hour).AddMinutes(-20), (DateTime)sandwich["sell_end_at"]);
            Assert.Equal(priceTag, (string)sandwich["plucode"]);
            Assert.Equal("S", (string)yogurt["item_status"]);
        }

        /// <summary>
        /// A price tag is the product barcode, one digit, the hour and the day; the sale ends 20
        /// minutes before that hour, and only a tag within the next 24 hours is taken.
        /// </summary>
        [Fact]
        public void APriceTagEndsTheSaleTwentyMinutesBeforeItsHourWithinADay()
        {
            DateTime ahead = DateTime.Now.AddHours(3);
            // The product barcode, one digit, then the hour and day of the given time.
            Func<DateTime, string> tag = at => "8801119000012" + "0" + at.ToString("HHdd");
            var ui = new Ui();

            ui.Run(() =>
            {
                foreach (Form page in new Form[] { new Store_Regist_Search(), new Store_Regist_Barcode() })
                {
                    // Both pages parse tags the same way. A tag three hours ahead gives its hour
                    // minus 20 minutes; an hour ago or two days ahead gives null and shows
                    // OutOfDay. Two rejected tags on each of two pages make the four messages.
                    Assert.Equal(ahead.Date.AddHours(ahead.Hour).AddMinutes(-20), (DateTime?)Ui.Call(page, "GetPLUDate", tag(ahead)));
                    Assert.Null(Ui.Call(page, "GetPLUDate", tag(DateTime.Now.AddHours(-1))));
                    Assert.Null(Ui.Call(page, "GetPLUDate", tag(DateTime.Now.AddDays(2))));
                }
            });

            Assert.Equal(Enumerable.Repeat(OutOfDay, 4), ui.Messages);
        }

        [Fact]
        public void EachSortCodeOrdersTheListItsWay()
        {
            SignIn(Yeoksam);
            string tag = Tag();
            // The three items differ in quantity (c 5, a 1, b 9), in end time (c soonest, b
            // latest) and in letter.
            Create(tag + " c", 5, DateTime.Now.AddHours(3));
            Create(tag + " a", 1, DateTime.Now.AddDays(1));
            Create(tag + " b", 9, DateTime.Now.AddDays(2));
            // Code 4 orders by name, codes 2 and 3 by quantity down and up, and codes 0 and 1
            // match end times soonest-first and latest-first.
            var expected = new Dictionary<string, string>
            {
                { "0", "cab" }, { "1", "bac" }, { "2", "bca" }, { "3", "acb" }, { "4", "abc" },
            };
            var orders = new Dictionary<string, string>();

            new Ui().Run(() =>
            {
                var store = new Store();
                store.Show();
                Ui.Field<PlaceholderTextBox>(store, "tb_Name").Text = tag;
                var sort = Ui.Field<ComboBox>(store, "cb_Sort");
                foreach (string code in expected.Keys)
                {
                    sort.SelectedValue = code;
                    Ui.Call(store, "cb_Sort_SelectionChangeCommitted", null, EventArgs.Empty);
                    // The last character of each row's name joins into one letter per row, such as
                    // "cab".
                    orders[code] = string.Concat(Names(store).Select(n => n.Last()));
                }
            });

            Assert.Equal(expected, orders);
        }

        /// <summary>
        /// Scanning puts the one item found in the cart once per price-tag time; a plain barcode
        /// finds it already in the cart at any time; an item the shop already sells stays out.
        /// </summary>
        [Fact]
        public void TheBarcodePageCartsAnItemOncePerPriceTagTimeAndNotOneTheShopSells()
        {
            SignIn(Yeoksam);
            Preference.ClearCart();
            // Two tags for the same barcode, three and five hours ahead, so they differ only in
            // time.
            string[] tags = new[] { 3, 5 }.Select(h => "8801119000012" + "0" + DateTime.Now.AddHours(h).ToString("HHdd")).ToArray();
            var enabled = new List<bool>();
            var ui = new Ui();

            ui.Run(() =>
            {
                var page = new Store_Regist_Barcode();
                page.Show();
                // The first tag carts the item, the same tag again adds nothing, the second tag
                // carts it once more, the plain barcode finds it already carted, and the last
                // barcode is an item the shop already sells.
                foreach (string code in new[] { tags[0], tags[0], tags[1], "8801119000012", "8801234567890" })
                {
                    Scan(page, code);
                    // The first row is disabled when its item cannot be carted again; only the
                    // last scan leaves it enabled.
                    enabled.Add(Ui.Field<Control>(page, "pnl_List_Regist_Barcode").Controls.OfType<Item_Store>().First().Enabled);
                }
                Assert.Equal("담은 상품 총 2개", Ui.Field<Control>(page, "lb_TotalCount").Text);
            });

            Assert.Equal(new[] { false, false, false, false, true }, enabled);
            // The cart rows hold exactly the two tags, in scan order.
            Assert.Equal(tags, Preference.GetCartList().Rows.Cast<System.Data.DataRow>().Select(r => r["plucode"].ToString()));
            Assert.Equal(new[] { "이미 판매중인 상품입니다." }, ui.Messages);
            // Leaves the cart empty for the tests that follow.
            Preference.ClearCart();
        }

        /// <summary>
        /// Selling from the cart stops at an end time already past; once it is moved on, the server
        /// rejects an item the shop already sells and the cart is emptied all the same.
        /// </summary>
        [Fact]
        public void BulkRegisterStopsAtAPastEndTimeAndReportsRejectedItems()
        {
            SignIn(Yeoksam);
            Preference.ClearCart();
            // A cart entry whose end time is an hour past, so the first sale attempt must stop.
            Preference.SetCart(new Dictionary<string, object>
            {
                { "id", 501 }, { "name", "우유 1L" }, { "quantity", 2 }, { "price", 1800 }, { "original_price", 2600 },
                { "sell_end_at", DateTime.Now.AddHours(-1) }, { "supplier_code", "8801234567890" },
            });
            // The count before selling, to show afterwards that the rejected item added nothing.
            int before = Find("우유 1L").Count;
            var ui = new Ui();

            ui.Run(() =>
            {
                var cart = new Store_Regist_CartList();
                cart.Show();
                // The past end time stops the sale with a message, and the entry stays in the
                // cart.
                Ui.Click(cart, "btn_StartSale");
                Assert.Equal(1, Preference.GetCartCount());
                var row = Ui.Field<Control>(cart, "pnl_List").Controls.OfType<Item_Store>().Single();
                // Moving the end time leaves the entry in the cart; only the next sale attempt
                // sends it.
                Ui.Field<DateTimePicker>(row, "dtp_EndAt").Value = DateTime.Now.AddHours(2);
                Assert.Equal(1, Preference.GetCartCount());
                // The server rejects the item because the shop already sells it. The summary
                // reports 0 succeeded and 1 failed, and the cart is still emptied.
                Ui.Click(cart, "btn_StartSale");
            });

            Assert.Equal(new[] { "판매종료시간을 확인하세요.", string.Format("성공 : 0개{0}실패 : 1개{0}실패한 상품 : 우유 1L{0}", Environment.NewLine) }, ui.Messages);
            Assert.Equal(0, Preference.GetCartCount());
            Assert.Equal(before, Find("우유 1L").Count);
        }

        /// <summary>Signs the owner in and picks the shop as the program does, then loads the codes Main loads.</summary>
        private static void SignIn(string shop)
        {
            string reply = HttpService.doHttpPostRequest(Common.API_STORE_LOGIN_PASSWORD, new Hashtable { { "username", "owner" }, { "password", "owner1234" } });
            Preference.SetProfile("access_token", JsonConvert.DeserializeObject<Login_Verify>(reply).data.access_token);
            // The handler picks the shop by its text and confirms the dialog.
            new Ui().On<SelectShop>(f =>
            {
                Ui.Field<ComboBox>(f, "cb_ShopList").SelectedItem = shop;
                Ui.Click(f, "btn_Complete");
            }).Run(() => new SelectShop().ShowDialog());
            // Stores the codes fetched from the salad codes API in Preference.
            Preference.SetSalad(JsonConvert.DeserializeObject<Salad_Codes>(HttpService.doHttpGetRequest(Common.API_SALAD_CODES)));
        }

        /// <summary>
        /// "T" followed by the first six hex digits of a new GUID, so each run's names differ.
        /// </summary>
        private static string Tag() => "T" + Guid.NewGuid().ToString("N").Substring(0, 6);

        /// <summary>
        /// Creates an on-sale ("S") item straight through the API with fixed prices 1000 and 500;
        /// with no end time it sends an empty string.
        /// </summary>
        private static void Create(string name, int qty, DateTime? sellEndAt) =>
            HttpService.doHttpRequestMultipart(Method.POST, Common.API_STORE_ITEMS, new Hashtable
            {
                { "name", name }, { "original_price", 1000 }, { "price", 500 }, { "qty", qty }, { "item_status", "S" },
                { "sell_end_at", sellEndAt?.ToString("yyyy-MM-dd HH:mm:ss") ?? "" },
            });

        private static JToken Summary() => JObject.Parse(HttpService.doHttpGetRequest(Common.API_STORE_ITEMS_SUMMARY))["data"];

        /// <summary>
        /// The single-item address is the items path, then the id, then a trailing slash.
        /// </summary>
        private static JToken Item(int id) => JObject.Parse(HttpService.doHttpGetRequest(Common.API_STORE_ITEMS + id + "/"))["data"];

        /// <summary>The shop's items of any status whose name holds the text.</summary>
        private static List<JToken> Find(string name) =>
            JObject.Parse(HttpService.doHttpGetRequest(Common.API_STORE_ITEMS, new Hashtable { { "search", name } }))["data"].ToList();

        private static List<Item_Store> Rows(Store store)
        {
            // Lets the thumbnails finish loading: each holds a connection to the server until then.
            Ui.Pump(300);
            // Only Item_Store rows are counted; other controls in the panel are skipped.
            return Ui.Field<Control>(store, "pnl_List").Controls.OfType<Item_Store>().ToList();
        }

        private static IEnumerable<string> Names(Store store) => Rows(store).Select(r => Ui.Field<Control>(r, "lb_Name").Text);

        private static List<Item_Option> Options(Store_Regist_Direct direct) => Ui.Field<Control>(direct, "flp_OptionList").Controls.OfType<Item_Option>().ToList();

        /// <summary>The Store page's 상품등록 panel, opened by its button.</summary>
        private static Store_Regist Regist(Store store)
        {
            Ui.Click(store, "btn_Regist");
            return Ui.Field<Control>(store, "pnl_Main").Controls.OfType<Store_Regist>().Single();
        }

        /// <summary>Clicks the button (on the panel, or on the page given) and returns the page it opens in the panel.</summary>
        private static T Way<T>(Store_Regist regist, string button, Form page = null) where T : Control
        {
            // The button is on the registration panel unless another page is given, while the page
            // it opens always lands in pnl_Regist.
            Ui.Click(page ?? regist, button);
            return Ui.Field<Control>(regist, "pnl_Regist").Controls.OfType<T>().Single();
        }

        private static void Press(Control control, string button) => Ui.Field<Button>(control, button).PerformClick();

        /// <summary>Finds the item on the on-sale list and opens its edit page at the step, as the 수정 menu does.</summary>
        private static void Step(Store store, string name, Store_Regist_Direct.STEP step)
        {
            // Switches to the on-sale list and searches for the name, which must match exactly one
            // row.
            Ui.Click(store, "btn_Activate");
            Ui.Field<PlaceholderTextBox>(store, "tb_Name").Text = name;
            Ui.Click(store, "btn_Search");
            Item_Store row = Rows(store).Single();
            Press(row, "btn_Modify");
            var menu = Ui.Field<ContextMenuStrip>(row, "cms_Step");
            // The enum value is the menu item's index, and calling OnItemClicked raises
            // ItemClicked as a real click would.
            Ui.Call(menu, "OnItemClicked", new ToolStripItemClickedEventArgs(menu.Items[(int)step]));
        }

        private static void Scan(Form page, string code)
        {
            Ui.Field<Control>(page, "tb_Barcode").Text = code;
            // An Enter key press starts the lookup, and the pump gives its result time to appear.
            Ui.Call(page, "tb_Barcode_KeyPress", null, new KeyPressEventArgs('\r'));
            Ui.Pump(300);
        }
    }
}
