using System;
using System.Windows.Forms;
using BRITETO.EntLib.Ports;


namespace BRITETO.Printer.Common
{
    /// <summary>
    /// 打印機 串行端口設置 窗口
    /// </summary>
    public partial class FormPortConfigure_Serial : Form
    {
        /// <summary>
        /// 串行端口設置
        /// </summary>
        private SerialPortSettings serialPortSettings;

        #region 構造函數和初期化函數
        /// <summary>
        /// 構造函數
        /// </summary>
        public FormPortConfigure_Serial()
        {
            // The baud list must be filled before the second constructor selects a value from it.
            InitializeComponent();
            // 設置 波特率 列表
            SerialPortObject.SetBaudRateValues(cmbBaudRate);
        }
        /// <summary>
        /// 構造函數
        /// </summary>
        /// <param name="portSettings"></param>
        public FormPortConfigure_Serial(SerialPortSettings portSettings) :
            this()
        {
            // A reference to the caller's settings object is kept, so a baud rate set on OK is
            // seen by the caller directly.
            serialPortSettings = portSettings;
            // A rate that is not in the list leaves nothing selected instead of failing.
            try
            {
                cmbBaudRate.SelectedItem = ((int)portSettings.BaudRate).ToString().Trim();
            }
            catch
            {
            }
        }
        #endregion

        #region 控件事件方法

        /// <summary>
        /// 確定 事件方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The rate is written only on OK. Cancel leaves the settings object untouched.
            // With nothing selected (a saved rate that is not in the list) the settings keep
            // their rate.
            this.DialogResult = DialogResult.OK;
            if (cmbBaudRate.SelectedItem != null)
                serialPortSettings.BaudRate =
                    (SerialPortBaudRates)Enum.Parse(typeof(SerialPortBaudRates), cmbBaudRate.SelectedItem.ToString());
        }
        /// <summary>
        /// 取消 事件方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        #endregion
    }
}
