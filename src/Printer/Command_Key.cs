/*
 * Builds the printer's getkey and setkey parameter frames, sends them and reads the replies
 * through the BasePrinter given at construction. KeyFrame lays out every frame. GetVal writes a
 * getkey frame and then reads exactly the value's length. SetVal only writes, while SetValResult
 * writes and then reads the three-byte reply through DevReadSetKeyRes. Each write should be
 * followed by its read before the next frame is sent, because a reply carries nothing beyond its
 * length and, for setkey, the echoed key.
 */
using System;
using System.Text;

namespace BRITETO.Printer
{
    /// <summary>
    /// 參數區
    /// </summary>
    public enum PARA_ZONE
    {
        PARA_ZONE_FACTORY = 0,
        PARA_ZONE_USER = 1
    }

    /// <summary>
    /// 參數鍵協議：1B 1C 26 20 56 31 20 + "getkey"/"setkey" + 0D 0A，然後區號、鍵號（低字節在前）、
    /// 長度，setkey 再跟值（低字節在前）。
    /// 打印機對 getkey 回答恰好「長度」個字節的值；對 setkey 回答 3 個字節：鍵號低、鍵號高、結果（0 = 成功）。
    /// </summary>
    public class Command_Key
    {
        /// <summary>
        /// The fixed prefix of every key frame, which KeyFrame copies first.
        /// </summary>
        public static readonly byte[] CmdHead = { 0x1B, 0x1C, 0x26, 0x20, 0x56, 0x31, 0x20 };

        #region 參數鍵
        public const ushort PARA_character_code_page = 0x01;
        public const ushort PARA_character_code_page_2 = 0x02;
        public const ushort PARA_chinese_mode = 0x03;
        public const ushort PARA_buzzer_enable = 0x04;
        public const ushort PARA_buzzer_volum = 0x05;
        public const ushort PARA_print_density = 0x06;
        public const ushort PARA_print_width = 0x07;
        public const ushort PARA_usb_interface_select = 0x08;
        public const ushort PARA_act_after_cover_in = 0x09;
        public const ushort PARA_ActionAfterPaperFeed = 0x0A;
        public const ushort PARA_arabic_print_mode = 0x0B;
        public const ushort PARA_auto_line_feed = 0x0C;
        public const ushort PARA_BuzzerOutBuzzerState = 0x0D;
        public const ushort PARA_Character_Library = 0x0E;
        public const ushort PARA_cover_cut = 0x0F;
        public const ushort PARA_cut_buzzer_enable = 0x10;
        public const ushort PARA_cut_enable = 0x11;
        public const ushort PARA_cut_mode = 0x12;
        public const ushort PARA_dpi = 0x13;
        public const ushort PARA_epson_opos_flag = 0x14;
        public const ushort PARA_international_character = 0x15;
        public const ushort PARA_NetSwitch = 0x16;
        public const ushort PARA_paper_mode = 0x17;
        public const ushort PARA_Paper_Retrieval_Detection = 0x18;
        public const ushort PARA_power_on_action = 0x19;
        public const ushort PARA_poweron_cut = 0x1A;
        public const ushort PARA_protocol = 0x1B;
        public const ushort PARA_QRCode_Size = 0x1C;
        public const ushort PARA_select_encode = 0x1D;
        public const ushort PARA_take_paper_detect_enable = 0x1E;
        public const ushort PARA_uart_baudrate = 0x1F;
        public const ushort PARA_uart_databits = 0x20;
        public const ushort PARA_uart_stopbits = 0x21;
        public const ushort PARA_uart_parity = 0x22;
        public const ushort PARA_uart_flow_mode = 0x23;
        public const ushort PARA_vietnamese = 0x24;
        public const ushort PARA_WiFi_Flashing_Light = 0x25;
        public const ushort PARA_net_port = 0x26;
        public const ushort PARA_eth_ipaddr = 0x27;
        public const ushort PARA_eth_subnetmask = 0x28;
        public const ushort PARA_eth_gateway = 0x29;
        public const ushort PARA_eth_dhcp = 0x2A;
        public const ushort PARA_wifi_sta_ip = 0x2B;
        public const ushort PARA_wifi_sta_subnetmask = 0x2C;
        public const ushort PARA_wifi_sta_gateway = 0x2D;
        public const ushort PARA_wifi_dhcp_enable = 0x2E;
        /// <summary>AD 門限（4 字節），同 FormSetting_TP80BE 的原始 E5 幀</summary>
        public const ushort PARA_AdThreshold = 0xE5;
        #endregion

        private BasePrinter printer;

        public Command_Key(BasePrinter printer)
        {
            this.printer = printer;
        }

        /// <summary>
        /// Frame size is the 7-byte prefix, plus the 8-byte command word with CRLF, plus 4 bytes
        /// for zone, two key bytes and length, plus the value. A getkey frame is therefore 19
        /// bytes, and a setkey frame with an int value is 23, with key 0x00E5 written as E5 00.
        /// </summary>
        private static byte[] KeyFrame(string cmd, byte zone, ushort key, byte length, byte[] value)
        {
            byte[] word = Encoding.ASCII.GetBytes(cmd + "\r\n");
            int valueLength = value == null ? 0 : value.Length;
            byte[] frame = new byte[CmdHead.Length + word.Length + 4 + valueLength];
            CmdHead.CopyTo(frame, 0);
            word.CopyTo(frame, CmdHead.Length);
            int pos = CmdHead.Length + word.Length;
            frame[pos] = zone;
            frame[pos + 1] = (byte)(key & 0xFF);
            frame[pos + 2] = (byte)(key >> 8);
            frame[pos + 3] = length;
            // With no value the frame ends at the length byte, as getkey frames do.
            if (value != null) value.CopyTo(frame, pos + 4);
            return frame;
        }

        #region 讀
        /// <summary>讀參數值到 value（長度 length），返回讀到的字節數，-1 讀不全</summary>
        public int GetVal(byte zone, ushort key, ref byte[] value, byte length)
        {
            byte[] frame = KeyFrame("getkey", zone, key, length, null);
            printer.WriteData(frame, frame.Length);
            byte[] buf = new byte[length];
            int n = printer.ReadData(ref buf);
            if (n < length) return -1;
            if (value == null || value.Length < length) value = new byte[length];
            Array.Copy(buf, value, length);
            return length;
        }

        /// <summary>
        /// The byte, short and int overloads request 1, 2 or 4 bytes and change value only when the
        /// read succeeds.
        /// </summary>
        public int GetVal(byte zone, ushort key, ref byte value)
        {
            byte[] buf = null;
            int res = GetVal(zone, key, ref buf, 1);
            if (res > 0) value = buf[0];
            return res;
        }

        public int GetVal(byte zone, ushort key, ref short value)
        {
            byte[] buf = null;
            int res = GetVal(zone, key, ref buf, 2);
            // BitConverter reads in host byte order, which matches the low-byte-first reply on
            // little-endian machines.
            if (res > 0) value = BitConverter.ToInt16(buf, 0);
            return res;
        }

        public int GetVal(byte zone, ushort key, ref int value)
        {
            byte[] buf = null;
            int res = GetVal(zone, key, ref buf, 4);
            if (res > 0) value = BitConverter.ToInt32(buf, 0);
            return res;
        }
        #endregion

        #region 寫
        /// <summary>setkey 幀（不發送）</summary>
        public byte[] SetValByte(byte zone, ushort key, byte[] value)
        {
            // The length byte is value.Length cast to byte, so only the low 8 bits are sent; for
            // example, a 256-byte value carries length 0. A null value throws.
            return KeyFrame("setkey", zone, key, (byte)value.Length, value);
        }

        public byte[] SetValByte(byte zone, ushort key, byte value)
        {
            return SetValByte(zone, key, new byte[] { value });
        }

        /// <summary>
        /// Only writes the frame; any reply the printer sends stays to be taken by a later read
        /// such as DevReadSetKeyRes.
        /// </summary>
        public void SetVal(byte zone, ushort key, byte[] value)
        {
            byte[] frame = SetValByte(zone, key, value);
            printer.WriteData(frame, frame.Length);
        }

        public void SetVal(byte zone, ushort key, byte value)
        {
            SetVal(zone, key, new byte[] { value });
        }

        /// <summary>
        /// BitConverter splits short and int values in host byte order, which is low byte first on
        /// little-endian machines.
        /// </summary>
        public void SetVal(byte zone, ushort key, short value)
        {
            SetVal(zone, key, BitConverter.GetBytes(value));
        }

        public void SetVal(byte zone, ushort key, int value)
        {
            SetVal(zone, key, BitConverter.GetBytes(value));
        }

        /// <summary>寫參數並讀打印機的應答</summary>
        public bool SetValResult(byte zone, ushort key, byte value)
        {
            int state = GlobalConstVar.CSKRState_Fail;
            SetVal(zone, key, value);
            return DevReadSetKeyRes(key, false, ref state);
        }

        public bool SetValResult(byte zone, ushort key, short value)
        {
            int state = GlobalConstVar.CSKRState_Fail;
            SetVal(zone, key, value);
            return DevReadSetKeyRes(key, false, ref state);
        }

        /// <summary>
        /// 讀 setkey 的應答（鍵號低、鍵號高、結果）。state 得到結果字節（0 = 成功），沒有應答時不變；
        /// isToRaiseExp 時失敗拋出異常。
        /// </summary>
        public bool DevReadSetKeyRes(ushort key, bool isToRaiseExp, ref int state)
        {
            byte[] res = new byte[3];
            int n = printer.ReadData(ref res);
            bool ok = false;
            // For example, key 0x0017 succeeds only on the reply 17 00 00. A short read or a
            // different key leaves state as it was and counts as failure; a matching key with a
            // nonzero result stores that code in state.
            if (n == 3 && res[0] == (byte)(key & 0xFF) && res[1] == (byte)(key >> 8))
            {
                state = res[2];
                ok = (res[2] == 0);
            }
            if (!ok && isToRaiseExp)
            {
                throw new Exception("setkey 0x" + key.ToString("X4") + " failed");
            }
            return ok;
        }
        #endregion

        /// <summary>執行動作（PrinterGDS 的 do 命令）</summary>
        public void DoActive(string action)
        {
            // Each call builds a new PrinterGDS over the same printer.
            new PrinterGDS(printer).DoActive(action);
        }
    }
}
