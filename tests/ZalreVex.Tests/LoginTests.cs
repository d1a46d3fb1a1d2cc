/*
 * Drives the Login form and its dialogs as a user would, through the Ui helper: each test
 * registers On handlers in the order the forms are expected to open, runs a UI action, and then
 * asserts on ui.Messages and on what Main read from Preference. State is seeded before each run by
 * clearing or setting the stored profile and shop, or by signing in over HTTP with LogInOwner.
 * Main is always left through LogOut, so every run ends back on the login screen with the logout
 * confirmation as its last message. SMS codes are read back from the fixture's /test/sms/ endpoint
 * by Code.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;
using ZalreVex.Contents;
using ZalreVex.Contents.StoreV2;
using ZalreVex.Utils;
using ZalreVex.Views;
using ZalreVex.Views.Dialog;

namespace ZalreVex.Tests
{
    /// <summary>
    /// The login screen and its dialogs, driven as a user would; Main is left by its logout.
    /// Each test uses its own seeded account state (staff awaits init, newbie's first login).
    /// </summary>
    [Collection("App")]
    public class LoginTests
    {
        /// <summary>
        /// Fixture shared by the "App" collection; Code reads the sent SMS codes through it.
        /// </summary>
        private readonly AppFixture app;

        public LoginTests(AppFixture app)
        {
            this.app = app;
        }

        /// <summary>Main opens even when the public IP lookup of its device registration fails.</summary>
        [Fact]
        public void AStoredTokenGoesStraightToTheSavedShopAndMain()
        {
            // Clearing first means the token LogInOwner stores is the only one present when Login
            // starts.
            Preference.ClearProfile();
            LogInOwner();
            // A saved shop id of 78 lets start-up go straight to that shop; the assertion expects
            // its name from Main.
            Preference.SetShop("id", "78");
            // ip keeps the configured lookup path so the finally block can restore it.
            string shop = null, permission = null, ip = Common.IP_PATH;
            // Points the public IP lookup at a loopback port where no server is expected, so the
            // lookup fails while Main still has to open.
            Common.IP_PATH = "http://127.0.0.1:1/ip";
            var ui = new Ui().On<Main>(m =>
            {
                // Read inside the Main handler, while Main is open and before LogOut runs.
                shop = Preference.GetShop("name");
                permission = Preference.GetProfile("manage-today-all");
                LogOut(m);
            });

            try
            {
                ui.Run(() =>
                {
                    var login = new Login();
                    login.Show();
                    // Pumps until the Main handler has recorded the shop and the logout has made
                    // the login screen visible again.
                    while (shop == null || !login.Visible)
                        Ui.Pump(100);
                }, 30);
            }
            finally
            {
                // Restored even when the run fails, so later tests use the configured path.
                Common.IP_PATH = ip;
            }

            Assert.Equal("샘플마켓 역삼점", shop);
            // The permission is stored as the string "True", not as a bool.
            Assert.Equal("True", permission);
        }

        /// <summary>처음으로 (로그아웃) in the start-up shop dialog logs out: the next start shows the login screen.</summary>
        [Fact]
        public void LoggingOutFromTheStartUpShopDialogShowsTheLoginScreen()
        {
            LogInOwner();
            // A token without a shop makes start-up open SelectShop.
            Preference.ClearShop();
            int dialogs = 0;
            // Later queues the quit click until the handler has returned and the dialog is up. The
            // second handler only runs if another SelectShop opens; it counts too, so the
            // assertion of 1 then fails, and it clears the token so the loop can still end.
            var ui = new Ui()
                .On<SelectShop>(s => { dialogs++; Later(s, () => Ui.Click(s, "lb_Quit")); })
                .On<SelectShop>(s => { dialogs++; Preference.ClearProfile(); Later(s, () => Ui.Click(s, "lb_Quit")); });

            ui.Run(() =>
            {
                // The first start goes through SelectShop and logs out; the second must find no
                // token and stay on the login screen.
                for (int start = 0; start < 2; start++)
                {
                    var login = new Login();
                    login.Show();
                    Ui.Pump(500);
                    Assert.True(login.Visible);
                    // Disposed so the second start builds a new Login.
                    login.Dispose();
                }
            });

            Assert.Equal(1, dialogs);
            Assert.True(string.IsNullOrEmpty(Preference.GetProfile("access_token")));
        }

        /// <summary>
        /// S1011 sends the typed account through AuthMobile (Cancel returns to the login screen);
        /// a mobile no member owns needs a name, then the typed password is set and Main opens.
        /// </summary>
        [Fact]
        public void AnAccountAwaitingInitIsCompletedByMobileAuthenticationThenMainOpens()
        {
            // A mobile that no member owns, so AuthMobile asks for a name after the code.
            const string mobile = "01077778888";
            string name = null, permission = null;
            // The first AuthMobile is closed, which cancels back to the login screen; the second
            // walks its steps, each ended by btn_Complete: mobile, then the SMS code, then the
            // name.
            var ui = new Ui()
                .On<AuthMobile>(a => Later(a, () => Ui.Click(a, "lb_Close")))
                .On<AuthMobile>(a => Later(a, () =>
                {
                    Ui.Field<Control>(a, "tb_mobile").Text = mobile;
                    Ui.Click(a, "btn_Complete");
                    Ui.Field<Control>(a, "tb_code").Text = Code(mobile);
                    Ui.Click(a, "btn_Complete");
                    Ui.Field<Control>(a, "tb_name").Text = "박직원";
                    Ui.Click(a, "btn_Complete");
                }))
                .On<Main>(m =>
                {
                    // Joined so name, mobile and shop are checked in one assertion.
                    name = Preference.GetProfile("name") + Preference.GetProfile("mobile") + Preference.GetShop("name");
                    permission = Preference.GetProfile("manage-today-all");
                    LogOut(m);
                });

            ui.Run(() =>
            {
                var login = ShowLogin();
                // The first sign-in meets the cancelled AuthMobile and stays on the login screen;
                // the second completes it, opens Main and returns here through LogOut.
                SignIn(login, "staff", "staff5678");
                Assert.True(login.Visible);
                SignIn(login, "staff", "staff5678");
                Assert.True(login.Visible);
            });

            string s1011 = "휴대폰 인증 후 비밀번호를 다시 설정해 주세요.";
            // The name prompt appears once, between the code step and the name step; the logout
            // confirmation comes last.
            Assert.Equal(new[] { s1011, s1011, "이름을 입력해주세요.", "정말 로그아웃 하시겠습니까?" }, ui.Messages);
            Assert.Equal("박직원" + mobile + "샘플마켓 강남점", name);
            Assert.Equal("False", permission);
            // Signing in over the API with the typed password answers S0000, which shows
            // AuthMobile set that password.
            string reply = HttpService.doHttpPostRequest(Common.API_STORE_LOGIN_PASSWORD, new Hashtable { { "username", "staff" }, { "password", "staff5678" } });
            Assert.Equal("S0000", (string)JObject.Parse(reply)["code"]);
        }

        [Fact]
        public void MobileCodeLoginCountsDownAndOpensMain()
        {
            string shop = null;
            var ui = new Ui().On<Main>(m =>
            {
                shop = Preference.GetShop("name") + Preference.GetProfile("name");
                LogOut(m);
            });

            ui.Run(() =>
            {
                var login = ShowLogin();
                // Switches the screen to login by mobile code.
                Ui.Click(login, "btn_phoneLogin");
                Ui.Field<Control>(login, "tb_mobile").Text = "01011112222";
                var code = Ui.Field<Control>(login, "tb_code");
                // The code box stays hidden until a code has been sent.
                Assert.False(code.Visible);
                Ui.Click(login, "btn_verify");
                var left = Ui.Field<Control>(login, "lb_expired");
                // The countdown's row and the code box show once a code is sent.
                Assert.True(left.Parent.Height > 0 && code.Visible);
                // Both texts have the mm:ss form, so ordinal comparison orders them as times:
                // after a second, "02:59" sorts before "03:00".
                string first = left.Text;
                Ui.Pump(1100);
                // After 1.1 s the countdown must show between 170 and 179 seconds left.
                Assert.InRange(TimeSpan.ParseExact(left.Text, @"mm\:ss", null).TotalSeconds, 170, 179);
                Assert.True(string.CompareOrdinal(left.Text, first) < 0, first + " -> " + left.Text);

                // The correct code; the second verify logs in, and the Main handler logs out
                // again.
                code.Text = Code("01011112222");
                Ui.Click(login, "btn_verify");
                Assert.True(login.Visible);
            });

            Assert.Equal("샘플마켓 강남점김사장", shop);
        }

        /// <summary>A member's own mobile sets the typed password without asking a name.</summary>
        [Fact]
        public void AMemberSetsThePasswordByMobileWithoutAName()
        {
            Login_Verify.Data data = null;
            var ui = new Ui();
            ui.Run(() =>
            {
                // UserName and Password are set directly, as the login screen would pass them.
                using (var auth = new AuthMobile { UserName = "owner", Password = "owner1234" })
                {
                    auth.Show();
                    Ui.Field<Control>(auth, "tb_mobile").Text = "01011112222";
                    Ui.Click(auth, "btn_Complete");
                    Ui.Field<Control>(auth, "tb_code").Text = Code("01011112222");
                    Ui.Click(auth, "btn_Complete");
                    Assert.Equal(DialogResult.OK, auth.DialogResult);
                    // The dialog returns the verify data in Tag.
                    data = auth.Tag as Login_Verify.Data;
                }
            });

            // No messages means no name prompt was shown for a member's own mobile.
            Assert.Empty(ui.Messages);
            Assert.Equal(new object[] { 1, "김사장", 77 }, new object[] { data.member.id, data.member.name, data.member.shop_id });
        }

        [Fact]
        public void TheTermsAreSentOnlyAllFourTogether()
        {
            // The owner's token is stored before the dialog opens.
            LogInOwner();
            DialogResult result = DialogResult.None;
            var ui = new Ui();
            ui.Run(() =>
            {
                using (var agreement = new Agreement())
                {
                    agreement.Show();
                    // Three of the four terms are agreed, so Agree shows the terms message and
                    // leaves DialogResult at None.
                    agreement.SIGNUP = true;
                    agreement.PRIVATE = true;
                    agreement.GEO = true;
                    Ui.Click(agreement, "btn_Agree");
                    Assert.Equal(DialogResult.None, agreement.DialogResult);
                    // cb_All checks all four, and the second Agree closes with OK.
                    Ui.Field<CheckBox>(agreement, "cb_All").Checked = true;
                    Ui.Click(agreement, "btn_Agree");
                    result = agreement.DialogResult;
                }
            });

            Assert.Equal(new[] { "약관에 동의해야만 다음단계로 진행됩니다." }, ui.Messages);
            Assert.Equal(DialogResult.OK, result);
        }

        /// <summary>
        /// A shop whose profile was never checked: agreements, then ChangePassword and ChangeShops;
        /// declining the terms or Cancel in either returns to the login screen with nothing stored,
        /// completing them all opens Main. The changed password (with '&amp;') signs in.
        /// </summary>
        [Fact]
        public void AFirstLoginGoesThroughChangePasswordAndChangeShops()
        {
            string shop = null;
            // Used for both ChangePassword steps: types the same new password, with '&', twice and
            // completes after the handler returns.
            Action<ChangePassword> change = p =>
            {
                Ui.Field<Control>(p, "tb_NewPassword1").Text = "newbie&1234";
                Ui.Field<Control>(p, "tb_NewPassword2").Text = "newbie&1234";
                Later(p, () => Ui.Click(p, "btn_Complete"));
            };
            // Handlers are consumed across the four sign-ins: the first declines the terms; the
            // second accepts them and closes ChangePassword; the third changes the password and
            // closes ChangeShops; the fourth changes it again, completes ChangeShops and opens
            // Main.
            var ui = new Ui()
                .On<Agreement>(a => Later(a, () => Ui.Click(a, "lb_Close")))
                .On<Agreement>(a =>
                {
                    Ui.Field<CheckBox>(a, "cb_All").Checked = true;
                    Later(a, () => Ui.Click(a, "btn_Agree"));
                })
                .On<ChangePassword>(p => Later(p, () => Ui.Click(p, "lb_Close")))
                .On(change)
                .On<ChangeShops>(c => Later(c, () => Ui.Click(c, "lb_Close")))
                .On(change)
                .On<ChangeShops>(c => Later(c, () => Ui.Click(c, "btn_Complete")))
                .On<Main>(m =>
                {
                    shop = Preference.GetShop("name");
                    LogOut(m);
                });

            ui.Run(() =>
            {
                var login = ShowLogin();
                for (int i = 0; i < 4; i++)
                {
                    // The fourth attempt must use the password changed during the third, showing
                    // that change was kept although ChangeShops was then closed.
                    SignIn(login, "newbie", i < 3 ? "newbie1234" : "newbie&1234");
                    Assert.True(login.Visible);
                    // ?? makes this fail unless both the token and the shop id are null.
                    Assert.Null(Preference.GetProfile("access_token") ?? Preference.GetShop("id"));
                }
            });

            Assert.Equal("새싹분식", shop);
            // One password-changed message per completed ChangePassword, then the logout
            // confirmation.
            Assert.Equal(new[] { "비밀번호가 변경되었습니다.", "비밀번호가 변경되었습니다.", "정말 로그아웃 하시겠습니까?" }, ui.Messages);
        }

        [Fact]
        public void AWrongPasswordOrCodeKeepsTheLoginScreen()
        {
            var ui = new Ui();
            ui.Run(() =>
            {
                var login = ShowLogin();
                // A wrong password gives the first message and no token.
                SignIn(login, "owner", "owner9999");
                Ui.Click(login, "btn_phoneLogin");
                Ui.Field<Control>(login, "tb_mobile").Text = "01011112222";
                Ui.Click(login, "btn_verify");
                string code = Code("01011112222");
                // Moves the first character to the end, so "123456" is sent as "234561".
                Ui.Field<Control>(login, "tb_code").Text = code.Substring(1) + code[0];
                Ui.Click(login, "btn_verify");
                Assert.True(login.Visible);
            });

            Assert.Equal(new[] { "아이디 또는 비밀번호가 일치하지 않습니다.", "인증번호가 일치하지 않습니다." }, ui.Messages);
            Assert.True(string.IsNullOrEmpty(Preference.GetProfile("access_token")));
        }

        /// <summary>The login screen with no stored token.</summary>
        private static Login ShowLogin()
        {
            // The stored token is cleared so Login shows its form instead of going on to a shop.
            Preference.ClearProfile();
            var login = new Login();
            login.Show();
            // Lets the form finish loading before fields are filled.
            Ui.Pump(200);
            return login;
        }

        private static void LogInOwner()
        {
            // Signs in over the API and stores only the token, bypassing the login screen.
            string reply = HttpService.doHttpPostRequest(Common.API_STORE_LOGIN_PASSWORD, new Hashtable { { "username", "owner" }, { "password", "owner1234" } });
            Preference.SetProfile("access_token", JsonConvert.DeserializeObject<Login_Verify>(reply).data.access_token);
        }

        private static void SignIn(Login login, string username, string password)
        {
            Ui.Field<Control>(login, "tb_username").Text = username;
            Ui.Field<Control>(login, "tb_password").Text = password;
            // The button click goes through the same handler a user would trigger.
            Ui.Click(login, "btn_login");
        }

        /// <summary>
        /// Logs out once the handler has returned, so the confirmation gets answered, and once the
        /// page's images have loaded: each holds a connection to the server until then.
        /// </summary>
        private static void LogOut(Main main) => Later(main, () =>
        {
            // Waits for the page's images, as the summary explains, before clicking logout.
            Ui.Pump(500);
            Ui.Click(main, "lb_Logout");
        });

        /// <summary>
        /// BeginInvoke queues the action on the control's UI thread, so it runs after the current
        /// handler has returned.
        /// </summary>
        private static void Later(Control c, Action act) => c.BeginInvoke(act);

        /// <summary>The code the stand-in server "sent by SMS" to the mobile.</summary>
        private string Code(string mobile) =>
            (string)JObject.Parse(app.Get("/test/sms/"))["data"].Single(c => (string)c["mobile"] == mobile)["code"];
    }
}
