/*
 * Tells event handlers whether the WebSocket connection is currently established.
 */
using System;

namespace ZalreVex.Controllers
{
    public class WebSocketEventArgs : EventArgs
    {
        public WebSocketEventArgs(bool connected)
        {
            this.IsConnected = connected;
        }

        public bool IsConnected { get; set; }
    }
}
