/*
 * Asks for a new password twice and posts both entries to the store password-change endpoint. The
 * dialog closes with OK only when the shared response check returns S0000. Typing in the second
 * box shows a warning when the two entries differ, and the close label cancels.
 */
using ZalreVex.Contents;
using ZalreVex.Utils;
using MetroFramework;
using System;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace ZalreVex.Views.Dialog {
    public partial class ChangePassword : MetroFramework.Forms.MetroForm {
        public ChangePassword() {
            InitializeComponent();
        }

        private void btn_Complete_Click(object sender, EventArgs e) {

            // Both entries are sent as typed, so the length and match rules are left to the
            // server, and the mismatch warning does not stop the request.
            string output = HttpService.doHttpPostRequestJson(Common.API_STORE_PASSWORD_CHANGE, new JObject { { "password1", tb_NewPassword1.Text }, { "password2", tb_NewPassword2.Text } });

            // 공통적으로 사용할 API 실행 결과 확인 로직 (인증 토큰 만료 확인, 응답 코드 파악 후 필요한 동작 처리 등)
            string respCode = Util.ResponseValidation(sender, output);
            if (respCode == "S0000") {
                MetroMessageBox.Show(this, "비밀번호가 변경되었습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Only the second box raises this event, so editing the first box afterward leaves the
        /// warning as it was.
        /// </summary>
        private void tb_NewPassword2_TextChanged(object sender, EventArgs e) {
            if (!tb_NewPassword1.Text.Equals(tb_NewPassword2.Text))
                lb_PasswordInfo2.Text = "입력하신 비밀번호가 일치하지 않습니다.";
            else
                lb_PasswordInfo2.ResetText();
        }

        private void lb_Close_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
