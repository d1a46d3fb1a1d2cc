/*
 * Lists the shop's items by sale status, loads more pages as the list scrolls, applies bulk status
 * changes, and switches between the list and the registration pages hosted in pnl_Main. Showing
 * the form simulates a click on the selling tab, and ChangeMenu then sets the toolbar for
 * _currentStatus, refreshes the tile counts, shows the list panel, clears it and calls
 * SetControls. SetControls builds its query from _currentStatus, cb_Sort, tb_Name and
 * cb_DeletedAfter, and stores _hasNext and _currentPage for scroll paging. ChangePage picks a
 * child of pnl_Main by type and records the previously visible one in _prevPage, so the edit page
 * can return to it.
 */
using ZalreVex.Contents;
using ZalreVex.Contents.StoreV2;
using ZalreVex.Utils;
using ZalreVex.Views.Components.Public;
using ZalreVex.Views.Components.Store;
using ZalreVex.Views.Menu.StoreMenu;
using ZalreVex.Views.Popups;
using MetroFramework;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static ZalreVex.Views.Components.Store.Item_Store;

namespace ZalreVex.Views.Menu
{
    public partial class Store : Form
    {
        private readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public Store()
        {
            InitializeComponent();

            // Binds both combo boxes first, so cb_Sort.SelectedValue and
            // cb_DeletedAfter.SelectedValue hold values when SetControls builds its query.
            SetCombobox();

            // Child forms need TopLevel false before they can sit inside pnl_Main beside pnl_List;
            // ChangePage then chooses among these children by type.
            Store_Regist regist = new Store_Regist()
            {
                TopLevel = false,
                Dock = DockStyle.Fill
            };

            // The registration page raises Summary so the tile counts can be refreshed from the
            // server.
            regist.Summary += SetStoreSummary;
            pnl_Main.Controls.Add(regist);

            // The edit page is created only when this shop preference contains "N"; without it,
            // ChangePage for Store_Regist_Direct matches no child and every page in pnl_Main stays
            // hidden.
            if(Preference.GetShop("franchisee_use_menu").Contains("N")) {
                Store_Regist_Direct regist_Direct = new Store_Regist_Direct(Store_Regist_Direct.RegistType.Modify)
                {
                    TopLevel = false,
                    Dock = DockStyle.Fill
                };               
                regist_Direct.ShowPrevPage += Modify_ShowPrevPage;                
                pnl_Main.Controls.Add(regist_Direct);
            }
        }

        private void Modify_ShowPrevPage(object sender, EventArgs e)
        {
            // Returning from the edit page refreshes the counts, reloads page 1 of the list and
            // reshows the page that was visible before editing.
            SetStoreSummary(sender, e);                  
            pnl_List.Controls.Clear();
            SetControls();
            // _prevPage is passed by value, so ChangePage overwriting it inside its loop does not
            // change which type gets shown.
            ChangePage(_prevPage, Store_Regist_Direct.STEP.S1, 0); 
            pnl_TopMenu.Visible = true;
        }

        /// <summary>
        /// 상품수정 페이지로 전환
        /// </summary>
        private void Item_Modified(object sender, RegistEventArgs e)
        {
            // The row's step and id are forwarded to Store_Regist_Direct.Show, and the toolbar is
            // hidden while editing.
            ChangePage(typeof(Store_Regist_Direct), e.Step, e.Id);
            pnl_TopMenu.Visible = false;
        }        

        private void SetStoreSummary(object sender, EventArgs e)
        {
            // Tiles are updated only when validation returns "S0000"; otherwise they keep their
            // old text. Each tile shows its label, a new line, then the count, for example a
            // selling count of 12 puts 12 on the second line.
            var apiResult = HttpService.doHttpGetRequest(Common.API_STORE_ITEMS_SUMMARY);
            if (Util.ResponseValidation(this, apiResult) == "S0000")
            {
                Item_Summary response = JsonConvert.DeserializeObject<Item_Summary>(apiResult);
                btn_Activate.Text = $"판매중{Environment.NewLine}{response.data.activate}";
                btn_Inactivate.Text = $"판매중지{Environment.NewLine}{response.data.inactivate}";
                btn_Deleted.Text = $"판매종료{Environment.NewLine}{response.data.end}";
            }
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Page number last returned by the server; a scroll load requests this plus one.
        /// </summary>
        private int _currentPage = 1;

        /// <summary>
        /// 상품목록 구성
        /// </summary>
        private void SetControls(int page = 1)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The splash screen and wait cursor are undone in the finally block, even if the
            // request or parsing throws.
            Progress.ShowSplashScreen(TopLevelControl);

            try
            {
                // Maps cb_Sort's "code" value, as a string, to the ordering parameter; a code
                // outside "0" to "4" raises KeyNotFoundException, which the catch below logs.
                Dictionary<string, string> orders = new Dictionary<string, string>()
                {
                    {"0", "sell_end_at"},
                    {"1", "-sell_end_at"},
                    {"2", "-qty"},
                    {"3", "qty"},
                    {"4", "name"},
                };

                // Translates the selected tab into the item_status letter the API expects.
                Dictionary<StoreStatus, string> sellStatus = new Dictionary<StoreStatus, string>()
                {
                    {StoreStatus.ACTIVATE, "S"},
                    {StoreStatus.INACTIVATE, "W"},
                    {StoreStatus.ENDSALE, "E"},
                };

                // The ended tab ignores cb_Sort and sorts by "-deleted_at". The deleted_at range
                // is sent only while cb_DeletedAfter is visible, which ChangeMenu allows only for
                // ENDSALE: for the 7-day option it runs from today minus 7 days through today,
                // both as yyyy-MM-dd.
                Hashtable paramList = new Hashtable()
                {
                    { "item_status", sellStatus[_currentStatus] },
                    { "page", page },
                    { "search", tb_Name.Text },
                    { "ordering", _currentStatus == StoreStatus.ENDSALE ? "-deleted_at" : orders[cb_Sort.SelectedValue.ToString()] },
                    { "deleted_at_after", cb_DeletedAfter.Visible ? cb_DeletedAfter.SelectedValue : null },
                    { "deleted_at_before", cb_DeletedAfter.Visible ? DateTime.Today.ToString("yyyy-MM-dd") : null },
                };

                var apiResult = HttpService.doHttpGetRequest(Common.API_STORE_ITEMS, paramList);
                if (Util.ResponseValidation(this, apiResult) == "S0000")
                {
                    Items response = JsonConvert.DeserializeObject<Items>(apiResult);
                    // Rows are appended, not replaced: callers that want a fresh list clear
                    // pnl_List first, while scroll paging leaves earlier pages in place.
                    if(response.count > 0)
                    {
                        pnl_List.SuspendLayout();

                        foreach (var item in response.data)
                        {
                            Item_Store itemStore = new Item_Store(item, _currentStatus);
                            // Each row can open the edit page, and its Refreshed event reloads the
                            // list through the search handler.
                            itemStore.Modified += Item_Modified;
                            itemStore.Refreshed += btn_Search_Click;
                            pnl_List.Controls.Add(itemStore);
                        }
                    }

                    // Paging state changes only on a valid response, so a failed request leaves
                    // the next scroll asking for the same page again.
                    _hasNext = response.has_next;
                    _currentPage = response.page;                   
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.StackTrace);
            }
            finally
            {
                // Resumes layout, restores the cursor, closes the splash and returns focus to the
                // list on every path.
                pnl_List.ResumeLayout();
                Cursor.Current = Cursors.Default;
                Progress.CloseForm();
                pnl_List.Focus();
            }
        }

        /// <summary>
        /// Selected tab; it decides the toolbar layout in ChangeMenu and the status filter and
        /// ordering in SetControls.
        /// </summary>
        StoreStatus _currentStatus;
        /// <summary>
        /// 메뉴: 판매중
        /// </summary>
        private void btn_Activate_Click(object sender, EventArgs e)
        {
            _currentStatus = StoreStatus.ACTIVATE;
            ChangeMenu(sender);
        }

        /// <summary>
        /// 메뉴: 판매중지
        /// </summary>
        private void btn_Inactivate_Click(object sender, EventArgs e)
        {
            _currentStatus = StoreStatus.INACTIVATE;
            ChangeMenu(sender);
        }

        /// <summary>
        /// 메뉴: 판매종료
        /// </summary>
        private void btn_Deleted_Click(object sender, EventArgs e)
        {
            _currentStatus = StoreStatus.ENDSALE;
            ChangeMenu(sender);
        }

        private void ChangeMenu(object sender)
        {
            // btn_Sale_Activate and btn_Sale_Inactivate share one location, and each case shows at
            // most one of them. On the selling tab, delete visibility comes from bool.Parse of a
            // shop preference, which must read "true" or "false" in any case, or Parse throws
            // FormatException.
            switch (_currentStatus)
            {
                case StoreStatus.ACTIVATE:
                    btn_Sale_Activate.Visible = false;
                    btn_Sale_End.Visible = bool.Parse(Preference.GetShop("franchisee_use_item_delete"));
                    btn_Sale_Inactivate.Visible = true;
                    cb_Sort.Visible = true;
                    cb_DeletedAfter.Visible = false;
                    btn_Sale_SelectAll.Visible = true;
                    tb_Name.Visible = true;
                    btn_Search.Visible = true;
                    break;
                case StoreStatus.INACTIVATE:
                    btn_Sale_Activate.Visible = true;
                    btn_Sale_End.Visible = true;
                    btn_Sale_Inactivate.Visible = false;
                    cb_Sort.Visible = false;
                    cb_DeletedAfter.Visible = false;
                    btn_Sale_SelectAll.Visible = true;
                    tb_Name.Visible = true;
                    btn_Search.Visible = true;
                    break;
                case StoreStatus.ENDSALE:
                    btn_Sale_Activate.Visible = false;
                    btn_Sale_End.Visible = false;
                    btn_Sale_Inactivate.Visible = false;
                    cb_Sort.Visible = false;
                    cb_DeletedAfter.Visible = true;
                    btn_Sale_SelectAll.Visible = false;
                    tb_Name.Visible = false;
                    btn_Search.Visible = false;
                    break;
            }

            // The list panel is shown before it is cleared and reloaded, and the analytics event
            // takes its category and action from the clicked tile.
            SetButtonStyle(sender);
            SetStoreSummary(sender, null);
            ChangePage(typeof(DoubleBufferFlowLayoutPanel), Store_Regist_Direct.STEP.S1);            
            pnl_TopMenu.Visible = true;

            pnl_List.Controls.Clear();
            SetControls();

            Tuple<string, string> data = Util.GetTrackData(sender);
            CSharpAnalytics.AutoMeasurement.Client.TrackEvent(category: data.Item1, action: data.Item2);
        }

        /// <summary>
        /// 메뉴: 신규등록
        /// </summary>
        private void btn_Regist_Click(object sender, EventArgs e)
        {
            // Opens the registration page without reloading the list; the top menu stays hidden
            // until a list tab is chosen again.
            pnl_TopMenu.Visible = false;
            SetStoreSummary(sender, e);
            SetButtonStyle(sender);

            ChangePage(typeof(Store_Regist), Store_Regist_Direct.STEP.S1);
        }

        /// <summary>
        /// 상단 메뉴 스타일 수정
        /// </summary>
        private void SetButtonStyle(object sender)
        {
            // A sender that is not one of the tiles gives null, so every tile turns black.
            MetroFramework.Controls.MetroTile metroTile = sender as MetroFramework.Controls.MetroTile;

            MetroFramework.Controls.MetroTile[] items = { btn_Activate, btn_Inactivate, btn_Deleted, btn_Regist };

            foreach (MetroFramework.Controls.MetroTile item in items)
            {
                if (metroTile == item)
                {
                    item.Style = MetroColorStyle.Red;
                }
                else
                {
                    item.Style = MetroColorStyle.Black;
                }
                // Refresh repaints the tile at once, so the style change shows without waiting for
                // the next paint.
                item.Refresh();
            }
        }

        Type _prevPage;
        /// <summary>
        /// 하위 페이지 전환
        /// </summary>
        private void ChangePage(Type t, Store_Regist_Direct.STEP step = Store_Regist_Direct.STEP.S1, int id = 0)
        {
            // Every child is hidden, and any visible one records its type in _prevPage; if more
            // than one were visible, the last one wins. Children whose type is t or derives from
            // it are then shown, the edit page with its step and item id.
            foreach (Control item in pnl_Main.Controls)
            {
                if (item.Visible)
                {
                    _prevPage = item.GetType();
                }
                item.Hide();

                if (t.IsAssignableFrom(item.GetType()))
                {
                    if (item is Store_Regist_Direct)
                        (item as Store_Regist_Direct).Show(step, id);
                    else
                        item.Show();
                }
            }
        }

        private void Store_VisibleChanged(object sender, EventArgs e)
        {
            // Becoming visible resets to the selling tab as if it were clicked; becoming hidden
            // returns pnl_Main to the list so the next showing starts there.
            if (Visible == true)
            {
                btn_Activate_Click(btn_Activate, e);
            }
            else
            {
                ChangePage(typeof(DoubleBufferFlowLayoutPanel), Store_Regist_Direct.STEP.S1);
            }            
        }

        private void flowLayoutPanel1_SizeChanged(object sender, EventArgs e)
        {
            // Splits the panel height evenly among the tiles with integer division: 444 / 4 gives
            // 111, matching the designer heights, and 445 / 4 also gives 111, dropping the
            // remainder.
            var cnt = flp_TabMenu.Controls.OfType<MetroFramework.Controls.MetroTile>().Count();

            foreach (MetroFramework.Controls.MetroTile control in flp_TabMenu.Controls.OfType<MetroFramework.Controls.MetroTile>())
            {
                control.Height = flp_TabMenu.Height / cnt;
            }
        }

        private void SetCombobox()
        {
            // Sort options come from a shop preference list, shown by "name" with "code" as the
            // value that SetControls looks up in its orders table.
            cb_Sort.DataSource = Preference.GetSaladList("ITEM_SORT_TYPE");
            cb_Sort.DisplayMember = "name";
            cb_Sort.ValueMember = "code";

            // Start dates are computed once, when the form is built, from DateTime.Today minus 7,
            // 30 or 90 days, while the end date in SetControls is taken at query time.
            Dictionary<string, string> list = new Dictionary<string, string>();
            list.Add("7일", DateTime.Today.AddDays(-7).ToString("yyyy-MM-dd"));
            list.Add("1개월", DateTime.Today.AddDays(-30).ToString("yyyy-MM-dd"));
            list.Add("3개월", DateTime.Today.AddDays(-90).ToString("yyyy-MM-dd"));

            cb_DeletedAfter.DataSource = new BindingSource(list, null);
            cb_DeletedAfter.DisplayMember = "Key";
            cb_DeletedAfter.ValueMember = "Value";
        }

        /// <summary>
        /// 검색버튼
        /// </summary>
        private void btn_Search_Click(object sender, EventArgs e)
        {
            // Reloads page 1 with the current filters; row refreshes, the Enter key and bulk
            // updates also come through here, and the tracking event is taken from whichever
            // sender was passed.
            pnl_List.Controls.Clear();
            SetControls();
            Tuple<string, string> data = Util.GetTrackData(sender);
            CSharpAnalytics.AutoMeasurement.Client.TrackEvent(category: data.Item1, action: data.Item2);
        }

        /// <summary>
        /// 정렬방식 변경
        /// </summary>
        private void cb_Sort_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Both cb_Sort and cb_DeletedAfter are wired to this handler, and either change
            // reloads page 1 without a tracking event.
            pnl_List.Controls.Clear();
            SetControls();
        }

        /// <summary>
        /// 일괄 처리(판매/중지/종료)
        /// </summary>
        private void btn_Sale_Click(object sender, EventArgs e)
        {
            // This is a lazy query, so Count() and JArray.FromObject each read the checked rows
            // again from the current controls.
            var itemIdList = pnl_List.Controls.OfType<Item_Store>().Where(item => item.Checked == true).Select(item => item.ItemId);

            if (itemIdList.Count() > 0)
            {
                string alert = "";
                string url = "";

                // All three bulk buttons share this handler, and the button's Name selects both
                // the confirmation text and the endpoint; with 3 rows checked the text reports 3.
                switch ((sender as MetroFramework.Controls.MetroButton).Name)
                {
                    case "btn_Sale_Activate":
                        alert = string.Format("{0}건의 상품을 정말 판매중 처리 하시겠습니까?", itemIdList.Count());
                        url = Common.API_STORE_ITEMS_ACTIVATE;
                        break;
                    case "btn_Sale_Inactivate":
                        alert = string.Format("{0}건의 상품을 정말 판매중지 처리 하시겠습니까?", itemIdList.Count());
                        url = Common.API_STORE_ITEMS_INACTIVATE;
                        break;
                    case "btn_Sale_End":
                        alert = string.Format("종료시 상품이 삭제됩니다.\r\n{0}건의 상품을 정말 종료 하시겠습니까? ", itemIdList.Count());
                        url = Common.API_STORE_ITEMS_SHUTDOWN;
                        break;
                }

                // Nothing is sent unless the user answers Yes.
                if (DialogResult.Yes == MetroMessageBox.Show(TopLevelControl, alert, "알림", MessageBoxButtons.YesNo, MessageBoxIcon.Hand))
                {
                    Cursor.Current = Cursors.WaitCursor;
                    Progress.ShowSplashScreen(TopLevelControl);

                    // The request body is a single array of the checked item ids under
                    // "bulk_update_id_list".
                    JObject jObject = new JObject()
                    {
                        ["bulk_update_id_list"] = JArray.FromObject(itemIdList)
                    };

                    var apiResult = HttpService.doHttpPostRequestJson(url, jObject);
                    if (Util.ResponseValidation(this, apiResult) == "S0000")
                    {                        
                        // After a valid response the list is reloaded first, then the tile counts.
                        btn_Search_Click(sender, e);
                        SetStoreSummary(sender, e);
                    }

                    // Cursor and splash are restored here whether or not the response passed
                    // validation.
                    Cursor.Current = Cursors.Default;
                    Progress.CloseForm();
                }
            }
            else
            {
                MetroMessageBox.Show(this.TopLevelControl, "선택된 상품이 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// 상품명 입력 Event
        /// </summary>
        private void tb_Name_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                // Enter runs the search with btn_Search as sender, so tracking records the search
                // button rather than the text box.
                btn_Search_Click(btn_Search, e);
            }
        }

        bool isAllCheck = false;

        /// <summary>
        /// 상품 전체선택
        /// </summary>
        private void btn_Sale_SelectAll_Click(object sender, EventArgs e)
        {
            // Toggles the selection: if every row is checked, all become unchecked, otherwise all
            // become checked. On an empty list All returns true, so isAllCheck becomes false and
            // there is nothing to change.
            isAllCheck = !pnl_List.Controls.OfType<Item_Store>().All(item => item.Checked);
            foreach (var item in pnl_List.Controls.OfType<Item_Store>())
            {
                item.Checked = isAllCheck;
            }
        }

        bool _hasNext = false;
        /// <summary>
        /// 다음 페이지 조회
        /// </summary>        
        private void pnl_List_ScrollEvent(object sender, EventArgs e)
        {            
            // Each scroll event loads the next page only while the last response reported
            // has_next; the rows are appended by SetControls.
            if (_hasNext == true)
            {
                SetControls(_currentPage + 1);
            }
        }

        /// <summary>
        /// 도움말 Event
        /// </summary>
        private void btn_Help_Click(object sender, EventArgs e)
        {
            // The help content comes from a JSON shop preference, and only its manage_item part is
            // passed to the popup.
            var helps = JsonConvert.DeserializeObject<Shops.Helps>(Preference.GetShop("franchisee_helps"));

            using (Helps popHelps = new Helps()
            {
                Data = helps.manage_item
            })
            {
                // Centres the popup on the top-level window: a window at (100, 50) sized 780×444
                // with a 400×300 popup gives X = 100 + 390 − 200 = 290 and Y = 50 + 222 − 150 =
                // 122.
                popHelps.Location = new System.Drawing.Point(TopLevelControl.Location.X + TopLevelControl.Width / 2 - popHelps.Width / 2,
                                                    TopLevelControl.Location.Y + TopLevelControl.Height / 2 - popHelps.Height / 2);
                popHelps.ShowDialog();
            }
        }
    }
}
