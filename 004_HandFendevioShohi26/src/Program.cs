/*
 * Holds the build-wide constants for this edition and the entry point that starts the application.
 * Main runs the UI only when Utility.IsDuplexExecution returns false for the product name, so a
 * second launch simply exits. Before the main form opens, it starts a separate splash executable
 * through the shell32 ShellExecute import.
 */
using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using System.Runtime.InteropServices;

namespace Hand.Fendevio.Shohi26
{
    static class Program
    {
        #region バージョンで指定する文字列
        public const string NENDO = "26";

        public const string OLDNENDO = "24";

		//西暦
		public const int CHRISTIAN_ERA = 2014;

        //2つ前の西暦
        public const string OLDCHRISTIAN_ERA = "2012";
        /// <summary>製品名</summary>
        public const string PRODUCTNAME = "魔法陣 消費税 平成26年改訂版";
        /// <summary>EXEの名称</summary>
        public const string EXE = "Shohi26.exe";
        /// <summary>バージョン</summary>
        public const string VERSION = "1.2";
        /// <summary>Lambda2.dllバージョン</summary>
        public const string LAMBDADLLVERSION = "2.0.7.1";
        /// <summary>FendevioCommon2.dllバージョン</summary>
        public const string COMMONDLLVERSION = "2.0.5.0";
        /// <summary>FendevioShared26dllバージョン</summary>
        public const string SHAREDDLLVERSION = "1.0.0.0";
        /// <summary>コピーライトに使う西暦！</summary>
        public const string COPYRIGHTYEAR = "2014";
        /// <summary>FendevioShared26.DLL</summary>
        public const string MAHOSHAREDDLL = "FendevioShared26.dll";
        /// <summary>ShohiPrn26.dll</summary>
        public const string PRINTDLL = "ShohiPrn26.dll";

        /// <summary>XSDスキーマ</summary>
        public const string XSDSCHEMA = "Shohi2014.xsd";

		#region 電子申告
		public const string DENSHI_VER = "4.0.0.0";
		#endregion
        #endregion

        #region 自動更新（卒業）判定ための日時 <
        public const int OLD_VER_FOR_FILTER = 2012000000;       //2011年12月31日
        #endregion

        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread for clipboard,
        /// drag-and-drop and common dialogs.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // 起動
            if (! Utility.IsDuplexExecution(PRODUCTNAME))
            {
                // スプラッシュ起動
                ShellExecute(System.IntPtr.Zero, "open", "Splash.exe", null, null, 5);
                // Both settings must be applied before the first window is created;
                // SetCompatibleTextRenderingDefault throws InvalidOperationException if called
                // later. The splash runs in its own process, so it does not count.
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                // Run blocks until FormMain closes, which ends the process.
                Application.Run(new FormMain());
            }
        }

        /// <summary>
        /// スプラッシュ起動用
        /// </summary>
        [DllImport("shell32.dll")]
        static extern System.IntPtr ShellExecute(System.IntPtr hWnd, string lpVerb, string lpFile,
                                   string lpParameters, string lpDirectory, int nShowCmd);
    }
}
