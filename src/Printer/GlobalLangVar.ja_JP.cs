/*
 * Loads the Japanese interface text for the printer utility. One static method,
 * InitLanguage_ja_JP, assigns a fixed Japanese literal to each of a long run of static string
 * fields on GlobalLangVar. Nothing is read, computed or checked, and there are no branches, so
 * after the call each field named here holds the literal shown. Any field not assigned here keeps
 * the value it had before. Some values are composite format strings with a {0} slot, and some pack
 * several option names into one comma-separated string, so their shape matters as much as their
 * wording.
 */
namespace BRITETO.Printer
{
    public partial class GlobalLangVar
    {

        #region 日本語
        /// <summary>
        /// Takes no arguments, returns nothing and touches no state other than the static fields it
        /// writes. It runs straight through, so calling it twice just writes the same literals
        /// again. Where one field is written at two points, the later assignment decides the final
        /// value. The method never clears or resets fields it does not name. A key's number fixes
        /// only which field is set, not when it is set, so moving a block changes nothing unless
        /// one field is written twice.
        /// </summary>
        public static void InitLanguage_ja_JP()
        {
            //共通
            #region account 0002 11プリンタユーティリティ 
            SLang_Pos_00020001_11 = "プリンタユーティリティ -- バージョン ";
            // Holds the bare title. The key just before it carries the same title followed by " --
            // バージョン " with a trailing space. Anything concatenated onto that longer value
            // therefore lands one space after the word for version.
            SLang_Pos_00020002_11 = "プリンタユーティリティ";
            SLang_Pos_00020003_11 = "バージョン";
            SLang_Pos_00020004_11 = "カッター操作回数";
            SLang_Pos_00020005_11 = "メンテナンス統計";
            SLang_Pos_00020006_11 = "ヘッドプリント長さ";
            // Same words as the key above plus an ASCII colon, giving a bare-name form and a label
            // form of one phrase. Other label pairs in this method end in the full-width colon "："
            // instead. Choose the key whose punctuation is wanted rather than appending a colon
            // elsewhere.
            SLang_Pos_00020007_11 = "ヘッドプリント長さ:";
            // Four strength words run from very low (非常に低い) through low and standard to high (高い).
            // The next key but one repeats 標準, so two keys hold identical text. The same four
            // words reappear packed into single strings further down under two different numbering
            // schemes.
            SLang_Pos_00020008_11 = "非常に低い";
            SLang_Pos_00020009_11 = "低い";
            SLang_Pos_00020010_11 = "標準";
            SLang_Pos_00020011_11 = "高い";
            SLang_Pos_00020012_11 = "標準";
            SLang_Pos_00020013_11 = "順豊";
            SLang_Pos_00020014_11 = "中通";
            SLang_Pos_00020015_11 = "圓通";
            SLang_Pos_00020016_11 = "申通";
            SLang_Pos_00020017_11 = "匯通";
            SLang_Pos_00020018_11 = "韻達";
            SLang_Pos_00020019_11 = "天天";
            SLang_Pos_00020020_11 = "ミニアプリ";
            SLang_Pos_00020021_11 = "快遞100";
            SLang_Pos_00020022_11 = "郵政小包";
            SLang_Pos_00020023_11 = "千牛";
            SLang_Pos_00020024_11 = "菜鳥裹裹";
            // Ends in the full-width colon "：" rather than ":". String comparisons or trims that
            // look for an ASCII colon will not match this value.
            SLang_Pos_00020025_11 = "通信ポート：";
            #endregion
            #region account 0003 11メートル 
            // The 0003 group has two keys: the unit word for metres and, on the next key, the word
            // for read.
            SLang_Pos_00030001_11 = "メートル";
            #endregion
            #region account 0003 02読み取り 
            SLang_Pos_00030002_11 = "読み取り";
            #endregion
            #region account 0001 00010001 11信号灯点滅遅延時間
            // Delay before the signal lamp starts flashing. The flash duration sits under the same
            // number with suffix _12, so the two halves of one setting share a number and differ
            // only in suffix.
            SLang_Pos_00010001_11 = "信号灯点滅遅延時間";
            #endregion

            #region account 0001 00010001 12信号灯点滅時間
            SLang_Pos_00010001_12 = "信号灯点滅時間";
            #endregion

            #region account 0001 00010001 11 UTF-8入力モード：
            // Starts a run of fields outside the SLang_ naming family: UTF8_, WifiEthernet_, Sn_,
            // WifiEthernetModel_ and WifiEthernetModelSet_. They still follow the same _Pos_
            // number and suffix pattern. This value ends in a full-width colon.
            UTF8_Pos_00010001_11 = "UTF-8入力モード：";
            #endregion

            #region account 0001 00010001 11WiFi/イーサネット切替設定
            WifiEthernet_Pos_00010001_11 = "WiFi/イーサネット切替設定";
            #endregion

            #region account 0001 00010001 11 SN設定
            Sn_Pos_00010001_11 = "SN設定";
            #endregion

            #region account 0001 00010001 12 JALRERA SN設定
            Sn_Pos_00010001_12 = "JALRERA SN設定";
            #endregion

            #region account 0001 00010001 11 モード：
            // Only the word for mode followed by "：". The value of the next field is the bare word
            // for set (設定), the same text several other keys in this method hold.
            WifiEthernetModel_Pos_00010001_11 = "モード：";
            #endregion

            #region account 0001 00010001 11設定
            WifiEthernetModelSet_Pos_00010001_11 = "設定";
            #endregion

            #region account 0001 00010002 11外部ブザー鳴動遅延時間
            // External buzzer counterpart of the signal lamp pair above: delay under _11 and ring
            // duration under _12 of the same number.
            SLang_Pos_00010002_11 = "外部ブザー鳴動遅延時間";
            #endregion

            #region account 0001 00010002 12外部ブザー鳴動時間
            SLang_Pos_00010002_12 = "外部ブザー鳴動時間";
            #endregion

            #region account 0001 00010007 11設定可能
            SLang_Pos_00010007_11 = "設定可能";
            #endregion
            #region account 0001 00010008 11 0:非常に低い,1:低い,2:標準,3:高い
            // One string that packs four options as index:word pairs separated by ASCII commas,
            // with indexes counted from 0. Splitting on ',' gives four entries, and entry 2 reads
            // "2:標準". An edit that adds a comma inside an entry would change that count.
            SLang_Pos_00010008_11 = "0:非常に低い,1:低い,2:標準,3:高い";
            #endregion
            #region account 0001 00010009 11 1:非常に低い,2:低い,3:標準,4:高い
            // Same four words as the string above but counted from 1, so 標準 is numbered 3 here and
            // 2 there. Both numberings exist side by side, and changing one does not change the
            // other.
            SLang_Pos_00010009_11 = "1:非常に低い,2:低い,3:標準,4:高い";
            #endregion
            #region account 0001 00010010 11ブザータイプ
            SLang_Pos_00010010_11 = "ブザータイプ";
            #endregion

            #region account 0001 00010011 11内蔵ブザー
            // Internal buzzer, then two external buzzers tied to cash drawer ports 1 and 2
            // (金庫ポート), on consecutive keys.
            SLang_Pos_00010011_11 = "内蔵ブザー";
            #endregion

            #region account 0001 00010012 11金庫ポート1外部ブザー
            SLang_Pos_00010012_11 = "金庫ポート1外部ブザー";
            #endregion

            #region account 0001 00010013 11金庫ポート2外部ブザー
            SLang_Pos_00010013_11 = "金庫ポート2外部ブザー";
            #endregion

            #region account 0001 00010014 11{0}ミリ秒
            // A composite format string whose only slot is {0}, followed by the word for
            // milliseconds. Formatting it with 500 yields "500ミリ秒". A literal brace added to this
            // text would need to be written as {{ or }} for formatting to succeed.
            SLang_Pos_00010014_11 = "{0}ミリ秒";
            #endregion
            #region account 0001 00010016 11印刷済みドット行数
            // Maintenance counters follow: printed dot lines, head heating count, cutter operation
            // count and, a few keys later, running time. The running-time text states its unit as
            // minutes (分) in parentheses.
            SLang_Pos_00010016_11 = "印刷済みドット行数";
            #endregion
            #region account 0001 00010017 11ヘッド加熱回数
            SLang_Pos_00010017_11 = "ヘッド加熱回数";
            #endregion
            #region account 0001 00010018 11カッター操作回数
            SLang_Pos_00010018_11 = "カッター操作回数";
            #endregion
            #region account 0001 00010018 12カッター操作回数:
            // Same words as the key above plus an ASCII colon: _11 is the bare name and _12 the
            // label form.
            SLang_Pos_00010018_12 = "カッター操作回数:";
            #endregion
            #region account 0001 00010019 11プリンタ稼働時間(分)
            SLang_Pos_00010019_11 = "プリンタ稼働時間(分)";
            #endregion
            #region account 0001 00010020 11クリア
            SLang_Pos_00010020_11 = "クリア";
            #endregion
            #region account 0001 00010021 11閉じる
            SLang_Pos_00010021_11 = "閉じる";
            #endregion
            #region account 0001 00010022 11コマンド送信成功！
            // Message texts in this method end in the full-width exclamation mark "！". This one
            // reports that a command was sent successfully.
            SLang_Pos_00010022_11 = "コマンド送信成功！";
            #endregion
            #region account 0001 00010023 11印刷距離
            SLang_Pos_00010023_11 = "印刷距離";
            #endregion
            #region account 0001 00010024 11設定
            SLang_Pos_00010024_11 = "設定";
            #endregion
            #region account 0001 00010025 11構成設定
            SLang_Pos_00010025_11 = "構成設定";
            #endregion
            #region account 0001 00010026 11機種一致確認
            SLang_Pos_00010026_11 = "機種一致確認";
            #endregion
            #region account 0001 00010027 11ミニアプリ機能
            SLang_Pos_00010027_11 = "ミニアプリ機能";
            #endregion
            #region account 0001 00010028 11パラメータ取得失敗！
            // Failure message for reading parameters; it takes no argument, unlike the bracketed
            // {0} failure templates further down.
            SLang_Pos_00010028_11 = "パラメータ取得失敗！";
            #endregion
            #region account 0001 00010029 11OTAモードへ移行
            SLang_Pos_00010029_11 = "OTAモードへ移行";
            #endregion
            #region account 0001 00010030 11この操作をサポートする機種は{0}です。
            // Format string whose {0} slot is placed before です. For example, formatting with a
            // model name "M1" gives "この操作をサポートする機種はM1です。".
            SLang_Pos_00010030_11 = "この操作をサポートする機種は{0}です。";
            #endregion
            #region account 0001 00010031 11Bluetooth名称
            // Here the pattern is reversed from the cutter keys: _11 carries the trailing
            // full-width colon and _12 is the bare name. The same split is used for the Bluetooth
            // password, WiFi mode, WiFi switch, WiFi name, WiFi password, paper type, IP address
            // and MAC address keys.
            SLang_Pos_00010031_11 = "Bluetooth名称：";
            SLang_Pos_00010031_12 = "Bluetooth名称";
            #endregion
            #region account 0001 00010032 11Bluetoothパスワード
            SLang_Pos_00010032_11 = "Bluetoothパスワード：";
            SLang_Pos_00010032_12 = "Bluetoothパスワード";
            #endregion
            #region account 0001 00010033 11({0}桁数字)
            // Format string whose {0} slot takes the number of digits, inside ASCII parentheses.
            // Formatting with 4 gives "(4桁数字)". A separate key further down holds a fixed "（4桁数字）"
            // in full-width parentheses.
            SLang_Pos_00010033_11 = "({0}桁数字)";
            #endregion
            #region account 0001 00010034 11簡易ペアリング
            SLang_Pos_00010034_11 = "簡易ペアリング";
            #endregion
            #region account 0001 00010035 11備考情報表示
            SLang_Pos_00010035_11 = "備考情報表示";
            #endregion
            #region account 0001 00010036 11WiFi設定
            SLang_Pos_00010036_11 = "WiFi設定";
            #endregion
            #region account 0001 00010037 11WiFiモード
            SLang_Pos_00010037_11 = "WiFiモード：";
            SLang_Pos_00010037_12 = "WiFiモード";
            #endregion
            #region account 0001 00010038 11WiFiスイッチ
            SLang_Pos_00010038_11 = "WiFiスイッチ：";
            SLang_Pos_00010038_12 = "WiFiスイッチ";
            #endregion
            #region account 0001 00010039 11オン
            // On/off words (オン, オフ) are followed by enabled/disabled words (有効, 無効) on separate
            // keys, so the two pairs can differ independently.
            SLang_Pos_00010039_11 = "オン";
            #endregion
            #region account 0001 00010040 11オフ
            SLang_Pos_00010040_11 = "オフ";
            #endregion
            #region account 0001 00010041 11有効
            SLang_Pos_00010041_11 = "有効";
            #endregion
            #region account 0001 00010042 11無効
            SLang_Pos_00010042_11 = "無効";
            #endregion
            #region account 0001 00010043 11[WiFiスイッチ]がオンの場合、WiFiモードなどのパラメータを設定可能
            // Hint sentences for the WiFi switch. The bracketed name [WiFiスイッチ] matches the bare
            // text of SLang_Pos_00010038_12, so renaming that label alone would leave the hints
            // referring to the old wording.
            SLang_Pos_00010043_11 = "[WiFiスイッチ]がオンの場合、WiFiモードなどのパラメータを設定可能";
            #endregion
            #region account 0001 00010044 11[WiFiスイッチ]がオフの場合、WiFiモードなどのパラメータは設定不可
            SLang_Pos_00010044_11 = "[WiFiスイッチ]がオフの場合、WiFiモードなどのパラメータは設定不可";
            #endregion
            #region account 0001 00010045 11AP
            // AP and STA are kept as plain ASCII abbreviations. The WiFi mode hints below quote
            // them in brackets, so they share this exact spelling.
            SLang_Pos_00010045_11 = "AP";
            #endregion
            #region account 0001 00010046 11STA
            SLang_Pos_00010046_11 = "STA";
            #endregion
            #region account 0001 00010047 11WiFi名称
            SLang_Pos_00010047_11 = "WiFi名称：";
            SLang_Pos_00010047_12 = "WiFi名称";
            #endregion
            #region account 0001 00010048 11読み取り
            // The words for read and set appear again here under their own keys, with the same
            // text as SLang_Pos_00030002_11 and SLang_Pos_00010024_11.
            SLang_Pos_00010048_11 = "読み取り";
            #endregion
            #region account 0001 00010049 11設定
            SLang_Pos_00010049_11 = "設定";
            #endregion
            #region account 0001 00010050 11プリンタID
            SLang_Pos_00010050_11 = "プリンタID";
            #endregion
            #region account 0001 00010051 11プリンタSN
            SLang_Pos_00010051_11 = "プリンタSN";
            #endregion
            #region account 0001 00010052 11メーカー情報
            SLang_Pos_00010052_11 = "メーカー情報";
            #endregion
            #region account 0001 00010053 11プリンタ名称
            SLang_Pos_00010053_11 = "プリンタ名称";
            #endregion
            #region account 0001 00010054 11機種
            SLang_Pos_00010054_11 = "機種";
            #endregion
            #region account 0001 00010055 11MACアドレス
            SLang_Pos_00010055_11 = "MACアドレス";
            #endregion
            #region account 0001 00010056 11{0}の読み取り失敗！
            // Format template whose {0} sits inside square brackets. Passing "WiFi名称" gives
            // "[WiFi名称]の読み取り失敗！", so callers supply the bare name without brackets.
            SLang_Pos_00010056_11 = "[{0}]の読み取り失敗！";
            #endregion
            #region account 0001 00010057 11[WiFiモード]がAPの場合、[STA]などのパラメータは設定不可
            // Hint sentence in which the mode, AP and STA are all bracketed. Its wording pairs
            // with the next key, which swaps AP and STA.
            SLang_Pos_00010057_11 = "[WiFiモード]が[AP]の場合、[STA]などのパラメータは設定不可";
            #endregion
            #region account 0001 00010058 11[WiFiモード]がSTAの場合、[AP]などのパラメータは設定不可
            SLang_Pos_00010058_11 = "[WiFiモード]が[STA]の場合、[AP]などのパラメータは設定不可";
            #endregion
            #region account 0001 00010061 11{0}を選択または入力してください！
            // Prompt to select or enter the bracketed {0}. The set-failure and set-success
            // templates on the next two keys use the same [{0}] form, so one field name fills all
            // three.
            SLang_Pos_00010061_11 = "[{0}]を選択または入力してください！";
            #endregion
            #region account 0001 00010062 11{0}の設定失敗！
            SLang_Pos_00010062_11 = "[{0}]の設定失敗！";
            #endregion
            #region account 0001 00010063 11{0}の設定成功！
            SLang_Pos_00010063_11 = "[{0}]の設定成功！";
            #endregion
            #region account 0001 00010064 11WiFiパスワード
            SLang_Pos_00010064_11 = "WiFiパスワード：";
            SLang_Pos_00010064_12 = "WiFiパスワード";
            #endregion
            #region account 0001 00010067 11いいえ
            // The key for no (いいえ) is assigned before the key for yes (はい), reversing numeric
            // order. Each line writes a separate field, so the order has no effect.
            SLang_Pos_00010067_11 = "いいえ";
            #endregion
            #region account 0001 00010066 11はい
            SLang_Pos_00010066_11 = "はい";
            #endregion
            #region account 0001 00010068 11再印刷機能スイッチ
            // Reprint switch, followed by the paper type label pair and its options: continuous,
            // black mark, label and sewn-mark paper, then 2-, 3- and 4-inch black mark.
            SLang_Pos_00010068_11 = "再印刷機能スイッチ";
            #endregion
            #region account 0001 00010069 11用紙タイプ
            SLang_Pos_00010069_11 = "用紙タイプ：";
            SLang_Pos_00010069_12 = "用紙タイプ";
            #endregion
            #region account 0001 00010070 11連続紙
            SLang_Pos_00010070_11 = "連続紙";
            #endregion
            #region account 0001 00010071 11黒標紙
            SLang_Pos_00010071_11 = "黒標紙";
            #endregion
            #region account 0001 00010072 11ラベル紙
            SLang_Pos_00010072_11 = "ラベル紙";
            #endregion
            #region account 0001 00010073 11縫い標紙
            SLang_Pos_00010073_11 = "縫い標紙";
            #endregion
            #region account 0001 00010074 112インチ黒標
            SLang_Pos_00010074_11 = "2インチ黒標";
            #endregion
            #region account 0001 00010075 113インチ黒標
            SLang_Pos_00010075_11 = "3インチ黒標";
            #endregion
            #region account 0001 00010076 114インチ黒標
            SLang_Pos_00010076_11 = "4インチ黒標";
            #endregion
            #region account 0001 00010077 11[自動IP取得]が[はい]の場合、[IPアドレス]などのパラメータは設定不可
            // These hints quote [はい] and [いいえ] as written in the yes/no keys above and [IPアドレス] as
            // written in SLang_Pos_00010079_12. The three texts need to stay in step for the hints
            // to match the options they describe.
            SLang_Pos_00010077_11 = "[自動IP取得]が[はい]の場合、[IPアドレス]などのパラメータは設定不可";
            #endregion
            #region account 0001 00010078 11[自動IP取得]が[いいえ]の場合、[IPアドレス]などのパラメータを設定可能
            SLang_Pos_00010078_11 = "[自動IP取得]が[いいえ]の場合、[IPアドレス]などのパラメータを設定可能";
            #endregion
            #region account 0001 00010079 11IPアドレス
            SLang_Pos_00010079_11 = "IPアドレス：";
            SLang_Pos_00010079_12 = "IPアドレス";
            #endregion
            #region account 0001 00010082 11MACアドレス
            SLang_Pos_00010082_11 = "MACアドレス：";
            SLang_Pos_00010082_12 = "MACアドレス";
            #endregion
            #region account 0001 00010083 11マルチリンク機能
            // Multi-link function, then the distance query and distance value keys.
            SLang_Pos_00010083_11 = "マルチリンク機能";
            #endregion
            #region account 0001 00010085 11距離照会
            SLang_Pos_00010085_11 = "距離照会";
            #endregion
            #region account 0001 00010086 11距離値
            SLang_Pos_00010086_11 = "距離値";
            #endregion
            #region account 0001 00010087 11開啟乙太網路警報
            SLang_Pos_00010087_11 = "開啟乙太網路警報";
            #endregion
            #region account 0001 00010088 11關閉乙太網路警報
            SLang_Pos_00010088_11 = "關閉乙太網路警報";
            #endregion

            SLang_Pos_Ip = "IP形式が不正です(192.168.1.1 ~ 192.168.254.254)";
            SLang_Pos_Ip2 = "IP形式が不正です(1.0.0.0 ~ 223.255.255.255)";
            #region account 0002 00210006_12用紙接近検知:
            // Paper-near detection label ending in an ASCII colon, unlike the full-width colons on
            // most labels here.
            SLang_All_00210006_12 = "用紙接近検知:";
            #endregion
            #region account 0002 00221215 01縦方向余白
            // Page-mode settings run from 01 to 15 on one date-style number: margins, print
            // positions, direction, print area height and width, sensor-to-heater distance,
            // back-feed distance and paper feed. Later keys of the group pack their options into
            // single strings.
            SLang_All_00221215_01 = "縦方向余白";
            #endregion
            #region account 0002 00221215 02横方向余白
            SLang_All_00221215_02 = "横方向余白";
            #endregion
            #region account 0002 00221215 03横方向印刷位置
            SLang_All_00221215_03 = "横方向印刷位置";
            #endregion
            #region account 0002 00221215 04縦方向印刷位置
            SLang_All_00221215_04 = "縦方向印刷位置";
            #endregion
            #region account 0002 00221215 05印刷方向（ページモード）
            SLang_All_00221215_05 = "印刷方向（ページモード）";
            #endregion
            #region account 0002 00221215 06印刷エリア高さ
            SLang_All_00221215_06 = "印刷エリア高さ";
            #endregion
            #region account 0002 00221215 07印刷エリア幅
            SLang_All_00221215_07 = "印刷エリア幅";
            #endregion
            #region account 0002 00221215 08光電対-加熱線距離
            SLang_All_00221215_08 = "光電対-加熱線距離";
            #endregion
            #region account 0002 00221215 09印刷前戻り距離
            SLang_All_00221215_09 = "印刷前戻り距離";
            #endregion
            #region account 0002 00221215 10プリンタ用紙送り
            SLang_All_00221215_10 = "プリンタ用紙送り";
            #endregion
            #region account 0002 00221215 11連続紙,ラベル紙(紙巻き回収),ラベル紙(紙巻き回収なし)
            // Three paper options separated by ASCII commas. The parenthesised qualifiers contain
            // no commas, so splitting on ',' still yields exactly three entries.
            SLang_All_00221215_11 = "連続紙,ラベル紙(紙巻き回収),ラベル紙(紙巻き回収なし)";
            #endregion
            #region account 0002 00221215 12ページモード,標準モード（行モード）
            // Two options, page mode and standard (line) mode. The second carries full-width
            // parentheses, which do not affect a split on ASCII commas.
            SLang_All_00221215_12 = "ページモード,標準モード（行モード）";
            #endregion
            #region account 0002 00221215 13左から右へ,下から上へ,右から左へ,上から下へ
            // Four print directions in this order: left-to-right, bottom-to-top, right-to-left,
            // top-to-bottom. An entry's position in the string is all that ties it to a direction
            // value, so reordering changes that mapping.
            SLang_All_00221215_13 = "左から右へ,下から上へ,右から左へ,上から下へ";
            #endregion
            #region account 0002 00221215 14巻紙モーター後退,巻紙モーター前進,後退,前進
            // Four feed options, two naming the winder motor (巻紙モーター) and two plain back and
            // forward. Position in the string is the only link to each option.
            SLang_All_00221215_14 = "巻紙モーター後退,巻紙モーター前進,後退,前進";
            #endregion
            #region account 0002 00221215 15ページモードでの印刷エリア設定
            SLang_All_00221215_15 = "ページモードでの印刷エリア設定";
            #endregion
            #region account 0002 00210350_11 テストテキスト印刷
            SLang_All_00210350_11 = "テストテキスト印刷";
            #endregion
            #region account 0002 00210275_11 ロード方式
            SLang_All_00210275_11 = "ロード方式";
            #endregion
            #region account 0002 00210275_51 方法
            SLang_All_00210275_51 = "方法";
            #endregion
            #region account 0002 00210191_54 [{0}]シリアルポート設定
            // Format string with the bracketed slot before the words for serial port settings. For
            // example, formatting with "COM1" gives "[COM1]シリアルポート設定".
            SLang_All_00210191_54 = "[{0}]シリアルポート設定";
            #endregion

            #region account 0002 00210191_55言語と文字設定
            SLang_All_00210191_55 = "言語と文字設定";
            #endregion

            #region account 0002 00210305_11 カッター設定
            SLang_All_00210305_11 = "カッター設定";
            #endregion
            #region account 0002 00210304_11 ブザー設定
            SLang_All_00210304_11 = "ブザー設定";
            #endregion
            #region account 0002 00210218_11 コードページ
            SLang_All_00210218_11 = "コードページ";
            #endregion

            #region account 0002 00210092_15 簡体字中国語
            // Simplified and Traditional Chinese names. The plain words for English and Chinese
            // are assigned separately under the 00230307 keys.
            SLang_All_00210092_15 = "簡体字中国語";
            #endregion
            #region account 0002 00210092_16 繁体字中国語
            SLang_All_00210092_16 = "繁体字中国語";
            #endregion
            #region account 0002 00221226 01 ブザー有効
            // Buzzer options from 01 to 09. Keys 04 and 08 both hold カッター後鳴動, and keys 05 and 09
            // both hold 鳴動回数, so each pair is two fields with identical text.
            SLang_All_00221226_01 = "ブザー有効";
            #endregion
            #region account 0002 00221226 02 ブザー音量
            SLang_All_00221226_02 = "ブザー音量";
            #endregion
            #region account 0002 00221226 03 内蔵ブザー
            SLang_All_00221226_03 = "内蔵ブザー";
            #endregion
            #region account 0002 00221226 04 カッター後鳴動
            SLang_All_00221226_04 = "カッター後鳴動";
            #endregion
            #region account 0002 00221226 05 鳴動回数
            SLang_All_00221226_05 = "鳴動回数";
            #endregion
            #region account 0002 00221226 06 鳴動時間
            SLang_All_00221226_06 = "鳴動時間";
            #endregion
            #region account 0002 00221226 07 鳴動間隔
            SLang_All_00221226_07 = "鳴動間隔";
            #endregion
            #region account 0002 00221226 08 カッター後鳴動
            SLang_All_00221226_08 = "カッター後鳴動";
            #endregion
            #region account 0002 00221226 09 鳴動回数
            SLang_All_00221226_09 = "鳴動回数";
            #endregion
            #region account 0002 00210131 显示Ad阀值11 AD閾値
            // AD threshold label. SLang_All_00241209_07 holds the same text under a different key.
            SLang_All_00210131_11 = "AD閾値";
            #endregion

            #region account 0002 00230107_01 Webファイルダウンロード
            // Web file download keys 01 to 05 cover the title, the file, the file type, the file
            // name and the download action.
            SLang_All_00230107_01 = "Webファイルダウンロード";
            #endregion

            #region account 0002 00230107_02 Webファイル
            SLang_All_00230107_02 = "Webファイル";
            #endregion
            #region account 0002 00230107_03 ファイルタイプ
            SLang_All_00230107_03 = "ファイルタイプ";
            #endregion
            #region account 0002 00230107_04 ファイル名
            SLang_All_00230107_04 = "ファイル名";
            #endregion
            #region account 0002 00230107_05 ダウンロード
            SLang_All_00230107_05 = "ダウンロード";
            #endregion

            #region account 0002 00230109_01 進捗：
            // Progress label ending in an ASCII colon. SLang_All_00240900_04 holds the same word
            // without the colon.
            SLang_All_00230109_01 = "進捗:";
            #endregion
            #region account 0002 00230109_02 データ読み取り失敗
            SLang_All_00230109_02 = "データ読み取り失敗";
            #endregion
            #region account 0002 00230109_03 ダウンロード成功
            SLang_All_00230109_03 = "ダウンロード成功";
            #endregion
            #region account 0002 00230109_04 データ読み取り異常
            SLang_All_00230109_04 = "データ読み取り異常";
            #endregion
            #region account 0002 00230109_05 「この機種は読み取りをサポートしますが、設定はサポートしません」
            // Notice that a model supports reading but not setting. It takes no format argument.
            SLang_All_00230109_05 = "この機種は読み取りをサポートしますが、設定はサポートしません";
            #endregion

            #region account 0002 00230111_01 用紙接近センサー設定
            SLang_All_00230111_01 = "用紙接近センサー設定";
            #endregion
            #region account 0001 00010037 12WiFiモード
            // Writes SLang_Pos_00010037_12 a second time with the same text it received earlier,
            // so the field ends as "WiFiモード" either way.
            SLang_Pos_00010037_12 = "WiFiモード";
            #endregion
            #region account 0002 00230201_01 Bluetooth機能設定
            SLang_All_00230201_01 = "Bluetooth機能設定";
            #endregion
            #region account 0002 00230201_02 Bluetooth有効
            SLang_All_00230201_02 = "Bluetooth有効";
            #endregion
            #region account 0002 00230201_03 パラメータ設定
            SLang_All_00230201_03 = "パラメータ設定";
            #endregion
            #region account 0002 00230201_04 Bluetooth名称
            // Same text as SLang_Pos_00010031_11 and, on the next key, SLang_Pos_00010032_11, kept
            // under separate keys so either can be changed alone.
            SLang_All_00230201_04 = "Bluetooth名称：";
            #endregion
            #region account 0002 00230201_05 Bluetoothパスワード
            SLang_All_00230201_05 = "Bluetoothパスワード：";
            #endregion
            #region account 0002 00230201_06 パスワード必要
            SLang_All_00230201_06 = "パスワード必要";
            #endregion
            #region account 0002 00230201_07 （4桁数字）
            // Fixed digit count in full-width parentheses. It does not format the count through a
            // slot the way SLang_Pos_00010033_11 does.
            SLang_All_00230201_07 = "（4桁数字）";
            #endregion
            #region account 0002 00230201_08 Bluetoothパラメータ復元
            SLang_All_00230201_08 = "Bluetoothパラメータ復元";
            #endregion
            #region account 0002 00230201_09 Bluetoothプログラムバージョン取得
            SLang_All_00230201_09 = "Bluetoothプログラムバージョン取得";
            #endregion
            #region account 0002 00230201_10 Bluetoothサービスマスク
            SLang_All_00230201_10 = "Bluetoothサービスマスク";
            #endregion
            #region account 0002 00230201_11 マスク
            SLang_All_00230201_11 = "マスク";
            #endregion
            #region account 0002 00230201_12 プログラムアップグレードモードへ移行
            SLang_All_00230201_12 = "プログラムアップグレードモードへ移行";
            #endregion
            #region account 0002 00230201_13 「Bluetooth MACアドレス設定」
            SLang_All_00230201_13 = "Bluetooth MACアドレス設定";
            #endregion
            #region account 0002 00230201_14 ミニアプリ機能
            SLang_All_00230201_14 = "ミニアプリ機能";
            #endregion
            #region account 0002 00230223 01 左黒標紙
            SLang_All_00230223_01 = "左黒標紙";
            #endregion
            #region account 0002 00230307_01 英語
            SLang_All_00230307_01 = "英語";
            #endregion
            #region account 0002 00230307_02 中国語
            SLang_All_00230307_02 = "中国語";
            #endregion
            #region account 0002 00230411_01 カッターモード設定
            // Cutter mode keys: the group title, the mode label, then options from 03 to 15. Key
            // 15 is assigned before 06, which does not matter because every line targets its own
            // field.
            SLang_All_00230411_01 = "カッターモード設定";
            #endregion
            #region account 0002 00230411_02 カッターモード
            SLang_All_00230411_02 = "カッターモード";
            #endregion
            #region account 0002 00230411_03 非固定
            SLang_All_00230411_03 = "非固定";
            #endregion
            #region account 0002 00230411_04 半切
            SLang_All_00230411_04 = "半切";
            #endregion
            #region account 0002 00230411_05 全切
            SLang_All_00230411_05 = "全切";
            #endregion
            #region account 0002 00230411_15 固定非切断
            SLang_All_00230411_15 = "固定非切断";
            #endregion
            #region account 0002 00230411_06 無動作
            SLang_All_00230411_06 = "無動作";
            #endregion
            #region account 0002 00230411_07 電源投入・蓋閉め後半切
            // Power-on and cover-close actions combine positioning, feeding and half or full cut.
            // Each combination gets its own key, from 07 to 13.
            SLang_All_00230411_07 = "電源投入・蓋閉め後半切";
            #endregion
            #region account 0002 00230411_08 電源投入・蓋閉め後全切
            SLang_All_00230411_08 = "電源投入・蓋閉め後全切";
            #endregion
            #region account 0002 00230411_09 電源投入・蓋閉め後用紙送り半切
            SLang_All_00230411_09 = "電源投入・蓋閉め後用紙送り半切";
            #endregion
            #region account 0002 00230411_10 電源投入・蓋閉め後用紙送り全切
            SLang_All_00230411_10 = "電源投入・蓋閉め後用紙送り全切";
            #endregion
            #region account 0002 00230411_11 電源投入・蓋閉め後位置決め
            SLang_All_00230411_11 = "電源投入・蓋閉め後位置決め";
            #endregion
            #region account 0002 00230411_12 電源投入・蓋閉め後位置決め半切
            SLang_All_00230411_12 = "電源投入・蓋閉め後位置決め半切";
            #endregion
            #region account 0002 00230411_13 電源投入・蓋閉め後位置決め全切
            SLang_All_00230411_13 = "電源投入・蓋閉め後位置決め全切";
            #endregion

            #region account 0002 00230423_01 AD設定
            SLang_All_00230423_01 = "AD設定";
            #endregion

            #region account 0002 00230423_02 自己診断ページにWiFiパスワード表示
            // Option for showing the WiFi password on the self-test page, with the show (表示) and
            // hide (非表示) options on the next two keys.
            SLang_All_00230423_02 = "自己診断ページにWiFiパスワード表示";
            #endregion

            #region account 0002 00230423_03 表示
            SLang_All_00230423_03 = "表示";
            #endregion

            #region account 0002 00230423_04 非表示
            SLang_All_00230423_04 = "非表示";
            #endregion

            #region account 0002 00230509_01 LP809設定
            SLang_All_00230509_01 = "LP809設定";
            #endregion
            #region account 0002 00230509_03 文字圧縮率
            SLang_All_00230509_03 = "文字圧縮率";
            #endregion
            #region account 0002 00230509_04 以太網警報設置
            SLang_All_00230509_04 = "以太網警報設置";
            #endregion
            #region account 0002 00230509_02 コマンドセットタイプ
            SLang_All_00230509_02 = "コマンドセットタイプ";
            #endregion

            #region account 0002 00230526_01 UTF-8モードを選択してください
            // Prompt to choose a UTF-8 mode. SLang_All_00240508_02 holds the identical text under
            // another key.
            SLang_All_00230526_01 = "UTF-8モードを選択してください";
            #endregion

            #region account 00230619_01 用紙切断位置
            // Cut position and remaining print count, then the printer busy status word.
            SLang_All_00230619_01 = "用紙切断位置";
            #endregion
            #region account 00230619_02 残り印刷枚数
            SLang_All_00230619_02 = "残り印刷枚数";
            #endregion
            #region account 00230710_01 プリンタビジー
            SLang_All_00230710_01 = "プリンタビジー";
            #endregion
            #region account 00230710_02 「印刷停止位置決め」
            SLang_All_00230710_02 = "印刷停止位置決め";
            #endregion
            #region account 00230808_01 黒標有効
            // Black mark enable, print start position and cutter stop position, then the actions
            // for power-on, cover close and the feed key.
            SLang_All_00230808_01 = "黒標有効";
            #endregion
            #region account 00230808_02 印刷開始位置
            SLang_All_00230808_02 = "印刷開始位置";
            #endregion
            #region account 00230808_03 カッター停止位置
            SLang_All_00230808_03 = "カッター停止位置";
            #endregion
            #region account 00230821_01 「電源投入時動作」
            SLang_All_00230821_01 = "電源投入時動作";
            #endregion
            #region account 00230821_02 蓋閉め時動作
            SLang_All_00230821_02 = "蓋閉め時動作";
            #endregion
            #region account 00230821_03 用紙送りキー動作
            SLang_All_00230821_03 = "用紙送りキー動作";
            #endregion
            #region account 00230821_04 用紙送り（位置決め）後半切
            SLang_All_00230821_04 = "用紙送り（位置決め）後半切";
            #endregion
            #region account 00230821_05 用紙送り（位置決め）後全切
            SLang_All_00230821_05 = "用紙送り（位置決め）後全切";
            #endregion
            #region account 00230821_06 位置決め
            SLang_All_00230821_06 = "位置決め";
            #endregion
            #region account 00230821_07 位置決め後半切
            SLang_All_00230821_07 = "位置決め後半切";
            #endregion
            #region account 00230821_08 位置決め後全切
            SLang_All_00230821_08 = "位置決め後全切";
            #endregion
            #region account 00230821_09 「Btle Mac アドレス接尾辞を加える」
            // Label for adding a MAC address suffix to the Bluetooth name.
            SLang_All_00230821_09 = "Bluetooth名称にMACアドレス接尾辞を追加";
            #endregion
            #region account 00230821_10 ポート設定
            SLang_All_00230821_10 = "ポート設定";
            #endregion
            #region account 00230821_11 プリンタの蓋が閉まり、用紙が装入されていない状態で操作
            // Instruction that the operation be done with the printer cover closed and no paper
            // loaded.
            SLang_All_00230821_11 = "プリンタの蓋が閉まり、用紙が装入されていない状態で操作してください";
            #endregion

            #region account 00231016_01 温度过高
            SLang_All_00231016_01 = "温度过高";
            #endregion
            #region account 00231016_02 温度过低
            SLang_All_00231016_02 = "温度过低";
            #endregion
            #region account 00231016_03 電圧过低
            SLang_All_00231016_03 = "電圧过低";
            #endregion
            #region account 00231016_04 電源エラー
            // Power error and positioning failure, then the cover-close feed and positioning
            // options and a printer-not-ready status.
            SLang_All_00231016_04 = "電源エラー";
            #endregion
            #region account 00231016_05 位置決め失敗
            SLang_All_00231016_05 = "位置決め失敗";
            #endregion
            #region account 00231016_06 蓋閉め後用紙送り
            SLang_All_00231016_06 = "蓋閉め後用紙送り";
            #endregion
            #region account 00231016_07 蓋閉め位置決め有効
            SLang_All_00231016_07 = "蓋閉め位置決め有効";
            #endregion
            #region account 00231016_08 蓋閉め位置決めと後退
            SLang_All_00231016_08 = "蓋閉め位置決めと後退";
            #endregion
            #region account 00231016_09 プリンタ未準備
            SLang_All_00231016_09 = "プリンタ未準備";
            #endregion

            #region account 00231021_01 印刷距離
            // Print distance again under a newer key, with the same text as SLang_Pos_00010023_11,
            // followed by three clear actions and a Bluetooth rename.
            SLang_All_00231021_01 = "印刷距離";
            #endregion
            #region account 00231021_02 用紙送り距離クリア
            SLang_All_00231021_02 = "用紙送り距離クリア";
            #endregion
            #region account 00231021_03 印刷距離クリア
            SLang_All_00231021_03 = "印刷距離クリア";
            #endregion
            #region account 00231021_04 プリンタ稼働時間クリア
            SLang_All_00231021_04 = "プリンタ稼働時間クリア";
            #endregion
            #region account 00231021_05 Bluetooth名称変更
            SLang_All_00231021_05 = "Bluetooth名称変更";
            #endregion
            #region account 00231021_06 メンテナンス統計
            SLang_All_00231021_06 = "メンテナンス統計";
            #endregion

            #region account 00231026_01 シャットダウン待機時間
            // Shutdown wait time, then three density words: light, medium and dark.
            SLang_All_00231026_01 = "シャットダウン待機時間";
            #endregion
            #region account 00231026_02 薄い
            SLang_All_00231026_02 = "薄い";
            #endregion
            #region account 00231026_03 中
            SLang_All_00231026_03 = "中";
            #endregion
            #region account 00231026_04 濃い
            SLang_All_00231026_04 = "濃い";
            #endregion


            #region account 002311273_11 網点テストツール
            SLang_All_002311273_11 = "網点テストツール";
            #endregion

            #region account 00231212_01 伝票先頭
            // Logo settings: slip head or tail (伝票先頭 / 伝票末尾), position, image number, then left,
            // right, centre and none.
            SLang_All_00231212_01 = "伝票先頭";
            #endregion
            #region account 00231212_02 伝票末尾
            SLang_All_00231212_02 = "伝票末尾";
            #endregion
            #region account 00231212_03 位置
            SLang_All_00231212_03 = "位置";
            #endregion
            #region account 00231212_04 画像番号
            SLang_All_00231212_04 = "画像番号";
            #endregion
            #region account 00231212_05 左側
            SLang_All_00231212_05 = "左側";
            #endregion
            #region account 00231212_06 右側
            SLang_All_00231212_06 = "右側";
            #endregion
            #region account 00231212_07 中央
            SLang_All_00231212_07 = "中央";
            #endregion
            #region account 00231212_08 LOGO設定
            SLang_All_00231212_08 = "LOGO設定";
            #endregion
            #region account 00231212_09 なし
            SLang_All_00231212_09 = "なし";
            #endregion


            #region account 00231220_01 学習
            // Learning, then the high-speed and high-quality print mode names.
            SLang_All_00231220_01 = "学習";
            #endregion
            #region account 00231220_02 高速印刷モード
            SLang_All_00231220_02 = "高速印刷モード";
            #endregion
            #region account 00231220_03 高品質印刷モード
            SLang_All_00231220_03 = "高品質印刷モード";
            #endregion


            #region account 00240102_01 印刷幅
            // Print width and wait time.
            SLang_All_00240102_01 = "印刷幅";
            #endregion
            #region account 00240102_02 待機時間
            SLang_All_00240102_02 = "待機時間";
            #endregion

            #region account 00240123_01 无效的DNS
            // Message for an invalid DNS entry.
            SLang_All_00240123_01 = "無効なDNS";
            #endregion


            #region account 00240219_01 喇叭开关
            // Speaker switch, volume and speaker settings.
            SLang_All_00240219_01 = "スピーカースイッチ";
            #endregion
            #region account 00240219_02 音量
            SLang_All_00240219_02 = "音量";
            #endregion
            #region account 00240219_03 喇叭设置
            SLang_All_00240219_03 = "スピーカー設定";
            #endregion


            #region account 00240229_01 条码设置
            // Barcode settings: the narrowing setting, its ratio, and the wide and narrow words.
            SLang_All_00240229_01 = "バーコード設定";
            #endregion
            #region account 00240229_02 窄化设置
            SLang_All_00240229_02 = "幅狭設定";
            #endregion
            #region account 00240229_03 窄化比例
            SLang_All_00240229_03 = "幅狭比率";
            #endregion
            #region account 00240229_04 宽
            SLang_All_00240229_04 = "広い";
            #endregion
            #region account 00240229_05 窄
            SLang_All_00240229_05 = "狭い";
            #endregion

            #region account 00240305_05 此打印机的固件文件错误，需要使用以{0}开头的固件
            // Format string whose {0} gives the required firmware prefix. Formatting with "X1"
            // puts "X1" before で始まる in the sentence.
            SLang_All_00240305_05 = "このプリンタのファームウェアファイルが誤っています。{0}で始まるファームウェアを使用する必要があります";
            #endregion


            #region account 00210067_11 打印机固件版本更新
            // Firmware update texts. Keys 817 and 844 each carry a {0} slot for a version string,
            // while the check-failed and up-to-date messages take no argument.
            SLang_All_00210067_11 = "プリンタファームウェアバージョン更新";
            #endregion
            #region account 00210067_12 固件更新确认
            SLang_All_00210067_12 = "ファームウェア更新確認";
            #endregion
            #region account 00210068_11 有新版本：{0}
            // Formatting with "1.2" yields "新しいバージョンあり：1.2". The slot follows a full-width colon.
            SLang_All_00210068_11 = "新しいバージョンあり：{0}";
            #endregion
            #region account 00210069_11 现在移动
            SLang_All_00210069_11 = "今すぐ移動";
            #endregion
            #region account 00210070_11 現在更新
            SLang_All_00210070_11 = "今すぐ更新";
            #endregion
            #region account 00210071_11 打印机固件版本检测失败！
            SLang_All_00210071_11 = "プリンタファームウェアバージョン検出失敗！";
            #endregion
            #region account 00210072_11 最新版本！
            SLang_All_00210072_11 = "最新バージョンです！";
            #endregion
            #region account 00210073_11 系统配置
            SLang_All_00210073_11 = "システムオプション";
            #endregion
            #region account 00210074_11 打印机固件版本更新接口URL
            SLang_All_00210074_11 = "プリンタファームウェアバージョン更新インターフェースURL";
            #endregion
            #region account 00210075_11 下载新版本
            SLang_All_00210075_11 = "バージョン更新";
            #endregion
            #region account 00210076_11 打印机固件当前版本
            SLang_All_00210076_11 = "プリンタファームウェア現在のバージョン";
            #endregion
            #region account 00210077_11 打印机固件最新值
            // The {0} slot sits in the middle of the sentence, between 最新バージョン and を検出しました.
            SLang_All_00210077_11 = "プリンタファームウェア最新バージョン{0}を検出しました";
            #endregion
            #region account 00210078_11 打印机固件最新版失败
            SLang_All_00210078_11 = "プリンタファームウェア最新バージョン検出失敗！";
            #endregion
            #region account 00210079_11 打开时显示打印机固件版本更新屏幕
            SLang_All_00210079_11 = "起動時にプリンタファームウェアバージョン更新画面を表示";
            #endregion
            #region account 00210080_11 打印机固件
            // Two keys on one number: _11 is the long name with the printer prefix and _12 the
            // short name for firmware.
            SLang_All_00210080_11 = "プリンタファームウェア";
            SLang_All_00210080_12 = "ファームウェア";
            #endregion
            #region account 00210193_11 硬件信息
            // Hardware information, its settings, function settings and printer configuration
            // settings.
            SLang_All_00210193_11 = "ハードウェア情報";
            #endregion
            #region account 00210193_12 硬件信息设置
            SLang_All_00210193_12 = "ハードウェア情報設定";
            #endregion
            #region account 00210193_13 功能设置
            SLang_All_00210193_13 = "機能設定";
            #endregion
            #region account 00210193_14 打印机配置参数设置
            SLang_All_00210193_14 = "プリンタ構成設定";
            #endregion
            #region account 00210172_13 详细设置
            // Ends in three ASCII dots as part of the text itself.
            SLang_All_00210172_13 = "詳細設定...";
            #endregion
            #region account 00210263_11 命令测试
            SLang_All_00210263_11 = "コマンドテスト";
            #endregion
            #region "Driver available"
            // Uses a short key with no date-style number; it is the only SLang_All_ key in this
            // method written that way.
            SLang_All_0098 = "ドライバー有効";
            #endregion
            #region account 00210168_16 前方检知学习
            SLang_All_00210168_16 = "前方検知学習";
            #endregion
            #region account 00010002_11 ：
            // Holds only the full-width colon "：", as a separate value rather than part of any
            // label.
            SLang_All_00010002_11 = "：";
            #endregion

            #region account 00240321_01 黒标侦知位置
            // Black mark detection position with the bottom-left and centre options, then the
            // announcement method.
            SLang_All_00240321_01 = "黒標検知位置";
            #endregion

            #region account 00240321_02 左下
            SLang_All_00240321_02 = "左下";
            #endregion

            #region account 00240321_03 中央
            SLang_All_00240321_03 = "中央";
            #endregion

            #region account 00240321_04 アナウンス方式
            SLang_All_00240321_04 = "アナウンス方式";
            #endregion


            #region account 00240412_01 传感器
            // Sensor settings: paper-near sensor, photo pair, paper near, 3-inch edge black mark,
            // and the set and cancel actions.
            SLang_All_00240412_01 = "用紙接近センサー";
            #endregion
            #region account 00240412_02 光电对
            SLang_All_00240412_02 = "光電対";
            #endregion
            #region account 00240412_03 纸张靠近
            SLang_All_00240412_03 = "用紙接近";
            #endregion
            #region account 00240412_04 3寸端黑标
            SLang_All_00240412_04 = "3インチ端黒標";
            #endregion
            #region account 00240412_05 设置
            SLang_All_00240412_05 = "設定";
            #endregion
            #region account 00240412_06 取消
            SLang_All_00240412_06 = "キャンセル";
            #endregion

            #region account 00240508_01 缺纸重印
            // Reprint after paper-out.
            SLang_All_00240508_01 = "用紙切れ再印刷";
            #endregion

            #region account 00240508_02 UTF-8モードを選択してください
            SLang_All_00240508_02 = "UTF-8モードを選択してください";
            #endregion


            #region account 00240513_01 イーサネットモード
            // Ethernet mode: printer connection or external device connection, parameter restore,
            // single or non-single USB, and the half-cut step count.
            SLang_All_00240513_01 = "イーサネットモード";
            #endregion
            #region account 00240513_02 プリンタ接続
            SLang_All_00240513_02 = "プリンタ接続";
            #endregion
            #region account 00240513_03 外部デバイス接続
            SLang_All_00240513_03 = "外部デバイス接続";
            #endregion
            #region account 00240513_04 パラメータ復元
            SLang_All_00240513_04 = "パラメータ復元";
            #endregion
            #region account 00240513_05 単一USB
            SLang_All_00240513_05 = "単一USB";
            #endregion
            #region account 00240513_06 非単一USB
            SLang_All_00240513_06 = "非単一USB";
            #endregion
            #region account 00240513_07 半切カッターステップ数
            SLang_All_00240513_07 = "半切カッターステップ数";
            #endregion

            #region account 00240701_01 WiFi闪烁灯
            // WiFi flashing lamp, then print rotation settings with the normal and 180° rotated
            // options.
            SLang_All_00240701_01 = "WiFi点滅灯";
            #endregion
            #region account 00240701_02 印刷180°回転設定
            SLang_All_00240701_02 = "印刷180°回転設定";
            #endregion
            #region account 00240701_03 通常
            SLang_All_00240701_03 = "通常";
            #endregion
            #region account 00240701_04 180°回転
            SLang_All_00240701_04 = "180°回転";
            #endregion


            #region account 00240830_01 Deutsch
            // The words for German, French and Spanish, added beside the English and Chinese keys.
            SLang_All_00240830_01 = "ドイツ語";
            #endregion
            #region account 00240830_02 フランス語
            SLang_All_00240830_02 = "フランス語";
            #endregion
            #region account 00240830_03 スペイン語
            SLang_All_00240830_03 = "スペイン語";
            #endregion


            #region account 00240900_01 Webファイル
            // Download keys 01 to 08 for web files, font files and firmware, with progress,
            // download, success and failure. Several repeat texts from the 00230107 and 00230109
            // groups.
            SLang_All_00240900_01 = "Webファイル";
            #endregion
            #region account 00240900_02 フォントファイル
            SLang_All_00240900_02 = "フォントファイル";
            #endregion
            #region account 00240900_03 ファームウェア
            SLang_All_00240900_03 = "ファームウェア";
            #endregion
            #region account 00240900_04 進捗
            SLang_All_00240900_04 = "進捗";
            #endregion
            #region account 00240900_05 ダウンロード
            SLang_All_00240900_05 = "ダウンロード";
            #endregion
            #region account 00240900_06 ファームウェア、フォント、Webファイルダウンロード
            SLang_All_00240900_06 = "ファームウェア、フォント、Webファイルダウンロード";
            #endregion
            #region account 00240900_07 ダウンロード成功
            SLang_All_00240900_07 = "ダウンロード成功";
            #endregion
            #region account 00240900_08 ダウンロード失敗
            SLang_All_00240900_08 = "ダウンロード失敗";
            #endregion
            #region account 00240900_10 電源投入方式設定
            // Power-on method with normal and power-on-when-energised options, then the after-cut
            // actions: none, open drawers 0 and 1, drawer 0 only, or drawer 1 only.
            SLang_All_00240900_10 = "電源投入方式設定";
            #endregion
            #region account 00240900_11 通常
            SLang_All_00240900_11 = "通常";
            #endregion
            #region account 00240900_12 通電時電源投入
            SLang_All_00240900_12 = "通電時電源投入";
            #endregion
            #region account 00240900_13 カッター後動作
            SLang_All_00240900_13 = "カッター後動作";
            #endregion
            #region account 00240900_14 無動作
            SLang_All_00240900_14 = "無動作";
            #endregion

            #region account 00240900_15 金庫0と1開放
            SLang_All_00240900_15 = "金庫0と1開放";
            #endregion
            #region account 00240900_16 金庫0開放
            SLang_All_00240900_16 = "金庫0開放";
            #endregion
            #region account 00240900_17 金庫1開放
            SLang_All_00240900_17 = "金庫1開放";
            #endregion
            #region account 00240922_22 蓋閉め通電動作設定
            SLang_All_00240922_22 = "蓋閉め通電動作設定";
            #endregion
            #region account 00240922_23 IP設定
            SLang_All_00240922_23 = "IP設定";
            #endregion

            #region account 00241109_00 IP地址
            // IP address without a colon, port number, search, set and correct. The last key
            // prompts for the printer whose IP is to change.
            SLang_All_00241109_00 = "IPアドレス";
            #endregion
            #region account 00241109_05 端口号
            SLang_All_00241109_05 = "ポート番号";
            #endregion
            #region account 00241109_01 検索
            SLang_All_00241109_01 = "検索";
            #endregion
            #region account 00241109_02 設定
            SLang_All_00241109_02 = "設定";
            #endregion
            #region account 00241109_03 正しい
            SLang_All_00241109_03 = "正しい";
            #endregion
            #region account 00241109_04 IP変更対象プリンタを選択
            SLang_All_00241109_04 = "IP変更対象プリンタを選択";
            #endregion


            #region account 00241209_00 工具不兼容
            // Shown as a single sentence that covers two causes: no printer connected, or an
            // unsupported model.
            SLang_All_00241209_00 = "プリンタ未接続またはツールがこの機種をサポートしていません";
            #endregion
            #region account 00241209_01 USB连接打印机
            SLang_All_00241209_01 = "USBでプリンタを接続してください";
            #endregion
            #region account 00241209_02 金庫開放成功
            // Drawer open success ends in the full-width exclamation mark. The failure text on the
            // next key ends in the ASCII "!" after an error prefix.
            SLang_All_00241209_02 = "金庫開放成功！";
            #endregion
            #region account 00241209_03 金庫開放失敗
            SLang_All_00241209_03 = "エラー：金庫開放失敗!";
            #endregion
            #region account 00241209_04 MACアドレス枯渇
            // Reports that MAC addresses are exhausted, then the firmware version label.
            SLang_All_00241209_04 = "MACアドレス枯渇";
            #endregion
            #region account 00241209_05 ファームウェアバージョン
            SLang_All_00241209_05 = "ファームウェアバージョン";
            #endregion


            #region account 00241209_06 ヘッド温度
            // Status words run from 06 to 19, with no 10 key: head temperature, AD threshold,
            // paper near, paper present, paper out, printing, ready, cover open, feed button
            // pressed, cutter error, unrecoverable error, head overheating and factory test.
            SLang_All_00241209_06 = "ヘッド温度";
            #endregion
            #region account 00241209_07 AD閾値
            SLang_All_00241209_07 = "AD閾値";
            #endregion
            #region account 00241209_08 用紙接近
            SLang_All_00241209_08 = "用紙接近";
            #endregion
            #region account 00241209_09 用紙あり
            SLang_All_00241209_09 = "用紙あり";
            #endregion
            #region account 00241209_11 用紙切れ
            SLang_All_00241209_11 = "用紙切れ";
            #endregion
            #region account 00241209_12 印刷中
            SLang_All_00241209_12 = "印刷中";
            #endregion
            #region account 00241209_13 準備完了
            SLang_All_00241209_13 = "準備完了";
            #endregion
            #region account 00241209_14 蓋開放
            SLang_All_00241209_14 = "蓋開放";
            #endregion
            #region account 00241209_15 用紙送りボタン押下
            SLang_All_00241209_15 = "用紙送りボタン押下";
            #endregion
            #region account 00241209_16 カッターエラー
            SLang_All_00241209_16 = "カッターエラー！";
            #endregion
            #region account 00241209_17 回復不能なエラーあり
            SLang_All_00241209_17 = "回復不能なエラーあり";
            #endregion
            #region account 00241209_18 印刷頭過熱
            SLang_All_00241209_18 = "印刷頭過熱";
            #endregion
            #region account 00241209_19 工場テスト
            SLang_All_00241209_19 = "工場テスト";
            #endregion

            #region account 00250219_00 连续纸
            // Paper variants: continuous, label, and 3-inch black mark at the rear right or left,
            // rear centre, and front left or right. The continuous and label words repeat texts
            // set earlier under 00010070 and 00010072.
            SLang_All_00250219_00 = "連続紙";
            #endregion
            #region account 00250219_01 ラベル紙
            SLang_All_00250219_01 = "ラベル紙";
            #endregion
            #region account 00250219_02 3インチ黒標後右
            SLang_All_00250219_02 = "3インチ黒標後右";
            #endregion
            #region account 00250219_03 3インチ黒標後左
            SLang_All_00250219_03 = "3インチ黒標後左";
            #endregion
            #region account 00250219_04 黒標後中
            SLang_All_00250219_04 = "黒標後中";
            #endregion
            #region account 00250219_05 3インチ黒標前左
            SLang_All_00250219_05 = "3インチ黒標前左";
            #endregion
            #region account 00250219_06 3インチ黒標前右
            SLang_All_00250219_06 = "3インチ黒標前右";
            #endregion
            #region account 00250219_07 スイッチ
            // Switch and port labels, then the print data forwarding function.
            SLang_All_00250219_07 = "スイッチ";
            #endregion
            #region account 00250219_08 ポート
            SLang_All_00250219_08 = "ポート";
            #endregion
            #region account 00250219_09 印刷データ転送機能
            SLang_All_00250219_09 = "印刷データ転送機能";
            #endregion
            #region account 00250219_11 用紙送りキー機能
            // Feed key function options: print template, cut paper or feed paper. The QR code
            // size, paper removal detection and paper jam detection keys follow.
            SLang_All_00250219_11 = "用紙送りキー機能";
            #endregion
            #region account 00250219_12 印刷テンプレート
            SLang_All_00250219_12 = "印刷テンプレート";
            #endregion
            #region account 00250219_13 用紙切断
            SLang_All_00250219_13 = "用紙切断";
            #endregion
            #region account 00250219_14 用紙送り
            SLang_All_00250219_14 = "用紙送り";
            #endregion
            #region account 00250219_15 QRコードサイズ
            SLang_All_00250219_15 = "QRコードサイズ";
            #endregion
            #region account 00250219_16 用紙取り出し検知
            SLang_All_00250219_16 = "用紙取り出し検知";
            #endregion
            #region account 00250219_17 用紙詰まり検知
            SLang_All_00250219_17 = "用紙詰まり検知";
            #endregion
            #region account 00250219_18 中国語フォント
            // Font names for Chinese, Korean and Japanese, then the plain word for font. This last
            // assignment ends the method, and nothing is returned.
            SLang_All_00250219_18 = "中国語フォント";
            #endregion
            #region account 00250219_19 韓国語フォント
            SLang_All_00250219_19 = "韓国語フォント";
            #endregion
            #region account 00250219_20 日本語フォント
            SLang_All_00250219_20 = "日本語フォント";
            #endregion
            #region account 00250219_21 フォント
            SLang_All_00250219_21 = "フォント";
            #endregion

        }
        #endregion
    }
}
