namespace BRITETO.Printer
{
    /// <summary>
    /// 機型功能列表：每個列表以 ",機型1,機型2," 形式保存支持該功能的機型
    /// </summary>
    public static class GlobalConst
    {
        // ---- issue 3 ----

        // ---- issue 4 ----

        // ---- issue 5 ----
        /// <summary>工廠模式：參數寫入工廠區（0），否則寫入用戶區（1）</summary>
        public static bool IsFactory = false;

        // ---- issue 6 ----

        // ---- issue 7 ----
        /// <summary>阿拉伯語模式：getval 命令，一字節二進制回覆</summary>
        public static string FTN_SetArabic_Type01 = ",TP808-H,";
        /// <summary>阿拉伯語模式：GS ( E 命令</summary>
        public static string FTN_SetArabic_Type01_PM381 = ",PM271,PM381,";
        public static string GetVal100ms = ",PM271,";
        public static string GetVal200ms = ",PM381,";

        // ---- issue 8 ----

        // ---- issue 9 ----
        /// <summary>
        /// 圖片存儲空間 35KB 的機型
        /// </summary>
        public static string ImageSize35KB = ",LOGO-35K,";
        /// <summary>
        /// 圖片存儲空間 40KB 的機型
        /// </summary>
        public static string ImageSize40KB = ",LOGO-40K,";
        /// <summary>
        /// 圖片存儲空間 120KB 的機型
        /// </summary>
        public static string ImageSize120KB = ",LOGO-120K,";
        /// <summary>
        /// 圖片存儲空間 512KB 的機型
        /// </summary>
        public static string ImageSize512KB = ",LOGO-512K,";
        /// <summary>
        /// MPT8 系列（圖片最高 3186 點）
        /// </summary>
        public static string MPT8_Serial = ",MPT-8,";
        /// <summary>
        /// 界面語言的區域名稱（下載線程用）
        /// </summary>
        public static string CurCulture = System.Globalization.CultureInfo.CurrentUICulture.Name;

        // ---- issue 10 ----

    }
}
