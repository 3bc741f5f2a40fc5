/*
 * Hosts one uscDownloadFiles panel whose storage mode comes from the combo box. Each mode change
 * discards the old panel and builds a new one, and closing the dialog closes the printer port.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BRITETO.Printer.Settings
{
    /// <summary>
    /// 下載圖片窗口：放一個 uscDownloadFiles，模式（G：GS 8 L，F：FS q）由下拉框選
    /// </summary>
    public partial class FormDownloadFiles : Form
    {
        private BasePrinter printer;
        private uscDownloadFiles downloadFiles;

        public FormDownloadFiles(BasePrinter briteto)
        {
            InitializeComponent();
            printer = briteto;
            // Selecting index 0 fires the mode handler, which creates the first panel and calls
            // SetPrinter, so printer must be assigned before this line.
            cmbMode.SelectedIndex = 0;
        }

        /// <summary>
        /// 面板的模式只能設一次，所以換模式時換一個新面板
        /// </summary>
        private void cmbMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (downloadFiles != null)
            {
                Controls.Remove(downloadFiles);
                downloadFiles.Dispose();
            }
            downloadFiles = new uscDownloadFiles();
            downloadFiles.Location = new Point(0, cmbMode.Bottom + 4);
            downloadFiles.SetFDownloadMode(cmbMode.SelectedIndex == 1);
            downloadFiles.SetPrinter(printer);
            Controls.Add(downloadFiles);
            // Resizes the dialog so the new panel fits exactly.
            ClientSize = new Size(downloadFiles.Right, downloadFiles.Bottom);
        }

        private void FormDownloadFiles_FormClosed(object sender, FormClosedEventArgs e)
        {
            printer.ClosePort();
        }
    }
}
