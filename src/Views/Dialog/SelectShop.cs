/*
 * Lets the user choose the shop the app works with, either right after login or when switching
 * shops from the shop menu. FromParent must be set before the form loads because it picks the
 * texts and the flow. Load fetches the shop list and fills the combo box with shop names in list
 * order. Confirming closes the socket connection, saves the shop, then fetches the member profile
 * and stores each permission as a preference before closing. From login, a shop whose id matches
 * the saved one is confirmed at once, without user input.
 */
using ZalreVex.Contents;
using ZalreVex.Contents.StoreV2;
using ZalreVex.Controllers;
using ZalreVex.Utils;
using ZalreVex.Views.Menu;
using MetroFramework;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ZalreVex.Views.Dialog {
    public partial class SelectShop : MetroFramework.Forms.MetroForm {
        /// <summary>
        /// Stays null until a load returns S0000. Its data order matches the combo box items.
        /// </summary>
        private Shops _shops;
        private Form _fromParent;

        /// <summary>
        /// A Menu.Shop parent means switching and a Login parent means first selection. With any
        /// other parent, the designer texts stay, there is no auto-confirm, and the close label
        /// does nothing.
        /// </summary>
        public Form FromParent {
            get { return _fromParent; }
            set { _fromParent = value; }
        }

        public SelectShop() {
            InitializeComponent();
        }

        private void btn_Complete_Click(object sender, EventArgs e) {
            if (cb_ShopList.SelectedItem != null) {
                WebSocketController.Instance.Close("가게선택"); // 소켓 중단

                // 가게 선택 저장
                // The list holds the shops' names in _shops.data order, so same-named shops keep
                // their own index. On a non-S0000 reply the shop stays saved and the result is Cancel.
                Shops.Datum shop = _shops.data[cb_ShopList.SelectedIndex];
                Preference.SetShop(shop);

                // 일반 설정
                string output = HttpService.doHttpGetRequest(Common.API_STORE_MEMBERS_PROFILE);

                // 공통적으로 사용할 API 실행 결과 확인 로직 (인증 토큰 만료 확인, 응답 코드 파악 후 필요한 동작 처리 등)
                string respCode = Util.ResponseValidation(sender, output);
                if (respCode == "S0000") {
                    // 응답 처리
                    MembersProfile membersProfile = JsonConvert.DeserializeObject<MembersProfile>(output);
                    foreach (var perms in membersProfile.data.permissions) {
                        Preference.SetProfile(perms.name, perms.has_permission.ToString());
                    }

                    // The chosen shop's profile_checked_at goes back to the caller through Tag.
                    Tag = shop.profile_checked_at;
                    DialogResult = DialogResult.OK;
                } else
                    DialogResult = DialogResult.Cancel;

                this.Close();
            } else {
                MetroMessageBox.Show(this, "가게를 선택해주세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void SelectShop_Load(object sender, EventArgs e) {
            // 지점 변경에서 넘어온 경우
            if (FromParent is Menu.Shop) {
                lb_Title.Text = "가게목록";
                lb_Info.Text = "현재 판매관리중인 가게가 보여지며, 여러개의 가게를 운영중이신 경우 \r\n아래 목록에서 가게를 전환하면서 사용하실 수 있습니다.";
                btn_Complete.Text = "가게 전환";

                lb_Quit.Visible = false;
                lb_Close.Text = "닫기";
            } else if (FromParent is Login) {
                lb_Title.Text = "가게선택";
                lb_Info.Text = "목록에 가게가 없는 경우, 라스트오더에 가게 정보가 생성되지 않은 상태입니다.\r\n영업 담당자 또는 라스트오더 고객센터(02-0000-0000)로 문의 바랍니다.\r\n가게 추가(신규입점, 점포/지점 추가)는 고객센터로 연락주시면, 확인 후 안내해드리겠습니다.";
                btn_Complete.Text = "확인";

                lb_Quit.Visible = true;
                lb_Close.Text = "종료";
            }

            string output = HttpService.doHttpGetRequest(Common.API_STORE_SHOPS);

            // 공통적으로 사용할 API 실행 결과 확인 로직 (인증 토큰 만료 확인, 응답 코드 파악 후 필요한 동작 처리 등)
            string respCode = Util.ResponseValidation(sender, output);
            if (respCode == "S0000") {
                // 응답 처리
                _shops = JsonConvert.DeserializeObject<Shops>(output);
                if (_shops?.count > 0) {
                    foreach (var shop in _shops.data) {
                        cb_ShopList.Items.Add(shop.name);
                        // Only at login is the saved shop id matched. Selecting the item first
                        // lets btn_Complete_Click read that index. The return then stops adding
                        // items and skips the default selection, since the form has already
                        // closed.
                        if (FromParent is Login) {
                            if(shop.id.Equals(Convert.ToInt32(Preference.GetShop("id")))) {
                                cb_ShopList.SelectedIndex = cb_ShopList.Items.Count - 1;
                                btn_Complete_Click(sender, e);
                                return;
                            }
                        }
                    }

                    // When nothing is confirmed automatically, the first shop is preselected. An
                    // empty list or a failed request leaves nothing selected, so confirming only
                    // shows the prompt.
                    cb_ShopList.SelectedIndex = 0;
                }
            }
        }

        private void lb_Quit_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// From the shop menu this only cancels. From login it asks first and ends the whole
        /// process on Yes; on No the dialog stays open.
        /// </summary>
        private void lb_Close_Click(object sender, EventArgs e) {
            if (FromParent is Menu.Shop) {
                lb_Quit_Click(sender, e);
            } else if (FromParent is Login) {
                DialogResult result = MetroMessageBox.Show(this, "라스트오더 프로그램을 종료하시겠습니까?", "알림", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                if (result == DialogResult.Yes) {
                    System.Environment.Exit(0);
                }
            }
        }
    }
}
