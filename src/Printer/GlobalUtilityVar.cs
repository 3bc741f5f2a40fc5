namespace BRITETO.Printer
{
    /// <summary>
    /// 全局設置
    /// </summary>
    public static class GlobalUtilityVar
    {
        // ---- issue 3 ----

        // ---- issue 4 ----

        // ---- issue 5 ----
        /// <summary>調試模式：顯示調試提示</summary>
        public static bool GIsDebug = false;

        // ---- issue 6 ----

        // ---- issue 7 ----

        // ---- issue 8 ----
        /// <summary>
        /// IP 設置（FormIPSetting）的搜索與設置 UDP 包發往的地址，取自程序 .config 的 appSettings
        /// </summary>
        public static string IPSettingUdpAddress = System.Configuration.ConfigurationManager.AppSettings["IPSettingUdpAddress"];

        // ---- issue 9 ----

        // ---- issue 10 ----

    }
}
