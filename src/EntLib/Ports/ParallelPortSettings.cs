/*
 * Keeps the parallel device path, which defaults to /dev/lp0, and uses that path alone as the
 * settings string.
 */
namespace BRITETO.EntLib.Ports
{
    /// <summary>
    /// 並口設置：寫入的設備，設置字符串即設備名
    /// </summary>
    public class ParallelPortSettings : IPortSettings
    {
        private string _portName = "/dev/lp0";

        public string PortName
        {
            get => _portName;
            set => _portName = value;
        }
        public ParallelPortSettings()
        {
        }
        public string GenConfigureString()
        {
            return _portName;
        }
        public void SetByConfigureString(string configure)
        {
            // Keeps the text before the first comma, so "/dev/lp1,x" gives "/dev/lp1"; text
            // without a comma is used whole.
            _portName = configure.Split(',')[0];
        }
    }
}
