/*
 * Drives FormMain end to end to check how saved returns become new ones: carry-over to the next
 * period, interim returns made after a confirmation message, amended returns, and old-format files
 * converted when they are opened. Each test first points the shared ConfigManager setting at a
 * fresh temporary folder, so counting that folder's files shows exactly what a conversion created.
 * Returns are built through FormMain's own new, save and close calls. Modal messages are answered
 * by a WinForms timer that ticks while the conversion's message loop runs. Each source file's text
 * is read before converting, so the tests can show that conversion never rewrites it.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Shohi26;
using Xunit;

namespace Shohi26.Tests
{
    public class ConversionTests
    {
        /// <summary>
        /// Picks a random folder under the temp path and stores it in the ConfigManager singleton's
        /// DataFolder, which every FormMain in the process reads, so each test calls this before
        /// creating its form. The folder itself is not created here.
        /// </summary>
        private static string NewDataFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            ConfigManager.GetInstance().Setting.DataFolder = folder;
            return folder;
        }

        /// <summary>FormMain で名称・申告区分・課税期間の特例・課税期間を入れた申告データを保存し、閉じます</summary>
        private static string SaveReturn(FormMain main_, string name_, string kubun_, string tokurei_, params string[] period_)
        {
            // A new return must be open before its fields are set, because D is the data of the
            // return currently open in the form.
            main_.NewReturn();
            main_.D["K01000_T_1_1_9"].SC = name_;
            main_.D["K01000_T_1_1_14"].SC = kubun_;
            main_.D["K01000_T_1_1_31"].SC = tokurei_;
            // period_ is read by position in this order (from year, month, day, to year, month,
            // day), so it needs at least six values; fewer throws IndexOutOfRangeException.
            string[] fields = { "FROMyy", "FROMmm", "FROMdd", "TOyy", "TOmm", "TOdd" };
            for (int i = 0; i < fields.Length; i++)
            {
                main_.D["X_KAZEIKIKAN" + fields[i]].SC = period_[i];
            }
            // FileName is read after saving and before closing, because once a return is closed D
            // need not refer to it; the Cancel test expects D to be null when no return is open.
            main_.SaveReturn();
            string file = main_.D.FileName;
            main_.CloseReturn();
            return file;
        }

        /// <summary>表示されたメッセージのボタンを押します</summary>
        internal static Timer AnswerMessage(string button_)
        {
            // Polls every 100 ms for the first open MessageForm and clicks the named button. The
            // timer runs on the UI thread, so its ticks only arrive while a message loop is
            // pumping, such as the one of a modal message shown inside ConvertReturns. Callers
            // dispose it with using, which also stops the polling when no message ever appears.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                MessageForm m = Application.OpenForms.OfType<MessageForm>().FirstOrDefault();
                if (m != null)
                {
                    // Stopping before the click means only one message is answered, even if the
                    // click opens another one.
                    timer.Stop();
                    ((Button)m.Controls.Find(button_, true)[0]).PerformClick();
                }
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void CarryOverGivesANewReturnForTheNextPeriod()
        {
            // 例 K：初年度の短い課税期間（25/6/10～26/3/31）を、一年の課税期間に繰り越します。
            string folder = NewDataFolder();
            using (FormMain main = new FormMain())
            {
                string source = SaveReturn(main, "甲", "0", "1", "25", "6", "10", "26", "3", "31");
                // Reading the text now lets the later equality check show that the source file is
                // left unchanged byte for byte.
                string saved = File.ReadAllText(source);

                // After the conversion main.D holds the created return, which is why its FileName
                // must differ from the source.
                main.ConvertReturns(new[] { source }, ConvertMain.Kurikoshi);

                DataManager d = main.D;
                Assert.NotEqual(source, d.FileName);
                Assert.Equal(saved, File.ReadAllText(source));
                // The new period starts the day after the old end, 26/3/31 giving 26/4/1, and runs
                // a full year to 27/3/31.
                Assert.Equal(new[] { "26", "4", "1", "27", "3", "31" }, new[] {
                    d["X_KAZEIKIKANFROMyy"].S, d["X_KAZEIKIKANFROMmm"].S, d["X_KAZEIKIKANFROMdd"].S,
                    d["X_KAZEIKIKANTOyy"].S, d["X_KAZEIKIKANTOmm"].S, d["X_KAZEIKIKANTOdd"].S });
                Assert.Equal("1", d["X_SHINKOKUKBNkubunCD"].S);
                // 計算し直しているので、次の課税期間の開始日も新しい期間から求めています。
                Assert.Equal("27", d["K01000_T_2_1_1"].S);
                // Reading the saved file through FendevioData shows that the name typed into
                // K01000_T_1_1_9 reached disk under X_NOZEISHANM.
                Assert.Equal("甲", new FendevioData(d.FileName).ItItems["X_NOZEISHANM"]);
                // Two files: the untouched source plus exactly one created return.
                Assert.Equal(2, Directory.GetFiles(folder).Length);
            }
        }

        [Fact]
        public void InterimConversionAfterConfirmationGivesCode27()
        {
            string folder = NewDataFolder();
            using (FormMain main = new FormMain())
            {
                string source = SaveReturn(main, "乙", "0", "0", "25", "4", "1", "26", "3", "31");
                string saved = File.ReadAllText(source);

                // 金額が無いので中間申告は「非」となり、SHOHI004 で確かめてから作ります。
                using (AnswerMessage("OK"))
                {
                    // The timer is started before this call because the confirmation is modal and
                    // ConvertReturns only returns after it has been answered with OK.
                    main.ConvertReturns(new[] { source }, ConvertMain.Yotei);
                }

                DataManager d = main.D;
                Assert.NotEqual(source, d.FileName);
                Assert.Equal(saved, File.ReadAllText(source));
                // Code 27 is checked both in memory and in the saved file, so the conversion saved
                // after setting it.
                Assert.Equal("27", d["X_SHINKOKUKBNkubunCD"].S);
                Assert.Equal("27", new FendevioData(d.FileName).ItItems["X_SHINKOKUKBNkubunCD"]);
                Assert.Equal("非", d["K01000_T_1_1_36"].S);
                // 元の課税期間を前期として残し、課税期間は翌期にします。
                Assert.Equal(new[] { "25", "4", "1" }, new[] { d["K01000_T_3_1_2"].S, d["K01000_T_3_1_3"].S, d["K01000_T_3_1_4"].S });
                // 前期の月数は変換が計算の状態にした項目で、予定申告の計算（KYOTEI）が求めます。
                Assert.Equal(12m, d["K01000_T_3_1_9"].C);
                Assert.Equal("26", d["X_KAZEIKIKANFROMyy"].S);
                // Select returns the matching menu rows and Single fails on none or on duplicates,
                // so exactly one KYOTEI entry must exist.
                Assert.Single(d.T.Tables["MainMenu"].Select("FormID = 'KYOTEI'"));
                Assert.Equal(2, Directory.GetFiles(folder).Length);
            }
        }

        [Fact]
        public void DecliningTheInterimConfirmationCreatesNothing()
        {
            string folder = NewDataFolder();
            using (FormMain main = new FormMain())
            {
                string source = SaveReturn(main, "丙", "0", "0", "25", "4", "1", "26", "3", "31");
                string saved = File.ReadAllText(source);

                // Answering Cancel must leave no return open, create no file and leave the source
                // as it was.
                using (AnswerMessage("Cancel"))
                {
                    main.ConvertReturns(new[] { source }, ConvertMain.Yotei);
                }

                Assert.Null(main.D);
                // Comparing the whole file list, not only its length, shows that the source is
                // still the only file.
                Assert.Equal(new[] { source }, Directory.GetFiles(folder));
                Assert.Equal(saved, File.ReadAllText(source));
            }
        }

        [Fact]
        public void AmendedConversionMovesTheReturnKind()
        {
            string folder = NewDataFolder();
            using (FormMain main = new FormMain())
            {
                string kakutei = SaveReturn(main, "丁", "0", "0", "25", "4", "1", "26", "3", "31");
                // Same period as the first return, but with declaration kind 1 in the form field.
                string tyuukan = SaveReturn(main, "戊", "1", "0", "25", "4", "1", "26", "3", "31");

                // Both files go into one call; the created returns are found afterwards as the
                // folder's files minus the two sources, sorted by name so their order does not
                // depend on the random file names.
                main.ConvertReturns(new[] { kakutei, tyuukan }, ConvertMain.Syusei);

                // 確定（1）は確定の修正（3）に、中間（2）は中間の修正（4）になります。
                FendevioData[] created = Directory.GetFiles(folder).Except(new[] { kakutei, tyuukan })
                    .Select(f_ => new FendevioData(f_)).OrderBy(f_ => f_.ItItems["X_NOZEISHANM"]).ToArray();
                Assert.Equal(new[] { "丁", "戊" }, created.Select(f_ => f_.ItItems["X_NOZEISHANM"]));
                Assert.Equal(new[] { "3", "4" }, created.Select(f_ => f_.ItItems["X_SHINKOKUKBNkubunCD"]));
                // main.D holds the return made from tyuukan, the last in the list, as its code 4
                // shows; its form field K01000_T_1_1_14 reads 3 for that same return.
                Assert.Equal("4", main.D["X_SHINKOKUKBNkubunCD"].S);
                Assert.Equal("3", main.D["K01000_T_1_1_14"].S);
                // The source still has code 1, so the amended return is a new file and the
                // original is kept.
                Assert.Equal("1", new FendevioData(kakutei).ItItems["X_SHINKOKUKBNkubunCD"]);
            }
        }

        [Fact]
        public void OpenConvertsAReturnOfTheOldFormat()
        {
            string folder = NewDataFolder();
            // Created here because the old-format file is saved directly through DataManager
            // rather than through FormMain.
            Directory.CreateDirectory(folder);
            // The accountant settings are copied into the opened return, and the test expects the
            // half-width space to become full-width and the full-width digits to become
            // half-width.
            ConfigManager.GetInstance().Setting.ZeirishiName = "税理 花子";
            ConfigManager.GetInstance().Setting.ZeirishiTel1 = "０３";
            string file = Path.Combine(folder, "old.xml");
            DataManager old = new DataManager();
            // Starts from the embedded new-data template, sets edition and version and builds the
            // menu, then adds the old-style tables to OldT for the conversion on open to read.
            old.Load(typeof(FormMain).Assembly.GetManifestResourceStream("Hand.Fendevio.Shohi26.NewData.xml"));
            old.Edition = 2014;
            old.Version = "1.2";
            ConvertMain.MenuSet(old, false);
            // 旧形式の帳票の表：ラジオボタンの値、全角の数字、半角スペース、0 埋めの課税期間
            DataTable k01000 = old.OldT.Tables.Add("K01000");
            foreach (string column in new[] { "T_1_1_9", "T_1_1_14", "T_1_1_26", "T_1_1_2" })
            {
                k01000.Columns.Add(column, typeof(string));
            }
            // Values follow the column order above; after opening, the first radio value is
            // expected as form value 2 with code 3, the second as 1, and the full-width digits as
            // 123.
            k01000.Rows.Add("山田 商店", "Rdo3", "Rdo6", "１２３");
            DataTable x = old.OldT.Tables.Add("X");
            foreach (string column in new[] { "KAZEIKIKANFROMyy", "KAZEIKIKANFROMmm", "KAZEIKIKANFROMdd", "KAZEIKIKANTOyy", "KAZEIKIKANTOmm", "KAZEIKIKANTOdd" })
            {
                x.Columns.Add(column, typeof(string));
            }
            // The zero-padded month 04 must come back as 4.
            x.Rows.Add("25", "04", "01", "26", "03", "31");
            // 還付を受ける口座（銀行等）
            DataTable s02000 = old.OldT.Tables.Add("S02000");
            foreach (string column in new[] { "T_6_1_2", "T_6_1_3", "T_6_1_8", "T_6_1_10" })
            {
                s02000.Columns.Add(column, typeof(string));
            }
            s02000.Rows.Add("みずほ", "銀行", "普通", "１２３４５６７");
            old.Save(file);

            using (FormMain main = new FormMain())
            {
                // Opening the file converts it; no separate conversion call is made.
                main.OpenReturn(file);
                DataManager d = main.D;
                Assert.Equal("2", d["K01000_T_1_1_14"].S);
                Assert.Equal("3", d["X_SHINKOKUKBNkubunCD"].S);
                Assert.Equal("1", d["K01000_T_1_1_26"].S);
                Assert.Equal("123", d["K01000_T_1_1_2"].S);
                Assert.Equal("4", d["X_KAZEIKIKANFROMmm"].S);
                Assert.Equal("山田　商店", d["X_NOZEISHANM"].S);
                Assert.Equal("税理　花子", d["KZKIHO_T_1_1_5"].S);
                Assert.Equal("03", d["KZKIHO_T_1_1_6"].S);
                Assert.True(d.T.Tables["MainMenu"].Rows.Count > 1);
                // IsHenkanMode is expected to be set on a return converted while opening.
                Assert.True(d.IsHenkanMode);
                // The account survives the recalculation on both returns, with its kinds as codes.
                foreach (string form in new[] { "S01000", "S02000" })
                {
                    // T_6_1_4 and T_6_1_9 are expected to hold code 1 beside the two kind names,
                    // and the account number's full-width digits come back half-width; the account
                    // was written only to S02000, yet both forms must show it.
                    Assert.Equal(new[] { "みずほ", "銀行", "1", "普通", "1", "1234567" }, new[] { d[form + "_T_6_1_2"].S,
                        d[form + "_T_6_1_3"].S, d[form + "_T_6_1_4"].S, d[form + "_T_6_1_8"].S, d[form + "_T_6_1_9"].S, d[form + "_T_6_1_10"].S });
                }
            }
        }
    }
}
