/*
 * Talks to the printer in a text parameter protocol over a BasePrinter. Every command is the
 * command head, then the text, then CRLF, sent as ASCII, and a failed write throws. GetVal sends
 * getval, waits, then does a single read and returns the reply text, while SetVal and DoActive
 * only send. After DoActive(save_param_zone), the caller polls DevReadDoActiveRes_DoSaveParamZone
 * for the OK reply.
 */
using System;
using System.Text;
using System.Threading;
using BRITETO.Printer.PrinterConfigure;

namespace BRITETO.Printer
{
    /// <summary>
    /// 文本參數協議：1B 1C 26 20 56 31 20 + 'getval "名"' / 'setval "名" "值"' / 'do "動作"' + 0D 0A。
    /// 打印機對 getval 回答值的 ASCII 文本；對 do "save_param_zone" 回答 "OK"；setval 與其他動作無應答。
    /// </summary>
    public class PrinterGDS
    {
        #region 參數名與動作名
        public static readonly string PARA_AdValue = "paper_ad";
        public static readonly string PARA_AdValueOne = "paper_ad_one";
        public static readonly string PARA_arabic_mode = "arabic_mode";
        public static readonly string PARA_unlock_para = "unlock_para";

        public static readonly string DO_save_param_zone = "save_param_zone";
        public static readonly string DO_reset_printer = "reset_printer";
        public static readonly string DO_unlock_para = "unlock_para";
        #endregion

        /// <summary>讀 getval 應答前的等待（毫秒）</summary>
        public int WaitTime_OfTemp_OfBeforeRead_DefValue = 30;
        public bool WaitTime_OfTemp_OfBeforeRead_UseIsY = false;
        /// <summary>
        /// This is used as the wait instead of the default only when the flag above is true.
        /// </summary>
        public int WaitTime_OfTemp_OfBeforeRead_Value = 30;

        private BasePrinter printer;

        public PrinterGDS(BasePrinter printer)
        {
            this.printer = printer;
        }

        private static string Frame(string text)
        {
            // The head bytes pass through ASCII to a string here and back to bytes in Send, so
            // they survive unchanged only while each byte is below 0x80.
            return Encoding.ASCII.GetString(Command_Key.CmdHead) + text + "\r\n";
        }

        private void Send(string frame)
        {
            Send(Encoding.ASCII.GetBytes(frame));
        }

        /// <summary>寫入失敗時拋出異常，由調用者的 catch 顯示</summary>
        private void Send(byte[] data)
        {
            if (!printer.WriteData(data, data.Length)) throw new Exception(ResourceMine.SendDataErr);
        }

        /// <summary>getval 命令串</summary>
        public string MY_Get_sWOfGetval_String(string key)
        {
            // For example, key paper_ad gives the head, then getval "paper_ad", then CRLF.
            return Frame("getval \"" + key + "\"");
        }

        public string GetVal(string key)
        {
            Send(MY_Get_sWOfGetval_String(key));
            Thread.Sleep(WaitTime_OfTemp_OfBeforeRead_UseIsY ? WaitTime_OfTemp_OfBeforeRead_Value : WaitTime_OfTemp_OfBeforeRead_DefValue);
            byte[] buf = new byte[256];
            int n = printer.ReadData(ref buf);
            // A reply of 120 followed by CR LF yields "120"; if no bytes are read, the result is
            // an empty string.
            return n > 0 ? Encoding.ASCII.GetString(buf, 0, n).TrimEnd('\0', '\r', '\n') : "";
        }

        public void SetVal(string key, string value)
        {
            Send(Frame("setval \"" + key + "\" \"" + value + "\""));
        }

        /// <summary>do 動作幀（不發送）</summary>
        public byte[] DoActiveByte(string action)
        {
            return Encoding.ASCII.GetBytes(Frame("do \"" + action + "\""));
        }

        public void DoActive(string action)
        {
            Send(DoActiveByte(action));
        }

        /// <summary>讀保存參數區的應答 "OK"，最多 3 次；tryNum 得到所用次數</summary>
        public bool DevReadDoActiveRes_DoSaveParamZone(ref int tryNum)
        {
            byte[] buf = new byte[2];
            for (int i = 1; i <= 3; i++)
            {
                tryNum = i;
                // This passes only if the read returns exactly two bytes, O then K.
                if (printer.ReadData(ref buf) == 2 && buf[0] == 'O' && buf[1] == 'K') return true;
                // The pause follows every failed try, the third included, so a failure costs about
                // 300 ms beyond the reads themselves.
                Thread.Sleep(100);
            }
            return false;
        }
    }
}
