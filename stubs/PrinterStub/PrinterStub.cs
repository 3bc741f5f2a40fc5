// The printer stand-in: it stands for the thermal receipt printer this program sets up, which we do
// not have. It listens on 127.0.0.1 (TCP, port 9100 or the first command-line argument), parses the
// printer's commands, keeps every value it is told and answers reads from what it keeps, and prints
// each command it handles. Loopback only.
//
// How to add a command (one file per command family, e.g. PrinterStub.A300.cs):
//   partial class PrinterStub
//   {
//       [Command]
//       int MyCommand(byte[] buf, int count, Session s)
//       {
//           // buf[0..count) holds the bytes received and not yet consumed, oldest first.
//           // Return -1 when they do not start with your command, 0 when they might but more bytes
//           // are needed (see StartsWith), or the number of bytes your command used. Answer with
//           // s.Send(bytes); print with Print(text); keep state in fields of your own or in
//           // Keys/Vals (lock (this) when touching shared state).
//       }
//   }
// Every [Command] method is found by reflection; bytes that no command claims are dropped one at a
// time and printed as unknown. Tests can run the stand-in in-process: new PrinterStub().Start(0)
// returns the free port it listens on, Stop() ends it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;

namespace PrinterStub
{
    [AttributeUsage(AttributeTargets.Method)]
    public class CommandAttribute : Attribute
    {
    }

    public partial class PrinterStub
    {
        public delegate int Handler(byte[] buf, int count, Session s);

        /// <summary>One client connection; Send answers it.</summary>
        public class Session
        {
            internal Stream Stream;
            internal PrinterStub Stub;

            /// <summary>
            /// An answer the client can no longer take (it closed or reset the connection) is dropped,
            /// and the commands already received are still handled, as a printer does.
            /// </summary>
            public void Send(byte[] data)
            {
                try
                {
                    Stream.Write(data, 0, data.Length);
                    Stream.Flush();
                }
                catch (IOException)
                {
                    Stub.Print("answer dropped: " + Hex(data));
                }
            }
        }

        public TextWriter Log = Console.Out;
        private readonly List<Handler> handlers = new List<Handler>();
        private TcpListener listener;
        private readonly List<TcpClient> clients = new List<TcpClient>();

        public PrinterStub()
        {
            foreach (MethodInfo m in GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).OrderBy(x => x.Name))
            {
                if (m.GetCustomAttributes(typeof(CommandAttribute), false).Length > 0)
                    handlers.Add((Handler)Delegate.CreateDelegate(typeof(Handler), this, m));
            }
        }

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 9100;
            PrinterStub stub = new PrinterStub();
            stub.Start(port);
            stub.StartUdp(IPAddress.Parse(args.Length > 1 ? args[1] : "127.0.0.2"));
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>Listens on 127.0.0.1:port (0 = a free port) and returns the port.</summary>
        public int Start(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            port = ((IPEndPoint)listener.LocalEndpoint).Port;
            Print("printer stand-in listening on 127.0.0.1:" + port);
            new Thread(AcceptLoop) { IsBackground = true }.Start();
            return port;
        }

        public void Stop()
        {
            listener.Stop();
            lock (clients)
            {
                foreach (TcpClient c in clients) c.Close();
            }
        }

        public void Print(string text)
        {
            lock (Log)
            {
                Log.WriteLine(text);
                Log.Flush();
            }
        }

        private void AcceptLoop()
        {
            try
            {
                while (true)
                {
                    TcpClient c = listener.AcceptTcpClient();
                    lock (clients) clients.Add(c);
                    new Thread(() => Serve(c)) { IsBackground = true }.Start();
                }
            }
            catch (Exception)
            {
                // the listener was stopped
            }
        }

        private void Serve(TcpClient c)
        {
            try
            {
                Serve(c.GetStream());
            }
            catch (Exception)
            {
                // the client went away
            }
            finally
            {
                c.Close();
                lock (clients) clients.Remove(c);
            }
        }

        /// <summary>Reads commands from a stream (a socket, or a pseudo-terminal) and answers them.</summary>
        public void Serve(Stream stream)
        {
            Session s = new Session { Stream = stream, Stub = this };
            byte[] buf = new byte[65536];
            int count = 0;
            int n;
            while ((n = stream.Read(buf, count, buf.Length - count)) > 0)
            {
                count += n;
                count = Dispatch(buf, count, s);
            }
        }

        /// <summary>Hands the front of the buffer to the commands; returns the bytes left.</summary>
        private int Dispatch(byte[] buf, int count, Session s)
        {
            while (count > 0)
            {
                int used = -1;
                foreach (Handler h in handlers)
                {
                    int r = h(buf, count, s);
                    if (r > 0 || (r == 0 && used < 0)) used = r;
                    if (r > 0) break;
                }
                if (used == 0) break;
                if (used < 0)
                {
                    Print("unknown byte " + buf[0].ToString("X2"));
                    used = 1;
                }
                Array.Copy(buf, used, buf, 0, count - used);
                count -= used;
            }
            return count;
        }

        /// <summary>1 when buf starts with head, 0 when buf is shorter and could still become it, else -1.</summary>
        public static int StartsWith(byte[] buf, int count, byte[] head)
        {
            for (int i = 0; i < head.Length; i++)
            {
                if (i >= count) return 0;
                if (buf[i] != head[i]) return -1;
            }
            return 1;
        }

        public static string Hex(byte[] data)
        {
            return BitConverter.ToString(data).Replace("-", " ");
        }
    }
}
