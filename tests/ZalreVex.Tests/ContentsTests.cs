/*
 * Checks that the client's STOMP serializer and its reply classes read what the server sends. The
 * first test needs no network: it serializes a SUBSCRIBE built the way the controller builds one,
 * parses it back, and then parses CONNECTED and MESSAGE frames given as literal text. The second
 * test logs in through HttpService and stores the token and shop id with Preference. It then calls
 * each endpoint in turn and passes every raw reply through Reply, which checks the reply code
 * before deserializing into the named type. Its assertions depend on the data the server returns,
 * such as shop 77 and item 12.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;
using ZalreVex.Contents;
using ZalreVex.Contents.StoreV2;
using ZalreVex.StompHelper;
using ZalreVex.Utils;

namespace ZalreVex.Tests
{
    /// <summary>
    /// Joining the "App" collection makes xUnit pass in the AppFixture it creates for that
    /// collection, and keeps these tests from running in parallel with the other classes in it.
    /// </summary>
    [Collection("App")]
    public class ContentsTests
    {
        private readonly AppFixture app;

        public ContentsTests(AppFixture app)
        {
            this.app = app;
        }

        /// <summary>
        /// SUBSCRIBE as the controller builds it goes out as a NUL-terminated frame and reads back;
        /// the server's CONNECTED reads with the empty body the controller looks for, and its
        /// MESSAGE with exactly the order JSON. The live path runs in MainTests' push tests.
        /// </summary>
        [Fact]
        public void ControllerFramesRoundTripThroughTheSerializer()
        {
            var serializer = new StompMessageSerializer();
            var subscribe = new StompMessage("SUBSCRIBE");
            subscribe["id"] = "sub-0";
            subscribe["destination"] = Common.SOCKET_DESTINATION + "77";
            string frame = serializer.Serialize(subscribe);
            StompMessage back = serializer.Deserialize(frame);

            // Headers come out in the order they were set, followed by a blank line and the NUL
            // that ends the frame, so even a SUBSCRIBE with no body ends in "\n\n\0".
            Assert.Equal("SUBSCRIBE\nid:sub-0\ndestination:/topic/production.order.77\n\n\0", frame);
            Assert.Equal(new[] { "SUBSCRIBE", "sub-0", "/topic/production.order.77", "" }, new[] { back.Command, back["id"], back["destination"], back.Body });

            // The body must come back as the empty string, not null.
            Assert.Equal("", serializer.Deserialize("CONNECTED\nversion:1.0\nheart-beat:0,0\n\n\0").Body);
            string order = "{\"status\":300,\"data\":{\"order_number\":\"2026121410305001\"},\"notification\":{\"sound\":\"default\",\"body\":\"[배달] 새로운 주문이 접수되었습니다.\"}}";
            // This frame has no content-length header, so the serializer has to find the end of
            // the body at the NUL.
            StompMessage message = serializer.Deserialize("MESSAGE\ndestination:/topic/production.order.77\nsubscription:sub-0\nmessage-id:1\ncontent-type:application/json\n\n" + order + "\0");
            Assert.Equal(order, message.Body);
            Assert.Equal("sub-0", message["subscription"]);
        }

        [Fact]
        public void MainRepliesDeserializeWithTheFieldsTheScreensRead()
        {
            var login = Reply<Login_Verify>(HttpService.doHttpPostRequest(Common.API_STORE_LOGIN_PASSWORD, new Hashtable { { "username", "owner" }, { "password", "owner1234" } }));
            Assert.Equal(77, login.data.member.shop_id);
            // The token and shop id are stored here, before any of the requests that follow are
            // made.
            Preference.SetProfile("access_token", login.data.access_token);
            Preference.SetShop("id", login.data.member.shop_id.ToString());

            // The expiry is compared with the local clock at the moment the test runs.
            Assert.True(Reply<MobileVerify>(HttpService.doHttpPostRequestJson(Common.API_STORE_LOGIN, new JObject { ["mobile"] = "01011112222" })).data.expired_at > DateTime.Now);
            Assert.False(Reply<LoginInit>(HttpService.doHttpPostRequestJson(Common.API_STORE_LOGIN_PASSWORD_INIT, new JObject { ["mobile"] = "01099990000" })).data.is_member);
            Assert.All(Reply<Agreements>(HttpService.doHttpGetRequest(Common.API_STORE_AGREEMENTS)).data, a => Assert.True(a.selection));
            Assert.Contains(Reply<MembersProfile>(HttpService.doHttpGetRequest(Common.API_STORE_MEMBERS_PROFILE)).data.permissions, p => p.name == "manage-today-all" && p.has_permission);

            Shops shops = Reply<Shops>(HttpService.doHttpGetRequest(Common.API_STORE_SHOPS));
            // Single throws if no shop, or more than one shop, has id 77.
            Shops.Datum shop = shops.data.Single(s => s.id == 77);
            Assert.Equal(2, shops.count);
            Assert.Equal("A", shop.franchisee.code);
            Assert.NotEmpty(shop.franchisee.helps.manage_item.data);

            Preference.SetSalad(Reply<Salad_Codes>(HttpService.doHttpGetRequest(Common.API_SALAD_CODES)));
            // Assert.Equal compares element by element as objects, so the code column must hold
            // the strings "0" to "4" in this order; an int 0 would not equal "0".
            Assert.Equal(new[] { "0", "1", "2", "3", "4" }, Preference.GetSaladList("ITEM_SORT_TYPE").Rows.Cast<DataRow>().Select(r => r["code"]));

            var summary = Reply<Orders_Summary>(HttpService.doHttpGetRequest(Common.API_STORE_ORDERS_SUMMARY)).data;
            Orders receipt = Reply<Orders>(HttpService.doHttpGetRequest(Common.API_STORE_ORDERS, new Hashtable { { "status", "receipt" }, { "page", 1 } }));
            // First throws if no order on page 1 has a delivery_status on its first order group.
            Orders.Datum order = receipt.data.First(o => o.order_group[0].delivery_status != null);
            // The count in the reply must match the summary's receipt count.
            Assert.Equal(summary.order_receipt_count, receipt.count);
            Assert.True(order.id > 0 && order.order_number.Length > 12 && order.purchased_at.HasValue && order.pickup_at.HasValue);
            Assert.NotNull(order.order_group[0].delivery_status.pickup_expected_at);
            Assert.NotEmpty(order.order_group[0].comment_extra_list);
            Assert.Equal("410", order.order_group[0].items[0].status);
            Assert.NotEmpty(order.order_group[0].items[0].item.name);

            Assert.True(Reply<Item_Summary>(HttpService.doHttpGetRequest(Common.API_STORE_ITEMS_SUMMARY)).data.activate > 0);
            Assert.Contains(Reply<Items>(HttpService.doHttpGetRequest(Common.API_STORE_ITEMS, "item_status", "S")).data, i => i.id == 12 && i.sell_end_at.HasValue);
            Item.Data item = Reply<Item>(HttpService.doHttpGetRequest(Common.API_STORE_ITEMS + "12/")).data;
            Assert.True(item.is_options && item.options.Count == 2 && item.images[0].id > 0);
            // buy_end_at is read as the plain string "23:00:00".
            Assert.Equal("23:00:00", item.buy_end_at);
            Assert.Contains(Reply<Tags>(HttpService.doHttpGetRequest(Common.API_STORE_TAGS)).data, t => t.name == "도시락");
            StoreItems.Datum catalogue = Reply<StoreItems>(HttpService.doHttpGetRequest(Common.API_STORE_STOREITEMS, "supplier_code", "8801234567890")).data.Single();
            Assert.True(catalogue.id == 501 && catalogue.sell_end_at.HasValue);

            // The range runs from 14 days before today through today, both written as yyyy-MM-dd.
            var week = new Hashtable { { "date_after", DateTime.Today.AddDays(-14).ToString("yyyy-MM-dd") }, { "date_before", DateTime.Today.ToString("yyyy-MM-dd") } };
            Assert.True(Reply<Statistics_Summary>(HttpService.doHttpGetRequest(Common.API_STORE_STATISTICS_SUMMARY, week)).data.total_sale.count > 0);
            // The same Hashtable is reused, so the statistics request sends both dates plus
            // status=complete.
            week["status"] = "complete";
            Statistics.Datum day = Reply<Statistics>(HttpService.doHttpGetRequest(Common.API_STORE_STATISTICS, week)).data.First();
            Assert.True(DateTime.TryParse(day.created_at, out _) && day.total_price > 0);
        }

        private static T Reply<T>(string json)
        {
            // If the reply has no code field, the cast gives null and this assertion fails before
            // deserializing.
            Assert.Equal("S0000", (string)JObject.Parse(json)["code"]);
            return JsonConvert.DeserializeObject<T>(json);
        }
    }
}
