using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BRITETO.Printer
{
    /// <summary>
    /// 當前打印機的描述與字典函數
    /// </summary>
    public static class GlobalCmnDalnerixVar
    {
        // ---- issue 3 ----

        // ---- issue 4 ----

        // ---- issue 5 ----
        /// <summary>當前 OEM 的設置</summary>
        public static OemTCInfo OemTC = new OemTCInfo();

        // ---- issue 6 ----

        // ---- issue 7 ----

        // ---- issue 8 ----

        // ---- issue 9 ----

        // ---- issue 10 ----

    }
}
