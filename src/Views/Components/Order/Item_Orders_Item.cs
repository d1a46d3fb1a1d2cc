using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZalreVex.Utils;
using ZalreVex.Views.Popups;

namespace ZalreVex.Views.Components.Order
{
    /// <summary>
    /// 주문 상품 한 줄 (상품명, 수량, 옵션, 추가 선택, 금액). 대기 목록에서는 사유를 골라 거절할 수 있음
    /// </summary>
    public partial class Item_Orders_Item : UserControl
    {
        /// <summary>주문 상품 id</summary>
        public int Id { get; private set; }
        /// <summary>거절 수량: a decline covers the whole quantity.</summary>
        public int Qty { get; private set; }
        /// <summary>거절 사유 코드 (SHOP_REJECT_REASON); empty confirms the item.</summary>
        public string RejectCode { get; private set; }

        public Item_Orders_Item(Contents.StoreV2.Orders.OrderItem item, Menu.Orders.OrderStatus status)
        {
            InitializeComponent();

            Id = item.id;
            Qty = item.total_qty;

            lb_Name.Text = item.item.name;
            lb_Qty.Text = string.Format("{0}개", item.total_qty);
            lb_Price.Text = string.Format("{0:#,0}원", item.price);
            btn_Reject.Visible = status == Menu.Orders.OrderStatus.STANDBY;
            // 거절된 상품은 대기 목록에서 거절할 때처럼 상품명을 빨갛게
            if (item.status == "420")
                lb_Name.ForeColor = Color.FromArgb(255, 64, 64);

            // 옵션, 추가 선택, 완료일시 (accepted items on the done tab)
            var lines = new List<string>();
            if (item.option != null)
                lines.AddRange(item.option.Select(x => string.Format("{0}   {1:#,0}원", string.Join(" / ", x.display_name.Select(d => $"{d.group_title} : {d.name}")), x.price)));
            if (item.option_extra != null)
                lines.AddRange(item.option_extra.Select(x => string.Format("+ {0}   {1}개   {2:#,0}원", x.display_name.name, x.qty, x.price)));
            if (status == Menu.Orders.OrderStatus.COMPLETE && item.status == "410")
                lines.Add(string.Format("완료일시 {0:M'.'dd (ddd) HH:mm}", item.updated_at));

            lb_Options.Text = string.Join("\r\n", lines);
            Height = lines.Count > 0 ? lb_Options.Bottom + 8 : lb_Options.Top + 4;
        }

        /// <summary>
        /// 거절/거절취소: picks a reason in RejectReason, or clears it again.
        /// </summary>
        private void btn_Reject_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(RejectCode))
            {
                using (RejectReason rejectReason = new RejectReason())
                {
                    if (rejectReason.ShowDialog(TopLevelControl) != DialogResult.OK)
                        return;
                    RejectCode = rejectReason.Tag.ToString();
                }
            }
            else
            {
                RejectCode = null;
            }

            bool rejected = !string.IsNullOrEmpty(RejectCode);
            btn_Reject.Text = rejected ? "거절취소" : "거절";
            lb_Name.ForeColor = rejected ? Color.FromArgb(255, 64, 64) : Color.FromArgb(41, 41, 41);
        }

        /// <summary>
        /// Takes the card's width at once; DoubleBufferFlowLayoutPanel stretches it only on later
        /// resizes.
        /// </summary>
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (Parent != null)
                Width = Parent.ClientSize.Width - Margin.Horizontal;
        }

        protected override void WndProc(ref Message m)
        {
            // WM_NCHITTEST answered with HTTRANSPARENT: drags reach the list for scrolling; the
            // button keeps its clicks.
            if (m.Msg == WindowHelper.WM_NCHITTEST)
            {
                m.Result = (IntPtr)WindowHelper.HTTRANSPARENT;
                return;
            }
            base.WndProc(ref m);
        }
    }
}
