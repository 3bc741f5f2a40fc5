// The text protocol: 1B 1C 26 20 56 31 20 then one line ending 0D 0A:
//   getval "name"            answers the kept value's ASCII text (unset: Defaults[name], else "0")
//   setval "name" "value"    keeps the value, no answer
//   do "action"              no answer, except do "save_param_zone" answers "OK"
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace PrinterStub
{
    public partial class PrinterStub
    {
        /// <summary>Values kept by name.</summary>
        public readonly Dictionary<string, string> Vals = new Dictionary<string, string>();

        /// <summary>What getval answers for a name never set (others: "0").</summary>
        public readonly Dictionary<string, string> Defaults = new Dictionary<string, string>();

        /// <summary>
        /// The text line after the 7-byte head that starts with word, without its 0D 0A: 1 and the
        /// line when complete, 0 when more bytes are needed, -1 when it is not this word.
        /// </summary>
        public static int TextLine(byte[] buf, int count, string word, out string line, out int used)
        {
            line = null;
            used = 0;
            int h = StartsWith(buf, count, Head(word));
            if (h <= 0) return h;
            for (int i = CmdHead.Length; i + 1 < count; i++)
            {
                if (buf[i] == 0x0D && buf[i + 1] == 0x0A)
                {
                    line = Encoding.ASCII.GetString(buf, CmdHead.Length, i - CmdHead.Length);
                    used = i + 2;
                    return 1;
                }
            }
            return 0;
        }

        private static List<string> Quoted(string line)
        {
            List<string> res = new List<string>();
            foreach (Match m in Regex.Matches(line, "\"([^\"]*)\"")) res.Add(m.Groups[1].Value);
            return res;
        }

        public string GetVal(string name)
        {
            lock (this)
            {
                string v;
                if (Vals.TryGetValue(name, out v) || Defaults.TryGetValue(name, out v)) return v;
                return "0";
            }
        }

        [Command]
        private int GdsGetVal(byte[] buf, int count, Session s)
        {
            string line;
            int used;
            int r = TextLine(buf, count, "getval ", out line, out used);
            if (r <= 0) return r;
            List<string> q = Quoted(line);
            string v = GetVal(q.Count > 0 ? q[0] : "");
            Print(line + " -> " + v);
            s.Send(Encoding.ASCII.GetBytes(v));
            return used;
        }

        [Command]
        private int GdsSetVal(byte[] buf, int count, Session s)
        {
            string line;
            int used;
            int r = TextLine(buf, count, "setval ", out line, out used);
            if (r <= 0) return r;
            List<string> q = Quoted(line);
            if (q.Count >= 2)
            {
                lock (this) Vals[q[0]] = q[1];
            }
            Print(line);
            return used;
        }

        [Command]
        private int GdsDo(byte[] buf, int count, Session s)
        {
            string line;
            int used;
            int r = TextLine(buf, count, "do ", out line, out used);
            if (r <= 0) return r;
            Print(line);
            if (line.Contains("\"save_param_zone\"")) s.Send(Encoding.ASCII.GetBytes("OK"));
            return used;
        }
    }
}
