/*
 * Event data that carries an ORDER_STATUS value to handlers of order events.
 */
using System;
using ZalreVex.Contents;

namespace ZalreVex.Controllers
{
    public class OrderEventArgs : EventArgs
    {
        public OrderEventArgs(ORDER_STATUS status)
        {
            Status = status;
        }

        public ORDER_STATUS Status { get; set; }
    }
}
