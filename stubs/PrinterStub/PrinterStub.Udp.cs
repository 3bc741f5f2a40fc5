// The IP-setting part (UDP port 3289, at a loopback address of the stand-in's own, e.g. 127.0.0.2,
// so the program keeps 127.0.0.1:3289 for the answers):
//   getval "printer_message"   answers 13 lines (\n): 0 IP, 3 SN, 4 MAC, 8 link type, 9 DHCP or
//                              STATIC, 10 mask, 11 gateway (the others empty), from the user zone's
//                              keys of the link type; SearchAnswers times
//   cfg"<SN>" n <command> c    for its own SN: c = (sum of the bytes before it % 256) >> 1; the
//                              command bytes are handled as on TCP (same Keys/Vals, answers
//                              dropped), then it answers n followed by the SN
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace PrinterStub
{
    public partial class PrinterStub
    {
        public string Sn = "SN20240001";
        public string Mac = "00:11:22:33:44:55";
        /// <summary>"WIFI" for the Wi-Fi keys, otherwise the Ethernet ones.</summary>
        public string LinkType = "ETHERNET";
        /// <summary>How often each search is answered: 2 for a printer found over two networks.</summary>
        public int SearchAnswers = 1;
        private UdpClient udp;

        /// <summary>User-zone keys of Ethernet and Wi-Fi: address, mask, gateway, DHCP.</summary>
        private static readonly ushort[] EthKeys = { 0x27, 0x28, 0x29, 0x2A }, WifiKeys = { 0x2B, 0x2C, 0x2D, 0x2E };

        /// <summary>Answers on address:3289; the address must be a loopback one.</summary>
        public void StartUdp(IPAddress address)
        {
            if (!IPAddress.IsLoopback(address)) throw new ArgumentException("loopback only");
            // Unless set before: the UDP address, mask 255.0.0.0, gateway 127.0.0.1, static.
            foreach (ushort[] k in new[] { EthKeys, WifiKeys })
            {
                if (!Keys.ContainsKey(1 << 16 | k[0])) SetKey(1, k[0], address.GetAddressBytes());
                if (!Keys.ContainsKey(1 << 16 | k[1])) SetKey(1, k[1], new byte[] { 255, 0, 0, 0 });
                if (!Keys.ContainsKey(1 << 16 | k[2])) SetKey(1, k[2], new byte[] { 127, 0, 0, 1 });
            }
            udp = new UdpClient();
            udp.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            udp.Client.Bind(new IPEndPoint(address, 3289));
            Print("printer stand-in answering UDP on " + address + ":3289");
            new Thread(UdpLoop) { IsBackground = true }.Start();
        }

        public void StopUdp()
        {
            if (udp != null) udp.Close();
        }

        private string Ip(ushort key)
        {
            return new IPAddress(GetKey(1, key, 4)).ToString();
        }

        private void UdpLoop()
        {
            try
            {
                IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                while (true)
                {
                    byte[] p = udp.Receive(ref from);
                    string text = Encoding.ASCII.GetString(p);
                    byte[] answer = null;
                    if (text.StartsWith("getval \"printer_message\""))
                    {
                        ushort[] k = LinkType == "WIFI" ? WifiKeys : EthKeys;
                        string[] lines = new string[13];
                        lines[0] = Ip(k[0]);
                        lines[3] = Sn;
                        lines[4] = Mac;
                        lines[8] = LinkType;
                        lines[9] = GetKey(1, k[3], 1)[0] == 1 ? "DHCP" : "STATIC";
                        lines[10] = Ip(k[1]);
                        lines[11] = Ip(k[2]);
                        Print("UDP " + text + " -> " + string.Join(" | ", lines));
                        answer = Encoding.ASCII.GetBytes(string.Join("\n", lines.Select(l => l ?? "")));
                        for (int i = 1; i < SearchAnswers; i++) udp.Send(answer, answer.Length, from);
                    }
                    else if (text.StartsWith("cfg\"" + Sn + "\"") && p.Length > Sn.Length + 7)
                    {
                        int n = Sn.Length + 5;
                        int sum = 0;
                        for (int i = 0; i < p.Length - 1; i++) sum += p[i];
                        if ((sum % 256) >> 1 != p[p.Length - 1])
                        {
                            Print("UDP cfg packet " + p[n] + ": bad checksum");
                            continue;
                        }
                        byte[] cmd = new byte[p.Length - n - 2];
                        Array.Copy(p, n + 1, cmd, 0, cmd.Length);
                        Print("UDP cfg packet " + p[n] + ":");
                        Dispatch(cmd, cmd.Length, new Session { Stream = Stream.Null });
                        answer = new byte[] { p[n] }.Concat(Encoding.ASCII.GetBytes(Sn)).ToArray();
                    }
                    else
                    {
                        Print("UDP unknown: " + Hex(p));
                    }
                    if (answer != null) udp.Send(answer, answer.Length, from);
                }
            }
            catch (Exception)
            {
                // the socket was closed
            }
        }
    }
}
