/*
 * Converts a model name for list lookup. With type 1 it keeps the trimmed text before the first
 * "|", so "TP80BE | X" becomes "TP80BE"; any other type returns the name unchanged.
 */
namespace BRITETO.Printer
{
    /// <summary>
    /// 機型功能函數
    /// </summary>
    public static class GlobalDalnerixFuncFTN
    {
        /// <summary>
        /// 轉換機型名；CV_TransBritetoNType_001：取 "|" 之前的型號
        /// </summary>
        public static string TransformBritetoName(string modelName, int transType)
        {
            if (transType == GlobalConstVar.CV_TransBritetoNType_001)
            {
                return modelName.Split('|')[0].Trim();
            }
            return modelName;
        }
    }
}
