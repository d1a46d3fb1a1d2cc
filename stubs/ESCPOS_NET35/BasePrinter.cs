// Stand-in for ESCPOS_NET35's BasePrinter: a printer that command bytes are written to.
using System;

namespace ESCPOS_NET35
{
    public abstract class BasePrinter : IDisposable
    {
        /// <summary>
        /// Raised with a PrinterStatusEventArgs when the printer reports its status. This stand-in
        /// reads no status back, so it is never raised and keeps no handler.
        /// </summary>
        public event EventHandler StatusChanged { add { } remove { } }

        /// <summary>
        /// Sends the arrays in order; returns when all of them are written to the port.
        /// </summary>
        public abstract void Write(params byte[][] arrays);

        /// <summary>
        /// Releases the port once everything written has gone out.
        /// </summary>
        public abstract void Dispose();
    }
}
