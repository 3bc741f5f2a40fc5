/*
 * Holds the current printer's model name and whether the device saves its parameter zone itself.
 * It also shows the SetOKRestaring resource text after a successful setting.
 */
using System.Windows.Forms;

namespace BRITETO.Printer
{
    /// <summary>
    /// 當前打開的打印機
    /// </summary>
    public static class GlobalDevBriteto
    {
        /// <summary>按設備的提示類型提示設置成功（需重啟打印機）</summary>
        public static void ShowDevSetOkTip()
        {
            MessageBox.Show(BRITETO.Printer.PrinterConfigure.ResourceMine.SetOKRestaring);
        }

        /// <summary>當前打印機的型號</summary>
        public static string ModelName = "";
        /// <summary>當前打印機執行保存參數區（FTN_DevDOSaveParamZone）</summary>
        public static bool Is_DOSaveParamZone = false;
    }
}
