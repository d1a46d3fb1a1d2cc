// Stands in for the vendor's servers: the shop REST API, the log host, the download host (status.json),
// the public-IP lookup and the STOMP-over-WebSocket order push, all on one port (default
// http://127.0.0.1:5080, `--urls` overrides). State lives in memory, seeded from seed.json.
// This file: hosting, request parsing (the client's wire quirks), routing and the replies.
using System.Globalization;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

var builder = WebApplication.CreateBuilder(args);
if (string.IsNullOrEmpty(builder.Configuration["urls"])) builder.WebHost.UseUrls("http://127.0.0.1:5080");
builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
var app = builder.Build();
Shop.Load(Path.Combine(AppContext.BaseDirectory, "seed.json"));
using var autoApprove = new Timer(_ => Api.Locked(Shop.AutoApprove), null, 5000, 5000);
app.UseWebSockets();
app.Run(Api.Handle);
app.Run();

class Fail(string code, string msg, int http = 400) : Exception(msg)
{
    public string Code = code;
    public int Http = http;
}

/// <summary>One parsed request: query, form fields (repeated keys kept), JSON body, uploaded files.</summary>
class Req
{
    public HttpContext Ctx;
    public string[] Arg;
    public Dictionary<string, List<string>> Q = new(), F = new();
    public JsonNode Json;
    public List<(string Field, string Name, byte[] Data)> Files = new();
    public JsonObject Member;
    public int ShopId;

    public string Qs(string k) => Q.TryGetValue(k, out var v) && v[0] != "" ? v[0] : null;
    public string Fs(string k) => F.TryGetValue(k, out var v) ? v[0] : null;
    public List<string> Fl(string k) => F.TryGetValue(k, out var v) ? v : new();
    public string Js(string k) => Api.S(Json?[k]);
}

static class Api
{
    public static readonly object Sync = new();
    public static readonly JsonSerializerOptions Opt = new() { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };
    public static readonly byte[] Png = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAEAAAABACAIAAAAlC+aJAAAATElEQVR42u3PMQ0AAAwDoPoXWw2VsHsJOCB9LgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgIClwFInaKVZayqjwAAAABJRU5ErkJggg==");
    public static readonly Dictionary<string, byte[]> Uploads = new();
    public static (string Status, string Message) Status = (Environment.GetEnvironmentVariable("ZALREVEX_STATUS") ?? "healthy",
        Environment.GetEnvironmentVariable("ZALREVEX_STATUS_MESSAGE") ?? "서버 점검 중입니다. 잠시 후 다시 실행해 주세요.");

    // access: 0 open, 1 token, 2 token + SHOP header naming one of the member's shops
    static readonly (string Method, Regex Path, int Access, Func<Req, JsonNode> Run)[] Routes =
    {
        ("POST", R("/v1/store/login/password/"), 0, Shop.LoginPassword),
        ("POST", R("/v1/store/login/"), 0, Shop.LoginSend),
        ("POST", R("/v1/store/login/verify/"), 0, Shop.LoginVerify),
        ("POST", R("/v1/store/login/password/init/"), 0, Shop.InitSend),
        ("POST", R("/v1/store/login/password/init/verify/"), 0, Shop.InitVerify),
        ("POST", R("/v1/store/login/password/change/"), 1, Shop.ChangePassword),
        ("GET", R("/v1/store/agreements/"), 1, Shop.Agreements),
        ("POST", R("/v1/store/agreements/"), 1, Shop.Agree),
        ("GET", R("/v1/store/shops/"), 1, Shop.Shops),
        ("GET", R("/v1/store/members/profile/"), 1, Shop.Profile),
        ("POST", R("/v1/store/members/modify/"), 2, Shop.MemberModify),
        ("POST", R(@"/v1/store/shops/(\d+)/holiday-now/"), 1, Shop.HolidayNow),
        ("GET", R("/v1/salad/codes/"), 0, r => Ok(Shop.Seed["codes"].DeepClone())),
        ("GET", R("/v1/salad/versions/"), 0, r => Ok(new JsonObject { ["version_info"] = new JsonObject { ["version"] = S(Shop.Seed["latest_version"]) }, ["force_update_message"] = "새 버전이 있습니다. 업데이트 후 실행해 주세요." })),
        ("GET", R("/v1/store/items/summary/"), 2, Shop.ItemSummary),
        ("GET", R("/v1/store/items/"), 2, Shop.ItemList),
        ("POST", R("/v1/store/items/"), 2, Shop.ItemCreate),
        ("POST", R("/v1/store/items/bulk/"), 2, Shop.ItemBulk),
        ("POST", R("/v1/store/items/(activate|inactivate|shutdown)/"), 2, Shop.ItemStatus),
        ("GET", R(@"/v1/store/items/(\d+)/"), 2, Shop.ItemGet),
        ("PUT", R(@"/v1/store/items/(\d+)/"), 2, Shop.ItemModify),
        ("GET", R("/v1/store/storeitems/"), 2, Shop.Catalogue),
        ("GET", R(@"/v1/store/storeitems/(\d+)/check/"), 2, Shop.CatalogueCheck),
        ("GET", R("/v1/store/tags/"), 1, r => Ok(Shop.Seed["tags"].DeepClone())),
        ("GET", R("/v2/store/orders/"), 2, Shop.OrderList),
        ("GET", R("/v1/store/orders/summary/"), 2, Shop.OrderSummary),
        ("PUT", R(@"/v2/store/orders/(\d+)/items/"), 2, Shop.OrderItems),
        ("PUT", R(@"/v1/store/orders/(\d+)/"), 2, Shop.HandOver),
        ("POST", R("/v2/store/delivery/"), 2, Shop.ReRequest),
        ("GET", R("/v1/store/statistics/summary/"), 2, Shop.SalesSummary),
        ("GET", R("/v1/store/statistics/"), 2, Shop.SalesDaily),
        ("GET", R("/v1/store/statistics/detail/"), 2, Shop.SalesDetail),
        // customer / courier side and inspection, for tests and curl
        ("GET", R("/test/orders/"), 0, Shop.TestOrders),
        ("POST", R("/test/orders/"), 0, Shop.TestPlace),
        ("POST", R(@"/test/orders/(\d+)/delivery/(\d+)/"), 0, Shop.TestDelivery),
        ("POST", R(@"/test/orders/(\d+)/(cancel|confirm)/"), 0, Shop.TestCustomer),
        ("POST", R("/test/courier/"), 0, Shop.TestCourier),
        ("GET", R("/test/logs/"), 0, r => Ok(new JsonArray(Shop.Logs.Select(l => l.DeepClone()).ToArray()))),
        ("GET", R("/test/sms/"), 0, Shop.TestSms),
        ("POST", R("/test/status/"), 0, r => { Status = (r.Qs("status") ?? "healthy", r.Qs("message") ?? Status.Message); return Ok(); }),
        // log host: device registration (de/), log lines (logs/) and any other POST under /v1/
        ("POST", R("/v1/(?!store/|salad/)([^/]+)/"), 0, Shop.Log),
    };

    static Regex R(string p) => new("^" + p + "$");

    public static JsonObject Ok(JsonNode data = null, string code = "S0000", string msg = "") =>
        new() { ["code"] = code, ["msg"] = msg, ["data"] = data };

    public static void Locked(Action a) { lock (Sync) a(); }

    public static string S(JsonNode n) => n == null ? null : n.GetValueKind() == JsonValueKind.String ? n.GetValue<string>() : n.ToJsonString();
    public static int I(JsonNode n) => I(S(n));
    public static int I(string s) => decimal.TryParse(s?.Replace(",", ""), NumberStyles.Any, CultureInfo.InvariantCulture, out var d) ? (int)d : 0;
    public static bool B(JsonNode n) => B(S(n));
    public static bool B(string s) => string.Equals(s, "true", StringComparison.OrdinalIgnoreCase);
    public static string T(DateTime d) => d.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture);
    public static DateTime? D(JsonNode n) => DateTime.TryParse(S(n), CultureInfo.InvariantCulture, DateTimeStyles.None, out var d) ? d : null;

    /// <summary>Lenient date: ISO, invariant "MM/dd/yyyy HH:mm:ss" or ko-KR "yyyy-MM-dd 오후 h:mm:ss"; null when empty or unreadable.</summary>
    public static string LenientDate(string s)
    {
        if (string.IsNullOrWhiteSpace(s)) return null;
        bool pm = s.Contains("오후") || s.Contains("PM"), am = s.Contains("오전") || s.Contains("AM");
        s = Regex.Replace(s, "오전|오후|AM|PM", " ");
        if (!DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out var d)) return null;
        if (pm && d.Hour < 12) d = d.AddHours(12);
        if (am && d.Hour == 12) d = d.AddHours(-12);
        return T(d);
    }

    static Dictionary<string, List<string>> Split(string s, Func<string, string> decode)
    {
        var r = new Dictionary<string, List<string>>();
        foreach (var part in (s ?? "").Split('&', StringSplitOptions.RemoveEmptyEntries))
        {
            int i = part.IndexOf('=');
            string k = decode(i < 0 ? part : part[..i]), v = i < 0 ? "" : decode(part[(i + 1)..]);
            if (!r.TryGetValue(k, out var l)) r[k] = l = new();
            l.Add(v);
        }
        return r;
    }

    static async Task<Req> Parse(HttpContext c)
    {
        var r = new Req { Ctx = c };
        // Query strings and form bodies are URL-encoded, '+' standing for a space
        Func<string, string> decode = x => Uri.UnescapeDataString(x.Replace('+', ' '));
        r.Q = Split(c.Request.QueryString.Value?.TrimStart('?'), decode);
        var ct = c.Request.ContentType ?? "";
        if (ct.Contains("boundary="))
        {
            var form = await c.Request.ReadFormAsync();
            foreach (var kv in form) r.F[kv.Key] = kv.Value.ToList();
            foreach (var f in form.Files)
            {
                using var ms = new MemoryStream();
                await f.CopyToAsync(ms);
                r.Files.Add((f.Name, f.FileName, ms.ToArray()));
            }
            return r;
        }
        var body = await new StreamReader(c.Request.Body, Encoding.UTF8).ReadToEndAsync();
        if (ct.StartsWith("application/json")) r.Json = body.Trim() == "" ? null : JsonNode.Parse(body);
        // a form, or "multipart" without a boundary
        else r.F = Split(body, decode);
        return r;
    }

    public static async Task Handle(HttpContext c)
    {
        string path = c.Request.Path.Value ?? "/", method = c.Request.Method;
        if (path == "/" && c.WebSockets.IsWebSocketRequest) { await Stomp.Run(c); return; }
        if (method == "GET" && path == "/status.json")
        {
            await Write(c, new JsonObject { ["status"] = Status.Status, ["message"] = Status.Status == "healthy" ? "" : Status.Message }, 200);
            return;
        }
        if (method == "GET" && path == "/ip")
        {
            var ip = c.Connection.RemoteIpAddress;
            await c.Response.WriteAsync((ip?.IsIPv4MappedToIPv6 == true ? ip.MapToIPv4() : ip)?.ToString() ?? "127.0.0.1");
            return;
        }
        if (method == "GET" && path.StartsWith("/static/"))
        {
            byte[] img;
            lock (Sync) img = Uploads.GetValueOrDefault(path[8..]) ?? Png;
            c.Response.ContentType = Uploads.ContainsKey(path[8..]) ? "application/octet-stream" : "image/png";
            await c.Response.Body.WriteAsync(img);
            return;
        }
        if (method == "GET" && path == "/") { await c.Response.WriteAsync("ZalreVex stand-in server (REST, log, download, ip, STOMP on ws://this-host/)\n"); return; }
        if (!path.EndsWith('/')) path += "/";
        var route = Routes.FirstOrDefault(x => x.Method == method && x.Path.IsMatch(path));
        JsonNode reply;
        int http = 200;
        try
        {
            if (route.Run == null)
            {
                if (!path.StartsWith("/v1/") && !path.StartsWith("/v2/")) { c.Response.StatusCode = 404; return; }
                throw new Fail("E9999", "지원하지 않는 기능입니다.", 404);
            }
            var r = await Parse(c);
            r.Arg = route.Path.Match(path).Groups.Cast<Group>().Skip(1).Select(g => g.Value).ToArray();
            lock (Sync)
            {
                if (route.Access > 0) Shop.Authorize(r, route.Access == 2);
                reply = route.Run(r);
            }
        }
        catch (Fail f) { reply = Ok(null, f.Code, f.Message); http = f.Http; }
        catch (JsonException) { reply = Ok(null, "E0400", "요청 형식이 올바르지 않습니다."); http = 400; }
        catch (Exception e) { Console.WriteLine(e); reply = Ok(null, "E0500", "서버에서 처리하지 못했습니다."); http = 500; }
        await Write(c, reply, http);
    }

    static Task Write(HttpContext c, JsonNode reply, int http)
    {
        c.Response.StatusCode = http;
        c.Response.ContentType = "application/json; charset=utf-8";
        // image URLs are kept as "{base}/static/..." and point at whichever host:port the caller used
        return c.Response.WriteAsync(reply.ToJsonString(Opt).Replace("{base}", "http://" + c.Request.Host));
    }
}
