/*
 * Shared state and helpers for the parameter pages. It holds the zone used for paper type and
 * three parallel arrays mapping flow-control captions, device values and combo-box indexes. The
 * two conversion helpers find the position of a match in one array and return the entry at that
 * position in the other, reporting 1 or 0 through the ref result flag.
 */
using System;
using System.Windows.Forms;

namespace BRITETO.Printer
{
    /// <summary>
    /// 參數設置的公用數據與函數
    /// </summary>
    public static class GlobalDalnerixVar
    {
        /// <summary>紙張類型所在的參數區</summary>
        public static int Area = (int)PARA_ZONE.PARA_ZONE_USER;

        /// <summary>串口流控：顯示文字、設備值、下拉框序號，三表一一對應</summary>
        public static string[] Handshaking_Captions = { "DTR/DSR", "XON/XOFF" };
        public static string[] Handshaking_Values = { "0", "1" };
        public static int[] Handshaking_ItemIndexs = { 0, 1 };

        /// <summary>丟棄打印機已返回、尚未讀取的數據</summary>
        public static void ClearReadBuffer(BasePrinter printer)
        {
            printer.ReadOldData();
        }

        /// <summary>設備值 → 下拉框序號；找到時 result 為 1，否則為 0 並返回 -1</summary>
        public static int ItemValue2ItemIndex(string value, string[] values, int[] itemIndexs, ref int result)
        {
            // Array.IndexOf takes the first equal entry. For example, value "1" is at position 1
            // of Handshaking_Values and gives item index 1. The two arrays must be the same
            // length.
            int i = Array.IndexOf(values, value);
            result = i >= 0 ? 1 : 0;
            return i >= 0 ? itemIndexs[i] : -1;
        }

        /// <summary>下拉框序號 → 設備值；找到時 result 為 1，否則為 0 並返回 ""</summary>
        public static string ItemIndex2ItemValue(int index, string[] values, int[] itemIndexs, ref int result)
        {
            int i = Array.IndexOf(itemIndexs, index);
            result = i >= 0 ? 1 : 0;
            return i >= 0 ? values[i] : "";
        }

        /// <summary>下拉框的選項改為 captions</summary>
        public static void SetComboBoxItems(ComboBox cmb, string[] captions)
        {
            cmb.Items.Clear();
            cmb.Items.AddRange(captions);
        }

        /// <summary>去掉窗口標題前的語言標記，如 "[Lang_0001]參數設置" → "參數設置"</summary>
        public static string TrimPreLangStrFromTitle1(string title)
        {
            // Only the first ']' ends the tag. A title that does not start with '[', or has no
            // ']', comes back unchanged.
            if (title.StartsWith("[") && title.IndexOf(']') > 0)
            {
                return title.Substring(title.IndexOf(']') + 1);
            }
            return title;
        }
    }
}
