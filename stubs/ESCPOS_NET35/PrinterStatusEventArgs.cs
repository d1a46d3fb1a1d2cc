// Stand-in for ESCPOS_NET35's PrinterStatusEventArgs: the status a printer reports.
using System;

namespace ESCPOS_NET35
{
    public class PrinterStatusEventArgs : EventArgs
    {
        public bool IsCoverOpen { get; set; }
    }
}
