/*
 * Edits a USB port-settings object through a user control. Assigning PortSettings fills the
 * device-path box, and each edit of that box writes the trimmed text back into the same object.
 * The POS text and the auto choice are not stored in the settings: callers move them with the
 * Set/Get methods, and SetShow shows or hides them by a global flag.
 */
using System;
using System.Windows.Forms;
using BRITETO.EntLib.Ports;

namespace BRITETO.Printer.PrinterConfigure
{
    /// <summary>
    /// USB 端口設置控件（支持 USB-POS 和 USB-AUTO 設置時顯示這兩項）
    /// </summary>
    public partial class uscUSB : UserControl, IPortSettingControl
    {
        private USBSettings usbSettings;

        public uscUSB()
        {
            InitializeComponent();
            cmbUsbAutoIs.SelectedItem = GlobalConstVar.UsbAutoIsN;
        }

        public IPortSettings PortSettings
        {
            get { return usbSettings; }
            set
            {
                // The value must be a USBSettings; any other type makes the cast throw.
                usbSettings = (USBSettings)value;
                txtDevicePath.Text = usbSettings.DevicePath;
            }
        }

        private void txtDevicePath_TextChanged(object sender, EventArgs e)
        {
            // Skips edits made before PortSettings is assigned.
            if (usbSettings != null)
            {
                usbSettings.DevicePath = txtDevicePath.Text.Trim();
            }
        }

        /// <summary>
        /// 按是否支持 USB-POS 和 USB-AUTO 設置顯示這兩項
        /// </summary>
        public void SetShow()
        {
            lblUsbPos.Visible = GlobalUtilityVar.PortSettingsPosIs;
            txtUsbPos.Visible = GlobalUtilityVar.PortSettingsPosIs;
            lblUsbAutoIs.Visible = GlobalUtilityVar.PortSettingsPosIs;
            cmbUsbAutoIs.Visible = GlobalUtilityVar.PortSettingsPosIs;
        }

        public void SetTxtUsbPosText(string text)
        {
            txtUsbPos.Text = text;
        }

        public void SetCmbUsbAutoIsText(string text)
        {
            cmbUsbAutoIs.SelectedItem = text;
        }

        public string GetTxtUsbPosText()
        {
            return txtUsbPos.Text.Trim();
        }

        public string GetCmbUsbAutoIsText()
        {
            // Unlike GetTxtUsbPosText, this returns the text untrimmed.
            return cmbUsbAutoIs.Text;
        }
    }
}
