/*
 * Defines the framework's exception, which can render its whole inner-exception chain as text, and
 * a subtype used when the user cancels.
 */
using System;
using System.Text;

namespace Hand.Fendevio.Lambda
{
    /// <summary>フレームワークの例外</summary>
    public class LambdaException : Exception
    {
        public LambdaException(string message_)
            : base(message_)
        {
        }

        public LambdaException(string message_, Exception innerException_)
            : base(message_, innerException_)
        {
        }

        /// <summary>内側の例外まで含めた詳細を返します</summary>
        public string GetExceptionDetailString()
        {
            StringBuilder detail = new StringBuilder();
            // Walks from this exception inward, writing each type name and message, then its stack
            // trace when it has one; an exception that was never thrown has none.
            for (Exception e = this; e != null; e = e.InnerException)
            {
                detail.AppendLine(e.GetType().FullName + ": " + e.Message);
                if (e.StackTrace != null)
                {
                    detail.AppendLine(e.StackTrace);
                }
            }
            return detail.ToString();
        }
    }

    /// <summary>利用者が処理を取り消した時の例外</summary>
    public class LambdaCancelException : LambdaException
    {
        public LambdaCancelException(string message_)
            : base(message_)
        {
        }
    }
}
