/*
 * Talks to a network printer over one TCP connection to the address and port in TCPIPSettings.
 * OpenPort connects within a time limit and throws if the limit passes; WriteData uses the open
 * connection or connects just for the call. ReadData polls the socket, waiting up to ReadTimeout
 * for the first bytes and then up to FLOW_CONTROL_TIMEOUT_MS for each further chunk.
 */
using System;
using System.Net.Sockets;

namespace BRITETO.EntLib.Ports
{
    /// <summary>
    /// 網口：到設置中 IP 和端口的 TCP 連接
    /// </summary>
    public class TCPIPPortObject : IPort
    {
        private readonly TCPIPSettings _portSettings;
        private TcpClient client;
        /// <summary>
        /// 等待第一個字節的時間；之後的字節每次等 FLOW_CONTROL_TIMEOUT_MS
        /// </summary>
        public int ReadTimeout = 1000;
        public int ConnectTimeout = 2000;
        private const int FLOW_CONTROL_TIMEOUT_MS = 100;

        public TCPIPPortObject(TCPIPSettings settings)
        {
            _portSettings = settings;
        }

        public IPortSettings PortSettings => _portSettings;

        public string PortType => "TCPIP";

        /// <summary>
        /// Also false once the socket reports that it is no longer connected, so the next WriteData
        /// connects again for that call.
        /// </summary>
        public bool IsOpen => client != null && client.Connected;

        public void OpenPort()
        {
            ClosePort();
            client = new TcpClient();
            // The connect limit is reused as the send timeout for writes.
            client.SendTimeout = ConnectTimeout;
            IAsyncResult ar = client.BeginConnect(_portSettings.IPAddress, _portSettings.Port, null, null);
            // If the connection isn't made within ConnectTimeout milliseconds, the client is
            // closed and a TimeoutException names the target as "IP,port".
            if (!ar.AsyncWaitHandle.WaitOne(ConnectTimeout))
            {
                ClosePort();
                throw new TimeoutException("Connect " + _portSettings.GenConfigureString() + " timed out");
            }
            try
            {
                // EndConnect throws if the connection failed; the client is closed before the
                // exception is rethrown, so a failed OpenPort leaves IsOpen false.
                client.EndConnect(ar);
            }
            catch
            {
                ClosePort();
                throw;
            }
        }

        public void ClosePort()
        {
            if (client != null)
                client.Close();
            client = null;
        }

        /// <summary>
        /// 與串口相同：端口未打開時臨時打開，寫完再關閉
        /// </summary>
        public void WriteData(byte[] msg, int offset, int count)
        {
            // A port closed on entry is opened for this write and closed in finally, even if Send
            // throws; an open port stays open.
            bool openedHere = false;
            try
            {
                if (!IsOpen)
                {
                    openedHere = true;
                    OpenPort();
                }
                client.Client.Send(msg, offset, count, SocketFlags.None);
            }
            finally
            {
                if (openedHere)
                    ClosePort();
            }
        }

        public void WriteTheDataWithoutControl(byte[] msg, int offset, int count, ref int tmpfLastResult)
        {
            WriteData(msg, offset, count);
        }

        public void WriteTheDataKTP350(byte[] msg, int offset, int count, ref int tmpfLastResult)
        {
            WriteData(msg, offset, count);
        }

        public int ReadData(byte[] buffer, int offset, int length)
        {
            return ReadData(buffer, offset, length, true);
        }

        /// <summary>
        /// retryRead：等第一個字節最多 ReadTimeout，之後讀到沒有新數據或讀滿為止；
        /// 否則只讀已收到的數據。端口未打開或連接斷開時返回已讀的字節數
        /// </summary>
        public int ReadData(byte[] buffer, int offset, int count, bool retryRead)
        {
            if (!IsOpen) return 0;
            Socket socket = client.Client;
            int read = 0;
            try
            {
                int wait = retryRead ? ReadTimeout : 0;
                // Socket.Poll takes microseconds, so a ReadTimeout of 1000 becomes 1,000,000. A
                // poll with 0 only checks for data already waiting.
                while (read < count && socket.Poll(wait * 1000, SelectMode.SelectRead))
                {
                    int n = socket.Receive(buffer, offset + read, count - read, SocketFlags.None);
                    // Receive returns 0 when the peer has closed the connection, which ends the
                    // loop with the bytes already read.
                    if (n <= 0) break;
                    read += n;
                    wait = retryRead ? FLOW_CONTROL_TIMEOUT_MS : 0;
                }
            }
            catch (SocketException)
            {
            }
            return read;
        }
    }
}
