/*
 * Searches store items by name or barcode, pages the results into a scrolling list of Item_Store
 * controls, and manages a cart kept through Preference. A search click clears the list and loads
 * page 1 through SetControls. Each scroll event on the list then appends the next page while the
 * server reports has_next, with _hasNext and _currentPage as the shared paging state. An all-digit
 * query of 18 or more characters is treated as a price label barcode: GetPLUDate reads a day and
 * hour from it, the first 13 characters become the supplier code, and the date is set on each
 * result item.
 */
using System;
using System.Windows.Forms;
using ZalreVex.Contents;
using ZalreVex.Contents.StoreV2;
using ZalreVex.Utils;
using Newtonsoft.Json;
using System.Collections;
using log4net;
using System.Reflection;
using System.Linq;
using ZalreVex.Views.Components.Store;
using MetroFramework;

namespace ZalreVex.Views.Menu.StoreMenu
{
    public partial class Store_Regist_Search : Form
    {
        private readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// Set from the last successful page response; the scroll handler loads more pages only
        /// while this is true.
        /// </summary>
        private bool _hasNext;
        /// <summary>
        /// Holds the page number returned by the server, not the one requested; the next scroll
        /// asks for this plus one.
        /// </summary>
        private int _currentPage = 1;
        /// <summary>
        /// 처음 초기 화면 상태를 만든다..
        /// </summary>
        public Store_Regist_Search()
        {
            InitializeComponent();
        }

        private void btn_SearchName_Click(object sender, EventArgs e)
        {
            // Clearing first makes a new search replace the results, while scroll paging appends
            // to them.
            pnl_List_Regist_Name.Controls.Clear();
            SetControls();

        }

        /// <summary>
        /// Queries the store items API for one page and adds an Item_Store per result. Any
        /// exception is logged, and the finally block always resumes layout, restores the cursor
        /// and closes the splash.
        /// </summary>
        private void SetControls(int page = 1)
        {
            Cursor.Current = Cursors.WaitCursor;
            Popups.Progress.ShowSplashScreen(this.TopLevelControl);

            try
            {
                var parameter = new Hashtable() {
                    {"page", page }
                };

                DateTime? newPluEndTime = null;

                // Digits-only input is sent as supplier_code; anything else goes as a free text
                // search.
                if (Util.ValidDecimal(tb_Name.Text))
                {
                    //바코드로 검색시 가격표 바코드에서 날짜정보 추출
                    if (tb_Name.Text.Length >= 18)
                    {
                        // If the date is out of range, a message is shown and null comes back, but
                        // the search still runs with the trimmed code. The overwritten text box
                        // also means later scroll pages search the 13-character code without a
                        // date.
                        newPluEndTime = GetPLUDate(tb_Name.Text);

                        //가격표 바코드에서 상품 바코드를 잘라 검색한다.
                        tb_Name.Text = tb_Name.Text.Substring(0, 13);
                    }
                    parameter.Add("supplier_code", tb_Name.Text);
                }
                else
                {
                    parameter.Add("search", tb_Name.Text);
                }

                var datas = HttpService.doHttpGetRequest(Common.API_STORE_STOREITEMS, parameter);
                // Results are read only when the response code is S0000; otherwise the paging
                // state stays unchanged.
                if (Util.ResponseValidation(this, datas) == "S0000")
                {
                    var storeItems = JsonConvert.DeserializeObject<StoreItems>(datas);

                    if (storeItems.count > 0)
                    {
                        pnl_List_Regist_Name.SuspendLayout();

                        foreach (var data in storeItems.data)
                        {
                            var item_Store = new Item_Store(data, Item_Store.StoreStatus.SEARCH);
                            // Each item reports cart changes back so the total label stays
                            // current.
                            item_Store.TotalCount += SetTotalCount;

                            if (newPluEndTime != null)
                                item_Store.PluSellEndAt = newPluEndTime.Value;

                            //담은상품 중복검사
                            if (Preference.GetCartList(data.id.ToString(),item_Store.PluSellEndAt).Rows.Count > 0)
                                item_Store.Enabled = false;

                            pnl_List_Regist_Name.Controls.Add(item_Store);
                        }
                    }

                    _hasNext = storeItems.has_next;
                    _currentPage = storeItems.page;
                }
            }
            catch(Exception ex)
            {
                this.log.Error(ex.StackTrace);
            }
            finally
            {
                pnl_List_Regist_Name.ResumeLayout();

                Cursor.Current = Cursors.Default;
                Popups.Progress.CloseForm();
                pnl_List_Regist_Name.Focus();
            }
        }

        /// <summary>
        /// Reads the hour from characters 14-15 and the day from 16-17, in the current month, or in
        /// next month if the day is before today. On the 15th, "0920" gives the 20th at 09:00 and
        /// "0903" gives the 3rd of next month. Only times from now to 24 hours ahead pass, and the
        /// result is 20 minutes earlier. Parse failures or a day missing from that month are logged
        /// and give null.
        /// </summary>
        private DateTime? GetPLUDate(string barcode)
        {
            DateTime? pluDate = null;

            //상품 가격표의 시분 조합은 현재기준 10분 간격으로 표시해준다.
            var now = RoundUp(DateTime.Now, TimeSpan.FromMinutes(10));

            try
            {
                var datetime = barcode.Substring(14, 4);
                int day = int.Parse(datetime.Substring(2, 2));
                int hour = int.Parse(datetime.Substring(0, 2));

                DateTime pluShowTime = default(DateTime);
                if (day < now.Day) 
                {
                    pluShowTime = new DateTime(now.AddMonths(1).Year, now.AddMonths(1).Month, day, hour, 0, 0);
                }
                else
                {
                    pluShowTime = new DateTime(now.Year, now.Month, day, hour, 0, 0);
                }

                if (pluShowTime < DateTime.Now || pluShowTime > DateTime.Now.AddDays(1))
                {
                    MetroMessageBox.Show(this.TopLevelControl, "현재 기준 24시간 이내의 상품만 등록가능 합니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }

                pluDate = pluShowTime.AddMinutes(-20);
            }
            catch(Exception ex)
            {
                this.log.Error("GetPLUDate - " + ex.StackTrace);
            }

            return pluDate;
        }

        private DateTime RoundUp(DateTime dt, TimeSpan d)
        {
            // Rounds up to the next multiple of d in ticks: with 10 minutes, 14:03 becomes 14:10,
            // and 14:10 stays 14:10.
            return new DateTime((dt.Ticks + d.Ticks - 1) / d.Ticks * d.Ticks, dt.Kind);
        }

        private void tb_Name_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the query box takes the same path as the search button.
            if (e.KeyChar == Convert.ToChar(Keys.Return))
                btn_SearchName_Click(btn_SearchName, e);
        }

        /// <summary>
        /// Raised only when the cart button is pressed and the cart holds at least one item.
        /// </summary>
        public event EventHandler ShowCart;
        private void FunctionShowCartEvent()
        {
            if (this.ShowCart != null)
                this.ShowCart(this, new EventArgs());
        }

        private void btn_Packaged_Click(object sender, EventArgs e)
        {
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
                //담은 상품 비우기
                if (MetroMessageBox.Show(this.TopLevelControl, "담은상품을 모두 비우시겠습니까?", "알림", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                {
                    //담은상품 비우기(sqlite)
                    Preference.ClearCart();
                    // Re-enables items that were disabled as already in the cart, since the cart
                    // is now empty.
                    foreach (Item_Store control in pnl_List_Regist_Name.Controls.OfType<Item_Store>())
                    {
                        control.Enabled = true;
                    }
                    //수량 변경
                    SetTotalCount(sender, e);
                }
            }
            else
            {
                MetroMessageBox.Show(this.TopLevelControl, "담은상품이 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Store_Regist_Search_VisibleChanged(object sender, EventArgs e)
        {
            // Showing the form refreshes the count to pick up cart changes made elsewhere; hiding
            // it clears results and query so the next visit starts empty.
            if (this.Visible)
            {
                SetTotalCount(sender, e);
            }
            else
            {
                //화면을 나가면 검색화면 초기화
                pnl_List_Regist_Name.Controls.Clear();
                tb_Name.ResetText();
            }
        }

        private void pnl_List_Regist_Name_ScrollEvent(object sender, EventArgs e)
        {
            // Every scroll event while more pages exist requests the next page with the query text
            // as it stands at that moment.
            if (_hasNext)
                SetControls(_currentPage + 1);
        }
    }
}
