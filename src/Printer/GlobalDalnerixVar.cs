using System;
using System.Windows.Forms;

namespace BRITETO.Printer
{
    /// <summary>
    /// 參數設置的公用數據與函數
    /// </summary>
    public static class GlobalDalnerixVar
    {
        // ---- issue 3 ----

        // ---- issue 4 ----

        // ---- issue 5 ----

        // ---- issue 6 ----

        // ---- issue 7 ----

        // ---- issue 8 ----

        // ---- issue 9 ----

        // ---- issue 10 ----

    }
}
