/*
 * Pairs an error message, and optionally the exception that caused it, with an ExceptionAction
 * that tells the handler whether to prompt the user or to deal with the error in the background.
 */
using System;

namespace BRITETO.ProvideBase
{
    /// <summary>
    /// 異常的處理方式
    /// </summary>
    public enum ExceptionAction
    {
        /// <summary>提示用戶</summary>
        Prompt,
        /// <summary>後台處理，不提示</summary>
        BackGround
    }

    /// <summary>
    /// 帶處理方式的異常
    /// </summary>
    public class ExceptionData : Exception
    {
        /// <summary>
        /// Action can be set only by the constructors.
        /// </summary>
        public ExceptionAction Action { get; private set; }

        public ExceptionData(string message, ExceptionAction action)
            : base(message)
        {
            Action = action;
        }

        public ExceptionData(Exception inner, string message, ExceptionAction action)
            : base(message, inner)
        {
            Action = action;
        }

        /// <summary>
        /// Only the message is returned, so displayed or logged text leaves out the stack trace and
        /// the inner exception.
        /// </summary>
        public override string ToString()
        {
            return Message;
        }
    }
}
