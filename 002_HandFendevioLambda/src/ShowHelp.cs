/*
 * Opens the help PDF, optionally at a page, by sending open and go-to commands over DDE to a
 * viewer. When the viewer refuses the conversation, Connect opens the PDF once through the shell
 * to start the viewer. It then tries again every RETRY_WAIT ms, up to RETRY_COUNT more times.
 * ShowPDFHelp owns the returned client, disconnects it after the commands and always uninitializes
 * it. Any failure, including a failed start, ends in an error message rather than an exception.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    /// ヘルプ（PDF）を表示します。
    /// PDFビューア（Adobe Reader）へ DDE で文書を開くコマンドとページへ移動するコマンドを送ります。
    /// ビューアが会話を受け付けない場合は、ビューアで PDF を開いてから接続し直します。
    /// </summary>
    public class ShowHelp
    {
        /// <summary>PDFビューアの DDE サービス名</summary>
        public const string DDE_SERVICE = "AcroviewR13";
        /// <summary>PDFビューアの DDE トピック名</summary>
        public const string DDE_TOPIC = "control";
        /// <summary>ビューアを起動した後に接続し直す回数</summary>
        private const int RETRY_COUNT = 10;
        /// <summary>接続し直すまでの待ち時間[ms]</summary>
        private const int RETRY_WAIT = 500;

        /// <summary>
        /// ヘルプ（PDF）のファイル。設定（Setting.HelpFile）のファイル名で、
        /// フォルダを含まない場合はプログラムと同じフォルダにあります。
        /// </summary>
        public static string HelpFilePath
        {
            get
            {
                // Path.Combine returns the setting unchanged when it is already a rooted path, so
                // a full path in the setting bypasses the startup folder.
                return Path.Combine(Application.StartupPath, ConfigManager.GetInstance().Setting.HelpFile);
            }
        }

        /// <summary>
        /// ヘルプ（PDF）を指定のページで開きます。開けない場合はメッセージを表示します。
        /// </summary>
        /// <param name="page_">ページ（1から。0はページの指定なし）</param>
        public static void ShowPDFHelp(int page_)
        {
            string file = HelpFilePath;
            try
            {
                DdeClient dde = Connect(file);
                try
                {
                    dde.Execute(string.Format("[DocOpen(\"{0}\")]", file));
                    // DocGoTo のページは0から数えます
                    if (page_ > 0)
                    {
                        // A page_ of zero or less skips the go-to, leaving the viewer wherever
                        // DocOpen puts it.
                        dde.Execute(string.Format("[DocGoTo(\"{0}\",{1})]", file, page_ - 1));
                    }
                    dde.Disconnect();
                }
                finally
                {
                    dde.Uninitialize();
                }
            }
            catch (Exception ex)
            {
                MessageManager.SimpleMessageShow("ヘルプ", "ヘルプを表示できません。", ex.Message,
                                                 "ShowHelp.ShowPDFHelp", MessageIconType.Error);
            }
        }

        /// <summary>
        /// PDFビューアと DDE で接続します。会話を拒否された場合は PDF を開いてビューアを起動し、接続し直します。
        /// </summary>
        /// <param name="file_">ヘルプ（PDF）のファイル</param>
        /// <returns>接続済みの DdeClient</returns>
        private static DdeClient Connect(string file_)
        {
            // The loop has no exit condition and ends only by returning a client or by a throw. A
            // failure on attempt 0 starts the viewer, and with RETRY_COUNT 10 there are at most 11
            // attempts and about 5 seconds of waiting.
            for (int i = 0; ; i++)
            {
                DdeClient dde = new DdeClient();
                dde.Initialize(Ddeml.APPCMD_CLIENTONLY);
                try
                {
                    dde.Connect(DDE_SERVICE, DDE_TOPIC);
                    return dde;
                }
                catch (Exception ex)
                {
                    // 会話の拒否（DDE接続エラー(3)）では DdeClient は終了処理済み
                    if (!ex.Message.StartsWith("DDE接続エラー(3)"))
                    {
                        // Other errors leave the client initialized, so it is released here before
                        // rethrowing.
                        dde.Uninitialize();
                        throw;
                    }
                    if (i == RETRY_COUNT)
                    {
                        throw;
                    }
                }

                if (i == 0)
                {
                    // 32以下はエラー
                    IntPtr result = ShellExecute(IntPtr.Zero, "open", file_, null, null, 1);
                    // A failed start throws at once instead of retrying, and the message carries
                    // the file and the returned code.
                    if (result.ToInt64() <= 32)
                    {
                        throw new LambdaException(string.Format("PDFビューアを起動できません。（{0} エラー{1}）", file_, result));
                    }
                }
                Thread.Sleep(RETRY_WAIT);
            }
        }

        /// <summary>
        /// PDFビューア起動用
        /// </summary>
        [DllImport("shell32.dll")]
        static extern IntPtr ShellExecute(IntPtr hWnd, string lpVerb, string lpFile,
                                          string lpParameters, string lpDirectory, int nShowCmd);
    }
}
