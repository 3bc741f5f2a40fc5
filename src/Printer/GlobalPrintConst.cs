/*
 * Supplies the model-name strings that GlobalConst splices into its comma-delimited lists: one
 * static field and seven methods, each returning a fixed literal. The lists are concatenated once,
 * in GlobalConst's static initialisers, so assigning PMN_HM_T230 later at run time does not change
 * lists already built.
 */
namespace BRITETO.Printer
{
    /// <summary>
    /// 機型名稱常量：這些機型名不在代碼中明寫，這裡各以其標識符作代名
    /// </summary>
    public static class GlobalPrintConst
    {
        public static string PMN_HM_T230 = "PMN_HM_T230";

        public static string GetMNBas_CModelName_1018()
        {
            return "CModelName_1018";
        }

        public static string GetBas__CModelName_1057()
        {
            return "CModelName_1057";
        }

        public static string GetBas__CModelName_1095()
        {
            return "CModelName_1095";
        }

        public static string GetBas__CModelName_HM_A400()
        {
            return "CModelName_HM_A400";
        }

        public static string GetBas__CModelName_HM_A400__MachineCode3()
        {
            return "CModelName_HM_A400__MachineCode3";
        }

        public static string GetDef__CModelName_FT800()
        {
            return "CModelName_FT800";
        }

        public static string GetMNDef_CModelName_3004()
        {
            return "CModelName_3004";
        }
    }
}
