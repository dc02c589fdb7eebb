/*
 * Creates, opens, saves and closes returns. Every menu command runs through MenuProc, so a
 * LambdaCancelException ends the command silently and any other exception becomes message M64.
 * Every path that replaces or closes the open return first calls ConfirmSave; its Cancel answer
 * throws LambdaCancelException, which stops the command before anything changes. Returns are built
 * by CreateDataManager, filled from a file or the embedded template, and handed to SetReturn.
 * Saving a return that has no file name uses the first unused DataNNNN name in the data folder.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi26
{
    /// <summary>
    ///   メインウィンドウ：申告データの新規作成・開く・上書き保存・閉じる
    /// </summary>
    public partial class FormMain
    {
        /// <summary>新規作成の雛形（埋め込みリソース）</summary>
        private const string NEWDATA = "Hand.Fendevio.Shohi26.NewData.xml";

        private void FileMenuSetting()
        {
            menuFile.DropDownItems.AddRange(new ToolStripItem[] {
                new ToolStripMenuItem("新規作成(&N)", null, delegate { MenuProc(NewReturn); }, Keys.Control | Keys.N),
                new ToolStripMenuItem("開く(&O)...", null, delegate { MenuProc(OpenReturn); }, Keys.Control | Keys.O),
                new ToolStripMenuItem("上書き保存(&S)", null, delegate { MenuProc(SaveReturn); }, Keys.Control | Keys.S),
                new ToolStripMenuItem("閉じる(&C)", null, delegate { MenuProc(CloseReturn); }) });
        }

        /// <summary>メニューの処理。エラーはメッセージで知らせ、取り消しは何もしません。</summary>
        private void MenuProc(Action proc_)
        {
            try
            {
                proc_();
            }
            catch (LambdaCancelException)
            {
            }
            catch (Exception ex)
            {
                // The exception's message is passed into message M64, so a failure such as an
                // unreadable file is shown to the user instead of ending the program.
                new MessageManager().MessageShow("M64", ex.Message);
            }
        }

        /// <summary>
        ///   データ一覧の設定：番号・名称・課税期間・版・バージョン（isOpen_ なら申告区分も）の列と、
        ///   標準の条件の版の下限（この製品の版）
        /// </summary>
        public static void DataListSetting(UserControlDataList list_, bool isOpen_)
        {
            list_.AddColumn("番号", 80, "X_Number");
            list_.AddColumn("名称", 200, LambdaMainProperty.NameField);
            list_.AddColumn("課税期間(自)", 90, "X_KAZEIKIKANFROMyy", "X_KAZEIKIKANFROMmm", "X_KAZEIKIKANFROMdd");
            list_.AddColumn("課税期間(至)", 90, "X_KAZEIKIKANTOyy", "X_KAZEIKIKANTOmm", "X_KAZEIKIKANTOdd");
            if (isOpen_)
            {
                list_.AddColumn("申告区分", 70, "X_SHINKOKUKBNkubunCD");
            }
            list_.AddColumn("版", 40, "X_Ban");
            list_.AddColumn("バージョン", 70, "X_Version");
            // Sets the lower bound of the first filter to this product's year at version 0.0.
            list_.SystemFilter.FilterItems[0].FilterDetails[0].IntMin = Utility.VersionStringConvert(Program.NENDO + " - 0.0");
        }

        /// <summary>雛形の表（最初の申告データを作る時に一度だけ読み込みます）</summary>
        private static DataSet templateT;

        /// <summary>この製品の申告データ（年度・版・バージョン、個別メッセージと雛形の表付き）</summary>
        private DataManager CreateDataManager()
        {
            DataManager d = new DataManager();
            d.Edition = Program.CHRISTIAN_ERA;
            d.Ban = Program.NENDO;
            d.Version = Program.VERSION;
            d.MessageManKobetu = new MessageManager(typeof(FormMain).Assembly.GetManifestResourceStream("Hand.Fendevio.Shohi26.MessageKobetu.xml"));
            // The template is loaded only on the first call and kept in a static field for the
            // life of the process. The same templateT reference is then given to every later
            // DataManager.
            if (templateT == null)
            {
                DataManager template = new DataManager();
                template.Load(typeof(FormMain).Assembly.GetManifestResourceStream(NEWDATA));
                templateT = template.T;
            }
            d.TemplateT = templateT;
            return d;
        }

        /// <summary>雛形から新しい申告データを作ります</summary>
        public void NewReturn()
        {
            ConfirmSave();
            DataManager d = CreateDataManager();
            // A fresh manifest stream is read for the return's own data, separate from the cached
            // template table.
            d.Load(typeof(FormMain).Assembly.GetManifestResourceStream(NEWDATA));
            // New data goes through ConvertMain.MenuSet, whereas opened files go through
            // ConvertMain.Open.
            ConvertMain.MenuSet(d, false);
            SetReturn(d);
        }

        /// <summary>データフォルダの一覧から選んだ申告データを開きます</summary>
        private void OpenReturn()
        {
            ConfirmSave();
            using (FormOpenBase f = new FormOpenBase())
            {
                DataListSetting(f.userControlDataList1, true);
                f.HelpPageNo = LambdaHelp.HP_SHOHI_OPEN;
                f.IsShowOldBanData = true;
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    // Only the first selected file is opened, because one return is open at a
                    // time.
                    OpenReturn(f.SelectedFiles[0]);
                }
            }
        }

        /// <summary>申告データファイルを開きます（バージョン確認と変換は ConvertMain.Open）</summary>
        public void OpenReturn(string fileName_)
        {
            DataManager d = CreateDataManager();
            d.Load(fileName_);
            ConvertMain.Open(d);
            SetReturn(d);
        }

        /// <summary>開いている申告データを保存します。新規のデータはデータフォルダの空いている名前で保存します。</summary>
        public void SaveReturn()
        {
            if (D == null)
            {
                return;
            }
            string fileName = D.FileName;
            // A null file name marks a return that has never been saved.
            if (fileName == null)
            {
                string folder = ConfigManager.GetInstance().Setting.DataFolder;
                Directory.CreateDirectory(folder);
                // fileName starts as null, so at least one name is always built. Example: with
                // Data0001 and Data0002 already in the folder, the loop finds both taken and stops
                // at Data0003.
                for (int i = 1; fileName == null || File.Exists(fileName); i++)
                {
                    fileName = Path.Combine(folder, string.Format("Data{0:0000}", i) + UserControlDataList.DataFileExtension);
                }
            }
            // The title is refreshed afterwards because it shows the file name together with the
            // return's name.
            D.Save(fileName);
            TitleSetting();
        }

        /// <summary>開いている申告データを閉じます</summary>
        public void CloseReturn()
        {
            ConfirmSave();
            SetReturn(null);
        }

        /// <summary>
        ///   開いている申告データに保存していない変更があれば、保存するか尋ねます。はいなら保存し、
        ///   いいえなら変更を捨て、キャンセルなら LambdaCancelException で処理をやめます。
        /// </summary>
        private void ConfirmSave()
        {
            // There is nothing to confirm when no return is open or it has no unsaved changes.
            if (D == null || !D.Modified)
            {
                return;
            }
            // The answer is compared as a string. Any answer other than Cancel or Yes returns
            // without saving, and the caller then goes on to replace or close the data.
            string answer = D.MessageManKobetu.MessageShow("SHOHI005", D[LambdaMainProperty.NameField].S);
            if (answer == "SHOHI005Cancel")
            {
                throw new LambdaCancelException(answer);
            }
            if (answer == "SHOHI005Yes")
            {
                SaveReturn();
            }
        }

        /// <summary>メインウィンドウを閉じる前に、変更を保存するか尋ねます</summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            try
            {
                ConfirmSave();
            }
            catch (LambdaCancelException)
            {
                // Cancel in the save prompt keeps the window open; the base handler still runs,
                // with e.Cancel set.
                e.Cancel = true;
            }
            base.OnFormClosing(e);
        }

        /// <summary>タイトルに開いている申告データ（ファイル名と名称）を表示します</summary>
        private void TitleSetting()
        {
            // A return without a file name shows the new-data label; the return's name field
            // follows in every case.
            Text = D == null ? Program.PRODUCTNAME
                : Program.PRODUCTNAME + " - " + (D.FileName == null ? "(新規)" : Path.GetFileName(D.FileName))
                  + " " + D[LambdaMainProperty.NameField].S;
        }
    }
}
