/*
 * Builds the shared print dialog: a tab control whose 印刷 page stacks a top panel (panel3), which
 * subclasses fill with what to print, above the printer list, the offset button and the copy
 * count, with a row of buttons along the bottom. The chosen printer lives in one PrinterInfo. The
 * copy editor, the printer list and the offset form all write into it, and subclasses read it
 * through Printer. OnLoad fills the printer list from the installed printers and shows the
 * test-print button only when a subclass overrides OnGetTestDocument. The print button calls the
 * virtual OnPrintOut and turns its result into closing the dialog, a warning, or staying open.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolTip;

namespace Hand.Fendevio.Lambda.Print
{
    /// <summary>
    ///   印刷ダイアログの基底クラスです。「印刷」タブにプリンタの選択・印字位置調整・部数を持ち、
    ///   印刷ボタンで OnPrintOut を呼びます（0 なら OK で閉じます。-2 は印刷対象なし、-1 は中止）。
    ///   派生クラスは panel3 に印刷の対象と範囲を置きます。
    /// </summary>
    public class HandPrintDialogBase : FormBase
    {
        protected UltraTabControl tabPrint;
        protected UltraTabPageControl tabPagePrint;
        protected UltraTabPageControl HeaderFooter;
        protected UltraTabPageControl tabPagePaper;
        protected UltraTabPageControl tabPageColor;
        protected Panel panel2;
        protected Panel panel3;
        protected Panel panelPrinter;
        protected Panel panelButtons;
        protected UltraGroupBox groupBoxCopies;
        protected HandNumericEditor editorCopies;
        protected ComboBox comboBoxPrinters;
        protected UltraButton buttonAdjust;
        protected UltraButton buttonTestPrint;
        protected UltraButton buttonPrintOut;
        protected UltraButton buttonClose;
        protected UltraButton buttonHelp;
        protected UltraButton buttonAllSelect;
        protected UltraButton buttonHikaeSelect;
        protected UltraButton buttonTeishutsuSelect;
        protected UltraToolTipManager ultraToolTipManagerBase;

        /// <summary>
        /// The copy editor, the printer list and the offset form all write into this object. The
        /// Printer setter keeps it non-null, so the handlers use it without null checks.
        /// </summary>
        private PrinterInfo printer = new PrinterInfo();

        public HandPrintDialogBase()
        {
            tabPrint = new UltraTabControl();
            tabPagePrint = new UltraTabPageControl();
            HeaderFooter = new UltraTabPageControl();
            tabPagePaper = new UltraTabPageControl();
            tabPageColor = new UltraTabPageControl();
            panel2 = new Panel();
            panel3 = new Panel();
            panelPrinter = new Panel();
            panelButtons = new Panel();
            groupBoxCopies = new UltraGroupBox();
            editorCopies = new HandNumericEditor();
            comboBoxPrinters = new ComboBox();
            // NewButton gives every button a height of 30, so only the width varies here. The
            // offset button is 325 wide so that it spans the 324-wide printer list above it.
            buttonAdjust = NewButton("印字位置調整(&J)", 325);
            buttonTestPrint = NewButton("テスト印刷(&T)", 110);
            buttonPrintOut = NewButton("印刷(&P)", 105);
            buttonClose = NewButton("閉じる(&X)", 105);
            buttonHelp = NewButton("?", 37);
            buttonAllSelect = NewButton("全選択(&A)", 105);
            buttonHikaeSelect = NewButton("控用選択(&H)", 105);
            buttonTeishutsuSelect = NewButton("提出用選択(&S)", 105);
            ultraToolTipManagerBase = new UltraToolTipManager();

            // Layout is suspended while every control is sized and docked, then resumed at the end
            // without forcing an immediate layout pass.
            SuspendLayout();
            Text = "印刷";
            ClientSize = new Size(764, 434);
            MinimizeBox = false;
            MaximizeBox = false;

            // 印刷タブ：上が派生クラスの印刷対象（panel3）、下がプリンタと部数（panel2）
            comboBoxPrinters.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxPrinters.Location = new Point(8, 8);
            comboBoxPrinters.Size = new Size(324, 28);
            comboBoxPrinters.SelectedIndexChanged += comboBoxPrinters_SelectedIndexChanged;
            buttonAdjust.Location = new Point(7, 37);
            buttonAdjust.Click += buttonAdjust_Click;
            buttonTestPrint.Location = new Point(340, 37);
            // The button starts hidden; OnLoad decides whether it is shown.
            buttonTestPrint.Visible = false;
            buttonTestPrint.Click += buttonTestPrint_Click;
            panelPrinter.Dock = DockStyle.Top;
            panelPrinter.Size = new Size(447, 74);
            panelPrinter.Controls.Add(comboBoxPrinters);
            panelPrinter.Controls.Add(buttonAdjust);
            panelPrinter.Controls.Add(buttonTestPrint);

            // Copies are limited to 1 through 99, so the cast to short in the ValueChanged handler
            // always fits.
            editorCopies.MinValue = 1;
            editorCopies.MaxValue = 99;
            editorCopies.Value = 1;
            editorCopies.Location = new Point(20, 30);
            editorCopies.Size = new Size(60, 28);
            // Each change goes straight into the current PrinterInfo, so the settings handed to a
            // print document already carry the copy count.
            editorCopies.ValueChanged += delegate { printer.PrinterSettings.Copies = (short)(int)editorCopies.Value; };
            groupBoxCopies.Text = "部数";
            // The group box is added after panelPrinter, so it is docked first on the right.
            // panelPrinter's Top dock then gets only the width left beside it.
            groupBoxCopies.Dock = DockStyle.Right;
            groupBoxCopies.Size = new Size(165, 191);
            groupBoxCopies.Controls.Add(editorCopies);

            panel2.Dock = DockStyle.Fill;
            panel2.Controls.Add(panelPrinter);
            panel2.Controls.Add(groupBoxCopies);
            panel3.Dock = DockStyle.Top;
            panel3.Size = new Size(618, 183);
            tabPagePrint.Controls.Add(panel2);
            // panel3 is added last, so it is docked first and takes the top 183 pixels; panel2
            // then fills what remains below it. Changing these docks in a subclass means keeping
            // this docking order in mind.
            tabPagePrint.Controls.Add(panel3);

            Label colorNote = new Label();
            colorNote.Dock = DockStyle.Fill;
            colorNote.Padding = new Padding(12);
            colorNote.Text = "カラー：カラーの様式（提出用）で印刷します。\n白黒：白黒の様式で印刷します。";
            tabPageColor.Controls.Add(colorNote);

            UltraTab tab0 = new UltraTab();
            tab0.Text = "印刷";
            tab0.TabPage = tabPagePrint;
            UltraTab tab1 = new UltraTab();
            tab1.Text = "ヘッダー・フッター";
            tab1.TabPage = HeaderFooter;
            // Only the 印刷 tab is visible by default. The other three pages exist so that
            // subclasses can fill them and make their tabs visible.
            tab1.Visible = false;
            UltraTab tab2 = new UltraTab();
            tab2.Text = "用紙";
            tab2.TabPage = tabPagePaper;
            tab2.Visible = false;
            UltraTab tab3 = new UltraTab();
            tab3.Text = "カラー・白黒";
            tab3.TabPage = tabPageColor;
            tab3.Visible = false;
            tabPrint.Dock = DockStyle.Fill;
            tabPrint.Tabs.AddRange(new UltraTab[] { tab0, tab1, tab2, tab3 });

            // 下のボタン（位置は派生クラスのデザイナが決めます）
            buttonHelp.Location = new Point(12, 8);
            buttonHelp.Size = new Size(37, 37);
            buttonHikaeSelect.Location = new Point(191, 12);
            buttonTeishutsuSelect.Location = new Point(306, 12);
            buttonAllSelect.Location = new Point(421, 12);
            buttonPrintOut.Location = new Point(536, 12);
            buttonClose.Location = new Point(651, 12);
            // The three selection buttons start hidden; a dialog that lists several forms shows
            // them and wires their clicks.
            buttonHikaeSelect.Visible = buttonTeishutsuSelect.Visible = buttonAllSelect.Visible = false;
            buttonPrintOut.Click += buttonPrintOut_Click;
            // Close needs no click handler: its DialogResult ends the modal dialog, and because it
            // is also the CancelButton, Esc does the same.
            buttonClose.DialogResult = DialogResult.Cancel;
            panelButtons.Dock = DockStyle.Bottom;
            panelButtons.Height = 52;
            panelButtons.Controls.AddRange(new Control[] { buttonHelp, buttonHikaeSelect, buttonTeishutsuSelect, buttonAllSelect, buttonPrintOut, buttonClose });

            Controls.Add(tabPrint);
            // panelButtons is added after tabPrint, so it is docked first at the bottom and the
            // Fill-docked tab control gets the rest of the client area.
            Controls.Add(panelButtons);
            CancelButton = buttonClose;
            ResumeLayout(false);
        }

        private static UltraButton NewButton(string text_, int width_)
        {
            UltraButton button = new UltraButton();
            button.Text = text_;
            button.Size = new Size(width_, 30);
            return button;
        }

        /// <summary>申告データ</summary>
        public DataManager DataManager { get; set; }

        public MessageManager MessageMan { get; set; }

        /// <summary>印刷に使うプリンタ</summary>
        public PrinterInfo Printer
        {
            get { return printer; }
            // Assigning null stores a fresh PrinterInfo instead, so printer is never null.
            set { printer = value ?? new PrinterInfo(); }
        }

        /// <summary>このダイアログの印刷の種類</summary>
        protected PrintMode PrintMode { get; set; }

        /// <summary>印刷します。0 印刷した、-1 中止した、-2 印刷する対象がない</summary>
        protected virtual int OnPrintOut()
        {
            // The base result -2 means there is nothing to print, so a dialog that does not
            // override this only ever shows the selection warning.
            return -2;
        }

        /// <summary>テスト印刷の文書（null ならテスト印刷はありません）</summary>
        protected virtual PrintDocument OnGetTestDocument()
        {
            // Returning null keeps test printing off. OnLoad shows the button only when a subclass
            // declares its own version of this method.
            return null;
        }

        protected override void OnLoad(EventArgs e)
        {
            // The list is rebuilt on every load, so printers installed after the dialog was
            // constructed still appear.
            comboBoxPrinters.Items.Clear();
            foreach (string name in PrinterSettings.InstalledPrinters)
            {
                comboBoxPrinters.Items.Add(name);
            }
            // Selecting the stored name raises SelectedIndexChanged, but the handler sees the same
            // name and keeps the existing PrinterInfo along with its offsets.
            comboBoxPrinters.SelectedItem = printer.PrinterName;
            // A stored copy count of 0 or less is raised to 1 before it reaches the editor, whose
            // minimum is 1.
            editorCopies.Value = Math.Max(1, (int)printer.PrinterSettings.Copies);
            // GetMethod on the runtime type finds the most derived override. Its DeclaringType
            // differs from this class exactly when a subclass overrides OnGetTestDocument, and
            // that decides whether the test-print button is shown.
            MethodInfo test = GetType().GetMethod("OnGetTestDocument", BindingFlags.Instance | BindingFlags.NonPublic);
            buttonTestPrint.Visible = test.DeclaringType != typeof(HandPrintDialogBase);
            base.OnLoad(e);
        }

        private void comboBoxPrinters_SelectedIndexChanged(object sender, EventArgs e)
        {
            string name = comboBoxPrinters.SelectedItem as string;
            // The name check stops a reselection of the current printer from replacing its
            // PrinterInfo.
            if (name != null && name != printer.PrinterName)
            {
                printer = new PrinterInfo(name);
                // The new PrinterInfo brings its own settings, so the copy count from the editor
                // is copied into it again.
                printer.PrinterSettings.Copies = (short)(int)editorCopies.Value;
            }
        }

        private void buttonPrintOut_Click(object sender, EventArgs e)
        {
            // The wait cursor is restored in finally, even when OnPrintOut throws.
            Cursor = Cursors.WaitCursor;
            // Any exception from OnPrintOut is caught and shown through MessageMan, or through a
            // new MessageManager when none was set, and the dialog stays open. In the form-list
            // dialog this includes the exception the base LoadPrintClass throws.
            try
            {
                // A result of 0 closes the dialog with OK, and -2 shows a warning that nothing was
                // selected. -1 (aborted) and any other value leave the dialog open without a
                // message.
                switch (OnPrintOut())
                {
                    case 0:
                        DialogResult = DialogResult.OK;
                        break;
                    case -2:
                        MessageManager.SimpleMessageShow(Text, "印刷する帳票（控え）を選んでください。", string.Empty, string.Empty, MessageIconType.Warning);
                        break;
                }
            }
            catch (Exception ex)
            {
                (MessageMan ?? new MessageManager()).MessageShow("M64", new LambdaException("", ex).GetExceptionDetailString());
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void buttonTestPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // When no test document is returned, the click does nothing. Failures from Print
                // are reported the same way as in the print button handler.
                PrintDocument document = OnGetTestDocument();
                if (document != null)
                {
                    document.Print();
                }
            }
            catch (Exception ex)
            {
                (MessageMan ?? new MessageManager()).MessageShow("M64", new LambdaException("", ex).GetExceptionDetailString());
            }
        }

        /// <summary>印字位置調整：このプリンタで印字をずらす量（mm）を入力します</summary>
        private void buttonAdjust_Click(object sender, EventArgs e)
        {
            // The offset form and its two editors are disposed when the block ends, and the labels
            // and buttons go with the form because they are in its Controls.
            using (Form form = new Form())
            using (HandNumericEditor editorX = new HandNumericEditor())
            using (HandNumericEditor editorY = new HandNumericEditor())
            {
                form.Text = "印字位置調整（mm）";
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterParent;
                form.MinimizeBox = form.MaximizeBox = form.ShowInTaskbar = false;
                form.ClientSize = new Size(300, 130);
                // Offsets are limited to -30 through 30 mm in each direction.
                editorX.MinValue = editorY.MinValue = -30;
                editorX.MaxValue = editorY.MaxValue = 30;
                // The stored offsets are cast to int for the editors, so any fractional part is
                // not shown.
                editorX.Value = (int)printer.AdjustX;
                editorY.Value = (int)printer.AdjustY;
                editorX.Location = new Point(150, 12);
                editorY.Location = new Point(150, 48);
                Label labelX = new Label();
                labelX.Text = "右へ（mm）";
                labelX.Location = new Point(12, 14);
                Label labelY = new Label();
                labelY.Text = "下へ（mm）";
                labelY.Location = new Point(12, 50);
                Button ok = new Button();
                ok.Text = "OK";
                ok.DialogResult = DialogResult.OK;
                ok.Location = new Point(120, 90);
                Button cancel = new Button();
                cancel.Text = "キャンセル";
                cancel.DialogResult = DialogResult.Cancel;
                cancel.Location = new Point(205, 90);
                form.Controls.AddRange(new Control[] { labelX, editorX, labelY, editorY, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                // Only OK writes the values back into the current printer; Cancel or closing the
                // form keeps the previous offsets.
                if (form.ShowDialog(this) == DialogResult.OK)
                {
                    printer.AdjustX = (int)editorX.Value;
                    printer.AdjustY = (int)editorY.Value;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The tooltip manager is a component that is not held in Controls, so it has to be
                // disposed here explicitly.
                ultraToolTipManagerBase.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
