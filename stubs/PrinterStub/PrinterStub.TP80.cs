// What the TP80BE family's parameter form (FormSetting_TP80BE) sends beyond getkey/setkey:
//   setval "decode" "enable"/"disable"  keeps decode as "1"/"0", which getval "decode" answers
//   getval "paper_ad", "paper", "paper_ad_one" (AD value) are answered as any getval (PrinterStub.Gds.cs)
//   12 23            (TP806L) answers the paper AD value (getval "paper_ad"), 2 bytes, low byte first
//   1D 49 4B         (TP806L) answers the AD threshold, 2 bytes, low byte first
//   1D 49 4C nH nL   (TP806L) keeps the AD threshold, high byte first; no answer
// The TP80K probe keys (getkey 8A and 84, 6 bytes) are answered as any key (PrinterStub.Key.cs).
using System;
using System.Collections.Generic;

namespace PrinterStub
{
    public partial class PrinterStub
    {
        /// <summary>The TP806L AD threshold (1D 49 4C / 1D 49 4B).</summary>
        public int Tp806lAdThreshold;

        [Command]
        private int DecodeSetVal(byte[] buf, int count, Session s)
        {
            string line;
            int used;
            int r = TextLine(buf, count, "setval ", out line, out used);
            if (r <= 0) return r;
            List<string> q = Quoted(line);
            if (q.Count < 2 || q[0] != "decode") return -1;
            lock (this) Vals["decode"] = q[1] == "enable" ? "1" : "0";
            Print(line);
            return used;
        }

        [Command]
        private int Tp806lAdValue(byte[] buf, int count, Session s)
        {
            int h = StartsWith(buf, count, new byte[] { 0x12, 0x23 });
            if (h <= 0) return h;
            int ad;
            int.TryParse(GetVal("paper_ad"), out ad);
            Print("12 23 (AD value) -> " + ad);
            s.Send(BitConverter.GetBytes((short)ad));
            return 2;
        }

        [Command]
        private int Tp806lAdThresholdGet(byte[] buf, int count, Session s)
        {
            int h = StartsWith(buf, count, new byte[] { 0x1D, 0x49, 0x4B });
            if (h <= 0) return h;
            Print("1D 49 4B (AD threshold) -> " + Tp806lAdThreshold);
            s.Send(BitConverter.GetBytes((short)Tp806lAdThreshold));
            return 3;
        }

        [Command]
        private int Tp806lAdThresholdSet(byte[] buf, int count, Session s)
        {
            int h = StartsWith(buf, count, new byte[] { 0x1D, 0x49, 0x4C });
            if (h <= 0 || count < 5) return h <= 0 ? h : 0;
            Tp806lAdThreshold = buf[3] << 8 | buf[4];
            Print("1D 49 4C (AD threshold) = " + Tp806lAdThreshold);
            return 5;
        }
    }
}
