using System;
using System.IO;
using System.Windows.Forms;

#region using追加部分
using Hand.Fendevio.Lambda;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Hand.Fendevio.SchemaCheck;
#endregion

namespace Hand.Fendevio.Shohi26
{
    /// <summary>
    /// Version情報
    /// </summary>
    /// <category>Version情報</category>
    public partial class FormVersionInfo : Hand.Fendevio.Lambda.FormVersionInfoBase
    {
        #region プロパティ
        /// <summary>プログラムのバージョン</summary>
        public static string ProgramVersion
        {
            get
            {
                // Returns Program.VERSION unchanged; Load itself shows Version.strProgramVersion
                // as the program version.
                return Program.VERSION;
            }
        }

        /// <summary>lambda2.dllのバージョン</summary>
        public static string LambdaDLLVersion
        {
            get
            {
                // The path is resolved against Application.StartupPath, so the DLL must sit beside
                // the executable. GetVersionInfo throws FileNotFoundException when the file is
                // absent, and that exception reaches the try in Load. The four properties below
                // repeat this pattern with other file names.
                string _filePath = Path.Combine(Application.StartupPath, "lambda2.dll");

                System.Diagnostics.FileVersionInfo _fileInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(_filePath);
                
                // ProductVersion comes from the file's version resource and is null when the file
                // carries no version information.
                return _fileInfo.ProductVersion;
            }
        }

        /// <summary>FendevioCommon2.dllのバージョン</summary>
        public static string FendevioCommonDLLVersion
        {
            get
            {
                string _filePath = Path.Combine(Application.StartupPath, "FendevioCommon2.dll");

                System.Diagnostics.FileVersionInfo _fileInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(_filePath);
                
                return _fileInfo.ProductVersion;
            }
        }

        /// <summary>FendevioShared26.dllのバージョン</summary>
        public static string FendevioSharedDLLVersion
        {
            get
            {
                string _filePath = Path.Combine(Application.StartupPath, "FendevioShared26.dll");

                System.Diagnostics.FileVersionInfo _fileInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(_filePath);
                
                return _fileInfo.ProductVersion;
            }
        }

        /// <summary>ShohiPrn26.dllのバージョン</summary>
        public static string PrintDLLVersion
        {
            get
            {
                string _filePath = Path.Combine(Application.StartupPath, "ShohiPrn26.dll");

                System.Diagnostics.FileVersionInfo _fileInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(_filePath);
                
                return _fileInfo.ProductVersion;
            }
        }

        /// <summary>SchemaCheck.dllのバージョン</summary>
        public static string SchemaCheckDLLVersion
        {
            get
            {
                string _filePath = Path.Combine(Application.StartupPath, "SchemaCheck.dll");

                System.Diagnostics.FileVersionInfo _fileInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(_filePath);
                
                return _fileInfo.ProductVersion;
            }
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormVersionInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="DataManager_">DM</param>
        public FormVersionInfo(DataManager DataManager_)
        {
            InitializeComponent();
            // Load passes DM to SchemaUtility.GetSchemaFileVersion. The parameterless constructor
            // leaves DM as the base class holds it.
            this.DM = DataManager_;
        }
        #endregion

        #region ロード
        /// <summary>
        /// ロード
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormVersionInfo_Load(object sender, EventArgs e)
        {
            // アプリケーション名
            ProductName = Version.strProductName;

            // プログラムのバージョン
            this.ProductVersion = Version.strProgramVersion;

            // 著作権年
            CopyRightYear = new DateTime(2007, 1, 1).Year.ToString();

            // Entries are added in order. If a later lookup throws, the earlier ModuleVersionAdd
            // calls have already run and the rest are skipped.
            try
            {
                // 情報の追加
                ModuleVersionAdd("Lambda2.dll", LambdaDLLVersion);
                ModuleVersionAdd("FendevioCommon2.dll", FendevioCommonDLLVersion);
                ModuleVersionAdd("FendevioShared26.dll", FendevioSharedDLLVersion);
                ModuleVersionAdd("ShohiPrn26.dll", PrintDLLVersion);
                ModuleVersionAdd("SchemaCheck.dll", SchemaCheckDLLVersion);

                string _schemaAndSchemaCheck = SchemaUtility.GetSchemaFileVersion(DM);
                // Split always returns at least one element, so index 0 is always present. Fields
                // 0-1 and 8-9 form two name/version pairs, and fields 2-7 are not shown. Example:
                // "A,1.0" gives Length 2, so the first call adds ("A", "1.0") and the second adds
                // ("", ""). A null result from GetSchemaFileVersion throws here and lands in the
                // catch.
                string[] _schemaAndSchemaCheckArray = _schemaAndSchemaCheck.Split(',');

                // Schema.xml & nondefault.xml
                ModuleVersionAdd(_schemaAndSchemaCheckArray.Length > 0 ? _schemaAndSchemaCheckArray[0] : "",
                                 _schemaAndSchemaCheckArray.Length > 1 ? _schemaAndSchemaCheckArray[1] : "");
                ModuleVersionAdd(_schemaAndSchemaCheckArray.Length > 8 ? _schemaAndSchemaCheckArray[8] : "",
                                 _schemaAndSchemaCheckArray.Length > 9 ? _schemaAndSchemaCheckArray[9] : "");
            }
            catch (Exception ex)
            {
                // The same fixed text appears for every exception, and the caught exception's own
                // message is not shown. The dialog stays open afterwards.
                MessageManager.SimpleMessageShow(
                    "エラー",  
                    "システムの一部が壊れています" + System.Environment.NewLine + 
                    "魔法陣をアンインストールして、再度インストールしてください", 
                    "システムの一部が壊れています" + System.Environment.NewLine + 
                    "魔法陣をアンインストールして、再度インストールしてください" + System.Environment.NewLine + 
                    "このまま作業を続けないでください。",
                    "FENDEVIO SYSTEM ERROR",
                    MessageIconType.Error);
            }
        }
        #endregion
    }
}
