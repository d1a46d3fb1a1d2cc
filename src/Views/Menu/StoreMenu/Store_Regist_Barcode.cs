/*
 * Takes a barcode typed or scanned into tb_Barcode, looks the product up through the store-items
 * API and lists the matches in pnl_List_Regist_Barcode so they can be put in the cart. A barcode
 * of 18 or more characters is read as a price tag. Its first 13 characters are searched, and its
 * date digits give a sell-end time that every listed item carries. A single match that is not yet
 * in the cart is added at once, and items already in the cart are shown disabled. The total label
 * follows each item's TotalCount event, and the list is emptied whenever the form is hidden.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using log4net;
using MetroFramework;
using Newtonsoft.Json;
using ZalreVex.Contents;
using ZalreVex.Contents.StoreV2;
using ZalreVex.Utils;
using ZalreVex.Views.Components.Store;

namespace ZalreVex.Views.Menu.StoreMenu
{
    /// <summary>
    /// 바코드 등록: 스캔한 바코드로 상품을 찾아 담는다. 찾은 상품이 하나면 바로 담고, 여럿이면 고르게 한다.
    /// </summary>
    public partial class Store_Regist_Barcode : Form
    {
        private readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public Store_Regist_Barcode()
        {
            InitializeComponent();
        }

        private void tb_Barcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                // The Enter key is marked handled so it is not also processed as a typed
                // character. The box is cleared before the lookup, so the next scan starts empty
                // even if the lookup fails.
                e.Handled = true;
                string barcode = tb_Barcode.Text.Trim();
                tb_Barcode.ResetText();
                SetControls(barcode);
                tb_Barcode.Focus();
            }
        }

        private void SetControls(string barcode)
        {
            // Anything Util.ValidDecimal rejects stops here with a message, before any date
            // parsing or request.
            if (!Util.ValidDecimal(barcode))
            {
                MetroMessageBox.Show(this.TopLevelControl, "바코드를 확인하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DateTime? newPluEndTime = null;
            string supplierCode = barcode;
            //가격표 바코드에서 날짜정보 추출, 상품 바코드를 잘라 검색한다.
            if (barcode.Length >= 18)
            {
                // A null date means the tag was out of range or unreadable, and the scan ends
                // without a search.
                newPluEndTime = GetPLUDate(barcode);
                if (newPluEndTime == null)
                    return;
                supplierCode = barcode.Substring(0, 13);
            }

            Cursor.Current = Cursors.WaitCursor;
            Popups.Progress.ShowSplashScreen(this.TopLevelControl);

            try
            {
                // Only page 1 of the results is requested, so only the matches on that page are
                // listed.
                var datas = HttpService.doHttpGetRequest(Common.API_STORE_STOREITEMS, new Hashtable() { { "page", 1 }, { "supplier_code", supplierCode } });
                // The list is built only when the response code is S0000.
                if (Util.ResponseValidation(this, datas) == "S0000")
                {
                    var storeItems = JsonConvert.DeserializeObject<StoreItems>(datas);
                    if (storeItems.count == 0)
                        MetroMessageBox.Show(this.TopLevelControl, "등록된 상품이 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    pnl_List_Regist_Barcode.SuspendLayout();
                    foreach (var data in storeItems.data)
                    {
                        var item_Store = new Item_Store(data, Item_Store.StoreStatus.SEARCH);
                        // Lets the total label refresh whenever this item changes the cart.
                        item_Store.TotalCount += SetTotalCount;
                        if (newPluEndTime != null)
                        {
                            item_Store.PluSellEndAt = newPluEndTime;
                            item_Store.PluCode = barcode;
                        }

                        // 마지막에 스캔한 상품이 맨 위에 온다.
                        pnl_List_Regist_Barcode.Controls.Add(item_Store);
                        // Each item is moved to index 0 as it is added, so within one scan the
                        // order is reversed: results A then B leave B above A. After that, an item
                        // already in the cart under the same id and sell-end time is disabled, and
                        // only a lone match is added to the cart at once.
                        pnl_List_Regist_Barcode.Controls.SetChildIndex(item_Store, 0);

                        //담은상품 중복검사
                        if (Preference.GetCartList(data.id.ToString(), item_Store.PluSellEndAt).Rows.Count > 0)
                            item_Store.Enabled = false;
                        else if (storeItems.data.Count == 1)
                            item_Store.AddCart();
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged, and the user sees no message. The finally block still
                // restores the layout, the cursor and the splash screen.
                this.log.Error(ex.StackTrace);
            }
            finally
            {
                pnl_List_Regist_Barcode.ResumeLayout();
                Cursor.Current = Cursors.Default;
                Popups.Progress.CloseForm();
            }
        }

        /// <summary>
        /// Store_Regist_Search와 같은 규칙: 14–15번째 자리는 시, 16–17번째 자리는 일이고, 판매종료는 그
        /// 시각 20분 전이다. 지금부터 24시간 안이 아니거나 읽을 수 없으면 null.
        /// </summary>
        private DateTime? GetPLUDate(string barcode)
        {
            //상품 가격표의 시분 조합은 현재기준 10분 간격으로 표시해준다.
            long step = TimeSpan.FromMinutes(10).Ticks;
            // Rounds the clock up to the next 10-minute mark, so 23:55 becomes 00:00 of the next
            // day, which can change the day compared below.
            var now = new DateTime((DateTime.Now.Ticks + step - 1) / step * step);

            try
            {
                int day = int.Parse(barcode.Substring(16, 2));
                int hour = int.Parse(barcode.Substring(14, 2));
                // A tag day earlier than today is taken as next month, so on the 30th, day 02
                // means the 2nd of the next month.
                var month = day < now.Day ? now.AddMonths(1) : now;
                // A day or hour the month cannot hold, such as day 31 in a 30-day month or hour
                // 25, throws and falls to the catch. That returns null without a message, as do
                // non-digit characters.
                var pluShowTime = new DateTime(month.Year, month.Month, day, hour, 0, 0);

                // The check uses the unrounded clock, and the minutes are always 0. At 14:05 on
                // the 10th, hour 18 and day 10 give 18:00, which is accepted, and the method
                // returns 17:40. Hour 14 gives 14:00, which has already passed, so it is rejected.
                if (pluShowTime < DateTime.Now || pluShowTime > DateTime.Now.AddDays(1))
                {
                    MetroMessageBox.Show(this.TopLevelControl, "현재 기준 24시간 이내의 상품만 등록가능 합니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }
                return pluShowTime.AddMinutes(-20);
            }
            catch (Exception ex)
            {
                this.log.Error("GetPLUDate - " + ex.StackTrace);
                return null;
            }
        }

        public event EventHandler ShowCart;
        private void FunctionShowCartEvent()
        {
            if (this.ShowCart != null)
                this.ShowCart(this, new EventArgs());
        }

        private void btn_Packaged_Click(object sender, EventArgs e)
        {
            // The cart is shown only when it holds at least one item.
            if (Preference.GetCartCount() > 0)
                FunctionShowCartEvent();
            else
                MetroMessageBox.Show(this.TopLevelControl, "담은상품이 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void SetTotalCount(object sender, EventArgs e)
        {
            lb_TotalCount.Text = $"담은 상품 총 {Preference.GetCartCount()}개";
        }

        private void btn_ClearPackaged_Click(object sender, EventArgs e)
        {
            if (Preference.GetCartCount() > 0)
            {
                if (MetroMessageBox.Show(this.TopLevelControl, "담은상품을 모두 비우시겠습니까?", "알림", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                {
                    Preference.ClearCart();
                    // Items disabled because they were already in the cart become selectable again
                    // once the cart is empty.
                    foreach (Item_Store control in pnl_List_Regist_Barcode.Controls.OfType<Item_Store>())
                        control.Enabled = true;
                    SetTotalCount(sender, e);
                }
            }
            else
            {
                MetroMessageBox.Show(this.TopLevelControl, "담은상품이 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Focus returns to the barcode box whatever the answer, ready for the next scan.
            tb_Barcode.Focus();
        }

        private void Store_Regist_Barcode_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                // The total is re-read from Preference each time the form is shown.
                SetTotalCount(sender, e);
                tb_Barcode.Focus();
            }
            else
            {
                //화면을 나가면 스캔목록 초기화
                pnl_List_Regist_Barcode.Controls.Clear();
                // Clears any half-typed barcode along with the results, so each visit starts
                // empty.
                tb_Barcode.ResetText();
            }
        }
    }
}
