/*
 * Lists store orders fetched from the store API for one of three statuses, with a left column of
 * tiles that switch status and show per-status counts. Setting CurrentStatus clears the list,
 * loads page 1 through SetControls, highlights the matching tile and refreshes the counts through
 * SetSummary. Scrolling the list appends the next page while the server reports more. The complete
 * tile shows the top menu and the other two hide it, and SetControls sends the date and complete
 * filters only while that menu is visible.
 */
using ZalreVex.Contents;
using ZalreVex.Contents.StoreV2;
using ZalreVex.Utils;
using ZalreVex.Views.Components.Order;
using ZalreVex.Views.Popups;
using log4net;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace ZalreVex.Views.Menu
{
    public partial class Orders : Form
    {
        /// <summary>
        /// Each value is a key in the status-name dictionary in SetControls and the tile dictionary
        /// in the CurrentStatus setter; a new value needs entries in both, or those lookups throw
        /// KeyNotFoundException.
        /// </summary>
        public enum OrderStatus
        {
            STANDBY, RECEIPT, COMPLETE
        }
        public OrderStatus CurrentStatus
        {
            get => _currentStatus;
            // The field is stored before the reload so SetControls reads the new status; off the
            // UI thread the same steps run through Invoke, and both branches are identical.
            set
            {
                _currentStatus = value;

                if (InvokeRequired)
                    this.Invoke(new MethodInvoker(() =>
                    {
                        // Clearing first makes the reload start from an empty list, since
                        // SetControls only appends items.
                        pnl_List.Controls.Clear();
                            // 초기화
                        SetControls();

                        var statusTiles = new Dictionary<OrderStatus, MetroFramework.Controls.MetroTile>
                        {
                            {OrderStatus.STANDBY, btn_standby },
                            {OrderStatus.RECEIPT, btn_receipt },
                            {OrderStatus.COMPLETE, btn_complete },
                        };

                        SetButtonStyle(statusTiles[value]);

                        SetSummary();
                    }));
                else
                {
                    // 초기화
                    pnl_List.Controls.Clear();
                    SetControls();

                    var statusTiles = new Dictionary<OrderStatus, MetroFramework.Controls.MetroTile>
                    {
                        {OrderStatus.STANDBY, btn_standby },
                        {OrderStatus.RECEIPT, btn_receipt },
                        {OrderStatus.COMPLETE, btn_complete },
                    };

                    SetButtonStyle(statusTiles[value]);
                    SetSummary();
                }

            }
        }
        private readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        /// <summary>
        /// The page number the server last returned; the scroll handler asks for the one after it.
        /// </summary>
        private int _currentPage = 1; // 현재 페이지
        /// <summary>
        /// Copied from has_next of each page response; while false, scrolling fetches nothing.
        /// </summary>
        private bool _hasNext;
        private OrderStatus _currentStatus;
        public Orders()
        {
            InitializeComponent();
            SetCombobox();
        }

        /// <summary>
        /// Fetches the three counts and writes each under its tile label after a CRLF, so the tile
        /// shows two lines; on any result other than "S0000" the labels stay as they were.
        /// </summary>
        private void SetSummary()
        {
            var response = HttpService.doHttpGetRequest(Common.API_STORE_ORDERS_SUMMARY);

            var result = Util.ResponseValidation(this, response);

            if (result == "S0000")
            {
                var responseData = JsonConvert.DeserializeObject<Orders_Summary>(response);

                btn_standby.Text = $"대기\r\n{responseData.data.order_waiting_count}";
                btn_receipt.Text = $"접수\r\n{responseData.data.order_receipt_count}";
                btn_complete.Text = $"완료\r\n{responseData.data.order_complete_count}";
            }
            // 수집이 지연되는 가비지 컬렉터의 동작을 강제로 실행해 메모리 해제를 즉시 강제 수행
            // 메모리에 남아있는 컴포넌트 폼을 제거한다.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        private void btn_standby_Click(object sender, EventArgs e)
        {
            // Hidden before the status change so SetControls sends null for the date and filter
            // parameters.
            pnl_TopMenu.Visible = false;

            CurrentStatus = OrderStatus.STANDBY;

            var trackData = Util.GetTrackData(sender);
            CSharpAnalytics.AutoMeasurement.Client.TrackEvent(trackData.Item1, trackData.Item2);
        }

        private void btn_receipt_Click(object sender, EventArgs e)
        {
            pnl_TopMenu.Visible = false;

            CurrentStatus = OrderStatus.RECEIPT;

            var trackData = Util.GetTrackData(sender);
            CSharpAnalytics.AutoMeasurement.Client.TrackEvent(trackData.Item1, trackData.Item2);
        }

        private void btn_complete_Click(object sender, EventArgs e)
        {
            // Shown before the status change so the reload includes the date range and complete
            // filter.
            pnl_TopMenu.Visible = true;

            CurrentStatus = OrderStatus.COMPLETE;

            var trackData = Util.GetTrackData(sender);
            CSharpAnalytics.AutoMeasurement.Client.TrackEvent(trackData.Item1, trackData.Item2);
        }
        /// <summary>
        /// page is 1 for a fresh list; the scroll handler passes later pages, and their items are
        /// appended to whatever pnl_List already holds.
        /// </summary>
        private void SetControls(int page = 1)
        {
            Cursor.Current = Cursors.WaitCursor;
            Progress.ShowSplashScreen(MdiParent);

            try
            {
                var statusNames = new Dictionary<OrderStatus, string>
                {
                    {OrderStatus.STANDBY, "standby" },
                    {OrderStatus.RECEIPT, "receipt" },
                    {OrderStatus.COMPLETE, "complete" },
                };

                // date_before is today's date, so choosing "7일" asks for orders from seven days
                // before the form was built up to today; when the top menu is hidden all three
                // filter entries are null.
                var parameter = new Hashtable
                {
                    {"status", statusNames[_currentStatus]},
                    {"page", page },
                    {"date_after", pnl_TopMenu.Visible ? cb_Date.SelectedValue : null },
                    {"date_before", pnl_TopMenu.Visible ? DateTime.Now.ToString("yyyy-MM-dd") : null },
                    {"complete_filter", pnl_TopMenu.Visible ? cb_CompleteFilter.SelectedValue : null },
                };
                var response = HttpService.doHttpGetRequest(Common.API_STORE_ORDERS, parameter);

                var result = Util.ResponseValidation(this, response);

                if (result == "S0000")
                {
                    var responseData = JsonConvert.DeserializeObject<ZalreVex.Contents.StoreV2.Orders>(response);

                    // With a count of 0 nothing is added, but has_next and page are still recorded
                    // below.
                    if (responseData.count > 0)
                    {
                        // Layout stays suspended while the batch of items is added; the finally
                        // block resumes it.
                        pnl_List.SuspendLayout();

                        foreach (var order in responseData.data)
                        {
                            var itemOrders = new Item_Orders
                            {
                                OrderId = order.id,
                                Status = _currentStatus
                            };

                            // Each item's Refreshed event re-fetches only the tile counts, not the
                            // list itself.
                            itemOrders.Refreshed += ItemOrders_Refreshed;

                            // 여기서 UI 컨트롤을 수정합니다
                            pnl_List.Controls.Add(itemOrders);

                            itemOrders.Order = order;
                        }
                    }

                    _hasNext = responseData.has_next;
                    _currentPage = responseData.page;
                }
            }
            catch (Exception e)
            {
                // The exception is logged by stack trace only and swallowed, so items added before
                // the failure remain in the list.
                log.Error(e.StackTrace);
            }

            finally
            {
                // Runs on success and failure alike, so the splash screen and wait cursor are
                // closed either way.
                pnl_List.ResumeLayout();
                Cursor.Current = Cursors.Default;
                Progress.CloseForm();

                pnl_List.Focus();
            }
        }
        private void ItemOrders_Refreshed(object sender, EventArgs e)
        {
            SetSummary();
        }
        /// <summary>
        /// The tile equal to sender turns Red and the rest Black; a sender that is not one of the
        /// three tiles leaves all of them Black. Refresh repaints each tile at once.
        /// </summary>
        private void SetButtonStyle(object sender)
        {
            foreach (var button in new[] { btn_standby, btn_receipt, btn_complete })
            {
                if (sender is MetroFramework.Controls.MetroTile tile && tile == button)
                    button.Style = MetroFramework.MetroColorStyle.Red;
                else
                    button.Style = MetroFramework.MetroColorStyle.Black;

                button.Refresh();
            }
        }


        /// <summary>
        /// Each time the form is shown it resets to the standby status, which hides the filter menu
        /// and reloads page 1.
        /// </summary>
        private void Orders_VisibleChanged(object sender, EventArgs e)
        {
            // visible이 활성화 될 때 버튼을 이벤트 발동
            if (Visible)
                btn_standby_Click(btn_standby, e);
            else
            { // 넘어갈 땐 리스트를 날려버림
                pnl_List.Controls.Clear();
            }

        }

        /// <summary>
        /// Splits the panel height evenly among the tiles with integer division: at 444 pixels each
        /// of the 3 tiles gets 148, and at 445 one pixel is left over.
        /// </summary>
        private void flowLayoutPanel1_SizeChanged(object sender, EventArgs e)
        {
            var count = flp_TabMenu.Controls.OfType<MetroFramework.Controls.MetroTile>().Count();
            foreach (var control in flp_TabMenu.Controls.OfType<MetroFramework.Controls.MetroTile>())
            {
                control.Height = flp_TabMenu.Height / count;
            }
        }
        /// <summary>
        /// Fetches _currentPage + 1 only while the last response reported more pages; after page 2
        /// with has_next true, page 3 is loaded and appended.
        /// </summary>
        private void pnl_List_ScrollEvent(object sender, EventArgs e)
        { // callback
            if (_hasNext) SetControls(_currentPage + 1);
        }

        /// <summary>
        /// The date values are computed once, in the constructor, as 7, 30 and 90 days before that
        /// day; the keys are shown and the yyyy-MM-dd values are sent.
        /// </summary>
        private void SetCombobox()
        {
            var dateObjs = new Dictionary<string, string>
            {
                {"7일", DateTime.Today.AddDays(-7).ToString("yyyy-MM-dd") },
                {"1개월", DateTime.Today.AddDays(-30).ToString("yyyy-MM-dd")},
                {"3개월", DateTime.Today.AddDays(-90).ToString("yyyy-MM-dd")},
            };

            cb_Date.DataSource = new BindingSource(dateObjs, null);
            cb_Date.DisplayMember = "Key";
            cb_Date.ValueMember = "Value";

            // "전체" maps to null, the same value SetControls sends when the top menu is hidden.
            var completeObjs = new Dictionary<string, string>
            {
                {"전체", null },
                {"구매확정완료", "complete"},
                {"인계완료", "take"},
                {"주문취소", "cancel"},
            };

            cb_CompleteFilter.DataSource = new BindingSource(completeObjs, null);
            cb_CompleteFilter.DisplayMember = "Key";
            cb_CompleteFilter.ValueMember = "Value";

        }

        /// <summary>
        /// Both combo boxes share this handler; a committed change clears the list and reloads page
        /// 1 under the current status, without refreshing the tile counts.
        /// </summary>
        private void cb_Filter_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // 초기화
            pnl_List.Controls.Clear();
            SetControls();
        }
    }
}
