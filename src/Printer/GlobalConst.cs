/*
 * Feature tables keyed by printer model. Each public string is a comma-delimited list such as
 * ",TP80BE,POS80K," naming the models that have a given setting, command style or UI option. The
 * lists are meant to be tested with GlobalCmnVar.ContainsBritetoName. Because each list starts and
 * ends with a comma, a test for ",name," matches whole entries only. A few bool fields hold
 * run-time switches such as factory mode and a download-error flag. CurCulture captures the UI
 * culture once, when the class is initialised. The Bluetooth and Wi-Fi lists at the end are
 * concatenated from GlobalPrintConst values at static initialisation.
 */
namespace BRITETO.Printer
{
    /// <summary>
    /// 機型功能列表：每個列表以 ",機型1,機型2," 形式保存支持該功能的機型
    /// </summary>
    public static class GlobalConst
    {
        /// <summary>支持 USB-POS 和 USB-AUTO 設置的機型</summary>
        public static string FTN_N_UsbAuto_Printer1400 = ",PAT-120,";
        /// <summary>不需轉換機型名的機型</summary>
        public static string NotNeedTransformModem = ",";

        /// <summary>工廠模式：參數寫入工廠區（0），否則寫入用戶區（1）</summary>
        public static bool IsFactory = false;

        /// <summary>有 UTF-8 輸入模式（getval/setval "decode"）的機型</summary>
        public static string FormConfigurationPrinting_TP80BE = ",TP80BE,";
        /// <summary>AD 頁：getval "paper_ad" 與鍵 E5 讀寫紙張 AD 值和門限</summary>
        public static string FormConfigurationPrinting_AD_POS80K = ",POS80K,";
        /// <summary>AD 頁：getval "paper" 與鍵 E2 讀寫標紙 AD 值和上下限</summary>
        public static string FormConfigurationPrinting_AD_TP80BL = ",TP80BL,";
        /// <summary>AD 頁：12 23、1D 49 4B、1D 49 4C 讀寫 AD 值和門限</summary>
        public static string FormConfigurationPrinting_AD_TP806L = ",TP806L,";
        /// <summary>AD 門限只允許 300–3700</summary>
        public static string FTN_CheckADOrADFStyle__02_From_300_To_3700 = ",TP80BE,POS80K,";
        /// <summary>有 AD 設置的機型</summary>
        public static string IsbtnSetingAD = ",POS80K,TP80BL,TP806L,";
        /// <summary>AD 設置沒有紙將盡的機型</summary>
        public static string IsbtnSetingAD_NoPaperNearEnd = ",TP806L,";
        /// <summary>AD 設置時讀蜂鳴器音量的機型</summary>
        public static string IsbtnSetingAD_ReadBuzzerVolume = ",TP80BE,";
        /// <summary>精簡參數的機型：沒有語言字符、自動換行、AD 門限等</summary>
        public static string isNMAX80N = ",NMAX80N,";
        /// <summary>代碼頁多 MONGOLIAN、VISCII 的機型</summary>
        public static string is80N = ",TP80N,";
        /// <summary>代碼頁多 KZ-1048 的機型</summary>
        public static string isKZ1048 = ",TP80N,";
        /// <summary>紙張類型用英文"Continous paper"、沒有部分切刀選項的機型</summary>
        public static string isNHCUBE = ",NHCUBE,";
        /// <summary>讀到 0 時再讀一次的機型</summary>
        public static string isReread = ",NHCUBE,";
        /// <summary>只有 USB、不支持虛擬串口的機型（數據位、停止位、校驗不可設）</summary>
        public static string FTN_USBSet_Type1 = ",NHCUBE,";
        /// <summary>USB 口可選 CDC、PL2303 虛擬串口的機型</summary>
        public static string VirtualPort_TP80K = ",TP80K,";
        /// <summary>讀參數前探測鍵 8A、84 的機型</summary>
        public static string printerType_IsTP80K = ",TP80K,";
        /// <summary>代碼頁保存在第二個代碼頁鍵的機型</summary>
        public static string CodePageKey_322 = ",TP80BL,";
        /// <summary>沒有 USB 口類型設置的機型</summary>
        public static string NotUSBSetting_TP80BE = ",TP80NPS,";
        /// <summary>有聯網方式設置的機型</summary>
        public static string NetMode_TP80NPS = ",TP80NPS,";
        /// <summary>有 WiFi 指示燈設置的機型</summary>
        public static string WiFi_Flashing_Light = ",TP80NPS,";
        /// <summary>有打印協議設置的機型</summary>
        public static string PPLSetting = ",TL31,TP807,";
        /// <summary>打印協議 ESC/TSPL</summary>
        public static string PPL_TL31 = ",TL31,";
        /// <summary>打印協議 ESC/XML</summary>
        public static string PPL_TP807 = ",TP807,";
        /// <summary>標籤機的切刀動作（定位）</summary>
        public static string PrinterType_TL31 = ",TL31,";
        /// <summary>切刀動作有走紙的機型</summary>
        public static string PrinterType_TP80NS = ",TP80NS,";
        /// <summary>有走紙鍵功能設置的機型</summary>
        public static string feedButtonFunc = ",TP900i,";
        /// <summary>有二維碼大小設置的機型</summary>
        public static string QrcodeSizeSetting = ",TP900i,";
        /// <summary>有取紙檢測設置的機型</summary>
        public static string DetectionTP900i = ",TP900i,";
        /// <summary>蜂鳴器開關在其他設置頁的機型</summary>
        public static string VirtualBuzzerTP900i = ",TP900i,";
        /// <summary>有字庫設置的機型</summary>
        public static string Characterlibrary = ",TP80NS,";
        /// <summary>有 EPSON OPOS 標誌設置的機型</summary>
        public static string Param_HaveSetEps = ",TP80N,";
        /// <summary>紙寬多 72mm(576dot)</summary>
        public static string PaperWidth_72mm576dot = ",TP80NS,";
        /// <summary>紙寬多 78mm(624dot)</summary>
        public static string PaperWidth_78mm624dot = ",TP80NPS,";
        /// <summary>紙寬多 78mm(640dot)</summary>
        public static string PaperWidth_78mm640dot = ",TP900i,";
        /// <summary>紙寬沒有 80mm(576dot)</summary>
        public static string PaperWidth_NoNeed80mm576dot = ",TP900i,";
        /// <summary>紙寬多 80mm(640dot)</summary>
        public static string PaperWidth_80mm640dot = ",TP900i,";
        /// <summary>DPI 選 1 時不固定紙寬的機型</summary>
        public static string FTN_PaperWidth_DpiMode_1 = ",TP80N,";
        /// <summary>沒有切刀頁的機型</summary>
        public static string ParamSettingNotNeedCutterSetting = ",NMAX80N,";
        /// <summary>沒有自動切刀開關（切刀動作總可設）的機型</summary>
        public static string NotNeedCutterSetting_TL31 = ",TL31,";
        /// <summary>沒有合蓋切紙設置的機型</summary>
        public static string NotNeedCutter_CoverIn = ",TP80N,";
        /// <summary>有切刀模式設置的機型</summary>
        public static string CutterButtonSetting = ",TP80NS,";
        /// <summary>開機、合蓋動作用新的動作碼的機型</summary>
        public static string NewCutterMode = ",TP80K,TL31,TP80NS,TP807,TP80NPS,";
        /// <summary>新切刀動作只有半切</summary>
        public static string NewCutterMode_HalfCut = ",TP807,";
        /// <summary>新切刀動作只有半切與走紙後全切</summary>
        public static string NewCutterMode_HalfCutAll = ",TP80NPS,";
        /// <summary>沒有串口頁的機型</summary>
        public static string FTN_Com_AllPara_OfTemp1__SupportStyle__02_IsN = ",TP900i,";
        /// <summary>不讀寫波特率</summary>
        public static string FTN_ComBaudRate_GetAndSetStyle__04_RIsN_WIsN_SupportIsN = ",TP807,";
        /// <summary>不讀寫數據位</summary>
        public static string FTN_ComDataBit_GetAndSetStyle__04_RIsN_WIsN_SupportIsN = ",TP807,TP80NPS,";
        /// <summary>不讀寫停止位</summary>
        public static string FTN_ComStopBit_GetAndSetStyle__04_RIsN_WIsN_SupportIsN = ",TP807,TP80NPS,";
        /// <summary>不讀寫校驗</summary>
        public static string FTN_ComParityCheck_GetAndSetStyle__04_RIsN_WIsN_SupportIsN = ",TP80NPS,";
        /// <summary>不讀寫流控</summary>
        public static string FTN_ComFlowControl_GetAndSetStyle__04_RIsN_WIsN_SupportIsN = ",TP80NPS,";
        /// <summary>波特率列表取自 CurrBriteto.GetComBaudRateInfo</summary>
        public static string FTN_ComBaudRate_ValueDoStyle__02 = ",TP80K,";
        /// <summary>沒有蜂鳴器頁的機型</summary>
        public static string FTN_Buzzer_AllPara_OfTemp1__SupportStyle__02_IsN = ",TL31,";
        /// <summary>沒有蜂鳴器開關和音量組（蜂鳴器頁按行重排）</summary>
        public static string GrpBuzzer_IsN = ",POS80K,TP80K,";
        /// <summary>沒有蜂鳴器音量</summary>
        public static string BuzzerVolumeIsN = ",TP80N,";
        /// <summary>蜂鳴器音量只有三級</summary>
        public static string FormSetting_BuzzerVol3 = ",TP806L,";
        /// <summary>不讀寫蜂鳴器開關</summary>
        public static string FTN_BuzzerSwitch_OfTemp1__SupportStyle__02_IsN = ",TP900i,";
        /// <summary>不讀寫蜂鳴器音量</summary>
        public static string FTN_BuzzerSoundVolume_OfTemp1__SupportStyle__02_IsN = ",TP807,";
        /// <summary>蜂鳴器音量用參數鍵</summary>
        public static string FTN___BuzzerSoundVolume_CmdStyle__01_IKey_IsY = ",TP80BE,";
        /// <summary>沒有內置蜂鳴器組</summary>
        public static string FTN_Buzzer_InBuzzerAllPara_OfTemp1__SupportStyle__02_IsN = ",POS80K,TP80K,";
        /// <summary>不讀寫內置蜂鳴器（切紙蜂鳴）參數</summary>
        public static string FTN_Buzzer_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__02_IsN = ",POS80K,TP80K,TL31,";
        /// <summary>有外置蜂鳴器組</summary>
        public static string FTN_Buzzer_OutBuzzerAllPara_OfTemp1__SupportStyle__01_IsY = ",TP80BE,";
        /// <summary>讀寫外置蜂鳴器參數</summary>
        public static string FTN_Buzzer_CmdPARABuzzerOutBuzzerState_OfTemp1__SupportStyle__01_IsY = ",TP80BE,";
        /// <summary>蜂鳴器 B 式：開關、類型、鳴叫時間</summary>
        public static string FTN_BuzzerB_AllPara_OfTemp1__SupportStyle__01_IsY = ",POS80K,";
        /// <summary>讀寫 B 式蜂鳴器參數</summary>
        public static string FTN_BuzzerB_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__01_IsY = ",POS80K,";
        /// <summary>蜂鳴器 C 式：內置蜂鳴器組</summary>
        public static string FTN_BuzzerC_InBuzzerAllPara_OfTemp1__SupportStyle__01_IsY = ",TP80K,";
        /// <summary>蜂鳴器 C 式：外置蜂鳴器組</summary>
        public static string FTN_BuzzerC_OutBuzzerAllPara_OfTemp1__SupportStyle__01_IsY = ",TP80K,";
        /// <summary>讀寫 C 式內置蜂鳴器參數</summary>
        public static string FTN_BuzzerC_Buzzer_CmdPARACutBuzzerEnable_OfTemp1__SupportStyle__01_IsY = ",TP80K,";
        /// <summary>讀寫 C 式外置蜂鳴器參數</summary>
        public static string FTN_BuzzerC_CmdPARABuzzerOutBuzzerState_OfTemp1__SupportStyle__01_IsY = ",TP80K,";
        /// <summary>寫參數前要解鎖的機型</summary>
        public static string FTN_DOUnlockPara = ",N31BT,";
        /// <summary>工廠模式寫 AD 門限前解鎖</summary>
        public static string FactoryUnlock_N31BT = ",N31BT,";
        /// <summary>設備執行保存參數區（GlobalDevBriteto.Is_DOSaveParamZone）</summary>
        public static string FTN_DevDOSaveParamZone = ",TP80K,";
        /// <summary>保存參數區前先等待並清空讀緩衝，只在設備執行保存時保存</summary>
        public static string FTN_DoSaveParamZone = ",TP80K,TP80NS,";
        /// <summary>每寫一個參數讀設備的應答</summary>
        public static string FTN_DevReadSetKeyRes = ",TP80K,";
        /// <summary>保存參數區後讀設備的應答</summary>
        public static string FTN_DevReadDoActiveRes = ",TP80K,";
        /// <summary>設置後重啟打印機的方式不同的機型</summary>
        public static string FTN_N_IsSendRestartWhenSetPara = ",TP807,";
        /// <summary>設置成功提示"保存成功"</summary>
        public static string FTN_SetOkTip_Type1 = ",TP80BE,";
        /// <summary>設置成功提示"設置成功"</summary>
        public static string FTN_SetOkTip_Type2 = ",TP80BL,";

        /// <summary>阿拉伯語模式：getval 命令，一字節二進制回覆</summary>
        public static string FTN_SetArabic_Type01 = ",TP808-H,";
        /// <summary>阿拉伯語模式：GS ( E 命令</summary>
        public static string FTN_SetArabic_Type01_PM381 = ",PM271,PM381,";
        /// <summary>
        /// This field and GetVal200ms split the two models of FTN_SetArabic_Type01_PM381: PM271 is
        /// here and PM381 is in the next list.
        /// </summary>
        public static string GetVal100ms = ",PM271,";
        /// <summary>
        /// No model is in both GetVal lists, so a caller checking them in either order gets the
        /// same answer for PM271 and PM381.
        /// </summary>
        public static string GetVal200ms = ",PM381,";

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
        public static string HaveCutter = ",PAT-120,SM-L200,KTP350,";
        /// <summary>圖片下載出錯過</summary>
        public static bool hased = false;

        // 藍牙功能機型列表（ChkFTN_FormSetBTFunction_01 保存同樣的副本）
        public static string FTN_Bt_TipWhenSetSucc__PleaseToRestartBriteto =
                "," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";

        /// <summary>
        /// Mixes the static field PMN_HM_T230 with a method result, giving
        /// ",PMN_HM_T230,CModelName_1018,". GlobalPrintConst is initialised on first access, so its
        /// field is set before this concatenation reads it.
        /// </summary>
        public static string FTN_BtSimplePairing_ValueType_02_1IsY =
                "," + GlobalPrintConst.PMN_HM_T230 + "," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";

        /// <summary>
        /// Four literal models plus the 1018 name. That name is a member of every Bluetooth list in
        /// this block, including the ..._IsN ones.
        /// </summary>
        public static string FTN_XiaoChenXi_Type1 =
                ",HM-R300,HM-T260,HM-T360,HM-A300C," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";

        /// <summary>
        /// Entries may contain spaces, as in "KPOS HY80". Matching is exact between commas, so the
        /// model name tested must have the same spacing and case.
        /// </summary>
        public static string IsbtnSetBTFunctionSave =
                ",D31L,DL-886A,DL-886B,DL-886AW,DL-886BW,D21,D31,D21S,D31S,D31X,KPOS HY80,HM-R300,HM-T260,HM-T360,HM-A300C," +
                GlobalPrintConst.GetMNBas_CModelName_1018() + ",";

        /// <summary>
        /// As with the ..._IsN buzzer lists above, whose comments read "not read/written",
        /// membership here marks OTA firmware update as absent for HM-A300C and the 1018 model.
        /// </summary>
        public static string FTN_BtOtaModeFwUpd_SupportStyle__02_IsN =
                ",HM-A300C," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";

        /// <summary>
        /// Built from three GlobalPrintConst methods, giving
        /// ",CModelName_1057,CModelName_1095,CModelName_1018,". The Bluetooth configuration
        /// read/write list below is built from the same three names in the same order.
        /// </summary>
        public static string FTN_BtVer_CmdRStyle__02_IKey =
                "," + GlobalPrintConst.GetBas__CModelName_1057() +
                "," + GlobalPrintConst.GetBas__CModelName_1095() +
                "," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";

        /// <summary>
        /// Lists HM-A300S, while the OTA list above has HM-A300C. The comparison is exact, so these
        /// are different entries and neither model matches the other's list.
        /// </summary>
        public static string FTN_BtRestorePara_SupportStyle__02_IsN =
                ",HM-A300S," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";

        /// <summary>
        /// The order differs from the other Bluetooth lists (1018 before a literal HM-T300PRO).
        /// Order does not matter, because only containment is tested.
        /// </summary>
        public static string FTN_btnBritetoConfigurationSet_Visible__01_IsY =
                "," + GlobalPrintConst.GetBas__CModelName_1057() +
                "," + GlobalPrintConst.GetMNBas_CModelName_1018() +
                ",HM-T300PRO,";

        /// <summary>
        /// Marks both read and write (RIsY_WIsY) for the same three models as
        /// FTN_BtVer_CmdRStyle__02_IKey.
        /// </summary>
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

        /// <summary>
        /// Every entry except HM-T300 also occurs in IsbtnTP_Wifi_Set. HM-T300 does not, because
        /// ",HM-T300," is not a substring of ",HM-T300PRO,".
        /// </summary>
        public static string IsMobile_Wifi_Set =
                ",HM-T300,HM-T300PRO,"
                + GlobalPrintConst.GetBas__CModelName_HM_A400()
                + "," + GlobalPrintConst.GetDef__CModelName_FT800()
                + "," + GlobalPrintConst.GetMNBas_CModelName_1018()
                + ",";

        /// <summary>
        /// Uses the __MachineCode3 name, not the plain HM_A400 name used in the Wi-Fi lists above.
        /// ",CModelName_HM_A400," is not a substring of this list, so a model matching one of the
        /// two names does not match the other.
        /// </summary>
        public static string FTN_WifiStaWifiIpAddr_ValueOrder__02_New =
                "," + GlobalPrintConst.PMN_HM_T230
                + "," + GlobalPrintConst.GetBas__CModelName_HM_A400__MachineCode3()
                + "," + GlobalPrintConst.GetMNBas_CModelName_1018()
                + ",";

        /// <summary>
        /// Same three names as the station list:
        /// ",PMN_HM_T230,CModelName_HM_A400__MachineCode3,CModelName_1018,". The AP and station
        /// address orders are still tested through separate fields.
        /// </summary>
        public static string FTN_WifiApWifiIpAddr_ValueOrder__02_New =
                "," + GlobalPrintConst.PMN_HM_T230
                + "," + GlobalPrintConst.GetBas__CModelName_HM_A400__MachineCode3()
                + "," + GlobalPrintConst.GetMNBas_CModelName_1018()
                + ",";
    }
}
