/*
 * Holds the shared OEM settings and the current printer object, and converts between the captions
 * shown in combo boxes and the values sent to the device, using a caption-to-value dictionary.
 * DictCaption2Value looks up by key and DictValue2Caption scans the values in order. Both report
 * through the ref result flag, 1 when found and 0 when not, and return "" on a miss.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BRITETO.Printer
{
    /// <summary>
    /// 當前打印機的描述與字典函數
    /// </summary>
    public static class GlobalCmnDalnerixVar
    {
        /// <summary>當前 OEM 的設置</summary>
        public static OemTCInfo OemTC = new OemTCInfo();

        /// <summary>當前打開的打印機（BasePrinter.CreatePrinter 設置）</summary>
        public static DevBriteto CurrBriteto = new DevBriteto("");

        /// <summary>
        /// 機型名轉為機型列表中的名稱：",TP80BE," → "TP80BE"（供 GlobalCmnVar.ContainsBritetoName）
        /// </summary>
        public static string ModelName2ModelName(string modelName)
        {
            // Trim removes every leading and trailing comma, so ",TP80BE," gives "TP80BE". Commas
            // inside the string, as in ",A,B,", are kept.
            return modelName.Trim(',');
        }

        /// <summary>按顯示文字查設備值；找到時 result 為 1，否則為 0 並返回 ""</summary>
        public static string DictCaption2Value(string caption, Dictionary<string, string> dict, ref int result)
        {
            string value;
            result = dict.TryGetValue(caption, out value) ? 1 : 0;
            return result == 1 ? value : "";
        }

        /// <summary>按設備值查顯示文字；找到時 result 為 1，否則為 0 並返回 ""</summary>
        public static string DictValue2Caption(string value, Dictionary<string, string> dict, ref int result)
        {
            result = 0;
            // Linear scan: when several keys share the same value, the first key in the
            // dictionary's enumeration order wins.
            foreach (KeyValuePair<string, string> kv in dict)
            {
                if (kv.Value == value)
                {
                    result = 1;
                    return kv.Key;
                }
            }
            return "";
        }

        /// <summary>下拉框的選項改為字典的顯示文字</summary>
        public static void SetComboBoxItemsByDict(Dictionary<string, string> dict, ComboBox cmb)
        {
            cmb.Items.Clear();
            foreach (string caption in dict.Keys) cmb.Items.Add(caption);
        }

        /// <summary>選中文字為 text 的選項（沒有時不變）</summary>
        public static void SetComboBoxItemByText(ComboBox cmb, string text)
        {
            int index = cmb.FindStringExact(text);
            // FindStringExact returns -1 when no item matches, and the check leaves the current
            // selection as it was.
            if (index >= 0) cmb.SelectedIndex = index;
        }
    }
}
