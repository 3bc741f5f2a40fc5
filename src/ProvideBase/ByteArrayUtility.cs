/*
 * Writes integers into a caller's byte array at a given offset, least significant byte first; the
 * buffer must have room for four or two bytes from offset.
 */
namespace BRITETO.ProvideBase
{
    /// <summary>
    /// 數值寫入字節數組，低字節在前
    /// </summary>
    public static class ByteArrayUtility
    {
        public static void Int32ToByteArray(int value, byte[] buffer, int offset)
        {
            // Each cast keeps only the low eight bits of the shifted value, so 0x12345678 is
            // written as 78 56 34 12.
            buffer[offset] = (byte)value;
            buffer[offset + 1] = (byte)(value >> 8);
            buffer[offset + 2] = (byte)(value >> 16);
            buffer[offset + 3] = (byte)(value >> 24);
        }

        public static void ShortToByteArray(short value, byte[] buffer, int offset)
        {
            buffer[offset] = (byte)value;
            buffer[offset + 1] = (byte)(value >> 8);
        }
    }
}
