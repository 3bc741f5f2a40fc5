/*
 * Declares the shared contract for printer ports and their settings, plus baud rate and data bit
 * enums and the argument type for received data. Ports open, close, write and read bytes; settings
 * convert to and from a comma-separated string.
 */
namespace BRITETO.EntLib.Ports
{
    /// <summary>
    /// 打印機端口（串口、網口、USB、並口）
    /// </summary>
    public interface IPort
    {
        string PortType { get; }
        bool IsOpen { get; }
        void OpenPort();
        void ClosePort();
        void WriteData(byte[] msg, int offset, int count);
        void WriteTheDataWithoutControl(byte[] msg, int offset, int count, ref int tmpfLastResult);
        void WriteTheDataKTP350(byte[] msg, int offset, int count, ref int tmpfLastResult);
        int ReadData(byte[] buffer, int offset, int length);
        /// <summary>
        /// In the shown ports, the three-argument ReadData forwards here with retryRead true.
        /// </summary>
        int ReadData(byte[] buffer, int offset, int count, bool retryRead);
    }

    /// <summary>
    /// 端口設置，以逗號分隔的設置字符串保存
    /// </summary>
    public interface IPortSettings
    {
        string GenConfigureString();
        void SetByConfigureString(string configure);
    }

    /// <summary>
    /// Each member's value is the rate itself, so a cast gives the number directly; for example,
    /// (int)BaudRate_9600 is 9600.
    /// </summary>
    public enum SerialPortBaudRates
    {
        BaudRate_1200 = 1200,
        BaudRate_2400 = 2400,
        BaudRate_4800 = 4800,
        BaudRate_9600 = 9600,
        BaudRate_19200 = 19200,
        BaudRate_38400 = 38400,
        BaudRate_57600 = 57600,
        BaudRate_115200 = 115200
    }

    public enum SerialPortDatabits
    {
        FiveBits = 5,
        SixBits = 6,
        SevenBits = 7,
        EightBits = 8
    }

    public delegate void DataReceivedEventHandler(DataReceivedEventArgs e);

    public class DataReceivedEventArgs : System.EventArgs
    {
        public DataReceivedEventArgs(byte[] data)
        {
            Data = data;
        }
        public byte[] Data { get; private set; }
    }
}
