/*
 * Fills in the Traditional Chinese text for the printer utility. It does this by assigning one
 * string to each static member of GlobalLangVar: UI labels, hints, option lists and message
 * templates. InitLanguage_zh_TW keeps no state of its own. The values land in static members, so
 * they stay visible across the process until something assigns those members again. Order inside
 * the method matters only where a member is assigned twice, as SLang_Pos_00010037_12 is.
 */
namespace BRITETO.Printer
{
    public partial class GlobalLangVar
    {
        /// <summary>
        /// Runs straight through with no input, branches or loops, so it has nothing to fail on and
        /// calling it twice leaves the same values as calling it once. Each line overwrites
        /// whatever the member held before, so a later assignment from other code replaces these
        /// texts.
        /// </summary>
        public static void InitLanguage_zh_TW()
        {
            // The title text ends with a space, so a version string concatenated straight after it
            // stays separated from the word; trimming the space would run the two together.
            SLang_Pos_00020001_11 = "打印機實用工具 -- 版本 ";
            SLang_Pos_00020002_11 = "打印機實用工具";
            SLang_Pos_00020003_11 = "版本";
            SLang_Pos_00020004_11 = "Number of cut";
            SLang_Pos_00020005_11 = "維護統計";
            SLang_Pos_00020006_11 = "頭片打印長度";
            SLang_Pos_00020007_11 = "頭片打印長度:";
            SLang_Pos_00020008_11 = "很低";
            SLang_Pos_00020009_11 = "低";
            SLang_Pos_00020010_11 = "標準";
            SLang_Pos_00020011_11 = "高";
            // Same text as 00020010, but a separate member; editing one leaves the other
            // unchanged.
            SLang_Pos_00020012_11 = "標準";
            SLang_Pos_00020013_11 = "順豐";
            SLang_Pos_00020014_11 = "中通";
            SLang_Pos_00020015_11 = "圓通";
            SLang_Pos_00020016_11 = "申通";
            SLang_Pos_00020017_11 = "匯通";
            SLang_Pos_00020018_11 = "韻達";
            SLang_Pos_00020019_11 = "天天";
            SLang_Pos_00020020_11 = "小程序";
			SLang_Pos_00020021_11 = "快遞100";
			SLang_Pos_00020022_11 = "郵政小包";
			SLang_Pos_00020023_11 = "千牛";
			SLang_Pos_00020024_11 = "菜鳥裹裹";
            SLang_Pos_00020025_11 = "通信端口：";
			
            SLang_Pos_00030001_11 = "米";
            SLang_Pos_00030002_11 = "讀取";

            // The _11 and _12 suffixes name separate members with their own text: here _11 is the
            // delay-duration label and _12 the plain duration label.
            SLang_Pos_00010001_11 = "信號燈閃爍延時時長";
            SLang_Pos_00010001_12 = "信號燈閃爍時長";
            UTF8_Pos_00010001_11 = "UTF-8輸入模式：";
            // The 0-50 range exists only inside this label text and nothing here checks a value
            // against it, so if the accepted range changes this string has to be edited by hand to
            // match.
            CharacterCompression_00010001_11 = "字符壓縮比例(0-50)：";
            WifiEthernet_Pos_00010001_11 = "wifi以太網切換";

            Sn_Pos_00010001_11 = "SN設定";
            Sn_Pos_00010001_12 = "百富SN設定";
            WifiEthernetModel_Pos_00010001_11 = "模式：";
            WifiEthernetModelSet_Pos_00010001_11 = "設定";


            SLang_Pos_00010002_11 = "外置蜂鳴器鳴叫延時時長";
            SLang_Pos_00010002_12 = "外置蜂鳴器鳴叫時長";
            SLang_Pos_00010007_11 = "可以設置";
            // Lists the same four levels as the next line but numbered from 0 (0 to 3), while the
            // next numbers them from 1 (1 to 4); the hint a screen shows should match the
            // numbering that screen actually accepts.
            SLang_Pos_00010008_11 = "0:很低,1:低,2:標準,3:高";
            SLang_Pos_00010009_11 = "1:很低,2:低,3:標準,4:高";
            SLang_Pos_00010010_11 = "蜂鳴器類型";
            SLang_Pos_00010011_11 = "內置蜂鳴器";
            SLang_Pos_00010012_11 = "錢箱口1外置蜂鳴器";
            SLang_Pos_00010013_11 = "錢箱口2外置蜂鳴器";
            // {0} is a composite-format placeholder for the millisecond count. If the string goes
            // through String.Format with 200, it yields 200毫秒. Dropping the braces loses the
            // number, and a lone brace makes String.Format throw FormatException.
            SLang_Pos_00010014_11 = "{0}毫秒";
            SLang_Pos_00010016_11 = "已打印點行數";
            SLang_Pos_00010017_11 = "頭片加熱次數";
            SLang_Pos_00010018_11 = "切刀操作次數";
            SLang_Pos_00010018_12 = "切刀操作次數:";
            SLang_Pos_00010019_11 = "打印機運行時間(分鐘)";
            SLang_Pos_00010020_11 = "清零";
            SLang_Pos_00010021_11 = "關閉";
            SLang_Pos_00010022_11 = "指令下發成功！";
            SLang_Pos_00010023_11 = "打印里程";
            SLang_Pos_00010024_11 = "設置";

            SLang_Pos_00010025_11 = "配置設置";
            SLang_Pos_00010026_11 = "檢測機型是否一致";
            SLang_Pos_00010027_11 = "小程序功能";

            SLang_Pos_00010028_11 = "參數獲取失敗！";

            SLang_Pos_00010029_11 = "進入OTA模式";
            // {0} takes the list of models that support the operation; the ASCII period follows
            // the slot directly.
            SLang_Pos_00010030_11 = "支持此操作的機型有{0}.";

            SLang_Pos_00010031_11 = "藍牙名稱：";
            SLang_Pos_00010031_12 = "藍牙名稱";
            SLang_Pos_00010032_11 = "藍牙密碼：";
            SLang_Pos_00010032_12 = "藍牙密碼";
            // {0} takes the digit count, so 4 gives (4個數字); the fixed text at 00230201_07 has the
            // 4 already written in and needs no argument.
            SLang_Pos_00010033_11 = "({0}個數字)";
            SLang_Pos_00010034_11 = "簡單配對";
            SLang_Pos_00010035_11 = "查看備註信息";

            SLang_Pos_00010036_11 = "WIFI设置";
            SLang_Pos_00010037_11 = "Wifi模式：";
            SLang_Pos_00010037_12 = "Wifi模式";
            SLang_Pos_00010038_11 = "Wifi开关：";
            SLang_Pos_00010038_12 = "Wifi开关";
            SLang_Pos_00010039_11 = "开";
            SLang_Pos_00010040_11 = "关";
            SLang_Pos_00010041_11 = "開啟";
            SLang_Pos_00010042_11 = "關閉";
            // This line and the next state one rule from both sides: WiFi mode and the related
            // fields can be set only while the WiFi switch is on. Wording changes should keep the
            // two consistent.
            SLang_Pos_00010043_11 = "[Wifi开关]开启时，Wifi模式等参数可以设置";
            SLang_Pos_00010044_11 = "[Wifi开关]关闭时，Wifi模式等参数无法设置";
            // AP and STA stay in Latin letters; the messages at 00010057 and 00010058 quote them
            // in brackets, so renaming them here alone would put those messages out of step.
            SLang_Pos_00010045_11 = "AP";
            SLang_Pos_00010046_11 = "STA";
            SLang_Pos_00010047_11 = "Wifi名称：";
            SLang_Pos_00010047_12 = "Wifi名称";
            SLang_Pos_00010048_11 = "讀取";
            SLang_Pos_00010049_11 = "設置";
            SLang_Pos_00010050_11 = "打印机ID";
            SLang_Pos_00010051_11 = "打印机SN";
            SLang_Pos_00010052_11 = "厂家信息";
            SLang_Pos_00010053_11 = "打印机名称";
            SLang_Pos_00010054_11 = "机型";
            SLang_Pos_00010055_11 = "MAC地址";
            // This template and those at 00010061 to 00010063 wrap {0} in square brackets.
            // Substituting a field label such as Wifi名称 gives 读取[Wifi名称]失败！, so the placeholder
            // and brackets must both survive a translation edit.
            SLang_Pos_00010056_11 = "读取[{0}]失败！";

            SLang_Pos_00010057_11 = "[Wifi模式]为[AP]时，[STA]等参数无法设置";
            SLang_Pos_00010058_11 = "[Wifi模式]为[STA]时，[AP]等参数无法设置";

            SLang_Pos_00010061_11 = "请选择或输入[{0}]！";
            SLang_Pos_00010062_11 = "设置[{0}]失败！";
            SLang_Pos_00010063_11 = "设置[{0}]成功！";
            // In this pair and several nearby ones, the _11 member carries a trailing full-width
            // colon for use as a field label, and the _12 member is the bare word.
            SLang_Pos_00010064_11 = "Wifi密码：";
            SLang_Pos_00010064_12 = "Wifi密码";
            SLang_Pos_00010066_11 = "是";
            SLang_Pos_00010067_11 = "否";
            SLang_Pos_00010068_11 = "重打功能开关";
            SLang_Pos_00010069_11 = "纸张类型：";
            SLang_Pos_00010069_12 = "纸张类型";
            SLang_Pos_00010070_11 = "连续纸";
            SLang_Pos_00010071_11 = "黑标纸";
            SLang_Pos_00010072_11 = "标签纸";
            SLang_Pos_00010073_11 = "缝标纸";
            SLang_Pos_00010074_11 = "2寸黑标";
            SLang_Pos_00010075_11 = "3寸黑标";
            SLang_Pos_00010076_11 = "4寸黑标";
            // This hint and the next are the same two-sided rule as the WiFi switch hints, here
            // for automatic IP: the IP address and related fields can be set only when automatic
            // IP is off.
            SLang_Pos_00010077_11 = "[自动获得IP]为[是]时，[IP地址]等参数无法设置";
            SLang_Pos_00010078_11 = "[自动获得IP]为[否]时，[IP地址]等参数可以设置";
            SLang_Pos_00010079_11 = "IP地址：";
            SLang_Pos_00010079_12 = "IP地址";


            SLang_Pos_00010082_11 = "MAC地址：";
            SLang_Pos_00010082_12 = "MAC地址";

            SLang_Pos_00010083_11 = "多鏈接功能";
            
            SLang_Pos_00010085_11 = "里程查詢";
            SLang_Pos_00010086_11 = "里程值";

            SLang_Pos_00010087_11 = "开启以太网报警";
            SLang_Pos_00010088_11 = "关闭以太网报警";

            SLang_Pos_Ip = "IP格式不正確(192.168.1.1 ~ 192.168.254.254)";
            SLang_Pos_Ip2 = "ip格式不正確(1.0.0.0 ~ 223.255.255.255)";

            SLang_All_00210006_12 = "紙將近偵測:";
            SLang_All_00221215_01 = "縱向邊距";
            SLang_All_00221215_02 = "橫向邊距";
            SLang_All_00221215_03 = "橫向打印位置";
            SLang_All_00221215_04 = "縱向打印位置";
            SLang_All_00221215_05 = "打印方向（页模式）";
            SLang_All_00221215_06 = "打印區域高";
            SLang_All_00221215_07 = "打印區域寬";
            SLang_All_00221215_08 = "光電對到加熱線距離";
            SLang_All_00221215_09 = "打印前回退距離";
            SLang_All_00221215_10 = "打印機走紙";
            // Packs three options into one string separated by ASCII commas. If the string is
            // split to fill a list, a translation must keep the same count and order and must not
            // put a comma inside an entry.
            SLang_All_00221215_11 = "連續紙,標籤紙(回收紙卷),標籤紙(不回收紙卷)";
            SLang_All_00221215_12 = "頁模式,標準模式（行模式）";
            // Four directions in one comma-separated string, like the lines around it; the order
            // of the entries, not just their words, has to match the order in which the options
            // are used.
            SLang_All_00221215_13 = "從左到右,從下到上,從右到左,從上到下";
            SLang_All_00221215_14 = "卷紙馬達回退,卷紙馬達前進,回退,前進";
            SLang_All_00221215_15 = "頁模式下設置打印區域";

            SLang_All_00210350_11 = "打印測試文本";
            SLang_All_00210275_11 = "載入方式";
            SLang_All_00210275_51 = "方法";
            // {0} takes the name of the serial port being configured; it shows inside the square
            // brackets ahead of the settings text.
            SLang_All_00210191_54 = "[{0}]串口設置";
            SLang_All_00210191_55 = "語言與字符設置";
            SLang_All_00210305_11 = "切刀設置";
            SLang_All_00210304_11 = "蜂鳴器設置";
            SLang_All_00210218_11 = "代碼頁";
            SLang_All_00210092_15 = "簡體中文";
            SLang_All_00210092_16 = "繁體中文";

            SLang_All_00221226_01 = "啟用蜂鳴器";
            SLang_All_00221226_02 = "蜂鳴器音量";
            SLang_All_00221226_03 = "內置蜂鳴器";
            SLang_All_00221226_04 = "切刀後響鳴";
            SLang_All_00221226_05 = "響鳴次數";
            SLang_All_00221226_06 = "響鳴時長";
            SLang_All_00221226_07 = "響鳴間隔";
            SLang_All_00221226_08 = "切刀後響鳴";
            SLang_All_00221226_09 = "響鳴次數";
            SLang_All_00210131_11 = "AD閾值";




            SLang_All_00230107_01 = "網頁文件下載";
            SLang_All_00230107_02 = "網頁文件";
            SLang_All_00230107_03 = "文件類型";
            SLang_All_00230107_04 = "文件名稱";
            SLang_All_00230107_05 = "下載";
            SLang_All_00230109_01 = "進度:";
            SLang_All_00230109_02 = "讀取數據失敗";
            SLang_All_00230109_03 = "下載成功";
            SLang_All_00230109_04 = "讀取數據異常";
            SLang_All_00230109_05 = "此機型支持讀取，不支持設置";
            SLang_All_00230111_01 = "紙將盡傳感器設置";

            // Second assignment to SLang_Pos_00010037_12 in this method. It replaces the Wifi模式
            // set earlier with WiFi模式, so an edit to the earlier line has no visible effect once
            // this line runs.
            SLang_Pos_00010037_12 = "WiFi模式";


            SLang_All_00230201_01 = "藍牙功能設置";
            SLang_All_00230201_02 = "開啟藍牙";
            SLang_All_00230201_03 = "參數設置";
            SLang_All_00230201_04 = "藍牙名稱：";
            SLang_All_00230201_05 = "藍牙密碼：";
            SLang_All_00230201_06 = "需要密碼";
            SLang_All_00230201_07 = "（4個數字）";
            SLang_All_00230201_08 = "藍牙參數還原";
            SLang_All_00230201_09 = "獲取藍牙程序版本號";
            SLang_All_00230201_10 = "藍牙服務掩碼";
            SLang_All_00230201_11 = "掩碼";
            SLang_All_00230201_12 = "進入程序升級模式";
            SLang_All_00230201_13 = "藍牙MAC地址設置";
            SLang_All_00230201_14 = "小程序功能";

            SLang_All_00230223_01 = "左黑標紙";
            SLang_All_00230307_01 = "英文";
            SLang_All_00230307_02 = "中文";
            SLang_All_00230411_01 = "切刀模式設置";
            SLang_All_00230411_02 = "切刀模式";
            SLang_All_00230411_03 = "不固定";
            SLang_All_00230411_04 = "半切";
            SLang_All_00230411_05 = "全切";
            // The _15 entry sits between _05 and _06. Order among distinct members makes no
            // difference, so entries can be regrouped freely except where one member is assigned
            // twice.
            SLang_All_00230411_15 = "固定不切";
            SLang_All_00230411_06 = "無動作";
            SLang_All_00230411_07 = "開機合蓋後半切刀";
            SLang_All_00230411_08 = "開機合蓋後全切刀";
            SLang_All_00230411_09 = "開機合蓋後走紙半切刀";
            SLang_All_00230411_10 = "開機合蓋後走紙全切刀";
            SLang_All_00230411_11 = "開機合蓋後定位";
            SLang_All_00230411_12 = "開機合蓋後定位半切刀";
            SLang_All_00230411_13 = "開機合蓋後定位全切刀";
            SLang_All_00230423_01 = "AD設置";
            SLang_All_00230423_02 = "自檢頁顯示WiFi密碼信息";

            // 顯示 and 隱藏 are the two choices for the self-test page WiFi password option labelled
            // at 00230423_02.
            SLang_All_00230423_03 = "顯示";
            SLang_All_00230423_04 = "隱藏";

            SLang_All_00230509_01 = "LP809設置";
            SLang_All_00230509_03 = "字元壓縮比例";
            SLang_All_00230509_04 = "以太網警報設置";
            SLang_All_00230509_02 = "指令集類型";
            SLang_All_00230526_01 = "請選擇UTF-8模式";

            SLang_All_00230619_01 = "切紙位置";
            SLang_All_00230619_02 = "剩餘打印數";

            SLang_All_00230710_01 = "打印機忙";
            SLang_All_00230710_02 = "打印停止位置";

            SLang_All_00230808_01 = "打開黑標";
            SLang_All_00230808_02 = "打印起始位置";
            SLang_All_00230808_03 = "切刀停止位置";

            SLang_All_00230821_01 = "開機動作";
            SLang_All_00230821_02 = "合蓋動作";
            SLang_All_00230821_03 = "走紙鍵動作";
            SLang_All_00230821_04 = "走紙（定位）後半切";
            SLang_All_00230821_05 = "走紙（定位）後全切";
            SLang_All_00230821_06 = "定位";
            SLang_All_00230821_07 = "定位後半切";
            SLang_All_00230821_08 = "定位後全切";
            SLang_All_00230821_09 = "藍牙名稱加MAC地址後綴";
            SLang_All_00230821_10 = "端口設置";
            // A precondition notice shown for an operation: the printer cover must be closed and
            // no paper loaded before it runs.
            SLang_All_00230821_11 = "保證打印機已合蓋，且不放紙的狀態下操作";

            SLang_All_00231016_01 = "溫度過高";
            SLang_All_00231016_02 = "溫度過低";
            SLang_All_00231016_03 = "電壓過低";
            SLang_All_00231016_04 = "電源錯誤";
            SLang_All_00231016_05 = "定位失敗";
            SLang_All_00231016_06 = "合蓋後走紙";
            SLang_All_00231016_07 = "啟用合蓋定位";
            SLang_All_00231016_08 = "合蓋定位並回退";
            SLang_All_00231016_09 = "打印機未就緒";
            SLang_All_00231021_01 = "打印里程";
            SLang_All_00231021_02 = "走紙里程清零";
            SLang_All_00231021_03 = "打印里程清零";
            SLang_All_00231021_04 = "打印機運行時間清零";
            SLang_All_00231021_05 = "藍牙名稱修改";

            SLang_All_00231021_06 = "維護統計";
            

            SLang_All_00231026_01 = "關機等待時間";
            SLang_All_00231026_02 = "淡";
            SLang_All_00231026_03 = "中";
            SLang_All_00231026_04 = "濃";
            SLang_All_002311273_11 = "網點測試工具";

            SLang_All_00231212_01 = "票據開頭";
            SLang_All_00231212_02 = "票據結尾";
            SLang_All_00231212_03 = "位置";
            SLang_All_00231212_04 = "圖片編號";
            SLang_All_00231212_05 = "左邊";
            SLang_All_00231212_06 = "右邊";
            SLang_All_00231212_07 = "中間";
            SLang_All_00231212_08 = "LOGO設置";
            SLang_All_00231212_09 = "無";

            SLang_All_00231220_01 = "學習";
            SLang_All_00231220_02 = "高速打印模式";
            SLang_All_00231220_03 = "高質量打印模式";

            SLang_All_00240102_01 = "打印寬度";
            SLang_All_00240102_02 = "待機時間";

            SLang_All_00240123_01 = "無效的DNS";

            SLang_All_00240219_01 = "喇叭開關";
            SLang_All_00240219_02 = "音量";
            SLang_All_00240219_03 = "喇叭設置";

            SLang_All_00240229_01 = "條碼設置";
            SLang_All_00240229_02 = "寬窄設置";
            SLang_All_00240229_03 = "寬窄比例";
            SLang_All_00240229_04 = "寬";
            SLang_All_00240229_05 = "窄";

            // {0} takes the prefix the firmware file name must start with; the text has no other
            // placeholder, so one argument fills it.
            SLang_All_00240305_05 = "這台打印機的固件文件錯誤，必須使用以{0}開頭的固件";

            SLang_All_00240321_01 = "黑標偵測位置";
            SLang_All_00240321_02 = "左下";
            SLang_All_00240321_03 = "居中";
            
            SLang_All_00240321_04 = "播報方式";

            SLang_All_00240412_01 = "紙將盡傳感器";
            SLang_All_00240412_02 = "光電對";
            SLang_All_00240412_03 = "紙將盡";
            SLang_All_00240412_04 = "3寸邊緣黑標";
            SLang_All_00240412_05 = "設置";
            SLang_All_00240412_06 = "取消";

            SLang_All_00240508_01 = "缺紙重打";
            SLang_All_00240508_02 = "請選擇UTF-8模式";

            SLang_All_00240513_01 = "以太網模式";
            SLang_All_00240513_02 = "打印機聯網";
            SLang_All_00240513_03 = "外接設備聯網";
            SLang_All_00240513_04 = "參數還原";
            SLang_All_00240513_05 = "單USB";
            SLang_All_00240513_06 = "非單USB";
            SLang_All_00240513_07 = "半切切刀步數";

            SLang_All_00240701_01 = "WiFi閃爍燈";
            SLang_All_00240701_02 = "打印180°旋轉設置";
            SLang_All_00240701_03 = "正常";
            SLang_All_00240701_04 = "180°旋轉";

            SLang_All_00240830_01 = "德語";
            SLang_All_00240830_02 = "法語";
            SLang_All_00240830_03 = "西班牙語";

            SLang_All_00240900_01 = "網頁文件";
            SLang_All_00240900_02 = "字庫文件";
            SLang_All_00240900_03 = "固件";
            SLang_All_00240900_04 = "進度";
            SLang_All_00240900_05 = "下載";
            SLang_All_00240900_06 = "固件、字庫、網頁文件下載";
            SLang_All_00240900_07 = "下載成功";
            SLang_All_00240900_08 = "下載失敗";
            // This line and the next two form one setting: a label followed by its two choices,
            // normal start-up and power-on start-up.
            SLang_All_00240900_10 = "開機方式設置";
            SLang_All_00240900_11 = "正常";
            SLang_All_00240900_12 = "上電開機";
            SLang_All_00240900_13 = "切刀後動作";
            SLang_All_00240900_14 = "無動作";
            SLang_All_00240900_15 = "錢箱1和2開啟";
            SLang_All_00240900_16 = "錢箱1開啟";
            SLang_All_00240900_17 = "錢箱2開啟";

            SLang_All_00240922_22 = "盒蓋上電動作設置";
            SLang_All_00240922_23 = "IP設置";

            SLang_All_00241109_00 = "IP地址";
            SLang_All_00241109_05 = "端口號";
            SLang_All_00241109_01 = "搜索";
            SLang_All_00241109_02 = "設置";
            SLang_All_00241109_03 = "輸入正確的";
            SLang_All_00241109_04 = "選擇要修改IP的打印機";

            SLang_All_00241209_00 = "未連接打印機或者工具不支持該機型";
            SLang_All_00241209_01 = "請通過USB鏈接打印機";
            SLang_All_00241209_02 = "錢箱打開成功！";
            SLang_All_00241209_03 = "錯誤：錢箱打開失敗!";
            SLang_All_00241209_04 = "MAC已用完";
            SLang_All_00241209_05 = "固件版本";
            SLang_All_00241209_06 = "頭片溫度";
            SLang_All_00241209_07 = "AD閾值";
            SLang_All_00241209_08 = "紙將盡";
            SLang_All_00241209_09 = "有紙";
            SLang_All_00241209_11 = "缺紙";
            SLang_All_00241209_12 = "打印中";
            SLang_All_00241209_13 = "就緒";
            SLang_All_00241209_14 = "開蓋";
            SLang_All_00241209_15 = "進紙按鈕被按下";
            SLang_All_00241209_16 = "切刀錯誤！";
            SLang_All_00241209_17 = "有不可恢復的錯誤";
            SLang_All_00241209_18 = "打印頭過熱";
            SLang_All_00241209_19 = "工廠測試";

            // Several texts here repeat values already held by other keys. For example, 設置 is also
            // assigned to 00010024, 00010049, 00240412_05 and 00241109_02. Each key is its own
            // member, so changing one never updates the others.
            SLang_All_00250219_00 = "連續紙";
            SLang_All_00250219_01 = "標籤紙";
            SLang_All_00250219_02 = "3寸黑標後右";
            SLang_All_00250219_03 = "3寸黑標後左";
            SLang_All_00250219_04 = "黑標後中";
            SLang_All_00250219_05 = "3寸黑標前左";
            SLang_All_00250219_06 = "3寸黑標前右";
            SLang_All_00250219_07 = "開關";
            SLang_All_00250219_08 = "端口";
            SLang_All_00250219_09 = "打印數據轉發功能";
            SLang_All_00250219_11 = "走紙鍵功能";
            SLang_All_00250219_12 = "打印模板";
            SLang_All_00250219_13 = "切紙";
            SLang_All_00250219_14 = "走紙";
            SLang_All_00250219_15 = "二維碼尺寸";
            SLang_All_00250219_16 = "取紙偵測";
            SLang_All_00250219_17 = "卡紙偵測";
            SLang_All_00250219_18 = "中文字庫";
            SLang_All_00250219_19 = "韓文字庫";
            SLang_All_00250219_20 = "日文字庫";
            // Last assignment. Once it runs, every member above holds its Traditional Chinese
            // text, with SLang_Pos_00010037_12 keeping the value from its later assignment.
            SLang_All_00250219_21 = "字庫";
        }
    }
}
