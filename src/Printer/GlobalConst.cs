namespace BRITETO.Printer
{
    /// <summary>
    /// 機型功能列表：每個列表以 ",機型1,機型2," 形式保存支持該功能的機型
    /// </summary>
    public static class GlobalConst
    {
        // ---- issue 3 ----

        // ---- issue 4 ----
        /// <summary>支持 USB-POS 和 USB-AUTO 設置的機型</summary>
        public static string FTN_N_UsbAuto_Printer1400 = ",PAT-120,";
        /// <summary>不需轉換機型名的機型</summary>
        public static string NotNeedTransformModem = ",";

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
        /// <summary>串口下載圖片時用不帶控制的寫入（GetCOMType() 為 0 時）的機型</summary>
        public static string Updata_COM_WithoutControl = ",SM-L200,";
        /// <summary>串口下載圖片時用 WriteTheDataKTP350 的機型</summary>
        public static string Updata_COM_KTP350 = ",KTP350,";
        /// <summary>打印圖片後切紙的機型</summary>
        public static string HaveCuter = ",PAT-120,SM-L200,KTP350,";
        /// <summary>圖片下載出錯過</summary>
        public static bool hased = false;

        // ---- issue 10 ----
        // 藍牙功能機型列表（ChkFTN_FormSetBTFunction_01 保存同樣的副本）
        public static string FTN_Bt_TipWhenSetSucc__PleaseToRestartBriteto =
                "," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";

        public static string FTN_BtSimplePairing_ValueType_02_1IsY =
                "," + GlobalPrintConst.PMN_HM_T230 + "," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";

        public static string FTN_XiaoChenXi_Type1 =
                ",HM-R300,HM-T260,HM-T360,HM-A300C," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";

        public static string IsbtnSetBTFunctionSave =
                ",D31L,DL-886A,DL-886B,DL-886AW,DL-886BW,D21,D31,D21S,D31S,D31X,KPOS HY80,HM-R300,HM-T260,HM-T360,HM-A300C," +
                GlobalPrintConst.GetMNBas_CModelName_1018() + ",";

        public static string FTN_BtOtaModeFwUpd_SupportStyle__02_IsN =
                ",HM-A300C," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";

        public static string FTN_BtVer_CmdRStyle__02_IKey =
                "," + GlobalPrintConst.GetBas__CModelName_1057() +
                "," + GlobalPrintConst.GetBas__CModelName_1095() +
                "," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";

        public static string FTN_BtRestorePara_SupportStyle__02_IsN =
                ",HM-A300S," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";

        public static string FTN_btnBritetoConfigurationSet_Visible__01_IsY =
                "," + GlobalPrintConst.GetBas__CModelName_1057() +
                "," + GlobalPrintConst.GetMNBas_CModelName_1018() +
                ",HM-T300PRO,";

        public static string FTN_Bt_BritetoCfgBt_GetAndSetStyle__01_RIsY_WIsY =
                "," + GlobalPrintConst.GetBas__CModelName_1057() +
                "," + GlobalPrintConst.GetBas__CModelName_1095() +
                "," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";

        // Wifi 功能機型列表（ChkFTN_WifiSet__02_FormSetting_Mobile_Wifi 保存同樣的副本）
        public static string IsbtnTP_Wifi_Set =
                "," + "UNTP18,PT72A,WFE-300,RW873,P31,TP801,G91,JPOS873,POS80A,RW973,P35"
                + ",G80,TP805,TP700,XPRT-085H,BTP-301,Vline80,TP-6030,PAT-120,MP-3310,PM251,PM271,PM381"
                + ",WTP-800,SPRINT,TP808,PR-7120"
                + ",TP808-H,BP-260,TP808S,TS800,TP100,TP100L,PRP 100,POS80H,STAR-S80H"
                + ",,TP 3260,BTP-300,SATQ10BT,SATQ10USE,DPT200-URE-BK,BRITETO650,FFSP8U01+"
                + ",FFSP8U01+BM,VT400,TP85,"
                + GlobalPrintConst.GetMNDef_CModelName_3004()
                + ",KP806,G80i,Vline80L,WL88S,BASIC 230,TP40,RTP-80,SAT23TUSE,BP-206,PP-82"
                + ",AG85L,TP808-i,TP808-Si,TP585i,POS80B,SMP-R385,MAX80I,HKA80,DT-210,WT-810"
                + ",TP80A,,HM-T300PRO,,WTP-300,TP-400,DL-801P,KP806PLUS,TP806,DPT300-URE-BK"
                + ",TP300 PRO,TP806BM,SAT38TUSE,TP-800,POS80C,JZ-PT250,DT-230,ZUMA 310D,SMP-R386"
                + ",ELGIN i9,MAX80II,WT-820,STEP-5,"
                + GlobalPrintConst.GetBas__CModelName_HM_A400()
                + "," + GlobalPrintConst.PMN_HM_T230
                + ",XPRT-085HF,IT-102,BRITETO 120,JZ-PT350,HT300,Soeasyprint11,,"
                + GlobalPrintConst.GetDef__CModelName_FT800()
                + "," + GlobalPrintConst.GetMNBas_CModelName_1018()
                + ",";

        public static string IsMobile_Wifi_Set =
                ",HM-T300,HM-T300PRO,"
                + GlobalPrintConst.GetBas__CModelName_HM_A400()
                + "," + GlobalPrintConst.GetDef__CModelName_FT800()
                + "," + GlobalPrintConst.GetMNBas_CModelName_1018()
                + ",";

        public static string FTN_WifiStaWifiIpAddr_ValueOrder__02_New =
                "," + GlobalPrintConst.PMN_HM_T230
                + "," + GlobalPrintConst.GetBas__CModelName_HM_A400__MachineCode3()
                + "," + GlobalPrintConst.GetMNBas_CModelName_1018()
                + ",";

        public static string FTN_WifiApWifiIpAddr_ValueOrder__02_New =
                "," + GlobalPrintConst.PMN_HM_T230
                + "," + GlobalPrintConst.GetBas__CModelName_HM_A400__MachineCode3()
                + "," + GlobalPrintConst.GetMNBas_CModelName_1018()
                + ",";

    }
}
