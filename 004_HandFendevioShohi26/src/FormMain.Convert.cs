/*
 * Adds the File menu's conversion commands and runs them. Each selected return file is loaded into
 * a fresh DataManager with no file name, passed through ConvertMain.Open and then through one of
 * ConvertMain's conversions, and saved as a new file. The year-update command converts the open
 * return, saving it first if it is new or modified. When no return is open, it converts the files
 * picked in a list dialog instead. The other two commands take their file lists from their own
 * selection dialogs. Each converted file in turn becomes the open return.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi26
{
    /// <summary>
    ///   メインウィンドウ：年度更新・予定申告データ作成・修正申告データ作成
    /// </summary>
    public partial class FormMain
    {
        private void ConvertMenuSetting()
        {
            menuFile.DropDownItems.AddRange(new ToolStripItem[] {
                new ToolStripSeparator(),
                new ToolStripMenuItem("年度更新(&K)...", null, delegate { MenuProc(KurikoshiReturns); }),
                new ToolStripMenuItem("予定申告データ作成(&Y)...", null,
                    delegate { MenuProc(delegate { ConvertReturns(SelectReturns(new FormYotei()), ConvertMain.Yotei); }); }),
                new ToolStripMenuItem("修正申告データ作成(&R)...", null,
                    delegate { MenuProc(delegate { ConvertReturns(SelectReturns(new FormSyusei()), ConvertMain.Syusei); }); }) });
        }

        /// <summary>
        ///   年度更新：開いている申告データ（変更があれば保存してから）を、開いていなければ一覧で選んだ
        ///   申告データを翌年度の申告データにします
        /// </summary>
        private void KurikoshiReturns()
        {
            // With no return open, the list dialog supplies the files; an empty selection converts
            // nothing.
            if (D == null)
            {
                ConvertReturns(SelectReturns("年度更新"), ConvertMain.Kurikoshi);
                return;
            }
            // Saving first means the file read back by ConvertReturns holds the current edits
            // rather than an older copy.
            if (D.FileName == null || D.Modified)
            {
                SaveReturn();
            }
            ConvertReturns(new string[] { D.FileName }, ConvertMain.Kurikoshi);
        }

        /// <summary>
        ///   変換する申告データを一覧で選びます（複数選択）。「開く」ツールで選んだファイルを返します。
        /// </summary>
        private string[] SelectReturns(string caption_)
        {
            using (FormOpenBase f = new FormOpenBase())
            {
                f.Text = caption_;
                f.ultraToolbarsManager1.Tools["Open"].SharedProps.Caption = caption_ + "(&O)";
                DataListSetting(f.userControlDataList1, true);
                f.userControlDataList1.MultiSelect = true;
                f.IsShowOldBanData = true;
                f.HelpPageNo = LambdaHelp.HP_SHOHI_KURIKOSHI;
                return SelectReturns(f);
            }
        }

        /// <summary>一覧の画面（予定申告・修正申告データ作成など）で選んだファイルを返し、画面を破棄します</summary>
        private string[] SelectReturns(FormOpenBase f_)
        {
            using (f_)
            {
                // Any result other than OK yields an empty array, so ConvertReturns runs its loop
                // zero times.
                return f_.ShowDialog(this) == DialogResult.OK ? f_.SelectedFiles : new string[0];
            }
        }

        /// <summary>
        ///   申告データファイルをそれぞれ変換し、計算し直して新しい申告データファイルに保存して開きます。
        ///   元のファイルはそのままです。利用者が取り消した申告データは作りません。
        /// </summary>
        public void ConvertReturns(string[] fileNames_, Action<DataManager> convert_)
        {
            foreach (string fileName in fileNames_)
            {
                DataManager d = CreateDataManager();
                // ファイル名を持たずに読み込むので、保存すると新しいファイルになります。
                using (FileStream stream = File.OpenRead(fileName))
                {
                    d.Load(stream);
                }
                // Open runs the same version check and conversion as opening a file, before the
                // chosen conversion is applied.
                ConvertMain.Open(d);
                try
                {
                    convert_(d);
                }
                catch (LambdaCancelException)
                {
                    // A cancel skips only this file; the remaining files are still converted, and
                    // the skipped file's source is untouched.
                    continue;
                }
                // ConfirmSave acts on the return that is currently open, not on d. Its cancel
                // exception is not caught here, so it stops the loop and leaves any later files
                // unconverted. SaveReturn then writes d under a new DataNNNN name, because d was
                // loaded without a file name.
                ConfirmSave();
                SetReturn(d);
                SaveReturn();
            }
        }
    }
}
