/*
 * Field-only types that the store orders reply is read into. Orders is one page (count, page,
 * has_next) of Datum orders. Each order carries delivery details in OrderInfo and one or more
 * OrderGroup entries, and each group carries its own DeliveryStatus and OrderItem lines with item
 * name and options. Orders_Summary holds only the three tab counts, and nothing here runs logic.
 */
using System;
using System.Collections.Generic;

namespace ZalreVex.Contents.StoreV2
{
    /// <summary>
    /// GET API_STORE_ORDERS reply: one page of orders for a tab.
    /// </summary>
    public class Orders
    {
        public int count;
        /// <summary>
        /// True when more orders follow this page.
        /// </summary>
        public bool has_next;
        public int page;
        public List<Datum> data;

        public class Datum
        {
            public int id;
            public string order_number;
            /// <summary>
            /// Nullable, like the other times here, so a missing or null time stays null instead of
            /// becoming DateTime.MinValue.
            /// </summary>
            public DateTime? purchased_at;
            /// <summary>P 방문포장, E 매장식사, D 배달, S 배송</summary>
            public string pickup_type;
            public DateTime? pickup_at;
            public int? people;
            public int? auto_approve_type;
            /// <summary>Seconds after purchased_at.</summary>
            public int? auto_approve_duration;
            public int order_amount;
            public int pay_discount_amount;
            public int pay_point_amount;
            public int pay_amount;
            public OrderInfo order_info;
            /// <summary>
            /// An order can hold several groups, each with its own status, charges and items.
            /// </summary>
            public List<OrderGroup> order_group;
        }

        public class OrderInfo
        {
            public string address;
            public string address_extra;
            public string safe_number;
            public string comment;
        }

        public class OrderGroup
        {
            public int id;
            /// <summary>A shipping code (ORDER_STATUS value) as text.</summary>
            public string status;
            public DateTime? updated_at;
            public string comment;
            public List<string> comment_extra_list;
            public int shop_delivery_charge;
            public int total_delivery;
            /// <summary>
            /// Kept apart from the group's status text above; it carries delivery progress with
            /// expected and finished times, a contact and a reason.
            /// </summary>
            public DeliveryStatus delivery_status;
            public List<OrderItem> items;
        }

        public class DeliveryStatus
        {
            public string status;
            public DateTime? pickup_expected_at;
            public DateTime? drop_expected_at;
            public DateTime? drop_finished_at;
            public string contact;
            public string reason;
        }

        public class OrderItem
        {
            public int id;
            /// <summary>"410" is an accepted item.</summary>
            public string status;
            public int total_qty;
            public int price;
            public DateTime? updated_at;
            public ItemInfo item;
            public List<Option> option;
            public List<OptionExtra> option_extra;
        }

        public class ItemInfo
        {
            public string name;
        }

        public class Option
        {
            /// <summary>
            /// A list here, while OptionExtra holds a single name plus its own qty.
            /// </summary>
            public List<DisplayName> display_name;
            public int price;
        }

        public class OptionExtra
        {
            public DisplayName display_name;
            public int qty;
            public int price;
        }

        public class DisplayName
        {
            public string group_title;
            public string name;
        }
    }

    /// <summary>
    /// GET API_STORE_ORDERS_SUMMARY reply: the count on each order tab.
    /// </summary>
    public class Orders_Summary
    {
        public Data data;

        public class Data
        {
            /// <summary>
            /// One count per order tab; as plain ints they stay 0 when not filled.
            /// </summary>
            public int order_waiting_count;
            public int order_receipt_count;
            public int order_complete_count;
        }
    }
}
