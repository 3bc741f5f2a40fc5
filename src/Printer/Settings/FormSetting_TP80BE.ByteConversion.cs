/*
 * Packs integers into byte arrays, either four bytes with the lowest byte first or two bytes with
 * the highest byte first.
 */
using System.Windows.Forms;

namespace BRITETO.Printer.Settings
{
    /// <summary>
    /// プリンタ設定フォーム。
    /// </summary>
    public partial class FormSetting_TP80BE : Form
    {
        public byte[] intToByte(int res)
        {
            // Example: 0x12345678 becomes 78 56 34 12.
            return new byte[] { (byte)((res >> 0) & 255), (byte)((res >> 8) & 255), (byte)((res >> 16) & 255), (byte)(res >> 24) };
        }


        private byte[] Int2Byte(int a)
        {
            // 上位バイトを先に書く
            var parm = new byte[2];
            // Example: 300 becomes 01 2C; the byte cast drops any bits above the sixteenth.
            parm[0] = (byte)(a >> 8);
            parm[1] = (byte)(a % 256);

            return parm;
        }
    }
}
