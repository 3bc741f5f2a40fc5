namespace BRITETO.Printer
{
    /// <summary>
    /// 打印機網絡接口類型
    /// </summary>
    public enum EInterfaceModel
    {
        Ethernet,
        Wifi
    }
}
