// Stand-in for ESCPOS_NET35's SerialPrinter: a printer on a serial port.
using System;
using System.IO;
using System.IO.Ports;
using System.Threading;

namespace ESCPOS_NET35
{
    public class SerialPrinter : BasePrinter
    {
        private readonly SerialPort port;
        private readonly Stream stream;

        /// <summary>
        /// Opens the port at once, so a missing or busy port throws here.
        /// </summary>
        public SerialPrinter(string portName, int baudRate)
        {
            port = new SerialPort(portName, baudRate);
            try
            {
                port.Open();
                stream = port.BaseStream;
            }
            catch (IOException) when (Environment.OSVersion.Platform == PlatformID.Unix && File.Exists(portName))
            {
                // Mono's SerialPort cannot open a pseudo-terminal, which has no modem lines to
                // set; such a port is written as the device file.
                port = null;
                stream = new FileStream(portName, FileMode.Open, FileAccess.Write);
            }
        }

        public override void Write(params byte[][] arrays)
        {
            foreach (byte[] bytes in arrays)
            {
                stream.Write(bytes, 0, bytes.Length);
            }
        }

        public override void Dispose()
        {
            stream.Flush();
            while (port != null && port.BytesToWrite > 0)
            {
                Thread.Sleep(10);
            }
            stream.Dispose();
            port?.Close();
        }
    }
}
