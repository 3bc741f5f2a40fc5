// The parameter-key protocol: 1B 1C 26 20 56 31 20 "getkey"/"setkey" 0D 0A, zone, key (low byte
// first), length, and for setkey the value (low byte first).
// getkey answers exactly `length` bytes: the value kept for zone/key, cut or padded with zeros (an
// unset key reads as zeros). setkey keeps the value and answers 3 bytes: key low, key high, 0 (ok).
using System;
using System.Collections.Generic;
using System.Text;

namespace PrinterStub
{
    public partial class PrinterStub
    {
        public static readonly byte[] CmdHead = { 0x1B, 0x1C, 0x26, 0x20, 0x56, 0x31, 0x20 };
        private static readonly byte[] GetKeyHead = Head("getkey\r\n");
        private static readonly byte[] SetKeyHead = Head("setkey\r\n");

        /// <summary>Values kept by zone and key.</summary>
        public readonly Dictionary<int, byte[]> Keys = new Dictionary<int, byte[]>();

        public static byte[] Head(string word)
        {
            byte[] w = Encoding.ASCII.GetBytes(word);
            byte[] h = new byte[CmdHead.Length + w.Length];
            CmdHead.CopyTo(h, 0);
            w.CopyTo(h, CmdHead.Length);
            return h;
        }

        /// <summary>The value kept for zone/key, as `length` bytes.</summary>
        public byte[] GetKey(byte zone, ushort key, int length)
        {
            byte[] value = new byte[length];
            lock (this)
            {
                byte[] kept;
                if (Keys.TryGetValue(zone << 16 | key, out kept))
                    Array.Copy(kept, value, Math.Min(length, kept.Length));
            }
            return value;
        }

        public void SetKey(byte zone, ushort key, byte[] value)
        {
            lock (this) Keys[zone << 16 | key] = value;
        }

        [Command]
        private int KeyGet(byte[] buf, int count, Session s)
        {
            int h = StartsWith(buf, count, GetKeyHead);
            int len = GetKeyHead.Length + 4;
            if (h <= 0) return h;
            if (count < len) return 0;
            int p = GetKeyHead.Length;
            ushort key = (ushort)(buf[p + 1] | buf[p + 2] << 8);
            byte[] value = GetKey(buf[p], key, buf[p + 3]);
            Print("getkey zone " + buf[p] + " key 0x" + key.ToString("X4") + " -> " + Hex(value));
            s.Send(value);
            return len;
        }

        [Command]
        private int KeySet(byte[] buf, int count, Session s)
        {
            int h = StartsWith(buf, count, SetKeyHead);
            int p = SetKeyHead.Length;
            if (h <= 0) return h;
            if (count < p + 4 || count < p + 4 + buf[p + 3]) return 0;
            ushort key = (ushort)(buf[p + 1] | buf[p + 2] << 8);
            byte[] value = new byte[buf[p + 3]];
            Array.Copy(buf, p + 4, value, 0, value.Length);
            SetKey(buf[p], key, value);
            Print("setkey zone " + buf[p] + " key 0x" + key.ToString("X4") + " = " + Hex(value));
            s.Send(new byte[] { buf[p + 1], buf[p + 2], 0 });
            return p + 4 + value.Length;
        }
    }
}
