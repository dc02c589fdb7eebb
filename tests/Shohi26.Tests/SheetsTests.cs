/*
 * Drives the main window as a user does and checks what the sheets do with the return's data. Open
 * builds a shown FormMain with a new return and preset fields. MenuOpen finds a form in the menu
 * tree by name, clicks it and returns the MDI child of the same name. Type clicks a cell of a Row,
 * fills the editor that is then attached to that cell, and presses Enter. Protected input handlers
 * such as OnMouseDown and OnKeyDown are called through reflection, because the tests give no real
 * input.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Hand.Fendevio.Lambda;
using Hand.Fendevio.Lambda.Controls;
using Hand.Fendevio.Shohi26;
using Xunit;

namespace Shohi26.Tests
{
    public class SheetsTests
    {
        /// <summary>A main window with a new return (the template and its menu) and these values.</summary>
        private static FormMain Open(params object[] fields_)
        {
            FormMain form = new FormMain();
            form.Show();
            form.NewReturn();
            // Arguments come in name and value pairs, and each value goes through
            // Convert.ToString, so Open("A", 1) sets field A to "1".
            for (int i = 0; i < fields_.Length; i += 2)
            {
                form.D[(string)fields_[i]].S = Convert.ToString(fields_[i + 1]);
            }
            return form;
        }

        /// <summary>The form menu's entries named name_ (Mono's ToolStripItemCollection.Find does not look into drop-downs).</summary>
        private static ToolStripItem[] MenuItems(FormMain form_, string name_)
        {
            // The delegate is declared before it is assigned so that it can call itself on each
            // menu item's drop-down, yielding every item followed by all items below it.
            Func<ToolStripItemCollection, System.Collections.Generic.IEnumerable<ToolStripItem>> all = null;
            all = items_ => items_.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(
                i is ToolStripMenuItem ? all(((ToolStripMenuItem)i).DropDownItems) : Enumerable.Empty<ToolStripItem>()));
            return all(form_.MainMenuStrip.Items).Where(i => i.Name == name_).ToArray();
        }

        /// <summary>Picks a form in the main window's form menu, as the user does.</summary>
        private static FormMDIBase MenuOpen(FormMain form_, string name_)
        {
            // Single fails when the name is missing or repeated, and a disabled entry fails the
            // test before it is clicked.
            ToolStripItem item = MenuItems(form_, name_).Single();
            Assert.True(item.Enabled);
            item.PerformClick();
            // DoEvents lets the click's queued work run before the child window is looked up under
            // the entry's name.
            Application.DoEvents();
            return (FormMDIBase)form_.MdiChildren.Single(c => c.Name == name_);
        }

        private static T Find<T>(Control parent_, string name_) where T : Control
        {
            // Controls.Find with true searches all nested controls, and Single requires exactly
            // one match.
            return (T)parent_.Controls.Find(name_, true).Single();
        }

        private static void Invoke(Control control_, string method_, EventArgs e_)
        {
            // The method is taken from Control, but Invoke dispatches virtually, so an override in
            // the control's own class still runs.
            typeof(Control).GetMethod(method_, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control_, new object[] { e_ });
        }

        /// <summary>Types into a Row cell as the user does: click on the cell, type, press Enter.</summary>
        private static void Type(FormMDIBase sheet_, string fno_, string text_)
        {
            Row row = Find<Row>(sheet_, "row1");
            Cell cell = row.Cells.Single(c => c.FNo == fno_);
            // The press lands 2 pixels inside the cell's top-left corner, so it hits that cell;
            // the assert below expects the sheet to attach laTextBox1 to it.
            Invoke(row, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, cell.Bounds.X + 2, cell.Bounds.Y + 2, 0));
            laTextBox editor = Find<laTextBox>(sheet_, "laTextBox1");
            Assert.Same(cell, editor.Cell);
            editor.Text = text_;
            Invoke(editor, "OnKeyDown", new KeyEventArgs(Keys.Enter));
        }

        [Fact]
        public void FilingTypeChoiceWritesTheCodeAndClosesSheetsThatNoLongerFit()
        {
            using (FormMain form = Open("K01000_T_1_1_31", 1))
            {
                FormMDIBase k01000 = MenuOpen(form, "K01000_KIHON");
                MenuOpen(form, "M01000_SINKOKU");
                // S02000 has no menu entry before the filing type changes.
                Assert.Empty(MenuItems(form, "S02000_SINKOKU"));

                Find<laRadioButton>(k01000, "laRadioButton2").PerformClick();   // 中間
                // The stored code is whatever ShinkokuKubunNo gives for Tyuukan, so the test does
                // not fix a number.
                Assert.Equal(LambdaMainProperty.ShinkokuKubunNo(ShinkokuKubunCD.Tyuukan), form.D["X_SHINKOKUKBNkubunCD"].I);

                Find<laRadioButton>(k01000, "laRadioButton6").PerformClick();   // 簡易
                Assert.Equal("1", form.D["K01000_T_1_1_26"].S);
                // Choosing 簡易 closes the open M01000 sheet, leaves only K01000 open and removes
                // M01000 from the menu.
                Assert.Equal(new[] { "K01000_KIHON" }, form.MdiChildren.Select(c => c.Name));
                Assert.Empty(MenuItems(form, "M01000_SINKOKU"));
                Assert.False(MenuItems(form, "S02000_SINKOKU").Single().Enabled);   // no sheet class for S02000

                // The schema-check pane is checked again for the forms that remain: K01000's, not M01000's.
                Application.DoEvents();
                // The pane is the only ListView inside a Panel of the main window; its second
                // column holds the item names checked below.
                ListView pane = form.Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<ListView>()).Single();
                Assert.True(pane.Parent.Visible);
                Assert.Contains(pane.Items.Cast<ListViewItem>(), i => i.SubItems[1].Text == "所轄税務署");
                Assert.DoesNotContain(pane.Items.Cast<ListViewItem>(), i => i.SubItems[1].Text == "経理方式");
            }
        }

        [Fact]
        public void ChoicesAndTheFormMenuSurviveSaveAndReopen()
        {
            // Saving needs a data folder, so one is set before the form saves.
            ConfigManager.GetInstance().Setting.DataFolder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            using (FormMain form = Open())
            {
                FormMDIBase k01000 = MenuOpen(form, "K01000_KIHON");
                Find<laRadioButton>(k01000, "laRadioButton12").PerformClick();  // 届出 無
                Find<laRadioButton>(k01000, "laRadioButton2").PerformClick();   // 中間
                Find<laRadioButton>(k01000, "laRadioButton6").PerformClick();   // 簡易
                form.SaveReturn();

                form.OpenReturn(form.D.FileName);
                // Opening a file closes every open sheet, so K01000 has to be opened again to
                // check its radio buttons.
                Assert.Empty(form.MdiChildren);
                Assert.Equal(LambdaMainProperty.ShinkokuKubunNo(ShinkokuKubunCD.Tyuukan), form.D["X_SHINKOKUKBNkubunCD"].I);
                Assert.Empty(MenuItems(form, "M01000_SINKOKU"));
                k01000 = MenuOpen(form, "K01000_KIHON");
                Assert.True(Find<laRadioButton>(k01000, "laRadioButton2").Checked);
                Assert.True(Find<laRadioButton>(k01000, "laRadioButton6").Checked);
            }
        }

        [Fact]
        public void M01000ForcesTaxExclusiveWithoutTaxableSalesOrWithTheWorksheets()
        {
            // With both fields at 0, opening M01000 disables the first radio button, checks the
            // second and writes "1"; with S01000_T_3_1_5 at 1000, the first stays enabled and
            // checked and the value stays "0".
            using (FormMain form = Open("M01000_T_1_1_1", 0, "S01000_T_3_1_5", 0))
            {
                FormMDIBase m01000 = MenuOpen(form, "M01000_SINKOKU");
                Assert.False(Find<laRadioButton>(m01000, "laRadioButton1").Enabled);
                Assert.True(Find<laRadioButton>(m01000, "laRadioButton2").Checked);
                Assert.Equal("1", form.D["M01000_T_1_1_1"].S);
            }
            using (FormMain form = Open("M01000_T_1_1_1", 0, "S01000_T_3_1_5", 1000))
            {
                FormMDIBase m01000 = MenuOpen(form, "M01000_SINKOKU");
                Assert.True(Find<laRadioButton>(m01000, "laRadioButton1").Enabled);
                Assert.True(Find<laRadioButton>(m01000, "laRadioButton1").Checked);
                Assert.Equal("0", form.D["M01000_T_1_1_1"].S);
            }
        }

        [Fact]
        public void CommittedValueReachesTheCalculatorsAndTheSheetShowsTheResult()
        {
            using (FormMain form = Open())
            {
                FormMDIBase k01000 = MenuOpen(form, "K01000_KIHON");
                Type(k01000, "K01000_T_1_1_9", "山田商店");
                Assert.Equal("山田商店", form.D["X_NOZEISHANM"].S);   // CalculateK01000: a corporation's name

                laCheckBox worksheets = Find<laCheckBox>(k01000, "laCheckBox1");
                // The worksheets check box starts disabled and is enabled once 個人 sets
                // X_HOJINKOJINKUBUN to "1".
                Assert.False(worksheets.Enabled);
                Find<laRadioButton>(k01000, "laRadioButton10").PerformClick();   // 個人
                Assert.Equal("1", form.D["X_HOJINKOJINKUBUN"].S);
                Assert.True(worksheets.Enabled);
            }
        }

        [Fact]
        public void NumberCellsTakeNumbersAndRefuseMinusWhereTheSheetCancelsIt()
        {
            using (FormMain form = Open())
            {
                FormMDIBase k01000 = MenuOpen(form, "K01000_KIHON");
                // Separators are dropped on commit: "60,000,000" is stored as "60000000".
                Type(k01000, "K01000_T_1_1_25", "60,000,000");
                Assert.Equal("60000000", form.D["K01000_T_1_1_25"].S);
                // A minus value is refused and the earlier value kept, while letters in a number
                // cell leave it empty.
                Type(k01000, "K01000_T_1_1_25", "-5");
                Type(k01000, "K01000_T_1_1_34", "abc");
                Assert.Equal("60000000", form.D["K01000_T_1_1_25"].S);
                Assert.Equal("", form.D["K01000_T_1_1_34"].S);
                // The 38 kana are cut to 30 characters, the most that fit the limit at two bytes
                // each.
                Type(k01000, "K01000_T_1_1_9", "あいうえおかきくけこさしすせそたちつてとなにぬねのはひふへほまみむめもやゆよ");
                Assert.Equal(30, form.D["K01000_T_1_1_9"].S.Length);   // MaxInt=60 bytes of Shift_JIS
            }
        }

        [Fact]
        public void F1OnASheetOpensItsHelpPage()
        {
            string log = Path.GetTempFileName();
            // With SHOHI_DDE_LOG set, the help request is written to this file, which the test
            // then reads for an EXECUTE DocGoTo command.
            Environment.SetEnvironmentVariable("SHOHI_DDE_LOG", log);
            try
            {
                using (FormMain form = Open())
                {
                    FormMDIBase k01000 = MenuOpen(form, "K01000_KIHON");
                    Invoke(k01000, "OnKeyDown", new KeyEventArgs(Keys.F1));
                }
                // Only the start of the command and its last argument are checked.
                Assert.Contains(File.ReadAllLines(log), l => l.StartsWith("EXECUTE [DocGoTo(") && l.EndsWith(",126)]"));
            }
            finally
            {
                // The variable and the temp file are removed even when the test fails, so later
                // tests do not write to the log.
                Environment.SetEnvironmentVariable("SHOHI_DDE_LOG", null);
                File.Delete(log);
            }
        }
    }
}
