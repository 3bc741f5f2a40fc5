/*
 * Carries device-setting options as public fields that callers read and write directly; the title
 * helper does no lookup.
 */
namespace BRITETO.Printer
{
    /// <summary>
    /// OEM 的設備設置（GlobalCmnDalnerixVar.OemTC）
    /// </summary>
    public class OemTCInfo
    {
        /// <summary>設置成功後的提示類型，GlobalConstVar.DevSetOkTipType_*</summary>
        public int Dev_SetOkTipType = GlobalConstVar.DevSetOkTipType_UnKnownOrOld;

        /// <summary>1：設置參數後不發送重啟</summary>
        public int Dev_IsNotSendRestartWhenSetPara = 0;

        /// <summary>
        /// 機型的標題：機型類別的簡稱
        /// </summary>
        public string GetBritetoTitle_BritetoTypeShortName(string britetoName)
        {
            // Returns the name unchanged, so the title equals the passed model name.
            return britetoName;
        }
    }
}
