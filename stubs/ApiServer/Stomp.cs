// Stands in for the vendor's STOMP-over-WebSocket push server: WebSocket upgrade on "/", text frames
// ending in NUL, CONNECT -> empty-body CONNECTED, SUBSCRIBE/UNSUBSCRIBE per destination, DISCONNECT,
// and MESSAGE frames for order changes on /topic/production.order.<shopId>.
using System.Net.WebSockets;
using System.Text;
using System.Text.Json.Nodes;

/// <summary>
/// Sends version 1.0 and heart-beat 0,0 whatever the client's CONNECT asked for, whereas a STOMP
/// 1.1 or later server picks the version from the client's accept-version header.
/// </summary>
class Stomp
{
    static readonly List<Stomp> Open = new();
    static int _sessions, _messages;
    readonly WebSocket _ws;
    readonly int _n = Interlocked.Increment(ref _sessions);
    readonly SemaphoreSlim _sending = new(1, 1);
    readonly Dictionary<string, string> _subs = new(); // subscription id -> destination

    Stomp(WebSocket ws) => _ws = ws;

    public static async Task Run(HttpContext c)
    {
        var s = new Stomp(await c.WebSockets.AcceptWebSocketAsync());
        Console.WriteLine($"[stomp #{s._n}] open from {c.Connection.RemoteIpAddress}");
        lock (Open) Open.Add(s);
        try { await s.Receive(); }
        catch (Exception e) when (e is WebSocketException or OperationCanceledException) { }
        finally
        {
            lock (Open) Open.Remove(s);
            Console.WriteLine($"[stomp #{s._n}] closed {s._ws.CloseStatusDescription}");
        }
    }

    async Task Receive()
    {
        var buf = new byte[16384];
        var msg = new MemoryStream();
        while (true)
        {
            var r = await _ws.ReceiveAsync(buf, CancellationToken.None);
            if (r.MessageType == WebSocketMessageType.Close)
            {
                await _ws.CloseOutputAsync(r.CloseStatus ?? WebSocketCloseStatus.NormalClosure, r.CloseStatusDescription, CancellationToken.None);
                return;
            }
            msg.Write(buf, 0, r.Count);
            if (!r.EndOfMessage) continue;
            var text = r.MessageType == WebSocketMessageType.Text ? Encoding.UTF8.GetString(msg.ToArray()) : "";
            msg.SetLength(0);
            foreach (var frame in text.Split('\0'))
                if (frame.Trim('\r', '\n', ' ') != "") await Frame(frame.TrimStart('\r', '\n'));
        }
    }

    async Task Frame(string frame)
    {
        var lines = frame.Split('\n');
        var cmd = lines[0].TrimEnd('\r');
        var h = new Dictionary<string, string>();
        foreach (var l in lines.Skip(1).Select(x => x.TrimEnd('\r')).TakeWhile(x => x != ""))
            if (l.IndexOf(':') is > 0 and var i) h.TryAdd(l[..i], l[(i + 1)..]);
        string dest = h.GetValueOrDefault("destination"), id = h.GetValueOrDefault("id") ?? dest;
        Console.WriteLine($"[stomp #{_n}] {cmd} {dest}");
        switch (cmd)
        {
            case "CONNECT":
            case "STOMP":
                await Send("CONNECTED\nversion:1.0\nheart-beat:0,0\n\n\0");
                break;
            case "SUBSCRIBE":
                lock (_subs) _subs[id] = dest;
                break;
            case "UNSUBSCRIBE":
                lock (_subs) _subs.Remove(id);
                break;
            case "DISCONNECT":
                lock (_subs) _subs.Clear();
                if (h.TryGetValue("receipt", out var receipt)) await Send($"RECEIPT\nreceipt-id:{receipt}\n\n\0");
                break;
            // SEND, ACK, NACK, BEGIN, COMMIT and ABORT all land here, and the connection stays
            // open after this ERROR, whereas the STOMP protocol has the server close it after
            // sending ERROR.
            default:
                await Send($"ERROR\nmessage:unsupported frame {cmd}\n\n\0");
                break;
        }
    }

    async Task Send(string frame)
    {
        await _sending.WaitAsync();
        try
        {
            if (_ws.State == WebSocketState.Open)
                await _ws.SendAsync(Encoding.UTF8.GetBytes(frame), WebSocketMessageType.Text, true, CancellationToken.None);
        }
        catch (WebSocketException) { }
        finally { _sending.Release(); }
    }

    /// <summary>Sends an order event to every subscriber of the shop's topic, shortly after the HTTP reply that caused it.</summary>
    public static void Push(int shop, int status, string orderNumber, string body)
    {
        var dest = "/topic/production.order." + shop;
        var json = new JsonObject
        {
            ["status"] = status, ["data"] = new JsonObject { ["order_number"] = orderNumber },
            ["notification"] = new JsonObject { ["sound"] = "default", ["body"] = body },
        }.ToJsonString(Api.Opt);
        _ = Task.Run(async () =>
        {
            await Task.Delay(200);
            Stomp[] all;
            lock (Open) all = Open.ToArray();
            int sent = 0;
            foreach (var s in all)
            {
                string sub;
                lock (s._subs) sub = s._subs.FirstOrDefault(kv => kv.Value == dest).Key;
                if (sub == null) continue;
                await s.Send($"MESSAGE\ndestination:{dest}\nsubscription:{sub}\nmessage-id:{Interlocked.Increment(ref _messages)}\ncontent-type:application/json\ncontent-length:{Encoding.UTF8.GetByteCount(json)}\n\n{json}\0");
                sent++;
            }
            Console.WriteLine($"[push] {dest} {status} {orderNumber} -> {sent} subscriber(s)");
        });
    }
}
