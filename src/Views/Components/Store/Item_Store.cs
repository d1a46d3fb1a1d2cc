/*
 * A single store item row, shown in one of five modes picked by StoreStatus. One constructor takes
 * a management-list item and writes its labels directly. The other takes a search or cart item and
 * stores it in _data, which most of the public properties read. Cart rows keep a saved cart entry
 * in Preference in step with the quantity and end-time controls; the entry is keyed by item id and
 * the end time held in _cartEndAt. Changes raise TotalCount so the parent can recount, and
 * Modified or Refreshed ask the parent to open the step editor or reload the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using MetroFramework;
using ZalreVex.Contents;
using ZalreVex.Contents.StoreV2;
using ZalreVex.Utils;
using ZalreVex.Views.Menu.StoreMenu;
using ZalreVex.Views.Popups;

namespace ZalreVex.Views.Components.Store
{
    /// <summary>
    /// 상품 한 줄. 상품관리 목록(판매중/판매중지)에서는 선택, 재고수정, 상품수정을 하고, 상품검색에서는
    /// 담기를, 담은상품에서는 수량/판매종료시간 변경과 삭제를 한다.
    /// </summary>
    public partial class Item_Store : UserControl
    {
        /// <summary>
        /// ACTIVATE and INACTIVATE show the check box, quantity and modify buttons; SEARCH shows
        /// only the cart button; CART shows quantity, end time and remove; ENDSALE shows none of
        /// these buttons.
        /// </summary>
        public enum StoreStatus
        {
            ACTIVATE, INACTIVATE, ENDSALE, SEARCH, CART
        }

        #region == Custom_Event ==
        public event EventHandler<RegistEventArgs> Modified;
        public event EventHandler Refreshed;
        public event EventHandler TotalCount;

        /// <summary>
        /// Passes the chosen step together with this row's ItemId; with no subscriber the call does
        /// nothing.
        /// </summary>
        private void FunctionModifiedEvent(Store_Regist_Direct.STEP step)
        {
            if (Modified != null)
                Modified(this, new RegistEventArgs() { Step = step, Id = ItemId });
        }

        private void FunctionRefreshedEvent()
        {
            if (Refreshed != null)
                Refreshed(this, new EventArgs());
        }

        private void FunctionTotalCountEvent()
        {
            if (TotalCount != null)
                TotalCount(this, new EventArgs());
        }
        #endregion

        private readonly StoreStatus _status;
        /// <summary>
        /// 상품검색/담은상품의 상품 (상품관리 목록에서는 null)
        /// </summary>
        private readonly StoreItems.Datum _data;
        /// <summary>
        /// 담은상품 행의 키인 판매종료시간. 바꾸면 이 키의 행을 지우고 새로 쓴다.
        /// </summary>
        private DateTime _cartEndAt;
        /// <summary>
        /// End time taken from a price tag barcode; setting it through PluSellEndAt redraws the
        /// info line at once.
        /// </summary>
        private DateTime? _pluSellEndAt;
        private string _pluCode;
        private string _thumbnailFile;
        private readonly List<string> _images = new List<string>();

        #region == Class Properties ==
        public bool Checked
        {
            get { return cb_Check.Checked; }
            set { cb_Check.Checked = value; }
        }

        public int ItemId { get; private set; }

        /// <summary>
        /// 가격표 바코드의 판매종료시간. 있으면 상품의 판매종료시간 대신 담는다.
        /// </summary>
        public DateTime? PluSellEndAt
        {
            get { return _pluSellEndAt; }
            set { _pluSellEndAt = value; SetInfo(); }
        }

        /// <summary>
        /// 가격표 바코드 전체. 13자리보다 길면 판매종료시간을 바꿀 수 없다.
        /// </summary>
        public string PluCode
        {
            get { return _pluCode; }
            // A null code or one of up to 13 characters leaves the picker enabled, because
            // null?.Length > 13 is false; a 14-character code disables it.
            set { _pluCode = value; dtp_EndAt.Enabled = !(value?.Length > 13); }
        }

        private DateTime EndAt
        {
            // Cart rows read the picker so user edits flow into the saved row. Other rows prefer
            // the barcode time, then the item's sell_end_at, then today at midnight.
            get { return _status == StoreStatus.CART ? dtp_EndAt.Value : _pluSellEndAt ?? _data.sell_end_at ?? DateTime.Today; }
        }

        public string ItemName { get { return _data.name; } }
        public int OriginalPrice { get { return _data.original_price; } }
        public int Price { get { return _data.price; } }
        public int MinSellLimit { get { return _data.min_sell_limit; } }
        public int MaxSellLimit { get { return _data.max_sell_limit; } }
        public int Quantity { get { return _status == StoreStatus.CART ? (int)nud_Quantity.Value : _data.quantity; } }
        public string SellEndAt { get { return EndAt.ToString("yyyy-MM-dd HH:mm:ss"); } }
        public string SupplierCode { get { return _data.supplier_code; } }
        public bool IsAdult { get { return _data.is_adult; } }
        public bool IsTax { get { return _data.is_tax; } }
        public bool IsOptional { get { return _data.is_optional; } }
        public string ItemTag { get { return _data.tag; } }
        /// <summary>
        /// True for unlimited-period items or an end time still ahead. With the today-midnight
        /// fallback the time has already passed, so a non-optional item without an end time gives
        /// false.
        /// </summary>
        public bool IsEndTime { get { return IsOptional || EndAt > DateTime.Now; } }

        public bool IsChangeThumbnail { get { return _thumbnailFile != null; } }
        /// <summary>
        /// 새로 고른 대표사진이면 그 파일 경로, 아니면 서버의 thumbnail_path
        /// </summary>
        public string Thumbnail { get { return _thumbnailFile ?? _data.thumbnail_path; } }
        public List<string> ImageList { get { return _images; } }
        #endregion

        /// <summary>
        /// Shared by both public constructors; it only fixes which controls show for the mode, so
        /// mode-specific values are set afterwards.
        /// </summary>
        private Item_Store(StoreStatus status)
        {
            InitializeComponent();
            _status = status;

            bool list = status == StoreStatus.ACTIVATE || status == StoreStatus.INACTIVATE;
            cb_Check.Visible = btn_Qty.Visible = btn_Modify.Visible = list;
            btn_Cart.Visible = status == StoreStatus.SEARCH;
            nud_Quantity.Visible = dtp_EndAt.Visible = btn_Remove.Visible = status == StoreStatus.CART;
        }

        /// <summary>
        /// 상품관리 목록(판매중/판매중지/판매종료)
        /// </summary>
        public Item_Store(Items.Datum item, StoreStatus status) : this(status)
        {
            // _data stays null for these rows, so the StoreItems-based properties apply only to
            // search and cart rows.
            ItemId = item.id;
            lb_Name.Text = item.name;
            lb_Price.Text = string.Format("{0:#,0}원 (원래 가격 {1:#,0}원)", item.price, item.original_price);
            // Ended items show deleted_at as their end time instead of stock and sell period.
            if (status == StoreStatus.ENDSALE)
                lb_Info.Text = string.Format("종료일시 {0:yyyy-MM-dd HH:mm}", item.deleted_at);
            else
                lb_Info.Text = string.Format("재고 {0}개 · {1}", item.qty, item.sell_end_at == null ? "기간 무제한" : string.Format("판매종료 {0:yyyy-MM-dd HH:mm}", item.sell_end_at));

            // The inline quantity editor gets the id and stock as text; its success leads to
            // Refreshed through itemStoreQty_Success.
            itemStoreQty.Id = item.id;
            itemStoreQty.Quantity = item.qty.ToString();
            SetThumbnail(item.thumbnail);
        }

        /// <summary>
        /// 상품검색 결과(SEARCH) 또는 담은상품(CART)
        /// </summary>
        public Item_Store(StoreItems.Datum item, StoreStatus status) : this(status)
        {
            _data = item;
            ItemId = item.id;
            lb_Name.Text = item.name;
            lb_Price.Text = string.Format("{0:#,0}원 (원래 가격 {1:#,0}원)", item.price, item.original_price);

            if (status == StoreStatus.CART)
            {
                // _cartEndAt records the end time the row was saved under, so later edits can find
                // and replace that entry.
                dtp_EndAt.Value = item.sell_end_at ?? DateTime.Today;
                _cartEndAt = dtp_EndAt.Value;
                dtp_EndAt.Visible = !item.is_optional;
                // Clamps the saved quantity to 1..9999, for example 0 becomes 1 and 12000 becomes
                // 9999.
                nud_Quantity.Value = Math.Min(Math.Max(item.quantity, 1), 9999);
                // 처음 값을 넣은 뒤에 연결해서, 바꾼 값만 담은상품에 쓴다.
                nud_Quantity.ValueChanged += Cart_Changed;
                dtp_EndAt.ValueChanged += Cart_Changed;

                // Picking new photos is offered only when the shop setting contains "I"; a missing
                // setting counts as empty.
                if ((Preference.GetShop("franchisee_use_item_edit") ?? "").Contains("I"))
                {
                    pb_Thumbnail.Cursor = Cursors.Hand;
                    pb_Thumbnail.Click += pb_Thumbnail_Click;
                }
            }

            // Runs after _data is set, since SetInfo reads it.
            SetInfo();
            SetThumbnail(item.thumbnail);
        }

        private void SetInfo()
        {
            lb_Info.Text = string.Format("{0} · {1}", _data.supplier_code,
                _data.is_optional ? "기간 무제한" : string.Format("판매종료 {0:yyyy-MM-dd HH:mm}", EndAt));
        }

        private void SetThumbnail(string url)
        {
            // Null or empty falls back to the default image; "https:" is rewritten to "http:"
            // before the asynchronous load.
            pb_Thumbnail.LoadAsync(string.IsNullOrEmpty(url) ? Common.DEFAULT_IMAGE_PATH : url.Replace("https:", "http:"));
        }

        /// <summary>
        /// 담은상품 한 행. 열 이름은 Store_Regist_CartList가 읽는 그대로다.
        /// </summary>
        private Dictionary<string, object> CartRow()
        {
            // Snapshot of the row's current values: quantity and sell_end_at come from Quantity
            // and EndAt, so cart rows store what the controls show.
            return new Dictionary<string, object>()
            {
                {"id", _data.id},
                {"name", _data.name},
                {"quantity", Quantity},
                {"price", _data.price},
                {"original_price", _data.original_price},
                {"thumbnail", _data.thumbnail},
                {"thumbnail_path", _data.thumbnail_path},
                {"sell_end_at", EndAt},
                {"min_sell_limit", _data.min_sell_limit},
                {"max_sell_limit", _data.max_sell_limit},
                {"supplier_code", _data.supplier_code},
                {"is_adult", _data.is_adult},
                {"is_tax", _data.is_tax},
                {"is_optional", _data.is_optional},
                {"tag", _data.tag},
                {"plucode", _pluCode},
            };
        }

        /// <summary>
        /// 상품을 확인한 뒤 담은상품에 넣는다.
        /// </summary>
        public void AddCart()
        {
            // The item is checked on the server first; only an S0000 result saves it. The row is
            // then disabled, so the same row cannot add it again.
            string res = HttpService.doHttpGetRequest(Common.API_STORE_STOREITEMS_CHECK.Replace("{id}", ItemId.ToString()));
            if (Util.ResponseValidation(this, res) == "S0000")
            {
                Preference.SetCart(CartRow());
                Enabled = false;
                FunctionTotalCountEvent();
            }
        }

        private void btn_Cart_Click(object sender, EventArgs e)
        {
            AddCart();
        }

        private void Cart_Changed(object sender, EventArgs e)
        {
            // The entry under the old key is removed before the new row is written, then
            // _cartEndAt moves to the new end time so the next edit or removal targets it.
            Preference.RemoveCart(ItemId.ToString(), _cartEndAt);
            Preference.SetCart(CartRow());
            _cartEndAt = EndAt;
            SetInfo();
            FunctionTotalCountEvent();
        }

        private void btn_Remove_Click(object sender, EventArgs e)
        {
            // Removes by the stored key, drops the row from the form, then lets the parent
            // recount.
            Preference.RemoveCart(ItemId.ToString(), _cartEndAt);
            Dispose();
            FunctionTotalCountEvent();
        }

        private void pb_Thumbnail_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Title = @"Open Image";
                openFileDialog.Filter = @"Image Files (*.bmp;*.jpg;*.jpeg,*.png)|*.BMP;*.JPG;*.JPEG;*.PNG;*.bmp;*.jpg;*.jpeg;*.png";
                openFileDialog.Multiselect = true;

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // More than five files are rejected with a message and nothing already chosen
                    // changes.
                    if (openFileDialog.FileNames.Length > 5)
                    {
                        MetroMessageBox.Show(this.TopLevelControl, "사진은 최대 5개까지만 등록할 수 있습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // 첫 사진이 대표사진이 되고 나머지는 추가 사진으로 올라간다.
                    _thumbnailFile = openFileDialog.FileNames[0];
                    // A new pick replaces earlier extras instead of adding to them. With three
                    // files, the first becomes Thumbnail and two go to ImageList.
                    _images.Clear();
                    _images.AddRange(openFileDialog.FileNames.Skip(1));
                    SetThumbnail(_thumbnailFile);
                }
            }
        }

        private void btn_Qty_Click(object sender, EventArgs e)
        {
            itemStoreQty.Visible = !itemStoreQty.Visible;
        }

        private void itemStoreQty_Success(object sender, EventArgs e)
        {
            FunctionRefreshedEvent();
        }

        /// <summary>
        /// 직접등록 매장('N')은 단계별 수정 화면으로, 그 밖의 매장은 간편 수정 팝업으로 수정한다.
        /// </summary>
        private void btn_Modify_Click(object sender, EventArgs e)
        {
            // Shops whose menu setting contains "N" get a five-step menu under the button; it is
            // filled only on the first click.
            if (Preference.GetShop("franchisee_use_menu").Contains("N"))
            {
                if (cms_Step.Items.Count == 0)
                    foreach (string title in new[] { "상품 기본 정보", "판매 설정", "상품 상세 정보", "상품 옵션 설정", "추가 상품 설정" })
                        cms_Step.Items.Add(title);
                cms_Step.Show(btn_Modify, 0, btn_Modify.Height);
                return;
            }

            // Other shops use the modify popup, and the list reloads only when it closes with OK.
            using (ModifyStoreItem popup = new ModifyStoreItem() { Id = ItemId })
            {
                if (popup.ShowDialog(TopLevelControl) == DialogResult.OK)
                    FunctionRefreshedEvent();
            }
        }

        /// <summary>
        /// The index is cast straight to STEP, so adding or reordering titles above would change
        /// which step opens.
        /// </summary>
        private void cms_Step_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // 메뉴 순서가 STEP 순서(S1~S5)와 같다.
            FunctionModifiedEvent((Store_Regist_Direct.STEP)cms_Step.Items.IndexOf(e.ClickedItem));
        }
    }
}
