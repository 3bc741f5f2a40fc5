/*
 * Wraps a System.IO.Ports.SerialPort behind IPort, configured from a SerialPortSettings object
 * that is copied onto the port only when OpenPort or OpenThePort runs. The chunked write methods
 * split payloads into 4096-byte pieces. If the port was closed, they open it for that one call and
 * close it again in their finally blocks. WriteData(string), WriteData(byte[]), SendCommand and
 * StartToReceiveMPTAutoReplyInfo instead open the port and leave it open. Reads either wait for a
 * first burst and then keep reading until a 100 ms gap, or take only what is already buffered.
 * Port errors and, when ReceiveDataAsync was set while closed, data arrival are forwarded as Error
 * and DataReceived events. Static helpers list COM ports through SerialPort.GetPortNames or
 * SetupAPI device enumeration, fill WinForms combo boxes and convert between hex text and bytes.
 */
using System;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.EntLib.Ports
{
    /// <summary>
    /// SerialPort class.
    /// </summary>
    public class SerialPortObject : IPort
    {
        /// <summary>
        /// Line parameters used at open time; changing them on an open port has no effect until
        /// OpenPort, OpenThePort or ResetPort runs again.
        /// </summary>
        private SerialPortSettings _portSettings = new SerialPortSettings();
        /// <summary>
        /// One SerialPort instance reused across every open and close cycle of this object.
        /// </summary>
        private SerialPort comPort = new SerialPort();
        /// <summary>
        /// Timeouts in milliseconds, kept here so that each open can reapply them to comPort.
        /// </summary>
        private int readTimeout = 1000;
        private int writeTimeout = 1000;
        //用1字节存储结束符：预留1个字节使用；
        public Byte EndByte = 0x23;

        /// <summary>
        /// SetupAPI values used by EnumerateDevices: the present-devices-only flag, the description
        /// buffer length passed to the native call, and the friendly-name and device-description
        /// property codes.
        /// </summary>
        protected const int DIGCF_PRESENT = 0x2;
        protected const int MAX_DEV_LEN = 1000;
        protected const int SPDRP_FRIENDLYNAME = (0xC);
        protected const int SPDRP_DEVICEDESC = (0x0);

        /// <summary>
        /// Declared as a sequential class, so it is passed to SetupAPI by reference;
        /// EnumerateDevices sets cbSize to its marshaled size before each enumeration call.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public class SP_DEVINFO_DATA
        {
            public int cbSize;
            public Guid ClassGuid;
            public int DevInst;
            public IntPtr Reserved;
            public SP_DEVINFO_DATA() { }
        }
        /// <summary>
        /// ANSI entry point; EnumerateDevices first calls it with a buffer size of 0 to learn the
        /// required GUID count through ReqSize.
        /// </summary>
        [DllImport("setupapi.dll")]
        public extern static Boolean SetupDiClassGuidsFromNameA(string ClassN, ref Guid guids, uint ClassNameSize, ref uint ReqSize);
        [DllImport("setupapi.dll")]
        // 1st form using a ClassGUID only, with null Enumerator
        public extern static IntPtr SetupDiGetClassDevsA(ref System.Guid ClassGuid, uint Enumerator, IntPtr hwndParent, UInt32 Flags);

        // Next, we need the enum for the next loop

        [DllImport("setupapi.dll")]
        public extern static bool SetupDiEnumDeviceInfo(IntPtr DeviceInfoSet, uint MemberIndex, SP_DEVINFO_DATA DeviceInfoData);
        [DllImport("setupapi.dll")]
        public extern static bool SetupDiDestroyDeviceInfoList(IntPtr DeviceInfoSet);
        [DllImport("setupapi.dll")]
        // Get the Detailed Description
        public static extern bool SetupDiGetDeviceRegistryPropertyA(IntPtr DeviceInfoSet, SP_DEVINFO_DATA DeviceInfoData, uint Property, uint PropertyRegDataType, System.Text.StringBuilder PropertyBuffer, uint PropertyBufferSize, IntPtr RequiredSize);
        /// <summary>
        /// Can not reset then port beging open
        /// </summary>
        public bool ReceiveDataAsync
        {
            get => receiveDataAsync; set
            {
                if (!IsOpen)
                {
                    receiveDataAsync = value;
                    if (receiveDataAsync)
                    {
                        // Removing before adding keeps exactly one subscription, even when the
                        // property is set to true several times.
                        comPort.DataReceived -= new SerialDataReceivedEventHandler(comPort_DataReceived);
                        comPort.DataReceived += new SerialDataReceivedEventHandler(comPort_DataReceived);
                    }
                    else
                    {
                        comPort.DataReceived -= new SerialDataReceivedEventHandler(comPort_DataReceived);
                    }
                }
                else
                {
                    // The mode can only change while the port is closed, so an open port always
                    // keeps the handler state it was opened with.
                    throw new Exception(strCanntSetPortOpen);
                }
            }
        }
        static string strCanntSetPortOpen = string.Empty;
        /// <summary>
        /// Copies the localized text into strCanntSetPortOpen, the message thrown by the
        /// ReceiveDataAsync setter.
        /// </summary>
        private void MessageFromResourcesMine()
        {
            strCanntSetPortOpen = ResourceMine.CanntSetPortOpen;
        }
        /// <summary>
        /// 使用MPT自动状态回复功能时，用此变量用以关闭处理事件
        /// </summary>
        public bool ReceiveEventFlag = false;
        /// <summary>
        /// DataReceived is raised from comPort_DataReceived and Error from comPort_ErrorReceived.
        /// </summary>
        public event DataReceivedEventHandler DataReceived;
        public event EventHandler Error;
        private bool receiveDataAsync = false;

        /// <summary>
        /// Returns the live settings instance, so a caller's changes to it apply at the next open.
        /// </summary>
        public IPortSettings PortSettings
        {
            get
            {
                return _portSettings;
            }
        }
        /// <summary>
        /// Also pushed to comPort at once, so it affects reads on a port that is already open;
        /// OpenPort reapplies it on each open.
        /// </summary>
        public int ReadTimeout
        {
            get => readTimeout;
            set
            {
                readTimeout = value;
                if (comPort != null)
                {
                    comPort.ReadTimeout = readTimeout;
                }
            }
        }
        public int WriteTimeout
        {
            get => writeTimeout;
            set
            {
                writeTimeout = value;
                if (comPort != null)
                {
                    comPort.WriteTimeout = writeTimeout;
                }
            }
        }
        /// <summary>
        /// Passed straight through to comPort, but OpenPort and OpenThePort overwrite both buffer
        /// sizes with 4096, so values set before an open do not survive it.
        /// </summary>
        public int WriteBufferSize
        {
            get => comPort.WriteBufferSize;
            set => comPort.WriteBufferSize = value;
        }
        public int ReadBufferSize
        {
            get => comPort.ReadBufferSize;
            set => comPort.ReadBufferSize = value;
        }
        public string PortType
        {
            get
            {
                return "COM";
            }
        }
        /// <summary>
        /// Largest block handed to a single comPort.Write by the chunked write methods; also the
        /// read and write buffer size set at open.
        /// </summary>
        const int MAX_WRITE_PACKET_SIZE = 4096;
        const int MAX_WRITE_PACKET_SIZE_2 = 4096;
        /// <summary>
        /// Staging buffer that the IntPtr overload of WriteData reuses on every call to copy
        /// unmanaged data before writing it.
        /// </summary>
        readonly byte[] tmp = new byte[MAX_WRITE_PACKET_SIZE];
        readonly byte[] tmp2 = new byte[MAX_WRITE_PACKET_SIZE_2];

        /// <summary>
        /// Stores the settings and subscribes to ErrorReceived. Only this constructor and the
        /// string overload that chains to it subscribe, so Error is raised only for instances built
        /// through these two.
        /// </summary>
        public SerialPortObject(string name, SerialPortBaudRates baud, Parity par, SerialPortDatabits dBits, StopBits sBits, Handshake handshake)
        {
            _portSettings.SetPortProperties(name, baud, par, dBits, sBits, handshake);
            comPort.ErrorReceived += new SerialErrorReceivedEventHandler(comPort_ErrorReceived);
        }
        /// <summary>
        /// Each string goes through Enum.Parse, so a value must be a member name or a numeric value
        /// of its enum; anything else throws ArgumentException before the object exists.
        /// </summary>
        public SerialPortObject(string name, string baud, string par, string dBits, string sBits, string handshake)
            : this(name,
            (SerialPortBaudRates)Enum.Parse(typeof(SerialPortBaudRates), baud),
            (Parity)Enum.Parse(typeof(Parity), par),
            (SerialPortDatabits)Enum.Parse(typeof(SerialPortDatabits), dBits),
            (StopBits)Enum.Parse(typeof(StopBits), sBits),
            (Handshake)Enum.Parse(typeof(Handshake), handshake))
        {
        }
        /// <summary>
        /// Keeps the SerialPortSettings defaults and does not subscribe to ErrorReceived.
        /// </summary>
        public SerialPortObject()
        {
        }

        /// <summary>
        /// Keeps the caller's settings instance itself, so later edits by the caller show up at the
        /// next open; ErrorReceived is not subscribed.
        /// </summary>
        public SerialPortObject(SerialPortSettings settings)
        {
            _portSettings = settings;
        }

        public bool IsOpen
        {
            get => comPort.IsOpen;
        }
        public bool SupportBidi => true;

        /// <summary>
        /// Closes an open port first so that the new settings are applied. Handshake is always
        /// forced to None, whatever the settings hold, and DTR and RTS are asserted. Exceptions
        /// from Open reach the caller.
        /// </summary>
        public void OpenPort()
        {
            if (comPort.IsOpen)
                ClosePort();
            comPort.PortName = _portSettings.PortName;
            comPort.BaudRate = (int)_portSettings.BaudRate;
            comPort.Parity = _portSettings.Parity;
            comPort.DataBits = (int)_portSettings.DataBits;
            comPort.StopBits = _portSettings.StopBits;
            comPort.ReadTimeout = readTimeout;
            comPort.WriteTimeout = writeTimeout;
            comPort.ReadBufferSize = MAX_WRITE_PACKET_SIZE;
            comPort.WriteBufferSize = MAX_WRITE_PACKET_SIZE;
            comPort.Handshake = Handshake.None;
            comPort.DtrEnable = true;
            comPort.RtsEnable = true;
            comPort.Open();
        }
        /// <summary>
        /// Configures the port like OpenPort but with DTR and RTS off, and reports the outcome
        /// through the ref parameters instead of throwing: tmpfResId is 1 on success and stays 0 on
        /// failure.
        /// </summary>
        public void OpenThePort(bool tmpfToRaiseEpt, ref int tmpfResId, ref string tmpfResTip1, ref string tmpfResTip2)
        {
            tmpfResId = 0;
            tmpfResTip1 = "";
            tmpfResTip2 = "";
            try
            {
                if (comPort.IsOpen)
                    ClosePort();
                comPort.PortName = _portSettings.PortName;
                comPort.BaudRate = (int)_portSettings.BaudRate;
                comPort.Parity = _portSettings.Parity;
                comPort.DataBits = (int)_portSettings.DataBits;
                comPort.StopBits = _portSettings.StopBits;
                comPort.ReadTimeout = readTimeout;
                comPort.WriteTimeout = writeTimeout;
                comPort.ReadBufferSize = MAX_WRITE_PACKET_SIZE;
                comPort.WriteBufferSize = MAX_WRITE_PACKET_SIZE;
                comPort.Handshake = Handshake.None;
                comPort.DtrEnable = false;
                comPort.RtsEnable = false;
                comPort.Open();

                tmpfResId = 1;
            }
            catch (Exception exc)
            {
                // On failure, tmpfResId stays 0 and tmpfResTip1 combines tmpfResTip2 with the
                // exception message.
                tmpfResTip2 = "Open Port Fail(" + "PortType:Parallel" + ")!";
                tmpfResTip1 = "(ERRNO:20201223_160500)Exception:" + tmpfResTip2 + ",ResTip:" + tmpfResTip1 + ",Msg:" + exc.Message;
            }
        }

        /// <summary>
        /// A no-op when the port is already closed.
        /// </summary>
        public void ClosePort()
        {
            if (comPort.IsOpen)
                comPort.Close();
        }
        /// <summary>
        /// Both discards need an open port; SerialPort throws InvalidOperationException when it is
        /// closed.
        /// </summary>
        public void DiscardBuffer()
        {
            comPort.DiscardInBuffer();
            comPort.DiscardOutBuffer();
        }

        /// <summary>
        /// Flushes and closes an open port and waits 50 ms before reopening. OpenPort runs even
        /// when the port was closed, so this also opens a closed port with the current settings.
        /// </summary>
        public void ResetPort()
        {
            if (comPort.IsOpen)
            {
                comPort.DiscardInBuffer();
                comPort.DiscardOutBuffer();
                comPort.Close();
                System.Threading.Thread.Sleep(50);
            }
            OpenPort();
        }

        /// <summary>
        /// SerialPort raises this on a secondary thread. The event carries a null payload, so
        /// subscribers must pull the bytes themselves, for example with ReadData(buffer, offset,
        /// count, false).
        /// </summary>
        private void comPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            if (!receiveDataAsync)
                return;
            if (DataReceived != null)
                DataReceived(new DataReceivedEventArgs(null));
        }
        /// <summary>
        /// Forwards the SerialPort as sender, together with its original error arguments.
        /// </summary>
        private void comPort_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            if (Error != null)
                Error(sender, e);
        }
        /// <summary>
        /// Opens with whatever properties comPort currently holds, without reapplying settings, and
        /// leaves the port open afterwards. The text is encoded with comPort's Encoding.
        /// </summary>
        public void WriteData(string msg)
        {
            if (!comPort.IsOpen)
                comPort.Open();
            comPort.Write(msg);
        }
        /// <summary>
        /// Send a command then output to this port.
        /// </summary>
        public void WriteData(byte[] msg)
        {
            if (!comPort.IsOpen)
                comPort.Open();
            comPort.Write(msg, 0, msg.Length);
        }
        /// <summary>
        /// Send a command then output to this port.
        /// </summary>
        public void WriteData(IntPtr buffer, int offset, int count, ref int written)
        {
            bool openedHere = false;
            int dwWrittenTotal = 0;
            try
            {
                //资讯原因。串口为性能消耗高的对象，不需要时则关闭
                if (!comPort.IsOpen)
                {
                    openedHere = true;
                    comPort.Open();
                    // A port opened here starts with an empty output buffer, and it is closed
                    // again in finally.
                    comPort.DiscardOutBuffer();
                }
                int dwWrite = 0;
                //max write size
                int cbPerWrite = MAX_WRITE_PACKET_SIZE;

                int dwRemaining = count;
                int newOffset = offset;

                while (dwRemaining > 0)
                {
                    if (dwRemaining > cbPerWrite)
                    {
                        dwWrite = cbPerWrite;
                        dwRemaining -= cbPerWrite;
                    }
                    else
                    {
                        dwWrite = dwRemaining;
                        dwRemaining = 0;
                    }
                    // offset and newOffset are byte offsets added to the pointer; tmp holds at
                    // most 4096 bytes, which bounds dwWrite.
                    Marshal.Copy(buffer + newOffset, tmp, 0, dwWrite);
                    comPort.Write(tmp, 0, dwWrite);
                    dwWrittenTotal += dwWrite;
                    newOffset += dwWrite;

                }
            }
            finally
            {
                //资讯原因。串口为性能消耗高的对象，不需要时则关闭
                if (openedHere)
                {
                    comPort.Close();
                }
                written = dwWrittenTotal;
            }
        }

        /// <summary>
        /// Send a command then output to this port.
        /// </summary>
        public void WriteData(byte[] msg, int offset, int count)
        {
            bool openedHere = false;
            int dwWrittenTotal = 0;
            try
            {
                //资讯原因。串口为性能消耗高的对象，不需要时则关闭
                if (!comPort.IsOpen)
                {
                    openedHere = true;
                    comPort.Open();
                    comPort.DiscardOutBuffer();
                }
                //max write size
                if (count <= MAX_WRITE_PACKET_SIZE)
                {
                    comPort.Write(msg, offset, count);
                }
                else
                {
                    int dwRemaining = count;
                    int cbPerWrite = MAX_WRITE_PACKET_SIZE;
                    // The number of chunks comes from the ceiling of count / 4096, and the for
                    // loop runs exactly that many times.
                    int wCount = (int)Math.Ceiling(Convert.ToDouble(dwRemaining) / Convert.ToDouble(cbPerWrite));
                    int dwWrite = cbPerWrite;
                    int newOffset = offset;
                    for (int i = 0; i < wCount; i++)
                    {
                        if (dwRemaining > cbPerWrite)
                        {
                            dwWrite = cbPerWrite;
                            dwRemaining -= cbPerWrite;
                        }
                        else
                        {
                            // The last chunk takes what is left; dwRemaining is not reduced here
                            // because the loop ends by wCount.
                            dwWrite = dwRemaining;
                        }
                        comPort.Write(msg, newOffset, dwWrite);
                        dwWrittenTotal += dwWrite;
                        newOffset += dwWrite;
                    }
                }
            }
            finally
            {
                //资讯原因。串口为性能消耗高的对象，不需要时则关闭
                if (openedHere)
                {
                    comPort.Close();
                }
            }
        }

        /// <summary>
        /// Send a command then output to this port.
        /// </summary>
        public void WriteTheData(byte[] msg, int offset, int count, ref int tmpfLastResult)
        {
            bool openedHere = false;
            int dwWrittenTotal = 0;
            try
            {
                //资讯原因。串口为性能消耗高的对象，不需要时则关闭
                if (!comPort.IsOpen)
                {
                    openedHere = true;
                    comPort.Open();
                    comPort.DiscardOutBuffer();
                }
                //max write size
                if (count <= MAX_WRITE_PACKET_SIZE)
                {
                    comPort.Write(msg, offset, count);
                }
                else
                {
                    int dwRemaining = count;
                    int cbPerWrite = MAX_WRITE_PACKET_SIZE;
                    int wCount = (int)Math.Ceiling(Convert.ToDouble(dwRemaining) / Convert.ToDouble(cbPerWrite));
                    int dwWrite = cbPerWrite;
                    int newOffset = offset;
                    for (int i = 0; i < wCount; i++)
                    {
                        if (dwRemaining > cbPerWrite)
                        {
                            dwWrite = cbPerWrite;
                            dwRemaining -= cbPerWrite;
                        }
                        else
                        {
                            dwWrite = dwRemaining;
                        }
                        comPort.Write(msg, newOffset, dwWrite);
                        // This branch is reached only when count exceeds 4096, so the pause
                        // depends only on comPort's baud rate, the one set at open: below 19200,
                        // every chunk is followed by a 1 ms sleep.
                        if ((count > 1024) && comPort.BaudRate < 19200)
                            System.Threading.Thread.Sleep(1);
                        dwWrittenTotal += dwWrite;
                        newOffset += dwWrite;
                    }
                }
            }
            finally
            {
                //资讯原因。串口为性能消耗高的对象，不需要时则关闭
                if (openedHere)
                {
                    comPort.Close();
                }
            }
        }

        /// <summary>
        /// Send a command then output to this port.
        /// </summary>
        public void WriteTheDataWithoutControl(byte[] msg, int offset, int count, ref int tmpfLastResult)
        {
            bool openedHere = false;
            int dwWrittenTotal = 0;
            try
            {
                //资讯原因。串口为性能消耗高的对象，不需要时则关闭
                if (!comPort.IsOpen)
                {
                    openedHere = true;
                    comPort.Open();
                    comPort.DiscardOutBuffer();
                }
                //max write size
                if (count <= MAX_WRITE_PACKET_SIZE)
                {
                    comPort.Write(msg, offset, count);
                }
                else
                {
                    int dwRemaining = count;
                    int cbPerWrite = MAX_WRITE_PACKET_SIZE;
                    int wCount = (int)Math.Ceiling(Convert.ToDouble(dwRemaining) / Convert.ToDouble(cbPerWrite));
                    int dwWrite = cbPerWrite;
                    int newOffset = offset;
                    for (int i = 0; i < wCount; i++)
                    {
                        if (dwRemaining > cbPerWrite)
                        {
                            dwWrite = cbPerWrite;
                            dwRemaining -= cbPerWrite;
                        }
                        else
                        {
                            dwWrite = dwRemaining;
                        }
                        comPort.Write(msg, newOffset, dwWrite);
                        if ((count > 1024) && comPort.BaudRate < 19200)
                            System.Threading.Thread.Sleep(1);
                        dwWrittenTotal += dwWrite;
                        newOffset += dwWrite;
                    }
                }
            }
            finally
            {
                //资讯原因。串口为性能消耗高的对象，不需要时则关闭
                if (openedHere)
                {
                    comPort.Close();
                }
            }
        }

        /// <summary>
        /// Send a command then output to this port.
        /// </summary>
        public void WriteTheDataKTP350(byte[] msg, int offset, int count, ref int tmpfLastResult)
        {
            bool openedHere = false;
            int dwWrittenTotal = 0;
            try
            {
                //资讯原因。串口为性能消耗高的对象，不需要时则关闭
                if (!comPort.IsOpen)
                {
                    openedHere = true;
                    comPort.Open();
                    comPort.DiscardOutBuffer();
                }
                //max write size
                if (count <= MAX_WRITE_PACKET_SIZE)
                {
                    comPort.Write(msg, offset, count);
                }
                else
                {
                    int dwRemaining = count;
                    int cbPerWrite = MAX_WRITE_PACKET_SIZE;
                    int wCount = (int)Math.Ceiling(Convert.ToDouble(dwRemaining) / Convert.ToDouble(cbPerWrite));
                    int dwWrite = cbPerWrite;
                    int newOffset = offset;
                    for (int i = 0; i < wCount; i++)
                    {
                        if (dwRemaining > cbPerWrite)
                        {
                            dwWrite = cbPerWrite;
                            dwRemaining -= cbPerWrite;
                        }
                        else
                        {
                            dwWrite = dwRemaining;
                        }
                        comPort.Write(msg, newOffset, dwWrite);
                        if ((count > 1024) && comPort.BaudRate < 19200)
                            System.Threading.Thread.Sleep(1);
                        dwWrittenTotal += dwWrite;
                        newOffset += dwWrite;
                    }
                }
            }
            finally
            {
                //资讯原因。串口为性能消耗高的对象，不需要时则关闭
                if (openedHere)
                {
                    comPort.Close();
                }
            }
        }

        /// <summary>
        /// Send a command then output to this port.
        /// </summary>
        public void WriteDataWithSize(byte[] msg, int offset, int count, int tmpfSizeType = 0)
        {
            bool openedHere = false;
            int dwWrittenTotal = 0;
            int packetSize = MAX_WRITE_PACKET_SIZE_2;
            try
            {
                //资讯原因。串口为性能消耗高的对象，不需要时则关闭
                if (!comPort.IsOpen)
                {
                    openedHere = true;
                    comPort.Open();
                    comPort.DiscardOutBuffer();
                }
                if (tmpfSizeType == 1)
                {
                    packetSize = MAX_WRITE_PACKET_SIZE_2;
                }
                else
                {
                    packetSize = MAX_WRITE_PACKET_SIZE;
                }

                //max write size
                if (count <= packetSize)
                {
                    comPort.Write(msg, offset, count);
                }
                else
                {
                    int dwRemaining = count;
                    int cbPerWrite = packetSize;
                    if (tmpfSizeType == 1)
                    {
                        cbPerWrite = MAX_WRITE_PACKET_SIZE_2;
                    }

                    int wCount = (int)Math.Ceiling(Convert.ToDouble(dwRemaining) / Convert.ToDouble(cbPerWrite));
                    int dwWrite = cbPerWrite;
                    int newOffset = offset;
                    for (int i = 0; i < wCount; i++)
                    {
                        if (dwRemaining > cbPerWrite)
                        {
                            dwWrite = cbPerWrite;
                            dwRemaining -= cbPerWrite;
                        }
                        else
                        {
                            dwWrite = dwRemaining;
                        }
                        comPort.Write(msg, newOffset, dwWrite);
                        if ((count > 1024) && comPort.BaudRate < 19200)
                            System.Threading.Thread.Sleep(1);
                        dwWrittenTotal += dwWrite;
                        newOffset += dwWrite;
                    }
                }
            }
            finally
            {
                //资讯原因。串口为性能消耗高的对象，不需要时则关闭
                if (openedHere)
                {
                    comPort.Close();
                }
            }
        }


        public void WriteData(byte[] buffer, int offset, int count, int Retry, int Sleep)
        {

        }

        /// <summary>
        /// With ReceivedBytesThreshold at 4, comPort raises DataReceived only once at least four
        /// bytes are waiting. The port is opened and left open. receiveDataAsync is not changed, so
        /// subscribers are notified only if ReceiveDataAsync was set to true earlier.
        /// </summary>
        public void StartToReceiveMPTAutoReplyInfo()
        {
            comPort.ReceivedBytesThreshold = 4;
            ReceiveEventFlag = true;
            if (!comPort.IsOpen)
                comPort.Open();
        }

        /// <summary>
        /// Sends SendData and waits up to Overtime ms for a reply in the caller-allocated
        /// ReceiveData. It returns the byte count, or 0 on timeout. A single Read returns whatever
        /// is available, up to ReceiveData.Length, so a reply that arrives in pieces may be
        /// returned only in part. The port stays open afterwards.
        /// </summary>
        public int SendCommand(byte[] SendData, ref byte[] ReceiveData, int Overtime)
        {
            int ResultCount = 0;
            if (!comPort.IsOpen)
                comPort.Open();
            ReceiveEventFlag = true;
            // Clearing the input first keeps stale bytes from being taken as the reply.
            comPort.DiscardInBuffer();
            comPort.DiscardOutBuffer();
            comPort.Write(SendData, 0, SendData.Length);
            ResultCount = 0;

            // The original timeout is restored in finally, so Overtime applies to this read only.
            int tmpLastTimeOut = comPort.ReadTimeout;
            try
            {
                comPort.ReadTimeout = Overtime;
                try
                {
                    ResultCount = comPort.Read(ReceiveData, 0, ReceiveData.Length);
                }
                catch (TimeoutException)
                {
                    ResultCount = 0;
                }
            }
            finally
            {
                comPort.ReadTimeout = tmpLastTimeOut;
            }

            ReceiveEventFlag = false;
            return ResultCount;
        }



        /// <summary>
        /// Receive from port's buffer.
        /// </summary>
        public int ReadData(byte[] buffer, int offset, int length)
        {
            return ReadData(buffer, offset, length, true);
        }
        /// <summary>
        /// After the first bytes arrive, a gap longer than this many milliseconds ends the read.
        /// </summary>
        private const int FLOW_CONTROL_TIMEOUT_MS = 100;
        private const bool ENABLE_CTS_FLOW_CHECK = false;
        private const bool ENABLE_DSR_FLOW_CHECK = false;
        /// <summary>
        /// Receive from port's buffer.
        /// </summary>
        public int ReadData(byte[] buffer, int offset, int count, bool retryRead)
        {
            int wCount = 0;
            bool openedHere = false;
            try
            {
                //有时非自理端口调用此读取方法，就须在此首要节处理端口验证。但非要求属性验证
                if (!comPort.IsOpen)
                {
                    openedHere = true;
                    comPort.Open();
                    // Only the output buffer is cleared on open; any input already buffered stays
                    // available to this read.
                    comPort.DiscardOutBuffer();
                }
                if (retryRead)
                {
                    int dwCurrentPos = 0;
                    int numBytesRemaining = count;
                    int oldReadTimeout = comPort.ReadTimeout;
                    bool flowControlMode = false;
                    try
                    {
                        // Example: count 10 where the device sends 4 bytes, then 6 more within 100
                        // ms. The first Read returns 4 and switches to the 100 ms timeout, the
                        // second returns 6, and the loop ends with 10. If the 6 never come, the
                        // next read times out and 4 is returned.
                        while (numBytesRemaining > 0)
                        {
                            if (!flowControlMode)
                            {
                                comPort.ReadTimeout = oldReadTimeout;
                                try
                                {

                                    int byteCount = comPort.Read(buffer, offset + dwCurrentPos, numBytesRemaining);
                                    if (byteCount > 0)
                                    {
                                        dwCurrentPos += byteCount;
                                        numBytesRemaining -= byteCount;
                                        flowControlMode = true;
                                        comPort.ReadTimeout = FLOW_CONTROL_TIMEOUT_MS;
                                    }
                                }
                                catch (TimeoutException)
                                {
                                    // A timeout before any byte arrives ends the read, and 0 is
                                    // returned.
                                    break;
                                }
                            }
                            else
                            {
                                try
                                {
                                    int byteCount = comPort.Read(buffer, offset + dwCurrentPos, numBytesRemaining);
                                    if (byteCount > 0)
                                    {
                                        dwCurrentPos += byteCount;
                                        numBytesRemaining -= byteCount;
                                    }
                                    else
                                    {
                                        // A zero count also ends the loop, keeping what was read
                                        // so far.
                                        break;
                                    }
                                }
                                catch (TimeoutException)
                                {
                                    break;
                                }
                            }

                        }
                    }
                    finally
                    {
                        comPort.ReadTimeout = oldReadTimeout;
                    }
                    wCount = dwCurrentPos;
                }
                else
                {
                    // Reads at most the smaller of count and the bytes already waiting, so the
                    // call returns at once, with 0 when nothing is buffered. The return inside try
                    // still runs the finally block.
                    if (comPort.BytesToRead > 0)
                    {
                        wCount = comPort.Read(buffer, offset, Math.Min(count, comPort.BytesToRead));
                    }
                    return wCount;
                }
            }
            catch (Exception)
            {
                
            }
            finally
            {
                //资讯原因。串口为性能消耗中高的对象，不需要时则关闭
                if (openedHere)
                {
                    comPort.Close();
                }
            }

            // Any exception other than the handled read timeouts, including a failed Open, is
            // swallowed by the catch above and leaves wCount at 0.
            return wCount;
        }

        /// <summary>
        /// Returns an empty array; this port type reports no USB identifiers.
        /// </summary>
        public byte[] GetUsbVidPid()
        {
            return new byte[0x0];
        }

        /// <summary>
        /// Get com ports on localhost.
        /// </summary>
        /// <returns></returns>
        public static string[] GetPortNames()
        {
            // Normalizes each name to "COM" plus the ASCII digits found from the fourth character
            // on, dropping everything else. For example, "COM4a" becomes "COM4" and "COM12" stays
            // "COM12". An empty list is returned unchanged.
            string[] portNames = SerialPort.GetPortNames();
            if (portNames != null && portNames.Length > 0)
            {
                string portName = "";
                string comName = "";
                int charAsciiCode = 0;//存储转换后的ASCII码值
                                               //USB-SERIAL CH340 (COM6)
                for (int portIndex = 0; portIndex < portNames.Length; portIndex++)
                {
                    portName = portNames[portIndex];
                    comName = "COM";
                    for (int charIndex = 3; charIndex < portName.Length; charIndex++)
                    {
                        // Non-ASCII characters encode as '?', which falls outside 0x30 to 0x39
                        // (the digits '0' to '9'), so they are dropped too.
                        charAsciiCode = System.Text.Encoding.ASCII.GetBytes(portName.Substring(charIndex, 1))[0];
                        if (charAsciiCode >= 0x30 && charAsciiCode <= 0x39)
                            comName = comName + portName.Substring(charIndex, 1);
                    }
                    portNames[portIndex] = comName;
                }
            }

            return portNames;
        }

        /// <summary>
        /// Get com ports on localhost from windows.
        /// </summary>
        /// <param name="ClassName"></param>
        /// <returns></returns>
        public static string[] EnumerateDevices(string ClassName)
        {
            // create an array list to hold the list of ports
            System.Collections.ArrayList deviceList = new System.Collections.ArrayList(8);
            // create the string buffer for the device description
            System.Text.StringBuilder descBuffer = new System.Text.StringBuilder("");
            // declare the count variable
            uint count = 0;
            // create a Guid Array to pass to the SetupDi functions
            Guid[] guidDevs = new Guid[1];
            // handle of the device information set
            IntPtr infoSet;
            // declare the structure for the device info
            SP_DEVINFO_DATA devdata = new SP_DEVINFO_DATA();
            // declare the boolean result variable
            bool result = SetupDiClassGuidsFromNameA(ClassName, ref guidDevs[0], count, ref count);
            //判定驱动程序是否安装
            if (count == 0)//没有安装导致关键信息没有得到正确值，退出此方法。
            {
                // The call above passes a buffer size of 0, so count returns the number of class
                // GUIDs needed. A count of 0 means the class name is unknown, and an empty array
                // is returned.
                return (string[])deviceList.ToArray(typeof(string));
            }
            // When the one-slot array was too small the call fails; the array is resized to count
            // entries and the query is repeated.
            if (!result)
            {
                guidDevs = new Guid[count];
                result = SetupDiClassGuidsFromNameA(ClassName, ref guidDevs[0], count, ref count);
                if (!result || count == 0)//没有安装导致关键信息没有得到正确值，退出此方法。
                {
                    return (string[])deviceList.ToArray(typeof(string));
                }
            }
            uint count1 = 0;
            // use the value returned by SetupDiClassGuidsFromName in the	call to SetupDiGetClassDevs. The value returned by SetupDiGetClassDevs is a handle to a device infoset.
            for (int i = 0; i < count; i++)
            {
                // Opens a set of the present devices for each class GUID. An invalid handle value
                // of -1 stops the enumeration and returns the names collected so far.
                infoSet = SetupDiGetClassDevsA(ref guidDevs[i], 0, IntPtr.Zero, DIGCF_PRESENT);
                if (infoSet == new IntPtr(-1))
                {
                    return (string[])deviceList.ToArray(typeof(string));
                }
                bool moreItems = true;
                while (moreItems)
                {
                    // The structure is reset before each call, and count1 is the member index. A
                    // false result marks the end of the set, which is then freed.
                    devdata.cbSize = Marshal.SizeOf(typeof(SP_DEVINFO_DATA));
                    devdata.DevInst = 0;
                    devdata.ClassGuid = Guid.Empty;
                    devdata.Reserved = IntPtr.Zero;
                    result = SetupDiEnumDeviceInfo(infoSet, count1, devdata);
                    if (!result)
                    {
                        //SetupDiDestroyDeviceInfoList destroys a device information set //	and frees all associated memory
                        SetupDiDestroyDeviceInfoList(infoSet);
                        break;
                    }
                    // The capacity must match MAX_DEV_LEN, the buffer size passed to the native
                    // call.
                    descBuffer.Capacity = MAX_DEV_LEN;
                    //SetupDiGetDeviceRegistryProperty - returns the specified property if
                    //	it exists.
                    if (!SetupDiGetDeviceRegistryPropertyA(infoSet, devdata, SPDRP_FRIENDLYNAME, 0, descBuffer, MAX_DEV_LEN, IntPtr.Zero))
                    {
                        //	SetupDiGetDeviceRegistryProperty failed. Get the SPDRP_DEVICEDESC property. If
                        //	this fails because the buffer is too small, return the
                        //	function with failure. Otherwise, do nothing. We will use
                        //	the description we received earlier.
                        result = SetupDiGetDeviceRegistryPropertyA(infoSet, devdata, SPDRP_DEVICEDESC, 0, descBuffer, MAX_DEV_LEN, IntPtr.Zero);
                        // When neither the friendly name nor the description can be read, the set
                        // is freed and the names found so far are returned.
                        if (!result)
                        {
                            SetupDiDestroyDeviceInfoList(infoSet);
                            return (string[])deviceList.ToArray(typeof(string));
                        }
                    }
                    // Only descriptions containing "(COM", in any case, are kept. For example,
                    // "Communications Port (COM1)" yields the text between the parenthesis and the
                    // next ")", which is "COM1", in its original case.
                    string str = descBuffer.ToString();
                    if (str.ToLower().Contains("(com"))
                    {
                        int index = str.ToLower().IndexOf("(com");
                        str = str.Substring(index + 1, str.ToLower().IndexOf(")", index) - index - 1);
                        deviceList.Add(str);
                    }

                    // increment the counter
                    count1++;
                }
            }

            // convert the array list to a string array and return it
            return (string[])deviceList.ToArray(typeof(string));
        }

        /// <summary>
        /// Whether port exists on this host.
        /// </summary>
        /// <returns></returns>
        public static bool HasSerialPort()
        {
            // Checks the SerialPort.GetPortNames list, not the SetupAPI one used for the combo
            // box.
            string[] portArray = GetPortNames();
            if (portArray != null && portArray.Length > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Load serial port names on this host.
        /// </summary>
        /// <param name="obj"></param>
        public static void SetPortNameValues(ComboBox obj)
        {
            // Lists the COM names taken from descriptions in the "Ports" device setup class, so
            // this list can differ from GetPortNames.
            obj.Items.Clear();
            foreach (string data in EnumerateDevices("Ports"))
            {
                obj.Items.Add(data);
            }
        }

        /// <summary>
        /// Adds the underlying integer value of each member as text. Enum.Parse in the string
        /// constructors accepts such numeric strings, mapping a selection back to the enum.
        /// </summary>
        public static void SetBaudRateValues(ComboBox obj)
        {
            obj.Items.Clear();
            foreach (SerialPortBaudRates rate in Enum.GetValues(typeof(SerialPortBaudRates)))
            {
                obj.Items.Add(((int)rate).ToString());
            }
        }

        public static void SetDataBitsValues(ComboBox obj)
        {
            obj.Items.Clear();
            foreach (SerialPortDatabits item in Enum.GetValues(typeof(SerialPortDatabits)))
            {
                obj.Items.Add(((int)item).ToString());
            }
        }

        /// <summary>
        /// Adds member names, which Enum.Parse in the string constructors turns back into Parity
        /// values.
        /// </summary>
        public static void SetParityValues(ComboBox obj)
        {
            obj.Items.Clear();
            foreach (string item in Enum.GetNames(typeof(Parity)))
            {
                obj.Items.Add(item);
            }
        }

        public static void SetStopBitValues(ComboBox obj)
        {
            obj.Items.Clear();
            foreach (string item in Enum.GetNames(typeof(StopBits)))
            {
                obj.Items.Add(item);
            }
        }

        /// <summary>
        /// Spaces are removed first, then each pair of characters is parsed as base-16. For
        /// example, "0A 1B" becomes "0A1B", which gives {0x0A, 0x1B}. After removing spaces the
        /// input needs an even number of hex digits, or Substring throws on the last pair.
        /// </summary>
        public static byte[] HexToByte(string msg)
        {
            msg = msg.Replace(" ", "");
            byte[] comBuffer = new byte[msg.Length / 2];
            for (int i = 0; i < msg.Length; i += 2)
            {
                comBuffer[i / 2] = Convert.ToByte(msg.Substring(i, 2), 16);
            }
            return comBuffer;
        }

        /// <summary>
        /// Each byte becomes two hex digits followed by a space, in upper case: {0x0A, 0xFF} gives
        /// "0A FF " with a trailing space.
        /// </summary>
        public static string ByteToHex(byte[] comByte)
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(comByte.Length * 3);
            foreach (byte data in comByte)
                builder.Append(Convert.ToString(data, 16).PadLeft(2, '0').PadRight(3, ' '));
            return builder.ToString().ToUpper();
        }

        /// <summary>
        /// An exact, case-sensitive match against the normalized GetPortNames list, so "com3" does
        /// not match "COM3".
        /// </summary>
        public static bool Exists(string port_name)
        {
            foreach (string port in GetPortNames())
            {
                if (port == port_name)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// The order is name, baud, data bits, stop bits, parity and handshake, written as enum
        /// names. Default settings give "COM1 (BaudRate_19200,EightBits,One,None,None)".
        /// </summary>
        public static string Format(SerialPortObject port)
        {
            var prop = (SerialPortSettings)port.PortSettings;
            return string.Format("{0} ({1},{2},{3},{4},{5})",
                prop.PortName,
                prop.BaudRate,
                prop.DataBits,
                prop.StopBits,
                prop.Parity,
                prop.Handshake
                );
        }
    }
}
