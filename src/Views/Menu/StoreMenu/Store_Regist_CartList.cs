/*
 * Shows the store items held in a saved cart, lets the user clear the cart or go back, and submits
 * every cart item in one multipart request. Each time the form becomes visible it rebuilds its
 * item controls from the rows that Preference.GetCartList returns. It hooks each item's TotalCount
 * event so the count label stays current. Submitting packs each item into a nested hashtable,
 * posts them all together, reports the result, clears the cart and asks the host to go back
 * through the ShowPrevPage event.
 */
using Newtonsoft.Json;
using ZalreVex.Contents;
using ZalreVex.Contents.StoreV2;
using ZalreVex.Utils;
using ZalreVex.Views.Components.Public;
using ZalreVex.Views.Components.Store;
using ZalreVex.Views.Popups;
using MetroFramework;
using MetroFramework.Controls;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Linq;
using System.Windows.Forms;
using log4net;
using System.Reflection;

namespace ZalreVex.Views.Menu.StoreMenu
{
    public class Store_Regist_CartList : Form
    {
        public Store_Regist _parent;
        private System.ComponentModel.IContainer components;
        private Label lb_GoodsCount;
        private Panel panel1;
        private DoubleBufferFlowLayoutPanel pnl_List;
        private Panel panel2;
        private MetroTile btn_StartSale;
        private MetroButton btn_Clear;
        private MetroButton btn_Quit;
        /// <summary>
        /// Used only by the submit handler's catch block, which logs the stack trace of any
        /// exception.
        /// </summary>
        private readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        public Store_Regist_CartList()
        {
            InitializeComponent();
        }

        private void btn_Quit_Click(object sender, EventArgs e)
        {
            FunctionShowPrevPageEvent();
        }

        /// <summary>
        /// Clears both the stored cart and the shown controls, then reads the count back from
        /// Preference rather than from the panel.
        /// </summary>
        private void btn_Clear_Click(object sender, EventArgs e)
        {
            Preference.ClearCart();
            pnl_List.Controls.Clear();
            SetGoodsCount(sender, e);
        }

        private void btn_StartSale_Click(object sender, EventArgs e)
        {
            // Any item whose IsEndTime is false stops the submission, and the first such item gets
            // focus so the user can correct it.
            var ended_items = pnl_List.Controls.OfType<Item_Store>().Where(item => !item.IsEndTime);
            if (ended_items.Count() > 0)
            {
                MetroMessageBox.Show(this.TopLevelControl, "판매종료시간을 확인하세요.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                ended_items.FirstOrDefault().Focus();
                return;
            }

            // The finally block restores the cursor and closes the splash screen even if the
            // request throws. A caught exception is only logged, so the cart and page stay as they
            // were.
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Progress.ShowSplashScreen(this.TopLevelControl);
                Hashtable ht = new Hashtable();
                // Each pass adds exactly one entry to ht, so keys built from ht.Count run
                // items[0], items[1] and so on, matching the loop index.
                for (int i = 0; i < pnl_List.Controls.OfType<Item_Store>().Count(); i++)
                {
                    var item = pnl_List.Controls.OfType<Item_Store>().ElementAt(i);
                    // is_qty and item_status are fixed for every item, and the buy window comes
                    // from the shop settings, so it is the same for all items. Optional items send
                    // a null sell_end_at.
                    Hashtable item_ht = new Hashtable()
                    {
                        { "name", item.ItemName },
                        { "original_price", item.OriginalPrice },
                        { "price", item.Price },
                        { "min_sell", item.MinSellLimit },
                        { "max_sell", item.MaxSellLimit },
                        { "qty", item.Quantity },
                        { "is_qty", true },
                        { "item_status", "S" },
                        { "sell_end_at", item.IsOptional ? null : item.SellEndAt },
                        { "supplier_code", item.SupplierCode },
                        { "is_adult", item.IsAdult },
                        { "is_tax", item.IsTax },
                        { "is_optional", item.IsOptional },
                        { "plucode", item.PluCode },
                        { "tags[0]name", item.ItemTag },
                        { "buy_start_at", Preference.GetShop("buy_start_at") },
                        { "buy_end_at", Preference.GetShop("buy_end_at") },
                    };
                    // A changed, non-null thumbnail is uploaded first in upload_images; otherwise
                    // the existing path goes in thumbnail_path. For example, a changed thumbnail
                    // plus two images gives three uploads, with the thumbnail first.
                    List<string> imgs = new List<string>();
                    if (item.IsChangeThumbnail && item.Thumbnail != null)
                        imgs.Add(item.Thumbnail);
                    else item_ht.Add("thumbnail_path", item.Thumbnail);

                    imgs.AddRange(item.ImageList);
                    item_ht.Add("upload_images", imgs);

                    ht.Add($"items[{ht.Count}]", item_ht);
                }

                string res = HttpService.doHttpRequestMultipart(RestSharp.Method.POST, Contents.Common.API_STORE_ITEMS_BULK, ht);

                // Only the S0000 code continues; any other code leaves the cart and page
                // unchanged.
                if (Util.ResponseValidation(this, res) == "S0000")
                {
                    StoreItemsBulk sib = JsonConvert.DeserializeObject<StoreItemsBulk>(res);
                    // On partial failure, the message lists the success and failure counts and the
                    // failed item names, joined by commas.
                    if (sib.data.invalid_items.Count > 0)
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.AppendLine($"성공 : {sib.data.success}개");
                        sb.AppendLine($"실패 : {sib.data.failed}개");
                        sb.AppendLine("실패한 상품 : " + string.Join(", ", sib.data.invalid_items.Select(val => val.name).ToArray()));
                        MetroMessageBox.Show(this.TopLevelControl, sb.ToString(), "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                        MetroMessageBox.Show(this.TopLevelControl, "등록이 완료되었습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // The cart is cleared after any S0000 response, including one that reported
                    // failed items.
                    Preference.ClearCart();
                    FunctionShowPrevPageEvent();
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.StackTrace);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                Progress.CloseForm();
            }
        }
        #region Event

        public event EventHandler ShowPrevPage;
        /// <summary>
        /// If nothing subscribes to ShowPrevPage, the back button and a completed submission do not
        /// navigate.
        /// </summary>
        void FunctionShowPrevPageEvent()
        {
            if (ShowPrevPage != null)
                ShowPrevPage(this, new EventArgs());
        }

        /// <summary>
        /// Has the EventHandler signature so it can subscribe to each item's TotalCount event as
        /// well as being called directly.
        /// </summary>
        private void SetGoodsCount(object sender, EventArgs e)
        {
            lb_GoodsCount.Text = string.Format("총 {0}개 상품", Preference.GetCartCount());
        }

        /// <summary>
        /// VisibleChanged fires on both show and hide. Only showing rebuilds the list, so each
        /// visit reloads the cart and drops the previous controls.
        /// </summary>
        private void CartList_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible)
            {
                pnl_List.Controls.Clear();
                pnl_List.SuspendLayout();

                DataTable dt = Preference.GetCartList();
                foreach (DataRow dr in dt.Rows)
                {
                    // Columns are converted directly, so a DBNull in a numeric, date or boolean
                    // column makes Convert throw.
                    Item_Store item = new Item_Store(new StoreItems.Datum()
                    {
                        id = Convert.ToInt32(dr["id"]),
                        name = dr["name"].ToString(),
                        quantity = Convert.ToInt32(dr["quantity"]),
                        price = Convert.ToInt32(dr["price"]),
                        original_price = Convert.ToInt32(dr["original_price"]),
                        thumbnail = dr["thumbnail"].ToString(),
                        thumbnail_path = dr["thumbnail_path"].ToString(),
                        sell_end_at = Convert.ToDateTime(dr["sell_end_at"]),
                        min_sell_limit = Convert.ToInt32(dr["min_sell_limit"]),
                        max_sell_limit = Convert.ToInt32(dr["max_sell_limit"]),
                        supplier_code = dr["supplier_code"].ToString(),
                        is_adult = Convert.ToBoolean(dr["is_adult"]),
                        is_tax = Convert.ToBoolean(dr["is_tax"]),
                        is_optional = Convert.ToBoolean(dr["is_optional"]),
                        tag = dr["tag"].ToString()
                    }, Item_Store.StoreStatus.CART);
                    // PluCode is set after construction because the Datum does not carry it.
                    item.PluCode = dr["plucode"].ToString();
                    item.TotalCount += SetGoodsCount;

                    pnl_List.Controls.Add(item);
                }

                SetGoodsCount(sender, e);
                pnl_List.ResumeLayout();
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The fill list is added before the docked panels, so the top and bottom panels take their
        /// edges first and the list fills the space between them. The label's placeholder text is
        /// replaced by SetGoodsCount at runtime.
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_GoodsCount = new Label();
            this.panel1 = new Panel();
            this.btn_Clear = new MetroButton();
            this.btn_Quit = new MetroButton();
            this.panel2 = new Panel();
            this.btn_StartSale = new MetroTile();
            this.pnl_List = new DoubleBufferFlowLayoutPanel();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_GoodsCount
            // 
            this.lb_GoodsCount.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lb_GoodsCount.AutoSize = true;
            this.lb_GoodsCount.Font = new Font("SpoqaHanSans-Regular", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.lb_GoodsCount.Location = new Point(551, 13);
            this.lb_GoodsCount.Name = "lb_GoodsCount";
            this.lb_GoodsCount.Size = new Size(117, 30);
            this.lb_GoodsCount.TabIndex = 0;
            this.lb_GoodsCount.Tag = "";
            this.lb_GoodsCount.Text = "총 {0}개 상품";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_Clear);
            this.panel1.Controls.Add(this.btn_Quit);
            this.panel1.Controls.Add(this.lb_GoodsCount);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(680, 56);
            this.panel1.TabIndex = 10;
            // 
            // btn_Clear
            // 
            this.btn_Clear.BackColor = Color.White;
            this.btn_Clear.FontSize = MetroButtonSize.Medium;
            this.btn_Clear.FontWeight = MetroButtonWeight.Regular;
            this.btn_Clear.ForeColor = Color.FromArgb(255, 64, 64);
            this.btn_Clear.Highlight = true;
            this.btn_Clear.Location = new Point(105, 9);
            this.btn_Clear.Margin = new Padding(0);
            this.btn_Clear.Name = "btn_Clear";
            this.btn_Clear.Size = new Size(88, 36);
            this.btn_Clear.Style = MetroColorStyle.Red;
            this.btn_Clear.TabIndex = 14;
            this.btn_Clear.TabStop = false;
            this.btn_Clear.Text = "전체삭제";
            this.btn_Clear.UseCustomBackColor = true;
            this.btn_Clear.UseCustomForeColor = true;
            this.btn_Clear.UseSelectable = true;
            this.btn_Clear.Click += new EventHandler(this.btn_Clear_Click);
            // 
            // btn_Quit
            // 
            this.btn_Quit.BackColor = Color.White;
            this.btn_Quit.FontSize = MetroButtonSize.Medium;
            this.btn_Quit.FontWeight = MetroButtonWeight.Regular;
            this.btn_Quit.Highlight = true;
            this.btn_Quit.Location = new Point(9, 9);
            this.btn_Quit.Margin = new Padding(0);
            this.btn_Quit.Name = "btn_Quit";
            this.btn_Quit.Size = new Size(88, 36);
            this.btn_Quit.Style = MetroColorStyle.Black;
            this.btn_Quit.TabIndex = 15;
            this.btn_Quit.TabStop = false;
            this.btn_Quit.Text = "이전으로";
            this.btn_Quit.UseCustomBackColor = true;
            this.btn_Quit.UseCustomForeColor = true;
            this.btn_Quit.UseSelectable = true;
            this.btn_Quit.Click += new EventHandler(this.btn_Quit_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btn_StartSale);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Location = new Point(0, 335);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new Padding(7);
            this.panel2.Size = new Size(680, 57);
            this.panel2.TabIndex = 12;
            // 
            // btn_StartSale
            // 
            this.btn_StartSale.ActiveControl = null;
            this.btn_StartSale.Dock = DockStyle.Fill;
            this.btn_StartSale.Location = new Point(7, 7);
            this.btn_StartSale.Margin = new Padding(10);
            this.btn_StartSale.Name = "btn_StartSale";
            this.btn_StartSale.Size = new Size(666, 43);
            this.btn_StartSale.Style = MetroColorStyle.Red;
            this.btn_StartSale.TabIndex = 9;
            this.btn_StartSale.Text = "판매 시작";
            this.btn_StartSale.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_StartSale.TileTextFontWeight = MetroTileTextWeight.Bold;
            this.btn_StartSale.UseSelectable = true;
            this.btn_StartSale.Click += new EventHandler(this.btn_StartSale_Click);
            // 
            // pnl_List
            // 
            this.pnl_List.AutoScroll = true;
            this.pnl_List.BackColor = Color.FromArgb(224, 224, 224);
            this.pnl_List.Dock = DockStyle.Fill;
            this.pnl_List.Location = new Point(0, 56);
            this.pnl_List.Name = "pnl_List";
            this.pnl_List.Size = new Size(680, 279);
            this.pnl_List.TabIndex = 11;
            // 
            // Store_Regist_CartList
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.ClientSize = new Size(680, 392);
            this.ControlBox = false;
            this.Controls.Add(this.pnl_List);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "CartList";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "GoodsPackage";
            this.VisibleChanged += new EventHandler(this.CartList_VisibleChanged);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
