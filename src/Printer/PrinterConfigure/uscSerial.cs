/*
 * Edits a serial-port settings object in place. The constructor lists the ports found on this
 * machine and preselects the first. Assigning PortSettings then shows the object's port name and
 * baud rate, and later port-name edits write straight back to it. The baud rate is read-only here
 * and is refreshed only after the settings dialog returns OK.
 */
using System;
using System.Windows.Forms;
using BRITETO.EntLib.Ports;
using BRITETO.Printer.Common;

namespace BRITETO.Printer.PrinterConfigure
{
    /// <summary>
    /// 串口設置控件
    /// </summary>
    public partial class uscSerial : UserControl, IPortSettingControl
    {
        private SerialPortSettings serialPortSettings;

        public uscSerial()
        {
            InitializeComponent();
            // 本機的串口
            string[] portNames = SerialPortObject.GetPortNames();
            // When no ports are found, the list stays empty and the box text stays empty.
            if (portNames != null && portNames.Length > 0)
            {
                cmbPortName.Items.AddRange(portNames);
                // This raises TextChanged while no settings object exists yet, and the null check
                // in cmbPortName_TextChanged ignores it.
                cmbPortName.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Returns the box text, which may be a name typed by hand rather than one from the list.
        /// </summary>
        public string PortName
        {
            get { return cmbPortName.Text; }
        }

        public IPortSettings PortSettings
        {
            get { return serialPortSettings; }
            set
            {
                serialPortSettings = (SerialPortSettings)value;
                cmbPortName.Text = serialPortSettings.PortName;
                // The cast to int makes the box show the numeric rate.
                txtBaudRate.Text = ((int)serialPortSettings.BaudRate).ToString();
            }
        }

        private void cmbPortName_TextChanged(object sender, EventArgs e)
        {
            if (serialPortSettings != null)
            {
                serialPortSettings.PortName = cmbPortName.Text;
            }
        }

        /// <summary>
        /// 打開串口設置窗口修改波特率
        /// </summary>
        private void btnSerialSettings_Click(object sender, EventArgs e)
        {
            // The dialog is given the object itself. After OK, the box is refreshed from that
            // object's BaudRate; otherwise the box is left unchanged.
            using (FormPortConfigure_Serial form = new FormPortConfigure_Serial(serialPortSettings))
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    txtBaudRate.Text = ((int)serialPortSettings.BaudRate).ToString();
                }
            }
        }
    }
}
