namespace BRITETO.Printer
{
    /// <summary>
    /// 機型功能列表：每個列表以 ",機型1,機型2," 形式保存支持該功能的機型
    /// </summary>
    public static class GlobalConst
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
