namespace BRITETO.Printer
{
    /// <summary>
    /// 全局常量
    /// </summary>
    public static class GlobalConstVar
    {
        /// <summary>串口的端口類型，同 SerialPortObject.PortType</summary>
        public const string PortTypeCOM = "COM";

        // ---- issue 3 ----

        // ---- issue 4 ----

        // ---- issue 5 ----
        /// <summary>設置成功提示類型：未知或舊式（只提示保存成功）</summary>
        public const int DevSetOkTipType_UnKnownOrOld = 0;

        // ---- issue 6 ----

        // ---- issue 7 ----

        // ---- issue 8 ----

        // ---- issue 9 ----

        // ---- issue 10 ----

    }
}
