namespace BRITETO.ProvideBase
{
    /// <summary>
    /// 打印機命令
    /// </summary>
    public enum Command
    {
        /// <summary>ESC a n：對齊方式，n 在 [2]</summary>
        ALIGNMENT_ESC,
        /// <summary>ESC GS a n：對齊方式，n 在 [3]</summary>
        ALIGNMENT_STAR
    }

    /// <summary>
    /// 取命令的字節，每次返回新的數組，調用方可改寫參數字節
    /// </summary>
    public class CommandHelperBase
    {
        public byte[] GetCommand(Command command)
        {
            switch (command)
            {
                case Command.ALIGNMENT_STAR:
                    return new byte[] { 0x1B, 0x1D, 0x61, 0x00 };
                default:
                    return new byte[] { 0x1B, 0x61, 0x00 };
            }
        }
    }
}
