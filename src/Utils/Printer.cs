/*
 * Prints receipts on an ESC/POS printer connected to a serial port. The constructor opens a
 * SerialPrinter and an EPSON command emitter. The print methods collect command byte blocks from
 * the emitter, write them in one call, then add the configured number of blank lines and a partial
 * cut. Receipt lays out an order: a header, the order number with its pickup type, customer
 * comments, item rows aligned with tab stops, totals, and shop details read from Preference. Long
 * menu names are wrapped over several lines using MeasureStringWidth, which measures rendered text
 * width with GDI. Dispose releases the serial printer.
 */
using ESCPOS_NET35;
using ESCPOS_NET35.Emitters;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace ZalreVex.Utils
{
    public class Printer : IDisposable
    {
        /// <summary>
        /// The port-level printer that every Write goes to; Dispose releases it.
        /// </summary>
        private BasePrinter printer;
        /// <summary>
        /// Only produces command bytes; nothing reaches the device until those bytes are passed to
        /// printer.Write.
        /// </summary>
        private ICommandEmitter e;
        /// <summary>
        /// Number of blank lines printed after the content and before the cut.
        /// </summary>
        private int lineFeed;
        /// <summary>
        /// Keeps StatusChanged subscribed only once, even if Setup runs more than once.
        /// </summary>
        private bool _hasEnabledStatusMonitoring;

        /// <summary>
        /// baudRate must parse as an int, or int.Parse throws. A blank lineFeed becomes 0, while
        /// other non-numeric text throws. A negative value means the feed loops run zero times.
        /// </summary>
        public Printer(string portName, string baudRate, string lineFeed)
        {
            this.printer = new SerialPrinter(portName, int.Parse(baudRate));
            this.e = new EPSON();
            this.lineFeed = int.Parse(string.IsNullOrWhiteSpace(lineFeed) ? "0" : lineFeed);
        }

        private void StatusChanged(object sender, EventArgs ps)
        {
            // The cast throws InvalidCastException if the event arguments are of any other type.
            // The status is only written to the console.
            PrinterStatusEventArgs status = (PrinterStatusEventArgs)ps;
            Console.WriteLine(string.Format("Printer Online Status: {0}", status.IsCoverOpen));

            Console.WriteLine(JsonConvert.SerializeObject(status));
        }

        /// <summary>
        /// Sends Initialize before Enable on every call. The status handler is attached only on the
        /// first call, and automatic status back is requested only when the flag is set.
        /// </summary>
        private void Setup(bool enableStatusBackMonitoring)
        {
            if (this.printer != null)
            {
                if (!this._hasEnabledStatusMonitoring)
                {
                    this.printer.StatusChanged += StatusChanged;
                    this._hasEnabledStatusMonitoring = true;
                }
                this.printer?.Write(this.e.Initialize());
                this.printer?.Write(this.e.Enable());
                if (enableStatusBackMonitoring)
                {
                    this.printer.Write(this.e.EnableAutomaticStatusBack());
                }
            }
        }

        public void TestReceipt()
        {
            printer.Write(TestData());

            for (int i = 0; i < this.lineFeed; ++i)
            {
                printer.Write(this.e.PrintLine());
            }

            printer.Write(this.e.PartialCut());
        }

        /// <summary>
        /// A fixed sample laid out like the receipt header; TestReceipt writes the whole array in
        /// one call.
        /// </summary>
        private byte[][] TestData()
        {
            var byteList = new byte[][]
            {
                e.LeftAlign(),
                e.SetStyles(PrintStyle.DoubleHeight | PrintStyle.DoubleWidth | PrintStyle.Bold),
                e.PrintLine("라스트오더"),
                e.RightAlign(),
                e.SetStyles(PrintStyle.None),
                e.PrintLine($"[고객용]"),
                e.CenterAlign(),
                e.SetStyles(PrintStyle.DoubleHeight | PrintStyle.DoubleWidth | PrintStyle.Bold),
                e.PrintLine("TEST")
            };

            return byteList;
        }

        public void Receipt(Contents.StoreV2.Orders.Datum order)
        {
            List<byte[]> byteList = new List<byte[]>();
            byteList.Add(e.LeftAlign());
            byteList.Add(e.SetStyles(PrintStyle.DoubleHeight | PrintStyle.DoubleWidth | PrintStyle.Bold));
            byteList.Add(e.PrintLine("라스트오더"));
            byteList.Add(e.RightAlign());
            byteList.Add(e.SetStyles(PrintStyle.None));
            byteList.Add(e.PrintLine($"[고객용]"));

            // Maps the order's pickup code to the label printed in the header. Any code not in
            // this table makes the lookup on the next line throw KeyNotFoundException.
            Dictionary<string, string> pickupType = new Dictionary<string, string>
            {
                { "P", "방문포장" },
                { "E", "매장식사" },
                { "D", "배달" },
                { "S", "배송" }
            };

            byteList.Add(e.CenterAlign());
            byteList.Add(e.SetStyles(PrintStyle.DoubleHeight | PrintStyle.DoubleWidth | PrintStyle.Bold));
            // Substring(12) drops the first 12 characters of the order number, so a 16-character
            // number prints its last 4 after the franchisee code. A number of 12 characters or
            // fewer throws.
            byteList.Add(e.PrintLine($"{Preference.GetShop("franchisee_code")}{order.order_number.Substring(12)} - {pickupType[order.pickup_type]}"));

            byteList.Add(e.SetStyles(PrintStyle.DoubleWidth | PrintStyle.Bold));

            StringBuilder comment = new StringBuilder();
            // Only the first order group is used, so order_group must be non-empty here and in the
            // item and delivery lines below. A null comment appends nothing.
            comment.Append(order.order_group.FirstOrDefault().comment);
            // ", " is inserted only when there is both a comment and at least one extra. A comment
            // "A" with extras ["B","C"] gives "A, B, C", and with no comment it gives "B, C".
            if (comment.Length > 0)
            {
                if (order.order_group.FirstOrDefault().comment_extra_list?.Count > 0)
                {
                    comment.Append(", ");
                }
            }
            if (order.order_group.FirstOrDefault().comment_extra_list?.Count > 0)
            {
                comment.Append(string.Join(", ", order.order_group.FirstOrDefault().comment_extra_list.ToArray()));
            }
            if (comment.Length > 0)
            {
                byteList.Add(e.PrintLine(comment.ToString()));
            }

            byteList.Add(e.LeftAlign());
            byteList.Add(e.SetStyles(PrintStyle.None));
            // Tab stops for the quantity and amount column headings; item rows below shift the
            // first stop to 31.
            byteList.Add(e.SetHorizontalTabPositions(new int[] { 29, 35 }));
            byteList.Add(e.PrintLine());
            byteList.Add(e.PrintLine($"------------------------------------------"));
            byteList.Add(e.PrintLine($"메뉴 \t수량 \t금액"));
            byteList.Add(e.PrintLine($"------------------------------------------"));
            byteList.Add(e.LeftAlign());
            byteList.Add(e.SetHorizontalTabPositions(new int[] { 31, 35 }));

            foreach (var item in order.order_group.FirstOrDefault().items)
            {
                byteList.Add(e.SetStyles(PrintStyle.DoubleWidth));
                bool moneyPrint = true;
                string menuName = item.item.name;
                // The do-while prints at least one line, even for an empty name.
                // MeasureStringWidth gives how many characters fit, and that chunk is printed. The
                // quantity and price appear only on the first chunk, while later chunks print
                // empty cells but still show the unit text. A 20-character name cut at 17 prints
                // 17 characters with quantity and price, then 3 characters alone.
                do
                {
                    int menuWidth = MeasureStringWidth(menuName);
                    byteList.Add(e.PrintLine($"{menuName.Substring(0, menuWidth)} \t{(moneyPrint ? item.total_qty.ToString() : null)}개 \t{(moneyPrint ? item.price.ToString("#,0") : null)}"));
                    menuName = menuName.Substring(menuWidth);
                    if (moneyPrint) moneyPrint = false;
                } while (!string.IsNullOrEmpty(menuName));

                if (item.option?.Count > 0)
                {
                    // Only the first option entry is printed: its display_name parts are joined as
                    // "group : name" with " / ", followed by that entry's price.
                    string options = string.Join(" / ", item.option.FirstOrDefault().display_name.Select(x => string.Format("{0} : {1}", x.group_title, x.name)).ToArray());
                    byteList.Add(e.SetStyles(PrintStyle.None));
                    byteList.Add(e.PrintLine($"{options}\t\t{item.option.FirstOrDefault().price:#,0}"));
                }

                if (item.option_extra?.Count > 0)
                {
                    byteList.Add(e.SetStyles(PrintStyle.None));
                    foreach (var extra in item.option_extra)
                    {
                        // Each extra option goes on its own line with its quantity and price in
                        // the two tab columns.
                        byteList.Add(e.PrintLine($"+ {extra.display_name.name}\t{extra.qty}\t{extra.price:#,0}"));
                    }
                }
                byteList.Add(e.PrintLine());
            }

            byteList.Add(e.SetStyles(PrintStyle.None));
            // A single tab stop at column 35 right-aligns the amounts in the totals block.
            byteList.Add(e.SetHorizontalTabPositions(new int[] { 35 }));
            byteList.Add(e.PrintLine($"------------------------------------------"));
            byteList.Add(e.PrintLine($"주문상품금액\t{order.order_amount:#,0}"));
            byteList.Add(e.PrintLine($"쿠폰,총할인금액\t{order.pay_discount_amount:#,0}"));
            byteList.Add(e.PrintLine($"라오포인트사용\t{order.pay_point_amount:#,0}"));
            byteList.Add(e.PrintLine($"배달비\t{order.order_group.FirstOrDefault().total_delivery:#,0}"));
            byteList.Add(e.PrintLine($"------------------------------------------"));
            byteList.Add(e.SetStyles(PrintStyle.DoubleWidth));
            byteList.Add(e.PrintLine($"결제금액\t{order.pay_amount:#,0}"));
            byteList.Add(e.SetStyles(PrintStyle.None));
            byteList.Add(e.PrintLine($"------------------------------------------"));
            byteList.Add(e.PrintLine($"거래일시: {order.purchased_at}"));
            byteList.Add(e.PrintLine($"매장명: {Preference.GetShop("name")}"));
            byteList.Add(e.PrintLine($"원산지: {Preference.GetShop("place_origin")}"));

            for (int i = 0; i < this.lineFeed; ++i)
            {
                byteList.Add(e.PrintLine());
            }

            // The receipt body is written as one batch, and the cut follows in a separate write.
            printer.Write(byteList.ToArray());
            printer.Write(e.PartialCut());
        }

        /// <summary>
        /// Names of 15 characters or fewer are returned whole. For longer names, prefixes are
        /// measured from 15 characters upward in DotumChe 10pt, and the length of the first prefix
        /// whose width reaches 202 pixels is returned. If no prefix reaches 202, the result is 15,
        /// so a narrow 20-character name still splits as 15 + 5.
        /// </summary>
        private int MeasureStringWidth(string text)
        {
            // A new font is created and disposed on every call, which happens once per printed
            // chunk of a name.
            using (System.Drawing.Font font = new System.Drawing.Font("DotumChe", 10))
            {
                if (text.Length > 15)
                {
                    int textCount = 15;
                    for (int i = textCount; i < text.Length; ++i)
                    {
                        int textLength = System.Windows.Forms.TextRenderer.MeasureText(text.Substring(0, i), font).Width;
                        if (textLength >= 202)
                        {
                            textCount = i;
                            break;
                        }
                    }

                    return textCount;
                }
                else
                {
                    return text.Length;
                }
            }
        }

        /// <summary>
        /// Disposes only the serial printer; the emitter holds no resource that needs releasing
        /// here.
        /// </summary>
        public void Dispose()
        {
            if (this.printer != null)
            {
                this.printer.Dispose();
            }
        }
    }
}
