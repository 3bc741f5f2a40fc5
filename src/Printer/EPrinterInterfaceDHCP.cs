namespace BRITETO.Printer
{
    /// <summary>
    /// 打印機網絡接口是否使用 DHCP
    /// </summary>
    public enum EPrinterInterfaceDHCP
    {
        DHCP_NO = 0,
        DHCP_YES = 1
    }
}
