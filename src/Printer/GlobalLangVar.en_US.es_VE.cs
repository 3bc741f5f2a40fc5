/*
 * Fills the program's display texts for two languages by assigning string literals to static
 * members of the partial GlobalLangVar class. InitLanguage_en_US sets the full table.
 * InitLanguage_es_VE sets only the first part of it, up to SLang_Pos_00010083_11. Both routines
 * write the same static members, so whichever ran last decides every text it sets. A text that the
 * Spanish routine does not set keeps whatever value it held before the call. Some entries are {0}
 * format patterns or comma-separated lists rather than plain labels.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace BRITETO.Printer
{
    public partial class GlobalLangVar
    {
        #region 英文语言
        /// <summary>
        /// Assigns the English texts to every member this file touches. None of the texts depend on
        /// each other or on input, so the order of the assignments does not matter. Calling it
        /// again only rewrites the same values. Run it before InitLanguage_es_VE if a screen should
        /// show English for the members that routine leaves unset.
        /// </summary>
        public static void InitLanguage_en_US()
        {
            // Ends with a space, so a version text appended straight after it stays separated:
            // appending "X" gives "Printer Utility -- Version X".
            SLang_Pos_00020001_11 = "Printer Utility -- Version ";
            SLang_Pos_00020002_11 = "Printer Utility";
            SLang_Pos_00020003_11 = "Version";
            SLang_Pos_00020004_11 = "Number of cut";
            SLang_Pos_00020005_11 = "Maintenance Counter";
            SLang_Pos_00020006_11 = "Length Of Print";
            // Same wording as SLang_Pos_00020006_11 plus a trailing colon. The plain text can
            // serve as a heading and this one as a field label.
            SLang_Pos_00020007_11 = "Length Of Print:";
            // Four volume levels. "Standard" and "standard" differ in case and are kept as
            // separate fields rather than duplicates.
            SLang_Pos_00020008_11 = "Very Low";
            SLang_Pos_00020009_11 = "Low";
            SLang_Pos_00020010_11 = "Standard";
            SLang_Pos_00020011_11 = "Loud";
            SLang_Pos_00020012_11 = "standard";
            // The following twelve entries, up to SLang_Pos_00020024_11, are plain option names.
            // None contain placeholders, so they can be reworded freely.
            SLang_Pos_00020013_11 = "SF Express";
            SLang_Pos_00020014_11 = "Zhongtong";
            SLang_Pos_00020015_11 = "Yuantong";
            SLang_Pos_00020016_11 = "STO";
            SLang_Pos_00020017_11 = "Huitong";
            SLang_Pos_00020018_11 = "Yunda";
            SLang_Pos_00020019_11 = "day by day";
            SLang_Pos_00020020_11 = "Applets";
            SLang_Pos_00020021_11 = "Courier 100";
            SLang_Pos_00020022_11 = "Postal parcel";
            SLang_Pos_00020023_11 = "Kilo";
            SLang_Pos_00020024_11 = "Rookie wrap";
            SLang_Pos_00020025_11 = "Communication Port:";
            // Holds a single letter with no leading space, so text placed directly before it runs
            // straight into it.
            SLang_Pos_00030001_11 = "m";
            SLang_Pos_00030002_11 = "Read";
            // Pairs with SLang_Pos_00010001_12. The _11 text names the delay before flashing and
            // the _12 text names the flashing time. The buzzer pair SLang_Pos_00010002_11 and _12
            // uses the same split.
            SLang_Pos_00010001_11 = "Signal light flashing delay time";
            SLang_Pos_00010001_12 = "Signal light flashing time";
            // Ends in a full-width colon, unlike the ASCII colons on SLang_Pos_00020007_11 and the
            // label after it. Labels built from these texts differ slightly in width.
            UTF8_Pos_00010001_11 = "UTF-8 input mode：";
            // The 0-50 range appears only inside the label text. Nothing in this routine checks a
            // value against it.
            CharacterCompression_00010001_11 = "Character Compression(0-50):";
            WifiEthernet_Pos_00010001_11 = "Wifi Ethernet switch settings：";
            Sn_Pos_00010001_11 = "SN setting";
            Sn_Pos_00010001_11 = "Allavel SN setting";
            WifiEthernetModel_Pos_00010001_11 = "Mode：";
            WifiEthernetModelSet_Pos_00010001_11 = "Set";
            SLang_Pos_00010002_11 = "External buzzer tweet delay time";
            SLang_Pos_00010002_12 = "External buzzer tweet time";
            SLang_Pos_00010007_11 = "Can be set";
            // Defines the four level names on a 0-based scale. The next line uses the same names
            // on a 1-based scale, so the meaning of each number depends on which text a screen
            // shows.
            SLang_Pos_00010008_11 = "0:very low, 1:low, 2:standard, 3:high";
            SLang_Pos_00010009_11 = "1:very low, 2:low, 3:standard, 4:high";
            SLang_Pos_00010010_11 = "Buzzer type";
            SLang_Pos_00010011_11 = "Built-in buzzer";
            SLang_Pos_00010012_11 = "Cashbox port 1 external buzzer";
            SLang_Pos_00010013_11 = "Cashbox port 2 external buzzer";
            // The {0} placeholder sits directly against the unit. Formatting 500 gives
            // "500millisecond", with no space and no plural.
            SLang_Pos_00010014_11 = "{0}millisecond";
            SLang_Pos_00010016_11 = "Number of dots printed";
            SLang_Pos_00010017_11 = "Head piece heating times";
            SLang_Pos_00010018_11 = "Cutter operation times";
            // Same as SLang_Pos_00010018_11 with a colon added. Here the colon sits on _12, the
            // reverse of the Bluetooth pairs SLang_Pos_00010031 and 00010032, where _11 carries
            // the colon.
            SLang_Pos_00010018_12 = "Cutter operation times:";
            SLang_Pos_00010019_11 = "Printer runtime (minutes)";
            SLang_Pos_00010020_11 = "Clear";
            SLang_Pos_00010021_11 = "Close";
            SLang_Pos_00010022_11 = "The instruction was issued successfully.";
            SLang_Pos_00010023_11 = "Print mileage";
            SLang_Pos_00010024_11 = "Set";
            SLang_Pos_00010025_11 = "Configuration settings";
            SLang_Pos_00010026_11 = "Check if the model is consistent";
            SLang_Pos_00010027_11 = "Applet function";
            SLang_Pos_00010028_11 = "Parameter acquisition failed !";
            SLang_Pos_00010029_11 = "Enter OTA mode";
            // {0} receives the model names as one piece of text. Formatting with "A, B" gives "The
            // models that support this operation are A, B.".
            SLang_Pos_00010030_11 = "The models that support this operation are {0}.";
            SLang_Pos_00010031_11 = "Bluetooth name：";
            SLang_Pos_00010031_12 = "Bluetooth name";
            SLang_Pos_00010032_11 = "Bluetooth passcode：";
            SLang_Pos_00010032_12 = "Bluetooth passcode";
            // The {0} placeholder takes a digit count, so 4 gives "(4 Digits)". SLang_All_00230201_07
            // carries a fixed four-digit text instead.
            SLang_Pos_00010033_11 = "({0} Digits)";
            SLang_Pos_00010034_11 = "Simple pairing";
            SLang_Pos_00010035_11 = "View note information";
            // Several Wifi and device-information texts from here on are given the same Chinese
            // wording in both routines. These include the headings, the AP/STA names, the
            // bracketed messages and the IP rules, so switching between the two routines leaves
            // them unchanged.
            SLang_Pos_00010036_11 = "WIFI设置";
            SLang_Pos_00010037_11 = "Wifi模式：";
            // The colon-free Wifi mode text is English here but Chinese in InitLanguage_es_VE. A
            // screen that shows it changes language when the routine changes, unlike the colon
            // version above it.
            SLang_Pos_00010037_12 = "Wifi Mode";
            SLang_Pos_00010038_11 = "Wifi开关：";
            SLang_Pos_00010038_12 = "Wifi开关";
            SLang_Pos_00010039_11 = "开";
            SLang_Pos_00010040_11 = "关";
            // Open and Close labels that sit beside the Chinese on/off pair SLang_Pos_00010039_11
            // and _40. Both pairs are set, so a screen may use either one.
            SLang_Pos_00010041_11 = "Open";
            SLang_Pos_00010042_11 = "Close";
            SLang_Pos_00010043_11 = "[Wifi开关]开启时，Wifi模式等参数可以设置";
            SLang_Pos_00010044_11 = "[Wifi开关]关闭时，Wifi模式等参数无法设置";
            SLang_Pos_00010045_11 = "AP";
            SLang_Pos_00010046_11 = "STA";
            SLang_Pos_00010047_11 = "Wifi名称：";
            SLang_Pos_00010047_12 = "Wifi名称";
            // Repeats the wording of SLang_Pos_00030002_11 and SLang_Pos_00010024_11 under
            // separate members. Each button can be renamed on its own without affecting the
            // others.
            SLang_Pos_00010048_11 = "Read";
            SLang_Pos_00010049_11 = "Set";
            SLang_Pos_00010050_11 = "打印机ID";
            SLang_Pos_00010051_11 = "打印机SN";
            SLang_Pos_00010052_11 = "厂家信息";
            SLang_Pos_00010053_11 = "打印机名称";
            SLang_Pos_00010054_11 = "机型";
            SLang_Pos_00010055_11 = "MAC地址";
            // This and the three messages after the Wifi-mode rules wrap {0} in square brackets, so a
            // name such as "IP" reads "[IP]" inside the message.
            SLang_Pos_00010056_11 = "读取[{0}]失败！";
            // This and the next line are mirror rules for the two Wifi modes, SLang_Pos_00010045_11
            // and SLang_Pos_00010046_11. Keep the mode names in the brackets identical to those texts.
            SLang_Pos_00010057_11 = "[Wifi模式]为[AP]时，[STA]等参数无法设置";
            SLang_Pos_00010058_11 = "[Wifi模式]为[STA]时，[AP]等参数无法设置";
            // Formatting with "IP地址" gives "请选择或输入[IP地址]！". The same bracket pattern holds for the
            // set-failed and set-succeeded messages on the next two lines.
            SLang_Pos_00010061_11 = "请选择或输入[{0}]！";
            SLang_Pos_00010062_11 = "设置[{0}]失败！";
            SLang_Pos_00010063_11 = "设置[{0}]成功！";
            SLang_Pos_00010064_11 = "Wifi密码：";
            SLang_Pos_00010064_12 = "Wifi密码";
            // These yes/no texts are the values quoted in brackets in SLang_Pos_00010077_11 and
            // _78. Keep the bracketed words in those rules matching these.
            SLang_Pos_00010066_11 = "是";
            SLang_Pos_00010067_11 = "否";
            SLang_Pos_00010068_11 = "重打功能开关";
            // The paper-type label and the three paper names after it are English here but Chinese
            // in InitLanguage_es_VE.
            SLang_Pos_00010069_11 = "Paper Type：";
            SLang_Pos_00010069_12 = "Paper Type";
            SLang_Pos_00010070_11 = "Continuous paper";
            SLang_Pos_00010071_11 = "Black Mark Paper";
            SLang_Pos_00010072_11 = "Label Paper";
            SLang_Pos_00010073_11 = "缝标纸";
            SLang_Pos_00010074_11 = "2寸黑标";
            SLang_Pos_00010075_11 = "3寸黑标";
            SLang_Pos_00010076_11 = "4寸黑标";
            // Mirror rules for the automatic-IP setting. When it is [是], IP fields cannot be set,
            // and when it is [否], they can.
            SLang_Pos_00010077_11 = "[自动获得IP]为[是]时，[IP地址]等参数无法设置";
            SLang_Pos_00010078_11 = "[自动获得IP]为[否]时，[IP地址]等参数可以设置";
            SLang_Pos_00010079_11 = "IP地址：";
            SLang_Pos_00010079_12 = "IP地址";
            SLang_Pos_00010082_11 = "MAC地址：";
            SLang_Pos_00010082_12 = "MAC地址";
            SLang_Pos_00010083_11 = "Multi-Link Function";
            SLang_Pos_00010085_11 = "Mileage query";
            SLang_Pos_00010086_11 = "Mileage value";
            SLang_Pos_00010087_11 = "Enable Ethernet Alarm";
            SLang_Pos_00010088_11 = "Disable Ethernet Alarm";
            SLang_Pos_Ip = "Incorrect IP format(192.168.1.1 ~ 192.168.254.254)";
            SLang_Pos_Ip2 = "Incorrect IP format(1.0.0.0 ~ 223.255.255.255)";
            // The _12 suffix here does not imply a matching _11 member in this routine. Each
            // member name stands on its own.
            SLang_All_00210006_12 = "Paper Near-End Sensor:";

            SLang_All_00221215_01 = "Longitudinal margin";
            SLang_All_00221215_02 = "Horizontal margin";
            SLang_All_00221215_03 = "Horizontal printing position";
            SLang_All_00221215_04 = "Vertical Print Position";
            SLang_All_00221215_05 = "Print direction(Page Mode)";
            SLang_All_00221215_06 = "Print area height";
            SLang_All_00221215_07 = "Print area width";
            SLang_All_00221215_08 = "Distance from photoelectric pair to heating wire";
            SLang_All_00221215_09 = "Back off distance before printing";
            SLang_All_00221215_10 = "Printer paper feeding";
            // Three choices in one string, separated by commas with no spaces. Rewording must keep
            // the commas and the count so each choice stays its own item.
            SLang_All_00221215_11 = "Continuous paper,Label paper(recycled paper roll),Label paper(non recycled paper roll)";
            SLang_All_00221215_12 = "Page mode,Standard mode(row mode)";
            // The four print directions, separated by commas. Keep the count and order matching
            // the setting this text describes.
            SLang_All_00221215_13 = "Left to right,Bottom to top,Right to left,Top to bottom";
            // Unlike the other lists, a space follows the third comma. Splitting on commas alone
            // leaves the fourth item as " Advances", with a leading space.
            SLang_All_00221215_14 = "Reel motor rewinds,Reel motor advances,Rewinds, Advances";
            SLang_All_00221215_15 = "Set Print Area in Page Mode";
            SLang_All_00210350_11 = "Print test text";
            SLang_All_00210275_11 = "Loading mode";
            SLang_All_00210275_51 = "Way";
            SLang_All_00210191_54 = "[{0}] Serial Port Settings";
            SLang_All_00210191_55 = "Language and Character Settings";
            SLang_All_00210305_11 = "Cutter Settings";
            SLang_All_00210304_11 = "Buzzer Settings";
            SLang_All_00210218_11 = "code page";
            SLang_All_00210092_15 = "Simplified Chinese";
            SLang_All_00210092_16 = "Traditional Chinese";
            SLang_All_00221226_01 = "Enable Buzzer";
            SLang_All_00221226_02 = "Buzzer Volume";
            SLang_All_00221226_03 = "Built-in Buzzer";
            // _08 and _09 reuse the wording of _04 and _05 under different field numbers, so
            // each screen that reads them stays independent.
            SLang_All_00221226_04 = "Beeping after Cutting";
            SLang_All_00221226_05 = "Beeping Times";
            SLang_All_00221226_06 = "Beeping Time";
            SLang_All_00221226_07 = "Beeping Interval";
            SLang_All_00221226_08 = "Beeping after Cutting";
            SLang_All_00221226_09 = "Beeping Times";
            // This AD label and SLang_All_00230423_01 and SLang_All_00241209_07 each name AD
            // settings separately, so each screen keeps its own wording.
            SLang_All_00210131_11 = "Set AD Threshold Value";
            SLang_All_00230107_01 = "Web Page File Download";
            SLang_All_00230107_02 = "Web Page File";
            SLang_All_00230107_03 = "File Type";
            SLang_All_00230107_04 = "File Name";
            SLang_All_00230107_05 = "Download";
            SLang_All_00230109_01 = "Progress:";
            SLang_All_00230109_02 = "Failed to read data";
            SLang_All_00230109_03 = "download successfully";
            SLang_All_00230109_04 = "Abnormal data reading";
            // A fixed notice with no placeholder. The model it refers to is whatever screen shows
            // it, not a value passed in.
            SLang_All_00230109_05 = "This model supports reading, not setting";
            SLang_All_00230111_01 = "Paper Near-End Sensor Setting";

            SLang_All_00230201_01 = "Bluetooth Function Settings";
            SLang_All_00230201_02 = "Turn on Bluetooth";
            SLang_All_00230201_03 = "Parameter Setting";
            SLang_All_00230201_04 = "Bluetooth Name：";
            SLang_All_00230201_05 = "Bluetooth Password：";
            SLang_All_00230201_06 = "Require Password";
            // Uses full-width parentheses and a fixed digit count, unlike the formatted version on
            // SLang_Pos_00010033_11.
            SLang_All_00230201_07 = "（4 Digits）";
            SLang_All_00230201_08 = "Bluetooth Parameter Restoration";
            SLang_All_00230201_09 = "Get the Bluetooth Program Version Number";
            SLang_All_00230201_10 = "Bluetooth Service Mask";
            SLang_All_00230201_11 = "Mask";
            SLang_All_00230201_12 = "Enter Program Upgrade Mode";
            SLang_All_00230201_13 = "Bluetooth MAC Address Setting";
            SLang_All_00230201_14 = "Applet Function";

            SLang_All_00230223_01 = "Left black label paper";
            SLang_All_00230307_01 = "English";
            SLang_All_00230307_02 = "Chinese";

            SLang_All_00230411_01 = "Cutter Mode Setting";
            SLang_All_00230411_02 = "Cutter Mode";
            SLang_All_00230411_03 = "Not Fixed";
            SLang_All_00230411_04 = "Half Cut";
            SLang_All_00230411_05 = "Full Cut";
            // The _15 member is assigned between _05 and _06. Assignment order has no effect,
            // since each member is independent.
            SLang_All_00230411_15 = "Fixed without cutting";
            SLang_All_00230411_06 = "Attonity";
            SLang_All_00230411_07 = "Half cutter after starting up and closing the cover";
            SLang_All_00230411_08 = "Turn on the full cutter after closing the cover";
            SLang_All_00230411_09 = "After turning on and closing the cover, feed the paper half cutter";
            SLang_All_00230411_10 = "After turning on the machine and closing the cover, the paper is fully cut with a knife";
            SLang_All_00230411_11 = "Positioning after opening and closing the cover";
            SLang_All_00230411_12 = "Positioning the half cutter after opening and closing the cover";
            SLang_All_00230411_13 = "Positioning the full cutting knife after opening and closing the cover";

            SLang_All_00230423_01 = "AD Setting";
            SLang_All_00230423_02 = "Self check page displays WiFi password information";
            SLang_All_00230423_03 = "Display";
            SLang_All_00230423_04 = "Hide";

            SLang_All_00230509_01 = "LP809 Setting";
            SLang_All_00230509_03 = "Character compression ratio";
            SLang_All_00230509_04 = "Ethernet alert settings";

            // Assigned after _03. The order does not matter because nothing reads these values
            // during the routine.
            SLang_All_00230509_02 = "Instruction Set Type";

            // Has the same text as SLang_All_00240508_02, under a separate member, so the two
            // prompts can diverge later.
            SLang_All_00230526_01 = "Please select UTF-8 mode";

            SLang_All_00230619_01 = "Paper cutting position";
            SLang_All_00230619_02 = "Remaining prints";

            SLang_All_00230710_01 = "Printer busy";
            SLang_All_00230710_02 = "Print stop positioning";

            SLang_All_00230808_01 = "Open black label";
            SLang_All_00230808_02 = "Print start position";
            SLang_All_00230808_03 = "Knife stop position";

            SLang_All_00230821_01 = "Startup action";
            SLang_All_00230821_02 = "Closing action";
            SLang_All_00230821_03 = "Paper feed button action";
            SLang_All_00230821_04 = "Paper feeding (positioning) rear half cutting";
            SLang_All_00230821_05 = "Paper feeding (positioning) rear full cutting";
            SLang_All_00230821_06 = "positioning";
            SLang_All_00230821_07 = "Positioning rear half cut";
            SLang_All_00230821_08 = "Positioning rear full cut";
            SLang_All_00230821_09 = "Bluetooth name with MAC address suffix";
            SLang_All_00230821_10 = "port settings";
            SLang_All_00230821_11 = "Ensure that the printer is closed and operated without paper";

            SLang_All_00231016_01 = "Temperature too high";
            SLang_All_00231016_02 = "Temperature too low";
            SLang_All_00231016_03 = "Low Voltage";
            SLang_All_00231016_04 = "Power error";
            SLang_All_00231016_05 = "Paper positioning failed";
            SLang_All_00231016_06 = "Feed After Close Cover";
            SLang_All_00231016_08 = "Feed And Retract After Close Cover";
            SLang_All_00231016_09 = "Printer not ready";

            // Same wording as SLang_Pos_00010023_11, kept as its own member.
            SLang_All_00231021_01 = "Print mileage";
            SLang_All_00231021_02 = "Clear paper mileage";
            SLang_All_00231021_03 = "Clear print mileage";
            SLang_All_00231021_04 = "Clear printer runtime";
            SLang_All_00231021_05 = "Bluetooth name modification";
            SLang_All_00231021_06 = "Maintain Statistics";

            SLang_All_00231026_01 = "Shutdown waiting time";
            SLang_All_00231026_02 = "light";
            SLang_All_00231026_03 = "middle";
            SLang_All_00231026_04 = "dark";

            SLang_All_002311273_11 = "Branch testing tools";

            SLang_All_00231212_01 = "Beginning of bill";
            SLang_All_00231212_02 = "End of bill";
            SLang_All_00231212_03 = "Position";
            SLang_All_00231212_04 = "Image number";
            SLang_All_00231212_05 = "Left";
            SLang_All_00231212_06 = "Right";
            SLang_All_00231212_07 = "Center";
            SLang_All_00231212_08 = "LOGO Setting";
            SLang_All_00231212_09 = "none";

            SLang_All_00231220_01 = "Study";
            SLang_All_00231220_02 = "High speed printing mode";
            SLang_All_00231220_03 = "High quality printing mode";

            SLang_All_00240102_01 = "Print Width";
            SLang_All_00240102_02 = "Standby Time";

            SLang_All_00240123_01 = "Invalid DNS";

            SLang_All_00240219_01 = "Horn switch";
            SLang_All_00240219_02 = "volume";
            SLang_All_00240219_03 = "Horn Setting";
            SLang_All_00240229_01 = "Barcode settings";
            SLang_All_00240229_02 = "Width setting";
            SLang_All_00240229_03 = "Width to Narrow Ratio";
            SLang_All_00240229_04 = "Wide";
            SLang_All_00240229_05 = "Narrow";

            // {0} receives the required leading text of a firmware file name. Formatting with
            // "ABC" ends the message with "should start with ABC".
            SLang_All_00240305_05 = "The firmware file of this printer is incorrect, the firmware should start with {0}";

            SLang_All_00240321_01 = "Black Label Detection Location";
            SLang_All_00240321_02 = "Bottom Left";
            SLang_All_00240321_03 = "Center";
            SLang_All_00240321_04 = "Broadcasting method";

            SLang_All_00240412_01 = "Paper Near End sensor";
            SLang_All_00240412_02 = "Photoelectric pair";
            SLang_All_00240412_03 = "Paper Near End";
            // Same as SLang_All_00250219_02 to _06 in naming a 3-inch black label, but kept in its
            // own member for the near-end settings group.
            SLang_All_00240412_04 = "3-inch edge black label";
            SLang_All_00240412_05 = "Set";
            SLang_All_00240412_06 = "Cancel";

            SLang_All_00240508_01 = "Missing paper and reprinting";
            SLang_All_00240508_02 = "Please select UTF-8 mode";

            SLang_All_00240513_01 = "Ethernet Mode";
            SLang_All_00240513_02 = "Printer Networking";
            SLang_All_00240513_03 = "External Device Networking";
            SLang_All_00240513_04 = "Parameter Restoration";
            SLang_All_00240513_05 = "Single USB";
            SLang_All_00240513_06 = "Non single USB";
            SLang_All_00240513_07 = "Half Cutting Blade Steps";

            SLang_All_00240701_01 = "WiFi Flashing Light";
            SLang_All_00240701_02 = "Print 180 ° rotation setting";
            SLang_All_00240701_03 = "Normal";
            SLang_All_00240701_04 = "180°Rotation";

            SLang_All_00240830_01 = "German";
            SLang_All_00240830_02 = "French";
            SLang_All_00240830_03 = "Spanish";

            SLang_All_00240900_01 = "Web Files";
            SLang_All_00240900_02 = "Fonts Files";
            SLang_All_00240900_03 = "Firmware";
            SLang_All_00240900_04 = "Speed of progress";
            SLang_All_00240900_05 = "Download";
            // Names the three download kinds of _01 to _03 in one comma-separated title.
            SLang_All_00240900_06 = "Firmware,Fonts,Web files download";
            SLang_All_00240900_07 = "Download successful";
            SLang_All_00240900_08 = "Download failed";

            SLang_All_00240900_10 = "Startup Mode Setting";
            SLang_All_00240900_11 = "Normal";
            SLang_All_00240900_12 = "Power on and start up";
            SLang_All_00240900_13 = "Post cutting action";
            SLang_All_00240900_14 = "No action";
            SLang_All_00240900_15 = "Open cash boxes 1 and 2";
            SLang_All_00240900_16 = "Open cash boxes 1";
            SLang_All_00240900_17 = "Open cash boxes 2";

            SLang_All_00240922_22 = "Box cover power on action setting";
            SLang_All_00240922_23 = "IP Setting";
            // The _00 member comes before _05 and _01 in number but not in assignment order. Only
            // the member name matters to readers of the value.
            SLang_All_00241109_00 = "IP Address";
            SLang_All_00241109_05 = "port number";
            SLang_All_00241109_01 = "Search";
            SLang_All_00241109_02 = "Set";

            // Ends with a space, so a field name appended after it reads "Enter the correct "
            // followed by that name.
            SLang_All_00241109_03 = "Enter the correct ";
            SLang_All_00241109_04 = "Select the printer whose IP you want to modify";

            // These are connection, cash-box and live status texts. Each is its own field,
            // so one status can be reworded without affecting the others.
            SLang_All_00241209_00 = "The printer is not connected or the tool does not support this model";
            SLang_All_00241209_01 = "Please connect the printer via USB";
            SLang_All_00241209_02 = "The cash box has been successfully opened！";
            SLang_All_00241209_03 = "Error: Opening the cash box failed";
            SLang_All_00241209_04 = "MAC used up";
            SLang_All_00241209_05 = "Firmware version";
            SLang_All_00241209_06 = "Head temperature";
            SLang_All_00241209_07 = "ADThreshold value";
            SLang_All_00241209_08 = "Paper near end";
            SLang_All_00241209_09 = "have paper";
            SLang_All_00241209_11 = "no paper";
            SLang_All_00241209_12 = "printing";
            SLang_All_00241209_13 = "ready";
            SLang_All_00241209_14 = "Open the lid";
            SLang_All_00241209_15 = "The feed button is pressed";
            SLang_All_00241209_16 = "Cutting blade error！";
            SLang_All_00241209_17 = "There are unrecoverable errors";
            SLang_All_00241209_18 = "Print head overheating";
            SLang_All_00241209_19 = "Factory Test";

            // Same wording as SLang_Pos_00010070_11 and SLang_Pos_00010072_11's English form, kept
            // as separate members for the newer paper screen.
            SLang_All_00250219_00 = "Continuous paper";
            SLang_All_00250219_01 = "Label paper";
            // _02 to _06 name black-label positions. Keep the wording distinct so the choices
            // can still be told apart in a list.
            SLang_All_00250219_02 = "3-inch black label on the right rear";
            SLang_All_00250219_03 = "3-inch black label on the left rear";
            SLang_All_00250219_04 = "After the black label, the middle";
            SLang_All_00250219_05 = "3-inch black label front left";
            SLang_All_00250219_06 = "3-inch black label on the front right";

            SLang_All_00250219_07 = "Switch";
            SLang_All_00250219_08 = "Port";

            SLang_All_00250219_09 = "Print data forwarding function";

            SLang_All_00250219_11 = "Press feed button action";

            SLang_All_00250219_12 = "Print Template";
            SLang_All_00250219_13 = "Cut paper";
            SLang_All_00250219_14 = "Feed line";

            SLang_All_00250219_15 = "QRCode Size";

            SLang_All_00250219_16 = "Paper retrieval detection";
            SLang_All_00250219_17 = "Paper jam detection";

            // Four character-library labels. The last is the generic form for cases not covered by
            // the three language-specific ones.
            SLang_All_00250219_18 = "Chinese character library";
            SLang_All_00250219_19 = "Korean Character Library";
            SLang_All_00250219_20 = "Japanese Character Library";
            SLang_All_00250219_21 = "Character Library";

        }
        #endregion

        #region 西班牙语
        /// <summary>
        /// Assigns Spanish texts, plus some English and Chinese ones, to the SLang_Pos members from
        /// SLang_Pos_00020001_11 through SLang_Pos_00010083_11. It assigns none of the SLang_All
        /// members and none of SLang_Pos_00010001_11, _00010001_12, _00010002_11, _00010002_12, the
        /// UTF-8, compression, Wifi-Ethernet and SN labels, SLang_Pos_00010085_11 to _00010088_11,
        /// or the two IP messages. All of those keep their earlier values, which is English only if
        /// InitLanguage_en_US ran first.
        /// </summary>
        public static void InitLanguage_es_VE()
        {
            // The first seven texts stay in English, identical to the English routine. Switching
            // languages does not change these headings.
            SLang_Pos_00020001_11 = "Printer Utility -- Version ";
            SLang_Pos_00020002_11 = "Printer Utility";
            SLang_Pos_00020003_11 = "Version";
            SLang_Pos_00020004_11 = "Number of cut";
            SLang_Pos_00020005_11 = "Maintenance Counter";
            SLang_Pos_00020006_11 = "Length Of Print";
            SLang_Pos_00020007_11 = "Length Of Print:";
            SLang_Pos_00020008_11 = "Muy bajo";
            SLang_Pos_00020009_11 = "Bajo";
            // Keeps the English "Standard" while the lower-case member two lines down gets
            // "Estándar". Screens using the capitalised member still show English here.
            SLang_Pos_00020010_11 = "Standard";
            SLang_Pos_00020011_11 = "Grande";
            SLang_Pos_00020012_11 = "Estándar";
            SLang_Pos_00020013_11 = "SF Express";
            SLang_Pos_00020014_11 = "Zhongtong";
            SLang_Pos_00020015_11 = "Yuantong";
            // Differs from the English routine, which uses "STO" for the same member. Each routine
            // owns its own wording.
            SLang_Pos_00020016_11 = "Shentong";
            SLang_Pos_00020017_11 = "Huitong";
            SLang_Pos_00020018_11 = "Yunda";
            SLang_Pos_00020019_11 = "Todos los dias";
            SLang_Pos_00020020_11 = "Applet";
            SLang_Pos_00020021_11 = "Courier 100";
            SLang_Pos_00020022_11 = "Paquete postal";
            SLang_Pos_00020023_11 = "Kilo";
            SLang_Pos_00020024_11 = "Abrigo novato";
            SLang_Pos_00020025_11 = "Puerto de comunicación：";
            SLang_Pos_00030001_11 = "m";
            SLang_Pos_00030002_11 = "Leer";
            // The two signal-light texts and the external-buzzer pair that precede this member in
            // the English routine are not assigned here. They keep the earlier language after this
            // routine runs.
            SLang_Pos_00010007_11 = "Se puede configurar";
            // Keeps the same two level scales as the English texts: 0 to 3 on this line and 1 to 4
            // on the next.
            SLang_Pos_00010008_11 = "0: muy bajo, 1: bajo, 2: estándar, 3: alto";
            SLang_Pos_00010009_11 = "1: muy bajo, 2: bajo, 3: estándar, 4: alto";
            SLang_Pos_00010010_11 = "Tipo de timbre";
            SLang_Pos_00010011_11 = "Zumbador incorporado";
            SLang_Pos_00010012_11 = "Puerto de caja 1 zumbador externo";
            SLang_Pos_00010013_11 = "Puerto de caja 2 zumbador externo";
            // Same placeholder as the English text. Formatting 200 gives "200Milisegundos", with no space.
            SLang_Pos_00010014_11 = "{0}Milisegundos";
            SLang_Pos_00010016_11 = "Número de puntos impresos";
            SLang_Pos_00010017_11 = "Tiempo de calentamiento del cabezal";
            SLang_Pos_00010018_11 = "Tiempos de operación del cortador";
            SLang_Pos_00010018_12 = "Tiempos de operación del cortador:";
            SLang_Pos_00010019_11 = "Tiempo de ejecución de la impresora (minutos)";
            // The Clear button member gets this word here. The English routine's "Clear" is
            // replaced whenever this routine runs after it.
            SLang_Pos_00010020_11 = "Claro";
            SLang_Pos_00010021_11 = "Cerrar";
            SLang_Pos_00010022_11 = "La instrucción se emitió con éxito.";
            SLang_Pos_00010023_11 = "Imprimir kilometraje";
            SLang_Pos_00010024_11 = "Configurar";
            SLang_Pos_00010025_11 = "Ajustes de configuración";
            SLang_Pos_00010026_11 = "Compruebe si el modelo es consistente";
            SLang_Pos_00010027_11 = "Función de applet";
            SLang_Pos_00010028_11 = "Adquisición de parámetros fallida !";
            SLang_Pos_00010029_11 = "Ingrese al modo OTA";
            SLang_Pos_00010030_11 = "Los modelos que admiten esta operación son {0}.";
            SLang_Pos_00010031_11 = "Nombre de Bluetooth：";
            SLang_Pos_00010031_12 = "Nombre de Bluetooth";
            SLang_Pos_00010032_11 = "Código de acceso Bluetooth：";
            SLang_Pos_00010032_12 = "Código de acceso Bluetooth";
            // The placeholder takes the digit count as in English, so 4 gives "(4 Dígitos)".
            SLang_Pos_00010033_11 = "({0} Dígitos)";
            SLang_Pos_00010034_11 = "Emparejamiento simple";
            SLang_Pos_00010035_11 = "Ver información de la nota";
            // The Chinese texts from here to SLang_Pos_00010040_11 match the English routine
            // exactly, except SLang_Pos_00010037_12. Switching between the routines changes only
            // that one in this group.
            SLang_Pos_00010036_11 = "WIFI设置";
            SLang_Pos_00010037_11 = "Wifi模式：";
            SLang_Pos_00010037_12 = "Wifi模式";
            SLang_Pos_00010038_11 = "Wifi开关：";
            SLang_Pos_00010038_12 = "Wifi开关";
            SLang_Pos_00010039_11 = "开";
            SLang_Pos_00010040_11 = "关";
            // Here the open and close labels use the same wording as the Wifi switch messages below,
            // not the English "Open" and "Close".
            SLang_Pos_00010041_11 = "开启";
            SLang_Pos_00010042_11 = "关闭";
            SLang_Pos_00010043_11 = "[Wifi开关]开启时，Wifi模式等参数可以设置";
            SLang_Pos_00010044_11 = "[Wifi开关]关闭时，Wifi模式等参数无法设置";
            SLang_Pos_00010045_11 = "AP";
            SLang_Pos_00010046_11 = "STA";
            SLang_Pos_00010047_11 = "Wifi名称：";
            SLang_Pos_00010047_12 = "Wifi名称";
            // The read and set button texts differ from the English routine's "Read" and "Set".
            // Whichever routine ran last decides what the buttons show.
            SLang_Pos_00010048_11 = "读取";
            SLang_Pos_00010049_11 = "设置";
            SLang_Pos_00010050_11 = "打印机ID";
            SLang_Pos_00010051_11 = "打印机SN";
            SLang_Pos_00010052_11 = "厂家信息";
            SLang_Pos_00010053_11 = "打印机名称";
            SLang_Pos_00010054_11 = "机型";
            SLang_Pos_00010055_11 = "MAC地址";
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
            // The paper-type label and the three paper names that follow are Chinese here but
            // English in InitLanguage_en_US. These four change language when the routine changes,
            // while SLang_Pos_00010073_11 to _76 stay the same in both.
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
            SLang_Pos_00010082_11 = "MAC地址：";
            SLang_Pos_00010082_12 = "MAC地址";
            // The last member this routine sets. Everything the English routine assigns after
            // SLang_Pos_00010083_11 keeps its earlier value when this routine runs.
            SLang_Pos_00010083_11 = "多链接功能";
        }
            #endregion
    }
}
