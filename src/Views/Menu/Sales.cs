/*
 * Shows store sales statistics for a date range in three tabs: a summary, daily completed sales
 * and daily cancellations. Period tiles set both date pickers and then run the search. The search
 * picks its endpoint from the selected tab and prefixes its date keys with the combo box value,
 * which chooses order date or purchase-confirmation date. Each time the form becomes visible it
 * returns to the first tab and today's range; when hidden it clears both list panels. Every
 * search, whatever its result, also sends an analytics event derived from the control that
 * triggered it.
 */
using ZalreVex.Utils;
using ZalreVex.Views.Components.Public;
using MetroFramework;
using System;
using System.Linq;
using System.Windows.Forms;
using MetroFramework.Controls;
using System.Collections;
using Newtonsoft.Json;
using ZalreVex.Contents.StoreV2;
using ZalreVex.Contents;
using ZalreVex.Views.Components.Sales;
using System.Collections.Generic;

namespace ZalreVex.Views.Menu
{
    public class Sales : Form
    {
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Adds one extended style bit to what the base form already sets, keeping its
                // other bits.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }
        public Sales()
        {
            InitializeComponent();

            // The combo box is bound here so SelectedValue exists before any search reads it.
            SetCombobox();
        }

        #region Method
        /// <summary>
        /// Visible 설정에 따라 DoubleBuffer Control 의 Clear
        /// </summary>
        private void Sales_VisibleChanged(object sender, EventArgs e)
        {
            // SelectTab(0) can itself fire SelectedIndexChanged and search if the tab changed;
            // clicking today then searches again with fresh dates.
            if (Visible)
            {
                tc_Sales.SelectTab(0);
                btn_Date_Click(btn_Today, e);
            }
            else
            {
                ClearPanel();
            }
        }
        
        private void ClearPanel()
        {
            pnl_Complete.Controls.Clear();
            pnl_Cancel.Controls.Clear();
        }

        #endregion

        #region Control Event
        /// <summary>
        /// 오늘, 1주, 1개월, 3개월, 6개월 버튼 조회 조건 설정 및 Style, 날짜 설정
        /// </summary>
        private void btn_Date_Click(object sender, EventArgs e)
        {
            pnl_Search.Focus();

            // When called from VisibleChanged the sender is btn_Today, so the today tile is
            // highlighted.
            MetroTile senderTile = sender as MetroTile;
            MetroTile[] tile = new MetroTile[] { btn_Today, btn_1Week, btn_1Month, btn_3Months, btn_6Months };
            // Parallel to tile. For example btn_1Month is index 2, so the range runs from 30 days
            // before now up to now; today sets both pickers to now.
            int[] days = new int[] { 0, -7, -30, -90, -180 };

            foreach (var item in tile)
            {
                int IDX = Array.IndexOf(tile, item);

                if (senderTile == item)
                {
                    dtp_FromDate.Value = DateTime.Now.AddDays(days[IDX]);
                    dtp_ToDate.Value = DateTime.Now;

                    item.Style = MetroColorStyle.Red;
                }
                else
                {
                    item.Style = MetroColorStyle.Black;
                }

                // Repaints each tile so the changed style shows at once.
                item.Refresh();
            }

            // Passes the tile as sender, so the analytics event names the period tile, not the
            // search button.
            btn_Search_Click(sender, e);

        }

        /// <summary>
        /// 날짜 조회 조건 버튼 사이즈 설정
        /// </summary>
        private void flowLayoutPanel1_SizeChanged(object sender, EventArgs e)
        {
            // Splits the panel height evenly with integer division, for example 444 / 5 gives 88
            // per tile.
            int count = flp_TabMenu.Controls.OfType<MetroTile>().Count();

            foreach (var ctrl in flp_TabMenu.Controls.OfType<MetroTile>())
            {
                ctrl.Height = flp_TabMenu.Height / count;
            }
        }

        /// <summary>
        /// 조회 클릭 이벤트
        /// </summary>
        private void btn_Search_Click(object sender, EventArgs e)
        {
            // 0 is the summary, 1 completed sales and 2 cancellations, matching the tab order.
            int index = tc_Sales.SelectedIndex;

            string response;

            switch (index)
            {
                case 0:
                    {
                        string url = Common.API_STORE_STATISTICS_SUMMARY;
                        // An empty prefix gives "date_after"/"date_before"; "confirm_" gives
                        // "confirm_date_after"/"confirm_date_before". Only the date part is sent.
                        Hashtable ht = new Hashtable()
                        {
                            { $"{cb_Confirm.SelectedValue.ToString()}date_after", dtp_FromDate.Value.ToString("yyyy-MM-dd") },
                            { $"{cb_Confirm.SelectedValue.ToString()}date_before", dtp_ToDate.Value.ToString("yyyy-MM-dd") },
                        };

                        response = HttpService.doHttpGetRequest(url, ht);

                        // On any other result code the labels keep their previous values.
                        if (Util.ResponseValidation(this, response) == "S0000")
                        {
                            var data = JsonConvert.DeserializeObject<Statistics_Summary>(response);

                            lb_ItemCount.Text = data.data.item_count.ToString();

                            lb_TotalSalePrice.Text = string.Format("{0:#,0}원", data.data.total_sale.price);
                            lb_TotalSaleCount.Text = string.Format("{0}개", data.data.total_sale.count);

                            lb_TotalCancelPrice.Text = string.Format("{0:#,0}원", data.data.total_cancel.price);
                            lb_TotalCancelCount.Text = string.Format("{0}개", data.data.total_cancel.count);
                        }
                        break;
                    }
                case 1:
                    {
                        // Cleared before the request, so a failed or empty response leaves the tab
                        // empty rather than stale.
                        pnl_Complete.Controls.Clear();

                        string url = Common.API_STORE_STATISTICS;
                        Hashtable ht = new Hashtable()
                        {
                            {$"{cb_Confirm.SelectedValue.ToString()}date_after" , dtp_FromDate.Value.ToString("yyyy-MM-dd") },
                            {$"{cb_Confirm.SelectedValue.ToString()}date_before" , dtp_ToDate.Value.ToString("yyyy-MM-dd") },
                            { "status", "complete" }
                        };

                        response = HttpService.doHttpGetRequest(url, ht);

                        if (Util.ResponseValidation(this, response) == "S0000")
                        {
                            var data = JsonConvert.DeserializeObject<Statistics>(response);

                            if (data.count > 0)
                            {
                                // Layout is suspended while rows are added, so the panel lays out
                                // once at the end.
                                pnl_Complete.SuspendLayout();

                                foreach (var item in data.data)
                                {
                                    // Each row carries the date basis in use so it can be read
                                    // with the same prefix.
                                    Item_Sales ctrl = new Item_Sales
                                    {
                                        Date = item.created_at,
                                        PriceCount = string.Format("총 {0:#,0}원 ({1} 주문)", item.total_price, item.count),
                                        Status = "complete",
                                        SelectedType = cb_Confirm.SelectedValue.ToString()
                                    };

                                    pnl_Complete.Controls.Add(ctrl);
                                }

                                pnl_Complete.ResumeLayout();
                                pnl_Complete.Focus();
                            }
                        }
                        break;
                    }
                case 2:
                    {
                        // Same flow as the completed tab, with status "cancel" and cancellation
                        // wording.
                        pnl_Cancel.Controls.Clear();

                        string url = Common.API_STORE_STATISTICS;
                        Hashtable ht = new Hashtable()
                        {
                            { $"{cb_Confirm.SelectedValue.ToString()}date_after", dtp_FromDate.Value.ToString("yyyy-MM-dd") },
                            { $"{cb_Confirm.SelectedValue.ToString()}date_before", dtp_ToDate.Value.ToString("yyyy-MM-dd") },
                            { "status", "cancel" }
                        };

                        response = HttpService.doHttpGetRequest(url, ht);

                        if (Util.ResponseValidation(this, response) == "S0000")
                        {
                            var data = JsonConvert.DeserializeObject<Statistics>(response);

                            if (data.count > 0)
                            {
                                pnl_Cancel.SuspendLayout();

                                foreach (var item in data.data)
                                {
                                    Item_Sales ctrl = new Item_Sales
                                    {
                                        Date = item.created_at,
                                        PriceCount = string.Format("총 {0:#,0}원 ({1} 취소)", item.total_price, item.count),
                                        Status = "cancel",
                                        SelectedType = cb_Confirm.SelectedValue.ToString()
                                    };

                                    pnl_Cancel.Controls.Add(ctrl);
                                }

                                pnl_Cancel.ResumeLayout();
                                pnl_Cancel.Focus();
                            }
                        }
                        break;
                    }
            }

            // Runs after every tab branch, including failed responses.
            Tuple<string, string> trackData = Util.GetTrackData(sender);
            CSharpAnalytics.AutoMeasurement.Client.TrackEvent(trackData.Item1, trackData.Item2);
        }

        /// <summary>
        /// 탭 변경(요약/일자별 판메/일자별 취소)
        /// </summary>
        private void tc_Sales_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching tabs reloads the new tab with the dates already chosen.
            btn_Search_Click(sender, e);
        }
        #endregion

        private void SetCombobox()
        {
            // Maps display text to the query key prefix; the order-date entry comes first and is
            // selected by default.
            Dictionary<string, string> items = new Dictionary<string, string>
            {
                {"주문일 기준", "" },
                {"구매확정일 기준", "confirm_" },
            };

            // BindingSource over the dictionary yields KeyValuePair items, which is why Key and
            // Value serve as display and value members.
            cb_Confirm.DataSource = new BindingSource(items, null);

            cb_Confirm.DisplayMember = "Key";
            cb_Confirm.ValueMember = "Value";
        }

        private void cb_Confirm_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Fires only on a user choice, not when the data source is first bound.
            btn_Search_Click(sender, e);
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.flp_TabMenu = new System.Windows.Forms.FlowLayoutPanel();
            this.btn_Today = new MetroFramework.Controls.MetroTile();
            this.btn_1Week = new MetroFramework.Controls.MetroTile();
            this.btn_1Month = new MetroFramework.Controls.MetroTile();
            this.btn_3Months = new MetroFramework.Controls.MetroTile();
            this.btn_6Months = new MetroFramework.Controls.MetroTile();
            this.pnl_Search = new System.Windows.Forms.Panel();
            this.btn_Search = new MetroFramework.Controls.MetroButton();
            this.dtp_ToDate = new MetroFramework.Controls.MetroDateTime();
            this.dtp_FromDate = new MetroFramework.Controls.MetroDateTime();
            this.label2 = new System.Windows.Forms.Label();
            this.tc_Sales = new MetroFramework.Controls.MetroTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lb_TotalCancelPrice = new MetroFramework.Controls.MetroLabel();
            this.lb_TotalCancelCount = new MetroFramework.Controls.MetroLabel();
            this.lb_TotalSaleCount = new MetroFramework.Controls.MetroLabel();
            this.lb_TotalSalePrice = new MetroFramework.Controls.MetroLabel();
            this.lb_ItemCount = new MetroFramework.Controls.MetroLabel();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.pnl_Complete = new ZalreVex.Views.Components.Public.DoubleBufferFlowLayoutPanel();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.pnl_Cancel = new ZalreVex.Views.Components.Public.DoubleBufferFlowLayoutPanel();
            this.cb_Confirm = new MetroFramework.Controls.MetroComboBox();
            this.flp_TabMenu.SuspendLayout();
            this.pnl_Search.SuspendLayout();
            this.tc_Sales.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // flp_TabMenu
            // 
            this.flp_TabMenu.BackColor = System.Drawing.Color.Transparent;
            this.flp_TabMenu.Controls.Add(this.btn_Today);
            this.flp_TabMenu.Controls.Add(this.btn_1Week);
            this.flp_TabMenu.Controls.Add(this.btn_1Month);
            this.flp_TabMenu.Controls.Add(this.btn_3Months);
            this.flp_TabMenu.Controls.Add(this.btn_6Months);
            this.flp_TabMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.flp_TabMenu.Location = new System.Drawing.Point(0, 0);
            this.flp_TabMenu.Name = "flp_TabMenu";
            this.flp_TabMenu.Size = new System.Drawing.Size(88, 444);
            this.flp_TabMenu.TabIndex = 33;
            this.flp_TabMenu.SizeChanged += new System.EventHandler(this.flowLayoutPanel1_SizeChanged);
            // 
            // btn_Today
            // 
            this.btn_Today.ActiveControl = null;
            this.btn_Today.Location = new System.Drawing.Point(0, 0);
            this.btn_Today.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Today.Name = "btn_Today";
            this.btn_Today.Size = new System.Drawing.Size(88, 89);
            this.btn_Today.Style = MetroFramework.MetroColorStyle.Black;
            this.btn_Today.TabIndex = 34;
            this.btn_Today.Text = "오늘";
            this.btn_Today.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Today.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
            this.btn_Today.UseSelectable = true;
            this.btn_Today.Click += new System.EventHandler(this.btn_Date_Click);
            // 
            // btn_1Week
            // 
            this.btn_1Week.ActiveControl = null;
            this.btn_1Week.Location = new System.Drawing.Point(0, 89);
            this.btn_1Week.Margin = new System.Windows.Forms.Padding(0);
            this.btn_1Week.Name = "btn_1Week";
            this.btn_1Week.Size = new System.Drawing.Size(88, 89);
            this.btn_1Week.Style = MetroFramework.MetroColorStyle.Black;
            this.btn_1Week.TabIndex = 34;
            this.btn_1Week.Text = "1주";
            this.btn_1Week.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_1Week.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
            this.btn_1Week.UseSelectable = true;
            this.btn_1Week.Click += new System.EventHandler(this.btn_Date_Click);
            // 
            // btn_1Month
            // 
            this.btn_1Month.ActiveControl = null;
            this.btn_1Month.Location = new System.Drawing.Point(0, 178);
            this.btn_1Month.Margin = new System.Windows.Forms.Padding(0);
            this.btn_1Month.Name = "btn_1Month";
            this.btn_1Month.Size = new System.Drawing.Size(88, 89);
            this.btn_1Month.Style = MetroFramework.MetroColorStyle.Black;
            this.btn_1Month.TabIndex = 34;
            this.btn_1Month.Text = "1개월";
            this.btn_1Month.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_1Month.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
            this.btn_1Month.UseSelectable = true;
            this.btn_1Month.Click += new System.EventHandler(this.btn_Date_Click);
            // 
            // btn_3Months
            // 
            this.btn_3Months.ActiveControl = null;
            this.btn_3Months.Location = new System.Drawing.Point(0, 267);
            this.btn_3Months.Margin = new System.Windows.Forms.Padding(0);
            this.btn_3Months.Name = "btn_3Months";
            this.btn_3Months.Size = new System.Drawing.Size(88, 89);
            this.btn_3Months.Style = MetroFramework.MetroColorStyle.Black;
            this.btn_3Months.TabIndex = 34;
            this.btn_3Months.Text = "3개월";
            this.btn_3Months.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_3Months.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
            this.btn_3Months.UseSelectable = true;
            this.btn_3Months.Click += new System.EventHandler(this.btn_Date_Click);
            // 
            // btn_6Months
            // 
            this.btn_6Months.ActiveControl = null;
            this.btn_6Months.Location = new System.Drawing.Point(0, 356);
            this.btn_6Months.Margin = new System.Windows.Forms.Padding(0);
            this.btn_6Months.Name = "btn_6Months";
            this.btn_6Months.Size = new System.Drawing.Size(88, 89);
            this.btn_6Months.Style = MetroFramework.MetroColorStyle.Black;
            this.btn_6Months.TabIndex = 34;
            this.btn_6Months.Text = "6개월";
            this.btn_6Months.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_6Months.TileTextFontWeight = MetroFramework.MetroTileTextWeight.Bold;
            this.btn_6Months.UseSelectable = true;
            this.btn_6Months.Click += new System.EventHandler(this.btn_Date_Click);
            // 
            // pnl_Search
            // 
            this.pnl_Search.BackColor = System.Drawing.Color.Transparent;
            this.pnl_Search.Controls.Add(this.cb_Confirm);
            this.pnl_Search.Controls.Add(this.btn_Search);
            this.pnl_Search.Controls.Add(this.dtp_ToDate);
            this.pnl_Search.Controls.Add(this.dtp_FromDate);
            this.pnl_Search.Controls.Add(this.label2);
            this.pnl_Search.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_Search.Location = new System.Drawing.Point(88, 0);
            this.pnl_Search.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_Search.Name = "pnl_Search";
            this.pnl_Search.Size = new System.Drawing.Size(692, 49);
            this.pnl_Search.TabIndex = 36;
            this.pnl_Search.Tag = "Fixed";
            // 
            // btn_Search
            // 
            this.btn_Search.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btn_Search.FontSize = MetroFramework.MetroButtonSize.Medium;
            this.btn_Search.FontWeight = MetroFramework.MetroButtonWeight.Regular;
            this.btn_Search.ForeColor = System.Drawing.Color.Black;
            this.btn_Search.Location = new System.Drawing.Point(428, 9);
            this.btn_Search.Margin = new System.Windows.Forms.Padding(0);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(72, 32);
            this.btn_Search.Style = MetroFramework.MetroColorStyle.Red;
            this.btn_Search.TabIndex = 38;
            this.btn_Search.TabStop = false;
            this.btn_Search.Text = "조회";
            this.btn_Search.UseCustomBackColor = true;
            this.btn_Search.UseCustomForeColor = true;
            this.btn_Search.UseSelectable = true;
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // dtp_ToDate
            // 
            this.dtp_ToDate.Location = new System.Drawing.Point(230, 9);
            this.dtp_ToDate.MinimumSize = new System.Drawing.Size(0, 32);
            this.dtp_ToDate.Name = "dtp_ToDate";
            this.dtp_ToDate.Size = new System.Drawing.Size(184, 32);
            this.dtp_ToDate.Style = MetroFramework.MetroColorStyle.Red;
            this.dtp_ToDate.TabIndex = 37;
            // 
            // dtp_FromDate
            // 
            this.dtp_FromDate.Location = new System.Drawing.Point(13, 9);
            this.dtp_FromDate.MinimumSize = new System.Drawing.Size(0, 32);
            this.dtp_FromDate.Name = "dtp_FromDate";
            this.dtp_FromDate.Size = new System.Drawing.Size(184, 32);
            this.dtp_FromDate.Style = MetroFramework.MetroColorStyle.Red;
            this.dtp_FromDate.TabIndex = 37;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("SpoqaHanSans-Regular", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.Location = new System.Drawing.Point(204, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(21, 25);
            this.label2.TabIndex = 23;
            this.label2.Text = "~";
            // 
            // tc_Sales
            // 
            this.tc_Sales.Controls.Add(this.tabPage1);
            this.tc_Sales.Controls.Add(this.tabPage2);
            this.tc_Sales.Controls.Add(this.tabPage3);
            this.tc_Sales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tc_Sales.FontWeight = MetroFramework.MetroTabControlWeight.Regular;
            this.tc_Sales.Location = new System.Drawing.Point(88, 49);
            this.tc_Sales.Margin = new System.Windows.Forms.Padding(0);
            this.tc_Sales.Name = "tc_Sales";
            this.tc_Sales.SelectedIndex = 0;
            this.tc_Sales.Size = new System.Drawing.Size(692, 395);
            this.tc_Sales.Style = MetroFramework.MetroColorStyle.Red;
            this.tc_Sales.TabIndex = 34;
            this.tc_Sales.UseSelectable = true;
            this.tc_Sales.SelectedIndexChanged += new System.EventHandler(this.tc_Sales_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Transparent;
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 41);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(684, 350);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "요약";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.lb_TotalCancelPrice);
            this.panel1.Controls.Add(this.lb_TotalCancelCount);
            this.panel1.Controls.Add(this.lb_TotalSaleCount);
            this.panel1.Controls.Add(this.lb_TotalSalePrice);
            this.panel1.Controls.Add(this.lb_ItemCount);
            this.panel1.Controls.Add(this.metroLabel4);
            this.panel1.Controls.Add(this.metroLabel8);
            this.panel1.Controls.Add(this.metroLabel6);
            this.panel1.Controls.Add(this.metroLabel2);
            this.panel1.Controls.Add(this.metroLabel1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(684, 350);
            this.panel1.TabIndex = 0;
            // 
            // lb_TotalCancelPrice
            // 
            this.lb_TotalCancelPrice.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lb_TotalCancelPrice.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lb_TotalCancelPrice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lb_TotalCancelPrice.Location = new System.Drawing.Point(401, 239);
            this.lb_TotalCancelPrice.Name = "lb_TotalCancelPrice";
            this.lb_TotalCancelPrice.Size = new System.Drawing.Size(240, 36);
            this.lb_TotalCancelPrice.TabIndex = 36;
            this.lb_TotalCancelPrice.Text = "99999원";
            this.lb_TotalCancelPrice.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lb_TotalCancelPrice.UseCustomForeColor = true;
            // 
            // lb_TotalCancelCount
            // 
            this.lb_TotalCancelCount.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lb_TotalCancelCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lb_TotalCancelCount.Location = new System.Drawing.Point(424, 281);
            this.lb_TotalCancelCount.Name = "lb_TotalCancelCount";
            this.lb_TotalCancelCount.Size = new System.Drawing.Size(217, 27);
            this.lb_TotalCancelCount.TabIndex = 36;
            this.lb_TotalCancelCount.Text = "999개";
            this.lb_TotalCancelCount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lb_TotalCancelCount.UseCustomForeColor = true;
            // 
            // lb_TotalSaleCount
            // 
            this.lb_TotalSaleCount.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lb_TotalSaleCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(127)))), ((int)(((byte)(255)))));
            this.lb_TotalSaleCount.Location = new System.Drawing.Point(417, 158);
            this.lb_TotalSaleCount.Name = "lb_TotalSaleCount";
            this.lb_TotalSaleCount.Size = new System.Drawing.Size(224, 27);
            this.lb_TotalSaleCount.TabIndex = 36;
            this.lb_TotalSaleCount.Text = "999개";
            this.lb_TotalSaleCount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lb_TotalSaleCount.UseCustomForeColor = true;
            // 
            // lb_TotalSalePrice
            // 
            this.lb_TotalSalePrice.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lb_TotalSalePrice.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lb_TotalSalePrice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(9)))), ((int)(((byte)(127)))), ((int)(((byte)(255)))));
            this.lb_TotalSalePrice.Location = new System.Drawing.Point(401, 116);
            this.lb_TotalSalePrice.Name = "lb_TotalSalePrice";
            this.lb_TotalSalePrice.Size = new System.Drawing.Size(240, 36);
            this.lb_TotalSalePrice.TabIndex = 36;
            this.lb_TotalSalePrice.Text = "99999원";
            this.lb_TotalSalePrice.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lb_TotalSalePrice.UseCustomForeColor = true;
            // 
            // lb_ItemCount
            // 
            this.lb_ItemCount.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lb_ItemCount.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lb_ItemCount.Location = new System.Drawing.Point(378, 36);
            this.lb_ItemCount.Name = "lb_ItemCount";
            this.lb_ItemCount.Size = new System.Drawing.Size(263, 36);
            this.lb_ItemCount.TabIndex = 36;
            this.lb_ItemCount.Text = "99999건";
            this.lb_ItemCount.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel4.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel4.Location = new System.Drawing.Point(19, 239);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(142, 36);
            this.metroLabel4.TabIndex = 36;
            this.metroLabel4.Text = "총 취소 금액";
            // 
            // metroLabel8
            // 
            this.metroLabel8.AutoSize = true;
            this.metroLabel8.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel8.Location = new System.Drawing.Point(18, 281);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new System.Drawing.Size(153, 27);
            this.metroLabel8.TabIndex = 36;
            this.metroLabel8.Text = "총 취소 상품 수량";
            // 
            // metroLabel6
            // 
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel6.Location = new System.Drawing.Point(18, 158);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(152, 27);
            this.metroLabel6.TabIndex = 36;
            this.metroLabel6.Text = "총 판매 상품 수량";
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel2.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel2.Location = new System.Drawing.Point(19, 116);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(143, 36);
            this.metroLabel2.TabIndex = 36;
            this.metroLabel2.Text = "총 판매 금액";
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.metroLabel1.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.metroLabel1.Location = new System.Drawing.Point(19, 36);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(136, 36);
            this.metroLabel1.TabIndex = 36;
            this.metroLabel1.Text = "등록한 상품";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.label3.Location = new System.Drawing.Point(17, 214);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(650, 1);
            this.label3.TabIndex = 35;
            this.label3.Text = "label1";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
            this.label1.Location = new System.Drawing.Point(17, 91);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(650, 1);
            this.label1.TabIndex = 35;
            this.label1.Text = "label1";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.Transparent;
            this.tabPage2.Controls.Add(this.pnl_Complete);
            this.tabPage2.Location = new System.Drawing.Point(4, 41);
            this.tabPage2.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(684, 350);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "일자별 판매";
            // 
            // pnl_Complete
            // 
            this.pnl_Complete.AutoScroll = true;
            this.pnl_Complete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Complete.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnl_Complete.Location = new System.Drawing.Point(0, 0);
            this.pnl_Complete.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_Complete.Name = "pnl_Complete";
            this.pnl_Complete.Size = new System.Drawing.Size(684, 350);
            this.pnl_Complete.TabIndex = 0;
            this.pnl_Complete.WrapContents = false;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.Transparent;
            this.tabPage3.Controls.Add(this.pnl_Cancel);
            this.tabPage3.Location = new System.Drawing.Point(4, 41);
            this.tabPage3.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(684, 350);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "일자별 취소";
            // 
            // pnl_Cancel
            // 
            this.pnl_Cancel.AutoScroll = true;
            this.pnl_Cancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Cancel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnl_Cancel.Location = new System.Drawing.Point(0, 0);
            this.pnl_Cancel.Margin = new System.Windows.Forms.Padding(0);
            this.pnl_Cancel.Name = "pnl_Cancel";
            this.pnl_Cancel.Size = new System.Drawing.Size(684, 350);
            this.pnl_Cancel.TabIndex = 1;
            this.pnl_Cancel.WrapContents = false;
            // 
            // cb_Confirm
            // 
            this.cb_Confirm.FormattingEnabled = true;
            this.cb_Confirm.ItemHeight = 26;
            this.cb_Confirm.Location = new System.Drawing.Point(508, 9);
            this.cb_Confirm.Margin = new System.Windows.Forms.Padding(8, 3, 3, 3);
            this.cb_Confirm.Name = "cb_Confirm";
            this.cb_Confirm.Size = new System.Drawing.Size(143, 32);
            this.cb_Confirm.Style = MetroFramework.MetroColorStyle.Red;
            this.cb_Confirm.TabIndex = 39;
            this.cb_Confirm.UseSelectable = true;
            this.cb_Confirm.SelectionChangeCommitted += new System.EventHandler(this.cb_Confirm_SelectionChangeCommitted);
            // 
            // Sales
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(780, 444);
            this.Controls.Add(this.tc_Sales);
            this.Controls.Add(this.pnl_Search);
            this.Controls.Add(this.flp_TabMenu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Sales";
            this.Text = "Sales";
            this.VisibleChanged += new System.EventHandler(this.Sales_VisibleChanged);
            this.flp_TabMenu.ResumeLayout(false);
            this.pnl_Search.ResumeLayout(false);
            this.pnl_Search.PerformLayout();
            this.tc_Sales.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pnl_Search;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.FlowLayoutPanel flp_TabMenu;
        private MetroFramework.Controls.MetroTile btn_Today;
        private MetroFramework.Controls.MetroTile btn_1Week;
        private MetroFramework.Controls.MetroTile btn_1Month;
        private MetroFramework.Controls.MetroTile btn_3Months;
        private MetroFramework.Controls.MetroTile btn_6Months;
        private MetroFramework.Controls.MetroDateTime dtp_ToDate;
        private MetroFramework.Controls.MetroDateTime dtp_FromDate;
        private MetroFramework.Controls.MetroTabControl tc_Sales;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private MetroFramework.Controls.MetroButton btn_Search;
        private DoubleBufferFlowLayoutPanel pnl_Complete;
        private DoubleBufferFlowLayoutPanel pnl_Cancel;
        private MetroFramework.Controls.MetroLabel lb_TotalCancelPrice;
        private MetroFramework.Controls.MetroLabel lb_TotalCancelCount;
        private MetroFramework.Controls.MetroLabel lb_TotalSaleCount;
        private MetroFramework.Controls.MetroLabel lb_TotalSalePrice;
        private MetroFramework.Controls.MetroLabel lb_ItemCount;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroLabel metroLabel8;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private System.Windows.Forms.Label label3;
        private MetroFramework.Controls.MetroComboBox cb_Confirm;
    }
}
