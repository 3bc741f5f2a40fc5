/*
 * Keeps the USB device path, which defaults to /dev/usb/lp0, and uses that path alone as the
 * settings string.
 */
namespace BRITETO.EntLib.Ports
{
    /// <summary>
    /// USB 端口設置：寫入的設備，設置字符串即設備路徑
    /// </summary>
    public class USBSettings : IPortSettings
    {
        private string _devicePath = "/dev/usb/lp0";

        public string DevicePath
        {
            get => _devicePath;
            set => _devicePath = value;
        }
        public USBSettings()
        {
        }
        public string GenConfigureString()
        {
            return _devicePath;
        }
        public void SetByConfigureString(string configure)
        {
            // Keeps the text before the first comma, so "/dev/usb/lp1,x" gives "/dev/usb/lp1";
            // text without a comma is used whole.
            _devicePath = configure.Split(',')[0];
        }
    }
}
