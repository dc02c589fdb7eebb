/*
 * Checks printing of the consumption tax forms: which field texts each form prints for given data,
 * how many pages result, and that real print jobs produce PDFs with the expected text. Return
 * builds a sample DataManager, and PrintShohi.Load gives a PrintClass whose draw classes are
 * rendered offscreen into a PreviewPrintController. Recorder hooks each draw class's onJudgeJyoken
 * event to record what is printed on each page. Tests that go through the application's dialogs
 * run under Drive, which answers modal forms from a timer, and tests that print for real read the
 * written PDF back with ghostscript. Tests needing a printer return early when none is installed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Print;
using Hand.Fendevio.Shohi26;
using Xunit;
using PrintPreviewDialog = Hand.Fendevio.Shohi26.PrintPreviewDialog;

namespace Shohi26.Tests
{
    public class PrintTests
    {
        /// <summary>A return with the values of the calculation's example 2 (individual, 8 %, final return).</summary>
        private static DataManager Return()
        {
            // values holds name and value pairs, so its length must be even; Modified is reset
            // afterwards so a test can tell whether printing changed the data.
            DataManager d = new DataManager();
            string[] values = {
                "X_SHINKOKUKBNkubunCD", "1", "K01000_T_1_1_14", "0", "K01000_T_1_1_26", "0", "K01000_T_1_1_27", "1",
                "K01000_T_1_1_28", "1", "K01000_T_1_1_29", "1", "X_NOZEISHANM", "Yamada Shoten", "K01000_T_1_1_12", "Yamada Taro",
                "X_SEIRIBANGO", "12345678", "X_KAZEIKIKANFROMera", "4", "X_KAZEIKIKANFROMyy", "26", "X_KAZEIKIKANTOera", "9",
                "S01000_T_1_1_1", "10000000", "S01000_T_1_1_2", "630000", "S01000_T_1_1_4", "189000", "S01000_T_1_1_7", "189000",
                "S01000_T_1_1_9", "441000", "S01000_T_1_1_11", "441000", "S01000_T_2_1_2", "441000", "S01000_T_2_1_4", "119000",
                "S01000_T_2_1_6", "119000", "S01000_T_2_1_10", "560000", "H02000_T_1_2_1", "10000000", "H02000_T_1_2_2", "3240000" };
            for (int i = 0; i < values.Length; i += 2)
            {
                d[values[i]].S = values[i + 1];
            }
            d.Modified = false;
            return d;
        }

        /// <summary>Records, per page, the text of every field the framework prints (after the product's hooks).</summary>
        private class Recorder
        {
            /// <summary>
            /// The key joins page number and field name with a colon, as in 1:S01000_T_1_1_9, and
            /// the value is all the field's text lines joined together.
            /// </summary>
            public readonly List<KeyValuePair<string, string>> Printed = new List<KeyValuePair<string, string>>();

            public Recorder(IEnumerable drawClasses_)
            {
                foreach (DrawClass drawClass in drawClasses_)
                {
                    // Captured so each handler reads the page number of its own draw class.
                    DrawClass dc = drawClass;
                    dc.onJudgeJyoken += (ref OutRecClass o, DataManager dm, int recno) =>
                    {
                        // Only fields marked to print that have at least one non-empty text line
                        // are recorded, so a blank or turned-off field has no entry and the
                        // indexer returns null for it.
                        if (o.IsPrint && o.Text.Any(t => t.Length > 0)) Printed.Add(new KeyValuePair<string, string>(dc.CurPageNo + ":" + o.FieldName, string.Join("", o.Text)));
                    };
                }
            }

            public string this[string pageAndField_]
            {
                // When a field prints more than once under the same key, the last text is
                // returned.
                get { return All(pageAndField_).LastOrDefault(); }
            }

            public string[] All(string pageAndField_)
            {
                return Printed.Where(p => p.Key == pageAndField_).Select(p => p.Value).ToArray();
            }
        }

        /// <summary>Draws the print class as a preview and returns the number of pages.</summary>
        private static int Render(PrintClass printClass_, PrintMode mode_ = PrintMode.Preview)
        {
            // Print runs synchronously into the preview controller, so the page count is known
            // when it returns; mode_ goes to the document so OCR output can be rendered the same
            // way.
            HandDocument document = new HandDocument();
            document.PrintMode = mode_;
            document.DrawClassList.AddRange(printClass_.DrawClasses);
            PreviewPrintController controller = new PreviewPrintController();
            document.PrintController = controller;
            document.Print();
            return controller.GetPreviewPageInfo().Length;
        }

        private static T Field<T>(object owner_, string name_)
        {
            // Walks up the base types because GetField never returns private fields declared on a
            // base class.
            for (Type t = owner_.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name_, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(owner_);
            }
            throw new MissingFieldException(name_);
        }

        /// <summary>Runs show_ (which shows modal dialogs) while a timer hands the topmost dialog to answer_; answer_ returns true when done with it.</summary>
        private static void Drive(Action show_, Func<Form, bool> answer_)
        {
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
            {
                // Every 300 ms the last visible modal form in OpenForms is taken as the topmost
                // dialog. After 90 seconds dialogs are closed instead of answered so show_ can
                // return, and the assertion afterwards then fails the test.
                DateTime limit = DateTime.Now.AddSeconds(90);
                bool busy = false;
                timer.Interval = 300;
                timer.Tick += (s, e) =>
                {
                    Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                    // busy stops a later tick from handing over the same dialog while the posted
                    // answer is still pending.
                    if (top == null || busy) return;
                    if (DateTime.Now > limit)
                    {
                        top.Close();
                        return;
                    }
                    // The answer may open another modal dialog, so it runs after this tick returns.
                    busy = true;
                    top.BeginInvoke((Action)(() => { busy = false; answer_(top); }));
                };
                timer.Start();
                show_();
                timer.Stop();
                Assert.True(DateTime.Now <= limit, "a dialog was left open");
            }
        }

        private static bool HasPrinter
        {
            get { return PrinterSettings.InstalledPrinters.Count > 0; }
        }

        private static string PdfFolder
        {
            get { return Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF"); }
        }

        /// <summary>Waits for the PDF that cups-pdf writes after since_ (the newest holding mark_, as other print jobs may write there too) and returns its pages' text (ghostscript).</summary>
        private static string[] WaitForPdf(DateTime since_, string mark_ = "")
        {
            DateTime limit = DateTime.Now.AddSeconds(60);
            while (DateTime.Now < limit)
            {
                // Files written before since_ less one second are ignored, allowing for timestamp
                // resolution, and the newest is tried first.
                FileInfo[] pdfs = Directory.Exists(PdfFolder)
                    ? new DirectoryInfo(PdfFolder).GetFiles("*.pdf").Where(f => f.LastWriteTime >= since_.AddSeconds(-1)).OrderByDescending(f => f.LastWriteTime).ToArray()
                    : new FileInfo[0];
                // A PDF written in the last 2 seconds may still be in progress, so it is left for
                // a later pass.
                foreach (FileInfo pdf in pdfs.Where(f => DateTime.Now - f.LastWriteTime > TimeSpan.FromSeconds(2)))
                {
                    string text = Run("gs", "-q -dNOPAUSE -dBATCH -sDEVICE=txtwrite -sOutputFile=- \"" + pdf.FullName + "\"");
                    // With the default empty mark every PDF matches; a mark picks out this test's
                    // job when other jobs write there too.
                    if (!text.Contains(mark_)) continue;
                    // Returns the page count first and the whole text second, the order tests read
                    // with [0] and [1].
                    string pages = Run("gs", "-q -dNODISPLAY -dNOSAFER -c \"(" + pdf.FullName + ") (r) file runpdfbegin pdfpagecount = quit\"");
                    return new string[] { pages.Trim(), text };
                }
                Thread.Sleep(500);
            }
            throw new TimeoutException("no PDF in " + PdfFolder);
        }

        private static string Run(string file_, string arguments_)
        {
            // Output is read to the end before WaitForExit, so a full output pipe cannot block the
            // child process.
            using (Process p = Process.Start(new ProcessStartInfo(file_, arguments_) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return output;
            }
        }

        /// <summary>Answers the preview: renders it with a recorder on its draw classes, then runs then_ (or closes it).</summary>
        private static Func<Form, bool> PreviewAnswer(Action<Recorder> check_, Func<PrintPreviewDialog, bool> then_ = null)
        {
            // The returned function is called on each hand-over. The first call attaches the
            // recorder and forces a redraw, later calls refresh until something has been recorded,
            // then check_ runs and then_ decides whether to close: true or no then_ closes. Forms
            // other than the preview are ignored with false.
            Recorder recorder = null;
            return form =>
            {
                PrintPreviewDialog preview = form as PrintPreviewDialog;
                if (preview == null) return false;
                // The preview has already drawn before the recorder is attached, so it must be
                // invalidated to draw again with the hooks in place.
                if (recorder == null)
                {
                    recorder = new Recorder(preview.Document.DrawClassList);
                    preview.PreviewControl.InvalidatePreview();
                    preview.PreviewControl.Refresh();
                    return false;
                }
                if (recorder.Printed.Count == 0)
                {
                    preview.PreviewControl.Refresh();
                    return false;
                }
                check_(recorder);
                if (then_ == null || then_(preview))
                {
                    preview.Close();
                }
                return true;
            };
        }

        [Fact]
        public void PreviewShowsTheReturnsAmounts()
        {
            if (!HasPrinter) return;
            Recorder seen = null;
            Drive(() => new PrintShohi(Return()).Preview("S01000", -1), PreviewAnswer(r => seen = r));

            // Amounts print with thousands separators, 441000 as 441,000.
            Assert.Equal("441,000", seen["1:S01000_T_1_1_9"]);
            Assert.Equal("119,000", seen["1:S01000_T_2_1_4"]);
            Assert.Equal("560,000", seen["1:S01000_T_2_1_10"]);
            Assert.Equal("Yamada Taro", seen["1:K01000_T_1_1_12"]);
        }

        [Fact]
        public void PrintingFromThePreviewWritesAPdf()
        {
            if (!HasPrinter) return;
            DateTime start = DateTime.Now;
            bool printed = false;
            // then_ clicks the print button once and keeps the preview open; when the preview is
            // handed over again after printing it returns true so the preview closes.
            Func<Form, bool> preview = PreviewAnswer(r => { }, p =>
            {
                if (printed) return true;
                printed = true;
                p.ButtonPrintOut.PerformClick();
                return false;
            });
            Drive(() => new PrintShohi(Return()).Preview("S01000", -1), form =>
            {
                // The print button opens a PrintKobetsuDialog1, answered with its own print
                // button; every other form goes to the preview handler.
                PrintKobetsuDialog1 print = form as PrintKobetsuDialog1;
                if (print == null) return preview(form);
                Field<Button>(print, "buttonPrintOut").PerformClick();
                return true;
            });

            string[] pdf = WaitForPdf(start);
            // S01000 alone gives one page.
            Assert.Equal("1", pdf[0]);
            Assert.Contains("441,000", pdf[1]);
            Assert.Contains("560,000", pdf[1]);
        }

        [Fact]
        public void PrintSettingTurnsOffTheRepresentativesName()
        {
            if (!HasPrinter) return;
            DataManager d = Return();
            Recorder after = null;
            bool set = false;
            Func<Form, bool> second = PreviewAnswer(r => after = r);
            // first checks the representative's name prints, then opens the print settings and
            // keeps the preview; once set is true, later hand-overs go to second, a fresh
            // PreviewAnswer that attaches a new recorder and redraws.
            Func<Form, bool> first = PreviewAnswer(r => Assert.Equal("Yamada Taro", r["1:K01000_T_1_1_12"]), p =>
            {
                set = true;
                p.ButtonPrintOption2.PerformClick();
                return false;
            });
            Drive(() => new PrintShohi(d).Preview("S01000", -1), form =>
            {
                FormPrintSettingKobetu setting = form as FormPrintSettingKobetu;
                if (setting != null)
                {
                    // radioButton2 is the choice the asserts below expect to store S01000_T_7_1_1
                    // as 1 and mark the data modified.
                    setting.radioButton2.Checked = true;
                    Field<Button>(setting, "buttonOk").PerformClick();
                    return true;
                }
                return set ? second(form) : first(form);
            });

            Assert.Equal("1", d["S01000_T_7_1_1"].S);
            Assert.True(d.Modified);
            Assert.Null(after["1:K01000_T_1_1_12"]);
            Assert.Equal("441,000", after["1:S01000_T_1_1_9"]);
        }

        [Fact]
        public void S01000SecondPageFollowsThePrintSettings()
        {
            DataManager d = Return();
            // Loaded without a preview, so the flag can be changed on d and the same PrintClass
            // rendered again.
            PrintClass page = PrintShohi.Load("S01000_1", d);
            Recorder seen = new Recorder(page.DrawClasses);
            Render(page);
            Assert.Equal("Yamada Taro", seen["1:K01000_T_1_1_12"]);

            // 代表者氏名 turned off in the print settings (the flag the setting above writes).
            d["S01000_T_7_1_1"].S = "1";
            seen.Printed.Clear();
            Render(page);
            Assert.Null(seen["1:K01000_T_1_1_12"]);
            // The trade name still prints, so only the representative's name was turned off.
            Assert.Equal("Yamada Shoten", seen["1:X_NOZEISHANM"]);
        }

        [Fact]
        public void DataListPreviewShowsItsRows()
        {
            if (!HasPrinter) return;
            // The column captions serve as the list's headings and the column names as the printed
            // field names.
            DataSet ds = new DataSet();
            DataTable list = ds.Tables.Add("List");
            list.Columns.Add("X_NOZEISHANM").Caption = "名称";
            list.Columns.Add("X_KAZEIKIKANFROMyy").Caption = "年";
            for (int i = 0; i < 40; i++)
            {
                list.Rows.Add("Client " + i, "26");
            }
            Recorder seen = null;
            HandDocument shown = null;
            // then_ keeps the document so its page count can be read after the preview closes.
            Drive(() => new PrintShohi(ds, new MessageManager()).Preview("DATLST", -1), PreviewAnswer(r => seen = r, p =>
            {
                shown = p.Document;
                return true;
            }));

            // A landscape page holds 33 rows, so 40 rows take two pages; page 2 holds rows 33..39.
            Assert.Equal(2, shown.MaxPageNo);
            Assert.Equal(Enumerable.Range(0, 33).Select(i => "Client " + i), seen.All("1:X_NOZEISHANM"));
            Assert.Equal(Enumerable.Range(33, 7).Select(i => "Client " + i), seen.All("2:X_NOZEISHANM"));
            Assert.Equal("26", seen["2:X_KAZEIKIKANFROMyy"]);
        }

        [Fact]
        public void HakushiPrintsTwoChosenForms()
        {
            if (!HasPrinter) return;
            DateTime start = DateTime.Now;
            Drive(() => new PrintShohi(Return()).Hakushi(), form =>
            {
                // Column 3 of the dialog's second grid holds the form ID and column 4 its check
                // box; S01000 can appear in more than one row, so only its first row is ticked.
                DataGridView returns = Field<DataGridView>(form, "handDataGridView2");
                foreach (DataGridViewRow row in returns.Rows)
                {
                    string id = (string)row.Cells[3].Value;
                    // S01000 in colour (its first row) and H02000.
                    if ((id == "S01000" && row.Index == 0) || id == "H02000") row.Cells[4].Value = true;
                }
                Field<Button>(form, "buttonPrintOut").PerformClick();
                return true;
            });

            string[] pdf = WaitForPdf(start);
            // Two pages, one for each ticked form; 3,240,000 comes from H02000_T_1_2_2.
            Assert.Equal("2", pdf[0]);
            Assert.Contains("441,000", pdf[1]);
            Assert.Contains("3,240,000", pdf[1]);
        }

        [Fact]
        public void OcrPrintWritesS01000()
        {
            if (!HasPrinter) return;
            DateTime start = DateTime.Now;
            Drive(() => new PrintShohi(Return()).OCR(), form =>
            {
                Field<Button>(form, "buttonPrintOut").PerformClick();
                return true;
            });

            string[] pdf = WaitForPdf(start);
            Assert.Equal("1", pdf[0]);
            Assert.Contains("441,000", pdf[1]);
            // The reference number prints here as half-width digits, unlike the full-width ones
            // H06000 prints.
            Assert.Contains("12345678", pdf[1]);
        }

        [Fact]
        public void OcrExclusionHoldsAfterThePrintSettings()
        {
            if (!HasPrinter) return;
            DataManager d = Return();
            // The reading and the accountant are set so the output shows which of them the
            // exclusion leaves out.
            d["K01000_T_1_1_11"].S = "YAMADASHOTEN";
            d["X_KEIRISEKININSHA"].S = "Keiri Hanako";
            DateTime start = DateTime.Now;
            Drive(() => new PrintShohi(d).OCR(), form =>
            {
                // radioButtonExcept selects printing with the exclusion.
                Field<RadioButton>(form, "radioButtonExcept").Checked = true;
                Field<Button>(form, "buttonPrintOut").PerformClick();
                return true;
            });

            // The print settings' hook turns on the reading, the name and the accountant; the exclusion still leaves out the first two.
            string text = WaitForPdf(start, "Keiri Hanako")[1];
            Assert.Contains("441,000", text);
            Assert.DoesNotContain("YAMADASHOTEN", text);
            Assert.DoesNotContain("Yamada Taro", text);
        }

        [Fact]
        public void ZeroPrintsOnlyWhereTheFormAsksForIt()
        {
            DataManager d = Return();
            // Row 1 gets 5 in column 3, and column 4 of rows 1 and 2 gets 0.
            d["H05200_T_1_1_3"].S = "5";
            d["H05200_T_1_1_4"].S = "0";
            d["H05200_T_1_2_4"].S = "0";
            PrintClass h05200 = PrintShohi.Load("H05200", d);
            Recorder seen = new Recorder(h05200.DrawClasses);
            // H05200 renders as two pages with this data.
            Assert.Equal(2, Render(h05200));
            // Column 4 of row 1 prints its zero because column 3 of the row is set; row 2's does not.
            Assert.Equal("0", seen["1:H05200_T_1_1_4"]);
            Assert.Null(seen["1:H05200_T_1_2_4"]);

            PrintClass s01000 = PrintShohi.Load("S01000", d);
            seen = new Recorder(s01000.DrawClasses);
            Render(s01000);
            // S01000_T_1_1_3 has no value in Return, so nothing is recorded for it.
            Assert.Null(seen["1:S01000_T_1_1_3"]);
            // The taxable base is printed in thousands with the trailing comma.
            Assert.Equal("10,000,", seen["1:S01000_T_1_1_1"]);

            // M04001's second page prints the subtotal row 5 the calculation fills, and the zero B beside it.
            d["M04001_T_4_2_1"].S = "1000";
            // The calculation runs before loading so the subtotal fields hold their values when
            // printed.
            new CalculateM04001().Calculate(d, EventArgs.Empty);
            PrintClass m04001 = PrintShohi.Load("M04001", d);
            seen = new Recorder(m04001.DrawClasses);
            Render(m04001);
            Assert.Equal("1,000", seen["1:M04001_T_4_2_5"]);
            Assert.Equal("0", seen["1:M04001_T_4_3_5"]);
        }

        [Fact]
        public void EraCodesPrintAsEraNames()
        {
            DataManager d = Return();
            PrintClass s01000 = PrintShohi.Load("S01000", d);
            Recorder seen = new Recorder(s01000.DrawClasses);
            Render(s01000);
            // The era codes set in Return are expected to print as era names, while the end date's
            // era prints nothing.
            Assert.Equal("平成", seen["1:X_KAZEIKIKANFROMera"]);
            Assert.Null(seen["1:X_KAZEIKIKANTOera"]);
            Assert.Equal("確定", seen["1:K01000_T_1_1_14"]);

            d["DSOUFU_T_1_1_1"].S = "3";
            PrintClass dsoufu = PrintShohi.Load("DSOUFU", d);
            seen = new Recorder(dsoufu.DrawClasses);
            Render(dsoufu);
            Assert.Equal("昭和", seen["1:DSOUFU_T_1_1_1"]);
        }

        [Fact]
        public void ConditionMarksPrintOnlyTheChosenOne()
        {
            DataManager d = Return();
            // Both kinds are rendered, and exactly one mark text under the form's own key is
            // expected each time.
            foreach (string kind in new[] { "0", "1" })
            {
                d["K01000_T_1_1_14"].S = kind;
                PrintClass s01000 = PrintShohi.Load("S01000", d);
                Recorder seen = new Recorder(s01000.DrawClasses);
                Render(s01000);
                Assert.Equal(new[] { kind == "0" ? "確定" : "中間" }, seen.All("1:S01000"));
            }
            // T13000 marks 選択 until one of its change items is set, then 変更 (beside the final-return mark).
            d["K01000_T_1_1_14"].S = "0";
            foreach (string item in new[] { "", "1" })
            {
                d["T13000_T_4_1_7"].S = item;
                PrintClass t13000 = PrintShohi.Load("T13000", d);
                Recorder seen = new Recorder(t13000.DrawClasses);
                Render(t13000);
                // All returns the texts in print order, so the list also checks that 選択 or 変更
                // prints before 確定.
                Assert.Equal(new[] { item == "" ? "選択" : "変更", "確定" }, seen.All("1:T13000"));
            }
        }

        [Fact]
        public void H06000PrintsFourHeirsAPage()
        {
            DataManager d = Return();
            // The heir rows are read from the H060001 table by column name; they are added in
            // reverse to show that printing sorts by VIEWIDX.
            DataTable heirs = d.T.Tables.Add("H060001");
            heirs.Columns.Add("VIEWIDX", typeof(int));
            heirs.Columns.Add("C7");
            heirs.Columns.Add("C18", typeof(decimal));
            for (int i = 5; i >= 1; i--)
            {
                heirs.Rows.Add(i, "Heir" + i, i * 1000m);
            }
            d["H06000_T_3_1_1"].S = "70000";
            PrintClass h06000 = PrintShohi.Load("H06000", d);
            Recorder seen = new Recorder(h06000.DrawClasses);

            // Five heirs at four to a page give two pages.
            Assert.Equal(2, Render(h06000));
            // Rows go in VIEWIDX order, four to a page; the fifth heir is the first row of page 2.
            Assert.Equal(new[] { "Heir1", "Heir2", "Heir3", "Heir4" }, seen.All("1:H060001_C7"));
            Assert.Equal(new[] { "Heir5" }, seen.All("2:H060001_C7"));
            // From page 2 on only the heirs' rows and the reference number (full width) print.
            Assert.Equal("70,000", seen["1:H06000_T_3_1_1"]);
            Assert.Null(seen["2:H06000_T_3_1_1"]);
            Assert.Equal("１２３４５６７８", seen["2:X_SEIRIBANGO"]);
        }

        [Fact]
        public void OcrLeavesOutTaxOfficeFieldsWhenAsked()
        {
            DataManager d = Return();
            PrintClass s01000 = PrintShohi.Load("S01000", d);
            // The first draw class prints the return form; with IsZeimu set, IsKubun cleared and
            // OCRPrint mode, the name and kind are left out but the amounts still print.
            PrintShinkoku.DrawShinkoku draw = (PrintShinkoku.DrawShinkoku)s01000.DrawClasses[0];
            draw.IsZeimu = true;
            draw.IsKubun = false;
            Recorder seen = new Recorder(s01000.DrawClasses);
            Render(s01000, PrintMode.OCRPrint);
            Assert.Null(seen["1:X_NOZEISHANM"]);
            Assert.Null(seen["1:K01000_T_1_1_14"]);
            Assert.Equal("441,000", seen["1:S01000_T_1_1_9"]);
        }
    }
}
