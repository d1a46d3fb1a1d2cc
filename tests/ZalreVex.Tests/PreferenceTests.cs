/*
 * Checks that Preference keeps what is written to it, that choosing a shop in SelectShop stores
 * the shop keys the screens read, and that log4net, set up as the program does it, delivers lines
 * in order. The tests share the "App" collection and its AppFixture test server. The shop test
 * first stores an access token through LogIn, then drives the dialog through Ui. The log test
 * points Common.API_LOG_PATH at an unreachable address and puts the saved path back in a finally
 * block, so a failure still leaves the real log address in place.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using log4net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;
using ZalreVex.Contents;
using ZalreVex.Contents.StoreV2;
using ZalreVex.Utils;
using ZalreVex.Views.Dialog;

namespace ZalreVex.Tests
{
    /// <summary>
    /// xUnit never runs tests of the same collection at once, and every class in it is given the
    /// one shared AppFixture through its constructor.
    /// </summary>
    [Collection("App")]
    public class PreferenceTests
    {
        private readonly AppFixture app;

        public PreferenceTests(AppFixture app)
        {
            this.app = app;
        }

        /// <summary>
        /// A second AppDomain loads the program afresh, so its Preference opens the file anew.
        /// </summary>
        [Fact]
        public void ASavedValueSurvivesReopeningTheStore()
        {
            string uuid = Guid.NewGuid().ToString();
            Preference.SetPreference("uuid", uuid);

            // Passing the current domain's setup information gives the new domain the same base
            // directory and configuration, while Preference's static state starts empty there.
            AppDomain other = AppDomain.CreateDomain("reopened", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                // The callback runs inside the other domain and hands its result back through
                // SetData, because a plain string crosses between domains with GetData.
                other.DoCallBack(ReadUuid);
                Assert.Equal(uuid, other.GetData("uuid"));
            }
            finally
            {
                // Unloading in finally releases the second domain even when the assertion throws.
                AppDomain.Unload(other);
            }
        }

        private static void ReadUuid() => AppDomain.CurrentDomain.SetData("uuid", Preference.GetPreference("uuid"));

        [Fact]
        public void ChoosingAShopStoresTheKeysTheScreensRead()
        {
            LogIn();
            // These two keys are set before choosing a shop: "id" must come back as the chosen
            // shop's id, and "stale" must be gone afterwards.
            Preference.SetShop("id", "77");
            Preference.SetShop("stale", "x");

            new Ui().On<SelectShop>(f =>
            {
                Ui.Field<ComboBox>(f, "cb_ShopList").SelectedItem = "샘플마켓 역삼점";
                // BeginInvoke puts the click on the dialog's message queue, so it runs after this
                // handler has returned rather than inside it.
                f.BeginInvoke(new Action(() => Ui.Click(f, "btn_Complete")));
            }).Run(() => new SelectShop().ShowDialog());

            Assert.Equal(78, Convert.ToInt32(Preference.GetShop("id")));
            Assert.Equal("샘플마켓 역삼점", Preference.GetShop("name"));
            Assert.Null(Preference.GetShop("stale"));
            Assert.Equal("B", Preference.GetShop("franchisee_code"));
            Assert.Equal("BS", Preference.GetShop("franchisee_use_menu"));
            Assert.Equal("OI", Preference.GetShop("franchisee_use_item_edit"));
            Assert.False(bool.Parse(Preference.GetShop("franchisee_use_item_delete")));
            Assert.False(bool.Parse(Preference.GetShop("is_holiday")));
            Assert.Equal(30, Convert.ToInt32(Preference.GetShop("franchisee_item_discount_rate_min")));
            Assert.Equal(5, Convert.ToInt32(Preference.GetShop("cook_time")));
            // Only the time of day is compared, so the date the server puts on buy_end_at does not
            // matter.
            Assert.Equal(new TimeSpan(22, 0, 0), DateTime.Parse(Preference.GetShop("buy_end_at")).TimeOfDay);
            Assert.StartsWith(app.Url, Preference.GetShop("franchisee_logo_image"));
            Assert.Equal("상품관리 도움말", JsonConvert.DeserializeObject<Shops.Helps>(Preference.GetShop("franchisee_helps")).manage_item.title);
            // Choosing the shop also writes this profile key, not only shop keys.
            Assert.Equal("True", Preference.GetProfile("manage-today-all"));
        }

        /// <summary>
        /// Log4net set up as the program does it; a line logged while the log server cannot be
        /// reached waits and goes out before the next one.
        /// </summary>
        [Fact]
        public void LoggedLinesReachTheLogServerInOrderAfterItWasDown()
        {
            // ConfigureLog is private and static on Program, so it is reached by reflection, and
            // the Configured check keeps it to one run whatever order the tests take.
            if (!LogManager.GetRepository(typeof(Program).Assembly).Configured)
                typeof(Program).GetMethod("ConfigureLog", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            ILog log = LogManager.GetLogger(typeof(Program).Assembly, "ZalreVex.Tests");
            string first = "down " + Guid.NewGuid(), second = "up " + Guid.NewGuid();

            string path = Common.API_LOG_PATH;
            try
            {
                // Nothing listens on port 1 of the loopback address, so the first line cannot be
                // delivered while this path is set.
                Common.API_LOG_PATH = "http://127.0.0.1:1/v1/";
                log.Info(first);
                // The pause gives the appender time to try the unreachable address before the real
                // path is restored.
                Thread.Sleep(1000);
            }
            finally
            {
                Common.API_LOG_PATH = path;
            }
            log.Info(second);

            // The test server lists the requests it received; only those of kind "logs" are kept,
            // each reduced to its message.
            Func<string[]> sent = () => JObject.Parse(app.Get("/test/logs/"))["data"]
                .Where(l => (string)l["kind"] == "logs").Select(l => (string)l["body"]["message"]).ToArray();
            AppFixture.WaitFor(() => sent().Contains(second));
            // The range check needs the first line to be present and ahead of the second: if
            // second is at index 5, first must lie in 0..4, and a missing first (-1) fails.
            Assert.InRange(Array.IndexOf(sent(), first), 0, Array.IndexOf(sent(), second) - 1);
        }

        private static void LogIn()
        {
            string reply = HttpService.doHttpPostRequest(Common.API_STORE_LOGIN_PASSWORD, new Hashtable { { "username", "owner" }, { "password", "owner1234" } });
            Preference.SetProfile("access_token", JsonConvert.DeserializeObject<Login_Verify>(reply).data.access_token);
        }
    }
}
