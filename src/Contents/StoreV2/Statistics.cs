using System.Collections.Generic;

namespace ZalreVex.Contents.StoreV2
{
    /// <summary>
    /// GET API_STORE_STATISTICS reply: one row per day.
    /// </summary>
    public class Statistics
    {
        public int count;
        public List<Datum> data;

        public class Datum
        {
            /// <summary>The day, "yyyy-MM-dd".</summary>
            public string created_at;
            public int total_price;
            public int count;
        }
    }

    /// <summary>
    /// GET API_STORE_STATISTICS_SUMMARY reply.
    /// </summary>
    public class Statistics_Summary
    {
        public Data data;

        public class Data
        {
            public int item_count;
            public Total total_sale;
            public Total total_cancel;
        }

        public class Total
        {
            public int price;
            public int count;
        }
    }
}
