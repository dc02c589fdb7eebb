/*
 * Detects a second running copy of a product through a lock on one byte of a file in the temp
 * folder.
 */
using System;
using System.IO;

namespace Hand.Fendevio.Lambda
{
    /// <summary>共通処理</summary>
    public static partial class Utility
    {
        private static FileStream executionLock;

        /// <summary>
        ///   同じ製品が既に起動しているか。起動していなければこのプロセスが製品のロックを取り、
        ///   プロセスの終了まで持ち続けます。
        /// </summary>
        public static bool IsDuplexExecution(string productName_)
        {
            if (executionLock != null)
            {
                return false;
            }
            string path = Path.Combine(Path.GetTempPath(), productName_ + ".lock");
            FileStream stream = new FileStream(path, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
            try
            {
                // The stream kept in executionLock holds the lock until the process ends. A lock
                // already held by another process makes Lock throw IOException.
                stream.Lock(0, 1);
            }
            catch (IOException)
            {
                stream.Dispose();
                return true;
            }
            executionLock = stream;
            return false;
        }
    }
}
