/*
 * Keeps one shared connection to the order stream. A lazily created singleton opens a WebSocket,
 * speaks STOMP over it to subscribe to a topic for the current shop, and turns incoming order
 * frames into stored state and UI notifications. Init clears the stored received orders and
 * connects. On open, CONNECT and SUBSCRIBE are sent; a CONNECTED reply raises
 * ConnectedChanged(true). Each later frame updates the received-order table through Preference,
 * shows or closes the Notify splash, and raises OrderChanged. Close detaches the Refreshed and
 * ConnectedChanged handlers (OrderChanged handlers stay attached) and, if the socket is open,
 * unsubscribes and disconnects. After a close, the client reconnects unless the close reason is
 * one of two fixed strings.
 */
using ZalreVex.Contents;
using ZalreVex.StompHelper;
using ZalreVex.Utils;
using ZalreVex.Views.Independent;
using log4net;
using Newtonsoft.Json.Linq;
using SuperSocket.ClientEngine;
using System;
using System.Reflection;
using System.Security.Authentication;
using System.Threading;
using WebSocket4Net;

namespace ZalreVex.Controllers
{
    /// <summary>
    /// The constructor is private, so the only way to get an instance is the Instance property.
    /// </summary>
    class WebSocketController
    {
        
        private WebSocket _webSocket;
        /// <summary>
        /// The same 60 is used both as the ping interval in seconds and as the reconnect delay in
        /// seconds passed to ConnectAsync.
        /// </summary>
        private const int reconnectPeriod = 60;
        private readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// The instance is volatile and created under syncRoot inside Instance. This double-checked
        /// lock means at most one controller is ever built, even when several threads ask at once.
        /// </summary>
        private volatile static WebSocketController instance = null;
        private static object syncRoot = new Object();

        private event EventHandler refreshed;
        public event EventHandler Refreshed
        {
            add { refreshed += value; }
            remove { refreshed -= value; }
        }

        private event EventHandler<WebSocketEventArgs> connectedChanged;
        public event EventHandler<WebSocketEventArgs> ConnectedChanged
        {
            add { connectedChanged += value; }
            remove { connectedChanged -= value; }
        }

        private event EventHandler<OrderEventArgs> orderChanged;
        public event EventHandler<OrderEventArgs> OrderChanged
        {
            add { orderChanged += value; }
            remove { orderChanged -= value; }
        }        

        /// <summary>
        /// Handlers run synchronously on the calling thread, which here is the thread that raised
        /// the socket's message event.
        /// </summary>
        private void FunctionOrderChangeEvent(ORDER_STATUS status)
        {
            if (orderChanged != null)
            {
                orderChanged(this, new OrderEventArgs(status));
            }
        }

        /// <summary>
        /// This is public so code outside the class can broadcast Refreshed to every subscriber.
        /// </summary>
        public void FunctionRefreshEvent()
        {
            if (refreshed != null)
            {
                refreshed(this, new EventArgs());
            }
        }

        private void FunctionConnectedChangeEvent(bool connected)
        {
            if (connectedChanged != null)
            {
                // Read once: Close may detach the handlers on another thread meanwhile.
                connectedChanged?.Invoke(this, new WebSocketEventArgs(connected));
            }
        }

        public static WebSocketController Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (syncRoot)
                    {
                        if (instance == null)
                            instance = new WebSocketController();
                    }
                }

                return instance;
            }
        }

        WebSocketController()
        {

        }

        /// <summary>
        /// Removing all stored received orders first means the splash check in OnMessageReceived
        /// starts from an empty table.
        /// </summary>
        public void Init()
        {
            Preference.RemoveReceived();
            ConnectAsync();
        }

        /// <param name="delaySecond">seconds</param>
        void ConnectAsync(int delaySecond = 0)
        {
            // A positive delay blocks the calling thread for delaySecond * 1000 ms (60 gives 60000
            // ms) before a new socket is built. Open only starts the connection; its outcome
            // arrives through the handlers attached below.
            if (delaySecond > 0)
            {
                Thread.Sleep(delaySecond * 1000);
                log.Info("[WebSocket] Retry ConnectAsync");
            }

            try
            {
                // Each call replaces _webSocket with a new instance. OnSocketClosed therefore has
                // to handle a sender that no longer matches this field.
                _webSocket = new WebSocket(Common.SOCKET_PATH, "", null, null, "", "", WebSocketVersion.None, null, SslProtocols.None);

                _webSocket.AutoSendPingInterval = reconnectPeriod;//seconds
                _webSocket.EnableAutoSendPing = true;

                // Handlers are attached before Open, so no open, error, close or message event is
                // missed.
                _webSocket.Opened += new EventHandler(OnSocketOpen);
                _webSocket.Error += new EventHandler<ErrorEventArgs>(OnError);
                _webSocket.Closed += new EventHandler(OnSocketClosed);
                _webSocket.MessageReceived += new EventHandler<MessageReceivedEventArgs>(OnMessageReceived);
                _webSocket.Open();
            }
            catch (Exception ex)
            {
                log.Error("[WebSocket] ConnectAsync Error: " + ex.StackTrace);

                // Dispose sets the field to null, so Send and Close afterwards find no socket and
                // skip their work. No retry is scheduled from this path.
                Dispose();
            }
        }

        void Dispose()
        {
            if (_webSocket != null)
            {
                _webSocket.Dispose();
                _webSocket = null;
            }
        }

        public void Close(string reason)
        {
            // Handlers are removed one by one from the invocation list, so subscribers never hear
            // the coming disconnect. OrderChanged is not touched.
            if (refreshed != null)
            {
                foreach (Delegate d in refreshed.GetInvocationList())
                {
                    refreshed -= (EventHandler)d;
                }
            }

            if (connectedChanged != null)
            {
                foreach (Delegate d in connectedChanged.GetInvocationList())
                {
                    connectedChanged -= (EventHandler<WebSocketEventArgs>)d;
                }
            }

            // If the socket is not open, only the handlers are removed and the stored received
            // orders stay.
            if (_webSocket?.State == WebSocketState.Open)
            {
                StompMessageSerializer serializer = new StompMessageSerializer();

                StompMessage unsubscribeMessage = new StompMessage("UNSUBSCRIBE");
                // The id sub-0 and the destination must match what OnSocketOpen subscribed with,
                // so the server drops the right subscription.
                unsubscribeMessage["id"] = "sub-0";
                unsubscribeMessage["destination"] = Common.SOCKET_DESTINATION + Preference.GetShop("id");
                Send(serializer.Serialize(unsubscribeMessage));

                StompMessage disconnectMessage = new StompMessage("DISCONNECT");
                disconnectMessage["login"] = "subscriber";
                disconnectMessage["passcode"] = "YOUR_STOMP_PASSCODE";
                Send(serializer.Serialize(disconnectMessage));

                // OnSocketClosed skips reconnecting only when the close reason it receives equals
                // one of its two fixed strings.
                _webSocket.Close(reason);

                Preference.RemoveReceived();
                Notify.CloseForm();
            }
        }

        void Send(string message)
        {
            try
            {
                // When the socket is missing or not open, the message is silently dropped.
                if (_webSocket?.State == WebSocketState.Open)
                {
                    _webSocket.Send(message);
                    // The log line keeps only the first 80 characters. For example, a
                    // 200-character frame is logged as its first 80 characters followed by "...".
                    log.Info("[WebSocket] Send: " + (message.Length > 80 ? message.Substring(0, 80) + "..." : message));
                }
            }
            catch (Exception ex)
            {
                log.Error("[WebSocket] Send Error: " + ex.StackTrace);
            }
        }


        void OnSocketOpen(object sender, EventArgs e)
        {
            log.Info("[WebSocket] Open");

            StompMessageSerializer serializer = new StompMessageSerializer();

            // STOMP needs CONNECT before SUBSCRIBE in the same session. The shop id is read now,
            // so switching shops requires a new connection.
            StompMessage connectMessage = new StompMessage("CONNECT");
            connectMessage["login"] = "subscriber";
            connectMessage["passcode"] = "YOUR_STOMP_PASSCODE";
            Send(serializer.Serialize(connectMessage));

            StompMessage subscribeMessage = new StompMessage("SUBSCRIBE");
            subscribeMessage["id"] = "sub-0";
            subscribeMessage["destination"] = Common.SOCKET_DESTINATION + Preference.GetShop("id");
            Send(serializer.Serialize(subscribeMessage));
        }

        void OnError(object sender, ErrorEventArgs e)
        {
            log.Error("[WebSocket] OnError: " + e.Exception.StackTrace);
        }

        /// <summary>
        /// Any close of the current socket reports disconnected; every close disposes the closed
        /// socket. Unless the reason is one of the two strings checked below, it reconnects after
        /// reconnectPeriod seconds on this event thread.
        /// </summary>
        void OnSocketClosed(object sender, EventArgs e)
        {
            // Only a close of the current socket reports disconnected, so a late close from a
            // replaced socket does not flip the UI state.
            if (sender == _webSocket)
                FunctionConnectedChangeEvent(false);

            string reason = "[WebSocket] Closed";
            if (e is ClosedEventArgs)
            {
                reason += ": " + (e as ClosedEventArgs).Reason;
            }
            log.Info(reason);

            // A socket closed after Init made a new one disposes only itself.
            if (sender == _webSocket)
                Dispose();
            else
                (sender as IDisposable)?.Dispose();

            // When e is not a ClosedEventArgs, the reason is null and a reconnect follows.
            // ConnectAsync then sleeps for reconnectPeriod seconds on this event's thread before
            // opening again.
            if ((e as ClosedEventArgs)?.Reason != "종료")
            {
                if ((e as ClosedEventArgs)?.Reason != "가게선택")
                {
                    ConnectAsync(reconnectPeriod);
                }
            }
        }

        void OnMessageReceived(object sender, MessageReceivedEventArgs e)
        {
            try
            {
                log.Info("[WebSocket] Receive: " + e.Message);

                StompMessageSerializer serializer = new StompMessageSerializer();
                StompMessage message = serializer.Deserialize(e.Message);

                // A frame with an empty body whose raw text contains CONNECTED is taken as the
                // STOMP handshake reply. It raises ConnectedChanged(true) and skips order
                // handling.
                if (string.IsNullOrEmpty(message.Body) && e.Message.Contains("CONNECTED"))
                {
                    FunctionConnectedChangeEvent(true);
                    return;
                }

                JObject json = JObject.Parse(message.Body);
                // Only the characters from index 12 onward are kept. A 20-character number keeps
                // its last 8, a 12-character one becomes empty, and a shorter one throws; that
                // exception is caught below.
                string order_number = json["data"]["order_number"].ToObject<string>()?.Substring(12);
                // The numeric status is cast directly, so values outside the enum still pass
                // through to the switch and to OrderChanged.
                ORDER_STATUS status = (ORDER_STATUS)Convert.ToInt32(json["status"]);

                // PlaySound receives null when the notification or its sound field is missing.
                Util.PlaySound(json["notification"]?["sound"]?.ToString());

                // Status 300 records the order together with its notification body. The listed
                // statuses remove it, and any other status leaves the table unchanged.
                switch (status)
                {
                    case ORDER_STATUS.ORDER_SHIPPING_300:
                        {
                            Preference.SetReceived(order_number, json["notification"]?["body"]?.ToString());
                            break;
                        }
                    case ORDER_STATUS.ORDER_SHIPPING_301:
                    case ORDER_STATUS.ORDER_SHIPPING_310:
                    case ORDER_STATUS.ORDER_SHIPPING_311:
                    case ORDER_STATUS.ORDER_SHIPPING_331:
                    case ORDER_STATUS.ORDER_SHIPPING_340:
                    case ORDER_STATUS.ORDER_SHIPPING_350:
                        {
                            Preference.RemoveReceived(order_number);
                            break;
                        }
                }

                // The splash stays shown while at least one received row remains and closes once
                // the table is empty.
                if (Preference.GetReceived().Rows.Count > 0)
                {
                    Notify.ShowSplashScreen();
                }
                else
                {
                    Notify.CloseForm();
                }

                // OrderChanged is raised after the stored state and the splash are updated, so
                // handlers see the new table.
                FunctionOrderChangeEvent(status);
            }
            catch (Exception ex)
            {
                // Any parse or lookup failure ends up here. The frame is then logged, and no state
                // change or event follows.
                log.Error("[WebSocket] Received: " + ex.StackTrace);
            }
        }
    }
}
