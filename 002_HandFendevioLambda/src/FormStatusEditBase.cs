/*
 * Adds a status column to the data list and a bottom bar where the user picks a status and writes
 * it into every selected data file. The button runs SetStatus, which calls SaveStatus for each
 * file and then reloads the list so the column shows the new values. SaveStatus is static, so it
 * can set a file's status without an instance of this form.
 */
using System;
using System.Windows.Forms;

namespace Hand.Fendevio.Lambda
{
    /// <summary>
    ///   ステータスチェック＆編集画面の基底クラスです。申告データごとのステータス（見出し項目 X_STATUS）を
    ///   一覧に表示し、選んだ申告データのステータスを書き換えてファイルに保存します。
    /// </summary>
    public class FormStatusEditBase : FormDataListBase
    {
        /// <summary>ステータスの見出し項目</summary>
        public const string StatusField = "X_STATUS";

        private readonly ComboBox comboStatus = new ComboBox();
        private readonly Button buttonStatus = new Button();

        public FormStatusEditBase()
        {
            Text = "ステータスチェック＆編集";
            AddCommonTools();
            userControlDataList1.AddColumn("ステータス", 90, StatusField);
            userControlDataList1.MultiSelect = true;

            // A ComboBox is editable by default, so comboStatus.Text may also be typed text, and
            // that text is saved as is.
            comboStatus.Items.AddRange(new object[] { "未着手", "作成中", "確認済", "申告済" });
            comboStatus.Width = 160;
            buttonStatus.Text = "ステータスを設定(&E)";
            buttonStatus.AutoSize = true;
            buttonStatus.Click += delegate { SetStatus(comboStatus.Text); };
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, Padding = new Padding(4) };
            panel.Controls.Add(new Label { Text = "ステータス", AutoSize = true, Anchor = AnchorStyles.Left });
            panel.Controls.Add(comboStatus);
            panel.Controls.Add(buttonStatus);
            Controls.Add(panel);
            // Docking runs from the back of the z-order to the front, so bringing the list forward
            // after the panel lets it lay out in the space the bottom panel leaves.
            panel.BringToFront();
            userControlDataList1.BringToFront();
        }

        /// <summary>選んでいる申告データのステータスを設定して保存し、一覧を読み直します</summary>
        private void SetStatus(string status_)
        {
            foreach (FendevioData data in userControlDataList1.SelectedDatas)
            {
                SaveStatus(data.FileName, status_);
            }
            // Reloads once, after all files are saved, rather than once per file.
            userControlDataList1.Reload();
        }

        /// <summary>申告データファイルのステータスを書き換えます。ファイルの年度とバージョンは変えません。</summary>
        public static void SaveStatus(string fileName_, string status_)
        {
            DataManager d = new DataManager();
            d.Load(fileName_);
            int edition;
            // Edition and Version are copied from the loaded file before Save, which is how the
            // file keeps its own year and version; a non-numeric FileEdition becomes 0.
            int.TryParse(d.FileEdition, out edition);
            d.Edition = edition;
            d.Version = d.FileVersion;
            d[StatusField].SS = status_;
            d.Save(fileName_);
        }

        protected override void ToolClickProc(string key_)
        {
            // Shows the status-edit help page, then still passes the key to the base handler.
            if (key_ == "ヘルプ")
            {
                ShowHelp.ShowPDFHelp(LambdaHelp.HP_SHOHI_STATUS_EDIT);
            }
            base.ToolClickProc(key_);
        }
    }
}
