using System;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.EntLib.Ports
{
    /// <summary>
    /// 網口設置：IP 地址和端口，設置字符串為 "IP,端口"，如 "127.0.0.1,9100"
    /// </summary>
    public class TCPIPSettings : IPortSettings
    {
        private string _ipAddress = "127.0.0.1";
        private int _port = 9100;

        public string IPAddress
        {
            get => _ipAddress;
            set => _ipAddress = value;
        }
        public int Port
        {
            get => _port;
            set => _port = value;
        }
        public TCPIPSettings()
        {
        }
        public string GenConfigureString()
        {
            string[] strs = { _ipAddress, _port.ToString() };
            return string.Join(",", strs);
        }
        public void SetByConfigureString(string configure)
        {
            try
            {
                string[] items = configure.Split(',');
                // Fewer than two fields is rejected. Fields after the port are ignored.
                if (items.Length < 2)
                    throw new Exception(ResourceMine.delimitedStringLength);
                _ipAddress = items[0];
                _port = int.Parse(items[1]);
            }
            catch (Exception exc)
            {
                // Every failure is rethrown as a plain Exception that holds the input string and
                // the inner message.
                throw new Exception(configure + ResourceMine.cannotResolved +
                    Environment.NewLine + ResourceMine.SystemException + exc.Message);
            }
        }
    }
}
