using System;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;

namespace Hand.Fendevio.Shohi26
{
    /// <summary>
    ///   メインウィンドウ
    /// </summary>
    public partial class FormMain : FormMainBase
    {
        private readonly MenuStrip menuMain = new MenuStrip();
        private readonly ToolStripMenuItem menuFile = new ToolStripMenuItem("ファイル(&F)");
        private readonly ToolStripMenuItem menuHelp = new ToolStripMenuItem("ヘルプ(&H)");

        /// <summary>開いている申告データ（開いていなければ null）</summary>
        public DataManager D { get; private set; }

        public FormMain()
        {
            Text = Program.PRODUCTNAME;
            menuMain.Items.AddRange(new ToolStripItem[] { menuFile, menuHelp });
            MainMenuStrip = menuMain;
            Controls.Add(menuMain);
            FileMenuSetting();
        }

        /// <summary>新規作成した、または開いた申告データを画面に設定します</summary>
        private void SetReturn(DataManager d_)
        {
            D = d_;
            TitleSetting();
        }
    }
}
