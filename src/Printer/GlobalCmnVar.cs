/*
 * General helpers for the settings forms. They match a model name against a comma-delimited model
 * list, fetch UI text from the resource table, format error messages, toggle text boxes and the
 * busy cursor, and hide or restore tab pages. For each TabControl, tab hiding keeps a snapshot of
 * the page order taken on the first call. A page shown again therefore returns to its original
 * slot among the pages still present. SetCursorStop restores either Cursors.Default or
 * Cursor_OfTemp_OfOld_Value, depending on Cursor_OfTemp_OfOld_UseIsY.
 */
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
            // Wrapping the name in commas matches whole entries only. "TP80" does not match
            // ",TP80BE,", but "TP80BE" does. String.Contains is ordinal and case-sensitive.
            return modelList.Contains("," + modelName + ",");
        }

        /// <summary>
        /// 替換字符串中所有的 oldValue
        /// </summary>
        public static string StringFullReplace(string src, string oldValue, string newValue)
        {
            return src.Replace(oldValue, newValue);
        }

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
            // A key missing from the resources (GetString returns null) falls back to the key
            // itself, so the UI shows the key instead of an empty text.
            return BRITETO.Printer.PrinterConfigure.ResourceMine.ResourceManager.GetString(key) ?? key;
        }

        /// <summary>提示文字中的換行</summary>
        public static string MyNewLine = "\r\n";

        /// <summary>
        /// 錯誤提示後附上錯誤號，如 "...\r\n(ERRNO:20210207_092000)"
        /// </summary>
        public static string GetErrNoStr(string errNo, string message)
        {
            // Example: errNo "E1" and message "Failed" give "\r\nFailed\r\n(ERRNO:E1)", with a
            // leading line break before the message.
            return MyNewLine + message + MyNewLine + "(ERRNO:" + errNo + ")";
        }

        /// <summary>
        /// 隱藏（移出 TabPages）或重新顯示標籤頁；重新顯示時放回它原來的位置
        /// </summary>
        public static void SetTabControlPageVisible(TabControl tab, TabPage page, bool visible)
        {
            System.Collections.Generic.List<TabPage> pages;
            // The snapshot is taken only the first time a TabControl is seen, so that first call
            // must happen while all its pages are present. Pages added later are not in the
            // snapshot.
            if (!TabPagesOfOld.TryGetValue(tab, out pages))
            {
                pages = new System.Collections.Generic.List<TabPage>();
                foreach (TabPage p in tab.TabPages) pages.Add(p);
                TabPagesOfOld[tab] = pages;
            }
            if (!visible)
            {
                tab.TabPages.Remove(page);
            }
            else if (!tab.TabPages.Contains(page))
            {
                int index = 0;
                // The insert index is the number of snapshot pages before this one that are
                // currently shown. Example: snapshot A,B,C with B hidden; showing B counts A only,
                // so index 1 gives A,B,C. A page not in the snapshot goes after all shown snapshot
                // pages.
                for (int i = 0; i < pages.Count && pages[i] != page; i++)
                {
                    if (tab.TabPages.Contains(pages[i])) index++;
                }
                tab.TabPages.Insert(index, page);
            }
        }

        /// <summary>
        /// Keyed by TabControl instance. Entries are not removed here, so each control keeps its
        /// first snapshot for the life of the process.
        /// </summary>
        private static System.Collections.Generic.Dictionary<TabControl, System.Collections.Generic.List<TabPage>> TabPagesOfOld =
            new System.Collections.Generic.Dictionary<TabControl, System.Collections.Generic.List<TabPage>>();

        /// <summary>文本框可編輯</summary>
        public static void SetEditEnabledToY(TextBox txt)
        {
            txt.ReadOnly = false;
            txt.Enabled = true;
        }

        /// <summary>文本框不可編輯</summary>
        public static void SetEditEnabledToN(TextBox txt)
        {
            txt.ReadOnly = true;
            txt.Enabled = false;
        }

        /// <summary>SetCursorStop 是否恢復為 Cursor_OfTemp_OfOld_Value（否則恢復為默認光標）</summary>
        public static bool Cursor_OfTemp_OfOld_UseIsY = false;
        public static Cursor Cursor_OfTemp_OfOld_Value = Cursors.Default;

        /// <summary>開始費時操作：等待光標</summary>
        public static void SetCursorStart(Control ctl)
        {
            ctl.Cursor = Cursors.WaitCursor;
        }

        /// <summary>結束費時操作：恢復光標</summary>
        public static void SetCursorStop(Control ctl)
        {
            ctl.Cursor = Cursor_OfTemp_OfOld_UseIsY ? Cursor_OfTemp_OfOld_Value : Cursors.Default;
        }
    }
}
