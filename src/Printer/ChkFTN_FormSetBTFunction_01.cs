/*
 * Builds nine comma-separated lists of printer model names when the class is first initialized,
 * each starting and ending with a comma and several taking names from GlobalPrintConst methods,
 * then compares each list with the same-named field of GlobalConst. DoChkFTN_FormSetBTFunction_01
 * returns false at the first list that differs and true only when all nine are equal, so the lists
 * here and in GlobalConst have to be kept identical whenever a model is added or removed.
 */
using System.Windows.Forms;

namespace BRITETO.Printer
{
    public class ChkFTN_FormSetBTFunction_01
    {

        #region   // static 常量

        static string Briteto_Printer1400 = "Printer1400";
        static string Briteto_ELGIN_i8 = "ELGIN i8";
        static string Briteto_R9 = "R9";
        static string Briteto_TP80BE__UNICOPOS = "TP80BE(UNICOPOS)";
        static string Briteto_TP808 = "TP808";
        static string Briteto_TP808__PR_7120 = "PR-7120";

        static string Mdl_R42P = "R42P";
        static string Mdl_VER92____Co_VeriFone = "VER92____Co_VeriFone";

        /// <summary>
        /// Static initializers run in textual order on first use of the class, so GlobalPrintConst
        /// must already be able to answer here; for example a model name M gives ",M,".
        /// </summary>
        public static string FTN_Bt_TipWhenSetSucc__PleaseToRestartBriteto =
                ","+ GlobalPrintConst.GetMNBas_CModelName_1018() + ",";

        /// <summary>
        /// Public, unlike most lists here; with the HM-T230 constant H and model name M the value
        /// is ",H,M,", and swapping H and M would fail the check even though the names are the
        /// same.
        /// </summary>
        public static string FTN_BtSimplePairing_ValueType_02_1IsY =
                "," + GlobalPrintConst.PMN_HM_T230 + "," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";

        static string FTN_XiaoChenXi_Type1 =
                ",HM-R300,HM-T260,HM-T360,HM-A300C," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";

        static string IsbtnSetBTFunctionSave =
                ",D31L,DL-886A,DL-886B,DL-886AW,DL-886BW,D21,D31,D21S,D31S,D31X,KPOS HY80,HM-R300,HM-T260,HM-T360,HM-A300C," +
                GlobalPrintConst.GetMNBas_CModelName_1018() + ",";

        static string FTN_BtOtaModeFwUpd_SupportStyle__02_IsN =
                ",HM-A300C," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";

        static string FTN_BtVer_CmdRStyle__02_IKey =
             "," + GlobalPrintConst.GetBas__CModelName_1057() +
             "," + GlobalPrintConst.GetBas__CModelName_1095() +
             "," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";

        static string FTN_BtRestorePara_SupportStyle__02_IsN =
            ",HM-A300S," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";

        //----------------------------------------------------
        public static string FTN_btnBritetoConfigurationSet_Visible__01_IsY =
                 "," + GlobalPrintConst.GetBas__CModelName_1057() +
                 "," + GlobalPrintConst.GetMNBas_CModelName_1018() +
                 ",HM-T300PRO,";

        public static string FTN_Bt_BritetoCfgBt_GetAndSetStyle__01_RIsY_WIsY =
            "," + GlobalPrintConst.GetBas__CModelName_1057() +
             "," + GlobalPrintConst.GetBas__CModelName_1095() +
             "," + GlobalPrintConst.GetMNBas_CModelName_1018() + ",";
        #endregion

        public static bool DoChkFTN_FormSetBTFunction_01()
        {
            //*********************************************
            //---------------------------------
            // 檢查開始:
            //---------------------------------------------------------
            if (FTN_Bt_TipWhenSetSucc__PleaseToRestartBriteto                !=  GlobalConst.FTN_Bt_TipWhenSetSucc__PleaseToRestartBriteto                ) { return false; }
            // String != compares contents ordinally, so a difference in order, case, spaces or a
            // missing comma makes the check fail.
            if (FTN_BtSimplePairing_ValueType_02_1IsY                    !=  GlobalConst.FTN_BtSimplePairing_ValueType_02_1IsY                    ) { return false; }
            if (FTN_XiaoChenXi_Type1                                     !=  GlobalConst.FTN_XiaoChenXi_Type1                                     ) { return false; }
            if (IsbtnSetBTFunctionSave                                   !=  GlobalConst.IsbtnSetBTFunctionSave                                   ) { return false; }
            if (FTN_BtOtaModeFwUpd_SupportStyle__02_IsN                  !=  GlobalConst.FTN_BtOtaModeFwUpd_SupportStyle__02_IsN                  ) { return false; }

            if (FTN_BtVer_CmdRStyle__02_IKey                             !=  GlobalConst.FTN_BtVer_CmdRStyle__02_IKey                             ) { return false; }
            
            // Checks run top to bottom and stop at the first mismatch, so a false result does not
            // tell which list differs.
            if (FTN_BtRestorePara_SupportStyle__02_IsN                   !=  GlobalConst.FTN_BtRestorePara_SupportStyle__02_IsN                   ) { return false; }
            //---------------
            if (FTN_btnBritetoConfigurationSet_Visible__01_IsY               !=   GlobalConst.FTN_btnBritetoConfigurationSet_Visible__01_IsY               ) { return false; }
            if (FTN_Bt_BritetoCfgBt_GetAndSetStyle__01_RIsY_WIsY             !=   GlobalConst.FTN_Bt_BritetoCfgBt_GetAndSetStyle__01_RIsY_WIsY             ) { return false; }
            
            // Reached only when every list, including the two public ones, equals its GlobalConst
            // counterpart.
            return true;
            //---------------------------------------------------------
        }

    }
}
