/*
 * Holds the serial line parameters as enums, with defaults of COM1, BaudRate_19200, eight data
 * bits, one stop bit, no parity and no handshake; SerialPortObject copies them onto its port when
 * it opens. Every string input goes through Enum.Parse, so it must be a member name or numeric
 * value of the matching enum, or an exception is thrown. GenConfigureString and
 * SetByConfigureString convert the full set to and from comma-separated text in one fixed order.
 * The _NameBaudRate pair does the same for only the name and baud rate.
 */
using System;
using System.IO.Ports;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.EntLib.Ports
{
    public class SerialPortSettings : IPortSettings
    {
        private string _portName = "COM1";
        private SerialPortBaudRates _baudRate = SerialPortBaudRates.BaudRate_19200;
        private StopBits _stopBits = StopBits.One;
        private SerialPortDatabits _dataBits = SerialPortDatabits.EightBits;
        private Parity _parity = Parity.None;
        private Handshake _handShake = Handshake.None;
        /// <summary>
        /// Gets or sets com port.
        /// </summary>
        public string PortName
        {
            get => _portName;
            set => _portName = value;
        }
        public SerialPortBaudRates BaudRate
        {
            get => _baudRate;
            set => _baudRate = value;
        }
        public Parity Parity
        {
            get => _parity;
            set => _parity = value;
        }
        public SerialPortDatabits DataBits
        {
            get => _dataBits;
            set => _dataBits = value;
        }
        public StopBits StopBits
        {
            get => _stopBits;
            set => _stopBits = value;
        }
        public Handshake Handshake
        {
            get => _handShake;
            set => _handShake = value;
        }
        public SerialPortSettings()
        {
        }
        /// <summary>
        /// Besides setting the name and baud rate, this constructor fills the static
        /// strSystemException used in the parse error messages; the other fields keep their
        /// defaults.
        /// </summary>
        public SerialPortSettings(string portName, string baudRate)
        {
            _portName = portName;
            _baudRate = (SerialPortBaudRates)Enum.Parse(typeof(SerialPortBaudRates), baudRate);
            MessageFromResourcesMine();
        }
        public SerialPortSettings(string name, SerialPortBaudRates baud, Parity par, SerialPortDatabits dBits, StopBits sBits, Handshake handshake)
        {
            _portName = name;
            _baudRate = baud;
            _parity = par;
            _dataBits = dBits;
            _stopBits = sBits;
            _handShake = handshake;
        }
        public SerialPortSettings(string name, string baud, string par, string dBits, string sBits, string handshake)
            : this(name,
            (SerialPortBaudRates)Enum.Parse(typeof(SerialPortBaudRates), baud),
            (Parity)Enum.Parse(typeof(Parity), par),
            (SerialPortDatabits)Enum.Parse(typeof(SerialPortDatabits), dBits),
            (StopBits)Enum.Parse(typeof(StopBits), sBits),
            (Handshake)Enum.Parse(typeof(Handshake), handshake))
        {
        }
        /// <summary>
        /// Dispatches only on exactly 2 or 6 strings; any other count changes nothing.
        /// </summary>
        public void SetPortProperties(params string[] args)
        {
            if (args.Length == 2)
                SetPortProperties(args[0], args[1]);
            if (args.Length == 6)
                SetPortProperties(args[0], args[1], args[2], args[3], args[4], args[5]);
        }
        public void SetPortProperties(string name, string baud)
        {
            _portName = name;
            _baudRate = (SerialPortBaudRates)Enum.Parse(typeof(SerialPortBaudRates), baud);
        }
        public void SetPortProperties(string name, string baud, string par, string dBits, string sBits, string handshake)
        {
            SetPortProperties(name,
                (SerialPortBaudRates)Enum.Parse(typeof(SerialPortBaudRates), baud),
                (Parity)Enum.Parse(typeof(Parity), par),
                (SerialPortDatabits)Enum.Parse(typeof(SerialPortDatabits), dBits),
                (StopBits)Enum.Parse(typeof(StopBits), sBits),
                (Handshake)Enum.Parse(typeof(Handshake), handshake));
        }
        public void SetPortProperties(string name, SerialPortBaudRates baud, Parity par, SerialPortDatabits dBits, StopBits sBits, Handshake handshake)
        {
            _portName = name;
            _baudRate = baud;
            _parity = par;
            _dataBits = dBits;
            _stopBits = sBits;
            _handShake = handshake;
        }
        /// <summary>
        /// The field order is name, baud, data bits, stop bits, parity and handshake, which differs
        /// from the constructor parameter order (parity before data bits). Defaults give
        /// "COM1,BaudRate_19200,EightBits,One,None,None".
        /// </summary>
        public string GenConfigureString()
        {
            string[] strs = { _portName, _baudRate.ToString(), _dataBits.ToString(), _stopBits.ToString(), _parity.ToString(), _handShake.ToString() };
            return string.Join(",", strs);
        }
        public string GenConfigureString_NameBaudRate()
        {
            string[] strs = { _portName, _baudRate.ToString() };
            return string.Join(",", strs);
        }
        /// <summary>
        /// Reads the order written by GenConfigureString. Fewer than six items throws, and items
        /// beyond the sixth are ignored. Fields are assigned one at a time, so a bad later item
        /// leaves the earlier fields already changed. Every failure is rethrown with the configure
        /// text in its message.
        /// </summary>
        public void SetByConfigureString(string configure)
        {
            try
            {
                string[] items = configure.Split(',');

                if (items.Length < 6)
                    throw new Exception(ResourceMine.delimitedStringLength);
                _portName = items[0];
                _baudRate = (SerialPortBaudRates)Enum.Parse(typeof(SerialPortBaudRates), items[1]);
                _dataBits = (SerialPortDatabits)Enum.Parse(typeof(SerialPortDatabits), items[2]);
                _stopBits = (StopBits)Enum.Parse(typeof(StopBits), items[3]);
                _parity = (Parity)Enum.Parse(typeof(Parity), items[4]);
                _handShake = (Handshake)Enum.Parse(typeof(Handshake), items[5]);
            }
            catch (Exception exc)
            {
                throw new Exception(ResourceMine.SerialPortConfigString + configure + ResourceMine.cannotResolved +
                    Environment.NewLine + strSystemException + exc.Message);
            }
        }
        /// <summary>
        /// Sets only the name and baud rate from the first two items and ignores the rest. A string
        /// without a comma fails on items[1], and that error is rethrown with the configure text.
        /// </summary>
        public void SetByConfigureString_NameBaudRate(string configure)
        {
            try
            {
                string[] items = configure.Split(',');
                _portName = items[0];
                _baudRate = (SerialPortBaudRates)Enum.Parse(typeof(SerialPortBaudRates), items[1]);
            }
            catch (Exception exc)
            {
                throw new Exception(ResourceMine.SerialPortConfigString + configure + ResourceMine.cannotResolved +
                    Environment.NewLine + strSystemException + exc.Message);
            }
        }
        /// <summary>
        /// Static, so it is shared by every instance.
        /// </summary>
        static string strSystemException = string.Empty;
        private void MessageFromResourcesMine()
        {
            strSystemException = ResourceMine.SystemException;
        }
    }
}
