using System.Windows.Forms;

namespace BRITETO.Printer.PrinterConfigure
{
    /// <summary>
    /// 打印機型號列表
    /// </summary>
    public static class PrinterUtility
    {
        /// <summary>
        /// 本程序認識的型號（程序代碼中用到的型號），順序固定
        /// </summary>
        private static readonly string[] PrinterModels =
        {
            "TP582S", "TP586",

            "TP80BE", "TP80BL", "TP806L", "POS80K", "TP80K", "TL31", "TP807",
            "TP80N", "TP80NS", "TP80NPS", "TP900i", "NMAX80N", "NHCUBE", "N31BT",

            "HM-A300", "TP808-H", "PM271", "PM381", "TP805",

            "SMP-M250", "SM-L200", "SM-L204", "MPTEII",
            "LOGO-35K", "LOGO-40K", "LOGO-120K", "LOGO-512K", "MPT-8",
            "KTP350",

            GlobalPrintConst.GetMNBas_CModelName_1018(),

            // Not first: the connection form offers the port kinds of the first model, and
            // PAT-120 has only USB and COM.
            "PAT-120",
        };

        /// <summary>
        /// 把型號列表填入下拉框
        /// </summary>
        public static void SetPrinterList(ComboBox cmb)
        {
            cmb.Items.Clear();
            cmb.Items.AddRange(PrinterModels);
        }
    }
}
