/*
 * Exercises the list dialogs that choose returns for interim and amended conversion and for status
 * editing, with their search, status, print preview and option commands. Each test writes
 * template-based return files into a fresh data folder, opens a form whose list reads that folder,
 * clicks toolbar items by caption and reaches private controls by reflection. Dialogs opened by a
 * click are handled by a timer that waits for the dialog to be visible and then runs a callback on
 * it.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Shohi26;
using Xunit;

namespace Shohi26.Tests
{
    public class ListsTests
    {
        /// <summary>
        /// Unlike the conversion tests this creates the folder, because return files are saved into
        /// it directly.
        /// </summary>
        private static string NewDataFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            ConfigManager.GetInstance().Setting.DataFolder = folder;
            return folder;
        }

        /// <summary>雛形から、見出し項目（名称・申告区分・課税期間の特例・版）を入れた申告データファイルを作ります</summary>
        private static string SaveReturn(string folder_, string file_, string name_, string kubun_, string tokurei_, string ban_)
        {
            // Every file starts from the same embedded template with edition 2014 and version 1.2,
            // which the status test later reads back as FileEdition and FileVersion.
            DataManager d = new DataManager();
            d.Load(typeof(FormMain).Assembly.GetManifestResourceStream("Hand.Fendevio.Shohi26.NewData.xml"));
            d.Edition = 2014;
            d.Version = "1.2";
            d["X_NOZEISHANM"].SS = name_;
            d["X_SHINKOKUKBNkubunCD"].SS = kubun_;
            d["X_KAZEIKIKANTOKUREI"].SS = tokurei_;
            d["X_Ban"].SS = ban_;
            string file = Path.Combine(folder_, file_ + ".xml");
            d.Save(file);
            return file;
        }

        private static string[] Names(UserControlDataList list_)
        {
            // Keeps the list's own order, so assertions check both which returns are listed and in
            // what order.
            return list_.Datas.Select(d_ => d_.ItItems["X_NOZEISHANM"]).ToArray();
        }

        private static void ClickTool(Form form_, string caption_)
        {
            // Single throws if the form has more than one toolbar or no item with exactly this
            // caption, including its & mnemonic.
            form_.Controls.OfType<ToolStrip>().Single().Items.OfType<ToolStripItem>().Single(i_ => i_.Text == caption_).PerformClick();
        }

        private static T Field<T>(object form_, Type type_, string name_)
        {
            // Only fields declared on type_ itself are found, so callers pass the base class that
            // declares the control; a wrong name makes GetField return null and the call throw.
            return (T)type_.GetField(name_, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form_);
        }

        /// <summary>開いたダイアログ T を answer_ で操作します</summary>
        private static Timer Answer<T>(Action<T> answer_) where T : Form
        {
            // The timer stops before answer_ runs so the dialog is handled once, and the Visible
            // check means answer_ only acts on a dialog already shown; callers dispose the timer
            // with using after the click returns.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault();
                if (form != null && form.Visible)
                {
                    timer.Stop();
                    answer_(form);
                }
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void InterimListKeepsFinalReturnsWithInterimFilingFromBan24AndOpensTheChosen()
        {
            string folder = NewDataFolder();
            string a = SaveReturn(folder, "a", "甲", "1", "1", "26");
            SaveReturn(folder, "b", "乙", "1", "0", "26");    // 中間申告の届出なし（AddCheck）
            SaveReturn(folder, "c", "丙", "27", "1", "26");   // 予定申告データは作成元にならない
            string d = SaveReturn(folder, "d", "丁", "3", "1", "24");
            SaveReturn(folder, "e", "戊", "1", "1", "23");    // 24 版より前

            using (FormYotei f = new FormYotei())
            {
                f.Show();
                // Of five files only a (code 1, version 26) and d (code 3, version 24) pass: b
                // lacks the interim flag, c has code 27 and e is version 23.
                Assert.Equal(new[] { "甲", "丁" }, Names(f.userControlDataList1));

                // Every item is selected so the create command returns both chosen files.
                foreach (ListViewItem item in f.userControlDataList1.Controls.OfType<ListView>().Single().Items)
                {
                    item.Selected = true;
                }
                // The command closes the form with OK and exposes the chosen paths in list order.
                ClickTool(f, "予定申告データ作成(&O)");
                Assert.Equal(DialogResult.OK, f.DialogResult);
                Assert.Equal(new[] { a, d }, f.SelectedFiles);
            }
        }

        [Fact]
        public void AmendedListKeepsFinalReturnsAndTheSearchNarrowsTheLists()
        {
            string folder = NewDataFolder();
            SaveReturn(folder, "a", "山田商店", "1", "0", "26");
            SaveReturn(folder, "b", "山田商店", "3", "0", "26");
            SaveReturn(folder, "c", "川口商店", "1", "0", "26");
            SaveReturn(folder, "d", "山田商店", "2", "0", "26");
            SaveReturn(folder, "e", "山田商店", "27", "0", "26");

            using (FormSyusei f = new FormSyusei())
            {
                f.Show();
                // Only files with code 1 are listed (a and c); codes 3, 2 and 27 are left out.
                Assert.Equal(new[] { "山田商店", "川口商店" }, Names(f.userControlDataList1));

                // 検索の条件は画面の条件（確定）に加えて掛かります。
                using (Answer<FormSearch>(s_ =>
                {
                    // textName and the accept button belong to FormSearchBase, hence the type
                    // passed to Field.
                    Field<TextBox>(s_, typeof(FormSearchBase), "textName").Text = "山田";
                    ((Button)s_.AcceptButton).PerformClick();
                }))
                {
                    ClickTool(f, "検索(&S)");
                }
                Assert.Equal(new[] { "山田商店" }, Names(f.userControlDataList1));
                // The remaining entry is a.xml rather than b.xml, which has the same name but code
                // 3, so the search did not drop the list's own filter.
                Assert.Equal("a.xml", Path.GetFileName(f.userControlDataList1.Datas[0].FileName));
            }

            // 申告区分「予定」だけで、予定申告データ作成が書くコード 27 のデータだけが残ります。
            using (FormStatusEdit f = new FormStatusEdit())
            {
                f.Show();
                using (Answer<FormSearch>(s_ =>
                {
                    // Index 2 of the kind check boxes is the 予定 box of the comment above; only e,
                    // with code 27, matches.
                    Field<CheckBox[]>(s_, typeof(FormSearchBase), "checkKubun")[2].Checked = true;
                    ((Button)s_.AcceptButton).PerformClick();
                }))
                {
                    ClickTool(f, "検索(&S)");
                }
                Assert.Equal(new[] { "e.xml" }, f.userControlDataList1.Datas.Select(d_ => Path.GetFileName(d_.FileName)));
            }
        }

        [Fact]
        public void StatusEditIsSavedToTheReturnAndShownAfterReopening()
        {
            string folder = NewDataFolder();
            string a = SaveReturn(folder, "a", "甲", "1", "0", "26");
            SaveReturn(folder, "b", "乙", "1", "0", "26");

            using (FormStatusEdit f = new FormStatusEdit())
            {
                f.Show();
                // The first row is a.xml, as the reloaded list below shows with its status first.
                f.userControlDataList1.Controls.OfType<ListView>().Single().Items[0].Selected = true;
                Field<ComboBox>(f, typeof(FormStatusEditBase), "comboStatus").Text = "確認済";
                // Clicking writes the combo text into the selected return's file under
                // StatusField.
                Field<Button>(f, typeof(FormStatusEditBase), "buttonStatus").PerformClick();
            }

            DataManager saved = new DataManager();
            // Loading the file afresh shows the status reached disk and that saving kept edition
            // 2014 and version 1.2.
            saved.Load(a);
            Assert.Equal("確認済", saved[FormStatusEditBase.StatusField].S);
            Assert.Equal("2014", saved.FileEdition);
            Assert.Equal("1.2", saved.FileVersion);
            using (FormStatusEdit f = new FormStatusEdit())
            {
                f.Show();
                // ToDataSet exposes the list's table; the status column is captioned ステータス and b,
                // which has no status, reads as an empty string.
                System.Data.DataTable list = f.userControlDataList1.ToDataSet().Tables[0];
                Assert.Equal("ステータス", list.Columns[FormStatusEditBase.StatusField].Caption);
                Assert.Equal(new[] { "確認済", "" }, list.Rows.Cast<System.Data.DataRow>().Select(r_ => (string)r_[FormStatusEditBase.StatusField]));
            }
        }

        [Fact]
        public void ListPreviewPrintsTheRowsTheListShows()
        {
            // Printing needs an installed printer, so without one the test returns and passes.
            if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count == 0) return;
            string folder = NewDataFolder();
            SaveReturn(folder, "a", "甲", "1", "0", "26");
            SaveReturn(folder, "b", "乙", "3", "0", "26");
            SaveReturn(folder, "c", "丙", "1", "0", "26");

            using (FormSyusei f = new FormSyusei())
            {
                f.Show();
                string[] printed = null;
                using (Answer<Hand.Fendevio.Shohi26.PrintPreviewDialog>(p_ =>
                {
                    // The first draw class's first data rows are what the preview prints; b, with
                    // code 3, is missing just as in the list.
                    DrawClass list = (DrawClass)p_.Document.DrawClassList[0];
                    printed = list.DataRows[0].Select(r_ => (string)r_["X_NOZEISHANM"]).ToArray();
                    p_.Close();
                }))
                {
                    ClickTool(f, "一覧プレビュー(&V)");
                }
                Assert.Equal(new[] { "甲", "丙" }, printed);
            }
        }

        [Fact]
        public void OptionDialogSavesTheSetting()
        {
            string folder = NewDataFolder();
            string other = Path.Combine(folder, "other");
            // The setting file is shared with the application, so its text is kept and restored in
            // finally, or the file deleted if it did not exist before.
            string before = File.Exists(ConfigManager.SettingFile) ? File.ReadAllText(ConfigManager.SettingFile) : null;
            try
            {
                using (FormYotei f = new FormYotei())
                {
                    f.Show();
                    using (Answer<FormOptionSetting>(o_ =>
                    {
                        Field<TextBox>(o_, typeof(FormOptionSetting), "textDataFolder").Text = other;
                        ((Button)o_.AcceptButton).PerformClick();
                    }))
                    {
                        ClickTool(f, "オプション(&P)");
                    }
                }
                // OK must update the in-memory setting, write it to SettingFile and create the new
                // folder.
                Assert.Equal(other, ConfigManager.GetInstance().Setting.DataFolder);
                Assert.Contains(other, File.ReadAllText(ConfigManager.SettingFile));
                Assert.True(Directory.Exists(other));
            }
            finally
            {
                if (before == null)
                {
                    File.Delete(ConfigManager.SettingFile);
                }
                else
                {
                    File.WriteAllText(ConfigManager.SettingFile, before);
                }
            }
        }
    }
}
