namespace BRITETO.Printer
{
    /// <summary>
    /// 程序所屬的 OEM 公司
    /// </summary>
    public enum OemCompany
    {
        Default,
        VL,
        Dalveto
    }

    /// <summary>
    /// 標準打印機
    /// </summary>
    public class Standard : BasePrinter
    {
        /// <summary>
        /// 程序運行所屬的公司
        /// </summary>
        public static OemCompany company = OemCompany.Default;

        public Standard()
        {
        }
    }
}
