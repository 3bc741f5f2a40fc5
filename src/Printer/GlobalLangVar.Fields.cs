/*
 * Holds the program's shared text values as public static string fields on GlobalLangVar, along
 * with a private culture field and two fields named for a language DLL. There are no methods here,
 * so reading a field gives its current value and writing it replaces that value for every caller
 * in the process. Seven handshaking fields start with fixed text, LangDllHLoadIs starts false, and
 * every other field starts as an empty string rather than null. Each initializer is a literal, so
 * the runtime sets all of them before the first read of any static field of the class, and they
 * need no call order.
 */
using System;
using System.Windows.Forms;
using System.Management;

namespace BRITETO.Printer
{
    public partial class GlobalLangVar
    {
        //初始化语言变量
        public static string SLang_Handshaking_CTS = "RTS_CTS";//RTS_CTS
        /// <summary>
        /// The value uses an underscore, "XON_XOFF", while SLang_Handshaking_XON_XOFF holds
        /// "XON/XOFF" with a slash. The default string == compares character by character, so a
        /// comparison between these two fields is false.
        /// </summary>
        public static string SLang_Handshaking_XOFF = "XON_XOFF";//XON_XOFF
        /// <summary>
        /// The field named RTS holds "MODE_RTS". SLang_Handshaking_CTS, declared just above, holds
        /// "RTS_CTS" with no prefix, so go by the stored values, not the field names, when matching
        /// text against these fields.
        /// </summary>
        public static string SLang_Handshaking_RTS="MODE_RTS";
        /// <summary>
        /// The suffix _2 keeps this name distinct from SLang_Handshaking_CTS. The two values differ
        /// too: this one is "MODE_CTS" and the other is "RTS_CTS", so text equal to one never
        /// equals the other.
        /// </summary>
        public static string SLang_Handshaking_CTS_2 = "MODE_CTS";
        /// <summary>
        /// "MODE_RTS_CTS" contains "RTS_CTS" but is longer by the "MODE_" prefix. An exact
        /// comparison with SLang_Handshaking_CTS is therefore false, while a substring test such as
        /// "MODE_RTS_CTS".Contains("RTS_CTS") returns true. Which test callers use decides whether
        /// these two values can be told apart.
        /// </summary>
        public static string SLang_Handshaking_RTS_CTS = "MODE_RTS_CTS";
        /// <summary>
        /// This value and SLang_Handshaking_XON_XOFF are the only handshaking values that use a
        /// slash instead of an underscore. Code that splits or matches on "_" handles these two
        /// differently from the other five.
        /// </summary>
        public static string SLang_Handshaking_DTR_DSR = "DTR/DSR";
        /// <summary>
        /// This is a different field from SLang_Handshaking_XOFF, and the values differ by one
        /// character, '/' against '_'. Changing either value does not affect the other.
        /// </summary>
        public static string SLang_Handshaking_XON_XOFF = "XON/XOFF";
        /// <summary>
        /// Only code inside the GlobalLangVar class can read or write this private field, so it is
        /// the one field here that other classes cannot reach directly. Its starting value is "",
        /// not null, so calling string members on it before any assignment does not throw a
        /// NullReferenceException.
        /// </summary>
        private static string _MY_CurCulture = "";
        #region YLCommon_ResourceMine
        /// <summary>
        /// These use the prefix SCmn_ResourceMine_ instead of SLang_, so a search for the SLang_
        /// prefix misses all of them. Like the rest of the text fields, each starts as "" and keeps
        /// the last value written to it.
        /// </summary>
        public static string SCmn_ResourceMine_SettingsSuccess = "";
        public static string SCmn_ResourceMine_SavingSettingOK = "";
        /// <summary>
        /// The identifier must be written exactly as declared, including its spelling and letter
        /// case. C# identifiers are case-sensitive, so any other spelling is a compile error, not a
        /// second field.
        /// </summary>
        public static string SCmn_ResourceMine_SetOKRestaring= "";
        public static string SCmn_ResourceMine_SettingsFailure = "";
        /// <summary>
        /// This field is separate from SCmn_ResourceMine_SetOKRestaring and
        /// SCmn_ResourceMine_RestoreOKRestaring. Although the names share a suffix, a write to one
        /// leaves the others unchanged.
        /// </summary>
        public static string SCmn_ResourceMine_WaitForRestaring = "";
        /// <summary>
        /// The three Invalid fields here (IP, Subnet, Gateway) are independent statics that each
        /// start as "". None of them is derived from another.
        /// </summary>
        public static string SCmn_ResourceMine_InvalidIP = "";
        public static string SCmn_ResourceMine_InvalidSubnet = "";
        public static string SCmn_ResourceMine_InvalidGateway = "";
        /// <summary>
        /// Nothing in this class checks, trims or changes a value when it is stored. A field
        /// returns exactly the last string written to it.
        /// </summary>
        public static string SCmn_ResourceMine_PWDLenErr = "";
        public static string SCmn_ResourceMine_RestoreFactorySetting = "";
        /// <summary>
        /// This is the last field whose name begins SCmn_ResourceMine_. The region directives
        /// around this group affect only how editors fold the source, not what is compiled.
        /// </summary>
        public static string SCmn_ResourceMine_RestoreOKRestaring = "";
        #endregion

        #region YLCommon_ResourcePrinter
        /// <summary>
        /// Fields in this region are declared as String, not string. These are the same type,
        /// System.String, and the capitalised form resolves here through the using System directive
        /// at the top of the file. Removing that directive would make these declarations fail to
        /// compile, while the string-keyword fields elsewhere would still build.
        /// </summary>
        public static String SLang_Pos_00020001_11 = "";
        public static String SLang_Pos_00020002_11 = "";
        public static String SLang_Pos_00020003_11 = "";
        public static String SLang_Pos_00020004_11 = "";
        public static String SLang_Pos_00020005_11 = "";
        public static String SLang_Pos_00020006_11 = "";
        public static String SLang_Pos_00020007_11 = "";
        public static String SLang_Pos_00020008_11 = "";
        public static String SLang_Pos_00020009_11 = "";
        public static String SLang_Pos_00020010_11 = "";
        public static String SLang_Pos_00020011_11 = "";
        public static String SLang_Pos_00020012_11 = "";
        public static String SLang_Pos_00020013_11 = "";
        public static String SLang_Pos_00020014_11 = "";
        /// <summary>
        /// The 00020 group uses the middle numbers 0001 through 0025 in order, each with only the
        /// _11 suffix. There is no _12 form for any of them.
        /// </summary>
        public static String SLang_Pos_00020015_11 = "";
        public static String SLang_Pos_00020016_11 = "";
        public static String SLang_Pos_00020017_11 = "";
        public static String SLang_Pos_00020018_11 = "";
        public static String SLang_Pos_00020019_11 = "";
        public static String SLang_Pos_00020020_11 = "";
        public static String SLang_Pos_00020021_11 = "";
        public static String SLang_Pos_00020022_11 = "";
        public static String SLang_Pos_00020023_11 = "";
        public static String SLang_Pos_00020024_11 = "";
        public static String SLang_Pos_00020025_11 = "";
        /// <summary>
        /// The 00030 group has two fields, 0001 and 0002, and both use only _11.
        /// </summary>
        public static String SLang_Pos_00030001_11 = "";
        public static String SLang_Pos_00030002_11 = "";
        /// <summary>
        /// In the 00010 group, the number 0001 has both an _11 and an _12 field. The two are
        /// separate fields with independent values, and assigning one does not fill the other.
        /// </summary>
        public static String SLang_Pos_00010001_11 = "";
        public static String SLang_Pos_00010001_12 = "";
        /// <summary>
        /// These seven fields (UTF8_Pos, CharacterCompression, WifiEthernet_Pos, Sn_Pos twice,
        /// WifiEthernetModel_Pos and WifiEthernetModelSet_Pos) sit inside the 00010 run but do not
        /// use the SLang_Pos_ prefix. A search by that prefix skips them.
        /// </summary>
        public static String UTF8_Pos_00010001_11 = "";
        public static String CharacterCompression_00010001_11 = "";
        /// <summary>
        /// WifiEthernet_Pos_00010001_11, WifiEthernetModel_Pos_00010001_11 and
        /// WifiEthernetModelSet_Pos_00010001_11 all end in the same number. They are still three
        /// unrelated fields.
        /// </summary>
        public static String WifiEthernet_Pos_00010001_11 = "";
        /// <summary>
        /// Sn_Pos follows the SLang_Pos 0001 pattern and has both _11 and _12, each starting as "".
        /// </summary>
        public static String Sn_Pos_00010001_11 = "";
        public static String Sn_Pos_00010001_12 = "";
        public static String WifiEthernetModel_Pos_00010001_11 = "";
        public static String WifiEthernetModelSet_Pos_00010001_11 = "";
        /// <summary>
        /// The SLang_Pos_00010 numbering picks up again at 0002 after the differently named fields,
        /// and 0002 has both _11 and _12.
        /// </summary>
        public static String SLang_Pos_00010002_11 = "";
        public static String SLang_Pos_00010002_12 = "";
        public static String SLang_Pos_00010003_11 = "";
        public static String SLang_Pos_00010004_11 = "";
        /// <summary>
        /// The number 0004 has both suffixes, while 0003 before it has only _11. Whether a _12
        /// field exists depends on the number, so check the declarations before referring to one.
        /// </summary>
        public static String SLang_Pos_00010004_12 = "";
        public static String SLang_Pos_00010005_11 = "";
        public static String SLang_Pos_00010006_11 = "";
        public static String SLang_Pos_00010007_11 = "";
        public static String SLang_Pos_00010008_11 = "";
        public static String SLang_Pos_00010009_11 = "";
        public static String SLang_Pos_00010010_11 = "";
        public static String SLang_Pos_00010011_11 = "";
        public static String SLang_Pos_00010012_11 = "";
        public static String SLang_Pos_00010013_11 = "";
        public static String SLang_Pos_00010014_11 = "";
        public static String SLang_Pos_00010015_11 = "";
        public static String SLang_Pos_00010016_11 = "";
        public static String SLang_Pos_00010017_11 = "";
        public static String SLang_Pos_00010018_11 = "";
        /// <summary>
        /// The number 0018 has an _12 companion. So do 0031, 0032, 0037 and 0038 below.
        /// </summary>
        public static String SLang_Pos_00010018_12 = "";
        public static String SLang_Pos_00010019_11 = "";
        public static String SLang_Pos_00010020_11 = "";
        public static String SLang_Pos_00010021_11 = "";
        public static String SLang_Pos_00010022_11 = "";
        public static String SLang_Pos_00010023_11 = "";
        public static String SLang_Pos_00010024_11 = "";
        public static String SLang_Pos_00010025_11 = "";
        public static String SLang_Pos_00010026_11 = "";
        public static String SLang_Pos_00010027_11 = "";
        public static String SLang_Pos_00010028_11 = "";
        public static String SLang_Pos_00010029_11 = "";
        public static String SLang_Pos_00010030_11 = "";
        public static String SLang_Pos_00010031_11 = "";
        /// <summary>
        /// The number 0031 has _11 and _12, and 0032 after it also has both.
        /// </summary>
        public static String SLang_Pos_00010031_12 = "";
        public static String SLang_Pos_00010032_11 = "";
        public static String SLang_Pos_00010032_12 = "";
        public static String SLang_Pos_00010033_11 = "";
        public static String SLang_Pos_00010034_11 = "";
        public static String SLang_Pos_00010035_11 = "";
        public static String SLang_Pos_00010036_11 = "";
        public static String SLang_Pos_00010037_11 = "";
        /// <summary>
        /// The numbers 0037 and 0038 each have both suffixes.
        /// </summary>
        public static String SLang_Pos_00010037_12 = "";
        public static String SLang_Pos_00010038_11 = "";
        public static String SLang_Pos_00010038_12 = "";
        public static String SLang_Pos_00010039_11 = "";
        public static String SLang_Pos_00010040_11 = "";
        public static String SLang_Pos_00010041_11 = "";
        public static String SLang_Pos_00010042_11 = "";
        public static String SLang_Pos_00010043_11 = "";
        public static String SLang_Pos_00010044_11 = "";
        public static String SLang_Pos_00010045_11 = "";
        public static String SLang_Pos_00010046_11 = "";
        public static String SLang_Pos_00010047_11 = "";
        /// <summary>
        /// The number 0047 adds an _12 field, while the numbers on either side have only _11.
        /// </summary>
        public static String SLang_Pos_00010047_12 = "";
        public static String SLang_Pos_00010048_11 = "";
        public static String SLang_Pos_00010049_11 = "";
        public static String SLang_Pos_00010050_11 = "";
        public static String SLang_Pos_00010051_11 = "";
        public static String SLang_Pos_00010052_11 = "";
        public static String SLang_Pos_00010053_11 = "";
        public static String SLang_Pos_00010054_11 = "";
        public static String SLang_Pos_00010055_11 = "";
        public static String SLang_Pos_00010056_11 = "";
        public static String SLang_Pos_00010057_11 = "";
        public static String SLang_Pos_00010058_11 = "";
        public static String SLang_Pos_00010059_11 = "";
        public static String SLang_Pos_00010060_11 = "";
        public static String SLang_Pos_00010061_11 = "";
        public static String SLang_Pos_00010062_11 = "";
        public static String SLang_Pos_00010063_11 = "";
        public static String SLang_Pos_00010064_11 = "";
        /// <summary>
        /// The numbers 0064 and 0065 each come with _11 and _12 pairs.
        /// </summary>
        public static String SLang_Pos_00010064_12 = "";
        public static String SLang_Pos_00010065_11 = "";
        public static String SLang_Pos_00010065_12 = "";
        public static String SLang_Pos_00010066_11 = "";
        public static String SLang_Pos_00010067_11 = "";
        public static String SLang_Pos_00010068_11 = "";
        public static String SLang_Pos_00010069_11 = "";
        /// <summary>
        /// The number 0069 has both suffixes.
        /// </summary>
        public static String SLang_Pos_00010069_12 = "";
        public static String SLang_Pos_00010070_11 = "";
        public static String SLang_Pos_00010071_11 = "";
        public static String SLang_Pos_00010072_11 = "";
        public static String SLang_Pos_00010073_11 = "";
        public static String SLang_Pos_00010074_11 = "";
        public static String SLang_Pos_00010075_11 = "";
        public static String SLang_Pos_00010076_11 = "";
        public static String SLang_Pos_00010077_11 = "";
        public static String SLang_Pos_00010078_11 = "";
        public static String SLang_Pos_00010079_11 = "";
        /// <summary>
        /// Each number from 0079 through 0082 has both _11 and _12, which makes eight fields in a
        /// row.
        /// </summary>
        public static String SLang_Pos_00010079_12 = "";
        public static String SLang_Pos_00010080_11 = "";
        public static String SLang_Pos_00010080_12 = "";
        public static String SLang_Pos_00010081_11 = "";
        public static String SLang_Pos_00010081_12 = "";
        public static String SLang_Pos_00010082_11 = "";
        public static String SLang_Pos_00010082_12 = "";
        public static String SLang_Pos_00010083_11 = "";
        public static String SLang_Pos_00010084_11 = "";
        public static String SLang_Pos_00010085_11 = "";
        public static String SLang_Pos_00010086_11 = "";
        public static String SLang_Pos_00010087_11 = "";
        /// <summary>
        /// The 00010 run ends at 0088_11. There is no 0089 field in this region.
        /// </summary>
        public static String SLang_Pos_00010088_11 = "";
        /// <summary>
        /// These two names have no numeric part, only the suffixes Ip and Ip2. They are independent
        /// statics starting at "", and the trailing 2 is only part of the identifier.
        /// </summary>
        public static String SLang_Pos_Ip = "";
        public static String SLang_Pos_Ip2 = "";
        #endregion
        #region YLCommon_ResourceLang
        /// <summary>
        /// This region goes back to the string keyword, which is the same type as String above.
        /// Every field here is a writable public static and starts as "".
        /// </summary>
        public static string SLang_All_00010001_11 = "";
        public static string SLang_All_00010002_11 = "";
        public static string SLang_All_00010003_11 = "";
        public static string SLang_All_00010004_11 = "";
        public static string SLang_All_00010005_11 = "";
        public static string SLang_All_00010006_11 = "";
        /// <summary>
        /// The number 00010006 covers six fields, _11 through _16, with no gaps. The _11 field is
        /// separate from the other five.
        /// </summary>
        public static string SLang_All_00010006_12 = "";
        public static string SLang_All_00010006_13 = "";
        public static string SLang_All_00010006_14 = "";
        public static string SLang_All_00010006_15 = "";
        public static string SLang_All_00010006_16 = "";
        public static string SLang_All_00010007_11 = "";
        public static string SLang_All_00010008_11 = "";
        public static string SLang_All_00010009_11 = "";
        /// <summary>
        /// The number 00010009 has _11 and _12.
        /// </summary>
        public static string SLang_All_00010009_12 = "";
        public static string SLang_All_00010010_11 = "";
        public static string SLang_All_00010011_11 = "";
        public static string SLang_All_00010012_11 = "";
        public static string SLang_All_00010013_11 = "";
        public static string SLang_All_00010014_11 = "";
        public static string SLang_All_00010015_11 = "";
        /// <summary>
        /// No field uses 00010016 or 00010017. After 00010015_11 the next name is 00010018_11, so a
        /// reference to either missing number does not compile.
        /// </summary>
        public static string SLang_All_00010018_11 = "";
        public static string SLang_All_00010019_11 = "";
        public static string SLang_All_00010020_11 = "";
        public static string SLang_All_00010021_11 = "";
        public static string SLang_All_00010022_11 = "";
        /// <summary>
        /// The number 00010022 has _11 through _13.
        /// </summary>
        public static string SLang_All_00010022_12 = "";
        public static string SLang_All_00010022_13 = "";
        public static string SLang_All_00010023_11 = "";
        public static string SLang_All_00010024_11 = "";
        public static string SLang_All_00010025_11 = "";
        public static string SLang_All_00010026_11 = "";
        /// <summary>
        /// The number 00010026 has three suffix bands: _11 to _16, _21 to _24 and _31 to _33. For
        /// example, _17 and _25 are not declared, so only the listed combinations exist.
        /// </summary>
        public static string SLang_All_00010026_12 = "";
        public static string SLang_All_00010026_13 = "";
        public static string SLang_All_00010026_14 = "";
        public static string SLang_All_00010026_15 = "";
        public static string SLang_All_00010026_16 = "";
        /// <summary>
        /// This starts the _21 to _24 band of 00010026. Its fields are distinct from the _11 band
        /// above.
        /// </summary>
        public static string SLang_All_00010026_21 = "";
        public static string SLang_All_00010026_22 = "";
        public static string SLang_All_00010026_23 = "";
        public static string SLang_All_00010026_24 = "";
        /// <summary>
        /// This is the third band of 00010026, which runs from _31 to _33.
        /// </summary>
        public static string SLang_All_00010026_31 = "";
        public static string SLang_All_00010026_32 = "";
        public static string SLang_All_00010026_33 = "";
        public static string SLang_All_00010027_11 = "";
        /// <summary>
        /// The number 00010027 has _11 and _12, and 00010029 below has _11 to _13.
        /// </summary>
        public static string SLang_All_00010027_12 = "";
        public static string SLang_All_00010028_11 = "";
        public static string SLang_All_00010029_11 = "";
        public static string SLang_All_00010029_12 = "";
        public static string SLang_All_00010029_13 = "";
        /// <summary>
        /// No field uses 00010030. After 00010029_13 the next is 00010031_11.
        /// </summary>
        public static string SLang_All_00010031_11 = "";
        /// <summary>
        /// The numbering jumps from the 00010 series to 00210 and starts at 0004. No field uses
        /// 00210001, 00210002 or 00210003.
        /// </summary>
        public static string SLang_All_00210004_11 = "";
        public static string SLang_All_00210004_12 = "";
        public static string SLang_All_00210005_11 = "";
        public static string SLang_All_00210006_11 = "";
        /// <summary>
        /// The number 00210006 has _11 to _13. No field uses 00210007, so the next one is
        /// 00210008_11.
        /// </summary>
        public static string SLang_All_00210006_12 = "";
        public static string SLang_All_00210006_13 = "";
        public static string SLang_All_00210008_11 = "";
        public static string SLang_All_00210009_11 = "";
        public static string SLang_All_00210010_11 = "";
        public static string SLang_All_00210011_11 = "";
        public static string SLang_All_00210012_11 = "";
        public static string SLang_All_00210013_11 = "";
        public static string SLang_All_00210014_11 = "";
        public static string SLang_All_00210015_11 = "";
        public static string SLang_All_00210016_11 = "";
        public static string SLang_All_00210017_11 = "";
        public static string SLang_All_00210018_11 = "";
        public static string SLang_All_00210019_11 = "";
        public static string SLang_All_00210020_11 = "";
        public static string SLang_All_00210021_11 = "";
        public static string SLang_All_00210022_11 = "";
        public static string SLang_All_00210023_11 = "";
        public static string SLang_All_00210024_11 = "";
        public static string SLang_All_00210025_11 = "";
        public static string SLang_All_00210026_11 = "";
        public static string SLang_All_00210027_11 = "";
        public static string SLang_All_00210028_11 = "";
        public static string SLang_All_00210029_11 = "";
        public static string SLang_All_00210030_11 = "";
        /// <summary>
        /// The number 00210030 has _11 and _12.
        /// </summary>
        public static string SLang_All_00210030_12 = "";
        public static string SLang_All_00210031_11 = "";
        public static string SLang_All_00210032_11 = "";
        public static string SLang_All_00210033_11 = "";
        public static string SLang_All_00210034_11 = "";
        public static string SLang_All_00210035_11 = "";
        public static string SLang_All_00210036_11 = "";
        public static string SLang_All_00210037_11 = "";
        public static string SLang_All_00210038_11 = "";
        public static string SLang_All_00210039_11 = "";
        public static string SLang_All_00210040_11 = "";
        public static string SLang_All_00210041_11 = "";
        public static string SLang_All_00210042_11 = "";
        public static string SLang_All_00210043_11 = "";
        public static string SLang_All_00210044_11 = "";
        public static string SLang_All_00210045_11 = "";
        public static string SLang_All_00210046_11 = "";
        public static string SLang_All_00210047_11 = "";
        public static string SLang_All_00210048_11 = "";
        public static string SLang_All_00210049_11 = "";
        public static string SLang_All_00210050_11 = "";
        public static string SLang_All_00210051_11 = "";
        public static string SLang_All_00210052_11 = "";
        public static string SLang_All_00210053_11 = "";
        public static string SLang_All_00210054_11 = "";
        public static string SLang_All_00210055_11 = "";
        public static string SLang_All_00210056_11 = "";
        public static string SLang_All_00210057_11 = "";
        public static string SLang_All_00210058_11 = "";
        public static string SLang_All_00210059_11 = "";
        public static string SLang_All_00210060_11 = "";
        public static string SLang_All_00210061_11 = "";
        public static string SLang_All_00210062_11 = "";
        public static string SLang_All_00210063_11 = "";
        public static string SLang_All_00210064_11 = "";
        public static string SLang_All_00210065_11 = "";
        public static string SLang_All_00210066_11 = "";
        public static string SLang_All_00210067_11 = "";
        /// <summary>
        /// The number 00210067 has _11 and _12, and the next several numbers have only _11.
        /// </summary>
        public static string SLang_All_00210067_12 = "";
        public static string SLang_All_00210068_11 = "";
        public static string SLang_All_00210069_11 = "";
        public static string SLang_All_00210070_11 = "";
        public static string SLang_All_00210071_11 = "";
        public static string SLang_All_00210072_11 = "";
        public static string SLang_All_00210073_11 = "";
        public static string SLang_All_00210074_11 = "";
        public static string SLang_All_00210075_11 = "";
        public static string SLang_All_00210076_11 = "";
        public static string SLang_All_00210077_11 = "";
        public static string SLang_All_00210078_11 = "";
        public static string SLang_All_00210079_11 = "";
        public static string SLang_All_00210080_11 = "";
        /// <summary>
        /// The number 00210080 has _11 and _12 plus three six-field bands: _31 to _36, _51 to _56
        /// and _71 to _76. In total it has 20 fields, each independent.
        /// </summary>
        public static string SLang_All_00210080_12 = "";
        public static string SLang_All_00210080_31 = "";
        public static string SLang_All_00210080_32 = "";
        public static string SLang_All_00210080_33 = "";
        public static string SLang_All_00210080_34 = "";
        public static string SLang_All_00210080_35 = "";
        public static string SLang_All_00210080_36 = "";
        /// <summary>
        /// This is the _51 to _56 band of 00210080.
        /// </summary>
        public static string SLang_All_00210080_51 = "";
        public static string SLang_All_00210080_52 = "";
        public static string SLang_All_00210080_53 = "";
        public static string SLang_All_00210080_54 = "";
        public static string SLang_All_00210080_55 = "";
        public static string SLang_All_00210080_56 = "";
        /// <summary>
        /// This is the _71 to _76 band of 00210080.
        /// </summary>
        public static string SLang_All_00210080_71 = "";
        public static string SLang_All_00210080_72 = "";
        public static string SLang_All_00210080_73 = "";
        public static string SLang_All_00210080_74 = "";
        public static string SLang_All_00210080_75 = "";
        public static string SLang_All_00210080_76 = "";
        /// <summary>
        /// The number 00210081 has _11 to _13.
        /// </summary>
        public static string SLang_All_00210081_11 = "";
        public static string SLang_All_00210081_12 = "";
        public static string SLang_All_00210081_13 = "";
        /// <summary>
        /// The number 00210082 has an unbroken run from _11 to _27, then _51 and _52. The suffixes
        /// can exceed 19, so they are not limited to one digit after the leading 1.
        /// </summary>
        public static string SLang_All_00210082_11 = "";
        public static string SLang_All_00210082_12 = "";
        public static string SLang_All_00210082_13 = "";
        public static string SLang_All_00210082_14 = "";
        public static string SLang_All_00210082_15 = "";
        public static string SLang_All_00210082_16 = "";
        public static string SLang_All_00210082_17 = "";
        public static string SLang_All_00210082_18 = "";
        public static string SLang_All_00210082_19 = "";
        public static string SLang_All_00210082_20 = "";
        public static string SLang_All_00210082_21 = "";
        public static string SLang_All_00210082_22 = "";
        public static string SLang_All_00210082_23 = "";
        public static string SLang_All_00210082_24 = "";
        public static string SLang_All_00210082_25 = "";
        public static string SLang_All_00210082_26 = "";
        public static string SLang_All_00210082_27 = "";
        /// <summary>
        /// These two fields use the 50-range suffixes of 00210082.
        /// </summary>
        public static string SLang_All_00210082_51 = "";
        public static string SLang_All_00210082_52 = "";
        /// <summary>
        /// No field uses 00210083, 00210084 or 00210085. After 00210082_52 the next is 00210086_11.
        /// </summary>
        public static string SLang_All_00210086_11 = "";
        public static string SLang_All_00210087_11 = "";
        public static string SLang_All_00210088_11 = "";
        public static string SLang_All_00210088_12 = "";
        /// <summary>
        /// The number 00210089 runs from _11 to _33 without gaps, then jumps to _98 and _99.
        /// Suffixes _34 through _97 are not declared.
        /// </summary>
        public static string SLang_All_00210089_11 = "";
        public static string SLang_All_00210089_12 = "";
        public static string SLang_All_00210089_13 = "";
        public static string SLang_All_00210089_14 = "";
        public static string SLang_All_00210089_15 = "";
        public static string SLang_All_00210089_16 = "";
        public static string SLang_All_00210089_17 = "";
        public static string SLang_All_00210089_18 = "";
        public static string SLang_All_00210089_19 = "";
        public static string SLang_All_00210089_20 = "";
        public static string SLang_All_00210089_21 = "";
        public static string SLang_All_00210089_22 = "";
        public static string SLang_All_00210089_23 = "";
        public static string SLang_All_00210089_24 = "";
        public static string SLang_All_00210089_25 = "";
        public static string SLang_All_00210089_26 = "";
        public static string SLang_All_00210089_27 = "";
        public static string SLang_All_00210089_28 = "";
        public static string SLang_All_00210089_29 = "";
        public static string SLang_All_00210089_30 = "";
        public static string SLang_All_00210089_31 = "";
        public static string SLang_All_00210089_32 = "";
        public static string SLang_All_00210089_33 = "";
        /// <summary>
        /// These two fields close 00210089 with the _98 and _99 suffixes.
        /// </summary>
        public static string SLang_All_00210089_98 = "";
        public static string SLang_All_00210089_99 = "";
        public static string SLang_All_00210090_11 = "";
        /// <summary>
        /// The number 00210091 has _11 to _19, and 00210092 after it has _11 to _16.
        /// </summary>
        public static string SLang_All_00210091_11 = "";
        public static string SLang_All_00210091_12 = "";
        public static string SLang_All_00210091_13 = "";
        public static string SLang_All_00210091_14 = "";
        public static string SLang_All_00210091_15 = "";
        public static string SLang_All_00210091_16 = "";
        public static string SLang_All_00210091_17 = "";
        public static string SLang_All_00210091_18 = "";
        public static string SLang_All_00210091_19 = "";
        public static string SLang_All_00210092_11 = "";
        public static string SLang_All_00210092_12 = "";
        public static string SLang_All_00210092_13 = "";
        public static string SLang_All_00210092_14 = "";
        public static string SLang_All_00210092_15 = "";
        public static string SLang_All_00210092_16 = "";
        /// <summary>
        /// The number 00210093 has _11 to _13, then skips to _21 and _22. No field uses _14 through
        /// _20.
        /// </summary>
        public static string SLang_All_00210093_11 = "";
        public static string SLang_All_00210093_12 = "";
        public static string SLang_All_00210093_13 = "";
        public static string SLang_All_00210093_21 = "";
        public static string SLang_All_00210093_22 = "";
        /// <summary>
        /// The number 00210094 has _11 to _17.
        /// </summary>
        public static string SLang_All_00210094_11 = "";
        public static string SLang_All_00210094_12 = "";
        public static string SLang_All_00210094_13 = "";
        public static string SLang_All_00210094_14 = "";
        public static string SLang_All_00210094_15 = "";
        public static string SLang_All_00210094_16 = "";
        public static string SLang_All_00210094_17 = "";
        public static string SLang_All_00210095_11 = "";
        public static string SLang_All_00210095_12 = "";
        public static string SLang_All_00210096_11 = "";
        public static string SLang_All_00210096_12 = "";
        public static string SLang_All_00210097_11 = "";
        public static string SLang_All_00210097_12 = "";
        public static string SLang_All_00210097_13 = "";
        public static string SLang_All_00210097_14 = "";
        public static string SLang_All_00210097_15 = "";
        public static string SLang_All_00210098_11 = "";
        public static string SLang_All_00210098_12 = "";
        /// <summary>
        /// The number 00210099 has _11 to _16 and then _53 to _56. No field uses _51 or _52, so the
        /// higher band starts at _53.
        /// </summary>
        public static string SLang_All_00210099_11 = "";
        public static string SLang_All_00210099_12 = "";
        public static string SLang_All_00210099_13 = "";
        public static string SLang_All_00210099_14 = "";
        public static string SLang_All_00210099_15 = "";
        public static string SLang_All_00210099_16 = "";
        /// <summary>
        /// This is the 50-range band of 00210099, from _53 to _56.
        /// </summary>
        public static string SLang_All_00210099_53 = "";
        public static string SLang_All_00210099_54 = "";
        public static string SLang_All_00210099_55 = "";
        public static string SLang_All_00210099_56 = "";
        public static string SLang_All_00210100_11 = "";
        public static string SLang_All_00210100_12 = "";
        public static string SLang_All_00210100_13 = "";
        public static string SLang_All_00210101_11 = "";
        public static string SLang_All_00210101_12 = "";
        /// <summary>
        /// The number 00210102 has _11 to _18.
        /// </summary>
        public static string SLang_All_00210102_11 = "";
        public static string SLang_All_00210102_12 = "";
        public static string SLang_All_00210102_13 = "";
        public static string SLang_All_00210102_14 = "";
        public static string SLang_All_00210102_15 = "";
        public static string SLang_All_00210102_16 = "";
        public static string SLang_All_00210102_17 = "";
        public static string SLang_All_00210102_18 = "";
        public static string SLang_All_00210103_11 = "";
        public static string SLang_All_00210104_11 = "";
        public static string SLang_All_00210104_12 = "";
        public static string SLang_All_00210105_11 = "";
        public static string SLang_All_00210105_12 = "";
        public static string SLang_All_00210105_13 = "";
        public static string SLang_All_00210106_11 = "";
        public static string SLang_All_00210106_12 = "";
        public static string SLang_All_00210106_13 = "";
        public static string SLang_All_00210107_11 = "";
        public static string SLang_All_00210108_11 = "";
        public static string SLang_All_00210109_11 = "";
        public static string SLang_All_00210110_11 = "";
        public static string SLang_All_00210111_11 = "";
        public static string SLang_All_00210112_11 = "";
        public static string SLang_All_00210113_11 = "";
        public static string SLang_All_00210114_11 = "";
        public static string SLang_All_00210115_11 = "";
        public static string SLang_All_00210116_11 = "";
        public static string SLang_All_00210117_11 = "";
        public static string SLang_All_00210118_11 = "";
        public static string SLang_All_00210119_11 = "";
        /// <summary>
        /// The number 00210120 has _11 to _15 and an _51 field. It has no _16 to _50.
        /// </summary>
        public static string SLang_All_00210120_11 = "";
        public static string SLang_All_00210120_12 = "";
        public static string SLang_All_00210120_13 = "";
        public static string SLang_All_00210120_14 = "";
        public static string SLang_All_00210120_15 = "";
        public static string SLang_All_00210120_51 = "";
        public static string SLang_All_00210121_11 = "";
        public static string SLang_All_00210121_12 = "";
        public static string SLang_All_00210122_11 = "";
        public static string SLang_All_00210123_11 = "";
        public static string SLang_All_00210124_11 = "";
        public static string SLang_All_00210125_11 = "";
        public static string SLang_All_00210126_11 = "";
        public static string SLang_All_00210126_12 = "";
        /// <summary>
        /// The number 00210127 has _11 to _14 and _51 to _53.
        /// </summary>
        public static string SLang_All_00210127_11 = "";
        public static string SLang_All_00210127_12 = "";
        public static string SLang_All_00210127_13 = "";
        public static string SLang_All_00210127_14 = "";
        public static string SLang_All_00210127_51 = "";
        public static string SLang_All_00210127_52 = "";
        public static string SLang_All_00210127_53 = "";
        /// <summary>
        /// The number 00210128 has _11 to _16, _51, _98 and _99.
        /// </summary>
        public static string SLang_All_00210128_11 = "";
        public static string SLang_All_00210128_12 = "";
        public static string SLang_All_00210128_13 = "";
        public static string SLang_All_00210128_14 = "";
        public static string SLang_All_00210128_15 = "";
        public static string SLang_All_00210128_16 = "";
        public static string SLang_All_00210128_51 = "";
        /// <summary>
        /// These two fields give 00210128 the same _98 and _99 suffixes as 00210089. They are still
        /// separate fields, because the numbers differ.
        /// </summary>
        public static string SLang_All_00210128_98 = "";
        public static string SLang_All_00210128_99 = "";
        /// <summary>
        /// The number 00210129 has _11 to _26 and _51 to _55, which makes 21 fields.
        /// </summary>
        public static string SLang_All_00210129_11 = "";
        public static string SLang_All_00210129_12 = "";
        public static string SLang_All_00210129_13 = "";
        public static string SLang_All_00210129_14 = "";
        public static string SLang_All_00210129_15 = "";
        public static string SLang_All_00210129_16 = "";
        public static string SLang_All_00210129_17 = "";
        public static string SLang_All_00210129_18 = "";
        public static string SLang_All_00210129_19 = "";
        public static string SLang_All_00210129_20 = "";
        public static string SLang_All_00210129_21 = "";
        public static string SLang_All_00210129_22 = "";
        public static string SLang_All_00210129_23 = "";
        public static string SLang_All_00210129_24 = "";
        public static string SLang_All_00210129_25 = "";
        public static string SLang_All_00210129_26 = "";
        /// <summary>
        /// This is the 50-range band of 00210129.
        /// </summary>
        public static string SLang_All_00210129_51 = "";
        public static string SLang_All_00210129_52 = "";
        public static string SLang_All_00210129_53 = "";
        public static string SLang_All_00210129_54 = "";
        public static string SLang_All_00210129_55 = "";
        public static string SLang_All_00210130_11 = "";
        /// <summary>
        /// The number 00210131 has _11 to _15, and 00210132 has _11 to _13.
        /// </summary>
        public static string SLang_All_00210131_11 = "";
        public static string SLang_All_00210131_12 = "";
        public static string SLang_All_00210131_13 = "";
        public static string SLang_All_00210131_14 = "";
        public static string SLang_All_00210131_15 = "";
        public static string SLang_All_00210132_11 = "";
        public static string SLang_All_00210132_12 = "";
        public static string SLang_All_00210132_13 = "";
        public static string SLang_All_00210133_11 = "";
        public static string SLang_All_00210134_11 = "";
        public static string SLang_All_00210135_11 = "";
        public static string SLang_All_00210135_12 = "";
        public static string SLang_All_00210136_11 = "";
        public static string SLang_All_00210136_12 = "";
        public static string SLang_All_00210136_13 = "";
        public static string SLang_All_00210137_11 = "";
        public static string SLang_All_00210138_11 = "";
        public static string SLang_All_00210139_11 = "";
        public static string SLang_All_00210139_12 = "";
        public static string SLang_All_00210140_11 = "";
        public static string SLang_All_00210141_11 = "";
        public static string SLang_All_00210142_11 = "";
        public static string SLang_All_00210143_11 = "";
        public static string SLang_All_00210144_11 = "";
        public static string SLang_All_00210145_11 = "";
        public static string SLang_All_00210146_11 = "";
        public static string SLang_All_00210147_11 = "";
        public static string SLang_All_00210148_11 = "";
        public static string SLang_All_00210149_11 = "";
        public static string SLang_All_00210150_11 = "";
        public static string SLang_All_00210151_11 = "";
        public static string SLang_All_00210152_11 = "";
        public static string SLang_All_00210153_11 = "";
        public static string SLang_All_00210154_11 = "";
        public static string SLang_All_00210155_11 = "";
        public static string SLang_All_00210156_11 = "";
        public static string SLang_All_00210157_11 = "";
        public static string SLang_All_00210158_11 = "";
        public static string SLang_All_00210159_11 = "";
        public static string SLang_All_00210160_11 = "";
        public static string SLang_All_00210161_11 = "";
        public static string SLang_All_00210162_11 = "";
        public static string SLang_All_00210163_11 = "";
        public static string SLang_All_00210164_11 = "";

        /// <summary>
        /// The blank line above has no effect on compilation. The numbering simply continues from
        /// 00210164 to 00210165.
        /// </summary>
        public static string SLang_All_00210165_11 = "";
        public static string SLang_All_00210166_11 = "";
        /// <summary>
        /// The number 00210167 has only _14 and _71. It has no _11 field, unlike most numbers here.
        /// </summary>
        public static string SLang_All_00210167_14 = "";
        public static string SLang_All_00210167_71 = "";
        /// <summary>
        /// The number 00210168 has _11, _12 and _16. Suffixes _13 to _15 are not declared.
        /// </summary>
        public static string SLang_All_00210168_11 = "";
        public static string SLang_All_00210168_12 = "";
        public static string SLang_All_00210168_16 = "";
        /// <summary>
        /// The number 00210169 has _11 to _13, and 00210170 has only _11.
        /// </summary>
        public static string SLang_All_00210169_11 = "";
        public static string SLang_All_00210169_12 = "";
        public static string SLang_All_00210169_13 = "";
        public static string SLang_All_00210170_11 = "";
        /// <summary>
        /// The number 00210171 has no _11. Its fields are _13, _15, _16, _17, _20 and _21, so the
        /// suffixes are not contiguous.
        /// </summary>
        public static string SLang_All_00210171_13 = "";
        public static string SLang_All_00210171_15 = "";
        public static string SLang_All_00210171_16 = "";
        public static string SLang_All_00210171_17 = "";
        public static string SLang_All_00210171_20 = "";
        public static string SLang_All_00210171_21 = "";
        /// <summary>
        /// The number 00210172 has _11 to _14.
        /// </summary>
        public static string SLang_All_00210172_11 = "";
        public static string SLang_All_00210172_12 = "";
        public static string SLang_All_00210172_13 = "";
        public static string SLang_All_00210172_14 = "";
        public static string SLang_All_00210173_11 = "";
        /// <summary>
        /// The number 00210174 has _11 and _12.
        /// </summary>
        public static string SLang_All_00210174_11 = "";
        public static string SLang_All_00210174_12 = "";
        /// <summary>
        /// No field uses 00210175, 00210176 or 00210177. The number 00210178 follows with _11 to
        /// _14.
        /// </summary>
        public static string SLang_All_00210178_11 = "";
        public static string SLang_All_00210178_12 = "";
        public static string SLang_All_00210178_13 = "";
        public static string SLang_All_00210178_14 = "";
        /// <summary>
        /// The number 00210179 starts at _12 and also has _13. It has no _11 field.
        /// </summary>
        public static string SLang_All_00210179_12 = "";
        public static string SLang_All_00210179_13 = "";
        public static string SLang_All_00210180_11 = "";
        /// <summary>
        /// The number 00210181 has _11 to _18.
        /// </summary>
        public static string SLang_All_00210181_11 = "";
        public static string SLang_All_00210181_12 = "";
        public static string SLang_All_00210181_13 = "";
        public static string SLang_All_00210181_14 = "";
        public static string SLang_All_00210181_15 = "";
        public static string SLang_All_00210181_16 = "";
        public static string SLang_All_00210181_17 = "";
        public static string SLang_All_00210181_18 = "";
        /// <summary>
        /// No field uses 00210182 or 00210183.
        /// </summary>
        public static string SLang_All_00210184_11 = "";
        public static string SLang_All_00210185_11 = "";
        /// <summary>
        /// The number 00210186 has _11 to _13.
        /// </summary>
        public static string SLang_All_00210186_11 = "";
        public static string SLang_All_00210186_12 = "";
        public static string SLang_All_00210186_13 = "";
        public static string SLang_All_00210187_11 = "";
        /// <summary>
        /// The number 00210188 has _11 to _19.
        /// </summary>
        public static string SLang_All_00210188_11 = "";
        public static string SLang_All_00210188_12 = "";
        public static string SLang_All_00210188_13 = "";
        public static string SLang_All_00210188_14 = "";
        public static string SLang_All_00210188_15 = "";
        public static string SLang_All_00210188_16 = "";
        public static string SLang_All_00210188_17 = "";
        public static string SLang_All_00210188_18 = "";
        public static string SLang_All_00210188_19 = "";
        public static string SLang_All_00210189_11 = "";
        /// <summary>
        /// The number 00210190 has _11 to _16.
        /// </summary>
        public static string SLang_All_00210190_11 = "";
        public static string SLang_All_00210190_12 = "";
        public static string SLang_All_00210190_13 = "";
        public static string SLang_All_00210190_14 = "";
        public static string SLang_All_00210190_15 = "";
        public static string SLang_All_00210190_16 = "";
        /// <summary>
        /// The number 00210191 has _11 to _14 and _51 to _55.
        /// </summary>
        public static string SLang_All_00210191_11 = "";
        public static string SLang_All_00210191_12 = "";
        public static string SLang_All_00210191_13 = "";
        public static string SLang_All_00210191_14 = "";
        public static string SLang_All_00210191_51 = "";
        public static string SLang_All_00210191_52 = "";
        public static string SLang_All_00210191_53 = "";
        public static string SLang_All_00210191_54 = "";
        public static string SLang_All_00210191_55 = "";
        /// <summary>
        /// No field uses 00210192. The number 00210193 has _11 to _14.
        /// </summary>
        public static string SLang_All_00210193_11 = "";
        public static string SLang_All_00210193_12 = "";
        public static string SLang_All_00210193_13 = "";
        public static string SLang_All_00210193_14 = "";
        /// <summary>
        /// The number 00210194 has _11 and _12.
        /// </summary>
        public static string SLang_All_00210194_11 = "";
        public static string SLang_All_00210194_12 = "";
        /// <summary>
        /// No field uses 00210195 or 00210196. The number 00210197 has _11 to _17.
        /// </summary>
        public static string SLang_All_00210197_11 = "";
        public static string SLang_All_00210197_12 = "";
        public static string SLang_All_00210197_13 = "";
        public static string SLang_All_00210197_14 = "";
        public static string SLang_All_00210197_15 = "";
        public static string SLang_All_00210197_16 = "";
        public static string SLang_All_00210197_17 = "";
        /// <summary>
        /// The number 00210198 has _11 and _12.
        /// </summary>
        public static string SLang_All_00210198_11 = "";
        public static string SLang_All_00210198_12 = "";
        /// <summary>
        /// No field uses 00210199. The number 00210200 has _11 to _14.
        /// </summary>
        public static string SLang_All_00210200_11 = "";
        public static string SLang_All_00210200_12 = "";
        public static string SLang_All_00210200_13 = "";
        public static string SLang_All_00210200_14 = "";
        /// <summary>
        /// The number 00210201 has _11 to _13.
        /// </summary>
        public static string SLang_All_00210201_11 = "";
        public static string SLang_All_00210201_12 = "";
        public static string SLang_All_00210201_13 = "";
        /// <summary>
        /// The number 00210202 has _11 to _15.
        /// </summary>
        public static string SLang_All_00210202_11 = "";
        public static string SLang_All_00210202_12 = "";
        public static string SLang_All_00210202_13 = "";
        public static string SLang_All_00210202_14 = "";
        public static string SLang_All_00210202_15 = "";
        /// <summary>
        /// No field uses 00210203 through 00210206. The numbers 00210207 and 00210208 each have
        /// only an _16 field.
        /// </summary>
        public static string SLang_All_00210207_16 = "";
        public static string SLang_All_00210208_16 = "";
        /// <summary>
        /// The number 00210209 has _11 to _14.
        /// </summary>
        public static string SLang_All_00210209_11 = "";
        public static string SLang_All_00210209_12 = "";
        public static string SLang_All_00210209_13 = "";
        public static string SLang_All_00210209_14 = "";
        public static string SLang_All_00210210_11 = "";
        public static string SLang_All_00210210_12 = "";
        /// <summary>
        /// The number 00210211 has _11 to _13.
        /// </summary>
        public static string SLang_All_00210211_11 = "";
        public static string SLang_All_00210211_12 = "";
        public static string SLang_All_00210211_13 = "";
        public static string SLang_All_00210212_11 = "";
        public static string SLang_All_00210213_11 = "";
        public static string SLang_All_00210214_11 = "";
        /// <summary>
        /// The number 00210215 has _11 to _14.
        /// </summary>
        public static string SLang_All_00210215_11 = "";
        public static string SLang_All_00210215_12 = "";
        public static string SLang_All_00210215_13 = "";
        public static string SLang_All_00210215_14 = "";
        /// <summary>
        /// The number 00210216 has _11 to _20.
        /// </summary>
        public static string SLang_All_00210216_11 = "";
        public static string SLang_All_00210216_12 = "";
        public static string SLang_All_00210216_13 = "";
        public static string SLang_All_00210216_14 = "";
        public static string SLang_All_00210216_15 = "";
        public static string SLang_All_00210216_16 = "";
        public static string SLang_All_00210216_17 = "";
        public static string SLang_All_00210216_18 = "";
        public static string SLang_All_00210216_19 = "";
        public static string SLang_All_00210216_20 = "";
        public static string SLang_All_00210217_11 = "";
        public static string SLang_All_00210217_12 = "";
        public static string SLang_All_00210218_11 = "";
        /// <summary>
        /// The number 00210219 has _11 to _15.
        /// </summary>
        public static string SLang_All_00210219_11 = "";
        public static string SLang_All_00210219_12 = "";
        public static string SLang_All_00210219_13 = "";
        public static string SLang_All_00210219_14 = "";
        public static string SLang_All_00210219_15 = "";
        public static string SLang_All_00210220_11 = "";
        public static string SLang_All_00210221_11 = "";
        public static string SLang_All_00210221_12 = "";
        public static string SLang_All_00210222_11 = "";
        public static string SLang_All_00210223_11 = "";
        public static string SLang_All_00210224_11 = "";
        public static string SLang_All_00210224_12 = "";
        public static string SLang_All_00210225_11 = "";
        public static string SLang_All_00210225_12 = "";
        public static string SLang_All_00210226_11 = "";
        public static string SLang_All_00210226_12 = "";
        public static string SLang_All_00210227_11 = "";
        public static string SLang_All_00210227_12 = "";
        public static string SLang_All_00210228_11 = "";
        public static string SLang_All_00210229_11 = "";
        public static string SLang_All_00210230_11 = "";
        public static string SLang_All_00210231_11 = "";
        public static string SLang_All_00210231_12 = "";
        /// <summary>
        /// The number 00210232 has _11 to _13.
        /// </summary>
        public static string SLang_All_00210232_11 = "";
        public static string SLang_All_00210232_12 = "";
        public static string SLang_All_00210232_13 = "";
        public static string SLang_All_00210233_11 = "";
        public static string SLang_All_00210233_12 = "";
        public static string SLang_All_00210234_11 = "";
        public static string SLang_All_00210234_12 = "";
        public static string SLang_All_00210235_11 = "";
        public static string SLang_All_00210235_12 = "";
        public static string SLang_All_00210236_11 = "";
        public static string SLang_All_00210236_12 = "";
        public static string SLang_All_00210237_11 = "";
        public static string SLang_All_00210238_11 = "";
        /// <summary>
        /// The number 00210239 has only _12. It has no _11 field.
        /// </summary>
        public static string SLang_All_00210239_12 = "";
        public static string SLang_All_00210240_11 = "";
        public static string SLang_All_00210241_11 = "";
        public static string SLang_All_00210242_11 = "";
        /// <summary>
        /// The number 00210242 has _11 to _13.
        /// </summary>
        public static string SLang_All_00210242_12 = "";
        public static string SLang_All_00210242_13 = "";
        public static string SLang_All_00210243_11 = "";
        public static string SLang_All_00210243_12 = "";

        /// <summary>
        /// The blank lines around this group do not affect compilation. Fields 00210244 to 00210248
        /// follow in order, with each number having the suffixes shown.
        /// </summary>
        public static string SLang_All_00210244_11 = "";
        public static string SLang_All_00210245_11 = "";
        public static string SLang_All_00210245_12 = "";

        public static string SLang_All_00210246_11 = "";
        public static string SLang_All_00210246_12 = "";

        public static string SLang_All_00210247_11 = "";

        public static string SLang_All_00210248_11 = "";
        public static string SLang_All_00210249_11 = "";
        public static string SLang_All_00210250_11 = "";
        public static string SLang_All_00210251_11 = "";
        public static string SLang_All_00210252_11 = "";
        /// <summary>
        /// The number 00210253 has _11 to _20 and _51 to _53.
        /// </summary>
        public static string SLang_All_00210253_11 = "";
        public static string SLang_All_00210253_12 = "";
        public static string SLang_All_00210253_13 = "";
        public static string SLang_All_00210253_14 = "";
        public static string SLang_All_00210253_15 = "";
        public static string SLang_All_00210253_16 = "";
        public static string SLang_All_00210253_17 = "";
        public static string SLang_All_00210253_18 = "";
        public static string SLang_All_00210253_19 = "";
        public static string SLang_All_00210253_20 = "";
        /// <summary>
        /// This is the 50-range band of 00210253.
        /// </summary>
        public static string SLang_All_00210253_51 = "";
        public static string SLang_All_00210253_52 = "";
        public static string SLang_All_00210253_53 = "";
        /// <summary>
        /// The number 00210254 has _11 to _14.
        /// </summary>
        public static string SLang_All_00210254_11 = "";
        public static string SLang_All_00210254_12 = "";
        public static string SLang_All_00210254_13 = "";
        public static string SLang_All_00210254_14 = "";
        public static string SLang_All_00210255_11 = "";
        public static string SLang_All_00210256_11 = "";
        public static string SLang_All_00210257_11 = "";
        /// <summary>
        /// The number 00210258 has only _15. No field uses 00210259, 00210260 or 00210261, and the
        /// next number is 00210262.
        /// </summary>
        public static string SLang_All_00210258_15 = "";
        /// <summary>
        /// The number 00210262 has _11 to _13.
        /// </summary>
        public static string SLang_All_00210262_11 = "";
        public static string SLang_All_00210262_12 = "";
        public static string SLang_All_00210262_13 = "";
        public static string SLang_All_00210263_11 = "";

        /// <summary>
        /// This name has only a four-digit number and no suffix, unlike the fields around it. It
        /// sits between 00210263 and 00210264, but its position in the source has no effect,
        /// because each initializer is an independent literal.
        /// </summary>
        public static string SLang_All_0098 = "";
        public static string SLang_All_00210264_11 = "";
        public static string SLang_All_00210265_11 = "";
        public static string SLang_All_00210265_12 = "";
        /// <summary>
        /// The number 00210266 has _11 to _14.
        /// </summary>
        public static string SLang_All_00210266_11 = "";
        public static string SLang_All_00210266_12 = "";
        public static string SLang_All_00210266_13 = "";
        public static string SLang_All_00210266_14 = "";
        /// <summary>
        /// No field uses 00210267 or 00210268. After 00210266_14 the next is 00210269_11.
        /// </summary>
        public static string SLang_All_00210269_11 = "";
        public static string SLang_All_00210270_11 = "";
        public static string SLang_All_00210271_11 = "";
        public static string SLang_All_00210272_11 = "";
        /// <summary>
        /// The number 00210272 has _11 to _13, and so do 00210273 and 00210274.
        /// </summary>
        public static string SLang_All_00210272_12 = "";
        public static string SLang_All_00210272_13 = "";
        public static string SLang_All_00210273_11 = "";
        public static string SLang_All_00210273_12 = "";
        public static string SLang_All_00210273_13 = "";
        public static string SLang_All_00210274_11 = "";
        public static string SLang_All_00210274_12 = "";
        public static string SLang_All_00210274_13 = "";
        /// <summary>
        /// The number 00210275 has _11, _12 and _51 to _53.
        /// </summary>
        public static string SLang_All_00210275_11 = "";
        public static string SLang_All_00210275_12 = "";
        public static string SLang_All_00210275_51 = "";
        public static string SLang_All_00210275_52 = "";
        public static string SLang_All_00210275_53 = "";
        public static string SLang_All_00210276_11 = "";
        public static string SLang_All_00210277_11 = "";
        public static string SLang_All_00210278_11 = "";
        public static string SLang_All_00210279_11 = "";
        public static string SLang_All_00210280_11 = "";
        public static string SLang_All_00210280_12 = "";
        public static string SLang_All_00210281_11 = "";
        public static string SLang_All_00210282_11 = "";
        public static string SLang_All_00210283_11 = "";
        public static string SLang_All_00210284_11 = "";
        public static string SLang_All_00210285_11 = "";
        public static string SLang_All_00210286_11 = "";
        public static string SLang_All_00210287_11 = "";
        public static string SLang_All_00210288_11 = "";
        public static string SLang_All_00210289_11 = "";
        public static string SLang_All_00210290_11 = "";
        public static string SLang_All_00210291_11 = "";
        public static string SLang_All_00210292_11 = "";
        public static string SLang_All_00210293_11 = "";
        public static string SLang_All_00210294_11 = "";
        public static string SLang_All_00210295_11 = "";
        public static string SLang_All_00210295_12 = "";
        public static string SLang_All_00210296_11 = "";
        public static string SLang_All_00210297_11 = "";
        public static string SLang_All_00210298_11 = "";
        public static string SLang_All_00210299_11 = "";
        public static string SLang_All_00210300_11 = "";
        /// <summary>
        /// The number 00210301 has _11 to _13.
        /// </summary>
        public static string SLang_All_00210301_11 = "";
        public static string SLang_All_00210301_12 = "";
        public static string SLang_All_00210301_13 = "";
        public static string SLang_All_00210302_11 = "";
        public static string SLang_All_00210303_11 = "";
        public static string SLang_All_00210303_12 = "";
        public static string SLang_All_00210304_11 = "";
        public static string SLang_All_00210305_11 = "";
        public static string SLang_All_00210306_11 = "";
        public static string SLang_All_00210307_11 = "";
        public static string SLang_All_00210308_11 = "";
        public static string SLang_All_00210309_11 = "";
        public static string SLang_All_00210310_11 = "";
        /// <summary>
        /// The number 00210311 has _11 to _14.
        /// </summary>
        public static string SLang_All_00210311_11 = "";
        public static string SLang_All_00210311_12 = "";
        public static string SLang_All_00210311_13 = "";
        public static string SLang_All_00210311_14 = "";
        public static string SLang_All_00210312_11 = "";
        public static string SLang_All_00210313_11 = "";
        /// <summary>
        /// No field uses 00210314 through 00210324. After 00210313_11 the next is 00210325_11.
        /// </summary>
        public static string SLang_All_00210325_11 = "";
        public static string SLang_All_00210326_11 = "";
        public static string SLang_All_00210327_11 = "";
        public static string SLang_All_00210328_11 = "";
        public static string SLang_All_00210329_11 = "";
        public static string SLang_All_00210330_11 = "";
        public static string SLang_All_00210331_11 = "";
        public static string SLang_All_00210332_11 = "";
        public static string SLang_All_00210333_11 = "";
        public static string SLang_All_00210334_11 = "";
        public static string SLang_All_00210335_11 = "";
        public static string SLang_All_00210336_11 = "";
        public static string SLang_All_00210337_11 = "";
        public static string SLang_All_00210338_11 = "";
        public static string SLang_All_00210339_11 = "";
        public static string SLang_All_00210340_11 = "";
        public static string SLang_All_00210341_11 = "";
        public static string SLang_All_00210342_11 = "";
        public static string SLang_All_00210343_11 = "";
        public static string SLang_All_00210344_11 = "";
        public static string SLang_All_00210345_11 = "";
        /// <summary>
        /// The number 00210346 has _11 and _12, and 00210349 below has _11 to _13.
        /// </summary>
        public static string SLang_All_00210346_11 = "";
        public static string SLang_All_00210346_12 = "";
        public static string SLang_All_00210347_11 = "";
        public static string SLang_All_00210348_11 = "";
        public static string SLang_All_00210349_11 = "";
        public static string SLang_All_00210349_12 = "";
        public static string SLang_All_00210349_13 = "";
        public static string SLang_All_00210350_11 = "";
        public static string SLang_All_00210351_11 = "";
        /// <summary>
        /// The number 00210352 has _11 to _13.
        /// </summary>
        public static string SLang_All_00210352_11 = "";
        public static string SLang_All_00210352_12 = "";
        public static string SLang_All_00210352_13 = "";
        /// <summary>
        /// The number 00210353 has _11 to _17.
        /// </summary>
        public static string SLang_All_00210353_11 = "";
        public static string SLang_All_00210353_12 = "";
        public static string SLang_All_00210353_13 = "";
        public static string SLang_All_00210353_14 = "";
        public static string SLang_All_00210353_15 = "";
        public static string SLang_All_00210353_16 = "";
        public static string SLang_All_00210353_17 = "";
        public static string SLang_All_00210354_11 = "";
        public static string SLang_All_00210355_11 = "";
        public static string SLang_All_00210356_11 = "";
        public static string SLang_All_00210357_11 = "";
        public static string SLang_All_00210358_11 = "";
        public static string SLang_All_00210359_11 = "";
        public static string SLang_All_00210360_11 = "";
        public static string SLang_All_00210361_11 = "";
        public static string SLang_All_00210362_11 = "";
        public static string SLang_All_00210363_11 = "";
        public static string SLang_All_00210364_11 = "";
        public static string SLang_All_00210365_11 = "";
        public static string SLang_All_00210366_11 = "";
        public static string SLang_All_00210367_11 = "";
        public static string SLang_All_00210368_11 = "";
        public static string SLang_All_00210369_11 = "";
        public static string SLang_All_00210370_11 = "";
        public static string SLang_All_00210371_11 = "";
        public static string SLang_All_00210372_11 = "";
        public static string SLang_All_00210373_11 = "";
        public static string SLang_All_00210374_11 = "";
        public static string SLang_All_00210375_11 = "";
        public static string SLang_All_00210376_11 = "";
        /// <summary>
        /// The 00210 series ends at 00210377_11.
        /// </summary>
        public static string SLang_All_00210377_11 = "";
        /// <summary>
        /// From here the number has eight digits and the suffix is two digits starting at _01, not
        /// _11. The number 00221215 has _01 to _15.
        /// </summary>
        public static string SLang_All_00221215_01 = "";
        public static string SLang_All_00221215_02 = "";
        public static string SLang_All_00221215_03 = "";
        public static string SLang_All_00221215_04 = "";
        public static string SLang_All_00221215_05 = "";
        public static string SLang_All_00221215_06 = "";
        public static string SLang_All_00221215_07 = "";
        public static string SLang_All_00221215_08 = "";
        public static string SLang_All_00221215_09 = "";
        public static string SLang_All_00221215_10 = "";
        public static string SLang_All_00221215_11 = "";
        public static string SLang_All_00221215_12 = "";
        public static string SLang_All_00221215_13 = "";
        public static string SLang_All_00221215_14 = "";
        public static string SLang_All_00221215_15 = "";
        /// <summary>
        /// The number 00221226 has _01 to _09.
        /// </summary>
        public static string SLang_All_00221226_01 = "";
        public static string SLang_All_00221226_02 = "";
        public static string SLang_All_00221226_03 = "";
        public static string SLang_All_00221226_04 = "";
        public static string SLang_All_00221226_05 = "";
        public static string SLang_All_00221226_06 = "";
        public static string SLang_All_00221226_07 = "";
        public static string SLang_All_00221226_08 = "";
        public static string SLang_All_00221226_09 = "";

        /// <summary>
        /// The number 00230107 has _01 to _05, and 00230109 has _01 to _05.
        /// </summary>
        public static string SLang_All_00230107_01 = "";
        public static string SLang_All_00230107_02 = "";
        public static string SLang_All_00230107_03 = "";
        public static string SLang_All_00230107_04 = "";
        public static string SLang_All_00230107_05 = "";
        public static string SLang_All_00230109_01 = "";
        public static string SLang_All_00230109_02 = "";
        public static string SLang_All_00230109_03 = "";
        public static string SLang_All_00230109_04 = "";
        public static string SLang_All_00230109_05 = "";
        /// <summary>
        /// The number 00230111 has only _01.
        /// </summary>
        public static string SLang_All_00230111_01 = "";
        /// <summary>
        /// The number 00230201 has _01 to _14.
        /// </summary>
        public static string SLang_All_00230201_01 = "";
        public static string SLang_All_00230201_02 = "";
        public static string SLang_All_00230201_03 = "";
        public static string SLang_All_00230201_04 = "";
        public static string SLang_All_00230201_05 = "";
        public static string SLang_All_00230201_06 = "";
        public static string SLang_All_00230201_07 = "";
        public static string SLang_All_00230201_08 = "";
        public static string SLang_All_00230201_09 = "";
        public static string SLang_All_00230201_10 = "";
        public static string SLang_All_00230201_11 = "";
        public static string SLang_All_00230201_12 = "";
        public static string SLang_All_00230201_13 = "";
        public static string SLang_All_00230201_14 = "";
        public static string SLang_All_00230223_01 = "";
        /// <summary>
        /// The number 00230307 has _01 and _02.
        /// </summary>
        public static string SLang_All_00230307_01 = "";
        public static string SLang_All_00230307_02 = "";
        /// <summary>
        /// The number 00230411 has _01 to _13 plus _15. It has no _14.
        /// </summary>
        public static string SLang_All_00230411_01 = "";
        public static string SLang_All_00230411_02 = "";
        public static string SLang_All_00230411_03 = "";
        public static string SLang_All_00230411_04 = "";
        public static string SLang_All_00230411_05 = "";
        /// <summary>
        /// The _15 field is declared between _05 and _06. Declaration order has no effect here,
        /// because no initializer reads another field, so moving it would change nothing.
        /// </summary>
        public static string SLang_All_00230411_15 = "";
        public static string SLang_All_00230411_06 = "";
        public static string SLang_All_00230411_07 = "";
        public static string SLang_All_00230411_08 = "";
        public static string SLang_All_00230411_09 = "";
        public static string SLang_All_00230411_10 = "";
        public static string SLang_All_00230411_11 = "";
        public static string SLang_All_00230411_12 = "";
        public static string SLang_All_00230411_13 = "";
        /// <summary>
        /// The number 00230423 has _01 to _04.
        /// </summary>
        public static string SLang_All_00230423_01 = "";
        public static string SLang_All_00230423_02 = "";
        public static string SLang_All_00230423_03 = "";
        public static string SLang_All_00230423_04 = "";
        /// <summary>
        /// The number 00230509 has _01 to _04.
        /// </summary>
        public static string SLang_All_00230509_01 = "";
        public static string SLang_All_00230509_03 = "";
        public static string SLang_All_00230509_04 = "";
        /// <summary>
        /// The _02 field comes after _03 and _04 in the source. As with the other literal
        /// initializers, the order of declaration makes no difference to the values.
        /// </summary>
        public static string SLang_All_00230509_02 = "";
        public static string SLang_All_00230526_01 = "";
        /// <summary>
        /// The numbers 00230619 and 00230710 each have _01 and _02.
        /// </summary>
        public static string SLang_All_00230619_01 = "";
        public static string SLang_All_00230619_02 = "";
        public static string SLang_All_00230710_01 = "";
        public static string SLang_All_00230710_02 = "";
        /// <summary>
        /// The number 00230808 has _01 to _03.
        /// </summary>
        public static string SLang_All_00230808_01 = "";
        public static string SLang_All_00230808_02 = "";
        public static string SLang_All_00230808_03 = "";
        /// <summary>
        /// The number 00230821 has _01 to _11.
        /// </summary>
        public static string SLang_All_00230821_01 = "";
        public static string SLang_All_00230821_02 = "";
        public static string SLang_All_00230821_03 = "";
        public static string SLang_All_00230821_04 = "";
        public static string SLang_All_00230821_05 = "";
        public static string SLang_All_00230821_06 = "";
        public static string SLang_All_00230821_07 = "";
        public static string SLang_All_00230821_08 = "";
        public static string SLang_All_00230821_09 = "";
        public static string SLang_All_00230821_10 = "";
        public static string SLang_All_00230821_11 = "";
        /// <summary>
        /// The number 00231016 has _01 to _09.
        /// </summary>
        public static string SLang_All_00231016_01 = "";
        public static string SLang_All_00231016_02 = "";
        public static string SLang_All_00231016_03 = "";
        public static string SLang_All_00231016_04 = "";
        public static string SLang_All_00231016_05 = "";
        public static string SLang_All_00231016_06 = "";
        public static string SLang_All_00231016_07 = "";
        public static string SLang_All_00231016_08 = "";
        public static string SLang_All_00231016_09 = "";
        /// <summary>
        /// The number 00231021 has _01 to _06, and 00231026 has _01 to _04.
        /// </summary>
        public static string SLang_All_00231021_01 = "";
        public static string SLang_All_00231021_02 = "";
        public static string SLang_All_00231021_03 = "";
        public static string SLang_All_00231021_04 = "";
        public static string SLang_All_00231021_05 = "";
        public static string SLang_All_00231021_06 = "";
        public static string SLang_All_00231026_01 = "";
        public static string SLang_All_00231026_02 = "";
        public static string SLang_All_00231026_03 = "";
        public static string SLang_All_00231026_04 = "";
        /// <summary>
        /// This number has nine digits and the suffix is _11, where the fields around it have eight
        /// digits and two-digit suffixes from _01. Refer to it exactly as written. A pattern that
        /// expects eight digits will not match it.
        /// </summary>
        public static string SLang_All_002311273_11 = "";
        /// <summary>
        /// The number 00231212 has _01 to _09.
        /// </summary>
        public static string SLang_All_00231212_01 = "";
        public static string SLang_All_00231212_02 = "";
        public static string SLang_All_00231212_03 = "";
        public static string SLang_All_00231212_04 = "";
        public static string SLang_All_00231212_05 = "";
        public static string SLang_All_00231212_06 = "";
        public static string SLang_All_00231212_07 = "";
        public static string SLang_All_00231212_08 = "";
        public static string SLang_All_00231212_09 = "";
        /// <summary>
        /// The number 00231220 has _01 to _03.
        /// </summary>
        public static string SLang_All_00231220_01 = "";
        public static string SLang_All_00231220_02 = "";
        public static string SLang_All_00231220_03 = "";
        /// <summary>
        /// The number 00240102 has _01 and _02, and 00240123 has only _01.
        /// </summary>
        public static string SLang_All_00240102_01 = "";
        public static string SLang_All_00240102_02 = "";
        public static string SLang_All_00240123_01 = "";
        /// <summary>
        /// The number 00240219 has _01 to _03.
        /// </summary>
        public static string SLang_All_00240219_01 = "";
        public static string SLang_All_00240219_02 = "";
        public static string SLang_All_00240219_03 = "";
        /// <summary>
        /// The number 00240229 has _01 to _05.
        /// </summary>
        public static string SLang_All_00240229_01 = "";
        public static string SLang_All_00240229_02 = "";
        public static string SLang_All_00240229_03 = "";
        public static string SLang_All_00240229_04 = "";
        public static string SLang_All_00240229_05 = "";
        /// <summary>
        /// The number 00240305 has only _05. It has no _01 to _04.
        /// </summary>
        public static string SLang_All_00240305_05 = "";
        /// <summary>
        /// The number 00240321 has _01 to _04.
        /// </summary>
        public static string SLang_All_00240321_01 = "";
        public static string SLang_All_00240321_02 = "";
        public static string SLang_All_00240321_03 = "";
        public static string SLang_All_00240321_04 = "";
        /// <summary>
        /// The number 00240412 has _01 to _06.
        /// </summary>
        public static string SLang_All_00240412_01 = "";
        public static string SLang_All_00240412_02 = "";
        public static string SLang_All_00240412_03 = "";
        public static string SLang_All_00240412_04 = "";
        public static string SLang_All_00240412_05 = "";
        public static string SLang_All_00240412_06 = "";
        /// <summary>
        /// The number 00240508 has _01 and _02.
        /// </summary>
        public static string SLang_All_00240508_01 = "";
        public static string SLang_All_00240508_02 = "";
        /// <summary>
        /// The number 00240513 has _01 to _07.
        /// </summary>
        public static string SLang_All_00240513_01 = "";
        public static string SLang_All_00240513_02 = "";
        public static string SLang_All_00240513_03 = "";
        public static string SLang_All_00240513_04 = "";
        public static string SLang_All_00240513_05 = "";
        public static string SLang_All_00240513_06 = "";
        public static string SLang_All_00240513_07 = "";
        /// <summary>
        /// The number 00240701 has _01 to _04, and 00240830 has _01 to _03.
        /// </summary>
        public static string SLang_All_00240701_01 = "";
        public static string SLang_All_00240701_02 = "";
        public static string SLang_All_00240701_03 = "";
        public static string SLang_All_00240701_04 = "";
        public static string SLang_All_00240830_01 = "";
        public static string SLang_All_00240830_02 = "";
        public static string SLang_All_00240830_03 = "";
        /// <summary>
        /// The number 00240900 has _01 to _08 and _10 to _17. No field uses _09.
        /// </summary>
        public static string SLang_All_00240900_01 = "";
        public static string SLang_All_00240900_02 = "";
        public static string SLang_All_00240900_03 = "";
        public static string SLang_All_00240900_04 = "";
        public static string SLang_All_00240900_05 = "";
        public static string SLang_All_00240900_06 = "";
        public static string SLang_All_00240900_07 = "";
        public static string SLang_All_00240900_08 = "";
        /// <summary>
        /// Numbering for 00240900 resumes at _10.
        /// </summary>
        public static string SLang_All_00240900_10 = "";
        public static string SLang_All_00240900_11 = "";
        public static string SLang_All_00240900_12 = "";
        public static string SLang_All_00240900_13 = "";
        public static string SLang_All_00240900_14 = "";
        public static string SLang_All_00240900_15 = "";
        public static string SLang_All_00240900_16 = "";
        public static string SLang_All_00240900_17 = "";
        /// <summary>
        /// The number 00240922 has only _22 and _23.
        /// </summary>
        public static string SLang_All_00240922_22 = "";
        public static string SLang_All_00240922_23 = "";
        /// <summary>
        /// The number 00241109 starts at _00 and runs to _05, which makes six fields.
        /// </summary>
        public static string SLang_All_00241109_00 = "";
        public static string SLang_All_00241109_01 = "";
        public static string SLang_All_00241109_02 = "";
        public static string SLang_All_00241109_03 = "";
        public static string SLang_All_00241109_04 = "";
        public static string SLang_All_00241109_05 = "";
        /// <summary>
        /// The number 00241209 has _00 to _09 and _11 to _19. No field uses _10.
        /// </summary>
        public static string SLang_All_00241209_00 = "";
        public static string SLang_All_00241209_01 = "";
        public static string SLang_All_00241209_02 = "";
        public static string SLang_All_00241209_03 = "";
        public static string SLang_All_00241209_04 = "";
        public static string SLang_All_00241209_05 = "";
        public static string SLang_All_00241209_06 = "";
        public static string SLang_All_00241209_07 = "";
        public static string SLang_All_00241209_08 = "";
        public static string SLang_All_00241209_09 = "";
        /// <summary>
        /// For 00241209, the run after the gap starts again at _11.
        /// </summary>
        public static string SLang_All_00241209_11 = "";
        public static string SLang_All_00241209_12 = "";
        public static string SLang_All_00241209_13 = "";
        public static string SLang_All_00241209_14 = "";
        public static string SLang_All_00241209_15 = "";
        public static string SLang_All_00241209_16 = "";
        public static string SLang_All_00241209_17 = "";
        public static string SLang_All_00241209_18 = "";
        public static string SLang_All_00241209_19 = "";
        /// <summary>
        /// The number 00250219 has _00 to _09 and _11 to _21. No field uses _10.
        /// </summary>
        public static string SLang_All_00250219_00 = "";
        public static string SLang_All_00250219_01 = "";
        public static string SLang_All_00250219_02 = "";
        public static string SLang_All_00250219_03 = "";
        public static string SLang_All_00250219_04 = "";
        public static string SLang_All_00250219_05 = "";
        public static string SLang_All_00250219_06 = "";
        public static string SLang_All_00250219_07 = "";
        public static string SLang_All_00250219_08 = "";
        public static string SLang_All_00250219_09 = "";
        /// <summary>
        /// For 00250219, the run after the gap starts again at _11.
        /// </summary>
        public static string SLang_All_00250219_11 = "";
        public static string SLang_All_00250219_12 = "";
        public static string SLang_All_00250219_13 = "";
        public static string SLang_All_00250219_14 = "";
        public static string SLang_All_00250219_15 = "";
        public static string SLang_All_00250219_16 = "";
        public static string SLang_All_00250219_17 = "";
        /// <summary>
        /// The _21 field is declared before _18, _19 and _20. Because each initializer is a
        /// literal, the order has no effect on any value.
        /// </summary>
        public static string SLang_All_00250219_21 = "";
        public static string SLang_All_00250219_18 = "";
        public static string SLang_All_00250219_19 = "";
        /// <summary>
        /// This is the last field of 00250219 in the source, although its suffix is _20 and the
        /// highest suffix is _21.
        /// </summary>
        public static string SLang_All_00250219_20 = "";
        #endregion




        //Language definition in DLL file
        public static string LangDllFile = "";
        /// <summary>
        /// Along with LangDllFile declared just above, this field starts in a known state: false
        /// here and "" for the file name. It is a plain public static bool, so any caller can read
        /// it or set it, and the value lasts until it is reassigned.
        /// </summary>
        public static bool LangDllHLoadIs = false;
    }

}
