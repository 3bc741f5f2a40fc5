/*
 * Reads and writes a printer reached through a device file, such as a USB or parallel device, and
 * subclasses supply only the path and a type label. OpenPort opens an unbuffered read-write stream
 * on that path, and WriteData uses it or opens one just for the call. ReadData waits up to
 * ReadTimeout for the first bytes, then keeps reading while more arrive within
 * FLOW_CONTROL_TIMEOUT_MS. On Unix the wait and the read go through libc poll and read on the
 * stream's descriptor; elsewhere the stream is read directly.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace BRITETO.EntLib.Ports
{
    /// <summary>
    /// 以文件方式讀寫的端口（USB、並口）：打開設置中的設備路徑
    /// </summary>
    public abstract class FilePortObject : IPort
    {
        /// <summary>
        /// Mirrors libc's pollfd fields in order, and sequential layout keeps that order when the
        /// array is marshalled to poll.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct PollFd
        {
            public int fd;
            public short events;
            public short revents;
        }
        [DllImport("libc", SetLastError = true)]
        private static extern int poll([In, Out] PollFd[] fds, uint nfds, int timeout);
        [DllImport("libc", EntryPoint = "read", SetLastError = true)]
        private static extern IntPtr sys_read(int fd, byte[] buf, IntPtr count);
        private const short POLLIN = 1;
        private static readonly bool isUnix = Environment.OSVersion.Platform == PlatformID.Unix;

        private FileStream stream;
        /// <summary>
        /// Scratch buffer for Unix reads: each read call takes at most these 4096 bytes, which are
        /// then copied into the caller's buffer.
        /// </summary>
        private readonly byte[] tmp = new byte[4096];
        /// <summary>
        /// 等待第一個字節的時間；之後的字節每次等 FLOW_CONTROL_TIMEOUT_MS
        /// </summary>
        public int ReadTimeout = 1000;
        private const int FLOW_CONTROL_TIMEOUT_MS = 100;

        protected abstract string DevicePath { get; }

        public abstract string PortType { get; }

        public bool IsOpen => stream != null;

        public void OpenPort()
        {
            ClosePort();
            // A buffer size of 1 turns off FileStream buffering, so each write goes straight to
            // the device.
            stream = new FileStream(DevicePath, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
        }

        public void ClosePort()
        {
            if (stream != null)
                stream.Close();
            stream = null;
        }

        /// <summary>
        /// 與串口相同：端口未打開時臨時打開，寫完再關閉
        /// </summary>
        public void WriteData(byte[] msg, int offset, int count)
        {
            // If the port was closed on entry, it is opened for this write and closed again in
            // finally, even when Write throws; a port that was already open stays open.
            bool openedHere = false;
            try
            {
                if (!IsOpen)
                {
                    openedHere = true;
                    OpenPort();
                }
                stream.Write(msg, offset, count);
                stream.Flush();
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

        /// <summary>
        /// 等待設備可讀最多 wait 毫秒；被信號打斷（EINTR）時繼續等剩下的時間
        /// </summary>
        private static bool Poll(PollFd[] fds, int wait)
        {
            System.Diagnostics.Stopwatch clock = System.Diagnostics.Stopwatch.StartNew();
            int r;
            // After an interrupted poll (error 4), each retry waits only the time left. With wait
            // 1000 and an interruption at 300 ms, the next call waits about 700 ms. Any other
            // error, or no data before the time runs out, returns false.
            while ((r = poll(fds, 1, Math.Max(0, wait - (int)clock.ElapsedMilliseconds))) < 0
                && Marshal.GetLastWin32Error() == 4 && clock.ElapsedMilliseconds < wait) { }
            return r > 0;
        }

        public int ReadData(byte[] buffer, int offset, int length)
        {
            return ReadData(buffer, offset, length, true);
        }

        /// <summary>
        /// retryRead：等第一個字節最多 ReadTimeout，之後讀到沒有新數據或讀滿為止；否則只讀已收到的數據。
        /// Unix 上用 poll 等待設備可讀；Windows 的打印機設備沒有數據時讀取即返回 0
        /// </summary>
        public int ReadData(byte[] buffer, int offset, int count, bool retryRead)
        {
            if (!IsOpen) return 0;
            int read = 0;
            int wait = retryRead ? ReadTimeout : 0;
            try
            {
                while (read < count)
                {
                    int n;
                    if (isUnix)
                    {
                        int fd = stream.SafeFileHandle.DangerousGetHandle().ToInt32();
                        PollFd[] fds = { new PollFd { fd = fd, events = POLLIN } };
                        // If no data arrives within the wait, the read ends with whatever has
                        // arrived so far.
                        if (!Poll(fds, wait)) break;
                        n = sys_read(fd, tmp, (IntPtr)Math.Min(count - read, tmp.Length)).ToInt32();
                        if (n > 0) Buffer.BlockCopy(tmp, 0, buffer, offset + read, n);
                    }
                    else
                    {
                        n = stream.Read(buffer, offset + read, count - read);
                    }
                    // A zero or negative count from the read ends the loop, so the call returns
                    // only the bytes already counted.
                    if (n <= 0) break;
                    read += n;
                    // After the first data the wait drops to FLOW_CONTROL_TIMEOUT_MS. For example,
                    // 10 bytes arriving as 4 then 6 wait up to 1000 ms for the 4 and then up to
                    // 100 ms for the 6. Without retryRead every wait is 0, so only data already
                    // present is taken.
                    wait = retryRead ? FLOW_CONTROL_TIMEOUT_MS : 0;
                }
            }
            catch (IOException)
            {
            }
            // An IOException also lands here, and the call returns the count read before it.
            return read;
        }
    }

    /// <summary>
    /// USB 口
    /// </summary>
    public class USBPortObject : FilePortObject
    {
        private readonly USBSettings _portSettings;

        public USBPortObject(USBSettings settings)
        {
            _portSettings = settings;
        }

        public IPortSettings PortSettings => _portSettings;

        /// <summary>
        /// The path is read from the settings at each OpenPort, so a changed DevicePath takes
        /// effect on the next open.
        /// </summary>
        protected override string DevicePath => _portSettings.DevicePath;

        public override string PortType => "USB";
    }

    /// <summary>
    /// 並口
    /// </summary>
    public class ParallelPortObject : FilePortObject
    {
        private readonly ParallelPortSettings _portSettings;

        public ParallelPortObject(ParallelPortSettings settings)
        {
            _portSettings = settings;
        }

        public IPortSettings PortSettings => _portSettings;

        protected override string DevicePath => _portSettings.PortName;

        public override string PortType => "LPT";
    }
}
