/*
 * Exercises BasePrinter's port layer. It covers TCP write and read against an echo listener,
 * bounded waits when a TCP peer stays silent or has gone, and reads from a device path backed by a
 * named pipe. It also checks the lookup between code-page captions and numbers. Printers come from
 * BasePrinter.CreatePrinter with a model, a port type and an address: "host,port" for TCP/IP, a
 * path for USB.
 */
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using BRITETO.Printer;
using Xunit;

namespace Printer.Tests
{
    public class PortTests
    {
        [Fact]
        public void TcpPrinterWritesAndReadsBack()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            // The echo thread accepts one client, sends back what its first Read got (up to 16
            // bytes), and stays connected 500 ms so the printer can read the reply before the
            // socket closes.
            var echo = new Thread(() =>
            {
                using (var c = listener.AcceptTcpClient())
                {
                    var buf = new byte[16];
                    int n = c.GetStream().Read(buf, 0, buf.Length);
                    c.GetStream().Write(buf, 0, n);
                    Thread.Sleep(500);
                }
            });
            echo.Start();
            BasePrinter printer = BasePrinter.CreatePrinter("TP582S", "TCP/IP", "127.0.0.1," + port);
            printer.OpenPort();
            Assert.True(printer.WriteData(new byte[] { 1, 2, 3 }, 3));
            var back = new byte[3];
            // ReadData fills the array passed by ref and returns the byte count, 3 here.
            Assert.Equal(3, printer.ReadData(ref back));
            Assert.Equal(new byte[] { 1, 2, 3 }, back);
            printer.ClosePort();
            echo.Join();
            listener.Stop();
        }

        [Fact]
        public void SilentOrStoppedPrinterDoesNotHang()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            BasePrinter printer = BasePrinter.CreatePrinter("TP582S", "TCP/IP", "127.0.0.1," + port);
            // The listener never accepts or writes, so the read has nothing to return and must
            // give 0 instead of blocking.
            printer.OpenPort();
            var clock = Stopwatch.StartNew();
            var buf = new byte[8];
            Assert.Equal(0, printer.ReadData(ref buf));
            printer.ReadOldData();
            printer.ClosePort();
            listener.Stop();
            // With the listener stopped, reopening is refused and surfaces as a SocketException.
            Assert.ThrowsAny<SocketException>(() => printer.OpenPort());
            // The silent read, the refused reconnect and every step between them must finish
            // within 3 seconds.
            Assert.True(clock.ElapsedMilliseconds < 3000);
        }

        [Fact]
        public void DevicePortReadsBackThroughFifo()
        {
            string fifo = Path.Combine(Path.GetTempPath(), "port_fifo_" + Process.GetCurrentProcess().Id);
            // mkfifo creates a named pipe, so bytes written to the "USB" path can be read back
            // from the same path.
            Process.Start("mkfifo", fifo).WaitForExit();
            try
            {
                BasePrinter printer = BasePrinter.CreatePrinter("TP582S", "USB", fifo);
                printer.OpenPort();
                printer.WriteData(new byte[] { 0x37, 0x31, 0x39, 0x00, 0x55 }, 5);
                var buf = new byte[8];
                // Five bytes are written and ReadDataUtilEOF returns 4, the count before the 0x00;
                // after ReadOldData, ReadDataS returns 0.
                Assert.Equal(4, printer.ReadDataUtilEOF(buf, 0, 0x00, 4, 5, 10));
                printer.ReadOldData();
                Assert.Equal(0, printer.ReadDataS(ref buf, 0, 8, false));
                printer.ClosePort();
            }
            finally
            {
                File.Delete(fifo);
            }
        }

        [Fact]
        public void CodePageCaptionAndNumberMapBothWays()
        {
            BasePrinter printer = new Standard();
            // A caption maps to its number when the second argument is empty, and a number maps to
            // its caption when the first is empty; an unknown number such as 200 gives "".
            Assert.Equal("19", printer.GetCodeTableIndex("PC858 [Euro]", ""));
            Assert.Equal("PC858 [Euro]", printer.GetCodeTableIndex("", "19"));
            Assert.Equal("", printer.GetCodeTableIndex("", "200"));
        }
    }
}
