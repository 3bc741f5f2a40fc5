// The A300 settings block and the Arabic print mode.
//   5A 5A 5A 43 52 0A ("ZZZCR\n")        answers the 256-byte settings block
//   5A 5A 5A 43 57 20 ("ZZZCW ") + 256   keeps the block, no answer
//   The block starts valid: 0x78 first, bytes 0-253 summed into 254 (low) and 255 (high).
//   Arabic mode (0-3), kept as the text value "arabic_mode" (so getval/setval of PrinterStub.Gds.cs
//   read and write it too):
//   getval "arabic_mode"                 answers one byte 0-3 instead of text when ArabicModeAsByte
//                                         is set (environment STUB_ARABIC_BYTE=1 at start)
//   1D 28 45 02 00 06 17                 answers 37 27 37 26 1F and "0"-"3"
//   1D 28 45 04 00 05 17 m 00            keeps mode m, no answer
//   1D 28 45 03 00 01 49 4E, 1D 28 45 04 00 02 4F 55 54   (enter and leave setting) no answer
using System;
using System.Text;

namespace PrinterStub
{
    public partial class PrinterStub
    {
        private static readonly byte[] A300ReadHead = Encoding.ASCII.GetBytes("ZZZCR\n");
        private static readonly byte[] A300WriteHead = Encoding.ASCII.GetBytes("ZZZCW ");
        // an instance field: Head needs CmdHead, a static of another file of this class
        private readonly byte[] ArabicGetValHead = Head("getval \"arabic_mode\"\r\n");
        private static readonly byte[] ArabicRead = { 0x1D, 0x28, 0x45, 0x02, 0x00, 0x06, 0x17 };
        private static readonly byte[] ArabicWriteHead = { 0x1D, 0x28, 0x45, 0x04, 0x00, 0x05, 0x17 };
        private static readonly byte[] ArabicEnter = { 0x1D, 0x28, 0x45, 0x03, 0x00, 0x01, 0x49, 0x4E };
        private static readonly byte[] ArabicLeave = { 0x1D, 0x28, 0x45, 0x04, 0x00, 0x02, 0x4F, 0x55, 0x54 };

        /// <summary>The A300 settings block as last written.</summary>
        public readonly byte[] A300Block = NewA300Block();

        public bool ArabicModeAsByte = Environment.GetEnvironmentVariable("STUB_ARABIC_BYTE") == "1";

        private static byte[] NewA300Block()
        {
            byte[] b = new byte[256];
            b[0] = 0x78;
            Encoding.ASCII.GetBytes("A300-BT").CopyTo(b, 10);   // Bluetooth name, 10-25
            Encoding.ASCII.GetBytes("0000").CopyTo(b, 28);      // PIN, 28-31
            b[0x22] = 10;                                        // stand-by minutes
            b[42] = 1;                                           // density
            b[78] = 1;                                           // paper type
            b[216] = 240;                                        // feed after printing x 24, low byte
            int sum = 0;
            for (int i = 0; i < 254; i++) sum += b[i];
            b[254] = (byte)(sum % 256);
            b[255] = (byte)(sum / 256);
            return b;
        }

        [Command]
        private int A300Read(byte[] buf, int count, Session s)
        {
            int r = StartsWith(buf, count, A300ReadHead);
            if (r <= 0) return r;
            byte[] block;
            lock (this) block = (byte[])A300Block.Clone();
            Print("A300 read block");
            s.Send(block);
            return A300ReadHead.Length;
        }

        [Command]
        private int A300Write(byte[] buf, int count, Session s)
        {
            int r = StartsWith(buf, count, A300WriteHead);
            if (r <= 0) return r;
            if (count < A300WriteHead.Length + 256) return 0;
            lock (this) Array.Copy(buf, A300WriteHead.Length, A300Block, 0, 256);
            Print("A300 write block");
            return A300WriteHead.Length + 256;
        }

        // Named to sort before GdsGetVal, which otherwise answers this getval as text.
        [Command]
        private int ArabicGetValByte(byte[] buf, int count, Session s)
        {
            if (!ArabicModeAsByte) return -1;
            int r = StartsWith(buf, count, ArabicGetValHead);
            if (r <= 0) return r;
            string v = GetVal("arabic_mode");
            Print("getval \"arabic_mode\" -> byte " + v);
            s.Send(new byte[] { byte.Parse(v) });
            return ArabicGetValHead.Length;
        }

        [Command]
        private int ArabicGsE(byte[] buf, int count, Session s)
        {
            int r = StartsWith(buf, count, ArabicRead);
            if (r > 0)
            {
                string v = GetVal("arabic_mode");
                Print("GS ( E arabic mode read -> " + v);
                s.Send(new byte[] { 0x37, 0x27, 0x37, 0x26, 0x1F, (byte)('0' + byte.Parse(v)) });
                return ArabicRead.Length;
            }
            int w = StartsWith(buf, count, ArabicWriteHead);
            if (w > 0)
            {
                if (count < ArabicWriteHead.Length + 2) return 0;
                lock (this) Vals["arabic_mode"] = buf[ArabicWriteHead.Length].ToString();
                Print("GS ( E arabic mode write " + buf[ArabicWriteHead.Length]);
                return ArabicWriteHead.Length + 2;
            }
            int e = StartsWith(buf, count, ArabicEnter);
            if (e > 0) return ArabicEnter.Length;
            int l = StartsWith(buf, count, ArabicLeave);
            if (l > 0) return ArabicLeave.Length;
            return Math.Max(Math.Max(r, w), Math.Max(e, l));
        }
    }
}
