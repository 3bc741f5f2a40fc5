/*
 * Builds four comma-wrapped lists of printer model names at class initialization, mixing literals,
 * two of the model constants declared here and values from GlobalPrintConst.
 * DoChkFTN__WifiSet__02_FormSetting_Mobile_Wifi compares each list with the same-named GlobalConst
 * field. It returns false on the first one that differs and true when all four are equal, so any
 * model added to a list here must be added the same way in GlobalConst.
 */
using System.Windows.Forms;

namespace BRITETO.Printer
{
    public class ChkFTN_WifiSet__02_FormSetting_Mobile_Wifi
    {

       

        #region   // static 常量

        static string Briteto_Printer1400 = "Printer1400";
        static string Briteto_ELGIN_i8 = "ELGIN i8";
        static string Briteto_R9 = "R9";
        static string Briteto_TP80BE__UNICOPOS = "TP80BE(UNICOPOS)";
        /// <summary>
        /// Spliced into IsbtnTP_Wifi_Set together with the next constant, so changing either value
        /// changes that list.
        /// </summary>
        static string Briteto_TP808 = "TP808";
        static string Briteto_TP808__PR_7120 = "PR-7120";

        static string Mdl_R42P = "R42P";
        static string Mdl_VER92____Co_VeriFone = "VER92____Co_VeriFone";

        /// <summary>
        /// The comparison is on the whole joined string, so the exact sequence matters, including
        /// the empty entries made by doubled commas such as ",,TP 3260" and the ",," before the
        /// FT800 name.
        /// </summary>
        static string IsbtnTP_Wifi_Set =
                 "," + "UNTP18,PT72A,WFE-300,RW873,P31,TP801,G91,JPOS873,POS80A,RW973,P35"
                + ",G80,TP805,TP700,XPRT-085H,BTP-301,Vline80,TP-6030,PAT-120,MP-3310,PM251,PM271,PM381"
                + ",WTP-800,SPRINT,"
                + Briteto_TP808 + "," + Briteto_TP808__PR_7120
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
                + ","
                + GlobalPrintConst.PMN_HM_T230
                + ",XPRT-085HF,IT-102,BRITETO 120,JZ-PT350,HT300,Soeasyprint11,,"
                + GlobalPrintConst.GetDef__CModelName_FT800()

                + "," + GlobalPrintConst.GetMNBas_CModelName_1018()
                + ","
                ;

        static string IsMobile_Wifi_Set =
                "," + "HM-T300,HM-T300PRO,"


                + GlobalPrintConst.GetBas__CModelName_HM_A400()
                + ","
                + GlobalPrintConst.GetDef__CModelName_FT800()
                + "," + GlobalPrintConst.GetMNBas_CModelName_1018()
                + ","
                ;

        /// <summary>
        /// Has the same content as the AP list below (the HM-T230 constant, the HM-A400
        /// machine-code name and model 1018), yet each is checked against its own GlobalConst
        /// field.
        /// </summary>
        static string FTN_WifiStaWifiIpAddr_ValueOrder__02_New =
                "," + GlobalPrintConst.PMN_HM_T230
                + "," + GlobalPrintConst.GetBas__CModelName_HM_A400__MachineCode3()
                + "," + GlobalPrintConst.GetMNBas_CModelName_1018()
                + ","
                ;

        static string FTN_WifiApWifiIpAddr_ValueOrder__02_New =
                                                 "," + GlobalPrintConst.PMN_HM_T230
                + "," + GlobalPrintConst.GetBas__CModelName_HM_A400__MachineCode3()
                + "," + GlobalPrintConst.GetMNBas_CModelName_1018()
                + ","
                ;


        #endregion

        public static bool DoChkFTN__WifiSet__02_FormSetting_Mobile_Wifi()
        {
            //*********************************************
            //---------------------------------
            // 檢查開始:
            //---------------------------------------------------------
            if (IsbtnTP_Wifi_Set != GlobalConst.IsbtnTP_Wifi_Set) { return false; }
            if (IsMobile_Wifi_Set != GlobalConst.IsMobile_Wifi_Set) { return false; }
            // Checks run in field order and stop at the first mismatch, so a false result does not
            // say which list differs.
            if (FTN_WifiStaWifiIpAddr_ValueOrder__02_New != GlobalConst.FTN_WifiStaWifiIpAddr_ValueOrder__02_New)
                return false;
            if (FTN_WifiApWifiIpAddr_ValueOrder__02_New != GlobalConst.FTN_WifiApWifiIpAddr_ValueOrder__02_New)
                return false;
            
            // Reached only when all four lists equal their GlobalConst counterparts.
            return true;
            //---------------------------------------------------------
        }

    }
}
