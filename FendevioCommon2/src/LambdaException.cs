/*
 * Defines two exception types: one for product processing, which can print its whole chain of
 * inner exceptions, and one for user cancellation that carries only a message.
 */
using System;

namespace Hand.Fendevio.FendevioCommon2
{
    /// <summary>
    /// 製品の処理で起きた例外
    /// </summary>
    public class LambdaException : Exception
    {
        public LambdaException(string message_) : base(message_) { }

        public LambdaException(string message_, Exception innerException_) : base(message_, innerException_) { }

        /// <summary>
        /// 内側の例外まで含めたメッセージとスタックトレースを返す
        /// </summary>
        public string GetExceptionDetailString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // Follows InnerException from this exception until it reaches null, writing each type
            // name and message.
            for (Exception ex = this; ex != null; ex = ex.InnerException)
            {
                sb.AppendLine(ex.GetType().FullName + ": " + ex.Message);
                // The stack trace is null for an exception that was never thrown, so it is skipped
                // then.
                if (ex.StackTrace != null) sb.AppendLine(ex.StackTrace);
            }
            return sb.ToString();
        }
    }

    /// <summary>
    /// 利用者の取り消しで処理を中断するときの例外
    /// </summary>
    public class LambdaCancelException : Exception
    {
        public LambdaCancelException(string message_) : base(message_) { }
    }
}
