using System.Collections.Generic;

namespace ZalreVex.Contents.StoreV2
{
    /// <summary>
    /// GET API_STORE_SHOPS reply: the shops the member manages.
    /// </summary>
    public class Shops
    {
        public int count;
        public List<Datum> data;

        /// <summary>
        /// One shop, as Preference.SetShop stores it (franchisee fields as franchisee_*).
        /// </summary>
        public class Datum
        {
            public int id;
            public string name;
            public string place_origin;
            public int cook_time;
            /// <summary>"HH:mm:ss"</summary>
            public string buy_start_at;
            public string buy_end_at;
            public bool is_holiday;
            /// <summary>Null or empty until the owner has confirmed the shop profile.</summary>
            public string profile_checked_at;
            public Franchisee franchisee;
        }

        public class Franchisee
        {
            public string code;
            public string logo_image;
            public string use_menu_order;
            public string use_menu;
            public bool use_item_delete;
            public string use_item_edit;
            public int item_discount_rate_min;
            public int item_discount_rate_max;
            public Helps helps;
        }

        public class Helps
        {
            public ManageHelp manage_item;
        }

        public class ManageHelp
        {
            public string title;
            public List<string> data;
        }
    }

    /// <summary>
    /// POST API_STORE_HOLIDAY_NOW reply: the whole shop after the holiday toggle.
    /// </summary>
    public class Shop
    {
        public Shops.Datum data;
    }
}
