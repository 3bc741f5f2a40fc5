using System;
using System.Windows.Forms;

namespace BRITETO.Printer
{
    /// <summary>
    /// 通用函數
    /// </summary>
    public static class GlobalCmnVar
    {
        /// <summary>
        /// 機型是否在機型列表（",A,B,"）中
        /// </summary>
        public static bool ContainsBritetoName(string modelName, string modelList)
        {
            if (string.IsNullOrEmpty(modelName) || string.IsNullOrEmpty(modelList)) return false;
            return modelList.Contains("," + modelName + ",");
        }

        // ---- issue 3 ----

        // ---- issue 4 ----
        /// <summary>
        /// 替換字符串中所有的 oldValue
        /// </summary>
        public static string StringFullReplace(string src, string oldValue, string newValue)
        {
            return src.Replace(oldValue, newValue);
        }

        // ---- issue 5 ----
        /// <summary>
        /// 顯示提示
        /// </summary>
        public static void ShowDefMsg(string msg)
        {
            MessageBox.Show(msg);
        }

        /// <summary>
        /// 按鍵名取界面文字（ResourceMine），沒有時為鍵名
        /// </summary>
        public static string GetLangStr(string key)
        {
            return BRITETO.Printer.PrinterConfigure.ResourceMine.ResourceManager.GetString(key) ?? key;
        }

        // ---- issue 6 ----

        // ---- issue 7 ----

        // ---- issue 8 ----

        // ---- issue 9 ----

        // ---- issue 10 ----

    }
}
