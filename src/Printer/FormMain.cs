/*
 * Lists the saved printer connections and opens the dialogs that act on the selected one. The
 * constructor loads the connection table and binds the list to it. Add and Modify pass that table
 * to FormPrinterConfigure. The other buttons build a printer from the selected row, open a tool or
 * settings window for it, and dispose the window when it closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BRITETO.Printer.PrinterConfigure;
using BRITETO.PrinterSetting;
using BRITETO.Printer.Settings;

namespace BRITETO.Printer
{
    /// <summary>
    /// 主窗口：已保存的打印機連接列表
    /// </summary>
    public partial class FormMain : Form
    {
        /// <summary>
        /// 打印機連接配置表（列表顯示其 DisplayInfo）
        /// </summary>
        private DataTable dtPortsConfigure;

        public FormMain()
        {
            InitializeComponent();
            this.Text = GlobalLangVar.SLang_Pos_00020002_11;
            dtPortsConfigure = PrinterConnectSettings.ReadXML("PrinterConnectSettings");
            lstPrinters.DisplayMember = "DisplayInfo";
            lstPrinters.DataSource = dtPortsConfigure;
        }

        /// <summary>
        /// 列表中選中的打印機連接；沒有選中時為 null
        /// </summary>
        private DataRow SelectedConnection()
        {
            // Items of a list bound to a DataTable are DataRowViews; anything else, or no
            // selection, gives null.
            DataRowView view = lstPrinters.SelectedItem as DataRowView;
            return view == null ? null : view.Row;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Passes no ID here, whereas Modify passes the ID column of the selected row.
            using (FormPrinterConfigure form = new FormPrinterConfigure(true, ref dtPortsConfigure, null))
            {
                form.ShowDialog(this);
            }
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            DataRow row = SelectedConnection();
            if (row == null)
            {
                return;
            }
            using (FormPrinterConfigure form = new FormPrinterConfigure(true, ref dtPortsConfigure, row["ID"].ToString()))
            {
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// 為選中的連接建立打印機，以 create 給出的窗口打開；沒有選中時不做任何事
        /// </summary>
        private void ShowForSelectedPrinter(Func<BasePrinter, Form> create)
        {
            DataRow row = SelectedConnection();
            if (row == null)
            {
                return;
            }
            // A new printer object is built from the row's settings on every click.
            using (Form form = create(BasePrinter.CreatePrinter(row)))
            {
                form.ShowDialog(this);
            }
        }

        private void btnIPSetting_Click(object sender, EventArgs e)
        {
            ShowForSelectedPrinter(printer => new FormIPSetting(printer));
        }

        private void btnArabic_Click(object sender, EventArgs e)
        {
            ShowForSelectedPrinter(printer => new FormSetArabic(printer));
        }

        private void btnDownloadFiles_Click(object sender, EventArgs e)
        {
            ShowForSelectedPrinter(printer => new FormDownloadFiles(printer));
        }

        /// <summary>
        /// 打開選中連接的型號的參數設置窗口
        /// </summary>
        private void btnSettings_Click(object sender, EventArgs e)
        {
            ShowForSelectedPrinter(CreateSettingsForm);
        }

        private static Form CreateSettingsForm(BasePrinter printer)
        {
            // The checks run in order: names containing TP582S or TP586 come first, HM-A300 must
            // match exactly, and every other model, including unknown ones, gets the TP80BE form.
            if (printer.ModelName.Contains("TP582S") || printer.ModelName.Contains("TP586"))
            {
                return new FormSetting_TP582S(printer);
            }
            if (printer.ModelName == "HM-A300")
            {
                // This form receives its printer through SetPrinter after construction rather than
                // in its constructor.
                FormSetting_A300 formA300 = new FormSetting_A300();
                formA300.SetPrinter(printer);
                return formA300;
            }
            return new FormSetting_TP80BE(printer);
        }
    }
}
