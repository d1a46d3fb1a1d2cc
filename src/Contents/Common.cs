/*
 * Holds process-wide static settings: local folder paths built from the current working directory,
 * remote base addresses that environment variables can override, and REST endpoint addresses made
 * by appending versioned routes to the API base. All values are public static fields set once when
 * the class is first used. Later changes to the environment have no effect on them. The fields are
 * not readonly, so any code can reassign them, but reassigning API_PATH does not update the
 * endpoint strings already built from it.
 */
using System;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace ZalreVex.Contents
{
    class Common
    {
        #region DEFAULT
        /// <summary>
        /// Environment.CurrentDirectory is the working directory when the type is initialized, not
        /// necessarily the executable's folder. Starting the program from another folder moves the
        /// log, sound and database paths with it.
        /// </summary>
        static public string APP_PATH = Environment.CurrentDirectory;
        /// <summary>
        /// These paths are joined with a literal backslash and end with one, so callers can append
        /// a file name directly. For example, a working directory of C:\App gives C:\App\LOG\.
        /// </summary>
        static public string LOG_PATH = APP_PATH + @"\LOG\";
        static public string SOUND_PATH = APP_PATH + @"\Sounds\";
        static public string SQLITE_FILE = APP_PATH + @"\data.db";
        /// <summary>
        /// The environment variable is read once, when the type is initialized. If it is absent,
        /// the built-in default after ?? is used. The same pattern applies to every overridable
        /// address below.
        /// </summary>
        static public string DOWNLOAD_PATH = Environment.GetEnvironmentVariable("ZALREVEX_DOWNLOAD_PATH") ?? "http://download.shopapp.example/";
        static public string IP_PATH = Environment.GetEnvironmentVariable("ZALREVEX_IP_PATH") ?? "http://ipinfo.io/ip";
        static public string DEFAULT_IMAGE_PATH = "no image";
        /// <summary>
        /// Application.ProductVersion comes from the assembly's version attributes and is appended
        /// to the fixed label text.
        /// </summary>
        static public string MAIN_TEXT = "주문알림 사장님용 " + Application.ProductVersion;

        #endregion

        #region API

        /// <summary>
        /// API_PATH has no trailing slash, so every endpoint route below starts with one. Static
        /// initializers run in textual order, so these declarations must stay below API_PATH.
        /// Otherwise they would be built from a null base and hold only the route.
        /// </summary>
        static public string API_PATH = Environment.GetEnvironmentVariable("ZALREVEX_API_PATH") ?? "https://api.shopapp.example";
        static public string API_LOG_PATH = Environment.GetEnvironmentVariable("ZALREVEX_API_LOG_PATH") ?? "https://log.shopapp.example/v1/";
        static public string API_LOG_KEY = "YOUR_LOG_API_KEY";
        static public string SOCKET_PATH = Environment.GetEnvironmentVariable("ZALREVEX_SOCKET_PATH") ?? "wss://stream.shopapp.example:443";
        /// <summary>
        /// This ends with a dot. WebSocketController appends the shop id to it to form the per-shop
        /// STOMP topic used by both SUBSCRIBE and UNSUBSCRIBE.
        /// </summary>
        static public string SOCKET_DESTINATION = "/topic/production.order.";

        static public string API_SALAD_CODES = API_PATH + "/v1/salad/codes/";
        static public string API_SALAD_VERSIONS = API_PATH + "/v1/salad/versions/";

        static public string API_STORE_LOGIN = API_PATH + "/v1/store/login/";
        static public string API_STORE_LOGIN_VERIFY = API_PATH + "/v1/store/login/verify/";
        static public string API_STORE_LOGIN_PASSWORD = API_PATH + "/v1/store/login/password/";
        static public string API_STORE_SHOPS = API_PATH + "/v1/store/shops/";
        static public string API_STORE_ITEMS_SUMMARY = API_PATH + "/v1/store/items/summary/";
        static public string API_STORE_AGREEMENTS = API_PATH + "/v1/store/agreements/";
        static public string API_STORE_ITEMS = API_PATH + "/v1/store/items/";
        static public string API_STORE_ITEMS_BULK = API_PATH + "/v1/store/items/bulk/";
        static public string API_STORE_ITEMS_ACTIVATE = API_PATH + "/v1/store/items/activate/";
        static public string API_STORE_ITEMS_INACTIVATE = API_PATH + "/v1/store/items/inactivate/";
        static public string API_STORE_ITEMS_SHUTDOWN = API_PATH + "/v1/store/items/shutdown/";
        static public string API_STORE_ORDERS_SUMMARY = API_PATH + "/v1/store/orders/summary/";
        /// <summary>
        /// The order list and the order items routes use v2, while the single-order route below
        /// uses v1.
        /// </summary>
        static public string API_STORE_ORDERS = API_PATH + "/v2/store/orders/";
        /// <summary>
        /// Routes containing {id} or {shopid} are templates. Nothing here replaces the token, so
        /// callers must substitute it before sending a request.
        /// </summary>
        static public string API_STORE_ORDERS_ID = API_PATH + "/v1/store/orders/{id}/";
        static public string API_STORE_STOREITEMS = API_PATH + "/v1/store/storeitems/";
        static public string API_STORE_STOREITEMS_CHECK = API_PATH + "/v1/store/storeitems/{id}/check/";
        static public string API_STORE_HOLIDAY_NOW = API_PATH + "/v1/store/shops/{shopid}/holiday-now/";
        static public string API_STORE_HOLIDAY = API_PATH + "/v1/store/shops/{shopid}/holiday/";
        static public string API_STORE_RECEIVERS = API_PATH + "/v1/store/receivers/";
        static public string API_STORE_RECEIVERS_MODIFY = API_PATH + "/v1/store/receivers/modify/";

        static public string API_STORE_MEMBERS_PROFILE = API_PATH + "/v1/store/members/profile/";
        static public string API_STORE_MEMBERS_MODIFY = API_PATH + "/v1/store/members/modify/";
        static public string API_STORE_MEMBERS_MOBILE = API_PATH + "/v1/store/members/mobile/";
        static public string API_STORE_PASSWORD_CHANGE = API_PATH + "/v1/store/login/password/change/";
        static public string API_STORE_REVIEWS_SUMMARY = API_PATH + "/v1/store/reviews/summary/";
        static public string API_STORE_REVIEWS = API_PATH + "/v1/store/reviews/";
        static public string API_STORE_REVIEWS_REPLY = API_PATH + "/v1/store/reviews/{id}/reply/";
        static public string API_STORE_MANAGERS = API_PATH + "/v1/store/managers/";
        static public string API_STORE_MANAGERS_REGISTER = API_PATH + "/v1/store/managers/register/";
        static public string API_STORE_MANAGERS_REGISTER_VERIFY = API_PATH + "/v1/store/managers/register/verify/";
        static public string API_STORE_ORDERS_ITEMS = API_PATH + "/v2/store/orders/{id}/items/";
        static public string API_STORE_LOGIN_PASSWORD_INIT = API_PATH + "/v1/store/login/password/init/";
        static public string API_STORE_LOGIN_PASSWORD_INIT_VERIFY = API_PATH + "/v1/store/login/password/init/verify/";
        static public string API_STORE_TAGS = API_PATH + "/v1/store/tags/";
        static public string API_STORE_STATISTICS_SUMMARY = API_PATH + "/v1/store/statistics/summary/";
        static public string API_STORE_STATISTICS = API_PATH + "/v1/store/statistics/";
        static public string API_STORE_STATISTICS_DETAIL = API_PATH + "/v1/store/statistics/detail/";
        static public string API_STORE_NOTICE = API_PATH + "/v1/store/notice/";
        static public string API_STORE_NOTICE_BADGE = API_PATH + "/v1/store/notice/badge/";
        static public string API_STORE_DELIVERY = API_PATH + "/v2/store/delivery/";
        #endregion
    }
}
