/*
 * Renders one order's delivery progress card. The caller sets Status, then assigns DeliveryInfo,
 * whose setter picks the case for that status, highlights the matching step label in red and fills
 * the message labels. For the waiting and en-route states it also starts a ten-second timer that
 * recomputes the minutes left. The setter then resizes the control to fit the table. The
 * re-request button is shown only for the cancelled-delivery and unknown states and raises
 * ReRequest to the host, while mouse hit tests on the card's own surface fall through to whatever
 * lies beneath.
 */
using ZalreVex.Contents;
using static ZalreVex.Contents.StoreV2.Orders;
using ZalreVex.Utils;
using ZalreVex.Views.Components.Public;
using MetroFramework.Controls;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalreVex.Views.Components.Order
{
    public partial class Delivery_Status : UserControl
    {
        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread and may set labels directly; the
        /// constructor ties its disposal to the control's.
        /// </summary>
        private Timer timer;
        public event EventHandler ReRequest;

        /// <summary>
        /// Raises ReRequest with this control as sender; with no subscribers the null check makes a
        /// click do nothing.
        /// </summary>
        private void FunctionReRequestEvent()
        {
            if (ReRequest != null)
            {
                ReRequest(this, new EventArgs());
            }
        }

        public Delivery_Status()
        {
            InitializeComponent();

            timer = new Timer();
            // Ten seconds between countdown refreshes.
            timer.Interval = 10000;
            // The card goes when the order list reloads: its countdown must stop with it.
            Disposed += (sender, e) => timer.Dispose();
        }

        /// <summary>
        /// Raw status code, cast to ORDER_STATUS by the DeliveryInfo setter; it must be assigned
        /// before DeliveryInfo, because the setter reads it only at the moment of assignment.
        /// </summary>
        public int Status { get; set; }
        public DeliveryStatus DeliveryInfo
        {
            set {
                switch ((ORDER_STATUS)Status)
                {
                    // 배차요청
                    case ORDER_STATUS.ORDER_SHIPPING_310:
                        lb_Request.ForeColor = Color.Red;
                        lb_Message1.Text = "배달기사 요청중";
                        lb_Message2.Text = "- 배차가 완료되면, 다시 알려드리겠습니다.";
                        // Minutes left come from the time span, truncated by the int cast:
                        // expected 17:35 with the clock at 17:02:30 gives 32.5, shown as 32. A
                        // null expected time makes the span null and leaves the number blank, and
                        // a past time shows zero or a negative count.
                        lb_PickupAt.Text = string.Format("예상 픽업 시간 {0:HH:mm} ({1}분 남음)", value.pickup_expected_at, (int?)(value.pickup_expected_at - DateTime.Now)?.TotalMinutes);

                        // The handler captures this value, so every refresh counts down to the
                        // same expected time against the current clock.
                        timer.Tick += (sender, e) =>
                        {
                            lb_PickupAt.Text = string.Format("예상 픽업 시간  {0:HH:mm} ({1}분 남음)", value.pickup_expected_at, (int?)(value.pickup_expected_at - DateTime.Now)?.TotalMinutes);
                        };
                        timer.Start();

                        // Row 3 holds lb_Message3; a zero absolute height collapses that row while
                        // the label stays in the table.
                        tlp_DeliveryStatus.RowStyles[3].SizeType = SizeType.Absolute;
                        tlp_DeliveryStatus.RowStyles[3].Height = 0;
                        break;

                    // 배차완료
                    case ORDER_STATUS.ORDER_SHIPPING_331:
                        lb_Allocated.ForeColor = Color.Red;
                        lb_Message1.Text = "배차완료";
                        lb_Message2.Text = "-   배달기사 " + value.contact;
                        lb_PickupAt.Text = string.Format("예상 픽업 시간 {0:HH:mm} ({1}분 남음)", value.pickup_expected_at, (int?)(value.pickup_expected_at - DateTime.Now)?.TotalMinutes);

                        timer.Tick += (sender, e) =>
                        {
                            lb_PickupAt.Text = string.Format("예상 픽업 시간  {0:HH:mm} ({1}분 남음)", value.pickup_expected_at, (int?)(value.pickup_expected_at - DateTime.Now)?.TotalMinutes);
                        };
                        timer.Start();

                        tlp_DeliveryStatus.RowStyles[3].SizeType = SizeType.Absolute;
                        tlp_DeliveryStatus.RowStyles[3].Height = 0;
                        break;

                    // 픽업완료
                    case ORDER_STATUS.ORDER_SHIPPING_340:
                        lb_PickupFinished.ForeColor = Color.Red;
                        lb_Message1.Text = "배달시작";
                        lb_Message2.Text = "-   배달기사 " + value.contact;
                        // After pickup the countdown targets drop_expected_at, and row 3's message
                        // stays visible.
                        lb_PickupAt.Text = string.Format("예상 배달 시간 {0:HH:mm} ({1}분 남음)", value.drop_expected_at, (int?)(value.drop_expected_at - DateTime.Now)?.TotalMinutes);

                        timer.Tick += (sender, e) =>
                        {
                            lb_PickupAt.Text = string.Format("예상 배달 시간  {0:HH:mm} ({1}분 남음)", value.drop_expected_at, (int?)(value.drop_expected_at - DateTime.Now)?.TotalMinutes);
                        };
                        timer.Start();
                        break;

                    // 배달완료
                    case ORDER_STATUS.ORDER_SHIPPING_350:
                    case ORDER_STATUS.ORDER_SHIPPING_360:
                        lb_Finished.ForeColor = Color.Red;
                        lb_Message1.Text = "배달완료";
                        lb_Message2.Text = "-   배달기사 " + value.contact;
                        // The finish time uses its default formatting rather than HH:mm, and no
                        // timer is started because nothing counts down.
                        lb_PickupAt.Text = string.Format("배달 완료 시간  {0}", value.drop_finished_at);

                        tlp_DeliveryStatus.RowStyles[3].SizeType = SizeType.Absolute;
                        tlp_DeliveryStatus.RowStyles[3].Height = 0;
                        break;

                    // 배달취소
                    case ORDER_STATUS.ORDER_SHIPPING_311:
                        lb_Message1.ForeColor = Color.Red;
                        lb_Message1.Text = "배달 접수 취소";
                        lb_Message2.Text = "- 사유: " + value.reason;
                        lb_PickupAt.Text = "배달 재요청 또는 샘플마켓 고객센터로 연락주세요.";
                        btn_ReRequest.Visible = true;

                        // Row 0 holds the step labels and is hidden here along with row 3, leaving
                        // only the cancellation headline, reason and hint.
                        tlp_DeliveryStatus.RowStyles[0].SizeType = SizeType.Absolute;
                        tlp_DeliveryStatus.RowStyles[0].Height = 0;
                        tlp_DeliveryStatus.RowStyles[3].SizeType = SizeType.Absolute;
                        tlp_DeliveryStatus.RowStyles[3].Height = 0;
                        break;

                    // 주문취소
                    case ORDER_STATUS.ORDER_SHIPPING_301:
                        lb_Message1.ForeColor = Color.Red;
                        lb_Message1.Text = "주문취소";
                        lb_Message2.Visible = false;
                        lb_Message3.Visible = false;
                        lb_PickupAt.Visible = false;
                        break;

                    default:
                        lb_Message1.ForeColor = Color.Red;
                        // Any status without its own case shows its raw number as the headline.
                        lb_Message1.Text = Status.ToString();
                        lb_Message2.Visible = false;
                        lb_Message3.Visible = false;
                        lb_PickupAt.Visible = false;
                        btn_ReRequest.Visible = true;
                        break;
                }
                // Height and divider position follow the table's height: the line sits 10 pixels
                // below the table and the control ends 10 pixels below the line.
                this.Height = tlp_DeliveryStatus.Height + 20;
                lb_Line.Location = new Point(lb_Line.Location.X, tlp_DeliveryStatus.Height + 10);
            }
        }

        protected override void WndProc(ref Message m)
        {
            // HTTRANSPARENT makes Windows send the mouse to the window under this one; child
            // controls such as the button have their own windows and still take clicks.
            if (m.Msg == WindowHelper.WM_NCHITTEST)
            {
                m.Result = (IntPtr)WindowHelper.HTTRANSPARENT;
            }
            else
            {
                base.WndProc(ref m);
            }
        }

        private void btn_ReRequest_Click(object sender, EventArgs e)
        {
            FunctionReRequestEvent();
        }
    }
}
