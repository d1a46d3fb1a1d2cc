// Stand-in for ESCPOS_NET35's EPSON emitter: ESC/POS command bytes as Epson printers read them.
using System.Collections.Generic;
using System.Text;

namespace ESCPOS_NET35.Emitters
{
    public class EPSON : ICommandEmitter
    {
        private const byte ESC = 0x1B;
        private const byte GS = 0x1D;
        private const byte LF = 0x0A;

        // Korean receipt printers read text in code page 949 (KS C 5601 / EUC-KR).
        private static readonly Encoding Korean = Encoding.GetEncoding(949);

        public byte[] Initialize() => new byte[] { ESC, (byte)'@' };

        public byte[] Enable() => new byte[] { ESC, (byte)'=', 1 };

        public byte[] EnableAutomaticStatusBack() => new byte[] { GS, (byte)'a', 0xFF };

        public byte[] LeftAlign() => new byte[] { ESC, (byte)'a', 0 };

        public byte[] CenterAlign() => new byte[] { ESC, (byte)'a', 1 };

        public byte[] RightAlign() => new byte[] { ESC, (byte)'a', 2 };

        public byte[] SetStyles(PrintStyle style) => new byte[] { ESC, (byte)'!', (byte)style };

        /// <summary>
        /// ESC D n1 ... nk NUL: tab stops at the given columns, in ascending order.
        /// </summary>
        public byte[] SetHorizontalTabPositions(int[] positions)
        {
            List<byte> bytes = new List<byte> { ESC, (byte)'D' };
            foreach (int position in positions)
            {
                bytes.Add((byte)position);
            }
            bytes.Add(0);
            return bytes.ToArray();
        }

        /// <summary>
        /// The text followed by a line feed; no text prints a blank line.
        /// </summary>
        public byte[] PrintLine(string line = null)
        {
            List<byte> bytes = new List<byte>(Korean.GetBytes(line ?? string.Empty));
            bytes.Add(LF);
            return bytes.ToArray();
        }

        public byte[] PartialCut() => new byte[] { GS, (byte)'V', 1 };
    }
}
