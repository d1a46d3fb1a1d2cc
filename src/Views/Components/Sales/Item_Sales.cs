/*
 * A single day's sales or cancel row. On the first click, 상세 fetches the day's item totals for
 * Date and Status, lists them in lb_Detail and grows the row. A second click hides the list and
 * shrinks the row back. Date, Status and SelectedType form the query, so they must be set before
 * the button is used.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ZalreVex.Contents;
using ZalreVex.Utils;
using log4net;
using Newtonsoft.Json.Linq;

namespace ZalreVex.Views.Components.Sales
{
    /// <summary>
    /// 일자별 판매/취소 한 줄. 상세 opens the day's items from API_STORE_STATISTICS_DETAIL.
    /// </summary>
    public partial class Item_Sales : UserControl
    {
        private readonly ILog log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        private string _status;

        public Item_Sales()
        {
            InitializeComponent();
        }

        #region Property
        /// <summary>yyyy-MM-dd</summary>
        public string Date
        {
            get { return lb_Date.Text; }
            set { lb_Date.Text = value; }
        }
        public string PriceCount
        {
            get { return lb_PriceCount.Text; }
            set { lb_PriceCount.Text = value; }
        }
        /// <summary>complete 판매, cancel 취소</summary>
        public string Status
        {
            get { return _status; }
            set
            {
                _status = value;
                // "cancel" draws the total in red; any other value, null included, draws it in
                // blue.
                lb_PriceCount.ForeColor = value == "cancel" ? Color.FromArgb(255, 64, 64) : Color.FromArgb(9, 127, 255);
            }
        }
        /// <summary>
        /// "" 주문일 기준, "confirm_" 구매확정일 기준.
        /// </summary>
        public string SelectedType { get; set; }
        #endregion

        #region Control Event
        /// <summary>
        /// 상세 내역 펼치기/접기
        /// </summary>
        private void btn_Detail_Click(object sender, EventArgs e)
        {
            if (lb_Detail.Visible)
            {
                lb_Detail.Visible = false;
                // Shrinks to the label's top plus the divider: 50 + 1 = 51, the designed height.
                Height = lb_Detail.Top + lb_Line.Height;
                return;
            }

            try
            {
                // SelectedType prefixes both date keys, so "confirm_" gives confirm_date_after and
                // confirm_date_before; both take the same Date, which limits the range to one day.
                Hashtable ht = new Hashtable()
                {
                    { $"{SelectedType}date_after", Date },
                    { $"{SelectedType}date_before", Date },
                    { "status", Status }
                };

                string response = HttpService.doHttpGetRequest(Common.API_STORE_STATISTICS_DETAIL, ht);
                if (Util.ResponseValidation(this, response) == "S0000")
                {
                    // Each entry becomes name, count and a thousands-separated total; for example,
                    // count 3 and total_price 12000 give "3개   12,000원" after the name.
                    var lines = JObject.Parse(response)["data"].Select(x => string.Format("{0}   {1}개   {2:#,0}원", x["name"], x["count"], (int)x["total_price"])).ToArray();
                    lb_Detail.Text = lines.Length > 0 ? string.Join("\r\n", lines) : "내역이 없습니다.";
                    lb_Detail.Visible = true;
                    // Grows to the label's bottom plus 10px of padding and the 1px divider docked
                    // at the bottom.
                    Height = lb_Detail.Bottom + 10 + lb_Line.Height;
                }
            }
            catch (Exception ex)
            {
                // Parse or cast failures are only logged, and the row stays collapsed.
                log.Error(ex.StackTrace);
            }
        }
        #endregion
    }
}
