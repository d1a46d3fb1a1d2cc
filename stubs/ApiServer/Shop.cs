// Stands in for the vendor's servers: the shop backend's state and logic (members, login codes,
// shops, items, catalogue, orders and their lifecycle, sales, log lines), kept in memory and seeded
// from seed.json. Every call runs under Api.Sync; order changes push STOMP messages (Stomp.cs).
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using static Api;

/// <summary>
/// Load replaces the seed's relative time markers, parses the seed, then rebuilds every seeded
/// order by replaying its steps through Place, Accept, HandOver and Customer, with a clock moved
/// five minutes a step and the _seeding flag lifting the holiday and on-sale checks and holding
/// back console lines and pushes. Requests are tied to a member by an HMAC-derived bearer token and
/// to a shop by the SHOP header, which Authorize checks before the handlers read r.Member and
/// r.ShopId. An order moves from the standby tab to receipt and then complete through Move, which
/// writes the group and delivery status; Accept takes accepted quantities out of item stock, and a
/// customer cancel puts them back. The sales calls read only completed orders, and the test calls
/// let a client place orders, drive courier and customer steps, make the next courier request fail
/// and read the pending login codes.
/// </summary>
static class Shop
{
    public static JsonObject Seed;
    public static readonly List<JsonObject> Logs = new();
    static readonly Dictionary<string, (string Code, DateTime Expires)> Codes = new();
    static int _id = 100000;
    static DateTime? _clock;
    static bool _seeding, _refuseNext;
    const int PageSize = 10;

    static DateTime Now => _clock ?? DateTime.Now;
    static int NewId() => ++_id;
    static JsonArray Arr(string k) => Seed[k].AsArray();
    static IEnumerable<JsonObject> All(string k) => Arr(k).Select(n => n.AsObject());

    #region state
    public static void Load(string file)
    {
        Seed = JsonNode.Parse(Resolve(File.ReadAllText(file))).AsObject();
        var orders = Arr("orders").Select(n => n.DeepClone().AsObject()).ToList();
        Seed["orders"] = new JsonArray();
        foreach (var it in All("items")) it["created_at"] = T(Now);
        _seeding = true;
        foreach (var o in orders)
        {
            // each seeded order is placed and moved along by the same logic the calls use, 5 minutes a step
            var at = D(o["at"]).Value;
            var order = Place(I(o["shop"]), S(o["pickup"]), S(o["items"]), at, I(o["auto"]), I(o["id"]));
            int step = 0;
            foreach (var s in o["steps"]?.AsArray() ?? new JsonArray())
            {
                _clock = at.AddMinutes(5 * ++step);
                var a = S(s).Split(':');
                if (a[0] == "accept") Accept(order, Items(order).Select(i => I(i["id"])), new JsonArray(), a.Length > 1 ? I(a[1]) : 20);
                else if (a[0] == "decline") Accept(order, new int[0], new JsonArray(Items(order).Select(i => (JsonNode)new JsonObject { ["id"] = I(i["id"]), ["qty"] = I(i["total_qty"]), ["reason_code"] = a[1] }).ToArray()), null);
                else if (a[0] == "handover") HandOver(order);
                else Customer(order, a[0]);
            }
            _clock = null;
        }
        _seeding = false;
        Console.WriteLine($"[seed] {Arr("members").Count} members, {Arr("shops").Count} shops, {Arr("items").Count} items, {Arr("orders").Count} orders");
    }

    /// <summary>Seed strings "@-30m", "@+2h", "@-3dT12:30" become times relative to the start.</summary>
    static string Resolve(string json) => Regex.Replace(json, @"""@([+-]\d+)([mhd])(?:T(\d\d:\d\d))?""", m =>
    {
        int x = int.Parse(m.Groups[1].Value);
        var t = m.Groups[2].Value == "m" ? DateTime.Now.AddMinutes(x) : m.Groups[2].Value == "h" ? DateTime.Now.AddHours(x)
            : m.Groups[3].Success ? DateTime.Today.AddDays(x).Add(TimeSpan.Parse(m.Groups[3].Value)) : DateTime.Now.AddDays(x);
        return $"\"{T(t)}\"";
    });

    static JsonObject ShopById(int id) => All("shops").FirstOrDefault(s => I(s["id"]) == id);
    static JsonObject MemberBy(string key, string value) => All("members").FirstOrDefault(m => value != null && S(m[key]) == value);
    static string Digits(string s) => Regex.Replace(s ?? "", @"\D", "");

    static string Token(int id) =>
        $"m{id}.{Convert.ToHexString(HMACSHA256.HashData(Encoding.UTF8.GetBytes(S(Seed["token_secret"])), Encoding.UTF8.GetBytes("member:" + id)))[..32].ToLowerInvariant()}";

    /// <summary>Tokens are derived from the member id and the seed's secret, so they survive restarts.</summary>
    public static void Authorize(Req r, bool needShop)
    {
        var h = r.Ctx.Request.Headers.Authorization.ToString();
        var t = h.StartsWith("Bearer ") ? h[7..].Trim() : "";
        var m = Regex.Match(t, @"^m(\d+)\.");
        r.Member = m.Success && Token(int.Parse(m.Groups[1].Value)) == t ? All("members").FirstOrDefault(x => I(x["id"]) == int.Parse(m.Groups[1].Value)) : null;
        if (r.Member == null) throw new Fail("E0401", "로그인 정보가 만료되었습니다. 다시 로그인해 주세요.", 401);
        r.ShopId = I(r.Ctx.Request.Headers["SHOP"].ToString());
        if (needShop && !r.Member["shops"].AsArray().Any(s => I(s) == r.ShopId)) throw new Fail("E0403", "선택한 가게를 관리할 권한이 없습니다. 가게를 다시 선택해 주세요.", 403);
    }
    #endregion

    #region login
    static JsonObject LoginData(JsonObject m) => Ok(new JsonObject
    {
        ["access_token"] = Token(I(m["id"])), ["token_type"] = "Bearer", ["scope"] = "store",
        ["member"] = new JsonObject { ["id"] = I(m["id"]), ["name"] = S(m["name"]), ["mobile"] = S(m["mobile"]), ["shop_id"] = m["shop_id"]?.DeepClone() },
    });

    public static JsonNode LoginPassword(Req r)
    {
        var m = MemberBy("username", r.Fs("username"));
        if (m != null && B(m["needs_init"])) return Ok(null, "S1011", "휴대폰 인증 후 비밀번호를 다시 설정해 주세요.");
        if (m == null || S(m["password"]) != r.Fs("password")) throw new Fail("E1001", "아이디 또는 비밀번호가 일치하지 않습니다.", 401);
        return LoginData(m);
    }

    static JsonObject SendCode(string mobile)
    {
        if (mobile.Length < 10) throw new Fail("E1002", "휴대폰 번호를 확인해 주세요.");
        var code = RandomNumberGenerator.GetInt32(1000000).ToString("D6");
        var exp = DateTime.Now.AddSeconds(I(Seed["code_seconds"]));
        Codes[mobile] = (code, exp);
        Console.WriteLine($"[SMS] {mobile}: 인증번호 [{code}] (expires {exp:HH:mm:ss})");
        return new JsonObject { ["expired_at"] = T(exp) };
    }

    static void CheckCode(string mobile, string code)
    {
        if (!Codes.TryGetValue(mobile, out var c) || c.Expires < DateTime.Now) throw new Fail("E1003", "인증번호가 만료되었습니다. 다시 요청해 주세요.");
        if (c.Code != code?.Trim()) throw new Fail("E1004", "인증번호가 일치하지 않습니다.");
        Codes.Remove(mobile);
    }

    public static JsonNode LoginSend(Req r)
    {
        var mobile = Digits(r.Js("mobile"));
        if (MemberBy("mobile", mobile) == null) throw new Fail("E1005", "가입되지 않은 휴대폰 번호입니다.", 404);
        return Ok(SendCode(mobile));
    }

    public static JsonNode LoginVerify(Req r)
    {
        var mobile = Digits(r.Fs("mobile"));
        CheckCode(mobile, r.Fs("code"));
        return LoginData(MemberBy("mobile", mobile) ?? throw new Fail("E1005", "가입되지 않은 휴대폰 번호입니다.", 404));
    }

    public static JsonNode InitSend(Req r)
    {
        var mobile = Digits(r.Js("mobile"));
        var data = SendCode(mobile);
        data["is_member"] = MemberBy("mobile", mobile) != null;
        return Ok(data);
    }

    /// <summary>Sets the typed password on the member owning the mobile (or, for a new mobile, the typed account that awaits init).</summary>
    public static JsonNode InitVerify(Req r)
    {
        var mobile = Digits(r.Fs("mobile"));
        CheckCode(mobile, r.Fs("code"));
        var m = MemberBy("mobile", mobile) ?? MemberBy("username", r.Fs("username"));
        if (m == null || (S(m["mobile"]) != mobile && !B(m["needs_init"]))) throw new Fail("E1006", "회원 정보를 찾을 수 없습니다. 고객센터로 문의해 주세요.", 404);
        if (string.IsNullOrEmpty(r.Fs("password"))) throw new Fail("E1007", "비밀번호를 입력해 주세요.");
        m["password"] = r.Fs("password");
        m["mobile"] = mobile;
        if (!string.IsNullOrWhiteSpace(r.Fs("name"))) m["name"] = r.Fs("name");
        m["needs_init"] = false;
        Console.WriteLine($"[member] {S(m["username"])}: password set by mobile verification");
        return LoginData(m);
    }

    public static JsonNode ChangePassword(Req r)
    {
        string p1 = r.Js("password1"), p2 = r.Js("password2");
        if (string.IsNullOrEmpty(p1) || p1.Length < 4) throw new Fail("E1008", "비밀번호는 4자 이상 입력해 주세요.");
        if (p1 != p2) throw new Fail("E1009", "비밀번호가 일치하지 않습니다.");
        r.Member["password"] = p1;
        return Ok();
    }

    public static JsonNode Agreements(Req r) =>
        Ok(new JsonArray(r.Member["agreements"].AsObject().Select(a => (JsonNode)new JsonObject { ["agreement"] = a.Key, ["selection"] = B(a.Value) }).ToArray()));

    public static JsonNode Agree(Req r)
    {
        var given = r.Json?["agrees"]?.AsArray().Select(a => S(a?["agreement"])).ToList() ?? new();
        var all = r.Member["agreements"].AsObject();
        if (all.Any(a => !given.Contains(a.Key))) throw new Fail("E1010", "모든 약관에 동의해 주세요.");
        foreach (var k in all.Select(a => a.Key).ToList()) all[k] = true;
        return Ok();
    }
    #endregion

    #region shops
    /// <summary>The shop as the client stores it: franchisee settings both nested and flattened as franchisee_*.</summary>
    static JsonObject ShopOut(JsonObject s)
    {
        if (B(s["is_holiday"]) && S(s["holiday_date"]) != DateTime.Today.ToString("yyyy-MM-dd")) s["is_holiday"] = false;
        var o = s.DeepClone().AsObject();
        foreach (var f in s["franchisee"].AsObject()) o["franchisee_" + f.Key] = f.Value?.DeepClone();
        return o;
    }

    public static JsonNode Shops(Req r)
    {
        var list = r.Member["shops"].AsArray().Select(id => ShopById(I(id))).Where(s => s != null).Select(s => (JsonNode)ShopOut(s)).ToArray();
        var o = Ok(new JsonArray(list));
        o["count"] = list.Length;
        return o;
    }

    public static JsonNode Profile(Req r) => Ok(new JsonObject
    {
        ["permissions"] = new JsonArray(r.Member["permissions"].AsObject().Select(p => (JsonNode)new JsonObject { ["name"] = p.Key, ["has_permission"] = B(p.Value) }).ToArray()),
    });

    /// <summary>ChangeShops: the member's details confirmed at the first login to a shop, which marks its profile checked.</summary>
    public static JsonNode MemberModify(Req r)
    {
        if (string.IsNullOrWhiteSpace(r.Js("name"))) throw new Fail("E1011", "이름을 입력해 주세요.");
        r.Member["name"] = r.Js("name").Trim();
        ShopById(r.ShopId)["profile_checked_at"] = T(Now);
        return Ok();
    }

    public static JsonNode HolidayNow(Req r)
    {
        int id = int.Parse(r.Arg[0]);
        if (!r.Member["shops"].AsArray().Any(s => I(s) == id) || ShopById(id) is not { } s) throw new Fail("E0403", "가게 정보를 찾을 수 없습니다.", 404);
        if (!B(r.Member["permissions"]["manage-today-all"])) throw new Fail("E0403", "휴무 설정 권한이 없습니다.", 403);
        ShopOut(s);
        s["is_holiday"] = !B(s["is_holiday"]);
        s["holiday_date"] = DateTime.Today.ToString("yyyy-MM-dd");
        Console.WriteLine($"[shop] {id} holiday today: {s["is_holiday"]}");
        return Ok(ShopOut(s));
    }
    #endregion

    #region items
    static IEnumerable<JsonObject> ShopItems(int shop) => All("items").Where(i => I(i["shop_id"]) == shop);
    static JsonObject ItemOf(Req r, int id) => ShopItems(r.ShopId).FirstOrDefault(i => I(i["id"]) == id) ?? throw new Fail("E2001", "상품을 찾을 수 없습니다.", 404);

    static JsonObject Page(IEnumerable<JsonNode> rows, Req r)
    {
        var all = rows.ToList();
        int page = Math.Max(1, I(r.Qs("page") ?? "1"));
        var o = Ok(new JsonArray(all.Skip((page - 1) * PageSize).Take(PageSize).Select(n => n.DeepClone()).ToArray()));
        o["count"] = all.Count;
        o["page"] = page;
        o["has_next"] = all.Count > page * PageSize;
        return o;
    }

    /// <summary>Orders by a field name, "-" prefix for descending; nulls last, numbers numerically.</summary>
    static IEnumerable<JsonObject> Sort(IEnumerable<JsonObject> rows, string ordering)
    {
        if (string.IsNullOrEmpty(ordering)) return rows;
        bool desc = ordering.StartsWith('-');
        var f = ordering.TrimStart('-');
        Func<JsonObject, object> key = x => x[f] == null ? null : x[f].GetValueKind() == System.Text.Json.JsonValueKind.Number ? I(x[f]) : S(x[f]);
        var ordered = rows.OrderBy(x => x[f] == null);
        return desc ? ordered.ThenByDescending(key) : ordered.ThenBy(key);
    }

    public static JsonNode ItemSummary(Req r)
    {
        var items = ShopItems(r.ShopId).ToList();
        return Ok(new JsonObject { ["activate"] = items.Count(i => S(i["item_status"]) == "S"), ["inactivate"] = items.Count(i => S(i["item_status"]) == "W"), ["end"] = items.Count(i => S(i["item_status"]) == "E") });
    }

    public static JsonNode ItemList(Req r)
    {
        string status = r.Qs("item_status"), search = r.Qs("search"), after = r.Qs("deleted_at_after"), before = r.Qs("deleted_at_before");
        var rows = ShopItems(r.ShopId).Where(i => (status == null || S(i["item_status"]) == status)
            && (search == null || S(i["name"]).Contains(search, StringComparison.OrdinalIgnoreCase))
            && (after == null && before == null || InRange(S(i["deleted_at"]), after, before)));
        return Page(Sort(rows, r.Qs("ordering")).Select(i =>
        {
            var o = i.DeepClone().AsObject();
            o["thumbnail"] = S(i["images"]?.AsArray().FirstOrDefault()?["thumbnail"]) ?? "{base}/static/noimage.png";
            return (JsonNode)o;
        }), r);
    }

    public static JsonNode ItemGet(Req r) => Ok(ItemOf(r, int.Parse(r.Arg[0])).DeepClone());

    static JsonArray Images(Req r, string field) => new(r.Files.Where(f => f.Field == field).Select(f =>
    {
        int id = NewId();
        var name = $"u{id}{Path.GetExtension(f.Name)}";
        Uploads[name] = f.Data;
        return (JsonNode)new JsonObject { ["id"] = id, ["thumbnail"] = "{base}/static/" + name };
    }).ToArray());

    /// <summary>Fields "prefix[i]sub" grouped by i, in index order.</summary>
    static List<Dictionary<string, string>> Rows(Req r, string prefix) => r.F
        .Select(kv => (m: Regex.Match(kv.Key, "^" + Regex.Escape(prefix) + @"\[(\d+)\](\w+)$"), v: kv.Value[0]))
        .Where(x => x.m.Success).GroupBy(x => int.Parse(x.m.Groups[1].Value)).OrderBy(g => g.Key)
        .Select(g => g.ToDictionary(x => x.m.Groups[2].Value, x => x.v)).ToList();

    static JsonObject Option(Dictionary<string, string> row, int? id = null) =>
        new() { ["id"] = id ?? NewId(), ["name"] = row.GetValueOrDefault("name") ?? "", ["price"] = I(row.GetValueOrDefault("price")), ["qty"] = I(row.GetValueOrDefault("qty")) };

    /// <summary>Applies whichever item fields the request carries (create, edit steps S1..S5, quick edit, stock JSON).</summary>
    static void Apply(JsonObject it, Req r)
    {
        if (r.Json != null) { if (r.Json["qty"] != null) it["qty"] = I(r.Json["qty"]); return; }
        foreach (var k in new[] { "cook_time", "original_price", "price", "min_sell", "max_sell", "qty" })
            if (r.Fs(k) != null) it[k] = I(r.Fs(k));
        foreach (var k in new[] { "name", "description" })
            if (r.Fs(k) != null) it[k] = r.Fs(k);
        if (r.Fs("item_status") is "S" or "W") it["item_status"] = r.Fs("item_status");
        if (r.Fs("buy_end_at") != null) it["buy_end_at"] = r.Fs("buy_end_at") == "" ? null : r.Fs("buy_end_at");
        if (r.Fs("sell_end_at") != null) it["sell_end_at"] = LenientDate(r.Fs("sell_end_at"));
        var tags = Rows(r, "tags");
        if (tags.Count > 0)
        {
            var known = Arr("tags").Select(t => S(t["name"])).ToHashSet();
            var bad = tags.Select(t => t.GetValueOrDefault("name")).FirstOrDefault(n => !known.Contains(n));
            if (bad != null) throw new Fail("E2002", $"등록되지 않은 카테고리입니다: {bad}");
            it["tags"] = new JsonArray(tags.Select(t => (JsonNode)new JsonObject { ["name"] = t["name"] }).ToArray());
        }
        var images = it["images"].AsArray();
        foreach (var id in r.Fl("delete_images").Select(I))
            if (images.FirstOrDefault(i => I(i["id"]) == id) is { } img) images.Remove(img);
        foreach (var img in Images(r, "upload_images").ToList()) images.Add(img.DeepClone());
        if (r.Fs("is_options") != null) it["is_options"] = B(r.Fs("is_options"));
        if (r.Fs("group_title") != null) it["option_groups"] = new JsonArray(new JsonObject { ["group_title"] = r.Fs("group_title") });
        Options(it["options"].AsArray(), Rows(r, "options"), Rows(r, "upload_options"), r.Fl("delete_options"));
        if (r.Fs("is_extras") != null) it["is_extras"] = B(r.Fs("is_extras"));
        Options(it["option_extras"].AsArray(), Rows(r, "option_extras"), Rows(r, "upload_extras"), r.Fl("delete_extras"));
        if (I(it["price"]) <= 0 || I(it["price"]) > I(it["original_price"])) throw new Fail("E2003", "판매가는 0원보다 크고 정상가 이하여야 합니다.");
    }

    static void Options(JsonArray list, List<Dictionary<string, string>> rows, List<Dictionary<string, string>> added, List<string> deleted)
    {
        foreach (var row in rows)
        {
            // rows with an id edit that option; rows without one (item creation) are new
            var old = row.ContainsKey("id") ? list.FirstOrDefault(o => I(o["id"]) == I(row["id"])) : null;
            if (old != null) list[list.IndexOf(old)] = Option(row, I(row["id"]));
            else list.Add(Option(row));
        }
        foreach (var row in added) list.Add(Option(row));
        foreach (var id in deleted.Select(I))
            if (list.FirstOrDefault(o => I(o["id"]) == id) is { } o) list.Remove(o);
    }

    static JsonObject NewItem(int shop, string goodsType) => new()
    {
        ["id"] = NewId(), ["shop_id"] = shop, ["name"] = "", ["description"] = "", ["cook_time"] = I(ShopById(shop)["cook_time"]),
        ["original_price"] = 0, ["price"] = 0, ["min_sell"] = 1, ["max_sell"] = 0, ["qty"] = 0, ["goods_type"] = goodsType,
        ["item_status"] = "S", ["buy_end_at"] = null, ["sell_end_at"] = null, ["plucode"] = null, ["tags"] = new JsonArray(),
        ["images"] = new JsonArray(), ["option_groups"] = new JsonArray(), ["is_options"] = false, ["is_options_editable"] = true,
        ["options"] = new JsonArray(), ["is_extras"] = false, ["option_extras"] = new JsonArray(), ["deleted_at"] = null, ["created_at"] = T(Now),
    };

    public static JsonNode ItemCreate(Req r)
    {
        var it = NewItem(r.ShopId, "D");
        Apply(it, r);
        if (string.IsNullOrWhiteSpace(S(it["name"]))) throw new Fail("E2004", "상품명을 입력해 주세요.");
        Arr("items").Add(it);
        Console.WriteLine($"[item] {r.ShopId}: created {it["id"]} {it["name"]}");
        return Ok();
    }

    public static JsonNode ItemModify(Req r)
    {
        // edits a copy, so a rejected edit leaves the item as it was
        var it = ItemOf(r, int.Parse(r.Arg[0]));
        var copy = it.DeepClone().AsObject();
        Apply(copy, r);
        Arr("items")[Arr("items").IndexOf(it)] = copy;
        return Ok();
    }

    public static JsonNode ItemStatus(Req r)
    {
        var items = (r.Json?["bulk_update_id_list"]?.AsArray().Select(I) ?? []).Select(id => ItemOf(r, id)).ToList();
        var status = r.Arg[0] == "activate" ? "S" : r.Arg[0] == "inactivate" ? "W" : "E";
        foreach (var it in items)
        {
            it["item_status"] = status;
            it["deleted_at"] = status == "E" ? T(Now) : null;
        }
        return Ok();
    }

    public static JsonNode ItemBulk(Req r)
    {
        var n = r.F.Keys.Concat(r.Files.Select(f => f.Field)).Select(k => Regex.Match(k, @"^items\[(\d+)\]")).Where(m => m.Success).Select(m => int.Parse(m.Groups[1].Value)).Distinct().OrderBy(x => x).ToList();
        var known = Arr("tags").Select(t => S(t["name"])).ToHashSet();
        var invalid = new JsonArray();
        int ok = 0;
        foreach (var i in n)
        {
            var p = $"items[{i}]";
            string F(string k) => r.Fs(p + k);
            var it = NewItem(r.ShopId, "B");
            foreach (var k in new[] { "original_price", "price", "min_sell", "max_sell", "qty" }) it[k] = I(F(k));
            it["name"] = F("name") ?? "";
            it["item_status"] = F("item_status") == "W" ? "W" : "S";
            it["sell_end_at"] = LenientDate(F("sell_end_at"));
            it["plucode"] = string.IsNullOrEmpty(F("plucode")) ? null : F("plucode");
            foreach (var k in new[] { "supplier_code", "buy_start_at", "buy_end_at" }) it[k] = string.IsNullOrEmpty(F(k)) ? null : F(k);
            foreach (var k in new[] { "is_adult", "is_tax", "is_optional" }) it[k] = B(F(k));
            var tag = F("tags[0]name");
            if (!string.IsNullOrEmpty(tag)) it["tags"] = new JsonArray(new JsonObject { ["name"] = tag });
            var images = Images(r, p + "upload_images");
            var thumb = F("thumbnail_path");
            if (!string.IsNullOrEmpty(thumb)) images.Insert(0, new JsonObject { ["id"] = NewId(), ["thumbnail"] = thumb.StartsWith("http") ? thumb : "{base}/" + thumb.TrimStart('/') });
            it["images"] = images;
            string code = S(it["supplier_code"]) ?? S(it["plucode"]);
            bool valid = S(it["name"]) != "" && I(it["price"]) > 0 && I(it["price"]) <= I(it["original_price"]) && I(it["qty"]) > 0
                && (string.IsNullOrEmpty(tag) || known.Contains(tag))
                && (code == null || !ShopItems(r.ShopId).Any(x => S(x["item_status"]) != "E" && (S(x["supplier_code"]) ?? S(x["plucode"])) == code));
            if (valid) { Arr("items").Add(it); ok++; }
            else invalid.Add(new JsonObject { ["name"] = S(it["name"]) });
        }
        Console.WriteLine($"[item] {r.ShopId}: bulk {ok} registered, {invalid.Count} rejected");
        return Ok(new JsonObject { ["success"] = ok, ["failed"] = invalid.Count, ["invalid_items"] = invalid });
    }

    public static JsonNode Catalogue(Req r)
    {
        string code = r.Qs("supplier_code"), search = r.Qs("search");
        var rows = All("catalogue").Where(c => code != null ? (S(c["supplier_code"]) ?? "").StartsWith(code) || (S(c["plucode"]) ?? "").StartsWith(code)
            : search == null || S(c["name"]).Contains(search, StringComparison.OrdinalIgnoreCase));
        return Page(rows.Select(c =>
        {
            var o = c.DeepClone().AsObject();
            o["thumbnail"] = "{base}/" + S(c["thumbnail_path"]);
            return (JsonNode)o;
        }), r);
    }

    // A catalogue item may go into the cart unless the shop already sells it (the rule bulk register applies).
    public static JsonNode CatalogueCheck(Req r)
    {
        var c = All("catalogue").FirstOrDefault(x => I(x["id"]) == int.Parse(r.Arg[0])) ?? throw new Fail("E2004", "상품을 찾을 수 없습니다.", 404);
        string code = S(c["supplier_code"]) ?? S(c["plucode"]);
        if (code != null && ShopItems(r.ShopId).Any(x => S(x["item_status"]) != "E" && (S(x["supplier_code"]) ?? S(x["plucode"])) == code))
            throw new Fail("E2005", "이미 판매중인 상품입니다.");
        return Ok();
    }
    #endregion

    #region orders
    static IEnumerable<JsonObject> ShopOrders(int shop) => All("orders").Where(o => I(o["shop_id"]) == shop);
    static JsonObject Group(JsonObject o) => o["order_group"][0].AsObject();
    static IEnumerable<JsonObject> Items(JsonObject o) => Group(o)["items"].AsArray().Select(i => i.AsObject());
    static JsonObject Delivery(JsonObject o) => Group(o)["delivery_status"] as JsonObject;
    static JsonObject OrderOf(int shop, int id) => All("orders").FirstOrDefault(o => I(o["id"]) == id && (shop == 0 || I(o["shop_id"]) == shop)) ?? throw new Fail("E3001", "주문을 찾을 수 없습니다.", 404);

    static readonly Dictionary<int, string> Notice = new()
    {
        [300] = "새로운 주문이 접수되었습니다.", [301] = "주문이 취소되었습니다.", [310] = "주문이 접수되었습니다.", [311] = "배달 기사 배정이 거절되었습니다.",
        [331] = "배달 기사가 배정되었습니다.", [340] = "배달 기사가 상품을 픽업했습니다.", [350] = "상품 전달이 완료되었습니다.", [360] = "구매가 확정되었습니다.",
    };

    /// <summary>Sets the group (and delivery) status, stamps the time and pushes it to the shop's topic.</summary>
    static void Move(JsonObject o, int status, string tab = null, string filter = null)
    {
        var g = Group(o);
        g["status"] = status.ToString();
        g["updated_at"] = T(Now);
        if (Delivery(o) is { } d) d["status"] = status.ToString();
        if (tab != null) o["tab"] = tab;
        if (filter != null) { o["complete_filter"] = filter; o["completed_at"] ??= T(Now); }
        if (_seeding) return;
        Console.WriteLine($"[order] {o["id"]} ({S(o["pickup_type"])}) -> {status} {S(o["tab"])}/{S(o["complete_filter"])}");
        Stomp.Push(I(o["shop_id"]), status, S(o["order_number"]), (status == 300 ? $"[{PickupName(S(o["pickup_type"]))}] " : "") + Notice[status]);
    }

    static string PickupName(string t) => t switch { "P" => "방문포장", "E" => "매장식사", "D" => "배달", _ => "배송" };

    /// <summary>A customer order: items "id:qty,id:qty" of the shop (default: its first item on sale).</summary>
    static JsonObject Place(int shopId, string pickup, string items, DateTime at, int auto, int id = 0)
    {
        var shop = ShopById(shopId) ?? throw new Fail("E3002", $"가게 {shopId}이(가) 없습니다.", 404);
        if (pickup is not ("P" or "E" or "D" or "S")) throw new Fail("E3003", "pickup은 P, E, D, S 중 하나입니다.");
        if (!_seeding && B(ShopOut(shop)["is_holiday"])) throw new Fail("E3004", "오늘은 휴무인 가게입니다.", 409);
        var want = string.IsNullOrEmpty(items)
            ? ShopItems(shopId).Where(i => S(i["item_status"]) == "S").Take(1).Select(i => (Id: I(i["id"]), Qty: 1)).ToList()
            : items.Split(',').Select(s => s.Split(':')).Select(a => (Id: I(a[0]), Qty: a.Length > 1 ? Math.Max(1, I(a[1])) : 1)).ToList();
        if (want.Count == 0) throw new Fail("E3005", "판매중인 상품이 없습니다.", 409);
        var lines = new JsonArray();
        int amount = 0;
        foreach (var (itemId, qty) in want)
        {
            var it = ShopItems(shopId).FirstOrDefault(i => I(i["id"]) == itemId);
            if (it == null || (!_seeding && S(it["item_status"]) != "S")) throw new Fail("E3006", $"판매중인 상품이 아닙니다: {itemId}", 409);
            int unit = I(it["price"]);
            var opt = new JsonArray();
            var ext = new JsonArray();
            if (B(it["is_options"]) && it["options"].AsArray().FirstOrDefault() is { } op)
            {
                opt.Add(new JsonObject { ["display_name"] = new JsonArray(new JsonObject { ["group_title"] = S(it["option_groups"].AsArray().FirstOrDefault()?["group_title"]) ?? "옵션", ["name"] = S(op["name"]) }), ["price"] = I(op["price"]) });
                unit += I(op["price"]);
            }
            if (B(it["is_extras"]) && it["option_extras"].AsArray().FirstOrDefault() is { } ex)
            {
                ext.Add(new JsonObject { ["display_name"] = new JsonObject { ["name"] = S(ex["name"]) }, ["qty"] = 1, ["price"] = I(ex["price"]) });
                unit += I(ex["price"]);
            }
            lines.Add(new JsonObject
            {
                ["id"] = NewId(), ["status"] = "400", ["total_qty"] = qty, ["price"] = unit * qty, ["updated_at"] = T(at),
                ["item"] = new JsonObject { ["id"] = itemId, ["name"] = S(it["name"]) }, ["option"] = opt, ["option_extra"] = ext,
            });
            amount += unit * qty;
        }
        int fee = pickup == "D" ? 3000 : pickup == "S" ? 2500 : 0, shopFee = pickup == "D" ? 1500 : 0;
        id = id > 0 ? id : NewId();
        bool address = pickup is "D" or "S";
        var o = new JsonObject
        {
            ["id"] = id, ["order_number"] = at.ToString("yyyyMMddHHmm") + (id % 10000).ToString("D4"), ["shop_id"] = shopId,
            ["tab"] = "standby", ["complete_filter"] = null, ["completed_at"] = null, ["confirmed_at"] = null,
            ["purchased_at"] = T(at), ["pickup_type"] = pickup, ["pickup_at"] = T(at.AddMinutes(30)), ["people"] = pickup == "E" ? 2 : 1,
            ["auto_approve_type"] = auto > 0 ? 1 : 0, ["auto_approve_duration"] = auto,
            ["order_amount"] = amount, ["pay_discount_amount"] = 0, ["pay_point_amount"] = 0, ["pay_amount"] = amount + fee - shopFee,
            ["order_info"] = new JsonObject
            {
                ["address"] = address ? "서울 강남구 테헤란로 123" : null, ["address_extra"] = address ? "101동 1001호" : null,
                ["safe_number"] = "050712345678", ["comment"] = pickup == "D" ? "문 앞에 놔주세요" : null,
            },
            ["order_group"] = new JsonArray(new JsonObject
            {
                ["id"] = NewId(), ["status"] = "300", ["updated_at"] = T(at), ["comment"] = "덜 맵게 해주세요",
                ["comment_extra_list"] = new JsonArray("수저 필요 없음"), ["shop_delivery_charge"] = shopFee, ["total_delivery"] = fee,
                ["delivery_status"] = null, ["items"] = lines,
            }),
        };
        Arr("orders").Add(o);
        if (!_seeding) Console.WriteLine($"[order] {id} placed for shop {shopId} ({pickup}) {amount}원");
        Move(o, 300);
        return o;
    }

    /// <summary>Confirms and declines the items of a waiting order; a delivery order then asks a courier.</summary>
    static JsonObject Accept(JsonObject o, IEnumerable<int> confirm, JsonArray decline, int? pickupMinutes)
    {
        if (S(o["tab"]) != "standby") return Ok(new JsonObject(), "S0002", "이미 처리된 주문입니다.");
        var ok = confirm.ToHashSet();
        var no = decline.ToDictionary(d => I(d["id"]), d => d.AsObject());
        var items = Items(o).ToList();
        if (ok.Concat(no.Keys).Any(id => items.All(i => I(i["id"]) != id))) throw new Fail("E3007", "이 주문의 상품이 아닙니다.");
        if (items.Any(i => !ok.Contains(I(i["id"])) && !no.ContainsKey(I(i["id"])))) throw new Fail("E3008", "모든 주문 상품의 처리 여부를 선택해 주세요.");
        foreach (var i in items)
        {
            i["updated_at"] = T(Now);
            if (no.TryGetValue(I(i["id"]), out var d) && !ok.Contains(I(i["id"])))
            {
                i["status"] = "420";
                i["reason_code"] = S(d["reason_code"]);
                i["decline_qty"] = d["qty"] == null ? I(i["total_qty"]) : I(d["qty"]);
                continue;
            }
            i["status"] = "410";
            Restock(o, i, -1);
        }
        if (ok.Count == 0) { Move(o, 301, "complete", "cancel"); return Ok(new JsonObject()); }
        var g = Group(o);
        o["order_amount"] = items.Where(i => S(i["status"]) == "410").Sum(i => I(i["price"]));
        o["pay_amount"] = I(o["order_amount"]) + I(g["total_delivery"]) - I(g["shop_delivery_charge"]) - I(o["pay_discount_amount"]);
        if (S(o["pickup_type"]) != "D") { Move(o, 310, "receipt"); return Ok(new JsonObject { ["delivery"] = null }); }
        var reason = _refuseNext ? "주변에 배차 가능한 기사님이 없습니다." : null;
        _refuseNext = false;
        g["delivery_status"] = new JsonObject
        {
            ["status"] = "310", ["pickup_expected_at"] = T(Now.AddMinutes(pickupMinutes ?? 20)), ["drop_expected_at"] = null,
            ["drop_finished_at"] = null, ["contact"] = null, ["reason"] = reason,
        };
        Move(o, reason == null ? 310 : 311, "receipt");
        return Ok(new JsonObject { ["delivery"] = new JsonObject { ["is_success"] = reason == null, ["message"] = reason ?? "배달 기사 호출을 요청했습니다." } });
    }

    static void Restock(JsonObject o, JsonObject line, int sign)
    {
        if (ShopItems(I(o["shop_id"])).FirstOrDefault(x => I(x["id"]) == I(line["item"]["id"])) is { } stock)
            stock["qty"] = Math.Max(0, I(stock["qty"]) + sign * I(line["total_qty"]));
    }

    static JsonObject HandOver(JsonObject o)
    {
        if (S(o["tab"]) != "receipt" || S(o["pickup_type"]) == "D") return Ok(null, "S0002", "이미 처리되었거나 전달 완료할 수 없는 주문입니다.");
        Move(o, 350, "complete", "take");
        return Ok();
    }

    /// <summary>Customer side: cancel (waiting or accepted order) or confirm the purchase (handed-over order).</summary>
    static void Customer(JsonObject o, string action)
    {
        if (action == "cancel" && S(o["tab"]) is "standby" or "receipt")
        {
            foreach (var i in Items(o).Where(i => S(i["status"]) == "410")) Restock(o, i, 1);
            Move(o, 301, "complete", "cancel");
        }
        else if (action == "confirm" && S(o["complete_filter"]) == "take") { o["confirmed_at"] = T(Now); Move(o, 360, null, "complete"); }
        else if (action is "331" or "340" or "350" or "311") Courier(o, int.Parse(action));
        else throw new Fail("E3009", $"주문 {o["id"]}은(는) 지금 {action}할 수 없습니다 (상태 {S(Group(o)["status"])}).", 409);
    }

    /// <summary>Courier side of a delivery: 310 -> 331 assigned -> 340 picked up -> 350 delivered; 311 refuses from 310/331.</summary>
    static void Courier(JsonObject o, int status)
    {
        var d = Delivery(o);
        var now = S(Group(o)["status"]);
        bool ok = d != null && S(o["tab"]) == "receipt" && (status, now) is (331, "310") or (340, "331") or (350, "340") or (311, "310") or (311, "331");
        if (!ok) throw new Fail("E3010", $"배달 상태를 {now}에서 {status}(으)로 바꿀 수 없습니다.", 409);
        if (status == 331) d["contact"] = "010-2345-6789";
        if (status == 340) d["drop_expected_at"] = T(Now.AddMinutes(20));
        if (status == 350) d["drop_finished_at"] = T(Now);
        if (status == 311) { d["reason"] = "배달 기사님 사정으로 배차가 취소되었습니다."; d["contact"] = null; }
        Move(o, status, status == 350 ? "complete" : null, status == 350 ? "take" : null);
    }

    public static void AutoApprove()
    {
        foreach (var o in All("orders").Where(o => S(o["tab"]) == "standby" && I(o["auto_approve_type"]) == 1
            && D(o["purchased_at"]).Value.AddSeconds(I(o["auto_approve_duration"])) < Now).ToList())
        {
            Console.WriteLine($"[order] {o["id"]} auto-approved");
            Accept(o, Items(o).Select(i => I(i["id"])), new JsonArray(), 20);
        }
    }

    static bool InRange(string date, string after, string before) =>
        date != null && (after == null || string.CompareOrdinal(date[..10], after) >= 0) && (before == null || string.CompareOrdinal(date[..10], before) <= 0);

    public static JsonNode OrderList(Req r)
    {
        string tab = r.Qs("status") ?? "standby", filter = r.Qs("complete_filter");
        var rows = ShopOrders(r.ShopId).Where(o => S(o["tab"]) == tab && (tab != "complete"
            || (InRange(S(o["purchased_at"]), r.Qs("date_after"), r.Qs("date_before")) && (filter == null || S(o["complete_filter"]) == filter))));
        return Page(rows.OrderByDescending(o => S(o["purchased_at"])), r);
    }

    public static JsonNode OrderSummary(Req r)
    {
        var all = ShopOrders(r.ShopId).ToList();
        return Ok(new JsonObject
        {
            ["order_waiting_count"] = all.Count(o => S(o["tab"]) == "standby"), ["order_receipt_count"] = all.Count(o => S(o["tab"]) == "receipt"),
            ["order_complete_count"] = all.Count(o => S(o["tab"]) == "complete"),
        });
    }

    public static JsonNode OrderItems(Req r) => Accept(OrderOf(r.ShopId, int.Parse(r.Arg[0])),
        r.Json?["confirm"]?.AsArray().Select(I) ?? new int[0], r.Json?["decline"]?.AsArray() ?? new JsonArray(),
        r.Json?["pickup_expected_time"] == null ? null : I(r.Json["pickup_expected_time"]));

    public static JsonNode HandOver(Req r) => HandOver(OrderOf(r.ShopId, int.Parse(r.Arg[0])));

    public static JsonNode ReRequest(Req r)
    {
        int group = I(r.Json?["order_shipping"]), minutes = I(r.Json?["pickup_expected_time"]);
        var o = ShopOrders(r.ShopId).FirstOrDefault(x => I(Group(x)["id"]) == group) ?? throw new Fail("E3001", "주문을 찾을 수 없습니다.", 404);
        if (S(o["tab"]) != "receipt" || Delivery(o) == null || S(Group(o)["status"]) is "310" or "331" or "340")
            throw new Fail("E3011", "배달 재요청을 할 수 없는 주문입니다.", 409);
        var d = Delivery(o);
        d["pickup_expected_at"] = T(Now.AddMinutes(minutes > 0 ? minutes : 20));
        d["reason"] = null;
        d["contact"] = null;
        Move(o, 310);
        return Ok();
    }
    #endregion

    #region sales
    /// <summary>Sales and cancels of the shop in the range; basis "" = order date, "confirm_" = purchase-confirmation date (cancels: cancel date).</summary>
    static List<(string Day, JsonObject Order, bool Sale)> Sales(Req r)
    {
        string basis = r.Q.Keys.Any(k => k.StartsWith("confirm_")) ? "confirm_" : "";
        string after = r.Qs(basis + "date_after"), before = r.Qs(basis + "date_before");
        return ShopOrders(r.ShopId).Where(o => S(o["tab"]) == "complete").Select(o =>
        {
            bool sale = S(o["complete_filter"]) != "cancel";
            var day = basis == "" ? S(o["purchased_at"]) : sale ? S(o["confirmed_at"]) : S(o["completed_at"]);
            return (Day: day?[..10], Order: o, Sale: sale);
        }).Where(x => InRange(x.Day, after, before)).ToList();
    }

    /// <summary>An order's items counted in sales (accepted ones) or in cancels (all).</summary>
    static IEnumerable<JsonObject> SaleItems(JsonObject o, bool sale) => Items(o).Where(i => !sale || S(i["status"]) == "410");

    /// <summary>Items registered in the range, and the quantities of items sold and cancelled.</summary>
    public static JsonNode SalesSummary(Req r)
    {
        var all = Sales(r);
        JsonObject Total(bool sale) => new() { ["price"] = all.Where(x => x.Sale == sale).Sum(x => I(x.Order["order_amount"])),
            ["count"] = all.Where(x => x.Sale == sale).Sum(x => SaleItems(x.Order, sale).Sum(i => I(i["total_qty"]))) };
        return Ok(new JsonObject
        {
            ["item_count"] = ShopItems(r.ShopId).Count(i => InRange(S(i["created_at"]), r.Qs("date_after") ?? r.Qs("confirm_date_after"), r.Qs("date_before") ?? r.Qs("confirm_date_before"))),
            ["total_sale"] = Total(true), ["total_cancel"] = Total(false),
        });
    }

    public static JsonNode SalesDaily(Req r)
    {
        bool sale = r.Qs("status") != "cancel";
        var days = Sales(r).Where(x => x.Sale == sale).GroupBy(x => x.Day).OrderByDescending(g => g.Key)
            .Select(g => (JsonNode)new JsonObject { ["created_at"] = g.Key, ["total_price"] = g.Sum(x => I(x.Order["order_amount"])), ["count"] = g.Count() }).ToArray();
        var o = Ok(new JsonArray(days));
        o["count"] = days.Length;
        return o;
    }

    /// <summary>One day's items (sales: accepted items; cancels: all), for the daily row's 상세.</summary>
    public static JsonNode SalesDetail(Req r)
    {
        bool sale = r.Qs("status") != "cancel";
        var rows = Sales(r).Where(x => x.Sale == sale).SelectMany(x => SaleItems(x.Order, sale))
            .GroupBy(i => S(i["item"]?["name"])).Select(g => (JsonNode)new JsonObject { ["name"] = g.Key, ["count"] = g.Sum(i => I(i["total_qty"])), ["total_price"] = g.Sum(i => I(i["price"])) }).ToArray();
        var o = Ok(new JsonArray(rows));
        o["count"] = rows.Length;
        return o;
    }
    #endregion

    #region log host and test calls
    public static JsonNode Log(Req r)
    {
        var entry = new JsonObject { ["kind"] = r.Arg[0], ["received_at"] = T(Now), ["shop"] = r.Ctx.Request.Headers["SHOP"].ToString(), ["body"] = r.Json?.DeepClone() };
        Logs.Add(entry);
        if (Logs.Count > 2000) Logs.RemoveAt(0);
        if (r.Arg[0] == "de") Console.WriteLine($"[device] member {r.Js("member_id")} shop {r.Js("shop_id")} {r.Js("platform")} v{r.Js("version")} ip {r.Js("ip")}");
        return Ok();
    }

    public static JsonNode TestOrders(Req r) =>
        Ok(new JsonArray(All("orders").Where(o => r.Qs("shop") == null || I(o["shop_id"]) == I(r.Qs("shop"))).Select(o => o.DeepClone()).ToArray()));

    public static JsonNode TestPlace(Req r) =>
        Ok(Place(I(r.Qs("shop") ?? "77"), r.Qs("pickup") ?? "D", r.Qs("items"), Now, I(r.Qs("auto"))).DeepClone());

    public static JsonNode TestDelivery(Req r)
    {
        var o = OrderOf(0, int.Parse(r.Arg[0]));
        Courier(o, int.Parse(r.Arg[1]));
        return Ok(o.DeepClone());
    }

    public static JsonNode TestCustomer(Req r)
    {
        var o = OrderOf(0, int.Parse(r.Arg[0]));
        Customer(o, r.Arg[1]);
        return Ok(o.DeepClone());
    }

    public static JsonNode TestCourier(Req r)
    {
        _refuseNext = B(r.Qs("refuse") ?? "true");
        return Ok(new JsonObject { ["refuse_next"] = _refuseNext });
    }

    public static JsonNode TestSms(Req r) =>
        Ok(new JsonArray(Codes.Select(c => (JsonNode)new JsonObject { ["mobile"] = c.Key, ["code"] = c.Value.Code, ["expired_at"] = T(c.Value.Expires) }).ToArray()));
    #endregion
}
