/*
 * Named constants shared by the settings code: the serial port type, .NET culture names with
 * matching language IDs, and the connection-table column names. It also holds numeric codes for
 * model-name conversion, set-success tips, the key-reply state and permission bits, plus a wait
 * time and a tab height. Unlike the public static fields in GlobalConst, these are const, so their
 * values are copied into the calling code at compile time.
 */
namespace BRITETO.Printer
{
    /// <summary>
    /// 全局常量
    /// </summary>
    public static class GlobalConstVar
    {
        /// <summary>串口的端口類型，同 SerialPortObject.PortType</summary>
        public const string PortTypeCOM = "COM";

        /// <summary>文化名稱（.NET 的名稱，同 CultureInfo.Name），GlobalLangVar.InitLanguage 以此選語言</summary>
        public const string Culture_zh_CN = "zh-CN";
        public const string Culture_zh_TW = "zh-TW";
        public const string Culture_es_VE = "es-VE";
        public const string Culture_pt_BR = "pt-BR";
        public const string Culture_ko_KR = "ko-KR";
        public const string Culture_ja_JP = "ja-JP";
        /// <summary>
        /// Listed in the same order as the CV_LangID_* constants below, whose comments name the
        /// same languages; for example, zh-CN goes with Jtzw and en-US with Yy.
        /// </summary>
        public const string Culture_en_US = "en-US";

        /// <summary>交給語言庫 LangSetLanguageID 的語言 ID（名稱即其值）</summary>
        public const string CV_LangID_Jtzw = "Jtzw";  //簡體中文
        public const string CV_LangID_Ftzw = "Ftzw";  //繁體中文
        public const string CV_LangID_Xbyy = "Xbyy";  //西班牙語
        public const string CV_LangID_Ptyy = "Ptyy";  //葡萄牙語
        public const string CV_LangID_Hy = "Hy";      //韓語
        public const string CV_LangID_Ry = "Ry";      //日語
        public const string CV_LangID_Yy = "Yy";      //英語

        /// <summary>USB-AUTO 未啟用</summary>
        public const string UsbAutoIsN = "N";
        /// <summary>連接表中 USB-POS 和 USB-AUTO 的欄名</summary>
        public const string ColName_PortSettingsPos = "PortSettingsPos";
        public const string ColName_PortSettingsPosIs = "PortSettingsPosIs";
        /// <summary>機型名轉換方式 1：取 "|" 之前的型號</summary>
        public const int CV_TransBritetoNType_001 = 1;

        /// <summary>設置成功提示類型：未知或舊式（只提示保存成功）</summary>
        public const int DevSetOkTipType_UnKnownOrOld = 0;

        /// <summary>讀設置鍵應答的狀態：失敗（Command_Key.DevReadSetKeyRes 的初值）</summary>
        public const int CSKRState_Fail = -1;
        /// <summary>權限位的值：支持（CurrBriteto.Permission_*）</summary>
        public const int CV_PmsRes_0139000001__AdThreshold_SupportStyle__01_IsY = 1;
        public const int CV_PmsRes_0141000001__AdValue_SupportStyle__01_IsY = 1;
        /// <summary>
        /// All three permission constants equal 1, so comparing a permission value with any of them
        /// gives the same result. They differ only in which permission they name.
        /// </summary>
        public const int CV_PmsRes_9902010002__FormSetting_TabBVisible__01_IsY = 1;
        /// <summary>保存參數區前等待的毫秒數</summary>
        public const int CWaitTimeBeforeRead02 = 200;
        /// <summary>TabControl 標籤欄的高度</summary>
        public const int C_Pagec_TabTitleHeight = 22;
    }
}
