/*
 * Follows a return file through FormMain: creating it from the template, saving it, opening it
 * again, listing saved returns in the open dialog with filters, upgrading files of an older
 * edition or layout on open, and asking before a changed return is replaced or closed. Each test
 * first points the global ConfigManager setting at a new random temp folder, so it reads and
 * writes only its own files. That setting must be made before FormMain saves or lists anything.
 */
using System.Data;
using System.IO;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Shohi26;
using Xunit;

namespace Shohi26.Tests
{
    public class ReturnsTests
    {
        private static string NewDataFolder()
        {
            // The folder is only named, not created; saving through FormMain must create it, and
            // the close test relies on that when it checks the folder is still absent after
            // answering No.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            ConfigManager.GetInstance().Setting.DataFolder = folder;
            return folder;
        }

        /// <summary>FormMain で新規作成し、値を入れて保存します</summary>
        private static string SaveNewReturn(FormMain main_, string name_, string kubun_)
        {
            // Each call starts from a fresh template, so one window can save several returns one
            // after another.
            main_.NewReturn();
            // 名称と申告区分は基本情報（K01000）から計算されます。
            main_.D["K01000_T_1_1_9"].SC = name_;
            // The stored choice is one less than the filing-type code: passing "3" stores "2", and
            // the open list later reads the code back as "3".
            main_.D["K01000_T_1_1_14"].SC = (int.Parse(kubun_) - 1).ToString();
            main_.SaveReturn();
            return main_.D.FileName;
        }

        [Fact]
        public void SavedReturnOpensAgainWithItsValues()
        {
            string folder = NewDataFolder();
            using (FormMain main = new FormMain())
            {
                main.NewReturn();
                DataManager d = main.D;
                // The template brings a non-empty form menu, and the check at the end compares the
                // reopened menu with it by row count.
                Assert.True(d.T.Tables["MainMenu"].Rows.Count > 0);
                d["K01000_T_1_1_9"].SC = "山田商店";
                // An attribute is set apart from any value, so the save must keep field attributes
                // too.
                d["K01000_T_1_1_26"].AC = FieldAttribute.入力;
                DataRow row = d.T.Tables["H060001"].NewRow();
                row["C1"] = "相続 太郎";
                row["C15"] = 1m;
                // A row's attribute goes in the A_-prefixed column beside the value column, here
                // A_C18 beside C18.
                row["A_C18"] = FieldAttribute.ForcedInput;
                d.T.Tables["H060001"].Rows.Add(row);
                // The changes must mark the return as modified; SaveReturn is then expected to
                // clear the flag.
                Assert.True(d.Modified);

                main.SaveReturn();
                Assert.False(d.Modified);
                Assert.Equal(folder, Path.GetDirectoryName(d.FileName));

                // Opening replaces D with a new DataManager, so d still holds the data as it was
                // saved and the asserts compare the two.
                main.OpenReturn(d.FileName);
                Assert.NotSame(d, main.D);
                // The name typed into K01000 comes back as X_NOZEISHANM, a calculated field rather
                // than a typed one.
                Assert.Equal("山田商店", main.D["X_NOZEISHANM"].S);
                Assert.Equal(FieldAttribute.入力, main.D["K01000_T_1_1_26"].A);
                DataRow reopened = main.D.T.Tables["H060001"].Rows[0];
                Assert.Equal("相続 太郎", reopened["C1"]);
                Assert.Equal(1m, reopened["C15"]);
                Assert.Equal(FieldAttribute.ForcedInput, (FieldAttribute)reopened["A_C18"]);
                Assert.Equal(d.T.Tables["MainMenu"].Rows.Count, main.D.T.Tables["MainMenu"].Rows.Count);
                // A return saved by this program carries the edition "2014".
                Assert.Equal("2014", main.D.FileEdition);
                Assert.False(main.D.Modified);
                // The window title shows the open return's taxpayer name.
                Assert.Contains("山田商店", main.Text);
            }
        }

        [Fact]
        public void OpenListShowsEachReturnAndTheFilterNarrowsIt()
        {
            string folder = NewDataFolder();
            using (FormMain main = new FormMain())
            {
                SaveNewReturn(main, "甲", "1");
                SaveNewReturn(main, "乙", "3");
                // A return of the former edition, and a file that is no return.
                SaveNewReturn(main, "丙", "1");
                // Setting X_Ban to "24" and saving again marks this third file as the former
                // edition, which the list hides unless IsShowOldBanData is set.
                main.D["X_Ban"].SS = "24";
                main.SaveReturn();
                // A well-formed XML file that is not a return must stay out of both lists.
                File.WriteAllText(Path.Combine(folder, "memo.xml"), "<memo />");
            }
            using (FormOpenBase open = new FormOpenBase())
            {
                FormMain.DataListSetting(open.userControlDataList1, true);
                open.Show();
                UserControlDataList list = open.userControlDataList1;
                // Only two entries are listed, because 丙 is of the former edition and memo.xml is
                // no return; 甲 comes first and 乙 second.
                Assert.Equal(2, list.Datas.Length);
                Assert.Equal("甲", list.Datas[0].ItItems["X_NOZEISHANM"]);
                Assert.Equal("3", list.Datas[1].ItItems["X_SHINKOKUKBNkubunCD"]);
                // New returns carry "0" in X_KAZEIKIKANTOKUREI, so the extra check added below
                // leaves nothing.
                Assert.Equal("0", list.Datas[1].ItItems["X_KAZEIKIKANTOKUREI"]);

                FilterItem item = new FilterItem();
                // A Selected filter with CheckString "3|27" keeps returns whose code is one of the
                // values separated by |, so only 乙, with code 3, is left.
                item.FilterDetails.Add(new FilterDetail { Enabled = true, DataType = FilterDataType.StringData,
                    FilterType = StringFilterType.Selected, ITTagName = "X_SHINKOKUKBNkubunCD", CheckString = "3|27" });
                list.SystemFilter.Select(item);
                Assert.Equal("乙", Assert.Single(list.Datas).ItItems["X_NOZEISHANM"]);
                // AddCheck adds a predicate on top of the filter details; 乙 has "0", so the list
                // becomes empty.
                item.AddCheck += data_ => data_.ItItems["X_KAZEIKIKANTOKUREI"] == "1";
                list.SystemFilter.Select(item);
                Assert.Empty(list.Datas);
            }
            using (FormOpenBase open = new FormOpenBase())
            {
                FormMain.DataListSetting(open.userControlDataList1, true);
                open.IsShowOldBanData = true;
                open.Show();
                // With data of the former edition shown, 丙 joins the two, and memo.xml still stays
                // out.
                Assert.Equal(3, open.userControlDataList1.Datas.Length);
            }
        }

        /// <summary>新規作成の雛形から作った申告データ</summary>
        private static DataManager TemplateReturn()
        {
            DataManager d = new DataManager();
            // Loading the embedded template directly, without FormMain, lets the test set the
            // edition, version and fields before the file ever reaches OpenReturn.
            d.Load(typeof(FormMain).Assembly.GetManifestResourceStream("Hand.Fendevio.Shohi26.NewData.xml"));
            return d;
        }

        [Fact]
        public void OpenOfAnOldEditionReturnRefreshesItsMenu()
        {
            string folder = NewDataFolder();
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, "old.xml");
            DataManager old = TemplateReturn();
            // Edition 2012 with version 1.0, both flags emptied, interim code 27 and an extra
            // K01000 menu row make a file whose menu opening must rebuild.
            old.Edition = 2012;
            old.Version = "1.0";
            old["KZKIHO_T_1_1_11"].SS = "";
            old["KZDAIR_T_5_3_1"].SS = "";
            old["X_SHINKOKUKBNkubunCD"].SS = "27";
            // The extra K01000 row lets the test see that opening replaces the menu rather than
            // keeping the saved rows.
            old.T.Tables["MainMenu"].Rows.Add("K01000", "KIHON", "基本情報", 1, true);
            old.Save(file);

            using (FormMain main = new FormMain())
            {
                main.OpenReturn(file);
                Assert.Equal("2012", main.D.FileEdition);
                // An interim return (code 27) gets the interim menu.
                Assert.Single(main.D.T.Tables["MainMenu"].Select("FormID = 'KYOTEI'"));
                Assert.Empty(main.D.T.Tables["MainMenu"].Select("FormID = 'K01000'"));
                // For the former edition the flag keeps its saved empty value.
                Assert.Equal("", main.D["KZKIHO_T_1_1_11"].S);

                // A version 1.0 file of this edition gets its menu and both flags.
                old.Edition = 2014;
                old["X_SHINKOKUKBNkubunCD"].SS = "1";
                old.Save(file);
                main.OpenReturn(file);
                // The rebuilt menu holds more than a single form.
                Assert.True(main.D.T.Tables["MainMenu"].Rows.Count > 1);
                // Both flags, saved empty, are set to "1" when a version 1.0 file of this edition
                // is opened.
                Assert.Equal("1", main.D["KZKIHO_T_1_1_11"].S);
                Assert.Equal("1", main.D["KZDAIR_T_5_3_1"].S);
            }
        }

        [Fact]
        public void OpenMovesTheTablesOfAFileThatHoldsOnlyOldTables()
        {
            string folder = NewDataFolder();
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, "olddb.xml");
            // Only OldT is filled, so the file holds no current tables and OpenReturn has to move
            // its values into T.
            DataManager old = new DataManager { Edition = 2014, Version = "1.2" };
            // 旧形式の値（ラジオボタン、全角の数字）は変換され、課税期間は数字で要ります。
            DataTable header = old.OldT.Tables.Add("X");
            foreach (string column in new[] { "KAZEIKIKANFROMyy", "KAZEIKIKANFROMmm", "KAZEIKIKANFROMdd",
                "KAZEIKIKANTOyy", "KAZEIKIKANTOmm", "KAZEIKIKANTOdd", "NOZEISHATELte11" })
            {
                header.Columns.Add(column, typeof(string));
            }
            header.Rows.Add("1", "1", "1", "1", "1", "1", "０３");
            DataTable form = old.OldT.Tables.Add("K01000");
            form.Columns.Add("T_1_1_14", typeof(string));
            // The radio-button value "Rdo3" is expected to arrive as "2", and the full-width "０３"
            // as half-width "03".
            form.Rows.Add("Rdo3");
            DataTable heirs = old.OldT.Tables.Add("H060001");
            heirs.Columns.Add("C1", typeof(string));
            heirs.Rows.Add("old row");
            old.Save(file);

            using (FormMain main = new FormMain())
            {
                main.OpenReturn(file);
                Assert.Equal("2", main.D["K01000_T_1_1_14"].S);
                Assert.Equal("03", main.D["X_NOZEISHATELte11"].S);
                Assert.Equal("old row", Assert.Single(main.D.T.Tables["H060001"].Select())["C1"]);
                Assert.Single(main.D.T.Tables["MainMenu"].Select("FormID = 'K01000'"));
                // Once the tables are moved, OldT is emptied and the return counts as modified, so
                // the next save writes the upgraded layout.
                Assert.Empty(main.D.OldT.Tables);
                Assert.True(main.D.Modified);
                main.SaveReturn();
                // After the reopen there is still exactly one moved row, so the row was saved in T
                // and is not added a second time.
                main.OpenReturn(main.D.FileName);
                Assert.Equal("old row", Assert.Single(main.D.T.Tables["H060001"].Select())["C1"]);
            }
        }

        [Fact]
        public void AChangedReturnAsksBeforeItIsReplacedOrTheWindowCloses()
        {
            string folder = NewDataFolder();
            using (FormMain main = new FormMain())
            {
                main.Show();
                // 変更の無い申告データは尋ねずに閉じます（尋ねればキャンセルで開いたままです）。
                main.NewReturn();
                using (ConversionTests.AnswerMessage("Cancel"))
                {
                    main.CloseReturn();
                }
                Assert.Null(main.D);

                main.NewReturn();
                main.D["K01000_T_1_1_9"].SC = "山田商店";
                using (ConversionTests.AnswerMessage("Cancel"))
                {
                    // Cancelling the question on Close keeps the window open and the changes
                    // unsaved.
                    main.Close();
                }
                Assert.False(main.IsDisposed);
                Assert.True(main.D.Modified);
                using (ConversionTests.AnswerMessage("No"))
                {
                    // Answering No discards the changes without saving, so the data folder is
                    // never created.
                    main.CloseReturn();
                }
                Assert.False(Directory.Exists(folder));

                main.NewReturn();
                main.D["K01000_T_1_1_9"].SC = "山田商店";
                using (ConversionTests.AnswerMessage("Yes"))
                {
                    // Answering Yes when a new return would replace a changed one saves it first,
                    // which leaves one file, and the new return starts empty.
                    main.NewReturn();
                }
                Assert.Single(Directory.GetFiles(folder));
                Assert.Equal("", main.D["K01000_T_1_1_9"].S);
            }
        }
    }
}
