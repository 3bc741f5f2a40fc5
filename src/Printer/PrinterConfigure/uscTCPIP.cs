/*
 * Edits a TCP/IP settings object in place. Assigning PortSettings shows its address and port, and
 * each edit to either field writes back to that same object.
 */
using System;
using System.Windows.Forms;
using BRITETO.EntLib.Ports;

namespace BRITETO.Printer.PrinterConfigure
{
    /// <summary>
    /// 網口設置控件
    /// </summary>
    public partial class uscTCPIP : UserControl, IPortSettingControl
    {
        private TCPIPSettings tcpipSettings;

        public uscTCPIP()
        {
            InitializeComponent();
        }

        public IPortSettings PortSettings
        {
            get { return tcpipSettings; }
            set
            {
                tcpipSettings = (TCPIPSettings)value;
                txtIPAddress.Text = tcpipSettings.IPAddress;
                // The NumericUpDown accepts only 1 to 65535, so a stored port outside that range
                // makes this assignment throw ArgumentOutOfRangeException.
                nudPort.Value = tcpipSettings.Port;
            }
        }

        private void txtIPAddress_TextChanged(object sender, EventArgs e)
        {
            if (tcpipSettings != null)
            {
                tcpipSettings.IPAddress = txtIPAddress.Text.Trim();
            }
        }

        private void nudPort_ValueChanged(object sender, EventArgs e)
        {
            if (tcpipSettings != null)
            {
                // The control's range keeps this cast between 1 and 65535.
                tcpipSettings.Port = (int)nudPort.Value;
            }
        }
    }
}
