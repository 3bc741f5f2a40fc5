namespace BRITETO.Printer
{
    /// <summary>
    /// 全局設置
    /// </summary>
    public static class GlobalUtilityVar
    {
        /// <summary>是否支持 USB-POS 和 USB-AUTO 設置（保存在連接表的兩個欄位中）</summary>
        public static bool PortSettingsPosIs = false;
        /// <summary>是否處於調試狀態 F1（可自行添加機型）</summary>
        public static bool IsDbgF1OfRealIsY()
        {
            return GIsDebug;
        }

        /// <summary>調試模式：顯示調試提示</summary>
        public static bool GIsDebug = false;

        /// <summary>程序所在目錄（以目錄分隔符結尾）</summary>
        public static string GBasePath = System.AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// IP 設置（FormIPSetting）的搜索與設置 UDP 包發往的地址，取自程序 .config 的 appSettings
        /// </summary>
        public static string IPSettingUdpAddress = System.Configuration.ConfigurationManager.AppSettings["IPSettingUdpAddress"];
    }
}
