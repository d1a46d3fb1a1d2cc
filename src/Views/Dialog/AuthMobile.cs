/*
 * A phone-verification dialog. It posts the mobile number to one endpoint, which returns an expiry
 * time and whether the number belongs to a member. It then reveals the code rows, plus the name
 * rows for non-members, and counts down to that expiry. On confirm it posts the caller-set
 * UserName and Password with the mobile number, code and name to a verify endpoint. On "S0000" it
 * keeps the response data in Tag and closes with OK. The button's text is the only state that
 * tells sending apart from verifying, and VisibleVerify is what switches it.
 */
using ZalreVex.Contents;
using ZalreVex.Contents.StoreV2;
using ZalreVex.Utils;
using MetroFramework;
using MetroFramework.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using System.Windows.Forms;

namespace ZalreVex.Views.Dialog {
    public partial class AuthMobile : MetroForm {
        /// <summary>사용자 아이디</summary>
        public string UserName {
            get { return _userName; }
            set { _userName = value; }
        }
        /// <summary>사용자 비밀번호</summary>
        public string Password {
            get { return _password; }
            set { _password = value; }
        }
        /// <summary>타이머 만료시간</summary>
        private DateTime _expired_at;
        /// <summary>사용자 아이디</summary>
        private string _userName;
        /// <summary>사용자 비밀번호</summary>
        private string _password;

        public AuthMobile() {
            InitializeComponent();
        }


        /// <summary>
        /// The button's mode comes from its text. "인증번호 전송" means the code has not been sent yet,
        /// and any other text means verify.
        /// </summary>
        private void btn_Complete_Click(object sender, EventArgs e) {
            if (this.btn_Complete.Text.Equals("인증번호 전송")) {
                this.SendCertificationNumber();
            } else {
                // Row 6 is AutoSize only in stage 3 (non-member), so the name is required only
                // then. Members pass whatever is in tb_name, normally empty.
                if (tlp_phoneLogin.RowStyles[6].SizeType == SizeType.AutoSize) {
                    if (string.IsNullOrEmpty(this.tb_name.Text.Trim())) {
                        MetroMessageBox.Show(this, "이름을 입력해주세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }
                string responseBody = HttpService.doHttpPostRequest(Common.API_STORE_LOGIN_PASSWORD_INIT_VERIFY, new Hashtable() { { "username", this.UserName } ,{ "password", this.Password } ,{ "mobile", this.tb_mobile.Text } ,{ "code", this.tb_code.Text } ,{ "name", this.tb_name.Text } });

                // Only the code "S0000" counts as success. On any other result the dialog stays
                // open with the fields as entered.
                if (Util.ResponseValidation(this, responseBody) == "S0000") {

                    Login_Verify response = JsonConvert.DeserializeObject<Login_Verify>(responseBody);
                    this.Tag = response.data;
                    // The countdown is stopped before the reference is dropped, so no further tick
                    // runs while the dialog closes.
                    this.timer_expired.Enabled = false;
                    this.timer_expired = null;
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Used both for the first send and for the resend label. Each successful call replaces the
        /// expiry with the one just returned.
        /// </summary>
        private void SendCertificationNumber() {
            string responseBody = HttpService.doHttpPostRequestJson(Common.API_STORE_LOGIN_PASSWORD_INIT, new JObject() {
                ["mobile"] = this.tb_mobile.Text
            });

            if (Util.ResponseValidation(this, responseBody) == "S0000") {

                LoginInit response = JsonConvert.DeserializeObject<LoginInit>(responseBody);
                // The expiry is parsed from the response string and later compared with the local
                // DateTime.Now.
                _expired_at = Convert.ToDateTime(response.data.expired_at);
                // Calling the tick handler directly starts the timer if it is stopped, including
                // after an earlier expiry. It also draws the remaining time at once instead of one
                // interval later.
                this.expired_Tick(this, EventArgs.Empty);
                if (response.data.is_member == true) {
                    //회원
                    this.VisibleVerify(2);
                } else {
                    //비회원
                    this.VisibleVerify(3);
                }
                this.tb_code.Focus();
            }
        }

        /// <summary>
        /// Runs every 1000 ms once enabled. When enabled and the expiry has passed, it stops the
        /// timer and returns, so the label keeps the last text it showed.
        /// </summary>
        private void expired_Tick(object sender, EventArgs e) {
            if (this.timer_expired.Enabled == false) {
                this.timer_expired.Enabled = true;
            } else if (_expired_at <= DateTime.Now) {
                this.timer_expired.Enabled = false;
                return;
            }
            // The remaining time is shown by building a DateTime from the span's ticks and
            // formatting "mm:ss", so 4 minutes 59 seconds left shows "04:59" and a span already
            // past "00:00"; spans of an hour or more wrap, since the hour part is not shown.
            this.lb_expired.Text = new DateTime(Math.Max(0, (_expired_at - DateTime.Now).Ticks)).ToString("mm:ss");
        }

        /// <summary>
        /// 인증 단계에 따라 row 3~7의 표시 여부를 바꿈
        /// </summary>
        /// <param name="stage">1: 초기화, 2: 회원, 3: 비회원</param>
        private void VisibleVerify(int stage) {
            // Suspending layout lets all the row and visibility changes below apply in one layout
            // pass.
            this.tlp_phoneLogin.SuspendLayout();
            // The code box shows in stages 2 and 3, and the name box only in stage 3.
            this.tb_code.Visible = stage != 1;
            this.tb_name.Visible = stage == 3;
            // Stage 1 returns the button to send mode and clears all three inputs, so a reused
            // dialog starts empty.
            if (stage == 1) { //초기화
                this.btn_Complete.Text = "인증번호 전송";
                this.lb_expired.Text = "00:00";
                this.tb_mobile.ResetText();
                this.tb_code.ResetText();
                this.tb_name.ResetText();
                // Rows 3 to 7 hold the resend/timer panel, code, name label and name box; an
                // Absolute height of 0 (Visible for the boxes) hides them while keeping their row indexes.
                for (int i = 3; i <= 7; i++) {
                    this.tlp_phoneLogin.RowStyles[i].SizeType = SizeType.Absolute;
                    this.tlp_phoneLogin.RowStyles[i].Height = 0;
                }
            } else if (stage == 2) {
                this.btn_Complete.Text = "확인";
                // Members see the resend/timer panel and the code rows (3 to 5), while the name
                // rows stay collapsed.
                for (int i = 3; i <= 5; i++) {
                    this.tlp_phoneLogin.RowStyles[i].SizeType = SizeType.AutoSize;
                }
                for (int i = 6; i <= 7; i++) {
                    this.tlp_phoneLogin.RowStyles[i].SizeType = SizeType.Absolute;
                    this.tlp_phoneLogin.RowStyles[i].Height = 0;
                }
            } else if (stage == 3) {
                this.btn_Complete.Text = "확인";
                for (int i = 3; i <= 7; i++) {
                    this.tlp_phoneLogin.RowStyles[i].SizeType = SizeType.AutoSize;
                }
            }
            this.tlp_phoneLogin.ResumeLayout();
        }

        /// <summary>
        /// Every load starts at stage 1, with only the mobile box and the send button visible.
        /// </summary>
        private void AuthMobile_Load(object sender, EventArgs e) {
            this.VisibleVerify(1);
        }

        /// <summary>
        /// Cancel path, which closes with DialogResult.Cancel and leaves Tag unset by this form.
        /// </summary>
        private void lb_Close_Click(object sender, EventArgs e) {
            this.timer_expired.Enabled = false;
            this.timer_expired = null;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void lb_verify_Click(object sender, EventArgs e) {
            this.SendCertificationNumber();
        }
         
        /// <summary>
        /// Shared by the mobile, code and name boxes. Enter in any of them acts like the button, so
        /// it sends the code or verifies depending on the current mode.
        /// </summary>
        private void tb_mobile_KeyPress(object sender, KeyPressEventArgs e) {
            if (e.KeyChar == Convert.ToChar(Keys.Enter)) {
                this.btn_Complete_Click(sender, e);
            }
        }
    }
}
