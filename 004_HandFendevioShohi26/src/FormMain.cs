/*
 * Main window of the program. The constructor builds a menu bar with File and Help, then lets each
 * partial part add its own commands. SetReturn is the only place that replaces the open return D.
 * It closes all sheets, unhooks the old return's change events from its CalculateMain, and
 * rebuilds the title and form menu. Then, for a non-null return, it recalculates everything and
 * hooks new handlers.
 */
using System;
using System.Data;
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
        private readonly ToolStripMenuItem menuHelpManual = new ToolStripMenuItem("マニュアル(&M)");
        private readonly ToolStripMenuItem menuHelpVersion = new ToolStripMenuItem("バージョン情報(&A)");

        /// <summary>開いている申告データ（開いていなければ null）</summary>
        public DataManager D { get; private set; }

        public FormMain()
        {
            Text = Program.PRODUCTNAME;
            menuMain.Items.AddRange(new ToolStripItem[] { menuFile, menuHelp });
            menuHelp.DropDownItems.AddRange(new ToolStripItem[] { menuHelpManual, menuHelpVersion });
            menuHelpManual.Click += menuHelpManual_Click;
            menuHelpVersion.Click += menuHelpVersion_Click;
            MainMenuStrip = menuMain;
            Controls.Add(menuMain);
            // Order matters: the file commands come first in the File menu, followed by the
            // conversion and list commands, each group starting with a separator. The print menu
            // inserts itself before Help.
            FileMenuSetting();
            ConvertMenuSetting();
            ListsMenuSetting();
            PrintMenuSetting();
        }

        /// <summary>ヘルプ（PDF）をスタート画面のページで開きます</summary>
        private void menuHelpManual_Click(object sender, EventArgs e)
        {
            ShowHelp.ShowPDFHelp(LambdaHelp.HP_SHOHI_START2);
        }

        /// <summary>バージョン情報を表示します</summary>
        private void menuHelpVersion_Click(object sender, EventArgs e)
        {
            using (FormVersionInfo form = new FormVersionInfo(D))
            {
                form.ShowDialog(this);
            }
        }

        /// <summary>開いている申告データの計算部</summary>
        private CalculateMain calculateMain;

        /// <summary>新規作成した、または開いた申告データを画面に設定します</summary>
        private void SetReturn(DataManager d_)
        {
            SheetsClose();
            if (D != null)
            {
                // The old calculateMain is still the one attached, so it is unhooked before D is
                // replaced, and later changes to the old data no longer reach it.
                D.DataItemChanged -= calculateMain.OnDataChanged;
                foreach (DataTable table in D.T.Tables)
                {
                    table.ColumnChanged -= calculateMain.OnDataChanged;
                    table.RowChanged -= calculateMain.OnDataChanged;
                }
            }
            D = d_;
            TitleSetting();
            // LoadMenuEx(true) runs before any handlers are attached, so the Visible values it
            // writes do not trigger calculation.
            LoadMenuEx(true);
            if (D == null)
            {
                return;
            }
            // 値が変わると変わった帳票から後を計算し、開いた時は申告全体を計算し直します。
            calculateMain = new CalculateMain(D);
            D.getListNameProc = CalculateMain.GetListName;
            // The full recalculation runs before the handlers are attached, so the values it
            // writes do not also call OnDataChanged.
            calculateMain.AllExecute(EventArgs.Empty);
            D.DataItemChanged += calculateMain.OnDataChanged;
            // Column changes, row changes in every table, and DataItemChanged all feed the same
            // handler.
            foreach (DataTable table in D.T.Tables)
            {
                table.ColumnChanged += calculateMain.OnDataChanged;
                table.RowChanged += calculateMain.OnDataChanged;
            }
        }
    }
}
