// Stand-in for ESCPOS_NET35's PrintStyle: the ESC ! print mode bits.
using System;

namespace ESCPOS_NET35.Emitters
{
    [Flags]
    public enum PrintStyle
    {
        None = 0,
        Bold = 8,
        DoubleHeight = 16,
        DoubleWidth = 32
    }
}
