/*
 * Runs the store registration screen: a row of three buttons above a panel whose sub-pages are
 * child forms embedded with TopLevel off. The constructor reads the shop setting
 * franchisee_use_menu and adds either the direct page alone or the barcode, search and cart pages.
 * ChangePage hides whatever page is visible, remembers its type in _prevPage, and shows the
 * children matching the requested type. Whenever the form becomes visible it returns to the prompt
 * label, and button clicks highlight their button only when the switch succeeds.
 */
using ZalreVex.Utils;
using System;
using System.Linq;
using System.Windows.Forms;

namespace ZalreVex.Views.Menu.StoreMenu {
    public partial class Store_Regist : Form {
        /// <summary>
        /// Type of the page that was visible before the latest ChangePage call; the cart's back
        /// action returns to it.
        /// </summary>
        private Type _prevPage = null;
        public event EventHandler Summary;
        /// <summary>
        /// Passes this form as sender; does nothing when no handler is attached.
        /// </summary>
        private void FunctionSummaryEvent() {
            if(Summary != null) {
                Summary(this, new EventArgs());
            }
        }
        public Store_Regist() {
            InitializeComponent();
            
            //매장 설정값 franchisee_use_menu 'N' 일시 매뉴 체크 없이 바로 직접등록 함
            if(Preference.GetShop("franchisee_use_menu").Contains("N")) {
                // In this mode the direct page is the only page, so the Barcode and Search buttons
                // find no match in ChangePage and get the unsupported message.
                var directPage = new Store_Regist_Direct(Store_Regist_Direct.RegistType.Regist) { Size = pnl_Regist.Size };
                directPage.TopLevel = false;
                directPage.Dock = DockStyle.Fill;
                directPage.ShowPrevPage += ShowPrevPage;
                pnl_Regist.Controls.Add(directPage);
            } else {
                // Checked only when "N" is absent; a value with neither B nor S adds no page, so
                // every button ends in the unsupported message.
                if(new[] { "B", "S" }.Any(c=>Preference.GetShop("franchisee_use_menu").Contains(c))) {
                    var barcodePage = new Store_Regist_Barcode();
                    barcodePage.TopLevel = false;
                    barcodePage.Dock = DockStyle.Fill;
                    barcodePage.ShowCart += ShowCartList;
                    pnl_Regist.Controls.Add(barcodePage);

                    var searchPage = new Store_Regist_Search();
                    searchPage.TopLevel = false;
                    searchPage.Dock = DockStyle.Fill;
                    searchPage.ShowCart += ShowCartList;
                    pnl_Regist.Controls.Add(searchPage);

                    var cartList = new Store_Regist_CartList();
                    cartList.TopLevel = false;
                    cartList.Dock = DockStyle.Fill;
                    cartList.ShowPrevPage += CartList_ShowPrevPage;
                    pnl_Regist.Controls.Add(cartList);
                }
            }
        }

        /// <summary>
        /// Hiding and then showing the form raises VisibleChanged, which resets the panel to the
        /// prompt label and clears the button highlight.
        /// </summary>
        private void ShowPrevPage(object sender, EventArgs e) {
            FunctionSummaryEvent();
            this.Hide();
            this.Show();
        }
        /// <summary>
        /// _prevPage is read as the argument before ChangePage replaces it with the cart's own
        /// type.
        /// </summary>
        private void CartList_ShowPrevPage(object sender, EventArgs e) {
            FunctionSummaryEvent();
            ChangePage(_prevPage);
        }

        private bool ChangePage(Type page) {
            bool result = false;
            pnl_Regist.SuspendLayout();
            // For example, if the barcode page is visible, _prevPage becomes Store_Regist_Barcode
            // before the page is hidden; if several pages are visible, the last one wins.
            foreach(Control pageControl in pnl_Regist.Controls) {
                if(pageControl.Visible) {
                    _prevPage = pageControl.GetType();
                    pageControl.Hide();
                }
            }

            foreach(Control pageControl in pnl_Regist.Controls) {
                // Matches the type or any subclass of it, so passing MetroLabel selects the prompt
                // label.
                if(page.IsAssignableFrom(pageControl.GetType())) {
                    // The direct page uses its own Show overload and is opened at step S1 with 0.
                    if(pageControl is Store_Regist_Direct) {
                        (pageControl as Store_Regist_Direct).Show(Store_Regist_Direct.STEP.S1, 0);
                    } else {
                        pageControl.Show();
                    }
                    result = true;
                }
            }
            pnl_Regist.ResumeLayout();
            //지원되지 않는 페이지 조회(화면 갱신 전)
            if(!result) {
                MetroFramework.MetroMessageBox.Show(this.TopLevelControl, "제공되지 않는 기능입니다.\r\n다른 방식을 이용해주세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Hide();
                this.Show();
            }
            return result;
        }

        #region Show 화면분기

        private void ShowCartList(object sender,EventArgs e) {
            ChangePage(typeof(Store_Regist_CartList));
        }

        private void Store_Regist_VisibleChanged(object sender,EventArgs e) {
            if(this.Visible) {
                this.ChangePage(typeof(MetroFramework.Controls.MetroLabel));
                this.SetButtonStyle(null);
            }
        }
        private void btn_Barcode_Click(object sender,EventArgs e) {
            // On failure ChangePage has already reset the highlight through its hide/show.
            if(this.ChangePage(typeof(Store_Regist_Barcode))) {
                this.SetButtonStyle(this.btn_Barcode);
            }
        }

        private void btn_Search_Click(object sender,EventArgs e) {
            if(this.ChangePage(typeof(Store_Regist_Search))) {
                this.SetButtonStyle(this.btn_Search);
            }
        }

        private void btn_Direct_Click(object sender,EventArgs e) {
            if(this.ChangePage(typeof(Store_Regist_Direct))) {
                this.SetButtonStyle(this.btn_Direct);
            }
        }

        private void SetButtonStyle(object sender) {
            // A null or non-button sender becomes a fresh button equal to none of the three, so
            // all three turn Silver.
            MetroFramework.Controls.MetroButton selectedButton = sender as MetroFramework.Controls.MetroButton ?? new MetroFramework.Controls.MetroButton();
            foreach(var curButton in new MetroFramework.Controls.MetroButton[] { btn_Barcode,btn_Search,btn_Direct }) {
                if(selectedButton == curButton) {
                    curButton.Style = MetroFramework.MetroColorStyle.Red;
                    curButton.ForeColor = MetroFramework.MetroColors.Red;
                } else {
                    curButton.Style = MetroFramework.MetroColorStyle.Silver;
                    curButton.ForeColor = MetroFramework.MetroColors.Silver;
                }
                // Repaints now so the new style shows without waiting for another paint.
                curButton.Refresh();
            }
        }
        #endregion
    }
}
