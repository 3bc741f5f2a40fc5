/*
 * Blocks the calling thread for a given number of milliseconds through one static helper.
 */
using System.Threading;

namespace BRITETO.Printer
{
    /// <summary>
    /// 公用函數
    /// </summary>
    public static class PublicFunction
    {
        /// <summary>
        /// 延時（毫秒），等打印機回覆
        /// </summary>
        public static void delay(int milliseconds)
        {
            // -1 waits forever, and any other negative value throws ArgumentOutOfRangeException.
            Thread.Sleep(milliseconds);
        }
    }
}
