using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi26
{
    /// <summary>
    ///   メインウィンドウ
    /// </summary>
    public class FormMain : FormMainBase
    {
        private readonly MenuStrip menuMain = new MenuStrip();
        private readonly ToolStripMenuItem menuFile = new ToolStripMenuItem("ファイル(&F)");
        private readonly ToolStripMenuItem menuHelp = new ToolStripMenuItem("ヘルプ(&H)");
        private readonly ToolStripMenuItem menuPrint = new ToolStripMenuItem("印刷(&P)");
        /// <summary>印刷メニューからプレビューできる帳票</summary>
        private static readonly string[] PREVIEW_IDS = { "S01000", "S01000_1", "S02000", "S02000_1", "S03000", "H01000", "H02000",
            "H02200", "H04000", "H05000", "H05200", "H06000", "M02000", "M03000", "M04001", "M05001", "M16000", "K01000", "KZDAIR", "DSOUFU" };

        /// <summary>開いている申告データ（開いていなければ null）</summary>
        public DataManager D { get; private set; }

        public FormMain()
        {
            Text = Program.PRODUCTNAME;
            menuMain.Items.AddRange(new ToolStripItem[] { menuFile, menuHelp });
            MainMenuStrip = menuMain;
            InitializePrintMenu();
            Controls.Add(menuMain);
        }

        /// <summary>印刷メニュー：開いている申告データの帳票のプレビュー、白紙印刷、OCR印刷</summary>
        private void InitializePrintMenu()
        {
            ToolStripMenuItem preview = new ToolStripMenuItem("プレビュー(&V)");
            foreach (string id in PREVIEW_IDS)
            {
                preview.DropDownItems.Add(id, null, delegate (object sender_, EventArgs e_)
                {
                    new PrintShohi(D).Preview(((ToolStripItem)sender_).Text, -1);
                });
            }
            menuPrint.DropDownItems.Add(preview);
            menuPrint.DropDownItems.Add("白紙印刷(&H)...", null, delegate { new PrintShohi(D).Hakushi(); });
            menuPrint.DropDownItems.Add("OCR印刷(&O)...", null, delegate { new PrintShohi(D).OCR(); });
            // 申告データを開いていない時は使えません
            menuPrint.DropDownOpening += delegate
            {
                foreach (ToolStripItem item in menuPrint.DropDownItems)
                {
                    item.Enabled = D != null;
                }
            };
            menuMain.Items.Insert(menuMain.Items.IndexOf(menuHelp), menuPrint);
        }

        /// <summary>新規作成した、または開いた申告データを画面に設定します</summary>
        private void SetReturn(DataManager d_)
        {
            D = d_;
        }
    }
}
