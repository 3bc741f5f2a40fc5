using BRITETO.EntLib.Ports;

namespace BRITETO.Printer.PrinterConfigure
{
    /// <summary>
    /// 端口設置控件：設置 PortSettings 時由對象載入顯示，控件的修改寫回同一對象
    /// </summary>
    public interface IPortSettingControl
    {
        IPortSettings PortSettings { get; set; }
    }
}
