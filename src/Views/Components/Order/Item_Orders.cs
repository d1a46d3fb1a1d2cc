/*
 * Renders one order as a card and handles the actions taken on it. Setting Order fills the header
 * labels, adds title/content rows through AddOrderInfo, and, depending on Status, fills the item
 * list with Item_Orders_Item and Delivery_Status controls. Status must be assigned before Order,
 * because the Order setter reads it only once. The buttons send PUT or POST requests through
 * HttpService and check the result code with Util.ResponseValidation. On success the card disposes
 * itself and raises Refreshed so its owner can reload the list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using ZalreVex.Contents;
using static ZalreVex.Contents.StoreV2.Orders;
using ZalreVex.Utils;
using static ZalreVex.Views.Menu.Orders;
using ZalreVex.Views.Popups;
using log4net;
using MetroFramework;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ZalreVex.Views.Components.Order
{
    public partial class Item_Orders : UserControl
    {
        private readonly ILog log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Substituted for the "{id}" placeholder in the endpoint URLs used by the order-confirm
        /// and completion requests.
        /// </summary>
        private int _orderId;
        /// <summary>
        /// Read only inside the Order setter to choose which panels and items to show; changing it
        /// afterwards does not rebuild the card.
        /// </summary>
        private OrderStatus _status;
        private Datum _order;

        /// <summary>
        /// Raised after a successful server action, and only after this control has already been
        /// disposed.
        /// </summary>
        public event EventHandler Refreshed;
        private void FunctionRefreshEvent()
        {
            // Skips the call when nothing has subscribed, since invoking a null delegate would
            // throw.
            if (Refreshed != null)
            {
                Refreshed(this, new EventArgs());
            }
        }

        public int OrderId
        {
            get { return _orderId; }
            set { _orderId = value; }
        }
        public OrderStatus Status
        {
            get { return _status; }
            set { _status = value; }
        }
        public Datum Order
        {
            get { return _order; }
            set
            {
                // The order is stored before the UI is built, so the button handlers can read
                // Order even if building the card fails part way.
                _order = value;
                try
                {
                    // Substring(12) throws when order_number has fewer than 12 characters. The
                    // catch at the end of the setter then stops all later steps, leaving the card
                    // partly filled.
                    lb_OrderNumber.Text = $@"결제번호 {Preference.GetShop("franchisee_code")}{value.order_number.Substring(12)}   -";
                    // The quoted '.' is a literal dot and ddd uses the current culture's short day
                    // name; for example, 14 July 19:29 gives "7.14 (…) 19:29". A null purchased_at
                    // leaves the label text null.
                    lb_Purchased.Text = value.purchased_at?.ToString("주문일시 M'.'dd (ddd) HH:mm");

                    // Templates keyed by pickup_type: {0} receives the formatted pickup time and
                    // {1} the people count, and templates without those placeholders ignore them.
                    // An unknown key throws KeyNotFoundException, which the outer catch handles.
                    Dictionary<string, string> pickupType = new Dictionary<string, string>
                    {
                        {"P", "방문포장 / 방문예정 {0}"},
                        {"E", "매장식사 / {1}명 / 방문예정 {0}"},
                        {"D", "배달"},
                        {"S", "배송"}
                    };
                    lb_PickTime.Text = string.Format
                    (
                        pickupType[value.pickup_type], 
                        value.pickup_at?.ToString("M'.'dd(ddd) HH:mm"),
                        value.people
                    );

                    // The address row is added only for delivery orders, which are the "D" type.
                    if (value.pickup_type.Equals("D"))
                        AddOrderInfo("배달주소", value.order_info.address + " " + value.order_info.address_extra);

                    // A number of 12 or more characters gets dashes inserted after its 4th and 8th
                    // characters. For example, "050412345678" becomes "0504-12345678" and then
                    // "0504-1234-5678". Shorter numbers are shown as they are, and a null value is
                    // skipped by AddOrderInfo.
                    AddOrderInfo
                    (
                        "고객 연락처",
                        value.order_info?.safe_number?.Length >= 12
                            ? value.order_info.safe_number.Insert(4, "-").Insert(9, "-")
                            : value.order_info?.safe_number
                    );

                    // Joins the first order group's comment with its extra comments, adding the ",
                    // " separator only when both parts exist. For example, "A" with extras [B, C]
                    // gives "A, B, C". If there is no order group, a NullReferenceException is
                    // thrown and handled by the outer catch.
                    var comment = new StringBuilder();
                    comment.Append(value.order_group.FirstOrDefault().comment);
                    if (comment.Length > 0)
                        if (value.order_group.FirstOrDefault().comment_extra_list?.Count > 0)
                            comment.Append(", ");
                    if (value.order_group.FirstOrDefault().comment_extra_list?.Count > 0)
                        comment.Append(string.Join(", ", value.order_group.FirstOrDefault().comment_extra_list.ToArray()));
                    if (comment.Length > 0)
                        AddOrderInfo("가게 사장님께", comment.ToString());

                    if (value.pickup_type.Equals("D"))
                        AddOrderInfo("배달 기사님께", value.order_info.comment);

                    // The #,0 format groups thousands, so an amount of 12000 is shown as "12,000"
                    // followed by the currency suffix. Delivery orders also show the shop-paid
                    // delivery charge of the first group.
                    AddOrderInfo
                    (
                        "총 상품금액", 
                        value.pickup_type.Equals("D")
                            ? string.Format("{0:#,0원} / 가게 부담 배달비 {1:#,0원}", value.order_amount, value.order_group.FirstOrDefault().shop_delivery_charge)
                            : string.Format("{0:#,0원}", value.order_amount)
                    );

                    switch (Status)
                    {
                        case OrderStatus.STANDBY:
                            // The countdown labels are shown only when auto_approve_type is 1.
                            if (value.auto_approve_type == 1)
                            {
                                lb_ApproveMessage2.Visible = true;
                                lb_ApproveMessage3.Visible = true;

                                // Remaining time is the duration minus the time elapsed since
                                // purchase; a missing purchase time makes the elapsed time zero.
                                // For example, a duration of 300 s with purchase 70 s ago leaves
                                // 230 s and shows "03:50". Only the minute and second components
                                // are printed, so any whole hours do not appear.
                                TimeSpan time = TimeSpan.FromSeconds(value.auto_approve_duration ?? 0) - (DateTime.Now - (value.purchased_at ?? DateTime.Now));
                                if (time > TimeSpan.Zero)
                                {
                                    lb_ApproveMessage2.Text = string.Format("{0:D2}:{1:D2}", time.Minutes, time.Seconds);
                                    // Starts the one-second countdown that timer_Approve_Tick
                                    // carries on from this label text.
                                    timer_Approve.Enabled = true;
                                }
                                else
                                {
                                    lb_ApproveMessage2.Text = "00:00";
                                }
                            }
                            
                            // Suspending layout while adding children avoids a relayout after
                            // every Add; ResumeLayout then lays them out once.
                            pnl_ContentList.SuspendLayout();
                            foreach (var item in value.order_group.FirstOrDefault().items)
                            {
                                var ot = new Item_Orders_Item(item, Status);
                                pnl_ContentList.Controls.Add(ot);
                            }
                            pnl_ContentList.ResumeLayout();

                            // Adds the confirm button row, which is also counted in the height
                            // calculation at the end of the setter.
                            pnl_Standby.Visible = true;

                            break;

                        // Delivery orders that have a delivery status get a Delivery_Status
                        // control at the top of the list. Other orders show the completion panel
                        // instead. Only items whose status is "410" are listed.
                        case OrderStatus.RECEIPT:
                            pnl_ContentList.SuspendLayout();
                            if (value.pickup_type.Equals("D"))
                            {
                                if (!string.IsNullOrEmpty(value.order_group.FirstOrDefault().delivery_status?.status))
                                {
                                    Delivery_Status ds = new Delivery_Status
                                    {
                                        Status = Convert.ToInt32(value.order_group.FirstOrDefault().status),
                                        DeliveryInfo = value.order_group.FirstOrDefault().delivery_status
                                    };
                                    // Lets the delivery status control trigger a new rider request
                                    // through this card.
                                    ds.ReRequest += DeliveryStatus_ReRequest;
                                    pnl_ContentList.Controls.Add(ds);
                                }
                            }
                            else
                            {
                                pnl_Completed.Visible = true;
                            }
                            foreach (var item in value.order_group.FirstOrDefault().items)
                            {
                                if (item.status.Equals("410"))
                                {
                                    Item_Orders_Item ot = new Item_Orders_Item(item, Status);
                                    pnl_ContentList.Controls.Add(ot);
                                }
                            }
                            pnl_ContentList.ResumeLayout();

                            break;

                        // Every item is listed here. Before its control is built, each "410" item
                        // first takes the group's updated_at value.
                        case OrderStatus.COMPLETE:
                            pnl_ContentList.SuspendLayout();
                            if (value.pickup_type.Equals("D"))
                            {
                                if (!string.IsNullOrEmpty(value.order_group.FirstOrDefault().delivery_status?.status))
                                {
                                    Delivery_Status ds = new Delivery_Status
                                    {
                                        Status = Convert.ToInt32(value.order_group.FirstOrDefault().status),
                                        DeliveryInfo = value.order_group.FirstOrDefault().delivery_status
                                    };
                                    ds.ReRequest += DeliveryStatus_ReRequest;
                                    pnl_ContentList.Controls.Add(ds);
                                }
                            }
                            foreach (var item in value.order_group.FirstOrDefault().items)
                            {
                                if (item.status.Equals("410"))
                                {
                                    item.updated_at = value.order_group.FirstOrDefault().updated_at;
                                }
                                Item_Orders_Item ot = new Item_Orders_Item(item, Status);
                                pnl_ContentList.Controls.Add(ot);
                            }
                            pnl_ContentList.ResumeLayout();

                            break;
                    }

                    // The card does not size itself, so its height is summed from the header, the
                    // auto-sized item list, and whichever button panels are visible.
                    Height = panel1.Height + pnl_ContentList.Height + (pnl_Completed.Visible ? pnl_Completed.Height : 0) + (pnl_Standby.Visible ? pnl_Standby.Height : 0);
                }
                catch (Exception ex)
                {
                    // Any failure above is logged by stack trace only, and the card keeps whatever
                    // content was already added.
                    log.Error(ex.StackTrace);
                }
            }
        }

        public Item_Orders()
        {
            InitializeComponent();
        }



        /// <summary>
        /// Asks for confirmation, then sends a PUT with no body to the order endpoint. Either
        /// success code S0000 or S0002 removes the card and notifies the owner.
        /// </summary>
        private void btn_Completed_Click(object sender, EventArgs e)
        {
            if (MetroMessageBox.Show(TopLevelControl, "상품전달완료 처리를 하시겠습니까?", "알림", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.Yes)
            {
                var response = HttpService.doHttpPutRequestJson(Common.API_STORE_ORDERS_ID.Replace("{id}", OrderId.ToString()), null);
                var result = Util.ResponseValidation(sender, response);
                if (result == "S0000" || result == "S0002")
                {
                    Dispose();

                    FunctionRefreshEvent();
                }
            }
        }

        /// <summary>
        /// Runs every 1000 ms. Prefixing "00:" makes the "mm:ss" label parse as hh:mm:ss; for
        /// example, "03:50" is parsed as 3 min 50 s and shown next as "03:49". When the time
        /// reaches zero, the timer is switched off.
        /// </summary>
        private void timer_Approve_Tick(object sender, EventArgs e)
        {
            TimeSpan ts;
            if (TimeSpan.TryParse(lb_ApproveMessage2.Text.Insert(0, @"00:"), out ts))
            {
                if (ts > TimeSpan.Zero)
                {
                    ts = ts.Subtract(TimeSpan.FromSeconds(1));
                    lb_ApproveMessage2.Text = string.Format("{0:D2}:{1:D2}", ts.Minutes, ts.Seconds);
                }
                else
                {
                    timer_Approve.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Sends confirm as the IDs of items without a reject code, and decline as {id, qty,
        /// reason_code} objects for items that have one.
        /// </summary>
        private void btn_OrderConfirm_Click(object sender, EventArgs e)
        {
            JObject requestJson = new JObject();

            var orderItems = pnl_ContentList.Controls.OfType<Item_Orders_Item>();
            // These queries are lazy and run again each time they are enumerated: once by Count
            // and again when the JArray is built.
            IEnumerable<int> confirmedOrderItemIds = orderItems.Where(x => string.IsNullOrEmpty(x.RejectCode)).Select(x => x.Id);

            requestJson["confirm"] = new JArray(confirmedOrderItemIds);
            IEnumerable<JObject> declinedOrderItems = orderItems.Where(x => !string.IsNullOrEmpty(x.RejectCode)).Select(x => JObject.FromObject(new
            {
                id = x.Id,
                qty = x.Qty,
                reason_code = x.RejectCode
            }));

            requestJson["decline"] = new JArray(declinedOrderItems);

            // A delivery order with at least one confirmed item needs a pickup time, which is read
            // from the dialog's Tag as an integer. Closing the dialog without OK cancels the whole
            // action. All other orders use a plain yes/no prompt.
            if (Order.pickup_type.Equals("D") && confirmedOrderItemIds.Count() > 0)
            {
                using (DeliveryPickup deliveryPickup = new DeliveryPickup())
                {
                    // Centres the dialog over the top-level window.
                    deliveryPickup.Location = new Point(TopLevelControl.Location.X + TopLevelControl.Width / 2 - deliveryPickup.Width / 2,
                        TopLevelControl.Location.Y + TopLevelControl.Height / 2 - deliveryPickup.Height / 2);

                    if (deliveryPickup.ShowDialog() == DialogResult.OK)
                        requestJson["pickup_expected_time"] = Convert.ToInt32(deliveryPickup.Tag);
                    else
                        return;
                }
            }
            else
            {
                if (MetroMessageBox.Show(TopLevelControl, "주문을 처리 하시겠습니까?", "알림", MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == DialogResult.No)
                    return;
            }

            // Shows the wait cursor and splash screen; the finally block restores both even if the
            // request throws.
            Cursor.Current = Cursors.WaitCursor;
            Progress.ShowSplashScreen(TopLevelControl);
            try
            {
                var response = HttpService.doHttpPutRequestJson(Common.API_STORE_ORDERS_ITEMS.Replace("{id}", OrderId.ToString()), requestJson);
                var result = Util.ResponseValidation(sender, response);
                if (result == "S0000" || result == "S0002")
                {
                    // When the response carries a delivery message, is_success chooses between the
                    // dispatch-requested text and the refusal text with its reason.
                    if ((JObject.Parse(response)["data"]["delivery"] as JObject)?["message"] != null)
                    {
                        string msg = Convert.ToBoolean(JObject.Parse(response)["data"]["delivery"]["is_success"])
                            ? "라이더 배차 요청이 완료되었습니다.\r\n '접수'화면에서 배차 결과 확인이 가능합니다."
                            : $"아래의 사유로 배달이 거절 되었습니다.\r\n거절사유: {JObject.Parse(response)["data"]["delivery"]["message"]}\r\n\r\n'접수'화면에서 내용 확인 후 재요청 또는 마켓링크 고객센터로 연락주세요.";

                        MetroMessageBox.Show(TopLevelControl, msg, "알림", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }

                    // Disposing happens before Refreshed is raised, so handlers see a control that
                    // is already disposed.
                    Dispose();

                    FunctionRefreshEvent();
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

        protected override void WndProc(ref Message m)
        {
            // Answering the hit test as transparent passes mouse input on the card's own surface
            // to the window beneath it. Child controls still get their own messages.
            if (m.Msg == WindowHelper.WM_NCHITTEST)
            {
                m.Result = (IntPtr)WindowHelper.HTTRANSPARENT;
                return;
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// Posts the first order group's id and a newly chosen pickup time to request a rider
        /// again. Only S0000 shows the completion message.
        /// </summary>
        private void DeliveryStatus_ReRequest(object sender, EventArgs e)
        {
            using (DeliveryPickup deliveryPickup = new DeliveryPickup())
            {
                deliveryPickup.Location = new Point(TopLevelControl.Location.X + TopLevelControl.Width / 2 - deliveryPickup.Width / 2,
                    TopLevelControl.Location.Y + TopLevelControl.Height / 2 - deliveryPickup.Height / 2);

                if (deliveryPickup.ShowDialog() == DialogResult.OK)
                {
                    var response = HttpService.doHttpPostRequestJson(Common.API_STORE_DELIVERY, new JObject
                    {
                        {"order_shipping", Order.order_group.FirstOrDefault().id},
                        {"pickup_expected_time", Convert.ToInt32(deliveryPickup.Tag)}
                    });
                    if (Util.ResponseValidation(sender, response) == "S0000")
                    {
                        MetroMessageBox.Show(TopLevelControl, "재요청 완료되었습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }

        private void btn_Receipt_Click(object sender, EventArgs e)
        {
            // Stops early with a message when no printer is configured, or when none is marked in
            // use.
            DataTable dt = Preference.GetPrinter(null);
            if (dt.Rows.Count == 0)
            {
                MetroMessageBox.Show(TopLevelControl, "연결된 프린터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (dt.Select("is_use = 'True'").Count() == 0)
            {
                MetroMessageBox.Show(TopLevelControl, "사용중인 프린터가 없습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Each in-use printer prints number_of_print copies. A failure on one printer is
            // logged and shown, and the loop then moves on to the next printer.
            foreach (DataRow dr in dt.Select("is_use = 'True'"))
            {
                try
                {
                    using (var printer = new Printer(dr["port"].ToString(), dr["baudrate"].ToString(), dr["line_feed"].ToString()))
                    {
                        for (int i = 0; i < Convert.ToInt32(dr["number_of_print"]); i++)
                            printer.Receipt(Order);
                    }
                }
                catch (Exception exception)
                {
                    log.Error(exception.Message);
                    MetroMessageBox.Show(TopLevelControl, exception.Message, "알림", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        private void AddOrderInfo(string title, string content)
        {
            // Empty or null content adds nothing, so optional fields need no checks by the caller.
            if (!string.IsNullOrEmpty(content))
            {
                // Adds a new auto-sized last row. The designer starts with one row that holds the
                // pickup label, so the first call writes to row index 1. The title goes in column
                // 0 and the content in column 1.
                tlp_OrderInfo.RowCount++;
                tlp_OrderInfo.RowStyles.Add(new RowStyle(SizeType.AutoSize));

                tlp_OrderInfo.Controls.Add(
                    new Views.Components.Public.TransParentLabel
                    {
                        Text = title,
                        AutoSize = true,
                        BackColor = Color.Transparent,
                        Font = new Font("SpoqaHanSans-Regular", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129))),
                        ForeColor = Color.FromArgb(148, 148, 148),
                        Margin = new Padding(0, 0, 0, 3),
                        Height = 25
                    }, 0, tlp_OrderInfo.RowCount - 1);

                tlp_OrderInfo.Controls.Add(
                    new Views.Components.Public.TransParentLabel
                    {
                        Text = content,
                        AutoSize = true,
                        BackColor = Color.Transparent,
                        Font = new Font("SpoqaHanSans-Regular", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129))),
                        ForeColor = Color.FromArgb(41, 41, 41),
                        Margin = new Padding(0, 0, 0, 3),
                        Height = 25
                    }, 1, tlp_OrderInfo.RowCount - 1);
            }
        }
    }
}
