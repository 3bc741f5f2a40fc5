/*
 * Works out from a printer's model name which optional features it has, and supplies choice lists
 * that map shown text to device values. The constructor checks the name once against four
 * comma-separated model lists. Each Get...Info method fills a new dictionary keyed by localized
 * text.
 */
using System.Collections.Generic;

namespace BRITETO.Printer
{
    /// <summary>
    /// 當前打開的打印機（GlobalCmnDalnerixVar.CurrBriteto）：按型號給出的權限位和參數選項
    /// </summary>
    public class DevBriteto
    {
        // 各權限位為「支持」的型號
        private const string Pms_0139000001 = ",TP80BE,POS80K,TP80BL,";
        private const string Pms_0141000001 = ",POS80K,TP806L,";
        private const string Pms_9902010002 = ",TP80BE,";
        private const string Pms_Set_PaperMode = ",TP80BE,TP80BL,TP806L,POS80K,TP80K,NHCUBE,";

        /// <summary>AD 門限讀寫（GlobalConstVar.CV_PmsRes_0139000001__*）</summary>
        public int Permission_0139000001__AdThreshold_SupportStyle__Type;
        /// <summary>AD 值讀取（GlobalConstVar.CV_PmsRes_0141000001__*）</summary>
        public int Permission_0141000001__AdValue_SupportStyle__Type;
        /// <summary>參數設置窗口顯示 AD 頁（GlobalConstVar.CV_PmsRes_9902010002__*）</summary>
        public int Permission_9902010002__FormSetting_UserParaBVisible__Type;
        /// <summary>紙張類型可讀寫</summary>
        public bool Permission_Set_PaperMode_GetAndSetIsY;

        public DevBriteto(string modelName)
        {
            // A model not found in a list gets 0 for that permission, or false for paper mode.
            // TP80BE, for example, is listed under the AD threshold, AD page and paper mode sets
            // but not under the AD value set.
            Permission_0139000001__AdThreshold_SupportStyle__Type = GlobalCmnVar.ContainsBritetoName(modelName, Pms_0139000001) ? GlobalConstVar.CV_PmsRes_0139000001__AdThreshold_SupportStyle__01_IsY : 0;
            Permission_0141000001__AdValue_SupportStyle__Type = GlobalCmnVar.ContainsBritetoName(modelName, Pms_0141000001) ? GlobalConstVar.CV_PmsRes_0141000001__AdValue_SupportStyle__01_IsY : 0;
            Permission_9902010002__FormSetting_UserParaBVisible__Type = GlobalCmnVar.ContainsBritetoName(modelName, Pms_9902010002) ? GlobalConstVar.CV_PmsRes_9902010002__FormSetting_TabBVisible__01_IsY : 0;
            Permission_Set_PaperMode_GetAndSetIsY = GlobalCmnVar.ContainsBritetoName(modelName, Pms_Set_PaperMode);
        }

        /// <summary>紙張類型：顯示文字 → 設備值</summary>
        public void GetPaperModeInfo(ref Dictionary<string, string> dict)
        {
            // The ref argument is replaced by a new dictionary, so a dictionary the caller passed
            // in is left as it was. A shown text that repeats overwrites the earlier entry instead
            // of throwing.
            dict = new Dictionary<string, string>();
            dict[GlobalLangVar.SLang_All_00250219_00] = "0";
            dict[GlobalLangVar.SLang_All_00250219_01] = "1";
            dict[GlobalLangVar.SLang_All_00250219_02] = "2";
            dict[GlobalLangVar.SLang_All_00250219_03] = "3";
            dict[GlobalLangVar.SLang_All_00250219_04] = "4";
            dict[GlobalLangVar.SLang_All_00250219_05] = "5";
            dict[GlobalLangVar.SLang_All_00250219_06] = "6";
        }

        /// <summary>B 式蜂鳴器類型：顯示文字 → 設備值</summary>
        public void GetBuzzerTypeInfo(ref Dictionary<string, string> dict)
        {
            dict = new Dictionary<string, string>();
            dict[GlobalLangVar.SLang_Pos_00010011_11] = "0";
            dict[GlobalLangVar.SLang_Pos_00010012_11] = "1";
            dict[GlobalLangVar.SLang_Pos_00010013_11] = "2";
        }

        /// <summary>C 式外置蜂鳴器類型：顯示文字 → 設備值（1 為內置，見 Act_DevDataToShow_01）</summary>
        public void GetBuzzerC_BuzzerOutBuzzerTypeInfo(ref Dictionary<string, string> dict)
        {
            // Offers only the values 2 and 3, while the same two texts map to 1 and 2 in
            // GetBuzzerTypeInfo.
            dict = new Dictionary<string, string>();
            dict[GlobalLangVar.SLang_Pos_00010012_11] = "2";
            dict[GlobalLangVar.SLang_Pos_00010013_11] = "3";
        }

        /// <summary>波特率：顯示文字 → 設備值</summary>
        public void GetComBaudRateInfo(ref Dictionary<string, string> dict)
        {
            dict = new Dictionary<string, string>();
            // The shown text equals the device value, and no rate below 9600 is offered.
            foreach (string rate in new[] { "9600", "19200", "38400", "57600", "115200" }) dict[rate] = rate;
        }
    }
}
