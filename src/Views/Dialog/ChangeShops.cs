using ZalreVex.Contents;
using ZalreVex.Utils;
using MetroFramework;
using System;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace ZalreVex.Views.Dialog {
    /// <summary>
    /// 회원정보 확인. Opened at login for a shop whose profile was never checked; the server marks
    /// it checked (the SHOP header names the shop) when it accepts the member's details.
    /// </summary>
    public partial class ChangeShops : MetroFramework.Forms.MetroForm {
        public ChangeShops() {
            InitializeComponent();
        }

        private void ChangeShops_Load(object sender, EventArgs e) {
            tb_Name.Text = Preference.GetProfile("name");
            lb_Mobile.Text = Preference.GetProfile("mobile");
        }

        /// <summary>
        /// On any code other than S0000 the dialog stays open.
        /// </summary>
        private void btn_Complete_Click(object sender, EventArgs e) {
            string name = tb_Name.Text.Trim();
            if (string.IsNullOrEmpty(name)) {
                MetroMessageBox.Show(this, "이름을 입력해주세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            string output = HttpService.doHttpPostRequestJson(Common.API_STORE_MEMBERS_MODIFY, new JObject { { "name", name } });

            // 공통적으로 사용할 API 실행 결과 확인 로직 (인증 토큰 만료 확인, 응답 코드 파악 후 필요한 동작 처리 등)
            if (Util.ResponseValidation(sender, output) == "S0000") {
                Preference.SetProfile("name", name);
                DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void lb_Close_Click(object sender, EventArgs e) {
            // Cancel returns to the login screen.
            DialogResult = DialogResult.Cancel;
        }
    }
}
