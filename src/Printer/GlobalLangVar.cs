/*
 * Loads an optional native language library at runtime, binds its five exported functions to
 * delegates, and fills static interface-text fields for the current culture. DoCreate loads the
 * library from LangDllFile with LoadLibrary or dlopen and resolves exports with GetProcAddress or
 * dlsym. InitLanguage then picks a built-in text table for MY_CurCulture and passes the matching
 * language ID to the library. InitLanguageFromD lets the library overwrite those texts, and
 * InitLanguage_Set_FromD_ToPos finally rebuilds a few Pos fields from All fields. LangDllH, the
 * delegates and the LangDllHLoadIs flag are shared state, so DoCreate must run before InitLanguage
 * for library text to apply, and DoDestory releases it.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;

using System.Net.Sockets;

using System.Runtime;
using System.Runtime.InteropServices;
using System.Management;

using Microsoft.VisualBasic;





namespace BRITETO.Printer
{
    public partial class GlobalLangVar
    {

        /// <summary>
        /// Native module handle from LoadLibrary or dlopen. Zero means no library is loaded.
        /// LoadLangDll sets it, FreeLangDll closes it and resets it to zero, and GetLangDllProc
        /// resolves exports against it.
        /// </summary>
        public static IntPtr LangDllH = IntPtr.Zero;

        /// <summary>
        /// Function bindings into the language library, assigned only in LoadLangDll. FreeLangDll
        /// does not set them back to null, but every caller first checks LangDllHLoadIs, so they
        /// are only invoked after LangInit has run.
        /// </summary>
        public static Delegate_LangInit The_Delegate_LangInit = null;
        public static Delegate_LangSetLanguageID The_Delegate_LangSetLanguageID = null;
        public static Delegate_LangUnInit The_Delegate_LangUnInit = null;
        public static Delegate_LangGet The_Delegate_LangGet = null;
        public static Delegate_LangReadIni The_Delegate_LangReadIni = null;

        /// <summary>
        /// Startup entry point. It must run before InitLanguage, or LangSetLanguageID and
        /// InitLanguageFromD see no loaded library and only the built-in texts are used.
        /// </summary>
        public static void DoCreate()
        {
            LoadLangDll();
        }

        /// <summary>
        /// Shutdown counterpart of DoCreate. It uninitialises and unloads the language library.
        /// </summary>
        public static void DoDestory()
        {
            FreeLangDll();
        }

        /// <summary>
        /// Windows loader functions. LoadLibrary takes a UTF-16 path, while GetProcAddress gets
        /// ANSI because Win32 export names are narrow strings and it has no wide variant.
        /// </summary>
        [DllImport("kernel32", CharSet = CharSet.Unicode)]
        private static extern IntPtr LoadLibrary(string lpFileName);
        [DllImport("kernel32", CharSet = CharSet.Ansi)]
        private static extern IntPtr GetProcAddress(IntPtr hModule, string lpProcName);
        [DllImport("kernel32")]
        private static extern bool FreeLibrary(IntPtr hModule);
        /// <summary>
        /// POSIX dynamic-loader functions from libdl, used instead of kernel32 whenever IsUnix is
        /// true.
        /// </summary>
        [DllImport("libdl.so.2")]
        private static extern IntPtr dlopen(string fileName, int flags);
        [DllImport("libdl.so.2")]
        private static extern IntPtr dlsym(IntPtr handle, string symbol);
        [DllImport("libdl.so.2")]
        private static extern int dlclose(IntPtr handle);

        /// <summary>
        /// True on Unix and MacOSX platform IDs. It selects the dl* calls over kernel32 for
        /// loading, symbol lookup and unloading.
        /// </summary>
        private static bool IsUnix
        {
            get { return Environment.OSVersion.Platform == PlatformID.Unix || Environment.OSVersion.Platform == PlatformID.MacOSX; }
        }

        /// <summary>
        /// Looks up an export by name in LangDllH with the loader that fits the platform. It
        /// returns IntPtr.Zero when the symbol is not found.
        /// </summary>
        private static IntPtr GetLangDllProc(string name)
        {
            return IsUnix ? dlsym(LangDllH, name) : GetProcAddress(LangDllH, name);
        }

        /// <summary>
        /// 載入 LangDllFile 所指的語言庫並綁定其函數；LangDllFile 為空或文件不存在時不載入
        /// </summary>
        public static void LoadLangDll()
        {
            // Without a configured file that exists, nothing is loaded: LangDllH stays zero and
            // the flag stays false, so LangGet returns "" and LangSetLanguageID does nothing.
            if (LangDllFile == "" || !System.IO.File.Exists(LangDllFile))
            {
                return;
            }
            // RTLD_NOW makes dlopen resolve all undefined symbols at load time, so a library with
            // missing dependencies fails here instead of at its first call.
            LangDllH = IsUnix ? dlopen(LangDllFile, 2) : LoadLibrary(LangDllFile);   //2: RTLD_NOW
            // A failed load leaves the flag unset, and the program keeps running with its built-in
            // texts.
            if (LangDllH == IntPtr.Zero)
            {
                return;
            }
            // If any of the five exports is missing, its proc address is zero and
            // GetDelegateForFunctionPointer throws ArgumentNullException. In that case LangDllH
            // stays set while LangDllHLoadIs stays false, and FreeLangDll still closes the handle.
            The_Delegate_LangInit = (Delegate_LangInit)Marshal.GetDelegateForFunctionPointer(GetLangDllProc("LangInit"), typeof(Delegate_LangInit));
            The_Delegate_LangSetLanguageID = (Delegate_LangSetLanguageID)Marshal.GetDelegateForFunctionPointer(GetLangDllProc("LangSetLanguageID"), typeof(Delegate_LangSetLanguageID));
            The_Delegate_LangUnInit = (Delegate_LangUnInit)Marshal.GetDelegateForFunctionPointer(GetLangDllProc("LangUnInit"), typeof(Delegate_LangUnInit));
            The_Delegate_LangGet = (Delegate_LangGet)Marshal.GetDelegateForFunctionPointer(GetLangDllProc("LangGet"), typeof(Delegate_LangGet));
            The_Delegate_LangReadIni = (Delegate_LangReadIni)Marshal.GetDelegateForFunctionPointer(GetLangDllProc("LangReadIni"), typeof(Delegate_LangReadIni));
            // LangInit runs before the flag is set. Since the flag gates every other delegate
            // call, no library function runs before initialisation.
            The_Delegate_LangInit();
            LangDllHLoadIs = true;
        }

        /// <summary>
        /// 釋放 LoadLangDll 載入的語言庫
        /// </summary>
        public static void FreeLangDll()
        {
            // LangUnInit is called only when LangInit completed, which is exactly when the flag is
            // true.
            if (LangDllHLoadIs)
            {
                The_Delegate_LangUnInit();
            }
            // The handle is checked on its own because it can be non-zero even when binding failed
            // after a successful load, and it still has to be released.
            if (LangDllH != IntPtr.Zero)
            {
                if (IsUnix) { dlclose(LangDllH); } else { FreeLibrary(LangDllH); }
            }
            // Resetting both values allows a later LoadLangDll to start fresh. It also makes every
            // gated wrapper behave as if no library had been loaded.
            LangDllH = IntPtr.Zero;
            LangDllHLoadIs = false;
        }

        /// <summary>
        /// Passes the language ID to the library wrapped in a StringBuilder for marshaling. Without
        /// a loaded library it does nothing, so InitLanguage can call it unconditionally.
        /// </summary>
        public static void LangSetLanguageID(string tmpfLangId)
        {
            if (LangDllHLoadIs)
            {
                The_Delegate_LangSetLanguageID(new System.Text.StringBuilder(tmpfLangId));
            }
        }

        /// <summary>
        /// 從語言庫取 key 的文字；語言庫未載入或取不到時為 ""
        /// </summary>
        public static string LangGet(string tmpfLangKey)
        {
            if (!LangDllHLoadIs)
            {
                return "";
            }
            // The result buffer holds 1024 characters, and its capacity is passed as the third
            // argument as the buffer size.
            System.Text.StringBuilder tmpfLangValue = new System.Text.StringBuilder(1024);
            // A false return from the library means no text for the key. The method then returns
            // "", the same result as an unloaded library, so callers cannot tell the two cases
            // apart.
            if (!The_Delegate_LangGet(new System.Text.StringBuilder(tmpfLangKey), tmpfLangValue, tmpfLangValue.Capacity))
            {
                return "";
            }
            return tmpfLangValue.ToString();
        }

        /// <summary>
        /// 語言庫已載入時，用它的文字覆蓋各字段
        /// </summary>
        public static void InitLanguageFromD()
        {
            // Only with a loaded library does InitLanguageFromD_1 run to overwrite fields with
            // library text. Otherwise the built-in table chosen by InitLanguage stays in place.
            if (LangDllHLoadIs)
            {
                InitLanguageFromD_1();
            }
        }

       

      
       
        //当前文化：定义
        public static string MY_CurCulture
        {
            // Backing store for the culture name that InitLanguage compares against the
            // GlobalConstVar culture constants.
            get { return _MY_CurCulture; }
            set { _MY_CurCulture = value; }
        }

  

        //当前文化：获取
        public static string GetCurCulture()
        {
            // Same value as MY_CurCulture, read once at the start of InitLanguage.
            return MY_CurCulture;
        }

        /// <summary>
        /// Returns the current value of this field, which InitLanguage and the library may have
        /// replaced.
        /// </summary>
        public static string GetLang_Pos_00010003_11()
        {
            return SLang_Pos_00010003_11;
        }

        public static string GetLang_Pos_00010004_11()
        {
            return SLang_Pos_00010004_11;
        }

        /// <summary>
        /// Fixed marker that no language table or library lookup changes.
        /// </summary>
        public static string GetLang_Factory02()
        {
            return "(FTMODE)";
        }

        /// <summary>
        /// Factory-mode label, read from a field that the language tables fill.
        /// </summary>
        public static string GetSLang_FactoryMode()
        {
            return SLang_All_00210346_12;
        }

        /// <summary>
        /// Selects one built-in table per culture and tells the library the matching language ID.
        /// Spanish, Portuguese and Korean first load English and then overlay their own texts, so
        /// any field they leave unset keeps its English value. Simplified Chinese, Traditional
        /// Chinese and Japanese load only their own table. For example, es_VE sends CV_LangID_Xbyy,
        /// runs InitLanguage_en_US and then InitLanguage_es_VE.
        /// </summary>
        public static void InitLanguage()
        {
            string TmpLang = GetCurCulture();
            bool bCh = false;

            // Assigned before any culture branch, so this field holds "*" unless a table method or
            // the library overwrites it.
            SLang_Pos_00010005_11 = "*";

            if (TmpLang == GlobalConstVar.Culture_zh_CN)
            {
                LangSetLanguageID(GlobalConstVar.CV_LangID_Jtzw);
                InitLanguage_zh_CN();
            }
            else if (TmpLang == GlobalConstVar.Culture_zh_TW)
            {
                LangSetLanguageID(GlobalConstVar.CV_LangID_Ftzw);
                InitLanguage_zh_TW();
            }
            else if (TmpLang == GlobalConstVar.Culture_es_VE)     //西班牙语
            {
                // The order matters: English must come first so that the Spanish overlay wins
                // wherever it sets a field.
                LangSetLanguageID(GlobalConstVar.CV_LangID_Xbyy);
                InitLanguage_en_US();
                InitLanguage_es_VE();
            }
            else if (TmpLang == GlobalConstVar.Culture_pt_BR)     //葡萄牙语
            {
                LangSetLanguageID(GlobalConstVar.CV_LangID_Ptyy);
                InitLanguage_en_US();
                InitLanguage_pt_BR();
            }
            else if (TmpLang == GlobalConstVar.Culture_ko_KR)     //韩语
            {
                LangSetLanguageID(GlobalConstVar.CV_LangID_Hy);
                InitLanguage_en_US();
                InitLanguage_ko_KR();
            }
            else if (TmpLang == GlobalConstVar.Culture_ja_JP)     //日语
            {
                // Japanese loads no English base, so fields its table does not set keep whatever
                // value they held before this call.
                LangSetLanguageID(GlobalConstVar.CV_LangID_Ry);
                InitLanguage_ja_JP();
            }
            else if (TmpLang == GlobalConstVar.Culture_en_US)     //英语
            {
                // en_US gets no branch of its own. It only sets bCh, so it shares the English path
                // below with unknown cultures.
                bCh = true;
            }
            else
            {
                // Any unrecognised culture name, including null or "", falls back to English.
                bCh = true;
            }

            // English is applied after the chain, so both en_US and unknown cultures send
            // CV_LangID_Yy and load the English table.
            if (bCh)   //其他，统一使用英文
            {
                LangSetLanguageID(GlobalConstVar.CV_LangID_Yy);
                InitLanguage_en_US();
            }

            // Library text is applied after the built-in tables so it can replace them. The Pos
            // fields are rebuilt last so they pick up the All fields after any library override.
            InitLanguageFromD();
            InitLanguage_Set_FromD_ToPos();
        }

        /// <summary>
        /// Copies eleven configuration-status messages from the ResourceMine resource class into
        /// the SCmn fields. It reads the resource values as they are when it is called.
        /// </summary>
        public static void InitLanguage_ResourceMine_2() 
        {

            SCmn_ResourceMine_SettingsSuccess = BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsSuccess;
            SCmn_ResourceMine_SavingSettingOK = BRITETO.Printer.PrinterConfigure.ResourceMine.SavingSettingOK;
            SCmn_ResourceMine_SetOKRestaring = BRITETO.Printer.PrinterConfigure.ResourceMine.SetOKRestaring;
            SCmn_ResourceMine_SettingsFailure = BRITETO.Printer.PrinterConfigure.ResourceMine.SettingsFailure;
            SCmn_ResourceMine_WaitForRestaring = BRITETO.Printer.PrinterConfigure.ResourceMine.WaitForRestaring;
            SCmn_ResourceMine_InvalidIP = BRITETO.Printer.PrinterConfigure.ResourceMine.InvalidIP;
            SCmn_ResourceMine_InvalidSubnet = BRITETO.Printer.PrinterConfigure.ResourceMine.InvalidSubnet;
            SCmn_ResourceMine_InvalidGateway = BRITETO.Printer.PrinterConfigure.ResourceMine.InvalidGateway;
            SCmn_ResourceMine_PWDLenErr = BRITETO.Printer.PrinterConfigure.ResourceMine.PWDLenErr;
            SCmn_ResourceMine_RestoreFactorySetting = BRITETO.Printer.PrinterConfigure.ResourceMine.RestoreFactorySetting;
            SCmn_ResourceMine_RestoreOKRestaring = BRITETO.Printer.PrinterConfigure.ResourceMine.RestoreOKRestaring;
            
        }

        /// <summary>
        /// Derives Pos labels from All fields and overwrites whatever the culture table set for
        /// them. For example, after InitLanguage_zh_CN the value of SLang_Pos_00010069_11 becomes
        /// SLang_All_00210093_11 followed by the full-width colon in SLang_All_00010002_11. The
        /// three paper-type names are likewise taken from the 00210094 group, in the order _12,
        /// _13, _11 for fields 72, 71 and 70.
        /// </summary>
        public static void InitLanguage_Set_FromD_ToPos()
        {
            SLang_Pos_00010072_11 = SLang_All_00210094_12;
            SLang_Pos_00010069_11 = SLang_All_00210093_11 + SLang_All_00010002_11;
            SLang_Pos_00010071_11 = SLang_All_00210094_13;
            SLang_Pos_00010070_11 = SLang_All_00210094_11;
        }




        /// <summary>
        /// 简体中文
        /// </summary>
        public static void InitLanguage_zh_CN()
        {
            // Simplified Chinese table. It assigns fields only and calls nothing, so when it runs
            // alone, any field it does not list keeps its previous value.
            SLang_Pos_00020001_11 = "打印机实用工具 -- 版本 "; 
            SLang_Pos_00020002_11 = "打印机实用工具";
            SLang_Pos_00020003_11 = "版本";
            SLang_Pos_00020004_11 = "切刀操作次数";
            SLang_Pos_00020005_11 = "维护统计";
            SLang_Pos_00020006_11 = "头片打印长度";
            SLang_Pos_00020007_11 = "头片打印长度:";
            SLang_Pos_00020008_11 = "很低";
            SLang_Pos_00020009_11 = "低";
            SLang_Pos_00020010_11 = "标准";
            SLang_Pos_00020011_11 = "高";
            SLang_Pos_00020012_11 = "标准";
            SLang_Pos_00020013_11 = "顺丰";
            SLang_Pos_00020014_11 = "中通";
            SLang_Pos_00020015_11 = "圆通";
            SLang_Pos_00020016_11 = "申通";
            SLang_Pos_00020017_11 = "汇通";
            SLang_Pos_00020018_11 = "韵达";
            SLang_Pos_00020019_11 = "天天";
            SLang_Pos_00020020_11 = "小程序";
            SLang_Pos_00020021_11 = "快递100";
            SLang_Pos_00020022_11 = "邮政小包";
            SLang_Pos_00020023_11 = "千牛";
            SLang_Pos_00020024_11 = "菜鸟裹裹";
            SLang_Pos_00020025_11 = "通信端口：";
            SLang_Pos_00030001_11 = "米";
            SLang_Pos_00030002_11 = "读取";
            SLang_Pos_00010001_11 = "信号灯闪烁延时时长";
            SLang_Pos_00010001_12 = "信号灯闪烁时长";
            UTF8_Pos_00010001_11 = "UTF-8输入模式：";
            CharacterCompression_00010001_11 = "字符压缩比例(0-50)：";
            WifiEthernet_Pos_00010001_11 = "wifi以太网切换设置";
            Sn_Pos_00010001_11 = "SN设置";
            Sn_Pos_00010001_12 = "Contoso SN设置";
            WifiEthernetModel_Pos_00010001_11 = "模式：";
            WifiEthernetModelSet_Pos_00010001_11 = "设置";            
            SLang_Pos_00010002_11 = "外置蜂鸣器鸣叫延时时长";
            SLang_Pos_00010002_12 = "外置蜂鸣器鸣叫时长";
            SLang_Pos_00010007_11 = "可以设置";
            SLang_Pos_00010008_11 = "0:很低,1:低,2:标准,3:高";
            SLang_Pos_00010009_11 = "1:很低,2:低,3:标准,4:高";
            SLang_Pos_00010010_11 = "蜂鸣器类型";
            SLang_Pos_00010011_11 = "内置蜂鸣器";
            SLang_Pos_00010012_11 = "钱箱口1外置蜂鸣器";
            SLang_Pos_00010013_11 = "钱箱口2外置蜂鸣器";
            // {0} is a composite-format placeholder for a millisecond value, so this text is meant
            // to go through string.Format.
            SLang_Pos_00010014_11 = "{0}毫秒";
            SLang_Pos_00010016_11 = "已打印点行数";
            SLang_Pos_00010017_11 = "头片加热次数";
            SLang_Pos_00010018_11 = "切刀操作次数";
            SLang_Pos_00010018_12 = "切刀操作次数:";
            SLang_Pos_00010019_11 = "打印机运行时间(分钟)";
            SLang_Pos_00010020_11 = "清零";
            SLang_Pos_00010021_11 = "关闭";
            SLang_Pos_00010022_11 = "指令下发成功！";
            SLang_Pos_00010023_11 = "打印里程";
            SLang_Pos_00010024_11 = "设置";
            SLang_Pos_00010025_11 = "配置设置";
            SLang_Pos_00010026_11 = "检测机型是否一致";
            SLang_Pos_00010027_11 = "小程序功能";
            SLang_Pos_00010028_11 = "参数获取失败！";
            SLang_Pos_00010029_11 = "进入OTA模式";
            // {0} is replaced with the list of supported models when the text is formatted.
            SLang_Pos_00010030_11 = "支持此操作的机型有{0}.";
            SLang_Pos_00010031_11 = "蓝牙名称：";
            SLang_Pos_00010031_12 = "蓝牙名称";
            SLang_Pos_00010032_11 = "蓝牙密码：";
            SLang_Pos_00010032_12 = "蓝牙密码";
            // {0} takes the required digit count.
            SLang_Pos_00010033_11 = "({0}个数字)";
            SLang_Pos_00010034_11 = "简单配对";
            SLang_Pos_00010035_11 = "查看备注信息";
            SLang_Pos_00010036_11 = "WIFI设置";
            SLang_Pos_00010037_11 = "Wifi模式：";
            SLang_Pos_00010037_12 = "Wifi模式";
            SLang_Pos_00010038_11 = "Wifi开关：";
            SLang_Pos_00010038_12 = "Wifi开关";
            SLang_Pos_00010039_11 = "开";
            SLang_Pos_00010040_11 = "关";
            SLang_Pos_00010041_11 = "开启";
            SLang_Pos_00010042_11 = "关闭";
            SLang_Pos_00010043_11 = "[Wifi开关]开启时，Wifi模式等参数可以设置";
            SLang_Pos_00010044_11 = "[Wifi开关]关闭时，Wifi模式等参数无法设置";
            SLang_Pos_00010045_11 = "AP";
            SLang_Pos_00010046_11 = "STA";
            SLang_Pos_00010047_11 = "Wifi名称：";
            SLang_Pos_00010047_12 = "Wifi名称";
            SLang_Pos_00010048_11 = "读取";
            SLang_Pos_00010049_11 = "设置";
            SLang_Pos_00010050_11 = "打印机ID";
            SLang_Pos_00010051_11 = "打印机SN";
            SLang_Pos_00010052_11 = "厂家信息";
            SLang_Pos_00010053_11 = "打印机名称";
            SLang_Pos_00010054_11 = "机型";
            SLang_Pos_00010055_11 = "MAC地址";
            // Shared message template in which {0} is the name of the item that could not be read.
            // Fields 00010061 to 00010063 below follow the same pattern for selection, set-failure
            // and set-success messages.
            SLang_Pos_00010056_11 = "读取[{0}]失败！";
            SLang_Pos_00010057_11 = "[Wifi模式]为[AP]时，[STA]等参数无法设置";
            SLang_Pos_00010058_11 = "[Wifi模式]为[STA]时，[AP]等参数无法设置";
            SLang_Pos_00010061_11 = "请选择或输入[{0}]！";
            SLang_Pos_00010062_11 = "设置[{0}]失败！";
            SLang_Pos_00010063_11 = "设置[{0}]成功！";
            SLang_Pos_00010064_11 = "Wifi密码：";
            SLang_Pos_00010064_12 = "Wifi密码";
            SLang_Pos_00010066_11 = "是";
            SLang_Pos_00010067_11 = "否";
            SLang_Pos_00010068_11 = "重打功能开关";
            // When this table is reached through InitLanguage, this value and paper types 00010070
            // to 00010072 are overwritten by InitLanguage_Set_FromD_ToPos.
            SLang_Pos_00010069_11 = "纸张类型：";
            SLang_Pos_00010069_12 = "纸张类型";
            SLang_Pos_00010070_11 = "连续纸";
            SLang_Pos_00010071_11 = "黑标纸";
            SLang_Pos_00010072_11 = "标签纸";
            SLang_Pos_00010073_11 = "缝标纸";
            SLang_Pos_00010074_11 = "2寸黑标";
            SLang_Pos_00010075_11 = "3寸黑标";
            SLang_Pos_00010076_11 = "4寸黑标";
            SLang_Pos_00010077_11 = "[自动获得IP]为[是]时，[IP地址]等参数无法设置";
            SLang_Pos_00010078_11 = "[自动获得IP]为[否]时，[IP地址]等参数可以设置";
            SLang_Pos_00010079_11 = "IP地址：";
            SLang_Pos_00010079_12 = "IP地址";
            SLang_Pos_00010080_12 = "子网掩码";
            SLang_Pos_00010081_12 = "网关";
            SLang_Pos_00010082_11 = "MAC地址：";
            SLang_Pos_00010082_12 = "MAC地址";
            SLang_Pos_00010083_11 = "多链接功能";
            SLang_Pos_00010085_11 = "里程查询";
            SLang_Pos_00010086_11 = "里程值";
            SLang_Pos_00010087_11 = "开启以太网报警";
            SLang_Pos_00010088_11 = "关闭以太网报警";
            SLang_Pos_Ip = "ip格式不正确(192.168.1.1 ~ 192.168.254.254)";
            SLang_Pos_Ip2 = "ip格式不正确(1.0.0.0 ~ 223.255.255.255)";
            
            SLang_All_00210006_12 = "纸将近侦测:";
            SLang_All_00221215_01 = "纵向边距";
            SLang_All_00221215_02 = "横向边距";
            SLang_All_00221215_03 = "横向打印位置";
            SLang_All_00221215_04 = "纵向打印位置";
            SLang_All_00221215_05 = "打印方向（页模式）";
            SLang_All_00221215_06 = "打印区域高";
            SLang_All_00221215_07 = "打印区域宽";
            SLang_All_00221215_08 = "光电对到加热线距离";
            SLang_All_00221215_09 = "打印前回退距离";
            SLang_All_00221215_10 = "打印机走纸";
            // Each of these entries packs several choice labels into one comma-separated string,
            // so the order of the items within a string matters.
            SLang_All_00221215_11 = "连续纸,标签纸(回收纸卷),标签纸(不回收纸卷)";
            SLang_All_00221215_12 = "页模式,标准模式（行模式）";
            SLang_All_00221215_13 = "从左到右,从下到上,从右到左,从上到下";
            SLang_All_00221215_14 = "卷纸马达回退,卷纸马达前进,回退,前进";
            SLang_All_00221215_15 = "页模式下设置打印区域";
            SLang_All_00210350_11 = "打印测试文本";
            SLang_All_00210275_11 = "载入方式";
            SLang_All_00210275_51 = "方法";
            SLang_All_00210191_54 = "[{0}]串口设置";
            SLang_All_00210191_55 = "语言与字符设置";
            SLang_All_00210305_11 = "切刀设置";
            SLang_All_00210304_11 = "蜂鸣器设置";
            SLang_All_00210218_11 = "代码页";
            SLang_All_00210092_15 = "简体中文";
            SLang_All_00210092_16 = "繁体中文";
      
            SLang_All_00221226_01 = "启用蜂鸣器";
            SLang_All_00221226_02 = "蜂鸣器音量";
            SLang_All_00221226_03 = "内置蜂鸣器";
            SLang_All_00221226_04 = "切刀后响鸣";
            SLang_All_00221226_05 = "响鸣次数";
            SLang_All_00221226_06 = "响鸣时长";
            SLang_All_00221226_07 = "响鸣间隔";
            SLang_All_00221226_08 = "切刀后响鸣";
            SLang_All_00221226_09 = "响鸣次数";

            SLang_All_00210131_11 = "AD阈值";
            SLang_All_00230107_01 = "网页文件下载";
            SLang_All_00230107_02 = "网页文件";
            SLang_All_00230107_03 = "文件类型";
            SLang_All_00230107_04 = "文件名称";
            SLang_All_00230107_05 = "下载";
            SLang_All_00230109_01 = "进度:";
            SLang_All_00230109_02 = "读取数据失败";
            SLang_All_00230109_03 = "下载成功";
            SLang_All_00230109_04 = "读取数据异常";
            SLang_All_00230109_05 = "此机型支持读取，不支持设置";
            SLang_All_00230111_01 = "纸将尽传感器设置";
            // This assigns SLang_Pos_00010037_12 a second time. The later value, "WiFi模式",
            // replaces "Wifi模式" from earlier in this method.
            SLang_Pos_00010037_12 = "WiFi模式";
            SLang_All_00230201_01 = "蓝牙功能设置";
            SLang_All_00230201_02 = "开启蓝牙";
            SLang_All_00230201_03 = "参数设置";
            SLang_All_00230201_04 = "蓝牙名称：";
            SLang_All_00230201_05 = "蓝牙密码：";
            SLang_All_00230201_06 = "需要密码";
            SLang_All_00230201_07 = "（4个数字）";
            SLang_All_00230201_08 = "蓝牙参数还原";
            SLang_All_00230201_09 = "获取蓝牙程序版本号";
            SLang_All_00230201_10 = "蓝牙服务掩码";
            SLang_All_00230201_11 = "掩码";
            SLang_All_00230201_12 = "进入程序升级模式";
            SLang_All_00230201_13 = "蓝牙MAC地址设置";
            SLang_All_00230201_14 = "小程序功能";
            SLang_All_00230223_01 = "左黑标纸";
            SLang_All_00230307_01 = "英文";
            SLang_All_00230307_02 = "中文";
            SLang_All_00230411_01 = "切刀模式设置";
            SLang_All_00230411_02 = "切刀模式";
            SLang_All_00230411_03 = "不固定";
            SLang_All_00230411_04 = "半切";
            SLang_All_00230411_05 = "全切";
            SLang_All_00230411_15 = "固定不切";
            SLang_All_00230411_06 = "无动作";
            SLang_All_00230411_07 = "开机合盖后半切刀";
            SLang_All_00230411_08 = "开机合盖后全切刀";
            SLang_All_00230411_09 = "开机合盖后走纸半切刀";
            SLang_All_00230411_10 = "开机合盖后走纸全切刀";
            SLang_All_00230411_11 = "开机合盖后定位";
            SLang_All_00230411_12 = "开机合盖后定位半切刀";
            SLang_All_00230411_13 = "开机合盖后定位全切刀";
            SLang_All_00230423_01 = "AD设置";
            SLang_All_00230423_02 = "自检页显示WiFi密码信息";
            SLang_All_00230423_03 = "显示";
            SLang_All_00230423_04 = "隐藏";
            SLang_All_00230509_01 = "LP809设置";
            SLang_All_00230509_03 = "字符压缩比例";
            SLang_All_00230509_04 = "以太网报警设置";
            SLang_All_00230509_02 = "指令集类型";
            SLang_All_00230526_01 = "请选择UTF-8模式";
            SLang_All_00230619_01 = "切纸位置";
            SLang_All_00230619_02 = "剩余打印数";
            SLang_All_00230710_01 = "打印机忙";
            SLang_All_00230710_02 = "打印停止定位";
            SLang_All_00230808_01 = "打开黑标";
            SLang_All_00230808_02 = "打印起始位置";
            SLang_All_00230808_03 = "切刀停止位置";
            SLang_All_00230821_01 = "开机动作";
            SLang_All_00230821_02 = "合盖动作";
            SLang_All_00230821_03 = "走纸键动作";
            SLang_All_00230821_04 = "走纸（定位）后半切";
            SLang_All_00230821_05 = "走纸（定位）后全切";
            SLang_All_00230821_06 = "定位";
            SLang_All_00230821_07 = "定位后半切";
            SLang_All_00230821_08 = "定位后全切";
            SLang_All_00230821_09 = "蓝牙名称加MAC地址后缀";
            SLang_All_00230821_10 = "端口设置";
            SLang_All_00230821_11 = "保证打印机已盒盖，且不放纸的状态下操作";
            SLang_All_00231016_01 = "温度过高";
            SLang_All_00231016_02 = "温度过低";
            SLang_All_00231016_03 = "电压过低";
            SLang_All_00231016_04 = "电源错误";
            SLang_All_00231016_05 = "定位失败";
            SLang_All_00231016_06 = "合盖后走纸";
            SLang_All_00231016_07 = "启用合盖定位";
            SLang_All_00231016_08 = "合盖定位并回退";
            SLang_All_00231016_09 = "打印机未就绪";
            SLang_All_00231021_01 = "打印里程";
            SLang_All_00231021_02 = "走纸里程清零";
            SLang_All_00231021_03 = "打印里程清零";
            SLang_All_00231021_04 = "打印机运行时间清零";
            SLang_All_00231021_05 = "蓝牙名称修改";
            SLang_All_00231021_06 = "维护统计";
            SLang_All_00231026_01 = "关机等待时间";
            SLang_All_00231026_02 = "淡";
            SLang_All_00231026_03 = "中";
            SLang_All_00231026_04 = "浓";
            SLang_All_002311273_11 = "网点测试工具";
            SLang_All_00231212_01 = "票据开头";
            SLang_All_00231212_02 = "票据结尾";
            SLang_All_00231212_03 = "位置";
            SLang_All_00231212_04 = "图片编号";
            SLang_All_00231212_05 = "左边";
            SLang_All_00231212_06 = "右边";
            SLang_All_00231212_07 = "中间";
            SLang_All_00231212_08 = "LOGO设置";
            SLang_All_00231212_09 = "无";
            SLang_All_00231220_01 = "学习";

            SLang_All_00231220_02 = "高速打印模式";
            SLang_All_00231220_03 = "高质量打印模式";
            SLang_All_00240102_01 = "打印宽度";
            SLang_All_00240102_02 = "待机时间";
            SLang_All_00240123_01 = "无效的DNS";
            SLang_All_00240219_01 = "喇叭开关";
            SLang_All_00240219_02 = "音量";
            SLang_All_00240219_03 = "喇叭设置";
            SLang_All_00240229_01 = "条码设置";
            SLang_All_00240229_02 = "宽窄设置";
            SLang_All_00240229_03 = "宽窄比例";
            SLang_All_00240229_04 = "宽";
            SLang_All_00240229_05 = "窄";
            // {0} receives the required firmware file-name prefix.
            SLang_All_00240305_05 = "这台打印机的固件文件错误，必须使用以{0}开头的固件";
            SLang_All_00210067_11 = "打印机固件版本更新";
            SLang_All_00210067_12 = "检查固件更新";
            // {0} receives the newer firmware version string.
            SLang_All_00210068_11 = "已有新版本：{0}";
            SLang_All_00210069_11 = "立即前往";
            SLang_All_00210070_11 = "立即更新";
            SLang_All_00210071_11 = "打印机固件版本检测失败！";
            SLang_All_00210072_11 = "已经是最新版本！";
            SLang_All_00210073_11 = "系统选项";
            SLang_All_00210074_11 = "打印机固件版本更新接口URL";
            SLang_All_00210075_11 = "版本更新";
            SLang_All_00210076_11 = "打印机固件当前版本";
            // {0} receives the latest firmware version that was detected.
            SLang_All_00210077_11 = "检测到打印机固件最新版本为{0}";
            SLang_All_00210078_11 = "检测打印机固件最新版本失败！";
            SLang_All_00210079_11 = "启动时弹出打印机固件版本更新界面";
            SLang_All_00210080_11 = "打印机固件";
            SLang_All_00210080_12 = "固件";
            SLang_All_00210193_11 = "硬件信息";
            SLang_All_00210193_12 = "硬件信息配置";
            SLang_All_00210193_13 = "功能设置";
            SLang_All_00210193_14 = "打印机配置设置";
            SLang_All_00210172_13 = "高级设置...";
            SLang_All_00210263_11 = "指令测试";
            SLang_All_0098 = "开启驱动";
            SLang_All_00210168_16 = "前侦测学习";
           
            // Full-width colon used as a separator. InitLanguage_Set_FromD_ToPos appends it to the
            // paper-type label, so this table decides the punctuation of that derived text.
            SLang_All_00010002_11 = "："; 

            SLang_All_00240321_01 = "黑标侦测位置";
            SLang_All_00240321_02 = "左下";
            SLang_All_00240321_03 = "居中";
            SLang_All_00240321_04 = "播报方式";
            SLang_All_00240412_01 = "纸将尽传感器";
            SLang_All_00240412_02 = "光电对";
            SLang_All_00240412_03 = "纸将尽";
            SLang_All_00240412_04 = "3寸边缘黑标";
            SLang_All_00240412_05 = "设置";
            SLang_All_00240412_06 = "取消";
            SLang_All_00240508_01 = "缺纸重打";
            SLang_All_00240508_02 = "请选择UTF-8模式";
            SLang_All_00240513_01 = "以太网模式";
            SLang_All_00240513_02 = "打印机联网";
            SLang_All_00240513_03 = "外接设备联网";
            SLang_All_00240513_04 = "参数还原";
            SLang_All_00240513_05 = "单USB";
            SLang_All_00240513_06 = "非单USB";
            SLang_All_00240513_07 = "半切切刀步数";
            SLang_All_00240701_01 = "WiFi闪烁灯";
            SLang_All_00240701_02 = "打印180°旋转设置";
            SLang_All_00240701_03 = "正常";
            SLang_All_00240701_04 = "180°旋转";
            SLang_All_00240830_01 = "德语";
            SLang_All_00240830_02 = "法语";
            SLang_All_00240830_03 = "西班牙语";
            SLang_All_00240900_01 = "网页文件";
            SLang_All_00240900_02 = "字库文件";
            SLang_All_00240900_03 = "固件";
            SLang_All_00240900_04 = "进度";
            SLang_All_00240900_05 = "下载";
            SLang_All_00240900_06 = "固件，字库，网页文件下载";
            SLang_All_00240900_07 = "下载成功";
            SLang_All_00240900_08 = "下载失败";
            SLang_All_00240900_10 = "开机方式设置";
            SLang_All_00240900_11 = "正常";
            SLang_All_00240900_12 = "上电开机";
            SLang_All_00240900_13 = "切刀后动作";
            SLang_All_00240900_14 = "无动作";
            SLang_All_00240900_15 = "钱箱0和1开启";
            SLang_All_00240900_16 = "钱箱0开启";
            SLang_All_00240900_17 = "钱箱1开启";
            SLang_All_00240922_22 = "盒盖上电动作设置";
            SLang_All_00240922_23 = "IP设置";
            SLang_All_00241109_00 = "IP地址";
            SLang_All_00241109_05 = "端口号";
            SLang_All_00241109_01 = "搜索";
            SLang_All_00241109_02 = "设置";
            SLang_All_00241109_03 = "输入正确的";
            SLang_All_00241109_04 = "选择要修改IP的打印机";
            SLang_All_00241209_00 = "未连接打印机或者工具不支持该机型";
            SLang_All_00241209_01 = "请通过USB连接打印机";
            SLang_All_00241209_02 = "钱箱打开成功！";
            SLang_All_00241209_03 = "错误： 钱箱打开失败!";
            SLang_All_00241209_04 = "MAC已用完";
            SLang_All_00241209_05 = "固件版本";
            SLang_All_00241209_06 = "头片温度";
            SLang_All_00241209_07 = "AD阈值";
            SLang_All_00241209_08 = "纸将尽";
            SLang_All_00241209_09 = "有纸";
            SLang_All_00241209_11 = "缺纸";
            SLang_All_00241209_12 = "打印中";
            SLang_All_00241209_13 = "就绪";
            SLang_All_00241209_14 = "开盖";
            SLang_All_00241209_15 = "进纸按钮被按下";
            // Status texts for printer states. Most pair with a state such as paper near end,
            // paper out, cover open or cutter error.
            SLang_All_00241209_16="切刀错误！";
            SLang_All_00241209_17 = "有不可恢复的错误";
            SLang_All_00241209_18 = "打印头过热";
            SLang_All_00241209_19 = "工厂测试";
            // Paper-type labels that also exist under other keys, such as 00010070 and 00010072.
            // Each key is a separate field and can be overridden on its own.
            SLang_All_00250219_00 = "连续纸";
            SLang_All_00250219_01 = "标签纸";
            SLang_All_00250219_02 = "3寸黑标后右";
            SLang_All_00250219_03 = "3寸黑标后左";
            SLang_All_00250219_04 = "黑标后中";
            SLang_All_00250219_05 = "3寸黑标前左";
            SLang_All_00250219_06 = "3寸黑标前右";
            SLang_All_00250219_07 = "开关";
            SLang_All_00250219_08 = "端口";
            SLang_All_00250219_09 = "打印数据转发功能";
            SLang_All_00250219_11 = "走纸键功能";
            SLang_All_00250219_12 = "打印模板";
            SLang_All_00250219_13 = "切纸";
            SLang_All_00250219_14 = "走纸";
            SLang_All_00250219_15 = "二维码尺寸";
            SLang_All_00250219_16 = "取纸侦测";
            SLang_All_00250219_17 = "卡纸侦测";
            SLang_All_00250219_18 = "中文字库";
            SLang_All_00250219_19 = "韩文字库";
            SLang_All_00250219_20 = "日文字库";
            SLang_All_00250219_21 = "字库";
      
        }
       



    }
}
