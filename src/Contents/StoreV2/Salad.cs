using System.Collections.Generic;

namespace ZalreVex.Contents.StoreV2
{
    /// <summary>
    /// GET API_SALAD_CODES reply: code lists, one row per (group, code).
    /// </summary>
    public class Salad_Codes
    {
        public List<Datum> data;

        public class Datum
        {
            public string group;
            public string code;
            public string name;
        }
    }

    /// <summary>
    /// GET API_SALAD_VERSIONS reply: the latest client version.
    /// </summary>
    public class Versions
    {
        public Data data;

        public class Data
        {
            public VersionInfo version_info;
            public string force_update_message;
        }

        public class VersionInfo
        {
            public string version;
        }
    }
}
