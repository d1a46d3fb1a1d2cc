using System;
using System.Collections.Generic;

namespace ZalreVex.Contents.StoreV2
{
    /// <summary>
    /// GET API_STORE_ITEMS reply: one page of the shop's items for a sale status.
    /// </summary>
    public class Items
    {
        public int count;
        public bool has_next;
        public int page;
        public List<Datum> data;

        public class Datum
        {
            public int id;
            public string name;
            public string thumbnail;
            public int price;
            public int original_price;
            public int qty;
            public int min_sell;
            public int max_sell;
            /// <summary>S 판매중, W 판매중지, E 판매종료</summary>
            public string item_status;
            public string goods_type;
            public string plucode;
            /// <summary>Null when the sale has no end.</summary>
            public DateTime? sell_end_at;
            public DateTime? deleted_at;
            public List<Item.Tag> tags;
        }
    }

    /// <summary>
    /// GET API_STORE_ITEMS + id reply: one item with everything the edit screens fill in.
    /// </summary>
    public class Item
    {
        public Data data;

        public class Data
        {
            public string name;
            public string description;
            public int cook_time;
            public int original_price;
            public int price;
            public int min_sell;
            public int max_sell;
            public int qty;
            public string goods_type;
            public string item_status;
            /// <summary>"HH:mm:ss" or empty.</summary>
            public string buy_end_at;
            /// <summary>Null when the sale has no end.</summary>
            public DateTime? sell_end_at;
            public string plucode;
            public List<Tag> tags;
            public List<Image> images;
            public List<OptionGroup> option_groups;
            public bool is_options;
            public bool is_options_editable;
            public List<Option> options;
            public bool is_extras;
            public List<OptionExtra> option_extras;
        }

        public class Tag
        {
            public string name;
        }

        public class Image
        {
            public int id;
            public string thumbnail;
        }

        public class OptionGroup
        {
            public string group_title;
        }

        public class Option
        {
            public int id;
            public string name;
            public int price;
            public int qty;
        }

        public class OptionExtra
        {
            public int id;
            public string name;
            public int price;
            public int qty;
        }
    }

    /// <summary>
    /// GET API_STORE_ITEMS_SUMMARY reply: item counts per sale status.
    /// </summary>
    public class Item_Summary
    {
        public Data data;

        public class Data
        {
            public int activate;
            public int inactivate;
            public int end;
        }
    }

    /// <summary>
    /// GET API_STORE_STOREITEMS reply: one page of the master catalogue. Datum is also built from a
    /// cart row.
    /// </summary>
    public class StoreItems
    {
        public int count;
        public bool has_next;
        public int page;
        public List<Datum> data;

        public class Datum
        {
            public int id;
            public string name;
            public int quantity;
            public int price;
            public int original_price;
            public string thumbnail;
            public string thumbnail_path;
            public DateTime? sell_end_at;
            public int min_sell_limit;
            public int max_sell_limit;
            public string supplier_code;
            public bool is_adult;
            public bool is_tax;
            public bool is_optional;
            public string tag;
        }
    }

    /// <summary>
    /// POST API_STORE_ITEMS_BULK reply.
    /// </summary>
    public class StoreItemsBulk
    {
        public Data data;

        public class Data
        {
            public int success;
            public int failed;
            public List<Invalid> invalid_items;
        }

        public class Invalid
        {
            public string name;
        }
    }

    /// <summary>
    /// GET API_STORE_TAGS reply: the categories an item can carry.
    /// </summary>
    public class Tags
    {
        public List<Datum> data;

        public class Datum
        {
            public string name;
        }
    }
}
