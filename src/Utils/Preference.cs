using ZalreVex.Contents;
using ZalreVex.Contents.StoreV2;
using log4net.Core;
using Mono.Data.Sqlite;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace ZalreVex.Utils
{
    /// <summary>
    /// The program's local store: one SQLite file (Common.SQLITE_FILE) whose tables are created on
    /// first use. Getters return null for a missing key. The UI, socket and logging threads all
    /// call in, so every statement runs under one lock on the one connection. Nothing here logs
    /// through log4net, because every log event comes back in through InsertLog.
    /// </summary>
    static class Preference
    {
        #region DATABASE

        private static readonly object _lock = new object();
        private static SqliteConnection _connection;

        private const string SCHEMA = @"
CREATE TABLE IF NOT EXISTS profile (key TEXT PRIMARY KEY, value TEXT);
CREATE TABLE IF NOT EXISTS shop (key TEXT PRIMARY KEY, value TEXT);
CREATE TABLE IF NOT EXISTS preference (key TEXT PRIMARY KEY, value TEXT);
CREATE TABLE IF NOT EXISTS printer (id INTEGER PRIMARY KEY AUTOINCREMENT, is_use TEXT, printer_name TEXT, port TEXT, baudrate TEXT, number_of_print TEXT, paper_size TEXT, line_feed TEXT);
CREATE TABLE IF NOT EXISTS received (order_number TEXT PRIMARY KEY, body TEXT, created_at DATETIME);
CREATE TABLE IF NOT EXISTS salad (""group"" TEXT, code TEXT, name TEXT);
CREATE TABLE IF NOT EXISTS cart (id INTEGER NOT NULL, name TEXT, quantity INTEGER NOT NULL DEFAULT 0, price INTEGER NOT NULL DEFAULT 0, original_price INTEGER NOT NULL DEFAULT 0, thumbnail TEXT, thumbnail_path TEXT, sell_end_at DATETIME NOT NULL, min_sell_limit INTEGER NOT NULL DEFAULT 0, max_sell_limit INTEGER NOT NULL DEFAULT 0, supplier_code TEXT, is_adult BOOLEAN NOT NULL DEFAULT 0, is_tax BOOLEAN NOT NULL DEFAULT 0, is_optional BOOLEAN NOT NULL DEFAULT 0, tag TEXT, plucode TEXT, PRIMARY KEY (id, sell_end_at));
CREATE TABLE IF NOT EXISTS logs (id INTEGER PRIMARY KEY AUTOINCREMENT, body TEXT);";

        private static readonly string[] PrinterColumns = { "id", "is_use", "printer_name", "port", "baudrate", "number_of_print", "paper_size", "line_feed" };
        private static readonly string[] CartColumns = { "id", "name", "quantity", "price", "original_price", "thumbnail", "thumbnail_path", "sell_end_at", "min_sell_limit", "max_sell_limit", "supplier_code", "is_adult", "is_tax", "is_optional", "tag", "plucode" };

        /// <summary>
        /// Opened on first use; callers hold _lock. Backslashes become the platform's separator, so
        /// under Mono the file is data.db in APP_PATH, not a name holding a backslash.
        /// </summary>
        private static SqliteConnection Connection
        {
            get
            {
                if (_connection == null)
                {
                    var connection = new SqliteConnection("Data Source=" + Common.SQLITE_FILE.Replace('\\', Path.DirectorySeparatorChar));
                    connection.Open();
                    using (var command = new SqliteCommand(SCHEMA, connection))
                        command.ExecuteNonQuery();
                    _connection = connection;
                }
                return _connection;
            }
        }

        /// <summary>
        /// Values bind in order as @p0, @p1, ...; null as NULL. Dates are written in one fixed
        /// form, so a date read back and bound again compares equal.
        /// </summary>
        private static SqliteCommand Command(string sql, object[] values)
        {
            var command = new SqliteCommand(sql, Connection);
            for (int i = 0; i < values.Length; i++)
                command.Parameters.AddWithValue("@p" + i, values[i] is DateTime date ? date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) : values[i] ?? DBNull.Value);
            return command;
        }

        private static int Execute(string sql, params object[] values)
        {
            lock (_lock)
                using (var command = Command(sql, values))
                    return command.ExecuteNonQuery();
        }

        private static object Scalar(string sql, params object[] values)
        {
            lock (_lock)
                using (var command = Command(sql, values))
                    return command.ExecuteScalar();
        }

        private static DataTable Query(string sql, params object[] values)
        {
            lock (_lock)
                using (var command = Command(sql, values))
                using (var reader = command.ExecuteReader())
                {
                    // Mono's provider marks the first column of a composite key (cart: id,
                    // sell_end_at) as unique, so Load would reject the same item with two end times.
                    var dt = new DataSet { EnforceConstraints = false }.Tables.Add();
                    dt.Load(reader);
                    return dt;
                }
        }

        private static string Get(string table, string key)
        {
            return Scalar($"SELECT value FROM {table} WHERE key = @p0", key) as string;
        }

        private static void Set(string table, string key, string value)
        {
            Execute($"INSERT OR REPLACE INTO {table} (key, value) VALUES (@p0, @p1)", key, value);
        }

        /// <summary>
        /// Writes the row's values for the table's columns that the row names; a row that repeats
        /// the primary key replaces the stored one.
        /// </summary>
        private static void Save(string table, string[] columns, Dictionary<string, object> row)
        {
            var names = columns.Where(row.ContainsKey).ToArray();
            Execute($"INSERT OR REPLACE INTO {table} ({string.Join(", ", names)}) VALUES ({string.Join(", ", names.Select((name, i) => "@p" + i))})",
                names.Select(name => row[name]).ToArray());
        }

        #endregion

        #region PROFILE

        public static string GetProfile(string key) => Get("profile", key);

        public static void SetProfile(string key, string value) => Set("profile", key, value);

        public static void ClearProfile() => Execute("DELETE FROM profile");

        #endregion

        #region SHOP

        public static string GetShop(string key) => Get("shop", key);

        public static void SetShop(string key, string value) => Set("shop", key, value);

        /// <summary>
        /// Replaces the stored shop with this one. Scalars are kept as text (bools "True"/"False"),
        /// a nested object's members one level down as parent_child (franchisee.use_menu →
        /// franchisee_use_menu), and anything deeper as JSON text (franchisee_helps).
        /// </summary>
        public static void SetShop(Shops.Datum shop)
        {
            lock (_lock)
                using (var transaction = Connection.BeginTransaction())
                {
                    Execute("DELETE FROM shop");
                    foreach (var property in JObject.FromObject(shop).Properties())
                    {
                        if (property.Value is JObject child)
                            foreach (var member in child.Properties())
                                SetShop(property.Name + "_" + member.Name, ToText(member.Value));
                        else
                            SetShop(property.Name, ToText(property.Value));
                    }
                    transaction.Commit();
                }
        }

        private static string ToText(JToken token)
        {
            if (token.Type == JTokenType.Null)
                return null;
            return token is JValue ? token.ToString() : token.ToString(Formatting.None);
        }

        public static void ClearShop() => Execute("DELETE FROM shop");

        #endregion

        #region PREFERENCE

        public static string GetPreference(string key) => Get("preference", key);

        public static void SetPreference(string key, string value) => Set("preference", key, value);

        #endregion

        #region PRINTER

        /// <summary>
        /// All printers, or the one with this id.
        /// </summary>
        public static DataTable GetPrinter(string id = null)
        {
            return Query("SELECT * FROM printer WHERE @p0 IS NULL OR id = @p0 ORDER BY id", id);
        }

        /// <summary>
        /// Adds a printer when the dictionary has no "id", otherwise rewrites that printer.
        /// </summary>
        public static void SetPrinter(Dictionary<string, object> printer) => Save("printer", PrinterColumns, printer);

        public static void RemovePrinter(string id) => Execute("DELETE FROM printer WHERE id = @p0", id);

        #endregion

        #region RECEIVED

        /// <summary>
        /// Pending orders (order_number, body, created_at), oldest first.
        /// </summary>
        public static DataTable GetReceived()
        {
            return Query("SELECT * FROM received ORDER BY created_at");
        }

        /// <summary>
        /// The same order pushed again takes the new body and keeps its place.
        /// </summary>
        public static void SetReceived(string order_number, string body)
        {
            Execute("INSERT OR REPLACE INTO received (order_number, body, created_at) VALUES (@p0, @p1, COALESCE((SELECT created_at FROM received WHERE order_number = @p0), @p2))",
                order_number, body, DateTime.Now);
        }

        /// <summary>
        /// Removes one order, or all of them when no number is given.
        /// </summary>
        public static void RemoveReceived(string order_number = null)
        {
            Execute("DELETE FROM received WHERE @p0 IS NULL OR order_number = @p0", order_number);
        }

        #endregion

        #region SALAD

        /// <summary>
        /// Replaces every code list with the server's.
        /// </summary>
        public static void SetSalad(Salad_Codes codes)
        {
            lock (_lock)
                using (var transaction = Connection.BeginTransaction())
                {
                    Execute("DELETE FROM salad");
                    foreach (var code in codes.data)
                        Execute("INSERT INTO salad (\"group\", code, name) VALUES (@p0, @p1, @p2)", code.group, code.code, code.name);
                    transaction.Commit();
                }
        }

        /// <summary>
        /// One group's codes (columns code, name) in the server's order.
        /// </summary>
        public static DataTable GetSaladList(string group)
        {
            return Query("SELECT code, name FROM salad WHERE \"group\" = @p0 ORDER BY rowid", group);
        }

        #endregion

        #region CART

        public static DataTable GetCartList()
        {
            return Query("SELECT * FROM cart ORDER BY rowid");
        }

        /// <summary>
        /// The cart rows for this item with this sell end time (any end time when null).
        /// </summary>
        public static DataTable GetCartList(string id, DateTime? pluSellEndAt)
        {
            return Query("SELECT * FROM cart WHERE id = @p0 AND (@p1 IS NULL OR sell_end_at = @p1)", id, pluSellEndAt);
        }

        public static int GetCartCount()
        {
            return Convert.ToInt32(Scalar("SELECT COUNT(*) FROM cart"));
        }

        /// <summary>
        /// Puts an item in the cart under the columns GetCartList returns, replacing the row with
        /// the same id and sell_end_at (a DateTime, required). Numbers and bools left out or null
        /// are stored as 0/false.
        /// </summary>
        public static void SetCart(Dictionary<string, object> row) => Save("cart", CartColumns, row);

        public static void RemoveCart(string id, DateTime sellEndAt)
        {
            Execute("DELETE FROM cart WHERE id = @p0 AND sell_end_at = @p1", id, sellEndAt);
        }

        public static void ClearCart() => Execute("DELETE FROM cart");

        #endregion

        #region LOG

        private static readonly AutoResetEvent _logSignal = new AutoResetEvent(false);
        private static Thread _logSender;
        /// <summary>
        /// Set on the sender thread only: HttpService logs too, and each send must not log another
        /// line to send.
        /// </summary>
        [ThreadStatic]
        private static bool _isLogSender;

        /// <summary>
        /// Keeps the event in the logs table and wakes the sender, which posts it to the log
        /// server and deletes it once sent. A failure here is dropped so logging never breaks
        /// the caller.
        /// </summary>
        public static void InsertLog(LoggingEvent loggingEvent)
        {
            if (_isLogSender)
                return;
            try
            {
                var body = new JObject
                {
                    ["timestamp"] = loggingEvent.TimeStamp.ToString("o"),
                    ["level"] = loggingEvent.Level?.Name,
                    ["logger"] = loggingEvent.LoggerName,
                    ["message"] = loggingEvent.RenderedMessage,
                    ["exception"] = loggingEvent.GetExceptionString(),
                    ["thread"] = loggingEvent.ThreadName,
                    ["version"] = Application.ProductVersion,
                    ["shop_id"] = GetShop("id"),
                    ["member_id"] = GetProfile("id"),
                    ["uuid"] = GetPreference("uuid")
                };
                lock (_lock)
                {
                    Execute("INSERT INTO logs (body) VALUES (@p0)", body.ToString(Formatting.None));
                    if (_logSender == null)
                    {
                        _logSender = new Thread(SendLogs) { IsBackground = true, Name = "LogSender" };
                        _logSender.Start();
                    }
                }
                _logSignal.Set();
            }
            catch { }
        }

        /// <summary>
        /// Posts stored lines oldest first; wakes on each new line and once a minute to retry.
        /// HttpService returns only the body, so an empty one means the server was not reached
        /// and the rest wait for the next round.
        /// </summary>
        private static void SendLogs()
        {
            _isLogSender = true;
            while (true)
            {
                _logSignal.WaitOne(TimeSpan.FromMinutes(1));
                try
                {
                    foreach (DataRow dr in Query("SELECT id, body FROM logs ORDER BY id").Rows)
                    {
                        if (string.IsNullOrEmpty(HttpService.doHttpPostRequestJson(Common.API_LOG_PATH + "logs/", JObject.Parse(dr["body"].ToString()))))
                            break;
                        Execute("DELETE FROM logs WHERE id = @p0", dr["id"]);
                    }
                }
                catch { }
            }
        }

        #endregion
    }
}
