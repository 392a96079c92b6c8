// Stand-in for SharpZebra's Com.SharpZebra.Printing (not served by NuGet here). NetworkPrinter really sends the bytes
// to a Zebra's raw port over TCP; USBPrinter stands in for the local printer device and appends the bytes to a file
// named after the printer, so a run shows what was sent.
using System.IO;
using System.Net.Sockets;

namespace Com.SharpZebra.Printing
{
    public class PrinterSettings
    {
        public string PrinterName { get; set; }
        public int PrinterPort { get; set; }
        public int Darkness { get; set; }
    }

    public class NetworkPrinter
    {
        private readonly PrinterSettings settings;

        public NetworkPrinter(PrinterSettings settings)
        {
            this.settings = settings;
        }

        public void Print(byte[] data)
        {
            using (TcpClient client = new TcpClient(settings.PrinterName, settings.PrinterPort))
            using (NetworkStream stream = client.GetStream())
            {
                stream.Write(data, 0, data.Length);
            }
        }
    }

    public class USBPrinter
    {
        private readonly PrinterSettings settings;

        public USBPrinter(PrinterSettings settings)
        {
            this.settings = settings;
        }

        /// <summary>
        /// Appends to a .prn file instead of printing to the named printer.
        /// </summary>
        public void Print(byte[] data)
        {
            using (FileStream file = new FileStream(settings.PrinterName + ".prn", FileMode.Append))
            {
                file.Write(data, 0, data.Length);
            }
        }
    }
}
